using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Ligne d'un ordre de réparation (table F_RepairOrderLine, clé PK_ROL) : travail, article, coûts et TVA
    /// </summary>
    public class RepairOrderLine : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_RepairOrderLine";
        private const string PrimaryKeyColumn = "PK_ROL";
        public const string PrimaryKeyWithTableName = "F_RepairOrderLine.PK_ROL";

        public static readonly string LabelFullStr = RepairOrderLine.DatatableName + ".Label";
        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }
        string _Label = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = RepairOrderLine.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string RepairOrderLineCodeFullStr = RepairOrderLine.DatatableName + ".RepairOrderLineCode";
        public string RepairOrderLineCode
        {
            get { return _RepairOrderLineCode; }
            set { _RepairOrderLineCode = value; }
        }
        string _RepairOrderLineCode = EmptyValues.STRING;

        public static readonly string WorkDurationFullStr = RepairOrderLine.DatatableName + ".WorkDuration";
        public double WorkDuration
        {
            get { return _WorkDuration; }
            set { _WorkDuration = value; }
        }
        double _WorkDuration = EmptyValues.DOUBLE;

        public static readonly string HourCostFullStr = RepairOrderLine.DatatableName + ".HourCost";
        public double HourCost
        {
            get { return _HourCost; }
            set { _HourCost = value; }
        }
        double _HourCost = EmptyValues.DOUBLE;

        public static readonly string ID_ArticleFullStr = RepairOrderLine.DatatableName + ".ID_Article";
        public string ID_Article
        {
            get { return _ID_Article; }
            set { _ID_Article = value; }
        }
        string _ID_Article = EmptyValues.STRING;

        public static readonly string ID_RepairOrderFullStr = RepairOrderLine.DatatableName + ".ID_RepairOrder";
        public string ID_RepairOrder
        {
            get { return _ID_RepairOrder; }
            set { _ID_RepairOrder = value; }
        }
        string _ID_RepairOrder = EmptyValues.STRING;

        public static readonly string ArticleForcingPriceFullStr = RepairOrderLine.DatatableName + ".ArticleForcingPrice";
        public double ArticleForcingPrice
        {
            get { return _ArticleForcingPrice; }
            set { _ArticleForcingPrice = value; }
        }
        double _ArticleForcingPrice = EmptyValues.DOUBLE;

        public static readonly string ArticleCountFullStr = RepairOrderLine.DatatableName + ".ArticleCount";
        public double ArticleCount
        {
            get { return _ArticleCount; }
            set { _ArticleCount = value; }
        }
        double _ArticleCount = EmptyValues.DOUBLE;

        public static readonly string RealCostFullStr = RepairOrderLine.DatatableName + ".RealCost";
        public double RealCost
        {
            get { return _RealCost; }
            set { _RealCost = value; }
        }
        double _RealCost = EmptyValues.DOUBLE;

        public static readonly string IsCheckedFullStr = RepairOrderLine.DatatableName + ".IsChecked";
        public bool IsChecked
        {
            get { return _IsChecked; }
            set { _IsChecked = value; }
        }
        bool _IsChecked = false;

        public static readonly string DisplayOrderFullStr = RepairOrderLine.DatatableName + ".DisplayOrder";
        public int DisplayOrder
        {
            get { return _DisplayOrder; }
            set { _DisplayOrder = value; }
        }
        int _DisplayOrder = EmptyValues.INT32;

        public static readonly string ExpectedCostFullStr = RepairOrderLine.DatatableName + ".ExpectedCost";
        public double ExpectedCost
        {
            get { return _ExpectedCost; }
            set { _ExpectedCost = value; }
        }
        double _ExpectedCost = EmptyValues.DOUBLE;

        public static readonly string FixedCostFullStr = RepairOrderLine.DatatableName + ".FixedCost";
        public double FixedCost
        {
            get { return _FixedCost; }
            set { _FixedCost = value; }
        }
        double _FixedCost = EmptyValues.DOUBLE;

        public static readonly string AccountingCodeFullStr = RepairOrderLine.DatatableName + ".AccountingCode";
        public int AccountingCode
        {
            get { return _AccountingCode; }
            set { _AccountingCode = value; }
        }
        int _AccountingCode = EmptyValues.INT32;

        public static readonly string ID_PVATFullStr = RepairOrderLine.DatatableName + ".ID_PVAT";
        public string ID_PVAT
        {
            get { return _ID_PVAT; }
            set { _ID_PVAT = value; }
        }
        string _ID_PVAT = EmptyValues.STRING;

        public static readonly string VATRateFullStr = RepairOrderLine.DatatableName + ".VATRate";
        public double VATRate
        {
            get { return _VATRate; }
            set { _VATRate = value; }
        }
        double _VATRate = EmptyValues.DOUBLE;

        public static readonly string RealCostTTCFullStr = RepairOrderLine.DatatableName + ".RealCostTTC";
        public double RealCostTTC
        {
            get { return _RealCostTTC; }
            set { _RealCostTTC = value; }
        }
        double _RealCostTTC = EmptyValues.DOUBLE;

        public static readonly string ProfitRateFullStr = RepairOrderLine.DatatableName + ".ProfitRate";
        public double ProfitRate
        {
            get { return _ProfitRate; }
            set { _ProfitRate = value; }
        }
        double _ProfitRate = EmptyValues.DOUBLE;

        public static readonly string ExpectedAmountFullStr = RepairOrderLine.DatatableName + ".ExpectedAmount";
        public double ExpectedAmount
        {
            get { return _ExpectedAmount; }
            set { _ExpectedAmount = value; }
        }
        double _ExpectedAmount = EmptyValues.DOUBLE;

        public static readonly string QuantityUsedFullStr = RepairOrderLine.DatatableName + ".QuantityUsed";
        public double QuantityUsed
        {
            get { return _QuantityUsed; }
            set { _QuantityUsed = value; }
        }
        double _QuantityUsed = EmptyValues.DOUBLE;

        public static readonly string PricePerUnitFullStr = RepairOrderLine.DatatableName + ".PricePerUnit";
        public double PricePerUnit
        {
            get { return _PricePerUnit; }
            set { _PricePerUnit = value; }
        }
        double _PricePerUnit = EmptyValues.DOUBLE;

        public static readonly string LabelTsl = "Label";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string RepairOrderLineCodeTsl = "RepairOrderLineCode";
        public static readonly string WorkDurationTsl = "WorkDuration";
        public static readonly string HourCostTsl = "HourCost";
        public static readonly string ID_ArticleTsl = "ID_Article";
        public static readonly string ID_RepairOrderTsl = "ID_RepairOrder";
        public static readonly string ArticleForcingPriceTsl = "ArticleForcingPrice";
        public static readonly string ArticleCountTsl = "ArticleCount";
        public static readonly string RealCostTsl = "RealCost";
        public static readonly string IsCheckedTsl = "IsChecked";
        public static readonly string DisplayOrderTsl = "DisplayOrder";
        public static readonly string ExpectedCostTsl = "ExpectedCost";
        public static readonly string FixedCostTsl = "FixedCost";
        public static readonly string AccountingCodeTsl = "AccountingCode";
        public static readonly string ID_PVATTsl = "ID_PVAT";
        public static readonly string VATRateTsl = "VATRate";
        public static readonly string RealCostTTCTsl = "RealCostTTC";
        public static readonly string ProfitRateTsl = "ProfitRate";
        public static readonly string ExpectedAmountTsl = "ExpectedAmount";
        public static readonly string QuantityUsedTsl = "QuantityUsed";
        public static readonly string PricePerUnitTsl = "PricePerUnit";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){LabelFullStr,
                                                                    AuditTimeStampFullStr,
                                                                    RepairOrderLineCodeFullStr,
                                                                    WorkDurationFullStr,
                                                                    HourCostFullStr,
                                                                    ID_ArticleFullStr,
                                                                    ID_RepairOrderFullStr,
                                                                    ArticleForcingPriceFullStr,
                                                                    ArticleCountFullStr,
                                                                    RealCostFullStr,
                                                                    IsCheckedFullStr,
                                                                    DisplayOrderFullStr,
                                                                    ExpectedCostFullStr,
                                                                    FixedCostFullStr,
                                                                    AccountingCodeFullStr,
                                                                    ID_PVATFullStr,
                                                                    VATRateFullStr,
                                                                    RealCostTTCFullStr,
                                                                    ProfitRateFullStr,
                                                                    ExpectedAmountFullStr,
                                                                    QuantityUsedFullStr,
                                                                    PricePerUnitFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    LabelTsl,
                                                                    AuditTimeStampTsl,
                                                                    RepairOrderLineCodeTsl,
                                                                    WorkDurationTsl,
                                                                    HourCostTsl,
                                                                    ID_ArticleTsl,
                                                                    ID_RepairOrderTsl,
                                                                    ArticleForcingPriceTsl,
                                                                    ArticleCountTsl,
                                                                    RealCostTsl,
                                                                    IsCheckedTsl,
                                                                    DisplayOrderTsl,
                                                                    ExpectedCostTsl,
                                                                    FixedCostTsl,
                                                                    AccountingCodeTsl,
                                                                    ID_PVATTsl,
                                                                    VATRateTsl,
                                                                    RealCostTTCTsl,
                                                                    ProfitRateTsl,
                                                                    ExpectedAmountTsl,
                                                                    QuantityUsedTsl,
                                                                    PricePerUnitTsl};

        public RepairOrderLine():base()
        {
         InitRepairOrderLine();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitRepairOrderLine()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){LabelTsl,
                                                  AuditTimeStampTsl,
                                                  RepairOrderLineCodeTsl,
                                                  WorkDurationTsl,
                                                  HourCostTsl,
                                                  ID_ArticleTsl,
                                                  ID_RepairOrderTsl,
                                                  ArticleForcingPriceTsl,
                                                  ArticleCountTsl,
                                                  RealCostTsl,
                                                  IsCheckedTsl,
                                                  DisplayOrderTsl,
                                                  ExpectedCostTsl,
                                                  FixedCostTsl,
                                                  AccountingCodeTsl,
                                                  ID_PVATTsl,
                                                  VATRateTsl,
                                                  RealCostTTCTsl,
                                                  ProfitRateTsl,
                                                  ExpectedAmountTsl,
                                                  QuantityUsedTsl,
                                                  PricePerUnitTsl};
        }

        public new void Dispose()
        {

        }
    }
}
