using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Tiers (fournisseur, client, ...) de la table F_Third, clé PK_FT
    /// </summary>
    public class Third : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_Third";
        private const string PrimaryKeyColumn = "PK_FT";
        public const string PrimaryKeyWithTableName = "F_Third.PK_FT";

        public static readonly string ThirdNameFullStr = Third.DatatableName + ".ThirdName";
        public string ThirdName
        {
            get { return _ThirdName; }
            set { _ThirdName = value; }
        }
        string _ThirdName = EmptyValues.STRING;

        public static readonly string ReferenceFullStr = Third.DatatableName + ".Reference";
        public string Reference
        {
            get { return _Reference; }
            set { _Reference = value; }
        }
        string _Reference = EmptyValues.STRING;

        public static readonly string SIRENFullStr = Third.DatatableName + ".SIREN";
        public string SIREN
        {
            get { return _SIREN; }
            set { _SIREN = value; }
        }
        string _SIREN = EmptyValues.STRING;

        public static readonly string ID_DefaultContactFullStr = Third.DatatableName + ".ID_DefaultContact";
        public string ID_DefaultContact
        {
            get { return _ID_DefaultContact; }
            set { _ID_DefaultContact = value; }
        }
        string _ID_DefaultContact = EmptyValues.STRING;

        public static readonly string ID_MainAddressFullStr = Third.DatatableName + ".ID_MainAddress";
        public string ID_MainAddress
        {
            get { return _ID_MainAddress; }
            set { _ID_MainAddress = value; }
        }
        string _ID_MainAddress = EmptyValues.STRING;

        public static readonly string ID_BankAccountFullStr = Third.DatatableName + ".ID_BankAccount";
        public string ID_BankAccount
        {
            get { return _ID_BankAccount; }
            set { _ID_BankAccount = value; }
        }
        string _ID_BankAccount = EmptyValues.STRING;

        public static readonly string ID_BillingProfileFullStr = Third.DatatableName + ".ID_BillingProfile";
        public string ID_BillingProfile
        {
            get { return _ID_BillingProfile; }
            set { _ID_BillingProfile = value; }
        }
        string _ID_BillingProfile = EmptyValues.STRING;

        public static readonly string CurrencyFullStr = Third.DatatableName + ".Currency";
        public byte Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }
        byte _Currency = EmptyValues.BYTE;

        public static readonly string DebtorAccountNbFullStr = Third.DatatableName + ".DebtorAccountNb";
        public string DebtorAccountNb
        {
            get { return _DebtorAccountNb; }
            set { _DebtorAccountNb = value; }
        }
        string _DebtorAccountNb = EmptyValues.STRING;

        public static readonly string CreditAccountNbFullStr = Third.DatatableName + ".CreditAccountNb";
        public string CreditAccountNb
        {
            get { return _CreditAccountNb; }
            set { _CreditAccountNb = value; }
        }
        string _CreditAccountNb = EmptyValues.STRING;

        public static readonly string BalanceFullStr = Third.DatatableName + ".Balance";
        public double Balance
        {
            get { return _Balance; }
            set { _Balance = value; }
        }
        double _Balance = EmptyValues.DOUBLE;

        public static readonly string PaymentModeFullStr = Third.DatatableName + ".PaymentMode";
        public byte PaymentMode
        {
            get { return _PaymentMode; }
            set { _PaymentMode = value; }
        }
        byte _PaymentMode = EmptyValues.BYTE;

        public static readonly string VATNbFullStr = Third.DatatableName + ".VATNb";
        public string VATNb
        {
            get { return _VATNb; }
            set { _VATNb = value; }
        }
        string _VATNb = EmptyValues.STRING;

        public static readonly string VATTypeNbFullStr = Third.DatatableName + ".VATTypeNb";
        public string VATTypeNb
        {
            get { return _VATTypeNb; }
            set { _VATTypeNb = value; }
        }
        string _VATTypeNb = EmptyValues.STRING;

        public static readonly string FinalDateCalculValueFullStr = Third.DatatableName + ".FinalDateCalculValue";
        public int FinalDateCalculValue
        {
            get { return _FinalDateCalculValue; }
            set { _FinalDateCalculValue = value; }
        }
        int _FinalDateCalculValue = EmptyValues.INT32;

        public static readonly string FinalDateCalculTypeFullStr = Third.DatatableName + ".FinalDateCalculType";
        public byte FinalDateCalculType
        {
            get { return _FinalDateCalculType; }
            set { _FinalDateCalculType = value; }
        }
        byte _FinalDateCalculType = EmptyValues.BYTE;

        public static readonly string TermDaysNbFullStr = Third.DatatableName + ".TermDaysNb";
        public int TermDaysNb
        {
            get { return _TermDaysNb; }
            set { _TermDaysNb = value; }
        }
        int _TermDaysNb = EmptyValues.INT32;

        public static readonly string BillingCopiesFullStr = Third.DatatableName + ".BillingCopies";
        public int BillingCopies
        {
            get { return _BillingCopies; }
            set { _BillingCopies = value; }
        }
        int _BillingCopies = EmptyValues.INT32;

        public static readonly string PrintSpecificationFullStr = Third.DatatableName + ".PrintSpecification";
        public bool PrintSpecification
        {
            get { return _PrintSpecification; }
            set { _PrintSpecification = value; }
        }
        bool _PrintSpecification = EmptyValues.BOOLEAN;

        public static readonly string CommentsFullStr = Third.DatatableName + ".Comments";
        public string Comments
        {
            get { return _Comments; }
            set { _Comments = value; }
        }
        string _Comments = EmptyValues.STRING;

        public static readonly string ThirdImgFullStr = Third.DatatableName + ".ThirdImg";
        public byte[] ThirdImg
        {
            get { return _ThirdImg; }
            set { _ThirdImg = value; }
        }
        byte[] _ThirdImg = null;

        public static readonly string AuditTimeStampFullStr = Third.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string AccountingCodeFullStr = Third.DatatableName + ".AccountingCode";
        public string AccountingCode
        {
            get { return _AccountingCode; }
            set { _AccountingCode = value; }
        }
        string _AccountingCode = EmptyValues.STRING;

        public static readonly string InactiveFullStr = Third.DatatableName + ".Inactive";
        public bool Inactive
        {
            get { return _Inactive; }
            set { _Inactive = value; }
        }
        bool _Inactive = EmptyValues.BOOLEAN;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ThirdNameFullStr,
                                                                         ReferenceFullStr,
                                                                         SIRENFullStr,
                                                                         ID_DefaultContactFullStr,
                                                                         ID_MainAddressFullStr,
                                                                         ID_BankAccountFullStr,
                                                                         ID_BillingProfileFullStr,
                                                                         CurrencyFullStr,
                                                                         DebtorAccountNbFullStr,
                                                                         CreditAccountNbFullStr,
                                                                         BalanceFullStr,
                                                                         PaymentModeFullStr,
                                                                         VATNbFullStr,
                                                                         VATTypeNbFullStr,
                                                                         FinalDateCalculValueFullStr,
                                                                         FinalDateCalculTypeFullStr,
                                                                         TermDaysNbFullStr,
                                                                         BillingCopiesFullStr,
                                                                         PrintSpecificationFullStr,
                                                                         CommentsFullStr,
                                                                         ThirdImgFullStr,
                                                                         AuditTimeStampFullStr,
                                                                         AccountingCodeFullStr,
                                                                         InactiveFullStr};

        public static readonly string ThirdNameTsl = "ThirdName";
        public static readonly string ReferenceTsl = "Reference";
        public static readonly string SIRENTsl = "SIREN";
        public static readonly string ID_DefaultContactTsl = "ID_DefaultContact";
        public static readonly string ID_MainAddressTsl = "ID_MainAddress";
        public static readonly string ID_BankAccountTsl = "ID_BankAccount";
        public static readonly string ID_BillingProfileTsl = "ID_BillingProfile";
        public static readonly string CurrencyTsl = "Currency";
        public static readonly string DebtorAccountNbTsl = "DebtorAccountNb";
        public static readonly string CreditAccountNbTsl = "CreditAccountNb";
        public static readonly string BalanceTsl = "Balance";
        public static readonly string PaymentModeTsl = "PaymentMode";
        public static readonly string VATNbTsl = "VATNb";
        public static readonly string VATTypeNbTsl = "VATTypeNb";
        public static readonly string FinalDateCalculValueTsl = "FinalDateCalculValue";
        public static readonly string FinalDateCalculTypeTsl = "FinalDateCalculType";
        public static readonly string TermDaysNbTsl = "TermDaysNb";
        public static readonly string BillingCopiesTsl = "BillingCopies";
        public static readonly string PrintSpecificationTsl = "PrintSpecification";
        public static readonly string CommentsTsl = "Comments";
        public static readonly string ThirdImgTsl = "ThirdImg";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string AccountingCodeTsl = "AccountingCode";
        public static readonly string InactiveTsl = "Inactive";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    ThirdNameTsl,
                                                                    ReferenceTsl,
                                                                    SIRENTsl,
                                                                    ID_DefaultContactTsl,
                                                                    ID_MainAddressTsl,
                                                                    ID_BankAccountTsl,
                                                                    ID_BillingProfileTsl,
                                                                    CurrencyTsl,
                                                                    DebtorAccountNbTsl,
                                                                    CreditAccountNbTsl,
                                                                    BalanceTsl,
                                                                    PaymentModeTsl,
                                                                    VATNbTsl,
                                                                    VATTypeNbTsl,
                                                                    FinalDateCalculValueTsl,
                                                                    FinalDateCalculTypeTsl,
                                                                    TermDaysNbTsl,
                                                                    BillingCopiesTsl,
                                                                    PrintSpecificationTsl,
                                                                    CommentsTsl,
                                                                    ThirdImgTsl,
                                                                    AuditTimeStampTsl,
                                                                    AccountingCodeTsl,
                                                                    InactiveTsl};

        public Third():base()
        {
         InitThird();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitThird()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ThirdNameTsl,
                                                  ReferenceTsl,
                                                  SIRENTsl,
                                                  ID_DefaultContactTsl,
                                                  ID_MainAddressTsl,
                                                  ID_BankAccountTsl,
                                                  ID_BillingProfileTsl,
                                                  CurrencyTsl,
                                                  DebtorAccountNbTsl,
                                                  CreditAccountNbTsl,
                                                  BalanceTsl,
                                                  PaymentModeTsl,
                                                  VATNbTsl,
                                                  VATTypeNbTsl,
                                                  FinalDateCalculValueTsl,
                                                  FinalDateCalculTypeTsl,
                                                  TermDaysNbTsl,
                                                  BillingCopiesTsl,
                                                  PrintSpecificationTsl,
                                                  CommentsTsl,
                                                  ThirdImgTsl,
                                                  AuditTimeStampTsl,
                                                  AccountingCodeTsl,
                                                  InactiveTsl};
        }

        public new void Dispose()
        {

        }
    }
}
