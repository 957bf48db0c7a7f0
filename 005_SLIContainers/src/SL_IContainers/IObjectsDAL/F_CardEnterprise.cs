/*
 * LINQ to SQL entity for the dbo.F_CardEnterprise table. Each column-mapped property writes to the
 * private field named in its ColumnAttribute Storage. Each setter acts only when the new value
 * differs from the stored one: it raises PropertyChanging, assigns the field, then raises
 * PropertyChanged with the property's name. Field lengths and NOT NULL rules appear only as
 * mapping metadata and are not checked in code.
 */
namespace SL_IContainers.IObjectsDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_CardEnterprise")]
	public class F_CardEnterprise : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every changing
		/// notification, so handlers cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _PK_FCE;

		private string _CardNumber;

		private System.DateTime _CardValidityBegin;

		private System.DateTime _CardExpiryDate;

		private System.Nullable<System.DateTime> _CardIssueDate;

		private string _CompanyName;

		private string _CompanyAddress;

		private string _ID_F_Enterprise;

		private string _CardIssuingAuthorityName;

		public F_CardEnterprise()
		{
		}

		/// <summary>
		/// IsPrimaryKey makes this the key LINQ to SQL uses for entity identity and for the WHERE
		/// clause of updates and deletes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FCE", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_FCE
		{
			get
			{
				return this._PK_FCE;
			}
			set
			{
				// String != compares contents, so assigning an equal string, or null over null,
				// raises no events.
				if ((this._PK_FCE != value))
				{
					this.SendPropertyChanging();
					this._PK_FCE = value;
					this.SendPropertyChanged("PK_FCE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNumber", DbType="NVarChar(16) NOT NULL", CanBeNull=false)]
		public string CardNumber
		{
			get
			{
				return this._CardNumber;
			}
			set
			{
				if ((this._CardNumber != value))
				{
					this.SendPropertyChanging();
					this._CardNumber = value;
					this.SendPropertyChanged("CardNumber");
				}
			}
		}

		/// <summary>
		/// A new instance holds DateTime.MinValue (year 1) until this is set, and SQL Server
		/// datetime only accepts dates from 1753 onward.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardValidityBegin", DbType="DateTime NOT NULL")]
		public System.DateTime CardValidityBegin
		{
			get
			{
				return this._CardValidityBegin;
			}
			set
			{
				if ((this._CardValidityBegin != value))
				{
					this.SendPropertyChanging();
					this._CardValidityBegin = value;
					this.SendPropertyChanged("CardValidityBegin");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardExpiryDate", DbType="DateTime NOT NULL")]
		public System.DateTime CardExpiryDate
		{
			get
			{
				return this._CardExpiryDate;
			}
			set
			{
				if ((this._CardExpiryDate != value))
				{
					this.SendPropertyChanging();
					this._CardExpiryDate = value;
					this.SendPropertyChanged("CardExpiryDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardIssueDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CardIssueDate
		{
			get
			{
				return this._CardIssueDate;
			}
			set
			{
				// The lifted != treats null and a date as different and two nulls as equal, so
				// clearing an already-null date raises nothing.
				if ((this._CardIssueDate != value))
				{
					this.SendPropertyChanging();
					this._CardIssueDate = value;
					this.SendPropertyChanged("CardIssueDate");
				}
			}
		}

		/// <summary>
		/// CanBeNull is not set and the DbType has no NOT NULL, so null is a valid value for this
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyName", DbType="NVarChar(36)")]
		public string CompanyName
		{
			get
			{
				return this._CompanyName;
			}
			set
			{
				if ((this._CompanyName != value))
				{
					this.SendPropertyChanging();
					this._CompanyName = value;
					this.SendPropertyChanged("CompanyName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyAddress", DbType="NVarChar(36)")]
		public string CompanyAddress
		{
			get
			{
				return this._CompanyAddress;
			}
			set
			{
				if ((this._CompanyAddress != value))
				{
					this.SendPropertyChanging();
					this._CompanyAddress = value;
					this.SendPropertyChanged("CompanyAddress");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardIssuingAuthorityName", DbType="NVarChar(36)")]
		public string CardIssuingAuthorityName
		{
			get
			{
				return this._CardIssuingAuthorityName;
			}
			set
			{
				if ((this._CardIssuingAuthorityName != value))
				{
					this.SendPropertyChanging();
					this._CardIssuingAuthorityName = value;
					this.SendPropertyChanged("CardIssuingAuthorityName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Setters call this before assigning the field, so handlers still see the old value;
		/// nothing is raised when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Runs after the assignment and allocates new event args that carry the changed property's
		/// name.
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
