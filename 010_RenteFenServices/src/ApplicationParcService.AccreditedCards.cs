/*
 * Exposes, through one part of ApplicationParcService, read, save and delete operations for bill
 * profiles, bill rates, bill calendars, measure units, contact addresses, tanks, accredited cards
 * and accredited card types held in a parc database. Every method takes the same path: it resolves
 * a SolidParcDB connection for the named database through SessionProcesses, then passes that
 * connection to the matching ApplicationParcProcesses method. The class-level _connDBList and
 * _relationsBetweenDB go in by reference, so that state is shared across calls and may be updated
 * by any of them. Read methods convert the returned concrete objects to interface types with
 * ObjectConverter, while save and delete methods pass their interface arguments straight through
 * and return the process result unchanged.
 */
using System;
using System.Collections.Generic;
using SL_ContractServicesTransport.Contracts;
using SoltaRix.Objects;
using SL_Tools.Connection;
using BriveVan.Processes;
using SL_Processes.Processes;
using MisaFen.IObjects;
using SL_Tools.Conversion;

namespace RenteFen.Services
{
    public partial class ApplicationParcService : IApplicationParcService
    {
        #region BillProfile
        /// <summary>
        /// Resolves the connection, fetches the concrete BillProfile that matches thirdId, and
        /// returns it typed as IBillProfile. Matching and not-found handling happen in
        /// ApplicationParcProcesses.GetBillProfileByThirdId, not here.
        /// </summary>
        public IBillProfile GetBillProfileByThirdId(string dbParc, string thirdId)
        {
            IBillProfile billProfile = null;
            BillProfile myBillProfile = null;

            // The ref arguments let GetConnectionStringForDatabase replace or change the
            // connection list and database relation map stored on the service. Every method here
            // passes the same two fields, so any change made during this call is what the next
            // call starts from.
            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myBillProfile = ApplicationParcProcesses.GetBillProfileByThirdId(con, thirdId);
            // No null check comes before this conversion, unlike in GetAccreditedCardTypeByIdInDB.
            // A profile that is not found therefore reaches ObjectConverter as null, and the
            // returned value depends on how ObjectConverter treats null.
            billProfile = ObjectConverter.GetOutObjectFromInObject<IBillProfile, BillProfile>(myBillProfile);
            return billProfile;
        }

        /// <summary>
        /// The IBillProfile is handed over as is, with no conversion back to BillProfile on this
        /// side. The string from ApplicationParcProcesses.SaveBillProfileInDb is returned
        /// unchanged.
        /// </summary>
        public string SaveBillProfileInDb(string dbParc, IBillProfile billProfile)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveBillProfileInDb(conn, billProfile);
        }

