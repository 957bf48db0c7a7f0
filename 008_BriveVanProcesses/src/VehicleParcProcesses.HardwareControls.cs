/*
 * Reads, saves, merges and deletes hardware control records, and also reads and saves sinister and
 * financing records, through DAO objects that take an AppConnectionString on each call.
 * Single-value lookups pass column/value pairs to GetAllByCriteria or GetByParams. The list
 * lookups instead build a whole where clause as text, quoting each id, and hand it to GetByParams
 * under the key " where ". Saving a hardware control goes from the interface overload, through
 * object conversion, to the concrete overload. That overload either saves by primary key or first
 * looks for an existing record with the same hardware and parc control ids. The de-duplication
 * method loads every hardware control, keeps the first of each hardware/parc-control pair, moves
 * the others' maintenance links to it through TreatmentProcesses, and then deletes the others in
 * one batch.
 */
using SoltaRix.Objects;
using SL_DAL;
using SL_IContainers.IObjects;
using MisaFen.IObjects;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_Tools.Request;
using Solid.Tools.Logs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SL_Tools;

namespace BriveVan.Processes
{
    public partial class VehicleParcProcesses : IDisposable
    {
        #region Hardware Control
        /// <summary>
        /// GetAllHardwareControlByControlTypeIdOfDb
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="ctrlParcId"></param>
        /// <returns></returns>
        public List<HardwareControl> GetAllHardwareControlByControlTypeIdOfDb(AppConnectionString parcConn, string ctrlParcId)
        {
            // Filters on the parc control id column through the DAO, then sorts in memory by
            // StartDate ascending. OrderBy is stable, so records that share a start date keep the
            // order the DAO returned them in.
            return HardwareCtrlDao.GetAllByCriteria<HardwareControl>(parcConn, HardwareControl.ID_ParcControlFullStr, ctrlParcId).OrderBy(hct => hct.StartDate).ToList();
        }

        /// <summary>
        /// GetAllHardwareControlOfVehicle
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public List<HardwareControl> GetAllHardwareControlOfVehicle(AppConnectionString parcConn, string vehicleId)
        {
            // Stays null when vehicleId is null or empty, or when the query throws, so callers
            // must tell null apart from an empty list.
            List<HardwareControl> listHardwareControl = null;
            try
            {
                if (!string.IsNullOrEmpty(vehicleId))
                {
                    listHardwareControl = HardwareCtrlDao.GetAllByCriteria<HardwareControl>(parcConn, HardwareControl.ID_HardwareFullStr, vehicleId).OrderBy(hct => hct.StartDate).ToList();
                }
            }
            catch (Exception e)
            {
                // Logs the declaring type, the method name, the message and the stack trace of the
                // failure, then falls through to return null instead of rethrowing.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return listHardwareControl;
        }


        /// <summary>
        /// GetListHardwareControlByHardwareIdAndParcControlId
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="hardwareId"></param>
        /// <param name="parcControlId"></param>
        /// <returns></returns>
        public List<HardwareControl> GetListHardwareControlByHardwareIdAndParcControlId(AppConnectionString parcConn, string hardwareId, string parcControlId)
        {
            List<HardwareControl> resList = null;
            // Each dictionary entry is a column/value pair. The second key carries an "and ("
            // prefix, which joins it to the first condition and also keeps the two keys distinct,
            // since a Dictionary rejects a duplicate key.
            Dictionary<string, object> listCrit = new Dictionary<string, object>();
            listCrit.Add(HardwareControl.ID_ParcControlFullStr, parcControlId);
            listCrit.Add("and (" + HardwareControl.ID_HardwareFullStr, hardwareId);
            // No order is requested, so rows come back in whatever order the DAO returns them.
            // SaveHardwareControlInDb takes the first row of this result as the existing record.
            resList = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, listCrit, null, null).ToList();
            return resList;
        }

