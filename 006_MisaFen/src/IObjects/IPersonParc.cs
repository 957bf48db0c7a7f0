/*
 * Holds one person's data as a serializable data contract: identity, dates, card numbers, payroll
 * and workshop figures. Most members are plain auto-properties, but a few store into backing
 * fields and raise PropertyChanged with their own name so bound views refresh. The event keeps its
 * subscriber list with a lock-free compare-and-swap. FullName and FullNameShort build a display
 * name from LastName and Name on first read when none was set, then keep that cached value.
 * FamilySituationLabel turns the FamilySituation byte into a label through an enum helper and is
 * not serialized.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Resources;

namespace MisaFen.IObjects
{
    /// <summary>
    /// The explicit namespace and name fix the contract identity, so renaming the class alone
    /// leaves serialized data matching; only members marked DataMember are written or read.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IPersonParc")]
    public class IPersonParc : INotifyPropertyChanged
    {
        #region constructeur
        /// <summary>
        /// DataContractSerializer does not run constructors or field initializers when
        /// deserializing, so the string.Empty defaults below hold only for instances created with
        /// new.
        /// </summary>
        public IPersonParc()
        {
            
        }
        #endregion

        #region propriété

        /// <summary>
        /// Empty strings mean FullName and FullNameShort are built on their first read, and
        /// SmartCardNumber returns an empty string rather than null until it is set.
        /// </summary>
        private string _SmartCardNumber = string.Empty;
        private bool _isWorkshopManager = false;
        private string _fullName = string.Empty;
        private string _FullNameShort = string.Empty;
        private bool _IsInOutEnterprise = false;

        /// <summary>
        /// Public names passed in PropertyChangedEventArgs, so handlers can match e.PropertyName
        /// against the same text the setters send.
        /// </summary>
        public static readonly string IsInOutEnterpriseStr = "IsInOutEnterprise";
        public const string IsWorkshopManagerProperty = "IsWorkshopManager";
        public const string SmartCardNumberProperty = "SmartCardNumber";
        #endregion

        #region PropertyChanged
        /// <summary>
        /// Holds the combined subscriber delegate; setters read this field directly to raise the
        /// event.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Reads the current delegate and combines it with value. CompareExchange stores the
            // result only if the field still holds what was read. If another thread changed it in
            // between, the returned value differs and the loop retries with it. Delegates are
            // immutable, so a failed attempt leaves nothing half-changed.
            add
            {
                PropertyChangedEventHandler property_changed = _PropertyChanged;
                PropertyChangedEventHandler property_changed_assumed;
                do
                {
                    property_changed_assumed = property_changed;
                    property_changed = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged, property_changed_assumed + value, property_changed);
                } while (property_changed != property_changed_assumed);
            }
            // Uses the same retry loop to unsubscribe. Removing a handler that was never added
            // leaves the delegate unchanged, and removing the last one sets the field to null,
            // which the setters check before raising.
            remove
            {
                PropertyChangedEventHandler property_changed = _PropertyChanged;
                PropertyChangedEventHandler property_changed_assumed;
                do
                {
                    property_changed_assumed = property_changed;
                    property_changed = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged, property_changed_assumed - value, property_changed);
                } while (property_changed != property_changed_assumed);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Auto-properties like these raise no notification, so a bound view won't see changes made
        /// to them in code.
        /// </summary>
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public byte Title { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string ID_PersonType { get; set; }
        [DataMember]
        public string SSN { get; set; }
        [DataMember]
        public byte[] PersonImg { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public DateTime BirthDay { get; set; }
        [DataMember]
        public byte[] PersonVignette { get; set; }
        [DataMember]
        public DateTime DateCreate { get; set; }
        [DataMember]
        public bool Inactive { get; set; }
        [DataMember]
        public string Fonction { get; set; }
        [DataMember]
        public string ID_PersonLicence { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public long Identifier { get; set; }
        [DataMember]
        public byte Weekday { get; set; }
        [DataMember]
        public DateTime DiskBeginTime { get; set; }
        [DataMember]
        public DateTime DateLastMDTP { get; set; }
        [DataMember]
        public DateTime DateLastDisk { get; set; }
        [DataMember]
        public int AverageAbsenceDayDuration { get; set; }
        [DataMember]
        public int AverageAbsenceHalfDayDuration { get; set; }
        [DataMember]
        public string StrFree1 { get; set; }
        [DataMember]
        public string StrFree2 { get; set; }
        [DataMember]
        public string StrFree3 { get; set; }
        [DataMember]
        public string StrFree4 { get; set; }
        [DataMember]
        public double NumberFree1 { get; set; }
        [DataMember]
        public double NumberFree2 { get; set; }
        [DataMember]
        public double NumberFree3 { get; set; }
        [DataMember]
        public double NumberFree4 { get; set; }
        private DateTime _DateEntry;
        [DataMember]
        public DateTime DateEntry
        {
            get
            {
                return _DateEntry;
            }
            // Stores first, then notifies, so handlers that read the property see the new value;
            // it raises even when the value equals the old one.
            set
            {
                _DateEntry = value;
                if (_PropertyChanged != null)
                {
                    _PropertyChanged(this, new PropertyChangedEventArgs("DateEntry"));
                }
            }
        }

        private DateTime _DateLeave;
        [DataMember]
        public DateTime DateLeave
        {
            get
            {
                return _DateLeave;
            }
            set
            {
                _DateLeave = value;
                if (_PropertyChanged != null)
                {
                    _PropertyChanged(this, new PropertyChangedEventArgs("DateLeave"));
                }
            }
        }
        private int _NbEnterpriseInOut;
        [DataMember]
        public int NbEnterpriseInOut
        {
            get
            {
                return _NbEnterpriseInOut;
            }
            set
            {
                // The notification uses a literal name, which must match the property name exactly
                // for bindings to update.
                _NbEnterpriseInOut = value;
                if (_PropertyChanged != null)
                {
                    _PropertyChanged(this, new PropertyChangedEventArgs("NbEnterpriseInOut"));
                }
            }
        }
        private string _ID_FE_Enterprise;
        [DataMember]
        public string ID_FE_Enterprise
        {
            get
            {
                return _ID_FE_Enterprise;
            }
            set
            {
                _ID_FE_Enterprise = value;
                if (_PropertyChanged != null)
                {
                    _PropertyChanged(this, new PropertyChangedEventArgs("ID_FE_Enterprise"));
                }
            }
        }
        [DataMember]
        public string ID_FCOG_ContractsGroups { get; set; }
        [DataMember]
        public string PersonFunction { get; set; }
        [DataMember]
        public DateTime DateLastCardActivity { get; set; }
        [DataMember]
        public byte ArchiveStatut { get; set; }
        [DataMember]
        public DateTime DateLastReadingCard { get; set; }
        [DataMember]
        public byte TravelerServiceDefaultType { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public DateTime AverageOthertimesEffectDate { get; set; }
        [DataMember]
        public DateTime DateSeniority { get; set; }
        [DataMember]
        public DateTime DateWageClosing { get; set; }
        [DataMember]
        public DateTime DateExpenseClosing { get; set; }
        [DataMember]
        public int ServiceDurationToAddByDay { get; set; }
        [DataMember]
        public string ID_F_Tour { get; set; }
        [DataMember]
        public byte[] TCalActivityIndexIsActive { get; set; }
        [DataMember]
        public bool AddDataOnlyForExistingVehicles { get; set; }
        /// <summary>
        /// Notifies with SmartCardNumberProperty. A null value is stored as is, so the empty-string
        /// default holds only until null is assigned.
        /// </summary>
        [DataMember]
        public string SmartCardNumber { get { return _SmartCardNumber; } set { _SmartCardNumber = value; if (_PropertyChanged != null) _PropertyChanged(this, new PropertyChangedEventArgs(SmartCardNumberProperty)); 
        } }
        [DataMember]
        public string BoardComputerCardId { get; set; }
        [DataMember]
        public string Comments { get; set; }
        [DataMember]
        public byte FamilySituation { get; set; }
        [DataMember]
        public bool UpdateRequired { get; set; }
        [DataMember]
        public string ID_Bank_Account { get; set; }
        [DataMember]
        public double GrossPayAmount { get; set; }
        [DataMember]
        public double ChargedRate { get; set; }

        private bool _IsMechanician;
        [DataMember]
        public bool IsMechanician
        {
            get
            {
                return _IsMechanician;
            }
            set
            {
                _IsMechanician = value;
                if (_PropertyChanged != null)
                {
                    _PropertyChanged(this, new PropertyChangedEventArgs("IsMechanician"));
                }
            }
        }
        /// <summary>
        /// Raises with IsWorkshopManagerProperty after storing the flag, like the other notifying
        /// setters.
        /// </summary>
        [DataMember]
        public bool IsWorkshopManager { get { return _isWorkshopManager; } set { _isWorkshopManager = value; if (_PropertyChanged != null) _PropertyChanged(this, new PropertyChangedEventArgs(IsWorkshopManagerProperty)); } }
        [DataMember]
        public string ID_WorkshopManager { get; set; }
        [DataMember]
        public double ProvidedWorkTime { get; set; }
        [DataMember]
        public double WorkedTime { get; set; }
        [DataMember]
        public double WorkingTimeRate { get; set; }
        [DataMember]
        public double RateHourCharged { get; set; }
        [DataMember]
        public int WorkDayDuration { get; set; }

        /// <summary>
        /// Because it is serialized, the serializer reads it through the getter and may send a name
        /// composed here rather than one that was set.
        /// </summary>
        [DataMember]
        public string FullName
        {
            get
            {
                // Builds only when nothing is cached and at least one part has text. LastName
                // "Durand" with Name "Marie" gives "Durand Marie", and LastName null with Name
                // "Marie" gives " Marie", since null concatenates as empty. The result is cached,
                // so later changes to LastName or Name don't show until FullName is set to null or
                // empty. No PropertyChanged is raised.
                if (string.IsNullOrEmpty(_fullName) && (!string.IsNullOrEmpty(LastName) || !string.IsNullOrEmpty(Name)))
                {
                    // le nom ne doit être construit que si une des valeurs est pleine
                    _fullName = LastName + " " + Name;
                }
                return _fullName;
            }
            set
            {
                // Null or empty makes the next read rebuild from the parts; any other value is
                // returned unchanged.
                _fullName = value;
            }
        }

        /// <summary>
        /// Not a DataMember, so it isn't serialized. On every read it casts the stored byte to
        /// EFamilySituation and asks the helper for the label.
        /// </summary>
        public string FamilySituationLabel
        {
            get
            {
                return SL_Tools.Enums.GeneralEnumsTools.GetLabelOfFamilySituationValues((SL_Tools.Enums.EFamilySituation)this.FamilySituation);
            }
        }

        /// <summary>
        /// Virtual, so derived classes can replace the short form; it is serialized through the
        /// getter like FullName.
        /// </summary>
        [DataMember]
        public virtual string FullNameShort
        {
            get
            {
                // Rebuilt while the cache is null or empty. LastName "Durand" with Name "marie"
                // gives "Durand M.", keeping only the first letter upper-cased. With Name null or
                // empty the result is LastName alone. If LastName is also null, the cache stays
                // null and the build repeats on the next read. LastName null with Name "Marie"
                // gives " M.".
                if(string.IsNullOrEmpty(_FullNameShort))
                {
                    _FullNameShort = LastName;
                    if (Name != null && Name != "")
                    {
                        _FullNameShort = _FullNameShort + " " + Name.Substring(0, 1).ToUpper() + ".";
                    }
                }
                return _FullNameShort;
            }
            set
            {
                _FullNameShort = value;
            }
        }

        /// <summary>
        /// Virtual; an override that does not call this setter skips the notification raised here.
        /// </summary>
        [DataMember]
        public virtual bool IsInOutEnterprise
        {
            get
            {
                return _IsInOutEnterprise;
            }
            set
            {
                _IsInOutEnterprise = value;
                if (_PropertyChanged != null)
                {
                    _PropertyChanged(this, new PropertyChangedEventArgs(IsInOutEnterpriseStr));
                }
            }
        }

        #endregion
    }
}
