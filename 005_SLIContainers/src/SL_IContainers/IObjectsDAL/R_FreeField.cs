/*
 * Maps one row of dbo.R_FreeField, which ties a material identifier and an ID_PFF value to one
 * datum. The datum is held in five nullable columns of different types: text, integer, float, date
 * and boolean. The class does not require that exactly one of them is set, or that the set one
 * matches any expected type; that choice is left to callers. As in the other entities, each setter
 * raises PropertyChanging, assigns, then raises PropertyChanged, and skips all three when the
 * value is unchanged.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
namespace SL_IContainers.IObjectsDAL
{
	[Table(Name="dbo.R_FreeField")]
	public class R_FreeField : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every changing notification, so no allocation happens before a change and no
		/// property name is reported.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private string _PK_RFF;
		
		private string _ID_PFF;
		
		private string _ID_Material;
		
		private string _DataText;
		
		private System.Nullable<int> _DataNum;
		
		private System.Nullable<double> _DataFloat;
		
		private System.Nullable<System.DateTime> _DataDate;
		
		private System.Nullable<bool> _DataBool;
		
		public R_FreeField()
		{
		}
		
		/// <summary>
		/// LINQ to SQL uses this primary key to match the object to its row for updates and
		/// deletes, so changing it on a loaded object changes its identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_RFF", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_RFF
		{
			get
			{
				return this._PK_RFF;
			}
			set
			{
				if ((this._PK_RFF != value))
				{
					this.SendPropertyChanging();
					this._PK_RFF = value;
					this.SendPropertyChanged("PK_RFF");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false applies only to the mapping. The setter still accepts null, which the
		/// NOT NULL column rejects on save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PFF", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_PFF
		{
			get
			{
				return this._ID_PFF;
			}
			set
			{
				if ((this._ID_PFF != value))
				{
					this.SendPropertyChanging();
					this._ID_PFF = value;
					this.SendPropertyChanged("ID_PFF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Material", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_Material
		{
			get
			{
				return this._ID_Material;
			}
			set
			{
				if ((this._ID_Material != value))
				{
					this.SendPropertyChanging();
					this._ID_Material = value;
					this.SendPropertyChanged("ID_Material");
				}
			}
		}
		
		/// <summary>
		/// A VarChar column stores non-Unicode text, so characters outside the database code page
		/// may not survive a round trip.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataText", DbType="VarChar(250)")]
		public string DataText
		{
			get
			{
				return this._DataText;
			}
			set
			{
				if ((this._DataText != value))
				{
					this.SendPropertyChanging();
					this._DataText = value;
					this.SendPropertyChanged("DataText");
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;int&gt; compares by value. Replacing null with 0 counts as a change, while 5
		/// replaced by 5 raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataNum", DbType="Int")]
		public System.Nullable<int> DataNum
		{
			get
			{
				return this._DataNum;
			}
			set
			{
				if ((this._DataNum != value))
				{
					this.SendPropertyChanging();
					this._DataNum = value;
					this.SendPropertyChanged("DataNum");
				}
			}
		}
		
		/// <summary>
		/// Equal doubles raise nothing, but NaN never compares equal to itself, so assigning NaN
		/// again raises both events each time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFloat", DbType="Float")]
		public System.Nullable<double> DataFloat
		{
			get
			{
				return this._DataFloat;
			}
			set
			{
				if ((this._DataFloat != value))
				{
					this.SendPropertyChanging();
					this._DataFloat = value;
					this.SendPropertyChanged("DataFloat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataDate
		{
			get
			{
				return this._DataDate;
			}
			set
			{
				if ((this._DataDate != value))
				{
					this.SendPropertyChanging();
					this._DataDate = value;
					this.SendPropertyChanged("DataDate");
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;bool&gt; holds three states: true, false and null, the last meaning no
		/// boolean is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataBool", DbType="Bit")]
		public System.Nullable<bool> DataBool
		{
			get
			{
				return this._DataBool;
			}
			set
			{
				if ((this._DataBool != value))
				{
					this.SendPropertyChanging();
					this._DataBool = value;
					this.SendPropertyChanged("DataBool");
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			// Called after the field is assigned, so handlers that read the property back see the
			// new value.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
