/*
 * Reads, saves and deletes TInsertExtract and PlaceSpecCond records through two
 * FkBusinessObjectDao instances, filtered by driver, by vehicle or by a date period. Both DAOs are
 * static and built lazily on first access, so every instance of the class shares them. Reads
 * without a period fetch through GetAll or GetAllByCriteria and may sort in memory with LINQ.
 * Period reads instead pass a criteria dictionary and an ascending order clause to GetByParams.
 * Saves convert the interface objects to concrete ones with ObjectConverter before handing them to
 * the DAO, then read back each PkId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_Business.Objects;
using SoltaRix.Objects;
using SL_DAL;
using SL_Tools.Conversion;
using SL_Tools.Connection;
using MisaFen.IObjects;

namespace BriveVan.Processes
{
    /// <summary>
    /// Holds no instance state; every member works through the two static DAOs, and Dispose
    /// releases nothing.
    /// </summary>
    public class InsertExtractProcesses : IDisposable
    {
        /// <summary>
        /// Backing field for InsertExtractDao; null until the getter first runs.
        /// </summary>
        private static FkBusinessObjectDao _insertExtrDao = null;

        public static FkBusinessObjectDao InsertExtractDao
        {
            get 
            {
                // The DAO is created and initialised for TInsertExtract only on first access;
                // later calls return the same instance.
                if (_insertExtrDao == null)
                {
                    _insertExtrDao = new FkBusinessObjectDao();
                    _insertExtrDao.InitFkBusinessObjectDao<TInsertExtract>();
                }
                return _insertExtrDao; 
            }
        }

        
        /// <summary>
        /// Backing field for PlaceSpecCondDao, filled on first access in the same way as
        /// _insertExtrDao.
        /// </summary>
        private static FkBusinessObjectDao _PlaceSpecCondDao = null;

        public static FkBusinessObjectDao PlaceSpecCondDao
        {
            get 
            {
                if (_PlaceSpecCondDao == null)
                {
                    // Initialised for PlaceSpecCond, so this DAO serves only the PlaceSpecCond
                    // queries and saves below.
                    _PlaceSpecCondDao = new FkBusinessObjectDao();
                    _PlaceSpecCondDao.InitFkBusinessObjectDao<PlaceSpecCond>();
                }
                return InsertExtractProcesses._PlaceSpecCondDao; 
            }
        }

        /// <summary>
        /// Construction only calls InitInsertExtractProcesses, whose body is empty, so a new
        /// instance does no database work.
        /// </summary>
        public InsertExtractProcesses()
        {
            InitInsertExtractProcesses();
        }

        public void InitInsertExtractProcesses()
        {
        }

        public List<TInsertExtract> GetAllInsertExtractOfDb(AppConnectionString parcConn)
        {
            // Fetches every row, then sorts by BeginDate in memory, earliest first.
            return InsertExtractProcesses.InsertExtractDao.GetAll<TInsertExtract>(parcConn).OrderBy(tie => tie.BeginDate).ToList();
        }

        public List<TInsertExtract> GetAllInsertExtractInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end)
        {
            Dictionary<string, object> criterias = new Dictionary<string, object>();
            // The value list carries the operator text followed by the two bounds; this one list
            // instance is used for both the begin date and the end date criterion.
            List<object> objList = new List<object>() { " between ", begin, end };
            criterias.Add(TInsertExtract.BeginDateFullStr, objList);
            // The 'and (' text is part of the key, in front of the end date column name, so
            // GetByParams receives the joining word together with that column.
            criterias.Add("and (" + TInsertExtract.EndDateFullStr, objList);
            // Ordering is requested from GetByParams as 'column asc' text rather than sorted
            // afterwards in memory.
            List<string> orderListSens = new List<string>() { TInsertExtract.BeginDateFullStr + " asc" };
            return InsertExtractProcesses.InsertExtractDao.GetByParams<TInsertExtract>(parcConn, null, null, criterias, null, orderListSens);
        }

        public List<TInsertExtract> GetAllInsertExtractByIdDriverOfDb(AppConnectionString parcConn, string driverId)
        {
            // Matches rows whose person column equals driverId and sorts them by BeginDate in
            // memory.
            return InsertExtractProcesses.InsertExtractDao.GetAllByCriteria<TInsertExtract>(parcConn, TInsertExtract.ID_FP_PersonFullStr, driverId).OrderBy(tie => tie.BeginDate).ToList();
        }

        public List<TInsertExtract> GetAllInsertExtractByIdDriverInPeriodOfDb(AppConnectionString parcConn, string driverId, DateTime begin, DateTime end)
        {
            Dictionary<string, object> criterias = new Dictionary<string, object>();
            List<object> objList = new List<object>() { " between ", begin, end };
            // The driver id goes in as a plain value with no operator list, and both date criteria
            // that follow carry the 'and (' prefix.
            criterias.Add(TInsertExtract.ID_FP_PersonFullStr, driverId);
            criterias.Add("and (" + TInsertExtract.BeginDateFullStr, objList);
            criterias.Add("and (" + TInsertExtract.EndDateFullStr, objList);
            List<string> orderListSens = new List<string>() { TInsertExtract.BeginDateFullStr + " asc" };
            return InsertExtractProcesses.InsertExtractDao.GetByParams<TInsertExtract>(parcConn, null, null, criterias, null, orderListSens);
        }

        public List<TInsertExtract> GetAllInsertExtractByIdVehicleOfDb(AppConnectionString parcConn, string vehicleId)
        {
            return InsertExtractProcesses.InsertExtractDao.GetAllByCriteria<TInsertExtract>(parcConn, TInsertExtract.ID_FV_VehicleFullStr, vehicleId).OrderBy(tie => tie.BeginDate).ToList();
        }

        public List<TInsertExtract> GetAllInsertExtractByIdVehicleInPeriodOfDb(AppConnectionString parcConn, string vehicleId, DateTime begin, DateTime end)
        {
            Dictionary<string, object> criterias = new Dictionary<string, object>();
            List<object> objList = new List<object>() { " between ", begin, end };
            // Same shape as the driver period query, with the vehicle column in place of the
            // person column.
            criterias.Add(TInsertExtract.ID_FV_VehicleFullStr, vehicleId);
            criterias.Add("and (" + TInsertExtract.BeginDateFullStr, objList);
            criterias.Add("and (" + TInsertExtract.EndDateFullStr, objList);
            List<string> orderListSens = new List<string>() { TInsertExtract.BeginDateFullStr + " asc" };
            return InsertExtractProcesses.InsertExtractDao.GetByParams<TInsertExtract>(parcConn, null, null, criterias, null, orderListSens);
        }

        /// <summary>
        /// Save this TInsertExtract in db.
        /// </summary>
        /// <param name="insertExt">ITInsertExtract</param>
        /// <returns>Insert Extract Id</returns>
        public string SaveInsertExtractInDb(AppConnectionString parcConn, ITInsertExtract insertExt)
        {
            // An empty string is the failure result: it is returned when conversion yields null or
            // Save reports false.
            string insId = string.Empty;
            TInsertExtract insertExtOut = ObjectConverter.GetOutObjectFromInObject<TInsertExtract, ITInsertExtract>(insertExt);
            if (insertExtOut != null)
            {
                // Save takes the object by ref, and the id is read from insertExtOut afterwards,
                // so the returned PkId is the one the object holds once saved.
                if (InsertExtractProcesses.InsertExtractDao.Save<TInsertExtract>(ref insertExtOut, parcConn))
                {
                    insId = insertExtOut.PkId;
                }
            }
            return insId;
        }

        /// <summary>
        /// Save a list of TInsertExtract in db.
        /// </summary>
        /// <param name="insertExtList">List ITInsertExtract</param>
        /// <returns>Insert Extract Id list</returns>
        public List<string> SaveInsertExtractListInDb(AppConnectionString parcConn, List<ITInsertExtract> insertExtList)
        {
            // Null, not an empty list, signals that conversion or saving failed.
            List<string> insIdList = null;
            List<TInsertExtract> insertExtOutList = ObjectConverter.GetListObjectsOutListFromInList<TInsertExtract, ITInsertExtract>(insertExtList);
            if (insertExtOutList != null)
            {
                if (InsertExtractProcesses.InsertExtractDao.SaveList<TInsertExtract>(parcConn, ref insertExtOutList))
                {
                    // One id per saved object, in the order the list has after SaveList.
                    insIdList = insertExtOutList.Select(obj => obj.PkId).ToList<string>();
                }
            }
            return insIdList;
        }

        public bool DeleteInsertExtractInDb(AppConnectionString parcConn, string insertExtId)
        {
            // Deletes by the primary key column, named here as a literal string, and returns the
            // DAO's bool.
            return InsertExtractProcesses.InsertExtractDao.DeleteAllByCriteria<TInsertExtract>(parcConn, "T_InsertExtract.PK_IE", insertExtId);
        }

        public bool DeleteInsertExtractForDriverIdInDb(AppConnectionString parcConn, string driverId)
        {
            // Deletes by the person column, so every row the DAO matches for driverId is removed
            // in one call.
            return InsertExtractProcesses.InsertExtractDao.DeleteAllByCriteria<TInsertExtract>(parcConn, TInsertExtract.ID_FP_PersonFullStr, driverId);
        }

        public bool DeleteInsertExtractForVehicleIdInDb(AppConnectionString parcConn, string vehicleId)
        {
            return InsertExtractProcesses.InsertExtractDao.DeleteAllByCriteria<TInsertExtract>(parcConn, TInsertExtract.ID_FV_VehicleFullStr, vehicleId);
        }

        /// <summary>
        /// Load all place spec condition of Db
        /// </summary>
        /// <param name="solidConn">AppConnectionString</param>
        /// <returns>List PlaceSpecCond</returns>
        public List<PlaceSpecCond> LoadAllPlaceSpecCond(AppConnectionString solidConn)
        {

            List<PlaceSpecCond> placeList = null;
            // Returned in the DAO's order, with no sorting, unlike the driver variant below.
            placeList = PlaceSpecCondDao.GetAll<PlaceSpecCond>(solidConn);
            return placeList;
        }

        /// <summary>
        /// Load all place spec condition by driver of Db
        /// </summary>
        /// <param name="solidConn">AppConnectionString</param>
        /// <returns>List PlaceSpecCond</returns>
        public List<PlaceSpecCond> LoadAllPlaceSpecCondByDriver(AppConnectionString solidConn, string driverId)
        {

            List<PlaceSpecCond> placeList = null;
            // Filters on the person column and sorts by EntryTime in memory, earliest first.
            placeList = PlaceSpecCondDao.GetAllByCriteria<PlaceSpecCond>(solidConn, PlaceSpecCond.ID_FP_PersonFullStr, driverId)
                .OrderBy(psc => psc.EntryTime).ToList();
            return placeList;
        }

        /// <summary>
        /// Load all place spec condition by driverId of Db in the period [begin, end]
        /// </summary>
        /// <param name="solidConn">AppConnectionString</param>
        /// <param name="begin">Begin DateTime</param>
        /// <param name="end">End DateTime</param>
        /// <returns>List PlaceSpecCond</returns>
        public List<PlaceSpecCond> LoadAllPlaceSpecCondByDriverInPeriod(AppConnectionString solidConn, string driverId, DateTime begin, DateTime end)
        {
            Dictionary<string, object> criterias = new Dictionary<string, object>();
            // Only EntryTime is bounded here, as PlaceSpecCond has a single time criterion, placed
            // after the driver criterion with the 'and (' prefix.
            List<object> objList = new List<object>() { " between ", begin, end };
            criterias.Add(PlaceSpecCond.ID_FP_PersonFullStr, driverId);
            criterias.Add("and (" + PlaceSpecCond.EntryTimeFullStr, objList);
            List<string> orderListSens = new List<string>() { PlaceSpecCond.EntryTimeFullStr + " asc" };
            return PlaceSpecCondDao.GetByParams<PlaceSpecCond>(solidConn, null, null, criterias, null, orderListSens);
        }

        /// <summary>
        /// Load all place spec condition by vehicleId of Db in the period [begin, end]
        /// </summary>
        /// <param name="solidConn">AppConnectionString</param>
        /// <param name="begin">Begin DateTime</param>
        /// <param name="end">End DateTime</param>
        /// <returns>List PlaceSpecCond</returns>
        public List<PlaceSpecCond> LoadAllPlaceSpecCondByVehicleInPeriod(AppConnectionString solidConn, string vehicleId, DateTime begin, DateTime end)
        {
            Dictionary<string, object> criterias = new Dictionary<string, object>();
            List<object> objList = new List<object>() { " between ", begin, end };
            // Mirrors the driver period query, with the vehicle column as the first criterion.
            criterias.Add(PlaceSpecCond.ID_FV_VehicleFullStr, vehicleId);
            criterias.Add("and (" + PlaceSpecCond.EntryTimeFullStr, objList);
            List<string> orderListSens = new List<string>() { PlaceSpecCond.EntryTimeFullStr + " asc" };
            return PlaceSpecCondDao.GetByParams<PlaceSpecCond>(solidConn, null, null, criterias, null, orderListSens);
        }

        /// <summary>
        /// Save a list of ITPlaceSpecCond in db.
        /// </summary>
        /// <param name="listIPlaceSpecCond">List IPlaceSpecCond</param>
        /// <returns>Place Spec Cond Id list</returns>
        public List<string> SavePlaceSpecCondListInDb(AppConnectionString solidConn, List<IPlaceSpecCond> listIPlaceSpecCond)
        {
            // Stays null when conversion returns null or SaveList reports false; otherwise it gets
            // one PkId per saved object.
            List<string> pscIdList = null;
            List<PlaceSpecCond> pscOutList = ObjectConverter.GetListObjectsOutListFromInList<PlaceSpecCond, IPlaceSpecCond>(listIPlaceSpecCond);
            if (pscOutList != null)
            {
                if (PlaceSpecCondDao.SaveList<PlaceSpecCond>(solidConn, ref pscOutList))
                {
                    pscIdList = pscOutList.Select(obj => obj.PkId).ToList<string>();
                }
            }
            return pscIdList;
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
        }
    }
}
