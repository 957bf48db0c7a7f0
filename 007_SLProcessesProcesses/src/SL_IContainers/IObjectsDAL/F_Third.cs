using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Tiers du parc (table F_Third), lu ici par sa référence.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.F_Third")]
    public class F_Third : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_FT;
        private string _Reference;

        public F_Third()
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Reference", DbType = "NVarChar(50)")]
        public string Reference
        {
            get
            {
                return this._Reference;
            }
            set
            {
                if ((this._Reference != value))
                {
                    this.SendPropertyChanging();
                    this._Reference = value;
                    this.SendPropertyChanged("Reference");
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
