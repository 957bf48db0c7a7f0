/*
 * Byte material models 0 to 3, plus All at 255, the largest byte value.
 */
namespace SL_Tools.Enums
{
	public enum EMaterialModel:byte
	{
		All = 255,
		Motor = 0,
		Tow = 1,
		Chassis = 2,
		Other = 3
	}
}
