using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Véhicule (table F_Vehicle).
    /// </summary>
    public class Vehicle : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _Code = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        private string _VRN = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string VRN
        {
            get { return _VRN; }
            set { _VRN = value; }
        }

        private string _VIN = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string VIN
        {
            get { return _VIN; }
            set { _VIN = value; }
        }

        private string _OldVRN = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string OldVRN
        {
            get { return _OldVRN; }
            set { _OldVRN = value; }
        }

        private DateTime _OldVRNDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime OldVRNDate
        {
            get { return _OldVRNDate; }
            set { _OldVRNDate = value; }
        }

        private string _Telephone = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Telephone
        {
            get { return _Telephone; }
            set { _Telephone = value; }
        }

        private string _Description = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private string _CommunityLicenses = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string CommunityLicenses
        {
            get { return _CommunityLicenses; }
            set { _CommunityLicenses = value; }
        }

        private string _ID_FE_Enterprise = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_FE_Enterprise
        {
            get { return _ID_FE_Enterprise; }
            set { _ID_FE_Enterprise = value; }
        }

        private string _ID_P_VehicleBrand = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_P_VehicleBrand
        {
            get { return _ID_P_VehicleBrand; }
            set { _ID_P_VehicleBrand = value; }
        }

        private string _ID_VM = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_VM
        {
            get { return _ID_VM; }
            set { _ID_VM = value; }
        }

        private bool _Inactive = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool Inactive
        {
            get { return _Inactive; }
            set { _Inactive = value; }
        }

        private DateTime _DateEntry = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime DateEntry
        {
            get { return _DateEntry; }
            set { _DateEntry = value; }
        }

        private DateTime _DateLeave = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime DateLeave
        {
            get { return _DateLeave; }
            set { _DateLeave = value; }
        }

        private DateTime _DateLastReadingTachy = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime DateLastReadingTachy
        {
            get { return _DateLastReadingTachy; }
            set { _DateLastReadingTachy = value; }
        }

        private DateTime _DateUpdateOdometer = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime DateUpdateOdometer
        {
            get { return _DateUpdateOdometer; }
            set { _DateUpdateOdometer = value; }
        }

        private int _OdometerKm = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int OdometerKm
        {
            get { return _OdometerKm; }
            set { _OdometerKm = value; }
        }

        private int _OdometerKmEntry = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int OdometerKmEntry
        {
            get { return _OdometerKmEntry; }
            set { _OdometerKmEntry = value; }
        }

        private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        #endregion

        #region 3) Init and free object
        public Vehicle() :
            base()
        {
            InitVehicle();
        }

        public void InitVehicle()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                CodeTsl,
                VRNTsl,
                VINTsl,
                OldVRNTsl,
                OldVRNDateTsl,
                TelephoneTsl,
                DescriptionTsl,
                CommunityLicensesTsl,
                ID_FE_EnterpriseTsl,
                ID_P_VehicleBrandTsl,
                ID_VMTsl,
                InactiveTsl,
                DateEntryTsl,
                DateLeaveTsl,
                DateLastReadingTachyTsl,
                DateUpdateOdometerTsl,
                OdometerKmTsl,
                OdometerKmEntryTsl,
                AuditTimeStampTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "F_Vehicle";
        private const string PrimaryKeyColumn = "PK_FV";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string CodeFullStr = DatatableName + ".Code";
        public static readonly string VRNFullStr = DatatableName + ".VRN";
        public static readonly string VINFullStr = DatatableName + ".VIN";
        public static readonly string OldVRNFullStr = DatatableName + ".OldVRN";
        public static readonly string OldVRNDateFullStr = DatatableName + ".OldVRNDate";
        public static readonly string TelephoneFullStr = DatatableName + ".Telephone";
        public static readonly string DescriptionFullStr = DatatableName + ".Description";
        public static readonly string CommunityLicensesFullStr = DatatableName + ".CommunityLicenses";
        public static readonly string ID_FE_EnterpriseFullStr = DatatableName + ".ID_FE_Enterprise";
        public static readonly string ID_P_VehicleBrandFullStr = DatatableName + ".ID_P_VehicleBrand";
        public static readonly string ID_VMFullStr = DatatableName + ".ID_VM";
        public static readonly string InactiveFullStr = DatatableName + ".Inactive";
        public static readonly string DateEntryFullStr = DatatableName + ".DateEntry";
        public static readonly string DateLeaveFullStr = DatatableName + ".DateLeave";
        public static readonly string DateLastReadingTachyFullStr = DatatableName + ".DateLastReadingTachy";
        public static readonly string DateUpdateOdometerFullStr = DatatableName + ".DateUpdateOdometer";
        public static readonly string OdometerKmFullStr = DatatableName + ".OdometerKm";
        public static readonly string OdometerKmEntryFullStr = DatatableName + ".OdometerKmEntry";
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            CodeFullStr,
            VRNFullStr,
            VINFullStr,
            OldVRNFullStr,
            OldVRNDateFullStr,
            TelephoneFullStr,
            DescriptionFullStr,
            CommunityLicensesFullStr,
            ID_FE_EnterpriseFullStr,
            ID_P_VehicleBrandFullStr,
            ID_VMFullStr,
            InactiveFullStr,
            DateEntryFullStr,
            DateLeaveFullStr,
            DateLastReadingTachyFullStr,
            DateUpdateOdometerFullStr,
            OdometerKmFullStr,
            OdometerKmEntryFullStr,
            AuditTimeStampFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string CodeTsl = "Code";
        public static readonly string VRNTsl = "VRN";
        public static readonly string VINTsl = "VIN";
        public static readonly string OldVRNTsl = "OldVRN";
        public static readonly string OldVRNDateTsl = "OldVRNDate";
        public static readonly string TelephoneTsl = "Telephone";
        public static readonly string DescriptionTsl = "Description";
        public static readonly string CommunityLicensesTsl = "CommunityLicenses";
        public static readonly string ID_FE_EnterpriseTsl = "ID_FE_Enterprise";
        public static readonly string ID_P_VehicleBrandTsl = "ID_P_VehicleBrand";
        public static readonly string ID_VMTsl = "ID_VM";
        public static readonly string InactiveTsl = "Inactive";
        public static readonly string DateEntryTsl = "DateEntry";
        public static readonly string DateLeaveTsl = "DateLeave";
        public static readonly string DateLastReadingTachyTsl = "DateLastReadingTachy";
        public static readonly string DateUpdateOdometerTsl = "DateUpdateOdometer";
        public static readonly string OdometerKmTsl = "OdometerKm";
        public static readonly string OdometerKmEntryTsl = "OdometerKmEntry";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            CodeTsl,
            VRNTsl,
            VINTsl,
            OldVRNTsl,
            OldVRNDateTsl,
            TelephoneTsl,
            DescriptionTsl,
            CommunityLicensesTsl,
            ID_FE_EnterpriseTsl,
            ID_P_VehicleBrandTsl,
            ID_VMTsl,
            InactiveTsl,
            DateEntryTsl,
            DateLeaveTsl,
            DateLastReadingTachyTsl,
            DateUpdateOdometerTsl,
            OdometerKmTsl,
            OdometerKmEntryTsl,
            AuditTimeStampTsl
        };
        #endregion
        #endregion
    }
}
#endregion
