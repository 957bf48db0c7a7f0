namespace SL_Tools.Enums
{
	public enum EImportExportObjectType : int
	{
		/// <summary>
		/// Values start at 1, so 0 is not a member.
		/// </summary>
		GateLine = 1,
		FuelLine = 2,
		Tire = 3,
		Article = 4,
		Third = 5,
		Chassis = 6,
		Tow = 7,
		Other = 8,
		SolidWage = 9,
		CAssociatedMaterial = 10,
		Kilometer = 11,
		Odometeur = 12,
		Alerte = 13,
		Vehicle = 14,
		/// <summary>
		/// Safety data (not a kilometre configuration).
		/// </summary>
		SafetyData = 15
	}
}
