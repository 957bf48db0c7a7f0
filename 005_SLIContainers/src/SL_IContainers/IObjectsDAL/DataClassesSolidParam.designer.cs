#pragma warning disable 1591

namespace SL_IContainers.IObjectsDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="SOLIDPARAM")]
	public class DataClassesSolidParamDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public DataClassesSolidParamDataContext() : 
				base(DataContextConnection.Create(global::SL_IContainers.Properties.Settings.Default.SOLIDPARAMConnectionString1), mappingSource)
		{
		}
		
		public DataClassesSolidParamDataContext(string connection) : 
				base(DataContextConnection.Create(connection), mappingSource)
		{
		}
		
		public DataClassesSolidParamDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public DataClassesSolidParamDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(DataContextConnection.Create(connection), mappingSource)
		{
		}
		
		public DataClassesSolidParamDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<F_SolidScan> F_SolidScans
		{
			get
			{
				return this.GetTable<F_SolidScan>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_SolidScan")]
	public partial class F_SolidScan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PK_SS;
		
		private int _ScanIndex;
		
		private string _RemoteAdress;
		
		private string _RemotePort;
		
		private System.Nullable<bool> _Parc;
		
		private System.Nullable<System.DateTime> _DateLastUsed;
		
		private string _Comment;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnPK_SSChanging(string value);
		partial void OnPK_SSChanged();
		partial void OnScanIndexChanging(int value);
		partial void OnScanIndexChanged();
		partial void OnRemoteAdressChanging(string value);
		partial void OnRemoteAdressChanged();
		partial void OnRemotePortChanging(string value);
		partial void OnRemotePortChanged();
		partial void OnParcChanging(System.Nullable<bool> value);
		partial void OnParcChanged();
		partial void OnDateLastUsedChanging(System.Nullable<System.DateTime> value);
		partial void OnDateLastUsedChanged();
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		#endregion
		
		public F_SolidScan()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_SS", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_SS
		{
			get
			{
				return this._PK_SS;
			}
			set
			{
				if ((this._PK_SS != value))
				{
					this.OnPK_SSChanging(value);
					this.SendPropertyChanging();
					this._PK_SS = value;
					this.SendPropertyChanged("PK_SS");
					this.OnPK_SSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScanIndex", DbType="Int NOT NULL")]
		public int ScanIndex
		{
			get
			{
				return this._ScanIndex;
			}
			set
			{
				if ((this._ScanIndex != value))
				{
					this.OnScanIndexChanging(value);
					this.SendPropertyChanging();
					this._ScanIndex = value;
					this.SendPropertyChanged("ScanIndex");
					this.OnScanIndexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemoteAdress", DbType="NVarChar(100)")]
		public string RemoteAdress
		{
			get
			{
				return this._RemoteAdress;
			}
			set
			{
				if ((this._RemoteAdress != value))
				{
					this.OnRemoteAdressChanging(value);
					this.SendPropertyChanging();
					this._RemoteAdress = value;
					this.SendPropertyChanged("RemoteAdress");
					this.OnRemoteAdressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemotePort", DbType="NVarChar(10)")]
		public string RemotePort
		{
			get
			{
				return this._RemotePort;
			}
			set
			{
				if ((this._RemotePort != value))
				{
					this.OnRemotePortChanging(value);
					this.SendPropertyChanging();
					this._RemotePort = value;
					this.SendPropertyChanged("RemotePort");
					this.OnRemotePortChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parc", DbType="Bit")]
		public System.Nullable<bool> Parc
		{
			get
			{
				return this._Parc;
			}
			set
			{
				if ((this._Parc != value))
				{
					this.OnParcChanging(value);
					this.SendPropertyChanging();
					this._Parc = value;
					this.SendPropertyChanged("Parc");
					this.OnParcChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLastUsed", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateLastUsed
		{
			get
			{
				return this._DateLastUsed;
			}
			set
			{
				if ((this._DateLastUsed != value))
				{
					this.OnDateLastUsedChanging(value);
					this.SendPropertyChanging();
					this._DateLastUsed = value;
					this.SendPropertyChanged("DateLastUsed");
					this.OnDateLastUsedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(100)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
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

	#pragma warning restore 1591
}
