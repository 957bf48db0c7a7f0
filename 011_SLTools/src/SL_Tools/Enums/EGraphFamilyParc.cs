using System;

namespace SL_Tools.Enums
{
	/// <summary>
	/// Enum Family Report et Graph
	/// </summary>
	public enum EGraphFamilyParc:int
	{
		/// <summary>
		/// None is 0 and the families run from 1 to 8.
		/// </summary>
		None = 0,
		Materials = 1,
		Thirds = 2,
		Expendings = 3,
		Sinisters = 4,
		Profitability = 5,
		Facturation = 6,
		Alerts = 7,
		Graph = 8
	}
}
