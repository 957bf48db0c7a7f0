using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Kilométrage d'un matériel sur une période (table R_PeriodKilometerData).
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.R_PeriodKilometerData")]
    public class R_PeriodKilometerData : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_PKD;
        private string _ID_Material;
        private DateTime? _EndDate;
        private int? _KilometerFinish;

        public R_PeriodKilometerData()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_PKD", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_PKD
        {
            get
            {
                return this._PK_PKD;
            }
            set
            {
                if ((this._PK_PKD != value))
                {
                    this.SendPropertyChanging();
                    this._PK_PKD = value;
                    this.SendPropertyChanged("PK_PKD");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_Material", DbType = "VarChar(36)")]
        public string ID_Material
        {
            get
            {
                return this._ID_Material;
            }
            set
            {
                if ((this._ID_Material != value))
                {
                    this.SendPropertyChanging();
                    this._ID_Material = value;
                    this.SendPropertyChanged("ID_Material");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EndDate", DbType = "DateTime")]
        public DateTime? EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                if ((this._EndDate != value))
                {
                    this.SendPropertyChanging();
                    this._EndDate = value;
                    this.SendPropertyChanged("EndDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KilometerFinish", DbType = "Int")]
        public int? KilometerFinish
        {
            get
            {
                return this._KilometerFinish;
            }
            set
            {
                if ((this._KilometerFinish != value))
                {
                    this.SendPropertyChanging();
                    this._KilometerFinish = value;
                    this.SendPropertyChanged("KilometerFinish");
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
