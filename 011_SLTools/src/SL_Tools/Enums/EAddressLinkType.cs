/*
 * Byte link kinds from None = 0 to Third = 7, each set explicitly so reordering members keeps
 * their numbers.
 */
namespace SL_Tools.Enums
{
	public enum EAddressLinkType: byte
	{
		None = 0,
		FStore = 1,
		FWorkshop = 2,
		Person = 3,
		Enterprise = 4,
		Vehicle = 5,
		Tow = 6,
		Third = 7
	}
}
