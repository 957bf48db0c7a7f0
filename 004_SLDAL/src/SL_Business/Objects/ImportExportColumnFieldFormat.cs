namespace SL_Business.Objects
{
    /// <summary>
    /// Codes of the field format of an import / export column (ImportExportColumnConfig.FieldFormat).
    /// The other codes are those of SL_Tools.FormatStrings.EFormatString, which start at 1.
    /// </summary>
	public class ImportExportColumnFieldFormat
	{
        /// <summary>
        /// No format: the field is read or written as it stands.
        /// </summary>
        public const int None = 0;
	}
}
