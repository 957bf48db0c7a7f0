/*
 * Reads and writes fleet data through DAO classes and LINQ to SQL data contexts, and returns plain
 * lists, ids or flags to callers. The calendar helpers collect distinct non-null dates from the
 * sinister, maintenance and hardware-control tables. The fuel helpers turn a product text or code
 * into an EFuelProductCode value. The SelectedMaterial and KCC_* members get, save and delete
 * records by material and reference month. AffectInOutMaterialActivityForPeriods rewrites the
 * enterprise id on a material's rows across many tables for a date range. Dispose releases the DAO
 * fields that this class holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using Solid.Tools.Logs;
using SoltaRix.Objects;
using SL_DAL;
using SL_Tools.Conversion;
using SL_Tools.Enums;
using SL_Tools.Request;
using SL_Tools.Connection;
using SL_IContainers.IObjectsDAL;
using MisaFen.IObjects;
using SL_Business.Objects;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {
        #region Recupération de dates des données pour le calendrier


        /// <summary>
        /// Returns the distinct, non-null sinister dates that fall after the cutoff. If the current
        /// year is Y, the cutoff is December 31 of Y-11, so only dates from January 1 of Y-10
        /// onward are kept. The result is an empty list, never null, when no rows come back.
        /// </summary>
        private List<DateTime> GetAllDataDatesForCalendarOfSinistersOfDb(AppConnectionString parcConn)
        {
            List<DateTime> ret = new List<DateTime>();

            // DISTINCT is put in front of the column name, so the query returns one row per date
            // and each Sinister carries only that date.
            List<string> columns = new List<string>() { "DISTINCT " + Sinister.SinisterDateFullStr };
            Dictionary<string, object> wheres = new Dictionary<string, object>();
            wheres.Add(Sinister.SinisterDateFullStr + " <> ", DBNull.Value);
            DateTime minDate = new DateTime(DateTime.Now.Year, 12, 31);
            minDate = minDate.AddYears(-11);
            // The "and (" prefix is part of the key, so GetByParams joins this condition to the
            // previous one with it.
            wheres.Add("and (" + Sinister.SinisterDateFullStr + " > ", minDate);

            List<Sinister> listSinisters = SinisterDao.GetByParams<Sinister>(parcConn, columns, true, null, wheres, null, null, true);
            if (listSinisters != null && listSinisters.Count > 0)
            { ret = listSinisters.Select(sin => sin.SinisterDate).ToList(); }

            return ret;
        }

        /// <summary>
        /// Works the same way as the sinister query, but on maintenance expiry dates. It uses the
        /// same cutoff of December 31 eleven years before the current year, and returns an empty
        /// list when nothing matches.
        /// </summary>
        private List<DateTime> GetAllDataDatesForCalendarOfMaintenancesOfDb(AppConnectionString parcConn)
        {
            List<DateTime> ret = new List<DateTime>();

            List<string> columns = new List<string>() { "DISTINCT " + Maintenance.ExpiryDateFullStr };
            Dictionary<string, object> wheres = new Dictionary<string, object>();
            wheres.Add(Maintenance.ExpiryDateFullStr + " <> ", DBNull.Value);
            DateTime minDate = new DateTime(DateTime.Now.Year, 12, 31);
            minDate = minDate.AddYears(-11);
            wheres.Add("and (" + Maintenance.ExpiryDateFullStr + " > ", minDate);

            List<Maintenance> listMaintenances = MaintenanceDao.GetByParams<Maintenance>(parcConn, columns, true, null, wheres, null, null, true);
            if (listMaintenances != null && listMaintenances.Count > 0)
            { ret = listMaintenances.Select(ma => ma.ExpiryDate).ToList(); }

            return ret;
        }


        /// <summary>
        /// Unlike the two queries above, this one has no lower date bound, so every distinct
        /// non-null provided date of hardware controls is returned.
        /// </summary>
        private List<DateTime> GetAllDataDatesForCalendarOfAlertsOfDb(AppConnectionString parcConn)
        {
            List<DateTime> ret = new List<DateTime>();

            List<string> columns = new List<string>() { "DISTINCT " + HardwareControl.ProvidedDateFullStr };
            Dictionary<string, object> wheres = new Dictionary<string, object>();
            wheres.Add(HardwareControl.ProvidedDateFullStr + " <> ", DBNull.Value);

            List<HardwareControl> listHardwareCtrls = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, columns, true, null, wheres, null, null, true);
            if (listHardwareCtrls != null && listHardwareCtrls.Count > 0)
            { ret = listHardwareCtrls.Select(ctl => ctl.ProvidedDate).ToList(); }

            return ret;
        }

        #endregion

        /// <summary>
        /// Maps a free-text product name to a fuel product code. The name has its spaces removed
        /// and is upper-cased, then compared exactly to the keys, so the keys must be stored in
        /// that same form. For example, " sp 95 " becomes "SP95". An empty name, an empty list or
        /// no match gives None.
        /// </summary>
        public static int GetProductCodeOfFuelLineFromProductName(
            string productName, List<KeyValuePair<string, EFuelProductCode>> listKvpSearchEFuelProductCode)
        {
            int ret = (int)EFuelProductCode.None;
            string productNameTmp = String.Empty;
            if (!String.IsNullOrEmpty(productName))
            {
                if (listKvpSearchEFuelProductCode != null && listKvpSearchEFuelProductCode.Count > 0)
                {
                    productNameTmp = productName.Trim().Replace(" ", String.Empty).ToUpper();
                    // Exists and then Find both scan the list, and Find returns the first entry
                    // whose key matches. If the list holds duplicate keys, the earliest one
                    // decides the code.
                    if (listKvpSearchEFuelProductCode.Exists(
                        delegate(KeyValuePair<string, EFuelProductCode> kvp) { return kvp.Key.Equals(productNameTmp); }))
                    {
                        KeyValuePair<string, EFuelProductCode> kvpFound =
                            listKvpSearchEFuelProductCode.Find(delegate(KeyValuePair<string, EFuelProductCode> kvp)
                            { return kvp.Key.Equals(productNameTmp); });
                        ret = (int)(kvpFound.Value);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// A non-empty product text takes priority over the numeric code. The code is used only
        /// when no text is given. It is returned only if some entry in the list has that value,
        /// otherwise the result is None.
        /// </summary>
        public static int GetProductCodeOfFuelLineFromSearch(
            int productCodeSearch, string productSearch, List<KeyValuePair<string, EFuelProductCode>> listKvpSearchEFuelProductCode)
        {
            // If anything fails in the try block, ret keeps this None value, so the caller gets
            // None and the log gets the error.
            int ret = (int)EFuelProductCode.None;
            try
            {
                // When the text is non-empty, a null list gives None without throwing, because the
                // name lookup checks for that.
                if (!String.IsNullOrEmpty(productSearch))
                {
                    ret = GetProductCodeOfFuelLineFromProductName(productSearch, listKvpSearchEFuelProductCode);
                }
                else
                {
                    // With no text, a null list throws here. The exception is caught below and
                    // None is returned. The match is on the enum's integer value, so passing the
                    // integer of None returns None only if some entry maps to None.
                    if (listKvpSearchEFuelProductCode.Exists(
                        delegate(KeyValuePair<string, EFuelProductCode> kvp)
                        { return (int)(kvp.Value) == productCodeSearch; }))
                    {
                        ret = (int)(listKvpSearchEFuelProductCode.Find(
                            delegate(KeyValuePair<string, EFuelProductCode> kvp)
                            { return (int)(kvp.Value) == productCodeSearch; }).Value);
                    }
                }
            }
            catch (Exception ex)
            {
                // The log line holds the throwing method's declaring type, its name, the message
                // and the stack trace.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " +
                    ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }
        
        #region SelectedMaterial

        /// <summary>
        /// Any exception from the DAO is swallowed, so null means either "not found" or "failed".
        /// Callers can't tell these apart.
        /// </summary>
        public SelectedMaterial GetSelectedMaterialByIdOfDb(AppConnectionString parcConn, String idSelectedMaterial)
        {
            SelectedMaterial ret = null;
            try
            {
                ret = SelectedMaterialDao.GetById<SelectedMaterial>(parcConn, idSelectedMaterial);
            }
            catch 
            {}
            return ret;
        }

        public List<SelectedMaterial> GetAllSelectedMaterialOfDb(AppConnectionString parcConn)
        {
            List<SelectedMaterial> ret = null;
            // Results are sorted by Description. If GetAll throws or returns null, the exception
            // is swallowed and the method returns null, not an empty list.
            try
            { ret = SelectedMaterialDao.GetAll<SelectedMaterial>(parcConn).OrderBy(gl => gl.Description).ToList(); }
            catch{}
            return ret;
        }

        /// <summary>
        /// Filters on the MaterialModel column with the given byte and sorts by Description. A
        /// failure gives null, as in GetAllSelectedMaterialOfDb.
        /// </summary>
        public List<SelectedMaterial> GetAllSelectedMaterialByMaterialType(AppConnectionString parcConn, byte materialType)
        {
            List<SelectedMaterial> ret = null;
            try 
            {
                ret = SelectedMaterialDao.GetAllByCriteria<SelectedMaterial>(parcConn,
                    SelectedMaterial.MaterialModelFullStr, materialType)
                    .OrderBy(gl => gl.Description).ToList();
            }
            catch (Exception) { }
            return ret;
        }

        /// <summary>
        /// Converts the interface object to a concrete SelectedMaterial with ObjectConverter, then
        /// saves it. Save takes the object by ref, so PkId is read after the call. An empty string
        /// means the conversion gave null or Save returned false. Exceptions are not caught here.
        /// </summary>
        public String SaveSelectedMaterialInDb(
            AppConnectionString parcConn, ISelectedMaterial iSelectedMaterial)
        {
            String ret = String.Empty;
            SelectedMaterial selectedMaterial = ObjectConverter.GetOutObjectFromInObject<SelectedMaterial, ISelectedMaterial>(iSelectedMaterial);
            if (selectedMaterial != null)
            {
                if (SelectedMaterialDao.Save(ref selectedMaterial, parcConn))
                {
                    ret = selectedMaterial.PkId;
                }
            }
            return ret;
        }

        public bool DeleteSelectedMaterialInDb(AppConnectionString parcConn, String idSelectedMaterial)
        {
            bool ret = false;
            // A null or empty id returns false without a database call.
            if (!String.IsNullOrEmpty(idSelectedMaterial))
            {
                // Deletes every row whose P_SelectedMaterial.PK_PSM column equals the id. The
                // result is whatever DeleteAllByCriteria reports.
                ret = SelectedMaterialDao.DeleteAllByCriteria<SelectedMaterial>(parcConn,
                    "P_SelectedMaterial.PK_PSM", idSelectedMaterial);
            }
            return ret;
        }


        /// <summary>
        /// Sets the enterprise id on a material's rows for the given period. Nothing runs unless
        /// dbSolid is non-null, idMaterial is non-empty and beginDate's day is not after endDate's
        /// day. Only the date parts are compared, so a begin at 18:00 and an end at 08:00 on the
        /// same day pass. The switch on materialModel picks the model-specific tables. After it,
        /// when dbParc is given, six more tables are updated for every model. Errors are logged,
        /// not thrown.
        /// </summary>
        public void AffectInOutMaterialActivityForPeriods(DataClasses1SolidDB1DataContext dbSolid,
            DataClasses1SolidParcDB1DataContext dbParc, string idMaterial, byte materialModel,
            DateTime beginDate, DateTime endDate, string enterpriseId)
        {
            string query = string.Empty;
            string tableName = string.Empty;
            // Each ExecuteCommand result is stored here and then overwritten by the next one.
            int res = 0;
            try
            {
                if (dbSolid != null)
                {
                    if (!string.IsNullOrEmpty(idMaterial)
                        && beginDate.Date.Ticks <= endDate.Date.Ticks)
                    {
                        // An empty or null enterpriseId passes null as parameter {0}. LINQ to SQL
                        // sends a null parameter as NULL, so the enterprise column is cleared
                        // rather than left as it was.
                        object enterpriseParam = null;
                        if (!string.IsNullOrEmpty(enterpriseId))
                        { enterpriseParam = enterpriseId; }

                        // Only 0 and 1 have model-specific updates. 255, 2, 3 and any other value
                        // skip straight to the shared block after the switch.
                        switch (materialModel)
                        {
                            case 255:
                                break;
                            case 0:
                                // tableName is set before each command, so the catch block can log
                                // which table's update failed.
                                tableName = "R_CalActivityVehicle";
                                // The dates are put into the SQL text by SqlKeyWords.ConvertDate.
                                // The enterprise and material ids are passed as the {0} and {1}
                                // parameters of ExecuteCommand. Day-based rows are matched when
                                // Day falls between the two dates, both ends included.
                                query = "UPDATE [R_CalActivityVehicle] SET ID_F_Enterprise = {0}" +
                                    " WHERE (ID_F_Vehicle = {1} ) AND ( Day >= " +
                                    SqlKeyWords.ConvertDate(beginDate) + ") AND ( Day <= " +
                                    SqlKeyWords.ConvertDate(endDate) + ")";
                                // This is the only update on dbSolid. Every other update in the
                                // method goes to dbParc.
                                res = dbSolid.ExecuteCommand(query, enterpriseParam, idMaterial);
                                if (dbParc != null)
                                {
                                    tableName = "R_PeriodKilometerData";
                                    // Period rows are matched when they overlap the range (EndDate
                                    // >= begin and BeginDate <= end), not only when they lie
                                    // inside it. For example, a period from the 25th to the 5th of
                                    // the next month matches a range that starts on the 1st.
                                    query = "UPDATE [R_PeriodKilometerData] SET [ID_F_Enterprise] = {0}" +
                                        " WHERE ([ID_Material] = {1} ) AND (( [EndDate] >= " +
                                        SqlKeyWords.ConvertDate(beginDate) + ") AND ( [BeginDate] <= " +
                                        SqlKeyWords.ConvertDate(endDate) + "))";
                                    res = dbParc.ExecuteCommand(query, enterpriseParam, idMaterial);

                                    tableName = "R_GateLine";
                                    query = "UPDATE [R_GateLine] SET ID_F_Enterprise = {0}" +
                                        " WHERE (ID_Vehicle = {1} ) AND ( Day >= " +
                                        SqlKeyWords.ConvertDate(beginDate) + ") AND ( Day <= " +
                                        SqlKeyWords.ConvertDate(endDate) + ")";
                                    res = dbParc.ExecuteCommand(query, enterpriseParam, idMaterial);

                                    tableName = "R_FuelLine";
                                    // Fuel lines are matched on TakingTime instead of a day
                                    // column, with the same inclusive bounds.
                                    query = "UPDATE [R_FuelLine] SET ID_F_Enterprise = {0}" +
                                        " WHERE (ID_Vehicle = {1} ) AND ( TakingTime >= " +
                                        SqlKeyWords.ConvertDate(beginDate) + ") AND ( TakingTime <= " +
                                        SqlKeyWords.ConvertDate(endDate) + ")";
                                    res = dbParc.ExecuteCommand(query, enterpriseParam, idMaterial);
                                }
                                break;
                            case 1:
                                // For model 1, only the period kilometer rows are updated in the
                                // switch. They are matched with the same overlap test as for model
                                // 0.
                                if (dbParc != null)
                                {
                                    tableName = "R_PeriodKilometerData";
                                    query = "UPDATE [R_PeriodKilometerData] SET [ID_F_Enterprise] = {0}" +
                                        " WHERE ([ID_Material] = {1} ) AND (( [EndDate] >= " +
                                        SqlKeyWords.ConvertDate(beginDate) + ") AND ( [BeginDate] <= " +
                                        SqlKeyWords.ConvertDate(endDate) + "))";
                                    res = dbParc.ExecuteCommand(query, enterpriseParam, idMaterial);

                                }
                                break;
                            case 2:
                                break;
                            case 3:
                                break;
                            default: break;
                        }
                        // This block runs whatever materialModel is. The commands run one after
                        // another with no transaction shown. If one throws, the ones already done
                        // stay applied and the rest are skipped.
                        if (dbParc != null)
                        {
                            tableName = "R_OtherExpenses";
                            // Other expenses are keyed by ID_Hardware, not ID_Material. Their
                            // effective period is matched by overlap with the range.
                            query = "UPDATE [R_OtherExpenses] SET [ID_F_Enterprise] = {0}" +
                                " WHERE ([ID_Hardware] = {1} ) AND (( [EffectivePeriodEnd] >= " +
                                SqlKeyWords.ConvertDate(beginDate) + ") ANd ( [EffectivePeriodBegin] <= " +
                                SqlKeyWords.ConvertDate(endDate) + "))";
                            res = dbParc.ExecuteCommand(query, enterpriseParam, idMaterial);

                            tableName = "R_KilometerCostCalcul";
                            query = "UPDATE [R_KilometerCostCalcul] SET [ID_F_Enterprise] = {0}" +
                                " WHERE ([ID_Material] = {1} ) AND (( [CalculPeriodEnd] >= " +
                                SqlKeyWords.ConvertDate(beginDate) + ") AND ( [CalculPeriodBegin] <= " +
                                SqlKeyWords.ConvertDate(endDate) + "))";
                            res = dbParc.ExecuteCommand(query, enterpriseParam, idMaterial);

                            tableName = "R_Maintenance";
                            // Maintenance rows are matched by ExpiryDate between the two dates,
                            // both ends included, rather than by a period overlap.
                            query = "UPDATE [R_Maintenance] SET ID_F_Enterprise = {0}" +
                                " WHERE (ID_Material = {1} ) AND ( ExpiryDate >= " +
                                SqlKeyWords.ConvertDate(beginDate) + ") AND ( ExpiryDate <= " +
                                SqlKeyWords.ConvertDate(endDate) + ")";
                            res = dbParc.ExecuteCommand(query, enterpriseParam, idMaterial);

                            tableName = "R_CalDatasMaterial";
                            query = "UPDATE [R_CalDatasMaterial] SET ID_F_Enterprise = {0}" +
                                " WHERE (ID_F_Material = {1} ) AND ( Day >= " +
                                SqlKeyWords.ConvertDate(beginDate) + ") AND ( Day <= " +
                                SqlKeyWords.ConvertDate(endDate) + ")";
                            res = dbParc.ExecuteCommand(query, enterpriseParam, idMaterial);

                            tableName = "R_Immobilization";
                            query = "UPDATE [R_Immobilization] SET [ID_F_Enterprise] = {0}" +
                                " WHERE ([ID_Material] = {1} ) AND (( [EndImmobilization] >= " +
                                SqlKeyWords.ConvertDate(beginDate) + ") AND ( [BeginImmobilization] <= " +
                                SqlKeyWords.ConvertDate(endDate) + "))";
                            res = dbParc.ExecuteCommand(query, enterpriseParam, idMaterial);
                        }//IF all
                    }//IF all
                }//IF Soild
            }
            catch (Exception ex)
            {
                // The log entry adds the table name from the last assignment before the failure.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " +
                    ex.Message + " " + ex.StackTrace + " tableName = " + tableName, true);
            }
        }

        #endregion

        #region Dispose method

        /// <summary>
        /// Each of the four DAO fields checked here is disposed only if non-null and then set to
        /// null. A second call to Dispose does nothing for them.
        /// </summary>
        public void Dispose()
        {
            if (_adminStatusDao != null)
            {
                _adminStatusDao.Dispose();
                _adminStatusDao = null;
            }
            if (_maintenanceDao != null)
            {
                _maintenanceDao.Dispose();
                _maintenanceDao = null;
            }
            if (_operationStatusDao != null)
            {
                _operationStatusDao.Dispose();
                _operationStatusDao = null;
            }
            if (_repairOrderDao != null)
            {
                _repairOrderDao.Dispose();
                _repairOrderDao = null;
            }
        }

        #endregion

        #region TCO calcul

        #region KCC_DistributionKeys

        /// <summary>
        /// Looks up the distribution key of one material for one reference month. Only the first
        /// row returned is used. The result is null when materialId is empty or no row matches.
        /// </summary>
        public KCC_DistributionKeys GetKCC_DistributionKeyByMaterialIdAndDtRefMonth(
            AppConnectionString parcConn, String materialId, DateTime dtRefMonth)
        {
            KCC_DistributionKeys ret = null;
            List<KCC_DistributionKeys> listDisKeys = null;
            if (!String.IsNullOrEmpty(materialId))
            {
                Dictionary<String, object> wheres = new Dictionary<string, object>();
                wheres.Add(KCC_DistributionKeys.ID_MaterialFullStr, materialId);
                // As in the calendar queries, the "and (" prefix in the key joins the month
                // condition to the material condition.
                wheres.Add("and (" + KCC_DistributionKeys.DtRefMonthFullStr, dtRefMonth);
            
                listDisKeys = KCC_DistributionKeysDao.GetByParams<KCC_DistributionKeys>(
                    parcConn, null, null, wheres, null, null);
                if (listDisKeys != null && listDisKeys.Count > 0)
                {
                    ret = listDisKeys[0];
                }
            }
            return ret;
        }

        /// <summary>
        /// SaveList takes the list by ref. After a successful save, the PkIds are read from the
        /// list, so the returned ids are in list order. The result is null for a null or empty
        /// list, or when the save fails.
        /// </summary>
        public List<String> SaveListKCC_DistributionKey(AppConnectionString parcConn,
            List<KCC_DistributionKeys> listKCC_DistributionKeys)
        {
            List<String> ret = null;
            if (listKCC_DistributionKeys != null && listKCC_DistributionKeys.Count > 0)
            {
                if (KCC_DistributionKeysDao.SaveList<KCC_DistributionKeys>(parcConn, ref listKCC_DistributionKeys))
                {
                    ret = new List<string>();
                    listKCC_DistributionKeys.ForEach(key => ret.Add(key.PkId));
                }
            }
            return ret;
        }

        /// <summary>
        /// A null or empty list returns false without a database call. Otherwise the result is
        /// whatever DeleteList reports.
        /// </summary>
        public bool DeleteListKCC_DistributionKey(AppConnectionString parcConn,
            List<KCC_DistributionKeys> listKCC_DistributionKeys)
        {
            bool ret = false;
            if (listKCC_DistributionKeys != null && listKCC_DistributionKeys.Count > 0)
            {
                ret = KCC_DistributionKeysDao.DeleteList<KCC_DistributionKeys>(parcConn, ref listKCC_DistributionKeys);
            }
            return ret;
        }
        #endregion

        #region KCC_AdditionalKmCost

        /// <summary>
        /// Unlike the distribution key lookup, this returns every matching row. An empty materialId
        /// gives null, without a query.
        /// </summary>
        public List<KCC_AdditionalKmCost> GetListKCC_AdditionalKmCostByMaterialIdAndDtRefMonth(
            AppConnectionString parcConn, String materialId, DateTime dtRefMonth)
        {
            List<KCC_AdditionalKmCost> ret = null;
            if (!String.IsNullOrEmpty(materialId))
            {
                Dictionary<String, object> wheres = new Dictionary<string, object>();
                wheres.Add(KCC_AdditionalKmCost.ID_MaterialFullStr, materialId);
                wheres.Add("and (" + KCC_AdditionalKmCost.DtRefMonthFullStr, dtRefMonth);
                ret = KCC_AdditionalKmCostDao.GetByParams<KCC_AdditionalKmCost>(
                    parcConn, null, null, wheres, null, null);
            }
            return ret;
        }

        /// <summary>
        /// Works like SaveListKCC_DistributionKey. The ids are read back from the saved list in
        /// order, and the result is null on empty input or a failed save.
        /// </summary>
        public List<String> SaveListKCC_AdditionalKmCost(AppConnectionString parcConn,
            List<KCC_AdditionalKmCost> listKCC_AdditionalKmCost)
        {
            List<String> ret = null;
            if (listKCC_AdditionalKmCost != null && listKCC_AdditionalKmCost.Count > 0)
            {
                if (KCC_AdditionalKmCostDao.SaveList<KCC_AdditionalKmCost>(parcConn, ref listKCC_AdditionalKmCost))
                {
                    ret = new List<string>();
                    listKCC_AdditionalKmCost.ForEach(key => ret.Add(key.PkId));
                }
            }
            return ret;
        }

        /// <summary>
        /// A null or empty list gives false, and the database is not touched.
        /// </summary>
        public bool DeleteListKCC_AdditionalKmCost(AppConnectionString parcConn,
            List<KCC_AdditionalKmCost> listKCC_AdditionalKmCost)
        {
            bool ret = false;
            if (listKCC_AdditionalKmCost != null && listKCC_AdditionalKmCost.Count > 0)
            {
                ret = KCC_AdditionalKmCostDao.DeleteList<KCC_AdditionalKmCost>(parcConn, ref listKCC_AdditionalKmCost);
            }
            return ret;
        }
        #endregion

        #region KCC_AssosiatedMaterial

        /// <summary>
        /// Returns all associated-material rows that match the material and the reference month. An
        /// empty materialId gives null, without a query.
        /// </summary>
        public List<KCC_AssosiatedMaterial> GetListKCC_AssosiatedMaterialByMaterialIdAndDtRefMonth(
            AppConnectionString parcConn, String materialId, DateTime dtRefMonth)
        {
            List<KCC_AssosiatedMaterial> ret = null;
            if (!String.IsNullOrEmpty(materialId))
            {
                Dictionary<String, object> wheres = new Dictionary<string, object>();
                wheres.Add(KCC_AssosiatedMaterial.ID_MaterialFullStr, materialId);
                wheres.Add("and (" + KCC_AssosiatedMaterial.DtRefMonthFullStr, dtRefMonth);

                ret = KCC_AssosiatedMaterialDao.GetByParams<KCC_AssosiatedMaterial>(
                    parcConn, null, null, wheres, null, null);
            }
            return ret;
        }

        /// <summary>
        /// Returns the saved rows' PkIds in list order. The result is null when the list is null or
        /// empty, or when SaveList returns false.
        /// </summary>
        public List<String> SaveListKCC_AssosiatedMaterial(AppConnectionString parcConn,
            List<KCC_AssosiatedMaterial> listKCC_AssosiatedMaterial)
        {
            List<String> ret = null;
            if (listKCC_AssosiatedMaterial != null && listKCC_AssosiatedMaterial.Count > 0)
            {
                if (KCC_AssosiatedMaterialDao.SaveList<KCC_AssosiatedMaterial>(parcConn, ref listKCC_AssosiatedMaterial))
                {
                    ret = new List<string>();
                    listKCC_AssosiatedMaterial.ForEach(key => ret.Add(key.PkId));
                }
            }
            return ret;
        }

        /// <summary>
        /// A null or empty list gives false. Otherwise the result is what DeleteList returns for
        /// the list.
        /// </summary>
        public bool DeleteListKCC_AssosiatedMaterial(AppConnectionString parcConn,
            List<KCC_AssosiatedMaterial> listKCC_AssosiatedMaterial)
        {
            bool ret = false;
            if (listKCC_AssosiatedMaterial != null && listKCC_AssosiatedMaterial.Count > 0)
            {
                ret = KCC_AssosiatedMaterialDao.DeleteList<KCC_AssosiatedMaterial>(parcConn, ref listKCC_AssosiatedMaterial);
            }
            return ret;
        }
        #endregion

        #endregion
    }
}
