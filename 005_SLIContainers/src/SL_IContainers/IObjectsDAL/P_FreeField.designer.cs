using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace SL_IContainers.IObjectsDAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.P_FreeField")]
	public class P_FreeField : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PK_PF;
		
		private string _Code;
		
		private string _Label;
		
		private string _ID_PFFT;
		
		private byte _TypeField;
		
    public P_FreeField()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_PF", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_PF
		{
			get
			{
				return this._PK_PF;
			}
			set
			{
				if ((this._PK_PF != value))
				{
					this.SendPropertyChanging();
					this._PK_PF = value;
					this.SendPropertyChanged("PK_PF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label", DbType="VarChar(250) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PFFT", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_PFFT
		{
			get
			{
				return this._ID_PFFT;
			}
			set
			{
				if ((this._ID_PFFT != value))
				{
					this.SendPropertyChanging();
					this._ID_PFFT = value;
					this.SendPropertyChanged("ID_PFFT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeField", DbType="TinyInt NOT NULL")]
		public byte TypeField
		{
			get
			{
				return this._TypeField;
			}
			set
			{
				if ((this._TypeField != value))
				{
					this.SendPropertyChanging();
					this._TypeField = value;
					this.SendPropertyChanged("TypeField");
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
