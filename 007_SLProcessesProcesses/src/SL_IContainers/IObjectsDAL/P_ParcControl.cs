using System;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    /// <summary>
    /// Contrôle réglementaire du parc (table P_ParcControl), colonnes lues par les traitements du parc.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.P_ParcControl")]
    public class P_ParcControl : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _PK_PC;
        private string _Code;
        private string _Label;
        private byte? _ControlTargetType;
        private byte? _AlertType;
        private int? _AlertDaysBefore;
        private int? _AlertKmBefore;
        private int? _AlertHrBefore;

        public P_ParcControl()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PK_PC", DbType = "VarChar(36) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string PK_PC
        {
            get
            {
                return this._PK_PC;
            }
            set
            {
                if ((this._PK_PC != value))
                {
                    this.SendPropertyChanging();
                    this._PK_PC = value;
                    this.SendPropertyChanged("PK_PC");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Code", DbType = "NVarChar(50)")]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                if ((this._Code != value))
                {
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged("Code");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Label", DbType = "NVarChar(200)")]
        public string Label
        {
            get
            {
                return this._Label;
            }
            set
            {
                if ((this._Label != value))
                {
                    this.SendPropertyChanging();
                    this._Label = value;
                    this.SendPropertyChanged("Label");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ControlTargetType", DbType = "TinyInt")]
        public byte? ControlTargetType
        {
            get
            {
                return this._ControlTargetType;
            }
            set
            {
                if ((this._ControlTargetType != value))
                {
                    this.SendPropertyChanging();
                    this._ControlTargetType = value;
                    this.SendPropertyChanged("ControlTargetType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AlertType", DbType = "TinyInt")]
        public byte? AlertType
        {
            get
            {
                return this._AlertType;
            }
            set
            {
                if ((this._AlertType != value))
                {
                    this.SendPropertyChanging();
                    this._AlertType = value;
                    this.SendPropertyChanged("AlertType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AlertDaysBefore", DbType = "Int")]
        public int? AlertDaysBefore
        {
            get
            {
                return this._AlertDaysBefore;
            }
            set
            {
                if ((this._AlertDaysBefore != value))
                {
                    this.SendPropertyChanging();
                    this._AlertDaysBefore = value;
                    this.SendPropertyChanged("AlertDaysBefore");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AlertKmBefore", DbType = "Int")]
        public int? AlertKmBefore
        {
            get
            {
                return this._AlertKmBefore;
            }
            set
            {
                if ((this._AlertKmBefore != value))
                {
                    this.SendPropertyChanging();
                    this._AlertKmBefore = value;
                    this.SendPropertyChanged("AlertKmBefore");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AlertHrBefore", DbType = "Int")]
        public int? AlertHrBefore
        {
            get
            {
                return this._AlertHrBefore;
            }
            set
            {
                if ((this._AlertHrBefore != value))
                {
                    this.SendPropertyChanging();
                    this._AlertHrBefore = value;
                    this.SendPropertyChanged("AlertHrBefore");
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
