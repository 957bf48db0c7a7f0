using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
	/// <summary>
	/// Absence d'un conducteur à envoyer au service télématique (Day = début, Duration en secondes).
	/// Operation : 1 ajout, 2 suppression.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_DriverAbsence")]
	public class T_DriverAbsence : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _AbsenceCode;
		
		private System.Nullable<System.DateTime> _Day;
		
		private string _Driver;
		
		private System.Nullable<int> _Duration;
		
		private System.Nullable<byte> _Operation;
		
		public T_DriverAbsence()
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
