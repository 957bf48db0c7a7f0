namespace SL_Tools.Enums
{
	public enum EImportExportError : int
	{
		/// <summary>
		/// NoError is 0, the default value.
		/// </summary>
		NoError = 0,
		TypeNotEquals = 1,
		ExistingLineInDb = 2,
		IndexOutOfRange = 3,
		MaterialNotFound = 4,
		DataValueIsEmpty = 5,
		Other = 6,
		/// <summary>
		/// The field of the line does not convert to the type of its target property.
		/// </summary>
		WrongValue = 7,
		/// <summary>
		/// The column of the configuration points at no field of the line.
		/// </summary>
		BadColumnIndex = 8,
		/// <summary>
		/// Errors of the gate, fuel and other line imports of the fleet (written out by
		/// ImportExportProcesses with the line they concern).
		/// </summary>
		LineNbTooLow = 9,
		EntryGateNotFound = 10,
		ExitGateNotFound = 11,
		EntryAndExitGatesIdentical = 12,
		PersonNotFound = 13,
		ImportExportIdentityTypeNotFound = 14,
		CardTypeNotFound = 15,
		CardIsExpired = 16,
		PersonBadge = 17,
		BadgeTypeNotFound = 18,
		ErrorExitDate = 19,
		ErrorMaterialsNotFoundOnThisLine = 20,
		ObjectStateError = 21,
		ValueNotFoundInDbRef = 22,
		/// <summary>
		/// A connection string is missing or a database context could not be opened.
		/// </summary>
		ConnectionError = 23,
		/// <summary>
		/// The taking date of the line is outside the period the import keeps.
		/// </summary>
		TakingDateNotInIntervalNotUsed = 24
	}
}