        /// <summary>
        /// GetAllHardwareControlByControlTypeIdListOfDb
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="ctrlParcId"></param>
        /// <returns></returns>
        public List<HardwareControl> GetAllHardwareControlByControlTypeIdListOfDb(AppConnectionString parcConn, List<string> ctrlParcId)
        {
            // Returns null, not an empty list, when the id list is null or empty, and no query is
            // sent in that case.
            List<HardwareControl> ret = null;

            if (ctrlParcId != null && ctrlParcId.Count > 0)
            {
                Dictionary<string, object> listCrit = new Dictionary<string, object>();
                StringBuilder sb = new StringBuilder();
                // The whole where clause is built here as text and passed as a single dictionary
                // value, which lets the query use an in-list that the column/value form cannot
                // express.
                sb.Append(" where " + HardwareControl.ID_ParcControlFullStr + " in ( ");
                string com = string.Empty;
                // Single quotes inside an id are doubled, so a'b is written as 'a''b', and a null
                // id adds nothing between its quotes and becomes ''. The separator starts empty
                // and turns into a comma after the first id, so the list {"A","B"} gives in (
                // 'A','B'.
                foreach (string id in ctrlParcId)
                {
                    sb.Append(com);
                    sb.Append("'");
                    sb.Append(id != null ? id.Replace("'", "''") : null);
                    sb.Append("'");
                    if (string.IsNullOrEmpty(com))
                    {
                        com = ",";
                    }
                }
                // Closes the in-list opened above with the bracket marker used throughout these
                // clause strings.
                sb.Append("_)_");
                listCrit.Add(" where ", sb.ToString());
                // Sorting is requested from the query here, unlike the single-id lookups, which
                // sort in memory.
                List<string> orderBy = new List<string>() { HardwareControl.StartDateFullStr + " asc" };
                ret = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, listCrit, null, orderBy).ToList();
            }
            return ret;
        }

        /// <summary>
        /// GetAllActivatedHardwareControlByControlTypeIdListInPeriodOfDb
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="ctrlParcId"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<HardwareControl> GetAllActivatedHardwareControlByControlTypeIdListInPeriodOfDb(AppConnectionString parcConn, List<string> ctrlParcId, DateTime begin, DateTime end)
        {
            // Like the other list lookups, this yields null without querying when no ids are
            // given.
            List<HardwareControl> ret = null;

            if (ctrlParcId != null && ctrlParcId.Count > 0)
            {
                Dictionary<string, object> listCrit = new Dictionary<string, object>();
                StringBuilder sb = new StringBuilder();
                sb.Append(" where " + HardwareControl.ID_ParcControlFullStr + " in ( ");
                string com = string.Empty;
                foreach (string id in ctrlParcId)
                {
                    sb.Append(com);
                    sb.Append("'");
                    sb.Append(id != null ? id.Replace("'", "''") : null);
                    sb.Append("'");
                    if (string.IsNullOrEmpty(com))
                    {
                        com = ",";
                    }
                }
                sb.Append("_)_");
                // Row selection uses three alternatives: provided date within the period, start
                // date within the period, or provided before the period and never performed. These
                // clauses are grouped in one outer bracket so the id filter applies to each of
                // them.
                sb.Append("and ((" + HardwareControl.ProvidedDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_");
                sb.Append("or (" + HardwareControl.StartDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_");
                // The last alternative catches controls provided before the period that still have
                // no performed date. Its trailing markers close both this alternative and the
                // outer group.
                sb.Append("or (" + HardwareControl.ProvidedDateFullStr + " < " + SqlKeyWords.ConvertDate(begin) + " and " + HardwareControl.PerformedDateFullStr + " is NULL _)_ _)_");
                listCrit.Add(" where ", sb.ToString());
                List<string> orderBy = new List<string>() { HardwareControl.StartDateFullStr + " asc" };
                ret = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, listCrit, null, orderBy).ToList();
            }
            return ret;
        }

        /// <summary>
        /// GetAllNotPerformedHardwareControlByControlTypeIdOfDb
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="ctrlParcId"></param>
        /// <returns></returns>
        public List<HardwareControl> GetAllNotPerformedHardwareControlByControlTypeIdOfDb(AppConnectionString parcConn, string ctrlParcId)
        {
            // Matches a single parc control id. The performed date entry carries null as its
            // value, and unlike the list version no condition is set on the performed km.
            List<HardwareControl> listHardwareControl = null;
            Dictionary<string, object> listCrit = new Dictionary<string, object>();
            listCrit.Add(HardwareControl.ID_ParcControlFullStr, ctrlParcId);
            listCrit.Add("and (" + HardwareControl.PerformedDateFullStr, null);
            List<string> orderBy = new List<string>() { HardwareControl.StartDateFullStr + " asc" };
            listHardwareControl = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, listCrit, null, orderBy).ToList();
            return listHardwareControl;
        }

