/*
 * Holds one weekly schedule entry for a person (day, begin and end values, and the person's
 * identifier) as a bindable data contract. Each setter stores the value and then raises
 * PropertyChanged with the matching public name constant. Listeners can therefore compare against
 * DayOfWeekProperty and its siblings instead of literals.
 */
namespace SL_IContainers.IObjects
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;

    [DataContractAttribute(Namespace = "SL_IContainers.IObjects", Name = "IPersonSchedule")]
    public class IPersonSchedule : INotifyPropertyChanged
    {
        public const string DayOfWeekProperty = "DayOfWeek";
        public const string TimeBeginProperty = "TimeBegin";
        public const string TimeEndProperty = "TimeEnd";
        public const string ID_PersonProperty = "ID_Person";

        //DayOfWeek
        int _dayOfWeek = 0;
        [DataMemberAttribute()]
        public int DayOfWeek
        {
            get { return this._dayOfWeek; }
            set {
                // No equality check is made, so assigning the same value still notifies. Nothing
                // ties TimeBegin to TimeEnd either, so an end value below the begin value is
                // accepted.
                _dayOfWeek = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(IPersonSchedule.DayOfWeekProperty));
            }
        }

        //TimeBegin
        int _timeBegin = 0;
        [DataMemberAttribute()]
        public int TimeBegin
        {
            get { return this._timeBegin; }
            set { 
                _timeBegin = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(IPersonSchedule.TimeBeginProperty));
            }
        }

        //TimeEnd
        int _timeEnd = 0;
        [DataMemberAttribute()]
        public int TimeEnd
        {
            get { return this._timeEnd; }
            set
            {
                _timeEnd = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(IPersonSchedule.TimeEndProperty));
            }
        }

        //ID_Person
        string _iD_Person = string.Empty;
        /// <summary>
        /// Defaults to an empty string rather than null.
        /// </summary>
        [DataMemberAttribute()]
        public string ID_Person
        {
            get { return _iD_Person; }
            set
            {
                _iD_Person = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(IPersonSchedule.ID_PersonProperty));
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Marks the event's backing field as non-serialized, which keeps attached handlers out of
        /// field-based serialization.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
