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
		BadColumnIndex = 8
	}
}
