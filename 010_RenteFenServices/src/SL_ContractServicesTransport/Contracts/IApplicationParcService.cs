using MisaFen.IObjects;
using SL_Business.Objects;
using SL_IContainers.IObjects;
using SL_Tools.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

namespace SL_ContractServicesTransport.Contracts
{
    /// <summary>
    /// Contract of the WCF service ApplicationParcService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IApplicationParcService
    {
        [OperationContract]
        IBillProfile GetBillProfileByThirdId(string dbParc, string thirdId);

        [OperationContract]
        string SaveBillProfileInDb(string dbParc, IBillProfile billProfile);

        [OperationContract]
        bool DeleteBillProfileInDb(string dbParc, string billProfileId);

        [OperationContract]
        List<IBillRate> GetAllBillRateOfDb(string dbParc);

        [OperationContract]
        IBillRate GetBillRateById(string dbParc, string billRateId);

        [OperationContract]
        IBillRate GetBillRateByProfileId(string dbParc, string billProfileId);

        [OperationContract]
        string SaveBillRateInDb(string dbParc, IBillRate billRate);

        [OperationContract]
        bool DeleteBillRateInDb(string dbParc, string billRateId);

        [OperationContract]
        List<IBillCalendar> GetAllBillCalendarOfDb(string dbParc);

        [OperationContract]
        List<IBillCalendar> GetAllBillCalendarByIdRateOfDb(string dbParc, string billRateId);

        [OperationContract]
        IBillCalendar GetBillCalendarById(string dbParc, string billCalendarId);

        [OperationContract]
        string SaveBillCalendarInDb(string dbParc, IBillCalendar billCalendar);

        [OperationContract]
        List<string> SaveBillCalendarListInDb(string dbParc, List<IBillCalendar> billCalendarLst);

        [OperationContract]
        bool DeleteBillCalendarInDb(string dbParc, string billCalendarId);

        [OperationContract]
        bool DeleteBillCalendarByBillRateIdInDb(string dbParc, string billRateId);

        [OperationContract]
        bool DeleteBillCalendarListInDb(string dbParc, List<IBillCalendar> billCalendarLst);

        [OperationContract]
        List<IPMeasureUnit> GetAllMeasureUnitsOfDb(string dbParc);

        [OperationContract]
        List<string> SaveContactAddressListInDb(string dbParc, List<IContactAddress> contactAddressList);

        [OperationContract]
        bool DeleteContactAddressListInDb(string dbParc, List<IContactAddress> contactAddressList);

        [OperationContract]
        bool DeleteContactAddressListByContactIdInDb(string dbParc, string contactId);

        [OperationContract]
        bool DeleteContactAddressInDb(string dbParc, IContactAddress contactAddress);

        [OperationContract]
        List<ITank> GetAllTankByMaterialId(string dbParc, string materialId);

        [OperationContract]
        ITank GetTankById(string dbParc, string tankId);

        [OperationContract]
        string SaveTankInDb(string dbParc, ITank tank);

        [OperationContract]
        List<string> SaveTankListInDb(string dbParc, List<ITank> tankList);

        [OperationContract]
        bool DeleteTankInDb(string dbParc, string tankId);

        [OperationContract]
        bool DeleteTankListInDb(string dbParc, List<ITank> tankList);

        [OperationContract]
        List<IFAccreditedCard> GetAllAccreditedCardOfDb(string dbParc);

        [OperationContract(Name = "GetAllAccreditedCardOfDb2")]
        List<IFAccreditedCard> GetAllAccreditedCardOfDb(string dbParc, bool withPersonId, bool withMaterialId, bool dieselService, bool gateService, bool aDBlueService, bool allFuelService, bool washService, bool repairService);

        [OperationContract]
        List<IFAccreditedCard> GetAllAccreditedCardOfPersonDb(string dbParc, string idPerson);

        [OperationContract]
        List<IFAccreditedCard> GetAllAccreditedCardInPeriodOfDb(string dbParc, System.DateTime begin, System.DateTime end);

        [OperationContract]
        List<IFAccreditedCard> GetAllAccreditedCardByMaterialModelOfDb(string dbParc, byte materialModel);

        [OperationContract]
        List<IFAccreditedCard> GetAllAccreditedCardByMaterialIdOfDb(string dbParc, string idMaterial);

        [OperationContract]
        List<IFAccreditedCard> GetAllAccreditedCardByMaterialIdInPeriodOfDb(string dbParc, string idMaterial, System.DateTime begin, System.DateTime end);

        [OperationContract]
        List<IFAccreditedCard> GetAllAccreditedCardByPersonIdInPeriodOfDb(string dbParc, string idPerson, System.DateTime begin, System.DateTime end);

        [OperationContract]
        List<IFAccreditedCard> GetAllAccreditedCardByMaterialIdListOfDb(string dbParc, List<string> idMaterials);

        [OperationContract]
        List<IFAccreditedCard> GetAllAccreditedCardByPersonIdListOfDb(string dbParc, List<string> idPerson);

        [OperationContract]
        List<IFAccreditedCard> GetAccreditedCardByIdListInDB(string dbParc, List<string> idAccreditedCard);

        [OperationContract]
        IFAccreditedCard GetAccreditedCardOfVehicleByIdInDB(string dbParc, string idAccreditedCard);

        [OperationContract]
        string SaveAccreditedCardInDB(string dbParc, IFAccreditedCard accreditedCard);

        [OperationContract]
        List<string> SaveAccreditedCardListInDb(string dbParc, List<IFAccreditedCard> accreditedCardLst);

        [OperationContract]
        bool DeleteAccreditedCardInDb(string dbParc, string idAccreditedCard);

        [OperationContract]
        bool DeleteAccreditedCardListInDb(string dbParc, List<IFAccreditedCard> idAccreditedCardLst);

        [OperationContract]
        List<IPAccreditedCardType> GetAllAccreditedCardTypeInDB(string dbParc);

        [OperationContract]
        IPAccreditedCardType GetAccreditedCardTypeByIdInDB(string dbParc, string idAccreditedCardType);

        [OperationContract]
        string SaveAccreditedCardTypeInDB(string dbParc, IPAccreditedCardType pAccreditedCardType);

        [OperationContract]
        bool DeleteAccreditedCardTypeListInDb(string dbParc, List<IPAccreditedCardType> listIPAccreditedCardType);

        [OperationContract]
        List<IFAggregateWarranty> GetAllAggregateWarrantyOfDb(string dbParc);

        [OperationContract]
        List<IFAggregateWarranty> GetAllAggregateWarrantyOfArticleDb(string dbParc, string idArticle);

        [OperationContract]
        List<IFAggregateWarranty> GetAllAggregateWarrantyInPeriodOfDb(string dbParc, DateTime begin, DateTime end);

        [OperationContract]
        List<IFAggregateWarranty> GetAllAggregateWarrantyByMaterialModelOfDb(string dbParc, byte materialModel);

        [OperationContract]
        List<IFAggregateWarranty> GetAllAggregateWarrantyByMaterialIdOfDb(string dbParc, string idMaterial);

        [OperationContract]
        List<IFAggregateWarranty> GetAllAggregateWarrantyByMaterialIdInPeriodOfDb(string dbParc, string idMaterial, DateTime begin, DateTime end);

        [OperationContract]
        List<IFAggregateWarranty> GetAllAggregateWarrantyByArticleIdInPeriodOfDb(string dbParc, string idArticle, DateTime begin, DateTime end);

        [OperationContract]
        List<IFAggregateWarranty> GetAllAggregateWarrantyByMaterialIdListOfDb(string dbParc, List<string> idMaterials);

        [OperationContract]
        List<IFAggregateWarranty> GetAllAggregateWarrantyByArticleIdListOfDb(string dbParc, List<string> idArticle);

        [OperationContract]
        List<IFAggregateWarranty> GetAggregateWarrantyByIdListInDB(string dbParc, List<string> idAggregateWarranty);

        [OperationContract]
        IFAggregateWarranty GetAggregateWarrantyOfMaterialByIdInDB(string dbParc, string idAggregateWarranty);

        [OperationContract]
        string SaveAggregateWarrantyInDB(string dbParc, IFAggregateWarranty aggregateWarranty);

        [OperationContract]
        List<string> SaveAggregateWarrantyListInDb(string dbParc, List<IFAggregateWarranty> aggregateWarrantyLst);

        [OperationContract]
        bool DeleteAggregateWarrantyInDb(string dbParc, string idAggregateWarranty);

        [OperationContract]
        bool DeleteAggregateWarrantyListInDb(string dbParc, List<IFAggregateWarranty> idAggregateWarrantyLst);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingOfDb(string dbParc);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByThirdIdOfDb(string dbParc, string idThird);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByArticleIdAndStoreIdOfDb(string dbParc, string idArticle, string fStoreId);

        [OperationContract]
        List<IRArticleMoving> LoadArticleMovingsByReference(string dbParc, string searchReference, string fStoreId);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByArticleIdAndTireIdAndStoreIdOfDb(string dbParc, string idArticle, string idTire, string fStoreId);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByTireIdOfDb(string dbParc, string idTire);

        [OperationContract]
        int GetNbArticleEntryToStockWithNoFTireByIdArticleAndStoreId(string dbParc, string idArticle, string fStoreId);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByArticleId_EArticleMovingTypeOfDb(string dbParc, string idArticle, byte eArticleMovingType, string fStoreId);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByMaintenanceIdOfDb(string dbParc, string idMaintenance);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByMechanicianIdOfDb(string dbParc, string idMechanician);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByMaterialIdOfDb(string dbParc, string idMaterial);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingInPeriodOfDb(string dbParc, DateTime begin, DateTime end);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByArticleIdAndOrderIdOfDb(string dbParc, string idArticle, string idOrder);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByOrderIdOfDb(string dbParc, string idOrder);

        [OperationContract]
        List<string> GetAllIdArticleByOrderIDOfDb(string dbParc, string idOrder);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByThirdIdInPeriodOfDb(string dbParc, string idThird, DateTime begin, DateTime end);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByArticleIdAndStoreIdInPeriodOfDb(string dbParc, string idArticle, string fStoreId, DateTime begin, DateTime end);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByArticleIdAndTireAndStoreIdInPeriodOfDb(string dbParc, string idArticle, string idTire, string fStoreId, DateTime begin, DateTime end);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByMaintenanceIdInPeriodOfDb(string dbParc, string idMaintenance, DateTime begin, DateTime end);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByMechanicianIdInPeriodOfDb(string dbParc, string idMechanician, DateTime begin, DateTime end);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByMaterialIdInPeriodOfDb(string dbParc, string idMaterial, DateTime begin, DateTime end);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByThirdIdListOfDb(string dbParc, List<string> thirdIdLst);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByArticleIdListOfDb(string dbParc, List<string> articleIdLst);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByMaintenanceIdListOfDb(string dbParc, List<string> maintenanceIdLst);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByMechanicianIdListOfDb(string dbParc, List<string> mechanicianIdLst);

        [OperationContract]
        List<IRArticleMoving> GetAllArticleMovingByMaterialIdListOfDb(string dbParc, List<string> materialIdLst);

        [OperationContract]
        IRArticleMoving GetArticleMovingByIdOfDb(string dbParc, string artMovId);

        [OperationContract]
        string SaveArticleMovingInDb(string dbParc, IRArticleMoving articleMov);

        [OperationContract]
        List<string> SaveArticleMovingListInDb(string dbParc, List<IRArticleMoving> articleMovLst);

        [OperationContract]
        bool DeleteArticleMovingInDb(string dbParc, string artMovId);

        [OperationContract]
        bool DeleteArticleMovingListInDb(string dbParc, List<IRArticleMoving> articleMovDeletedLst);

        [OperationContract]
        bool IsHaveArticleMovingWithoutStoreId(string dbParc, string articleId, string fStoreId);

        [OperationContract]
        List<IPMaintenanceCauseType> GetAllMaintenanceCauseTypeOfDb(string dbParc);

        [OperationContract]
        List<IPMaintenanceCauseType> GetAllMaintenanceCauseTypeOfSinisterDb(string dbParc, bool sinisterCause);

        [OperationContract]
        IPMaintenanceCauseType GetMaintenanceCauseTypeByIdOfDb(string dbParc, string maintCauseId);

        [OperationContract]
        string SaveMaintenanceCauseTypeInDb(string dbParc, IPMaintenanceCauseType maintCause);

        [OperationContract]
        bool DeleteMaintenanceCauseTypeInDb(string dbParc, string idMaintCause);

        [OperationContract]
        List<ICArticleEqualityReference> GetAllArticleEqualityReferenceOfDb(string dbParc);

        [OperationContract]
        List<ICArticleEqualityReference> GetAllArticleEqualityReferenceByArticleIdAndStoreIdOfDb(string dbParc, string idArticle, string fStoreId);

        [OperationContract]
        string SaveArticleEqualityReferenceInDb(string dbParc, ICArticleEqualityReference articleEqual);

        [OperationContract]
        List<string> SaveArticleEqualityReferenceListInDb(string dbParc, List<ICArticleEqualityReference> articleEqualLst);

        [OperationContract]
        bool DeleteArticleEqualityReferenceInDb(string dbParc, string articleEqualId);

        [OperationContract]
        bool DeleteArticleEqualityReferenceListInDb(string dbParc, List<ICArticleEqualityReference> articleEqualDeletedLst);

        [OperationContract]
        List<IGlossaryParc> GetAllGlossaryParcOfDb(string dbParc);

        [OperationContract]
        List<IGlossaryParc> GetGlossaryParcByTypeOfDb(string dbParc, byte eGlossaryParc);

        [OperationContract]
        List<IGlossaryParc> GetAllGlossaryParcBySearchLibelleAndEnumTypeOfDb(string dbParc, string libelle, byte eGlossaryParc);

        [OperationContract]
        string SaveGlossaryParcInDb(string dbParc, IGlossaryParc glossaryParc);

        [OperationContract]
        bool DeleteGlossaryParcInDb(string dbParc, IGlossaryParc listGlossary);

        [OperationContract]
        List<IStorageAreas> GetAllStorageAeraByStoreId(string dbParc, string fStoreId);

        [OperationContract]
        string SaveIStorageAreasOfDb(string dbParc, IStorageAreas iStorageAreas);

        [OperationContract]
        bool DeleteListIStorageAreasOfDb(string dbParc, List<IStorageAreas> listIStorageAreas);

        [OperationContract]
        List<ICArticleStorageAreas> GetAllCArticleStorageAeraOfDbByArticleIdAndStoreId(string dbParc, string articleId, string fStoreId);

        [OperationContract]
        string SaveICArticleStorageAreasOfDb(string dbParc, ICArticleStorageAreas iCArticleStorageAreas);

        [OperationContract]
        bool DeleteListICArticleStorageAreasOfDb(string dbParc, List<ICArticleStorageAreas> listICArticleStorageAreas);

        [OperationContract]
        List<DateTime> GetListDatesInventoryByStoreIdOfDb(string dbParc, string fStoreId);

        [OperationContract]
        List<IInventory> GetListInventoryByArticleIdAndStoreIdOfDb(string dbParc, string articleId, string fStoreId);

        [OperationContract]
        List<IInventory> GetListInventoryByDateRefInventory(string dbParc, DateTime dateRefInventory, string fStoreId);

        [OperationContract]
        bool DeleteListIInventoryOfDb(string dbParc, List<IInventory> listIInventory);

        [OperationContract]
        string SaveIInventoryOfDb(string dbParc, IInventory iInventory);

        [OperationContract]
        List<IParcSubFamily> GetAllParcSubFamilyOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged);

