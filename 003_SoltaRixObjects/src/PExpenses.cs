/*
 * Maps one row of the P_Expenses table onto a typed object for the
 * SL_Business.Objects.FkBusinessObject base. Each of its 21 columns follows one pattern: a static
 * bare column name (the Tsl field), a static table-qualified name (the FullStr field), a private
 * field holding the default, and a plain get/set property with no checks. The constructor runs
 * InitPExpenses, which hands the table name, the primary key column and the list of column names
 * to save to the base class. Two static lists gather every qualified name and every bare name, and
 * the bare-name list starts with the base class's key property name.
 */
using System;
using System.Collections.Generic;
using SL_ToolsSLV.Constants;
using SL_Business;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Binding object of datatable P_Expenses
    /// </summary>    
    [Serializable]
    public class PExpenses : SL_Business.Objects.FkBusinessObject, IDisposable
    {
        /// <summary>
        /// Compile-time constant, so the static FullStr concatenations below can use it wherever
        /// they sit in the file.
        /// </summary>
        public const String DatatableName = "P_Expenses";
        /// <summary>
        /// Private, so callers reach it only through base.PrimaryKey, set in InitPExpenses, and
        /// through the hand-written PrimaryKeyWithTableName.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_CE";
        /// <summary>
        /// Literal kept equal by hand to DatatableName + "." + PrimaryKeyColumn, so renaming either
        /// constant means editing this string too.
        /// </summary>
        public const String PrimaryKeyWithTableName = "P_Expenses.PK_CE";

        /// <summary>
        /// Bare column name. The same field is referenced in _allPropertiesSaving and
        /// AllPropertiesTsl, so renaming the column means changing only this value, not the lists.
        /// </summary>
        public static readonly String DriverNumberTypeTsl = "DriverNumberType";
        /// <summary>
        /// Qualifies the column with the table: "P_Expenses" + "." + "DriverNumberType" gives
        /// "P_Expenses.DriverNumberType", and every FullStr field below is built the same way.
        /// </summary>
        public static readonly String DriverNumberTypeFullStr = DatatableName + "." + DriverNumberTypeTsl;
        /// <summary>
        /// Starts at the literal 0, while Type and NationNumeric start at EmptyValues.BYTE; the two
        /// defaults match only if that constant is 0.
        /// </summary>
        private byte _DriverNumberType = 0;
        public byte DriverNumberType
        {
            get
            {
                return _DriverNumberType;
            }
            set
            {
                _DriverNumberType = value;
            }
        }

        public static readonly String LabelIDTsl = "LabelID";
        public static readonly String LabelIDFullStr = DatatableName + "." + LabelIDTsl;
        /// <summary>
        /// The EmptyValues constants from SL_ToolsSLV are the starting value of an unset column, so
        /// code testing for an unset value must compare with the same constant, not with 0 or null.
        /// </summary>
        private Int16 _LabelID = SL_ToolsSLV.Constants.EmptyValues.INT16;
        public Int16 LabelID
        {
            get
            {
                return _LabelID;
            }
            set
            {
                _LabelID = value;
            }
        }
        
        public static readonly String CustomLabelTsl = "CustomLabel";
        public static readonly String CustomLabelFullStr = DatatableName + "." + CustomLabelTsl;
        /// <summary>
        /// Default is the four-letter text "NULL", a real string rather than a null reference, and
        /// not the EmptyValues.STRING used by the other string columns; a test for an unset label
        /// must compare against this text.
        /// </summary>
        private String _CustomLabel = "NULL";
        public String CustomLabel
        {
            get
            {
                return _CustomLabel;
            }
            set
            {
                _CustomLabel = value;
            }
        }
        
        public static readonly String TypeTsl = "Type";
        public static readonly String TypeFullStr = DatatableName + "." + TypeTsl;
        private byte _Type = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }
        
        public static readonly String CodeTsl = "Code";
        public static readonly String CodeFullStr = DatatableName + "." + CodeTsl;
        private String _Code = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                _Code = value;
            }
        }
        
        public static readonly String EffectDateTsl = "EffectDate";
        public static readonly String EffectDateFullStr = DatatableName + "." + EffectDateTsl;
        private DateTime _EffectDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime EffectDate
        {
            get
            {
                return _EffectDate;
            }
            set
            {
                _EffectDate = value;
            }
        }
        
        public static readonly String TimeBeginTsl = "TimeBegin";
        public static readonly String TimeBeginFullStr = DatatableName + "." + TimeBeginTsl;
        /// <summary>
        /// TimeBegin, TimeEnd and Service are plain Int32 values starting at 0, with no range check
        /// and no ordering between begin and end enforced here.
        /// </summary>
        private Int32 _TimeBegin = 0;
        public Int32 TimeBegin
        {
            get
            {
                return _TimeBegin;
            }
            set
            {
                _TimeBegin = value;
            }
        }
        
        public static readonly String TimeEndTsl = "TimeEnd";
        public static readonly String TimeEndFullStr = DatatableName + "." + TimeEndTsl;
        private Int32 _TimeEnd = 0;
        public Int32 TimeEnd
        {
            get
            {
                return _TimeEnd;
            }
            set
            {
                _TimeEnd = value;
            }
        }
        
        public static readonly String ServiceTsl = "Service";
        public static readonly String ServiceFullStr = DatatableName + "." + ServiceTsl;
        private Int32 _Service = 0;
        public Int32 Service
        {
            get
            {
                return _Service;
            }
            set
            {
                _Service = value;
            }
        }

        public static readonly String NationalAmountTsl = "NationalAmount";
        public static readonly String NationalAmountFullStr = DatatableName + "." + NationalAmountTsl;
        /// <summary>
        /// Both amounts are Double values starting at 0d, and nothing here rounds them or ties one
        /// to the other.
        /// </summary>
        private Double _NationalAmount = 0d;
        public Double NationalAmount
        {
            get
            {
                return _NationalAmount;
            }
            set
            {
                _NationalAmount = value;
            }
        }

        public static readonly String InternationalAmountTsl = "InternationalAmount";
        public static readonly String InternationalAmountFullStr = DatatableName + "." + InternationalAmountTsl;
        private Double _InternationalAmount = 0d;
        public Double InternationalAmount
        {
            get
            {
                return _InternationalAmount;
            }
            set
            {
                _InternationalAmount = value;
            }
        }

        public static readonly String AmplitudeCoversPeriodTsl = "AmplitudeCoversPeriod";
        public static readonly String AmplitudeCoversPeriodFullStr = DatatableName + "." + AmplitudeCoversPeriodTsl;
        private Boolean _AmplitudeCoversPeriod = false;
        public Boolean AmplitudeCoversPeriod
        {
            get
            {
                return _AmplitudeCoversPeriod;
            }
            set
            {
                _AmplitudeCoversPeriod = value;
            }
        }

        public static readonly String ForcingLocalizationTsl = "ForcingLocalization";
        public static readonly String ForcingLocalizationFullStr = DatatableName + "." + ForcingLocalizationTsl;
        private Boolean _ForcingLocalization = false;
        public Boolean ForcingLocalization
        {
            get
            {
                return _ForcingLocalization;
            }
            set
            {
                _ForcingLocalization = value;
            }
        }

        public static readonly String TaxeFreeTsl = "TaxeFree";
        public static readonly String TaxeFreeFullStr = DatatableName + "." + TaxeFreeTsl;
        /// <summary>
        /// Together with CalculAuto and WageSummaryIncluded, this is one of three flags that start
        /// true; the other Boolean columns start false.
        /// </summary>
        private Boolean _TaxeFree = true;
        public Boolean TaxeFree
        {
            get
            {
                return _TaxeFree;
            }
            set
            {
                _TaxeFree = value;
            }
        }

        public static readonly String AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly String AuditTimeStampFullStr = DatatableName + "." + AuditTimeStampTsl;
        private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime AuditTimeStamp
        {
            get
            {
                return _AuditTimeStamp;
            }
            set
            {
                _AuditTimeStamp = value;
            }
        }

        public static readonly String NationNumericTsl = "NationNumeric";
        public static readonly String NationNumericFullStr = DatatableName + "." + NationNumericTsl;
        private Byte _NationNumeric = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public Byte NationNumeric
        {
            get
            {
                return _NationNumeric;
            }
            set
            {
                _NationNumeric = value;
            }
        }

        public static readonly String CalculAutoTsl = "CalculAuto";
        public static readonly String CalculAutoFullStr = DatatableName + "." + CalculAutoTsl;
        private Boolean _CalculAuto = true;
        public Boolean CalculAuto
        {
            get
            {
                return _CalculAuto;
            }
            set
            {
                _CalculAuto = value;
            }
        }

        public static readonly String ID_F_AgreementExpensesGroupsTsl = "ID_F_AgreementExpensesGroups";
        public static readonly String ID_F_AgreementExpensesGroupsFullStr = DatatableName + "." + ID_F_AgreementExpensesGroupsTsl;
        /// <summary>
        /// Holds the linked record's key as a string, defaulting to EmptyValues.STRING; nothing
        /// here checks that the key exists.
        /// </summary>
        private String _ID_F_AgreementExpensesGroups = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public String ID_F_AgreementExpensesGroups
        {
            get
            {
                return _ID_F_AgreementExpensesGroups;
            }
            set
            {
                _ID_F_AgreementExpensesGroups = value;
            }
        }

        public static readonly String CustomLabelShortNationalTsl = "CustomLabelShortNational";
        public static readonly String CustomLabelShortNationalFullStr = DatatableName + "." + CustomLabelShortNationalTsl;
        private String _CustomLabelShortNational = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public String CustomLabelShortNational
        {
            get
            {
                return _CustomLabelShortNational;
            }
            set
            {
                _CustomLabelShortNational = value;
            }
        }

        public static readonly String CustomLabelShortInternationalTsl = "CustomLabelShortInternational";
        public static readonly String CustomLabelShortInternationalFullStr = DatatableName + "." + CustomLabelShortInternationalTsl;
        private String _CustomLabelShortInternational = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public String CustomLabelShortInternational
        {
            get
            {
                return _CustomLabelShortInternational;
            }
            set
            {
                _CustomLabelShortInternational = value;
            }
        }

        public static readonly String WageSummaryIncludedTsl = "WageSummaryIncluded";
        public static readonly String WageSummaryIncludedFullStr = DatatableName + "." + WageSummaryIncludedTsl;
        private Boolean _WageSummaryIncluded = true;
        public Boolean WageSummaryIncluded
        {
            get
            {
                return _WageSummaryIncluded;
            }
            set
            {
                _WageSummaryIncluded = value;
            }
        }

        /// <summary>
        /// The constructor does nothing but call InitPExpenses, so the table name, primary key and
        /// save list are set before any caller sees the instance.
        /// </summary>
        public PExpenses()
        {
            InitPExpenses();
        }

        /// <summary>
        /// Public and repeatable: calling it again sets the base table and key once more and
        /// replaces the save list with a new one, but leaves every property value as it stands.
        /// </summary>
        public void InitPExpenses()
        {
            base.TableName = DatatableName;
            base.PrimaryKey = PrimaryKeyColumn;
            // Bare names of the 21 data columns, without the primary key, in declaration order. A
            // new column needs its Tsl name here as well as in the two static lists below, since
            // none of the lists is built from the fields automatically.
            this._allPropertiesSaving = new List<string>()
            {
                DriverNumberTypeTsl,
                LabelIDTsl,
                CustomLabelTsl,
                TypeTsl,
                CodeTsl,
                EffectDateTsl,
                TimeBeginTsl,
                TimeEndTsl,
                ServiceTsl,
                NationalAmountTsl,
                InternationalAmountTsl,
                AmplitudeCoversPeriodTsl,
                ForcingLocalizationTsl,
                TaxeFreeTsl,
                AuditTimeStampTsl,
                NationNumericTsl,
                CalculAutoTsl,
                ID_F_AgreementExpensesGroupsTsl,
                CustomLabelShortNationalTsl,
                CustomLabelShortInternationalTsl,
                WageSummaryIncludedTsl
            };
        }

        /// <summary>
        /// Empty, because the object holds only values and strings; Dispose releases nothing and
        /// only satisfies IDisposable.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Static fields initialise in text order, so this list must stay below the FullStr fields
        /// it reads; moved above them, it would hold nulls. The reference is readonly but the List
        /// is not, so an Add or Remove here changes it for every caller.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            DriverNumberTypeFullStr,
            LabelIDFullStr,
            CustomLabelFullStr,
            TypeFullStr,
            CodeFullStr,
            EffectDateFullStr,
            TimeBeginFullStr,
            TimeEndFullStr,
            ServiceFullStr,
            NationalAmountFullStr,
            InternationalAmountFullStr,
            AmplitudeCoversPeriodFullStr,
            ForcingLocalizationFullStr,
            TaxeFreeFullStr,
            AuditTimeStampFullStr,
            NationNumericFullStr,
            CalculAutoFullStr,
            ID_F_AgreementExpensesGroupsFullStr,
            CustomLabelShortNationalFullStr,
            CustomLabelShortInternationalFullStr,
            WageSummaryIncludedFullStr        };

        /// <summary>
        /// Unlike AllPropertiesFullStr, this list begins with the base class's PkIdPropertyName,
        /// giving 22 entries against 21, so code pairing the two lists by index must allow for that
        /// one-place shift.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
            DriverNumberTypeTsl,
            LabelIDTsl,
            CustomLabelTsl,
            TypeTsl,
            CodeTsl,
            EffectDateTsl,
            TimeBeginTsl,
            TimeEndTsl,
            ServiceTsl,
            NationalAmountTsl,
            InternationalAmountTsl,
            AmplitudeCoversPeriodTsl,
            ForcingLocalizationTsl,
            TaxeFreeTsl,
            AuditTimeStampTsl,
            NationNumericTsl,
            CalculAutoTsl,
            ID_F_AgreementExpensesGroupsTsl,
            CustomLabelShortNationalTsl,
            CustomLabelShortInternationalTsl,
            WageSummaryIncludedTsl        };
    }
}
