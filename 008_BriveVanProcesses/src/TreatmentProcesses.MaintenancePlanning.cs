using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;

using SL_Tools.Connection;
using SL_DAL;
using SL_Business.Objects;

using SoltaRix.Objects;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {
        #region Maintenance
        /// <summary>
        /// Doubles the single quotes of a value inserted into a quoted SQL literal.
        /// </summary>
        /// <param name="value">The value to escape.</param>
        /// <returns>The escaped value, or null when the value is null.</returns>
        private static string EscapeSqlLiteral(string value)
        {
            // Single quotes are doubled so the value stays inside its quoted literal, for example
            // O'Neil becomes O''Neil. A null value stays null, and appending null to a
            // StringBuilder adds nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Gets the list of SoltaRix.Objects.Maintenance that are Activated, not associated to an Invoice and in a period.
        /// </summary>
        /// <param name="parcConn">The connection string to the DB.</param>
        ///  <param name="type">The type of the planning.</param>
        /// <param name="begin">The begin date in the expiryDate we are looking for.</param>
        /// <param name="end">The end date in the expiryDate we are looking for.</param>
        /// <returns></returns>
        public List<Maintenance> GetAllActivatedPlanningMaintenanceByTypeRepairOrderIsLstAndMaterialIdListInPeriodOfDb(AppConnectionString parcConn, List<string> idMaterials, List<string> idRepairOrders,
            byte type, DateTime begin, DateTime end,
            bool isDisplayOperationStatus1, bool isDisplayOperationStatus2, bool isDisplayOperationStatus3, bool isDisplayOperationStatus4,
            bool isDisplayAdministrativeStatus1, bool isDisplayAdministrativeStatus2, bool isDisplayAdministrativeStatus3, bool isDisplayAdministrativeStatus4, bool isDisplayAdministrativeStatus5,
            string fStoreId)
        {
            // Both status tables are read once, before any filtering. The checkbox flags are then
            // matched against these rows by their Code.
            List<ParcOperationStatus> listPOS = ParcOperationStatusDao.GetAll<ParcOperationStatus>(parcConn);
            ParcOperationStatus pos = null;

            List<ParcAdministrativeStatus> listPAS = ParcAdministrativeStatusDao.GetAll<ParcAdministrativeStatus>(parcConn);
            ParcAdministrativeStatus pas = null;

            Dictionary<string, object> conditions = new Dictionary<string, object>();

            StringBuilder sb = new StringBuilder();
            // This opens the material list and the group around the whole filter. The list is
            // closed at the first closing token after the loop. The repair order list, its "and ("
            // and this outer group are closed by the three closing tokens at the end of the
            // filter.
            sb.Append(" where _(_" + Maintenance.ID_MaterialFullStr + " in ( ");
            string itemSeparator = string.Empty;

            List<Maintenance> result = null;
            // With a null or empty material list no query runs and the method returns null, not an
            // empty list. The repair order list is not looked at in that case.
            if (idMaterials != null && idMaterials.Count > 0)
            {
                foreach (string idMaterial in idMaterials)
                {
                    string id = idMaterial;
                    sb.Append(itemSeparator);
                    sb.Append("'");
                    sb.Append(EscapeSqlLiteral(id));
                    sb.Append("'");
                    // The separator becomes a comma only after the first id is written, so ids a
                    // and b give 'a','b' with no leading or trailing comma.
                    if (String.IsNullOrEmpty(itemSeparator))
                    {
                        itemSeparator = ",";
                    }
                }
                sb.Append("_)_");

                //Conditions of Activating
                sb.Append("and (" + Maintenance.MaintenanceTypeFullStr + " = " + type + "_)_");
                //Condition of Invoice IsNull
                sb.Append("and (" + Maintenance.ID_InvoiceFullStr + " is NULL _)_");
                //Condition of FStore
                if (!String.IsNullOrEmpty(fStoreId))
                {
                    sb.Append("and (" + Maintenance.ID_F_StoreFullStr + " = '" + EscapeSqlLiteral(fStoreId) + "'_)_");
                }
                //Condition of OperationStatus
                if ((!isDisplayOperationStatus1 || !isDisplayOperationStatus2 || !isDisplayOperationStatus3 || !isDisplayOperationStatus4)
                    && (isDisplayOperationStatus1 || isDisplayOperationStatus2 || isDisplayOperationStatus3 || isDisplayOperationStatus4))  //Some but not all checkboxes are checked
                {
                    bool isFirst = true;
                    sb.Append("and (");
                    #region Status1
                    if (isDisplayOperationStatus1)
                    {
                        // Each flag is mapped to the status row whose Code matches the enum value.
                        // If no row has that code, the flag adds nothing and isFirst is left
                        // unchanged.
                        pos = listPOS.Find(ope => ope.Code == (byte)SL_Tools.Enums.EOperationStatus.NotPlanified);
                        if (pos != null)
                        {
                            sb.Append("_(_" + Maintenance.ID_OperationStatusFullStr + " = '" + pos.PkId + "'_)_");
                            isFirst = false;
                        }
                    }
                    #endregion
                    #region Status2
                    if (isDisplayOperationStatus2)
                    {
                        pos = listPOS.Find(ope => ope.Code == (byte)SL_Tools.Enums.EOperationStatus.PreAffected);
                        if (pos != null)
                        {
                            // isFirst tells whether an earlier status was already written. The
                            // first match opens its own group, and each later match is joined with
                            // "or", so two checked statuses read as (A) or (B) inside the "and ("
                            // group.
                            if (!isFirst)
                            {
                                sb.Append("or (");
                            }
                            else
                            {
                                sb.Append("_(_");
                            }
                            sb.Append(Maintenance.ID_OperationStatusFullStr + " = '" + pos.PkId + "'_)_");
                            isFirst = false;
                        }
                    }
                    #endregion
                    #region Status3
                    if (isDisplayOperationStatus3)
                    {
                        pos = listPOS.Find(ope => ope.Code == (byte)SL_Tools.Enums.EOperationStatus.Planified);
                        if (pos != null)
                        {
                            if (!isFirst)
                            {
                                sb.Append("or (");
                            }
                            else
                            {
                                sb.Append("_(_");
                            }
                            sb.Append(Maintenance.ID_OperationStatusFullStr + " = '" + pos.PkId + "'_)_");
                            isFirst = false;
                        }
                    }
                    #endregion
                    #region Status4
                    if (isDisplayOperationStatus4)
                    {
                        pos = listPOS.Find(ope => ope.Code == (byte)SL_Tools.Enums.EOperationStatus.Realized);
                        if (pos != null)
                        {
                            if (!isFirst)
                            {
                                sb.Append("or (");
                            }
                            else
                            {
                                sb.Append("_(_");
                            }
                            sb.Append(Maintenance.ID_OperationStatusFullStr + " = '" + pos.PkId + "'_)_");
                            isFirst = false;
                        }
                    }
                    #endregion
                    // This closes the "and (" group opened before the status alternatives.
                    sb.Append("_)_");
                }
                //Condition of AdministrativeStatus
                if ((!isDisplayAdministrativeStatus1 || !isDisplayAdministrativeStatus2 || !isDisplayAdministrativeStatus3 || !isDisplayAdministrativeStatus4 || !isDisplayAdministrativeStatus5)
                    && (isDisplayAdministrativeStatus1 || isDisplayAdministrativeStatus2 || isDisplayAdministrativeStatus3 || isDisplayAdministrativeStatus4 || isDisplayAdministrativeStatus5))  //Some but not all checkboxes are checked
                {
                    bool isFirst = true;
                    sb.Append("and (");
                    #region Status1
                    if (isDisplayAdministrativeStatus1)
                    {
                        // Each administrative flag is mapped to the status row with the matching
                        // Code. A missing row adds nothing.
                        pas = listPAS.Find(ope => ope.Code == (byte)ParcAdministrativeStatus.AS.Reliable);
                        if (pas != null)
                        {
                            sb.Append("_(_" + Maintenance.ID_AdministrativeStatusFullStr + " = '" + pas.PkId + "'_)_");
                            isFirst = false;
                        }
                    }
                    #endregion
                    #region Status2
                    if (isDisplayAdministrativeStatus2)
                    {
                        pas = listPAS.Find(ope => ope.Code == (byte)ParcAdministrativeStatus.AS.ToBeRepair);
                        if (pas != null)
                        {
                            if (!isFirst)
                            {
                                sb.Append("or (");
                            }
                            else
                            {
                                sb.Append("_(_");
                            }
                            sb.Append(Maintenance.ID_AdministrativeStatusFullStr + " = '" + pas.PkId + "'_)_");
                            isFirst = false;
                        }
                    }
                    #endregion
                    #region Status3
                    if (isDisplayAdministrativeStatus3)
                    {
                        pas = listPAS.Find(ope => ope.Code == (byte)ParcAdministrativeStatus.AS.Repairable);
                        if (pas != null)
                        {
                            if (!isFirst)
                            {
                                sb.Append("or (");
                            }
                            else
                            {
                                sb.Append("_(_");
                            }
                            sb.Append(Maintenance.ID_AdministrativeStatusFullStr + " = '" + pas.PkId + "'_)_");
                            isFirst = false;
                        }
                    }
                    #endregion
                    #region Status4
                    if (isDisplayAdministrativeStatus4)
                    {
                        pas = listPAS.Find(ope => ope.Code == (byte)ParcAdministrativeStatus.AS.Disposed);
                        if (pas != null)
                        {
                            if (!isFirst)
                            {
                                sb.Append("or (");
                            }
                            else
                            {
                                sb.Append("_(_");
                            }
                            sb.Append(Maintenance.ID_AdministrativeStatusFullStr + " = '" + pas.PkId + "'_)_");
                            isFirst = false;
                        }
                    }
                    #endregion
                    #region Status5
                    if (isDisplayAdministrativeStatus5)
                    {
                        pas = listPAS.Find(ope => ope.Code == (byte)ParcAdministrativeStatus.AS.Paid);
                        if (pas != null)
                        {
                            if (!isFirst)
                            {
                                sb.Append("or (");
                            }
                            else
                            {
                                sb.Append("_(_");
                            }
                            sb.Append(Maintenance.ID_AdministrativeStatusFullStr + " = '" + pas.PkId + "'_)_");
                            isFirst = false;
                        }
                    }
                    #endregion
                    // This closes the "and (" group of the administrative alternatives.
                    sb.Append("_)_");
                }
                //Condition of period
                sb.Append("and (" + Maintenance.ExpiryDateFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                //Condition list of idRepairOrders
                sb.Append("and (" + Maintenance.ID_RepairOrderFullStr + " in ( ");
                itemSeparator = string.Empty;
                // idRepairOrders is enumerated without a null check, so callers must pass a list.
                // An empty list writes "in ( )" with no ids.
                foreach (string idRepairOrder in idRepairOrders)
                {
                    string id = idRepairOrder;
                    sb.Append(itemSeparator);
                    sb.Append("'");
                    sb.Append(EscapeSqlLiteral(id));
                    sb.Append("'");
                    if (String.IsNullOrEmpty(itemSeparator))
                    {
                        itemSeparator = ",";
                    }
                }
                // The first token closes the repair order list, the second closes its "and (" and
                // the third closes the outer group opened at the start.
                sb.Append("_)_");
                sb.Append("_)_");
                sb.Append("_)_");
                //Add Conditions
                conditions.Add(" where ", sb.ToString());

                //Definition of sort
                List<string> sorts = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };

                result = MaintenanceDao.GetByParams<Maintenance>(parcConn, null, null, conditions, null, sorts);
            }

            return result;
        }

        /// <summary>
        /// Gets the list of SoltaRix.Objects.Maintenance that are Activated, not associated to an Invoice and in a period.
        /// </summary>
        /// <param name="parcConn">The connection string to the DB.</param>
        ///  <param name="type">The type of the planning.</param>
        /// <param name="begin">The begin date in the expiryDate we are looking for.</param>
        /// <param name="end">The end date in the expiryDate we are looking for.</param>
        /// <returns></returns>
        public List<Maintenance> GetAllActivatedPlanningMaintenanceByTypeInPeriodOfDb(AppConnectionString parcConn, byte type, DateTime begin, DateTime end)
        {
            // The period is passed as the operator followed by the two bounds. The records are
            // filtered on expiry date between begin and end.
            List<object> beginend = new List<object>() { " between ", begin, end };
            Dictionary<string, object> conditions = new Dictionary<string, object>();
            conditions.Add(Maintenance.MaintenanceTypeFullStr, type);
            // DBNull.Value is the value given to the invoice key, which the summary describes as
            // the condition that no invoice is attached.
            conditions.Add("and (" + Maintenance.ID_InvoiceFullStr, DBNull.Value);
            conditions.Add("and (" + Maintenance.ExpiryDateFullStr, beginend);

            List<string> sorts = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };

            return MaintenanceDao.GetByParams<Maintenance>(parcConn, null, null, conditions, null, sorts);
        }

        /// <summary>
        /// Gets the list of SoltaRix.Objects.Maintenance for a model of material, sorted by expiry date.
        /// </summary>
        /// <param name="appConn">The connection string to the DB.</param>
        /// <param name="materialModel">The model of the material that we are looking for.</param>
        /// <returns></returns>
        public List<Maintenance> GetAllMaintenanceByMaterialModelOfDb(AppConnectionString appConn, byte materialModel)
        {
            // The records are sorted in memory after loading, in ascending expiry date.
            return MaintenanceDao.GetAllByCriteria<Maintenance>(appConn, Maintenance.MaterialModelFullStr, materialModel).OrderBy(obj => obj.ExpiryDate).ToList();
        }

        /// <summary>
        /// Gets the list of SoltaRix.Objects.Maintenance for a SoltaRix.Objects.Vehicle, sorted by expiry date.
        /// </summary>
        /// <param name="appConn">The connection string to the DB.</param>
        /// <param name="idVehicle">The id of the SoltaRix.Objects.Vehicle that we are looking for.</param>
        /// <returns></returns>
        public List<Maintenance> GetAllMaintenanceByVehicleIdOfDb(AppConnectionString appConn, string idVehicle)
        {
            return MaintenanceDao.GetAllByCriteria<Maintenance>(appConn, Maintenance.ID_MaterialFullStr, idVehicle).OrderBy(obj => obj.ExpiryDate).ToList();
        }

        /// <summary>
        /// Gets the list of SoltaRix.Objects.Maintenance for a person, sorted by expiry date.
        /// </summary>
        /// <param name="appConn">The connection string to the DB.</param>
        /// <param name="idPerson">The id of the person that we are looking for.</param>
        /// <returns></returns>
        public List<Maintenance> GetAllMaintenanceByPersonIdOfDb(AppConnectionString appConn, string idPerson)
        {
            return MaintenanceDao.GetAllByCriteria<Maintenance>(appConn, Maintenance.ID_PersonFullStr, idPerson).OrderBy(obj => obj.ExpiryDate).ToList();
        }

        /// <summary>
        /// Gets the list of SoltaRix.Objects.Maintenance for a SoltaRix.Objects.Vehicle and a SoltaRix.Objects.Mechanician.
        /// </summary>
        /// <param name="parcConn">The connection string to the DB.</param>
        /// <param name="idVehicle">The id of the SoltaRix.Objects.Vehicle that we are looking for.</param>
        /// <param name="idMechanician">The id of the SoltaRix.Objects.Mechanician.</param>
        /// <returns></returns>
        public List<Maintenance> GetAllMaintenanceByVehicleIdAndMechanicianIdOfDb(AppConnectionString parcConn, string idVehicle, string idMechanician)
        {

            Dictionary<string, string> joins = new Dictionary<string, string>();
            // The join links each maintenance to its mechanician planning rows. A maintenance with
            // several planning rows comes back once per row, which is why Distinct is applied to
            // the result.
            joins.Add("R_Maintenance.PK_PM", " = " + MechanicianPlanning.ID_MaintenanceFullStr); Dictionary<string, object> conditions = new Dictionary<string, object>();
            conditions.Add(Maintenance.ID_MaterialFullStr, idVehicle);
            conditions.Add("and (" + MechanicianPlanning.ID_MechanicianFullStr, idMechanician);


            List<string> sorts = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };

            // Distinct removes repeats according to the equality defined by Maintenance. The
            // ascending expiry order from the query is kept.
            return MaintenanceDao.GetWithJoin<Maintenance>(parcConn, null, joins, conditions, null, sorts).Distinct().ToList();

        }

        /// <summary>
        /// Gets the list of SoltaRix.Objects.Maintenance of a material that have the operation status "under maintenance",
        /// sorted by descending expiry date.
        /// </summary>
        /// <param name="parcConn">The connection string to the DB.</param>
        /// <param name="idMaterial">The id of the material that we are looking for.</param>
        /// <returns></returns>
        public List<Maintenance> GetAllHistoryMaintenanceByMaterialIdOfDb(AppConnectionString parcConn, string idMaterial)
        {
            List<Maintenance> result = new List<Maintenance>();

            List<ParcOperationStatus> listPOS = ParcOperationStatusDao.GetAll<ParcOperationStatus>(parcConn);
            // Only status rows whose Code is UnderMaintenance are kept, and only the first of them
            // is used in the condition.
            listPOS = listPOS.FindAll(ope => ope.Code == (byte)SL_Tools.Enums.EOperationStatus.Realized).ToList();

            // When no such status exists, an empty list is returned without querying, unlike the
            // list based methods that return null.
            if (listPOS != null && listPOS.Count > 0)
            {
                //Create the conditon of the list of idOperationStatus
                Dictionary<string, object> conditions = new Dictionary<string, object>();
                conditions.Add(Maintenance.ID_MaterialFullStr, idMaterial);
                conditions.Add("and (" + Maintenance.ID_OperationStatusFullStr, listPOS.First().PkId);


                // The newest expiry date comes first.
                List<string> sorts = new List<string>() { Maintenance.ExpiryDateFullStr + " desc" };

                result = MaintenanceDao.GetByParams<Maintenance>(parcConn, null, null, conditions, null, sorts);
            }

            return result;
        }

        /// <summary>
        /// Gets the list of SoltaRix.Objects.Maintenance for a SoltaRix.Objects.Vehicle in a period.
        /// </summary>
        /// <param name="appConn">The connection string to the DB.</param>
        /// <param name="idVehicle">The id of the SoltaRix.Objects.Vehicle that we are looking for.</param>
        /// <param name="begin">The begin date in the expiryDate we are looking for.</param>
        /// <param name="end">The end date in the expiryDate we are looking for.</param>
        /// <returns></returns>
        public List<Maintenance> GetAllMaintenanceByVehicleIdInPeriodOfDb(AppConnectionString appConn, string idVehicle, DateTime begin, DateTime end)
        {
            List<object> beginend = new List<object>() { " between ", begin, end };

            Dictionary<string, object> conditions = new Dictionary<string, object>();
            conditions.Add(Maintenance.ID_MaterialFullStr, idVehicle);
            conditions.Add("and (" + Maintenance.ExpiryDateFullStr, beginend);


            List<string> sorts = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };

            return MaintenanceDao.GetByParams<Maintenance>(appConn, null, null, conditions, null, sorts);
        }

        /// <summary>
        /// Gets the list of SoltaRix.Objects.Maintenance for a SoltaRix.Objects.Vehicle in a period
        /// and a SoltaRix.Objects.Mechanician.
        /// </summary>
        /// <param name="parcConn">The connection string to the DB.</param>
        /// <param name="idVehicle">The id of the SoltaRix.Objects.Vehicle that we are looking for.</param>
        /// <param name="idMechanician">The id of the SoltaRix.Objects.Mechanician.</param>
        /// <param name="begin">The begin date in the expiryDate we are looking for.</param>
        /// <param name="end">The end date in the expiryDate we are looking for.</param>
        /// <returns></returns>
        public List<Maintenance> GetAllMaintenanceByVehicleIdAndMechanicianIdInPeriodOfDb(AppConnectionString parcConn, string idVehicle, string idMechanician, DateTime begin, DateTime end)
        {
            List<object> beginend = new List<object>() { " between ", begin, end };

            Dictionary<string, object> conditions = new Dictionary<string, object>();
            List<string> sorts = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };
            Dictionary<string, string> joins = new Dictionary<string, string>();
            joins.Add("R_Maintenance.PK_PM", " = " + MechanicianPlanning.ID_MaintenanceFullStr);
            conditions.Add(Maintenance.ID_MaterialFullStr, idVehicle);
            conditions.Add("and (" + Maintenance.ExpiryDateFullStr, beginend);
            conditions.Add("and (" + MechanicianPlanning.ID_MechanicianFullStr, idMechanician);

            return MaintenanceDao.GetWithJoin<Maintenance>(parcConn, null, joins, conditions, null, sorts).Distinct().ToList();
        }

        /// <summary>
        /// Gets the list of SoltaRix.Objects.Maintenance associated to a list of SoltaRix.Objects.Vehicle.
        /// </summary>
        /// <param name="appConn">The connection string to the DB.</param>
        /// <param name="idVehicles">The list of id Vehicle.</param>
        /// <returns></returns>
        public List<Maintenance> GetAllMaintenanceByVehicleIdListOfDb(AppConnectionString appConn, List<string> idVehicles)
        {
            List<Maintenance> result = null;

            // A null or empty list returns null with no query.
            if (idVehicles != null && idVehicles.Count > 0)
            {
                Dictionary<string, object> conditions = new Dictionary<string, object>();
                StringBuilder sb = new StringBuilder();
                sb.Append(" where " + Maintenance.ID_MaterialFullStr + " in ( ");
                string itemSeparator = string.Empty;
                foreach (string idV in idVehicles)
                {
                    string id = idV;
                    sb.Append(itemSeparator);
                    sb.Append("'");
                    sb.Append(EscapeSqlLiteral(id));
                    sb.Append("'");
                    if (String.IsNullOrEmpty(itemSeparator))
                    {
                        itemSeparator = ",";
                    }
                }
                sb.Append("_)_");
                conditions.Add(" where ", sb.ToString());


                //Definition of sort
                List<string> sorts = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };

                result = MaintenanceDao.GetByParams<Maintenance>(appConn, null, null, conditions, null, sorts);
            }

            return result;
        }

        /// <summary>
        /// Gets the list of SoltaRix.Objects.Maintenance for a list of Vehicle and a list of Mechanician.
        /// </summary>
        /// <param name="parcConn">The connection string to the DB.</param>
        /// <param name="idVehicles">The list of id Vehicle.</param>
        /// <param name="idMechanicians">The list of id Mechanician.</param>
        /// <returns></returns>
        public List<Maintenance> GetAllMaintenanceByVehicleIdListAndMechanicianIdListOfDb(AppConnectionString parcConn, List<string> idVehicles, List<string> idMechanicians)
        {
            List<Maintenance> result = null;

            Dictionary<string, string> joins = new Dictionary<string, string>();
            joins.Add("R_Maintenance.PK_PM", " = " + MechanicianPlanning.ID_MaintenanceFullStr);

            // Either list alone is enough to run the query. When both are given, vehicle and
            // mechanician filters are combined with "and". When neither is given, the method
            // returns null.
            if ((idVehicles != null && idVehicles.Count > 0) || (idMechanicians != null && idMechanicians.Count > 0))
            {
                Dictionary<string, object> conditions = new Dictionary<string, object>();
                StringBuilder sb = new StringBuilder();
                sb.Append(" where ");
                if (idVehicles != null && idVehicles.Count > 0)
                {
                    sb.Append(Maintenance.ID_MaterialFullStr + " in ( ");
                    string itemSeparator = string.Empty;
                    foreach (string idV in idVehicles)
                    {
                        string id = idV;
                        sb.Append(itemSeparator);
                        sb.Append("'");
                        sb.Append(EscapeSqlLiteral(id));
                        sb.Append("'");
                        if (String.IsNullOrEmpty(itemSeparator))
                        {
                            itemSeparator = ",";
                        }
                    }
                    sb.Append("_)_");
                }
                if (idMechanicians != null && idMechanicians.Count > 0)
                {
                    // "and (" is written only when a vehicle filter precedes it. The matching
                    // close is written at the end of this block under the same test.
                    if (idVehicles != null && idVehicles.Count > 0)
                    {
                        sb.Append("and (");    
                    }
                    sb.Append(MechanicianPlanning.ID_MechanicianFullStr + " in ( ");
                    string itemSeparator = string.Empty;
                    foreach (string idM in idMechanicians)
                    {
                        string id = idM;
                        sb.Append(itemSeparator);
                        sb.Append("'");
                        sb.Append(EscapeSqlLiteral(id));
                        sb.Append("'");
                        if (String.IsNullOrEmpty(itemSeparator))
                        {
                            itemSeparator = ",";
                        }
                    }
                    sb.Append("_)_");
                    if (idVehicles != null && idVehicles.Count > 0)
                    {
                        sb.Append("_)_");
                    }
                }
                    
                conditions.Add(" where ", sb.ToString());


                //Definition of sort
                List<string> sorts = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };

                // The join can return the same maintenance once per planning row, so Distinct
                // keeps one of each.
                result = MaintenanceDao.GetWithJoin<Maintenance>(parcConn, null, joins, conditions, null, sorts).Distinct().ToList();
            }

            return result;
        }

        /// <summary>
        /// Gets the list of SoltaRix.Objects.Maintenance associated to a Vehicle and expiry date.
        /// </summary>
        /// <param name="parcConn">The connection of string to access the database of parc.</param>
        /// <param name="vehicleId">The id of the "Vehicle/Mateiral" that we are looking for.</param>
        /// <returns>The list of expiry date.</returns>
        public List<DateTime> GetAllMaintenanceOfVehicleForCalendarColor(AppConnectionString parcConn, string vehicleId)
        {
            List<DateTime> datetimes = null;
            List<Maintenance> listMaintenance = null;

            // Any exception is swallowed and null is returned. Null is also returned when the
            // vehicle has no maintenance, so callers must handle null.
            try
            {
                // Only the expiry date column is read, since the calendar needs only the dates.
                List<string> listFieldOfMaintenanceForConsultation = new List<string>() { Maintenance.ExpiryDateFullStr };
                Dictionary<string, object> conditions = new Dictionary<string, object>();
                conditions.Add(Maintenance.ID_MaterialFullStr, vehicleId);

                listMaintenance = MaintenanceDao.GetByParams<Maintenance>(parcConn, listFieldOfMaintenanceForConsultation, null, conditions, null, null);

                if (listMaintenance != null && listMaintenance.Count > 0)
                {
                    // Several maintenances on the same date give that date once.
                    datetimes = listMaintenance.Select(gl => gl.ExpiryDate).Distinct().ToList();
                }
            }
            catch (Exception)
            {
            }

            return datetimes;
        }

        /// <summary>
        /// Gets the list of SoltaRix.Objects.Maintenance associated to a SoltaRix.Objects.Alert.
        /// </summary>
        /// <param name="parcConn">The connection string to the DB.</param>
        /// <param name="idAlerts">The list of id SoltaRix.Objects.Alert.</param>
        /// <param name="withPartialCol">True to read only the id, the expiry date and the operation status.</param>
        /// <returns></returns>
        public List<Maintenance> GetAllMaintenanceByAlertsIdListOfDb(AppConnectionString parcConn, List<string> idAlerts, bool withPartialCol = false)
        {
            List<Maintenance> result = null;

            List<CMaintenance_FHardwareControl> listCMaintenance_FHardwareControl = null;
            List<string> listMaintenaceId = new List<string>();

            if (idAlerts != null && idAlerts.Count > 0)
            {
                // One lookup runs per alert id to collect the linked maintenance ids.
                idAlerts.ForEach(idAlert =>
                    {
                        listCMaintenance_FHardwareControl = new List<CMaintenance_FHardwareControl>();
                        listCMaintenance_FHardwareControl = CMaintenance_FHardwareControlDao.GetAllByCriteria<CMaintenance_FHardwareControl>(parcConn, CMaintenance_FHardwareControl.ID_FHardwareControlFullStr, idAlert);
                        if (listCMaintenance_FHardwareControl != null && listCMaintenance_FHardwareControl.Count > 0)
                        {
                            listCMaintenance_FHardwareControl.ForEach(gl => listMaintenaceId.Add(gl.ID_RMaintenance));
                        }
                    });
                if (listMaintenaceId != null && listMaintenaceId.Count > 0)
                {
                    // Different alerts can point to the same maintenance, so the ids are made
                    // unique before building the list.
                    listMaintenaceId = listMaintenaceId.Distinct().ToList();
                    Dictionary<string, object> conditions = new Dictionary<string, object>();
                    StringBuilder sb = new StringBuilder();
                    sb.Append(" where R_Maintenance.PK_PM in ( ");
                    string itemSeparator = string.Empty;
                    foreach (string idMaint in listMaintenaceId)
                    {
                        sb.Append(itemSeparator);
                        sb.Append("'");
                        sb.Append(EscapeSqlLiteral(idMaint));
                        sb.Append("'");
                        if (String.IsNullOrEmpty(itemSeparator))
                        {
                            itemSeparator = ",";
                        }
                    }
                    sb.Append("_)_");
                    conditions.Add(" where ", sb.ToString());

                    //Definition of sort
                    List<string> sorts = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };

                    // With partial columns only the key, expiry date and operation status are
                    // filled in. The other fields of the returned objects are not loaded.
                    if (withPartialCol)
                    {
                        List<string> cols = new List<string>() { "R_Maintenance.PK_PM", Maintenance.ExpiryDateFullStr, Maintenance.ID_OperationStatusFullStr };
                        result = MaintenanceDao.GetByParams<Maintenance>(parcConn, cols, null, conditions, null, sorts);
                    }
                    else
                    {
                        result = MaintenanceDao.GetByParams<Maintenance>(parcConn, null, null, conditions, null, sorts);
                    }
                }
            }

            return result;
        }
        #endregion

    }
}
