/*
 * Exposes insert/extract records and place-specific conditions through an instance service whose
 * methods each take a database identifier and resolve the matching SolidDB connection before
 * delegating. Every method first calls SessionProcesses.GetConnectionStringForDatabase with the
 * instance's MyConnectionString and the two static lookup lists, then hands the resolved
 * connection to the shared InsertExtractProcesses object. List results come back as concrete types
 * and are converted to their interface types through ObjectConverter before returning. The
 * insert/extract methods let any exception reach the caller, while the place-condition load
 * methods catch, log and return null instead.
 */
using System;
using System.Collections.Generic;
using SoltaRix.Objects;
using SL_ContractServicesTransport.Contracts;
using SL_Exception;
using MisaFen.IObjects;
using BriveVan.Processes;
using SL_Processes.Processes;
using SL_Tools.Connection;
using SL_Tools.Conversion;

namespace RenteFen.Services
{
    /// <summary>
    /// Instances carry only a base connection string, but the process objects and connection lookup
    /// lists they use are static, so every instance in the process shares them.
    /// </summary>
    public class InsertExtractService : IInsertExtractService, IDisposable
    {
        #region Properties

        /// <summary>
        /// Starts as null, so callers are expected to assign MyConnectionString before any database
        /// method, because every method passes it as the base for resolving the target database.
        /// </summary>
        private AppConnectionString _connStr = null;

        public AppConnectionString MyConnectionString
        {
            get { return _connStr; }
            set { _connStr = value; }
        }

        #endregion

        #region To Dispose

        /// <summary>
        /// Releases nothing, since the instance owns no unmanaged resources and the static members
        /// outlive any single instance.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

        #region Static Objects

        #region Processes

        /// <summary>
        /// Created on first access through the property below and then reused by all instances for
        /// the lifetime of the process.
        /// </summary>
        private static InsertExtractProcesses _insertExtProc = null;

        private static InsertExtractProcesses InsertExtractProcesses
        {
            get
            {
                if (_insertExtProc == null)
                {
                    _insertExtProc = new InsertExtractProcesses();
                }

                return _insertExtProc;
            }
        }

        #endregion

        #region SessionService

        private static SessionProcesses _sessionProc = null;

        /// <summary>
        /// Lazily created on first access like the insert/extract processes, and public so the same
        /// session object can be reached without an instance.
        /// </summary>
        public static SessionProcesses SessionProcesses
        {
            get
            {
                if (_sessionProc == null)
                {
                    _sessionProc = new SessionProcesses();
                }

                return _sessionProc;
            }
        }

        /// <summary>
        /// Passed by ref into every connection lookup, so GetConnectionStringForDatabase can fill
        /// or replace it and the result is kept for later calls from any instance.
        /// </summary>
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;
        /// <summary>
        /// Also passed by ref on every lookup alongside the connection list, so both persist across
        /// calls and instances.
        /// </summary>
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;

        #endregion
        #endregion

        #region Database Interaction

        #region Implementation Methods

        /// <summary>
        /// Returns all insert/extract records for the given database, with no filter on driver,
        /// vehicle or period.
        /// </summary>
        public List<ITInsertExtract> GetAllInsertExtractOfDb(string db)
        {
            List<TInsertExtract> output = null;
            // The database identifier and the SolidDB type select the target; this same resolution
            // step opens every method in the class.
            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db,
               SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB, 
               ref _connDBList, ref _relationsBetweenDB);
            output = InsertExtractProcesses.GetAllInsertExtractOfDb(con);

            // Converts the concrete TInsertExtract list into the ITInsertExtract interface list
            // that the service contract returns.
            return ObjectConverter.GetListObjectsOutListFromInList<ITInsertExtract, TInsertExtract>(output);
        }

        /// <summary>
        /// Same path as the unfiltered query, with begin and end passed through unchanged to
        /// restrict the records to that period.
        /// </summary>
        public List<ITInsertExtract> GetAllInsertExtractInPeriodOfDb(string db, DateTime begin, DateTime end)
        {
            List<TInsertExtract> output = null;
            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db,
               SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB,
               ref _connDBList, ref _relationsBetweenDB);
            output = InsertExtractProcesses.GetAllInsertExtractInPeriodOfDb(con, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<ITInsertExtract, TInsertExtract>(output);
        }

        /// <summary>
        /// Filters by driver identifier; no check on driverId happens here, so any value goes
        /// straight to the process layer.
        /// </summary>
        public List<ITInsertExtract> GetAllInsertExtractByIdDriverOfDb(string db, string driverId)
        {
            List<TInsertExtract> output = null;
            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db,
               SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB,
               ref _connDBList, ref _relationsBetweenDB);
            output = InsertExtractProcesses.GetAllInsertExtractByIdDriverOfDb(con, driverId);

