/*
 * Describes a record of the F_Chassis table for the FkBusinessObject base class: each column has a
 * private backing field, a pass-through property, a bare name string (the Tsl names) and a
 * table-qualified name (the FullStr names). The constructor runs InitChassis, which hands the base
 * class the table name, the key column and, through _allPropertiesSaving, the list of bare
 * property names. The static lists AllPropertiesFullStr and AllPropertiesTsl gather the same names
 * for callers that need every column at once; AllPropertiesTsl also starts with the base class's
 * key property name. No setter checks or converts its value.
 */
namespace SoltaRix.Objects
{
	using System;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	
	using SL_Tools;
	using SL_ToolsSLV.Constants;
	using SL_Business;
	using SL_Business.Objects;
	using Languages;

	/// <summary>
	/// Chassis.
	/// </summary>
	public class Chassis   : FkBusinessObject, IDisposable
	{
		#region Variáveis
		/// <summary>
		/// Table name given to the base class in InitChassis and used as the prefix of every
		/// FullStr name. As a const, its value is copied into any compiled code that references it,
		/// so changing it means rebuilding those callers too.
		/// </summary>
		public const string DatatableName = "F_Chassis";
		/// <summary>
		/// Key column passed to the base class as PrimaryKey. It is private, so code outside the
		/// class sees it only through PrimaryKeyWithTableName.
		/// </summary>
		const string PrimaryKeyColumn = "PK_FC";
		/// <summary>
		/// Folded at compile time: "F_Chassis" + "." + "PK_FC" gives "F_Chassis.PK_FC", the same
		/// table-qualified form the FullStr names use for ordinary columns.
		/// </summary>
		public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

		/// <summary>
		/// Most fields start from the EmptyValues entry for their type. A property that is never
		/// assigned therefore reads back as that entry, not as a value loaded or set by a caller.
		/// </summary>
		private string _IdentifiantParc = EmptyValues.STRING;
		private string _Code = EmptyValues.STRING;
		private string _VRN = EmptyValues.STRING;
		private string _OldVRN = EmptyValues.STRING;
		private DateTime _OldVRNDate = EmptyValues.DATETIME;
		private int _OdometerKm = EmptyValues.INT32;
		/// <summary>
		/// Byte arrays start from EmptyValues.BYTE_TABLE. The properties return this field itself,
		/// not a copy.
		/// </summary>
		private byte[] _ChassisImg = EmptyValues.BYTE_TABLE;
		private string _ID_GrayCard = EmptyValues.STRING;
		private string _OwnerName = EmptyValues.STRING;
		private string _ID_Third = EmptyValues.STRING;
		private string _Description = EmptyValues.STRING;
		private int _MaxWeightCharge = EmptyValues.INT32;
		private int _MaxVolumeCharge = EmptyValues.INT32;
		private int _MaxLitrageCharge = EmptyValues.INT32;
		private int _MaxLengthCharge = EmptyValues.INT32;
		private int _InsideHeight = EmptyValues.INT32;
		private int _InsideWidth = EmptyValues.INT32;
		private int _InsideLength = EmptyValues.INT32;
		private int _OutsideHeight = EmptyValues.INT32;
		private int _OutsideWidth = EmptyValues.INT32;
		private int _OutsideLength = EmptyValues.INT32;
		private int _EntranceHeight = EmptyValues.INT32;
		private double _ExpensePerKm = EmptyValues.DOUBLE;
		private string _Comments = EmptyValues.STRING;
		private DateTime _EntryDate = EmptyValues.DATETIME;
		private DateTime _LeaveDate = EmptyValues.DATETIME;
		private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
		private DateTime _KilometerCostingBegin = EmptyValues.DATETIME;
		private DateTime _KilometerCostingEnd = EmptyValues.DATETIME;
		private double _KilometerCostingAmount = EmptyValues.DOUBLE;
		private bool _BoardComputerKmActivated = EmptyValues.BOOLEAN;
		private bool _AxleKmActivated = EmptyValues.BOOLEAN;
		private byte _ChassisType = EmptyValues.BYTE;
		private DateTime _BuildDate = EmptyValues.DATETIME;
		private DateTime _OutOfService = EmptyValues.DATETIME;
		private int _OdometerKmEntry = EmptyValues.INT32;
		private int _OdometerKmLeave = EmptyValues.INT32;
		private string _ID_Financing = EmptyValues.STRING;
		private DateTime _WarrantyDate = EmptyValues.DATETIME;
		/// <summary>
		/// WarrantyKm and several later fields (RealKilometerCostingAmount, ProvidedAnnualKm,
		/// UsingHour, ProvidedAnnualHr, HourLeave, HourEntry) start at a literal 0 instead of an
		/// EmptyValues entry. An unset value of these is 0 whatever the EmptyValues entry for their
		/// type holds.
		/// </summary>
		private int _WarrantyKm = 0;
		private DateTime _MaintenanceBirthdayDt = EmptyValues.DATETIME;
		private double _RealKilometerCostingAmount = 0;
		private string _ID_Family = EmptyValues.STRING;
		private string _ID_SubFamily = EmptyValues.STRING;
		private string _ID_Unit = EmptyValues.STRING;
		private string _ID_FE_Enterprise = EmptyValues.STRING;
		private byte[] _ChassisVignette = EmptyValues.BYTE_TABLE;
		private int _ProvidedAnnualKm = 0;
		/// <summary>
		/// Starts at 2. Its property has only a getter, and no code in this class assigns the field
		/// again, yet MaterialModel still appears in the saved-property list and both static name
		/// lists.
		/// </summary>
		private byte _MaterialModel = 2;
		private int _UsingHour = 0;
		private int _ProvidedAnnualHr = 0;
		private int _HourLeave = 0;
		private int _HourEntry = 0;
		private string _ID_P_ParamKilometerCostCalcul = EmptyValues.STRING;
		private string _CommunityLicenses = EmptyValues.STRING;
		private byte _NbAxles = EmptyValues.BYTE;
		private DateTime _DateUpdateUsingHour = EmptyValues.DATETIME;
		#endregion
		
