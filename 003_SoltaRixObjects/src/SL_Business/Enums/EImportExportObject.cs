namespace SL_Business.Enums
{
	/// <summary>
	/// Object a column of an import/export configuration is written to (ImportExportColumnConfig.ObjectType): a
	/// property of the imported object itself, or a free field of it (R_FreeField, the free-field code being the
	/// column label).
	/// </summary>
	public enum EImportExportObject : int
	{
		Object = 0,
		R_FREEFIELD = 1
	}
}
