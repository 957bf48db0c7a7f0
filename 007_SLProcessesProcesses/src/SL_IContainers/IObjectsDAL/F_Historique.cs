using System;
using System.ComponentModel;
using System.Data.Linq;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Historique des éléments du parc (table F_Historique) : une ligne par état daté d'un élément
    /// (ID_Element), indLast marquant la dernière ; lu seulement (disponibilité des pneus).
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.F_Historique")]
    public class F_Historique : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _ID_Element;
        private DateTime? _DateHisto;
        private int _indLast;
        private EntityRef<QualaZo.IObjectsDAL.F_Tire> _F_Tire;

        public F_Historique()
        {
            this._F_Tire = default(EntityRef<QualaZo.IObjectsDAL.F_Tire>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_Element", DbType = "VarChar(36)", IsPrimaryKey = true)]
        public string ID_Element
        {
            get
            {
                return this._ID_Element;
            }
            set
            {
                if ((this._ID_Element != value))
                {
                    this.SendPropertyChanging();
                    this._ID_Element = value;
                    this.SendPropertyChanged("ID_Element");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateHisto", DbType = "DateTime", IsPrimaryKey = true)]
        public DateTime? DateHisto
        {
            get
            {
                return this._DateHisto;
            }
            set
            {
                if ((this._DateHisto != value))
                {
                    this.SendPropertyChanging();
                    this._DateHisto = value;
                    this.SendPropertyChanged("DateHisto");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_indLast", DbType = "Int NOT NULL")]
        public int indLast
        {
            get
            {
                return this._indLast;
            }
            set
            {
                if ((this._indLast != value))
                {
                    this.SendPropertyChanging();
                    this._indLast = value;
                    this.SendPropertyChanged("indLast");
                }
            }
        }

        /// <summary>
        /// Pneu de l'élément (F_Tire.PK_FTI = ID_Element).
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "F_Tire_F_Historique", Storage = "_F_Tire", ThisKey = "ID_Element", OtherKey = "PK_FTI", IsForeignKey = true)]
        public QualaZo.IObjectsDAL.F_Tire F_Tire
        {
            get
            {
                return this._F_Tire.Entity;
            }
            set
            {
                if ((this._F_Tire.Entity != value))
                {
                    this.SendPropertyChanging();
                    this._F_Tire.Entity = value;
                    this.SendPropertyChanged("F_Tire");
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
