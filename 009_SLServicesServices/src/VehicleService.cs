/*
 * Serves vehicle and vehicle in/out data for a named database by resolving a SolidDB connection
 * and handing the work to a VehicleProcesses object. Each data method passes MyConnectionString,
 * the database name and two static cache lists to SessionProcesses.GetConnectionStringForDatabase.
 * It then calls VehicleProcesses with the resolved connection and converts between concrete and
 * interface lists with GetListObjectsOutListFromInList. The in/out methods log any exception and
 * return null or false, while the vehicle list and count methods let exceptions leave the method.
 * All instances share one VehicleProcesses, and a locked instance count lets only the last Dispose
 * release it.
 */
using Solid.Tools.Logs;
using SL_Business.Objects;
using SL_ContractServices.Contracts;
using SL_Exception;
using SL_IContainers.IObjects;
using SL_Processes.Processes;
using SL_Tools.Conversion;
using SL_Tools.Connection;
using System;
using System.Collections.Generic;


namespace SL_Services.Services
{
    [ExceptionBehavior]
    public class VehicleService : IVehicleService, IDisposable
    {
        /// <summary>
        /// Base connection string for this instance; every data method passes it to
        /// SessionProcesses to resolve the connection of the requested database before querying.
        /// </summary>
        private AppConnectionString _connStr = null;
        public AppConnectionString MyConnectionString { get { return _connStr; } set { _connStr = value; } }
        /// <summary>
        /// Shared by all instances and created on first access through the property below; Dispose
        /// may set it back to null, so the next access builds a fresh one.
        /// </summary>
        private static VehicleProcesses _vehProc = null;
        private static VehicleProcesses VehicleProcesses
        {
            get
            {
                if (_vehProc == null)
                {
                    _vehProc = new VehicleProcesses();
                }

                return _vehProc;
            }
        }

        /// <summary>
        /// Also static and created on first access, but Dispose only touches _vehProc, so this
        /// object is kept for the rest of the process.
        /// </summary>
        private static SessionProcesses _sessionProc = null;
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
        /// Both lists start null and are passed by ref to GetConnectionStringForDatabase on every
        /// call, so whatever that method assigns stays here, shared by all instances and all
        /// databases.
        /// </summary>
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;

        /// <summary>
        /// Resolves the named database as a SolidDB connection and returns every vehicle from it,
        /// turning the concrete Vehicle list into an IVehicle list.
        /// </summary>
        public List<IVehicle> GetAllVehicleOfDb(string db)
        {
            List<Vehicle> ret = null;
            AppConnectionString agoraSysConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            ret = VehicleProcesses.GetAll(agoraSysConnStr);
            var list = ret.GetListObjectsOutListFromInList<IVehicle, Vehicle>();

            return list;
        }

        /// <summary>
        /// Takes the same path as GetAllVehicleOfDb; only the VehicleProcesses call differs, and
        /// that call picks the activated vehicles.
        /// </summary>
        public List<IVehicle> GetAllActivatedVehicleOfDb(string db)
        {
            List<Vehicle> ret = null;
            AppConnectionString agoraSysConnStr1 = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            ret = VehicleProcesses.GetAllActivatedVehicleOfDb(agoraSysConnStr1);
            var list = ret.GetListObjectsOutListFromInList<IVehicle, Vehicle>();

            return list;
        }

        /// <summary>
        /// Returns the number of vehicles of the given database, as GetAllVehicleOfDb lists them.
        /// </summary>
        public int GetVehicleCountOfDb(string db)
        {
            int ret = 0;
            AppConnectionString agoraSysConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            // Loads the full list only to read its Count, so counting costs as much as listing.
            ret = VehicleProcesses.GetAll(agoraSysConnStr).Count;
            return ret;
        }

        /// <summary>
        /// Needs no database connection: all inputs go straight to VehicleProcesses, which decides
        /// the result.
        /// </summary>
        public bool ValidOdometerNewValue(int newOdometer, int oldOdometer, DateTime dateNewOdometer, DateTime dateOldOdometer, int odometerInDay, bool updateVehicleInferiorOdometer)
        {
            return VehicleProcesses.ValidOdometerNewValue(newOdometer, oldOdometer, dateNewOdometer, dateOldOdometer, odometerInDay, updateVehicleInferiorOdometer);
        }

