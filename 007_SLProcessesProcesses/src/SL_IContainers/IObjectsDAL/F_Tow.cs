using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Remorque du parc (table F_Tow), colonnes lues et écrites par les traitements du parc.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.F_Tow")]
    public class F_Tow : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_FT;
        private string _VRN;
        private string _ID_FE_Enterprise;
        private string _ID_GrayCard;
        private string _ID_Financing;
        private DateTime? _EntryDate;
        private DateTime? _LeaveDate;
        private DateTime? _OldVRNDate;
        private int? _MaxLengthCharge;
        private DateTime? _AuditTimeStamp;
        private string _Code;
        private string _OldVrn;
        private string _IdentifiantParc;
        private string _BoardComputerId;
        private int? _OdometerKm;

        public F_Tow()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_FT", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_FT
        {
            get
            {
                return this._PK_FT;
            }
            set
            {
                if ((this._PK_FT != value))
                {
                    this.SendPropertyChanging();
                    this._PK_FT = value;
                    this.SendPropertyChanged("PK_FT");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VRN", DbType = "NVarChar(50)")]
        public string VRN
        {
            get
            {
                return this._VRN;
            }
            set
            {
                if ((this._VRN != value))
                {
                    this.SendPropertyChanging();
                    this._VRN = value;
                    this.SendPropertyChanged("VRN");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_FE_Enterprise", DbType = "VarChar(36)")]
        public string ID_FE_Enterprise
        {
            get
            {
                return this._ID_FE_Enterprise;
            }
            set
            {
                if ((this._ID_FE_Enterprise != value))
                {
                    this.SendPropertyChanging();
                    this._ID_FE_Enterprise = value;
                    this.SendPropertyChanged("ID_FE_Enterprise");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_GrayCard", DbType = "VarChar(36)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_Financing", DbType = "VarChar(36)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EntryDate", DbType = "DateTime")]
        public DateTime? EntryDate
        {
            get
            {
                return this._EntryDate;
            }
            set
            {
                if ((this._EntryDate != value))
                {
                    this.SendPropertyChanging();
                    this._EntryDate = value;
                    this.SendPropertyChanged("EntryDate");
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OldVRNDate", DbType = "DateTime")]
        public DateTime? OldVRNDate
        {
            get
            {
                return this._OldVRNDate;
            }
            set
            {
                if ((this._OldVRNDate != value))
                {
                    this.SendPropertyChanging();
                    this._OldVRNDate = value;
                    this.SendPropertyChanged("OldVRNDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaxLengthCharge", DbType = "Int")]
        public int? MaxLengthCharge
        {
            get
            {
                return this._MaxLengthCharge;
            }
            set
            {
                if ((this._MaxLengthCharge != value))
                {
                    this.SendPropertyChanging();
                    this._MaxLengthCharge = value;
                    this.SendPropertyChanged("MaxLengthCharge");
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Code", DbType = "NVarChar(20)")]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                if ((this._Code != value))
                {
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged("Code");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OldVrn", DbType = "NVarChar(50)")]
        public string OldVrn
        {
            get
            {
                return this._OldVrn;
            }
            set
            {
                if ((this._OldVrn != value))
                {
                    this.SendPropertyChanging();
                    this._OldVrn = value;
                    this.SendPropertyChanged("OldVrn");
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OdometerKm", DbType = "Int")]
        public int? OdometerKm
        {
            get
            {
                return this._OdometerKm;
            }
            set
            {
                if ((this._OdometerKm != value))
                {
                    this.SendPropertyChanging();
                    this._OdometerKm = value;
                    this.SendPropertyChanged("OdometerKm");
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
