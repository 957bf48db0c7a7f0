/*
 * Maps each row of the dbo.R_Bonuses table to an object with the same change-notification pattern
 * as the other entity. Each setter skips unchanged values; otherwise it raises PropertyChanging,
 * assigns the backing field and raises PropertyChanged with the property name. LINQ to SQL loads
 * rows straight into the fields named by Storage, so only assignments made through the properties
 * reach subscribers. The three key strings and Manual are NOT NULL, while every other column is
 * nullable and stays null on a new instance until set.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.R_Bonuses")]
	public class R_Bonuse : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This is allocated once per type and reused on every change, unlike the
		/// PropertyChangedEventArgs built on each call in SendPropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PK_RB;
		
		private string _ID_Person;
		
		private string _ID_P_Bonuses;
		
		private System.Nullable<System.DateTime> _Day;
		
		private System.Nullable<double> _Amount;
		
		private bool _Manual;
		
		private System.Nullable<byte> _State;
		
		private System.Nullable<byte> _Type;
		
		private string _Code;
		
		private string _ID_F_Enterprise;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;

		public R_Bonuse()
		{
		}

		/// <summary>
		/// IsPrimaryKey makes this the identity column LINQ to SQL uses to match the object with
		/// its row; it is declared VarChar(36) and NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_RB", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_RB
		{
			get
			{
				return this._PK_RB;
			}
			set
			{
				if ((this._PK_RB != value))
				{
					this.SendPropertyChanging();
					this._PK_RB = value;
					this.SendPropertyChanged("PK_RB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Person", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_Person
		{
			get
			{
				return this._ID_Person;
			}
			set
			{
				if ((this._ID_Person != value))
				{
					this.SendPropertyChanging();
					this._ID_Person = value;
					this.SendPropertyChanged("ID_Person");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_P_Bonuses", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_P_Bonuses
		{
			get
			{
				return this._ID_P_Bonuses;
			}
			set
			{
				if ((this._ID_P_Bonuses != value))
				{
					this.SendPropertyChanging();
					this._ID_P_Bonuses = value;
					this.SendPropertyChanged("ID_P_Bonuses");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Float")]
		public System.Nullable<double> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// This is a nullable double comparison: null against null is equal, but NaN
				// against NaN counts as different, so assigning NaN over NaN raises both events
				// again.
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Manual", DbType="Bit NOT NULL")]
		public bool Manual
		{
			get
			{
				return this._Manual;
			}
			set
			{
				// The event pair fires only when the flag actually flips, for example false to
				// true; assigning false to a new instance, whose default is false, raises nothing.
				if ((this._Manual != value))
				{
					this.SendPropertyChanging();
					this._Manual = value;
					this.SendPropertyChanged("Manual");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="TinyInt")]
		public System.Nullable<byte> State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="TinyInt")]
		public System.Nullable<byte> Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(50)")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._ID_F_Enterprise = value;
					this.SendPropertyChanged("ID_F_Enterprise");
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
		
		/// <summary>
		/// This is virtual so a derived class can change how or whether the changing notification
		/// goes out; with no subscribers, the null check makes the call do nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds fresh arguments carrying the name passed by the setter, so that string must match
		/// the property name for binding listeners to react to the right property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
