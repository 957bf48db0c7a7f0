/*
 * Maps each row of the dbo.R_CalActivityVehicle table to one object so that LINQ to SQL can query,
 * insert and update it. Every column is a private field exposed through a property whose setter
 * writes only when the new value differs. The class has no change notifications, so a DataContext
 * that tracks these objects keeps its own snapshot of the loaded values and compares against it on
 * SubmitChanges. No method here calls another, and no setter validates or cross-checks a value, so
 * any rule linking one column to another must be kept by the callers.
 */
using System;
using System.Data.Linq;
using System.Xml.Serialization;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace SL_IContainers.IObjectsDAL
{
	/// <summary>
	/// Binds the class to the dbo.R_CalActivityVehicle table. LINQ to SQL builds its SELECT, INSERT
	/// and UPDATE statements from this attribute and the column attributes below, so renaming the
	/// table means changing this string.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.R_CalActivityVehicle")]
	public class R_CalActivityVehicle
	{
		/// <summary>
		/// Backing field for the single primary key column. The Storage names in the column
		/// attributes point at these fields by name, so renaming a field without updating its
		/// attribute breaks materialization.
		/// </summary>
		private string _PK_RCAV;
		
		private System.Nullable<System.DateTime> _Day;
		
		private System.Nullable<System.DateTime> _BeginDate;
		
		private System.Nullable<System.DateTime> _EndTime;
		
		private System.Nullable<int> _Duration;
		
		/// <summary>
		/// Holds up to 7000 bytes in the database. The VarBinary(7000) limit is enforced only by
		/// SQL Server when the row is written, not here.
		/// </summary>
		private System.Data.Linq.Binary _Chrono;
		
		private string _ID_F_Person;
		
		private System.Nullable<int> _TotalDriving;
		
		private System.Nullable<int> _TotalWorking;
		
		private System.Nullable<int> _TotalWaiting;
		
		private System.Nullable<int> _TotalRest;
		
		private System.Nullable<int> _TotalDoubleCrew;
		
		/// <summary>
		/// A plain bool, unlike the nullable columns. A new object therefore starts as false and is
		/// inserted as false unless it is set.
		/// </summary>
		private bool _Accommodation;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private System.Nullable<int> _TotalNightTimesMorning;
		
		private System.Nullable<int> _TotalNightTimesEvening;
		
		private System.Nullable<int> _TotalNightMorningExpenses;
		
		private System.Nullable<int> _TotalNightEveningExpenses;
		
		private System.Nullable<int> _TotalKm;
		
		private System.Nullable<int> _TotalCoupure1;
		
		private System.Nullable<int> _TotalCoupure2;
		
		private System.Nullable<int> _TotalCoupure3;
		
		private System.Nullable<int> _TotalCoupure4;
		
		private System.Nullable<int> _TotalRegulier;
		
		private System.Nullable<int> _TotalOccasionnel;
		
		private System.Nullable<int> _VacationCompletion;
		
		private string _ID_F_Vehicle;
		
		private string _ID_F_Enterprise;
		
		private System.Nullable<int> _OdometerStart;
		
		private System.Nullable<int> _OdometerEnd;
		
		/// <summary>
		/// An empty constructor, needed because LINQ to SQL creates instances before filling their
		/// fields from a result row.
		/// </summary>
		public R_CalActivityVehicle()
		{
		}
		
		/// <summary>
		/// IsPrimaryKey makes this the identity LINQ to SQL uses for its identity cache and for the
		/// WHERE clause of updates and deletes. Changing it on an attached object is therefore not
		/// an ordinary update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_RCAV", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_RCAV
		{
			get
			{
				return this._PK_RCAV;
			}
			set
			{
				// Ordinal string comparison, so a value that differs only in case still counts as
				// a change. The setter is a no-op for an equal value and has no other side effect,
				// so the guard only skips a redundant store.
				if ((this._PK_RCAV != value))
				{
					this._PK_RCAV = value;
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime keeps minutes only and covers 1900 to 2079. A value such as 10:15:42 comes
		/// back as a rounded minute after a round trip, and a date outside that range fails when
		/// the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Day
		{
			get
			{
				return this._Day;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal and skips the
				// write. Null against any date counts as different, so clearing a value always
				// stores null.
				if ((this._Day != value))
				{
					this._Day = value;
				}
			}
		}
		
		/// <summary>
		/// Mapped as DateTime, whose SQL Server range starts in 1753. DateTime.MinValue left in
		/// this property therefore fails on insert, whereas null is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BeginDate
		{
			get
			{
				return this._BeginDate;
			}
			set
			{
				if ((this._BeginDate != value))
				{
					this._BeginDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
					this._EndTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duration", DbType="Int")]
		public System.Nullable<int> Duration
		{
			get
			{
				return this._Duration;
			}
			set
			{
				if ((this._Duration != value))
				{
					this._Duration = value;
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the optimistic concurrency WHERE clause. The
		/// other columns declare no UpdateCheck and the class has no version column, so their
		/// original values are all compared on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chrono", DbType="VarBinary(7000)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Chrono
		{
			get
			{
				return this._Chrono;
			}
			set
			{
				// Binary defines its own equality operators that compare contents. Assigning a new
				// Binary with the same bytes is therefore skipped like any equal value.
				if ((this._Chrono != value))
				{
					this._Chrono = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and NOT NULL: a null here is not rejected by the setter. It fails only
		/// when the insert or update reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Person", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_F_Person
		{
			get
			{
				return this._ID_F_Person;
			}
			set
			{
				if ((this._ID_F_Person != value))
				{
					this._ID_F_Person = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDriving", DbType="Int")]
		public System.Nullable<int> TotalDriving
		{
			get
			{
				return this._TotalDriving;
			}
			set
			{
				if ((this._TotalDriving != value))
				{
					this._TotalDriving = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalWorking", DbType="Int")]
		public System.Nullable<int> TotalWorking
		{
			get
			{
				return this._TotalWorking;
			}
			set
			{
				if ((this._TotalWorking != value))
				{
					this._TotalWorking = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalWaiting", DbType="Int")]
		public System.Nullable<int> TotalWaiting
		{
			get
			{
				return this._TotalWaiting;
			}
			set
			{
				if ((this._TotalWaiting != value))
				{
					this._TotalWaiting = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalRest", DbType="Int")]
		public System.Nullable<int> TotalRest
		{
			get
			{
				return this._TotalRest;
			}
			set
			{
				if ((this._TotalRest != value))
				{
					this._TotalRest = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDoubleCrew", DbType="Int")]
		public System.Nullable<int> TotalDoubleCrew
		{
			get
			{
				return this._TotalDoubleCrew;
			}
			set
			{
				if ((this._TotalDoubleCrew != value))
				{
					this._TotalDoubleCrew = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL matches the non-nullable bool, so reading a row can never yield a null for
		/// this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Accommodation", DbType="Bit NOT NULL")]
		public bool Accommodation
		{
			get
			{
				return this._Accommodation;
			}
			set
			{
				if ((this._Accommodation != value))
				{
					this._Accommodation = value;
				}
			}
		}
		
		/// <summary>
		/// An ordinary nullable DateTime, not marked IsVersion. The database does not refresh it on
		/// update, and its original value takes part in the concurrency check like any other
		/// column.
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
					this._AuditTimeStamp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalNightTimesMorning", DbType="Int")]
		public System.Nullable<int> TotalNightTimesMorning
		{
			get
			{
				return this._TotalNightTimesMorning;
			}
			set
			{
				if ((this._TotalNightTimesMorning != value))
				{
					this._TotalNightTimesMorning = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalNightTimesEvening", DbType="Int")]
		public System.Nullable<int> TotalNightTimesEvening
		{
			get
			{
				return this._TotalNightTimesEvening;
			}
			set
			{
				if ((this._TotalNightTimesEvening != value))
				{
					this._TotalNightTimesEvening = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalNightMorningExpenses", DbType="Int")]
		public System.Nullable<int> TotalNightMorningExpenses
		{
			get
			{
				return this._TotalNightMorningExpenses;
			}
			set
			{
				if ((this._TotalNightMorningExpenses != value))
				{
					this._TotalNightMorningExpenses = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalNightEveningExpenses", DbType="Int")]
		public System.Nullable<int> TotalNightEveningExpenses
		{
			get
			{
				return this._TotalNightEveningExpenses;
			}
			set
			{
				if ((this._TotalNightEveningExpenses != value))
				{
					this._TotalNightEveningExpenses = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalKm", DbType="Int")]
		public System.Nullable<int> TotalKm
		{
			get
			{
				return this._TotalKm;
			}
			set
			{
				if ((this._TotalKm != value))
				{
					this._TotalKm = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalCoupure1", DbType="Int")]
		public System.Nullable<int> TotalCoupure1
		{
			get
			{
				return this._TotalCoupure1;
			}
			set
			{
				if ((this._TotalCoupure1 != value))
				{
					this._TotalCoupure1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalCoupure2", DbType="Int")]
		public System.Nullable<int> TotalCoupure2
		{
			get
			{
				return this._TotalCoupure2;
			}
			set
			{
				if ((this._TotalCoupure2 != value))
				{
					this._TotalCoupure2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalCoupure3", DbType="Int")]
		public System.Nullable<int> TotalCoupure3
		{
			get
			{
				return this._TotalCoupure3;
			}
			set
			{
				if ((this._TotalCoupure3 != value))
				{
					this._TotalCoupure3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalCoupure4", DbType="Int")]
		public System.Nullable<int> TotalCoupure4
		{
			get
			{
				return this._TotalCoupure4;
			}
			set
			{
				if ((this._TotalCoupure4 != value))
				{
					this._TotalCoupure4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalRegulier", DbType="Int")]
		public System.Nullable<int> TotalRegulier
		{
			get
			{
				return this._TotalRegulier;
			}
			set
			{
				if ((this._TotalRegulier != value))
				{
					this._TotalRegulier = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalOccasionnel", DbType="Int")]
		public System.Nullable<int> TotalOccasionnel
		{
			get
			{
				return this._TotalOccasionnel;
			}
			set
			{
				if ((this._TotalOccasionnel != value))
				{
					this._TotalOccasionnel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VacationCompletion", DbType="Int")]
		public System.Nullable<int> VacationCompletion
		{
			get
			{
				return this._VacationCompletion;
			}
			set
			{
				if ((this._VacationCompletion != value))
				{
					this._VacationCompletion = value;
				}
			}
		}
		
		/// <summary>
		/// Required like ID_F_Person. Both must be set before SubmitChanges, or the insert is
		/// refused by the NOT NULL constraint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Vehicle", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_F_Vehicle
		{
			get
			{
				return this._ID_F_Vehicle;
			}
			set
			{
				if ((this._ID_F_Vehicle != value))
				{
					this._ID_F_Vehicle = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike the other VarChar(36) identifiers, this one allows null, so code reading it must
		/// handle a missing value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Enterprise", DbType="VarChar(36)")]
		public string ID_F_Enterprise
		{
			get
			{
				return this._ID_F_Enterprise;
			}
			set
			{
				if ((this._ID_F_Enterprise != value))
				{
					this._ID_F_Enterprise = value;
				}
			}
		}
		
		/// <summary>
		/// OdometerStart, OdometerEnd and TotalKm are stored independently. Nothing in this class
		/// derives one from the others or checks that the end is not below the start.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OdometerStart", DbType="Int")]
		public System.Nullable<int> OdometerStart
		{
			get
			{
				return this._OdometerStart;
			}
			set
			{
				if ((this._OdometerStart != value))
				{
					this._OdometerStart = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OdometerEnd", DbType="Int")]
		public System.Nullable<int> OdometerEnd
		{
			get
			{
				return this._OdometerEnd;
			}
			set
			{
				// The same guarded assignment as every other setter. A changed value is only
				// noticed when the DataContext compares it with its snapshot on SubmitChanges.
				if ((this._OdometerEnd != value))
				{
					this._OdometerEnd = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
