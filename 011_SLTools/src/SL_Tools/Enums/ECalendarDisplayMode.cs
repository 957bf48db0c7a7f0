namespace SL_Tools.Enums
{
	/// <summary>
	/// Apart from Year at 0, the values are powers of two, 1 to 32, so Trimestre is 4 although it
	/// shows four tables.
	/// </summary>
	public enum ECalendarDisplayMode : byte
	{
		Year = 0, // 1 tableau 
		Semestre = 1, // 2 tableaux
		Quadrimestre = 2, // 3 tableaux
		Trimestre = 4, // 4 tableaux
		Month = 8, // n tableaux
		Week = 16, // n tableaux
		Day = 32, // n tableaux
	}
}
