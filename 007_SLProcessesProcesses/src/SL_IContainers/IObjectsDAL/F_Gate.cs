using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Portique rattaché à un atelier (table F_Gate).
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.F_Gate")]
    public class F_Gate : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_FG;
        private string _ID_F_Workshop;

        public F_Gate()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_FG", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_FG
        {
            get
            {
                return this._PK_FG;
            }
            set
            {
                if ((this._PK_FG != value))
                {
                    this.SendPropertyChanging();
                    this._PK_FG = value;
                    this.SendPropertyChanged("PK_FG");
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
