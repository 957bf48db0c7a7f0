/*
 * Int grouping modes 0 to 6, ending with ByInfringments = 5 and ByTwoWeeks = 6.
 */
namespace SL_Tools.Enums
{
	public enum EReportFieldsRegroupingType : int
	{
		None = 0,
		ByWeek = 1,
		ByDay = 2,
		ByMonth = 3,
		ByMonthYear = 4,
		ByInfringments = 5,
		ByTwoWeeks = 6
	}
}
