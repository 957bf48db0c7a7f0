/*
 * Holds one record of the F_OtherEquipment table as a data object that its base class
 * FkBusinessObject can map by table and key name. Each column is a private field with a plain
 * getter and setter, started from SL_ToolsSLV.Constants.EmptyValues or a literal, and no setter
 * checks or converts its value. The constructor runs InitOtherEquipment, which gives the base
 * class the table name and primary key column and fills the inherited _allPropertiesSaving list
 * used for export and import. Two static name sets close the class: table-prefixed column names
 * for select statements and bare column names for tests, each gathered into a list after its
 * fields.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Class OtherEquipment : OtherEquipment ( GenereatedOtherEquipment )
	/// </summary>
	public class OtherEquipment : FkBusinessObject, IDisposable
	{
		#region Constants

		/// <summary>
		/// Handed to the base class as TableName in InitOtherEquipment. The prefix of every FullStr
		/// constant and of PrimaryKeyWithTableName is typed out as its own literal rather than
		/// built from this constant, so renaming the table means editing those strings too.
		/// </summary>
		public const string DatatableName = "F_OtherEquipment";

		/// <summary>
		/// Handed to the base class as PrimaryKey in InitOtherEquipment; it is private, so outside
		/// code gets the prefixed form from PrimaryKeyWithTableName instead.
		/// </summary>
		private const string PrimaryKeyColumn = "PK_OM";

		/// <summary>
		/// Contains "F_OtherEquipment.PK_OM"
		/// </summary>
		public const string PrimaryKeyWithTableName = "F_OtherEquipment.PK_OM";

		#endregion

		#region Properties

		/// <summary>
		/// Every string field starts at EmptyValues.STRING, so a new object already holds that
		/// value for each text column. The bracketed size in each summary is not enforced: setters
		/// store whatever they are given, null or longer text included.
		/// </summary>
		private string _Name = SL_ToolsSLV.Constants.EmptyValues.STRING;

		/// <summary> Name : string [49] </summary>
		public string Name
		{
            get { return _Name; }
			set { _Name =value; }
		}

		private string _IdentifiantParc = SL_ToolsSLV.Constants.EmptyValues.STRING;

		/// <summary> IdentifiantParc : string [50] </summary>
		public string IdentifiantParc
		{
            get { return _IdentifiantParc; }
			set { _IdentifiantParc =value; }
		}

		private string _ChassisNumber = SL_ToolsSLV.Constants.EmptyValues.STRING;

		/// <summary> ChassisNumber : string [20] </summary>
		public string ChassisNumber
		{
            get { return _ChassisNumber; }
			set { _ChassisNumber =value; }
		}

		private string _VRN = SL_ToolsSLV.Constants.EmptyValues.STRING;

		/// <summary> VRN : immatriculation du matériel </summary>
		public string VRN
		{
			get { return _VRN; }
			set { _VRN = value; }
		}

		/// <summary>
		/// Date fields start at EmptyValues.DATETIME because a DateTime cannot be null, so an unset
		/// date is told apart from a real one only by comparing with that value.
		/// </summary>
		private DateTime _OutOfServiceDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;

		/// <summary> OutOfServiceDate : date </summary>
		public DateTime OutOfServiceDate
		{
            get { return _OutOfServiceDate; }
			set { _OutOfServiceDate =value; }
		}

		private DateTime _ValidityDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;

		/// <summary> ValidityDate : date </summary>
		public DateTime ValidityDate
		{
            get { return _ValidityDate; }
			set { _ValidityDate =value; }
		}

		private DateTime _Acquisistion = SL_ToolsSLV.Constants.EmptyValues.DATETIME;

		/// <summary> Acquisistion : date </summary>
		public DateTime Acquisistion
		{
            get { return _Acquisistion; }
			set { _Acquisistion =value; }
		}

		private DateTime _SoldDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;

		/// <summary> SoldDate : date </summary>
		public DateTime SoldDate
		{
            get { return _SoldDate; }
			set { _SoldDate =value; }
		}

		/// <summary>
		/// The ID_ columns are plain strings in this class; nothing here looks up or checks what
		/// they refer to.
		/// </summary>
		private string _ID_Brand = SL_ToolsSLV.Constants.EmptyValues.STRING;

		/// <summary> ID_Brand : string [34] </summary>
		public string ID_Brand
		{
            get { return _ID_Brand; }
			set { _ID_Brand =value; }
		}

		private string _ID_EquipmentModel = SL_ToolsSLV.Constants.EmptyValues.STRING;

		/// <summary> ID_EquipmentModel : string [34] </summary>
		public string ID_EquipmentModel
		{
            get { return _ID_EquipmentModel; }
			set { _ID_EquipmentModel =value; }
		}

		private string _OwnerName = SL_ToolsSLV.Constants.EmptyValues.STRING;

		/// <summary> OwnerName : string [255] </summary>
		public string OwnerName
		{
            get { return _OwnerName; }
			set { _OwnerName =value; }
		}

		private string _ID_Third = SL_ToolsSLV.Constants.EmptyValues.STRING;

		/// <summary> ID_Third : string [34] </summary>
		public string ID_Third
		{
            get { return _ID_Third; }
			set { _ID_Third =value; }
		}

		private string _EquipmentType = SL_ToolsSLV.Constants.EmptyValues.STRING;

		/// <summary> EquipmentType : string [10] </summary>
		public string EquipmentType
		{
            get { return _EquipmentType; }
			set { _EquipmentType =value; }
		}

		private string _Description = SL_ToolsSLV.Constants.EmptyValues.STRING;

		/// <summary> Description : string [50] </summary>
		public string Description
		{
            get { return _Description; }
			set { _Description =value; }
		}

		/// <summary>
		/// Kept as a raw byte starting at EmptyValues.BYTE; no conversion or range check happens
		/// here, so any value from 0 to 255 is accepted.
		/// </summary>
		private byte _EnergyType = SL_ToolsSLV.Constants.EmptyValues.BYTE;

		/// <summary> EnergyType : byte </summary>
		public byte EnergyType
		{
            get { return _EnergyType; }
			set { _EnergyType =value; }
		}

		/// <summary>
		/// Starts at EmptyValues.BOOLEAN, so a new object has a definite flag value before any data
		/// is put into it.
		/// </summary>
		private bool _EquipmentMaintenance = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;

		/// <summary> EquipmentMaintenance : boolean </summary>
		public bool EquipmentMaintenance
		{
            get { return _EquipmentMaintenance; }
			set { _EquipmentMaintenance =value; }
		}

		private string _Comments = SL_ToolsSLV.Constants.EmptyValues.STRING;

		/// <summary> Comments : string [8000] </summary>
		public string Comments
		{
            get { return _Comments; }
			set { _Comments =value; }
		}

		private string _MaintenanceContractNb = SL_ToolsSLV.Constants.EmptyValues.STRING;

		/// <summary> MaintenanceContractNb : string [15] </summary>
		public string MaintenanceContractNb
		{
            get { return _MaintenanceContractNb; }
			set { _MaintenanceContractNb =value; }
		}

		private DateTime _MaintenanceValidityDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;

		/// <summary> MaintenanceValidityDate : date </summary>
		public DateTime MaintenanceValidityDate
		{
            get { return _MaintenanceValidityDate; }
			set { _MaintenanceValidityDate =value; }
		}

		private DateTime _EntryDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;

		/// <summary> EntryDate : date </summary>
		public DateTime EntryDate
		{
            get { return _EntryDate; }
			set { _EntryDate =value; }
		}

		private DateTime _LeaveDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;

		/// <summary> LeaveDate : date </summary>
		public DateTime LeaveDate
		{
            get { return _LeaveDate; }
			set { _LeaveDate =value; }
		}

		/// <summary>
		/// Set only by callers like every other property; nothing in this class stamps it on its
		/// own.
		/// </summary>
		private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;

		/// <summary> AuditTimeStamp : datetime </summary>
		public DateTime AuditTimeStamp
		{
            get { return _AuditTimeStamp; }
			set { _AuditTimeStamp =value; }
		}

		/// <summary>
		/// The setter stores the array reference as given and the getter returns that same
		/// reference, so changes a caller makes to the array after setting or getting it show up in
		/// this object. The 6000 in the summary is not checked.
		/// </summary>
		private byte[] _OtherEquipmentImg = SL_ToolsSLV.Constants.EmptyValues.BYTE_TABLE;

		/// <summary> OtherEquipmentImg : byte [6000] </summary>
		public byte[] OtherEquipmentImg
		{
            get { return _OtherEquipmentImg; }
			set { _OtherEquipmentImg =value; }
		}

		private DateTime _MaintenanceBirthdayDt = SL_ToolsSLV.Constants.EmptyValues.DATETIME;

		/// <summary> MaintenanceBirthdayDt : datetime </summary>
		public DateTime MaintenanceBirthdayDt
		{
            get { return _MaintenanceBirthdayDt; }
			set { _MaintenanceBirthdayDt =value; }
		}

		private string _ID_FE_Enterprise = SL_ToolsSLV.Constants.EmptyValues.STRING;

		/// <summary> ID_FE_Enterprise : string [34] </summary>
		public string ID_FE_Enterprise
		{
            get { return _ID_FE_Enterprise; }
			set { _ID_FE_Enterprise =value; }
		}

		private string _ID_Family = SL_ToolsSLV.Constants.EmptyValues.STRING;

		/// <summary> ID_Family : string [34] </summary>
		public string ID_Family
		{
            get { return _ID_Family; }
			set { _ID_Family =value; }
		}

		private string _ID_SubFamily = SL_ToolsSLV.Constants.EmptyValues.STRING;

		/// <summary> ID_SubFamily : string [34] </summary>
		public string ID_SubFamily
		{
            get { return _ID_SubFamily; }
			set { _ID_SubFamily =value; }
		}

		private string _ID_Unit = SL_ToolsSLV.Constants.EmptyValues.STRING;

		/// <summary> ID_Unit : string [34] </summary>
		public string ID_Unit
		{
            get { return _ID_Unit; }
			set { _ID_Unit =value; }
		}

		private string _ID_Financing = SL_ToolsSLV.Constants.EmptyValues.STRING;

		/// <summary> ID_Financing : string [34] </summary>
		public string ID_Financing
		{
            get { return _ID_Financing; }
			set { _ID_Financing =value; }
		}

		/// <summary>
		/// Handled like OtherEquipmentImg: the array reference is stored and returned as is, with
		/// no length check.
		/// </summary>
		private byte[] _OtherEquipmentVignette = SL_ToolsSLV.Constants.EmptyValues.BYTE_TABLE;

		/// <summary> OtherEquipmentVignette : byte </summary>
		public byte[] OtherEquipmentVignette
		{
            get { return _OtherEquipmentVignette; }
			set { _OtherEquipmentVignette =value; }
		}

		/// <summary>
		/// Fixed at 3 for every instance: the field is private, only read by the getter, and
		/// nothing in this class writes it.
		/// </summary>
		private byte _MaterialModel = 3;

		/// <summary> MaterialModel : byte </summary>
		public byte MaterialModel
        {
            // Getter only, so code assigning MaterialModel does not compile and every reader gets
            // the value the field was initialised with.
            get { return _MaterialModel; }
        }

        /// <summary>
        /// The four hour counters start at the literal 0 rather than an EmptyValues member, so an
        /// unset counter cannot be told apart from a real zero.
        /// </summary>
        private int _UsingHour = 0;

        public int UsingHour { get { return _UsingHour; } set { _UsingHour = value; } }

        private int _HourEntry = 0;
        public int HourEntry { get { return _HourEntry; } set { _HourEntry = value; } }

        private int _HourLeave = 0;
        public int HourLeave { get { return _HourLeave; } set { _HourLeave = value; } }

        private int _ProvidedAnnualHr = 0;
        public int ProvidedAnnualHr { get { return _ProvidedAnnualHr; } set { _ProvidedAnnualHr = value; } }

        /// <summary>
        /// The properties from here to WarrantyDate carry no summary but follow the same pattern:
        /// an EmptyValues default and an unchecked setter.
        /// </summary>
        private string _ID_P_ParamKilometerCostCalcul = SL_ToolsSLV.Constants.EmptyValues.STRING;

        public string ID_P_ParamKilometerCostCalcul
        {
            get { return _ID_P_ParamKilometerCostCalcul; }
            set { _ID_P_ParamKilometerCostCalcul = value; }
        }

        private string _CommunityLicenses = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string CommunityLicenses
        {
            get { return _CommunityLicenses; }
            set { _CommunityLicenses = value; }
        }

        /// <summary>
        /// A byte, so the axle count is limited to 0 to 255 by its type alone; it starts at
        /// EmptyValues.BYTE.
        /// </summary>
        private byte _NbAxles = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte NbAxles
        {
            get { return _NbAxles; }
            set { _NbAxles = value; }
        }

        private DateTime _DateUpdateUsingHour = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime DateUpdateUsingHour
        {
            get { return _DateUpdateUsingHour; }
            set { _DateUpdateUsingHour = value; }
        }

        private DateTime _WarrantyDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime WarrantyDate
        {
            get { return _WarrantyDate; }
            set { _WarrantyDate = value; }
        }
		
		#endregion

		#region Constructors

		/// <summary>
		/// Constructor by default, sets properties to initial value.
		/// </summary>
		public OtherEquipment()
		{
			// Does nothing but run InitOtherEquipment, so a new object is tied to its table and
			// key before any caller can use it.
			InitOtherEquipment();
		}

		/// <summary>
		/// Sets the base-class state that links this object to its table: TableName and PrimaryKey
		/// first, then _allPropertiesSaving with 40 bare column names from the Tsl constants, the
		/// primary key not among them. The static Tsl strings are initialised before any instance
		/// constructor runs, so the list never holds null entries. Each call builds a fresh list
		/// and replaces the old one, so calling it again resets these settings but leaves property
		/// values untouched. A column is only exported and imported once its Tsl name is listed
		/// here.
		/// </summary>
		public void InitOtherEquipment()
		{
			// informs Mother the datatable and pk related to OtherEquipment
			TableName = DatatableName;
			// Receives the bare column name, not PrimaryKeyWithTableName.
			PrimaryKey = PrimaryKeyColumn;


			// specific for export/import
			// list of all properties that will be imported/exported
			_allPropertiesSaving = new List<string>
			                                        	{
															NameTsl,
															IdentifiantParcTsl,
															ChassisNumberTsl,
															VRNTsl,
															OutOfServiceDateTsl,
															ValidityDateTsl,
															AcquisistionTsl,
															SoldDateTsl,
															ID_BrandTsl,
															ID_EquipmentModelTsl,
															OwnerNamesTsl,
															ID_ThirdTsl,
															EquipmentTypeTsl,
															DescriptionTsl,
															EnergyTypeTsl,
															EquipmentMaintenanceTsl,
															CommentsTsl,
															MaintenanceContractNbTsl,
															MaintenanceValidityDateTsl,
															EntryDateTsl,
															LeaveDateTsl,
															AuditTimeStampTsl,
															OtherEquipmentImgTsl,
															MaintenanceBirthdayDtTsl,
															ID_FE_EnterpriseTsl,
															ID_FamilyTsl,
															ID_SubFamilyTsl,
															ID_UnitTsl,
															ID_FinancingTsl,
															OtherEquipmentVignetteTsl,
															MaterialModelTsl,
															UsingHourTsl,
															HourEntryTsl,
															HourLeaveTsl,
															ProvidedAnnualHrTsl,
                                                            ID_P_ParamKilometerCostCalculTsl,
                                                            CommunityLicensesTsl,
                                                            NbAxlesTsl,
                                                            DateUpdateUsingHourTsl,
                                                            WarrantyDateTsl
														};



		}

		#endregion

		/// <summary>
		/// Nothing is held that needs releasing, so Dispose is a no-op, and calling it any number
		/// of times or using the object afterwards changes nothing.
		/// </summary>
		public void Dispose()
		{
		}

		#region Full qualified name

		// Full qualified name means the name of a column but with the name of the Datatable as a prefix. They have to be
		// used in the select statements...

		public static readonly string NameFullStr = "F_OtherEquipment.Name" ;
		/// <summary>
		/// Like NameFullStr above, each FullStr value is the table name, a dot and the column name
		/// typed as one literal; NameFullStr, for example, is F_OtherEquipment followed by .Name.
		/// </summary>
		public static readonly string IdentifiantParcFullStr = "F_OtherEquipment.IdentifiantParc" ;
		public static readonly string ChassisNumberFullStr = "F_OtherEquipment.ChassisNumber" ;
		public static readonly string VRNFullStr = "F_OtherEquipment.VRN" ;
		public static readonly string OutOfServiceDateFullStr = "F_OtherEquipment.OutOfServiceDate" ;
		public static readonly string ValidityDateFullStr = "F_OtherEquipment.ValidityDate" ;
		public static readonly string AcquisistionFullStr = "F_OtherEquipment.Acquisistion" ;
		public static readonly string SoldDateFullStr = "F_OtherEquipment.SoldDate" ;
		public static readonly string ID_BrandFullStr = "F_OtherEquipment.ID_Brand" ;
		public static readonly string ID_EquipmentModelFullStr = "F_OtherEquipment.ID_EquipmentModel" ;
		public static readonly string OwnerNameFullStr = "F_OtherEquipment.OwnerName" ;
		public static readonly string ID_ThirdFullStr = "F_OtherEquipment.ID_Third" ;
		public static readonly string EquipmentTypeFullStr = "F_OtherEquipment.EquipmentType" ;
		public static readonly string DescriptionFullStr = "F_OtherEquipment.Description" ;
		public static readonly string EnergyTypeFullStr = "F_OtherEquipment.EnergyType" ;
		public static readonly string EquipmentMaintenanceFullStr = "F_OtherEquipment.EquipmentMaintenance" ;
		public static readonly string CommentsFullStr = "F_OtherEquipment.Comments" ;
		public static readonly string MaintenanceContractNbFullStr = "F_OtherEquipment.MaintenanceContractNb" ;
		public static readonly string MaintenanceValidityDateFullStr = "F_OtherEquipment.MaintenanceValidityDate" ;
		public static readonly string EntryDateFullStr = "F_OtherEquipment.EntryDate" ;
		public static readonly string LeaveDateFullStr = "F_OtherEquipment.LeaveDate" ;
		public static readonly string AuditTimeStampFullStr = "F_OtherEquipment.AuditTimeStamp" ;
		public static readonly string MaintenanceBirthdayDtFullStr = "F_OtherEquipment.MaintenanceBirthdayDt" ;
		public static readonly string OtherEquipmentImgFullStr = "F_OtherEquipment.OtherEquipmentImg" ;
		public static readonly string ID_FE_EnterpriseFullStr = "F_OtherEquipment.ID_FE_Enterprise" ;
		public static readonly string ID_FamilyFullStr = "F_OtherEquipment.ID_Family" ;
		public static readonly string ID_SubFamilyFullStr = "F_OtherEquipment.ID_SubFamily" ;
		public static readonly string ID_UnitFullStr = "F_OtherEquipment.ID_Unit" ;
		public static readonly string ID_FinancingFullStr = "F_OtherEquipment.ID_Financing" ;
		public static readonly string OtherEquipmentVignetteFullStr = "F_OtherEquipment.OtherEquipmentVignette" ;
		public static readonly string MaterialModelFullStr = "F_OtherEquipment.MaterialModel" ;
		public static readonly string UsingHourFullStr = "F_OtherEquipment.UsingHour" ;
		public static readonly string HourEntryFullStr = "F_OtherEquipment.HourEntry" ;
		public static readonly string HourLeaveFullStr = "F_OtherEquipment.HourLeave" ;
		public static readonly string ProvidedAnnualHrFullStr = "F_OtherEquipment.ProvidedAnnualHr" ;
		public static readonly string ID_P_ParamKilometerCostCalculFullStr = "F_OtherEquipment.ID_P_ParamKilometerCostCalcul" ;
		public static readonly string CommunityLicensesFullStr = "F_OtherEquipment.CommunityLicenses" ;
		public static readonly string NbAxlesFullStr = "F_OtherEquipment.NbAxles" ;
		public static readonly string DateUpdateUsingHourFullStr = "F_OtherEquipment.DateUpdateUsingHour" ;
	    public static readonly string WarrantyDateFullStr = "F_OtherEquipment.WarrantyDate";

		/// <summary>
		/// Static fields are initialised in the order they are written, so this list must stay
		/// below every FullStr field it names; placed above them it would capture null entries. It
		/// holds 40 names and no primary key, and ID_FinancingFullStr sits right after
		/// OtherEquipmentImgFullStr, so its order does not match AllPropertiesTsl and entries are
		/// matched by name, not by index.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>
			{
				NameFullStr,
				IdentifiantParcFullStr,
				ChassisNumberFullStr,
				VRNFullStr,
				OutOfServiceDateFullStr,
				ValidityDateFullStr,
				AcquisistionFullStr,
				SoldDateFullStr,
				ID_BrandFullStr,
				ID_EquipmentModelFullStr,
				OwnerNameFullStr,
				ID_ThirdFullStr,
				EquipmentTypeFullStr,
				DescriptionFullStr,
				EnergyTypeFullStr,
				EquipmentMaintenanceFullStr,
				CommentsFullStr,
				MaintenanceContractNbFullStr,
				MaintenanceValidityDateFullStr,
				EntryDateFullStr,
				LeaveDateFullStr,
				AuditTimeStampFullStr,
				OtherEquipmentImgFullStr,
                ID_FinancingFullStr,
				MaintenanceBirthdayDtFullStr,
				ID_FE_EnterpriseFullStr,
				ID_FamilyFullStr,
				ID_SubFamilyFullStr,
				ID_UnitFullStr,
				OtherEquipmentVignetteFullStr,
				MaterialModelFullStr,
				UsingHourFullStr,
				HourEntryFullStr,
				HourLeaveFullStr,
				ProvidedAnnualHrFullStr,
                ID_P_ParamKilometerCostCalculFullStr,
                CommunityLicensesFullStr,
                NbAxlesFullStr,
                DateUpdateUsingHourFullStr,
                WarrantyDateFullStr
			};

		#endregion

		#region Test Structure Light

		// TestLight means the name of a column but only with its name without the name of the Datatable as a prefix. They have to be used while testing..
		// TSL equivalent to TestStructureLight

		public static readonly string NameTsl = "Name" ;
		/// <summary>
		/// Like NameTsl above, each Tsl value is the bare column name with no table prefix, equal
		/// to the matching property name; these same strings feed _allPropertiesSaving in
		/// InitOtherEquipment.
		/// </summary>
		public static readonly string IdentifiantParcTsl = "IdentifiantParc" ;
		public static readonly string ChassisNumberTsl = "ChassisNumber" ;
		public static readonly string VRNTsl = "VRN" ;
		public static readonly string OutOfServiceDateTsl = "OutOfServiceDate" ;
		public static readonly string ValidityDateTsl = "ValidityDate" ;
		public static readonly string AcquisistionTsl = "Acquisistion" ;
		public static readonly string SoldDateTsl = "SoldDate" ;
		public static readonly string ID_BrandTsl = "ID_Brand" ;
		public static readonly string ID_EquipmentModelTsl = "ID_EquipmentModel" ;
		/// <summary>
		/// The field is named OwnerNamesTsl while its value is OwnerName, the column and property
		/// name; code refers to it by the field name as written.
		/// </summary>
		public static readonly string OwnerNamesTsl = "OwnerName" ;
		public static readonly string ID_ThirdTsl = "ID_Third" ;
		public static readonly string EquipmentTypeTsl = "EquipmentType" ;
		public static readonly string DescriptionTsl = "Description" ;
		public static readonly string EnergyTypeTsl = "EnergyType" ;
		public static readonly string EquipmentMaintenanceTsl = "EquipmentMaintenance" ;
		public static readonly string CommentsTsl = "Comments" ;
		public static readonly string MaintenanceContractNbTsl = "MaintenanceContractNb" ;
		public static readonly string MaintenanceValidityDateTsl = "MaintenanceValidityDate" ;
		public static readonly string EntryDateTsl = "EntryDate" ;
		public static readonly string LeaveDateTsl = "LeaveDate" ;
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		public static readonly string MaintenanceBirthdayDtTsl = "MaintenanceBirthdayDt" ;
		public static readonly string OtherEquipmentImgTsl = "OtherEquipmentImg" ;
		public static readonly string ID_FE_EnterpriseTsl = "ID_FE_Enterprise" ;
		public static readonly string ID_FinancingTsl = "ID_Financing" ;
		public static readonly string ID_FamilyTsl = "ID_Family" ;
		public static readonly string ID_SubFamilyTsl = "ID_SubFamily" ;
		public static readonly string ID_UnitTsl = "ID_Unit" ;
		public static readonly string OtherEquipmentVignetteTsl = "OtherEquipmentVignette" ;
		public static readonly string MaterialModelTsl = "MaterialModel" ;
		public static readonly string UsingHourTsl = "UsingHour";
        public static readonly string HourEntryTsl = "HourEntry";
        public static readonly string HourLeaveTsl = "HourLeave";
        public static readonly string ProvidedAnnualHrTsl = "ProvidedAnnualHr";
        public static readonly string ID_P_ParamKilometerCostCalculTsl = "ID_P_ParamKilometerCostCalcul";
        public static readonly string CommunityLicensesTsl = "CommunityLicenses";
        public static readonly string NbAxlesTsl = "NbAxles";
        public static readonly string DateUpdateUsingHourTsl = "DateUpdateUsingHour";
        public static readonly string WarrantyDateTsl = "WarrantyDate";
		
		/// <summary>
		/// Also built from earlier static fields, so it must stay below the Tsl constants for the
		/// same initialisation-order reason. It holds 41 names: the inherited PkIdPropertyName
		/// first, then the same 40 column names in the same order as _allPropertiesSaving.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>
			{
				PkIdPropertyName,
				NameTsl,
				IdentifiantParcTsl,
				ChassisNumberTsl,
				VRNTsl,
				OutOfServiceDateTsl,
				ValidityDateTsl,
				AcquisistionTsl,
				SoldDateTsl,
				ID_BrandTsl,
				ID_EquipmentModelTsl,
				OwnerNamesTsl,
				ID_ThirdTsl,
				EquipmentTypeTsl,
				DescriptionTsl,
				EnergyTypeTsl,
				EquipmentMaintenanceTsl,
				CommentsTsl,
				MaintenanceContractNbTsl,
				MaintenanceValidityDateTsl,
				EntryDateTsl,
				LeaveDateTsl,
				AuditTimeStampTsl,
				OtherEquipmentImgTsl,
				MaintenanceBirthdayDtTsl,
				ID_FE_EnterpriseTsl,
				ID_FamilyTsl,
				ID_SubFamilyTsl,
				ID_UnitTsl,
				ID_FinancingTsl,
				OtherEquipmentVignetteTsl,
				MaterialModelTsl,
				UsingHourTsl,
				HourEntryTsl,
				HourLeaveTsl,
				ProvidedAnnualHrTsl,
                ID_P_ParamKilometerCostCalculTsl,
                CommunityLicensesTsl,
                NbAxlesTsl,
                DateUpdateUsingHourTsl,
                WarrantyDateTsl
			};

		#endregion
	}
}
