using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Lien entre un matériel principal et un matériel attelé (table C_AssociatedMaterial, clé PK_CAM) : période, kilométrage, position à l'attelage et au dételage
    /// </summary>
    public class AssociatedMaterial : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "C_AssociatedMaterial";
        private const string PrimaryKeyColumn = "PK_CAM";
        public const string PrimaryKeyWithTableName = "C_AssociatedMaterial.PK_CAM";

        public static readonly string ID_MainHardwareFullStr = AssociatedMaterial.DatatableName + ".ID_MainHardware";
        public string ID_MainHardware
        {
            get { return _ID_MainHardware; }
            set { _ID_MainHardware = value; }
        }
        string _ID_MainHardware = EmptyValues.STRING;

        public static readonly string ID_AttachedHardwareFullStr = AssociatedMaterial.DatatableName + ".ID_AttachedHardware";
        public string ID_AttachedHardware
        {
            get { return _ID_AttachedHardware; }
            set { _ID_AttachedHardware = value; }
        }
        string _ID_AttachedHardware = EmptyValues.STRING;

        public static readonly string ID_SecondAttachedHardwareFullStr = AssociatedMaterial.DatatableName + ".ID_SecondAttachedHardware";
        public string ID_SecondAttachedHardware
        {
            get { return _ID_SecondAttachedHardware; }
            set { _ID_SecondAttachedHardware = value; }
        }
        string _ID_SecondAttachedHardware = EmptyValues.STRING;

        public static readonly string MainTypeFullStr = AssociatedMaterial.DatatableName + ".MainType";
        public byte MainType
        {
            get { return _MainType; }
            set { _MainType = value; }
        }
        byte _MainType = EmptyValues.BYTE;

        public static readonly string AttachedTypeFullStr = AssociatedMaterial.DatatableName + ".AttachedType";
        public byte AttachedType
        {
            get { return _AttachedType; }
            set { _AttachedType = value; }
        }
        byte _AttachedType = EmptyValues.BYTE;

        public static readonly string BeginDateFullStr = AssociatedMaterial.DatatableName + ".BeginDate";
        public DateTime BeginDate
        {
            get { return _BeginDate; }
            set { _BeginDate = value; }
        }
        DateTime _BeginDate = EmptyValues.DATETIME;

        public static readonly string EndDateFullStr = AssociatedMaterial.DatatableName + ".EndDate";
        public DateTime EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }
        DateTime _EndDate = EmptyValues.DATETIME;

        public static readonly string BeginOdometerKmFullStr = AssociatedMaterial.DatatableName + ".BeginOdometerKm";
        public int BeginOdometerKm
        {
            get { return _BeginOdometerKm; }
            set { _BeginOdometerKm = value; }
        }
        int _BeginOdometerKm = EmptyValues.INT32;

        public static readonly string EndOdometerKmFullStr = AssociatedMaterial.DatatableName + ".EndOdometerKm";
        public int EndOdometerKm
        {
            get { return _EndOdometerKm; }
            set { _EndOdometerKm = value; }
        }
        int _EndOdometerKm = EmptyValues.INT32;

        public static readonly string AttachedDocumentFullStr = AssociatedMaterial.DatatableName + ".AttachedDocument";
        public byte[] AttachedDocument
        {
            get { return _AttachedDocument; }
            set { _AttachedDocument = value; }
        }
        byte[] _AttachedDocument = null;

        public static readonly string LongitudeFullStr = AssociatedMaterial.DatatableName + ".Longitude";
        public double Longitude
        {
            get { return _Longitude; }
            set { _Longitude = value; }
        }
        double _Longitude = EmptyValues.DOUBLE;

        public static readonly string LatitudeFullStr = AssociatedMaterial.DatatableName + ".Latitude";
        public double Latitude
        {
            get { return _Latitude; }
            set { _Latitude = value; }
        }
        double _Latitude = EmptyValues.DOUBLE;

        public static readonly string CountryFullStr = AssociatedMaterial.DatatableName + ".Country";
        public byte Country
        {
            get { return _Country; }
            set { _Country = value; }
        }
        byte _Country = EmptyValues.BYTE;

        public static readonly string LocalizationFullStr = AssociatedMaterial.DatatableName + ".Localization";
        public string Localization
        {
            get { return _Localization; }
            set { _Localization = value; }
        }
        string _Localization = EmptyValues.STRING;

        public static readonly string LongitudeDisconnectedFullStr = AssociatedMaterial.DatatableName + ".LongitudeDisconnected";
        public double LongitudeDisconnected
        {
            get { return _LongitudeDisconnected; }
            set { _LongitudeDisconnected = value; }
        }
        double _LongitudeDisconnected = EmptyValues.DOUBLE;

        public static readonly string LatitudeDisconnectedFullStr = AssociatedMaterial.DatatableName + ".LatitudeDisconnected";
        public double LatitudeDisconnected
        {
            get { return _LatitudeDisconnected; }
            set { _LatitudeDisconnected = value; }
        }
        double _LatitudeDisconnected = EmptyValues.DOUBLE;

        public static readonly string CountryDisconnectedFullStr = AssociatedMaterial.DatatableName + ".CountryDisconnected";
        public byte CountryDisconnected
        {
            get { return _CountryDisconnected; }
            set { _CountryDisconnected = value; }
        }
        byte _CountryDisconnected = EmptyValues.BYTE;

        public static readonly string LocalizationDisconnectedFullStr = AssociatedMaterial.DatatableName + ".LocalizationDisconnected";
        public string LocalizationDisconnected
        {
            get { return _LocalizationDisconnected; }
            set { _LocalizationDisconnected = value; }
        }
        string _LocalizationDisconnected = EmptyValues.STRING;

        public static readonly string InputTypeSourceFullStr = AssociatedMaterial.DatatableName + ".InputTypeSource";
        public byte InputTypeSource
        {
            get { return _InputTypeSource; }
            set { _InputTypeSource = value; }
        }
        byte _InputTypeSource = EmptyValues.BYTE;

        public static readonly string DescriptionFullStr = AssociatedMaterial.DatatableName + ".Description";
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        string _Description = EmptyValues.STRING;

        public static readonly string ActionTypeFullStr = AssociatedMaterial.DatatableName + ".ActionType";
        public byte ActionType
        {
            get { return _ActionType; }
            set { _ActionType = value; }
        }
        byte _ActionType = EmptyValues.BYTE;

        public static readonly string AuditTimeStampFullStr = AssociatedMaterial.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ID_MainHardwareFullStr,
                                                                         ID_AttachedHardwareFullStr,
                                                                         ID_SecondAttachedHardwareFullStr,
                                                                         MainTypeFullStr,
                                                                         AttachedTypeFullStr,
                                                                         BeginDateFullStr,
                                                                         EndDateFullStr,
                                                                         BeginOdometerKmFullStr,
                                                                         EndOdometerKmFullStr,
                                                                         AttachedDocumentFullStr,
                                                                         LongitudeFullStr,
                                                                         LatitudeFullStr,
                                                                         CountryFullStr,
                                                                         LocalizationFullStr,
                                                                         LongitudeDisconnectedFullStr,
                                                                         LatitudeDisconnectedFullStr,
                                                                         CountryDisconnectedFullStr,
                                                                         LocalizationDisconnectedFullStr,
                                                                         InputTypeSourceFullStr,
                                                                         DescriptionFullStr,
                                                                         ActionTypeFullStr,
                                                                         AuditTimeStampFullStr};

        public static readonly string ID_MainHardwareTsl = "ID_MainHardware";
        public static readonly string ID_AttachedHardwareTsl = "ID_AttachedHardware";
        public static readonly string ID_SecondAttachedHardwareTsl = "ID_SecondAttachedHardware";
        public static readonly string MainTypeTsl = "MainType";
        public static readonly string AttachedTypeTsl = "AttachedType";
        public static readonly string BeginDateTsl = "BeginDate";
        public static readonly string EndDateTsl = "EndDate";
        public static readonly string BeginOdometerKmTsl = "BeginOdometerKm";
        public static readonly string EndOdometerKmTsl = "EndOdometerKm";
        public static readonly string AttachedDocumentTsl = "AttachedDocument";
        public static readonly string LongitudeTsl = "Longitude";
        public static readonly string LatitudeTsl = "Latitude";
        public static readonly string CountryTsl = "Country";
        public static readonly string LocalizationTsl = "Localization";
        public static readonly string LongitudeDisconnectedTsl = "LongitudeDisconnected";
        public static readonly string LatitudeDisconnectedTsl = "LatitudeDisconnected";
        public static readonly string CountryDisconnectedTsl = "CountryDisconnected";
        public static readonly string LocalizationDisconnectedTsl = "LocalizationDisconnected";
        public static readonly string InputTypeSourceTsl = "InputTypeSource";
        public static readonly string DescriptionTsl = "Description";
        public static readonly string ActionTypeTsl = "ActionType";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    ID_MainHardwareTsl,
                                                                    ID_AttachedHardwareTsl,
                                                                    ID_SecondAttachedHardwareTsl,
                                                                    MainTypeTsl,
                                                                    AttachedTypeTsl,
                                                                    BeginDateTsl,
                                                                    EndDateTsl,
                                                                    BeginOdometerKmTsl,
                                                                    EndOdometerKmTsl,
                                                                    AttachedDocumentTsl,
                                                                    LongitudeTsl,
                                                                    LatitudeTsl,
                                                                    CountryTsl,
                                                                    LocalizationTsl,
                                                                    LongitudeDisconnectedTsl,
                                                                    LatitudeDisconnectedTsl,
                                                                    CountryDisconnectedTsl,
                                                                    LocalizationDisconnectedTsl,
                                                                    InputTypeSourceTsl,
                                                                    DescriptionTsl,
                                                                    ActionTypeTsl,
                                                                    AuditTimeStampTsl};

        public AssociatedMaterial():base()
        {
         InitAssociatedMaterial();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitAssociatedMaterial()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ID_MainHardwareTsl,
                                                  ID_AttachedHardwareTsl,
                                                  ID_SecondAttachedHardwareTsl,
                                                  MainTypeTsl,
                                                  AttachedTypeTsl,
                                                  BeginDateTsl,
                                                  EndDateTsl,
                                                  BeginOdometerKmTsl,
                                                  EndOdometerKmTsl,
                                                  AttachedDocumentTsl,
                                                  LongitudeTsl,
                                                  LatitudeTsl,
                                                  CountryTsl,
                                                  LocalizationTsl,
                                                  LongitudeDisconnectedTsl,
                                                  LatitudeDisconnectedTsl,
                                                  CountryDisconnectedTsl,
                                                  LocalizationDisconnectedTsl,
                                                  InputTypeSourceTsl,
                                                  DescriptionTsl,
                                                  ActionTypeTsl,
                                                  AuditTimeStampTsl};
        }

        public new void Dispose()
        {

        }
    }
}
