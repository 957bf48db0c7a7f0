/*
 * Builds SQL where-clause text for maintenance records and their hardware-control link rows, hands
 * it to the data-access objects, and also saves and deletes both kinds of row. The where text goes
 * into a dictionary under the key " where ", and each "_)_" closes one "(" or "_(_" opened earlier
 * in the same text. List filters put every id through EscapeSqlLiteral inside single quotes, and
 * dates become CONVERT(DATETIME,'yyyy-MM-dd HH:mm:ss',120) literals. Deleting a maintenance then
 * deletes its link rows, but only after the first delete succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using SL_ToolsSLV;
using SL_Tools.Connection;
using SL_Business.Objects;
using SoltaRix.Objects;
using SL_DAL;
using BriveVan.Processes;
using MisaFen.IObjects;
using SL_Tools.Conversion;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {
        #region Constantes SQL

        // Morceaux de clause where : "'<code>' = <colonne>" reliés par "or".
        private const string CST_Where_Inter_operator_OR = "or";
        private const string CST_Part_OpenQuote = "'";
        private const string CST_Part_CloseQuote = "'";
        private const string CST_Where_Operator_Equal = "=";

        #endregion

        // EscapeSqlLiteral : la copie construite est dans TreatmentProcesses.MaintenancePlanning.cs

        #region Maintenance

        public List<Maintenance> GetAllMaintenanceByAdministrativeStatusIdAndMaterialIdListInPeriodOfDb(AppConnectionString appConn, string idAdministrativeStatus, List<string> idVehicles, DateTime begin, DateTime end)
        {
            // Stays null, not an empty list, when idVehicles is null or empty, so callers must
            // test for null.
            List<Maintenance> lstMaint = null;
            if (idVehicles != null && idVehicles.Count > 0)
            {
                Dictionary<string, object> whereParams = new Dictionary<string, object>();
                StringBuilder whereValue = new StringBuilder();
                // Opens the outer "_(_" group and the "in (" list. The two are closed later by the
                // final "_)_" and the first "_)_and (".
                whereValue.Append(" where _(_" + Maintenance.ID_MaterialFullStr + " in ( ");
                string beg = string.Empty;
                foreach (string id in idVehicles)
                {
                    whereValue.Append(beg);
                    whereValue.Append("'");
                    whereValue.Append(EscapeSqlLiteral(id));
                    whereValue.Append("'");
                    // The separator is empty for the first id and a comma after it, so ids A and B
                    // give 'A','B' with no leading comma.
                    if (string.IsNullOrEmpty(beg))
                        beg = ",";
                }
                whereValue.Append("_)_and (");
                // Closes the material list and opens the date group. Every condition is joined
                // with "and", so a row must match all three.
                whereValue.Append(Maintenance.ID_AdministrativeStatusFullStr + " = '" + EscapeSqlLiteral(idAdministrativeStatus) + "'_)_and (");
                // Style 120 is the SQL Server canonical format and matches the "yyyy-MM-dd
                // HH:mm:ss" pattern. Milliseconds are dropped, so an end of 10:00:00.900 becomes
                // 10:00:00. SQL "between" includes both ends.
                whereValue.Append(Maintenance.ExpiryDateFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                // Closes the outer "_(_" opened together with the material list.
                whereValue.Append("_)_");
                whereParams.Add(" where ", whereValue.ToString());
                List<string> whereOrderedBy = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };
                // Results are sorted by expiry date, earliest first.
                lstMaint = MaintenanceDao.GetByParams<Maintenance>(appConn, null, null, whereParams, null, whereOrderedBy);
            }
            return lstMaint;
        }

        public List<Maintenance> GetAllMaintenanceByBillNumberWithoutCurrentMaintenanceIdOfDb(AppConnectionString appConn, string billNumber, string currentMaintenanceId)
        {
            List<Maintenance> lstMaint = null;
            // Only the connection is tested. billNumber and currentMaintenanceId go to
            // EscapeSqlLiteral as given, even when null.
            if (appConn != null)
            {
                Dictionary<string, object> whereParams = new Dictionary<string, object>();
                StringBuilder whereValue = new StringBuilder();
                whereValue.Append(" where _(_" + Maintenance.BillNumberFullStr + " = '" + EscapeSqlLiteral(billNumber) + "'_)_and (");
                // Excludes the maintenance being edited, so the caller sees only other records
                // that share its bill number.
                whereValue.Append(Maintenance.PrimaryKeyWithTableName + " <> '" + EscapeSqlLiteral(currentMaintenanceId) + "'_)_");
                whereParams.Add(" where ", whereValue.ToString());
                List<string> whereOrderedBy = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };
                lstMaint = MaintenanceDao.GetByParams<Maintenance>(appConn, null, null, whereParams, null, whereOrderedBy);
            }
            return lstMaint;
        }

        public List<Maintenance> GetAllMaintenanceByAdministrativeStatusIdListOfDb(AppConnectionString appConn, List<string> idAdministrativeStatus)
        {
            List<Maintenance> lstMaint = null;
            // Gives null, not an empty list, when no status ids are given.
            if (idAdministrativeStatus != null && idAdministrativeStatus.Count > 0)
            {
                Dictionary<string, object> whereParams = new Dictionary<string, object>();
                StringBuilder whereValue = new StringBuilder();
                // There is a single condition here, so no "_(_" outer group is opened. The lone
                // "_)_" after the loop closes the "in (" list.
                whereValue.Append(" where " + Maintenance.ID_AdministrativeStatusFullStr + " in ( ");
                string beg = string.Empty;
                foreach (string id in idAdministrativeStatus)
                {
                    whereValue.Append(beg);
                    whereValue.Append("'");
                    whereValue.Append(EscapeSqlLiteral(id));
                    whereValue.Append("'");
                    if (string.IsNullOrEmpty(beg))
                        beg = ",";
                }
                whereValue.Append("_)_");
                whereParams.Add(" where ", whereValue.ToString());
                
                List<string> whereOrderedBy = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };
                lstMaint = MaintenanceDao.GetByParams<Maintenance>(appConn, null, null, whereParams, null, whereOrderedBy);
            }
            return lstMaint;
        }

        public List<Maintenance> GetAllMaintenanceByAdministrativeStatusIdListInPeriodOfDb(AppConnectionString appConn, List<string> idAdministrativeStatus, DateTime begin, DateTime end)
        {
            List<Maintenance> lstMaint = null;
            if (idAdministrativeStatus != null && idAdministrativeStatus.Count > 0)
            {
                Dictionary<string, object> whereParams = new Dictionary<string, object>();
                StringBuilder whereValue = new StringBuilder();
                // Has the same structure as the vehicle query without the status test: the outer
                // "_(_" group holds the status list and the date range.
                whereValue.Append(" where _(_" + Maintenance.ID_AdministrativeStatusFullStr + " in ( ");
                string beg = string.Empty;
                foreach (string id in idAdministrativeStatus)
                {
                    whereValue.Append(beg);
                    whereValue.Append("'");
                    whereValue.Append(EscapeSqlLiteral(id));
                    whereValue.Append("'");
                    if (string.IsNullOrEmpty(beg))
                        beg = ",";
                }
                whereValue.Append("_)_and (");
                whereValue.Append(Maintenance.ExpiryDateFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                whereValue.Append("_)_");
                whereParams.Add(" where ", whereValue.ToString());
                List<string> whereOrderedBy = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };
                lstMaint = MaintenanceDao.GetByParams<Maintenance>(appConn, null, null, whereParams, null, whereOrderedBy);
            }
            return lstMaint;
        }

        public List<Maintenance> GetAllMaintenanceInPeriodListOfDb(AppConnectionString appConn, DateTime begin, DateTime end)
        {
            List<Maintenance> lstMaint = null;
            // This uses the DAO's structured form rather than raw where text. The dictionary key
            // is the column, and the value is an operator string followed by both bounds, which
            // the DAO turns into the range test.
            List<object> inValues = new List<object>
            {
                " between ",
                begin,
                end
            };

            // There is no guard here, so a call always queries, with no null path.
            Dictionary<string, object> whereParams = new Dictionary<string, object> {{Maintenance.ExpiryDateFullStr, inValues}};

            List<string> whereOrderedBy = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };
            lstMaint = MaintenanceDao.GetByParams<Maintenance>(appConn, null, null, whereParams, null, whereOrderedBy);
            return lstMaint;
        }

        public Maintenance GetMaintenanceById(AppConnectionString appConn, string idMaintenance)
        {
            // Passes the id straight through. A missing id gives whatever GetById returns.
            return MaintenanceDao.GetById<Maintenance>(appConn,idMaintenance);
        }

        #region Search

        public List<Maintenance> GetAllMaintenanceInPeriodByThirdSirenOrNameAndIdentParcAndVRNAndAdministrativeStatusAndInvoiceIdListOfDb(AppConnectionString dbConn, AppConnectionString parcConn, DateTime begin, DateTime end, string thirdNameOrSiren, string identifiantParc, string VRN, List<byte> administrativeStatusList, string invoiceId)
        {
            // Maps a local column to the join condition text. The query below joins a table only
            // when a filter needs one of its columns.
            Dictionary<string, string> foreignKeys = new Dictionary<string, string>();
            Dictionary<string, object> whereParams = new Dictionary<string, object>();

            List<string> whereOrderedBy = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };
            var whereValue = new StringBuilder();
            // The period test is always present, so every optional filter below can begin with
            // "and (". The end bound sits in "(" ... "_)_" on its own.
            whereValue.Append(" where " + Maintenance.ExpiryDateFullStr
                        + " between "
                        + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                        + " and (" + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
            


            bool isInt = false;
            int siren;
            if (!string.IsNullOrEmpty(thirdNameOrSiren))
            {
                // The third-party table is joined only when a name or number is given, because the
                // SIREN and name columns below belong to it.
                foreignKeys.Add(Maintenance.ID_ThirdFullStr, " = F_Third.PK_FT");
                
                // Example: "552100554" parses, so the filter becomes SIREN = 552100554 or (name
                // like '552100554%'). "Dupont" or a value above int.MaxValue fails to parse and
                // gives only the name prefix test.
                isInt = int.TryParse(thirdNameOrSiren, out siren);
                whereValue.Append("and (");
                if (isInt)
                    whereValue.Append(Third.SIRENFullStr + " = " + siren + " or (");
                // The trailing % makes this a starts-with match on the third-party name.
                whereValue.Append(Third.ThirdNameFullStr + " like '" + EscapeSqlLiteral(thirdNameOrSiren) + "%'");
                if (isInt)
                    whereValue.Append("_)_");
                whereValue.Append("_)_");
            }

            if (!string.IsNullOrEmpty(identifiantParc))
            {
                whereValue.Append("and (" + Maintenance.IdentifiantParcFullStr);
                // No wildcard is added here, so "like" works as an exact match unless the caller
                // includes % or _.
                whereValue.Append(" like '" + EscapeSqlLiteral(identifiantParc) + "'_)_");
            }

            if (!string.IsNullOrEmpty(VRN))
            {
                // Runs all four lookups before checking any of them. The vehicle lookup uses
                // dbConn, and the other three use parcConn.
                var vehicle = VehicleTrDao.GetByVRN(dbConn, VRN);
                var chassis = ApplicationParcDao.GetChassisByVRN(parcConn, VRN);
                var tow = ApplicationParcDao.GetTowByVRN(parcConn, VRN);
                var otherEquipment = ApplicationParcDao.GetOtherEquipmentByName(parcConn, VRN);

                // The first match in the order vehicle, chassis, tow, other equipment sets the
                // material filter. Later matches are ignored even when they exist.
                if (vehicle != null)
                {
                    whereValue.Append("and (" + Maintenance.ID_MaterialFullStr);
                    whereValue.Append(" like '" + vehicle.PkId + "'_)_");
                }
                else if (chassis != null)
                {
                    whereValue.Append("and (" + Maintenance.ID_MaterialFullStr);
                    whereValue.Append(" like '" + chassis.PkId + "'_)_");
                }
                else if (tow != null)
                {
                    whereValue.Append("and (" + Maintenance.ID_MaterialFullStr);
                    whereValue.Append(" like '" + tow.PkId + "'_)_");
                }
                else if (otherEquipment != null)
                {
                    whereValue.Append("and (" + Maintenance.ID_MaterialFullStr);
                    whereValue.Append(" like '" + otherEquipment.PkId + "'_)_");
                }
                else
                    return null;
            }

            if (administrativeStatusList != null && administrativeStatusList.Count > 0)
            {
                // The status table is joined only when statuses are given, because the condition
                // compares against its identifier property.
                foreignKeys.Add(Maintenance.ID_AdministrativeStatusFullStr, " = P_AdministrativeStatus.PK_AS");

                whereValue.Append("and (");
                bool firstCondition = true;
                administrativeStatusList.ForEach(status =>
                {
                    // The conditions are joined with "or", and each byte is shifted by one before
                    // quoting. The list {0, 2} gives '1' = X or '3' = X, where X is the status
                    // identifier. The sum is an int, so 255 gives '256' rather than wrapping.
                    whereValue.Append((firstCondition ? "" : CST_Where_Inter_operator_OR+" ")
                       + CST_Part_OpenQuote + (status + 1) + CST_Part_CloseQuote + " " + CST_Where_Operator_Equal + " " + Maintenance.AdministrativeStatus_IdentifierPpt);

                    firstCondition = false;
                });
                whereValue.Append("_)_");
            }

            if (!string.IsNullOrEmpty(invoiceId))
            {
                // Two spaces before "like" do no harm. With no wildcard from the caller, this is
                // an exact match on the invoice id.
                whereValue.Append("and (" + Maintenance.ID_InvoiceFullStr);
                whereValue.Append("  like '" + EscapeSqlLiteral(invoiceId) + "'_)_");
            }
            else
            {
                // With no invoice id, this keeps maintenances that have no invoice, or whose
                // invoice has status NotValidated. Validated invoices are excluded.
                whereValue.Append("and (" + Maintenance.ID_InvoiceFullStr + " IS NULL ");
                whereValue.Append("or (" + Maintenance.ID_InvoiceFullStr + "  in (select F_Invoice.PK_FI from F_Invoice  where " + SoltaRix.Objects.Invoice.StatusFullStr + " = " + (byte) SL_Tools.Enums.EInvoiceStatus.NotValidated + "_)__)__)_");
            }

            whereParams.Add(" where ", whereValue.ToString());
            // The joined query runs on parcConn. Only the VRN lookup above uses dbConn.
            return MaintenanceDao.GetWithJoin<Maintenance>(parcConn, null, foreignKeys, whereParams, null, whereOrderedBy);
        }

        public List<Maintenance> GetAllMaintenanceInPeriodByThirdIdAndInvoiceStatus(AppConnectionString parcConn, DateTime begin, DateTime end, string idThird, byte invoiceStatus)
        {
            Dictionary<string, string> foreignKeys = new Dictionary<string, string>();
            Dictionary<string, object> whereParams = new Dictionary<string, object>();

            List<string> whereOrderedBy = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };
            var whereValue = new StringBuilder();
            // This is the same period test as the search above. The invoice filter is always
            // appended after it.
            whereValue.Append(" where " + Maintenance.ExpiryDateFullStr + " between "
                        + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120")
                        + " and (" + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");

            // Table join
            foreignKeys.Add(Maintenance.ID_InvoiceFullStr, " = F_Invoice.PK_FI");
            
            // Where condition
            whereValue.Append("and (" + Invoice.StatusFullStr + " = " + invoiceStatus + "_)_");

            whereParams.Add(" where ", whereValue.ToString());
            return MaintenanceDao.GetWithJoin<Maintenance>(parcConn, null, foreignKeys, whereParams, null, whereOrderedBy);
        }
        #endregion Search

        public List<Maintenance> GetAllMaintenanceByInvoiceIdList(AppConnectionString parcConn, List<string> idInvoicesList)
        {
            List<Maintenance> lstMaint = null;
            // Gives null for a null or empty invoice list, and otherwise one "in" query over all
            // the ids.
            if (idInvoicesList != null && idInvoicesList.Count > 0)
            {
                Dictionary<string, object> whereParams = new Dictionary<string, object>();
                StringBuilder whereValue = new StringBuilder();
                whereValue.Append(" where " + Maintenance.ID_InvoiceFullStr + " in ( ");
                string beg = string.Empty;
                foreach (string id in idInvoicesList)
                {
                    whereValue.Append(beg);
                    whereValue.Append("'");
                    whereValue.Append(EscapeSqlLiteral(id));
                    whereValue.Append("'");
                    if (string.IsNullOrEmpty(beg))
                        beg = ",";
                }
                whereValue.Append("_)_");
                whereParams.Add(" where ", whereValue.ToString());
                List<string> whereOrderedBy = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };
                lstMaint = MaintenanceDao.GetByParams<Maintenance>(parcConn, null, null, whereParams, null, whereOrderedBy);
            }
            return lstMaint;
        }

        public List<string> GetAllReferenceForMaintenance(AppConnectionString parcConn)
        {
            // Loads every maintenance and sorts it in memory by audit timestamp, so the references
            // come out in that order.
            var maintenanceList = MaintenanceDao.GetAll<Maintenance>(parcConn).OrderBy(ord => ord.AuditTimeStamp);

            // Drops null or empty references but keeps duplicates, so the list can repeat a value.
            return maintenanceList.Select(maint => maint.Reference).Where(id => !string.IsNullOrEmpty(id)).ToList();
        }

        public string SaveMaintenanceInDb(AppConnectionString parcConn, IMaintenance maint)
        {
            var newId = string.Empty;

            // Copies the interface object into a Maintenance. If the conversion gives null, the
            // method returns an empty string and saves nothing.
            var maintObj = ObjectConverter.GetOutObjectFromInObject<Maintenance, IMaintenance>(maint);

            if (maintObj != null)
            {
                // Field checks run before saving, and Save takes the object by ref, so the id is
                // read from the object after the call.
                Maintenance.ControlFields(new List<Maintenance> { maintObj });

                if (MaintenanceDao.Save(ref maintObj, parcConn))
                {
                    newId = maintObj.PkId;
                }
            }
            // An empty string means the conversion or the save failed. Otherwise it holds the
            // stored primary key.
            return newId;
        }

        public List<string> SaveMaintenanceListInDb(AppConnectionString parcConn, List<IMaintenance> maint)
        {
            var newIdLst = new List<string>();

            // Converts the whole interface list. A null result leaves the empty id list as the
            // return value.
            var maintLst = ObjectConverter.GetListObjectsOutListFromInList<Maintenance, IMaintenance>(maint);

            if (maintLst != null)
            {
                Maintenance.ControlFields(maintLst);

                // SaveList works on the list by ref, and the ids are read from that list only when
                // it reports success. On failure the method returns an empty list, not null.
                if (MaintenanceDao.SaveList(parcConn, ref maintLst))
                {
                    newIdLst =
                        maintLst.Select(obj => obj.PkId).ToList();
                }
            }
            return newIdLst;
        }

        /// <summary>
        /// Same as the overload above, without the conversion step. The caller's list is passed by
        /// ref into SaveList.
        /// </summary>
        public List<string> SaveMaintenanceListInDb(AppConnectionString parcConn, List<Maintenance> maintSavedLst)
        {
            var newIdLst = new List<string>();

            if (maintSavedLst != null)
            {                   
                Maintenance.ControlFields(maintSavedLst);

                if (MaintenanceDao.SaveList(parcConn, ref maintSavedLst))
                {
                    newIdLst =
                        maintSavedLst.Select(obj => obj.PkId).ToList();
                }
            }
            return newIdLst;
        }

        public bool DeleteMaintenanceInDb(AppConnectionString parcConn, string idMaintenance)
        {
            var res = false;

            if (!string.IsNullOrEmpty(idMaintenance))
            {
                // Deletes by primary key through the criteria delete. The link rows are removed
                // only when this returns true.
                res = MaintenanceDao.DeleteAllByCriteria<Maintenance>(parcConn, "R_Maintenance.PK_PM", idMaintenance);

                if (res)
                {
                    // The result of this link-row delete is ignored. The method returns true even
                    // if it fails.
                    CMaintenance_FHardwareControlDao.DeleteAllByCriteria<CMaintenance_FHardwareControl>(parcConn,CMaintenance_FHardwareControl.ID_RMaintenanceFullStr,idMaintenance);
                }
            }
            return res;
        }

        public bool DeleteMaintenanceListInDb(AppConnectionString parcConn, List<IMaintenance> idMaintenance)
        {
            bool res = false;
            
            // A null or empty conversion skips every delete and returns false.
            List<Maintenance> maintLst = ObjectConverter.GetListObjectsOutListFromInList<Maintenance, IMaintenance>(idMaintenance);

            if (maintLst != null && maintLst.Count > 0)
            {
                // The link rows are deleted for every converted maintenance only when DeleteList
                // succeeded. The result reports only the maintenance deletion.
                res = MaintenanceDao.DeleteList(parcConn, ref maintLst);

                if (res && maintLst != null && maintLst.Count>0)
                {
                    maintLst.ForEach(maint=>CMaintenance_FHardwareControlDao.DeleteAllByCriteria<CMaintenance_FHardwareControl>(parcConn,CMaintenance_FHardwareControl.ID_RMaintenanceFullStr,((FkBusinessObject)maint).PkId));
                }
            }
            return res;
        }
        #endregion Maintenance

        #region CMaint_FHardware
        public List<CMaintenance_FHardwareControl> GetAllCMaintenanceFHardwareControlOfFHardwareControl(AppConnectionString parcConn, string fHardwareControlId)
        {
            List<CMaintenance_FHardwareControl> lstCMaintenance_FHardwareControl = null;
            
            // A null or empty id gives null, with no query.
            if (!string.IsNullOrEmpty(fHardwareControlId))
            {
                lstCMaintenance_FHardwareControl = CMaintenance_FHardwareControlDao.GetAllByCriteria<CMaintenance_FHardwareControl>(parcConn,CMaintenance_FHardwareControl.ID_FHardwareControlFullStr,fHardwareControlId);
            }
            return lstCMaintenance_FHardwareControl;
        }

        public List<CMaintenance_FHardwareControl> GetAllCMaintenanceFHardwareControlOfMaintenance(AppConnectionString parcConn, string maintenanceId)
        {
            List<CMaintenance_FHardwareControl> lstCMaintenance_FHardwareControl = null;
            
            // This mirrors the method above but filters on the maintenance column rather than the
            // hardware-control column.
            if (!string.IsNullOrEmpty(maintenanceId))
            {
                lstCMaintenance_FHardwareControl = CMaintenance_FHardwareControlDao.GetAllByCriteria<CMaintenance_FHardwareControl>(parcConn,CMaintenance_FHardwareControl.ID_RMaintenanceFullStr,maintenanceId);
            }
            return lstCMaintenance_FHardwareControl;
        }

        public List<CMaintenance_FHardwareControl> GetAllCMaintenanceFHardwareControlByHardwareControlListId(AppConnectionString parcConn, List<string> listHardwareControlId)
        {
            List<CMaintenance_FHardwareControl> lstCMaintenance_FHardwareControl = null;
            if (listHardwareControlId != null && listHardwareControlId.Count > 0)
            {
                Dictionary<string, object> whereParams = new Dictionary<string, object>();
                StringBuilder whereValue = new StringBuilder();
                // Builds one "in" list over all the hardware-control ids. No sort order is passed,
                // so the row order is left to the database.
                whereValue.Append(" where " + CMaintenance_FHardwareControl.ID_FHardwareControlFullStr + " in ( ");
                string beg = string.Empty;
                foreach (string id in listHardwareControlId)
                {
                    whereValue.Append(beg);
                    whereValue.Append("'");
                    whereValue.Append(EscapeSqlLiteral(id));
                    whereValue.Append("'");
                    if (string.IsNullOrEmpty(beg))
                        beg = ",";
                }
                whereValue.Append("_)_");
                whereParams.Add(" where ", whereValue.ToString());
                
                lstCMaintenance_FHardwareControl = CMaintenance_FHardwareControlDao.GetByParams<CMaintenance_FHardwareControl>(parcConn, null, null, whereParams, null, null);
            }
            return lstCMaintenance_FHardwareControl;
        }

        public List<string> SaveC_Maintenance_FHardwareControlListInDb(AppConnectionString parcConn, List<CMaintenance_FHardwareControl> listCMaintenance_FHardwareControl)
        {
            // Starts as null, so an empty input or a failed save returns null.
            // SaveMaintenanceListInDb returns an empty list in those cases.
            List<string> newIdLst = null;
            
            if (listCMaintenance_FHardwareControl != null && listCMaintenance_FHardwareControl.Count > 0)
            {
                if (CMaintenance_FHardwareControlDao.SaveList(parcConn,ref listCMaintenance_FHardwareControl))
                {
                    newIdLst =
                        listCMaintenance_FHardwareControl.Select(obj => ((FkBusinessObject)obj).PkId).ToList();
                }
            }
            return newIdLst;
        }

        public bool DeleteC_Maintenance_FHardwareControlListInDb(AppConnectionString parcConn, List<CMaintenance_FHardwareControl> listCMaintenance_FHardwareControl)
        {
            bool res = false;
            // A null or empty list returns false without calling the DAO, so false can mean either
            // nothing to delete or a failed delete.
            if (listCMaintenance_FHardwareControl != null && listCMaintenance_FHardwareControl.Count > 0)
                res = CMaintenance_FHardwareControlDao.DeleteList(parcConn, ref listCMaintenance_FHardwareControl);
            return res;
        }
        #endregion CMaint_FHardware
    }
}
