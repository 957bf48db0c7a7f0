/*
 * Maps one row of the dbo.P_Immobilization table to an object that LINQ to SQL can load, track and
 * save. Each mapped property keeps its value in a private field. When a setter gets a value equal
 * to the stored one, it does nothing. Otherwise it raises PropertyChanging, stores the value, then
 * raises PropertyChanged with the property name. The changing event must fire before the
 * assignment, because LINQ to SQL uses it to learn that a tracked entity is about to be modified.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
namespace SL_IContainers.IObjectsDAL
{
	[Table(Name="dbo.P_Immobilization")]
	public class P_Immobilization : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance with an empty property name serves every changing notification of
		/// every object, so listeners learn that some property will change but not which one.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private string _PK_PI;
		
		private byte _ID_PI;
		
		private string _Label;
		
		private string _LabelShort;
		
		private int _ShowColor;
		
		private byte _PriorityOrder;
		
		private string _Code;
		
		public P_Immobilization()
		{
		}
		
		/// <summary>
		/// Storage lets LINQ to SQL fill _PK_PI directly when it materializes rows, skipping this
		/// setter and its events. IsPrimaryKey makes this value the identity that matches a tracked
		/// object to its row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_PI", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_PI
		{
			get
			{
				return this._PK_PI;
			}
			set
			{
				if ((this._PK_PI != value))
				{
					this.SendPropertyChanging();
					this._PK_PI = value;
					this.SendPropertyChanged("PK_PI");
				}
			}
		}
		
		/// <summary>
		/// A byte spans 0 to 255, the same range as TinyInt, so no assigned value can overflow the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PI", DbType="TinyInt NOT NULL")]
		public byte ID_PI
		{
			get
			{
				return this._ID_PI;
			}
			set
			{
				if ((this._ID_PI != value))
				{
					this.SendPropertyChanging();
					this._ID_PI = value;
					this.SendPropertyChanged("ID_PI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// The setter does not check length, so a value longer than five characters is accepted
		/// here and fails only when written to the NVarChar(5) column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabelShort", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string LabelShort
		{
			get
			{
				return this._LabelShort;
			}
			set
			{
				if ((this._LabelShort != value))
				{
					this.SendPropertyChanging();
					this._LabelShort = value;
					this.SendPropertyChanged("LabelShort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowColor", DbType="Int NOT NULL")]
		public int ShowColor
		{
			get
			{
				return this._ShowColor;
			}
			set
			{
				if ((this._ShowColor != value))
				{
					this.SendPropertyChanging();
					this._ShowColor = value;
					this.SendPropertyChanged("ShowColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriorityOrder", DbType="TinyInt NOT NULL")]
		public byte PriorityOrder
		{
			get
			{
				return this._PriorityOrder;
			}
			set
			{
				if ((this._PriorityOrder != value))
				{
					this.SendPropertyChanging();
					this._PriorityOrder = value;
					this.SendPropertyChanged("PriorityOrder");
				}
			}
		}
		
		/// <summary>
		/// This is the only column in the class without NOT NULL, so null is a valid stored value.
		/// Assigning null over null compares equal and raises no events.
		/// </summary>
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
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// An event with no subscribers is null, and invoking it would throw.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built for each call because, unlike the changing
				// notification, it carries the property name.
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
