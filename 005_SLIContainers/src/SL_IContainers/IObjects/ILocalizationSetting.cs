/*
 * Holds localization settings that are both serialized for WCF and observed through
 * INotifyPropertyChanged. LocalCountry, DeltaSummerTime, SummerTime and
 * ECountryShortDatePatternToUse store into private fields and raise PropertyChanged with the
 * matching name constant on every set, even when the value is unchanged. Countries, SystemTime,
 * LocalTime and DeltaSummerTimeValue are auto-properties that notify no one. The parameterized
 * constructors assign through the same setters, but no handler can be attached yet, so they raise
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Windows;
using System.ComponentModel;

namespace SL_IContainers.IObjects
{
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "ILocalizationSetting")]
    public class ILocalizationSetting: INotifyPropertyChanged
    {
        #region Declaration de proprietes
        private ICountry _localCountry = null;
        /// <summary>
        /// The defaults of 1 and true apply only to instances built with a constructor;
        /// DataContractSerializer creates objects without running constructors or field
        /// initializers, so a payload that lacks these members yields 0 and false.
        /// </summary>
        private int _deltaSummerTime = 1;
        private bool _summerTime = true;
        private byte _ECountryShortDatePatternToUse = 0;
        #endregion

        #region Evenement Handler et EventArgs
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each constant equals its property's name, so listeners can compare
        /// PropertyChangedEventArgs.PropertyName against these constants instead of literal
        /// strings.
        /// </summary>
        public const string LocalCountryProperty = "LocalCountry";
        public const string DeltaSummerTimeProperty = "DeltaSummerTime";
        public const string SummerTimeProperty = "SummerTime";
        public const string ECountryShortDatePatternToUseProperty = "ECountryShortDatePatternToUse";
        #endregion

        public ILocalizationSetting() { }
       
        /// <summary>
        /// Leaves LocalCountry null. The list is copied, so later adds or removes on the caller's
        /// list do not show here, though the ICountry objects themselves are shared; a null
        /// countries argument makes the List constructor throw ArgumentNullException.
        /// </summary>
        public ILocalizationSetting( List<ICountry> countries, DateTime systemTime, DateTime localTime, int deltaSummerTime, int deltaSummerTimeValue, bool summerTime, byte eCountryShortDatePatternToUse)
        {
            this.Countries = new List<ICountry>(countries);
            this.SystemTime = systemTime;
            this.LocalTime = localTime;
            this.DeltaSummerTime = deltaSummerTime;
            this.DeltaSummerTimeValue = deltaSummerTimeValue;
            this.SummerTime = summerTime;
            this.ECountryShortDatePatternToUse = eCountryShortDatePatternToUse;
        }
        public ILocalizationSetting(ICountry localCountry, List<ICountry> countries, DateTime systemTime, DateTime localTime, int deltaSummerTime, int deltaSummerTimeValue, bool summerTime, byte eCountryShortDatePatternToUse)
        {
            this.LocalCountry = localCountry;
            this.Countries = new List<ICountry>(countries);
            this.SystemTime = systemTime;
            this.LocalTime = localTime;
            this.DeltaSummerTime = deltaSummerTime;
            this.DeltaSummerTimeValue = deltaSummerTimeValue;
            this.SummerTime = summerTime;
            this.ECountryShortDatePatternToUse = eCountryShortDatePatternToUse;
        }
        #region Declaration d'objets a tracer avec DataContract pour les service WCF
        [DataMember]
        public ICountry LocalCountry
        {
            get { return _localCountry; }
            set 
            {   
                _localCountry = value;
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(ILocalizationSetting.LocalCountryProperty));
                }
            }
        }
        
        /// <summary>
        /// Replacing the list raises no notification, and neither do changes inside it, since a
        /// plain List raises no events.
        /// </summary>
        [DataMember]
        public List<ICountry> Countries{ get; set; }
        
        [DataMember]
        public DateTime SystemTime { get; set; }

        [DataMember]
        public DateTime LocalTime { get; set; }
        
        [DataMember]
        public int DeltaSummerTime
        {
            get { return _deltaSummerTime; }
            set
            {
                _deltaSummerTime = value;
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(ILocalizationSetting.DeltaSummerTimeProperty));
                }
            }
        }

        /// <summary>
        /// Stored separately from DeltaSummerTime and set separately by the constructors; unlike
        /// DeltaSummerTime, changing it raises no event.
        /// </summary>
        [DataMember]
        public int DeltaSummerTimeValue { get; set; }

        [DataMember]
        public bool SummerTime
        {
            get { return _summerTime; }
            set
            {
                _summerTime = value;
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(ILocalizationSetting.SummerTimeProperty));
                }
            }
        }
        
        [DataMember]
        public byte ECountryShortDatePatternToUse
        {
            get { return _ECountryShortDatePatternToUse; }
            set
            {
                _ECountryShortDatePatternToUse = value;
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(ILocalizationSetting.ECountryShortDatePatternToUseProperty));
                }
            }
        }
    
        #endregion
    }
}
