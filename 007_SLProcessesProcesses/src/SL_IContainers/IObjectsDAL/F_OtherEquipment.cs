using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Matériel divers (table F_OtherEquipment) ; colonnes lues et écrites par les traitements du parc.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.F_OtherEquipment")]
    public class F_OtherEquipment : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_OM;
        private string _Name;
        private string _IdentifiantParc;
        private DateTime? _Acquisistion;
        private DateTime? _LeaveDate;
        private int? _UsingHour;
        private DateTime? _AuditTimeStamp;

        public F_OtherEquipment()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_OM", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_OM
        {
            get
            {
                return this._PK_OM;
            }
            set
            {
                if ((this._PK_OM != value))
                {
                    this.SendPropertyChanging();
                    this._PK_OM = value;
                    this.SendPropertyChanged("PK_OM");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "NVarChar(200)")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if ((this._Name != value))
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdentifiantParc", DbType = "NVarChar(20)")]
        public string IdentifiantParc
        {
            get
            {
                return this._IdentifiantParc;
            }
            set
            {
                if ((this._IdentifiantParc != value))
                {
                    this.SendPropertyChanging();
                    this._IdentifiantParc = value;
                    this.SendPropertyChanged("IdentifiantParc");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Acquisistion", DbType = "DateTime")]
        public DateTime? Acquisistion
        {
            get
            {
                return this._Acquisistion;
            }
            set
            {
                if ((this._Acquisistion != value))
                {
                    this.SendPropertyChanging();
                    this._Acquisistion = value;
                    this.SendPropertyChanged("Acquisistion");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LeaveDate", DbType = "DateTime")]
        public DateTime? LeaveDate
        {
            get
            {
                return this._LeaveDate;
            }
            set
            {
                if ((this._LeaveDate != value))
                {
                    this.SendPropertyChanging();
                    this._LeaveDate = value;
                    this.SendPropertyChanged("LeaveDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UsingHour", DbType = "Int")]
        public int? UsingHour
        {
            get
            {
                return this._UsingHour;
            }
            set
            {
                if ((this._UsingHour != value))
                {
                    this.SendPropertyChanging();
                    this._UsingHour = value;
                    this.SendPropertyChanged("UsingHour");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AuditTimeStamp", DbType = "DateTime")]
        public DateTime? AuditTimeStamp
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
