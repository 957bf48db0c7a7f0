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
    /// Contract of the WCF service LevelsTrpService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface ILevelTrpService
    {
        [OperationContract]
        IPLevel GetPLevelById(string db, string idPLevel);

        [OperationContract]
        List<IPLevel> GetAllPLevelOfDb(string db);

        [OperationContract]
        List<string> SaveListPLevel(string db, List<IPLevel> listIPLevel);

        [OperationContract]
        void InsertListPLevelWithPkId(string db, List<IPLevel> listIPLevel);

        [OperationContract]
        bool DeleteListPLevel(string db, List<IPLevel> listIPLevel);

        [OperationContract]
        IFLevel GetFLevelById(string db, string idFLevel);

        [OperationContract]
        List<IFLevel> GetAllFLevelOfDb(string db);

        [OperationContract]
        List<string> SaveListFLevel(string db, List<IFLevel> listIFLevel);

        [OperationContract]
        void InsertListFLevelWithPkId(string db, List<IFLevel> listIFLevel);

        [OperationContract]
        bool DeleteListFLevel(string db, List<IFLevel> listIFLevel);

        [OperationContract]
        IActivity GetFActivityById(string db, string idFActivity);

        [OperationContract]
        List<IActivity> GetAllFActivityOfDb(string db);

        [OperationContract]
        List<string> SaveListFActivity(string db, List<IActivity> listIActivity);

        [OperationContract]
        string SaveFActivity(string db, IActivity iFActivity);

        [OperationContract]
        void InsertListFActivityWithPkId(string db, List<IActivity> listIFActivity);

        [OperationContract]
        bool DeleteListFActivity(string db, List<IActivity> listIActivity);

        [OperationContract]
        IFGroup GetFGroupById(string db, string idFGroup);

        [OperationContract]
        List<IFGroup> GetAllFGroupOfDb(string db);

        [OperationContract]
        List<IFGroup> GetAllFGroupByGroupTypeOfDb(string db, byte groupType);

        [OperationContract]
        string SaveFGroup(string db, IFGroup iFGroup);

        [OperationContract]
        List<string> SaveListFGroup(string db, List<IFGroup> listIFGroup);

        [OperationContract]
        void InsertListFGroupWithPkId(string db, List<IFGroup> listIFGroup);

        [OperationContract]
        bool DeleteListFGroup(string db, List<IFGroup> listIFGroup);

        [OperationContract]
        List<ICVehicleGroup> GetAllCVehicleGroupOfDb(string db);

        [OperationContract]
        List<ICVehicleGroup> GetAllCVehicleGroupByVehicleId(string db, string vehicleId);

        [OperationContract]
        List<ICVehicleGroup> GetAllCVehicleGroupByGroupId(string db, string groupId);

        [OperationContract]
        List<ICVehicleGroup> GetAllCVehicleGroupByActivityIdOfDb(string db, string idActivity);

        [OperationContract]
        int GetVehicleCountOfActivityIdOfDb(string db, string idActivity);

        [OperationContract]
        int GetVehicleCountOfActivityIdInEnterpriseOfDb(string db, string idActivity, string idEnterprise);

        [OperationContract]
        List<ICVehicleGroup> GetAllCVehicleGroupByVehicleIdListOfDb(string db, List<string> idVehicleLst);

        [OperationContract]
        List<IFGroup> GetAllFGroupByVehicleId(string db, string vehicleId);

        [OperationContract]
        string SaveCVehicleGroupInDb(string db, ICVehicleGroup cvehicleGroup);

        [OperationContract]
        List<string> SaveListCVehicleGroup(string db, List<ICVehicleGroup> listICVehicleGroup);

        [OperationContract]
        void InsertListICVehicleGroupWithPkId(string db, List<ICVehicleGroup> listICVehicleGroup);

        [OperationContract]
        bool DeleteListCVehicleGroup(string db, List<ICVehicleGroup> listICVehicleGroup);

        [OperationContract]
        bool DeleteCVehicleGroupsForVehicleIdInDb(string db, string vehicleId);

        [OperationContract]
        bool DeleteCVehicleGroupsForGroupIdInDb(string db, string groupId);

        [OperationContract]
        int DDoubleCVehicleGroupInDb(string db);

        [OperationContract]
        List<ICPersonGroup> GetAllCPersonGroupOfDb(string db);

        [OperationContract]
        List<ICPersonGroup> GetAllCPersonGroupByPersonId(string db, string personId);

        [OperationContract]
        List<ICPersonGroup> GetAllCPersonGroupsByActivityIdOfDb(string db, string idActivity);

        [OperationContract]
        List<ICPersonGroup> GetAllCPersonGroupsByPersonIdListOfDb(string db, List<string> idPersonLst);

        [OperationContract]
        List<IFGroup> GetAllFGroupByPersonId(string db, string personId);

        [OperationContract]
        string SaveCPersonGroupInDb(string db, ICPersonGroup cpersonGroup);

        [OperationContract]
        List<string> SaveListCPersonGroup(string db, List<ICPersonGroup> listICPersonGroup);

        [OperationContract]
        void InsertListICPersonGroupWithPkId(string db, List<ICPersonGroup> listICPersonGroup);

        [OperationContract]
        bool DeleteListCPersonGroup(string db, List<ICPersonGroup> listICPersonGroup);

        [OperationContract]
        bool DeleteCPersonGroupsForPersonIdInDb(string db, string personId);

        [OperationContract]
        bool DeleteCPersonGroupsForGroupIdInDb(string db, string groupId);

        [OperationContract]
        IFEnvironnement GetFEnvironnementById(string db, string idFEnvironnement);

        [OperationContract]
        List<IFEnvironnement> GetAllFEnvironnementOfDb(string db);

        [OperationContract]
        List<string> SaveListFEnvironnement(string db, List<IFEnvironnement> listIFEnvironnement);

        [OperationContract]
        void InsertListFEnvironnementWithPkId(string db, List<IFEnvironnement> listIFEnvironnement);

        [OperationContract]
        bool DeleteListFEnvironnement(string db, List<IFEnvironnement> listIFEnvironnement);

        [OperationContract]
        List<IFLevel> GetAllIFLevelByFEnvironnementId(string db, string idFEnvironnement);

        [OperationContract]
        void AddListIFLevelOfIFEnvironnement(string db, List<IFLevel> listIFLevel, string idFEnvironnement);

        [OperationContract]
        bool RemoveListIFLevelOfIFEnvironnement(string db, List<IFLevel> listIFLevel, string idFEnvironnement);

        [OperationContract]
        List<ICFEnvironnementFLevel> GetAllICFEnvironnementFLevelOfDb(string db);

        [OperationContract]
        List<string> SaveListICFEnvironnementFLevelOfDb(string db, List<ICFEnvironnementFLevel> listICFEnvironnementFLevel);

        [OperationContract]
        void InsertListICFEnvironnementFLevelWithPkIdOfDb(string db, List<ICFEnvironnementFLevel> listICFEnvironnementFLevel);

        [OperationContract]
        void DeleteAllICFEnvironnementFLevelOfDb(string db);

        [OperationContract]
        void UpdateICFEnvironnementFLevelPkId(string db, ICFEnvironnementFLevel iCFEnvironnementFLevel);

    }
}