		#region propriétés
		/// <summary>
		/// Each read/write property from here on only returns or stores its field, with no check,
		/// trimming or notification. Null, negative or out-of-range values are kept exactly as
		/// given.
		/// </summary>
		public string IdentifiantParc 
		{
			get { return _IdentifiantParc; }
			set	{ _IdentifiantParc = value; }
		}

		public string Code 
		{
			get { return _Code; }
			set	{ _Code = value; }
		}

		/// <summary>
		/// VRN, OldVRN and OldVRNDate are independent. Setting VRN does not move the previous plate
		/// into OldVRN or stamp OldVRNDate, so a caller changing the plate must set all three
		/// itself.
		/// </summary>
		public string VRN 
		{
			get { return _VRN; }
			set	{ _VRN = value; }
		}

		public string OldVRN 
		{
			get { return _OldVRN; }
			set	{ _OldVRN = value; }
		}

		public DateTime OldVRNDate 
		{
			get { return _OldVRNDate; }
			set	{ _OldVRNDate = value; }
		}

		/// <summary>
		/// OdometerKm, OdometerKmEntry and OdometerKmLeave are separate fields. Nothing here keeps
		/// them in order or derives one from another.
		/// </summary>
		public int OdometerKm 
		{
			get { return _OdometerKm; }
			set	{ _OdometerKm = value; }
		}

		/// <summary>
		/// Returns the stored array reference, so writing into the returned array changes this
		/// object's image data without going through the setter.
		/// </summary>
		public byte[] ChassisImg 
		{
			get { return _ChassisImg; }
			set	{ _ChassisImg = value; }
		}

		public string ID_GrayCard 
		{
			get { return _ID_GrayCard; }
			set	{ _ID_GrayCard = value; }
		}

		public string OwnerName 
		{
			get { return _OwnerName; }
			set	{ _OwnerName = value; }
		}

		public string ID_Third 
		{
			get { return _ID_Third; }
			set	{ _ID_Third = value; }
		}

		public string Description 
		{
			get { return _Description; }
			set	{ _Description = value; }
		}

		public int MaxWeightCharge 
		{
			get { return _MaxWeightCharge; }
			set	{ _MaxWeightCharge = value; }
		}

