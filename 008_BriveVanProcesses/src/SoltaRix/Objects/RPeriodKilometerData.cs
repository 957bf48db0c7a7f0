using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Kilométrage d'un matériel sur une période (table R_PeriodKilometerData, clé PK_PKD) : kilomètres de début et de fin
    /// </summary>
    public class RPeriodKilometerData : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "R_PeriodKilometerData";
        private const string PrimaryKeyColumn = "PK_PKD";
        public const string PrimaryKeyWithTableName = "R_PeriodKilometerData.PK_PKD";

        public static readonly string ID_MaterialFullStr = RPeriodKilometerData.DatatableName + ".ID_Material";
        public string ID_Material
        {
            get { return _ID_Material; }
            set { _ID_Material = value; }
        }
        string _ID_Material = EmptyValues.STRING;

        public static readonly string MaterialModelFullStr = RPeriodKilometerData.DatatableName + ".MaterialModel";
        public byte MaterialModel
        {
            get { return _MaterialModel; }
            set { _MaterialModel = value; }
        }
        byte _MaterialModel = EmptyValues.BYTE;

        public static readonly string BeginDateFullStr = RPeriodKilometerData.DatatableName + ".BeginDate";
        public DateTime BeginDate
        {
            get { return _BeginDate; }
            set { _BeginDate = value; }
        }
        DateTime _BeginDate = EmptyValues.DATETIME;

        public static readonly string EndDateFullStr = RPeriodKilometerData.DatatableName + ".EndDate";
        public DateTime EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }
        DateTime _EndDate = EmptyValues.DATETIME;

        public static readonly string KilometerStartFullStr = RPeriodKilometerData.DatatableName + ".KilometerStart";
        public int KilometerStart
        {
            get { return _KilometerStart; }
            set { _KilometerStart = value; }
        }
        int _KilometerStart = EmptyValues.INT32;

        public static readonly string KilometerFinishFullStr = RPeriodKilometerData.DatatableName + ".KilometerFinish";
        public int KilometerFinish
        {
            get { return _KilometerFinish; }
            set { _KilometerFinish = value; }
        }
        int _KilometerFinish = EmptyValues.INT32;

        public static readonly string ID_F_EnterpriseFullStr = RPeriodKilometerData.DatatableName + ".ID_F_Enterprise";
        public string ID_F_Enterprise
        {
            get { return _ID_F_Enterprise; }
            set { _ID_F_Enterprise = value; }
        }
        string _ID_F_Enterprise = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = RPeriodKilometerData.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string ID_MaterialTsl = "ID_Material";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string BeginDateTsl = "BeginDate";
        public static readonly string EndDateTsl = "EndDate";
        public static readonly string KilometerStartTsl = "KilometerStart";
        public static readonly string KilometerFinishTsl = "KilometerFinish";
        public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ID_MaterialFullStr,
                                                                    MaterialModelFullStr,
                                                                    BeginDateFullStr,
                                                                    EndDateFullStr,
                                                                    KilometerStartFullStr,
                                                                    KilometerFinishFullStr,
                                                                    ID_F_EnterpriseFullStr,
                                                                    AuditTimeStampFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    ID_MaterialTsl,
                                                                    MaterialModelTsl,
                                                                    BeginDateTsl,
                                                                    EndDateTsl,
                                                                    KilometerStartTsl,
                                                                    KilometerFinishTsl,
                                                                    ID_F_EnterpriseTsl,
                                                                    AuditTimeStampTsl};

        public RPeriodKilometerData():base()
        {
         InitRPeriodKilometerData();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitRPeriodKilometerData()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ID_MaterialTsl,
                                                  MaterialModelTsl,
                                                  BeginDateTsl,
                                                  EndDateTsl,
                                                  KilometerStartTsl,
                                                  KilometerFinishTsl,
                                                  ID_F_EnterpriseTsl,
                                                  AuditTimeStampTsl};
        }

        public new void Dispose()
        {

        }
    }
}
