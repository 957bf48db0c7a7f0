/*
 * Maps three dbo tables to LINQ to SQL entity classes, with one property per column. Each property
 * keeps its value in the private field named by its ColumnAttribute Storage. A DataContext loading
 * rows writes those fields directly, while application code goes through the setters. A setter
 * compares the new value with the field and acts only if they differ: it raises PropertyChanging,
 * assigns the field, then raises PropertyChanged with the property name. The classes share no
 * state and declare no associations, so rows relate only through string columns that queries must
 * join themselves.
 */
namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	
	/// <summary>
	/// A row of dbo.F_Card keyed by PK_FC. Nothing marks the key as database-generated, and the
	/// constructor leaves it null while the column is NOT NULL, so callers must set PK_FC before
	/// inserting a new instance.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_Card")]
	public class F_Card : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// These backing fields are what LINQ to SQL reads and writes through the Storage names, so
		/// renaming one without updating its attribute breaks loading and saving of that column.
		/// </summary>
		private string _PK_FC;
		
		private byte _CardIssuingMemberState;
		
		private System.Data.Linq.Binary _RawCardNumber;
		
		private byte _CardType;
		
		private string _LastName;
		
		private string _Name;
		
		private System.Nullable<System.DateTime> _LastReadingDate;
		
		private System.Nullable<System.DateTime> _ReadingDate;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private string _CardNumberIdentification;
		
		private System.Nullable<byte> _CardConsecutiveIndex;
		
		private byte _CardReplacementIndex;
		
		private byte _CardRenewalIndex;
		
		private System.Nullable<System.DateTime> _CardValidityBegin;
		
		private System.Nullable<System.DateTime> _CardExpiryDate;
		
		private string _ID_F_Person;

		/// <summary>
		/// This single shared args object has an empty property name and is passed to every
		/// PropertyChanging event, which avoids an allocation per change. Listeners learn that the
		/// object is about to change, but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public F_Card() {
		}
		
		/// <summary>
		/// The primary key is a VarChar(36), which is the length of a Guid written in its
		/// hyphenated form. The value is used both for identity tracking and in the WHERE clause of
		/// updates and deletes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FC", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_FC {
			get {
				return this._PK_FC;
			}
			set {
				// The guard stops an equal value from raising events or marking the entity as
				// modified. For strings, != compares content, so assigning "A" over "A" does
				// nothing.
				if ((this._PK_FC != value)) {
					// PropertyChanging must fire before the field is overwritten, because a
					// tracking DataContext uses it to keep the original values. Raising it after
					// the assignment would lose the old value needed for the update's concurrency
					// check.
					this.SendPropertyChanging();
					this._PK_FC = value;
					this.SendPropertyChanged("PK_FC");
				}
			}
		}
		
		/// <summary>
		/// SQL TinyInt and byte share the range 0 to 255, so every byte value fits the column
		/// unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardIssuingMemberState", DbType="TinyInt NOT NULL")]
		public byte CardIssuingMemberState {
			get {
				return this._CardIssuingMemberState;
			}
			set {
				if ((this._CardIssuingMemberState != value)) {
					this.SendPropertyChanging();
					this._CardIssuingMemberState = value;
					this.SendPropertyChanged("CardIssuingMemberState");
				}
			}
		}
		
		/// <summary>
		/// Binary(18) is fixed-length, so SQL Server pads a shorter value with zero bytes when it
		/// stores it. UpdateCheck.Never leaves this column out of the optimistic concurrency WHERE
		/// clause, so a concurrent change to it alone raises no change conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RawCardNumber", DbType="Binary(18) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary RawCardNumber {
			get {
				return this._RawCardNumber;
			}
			set {
				// Binary defines its own equality operators, which compare the wrapped bytes, so
				// assigning a new Binary with the same bytes raises no events.
				if ((this._RawCardNumber != value)) {
					this.SendPropertyChanging();
					this._RawCardNumber = value;
					this.SendPropertyChanged("RawCardNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardType", DbType="TinyInt NOT NULL")]
		public byte CardType {
			get {
				return this._CardType;
			}
			set {
				if ((this._CardType != value)) {
					this.SendPropertyChanging();
					this._CardType = value;
					this.SendPropertyChanged("CardType");
				}
			}
		}
		
		/// <summary>
		/// The column is nullable and limited to 36 characters. A longer string is not cut here;
		/// the server rejects it when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="NVarChar(36)")]
		public string LastName {
			get {
				return this._LastName;
			}
			set {
				if ((this._LastName != value)) {
					this.SendPropertyChanging();
					this._LastName = value;
					this.SendPropertyChanged("LastName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(36)")]
		public string Name {
			get {
				return this._Name;
			}
			set {
				if ((this._Name != value)) {
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// Lifted != treats two nulls as equal, so clearing an already empty date raises nothing.
		/// SQL DateTime covers a narrower range than System.DateTime, so default(DateTime) cannot
		/// be stored in this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastReadingDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastReadingDate {
			get {
				return this._LastReadingDate;
			}
			set {
				if ((this._LastReadingDate != value)) {
					this.SendPropertyChanging();
					this._LastReadingDate = value;
					this.SendPropertyChanged("LastReadingDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReadingDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ReadingDate {
			get {
				return this._ReadingDate;
			}
			set {
				if ((this._ReadingDate != value)) {
					this.SendPropertyChanging();
					this._ReadingDate = value;
					this.SendPropertyChanged("ReadingDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditTimeStamp", DbType="DateTime")]
		public System.Nullable<System.DateTime> AuditTimeStamp {
			get {
				return this._AuditTimeStamp;
			}
			set {
				if ((this._AuditTimeStamp != value)) {
					this.SendPropertyChanging();
					this._AuditTimeStamp = value;
					this.SendPropertyChanged("AuditTimeStamp");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so this value must be set, at 14 characters
		/// or fewer, before an insert succeeds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNumberIdentification", DbType="NVarChar(14) NOT NULL", CanBeNull=false)]
		public string CardNumberIdentification {
			get {
				return this._CardNumberIdentification;
			}
			set {
				if ((this._CardNumberIdentification != value)) {
					this.SendPropertyChanging();
					this._CardNumberIdentification = value;
					this.SendPropertyChanged("CardNumberIdentification");
				}
			}
		}
		
		/// <summary>
		/// This is the only nullable byte on the card: null maps to NULL, while the NOT NULL byte
		/// columns below start at 0 on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardConsecutiveIndex", DbType="TinyInt")]
		public System.Nullable<byte> CardConsecutiveIndex {
			get {
				return this._CardConsecutiveIndex;
			}
			set {
				if ((this._CardConsecutiveIndex != value)) {
					this.SendPropertyChanging();
					this._CardConsecutiveIndex = value;
					this.SendPropertyChanged("CardConsecutiveIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardReplacementIndex", DbType="TinyInt NOT NULL")]
		public byte CardReplacementIndex {
			get {
				return this._CardReplacementIndex;
			}
			set {
				if ((this._CardReplacementIndex != value)) {
					this.SendPropertyChanging();
					this._CardReplacementIndex = value;
					this.SendPropertyChanged("CardReplacementIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardRenewalIndex", DbType="TinyInt NOT NULL")]
		public byte CardRenewalIndex {
			get {
				return this._CardRenewalIndex;
			}
			set {
				if ((this._CardRenewalIndex != value)) {
					this.SendPropertyChanging();
					this._CardRenewalIndex = value;
					this.SendPropertyChanged("CardRenewalIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardValidityBegin", DbType="DateTime")]
		public System.Nullable<System.DateTime> CardValidityBegin {
			get {
				return this._CardValidityBegin;
			}
			set {
				if ((this._CardValidityBegin != value)) {
					this.SendPropertyChanging();
					this._CardValidityBegin = value;
					this.SendPropertyChanged("CardValidityBegin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardExpiryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CardExpiryDate {
			get {
				return this._CardExpiryDate;
			}
			set {
				if ((this._CardExpiryDate != value)) {
					this.SendPropertyChanging();
					this._CardExpiryDate = value;
					this.SendPropertyChanged("CardExpiryDate");
				}
			}
		}
		
		/// <summary>
		/// This column holds a VarChar(36) value but has no AssociationAttribute, so LINQ to SQL
		/// loads no related object for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Person", DbType="VarChar(36)")]
		public string ID_F_Person {
			get {
				return this._ID_F_Person;
			}
			set {
				if ((this._ID_F_Person != value)) {
					this.SendPropertyChanging();
					this._ID_F_Person = value;
					this.SendPropertyChanged("ID_F_Person");
				}
			}
		}
		
		/// <summary>
		/// A DataContext subscribes to PropertyChanging when it attaches or loads the entity, and
		/// UI bindings typically listen to PropertyChanged.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check is needed because an event with no subscribers is null, and invoking it
		/// would throw NullReferenceException. The method is virtual so a subclass can add work to
		/// every change.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates fresh args that carry the property name, so
		/// listeners can tell which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// A row of dbo.P_DatesControl. Every column except the PK_PDC key is nullable, so a new
	/// instance can be inserted once only the key is set.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.P_DatesControl")]
	public class P_DatesControl : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_PDC;
		
		/// <summary>
		/// A byte limits NumberDaysAlarm to the range 0 to 255, the same range as the TinyInt
		/// column.
		/// </summary>
		private System.Nullable<byte> _NumberDaysAlarm;
		
		/// <summary>
		/// Short and SmallInt share the range -32768 to 32767.
		/// </summary>
		private System.Nullable<short> _LabelID;
		
		private string _Description;
		
		private System.Nullable<int> _AlarmKm;
		
		private System.Nullable<byte> _Type;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private System.Nullable<int> _PeriodicityNbMonths;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public P_DatesControl() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_PDC", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_PDC {
			get {
				return this._PK_PDC;
			}
			set {
				if ((this._PK_PDC != value)) {
					this.SendPropertyChanging();
					this._PK_PDC = value;
					this.SendPropertyChanged("PK_PDC");
				}
			}
		}
		
		/// <summary>
		/// The setters here follow the same pattern as in F_Card: equal values, including null over
		/// null, raise no events and leave the entity unmodified.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberDaysAlarm", DbType="TinyInt")]
		public System.Nullable<byte> NumberDaysAlarm {
			get {
				return this._NumberDaysAlarm;
			}
			set {
				if ((this._NumberDaysAlarm != value)) {
					this.SendPropertyChanging();
					this._NumberDaysAlarm = value;
					this.SendPropertyChanged("NumberDaysAlarm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabelID", DbType="SmallInt")]
		public System.Nullable<short> LabelID {
			get {
				return this._LabelID;
			}
			set {
				if ((this._LabelID != value)) {
					this.SendPropertyChanging();
					this._LabelID = value;
					this.SendPropertyChanged("LabelID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200)")]
		public string Description {
			get {
				return this._Description;
			}
			set {
				if ((this._Description != value)) {
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlarmKm", DbType="Int")]
		public System.Nullable<int> AlarmKm {
			get {
				return this._AlarmKm;
			}
			set {
				if ((this._AlarmKm != value)) {
					this.SendPropertyChanging();
					this._AlarmKm = value;
					this.SendPropertyChanged("AlarmKm");
				}
			}
		}
		
		/// <summary>
		/// Inside this class, the simple name Type resolves to this property and not to
		/// System.Type, so code added here must fully qualify System.Type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="TinyInt")]
		public System.Nullable<byte> Type {
			get {
				return this._Type;
			}
			set {
				if ((this._Type != value)) {
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditTimeStamp", DbType="DateTime")]
		public System.Nullable<System.DateTime> AuditTimeStamp {
			get {
				return this._AuditTimeStamp;
			}
			set {
				if ((this._AuditTimeStamp != value)) {
					this.SendPropertyChanging();
					this._AuditTimeStamp = value;
					this.SendPropertyChanged("AuditTimeStamp");
				}
			}
		}
		
		/// <summary>
		/// Holds a plain nullable int count. No check ties it to other columns, and negative values
		/// are accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodicityNbMonths", DbType="Int")]
		public System.Nullable<int> PeriodicityNbMonths {
			get {
				return this._PeriodicityNbMonths;
			}
			set {
				if ((this._PeriodicityNbMonths != value)) {
					this.SendPropertyChanging();
					this._PeriodicityNbMonths = value;
					this.SendPropertyChanged("PeriodicityNbMonths");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Each class has its own copy of these helpers and its own static args object; nothing is
		/// shared between the three entity types.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// A row of dbo.F_PersonControl. PK_FPC, ID_Person and ID_PDC_DatesControl are all NOT NULL
	/// strings, so all three must be set before an insert.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_PersonControl")]
	public class F_PersonControl : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_FPC;
		
		private string _ID_Person;
		
		private System.Nullable<System.DateTime> _DateControl;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private string _ID_PDC_DatesControl;
		
		private System.Nullable<System.DateTime> _PlannedDate;
		
		private System.Nullable<bool> _Performed;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public F_PersonControl() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FPC", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_FPC {
			get {
				return this._PK_FPC;
			}
			set {
				if ((this._PK_FPC != value)) {
					this.SendPropertyChanging();
					this._PK_FPC = value;
					this.SendPropertyChanged("PK_FPC");
				}
			}
		}
		
		/// <summary>
		/// ID_Person is required and has the same VarChar(36) type as the key columns, but it is
		/// plain data with no declared relationship.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Person", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_Person {
			get {
				return this._ID_Person;
			}
			set {
				if ((this._ID_Person != value)) {
					this.SendPropertyChanging();
					this._ID_Person = value;
					this.SendPropertyChanged("ID_Person");
				}
			}
		}
		
		/// <summary>
		/// DateControl and PlannedDate are independent nullable dates. Nothing in this class orders
		/// them or requires one when the other is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateControl", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateControl {
			get {
				return this._DateControl;
			}
			set {
				if ((this._DateControl != value)) {
					this.SendPropertyChanging();
					this._DateControl = value;
					this.SendPropertyChanged("DateControl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditTimeStamp", DbType="DateTime")]
		public System.Nullable<System.DateTime> AuditTimeStamp {
			get {
				return this._AuditTimeStamp;
			}
			set {
				if ((this._AuditTimeStamp != value)) {
					this.SendPropertyChanging();
					this._AuditTimeStamp = value;
					this.SendPropertyChanged("AuditTimeStamp");
				}
			}
		}
		
		/// <summary>
		/// ID_PDC_DatesControl has the same type as P_DatesControl.PK_PDC, but no
		/// AssociationAttribute links the two, so any join between the tables has to be written in
		/// the query.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PDC_DatesControl", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_PDC_DatesControl {
			get {
				return this._ID_PDC_DatesControl;
			}
			set {
				if ((this._ID_PDC_DatesControl != value)) {
					this.SendPropertyChanging();
					this._ID_PDC_DatesControl = value;
					this.SendPropertyChanged("ID_PDC_DatesControl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlannedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PlannedDate {
			get {
				return this._PlannedDate;
			}
			set {
				if ((this._PlannedDate != value)) {
					this.SendPropertyChanging();
					this._PlannedDate = value;
					this.SendPropertyChanged("PlannedDate");
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;bool&gt; over a Bit column gives three states: null, true and false.
		/// Conditions must test Performed == true or call GetValueOrDefault(), because a bool?
		/// cannot be used directly in an if.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Performed", DbType="Bit")]
		public System.Nullable<bool> Performed {
			get {
				return this._Performed;
			}
			set {
				if ((this._Performed != value)) {
					this.SendPropertyChanging();
					this._Performed = value;
					this.SendPropertyChanged("Performed");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Without subscribers nothing is raised, so an untracked instance changes silently.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Property names are passed as literals, so renaming a property without updating its
		/// string makes listeners see the wrong name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