		public int MaxVolumeCharge 
		{
			get { return _MaxVolumeCharge; }
			set	{ _MaxVolumeCharge = value; }
		}

		public int MaxLitrageCharge 
		{
			get { return _MaxLitrageCharge; }
			set	{ _MaxLitrageCharge = value; }
		}

		public int MaxLengthCharge 
		{
			get { return _MaxLengthCharge; }
			set	{ _MaxLengthCharge = value; }
		}

		public int InsideHeight 
		{
			get { return _InsideHeight; }
			set	{ _InsideHeight = value; }
		}

		public int InsideWidth 
		{
			get { return _InsideWidth; }
			set	{ _InsideWidth = value; }
		}

		public int InsideLength 
		{
			get { return _InsideLength; }
			set	{ _InsideLength = value; }
		}

		public int OutsideHeight 
		{
			get { return _OutsideHeight; }
			set	{ _OutsideHeight = value; }
		}

		public int OutsideWidth 
		{
			get { return _OutsideWidth; }
			set	{ _OutsideWidth = value; }
		}

		public int OutsideLength 
		{
			get { return _OutsideLength; }
			set	{ _OutsideLength = value; }
		}

		public int EntranceHeight
		{
			get { return _EntranceHeight; }
			set	{ _EntranceHeight = value; }
		}

		public double ExpensePerKm 
		{
			get { return _ExpensePerKm; }
			set	{ _ExpensePerKm = value; }
		}

		public string Comments 
		{
			get { return _Comments; }
			set	{ _Comments = value; }
		}

		/// <summary>
		/// EntryDate and LeaveDate are stored without any check that LeaveDate falls after
		/// EntryDate. Either may still hold the EmptyValues date.
		/// </summary>
		public DateTime EntryDate 
		{
			get { return _EntryDate; }
			set	{ _EntryDate = value; }
		}

		public DateTime LeaveDate 
		{
			get { return _LeaveDate; }
			set	{ _LeaveDate = value; }
		}

		public DateTime AuditTimeStamp 
		{
			get { return _AuditTimeStamp; }
			set	{ _AuditTimeStamp = value; }
		}

		/// <summary>
		/// The costing period's begin and end dates are set independently, with no check that Begin
		/// precedes End.
		/// </summary>
		public DateTime KilometerCostingBegin 
		{
			get { return _KilometerCostingBegin; }
			set	{ _KilometerCostingBegin = value; }
		}

		public DateTime KilometerCostingEnd 
		{
			get { return _KilometerCostingEnd; }
			set	{ _KilometerCostingEnd = value; }
		}

		public double KilometerCostingAmount 
		{
			get { return _KilometerCostingAmount; }
			set	{ _KilometerCostingAmount = value; }
		}

		public bool BoardComputerKmActivated 
		{
			get { return _BoardComputerKmActivated; }
			set	{ _BoardComputerKmActivated = value; }
		}

		public bool AxleKmActivated 
		{
			get { return _AxleKmActivated; }
			set	{ _AxleKmActivated = value; }
		}

		/// <summary>
		/// Held in a byte, so only values 0 to 255 fit; any wider number must be narrowed by the
		/// caller before assignment.
		/// </summary>
		public byte ChassisType 
		{
			get { return _ChassisType; }
			set	{ _ChassisType = value; }
		}

		public DateTime BuildDate 
		{
			get { return _BuildDate; }
			set	{ _BuildDate = value; }
		}

		public DateTime OutOfService 
		{
			get { return _OutOfService; }
			set	{ _OutOfService = value; }
		}

		public int OdometerKmEntry 
		{
			get { return _OdometerKmEntry; }
			set	{ _OdometerKmEntry = value; }
		}

		public int OdometerKmLeave 
		{
			get { return _OdometerKmLeave; }
			set	{ _OdometerKmLeave = value; }
		}

		public string ID_Financing 
		{
			get { return _ID_Financing; }
			set	{ _ID_Financing = value; }
		}

