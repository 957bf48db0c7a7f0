/*
 * Holds one unavailability period for a person as a bindable data contract: begin and end dates, a
 * duration, an unavailability identifier and a person identifier. DateBegin, DateEnd, Duration,
 * ID_PUnavailability and ID_Mechanician store their value and then raise PropertyChanged, using
 * the matching public constant as the name. PkId stores its value without notifying. Duration is
 * held separately and is not derived from the two dates, so changing either date leaves Duration
 * as it was and callers must keep the three consistent.
 */
namespace SL_IContainers.IObjects
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;

    [DataContractAttribute(Namespace = "SL_IContainers.IObjects", Name = "IPersonUnavailability")]
    public class IPersonUnavailability : INotifyPropertyChanged
    {
        /// <summary>
        /// These constants are the exact names passed in the change events. If a property is
        /// renamed without updating its constant, listeners will still receive the old name.
        /// </summary>
        public const string DateBeginProperty = "DateBegin";
        public const string DateEndProperty = "DateEnd";
        public const string DurationProperty = "Duration";
        public const string ID_PUnavailabilityProperty = "ID_PUnavailability";
        public const string ID_MechanicianProperty = "ID_Mechanician";

        private string _PkId;

        [DataMemberAttribute()]
        public string PkId
        {
            get { return this._PkId; }
            set { this._PkId = value; }
        }

        //DateBegin
        DateTime _dateBegin = DateTime.MinValue;
        /// <summary>
        /// Both dates start at DateTime.MinValue, which callers can treat as unset. No check keeps
        /// DateEnd at or after DateBegin.
        /// </summary>
        [DataMemberAttribute()]
        public DateTime DateBegin
        {
            get { return this._dateBegin; }
            set {
                _dateBegin = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(IPersonUnavailability.DateBeginProperty));
            }
        }

        //DateEnd
        DateTime _dateEnd = DateTime.MinValue;
        [DataMemberAttribute()]
        public DateTime DateEnd
        {
            get { return this._dateEnd; }
            set { 
                _dateEnd = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(IPersonUnavailability.DateEndProperty));
            }
        }

        //Duration
        int _duration = 0;
        /// <summary>
        /// Starts at 0, and any int, including a negative one, is stored and notified exactly as
        /// given.
        /// </summary>
        [DataMemberAttribute()]
        public int Duration
        {
            get { return this._duration; }
            set
            {
                _duration = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(IPersonUnavailability.DurationProperty));
            }
        }

        //ID_PUnavailability
        string _iD_PUnavailability = string.Empty;
        [DataMemberAttribute()]
        public string ID_PUnavailability
        {
            get { return _iD_PUnavailability; }
            set
            {
                _iD_PUnavailability = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(IPersonUnavailability.ID_PUnavailabilityProperty));
            }
        }

        //ID_Mechanician
        string _iD_Mechanician = string.Empty;
        [DataMemberAttribute()]
        public string ID_Mechanician
        {
            get { return _iD_Mechanician; }
            set
            {
                _iD_Mechanician = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(IPersonUnavailability.ID_MechanicianProperty));
            }
        }

        #region INotifyPropertyChanged Members

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
