using System;
using System.Collections.Generic;

//    ______ _______       _____ _    _  ____        ____  _     _ 
//   |  ____|__   __|/\   / ____| |  | |/ __ \      / __ \| |   | |
//   | |__     | |  /  \ | |    | |__| | |  | |    | |  | | |__ | |
//   |  __|    | | / /\ \| |    |  __  | |  | |    | |  | | '_ \| |
//   | |       | |/ ____ \ |____| |  | | |__| |    | |__| | |_) |_|
//   |_|       |_/_/    \_\_____|_|  |_|\____/      \____/|_.__/(_)
//  Code is generated. Update template if you need to change. 
namespace SoltaRix.Objects
{
	/// <summary>
	/// FTacho object
	/// </summary>
	public class FTacho : SL_Business.Objects.FkBusinessObject, IDisposable
	{ 
		#region Constructor
		/// <summary>
		/// Runs InitFTacho, so a new instance is already bound to F_Tacho and PK_FT.
		/// </summary>
		public FTacho()
		{
			InitFTacho();
		}
		/// <summary>
		/// Public, so calling it again resets the table and key and replaces the saving list,
		/// losing any change made to it.
		/// </summary>
		public void InitFTacho()
		{
		    // The base class builds queries from these two values; keep them equal to
		    // DatatableName and PrimaryKeyColumn.
		    TableName  = DatatableName;
		    PrimaryKey = PrimaryKeyColumn;

            // Columns written on save, without the key. NextCalibrationDate comes before
            // LastLockDate here, the opposite of the property order; match columns by name, not by
            // position among properties.
            _allPropertiesSaving = new List<string>()
            {
            VINTsl,
            VRNTsl,
            EnterpriseLastLockTsl,
            NextCalibrationDateTsl,
            LastLockDateTsl,
            VuSerialNumberTsl,
            VuSiteTsl,
            VuPlateSiteTsl,
            LastReadingDateTsl,
            VuSoftwareVersionTsl,
            VuManufacturingDateTsl,
            VuApprovalNumberTsl,
            MaxTachoDaysTsl,
            TachoWarningDaysTsl,
            VuManufacturerNameTsl,
            VuManufacturerAddressTsl,
            VuPartNumberTsl,
            VuSoftInstallationDateTsl,
            SensorSerialNumberTsl,
            SensorApprovalNumberTsl,
            SensorPairingDateFirstTsl,
            ID_F_VehicleTsl,
            AuditTimeStampTsl,
            GenerationTsl,
            VuAbilityTsl,
            VuApprovalNumberGen2Tsl,
            SensorApprovalNumberGen2Tsl,
            DriverCardNumberTsl
            };
		}

        /// <summary>
        /// Holds nothing to release; it only allows use in a using block.
        /// </summary>
        public void Dispose()
        {
        }
    #endregion

		#region Constants table
		/// <summary>
		/// Nom de la table associée
		/// </summary>
        public const string DatatableName = "F_Tacho";

		#endregion

