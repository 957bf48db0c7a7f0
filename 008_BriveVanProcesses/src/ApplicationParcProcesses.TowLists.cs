/*
 * Assigns a tow record to an enterprise and keeps its in/out history rows in step, and reads tow
 * lists with chosen columns, filters and ordering. SetTowEnterprise resolves the tow id, from the
 * VRN through GetTowId if needed. It then updates F_Tow and its C_TowInOut rows through two LINQ
 * to SQL contexts, commits them in one SubmitChanges, and asks TreatmentProcesses to recompute
 * that tow's activity. GetAllActivatedTowOfDbWithParcPropertiesVRNAndOdometerKm queries twice:
 * first a few columns, then full rows for the same ids, which LoadPropertiesOfTow copies onto the
 * first result. The other readers hand column lists, filter dictionaries and ordering straight to
 * TowDao.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Solid.Tools;
using SL_Business;
using SoltaRix.Objects;
using SL_DAL;
using SL_Tools.Connection;
using SL_IContainers.IObjectsDAL;
using SL_Processes.Processes;
using SL_ToolsSLV;
using Constants = SL_ToolsSLV.Constants;
using SL_Tools.Conversion;


namespace BriveVan.Processes
{
    /// <summary>
    /// ApplicationProcesses class for application process business logic
    /// </summary>
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Methods

        #region Access Methods

        #region Set

        #region Update Parc VB

        /// <summary>
        /// Affect one Tow to an Enterprise or Change the DateEntry and DateLeave infos
        /// </summary>
        public bool SetTowEnterprise(AppConnectionString solidConn, AppConnectionString parcConn, string towId, string vrn, string enterpriseCode, DateTime dtEntry, DateTime dtLeave)
        {
            // Stays false unless the update path reaches SubmitChanges, so any skipped
            // precondition or failure before the commit reports false to the caller.
            bool ret = false;
            try
            {
                // Needs both connections, an enterprise code, and at least one of towId or vrn;
                // otherwise nothing is read or written and false is returned.
                if (solidConn != null && parcConn != null && (!string.IsNullOrEmpty(towId) || !string.IsNullOrEmpty(vrn)) && !string.IsNullOrEmpty(enterpriseCode))
                {
                    string connStringParc = string.Empty, connStringSolid = string.Empty; ;
                    F_Tow fTow = null;
                    F_Enterprise entSelected = null;

                    // Both connection strings must resolve to non-empty text before any context is
                    // opened.
                    connStringParc = DbConnectionManager.GetConnectionString(parcConn);
                    connStringSolid = DbConnectionManager.GetConnectionString(solidConn);
                    if (!string.IsNullOrEmpty(connStringSolid) && !string.IsNullOrEmpty(connStringParc))
                    {
                        // When only a VRN is given, the id comes from GetTowId with the list {1,
                        // 2}; if that yields an empty id, fTow stays null and the method returns
                        // false.
                        if (string.IsNullOrEmpty(towId)) towId = GetTowId(solidConn, parcConn, vrn, new List<int> { 1, 2 });
                        // The Solid context is only read, for the enterprise lookup; all writes go
                        // through contextParc.
                        using (DataClasses1SolidDB1DataContext context = new DataClasses1SolidDB1DataContext(connStringSolid))
                        using (DataClasses1SolidParcDB1DataContext contextParc = new DataClasses1SolidParcDB1DataContext(connStringParc))
                        {
                            // SingleOrDefault throws if more than one tow matches the key; the
                            // exception is caught below and the method returns false.
                            if (!string.IsNullOrEmpty(towId)) fTow = contextParc.F_Tows.SingleOrDefault(f => string.Compare(f.PK_FT, towId) == 0);

                            if (fTow != null && !string.IsNullOrEmpty(fTow.PK_FT))
                            {
                                //InOut dates
                                if (dtEntry.Year >= 1900 && dtEntry.Year <= 2200) fTow.EntryDate = dtEntry;
                                // As with the entry date above, a leave date whose year is outside
                                // 1900..2200 is not applied, so a default(DateTime) (year 1) keeps
                                // the stored value.
                                if (dtLeave.Year >= 1900 && dtLeave.Year <= 2200) fTow.LeaveDate = dtLeave;
                                // Stamping AuditTimeStamp is what lets
                                // GetAllTowPartialOfDb_FromDtLastLoading pick this tow up as
                                // changed since a given loading time.
                                fTow.AuditTimeStamp = DateTime.Now;

                                #region InOut Activity
                                if (!string.IsNullOrEmpty(enterpriseCode))
                                {

                                    // The code is matched case-insensitively; if no enterprise
                                    // matches, nothing reaches SubmitChanges, so even the date
                                    // changes made to fTow above are not saved.
                                    entSelected = context.F_Enterprises.SingleOrDefault(f => string.Compare(f.Code, enterpriseCode, true) == 0);
                                    if (entSelected != null)
                                    {
                                        // The enterprise key is set before the history logic, so
                                        // the comparisons below see the new enterprise, not the
                                        // old one.
                                        fTow.ID_FE_Enterprise = entSelected.PK_FE;
                                        #region C_TowInOut update
                                        //get last SolidAct in C_TowInOut table for this Tow
                                        var ctio = from cio in contextParc.C_TowInOuts
                                                   where cio.ID_F_Tow == fTow.PK_FT
                                                   select cio;
                                        // The query object is never null; ToList loads every
                                        // in/out row of this tow into memory.
                                        List<C_TowInOut> ctioLst = null;
                                        if (ctio != null)
                                            ctioLst = ctio.ToList();

                                        if (ctioLst != null && ctioLst.Count > 0)
                                        {
                                            // After sorting by DateEntry descending, ctioLst[0] is
                                            // the latest period, the only row this method edits.
                                            ctioLst = ctioLst.OrderByDescending(cio => cio.DateEntry).ToList();
                                            // The key was just copied from PK_FE; only when that
                                            // key is empty does the else branch update the latest
                                            // row's leave date alone.
                                            if (!string.IsNullOrEmpty(fTow.ID_FE_Enterprise))
                                            {
                                                // A different enterprise on the latest row means its
                                                // period may be closed and a new row opened for the
                                                // new enterprise.
                                                if (ctioLst[0].ID_F_Enterprise != fTow.ID_FE_Enterprise)
                                                { //not the same enterprise                                
                                                    // A leave date equal to DATETIMEMAX marks an open
                                                    // period. It is closed on the day before the new
                                                    // entry date, with the time dropped by .Date. This
                                                    // happens only when the entry date is set and later
                                                    // than that row's entry; e.g. a row open since day D
                                                    // and a new entry on day D+10 gets DateLeave D+9.
                                                    if (ctioLst[0].DateLeave == Constants.EmptyValues.DATETIMEMAX)
                                                    {
                                                        if (fTow.EntryDate.Value != Constants.EmptyValues.DATETIME && fTow.EntryDate.Value > ctioLst[0].DateEntry)
                                                            ctioLst[0].DateLeave = (fTow.EntryDate.Value).Date.AddDays(-1);
                                                    }
                                                    // EntryDate.Value and LeaveDate.Value throw if
                                                    // either is null, which ends in the catch with false
                                                    // returned.
                                                    if (!string.IsNullOrEmpty(fTow.ID_FE_Enterprise) && !(fTow.EntryDate.Value == Constants.EmptyValues.DATETIME && fTow.LeaveDate.Value == Constants.EmptyValues.DATETIMEMAX))
                                                    { //create new CTIO with the new enterprise, only if we don't remove the tow from the solid
                                                        // The new row is only added when the entry date
                                                        // falls after the latest row's leave date, as just
                                                        // adjusted. If that row is still open or overlaps,
                                                        // the tow's enterprise changes but no history row
                                                        // records it.
                                                        if (fTow.EntryDate.Value > ctioLst[0].DateLeave)
                                                        { //if, after the update, the last entry ctio is still considered as horsSolid
                                                            // The new row gets a fresh GUID key and the tow's
                                                            // own entry and leave dates; InsertOnSubmit only
                                                            // queues it until SubmitChanges.
                                                            C_TowInOut cio = new C_TowInOut();
                                                            cio.PK_CTIO = Guid.NewGuid().ToString();
                                                            cio.ID_F_Tow = fTow.PK_FT;
                                                            cio.ID_F_Enterprise = fTow.ID_FE_Enterprise;
                                                            cio.DateEntry = fTow.EntryDate.Value;
                                                            cio.DateLeave = fTow.LeaveDate.Value;
                                                            contextParc.C_TowInOuts.InsertOnSubmit(cio);
                                                        }
                                                    }
                                                }
                                                else
                                                {//same enterprise, change last facttiv                                    
                                                    // Same enterprise: the latest period is overwritten
                                                    // with the tow's dates, including the empty DATETIME
                                                    // / DATETIMEMAX markers if those are what the tow
                                                    // holds.
                                                    ctioLst[0].DateEntry = fTow.EntryDate.Value;
                                                    ctioLst[0].DateLeave = fTow.LeaveDate.Value;
                                                }
                                            }
                                            else
                                            {//same enterprise, change last facttiv
                                                // Reached only when the tow's enterprise key is
                                                // empty; just the end of the latest period is
                                                // rewritten.
                                                ctioLst[0].DateLeave = fTow.LeaveDate.Value;
                                            }
                                        }
                                        else
                                        {
                                            //create new CTIO with the new enterprise, if we don't remove the tow from the solid
                                            if (!string.IsNullOrEmpty(fTow.ID_FE_Enterprise) && !(fTow.EntryDate.Value == Constants.EmptyValues.DATETIME && fTow.LeaveDate.Value == Constants.EmptyValues.DATETIMEMAX))
                                            {
                                                // With no history at all, a first row is created,
                                                // using the same rule as above for the pair of empty
                                                // dates.
                                                C_TowInOut cio = new C_TowInOut();
                                                cio.PK_CTIO = Guid.NewGuid().ToString();
                                                cio.ID_F_Tow = fTow.PK_FT;
                                                cio.ID_F_Enterprise = fTow.ID_FE_Enterprise;
                                                cio.DateEntry = fTow.EntryDate.Value;
                                                cio.DateLeave = fTow.LeaveDate.Value;
                                                contextParc.C_TowInOuts.InsertOnSubmit(cio);
                                            }
                                        }
                                        #endregion

                                        // One SubmitChanges commits the tow fields, the edited
                                        // history row and any new row together.
                                        contextParc.SubmitChanges();

                                        // ret is set before the follow-up treatment, so an
                                        // exception raised there is logged but the method still
                                        // returns true.
                                        ret = true;

                                        var tp = new TreatmentProcesses();
                                        // Recomputes this tow's in/out activity over the full
                                        // range from DATETIME to DATETIMEMAX, passing an empty
                                        // string for the fourth argument.
                                        tp.AffectInOutTowActivityForPeriod(solidConn, parcConn, fTow.PK_FT, string.Empty, Constants.EmptyValues.DATETIME, Constants.EmptyValues.DATETIMEMAX);
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with declaring type, method name, message and stack
                // trace, then swallowed so the caller only sees the boolean.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            // Returns true only after a successful commit, otherwise false.
            return ret;
        }

        /// <summary>
        /// Load properties of a Tow from an other tow
        /// </summary>
        private void LoadPropertiesOfTow(ref Tow targetTow, Tow refTow)
        {
            // Overwrites fields of targetTow with those of refTow field by field. Negative amounts
            // and kilometre values are stored as 0 instead of being copied.
            targetTow.BoardComputerKmActivated = refTow.BoardComputerKmActivated;
            targetTow.Comments = refTow.Comments;
            targetTow.BoardComputerId = refTow.BoardComputerId;
            targetTow.ID_GrayCard = refTow.ID_GrayCard;
            targetTow.ID_Financing = refTow.ID_Financing;
            // A negative costing amount such as -5 becomes 0; zero and positive values are copied
            // unchanged.
            targetTow.KilometerCostingAmount = refTow.KilometerCostingAmount >= 0 ? refTow.KilometerCostingAmount : 0;
            targetTow.KilometerCostingBegin = refTow.KilometerCostingBegin;
            targetTow.KilometerCostingEnd = refTow.KilometerCostingEnd;
            targetTow.IdentifiantParc = refTow.IdentifiantParc;
            targetTow.WarrantyDate = refTow.WarrantyDate;
            // Same clamping for warranty kilometres: any negative value is stored as 0.
            targetTow.WarrantyKm = refTow.WarrantyKm >= 0 ? refTow.WarrantyKm : 0;
            targetTow.RealKilometerCostingAmount = refTow.RealKilometerCostingAmount >= 0 ? refTow.RealKilometerCostingAmount : 0;
            targetTow.ProvidedAnnualKm = refTow.ProvidedAnnualKm;
            targetTow.MaintenanceBirthdayDt = refTow.MaintenanceBirthdayDt;
            targetTow.ID_Family = refTow.ID_Family;
            targetTow.ID_SubFamily = refTow.ID_SubFamily;
            targetTow.ID_Unit = refTow.ID_Unit;
            // ProvidedAnnualKm ends with this clamped value, so a negative annual figure is stored
            // as 0.
            targetTow.ProvidedAnnualKm = refTow.ProvidedAnnualKm >= 0 ? refTow.ProvidedAnnualKm : 0;
            targetTow.NbAxles = refTow.NbAxles;
        }

        #endregion

        #region GetForTowObj

        /// <summary>
        /// GetAllActivatedTowOfDbWithParcPropertiesVRNAndOdometerKm method to get the tows properties from vb
        /// </summary>
        /// <param name="dbConn">AppConnectionString type structure to connect on Paarc database</param>
        /// <param name="parcConn">AppConnectionString type structure to connect on vb parc database</param>
        /// <returns>List(of Tow) object</returns>
        public List<Tow> GetAllActivatedTowOfDbWithParcPropertiesVRNAndOdometerKm(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            // The first query reads only code, VRN, odometer and enterprise key; no filter is
            // added here, as paramsDic stays empty.
            List<string> properties = new List<string>()
                { Tow.CodeFullStr, Tow.VRNFullStr, Tow.OdometerKmFullStr, Tow.ID_FE_EnterpriseFullStr };
            List<string> orderBy = new List<string>() { Tow.VRNFullStr + " asc" };
            Dictionary<string, object> paramsDic = new Dictionary<string, object>();

            // Rows are ordered by VRN in the query and again in memory; the extra false argument
            // is passed to TowDao as given.
            List<Tow> towList = TowDao.GetByParams<Tow>(parcConn, properties, null, paramsDic, null, orderBy, false).OrderBy(tow => tow.VRN).ToList();
            List<Tow> towListRet = null;

            if (towList != null && towList.Count > 0)
            {
                // The returned list is built from towList through ObjectConverter; its items are
                // the ones that receive the full properties below, matched by PkId.
                towListRet = ObjectConverter.GetListObjectsOutListFromInList<Tow, Tow>(towList);

                #region Add parc properties in dtTows
                // Distinct ids keep duplicates out of the IN clause built next.
                var tmpLstTowsIds = towList.Select(tow => tow.PkId).Distinct().ToList();
                paramsDic = new Dictionary<string, object>();
                var whereStr = new StringBuilder();
                // The IN clause is built as raw text. Each id is wrapped in single quotes with
                // embedded quotes doubled, so O'B becomes 'O''B' and a null id becomes ''. A comma
                // goes before every id except the first.
                whereStr.Append(" where F_Tow.PK_FT in ( ");
                string comma = string.Empty;
                foreach (var towId in tmpLstTowsIds)
                {
                    whereStr.Append(comma);
                    whereStr.Append("'");
                    whereStr.Append((towId ?? string.Empty).Replace("'", "''"));
                    whereStr.Append("'");
                    if (string.IsNullOrEmpty(comma)) comma = ",";
                }
                // The clause is closed with the literal "_)_", the same ending used in
                // GetAllTowPartialByIdListOfDb.
                whereStr.Append("_)_");
                // Here the key " where " carries the whole clause as its value, unlike the
                // column-keyed filters used by the other readers.
                paramsDic.Add(" where ", whereStr.ToString());
                // The second query passes no property list and reads rows for the collected ids
                // only.
                List<Tow> parcTowList = TowDao.GetByParams<Tow>(parcConn, null, null, paramsDic, null, null).OrderBy(tow => tow.VRN).ToList();

                #region affect parc properties in Field (no mixed)
                // Each full row updates the matching returned item by PkId; rows with no match are
                // ignored, and items with no full row keep only the four first-pass columns.
                if (parcTowList != null && parcTowList.Count > 0) parcTowList.ForEach((towTmp) =>
                {
                    var tow = towListRet.Find(tow1 => tow1.PkId == towTmp.PkId);
                    if (tow != null) this.LoadPropertiesOfTow(ref tow, towTmp);
                });

                #endregion

                #endregion
            }
            // Never returns null: an empty first query gives an empty list.
            if (towListRet == null) towListRet = new List<Tow>();
            return towListRet;
        }

        #endregion


        #region Get Tow

        /// <summary>
        /// GetAllTowPartialOfDb method to get the tows properties from db
        /// </summary>
        /// <param name="appConn">AppConnectionString type structure</param>
        /// <param name="withVignette">bool</param>
        /// <returns>List(of Tow) object</returns>
        public List<Tow> GetAllTowPartialOfDb(AppConnectionString appConn, bool withVignette)
        {
            List<Tow> towList = null; 
            // Works on a copy of the full property list. The image column is always left out, and
            // the vignette column is left out unless withVignette is true.
            List<string> properties = Tow.AllPropertiesFullStr.ToList();
            properties.Remove(Tow.TowImgFullStr);
            if (!withVignette) properties.Remove(Tow.TowVignetteFullStr);
            towList = TowDao.GetByParams<Tow>(appConn, properties, null, null, null, null);

            return towList;
        }

        /// <summary>
        /// GetAllTowPartialOfDb method to get the tows properties from db
        /// </summary>
        /// <param name="appConn">AppConnectionString type structure</param>
        /// <param name="withVignette">bool</param>
        /// <returns>List(of Tow) object</returns>
        public List<Tow> GetAllTowPartialOfDb_FromDtLastLoading(AppConnectionString appConn, DateTime dtLastLoading, bool withVignette)
        {
            List<Tow> towList = null;
            List<string> properties = Tow.AllPropertiesFullStr.ToList();
            properties.Remove(Tow.TowImgFullStr);
            if (!withVignette) properties.Remove(Tow.TowVignetteFullStr);
            Dictionary<string, object> paramsDic = new Dictionary<string, object>();
            // The key holds both column and operator, so only tows whose AuditTimeStamp is at or
            // after dtLastLoading are returned; SetTowEnterprise sets this stamp on each update.
            paramsDic.Add(Tow.AuditTimeStampFullStr + " >= ", dtLastLoading);
            towList = TowDao.GetByParams<Tow>(appConn, properties, null, paramsDic, null, null);

            return towList;
        }

        /// <summary>
        /// GetTowCountOfDb from db
        /// </summary>
        /// <param name="appConn">AppConnectionString type structure</param>
        /// <returns></returns>
        public int GetTowCountOfDb(AppConnectionString appConn)
        {
            // Counts rows by the tow key column through TowDao.
            var ret = TowDao.GetCountByColumn<Tow>(appConn, "F_Tow.PK_FT");
            return ret;
        }

        /// <summary>
        /// GetAllTowPartialByIdListOfDb method to get the tows properties from db for a given list of ids
        /// </summary>
        /// <param name="appConn">AppConnectionString type structure</param>
        /// <returns>List(of Tow) object</returns>
        public List<Tow> GetAllTowPartialByIdListOfDb(AppConnectionString appConn, List<string> idTowLst)
        {
            List<Tow> towList = null;
            // A null or empty id list returns null, not an empty list, so callers must check for
            // null here, unlike with the VRN/odometer reader above.
            if (idTowLst != null && idTowLst.Count > 0)
            {
                Dictionary<string, object> paramsDic = new Dictionary<string, object>();
                // All columns except image and vignette are read for the given ids.
                List<string> properties = Tow.AllPropertiesFullStr.ToList();

                properties.Remove(Tow.TowImgFullStr);
                properties.Remove(Tow.TowVignetteFullStr);

                // Same quoted, comma-separated IN clause as in the two-pass reader; every id in
                // the list becomes one literal in a single query.
                var whereStr = new StringBuilder();
                whereStr.Append(" where F_Tow.PK_FT in ( ");
                string comma = string.Empty;
                foreach (var towId in idTowLst)
                {
                    whereStr.Append(comma);
                    whereStr.Append("'");
                    whereStr.Append((towId ?? string.Empty).Replace("'", "''"));
                    whereStr.Append("'");
                    if (string.IsNullOrEmpty(comma)) comma = ",";
                }
                whereStr.Append("_)_");
                paramsDic.Add(" where ", whereStr.ToString());
                towList = TowDao.GetByParams<Tow>(appConn, properties, null, paramsDic, null, null);
            }

            return towList;
        }

        /// <summary>
        /// GetAllTowOfDbWithVrnAndOwnerNameAndVignette method to get the tows properties from db
        /// </summary>
        /// <param name="appConn">AppConnectionString type structure</param>
        /// <returns>List(of Tow) object</returns>
        public List<Tow> GetAllTowOfDbWithVrnAndOwnerNameAndVignette(AppConnectionString appConn)
        {
            List<string> properties = new List<string>()
                { Tow.VRNFullStr, Tow.IdentifiantParcFullStr, Tow.OwnerNameFullStr, Tow.TowVignetteFullStr, Tow.ID_FE_EnterpriseFullStr, Tow.ID_SubFamilyFullStr, Tow.ID_UnitFullStr };
            List<string> orderBy = new List<string>() { Tow.VRNFullStr + " asc" };

            // VRN, parc identifier, owner name, vignette and the enterprise, subfamily and unit
            // keys, sorted by VRN ascending.
            List<Tow> towList = TowDao.GetByParams<Tow>(appConn, properties, null, null, null, orderBy);

            return towList;
        }

        /// <summary>
        /// GetAllTowOfDbForTreatmentSection method to get the tows properties from db
        /// </summary>
        /// <param name="appConn">AppConnectionString type structure</param>
        /// <returns>List(of Tow) object</returns>
        public List<Tow> GetAllTowOfDbForTreatmentSection(AppConnectionString appConn)
        {
            List<string> properties = new List<string>()
                { Tow.VRNFullStr, Tow.IdentifiantParcFullStr, Tow.ID_FE_EnterpriseFullStr, Tow.ID_SubFamilyFullStr, Tow.ID_UnitFullStr };
            List<string> orderBy = new List<string>() { Tow.VRNFullStr + " asc" };

            // Same column set as the previous reader without owner name and vignette, also sorted
            // by VRN ascending.
            List<Tow> towList = TowDao.GetByParams<Tow>(appConn, properties, null, null, null, orderBy);

            return towList;
        }

        /// <summary>
        /// GetAllTowNotAffectedOfDbWithParcPropertiesVRN method to get the tows properties from db
        /// </summary>
        /// <param name="appConn">AppConnectionString type structure</param>
        /// <returns>List(of Tow) object</returns>
        public List<Tow> GetAllTowNotAffectedOfDbWithParcPropertiesVRN(AppConnectionString appConn)
        {
            List<string> properties = new List<string>()
                { "F_Tow.PK_FT", Tow.VRNFullStr, Tow.IdentifiantParcFullStr, Tow.ID_FE_EnterpriseFullStr, Tow.ID_SubFamilyFullStr, Tow.ID_UnitFullStr };
            Dictionary<string, object> paramsDic = new Dictionary<string, object>();
            // The enterprise key filter value is DBNull.Value, unlike the enterprise reader below,
            // which passes idEnterprise as given.
            paramsDic.Add(Tow.ID_FE_EnterpriseFullStr, DBNull.Value);
            List<Tow> towList = TowDao.GetByParams<Tow>(appConn, properties, null, paramsDic, null, null);

            return towList;
        }
        /// <summary>
        /// GetAllTowOfEnterpriseOfDbWithParcPropertiesVRN method to get the tows properties from db
        /// </summary>
        /// <param name="appConn">AppConnectionString type structure</param>
        /// <param name="idEnterprise">string</param>
        /// <returns>List(of Tow) object</returns>
        public List<Tow> GetAllTowOfEnterpriseOfDbWithParcPropertiesVRN(AppConnectionString appConn, string idEnterprise)
        {
            List<string> properties = new List<string>()
                { "F_Tow.PK_FT", Tow.VRNFullStr, Tow.IdentifiantParcFullStr, Tow.ID_FE_EnterpriseFullStr, Tow.ID_SubFamilyFullStr, Tow.ID_UnitFullStr };
            Dictionary<string, object> paramsDic = new Dictionary<string, object>();
            // idEnterprise is passed as is; a null value is not turned into DBNull.Value as it is
            // in the previous method.
            paramsDic.Add(Tow.ID_FE_EnterpriseFullStr, idEnterprise);
            List<Tow> towList = TowDao.GetByParams<Tow>(appConn, properties, null, paramsDic, null, null);

            return towList;
        }

        /// <summary>
        /// GetTowById method to get the Tow object
        /// </summary>
        /// <param name="appConn">AppConnectionString type structure</param>
        /// <param name="idTow">string</param>
        /// <returns>Tow object</returns>
        public Tow GetTowById(AppConnectionString appConn, string idTow)
        {
            // Reads the whole tow by its key through TowDao.GetById.
            return TowDao.GetById<Tow>(appConn, idTow);
        }

        /// <summary>
        /// GetTowByIdWithVRN method to get the Tow object
        /// </summary>
        /// <param name="appConn">AppConnectionString type structure</param>
        /// <param name="idTow">string</param>
        /// <returns>Tow object</returns>
        public Tow GetTowByIdWithVRN(AppConnectionString appConn, string idTow)
        {
            List<string> properties = new List<string>();
            properties.Add(Tow.VRNFullStr);
            // Matches on the key column and requests only the VRN property.
            return TowDao.GetByCriteria<Tow>(appConn, "F_Tow.PK_FT", idTow, properties);
        }

        /// <summary>
        /// GetTowByVRN method to get the Tow object
        /// </summary>
        /// <param name="appConn">AppConnectionString type structure</param>
        /// <param name="VRN">string</param>
        /// <returns>Tow object</returns>
        public Tow GetTowByVRN(AppConnectionString appConn, string VRN)
        {
            // Matches on the VRN column with no property list given.
            return TowDao.GetByCriteria<Tow>(appConn, Tow.VRNFullStr, VRN);
        }

        #endregion

        #endregion
        #endregion
        #endregion
    }
}
