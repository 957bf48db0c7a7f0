/*
 * Maps the dbo.P_Consumables table to a LINQ to SQL entity. Only the key PK_PC is required; Label,
 * DetailConsumables and ID_F_Store may be null. Each setter writes only when the new string
 * differs by value, and it wraps the write in PropertyChanging and PropertyChanged notifications.
 */
namespace SL_IContainers.IObjectsDAL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.Data.Linq.SqlClient;

    [Table(Name="dbo.P_Consumables")]
    public class P_Consumable : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// PropertyChanging always uses this shared empty-name argument, so listeners cannot tell
        /// which of the four properties is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private string _PK_PC;
        private string _Label;
        private string _DetailConsumables;
        private string _ID_F_Store;
        public P_Consumable()
        {
        }

        [Column(Storage="_PK_PC", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string PK_PC
        {
            get
            {
                return this._PK_PC;
            }
            set
            {
                if (this._PK_PC != value)
                {
                    this.SendPropertyChanging();
                    this._PK_PC = value;
                    this.SendPropertyChanged("PK_PC");
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) holds Unicode text with no fixed length limit, and the setter does no
        /// length check.
        /// </summary>
        [Column(Storage="_Label", DbType="NVarChar(MAX)")]
        public string Label
        {
            get
            {
                return this._Label;
            }
            set
            {
                if (this._Label != value)
                {
                    this.SendPropertyChanging();
                    this._Label = value;
                    this.SendPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// The column uses the Text type. UpdateCheck.Never keeps it out of the WHERE clause that
        /// LINQ to SQL builds for optimistic concurrency, so a concurrent edit that touches only
        /// this column is not detected when changes are submitted.
        /// </summary>
        [Column(Storage="_DetailConsumables", DbType="Text", UpdateCheck=UpdateCheck.Never)]
        public string DetailConsumables
        {
            get
            {
                return this._DetailConsumables;
            }
            set
            {
                // The comparison is by string value, so assigning an identical text again, however
                // long, raises no events.
                if (this._DetailConsumables != value)
                {
                    this.SendPropertyChanging();
                    this._DetailConsumables = value;
                    this.SendPropertyChanged("DetailConsumables");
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
