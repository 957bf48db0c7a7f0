using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Autre dépense d'un matériel ou d'un conducteur (table R_OtherExpenses, clé PK_ROE) sur une période d'effet
    /// </summary>
    public class OtherExpense : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "R_OtherExpenses";
        private const string PrimaryKeyColumn = "PK_ROE";
        public const string PrimaryKeyWithTableName = "R_OtherExpenses.PK_ROE";

        public static readonly string ID_HardwareFullStr = OtherExpense.DatatableName + ".ID_Hardware";
        public string ID_Hardware
        {
            get { return _ID_Hardware; }
            set { _ID_Hardware = value; }
        }
        string _ID_Hardware = EmptyValues.STRING;

        public static readonly string ID_DriverFullStr = OtherExpense.DatatableName + ".ID_Driver";
        public string ID_Driver
        {
            get { return _ID_Driver; }
            set { _ID_Driver = value; }
        }
        string _ID_Driver = EmptyValues.STRING;

        public static readonly string EffectivePeriodBeginFullStr = OtherExpense.DatatableName + ".EffectivePeriodBegin";
        public DateTime EffectivePeriodBegin
        {
            get { return _EffectivePeriodBegin; }
            set { _EffectivePeriodBegin = value; }
        }
        DateTime _EffectivePeriodBegin = EmptyValues.DATETIME;

        public static readonly string EffectivePeriodEndFullStr = OtherExpense.DatatableName + ".EffectivePeriodEnd";
        public DateTime EffectivePeriodEnd
        {
            get { return _EffectivePeriodEnd; }
            set { _EffectivePeriodEnd = value; }
        }
        DateTime _EffectivePeriodEnd = EmptyValues.DATETIME;

        public static readonly string ID_F_EnterpriseFullStr = OtherExpense.DatatableName + ".ID_F_Enterprise";
        public string ID_F_Enterprise
        {
            get { return _ID_F_Enterprise; }
            set { _ID_F_Enterprise = value; }
        }
        string _ID_F_Enterprise = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = OtherExpense.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string ReferenceFullStr = OtherExpense.DatatableName + ".Reference";
        public string Reference
        {
            get { return _Reference; }
            set { _Reference = value; }
        }
        string _Reference = EmptyValues.STRING;

        public static readonly string ID_HardwareTsl = "ID_Hardware";
        public static readonly string ID_DriverTsl = "ID_Driver";
        public static readonly string EffectivePeriodBeginTsl = "EffectivePeriodBegin";
        public static readonly string EffectivePeriodEndTsl = "EffectivePeriodEnd";
        public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string ReferenceTsl = "Reference";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ID_HardwareFullStr,
                                                                    ID_DriverFullStr,
                                                                    EffectivePeriodBeginFullStr,
                                                                    EffectivePeriodEndFullStr,
                                                                    ID_F_EnterpriseFullStr,
                                                                    AuditTimeStampFullStr,
                                                                    ReferenceFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    ID_HardwareTsl,
                                                                    ID_DriverTsl,
                                                                    EffectivePeriodBeginTsl,
                                                                    EffectivePeriodEndTsl,
                                                                    ID_F_EnterpriseTsl,
                                                                    AuditTimeStampTsl,
                                                                    ReferenceTsl};

        public OtherExpense():base()
        {
         InitOtherExpense();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitOtherExpense()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ID_HardwareTsl,
                                                  ID_DriverTsl,
                                                  EffectivePeriodBeginTsl,
                                                  EffectivePeriodEndTsl,
                                                  ID_F_EnterpriseTsl,
                                                  AuditTimeStampTsl,
                                                  ReferenceTsl};
        }

        public new void Dispose()
        {

        }
    }
}
