using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Colonnes du parc d'une personne (table F_PersonParc), de même clé que F_Person.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.F_PersonParc")]
    public class F_PersonParc : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_FP;
        private bool _IsMechanician;
        private string _BoardComputerCardId;
        private System.Nullable<System.DateTime> _AuditTimeStamp;

        public F_PersonParc()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_FP", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_FP
        {
            get
            {
                return this._PK_FP;
            }
            set
            {
                if ((this._PK_FP != value))
                {
                    this.SendPropertyChanging();
                    this._PK_FP = value;
                    this.SendPropertyChanged("PK_FP");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsMechanician", DbType = "Bit NOT NULL")]
        public bool IsMechanician
        {
            get
            {
                return this._IsMechanician;
            }
            set
            {
                if ((this._IsMechanician != value))
                {
                    this.SendPropertyChanging();
                    this._IsMechanician = value;
                    this.SendPropertyChanged("IsMechanician");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BoardComputerCardId", DbType = "NVarChar(50)")]
        public string BoardComputerCardId
        {
            get
            {
                return this._BoardComputerCardId;
            }
            set
            {
                if ((this._BoardComputerCardId != value))
                {
                    this.SendPropertyChanging();
                    this._BoardComputerCardId = value;
                    this.SendPropertyChanged("BoardComputerCardId");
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
