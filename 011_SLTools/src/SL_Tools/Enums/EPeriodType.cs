/*
 * Int period kinds 1 to 3: CurrentPeriod, SavedPeriod, AutoPeriod.
 */
namespace SL_Tools.Enums
{
	public enum EPeriodType : int
	{
		CurrentPeriod = 1,
		SavedPeriod = 2,
		AutoPeriod = 3
	}
}
