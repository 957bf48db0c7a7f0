using System;
using System.Collections.Generic;
using System.ServiceModel;
using BriveVan.Processes;
using MisaFen.IObjects;
using SL_Business.Objects;
using SL_Exception;
using SL_IContainers.IObjects;
using SL_Tools;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_Tools.Enums;
using SL_Tools.Misc;
using SL_ToolsSLV.Constants;
using SoltaRix.Objects;

namespace SL_ContractServicesTransport.Contracts
{
    /// <summary>
    /// Contract of the WCF service PersonTrpService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IPersonTrpService
    {
        [OperationContract]
        List<SL_IContainers.IObjectsDAL.R_CalData> GetPersonAllR_CalDataOthertimesByCodeAndDateMin(string solidDatabaseId, string personId, string codeOT, DateTime dtMinEvent);

        [OperationContract]
        string GetPersonInfoByESSDataField(string solidDatabaseId, string personId, ESSDataFieldPerson eSSDataFieldPerson);

        [OperationContract]
        DateTime GetPersonInfoByESSDataFieldDt(string solidDatabaseId, string personId, ESSDataFieldPerson eSSDataFieldPerson, string dataFieldInfo);

        [OperationContract]
        bool GetPersonInfoByESSDataFieldBool(string solidDatabaseId, string personId, ESSDataFieldPerson eSSDataFieldPerson, string dataFieldInfo);

        [OperationContract]
        int SetDataTypeFileInfoPerson(string solidDatabaseId, string personId, ESSDataFieldPerson eSSDataFieldPerson, string value);

        [OperationContract(Name = "SetDataTypeFileInfoPerson2")]
        int SetDataTypeFileInfoPerson(string solidDatabaseId, string personId, ESSDataFieldPerson eSSDataFieldPerson, DateTime value, string dataFieldInfo);

        [OperationContract(Name = "SetDataTypeFileInfoPerson3")]
        int SetDataTypeFileInfoPerson(string solidDatabaseId, string personId, ESSDataFieldPerson eSSDataFieldPerson, bool value, string dataFieldInfo);

        [OperationContract]
        List<string> GetAllPersonIdListOfDb(string solidDatabaseId, DateTime dtNow, bool onlyIsActive);

        [OperationContract]
        string CreatePerson(string solidDatabaseId, string lastName, string name, string serialNumber);

        [OperationContract]
        string GetPersonId(string solidDatabaseId, string personIdentifier, List<int> listESSDataField);

        [OperationContract]
        void DeleteDriverOfEnterprise(string db, string enterpriseId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDelete, ref DateTime endDateDelete, bool deleteAllOrDate, bool deleteDriverKnowed);

        [OperationContract]
        void DeletePersonList(string db, List<PersonTrp> persDeleted);

        [OperationContract]
        IPersonTrp GetById(string db, string idPers);

        [OperationContract]
        IPersonTrp GetIPersonTrpById(string db, string idPers, bool withPhoto);

        [OperationContract]
        List<IPersonTrp> GetAllPersonOfDb(string db);

        [OperationContract]
        List<IPersonTrp> GetAllActivatedPersonOfDb(string db);

        [OperationContract]
        List<IPersonTrp> GetAllIPersonByListId(string db, List<string> listID_Person);

        [OperationContract]
        int GetPersonCountOfDb(string db);

        [OperationContract]
        int GetActivatedPersonCountOfDb(string db);

        [OperationContract]
        List<IPersonTrp> GetAllActivatedPersonOfDbWithFullnameAndFunction(string db);

        [OperationContract]
        IFCard GetFCardByPersonId(string db, string personId);

        [OperationContract]
        string GetSmartCardNumberByPersonId(string db, string personId);

        [OperationContract]
        string GetID_F_EnterpriseByPersonIdAndDate(string solidDB, string idPerson, DateTime dt, string id_FE_EnterpriseDefault, List<IPersonInOut> listIPersonInOut);

        [OperationContract]
        List<IAddress> GetAddressOfDriver(string db, string idPers);

        [OperationContract]
        List<IPersonType> GetAllPersonTypeOfDb(string db);

        [OperationContract]
        IPersonParc GetPersonParcById(string dbParc, string idPers);

        [OperationContract]
        List<IPersonParc> GetAllPersonParcOfDb(string dbParc);

        [OperationContract]
        List<IPersonParc> GetAllActivatedPersonParcOfDb(string dbParc);

        [OperationContract]
        List<IPersonParc> GetAllActivatedPersonParcOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged);

