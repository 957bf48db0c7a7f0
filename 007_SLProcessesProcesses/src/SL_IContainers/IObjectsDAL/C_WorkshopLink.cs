using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Lien d'un atelier (ID_F_Workshop) vers une entreprise ou un utilisateur (ID_LINK), selon WorshopLinkType (EWorshopLinkType).
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.C_WorkshopLink")]
    public class C_WorkshopLink : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_CWL;
        private string _ID_F_Workshop;
        private string _ID_LINK;
        private byte _WorshopLinkType;

        public C_WorkshopLink()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_CWL", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_CWL
        {
            get
            {
                return this._PK_CWL;
            }
            set
            {
                if ((this._PK_CWL != value))
                {
                    this.SendPropertyChanging();
                    this._PK_CWL = value;
                    this.SendPropertyChanged("PK_CWL");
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_LINK", DbType = "VarChar(36) NOT NULL", CanBeNull = false)]
        public string ID_LINK
        {
            get
            {
                return this._ID_LINK;
            }
            set
            {
                if ((this._ID_LINK != value))
                {
                    this.SendPropertyChanging();
                    this._ID_LINK = value;
                    this.SendPropertyChanged("ID_LINK");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WorshopLinkType", DbType = "TinyInt NOT NULL")]
        public byte WorshopLinkType
        {
            get
            {
                return this._WorshopLinkType;
            }
            set
            {
                if ((this._WorshopLinkType != value))
                {
                    this.SendPropertyChanging();
                    this._WorshopLinkType = value;
                    this.SendPropertyChanged("WorshopLinkType");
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
