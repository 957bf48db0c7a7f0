using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Ligne de prise de carburant d'un véhicule (table R_FuelLine).
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.R_FuelLine")]
    public class R_FuelLine : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_RFL;
        private string _ID_Vehicle;
        private DateTime? _TakingTime;
        private int? _OdometerValue;
        private int? _ProductCode;
        private bool? _Refueling;

        public R_FuelLine()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_RFL", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_RFL
        {
            get
            {
                return this._PK_RFL;
            }
            set
            {
                if ((this._PK_RFL != value))
                {
                    this.SendPropertyChanging();
                    this._PK_RFL = value;
                    this.SendPropertyChanged("PK_RFL");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_Vehicle", DbType = "VarChar(36)")]
        public string ID_Vehicle
        {
            get
            {
                return this._ID_Vehicle;
            }
            set
            {
                if ((this._ID_Vehicle != value))
                {
                    this.SendPropertyChanging();
                    this._ID_Vehicle = value;
                    this.SendPropertyChanged("ID_Vehicle");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TakingTime", DbType = "DateTime")]
        public DateTime? TakingTime
        {
            get
            {
                return this._TakingTime;
            }
            set
            {
                if ((this._TakingTime != value))
                {
                    this.SendPropertyChanging();
                    this._TakingTime = value;
                    this.SendPropertyChanged("TakingTime");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OdometerValue", DbType = "Int")]
        public int? OdometerValue
        {
            get
            {
                return this._OdometerValue;
            }
            set
            {
                if ((this._OdometerValue != value))
                {
                    this.SendPropertyChanging();
                    this._OdometerValue = value;
                    this.SendPropertyChanged("OdometerValue");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProductCode", DbType = "Int")]
        public int? ProductCode
        {
            get
            {
                return this._ProductCode;
            }
            set
            {
                if ((this._ProductCode != value))
                {
                    this.SendPropertyChanging();
                    this._ProductCode = value;
                    this.SendPropertyChanged("ProductCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Refueling", DbType = "Bit")]
        public bool? Refueling
        {
            get
            {
                return this._Refueling;
            }
            set
            {
                if ((this._Refueling != value))
                {
                    this.SendPropertyChanging();
                    this._Refueling = value;
                    this.SendPropertyChanged("Refueling");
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
