/*
 * Carries a person record as a data contract, with most members mirroring the database columns
 * noted beside them and a few extension members added on top. Only IsInOutEnterprise raises
 * PropertyChanged, using the shared name in IsInOutEnterpriseStr. All other setters just store the
 * value, so views bound to them are not told of changes. FullName is built lazily from LastName
 * and Name on first read and then cached in its own field, which is serialized along with the
 * rest.
 */
namespace SL_IContainers.IObjects
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;

    [DataContractAttribute(Namespace = "SL_IContainers.IObjects", Name = "IPerson")]
    public class IPerson : INotifyPropertyChanged
    {
        private string _PkId;
        /// <summary>
        /// Title and ExpensesDefaultValues are held as byte, so only values from 0 to 255 fit.
        /// </summary>
        private byte _Title;
        private string _LastName;
        private string _Name;
        private string _ID_PersonType;
        private string _SSN;
        /// <summary>
        /// The image members hold raw byte arrays, where null means no image. The getter returns
        /// the stored array itself rather than a copy.
        /// </summary>
        private byte[] _PersonImg;
        private DateTime _AuditTimeStamp;
        /// <summary>
        /// BirthDay, AuditTimeStamp and DateCreate are non-nullable, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _BirthDay;
        private byte[] _PersonVignette;
        private DateTime _DateCreate;
        private bool _Inactive;
        private string _Fonction;
        private int _NbEnterpriseInOut;
        private bool _WithoutEnterpriseLocationExpenses;
        private string _ServiceDurationInAdditionDescription;
        private bool _InternationalTravel;
        private byte _ExpensesDefaultValues;

        //	"PkId" varchar(18) NOT NULL,
        [DataMemberAttribute()]
        public string PkId
        {
            get { return this._PkId; }
            set { this._PkId = value; }
        }

        //	"Title" smallint NULL,
        [DataMemberAttribute()]
        public byte Title
        {
            get { return this._Title; }
            set { this._Title = value; }
        }

        //	"LastName" nvarchar(50) NOT NULL,
        [DataMemberAttribute()]
        public string LastName
        {
            get { return this._LastName; }
            set { this._LastName = value; }
        }

        //	"Name" nvarchar(50) NOT NULL,
        [DataMemberAttribute()]
        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }

        //	"ID_PersonType" as (convert(varchar(50),ltrim(rtrim([PkId])))),
        [DataMemberAttribute()]
        public string ID_PersonType
        {
            get { return this._ID_PersonType; }
            set { this._ID_PersonType = value; }
        }

        //	"SSN" nvarchar(15) NULL,
        [DataMemberAttribute()]
        public string SSN
        {
            get { return this._SSN; }
            set { this._SSN = value; }
        }

        //	"PersonImg" image NULL,
        [DataMemberAttribute()]
        public byte[] PersonImg
        {
            get { return this._PersonImg; }
            set { this._PersonImg = value; }
        }

        //	"AuditTimeStamp" timestamp NOT NULL,
        [DataMemberAttribute()]
        public DateTime AuditTimeStamp
        {
            get { return this._AuditTimeStamp; }
            set { this._AuditTimeStamp = value; }
        }

        //	"BirthDay" date NULL,
        [DataMemberAttribute()]
        public DateTime BirthDay
        {
            get { return this._BirthDay; }
            set { this._BirthDay = value; }
        }

        //	"PersonVignette" image NULL,
        [DataMemberAttribute()]
        public byte[] PersonVignette
        {
            get { return this._PersonVignette; }
            set { this._PersonVignette = value; }
        }

        //	"DateCreate" datetime NOT NULL,
        [DataMemberAttribute()]
        public DateTime DateCreate
        {
            get { return this._DateCreate; }
            set { this._DateCreate = value; }
        }

        //	"Inactive" bit NOT NULL,
        [DataMemberAttribute()]
        public bool Inactive
        {
            get { return this._Inactive; }
            set { this._Inactive = value; }
        }

        //	"Fonction" nvarchar(25) NULL
        [DataMemberAttribute()]
        public string Fonction
        {
            get { return this._Fonction; }
            set { this._Fonction = value; }
        }

        [DataMemberAttribute()]
        public int NbEnterpriseInOut
        {
            get { return this._NbEnterpriseInOut; }
            set { this._NbEnterpriseInOut = value; }
        }

        [DataMemberAttribute()]
        public bool WithoutEnterpriseLocationExpenses
        {
            get { return this._WithoutEnterpriseLocationExpenses; }
            set { this._WithoutEnterpriseLocationExpenses = value; }
        }

        //	"ServiceDurationInAdditionDescription" nvarchar(50) NULL,
        [DataMemberAttribute()]
        public string ServiceDurationInAdditionDescription
        {
            get { return this._ServiceDurationInAdditionDescription; }
            set { this._ServiceDurationInAdditionDescription = value; }
        }

        //	"InternationalTravel" bit NOT NULL,
        [DataMemberAttribute()]
        public bool InternationalTravel
        {
            get { return this._InternationalTravel; }
            set { this._InternationalTravel = value; }
        }

        //	"ExpensesDefaultValues" smallint NULL,
        [DataMemberAttribute()]
        public byte ExpensesDefaultValues
        {
            get { return this._ExpensesDefaultValues; }
            set { this._ExpensesDefaultValues = value; }
        }

        // Extensions
        #region Extensions

        bool _IsInOutEnterprise = false;
        [DataMemberAttribute()]
        public virtual bool IsInOutEnterprise
        {
            get
            {
                return _IsInOutEnterprise;
            }
            set
            {
                // The field is set before the event fires, so handlers that read the property see
                // the new value. The event is raised on every set, even one that does not change
                // the value.
                _IsInOutEnterprise = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(IPerson.IsInOutEnterpriseStr));
            }
        }

        /// <summary>
        /// Cache for FullName, where an empty string means the name has not been computed yet.
        /// </summary>
        string _fullName = string.Empty;
        [DataMemberAttribute()]
        public string FullName
        {
            get
            {
                // Computes only when the cache is empty and at least one name part is present.
                // With LastName "Dupont" and Name "Jean" it yields "Dupont Jean". With only
                // LastName set it yields "Dupont " with a trailing space, because a null part
                // concatenates as empty. When both parts are null or empty, the getter returns the
                // empty cache untouched.
                if (string.IsNullOrEmpty(_fullName) && (!string.IsNullOrEmpty(LastName) || !string.IsNullOrEmpty(Name)))
                    _fullName = LastName + " " + Name; 
                // Once cached, later edits to LastName or Name do not change the result, since the
                // cache is no longer empty.
                return _fullName;
            }
            set
            {
                // Setting null or an empty string clears the cache, so the next read recomputes
                // from the current name parts. Any other value replaces the derived name.
                _fullName = value;
            }
        }
        
        /// <summary>
        /// This is the name passed in IsInOutEnterprise's change event, so subscribers that filter
        /// on a property name compare against this value.
        /// </summary>
        public static readonly string IsInOutEnterpriseStr = "IsInOutEnterprise";
        #endregion

        #region INOTIFY CHANGED

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
