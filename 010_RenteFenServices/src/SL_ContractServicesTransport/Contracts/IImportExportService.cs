using System.Collections.Generic;
using System.ServiceModel;
using System;
using BriveVan.Processes;
using MisaFen.IObjects;
using SL_Exception;
using SL_Processes.Processes;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SoltaRix.Objects;

namespace SL_ContractServicesTransport.Contracts
{
    /// <summary>
    /// Contract of the WCF service ImportExportService: its public operations, but for the
    /// GetTypeOf...Property ones, whose System.Type does not cross WCF.
    /// </summary>
    [ServiceContract]
    public interface IImportExportService
    {
        [OperationContract]
        bool ImportGateLineFromFile(string dbParc, string configFile, string importFile, string directory);

        [OperationContract]
        bool ImportGate(string dbParc);

        [OperationContract]
        bool ImportGateLineFromConfig(string dbParc, GateLineImportExport gateLineConfig, string importFile, string directory);

        [OperationContract]
        bool ExportGateLineFromConfig(string dbParc, GateLineImportExport gateLineConfig, string exportFile, List<IGateLine> gateLineList);

        [OperationContract]
        List<GateLineImportExport> GetAllImportExportGateLineConfigurationFile(string directory);

        [OperationContract]
        string SaveImportGateLineConfigurationFile(GateLineImportExport gateConfig, string directory, string pathFilename);

        [OperationContract]
        bool DeleteImportGateLineConfigurationFile(string fileName, string directory);

        [OperationContract]
        List<SoltaRix.Objects.FuelLineImportExport> GetAllImportExportFuelLineConfigurationFile(string directory);

        [OperationContract]
        bool ImportFuelLineFromFile(string dbParc, string configFile, string importFile, string directory);

        [OperationContract]
        bool ConvertFuel(string dbParc);

        [OperationContract]
        bool ImportFuelLineFromConfig(string dbParc, FuelLineImportExport fuelLineConfig, string importFile, string directory);

        [OperationContract]
        bool ExportFuelLineFromConfig(string dbParc, FuelLineImportExport fuelLineConfig, string exportFile, List<MisaFen.IObjects.IFuelLine> fuelLineList);

        [OperationContract]
        string SaveImportFuelLineConfigurationFile(FuelLineImportExport fuelConfig, string directory, string pathFilename);

        [OperationContract]
        bool DeleteImportFuelLineConfigurationFile(string fileName, string directory);

        [OperationContract]
        void CalculateFuelConsumingByVehicleListIdAndPeriodBegin(string dbParc, List<string> listVehicleId, DateTime periodBegin);

        [OperationContract]
        List<AssociatedMaterialImportExport> GetAllImportExportAssociatedMaterialConfigurationFile(string directory);

        [OperationContract]
        bool ImportAssociatedMaterialFromFile(string dbParc, string configFile, string importFile, string directory);

        [OperationContract]
        bool ImportAssociatedMaterialFromConfig(string dbParc, AssociatedMaterialImportExport assoMatConfig, string importFile, string directory);

        [OperationContract]
        bool ExportAssociatedMaterialFromConfig(string dbParc, AssociatedMaterialImportExport assoMatConfig, string exportFile, List<IAssociatedMaterial> assoMatList);

        [OperationContract]
        string SaveImportAssociatedMaterialConfigurationFile(AssociatedMaterialImportExport assoMatConfig, string directory, string pathFilename);

        [OperationContract]
        bool DeleteImportAssociatedMaterialConfigurationFile(string fileName, string directory);

        [OperationContract]
        List<SoltaRix.Objects.AlerteImportExport> GetAllImportExportAlerteConfigurationFile(string directory);

        [OperationContract]
        bool ImportAlerteFromFile(string dbParc, string configFile, string importFile, string directory);

        [OperationContract]
        bool ImportAlerteFromConfig(string dbParc, SoltaRix.Objects.AlerteImportExport alerteConfig, string importFile, string directory);

        [OperationContract]
        string SaveImportAlerteConfigurationFile(SoltaRix.Objects.AlerteImportExport alerteConfig, string directory, string pathFilename);

        [OperationContract]
        bool DeleteImportAlerteConfigurationFile(string fileName, string directory);

        [OperationContract]
        List<SoltaRix.Objects.OdometerImportExport> GetAllImportExportOdometerConfigurationFile(string directory);

        [OperationContract]
        bool ImportOdometerFromFile(string dbParc, string configFile, string importFile, string directory);

        [OperationContract]
        bool ImportOdometeurFromConfig(string dbParc, SoltaRix.Objects.OdometerImportExport odometerConfig, string importFile, string directory);

