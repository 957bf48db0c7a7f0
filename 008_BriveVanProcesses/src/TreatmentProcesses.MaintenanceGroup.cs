/*
 * Reads, saves and deletes maintenance-related records through static DAO classes, each method
 * taking the connection to use as its first argument. Most reads build a criteria dictionary whose
 * keys are column expressions, some carrying a leading connector, and whose values are plain
 * values, between-lists or whole pre-built clauses; they may add a join map and ordering list
 * before handing everything to GetByParams, GetWithJoin, GetAll, GetById or GetAllByCriteria.
 * Writes convert interface objects to concrete records with ObjectConverter, then save or delete
 * by ref and read the primary keys back afterwards. Only the unavailability read catches and logs
 * exceptions; elsewhere DAO errors reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using Solid.Tools.Logs;

using SoltaRix.Objects;
using SL_DAL;
using SL_Tools.Connection;
using MisaFen.IObjects;
using SL_Tools.Conversion;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {
        #region RCalDatasMaterial

        /// <summary>
        /// Finds material calendar rows changed since the last synchronisation and keeps only those
        /// marking unavailability. The audit timestamp bound is always applied; the material,
        /// start-day and end-day conditions are added only when supplied. After the query, the rows
        /// are filtered in memory by the half-day short labels.
        /// </summary>
        public List<RCalDatasMaterial> GetAllRCalDatasMaterialUnavailabilityChanged(AppConnectionString parcConn, DateTime dateLastSynchro, string materialId, DateTime dtBegin, DateTime dtEnd, List<string> listUnavailabilityCodes)
        {
            // Stays null if the query throws, so a failed read returns null rather than an empty
            // list.
            List<RCalDatasMaterial> result = null;

            try
            {
                Dictionary<string, object> param = new Dictionary<string, object>();
                // The comparison operator is part of the key, so the DAO receives "timestamp >
                // value" as a strict bound: rows stamped exactly at dateLastSynchro are not
                // returned again.
                param.Add(RCalDatasMaterial.AuditTimeStampFullStr + " > ", dateLastSynchro);
                // A null or empty materialId adds no material condition, so rows for every
                // material come back.
                if (!string.IsNullOrEmpty(materialId)) param.Add("and (" + RCalDatasMaterial.ID_F_MaterialFullStr, materialId);
                // A date counts as supplied only when its ticks are above the library's empty
                // DateTime constant; passing that constant, or any earlier date, leaves the range
                // open on that side. For example, dtBegin set and dtEnd left empty gives only "day
                // >= dtBegin".
                if (dtBegin.Ticks > SL_ToolsSLV.Constants.EmptyValues.DATETIME.Ticks) param.Add("and (" + RCalDatasMaterial.DayFullStr + " >= ", dtBegin);
                if (dtEnd.Ticks > SL_ToolsSLV.Constants.EmptyValues.DATETIME.Ticks) param.Add("and (" + RCalDatasMaterial.DayFullStr + " <= ", dtEnd);

                // No select, from or ordering arguments are passed, so rows come back in whatever
                // order the DAO returns them.
                result = RCalDatasMaterialDao.GetByParams<RCalDatasMaterial>(parcConn, null, null, param, null, null);

                // A null or empty query result is returned unchanged, without filtering.
                if (result != null && result.Count > 0)
                {
                    // With a code list, rows are kept when a half-day short label is one of the
                    // codes, ignoring case as the person list does; without one, rows that carry
                    // a short label for at least one half-day are kept.
                    if(listUnavailabilityCodes != null && listUnavailabilityCodes.Count > 0)
                        result = result.FindAll(r => (!string.IsNullOrEmpty(r.ID_PI_MorningLabelShort) && listUnavailabilityCodes.Exists(c => string.Compare(c, r.ID_PI_MorningLabelShort, true) == 0)) || (!string.IsNullOrEmpty(r.ID_PI_AfternoonLabelShort) && listUnavailabilityCodes.Exists(c => string.Compare(c, r.ID_PI_AfternoonLabelShort, true) == 0)));
                    else
                        result = result.FindAll(r => !string.IsNullOrEmpty(r.ID_PI_MorningLabelShort) || !string.IsNullOrEmpty(r.ID_PI_AfternoonLabelShort));
                }
            }
            catch (Exception e)
            {
                // Any exception is swallowed here after logging the declaring type, failing
                // method, message and stack trace; the caller then gets whatever result held at
                // that point.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return result;
        }

        #endregion


        #region PImmobilization

        /// <summary>
        /// Returns every immobilization row without filtering; static, like the other
        /// immobilization methods, so no instance is needed.
        /// </summary>
        public static List<PImmobilization> GetAllPImmobilizationOfDb(AppConnectionString parcConn)
        {
            return PImmobilizationDao.GetAll<PImmobilization>(parcConn);
        }

        //Sauvegarde la liste en base de données
        public static List<string> SavePImmobilizationListInDb(AppConnectionString parcConn, List<PImmobilization> listPImmobilization)
        {
            // Starts as an empty list, so a null or empty input or a failed save returns an empty
            // list, never null.
            List<string> result = new List<string>();

            if (listPImmobilization != null && listPImmobilization.Count > 0)
            {
                // The list goes by ref, and keys are read only after a successful save, so keys
                // assigned while saving appear in the result in list order.
                if (PImmobilizationDao.SaveList(parcConn, ref listPImmobilization))
                {
                    // One key per saved record; duplicates in the input give duplicate entries
                    // here.
                    result = listPImmobilization.Select(mc => mc.PkId).ToList();
                }
            }

            return result;
        }

        //Supprime la liste en base de données
        public static bool DeletePImmobilizationListInDb(AppConnectionString parcConn, List<PImmobilization> listPImmobilization)
        {
            // False both when there was nothing to delete and when the DAO reports failure, so
            // callers can't tell the two apart.
            bool result = false;

            if (listPImmobilization != null && listPImmobilization.Count > 0)
            {
                result = PImmobilizationDao.DeleteList(parcConn, ref listPImmobilization);
            }

            return result;
        }

        #endregion


        #region RMaintenanceGroup

        /// <summary>
        /// Returns every maintenance group with no filter or ordering.
        /// </summary>
        public List<RMaintenanceGroup> GetAllMaintenanceGroupOfDb(AppConnectionString parcConn)
        {
            return MaintenanceGroupDao.GetAll<RMaintenanceGroup>(parcConn);
        }

        /// <summary>
        /// Selects groups whose expiry date lies between begin and end, ordered by expiry date
        /// ascending. The three-item list tells the DAO the operator and both bounds; the bounds
        /// are passed as given, so begin must not be later than end for rows to match.
        /// </summary>
        public List<RMaintenanceGroup> GetAllMaintenanceGroupInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end)
        {
            Dictionary<string, object> kwargs = new Dictionary<string, object>();
            List<object> param = new List<object>() { " between ", begin, end };
            kwargs.Add(RMaintenanceGroup.ExpiryDateFullStr, param);
            List<string> kwordArgs = new List<string>() { RMaintenanceGroup.ExpiryDateFullStr + " asc" };

            // Only the where and ordering arguments are filled; select and from stay null, so the
            // DAO's default columns and table apply.
            return MaintenanceGroupDao.GetByParams<RMaintenanceGroup>(parcConn, null, null, kwargs, null, kwordArgs);
        }

        /// <summary>
        /// Gets the groups linked to one material, walking group to link row to maintenance, and
        /// orders them by expiry ascending. A group reached through several maintenances of the
        /// same material can appear once per link.
        /// </summary>
        public List<RMaintenanceGroup> GetAllMaintenanceGroupByMaterialIdOfDb(AppConnectionString parcConn, string idMaterial)
        {
            List<string> selectArgs = new List<string>();
            // Only the group's own columns are selected, so the joined tables serve for filtering
            // and add no fields to the result.
            selectArgs.AddRange(RMaintenanceGroup.AllPropertiesFullStr);
            Dictionary<string, string> fromArgs = new Dictionary<string, string>();
            // Each join-map entry pairs a left column with the text " = right column": the first
            // ties the group key to the link's group id, the second the link's maintenance id to
            // the maintenance key.
            fromArgs.Add("R_MaintenanceGroup.PK_MG", " = " + CMaintenanceGroupLinks.ID_MaintenanceGroupFullStr);
            fromArgs.Add(CMaintenanceGroupLinks.ID_MaintenanceFullStr, " = R_Maintenance.PK_PM");
            Dictionary<string, object> kwargs = new Dictionary<string, object>();
            // The material filter sits on the maintenance table, which is why both joins are
            // needed to reach it.
            kwargs.Add(Maintenance.ID_MaterialFullStr, idMaterial);
            List<string> kwordArgs = new List<string>() { RMaintenanceGroup.ExpiryDateFullStr + " asc" };

            return MaintenanceGroupDao.GetWithJoin<RMaintenanceGroup>(parcConn, selectArgs, fromArgs, kwargs, null, kwordArgs);
        }

        /// <summary>
        /// Same join and material filter as the previous method, plus an expiry-date range on the
        /// group taken from begin and end.
        /// </summary>
        public List<RMaintenanceGroup> GetAllMaintenanceGroupByMaterialIdInPeriodOfDb(AppConnectionString parcConn, string idMaterial, DateTime begin, DateTime end)
        {
            List<string> selectArgs = new List<string>();
            selectArgs.AddRange(RMaintenanceGroup.AllPropertiesFullStr);
            Dictionary<string, string> fromArgs = new Dictionary<string, string>();
            fromArgs.Add("R_MaintenanceGroup.PK_MG", " = " + CMaintenanceGroupLinks.ID_MaintenanceGroupFullStr);
            fromArgs.Add(CMaintenanceGroupLinks.ID_MaintenanceFullStr, " = R_Maintenance.PK_PM");
            Dictionary<string, object> kwargs = new Dictionary<string, object>();
            kwargs.Add(Maintenance.ID_MaterialFullStr, idMaterial);
            List<object> param = new List<object>() { " between ", begin, end };
            kwargs.Add("and (" + RMaintenanceGroup.ExpiryDateFullStr, param);
            List<string> kwordArgs = new List<string>() { RMaintenanceGroup.ExpiryDateFullStr + " asc" };

            return MaintenanceGroupDao.GetWithJoin<RMaintenanceGroup>(parcConn, selectArgs, fromArgs, kwargs, null, kwordArgs);
        }

        /// <summary>
        /// Gets the groups linked to any maintenance of the given materials through the same two
        /// joins, returning null without a query when the list is null or empty.
        /// </summary>
        public List<RMaintenanceGroup> GetAllMaintenanceGroupByMaterialIdListOfDb(AppConnectionString parcConn, List<string> idMaterials)
        {
            List<RMaintenanceGroup> result = null;

            if (idMaterials != null && idMaterials.Count > 0)
            {
                List<string> selectArgs = new List<string>();
                selectArgs.AddRange(RMaintenanceGroup.AllPropertiesFullStr);
                Dictionary<string, string> fromArgs = new Dictionary<string, string>();
                fromArgs.Add("R_MaintenanceGroup.PK_MG", " = " + CMaintenanceGroupLinks.ID_MaintenanceGroupFullStr);
                fromArgs.Add(CMaintenanceGroupLinks.ID_MaintenanceFullStr, " = R_Maintenance.PK_PM");
                Dictionary<string, object> kwargs = new Dictionary<string, object>();

                // The IN clause is written out by hand and passed as one whole string. Each id is
                // wrapped in single quotes, embedded quotes are doubled, and a null id becomes an
                // empty quoted string. For ["A", "O'B"] the text becomes " where <material column>
                // in ( 'A','O''B'" before the closing suffix is added.
                StringBuilder params_in_ = new StringBuilder();
                params_in_.Append(" where " + Maintenance.ID_MaterialFullStr + " in ( ");
                string sep = string.Empty;
                foreach (string param in idMaterials)
                {
                    params_in_.Append(sep); params_in_.Append("'"); params_in_.Append((param ?? string.Empty).Replace("'", "''")); params_in_.Append("'");
                    // The separator starts empty and becomes a comma after the first id, so a
                    // comma goes before every id except the first.
                    if (string.IsNullOrEmpty(sep)) { sep = ","; }
                }
                params_in_.Append("_)_");
                // The key " where " marks the value as an already-built clause rather than a
                // column comparison.
                kwargs.Add(" where ", params_in_.ToString());

                List<string> kwordArgs = new List<string>() { RMaintenanceGroup.ExpiryDateFullStr + " asc" };

                result = MaintenanceGroupDao.GetWithJoin<RMaintenanceGroup>(parcConn, selectArgs, fromArgs, kwargs, null, kwordArgs);
            }

            return result;
        }

        /// <summary>
        /// Gets the groups linked to any of the given maintenances. Only the group-to-link join is
        /// needed because the filter uses the link's maintenance id; null or empty input returns
        /// null without a query.
        /// </summary>
        public List<RMaintenanceGroup> GetAllMaintenanceGroupByMaintenanceIdListOfDb(AppConnectionString parcConn, List<string> idMaintenances)
        {
            List<RMaintenanceGroup> result = null;

            if (idMaintenances != null && idMaintenances.Count > 0)
            {
                List<string> selectArgs = new List<string>();
                selectArgs.AddRange(RMaintenanceGroup.AllPropertiesFullStr);
                Dictionary<string, string> fromArgs = new Dictionary<string, string>();
                fromArgs.Add("R_MaintenanceGroup.PK_MG", " = " + CMaintenanceGroupLinks.ID_MaintenanceGroupFullStr);
                Dictionary<string, object> kwargs = new Dictionary<string, object>();

                StringBuilder params_in_ = new StringBuilder();
                // Ids are quoted and separated exactly as in the material-list query above;
                // duplicate ids are written twice and do not change the matched rows.
                params_in_.Append(" where " + CMaintenanceGroupLinks.ID_MaintenanceFullStr + " in ( ");
                string sep = string.Empty;
                foreach (string param in idMaintenances)
                {
                    params_in_.Append(sep); params_in_.Append("'"); params_in_.Append((param ?? string.Empty).Replace("'", "''")); params_in_.Append("'");
                    if (string.IsNullOrEmpty(sep)) { sep = ","; }
                }
                params_in_.Append("_)_");
                kwargs.Add(" where ", params_in_.ToString());

                List<string> kwordArgs = new List<string>() { RMaintenanceGroup.ExpiryDateFullStr + " asc" };

                result = MaintenanceGroupDao.GetWithJoin<RMaintenanceGroup>(parcConn, selectArgs, fromArgs, kwargs, null, kwordArgs);
            }

            return result;
        }

        /// <summary>
        /// Loads groups by primary key, with no join, ordered by expiry ascending. A null or empty
        /// id list returns null; ids with no matching row are silently absent from the result.
        /// </summary>
        public List<RMaintenanceGroup> GetMaintenanceGroupByIdListInDB(AppConnectionString parcConn, List<string> idMaintGroupLst)
        {
            List<RMaintenanceGroup> result = null;

            if (idMaintGroupLst != null && idMaintGroupLst.Count > 0)
            {
                Dictionary<string, object> kwargs = new Dictionary<string, object>();

                StringBuilder params_in_ = new StringBuilder();
                params_in_.Append(" where R_MaintenanceGroup.PK_MG in ( ");
                string sep = string.Empty;
                foreach (string param in idMaintGroupLst)
                {
                    params_in_.Append(sep); params_in_.Append("'"); params_in_.Append((param ?? string.Empty).Replace("'", "''")); params_in_.Append("'");
                    if (string.IsNullOrEmpty(sep)) { sep = ","; }
                }
                params_in_.Append("_)_");
                kwargs.Add(" where ", params_in_.ToString());

                List<string> kwordArgs = new List<string>() { RMaintenanceGroup.ExpiryDateFullStr + " asc" };

                result = MaintenanceGroupDao.GetByParams<RMaintenanceGroup>(parcConn, null, null, kwargs, null, kwordArgs);
            }

            return result;
        }

        /// <summary>
        /// Single lookup by primary key; what comes back for an unknown id is whatever GetById
        /// returns.
        /// </summary>
        public RMaintenanceGroup GetMaintenanceGroupByIdInDB(AppConnectionString parcConn, string idMaintenanceGroup)
        {
            return MaintenanceGroupDao.GetById<RMaintenanceGroup>(parcConn, idMaintenanceGroup);
        }

        //Sauvegarde un maintenanceGroup en base de données
        public string SaveMaintenanceGroupInDB(AppConnectionString parcConn, IRMaintenanceGroup maintenanceGroup)
        {
            string result = string.Empty;

            bool successSave = false;
            // The caller's interface object is converted to the concrete record the DAO can store;
            // if that conversion gives null, nothing is saved.
            RMaintenanceGroup maintenanceGroupIn = ObjectConverter.GetOutObjectFromInObject<RMaintenanceGroup, IRMaintenanceGroup>(maintenanceGroup);
            if (maintenanceGroupIn != null)
            {
                // Save takes the record by ref, so the key read just below is the one held after
                // saving, including one assigned during the save.
                successSave = MaintenanceGroupDao.Save<RMaintenanceGroup>(ref maintenanceGroupIn, parcConn);
                if (successSave)
                {
                    result = maintenanceGroupIn.PkId;
                }
            }

            // An empty string means the conversion or the save failed.
            return result;
        }

        //Sauvegarde la liste en base de données
        public List<string> SaveMaintenanceGroupListInDb(AppConnectionString parcConn, List<IRMaintenanceGroup> maintenanceGroupLst)
        {
            List<string> result = new List<string>();

            // Unlike the single save, an empty but non-null converted list still goes to SaveList;
            // only a null conversion result skips the DAO call.
            List<RMaintenanceGroup> maintenanceGroupLstIn = ObjectConverter.GetListObjectsOutListFromInList<RMaintenanceGroup, IRMaintenanceGroup>(maintenanceGroupLst);
            if (maintenanceGroupLstIn != null)
            {
                if (MaintenanceGroupDao.SaveList(parcConn, ref maintenanceGroupLstIn))
                {
                    // Keys are listed in the order of the converted list after the save.
                    result = maintenanceGroupLstIn.Select(mc => mc.PkId).ToList();
                }
            }

            return result;
        }

        //Supprime le maintenanceGroup en base de données
        public bool DeleteMaintenanceGroupInDb(AppConnectionString parcConn, string idMaintenanceGroup)
        {
            bool result = false;

            if (!string.IsNullOrEmpty(idMaintenanceGroup))
            {
                // Deletes by primary-key criterion; an empty or null id returns false without
                // touching the database. Rows in the link and cause tables that point at this
                // group are left alone here.
                result = MaintenanceGroupDao.DeleteAllByCriteria<RMaintenanceGroup>(parcConn, "R_MaintenanceGroup.PK_MG", idMaintenanceGroup);
            }

            return result;
        }

        //Supprime la liste en base de données
        public bool DeleteMaintenanceGroupListInDb(AppConnectionString parcConn, List<IRMaintenanceGroup> maintenanceGroupLst)
        {
            bool result = false;

            // Nothing is deleted when the conversion yields null or an empty list, and false is
            // returned.
            List<RMaintenanceGroup> maintenanceGroupLstIn = ObjectConverter.GetListObjectsOutListFromInList<RMaintenanceGroup, IRMaintenanceGroup>(maintenanceGroupLst);
            if (maintenanceGroupLstIn != null && maintenanceGroupLstIn.Count > 0)
            {
                result = MaintenanceGroupDao.DeleteList(parcConn, ref maintenanceGroupLstIn);
            }

            return result;
        }

        #endregion

        #region CMaintenanceGroupLinks

        /// <summary>
        /// Returns every link row of one group via a single-column equality criterion.
        /// </summary>
        public List<CMaintenanceGroupLinks> GetAllMaintenanceLinksOfMaintenanceGroupDb(AppConnectionString parcConn, string idMaintGrp)
        {
            return CMaintenanceGroupLinksDao.GetAllByCriteria<CMaintenanceGroupLinks>(parcConn, CMaintenanceGroupLinks.ID_MaintenanceGroupFullStr, idMaintGrp);
        }

        /// <summary>
        /// Returns links for several groups with a hand-built IN clause quoted as in the group
        /// queries; null or empty input returns null.
        /// </summary>
        public List<CMaintenanceGroupLinks> GetAllMaintenanceLinksOfMaintenanceGroupListDb(AppConnectionString parcConn, List<string> idMaintGrpLst)
        {
            List<CMaintenanceGroupLinks> result = null;

            if (idMaintGrpLst != null && idMaintGrpLst.Count > 0)
            {
                Dictionary<string, object> kwargs = new Dictionary<string, object>();

                StringBuilder params_in_ = new StringBuilder();
                params_in_.Append(" where " + CMaintenanceGroupLinks.ID_MaintenanceGroupFullStr + " in ( ");
                string sep = string.Empty;
                foreach (string param in idMaintGrpLst)
                {
                    params_in_.Append(sep); params_in_.Append("'"); params_in_.Append((param ?? string.Empty).Replace("'", "''")); params_in_.Append("'");
                    if (string.IsNullOrEmpty(sep)) { sep = ","; }
                }
                params_in_.Append("_)_");
                kwargs.Add(" where ", params_in_.ToString());

                result = CMaintenanceGroupLinksDao.GetByParams<CMaintenanceGroupLinks>(parcConn, null, null, kwargs, null, null);
            }

            return result;
        }

        /// <summary>
        /// Same as the previous method but keyed on the link's maintenance id, so it gives every
        /// group link of the listed maintenances.
        /// </summary>
        public List<CMaintenanceGroupLinks> GetAllMaintenanceLinksOfMaintenanceListDb(AppConnectionString parcConn, List<string> idMaintLst)
        {
            List<CMaintenanceGroupLinks> result = null;

            if (idMaintLst != null && idMaintLst.Count > 0)
            {
                Dictionary<string, object> kwargs = new Dictionary<string, object>();

                StringBuilder params_in_ = new StringBuilder();
                params_in_.Append(" where " + CMaintenanceGroupLinks.ID_MaintenanceFullStr + " in ( ");
                string sep = string.Empty;
                foreach (string param in idMaintLst)
                {
                    params_in_.Append(sep); params_in_.Append("'"); params_in_.Append((param ?? string.Empty).Replace("'", "''")); params_in_.Append("'");
                    if (string.IsNullOrEmpty(sep)) { sep = ","; }
                }
                params_in_.Append("_)_");
                kwargs.Add(" where ", params_in_.ToString());

                result = CMaintenanceGroupLinksDao.GetByParams<CMaintenanceGroupLinks>(parcConn, null, null, kwargs, null, null);
            }

            return result;
        }

        /// <summary>
        /// Walks the joins the other way, maintenance to link to group, selecting only maintenance
        /// columns, filtering on one group key and ordering by maintenance expiry ascending.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceOfMaintenanceGroupDb(AppConnectionString parcConn, string idMaintGrp)
        {
            List<string> selectArgs = new List<string>();
            selectArgs.AddRange(Maintenance.AllPropertiesFullStr);
            Dictionary<string, string> fromArgs = new Dictionary<string, string>();
            fromArgs.Add("R_Maintenance.PK_PM", " = " + CMaintenanceGroupLinks.ID_MaintenanceFullStr);
            fromArgs.Add(CMaintenanceGroupLinks.ID_MaintenanceGroupFullStr, " = R_MaintenanceGroup.PK_MG");
            Dictionary<string, object> kwargs = new Dictionary<string, object>();
            kwargs.Add("R_MaintenanceGroup.PK_MG", idMaintGrp);
            List<string> kwordArgs = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };

            return MaintenanceDao.GetWithJoin<Maintenance>(parcConn, selectArgs, fromArgs, kwargs, null, kwordArgs);
        }

        /// <summary>
        /// Adds a range condition to the query above; the range is taken on the group's expiry
        /// date, while ordering uses the maintenance's expiry date.
        /// </summary>
        public List<Maintenance> GetAllMaintenanceOfMaintenanceGroupByIdInPeriodOfDb(AppConnectionString parcConn, string idMaintGrp, DateTime begin, DateTime end)
        {
            List<string> selectArgs = new List<string>();
            selectArgs.AddRange(Maintenance.AllPropertiesFullStr);
            Dictionary<string, string> fromArgs = new Dictionary<string, string>();
            fromArgs.Add("R_Maintenance.PK_PM", " = " + CMaintenanceGroupLinks.ID_MaintenanceFullStr);
            fromArgs.Add(CMaintenanceGroupLinks.ID_MaintenanceGroupFullStr, " = R_MaintenanceGroup.PK_MG");
            Dictionary<string, object> kwargs = new Dictionary<string, object>();
            kwargs.Add("R_MaintenanceGroup.PK_MG", idMaintGrp);
            List<object> param = new List<object>() { " between ", begin, end };
            kwargs.Add("and (" + RMaintenanceGroup.ExpiryDateFullStr, param);
            List<string> kwordArgs = new List<string>() { Maintenance.ExpiryDateFullStr + " asc" };

            return MaintenanceDao.GetWithJoin<Maintenance>(parcConn, selectArgs, fromArgs, kwargs, null, kwordArgs);
        }

        //Sauvegarde la liste en base de données
        public List<string> SaveMaintenanceGroupsLinksInDb(AppConnectionString parcConn, List<ICMaintenanceGroupLinks> maintGrpLinksLst)
        {
            // Empty list when conversion gives null or the save fails; otherwise the link keys
            // after saving, in list order.
            List<string> result = new List<string>();

            List<CMaintenanceGroupLinks> maintGrpLinksLstIn = ObjectConverter.GetListObjectsOutListFromInList<CMaintenanceGroupLinks, ICMaintenanceGroupLinks>(maintGrpLinksLst);
            if (maintGrpLinksLstIn != null)
            {
                if (CMaintenanceGroupLinksDao.SaveList(parcConn, ref maintGrpLinksLstIn))
                {
                    result = maintGrpLinksLstIn.Select(mc => mc.PkId).ToList();
                }
            }

            return result;
        }

        //Supprime les liens du maintenanceGroup en base de données
        public bool DeleteMaintenanceGroupsLinksInDb(AppConnectionString parcConn, string idMaintGrp)
        {
            // Removes every link of one group; an empty id returns false without a DAO call. The
            // group row itself is left in place.
            bool result = false;

            if (!string.IsNullOrEmpty(idMaintGrp))
            {
                result = CMaintenanceGroupLinksDao.DeleteAllByCriteria<CMaintenanceGroupLinks>(parcConn, CMaintenanceGroupLinks.ID_MaintenanceGroupFullStr, idMaintGrp);
            }

            return result;
        }

        //Supprime les liens de la maintenance en base de données
        public bool DeleteMaintenanceGroupsLinksOfMaintenanceInDb(AppConnectionString parcConn, string idMaint)
        {
            // Removes every link that points to one maintenance, whatever group it belongs to; an
            // empty id returns false without a DAO call.
            bool result = false;

            if (!string.IsNullOrEmpty(idMaint))
            {
                result = CMaintenanceGroupLinksDao.DeleteAllByCriteria<CMaintenanceGroupLinks>(parcConn, CMaintenanceGroupLinks.ID_MaintenanceFullStr, idMaint);
            }

            return result;
        }

        //Supprime la liste en base de données
        public bool DeleteMaintenanceGroupLinksListInDb(AppConnectionString parcConn, List<ICMaintenanceGroupLinks> maintGrpLinksLst)
        {
            bool result = false;

            // Deletes exactly the converted link records; a null or empty conversion result skips
            // the DAO call and returns false.
            List<CMaintenanceGroupLinks> maintGrpLinksLstIn = ObjectConverter.GetListObjectsOutListFromInList<CMaintenanceGroupLinks, ICMaintenanceGroupLinks>(maintGrpLinksLst);
            if (maintGrpLinksLstIn != null && maintGrpLinksLstIn.Count > 0)
            {
                result = CMaintenanceGroupLinksDao.DeleteList(parcConn, ref maintGrpLinksLstIn);
            }

            return result;
        }

        #endregion

        #region RMaintenanceCause

        /// <summary>
        /// Returns every maintenance cause row without filtering.
        /// </summary>
        public List<RMaintenanceCause> GetAllMaintenanceCauseOfDb(AppConnectionString parcConn)
        {
            return MaintenanceCauseDao.GetAll<RMaintenanceCause>(parcConn);
        }

        /// <summary>
        /// Causes are filtered by an equality criterion on the maintenance id column.
        /// </summary>
        public List<RMaintenanceCause> GetAllMaintenanceCauseOfMaintenanceDb(AppConnectionString parcConn, string idMaintenance)
        {
            return MaintenanceCauseDao.GetAllByCriteria<RMaintenanceCause>(parcConn, RMaintenanceCause.ID_MaintenanceFullStr, idMaintenance);
        }

        /// <summary>
        /// Same lookup keyed on the maintenance group id column, so a cause can be reached from
        /// either side.
        /// </summary>
        public List<RMaintenanceCause> GetAllMaintenanceCauseOfMaintenanceGroupDb(AppConnectionString parcConn, string idMaintGroup)
        {
            return MaintenanceCauseDao.GetAllByCriteria<RMaintenanceCause>(parcConn, RMaintenanceCause.ID_MaintenanceGroupFullStr, idMaintGroup);
        }

        #endregion
    }
}
