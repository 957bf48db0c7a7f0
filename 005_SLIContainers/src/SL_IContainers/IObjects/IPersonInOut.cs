/*
 * Records one person's stay with an enterprise, from an entry date to a leave date, plus an active
 * flag, as a data-contract object that reports changes. The two date setters keep DateEntry no
 * later than DateLeave by pulling the other date along.
 */
namespace SL_IContainers.IObjects {
	using System;
	using System.ComponentModel;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using SL_ToolsSLV.Constants;

    [DataContract(Namespace="SL_IContainers.IObjects", Name="IPersonInOut")]
    public class IPersonInOut : INotifyPropertyChanged
    {
        
        private string _ID_F_Enterprise = string.Empty;

        /// <summary>
        /// The entry date starts at the shared empty value and the leave date at the shared
        /// maximum, so a new record spans from one to the other.
        /// </summary>
        private DateTime _DateEntry = EmptyValues.DATETIME;

        private DateTime _DateLeave = EmptyValues.DATETIMEMAX;

        private bool _IsActive = true;

        [DataMember]
        public string PkId { get; set; }

        /// <summary>
        /// PkId and ID_F_Person are plain auto-properties and raise no PropertyChanged.
        /// </summary>
        [DataMember]
        public string ID_F_Person { get; set; }

        [DataMember]
        public string ID_F_Enterprise {
            get {
                return _ID_F_Enterprise;
            }
            set {
              _ID_F_Enterprise = value;
                if (PropertyChanged != null) {
                    PropertyChanged(this, new PropertyChangedEventArgs("ID_F_Enterprise"));
                }
            }
        }

        [DataMember]
        public DateTime DateEntry {
            get {
                return _DateEntry;
            }
            set {
              _DateEntry = value;
              // If the entry date moves past the leave date, the leave date is moved to match. For
              // example, entry day 15 with leave day 10 sets leave to day 15. The DateLeave event
              // is raised before the DateEntry event.
              if (value.CompareTo(DateLeave) > 0) DateLeave = value;
                if (PropertyChanged != null) {
                    PropertyChanged(this, new PropertyChangedEventArgs("DateEntry"));
                }
            }
        }

        [DataMember]
        public DateTime DateLeave {
            get {
                return _DateLeave;
            }
            set {
              _DateLeave = value;
              // Mirror rule: an earlier leave date pulls the entry date back. This does not
              // recurse, because the called setter then compares equal dates.
              if (value.CompareTo(DateEntry) < 0) DateEntry = value;
                if (PropertyChanged != null) {
                    PropertyChanged(this, new PropertyChangedEventArgs("DateLeave"));
                }
            }
        }

        [DataMember]
        public bool IsActive {
            get {
                return _IsActive;
            }
            set {
              _IsActive = value;
                if (PropertyChanged != null) {
                    PropertyChanged(this, new PropertyChangedEventArgs("IsActive"));
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
