namespace SL_Tools.Enums
{
	/// <summary>
	/// Cette liste définit les Produits associés aux Fonctionnalités.
	/// Une fonctionnalité peut appartenir à plusieurs Produits.
	/// </summary>
	public enum EProduct : int
	{
		/// <summary>
		/// Values run from 0 to 21 with no gaps.
		/// </summary>
		Ministery = 0,
		National = 1,
		International = 2,
		DriverLimited = 3,
		AnalogAcquisition = 4,
		NumericalAcquisition = 5,
		Othertimes = 6,
		ExpensesBonuses = 7,
		NationalInfringement = 8,
		EECInfringement = 9,
		Wages = 10,
		ReadingStation = 11,
		GraphsTools = 12,
		UseSQLReports = 13,
		CreateSQLReports = 14,
		Tours = 15,
		Levels = 16,

		/// <summary>
		/// Parc values are 17 and 18.
		/// </summary>
		Parc = 17,
		Parc_WorkShop = 18,

		/// <summary>
		/// The Solid values are 19 to 21.
		/// </summary>
		Solid = 19,
		SolidSpid = 20,
		SolidEurope = 21
	}
}
