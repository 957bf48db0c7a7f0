using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Interface part of the application settings (IApplicationSettings.InterfaceSetting).
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IInterfaceSetting")]
    public class IInterfaceSetting
    {
    }
}
