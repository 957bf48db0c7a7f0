namespace SL_Tools.Enums
{
	/// <summary>
	/// Kind of a free-field column of an import configuration (ImportExportColumnConfig.FreeFieldType): none, a value
	/// the import writes (editable or locked on screen), or a link the import clears.
	/// </summary>
	public enum EFreeFieldTrp : int
	{
		None = 0,
		Editable = 1,
		Locked = 2,
		Delete = 3
	}
}
