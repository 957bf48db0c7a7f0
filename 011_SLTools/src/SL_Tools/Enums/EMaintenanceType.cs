/*
 * Byte maintenance kinds: Preventive = 0, Currate = 1, Unidentified = 2.
 */
namespace SL_Tools.Enums
{
	public enum EMaintenanceType:byte
	{
		Preventive = 0,
		Currate = 1,
		Unidentified = 2
	}
}
