using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SL_DAL;
using SL_Tools.Connection;
using Solid.Tools.Logs;
using SL_Tools.Enums;
using SoltaRix.Objects;
using SL_Tools.Misc;
using SL_IContainers.IObjectsDAL;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region GetTowId / GetChassisId

        /// <summary>
        /// Resolves a tow key from free text, as GetOtherEquipmentId does for other equipments: the
        /// VRN is compared without separators and without regard to case (Misc.GetVRNToCompare);
        /// old VRN, code, parc identifier and board computer id (ESSDataFieldTow values) are read
        /// as given (trimmed). Only the fields in listESSDataField are tried; null means all.
        /// Returns an empty string when nothing matches or on a logged exception.
        /// </summary>
        public string GetTowId(AppConnectionString solidConn, AppConnectionString parcConn, string towIdentity, List<int> listESSDataField)
        {
            string towId = string.Empty;
            DataClasses1SolidParcDB1DataContext parcDC = null;
            string parcConnString = string.Empty;

            try
            {
                string towIdentityToCompare = string.IsNullOrEmpty(towIdentity) ? towIdentity : Misc.GetVRNToCompare(towIdentity);

                if (!string.IsNullOrEmpty(towIdentityToCompare) && parcConn != null)
                {
                    parcConnString = DbConnectionManager.GetConnectionString(parcConn);
                }

                if (!string.IsNullOrEmpty(parcConnString))
                {
                    towIdentity = towIdentity.Trim();

                    // vrn
                    if (listESSDataField == null || listESSDataField.Exists(eSSDataField => eSSDataField == (int)ESSDataFieldTow.VRN))
                    {
                        parcDC = new DataClasses1SolidParcDB1DataContext(parcConnString);
                        towId = (from fTows in parcDC.F_Tows
                                 where (fTows.VRN != null && string.Compare(fTows.VRN.Replace(" ", "").Replace(",", "").Replace("?", "").Replace(";", "").Replace(".", "").Replace(":", "").Replace("!", "").Replace("_", "").Replace("-", "").Replace("+", "").Replace("*", "").Replace("/", ""), towIdentityToCompare, true) == 0)
                                 select fTows.PK_FT).FirstOrDefault();
                    }

                    // old vrn, code, parc identifier, board computer
                    List<KeyValuePair<ESSDataFieldTow, string>> fields = new List<KeyValuePair<ESSDataFieldTow, string>>()
                    {
                        new KeyValuePair<ESSDataFieldTow, string>(ESSDataFieldTow.OldVRN, Tow.OldVrnFullStr),
                        new KeyValuePair<ESSDataFieldTow, string>(ESSDataFieldTow.Code, Tow.CodeFullStr),
                        new KeyValuePair<ESSDataFieldTow, string>(ESSDataFieldTow.IdentifierParc, Tow.IdentifiantParcFullStr),
                        new KeyValuePair<ESSDataFieldTow, string>(ESSDataFieldTow.BoardComputerId, Tow.BoardComputerIdFullStr)
                    };
                    foreach (KeyValuePair<ESSDataFieldTow, string> field in fields)
                    {
                        if (string.IsNullOrEmpty(towId) &&
                            (listESSDataField == null || listESSDataField.Exists(eSSDataField => eSSDataField == (int)field.Key)))
                        {
                            Tow tow = TowDao.GetByCriteria<Tow>(parcConn, field.Value, towIdentity, new List<string>() { Tow.PrimaryKeyWithTableName });
                            if (tow != null && !string.IsNullOrEmpty(tow.PkId))
                            {
                                towId = tow.PkId;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (parcDC != null && parcDC.Connection != null && parcDC.Connection.State != ConnectionState.Closed)
                {
                    parcDC.Connection.Close();
                }
            }

            return towId ?? string.Empty;
        }

        /// <summary>
        /// Resolves a chassis key from free text: VRN, old VRN, code and parc identifier
        /// (ESSDataFieldChassis values), each compared without separators and without regard to
        /// case (Misc.GetVRNToCompare). Only the fields in listESSDataField are tried; null means
        /// all. Returns an empty string when nothing matches or on a logged exception.
        /// </summary>
        public string GetChassisId(AppConnectionString solidConn, AppConnectionString parcConn, string chassisIdentity, List<int> listESSDataField)
        {
            string chassisId = string.Empty;
            DataClasses1SolidParcDB1DataContext parcDC = null;
            string parcConnString = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(chassisIdentity))
                {
                    chassisIdentity = Misc.GetVRNToCompare(chassisIdentity);
                }

                if (!string.IsNullOrEmpty(chassisIdentity) && parcConn != null)
                {
                    parcConnString = DbConnectionManager.GetConnectionString(parcConn);
                }

                if (!string.IsNullOrEmpty(parcConnString))
                {
                    parcDC = new DataClasses1SolidParcDB1DataContext(parcConnString);

                    if (listESSDataField == null || listESSDataField.Exists(eSSDataField => eSSDataField == (int)ESSDataFieldChassis.VRN))
                    {
                        chassisId = (from fChassis in parcDC.F_Chassis
                                     where (fChassis.VRN != null && string.Compare(fChassis.VRN.Replace(" ", "").Replace(",", "").Replace("?", "").Replace(";", "").Replace(".", "").Replace(":", "").Replace("!", "").Replace("_", "").Replace("-", "").Replace("+", "").Replace("*", "").Replace("/", ""), chassisIdentity, true) == 0)
                                     select fChassis.PK_FC).FirstOrDefault();
                    }

                    if (string.IsNullOrEmpty(chassisId) &&
                        (listESSDataField == null || listESSDataField.Exists(eSSDataField => eSSDataField == (int)ESSDataFieldChassis.OldVRN)))
                    {
                        chassisId = (from fChassis in parcDC.F_Chassis
                                     where (fChassis.OldVRN != null && string.Compare(fChassis.OldVRN.Replace(" ", "").Replace(",", "").Replace("?", "").Replace(";", "").Replace(".", "").Replace(":", "").Replace("!", "").Replace("_", "").Replace("-", "").Replace("+", "").Replace("*", "").Replace("/", ""), chassisIdentity, true) == 0)
                                     select fChassis.PK_FC).FirstOrDefault();
                    }

                    if (string.IsNullOrEmpty(chassisId) &&
                        (listESSDataField == null || listESSDataField.Exists(eSSDataField => eSSDataField == (int)ESSDataFieldChassis.Code)))
                    {
                        chassisId = (from fChassis in parcDC.F_Chassis
                                     where (fChassis.Code != null && string.Compare(fChassis.Code.Replace(" ", "").Replace(",", "").Replace("?", "").Replace(";", "").Replace(".", "").Replace(":", "").Replace("!", "").Replace("_", "").Replace("-", "").Replace("+", "").Replace("*", "").Replace("/", ""), chassisIdentity, true) == 0)
                                     select fChassis.PK_FC).FirstOrDefault();
                    }

                    if (string.IsNullOrEmpty(chassisId) &&
                        (listESSDataField == null || listESSDataField.Exists(eSSDataField => eSSDataField == (int)ESSDataFieldChassis.IdentifierParc)))
                    {
                        chassisId = (from fChassis in parcDC.F_Chassis
                                     where (fChassis.IdentifiantParc != null && string.Compare(fChassis.IdentifiantParc.Replace(" ", "").Replace(",", "").Replace("?", "").Replace(";", "").Replace(".", "").Replace(":", "").Replace("!", "").Replace("_", "").Replace("-", "").Replace("+", "").Replace("*", "").Replace("/", ""), chassisIdentity, true) == 0)
                                     select fChassis.PK_FC).FirstOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (parcDC != null && parcDC.Connection != null && parcDC.Connection.State != ConnectionState.Closed)
                {
                    parcDC.Connection.Close();
                }
            }

            return chassisId ?? string.Empty;
        }

        #endregion GetTowId / GetChassisId

        #region Articles

        /// <summary>
        /// Every article of the fleet database, checked by ArticleRules as the other article lists.
        /// </summary>
        public List<SoltaRix.Objects.Article> GetAllArticleOfDb(AppConnectionString parcConn)
        {
            return BriveVan.Rules.ArticleRules.ControlListArticles(ArticleDao.GetAll<SoltaRix.Objects.Article>(parcConn));
        }

        /// <summary>
        /// One article by id, checked by ArticleRules; null when the id is empty or unknown.
        /// </summary>
        public SoltaRix.Objects.Article GetArticleById(AppConnectionString parcConn, string articleId)
        {
            SoltaRix.Objects.Article ret = null;
            if (!string.IsNullOrEmpty(articleId))
            {
                ret = ArticleDao.GetById<SoltaRix.Objects.Article>(parcConn, articleId);
                if (ret != null)
                {
                    ret = BriveVan.Rules.ArticleRules.ControlArticle(ret);
                }
            }
            return ret;
        }

        /// <summary>
        /// One article by id with only its key, label (Description) and code (Reference) read.
        /// </summary>
        public SoltaRix.Objects.Article GetArticleByIdWithLabelAndCode(AppConnectionString parcConn, string articleId)
        {
            SoltaRix.Objects.Article ret = null;
            if (!string.IsNullOrEmpty(articleId))
            {
                ret = ArticleDao.GetByCriteria<SoltaRix.Objects.Article>(parcConn, SoltaRix.Objects.Article.PrimaryKeyWithTableName, articleId,
                    new List<string>() { SoltaRix.Objects.Article.PrimaryKeyWithTableName, SoltaRix.Objects.Article.DescriptionFullStr, SoltaRix.Objects.Article.ReferenceFullStr });
            }
            return ret;
        }

        /// <summary>
        /// Articles to order: those whose stock is below their minimum stock, in the store fStoreId
        /// (C_ArticleStore of the store) or, without a store, over the article's own quantities.
        /// </summary>
        public List<SoltaRix.Objects.Article> GetAllArticleToOrderOfDb(AppConnectionString parcConn, string fStoreId)
        {
            List<SoltaRix.Objects.Article> ret = new List<SoltaRix.Objects.Article>();
            DataClasses1SolidParcDB1DataContext parcDC = null;

            try
            {
                if (string.IsNullOrEmpty(fStoreId))
                {
                    List<SoltaRix.Objects.Article> all = GetAllArticleOfDb(parcConn);
                    if (all != null)
                    {
                        ret = all.Where(article => article.StockQuantity < article.MinimumStockQuantity).ToList();
                    }
                }
                else if (parcConn != null)
                {
                    string parcConnString = DbConnectionManager.GetConnectionString(parcConn);
                    if (!string.IsNullOrEmpty(parcConnString))
                    {
                        parcDC = new DataClasses1SolidParcDB1DataContext(parcConnString);
                        List<string> articleIds = parcDC.C_ArticleStores
                            .Where(cArticleStore => cArticleStore.ID_F_Store == fStoreId && cArticleStore.StockQuantity < cArticleStore.MinimumStockQuantity)
                            .Select(cArticleStore => cArticleStore.ID_F_Article).Distinct().ToList();
                        foreach (string articleId in articleIds)
                        {
                            SoltaRix.Objects.Article article = GetArticleById(parcConn, articleId);
                            if (article != null)
                            {
                                ret.Add(article);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (parcDC != null && parcDC.Connection != null && parcDC.Connection.State != ConnectionState.Closed)
                {
                    parcDC.Connection.Close();
                }
            }

            return ret;
        }

        #endregion Articles

        #region GetTowInfoByESSDataFieldBool

        /// <summary>
        /// Gets the tow info (yes / no) by ESS data field. ESSDataFieldTow has no yes / no field of
        /// the tow itself, so every field answers false, as an unknown field does in the other getters.
        /// </summary>
        public bool GetTowInfoByESSDataFieldBool(AppConnectionString solidConn, AppConnectionString parcConn, string towId, ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo)
        {
            return false;
        }

        #endregion GetTowInfoByESSDataFieldBool
    }
}
