/*
 * Byte profile modes, AccessOnly = 0 or ControlReadUpdateDelete = 1.
 */
namespace SL_Tools.Enums
{
	public enum EProfileMode : byte
	{
		AccessOnly = 0,
		ControlReadUpdateDelete = 1
	}
}
