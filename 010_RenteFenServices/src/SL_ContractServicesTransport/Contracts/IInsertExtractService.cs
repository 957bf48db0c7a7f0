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
    /// Contract of the WCF service InsertExtractService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IInsertExtractService
    {
        [OperationContract]
        List<ITInsertExtract> GetAllInsertExtractOfDb(string db);

        [OperationContract]
        List<ITInsertExtract> GetAllInsertExtractInPeriodOfDb(string db, DateTime begin, DateTime end);

        [OperationContract]
        List<ITInsertExtract> GetAllInsertExtractByIdDriverOfDb(string db, string driverId);

        [OperationContract]
        List<ITInsertExtract> GetAllInsertExtractByIdDriverInPeriodOfDb(string db, string driverId, DateTime begin, DateTime end);

        [OperationContract]
        List<ITInsertExtract> GetAllInsertExtractByIdVehicleOfDb(string db, string vehicleId);

        [OperationContract]
        List<ITInsertExtract> GetAllInsertExtractByIdVehicleInPeriodOfDb(string db, string vehicleId, DateTime begin, DateTime end);

        [OperationContract]
        string SaveInsertExtractInDb(string db, ITInsertExtract insertExt);

        [OperationContract]
        List<string> SaveInsertExtractListInDb(string db, List<ITInsertExtract> insertExtList);

        [OperationContract]
        bool DeleteInsertExtractInDb(string db, string insertExtId);

        [OperationContract]
        bool DeleteInsertExtractForDriverIdInDb(string db, string driverId);

        [OperationContract]
        bool DeleteInsertExtractForVehicleIdInDb(string db, string vehicleId);

        [OperationContract]
        List<IPlaceSpecCond> LoadAllPlaceSpecCond(string solidDbId);

        [OperationContract]
        List<IPlaceSpecCond> LoadAllPlaceSpecCondByDriver(string solidDbId, string driverId);

        [OperationContract]
        List<IPlaceSpecCond> LoadAllPlaceSpecCondByDriverInPeriod(string solidDbId, string driverId, DateTime begin, DateTime end);

        [OperationContract]
        List<IPlaceSpecCond> LoadAllPlaceSpecCondByVehicleInPeriod(string solidDbId, string vehicleId, DateTime begin, DateTime end);

        [OperationContract]
        List<string> SavePlaceSpecCondListInDb(string solidDbId, List<IPlaceSpecCond> placeSpecCondList);

    }
}
