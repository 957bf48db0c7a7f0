using System;
using System.Collections.Generic;

using SL_ToolsSLV.Constants;

namespace SL_Business.Objects
{
    /// <summary>
    /// Correspond à la table F_Vehicle (colonnes communes ; celles du transport sont dans
    /// SoltaRix.Objects.VehicleTrp, celles du parc dans F_VehicleParc / VehicleParc)
    /// </summary>
    public class Vehicle : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_Vehicle";//Use this name everywhere for datatable name
        private const string PrimaryKeyColumn = "PK_FV";//Use this name for PK in datatable too
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;
        /// <summary>
        /// Longueur maximale de l'immatriculation (colonne VRN)
        /// </summary>
        public const int VRN_MaxLength = 14;

        #region Properties
        public string Code { get { return _Code; } set { _Code = value; } }
        private string _Code = EmptyValues.STRING;

        public string Description { get { return _Description; } set { _Description = value; } }
        private string _Description = EmptyValues.STRING;

        public string VIN { get { return _VIN; } set { _VIN = value; } }
        private string _VIN = EmptyValues.STRING;

        public string VRN { get { return _VRN; } set { _VRN = value; } }
        private string _VRN = EmptyValues.STRING;

        public string OldVRN { get { return _OldVRN; } set { _OldVRN = value; } }
        private string _OldVRN = EmptyValues.STRING;

        public DateTime OldVRNDate { get { return _OldVRNDate; } set { _OldVRNDate = value; } }
        private DateTime _OldVRNDate = EmptyValues.DATETIME;

        public string ID_VM { get { return _ID_VM; } set { _ID_VM = value; } }
        private string _ID_VM = EmptyValues.STRING;

        /// <summary>
        /// Marque du modèle ID_VM ; écrite par LINQ (SaveBrandModelVehicle, SetDataTypeFileInfoVehicle), elle n'est pas dans les colonnes enregistrées
        /// </summary>
        public string ID_P_VehicleBrand { get { return _ID_P_VehicleBrand; } set { _ID_P_VehicleBrand = value; } }
        private string _ID_P_VehicleBrand = EmptyValues.STRING;

        public string Telephone { get { return _Telephone; } set { _Telephone = value; } }
        private string _Telephone = EmptyValues.STRING;

        public int OdometerKm { get { return _OdometerKm; } set { _OdometerKm = value; } }
        private int _OdometerKm = EmptyValues.INT32;

        public byte[] VehicleImg { get { return _VehicleImg; } set { _VehicleImg = value; } }
        private byte[] _VehicleImg = null;

        public DateTime AuditTimeStamp { get { return _AuditTimeStamp; } set { _AuditTimeStamp = value; } }
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public string VULocation { get { return _VULocation; } set { _VULocation = value; } }
        private string _VULocation = EmptyValues.STRING;

        public string VUPlateLocation { get { return _VUPlateLocation; } set { _VUPlateLocation = value; } }
        private string _VUPlateLocation = EmptyValues.STRING;

        public byte[] VehicleVignette { get { return _VehicleVignette; } set { _VehicleVignette = value; } }
        private byte[] _VehicleVignette = null;

        public DateTime DateCreate { get { return _DateCreate; } set { _DateCreate = value; } }
        private DateTime _DateCreate = EmptyValues.DATETIME;

        public bool Inactive { get { return _Inactive; } set { _Inactive = value; } }
        private bool _Inactive = false;

        public DateTime DateEntry { get { return _DateEntry; } set { _DateEntry = value; } }
        private DateTime _DateEntry = EmptyValues.DATETIME;

        public DateTime DateLeave { get { return _DateLeave; } set { _DateLeave = value; } }
        private DateTime _DateLeave = EmptyValues.DATETIME;

        public string ID_FE_Enterprise { get { return _ID_FE_Enterprise; } set { _ID_FE_Enterprise = value; } }
        private string _ID_FE_Enterprise = EmptyValues.STRING;

        public int OdometerKmEntry { get { return _OdometerKmEntry; } set { _OdometerKmEntry = value; } }
        private int _OdometerKmEntry = EmptyValues.INT32;

        public int OdometerKmLeave { get { return _OdometerKmLeave; } set { _OdometerKmLeave = value; } }
        private int _OdometerKmLeave = EmptyValues.INT32;

        public string CommunityLicenses { get { return _CommunityLicenses; } set { _CommunityLicenses = value; } }
        private string _CommunityLicenses = EmptyValues.STRING;

        public int NbEnterpriseInOut { get { return _NbEnterpriseInOut; } set { _NbEnterpriseInOut = value; } }
        private int _NbEnterpriseInOut = EmptyValues.INT32;

        public DateTime DateUpdateOdometer { get { return _DateUpdateOdometer; } set { _DateUpdateOdometer = value; } }
        private DateTime _DateUpdateOdometer = EmptyValues.DATETIME;

        public int OdometerInDay { get { return _OdometerInDay; } set { _OdometerInDay = value; } }
        private int _OdometerInDay = EmptyValues.INT32;
        #endregion

