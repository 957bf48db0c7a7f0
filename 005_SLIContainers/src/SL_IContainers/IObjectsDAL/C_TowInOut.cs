/*
 * Maps one row of the dbo.C_TowInOut table to an object for LINQ to SQL, with a private field and
 * a notifying property for each column. When a setter gets a different value, it calls a Changing
 * hook, raises PropertyChanging, stores the value, raises PropertyChanged, and then calls a
 * Changed hook. That order matters because a DataContext tracking the entity listens for
 * PropertyChanging to capture original values before the field is overwritten.
 */
namespace SL_IContainers.IObjectsDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.C_TowInOut")]
	public partial class C_TowInOut : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty name is passed on every PropertyChanging event.
		/// Listeners learn that something is about to change but not which property; only
		/// PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PK_CTIO;
		
		private string _ID_F_Tow;
		
		private string _ID_F_Enterprise;
		
		private System.DateTime _DateEntry;
		
		/// <summary>
		/// Like DateEntry, this starts at DateTime.MinValue, which the SQL DateTime type cannot
		/// hold because its range begins in 1753. Both dates therefore need real values before the
		/// row is inserted.
		/// </summary>
		private System.DateTime _DateLeave;
		
		private int _OdometerKmEntry;
		
		private int _OdometerKmLeave;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Any hook with no implementing declaration in another part of the class is dropped by the
		/// language together with its calls. Changing hooks receive the new value while the field
		/// still holds the old one.
		/// </summary>
		partial void OnCreated();
		partial void OnPK_CTIOChanging(string value);
		partial void OnPK_CTIOChanged();
		partial void OnID_F_TowChanging(string value);
		partial void OnID_F_TowChanged();
		partial void OnID_F_EnterpriseChanging(string value);
		partial void OnID_F_EnterpriseChanged();
		partial void OnDateEntryChanging(System.DateTime value);
		partial void OnDateEntryChanged();
		partial void OnDateLeaveChanging(System.DateTime value);
		partial void OnDateLeaveChanged();
		partial void OnOdometerKmEntryChanging(int value);
		partial void OnOdometerKmEntryChanged();
		partial void OnOdometerKmLeaveChanging(int value);
		partial void OnOdometerKmLeaveChanged();
		#endregion
		
		public C_TowInOut()
		{
			OnCreated();
		}
		
		/// <summary>
		/// LINQ to SQL uses this key to identify the row and rejects changing it on an entity it
		/// already tracks. The setter itself checks neither null nor the 36-character column limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_CTIO", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_CTIO
		{
			get
			{
				return this._PK_CTIO;
			}
			set
			{
				// String != compares contents, so assigning an equal string raises no events and
				// leaves the entity unmodified.
				if ((this._PK_CTIO != value))
				{
					this.OnPK_CTIOChanging(value);
					this.SendPropertyChanging();
					this._PK_CTIO = value;
					this.SendPropertyChanged("PK_CTIO");
					this.OnPK_CTIOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Tow", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_F_Tow
		{
			get
			{
				return this._ID_F_Tow;
			}
			set
			{
				if ((this._ID_F_Tow != value))
				{
					this.OnID_F_TowChanging(value);
					this.SendPropertyChanging();
					this._ID_F_Tow = value;
					this.SendPropertyChanged("ID_F_Tow");
					this.OnID_F_TowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Enterprise", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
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
					this.OnID_F_EnterpriseChanging(value);
					this.SendPropertyChanging();
					this._ID_F_Enterprise = value;
					this.SendPropertyChanged("ID_F_Enterprise");
					this.OnID_F_EnterpriseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateEntry", DbType="DateTime NOT NULL")]
		public System.DateTime DateEntry
		{
			get
			{
				return this._DateEntry;
			}
			set
			{
				// DateTime equality compares ticks only, so assigning the same instant with a
				// different Kind counts as no change and raises nothing.
				if ((this._DateEntry != value))
				{
					this.OnDateEntryChanging(value);
					this.SendPropertyChanging();
					this._DateEntry = value;
					this.SendPropertyChanged("DateEntry");
					this.OnDateEntryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLeave", DbType="DateTime NOT NULL")]
		public System.DateTime DateLeave
		{
			get
			{
				return this._DateLeave;
			}
			set
			{
				if ((this._DateLeave != value))
				{
					this.OnDateLeaveChanging(value);
					this.SendPropertyChanging();
					this._DateLeave = value;
					this.SendPropertyChanged("DateLeave");
					this.OnDateLeaveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OdometerKmEntry", DbType="Int NOT NULL")]
		public int OdometerKmEntry
		{
			get
			{
				return this._OdometerKmEntry;
			}
			set
			{
				// For example, if the field holds 0 and 12000 is assigned, all five steps run;
				// assigning 12000 again stops at this check.
				if ((this._OdometerKmEntry != value))
				{
					this.OnOdometerKmEntryChanging(value);
					this.SendPropertyChanging();
					this._OdometerKmEntry = value;
					this.SendPropertyChanged("OdometerKmEntry");
					this.OnOdometerKmEntryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OdometerKmLeave", DbType="Int NOT NULL")]
		public int OdometerKmLeave
		{
			get
			{
				return this._OdometerKmLeave;
			}
			set
			{
				if ((this._OdometerKmLeave != value))
				{
					this.OnOdometerKmLeaveChanging(value);
					this.SendPropertyChanging();
					this._OdometerKmLeave = value;
					this.SendPropertyChanged("OdometerKmLeave");
					this.OnOdometerKmLeaveChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is virtual so a subclass can extend notification. With no subscribers, nothing
		/// happens.
		/// </summary>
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
