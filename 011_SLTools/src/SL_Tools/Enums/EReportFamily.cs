/*
 * Byte report families numbered by order, from None = 0 up to Graph = 10.
 */
namespace SL_Tools.Enums
{
	public enum EReportFamily : byte
	{
		None,
		File,
		Infringement,
		Activity,
		Parameter,
		Archive,
		Wage,
		ExpenseBonus,
		SQL,
		Tours,
		Graph
	}
}
