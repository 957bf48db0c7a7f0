namespace SL_Tools.Enums
{
	/// <summary>
	/// Parc properties of a tow a free-field column may name (same numbers as TowPropertyNames).
	/// </summary>
	public enum TowPropertyParc : int
	{
		Topologie = 1,
		Carrosserie = 2
	}
}
