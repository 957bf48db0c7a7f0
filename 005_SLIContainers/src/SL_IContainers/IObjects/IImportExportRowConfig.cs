namespace SL_IContainers.IObjects
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Settings for one row of an import or export: the service copy of
    /// SL_Business.Objects.ImportExportRowConfig, filled by name from it (ObjectConverter).
    /// </summary>
    [DataContractAttribute(Namespace = "SL_IContainers.IObjects", Name = "IImportExportRowConfig")]
    public class IImportExportRowConfig
    {
    }
}
