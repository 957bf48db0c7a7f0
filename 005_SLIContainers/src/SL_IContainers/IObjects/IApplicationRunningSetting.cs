using SL_Tools.Enums;


namespace SL_IContainers.IObjects
{
    /// <summary>
    /// The IContainer's goal: Container for moving/sharing loosely coupled
    /// data across modules. Indeed, this object transfer is used client side,
    /// in the main app. class (e.g. IseeBreederSLV500Xaml) which provides 
    /// the Inventory-module class constructor a Container instance holding
    /// information such as Orphage pkid, user id, city, hospital, SABA 
    /// compliance etc...
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = "SL_IContainers.IObjects", Name = "IApplicationRunningSetting")]
    public class IApplicationRunningSetting
    {
        /// <summary>
        /// If this member is missing from the data, it deserializes to the enum's zero value.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public EApplicationRunningMode ApplicationRunningMode { get; set; }

        #region Construction/Destruction

        /// <summary>
        /// DataContractSerializer does not run this constructor when it deserializes.
        /// </summary>
        public IApplicationRunningSetting()
            : base() {}

        /// <summary>
        /// This overload is the way to fix the running mode at construction.
        /// </summary>
        public IApplicationRunningSetting(EApplicationRunningMode appRunningMode)
            : this()
        {
            ApplicationRunningMode = appRunningMode;
        }

        #endregion
    }
}
