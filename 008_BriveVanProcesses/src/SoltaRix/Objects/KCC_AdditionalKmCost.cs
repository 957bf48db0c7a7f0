using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Coût kilométrique : coût des kilomètres supplémentaires d'un matériel pour un mois (table R_KCC_AdditionalKmCost, clé PK_RKCC_AKC)
    /// </summary>
    public class KCC_AdditionalKmCost : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "R_KCC_AdditionalKmCost";
        private const string PrimaryKeyColumn = "PK_RKCC_AKC";
        public const string PrimaryKeyWithTableName = "R_KCC_AdditionalKmCost.PK_RKCC_AKC";

        public static readonly string DtRefMonthFullStr = KCC_AdditionalKmCost.DatatableName + ".DtRefMonth";
        public DateTime DtRefMonth
        {
            get { return _DtRefMonth; }
            set { _DtRefMonth = value; }
        }
        DateTime _DtRefMonth = EmptyValues.DATETIME;

        public static readonly string ID_MaterialFullStr = KCC_AdditionalKmCost.DatatableName + ".ID_Material";
        public string ID_Material
        {
            get { return _ID_Material; }
            set { _ID_Material = value; }
        }
        string _ID_Material = EmptyValues.STRING;

        public static readonly string MaterialModelFullStr = KCC_AdditionalKmCost.DatatableName + ".MaterialModel";
        public byte MaterialModel
        {
            get { return _MaterialModel; }
            set { _MaterialModel = value; }
        }
        byte _MaterialModel = EmptyValues.BYTE;

        public static readonly string AuditTimeStampFullStr = KCC_AdditionalKmCost.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string IsManualRecordFullStr = KCC_AdditionalKmCost.DatatableName + ".IsManualRecord";
        public bool IsManualRecord
        {
            get { return _IsManualRecord; }
            set { _IsManualRecord = value; }
        }
        bool _IsManualRecord = false;

        public static readonly string MoveRecordToNextFullStr = KCC_AdditionalKmCost.DatatableName + ".MoveRecordToNext";
        public bool MoveRecordToNext
        {
            get { return _MoveRecordToNext; }
            set { _MoveRecordToNext = value; }
        }
        bool _MoveRecordToNext = false;

        public static readonly string ID_ParentFullStr = KCC_AdditionalKmCost.DatatableName + ".ID_Parent";
        public string ID_Parent
        {
            get { return _ID_Parent; }
            set { _ID_Parent = value; }
        }
        string _ID_Parent = EmptyValues.STRING;

        public static readonly string DtRefMonthTsl = "DtRefMonth";
        public static readonly string ID_MaterialTsl = "ID_Material";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string IsManualRecordTsl = "IsManualRecord";
        public static readonly string MoveRecordToNextTsl = "MoveRecordToNext";
        public static readonly string ID_ParentTsl = "ID_Parent";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){DtRefMonthFullStr,
                                                                    ID_MaterialFullStr,
                                                                    MaterialModelFullStr,
                                                                    AuditTimeStampFullStr,
                                                                    IsManualRecordFullStr,
                                                                    MoveRecordToNextFullStr,
                                                                    ID_ParentFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    DtRefMonthTsl,
                                                                    ID_MaterialTsl,
                                                                    MaterialModelTsl,
                                                                    AuditTimeStampTsl,
                                                                    IsManualRecordTsl,
                                                                    MoveRecordToNextTsl,
                                                                    ID_ParentTsl};

        public KCC_AdditionalKmCost():base()
        {
         InitKCC_AdditionalKmCost();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitKCC_AdditionalKmCost()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){DtRefMonthTsl,
                                                  ID_MaterialTsl,
                                                  MaterialModelTsl,
                                                  AuditTimeStampTsl,
                                                  IsManualRecordTsl,
                                                  MoveRecordToNextTsl,
                                                  ID_ParentTsl};
        }

        public new void Dispose()
        {

        }
    }
}