		/// <summary>
		/// WarrantyDate and WarrantyKm are stored separately. WarrantyKm starts at 0 while
		/// WarrantyDate starts from EmptyValues.DATETIME.
		/// </summary>
		public DateTime WarrantyDate 
		{
			get { return _WarrantyDate; }
			set	{ _WarrantyDate = value; }
		}

		public int WarrantyKm 
		{
			get { return _WarrantyKm; }
			set	{ _WarrantyKm = value; }
		}

		public DateTime MaintenanceBirthdayDt 
		{
			get { return _MaintenanceBirthdayDt; }
			set	{ _MaintenanceBirthdayDt = value; }
		}

		/// <summary>
		/// Starts at 0, unlike KilometerCostingAmount, which starts from EmptyValues.DOUBLE.
		/// Nothing in this class computes it from KilometerCostingAmount, ExpensePerKm or the
		/// odometer fields.
		/// </summary>
		public double RealKilometerCostingAmount 
		{
			get { return _RealKilometerCostingAmount; }
			set	{ _RealKilometerCostingAmount = value; }
		}

		public string ID_Family 
		{
			get { return _ID_Family; }
			set	{ _ID_Family = value; }
		}

		public string ID_SubFamily 
		{
			get { return _ID_SubFamily; }
			set	{ _ID_SubFamily = value; }
		}

		public string ID_Unit 
		{
			get { return _ID_Unit; }
			set	{ _ID_Unit = value; }
		}

		public string ID_FE_Enterprise 
		{
			get { return _ID_FE_Enterprise; }
			set	{ _ID_FE_Enterprise = value; }
		}

		/// <summary>
		/// Like ChassisImg, hands out the stored array itself, so changes made through the returned
		/// array are seen by this object.
		/// </summary>
		public byte[] ChassisVignette 
		{
			get { return _ChassisVignette; }
			set	{ _ChassisVignette = value; }
		}

		public int ProvidedAnnualKm 
		{
			get { return _ProvidedAnnualKm; }
			set	{ _ProvidedAnnualKm = value; }
		}

		/// <summary>
		/// Read-only: with no setter, neither callers nor object initializers can assign it, so it
		/// reports the 2 set on its field.
		/// </summary>
		public byte MaterialModel 
		{
			get { return _MaterialModel; }
		}

		/// <summary>
		/// UsingHour, HourEntry, HourLeave and ProvidedAnnualHr all start at 0 and are set
		/// independently.
		/// </summary>
		public int UsingHour 
		{
			get { return _UsingHour; }
			set	{ _UsingHour = value; }
		}

		public int ProvidedAnnualHr 
		{
			get { return _ProvidedAnnualHr; }
			set	{ _ProvidedAnnualHr = value; }
		}

		public int HourEntry 
		{
			get { return _HourEntry; }
			set	{ _HourEntry = value; }
		}

		public int HourLeave 
		{
			get { return _HourLeave; }
			set	{ _HourLeave = value; }
		}

		public string ID_P_ParamKilometerCostCalcul 
		{
			get { return _ID_P_ParamKilometerCostCalcul; }
			set	{ _ID_P_ParamKilometerCostCalcul = value; }
		}

		public string CommunityLicenses 
		{
			get { return _CommunityLicenses; }
			set	{ _CommunityLicenses = value; }
		}

		/// <summary>
		/// Byte-sized like ChassisType, so the axle count is limited to 0 to 255.
		/// </summary>
		public byte NbAxles 
		{
			get { return _NbAxles; }
			set	{ _NbAxles = value; }
		}

		/// <summary>
		/// Not updated when UsingHour changes; the two stay in step only if the caller sets both.
		/// </summary>
		public DateTime DateUpdateUsingHour 
		{
			get { return _DateUpdateUsingHour; }
			set	{ _DateUpdateUsingHour = value; }
		}

		#endregion
		
		#region Constructeur
		/// <summary>
		/// Runs the base constructor first, then InitChassis, so TableName, PrimaryKey and the
		/// saved-property list are in place before the caller gets the object. Static fields are
		/// initialized before any instance constructor runs, so the Tsl names InitChassis reads are
		/// already set.
		/// </summary>
		public Chassis():base()
		{
			InitChassis();
		}