        [OperationContract]
        string SaveImportOdometerConfigurationFile(SoltaRix.Objects.OdometerImportExport odometerConfig, string directory, string pathFilename);

        [OperationContract]
        bool DeleteImportOdometerConfigurationFile(string fileName, string directory);

        [OperationContract]
        List<KilometerImportExport> GetAllImportExportKilometerConfigurationFile(string directory);

        [OperationContract]
        bool ImportKilometerFromFile(string dbParc, string configFile, string importFile, string directory);

        [OperationContract]
        bool ImportKilometerFromConfig(string dbParc, KilometerImportExport kilometerConfig, string importFile, string directory);

        [OperationContract]
        bool ExportKilometerFromConfig(string dbParc, KilometerImportExport kilometerConfig, string exportFile, List<IRPeriodKilometerData> kilometerList);

        [OperationContract]
        string SaveImportKilometerConfigurationFile(KilometerImportExport kilometerConfig, string directory, string pathFilename);

        [OperationContract]
        bool DeleteImportKilometerConfigurationFile(string fileName, string directory);

        [OperationContract]
        List<SoltaRix.Objects.TireImportExport> GetAllImportExportTireConfigurationFile(string directory);

        [OperationContract]
        bool ImportTireFromFile(string dbParc, string configFile, string importFile, string directory);

        [OperationContract]
        bool ImportTireFromConfig(string dbParc, SoltaRix.Objects.TireImportExport tireConfig, string importFile, string directory);

        [OperationContract]
        bool ExportTireFromConfig(string dbParc, TireImportExport tireConfig, string exportFile, List<ITire> fuelLineList);

        [OperationContract]
        string SaveImportTireConfigurationFile(TireImportExport tireConfig, string directory, string pathFilename);

        [OperationContract]
        bool DeleteImportTireConfigurationFile(string fileName, string directory);

        [OperationContract]
        List<SoltaRix.Objects.ArticleImportExport> GetAllImportExportArticleConfigurationFile(string directory);

        [OperationContract]
        bool ImportArticleFromFile(string dbParc, string configFile, string importFile, string directory);

        [OperationContract]
        bool ImportArticleFromConfig(string dbParc, SoltaRix.Objects.ArticleImportExport articleConfig, string importFile, string directory);

        [OperationContract]
        bool ExportArticleFromConfig(string dbParc, SoltaRix.Objects.ArticleImportExport articleConfig, string exportFile, List<IArticle> fuelLineList);

        [OperationContract]
        string SaveImportArticleConfigurationFile(SoltaRix.Objects.ArticleImportExport articleConfig, string directory, string pathFilename);

        [OperationContract]
        bool DeleteImportArticleConfigurationFile(string fileName, string directory);

        [OperationContract]
        List<SoltaRix.Objects.ThirdImportExport> GetAllImportExportThirdConfigurationFile(string directory);

        [OperationContract]
        bool ImportThirdFromFile(string dbParc, string configFile, string importFile, string directory);

        [OperationContract]
        bool ImportThirdFromConfig(string dbParc, SoltaRix.Objects.ThirdImportExport thirdConfig, string importFile, string directory);

        [OperationContract]
        bool ExportThirdFromConfig(string dbParc, SoltaRix.Objects.ThirdImportExport thirdConfig, string exportFile, List<IThird> fuelLineList);

        [OperationContract]
        string SaveImportThirdConfigurationFile(SoltaRix.Objects.ThirdImportExport thirdConfig, string directory, string pathFilename);

        [OperationContract]
        bool DeleteImportThirdConfigurationFile(string fileName, string directory);

        [OperationContract]
        List<SoltaRix.Objects.ChassisImportExport> GetAllImportExportChassisConfigurationFile(string directory);

        [OperationContract]
        bool ImportChassisFromFile(string dbParc, string configFile, string importFile, string directory);

        [OperationContract]
        bool ImportChassisFromConfig(string dbParc, SoltaRix.Objects.ChassisImportExport chassisConfig, string importFile, string directory);

        [OperationContract]
        bool ExportChassisFromConfig(string dbParc, SoltaRix.Objects.ChassisImportExport chassisConfig, string exportFile, List<IChassis> fuelLineList);

        [OperationContract]
        string SaveImportChassisConfigurationFile(SoltaRix.Objects.ChassisImportExport chassisConfig, string directory, string pathFilename);

        [OperationContract]
        bool DeleteImportChassisConfigurationFile(string fileName, string directory);

        [OperationContract]
        List<SoltaRix.Objects.TowImportExport> GetAllImportExportTowConfigurationFile(string directory);

