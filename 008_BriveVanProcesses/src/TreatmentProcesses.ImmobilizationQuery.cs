/*
 * Data-access helpers on TreatmentProcesses that delete kilometer cost calculation rows and read
 * or save immobilization records, each call handing a connection string and a filter to a DAO.
 * Most filters are dictionaries: the key carries a column name, often with a leading "and ("
 * connector or a trailing comparison operator, and the value carries the bound value or a
 * between-list. GetByParams and DeleteAllWithParams take these dictionaries. Id-list queries
 * instead build a quoted in-list string by hand and pass it under a " where " key. Period queries
 * come in two kinds: a between-list on both the begin and end columns, which requires the whole
 * period inside the range, and a <= / >= pair, which matches any overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

using SoltaRix.Objects;
using MisaFen.IObjects;

using SL_Tools.Conversion;
using SL_Tools.Connection;
using SL_DAL;
using SL_ToolsSLV.Constants;
using SL_Tools;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {
        /// <summary>
        /// Deletes the KilometerCostCalcul rows for one material and reference month. When
        /// deleteAllKCCTables is true, it then deletes the matching rows in each of the thirteen
        /// KCC_ detail tables, in a fixed order with the main table first. Nothing runs and false
        /// is returned when materialId is null or empty, or when dtRefMonth is not later than
        /// EmptyValues.DATETIME.
        /// </summary>
        public bool DeleteKilometerCostCalculByDtRefMonthAndMaterialIdInDb(AppConnectionString parcConn, DateTime dtRefMonth, string materialId, bool deleteAllKCCTables)
        {
            // res is reassigned by every delete, so the returned value is only the outcome of the
            // last call made: the main table when deleteAllKCCTables is false, KCC_Sinisters
            // otherwise. A failure in an earlier delete does not show in the result.
            bool res = false;
            if (string.IsNullOrEmpty(materialId) == false && dtRefMonth.Ticks > EmptyValues.DATETIME.Ticks)
            {
                Dictionary<string, object> parms = new Dictionary<string, object>();
                parms.Add(KilometerCostCalcul.ID_MaterialFullStr, materialId);
                // The month condition on the main table uses its CalculPeriodBegin column, while
                // each detail table below uses its own DtRefMonth column. As the second condition,
                // the key carries the "and (" text ahead of the column name.
                parms.Add("and (" + KilometerCostCalcul.CalculPeriodBeginFullStr, dtRefMonth);
                res = KilometerCostDao.DeleteAllWithParams<KilometerCostCalcul>(parcConn, parms);

                if (deleteAllKCCTables)
                {
                    // A fresh dictionary is built for each table because each entity exposes its
                    // own full column names for ID_Material and DtRefMonth.
                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_AdditionalKmCost.ID_MaterialFullStr, materialId);
                    parms.Add("and (" + KCC_AdditionalKmCost.DtRefMonthFullStr, dtRefMonth);
                    res = KCC_AdditionalKmCostDao.DeleteAllWithParams<KCC_AdditionalKmCost>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_AssosiatedMaterial.ID_MaterialFullStr, materialId);
                    parms.Add("and (" + KCC_AssosiatedMaterial.DtRefMonthFullStr, dtRefMonth);
                    res = KCC_AssosiatedMaterialDao.DeleteAllWithParams<KCC_AssosiatedMaterial>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_CostStructure.ID_MaterialFullStr, materialId);
                    parms.Add("and (" + KCC_CostStructure.DtRefMonthFullStr, dtRefMonth);
                    res = KCC_CostStructureDao.DeleteAllWithParams<KCC_CostStructure>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_DistributionKeys.ID_MaterialFullStr, materialId);
                    parms.Add("and (" + KCC_DistributionKeys.DtRefMonthFullStr, dtRefMonth);
                    res = KCC_DistributionKeysDao.DeleteAllWithParams<KCC_DistributionKeys>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_DriverCost.ID_MaterialFullStr, materialId);
                    parms.Add("and (" + KCC_DriverCost.DtRefMonthFullStr, dtRefMonth);
                    res = KCC_DriverCostDao.DeleteAllWithParams<KCC_DriverCost>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_Financing.ID_MaterialFullStr, materialId);
                    parms.Add("and (" + KCC_Financing.DtRefMonthFullStr, dtRefMonth);
                    res = KCC_FinancingDao.DeleteAllWithParams<KCC_Financing>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_Fuel.ID_MaterialFullStr, materialId);
                    parms.Add("and (" + KCC_Fuel.DtRefMonthFullStr, dtRefMonth);
                    res = KCC_FuelDao.DeleteAllWithParams<KCC_Fuel>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_Gates.ID_MaterialFullStr, materialId);
                    parms.Add("and (" + KCC_Gates.DtRefMonthFullStr, dtRefMonth);
                    res = KCC_GatesDao.DeleteAllWithParams<KCC_Gates>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_Insurance.ID_MaterialFullStr, materialId);
                    parms.Add("and (" + KCC_Insurance.DtRefMonthFullStr, dtRefMonth);
                    res = KCC_InsuranceDao.DeleteAllWithParams<KCC_Insurance>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_Maintenance.ID_MaterialFullStr, materialId);
                    parms.Add("and (" + KCC_Maintenance.DtRefMonthFullStr, dtRefMonth);
                    res = KCC_MaintenanceDao.DeleteAllWithParams<KCC_Maintenance>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_MaintenanceContract.ID_MaterialFullStr, materialId);
                    parms.Add("and (" + KCC_MaintenanceContract.DtRefMonthFullStr, dtRefMonth);
                    res = KCC_MaintenanceContractDao.DeleteAllWithParams<KCC_MaintenanceContract>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_OtherExpenses.ID_MaterialFullStr, materialId);
                    parms.Add("and (" + KCC_OtherExpenses.DtRefMonthFullStr, dtRefMonth);
                    res = KCC_OtherExpensesDao.DeleteAllWithParams<KCC_OtherExpenses>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_Sinisters.ID_MaterialFullStr, materialId);
                    parms.Add("and (" + KCC_Sinisters.DtRefMonthFullStr, dtRefMonth);
                    res = KCC_SinistersDao.DeleteAllWithParams<KCC_Sinisters>(parcConn, parms);
                }
            }
            return res;
        }
        /// <summary>
        /// Follows the same sequence as the method above but with no month condition. Every row of
        /// the material is removed from the main table and, when deleteAllKCCTables is true, from
        /// all thirteen KCC_ tables. A null or empty materialId returns false without touching the
        /// database.
        /// </summary>
        public bool DeleteKilometerCostCalculMaterialIdInDb(AppConnectionString parcConn, string materialId, bool deleteAllKCCTables)
        {
            // As above, res ends up holding only the result of the last delete performed.
            bool res = false;
            if (string.IsNullOrEmpty(materialId) == false)
            {
                Dictionary<string, object> parms = new Dictionary<string, object>();
                parms.Add(KilometerCostCalcul.ID_MaterialFullStr, materialId);
                res = KilometerCostDao.DeleteAllWithParams<KilometerCostCalcul>(parcConn, parms);

                if (deleteAllKCCTables)
                {
                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_AdditionalKmCost.ID_MaterialFullStr, materialId);
                    res = KCC_AdditionalKmCostDao.DeleteAllWithParams<KCC_AdditionalKmCost>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_AssosiatedMaterial.ID_MaterialFullStr, materialId);
                    res = KCC_AssosiatedMaterialDao.DeleteAllWithParams<KCC_AssosiatedMaterial>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_CostStructure.ID_MaterialFullStr, materialId);
                    res = KCC_CostStructureDao.DeleteAllWithParams<KCC_CostStructure>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_DistributionKeys.ID_MaterialFullStr, materialId);
                    res = KCC_DistributionKeysDao.DeleteAllWithParams<KCC_DistributionKeys>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_DriverCost.ID_MaterialFullStr, materialId);
                    res = KCC_DriverCostDao.DeleteAllWithParams<KCC_DriverCost>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_Financing.ID_MaterialFullStr, materialId);
                    res = KCC_FinancingDao.DeleteAllWithParams<KCC_Financing>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_Fuel.ID_MaterialFullStr, materialId);
                    res = KCC_FuelDao.DeleteAllWithParams<KCC_Fuel>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_Gates.ID_MaterialFullStr, materialId);
                    res = KCC_GatesDao.DeleteAllWithParams<KCC_Gates>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_Insurance.ID_MaterialFullStr, materialId);
                    res = KCC_InsuranceDao.DeleteAllWithParams<KCC_Insurance>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_Maintenance.ID_MaterialFullStr, materialId);
                    res = KCC_MaintenanceDao.DeleteAllWithParams<KCC_Maintenance>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_MaintenanceContract.ID_MaterialFullStr, materialId);
                    res = KCC_MaintenanceContractDao.DeleteAllWithParams<KCC_MaintenanceContract>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_OtherExpenses.ID_MaterialFullStr, materialId);
                    res = KCC_OtherExpensesDao.DeleteAllWithParams<KCC_OtherExpenses>(parcConn, parms);

                    parms = new Dictionary<string, object>();
                    parms.Add(KCC_Sinisters.ID_MaterialFullStr, materialId);
                    res = KCC_SinistersDao.DeleteAllWithParams<KCC_Sinisters>(parcConn, parms);
                }
            }
            return res;
        }
        /// <summary>
        /// Clears the table through the kilometer cost DAO, using the KilometerCostCalcul type
        /// with no filter, so every row goes.
        /// </summary>
        public bool DeleteKilometerCostCalcul(AppConnectionString parcConn)
        {
            bool res = false;
            res = KilometerCostDao.DeleteAll<KilometerCostCalcul>(parcConn);
            return res;
        }

        /// <summary>
        /// Single-column equality lookups like this one pass the column's full name and the raw
        /// value to GetAllByCriteria, with no ordering requested.
        /// </summary>
        public List<RImmobilization> GetAllImmobilizationBySyncStatus(AppConnectionString parcConn, byte syncStatus)
        {
            return ImmobilizationDao.GetAllByCriteria<RImmobilization>(parcConn, RImmobilization.SyncStatusFullStr, syncStatus);
        }
        public List<RImmobilization> GetAllImmobilizationOfDb(AppConnectionString parcConn)
        {
            return ImmobilizationDao.GetAll<RImmobilization>(parcConn);
        }
        /// <summary>
        /// Filters by maintenance id with no sort; GetAllImmobilizationByMaintenanceIdOfDb applies
        /// the same filter ordered by begin date.
        /// </summary>
        public List<RImmobilization> GetAllImmobilizationOfMaintenanceDb(AppConnectionString parcConn, string idMaintenance)
        {
            return ImmobilizationDao.GetAllByCriteria<RImmobilization>(parcConn, RImmobilization.ID_MaintenanceFullStr, idMaintenance);
        }
        /// <summary>
        /// Returns immobilizations whose begin and end both fall inside the range, ordered by begin
        /// ascending. For a range from 1 March to 31 March, a period from 25 February to 3 March is
        /// left out because its begin lies outside, while a period from 5 to 9 March is returned.
        /// </summary>
        public List<RImmobilization> GetAllImmobilizationInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end)
        {
            Dictionary<string, object> parms = new Dictionary<string, object>();
            // The list holds the " between " operator followed by the two bounds, and the same
            // list instance is the value of both conditions.
            List<object> period = new List<object>() 
            { 
                " between ",
                begin,
                end
            };
            parms.Add(RImmobilization.BeginImmobilizationFullStr, period);
            parms.Add("and (" + RImmobilization.EndImmobilizationFullStr, period);

            List<string> orderBy = new List<string>() { RImmobilization.BeginImmobilizationFullStr + " asc" };
            return ImmobilizationDao.GetByParams<RImmobilization>(parcConn, null, null, parms, null, orderBy);
        }
        /// <summary>
        /// Overlap query for one material: a row matches when it begins on or before end and ends
        /// on or after begin. With begin 1 March and end 31 March, a period from 25 February to 3
        /// March matches (25 Feb &lt;= 31 Mar and 3 Mar &gt;= 1 Mar), as does a period covering the
        /// whole month. A period from 1 to 28 February does not match.
        /// </summary>
        public List<RImmobilization> GetAllImmobilizationByMaterialIdBeginningOrEndingInPeriodOfDb(AppConnectionString parcConn, string materialId, DateTime begin, DateTime end)
        {
            Dictionary<string, object> parms = new Dictionary<string, object>();

            parms.Add(RImmobilization.ID_MaterialFullStr, materialId);
            parms.Add("and (" + RImmobilization.BeginImmobilizationFullStr + " <= ", end);
            parms.Add("and (" + RImmobilization.EndImmobilizationFullStr + " >= ", begin);

            List<string> orderBy = new List<string>() { RImmobilization.BeginImmobilizationFullStr + " asc" };
            return ImmobilizationDao.GetByParams<RImmobilization>(parcConn, null, null, parms, null, orderBy);
        }
        /// <summary>
        /// Uses the same overlap rule without the material filter, so the first key has no "and ("
        /// prefix because it opens the condition list.
        /// </summary>
        public List<RImmobilization> GetAllImmobilizationBeginningOrEndingInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end)
        {
            Dictionary<string, object> parms = new Dictionary<string, object>();

            parms.Add(RImmobilization.BeginImmobilizationFullStr + " <= ", end);
            parms.Add("and (" + RImmobilization.EndImmobilizationFullStr + " >= ", begin);

            List<string> orderBy = new List<string>() { RImmobilization.BeginImmobilizationFullStr + " asc" };
            return ImmobilizationDao.GetByParams<RImmobilization>(parcConn, null, null, parms, null, orderBy);
        }
        /// <summary>
        /// Returns one immobilization of the material that touches the day of dtCurrent. It returns
        /// null when none does, when materialId is null or empty, or when the year of dtCurrent is
        /// 1970 or earlier.
        /// </summary>
        public RImmobilization GetImmobilizationOneDayByMaterialIdOfDb(AppConnectionString parcConn, string materialId, DateTime dtCurrent)
        {
            RImmobilization result = null;
            List<RImmobilization> list = null;

            if (string.IsNullOrEmpty(materialId) == false && dtCurrent.Year > 1970)
            {
                Dictionary<string, object> parms = new Dictionary<string, object>();

                parms.Add(RImmobilization.ID_MaterialFullStr, materialId);
                // A period is returned when it overlaps the day window, midnight to 23:59:59 of
                // dtCurrent. For example, 2 March gives 2 March 00:00:00 to 2 March 23:59:59.
                parms.Add("and (" + RImmobilization.BeginImmobilizationFullStr + " <= ", dtCurrent.Date.AddDays(1).AddSeconds(-1));
                // The lower bound is midnight of the day, so a period ending exactly at 00:00 of
                // that date still counts.
                parms.Add("and (" + RImmobilization.EndImmobilizationFullStr + " >= ", dtCurrent.Date);

                // No order is passed, so when several periods overlap the day, which row sits at
                // index 0 depends on the order the DAO returns.
                list = ImmobilizationDao.GetByParams<RImmobilization>(parcConn, null, null, parms, null, null);
                if (list != null && list.Count > 0)
                {
                    result = list[0];
                }
            }
            return result;
        }
        /// <summary>
        /// The byte model value is matched directly against the MaterialModel column, with no
        /// ordering.
        /// </summary>
        public List<RImmobilization> GetAllImmobilizationByMaterialModelOfDb(AppConnectionString parcConn, byte materialModel)
        {
            return ImmobilizationDao.GetAllByCriteria<RImmobilization>(parcConn, RImmobilization.MaterialModelFullStr, materialModel);
        }
        public List<RImmobilization> GetAllImmobilizationByMaterialIdOfDb(AppConnectionString parcConn, string idMaterial)
        {
            return ImmobilizationDao.GetAllByCriteria<RImmobilization>(parcConn, RImmobilization.ID_MaterialFullStr, idMaterial);
        }
        /// <summary>
        /// Containment query for one material, like GetAllImmobilizationInPeriodOfDb: both the
        /// begin and end columns must lie between begin and end.
        /// </summary>
        public List<RImmobilization> GetAllImmobilizationByMaterialIdInPeriodOfDb(AppConnectionString parcConn, string idMaterial, DateTime begin, DateTime end)
        {
            Dictionary<string, object> parms = new Dictionary<string, object>();
            List<object> period = new List<object>() 
            { 
                " between ",
                begin,
                end
            };
            parms.Add(RImmobilization.ID_MaterialFullStr, idMaterial);
            parms.Add("and (" + RImmobilization.BeginImmobilizationFullStr, period);
            parms.Add("and (" + RImmobilization.EndImmobilizationFullStr, period);

            List<string> orderBy = new List<string>() { RImmobilization.BeginImmobilizationFullStr + " asc" };
            return ImmobilizationDao.GetByParams<RImmobilization>(parcConn, null, null, parms, null, orderBy);
        }
        /// <summary>
        /// Unlike GetAllImmobilizationOfMaintenanceDb, this goes through GetByParams, so the result
        /// is sorted by begin date ascending.
        /// </summary>
        public List<RImmobilization> GetAllImmobilizationByMaintenanceIdOfDb(AppConnectionString parcConn, string idMaintenance)
        {
            Dictionary<string, object> parms = new Dictionary<string, object>();
            parms.Add(RImmobilization.ID_MaintenanceFullStr, idMaintenance);

            List<string> orderBy = new List<string>() { RImmobilization.BeginImmobilizationFullStr + " asc" };
            return ImmobilizationDao.GetByParams<RImmobilization>(parcConn, null, null, parms, null, orderBy);
        }
        /// <summary>
        /// Fetches immobilizations for several material ids with one in-list condition, sorted by
        /// begin date. A null or empty list returns null rather than an empty list, so callers must
        /// check for null.
        /// </summary>
        public List<RImmobilization> GetAllImmobilizationByMaterialIdListOfDb(AppConnectionString parcConn, List<string> idMaterials)
        {
            List<RImmobilization> result = null;
            if (idMaterials != null && idMaterials.Count > 0)
            {
                Dictionary<string, object> parms = new Dictionary<string, object>();

                StringBuilder str = new StringBuilder();
                // The whole condition, including " where ", the column and " in ( ", is written
                // into the value string and passed under the " where " key rather than as bound
                // values.
                str.Append(" where " + RImmobilization.ID_MaterialFullStr + " in ( ");
                string part = string.Empty;
                foreach (string id in idMaterials)
                {
                    // part is empty before the first id and "," afterwards, so a comma precedes
                    // every id except the first. For ids A and B the string becomes " where
                    // <column> in ( 'A','B'_)_".
                    str.Append(part);
                    str.Append("'");
                    // Each single quote inside an id is doubled so it stays inside its literal,
                    // turning a'b into 'a''b'. A null id appends nothing and becomes ''.
                    str.Append(id != null ? id.Replace("'", "''") : null);
                    str.Append("'");

                    if (string.IsNullOrEmpty(part))
                    {
                        part = ",";
                    }
                }
                // The list ends with the literal "_)_" text rather than a bare parenthesis, and
                // the DAO receives it as part of the value string.
                str.Append("_)_");

                parms.Add(" where ", str.ToString());

                List<string> orderBy = new List<string>() { RImmobilization.BeginImmobilizationFullStr + " asc" };
                result = ImmobilizationDao.GetByParams<RImmobilization>(parcConn, null, null, parms, null, orderBy);
            }
            return result;
        }
        /// <summary>
        /// Uses the same in-list construction as the material version, over the maintenance id
        /// column; null or empty input returns null.
        /// </summary>
        public List<RImmobilization> GetAllImmobilizationByMaintenanceIdListOfDb(AppConnectionString parcConn, List<string> idMaintenance)
        {
            List<RImmobilization> result = null;
            if (idMaintenance != null && idMaintenance.Count > 0)
            {
                Dictionary<string, object> parms = new Dictionary<string, object>();

                StringBuilder str = new StringBuilder();
                str.Append(" where " + RImmobilization.ID_MaintenanceFullStr + " in ( ");
                string part = string.Empty;
                foreach (string id in idMaintenance)
                {
                    str.Append(part);
                    str.Append("'");
                    str.Append(id != null ? id.Replace("'", "''") : null);
                    str.Append("'");

                    if (string.IsNullOrEmpty(part))
                    {
                        part = ",";
                    }
                }
                str.Append("_)_");

                parms.Add(" where ", str.ToString());

                List<string> orderBy = new List<string>() { RImmobilization.BeginImmobilizationFullStr + " asc" };
                result = ImmobilizationDao.GetByParams<RImmobilization>(parcConn, null, null, parms, null, orderBy);
            }
            return result;
        }
        /// <summary>
        /// Equality lookup on the maintenance group column with no ordering; the period and list
        /// variants below sort by begin date.
        /// </summary>
        public List<RImmobilization> GetAllImmobilizationOfMaintenanceGroupDb(AppConnectionString parcConn, string idMaintGroup)
        {
            return ImmobilizationDao.GetAllByCriteria<RImmobilization>(parcConn, RImmobilization.ID_MaintenanceGroupFullStr, idMaintGroup);
        }
        public List<RImmobilization> GetAllImmobilizationByID_PImmobilizationOfDb(AppConnectionString parcConn, byte iD_PImmobilization)
        {
            return ImmobilizationDao.GetAllByCriteria<RImmobilization>(parcConn, RImmobilization.ID_PImmobilizationFullStr, iD_PImmobilization);
        }
        /// <summary>
        /// Containment query by maintenance group: both the begin and end columns must fall between
        /// the bounds, ordered by begin ascending.
        /// </summary>
        public List<RImmobilization> GetAllImmobilizationByMaintenanceGroupIdInPeriodOfDb(AppConnectionString parcConn, string idMaintGroup, DateTime begin, DateTime end)
        {
            Dictionary<string, object> parms = new Dictionary<string, object>();
            List<object> period = new List<object>() 
            { 
                " between ",
                begin,
                end
            };
            parms.Add(RImmobilization.ID_MaintenanceGroupFullStr, idMaintGroup);
            parms.Add("and (" + RImmobilization.BeginImmobilizationFullStr, period);
            parms.Add("and (" + RImmobilization.EndImmobilizationFullStr, period);

            List<string> orderBy = new List<string>() { RImmobilization.BeginImmobilizationFullStr + " asc" };
            return ImmobilizationDao.GetByParams<RImmobilization>(parcConn, null, null, parms, null, orderBy);
        }
        /// <summary>
        /// Uses the same in-list pattern over the maintenance group column. Here the separator and
        /// the quoted id are joined before a single Append, which yields the same text.
        /// </summary>
        public List<RImmobilization> GetAllImmobilizationByMaintenanceGroupIdListOfDb(AppConnectionString parcConn, List<string> idMaintGrp)
        {
            List<RImmobilization> result = null;
            if (idMaintGrp != null && idMaintGrp.Count > 0)
            {
                Dictionary<string, object> parms = new Dictionary<string, object>();

                StringBuilder str = new StringBuilder();
                str.Append(" where " + RImmobilization.ID_MaintenanceGroupFullStr + " in ( ");
                string part = string.Empty;
                foreach (string id in idMaintGrp)
                {
                    str.Append(part + "'" + (id != null ? id.Replace("'", "''") : null) + "'");

                    if (string.IsNullOrEmpty(part))
                    {
                        part = ",";
                    }
                }
                str.Append("_)_");

                parms.Add(" where ", str.ToString());

                List<string> orderBy = new List<string>() { RImmobilization.BeginImmobilizationFullStr + " asc" };
                result = ImmobilizationDao.GetByParams<RImmobilization>(parcConn, null, null, parms, null, orderBy);
            }
            return result;
        }
        /// <summary>
        /// Looks up by a list of primary keys. The table and key column are written as the literal
        /// R_Immobilization.PK_IM rather than taken from a FullStr constant, so that text must
        /// match the mapped column. Null or empty input returns null.
        /// </summary>
        public List<RImmobilization> GetImmobilizationByIdListInDB(AppConnectionString parcConn, List<string> idImmobilization)
        {
            List<RImmobilization> result = null;
            if (idImmobilization != null && idImmobilization.Count > 0)
            {
                Dictionary<string, object> parms = new Dictionary<string, object>();

                StringBuilder str = new StringBuilder();
                str.Append(" where R_Immobilization.PK_IM in ( ");
                string part = string.Empty;
                foreach (string id in idImmobilization)
                {
                    str.Append(part);
                    str.Append("'");
                    str.Append(id != null ? id.Replace("'", "''") : null);
                    str.Append("'");

                    if (string.IsNullOrEmpty(part))
                    {
                        part = ",";
                    }
                }
                str.Append("_)_");

                parms.Add(" where ", str.ToString());

                List<string> orderBy = new List<string>() { RImmobilization.BeginImmobilizationFullStr + " asc" };
                result = ImmobilizationDao.GetByParams<RImmobilization>(parcConn, null, null, parms, null, orderBy);
            }
            return result;
        }
        /// <summary>
        /// Fetches a single row by primary key through GetById.
        /// </summary>
        public RImmobilization GetImmobilizationOfMaterialByIdInDB(AppConnectionString parcConn, string idImmobilization)
        {
            return ImmobilizationDao.GetById<RImmobilization>(parcConn, idImmobilization);
        }
        /// <summary>
        /// Stores an immobilization and returns its primary key. It returns an empty string when
        /// conversion yields null or Save reports failure, and any exception is logged and
        /// rethrown.
        /// </summary>
        public string SaveImmobilizationInDB(AppConnectionString parcConn, IRImmobilization immobilization)
        {
            string id = string.Empty;
            try
            {
                bool res = false;
                // Converts the interface instance into the concrete RImmobilization that the DAO
                // saves.
                RImmobilization inst = ObjectConverter.GetOutObjectFromInObject<RImmobilization, IRImmobilization>(immobilization);
                if (inst != null)
                {
                    // A non-empty PkId marks an existing row and gets the Edited sync status;
                    // otherwise the row is flagged New.
                    if (string.IsNullOrEmpty(inst.PkId) == false)
                        inst.SyncStatus = (byte)SL_Tools.Enums.ESyncStatus.Edited;
                    else
                        inst.SyncStatus = (byte)SL_Tools.Enums.ESyncStatus.New;

                    // ControlImmobilization runs on the converted instance before Save, so
                    // whatever it checks or adjusts is what gets stored.
                    RImmobilization.ControlImmobilization(inst);
                    // inst is passed by ref, so the id read below is taken from the instance as
                    // Save leaves it.
                    res = ImmobilizationDao.Save<RImmobilization>(ref inst, parcConn);
                    if (res)
                    {
                        id = inst.PkId;
                    }
                }
            }
            catch (Exception ex)
            {
                AppLogger.LogError(parcConn, ex, MethodBase.GetCurrentMethod());

                // When the error text reports a completed but undisposed transaction,
                // sDbDeconnection is called before the exception is rethrown; any other error is
                // only logged and rethrown.
                if (ex.Message.IndexOf("The transaction associated with the current connection has completed but has not been disposed") > -1)
                    DelegateAliasToolsMethods.sDbDeconnection();

                throw ex;
            }
            return id;
        }
    }
}