        [OperationContract]
        List<IPersonParc> GetAllPersonParcByIdList(string dbParc, List<string> idPers);

        [OperationContract]
        List<IPersonParc> GetAllActivatedPersonParcByIdListOfDb(string dbParc, List<string> idPers);

        [OperationContract]
        List<IPersonParc> GetAllActivatedPersonParcOfDbWithFullnameAndFunction(string dbParc);

        [OperationContract]
        List<IPersonParc> GetAllPersonParcByPersonTypeOfDbWithFullname(string dbParc, byte personType);

        [OperationContract]
        List<IPersonParc> GetAllActivatedPersonParcByIdListOfDbWithFullnameAndFunction(string dbParc, List<string> idPers);

        [OperationContract]
        int GetPersonParcCountOfDb(string dbParc);

        [OperationContract]
        string SavePersonParcInDb(string dbParc, IPersonParc pers);

        [OperationContract]
        List<IPersonParcControl> GetAllPersonParcControlOfDb(string db);

        [OperationContract]
        IPersonParcControl GetPersonParcControlById(string dbParc, string idCtrl);

        [OperationContract]
        List<IPersonParcControl> GetAllPersonParcControlByControlTypeIdOfDb(string dbParc, string ctrlParcId);

        [OperationContract]
        List<IPersonParcControl> GetAllPersonParcControlOfPerson(string dbParc, string personId);

        [OperationContract]
        string SavePersonParcControlInDb(string dbParc, IPersonParcControl persPCtrl);

        [OperationContract]
        List<IPersonParc> GetAllMechanicianOfDb(string dbParc);