        [OperationContract]
        bool ImportTowFromFile(string dbParc, string configFile, string importFile, string directory);

        [OperationContract]
        bool ImportTowFromConfig(string dbParc, SoltaRix.Objects.TowImportExport towConfig, string importFile, string directory);

        [OperationContract]
        bool ExportTowFromConfig(string dbParc, SoltaRix.Objects.TowImportExport towConfig, string exportFile, List<ITow> fuelLineList);

        [OperationContract]
        string SaveImportTowConfigurationFile(SoltaRix.Objects.TowImportExport towConfig, string directory, string pathFilename);

        [OperationContract]
        bool DeleteImportTowConfigurationFile(string fileName, string directory);

        [OperationContract]
        List<SoltaRix.Objects.VehicleImportExport> GetAllImportExportVehicleConfigurationFile(string directory);

        [OperationContract]
        bool ImportVehicleFromFile(string dbParc, string configFile, string importFile, string directory);

        [OperationContract]
        bool ImportVehicleFromConfig(string dbParc, SoltaRix.Objects.VehicleImportExport VehicleConfig, string importFile, string directory);

        [OperationContract]
        bool ExportVehicleFromConfig(string dbParc, SoltaRix.Objects.VehicleImportExport VehicleConfig, string exportFile, List<IVehicleParc> listVehicleParc);

        [OperationContract]
        string SaveImportVehicleConfigurationFile(SoltaRix.Objects.VehicleImportExport VehicleConfig, string directory, string pathFilename);

        [OperationContract]
        bool DeleteImportVehicleConfigurationFile(string fileName, string directory);

        [OperationContract]
        List<SoltaRix.Objects.OtherEquipmentImportExport> GetAllImportExportOtherEquipmentConfigurationFile(string directory);

        [OperationContract]
        bool ImportOtherEquipmentFromFile(string dbParc, string configFile, string importFile, string directory);

        [OperationContract]
        bool ImportOtherEquipmentFromConfig(string dbParc, SoltaRix.Objects.OtherEquipmentImportExport otherEquipmentConfig, string importFile, string directory);

        [OperationContract]
        bool ExportOtherEquipmentFromConfig(string dbParc, SoltaRix.Objects.OtherEquipmentImportExport otherEquipmentConfig, string exportFile, List<IOtherEquipment> fuelLineList);

        [OperationContract]
        string SaveImportOtherEquipmentConfigurationFile(SoltaRix.Objects.OtherEquipmentImportExport otherEquipmentConfig, string directory, string pathFilename);

        [OperationContract]
        bool DeleteImportOtherEquipmentConfigurationFile(string fileName, string directory);

        [OperationContract]
        List<SoltaRix.Objects.SolidWageImportExport> GetAllImportExportSolidWageConfigurationFile(string directory);

        [OperationContract]
        string SaveImportSolidWageConfigurationFile(SoltaRix.Objects.SolidWageImportExport solidWageImportExport, string directory, string pathFilename);

        [OperationContract]
        bool DeleteImportSolidWageConfigurationFile(string fileName, string directory);

        [OperationContract]
        bool ImportFileMDTP(string dbSolid, string originalFilename, byte[] datasFile, string sessionHost, string sessionUserName);

        [OperationContract]
        bool InsertFile1B_1C(string dbSolid, string originalFilename, byte[] datasFile, string sessionHost, string sessionUserName, string executablePath);

        [OperationContract]
        bool ImportFromConfigFile(string dbParc, string fileConfig, string fileImport, string directory);

        [OperationContract]
        string UpdateOdometerFromSpid(string dbSolid, string dbParc, List<string> listOdometerLineToUpdate, bool firstLineIsHeader);

        [OperationContract]
        SL_Business.Objects.FkImportExportBase GetImportExportFile(string pathfilename, bool withInitDataObjectFromObjectTypeId);

        [OperationContract]
        string GetNextFilename(string directory, string cONFIGURATION_FILE_PATH);

        [OperationContract]
        SL_IContainers.IObjects.IFkImportExportBase GetIFkImportExportBase1(string pathFilename);

        [OperationContract]
        SL_IContainers.IObjects.IFkImportExportBase GetIFkImportExportBase(SL_Business.Objects.FkImportExportBase fkImportExportBaseLoad);

        [OperationContract]
        SL_IContainers.IObjects.IExportMulti GetIExportMultiOfDidectory(string directory, bool initNewIfNotExist, byte eImportExportFileMode);

        [OperationContract]
        string SaveIExportMulti(string directory, SL_IContainers.IObjects.IExportMulti iExportMulti, string pathFilename);

    }
}