		#region Properties on data loaded
		/// <summary>
		/// String fields start from the shared empty value, so an unloaded vehicle reads as empty,
		/// not null.
		/// </summary>
		private string _VIN = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// VIN 
		/// </summary>
		public string VIN
		{
			get{return _VIN;}
			set
            {
                _VIN = value;
            }
		}
		private string _VRN = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// VRN 
		/// </summary>
		public string VRN
		{
			get{return _VRN;}
			set
            {
                _VRN = value;
            }
		}
		private string _EnterpriseLastLock = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// EnterpriseLastLock 
		/// </summary>
		public string EnterpriseLastLock
		{
			get{return _EnterpriseLastLock;}
			set
            {
                _EnterpriseLastLock = value;
            }
		}
		/// <summary>
		/// Date fields start from the shared empty date, not DateTime.Now; compare with that
		/// constant to tell a date that was never set.
		/// </summary>
		private DateTime _LastLockDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		/// <summary>
		/// LastLockDate 
		/// </summary>
		public DateTime LastLockDate
		{
			get{return _LastLockDate;}
			set
            {
                _LastLockDate = value;
            }
		}
		private DateTime _NextCalibrationDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		/// <summary>
		/// NextCalibrationDate 
		/// </summary>
		public DateTime NextCalibrationDate
		{
			get{return _NextCalibrationDate;}
			set
            {
                _NextCalibrationDate = value;
            }
		}
		/// <summary>
		/// Byte array fields start from the shared empty byte table, not null, so reading Length is
		/// fine on a new record.
		/// </summary>
		private byte[] _VuSerialNumber = SL_ToolsSLV.Constants.EmptyValues.BYTE_TABLE;
		/// <summary>
		/// VuSerialNumber 
		/// </summary>
		public byte[] VuSerialNumber
		{
			get{return _VuSerialNumber;}
			set
            {
                _VuSerialNumber = value;
            }
		}
		private string _VuSite = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// VuSite 
		/// </summary>
		public string VuSite
		{
			get{return _VuSite;}
			set
            {
                _VuSite = value;
            }
		}
		private string _VuPlateSite = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// VuPlateSite 
		/// </summary>
		public string VuPlateSite
		{
			get{return _VuPlateSite;}
			set
            {
                _VuPlateSite = value;
            }
		}
		private DateTime _LastReadingDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		/// <summary>
		/// LastReadingDate 
		/// </summary>
		public DateTime LastReadingDate
		{
			get{return _LastReadingDate;}
			set
            {
                _LastReadingDate = value;
            }
		}
		private byte[] _VuSoftwareVersion = SL_ToolsSLV.Constants.EmptyValues.BYTE_TABLE;
		/// <summary>
		/// VuSoftwareVersion 
		/// </summary>
		public byte[] VuSoftwareVersion
		{
			get{return _VuSoftwareVersion;}
			set
            {
                _VuSoftwareVersion = value;
            }
		}
		private DateTime _VuManufacturingDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		/// <summary>
		/// VuManufacturingDate 
		/// </summary>
		public DateTime VuManufacturingDate
		{
			get{return _VuManufacturingDate;}
			set
            {
                _VuManufacturingDate = value;
            }
		}
		private byte[] _VuApprovalNumber = SL_ToolsSLV.Constants.EmptyValues.BYTE_TABLE;
		/// <summary>
		/// VuApprovalNumber 
		/// </summary>
		public byte[] VuApprovalNumber
		{
			get{return _VuApprovalNumber;}
			set
            {
                _VuApprovalNumber = value;
            }
		}
		/// <summary>
		/// The Gen2 approval numbers are stored apart from the first ones and are saved last in
		/// every list.
		/// </summary>
		private byte[] _VuApprovalNumberGen2 = SL_ToolsSLV.Constants.EmptyValues.BYTE_TABLE;
		/// <summary>
		/// VuApprovalNumberGen2 
		/// </summary>
		public byte[] VuApprovalNumberGen2
		{
			get{return _VuApprovalNumberGen2;}
			set
            {
                _VuApprovalNumberGen2 = value;
            }
		}
		/// <summary>
		/// Both day counts are short and start from the shared empty Int16 value, not from a count.
		/// </summary>
		private short _MaxTachoDays = SL_ToolsSLV.Constants.EmptyValues.INT16;
		/// <summary>
		/// MaxTachoDays 
		/// </summary>
		public short MaxTachoDays
		{
			get{return _MaxTachoDays;}
			set
            {
                _MaxTachoDays = value;
            }
		}
		private short _TachoWarningDays = SL_ToolsSLV.Constants.EmptyValues.INT16;
		/// <summary>
		/// TachoWarningDays 
		/// </summary>
		public short TachoWarningDays
		{
			get{return _TachoWarningDays;}
			set
            {
                _TachoWarningDays = value;
            }
		}
		private string _VuManufacturerName = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// VuManufacturerName 
		/// </summary>
		public string VuManufacturerName
		{
			get{return _VuManufacturerName;}
			set
            {
                _VuManufacturerName = value;
            }
		}
		private string _VuManufacturerAddress = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// VuManufacturerAddress 
		/// </summary>
		public string VuManufacturerAddress
		{
			get{return _VuManufacturerAddress;}
			set
            {
                _VuManufacturerAddress = value;
            }
		}
		private byte[] _VuPartNumber = SL_ToolsSLV.Constants.EmptyValues.BYTE_TABLE;
		/// <summary>
		/// VuPartNumber 
		/// </summary>
		public byte[] VuPartNumber
		{
			get{return _VuPartNumber;}
			set
            {
                _VuPartNumber = value;
            }
		}
		private DateTime _VuSoftInstallationDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		/// <summary>
		/// VuSoftInstallationDate 
		/// </summary>
		public DateTime VuSoftInstallationDate
		{
			get{return _VuSoftInstallationDate;}
			set
            {
                _VuSoftInstallationDate = value;
            }
		}
		private byte[] _SensorSerialNumber = SL_ToolsSLV.Constants.EmptyValues.BYTE_TABLE;
		/// <summary>
		/// SensorSerialNumber 
		/// </summary>
		public byte[] SensorSerialNumber
		{
			get{return _SensorSerialNumber;}
			set
            {
                _SensorSerialNumber = value;
            }
		}
		private byte[] _SensorApprovalNumber = SL_ToolsSLV.Constants.EmptyValues.BYTE_TABLE;
		/// <summary>
		/// SensorApprovalNumber 
		/// </summary>
		public byte[] SensorApprovalNumber
		{
			get{return _SensorApprovalNumber;}
			set
            {
                _SensorApprovalNumber = value;
            }
		}
		private byte[] _SensorApprovalNumberGen2 = SL_ToolsSLV.Constants.EmptyValues.BYTE_TABLE;
		/// <summary>
		/// SensorApprovalNumberGen2 
		/// </summary>
		public byte[] SensorApprovalNumberGen2
		{
			get{return _SensorApprovalNumberGen2;}
			set
            {
                _SensorApprovalNumberGen2 = value;
            }
		}
		private DateTime _SensorPairingDateFirst = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		/// <summary>
		/// SensorPairingDateFirst 
		/// </summary>
		public DateTime SensorPairingDateFirst
		{
			get{return _SensorPairingDateFirst;}
			set
            {
                _SensorPairingDateFirst = value;
            }
		}
		private string _ID_F_Vehicle = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// ID_F_Vehicle 
		/// </summary>
		public string ID_F_Vehicle
		{
			get{return _ID_F_Vehicle;}
			set
            {
                _ID_F_Vehicle = value;
            }
		}
		/// <summary>
		/// Unlike Inventory, the audit time here starts from the empty date and is not stamped at
		/// construction.
		/// </summary>
		private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		/// <summary>
		/// AuditTimeStamp 
		/// </summary>
		public DateTime AuditTimeStamp
		{
			get{return _AuditTimeStamp;}
			set
            {
                _AuditTimeStamp = value;
            }
		}
		/// <summary>
		/// A single byte; it starts from the shared empty byte value until loaded.
		/// </summary>
		private byte _Generation = SL_ToolsSLV.Constants.EmptyValues.BYTE;
		/// <summary>
		/// Generation 
		/// </summary>
		public byte Generation
		{
			get{return _Generation;}
			set
            {
                _Generation = value;
            }
		}
		/// <summary>
		/// Starts from the shared empty Boolean value.
		/// </summary>
		private bool _VuAbility = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
		/// <summary>
		/// VuAbility 
		/// </summary>
		public bool VuAbility
		{
			get{return _VuAbility;}
			set
            {
                _VuAbility = value;
            }
		}
		private string _DriverCardNumber = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// DriverCardNumber : numéro de carte sur lequel la fusion de véhicules regroupe les tachygraphes en double
		/// </summary>
		public string DriverCardNumber
		{
			get{return _DriverCardNumber;}
			set
            {
                _DriverCardNumber = value;
            }
		}
		/// <summary>
		/// Clé primaire
		/// </summary>
		private const string PrimaryKeyColumn = "PK_FT";
		/// <summary>
		/// Clé primaire de la table associée avec le nom de la table devant l'id de la clé primaire
		/// </summary>
		public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;
		/// <summary>
		/// VIN devant le nom de la table associée
		/// </summary>
		public static readonly string VINFullStr = DatatableName + ".VIN";
		/// <summary>
		/// VRN devant le nom de la table associée
		/// </summary>
		public static readonly string VRNFullStr = DatatableName + ".VRN";
		/// <summary>
		/// EnterpriseLastLock devant le nom de la table associée
		/// </summary>
		public static readonly string EnterpriseLastLockFullStr = DatatableName + ".EnterpriseLastLock";
		/// <summary>
		/// LastLockDate devant le nom de la table associée
		/// </summary>
		public static readonly string LastLockDateFullStr = DatatableName + ".LastLockDate";
		/// <summary>
		/// NextCalibrationDate devant le nom de la table associée
		/// </summary>
		public static readonly string NextCalibrationDateFullStr = DatatableName + ".NextCalibrationDate";
		/// <summary>
		/// VuSerialNumber devant le nom de la table associée
		/// </summary>
		public static readonly string VuSerialNumberFullStr = DatatableName + ".VuSerialNumber";
		/// <summary>
		/// VuSite devant le nom de la table associée
		/// </summary>
		public static readonly string VuSiteFullStr = DatatableName + ".VuSite";
		/// <summary>
		/// VuPlateSite devant le nom de la table associée
		/// </summary>
		public static readonly string VuPlateSiteFullStr = DatatableName + ".VuPlateSite";
		/// <summary>
		/// LastReadingDate devant le nom de la table associée
		/// </summary>
		public static readonly string LastReadingDateFullStr = DatatableName + ".LastReadingDate";
		/// <summary>
		/// VuSoftwareVersion devant le nom de la table associée
		/// </summary>
		public static readonly string VuSoftwareVersionFullStr = DatatableName + ".VuSoftwareVersion";
		/// <summary>
		/// VuManufacturingDate devant le nom de la table associée
		/// </summary>
		public static readonly string VuManufacturingDateFullStr = DatatableName + ".VuManufacturingDate";
		/// <summary>
		/// VuApprovalNumber devant le nom de la table associée
		/// </summary>
		public static readonly string VuApprovalNumberFullStr = DatatableName + ".VuApprovalNumber";
		/// <summary>
		/// MaxTachoDays devant le nom de la table associée
		/// </summary>
		public static readonly string MaxTachoDaysFullStr = DatatableName + ".MaxTachoDays";
		/// <summary>
		/// TachoWarningDays devant le nom de la table associée
		/// </summary>
		public static readonly string TachoWarningDaysFullStr = DatatableName + ".TachoWarningDays";
		/// <summary>
		/// VuManufacturerName devant le nom de la table associée
		/// </summary>
		public static readonly string VuManufacturerNameFullStr = DatatableName + ".VuManufacturerName";
		/// <summary>
		/// VuManufacturerAddress devant le nom de la table associée
		/// </summary>
		public static readonly string VuManufacturerAddressFullStr = DatatableName + ".VuManufacturerAddress";
		/// <summary>
		/// VuPartNumber devant le nom de la table associée
		/// </summary>
		public static readonly string VuPartNumberFullStr = DatatableName + ".VuPartNumber";
		/// <summary>
		/// VuSoftInstallationDate devant le nom de la table associée
		/// </summary>
		public static readonly string VuSoftInstallationDateFullStr = DatatableName + ".VuSoftInstallationDate";
		/// <summary>
		/// SensorSerialNumber devant le nom de la table associée
		/// </summary>
		public static readonly string SensorSerialNumberFullStr = DatatableName + ".SensorSerialNumber";
		/// <summary>
		/// SensorApprovalNumber devant le nom de la table associée
		/// </summary>
		public static readonly string SensorApprovalNumberFullStr = DatatableName + ".SensorApprovalNumber";
		/// <summary>
		/// SensorPairingDateFirst devant le nom de la table associée
		/// </summary>
		public static readonly string SensorPairingDateFirstFullStr = DatatableName + ".SensorPairingDateFirst";
		/// <summary>
		/// ID_F_Vehicle devant le nom de la table associée
		/// </summary>
		public static readonly string ID_F_VehicleFullStr = DatatableName + ".ID_F_Vehicle";
		/// <summary>
		/// AuditTimeStamp devant le nom de la table associée
		/// </summary>
		public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";
		/// <summary>
		/// Generation devant le nom de la table associée
		/// </summary>
		public static readonly string GenerationFullStr = DatatableName + ".Generation";
		/// <summary>
		/// VuAbility devant le nom de la table associée
		/// </summary>
		public static readonly string VuAbilityFullStr = DatatableName + ".VuAbility";
		/// <summary>
		/// VuApprovalNumberGen2 devant le nom de la table associée
		/// </summary>
		public static readonly string VuApprovalNumberGen2FullStr = DatatableName + ".VuApprovalNumberGen2";
		/// <summary>
		/// SensorApprovalNumberGen2 devant le nom de la table associée
		/// </summary>
		public static readonly string SensorApprovalNumberGen2FullStr = DatatableName + ".SensorApprovalNumberGen2";
		/// <summary>
		/// DriverCardNumber devant le nom de la table associée
		/// </summary>
		public static readonly string DriverCardNumberFullStr = DatatableName + ".DriverCardNumber";

