using System;

namespace SL_Business.Objects
{
    /// <summary>
    /// Configuration d'une ligne d'import/export (élément de FkImportExportBase.RowsConfigurationList)
    /// </summary>
    [Serializable]
    public class ImportExportRowConfig
    {
    }
}
