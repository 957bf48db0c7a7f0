using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Sinistre (table R_Sinisters) ; seule la clé est lue ici (documents de réparation rattachés).
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.R_Sinisters")]
    public class R_Sinister : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_RS;

        public R_Sinister()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_RS", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_RS
        {
            get
            {
                return this._PK_RS;
            }
            set
            {
                if ((this._PK_RS != value))
                {
                    this.SendPropertyChanging();
                    this._PK_RS = value;
                    this.SendPropertyChanged("PK_RS");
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
