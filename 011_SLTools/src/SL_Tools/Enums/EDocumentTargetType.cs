namespace SL_Tools.Enums
{
	/// <summary>
	/// Values are explicit from 0 to 17 with no gaps; None is 0.
	/// </summary>
	public enum EDocumentTargetType : byte
	{
		None = 0,
		ArticleMoving = 1,
		Maintenance = 2,
		VehicleFile = 3, //FWorkshop
		TowFile = 4, // FStore
		OtherFile = 5, // SaveTab
		ChassisFile = 6,
		RegistrationCertificate = 7,
		SinisterDetail = 8,
		DriverFile = 9,
		CheckList = 10,
		Tire = 11,
		OrderForm = 12,
		FuelLine = 13,
		GateLine = 14,
		PeriodKilometerData = 15,
		Workshop = 16,
		Store = 17,
		/// <summary>
		/// Types de documents communs à tous les matériels (véhicule, remorque, châssis, matériel divers)
		/// </summary>
		MaterialDocumentsTypes = 18
	}
}
