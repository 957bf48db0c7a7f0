/*
 * Int grouping modes with EReportFieldsRegroupingType's numbers, but with 5 left out, so
 * ByTwoWeeks stays at 6.
 */
namespace SL_Tools.Enums
{
	public enum EReportFieldsRegroupingTypeParc : int
	{
		None = 0,
		ByWeek = 1,
		ByDay = 2,
		ByMonth = 3,
		ByMonthYear = 4,
		ByTwoWeeks = 6
	}
}