		/// <summary>
		/// Same columns and order as the saving list, each prefixed with "F_Tacho.", for queries
		/// that join other tables.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		                                                           	{
		                                                           		VINFullStr, 
																		VRNFullStr, 
																		EnterpriseLastLockFullStr, 
																		NextCalibrationDateFullStr, 
																		LastLockDateFullStr, 
																		VuSerialNumberFullStr, 
																		VuSiteFullStr, 
																		VuPlateSiteFullStr, 
																		LastReadingDateFullStr, 
																		VuSoftwareVersionFullStr, 
																		VuManufacturingDateFullStr, 
																		VuApprovalNumberFullStr, 
																		MaxTachoDaysFullStr, 
																		TachoWarningDaysFullStr, 
																		VuManufacturerNameFullStr, 
																		VuManufacturerAddressFullStr, 
																		VuPartNumberFullStr, 
																		VuSoftInstallationDateFullStr, 
																		SensorSerialNumberFullStr, 
																		SensorApprovalNumberFullStr, 
																		SensorPairingDateFirstFullStr, 
																		ID_F_VehicleFullStr, 
																		AuditTimeStampFullStr, 
																		GenerationFullStr, 
																		VuAbilityFullStr, 
																		VuApprovalNumberGen2FullStr, 
																		SensorApprovalNumberGen2FullStr, 
																		DriverCardNumberFullStr
		                                                           	};

