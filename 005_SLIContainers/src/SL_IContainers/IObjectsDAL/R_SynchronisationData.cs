/*
 * Maps one row of the dbo.R_SynchronisationData table for LINQ to SQL: an identity key, three
 * nullable integer references, matching source and target value columns in string, int, float,
 * bit, date-range and binary forms, two reading dates, an audit date, three tinyint codes, an
 * active flag and two text info columns. Each setter compares the incoming value with its backing
 * field and, only when they differ, raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property's name. A DataContext tracking the entity uses these events to
 * learn of edits before submit, so the order of those three steps matters. Because every
 * ColumnAttribute names a private Storage field, LINQ to SQL fills loaded rows through the fields
 * and no events fire during materialization.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SL_IContainers.IObjectsDAL
{
	/// <summary>
	/// Binds the class to the dbo table; implementing both notification interfaces lets a
	/// DataContext track edits from the events instead of keeping a copy of each loaded row's
	/// original values.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.R_SynchronisationData")]
	public class R_SynchronisationData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Identity key; holds 0 on a new instance until an insert fills it from the database.
		/// </summary>
		private int _PK_SD;
		/// <summary>
		/// Nullable Int columns: null here is written as SQL NULL, and null compares equal only to
		/// null in the setters.
		/// </summary>
		private System.Nullable<int> _ID_F_Synchronisation;
		private System.Nullable<int> _ID_R_Mapping;
		private System.Nullable<int> _ID_DataField;
		/// <summary>
		/// Source-side value slots, one column per kind of value; nothing in this class ties
		/// DataTypeSource to the slot in use, so several may be set at once.
		/// </summary>
		private string _DataValueSrcStr;
		private System.Nullable<int> _DataValueSrcInt;
		private System.Nullable<double> _DataValueSrcFloat;
		private System.Nullable<bool> _DataValueSrcBit;
		/// <summary>
		/// Begin and end of a source date range; no rule here keeps begin before end.
		/// </summary>
		private System.Nullable<System.DateTime> _DataValueSrcDateBegin;
		private System.Nullable<System.DateTime> _DataValueSrcDateEnd;
		/// <summary>
		/// Binary wraps a byte array for the VarBinary(MAX) column and may be null.
		/// </summary>
		private System.Data.Linq.Binary _DataValueSrcBinary;
		/// <summary>
		/// Target-side slots mirror the source ones column for column.
		/// </summary>
		private string _DataValueTargetStr;
		private System.Nullable<int> _DataValueTargetInt;
		private System.Nullable<double> _DataValueTargetFloat;
		private System.Nullable<bool> _DataValueTargetBit;
		private System.Nullable<System.DateTime> _DataValueTargetDateBegin;
		private System.Nullable<System.DateTime> _DataValueTargetDateEnd;
		private System.Data.Linq.Binary _DataValueTargetBinary;
		/// <summary>
		/// Reading and audit dates are plain nullable DateTime; nothing in this class sets them.
		/// </summary>
		private System.Nullable<System.DateTime> _DateReadingSource;
		private System.Nullable<System.DateTime> _DateReadingTarget;
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		/// <summary>
		/// Tinyint codes, range 0 to 255 when not null; their meaning is not defined in this class.
		/// </summary>
		private System.Nullable<byte> _ActionPerformed;
		private System.Nullable<byte> _DataTypeSource;
		private System.Nullable<byte> _DataTypeTarget;
		private System.Nullable<bool> _IsActive;
		private string _DataFieldSrcInfo;
		private string _DataFieldTargetInfo;
		#region Constructeur

        /// <summary>
        /// Leaves every field at its default (0 for the key, null for the rest) and raises no
        /// events, so a new instance has no pending changes until a setter runs.
        /// </summary>
        public R_SynchronisationData() { }

		#endregion

		#region Property

		/// <summary>
		/// The database generates this key (IsDbGenerated), and AutoSync.OnInsert makes LINQ to SQL
		/// read the new identity back into _PK_SD right after an insert; because the value comes
		/// from the database, a caller does not normally set it before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_SD", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PK_SD
		{
			get
			{
				return this._PK_SD;
			}
			set
			{
				// Guard so assigning the same value raises no events and marks nothing as changed.
				if ((this._PK_SD != value))
				{
					// Changing must fire before the field is overwritten so a tracker can still
					// see the old value; Changed fires after it is stored.
					this.SendPropertyChanging();
					this._PK_SD = value;
					this.SendPropertyChanged("PK_SD");
				}
			}
		}

		/// <summary>
		/// No NOT NULL in the DbType, so null is a legal stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Synchronisation", DbType="Int")]
		public System.Nullable<int> ID_F_Synchronisation
		{
			get
			{
				return this._ID_F_Synchronisation;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null to null gives no change, null to 5 or 5
				// to null counts as a change and raises both events.
				if ((this._ID_F_Synchronisation != value))
				{
					this.SendPropertyChanging();
					this._ID_F_Synchronisation = value;
					this.SendPropertyChanged("ID_F_Synchronisation");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_R_Mapping", DbType="Int")]
		public System.Nullable<int> ID_R_Mapping
		{
			get
			{
				return this._ID_R_Mapping;
			}
			set
			{
				if ((this._ID_R_Mapping != value))
				{
					this.SendPropertyChanging();
					this._ID_R_Mapping = value;
					this.SendPropertyChanged("ID_R_Mapping");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_DataField", DbType="Int")]
		public System.Nullable<int> ID_DataField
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

		/// <summary>
		/// NVarChar(MAX) holds Unicode text of any length; string != compares contents, so
		/// assigning an equal but separate string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValueSrcStr", DbType="NVarChar(MAX)")]
		public string DataValueSrcStr
		{
			get
			{
				return this._DataValueSrcStr;
			}
			set
			{
				if ((this._DataValueSrcStr != value))
				{
					this.SendPropertyChanging();
					this._DataValueSrcStr = value;
					this.SendPropertyChanged("DataValueSrcStr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValueSrcInt", DbType="Int")]
		public System.Nullable<int> DataValueSrcInt
		{
			get
			{
				return this._DataValueSrcInt;
			}
			set
			{
				if ((this._DataValueSrcInt != value))
				{
					this.SendPropertyChanging();
					this._DataValueSrcInt = value;
					this.SendPropertyChanged("DataValueSrcInt");
				}
			}
		}

		/// <summary>
		/// If both old and new are NaN, NaN != NaN is true, so each such assignment still raises
		/// both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValueSrcFloat", DbType="Float")]
		public System.Nullable<double> DataValueSrcFloat
		{
			get
			{
				return this._DataValueSrcFloat;
			}
			set
			{
				if ((this._DataValueSrcFloat != value))
				{
					this.SendPropertyChanging();
					this._DataValueSrcFloat = value;
					this.SendPropertyChanged("DataValueSrcFloat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValueSrcBit", DbType="Bit")]
		public System.Nullable<bool> DataValueSrcBit
		{
			get
			{
				return this._DataValueSrcBit;
			}
			set
			{
				if ((this._DataValueSrcBit != value))
				{
					this.SendPropertyChanging();
					this._DataValueSrcBit = value;
					this.SendPropertyChanged("DataValueSrcBit");
				}
			}
		}

		/// <summary>
		/// Nullable DateTime comparison looks at ticks only, so a value differing only in Kind is
		/// treated as unchanged and not stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValueSrcDateBegin", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataValueSrcDateBegin
		{
			get
			{
				return this._DataValueSrcDateBegin;
			}
			set
			{
				if ((this._DataValueSrcDateBegin != value))
				{
					this.SendPropertyChanging();
					this._DataValueSrcDateBegin = value;
					this.SendPropertyChanged("DataValueSrcDateBegin");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValueSrcDateEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataValueSrcDateEnd
		{
			get
			{
				return this._DataValueSrcDateEnd;
			}
			set
			{
				if ((this._DataValueSrcDateEnd != value))
				{
					this.SendPropertyChanging();
					this._DataValueSrcDateEnd = value;
					this.SendPropertyChanged("DataValueSrcDateEnd");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic-concurrency check LINQ to SQL
		/// adds to UPDATE statements, so a concurrent change to it alone does not cause a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValueSrcBinary", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary DataValueSrcBinary
		{
			get
			{
				return this._DataValueSrcBinary;
			}
			set
			{
				if ((this._DataValueSrcBinary != value))
				{
					this.SendPropertyChanging();
					this._DataValueSrcBinary = value;
					this.SendPropertyChanged("DataValueSrcBinary");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValueTargetStr", DbType="NVarChar(MAX)")]
		public string DataValueTargetStr
		{
			get
			{
				return this._DataValueTargetStr;
			}
			set
			{
				if ((this._DataValueTargetStr != value))
				{
					this.SendPropertyChanging();
					this._DataValueTargetStr = value;
					this.SendPropertyChanged("DataValueTargetStr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValueTargetInt", DbType="Int")]
		public System.Nullable<int> DataValueTargetInt
		{
			get
			{
				return this._DataValueTargetInt;
			}
			set
			{
				if ((this._DataValueTargetInt != value))
				{
					this.SendPropertyChanging();
					this._DataValueTargetInt = value;
					this.SendPropertyChanged("DataValueTargetInt");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValueTargetFloat", DbType="Float")]
		public System.Nullable<double> DataValueTargetFloat
		{
			get
			{
				return this._DataValueTargetFloat;
			}
			set
			{
				if ((this._DataValueTargetFloat != value))
				{
					this.SendPropertyChanging();
					this._DataValueTargetFloat = value;
					this.SendPropertyChanged("DataValueTargetFloat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValueTargetBit", DbType="Bit")]
		public System.Nullable<bool> DataValueTargetBit
		{
			get
			{
				return this._DataValueTargetBit;
			}
			set
			{
				if ((this._DataValueTargetBit != value))
				{
					this.SendPropertyChanging();
					this._DataValueTargetBit = value;
					this.SendPropertyChanged("DataValueTargetBit");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValueTargetDateBegin", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataValueTargetDateBegin
		{
			get
			{
				return this._DataValueTargetDateBegin;
			}
			set
			{
				if ((this._DataValueTargetDateBegin != value))
				{
					this.SendPropertyChanging();
					this._DataValueTargetDateBegin = value;
					this.SendPropertyChanged("DataValueTargetDateBegin");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValueTargetDateEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataValueTargetDateEnd
		{
			get
			{
				return this._DataValueTargetDateEnd;
			}
			set
			{
				if ((this._DataValueTargetDateEnd != value))
				{
					this.SendPropertyChanging();
					this._DataValueTargetDateEnd = value;
					this.SendPropertyChanged("DataValueTargetDateEnd");
				}
			}
		}

		/// <summary>
		/// Also excluded from the concurrency check, like the source binary column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValueTargetBinary", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary DataValueTargetBinary
		{
			get
			{
				return this._DataValueTargetBinary;
			}
			set
			{
				if ((this._DataValueTargetBinary != value))
				{
					this.SendPropertyChanging();
					this._DataValueTargetBinary = value;
					this.SendPropertyChanged("DataValueTargetBinary");
				}
			}
		}

		/// <summary>
		/// Date the source side was read, nullable and unchecked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateReadingSource", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateReadingSource
		{
			get
			{
				return this._DateReadingSource;
			}
			set
			{
				if ((this._DateReadingSource != value))
				{
					this.SendPropertyChanging();
					this._DateReadingSource = value;
					this.SendPropertyChanged("DateReadingSource");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateReadingTarget", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateReadingTarget
		{
			get
			{
				return this._DateReadingTarget;
			}
			set
			{
				if ((this._DateReadingTarget != value))
				{
					this.SendPropertyChanging();
					this._DateReadingTarget = value;
					this.SendPropertyChanged("DateReadingTarget");
				}
			}
		}

		/// <summary>
		/// Audit date column; nothing in this class sets it automatically.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditTimeStamp", DbType="DateTime")]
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

		/// <summary>
		/// Nullable&lt;byte&gt; maps to TinyInt; values outside 0 to 255 cannot be assigned because
		/// the C# type already limits them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionPerformed", DbType="TinyInt")]
		public System.Nullable<byte> ActionPerformed
		{
			get
			{
				return this._ActionPerformed;
			}
			set
			{
				if ((this._ActionPerformed != value))
				{
					this.SendPropertyChanging();
					this._ActionPerformed = value;
					this.SendPropertyChanged("ActionPerformed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataTypeSource", DbType="TinyInt")]
		public System.Nullable<byte> DataTypeSource
		{
			get
			{
				return this._DataTypeSource;
			}
			set
			{
				if ((this._DataTypeSource != value))
				{
					this.SendPropertyChanging();
					this._DataTypeSource = value;
					this.SendPropertyChanged("DataTypeSource");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataTypeTarget", DbType="TinyInt")]
		public System.Nullable<byte> DataTypeTarget
		{
			get
			{
				return this._DataTypeTarget;
			}
			set
			{
				if ((this._DataTypeTarget != value))
				{
					this.SendPropertyChanging();
					this._DataTypeTarget = value;
					this.SendPropertyChanged("DataTypeTarget");
				}
			}
		}

		/// <summary>
		/// Three states: null, true and false; changing null to false counts as a change and raises
		/// both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit")]
		public System.Nullable<bool> IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		/// <summary>
		/// Free text about the source field, stored as NVarChar(MAX) and compared by contents in
		/// the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFieldSrcInfo", DbType="NVarChar(MAX)")]
		public string DataFieldSrcInfo
		{
			get
			{
				return this._DataFieldSrcInfo;
			}
			set
			{
				if ((this._DataFieldSrcInfo != value))
				{
					this.SendPropertyChanging();
					this._DataFieldSrcInfo = value;
					this.SendPropertyChanged("DataFieldSrcInfo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFieldTargetInfo", DbType="NVarChar(MAX)")]
		public string DataFieldTargetInfo
		{
			get
			{
				return this._DataFieldTargetInfo;
			}
			set
			{
				if ((this._DataFieldTargetInfo != value))
				{
					this.SendPropertyChanging();
					this._DataFieldTargetInfo = value;
					this.SendPropertyChanged("DataFieldTargetInfo");
				}
			}
		}
		#endregion

        #region INotifyChanging <> "Permet parallelisme"

        /// <summary>
        /// Raised before a property value is replaced; the args carry no property name.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a property value is replaced, carrying that property's name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can change how the pre-change notice is sent; does nothing if no
        /// handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds new args with the given name on each call; the name passed by each setter matches
        /// its property so bindings can tell which value changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
        /// <summary>
        /// One shared, immutable args instance with an empty name is reused for every
        /// PropertyChanging raise on every instance, saving an allocation per setter call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
