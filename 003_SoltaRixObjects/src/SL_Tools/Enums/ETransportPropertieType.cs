namespace SL_Tools.Enums
{
	/// <summary>
	/// How a column of an import configuration is written (ImportExportColumnConfig.TargetType): through the object's
	/// own column, as a decimal number into the property named TargetField, or as a free field.
	/// </summary>
	public enum ETransportPropertieType : int
	{
		Property = 0,
		Floating = 1,
		FreeField = 2
	}
}
