/*
 * Cleans up stale user-control rows and wraps data access for park parameters, park controls,
 * order-to-control links and park families. UserControlControl reads the rows from the application
 * connection first and then from the park connection, deleting entries whose refresh time is too
 * old. The park pass is skipped if the application pass failed, and the park pass uses twice the
 * time limit. Most other methods pass a clause dictionary to a Dao, but the id-list queries build
 * their own " where ... in (...)" text, quoting each value through EscapeSqlValue. Each of those
 * list builders closes with the same "_)_" token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_DAL;
using SL_Business.Objects;
using SL_IContainers;
using MisaFen.IObjects;
using SL_IContainers.IObjects;
using System.Text;
using SoltaRix.Objects;
using SL_Tools.Connection;
using SL_Tools;
using Solid.Tools.Logs;
using SL_Tools.Conversion;
using SL_Tools.Enums;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Methodes

        #region Autres
        /// <summary>
        /// Deletes user-control rows whose last refresh is older than
        /// sofConfig.UserControlNbMinutesToRefresh, first through conn and then through parcConn.
        /// Failures are logged and never rethrown, so callers get no signal that anything was
        /// deleted or that a pass failed.
        /// </summary>
        private void UserControlControl(AppConnectionString conn, AppConnectionString parcConn, ISoftwareConfiguration sofConfig)
        {
            List<TUsersControlsP> actv_lTUserControls = null;
            List<TUsersControlsP> lTUserControlToDelete = null;
            List<TUsersControlsParc> actv_lTUserControlsParc = null;
            List<TUsersControlsParc> lTUserControlParcToDelete = null;
            List<UsersControlsAppCont> ui_userControl = null;
            Dictionary<string, string> dicoT_UsersControls = null;
            string usersControlsID = String.Empty;
            TUsersControlsP tUserControlExist = null;
            TUsersControlsParc tUserControlParcExist = null;
            // Set only by the inner catch. It makes any failure of the application-side pass skip
            // the park-side pass entirely.
            bool connError = false;

            try
            {
                // This inner try covers only the application-side pass. Its failures are swallowed
                // so that the outer try can still log park-side errors separately.
                try
                {
                    actv_lTUserControls = TUsersControlsPDao.GetAll<TUsersControlsP>(conn);

                    if (actv_lTUserControls != null && actv_lTUserControls.Count > 0)
                    {
                        dicoT_UsersControls = new Dictionary<string, string>();

                        // Dictionary.Add throws on a duplicate key, which would end this pass
                        // with nothing deleted. The encrypted IdentUC, which holds the refresh
                        // time, is parsed back by UsersControlsAppCont.
                        actv_lTUserControls.ForEach((userControl) => { dicoT_UsersControls.Add(userControl.PkId, userControl.IdentUC); });

                        // The same dictionary drives both the UI objects and, below, the lookup
                        // back to the stored row, so every UI entry has exactly one matching PkId.
                        ui_userControl = GetListUI_UsersControls(dicoT_UsersControls, ref usersControlsID);

                        lTUserControlToDelete = new List<TUsersControlsP>();

                        for (int i = 0; i < ui_userControl.Count; i++)
                        {
                            //is not online since more than the minutes parameter
                            if ((ui_userControl[i].LastDateRefresh.Subtract(DateTime.Now.AddMinutes(-1 * sofConfig.UserControlNbMinutesToRefresh))).TotalSeconds < 0)
                            {
                                // Maps the UI entry back to the stored row by PkId. Keys are
                                // unique in the dictionary, so at most one row can match.
                                tUserControlExist = actv_lTUserControls.Find(userControl => userControl.PkId == ui_userControl[i].PkId);

                                if (tUserControlExist != null)
                                {
                                    lTUserControlToDelete.Add(tUserControlExist);
                                }
                            }
                        }

                        // DeleteList runs only when at least one stale row was found, which avoids
                        // an empty delete call.
                        if (lTUserControlToDelete != null && lTUserControlToDelete.Count > 0)
                            TUsersControlsPDao.DeleteList(conn, ref lTUserControlToDelete);
                    }
                }
                catch { connError = true; }//Do not return because Provider connection must be at the end

                if (!connError)
                {
                    // This pass is outside the inner try. A duplicate PkId or a Dao failure here
                    // goes straight to the outer catch and is logged.
                    actv_lTUserControlsParc = TUsersControlsParcDao.GetAll<TUsersControlsParc>(parcConn);

                    if (actv_lTUserControlsParc != null && actv_lTUserControlsParc.Count > 0)
                    {
                        // A fresh dictionary is needed because the application pass already filled
                        // the previous one with its own keys.
                        dicoT_UsersControls = new Dictionary<string, string>();

                        actv_lTUserControlsParc.ForEach((userControl) => { dicoT_UsersControls.Add(userControl.PkId, userControl.IdentUC); });

                        ui_userControl = GetListUI_UsersControls(dicoT_UsersControls, ref usersControlsID);

                        lTUserControlParcToDelete = new List<TUsersControlsParc>();

                        for (int i = 0; i < ui_userControl.Count; i++)
                        {
                            //is not online since more than twice the minutes parameters
                            if ((ui_userControl[i].LastDateRefresh.Subtract(DateTime.Now.AddMinutes(-1 * (sofConfig.UserControlNbMinutesToRefresh * 2)))).TotalSeconds < 0)
                            {
                                tUserControlParcExist = actv_lTUserControlsParc.Find(userControl => userControl.PkId == ui_userControl[i].PkId);

                                if (tUserControlParcExist != null)
                                {
                                    lTUserControlParcToDelete.Add(tUserControlParcExist);
                                }
                            }
                        }

                        // DeleteList takes the list by ref, so after this call the Dao may have
                        // changed the list.
                        if (lTUserControlParcToDelete != null && lTUserControlParcToDelete.Count > 0)
                            TUsersControlsParcDao.DeleteList(parcConn, ref lTUserControlParcToDelete);
                    }
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
            }
        }

        /// <summary>
        /// Wraps each id/IdentUC pair into a UsersControlsAppCont, whose constructor turns IdentUC
        /// into LastDateRefresh. The list is created before the loop, so if one constructor throws,
        /// the entries built so far are still returned and the error is only logged.
        /// </summary>
        private List<UsersControlsAppCont> GetListUI_UsersControls(Dictionary<string, string> dicoT_UsersControls, ref string usersControlsID)
        {
            List<UsersControlsAppCont> ui_userControls = null;

            try
            {
                ui_userControls = new List<UsersControlsAppCont>();

                foreach (string usersControlId in dicoT_UsersControls.Keys)
                {
                    ui_userControls.Add(new UsersControlsAppCont(usersControlId, dicoT_UsersControls[usersControlId]));
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
            }

            return ui_userControls;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit between quotes in hand-built SQL text,
        /// for example l'atelier becomes l''atelier. Null passes through, and both
        /// StringBuilder.Append and string concatenation then add nothing, which yields ''.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region Gestion Parametres de parcs de l'application

        public List<ParamParcDB> GetAllParamParcOfDb(AppConnectionString appConn)
        {
            return ParamParcDao.GetAll<ParamParcDB>(appConn);
        }

        /// <summary>
        /// Returns the first row in the order the Dao returns them, or null when the table is empty
        /// or the Dao returns null.
        /// </summary>
        public ParamParcDB GetParamParcOfDb(AppConnectionString appConn)
        {
            ParamParcDB paramParc = null;

            List<ParamParcDB> lstParamPar = ParamParcDao.GetAll<ParamParcDB>(appConn);

            if (lstParamPar != null && lstParamPar.Count > 0)
            {
                paramParc = lstParamPar.First();
            }

            return paramParc;
        }

        /// <summary>
        /// Converts the interface object to its concrete type and saves it. Save takes the object
        /// by ref, so the PkId read afterwards is the one left on it after saving. Returns "" when
        /// conversion yields null or Save returns false.
        /// </summary>
        public string SaveParamParcInDb(AppConnectionString appConn, IParamParcDB paramParc)
        {
            string id = "";

            ParamParcDB paramParcOut = ObjectConverter.GetOutObjectFromInObject<ParamParcDB, IParamParcDB>(paramParc);

            if (paramParcOut != null)
            {
                if (ParamParcDao.Save(ref paramParcOut, appConn))
                {
                    id = paramParcOut.PkId;
                }
            }

            return id;
        }

        /// <summary>
        /// Same pattern as SaveParamParcInDb for a list. Returns an empty list, never null, on
        /// conversion or save failure. On success it returns the PkIds in the order the saved list
        /// holds them.
        /// </summary>
        public List<string> SaveParamParcListInDb(AppConnectionString appConn, List<IParamParcDB> paramParcLst)
        {
            List<string> idList = new List<string>();

            List<ParamParcDB> paramParcOutLst = ObjectConverter.GetListObjectsOutListFromInList<ParamParcDB, IParamParcDB>(paramParcLst);

            if (paramParcOutLst != null)
            {
                if (ParamParcDao.SaveList(appConn, ref paramParcOutLst))
                {
                    idList = paramParcOutLst.Select(par => par.PkId).ToList();
                }
            }

            return idList;
        }

        /// <summary>
        /// A null or empty id returns false without reaching the Dao. Otherwise every row whose
        /// PK_PADB equals the id is deleted.
        /// </summary>
        public bool DeleteParamParcInDb(AppConnectionString appConn, string paramParcId)
        {
            bool result = false;

            if (!string.IsNullOrEmpty(paramParcId))
            {
                result = ParamParcDao.DeleteAllByCriteria<ParamParcDB>(appConn, "P_ParamParcDB.PK_PADB", paramParcId);
            }

            return result;
        }
        #endregion

        #region ParcControl

        public List<ParcControl> GetAllParcControlOfDb(AppConnectionString parcConn)
        {
            // Sorting by Label happens in memory after the full read, not in the query.
            return ParcControlDao.GetAll<ParcControl>(parcConn).OrderBy(pct => pct.Label).ToList();
        }

        public List<ParcControl> GetAllParcControlWithLabel(AppConnectionString parcConn)
        {
            // Passes only the label column name as the second GetByParams argument, and the result
            // is then sorted by Label in memory.
            List<string> subTab = new List<string> { ParcControl.LabelFullStr };
            return ParcControlDao.GetByParams<ParcControl>(parcConn, subTab, null, null, null, null).OrderBy(pct => pct.Label).ToList();
        }

        public List<ParcControl> GetAllParcControlOfDbForTreatmentSection(AppConnectionString appConn)
        {
            // Same query shape as GetAllParcControlWithLabel but with no column list, run against
            // the connection the caller passes in.
            return ParcControlDao.GetByParams<ParcControl>(appConn, null, null, null, null, null).OrderBy(pct => pct.Label).ToList();
        }

        public List<ParcControl> GetAllParcControlByOrderId(AppConnectionString parcConn, string idOrder)
        {
            // Joins park controls to order links where P_ParcControl.PK_PC equals the link's
            // control id. The value string starts with " = " because the Dao appends it after the
            // key.
            Dictionary<string, string> innerJoins = new Dictionary<string, string>();
            innerJoins.Add("P_ParcControl.PK_PC", " = " + OrderOfParcControl.ID_ParcControlFullStr);

            Dictionary<string, object> clauses = new Dictionary<string, object>();
            StringBuilder sbClause = new StringBuilder();

            // The order id is quoted after escaping. Because "like" gets no added wildcards, only
            // a % or _ inside idOrder itself widens the match.
            sbClause.Append(" where " + OrderOfParcControl.ID_RepairOrderFullStr + " like '" + EscapeSqlValue(idOrder) + "'");

            clauses.Add(" where ", sbClause.ToString());

            List<string> subTab = new List<string> { "P_ParcControl.PK_PC", ParcControl.LabelFullStr };

            return ParcControlDao.GetWithJoin<ParcControl>(parcConn, subTab, innerJoins, clauses, null, null);
        }

        /// <summary>
        /// Returns null, without querying, when idLst is null or empty.
        /// </summary>
        public List<ParcControl> GetAllParcControlByIdListOfDb(AppConnectionString parcConn, List<string> idLst)
        {
            List<ParcControl> parcCtrlLst = null;

            if (idLst != null && idLst.Count > 0)
            {
                Dictionary<string, object> clauses = new Dictionary<string, object>();
                StringBuilder sbClause = new StringBuilder();

                sbClause.Append(" where P_ParcControl.PK_PC in ( ");

                string virgule = string.Empty;

                foreach (var id in idLst)
                {
                    // virgule is empty before the first id and "," afterwards. For ["A", "B'C"]
                    // the clause becomes " where P_ParcControl.PK_PC in ( 'A','B''C'_)_".
                    sbClause.Append(virgule);
                    sbClause.Append("'");
                    sbClause.Append(EscapeSqlValue(id));
                    sbClause.Append("'");

                    if (string.IsNullOrEmpty(virgule))
                    {
                        virgule = ",";
                    }
                }

                sbClause.Append("_)_");

                clauses.Add(" where ", sbClause.ToString());

                parcCtrlLst = ParcControlDao.GetByParams<ParcControl>(parcConn, null, null, clauses, null, null);
            }

            return parcCtrlLst;
        }

        public ParcControl GetParcControlById(AppConnectionString parcConn, string idCtrl)
        {
            return ParcControlDao.GetById<ParcControl>(parcConn, idCtrl);
        }

        /// <summary>
        /// Returns controls whose target type equals targetTp or is Motor, ordered by label
        /// ascending through the last GetByParams argument.
        /// </summary>
        public List<ParcControl> GetAllParcControlByTargetTypeOfDb(AppConnectionString parcConn, byte targetTp)
        {
            List<ParcControl> lstPCtrl = null;
            List<string> subTab = new List<string> { ParcControl.LabelFullStr + " asc" };

            Dictionary<string, object> clauses = new Dictionary<string, object>();

            clauses.Add(ParcControl.ControlTargetTypeFullStr, targetTp);
            // The "or (" prefix keeps this key distinct from the first one for the same column,
            // since Dictionary.Add would throw on a repeated key. It also joins this condition to
            // the previous one with or.
            clauses.Add("or (" + ParcControl.ControlTargetTypeFullStr, (byte)EControlTargetType.Motor);

            // ToList is applied directly to the Dao result.
            lstPCtrl = ParcControlDao.GetByParams<ParcControl>(parcConn, null, null, clauses, null, subTab).ToList();

            return lstPCtrl;
        }

        /// <summary>
        /// Same target-type-or-Motor filter as GetAllParcControlByTargetTypeOfDb. Here the label
        /// column goes in the second argument and no ordering is passed.
        /// </summary>
        public List<ParcControl> GetAllParcControlByTargetTypeWithLabel(AppConnectionString parcConn, byte targetTp)
        {
            List<ParcControl> lstPCtrl = null;
            List<string> subTab = new List<string> { ParcControl.LabelFullStr };

            Dictionary<string, object> clauses = new Dictionary<string, object>();

            clauses.Add(ParcControl.ControlTargetTypeFullStr, targetTp);
            clauses.Add("or (" + ParcControl.ControlTargetTypeFullStr, (byte)EControlTargetType.Motor);

            lstPCtrl = ParcControlDao.GetByParams<ParcControl>(parcConn, subTab, null, clauses, null, null);

            return lstPCtrl;
        }

        /// <summary>
        /// Exact match on the alert type column.
        /// </summary>
        public List<ParcControl> GetAllParcControlByAlertTypeOfDb(AppConnectionString parcConn, byte alertTp)
        {
            return ParcControlDao.GetAllByCriteria<ParcControl>(parcConn, ParcControl.AlertTypeFullStr, alertTp);
        }

        /// <summary>
        /// Returns string.Empty when conversion yields null or Save returns false. Otherwise it
        /// returns the PkId left on the object by the ref Save.
        /// </summary>
        public string SaveParcControlInDb(AppConnectionString parcConn, IParcControl parcCtrl)
        {
            string id = string.Empty;
            ParcControl pControlOut = ObjectConverter.GetOutObjectFromInObject<ParcControl, IParcControl>(parcCtrl);
            //insertion ou mise à jour
            if (pControlOut != null)
            {
                if (ParcControlDao.Save(ref pControlOut, parcConn))
                {
                    id = pControlOut.PkId;
                }
            }

            return id;
        }

        /// <summary>
        /// A null or empty id returns false without a Dao call.
        /// </summary>
        public bool DeleteParcControlInDb(AppConnectionString parcConn, string parcCtrlId)
        {
            bool result = false;

            if (!string.IsNullOrEmpty(parcCtrlId))
            {
                result = ParcControlDao.DeleteAllByCriteria<ParcControl>(parcConn, "P_ParcControl.PK_PC", parcCtrlId);
            }

            return result;
        }
        #endregion

        #region OrderOfParcControl

        /// <summary>
        /// Picks the most recent fully performed control of pctrl from actualCtrls, or null when
        /// none qualify. FindAll and ToList build new lists, so the caller's list is neither
        /// filtered nor reordered.
        /// </summary>
        public static IHardwareControl GetLastPreviousControlOfHardware(IParcControl pctrl, List<IHardwareControl> actualCtrls)
        {
            IHardwareControl lastPreviousCtrlOfVeh = null;

            if (actualCtrls != null && actualCtrls.Count > 0)
            {
                // Keeps only controls linked to this park control whose IdPerformedLevel is total,
                // so partial controls never count as the previous control.
                actualCtrls = actualCtrls.FindAll(ctrl => ctrl.ID_ParcControl == pctrl.PkId && ctrl.IdPerformedLevel == (int)performedLevel.total).ToList();

                if (actualCtrls != null && actualCtrls.Count > 0)
                {
                    // The sort key follows the alert type. Time alerts use the latest date and
                    // kilometer alerts use the highest mileage: for entries at 12000 and 15000 km,
                    // the one at 15000 is returned.
                    if (pctrl.AlertType == (byte)EAlertType.TimeAlert)
                    {
                        actualCtrls = actualCtrls.OrderByDescending(ctl => ctl.PerformedDate).ToList();
                    }
                    else if (pctrl.AlertType == (byte)EAlertType.KilometerAlert)
                    {
                        actualCtrls = actualCtrls.OrderByDescending(ctl => ctl.PerformedKm).ToList();
                    }
                    else
                    {
                        // Any other alert type sorts by date first and uses kilometers only to
                        // break a tie between entries with the same date.
                        actualCtrls = actualCtrls.OrderByDescending(ctl => ctl.PerformedDate).ThenByDescending(ctl => ctl.PerformedKm).ToList();
                    }

                    lastPreviousCtrlOfVeh = actualCtrls.First();
                }
            }

            return lastPreviousCtrlOfVeh;
        }

        /// <summary>
        /// Returns null when ctrlId is null or empty. It also returns null when the Dao throws,
        /// because the exception is logged with the extra true flag and not rethrown.
        /// </summary>
        public List<OrderOfParcControl> GetAllOrderLinkOfDb(AppConnectionString appConn, string ctrlId)
        {
            List<OrderOfParcControl> oOrders = null;

            try
            {
                if (!string.IsNullOrEmpty(ctrlId))
                {
                    Dictionary<string, object> clauses = new Dictionary<string, object>();

                    clauses.Add(OrderOfParcControl.ID_ParcControlFullStr, ctrlId);

                    oOrders = OrderOfParcCtrlDao.GetByParams<OrderOfParcControl>(appConn, null, null, clauses, null, null);
                }

            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return oOrders;
        }

        /// <summary>
        /// Filters links by store id only. Returns null when fStoreId is empty or when the query
        /// throws.
        /// </summary>
        public List<OrderOfParcControl> GetAllOrderLinkWithParcControlOfDb(AppConnectionString appConn, string fStoreId)
        {
            List<OrderOfParcControl> oOrders = null;

            try
            {
                if (!string.IsNullOrEmpty(fStoreId))
                {
                    Dictionary<string, object> clauses = new Dictionary<string, object>();

                    clauses.Add(OrderOfParcControl.ID_F_StoreFullStr, fStoreId);

                    oOrders = OrderOfParcCtrlDao.GetByParams<OrderOfParcControl>(appConn, null, null, clauses, null, null);
                }

            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return oOrders;
        }

        /// <summary>
        /// Only fStoreId is checked for emptiness, and ctrlId is passed as it is. The "and (" key
        /// prefix adds the control-id condition to the store condition and keeps the two keys
        /// distinct.
        /// </summary>
        public List<OrderOfParcControl> GetAllOrderLinkWithParcControlByControlIdOfDb(AppConnectionString appConn, string ctrlId, string fStoreId)
        {
            List<OrderOfParcControl> oOrders = null;

            try
            {
                if (!string.IsNullOrEmpty(fStoreId))
                {
                    Dictionary<string, object> clauses = new Dictionary<string, object>();

                    clauses.Add(OrderOfParcControl.ID_F_StoreFullStr, fStoreId);
                    clauses.Add("and (" + OrderOfParcControl.ID_ParcControlFullStr, ctrlId);

                    oOrders = OrderOfParcCtrlDao.GetByParams<OrderOfParcControl>(appConn, null, null, clauses, null, null);
                }

            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return oOrders;
        }

        /// <summary>
        /// Needs a non-empty id list and a store id, otherwise it returns null. For ["A"] and store
        /// "S" the clause becomes " where &lt;control col&gt; in ( 'A'_)_and (&lt;store col&gt; =
        /// 'S'_)_".
        /// </summary>
        public List<OrderOfParcControl> GetAllOrderLinkWithParcControlByControlIdListOfDb(AppConnectionString appConn, List<string> ctrlIdLst, string fStoreId)
        {
            List<OrderOfParcControl> oOrders = null;

            if (ctrlIdLst != null && ctrlIdLst.Count > 0 && !string.IsNullOrEmpty(fStoreId))
            {
                Dictionary<string, object> clauses = new Dictionary<string, object>();
                StringBuilder sbClause = new StringBuilder();

                sbClause.Append(" where " + OrderOfParcControl.ID_ParcControlFullStr + " in ( ");

                string virgule = string.Empty;

                foreach (var id in ctrlIdLst)
                {
                    sbClause.Append(virgule);
                    sbClause.Append("'");
                    sbClause.Append(EscapeSqlValue(id));
                    sbClause.Append("'");

                    if (string.IsNullOrEmpty(virgule))
                    {
                        virgule = ",";
                    }
                }

                sbClause.Append("_)_");
                // The store condition is appended to the same clause text, after the in-list's
                // closing token, so the whole filter reaches the Dao as a single " where " entry.
                sbClause.Append("and (" + OrderOfParcControl.ID_F_StoreFullStr + " = '" + EscapeSqlValue(fStoreId) + "'_)_");

                clauses.Add(" where ", sbClause.ToString());

                oOrders = OrderOfParcCtrlDao.GetByParams<OrderOfParcControl>(appConn, null, null, clauses, null, null);
            }

            return oOrders;
        }

        /// <summary>
        /// Exact match on the repair-order id, passed to the Dao as it is.
        /// </summary>
        public List<OrderOfParcControl> GetAllOrderLinkWithParcControlByOrderIdOfDb(AppConnectionString appConn, string orderId)
        {
            return OrderOfParcCtrlDao.GetAllByCriteria<OrderOfParcControl>(appConn, OrderOfParcControl.ID_RepairOrderFullStr, orderId);
        }

        /// <summary>
        /// There is no guard here: a null orderIdLst throws NullReferenceException at the foreach.
        /// An empty list still sends " in ( _)_" with no values in it.
        /// </summary>
        public List<OrderOfParcControl> GetAllOrderLinkWithParcControlByOrderIdListOfDb(AppConnectionString appConn, List<string> orderIdLst)
        {
            Dictionary<string, object> clauses = new Dictionary<string, object>();
            StringBuilder sbClause = new StringBuilder();

            sbClause.Append(" where " + OrderOfParcControl.ID_RepairOrderFullStr + " in ( ");

            string virgule = string.Empty;

            foreach (var oId in orderIdLst)
            {
                sbClause.Append(virgule);
                sbClause.Append("'");
                sbClause.Append(EscapeSqlValue(oId));
                sbClause.Append("'");

                if (string.IsNullOrEmpty(virgule))
                {
                    virgule = ",";
                }
            }

            sbClause.Append("_)_");

            clauses.Add(" where ", sbClause.ToString());

            return OrderOfParcCtrlDao.GetByParams<OrderOfParcControl>(appConn, null, null, clauses, null, null);
        }
        #endregion

        #region ParcFamily

        public List<ParcFamily> GetAllParcFamilyOfDb(AppConnectionString parcConn)
        {
            // Reads all families, then sorts them by Label in memory.
            return ParcFamilyDao.GetAll<ParcFamily>(parcConn).OrderBy(pct => pct.Label).ToList();
        }

        public int GetParcFamilyCountOfDb(AppConnectionString appConn)
        {
            // Counts families by their primary-key column.
            return ParcFamilyDao.GetCountByColumn<ParcFamily>(appConn, "P_Family.PK_PF");
        }

        public List<ParcFamily> GetAllParcFamilyOfDb_FromDtLastLoading(AppConnectionString parcConn, DateTime dtLastLoading)
        {
            List<ParcFamily> lPFamily = null;

            Dictionary<string, object> clauses = new Dictionary<string, object>();

            // The " >= " suffix in the key makes the comparison inclusive. A family stamped
            // exactly at dtLastLoading is returned again on the next load.
            clauses.Add(ParcFamily.AuditTimeStampFullStr + " >= ", dtLastLoading);

            lPFamily = ParcFamilyDao.GetByParams<ParcFamily>(parcConn, null, null, clauses, null, null);

            return lPFamily;
        }

        #endregion
        #endregion
    }
}