        #region Noms completes des proprietes
        public static readonly string CodeFullStr = "F_Vehicle" + "." + "Code";
        public static readonly string DescriptionFullStr = "F_Vehicle" + "." + "Description";
        public static readonly string VINFullStr = "F_Vehicle" + "." + "VIN";
        public static readonly string VRNFullStr = "F_Vehicle" + "." + "VRN";
        public static readonly string OldVRNFullStr = "F_Vehicle" + "." + "OldVRN";
        public static readonly string OldVRNDateFullStr = "F_Vehicle" + "." + "OldVRNDate";
        public static readonly string ID_VMFullStr = "F_Vehicle" + "." + "ID_VM";
        public static readonly string TelephoneFullStr = "F_Vehicle" + "." + "Telephone";
        public static readonly string OdometerKmFullStr = "F_Vehicle" + "." + "OdometerKm";
        public static readonly string VehicleImgFullStr = "F_Vehicle" + "." + "VehicleImg";
        public static readonly string AuditTimeStampFullStr = "F_Vehicle" + "." + "AuditTimeStamp";
        public static readonly string VULocationFullStr = "F_Vehicle" + "." + "VULocation";
        public static readonly string VUPlateLocationFullStr = "F_Vehicle" + "." + "VUPlateLocation";
        public static readonly string VehicleVignetteFullStr = "F_Vehicle" + "." + "VehicleVignette";
        public static readonly string DateCreateFullStr = "F_Vehicle" + "." + "DateCreate";
        public static readonly string InactiveFullStr = "F_Vehicle" + "." + "Inactive";
        public static readonly string DateEntryFullStr = "F_Vehicle" + "." + "DateEntry";
        public static readonly string DateLeaveFullStr = "F_Vehicle" + "." + "DateLeave";
        public static readonly string ID_FE_EnterpriseFullStr = "F_Vehicle" + "." + "ID_FE_Enterprise";
        public static readonly string OdometerKmEntryFullStr = "F_Vehicle" + "." + "OdometerKmEntry";
        public static readonly string OdometerKmLeaveFullStr = "F_Vehicle" + "." + "OdometerKmLeave";
        public static readonly string CommunityLicensesFullStr = "F_Vehicle" + "." + "CommunityLicenses";
        public static readonly string NbEnterpriseInOutFullStr = "F_Vehicle" + "." + "NbEnterpriseInOut";
        public static readonly string DateUpdateOdometerFullStr = "F_Vehicle" + "." + "DateUpdateOdometer";
        public static readonly string OdometerInDayFullStr = "F_Vehicle" + "." + "OdometerInDay";
        #endregion

        #region Noms des proprietes (Tsl)
        public static readonly string CodeTsl = "Code";
        public static readonly string DescriptionTsl = "Description";
        public static readonly string VINTsl = "VIN";
        public static readonly string VRNTsl = "VRN";
        public static readonly string OldVRNTsl = "OldVRN";
        public static readonly string OldVRNDateTsl = "OldVRNDate";
        public static readonly string ID_VMTsl = "ID_VM";
        public static readonly string TelephoneTsl = "Telephone";
        public static readonly string OdometerKmTsl = "OdometerKm";
        public static readonly string VehicleImgTsl = "VehicleImg";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string VULocationTsl = "VULocation";
        public static readonly string VUPlateLocationTsl = "VUPlateLocation";
        public static readonly string VehicleVignetteTsl = "VehicleVignette";
        public static readonly string DateCreateTsl = "DateCreate";
        public static readonly string InactiveTsl = "Inactive";
        public static readonly string DateEntryTsl = "DateEntry";
        public static readonly string DateLeaveTsl = "DateLeave";
        public static readonly string ID_FE_EnterpriseTsl = "ID_FE_Enterprise";
        public static readonly string OdometerKmEntryTsl = "OdometerKmEntry";
        public static readonly string OdometerKmLeaveTsl = "OdometerKmLeave";
        public static readonly string CommunityLicensesTsl = "CommunityLicenses";
        public static readonly string NbEnterpriseInOutTsl = "NbEnterpriseInOut";
        public static readonly string DateUpdateOdometerTsl = "DateUpdateOdometer";
        public static readonly string OdometerInDayTsl = "OdometerInDay";
        #endregion

        #region Constructeurs
        public Vehicle()
            : base()
        {
            InitVehicle();
        }

        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitVehicle()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            this._allPropertiesSaving = new List<string>
            {
                CodeTsl,
                DescriptionTsl,
                VINTsl,
                VRNTsl,
                OldVRNTsl,
                OldVRNDateTsl,
                ID_VMTsl,
                TelephoneTsl,
                OdometerKmTsl,
                VehicleImgTsl,
                AuditTimeStampTsl,
                VULocationTsl,
                VUPlateLocationTsl,
                VehicleVignetteTsl,
                DateCreateTsl,
                InactiveTsl,
                DateEntryTsl,
                DateLeaveTsl,
                ID_FE_EnterpriseTsl,
                OdometerKmEntryTsl,
                OdometerKmLeaveTsl,
                CommunityLicensesTsl,
                NbEnterpriseInOutTsl,
                DateUpdateOdometerTsl,
                OdometerInDayTsl
            };
        }
        #endregion
    }
}
