using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Data record for one tire, mapped to the F_Tire table: its article, brand, size, profile and
    /// origin, the material and axle it is mounted on, its wear and the store that holds it.
    /// </summary>
    public class Tire : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_Tire";
        private const string PrimaryKeyColumn = "PK_FTI";
        public const string PrimaryKeyWithTableName = "F_Tire.PK_FTI";

        public static readonly string DescriptionFullStr = Tire.DatatableName + ".Description";
        public string Description
        {
            get { return _Description;}
            set { _Description = value;}
        }
        string _Description = EmptyValues.STRING;

        public static readonly string RecommendedSpeedFullStr = Tire.DatatableName + ".RecommendedSpeed";
        public int RecommendedSpeed
        {
            get { return _RecommendedSpeed;}
            set { _RecommendedSpeed = value;}
        }
        int _RecommendedSpeed = EmptyValues.INT32;

        public static readonly string ID_FamilyFullStr = Tire.DatatableName + ".ID_Family";
        public string ID_Family
        {
            get { return _ID_Family;}
            set { _ID_Family = value;}
        }
        string _ID_Family = EmptyValues.STRING;

        public static readonly string ID_SubFamilyFullStr = Tire.DatatableName + ".ID_SubFamily";
        public string ID_SubFamily
        {
            get { return _ID_SubFamily;}
            set { _ID_SubFamily = value;}
        }
        string _ID_SubFamily = EmptyValues.STRING;

        public static readonly string ID_UnitFullStr = Tire.DatatableName + ".ID_Unit";
        public string ID_Unit
        {
            get { return _ID_Unit;}
            set { _ID_Unit = value;}
        }
        string _ID_Unit = EmptyValues.STRING;

        public static readonly string ID_F_ArticleFullStr = Tire.DatatableName + ".ID_F_Article";
        public string ID_F_Article
        {
            get { return _ID_F_Article;}
            set { _ID_F_Article = value;}
        }
        string _ID_F_Article = EmptyValues.STRING;

        public static readonly string ID_P_TireBrandFullStr = Tire.DatatableName + ".ID_P_TireBrand";
        public string ID_P_TireBrand
        {
            get { return _ID_P_TireBrand;}
            set { _ID_P_TireBrand = value;}
        }
        string _ID_P_TireBrand = EmptyValues.STRING;

        public static readonly string ID_P_TireSizeFullStr = Tire.DatatableName + ".ID_P_TireSize";
        public string ID_P_TireSize
        {
            get { return _ID_P_TireSize;}
            set { _ID_P_TireSize = value;}
        }
        string _ID_P_TireSize = EmptyValues.STRING;

        public static readonly string ID_P_TireProfileFullStr = Tire.DatatableName + ".ID_P_TireProfile";
        public string ID_P_TireProfile
        {
            get { return _ID_P_TireProfile;}
            set { _ID_P_TireProfile = value;}
        }
        string _ID_P_TireProfile = EmptyValues.STRING;

        public static readonly string WearRateFullStr = Tire.DatatableName + ".WearRate";
        public double WearRate
        {
            get { return _WearRate;}
            set { _WearRate = value;}
        }
        double _WearRate = EmptyValues.DOUBLE;

        public static readonly string AxleNumberFullStr = Tire.DatatableName + ".AxleNumber";
        public byte AxleNumber
        {
            get { return _AxleNumber;}
            set { _AxleNumber = value;}
        }
        byte _AxleNumber = EmptyValues.BYTE;

        public static readonly string ID_P_TireAxlePositionFullStr = Tire.DatatableName + ".ID_P_TireAxlePosition";
        public string ID_P_TireAxlePosition
        {
            get { return _ID_P_TireAxlePosition;}
            set { _ID_P_TireAxlePosition = value;}
        }
        string _ID_P_TireAxlePosition = EmptyValues.STRING;

        public static readonly string ID_P_TireOrigineFullStr = Tire.DatatableName + ".ID_P_TireOrigine";
        public string ID_P_TireOrigine
        {
            get { return _ID_P_TireOrigine;}
            set { _ID_P_TireOrigine = value;}
        }
        string _ID_P_TireOrigine = EmptyValues.STRING;

        public static readonly string ID_MaterialFullStr = Tire.DatatableName + ".ID_Material";
        public string ID_Material
        {
            get { return _ID_Material;}
            set { _ID_Material = value;}
        }
        string _ID_Material = EmptyValues.STRING;

        public static readonly string MaterialModelFullStr = Tire.DatatableName + ".MaterialModel";
        public byte MaterialModel
        {
            get { return _MaterialModel;}
            set { _MaterialModel = value;}
        }
        byte _MaterialModel = EmptyValues.BYTE;

        public static readonly string InflationFullStr = Tire.DatatableName + ".Inflation";
        public byte Inflation
        {
            get { return _Inflation;}
            set { _Inflation = value;}
        }
        byte _Inflation = EmptyValues.BYTE;

        public static readonly string AssemblyDateFullStr = Tire.DatatableName + ".AssemblyDate";
        public DateTime AssemblyDate
        {
            get { return _AssemblyDate;}
            set { _AssemblyDate = value;}
        }
        DateTime _AssemblyDate = EmptyValues.DATETIME;

        public static readonly string AssemblyKmFullStr = Tire.DatatableName + ".AssemblyKm";
        public int AssemblyKm
        {
            get { return _AssemblyKm;}
            set { _AssemblyKm = value;}
        }
        int _AssemblyKm = EmptyValues.INT32;

        public static readonly string NumberFullStr = Tire.DatatableName + ".Number";
        public string Number
        {
            get { return _Number;}
            set { _Number = value;}
        }
        string _Number = EmptyValues.STRING;

        public static readonly string DisponibilityFullStr = Tire.DatatableName + ".Disponibility";
        public byte Disponibility
        {
            get { return _Disponibility;}
            set { _Disponibility = value;}
        }
        byte _Disponibility = EmptyValues.BYTE;

        public static readonly string WearRateDateFullStr = Tire.DatatableName + ".WearRateDate";
        public DateTime WearRateDate
        {
            get { return _WearRateDate;}
            set { _WearRateDate = value;}
        }
        DateTime _WearRateDate = EmptyValues.DATETIME;

        public static readonly string OrigineTraveledKmFullStr = Tire.DatatableName + ".OrigineTraveledKm";
        public int OrigineTraveledKm
        {
            get { return _OrigineTraveledKm;}
            set { _OrigineTraveledKm = value;}
        }
        int _OrigineTraveledKm = EmptyValues.INT32;

        public static readonly string ID_F_StoreFullStr = Tire.DatatableName + ".ID_F_Store";
        public string ID_F_Store
        {
            get { return _ID_F_Store;}
            set { _ID_F_Store = value;}
        }
        string _ID_F_Store = EmptyValues.STRING;

        public static readonly string ID_F_StoreParentFullStr = Tire.DatatableName + ".ID_F_StoreParent";
        public string ID_F_StoreParent
        {
            get { return _ID_F_StoreParent;}
            set { _ID_F_StoreParent = value;}
        }
        string _ID_F_StoreParent = EmptyValues.STRING;

        public static readonly string DisassemblyDateFullStr = Tire.DatatableName + ".DisassemblyDate";
        public DateTime DisassemblyDate
        {
            get { return _DisassemblyDate;}
            set { _DisassemblyDate = value;}
        }
        DateTime _DisassemblyDate = EmptyValues.DATETIME;

        public static readonly string DisassemblyKmFullStr = Tire.DatatableName + ".DisassemblyKm";
        public int DisassemblyKm
        {
            get { return _DisassemblyKm;}
            set { _DisassemblyKm = value;}
        }
        int _DisassemblyKm = EmptyValues.INT32;

        public static readonly string AuditTimeStampFullStr = Tire.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp;}
            set { _AuditTimeStamp = value;}
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){DescriptionFullStr,
                                                                                   RecommendedSpeedFullStr,
                                                                                   ID_FamilyFullStr,
                                                                                   ID_SubFamilyFullStr,
                                                                                   ID_UnitFullStr,
                                                                                   ID_F_ArticleFullStr,
                                                                                   ID_P_TireBrandFullStr,
                                                                                   ID_P_TireSizeFullStr,
                                                                                   ID_P_TireProfileFullStr,
                                                                                   WearRateFullStr,
                                                                                   AxleNumberFullStr,
                                                                                   ID_P_TireAxlePositionFullStr,
                                                                                   ID_P_TireOrigineFullStr,
                                                                                   ID_MaterialFullStr,
                                                                                   MaterialModelFullStr,
                                                                                   InflationFullStr,
                                                                                   AssemblyDateFullStr,
                                                                                   AssemblyKmFullStr,
                                                                                   NumberFullStr,
                                                                                   DisponibilityFullStr,
                                                                                   WearRateDateFullStr,
                                                                                   OrigineTraveledKmFullStr,
                                                                                   ID_F_StoreFullStr,
                                                                                   ID_F_StoreParentFullStr,
                                                                                   DisassemblyDateFullStr,
                                                                                   DisassemblyKmFullStr,
                                                                                   AuditTimeStampFullStr};

        public static readonly string DescriptionTsl = "Description";
        public static readonly string RecommendedSpeedTsl = "RecommendedSpeed";
        public static readonly string ID_FamilyTsl = "ID_Family";
        public static readonly string ID_SubFamilyTsl = "ID_SubFamily";
        public static readonly string ID_UnitTsl = "ID_Unit";
        public static readonly string ID_F_ArticleTsl = "ID_F_Article";
        public static readonly string ID_P_TireBrandTsl = "ID_P_TireBrand";
        public static readonly string ID_P_TireSizeTsl = "ID_P_TireSize";
        public static readonly string ID_P_TireProfileTsl = "ID_P_TireProfile";
        public static readonly string WearRateTsl = "WearRate";
        public static readonly string AxleNumberTsl = "AxleNumber";
        public static readonly string ID_P_TireAxlePositionTsl = "ID_P_TireAxlePosition";
        public static readonly string ID_P_TireOrigineTsl = "ID_P_TireOrigine";
        public static readonly string ID_MaterialTsl = "ID_Material";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string InflationTsl = "Inflation";
        public static readonly string AssemblyDateTsl = "AssemblyDate";
        public static readonly string AssemblyKmTsl = "AssemblyKm";
        public static readonly string NumberTsl = "Number";
        public static readonly string DisponibilityTsl = "Disponibility";
        public static readonly string WearRateDateTsl = "WearRateDate";
        public static readonly string OrigineTraveledKmTsl = "OrigineTraveledKm";
        public static readonly string ID_F_StoreTsl = "ID_F_Store";
        public static readonly string ID_F_StoreParentTsl = "ID_F_StoreParent";
        public static readonly string DisassemblyDateTsl = "DisassemblyDate";
        public static readonly string DisassemblyKmTsl = "DisassemblyKm";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   DescriptionTsl,
                                                                                   RecommendedSpeedTsl,
                                                                                   ID_FamilyTsl,
                                                                                   ID_SubFamilyTsl,
                                                                                   ID_UnitTsl,
                                                                                   ID_F_ArticleTsl,
                                                                                   ID_P_TireBrandTsl,
                                                                                   ID_P_TireSizeTsl,
                                                                                   ID_P_TireProfileTsl,
                                                                                   WearRateTsl,
                                                                                   AxleNumberTsl,
                                                                                   ID_P_TireAxlePositionTsl,
                                                                                   ID_P_TireOrigineTsl,
                                                                                   ID_MaterialTsl,
                                                                                   MaterialModelTsl,
                                                                                   InflationTsl,
                                                                                   AssemblyDateTsl,
                                                                                   AssemblyKmTsl,
                                                                                   NumberTsl,
                                                                                   DisponibilityTsl,
                                                                                   WearRateDateTsl,
                                                                                   OrigineTraveledKmTsl,
                                                                                   ID_F_StoreTsl,
                                                                                   ID_F_StoreParentTsl,
                                                                                   DisassemblyDateTsl,
                                                                                   DisassemblyKmTsl,
                                                                                   AuditTimeStampTsl};

        public Tire():base()
        {
         InitTire();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitTire()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){DescriptionTsl,
                                                   RecommendedSpeedTsl,
                                                   ID_FamilyTsl,
                                                   ID_SubFamilyTsl,
                                                   ID_UnitTsl,
                                                   ID_F_ArticleTsl,
                                                   ID_P_TireBrandTsl,
                                                   ID_P_TireSizeTsl,
                                                   ID_P_TireProfileTsl,
                                                   WearRateTsl,
                                                   AxleNumberTsl,
                                                   ID_P_TireAxlePositionTsl,
                                                   ID_P_TireOrigineTsl,
                                                   ID_MaterialTsl,
                                                   MaterialModelTsl,
                                                   InflationTsl,
                                                   AssemblyDateTsl,
                                                   AssemblyKmTsl,
                                                   NumberTsl,
                                                   DisponibilityTsl,
                                                   WearRateDateTsl,
                                                   OrigineTraveledKmTsl,
                                                   ID_F_StoreTsl,
                                                   ID_F_StoreParentTsl,
                                                   DisassemblyDateTsl,
                                                   DisassemblyKmTsl,
                                                   AuditTimeStampTsl};
        }

        public void Dispose()
        {

        }
    }
}
