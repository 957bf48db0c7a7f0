/*
 * Persists and looks up tows, the periods during which a tow was assigned to an enterprise
 * (TowInOut), and sinister records, by calling TowDao, TowInOutDao and SinisterDao. Most methods
 * are thin wrappers: they build a property list, a where dictionary or a raw where-clause string,
 * make one DAO call, and return its result or an empty default. The save methods convert the
 * incoming interface objects to concrete Tow or Sinister objects with ObjectConverter, save them
 * by ref, then return the primary keys read back from the saved objects. IsExistingTowInDb opens
 * its own data context to match a registration number after stripping punctuation, and
 * GetTowByVRNInDb builds on it. The methods shown keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SL_IContainers.IObjectsDAL;
using SL_ToolsSLV.Constants;
using Solid.Tools.Logs;
using SL_DAL;
using SL_IContainers;
using SL_Tools.Connection;
using SoltaRix.Objects;
using MisaFen.IObjects;
using SL_Tools.Conversion;
using SL_Tools.Misc;
using BC = SL_Business.Objects;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Methods

        #region Tow
        /// <summary>
        /// Returns the tow whose parc identifier column equals IdParc; what comes back when nothing
        /// matches is decided by TowDao.GetByCriteria.
        /// </summary>
        public Tow GetTowByIdParc(AppConnectionString appConn, string IdParc)
        {
            return TowDao.GetByCriteria<Tow>(appConn, Tow.IdentifiantParcFullStr, IdParc);
        }

        /// <summary>
        /// Returns the kilometer-cost-calculation parameter id of one tow, or an empty string when
        /// idTow is null or empty or no row matches.
        /// </summary>
        public string GetParamKilometerCostCalculIdOfTow(AppConnectionString appConn, string idTow)
        {
            string ret = string.Empty;
            List<Tow> towLst = null;

            if (!string.IsNullOrEmpty(idTow))
            {
                // Only the key and the parameter column are selected, so the other properties of
                // the returned Tow objects are not loaded by this query.
                List<string> propertyLst = new List<string>() { "F_Tow.PK_FT", Tow.ID_P_ParamKilometerCostCalculFullStr };
                Dictionary<string, object> whereDico = new Dictionary<string, object>();
                whereDico.Add("F_Tow.PK_FT", idTow);

                towLst = TowDao.GetByParams<Tow>(appConn, propertyLst, null, whereDico, null, null);
                // Only the first row is read.
                if (towLst != null && towLst.Count > 0)
                {
                    ret = towLst[0].ID_P_ParamKilometerCostCalcul;
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the saved tow's key, or an empty string when conversion yields null or Save
        /// reports failure.
        /// </summary>
        public string SaveTowInDb(AppConnectionString appConn, ITow tow)
        {
            string autonumId = string.Empty;
            ITow.ControlData(tow);

            Tow outTow = ObjectConverter.GetOutObjectFromInObject<Tow, ITow>(tow);

            if (outTow != null)
            {
                // Save receives the converted object by ref, so PkId is read from the object after
                // the call, not from the input tow.
                if (TowDao.Save<Tow>(ref outTow, appConn))
                {
                    autonumId = outTow.PkId;
                }
            }

            return autonumId;
        }

        /// <summary>
        /// Saves a batch and returns the saved keys in list order; an empty list comes back when
        /// conversion yields null or SaveList fails.
        /// </summary>
        public List<string> SaveTowListInDb(AppConnectionString appConn, List<ITow> listITow)
        {
            List<string> retLst = new List<string>();

            // ControlDataList is skipped for a null or empty list, but conversion below still runs
            // on it.
            if (listITow != null && listITow.Count > 0)
            {
                ITow.ControlDataList(listITow);
            }
            List<Tow> towLst = ObjectConverter.GetListObjectsOutListFromInList<Tow, ITow>(listITow);

            if (towLst != null)
            {
                if (TowDao.SaveList<Tow>(appConn, ref towLst))
                {
                    retLst = towLst.Select(tow => tow.PkId).ToList();
                }
            }
            return retLst;
        }

        /// <summary>
        /// Writes only the properties named in propSavedLst; when that list is null or empty
        /// nothing is saved and an empty list is returned. Unlike SaveTowListInDb, no
        /// ControlDataList step runs here.
        /// </summary>
        public List<string> SaveTowListOnlySpecifiedPropertiesInDb(AppConnectionString appConn, List<ITow> towLst, List<string> propSavedLst)
        {
            List<string> retLst = new List<string>();
            List<Tow> towOutLst = ObjectConverter.GetListObjectsOutListFromInList<Tow, ITow>(towLst);

            if (towOutLst != null)
            {
                bool success = false;
                if (propSavedLst != null && propSavedLst.Count > 0)
                {
                    success = TowDao.SaveListWithParams<Tow>(ref towOutLst, appConn, propSavedLst);
                    if (success)
                    {
                        retLst = towOutLst.Select(tow => tow.PkId).ToList();
                    }
                }
            }
            return retLst;
        }

        /// <summary>
        /// Deletes every tow row whose PK_FT equals towId; an empty id returns false without a DAO
        /// call.
        /// </summary>
        public bool DeleteTowInDb(AppConnectionString appConn, string towId)
        {
            bool bRes = false;
            if (!string.IsNullOrEmpty(towId))
            {
                bRes = TowDao.DeleteAllByCriteria<Tow>(appConn, "F_Tow.PK_FT", towId);
            }
            return bRes;
        }

        /// <summary>
        /// Returns the key of the first tow whose stored VRN, after normalizing, equals
        /// GetVRNToCompare(vrn); returns an empty string when there is no match, no connection
        /// string, or an exception. Example: a stored "ab-123 cd" is uppercased and stripped of the
        /// space and dash, giving "AB123CD".
        /// </summary>
        public string IsExistingTowInDb(AppConnectionString parcConn, string vrn)
        {
            string towId = string.Empty;
            // The context is created only when a connection string resolves; if it stays null the
            // query is skipped and the finally block has nothing to close.
            DataClasses1SolidParcDB1DataContext datactxParc = null;
            try
            {
                string vrnConnectionString = string.Empty;
                if (parcConn != null)
                {
                    vrnConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                }
                if (!string.IsNullOrEmpty(vrnConnectionString))
                {
                    datactxParc = new DataClasses1SolidParcDB1DataContext(vrnConnectionString);
                }

                string vrnToTest = SL_Tools.Misc.Misc.GetVRNToCompare(vrn);
                string strEmpty = string.Empty;

                if (datactxParc != null && !string.IsNullOrEmpty(vrnToTest))
                {
                    // The uppercase and replace chain is part of the query expression, so it is
                    // applied to every stored VRN when the query runs; the characters removed are
                    // space , ? ; . : ! _ - + * and /.
                    string idTowFoundFirst = datactxParc.F_Tows.Where(fTow => fTow.VRN.ToUpper().Replace(" ", strEmpty).Replace(",", strEmpty).Replace("?", strEmpty).Replace(";", strEmpty).Replace(".", strEmpty).Replace(":", strEmpty).Replace("!", strEmpty).Replace("_", strEmpty).Replace("-", strEmpty).Replace("+", strEmpty).Replace("*", strEmpty).Replace("/", strEmpty) == vrnToTest).Select(fTow => fTow.PK_FT).FirstOrDefault();

                    if (!string.IsNullOrEmpty(idTowFoundFirst))
                    {
                        towId = idTowFoundFirst;
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and not rethrown, so callers see the same empty string as
                // for "not found".
                Solid.Tools.Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            finally
            {
                // Runs whether or not the query threw, closing the context's connection only if it
                // is still open.
                if (datactxParc != null && datactxParc.Connection != null && datactxParc.Connection.State != System.Data.ConnectionState.Closed)
                {
                    datactxParc.Connection.Close();
                }
            }

            return towId;
        }

        /// <summary>
        /// Two steps: find the key by normalized VRN, then load the full tow by that key. Returns
        /// null when either step finds nothing or throws.
        /// </summary>
        public Tow GetTowByVRNInDb(AppConnectionString parcConn, string vrn)
        {
            Tow tow = null;
            string idTow = string.Empty;
            try
            {
                idTow = IsExistingTowInDb(parcConn, vrn);
                if (!string.IsNullOrEmpty(idTow))
                {
                    tow = TowDao.GetById<Tow>(parcConn, idTow);
                }
            }
            catch (Exception e)
            {
                Solid.Tools.Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return tow;
        }

        /// <summary>
        /// True when a tow other than towId has a VRN equal to vrn uppercased with spaces removed;
        /// with an empty towId every tow is compared. Example: vrn "ab 123" becomes "AB123", and a
        /// stored value matches only if it reads exactly "AB123", because stored VRNs are compared
        /// as loaded.
        /// </summary>
        public bool IsExistingTowWithoutCurrentInDb(AppConnectionString appConn, string vrn, string towId)
        {
            bool ret = false;

            if (!string.IsNullOrEmpty(vrn))
            {
                string testValue = vrn.Replace(" ", string.Empty).ToUpper();
                List<string> propLst = new List<string>() { Tow.VRNFullStr };

                List<Tow> towLst = null;
                if (!string.IsNullOrEmpty(towId))
                {
                    Dictionary<string, object> whereDico = new Dictionary<string, object>();
                    // The not-equal operator is written into the key itself, so rows are kept when
                    // their key differs from towId, excluding the tow being edited.
                    whereDico.Add("F_Tow.PK_FT <> ", towId);
                    towLst = TowDao.GetByParams<Tow>(appConn, propLst, null, whereDico, null, null);
                }
                else
                {
                    // A null condition dictionary means the DAO query has no filter.
                    Dictionary<string, object> whereDico = null;
                    towLst = TowDao.GetByParams<Tow>(appConn, propLst, null, whereDico, null, null);
                }

                if (towLst != null)
                {
                    List<string> towVrnLst = towLst.Select(to => to.VRN).ToList();
                    ret = towVrnLst.Exists(x => x == testValue);
                }
            }

            return ret;
        }

        /// <summary>
        /// Loads the assignment rows of one enterprise and passes them through
        /// TowInOut.ControlDatas before returning.
        /// </summary>
        public List<TowInOut> GetAllITowInOutEnterpriseByEnterpriseID(AppConnectionString appConn, string enterpriseId)
        {
            List<TowInOut> listTowInOutParking = TowInOutDao.GetAllByCriteria<TowInOut>(appConn, TowInOut.ID_F_EnterpriseFullStr, enterpriseId);
            TowInOut.ControlDatas(listTowInOutParking);
            return listTowInOutParking;
        }

        /// <summary>
        /// Same as above but filtered by tow; GetID_F_EnterpriseByTowIdAndDate uses this when no
        /// list is supplied.
        /// </summary>
        public List<TowInOut> GetAllTowInOutEnterpriseByTowID(AppConnectionString appConn, string TowId)
        {
            List<TowInOut> listTowInOutParking = TowInOutDao.GetAllByCriteria<TowInOut>(appConn, TowInOut.ID_F_TowFullStr, TowId);
            TowInOut.ControlDatas(listTowInOutParking);
            return listTowInOutParking;
        }

        public List<TowInOut> GetAllTowInOutEnterprise(AppConnectionString appConn)
        {
            List<TowInOut> listTowInOutParking = TowInOutDao.GetAll<TowInOut>(appConn);
            TowInOut.ControlDatas(listTowInOutParking);
            return listTowInOutParking;
        }

        /// <summary>
        /// The list is passed by ref so the DAO can update its items or replace it.
        /// </summary>
        public bool SaveListTowInOutEnterprise(AppConnectionString appConn, ref List<TowInOut> listTowInOut)
        {
            bool bRes = TowInOutDao.SaveList<TowInOut>(appConn, ref listTowInOut);
            return bRes;
        }

        /// <summary>
        /// Returns the result of DeleteList unchanged.
        /// </summary>
        public bool DeleteListTowInOutEnterprise(AppConnectionString appConn, List<TowInOut> listTowInOut)
        {
            bool bRes = TowInOutDao.DeleteList<TowInOut>(appConn, ref listTowInOut);
            bool bCorrect = false;
            if (bRes == true)
            {
                bCorrect = true;
            }
            return bCorrect;
        }

        /// <summary>
        /// Resolves which enterprise held tow idTow at instant dt, falling back to
        /// id_FE_EnterpriseDefault. Example: a row with DateEntry on day 1 and DateLeave on day 10
        /// matches a dt of day 10, since both bounds are inclusive.
        /// </summary>
        public string GetID_F_EnterpriseByTowIdAndDate(AppConnectionString appConn, string idTow, DateTime dt, string id_FE_EnterpriseDefault, List<TowInOut> listTowInOut)
        {
            string id_FE_Enterprise = id_FE_EnterpriseDefault;

            TowInOut tioFound = null;
            try
            {
                // A dt at or before the EmptyValues.DATETIME sentinel skips the lookup and returns
                // the default.
                if (dt.Ticks > EmptyValues.DATETIME.Ticks)
                {
                    if (!string.IsNullOrEmpty(idTow))
                    {
                        // A caller resolving many dates for one tow can pass a preloaded list to
                        // avoid a query each time; such a list is matched on dates only, so it
                        // must hold rows of that tow alone.
                        if (listTowInOut == null)
                        {
                            listTowInOut = GetAllTowInOutEnterpriseByTowID(appConn, idTow);
                        }
                        if (listTowInOut != null && listTowInOut.Count > 0)
                        {
                            // Find returns the first matching row in list order, so with
                            // overlapping periods the earlier entry in the list wins.
                            tioFound = listTowInOut.Find(
                                delegate(TowInOut currentTowInOut)
                                {
                                    if (currentTowInOut.DateEntry <= dt && currentTowInOut.DateLeave >= dt)
                                        return true;
                                    else
                                        return false;
                                }
                            );
                            if (tioFound != null)
                            {
                                id_FE_Enterprise = tioFound.ID_F_Enterprise;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and the default or value found so far is returned.
                Solid.Tools.Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return id_FE_Enterprise;
        }
        #endregion Tow

        #region Sinister

        /// <summary>
        /// All sinisters are loaded, then sorted by Reference in memory.
        /// </summary>
        public List<Sinister> GetAllSinisterOfDb(AppConnectionString appConn)
        {
            return SinisterDao.GetAll<Sinister>(appConn).OrderBy(otheq => otheq.Reference).ToList();
        }

        public List<Sinister> GetAllSinistersByIdHardwareOfDb(AppConnectionString appConn, string id_hardware)
        {
            return SinisterDao.GetAllByCriteria<Sinister>(appConn, Sinister.ID_HardwareTsl, id_hardware);
        }

        public List<Sinister> GetAllSinistersByIdPersonOfDb(AppConnectionString appConn, string idPerson)
        {
            return SinisterDao.GetAllByCriteria<Sinister>(appConn, Sinister.ID_DriverFullStr, idPerson);
        }

        /// <summary>
        /// Returns sinisters of any listed hardware ordered by date, or null without a query when
        /// the list is null or empty. The ids go into a raw IN clause, each quoted with inner
        /// quotes doubled: "a" and "O'B" give 'a','O''B'.
        /// </summary>
        public List<Sinister> GetAllSinistersByIdHardwareListOfDb(AppConnectionString appConn, List<string> idHardwareLst)
        {
            List<Sinister> sinisterLst = null;
            if (idHardwareLst != null && idHardwareLst.Count > 0)
            {
                Dictionary<string, object> conditionDico = new Dictionary<string, object>();
                StringBuilder strB = new StringBuilder();
                strB.Append(" where " + Sinister.ID_HardwareFullStr + " in ( ");
                // Empty for the first id, so no leading comma; set to "," after it.
                string virgule = string.Empty;
                foreach (string id in idHardwareLst)
                {
                    strB.Append(virgule);
                    strB.Append("'");
                    // A null id appends nothing, producing an empty quoted value.
                    strB.Append(id == null ? id : id.Replace("'", "''"));
                    strB.Append("'");
                    if (string.IsNullOrEmpty(virgule))
                    {
                        virgule = ",";
                    }
                }
                strB.Append("_)_");
                // The whole clause is passed as a single value under the " where " key, not as
                // column conditions.
                conditionDico.Add(" where ", strB.ToString());

                List<string> orderLst = new List<string>() { Sinister.SinisterDateFullStr + " asc" };
                sinisterLst = SinisterDao.GetByParams<Sinister>(appConn, null, null, conditionDico, null, orderLst);
            }
            return sinisterLst;
        }

        /// <summary>
        /// Returns sinisters whose date lies between begin and end inclusive, in date order. Both
        /// bounds are formatted yyyy-MM-dd HH:mm:ss, dropping fractions of a second, and wrapped in
        /// CONVERT(DATETIME, ..., 120), the SQL Server style for that format.
        /// </summary>
        public List<Sinister> GetAllSinisterInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end)
        {
            Dictionary<string, object> conditionDico = new Dictionary<string, object>();
            StringBuilder strB = new StringBuilder();
            strB.Append(" where  " + Sinister.SinisterDateFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120"));
            conditionDico.Add(" where ", strB.ToString());

            List<string> orderLst = new List<string>() { Sinister.SinisterDateFullStr + " asc" };
            return SinisterDao.GetByParams<Sinister>(parcConn, null, null, conditionDico, null, orderLst);
        }

        /// <summary>
        /// Combines an equality condition on the hardware id with a between condition on the date,
        /// passed as a list of the operator and both bounds under a key that opens "and (".
        /// </summary>
        public List<Sinister> GetAllSinisterByIdHardwareInPeriodOfDb(AppConnectionString appConn, DateTime begin, DateTime end, string id_hardware)
        {
            Dictionary<string, object> conditionDico = new Dictionary<string, object>();
            conditionDico.Add(Sinister.ID_HardwareFullStr, id_hardware);
            List<object> lstValues = new List<object>() { " between ", begin, end };
            conditionDico.Add("and (" + Sinister.SinisterDateFullStr, lstValues);

            List<string> orderLst = new List<string>() { Sinister.SinisterDateFullStr + " asc" };
            return SinisterDao.GetByParams<Sinister>(appConn, null, null, conditionDico, null, orderLst);
        }

        /// <summary>
        /// Same IN clause as GetAllSinistersByIdHardwareListOfDb, followed by the date range clause
        /// of GetAllSinisterInPeriodOfDb; returns null without a query for a null or empty list.
        /// </summary>
        public List<Sinister> GetAllSinisterByIdHardwareListInPeriodOfDb(AppConnectionString appConn, DateTime begin, DateTime end, List<string> idHardwareLst)
        {
            List<Sinister> sinisterLst = null;
            if (idHardwareLst != null && idHardwareLst.Count > 0)
            {
                Dictionary<string, object> conditionDico = new Dictionary<string, object>();
                StringBuilder strB = new StringBuilder();
                strB.Append(" where " + Sinister.ID_HardwareFullStr + " in ( ");
                string virgule = string.Empty;
                foreach (string id in idHardwareLst)
                {
                    strB.Append(virgule);
                    strB.Append("'");
                    strB.Append(id == null ? id : id.Replace("'", "''"));
                    strB.Append("'");
                    if (string.IsNullOrEmpty(virgule))
                    {
                        virgule = ",";
                    }
                }
                strB.Append("_)_");
                strB.Append("and (" + Sinister.SinisterDateFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                conditionDico.Add(" where ", strB.ToString());

                List<string> orderLst = new List<string>() { Sinister.SinisterDateFullStr + " asc" };
                sinisterLst = SinisterDao.GetByParams<Sinister>(appConn, null, null, conditionDico, null, orderLst);
            }
            return sinisterLst;
        }

        /// <summary>
        /// Like SaveTowInDb but with no ControlData step: returns the key read from the converted
        /// object after Save, or an empty string.
        /// </summary>
        public string SaveSinisterInDb(AppConnectionString appConn, ISinister sinister)
        {
            string autonumId = string.Empty;
            Sinister outSinister = ObjectConverter.GetOutObjectFromInObject<Sinister, ISinister>(sinister);

            if (outSinister != null)
            {
                if (SinisterDao.Save<Sinister>(ref outSinister, appConn))
                {
                    autonumId = outSinister.PkId;
                }
            }

            return autonumId;
        }

        #endregion Sinister
        #endregion Methods
    }
}
