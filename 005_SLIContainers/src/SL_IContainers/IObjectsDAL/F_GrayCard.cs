/*
 * Maps one row of dbo.F_GrayCard to an object for LINQ to SQL, with a private field and a
 * notifying property for each column, including an image held as binary data. In the mapping, only
 * PK_FGC and SerialNumber are non-null strings and only CritAir is a non-nullable value type;
 * every other column accepts null. Each setter follows the same sequence when the value differs:
 * Changing hook, PropertyChanging, store, PropertyChanged, Changed hook. The two Send methods at
 * the end hold the event plumbing that all properties share, and a tracking DataContext relies on
 * PropertyChanging arriving before the field is written.
 */
namespace SL_IContainers.IObjectsDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_GrayCard")]
	public partial class F_GrayCard : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single instance with an empty property name is reused for every PropertyChanging
		/// event. This avoids an allocation per change, but handlers cannot tell from these args
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PK_FGC;
		
		/// <summary>
		/// Nullable fields start as null, which maps to SQL NULL, so a new entity can be inserted
		/// without setting them. The non-nullable CritAir field instead starts at 0.
		/// </summary>
		private System.Nullable<System.DateTime> _AcquisitionDate;
		
		private System.Nullable<System.DateTime> _FirstReleaseDate;
		
		private System.Nullable<System.DateTime> _SoldDate;
		
		/// <summary>
		/// Starts as null even though the column is declared NOT NULL, so it must be assigned
		/// before the entity is inserted.
		/// </summary>
		private string _SerialNumber;
		
		private string _EquipmentKind;
		
		private string _ID_Brand;
		
		private string _EquipmentType;
		
		private string _ID_EquipmentModel;
		
		/// <summary>
		/// byte? matches the TinyInt column, so only 0 to 255 fit. Converting a larger int needs an
		/// explicit cast, which in an unchecked context wraps; for example, (byte)300 becomes 44.
		/// </summary>
		private System.Nullable<byte> _EnergyType;
		
		private System.Nullable<byte> _EuroStandard;
		
		private System.Nullable<int> _PTAC;
		
		private System.Nullable<int> _PVN;
		
		private System.Nullable<int> _PTRA;
		
		private System.Nullable<System.DateTime> _PreviousCertificateDate;
		
		private string _PreviousCertificateNumber;
		
		private System.Nullable<int> _AdministrativePower;
		
		private System.Nullable<int> _RPM;
		
		private System.Nullable<int> _SeatingNumber;
		
		private System.Nullable<int> _DoorNumber;
		
		/// <summary>
		/// Held as a LINQ to SQL Binary rather than a byte array; see the mapping on GrayCardImg
		/// for how updates treat it.
		/// </summary>
		private System.Data.Linq.Binary _GrayCardImg;
		
		private System.Nullable<int> _NoiseLevel;
		
		private string _ID_Equipment;
		
		private string _Owner;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private string _ID_Third;
		
		private string _IdentificationNumberMaterial;
		
		private string _ImmatCountry;
		
		private System.Nullable<int> _CarbonEmission;
		
		/// <summary>
		/// Non-nullable, so an entity always carries a number here, 0 if nothing assigned it.
		/// </summary>
		private int _CritAir;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These hooks let another part of the class validate or react to changes. A hook with no
		/// implementing declaration is dropped along with its calls and argument evaluation. A
		/// Changing hook sees the incoming value while the field still holds the old one; a Changed
		/// hook runs after both events.
		/// </summary>
		partial void OnCreated();
		partial void OnPK_FGCChanging(string value);
		partial void OnPK_FGCChanged();
		partial void OnAcquisitionDateChanging(System.Nullable<System.DateTime> value);
		partial void OnAcquisitionDateChanged();
		partial void OnFirstReleaseDateChanging(System.Nullable<System.DateTime> value);
		partial void OnFirstReleaseDateChanged();
		partial void OnSoldDateChanging(System.Nullable<System.DateTime> value);
		partial void OnSoldDateChanged();
		partial void OnSerialNumberChanging(string value);
		partial void OnSerialNumberChanged();
		partial void OnEquipmentKindChanging(string value);
		partial void OnEquipmentKindChanged();
		partial void OnID_BrandChanging(string value);
		partial void OnID_BrandChanged();
		partial void OnEquipmentTypeChanging(string value);
		partial void OnEquipmentTypeChanged();
		partial void OnID_EquipmentModelChanging(string value);
		partial void OnID_EquipmentModelChanged();
		partial void OnEnergyTypeChanging(System.Nullable<byte> value);
		partial void OnEnergyTypeChanged();
		partial void OnEuroStandardChanging(System.Nullable<byte> value);
		partial void OnEuroStandardChanged();
		partial void OnPTACChanging(System.Nullable<int> value);
		partial void OnPTACChanged();
		partial void OnPVNChanging(System.Nullable<int> value);
		partial void OnPVNChanged();
		partial void OnPTRAChanging(System.Nullable<int> value);
		partial void OnPTRAChanged();
		partial void OnPreviousCertificateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnPreviousCertificateDateChanged();
		partial void OnPreviousCertificateNumberChanging(string value);
		partial void OnPreviousCertificateNumberChanged();
		partial void OnAdministrativePowerChanging(System.Nullable<int> value);
		partial void OnAdministrativePowerChanged();
		partial void OnRPMChanging(System.Nullable<int> value);
		partial void OnRPMChanged();
		partial void OnSeatingNumberChanging(System.Nullable<int> value);
		partial void OnSeatingNumberChanged();
		partial void OnDoorNumberChanging(System.Nullable<int> value);
		partial void OnDoorNumberChanged();
		partial void OnGrayCardImgChanging(System.Data.Linq.Binary value);
		partial void OnGrayCardImgChanged();
		partial void OnNoiseLevelChanging(System.Nullable<int> value);
		partial void OnNoiseLevelChanged();
		partial void OnID_EquipmentChanging(string value);
		partial void OnID_EquipmentChanged();
		partial void OnOwnerChanging(string value);
		partial void OnOwnerChanged();
		partial void OnAuditTimeStampChanging(System.Nullable<System.DateTime> value);
		partial void OnAuditTimeStampChanged();
		partial void OnID_ThirdChanging(string value);
		partial void OnID_ThirdChanged();
		partial void OnIdentificationNumberMaterialChanging(string value);
		partial void OnIdentificationNumberMaterialChanged();
		partial void OnImmatCountryChanging(string value);
		partial void OnImmatCountryChanged();
		partial void OnCarbonEmissionChanging(System.Nullable<int> value);
		partial void OnCarbonEmissionChanged();
		partial void OnCritAirChanging(int value);
		partial void OnCritAirChanged();
		#endregion
		
		/// <summary>
		/// Field initializers have already run when OnCreated is called, so an implementation of
		/// that hook sees every field at its default: null for strings, Binary and nullable values,
		/// and 0 for CritAir.
		/// </summary>
		public F_GrayCard()
		{
			OnCreated();
		}
		
		/// <summary>
		/// LINQ to SQL uses this key to identify the row and to find it for updates and deletes,
		/// and it rejects a change to this value on an entity it already tracks. Neither null nor
		/// the 36-character limit is checked by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FGC", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_FGC
		{
			get
			{
				return this._PK_FGC;
			}
			set
			{
				// String != compares contents rather than references, so assigning an equal string
				// from another source raises no events and does not mark the entity as changed.
				if ((this._PK_FGC != value))
				{
					this.OnPK_FGCChanging(value);
					this.SendPropertyChanging();
					this._PK_FGC = value;
					this.SendPropertyChanged("PK_FGC");
					this.OnPK_FGCChanged();
				}
			}
		}
		
		/// <summary>
		/// The DbType has no NOT NULL and CanBeNull is not set, so null round-trips as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcquisitionDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> AcquisitionDate
		{
			get
			{
				return this._AcquisitionDate;
			}
			set
			{
				// This uses lifted != on Nullable<DateTime>: null and null are equal, null and a
				// value differ, and two values compare by ticks only. Assigning null over null
				// therefore raises nothing.
				if ((this._AcquisitionDate != value))
				{
					this.OnAcquisitionDateChanging(value);
					this.SendPropertyChanging();
					this._AcquisitionDate = value;
					this.SendPropertyChanged("AcquisitionDate");
					this.OnAcquisitionDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstReleaseDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FirstReleaseDate
		{
			get
			{
				return this._FirstReleaseDate;
			}
			set
			{
				if ((this._FirstReleaseDate != value))
				{
					this.OnFirstReleaseDateChanging(value);
					this.SendPropertyChanging();
					this._FirstReleaseDate = value;
					this.SendPropertyChanged("FirstReleaseDate");
					this.OnFirstReleaseDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoldDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> SoldDate
		{
			get
			{
				return this._SoldDate;
			}
			set
			{
				if ((this._SoldDate != value))
				{
					this.OnSoldDateChanging(value);
					this.SendPropertyChanging();
					this._SoldDate = value;
					this.SendPropertyChanged("SoldDate");
					this.OnSoldDateChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(20) holds up to 20 Unicode characters. The setter checks neither length nor
		/// null, so only the column constrains the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialNumber", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string SerialNumber
		{
			get
			{
				return this._SerialNumber;
			}
			set
			{
				if ((this._SerialNumber != value))
				{
					this.OnSerialNumberChanging(value);
					this.SendPropertyChanging();
					this._SerialNumber = value;
					this.SendPropertyChanged("SerialNumber");
					this.OnSerialNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentKind", DbType="NVarChar(10)")]
		public string EquipmentKind
		{
			get
			{
				return this._EquipmentKind;
			}
			set
			{
				if ((this._EquipmentKind != value))
				{
					this.OnEquipmentKindChanging(value);
					this.SendPropertyChanging();
					this._EquipmentKind = value;
					this.SendPropertyChanged("EquipmentKind");
					this.OnEquipmentKindChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Brand", DbType="VarChar(36)")]
		public string ID_Brand
		{
			get
			{
				return this._ID_Brand;
			}
			set
			{
				if ((this._ID_Brand != value))
				{
					this.OnID_BrandChanging(value);
					this.SendPropertyChanging();
					this._ID_Brand = value;
					this.SendPropertyChanged("ID_Brand");
					this.OnID_BrandChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentType", DbType="NVarChar(40)")]
		public string EquipmentType
		{
			get
			{
				return this._EquipmentType;
			}
			set
			{
				if ((this._EquipmentType != value))
				{
					this.OnEquipmentTypeChanging(value);
					this.SendPropertyChanging();
					this._EquipmentType = value;
					this.SendPropertyChanged("EquipmentType");
					this.OnEquipmentTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_EquipmentModel", DbType="VarChar(36)")]
		public string ID_EquipmentModel
		{
			get
			{
				return this._ID_EquipmentModel;
			}
			set
			{
				if ((this._ID_EquipmentModel != value))
				{
					this.OnID_EquipmentModelChanging(value);
					this.SendPropertyChanging();
					this._ID_EquipmentModel = value;
					this.SendPropertyChanged("ID_EquipmentModel");
					this.OnID_EquipmentModelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnergyType", DbType="TinyInt")]
		public System.Nullable<byte> EnergyType
		{
			get
			{
				return this._EnergyType;
			}
			set
			{
				if ((this._EnergyType != value))
				{
					this.OnEnergyTypeChanging(value);
					this.SendPropertyChanging();
					this._EnergyType = value;
					this.SendPropertyChanged("EnergyType");
					this.OnEnergyTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EuroStandard", DbType="TinyInt")]
		public System.Nullable<byte> EuroStandard
		{
			get
			{
				return this._EuroStandard;
			}
			set
			{
				if ((this._EuroStandard != value))
				{
					this.OnEuroStandardChanging(value);
					this.SendPropertyChanging();
					this._EuroStandard = value;
					this.SendPropertyChanged("EuroStandard");
					this.OnEuroStandardChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTAC", DbType="Int")]
		public System.Nullable<int> PTAC
		{
			get
			{
				return this._PTAC;
			}
			set
			{
				// For example, with the field null and 3500 assigned, the values differ and the
				// hook, both events and the store all run; assigning 3500 again stops here.
				if ((this._PTAC != value))
				{
					this.OnPTACChanging(value);
					this.SendPropertyChanging();
					this._PTAC = value;
					this.SendPropertyChanged("PTAC");
					this.OnPTACChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PVN", DbType="Int")]
		public System.Nullable<int> PVN
		{
			get
			{
				return this._PVN;
			}
			set
			{
				if ((this._PVN != value))
				{
					this.OnPVNChanging(value);
					this.SendPropertyChanging();
					this._PVN = value;
					this.SendPropertyChanged("PVN");
					this.OnPVNChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTRA", DbType="Int")]
		public System.Nullable<int> PTRA
		{
			get
			{
				return this._PTRA;
			}
			set
			{
				if ((this._PTRA != value))
				{
					this.OnPTRAChanging(value);
					this.SendPropertyChanging();
					this._PTRA = value;
					this.SendPropertyChanged("PTRA");
					this.OnPTRAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousCertificateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PreviousCertificateDate
		{
			get
			{
				return this._PreviousCertificateDate;
			}
			set
			{
				if ((this._PreviousCertificateDate != value))
				{
					this.OnPreviousCertificateDateChanging(value);
					this.SendPropertyChanging();
					this._PreviousCertificateDate = value;
					this.SendPropertyChanged("PreviousCertificateDate");
					this.OnPreviousCertificateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreviousCertificateNumber", DbType="NVarChar(20)")]
		public string PreviousCertificateNumber
		{
			get
			{
				return this._PreviousCertificateNumber;
			}
			set
			{
				if ((this._PreviousCertificateNumber != value))
				{
					this.OnPreviousCertificateNumberChanging(value);
					this.SendPropertyChanging();
					this._PreviousCertificateNumber = value;
					this.SendPropertyChanged("PreviousCertificateNumber");
					this.OnPreviousCertificateNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdministrativePower", DbType="Int")]
		public System.Nullable<int> AdministrativePower
		{
			get
			{
				return this._AdministrativePower;
			}
			set
			{
				if ((this._AdministrativePower != value))
				{
					this.OnAdministrativePowerChanging(value);
					this.SendPropertyChanging();
					this._AdministrativePower = value;
					this.SendPropertyChanged("AdministrativePower");
					this.OnAdministrativePowerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RPM", DbType="Int")]
		public System.Nullable<int> RPM
		{
			get
			{
				return this._RPM;
			}
			set
			{
				if ((this._RPM != value))
				{
					this.OnRPMChanging(value);
					this.SendPropertyChanging();
					this._RPM = value;
					this.SendPropertyChanged("RPM");
					this.OnRPMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatingNumber", DbType="Int")]
		public System.Nullable<int> SeatingNumber
		{
			get
			{
				return this._SeatingNumber;
			}
			set
			{
				if ((this._SeatingNumber != value))
				{
					this.OnSeatingNumberChanging(value);
					this.SendPropertyChanging();
					this._SeatingNumber = value;
					this.SendPropertyChanged("SeatingNumber");
					this.OnSeatingNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoorNumber", DbType="Int")]
		public System.Nullable<int> DoorNumber
		{
			get
			{
				return this._DoorNumber;
			}
			set
			{
				if ((this._DoorNumber != value))
				{
					this.OnDoorNumberChanging(value);
					this.SendPropertyChanging();
					this._DoorNumber = value;
					this.SendPropertyChanged("DoorNumber");
					this.OnDoorNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this VarBinary(MAX) column out of the original-value comparison
		/// that LINQ to SQL adds to UPDATE and DELETE statements, so a large image is not sent back
		/// just to confirm it is unchanged. The other columns keep the default check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrayCardImg", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary GrayCardImg
		{
			get
			{
				return this._GrayCardImg;
			}
			set
			{
				// Binary's != compares the wrapped bytes, so assigning a new Binary with identical
				// contents counts as no change and raises no events.
				if ((this._GrayCardImg != value))
				{
					this.OnGrayCardImgChanging(value);
					this.SendPropertyChanging();
					this._GrayCardImg = value;
					this.SendPropertyChanged("GrayCardImg");
					this.OnGrayCardImgChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiseLevel", DbType="Int")]
		public System.Nullable<int> NoiseLevel
		{
			get
			{
				return this._NoiseLevel;
			}
			set
			{
				if ((this._NoiseLevel != value))
				{
					this.OnNoiseLevelChanging(value);
					this.SendPropertyChanging();
					this._NoiseLevel = value;
					this.SendPropertyChanged("NoiseLevel");
					this.OnNoiseLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Equipment", DbType="VarChar(36)")]
		public string ID_Equipment
		{
			get
			{
				return this._ID_Equipment;
			}
			set
			{
				if ((this._ID_Equipment != value))
				{
					this.OnID_EquipmentChanging(value);
					this.SendPropertyChanging();
					this._ID_Equipment = value;
					this.SendPropertyChanged("ID_Equipment");
					this.OnID_EquipmentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Owner", DbType="NVarChar(100)")]
		public string Owner
		{
			get
			{
				return this._Owner;
			}
			set
			{
				if ((this._Owner != value))
				{
					this.OnOwnerChanging(value);
					this.SendPropertyChanging();
					this._Owner = value;
					this.SendPropertyChanged("Owner");
					this.OnOwnerChanged();
				}
			}
		}
		
		/// <summary>
		/// Despite its name, this is an ordinary nullable column: it is not marked IsVersion, so
		/// LINQ to SQL neither fills it nor uses it for concurrency. Whatever needs it set must
		/// assign it explicitly.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Third", DbType="VarChar(36)")]
		public string ID_Third
		{
			get
			{
				return this._ID_Third;
			}
			set
			{
				if ((this._ID_Third != value))
				{
					this.OnID_ThirdChanging(value);
					this.SendPropertyChanging();
					this._ID_Third = value;
					this.SendPropertyChanged("ID_Third");
					this.OnID_ThirdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdentificationNumberMaterial", DbType="NVarChar(150)")]
		public string IdentificationNumberMaterial
		{
			get
			{
				return this._IdentificationNumberMaterial;
			}
			set
			{
				if ((this._IdentificationNumberMaterial != value))
				{
					this.OnIdentificationNumberMaterialChanging(value);
					this.SendPropertyChanging();
					this._IdentificationNumberMaterial = value;
					this.SendPropertyChanged("IdentificationNumberMaterial");
					this.OnIdentificationNumberMaterialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImmatCountry", DbType="VarChar(36)")]
		public string ImmatCountry
		{
			get
			{
				return this._ImmatCountry;
			}
			set
			{
				if ((this._ImmatCountry != value))
				{
					this.OnImmatCountryChanging(value);
					this.SendPropertyChanging();
					this._ImmatCountry = value;
					this.SendPropertyChanged("ImmatCountry");
					this.OnImmatCountryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CarbonEmission", DbType="Int")]
		public System.Nullable<int> CarbonEmission
		{
			get
			{
				return this._CarbonEmission;
			}
			set
			{
				if ((this._CarbonEmission != value))
				{
					this.OnCarbonEmissionChanging(value);
					this.SendPropertyChanging();
					this._CarbonEmission = value;
					this.SendPropertyChanged("CarbonEmission");
					this.OnCarbonEmissionChanged();
				}
			}
		}
		
		/// <summary>
		/// The property type is non-nullable, so reads always yield a number and null can never be
		/// assigned from code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CritAir", DbType="int")]
		public int CritAir
		{
			get
			{
				return this._CritAir;
			}
			set
			{
				if ((this._CritAir != value))
				{
					this.OnCritAirChanging(value);
					this.SendPropertyChanging();
					this._CritAir = value;
					this.SendPropertyChanged("CritAir");
					this.OnCritAirChanged();
				}
			}
		}
		
		/// <summary>
		/// Either event may have no subscribers, in which case the Send methods below return
		/// without doing anything.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is called by every setter before the field is written, so a listener that snapshots
		/// the entity here still sees the old value. It is virtual so a subclass can add behavior.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing args, a new args object carrying the name is created on each change.
		/// Setters pass the name as a string literal, so renaming a property means updating that
		/// literal too, or listeners will receive a name that matches no property.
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