        [OperationContract]
        List<IParcSubFamily> GetAllParcSubFamilyByFamilyOfDb(string dbParc, string family);

        [OperationContract]
        List<IParcSubFamily> GetAllParcSubFamilyByFamiliesOfDb(string dbParc, List<string> families);

        [OperationContract]
        List<IParcSubFamily> GetAllParcSubFamilyByFamiliesAndActivateStateOfDb(string dbParc, List<string> families, bool activate);

        [OperationContract]
        List<IParcSubFamily> GetAllParcSubFamilyByFamiliesFromIdListOfDb(string dbParc, List<string> subFamilyIdLst);

        [OperationContract]
        IParcSubFamily GetParcSubFamilyByIdOfDb(string dbParc, string subFamilyId);

        [OperationContract]
        List<IParcUnit> GetAllParcUnitOfDb(string dbParc);

        [OperationContract]
        List<IParcUnit> GetAllParcUnitOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged);

        [OperationContract]
        List<IParcUnit> GetAllParcUnitByParentOfDb(string dbParc, string parent);

        [OperationContract]
        List<IParcUnit> GetAllParcUnitByParentAndActivateStateOfDb(string dbParc, string parent, bool activate);

        [OperationContract]
        List<IParcUnit> GetAllParcUnitByParentsOfDb(string dbParc, List<string> parents);

        [OperationContract]
        List<IParcUnit> GetAllParcUnitByParentsAndActivateStateOfDb(string dbParc, List<string> parents, bool activate);

        [OperationContract]
        IParcUnit GetParcUnitByIdOfDb(string dbParc, string unitId);

        [OperationContract]
        string SaveParcFamilyInDb(string dbParc, IParcFamily family);

        [OperationContract]
        string SaveParcSubFamilyInDb(string dbParc, IParcSubFamily subFamily);

        [OperationContract]
        List<string> SaveParcSubFamilyListInDb(string dbParc, List<IParcSubFamily> subFamilyLst);

        [OperationContract]
        string SaveParcUnitInDb(string dbParc, IParcUnit unit);

        [OperationContract]
        List<string> SaveParcUnitListInDb(string dbParc, List<IParcUnit> unitLst);

        [OperationContract]
        bool DeleteParcFamilyInDb(string dbParc, string idFamily);

        [OperationContract]
        bool DeleteParcSubFamilyInDb(string dbParc, string idSubFamily);

        [OperationContract]
        bool DeleteParcSubFamilyListInDb(string dbParc, List<IParcSubFamily> subFamilyLst);

        [OperationContract]
        bool DeleteAllParcSubFamilyByIdFamilyInDb(string dbParc, string idFamily);

        [OperationContract]
        bool DeleteParcUnitInDb(string dbParc, string idUnit);

        [OperationContract]
        bool DeleteParcUnitListInDb(string dbParc, List<IParcUnit> unitLst);

        [OperationContract]
        bool DeleteAllParcUnitByIdSubFamilyInDb(string dbParc, string idSubFamily);

        [OperationContract]
        List<IGateCompany> GetAllGateCompanyOfDb(string dbParc);

        [OperationContract]
        string SaveGateCompanyOfDb(string dbParc, IGateCompany iGateCompany);

        [OperationContract]
        List<IGate> GetAllGateOfDb(string dbParc);

        [OperationContract]
        List<IGate> GetAllGateBySearchOfDb(string dbParc, string label);

        [OperationContract]
        string SaveGateInDb(string dbParc, IGate iGate);

        [OperationContract]
        List<string> SaveGateListInDb(string dbParc, List<IGate> iGateLst);

        [OperationContract]
        List<IFuel> GetAllFuelOfDb(string dbParc);

        [OperationContract]
        string SaveFuelInDb(string dbParc, IFuel iFuel);

        [OperationContract]
        List<IConsumable> GetAllConsumablesOfDb(string dbParc, string fStoreId);

        [OperationContract]
        bool SaveConsumableInDb(string dbParc, IConsumable consu);

        [OperationContract]
        bool DeleteConsumableInDb(string dbParc, string idConsumable);

        [OperationContract]
        void UpdateCArticleStoreQuantity(string dbParc, string articleId, string fStoreId, double newStockQuantity, double newStockQuantityFuture);

        [OperationContract]
        List<SL_IContainers.IObjectsDAL.C_ArticleStore> GetListCArticleStoreByArticleId(string dbParc, string articleId);

        [OperationContract]
        List<SL_IContainers.IObjectsDAL.C_ArticleStore> GetListCArticleStoreByStoreId(string dbParc, string storeId);

        [OperationContract]
        SL_IContainers.IObjectsDAL.C_ArticleStore GetCArticleStoreByArticleIdAndStoreId(string dbParc, string articleId, string storeId);

        [OperationContract]
        List<string> SaveListCArticleStoreInDb(string dbParc, List<SL_IContainers.IObjectsDAL.C_ArticleStore> listC_ArticleStore);

        [OperationContract]
        bool DeleteListCArticleStoreInDb(string dbParc, List<SL_IContainers.IObjectsDAL.C_ArticleStore> listCArticleStore);

        [OperationContract]
        IArticle GetArticleById(string dbParc, string articleId);

        [OperationContract]
        IArticle GetArticleByIdWithLabelAndCode(string dbParc, string articleId);

        [OperationContract]
        List<IArticle> GetAllArticleOfDb(string dbParc);

        [OperationContract]
        List<KeyValuePair<string, string>> GetAllArticlePkIdReferenceOfDb(string dbParc, bool onlyActivated);

        [OperationContract]
        List<KeyValuePair<string, string>> GetAllArticlePkIdDesignationOfDb(string dbParc, bool onlyActivated);

        [OperationContract]
        List<IArticle> GetAllArticleByIdList(string dbParc, List<string> listArticleId);

        [OperationContract]
        List<IArticle> GetAllArticleByFamilyOfDb(string dbParc, string family);

        [OperationContract]
        List<IArticle> GetAllArticleByReferenceOfDb(string dbParc, string reference);

        [OperationContract]
        List<IArticle> GetAllArticleByFStoreId(string dbParc, string fStoreId);

        [OperationContract]
        List<IArticle> GetAllArticleBySubFamilyOfDb(string dbParc, string subFamily);

        [OperationContract]
        List<IArticle> GetAllArticleBySearchOfDb(string dbParc, string description, string reference, string unit, string subFamily, string fStoreId);

        [OperationContract]
        List<IArticle> GetAllArticleBySearchDescriptionOfDb(string dbParc, string description);

        [OperationContract]
        List<IArticle> GetAllArticleBySearchDescriptionAndReferenceOfDb(string dbParc, string search);

        [OperationContract]
        List<IArticle> GetAllArticleByUnitOfDb(string dbParc, string unit);

        [OperationContract]
        List<IArticle> GetAllArticleToOrderOfDb(string dbParc, string fStoreId);

        [OperationContract]
        string SaveArticleInDb(string dbParc, IArticle article);

        [OperationContract]
        List<string> SaveArticleListInDb(string dbParc, List<IArticle> articleList);

        [OperationContract]
        bool DeleteArticleInDb(string dbParc, string articleId);

        [OperationContract]
        List<IRate> GetAllRateOfDb(string dbParc);

        [OperationContract]
        List<IRate> GetAllRateByAffiliateTargetTypeOfDb(string dbParc, byte affiliateTp);

        [OperationContract]
        List<IRate> GetAllRateByYearOfDb(string dbParc, int year);

        [OperationContract]
        List<IRate> GetAllRateByYearAndAffiliateTargetTypeOfDb(string dbParc, int year, byte affiliateTp);

        [OperationContract]
        List<IRate> GetAllRateByAffiliateIdOfDb(string dbParc, string affiliateId);

        [OperationContract]
        List<IRate> GetAllRateByAffiliateIdListOfDb(string dbParc, List<string> affiliateIdLst);

        [OperationContract]
        IRate GetRateByBeginDateAndAffiliateIdOfDb(string dbParc, DateTime dt, string affiliateId);

        [OperationContract]
        IRate GetLastRateByAffiliateIdOfDb(string dbParc, string affiliateId);

        [OperationContract]
        IRate GetLastRateBeforeDateByAffiliateIdOfDb(string dbParc, string affiliateId, DateTime dtCurrent);

        [OperationContract]
        IRate GetLastRateByThirdIdOfDb(string dbParc, string thirdId);

        [OperationContract]
        string SaveRateInDb(string dbParc, IRate  rate);

        [OperationContract]
        List<string> SaveRateListInDb(string dbParc, List<IRate> ratesLst);

        [OperationContract]
        bool DeleteRateInDb(string dbParc, string rateId);

        [OperationContract]
        bool DeleteRateByID_R_ArticleMoving(string dbParc, string iD_R_ArticleMoving);

        [OperationContract]
        bool DeleteRateListInDb(string dbParc, List<IRate> rateDeletedList);

        [OperationContract]
        List<IThirdContactsLinks> GetAllThirdContactsLinksOfDb(string dbParc);

        [OperationContract]
        List<IThirdContactsLinks> GetAllThirdContactsLinksForThirdIdListOfDb(string dbParc, List<string> idList);

        [OperationContract]
        List<IContacts> GetAllContactsOfDb(string dbParc);

        [OperationContract]
        List<IContacts> GetAllContactsForThirdOfDb(string dbParc, string thirdId);

        [OperationContract]
        List<IContacts> GetAllContactsForThirdIdListOfDb(string dbParc, List<string> idList);

        [OperationContract]
        List<IContacts> GetAllContactsFromIdListOfDb(string dbParc, List<string> idList);

        [OperationContract]
        IContacts GetContactById(string dbParc, string idContact);

        [OperationContract]
        string SaveContactInDb(string dbParc, IContacts contact);

        [OperationContract]
        List<string> SaveContactListInDb(string dbParc, List<IContacts> contacts);

        [OperationContract]
        bool DeleteContactInDb(string dbParc, string contactId);

        [OperationContract]
        List<IThird> GetAllThirdBySearchOfDb(string dbParc, string description, string reference);

        [OperationContract]
        List<IThird> GetAllThirdOfDb(string dbParc);

        [OperationContract]
        List<IThird> GetAllThirdOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged);

        [OperationContract]
        List<IThird> GetAllThirdWithNameAndSIRENOfDb(string dbParc);

        [OperationContract]
        List<IThird> GetAllThirdFromIdListOfDb(string dbParc, List<string> idList);

        [OperationContract]
        IThird GetThirdFromIdOfDb(string dbParc, string idList);

        [OperationContract]
        List<IThird> GetAllThirdWithNameFromIdListOfDb(string dbParc, List<string> idList);

        [OperationContract]
        IThird GetThirdById(string dbParc, string idThird);

        [OperationContract]
        IThird GetThirdByIdWithName(string dbParc, string idThird);

        [OperationContract]
        List<IThird> GetThirdByContactIdWithName(string dbParc, string idContact);

        [OperationContract]
        List<IThird> GetThirdByAddressIdWithName(string dbParc, string idAddress);

        [OperationContract]
        List<IThirdCategoriesLinks> GetAllThirdCategoriesLinksFromIdThirdOfDb(string dbParc, string idThird);

        [OperationContract]
        List<IThirdCategoriesLinks> GetAllThirdCategoriesLinksFromIdThirdListOfDb(string dbParc, List<string> idThList);

        [OperationContract]
        List<IThirdCategoriesLinks> GetAllThirdCategoriesLinksFromIdListOfDb(string dbParc, List<string> idList);

        [OperationContract]
        IThirdCategoriesLinks GetThirdCategoriesLinksFromIdOfDb(string dbParc, string id);

        [OperationContract]
        string SaveThirdInDb(string dbParc, IThird third);

        [OperationContract]
        List<string> SaveThirdListInDb(string dbParc, List<IThird> thirdList);

        [OperationContract]
        bool DeleteThirdInDb(string dbParc, string thirdId);

        [OperationContract]
        List<string> SaveThirdAddressLinksInDb(string dbParc, List<IThirdAddressLinks> adrThirdLst);

        [OperationContract]
        bool DeleteThirdAddressLinksInDb(string dbParc, string thirdId);

        [OperationContract]
        List<string> SaveThirdCategoriesLinksInDb(string dbParc, List<IThirdCategoriesLinks> catThirdLst);

        [OperationContract]
        bool DeleteThirdCategoriesLinksInDb(string dbParc, string thirdId);

        [OperationContract]
        List<string> SaveThirdContactsLinksInDb(string dbParc, List<IThirdContactsLinks> contThirdLst);

        [OperationContract]
        bool DeleteThirdContactsLinksInDb(string dbParc, string thirdId);

        [OperationContract]
        List<string> SaveThirdBankLinksInDb(string dbParc, List<IThirdBankLinks> bankThirdLst);

        [OperationContract]
        bool DeleteThirdBankLinksInDb(string dbParc, string thirdId);

        [OperationContract]
        bool IsExistingThirdInDb(string dbParc, string siren);

        [OperationContract]
        bool IsExistingThirdWithoutCurrentInDb(string dbParc, string siren, string thirdId);

        [OperationContract]
        List<IBankAccount> GetAllBankAccountOfDb(string dbParc);

        [OperationContract]
        List<IThirdBankLinks> GetAllBankAccountLinksOfDb(string dbParc);

        [OperationContract]
        List<IBankAccount> GetAllBankAccountForThirdOfDb(string dbParc, string thirdId);

        [OperationContract]
        List<IBankAccount> GetAllBankAccountFromIdListOfDb(string dbParc, List<string> idList);

        [OperationContract]
        IBankAccount GetBankAccountById(string dbParc, string idBank);

        [OperationContract]
        string SaveBankAccountInDb(string dbParc, IBankAccount bank);

        [OperationContract]
        List<string> SaveBankAccountListInDb(string dbParc, List<IBankAccount> banks);

        [OperationContract]
        bool DeleteBankAccountInDb(string dbParc, string bankId);

        [OperationContract]
        List<IAddress> GetAllAddressOfDb(string db);

        [OperationContract]
        List<IAddress> GetAllAddressOfThirdOfDb(string dbParc, string thirdId);

        [OperationContract]
        List<IThirdAddressLinks> GetAllThirdAddressLinksOfThirdListOfDb(string dbParc, List<string> thirdListId);

        [OperationContract]
        IAddress GetAddressById(string db, string idAddress);

        [OperationContract]
        List<IAddress> GetAllAddressOfAddressListOfDb(string dbParc, List<string> thirdListId);

        [OperationContract]
        List<IAddress> GetAllAddressOfThirdListOfDb(string dbParc, List<string> thirdListId);

        [OperationContract]
        List<IAddress> GetAllAddressOfEnterpriseParcOfDb(string dbParc, string enterpriseId);

        [OperationContract]
        List<IAddress> GetAllIAddressOfEnterpriseOfDbSolid(string dbSolid, string enterpriseId);

        [OperationContract]
        List<Address> GetAllAddressOfEnterpriseOfDbSolid(string dbSolid, string enterpriseId);

        [OperationContract]
        string SaveAddressInDb(string dbParc, IAddress address, string idLink, byte eAddressLinkType);

        [OperationContract]
        string SaveAddressInDbSolid(string dbSolid, IAddress address, string idLink, byte eAddressLinkType);

        [OperationContract(Name = "SaveAddressInDbSolid2")]
        string SaveAddressInDbSolid(string dbSolid, Address address, string idLink, byte eAddressLinkType);

        [OperationContract]
        List<string> SaveAddressListInDb(string dbParc, List<IAddress> addressLst);

        [OperationContract]
        bool DeleteAddressInDb(string dbParc, string addressId);

        [OperationContract]
        bool DeleteAddressInDbSolid(string dbSolid, string addressId);

        [OperationContract]
        List<IAddress> GetAllAddressesOfContact(string dbParc, string contactId);

        [OperationContract]
        List<IAddressLink> GetAllAddressLinkOfEnterpriseOfDb(string dbSolid, string enterpriseId);

        [OperationContract]
        List<IAddressLink> GetAllAddressLinkOfEnterpriseParcOfDb(string dbParc, string enterpriseId);

        [OperationContract]
        IAddressLink GetAddressLinkOfEnterpriseParcOfDb(string dbParc, string enterpriseId);

        [OperationContract]
        string SaveAddressLinkInDb(string dbParc, IAddressLink addressLnk);

        [OperationContract]
        string SaveAddressLinkInDbSolid(string dbSolid, IAddressLink addressLnk);

        [OperationContract]
        List<string> SaveEnterpriseAddressLinksInDb(string dbParc, List<IAddressLink> addressLnk);

        [OperationContract]
        List<string> SaveEnterpriseAddressLinksInSolidDB(string dbSolid, List<IAddressLink> addressLnk);

        [OperationContract]
        bool DeleteAddressLinkInDb(string dbParc, string addressLnkId);

        [OperationContract]
        bool DeleteAddressLinkInDbSolid(string dbSolid, string addressLnkId);

        [OperationContract]
        bool DeletePersonAddressLinkInDb(string dbParc, string personId);

        [OperationContract]
        bool DeleteEnterpriseAddressLinksInDb(string dbParc, string entId);

        [OperationContract]
        bool DeleteEnterpriseAddressLinksInDbSolid(string dbSolid, string entId);

        [OperationContract]
        int GetMaxNumberTire(string dbParc);

        [OperationContract]
        List<ITire> GetAllTireByIdArticleAndStoreId(string dbParc, string idArticle, string fStoreId, bool takeStoreId, bool takeStoreIdParent);

        [OperationContract]
        List<ITire> GetAllTireOfDb(string dbParc);

        [OperationContract]
        List<ITire> GetAllTireByIDMaterialOfDb(string dbParc, string materialId);

        [OperationContract]
        bool IsTireExistByIdArticleAndStoreId(string dbParc, string articleId, string fStoreId);

        [OperationContract]
        ITire GetTireByIdArticleAndStoreId(string dbParc, string articleId, string fStoreId);

        [OperationContract]
        ITire GetTireByIdOfDb(string dbParc, string tireId);

        [OperationContract]
        List<ITire> GetListTireByNumber(string dbParc, string tireNumber);

        [OperationContract]
        string SaveTireInDb(string dbParc, ITire tire);

        [OperationContract]
        void SetTireDisponibility(string dbParc, List<string> listTireId, DateTime dtRef);

        [OperationContract]
        List<string> SaveTireListInDb(string dbParc, List<ITire> tireList);

        [OperationContract]
        bool DeleteTireInDb(string dbParc, string tireId);

        [OperationContract]
        List<ICOrderArticle> GetListCOrderArticleOfOrderOfDb(string dbParc, string idOrder);

        [OperationContract]
        List<ICOrderArticle> GetListCOrderArticleOfArticleOfDb(string dbParc, string idArticle);

        [OperationContract]
        string SaveCOrderArticleInDb(string dbParc, ICOrderArticle cOrderArticle);

        [OperationContract]
        List<string> SaveListCOrderArticleInDb(string dbParc, List<ICOrderArticle> listCOrderArticle);

        [OperationContract]
        bool DeleteCOrderArticleInDb(string dbParc, string cOrderArticleId);

        [OperationContract]
        bool DeleteCOrderArticleListInDb(string dbParc, List<ICOrderArticle> listCORderArtile);

        [OperationContract]
        List<IOrder> GetAllOrder(string dbParc);

        [OperationContract]
        List<IOrder> GetAllOrderPandding(string dbParc, string fStoreId);

        [OperationContract]
        List<IOrder> GetListOrderByIdThird(string dbParc, string idThird);

        [OperationContract]
        IOrder GetOrderById(string dbParc, string idOrder);

        [OperationContract]
        string SaveOrderInDb(string dbParc, IOrder order);

        [OperationContract]
        List<string> SaveOrderListInDb(string dbParc, List<IOrder> orderList);

        [OperationContract]
        bool DeleteOrderInDb(string dbParc, string orderId);

        [OperationContract]
        List<IPTireOrigine> GetAllTireOrigineOfDb(string dbParc);

        [OperationContract]
        List<IPTireBrand> GetAllTireBrandOfDb(string dbParc);

        [OperationContract]
        string SaveTireBrandInDb(string dbParc, IPTireBrand tireBrand);

        [OperationContract]
        bool DeleteTireBrandInDb(string dbParc, string tireBrandId);

        [OperationContract]
        List<IPTireSize> GetAllTireSizeOfDb(string dbParc);

        [OperationContract]
        string SaveTireSizeInDb(string dbParc, IPTireSize tireSize);

        [OperationContract]
        bool DeleteTireSizeInDb(string dbParc, string tireSizeId);

        [OperationContract]
        List<IPTireProfile> GetAllTireProfileOfDb(string dbParc);

        [OperationContract]
        string SaveTireProfileInDb(string dbParc, IPTireProfile tireProfile);

        [OperationContract]
        bool DeleteTireProfileInDb(string dbParc, string tireProfileId);

        [OperationContract]
        List<IPTireAxlePosition> GetAllTireAxlePositionOfDb(string dbParc);

        [OperationContract]
        List<IPTireAxlePosition> GetAllTireAxlePositionByPositionOfDb(string dbParc, byte position);

        [OperationContract]
        List<IPTireAxlePosition> GetAllTireAxlePositionByOrientationOfDb(string dbParc, byte orientation);

        [OperationContract]
        List<IPTireAxlePosition> GetAllTireAxlePositionByPositionAndOrientationOfDb(string dbParc, byte position, byte orientation);

        [OperationContract]
        List<IParcOtherExpenses> GetAllParcOtherExpensesOfDb(string dbParc);

        [OperationContract]
        List<IOtherExpenses> GetAllOtherExpensesForMaterialIdListInPeriodOfDb(string dbParc, List<string> materialIdLst, DateTime begin, DateTime end);

        [OperationContract]
        List<IOtherExpenses> GetAllOtherExpensesForPersonIdInPeriodOfDb(string dbParc, string personId, DateTime begin, DateTime end);

        [OperationContract]
        string SaveParcOtherExpensesInDb(string dbParc, IParcOtherExpenses otherExpense);

        [OperationContract]
        bool DeleteParcOtherExpensesInDb(string dbParc, string otherExpenseId);

        [OperationContract]
        List<string> GetAllOtherEquipmentIdListOfDb(string solidDatabaseId, DateTime dtNow, bool takeOnlyActive);

        [OperationContract]
        string GetOtherEquipmentInfoByESSDataField(string solidDatabaseId, string otherEquipmentId, ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment);

        [OperationContract]
        int GetOtherEquipmentInfoByESSDataFieldInt(string solidDatabaseId, string otherEquipmentId, ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment, string dataFieldInfo);

        [OperationContract]
        DateTime GetOtherEquipmentInfoByESSDataFieldDt(string solidDatabaseId, string otherEquipmentId, ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment, string dataFieldInfo);

        [OperationContract]
        int SetDataTypeFileInfoOtherEquipment(string solidDatabaseId, string otherEquipmentId, ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment, string valueStr);

        [OperationContract(Name = "SetDataTypeFileInfoOtherEquipment2")]
        int SetDataTypeFileInfoOtherEquipment(string solidDatabaseId, string otherEquipmentId, ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment, DateTime value, string dataFieldInfo);

        [OperationContract(Name = "SetDataTypeFileInfoOtherEquipment3")]
        int SetDataTypeFileInfoOtherEquipment(string solidDatabaseId, string otherEquipmentId, ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment, int value, string dataFieldInfo);

        [OperationContract]
        List<IOtherEquipment> GetAllOtherEquipmentOfDb(string dbParc);

        [OperationContract]
        List<IOtherEquipment> GetAllOtherEquipmentOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged);

        [OperationContract]
        List<IOtherEquipment> GetOtherEquipmentPartialByIdList(string dbParc, List<string> idOtherEquipmentLst);

        [OperationContract]
        List<IOtherEquipment> GetAllOtherEquipmentOfDbWithNameAndOwnerNameAndVignette(string dbParc);

        [OperationContract]
        List<IOtherEquipment> GetAllOtherEquipmentOfDbForTreatmentSection(string dbParc);

        [OperationContract]
        List<IOtherEquipment> GetAllOtherEquipmentNotAffectedOfDbWithParcPropertiesVRN(string dbParc);

        [OperationContract]
        List<IOtherEquipment> GetAllOtherEquipmentOfEnterpriseOfDbWithParcPropertiesVRN(string dbParc, string idEnterprise);

        [OperationContract]
        IOtherEquipment GetOtherEquipmentById(string dbParc, string idOtherEquipment);

        [OperationContract]
        string GetParamKilometerCostCalculIdOfOtherEquipment(string dbParc, string idOtherEquipment);

        [OperationContract]
        IOtherEquipment GetOtherEquipmentByIdWithName(string dbParc, string idOtherEquipment);

        [OperationContract]
        IOtherEquipment GetOtherEquipmentByName(string dbParc, string name);

        [OperationContract]
        string GetOtherEquipmentId(string solidDatabaseId, string otherEquipmentIdentifier, List<int> listESSDataField);

        [OperationContract]
        string SaveOtherEquipmentInDb(string dbParc, IOtherEquipment otherEquipment);

        [OperationContract]
        List<string> SaveOtherEquipmentListInDb(string dbParc, List<IOtherEquipment> otherEquipLst);

        [OperationContract]
        List<string> SaveOtherEquipmentListOnlySpecifiedPropertiesInDb(string dbParc, List<IOtherEquipment> otherEquipLst, List<string> propSavedLst);

        [OperationContract]
        bool DeleteOtherEquipementInDb(string dbParc, string otherEquipmentId);

        [OperationContract]
        bool IsExistingOtherEquipementInDb(string dbParc, string name);

        [OperationContract]
        bool IsExistingOtherEquipementWithoutCurrentInDb(string dbParc, string name, string otherEquipmentId);

        [OperationContract]
        List<string> GetAllChassisIdListOfDb(string solidDatabaseId, DateTime dtNow, bool takeOnlyActive);

        [OperationContract]
        string GetChassisInfoByESSDataField(string solidDatabaseId, string chassisId, ESSDataFieldChassis eSSDataFieldChassis);

        [OperationContract]
        int GetChassisInfoByESSDataFieldInt(string solidDatabaseId, string chassisId, ESSDataFieldChassis eSSDataFieldChassis, string dataFieldInfo);

        [OperationContract]
        DateTime GetChassisInfoByESSDataFieldDt(string solidDatabaseId, string chassisId, ESSDataFieldChassis eSSDataFieldChassis, string dataFieldInfo);

        [OperationContract]
        int SetDataTypeFileInfoChassis(string solidDatabaseId, string chassisId, ESSDataFieldChassis eSSDataFieldChassis, string valueStr);

        [OperationContract(Name = "SetDataTypeFileInfoChassis2")]
        int SetDataTypeFileInfoChassis(string solidDatabaseId, string chassisId, ESSDataFieldChassis eSSDataFieldChassis, int value, string dataFieldInfo);

        [OperationContract(Name = "SetDataTypeFileInfoChassis3")]
        int SetDataTypeFileInfoChassis(string solidDatabaseId, string chassisId, ESSDataFieldChassis eSSDataFieldChassis, DateTime value, string dataFieldInfo);

        [OperationContract]
        List<IChassis> GetAllChassisOfDb(string dbParc);

        [OperationContract]
        List<IChassis> GetAllChassisOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged);

        [OperationContract]
        List<IChassis> GetAllChassisPartialByIdListOfDb(string dbParc, List<string> idChassisLst);

        [OperationContract]
        List<IChassis> GetAllChassisOfDbWithVrnAndOwnerNameAndVignette(string dbParc);

        [OperationContract]
        List<IChassis> GetAllChassisOfDbForTreatmentSection(string dbParc);

        [OperationContract]
        List<IChassis> GetAllChassisNotAffectedOfDbWithParcPropertiesVRN(string dbParc);

        [OperationContract]
        List<IChassis> GetAllChassisOfEnterpriseOfDbWithParcPropertiesVRN(string dbParc, string idEnterprise);

        [OperationContract]
        IChassis GetChassisById(string dbParc, string idChassis);

        [OperationContract]
        IChassis GetChassisByIdWithVRN(string dbParc, string idChassis);

        [OperationContract]
        IChassis GetChassisByVRN(string dbParc, string VRN);

        [OperationContract]
        string GetParamKilometerCostCalculIdOfChassis(string dbParc, string idChassis);

        [OperationContract]
        string GetChassisId(string solidDatabaseId, string chassisIdentifier, List<int> listESSDataField);

        [OperationContract]
        string SaveChassisInDb(string dbParc, IChassis chassis);

        [OperationContract]
        List<string> SaveChassisListInDb(string dbParc, List<IChassis> chassisLst);

        [OperationContract]
        List<string> SaveChassisListOnlySpecifiedPropertiesInDb(string dbParc, List<IChassis> chassisLst, List<string> propSavedLst);

        [OperationContract]
        bool DeleteChassisInDb(string dbParc, string chassisId);

        [OperationContract]
        bool IsExistingChassisInDb(string dbParc, string vrn);

        [OperationContract]
        bool IsExistingChassisWithoutCurrentInDb(string dbParc, string vrn, string chassisId);

        [OperationContract]
        string GetTowInfoByESSDataField(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo);

        [OperationContract]
        int GetTowInfoByESSDataFieldInt(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo);

        [OperationContract]
        double GetTowInfoByESSDataFieldDouble(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo);

        [OperationContract]
        bool GetTowInfoByESSDataFieldBool(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo);

        [OperationContract]
        DateTime GetTowInfoByESSDataFieldDt(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo);

        [OperationContract]
        int SetDataTypeFileInfoTow(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, string valueStr, string dataFieldInfo);

        [OperationContract(Name = "SetDataTypeFileInfoTow2")]
        int SetDataTypeFileInfoTow(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, DateTime value, string dataFieldInfo);

        [OperationContract(Name = "SetDataTypeFileInfoTow3")]
        int SetDataTypeFileInfoTow(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, int value, string dataFieldInfo);

        [OperationContract(Name = "SetDataTypeFileInfoTow4")]
        int SetDataTypeFileInfoTow(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, double value, string dataFieldInfo);

        [OperationContract(Name = "SetDataTypeFileInfoTow5")]
        int SetDataTypeFileInfoTow(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, bool value, string dataFieldInfo);

        [OperationContract]
        bool SetTowEnterprise(string solidDatabaseId, string towId, string vrn, string enterpriseCode, DateTime dtEntry, DateTime dtLeave);

        [OperationContract]
        List<string> GetAllTowIdListOfDb(string solidDatabaseId, DateTime dtNow, bool takeOnlyActive);

        [OperationContract]
        List<ITow> GetAllTowPartialOfDb(string dbParc, string dbSolid, bool completeAllTowBadgeInfo, bool withVignette);

        [OperationContract]
        List<ITow> GetAllTowPartialOfDb_FromDtLastLoading(string dbParc, string dbSolid, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged, bool completeAllTowBadgeInfo, bool withVignette);

        [OperationContract]
        List<ITow> GetAllTowPartialByIdListOfDb(string dbParc, List<string> idTowLst);

        [OperationContract]
        List<ITow> GetAllTowOfDbWithVrnAndOwnerNameAndVignette(string dbParc);

        [OperationContract]
        List<ITow> GetAllTowOfDbForTreatmentSection(string dbParc);

        [OperationContract]
        List<ITow> GetAllTowNotAffectedOfDbWithParcPropertiesVRN(string dbParc);

        [OperationContract]
        List<ITow> GetAllTowOfEnterpriseOfDbWithParcPropertiesVRN(string dbParc, string idEnterprise);

        [OperationContract]
        ITow GetTowById(string dbParc, string idTow);

        [OperationContract]
        string GetParamKilometerCostCalculIdOfTow(string dbParc, string idTow);

        [OperationContract]
        ITow GetTowByIdWithVRN(string dbParc, string idTow);

        [OperationContract]
        ITow GetTowByVRN(string dbParc, string VRN);

        [OperationContract]
        string GetTowId(string solidDatabaseId, string towIdentifier, List<int> listESSDataField);

        [OperationContract]
        string CreateTow(string solidDatabaseId, string vrn, string code, string identifiantParc);

        [OperationContract]
        string SaveTowInDb(string dbParc, ITow tow);

        [OperationContract]
        List<string> SaveTowListInDb(string dbParc, List<ITow> towLst);

        [OperationContract]
        List<string> SaveTowListOnlySpecifiedPropertiesInDb(string dbParc, List<ITow> towLst, List<string> propSavedLst);

        [OperationContract]
        bool DeleteTowInDb(string dbParc, string towId);

        [OperationContract]
        string IsExistingTowInDb(string dbParc, string vrn);

        [OperationContract]
        bool IsExistingTowWithoutCurrentInDb(string dbParc, string vrn, string towId);

        [OperationContract]
        List<ITowInOut> GetAllITowInOutEnterpriseByEnterpriseID(string parcDB, string enterpriseId);

        [OperationContract]
        List<ITowInOut> GetAllITowInOutEnterpriseByTowID(string parcDB, string TowId);

        [OperationContract]
        List<ITowInOut> GetAllITowInOutEnterprise(string parcDB);

        [OperationContract]
        List<string> SaveListTowInOutEnterprise(string parcDB, List<ITowInOut> listITowInOut);

        [OperationContract]
        bool DeleteListTowInOutEnterprise(string parcDB, List<ITowInOut> listITowInOut);

        [OperationContract]
        string GetID_F_EnterpriseByTowIdAndDate(string dbParc, string idTow, DateTime dt, string id_FE_EnterpriseDefault, List<ITowInOut> listITowInOut);

        [OperationContract]
        List<ISinister> GetAllSinisterOfDb(string dbParc);

        [OperationContract]
        List<ISinister> GetAllSinistersByIdHardwareOfDb(string dbParc, string id_hardware);

        [OperationContract]
        List<ISinister> GetAllSinistersByIdHardwareListOfDb(string dbParc, List<string> idHardwareLst);

        [OperationContract]
        List<ISinister> GetAllSinisterInPeriodOfDb(string dbParc, DateTime begin, DateTime end);

        [OperationContract]
        List<ISinister> GetAllSinisterByIdHardwareInPeriodOfDb(string dbParc, DateTime begin, DateTime end, string id_hardware);

        [OperationContract]
        List<ISinister> GetAllSinisterByIdHardwareListInPeriodOfDb(string dbParc, DateTime begin, DateTime end, List<string> idHardwareLst);

        [OperationContract]
        string SaveSinisterInDb(string dbParc, ISinister sinister);

        [OperationContract]
        List<string> SaveSinisterListInDb(string dbParc, List<ISinister> sinisterLst);

        [OperationContract]
        bool DeleteSinisterListInDb(string dbParc, List<ISinister> sinisterLst);

        [OperationContract]
        bool DeleteSinisterInDb(string dbParc, string sinisterId);

        [OperationContract]
        ISinister GetSinisterOfMaintenanceById(string dbParc, string maintId);

        [OperationContract]
        List<ISinister> GetAllSinisterOfMaintenanceByIdList(string dbParc, List<string> maintIdLst);

        [OperationContract]
        List<IMaintenance> GetAllSinistersMaintenanceBySinisterIdOfDb(string dbParc, string sinisterId);

        [OperationContract]
        List<IMaintenance> GetAllSinistersMaintenanceBySinisterIdListOfDb(string dbParc, List<string> sinisterIdLst);

        [OperationContract]
        List<string> SaveSinisterMaintenancesLinksInDb(string dbParc, List<ISinisterMaintenancesLinks> maintSinisterLst);

        [OperationContract]
        bool DeleteSinisterMaintenancesLinksInDb(string dbParc, string sinisterId);

        [OperationContract]
        List<IOtherExpenses> GetAllOtherExpensesOfDb(string dbParc);

        [OperationContract]
        List<IOtherExpenses> GetAllOtherExpensesFromMaterialIdListOfDb(string dbParc, List<string> idLst);

        [OperationContract]
        string SaveOtherExpenseInDb(string dbParc, IOtherExpenses otherExpense);

        [OperationContract]
        List<string> SaveOtherExpensesListInDb(string dbParc, List<IOtherExpenses> otherExpenseLst);

        [OperationContract]
        bool DeleteOtherExpenseListInDb(string dbParc, List<IOtherExpenses> otherExpenseLst);

        [OperationContract]
        bool DeleteOtherExpenseInDb(string dbParc, string otherExpenseId);

        [OperationContract]
        List<IBillProfile> GetAllBillProfileOfDb(string dbParc);

        [OperationContract]
        IBillProfile GetBillProfileById(string dbParc, string billProfileId);

        [OperationContract]
        string TestIntegrityParcDB(DataTable dtTable, string dbName, string dbLongName);

        [OperationContract]
        IPDescriptionParc GetPDescriptionParcOfDB(string dbParc);

        [OperationContract]
        string SavePDescriptionParcOfDB(IPDescriptionParc descripParc, string dbParc);

        [OperationContract]
        byte InitTUsersControlsParcOfDb(string dbParc, ISoftwareConfiguration sofConfig, string uN, string ho, int uNb, uint spSN, int idTse, string currAppName);

        [OperationContract]
        void KillTUsersControlsParcOfDb(string dbParc, ISoftwareConfiguration sofConfig, string uN, string ho, int uNb, uint spSN, int idTse, string currAppName);

        [OperationContract]
        List<IParamParcDB> GetAllParamParcOfDb(string dbParc);

        [OperationContract]
        IParamParcDB GetParamParcOfDb(string dbParc);

        [OperationContract]
        string SaveParamParcInDb(string dbParc, IParamParcDB paramParc);

        [OperationContract]
        List<string> SaveParamParcListInDb(string dbParc, List<IParamParcDB> paramParcLst);

        [OperationContract]
        bool DeleteParamParcInDb(string dbParc, string paramParcId);

        [OperationContract]
        bool CloseAllConnectionsForDb(string db);

        [OperationContract]
        List<IParcControl> GetAllParcControlOfDb(string dbParc);

        [OperationContract]
        List<IParcControl> GetAllParcControlWithLabel(string dbParc);

        [OperationContract]
        List<IParcControl> GetAllParcControlOfDbForTreatmentSection(string dbParc);

        [OperationContract]
        List<IParcControl> GetAllParcControlByOrderId(string dbParc, string idOrder);

        [OperationContract]
        List<IParcControl> GetAllParcControlByIdListOfDb(string dbParc, List<string> idLst);

        [OperationContract]
        IParcControl GetParcControlById(string dbParc, string idCtrl);

        [OperationContract]
        List<IParcControl> GetAllParcControlByTargetTypeOfDb(string dbParc, byte targetTp);

        [OperationContract]
        List<IParcControl> GetAllParcControlByTargetTypeWithLabel(string dbParc, byte targetTp);

        [OperationContract]
        List<IParcControl> GetAllParcControlByAlertTypeOfDb(string dbParc, byte alertTp);

        [OperationContract]
        string SaveParcControlInDb(string dbParc, IParcControl parcCtrl);

        [OperationContract]
        bool DeleteParcControlInDb(string dbParc, string parcCtrlId);

        [OperationContract]
        List<IOrderOfParcControl> GetAllOrderLinkOfDb(string dbParc, string ctrlId);

        [OperationContract]
        List<IOrderOfParcControl> GetAllOrderLinkWithParcControlOfDb(string dbParc, string fStoreId);

        [OperationContract]
        List<IOrderOfParcControl> GetAllOrderLinkWithParcControlByControlIdOfDb(string dbParc, string ctrlId, string fStoreId);

        [OperationContract]
        List<IOrderOfParcControl> GetAllOrderLinkWithParcControlByControlIdListOfDb(string dbParc, List<string> ctrlIdLst, string fStoreId);

        [OperationContract]
        List<IOrderOfParcControl> GetAllOrderLinkWithParcControlByOrderIdOfDb(string dbParc, string orderId);

        [OperationContract]
        List<IOrderOfParcControl> GetAllOrderLinkWithParcControlByOrderIdListOfDb(string dbParc, List<string> orderIdLst);

        [OperationContract]
        List<IParcFamily> GetAllParcFamilyOfDb(string dbParc);

        [OperationContract]
        List<IParcFamily> GetAllParcFamilyOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged);

        [OperationContract]
        List<IParcFamily> GetAllParcFamilyActivatedOfDb(string dbParc, bool activate);

        [OperationContract]
        List<IParcFamily> GetAllParcFamilyWithOrWithoutTireOfDb(string dbParc, bool takeTireFamilies);

        [OperationContract]
        List<IParcFamily> GetAllParcFamilyByFamilyMaterialOfDb(string dbParc, byte familyMaterial);

        [OperationContract]
        List<IParcFamily> GetAllParcFamilyByFamilyMaterialAndActivateStateOfDb(string dbParc, byte familyMaterial, bool activate);

        [OperationContract]
        IParcFamily GetParcFamilyByIdOfDb(string dbParc, string familyId);

        [OperationContract]
        IFuel GetFuelOfDbById(string dbParc, int Id);

        [OperationContract]
        List<IParcSubFamily> GetAllParcSubFamilyOfDb(string dbParc);

    }
}