        [OperationContract]
        List<IPersonParc> GetAllMechanicianOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged);

        [OperationContract]
        List<IPersonParc> GetAllActivatedPersonWithoutMechanicianOfDbWithFullnameAndFunction(string dbParc);

        [OperationContract]
        List<IPersonParc> GetAllActivatedMechanicianOfDbWithFullnameAndFunction(string dbParc);

        [OperationContract]
        List<IPersonParc> GetAllActivatedWorkshopManagersOfDbWithFullnameAndFunction(string dbParc);

        [OperationContract]
        List<IPersonMonthChargedPay> GetAllPersonMonthChargedPayOfDb(string dbParc);

        [OperationContract]
        List<IPersonMonthChargedPay> GetAllPersonMonthChargedPayInPeriodOfDb(string dbParc, DateTime begin, DateTime end);

        [OperationContract]
        IPersonMonthChargedPay GetPersonMonthChargedPayById(string dbParc, string idMonthChargedPay);

        [OperationContract]
        List<IPersonMonthChargedPay> GetAllPersonMonthChargedPayByIdList(string dbParc, List<string> idMonthChargedPayLst);

        [OperationContract]
        List<IPersonMonthChargedPay> GetAllPersonMonthChargedPayByDriverId(string dbParc, string idDriver);

        [OperationContract]
        List<IPersonMonthChargedPay> GetAllPersonMonthChargedPayByDriverIdInPeriod(string dbParc, string idDriver, DateTime begin, DateTime end);

        [OperationContract]
        List<IPersonMonthChargedPay> GetAllPersonMonthChargedPayByDriverIdList(string dbParc, List<string> idPers);

        [OperationContract]
        List<IPersonMonthChargedPay> GetAllPersonMonthChargedPayByDriverIdListInPeriod(string dbParc, List<string> idPers, DateTime begin, DateTime end);

        [OperationContract]
        List<IPersonMonthChargedPay> GetAllPersonMonthChargedPayByDriverIdListAndStartOrFinishInPeriod(string dbParc, List<string> idPers, DateTime begin, DateTime end);

        [OperationContract]
        string SavePersonMonthChargedPayInDb(string dbParc, IPersonMonthChargedPay persMonthPay);

        [OperationContract]
        List<string> SavePersonMonthChargedPayListInDb(string dbParc, List<IPersonMonthChargedPay> persMonthPay);

        [OperationContract]
        bool DeletePersonMonthChargedPayInDb(string dbParc, string id);

        [OperationContract]
        bool DeletePersonMonthChargedPayByIdListInDb(string dbParc, List<string> idList);

        [OperationContract]
        bool DeletePersonMonthChargedPayByDriverIdListInDb(string dbParc, List<string> idPersLst);

        [OperationContract]
        IPersonLicence GetPersonLicenceByLicenceId(string db, string licenceId);

        [OperationContract]
        List<IDriverLicence> GetAllDriverLicenceByDriverId(string dbParc, string driverId);

        [OperationContract]
        IDriverLicence GetDriverLicenceById(string dbParc, string driverLicenceId);

        [OperationContract]
        string SaveDriverLicenceInDb(string dbParc, IDriverLicence driverLicence);

        [OperationContract]
        List<string> SaveDriverLicenceListInDb(string dbParc, List<IDriverLicence> driverLicenceList);

        [OperationContract]
        bool DeleteDriverLicenceInDb(string dbParc, string driverLicenceId);

        [OperationContract]
        bool DeleteDriverLicenceListInDb(string dbParc, List<IDriverLicence> driverLicenceList);

        [OperationContract]
        string GetIdF_AgreementExpensesGroupsInSourceTable(string solidDatabaseId, string agreementExpensesGroupsName);

        [OperationContract]
        string GetIdF_AgreementBonusesGroupsInSourceTable(string solidDatabaseId, string agreementBonusesGroupsName);

        [OperationContract]
        bool UpdateOrCreateGPIDBPerson(string solidDatabaseId, IPersonTrp iPersonTrp, IAddress iAddress);

        [OperationContract]
        void AffectInOutPersonActivityForPeriod(string solidDatabaseId, string personId);

        [OperationContract]
        void CreateFCardByCardNumberIdentification(string solidDatabaseId, string personId, string lastname, string firstname, string cardNumberIdentification, bool notCreateIfPersonHaveAlreadySmartcard);

        [OperationContract]
        bool SetPersonEnterprise(string solidDatabaseId, string personId, string matricule, string enterpriseCode, DateTime dtEntry, DateTime dtLeave);

        [OperationContract]
        List<IPersonUnavailability> GetAllPersonUnavailabilityOfDb(string db);

        [OperationContract]
        List<IPersonUnavailability> GetAllPersonUnavailabilityInPeriodOfDb(string db, DateTime begin, DateTime end);

        [OperationContract]
        List<IPersonUnavailability> GetAllPersonUnavailabilityByPUnavailability(string db, string idPUnavailability);

        [OperationContract]
        List<IPersonUnavailability> GetAllPersonUnavailabilityByListPUnavailability(string db, List<IPUnavailability> listIPUnavailability);

        [OperationContract]
        List<IPersonUnavailability> GetAllPersonUnavailabilityByMechanicianInPeriodOfDb(string db, DateTime begin, DateTime end, string mechanicianId);

        [OperationContract]
        List<IPersonUnavailability> GetAllPersonUnavailabilityByMechanicianId(string db, string idMechanician);

        [OperationContract]
        List<IPersonUnavailability> GetAllPersonUnavailabilityByListMechanicianId(string db, List<string> listIdMechanician);

        [OperationContract]
        List<IPersonUnavailability> GetAllPersonUnavailabilityByListMechanicianIdInPeriodOfDb(string db, List<string> listIdMechanician, DateTime begin, DateTime end);

        [OperationContract]
        string SavePersonUnavailabilityInDb(string db, IPersonUnavailability personUnavailability);

        [OperationContract]
        List<string> SavePersonUnavailabilityListInDb(string db, List<IPersonUnavailability> listIPersonUnavailability);

        [OperationContract]
        bool DeletePersonUnavailabilityInDb(string db, string idPersonUnavailability);

        [OperationContract]
        bool DeletePersonUnavailabilityListInDb(string db, List<IPersonUnavailability> listIPersonUnavailability);

        [OperationContract]
        string GetContractGroupIdFromPersonId(string solidDb, string personId, byte countryWage);

        [OperationContract]
        void GetPersonDurationOnDay(string solidDb, string personId, ref int personDurationOnDay, ref int personDurationHalfDay);

    }
}
