using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Magasin (dépôt) du parc (table F_Store) : nom, abréviation, référence et responsable.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.F_Store")]
    public class F_Store : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_FST;
        private string _Name;
        private string _Abbreviation;
        private string _Reference;
        private string _Comment;
        private string _ID_FP_Manager;
        private bool _Inactive;

        public F_Store()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_FST", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_FST
        {
            get
            {
                return this._PK_FST;
            }
            set
            {
                if ((this._PK_FST != value))
                {
                    this.SendPropertyChanging();
                    this._PK_FST = value;
                    this.SendPropertyChanged("PK_FST");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "NVarChar(100)")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if ((this._Name != value))
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Abbreviation", DbType = "NVarChar(10)")]
        public string Abbreviation
        {
            get
            {
                return this._Abbreviation;
            }
            set
            {
                if ((this._Abbreviation != value))
                {
                    this.SendPropertyChanging();
                    this._Abbreviation = value;
                    this.SendPropertyChanged("Abbreviation");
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "NVarChar(MAX)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_FP_Manager", DbType = "VarChar(36)")]
        public string ID_FP_Manager
        {
            get
            {
                return this._ID_FP_Manager;
            }
            set
            {
                if ((this._ID_FP_Manager != value))
                {
                    this.SendPropertyChanging();
                    this._ID_FP_Manager = value;
                    this.SendPropertyChanged("ID_FP_Manager");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Inactive", DbType = "Bit NOT NULL")]
        public bool Inactive
        {
            get
            {
                return this._Inactive;
            }
            set
            {
                if ((this._Inactive != value))
                {
                    this.SendPropertyChanging();
                    this._Inactive = value;
                    this.SendPropertyChanged("Inactive");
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
