namespace SL_Tools.Enums
{
	public enum EParcProfile : int
	{
		/// <summary>
		/// Values are explicit and not consecutive; 2, 3, 7 and 38 are not members.
		/// </summary>
		HomeWidgetsAccess = 1,
		SeizuresSectionAccess = 4,
		AddThird = 5,
		UpdateThird = 6,
		AddThirdCategory = 8,
		UpdateThirdCategory = 9,
		DeleteThirdCategory = 10,
		AddAddress = 11,
		UpdateAddress = 12,
		DeleteAddress = 13,
		AddContact = 14,
		UpdateContact = 15,
		DeleteContact = 16,
		AddAlertTypeFile = 17,
		UpdateAlertTypeFile = 18,
		DeleteAlertTypeFile = 19,
		AddRateFile = 20,
		UpdateRateFile = 21,
		DeleteRateFile = 22,
		AddInvoiceProfile = 23,
		UpdateInvoiceProfile = 24,
		DeleteInvoiceProfile = 25,
		AddRepairOrderFile = 26,
		UpdateRepairOrderFile = 27,
		DeleteRepairOrderFile = 28,
		AddOtherExpenseFile = 29,
		UpdateOtherExpenseFile = 30,
		DeleteOtherExpenseFile = 31,
		AddArticleFile = 32,
		UpdateArticleFile = 33,
		DeleteArticleFile = 34,
		AddTireFile = 35,
		UpdateTireFile = 36,
		DeleteTireFile = 37,
		AddDriverFile = 39,
		UpdateDriverFile = 40,
		DeleteDriverFile = 41,
		AddMotorFile = 42,
		UpdateMotorFile = 43,
		DeleteMotorFile = 44,
		AddTowFile = 45,
		UpdateTowFile = 46,
		DeleteTowFile = 47,
		AddChassisFile = 48,
		UpdateChassisFile = 49,
		DeleteChassisFile = 50,
		AddOtherEquipmentFile = 51,
		UpdateOtherEquipmentFile = 52,
		DeleteOtherEquipmentFile = 53,
		TreatmentSectionAccess = 54,
		ChangePlanningDate = 55,
		ChangeMaintenanceDateOrTimesheet = 56,
		AddMaintenance = 57,
		UpdateMaintenance = 58,
		DeleteMaintenance = 59,
		AddOtherExpenseToMaterial = 60,
		UpdateOtherExpenseToMaterial = 61,
		DeleteOtherExpenseToMaterial = 62,
		ImportExportAccess = 63,
		AddImportExportConfig = 64,
		UpdateImportExportConfig = 65,
		DeleteImportExportConfig = 66,
		ImportFile = 67,
		ExportFile = 68,
		AddSinister = 69,
		UpdateSinister = 70,
		DeleteSinister = 71,
		AddFuelLine = 72,
		UpdateFuelLine = 73,
		DeleteFuelLine = 74,
		ReportsSectionAccess = 75,
		ReportsAddFavorites = 76,
		GraphSectionAccess = 77,
		GraphAddFavourites = 78,
		InvoiceSectionAccess = 79,
		ValidateInvoiceFromMaintenance = 80,
		UpdateInvoice = 81,
		DeleteInvoice = 82,
		ParametersSectionAccess = 83,
		ParametersChangeRunningMode = 84,
		ParametersChangeIdentificationMode = 85,
		ParametersChangeOperationPeriod = 86,
		UpdateEnterpriseFile = 87,
		AddCostStructureLine = 88,
		UpdateCostStructureLine = 89,
		DeleteCostStructureLine = 90,
		AddActivityCostLine = 91,
		UpdateActivityCostLine = 92,
		DeleteActivityCostLine = 93,
		/// <summary>
		/// Free94 keeps the number 94 taken.
		/// </summary>
		Free94 = 94,
		AddParametersCategories = 95,
		UpdateParametersCategories = 96,
		DeleteParametersCategories = 97,
		AddGateLine = 98,
		UpdateGateLine = 99,
		DeleteGateLine = 100,
		AddKilometerLine = 101,
		UpdateKilometerLine = 102,
		DeleteKilometerLine = 103,
		AddCostKm = 104,
		DeleteCostKm = 105,
		UpdateCostKm = 106,
		AddWeek = 107,
		UpdateWeek = 108,
		DeleteWeek = 109,
		LocalizationParameters = 110,
		MotorSectionAccess = 111,
		TowSectionAccess = 112,
		ChassisSectionAccess = 113,
		OtherSectionAccess = 114,
		DriverSectionAccess = 115,
		MecanicienSectionAccess = 116,
		AddMecanicien = 117,
		UpdateMecanicien = 118,
		DeleteMecanicien = 119,
		ThirdSectionAccess = 120,
		
		AddEnterpriseFile = 121,
		DeleteEnterpriseFile = 122,
		EnterpriseSectionAccess = 123,
		EntriesMultipleSectionAccess = 124,

