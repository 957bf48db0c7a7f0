/*
 * Maps rows of the dbo.F_PersonLicence table to objects for LINQ to SQL, with one private backing
 * field per column and one public property whose Column attribute names that field as its Storage.
 * Every setter compares the new value with the stored one and, only when they differ, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name. A
 * change tracker listening to these events can record the object's state before its first edit and
 * know afterwards that it changed. Four bit columns map to plain bool and the rest to bool?, so
 * the two groups differ in whether a missing value is possible.
 */
namespace QualaZo.IObjectsDAL {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_PersonLicence")]
    public class F_PersonLicence : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance serves every PropertyChanging event, so setters allocate nothing for
        /// it; its property name is empty, which means listeners learn that some property is about
        /// to change but not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Backing field for the primary key; because the Column attribute names it as Storage,
        /// values loaded from the database are written here directly and raise no change events.
        /// </summary>
        private string _PK_PL;
        
        private string _LicenceNumber;
        
        /// <summary>
        /// The fields _A, _B, _E and _F are non-nullable and match Bit NOT NULL columns, so a new
        /// object holds false in each until a value is assigned.
        /// </summary>
        private bool _A;
        
        private bool _B;
        
        private bool _E;
        
        private bool _F;
        
        private System.Nullable<System.DateTime> _DeliveryDate;
        
        /// <summary>
        /// A byte covers 0 to 255, the same range as the TinyInt column, and null stands for a
        /// database NULL.
        /// </summary>
        private System.Nullable<byte> _LicenceIssuingNation;
        
        private string _LicenceIssuingAuthority;
        
        private System.Nullable<System.DateTime> _AuditTimeStamp;
        
        /// <summary>
        /// This and the following bit fields are bool?, so each holds three states; null is written
        /// as SQL NULL and is distinct from false.
        /// </summary>
        private System.Nullable<bool> _B1;
        
        private System.Nullable<bool> _BE;
        
        private System.Nullable<bool> _C;
        
        private System.Nullable<bool> _C01;
        
        private System.Nullable<bool> _C1E;
        
        private System.Nullable<bool> _CE;
        
        private System.Nullable<bool> _D;
        
        private System.Nullable<bool> _D1;
        
        private System.Nullable<bool> _D1E;
        
        private System.Nullable<bool> _DE;
        
        /// <summary>
        /// The fields keep their defaults: strings and nullables start as null and the four bool
        /// fields start as false, so PK_PL must be assigned before an insert because its column is
        /// mapped with CanBeNull=false.
        /// </summary>
        public F_PersonLicence()
        {
        }
        
        /// <summary>
        /// IsPrimaryKey makes this the column LINQ to SQL uses to identify the row when it updates
        /// or deletes it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_PL", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string PK_PL
        {
            get
            {
                return this._PK_PL;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string raises no
                // events; null and an empty string count as different values.
                if ((this._PK_PL != value))
                {
                    // Raising PropertyChanging before the field is written lets a listener still
                    // read the old value; PropertyChanged follows the write so listeners then see
                    // the new one.
                    this.SendPropertyChanging();
                    this._PK_PL = value;
                    this.SendPropertyChanged("PK_PL");
                }
            }
        }
        
        /// <summary>
        /// The setter does not check length, so a string longer than the 16 characters of the
        /// column is accepted here and only meets that limit in the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LicenceNumber", DbType="NVarChar(16)")]
        public string LicenceNumber
        {
            get
            {
                return this._LicenceNumber;
            }
            set
            {
                if ((this._LicenceNumber != value))
                {
                    this.SendPropertyChanging();
                    this._LicenceNumber = value;
                    this.SendPropertyChanged("LicenceNumber");
                }
            }
        }
        
