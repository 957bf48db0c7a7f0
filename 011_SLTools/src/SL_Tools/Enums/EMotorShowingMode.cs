/*
 * Byte display mode, Truck = 0 or Bus = 1.
 */
namespace SL_Tools.Enums
{
	public enum EMotorShowingMode : byte
	{
		Truck=0,
		Bus=1
	}
}
