/*
 * Holds one serializable group of application settings: the running, interface and localization
 * setting objects, plus the AllowMessageBoxShow flag. Each property is a data member, so the whole
 * group is serialized together. The properties are plain wrappers over private fields with no
 * checks, so null settings are stored as given.
 */
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IApplicationSettings")]
    public class IApplicationSettings
    {        
        private IApplicationRunningSetting runningSetting;
        [DataMember()]
        public IApplicationRunningSetting RunningSetting
        {
            set { runningSetting = value; }
            get { return runningSetting; }
        }
        private IInterfaceSetting interfaceSetting;
        [DataMember()]
        public IInterfaceSetting InterfaceSetting
        {
            set { interfaceSetting = value; }
            get { return interfaceSetting; }
        }

        private ILocalizationSetting localizationSetting;
        [DataMember()]
        public ILocalizationSetting LocalizationSetting
        {
            set { localizationSetting = value; }
            get { return localizationSetting; }
        }

        /// <summary>
        /// Starts as true, so an instance made by either constructor allows message boxes until it
        /// is set otherwise.
        /// </summary>
        private bool _allowMessageBoxShow = true;
        [DataMember()]
        public bool AllowMessageBoxShow
        {
            set { _allowMessageBoxShow = value; }
            get { return _allowMessageBoxShow; }
        }
        
       

        /// <summary>
        /// Leaves all three setting objects null, so they must be assigned before anything is read
        /// from them.
        /// </summary>
        public IApplicationSettings()
        { 
        }

        public IApplicationSettings(IApplicationRunningSetting runSetting, IInterfaceSetting interfaceSetting, ILocalizationSetting localizationSetting)
        {
            AllowMessageBoxShow = true;
            this.RunningSetting = runSetting;
            this.InterfaceSetting = interfaceSetting;
            this.LocalizationSetting = localizationSetting;
        }
    }
}
