/*
 * Byte data kinds coded 1 to 11 with no member at 0, so the default value matches none.
 */
namespace SL_Tools.Enums
{
	public enum EDataTypes : byte
	{
		Card = 1,
		CardManual = 2,
		Disk = 3,
		Tacho = 4,
		TachoManual = 5,
		MDTP = 6,
		Manual = 7,
		TachoSlot1 = 8,
		TachoSlot2 = 9,
		Difference = 10,
		DayType = 11
	}
}