		/// <summary>
		/// VIN pour les traitements
		/// </summary>
		public static readonly string VINTsl = "VIN";
		/// <summary>
		/// VRN pour les traitements
		/// </summary>
		public static readonly string VRNTsl = "VRN";
		/// <summary>
		/// EnterpriseLastLock pour les traitements
		/// </summary>
		public static readonly string EnterpriseLastLockTsl = "EnterpriseLastLock";
		/// <summary>
		/// LastLockDate pour les traitements
		/// </summary>
		public static readonly string LastLockDateTsl = "LastLockDate";
		/// <summary>
		/// NextCalibrationDate pour les traitements
		/// </summary>
		public static readonly string NextCalibrationDateTsl = "NextCalibrationDate";
		/// <summary>
		/// VuSerialNumber pour les traitements
		/// </summary>
		public static readonly string VuSerialNumberTsl = "VuSerialNumber";
		/// <summary>
		/// VuSite pour les traitements
		/// </summary>
		public static readonly string VuSiteTsl = "VuSite";
		/// <summary>
		/// VuPlateSite pour les traitements
		/// </summary>
		public static readonly string VuPlateSiteTsl = "VuPlateSite";
		/// <summary>
		/// LastReadingDate pour les traitements
		/// </summary>
		public static readonly string LastReadingDateTsl = "LastReadingDate";
		/// <summary>
		/// VuSoftwareVersion pour les traitements
		/// </summary>
		public static readonly string VuSoftwareVersionTsl = "VuSoftwareVersion";
		/// <summary>
		/// VuManufacturingDate pour les traitements
		/// </summary>
		public static readonly string VuManufacturingDateTsl = "VuManufacturingDate";
		/// <summary>
		/// VuApprovalNumber pour les traitements
		/// </summary>
		public static readonly string VuApprovalNumberTsl = "VuApprovalNumber";
		/// <summary>
		/// MaxTachoDays pour les traitements
		/// </summary>
		public static readonly string MaxTachoDaysTsl = "MaxTachoDays";
		/// <summary>
		/// TachoWarningDays pour les traitements
		/// </summary>
		public static readonly string TachoWarningDaysTsl = "TachoWarningDays";
		/// <summary>
		/// VuManufacturerName pour les traitements
		/// </summary>
		public static readonly string VuManufacturerNameTsl = "VuManufacturerName";
		/// <summary>
		/// VuManufacturerAddress pour les traitements
		/// </summary>
		public static readonly string VuManufacturerAddressTsl = "VuManufacturerAddress";
		/// <summary>
		/// VuPartNumber pour les traitements
		/// </summary>
		public static readonly string VuPartNumberTsl = "VuPartNumber";
		/// <summary>
		/// VuSoftInstallationDate pour les traitements
		/// </summary>
		public static readonly string VuSoftInstallationDateTsl = "VuSoftInstallationDate";
		/// <summary>
		/// SensorSerialNumber pour les traitements
		/// </summary>
		public static readonly string SensorSerialNumberTsl = "SensorSerialNumber";
		/// <summary>
		/// SensorApprovalNumber pour les traitements
		/// </summary>
		public static readonly string SensorApprovalNumberTsl = "SensorApprovalNumber";
		/// <summary>
		/// SensorPairingDateFirst pour les traitements
		/// </summary>
		public static readonly string SensorPairingDateFirstTsl = "SensorPairingDateFirst";
		/// <summary>
		/// ID_F_Vehicle pour les traitements
		/// </summary>
		public static readonly string ID_F_VehicleTsl = "ID_F_Vehicle";
		/// <summary>
		/// AuditTimeStamp pour les traitements
		/// </summary>
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		/// <summary>
		/// Generation pour les traitements
		/// </summary>
		public static readonly string GenerationTsl = "Generation";
		/// <summary>
		/// VuAbility pour les traitements
		/// </summary>
		public static readonly string VuAbilityTsl = "VuAbility";
		/// <summary>
		/// VuApprovalNumberGen2 pour les traitements
		/// </summary>
		public static readonly string VuApprovalNumberGen2Tsl = "VuApprovalNumberGen2";
		/// <summary>
		/// SensorApprovalNumberGen2 pour les traitements
		/// </summary>
		public static readonly string SensorApprovalNumberGen2Tsl = "SensorApprovalNumberGen2";
		/// <summary>
		/// DriverCardNumber pour les traitements
		/// </summary>
		public static readonly string DriverCardNumberTsl = "DriverCardNumber";

