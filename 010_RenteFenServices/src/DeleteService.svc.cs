/*
 * Deletes data and cleans up records for the service. Each method first resolves a connection
 * string for the named database through SessionProcesses, then passes the actual reads, saves and
 * deletes to process objects such as TreatmentProcesses, VehicleTrpProcesses and the person
 * process classes. The vehicle methods gather activities and related rows, narrow them to a date
 * interval unless everything is to go, and widen the caller's ref deletion interval to cover what
 * was found. Boolean flags then choose what is saved or deleted. The person methods cascade
 * through the driver-level delete methods in a fixed order, threading the ref interval through
 * them, and remove the person row last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

using SL_ContractServicesTransport.Contracts;


using SoltaRix.Objects;

using MisaFen.IObjects;

using BriveVan.Processes;

using SL_Tools.Connection;

using SL_Processes.Processes;

using SL_ToolsSLV.Constants;

using Solid.Tools.Logs;
using SL_Tools.Enums;

namespace RenteFen.Services
{
    /// <summary>
    /// Implementation of service => Drop-operations.
    /// </summary>
    public partial class DeleteService : IDeleteService, IDisposable
    {
        #region Methodes

        /// <summary>
        /// Update MDTP  linked to vehicle.
        /// </summary>
        /// <param name="db"><see cref="System.String"/> => db</param>
        /// <param name="vehicleId"><see cref="System.String"/> => vehicle id</param>
        /// <param name="beginDate"><see cref="System.DateTime"/> => begin date </param>
        /// <param name="endDate"><see cref="System.DateTime"/> => end date </param>
        /// <param name="beginDateDel">in/out <see cref="System.DateTime"/> => begin date of interval deleted</param>
        /// <param name="endDateDel">in/out <see cref="System.DateTime"/> => end date of interval deleted</param>
        /// <param name="deleteAllOrDate">autodelete all or between date</param>
        /// <param name="updateMDTPActivities">update mdtp activities</param>
        public void UpdateMDTPLinkedToVehicle(string db, string vehicleId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool updateMDTPActivities)
        {
            // Any failure in the steps below is logged and rethrown, so a caller never gets a
            // silent partial result from this method.
            try
            {
                #region CALCULO AND TREATMENT MDTP ACTIVITIES

                List<TCalActivity> tCalActivities = new List<TCalActivity>();
                // _connDBList and _relationsBetweenDB are class fields passed by ref, so this
                // lookup may update state that every other method in the class also passes to it.
                AppConnectionString connString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

                TreatmentProcesses ObjTreatment = new TreatmentProcesses();

                // Fetches every activity whose ID_FV_Vehicle matches the one vehicle id and whose
                // data source type is MDTP; the enum is cast to byte and passed as its decimal
                // string.
                tCalActivities = ObjTreatment.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(connString, new List<string>() { vehicleId }, TCalActivity.ID_FV_VehicleFullStr, ((byte)EDataTypes.MDTP).ToString());



                // When deleteAllOrDate is true every MDTP activity of the vehicle is kept;
                // otherwise only those whose BeginDate falls inside [beginDate, endDate], both
                // ends inclusive. An activity starting just before beginDate is dropped even if it
                // runs into the interval.
                if (!deleteAllOrDate)
                {
                    tCalActivities = tCalActivities.Where(tca => tca.BeginDate >= beginDate && tca.BeginDate <= endDate).Distinct().ToList();
                }


                List<TInsertExtract> tInsertExtracts = new List<TInsertExtract>();
                // The extract lookup is skipped on an empty list, leaving tInsertExtracts empty so
                // the later save has nothing to write for it.
                if (tCalActivities != null && tCalActivities.Count > 0)
                {
                    tInsertExtracts = ObjTreatment.GetAllTInsertExtractToUpdate(connString, tCalActivities);
                }



                // Sorting by BeginDate fixes the order in which the activities are later saved.
                // Clearing ID_FV_Vehicle detaches each activity from the vehicle, and it runs
                // after the extract lookup above, so that lookup still received activities
                // carrying the vehicle id.
                tCalActivities = tCalActivities.OrderBy(tca => tca.BeginDate).ToList();
                tCalActivities.ForEach(tca => tca.ID_FV_Vehicle = null);

                if (tCalActivities != null && tCalActivities.Count != 0)
                {
                    // The caller's deletion interval is widened only when activities are going to
                    // be updated; with updateMDTPActivities false, beginDateDel and endDateDel
                    // come back unchanged.
                    if (updateMDTPActivities)
                    {
                        #region dates made by update


                        // beginDate is a by-value parameter, so reusing it for the earliest
                        // activity start does not change the caller's value.
                        beginDate = tCalActivities.Min(tca => tca.BeginDate);

                        // beginDateDel is replaced by midnight of the earliest activity's day when
                        // its year is below EmptyValues.DATETIME's year or when that midnight
                        // comes before it. For example, an earliest start at 08:30 on a day before
                        // the current beginDateDel moves beginDateDel to 00:00 of that day.
                        if (beginDateDel.Year < EmptyValues.DATETIME.Year || beginDate.Date.Ticks < beginDateDel.Ticks)
                        {
                            beginDateDel = beginDate.Date;
                        }


                    
                        // endDateDel becomes the last second of the latest EndDate's day. For
                        // example, an EndDate at 14:20 gives 23:59:59 of that day. This happens
                        // when endDateDel's year is at or above EmptyValues.DATETIMEMAX's year, or when
                        // the new day end is later than the current value.
                        endDate = tCalActivities.Max(tca => tca.EndDate);

                        // Together with the begin check above, this can only widen the caller's
                        // interval, except where the year tests force a replacement.
                        if (endDateDel.Year >= EmptyValues.DATETIMEMAX.Year || endDate.Date.AddDays(1).AddSeconds(-1).Ticks > endDateDel.Ticks)
                        {
                            endDateDel = endDate.Date.AddDays(1).AddSeconds(-1);
                        }


                        #endregion
                    }




                }


                // Saving only happens with updateMDTPActivities true, and it writes back the
                // activities detached from the vehicle together with the extracts gathered for
                // them.
                bool bResult = false;
                if (updateMDTPActivities)
                {

                    #region prepare tcalactivity

                    // One timestamp is shared by every row, so all activities saved in this call
                    // carry the same UpdateDate. Each row is marked as MDTP data as well.
                    DateTime dtNow = DateTime.Now;
                    tCalActivities.ForEach(tca => { tca.TypeDataSource = (byte)EDataTypes.MDTP; tca.AuditTimeStamp = dtNow; });

                    // Activities are saved before the insert extracts; both calls go to the same
                    // SolidDB connection and receive the lists by ref.
                    bResult = ObjTreatment.SaveListTCalActivity(connString, ref tCalActivities, false);
                    bResult = ObjTreatment.SaveListTInsertExtract(connString, ref tInsertExtracts, false);

                    #endregion
                }

                #endregion CALCULO AND TREARMENT


            }
            catch (Exception exc)
            {
                // The log line joins the declaring type, the failing method name, the message and
                // the stack trace before the exception is thrown again to the service caller.
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                throw exc;
            }



        }

        /// <summary>
        /// Update MDTP  linked to List of vehicle.
        /// </summary>
        /// <param name="db"><see cref="System.String"/> => db</param>
        /// <param name="vehicleId"><see cref="System.String"/> => list of vehicle id</param>
        /// <param name="beginDate"><see cref="System.DateTime"/> => begin date </param>
        /// <param name="endDate"><see cref="System.DateTime"/> => end date </param>
        /// <param name="beginDateDel">in/out <see cref="System.DateTime"/> => begin date of interval deleted</param>
        /// <param name="endDateDel">in/out <see cref="System.DateTime"/> => end date of interval deleted</param>
        /// <param name="deleteAllOrDate">autodelete all or between date</param>
        /// <param name="updateMDTPActivities">update mdtp activities</param>
        public void UpdateMDTPLinkedToVehicleList(string db, List<string> vehicleId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool updateMDTPActivities)
        {
            // Same steps as UpdateMDTPLinkedToVehicle, except that activities for every id in the
            // vehicle list are gathered together and handled as one set.
            try
            {
                #region CALCULO AND TREATMENT MDTP ACTIVITIES

                List<TCalActivity> tCalActivities = new List<TCalActivity>();
                AppConnectionString connString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

                TreatmentProcesses ObjTreatment = new TreatmentProcesses();

                // The whole vehicle id list goes into one lookup, so the date filter, extract
                // lookup and interval widening below act on the combined activities of all
                // vehicles.
                tCalActivities = ObjTreatment.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(connString, vehicleId, TCalActivity.ID_FV_VehicleFullStr, ((byte)EDataTypes.MDTP).ToString());



                if (!deleteAllOrDate)
                {
                    // The filter is inclusive on both ends and tests only BeginDate, as in the
                    // single-vehicle version.
                    tCalActivities = tCalActivities.Where(tca => tca.BeginDate >= beginDate && tca.BeginDate <= endDate).Distinct().ToList();
                }


                List<TInsertExtract> tInsertExtracts = new List<TInsertExtract>();
                if (tCalActivities != null && tCalActivities.Count > 0)
                {
                    tInsertExtracts = ObjTreatment.GetAllTInsertExtractToUpdate(connString, tCalActivities);
                }



                tCalActivities = tCalActivities.OrderBy(tca => tca.BeginDate).ToList();
                // Every returned activity loses its vehicle link here, whichever vehicle in the
                // list it belonged to.
                tCalActivities.ForEach(tca => tca.ID_FV_Vehicle = null);

                if (tCalActivities != null && tCalActivities.Count != 0)
                {
                   
                    if (updateMDTPActivities)
                    {
                        #region dates made by update


                        // The widened interval spans the earliest start and the latest end across
                        // all listed vehicles, not per vehicle.
                        beginDate = tCalActivities.Min(tca => tca.BeginDate);

                        if (beginDateDel.Year < EmptyValues.DATETIME.Year || beginDate.Date.Ticks < beginDateDel.Ticks)
                        {
                            beginDateDel = beginDate.Date;
                        }


       
                        endDate = tCalActivities.Max(tca => tca.EndDate);

                        // As in the single-vehicle method, the end of the deletion interval is
                        // moved to 23:59:59 of the latest EndDate's day.
                        if (endDateDel.Year >= EmptyValues.DATETIMEMAX.Year || endDate.Date.AddDays(1).AddSeconds(-1).Ticks > endDateDel.Ticks)
                        {
                            endDateDel = endDate.Date.AddDays(1).AddSeconds(-1);
                        }


                        #endregion
                    }


                }


                bool bResult = false;
                if (updateMDTPActivities)
                {

                    #region prepare tcalactivity

                    // One shared timestamp is stamped on every activity, and each is marked as
                    // MDTP, before the save.
                    DateTime dtNow = DateTime.Now;
                    tCalActivities.ForEach(tca => { tca.TypeDataSource = (byte)EDataTypes.MDTP; tca.AuditTimeStamp = dtNow; });

                    bResult = ObjTreatment.SaveListTCalActivity(connString, ref tCalActivities, false);
                    bResult = ObjTreatment.SaveListTInsertExtract(connString, ref tInsertExtracts, false);

                    #endregion
                }

                #endregion CALCULO AND TREARMENT


            }
            catch (Exception exc)
            {
                // Logged, then rethrown to the caller.
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                throw exc;
            }

        }

        /// <summary>
        /// Delete vehicle Tacho or lock and treatment activity attached to specific vehicle id whith this or not.
        /// </summary>
        /// <param name="db"><see cref="System.String"/> => db</param>
        /// <param name="vehicleId"><see cref="System.String"/> => vehiculeId</param>
        /// <param name="beginDate"><see cref="System.DateTime"/> => begin date to update activities</param>
        /// <param name="endDate"><see cref="System.DateTime"/> => end date to update activities</param>
        /// <param name="beginDateDel">in/out <see cref="System.DateTime"/> => begin date of interval deleted</param>
        /// <param name="endDateDel">in/out <see cref="System.DateTime"/> => end date of interval deleted</param>
        /// <param name="deleteAllOrDate">autodelete all or between date</param>
        /// <param name="deleteTacho">delete tacho or lock</param>
        /// <param name="deleteTachosFile">delete associated tachos file </param>
        /// <param name="deleteTachoActivities">delete tacho or lock activities</param>
        public void DeleteTachoOfVehicle(string db, string vehicleId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel,bool deleteAllOrDate, bool deleteTacho, bool deleteTachosFile, bool deleteTachoActivities)
        {
            #region declare
            // Declared outside the try block; it holds only the source data of the tacho currently
            // handled in the loop below.
            List<DSourceData> associatedTachos = null;

            #endregion

            try
            {


                #region init init

                List<FTacho> allTachos = new List<FTacho>();
                List<TCompanyLock> allLocks = new List<TCompanyLock>();

                List<DSourceData> allSourceData = new List<DSourceData>();
                List<DTachoData> allTachoData = new List<DTachoData>();

                List<TCalActivity> allTCalActivities = new List<TCalActivity>();



        

                // Two connections are needed: SolidDB holds tachos, locks, source data, consents
                // and activities, while the FenvaRo database holds the tacho file contents,
                // reached only through connStringForTachoFile.
                var connStringForTachoActivity = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                var connStringForTachoFile = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);

     
                TreatmentProcesses objTreatment = new TreatmentProcesses();

                VehicleTrpProcesses vehicleTrpProcesses = new VehicleTrpProcesses();



                #endregion

                #region collect tachos file

                // Tachos and company locks are read for the vehicle with no date filter, so when
                // deleteTacho is true all of them are removed whatever the interval.
                allTachos = vehicleTrpProcesses.GetAllTachoByVehicleId(connStringForTachoActivity, vehicleId);
                allLocks = vehicleTrpProcesses.GetAllCompanyLockByVehicleId(connStringForTachoActivity, vehicleId);

          

                // With no tacho found, allSourceData and allTachoData stay empty, and the
                // file-related deletes below have nothing to remove.
                if (allTachos != null && allTachos.Count != 0)
                {
                    allSourceData = new List<DSourceData>();


                    // Source data is gathered tacho by tacho; null or empty results are skipped so
                    // AddRange is never given null.
                    for (int iTacho = 0; iTacho < allTachos.Count; iTacho++)
                    {

                       associatedTachos = vehicleTrpProcesses.GetAllSourceDataByidTacho(connStringForTachoActivity, allTachos[iTacho].PkId);

                        if (associatedTachos != null && associatedTachos.Count > 0)
                        {
                            allSourceData.AddRange(associatedTachos);
                        }
                    }

                    // File data is looked up in the FenvaRo database for the whole gathered source
                    // data set in one call.
                    allTachoData = vehicleTrpProcesses.GetTachoFileOfVehicle(connStringForTachoFile, allSourceData);
                }

                #endregion

                #region get tcalactivities

                // Activities are read by vehicle id with data source type Tacho, so MDTP and other
                // activity types of the vehicle are left alone.
                allTCalActivities = objTreatment.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(connStringForTachoActivity, new List<string>() { vehicleId }, TCalActivity.ID_FV_VehicleFullStr, ((byte)EDataTypes.Tacho).ToString());

                if (!deleteAllOrDate)
                {
                    // A source data row is kept if its activity period overlaps [beginDate,
                    // endDate]: it starts inside, ends inside, or spans the whole interval. For
                    // example, with an interval from the 1st to the 10th, a period from the
                    // previous 28th to the 3rd is kept because its end lies inside.
                    allSourceData = allSourceData.Where(dsd => (dsd.Tacho_ActBeginDate >= beginDate && dsd.Tacho_ActBeginDate <= endDate) || (dsd.Tacho_ActEndDate >= beginDate && dsd.Tacho_ActEndDate <= endDate) || (dsd.Tacho_ActBeginDate <= beginDate && dsd.Tacho_ActEndDate >= endDate)).Distinct().ToList();

                    // File data is cut down to rows whose ID_DSD matches the PkId of a kept source
                    // data row, so file contents and their source data rows are narrowed together.
                    allTachoData = allTachoData.Join(allSourceData, data => data.ID_DSD, dsd => dsd.PkId, (data, dsd) => data).Distinct().ToList();

                    // Activities use a simpler test than source data: only BeginDate must fall
                    // inside the interval.
                    allTCalActivities = allTCalActivities.Where(tca => tca.BeginDate >= beginDate && tca.BeginDate <= endDate).Distinct().ToList();

                }

          

                #endregion

                #region dates calculated

                // Unlike the MDTP methods, the deletion interval here is widened whenever
                // activities were found, whatever the delete flags are.
                allTCalActivities = allTCalActivities.OrderBy(tca => tca.BeginDate).ToList();
                if (allTCalActivities != null && allTCalActivities.Count != 0)
                {

                    // The earliest activity start moves beginDateDel to that day's midnight under
                    // the same conditions as in the MDTP methods.
                    beginDate = allTCalActivities.Min(tca => tca.BeginDate);
                    if (beginDateDel.Year < EmptyValues.DATETIME.Year || beginDate.Date.Ticks < beginDateDel.Ticks)
                    {
                        beginDateDel = beginDate.Date;
                    }


                    // The latest activity end moves endDateDel to 23:59:59 of its day when the
                    // year check holds or the new value is later.
                    endDate = allTCalActivities.Max(tca => tca.EndDate);
                    if (endDateDel.Year >= EmptyValues.DATETIMEMAX.Year || endDate.Date.AddDays(1).AddSeconds(-1).Ticks > endDateDel.Ticks)
                    {
                        endDateDel = endDate.Date.AddDays(1).AddSeconds(-1);
                    }
                }

                #endregion

                #region perform delete

                bool bResult = false;

                // Consents for the vehicle are deleted before its tachos and locks; bResult keeps
                // only the last call's outcome.
                if (deleteTacho)
                {
                    vehicleTrpProcesses.DeleteAllTConsentByVehicleID(connStringForTachoActivity, new List<string>() { vehicleId });
                    bResult = vehicleTrpProcesses.DeleteTachoListInDb(connStringForTachoActivity, allTachos);			
					bResult = vehicleTrpProcesses.DeleteCompanyLockListInDb(connStringForTachoActivity, allLocks);
                }

                // Source data is deleted through the SolidDB connection and the file contents
                // through the FenvaRo connection, so each list goes to the database it was read
                // from.
                if (deleteTachosFile)
                {
					bResult = vehicleTrpProcesses.DeleteSourceDataListInDb(connStringForTachoActivity, allSourceData);
                    bResult = vehicleTrpProcesses.DeleteTachoDataListInDb(connStringForTachoFile, allTachoData);
                }

                // Only the Tacho-type activities gathered above are deleted, already narrowed to
                // the interval unless deleteAllOrDate is true.
                if (deleteTachoActivities)
                {
                    bResult = objTreatment.DeleteTCalActivityListInDb(connStringForTachoActivity, allTCalActivities);

                }

                #endregion
            }
            catch (Exception exc)
            {
                // Logged with type, method, message and stack trace, then rethrown.
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                throw exc;
            }
        }

        /// <summary>
        /// Delete all fuel line.
        /// </summary>
        /// <param name="db"><see cref="System.String"/> => virtual database attached</param>
        public bool DeleteAllFuelLine(string db)
        {
            // Stays false if the delete fails or throws, because the exception is logged here and
            // not rethrown.
            var bResult = false;
            try
            {
                TreatmentProcesses objTreatment = new TreatmentProcesses();


                // Fuel lines live in the SolidParcDB database, not the SolidDB one used by the
                // vehicle activity methods.
                var connString =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                bResult = objTreatment.DeleteAllFuelLineInDb(connString);

            }
            catch (Exception exc)
            {
                // The extra true argument is given to LogsTool.New in these catch blocks but not
                // in the rethrowing ones above.
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }

            return bResult;
        }

        /// <summary>
        /// Delete all gate line.
        /// </summary>
        /// <param name="db"><see cref="System.String"/> => virtual database attached</param>
        public bool DeleteAllGateLine(string db)
        {
            // Same pattern as DeleteAllFuelLine: false on failure, with the exception logged and
            // swallowed.
            var bResult = false;
            try
            {
                TreatmentProcesses objTreatment = new TreatmentProcesses();

                var connString =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                // Removes every gate line reachable through this SolidParcDB connection; no id or
                // date narrows the delete.
                bResult = objTreatment.DeleteAllGateLineInDb(connString);

            }
            catch (Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }

            return bResult;
        }

        /// <summary>
        /// Delete all km line.
        /// </summary>
        /// <param name="db"><see cref="System.String"/> => virtual database attached</param>
        public bool DeleteAllKmLine(string db)
        {
            // Returns false whenever the delete throws; the caller only sees the boolean.
            var bResult = false;
            try
            {
                TreatmentProcesses objTreatment = new TreatmentProcesses();

                var connString =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                // Every km line in the SolidParcDB database is removed in a single call.
                bResult = objTreatment.DeleteAllKmLine(connString);

            }
            catch (Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }

            return bResult;
        }

        /// <summary>
        /// Delete all kilometer cost calcul.
        /// </summary>
        /// <param name="db"><see cref="System.String"/> => customer's db</param>
        public bool DeleteKilometerCostCalcul(string db)
        {
            // Same swallow-and-return-false handling as the other bulk deletes.
            var bResult = false;
            try
            {
                TreatmentProcesses objTreatment = new TreatmentProcesses();

                var connString =
                    SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                // The cost calculation data is removed in one call with no filter.
                bResult = objTreatment.DeleteKilometerCostCalcul(connString);

            }
            catch (Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }

            return bResult;
        }


        /// <summary>
        /// Delete all Person Parc by person id
        /// </summary>
        /// <param name="db">data base</param>
        /// <param name="personPkId">person id</param>
        public bool DeletePersonParc(string db, string personPkId)
        {

            // No try/catch here, so an exception from the lookup or delete reaches the caller
            // instead of being turned into false.
            PersonParcProcesses objPersonParc = new PersonParcProcesses();
            var connString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);


            // The person parc row is found by the single person id and removed in one call.
            return objPersonParc.DeletePersonParcById(connString, personPkId);
        }


        /// <summary>
        /// Delete all person parc by person id
        /// </summary>
        /// <param name="db">data base</param>
        /// <param name="personPkId">person id</param>
        public bool DeleteListPersonParc(string db, List<string> personPkId)
        {
            PersonParcProcesses objPersonParc = new PersonParcProcesses();
            var connString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            bool bResult = false;
            // A null or empty id list returns false without touching the database, although the
            // connection string is still resolved above.
            if (personPkId != null && personPkId.Count>0)
            {
                // All listed ids are deleted in one call rather than one by one.
                bResult = objPersonParc.DeletePersonParcByIdList(connString, personPkId);
            }
          
            return bResult;
        }


        /// <summary>
        /// Delete all person trp by person id and driver related elements
        /// </summary>
        /// <param name="db">data base</param>
        /// <param name="personPkId">person id</param>
        /// <param name="beginDateDelete"><see cref="System.DateTime"/> => begin date of interval deleted of mdtp</param>
        /// <param name="endDateDelete"><see cref="System.DateTime"/> => end date of interval deleted of mdtp</param>
        public bool DeletePersonTrp(string db, string personPkId, DateTime beginDateDelete, DateTime endDateDelete)
        {
            // Stays false when the id is null or empty or no person is found; in both cases
            // nothing is deleted.
            bool bResult = false;

            // The person row is read and deleted through SolidDB, while the parc-side helpers
            // called below resolve their own SolidParcDB connections.
            var connString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            if (!string.IsNullOrEmpty(personPkId))
            {
                PersonTrpProcesses objPersonTrp = new PersonTrpProcesses();

                // The person is loaded first so the cascade below runs only for an id that exists.
                PersonTrp personTrp = objPersonTrp.GetById(connString, personPkId);

                if (personTrp != null)
                {
                    // The driver helpers get DateTime.MinValue as begin and end dates together
                    // with true flags. beginDateDelete and endDateDelete pass by ref from call to
                    // call, so each helper can widen the interval that the next helpers receive.
                    DeleteCardsOfDriver(db, personPkId, DateTime.MinValue, DateTime.MinValue, ref beginDateDelete, ref endDateDelete, true, true, true, true);
                    DeleteDisksOfDriver(db, personPkId, DateTime.MinValue, DateTime.MinValue, ref beginDateDelete, ref endDateDelete, true, true);
                    DeleteMDTPOfDriver(db, personPkId, DateTime.MinValue, DateTime.MinValue, ref beginDateDelete, ref endDateDelete, true, true, true);
                    DeleteTachoOfDriver(db, personPkId, DateTime.MinValue, DateTime.MinValue, ref beginDateDelete, ref endDateDelete, true,true);
                    DeleteConsentOfDriver(db, personPkId);
                    DeleteRExpensesOfDriver(db, personPkId);
                    DeleteRBonusesOfDriver(db, personPkId);
                    DeleteTInsertExtractOfDriver(db, personPkId);
                    DeleteRCalDatasOfDriver(db, personPkId);
                    DeleteManualActivitiesOfDriver(db, personPkId, DateTime.MinValue, DateTime.MinValue, ref beginDateDelete, ref endDateDelete, true, true);
                    // These two calls come after the activity deletes so they get the interval
                    // widened by all earlier helpers.
                    DeleteRCalNotLinkedWithTCalOfDriver(db, personPkId, beginDateDelete, endDateDelete);
                    PrepareAllTCalActivitiesOfDriver(db, personPkId, beginDateDelete, endDateDelete, true);
                    // Documents, equipment, cards, maintenance, expenses and parc data are removed
                    // next; the person row itself goes last so its related records are cleared
                    // while it still exists.
                    DeleteDocumentByID_Target(db, personPkId);
                    DeleteAssociatedMaterialOfPerson(db, personPkId);
					DeleteAccreditiveCardOfPerson(db, personPkId);
					DeleteMaintenanceOfPerson(db, personPkId);
                    DeleteOtherExpensesOfPerson(db, personPkId);
                    DeletePersonMonthChargedPay(db, personPkId);
                    DeleteSinisterOfPerson(db, personPkId);
                    DeleteDriverLicence(db, personPkId);
                    DeletePersonParc(db, personPkId);

                    // Deleted by the loaded row's PkId, and only this call's outcome becomes the
                    // method's result.
                    bResult = objPersonTrp.DeletePersonTrpById(connString, personTrp.PkId);
                }
            }


            return bResult;
        }


        /// <summary>
        /// Delete list person trp by person id and driver related elements 
        /// </summary>
        /// <param name="db">data base</param>
        /// <param name="personPkId">person id</param>
        /// <param name="beginDateDelete"><see cref="System.DateTime"/> => begin date of interval deleted of mdtp</param>
        /// <param name="endDateDelete"><see cref="System.DateTime"/> => end date of interval deleted of mdtp</param>
        public bool DeleteListPersonTrp(string db, List<string> personPkId, DateTime beginDateDelete, DateTime endDateDelete)
        {
            // Stays false for a null or empty id list or a null lookup result.
            bool bResult = false;

            var connString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            if (personPkId != null && personPkId.Count > 0)
            {
                PersonTrpProcesses objPersonTrp = new PersonTrpProcesses();

                // All persons matching the ids are loaded in one query; an empty result is
                // non-null, so the cascade below still runs for the given ids.
                List<PersonTrp> personTrp = objPersonTrp.GetAllPersonInListId(connString, personPkId);

                if (personTrp != null)
                {
                    // The list helpers get the same MinValue dates and ref interval as the
                    // single-person cascade, with some last flags passed as false.
                    DeleteCardsOfDriverList(db, personPkId, DateTime.MinValue, DateTime.MinValue, ref beginDateDelete, ref endDateDelete, true, true, true, true);
                    DeleteDisksOfDriverList(db, personPkId, DateTime.MinValue, DateTime.MinValue, ref beginDateDelete, ref endDateDelete, true, true, false);
                    DeleteMDTPOfDriverList(db, personPkId, DateTime.MinValue, DateTime.MinValue, ref beginDateDelete, ref endDateDelete, true, true, true, false);
                    DeleteTachoOfDriverList(db, personPkId, DateTime.MinValue, DateTime.MinValue, ref beginDateDelete, ref endDateDelete, true, true);
                    DeleteManualActivitiesOfDriverList(db, personPkId, DateTime.MinValue, DateTime.MinValue, ref beginDateDelete, ref endDateDelete, true, true);
                    DeleteTInsertExtractOfDriverList(db, personPkId);
                    // As in DeletePersonTrp, the non-linked calculation cleanup and activity
                    // preparation use the interval widened by the preceding deletes.
                    DeleteRCalNotLinkedWithTCalOfDriverList(db, personPkId, beginDateDelete, endDateDelete);
                    PrepareAllTCalActivitiesOfDriverList(db, personPkId, beginDateDelete, endDateDelete, true);
                    // The parc rows go before the person rows, which are deleted last from the
                    // loaded list rather than from the raw ids.
                    DeleteListPersonParc(db, personPkId);

                    bResult = objPersonTrp.DeletePersonListInDb(connString, personTrp);

                }
            }


            return bResult;
        }
        /// <summary>
        /// Delete all Maintenance of person by person id
        /// </summary>
        /// <param name="db">data base</param>
        /// <param name="personPkId">person id</param>
        
        public bool DeleteMaintenanceOfPerson(string db, string personPkId)
        {
			// Stays false when the person has no maintenance or the conversion yields an empty
			// list.
			bool bResult = false;

			TreatmentProcesses treatment = new TreatmentProcesses();
			var connString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

			List<Maintenance> maintenances = new List<Maintenance>();
			List<IMaintenance> imaintenances = new List<IMaintenance>();

			// Maintenance is read from SolidParcDB by person id; a null or empty result skips
			// every delete below.
			maintenances = treatment.GetAllMaintenanceByPersonIdOfDb(connString, personPkId);
			if (maintenances != null && maintenances.Count > 0)
			{

				// The rows are converted to the IMaintenance interface type that
				// DeleteMaintenanceListInDb accepts.
				imaintenances = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(maintenances);

				if (imaintenances != null && imaintenances.Count > 0)
				{
					bResult = treatment.DeleteMaintenanceListInDb(connString, imaintenances);

					// After the list delete, documents targeted at each maintenance are removed by
					// its PkId; null entries and empty ids are skipped.
					for (int iMtc = 0; iMtc < imaintenances.Count; iMtc++)
					{
						if (imaintenances[iMtc] != null && !string.IsNullOrEmpty(imaintenances[iMtc].PkId))
						{
							DeleteDocumentByID_Target(db, imaintenances[iMtc].PkId);
						}
					}
				}
			}



			// Reports only the maintenance list delete; the document deletes do not affect the
			// result.
			return bResult;
        }


        #endregion Methodes
    }
}
