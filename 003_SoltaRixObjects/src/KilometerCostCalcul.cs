/*
 * Holds one record of the R_KilometerCostCalcul table: cost amounts, odometer readings, dates and
 * flags for a material, each kept in a private field behind a plain get/set property. No
 * computation happens here; values such as TotalCost, ResultCost or CRKValue are stored exactly as
 * callers set them. Two parallel sets of string constants name every property, one qualified with
 * the table name and one bare, and each set is collected into a static list. The constructor runs
 * InitKilometerCostCalcul, which gives the inherited FkBusinessObject members TableName,
 * PrimaryKey and _allPropertiesSaving their values for this table. Adding a column means adding a
 * field, a property, a FullStr and a Tsl constant, and an entry in all three lists.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;

#endregion

namespace SoltaRix.Objects
{
	/// <summary>
	/// Classe de gestion des Matériels (Base de calculs des coûts Km)
	/// </summary>
	public class KilometerCostCalcul : FkBusinessObject, IDisposable
	{
		#region Constants

		/// <summary>
		/// Table name handed to the base class as TableName in InitKilometerCostCalcul. The FullStr
		/// constants below repeat this literal instead of referring to it, so renaming the table
		/// means editing each of them as well.
		/// </summary>
		public const string DatatableName = "R_KilometerCostCalcul";
		/// <summary>
		/// Key column name handed to the base class as PrimaryKey. It is private, so outside code
		/// reaches the key only through PrimaryKeyWithTableName.
		/// </summary>
		private const string PrimaryKeyColumn = "PK_RCC";
		/// <summary>
		/// Must equal DatatableName + "." + PrimaryKeyColumn, which gives
		/// "R_KilometerCostCalcul.PK_RCC". It is a separate literal, so a change to either constant
		/// above has to be repeated here by hand.
		/// </summary>
		public const string PrimaryKeyWithTableName = "R_KilometerCostCalcul.PK_RCC";

		#endregion

		#region Private Members

		/// <summary>
		/// Fields from here down to _AdditionalKmCostAmout start from the EmptyValues sentinels of
		/// SL_ToolsSLV.Constants. A new instance therefore holds those sentinels until a caller
		/// assigns real values, and code that reads a fresh object should compare against
		/// EmptyValues rather than assume zero.
		/// </summary>
		private byte _MaterialModel = EmptyValues.BYTE;
		private string _ID_Material = EmptyValues.STRING;
		private DateTime _CalculateDate = EmptyValues.DATETIME;
		private double _CRKValue = EmptyValues.DOUBLE;
		private int _MaterialOdometerValue = EmptyValues.INT32;
		private double _FinancingAmount = EmptyValues.DOUBLE;
		private double _InsuranceAmount = EmptyValues.DOUBLE;
		private double _MaintenanceAmount = EmptyValues.DOUBLE;
		private double _ForecastCRKValue = EmptyValues.DOUBLE;
		private double _ForecastMaintenanceAmount = EmptyValues.DOUBLE;
		private double _MaintenanceContractAmount = EmptyValues.DOUBLE;
		private double _GatesAmount = EmptyValues.DOUBLE;
		private double _FuelAmount = EmptyValues.DOUBLE;
		private double _SinistersAmount = EmptyValues.DOUBLE;
		private double _OtherExpensesAmount = EmptyValues.DOUBLE;
		private DateTime _CalculPeriodBegin = EmptyValues.DATETIME;
		private DateTime _CalculPeriodEnd = EmptyValues.DATETIME;
		private bool _IsOverExploitYear = EmptyValues.BOOLEAN;
		private bool _IsSinceBeginExploitYear = EmptyValues.BOOLEAN;
		private double _StructureCostAmount = EmptyValues.DOUBLE;
		private double _DriverCostAmount = EmptyValues.DOUBLE;
		private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
		private string _ID_F_Enterprise = EmptyValues.STRING;
		private double _AdditionalKmCostAmout = EmptyValues.DOUBLE;

		/// <summary>
		/// Fields from here to the end of the region start at literal 0 or false instead of an
		/// EmptyValues sentinel. For these members an unset value cannot be told apart from a real
		/// zero or false.
		/// </summary>
		private double _AssociatedMaterialAmount = 0;
		private double _CostOneDayAmount = 0;
		private double _CostOneServiceHour = 0;
		private int _OdometerEndMonth = 0;
		private bool _OdometerEndMonthManual = false;
		private double _FuelVolume = 0;
		private double _FuelConsummingByKm = 0;
		private double _SalesRevenue = 0;
		private double _TotalCost = 0;
		private double _ResultCost = 0;
		private int _Servicing = 0;
		
		#endregion

		#region Properties

		/// <summary>
		/// Every property in this region only reads or writes its backing field. None validates,
		/// converts, rounds or raises a change notification, so negative amounts, an end date
		/// before the begin date or an odometer smaller than a previous reading are all accepted as
		/// given.
		/// </summary>
		public byte MaterialModel
		{
			get { return _MaterialModel; }
			set { _MaterialModel = value; }
		}

		public string ID_Material
		{
			get { return _ID_Material; }
			set { _ID_Material = value; }
		}

		public DateTime CalculateDate
		{
			get { return _CalculateDate; }
			set { _CalculateDate = value; }
		}

		public double CRKValue
		{
			get { return _CRKValue; }
			set { _CRKValue = value; }
		}

		public int MaterialOdometerValue
		{
			get { return _MaterialOdometerValue; }
			set { _MaterialOdometerValue = value; }
		}

		public double FinancingAmount
		{
			get { return _FinancingAmount; }
			set { _FinancingAmount = value; }
		}

		public double InsuranceAmount
		{
			get { return _InsuranceAmount; }
			set { _InsuranceAmount = value; }
		}

		public double MaintenanceAmount
		{
			get { return _MaintenanceAmount; }
			set { _MaintenanceAmount = value; }
		}

		public double ForecastCRKValue
		{
			get { return _ForecastCRKValue; }
			set { _ForecastCRKValue = value; }
		}

		public double ForecastMaintenanceAmount
		{
			get { return _ForecastMaintenanceAmount; }
			set { _ForecastMaintenanceAmount = value; }
		}

		public double MaintenanceContractAmount
		{
			get { return _MaintenanceContractAmount; }
			set { _MaintenanceContractAmount = value; }
		}

		public double GatesAmount
		{
			get { return _GatesAmount; }
			set { _GatesAmount = value; }
		}

		public double FuelAmount
		{
			get { return _FuelAmount; }
			set { _FuelAmount = value; }
		}

		public double SinistersAmount
		{
			get { return _SinistersAmount; }
			set { _SinistersAmount = value; }
		}

		public double OtherExpensesAmount
		{
			get { return _OtherExpensesAmount; }
			set { _OtherExpensesAmount = value; }
		}

		public DateTime CalculPeriodBegin
		{
			get { return _CalculPeriodBegin; }
			set { _CalculPeriodBegin = value; }
		}

		public DateTime CalculPeriodEnd
		{
			get { return _CalculPeriodEnd; }
			set { _CalculPeriodEnd = value; }
		}

		public bool IsOverExploitYear
		{
			get { return _IsOverExploitYear; }
			set { _IsOverExploitYear = value; }
		}

		public bool IsSinceBeginExploitYear
		{
			get { return _IsSinceBeginExploitYear; }
			set { _IsSinceBeginExploitYear = value; }
		}

		public double StructureCostAmount
		{
			get { return _StructureCostAmount; }
			set { _StructureCostAmount = value; }
		}

		public double DriverCostAmount
		{
			get { return _DriverCostAmount; }
			set { _DriverCostAmount = value; }
		}

		public DateTime AuditTimeStamp
		{
			get { return _AuditTimeStamp; }
			set { _AuditTimeStamp = value; }
		}

		public string ID_F_Enterprise
		{
			get { return _ID_F_Enterprise; }
			set { _ID_F_Enterprise = value; }
		}

		public double AdditionalKmCostAmout
		{
			get { return _AdditionalKmCostAmout; }
			set { _AdditionalKmCostAmout = value; }
		}

		public double AssociatedMaterialAmount
		{
			get { return _AssociatedMaterialAmount; }
			set { _AssociatedMaterialAmount = value; }
		}

		public double CostOneDayAmount
		{
			get { return _CostOneDayAmount; }
			set { _CostOneDayAmount = value; }
		}

		public double CostOneServiceHour
		{
			get { return _CostOneServiceHour; }
			set { _CostOneServiceHour = value; }
		}

		/// <summary>
		/// OdometerEndMonth and OdometerEndMonthManual are independent: setting one never changes
		/// the other. Any link between them has to be kept by the caller.
		/// </summary>
		public int OdometerEndMonth
		{
			get { return _OdometerEndMonth; }
			set { _OdometerEndMonth = value; }
		}

		public bool OdometerEndMonthManual
		{
			get { return _OdometerEndMonthManual; }
			set { _OdometerEndMonthManual = value; }
		}

		public double FuelVolume
		{
			get { return _FuelVolume; }
			set { _FuelVolume = value; }
		}

		public double FuelConsummingByKm
		{
			get { return _FuelConsummingByKm; }
			set { _FuelConsummingByKm = value; }
		}

		public double SalesRevenue
		{
			get { return _SalesRevenue; }
			set { _SalesRevenue = value; }
		}

		/// <summary>
		/// TotalCost and ResultCost are stored values, not sums of the amounts above. Changing
		/// FuelAmount or any other amount leaves them unchanged until a caller assigns them again.
		/// </summary>
		public double TotalCost
		{
			get { return _TotalCost; }
			set { _TotalCost = value; }
		}

		public double ResultCost
		{
			get { return _ResultCost; }
			set { _ResultCost = value; }
		}

		public int Servicing
		{
			get { return _Servicing; }
			set { _Servicing = value; }
		}
		#endregion

		/// <summary>
		/// Each FullStr value is the table name, a dot, and the property name, for example
		/// "R_KilometerCostCalcul.CRKValue". These are static readonly fields, not const, so they
		/// are read at run time rather than copied into code that uses them.
		/// </summary>
		public static readonly string MaterialModelFullStr = "R_KilometerCostCalcul.MaterialModel";
		public static readonly string ID_MaterialFullStr = "R_KilometerCostCalcul.ID_Material";
		public static readonly string CalculateDateFullStr = "R_KilometerCostCalcul.CalculateDate";
		public static readonly string CRKValueFullStr = "R_KilometerCostCalcul.CRKValue";
		public static readonly string MaterialOdometerValueFullStr = "R_KilometerCostCalcul.MaterialOdometerValue";
		public static readonly string FinancingAmountFullStr = "R_KilometerCostCalcul.FinancingAmount";
		public static readonly string InsuranceAmountFullStr = "R_KilometerCostCalcul.InsuranceAmount";
		public static readonly string MaintenanceAmountFullStr = "R_KilometerCostCalcul.MaintenanceAmount";
		public static readonly string ForecastCRKValueFullStr = "R_KilometerCostCalcul.ForecastCRKValue";
		public static readonly string ForecastMaintenanceAmountFullStr = "R_KilometerCostCalcul.ForecastMaintenanceAmount";
		public static readonly string MaintenanceContractAmountFullStr = "R_KilometerCostCalcul.MaintenanceContractAmount";
		public static readonly string GatesAmountFullStr = "R_KilometerCostCalcul.GatesAmount";
		public static readonly string FuelAmountFullStr = "R_KilometerCostCalcul.FuelAmount";
		public static readonly string SinistersAmountFullStr = "R_KilometerCostCalcul.SinistersAmount";
		public static readonly string OtherExpensesAmountFullStr = "R_KilometerCostCalcul.OtherExpensesAmount";
		public static readonly string CalculPeriodBeginFullStr = "R_KilometerCostCalcul.CalculPeriodBegin";
		public static readonly string CalculPeriodEndFullStr = "R_KilometerCostCalcul.CalculPeriodEnd";
		public static readonly string IsOverExploitYearFullStr = "R_KilometerCostCalcul.IsOverExploitYear";
		public static readonly string IsSinceBeginExploitYearFullStr = "R_KilometerCostCalcul.IsSinceBeginExploitYear";
		public static readonly string StructureCostAmountFullStr = "R_KilometerCostCalcul.StructureCostAmount";
		public static readonly string DriverCostAmountFullStr = "R_KilometerCostCalcul.DriverCostAmount";
		public static readonly string AuditTimeStampFullStr = "R_KilometerCostCalcul.AuditTimeStamp";
		public static readonly string ID_F_EnterpriseFullStr = "R_KilometerCostCalcul.ID_F_Enterprise";
		
		/// <summary>
		/// The members from AdditionalKmCostAmout onward follow the same table-dot-property
		/// pattern. Spellings such as "AdditionalKmCostAmout" and "FuelConsummingByKm" match the
		/// property names exactly and have to stay identical to them.
		/// </summary>
		public static readonly string AdditionalKmCostAmoutFullStr = "R_KilometerCostCalcul.AdditionalKmCostAmout";
		public static readonly string AssociatedMaterialAmountFullStr = "R_KilometerCostCalcul.AssociatedMaterialAmount";
		public static readonly string CostOneDayAmountFullStr = "R_KilometerCostCalcul.CostOneDayAmount";
		public static readonly string CostOneServiceHourFullStr = "R_KilometerCostCalcul.CostOneServiceHour";
		public static readonly string OdometerEndMonthFullStr = "R_KilometerCostCalcul.OdometerEndMonth";
		public static readonly string OdometerEndMonthManualFullStr = "R_KilometerCostCalcul.OdometerEndMonthManual";
		public static readonly string FuelVolumeFullStr = "R_KilometerCostCalcul.FuelVolume";
		public static readonly string FuelConsummingByKmFullStr = "R_KilometerCostCalcul.FuelConsummingByKm";
		public static readonly string SalesRevenueFullStr = "R_KilometerCostCalcul.SalesRevenue";
		public static readonly string TotalCostFullStr = "R_KilometerCostCalcul.TotalCost";
		public static readonly string ResultCostFullStr = "R_KilometerCostCalcul.ResultCost";
		public static readonly string ServicingFullStr = "R_KilometerCostCalcul.Servicing";
		
		#region AllPropertiesFullStr
		/// <summary>
		/// Holds the 35 qualified names, one per property, and leaves out the primary key. The
		/// order is not the declaration order: AuditTimeStamp comes after IsSinceBeginExploitYear
		/// and before MaintenanceContractAmount. AllPropertiesTsl and _allPropertiesSaving use the
		/// same order. The readonly modifier fixes only the reference, so an Add or Remove on this
		/// shared static list is seen by every user of the class.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{
			MaterialModelFullStr, 
			ID_MaterialFullStr, 
			CalculateDateFullStr, 
			CRKValueFullStr, 
			MaterialOdometerValueFullStr, 
			FinancingAmountFullStr, 
			InsuranceAmountFullStr, 
			MaintenanceAmountFullStr, 
			ForecastCRKValueFullStr, 
			ForecastMaintenanceAmountFullStr, 
			CalculPeriodBeginFullStr, 
			CalculPeriodEndFullStr, 
			IsOverExploitYearFullStr, 
			IsSinceBeginExploitYearFullStr, 
			AuditTimeStampFullStr, 
			MaintenanceContractAmountFullStr, 
			GatesAmountFullStr, 
			FuelAmountFullStr, 
			SinistersAmountFullStr, 
			OtherExpensesAmountFullStr, 
			StructureCostAmountFullStr, 
			DriverCostAmountFullStr, 
			ID_F_EnterpriseFullStr, 
			AdditionalKmCostAmoutFullStr, 
			AssociatedMaterialAmountFullStr, 
			CostOneDayAmountFullStr, 
			CostOneServiceHourFullStr, 
			OdometerEndMonthFullStr, 
			OdometerEndMonthManualFullStr, 
			FuelVolumeFullStr, 
			FuelConsummingByKmFullStr, 
			SalesRevenueFullStr, 
			TotalCostFullStr, 
			ResultCostFullStr, 
			ServicingFullStr
		};
		#endregion

		/// <summary>
		/// Each Tsl value is the property name on its own, character for character, so renaming a
		/// property without updating its Tsl string breaks that one-to-one match.
		/// </summary>
		public static readonly string MaterialModelTsl = "MaterialModel";
		public static readonly string ID_MaterialTsl = "ID_Material";
		public static readonly string CalculateDateTsl = "CalculateDate";
		public static readonly string CRKValueTsl = "CRKValue";
		public static readonly string MaterialOdometerValueTsl = "MaterialOdometerValue";
		public static readonly string FinancingAmountTsl = "FinancingAmount";
		public static readonly string InsuranceAmountTsl = "InsuranceAmount";
		public static readonly string MaintenanceAmountTsl = "MaintenanceAmount";
		public static readonly string ForecastCRKValueTsl = "ForecastCRKValue";
		public static readonly string ForecastMaintenanceAmountTsl = "ForecastMaintenanceAmount";
		public static readonly string MaintenanceContractAmountTsl = "MaintenanceContractAmount";
		public static readonly string GatesAmountTsl = "GatesAmount";
		public static readonly string FuelAmountTsl = "FuelAmount";
		public static readonly string SinistersAmountTsl = "SinistersAmount";
		public static readonly string OtherExpensesAmountTsl = "OtherExpensesAmount";
		public static readonly string CalculPeriodBeginTsl = "CalculPeriodBegin";
		public static readonly string CalculPeriodEndTsl = "CalculPeriodEnd";
		public static readonly string IsOverExploitYearTsl = "IsOverExploitYear";
		public static readonly string IsSinceBeginExploitYearTsl = "IsSinceBeginExploitYear";
		public static readonly string StructureCostAmountTsl = "StructureCostAmount";
		public static readonly string DriverCostAmountTsl = "DriverCostAmount";
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";

		/// <summary>
		/// The later members repeat the same rule, including the unusual spellings, which must
		/// match their properties exactly.
		/// </summary>
		public static readonly string AdditionalKmCostAmoutTsl = "AdditionalKmCostAmout";
		public static readonly string AssociatedMaterialAmountTsl = "AssociatedMaterialAmount";
		public static readonly string CostOneDayAmountTsl = "CostOneDayAmount";
		public static readonly string CostOneServiceHourTsl = "CostOneServiceHour";
		public static readonly string OdometerEndMonthTsl = "OdometerEndMonth";
		public static readonly string OdometerEndMonthManualTsl = "OdometerEndMonthManual";
		public static readonly string FuelVolumeTsl = "FuelVolume";
		public static readonly string FuelConsummingByKmTsl = "FuelConsummingByKm";
		public static readonly string SalesRevenueTsl = "SalesRevenue";
		public static readonly string TotalCostTsl = "TotalCost";
		public static readonly string ResultCostTsl = "ResultCost";
		public static readonly string ServicingTsl = "Servicing";

		#region AllPropertiesTsl
		/// <summary>
		/// Unlike AllPropertiesFullStr, this list begins with the inherited PkIdPropertyName, so it
		/// has 36 entries: the key name followed by the 35 property names, in the same order as the
		/// qualified list.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			PkIdPropertyName, 
			MaterialModelTsl, 
			ID_MaterialTsl, 
			CalculateDateTsl, 
			CRKValueTsl, 
			MaterialOdometerValueTsl, 
			FinancingAmountTsl, 
			InsuranceAmountTsl, 
			MaintenanceAmountTsl, 
			ForecastCRKValueTsl, 
			ForecastMaintenanceAmountTsl, 
			CalculPeriodBeginTsl, 
			CalculPeriodEndTsl, 
			IsOverExploitYearTsl, 
			IsSinceBeginExploitYearTsl, 
			AuditTimeStampTsl, 
			MaintenanceContractAmountTsl, 
			GatesAmountTsl, 
			FuelAmountTsl, 
			SinistersAmountTsl, 
			OtherExpensesAmountTsl, 
			StructureCostAmountTsl, 
			DriverCostAmountTsl, 
			ID_F_EnterpriseTsl, 
			AdditionalKmCostAmoutTsl, 
			AssociatedMaterialAmountTsl, 
			CostOneDayAmountTsl, 
			CostOneServiceHourTsl, 
			OdometerEndMonthTsl, 
			OdometerEndMonthManualTsl, 
			FuelVolumeTsl, 
			FuelConsummingByKmTsl, 
			SalesRevenueTsl, 
			TotalCostTsl, 
			ResultCostTsl, 
			ServicingTsl
		};
		#endregion
		

		#region Constructor

		/// <summary>
		/// Only the parameterless constructor exists. Every instance gets its table, key and saving
		/// list from InitKilometerCostCalcul before any other member can run.
		/// </summary>
		public KilometerCostCalcul()
		{
			InitKilometerCostCalcul();
		}

		/// <summary>
		/// This method is public, so it can be called again on an existing object. Each call
		/// assigns TableName and PrimaryKey again and replaces _allPropertiesSaving with a new
		/// list, which discards any entries added to or removed from the previous one.
		/// </summary>
		public void InitKilometerCostCalcul()
		{
			// Gives the base class the table name for this record type. PrimaryKey on the next
			// line is set the same way.
			TableName = DatatableName;
			PrimaryKey = PrimaryKeyColumn;
			// Builds the 35 bare property names without PkIdPropertyName, in the same order as
			// AllPropertiesTsl minus its first entry. A property missing from this list would not
			// appear among the names the base class receives for saving, even if it appears in the
			// static lists.
			_allPropertiesSaving = new List<string>
			{
				MaterialModelTsl,
				ID_MaterialTsl,
				CalculateDateTsl,
				CRKValueTsl,
				MaterialOdometerValueTsl,
				FinancingAmountTsl,
				InsuranceAmountTsl,
				MaintenanceAmountTsl,
				ForecastCRKValueTsl,
				ForecastMaintenanceAmountTsl,
				CalculPeriodBeginTsl,
				CalculPeriodEndTsl,
				IsOverExploitYearTsl,
				IsSinceBeginExploitYearTsl,
				AuditTimeStampTsl,
				MaintenanceContractAmountTsl,
				GatesAmountTsl,
				FuelAmountTsl,
				SinistersAmountTsl,
				OtherExpensesAmountTsl,
				StructureCostAmountTsl,
				DriverCostAmountTsl,
				ID_F_EnterpriseTsl,
				AdditionalKmCostAmoutTsl,
				AssociatedMaterialAmountTsl,
				CostOneDayAmountTsl,
				CostOneServiceHourTsl,
				OdometerEndMonthTsl,
				OdometerEndMonthManualTsl,
				FuelVolumeTsl,
				FuelConsummingByKmTsl,
				SalesRevenueTsl,
				TotalCostTsl,
				ResultCostTsl,
				ServicingTsl
			};
		}

		/// <summary>
		/// Has an empty body: the class holds only value fields and strings and releases nothing.
		/// Using an instance in a using block or calling Dispose more than once does no harm, and
		/// the object stays usable afterwards.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion
	}
}
