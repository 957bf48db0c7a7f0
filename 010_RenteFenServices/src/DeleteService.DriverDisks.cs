/*
 * Deletes a driver's disk or MDTP recordings and the data derived from them, across two databases
 * whose connections are resolved on each call. Each method first gathers the driver's source
 * records through the SolidDB-type connection, their file records through the FenvaRo-type
 * connection, and the calculated activities tied to those source ids. When the date mode is
 * chosen, all three lists are narrowed to the requested range. The span of the remaining
 * activities then widens the caller's ref begin and end deletion bounds, so repeated calls build
 * one range that covers every affected day. Deletion runs last, controlled by flags, after every
 * list has been fetched.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using SoltaRix.Objects;
using SL_ContractServicesTransport.Contracts;
using BriveVan.Processes;
using SL_Tools.Connection;
using SL_Tools.Enums;
using Solid.Tools.Logs;
using SL_ToolsSLV.Constants;

#endregion

namespace RenteFen.Services
{
    public partial class DeleteService : IDeleteService, IDisposable
    {
        #region Public Methods

        /// <summary>
        /// Gathers source records for every id in driverId and handles them as one batch. Returns
        /// false unless deleteDisk is set; in that case it returns the outcome reported by
        /// DeleteListTInsertExtract.
        /// </summary>
        public bool DeleteDisksOfDriverList(string db, List<string> driverId, DateTime beginDate, DateTime endDate, 
                                            ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, 
                                            bool deleteDisk, bool updateDisksDSDInDataBase)
        {
            bool op = false;

            // Declared outside the try and reused on each loop pass to hold one driver's records
            // before they are appended.
            List<DSourceData> dSourceDataList = null;

            // Both connection lookups pass the shared _connDBList and _relationsBetweenDB by ref,
            // so the call can update them. Here they sit outside the try, so an exception from
            // them propagates without being logged by the catch below.
            AppConnectionString connMain = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                    , db
                                                                    , AppConnectionString.EDatabaseType.FenvaRo
                                                                    , ref _connDBList
                                                                    , ref _relationsBetweenDB);
            AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                    , db
                                                                    , AppConnectionString.EDatabaseType.SolidDB
                                                                    , ref _connDBList
                                                                    , ref _relationsBetweenDB);

            try
            {
                var personProces                        = new PersonTrpProcesses();
                var treatmentProces                     = new TreatmentProcesses();

                List<DSourceData> dSourceDataDelList    = new List<DSourceData>();
                List<DDiskData> dDiskDataList           = new List<DDiskData>();
                List<TCalActivity> tCalActivityList     = new List<TCalActivity>();

                dSourceDataDelList = new List<DSourceData>();

                // A null or empty driverId leaves the batch empty, and the later fetch and delete
                // calls still run with empty lists.
                if (driverId != null && driverId.Count > 0)
                {
                    for (int i = 0; i < driverId.Count; i++)
                    {
                        dSourceDataList = personProces.GetAllDSourceDataOfDiskByPersonId(connDB, driverId[i]);

                        if (dSourceDataList != null && dSourceDataList.Count > 0)
                        {
                            // Records are appended as returned, so a record returned for two
                            // drivers appears twice. Only the distinct PkIds are used for the
                            // activity lookup.
                            dSourceDataDelList.AddRange(dSourceDataList);
                        }
                    }
                }

                // File records are read through connMain for the whole gathered batch, before any
                // date filtering.
                dDiskDataList = personProces.GetDiskFileOfPerson(connMain, dSourceDataDelList);

                // Activities are looked up by distinct source PkIds, matched on the
                // PK_DSD_D_SourceDataFullStr column and limited to the Disk data type, which is
                // passed as the text of the enum's hash code.
                tCalActivityList = treatmentProces.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(connDB
                                                        , dSourceDataDelList.Select(ds => ds.PkId).Distinct().ToList()
                                                        , TCalActivity.PK_DSD_D_SourceDataFullStr
                                                        , EDataTypes.Disk.GetHashCode().ToString());

                if (!deleteAllOrDate)
                {
                    // The disk working date is compared as ticks, so both bounds are
                    // inclusive to the tick. An endDate at midnight keeps only recordings at
                    // exactly that instant of its day.
                    dSourceDataDelList  = dSourceDataDelList.Where(ds => beginDate.Ticks <= ds.Disk_WorkingDate.Ticks && 
                                                                    ds.Disk_WorkingDate.Ticks <= endDate.Ticks).Distinct().ToList();
                    // Keeps only the file rows whose ID_DSD equals the PkId of a kept source
                    // record. Distinct removes the repeated rows the join yields when one file
                    // matches several kept records with the same PkId.
                    dDiskDataList       = dDiskDataList.Join(dSourceDataDelList, data => data.ID_DSD
                                                                               , dsd => dsd.PkId, (data, dsd) => data).Distinct().ToList();

                    // An activity is kept only when both its source id and its day match a kept
                    // source record. Matching on the id alone would also keep activities from a
                    // different recording of the same source.
                    tCalActivityList    = tCalActivityList.Where(tca => dSourceDataDelList.Any(dsd => dsd.PkId == tca.PK_DSD_D_SourceData && tca.Day.Date == dsd.Disk_WorkingDate.Date)).Distinct().ToList();
                }

                // Sorted by start time. Min and Max below do not depend on this order.
                tCalActivityList = tCalActivityList.OrderBy(tca => tca.BeginDate).ToList();

                if (tCalActivityList != null && tCalActivityList.Count != 0)
                {
                    // beginDate is reused to hold the earliest activity start; the date filter has
                    // already run, so overwriting it changes nothing above. Example: an earliest
                    // start of 8 March 09:15 with beginDateDel at 10 March sets beginDateDel to 8
                    // March 00:00, while a beginDateDel of 5 March is left as it is.
                    beginDate = tCalActivityList.Min(tca => tca.BeginDate);

                    if (beginDateDel.Year < EmptyValues.DATETIME.Year || beginDate.Date.Ticks < beginDateDel.Ticks)
                        beginDateDel = beginDate.Date;

                    // endDate likewise now holds the latest activity end rather than the caller's
                    // bound.
                    endDate = tCalActivityList.Max(tca => tca.EndDate);

                    // The end is set to the last second of the activities' last day. For example,
                    // an activity ending 14 March 10:30 gives 14 March 23:59:59. The end is
                    // replaced when it is unset or when the new day starts after the current end.
                    if (endDateDel.Year >= EmptyValues.DATETIMEMAX.Year || endDate.Date.Ticks > endDateDel.Ticks)
                        endDateDel = endDate.Date.AddDays(1).AddSeconds(-1);
                }

                // Stays empty when no source record survives, so the insert/extract deletion then
                // receives an empty list.
                var tInsertExtrList = new List<TInsertExtract>();

                if (dSourceDataDelList != null && dSourceDataDelList.Count > 0)
                {
                    // Fetched from the kept source records before any deletion runs.
                    tInsertExtrList = treatmentProces.GetAllTInsertExtractToDeleted(connDB, dSourceDataDelList);
                }

                bool result = false;

                // The three SolidDB deletions run in this order. Each one overwrites result, so
                // only the last outcome reaches op. The activity and insert/extract lists are
                // passed by ref, so the called methods may replace them.
                if (deleteDisk)
                {
                    result = treatmentProces.DeleteListDSourceData(connDB, dSourceDataDelList);
                    result = treatmentProces.DeleteTCalActivityListInDb(connDB, ref tCalActivityList, false);
                    result = treatmentProces.DeleteListTInsertExtract(connDB, ref tInsertExtrList, false);

                    op = result;
                }

                if (deleteDisk)
                {
                    // File records are deleted through connMain after the SolidDB deletions. Their
                    // outcome is not copied into op.
                    result = treatmentProces.DeleteListDDiskData(connMain, dDiskDataList);
                    
                }
            }
            catch (Exception ex)
            {
                // Logs the declaring type, the method where the exception arose, the message and
                // the stack trace, then rethrows, so the caller gets the exception instead of a
                // return value.
                LogsTool.New(
                    string.Concat(ex.TargetSite.DeclaringType.FullName, "\n", ex.TargetSite.Name, "() ", ex.Message, " ", ex.StackTrace));

                throw ex;
            }

            return op;
        }

        /// <summary>
        /// Single-driver form of the same sequence, with no return value. Each deletion result is
        /// discarded, so the caller learns of failures only through exceptions. Here the connection
        /// lookups are inside the try, so their failures are logged.
        /// </summary>
        public void DeleteDisksOfDriver(string db, string driverId, DateTime beginDate, DateTime endDate,
                                        ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteDisk)
        {
            try
            {
                AppConnectionString connMain = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                        , db
                                                                        , AppConnectionString.EDatabaseType.FenvaRo
                                                                        , ref _connDBList
                                                                        , ref _relationsBetweenDB);
                AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                        , db
                                                                        , AppConnectionString.EDatabaseType.SolidDB
                                                                        , ref _connDBList
                                                                        , ref _relationsBetweenDB);

                List<DSourceData> dSourceDataDelList    = new List<DSourceData>();
                List<DDiskData> dDiskDataList           = new List<DDiskData>();
                List<TCalActivity> tCalActivityList     = new List<TCalActivity>();

                PersonTrpProcesses personProces = new PersonTrpProcesses();
                TreatmentProcesses treatmentProces = new TreatmentProcesses();

                // One query for the one driver, then its file records, both before any date
                // filtering.
                dSourceDataDelList = personProces.GetAllDSourceDataOfDiskByPersonId(connDB, driverId);
                dDiskDataList = personProces.GetDiskFileOfPerson(connMain, dSourceDataDelList);

                tCalActivityList = treatmentProces.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(connDB
                                                        , dSourceDataDelList.Select(ds => ds.PkId).Distinct().ToList()
                                                        , TCalActivity.PK_DSD_D_SourceDataFullStr
                                                        , EDataTypes.Disk.GetHashCode().ToString());

                // Same inclusive tick range on Disk_WorkingDate and the same id-plus-day activity
                // matching as in DeleteDisksOfDriverList.
                if (!deleteAllOrDate)
                {
                    dSourceDataDelList = dSourceDataDelList.Where(ds => beginDate.Ticks <= ds.Disk_WorkingDate.Ticks && 
                                                                    ds.Disk_WorkingDate.Ticks <= endDate.Ticks).Distinct().ToList();
                    dDiskDataList = dDiskDataList.Join(dSourceDataDelList, data => data.ID_DSD
                                                                               , dsd => dsd.PkId, (data, dsd) => data).Distinct().ToList();

                    tCalActivityList = tCalActivityList.Where(tca => dSourceDataDelList.Any(dsd => dsd.PkId == tca.PK_DSD_D_SourceData && tca.Day.Date == dsd.Disk_WorkingDate.Date)).Distinct().ToList();
                }

                tCalActivityList = tCalActivityList.OrderBy(tca => tca.BeginDate).ToList();

                if (tCalActivityList != null && tCalActivityList.Count != 0)
                {
                    beginDate = tCalActivityList.Min(tca => tca.BeginDate);

                    // Widens the caller's begin bound only when it is unset or later than the
                    // first activity day, exactly as in the batch method.
                    if (beginDateDel.Year < EmptyValues.DATETIME.Year || beginDate.Date.Ticks < beginDateDel.Ticks)
                        beginDateDel = beginDate.Date;

                    endDate = tCalActivityList.Max(tca => tca.EndDate);

                    if (endDateDel.Year >= EmptyValues.DATETIMEMAX.Year || endDate.Date.Ticks > endDateDel.Ticks)
                        endDateDel = endDate.Date.AddDays(1).AddSeconds(-1);
                }

                var tInsertExtrList = new List<TInsertExtract>();

                if (dSourceDataDelList != null && dSourceDataDelList.Count > 0)
                {
                    tInsertExtrList = treatmentProces.GetAllTInsertExtractToDeleted(connDB, dSourceDataDelList);
                }

                bool result = false;

                // Same deletion order as the batch method: source records, activities, then
                // insert/extract rows, then file records through connMain.
                if (deleteDisk)
                {
                    result = treatmentProces.DeleteListDSourceData(connDB, dSourceDataDelList);
                    result = treatmentProces.DeleteTCalActivityListInDb(connDB, ref tCalActivityList, false);
                    result = treatmentProces.DeleteListTInsertExtract(connDB, ref tInsertExtrList, false);
                }

                if (deleteDisk)
                {
                    result = treatmentProces.DeleteListDDiskData(connMain, dDiskDataList);
                }
            }
            catch (Exception ex)
            {
                // Logs the exception with its origin and stack trace, then rethrows it to the
                // caller.
                LogsTool.New(
                    string.Concat(ex.TargetSite.DeclaringType.FullName, "\n", ex.TargetSite.Name, "() ", ex.Message, " ", ex.StackTrace));

                throw ex;
            }
        }

        /// <summary>
        /// MDTP counterpart, with deletion split between two flags. deleteMDTP removes source
        /// records and MDTP file records. deleteMDTPActivities removes calculated activities and
        /// their insert/extract rows, and only this flag lets the ref deletion bounds be widened.
        /// </summary>
        public void DeleteMDTPOfDriver(string db, string driverId, DateTime beginDate, DateTime endDate, 
                                        ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, 
                                        bool deleteMDTP, bool deleteMDTPActivities)
        {
            try
            {
                AppConnectionString connMain = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                            , db
                                            , AppConnectionString.EDatabaseType.FenvaRo
                                            , ref _connDBList
                                            , ref _relationsBetweenDB);
                AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                        , db
                                                                        , AppConnectionString.EDatabaseType.SolidDB
                                                                        , ref _connDBList
                                                                        , ref _relationsBetweenDB);

                List<DSourceData> dSourceDataDelList    = new List<DSourceData>();
                List<DMDTPData> dMDTPDataList           = new List<DMDTPData>();
                List<TCalActivity> tCalActivityList     = new List<TCalActivity>();

                TreatmentProcesses treatmentProces  = new TreatmentProcesses();
                PersonTrpProcesses personProces     = new PersonTrpProcesses();

                // MDTP source records are dated by MDTP_ReadingDate rather than a working date.
                dSourceDataDelList  = personProces.GetAllDSourceDataOfMDTPByPersonId(connDB, driverId);
                dMDTPDataList       = personProces.GetMDTPFileOfPerson(connMain, dSourceDataDelList);

                // Same lookup as for disks, but limited to the MDTP data type.
                tCalActivityList    = treatmentProces.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(connDB
                                                        , dSourceDataDelList.Select(ds => ds.PkId).Distinct().ToList()
                                                        , TCalActivity.PK_DSD_D_SourceDataFullStr
                                                        , EDataTypes.MDTP.GetHashCode().ToString());

                if (!deleteAllOrDate)
                {
                    // Keeps records whose reading date lies within beginDate to endDate, both
                    // bounds inclusive to the tick.
                    dSourceDataDelList  = dSourceDataDelList.Where(ds => beginDate.Ticks <= ds.MDTP_ReadingDate.Ticks &&
                                           ds.MDTP_ReadingDate.Ticks <= endDate.Ticks).Distinct().ToList();
                    dMDTPDataList       = dMDTPDataList.Join(dSourceDataDelList, data => data.ID_DSD
                                                                               , dsd => dsd.PkId, (data, dsd) => data).Distinct().ToList();

                    // Unlike the disk case, an activity is kept when its day is on or before the
                    // reading day of a kept source record with the same id. Example: a reading on
                    // 20 March keeps activities dated 3 March and 20 March but drops one dated 21
                    // March.
                    tCalActivityList    = tCalActivityList.Where(tca => dSourceDataDelList.Any(dsd => dsd.PkId == tca.PK_DSD_D_SourceData && tca.Day.Date <= dsd.MDTP_ReadingDate.Date)).Distinct().ToList();
                }

                var tInsertExtrList = new List<TInsertExtract>();

                // Insert/extract rows are found from the kept activities rather than from the
                // source records, before sorting. The lookup is skipped when no activity survives.
                if (tCalActivityList != null && tCalActivityList.Count > 0)
                {
                    tInsertExtrList = treatmentProces.GetAllTInsertExtractToUpdate(connDB, tCalActivityList);
                }

                tCalActivityList = tCalActivityList.OrderBy(tca => tca.BeginDate).ToList();

                // With deleteMDTPActivities false, the ref bounds come back unchanged even when
                // activities exist.
                if (tCalActivityList != null && tCalActivityList.Count != 0 && deleteMDTPActivities)
                {
                    beginDate = tCalActivityList.Min(tca => tca.BeginDate);

                    if (beginDateDel.Year < EmptyValues.DATETIME.Year || beginDate.Date.Ticks < beginDateDel.Ticks)
                        beginDateDel = beginDate.Date;

                    endDate = tCalActivityList.Max(tca => tca.EndDate);
                    
                    if(endDateDel.Year >= EmptyValues.DATETIMEMAX.Year || endDate.Date.Ticks > endDateDel.Ticks)
                        endDateDel = endDate.Date.AddDays(1).AddSeconds(-1);
                }

                bool result = false;

                // When only deleteMDTPActivities is set, the source records and MDTP file records
                // are left in place.
                if (deleteMDTP)
                {
                    result = treatmentProces.DeleteListDSourceData(connDB, dSourceDataDelList);
                }

                // Activities are deleted before the insert/extract rows that were found from them.
                if (deleteMDTPActivities)
                {
                    result = treatmentProces.DeleteTCalActivityListInDb(connDB, ref tCalActivityList, false);
                    result = treatmentProces.DeleteListTInsertExtract(connDB, ref tInsertExtrList, false);
                }

                if (deleteMDTP)
                {
                    // MDTP files are deleted through connMain, the database they were read
                    // through.
                    result = treatmentProces.DeleteListDMDTPData(connMain, dMDTPDataList);
                }
            }
            catch (Exception ex)
            {
                // Same logging of origin, message and stack trace, followed by a rethrow.
                LogsTool.New(
                    string.Concat(ex.TargetSite.DeclaringType.FullName, "\n", ex.TargetSite.Name, "() ", ex.Message, " ", ex.StackTrace));

                throw ex;
            }
        }

        #endregion Public Methods
    }
}
