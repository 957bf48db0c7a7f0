using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Remorque (table F_Tow) ; seule la clé est lue ici (documents rattachés).
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.F_Tow")]
    public class F_Tow : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_FT;

        public F_Tow()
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
