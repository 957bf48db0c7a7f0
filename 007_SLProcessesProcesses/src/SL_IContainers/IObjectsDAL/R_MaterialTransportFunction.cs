using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Fonction de transport d'un matériel rattachée à un atelier (ID_F_Workshop).
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.R_MaterialTransportFunction")]
    public class R_MaterialTransportFunction : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_RMTF;
        private string _ID_F_Workshop;

        public R_MaterialTransportFunction()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_RMTF", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_RMTF
        {
            get
            {
                return this._PK_RMTF;
            }
            set
            {
                if ((this._PK_RMTF != value))
                {
                    this.SendPropertyChanging();
                    this._PK_RMTF = value;
                    this.SendPropertyChanged("PK_RMTF");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_F_Workshop", DbType = "VarChar(36)")]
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
