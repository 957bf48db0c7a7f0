/*
 * Maps rows of the dbo.F_Order table through LINQ to SQL attributes, keyed by the string PK_FO and
 * carrying an order code, two nullable dates and three optional reference strings. Every setter
 * runs compare, PropertyChanging, store, PropertyChanged, so change trackers see the old value
 * before it is replaced. Each change notification names the property that changed. Assigning a
 * value equal to the stored one raises no events. Only PK_FO and CodeOrder are mapped as non-null
 * columns, and the rest accept null in the database.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
    [Table(Name = "dbo.F_Order")]
    public class F_Order : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared because the changing notification never carries a property name, so one instance
        /// serves all setters without a new allocation per call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private string _PK_FO;
        
        private string _CodeOrder;
        
        private string _ID_Third;
        
        private System.Nullable<System.DateTime> _DateOrder;
        
        private System.Nullable<System.DateTime> _AuditTimeStamp;
        
        private string _ID_Document;
        
        private string _ID_F_Store;
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        public F_Order()
        {
        }
        
        /// <summary>
        /// Primary key mapping. As with CodeOrder, the non-null rule lives only in the attribute,
        /// and the setter accepts null or empty strings.
        /// </summary>
        [Column(Storage="_PK_FO", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string PK_FO
        {
            get
            {
                return this._PK_FO;
            }
            set
            {
                if ((this._PK_FO != value))
                {
                    this.SendPropertyChanging();
                    this._PK_FO = value;
                    this.SendPropertyChanged("PK_FO");
                }
            }
        }
        
        /// <summary>
        /// Unlike the VarChar identifier columns, this is NVarChar, so the code can hold Unicode
        /// text of up to 50 characters.
        /// </summary>
        [Column(Storage="_CodeOrder", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string CodeOrder
        {
            get
            {
                return this._CodeOrder;
            }
            set
            {
                if ((this._CodeOrder != value))
                {
                    this.SendPropertyChanging();
                    this._CodeOrder = value;
                    this.SendPropertyChanged("CodeOrder");
                }
            }
        }
        
        [Column(Storage="_ID_Third", DbType="VarChar(36)")]
        public string ID_Third
        {
            get
            {
                return this._ID_Third;
            }
            set
            {
                if ((this._ID_Third != value))
                {
                    this.SendPropertyChanging();
                    this._ID_Third = value;
                    this.SendPropertyChanged("ID_Third");
                }
            }
        }
        
        /// <summary>
        /// A Nullable DateTime matches the nullable DateTime column, so a database NULL reads back
        /// as a value whose HasValue is false.
        /// </summary>
        [Column(Storage="_DateOrder", DbType="DateTime")]
        public System.Nullable<System.DateTime> DateOrder
        {
            get
            {
                return this._DateOrder;
            }
            set
            {
                // The lifted != treats null against null as equal and raises nothing, and null
                // against a date as different. Two dates differ only when their ticks differ, for
                // example 10:00:00 against 10:00:00.001, while DateTime.Kind is ignored.
                if ((this._DateOrder != value))
                {
                    this.SendPropertyChanging();
                    this._DateOrder = value;
                    this.SendPropertyChanged("DateOrder");
                }
            }
        }
        
        /// <summary>
        /// Mapped as an ordinary column with no IsVersion setting. Nothing in this class fills it
        /// in, so callers must assign it themselves.
        /// </summary>
        [Column(Storage="_AuditTimeStamp", DbType="DateTime")]
        public System.Nullable<System.DateTime> AuditTimeStamp
        {
            get
            {
                return this._AuditTimeStamp;
            }
            set
            {
                if ((this._AuditTimeStamp != value))
                {
                    this.SendPropertyChanging();
                    this._AuditTimeStamp = value;
                    this.SendPropertyChanged("AuditTimeStamp");
                }
            }
        }
        
        [Column(Storage="_ID_Document", DbType="VarChar(36)")]
        public string ID_Document
        {
            get
            {
                return this._ID_Document;
            }
            set
            {
                // Only a real change in the text triggers notifications. Replacing a null with a
                // null, or a string with an equal one, changes nothing.
                if ((this._ID_Document != value))
                {
                    this.SendPropertyChanging();
                    this._ID_Document = value;
                    this.SendPropertyChanged("ID_Document");
                }
            }
        }
        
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
        /// Every setter calls this before writing its field, so overriding it in a subclass changes
        /// the notification for all seven properties.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new args object is built per call because each one carries the specific property name.
        /// If nothing subscribes, the event is null and the call does nothing.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

//--------------------------------------------------------------------------------------------------
// eof "F_Order.cs"
//--------------------------------------------------------------------------------------------------