        /// <summary>
        /// Returns null rather than an empty list when enterpriseId is null or empty, when nothing
        /// is found, or when any exception is thrown; exceptions are logged and not rethrown.
        /// </summary>
        public List<IVehicleInOut> GetAllIVehicleInOutEnterpriseByEnterpriseID(string solidDB, string enterpriseId)
        {
            List<IVehicleInOut> retIVehicleInOut = null;
            List<VehicleInOut> retVehicleInOut = null;
            try
            {
                // The connection is resolved only when there is an id to query with, so a blank id
                // skips both the lookup and the query.
                if (!string.IsNullOrEmpty(enterpriseId))
                {
                    AppConnectionString sysConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDB, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    retVehicleInOut = VehicleProcesses.GetAllIVehicleInOutEnterpriseByEnterpriseID(sysConnStr, enterpriseId);
                }
                if (retVehicleInOut != null && retVehicleInOut.Count > 0)
                {
                    retIVehicleInOut = retVehicleInOut.GetListObjectsOutListFromInList<IVehicleInOut, VehicleInOut>();
                }
            }
            catch (Exception ex)
            {
                // The log text joins the throwing type's full name, a newline, the method name
                // followed by "()", the message and the stack trace.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return retIVehicleInOut;
        }

        /// <summary>
        /// Mirrors the enterprise lookup above with vehicleId as the key: a blank id, no rows or an
        /// exception all give null.
        /// </summary>
        public List<IVehicleInOut> GetAllIVehicleInOutEnterpriseByVehicleID(string solidDB, string vehicleId)
        {
            List<IVehicleInOut> retIVehicleInOut = null;
            List<VehicleInOut> retVehicleInOut = null;
            try
            {
                if (!string.IsNullOrEmpty(vehicleId))
                {
                    AppConnectionString sysConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDB, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    retVehicleInOut = VehicleProcesses.GetAllVehicleInOutEnterpriseByVehicleID(sysConnStr, vehicleId);
                }
                if (retVehicleInOut != null && retVehicleInOut.Count > 0)
                {
                    retIVehicleInOut = retVehicleInOut.GetListObjectsOutListFromInList<IVehicleInOut, VehicleInOut>();
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return retIVehicleInOut;
        }

        /// <summary>
        /// Has no id filter, so the connection is resolved on every call; empty results and logged
        /// exceptions still give null.
        /// </summary>
        public List<IVehicleInOut> GetAllIVehicleInOutEnterprise(string solidDB)
        {
            List<IVehicleInOut> retIVehicleInOut = null;
            List<VehicleInOut> retVehicleInOut = null;
            try
            {
                AppConnectionString sysConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDB, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                retVehicleInOut = VehicleProcesses.GetAllVehicleInOutEnterprise(sysConnStr);
                if (retVehicleInOut != null && retVehicleInOut.Count > 0)
                {
                    retIVehicleInOut = retVehicleInOut.GetListObjectsOutListFromInList<IVehicleInOut, VehicleInOut>();
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return retIVehicleInOut;
        }
         
        /// <summary>
        /// Converts the interface list to concrete VehicleInOut objects and passes it by ref so the
        /// process can change or replace it. The strings returned are the PkId of each item in that
        /// list after the save, in list order; for example, two items saved with success yield two
        /// ids. Null comes back for a null or empty input, a false save result, an empty list after
        /// the save, or an exception.
        /// </summary>
        public List<string> SaveListVehicleInOutEnterprise(string solidDB, List<IVehicleInOut> listIVehicleInOut)
        {
            List<string> ret = null;
            List<VehicleInOut> list = null;
            try
            {
                if (listIVehicleInOut != null && listIVehicleInOut.Count > 0)
                {
                    AppConnectionString sysConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDB, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    list = listIVehicleInOut.GetListObjectsOutListFromInList<VehicleInOut, IVehicleInOut>();
                    if (VehicleProcesses.SaveListVehicleInOutEnterprise(sysConnStr, ref list))
                    {
                        if (list != null && list.Count > 0)
                        {
                            ret = new List<string>();
                            // PkId is read after the save, so any value the save sets on an item
                            // is the one returned.
                            list.ForEach(p => ret.Add(p.PkId));
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// True only when the input has items and VehicleProcesses reports success; an empty input
        /// or a logged exception gives false.
        /// </summary>
        public bool DeleteListVehicleInOutEnterprise(string solidDB, List<IVehicleInOut> listIVehicleInOut)
        {
            bool ret = false;
            List<VehicleInOut> list = null;
            try
            {
                if (listIVehicleInOut != null && listIVehicleInOut.Count > 0)
                {
                    AppConnectionString sysConnStr = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDB, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    list = listIVehicleInOut.GetListObjectsOutListFromInList<VehicleInOut, IVehicleInOut>();
                    ret = VehicleProcesses.DeleteListVehicleInOutEnterprise(sysConnStr, list);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Guards _instanceCount and the release of the shared _vehProc.
        /// </summary>
        private static readonly object _vehProcLock = new object();
        /// <summary>
        /// Number of instances constructed and not yet disposed, counted across all instances.
        /// </summary>
        private static int _instanceCount = 0;
        /// <summary>
        /// Kept per instance so each instance lowers the shared count at most once.
        /// </summary>
        private bool _disposed = false;

        public VehicleService()
        {
            lock (_vehProcLock)
            {
                _instanceCount++;
            }
        }

        /// <summary>
        /// Disposes the static shared VehicleProcesses only when the last live service instance
        /// is disposed; the next access creates a new one.
        /// </summary>
        public void Dispose()
        {
            lock (_vehProcLock)
            {
                // A repeated Dispose on the same instance returns here, so the shared count is not
                // lowered twice.
                if (_disposed)
                {
                    return;
                }
                _disposed = true;
                _instanceCount--;
                // Example: with three instances made the count is 3; disposing two leaves 1 and
                // keeps _vehProc, and the third brings it to 0 and disposes it.
                if (_instanceCount == 0 && _vehProc != null)
                {
                    _vehProc.Dispose();
                    _vehProc = null;
                }
            }
        }
    }
}
