using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Passage d'un véhicule à un portique (table R_GateLine).
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.R_GateLine")]
    public class R_GateLine : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_RGL;
        private string _ID_Vehicle;
        private DateTime? _ExitDate;
        private double? _OdometerValue;

        public R_GateLine()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_RGL", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_RGL
        {
            get
            {
                return this._PK_RGL;
            }
            set
            {
                if ((this._PK_RGL != value))
                {
                    this.SendPropertyChanging();
                    this._PK_RGL = value;
                    this.SendPropertyChanged("PK_RGL");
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExitDate", DbType = "DateTime")]
        public DateTime? ExitDate
        {
            get
            {
                return this._ExitDate;
            }
            set
            {
                if ((this._ExitDate != value))
                {
                    this.SendPropertyChanging();
                    this._ExitDate = value;
                    this.SendPropertyChanged("ExitDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OdometerValue", DbType = "Float")]
        public double? OdometerValue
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
