namespace SL_Tools.Enums
{
	public enum EParcDataCalendarType : int
	{
		/// <summary>
		/// Values run from 0 to 3 in order.
		/// </summary>
		Alerts = 0, // Liste des alertes à venir
		Maintenances = 1, // Liste des maintenances planifiées
		Sinisters = 2, // Liste des sinistres planifiées
		Immobilizations = 3 // Liste des immobilisations en attente et en cours
	}
}
