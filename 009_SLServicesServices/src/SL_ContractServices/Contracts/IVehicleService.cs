using System;
using System.Collections.Generic;
using System.ServiceModel;
using SL_IContainers.IObjects;

namespace SL_ContractServices.Contracts
{
    /// <summary>
    /// Contract of the WCF service VehicleService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IVehicleService
    {
        [OperationContract]
        List<IVehicle> GetAllVehicleOfDb(string db);

        [OperationContract]
        List<IVehicle> GetAllActivatedVehicleOfDb(string db);

        [OperationContract]
        int GetVehicleCountOfDb(string db);

        [OperationContract]
        bool ValidOdometerNewValue(int newOdometer, int oldOdometer, DateTime dateNewOdometer, DateTime dateOldOdometer, int odometerInDay, bool updateVehicleInferiorOdometer);

        [OperationContract]
        List<IVehicleInOut> GetAllIVehicleInOutEnterpriseByEnterpriseID(string solidDB, string enterpriseId);

        [OperationContract]
        List<IVehicleInOut> GetAllIVehicleInOutEnterpriseByVehicleID(string solidDB, string vehicleId);

        [OperationContract]
        List<IVehicleInOut> GetAllIVehicleInOutEnterprise(string solidDB);

        [OperationContract]
        List<string> SaveListVehicleInOutEnterprise(string solidDB, List<IVehicleInOut> listIVehicleInOut);

        [OperationContract]
        bool DeleteListVehicleInOutEnterprise(string solidDB, List<IVehicleInOut> listIVehicleInOut);
    }
}
