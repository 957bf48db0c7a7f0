using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Personne (table F_Person).
    /// </summary>
    public class Person : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _LastName = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        private string _Name = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _SerialNumber = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }

        private long _Identifier = SL_ToolsSLV.Constants.EmptyValues.INT64;
        public long Identifier
        {
            get { return _Identifier; }
            set { _Identifier = value; }
        }

        private string _SSN = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string SSN
        {
            get { return _SSN; }
            set { _SSN = value; }
        }

        private string _QualificationCardNumber = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string QualificationCardNumber
        {
            get { return _QualificationCardNumber; }
            set { _QualificationCardNumber = value; }
        }

        private string _StrFree1 = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string StrFree1
        {
            get { return _StrFree1; }
            set { _StrFree1 = value; }
        }

        private string _StrFree2 = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string StrFree2
        {
            get { return _StrFree2; }
            set { _StrFree2 = value; }
        }

        private string _StrFree3 = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string StrFree3
        {
            get { return _StrFree3; }
            set { _StrFree3 = value; }
        }

        private string _StrFree4 = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string StrFree4
        {
            get { return _StrFree4; }
            set { _StrFree4 = value; }
        }

        private DateTime _BirthDay = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime BirthDay
        {
            get { return _BirthDay; }
            set { _BirthDay = value; }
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

        private DateTime _DateLastReadingCard = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime DateLastReadingCard
        {
            get { return _DateLastReadingCard; }
            set { _DateLastReadingCard = value; }
        }

        private DateTime _DateSeniority = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime DateSeniority
        {
            get { return _DateSeniority; }
            set { _DateSeniority = value; }
        }

        private DateTime _DateWageClosing = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime DateWageClosing
        {
            get { return _DateWageClosing; }
            set { _DateWageClosing = value; }
        }

        private bool _Inactive = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool Inactive
        {
            get { return _Inactive; }
            set { _Inactive = value; }
        }

        private byte _Weekday = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte Weekday
        {
            get { return _Weekday; }
            set { _Weekday = value; }
        }

        private int _AverageAbsenceDayDuration = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int AverageAbsenceDayDuration
        {
            get { return _AverageAbsenceDayDuration; }
            set { _AverageAbsenceDayDuration = value; }
        }

        private int _AverageAbsenceHalfDayDuration = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int AverageAbsenceHalfDayDuration
        {
            get { return _AverageAbsenceHalfDayDuration; }
            set { _AverageAbsenceHalfDayDuration = value; }
        }

        private string _ID_FE_Enterprise = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_FE_Enterprise
        {
            get { return _ID_FE_Enterprise; }
            set { _ID_FE_Enterprise = value; }
        }

        private string _ID_FCOG_ContractsGroups = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_FCOG_ContractsGroups
        {
            get { return _ID_FCOG_ContractsGroups; }
            set { _ID_FCOG_ContractsGroups = value; }
        }

        private string _ID_F_AgreementBonusesGroups = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_AgreementBonusesGroups
        {
            get { return _ID_F_AgreementBonusesGroups; }
            set { _ID_F_AgreementBonusesGroups = value; }
        }

        private string _ID_F_AgreementExpensesGroups = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_AgreementExpensesGroups
        {
            get { return _ID_F_AgreementExpensesGroups; }
            set { _ID_F_AgreementExpensesGroups = value; }
        }

        private string _ID_PersonLicence = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_PersonLicence
        {
            get { return _ID_PersonLicence; }
            set { _ID_PersonLicence = value; }
        }

        private string _ID_PersonType = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_PersonType
        {
            get { return _ID_PersonType; }
            set { _ID_PersonType = value; }
        }

        private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        private string _ID_Bank_Account = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_Bank_Account
        {
            get { return _ID_Bank_Account; }
            set { _ID_Bank_Account = value; }
        }

        private string _Fonction = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Fonction
        {
            get { return _Fonction; }
            set { _Fonction = value; }
        }

        private byte[] _PersonImg = null;
        public byte[] PersonImg
        {
            get { return _PersonImg; }
            set { _PersonImg = value; }
        }

        private byte[] _PersonVignette = null;
        public byte[] PersonVignette
        {
            get { return _PersonVignette; }
            set { _PersonVignette = value; }
        }

        #endregion

        #region 3) Init and free object
        public Person() :
            base()
        {
            InitPerson();
        }

        public void InitPerson()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                LastNameTsl,
                NameTsl,
                SerialNumberTsl,
                IdentifierTsl,
                SSNTsl,
                QualificationCardNumberTsl,
                StrFree1Tsl,
                StrFree2Tsl,
                StrFree3Tsl,
                StrFree4Tsl,
                BirthDayTsl,
                DateEntryTsl,
                DateLeaveTsl,
                DateLastReadingCardTsl,
                DateSeniorityTsl,
                DateWageClosingTsl,
                InactiveTsl,
                WeekdayTsl,
                AverageAbsenceDayDurationTsl,
                AverageAbsenceHalfDayDurationTsl,
                ID_FE_EnterpriseTsl,
                ID_FCOG_ContractsGroupsTsl,
                ID_F_AgreementBonusesGroupsTsl,
                ID_F_AgreementExpensesGroupsTsl,
                ID_PersonLicenceTsl,
                ID_PersonTypeTsl,
                AuditTimeStampTsl,
                ID_Bank_AccountTsl,
                FonctionTsl,
                PersonImgTsl,
                PersonVignetteTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "F_Person";
        private const string PrimaryKeyColumn = "PK_FP";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string LastNameFullStr = DatatableName + ".LastName";
        public static readonly string NameFullStr = DatatableName + ".Name";
        public static readonly string SerialNumberFullStr = DatatableName + ".SerialNumber";
        public static readonly string IdentifierFullStr = DatatableName + ".Identifier";
        public static readonly string SSNFullStr = DatatableName + ".SSN";
        public static readonly string QualificationCardNumberFullStr = DatatableName + ".QualificationCardNumber";
        public static readonly string StrFree1FullStr = DatatableName + ".StrFree1";
        public static readonly string StrFree2FullStr = DatatableName + ".StrFree2";
        public static readonly string StrFree3FullStr = DatatableName + ".StrFree3";
        public static readonly string StrFree4FullStr = DatatableName + ".StrFree4";
        public static readonly string BirthDayFullStr = DatatableName + ".BirthDay";
        public static readonly string DateEntryFullStr = DatatableName + ".DateEntry";
        public static readonly string DateLeaveFullStr = DatatableName + ".DateLeave";
        public static readonly string DateLastReadingCardFullStr = DatatableName + ".DateLastReadingCard";
        public static readonly string DateSeniorityFullStr = DatatableName + ".DateSeniority";
        public static readonly string DateWageClosingFullStr = DatatableName + ".DateWageClosing";
        public static readonly string InactiveFullStr = DatatableName + ".Inactive";
        public static readonly string WeekdayFullStr = DatatableName + ".Weekday";
        public static readonly string AverageAbsenceDayDurationFullStr = DatatableName + ".AverageAbsenceDayDuration";
        public static readonly string AverageAbsenceHalfDayDurationFullStr = DatatableName + ".AverageAbsenceHalfDayDuration";
        public static readonly string ID_FE_EnterpriseFullStr = DatatableName + ".ID_FE_Enterprise";
        public static readonly string ID_FCOG_ContractsGroupsFullStr = DatatableName + ".ID_FCOG_ContractsGroups";
        public static readonly string ID_F_AgreementBonusesGroupsFullStr = DatatableName + ".ID_F_AgreementBonusesGroups";
        public static readonly string ID_F_AgreementExpensesGroupsFullStr = DatatableName + ".ID_F_AgreementExpensesGroups";
        public static readonly string ID_PersonLicenceFullStr = DatatableName + ".ID_PersonLicence";
        public static readonly string ID_PersonTypeFullStr = DatatableName + ".ID_PersonType";
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";
        public static readonly string ID_Bank_AccountFullStr = DatatableName + ".ID_Bank_Account";
        public static readonly string FonctionFullStr = DatatableName + ".Fonction";
        public static readonly string PersonImgFullStr = DatatableName + ".PersonImg";
        public static readonly string PersonVignetteFullStr = DatatableName + ".PersonVignette";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            LastNameFullStr,
            NameFullStr,
            SerialNumberFullStr,
            IdentifierFullStr,
            SSNFullStr,
            QualificationCardNumberFullStr,
            StrFree1FullStr,
            StrFree2FullStr,
            StrFree3FullStr,
            StrFree4FullStr,
            BirthDayFullStr,
            DateEntryFullStr,
            DateLeaveFullStr,
            DateLastReadingCardFullStr,
            DateSeniorityFullStr,
            DateWageClosingFullStr,
            InactiveFullStr,
            WeekdayFullStr,
            AverageAbsenceDayDurationFullStr,
            AverageAbsenceHalfDayDurationFullStr,
            ID_FE_EnterpriseFullStr,
            ID_FCOG_ContractsGroupsFullStr,
            ID_F_AgreementBonusesGroupsFullStr,
            ID_F_AgreementExpensesGroupsFullStr,
            ID_PersonLicenceFullStr,
            ID_PersonTypeFullStr,
            AuditTimeStampFullStr,
            ID_Bank_AccountFullStr,
            FonctionFullStr,
            PersonImgFullStr,
            PersonVignetteFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string LastNameTsl = "LastName";
        public static readonly string NameTsl = "Name";
        public static readonly string SerialNumberTsl = "SerialNumber";
        public static readonly string IdentifierTsl = "Identifier";
        public static readonly string SSNTsl = "SSN";
        public static readonly string QualificationCardNumberTsl = "QualificationCardNumber";
        public static readonly string StrFree1Tsl = "StrFree1";
        public static readonly string StrFree2Tsl = "StrFree2";
        public static readonly string StrFree3Tsl = "StrFree3";
        public static readonly string StrFree4Tsl = "StrFree4";
        public static readonly string BirthDayTsl = "BirthDay";
        public static readonly string DateEntryTsl = "DateEntry";
        public static readonly string DateLeaveTsl = "DateLeave";
        public static readonly string DateLastReadingCardTsl = "DateLastReadingCard";
        public static readonly string DateSeniorityTsl = "DateSeniority";
        public static readonly string DateWageClosingTsl = "DateWageClosing";
        public static readonly string InactiveTsl = "Inactive";
        public static readonly string WeekdayTsl = "Weekday";
        public static readonly string AverageAbsenceDayDurationTsl = "AverageAbsenceDayDuration";
        public static readonly string AverageAbsenceHalfDayDurationTsl = "AverageAbsenceHalfDayDuration";
        public static readonly string ID_FE_EnterpriseTsl = "ID_FE_Enterprise";
        public static readonly string ID_FCOG_ContractsGroupsTsl = "ID_FCOG_ContractsGroups";
        public static readonly string ID_F_AgreementBonusesGroupsTsl = "ID_F_AgreementBonusesGroups";
        public static readonly string ID_F_AgreementExpensesGroupsTsl = "ID_F_AgreementExpensesGroups";
        public static readonly string ID_PersonLicenceTsl = "ID_PersonLicence";
        public static readonly string ID_PersonTypeTsl = "ID_PersonType";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string ID_Bank_AccountTsl = "ID_Bank_Account";
        public static readonly string FonctionTsl = "Fonction";
        public static readonly string PersonImgTsl = "PersonImg";
        public static readonly string PersonVignetteTsl = "PersonVignette";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            LastNameTsl,
            NameTsl,
            SerialNumberTsl,
            IdentifierTsl,
            SSNTsl,
            QualificationCardNumberTsl,
            StrFree1Tsl,
            StrFree2Tsl,
            StrFree3Tsl,
            StrFree4Tsl,
            BirthDayTsl,
            DateEntryTsl,
            DateLeaveTsl,
            DateLastReadingCardTsl,
            DateSeniorityTsl,
            DateWageClosingTsl,
            InactiveTsl,
            WeekdayTsl,
            AverageAbsenceDayDurationTsl,
            AverageAbsenceHalfDayDurationTsl,
            ID_FE_EnterpriseTsl,
            ID_FCOG_ContractsGroupsTsl,
            ID_F_AgreementBonusesGroupsTsl,
            ID_F_AgreementExpensesGroupsTsl,
            ID_PersonLicenceTsl,
            ID_PersonTypeTsl,
            AuditTimeStampTsl,
            ID_Bank_AccountTsl,
            FonctionTsl,
            PersonImgTsl,
            PersonVignetteTsl
        };
        #endregion
        #endregion
    }
}
#endregion