		/// <summary>
		/// Public and repeatable. Each call sets TableName to F_Chassis and PrimaryKey to PK_FC
		/// again, and replaces _allPropertiesSaving with a new list, dropping any entries a caller
		/// added to the previous one.
		/// </summary>
		public void InitChassis()
		{
			TableName = DatatableName; 
			PrimaryKey = PrimaryKeyColumn;
						// The base-class list gets the bare names with no table prefix and, unlike
						// AllPropertiesTsl, without FkBusinessObject.PkIdPropertyName. A new
						// column's Tsl name has to be added here as well as to the static lists,
						// or it is missing from this list.
						_allPropertiesSaving = new List<string>{	IdentifiantParcTsl,
																CodeTsl,
																VRNTsl,
																OldVrnTsl,
																OldVRNDateTsl,
																OdometerKmTsl,
																ChassisImgTsl,
																ID_GrayCardTsl,
																OwnerNameTsl,
																ID_ThirdTsl,
																DescriptionTsl,
																MaxWeightChargeTsl,
																MaxVolumeChargeTsl,
																MaxLitrageChargeTsl,
																MaxLengthChargeTsl,
																InsideHeightTsl,
																InsideWidthTsl,
																InsideLengthTsl,
																OutsideHeightTsl,
																OutsideWidthTsl,
																OutsideLengthTsl,
																EntranceHeightTsl,
																ExpensePerKmTsl,
																CommentsTsl,
																EntryDateTsl,
																LeaveDateTsl,
																AuditTimeStampTsl,
																KilometerCostingBeginTsl,
																KilometerCostingEndTsl,
																KilometerCostingAmountTsl,
																BoardComputerKmActivatedTsl,
																AxleKmActivatedTsl,
																ChassisTypeTsl,
																BuildDateTsl,
																OutOfServiceTsl,
																OdometerKmEntryTsl,
																OdometerKmLeaveTsl,
																ID_FinancingTsl,
																WarrantyDateTsl,
																WarrantyKmTsl,
																RealKilometerCostingAmountTsl,
																MaintenanceBirthdayDtTsl,
																ID_FamilyTsl,
																ID_SubFamilyTsl,
																ID_UnitTsl,
																ID_FE_EnterpriseTsl,
																ChassisVignetteTsl,
																ProvidedAnnualKmTsl,
																MaterialModelTsl,
																UsingHourTsl,
																ProvidedAnnualHrTsl,
																HourEntryTsl,
																HourLeaveTsl,
																ID_P_ParamKilometerCostCalculTsl,
																CommunityLicensesTsl,
																NbAxlesTsl,
																DateUpdateUsingHourTsl 
											};
		}

		#endregion

		/// <summary>
		/// Releases nothing: none of the fields declared in this class needs explicit release, so
		/// disposing a Chassis has no effect beyond the call itself.
		/// </summary>
		public void Dispose()
		{
		}
		
