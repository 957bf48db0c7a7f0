using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Lien entre un magasin (ID_F_Store) et un atelier (ID_F_Workshop).
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.R_FST_FW")]
    public class R_FST_FW : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_RFSTFW;
        private string _ID_F_Store;
        private string _ID_F_Workshop;

        public R_FST_FW()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_RFSTFW", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_RFSTFW
        {
            get
            {
                return this._PK_RFSTFW;
            }
            set
            {
                if ((this._PK_RFSTFW != value))
                {
                    this.SendPropertyChanging();
                    this._PK_RFSTFW = value;
                    this.SendPropertyChanged("PK_RFSTFW");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_F_Store", DbType = "VarChar(36) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_F_Workshop", DbType = "VarChar(36) NOT NULL", CanBeNull = false)]
        public string ID_F_Workshop
        {
            get
            {
                return this._ID_F_Workshop;
            }
            set
            {
                if ((this._ID_F_Workshop != value))
                {
                    this.SendPropertyChanging();
                    this._ID_F_Workshop = value;
                    this.SendPropertyChanged("ID_F_Workshop");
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
