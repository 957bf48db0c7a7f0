/*
 * Int period sizes that start at 1 (Monthly, Weekly, Daily), so 0 names none.
 */
namespace SL_Tools.Enums
{
	public enum EPeriodSize : int
	{
		Monthly = 1,
		Weekly = 2,
		Daily = 3
	}
}