        /// <summary>
        /// Deletion is keyed by the profile id string. The bool result comes straight from the
        /// process layer, so its meaning for a missing id is decided there.
        /// </summary>
        public bool DeleteBillProfileInDb(string dbParc, string billProfileId)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteBillProfileInDb(conn, billProfileId);
        }

        #endregion

        #region BillRate
        /// <summary>
        /// Returns every bill rate of the database. The process list is converted element by
        /// element into IBillRate, and the result keeps the order the process layer produced.
        /// </summary>
        public List<IBillRate> GetAllBillRateOfDb(string dbParc)
        {
            List<BillRate> myBillRateList = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myBillRateList = ApplicationParcProcesses.GetAllBillRateOfDb(con);
            return ObjectConverter.GetListObjectsOutListFromInList<IBillRate, BillRate>(myBillRateList);
        }

        /// <summary>
        /// Single-rate lookup by the rate's own id. It follows the same resolve, fetch and convert
        /// sequence as GetBillProfileByThirdId.
        /// </summary>
        public IBillRate GetBillRateById(string dbParc, string billRateId)
        {
            IBillRate billRate = null;
            BillRate myBillRate = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myBillRate = ApplicationParcProcesses.GetBillRateById(con, billRateId);
            billRate = ObjectConverter.GetOutObjectFromInObject<IBillRate, BillRate>(myBillRate);
            return billRate;
        }

        /// <summary>
        /// Looks a rate up by the id of its bill profile rather than by its own id. The return type
        /// is a single IBillRate, so which rate is chosen, when a profile has more than one, is
        /// left to ApplicationParcProcesses.GetBillRateByProfileId.
        /// </summary>
        public IBillRate GetBillRateByProfileId(string dbParc, string billProfileId)
        {
            IBillRate billRate = null;
            BillRate myBillRate = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myBillRate = ApplicationParcProcesses.GetBillRateByProfileId(con, billProfileId);
            billRate = ObjectConverter.GetOutObjectFromInObject<IBillRate, BillRate>(myBillRate);
            return billRate;
        }

        /// <summary>
        /// Passes the IBillRate through without conversion and returns the process layer's string
        /// result.
        /// </summary>
        public string SaveBillRateInDb(string dbParc, IBillRate billRate)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveBillRateInDb(conn, billRate);
        }

        /// <summary>
        /// Deletes only the bill rate row identified by billRateId. This method makes no call to
        /// any of the calendar delete methods below.
        /// </summary>
        public bool DeleteBillRateInDb(string dbParc, string billRateId)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteBillRateInDb(conn, billRateId);
        }

        #endregion

        #region BillCalendar
        /// <summary>
        /// Unfiltered calendar read for the whole database, converted to IBillCalendar the same way
        /// as the other list reads.
        /// </summary>
        public List<IBillCalendar> GetAllBillCalendarOfDb(string dbParc)
        {
            List<BillCalendar> myBillCalendarList = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myBillCalendarList = ApplicationParcProcesses.GetAllBillCalendarOfDb(con);
            return ObjectConverter.GetListObjectsOutListFromInList<IBillCalendar, BillCalendar>(myBillCalendarList);
        }

        /// <summary>
        /// Same as GetAllBillCalendarOfDb, except that filtering by billRateId is delegated to the
        /// process layer. The id is forwarded without any check on this side.
        /// </summary>
        public List<IBillCalendar> GetAllBillCalendarByIdRateOfDb(string dbParc, string billRateId)
        {
            List<BillCalendar> myBillCalendarList = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myBillCalendarList = ApplicationParcProcesses.GetAllBillCalendarByIdRateOfDb(con, billRateId);
            return ObjectConverter.GetListObjectsOutListFromInList<IBillCalendar, BillCalendar>(myBillCalendarList);
        }

        /// <summary>
        /// Single calendar lookup by id. It has the same unguarded conversion as the other
        /// single-object reads, so a missing calendar reaches ObjectConverter as null.
        /// </summary>
        public IBillCalendar GetBillCalendarById(string dbParc, string billCalendarId)
        {
            IBillCalendar billCalendar = null;
            BillCalendar myBillCalendar = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myBillCalendar = ApplicationParcProcesses.GetBillCalendarById(con, billCalendarId);
            billCalendar = ObjectConverter.GetOutObjectFromInObject<IBillCalendar, BillCalendar>(myBillCalendar);
            return billCalendar;
        }

        /// <summary>
        /// Saves one calendar and returns the process layer's string result.
        /// </summary>
        public string SaveBillCalendarInDb(string dbParc, IBillCalendar billCalendar)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveBillCalendarInDb(conn, billCalendar);
        }

        /// <summary>
        /// The whole list goes to the process layer in one call, using one resolved connection,
        /// rather than calling SaveBillCalendarInDb once per item. The List&lt;string&gt; result is
        /// returned as the process layer builds it.
        /// </summary>
        public List<string> SaveBillCalendarListInDb(string dbParc, List<IBillCalendar> billCalendarLst)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveBillCalendarListInDb(conn, billCalendarLst);
        }

        /// <summary>
        /// This is one of three ways to remove calendars. This one targets a single calendar by its
        /// id.
        /// </summary>
        public bool DeleteBillCalendarInDb(string dbParc, string billCalendarId)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteBillCalendarInDb(conn, billCalendarId);
        }

        /// <summary>
        /// Removes calendars by the rate they belong to, so one call can affect several rows. Which
        /// rows are removed depends on ApplicationParcProcesses.DeleteBillCalendarByBillRateIdInDb.
        /// </summary>
        public bool DeleteBillCalendarByBillRateIdInDb(string dbParc, string billRateId)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteBillCalendarByBillRateIdInDb(conn, billRateId);
        }

        /// <summary>
        /// Takes calendar objects rather than ids, and returns one bool for the whole list.
        /// Per-item outcomes are not reported back to the caller.
        /// </summary>
        public bool DeleteBillCalendarListInDb(string dbParc, List<IBillCalendar> billCalendarLst)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteBillCalendarListInDb(conn, billCalendarLst);
        }

        #endregion
      
        #region PMeasureUnit

        /// <summary>
        /// Only a read is exposed for measure units in this part of the class. The list is
        /// converted to IPMeasureUnit before it is returned.
        /// </summary>
        public List<IPMeasureUnit> GetAllMeasureUnitsOfDb(string dbParc)
        {
            List<PMeasureUnit> myPMeasureUnitList = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myPMeasureUnitList = ApplicationParcProcesses.GetAllMeasureUnitsOfDb(con);
            return ObjectConverter.GetListObjectsOutListFromInList<IPMeasureUnit, PMeasureUnit>(myPMeasureUnitList);
        }

        #endregion

        #region ContactAddress

        /// <summary>
        /// Saves a list of contact addresses in a single process call over one connection. The
        /// List&lt;string&gt; result is returned unchanged.
        /// </summary>
        public List<string> SaveContactAddressListInDb(string dbParc, List<IContactAddress> contactAddressList)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveContactAddressListInDb(conn, contactAddressList);
        }

        /// <summary>
        /// Deletes the given address objects and collapses the outcome into one bool.
        /// </summary>
        public bool DeleteContactAddressListInDb(string dbParc, List<IContactAddress> contactAddressList)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteContactAddressListInDb(conn, contactAddressList);
        }

        /// <summary>
        /// Removes addresses by the contactId they belong to, instead of by address identity.
        /// </summary>
        public bool DeleteContactAddressListByContactIdInDb(string dbParc, string contactId)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteContactAddressListByContactIdInDb(conn, contactId);
        }

        /// <summary>
        /// Unlike the other single deletes in this file, this one takes the whole IContactAddress
        /// object rather than an id string. The process layer decides which of its fields identify
        /// the row.
        /// </summary>
        public bool DeleteContactAddressInDb(string dbParc, IContactAddress contactAddress)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteContactAddressInDb(conn, contactAddress);
        }

        #endregion

        #region Tank

        /// <summary>
        /// Returns the tanks linked to materialId, converted to ITank. The materialId is forwarded
        /// without any check on this side.
        /// </summary>
        public List<ITank> GetAllTankByMaterialId(string dbParc, string materialId)
        {
            List<Tank> myTankList = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myTankList = ApplicationParcProcesses.GetAllTankByMaterialId(con, materialId);
            return ObjectConverter.GetListObjectsOutListFromInList<ITank, Tank>(myTankList);
        }

        /// <summary>
        /// Single tank lookup by id, using the same resolve, fetch and convert steps as the other
        /// single reads.
        /// </summary>
        public ITank GetTankById(string dbParc, string tankId)
        {
            ITank tank = null;
            Tank myTank = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myTank = ApplicationParcProcesses.GetTankById(con, tankId);
            tank = ObjectConverter.GetOutObjectFromInObject<ITank, Tank>(myTank);
            return tank;
        }

        /// <summary>
        /// Saves one tank and returns the process layer's string result unchanged.
        /// </summary>
        public string SaveTankInDb(string dbParc, ITank tank)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveTankInDb(conn, tank);
        }

        /// <summary>
        /// Bulk save of tanks in one process call. It returns the process layer's
        /// List&lt;string&gt;.
        /// </summary>
        public List<string> SaveTankListInDb(string dbParc, List<ITank> tankList)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveTankListInDb(conn, tankList);
        }

        /// <summary>
        /// Deletes a tank by its id string.
        /// </summary>
        public bool DeleteTankInDb(string dbParc, string tankId)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteTankInDb(conn, tankId);
        }

        /// <summary>
        /// Deletes tanks given as objects, with a single bool result for the whole list.
        /// </summary>
        public bool DeleteTankListInDb(string dbParc, List<ITank> tankList)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteTankListInDb(conn, tankList);
        }

        #endregion

        #region AccreditedCard
        /// <summary>
        /// Unfiltered overload that returns every accredited card of the database, converted to
        /// IFAccreditedCard.
        /// </summary>
        public List<IFAccreditedCard> GetAllAccreditedCardOfDb(string dbParc)
        {
            List<FAccreditedCard> myAccreditedCardList = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myAccreditedCardList = ApplicationParcProcesses.GetAllAccreditedCardOfDb(con);
            return ObjectConverter.GetListObjectsOutListFromInList<IFAccreditedCard, FAccreditedCard>(myAccreditedCardList);
        }

        /// <summary>
        /// All eight flags are bool and are forwarded by position in exactly this order. Swapping
        /// two of them, either here or in the call below, still compiles but silently changes which
        /// filter each flag drives. How each flag narrows the result is decided in
        /// ApplicationParcProcesses.
        /// </summary>
        public List<IFAccreditedCard> GetAllAccreditedCardOfDb(string dbParc, bool withPersonId, bool withMaterialId, bool dieselService, bool gateService, bool aDBlueService, bool allFuelService, bool washService, bool repairService)
        {
            List<FAccreditedCard> myAccreditedCardList = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myAccreditedCardList = ApplicationParcProcesses.GetAllAccreditedCardOfDb(con, withPersonId, withMaterialId, dieselService, gateService, aDBlueService, allFuelService, washService, repairService);
            return ObjectConverter.GetListObjectsOutListFromInList<IFAccreditedCard, FAccreditedCard>(myAccreditedCardList);
        }

        /// <summary>
        /// Cards belonging to one person, selected by idPerson in the process layer.
        /// </summary>
        public List<IFAccreditedCard> GetAllAccreditedCardOfPersonDb(string dbParc, string idPerson)
        {
            List<FAccreditedCard> myAccreditedCardList = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myAccreditedCardList = ApplicationParcProcesses.GetAllAccreditedCardOfPersonDb(con, idPerson);
            return ObjectConverter.GetListObjectsOutListFromInList<IFAccreditedCard, FAccreditedCard>(myAccreditedCardList);
        }

        /// <summary>
        /// begin and end are passed through with no ordering check or time-zone handling here. A
        /// call with begin later than end reaches the process layer as given.
        /// </summary>
        public List<IFAccreditedCard> GetAllAccreditedCardInPeriodOfDb(string dbParc, System.DateTime begin, System.DateTime end)
        {
            List<FAccreditedCard> myAccreditedCardList = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myAccreditedCardList = ApplicationParcProcesses.GetAllAccreditedCardInPeriodOfDb(con, begin, end);
            return ObjectConverter.GetListObjectsOutListFromInList<IFAccreditedCard, FAccreditedCard>(myAccreditedCardList);
        }

        /// <summary>
        /// materialModel is a byte, so callers can only pass values from 0 to 255. The value is
        /// forwarded without any further check.
        /// </summary>
        public List<IFAccreditedCard> GetAllAccreditedCardByMaterialModelOfDb(string dbParc, byte materialModel)
        {
            List<FAccreditedCard> myAccreditedCardList = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myAccreditedCardList = ApplicationParcProcesses.GetAllAccreditedCardByMaterialModelOfDb(con, materialModel);
            return ObjectConverter.GetListObjectsOutListFromInList<IFAccreditedCard, FAccreditedCard>(myAccreditedCardList);
        }

        /// <summary>
        /// Cards filtered by one material id, converted in the same way as the other card lists.
        /// </summary>
        public List<IFAccreditedCard> GetAllAccreditedCardByMaterialIdOfDb(string dbParc, string idMaterial)
        {
            List<FAccreditedCard> myAccreditedCardList = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myAccreditedCardList = ApplicationParcProcesses.GetAllAccreditedCardByMaterialIdOfDb(con, idMaterial);
            return ObjectConverter.GetListObjectsOutListFromInList<IFAccreditedCard, FAccreditedCard>(myAccreditedCardList);
        }

        /// <summary>
        /// Combines the material filter with the begin/end period. As in
        /// GetAllAccreditedCardInPeriodOfDb, the bounds are not validated before they are
        /// forwarded.
        /// </summary>
        public List<IFAccreditedCard> GetAllAccreditedCardByMaterialIdInPeriodOfDb(string dbParc, string idMaterial, System.DateTime begin, System.DateTime end)
        {
            List<FAccreditedCard> myAccreditedCardList = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myAccreditedCardList = ApplicationParcProcesses.GetAllAccreditedCardByMaterialIdInPeriodOfDb(con, idMaterial, begin, end);
            return ObjectConverter.GetListObjectsOutListFromInList<IFAccreditedCard, FAccreditedCard>(myAccreditedCardList);
        }

        /// <summary>
        /// Combines the person filter with the begin/end period, again without checking the bounds
        /// here.
        /// </summary>
        public List<IFAccreditedCard> GetAllAccreditedCardByPersonIdInPeriodOfDb(string dbParc, string idPerson, System.DateTime begin, System.DateTime end)
        {
            List<FAccreditedCard> myAccreditedCardList = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myAccreditedCardList = ApplicationParcProcesses.GetAllAccreditedCardByPersonIdInPeriodOfDb(con, idPerson, begin, end);
            return ObjectConverter.GetListObjectsOutListFromInList<IFAccreditedCard, FAccreditedCard>(myAccreditedCardList);
        }

        /// <summary>
        /// The material id list is forwarded as is. Whether a null list, an empty list or duplicate
        /// ids are accepted is decided by the process layer.
        /// </summary>
        public List<IFAccreditedCard> GetAllAccreditedCardByMaterialIdListOfDb(string dbParc, List<string> idMaterials)
        {
            List<FAccreditedCard> myAccreditedCardList = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myAccreditedCardList = ApplicationParcProcesses.GetAllAccreditedCardByMaterialIdListOfDb(con, idMaterials);
            return ObjectConverter.GetListObjectsOutListFromInList<IFAccreditedCard, FAccreditedCard>(myAccreditedCardList);
        }

        /// <summary>
        /// Same forwarding as the material id list variant, but the list holds person ids despite
        /// the singular parameter name.
        /// </summary>
        public List<IFAccreditedCard> GetAllAccreditedCardByPersonIdListOfDb(string dbParc, List<string> idPerson)
        {
            List<FAccreditedCard> myAccreditedCardList = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myAccreditedCardList = ApplicationParcProcesses.GetAllAccreditedCardByPersonIdListOfDb(con, idPerson);
            return ObjectConverter.GetListObjectsOutListFromInList<IFAccreditedCard, FAccreditedCard>(myAccreditedCardList);
        }

        /// <summary>
        /// Fetches several cards by their own ids in one call. It returns the converted list and
        /// does not match results back to the requested ids.
        /// </summary>
        public List<IFAccreditedCard> GetAccreditedCardByIdListInDB(string dbParc, List<string> idAccreditedCard)
        {
            List<FAccreditedCard> myAccreditedCardList = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myAccreditedCardList = ApplicationParcProcesses.GetAccreditedCardByIdListInDB(con, idAccreditedCard);
            return ObjectConverter.GetListObjectsOutListFromInList<IFAccreditedCard, FAccreditedCard>(myAccreditedCardList);
        }

        /// <summary>
        /// Returns a single card for idAccreditedCard. As elsewhere, the conversion runs without a
        /// prior null check.
        /// </summary>
        public IFAccreditedCard GetAccreditedCardOfVehicleByIdInDB(string dbParc, string idAccreditedCard)
        {
            FAccreditedCard myAccreditedCard = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myAccreditedCard = ApplicationParcProcesses.GetAccreditedCardOfVehicleByIdInDB(con, idAccreditedCard);
            return ObjectConverter.GetOutObjectFromInObject<IFAccreditedCard, FAccreditedCard>(myAccreditedCard);            
        }

        /// <summary>
        /// Saves one card and returns the process layer's string result unchanged.
        /// </summary>
        public string SaveAccreditedCardInDB(string dbParc, IFAccreditedCard accreditedCard)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveAccreditedCardInDB(conn, accreditedCard);
        }

        /// <summary>
        /// Bulk save of cards in a single process call, returning the List&lt;string&gt; that the
        /// process layer builds.
        /// </summary>
        public List<string> SaveAccreditedCardListInDb(string dbParc, List<IFAccreditedCard> accreditedCardLst)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveAccreditedCardListInDb(conn, accreditedCardLst);
        }

        /// <summary>
        /// Deletes a card by its id string and returns the process bool.
        /// </summary>
        public bool DeleteAccreditedCardInDb(string dbParc, string idAccreditedCard)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteAccreditedCardInDb(conn, idAccreditedCard);
        }

        /// <summary>
        /// Despite its name, the parameter holds card objects, not id strings. They are passed
        /// whole to the process layer, which returns one bool for the list.
        /// </summary>
        public bool DeleteAccreditedCardListInDb(string dbParc, List<IFAccreditedCard> idAccreditedCardLst)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteAccreditedCardListInDb(conn, idAccreditedCardLst);
        }

        #endregion

        #region AccreditedCardType

        /// <summary>
        /// This is the only method in this part of the class that catches exceptions. Connection
        /// resolution and the read both sit inside the try, so any failure yields null instead of
        /// propagating.
        /// </summary>
        public List<IPAccreditedCardType> GetAllAccreditedCardTypeInDB(string dbParc)
        {
            List<IPAccreditedCardType> pAccredCardType = null;
            List<PAccreditedCardType> myAccreditedCardType = null;

            try
            {
                AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                myAccreditedCardType = ApplicationParcProcesses.GetAllAccreditedCardTypeInDB(con);

                // Conversion happens only when at least one type came back. A null or empty result
                // leaves pAccredCardType null, so the caller receives null rather than an empty
                // list.
                if ((myAccreditedCardType != null) && (myAccreditedCardType.Count > 0))
                {
                    pAccredCardType = ObjectConverter.GetListObjectsOutListFromInList<IPAccreditedCardType, PAccreditedCardType>(myAccreditedCardType);
                }
            }
            catch
            {

            }
            

            // Null is returned in three cases: an exception was thrown, the process returned null,
            // or it returned zero rows. Callers cannot tell these cases apart from the return
            // value.
            return pAccredCardType;
        }

        /// <summary>
        /// Unlike the other single-object reads, this method converts only when the process layer
        /// returns an object. A missing type therefore gives null without calling ObjectConverter.
        /// Exceptions are not caught here, in contrast to GetAllAccreditedCardTypeInDB.
        /// </summary>
        public IPAccreditedCardType GetAccreditedCardTypeByIdInDB(string dbParc, string idAccreditedCardType)
        {
            IPAccreditedCardType pAccredCardType = null;
            PAccreditedCardType myAccreditedCardType = null;

            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myAccreditedCardType = ApplicationParcProcesses.GetAccreditedCardTypeByIdInDB(con, idAccreditedCardType);

            if (myAccreditedCardType != null)
            {
                pAccredCardType = ObjectConverter.GetOutObjectFromInObject<IPAccreditedCardType, PAccreditedCardType>(myAccreditedCardType);
            }

            return pAccredCardType;
        }

        /// <summary>
        /// Saves a card type and passes the process layer's string result back. No delete operation
        /// for card types is exposed in this part of the class.
        /// </summary>
        public string SaveAccreditedCardTypeInDB(string dbParc, IPAccreditedCardType pAccreditedCardType)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveAccreditedCardTypeInDB(conn, pAccreditedCardType);
        }
        #endregion
    }
}
