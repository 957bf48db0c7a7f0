#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// One calendar day of a person: the other-times (absences) of the day and of its half days and additional slots.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.R_CalDatas")]
	public class R_CalData : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private string _PK_RCD;
		
		private string _ID_F_Person;
		
		private System.DateTime _Day;
		
		private System.Nullable<int> _OT_ID_ATO_CompleteDayDuration;
		
		private System.Nullable<int> _OT_ID_ATO_MorningDuration;
		
		private System.Nullable<int> _OT_ID_ATO_AfternoonDuration;
		
		private System.Nullable<int> _OT_Duration_Additional1;
		
		private System.Nullable<int> _OT_Duration_Additional2;
		
		private System.Nullable<int> _OT_Duration_Additional3;
		
		private System.Nullable<int> _OT_Duration_Additional4;
		
		private string _OT_ID_ATO_CompleteDayStrShort;
		
		private string _OT_ID_ATO_MorningStrShort;
		
		private string _OT_ID_ATO_AfternoonStrShort;
		
		private string _OT_ID_ATO_Additional1StrShort;
		
		private string _OT_ID_ATO_Additional2StrShort;
		
		private string _OT_ID_ATO_Additional3StrShort;
		
		private string _OT_ID_ATO_Additional4StrShort;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public R_CalData() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_RCD", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_RCD {
			get {
				return this._PK_RCD;
			}
			set {
				if ((this._PK_RCD != value)) {
					this.SendPropertyChanging();
					this._PK_RCD = value;
					this.SendPropertyChanged("PK_RCD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Person", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day", DbType="DateTime NOT NULL")]
		public System.DateTime Day {
			get {
				return this._Day;
			}
			set {
				if ((this._Day != value)) {
					this.SendPropertyChanging();
					this._Day = value;
					this.SendPropertyChanged("Day");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_ID_ATO_CompleteDayDuration", DbType="Int")]
		public System.Nullable<int> OT_ID_ATO_CompleteDayDuration {
			get {
				return this._OT_ID_ATO_CompleteDayDuration;
			}
			set {
				if ((this._OT_ID_ATO_CompleteDayDuration != value)) {
					this.SendPropertyChanging();
					this._OT_ID_ATO_CompleteDayDuration = value;
					this.SendPropertyChanged("OT_ID_ATO_CompleteDayDuration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_ID_ATO_MorningDuration", DbType="Int")]
		public System.Nullable<int> OT_ID_ATO_MorningDuration {
			get {
				return this._OT_ID_ATO_MorningDuration;
			}
			set {
				if ((this._OT_ID_ATO_MorningDuration != value)) {
					this.SendPropertyChanging();
					this._OT_ID_ATO_MorningDuration = value;
					this.SendPropertyChanged("OT_ID_ATO_MorningDuration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_ID_ATO_AfternoonDuration", DbType="Int")]
		public System.Nullable<int> OT_ID_ATO_AfternoonDuration {
			get {
				return this._OT_ID_ATO_AfternoonDuration;
			}
			set {
				if ((this._OT_ID_ATO_AfternoonDuration != value)) {
					this.SendPropertyChanging();
					this._OT_ID_ATO_AfternoonDuration = value;
					this.SendPropertyChanged("OT_ID_ATO_AfternoonDuration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_Duration_Additional1", DbType="Int")]
		public System.Nullable<int> OT_Duration_Additional1 {
			get {
				return this._OT_Duration_Additional1;
			}
			set {
				if ((this._OT_Duration_Additional1 != value)) {
					this.SendPropertyChanging();
					this._OT_Duration_Additional1 = value;
					this.SendPropertyChanged("OT_Duration_Additional1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_Duration_Additional2", DbType="Int")]
		public System.Nullable<int> OT_Duration_Additional2 {
			get {
				return this._OT_Duration_Additional2;
			}
			set {
				if ((this._OT_Duration_Additional2 != value)) {
					this.SendPropertyChanging();
					this._OT_Duration_Additional2 = value;
					this.SendPropertyChanged("OT_Duration_Additional2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_Duration_Additional3", DbType="Int")]
		public System.Nullable<int> OT_Duration_Additional3 {
			get {
				return this._OT_Duration_Additional3;
			}
			set {
				if ((this._OT_Duration_Additional3 != value)) {
					this.SendPropertyChanging();
					this._OT_Duration_Additional3 = value;
					this.SendPropertyChanged("OT_Duration_Additional3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_Duration_Additional4", DbType="Int")]
		public System.Nullable<int> OT_Duration_Additional4 {
			get {
				return this._OT_Duration_Additional4;
			}
			set {
				if ((this._OT_Duration_Additional4 != value)) {
					this.SendPropertyChanging();
					this._OT_Duration_Additional4 = value;
					this.SendPropertyChanged("OT_Duration_Additional4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_ID_ATO_CompleteDayStrShort", DbType="NVarChar(10)")]
		public string OT_ID_ATO_CompleteDayStrShort {
			get {
				return this._OT_ID_ATO_CompleteDayStrShort;
			}
			set {
				if ((this._OT_ID_ATO_CompleteDayStrShort != value)) {
					this.SendPropertyChanging();
					this._OT_ID_ATO_CompleteDayStrShort = value;
					this.SendPropertyChanged("OT_ID_ATO_CompleteDayStrShort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_ID_ATO_MorningStrShort", DbType="NVarChar(10)")]
		public string OT_ID_ATO_MorningStrShort {
			get {
				return this._OT_ID_ATO_MorningStrShort;
			}
			set {
				if ((this._OT_ID_ATO_MorningStrShort != value)) {
					this.SendPropertyChanging();
					this._OT_ID_ATO_MorningStrShort = value;
					this.SendPropertyChanged("OT_ID_ATO_MorningStrShort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_ID_ATO_AfternoonStrShort", DbType="NVarChar(10)")]
		public string OT_ID_ATO_AfternoonStrShort {
			get {
				return this._OT_ID_ATO_AfternoonStrShort;
			}
			set {
				if ((this._OT_ID_ATO_AfternoonStrShort != value)) {
					this.SendPropertyChanging();
					this._OT_ID_ATO_AfternoonStrShort = value;
					this.SendPropertyChanged("OT_ID_ATO_AfternoonStrShort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_ID_ATO_Additional1StrShort", DbType="NVarChar(10)")]
		public string OT_ID_ATO_Additional1StrShort {
			get {
				return this._OT_ID_ATO_Additional1StrShort;
			}
			set {
				if ((this._OT_ID_ATO_Additional1StrShort != value)) {
					this.SendPropertyChanging();
					this._OT_ID_ATO_Additional1StrShort = value;
					this.SendPropertyChanged("OT_ID_ATO_Additional1StrShort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_ID_ATO_Additional2StrShort", DbType="NVarChar(10)")]
		public string OT_ID_ATO_Additional2StrShort {
			get {
				return this._OT_ID_ATO_Additional2StrShort;
			}
			set {
				if ((this._OT_ID_ATO_Additional2StrShort != value)) {
					this.SendPropertyChanging();
					this._OT_ID_ATO_Additional2StrShort = value;
					this.SendPropertyChanged("OT_ID_ATO_Additional2StrShort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_ID_ATO_Additional3StrShort", DbType="NVarChar(10)")]
		public string OT_ID_ATO_Additional3StrShort {
			get {
				return this._OT_ID_ATO_Additional3StrShort;
			}
			set {
				if ((this._OT_ID_ATO_Additional3StrShort != value)) {
					this.SendPropertyChanging();
					this._OT_ID_ATO_Additional3StrShort = value;
					this.SendPropertyChanged("OT_ID_ATO_Additional3StrShort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OT_ID_ATO_Additional4StrShort", DbType="NVarChar(10)")]
		public string OT_ID_ATO_Additional4StrShort {
			get {
				return this._OT_ID_ATO_Additional4StrShort;
			}
			set {
				if ((this._OT_ID_ATO_Additional4StrShort != value)) {
					this.SendPropertyChanging();
					this._OT_ID_ATO_Additional4StrShort = value;
					this.SendPropertyChanged("OT_ID_ATO_Additional4StrShort");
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
