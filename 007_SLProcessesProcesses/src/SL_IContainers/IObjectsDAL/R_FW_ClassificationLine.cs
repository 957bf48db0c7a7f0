using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Ligne de classement d'un atelier (ID_F_Workshop).
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.R_FW_ClassificationLine")]
    public class R_FW_ClassificationLine : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_RFWCL;
        private string _ID_F_Workshop;

        public R_FW_ClassificationLine()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_RFWCL", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_RFWCL
        {
            get
            {
                return this._PK_RFWCL;
            }
            set
            {
                if ((this._PK_RFWCL != value))
                {
                    this.SendPropertyChanging();
                    this._PK_RFWCL = value;
                    this.SendPropertyChanged("PK_RFWCL");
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
