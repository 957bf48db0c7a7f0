/*
 * Byte targets that reuse EMaterialModel's numbers (Motor 0, Tow 1, Chassis 2, All 255) and add
 * Other = 4 and Driver = 8.
 */
namespace SL_Tools.Enums
{
	public enum EControlTargetType : byte
	{
		Motor = EMaterialModel.Motor,
		Tow = EMaterialModel.Tow,
		Chassis = EMaterialModel.Chassis,
		Other = 4,
		Driver = 8,
		All = EMaterialModel.All
	}
}
