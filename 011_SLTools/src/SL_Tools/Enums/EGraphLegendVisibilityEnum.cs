namespace SL_Tools.Enums
{
	/// <summary>
	/// None at 0 hides the legend; the four sides take 1 to 4.
	/// </summary>
	public enum EGraphLegendVisibilityEnum : byte
	{
		None = 0, // Pas de légendes visibles
		Left = 1,
		Top = 2,
		Right = 3,
		Bottom = 4,
	}
}
