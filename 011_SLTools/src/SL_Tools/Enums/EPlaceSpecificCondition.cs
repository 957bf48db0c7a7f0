/*
 * Byte selector: Places = 0, SpecificCondition = 1, GNSSPlacesRecords = 2.
 */
namespace SL_Tools.Enums
{
	public enum EPlaceSpecificCondition : byte
	{
		Places = 0,
		SpecificCondition = 1,
		GNSSPlacesRecords = 2
	}
}
