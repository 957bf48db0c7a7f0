using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Colonnes du parc d'un véhicule (table F_VehicleParc), de même clé que F_Vehicle; types des colonnes de même nom de
    /// SoltaRix.Objects.VehicleParc, nullables là où les appelants écrivent ou lisent null.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.F_VehicleParc")]
    public class F_VehicleParc : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_FV;
        private string _Comments;
        private string _BoardComputerId;
        private string _ID_GrayCard;
        private string _ID_Financing;
        private string _IdentifiantParc;
        private System.Nullable<int> _UsingHour;
        private byte _NbAxles;
        private System.Nullable<System.DateTime> _DateUpdateUsingHour;
        private System.Nullable<System.DateTime> _AuditTimeStamp;

        public F_VehicleParc()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_FV", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_FV
        {
            get
            {
                return this._PK_FV;
            }
            set
            {
                if ((this._PK_FV != value))
                {
                    this.SendPropertyChanging();
                    this._PK_FV = value;
                    this.SendPropertyChanged("PK_FV");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comments", DbType = "NVarChar(50)")]
        public string Comments
        {
            get
            {
                return this._Comments;
            }
            set
            {
                if ((this._Comments != value))
                {
                    this.SendPropertyChanging();
                    this._Comments = value;
                    this.SendPropertyChanged("Comments");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BoardComputerId", DbType = "NVarChar(50)")]
        public string BoardComputerId
        {
            get
            {
                return this._BoardComputerId;
            }
            set
            {
                if ((this._BoardComputerId != value))
                {
                    this.SendPropertyChanging();
                    this._BoardComputerId = value;
                    this.SendPropertyChanged("BoardComputerId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_GrayCard", DbType = "NVarChar(50)")]
        public string ID_GrayCard
        {
            get
            {
                return this._ID_GrayCard;
            }
            set
            {
                if ((this._ID_GrayCard != value))
                {
                    this.SendPropertyChanging();
                    this._ID_GrayCard = value;
                    this.SendPropertyChanged("ID_GrayCard");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_Financing", DbType = "NVarChar(50)")]
        public string ID_Financing
        {
            get
            {
                return this._ID_Financing;
            }
            set
            {
                if ((this._ID_Financing != value))
                {
                    this.SendPropertyChanging();
                    this._ID_Financing = value;
                    this.SendPropertyChanged("ID_Financing");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdentifiantParc", DbType = "NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UsingHour", DbType = "Int")]
        public System.Nullable<int> UsingHour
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NbAxles", DbType = "TinyInt NOT NULL")]
        public byte NbAxles
        {
            get
            {
                return this._NbAxles;
            }
            set
            {
                if ((this._NbAxles != value))
                {
                    this.SendPropertyChanging();
                    this._NbAxles = value;
                    this.SendPropertyChanged("NbAxles");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateUpdateUsingHour", DbType = "DateTime")]
        public System.Nullable<System.DateTime> DateUpdateUsingHour
        {
            get
            {
                return this._DateUpdateUsingHour;
            }
            set
            {
                if ((this._DateUpdateUsingHour != value))
                {
                    this.SendPropertyChanging();
                    this._DateUpdateUsingHour = value;
                    this.SendPropertyChanged("DateUpdateUsingHour");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AuditTimeStamp", DbType = "DateTime")]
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
