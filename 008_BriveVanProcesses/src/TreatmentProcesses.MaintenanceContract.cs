/*
 * Reads and writes operation statuses, maintenance contracts and maintenances, always through a
 * connection passed in and the matching static DAO. Save methods first turn an interface object
 * into its concrete model with ObjectConverter, then return the key found on that model after the
 * save, or an empty value when conversion or saving fails. Simple reads fetch by one criterion and
 * sort in memory. Richer reads fill a criteria dictionary whose keys carry SQL fragments such as
 * "and (", plus an order list that GetByParams applies. The methods here use no fields and work
 * only from their arguments.
 */
using SoltaRix.Objects;
using SL_DAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SL_Tools.Conversion;
using MisaFen.IObjects;
using SL_Tools.Connection;
using SL_Tools;
using SL_ToolsSLV.Constants;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {
        #region ParcOperationStatus
        /// <summary>
        /// Returns an empty string, not null, when the conversion gives null or Save reports
        /// failure. The model goes in by ref, so PkId is read from the object as it stands after
        /// Save.
        /// </summary>
        public string SaveParcOperationStatusInDb(AppConnectionString parcConn, IParcOperationStatus adminStatus)
        {
            string idAdminStat = string.Empty;
            ParcOperationStatus status = ObjectConverter.GetOutObjectFromInObject<ParcOperationStatus, IParcOperationStatus>(adminStatus);
            if (status != null)
            {
                if (ParcOperationStatusDao.Save<ParcOperationStatus>(ref status, parcConn))
                {
                    idAdminStat = status.PkId;
                }
            }
            return idAdminStat;
        }

        /// <summary>
        /// Returns an empty list when conversion or SaveList fails. On success the ids follow the
        /// order of modelList as it stands after the call.
        /// </summary>
        public List<string> SaveParcOperationStatusListInDb(AppConnectionString parcConn, List<IParcOperationStatus> opStatList)
        {
            List<string> listId = new List<string>();
            List<ParcOperationStatus> modelList = ObjectConverter.GetListObjectsOutListFromInList<ParcOperationStatus, IParcOperationStatus>(opStatList);
            if (modelList != null)
            {
                if (ParcOperationStatusDao.SaveList<ParcOperationStatus>(parcConn, ref modelList))
                {
                    listId = modelList.Select(mc => mc.PkId).ToList();
                }
            }
            return listId;
        }

        /// <summary>
        /// A null or empty id returns false without reaching the DAO. Every row whose key column
        /// equals idStatus is deleted.
        /// </summary>
        public bool DeleteParcOperationStatusInDb(AppConnectionString parcConn, string idStatus)
        {
            bool wasDeleted = false;
            if (!string.IsNullOrEmpty(idStatus))
            {
                wasDeleted = ParcOperationStatusDao.DeleteAllByCriteria<ParcOperationStatus>(parcConn, "P_OperationStatus.PK_OS", idStatus);
            }
            return wasDeleted;
        }
        #endregion ParcOperationStatus

        #region MaintenanceContract
        /// <summary>
        /// Rows are sorted in memory by BeginContract after the full fetch. The DAO call is
        /// dereferenced directly, with no null check.
        /// </summary>
        public List<MaintenanceContract> GetAllMaintenanceContractOfDb(AppConnectionString parcConn)
        {
            return MaintenanceContractDao.GetAll<MaintenanceContract>(parcConn).OrderBy(mc => mc.BeginContract).ToList();
        }

        /// <summary>
        /// Filters on the third's id column only. The ordering is done in memory, as in the method
        /// above.
        /// </summary>
        public List<MaintenanceContract> GetAllMaintenanceContractOfThirdDb(AppConnectionString parcConn, string idThird)
        {
            return MaintenanceContractDao.GetAllByCriteria<MaintenanceContract>(parcConn, MaintenanceContract.ID_ThirdFullStr, idThird).OrderBy(mc => mc.BeginContract).ToList();
        }

        /// <summary>
        /// The same rangeVals list, headed by " between ", is attached to both the begin and the
        /// end column. As written, the criteria ask that start and end both lie between begin and
        /// end, not merely overlap them.
        /// </summary>
        public List<MaintenanceContract> GetAllMaintenanceContractInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end)
        {
            List<object> rangeVals = new List<object>() { " between ", begin, end };
            Dictionary<string, object> dicCriterias = new Dictionary<string, object>();
            dicCriterias.Add(MaintenanceContract.BeginContractFullStr, rangeVals);
            dicCriterias.Add("and (" + MaintenanceContract.EndContractFullStr, rangeVals);
            List<string> orderList = new List<string>() { MaintenanceContract.BeginContractFullStr + " asc" };
            return MaintenanceContractDao.GetByParams<MaintenanceContract>(parcConn, null, null, dicCriterias, null, orderList);
        }

        /// <summary>
        /// The byte model value is passed as the criterion value as is. The results are sorted by
        /// contract start in memory.
        /// </summary>
        public List<MaintenanceContract> GetAllMaintenanceContractByMaterialModelOfDb(AppConnectionString parcConn, byte materialModel)
        {
            return MaintenanceContractDao.GetAllByCriteria<MaintenanceContract>(parcConn, MaintenanceContract.MaterialModelFullStr, materialModel).OrderBy(mc => mc.BeginContract).ToList();
        }

        public List<MaintenanceContract> GetAllMaintenanceContractByMaterialIdOfDb(AppConnectionString parcConn, string idMaterial)
        {
            return MaintenanceContractDao.GetAllByCriteria<MaintenanceContract>(parcConn, MaintenanceContract.ID_MaterialFullStr, idMaterial).OrderBy(mc => mc.BeginContract).ToList();
        }

        /// <summary>
        /// The bounds are crossed on purpose: start &lt;= end and finish &gt;= begin describe an
        /// overlap. For example, a contract from the 1st of one month to the 30th of the next
        /// overlaps a period covering only the second month. Its start is before the period end and
        /// its finish is after the period start, so it matches.
        /// </summary>
        public List<MaintenanceContract> GetAllMaintenanceContractByMaterialIdInPeriodOfDb(AppConnectionString parcConn, string idMaterial, DateTime begin, DateTime end)
        {
            Dictionary<string, object> dicCriterias = new Dictionary<string, object>();
            dicCriterias.Add(MaintenanceContract.ID_MaterialFullStr, idMaterial);
            dicCriterias.Add("and (" + MaintenanceContract.BeginContractFullStr + " <= ", end);
            dicCriterias.Add("and (" + MaintenanceContract.EndContractFullStr + " >= ", begin);
            List<string> orderList = new List<string>() { MaintenanceContract.BeginContractFullStr + " asc" };
            return MaintenanceContractDao.GetByParams<MaintenanceContract>(parcConn, null, null, dicCriterias, null, orderList);
        }

        /// <summary>
        /// Returns null, not an empty list, when idMaterials is null or empty.
        /// </summary>
        public List<MaintenanceContract> GetAllMaintenanceContractByMaterialIdListOfDb(AppConnectionString parcConn, List<string> idMaterials)
        {
            List<MaintenanceContract> listMaintCnts = null;
            if (idMaterials != null && idMaterials.Count > 0)
            {
                // The whole IN clause is built as one string and stored under the " where " key
                // instead of as column/value pairs.
                Dictionary<string, object> dicCriterias = new Dictionary<string, object>();
                StringBuilder inValueSqlB = new StringBuilder();
                inValueSqlB.Append(" where " + MaintenanceContract.ID_MaterialFullStr + " in ( ");
                string virgString = string.Empty;
                // The separator is empty for the first id and a comma afterwards, so ids "a" and
                // "b'c" give 'a','b''c'.
                foreach (string materialId in idMaterials)
                {
                    inValueSqlB.Append(virgString);
                    inValueSqlB.Append("'");
                    inValueSqlB.Append(EscapeSqlQuote(materialId));
                    inValueSqlB.Append("'");
                    if (string.IsNullOrEmpty(virgString))
                    {
                        virgString = ",";
                    }
                }
                inValueSqlB.Append("_)_");
                dicCriterias.Add(" where ", inValueSqlB.ToString());
                List<string> orderList = new List<string>() { MaintenanceContract.BeginContractFullStr + " asc" };
                listMaintCnts = MaintenanceContractDao.GetByParams<MaintenanceContract>(parcConn, null, null, dicCriterias, null, orderList);
            }
            return listMaintCnts;

        }

        /// <summary>
        /// Looks a contract up by primary key through GetById.
        /// </summary>
        public MaintenanceContract GetMaintenanceContractById(AppConnectionString parcConn, string idMaintenanceCnt)
        {
            return MaintenanceContractDao.GetById<MaintenanceContract>(parcConn, idMaintenanceCnt);
        }

        /// <summary>
        /// Picks the contract in force on dayDate's calendar day, comparing with the time part
        /// removed.
        /// </summary>
        public MaintenanceContract GetActualMaintenanceContractForMaterialIdOfDb(AppConnectionString parcConn, string idMaterial, DateTime dayDate)
        {
            MaintenanceContract cnt = null;
            Dictionary<string, object> dicCriterias = new Dictionary<string, object>();
            dicCriterias.Add(MaintenanceContract.ID_MaterialFullStr, idMaterial);
            // The same crossed-bound overlap as above, with a single day as the period: start <=
            // day and finish >= day.
            dicCriterias.Add("and (" + MaintenanceContract.BeginContractFullStr + " <= ", dayDate.Date);
            dicCriterias.Add("and (" + MaintenanceContract.EndContractFullStr + " >= ", dayDate.Date);
            List<string> orderList = new List<string>() { MaintenanceContract.BeginContractFullStr + " asc" };
            // Sorted by start ascending, so when several contracts cover the day, the first is the
            // one that began earliest.
            List<MaintenanceContract> listCnts = MaintenanceContractDao.GetByParams<MaintenanceContract>(parcConn, null, null, dicCriterias, null, orderList);
            // With no contract covering the day, this falls back to all contracts of the material
            // sorted newest start first. The one picked may have ended already or start later.
            if (listCnts == null || listCnts.Count == 0)
            {
                listCnts = MaintenanceContractDao.GetAllByCriteria<MaintenanceContract>(parcConn, MaintenanceContract.ID_MaterialFullStr, idMaterial).OrderByDescending(mc => mc.BeginContract).ToList();
            }
            // Null is returned only when the material has no contract at all.
            if (listCnts != null && listCnts.Count > 0)
            {
                cnt = listCnts.First();
            }
            return cnt;
        }

        /// <summary>
        /// Same pattern as the status save: empty string on a failed conversion or save, otherwise
        /// the key read back from the model.
        /// </summary>
        public string SaveMaintenanceContractInDb(AppConnectionString parcConn, IMaintenanceContract maintCnt)
        {
            string idMaintCnt = string.Empty;
            MaintenanceContract maintContracttDb = ObjectConverter.GetOutObjectFromInObject<MaintenanceContract, IMaintenanceContract>(maintCnt);
            if (maintContracttDb != null)
            {
                if (MaintenanceContractDao.Save<MaintenanceContract>(ref maintContracttDb, parcConn))
                {
                    idMaintCnt = maintContracttDb.PkId;
                }
            }
            return idMaintCnt;
        }

        /// <summary>
        /// An empty list means conversion or saving failed. Otherwise there is one id per model, in
        /// list order.
        /// </summary>
        public List<string> SaveMaintenanceContractListInDb(AppConnectionString parcConn, List<IMaintenanceContract> maintCntLst)
        {
            List<string> listId = new List<string>();
            List<MaintenanceContract> modelList = ObjectConverter.GetListObjectsOutListFromInList<MaintenanceContract, IMaintenanceContract>(maintCntLst);
            if (modelList != null)
            {
                if (MaintenanceContractDao.SaveList<MaintenanceContract>(parcConn, ref modelList))
                {
                    listId = modelList.Select(mc => mc.PkId).ToList();
                }
            }
            return listId;
        }

        /// <summary>
        /// A null or empty id returns false. All contracts whose key column matches are removed.
        /// </summary>
        public bool DeleteMaintenanceContractInDb(AppConnectionString parcConn, string idMaintenanceCnt)
        {
            bool wasDeleted = false;
            if (!string.IsNullOrEmpty(idMaintenanceCnt))
            {
                wasDeleted = MaintenanceContractDao.DeleteAllByCriteria<MaintenanceContract>(parcConn, "F_MaintenanceContract.PK_FMC", idMaintenanceCnt);
            }
            return wasDeleted;
        }

        /// <summary>
        /// Converts the interface objects to models first. A null or empty result returns false
        /// without calling DeleteList.
        /// </summary>
        public bool DeleteMaintenanceContractListInDb(AppConnectionString parcConn, List<IMaintenanceContract> idMaintenanceCntLst)
        {
            bool wasDeleted = false;
            List<MaintenanceContract> idMaintenanceCntDbLst = ObjectConverter.GetListObjectsOutListFromInList<MaintenanceContract, IMaintenanceContract>(idMaintenanceCntLst);
            if (idMaintenanceCntDbLst != null && idMaintenanceCntDbLst.Count > 0)
            {
                wasDeleted = MaintenanceContractDao.DeleteList<MaintenanceContract>(parcConn, ref idMaintenanceCntDbLst);
            }
            return wasDeleted;
        }

        /// <summary>
        /// Returns EmptyValues.DATETIME when no row comes back or when anything throws. Exceptions
        /// are logged and never rethrown.
        /// </summary>
        public DateTime GetMaxDateMaintenanceOfMaterial(AppConnectionString appConn, string materialId, string OperationStatusRealised)
        {
            List<Maintenance> listMaintenances = null;
            DateTime maxDate = EmptyValues.DATETIME;
            try
            {
                StringBuilder sqlB = new StringBuilder();
                // The max is aliased to the ExpiryDate alias so that GetByCustomRequest can map it
                // onto Maintenance.ExpiryDate. The second max column has no alias.
                sqlB.AppendLine("SELECT " + string.Format("max ({0})", Maintenance.ExpiryDateFullStr) + " as  " + Maintenance.ExpiryDateTsl);
                sqlB.AppendLine(" ,  " + string.Format("max ({0})", RRepairOrderLine.ID_F_TireFullStr));
                sqlB.AppendLine(" FROM R_Maintenance");
                // The left join followed by the "is not NULL" test on the tire id keeps only
                // maintenances that have a repair order line with a tire. In effect the join acts
                // as an inner join.
                sqlB.AppendLine(" left outer join R_RepairOrderLine on (" + RRepairOrderLine.ID_MaintenanceFullStr + "  =  R_Maintenance.PK_PM)");
                // Both string values are inserted inside quotes after EscapeSqlQuote has doubled
                // their single quotes.
                sqlB.AppendLine(" where " + Maintenance.ID_MaterialFullStr + " =  '" + EscapeSqlQuote(materialId) + "' ");
                sqlB.AppendLine("and (" + Maintenance.ID_OperationStatusFullStr + " =  '" + EscapeSqlQuote(OperationStatusRealised) + "') ");
                sqlB.AppendLine("and (" + RRepairOrderLine.ID_F_TireFullStr + "  is not NULL )");
                string requete = sqlB.ToString();
                listMaintenances = MaintenanceDao.GetByCustomRequest<Maintenance>(appConn, requete);
                // The aggregate query gives one row, and its ExpiryDate carries the maximum.
                if (listMaintenances != null && listMaintenances.Count > 0)
                {
                    maxDate = listMaintenances[0].ExpiryDate;
                }
            }
            catch (Exception exp)
            {
                // The log line joins the throwing method's declaring type, its name, the message
                // and the stack trace.
                Solid.Tools.Logs.LogsTool.New(exp.TargetSite.DeclaringType.FullName + "\n" + exp.TargetSite.Name + "() " + exp.Message + " " + exp.StackTrace, true);
            }
            return maxDate;
        }

        /// <summary>
        /// Every maintenance is fetched, then sorted by ExpiryDate in memory.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceOfDb(AppConnectionString appConn)
        {
            return MaintenanceDao.GetAll<Maintenance>(appConn).OrderBy(obj => obj.ExpiryDate).ToList();
        }

        /// <summary>
        /// A DBNull.Value criterion on the invoice column selects maintenances that have no invoice
        /// yet. The ordering by expiry is done in SQL through the order list.
        /// </summary>
        public List<Maintenance> GetAllActivatedPlanningMaintenanceOfDb(AppConnectionString parcConn)
        {
            Dictionary<string, object> dicCriterias = new Dictionary<string, object>();
            dicCriterias.Add(Maintenance.ID_InvoiceFullStr, DBNull.Value);
            List<string> orderList = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };
            return MaintenanceDao.GetByParams<Maintenance>(parcConn, null, null, dicCriterias, null, orderList);
        }

        /// <summary>
        /// Null or empty third ids are dropped, but duplicates are kept, so a third appears once
        /// per maintenance.
        /// </summary>
        public List<string> GetAllThirdHaveExecutedMaintenanceOfDb(AppConnectionString parcConn)
        {
            return MaintenanceDao.GetAll<Maintenance>(parcConn).Select(maint => maint.ID_Third).Where(id => !string.IsNullOrEmpty(id)).ToList();
        }

        /// <summary>
        /// Filters on the byte type value and sorts by expiry date in memory.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceByTypeOfDb(AppConnectionString appConn, byte type)
        {
            return MaintenanceDao.GetAllByCriteria<Maintenance>(appConn, Maintenance.MaintenanceTypeFullStr, type).OrderBy(obj => obj.ExpiryDate).ToList();
        }

        /// <summary>
        /// Combines the type filter with the no-invoice filter, the second joined with "and (".
        /// </summary>
        public List<Maintenance> GetAllActivatedPlanningMaintenanceByTypeOfDb(AppConnectionString parcConn, byte type)
        {
            Dictionary<string, object> dicCriterias = new Dictionary<string, object>();
            dicCriterias.Add(Maintenance.MaintenanceTypeFullStr, type);
            dicCriterias.Add("and (" + Maintenance.ID_InvoiceFullStr, DBNull.Value);
            List<string> orderList = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };
            return MaintenanceDao.GetByParams<Maintenance>(parcConn, null, null, dicCriterias, null, orderList);
        }

        /// <summary>
        /// Keeps maintenances of the given type whose expiry lies between begin and end, using the
        /// same " between " list form as the contract period search.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceByTypeInPeriodOfDb(AppConnectionString appConn, byte type, DateTime begin, DateTime end)
        {
            List<object> rangeVals = new List<object>() { " between ", begin, end };
            Dictionary<string, object> dicCriterias = new Dictionary<string, object>();
            dicCriterias.Add(Maintenance.MaintenanceTypeFullStr, type);
            dicCriterias.Add("and (" + Maintenance.ExpiryDateFullStr, rangeVals);
            List<string> orderList = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };
            return MaintenanceDao.GetByParams<Maintenance>(appConn, null, null, dicCriterias, null, orderList);
        }

        /// <summary>
        /// Returns null when idMaterials is null or empty. Otherwise the whole filter is one
        /// string: material id in the list, the given type, no invoice, and expiry within the
        /// period.
        /// </summary>
        public List<Maintenance> GetAllActivatedPlanningMaintenanceByTypeAndMaterialIdListInPeriodOfDb(AppConnectionString parcConn, List<string> idMaterials, byte type, DateTime begin, DateTime end)
        {
            List<Maintenance> listMaint = null;
            if (idMaterials != null && idMaterials.Count > 0)
            {
                Dictionary<string, object> dicCriterias = new Dictionary<string, object>();
                StringBuilder inValueSqlB = new StringBuilder();
                inValueSqlB.Append(" where _(_" + Maintenance.ID_MaterialFullStr + " in ( ");
                string virgString = string.Empty;
                // The comma handling matches the contract version: no separator before the first
                // id, a comma before each later one.
                foreach (string materialId in idMaterials)
                {
                    inValueSqlB.Append(virgString);
                    inValueSqlB.Append("'");
                    inValueSqlB.Append(EscapeSqlQuote(materialId));
                    inValueSqlB.Append("'");
                    if (string.IsNullOrEmpty(virgString))
                    {
                        virgString = ",";
                    }
                }
                inValueSqlB.Append("_)_");
                // The byte type is appended as a bare number, with no quotes.
                inValueSqlB.Append("and (" + Maintenance.MaintenanceTypeFullStr + " = " + type + "_)_");
                inValueSqlB.Append("and (" + Maintenance.ID_InvoiceFullStr + " is NULL _)_");
                // Each bound is formatted as yyyy-MM-dd HH:mm:ss and wrapped as
                // CONVERT(DATETIME,'...',120). Style 120 is SQL Server's canonical yyyy-mm-dd
                // hh:mi:ss format, so the text is read back the same way on the server.
                inValueSqlB.Append("and (" + Maintenance.ExpiryDateFullStr +
                                " between " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") +
                                " and " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                inValueSqlB.Append("_)_");
                dicCriterias.Add(" where ", inValueSqlB.ToString());
                // The same expiry ordering as the other maintenance reads, applied on top of the
                // prebuilt where string.
                List<string> orderList = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };
                listMaint = MaintenanceDao.GetByParams<Maintenance>(parcConn, null, null, dicCriterias, null, orderList);
            }
            return listMaint;

        }
        #endregion MaintenanceContract

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. Null is returned unchanged.
        /// </summary>
        private static string EscapeSqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
