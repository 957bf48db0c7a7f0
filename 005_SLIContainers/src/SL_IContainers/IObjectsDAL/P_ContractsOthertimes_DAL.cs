/*
 * Maps one row of the dbo.P_ContractsOthertimes table onto an object that LINQ to SQL can load,
 * track and write back. Each column attribute names the backing field the framework fills directly
 * when it materializes a row, so loading does not run the setters. Every public property setter
 * follows the same path: it returns early when the new value equals the stored one, then calls the
 * partial Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged with
 * the property name, and finally calls the partial Changed hook. The two protected Send methods
 * are the only places where the events are raised.
 */
namespace SL_IContainers.IObjectsDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.P_ContractsOthertimes")]
	public partial class P_ContractsOthertime : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging notification, so a listener cannot tell from these
		/// arguments which property is about to change. One static instance avoids allocating new
		/// arguments on each setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary key column. It is null on a freshly constructed object
		/// until it is assigned or loaded.
		/// </summary>
		private string _PK_COT;
		
		private string _ID_FCO_Contracts;
		
		/// <summary>
		/// Value-type backing fields such as this one start at 0 or false on a new object. Unless
		/// they are assigned, those defaults are what an insert writes to the NOT NULL columns.
		/// </summary>
		private int _ID_ATO;
		
		private int _ShowColor;
		
		private string _ShowStrShort;
		
		private string _ShowStrCustom;
		
		/// <summary>
		/// Nullable backing fields map to columns that allow NULL; a null here corresponds to a
		/// database NULL.
		/// </summary>
		private System.Nullable<int> _ShowStrLanguage;
		
		/// <summary>
		/// Binary wraps the varbinary bytes of the column and may be null when the column is NULL.
		/// </summary>
		private System.Data.Linq.Binary _ShowIcon;
		
		private bool _PaidIncidence;
		
		private bool _Paid;
		
		private bool _Overtimes;
		
		private bool _OvertimesQuota;
		
		private bool _CompensationRest;
		
		private bool _RecuperationRest;
		
		private bool _DurationAuto;
		
		private bool _DurationPerson;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private bool _Regime;
		
		/// <summary>
		/// Stored as byte, so values are limited to 0–255, the same range as the TinyInt column.
		/// </summary>
		private byte _Credit;
		
		private bool _IsActive;
		
		private int _DurationDay;
		
		private int _DurationHalfDay;
		
		private bool _EffectifWork;
		
		private System.Nullable<int> _OrderDisplay;
		
		private string _ExportStrShort;
		
		private System.Nullable<int> _OTCaisseDuration1;
		
		private System.Nullable<int> _OTCaisseDuration2;
		
		private System.Nullable<int> _OTCaisseDuration3;
		
		private System.Nullable<bool> _QuotaCR;
		
		private System.Nullable<bool> _QuotaCRReplacement;
		
		private System.Nullable<bool> _QuotaCRNight;
		
		private string _ImportStrShort;
		

		#region Extensibility Method Declarations
		/// <summary>
		/// Called as the last step of the constructor. If no other part of the partial class
		/// implements this hook or the per-property hooks below, their calls have no effect.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the proposed value while the field still holds the old one.
		/// Each Changed hook runs after the field is updated and both events have fired.
		/// </summary>
		partial void OnPK_COTChanging(string value);
		partial void OnPK_COTChanged();
		partial void OnID_FCO_ContractsChanging(string value);
		partial void OnID_FCO_ContractsChanged();
		partial void OnID_ATOChanging(int value);
		partial void OnID_ATOChanged();
		partial void OnShowColorChanging(int value);
		partial void OnShowColorChanged();
		partial void OnShowStrShortChanging(string value);
		partial void OnShowStrShortChanged();
		partial void OnShowStrCustomChanging(string value);
		partial void OnShowStrCustomChanged();
		partial void OnShowStrLanguageChanging(System.Nullable<int> value);
		partial void OnShowStrLanguageChanged();
		partial void OnShowIconChanging(System.Data.Linq.Binary value);
		partial void OnShowIconChanged();
		partial void OnPaidIncidenceChanging(bool value);
		partial void OnPaidIncidenceChanged();
		partial void OnPaidChanging(bool value);
		partial void OnPaidChanged();
		partial void OnOvertimesChanging(bool value);
		partial void OnOvertimesChanged();
		partial void OnOvertimesQuotaChanging(bool value);
		partial void OnOvertimesQuotaChanged();
		partial void OnCompensationRestChanging(bool value);
		partial void OnCompensationRestChanged();
		partial void OnRecuperationRestChanging(bool value);
		partial void OnRecuperationRestChanged();
		partial void OnDurationAutoChanging(bool value);
		partial void OnDurationAutoChanged();
		partial void OnDurationPersonChanging(bool value);
		partial void OnDurationPersonChanged();
		partial void OnAuditTimeStampChanging(System.Nullable<System.DateTime> value);
		partial void OnAuditTimeStampChanged();
		partial void OnRegimeChanging(bool value);
		partial void OnRegimeChanged();
		partial void OnCreditChanging(byte value);
		partial void OnCreditChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		partial void OnDurationDayChanging(int value);
		partial void OnDurationDayChanged();
		partial void OnDurationHalfDayChanging(int value);
		partial void OnDurationHalfDayChanged();
		partial void OnEffectifWorkChanging(bool value);
		partial void OnEffectifWorkChanged();
		partial void OnOrderDisplayChanging(System.Nullable<int> value);
		partial void OnOrderDisplayChanged();
		partial void OnExportStrShortChanging(string value);
		partial void OnExportStrShortChanged();
		partial void OnOTCaisseDuration1Changing(System.Nullable<int> value);
		partial void OnOTCaisseDuration1Changed();
		partial void OnOTCaisseDuration2Changing(System.Nullable<int> value);
		partial void OnOTCaisseDuration2Changed();
		partial void OnOTCaisseDuration3Changing(System.Nullable<int> value);
		partial void OnOTCaisseDuration3Changed();
		partial void OnQuotaCRChanging(System.Nullable<bool> value);
		partial void OnQuotaCRChanged();
		partial void OnQuotaCRReplacementChanging(System.Nullable<bool> value);
		partial void OnQuotaCRReplacementChanged();
		partial void OnQuotaCRNightChanging(System.Nullable<bool> value);
		partial void OnQuotaCRNightChanged();
		partial void OnImportStrShortChanging(string value);
		partial void OnImportStrShortChanged();
		#endregion

		/// <summary>
		/// Raised before a field is overwritten. The LINQ to SQL change tracker relies on this
		/// event to snapshot the original values before the first edit.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Raised after a field is overwritten, carrying the property's name so that bindings
		/// refresh only that property.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fields keep their type defaults here; the only step is the OnCreated hook.
		/// </summary>
		public P_ContractsOthertime()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsPrimaryKey makes this the identity the data context uses to track the row, and
		/// CanBeNull=false means the mapping does not accept null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_COT", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_COT
		{
			get
			{
				return this._PK_COT;
			}
			set
			{
				// String inequality compares contents ordinally, so assigning an equal string
				// raises nothing. Null and an empty string count as different values.
				if ((this._PK_COT != value))
				{
					this.OnPK_COTChanging(value);
					// This must fire before the assignment on the next line so a tracking listener
					// can still read the old value.
					this.SendPropertyChanging();
					this._PK_COT = value;
					// The name passed here must match the property name exactly, or listeners
					// bound to the property will not see the change.
					this.SendPropertyChanged("PK_COT");
					this.OnPK_COTChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike the key, this VarChar(36) column permits null, and nothing in the mapping links
		/// it to another table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_FCO_Contracts", DbType="VarChar(36)")]
		public string ID_FCO_Contracts
		{
			get
			{
				return this._ID_FCO_Contracts;
			}
			set
			{
				if ((this._ID_FCO_Contracts != value))
				{
					this.OnID_FCO_ContractsChanging(value);
					this.SendPropertyChanging();
					this._ID_FCO_Contracts = value;
					this.SendPropertyChanged("ID_FCO_Contracts");
					this.OnID_FCO_ContractsChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int column. Because int cannot hold null, the mapping needs no CanBeNull
		/// setting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_ATO", DbType="Int NOT NULL")]
		public int ID_ATO
		{
			get
			{
				return this._ID_ATO;
			}
			set
			{
				if ((this._ID_ATO != value))
				{
					this.OnID_ATOChanging(value);
					this.SendPropertyChanging();
					this._ID_ATO = value;
					this.SendPropertyChanged("ID_ATO");
					this.OnID_ATOChanged();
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
					this.OnShowColorChanging(value);
					this.SendPropertyChanging();
					this._ShowColor = value;
					this.SendPropertyChanged("ShowColor");
					this.OnShowColorChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length. A value longer than the 5 characters of the column
		/// only fails once the database receives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowStrShort", DbType="NVarChar(5)")]
		public string ShowStrShort
		{
			get
			{
				return this._ShowStrShort;
			}
			set
			{
				if ((this._ShowStrShort != value))
				{
					this.OnShowStrShortChanging(value);
					this.SendPropertyChanging();
					this._ShowStrShort = value;
					this.SendPropertyChanged("ShowStrShort");
					this.OnShowStrShortChanged();
				}
			}
		}
		
		/// <summary>
		/// Up to 50 characters in the column, with no length check in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowStrCustom", DbType="NVarChar(50)")]
		public string ShowStrCustom
		{
			get
			{
				return this._ShowStrCustom;
			}
			set
			{
				if ((this._ShowStrCustom != value))
				{
					this.OnShowStrCustomChanging(value);
					this.SendPropertyChanging();
					this._ShowStrCustom = value;
					this.SendPropertyChanged("ShowStrCustom");
					this.OnShowStrCustomChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowStrLanguage", DbType="Int")]
		public System.Nullable<int> ShowStrLanguage
		{
			get
			{
				return this._ShowStrLanguage;
			}
			set
			{
				// Comparison of nullable values is lifted: null against null counts as equal and
				// raises nothing, while null against 3 counts as a change.
				if ((this._ShowStrLanguage != value))
				{
					this.OnShowStrLanguageChanging(value);
					this.SendPropertyChanging();
					this._ShowStrLanguage = value;
					this.SendPropertyChanged("ShowStrLanguage");
					this.OnShowStrLanguageChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this binary column out of the optimistic concurrency check. As
		/// a result, a concurrent edit to the icon alone does not cause a conflict on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowIcon", DbType="VarBinary(1000)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ShowIcon
		{
			get
			{
				return this._ShowIcon;
			}
			set
			{
				// Binary's inequality operator compares the wrapped bytes, so assigning a new
				// Binary with identical contents is treated as no change.
				if ((this._ShowIcon != value))
				{
					this.OnShowIconChanging(value);
					this.SendPropertyChanging();
					this._ShowIcon = value;
					this.SendPropertyChanged("ShowIcon");
					this.OnShowIconChanged();
				}
			}
		}
		
		/// <summary>
		/// Columns without an explicit UpdateCheck, like this one, use the default setting and take
		/// part in the concurrency check on update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaidIncidence", DbType="Bit NOT NULL")]
		public bool PaidIncidence
		{
			get
			{
				return this._PaidIncidence;
			}
			set
			{
				if ((this._PaidIncidence != value))
				{
					this.OnPaidIncidenceChanging(value);
					this.SendPropertyChanging();
					this._PaidIncidence = value;
					this.SendPropertyChanged("PaidIncidence");
					this.OnPaidIncidenceChanged();
				}
			}
		}
		
		/// <summary>
		/// Same pattern as the other NOT NULL bit columns: the value is false until set or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Paid", DbType="Bit NOT NULL")]
		public bool Paid
		{
			get
			{
				return this._Paid;
			}
			set
			{
				if ((this._Paid != value))
				{
					this.OnPaidChanging(value);
					this.SendPropertyChanging();
					this._Paid = value;
					this.SendPropertyChanged("Paid");
					this.OnPaidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Overtimes", DbType="Bit NOT NULL")]
		public bool Overtimes
		{
			get
			{
				return this._Overtimes;
			}
			set
			{
				if ((this._Overtimes != value))
				{
					this.OnOvertimesChanging(value);
					this.SendPropertyChanging();
					this._Overtimes = value;
					this.SendPropertyChanged("Overtimes");
					this.OnOvertimesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OvertimesQuota", DbType="Bit NOT NULL")]
		public bool OvertimesQuota
		{
			get
			{
				return this._OvertimesQuota;
			}
			set
			{
				if ((this._OvertimesQuota != value))
				{
					this.OnOvertimesQuotaChanging(value);
					this.SendPropertyChanging();
					this._OvertimesQuota = value;
					this.SendPropertyChanged("OvertimesQuota");
					this.OnOvertimesQuotaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensationRest", DbType="Bit NOT NULL")]
		public bool CompensationRest
		{
			get
			{
				return this._CompensationRest;
			}
			set
			{
				if ((this._CompensationRest != value))
				{
					this.OnCompensationRestChanging(value);
					this.SendPropertyChanging();
					this._CompensationRest = value;
					this.SendPropertyChanged("CompensationRest");
					this.OnCompensationRestChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecuperationRest", DbType="Bit NOT NULL")]
		public bool RecuperationRest
		{
			get
			{
				return this._RecuperationRest;
			}
			set
			{
				if ((this._RecuperationRest != value))
				{
					this.OnRecuperationRestChanging(value);
					this.SendPropertyChanging();
					this._RecuperationRest = value;
					this.SendPropertyChanged("RecuperationRest");
					this.OnRecuperationRestChanged();
				}
			}
		}
		
		/// <summary>
		/// This NOT NULL bit column and the one after it are independent flags; nothing in this
		/// class keeps them consistent with each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DurationAuto", DbType="Bit NOT NULL")]
		public bool DurationAuto
		{
			get
			{
				return this._DurationAuto;
			}
			set
			{
				if ((this._DurationAuto != value))
				{
					this.OnDurationAutoChanging(value);
					this.SendPropertyChanging();
					this._DurationAuto = value;
					this.SendPropertyChanged("DurationAuto");
					this.OnDurationAutoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DurationPerson", DbType="Bit NOT NULL")]
		public bool DurationPerson
		{
			get
			{
				return this._DurationPerson;
			}
			set
			{
				if ((this._DurationPerson != value))
				{
					this.OnDurationPersonChanging(value);
					this.SendPropertyChanging();
					this._DurationPerson = value;
					this.SendPropertyChanged("DurationPerson");
					this.OnDurationPersonChanged();
				}
			}
		}
		
		/// <summary>
		/// This is an ordinary nullable DateTime column with no IsVersion or IsDbGenerated setting.
		/// Nothing here fills it, so it holds only what callers assign or what was loaded.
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
					this.OnAuditTimeStampChanging(value);
					this.SendPropertyChanging();
					this._AuditTimeStamp = value;
					this.SendPropertyChanged("AuditTimeStamp");
					this.OnAuditTimeStampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Regime", DbType="Bit NOT NULL")]
		public bool Regime
		{
			get
			{
				return this._Regime;
			}
			set
			{
				if ((this._Regime != value))
				{
					this.OnRegimeChanging(value);
					this.SendPropertyChanging();
					this._Regime = value;
					this.SendPropertyChanged("Regime");
					this.OnRegimeChanged();
				}
			}
		}
		
		/// <summary>
		/// Values cannot overflow the column because a byte never exceeds 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Credit", DbType="TinyInt NOT NULL")]
		public byte Credit
		{
			get
			{
				return this._Credit;
			}
			set
			{
				if ((this._Credit != value))
				{
					this.OnCreditChanging(value);
					this.SendPropertyChanging();
					this._Credit = value;
					this.SendPropertyChanged("Credit");
					this.OnCreditChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit, so a new object inserts false here unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		/// <summary>
		/// This int and the half-day value after it are stored independently; neither setter
		/// derives or checks the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DurationDay", DbType="Int NOT NULL")]
		public int DurationDay
		{
			get
			{
				return this._DurationDay;
			}
			set
			{
				if ((this._DurationDay != value))
				{
					this.OnDurationDayChanging(value);
					this.SendPropertyChanging();
					this._DurationDay = value;
					this.SendPropertyChanged("DurationDay");
					this.OnDurationDayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DurationHalfDay", DbType="Int NOT NULL")]
		public int DurationHalfDay
		{
			get
			{
				return this._DurationHalfDay;
			}
			set
			{
				if ((this._DurationHalfDay != value))
				{
					this.OnDurationHalfDayChanging(value);
					this.SendPropertyChanging();
					this._DurationHalfDay = value;
					this.SendPropertyChanged("DurationHalfDay");
					this.OnDurationHalfDayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectifWork", DbType="Bit NOT NULL")]
		public bool EffectifWork
		{
			get
			{
				return this._EffectifWork;
			}
			set
			{
				if ((this._EffectifWork != value))
				{
					this.OnEffectifWorkChanging(value);
					this.SendPropertyChanging();
					this._EffectifWork = value;
					this.SendPropertyChanged("EffectifWork");
					this.OnEffectifWorkChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int; null stands for a database NULL rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDisplay", DbType="Int")]
		public System.Nullable<int> OrderDisplay
		{
			get
			{
				return this._OrderDisplay;
			}
			set
			{
				if ((this._OrderDisplay != value))
				{
					this.OnOrderDisplayChanging(value);
					this.SendPropertyChanging();
					this._OrderDisplay = value;
					this.SendPropertyChanged("OrderDisplay");
					this.OnOrderDisplayChanged();
				}
			}
		}
		
		/// <summary>
		/// This 50-character column and the one used for imports later in the class are separate
		/// fields with no shared logic.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExportStrShort", DbType="NVarChar(50)")]
		public string ExportStrShort
		{
			get
			{
				return this._ExportStrShort;
			}
			set
			{
				if ((this._ExportStrShort != value))
				{
					this.OnExportStrShortChanging(value);
					this.SendPropertyChanging();
					this._ExportStrShort = value;
					this.SendPropertyChanged("ExportStrShort");
					this.OnExportStrShortChanged();
				}
			}
		}
		
		/// <summary>
		/// The three numbered nullable int columns that start here are handled identically, and
		/// each one can be null on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OTCaisseDuration1", DbType="Int")]
		public System.Nullable<int> OTCaisseDuration1
		{
			get
			{
				return this._OTCaisseDuration1;
			}
			set
			{
				if ((this._OTCaisseDuration1 != value))
				{
					this.OnOTCaisseDuration1Changing(value);
					this.SendPropertyChanging();
					this._OTCaisseDuration1 = value;
					this.SendPropertyChanged("OTCaisseDuration1");
					this.OnOTCaisseDuration1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OTCaisseDuration2", DbType="Int")]
		public System.Nullable<int> OTCaisseDuration2
		{
			get
			{
				return this._OTCaisseDuration2;
			}
			set
			{
				if ((this._OTCaisseDuration2 != value))
				{
					this.OnOTCaisseDuration2Changing(value);
					this.SendPropertyChanging();
					this._OTCaisseDuration2 = value;
					this.SendPropertyChanged("OTCaisseDuration2");
					this.OnOTCaisseDuration2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OTCaisseDuration3", DbType="Int")]
		public System.Nullable<int> OTCaisseDuration3
		{
			get
			{
				return this._OTCaisseDuration3;
			}
			set
			{
				if ((this._OTCaisseDuration3 != value))
				{
					this.OnOTCaisseDuration3Changing(value);
					this.SendPropertyChanging();
					this._OTCaisseDuration3 = value;
					this.SendPropertyChanged("OTCaisseDuration3");
					this.OnOTCaisseDuration3Changed();
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;bool&gt; gives this column three states: true, false and null. Comparing
		/// null with false counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaCR", DbType="Bit")]
		public System.Nullable<bool> QuotaCR
		{
			get
			{
				return this._QuotaCR;
			}
			set
			{
				if ((this._QuotaCR != value))
				{
					this.OnQuotaCRChanging(value);
					this.SendPropertyChanging();
					this._QuotaCR = value;
					this.SendPropertyChanged("QuotaCR");
					this.OnQuotaCRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaCRReplacement", DbType="Bit")]
		public System.Nullable<bool> QuotaCRReplacement
		{
			get
			{
				return this._QuotaCRReplacement;
			}
			set
			{
				if ((this._QuotaCRReplacement != value))
				{
					this.OnQuotaCRReplacementChanging(value);
					this.SendPropertyChanging();
					this._QuotaCRReplacement = value;
					this.SendPropertyChanged("QuotaCRReplacement");
					this.OnQuotaCRReplacementChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaCRNight", DbType="Bit")]
		public System.Nullable<bool> QuotaCRNight
		{
			get
			{
				return this._QuotaCRNight;
			}
			set
			{
				if ((this._QuotaCRNight != value))
				{
					this.OnQuotaCRNightChanging(value);
					this.SendPropertyChanging();
					this._QuotaCRNight = value;
					this.SendPropertyChanged("QuotaCRNight");
					this.OnQuotaCRNightChanged();
				}
			}
		}
		
		/// <summary>
		/// Last mapped column; like the others, it needs the same setter pattern so that tracking
		/// sees every edit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportStrShort", DbType="NVarChar(50)")]
		public string ImportStrShort
		{
			get
			{
				return this._ImportStrShort;
			}
			set
			{
				if ((this._ImportStrShort != value))
				{
					this.OnImportStrShortChanging(value);
					this.SendPropertyChanging();
					this._ImportStrShort = value;
					this.SendPropertyChanged("ImportStrShort");
					this.OnImportStrShortChanged();
				}
			}
		}
		
		/// <summary>
		/// Virtual, so a derived class can change how the changing event is raised. The null check
		/// skips raising when nothing is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds fresh arguments on each call because each one carries a different property name,
		/// unlike the shared arguments used for the changing event.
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
#pragma warning restore 1591
