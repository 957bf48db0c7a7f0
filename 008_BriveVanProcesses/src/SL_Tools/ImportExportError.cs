namespace SL_Tools
{
    /// <summary>
    /// Limits shown in the error file of an import (ImportExportProcesses.WriteLinesFailedInFile).
    /// </summary>
    public static class ImportExportError
    {
        /// <summary>
        /// Number of lines below which a file is refused (EImportExportError.LineNbTooLow): at least one line.
        /// </summary>
        public const int MIM_LINE_LENGTH = 1;
    }
}
