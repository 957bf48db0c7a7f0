/*
 * Byte statuses where None, Created and Treated take 0 to 2, and DataAnomaly stands apart at 99.
 */
namespace SL_Tools.Enums
{
	public enum EAPStatusUpdate : byte
	{
		None,
		Created,
		Treated,

		// Anomaly definitions
		DataAnomaly = 99
	}
}
