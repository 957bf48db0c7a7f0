using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Ordre de réparation (table F_RepairOrder), colonnes lues et écrites par les traitements du parc.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.F_RepairOrder")]
    public class F_RepairOrder : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_RO;
        private string _ID_F_Store;

        public F_RepairOrder()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_RO", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_RO
        {
            get
            {
                return this._PK_RO;
            }
            set
            {
                if ((this._PK_RO != value))
                {
                    this.SendPropertyChanging();
                    this._PK_RO = value;
                    this.SendPropertyChanged("PK_RO");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_F_Store", DbType = "VarChar(36)")]
        public string ID_F_Store
        {
            get
            {
                return this._ID_F_Store;
            }
            set
            {
                if ((this._ID_F_Store != value))
                {
                    this.SendPropertyChanging();
                    this._ID_F_Store = value;
                    this.SendPropertyChanged("ID_F_Store");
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