		#region PropertiesNames
		/// <summary>
		/// Table-qualified names, each built as DatatableName + "." + column; for example
		/// VRNFullStr is "F_Chassis" + ".VRN" = "F_Chassis.VRN". They are static readonly, not
		/// const, so they are computed once when the type is initialized. The column part matches
		/// the Tsl string of the same property, so OldVrnFullStr holds "F_Chassis.OldVRN" despite
		/// the field name's casing.
		/// </summary>
		public static readonly string	IdentifiantParcFullStr = DatatableName + ".IdentifiantParc",
										CodeFullStr = DatatableName + ".Code",
										VRNFullStr = DatatableName + ".VRN",
										OldVrnFullStr = DatatableName + ".OldVRN",
										OldVRNDateFullStr = DatatableName + ".OldVRNDate",
										OdometerKmFullStr = DatatableName + ".OdometerKm",
										ChassisImgFullStr = DatatableName + ".ChassisImg",
										ID_GrayCardFullStr = DatatableName + ".ID_GrayCard",
										OwnerNameFullStr = DatatableName + ".OwnerName",
										ID_ThirdFullStr = DatatableName + ".ID_Third",
										DescriptionFullStr = DatatableName + ".Description",
										MaxWeightChargeFullStr = DatatableName + ".MaxWeightCharge",
										MaxVolumeChargeFullStr = DatatableName + ".MaxVolumeCharge",
										MaxLitrageChargeFullStr = DatatableName + ".MaxLitrageCharge",
										MaxLengthChargeFullStr = DatatableName + ".MaxLengthCharge",
										InsideHeightFullStr = DatatableName + ".InsideHeight",
										InsideWidthFullStr = DatatableName + ".InsideWidth",
										InsideLengthFullStr = DatatableName + ".InsideLength",
										OutsideHeightFullStr = DatatableName + ".OutsideHeight",
										OutsideWidthFullStr = DatatableName + ".OutsideWidth",
										OutsideLengthFullStr = DatatableName + ".OutsideLength",
										EntranceHeightFullStr = DatatableName + ".EntranceHeight",
										ExpensePerKmFullStr = DatatableName + ".ExpensePerKm",
										CommentsFullStr = DatatableName + ".Comments",
										EntryDateFullStr = DatatableName + ".EntryDate",
										LeaveDateFullStr = DatatableName + ".LeaveDate",
										AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp",
										KilometerCostingBeginFullStr = DatatableName + ".KilometerCostingBegin",
										KilometerCostingEndFullStr = DatatableName + ".KilometerCostingEnd",
										KilometerCostingAmountFullStr = DatatableName + ".KilometerCostingAmount",
										BoardComputerKmActivatedFullStr = DatatableName + ".BoardComputerKmActivated",
										AxleKmActivatedFullStr = DatatableName + ".AxleKmActivated",
										ChassisTypeFullStr = DatatableName + ".ChassisType",
										BuildDateFullStr = DatatableName + ".BuildDate",
										OutOfServiceFullStr = DatatableName + ".OutOfService",
										OdometerKmEntryFullStr = DatatableName + ".OdometerKmEntry",
										OdometerKmLeaveFullStr = DatatableName + ".OdometerKmLeave",
										ID_FinancingFullStr = DatatableName + ".ID_Financing",
										WarrantyDateFullStr = DatatableName + ".WarrantyDate",
										WarrantyKmFullStr = DatatableName + ".WarrantyKm",
										MaintenanceBirthdayDtFullStr = DatatableName + ".MaintenanceBirthdayDt",
										RealKilometerCostingAmountFullStr = DatatableName + ".RealKilometerCostingAmount",
										ID_FamilyFullStr = DatatableName + ".ID_Family",
										ID_SubFamilyFullStr = DatatableName + ".ID_SubFamily",
										ID_UnitFullStr = DatatableName + ".ID_Unit",
										ID_FE_EnterpriseFullStr = DatatableName + ".ID_FE_Enterprise",
										ChassisVignetteFullStr = DatatableName + ".ChassisVignette",
										ProvidedAnnualKmFullStr = DatatableName + ".ProvidedAnnualKm",
										MaterialModelFullStr = DatatableName + ".MaterialModel",
										UsingHourFullStr = DatatableName + ".UsingHour",
										ProvidedAnnualHrFullStr = DatatableName + ".ProvidedAnnualHr",
										HourLeaveFullStr = DatatableName + ".HourLeave",
										HourEntryFullStr = DatatableName + ".HourEntry",
										ID_P_ParamKilometerCostCalculFullStr = DatatableName + ".ID_P_ParamKilometerCostCalcul",
										CommunityLicensesFullStr = DatatableName + ".CommunityLicenses",
										NbAxlesFullStr = DatatableName + ".NbAxles",
										DateUpdateUsingHourFullStr = DatatableName + ".DateUpdateUsingHour";

