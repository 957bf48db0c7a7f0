#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// One person (driver or employee) of the SOLIDDB database.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_Person")]
	public class F_Person : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_FP;
		
		private string _LastName;
		
		private string _Name;
		
		private string _SerialNumber;
		
		private System.Nullable<long> _Identifier;
		
		private string _SSN;
		
		private string _QualificationCardNumber;
		
		private string _StrFree1;
		
		private string _StrFree2;
		
		private string _StrFree3;
		
		private string _StrFree4;
		
		private System.Nullable<System.DateTime> _BirthDay;
		
		private System.Nullable<System.DateTime> _DateEntry;
		
		private System.Nullable<System.DateTime> _DateLeave;
		
		private System.Nullable<System.DateTime> _DateLastReadingCard;
		
		private System.Nullable<System.DateTime> _DateSeniority;
		
		private System.Nullable<System.DateTime> _DateWageClosing;
		
		private bool _Inactive;
		
		private byte _Weekday;
		
		private System.Nullable<int> _AverageAbsenceDayDuration;
		
		private System.Nullable<int> _AverageAbsenceHalfDayDuration;
		
		private string _ID_FE_Enterprise;
		
		private string _ID_FCOG_ContractsGroups;
		
		private string _ID_F_AgreementBonusesGroups;
		
		private string _ID_F_AgreementExpensesGroups;
		
		private string _ID_PersonLicence;
		
		private string _ID_PersonType;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public F_Person() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FP", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_FP {
			get {
				return this._PK_FP;
			}
			set {
				if ((this._PK_FP != value)) {
					this.SendPropertyChanging();
					this._PK_FP = value;
					this.SendPropertyChanged("PK_FP");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialNumber", DbType="NVarChar(36)")]
		public string SerialNumber {
			get {
				return this._SerialNumber;
			}
			set {
				if ((this._SerialNumber != value)) {
					this.SendPropertyChanging();
					this._SerialNumber = value;
					this.SendPropertyChanged("SerialNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Identifier", DbType="BigInt")]
		public System.Nullable<long> Identifier {
			get {
				return this._Identifier;
			}
			set {
				if ((this._Identifier != value)) {
					this.SendPropertyChanging();
					this._Identifier = value;
					this.SendPropertyChanged("Identifier");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SSN", DbType="NVarChar(36)")]
		public string SSN {
			get {
				return this._SSN;
			}
			set {
				if ((this._SSN != value)) {
					this.SendPropertyChanging();
					this._SSN = value;
					this.SendPropertyChanged("SSN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualificationCardNumber", DbType="NVarChar(150)")]
		public string QualificationCardNumber {
			get {
				return this._QualificationCardNumber;
			}
			set {
				if ((this._QualificationCardNumber != value)) {
					this.SendPropertyChanging();
					this._QualificationCardNumber = value;
					this.SendPropertyChanged("QualificationCardNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StrFree1", DbType="NVarChar(32)")]
		public string StrFree1 {
			get {
				return this._StrFree1;
			}
			set {
				if ((this._StrFree1 != value)) {
					this.SendPropertyChanging();
					this._StrFree1 = value;
					this.SendPropertyChanged("StrFree1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StrFree2", DbType="NVarChar(32)")]
		public string StrFree2 {
			get {
				return this._StrFree2;
			}
			set {
				if ((this._StrFree2 != value)) {
					this.SendPropertyChanging();
					this._StrFree2 = value;
					this.SendPropertyChanged("StrFree2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StrFree3", DbType="NVarChar(32)")]
		public string StrFree3 {
			get {
				return this._StrFree3;
			}
			set {
				if ((this._StrFree3 != value)) {
					this.SendPropertyChanging();
					this._StrFree3 = value;
					this.SendPropertyChanged("StrFree3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StrFree4", DbType="NVarChar(32)")]
		public string StrFree4 {
			get {
				return this._StrFree4;
			}
			set {
				if ((this._StrFree4 != value)) {
					this.SendPropertyChanging();
					this._StrFree4 = value;
					this.SendPropertyChanged("StrFree4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthDay", DbType="DateTime")]
		public System.Nullable<System.DateTime> BirthDay {
			get {
				return this._BirthDay;
			}
			set {
				if ((this._BirthDay != value)) {
					this.SendPropertyChanging();
					this._BirthDay = value;
					this.SendPropertyChanged("BirthDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateEntry", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateEntry {
			get {
				return this._DateEntry;
			}
			set {
				if ((this._DateEntry != value)) {
					this.SendPropertyChanging();
					this._DateEntry = value;
					this.SendPropertyChanged("DateEntry");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLeave", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateLeave {
			get {
				return this._DateLeave;
			}
			set {
				if ((this._DateLeave != value)) {
					this.SendPropertyChanging();
					this._DateLeave = value;
					this.SendPropertyChanged("DateLeave");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLastReadingCard", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateLastReadingCard {
			get {
				return this._DateLastReadingCard;
			}
			set {
				if ((this._DateLastReadingCard != value)) {
					this.SendPropertyChanging();
					this._DateLastReadingCard = value;
					this.SendPropertyChanged("DateLastReadingCard");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateSeniority", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateSeniority {
			get {
				return this._DateSeniority;
			}
			set {
				if ((this._DateSeniority != value)) {
					this.SendPropertyChanging();
					this._DateSeniority = value;
					this.SendPropertyChanged("DateSeniority");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateWageClosing", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateWageClosing {
			get {
				return this._DateWageClosing;
			}
			set {
				if ((this._DateWageClosing != value)) {
					this.SendPropertyChanging();
					this._DateWageClosing = value;
					this.SendPropertyChanged("DateWageClosing");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inactive", DbType="Bit NOT NULL")]
		public bool Inactive {
			get {
				return this._Inactive;
			}
			set {
				if ((this._Inactive != value)) {
					this.SendPropertyChanging();
					this._Inactive = value;
					this.SendPropertyChanged("Inactive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weekday", DbType="TinyInt NOT NULL")]
		public byte Weekday {
			get {
				return this._Weekday;
			}
			set {
				if ((this._Weekday != value)) {
					this.SendPropertyChanging();
					this._Weekday = value;
					this.SendPropertyChanged("Weekday");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AverageAbsenceDayDuration", DbType="Int")]
		public System.Nullable<int> AverageAbsenceDayDuration {
			get {
				return this._AverageAbsenceDayDuration;
			}
			set {
				if ((this._AverageAbsenceDayDuration != value)) {
					this.SendPropertyChanging();
					this._AverageAbsenceDayDuration = value;
					this.SendPropertyChanged("AverageAbsenceDayDuration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AverageAbsenceHalfDayDuration", DbType="Int")]
		public System.Nullable<int> AverageAbsenceHalfDayDuration {
			get {
				return this._AverageAbsenceHalfDayDuration;
			}
			set {
				if ((this._AverageAbsenceHalfDayDuration != value)) {
					this.SendPropertyChanging();
					this._AverageAbsenceHalfDayDuration = value;
					this.SendPropertyChanged("AverageAbsenceHalfDayDuration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_FE_Enterprise", DbType="VarChar(36)")]
		public string ID_FE_Enterprise {
			get {
				return this._ID_FE_Enterprise;
			}
			set {
				if ((this._ID_FE_Enterprise != value)) {
					this.SendPropertyChanging();
					this._ID_FE_Enterprise = value;
					this.SendPropertyChanged("ID_FE_Enterprise");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_FCOG_ContractsGroups", DbType="VarChar(36)")]
		public string ID_FCOG_ContractsGroups {
			get {
				return this._ID_FCOG_ContractsGroups;
			}
			set {
				if ((this._ID_FCOG_ContractsGroups != value)) {
					this.SendPropertyChanging();
					this._ID_FCOG_ContractsGroups = value;
					this.SendPropertyChanged("ID_FCOG_ContractsGroups");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_AgreementBonusesGroups", DbType="VarChar(36)")]
		public string ID_F_AgreementBonusesGroups {
			get {
				return this._ID_F_AgreementBonusesGroups;
			}
			set {
				if ((this._ID_F_AgreementBonusesGroups != value)) {
					this.SendPropertyChanging();
					this._ID_F_AgreementBonusesGroups = value;
					this.SendPropertyChanged("ID_F_AgreementBonusesGroups");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_AgreementExpensesGroups", DbType="VarChar(36)")]
		public string ID_F_AgreementExpensesGroups {
			get {
				return this._ID_F_AgreementExpensesGroups;
			}
			set {
				if ((this._ID_F_AgreementExpensesGroups != value)) {
					this.SendPropertyChanging();
					this._ID_F_AgreementExpensesGroups = value;
					this.SendPropertyChanged("ID_F_AgreementExpensesGroups");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PersonLicence", DbType="VarChar(36)")]
		public string ID_PersonLicence {
			get {
				return this._ID_PersonLicence;
			}
			set {
				if ((this._ID_PersonLicence != value)) {
					this.SendPropertyChanging();
					this._ID_PersonLicence = value;
					this.SendPropertyChanged("ID_PersonLicence");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PersonType", DbType="VarChar(36)")]
		public string ID_PersonType {
			get {
				return this._ID_PersonType;
			}
			set {
				if ((this._ID_PersonType != value)) {
					this.SendPropertyChanging();
					this._ID_PersonType = value;
					this.SendPropertyChanged("ID_PersonType");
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
}
#pragma warning restore 1591
