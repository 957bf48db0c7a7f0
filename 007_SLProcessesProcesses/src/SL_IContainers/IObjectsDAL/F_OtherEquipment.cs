using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Matériel divers (table F_OtherEquipment) ; seule la clé est lue ici (documents rattachés).
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.F_OtherEquipment")]
    public class F_OtherEquipment : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_OM;

        public F_OtherEquipment()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_OM", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_OM
        {
            get
            {
                return this._PK_OM;
            }
            set
            {
                if ((this._PK_OM != value))
                {
                    this.SendPropertyChanging();
                    this._PK_OM = value;
                    this.SendPropertyChanged("PK_OM");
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
