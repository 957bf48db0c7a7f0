/*
 * Maps rows of table dbo.P_MappingIdentifier for LINQ to SQL, with the mapped fields described by
 * the comments beside them. Each mapped setter first compares the new value with the stored one.
 * Only when they differ does it raise PropertyChanging, store the value, and then raise
 * PropertyChanged with the property's name, which is the pattern a DataContext relies on to record
 * an entity's original values before an edit. ListRMapping is an unmapped list of R_Mapping items
 * that the caller fills and reads itself. Nothing in the class loads or saves data; a DataContext
 * or the caller does that.
 */
namespace SL_IContainers.IObjectsDAL
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using QualaZo.IObjectsDAL;

    [Table(Name = "dbo.P_MappingIdentifier")]
    public class P_MappingIdentifier : INotifyPropertyChanging, INotifyPropertyChanged
    {
        // identité
        private int _PK_MI;

        //type de donnée concernée
        private Nullable<int> _ID_DataType;

        // identifiant type de données
        private Nullable<int> _ID_DataField;

        // identifiant externe (donnée absente du type ID_DataType)
        private Nullable<int> _ID_DataField_External;

        // mapping automatique ou sur validation
        private Nullable<bool> _IsAutomatic;

        // processus d'application
        private Nullable<int> _ID_Software;
        
        // création automatique source
        private Nullable<bool> _AutoCreateSource;

        // création automatique target
        private Nullable<bool> _AutoCreateTarget;

        /// <summary>
        /// The parameterless constructor leaves every nullable column null, PK_MI at 0 and
        /// ListRMapping null.
        /// </summary>
        public P_MappingIdentifier()
        {
        }

        /// <summary>
        /// PK_MI is an identity column generated by the database. Because of IsDbGenerated and
        /// AutoSync.OnInsert, LINQ to SQL reads the new key back into this object after an insert,
        /// so the key only matches the stored row once the insert has happened.
        /// </summary>
        [Column(Storage = "_PK_MI", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PK_MI
        {
            get
            {
                return this._PK_MI;
            }
            set
            {
                if ((this._PK_MI != value))
                {
                    // PropertyChanging must fire before the assignment so that change-tracking
                    // listeners can still capture the old value. If these two steps were swapped,
                    // listeners would record the new value as the original.
                    this.SendPropertyChanging();
                    this._PK_MI = value;
                    this.SendPropertyChanged("PK_MI");
                }
            }
        }

        [Column(Storage = "_ID_DataType", DbType = "Int")]
        public Nullable<int> ID_DataType
        {
            get
            {
                return this._ID_DataType;
            }
            set
            {
                // The lifted != on Nullable<int> treats two nulls as equal and treats null as
                // different from any number. Setting null twice therefore raises nothing, while
                // changing 5 to null raises both events.
                if ((this._ID_DataType != value))
                {
                    this.SendPropertyChanging();
                    this._ID_DataType = value;
                    this.SendPropertyChanged("ID_DataType");
                }
            }
        }

        [Column(Storage = "_ID_DataField", DbType = "Int")]
        public Nullable<int> ID_DataField
        {
            get
            {
                return this._ID_DataField;
            }
            set
            {
                if ((this._ID_DataField != value))
                {
                    this.SendPropertyChanging();
                    this._ID_DataField = value;
                    this.SendPropertyChanged("ID_DataField");
                }
            }
        }

        [Column(Storage = "_ID_DataField_External", DbType = "Int")]
        public Nullable<int> ID_DataField_External
        {
            get
            {
                return this._ID_DataField_External;
            }
            set
            {
                if ((this._ID_DataField_External != value))
                {
                    this.SendPropertyChanging();
                    this._ID_DataField_External = value;
                    this.SendPropertyChanged("ID_DataField_External");
                }
            }
        }

        [Column(Storage = "_IsAutomatic", DbType = "Bit")]
        public Nullable<bool> IsAutomatic
        {
            get
            {
                return this._IsAutomatic;
            }
            set
            {
                if ((this._IsAutomatic != value))
                {
                    this.SendPropertyChanging();
                    this._IsAutomatic = value;
                    this.SendPropertyChanged("IsAutomatic");
                }
            }
        }

        [Column(Storage = "_ID_Software", DbType = "Int")]
        public Nullable<int> ID_Software
        {
            get
            {
                return this._ID_Software;
            }
            set
            {
                if ((this._ID_Software != value))
                {
                    this.SendPropertyChanging();
                    this._ID_Software = value;
                    this.SendPropertyChanged("ID_Software");
                }
            }
        }

        [Column(Storage = "_AutoCreateSource", DbType = "Bit")]
        public Nullable<bool> AutoCreateSource
        {
            get
            {
                return this._AutoCreateSource;
            }
            set
            {
                if ((this._AutoCreateSource != value))
                {
                    this.SendPropertyChanging();
                    this._AutoCreateSource = value;
                    this.SendPropertyChanged("AutoCreateSource");
                }
            }
        }

        [Column(Storage = "_AutoCreateTarget", DbType = "Bit")]
        public Nullable<bool> AutoCreateTarget
        {
            get
            {
                return this._AutoCreateTarget;
            }
            set
            {
                if ((this._AutoCreateTarget != value))
                {
                    this.SendPropertyChanging();
                    this._AutoCreateTarget = value;
                    this.SendPropertyChanged("AutoCreateTarget");
                }
            }
        } 
        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// event, so handlers are not told which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// This property has no Column attribute, so LINQ to SQL neither loads nor saves it, and it
        /// starts as null. Setting it raises no change events.
        /// </summary>
        public List<R_Mapping> ListRMapping
        {
            get { return _ListRMapping; }
            set { _ListRMapping = value; }
        }
        private List<R_Mapping> _ListRMapping = null;

        #region INotified Property
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Both notification methods are protected and virtual so a subclass can hook or replace
        /// them, and each does nothing when no handler is attached.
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
        #endregion
    }
}
