namespace SL_Tools.Enums
{
	/// <summary>
	/// Values skip 3 and 5 to 9; KilometerAndTimeAlert is 4 rather than 1 or 2 combined, so it is a
	/// value of its own and not a flag sum.
	/// </summary>
	public enum EAlertType : byte
	{
		Unknown = 0,
		TimeAlert = 1, // ALDT
		KilometerAlert = 2, // ALKM
		KilometerAndTimeAlert = 4, // Les deux sont cochés ALKD //ex: ALDK
		ArticleOrderAlert = 10, // Alerte rupture article //ABDB
		HourAlert = 11,
		MessagesAlert = 12,
		HourAndDateAlerte = 13, // Alerte heure ET date ; heure cochée MAHD
		ExpenseCurrentMonth = 14, // Alerte dépense mois courant ABCM
		ExpenseCumulEndMonth = 15, // Alerte dépense en cumulé fin de mois ABCC
	}
}
