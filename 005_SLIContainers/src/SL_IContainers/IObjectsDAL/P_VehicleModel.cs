/*
 * Maps rows of the dbo.P_VehicleModel table to objects with LINQ to SQL, one property per column.
 * Each setter ignores a value equal to the current one; otherwise it raises PropertyChanging,
 * stores the value, then raises PropertyChanged, so listeners can follow each edit.
 */
#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.P_VehicleModel")]
	public class P_VehicleModel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// listeners learn that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _PK_VM;
		private string _Label;
		private string _ID_PVB_Brand;
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		public P_VehicleModel()
		{
		}
		/// <summary>
		/// Primary key: LINQ to SQL identifies the row by this value, which the column type limits
		/// to 36 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_VM", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_VM
		{
			get
			{
				return this._PK_VM;
			}
			set
			{
				if ((this._PK_VM != value))
				{
					// Raised before the assignment so a listener can still read the old value.
					this.SendPropertyChanging();
					this._PK_VM = value;
					this.SendPropertyChanged("PK_VM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label", DbType="NVarChar(36) NOT NULL", CanBeNull=false)]
		public string Label
		{
			get
			{
				return this._Label;
			}
			set
			{
				if ((this._Label != value))
				{
					this.SendPropertyChanging();
					this._Label = value;
					this.SendPropertyChanged("Label");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PVB_Brand", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_PVB_Brand
		{
			get
			{
				return this._ID_PVB_Brand;
			}
			set
			{
				if ((this._ID_PVB_Brand != value))
				{
					this.SendPropertyChanging();
					this._ID_PVB_Brand = value;
					this.SendPropertyChanged("ID_PVB_Brand");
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
				// Lifted nullable comparison: null versus a date counts as a change, two nulls do
				// not.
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
			// With no subscribers nothing is raised and no event args are allocated.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
