using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Paramétrage du calcul du coût kilométrique (table P_ParamKilometerCostCalcul, clé PK_KCC) : familles de coûts prises en compte
    /// </summary>
    public class ParamKilometerCostCalcul : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_ParamKilometerCostCalcul";
        private const string PrimaryKeyColumn = "PK_KCC";
        public const string PrimaryKeyWithTableName = "P_ParamKilometerCostCalcul.PK_KCC";

        public static readonly string CodeFullStr = ParamKilometerCostCalcul.DatatableName + ".Code";
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        string _Code = EmptyValues.STRING;

        public static readonly string DescriptionFullStr = ParamKilometerCostCalcul.DatatableName + ".Description";
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        string _Description = EmptyValues.STRING;

        public static readonly string IsDefaultFullStr = ParamKilometerCostCalcul.DatatableName + ".IsDefault";
        public byte IsDefault
        {
            get { return _IsDefault; }
            set { _IsDefault = value; }
        }
        byte _IsDefault = EmptyValues.BYTE;

        public static readonly string StructureCostFullStr = ParamKilometerCostCalcul.DatatableName + ".StructureCost";
        public byte StructureCost
        {
            get { return _StructureCost; }
            set { _StructureCost = value; }
        }
        byte _StructureCost = EmptyValues.BYTE;

        public static readonly string FinancingCostFullStr = ParamKilometerCostCalcul.DatatableName + ".FinancingCost";
        public byte FinancingCost
        {
            get { return _FinancingCost; }
            set { _FinancingCost = value; }
        }
        byte _FinancingCost = EmptyValues.BYTE;

        public static readonly string InsuranceCostFullStr = ParamKilometerCostCalcul.DatatableName + ".InsuranceCost";
        public byte InsuranceCost
        {
            get { return _InsuranceCost; }
            set { _InsuranceCost = value; }
        }
        byte _InsuranceCost = EmptyValues.BYTE;

        public static readonly string ContractMaintenanceCostFullStr = ParamKilometerCostCalcul.DatatableName + ".ContractMaintenanceCost";
        public byte ContractMaintenanceCost
        {
            get { return _ContractMaintenanceCost; }
            set { _ContractMaintenanceCost = value; }
        }
        byte _ContractMaintenanceCost = EmptyValues.BYTE;

        public static readonly string FuelCostFullStr = ParamKilometerCostCalcul.DatatableName + ".FuelCost";
        public byte FuelCost
        {
            get { return _FuelCost; }
            set { _FuelCost = value; }
        }
        byte _FuelCost = EmptyValues.BYTE;

        public static readonly string GateCostFullStr = ParamKilometerCostCalcul.DatatableName + ".GateCost";
        public byte GateCost
        {
            get { return _GateCost; }
            set { _GateCost = value; }
        }
        byte _GateCost = EmptyValues.BYTE;

        public static readonly string ServicingRepairCostFullStr = ParamKilometerCostCalcul.DatatableName + ".ServicingRepairCost";
        public byte ServicingRepairCost
        {
            get { return _ServicingRepairCost; }
            set { _ServicingRepairCost = value; }
        }
        byte _ServicingRepairCost = EmptyValues.BYTE;

        public static readonly string VariousCostFullStr = ParamKilometerCostCalcul.DatatableName + ".VariousCost";
        public byte VariousCost
        {
            get { return _VariousCost; }
            set { _VariousCost = value; }
        }
        byte _VariousCost = EmptyValues.BYTE;

        public static readonly string SinisterCostFullStr = ParamKilometerCostCalcul.DatatableName + ".SinisterCost";
        public byte SinisterCost
        {
            get { return _SinisterCost; }
            set { _SinisterCost = value; }
        }
        byte _SinisterCost = EmptyValues.BYTE;

        public static readonly string DriverCostFullStr = ParamKilometerCostCalcul.DatatableName + ".DriverCost";
        public byte DriverCost
        {
            get { return _DriverCost; }
            set { _DriverCost = value; }
        }
        byte _DriverCost = EmptyValues.BYTE;

        public static readonly string DutyFreeFullStr = ParamKilometerCostCalcul.DatatableName + ".DutyFree";
        public byte DutyFree
        {
            get { return _DutyFree; }
            set { _DutyFree = value; }
        }
        byte _DutyFree = EmptyValues.BYTE;

        public static readonly string AdditionalKmCostFullStr = ParamKilometerCostCalcul.DatatableName + ".AdditionalKmCost";
        public byte AdditionalKmCost
        {
            get { return _AdditionalKmCost; }
            set { _AdditionalKmCost = value; }
        }
        byte _AdditionalKmCost = EmptyValues.BYTE;

        public static readonly string DistributionKeysNbMonthsDistanceFullStr = ParamKilometerCostCalcul.DatatableName + ".DistributionKeysNbMonthsDistance";
        public int DistributionKeysNbMonthsDistance
        {
            get { return _DistributionKeysNbMonthsDistance; }
            set { _DistributionKeysNbMonthsDistance = value; }
        }
        int _DistributionKeysNbMonthsDistance = EmptyValues.INT32;

        public static readonly string DistributionKeysNbMonthsSalesRevenueFullStr = ParamKilometerCostCalcul.DatatableName + ".DistributionKeysNbMonthsSalesRevenue";
        public int DistributionKeysNbMonthsSalesRevenue
        {
            get { return _DistributionKeysNbMonthsSalesRevenue; }
            set { _DistributionKeysNbMonthsSalesRevenue = value; }
        }
        int _DistributionKeysNbMonthsSalesRevenue = EmptyValues.INT32;

        public static readonly string AddAssociatedMaterialCostFullStr = ParamKilometerCostCalcul.DatatableName + ".AddAssociatedMaterialCost";
        public bool AddAssociatedMaterialCost
        {
            get { return _AddAssociatedMaterialCost; }
            set { _AddAssociatedMaterialCost = value; }
        }
        bool _AddAssociatedMaterialCost = false;

        public static readonly string CodeTsl = "Code";
        public static readonly string DescriptionTsl = "Description";
        public static readonly string IsDefaultTsl = "IsDefault";
        public static readonly string StructureCostTsl = "StructureCost";
        public static readonly string FinancingCostTsl = "FinancingCost";
        public static readonly string InsuranceCostTsl = "InsuranceCost";
        public static readonly string ContractMaintenanceCostTsl = "ContractMaintenanceCost";
        public static readonly string FuelCostTsl = "FuelCost";
        public static readonly string GateCostTsl = "GateCost";
        public static readonly string ServicingRepairCostTsl = "ServicingRepairCost";
        public static readonly string VariousCostTsl = "VariousCost";
        public static readonly string SinisterCostTsl = "SinisterCost";
        public static readonly string DriverCostTsl = "DriverCost";
        public static readonly string DutyFreeTsl = "DutyFree";
        public static readonly string AdditionalKmCostTsl = "AdditionalKmCost";
        public static readonly string DistributionKeysNbMonthsDistanceTsl = "DistributionKeysNbMonthsDistance";
        public static readonly string DistributionKeysNbMonthsSalesRevenueTsl = "DistributionKeysNbMonthsSalesRevenue";
        public static readonly string AddAssociatedMaterialCostTsl = "AddAssociatedMaterialCost";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){CodeFullStr,
                                                                    DescriptionFullStr,
                                                                    IsDefaultFullStr,
                                                                    StructureCostFullStr,
                                                                    FinancingCostFullStr,
                                                                    InsuranceCostFullStr,
                                                                    ContractMaintenanceCostFullStr,
                                                                    FuelCostFullStr,
                                                                    GateCostFullStr,
                                                                    ServicingRepairCostFullStr,
                                                                    VariousCostFullStr,
                                                                    SinisterCostFullStr,
                                                                    DriverCostFullStr,
                                                                    DutyFreeFullStr,
                                                                    AdditionalKmCostFullStr,
                                                                    DistributionKeysNbMonthsDistanceFullStr,
                                                                    DistributionKeysNbMonthsSalesRevenueFullStr,
                                                                    AddAssociatedMaterialCostFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    CodeTsl,
                                                                    DescriptionTsl,
                                                                    IsDefaultTsl,
                                                                    StructureCostTsl,
                                                                    FinancingCostTsl,
                                                                    InsuranceCostTsl,
                                                                    ContractMaintenanceCostTsl,
                                                                    FuelCostTsl,
                                                                    GateCostTsl,
                                                                    ServicingRepairCostTsl,
                                                                    VariousCostTsl,
                                                                    SinisterCostTsl,
                                                                    DriverCostTsl,
                                                                    DutyFreeTsl,
                                                                    AdditionalKmCostTsl,
                                                                    DistributionKeysNbMonthsDistanceTsl,
                                                                    DistributionKeysNbMonthsSalesRevenueTsl,
                                                                    AddAssociatedMaterialCostTsl};

        public ParamKilometerCostCalcul():base()
        {
         InitParamKilometerCostCalcul();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitParamKilometerCostCalcul()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){CodeTsl,
                                                  DescriptionTsl,
                                                  IsDefaultTsl,
                                                  StructureCostTsl,
                                                  FinancingCostTsl,
                                                  InsuranceCostTsl,
                                                  ContractMaintenanceCostTsl,
                                                  FuelCostTsl,
                                                  GateCostTsl,
                                                  ServicingRepairCostTsl,
                                                  VariousCostTsl,
                                                  SinisterCostTsl,
                                                  DriverCostTsl,
                                                  DutyFreeTsl,
                                                  AdditionalKmCostTsl,
                                                  DistributionKeysNbMonthsDistanceTsl,
                                                  DistributionKeysNbMonthsSalesRevenueTsl,
                                                  AddAssociatedMaterialCostTsl};
        }

        public new void Dispose()
        {

        }
    }
}