        /// <summary>
        /// Mapped to a Bit NOT NULL column, so this property cannot carry a missing value; false is
        /// both the default and a real stored value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A", DbType="Bit NOT NULL")]
        public bool A
        {
            get
            {
                return this._A;
            }
            set
            {
                if ((this._A != value))
                {
                    this.SendPropertyChanging();
                    this._A = value;
                    this.SendPropertyChanged("A");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B", DbType="Bit NOT NULL")]
        public bool B
        {
            get
            {
                return this._B;
            }
            set
            {
                if ((this._B != value))
                {
                    this.SendPropertyChanging();
                    this._B = value;
                    this.SendPropertyChanged("B");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E", DbType="Bit NOT NULL")]
        public bool E
        {
            get
            {
                return this._E;
            }
            set
            {
                if ((this._E != value))
                {
                    this.SendPropertyChanging();
                    this._E = value;
                    this.SendPropertyChanged("E");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F", DbType="Bit NOT NULL")]
        public bool F
        {
            get
            {
                return this._F;
            }
            set
            {
                if ((this._F != value))
                {
                    this.SendPropertyChanging();
                    this._F = value;
                    this.SendPropertyChanged("F");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> DeliveryDate
        {
            get
            {
                return this._DeliveryDate;
            }
            set
            {
                // The comparison is lifted over nullables: null against null is equal and raises
                // nothing, while null against a date, or two different dates, counts as a change.
                if ((this._DeliveryDate != value))
                {
                    this.SendPropertyChanging();
                    this._DeliveryDate = value;
                    this.SendPropertyChanged("DeliveryDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LicenceIssuingNation", DbType="TinyInt")]
        public System.Nullable<byte> LicenceIssuingNation
        {
            get
            {
                return this._LicenceIssuingNation;
            }
            set
            {
                // For example, changing the value from null to 0 counts as a change and raises
                // both events, while assigning 0 again when 0 is already stored raises none.
                if ((this._LicenceIssuingNation != value))
                {
                    this.SendPropertyChanging();
                    this._LicenceIssuingNation = value;
                    this.SendPropertyChanged("LicenceIssuingNation");
                }
            }
        }
        
        /// <summary>
        /// Like LicenceNumber, this is nullable text whose limit, 36 characters here, is not
        /// checked by the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LicenceIssuingAuthority", DbType="NVarChar(36)")]
        public string LicenceIssuingAuthority
        {
            get
            {
                return this._LicenceIssuingAuthority;
            }
            set
            {
                if ((this._LicenceIssuingAuthority != value))
                {
                    this.SendPropertyChanging();
                    this._LicenceIssuingAuthority = value;
                    this.SendPropertyChanged("LicenceIssuingAuthority");
                }
            }
        }
        
        /// <summary>
        /// The column is mapped as ordinary data without IsVersion, so nothing in this class fills
        /// it; it holds whatever the caller or the loaded row supplies.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditTimeStamp", DbType="DateTime")]
        public System.Nullable<System.DateTime> AuditTimeStamp
        {
            get
            {
                return this._AuditTimeStamp;
            }
            set
            {
                if ((this._AuditTimeStamp != value))
                {
                    this.SendPropertyChanging();
                    this._AuditTimeStamp = value;
                    this.SendPropertyChanged("AuditTimeStamp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B1", DbType="Bit")]
        public System.Nullable<bool> B1
        {
            get
            {
                return this._B1;
            }
            set
            {
                // With bool? the lifted inequality treats null and false as different, so moving
                // from null to false raises both events even though neither is true.
                if ((this._B1 != value))
                {
                    this.SendPropertyChanging();
                    this._B1 = value;
                    this.SendPropertyChanged("B1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BE", DbType="Bit")]
        public System.Nullable<bool> BE
        {
            get
            {
                return this._BE;
            }
            set
            {
                if ((this._BE != value))
                {
                    this.SendPropertyChanging();
                    this._BE = value;
                    this.SendPropertyChanged("BE");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C", DbType="Bit")]
        public System.Nullable<bool> C
        {
            get
            {
                return this._C;
            }
            set
            {
                // Same pattern as the other nullable bit properties: events fire only when the
                // stored null, true or false actually changes.
                if ((this._C != value))
                {
                    this.SendPropertyChanging();
                    this._C = value;
                    this.SendPropertyChanged("C");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C01", DbType="Bit")]
        public System.Nullable<bool> C01
        {
            get
            {
                return this._C01;
            }
            set
            {
                if ((this._C01 != value))
                {
                    this.SendPropertyChanging();
                    this._C01 = value;
                    this.SendPropertyChanged("C01");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C1E", DbType="Bit")]
        public System.Nullable<bool> C1E
        {
            get
            {
                return this._C1E;
            }
            set
            {
                if ((this._C1E != value))
                {
                    this.SendPropertyChanging();
                    this._C1E = value;
                    this.SendPropertyChanged("C1E");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CE", DbType="Bit")]
        public System.Nullable<bool> CE
        {
            get
            {
                return this._CE;
            }
            set
            {
                // As in every setter here, the field is written only between the two events, never
                // outside them.
                if ((this._CE != value))
                {
                    this.SendPropertyChanging();
                    this._CE = value;
                    this.SendPropertyChanged("CE");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D", DbType="Bit")]
        public System.Nullable<bool> D
        {
            get
            {
                return this._D;
            }
            set
            {
                if ((this._D != value))
                {
                    this.SendPropertyChanging();
                    this._D = value;
                    this.SendPropertyChanged("D");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D1", DbType="Bit")]
        public System.Nullable<bool> D1
        {
            get
            {
                return this._D1;
            }
            set
            {
                if ((this._D1 != value))
                {
                    this.SendPropertyChanging();
                    this._D1 = value;
                    this.SendPropertyChanged("D1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D1E", DbType="Bit")]
        public System.Nullable<bool> D1E
        {
            get
            {
                return this._D1E;
            }
            set
            {
                // Assigning null over null is no change, so clearing an already cleared value
                // raises nothing.
                if ((this._D1E != value))
                {
                    this.SendPropertyChanging();
                    this._D1E = value;
                    this.SendPropertyChanged("D1E");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DE", DbType="Bit")]
        public System.Nullable<bool> DE
        {
            get
            {
                return this._DE;
            }
            set
            {
                if ((this._DE != value))
                {
                    this.SendPropertyChanging();
                    this._DE = value;
                    this.SendPropertyChanged("DE");
                }
            }
        }
        
        /// <summary>
        /// Raised with the shared args from every setter just before a field changes.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after a field changes, carrying the name of the property that was set.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected and virtual, so a derived class can hook or replace the notification; with no
        /// subscribers the call does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing event, each call allocates new arguments so that the
                // property name reaches listeners.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
