using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Sinistre d'un matériel (table R_Sinisters, clé PK_RS) : date, responsabilité, montants, déclarations
    /// </summary>
    public class Sinister : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "R_Sinisters";
        private const string PrimaryKeyColumn = "PK_RS";
        public const string PrimaryKeyWithTableName = "R_Sinisters.PK_RS";

        public static readonly string SinisterDateFullStr = Sinister.DatatableName + ".SinisterDate";
        public DateTime SinisterDate
        {
            get { return _SinisterDate; }
            set { _SinisterDate = value; }
        }
        DateTime _SinisterDate = EmptyValues.DATETIME;

        public static readonly string ReferenceFullStr = Sinister.DatatableName + ".Reference";
        public string Reference
        {
            get { return _Reference; }
            set { _Reference = value; }
        }
        string _Reference = EmptyValues.STRING;

        public static readonly string ID_HardwareFullStr = Sinister.DatatableName + ".ID_Hardware";
        public string ID_Hardware
        {
            get { return _ID_Hardware; }
            set { _ID_Hardware = value; }
        }
        string _ID_Hardware = EmptyValues.STRING;

        public static readonly string DescriptionFullStr = Sinister.DatatableName + ".Description";
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        string _Description = EmptyValues.STRING;

        public static readonly string SinisterResponsabilityFullStr = Sinister.DatatableName + ".SinisterResponsability";
        public byte SinisterResponsability
        {
            get { return _SinisterResponsability; }
            set { _SinisterResponsability = value; }
        }
        byte _SinisterResponsability = EmptyValues.BYTE;

        public static readonly string ID_DriverFullStr = Sinister.DatatableName + ".ID_Driver";
        public string ID_Driver
        {
            get { return _ID_Driver; }
            set { _ID_Driver = value; }
        }
        string _ID_Driver = EmptyValues.STRING;

        public static readonly string FolderNumberFullStr = Sinister.DatatableName + ".FolderNumber";
        public string FolderNumber
        {
            get { return _FolderNumber; }
            set { _FolderNumber = value; }
        }
        string _FolderNumber = EmptyValues.STRING;

        public static readonly string SinisterCloseDateFullStr = Sinister.DatatableName + ".SinisterCloseDate";
        public DateTime SinisterCloseDate
        {
            get { return _SinisterCloseDate; }
            set { _SinisterCloseDate = value; }
        }
        DateTime _SinisterCloseDate = EmptyValues.DATETIME;

        public static readonly string RemarkFullStr = Sinister.DatatableName + ".Remark";
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        string _Remark = EmptyValues.STRING;

        public static readonly string DamagesCausedEnterpriseFullStr = Sinister.DatatableName + ".DamagesCausedEnterprise";
        public double DamagesCausedEnterprise
        {
            get { return _DamagesCausedEnterprise; }
            set { _DamagesCausedEnterprise = value; }
        }
        double _DamagesCausedEnterprise = EmptyValues.DOUBLE;

        public static readonly string ReceivedAmountFullStr = Sinister.DatatableName + ".ReceivedAmount";
        public double ReceivedAmount
        {
            get { return _ReceivedAmount; }
            set { _ReceivedAmount = value; }
        }
        double _ReceivedAmount = EmptyValues.DOUBLE;

        public static readonly string ReceivedAmountDateFullStr = Sinister.DatatableName + ".ReceivedAmountDate";
        public DateTime ReceivedAmountDate
        {
            get { return _ReceivedAmountDate; }
            set { _ReceivedAmountDate = value; }
        }
        DateTime _ReceivedAmountDate = EmptyValues.DATETIME;

        public static readonly string SinisterBalanceFullStr = Sinister.DatatableName + ".SinisterBalance";
        public double SinisterBalance
        {
            get { return _SinisterBalance; }
            set { _SinisterBalance = value; }
        }
        double _SinisterBalance = EmptyValues.DOUBLE;

        public static readonly string CommentsFullStr = Sinister.DatatableName + ".Comments";
        public string Comments
        {
            get { return _Comments; }
            set { _Comments = value; }
        }
        string _Comments = EmptyValues.STRING;

        public static readonly string SinisterPlaceFullStr = Sinister.DatatableName + ".SinisterPlace";
        public string SinisterPlace
        {
            get { return _SinisterPlace; }
            set { _SinisterPlace = value; }
        }
        string _SinisterPlace = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = Sinister.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string SinisterImgFullStr = Sinister.DatatableName + ".SinisterImg";
        public byte[] SinisterImg
        {
            get { return _SinisterImg; }
            set { _SinisterImg = value; }
        }
        byte[] _SinisterImg = null;

        public static readonly string MaterialModelFullStr = Sinister.DatatableName + ".MaterialModel";
        public byte MaterialModel
        {
            get { return _MaterialModel; }
            set { _MaterialModel = value; }
        }
        byte _MaterialModel = EmptyValues.BYTE;

        public static readonly string ExcessFullStr = Sinister.DatatableName + ".Excess";
        public double Excess
        {
            get { return _Excess; }
            set { _Excess = value; }
        }
        double _Excess = EmptyValues.DOUBLE;

        public static readonly string ID_ThirdFullStr = Sinister.DatatableName + ".ID_Third";
        public string ID_Third
        {
            get { return _ID_Third; }
            set { _ID_Third = value; }
        }
        string _ID_Third = EmptyValues.STRING;

        public static readonly string InterimFullStr = Sinister.DatatableName + ".Interim";
        public byte Interim
        {
            get { return _Interim; }
            set { _Interim = value; }
        }
        byte _Interim = EmptyValues.BYTE;

        public static readonly string MailTypeFullStr = Sinister.DatatableName + ".MailType";
        public string MailType
        {
            get { return _MailType; }
            set { _MailType = value; }
        }
        string _MailType = EmptyValues.STRING;

        public static readonly string MailDateSendFullStr = Sinister.DatatableName + ".MailDateSend";
        public DateTime MailDateSend
        {
            get { return _MailDateSend; }
            set { _MailDateSend = value; }
        }
        DateTime _MailDateSend = EmptyValues.DATETIME;

        public static readonly string ThirdPartyFullStr = Sinister.DatatableName + ".ThirdParty";
        public string ThirdParty
        {
            get { return _ThirdParty; }
            set { _ThirdParty = value; }
        }
        string _ThirdParty = EmptyValues.STRING;

        public static readonly string ID_PGlossaryParc_LocationFullStr = Sinister.DatatableName + ".ID_PGlossaryParc_Location";
        public string ID_PGlossaryParc_Location
        {
            get { return _ID_PGlossaryParc_Location; }
            set { _ID_PGlossaryParc_Location = value; }
        }
        string _ID_PGlossaryParc_Location = EmptyValues.STRING;

        public static readonly string ID_PGlossaryParc_ConfigurationFullStr = Sinister.DatatableName + ".ID_PGlossaryParc_Configuration";
        public string ID_PGlossaryParc_Configuration
        {
            get { return _ID_PGlossaryParc_Configuration; }
            set { _ID_PGlossaryParc_Configuration = value; }
        }
        string _ID_PGlossaryParc_Configuration = EmptyValues.STRING;

        public static readonly string ID_PGlossaryParc_CircumstancesFullStr = Sinister.DatatableName + ".ID_PGlossaryParc_Circumstances";
        public string ID_PGlossaryParc_Circumstances
        {
            get { return _ID_PGlossaryParc_Circumstances; }
            set { _ID_PGlossaryParc_Circumstances = value; }
        }
        string _ID_PGlossaryParc_Circumstances = EmptyValues.STRING;

        public static readonly string ID_PGlossaryParc_PeriodFullStr = Sinister.DatatableName + ".ID_PGlossaryParc_Period";
        public string ID_PGlossaryParc_Period
        {
            get { return _ID_PGlossaryParc_Period; }
            set { _ID_PGlossaryParc_Period = value; }
        }
        string _ID_PGlossaryParc_Period = EmptyValues.STRING;

        public static readonly string ID_PGlossaryParc_CauseFullStr = Sinister.DatatableName + ".ID_PGlossaryParc_Cause";
        public string ID_PGlossaryParc_Cause
        {
            get { return _ID_PGlossaryParc_Cause; }
            set { _ID_PGlossaryParc_Cause = value; }
        }
        string _ID_PGlossaryParc_Cause = EmptyValues.STRING;

        public static readonly string ID_PGlossaryParc_DamageInternalTypeFullStr = Sinister.DatatableName + ".ID_PGlossaryParc_DamageInternalType";
        public string ID_PGlossaryParc_DamageInternalType
        {
            get { return _ID_PGlossaryParc_DamageInternalType; }
            set { _ID_PGlossaryParc_DamageInternalType = value; }
        }
        string _ID_PGlossaryParc_DamageInternalType = EmptyValues.STRING;

        public static readonly string ID_PGlossaryParc_DamageThirdPartyNatureFullStr = Sinister.DatatableName + ".ID_PGlossaryParc_DamageThirdPartyNature";
        public string ID_PGlossaryParc_DamageThirdPartyNature
        {
            get { return _ID_PGlossaryParc_DamageThirdPartyNature; }
            set { _ID_PGlossaryParc_DamageThirdPartyNature = value; }
        }
        string _ID_PGlossaryParc_DamageThirdPartyNature = EmptyValues.STRING;

        public static readonly string DamageInternalFullStr = Sinister.DatatableName + ".DamageInternal";
        public string DamageInternal
        {
            get { return _DamageInternal; }
            set { _DamageInternal = value; }
        }
        string _DamageInternal = EmptyValues.STRING;

        public static readonly string DamageThirdPartyFullStr = Sinister.DatatableName + ".DamageThirdParty";
        public string DamageThirdParty
        {
            get { return _DamageThirdParty; }
            set { _DamageThirdParty = value; }
        }
        string _DamageThirdParty = EmptyValues.STRING;

        public static readonly string DeclarationInsuranceFullStr = Sinister.DatatableName + ".DeclarationInsurance";
        public byte DeclarationInsurance
        {
            get { return _DeclarationInsurance; }
            set { _DeclarationInsurance = value; }
        }
        byte _DeclarationInsurance = EmptyValues.BYTE;

        public static readonly string DeclarationInsuranceDateFullStr = Sinister.DatatableName + ".DeclarationInsuranceDate";
        public DateTime DeclarationInsuranceDate
        {
            get { return _DeclarationInsuranceDate; }
            set { _DeclarationInsuranceDate = value; }
        }
        DateTime _DeclarationInsuranceDate = EmptyValues.DATETIME;

        public static readonly string DeclarationExpertFullStr = Sinister.DatatableName + ".DeclarationExpert";
        public byte DeclarationExpert
        {
            get { return _DeclarationExpert; }
            set { _DeclarationExpert = value; }
        }
        byte _DeclarationExpert = EmptyValues.BYTE;

        public static readonly string DeclarationInsuranceExpertDateFullStr = Sinister.DatatableName + ".DeclarationInsuranceExpertDate";
        public DateTime DeclarationInsuranceExpertDate
        {
            get { return _DeclarationInsuranceExpertDate; }
            set { _DeclarationInsuranceExpertDate = value; }
        }
        DateTime _DeclarationInsuranceExpertDate = EmptyValues.DATETIME;

        public static readonly string DriverLicenceMandatoryFullStr = Sinister.DatatableName + ".DriverLicenceMandatory";
        public byte DriverLicenceMandatory
        {
            get { return _DriverLicenceMandatory; }
            set { _DriverLicenceMandatory = value; }
        }
        byte _DriverLicenceMandatory = EmptyValues.BYTE;

        public static readonly string GrayCardMandatoryFullStr = Sinister.DatatableName + ".GrayCardMandatory";
        public byte GrayCardMandatory
        {
            get { return _GrayCardMandatory; }
            set { _GrayCardMandatory = value; }
        }
        byte _GrayCardMandatory = EmptyValues.BYTE;

        public static readonly string PVGendarmerieFullStr = Sinister.DatatableName + ".PVGendarmerie";
        public byte PVGendarmerie
        {
            get { return _PVGendarmerie; }
            set { _PVGendarmerie = value; }
        }
        byte _PVGendarmerie = EmptyValues.BYTE;

        public static readonly string MaterialImmobilizedFullStr = Sinister.DatatableName + ".MaterialImmobilized";
        public byte MaterialImmobilized
        {
            get { return _MaterialImmobilized; }
            set { _MaterialImmobilized = value; }
        }
        byte _MaterialImmobilized = EmptyValues.BYTE;

        public static readonly string PolicyNumberFullStr = Sinister.DatatableName + ".PolicyNumber";
        public string PolicyNumber
        {
            get { return _PolicyNumber; }
            set { _PolicyNumber = value; }
        }
        string _PolicyNumber = EmptyValues.STRING;

        public static readonly string InsuranceDirectPaymentFullStr = Sinister.DatatableName + ".InsuranceDirectPayment";
        public double InsuranceDirectPayment
        {
            get { return _InsuranceDirectPayment; }
            set { _InsuranceDirectPayment = value; }
        }
        double _InsuranceDirectPayment = EmptyValues.DOUBLE;

        public static readonly string BillDateFullStr = Sinister.DatatableName + ".BillDate";
        public DateTime BillDate
        {
            get { return _BillDate; }
            set { _BillDate = value; }
        }
        DateTime _BillDate = EmptyValues.DATETIME;

        public static readonly string SinisterDateTsl = "SinisterDate";
        public static readonly string ReferenceTsl = "Reference";
        public static readonly string ID_HardwareTsl = "ID_Hardware";
        public static readonly string DescriptionTsl = "Description";
        public static readonly string SinisterResponsabilityTsl = "SinisterResponsability";
        public static readonly string ID_DriverTsl = "ID_Driver";
        public static readonly string FolderNumberTsl = "FolderNumber";
        public static readonly string SinisterCloseDateTsl = "SinisterCloseDate";
        public static readonly string RemarkTsl = "Remark";
        public static readonly string DamagesCausedEnterpriseTsl = "DamagesCausedEnterprise";
        public static readonly string ReceivedAmountTsl = "ReceivedAmount";
        public static readonly string ReceivedAmountDateTsl = "ReceivedAmountDate";
        public static readonly string SinisterBalanceTsl = "SinisterBalance";
        public static readonly string CommentsTsl = "Comments";
        public static readonly string SinisterPlaceTsl = "SinisterPlace";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string SinisterImgTsl = "SinisterImg";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string ExcessTsl = "Excess";
        public static readonly string ID_ThirdTsl = "ID_Third";
        public static readonly string InterimTsl = "Interim";
        public static readonly string MailTypeTsl = "MailType";
        public static readonly string MailDateSendTsl = "MailDateSend";
        public static readonly string ThirdPartyTsl = "ThirdParty";
        public static readonly string ID_PGlossaryParc_LocationTsl = "ID_PGlossaryParc_Location";
        public static readonly string ID_PGlossaryParc_ConfigurationTsl = "ID_PGlossaryParc_Configuration";
        public static readonly string ID_PGlossaryParc_CircumstancesTsl = "ID_PGlossaryParc_Circumstances";
        public static readonly string ID_PGlossaryParc_PeriodTsl = "ID_PGlossaryParc_Period";
        public static readonly string ID_PGlossaryParc_CauseTsl = "ID_PGlossaryParc_Cause";
        public static readonly string ID_PGlossaryParc_DamageInternalTypeTsl = "ID_PGlossaryParc_DamageInternalType";
        public static readonly string ID_PGlossaryParc_DamageThirdPartyNatureTsl = "ID_PGlossaryParc_DamageThirdPartyNature";
        public static readonly string DamageInternalTsl = "DamageInternal";
        public static readonly string DamageThirdPartyTsl = "DamageThirdParty";
        public static readonly string DeclarationInsuranceTsl = "DeclarationInsurance";
        public static readonly string DeclarationInsuranceDateTsl = "DeclarationInsuranceDate";
        public static readonly string DeclarationExpertTsl = "DeclarationExpert";
        public static readonly string DeclarationInsuranceExpertDateTsl = "DeclarationInsuranceExpertDate";
        public static readonly string DriverLicenceMandatoryTsl = "DriverLicenceMandatory";
        public static readonly string GrayCardMandatoryTsl = "GrayCardMandatory";
        public static readonly string PVGendarmerieTsl = "PVGendarmerie";
        public static readonly string MaterialImmobilizedTsl = "MaterialImmobilized";
        public static readonly string PolicyNumberTsl = "PolicyNumber";
        public static readonly string InsuranceDirectPaymentTsl = "InsuranceDirectPayment";
        public static readonly string BillDateTsl = "BillDate";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){SinisterDateFullStr,
                                                                    ReferenceFullStr,
                                                                    ID_HardwareFullStr,
                                                                    DescriptionFullStr,
                                                                    SinisterResponsabilityFullStr,
                                                                    ID_DriverFullStr,
                                                                    FolderNumberFullStr,
                                                                    SinisterCloseDateFullStr,
                                                                    RemarkFullStr,
                                                                    DamagesCausedEnterpriseFullStr,
                                                                    ReceivedAmountFullStr,
                                                                    ReceivedAmountDateFullStr,
                                                                    SinisterBalanceFullStr,
                                                                    CommentsFullStr,
                                                                    SinisterPlaceFullStr,
                                                                    AuditTimeStampFullStr,
                                                                    SinisterImgFullStr,
                                                                    MaterialModelFullStr,
                                                                    ExcessFullStr,
                                                                    ID_ThirdFullStr,
                                                                    InterimFullStr,
                                                                    MailTypeFullStr,
                                                                    MailDateSendFullStr,
                                                                    ThirdPartyFullStr,
                                                                    ID_PGlossaryParc_LocationFullStr,
                                                                    ID_PGlossaryParc_ConfigurationFullStr,
                                                                    ID_PGlossaryParc_CircumstancesFullStr,
                                                                    ID_PGlossaryParc_PeriodFullStr,
                                                                    ID_PGlossaryParc_CauseFullStr,
                                                                    ID_PGlossaryParc_DamageInternalTypeFullStr,
                                                                    ID_PGlossaryParc_DamageThirdPartyNatureFullStr,
                                                                    DamageInternalFullStr,
                                                                    DamageThirdPartyFullStr,
                                                                    DeclarationInsuranceFullStr,
                                                                    DeclarationInsuranceDateFullStr,
                                                                    DeclarationExpertFullStr,
                                                                    DeclarationInsuranceExpertDateFullStr,
                                                                    DriverLicenceMandatoryFullStr,
                                                                    GrayCardMandatoryFullStr,
                                                                    PVGendarmerieFullStr,
                                                                    MaterialImmobilizedFullStr,
                                                                    PolicyNumberFullStr,
                                                                    InsuranceDirectPaymentFullStr,
                                                                    BillDateFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    SinisterDateTsl,
                                                                    ReferenceTsl,
                                                                    ID_HardwareTsl,
                                                                    DescriptionTsl,
                                                                    SinisterResponsabilityTsl,
                                                                    ID_DriverTsl,
                                                                    FolderNumberTsl,
                                                                    SinisterCloseDateTsl,
                                                                    RemarkTsl,
                                                                    DamagesCausedEnterpriseTsl,
                                                                    ReceivedAmountTsl,
                                                                    ReceivedAmountDateTsl,
                                                                    SinisterBalanceTsl,
                                                                    CommentsTsl,
                                                                    SinisterPlaceTsl,
                                                                    AuditTimeStampTsl,
                                                                    SinisterImgTsl,
                                                                    MaterialModelTsl,
                                                                    ExcessTsl,
                                                                    ID_ThirdTsl,
                                                                    InterimTsl,
                                                                    MailTypeTsl,
                                                                    MailDateSendTsl,
                                                                    ThirdPartyTsl,
                                                                    ID_PGlossaryParc_LocationTsl,
                                                                    ID_PGlossaryParc_ConfigurationTsl,
                                                                    ID_PGlossaryParc_CircumstancesTsl,
                                                                    ID_PGlossaryParc_PeriodTsl,
                                                                    ID_PGlossaryParc_CauseTsl,
                                                                    ID_PGlossaryParc_DamageInternalTypeTsl,
                                                                    ID_PGlossaryParc_DamageThirdPartyNatureTsl,
                                                                    DamageInternalTsl,
                                                                    DamageThirdPartyTsl,
                                                                    DeclarationInsuranceTsl,
                                                                    DeclarationInsuranceDateTsl,
                                                                    DeclarationExpertTsl,
                                                                    DeclarationInsuranceExpertDateTsl,
                                                                    DriverLicenceMandatoryTsl,
                                                                    GrayCardMandatoryTsl,
                                                                    PVGendarmerieTsl,
                                                                    MaterialImmobilizedTsl,
                                                                    PolicyNumberTsl,
                                                                    InsuranceDirectPaymentTsl,
                                                                    BillDateTsl};

        #region AddOns

        // Pas dans la liste des colonnes : jamais lus ni écrits en base.
        public string MaterialVRN
        {
            get { return _MaterialVRN; }
            set { _MaterialVRN = value; }
        }
        string _MaterialVRN = EmptyValues.STRING;

        public string DriverName
        {
            get { return _DriverName; }
            set { _DriverName = value; }
        }
        string _DriverName = EmptyValues.STRING;

        public string SinisterResponsabilityValue
        {
            get { return _SinisterResponsabilityValue; }
            set { _SinisterResponsabilityValue = value; }
        }
        string _SinisterResponsabilityValue = EmptyValues.STRING;

        #endregion

        public Sinister():base()
        {
         InitSinister();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitSinister()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){SinisterDateTsl,
                                                  ReferenceTsl,
                                                  ID_HardwareTsl,
                                                  DescriptionTsl,
                                                  SinisterResponsabilityTsl,
                                                  ID_DriverTsl,
                                                  FolderNumberTsl,
                                                  SinisterCloseDateTsl,
                                                  RemarkTsl,
                                                  DamagesCausedEnterpriseTsl,
                                                  ReceivedAmountTsl,
                                                  ReceivedAmountDateTsl,
                                                  SinisterBalanceTsl,
                                                  CommentsTsl,
                                                  SinisterPlaceTsl,
                                                  AuditTimeStampTsl,
                                                  SinisterImgTsl,
                                                  MaterialModelTsl,
                                                  ExcessTsl,
                                                  ID_ThirdTsl,
                                                  InterimTsl,
                                                  MailTypeTsl,
                                                  MailDateSendTsl,
                                                  ThirdPartyTsl,
                                                  ID_PGlossaryParc_LocationTsl,
                                                  ID_PGlossaryParc_ConfigurationTsl,
                                                  ID_PGlossaryParc_CircumstancesTsl,
                                                  ID_PGlossaryParc_PeriodTsl,
                                                  ID_PGlossaryParc_CauseTsl,
                                                  ID_PGlossaryParc_DamageInternalTypeTsl,
                                                  ID_PGlossaryParc_DamageThirdPartyNatureTsl,
                                                  DamageInternalTsl,
                                                  DamageThirdPartyTsl,
                                                  DeclarationInsuranceTsl,
                                                  DeclarationInsuranceDateTsl,
                                                  DeclarationExpertTsl,
                                                  DeclarationInsuranceExpertDateTsl,
                                                  DriverLicenceMandatoryTsl,
                                                  GrayCardMandatoryTsl,
                                                  PVGendarmerieTsl,
                                                  MaterialImmobilizedTsl,
                                                  PolicyNumberTsl,
                                                  InsuranceDirectPaymentTsl,
                                                  BillDateTsl};
        }

        public new void Dispose()
        {

        }
    }
}
