/*
 * Byte comparison operators: None = 0, LessThan to GreaterThan at 1 to 5, and Like = 6.
 */
namespace SL_Tools.Enums
{
	public enum EReportComparator : byte
	{
		None = 0,
		LessThan = 1,
		LessThanOrEqual = 2,
		Equal = 3,
		GreaterThanOrEqual = 4,
		GreaterThan = 5,
		Like = 6
	}
}
