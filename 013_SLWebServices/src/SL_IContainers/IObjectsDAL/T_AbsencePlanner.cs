using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
	/// <summary>
	/// Absence reçue du planificateur d'absences, une ligne par jour (Day = début, Duration en secondes).
	/// Operation : 1 ajout, 2 suppression ; StatusUpdate : 1 reçu, 2 traité (MDTP créé), 99 en erreur.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_AbsencePlanner")]
	public class T_AbsencePlanner : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _AbsenceCode;
		
		private System.Nullable<System.DateTime> _Day;
		
		private string _Driver;
		
		private System.Nullable<int> _Duration;
		
		private System.Nullable<byte> _Operation;
		
		private System.Nullable<byte> _StatusUpdate;
		
		private string _LastMark;
		
		private System.Nullable<System.DateTime> _TimeStamp;
		
		private System.Nullable<System.DateTime> _DateCreate;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		public T_AbsencePlanner()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbsenceCode", DbType="VarChar(50)")]
		public string AbsenceCode
		{
			get
			{
				return this._AbsenceCode;
			}
			set
			{
				if ((this._AbsenceCode != value))
				{
					this.SendPropertyChanging();
					this._AbsenceCode = value;
					this.SendPropertyChanged("AbsenceCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day", DbType="DateTime")]
		public System.Nullable<System.DateTime> Day
		{
			get
			{
				return this._Day;
			}
			set
			{
				if ((this._Day != value))
				{
					this.SendPropertyChanging();
					this._Day = value;
					this.SendPropertyChanged("Day");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Driver", DbType="VarChar(50)")]
		public string Driver
		{
			get
			{
				return this._Driver;
			}
			set
			{
				if ((this._Driver != value))
				{
					this.SendPropertyChanging();
					this._Driver = value;
					this.SendPropertyChanged("Driver");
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
					this.SendPropertyChanging();
					this._Duration = value;
					this.SendPropertyChanged("Duration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operation", DbType="TinyInt")]
		public System.Nullable<byte> Operation
		{
			get
			{
				return this._Operation;
			}
			set
			{
				if ((this._Operation != value))
				{
					this.SendPropertyChanging();
					this._Operation = value;
					this.SendPropertyChanged("Operation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusUpdate", DbType="TinyInt")]
		public System.Nullable<byte> StatusUpdate
		{
			get
			{
				return this._StatusUpdate;
			}
			set
			{
				if ((this._StatusUpdate != value))
				{
					this.SendPropertyChanging();
					this._StatusUpdate = value;
					this.SendPropertyChanged("StatusUpdate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastMark", DbType="VarChar(50)")]
		public string LastMark
		{
			get
			{
				return this._LastMark;
			}
			set
			{
				if ((this._LastMark != value))
				{
					this.SendPropertyChanging();
					this._LastMark = value;
					this.SendPropertyChanged("LastMark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", DbType="DateTime")]
		public System.Nullable<System.DateTime> TimeStamp
		{
			get
			{
				return this._TimeStamp;
			}
			set
			{
				if ((this._TimeStamp != value))
				{
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCreate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateCreate
		{
			get
			{
				return this._DateCreate;
			}
			set
			{
				if ((this._DateCreate != value))
				{
					this.SendPropertyChanging();
					this._DateCreate = value;
					this.SendPropertyChanged("DateCreate");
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