		/// <summary>
		/// Starts with the base key name, then follows the saving list order, so positions are
		/// offset by one from it.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		              {
		              	SL_Business.Objects.FkBusinessObject.PkIdPropertyName, 
		              	VINTsl, 
						VRNTsl, 
						EnterpriseLastLockTsl, 
						NextCalibrationDateTsl, 
						LastLockDateTsl, 
						VuSerialNumberTsl, 
						VuSiteTsl, 
						VuPlateSiteTsl, 
						LastReadingDateTsl, 
						VuSoftwareVersionTsl, 
						VuManufacturingDateTsl, 
						VuApprovalNumberTsl, 
						MaxTachoDaysTsl, 
						TachoWarningDaysTsl, 
						VuManufacturerNameTsl, 
						VuManufacturerAddressTsl, 
						VuPartNumberTsl, 
						VuSoftInstallationDateTsl, 
						SensorSerialNumberTsl, 
						SensorApprovalNumberTsl, 
						SensorPairingDateFirstTsl, 
						ID_F_VehicleTsl, 
						AuditTimeStampTsl, 
						GenerationTsl, 
						VuAbilityTsl, 
						VuApprovalNumberGen2Tsl, 
						SensorApprovalNumberGen2Tsl, 
						DriverCardNumberTsl};

		#endregion


    }
}
