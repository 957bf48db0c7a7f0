using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_HardwareControl")]
	public class F_HardwareControl : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PK_HC;
		
		private string _ID_ParcControl;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<int> _StartKm;
		
		private System.Nullable<System.DateTime> _ProvidedDate;
		
		private System.Nullable<int> _ProvidedKm;
		
		private System.Nullable<System.DateTime> _PerformedDate;
		
		private System.Nullable<int> _PerformedKm;
		
		private string _ID_Hardware;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private System.Nullable<byte> _MaterialModel;
		
		private System.Nullable<int> _RestDaysBeforeProvided;
		
		private System.Nullable<double> _RestDaysBeforeProvidedInPercent;
		
		private System.Nullable<System.DateTime> _CalculateLevelDate;
		
		private System.Nullable<System.DateTime> _PreviousAlertDate;
		
		private System.Nullable<int> _PreviousAlertKm;
		
		private System.Nullable<int> _RestKmBeforeProvided;
		
		private System.Nullable<double> _RestKmBeforeProvidedInPercent;
		
		private System.Nullable<int> _RestHrBeforeProvided;
		
		private System.Nullable<double> _RestHrBeforeProvidedInPercent;
		
		private System.Nullable<double> _StartTime;
		
		private System.Nullable<double> _ProvidedTime;
		
		private System.Nullable<double> _PerformedTime;
		
		private System.Nullable<double> _PreviousAlertTime;
		
    public F_HardwareControl()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_HC", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_HC
		{
			get
			{
				return this._PK_HC;
			}
			set
			{
				if ((this._PK_HC != value))
				{
					this.SendPropertyChanging();
					this._PK_HC = value;
					this.SendPropertyChanged("PK_HC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_ParcControl", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartKm", DbType="Int")]
		public System.Nullable<int> StartKm
		{
			get
			{
				return this._StartKm;
			}
			set
			{
				if ((this._StartKm != value))
				{
					this.SendPropertyChanging();
					this._StartKm = value;
					this.SendPropertyChanged("StartKm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvidedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ProvidedDate
		{
			get
			{
				return this._ProvidedDate;
			}
			set
			{
				if ((this._ProvidedDate != value))
				{
					this.SendPropertyChanging();
					this._ProvidedDate = value;
					this.SendPropertyChanged("ProvidedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvidedKm", DbType="Int")]
		public System.Nullable<int> ProvidedKm
		{
			get
			{
				return this._ProvidedKm;
			}
			set
			{
				if ((this._ProvidedKm != value))
				{
					this.SendPropertyChanging();
					this._ProvidedKm = value;
					this.SendPropertyChanged("ProvidedKm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PerformedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PerformedDate
		{
			get
			{
				return this._PerformedDate;
			}
			set
			{
				if ((this._PerformedDate != value))
				{
					this.SendPropertyChanging();
					this._PerformedDate = value;
					this.SendPropertyChanged("PerformedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PerformedKm", DbType="Int")]
		public System.Nullable<int> PerformedKm
		{
			get
			{
				return this._PerformedKm;
			}
			set
			{
				if ((this._PerformedKm != value))
				{
					this.SendPropertyChanging();
					this._PerformedKm = value;
					this.SendPropertyChanged("PerformedKm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Hardware", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_Hardware
		{
			get
			{
				return this._ID_Hardware;
			}
			set
			{
				if ((this._ID_Hardware != value))
				{
					this.SendPropertyChanging();
					this._ID_Hardware = value;
					this.SendPropertyChanged("ID_Hardware");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialModel", DbType="TinyInt")]
		public System.Nullable<byte> MaterialModel
		{
			get
			{
				return this._MaterialModel;
			}
			set
			{
				if ((this._MaterialModel != value))
				{
					this.SendPropertyChanging();
					this._MaterialModel = value;
					this.SendPropertyChanged("MaterialModel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RestDaysBeforeProvided", DbType="Int")]
		public System.Nullable<int> RestDaysBeforeProvided
		{
			get
			{
				return this._RestDaysBeforeProvided;
			}
			set
			{
				if ((this._RestDaysBeforeProvided != value))
				{
					this.SendPropertyChanging();
					this._RestDaysBeforeProvided = value;
					this.SendPropertyChanged("RestDaysBeforeProvided");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RestDaysBeforeProvidedInPercent", DbType="Float")]
		public System.Nullable<double> RestDaysBeforeProvidedInPercent
		{
			get
			{
				return this._RestDaysBeforeProvidedInPercent;
			}
			set
			{
				if ((this._RestDaysBeforeProvidedInPercent != value))
				{
					this.SendPropertyChanging();
					this._RestDaysBeforeProvidedInPercent = value;
					this.SendPropertyChanged("RestDaysBeforeProvidedInPercent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalculateLevelDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CalculateLevelDate
		{
			get
			{
				return this._CalculateLevelDate;
			}
			set
			{
				if ((this._CalculateLevelDate != value))
				{
					this.SendPropertyChanging();
					this._CalculateLevelDate = value;
					this.SendPropertyChanged("CalculateLevelDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousAlertDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PreviousAlertDate
		{
			get
			{
				return this._PreviousAlertDate;
			}
			set
			{
				if ((this._PreviousAlertDate != value))
				{
					this.SendPropertyChanging();
					this._PreviousAlertDate = value;
					this.SendPropertyChanged("PreviousAlertDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousAlertKm", DbType="Int")]
		public System.Nullable<int> PreviousAlertKm
		{
			get
			{
				return this._PreviousAlertKm;
			}
			set
			{
				if ((this._PreviousAlertKm != value))
				{
					this.SendPropertyChanging();
					this._PreviousAlertKm = value;
					this.SendPropertyChanged("PreviousAlertKm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RestKmBeforeProvided", DbType="Int")]
		public System.Nullable<int> RestKmBeforeProvided
		{
			get
			{
				return this._RestKmBeforeProvided;
			}
			set
			{
				if ((this._RestKmBeforeProvided != value))
				{
					this.SendPropertyChanging();
					this._RestKmBeforeProvided = value;
					this.SendPropertyChanged("RestKmBeforeProvided");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RestKmBeforeProvidedInPercent", DbType="Float")]
		public System.Nullable<double> RestKmBeforeProvidedInPercent
		{
			get
			{
				return this._RestKmBeforeProvidedInPercent;
			}
			set
			{
				if ((this._RestKmBeforeProvidedInPercent != value))
				{
					this.SendPropertyChanging();
					this._RestKmBeforeProvidedInPercent = value;
					this.SendPropertyChanged("RestKmBeforeProvidedInPercent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RestHrBeforeProvided", DbType="Int")]
		public System.Nullable<int> RestHrBeforeProvided
		{
			get
			{
				return this._RestHrBeforeProvided;
			}
			set
			{
				if ((this._RestHrBeforeProvided != value))
				{
					this.SendPropertyChanging();
					this._RestHrBeforeProvided = value;
					this.SendPropertyChanged("RestHrBeforeProvided");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RestHrBeforeProvidedInPercent", DbType="Float")]
		public System.Nullable<double> RestHrBeforeProvidedInPercent
		{
			get
			{
				return this._RestHrBeforeProvidedInPercent;
			}
			set
			{
				if ((this._RestHrBeforeProvidedInPercent != value))
				{
					this.SendPropertyChanging();
					this._RestHrBeforeProvidedInPercent = value;
					this.SendPropertyChanged("RestHrBeforeProvidedInPercent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="Float")]
		public System.Nullable<double> StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((this._StartTime != value))
				{
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvidedTime", DbType="Float")]
		public System.Nullable<double> ProvidedTime
		{
			get
			{
				return this._ProvidedTime;
			}
			set
			{
				if ((this._ProvidedTime != value))
				{
					this.SendPropertyChanging();
					this._ProvidedTime = value;
					this.SendPropertyChanged("ProvidedTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PerformedTime", DbType="Float")]
		public System.Nullable<double> PerformedTime
		{
			get
			{
				return this._PerformedTime;
			}
			set
			{
				if ((this._PerformedTime != value))
				{
					this.SendPropertyChanging();
					this._PerformedTime = value;
					this.SendPropertyChanged("PerformedTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousAlertTime", DbType="Float")]
		public System.Nullable<double> PreviousAlertTime
		{
			get
			{
				return this._PreviousAlertTime;
			}
			set
			{
				if ((this._PreviousAlertTime != value))
				{
					this.SendPropertyChanging();
					this._PreviousAlertTime = value;
					this.SendPropertyChanged("PreviousAlertTime");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
#pragma warning restore 1591
