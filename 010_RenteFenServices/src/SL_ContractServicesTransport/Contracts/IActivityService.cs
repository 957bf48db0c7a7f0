using System.Collections.Generic;
using System.ServiceModel;
using System;
using BriveVan.Processes;
using MisaFen.IObjects;
using SL_Processes.Processes;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_Tools.Enums;
using SoltaRix.Objects;

namespace SL_ContractServicesTransport.Contracts
{
    /// <summary>
    /// Contract of the WCF service ActivityService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IActivityService
    {
        [OperationContract]
        List<IRCalActivity> GetAllRCalActivityOfDb(string db);

        [OperationContract]
        List<IRCalActivity> GetAllRCalActivityInPeriodOfDb(string db, DateTime begin, DateTime end);

        [OperationContract]
        List<IRCalActivity> GetAllRCalActivityByIdDriverOfDb(string db, string driverId);

        [OperationContract]
        List<IRCalActivity> GetAllRCalActivityByIdDriverInPeriodOfDb(string db, string driverId, DateTime begin, DateTime end);

        [OperationContract]
        List<IRCalActivity> GetAllRCalActivityByIdDriverWithoutChronoOfDb(string db, string driverId);

        [OperationContract]
        List<IRCalActivity> GetAllRCalActivityByIdDriverInPeriodWithoutChronoOfDb(string db, string driverId, DateTime begin, DateTime end);

        [OperationContract]
        List<IRCalActivity> GetAllRCalActivityByIdDriverListOfDb(string db, List<string> driverIdLst);

        [OperationContract]
        List<IRCalActivity> GetAllRCalActivityByIdDriverListInPeriodOfDb(string db, List<string> driverIdLst, DateTime begin, DateTime end);

        [OperationContract]
        List<IRCalActivity> GetAllRCalActivityByIdDriverListWithoutChronoOfDb(string db, List<string> driverIdLst);

        [OperationContract]
        List<IRCalActivity> GetAllRCalActivityByIdDriverListInPeriodWithoutChronoOfDb(string db, List<string> driverIdLst, DateTime begin, DateTime end);

        [OperationContract]
        string SaveRCalActivityInDb(string db, IRCalActivity activity);

        [OperationContract]
        List<string> SaveRCalActivityListInDb(string db, List<IRCalActivity> activityList);

        [OperationContract]
        bool DeleteRCalActivityInDb(string db, string activityId);

        [OperationContract]
        bool DeleteRCalActivityForDriverIdInDb(string db, string driverId);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleOfDb(string db);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleInPeriodOfDb(string db, DateTime begin, DateTime end);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverOfDb(string db, string driverId);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleOfDb(string db, string vehicleId);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverInPeriodOfDb(string db, string driverId, DateTime begin, DateTime end);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleInPeriodOfDb(string db, string vehicleId, DateTime begin, DateTime end);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverWithoutChronoOfDb(string db, string driverId);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleWithoutChronoOfDb(string db, string vehicleId);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverInPeriodWithoutChronoOfDb(string db, string driverId, DateTime begin, DateTime end);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleInPeriodWithoutChronoOfDb(string db, string vehicleId, DateTime begin, DateTime end);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverListOfDb(string db, List<string> driverIdLst);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleListOfDb(string db, List<string> vehicleIdLst);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverListInPeriodOfDb(string db, List<string> driverIdLst, DateTime begin, DateTime end);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleListInPeriodOfDb(string db, List<string> vehicleIdLst, DateTime begin, DateTime end);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehiclePartialByVehicleIdInPeriodOfDb(string db, string vehicleId, DateTime begin, DateTime end);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehiclePartialByPersonIdInPeriodOfDb(string db, string personId, DateTime begin, DateTime end);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverListWithoutChronoOfDb(string db, List<string> driverIdLst);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleListWithoutChronoOfDb(string db, List<string> vehicleIdLst);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverListInPeriodWithoutChronoOfDb(string db, List<string> driverIdLst, DateTime begin, DateTime end);

        [OperationContract]
        List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleListInPeriodWithoutChronoOfDb(string db, List<string> vehicleIdLst, DateTime begin, DateTime end);

        [OperationContract]
        string SaveRCalActivityVehicleInDb(string db, IRCalActivityVehicle activity);

        [OperationContract]
        List<string> SaveRCalActivityVehicleListInDb(string db, List<IRCalActivityVehicle> activityList);

        [OperationContract]
        bool DeleteRCalActivityVehicleInDb(string db, string activityId);

        [OperationContract]
        bool DeleteRCalActivityVehicleForDriverIdInDb(string db, string driverId);

        [OperationContract]
        bool DeleteRCalActivityVehicleForVehicleIdInDb(string db, string vehicleId);

        [OperationContract]
        int GetNbDaysActivityFromRCalActivityVehicleInPeriodAndIdVehicle(string dbSolid, DateTime dtBegin, DateTime dtEnd, string idVehicle);

        [OperationContract]
        bool CreateMDTPFileFromuiMDTP_File(UIMDTP_File uiMDTP_File);

        [OperationContract]
        List<IBolidEvent> GetAllIBolidEventOfDb(string db);

        [OperationContract]
        List<IBolidEvent> GetAllIBolidEventWithDateEventInPeriodOfDb(string db, DateTime begin, DateTime end);

        [OperationContract]
        List<IBolidEvent> GetAllIBolidEventWithDateTreatmentInPeriodOfDb(string db, DateTime begin, DateTime end);

        [OperationContract]
        List<IBolidEvent> GetAllIBolidEventWithSpecificDateTreatmentOfDb(string db, DateTime specificDate);

        [OperationContract]
        IBolidEvent GetIBolidEventById(string db, string idBolidEvent);

        [OperationContract]
        bool IsIBolidEventExist(string db, DateTime dtevent, string personId, string pBolidEventId);

        [OperationContract]
        List<IBolidEvent> GetAllIBolidEventByID_P_BolidEvent(string db, string iD_P_PBolidEvent);

        [OperationContract]
        List<IBolidEvent> GetAllIBolidEventByID_Person(string db, string iD_Person);

        [OperationContract]
        List<IBolidEvent> GetAllIBolidEventByID_PersonListInPeriodOfDb(string db, List<string> listID_Person, DateTime begin, DateTime end);

        [OperationContract]
        List<IBolidEvent> GetAllIBolidEventByID_Vehicule(string db, string iD_Vehicule);

        [OperationContract]
        bool DeleteIBolidEventInDb(string db, string iD_IBolidEvent);

        [OperationContract]
        bool DeleteIBolidEventListInDb(string db, List<IBolidEvent> listIBolidEvent);

        [OperationContract]
        string SaveIBolidEventInDb(string db, IBolidEvent iBolidEvent);

        [OperationContract]
        List<string> SaveIBolidEventListInDb(string db, List<IBolidEvent> listIBolidEvent);

        [OperationContract]
        void AffectInOutPersonActivityForPeriodT_BolidEvent(string db, string personId, DateTime beginDate, DateTime endDate, string enterpriseId);

        [OperationContract]
        List<IPBolidEvent> GetAllIPBolidEventOfDb(string db);

        [OperationContract]
        IPBolidEvent GetIPBolidEventById(string db, string idPBolidEvent);

        [OperationContract]
        List<IPBolidEvent> GetAllIPBolidEventByCode(string db, string code);

        [OperationContract]
        List<IPBolidEvent> GetAllIPBolidEventByCodeList(string db, List<string> listCode);

        [OperationContract]
        List<IPBolidEvent> GetAllIPBolidEventByEBolidMessageType(string db, EBolidMessageType bolidMessageType);

        [OperationContract]
        List<IPBolidEvent> GetAllIPBolidEventByIdSoftwareTarget(string db, EApplicationIxdaLio applicationIxdaLio);

        [OperationContract]
        bool DeleteIPBolidEventInDb(string db, string iD_IPBolidEvent);

        [OperationContract]
        bool DeleteIPBolidEventListInDb(string db, List<IPBolidEvent> listIPBolidEvent);

        [OperationContract(Name = "SaveIBolidEventInDb2")]
        string SaveIBolidEventInDb(string db, IPBolidEvent iPBolidEvent);

        [OperationContract]
        List<string> SaveIPBolidEventListInDb(string db, List<IPBolidEvent> listIPBolidEvent);

        [OperationContract]
        int GetActivatedNbIPBolidEvent(string db, EApplicationIxdaLio eApplicationIxdaLio);

        [OperationContract]
        List<IRCalDatas> GetAllRCalDatasPersonUnavailabilityChangedPartial(string solidDatabaseId, DateTime dateLastSynchro, string personDataTypeID, DateTime dtBegin, DateTime dtEnd, List<string> listUnavailabilityCodes);

        [OperationContract]
        IRCalDatas GetRCalDatasPersonUnavailabilityPartial(string solidDatabaseId, string personId, DateTime dt);

        [OperationContract]
        int SetRCalDatasPersonUnavailability(string solidDatabaseId, string personId, DateTime dt, int dayPosition, int duration, string othertimeShortStr, int personDurationOnDay, int personDurationHalfDay, int averageAbsenceDayDuration, int averageAbsenceHalfDayDuration, SL_IContainers.IObjectsDAL.P_ParamDB pParamDB, List<SL_IContainers.IObjectsDAL.P_ContractsOthertime> listPContractsOthertime);

        [OperationContract]
        int GetPBonusCodeMaxByDateEffect(string solidDatabaseId, DateTime dateEffect);

    }
}
