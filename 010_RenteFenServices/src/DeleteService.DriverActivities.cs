/*
 * Deletes driver, vehicle, enterprise and calendar-activity records, and rebuilds the activity
 * data left around a deleted period. Each method first turns the db name into a connection string
 * through SessionProcesses. It passes the instance's MyConnectionString and the _connDBList and
 * _relationsBetweenDB lists by reference, so that lookup state is shared across calls. Records are
 * read through the PersonTrp, Treatment, Vehicle and Enterprise process classes, filtered in
 * memory with LINQ or loops, then handed back to those classes for deletion. The manual-activity
 * deletion for a driver list widens the caller's ref deletion dates and ends by calling
 * PrepareAllTCalActivitiesOfDriverList; enterprise driver deletion goes through DeletePersonList.
 * Most methods log any exception with its type, method and stack trace and rethrow it; the two
 * enterprise row deletions have no handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_Business.Objects;
using SoltaRix.Objects;
using SL_ContractServicesTransport.Contracts;
using MisaFen.IObjects;
using BriveVan.Processes;
using SL_Tools.Conversion;
using SL_Tools.Connection;
using SL_Processes.Processes;
using SL_ToolsSLV.Constants;
using Solid.Tools.Logs;

namespace RenteFen.Services
{
    public partial class DeleteService : IDeleteService, IDisposable
    {
        /// <summary>
        /// When deleteInsExt is set, loads the driver's insert/extract records and queues for one
        /// batch deletion each record that has no calendar activity with the same person id and
        /// begin date, or whose PkId repeats one already matched. Example: A and B both match
        /// activities and share a PkId, C matches none; A is kept, B and C are deleted.
        /// </summary>
        public void DeleteManualActivitiesOfDriverMultiples(string db, string driverId, DateTime beginDate,
                                                         DateTime endDate, ref DateTime beginDateDel,
                                                         ref DateTime endDateDel, bool deleteAllOrDate,
                                                         bool deleteInsExt)
        {
            try
            {
                // Resolved first, since every later read and delete in this method uses this
                // connection string.
                var myConnectionStringDB = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                // deleteTInsertExtOfDriver holds the matched records and serves to spot a PkId
                // seen a second time.
                var listTInsertExtType = new List<TInsertExtract>();
                var deleteTInsertExtOfDriver = new List<TInsertExtract>();
                List<TInsertExtract> deleteListTInsertExtract = null;
                TInsertExtract tie = null;
                List<TCalActivity> tpList = null;
                var nextCondition = false;
                var pTrpProc = new PersonTrpProcesses();
                var treatProc = new TreatmentProcesses();

                if (deleteInsExt)
                {
                    // deleteAllOrDate is handed through, so PersonTrpProcesses decides whether the
                    // period limits this lookup.
                    listTInsertExtType = pTrpProc.GetAllTInsertExtractOfPersonInPeriod(myConnectionStringDB, driverId, beginDate, endDate, deleteAllOrDate);
                    if (listTInsertExtType != null && listTInsertExtType.Count > 0)
                    {
                        deleteListTInsertExtract = new List<TInsertExtract>();
                        for (var j = 0; j < listTInsertExtType.Count; j++)
                        {
                            // Reset on each pass; true means the record is already queued, which
                            // skips the PkId check below.
                            nextCondition = false;
                            tie = listTInsertExtType[j];
                            // The same driver and period are requested on every pass, so each
                            // record is compared with the same activity set.
                            tpList = pTrpProc.GetAllTCalActivityPersonIdByPeriod(myConnectionStringDB, driverId, beginDate, endDate);
                            if (tpList != null && tpList.Count > 0)
                            {
                                // A match needs ID_F_Person equal to the record's ID_FP_Person and
                                // a BeginDate equal to the tick.
                                if (!tpList.Exists(tca => tca.ID_F_Person == tie.ID_FP_Person && tca.BeginDate == tie.BeginDate))
                                {
                                    nextCondition = true;
                                    deleteListTInsertExtract.Add(tie);
                                }
                            }
                            else
                            {
                                // With no activity in the period, every record is queued.
                                nextCondition = true;
                                deleteListTInsertExtract.Add(tie);
                            }

                            if (!nextCondition)
                            {
                                // PkId is read through the FkBusinessObject cast; the first
                                // matched record with a PkId is kept and any later one with that
                                // PkId is queued.
                                if (!deleteTInsertExtOfDriver.Exists(tie1 => ((FkBusinessObject) tie).PkId == ((FkBusinessObject) tie1).PkId))
                                {
                                    deleteTInsertExtOfDriver.Add(tie);
                                }
                                else
                                {
                                    nextCondition = true;
                                    deleteListTInsertExtract.Add(tie);
                                }
                            }
                        }
                        // The records queued by every pass are deleted once, after the last pass.
                        if (deleteListTInsertExtract != null && deleteListTInsertExtract.Count > 0)
                        {
                            // The list goes by ref, so the call may change or replace it.
                            treatProc.DeleteListTInsertExtract(myConnectionStringDB, ref deleteListTInsertExtract, true);
                        }
                    }
                }

            }
            catch (Exception err)
            {
                // One log entry with the declaring type's full name, the failing method's name,
                // the message and the stack trace, then the exception goes back to the caller.
                LogsTool.New(err.TargetSite.DeclaringType.FullName + "\n" + err.TargetSite.Name + "() " + err.Message + " " + err.StackTrace);
                throw err;
            }
        }

        /// <summary>
        /// For a list of drivers, deletes manual data sources with their calendar rows and
        /// activities. Widens the caller's deletion window to whole days around the rows found,
        /// then re-saves activities in that window. beginDateDel and endDateDel come back changed,
        /// so the caller can reuse the window.
        /// </summary>
        public void DeleteManualActivitiesOfDriverList(string db, List<string> driverId, DateTime beginDate,
                                                         DateTime endDate, ref DateTime beginDateDel,
                                                         ref DateTime endDateDel, bool deleteAllOrDate,
                                                         bool deleteManual)
        {
            try
            {
                var myConnectionStringDB = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                var dSourceDataReturn = new List<DSourceData>();
                var taActToDelete = new List<TCalActivity>();
                var taListRowCalActToDelete = new List<RCalActivity>();
                var bdDelete = beginDateDel;
                var edDelete = endDateDel;

                var pTrpProc = new PersonTrpProcesses();
                var treatProc = new TreatmentProcesses();

                // Only the driver ids are passed here; dates limit this list only in the
                // !deleteAllOrDate branch below.
                dSourceDataReturn = pTrpProc.LoadDSourceDataManualOfDriverForPeriod(myConnectionStringDB, driverId);
                // Activities tied to the drivers' data sources; their distinct ID_R_CalActivity
                // values select the RCalActivity rows next.
                taActToDelete = pTrpProc.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(myConnectionStringDB, driverId);

                // With no activity found, taListRowCalActToDelete stays the empty list it was
                // declared with, so no row is deleted and the window is not widened.
                if (taActToDelete != null && taActToDelete.Count != 0)
                {
                    // Distinct keeps a row shared by several activities from being requested
                    // twice.
                    taListRowCalActToDelete = pTrpProc.GetRCalOfDriverFromIdList(myConnectionStringDB,
                                                                             taActToDelete
                                                                                 .Select(tca => tca.ID_R_CalActivity)
                                                                                 .Distinct()
                                                                                 .ToList());
                }

                // With deleteAllOrDate true everything loaded is kept; otherwise each list is cut
                // to the inclusive range beginDate to endDate.
                if (!deleteAllOrDate)
                {
                    // Data sources are judged by their AuditTimeStamp alone.
                    dSourceDataReturn = dSourceDataReturn.Where(d => d.AuditTimeStamp >= beginDate && d.AuditTimeStamp <= endDate)
                                                         .Distinct().ToList();
                    // && binds tighter than ||, so a row stays if its BeginDate, its EndTime or
                    // its AuditTimeStamp lies in range. A row starting before and ending after the
                    // range, with an older timestamp, is dropped.
                    taListRowCalActToDelete = taListRowCalActToDelete.Where(t =>
                        t.BeginDate >= beginDate && t.BeginDate <= endDate || t.EndTime >= beginDate && t.EndTime <= endDate ||
                        t.AuditTimeStamp >= beginDate && t.AuditTimeStamp <= endDate)
                                                                                                .Distinct().ToList();

                    // An activity is kept when it starts inside the period, or when its end
                    // (BeginDateDrive plus TotalDurationW minutes) is inside it. A
                    // start of 08:00 with 90 minutes ends at 09:30.
                    taActToDelete = taActToDelete.Where(t =>
                        t.BeginDate >= beginDate && t.BeginDate <= endDate ||
                        t.EndDate >= beginDate && t.EndDate <= endDate
                                                ).Distinct().ToList();
                }

                //Tri par ordre de date de début car dans les données à supprimer la ligne d'activité la plus ancienne pourrait ne pas être à la première posision 
                taListRowCalActToDelete = taListRowCalActToDelete.OrderBy(rca => rca.BeginDate).ToList();
                // beginDate and endDate are value parameters, so reusing them below leaves the
                // caller's values alone; only beginDateDel and endDateDel flow back.
                if (taListRowCalActToDelete != null && taListRowCalActToDelete.Count != 0)
                {
                    beginDate = taListRowCalActToDelete.Min(tca => tca.BeginDate); 
                    // beginDateDel counts as unset when its year is before EmptyValues.DATETIME's
                    // year; otherwise it only moves to an earlier day. Example: an earliest row
                    // starting at 14:20 on a day before beginDateDel sets beginDateDel to 00:00
                    // that day.
                    if (beginDateDel.Year < EmptyValues.DATETIME.Year || beginDate.Date.Ticks < beginDateDel.Ticks)
                    {
                        beginDateDel = beginDate.Date;
                    }
                    // The maximum of EndTime, not BeginDate, so the window reaches the end of the
                    // latest-ending row.
                    endDate = taListRowCalActToDelete.Max(tca => tca.EndTime);
                    // endDateDel counts as unset when its year reaches EmptyValues.DATETIMEMAX's
                    // year. Because endDate.Date is compared, a row ending at 17:05 on the same
                    // day as an endDateDel of 23:59:59 leaves endDateDel unchanged.
                    if (endDateDel.Year >= EmptyValues.DATETIMEMAX.Year || endDate.Date.Ticks > endDateDel.Ticks)
                    {
                        // Next midnight minus one second: an EndTime of 17:05 gives 23:59:59 that
                        // same day.
                        endDateDel = endDate.Date.AddDays(1).AddSeconds(-1);

                    }
                }

                var re = false;
                // Nothing is deleted unless deleteManual is set. The re-save below still runs,
                // with dealManual true, and does nothing if the ref dates are still
                // DateTime.MinValue and DateTime.MaxValue.
                if (deleteManual)
                {
                    //Suppression des DSoureData manuels
                    re = treatProc.DeleteListDSourceData(myConnectionStringDB, dSourceDataReturn);

                    //Suppression des RCalActivity liée
                    re = treatProc.DeleteRCalActivityListInDb(myConnectionStringDB, taListRowCalActToDelete);

                    //Suppression des TCalActivity
                    re = treatProc.DeleteTCalActivityListInDb(myConnectionStringDB, ref taActToDelete, false);
                }
                //puis recalcul du TCalActivity pour caler le tout
                PrepareAllTCalActivitiesOfDriverList(db, driverId, beginDateDel, endDateDel, true);
            }
            catch (Exception err)
            {
                LogsTool.New(err.TargetSite.DeclaringType.FullName + "\n" + err.TargetSite.Name + "() " + err.Message + " " + err.StackTrace);
                throw err;
            }
        }

        /// <summary>
        /// Deletes the driver's calendar rows in the period that no activity references through
        /// ID_R_CalActivity.
        /// </summary>
        public void DeleteRCalNotLinkedWithTCalOfDriver(string db, string idDriver, DateTime beginDateDelete, DateTime endDateDelete)
        {
            try
            {
                var treatProc = new TreatmentProcesses();
                var myConnectionStringDB = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                var rcas = treatProc.GetRCalOfDriverForPeriodSort(myConnectionStringDB, idDriver, beginDateDelete, endDateDelete);
                var tcals = treatProc.GetTCalOfDriverForPeriodSort(myConnectionStringDB, idDriver, beginDateDelete, endDateDelete, true);
                // Keeps the rows whose PkId no activity points to, scanning tcals once per row.
                // Example: rows R1 and R2 with activities pointing only at R1 leave R2 to delete.
                rcas = rcas.FindAll(rca => null == tcals.Find(tca => tca.ID_R_CalActivity == rca.PkId));
                if (rcas != null && rcas.Count != 0)
                {
                    var result = false;
                    result = treatProc.DeleteRCalActivityListInDb(myConnectionStringDB, rcas);
                }
            }
            catch (Exception err)
            {
                LogsTool.New(err.TargetSite.DeclaringType.FullName + "\n" + err.TargetSite.Name + "() " + err.Message + " " + err.StackTrace);
                throw err;
            }
        }

        /// <summary>
        /// Same orphan cleanup as the single-driver method, over a driver list, with activities
        /// loaded by id list and period.
        /// </summary>
        public void DeleteRCalNotLinkedWithTCalOfDriverList(string db, List<string> idDriver, DateTime beginDateDelete, DateTime endDateDelete)
        {
            try
            {
                var myConnectionStringDB = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                var treatProc = new TreatmentProcesses();
                var rcas = treatProc.GetRCalOfDriverFromIdListForPeriod(myConnectionStringDB, idDriver, beginDateDelete,
                                                                    endDateDelete);
                var tcals = treatProc.GetAllTCalActivitiesFromPkIdListBetweenPeriod(myConnectionStringDB, idDriver,
                                                                                    beginDateDelete, endDateDelete);
                // A row is deleted only if none of the listed drivers' activities in the period
                // references its PkId.
                rcas = rcas.FindAll(rca => null == tcals.Find(tca => tca.ID_R_CalActivity == rca.PkId));
                if (rcas != null && rcas.Count != 0)
                {
                    var result = false;
                    result = treatProc.DeleteRCalActivityListInDb(myConnectionStringDB, rcas);
                }
            }
            catch (Exception err)
            {
                LogsTool.New(err.TargetSite.DeclaringType.FullName + "\n" + err.TargetSite.Name + "() " + err.Message + " " + err.StackTrace);
                throw err;
            }
        }

        /// <summary>
        /// Re-saves the driver's activities around a deleted period and removes the REEC rule days
        /// and bonus/expense records there. It does nothing when beginDateDelete is
        /// DateTime.MinValue or endDateDelete is DateTime.MaxValue.
        /// </summary>
        public void PrepareAllTCalActivitiesOfDriver(string db, string driverId, DateTime beginDateDelete, DateTime endDateDelete, bool dealManual)
        {
            try
            {
                var myConnectionStringDB = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                var tcaList = new List<TCalActivity>();
                var treatProc = new TreatmentProcesses();
                if (beginDateDelete.Ticks != DateTime.MinValue.Ticks && endDateDelete.Ticks != DateTime.MaxValue.Ticks)
                {
                    tcaList = null;
                    if(!dealManual)
                    {
                        // The window runs from midnight the day before beginDateDelete to 23:59:59
                        // the day after endDateDelete. Example: a begin on day D and an end on day
                        // E give D-1 00:00 to E+1 23:59:59. dealManual false loads every activity;
                        // true loads only manual ones.
                        tcaList = treatProc.GetTCalOfDriverForPeriodSort(myConnectionStringDB, driverId,
                                                                    beginDateDelete.Date.AddDays(-1),
                                                                    endDateDelete.Date.AddDays(2).AddSeconds(-1), false);
                    }
                    else
                    {
                        tcaList = treatProc.GetManualTCalOfDriverForPeriodSort(myConnectionStringDB, driverId,
                                                                    beginDateDelete.Date.AddDays(-1),
                                                                    endDateDelete.Date.AddDays(2).AddSeconds(-1));
                    }
                    if (tcaList != null && tcaList.Count != 0)
                    {
                        // Taken once before the loop, so every saved activity carries the same
                        // AuditTimeStamp.
                        var dtNow = DateTime.Now;
                        tcaList.ForEach(tca => tca.AuditTimeStamp = dtNow);
                        // The list goes by ref and may come back replaced; nothing follows from
                        // the boolean result.
                        if (treatProc.SaveListTCalActivity(myConnectionStringDB, ref tcaList))
                        {

                        }
                    }
                    //Dans le cas présent heureusement que le champ LastUpdateDateTime ne fait pas partie de la clé primaire
                    treatProc.DeleteOldREECRulesDays(myConnectionStringDB, driverId, beginDateDelete.Date.AddDays(-1),
                                                      endDateDelete.Date.AddDays(2).AddSeconds(-1), false);
                    // Both cleanups use the same widened window and run even when no activity was
                    // found.
                    treatProc.DeleteOldBonusesExpenses(myConnectionStringDB, driverId, beginDateDelete.Date.AddDays(-1),
                                                   endDateDelete.Date.AddDays(2).AddSeconds(-1));
                }
            }
            catch (Exception err)
            {
                LogsTool.New(err.TargetSite.DeclaringType.FullName + "\n" + err.TargetSite.Name + "() " + err.Message + " " + err.StackTrace);
                throw err;
            }
        }

        /// <summary>
        /// Same steps and window as PrepareAllTCalActivitiesOfDriver, for a driver list;
        /// DeleteManualActivitiesOfDriverList calls it with dealManual true.
        /// </summary>
        public void PrepareAllTCalActivitiesOfDriverList(string db, List<string> driverId, DateTime beginDateDelete, DateTime endDateDelete, bool dealManual)
        {
            try
            {
                var myConnectionStringDB = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                var tcaList = new List<TCalActivity>();
                var treatProc = new TreatmentProcesses();
                if (beginDateDelete.Ticks != DateTime.MinValue.Ticks && endDateDelete.Ticks != DateTime.MaxValue.Ticks)
                {
                    tcaList = null;
                    if (!dealManual)
                    {
                        tcaList = treatProc.GetTCalOfDriverForPeriodSort(myConnectionStringDB, driverId,
                                                                    beginDateDelete.Date.AddDays(-1),
                                                                    endDateDelete.Date.AddDays(2).AddSeconds(-1), false);
                    }
                    else
                    {
                        tcaList = treatProc.GetManualTCalOfDriverForPeriodSort(myConnectionStringDB, driverId,
                                                                    beginDateDelete.Date.AddDays(-1),
                                                                    endDateDelete.Date.AddDays(2).AddSeconds(-1));
                    }
                    // Skipped on a null or empty list, but the two cleanups after it still run.
                    if (tcaList != null && tcaList.Count != 0)
                    {
                        var dtNow = DateTime.Now;
                        tcaList.ForEach(tca => tca.AuditTimeStamp = dtNow);
                        if (treatProc.SaveListTCalActivity(myConnectionStringDB, ref tcaList))
                        {

                        }
                    }
                    //Dans le cas présent heureusement que le champ LastUpdateDateTime ne fait pas partie de la clé primaire
                    treatProc.DeleteOldREECRulesDays(myConnectionStringDB, driverId, beginDateDelete.Date.AddDays(-1),
                                                      endDateDelete.Date.AddDays(2).AddSeconds(-1), false);
                    treatProc.DeleteOldBonusesExpenses(myConnectionStringDB, driverId, beginDateDelete.Date.AddDays(-1),
                                                   endDateDelete.Date.AddDays(2).AddSeconds(-1));
                }
            }
            catch (Exception err)
            {
                LogsTool.New(err.TargetSite.DeclaringType.FullName + "\n" + err.TargetSite.Name + "() " + err.Message + " " + err.StackTrace);
                throw err;
            }
        }

        /// <summary>
        /// Deletes each distinct person in the list together with their linked records; a null or
        /// empty list does nothing.
        /// </summary>
        public void DeletePersonList(string db, List<PersonTrp> persDeleted)
        {
            List<string> lista = null;
            try
            {
                if (persDeleted != null && persDeleted.Count > 0)
                {
                    // Ids are read from the interface-typed copy, and Distinct makes a person
                    // listed twice get processed once.
                    var listPerOut = ObjectConverter.GetListObjectsOutListFromInList<IPersonTrp, PersonTrp>(persDeleted);
                    // Both dates stay DateTime.MinValue and go to DeletePersonTrp for every
                    // person.
                    DateTime date1 = DateTime.MinValue, date2 = DateTime.MinValue;
                    var idDriverList = listPerOut.Select(per => per.PkId).Distinct().ToList();

                    if (idDriverList != null && idDriverList.Count > 0)
                    {
                        // All eight deletions finish for one person before the next starts. An
                        // exception in any of them is logged and rethrown, so the remaining
                        // persons are not processed.
                        for (var i = 0; i < idDriverList.Count; i++)
                        {
                            lista = new List<string>();
                            lista.Add(idDriverList[i]);
                            //Supprimer les personnels conducteurs
                            DeletePersonTrp(db, idDriverList[i], date1, date2);
                            //Supprimer le matériel associé aux personnels
                            DeleteAssociatedMaterialOfPerson(db, idDriverList[i]);
                            //Supprimer les cci associés aux personnels
                            DeleteAccreditiveCardOfPerson(db, idDriverList[i]);
                            //Supprimer les contrôles médicaux du personnel
                            DeleteMaintenanceOfPerson(db, idDriverList[i]);
                            //Supprimer montants du personnel
                            DeletePersonMonthChargedPay(db, idDriverList[i]);
                            //Supprimer les sinistres et/ou accidents associés aux personnels
                            DeleteSinisterOfPerson(db, idDriverList[i]);
                            //Supprimer les indisponibilités du personnel
                            DeletePersonUnavailability(db, idDriverList[i]);
                            //Supprimer les articles mouvement du personnel
                            DeleteArticleMovingOfPerson(db, idDriverList[i]);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                LogsTool.New(err.TargetSite.DeclaringType.FullName + "\n" + err.TargetSite.Name + "() " + err.Message + " " + err.StackTrace);
                throw err;
            }
        }
        
        /// <summary>
        /// Deletes the enterprise's infringement parameters when deletePInfringementOfEnt is set;
        /// the loaded list is deleted as it is.
        /// </summary>
        public void DeleteInfringementParametersOfEnterprise(string db, string enterpriseId, DateTime beginDate,
                                                                   DateTime endDate, ref DateTime beginDateDelete,
                                                                   ref DateTime endDateDelete, bool deleteAllOrDate,
                                                                   bool deletePInfringementOfEnt)
        {
            try
            {
                var listPInfringementOfEnt = new List<PInfringements>();

                var treatProc = new TreatmentProcesses();
                var myConnectionStringDB = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

                // Every parameter row of the enterprise, loaded by its id.
                listPInfringementOfEnt = treatProc.GetAllPInfringementsOfEnterprise(myConnectionStringDB, enterpriseId);

                if (!deleteAllOrDate)
                {
                }

                var re = false;
                if (deletePInfringementOfEnt)
                {
                    re = treatProc.DeleteListPInfringements(myConnectionStringDB, listPInfringementOfEnt);
                }
            }
            catch (Exception err)
            {
                LogsTool.New(err.TargetSite.DeclaringType.FullName + "\n" + err.TargetSite.Name + "() " + err.Message + " " + err.StackTrace);
                throw err;
            }
        }

        /// <summary>
        /// Deletes the enterprise's vehicles, limited without deleteAllOrDate to those with an
        /// entry/leave record inside the period.
        /// </summary>
        public void DeleteVehicleOfEnterprise(string db, string enterpriseId, DateTime beginDate, DateTime endDate,
                                             ref DateTime beginDateDelete,
                                             ref DateTime endDateDelete, bool deleteAllOrDate,
                                             bool deleteVehicleKnowed)
        {
            try
            {
                var myConnectionStringDB = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                var vehProc = new VehicleTrpProcesses();
                var listVehicleTrp = new List<VehicleTrp>();

                listVehicleTrp = vehProc.GetAllVehicleTrpByEnterprise(myConnectionStringDB, enterpriseId);

                if (!deleteAllOrDate)
                {
                    // In/out records for the whole enterprise are loaded once and matched to
                    // vehicles in memory.
                    var vehicleInOuts = new VehicleProcesses().GetAllIVehicleInOutEnterpriseByEnterpriseID(myConnectionStringDB, enterpriseId);
                    // A vehicle stays if any record has DateEntry on or after beginDate's day and
                    // DateLeave, moved back one day, on or before endDate's day. Example: with
                    // endDate on day E, a leave on E+1 passes and one on E+2 fails. Vehicles with
                    // no record are left out.
                    listVehicleTrp = listVehicleTrp.Where(v => vehicleInOuts.Any(a => a.ID_F_Vehicle == v.PkId &&
                                                                       a.DateEntry.Date >= beginDate.Date &&
                                                                       a.DateLeave.AddDays(-1).Date <= endDate.Date)
                                                         ).
                                                         ToList();
                }

                //Suppression des vehicules
                if (deleteVehicleKnowed)
                {
                    // Receives the filtered list, so with deleteAllOrDate false only vehicles that
                    // passed the filter are deleted.
                    DeleteVehicleList(db,listVehicleTrp);
                }
            }
            catch (Exception err)
            {
                LogsTool.New(err.TargetSite.DeclaringType.FullName + "\n" + err.TargetSite.Name + "() " + err.Message + " " + err.StackTrace);
                // throw; rethrows the same exception with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Deletes the enterprise's drivers through DeletePersonList, so each one also loses their
        /// linked records.
        /// </summary>
        public void DeleteDriverOfEnterprise(string db, string enterpriseId, DateTime beginDate, DateTime endDate,
                                             ref DateTime beginDateDelete,
                                             ref DateTime endDateDelete, bool deleteAllOrDate,
                                             bool deleteDriverKnowed)
        {
            try
            {
                var myConnectionStringDB = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                var persProc = new PersonTrpProcesses();
                var listPersonTrp = new List<PersonTrp>();
                listPersonTrp = persProc.GetPersonTrpListByEnterprise(myConnectionStringDB, enterpriseId);

                if (!deleteAllOrDate)
                {
                    var personInOuts = new PersonProcesses().GetAllIPersonInOutEnterpriseByEnterpriseID(myConnectionStringDB, enterpriseId);
                    // Without deleteAllOrDate, keeps only persons with no in/out record at all for
                    // this enterprise; beginDate and endDate play no part.
                    listPersonTrp = listPersonTrp.
                        Where(s => !personInOuts.Any(p => p.ID_F_Person == s.PkId)).
                        ToList();
                }

                var re = false;
                //Suppression des conducteurs
                if (deleteDriverKnowed)
                {
                    DeletePersonList(db,listPersonTrp);
                }
            }
            catch (Exception err)
            {
                LogsTool.New(err.TargetSite.DeclaringType.FullName + "\n" + err.TargetSite.Name + "() " + err.Message + " " + err.StackTrace);
                throw err;
            }
        }

        /// <summary>
        /// Deletes the enterprise's parc row. The same db name yields two connection strings,
        /// SolidDB and SolidParcDB; the lookup uses both and the deletion uses only the parc one.
        /// Returns false for an empty id or when no row is found. Exceptions reach the caller
        /// without being logged.
        /// </summary>
        public bool DeleteEnterpriseParc(string db, string entrepriseId)
        {
            var re = false;
            //ligne enterprise
            var myConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            //ligne parc
            var myConnectionStringPk = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            if (!string.IsNullOrEmpty(entrepriseId))
            {
                var entProcesses = new EnterpriseTrpProcesses();
                // A null result means no parc row exists for this id, and re stays false.
                var entParc = entProcesses.GetEnterpriseParcByIdOfDb(myConnectionString, myConnectionStringPk, entrepriseId);
                if (null != entParc)
                {
                    re = entProcesses.DeleteEnterpriseParcInDb(myConnectionStringPk, entParc.PkId);
                }
            }
            return re;
        }

        /// <summary>
        /// Deletes the enterprise row from the SolidDB database after looking it up by id. Returns
        /// false for an empty id or when no row is found; exceptions reach the caller unlogged.
        /// </summary>
        public bool DeleteEnterpriseTrp(string db, string enterpriseId)
        {
            var re = false;
            //ligne enterprise
            var myConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            //ligne parc
            var myConnectionStringPk = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            if (!string.IsNullOrEmpty(enterpriseId))
            {
                var entProcesses = new EnterpriseTrpProcesses();
                var enterpriseTrp = entProcesses.GetEnterpriseTrpById(myConnectionString, enterpriseId);
                if (null != enterpriseTrp)
                {
                    // The deletion uses the PkId of the loaded row, not the id that was passed in.
                    re = entProcesses.DeleteEnterpriseTrpInDb(myConnectionString, enterpriseTrp.PkId);
                }
            }
            return re;
        }

        #region IDisposable Members

        /// <summary>
        /// Has an empty body, so calling it releases nothing.
        /// </summary>
        public void Dispose()
        {
            
        }

        #endregion
    }
}