        /// <summary>
        /// GetAllNotPerformedHardwareControlByControlTypeIdInPeriodOfDb
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="ctrlParcId"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<HardwareControl> GetAllNotPerformedHardwareControlByControlTypeIdInPeriodOfDb(AppConnectionString parcConn, string ctrlParcId, DateTime begin, DateTime end)
        {
            List<HardwareControl> listHardwareControl = null;
            Dictionary<string, object> listCrit = new Dictionary<string, object>();
            listCrit.Add(HardwareControl.ID_ParcControlFullStr, ctrlParcId);
            listCrit.Add("and (" + HardwareControl.PerformedDateFullStr, null);
            // A list value holds an operator followed by its two bounds, so this entry asks for
            // provided dates between begin and end rather than an equality test.
            List<object> valsP = new List<object> { " between ", begin, end };
            listCrit.Add("and (" + HardwareControl.ProvidedDateFullStr, valsP);
            List<string> orderBy = new List<string>() { HardwareControl.StartDateFullStr + " asc" };
            listHardwareControl = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, listCrit, null, orderBy).ToList();
            return listHardwareControl;
        }

        /// <summary>
        /// GetAllNotPerformedHardwareControlByControlTypeIdListOfDb
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="ctrlParcId"></param>
        /// <returns></returns>
        public List<HardwareControl> GetAllNotPerformedHardwareControlByControlTypeIdListOfDb(AppConnectionString parcConn, List<string> ctrlParcId)
        {
            List<HardwareControl> ret = null;

            if (ctrlParcId != null && ctrlParcId.Count > 0)
            {
                Dictionary<string, object> listCrit = new Dictionary<string, object>();
                StringBuilder sb = new StringBuilder();
                sb.Append(" where " + HardwareControl.ID_ParcControlFullStr + " in ( ");
                string com = string.Empty;
                foreach (string id in ctrlParcId)
                {
                    sb.Append(com);
                    sb.Append("'");
                    sb.Append(id != null ? id.Replace("'", "''") : null);
                    sb.Append("'");
                    if (string.IsNullOrEmpty(com))
                    {
                        com = ",";
                    }
                }
                sb.Append("_)_");
                // Requires both the performed date and the performed km to be empty, so a control
                // that has only a km or only a date recorded is left out.
                sb.Append("and (");
                sb.Append(HardwareControl.PerformedDateFullStr + " is NULL _)_");
                sb.Append("and (" + HardwareControl.PerformedKmFullStr + " is NULL _)_");
                listCrit.Add(" where ", sb.ToString());
                List<string> orderBy = new List<string>() { HardwareControl.StartDateFullStr + " asc" };
                ret = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, listCrit, null, orderBy).ToList();
            }
            return ret;
        }

        /// <summary>
        /// GetAllNotPerformedHardwareControlByControlTypeIdListInPeriodOfDb
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="ctrlParcId"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<HardwareControl> GetAllNotPerformedHardwareControlByControlTypeIdListInPeriodOfDb(AppConnectionString parcConn, List<string> ctrlParcId, DateTime begin, DateTime end)
        {
            List<HardwareControl> ret = null;

            if (ctrlParcId != null && ctrlParcId.Count > 0)
            {
                Dictionary<string, object> listCrit = new Dictionary<string, object>();
                StringBuilder sb = new StringBuilder();
                sb.Append(" where " + HardwareControl.ID_ParcControlFullStr + " in ( ");
                string com = string.Empty;
                foreach (string id in ctrlParcId)
                {
                    sb.Append(com);
                    sb.Append("'");
                    sb.Append(id != null ? id.Replace("'", "''") : null);
                    sb.Append("'");
                    if (string.IsNullOrEmpty(com))
                    {
                        com = ",";
                    }
                }
                sb.Append("_)_");
                sb.Append("and (");
                // The bounds are written inline as CONVERT(DATETIME,'yyyy-MM-dd HH:mm:ss',120)
                // instead of going through SqlKeyWords.ConvertDate. Style 120 reads that same
                // pattern, so the format string and the style number must change together. Between
                // includes both bounds.
                sb.Append(HardwareControl.ProvidedDateFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                sb.Append("and (" + HardwareControl.PerformedDateFullStr + " is NULL _)_");
                listCrit.Add(" where ", sb.ToString());
                List<string> orderBy = new List<string>() { HardwareControl.StartDateFullStr + " asc" };
                ret = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, listCrit, null, orderBy).ToList();
            }
            return ret;
        }

        /// <summary>
        /// HardwareControl
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="hardCtrl"></param>
        /// <returns></returns>
        public string SaveHardwareControlInDb(AppConnectionString parcConn, IHardwareControl hardCtrl, bool replaceExisting)
        {
            // A null input yields an empty string. Otherwise the caller gets back the input's own
            // PkId unless the concrete overload supplies another.
            string ret = string.Empty;

            if (hardCtrl != null)
            {
                ret = hardCtrl.PkId;
                // Both foreign ids must be set before conversion. Without them the record is not
                // saved and its existing PkId is returned unchanged.
                if (!string.IsNullOrEmpty(hardCtrl.ID_Hardware) && !string.IsNullOrEmpty(hardCtrl.ID_ParcControl))
                {
                    HardwareControl hardCtrlSaved = ObjectConverter.GetOutObjectFromInObject<HardwareControl, IHardwareControl>(hardCtrl);
                    if (hardCtrlSaved != null)
                    {
                        // Hands off to the concrete overload, which repeats the id checks and
                        // chooses between a direct save, reusing an existing row, or an insert.
                        ret = SaveHardwareControlInDb(parcConn, hardCtrlSaved, replaceExisting);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// SaveHardwareControlInDb
        /// </summary>
        /// <param name="hardCtrlSaved"></param>
        /// <returns></returns>
        public string SaveHardwareControlInDb(AppConnectionString parcConn, HardwareControl hardCtrlSaved, bool replaceExisting)
        {
            string ret = string.Empty;
            bool sav = false;
            List<HardwareControl> lstHardCtrl = null;
            if (hardCtrlSaved != null)
            {
                // The result starts as the incoming PkId, which is what the caller sees if a keyed
                // save reports failure.
                ret = hardCtrlSaved.PkId;
                if (!string.IsNullOrEmpty(hardCtrlSaved.ID_Hardware) && !string.IsNullOrEmpty(hardCtrlSaved.ID_ParcControl))
                {
                    // A record that already has a primary key is saved directly under that key,
                    // with no duplicate lookup.
                    if (!string.IsNullOrEmpty(hardCtrlSaved.PkId))
                    {
                        sav = HardwareCtrlDao.Save<HardwareControl>(ref hardCtrlSaved,parcConn);
                        if (sav)
                        {
                            ret = hardCtrlSaved.PkId;
                        }
                    }
                    else
                    {
                        // Without a key, an existing control for the same hardware and parc
                        // control pair is looked for first, so a second row for that pair is not
                        // created.
                        lstHardCtrl = GetListHardwareControlByHardwareIdAndParcControlId(parcConn, hardCtrlSaved.ID_Hardware, hardCtrlSaved.ID_ParcControl);
                        if (lstHardCtrl != null && lstHardCtrl.Count > 0)
                        {
                            // The first match's key is returned whether or not a save follows.
                            // When replaceExisting is false the incoming data is dropped. When it
                            // is true the record takes that key and overwrites the row, and the
                            // save result is not checked.
                            ret = lstHardCtrl[0].PkId;
                            if (replaceExisting)
                            {
                                hardCtrlSaved.PkId = ret;
                                sav = HardwareCtrlDao.Save<HardwareControl>(ref hardCtrlSaved, parcConn);
                            }
                        }
                        else
                        {
                            // No match: the record is inserted, and the PkId read back through the
                            // ref parameter becomes the result on success. On failure the result
                            // stays the empty key.
                            sav = HardwareCtrlDao.Save<HardwareControl>(ref hardCtrlSaved, parcConn);
                            if (sav)
                            {
                                ret = hardCtrlSaved.PkId;
                            }
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// SaveHardwareControlListInDb
        /// </summary>
        /// <param name="hardCtrlLst"></param>
        /// <returns></returns>
        public List<string> SaveHardwareControlListInDb(AppConnectionString parcConn, List<IHardwareControl> hardCtrlLst, bool replaceExisting)
        {
            // Holds one entry per converted item, in input order, each being whatever
            // SaveHardwareControlInDb returned; an entry can be empty when an insert fails. A null
            // or empty conversion result gives an empty list.
            List<string> ret = new List<string>();

            string cvCtrTab = string.Empty;
            List<HardwareControl> hrs = ObjectConverter.GetListObjectsOutListFromInList<HardwareControl, IHardwareControl>(hardCtrlLst);
            if (hrs != null && hrs.Count > 0)
            {
                for (int i = 0; i < hrs.Count; i++)
                {
                    cvCtrTab = SaveHardwareControlInDb(parcConn, hrs[i], replaceExisting);
                    ret.Add(cvCtrTab);
                }
            }
            return ret;
        }

        /// <summary>
        /// DDoubleVehicleHardwareControlInDb
        /// </summary>
        /// <returns></returns>
        public int DDoubleVehicleHardwareControlInDb(AppConnectionString parcConn)
        {
            // Counts the rows queued for deletion, and stays 0 when there are no duplicates or the
            // initial load fails.
            int ret = 0;
            List<HardwareControl> listHardwareControlSrc = null;
            List<HardwareControl> findHardwareControl = null;
            List<HardwareControl> deletedHardwareControl = new List<HardwareControl>();
            string pkIdOk = string.Empty;
            List<CMaintenance_FHardwareControl> cmFhcHardwareControlSrc = null;
            TreatmentProcesses treatProc = null;
            try
            {
                // All hardware controls are loaded into memory and grouped there, so the cost
                // grows with the whole table.
                listHardwareControlSrc = HardwareCtrlDao.GetAll<HardwareControl>(parcConn);
                if (listHardwareControlSrc != null && listHardwareControlSrc.Count > 0)
                {
                    for (int i = 0; i < listHardwareControlSrc.Count; i++)
                    {
                        // Rows without a hardware id are not used to start a group.
                        if (!string.IsNullOrEmpty(listHardwareControlSrc[i].ID_Hardware))
                        {
                            // A group is every loaded row with the same hardware and parc control
                            // ids as row i, in the order GetAll returned them. Row i is in its own
                            // group, so a count above one means duplicates.
                            findHardwareControl = listHardwareControlSrc.FindAll(hc => hc.ID_Hardware == listHardwareControlSrc[i].ID_Hardware && hc.ID_ParcControl == listHardwareControlSrc[i].ID_ParcControl);
                            if (findHardwareControl != null && findHardwareControl.Count > 1)
                            {
                                // The first row of the group is kept, and every other member is
                                // merged into it.
                                pkIdOk = findHardwareControl[0].PkId;
                                if (!string.IsNullOrEmpty(pkIdOk))
                                {
                                    for (int j = 1; j < findHardwareControl.Count; j++)
                                    {
                                        deletedHardwareControl.Add(findHardwareControl[j]);
                                        // Removing each duplicate from the source list stops it
                                        // from being picked up again as a group member or leader
                                        // later in the loop.
                                        listHardwareControlSrc.Remove(findHardwareControl[j]);
                                        //HARDWARECONTROL/CMAINTENANCE_FHARDWARECONTROL
                                        if (treatProc == null)
                                        { treatProc = new TreatmentProcesses(); }
                                        if (treatProc != null)
                                        {
                                            if (!string.IsNullOrEmpty(findHardwareControl[j].PkId) && !string.IsNullOrEmpty(findHardwareControl[j].ID_Hardware))
                                            {
                                                // Maintenance links that point at the duplicate are
                                                // loaded and repointed to the kept row's key before
                                                // the batch delete, so those links do not refer to a
                                                // removed control.
                                                cmFhcHardwareControlSrc = treatProc.GetAllCMaintenanceFHardwareControlOfFHardwareControl(parcConn,findHardwareControl[j].PkId);
                                                if (cmFhcHardwareControlSrc != null && cmFhcHardwareControlSrc.Count > 0)
                                                {
                                                    cmFhcHardwareControlSrc.ForEach(cmft => cmft.ID_FHardwareControl = pkIdOk);
                                                    treatProc.SaveC_Maintenance_FHardwareControlListInDb(parcConn, cmFhcHardwareControlSrc);
                                                }
                                            }
                                        }
                                    }
                                }
                                // Steps back so the loop looks at the same position again, since
                                // removals may have shifted rows before it. Once the group has one
                                // member, the count check fails and the loop moves on.
                                i--;
                            }
                        }
                    }

                    if (deletedHardwareControl != null && deletedHardwareControl.Count > 0)
                    {
                        // The count is taken before the batch delete, and the rows are removed in
                        // one DeleteList call after all links have been moved.
                        ret = deletedHardwareControl.Count;
                        HardwareCtrlDao.DeleteList<HardwareControl>(parcConn, ref deletedHardwareControl);
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure is logged and the method returns what ret held at that point, which
                // is 0 unless the batch delete itself threw. Links already re-saved stay
                // repointed.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// DeleteHardwareControlInDb
        /// </summary>
        /// <param name="hardCtrlId"></param>
        /// <returns></returns>
        public bool DeleteHardwareControlInDb(AppConnectionString parcConn, string hardCtrlId)
        {
            bool ret = false;
            if (!string.IsNullOrEmpty(hardCtrlId))
            {
                // Deletes by primary key using a column name written out here rather than a
                // constant. An empty id deletes nothing and returns false.
                ret = HardwareCtrlDao.DeleteAllByCriteria<HardwareControl>(parcConn, "F_HardwareControl.PK_HC", hardCtrlId);
            }
            return ret;
        }

        /// <summary>
        /// DeleteHardwareControlForMaterialIdInDb
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="materialId"></param>
        /// <returns></returns>
        public bool DeleteHardwareControlForMaterialIdInDb(AppConnectionString parcConn, string materialId)
        {
            bool ret = false;
            if (!string.IsNullOrEmpty(materialId))
            {
                // Deletes every control of one hardware id, so all parc control types of that item
                // are removed at once.
                ret = HardwareCtrlDao.DeleteAllByCriteria<HardwareControl>(parcConn, HardwareControl.ID_HardwareFullStr, materialId);
            }
            return ret;
        }

        /// <summary>
        /// DeleteHardwareControlListInDb
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="hardCtrlLst"></param>
        /// <returns></returns>
        public bool DeleteHardwareControlListInDb(AppConnectionString parcConn, List<IHardwareControl> hardCtrlLst)
        {
            bool ret = false;
            // Interface items are converted to the concrete type before deletion. A null
            // conversion result returns false without calling the DAO.
            List<HardwareControl> hrs = ObjectConverter.GetListObjectsOutListFromInList<HardwareControl, IHardwareControl>(hardCtrlLst);
            if (hrs != null)
            {
                ret = HardwareCtrlDao.DeleteList<HardwareControl>(parcConn, ref hrs);
            }
            return ret;
        }

        /// <summary>
        /// DeleteHardwareControlListInDb
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="hardCtrlLst"></param>
        /// <returns></returns>
        public bool DeleteHardwareControlListInDb(AppConnectionString parcConn, List<HardwareControl> hardCtrlLst)
        {
            bool ret = false;
            // Works like the overload above but takes concrete objects, so no conversion is
            // needed.
            List<HardwareControl> hrs = hardCtrlLst;
            if (hrs != null)
            {
                ret = HardwareCtrlDao.DeleteList<HardwareControl>(parcConn, ref hrs);
            }
            return ret;
        }
        #endregion

        #region Sinister
        /// <summary>
        /// GetAllSinisterByVehicleIdInDB
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="idVeh"></param>
        /// <returns></returns>
        public List<Sinister> GetAllSinisterByVehicleIdInDB(AppConnectionString parcConn, string idVeh)
        {
            // Newest sinisters come first here, sorted in memory, whereas the list version below
            // sorts ascending in the query.
            return SinisterDao.GetAllByCriteria<Sinister>(parcConn, Sinister.ID_HardwareFullStr, idVeh).OrderByDescending(cl => cl.SinisterDate).ToList();
        }

        /// <summary>
        /// GetAllSinisterByVehicleIdListInDB
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="idVeh"></param>
        /// <returns></returns>
        public List<Sinister> GetAllSinisterByVehicleIdListInDB(AppConnectionString parcConn, List<string> idVeh)
        {
            List<Sinister> ret = null;
            if (idVeh != null && idVeh.Count > 0)
            {
                Dictionary<string, object> listCrit = new Dictionary<string, object>();
                StringBuilder sb = new StringBuilder();
                // Builds the same quoted in-list as the hardware control lookups, on the hardware
                // id column of sinisters.
                sb.Append(" where " + Sinister.ID_HardwareFullStr + " in ( ");
                string com = string.Empty;
                foreach (string id in idVeh)
                {
                    sb.Append(com);
                    sb.Append("'");
                    sb.Append(id != null ? id.Replace("'", "''") : null);
                    sb.Append("'");
                    if (string.IsNullOrEmpty(com))
                    {
                        com = ",";
                    }
                }
                sb.Append("_)_");
                listCrit.Add(" where ", sb.ToString());
                List<string> orderBy = new List<string>() { Sinister.SinisterDateFullStr + " asc" };
                // The DAO result is returned as is, without the ToList copy the hardware control
                // lookups make.
                ret = SinisterDao.GetByParams<Sinister>(parcConn, null, null, listCrit, null, orderBy);
            }
            return ret;
        }

        /// <summary>
        /// SaveSinisterInDB
        /// </summary>
        /// <param name="sinister"></param>
        /// <returns></returns>
        public string SaveSinisterInDB(AppConnectionString parcConn, ISinister sinister)
        {
            string ret = string.Empty;
            bool sav = false;

            // Saves whatever the converter returns with no check on ids. The result is the PkId on
            // success, and an empty string on failure or when conversion gives null.
            Sinister sinVeh = ObjectConverter.GetOutObjectFromInObject<Sinister, ISinister>(sinister);
            if (sinVeh != null)
            {
                sav = SinisterDao.Save<Sinister>(ref sinVeh,parcConn);
                if (sav)
                {
                    ret = sinVeh.PkId;
                }
            }
            return ret;
        }
        #endregion

        #region Financing
        /// <summary>
        /// GetAllFinancingOfDb
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public List<Financing> GetAllFinancingOfDb(AppConnectionString parcConn)
        {
            List<Financing> ret = null;
            // Loads every financing row without a filter.
            ret = FinancingDao.GetAll<Financing>(parcConn);
            return ret;
        }

        /// <summary>
        /// GetAllFinancingByThirdIdInDB
        /// </summary>
        /// <param name="idThird"></param>
        /// <returns></returns>
        public List<Financing> GetAllFinancingByThirdIdInDB(AppConnectionString parcConn, string idThird)
        {
            List<Financing> ret = null;
            // An empty third id returns null rather than every row.
            if (!string.IsNullOrEmpty(idThird))
            {
                Dictionary<string, object> listCrit = new Dictionary<string, object>();
                listCrit.Add(Financing.ID_ThirdFullStr, idThird);
                ret = FinancingDao.GetByParams<Financing>(parcConn, null, null, listCrit, null, null);
            }
            return ret;
        }

        /// <summary>
        /// GetFinancingByIdListInDB
        /// </summary>
        /// <param name="idFinancing"></param>
        /// <returns></returns>
        public List<Financing> GetFinancingByIdListInDB(AppConnectionString parcConn, List<string> idFinancing)
        {
            List<Financing> ret = null;
            if (idFinancing != null && idFinancing.Count > 0)
            {
                Dictionary<string, object> listCrit = new Dictionary<string, object>();
                StringBuilder sb = new StringBuilder();
                // Filters on the financing primary key column, written out here as text, with the
                // same quoting and comma rules as the other in-lists. No order is set.
                sb.Append(" where F_Financing.PK_FF in ( ");
                string com = string.Empty;
                foreach (string id in idFinancing)
                {
                    sb.Append(com);
                    sb.Append("'");
                    sb.Append(id != null ? id.Replace("'", "''") : null);
                    sb.Append("'");
                    if (string.IsNullOrEmpty(com))
                    {
                        com = ",";
                    }
                }
                sb.Append("_)_");
                listCrit.Add(" where ", sb.ToString());
                ret = FinancingDao.GetByParams<Financing>(parcConn, null, null, listCrit, null, null);
            }

            return ret;
        }
        #endregion
    }
}
