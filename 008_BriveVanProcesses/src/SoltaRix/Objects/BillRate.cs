using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Data record for one billing rate of a billing profile, mapped to the F_BillRate table;
    /// ID_F_BillProfile names the profile it belongs to.
    /// </summary>
    public class BillRate : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_BillRate";
        private const string PrimaryKeyColumn = "PK_FBR";
        public const string PrimaryKeyWithTableName = "F_BillRate.PK_FBR";

        public static readonly string ID_F_BillProfileFullStr = BillRate.DatatableName + ".ID_F_BillProfile";
        public string ID_F_BillProfile
        {
            get { return _ID_F_BillProfile;}
            set { _ID_F_BillProfile = value;}
        }
        string _ID_F_BillProfile = EmptyValues.STRING;

        public static readonly string ID_ThirdFullStr = BillRate.DatatableName + ".ID_Third";
        public string ID_Third
        {
            get { return _ID_Third;}
            set { _ID_Third = value;}
        }
        string _ID_Third = EmptyValues.STRING;

        public static readonly string RateNatureFullStr = BillRate.DatatableName + ".RateNature";
        public string RateNature
        {
            get { return _RateNature;}
            set { _RateNature = value;}
        }
        string _RateNature = EmptyValues.STRING;

        public static readonly string RateNameFullStr = BillRate.DatatableName + ".RateName";
        public string RateName
        {
            get { return _RateName;}
            set { _RateName = value;}
        }
        string _RateName = EmptyValues.STRING;

        public static readonly string ValidationDateBeginFullStr = BillRate.DatatableName + ".ValidationDateBegin";
        public DateTime ValidationDateBegin
        {
            get { return _ValidationDateBegin;}
            set { _ValidationDateBegin = value;}
        }
        DateTime _ValidationDateBegin = EmptyValues.DATETIME;

        public static readonly string ValidationDateEndFullStr = BillRate.DatatableName + ".ValidationDateEnd";
        public DateTime ValidationDateEnd
        {
            get { return _ValidationDateEnd;}
            set { _ValidationDateEnd = value;}
        }
        DateTime _ValidationDateEnd = EmptyValues.DATETIME;

        public static readonly string RateTypeFullStr = BillRate.DatatableName + ".RateType";
        public byte RateType
        {
            get { return _RateType;}
            set { _RateType = value;}
        }
        byte _RateType = EmptyValues.BYTE;

        public static readonly string RateUnitFullStr = BillRate.DatatableName + ".RateUnit";
        public byte RateUnit
        {
            get { return _RateUnit;}
            set { _RateUnit = value;}
        }
        byte _RateUnit = EmptyValues.BYTE;

        public static readonly string RateCurrencyFullStr = BillRate.DatatableName + ".RateCurrency";
        public byte RateCurrency
        {
            get { return _RateCurrency;}
            set { _RateCurrency = value;}
        }
        byte _RateCurrency = EmptyValues.BYTE;

        public static readonly string RatePrecisionFullStr = BillRate.DatatableName + ".RatePrecision";
        public byte RatePrecision
        {
            get { return _RatePrecision;}
            set { _RatePrecision = value;}
        }
        byte _RatePrecision = EmptyValues.BYTE;

        public static readonly string CurrencyFullStr = BillRate.DatatableName + ".Currency";
        public byte Currency
        {
            get { return _Currency;}
            set { _Currency = value;}
        }
        byte _Currency = EmptyValues.BYTE;

        public static readonly string RateUnitValueFullStr = BillRate.DatatableName + ".RateUnitValue";
        public string RateUnitValue
        {
            get { return _RateUnitValue;}
            set { _RateUnitValue = value;}
        }
        string _RateUnitValue = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = BillRate.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp;}
            set { _AuditTimeStamp = value;}
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ID_F_BillProfileFullStr,
                                                                                   ID_ThirdFullStr,
                                                                                   RateNatureFullStr,
                                                                                   RateNameFullStr,
                                                                                   ValidationDateBeginFullStr,
                                                                                   ValidationDateEndFullStr,
                                                                                   RateTypeFullStr,
                                                                                   RateUnitFullStr,
                                                                                   RateCurrencyFullStr,
                                                                                   RatePrecisionFullStr,
                                                                                   CurrencyFullStr,
                                                                                   RateUnitValueFullStr,
                                                                                   AuditTimeStampFullStr};

        public static readonly string ID_F_BillProfileTsl = "ID_F_BillProfile";
        public static readonly string ID_ThirdTsl = "ID_Third";
        public static readonly string RateNatureTsl = "RateNature";
        public static readonly string RateNameTsl = "RateName";
        public static readonly string ValidationDateBeginTsl = "ValidationDateBegin";
        public static readonly string ValidationDateEndTsl = "ValidationDateEnd";
        public static readonly string RateTypeTsl = "RateType";
        public static readonly string RateUnitTsl = "RateUnit";
        public static readonly string RateCurrencyTsl = "RateCurrency";
        public static readonly string RatePrecisionTsl = "RatePrecision";
        public static readonly string CurrencyTsl = "Currency";
        public static readonly string RateUnitValueTsl = "RateUnitValue";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   ID_F_BillProfileTsl,
                                                                                   ID_ThirdTsl,
                                                                                   RateNatureTsl,
                                                                                   RateNameTsl,
                                                                                   ValidationDateBeginTsl,
                                                                                   ValidationDateEndTsl,
                                                                                   RateTypeTsl,
                                                                                   RateUnitTsl,
                                                                                   RateCurrencyTsl,
                                                                                   RatePrecisionTsl,
                                                                                   CurrencyTsl,
                                                                                   RateUnitValueTsl,
                                                                                   AuditTimeStampTsl};

        public BillRate():base()
        {
         InitBillRate();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitBillRate()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ID_F_BillProfileTsl,
                                                   ID_ThirdTsl,
                                                   RateNatureTsl,
                                                   RateNameTsl,
                                                   ValidationDateBeginTsl,
                                                   ValidationDateEndTsl,
                                                   RateTypeTsl,
                                                   RateUnitTsl,
                                                   RateCurrencyTsl,
                                                   RatePrecisionTsl,
                                                   CurrencyTsl,
                                                   RateUnitValueTsl,
                                                   AuditTimeStampTsl};
        }

        public void Dispose()
        {

        }
    }
}