		/// <summary>
		/// Collects every FullStr name but has no entry for the key, which only
		/// PrimaryKeyWithTableName supplies. Static initializers run in textual order, so this list
		/// must stay below the FullStr declarations, or it would fill with nulls. Its order differs
		/// in places from AllPropertiesTsl (WarrantyKm comes before WarrantyDate here), so the two
		/// lists cannot be paired by index. readonly fixes only the reference: the list stays
		/// mutable, and an Add or Remove by any caller affects every user of the type.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>
									{	IdentifiantParcFullStr, 
										CodeFullStr, 
										VRNFullStr, 
										OldVrnFullStr, 
										OldVRNDateFullStr, 
										OdometerKmFullStr, 
										ChassisImgFullStr, 
										ID_GrayCardFullStr, 
										OwnerNameFullStr, 
										ID_ThirdFullStr, 
										DescriptionFullStr, 
										MaxWeightChargeFullStr, 
										MaxVolumeChargeFullStr, 
										MaxLitrageChargeFullStr, 
										MaxLengthChargeFullStr, 
										InsideHeightFullStr, 
										InsideWidthFullStr, 
										InsideLengthFullStr, 
										OutsideHeightFullStr, 
										OutsideWidthFullStr, 
										OutsideLengthFullStr, 
										EntranceHeightFullStr, 
										ExpensePerKmFullStr, 
										CommentsFullStr, 
										EntryDateFullStr, 
										LeaveDateFullStr, 
										AuditTimeStampFullStr, 
										KilometerCostingBeginFullStr, 
										KilometerCostingEndFullStr, 
										KilometerCostingAmountFullStr, 
										BoardComputerKmActivatedFullStr, 
										AxleKmActivatedFullStr, 
										ChassisTypeFullStr, 
										BuildDateFullStr, 
										OutOfServiceFullStr, 
										OdometerKmEntryFullStr, 
										OdometerKmLeaveFullStr, 
										ID_FinancingFullStr, 
										WarrantyKmFullStr, 
										WarrantyDateFullStr, 
										RealKilometerCostingAmountFullStr, 
										MaintenanceBirthdayDtFullStr, 
										ID_FamilyFullStr, 
										ID_SubFamilyFullStr, 
										ID_UnitFullStr, 
										ID_FE_EnterpriseFullStr, 
										ChassisVignetteFullStr, 
										ProvidedAnnualKmFullStr, 
										MaterialModelFullStr, 
										UsingHourFullStr, 
										ProvidedAnnualHrFullStr, 
										HourEntryFullStr, 
										HourLeaveFullStr, 
										ID_P_ParamKilometerCostCalculFullStr, 
										CommunityLicensesFullStr, 
										NbAxlesFullStr, 
										DateUpdateUsingHourFullStr 
									};

		/// <summary>
		/// Bare names whose text equals the C# property names, for example OldVrnTsl holds
		/// "OldVRN". They are plain strings, so renaming a property does not update them; they must
		/// be changed by hand to stay equal.
		/// </summary>
		public static readonly string	IdentifiantParcTsl = "IdentifiantParc",
										CodeTsl = "Code",
										VRNTsl = "VRN",
										OldVrnTsl = "OldVRN",
										OldVRNDateTsl = "OldVRNDate",
										OdometerKmTsl = "OdometerKm",
										ChassisImgTsl = "ChassisImg",
										ID_GrayCardTsl = "ID_GrayCard",
										OwnerNameTsl = "OwnerName",
										ID_ThirdTsl = "ID_Third",
										DescriptionTsl = "Description",
										MaxWeightChargeTsl = "MaxWeightCharge",
										MaxVolumeChargeTsl = "MaxVolumeCharge",
										MaxLitrageChargeTsl = "MaxLitrageCharge",
										MaxLengthChargeTsl = "MaxLengthCharge",
										InsideHeightTsl = "InsideHeight",
										InsideWidthTsl = "InsideWidth",
										InsideLengthTsl = "InsideLength",
										OutsideHeightTsl = "OutsideHeight",
										OutsideWidthTsl = "OutsideWidth",
										OutsideLengthTsl = "OutsideLength",
										EntranceHeightTsl = "EntranceHeight",
										ExpensePerKmTsl = "ExpensePerKm",
										CommentsTsl = "Comments",
										EntryDateTsl = "EntryDate",
										LeaveDateTsl = "LeaveDate",
										AuditTimeStampTsl = "AuditTimeStamp",
										KilometerCostingBeginTsl = "KilometerCostingBegin",
										KilometerCostingEndTsl = "KilometerCostingEnd",
										KilometerCostingAmountTsl = "KilometerCostingAmount",
										BoardComputerKmActivatedTsl = "BoardComputerKmActivated",
										AxleKmActivatedTsl = "AxleKmActivated",
										ChassisTypeTsl = "ChassisType",
										BuildDateTsl = "BuildDate",
										OutOfServiceTsl = "OutOfService",
										OdometerKmEntryTsl = "OdometerKmEntry",
										OdometerKmLeaveTsl = "OdometerKmLeave",
										ID_FinancingTsl = "ID_Financing",
										WarrantyDateTsl = "WarrantyDate",
										WarrantyKmTsl = "WarrantyKm",
										MaintenanceBirthdayDtTsl = "MaintenanceBirthdayDt",
										RealKilometerCostingAmountTsl = "RealKilometerCostingAmount",
										ID_FamilyTsl = "ID_Family",
										ID_SubFamilyTsl = "ID_SubFamily",
										ID_UnitTsl = "ID_Unit",
										ID_FE_EnterpriseTsl = "ID_FE_Enterprise",
										ChassisVignetteTsl = "ChassisVignette",
										ProvidedAnnualKmTsl = "ProvidedAnnualKm",
										MaterialModelTsl = "MaterialModel",
										UsingHourTsl = "UsingHour",
										ProvidedAnnualHrTsl = "ProvidedAnnualHr",
										HourLeaveTsl = "HourLeave",
										HourEntryTsl = "HourEntry",
										ID_P_ParamKilometerCostCalculTsl = "ID_P_ParamKilometerCostCalcul",
										CommunityLicensesTsl = "CommunityLicenses",
										NbAxlesTsl = "NbAxles",
										DateUpdateUsingHourTsl = "DateUpdateUsingHour";
		 
