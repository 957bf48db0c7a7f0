/*
 * Byte equipment kinds 0 to 3, the same numbers EMaterialModel gives Motor, Tow, Chassis and
 * Other.
 */
namespace SL_Tools.Enums
{
	public enum EEquipmentType:byte
	{
		Vehicle = 0,
		Tow = 1,
		Chassis = 2,
		Other = 3
	}
}
