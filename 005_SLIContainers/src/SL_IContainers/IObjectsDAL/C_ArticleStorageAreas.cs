/*
 * Maps two SQL Server tables to LINQ to SQL entity classes, C_ArticleStorageArea and
 * C_ArticleEqualityReference. Each mapped property reads and writes a private backing field. Its
 * setter first checks whether the new value really differs from the stored one, and only then
 * raises PropertyChanging, writes the field and raises PropertyChanged with the property's name.
 * The two classes share no state: each has its own events and its own static, reused
 * changing-event argument.
 */
namespace SL_IContainers.IObjectsDAL
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.Data.Linq.SqlClient;

    [Table(Name="dbo.C_ArticleStorageAreas")]
    public class C_ArticleStorageArea : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// This one object is shared by every instance and every property, so PropertyChanging
        /// always carries an empty property name: listeners learn that the object is about to
        /// change but not which member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// These are the backing fields. The Column attributes name them as Storage, so LINQ to SQL
        /// fills them directly when it loads rows, without running the setters or raising events.
        /// </summary>
        private string _PK_CFAFSA;
        private string _ID_F_Article;
        private string _ID_F_StorageAreas;
        private string _ID_F_Store;
        public C_ArticleStorageArea()
        {
        }

        /// <summary>
        /// LINQ to SQL uses the primary key to find the row in UPDATE and DELETE statements and to
        /// keep one tracked object per key value.
        /// </summary>
        [Column(Storage="_PK_CFAFSA", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string PK_CFAFSA
        {
            get
            {
                return this._PK_CFAFSA;
            }
            set
            {
                // String != compares by value, so assigning an equal string, or null over null,
                // raises no events and marks nothing as changed.
                if (this._PK_CFAFSA != value)
                {
                    // This is raised before the field is written, so a change tracker listening to
                    // PropertyChanging can still read the old value.
                    this.SendPropertyChanging();
                    this._PK_CFAFSA = value;
                    // Listeners use this literal name to find the member, so it must be kept in
                    // step with the property if the property is renamed.
                    this.SendPropertyChanged("PK_CFAFSA");
                }
            }
        }

        [Column(Storage="_ID_F_Article", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
        public string ID_F_Article
        {
            get
            {
                return this._ID_F_Article;
            }
            set
            {
                if (this._ID_F_Article != value)
                {
                    this.SendPropertyChanging();
                    this._ID_F_Article = value;
                    this.SendPropertyChanged("ID_F_Article");
                }
            }
        }

        [Column(Storage="_ID_F_StorageAreas", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
        public string ID_F_StorageAreas
        {
            get
            {
                return this._ID_F_StorageAreas;
            }
            set
            {
                if (this._ID_F_StorageAreas != value)
                {
                    this.SendPropertyChanging();
                    this._ID_F_StorageAreas = value;
                    this.SendPropertyChanged("ID_F_StorageAreas");
                }
            }
        }

        /// <summary>
        /// Unlike the three columns above, ID_F_Store has neither NOT NULL nor CanBeNull=false, so
        /// null is a valid stored value.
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
                if (this._ID_F_Store != value)
                {
                    this.SendPropertyChanging();
                    this._ID_F_Store = value;
                    this.SendPropertyChanged("ID_F_Store");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The method is virtual; an override that skips the base call silences PropertyChanged for
        /// every property of this class.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
    }

    /// <summary>
    /// This class follows the same change-notification scheme as C_ArticleStorageArea, but only its
    /// key is required and it also maps a nullable timestamp.
    /// </summary>
    [Table(Name="dbo.C_ArticleEqualityReference")]
    public class C_ArticleEqualityReference : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private string _PK_CAER;
        private string _ID_MainArticle;
        private string _ID_ArticleEquality;
        /// <summary>
        /// The field is nullable so that a DateTime column without NOT NULL can round-trip a
        /// database null.
        /// </summary>
        private DateTime? _AuditTimeStamp;
        private string _ID_F_Store;
        public C_ArticleEqualityReference()
        {
        }

        [Column(Storage="_PK_CAER", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string PK_CAER
        {
            get
            {
                return this._PK_CAER;
            }
            set
            {
                if (this._PK_CAER != value)
                {
                    this.SendPropertyChanging();
                    this._PK_CAER = value;
                    this.SendPropertyChanged("PK_CAER");
                }
            }
        }

        [Column(Storage="_ID_MainArticle", DbType="VarChar(36)")]
        public string ID_MainArticle
        {
            get
            {
                return this._ID_MainArticle;
            }
            set
            {
                if (this._ID_MainArticle != value)
                {
                    this.SendPropertyChanging();
                    this._ID_MainArticle = value;
                    this.SendPropertyChanged("ID_MainArticle");
                }
            }
        }

        [Column(Storage="_ID_ArticleEquality", DbType="VarChar(36)")]
        public string ID_ArticleEquality
        {
            get
            {
                return this._ID_ArticleEquality;
            }
            set
            {
                if (this._ID_ArticleEquality != value)
                {
                    this.SendPropertyChanging();
                    this._ID_ArticleEquality = value;
                    this.SendPropertyChanged("ID_ArticleEquality");
                }
            }
        }

        [Column(Storage="_AuditTimeStamp", DbType="DateTime")]
        public DateTime? AuditTimeStamp
        {
            get
            {
                return this._AuditTimeStamp;
            }
            set
            {
                DateTime? nullable;
                DateTime? nullable2;
                DateTime? nullable3 = this._AuditTimeStamp;
                nullable2 = nullable = value;
                // A change is detected when exactly one side has a value, or when both have values
                // that differ. Old null with new null raises nothing; old null with a new non-null
                // value differs on HasValue and raises both events.
                if ((nullable3.HasValue != nullable2.HasValue) || (nullable3.HasValue && (nullable3.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.SendPropertyChanging();
                    this._AuditTimeStamp = value;
                    this.SendPropertyChanged("AuditTimeStamp");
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
                if (this._ID_F_Store != value)
                {
                    this.SendPropertyChanging();
                    this._ID_F_Store = value;
                    this.SendPropertyChanged("ID_F_Store");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
    }
}
