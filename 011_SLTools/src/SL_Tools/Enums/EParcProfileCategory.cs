/*
 * Int profile categories with 2 left unused: Seizures = 1 is followed by Treatment = 3.
 */
namespace SL_Tools.Enums
{
	public enum EParcProfileCategory : int
	{
		HomePage = 0,
		Seizures = 1,
		Treatment = 3,
		Reports = 4, 
		Graphs = 5,
		FactoryCost = 6,
		Parameters = 7
	}
}
