/*
 * Maps each row of the dbo.P_PersonType table to an object whose properties LINQ to SQL reads and
 * writes through the private fields named in each Storage setting. Every public setter follows one
 * pattern: it compares the new value with the stored one, and only on a difference raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name. The
 * two event helpers at the bottom carry out those notifications, so listeners see the old value
 * during PropertyChanging and the new one during PropertyChanged.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.P_PersonType")]
	public class P_PersonType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by all setters of this type, and its property name is empty, so a
		/// PropertyChanging handler learns that the object is about to change but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PK_PPE;
		
		private string _Label;
		
		private bool _CanDrive;
		
		/// <summary>
		/// A new instance holds DateTime.MinValue here until it is set, which is earlier than the
		/// lowest date a SQL DateTime column accepts.
		/// </summary>
		private System.DateTime _AuditTimeStamp;
		
		private int _NumberType;
		
		private System.Nullable<byte> _DistanceType;
		
		private System.Nullable<int> _DurationWeek;
		
		private System.Nullable<int> _DurationMonth;

		public P_PersonType()
		{
		}

		/// <summary>
		/// Primary key column; because Storage names the field, rows loaded from the database fill
		/// _PK_PPE directly and raise no change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_PPE", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_PPE
		{
			get
			{
				return this._PK_PPE;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in another
				// instance raises no events.
				if ((this._PK_PPE != value))
				{
					this.SendPropertyChanging();
					this._PK_PPE = value;
					this.SendPropertyChanged("PK_PPE");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanDrive", DbType="Bit NOT NULL")]
		public bool CanDrive
		{
			get
			{
				return this._CanDrive;
			}
			set
			{
				if ((this._CanDrive != value))
				{
					this.SendPropertyChanging();
					this._CanDrive = value;
					this.SendPropertyChanged("CanDrive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditTimeStamp", DbType="DateTime NOT NULL")]
		public System.DateTime AuditTimeStamp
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberType", DbType="Int NOT NULL")]
		public int NumberType
		{
			get
			{
				return this._NumberType;
			}
			set
			{
				if ((this._NumberType != value))
				{
					this.SendPropertyChanging();
					this._NumberType = value;
					this.SendPropertyChanged("NumberType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceType", DbType="TinyInt")]
		public System.Nullable<byte> DistanceType
		{
			get
			{
				return this._DistanceType;
			}
			set
			{
				// This is a lifted comparison on nullable bytes: null against null counts as equal
				// and raises nothing, while null to 3 or 3 to null counts as a change.
				if ((this._DistanceType != value))
				{
					this.SendPropertyChanging();
					this._DistanceType = value;
					this.SendPropertyChanged("DistanceType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DurationWeek", DbType="Int")]
		public System.Nullable<int> DurationWeek
		{
			get
			{
				return this._DurationWeek;
			}
			set
			{
				if ((this._DurationWeek != value))
				{
					this.SendPropertyChanging();
					this._DurationWeek = value;
					this.SendPropertyChanged("DurationWeek");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DurationMonth", DbType="Int")]
		public System.Nullable<int> DurationMonth
		{
			get
			{
				return this._DurationMonth;
			}
			set
			{
				if ((this._DurationMonth != value))
				{
					this.SendPropertyChanging();
					this._DurationMonth = value;
					this.SendPropertyChanged("DurationMonth");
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
