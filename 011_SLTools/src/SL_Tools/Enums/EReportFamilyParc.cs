/*
 * Byte families that start at None = 20, so File to Graph take 21 to 25, away from EReportFamily's
 * 0 to 10.
 */
namespace SL_Tools.Enums
{
	public enum EReportFamilyParc : byte
	{
		None = 20,
		File,
		Exploitation,
		Costs,
		Workshop,
		Graph
	}
}