            return ObjectConverter.GetListObjectsOutListFromInList<ITInsertExtract, TInsertExtract>(output);
        }

        /// <summary>
        /// Combines the driver filter with the begin/end period and passes all three to the process
        /// layer.
        /// </summary>
        public List<ITInsertExtract> GetAllInsertExtractByIdDriverInPeriodOfDb(string db, string driverId, DateTime begin, DateTime end)
        {
            List<TInsertExtract> output = null;
            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db,
                SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);
            output = InsertExtractProcesses.GetAllInsertExtractByIdDriverInPeriodOfDb(con, driverId, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<ITInsertExtract, TInsertExtract>(output);
        }

        /// <summary>
        /// Vehicle counterpart of the driver query, with vehicleId passed through unchanged.
        /// </summary>
        public List<ITInsertExtract> GetAllInsertExtractByIdVehicleOfDb(string db, string vehicleId)
        {
            List<TInsertExtract> output = null;
            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db,
                SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);
            output = InsertExtractProcesses.GetAllInsertExtractByIdVehicleOfDb(con, vehicleId);

            return ObjectConverter.GetListObjectsOutListFromInList<ITInsertExtract, TInsertExtract>(output);
        }

        /// <summary>
        /// Combines the vehicle filter with the begin/end period.
        /// </summary>
        public List<ITInsertExtract> GetAllInsertExtractByIdVehicleInPeriodOfDb(string db, string vehicleId, DateTime begin, DateTime end)
        {
            List<TInsertExtract> output = null;
            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db,
                SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);
            output = InsertExtractProcesses.GetAllInsertExtractByIdVehicleInPeriodOfDb(con, vehicleId, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<ITInsertExtract, TInsertExtract>(output);
        }

        /// <summary>
        /// Saves one record on the resolved connection and returns the string the process layer
        /// produces, without any conversion.
        /// </summary>
        public string SaveInsertExtractInDb(string db, ITInsertExtract insertExt)
        {
            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db,
               SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB,
               ref _connDBList, ref _relationsBetweenDB);
            return InsertExtractProcesses.SaveInsertExtractInDb(con, insertExt);
        }

        /// <summary>
        /// Saves a whole list on a single resolved connection and returns the process layer's list
        /// of strings as is.
        /// </summary>
        public List<string> SaveInsertExtractListInDb(string db, List<ITInsertExtract> insertExtList)
        {
            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db,
               SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB,
               ref _connDBList, ref _relationsBetweenDB);
            return InsertExtractProcesses.SaveInsertExtractListInDb(con, insertExtList);
        }

        /// <summary>
        /// Deletes by record identifier, and the boolean comes straight from the process layer.
        /// </summary>
        public bool DeleteInsertExtractInDb(string db, string insertExtId)
        {
            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db,
               SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB,
               ref _connDBList, ref _relationsBetweenDB);
            return InsertExtractProcesses.DeleteInsertExtractInDb(con, insertExtId);
        }

        /// <summary>
        /// Deletes by driver identifier rather than record identifier, returning the process
        /// layer's boolean.
        /// </summary>
        public bool DeleteInsertExtractForDriverIdInDb(string db, string driverId)
        {
            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db,
               SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB,
               ref _connDBList, ref _relationsBetweenDB);
            return InsertExtractProcesses.DeleteInsertExtractForDriverIdInDb(con, driverId);
        }

        /// <summary>
        /// Deletes by vehicle identifier, returning the process layer's boolean.
        /// </summary>
        public bool DeleteInsertExtractForVehicleIdInDb(string db, string vehicleId)
        {
            AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db,
               SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB,
               ref _connDBList, ref _relationsBetweenDB);
            return InsertExtractProcesses.DeleteInsertExtractForVehicleIdInDb(con, vehicleId);
        }

    //PlaceSpecCond
    public List<IPlaceSpecCond> LoadAllPlaceSpecCond(string solidDbId)
    {
      // Stays null unless the load yields at least one item, which makes null the result for an
      // empty load, a null load or a caught exception alike.
      List<IPlaceSpecCond> iPlaceSpecList = null;
      List<PlaceSpecCond> placeSpecCondList = null;

      try
      {
        // The connection lookup sits inside the try block, so a failure while resolving the
        // database is logged like any failure during the load.
        AppConnectionString appConnCanalisa = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
            solidDbId,
            AppConnectionString.EDatabaseType.SolidDB,
           ref _connDBList,
           ref _relationsBetweenDB);

        placeSpecCondList = InsertExtractProcesses.LoadAllPlaceSpecCond(appConnCanalisa);

        // For example, an empty list (Count 0) skips conversion and the method returns null,
        // whereas a list of four items is converted and returned.
        if (placeSpecCondList != null && placeSpecCondList.Count > 0)
        {
          iPlaceSpecList = ObjectConverter.GetListObjectsOutListFromInList<IPlaceSpecCond, PlaceSpecCond>(placeSpecCondList);
        }
      }
      catch (Exception ex)
      {
        // Writes the declaring type's full name, a newline, the throwing method's name with "()",
        // the message and the stack trace as one log entry, and the exception goes no further.
        Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
      }

      // Callers must treat null as "nothing to show", because it cannot tell an empty result from
      // a failure.
      return iPlaceSpecList;
    }

    /// <summary>
    /// Same load-convert-or-null pattern as LoadAllPlaceSpecCond, filtered by driverId.
    /// </summary>
    public List<IPlaceSpecCond> LoadAllPlaceSpecCondByDriver(string solidDbId,string driverId)
    {
      List<IPlaceSpecCond> iPlaceSpecList = null;
      List<PlaceSpecCond> placeSpecCondList = null;

      try
      {
        AppConnectionString appConnCanalisa = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
            solidDbId,
            AppConnectionString.EDatabaseType.SolidDB,
           ref _connDBList,
           ref _relationsBetweenDB);

        placeSpecCondList = InsertExtractProcesses.LoadAllPlaceSpecCondByDriver(appConnCanalisa, driverId);

        if (placeSpecCondList != null && placeSpecCondList.Count > 0)
        {
          iPlaceSpecList = ObjectConverter.GetListObjectsOutListFromInList<IPlaceSpecCond, PlaceSpecCond>(placeSpecCondList);
        }
      }
      catch (Exception ex)
      {
        Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
      }

      return iPlaceSpecList;
    }

    /// <summary>
    /// Adds the begin/end period to the driver filter; the null-on-empty and log-on-failure
    /// behaviour is unchanged.
    /// </summary>
    public List<IPlaceSpecCond> LoadAllPlaceSpecCondByDriverInPeriod(string solidDbId, string driverId, DateTime begin, DateTime end)
    {
      List<IPlaceSpecCond> iPlaceSpecList = null;
      List<PlaceSpecCond> placeSpecCondList = null;

      try
      {
        AppConnectionString appConnCanalisa = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
            solidDbId,
            AppConnectionString.EDatabaseType.SolidDB,
           ref _connDBList,
           ref _relationsBetweenDB);

        placeSpecCondList = InsertExtractProcesses.LoadAllPlaceSpecCondByDriverInPeriod(appConnCanalisa, driverId,begin,end);

        if (placeSpecCondList != null && placeSpecCondList.Count > 0)
        {
          iPlaceSpecList = ObjectConverter.GetListObjectsOutListFromInList<IPlaceSpecCond, PlaceSpecCond>(placeSpecCondList);
        }
      }
      catch (Exception ex)
      {
        Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
      }

      return iPlaceSpecList;
    }

    /// <summary>
    /// Vehicle and period counterpart of the driver-period load, with the same null-on-empty and
    /// logging behaviour.
    /// </summary>
    public List<IPlaceSpecCond> LoadAllPlaceSpecCondByVehicleInPeriod(string solidDbId, string vehicleId, DateTime begin, DateTime end)
    {
      List<IPlaceSpecCond> iPlaceSpecList = null;
      List<PlaceSpecCond> placeSpecCondList = null;

      try
      {
        AppConnectionString appConnCanalisa = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
            solidDbId,
            AppConnectionString.EDatabaseType.SolidDB,
           ref _connDBList,
           ref _relationsBetweenDB);

        placeSpecCondList = InsertExtractProcesses.LoadAllPlaceSpecCondByVehicleInPeriod(appConnCanalisa, vehicleId, begin, end);

        if (placeSpecCondList != null && placeSpecCondList.Count > 0)
        {
          iPlaceSpecList = ObjectConverter.GetListObjectsOutListFromInList<IPlaceSpecCond, PlaceSpecCond>(placeSpecCondList);
        }
      }
      catch (Exception ex)
      {
        Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
      }

      return iPlaceSpecList;
    }

    /// <summary>
    /// Unlike the place-condition loads, this method has no try block, so errors from the lookup or
    /// the save reach the caller; the interface list is passed to the process layer without
    /// conversion.
    /// </summary>
    public List<string> SavePlaceSpecCondListInDb(string solidDbId, List<IPlaceSpecCond> placeSpecCondList)
    {
      AppConnectionString con = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDbId,
         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB,
         ref _connDBList, ref _relationsBetweenDB);
      return InsertExtractProcesses.SavePlaceSpecCondListInDb(con, placeSpecCondList);
    }
    #endregion
    #endregion
  }
}
