using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using MisaFen.IObjects;
using SoltaRix.Objects;
using SL_Tools.Conversion;
using SL_Tools.Connection;
using SL_DAL;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Fonctions

        #region Sinister
        /// <summary>
        /// Fonction permettant d'enregistrer une liste de sinistre dans la DB
        /// </summary>
        /// <param name="appConn">AppConnectionString</param>
        /// <param name="sinisterLst">List<ISinister></param>
        /// <returns>List<string></returns>
        public List<string> SaveSinisterListInDb(AppConnectionString appConn, List<ISinister> sinisterLst)
        {
            List<string> sinisterIdLst = new List<string>();
            // The converter may return null, for example for a null input list. In that case
            // nothing is saved and an empty id list is returned.
            List<Sinister> listSinister = ObjectConverter.GetListObjectsOutListFromInList<Sinister, ISinister>(sinisterLst);
            if (listSinister != null)
            {
                // SaveList takes the list by ref, so the DAO can fill PkId on each item. The ids
                // are read back only when the save reports success, so a failed save also returns
                // an empty list.
                if (SinisterDao.SaveList<Sinister>(appConn, ref listSinister))
                {
                    sinisterIdLst = listSinister.Select(snstr => snstr.PkId).ToList();
                }
            }
            return sinisterIdLst;
        }

        /// <summary>
        /// Fonction permettant de supprimer une liste de sinistre dans la DB
        /// </summary>
        /// <param name="appConn">AppConnectionString</param>
        /// <param name="sinisterLst">List<ISinister></param>
        /// <returns>bool</returns>
        public bool DeleteSinisterListInDb(AppConnectionString appConn, List<ISinister> sinisterLst)
        {
            bool retour = false;
            List<Sinister> listSinister = ObjectConverter.GetListObjectsOutListFromInList<Sinister, ISinister>(sinisterLst);
            if (listSinister != null)
            {
                retour = SinisterDao.DeleteList<Sinister>(appConn, ref listSinister);
            }
            return retour;
        }

        /// <summary>
        /// Fonction permettant de supprimer un sinistre dans la DB
        /// </summary>
        /// <param name="appConn">AppConnectionString</param>
        /// <param name="sinisterId">string</param>
        /// <returns>bool</returns>
        public bool DeleteSinisterInDb(AppConnectionString appConn, string sinisterId)
        {
            bool retour = false;
            if (!String.IsNullOrEmpty(sinisterId))
            {
                // Deletes by the primary key column. A null or empty id skips the call and returns
                // false.
                retour = SinisterDao.DeleteAllByCriteria<Sinister>(appConn, "R_Sinisters.PK_RS", sinisterId);
            }
            return retour;
        }

        #endregion Sinister

        #region Sinister & Maintenance
        /// <summary>
        /// Get All Maintenances
        /// </summary>
        /// <param name="appConn"></param>
        /// <returns>List<Maintenance></returns>
        public List<Maintenance> GetAllSinistersMaintenanceBySinisterIdOfDb(AppConnectionString appConn, string sinisterId)
        {
            List<string> propNameLst = new List<string>();
            propNameLst.AddRange(Maintenance.AllPropertiesFullStr);
            Dictionary<string, string> joinPair = new Dictionary<string, string>();
            // Joins maintenances to the sinister/maintenance bridge table, so only maintenances
            // linked to the given sinister are returned, ordered by expiry date.
            joinPair.Add("R_Maintenance.PK_PM", " = " + SinisterMaintenancesLinks.ID_MaintenanceFullStr);
            Dictionary<string, object> paramWhere = new Dictionary<string, object>();
            paramWhere.Add(SinisterMaintenancesLinks.ID_SinisterFullStr, sinisterId);
            List<string> orderBy = new List<string>()
            {
                Maintenance.ExpiryDateFullStr + " asc"
            };
            return MaintenanceDao.GetWithJoin<Maintenance>(appConn, propNameLst, joinPair, paramWhere, null, orderBy);
        }

        /// <summary>
        /// Get Liste Maintenance par SinisterId List
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="sinisterIdLst"></param>
        /// <returns></returns>
        public List<Maintenance> GetAllSinistersMaintenanceBySinisterIdListOfDb(AppConnectionString appConn, List<string> sinisterIdLst)
        {
            List<Maintenance> maintLst = null;
            // A null or empty id list returns null, not an empty list. This avoids building an
            // empty "in ( )" clause, and callers must test the result for null.
            if (sinisterIdLst != null && sinisterIdLst.Count > 0)
            {
                List<string> propNameLst = new List<string>();
                propNameLst.AddRange(Maintenance.AllPropertiesFullStr);
                Dictionary<string, string> joinPair = new Dictionary<string, string>();
                joinPair.Add("R_Maintenance.PK_PM", " = " + SinisterMaintenancesLinks.ID_MaintenanceFullStr);
                Dictionary<string, object> paramWhere = new Dictionary<string, object>();
                StringBuilder str = new StringBuilder();

                // The whole clause is built as raw text and passed under the key " where ", so the
                // DAO takes it verbatim rather than binding a parameter. Every id must go through
                // EscapeSqlLiteral before it is quoted.
                str.Append(" where " + SinisterMaintenancesLinks.ID_SinisterFullStr + " in ( ");
                string seperatorFlag = string.Empty;
                foreach (string maintId in sinisterIdLst)
                {
                    str.Append(seperatorFlag);
                    str.Append("'");
                    str.Append(EscapeSqlLiteral(maintId));
                    str.Append("'");
                    if (string.IsNullOrEmpty(seperatorFlag))
                    {
                        seperatorFlag = ",";
                    }
                }
                // The list is closed with "_)_" rather than a bare ")", so the DAO is expected to
                // read this marker as the closing parenthesis of the in list. Keep the same marker
                // in every clause built this way.
                str.Append("_)_");

                paramWhere.Add(" where ", str.ToString());
                List<string> orderBy = new List<string>()
                {
                    Maintenance.ExpiryDateFullStr + " asc"
                };
                maintLst = MaintenanceDao.GetWithJoin<Maintenance>(appConn, propNameLst, joinPair, paramWhere, null, orderBy);
            }
            return maintLst;
        }
        #endregion Sinister & Maintenance

        #region Sinister & Maintenance Links

        /// <summary>
        /// Fonction permettant d'enregistrer une liste de liens sinistres maintenances dans la DB
        /// </summary>
        /// <param name="parcConn">AppConnectionString</param>
        /// <param name="maintSinisterLst">List<ISinisterMaintenancesLinks></param>
        /// <returns>List<string></returns>
        public List<string> SaveSinisterMaintenancesLinksInDb(AppConnectionString parcConn, List<ISinisterMaintenancesLinks> maintSinisterLst)
        {
            List<string> maintSinisterIdLst = new List<string>();
            List<SinisterMaintenancesLinks> listMaintSinister = ObjectConverter.GetListObjectsOutListFromInList<SinisterMaintenancesLinks, ISinisterMaintenancesLinks>(maintSinisterLst);
            if (listMaintSinister != null)
            {
                if (MaintenanceSinisterLinkedDao.SaveList<SinisterMaintenancesLinks>(parcConn, ref listMaintSinister))
                {
                    maintSinisterIdLst = listMaintSinister.Select(siniMaint => siniMaint.PkId).ToList();
                }
            }
            return maintSinisterIdLst;
        }

        /// <summary>
        /// Fonction permettant de supprimer les liens maintenances correspondants d'un sinistre dans la DB
        /// </summary>
        /// <param name="parcConn">AppConnectionString</param>
        /// <param name="sinisterId">string</param>
        /// <returns>bool</returns>
        public bool DeleteSinisterMaintenancesLinksInDb(AppConnectionString parcConn, string sinisterId)
        {
            bool retour = false;
            if (!String.IsNullOrEmpty(sinisterId))
            {
                // Deletes every bridge row of this sinister, not just one link.
                retour = MaintenanceSinisterLinkedDao.DeleteAllByCriteria<SinisterMaintenancesLinks>(parcConn, SinisterMaintenancesLinks.ID_SinisterFullStr, sinisterId);
            }
            return retour;
        }
        #endregion Sinister & Maintenance Links

        #region Sinister & Maintenance Links

        /// <summary>
        /// Get Parc Sinister of Parc Maintenance using Parc bridge table
        /// </summary>
        /// <param name="appConn">AppConnectionString</param>
        /// <param name="maintId"></param>
        /// <returns></returns>
        public Sinister GetSinisterOfMaintenanceById(AppConnectionString appConn, string maintId)
        {
            List<string> propNameLst = new List<string>();
            propNameLst.AddRange(Sinister.AllPropertiesFullStr);
            Dictionary<string, string> joinPair = new Dictionary<string, string>();
            joinPair.Add("R_Sinisters.PK_RS", " = " + SinisterMaintenancesLinks.ID_SinisterFullStr);
            Dictionary<string, object> paramWhere = new Dictionary<string, object>();
            paramWhere.Add(SinisterMaintenancesLinks.ID_MaintenanceFullStr, maintId);
            List<string> orderBy = new List<string>()
            {
                Sinister.SinisterDateFullStr + " asc"
            };
            List<Sinister> listParcSinister = SinisterDao.GetWithJoin<Sinister>(appConn, propNameLst, joinPair, paramWhere, null, orderBy);
            // Null is returned when the maintenance has no linked
            // sinister. When several sinisters are linked, the one with the earliest SinisterDate
            // is returned because of the ascending order.
            return listParcSinister == null ? null : listParcSinister.FirstOrDefault();
        }

        /// <summary>
        /// Get Parc Sinister of Parc Maintenance using Parc bridge table
        /// </summary>
        /// <param name="appConn">AppConnectionString</param>
        /// <param name="maintIdLst"></param>
        /// <returns></returns>
        public List<Sinister> GetAllSinisterOfMaintenanceByIdList(AppConnectionString appConn, List<string> maintIdLst)
        {
            List<Sinister> sinisterLst=null;
            // A null or empty id list returns null without querying the database.
            if (maintIdLst!=null && maintIdLst.Count>0)
            {
                List<string> propNameLst = new List<string>();
                propNameLst.AddRange(Sinister.AllPropertiesFullStr);
                Dictionary<string, string> joinPair = new Dictionary<string, string>();
                joinPair.Add("R_Sinisters.PK_RS", " = " + SinisterMaintenancesLinks.ID_SinisterFullStr);
                Dictionary<string, object> paramWhere = new Dictionary<string, object>();

                StringBuilder str = new StringBuilder();

                // Same raw in clause as in the sinister id list lookup, here filtering on the
                // maintenance side of the bridge table. With ids a and b it reads: where
                // <ID_Maintenance> in ( 'a','b'_)_
                str.Append(" where " + SinisterMaintenancesLinks.ID_MaintenanceFullStr + " in ( ");
                string seperatorFlag = string.Empty;
                foreach (string maintId in maintIdLst)
                {
                    str.Append(seperatorFlag);
                    str.Append("'");
                    str.Append(EscapeSqlLiteral(maintId));
                    str.Append("'");
                    // The separator turns into a comma after the first id, so commas go only
                    // between ids. For ids a, b, c the text reads 'a','b','c'.
                    if (string.IsNullOrEmpty(seperatorFlag))
                    {
                        seperatorFlag = ",";
                    }
                }
                // "_)_" closes the in list, and the DAO is expected to turn it into a parenthesis.
                str.Append("_)_");

                paramWhere.Add(" where ", str.ToString());

                List<string> orderBy = new List<string>()
                {
                    Sinister.SinisterDateFullStr + " asc"
                };
                sinisterLst = SinisterDao.GetWithJoin<Sinister>(appConn, propNameLst, joinPair, paramWhere, null, orderBy);
            }

            return sinisterLst;
        }

        #endregion Sinister & Maintenance Links

        #region OtherExpense

        /// <summary>
        /// Get All OtherExpenses for company
        /// </summary>
        /// <param name="appConn"></param>
        /// <returns>List<OtherExpense></returns>
        public List<OtherExpense> GetAllOtherExpensesOfDb(AppConnectionString appConn)
        {
            // Sorted in memory by Reference after the full table has been read.
            List<OtherExpense> otherExpLst = OtherExpenseDao.GetAll<OtherExpense>(appConn).OrderBy(otheq => otheq.Reference).ToList();
            return otherExpLst;
        }

        /// <summary>
        /// Get All OtherExpenses by PersonId for company
        /// </summary>
        /// <param name="appConn"></param>
        /// <returns>List<OtherExpense></returns>
        public List<OtherExpense> GetAllOtherExpensesFromPersonIdOfDb(AppConnectionString appConn, string personId)
        {
            List<OtherExpense> otherExpLst = OtherExpenseDao.GetAllByCriteria<OtherExpense>(appConn, OtherExpense.ID_DriverFullStr, personId);
            return otherExpLst;
        }

        /// <summary>
        /// Fonction permettant de récupérer une liste d'autres dépenses des materials dans la DB
        /// </summary>
        /// <param name="appConn">AppConnectionString</param>
        /// <param name="idLst">List<string></param>
        /// <returns>List<OtherExpense></returns>
        public List<OtherExpense> GetAllOtherExpensesFromMaterialIdListOfDb(AppConnectionString appConn, List<string> idLst)
        {
            Dictionary<string, object> paramWhere = new Dictionary<string, object>();
            StringBuilder str = new StringBuilder();
            str.Append(" where " + OtherExpense.ID_HardwareFullStr + " in ( ");
            string seperatorFlag = string.Empty;
            // No null or empty check is made here, unlike the period variant. A null list throws
            // in foreach. An empty list produces "in ( _)_".
            foreach (string materialId in idLst)
            {
                str.Append(seperatorFlag);
                str.Append("'");
                str.Append(EscapeSqlLiteral(materialId));
                str.Append("'");
                if (string.IsNullOrEmpty(seperatorFlag))
                {
                    seperatorFlag = ",";
                }
            }
            str.Append("_)_");

            paramWhere.Add(" where ", str.ToString());

            List<OtherExpense> otherExpLst = OtherExpenseDao.GetByParams<OtherExpense>(appConn, null, null, paramWhere, null, null);
            return otherExpLst;
        }

        /// <summary>
        /// Fonction permettant de récupérer une liste d'autres dépenses des materials entre deux dates dans la DB
        /// </summary>
        /// <param name="appConn">AppConnectionString</param>
        /// <param name="materialIdLst">List<string></param>
        /// <returns>List<OtherExpense></returns>
        public List<OtherExpense> GetAllOtherExpensesForMaterialIdListInPeriodOfDb(AppConnectionString appConn, List<string> materialIdLst, DateTime begin, DateTime end)
        {
            List<OtherExpense> otherExpLst = null;
            // A null or empty list returns null, and no query is sent.
            if (materialIdLst != null && materialIdLst.Count > 0)
            {
                Dictionary<string, object> paramWhere = new Dictionary<string, object>();
                StringBuilder str = new StringBuilder();
                // The "_(_" marker opens a group that wraps both the id list and the date test.
                // The whole clause then has the form where _(_ id in (…)_)_ and ( begin <= end and
                // end >= begin _)_ _)_.
                str.Append(" where " + "_(_" + OtherExpense.ID_HardwareFullStr + " in ( ");
                string seperatorFlag = string.Empty;
                foreach (string materialId in materialIdLst)
                {
                    str.Append(seperatorFlag);
                    str.Append("'");
                    str.Append(EscapeSqlLiteral(materialId));
                    str.Append("'");
                    if (string.IsNullOrEmpty(seperatorFlag))
                    {
                        seperatorFlag = ",";
                    }
                }

                // The first "_)_" closes the in list. The date test then opens its own
                // parenthesis.
                str.Append("_)_and (");
                // This is the standard interval overlap test. An expense is kept when its period
                // begins on or before the end date and ends on or after the begin date, so an
                // expense from 01 to 10 matches a query from 05 to 20. The dates are written as
                // yyyy-MM-dd HH:mm:ss and converted with SQL Server style 120, which reads that
                // exact text. The format string must stay in step with the style number.
                str.Append(OtherExpense.EffectivePeriodBeginFullStr + " <= " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " +
                           OtherExpense.EffectivePeriodEndFullStr + " >= " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_"
                           );
                // This closes the "_(_" group opened at the start of the clause.
                str.Append("_)_");

                paramWhere.Add(" where ", str.ToString());

                List<string> orderBy = new List<string>()
                {
                    OtherExpense.EffectivePeriodBeginFullStr + " asc"
                };
                otherExpLst = OtherExpenseDao.GetByParams<OtherExpense>(appConn, null, null, paramWhere, null, orderBy);
            }
            return otherExpLst;
        }

        /// <summary>
        /// Fonction permettant de récupérer une liste d'autres dépenses des personnes entre deux dates dans la DB
        /// </summary>
        /// <param name="appConn">AppConnectionString</param>
        /// <param name="personId">string</param>
        /// <returns>List<OtherExpense></returns>
        public List<OtherExpense> GetAllOtherExpensesForPersonIdInPeriodOfDb(AppConnectionString appConn, string personId, DateTime begin, DateTime end)
        {
            List<OtherExpense> listOtherExpense = null;

            Dictionary<string, object> paramWhere = new Dictionary<string, object>();
            paramWhere.Add(OtherExpense.ID_DriverFullStr, personId);
            // The same overlap test as in the material period lookup: an expense is kept when its
            // period begins on or before end and ends on or after begin. The keys open "and ("
            // without closing it, so the DAO is expected to balance the parenthesis.
            paramWhere.Add("and (" + OtherExpense.EffectivePeriodBeginFullStr + " <= ", end);
            paramWhere.Add("and (" + OtherExpense.EffectivePeriodEndFullStr + " >= ", begin);
            listOtherExpense = OtherExpenseDao.GetByParams<OtherExpense>(appConn, null, null, paramWhere, null, null);

            return listOtherExpense;
        }

        /// <summary>
        /// Fonction permettant d'enregistrer une dépense dans la DB
        /// </summary>
        /// <param name="appConn">AppConnectionString</param>
        /// <param name="otherExpense">IOtherExpenses</param>
        /// <returns>string</returns>
        public string SaveOtherExpenseInDb(AppConnectionString appConn, IOtherExpenses otherExpense)
        {
            string retour = string.Empty;
            // On a failed conversion or save, string.Empty is returned instead of an id.
            OtherExpense  otherExpenseToSave = ObjectConverter.GetOutObjectFromInObject<OtherExpense, IOtherExpenses>(otherExpense);
            if (otherExpenseToSave != null)
            {
                if (OtherExpenseDao.Save<OtherExpense>(ref otherExpenseToSave, appConn))
                {
                    retour = otherExpenseToSave.PkId;
                }
            }
            return retour;
        }

        /// <summary>
        /// Fonction permettant d'enregistrer une liste d'autres dépenses dans la DB
        /// </summary>
        /// <param name="appConn">AppConnectionString</param>
        /// <param name="otherExpenseLst">List<IOtherExpenses></param>
        /// <returns>List<string></returns>
        public List<string> SaveOtherExpensesListInDb(AppConnectionString appConn, List<IOtherExpenses> otherExpenseLst)
        {
            List<string> otherExpenseIdLst = new List<string>();
            List<OtherExpense> listOtherExpense = ObjectConverter.GetListObjectsOutListFromInList<OtherExpense, IOtherExpenses>(otherExpenseLst);
            if (listOtherExpense != null)
            {
                if (OtherExpenseDao.SaveList<OtherExpense>(appConn, ref listOtherExpense))
                {
                    otherExpenseIdLst = listOtherExpense.Select(othex => othex.PkId).ToList();
                }
            }
            return otherExpenseIdLst;
        }

        /// <summary>
        /// Fonction permettant d'enregistrer une liste d'autres dépenses dans la DB
        /// </summary>
        /// <param name="appConn">AppConnectionString</param>
        /// <param name="listOtherExpense">List<OtherExpense></param>
        /// <returns>List<string></returns>
        public List<string> SaveOtherExpensesListInDb(AppConnectionString appConn, List<OtherExpense> listOtherExpense)
        {
            List<string> otherExpenseIdLst = new List<string>();
            // An empty or null list skips the DAO call and returns an empty id list.
            if (listOtherExpense != null && listOtherExpense.Count > 0)
            {
                if (OtherExpenseDao.SaveList<OtherExpense>(appConn, ref listOtherExpense))
                {
                    otherExpenseIdLst = listOtherExpense.Select(othex => othex.PkId).ToList();
                }
            }
            return otherExpenseIdLst;
        }

        /// <summary>
        /// Fonction permettant de supprimer une liste d'autes dépenses dans la DB
        /// </summary>
        /// <param name="appConn">AppConnectionString</param>
        /// <param name="otherExpenseLst">List<IOtherExpenses></param>
        /// <returns>bool</returns>
        public bool DeleteOtherExpenseListInDb(AppConnectionString appConn, List<IOtherExpenses> otherExpenseLst)
        {
            bool retour = false;
            List<OtherExpense> listOtherExpense = ObjectConverter.GetListObjectsOutListFromInList<OtherExpense, IOtherExpenses>(otherExpenseLst);
            if (listOtherExpense != null)
            {
                retour = OtherExpenseDao.DeleteList<OtherExpense>(appConn, ref listOtherExpense);
            }
            return retour;
        }

        /// <summary>
        /// Fonction permettant de supprimer un autre dépense dans la DB
        /// </summary>
        /// <param name="appConn">AppConnectionString</param>
        /// <param name="otherExpenseId">string</param>
        /// <returns>bool</returns>
        public bool DeleteOtherExpenseInDb(AppConnectionString appConn, string otherExpenseId)
        {
            bool retour = false;
            if (!String.IsNullOrEmpty(otherExpenseId))
            {
                retour = OtherExpenseDao.DeleteAllByCriteria<OtherExpense>(appConn, "R_OtherExpenses.PK_ROE", otherExpenseId);
            }
            return retour;
        }
        #endregion OtherExpense

        #region BillProfile

        /// <summary>
        /// Get All BillProfile
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns>List<BillProfile></returns>
        public List<BillProfile> GetAllBillProfileOfDb(AppConnectionString parcConn)
        {
            List<BillProfile> parcBillProfileLst = BillProfileDao.GetAll<BillProfile>(parcConn);
            return parcBillProfileLst;
        }

        /// <summary>
        /// Get a BillProfile From Its Id
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="billProfileId"></param>
        /// <returns></returns>
        public BillProfile GetBillProfileById(AppConnectionString parcConn, string billProfileId)
        {
            BillProfile parcBillProfile = BillProfileDao.GetById<BillProfile>(parcConn, billProfileId);
            return parcBillProfile;
        }

        /// <summary>
        /// Get a BillProfile From Its Third Id
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="thirdId"></param>
        /// <returns></returns>
        public BillProfile GetBillProfileByThirdId(AppConnectionString parcConn, string thirdId)
        {
            Dictionary<string, string> joinPair = new Dictionary<string, string>();

            Dictionary<string, object> paramWhere = new Dictionary<string, object>();

            StringBuilder str = new StringBuilder();

            // The third id is escaped and then quoted into a raw where clause on F_Third. The join
            // links the billing profile to the third's billing profile column.
            str.Append(" where " + "F_Third.PK_FT" + "  = '" + EscapeSqlLiteral(thirdId) + "'");
            paramWhere.Add(" where ", str.ToString());

            joinPair.Add("F_BillProfile.PK_FBP", " = " + Third.ID_BillingProfileFullStr);
            
            BillProfile retour = null;
            List<BillProfile> billProfileLst = BillProfileDao.GetWithJoin<BillProfile>(parcConn, null, joinPair, paramWhere, null, null);
            
            // When no third or profile matches, null is returned. When several rows match, only
            // the first is kept.
            if (billProfileLst != null && billProfileLst.Count > 0)
            {
                retour = billProfileLst.ElementAt(0);
            }

            return retour;
        }

        /// <summary>
        /// Fonction permettant d'enregistrer un profil de facturation dans la DB
        /// </summary>
        /// <param name="parcConn">AppConnectionString</param>
        /// <param name="billProfile">IBillProfile</param>
        /// <returns>string</returns>
        public string SaveBillProfileInDb(AppConnectionString parcConn, IBillProfile billProfile)
        {
            string retour = string.Empty;
            BillProfile billProfileToSave = ObjectConverter.GetOutObjectFromInObject<BillProfile, IBillProfile>(billProfile);
            if (billProfileToSave != null)
            {
                if (BillProfileDao.Save<BillProfile>(ref billProfileToSave, parcConn))
                {
                    retour = billProfileToSave.PkId;
                }
            }
            return retour;
        }

        /// <summary>
        /// Fonction permettant de supprimer un profil de facturation dans la DB
        /// </summary>
        /// <param name="parcConn">AppConnectionString</param>
        /// <param name="billProfileId">string</param>
        /// <returns>bool</returns>
        public bool DeleteBillProfileInDb(AppConnectionString parcConn, string billProfileId)
        {
            bool retour = false;
            if (!String.IsNullOrEmpty(billProfileId))
            {
                retour = BillProfileDao.DeleteAllByCriteria<BillProfile>(parcConn, "F_BillProfile.PK_FBP", billProfileId);
            }
            return retour;
        }
        #endregion BillProfile

        #region BillRate

        /// <summary>
        /// Get All BillRate
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns>List<BillRate></returns>
        public List<BillRate> GetAllBillRateOfDb(AppConnectionString parcConn)
        {
            List<BillRate> parcBillRateLst = BillRateDao.GetAll<BillRate>(parcConn);
            return parcBillRateLst;
        }

        /// <summary>
        /// Get a BillRate From Its Id
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="billRateId"></param>
        /// <returns></returns>
        public BillRate GetBillRateById(AppConnectionString parcConn, string billRateId)
        {
            BillRate parcBillRate = BillRateDao.GetById<BillRate>(parcConn, billRateId);
            return parcBillRate;
        }

        /// <summary>
        /// Get a BillRate From Its Profile Id
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="billProfileId"></param>
        /// <returns></returns>
        public BillRate GetBillRateByProfileId(AppConnectionString parcConn, string billProfileId)
        {
            // Only one rate is returned per profile, even if several rows reference it.
            BillRate parcRate = BillRateDao.GetByCriteria<BillRate>(parcConn, BillRate.ID_F_BillProfileFullStr, billProfileId);
            return parcRate;
        }

        /// <summary>
        /// Fonction permettant d'enregistrer un rate dans la DB
        /// </summary>
        /// <param name="parcConn">AppConnectionString</param>
        /// <param name="billRate">IBillRate</param>
        /// <returns>string</returns>
        public string SaveBillRateInDb(AppConnectionString parcConn, IBillRate billRate)
        {
            string retour = string.Empty;
            BillRate parcRateToSave = ObjectConverter.GetOutObjectFromInObject<BillRate, IBillRate>(billRate);
            if (parcRateToSave != null)
            {
                if (BillRateDao.Save<BillRate>(ref parcRateToSave, parcConn))
                {
                    retour = parcRateToSave.PkId;
                }
            }
            return retour;
        }

        /// <summary>
        /// Fonction permettant de supprimer un rate dans la DB
        /// </summary>
        /// <param name="parcConn">AppConnectionString</param>
        /// <param name="billRateId">string</param>
        /// <returns>bool</returns>
        public bool DeleteBillRateInDb(AppConnectionString parcConn, string billRateId)
        {
            bool retour = false;
            if (!String.IsNullOrEmpty(billRateId))
            {
                retour = BillRateDao.DeleteAllByCriteria<BillRate>(parcConn, "F_BillRate.PK_FBR", billRateId);
            }
            return retour;
        }
        #endregion BillRate

        #region BillCalendar

        /// <summary>
        /// Get All BillCalendar
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns>List<BillCalendar></returns>
        public List<BillCalendar> GetAllBillCalendarOfDb(AppConnectionString parcConn)
        {
            List<BillCalendar> parcBillCalendarLst = BillCalendarDao.GetAll<BillCalendar>(parcConn);
            return parcBillCalendarLst;
        }

        /// <summary>
        /// Get All BillCalendar By Parc Rate Id
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="billRateId"></param>
        /// <returns>List<BillCalendar></returns>
        public List<BillCalendar> GetAllBillCalendarByIdRateOfDb(AppConnectionString parcConn, string billRateId)
        {
            List<BillCalendar> parcBillCalendarLst = BillCalendarDao.GetAllByCriteria<BillCalendar>(parcConn, BillCalendar.ID_F_BillRateFullStr, billRateId);
            return parcBillCalendarLst;
        }

        /// <summary>
        /// Get a BillCalendar From Its Id
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="billCalendarId"></param>
        /// <returns></returns>
        public BillCalendar GetBillCalendarById(AppConnectionString parcConn, string billCalendarId)
        {
            BillCalendar parcBillCalendarLst = BillCalendarDao.GetByCriteria<BillCalendar>(parcConn, "R_BillCalendar.PK_RBC", billCalendarId);
            return parcBillCalendarLst;
        }

        /// <summary>
        /// Fonction permettant d'enregistrer un Calendar dans la DB
        /// </summary>
        /// <param name="parcConn">AppConnectionString</param>
        /// <param name="billCalendar">IBillCalendar</param>
        /// <returns>string</returns>
        public string SaveBillCalendarInDb(AppConnectionString parcConn, IBillCalendar billCalendar)
        {
            string retour = string.Empty;
            BillCalendar parcCalendarToSave = ObjectConverter.GetOutObjectFromInObject<BillCalendar, IBillCalendar>(billCalendar);
            if (parcCalendarToSave != null)
            {
                if (BillCalendarDao.Save<BillCalendar>(ref parcCalendarToSave, parcConn))
                {
                    retour = parcCalendarToSave.PkId;
                }
            }
            return retour;
        }

        /// <summary>
        /// Fonction permettant d'enregistrer une liste de calendrier dans la DB
        /// </summary>
        /// <param name="parcConn">AppConnectionString</param>
        /// <param name="billCalendarLst">List<IBillCalendar></param>
        /// <returns>List<string></returns>
        public List<string> SaveBillCalendarListInDb(AppConnectionString parcConn, List<IBillCalendar> billCalendarLst)
        {
            List<string> billCalendarIdLst = new List<string>();
            List<BillCalendar> parcCalendarLst = ObjectConverter.GetListObjectsOutListFromInList<BillCalendar, IBillCalendar>(billCalendarLst);

            if (parcCalendarLst != null)
            {
                if (BillCalendarDao.SaveList<BillCalendar>(parcConn, ref parcCalendarLst))
                {
                    billCalendarIdLst = parcCalendarLst.Select(par => par.PkId).ToList();
                }
            }
            return billCalendarIdLst;
        }

        /// <summary>
        /// Fonction permettant de supprimer un Calendar dans la DB
        /// </summary>
        /// <param name="parcConn">AppConnectionString</param>
        /// <param name="billCalendarId">string</param>
        /// <returns>bool</returns>
        public bool DeleteBillCalendarInDb(AppConnectionString parcConn, string billCalendarId)
        {
            bool retour = false;
            if (!String.IsNullOrEmpty(billCalendarId))
            {
                retour = BillCalendarDao.DeleteAllByCriteria<BillCalendar>(parcConn, "R_BillCalendar.PK_RBC", billCalendarId);
            }
            return retour;
        }

        /// <summary>
        /// Fonction permettant de supprimer les Calendar d'un rate dans la DB
        /// </summary>
        /// <param name="parcConn">AppConnectionString</param>
        /// <param name="billRateId">string</param> 
        /// <returns>bool</returns>
        public bool DeleteBillCalendarByBillRateIdInDb(AppConnectionString parcConn, string billRateId)
        {
            bool retour = false;
            if (!String.IsNullOrEmpty(billRateId))
            {
                // Deletes every calendar that references the rate through its foreign key column.
                retour = BillCalendarDao.DeleteAllByCriteria<BillCalendar>(parcConn, BillCalendar.ID_F_BillRateFullStr, billRateId);
            }
            return retour;
        }

        /// <summary>
        /// Fonction permettant de supprimer une liste de calendrier dans la DB
        /// </summary>
        /// <param name="parcConn">AppConnectionString</param>
        /// <param name="billCalendarLst">List<IBillCalendar></param>
        /// <returns>bool</returns>
        public bool DeleteBillCalendarListInDb(AppConnectionString parcConn, List<IBillCalendar> billCalendarLst)
        {
            bool retour = false;
            List<BillCalendar> parcCalendarLst = ObjectConverter.GetListObjectsOutListFromInList<BillCalendar, IBillCalendar>(billCalendarLst);
            if (parcCalendarLst != null)
            {
                retour = BillCalendarDao.DeleteList<BillCalendar>(parcConn, ref parcCalendarLst);
            }
            return retour;
        }
        #endregion BillCalendar

        #region Unités

        /// <summary>
        /// Get All Mesure units
        /// from DB
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public List<PMeasureUnit> GetAllMeasureUnitsOfDb(AppConnectionString parcConn)
        {
            // Sorted in memory by the unit's full name.
            List<PMeasureUnit> retour = MeasureUnitsDao.GetAll<PMeasureUnit>(parcConn).OrderBy(mu => mu.UnitFullName).ToList();
            return retour;
        }

        #endregion Unités

        #region Outils

        // EscapeSqlLiteral: one copy, in ApplicationParcProcesses.ParcFamilies.cs

        #endregion Outils
        #endregion Fonctions
    }
}
