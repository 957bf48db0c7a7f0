/*
 * Maps dbo.P_SubFamily to a LINQ to SQL entity with a required key and label, an optional
 * ID_Family and Code, two nullable flags, a nullable timestamp and a nullable integer
 * TypeSubFamily. Every setter follows one pattern: detect a real change, raise PropertyChanging,
 * write the backing field, then raise PropertyChanged with the property's name. The nullable
 * value-type setters detect change by checking both the value and HasValue. As a result, replacing
 * null with the type's default value counts as a change.
 */
namespace SL_IContainers.IObjectsDAL
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.Data.Linq.SqlClient;

    [Table(Name="dbo.P_SubFamily")]
    public class P_SubFamily : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private string _PK_PSF;
        private string _Label;
        private bool? _IsBillingLevel;
        private string _ID_Family;
        private string _Code;
        private DateTime? _AuditTimeStamp;
        private bool? _IsActive;
        private int? _TypeSubFamily;
        public P_SubFamily()
        {
        }

        [Column(Storage="_PK_PSF", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string PK_PSF
        {
            get
            {
                return this._PK_PSF;
            }
            set
            {
                if (this._PK_PSF != value)
                {
                    this.SendPropertyChanging();
                    this._PK_PSF = value;
                    this.SendPropertyChanged("PK_PSF");
                }
            }
        }

        /// <summary>
        /// The database requires this column and limits it to 500 characters. The setter checks
        /// neither null nor length, so only the database enforces those limits.
        /// </summary>
        [Column(Storage="_Label", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
        public string Label
        {
            get
            {
                return this._Label;
            }
            set
            {
                if (this._Label != value)
                {
                    this.SendPropertyChanging();
                    this._Label = value;
                    this.SendPropertyChanged("Label");
                }
            }
        }

        [Column(Storage="_IsBillingLevel", DbType="Bit")]
        public bool? IsBillingLevel
        {
            get
            {
                return this._IsBillingLevel;
            }
            set
            {
                bool? nullable;
                bool? nullable2;
                bool? nullable3 = nullable2 = this._IsBillingLevel;
                nullable = nullable2 = value;
                // A change is detected if the underlying values differ or only one side has a
                // value. Example: old null, new false. Both GetValueOrDefault calls return false,
                // so the values compare equal, but HasValue is false against true, so both events
                // fire and the field becomes false.
                if (!(nullable3.GetValueOrDefault() == nullable2.GetValueOrDefault()) || !(nullable3.HasValue == nullable.HasValue))
                {
                    this.SendPropertyChanging();
                    this._IsBillingLevel = value;
                    this.SendPropertyChanged("IsBillingLevel");
                }
            }
        }

        [Column(Storage="_ID_Family", DbType="VarChar(36)")]
        public string ID_Family
        {
            get
            {
                return this._ID_Family;
            }
            set
            {
                if (this._ID_Family != value)
                {
                    this.SendPropertyChanging();
                    this._ID_Family = value;
                    this.SendPropertyChanged("ID_Family");
                }
            }
        }

        /// <summary>
        /// Code is optional and limited to 50 characters in the database; the setter does no length
        /// check.
        /// </summary>
        [Column(Storage="_Code", DbType="NVarChar(50)")]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                if (this._Code != value)
                {
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged("Code");
                }
            }
        }

        [Column(Storage="_AuditTimeStamp", DbType="DateTime")]
        public DateTime? AuditTimeStamp
        {
            get
            {
                return this._AuditTimeStamp;
            }
            set
            {
                DateTime? nullable;
                DateTime? nullable2;
                DateTime? nullable3 = this._AuditTimeStamp;
                nullable2 = nullable = value;
                // This is the same rule written the other way round: HasValue is tested first, and
                // values are compared only when both are set.
                if ((nullable3.HasValue != nullable2.HasValue) || (nullable3.HasValue && (nullable3.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.SendPropertyChanging();
                    this._AuditTimeStamp = value;
                    this.SendPropertyChanged("AuditTimeStamp");
                }
            }
        }

        [Column(Storage="_IsActive", DbType="Bit")]
        public bool? IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                bool? nullable;
                bool? nullable2;
                bool? nullable3 = nullable2 = this._IsActive;
                nullable = nullable2 = value;
                // This works like IsBillingLevel. Old true, new null: the defaults are true
                // against false, so the events fire. Old null, new null raises nothing.
                if (!(nullable3.GetValueOrDefault() == nullable2.GetValueOrDefault()) || !(nullable3.HasValue == nullable.HasValue))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }

        [Column(Storage="_TypeSubFamily", DbType="Int")]
        public int? TypeSubFamily
        {
            get
            {
                return this._TypeSubFamily;
            }
            set
            {
                int? nullable;
                int? nullable2;
                int? nullable3 = nullable2 = this._TypeSubFamily;
                nullable = nullable2 = value;
                // Example: old 0, new null. Both defaults are 0, but HasValue differs, so the
                // field is cleared to null and events are raised. Old 3, new 3 raises nothing.
                if (!(nullable3.GetValueOrDefault() == nullable2.GetValueOrDefault()) || !(nullable3.HasValue == nullable.HasValue))
                {
                    this.SendPropertyChanging();
                    this._TypeSubFamily = value;
                    this.SendPropertyChanged("TypeSubFamily");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A new PropertyChangedEventArgs is allocated on each call, but only when a handler is
        /// attached.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This always passes the shared empty-name argument, so a listener cannot tell which of
        /// the eight mapped properties is about to change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
    }
}
