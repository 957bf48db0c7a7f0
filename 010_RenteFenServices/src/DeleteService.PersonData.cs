/*
 * Removes data linked to a person or driver from the per-client databases, one kind of record per
 * public method. Each method first resolves a connection for the given db name through
 * SessionProcesses.GetConnectionStringForDatabase, passing the shared _connDBList and
 * _relationsBetweenDB fields by ref so the lookup can reuse or update them across calls. Most
 * methods read the person's records, convert them to their interface type with ObjectConverter and
 * hand that list to a process class's bulk delete. The card methods instead gather cards,
 * downloads, card controls, card data and calendar activities, optionally narrow them to a date
 * window, widen the caller's deleted-range dates, and delete the groups in a fixed order across
 * two databases.
 */
namespace RenteFen.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SL_ContractServicesTransport.Contracts;
    using SL_IContainers.IObjects;
    using MisaFen.IObjects;
    using BriveVan.Processes;
    using SL_Tools.Connection;
    using SL_Tools.Conversion;
    using SoltaRix.Objects;
    using SL_ToolsSLV.Constants;
    using SL_Business.Objects;
    using SL_Processes.Processes;
    using Solid.Tools.Logs;

    public partial class DeleteService : IDeleteService, IDisposable
    {
        #region Delete person data
        /// <summary>
        /// No lookup happens first: the person id goes straight to
        /// DeleteAssociatedMaterialForMaterialIdInDb on the SolidParcDB connection, and that call's
        /// result is returned as is.
        /// </summary>
        public bool DeleteAssociatedMaterialOfPerson(string db, string personPkId)
        {
            bool retVal = false;

            VehicleTrpProcesses _vehicleTrpProcesses = new VehicleTrpProcesses();

            AppConnectionString _dbConnectionString = SessionProcesses.GetConnectionStringForDatabase(
                                                MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB,
                                                ref _connDBList, ref _relationsBetweenDB);

            retVal = _vehicleTrpProcesses.DeleteAssociatedMaterialForMaterialIdInDb(_dbConnectionString, personPkId);

            return retVal;
        }

        /// <summary>
        /// Returns false when the person has no sinisters (null or empty list) or the conversion
        /// yields none; otherwise returns the bulk delete's result, so false does not tell "nothing
        /// to delete" apart from a failed delete.
        /// </summary>
        public bool DeleteSinisterOfPerson(string db, string personPkId)
        {
            bool retVal = false;

            ApplicationParcProcesses _applicationParcProcesses = new ApplicationParcProcesses();

            AppConnectionString _dbConnectionString = SessionProcesses.GetConnectionStringForDatabase(
                                                MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB,
                                                ref _connDBList, ref _relationsBetweenDB);
            // The empty list created here is replaced by the query result, which may be null; the
            // check below covers that.
            List<Sinister> tmpList = new List<Sinister>();

            tmpList = _applicationParcProcesses.GetAllSinistersByIdPersonOfDb(_dbConnectionString, personPkId);

            if (tmpList != null && tmpList.Count > 0)
            {
                // The query returns concrete Sinister objects but DeleteSinisterListInDb takes
                // ISinister, hence the conversion; the second check guards against a null or empty
                // result from the converter.
                List<ISinister> tlist = ObjectConverter.GetListObjectsOutListFromInList<ISinister, Sinister>(tmpList);

                if (tlist != null && tlist.Count > 0)
                {
                    retVal = _applicationParcProcesses.DeleteSinisterListInDb(_dbConnectionString, tlist);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Same read-convert-delete pattern as DeleteSinisterOfPerson, applied to accredited cards
        /// on the SolidParcDB connection; false when none are found.
        /// </summary>
        public bool DeleteAccreditiveCardOfPerson(string db, string personPkId)
        {
            bool retVal = false;

            ApplicationParcProcesses _applicationParcProcesses = new ApplicationParcProcesses();

            AppConnectionString _dbConnectionString = SessionProcesses.GetConnectionStringForDatabase(
                                                MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB,
                                                ref _connDBList, ref _relationsBetweenDB);

            List<FAccreditedCard> tmpList = new List<FAccreditedCard>();

            tmpList = _applicationParcProcesses.GetAllAccreditedCardBypersonIdOfDb(_dbConnectionString, personPkId);

            if (tmpList != null && tmpList.Count > 0)
            {
                List<IFAccreditedCard> tlist = ObjectConverter.GetListObjectsOutListFromInList<IFAccreditedCard, FAccreditedCard>(tmpList);

                if (tlist != null && tlist.Count > 0)
                {
                    retVal = _applicationParcProcesses.DeleteAccreditedCardListInDb(_dbConnectionString, tlist);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Licences are looked up by driver id through PersonParcProcesses rather than
        /// ApplicationParcProcesses; returns false when no licence is found.
        /// </summary>
        public bool DeleteDriverLicence(string db, string personId)
        {
            bool retVal = false;

            PersonParcProcesses _personParcProcesses = new PersonParcProcesses();

            AppConnectionString _dbConnectionString = SessionProcesses.GetConnectionStringForDatabase(
                                                MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB,
                                                ref _connDBList, ref _relationsBetweenDB);

            List<DriverLicence> tmpList = new List<DriverLicence>();

            tmpList = _personParcProcesses.GetAllDriverLicenceByDriverId(_dbConnectionString, personId);

            if (tmpList != null && tmpList.Count > 0)
            {
                // The empty list created here is replaced by the converter's result on the next
                // line.
                List<IDriverLicence> tlist = new List<IDriverLicence>();
                tlist = ObjectConverter.GetListObjectsOutListFromInList<IDriverLicence, DriverLicence>(tmpList);

                if (tlist != null && tlist.Count > 0)
                {
                    retVal = _personParcProcesses.DeleteDriverLicenceListInDb(_dbConnectionString, tlist);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Same pattern for other expenses; false when the person has none or the conversion yields
        /// none.
        /// </summary>
        public bool DeleteOtherExpensesOfPerson(string db, string personPkId)
        {
            bool retVal = false;

            ApplicationParcProcesses _applicationParcProcesses = new ApplicationParcProcesses();

            AppConnectionString _dbConnectionString = SessionProcesses.GetConnectionStringForDatabase(
                                                MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB,
                                                ref _connDBList, ref _relationsBetweenDB);

            List<OtherExpense> tmpList = new List<OtherExpense>();

            tmpList = _applicationParcProcesses.GetAllOtherExpensesFromPersonIdOfDb(_dbConnectionString, personPkId);

            if (tmpList != null && tmpList.Count > 0)
            {
                List<IOtherExpenses> tlist = ObjectConverter.GetListObjectsOutListFromInList<IOtherExpenses, OtherExpense>(tmpList);

                if (tlist != null && tlist.Count > 0)
                {
                    retVal = _applicationParcProcesses.DeleteOtherExpenseListInDb(_dbConnectionString, tlist);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Unavailability rows are fetched through GetAllPersonUnavailabilityByMechanicianId with
        /// the person id, then deleted through PersonTrpProcesses; false when the person has none.
        /// </summary>
        public bool DeletePersonUnavailability(string db, string personPkId)
        {
            bool retVal = false;

            PersonTrpProcesses _personTrpProcesses = new PersonTrpProcesses();

            AppConnectionString _dbConnectionString = SessionProcesses.GetConnectionStringForDatabase(
                                                MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB,
                                                ref _connDBList, ref _relationsBetweenDB);

            List<PersonUnavailability> tmpList = new List<PersonUnavailability>();

            tmpList = _personTrpProcesses.GetAllPersonUnavailabilityByMechanicianId(_dbConnectionString, personPkId);

            if (tmpList != null && tmpList.Count > 0)
            {
                List<IPersonUnavailability> tlist = ObjectConverter.GetListObjectsOutListFromInList<IPersonUnavailability, PersonUnavailability>(tmpList);

                if (tlist != null && tlist.Count > 0)
                {
                    retVal = _personTrpProcesses.DeletePersonUnavailabilityListInDb(_dbConnectionString, tlist);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Deletes in one call keyed by the person id, with no prior lookup, and returns that
        /// call's result.
        /// </summary>
        public bool DeletePersonMonthChargedPay(string db, string personPkId)
        {
            bool retVal = false;

            PersonParcProcesses _personParcProcesses = new PersonParcProcesses();

            AppConnectionString _dbConnectionString = SessionProcesses.GetConnectionStringForDatabase(
                                                MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB,
                                                ref _connDBList, ref _relationsBetweenDB);
            
            retVal = _personParcProcesses.DeletePersonMonthChargedPayByDriverIdListInDb(_dbConnectionString, personPkId);

            return retVal;
        }

        /// <summary>
        /// Like DeletePersonMonthChargedPay, hands the whole deletion to one call keyed by the
        /// person id.
        /// </summary>
        public bool DeleteArticleMovingOfPerson(string db, string personPkId)
        {
            bool retVal = false;

            ApplicationParcProcesses _applicationParcProcesses = new ApplicationParcProcesses();

            AppConnectionString _dbConnectionString = SessionProcesses.GetConnectionStringForDatabase(
                                                MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB,
                                                ref _connDBList, ref _relationsBetweenDB);

            retVal = _applicationParcProcesses.DeleteArticleMovingOfPersonInDb(_dbConnectionString, personPkId);

            return retVal;
        }

        /// <summary>
        /// Connects to the SolidDB database, not SolidParcDB like the methods above. beginDateDel
        /// and endDateDel are passed by ref down to PersonTrpProcesses, so any change that call
        /// makes to them reaches this method's caller.
        /// </summary>
        private void DeleteManualBonusesOfDriver(string db, string driverId, DateTime beginDate, DateTime endDate,
            ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteBonuse)
        {
            AppConnectionString _dbConnectionString = SessionProcesses.GetConnectionStringForDatabase(
                                                    MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB,
                                                    ref _connDBList, ref _relationsBetweenDB);

            PersonTrpProcesses _personTrpProcesses = new PersonTrpProcesses();

            _personTrpProcesses.DeleteManualBonusesOfDriver(_dbConnectionString, driverId, beginDate, endDate,
            ref beginDateDel, ref endDateDel, deleteAllOrDate, deleteBonuse);
        }

        /// <summary>
        /// Deletes a driver's cards and the data hanging off them. The three bool flags pick which
        /// groups are removed: cards; downloaded files with their controls and card data; calendar
        /// activities with their insert-extract rows. With deleteAllOrDate false, downloads, card
        /// data and activities are narrowed to beginDate..endDate, but the card list itself is
        /// never date-filtered. beginDateDel and endDateDel are in-out and are only widened, to
        /// cover the activities being deleted. Nothing is returned; exceptions are logged and
        /// rethrown.
        /// </summary>
        public void DeleteCardsOfDriver(string db, string driverId, DateTime beginDate, DateTime endDate,
            ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate,
            bool deleteCard, bool deleteCardsFile, bool deleteCardActivities)
        {
            try
            {
                // Two connections are needed: card data (DCardData) is read and deleted through
                // FenvaRo, everything else through SolidDB.
                AppConnectionString _dbConnectionStringFenvaRo = SessionProcesses.GetConnectionStringForDatabase(
                                                            MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo,
                                                            ref _connDBList, ref _relationsBetweenDB);
                AppConnectionString _dbConnectionStringSolid = SessionProcesses.GetConnectionStringForDatabase(
                                                            MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB,
                                                            ref _connDBList, ref _relationsBetweenDB);

                List<FCard> cardFToDeleteList = new List<FCard>();
                List<DSourceData> dsdToDeleteList = new List<DSourceData>();
                List<DSourceData> dsdToDeleteListTmp = null;
                List<DCardData> dcdToDeleteList = new List<DCardData>();
                List<TCalActivity> tcaToDeleteList = new List<TCalActivity>();
                // Holds the type-1 activities, then the merged list, and finally the filtered,
                // sorted list that is deleted.
                List<TCalActivity> tcaToDeleteListTmp = null;
                List<TCardControl> tccToDeleteList = new List<TCardControl>();

                PersonTrpProcesses _personTrpProcesses = new PersonTrpProcesses();
                TreatmentProcesses _treatmentProcesses = new TreatmentProcesses();

                /// delete the card file 
                cardFToDeleteList = _personTrpProcesses.GetAllFCardByPersonId(_dbConnectionStringSolid, driverId);
                // Reset here; the download rows of every card of the driver are accumulated into
                // this list, skipping cards whose query returns null or nothing.
                dsdToDeleteList = new List<DSourceData>();
                // When the driver has no card, tccToDeleteList and dcdToDeleteList stay the empty
                // lists created above, so the later deletes get empty lists rather than null.
                if (cardFToDeleteList != null && cardFToDeleteList.Count != 0)
                {
                    for (int i = 0; i < cardFToDeleteList.Count; i++)
                    {
                        dsdToDeleteListTmp = _personTrpProcesses.GetAllDSourceDataOfCard(_dbConnectionStringSolid,
                            cardFToDeleteList[i].PkId);

                        if (dsdToDeleteListTmp != null && dsdToDeleteListTmp.Count > 0)
                        {
                            dsdToDeleteList.AddRange(dsdToDeleteListTmp);
                        }
                    }

                    // get card file control
                    tccToDeleteList = _personTrpProcesses.GetAllCardToDelete(_dbConnectionStringSolid, cardFToDeleteList);

                    // Card data is read from FenvaRo using the download rows collected from
                    // SolidDB, so this must run after the loop.
                    dcdToDeleteList = _personTrpProcesses.GetCardFileOfPerson(_dbConnectionStringFenvaRo, dsdToDeleteList);
                }
                // get all tcalactivity fkpkid = iddriver
                tcaToDeleteListTmp = _treatmentProcesses.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(_dbConnectionStringSolid,
                    new List<string>() { driverId },TCalActivity.ID_F_PersonFullStr, Convert.ToString (1));

                // Activities are fetched for data-source types "1" and "2" separately and merged
                // below. Either query may return null or empty, and the merged list ends up empty
                // when both are empty.
                tcaToDeleteList = _treatmentProcesses.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(_dbConnectionStringSolid,
                    new List<string> () { driverId}, TCalActivity.ID_F_PersonFullStr, Convert.ToString(2));

                // The type-2 rows are appended to the list object returned by the first query,
                // modifying it in place; if that list was null or empty, the type-2 list is used
                // instead.
                if (tcaToDeleteList != null && tcaToDeleteList.Count > 0)
                {
                    if (tcaToDeleteListTmp != null && tcaToDeleteListTmp.Count > 0)
                    {
                        tcaToDeleteListTmp.AddRange(tcaToDeleteList);
                    }
                    else
                    {
                        tcaToDeleteListTmp = tcaToDeleteList;
                    }
                }

                // Both queries may have returned null; an empty list here lets the filters and
                // OrderBy below run without further null checks.
                if (tcaToDeleteListTmp == null)
                    tcaToDeleteListTmp = new List<TCalActivity>();

                if (deleteAllOrDate == false)
                {
                    // Reading dates are kept on both ends of the window and compared with their
                    // time of day, so a download read later on the end day than endDate is
                    // excluded. Distinct relies on the type's default equality.
                    dsdToDeleteList = dsdToDeleteList.Where(dsd => dsd.Card_ReadingDate >= beginDate && dsd.Card_ReadingDate <= endDate).
                        Distinct().ToList();

                    // Keeps only card data joined to a kept download (ID_DSD equal to PkId); a
                    // card-data row matching several downloads would appear once per match before
                    // Distinct.
                    dcdToDeleteList = dcdToDeleteList.Join(dsdToDeleteList, data => data.ID_DSD, dsd => dsd.PkId, (data, dsd) => data).Distinct().
                        ToList();

                    // Overlap test rather than containment: with a window from 10:00 to 12:00, an
                    // activity from 09:00 to 10:30 is kept because it ends after 10:00 and begins
                    // before 12:00, while one ending at 09:59 is dropped.
                    tcaToDeleteListTmp = tcaToDeleteListTmp.Where(tca => tca.EndDate >= beginDate && tca.BeginDate <= endDate).
                        Distinct().ToList();
                }

                List<TInsertExtract> tieToDeleteList = new List<TInsertExtract>();

                // Insert-extract rows are looked up from the already filtered activities, so in
                // date mode only those tied to activities in the window are collected; with no
                // activity the list stays empty.
                if (tcaToDeleteListTmp != null && tcaToDeleteListTmp.Count > 0)
                {
                    tieToDeleteList = _treatmentProcesses.GetAllTInsertExtractToUpdate(_dbConnectionStringSolid, tcaToDeleteListTmp);
                }

                // This sorted, de-duplicated list is both what gets deleted and what the Min and
                // Max below read.
                tcaToDeleteListTmp = tcaToDeleteListTmp.OrderBy(tca => tca.BeginDate).Distinct().ToList();
                // The deletion range is widened only when activities will actually be deleted;
                // otherwise beginDateDel and endDateDel come back unchanged.
                if (tcaToDeleteListTmp != null && tcaToDeleteListTmp.Count != 0 && deleteCardActivities == true)
                {
                    // Reuses the beginDate parameter; the filters that read it have already run,
                    // so overwriting it only feeds the comparison below.
                    beginDate = tcaToDeleteListTmp.Min(tca => tca.BeginDate);

                    // A beginDateDel whose year is before EmptyValues.DATETIME's year is treated
                    // as unset and replaced; otherwise it moves only to an earlier day. It becomes
                    // midnight of the earliest activity's day, e.g. an activity starting at 08:15
                    // gives 00:00 of that day.
                    if (beginDateDel.Year < EmptyValues.DATETIME.Year || beginDate.Date.Ticks < beginDateDel.Ticks)
                    {
                        beginDateDel = beginDate.Date;
                    }

                    endDate = tcaToDeleteListTmp.Max(tca => tca.EndDate);

                    // endDateDel is replaced when its year reaches the EmptyValues.DATETIMEMAX
                    // year or when the latest activity's day falls after the current value. The
                    // result is truncated to a day and then extended by the next line.
                    if (endDateDel.Year >= EmptyValues.DATETIMEMAX.Year || endDate.Date.Ticks > endDateDel.Ticks)
                    {
                        // Example: a latest activity ending at 14:30 gives 23:59:59 of that same
                        // day, so the whole last day is covered.
                        endDateDel = endDate.Date.AddDays(1).AddSeconds(-1);
                    }
                }

                // Each delete result overwrites rVal and none is returned by this method, so a
                // step that reports false does not stop the later ones; only an exception does.
                bool rVal = false;

                // Cards are deleted in full even in date mode, since cardFToDeleteList is never
                // filtered.
                if (deleteCard == true)
                    // delete all the card from the data base 
                    rVal = _treatmentProcesses.DeleteListFCard(_dbConnectionStringSolid, cardFToDeleteList);

                // Download rows and card controls go together under deleteCardsFile; the FenvaRo
                // card data under the same flag is deleted last, after the activities.
                if (deleteCardsFile == true)
                {
                    // deltete all the download day of card
                    rVal = _treatmentProcesses.DeleteListDSourceData(_dbConnectionStringSolid, dsdToDeleteList);
                    rVal = _treatmentProcesses.DeleteListTCardControl(_dbConnectionStringSolid, tccToDeleteList);
                }

                // Activities and their insert-extract rows are passed by ref, so the callees may
                // replace these local lists.
                if (deleteCardActivities == true)
                {
                    // delete the card actvity days
                    rVal = _treatmentProcesses.DeleteTCalActivityListInDb(_dbConnectionStringSolid, ref tcaToDeleteListTmp,
                        false);
                    rVal = _treatmentProcesses.DeleteListTInsertExtract(_dbConnectionStringSolid, ref tieToDeleteList, false);
                }

                if (deleteCardsFile == true)
                {
                    rVal = _treatmentProcesses.DeleteListDCardData(_dbConnectionStringFenvaRo, dcdToDeleteList);
                }

            }
            catch (Exception ex)
            {
                // The log entry holds the throwing method's declaring type and name, the message
                // and the stack trace; the exception is then rethrown to the caller.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);

                throw ex;
            }
        }
        /// <summary>
        /// Same flow as DeleteCardsOfDriver for several drivers at once: the id list goes straight
        /// to the card and activity queries, and the shared beginDateDel and endDateDel are widened
        /// over all drivers' activities together. Unlike the single-driver version it returns a
        /// bool.
        /// </summary>
        public bool DeleteCardsOfDriverList(string db, List<string> driverId, DateTime beginDate, DateTime endDate,
            ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate,
            bool deleteCard, bool deleteCardsFile, bool deleteCardActivities)
        {
            bool retVal = false;

            try
            {
                AppConnectionString _dbConnectionStringFenvaRo = SessionProcesses.GetConnectionStringForDatabase(
                                                            MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo,
                                                            ref _connDBList, ref _relationsBetweenDB);
                AppConnectionString _dbConnectionStringSolid = SessionProcesses.GetConnectionStringForDatabase(
                                                            MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB,
                                                            ref _connDBList, ref _relationsBetweenDB);

                List<FCard> cardFToDeleteList = new List<FCard>();
                List<DSourceData> dsdToDeleteList = new List<DSourceData>();
                List<DSourceData> dsdToDeleteListTmp = null;
                List<DCardData> dcdToDeleteList = new List<DCardData>();
                List<TCalActivity> tcaToDeleteList = new List<TCalActivity>();
                List<TCalActivity> tcaToDeleteListTmp = null;
                List<TCardControl> tccToDeleteList = new List<TCardControl>();

                PersonTrpProcesses _personTrpProcesses = new PersonTrpProcesses();
                TreatmentProcesses _treatmentProcesses = new TreatmentProcesses();

                /// delete the card file 
                cardFToDeleteList = _personTrpProcesses.GetAllFCardListByPersonId(_dbConnectionStringSolid, driverId);
                dsdToDeleteList = new List<DSourceData>();
                if (cardFToDeleteList != null && cardFToDeleteList.Count != 0)
                {
                    for (int i = 0; i < cardFToDeleteList.Count; i++)
                    {
                        dsdToDeleteListTmp = _personTrpProcesses.GetAllDSourceDataOfCard(_dbConnectionStringSolid,
                            cardFToDeleteList[i].PkId);

                        if (dsdToDeleteListTmp != null && dsdToDeleteListTmp.Count > 0)
                        {
                            dsdToDeleteList.AddRange(dsdToDeleteListTmp);
                        }
                    }

                    // get card file control
                    tccToDeleteList = _personTrpProcesses.GetAllCardToDelete(_dbConnectionStringSolid, cardFToDeleteList);

                    dcdToDeleteList = _personTrpProcesses.GetCardFileOfPerson(_dbConnectionStringFenvaRo, dsdToDeleteList);
                }
                // get all tcalactivity fkpkid = iddriver
                tcaToDeleteListTmp = _treatmentProcesses.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(_dbConnectionStringSolid,
                    driverId, TCalActivity.ID_F_PersonFullStr, Convert.ToString(1));

                tcaToDeleteList = _treatmentProcesses.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(_dbConnectionStringSolid,
                    driverId, TCalActivity.ID_F_PersonFullStr, Convert.ToString(2));

                // Here the null check runs before the merge; if the type-1 result is empty, the
                // type-2 list replaces it, so the list is non-null either way.
                if (tcaToDeleteListTmp == null)
                    tcaToDeleteListTmp = new List<TCalActivity>();

                if (tcaToDeleteList != null && tcaToDeleteList.Count > 0)
                {
                    if (tcaToDeleteListTmp != null && tcaToDeleteListTmp.Count > 0)
                    {
                        tcaToDeleteListTmp.AddRange(tcaToDeleteList);
                    }
                    else
                    {
                        tcaToDeleteListTmp = tcaToDeleteList;
                    }
                }

                if (deleteAllOrDate == false)
                {
                    // filter the chargen dowload if the date are diffrent 
                    dsdToDeleteList = dsdToDeleteList.Where(dsd => dsd.Card_ReadingDate >= beginDate && dsd.Card_ReadingDate <= endDate).
                        Distinct().ToList();

                    dcdToDeleteList = dcdToDeleteList.Join(dsdToDeleteList, data => data.ID_DSD, dsd => dsd.PkId, (data, dsd) => data).Distinct().
                        ToList();

                    tcaToDeleteListTmp = tcaToDeleteListTmp.Where(tca => tca.EndDate >= beginDate && tca.BeginDate <= endDate).
                        Distinct().ToList();
                }

                List<TInsertExtract> tieToDeleteList = new List<TInsertExtract>();

                if (tcaToDeleteListTmp != null && tcaToDeleteListTmp.Count > 0)
                {
                    tieToDeleteList = _treatmentProcesses.GetAllTInsertExtractToUpdate(_dbConnectionStringSolid, tcaToDeleteListTmp);
                }

                tcaToDeleteListTmp = tcaToDeleteListTmp.OrderBy(tca => tca.BeginDate).Distinct().ToList();
                if (tcaToDeleteListTmp != null && tcaToDeleteListTmp.Count != 0 && deleteCardActivities == true)
                {
                    // get the min and max of the deleted interval to recalculate the driver dates
                    beginDate = tcaToDeleteListTmp.Min(tca => tca.BeginDate);

                    if (beginDateDel.Year < EmptyValues.DATETIME.Year || beginDate.Date.Ticks < beginDateDel.Ticks)
                    {
                        beginDateDel = beginDate.Date;
                    }

                    endDate = tcaToDeleteListTmp.Max(tca => tca.EndDate);

                    if (endDateDel.Year >= EmptyValues.DATETIMEMAX.Year || endDate.Date.Ticks > endDateDel.Ticks)
                    {
                        endDateDel = endDate.Date.AddDays(1).AddSeconds(-1);
                    }
                }

                bool rVal = false;

                if (deleteCard == true)
                    // delete all the card from the data base 
                    rVal = _treatmentProcesses.DeleteListFCard(_dbConnectionStringSolid, cardFToDeleteList);

                if (deleteCardsFile == true)
                {
                    // deltete all the download day of card
                    rVal = _treatmentProcesses.DeleteListDSourceData(_dbConnectionStringSolid, dsdToDeleteList);
                    rVal = _treatmentProcesses.DeleteListTCardControl(_dbConnectionStringSolid, tccToDeleteList);
                }

                if (deleteCardActivities == true)
                {
                    // delete the card actvity days
                    rVal = _treatmentProcesses.DeleteTCalActivityListInDb(_dbConnectionStringSolid, ref tcaToDeleteListTmp,
                        false);
                    rVal = _treatmentProcesses.DeleteListTInsertExtract(_dbConnectionStringSolid, ref tieToDeleteList, false);
                }

                // retVal is taken before the card-data delete, so the value returned is the result
                // of the last delete run among the earlier steps (the insert-extract delete when
                // deleteCardActivities is true), or false if no flag is set; the FenvaRo card-data
                // result is not reflected.
                retVal = rVal;

                if (deleteCardsFile == true)
                {
                    rVal = _treatmentProcesses.DeleteListDCardData(_dbConnectionStringFenvaRo, dcdToDeleteList);
                }

            }
            catch (Exception ex)
            {
                // insert a new log 
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);

                // Logged and rethrown as in the single-driver version, so a failure propagates
                // instead of returning false.
                throw ex;
            }
            return retVal;
        }
        #endregion
    }
}
