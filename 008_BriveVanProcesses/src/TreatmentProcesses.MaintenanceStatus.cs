/*
 * Maintenance records are read here through MaintenanceDao, filtered by hardware control, material
 * (vehicle), mechanician, repair order, operation status or administrative status, often within a
 * date window. Most list filters are built as one SQL where-clause string and passed under the "
 * where " key to GetByParams or GetWithJoin. Each id is quoted through EscapeSqlValue, and each
 * date is sent as a CONVERT(DATETIME,'...',120) literal. The single-id variants pass a
 * column/value dictionary instead of a clause string. No state is shared between calls beyond the
 * connection each caller passes in.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using SoltaRix.Objects;
using SL_DAL;
using SL_Tools.Connection;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {
        #region Methods
        /// <summary>
        /// Doubles every single quote so a value stays inside one quoted literal once it is wrapped
        /// in quotes, for example O'Neil becomes O''Neil. A null input returns null, which
        /// StringBuilder.Append writes as nothing, leaving an empty literal ''.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Chooses the source by which id is set. A non-empty idHardwareControl wins and idMaterial
        /// is then ignored. Only idMaterial set fetches by the material column. Both empty fetches
        /// every maintenance row. The result is null or an empty list when nothing is found;
        /// otherwise it is sorted by ExpiryDate ascending.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceByHardwareControlIdAndMaterialId(AppConnectionString parcConn, string idHardwareControl, string idMaterial, bool withPartialCol)
        {
            List<Maintenance> maintenances = null;
            if (!string.IsNullOrEmpty(idHardwareControl) || !string.IsNullOrEmpty(idMaterial))
            {
                if (!string.IsNullOrEmpty(idHardwareControl))
                {
                    // The single hardware control id is wrapped in a one-item list so the
                    // list-based lookup in this class can be reused; withPartialCol is only
                    // forwarded to that lookup.
                    maintenances = GetAllMaintenanceByAlertsIdListOfDb(parcConn, new List<string>() { idHardwareControl }, withPartialCol);
                }
                else
                {
                    if (string.IsNullOrEmpty(idHardwareControl) && !string.IsNullOrEmpty(idMaterial))
                    {
                        maintenances = MaintenanceDao.GetAllByCriteria<Maintenance>(parcConn, Maintenance.ID_MaterialFullStr, idMaterial);
                    }
                }
            }
            else
            {
                maintenances = MaintenanceDao.GetAll<Maintenance>(parcConn);
            }
            if (maintenances != null && maintenances.Count > 0)
            {
                // Sorting is done in memory after the fetch, so the order does not depend on what
                // the data layer returns.
                maintenances = maintenances.OrderBy(obj => obj.ExpiryDate).ToList();
            }
            return maintenances;
        }

        /// <summary>
        /// Counts the link rows tying maintenances to one hardware control rather than loading
        /// maintenances. It returns 0 when the id is null or empty, or when the lookup yields null
        /// or no rows.
        /// </summary>
        public int GetNbMaintenanceByHardwareControlId(AppConnectionString parcConn, string idHardwareControl)
        {
            int result = 0;
            List<CMaintenance_FHardwareControl> cMaintenance_FHardwareControls = null;
            if (!string.IsNullOrEmpty(idHardwareControl))
            {
                cMaintenance_FHardwareControls = GetAllCMaintenanceFHardwareControlOfFHardwareControl(parcConn, idHardwareControl);

                if (cMaintenance_FHardwareControls != null && cMaintenance_FHardwareControls.Count > 0)
                {
                    result = cMaintenance_FHardwareControls.Count;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null without querying when idVehicles is null or empty. displayModeBilling picks
        /// the date column: BillDate when true, ExpiryDate otherwise. The same column is used both
        /// for the between filter and for the ascending sort, so results are always ordered by the
        /// date they were filtered on.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceByVehicleIdListInPeriodOfDb(AppConnectionString appConn, List<string> idVehicles, DateTime begin, DateTime end, string fStoreId, bool displayModeBilling)
        {
            List<Maintenance> result = null;
            if (idVehicles != null && idVehicles.Count > 0)
            {
                Dictionary<string, object> args = new Dictionary<string, object>();

                StringBuilder vehicleIdStr = new StringBuilder();
                // Opens the outer "_(_" group and the "in (" list. Each opener in this clause is
                // closed later by its own "_)_", so the appends below must stay in the same order.
                vehicleIdStr.Append(" where _(_" + Maintenance.ID_MaterialFullStr + " in ( ");

                // strSep is empty for the first id and "," afterwards, so two ids A and B produce
                // 'A','B' with no leading or trailing comma.
                string strSep = string.Empty;
                foreach (string vId in idVehicles)
                {
                    vehicleIdStr.Append(strSep);
                    vehicleIdStr.Append("'");
                    vehicleIdStr.Append(EscapeSqlValue(vId));
                    vehicleIdStr.Append("'");
                    if (string.IsNullOrEmpty(strSep))
                    {
                        strSep = ",";
                    }
                }
                vehicleIdStr.Append("_)_");

                // Both bounds are formatted as yyyy-MM-dd HH:mm:ss and wrapped in CONVERT with
                // style 120, which SQL Server reads as that same yyyy-mm-dd hh:mi:ss layout. The
                // "{0}" placeholder is filled with Replace, not string.Format.
                vehicleIdStr.Append("and (" + ((displayModeBilling == true) ?
                    Maintenance.BillDateFullStr :
                    Maintenance.ExpiryDateFullStr) + " between " +
                    "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " +
                    "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                // Closes the outer "_(_" group opened in the first append, so the vehicle list and
                // the date range sit together inside one group.
                vehicleIdStr.Append("_)_");

                // The store filter is added after the outer group is closed and only when fStoreId
                // is non-empty; a null or empty store id leaves the query store-wide.
                if (!string.IsNullOrEmpty(fStoreId))
                {
                    vehicleIdStr.Append("and (" + Maintenance.ID_F_StoreFullStr + " = '" + EscapeSqlValue(fStoreId) + "'_)_");
                }

                args.Add(" where ", vehicleIdStr.ToString());
                List<string> orders = new List<string>() {
                        ((displayModeBilling == true) ?
                        Maintenance.BillDateFullStr:
                        Maintenance.ExpiryDateFullStr)
                        + " asc" };
                // The whole clause travels as a single value under the " where " key; the columns
                // and the other optional arguments are left null.
                result = MaintenanceDao.GetByParams<Maintenance>(appConn, null, null, args, null, orders);
            }
            return result;
        }
        /// <summary>
        /// Joins maintenances to mechanician planning rows so that they can be filtered by
        /// mechanician. It returns null without querying when both id lists are null or empty, and
        /// in that case no date filter runs either. The ExpiryDate range always applies when a
        /// query is made. Results are ordered by ExpiryDate ascending.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceByVehicleIdListAndMechanicianIdListInPeriodOfDb(AppConnectionString parcConn, List<string> idVehicles, List<string> idMechanicians, DateTime begin, DateTime end)
        {
            List<Maintenance> maintenances = null;
            Dictionary<string, string> tablesJoin = new Dictionary<string, string>();
            // Join key is the maintenance primary key, matched with " = " against the planning
            // row's maintenance id.
            tablesJoin.Add("R_Maintenance.PK_PM", " = " + MechanicianPlanning.ID_MaintenanceFullStr);
            if ((idVehicles != null && idVehicles.Count > 0) ||
                (idMechanicians != null && idMechanicians.Count > 0))
            {
                Dictionary<string, object> args = new Dictionary<string, object>();
                StringBuilder mechanicianIdStr = new StringBuilder();
                mechanicianIdStr.Append(" where ");
                // Group nesting differs by case. With both lists, the mechanician list is wrapped
                // in an extra "and (" ... "_)_". With only mechanicians, it takes the leading
                // "_(_" itself. The closing "_)_" after the date range then always matches that
                // first "_(_".
                if (idVehicles != null && idVehicles.Count > 0)
                {
                    mechanicianIdStr.Append("_(_" + Maintenance.ID_MaterialFullStr + " in ( ");
                    string strSep = string.Empty;
                    foreach (string vId in idVehicles)
                    {
                        string vehicleId = vId;
                        mechanicianIdStr.Append(strSep);
                        mechanicianIdStr.Append("'");
                        mechanicianIdStr.Append(EscapeSqlValue(vehicleId));
                        mechanicianIdStr.Append("'");
                        if (string.IsNullOrEmpty(strSep))
                        {
                            strSep = ",";
                        }
                    }
                    mechanicianIdStr.Append("_)_");
                }
                if (idMechanicians != null && idMechanicians.Count > 0)
                {
                    // The vehicle list already opened "_(_", so here "and (" joins the mechanician
                    // list to it; with no vehicles this list opens the group instead.
                    if (idVehicles != null && idVehicles.Count > 0)
                    {
                        mechanicianIdStr.Append("and (");
                    }
                    else
                    {
                        mechanicianIdStr.Append("_(_");
                    }
                    mechanicianIdStr.Append(MechanicianPlanning.ID_MechanicianFullStr + " in ( ");
                    string strSep = string.Empty;
                    foreach (string mId in idMechanicians)
                    {
                        string mechanicianId = mId;
                        mechanicianIdStr.Append(strSep);
                        mechanicianIdStr.Append("'");
                        mechanicianIdStr.Append(EscapeSqlValue(mechanicianId));
                        mechanicianIdStr.Append("'");
                        if (string.IsNullOrEmpty(strSep))
                        {
                            strSep = ",";
                        }
                    }
                    mechanicianIdStr.Append("_)_");
                    // Closes the extra "and (" opened only when both lists are present; without
                    // vehicles no such bracket exists and nothing is appended.
                    if (idVehicles != null && idVehicles.Count > 0)
                    {
                        mechanicianIdStr.Append("_)_");
                    }
                }
                mechanicianIdStr.Append("and (" + Maintenance.ExpiryDateFullStr + " between " +
                    "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " +
                    "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                mechanicianIdStr.Append("_)_");
                args.Add(" where ", mechanicianIdStr.ToString());
                List<string> orders = new List<string>() {
                        Maintenance.ExpiryDateFullStr + " asc" };
                // A maintenance with several planning rows can come back once per row from the
                // join; Distinct removes repeats using Maintenance's own equality before the list
                // is materialised.
                maintenances = MaintenanceDao.GetWithJoin<Maintenance>(parcConn, null, tablesJoin,
                    args, null, orders).Distinct().ToList();
            }
            return maintenances;
        }

        /// <summary>
        /// Fetches by a single repair order id and sorts in memory by ExpiryDate ascending.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceByRepairOrderIdOfDb(AppConnectionString appConn, string idRepairOrder)
        {
            return MaintenanceDao.GetAllByCriteria<Maintenance>(appConn, Maintenance.ID_RepairOrderFullStr, idRepairOrder).OrderBy(obj => obj.ExpiryDate).ToList();
        }

        /// <summary>
        /// Fetches only the primary key and reference columns to keep the rows light, then counts
        /// them in memory. It returns 0 when the query yields null or nothing.
        /// </summary>
        public int CountAllMaintenanceByRepairOrderIdOfDb(AppConnectionString appConn, string idRepairOrder)
        {
            int result = 0;
            List<string> columnsSelected = new List<string>() { 
                "R_Maintenance.PK_PM",
                Maintenance.ReferenceFullStr
            };

            List<Maintenance> maintenances = null;
            Dictionary<string, object> args = new Dictionary<string, object>();
            // The args dictionary is keyed by the repair order column; unlike the clause-string
            // methods it is not sent under " where ".
            args.Add(Maintenance.ID_RepairOrderFullStr, idRepairOrder);
            maintenances = MaintenanceDao.GetByParams<Maintenance>(appConn, columnsSelected, null, args, null, null);

            if (maintenances != null && maintenances.Count > 0)
            {
                result = maintenances.Count;
            }
            return result;
        }
        /// <summary>
        /// Filters by one repair order id and an ExpiryDate range, ordered ascending. The range is
        /// sent as a three-item list, the operator text followed by both bounds, under a key that
        /// prefixes the column with "and (". The data layer turns the list into SQL.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceByRepairOrderIdInPeriodOfDb(AppConnectionString appConn, string idRepairOrder, DateTime begin, DateTime end)
        {
            List<object> limits = new List<object>() {
                " between ", begin, end
            };
            Dictionary<string, object> args = new Dictionary<string, object>();
            args.Add(Maintenance.ID_RepairOrderFullStr, idRepairOrder);
            args.Add("and (" + Maintenance.ExpiryDateFullStr, limits);
            List<string> orders = new List<string>() {
                        Maintenance.ExpiryDateFullStr + " asc" };
            return MaintenanceDao.GetByParams<Maintenance>(appConn, null, null, args, null, orders);
        }


        /// <summary>
        /// Returns null when idRepairOrders is null or empty. Each id is quoted and
        /// comma-separated, and the result is ordered by ExpiryDate ascending.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceByRepairOrderIdListOfDb(AppConnectionString appConn, List<string> idRepairOrders)
        {
            List<Maintenance> result = null;
            if (idRepairOrders != null && idRepairOrders.Count > 0)
            {
                Dictionary<string, object> args = new Dictionary<string, object>();
                StringBuilder idRepairOrderStr = new StringBuilder();
                // No outer "_(_" group here, since the in-list is the only condition; the single
                // "_)_" below closes the "in (".
                idRepairOrderStr.Append(" where " + Maintenance.ID_RepairOrderFullStr + " in ( ");

                string strSep = string.Empty;
                foreach (string ro in idRepairOrders)
                {
                    idRepairOrderStr.Append(strSep);
                    idRepairOrderStr.Append("'");
                    idRepairOrderStr.Append(EscapeSqlValue(ro));
                    idRepairOrderStr.Append("'");
                    if (string.IsNullOrEmpty(strSep))
                    {
                        strSep = ",";
                    }
                }
                idRepairOrderStr.Append("_)_");
                args.Add(" where ", idRepairOrderStr.ToString());
                List<string> orders = new List<string>() {
                        Maintenance.ExpiryDateFullStr + " asc" };
                result = MaintenanceDao.GetByParams<Maintenance>(appConn, null, null, args, null, orders);
            }
            return result;
        }
        /// <summary>
        /// Same in-list as the method above, plus an ExpiryDate range, so the in-list is wrapped in
        /// an outer "_(_" group. It returns null when the list is null or empty.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceByRepairOrderIdListInPeriodOfDb(AppConnectionString appConn, List<string> idRepairOrders, DateTime begin, DateTime end)
        {
            List<Maintenance> result = null;
            if (idRepairOrders != null && idRepairOrders.Count > 0)
            {
                Dictionary<string, object> args = new Dictionary<string, object>();
                StringBuilder idRepairOrderStr = new StringBuilder();
                idRepairOrderStr.Append(" where _(_" + Maintenance.ID_RepairOrderFullStr + " in ( ");

                string strSep = string.Empty;
                foreach (string ro in idRepairOrders)
                {
                    idRepairOrderStr.Append(strSep);
                    idRepairOrderStr.Append("'");
                    idRepairOrderStr.Append(EscapeSqlValue(ro));
                    idRepairOrderStr.Append("'");
                    if (string.IsNullOrEmpty(strSep))
                    {
                        strSep = ",";
                    }
                }
                // Closes the in-list and opens the date group in one append; the final "_)_" below
                // closes the outer "_(_".
                idRepairOrderStr.Append("_)_and (");
                idRepairOrderStr.Append(Maintenance.ExpiryDateFullStr + " between " +
                   "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " +
                   "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                idRepairOrderStr.Append("_)_");
                args.Add(" where ", idRepairOrderStr.ToString());
                List<string> orders = new List<string>() {
                        Maintenance.ExpiryDateFullStr + " asc" };
                result = MaintenanceDao.GetByParams<Maintenance>(appConn, null, null, args, null, orders);
            }
            return result;
        }

        /// <summary>
        /// Fetches by a single operation status id and sorts in memory by ExpiryDate ascending.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceByOperationStatusIdOfDb(AppConnectionString appConn, string idOperationStatus)
        {
            return MaintenanceDao.GetAllByCriteria<Maintenance>(appConn, Maintenance.ID_OperationStatusFullStr, idOperationStatus).OrderBy(obj => obj.ExpiryDate).ToList();
        }
        /// <summary>
        /// Single operation status with an ExpiryDate range. It uses the same column/value
        /// dictionary and three-item range list as the repair order period variant, ordered
        /// ascending.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceByOperationStatusIdInPeriodOfDb(AppConnectionString appConn, string idOperationStatus, DateTime begin, DateTime end)
        {
            List<object> limits = new List<object>() {
                " between ", begin, end
            };
            Dictionary<string, object> args = new Dictionary<string, object>();
            args.Add(Maintenance.ID_OperationStatusFullStr, idOperationStatus);
            args.Add("and (" + Maintenance.ExpiryDateFullStr, limits);
            List<string> orders = new List<string>() {
                        Maintenance.ExpiryDateFullStr + " asc" };
            return MaintenanceDao.GetByParams<Maintenance>(appConn, null, null, args, null, orders);
        }

        /// <summary>
        /// Keeps maintenances of the listed vehicles that have exactly one operation status and an
        /// ExpiryDate in the range, optionally narrowed to one store. It returns null without
        /// querying when idVehicles is null or empty.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceByOperationStatusIdAndMaterialIdListInPeriodOfDb(AppConnectionString appConn, string idOperationStatus, List<string> idVehicles, DateTime begin, DateTime end, string fStoreId)
        {
            List<Maintenance> maintenances = null;
            if (idVehicles != null && idVehicles.Count > 0)
            {
                Dictionary<string, object> args = new Dictionary<string, object>();

                StringBuilder vehicleIdStr = new StringBuilder();
                vehicleIdStr.Append(" where _(_" + Maintenance.ID_MaterialFullStr + " in ( ");

                string strSep = string.Empty;
                foreach (string vId in idVehicles)
                {
                    vehicleIdStr.Append(strSep);
                    vehicleIdStr.Append("'");
                    vehicleIdStr.Append(EscapeSqlValue(vId));
                    vehicleIdStr.Append("'");
                    if (string.IsNullOrEmpty(strSep))
                    {
                        strSep = ",";
                    }
                }
                vehicleIdStr.Append("_)_");
                // Equality on the single status id. A null idOperationStatus is escaped to null
                // and becomes an empty literal, which compares against ''.
                vehicleIdStr.Append("and (" + Maintenance.ID_OperationStatusFullStr + " = '" + EscapeSqlValue(idOperationStatus) + "'_)_");
                vehicleIdStr.Append("and (" + Maintenance.ExpiryDateFullStr + " between " +
                    "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " +
                    "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                vehicleIdStr.Append("_)_");

                if (!string.IsNullOrEmpty(fStoreId))
                {
                    // The store condition is appended outside the closed outer group and only for
                    // a non-empty fStoreId.
                    vehicleIdStr.Append("and (" + Maintenance.ID_F_StoreFullStr + " = '" + EscapeSqlValue(fStoreId) + "'_)_");
                }

                args.Add(" where ", vehicleIdStr.ToString());
                List<string> orders = new List<string>() {
                        Maintenance.ExpiryDateFullStr + " asc" };
                maintenances = MaintenanceDao.GetByParams<Maintenance>(appConn, null, null, args, null, orders);
            }
            return maintenances;
        }
        /// <summary>
        /// Mirrors the status-and-vehicle filter but excludes one status with "&lt;&gt;". The given
        /// status is treated as the "realized" one, so any other status passes. It returns null
        /// when idVehicles is null or empty.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceNotRealizedByMaterialIdListInPeriodOfDb(AppConnectionString parcConn, string idOperationStatusRealized, List<string> idVehicles, DateTime begin, DateTime end, string fStoreId)
        {
            List<Maintenance> maintenances = null;
            if (idVehicles != null && idVehicles.Count > 0)
            {
                Dictionary<string, object> args = new Dictionary<string, object>();
                StringBuilder vehicleIdStr = new StringBuilder();
                vehicleIdStr.Append(" where _(_" + Maintenance.ID_MaterialFullStr + " in ( ");

                string strSep = string.Empty;
                foreach (string vId in idVehicles)
                {
                    vehicleIdStr.Append(strSep);
                    vehicleIdStr.Append("'");
                    vehicleIdStr.Append(EscapeSqlValue(vId));
                    vehicleIdStr.Append("'");
                    if (string.IsNullOrEmpty(strSep))
                    {
                        strSep = ",";
                    }
                }
                vehicleIdStr.Append("_)_");
                // Excludes the status passed in; every other operation status id passes this
                // condition.
                vehicleIdStr.Append("and (" + Maintenance.ID_OperationStatusFullStr + " <> '" + EscapeSqlValue(idOperationStatusRealized) + "'_)_");
                vehicleIdStr.Append("and (" + Maintenance.ExpiryDateFullStr + " between " +
                    "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " +
                    "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                vehicleIdStr.Append("_)_");

                if (!string.IsNullOrEmpty(fStoreId))
                {
                    vehicleIdStr.Append("and (" + Maintenance.ID_F_StoreFullStr + " = '" + EscapeSqlValue(fStoreId) + "'_)_");
                }

                args.Add(" where ", vehicleIdStr.ToString());
                List<string> orders = new List<string>() {
                        Maintenance.ExpiryDateFullStr + " asc" };
                maintenances = MaintenanceDao.GetByParams<Maintenance>(parcConn, null, null, args, null, orders);
            }
            return maintenances;
        }
        /// <summary>
        /// Excludes one operation status across all vehicles within the ExpiryDate range. No store
        /// filter applies here, and a query is always made.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceNotRealizedInPeriodOfDb(AppConnectionString parcConn, string idOperationStatusRealized, DateTime begin, DateTime end)
        {
            List<Maintenance> maintenances = null;
            Dictionary<string, object> args = new Dictionary<string, object>();
            List<object> presentDays = new List<object>()
            {
                " between ",
                begin,
                end
            };
            // The " <> " operator is carried inside the dictionary key next to the column name, so
            // the value is compared by inequality rather than equality.
            args.Add(Maintenance.ID_OperationStatusFullStr + " <> " , idOperationStatusRealized);
            args.Add("and (" + Maintenance.ExpiryDateFullStr, presentDays);
            List<string> orders = new List<string>() {
                        Maintenance.ExpiryDateFullStr + " asc" };
            maintenances = MaintenanceDao.GetByParams<Maintenance>(parcConn, null, null, args, null, orders);
            return maintenances;
        }

        /// <summary>
        /// Matches any of the given operation status ids, ordered by ExpiryDate ascending. It
        /// returns null when the list is null or empty; the builder keeps the name idRepairOrderStr
        /// even though it holds status ids.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceByOperationStatusIdListOfDb(AppConnectionString appConn, List<string> idOperationStatus)
        {
            List<Maintenance> maintenances = null;
            if (idOperationStatus != null && idOperationStatus.Count > 0)
            {
                Dictionary<string, object> args = new Dictionary<string, object>();
                StringBuilder idRepairOrderStr = new StringBuilder();
                idRepairOrderStr.Append(" where " + Maintenance.ID_OperationStatusFullStr + " in ( ");

                string strSep = string.Empty;
                foreach (string ro in idOperationStatus)
                {
                    idRepairOrderStr.Append(strSep);
                    idRepairOrderStr.Append("'");
                    idRepairOrderStr.Append(EscapeSqlValue(ro));
                    idRepairOrderStr.Append("'");
                    if (string.IsNullOrEmpty(strSep))
                    {
                        strSep = ",";
                    }
                }
                idRepairOrderStr.Append("_)_");
                args.Add(" where ", idRepairOrderStr.ToString());
                List<string> orders = new List<string>() {
                        Maintenance.ExpiryDateFullStr + " asc" };
                maintenances = MaintenanceDao.GetByParams<Maintenance>(appConn, null, null, args, null, orders);
            }
            return maintenances;
        }
        /// <summary>
        /// Any of the given operation status ids combined with an ExpiryDate range. The in-list is
        /// wrapped in an outer "_(_" group that the last "_)_" closes. It returns null when the
        /// list is null or empty.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceByOperationStatusIdListInPeriodOfDb(AppConnectionString appConn, List<string> idOperationStatus, DateTime begin, DateTime end)
        {
            List<Maintenance> maintenances = null;
            if (idOperationStatus != null && idOperationStatus.Count > 0)
            {
                Dictionary<string, object> args = new Dictionary<string, object>();
                StringBuilder idOperationStatusStr = new StringBuilder();
                idOperationStatusStr.Append(" where _(_" + Maintenance.ID_OperationStatusFullStr + " in ( ");

                string strSep = string.Empty;
                foreach (string ro in idOperationStatus)
                {
                    idOperationStatusStr.Append(strSep);
                    idOperationStatusStr.Append("'");
                    idOperationStatusStr.Append(EscapeSqlValue(ro));
                    idOperationStatusStr.Append("'");
                    if (string.IsNullOrEmpty(strSep))
                    {
                        strSep = ",";
                    }
                }
                idOperationStatusStr.Append("_)_and (");
                idOperationStatusStr.Append(Maintenance.ExpiryDateFullStr + " between " +
                   "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " +
                   "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                idOperationStatusStr.Append("_)_");
                args.Add(" where ", idOperationStatusStr.ToString());
                List<string> orders = new List<string>() {
                        Maintenance.ExpiryDateFullStr + " asc" };
                maintenances = MaintenanceDao.GetByParams<Maintenance>(appConn, null, null, args, null, orders);
            }
            return maintenances;
        }
        /// <summary>
        /// Fetches by a single administrative status id and sorts in memory by ExpiryDate
        /// ascending.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceByAdministrativeStatusIdOfDb(AppConnectionString appConn, string idAdministrativeStatus)
        {
            return MaintenanceDao.GetAllByCriteria<Maintenance>(appConn, Maintenance.ID_AdministrativeStatusFullStr, idAdministrativeStatus).OrderBy(obj => obj.ExpiryDate).ToList();
        }
        /// <summary>
        /// Single administrative status with an ExpiryDate range, using the same dictionary key
        /// prefix and three-item range list as the other single-id period lookups, ordered
        /// ascending.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceByAdministrativeStatusIdInPeriodOfDb(AppConnectionString appConn, string idAdministrativeStatus, DateTime begin, DateTime end)
        {
            List<object> limits = new List<object>() {
                " between ", begin, end
            };
            Dictionary<string, object> args = new Dictionary<string, object>();
            args.Add(Maintenance.ID_AdministrativeStatusFullStr, idAdministrativeStatus);
            args.Add("and (" + Maintenance.ExpiryDateFullStr, limits);
            List<string> orders = new List<string>() {
                        Maintenance.ExpiryDateFullStr + " asc" };
            return MaintenanceDao.GetByParams<Maintenance>(appConn, null, null, args, null, orders);
        }
        #endregion
    }
}
