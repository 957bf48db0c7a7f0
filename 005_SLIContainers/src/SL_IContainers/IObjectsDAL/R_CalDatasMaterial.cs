/*
 * Maps one row of dbo.R_CalDatasMaterial, which pairs a material identifier and a day with
 * optional morning and afternoon values. Each of those values is stored both as a byte code and as
 * a short label. The byte codes have the same type as P_Immobilization.ID_PI, and the labels the
 * same NVarChar(5) size as P_Immobilization.LabelShort. Nothing in this class looks either of them
 * up or keeps them in step, so callers must set both. Every setter follows the same compare,
 * notify, assign, notify order, so assigning an equal value is silent for change tracking and data
 * bindings.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace SL_IContainers.IObjectsDAL
{
	[Table(Name="dbo.R_CalDatasMaterial")]
	public class R_CalDatasMaterial : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances. The empty name tells listeners only that some property of the
		/// object is about to change.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private string _PK_RCDM;
		
		private string _ID_F_Material;
		
		private System.DateTime _Day;
		
		private System.Nullable<byte> _ID_PI_Morning;
		
		private System.Nullable<byte> _ID_PI_Afternoon;
		
		private string _ID_PI_MorningLabelShort;
		
		private string _ID_PI_AfternoonLabelShort;
		
		private string _ID_F_Enterprise;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		public R_CalDatasMaterial()
		{
		}
		
		/// <summary>
		/// LINQ to SQL uses this primary key to identify the tracked object. The class does not
		/// generate it, so it must be assigned before an insert to satisfy NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_RCDM", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_RCDM
		{
			get
			{
				return this._PK_RCDM;
			}
			set
			{
				if ((this._PK_RCDM != value))
				{
					this.SendPropertyChanging();
					this._PK_RCDM = value;
					this.SendPropertyChanged("PK_RCDM");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false is a mapping rule only. The setter still accepts null, and the database
		/// rejects it on save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Material", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_F_Material
		{
			get
			{
				return this._ID_F_Material;
			}
			set
			{
				if ((this._ID_F_Material != value))
				{
					this.SendPropertyChanging();
					this._ID_F_Material = value;
					this.SendPropertyChanged("ID_F_Material");
				}
			}
		}
		
		/// <summary>
		/// A new instance holds DateTime.MinValue (year 1), which is below the earliest date SQL
		/// Server DateTime accepts (1753), so Day must be set before the row is inserted. DateTime
		/// inequality compares ticks only, so a value that differs only in Kind raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day", DbType="DateTime NOT NULL")]
		public System.DateTime Day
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
		
		/// <summary>
		/// The comparison is lifted over Nullable&lt;byte&gt;. Null against null counts as equal
		/// and stays silent, while null against 0 counts as a change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PI_Morning", DbType="TinyInt")]
		public System.Nullable<byte> ID_PI_Morning
		{
			get
			{
				return this._ID_PI_Morning;
			}
			set
			{
				if ((this._ID_PI_Morning != value))
				{
					this.SendPropertyChanging();
					this._ID_PI_Morning = value;
					this.SendPropertyChanged("ID_PI_Morning");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PI_Afternoon", DbType="TinyInt")]
		public System.Nullable<byte> ID_PI_Afternoon
		{
			get
			{
				return this._ID_PI_Afternoon;
			}
			set
			{
				if ((this._ID_PI_Afternoon != value))
				{
					this.SendPropertyChanging();
					this._ID_PI_Afternoon = value;
					this.SendPropertyChanged("ID_PI_Afternoon");
				}
			}
		}
		
		/// <summary>
		/// Nullable, and limited to five characters by the column rather than by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PI_MorningLabelShort", DbType="NVarChar(5)")]
		public string ID_PI_MorningLabelShort
		{
			get
			{
				return this._ID_PI_MorningLabelShort;
			}
			set
			{
				if ((this._ID_PI_MorningLabelShort != value))
				{
					this.SendPropertyChanging();
					this._ID_PI_MorningLabelShort = value;
					this.SendPropertyChanged("ID_PI_MorningLabelShort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PI_AfternoonLabelShort", DbType="NVarChar(5)")]
		public string ID_PI_AfternoonLabelShort
		{
			get
			{
				return this._ID_PI_AfternoonLabelShort;
			}
			set
			{
				if ((this._ID_PI_AfternoonLabelShort != value))
				{
					this.SendPropertyChanging();
					this._ID_PI_AfternoonLabelShort = value;
					this.SendPropertyChanged("ID_PI_AfternoonLabelShort");
				}
			}
		}
		
		/// <summary>
		/// Unlike ID_F_Material, this identifier column allows null.
		/// </summary>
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
		
		/// <summary>
		/// Nullable. Nothing in this class sets it, so it stays null on a new object until a caller
		/// assigns it.
		/// </summary>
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
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field changes, so LINQ to SQL can record the entity as modified while
		/// the old value is still in place.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
