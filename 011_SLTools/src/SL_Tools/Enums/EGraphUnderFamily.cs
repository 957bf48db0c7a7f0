/*
 * Int graph sub-families, None = 0 through Vehicle = 7.
 */
namespace SL_Tools.Enums
{
	public enum EGraphUnderFamily : int
	{
		None = 0,
		Enterprise = 1,
		Driver = 2,
		Event = 3,
		Calendar = 4,
		EEC = 5,
		Wage = 6,
		Vehicle = 7
	}
}
