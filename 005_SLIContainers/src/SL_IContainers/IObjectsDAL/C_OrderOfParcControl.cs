/*
 * Maps rows of the dbo.C_OrderOfParcControl table to objects through LINQ to SQL attributes, with
 * PK_COOPC as the primary key and three other string columns. Every property setter follows the
 * same sequence: compare with the stored value, raise PropertyChanging, store the new value, then
 * raise PropertyChanged with the property name. A DataContext or a bound UI can therefore watch
 * edits as they happen. Assigning a value equal to the stored one raises nothing.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    [Table(Name = "dbo.C_OrderOfParcControl")]
    public class C_OrderOfParcControl : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// A changing notification never carries a property name, so one shared instance with an
        /// empty name serves every setter and saves an allocation per assignment.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private string _ID_RepairOrder;
        
        private string _ID_ParcControl;
        
        private string _PK_COOPC;
        
        private string _ID_F_Store;
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        public C_OrderOfParcControl()
        {
        }

        /// <summary>
        /// CanBeNull=false marks the column as required in the mapping, but the setter does not
        /// check for null itself.
        /// </summary>
        [Column(Storage = "_ID_RepairOrder", DbType = "VarChar(36) NOT NULL", CanBeNull = false)]
        public string ID_RepairOrder
        {
            get
            {
                return this._ID_RepairOrder;
            }
            set
            {
                // String inequality compares contents, so assigning a different string object with
                // the same text leaves the field and both events untouched.
                if ((this._ID_RepairOrder != value))
                {
                    // Changing is raised before the field is written so listeners can still read
                    // the old value, which a change tracker needs to keep the original.
                    this.SendPropertyChanging();
                    this._ID_RepairOrder = value;
                    this.SendPropertyChanged("ID_RepairOrder");
                }
            }
        }
        
        [Column(Storage="_ID_ParcControl", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
        public string ID_ParcControl
        {
            get
            {
                return this._ID_ParcControl;
            }
            set
            {
                if ((this._ID_ParcControl != value))
                {
                    this.SendPropertyChanging();
                    this._ID_ParcControl = value;
                    this.SendPropertyChanged("ID_ParcControl");
                }
            }
        }
        
        /// <summary>
        /// IsPrimaryKey makes this column the row identity in the mapping; the setter does not
        /// reject null or empty keys.
        /// </summary>
        [Column(Storage="_PK_COOPC", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string PK_COOPC
        {
            get
            {
                return this._PK_COOPC;
            }
            set
            {
                if ((this._PK_COOPC != value))
                {
                    this.SendPropertyChanging();
                    this._PK_COOPC = value;
                    this.SendPropertyChanged("PK_COOPC");
                }
            }
        }
        
        /// <summary>
        /// No CanBeNull is given, so this string column maps as nullable, matching its bare
        /// VarChar(36) type.
        /// </summary>
        [Column(Storage="_ID_F_Store", DbType="VarChar(36)")]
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
        
        /// <summary>
        /// Virtual so a derived class can change how every setter notifies. With no subscribers the
        /// event is null and nothing is raised.
        /// </summary>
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