		/// <summary>
		/// The same names as _allPropertiesSaving, led by FkBusinessObject.PkIdPropertyName and
		/// shared by all instances, since the list is static and mutable. It depends on the Tsl
		/// fields above being initialized first. HourLeave comes before HourEntry here, while
		/// InitChassis lists them the other way round, so positions do not line up between the
		/// lists.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>
									{	FkBusinessObject.PkIdPropertyName, 
										IdentifiantParcTsl, 
										CodeTsl, 
										VRNTsl, 
										OldVrnTsl, 
										OldVRNDateTsl, 
										OdometerKmTsl, 
										ChassisImgTsl, 
										ID_GrayCardTsl, 
										OwnerNameTsl, 
										ID_ThirdTsl, 
										DescriptionTsl, 
										MaxWeightChargeTsl, 
										MaxVolumeChargeTsl, 
										MaxLitrageChargeTsl, 
										MaxLengthChargeTsl, 
										InsideHeightTsl, 
										InsideWidthTsl, 
										InsideLengthTsl, 
										OutsideHeightTsl, 
										OutsideWidthTsl, 
										OutsideLengthTsl, 
										EntranceHeightTsl, 
										ExpensePerKmTsl, 
										CommentsTsl, 
										EntryDateTsl, 
										LeaveDateTsl, 
										AuditTimeStampTsl, 
										KilometerCostingBeginTsl, 
										KilometerCostingEndTsl, 
										KilometerCostingAmountTsl, 
										BoardComputerKmActivatedTsl, 
										AxleKmActivatedTsl, 
										ChassisTypeTsl, 
										BuildDateTsl, 
										OutOfServiceTsl, 
										OdometerKmEntryTsl, 
										OdometerKmLeaveTsl, 
										ID_FinancingTsl, 
										WarrantyDateTsl, 
										WarrantyKmTsl, 
										RealKilometerCostingAmountTsl, 
										MaintenanceBirthdayDtTsl, 
										ID_FamilyTsl, 
										ID_SubFamilyTsl, 
										ID_UnitTsl, 
										ID_FE_EnterpriseTsl, 
										ChassisVignetteTsl, 
										ProvidedAnnualKmTsl, 
										MaterialModelTsl, 
										UsingHourTsl, 
										ProvidedAnnualHrTsl, 
										HourLeaveTsl, 
										HourEntryTsl, 
										ID_P_ParamKilometerCostCalculTsl, 
										CommunityLicensesTsl, 
										NbAxlesTsl, 
										DateUpdateUsingHourTsl 
									};

		#endregion
	}

}