		/// <summary>
		/// DeleteThird takes number 125.
		/// </summary>
		DeleteThird = 125,// ancien profil "Téléchargement Des Fichiers GeoMags"
		AlerteSectionTypeAccess = 126,// Nouveau
		ArticleSectionAccess = 127,// Nouveau
		OtherExpensesSectionAccess = 128,// Nouveau
		KmSeizureSectionAccess = 129,// Nouveau
		GateSeizureSectionAccess = 130,// Nouveau
		FuelSeizureSectionAccess = 131,// Nouveau

		AddGate = 132,
		UpdateGate = 133,
		AddType = 134,
		UpdateType = 135,
		DeleteType = 136,
		AddGroup = 137,
		UpdateGroup = 138,
		DeleteGroup = 139,

		TireSectionAccess = 140,
		RepairOrderSectionAccess = 141,
		WorkshopSwitchAccess = 142,

		AddMecanicienGroup = 143,
		UpdateMecanicienGroup = 144,
		DeleteMecanicienGroup = 145,

		TreatmentSelectionSectionAccess = 146,
		MecanicienWeekSectionAccess = 147,

		AddInsurance = 148,
		DeleteInsurance = 149,
		UpdateInsurance = 150,

		AddAlerte = 151,
		UpdateAlerte = 152,
		DeleteAlerte = 153,

		AddAccreditCard = 154,
		DeleteAccreditCard = 155,
		UpdateAccreditCard = 156,

		AddWarranty = 157,
		DeleteWarranty = 158,
		UpdateWarranty = 159,

		AddAssociatedMaterial = 160,
		DeleteAssociatedMaterial = 161,
		UpdateAssociatedMaterial = 162,

		AddContractMaintenance = 163,
		DeleteContractMaintenance = 164,
		UpdateContractMaintenance = 165,

		AddDriverLicence = 166,
		DeleteDriverLicence = 167,
		UpdateDriverLicence = 168,

		AddBank = 169,
		DeleteBank = 170,
		UpdateBank = 171,

		AtelierExploitationAccesSection = 172,

		ReportsDeleteFavorites = 173,
		MecanicienDaySectionAccess = 174,
		ParametersChangeGeneral = 175,
		ParametersChangeKilometerCostCalcul = 176,

		AddFuelStation = 177,
		UpdateFuelStation = 178,
		DeleteFuelStation = 179,

		AddRateTIPP = 180,
		UpdateRateTIPP = 181,
		DeleteRateTIPP = 182,

		ParametersChangeRateTIPP = 183,
		InOutPersonEnterprise = 184,
		InOutVehicleEnterprise = 185,

		BillReportMadeState = 186,
		AlertesToRepairOrder = 187,

		FreeFieldsTabAccess = 188,
		FreeFieldsModify = 189,
		AddWorkshop = 190,
		UpdateWorkshop = 191,
		DeleteWorkshop = 192,
		AddStore = 193,
		UpdateStore = 194,
		DeleteStore =195,
		LockedStore= 196,

		ReportsAttachDetachFavoritesToGroupUser = 197,

		AddAlertFile = 198,
		UpdateAlertFile = 199,
		DeleteAlertFile = 200,
		/// <summary>
		/// AlerteSectionAccess jumps to 210; 201 to 209 are not members.
		/// </summary>
		AlerteSectionAccess = 210, // Nouveau Parc

		RepairOrderFileCopyMultiWorkshopAccess = 211,

		/// <summary>
		/// This block starts at 222; 212 to 221 are not members.
		/// </summary>
		AddSheetMetal = 222,
		UpdateSheetMetal = 223,
		DeleteSheetMetal = 224,
		CauseRepairOrderAccess = 225,
		ImportationSettingAccess = 226,
		BrandAndModelAdd = 227,
		DeleteFuelLinePeriod = 228,
		DeleteGateLinePeriod = 229,

		RepairOrderTabBillAccess = 230,
		RepairOrderTabEstimateAccess = 231,
		RepairOrderTabMechanicianAccess = 232,
		RepairOrderTabRepairOrderLineAccess = 233,
		DeleteFuelLineImport = 234,
		BrandAndModelDelete = 235,
		BrandAndModelUpdate = 236,
		AddBudgetEnterprise = 237,
		UpdateBudgetEnterprise = 238,
		DeleteBudgetEnterprise = 239,
		AccessBudgetEnterprise = 240,
		EnterpriseCodeUpdate = 241,
		RepairOrderRealCostUpdate = 242,
		GraphsAttachDetachFavoritesToGroupUser = 243,

		FuelLineModifyStation = 244,
		FuelLineModifyVolumeLiter = 245,
		FuelLineModifyAmountHT = 246,
		FuelLineModifyAmountTTC = 247,

		RepairThirdOptionnal = 248,
		VehicleTypologieOptionnal = 249,
		VehiclePTACOptionnal = 250,
		VehicleActivityOptionnal = 251,
		VehicleActivityMoreOne = 252,

		DeleteGraphFavourites = 253,
		AddGraphFavourites = 254,

		/// <summary>
		/// From here the values pass 255, so an int backing is needed.
		/// </summary>
		FinancingAccess = 255,
		FactoryCostAccess = 256,
		ActDesactThird = 257,
		ReportsCreateFavorites = 258
	}
}
