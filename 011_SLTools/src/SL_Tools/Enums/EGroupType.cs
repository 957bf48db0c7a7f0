/*
 * Byte group kinds set to single bits 1, 2 and 4, with no member for 0.
 */
namespace SL_Tools.Enums
{
	public enum EGroupType : byte
	{
		Vehicles = 1, // 1
		Persons = 2, // 2
		Mechanicians = 4 // 4
	}
}
