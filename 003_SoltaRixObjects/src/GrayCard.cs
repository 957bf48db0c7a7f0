using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Carte grise d'un matériel (table F_GrayCard, clé PK_FGC)
    /// </summary>
    public class GrayCard : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_GrayCard";
        private const string PrimaryKeyColumn = "PK_FGC";
        public const string PrimaryKeyWithTableName = "F_GrayCard.PK_FGC";

        public static readonly string AcquisitionDateFullStr = GrayCard.DatatableName + ".AcquisitionDate";
        public DateTime AcquisitionDate
        {
            get { return _AcquisitionDate; }
            set { _AcquisitionDate = value; }
        }
        DateTime _AcquisitionDate = EmptyValues.DATETIME;

        public static readonly string FirstReleaseDateFullStr = GrayCard.DatatableName + ".FirstReleaseDate";
        public DateTime FirstReleaseDate
        {
            get { return _FirstReleaseDate; }
            set { _FirstReleaseDate = value; }
        }
        DateTime _FirstReleaseDate = EmptyValues.DATETIME;

        public static readonly string SoldDateFullStr = GrayCard.DatatableName + ".SoldDate";
        public DateTime SoldDate
        {
            get { return _SoldDate; }
            set { _SoldDate = value; }
        }
        DateTime _SoldDate = EmptyValues.DATETIME;

        public static readonly string SerialNumberFullStr = GrayCard.DatatableName + ".SerialNumber";
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }
        string _SerialNumber = EmptyValues.STRING;

        public static readonly string EquipmentKindFullStr = GrayCard.DatatableName + ".EquipmentKind";
        public string EquipmentKind
        {
            get { return _EquipmentKind; }
            set { _EquipmentKind = value; }
        }
        string _EquipmentKind = EmptyValues.STRING;

        public static readonly string ID_BrandFullStr = GrayCard.DatatableName + ".ID_Brand";
        public string ID_Brand
        {
            get { return _ID_Brand; }
            set { _ID_Brand = value; }
        }
        string _ID_Brand = EmptyValues.STRING;

        public static readonly string EquipmentTypeFullStr = GrayCard.DatatableName + ".EquipmentType";
        public string EquipmentType
        {
            get { return _EquipmentType; }
            set { _EquipmentType = value; }
        }
        string _EquipmentType = EmptyValues.STRING;

        public static readonly string ID_EquipmentModelFullStr = GrayCard.DatatableName + ".ID_EquipmentModel";
        public string ID_EquipmentModel
        {
            get { return _ID_EquipmentModel; }
            set { _ID_EquipmentModel = value; }
        }
        string _ID_EquipmentModel = EmptyValues.STRING;

        public static readonly string EnergyTypeFullStr = GrayCard.DatatableName + ".EnergyType";
        public byte EnergyType
        {
            get { return _EnergyType; }
            set { _EnergyType = value; }
        }
        byte _EnergyType = EmptyValues.BYTE;

        public static readonly string EuroStandardFullStr = GrayCard.DatatableName + ".EuroStandard";
        public byte EuroStandard
        {
            get { return _EuroStandard; }
            set { _EuroStandard = value; }
        }
        byte _EuroStandard = EmptyValues.BYTE;

        public static readonly string PTACFullStr = GrayCard.DatatableName + ".PTAC";
        public int PTAC
        {
            get { return _PTAC; }
            set { _PTAC = value; }
        }
        int _PTAC = EmptyValues.INT32;

        public static readonly string PVNFullStr = GrayCard.DatatableName + ".PVN";
        public int PVN
        {
            get { return _PVN; }
            set { _PVN = value; }
        }
        int _PVN = EmptyValues.INT32;

        public static readonly string PTRAFullStr = GrayCard.DatatableName + ".PTRA";
        public int PTRA
        {
            get { return _PTRA; }
            set { _PTRA = value; }
        }
        int _PTRA = EmptyValues.INT32;

        public static readonly string PreviousCertificateDateFullStr = GrayCard.DatatableName + ".PreviousCertificateDate";
        public DateTime PreviousCertificateDate
        {
            get { return _PreviousCertificateDate; }
            set { _PreviousCertificateDate = value; }
        }
        DateTime _PreviousCertificateDate = EmptyValues.DATETIME;

        public static readonly string PreviousCertificateNumberFullStr = GrayCard.DatatableName + ".PreviousCertificateNumber";
        public string PreviousCertificateNumber
        {
            get { return _PreviousCertificateNumber; }
            set { _PreviousCertificateNumber = value; }
        }
        string _PreviousCertificateNumber = EmptyValues.STRING;

        public static readonly string AdministrativePowerFullStr = GrayCard.DatatableName + ".AdministrativePower";
        public int AdministrativePower
        {
            get { return _AdministrativePower; }
            set { _AdministrativePower = value; }
        }
        int _AdministrativePower = EmptyValues.INT32;

        public static readonly string RPMFullStr = GrayCard.DatatableName + ".RPM";
        public int RPM
        {
            get { return _RPM; }
            set { _RPM = value; }
        }
        int _RPM = EmptyValues.INT32;

        public static readonly string SeatingNumberFullStr = GrayCard.DatatableName + ".SeatingNumber";
        public int SeatingNumber
        {
            get { return _SeatingNumber; }
            set { _SeatingNumber = value; }
        }
        int _SeatingNumber = EmptyValues.INT32;

        public static readonly string DoorNumberFullStr = GrayCard.DatatableName + ".DoorNumber";
        public int DoorNumber
        {
            get { return _DoorNumber; }
            set { _DoorNumber = value; }
        }
        int _DoorNumber = EmptyValues.INT32;

        public static readonly string GrayCardImgFullStr = GrayCard.DatatableName + ".GrayCardImg";
        public byte[] GrayCardImg
        {
            get { return _GrayCardImg; }
            set { _GrayCardImg = value; }
        }
        byte[] _GrayCardImg = null;

        public static readonly string NoiseLevelFullStr = GrayCard.DatatableName + ".NoiseLevel";
        public int NoiseLevel
        {
            get { return _NoiseLevel; }
            set { _NoiseLevel = value; }
        }
        int _NoiseLevel = EmptyValues.INT32;

        public static readonly string ID_EquipmentFullStr = GrayCard.DatatableName + ".ID_Equipment";
        public string ID_Equipment
        {
            get { return _ID_Equipment; }
            set { _ID_Equipment = value; }
        }
        string _ID_Equipment = EmptyValues.STRING;

        public static readonly string OwnerFullStr = GrayCard.DatatableName + ".Owner";
        public string Owner
        {
            get { return _Owner; }
            set { _Owner = value; }
        }
        string _Owner = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = GrayCard.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string ID_ThirdFullStr = GrayCard.DatatableName + ".ID_Third";
        public string ID_Third
        {
            get { return _ID_Third; }
            set { _ID_Third = value; }
        }
        string _ID_Third = EmptyValues.STRING;

        public static readonly string IdentificationNumberMaterialFullStr = GrayCard.DatatableName + ".IdentificationNumberMaterial";
        public string IdentificationNumberMaterial
        {
            get { return _IdentificationNumberMaterial; }
            set { _IdentificationNumberMaterial = value; }
        }
        string _IdentificationNumberMaterial = EmptyValues.STRING;

        public static readonly string ImmatCountryFullStr = GrayCard.DatatableName + ".ImmatCountry";
        public string ImmatCountry
        {
            get { return _ImmatCountry; }
            set { _ImmatCountry = value; }
        }
        string _ImmatCountry = EmptyValues.STRING;

        public static readonly string CarbonEmissionFullStr = GrayCard.DatatableName + ".CarbonEmission";
        public int CarbonEmission
        {
            get { return _CarbonEmission; }
            set { _CarbonEmission = value; }
        }
        int _CarbonEmission = EmptyValues.INT32;

        public static readonly string CritAirFullStr = GrayCard.DatatableName + ".CritAir";
        public int CritAir
        {
            get { return _CritAir; }
            set { _CritAir = value; }
        }
        int _CritAir = EmptyValues.INT32;

        /// <summary>
        /// Id de la carte grise du porteur
        /// </summary>
        public static readonly string BadgesInfo4FullStr = GrayCard.DatatableName + ".BadgesInfo4";
        public string BadgesInfo4
        {
            get { return _BadgesInfo4; }
            set { _BadgesInfo4 = value; }
        }
        string _BadgesInfo4 = EmptyValues.STRING;

        public static readonly string CommentFullStr = GrayCard.DatatableName + ".Comment";
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
        string _Comment = EmptyValues.STRING;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){AcquisitionDateFullStr,
                                                                         FirstReleaseDateFullStr,
                                                                         SoldDateFullStr,
                                                                         SerialNumberFullStr,
                                                                         EquipmentKindFullStr,
                                                                         ID_BrandFullStr,
                                                                         EquipmentTypeFullStr,
                                                                         ID_EquipmentModelFullStr,
                                                                         EnergyTypeFullStr,
                                                                         EuroStandardFullStr,
                                                                         PTACFullStr,
                                                                         PVNFullStr,
                                                                         PTRAFullStr,
                                                                         PreviousCertificateDateFullStr,
                                                                         PreviousCertificateNumberFullStr,
                                                                         AdministrativePowerFullStr,
                                                                         RPMFullStr,
                                                                         SeatingNumberFullStr,
                                                                         DoorNumberFullStr,
                                                                         GrayCardImgFullStr,
                                                                         NoiseLevelFullStr,
                                                                         ID_EquipmentFullStr,
                                                                         OwnerFullStr,
                                                                         AuditTimeStampFullStr,
                                                                         ID_ThirdFullStr,
                                                                         IdentificationNumberMaterialFullStr,
                                                                         ImmatCountryFullStr,
                                                                         CarbonEmissionFullStr,
                                                                         CritAirFullStr,
                                                                         BadgesInfo4FullStr,
                                                                         CommentFullStr};

        public static readonly string AcquisitionDateTsl = "AcquisitionDate";
        public static readonly string FirstReleaseDateTsl = "FirstReleaseDate";
        public static readonly string SoldDateTsl = "SoldDate";
        public static readonly string SerialNumberTsl = "SerialNumber";
        public static readonly string EquipmentKindTsl = "EquipmentKind";
        public static readonly string ID_BrandTsl = "ID_Brand";
        public static readonly string EquipmentTypeTsl = "EquipmentType";
        public static readonly string ID_EquipmentModelTsl = "ID_EquipmentModel";
        public static readonly string EnergyTypeTsl = "EnergyType";
        public static readonly string EuroStandardTsl = "EuroStandard";
        public static readonly string PTACTsl = "PTAC";
        public static readonly string PVNTsl = "PVN";
        public static readonly string PTRATsl = "PTRA";
        public static readonly string PreviousCertificateDateTsl = "PreviousCertificateDate";
        public static readonly string PreviousCertificateNumberTsl = "PreviousCertificateNumber";
        public static readonly string AdministrativePowerTsl = "AdministrativePower";
        public static readonly string RPMTsl = "RPM";
        public static readonly string SeatingNumberTsl = "SeatingNumber";
        public static readonly string DoorNumberTsl = "DoorNumber";
        public static readonly string GrayCardImgTsl = "GrayCardImg";
        public static readonly string NoiseLevelTsl = "NoiseLevel";
        public static readonly string ID_EquipmentTsl = "ID_Equipment";
        public static readonly string OwnerTsl = "Owner";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string ID_ThirdTsl = "ID_Third";
        public static readonly string IdentificationNumberMaterialTsl = "IdentificationNumberMaterial";
        public static readonly string ImmatCountryTsl = "ImmatCountry";
        public static readonly string CarbonEmissionTsl = "CarbonEmission";
        public static readonly string CritAirTsl = "CritAir";
        public static readonly string BadgesInfo4Tsl = "BadgesInfo4";
        public static readonly string CommentTsl = "Comment";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    AcquisitionDateTsl,
                                                                    FirstReleaseDateTsl,
                                                                    SoldDateTsl,
                                                                    SerialNumberTsl,
                                                                    EquipmentKindTsl,
                                                                    ID_BrandTsl,
                                                                    EquipmentTypeTsl,
                                                                    ID_EquipmentModelTsl,
                                                                    EnergyTypeTsl,
                                                                    EuroStandardTsl,
                                                                    PTACTsl,
                                                                    PVNTsl,
                                                                    PTRATsl,
                                                                    PreviousCertificateDateTsl,
                                                                    PreviousCertificateNumberTsl,
                                                                    AdministrativePowerTsl,
                                                                    RPMTsl,
                                                                    SeatingNumberTsl,
                                                                    DoorNumberTsl,
                                                                    GrayCardImgTsl,
                                                                    NoiseLevelTsl,
                                                                    ID_EquipmentTsl,
                                                                    OwnerTsl,
                                                                    AuditTimeStampTsl,
                                                                    ID_ThirdTsl,
                                                                    IdentificationNumberMaterialTsl,
                                                                    ImmatCountryTsl,
                                                                    CarbonEmissionTsl,
                                                                    CritAirTsl,
                                                                    BadgesInfo4Tsl,
                                                                    CommentTsl};

        public GrayCard():base()
        {
         InitGrayCard();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitGrayCard()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){AcquisitionDateTsl,
                                                  FirstReleaseDateTsl,
                                                  SoldDateTsl,
                                                  SerialNumberTsl,
                                                  EquipmentKindTsl,
                                                  ID_BrandTsl,
                                                  EquipmentTypeTsl,
                                                  ID_EquipmentModelTsl,
                                                  EnergyTypeTsl,
                                                  EuroStandardTsl,
                                                  PTACTsl,
                                                  PVNTsl,
                                                  PTRATsl,
                                                  PreviousCertificateDateTsl,
                                                  PreviousCertificateNumberTsl,
                                                  AdministrativePowerTsl,
                                                  RPMTsl,
                                                  SeatingNumberTsl,
                                                  DoorNumberTsl,
                                                  GrayCardImgTsl,
                                                  NoiseLevelTsl,
                                                  ID_EquipmentTsl,
                                                  OwnerTsl,
                                                  AuditTimeStampTsl,
                                                  ID_ThirdTsl,
                                                  IdentificationNumberMaterialTsl,
                                                  ImmatCountryTsl,
                                                  CarbonEmissionTsl,
                                                  CritAirTsl,
                                                  BadgesInfo4Tsl,
                                                  CommentTsl};
        }

        public new void Dispose()
        {

        }
    }
}
