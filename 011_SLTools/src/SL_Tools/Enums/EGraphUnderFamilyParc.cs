/*
 * Int sub-families numbered 0 to 17; names shared with EGraphUnderFamily take other numbers here,
 * such as Driver at 1 rather than 2 and Enterprise at 17 rather than 1.
 */
namespace SL_Tools.Enums
{
	public enum EGraphUnderFamilyParc : int
	{
		None = 0,
		Driver =1,
		Motor = 2,
		Tow = 3,
		Chassis = 4,
		Other = 5,
		Maintenance = 6,
		Expenses = 7,
		UsingRate = 8,
		CRK = 9,
		Business = 10,
		Purchase = 11,
		Mixed = 12,
		Synthesis = 13,
		Evolution = 14,
		Gate = 15,
		Fuel = 16,
		Enterprise = 17
	}
}
