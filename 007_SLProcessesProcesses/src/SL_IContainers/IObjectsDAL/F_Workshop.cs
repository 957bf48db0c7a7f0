using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Atelier du parc (table F_Workshop) : nom, abréviation, référence, responsable et magasin rattaché.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.F_Workshop")]
    public class F_Workshop : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_FW;
        private string _Name;
        private string _Abbreviation;
        private string _Reference;
        private string _Comment;
        private string _ID_FP_Manager;
        private string _ID_F_Store;
        private bool _Inactive;
        private bool _OperationDurationHCC;
        private string _PathDatasImport;

        public F_Workshop()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_FW", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_FW
        {
            get
            {
                return this._PK_FW;
            }
            set
            {
                if ((this._PK_FW != value))
                {
                    this.SendPropertyChanging();
                    this._PK_FW = value;
                    this.SendPropertyChanged("PK_FW");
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_F_Store", DbType = "VarChar(36)")]
        public string ID_F_Store
        {
            get
            {
                return this._ID_F_Store;
            }
            set
            {
                if ((this._ID_F_Store != value))
                {
                    this.SendPropertyChanging();
                    this._ID_F_Store = value;
                    this.SendPropertyChanged("ID_F_Store");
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OperationDurationHCC", DbType = "Bit NOT NULL")]
        public bool OperationDurationHCC
        {
            get
            {
                return this._OperationDurationHCC;
            }
            set
            {
                if ((this._OperationDurationHCC != value))
                {
                    this.SendPropertyChanging();
                    this._OperationDurationHCC = value;
                    this.SendPropertyChanged("OperationDurationHCC");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PathDatasImport", DbType = "NVarChar(260)")]
        public string PathDatasImport
        {
            get
            {
                return this._PathDatasImport;
            }
            set
            {
                if ((this._PathDatasImport != value))
                {
                    this.SendPropertyChanging();
                    this._PathDatasImport = value;
                    this.SendPropertyChanged("PathDatasImport");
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
