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
        /// Gets the tow info (yes / no) by ESS data field: the yes / no free field FFMoyenTechnique
        /// (R_FreeField of code dataFieldInfo, as the vehicle keeps it). False for another field, a
        /// missing value or an error (logged), as an unknown field does in the other getters.
        /// </summary>
        public bool GetTowInfoByESSDataFieldBool(AppConnectionString solidConn, AppConnectionString parcConn, string towId, ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo)
        {
            bool towInfo = false;
            DataClasses1SolidParcDB1DataContext parcDC = null;

            try
            {
                if (!string.IsNullOrEmpty(towId) && parcConn != null && eSSDataFieldTow == ESSDataFieldTow.FFMoyenTechnique)
                {
                    parcDC = new DataClasses1SolidParcDB1DataContext(DbConnectionManager.GetConnectionString(parcConn));
                    R_FreeField rFreeField = this.VehicleTrpProcesses.GetRFreeFieldByMaterialIdAndPFreeFieldCode(parcDC, towId, (byte)EMaterialModel.Tow, dataFieldInfo, false);
                    towInfo = rFreeField != null && rFreeField.DataBool == true;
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

            return towInfo;
        }

        #endregion GetTowInfoByESSDataFieldBool

        #region SetDataTypeFileInfo (overloads of the service)

        /// <summary>
        /// Writes one text field of the tow towId and saves it: VRN, old VRN, code, parc identifier,
        /// board computer id (F_Tow) or the rental contract number of its financing (F_Financing).
        /// Returns 0 on success, 7 when the tow row was not loaded, 9 on any exception, 10 for a
        /// field this overload does not handle and 12 when nothing was assigned, as the other
        /// SetDataTypeFileInfoTow overloads (.21).
        /// </summary>
        public Int32 SetDataTypeFileInfoTow(AppConnectionString solidConn, AppConnectionString parcConn, String towId, ESSDataFieldTow eSSDataFieldTow, String valueStr, String dataFieldInfo)
        {
            int intReturn = 0;
            DataClasses1SolidParcDB1DataContext parcDC = null;
            string strParcDbConnection = string.Empty;
            F_Tow fTow = null;
            F_Financing fFinancing = null;
            bool blnValueIsUpdated = false;

            try
            {
                if (!string.IsNullOrEmpty(towId))
                {
                    if (parcConn != null)
                    {
                        strParcDbConnection = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(strParcDbConnection))
                    {
                        parcDC = new DataClasses1SolidParcDB1DataContext(strParcDbConnection);
                    }

                    switch (eSSDataFieldTow)
                    {
                        case ESSDataFieldTow.VRN:
                        case ESSDataFieldTow.OldVRN:
                        case ESSDataFieldTow.Code:
                        case ESSDataFieldTow.IdentifierParc:
                        case ESSDataFieldTow.BoardComputerId:
                        case ESSDataFieldTow.Financing_RentalContractNumber:
                            if (parcDC != null)
                            {
                                fTow = parcDC.F_Tows.SingleOrDefault(fT => fT.PK_FT == towId);
                            }
                            break;
                        default:
                            intReturn = 10;
                            break;
                    }

                    if (intReturn == 0 && fTow != null)
                    {
                        switch (eSSDataFieldTow)
                        {
                            case ESSDataFieldTow.VRN: fTow.VRN = valueStr; blnValueIsUpdated = true; break;
                            case ESSDataFieldTow.OldVRN: fTow.OldVrn = valueStr; blnValueIsUpdated = true; break;
                            case ESSDataFieldTow.Code: fTow.Code = valueStr; blnValueIsUpdated = true; break;
                            case ESSDataFieldTow.IdentifierParc: fTow.IdentifiantParc = valueStr; blnValueIsUpdated = true; break;
                            case ESSDataFieldTow.BoardComputerId: fTow.BoardComputerId = valueStr; blnValueIsUpdated = true; break;
                            case ESSDataFieldTow.Financing_RentalContractNumber:
                                fFinancing = this.VehicleTrpProcesses.GetFFinancingByMaterialId(parcDC, towId, false, true);
                                if (fFinancing != null)
                                {
                                    fFinancing.RentalContractNumber = valueStr;
                                    fFinancing.AuditTimeStamp = DateTime.Now;
                                    blnValueIsUpdated = true;
                                }
                                break;
                        }

                        if (blnValueIsUpdated)
                        {
                            parcDC.SubmitChanges();
                        }
                        else
                        {
                            intReturn = 12;
                        }
                    }
                    else if (intReturn == 0)
                    {
                        intReturn = 7;
                    }
                }
            }
            catch (Exception ex)
            {
                intReturn = 9;
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (parcDC != null && parcDC.Connection != null && parcDC.Connection.State != ConnectionState.Closed)
                {
                    parcDC.Connection.Close();
                }
            }

            return intReturn;
        }

        /// <summary>
        /// Writes one yes / no field of the tow: the free field FFMoyenTechnique (R_FreeField of code
        /// dataFieldInfo, created when missing, as the vehicle does). Returns 0 on success, 7 when the
        /// free field code is unknown, 9 on any exception, 10 for a field this overload does not handle.
        /// </summary>
        public Int32 SetDataTypeFileInfoTow(AppConnectionString solidConn, AppConnectionString parcConn, String towId, ESSDataFieldTow eSSDataFieldTow, Boolean value, String dataFieldInfo)
        {
            int intReturn = 0;
            DataClasses1SolidParcDB1DataContext parcDC = null;

            try
            {
                if (!string.IsNullOrEmpty(towId))
                {
                    if (eSSDataFieldTow != ESSDataFieldTow.FFMoyenTechnique)
                    {
                        intReturn = 10;
                    }
                    else
                    {
                        R_FreeField rFreeField = null;
                        if (parcConn != null)
                        {
                            parcDC = new DataClasses1SolidParcDB1DataContext(DbConnectionManager.GetConnectionString(parcConn));
                            rFreeField = this.VehicleTrpProcesses.GetRFreeFieldByMaterialIdAndPFreeFieldCode(parcDC, towId, (byte)EMaterialModel.Tow, dataFieldInfo, true);
                        }
                        if (rFreeField != null)
                        {
                            rFreeField.DataBool = value;
                            parcDC.SubmitChanges();
                        }
                        else
                        {
                            intReturn = 7;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                intReturn = 9;
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (parcDC != null && parcDC.Connection != null && parcDC.Connection.State != ConnectionState.Closed)
                {
                    parcDC.Connection.Close();
                }
            }

            return intReturn;
        }

        /// <summary>
        /// Writes one integer field of the tow towId: odometer (F_Tow), or the planned kilometres /
        /// hours of its parc control of code dataFieldInfo (F_HardwareControl; controls aimed at tows
        /// (1) or at every material (255), as GetTowInfoByESSDataFieldInt reads them), as the chassis
        /// overload does. Returns 0 on success, 7 when the row was not found, 9 on any exception, 10
        /// for a field this overload does not handle.
        /// </summary>
        public Int32 SetDataTypeFileInfoTow(AppConnectionString solidConn, AppConnectionString parcConn, String towId, ESSDataFieldTow eSSDataFieldTow, Int32 value, String dataFieldInfo)
        {
            int ret = 0;
            DataClasses1SolidParcDB1DataContext parcDC = null;
            string parcConnString = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(towId))
                {
                    if (parcConn != null)
                    {
                        parcConnString = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(parcConnString))
                    {
                        parcDC = new DataClasses1SolidParcDB1DataContext(parcConnString);
                    }

                    switch (eSSDataFieldTow)
                    {
                        case ESSDataFieldTow.OdometerKm:
                            F_Tow fTow = parcDC != null ? parcDC.F_Tows.SingleOrDefault(fT => fT.PK_FT == towId) : null;
                            if (fTow != null)
                            {
                                fTow.OdometerKm = value;
                                fTow.AuditTimeStamp = DateTime.Now;
                                parcDC.SubmitChanges();
                            }
                            else
                            {
                                ret = 7;
                            }
                            break;
                        case ESSDataFieldTow.ControlKmParc:
                        case ESSDataFieldTow.ControlHourParc:
                            ret = SetHardwareControlProvidedValue(parcDC, dataFieldInfo, towId, (byte)EControlTargetType.Tow, eSSDataFieldTow == ESSDataFieldTow.ControlKmParc, value);
                            break;
                        default:
                            ret = 10;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ret = 9;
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

        /// <summary>
        /// Writes one integer field of the chassis chassisId: odometer or using hours (F_Chassis), or
        /// the planned kilometres / hours of its parc control of code dataFieldInfo (F_HardwareControl;
        /// controls aimed at chassis (2) or at every material (255), as GetChassisInfoByESSDataFieldInt
        /// reads them). Returns 0 on success, 7 when the row was not found, 9 on any exception, 10 for
        /// a field this overload does not handle.
        /// </summary>
        public int SetDataTypeFileInfoChassis(AppConnectionString solidConn, AppConnectionString parcConn, string chassisId,
            ESSDataFieldChassis eSSDataFieldChassis, int value, string dataFieldInfo)
        {
            int ret = 0;
            DataClasses1SolidParcDB1DataContext parcDC = null;
            string parcConnString = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(chassisId))
                {
                    if (parcConn != null)
                    {
                        parcConnString = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(parcConnString))
                    {
                        parcDC = new DataClasses1SolidParcDB1DataContext(parcConnString);
                    }

                    switch (eSSDataFieldChassis)
                    {
                        case ESSDataFieldChassis.OdometerKm:
                        case ESSDataFieldChassis.UsingHour:
                            F_Chassis fChassis = parcDC != null ? parcDC.F_Chassis.SingleOrDefault(fC => fC.PK_FC == chassisId) : null;
                            if (fChassis != null)
                            {
                                if (eSSDataFieldChassis == ESSDataFieldChassis.OdometerKm)
                                    fChassis.OdometerKm = value;
                                else
                                    fChassis.UsingHour = value;
                                fChassis.AuditTimeStamp = DateTime.Now;
                                parcDC.SubmitChanges();
                            }
                            else
                            {
                                ret = 7;
                            }
                            break;
                        case ESSDataFieldChassis.ControlKmParc:
                        case ESSDataFieldChassis.ControlHourParc:
                            ret = SetHardwareControlProvidedValue(parcDC, dataFieldInfo, chassisId, (byte)EControlTargetType.Chassis, eSSDataFieldChassis == ESSDataFieldChassis.ControlKmParc, value);
                            break;
                        default:
                            ret = 10;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ret = 9;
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

        /// <summary>
        /// Writes one integer field of the other equipment otherEquipmentId: the planned kilometres /
        /// hours of its parc control of code dataFieldInfo (F_HardwareControl; controls aimed at
        /// other equipments (4) or at every material (255), as GetOtherEquipementInfoByESSDataFieldInt
        /// reads them), or its using hours (F_OtherEquipment). F_OtherEquipment has no odometer
        /// column: that field answers 10.
        /// </summary>
        public int SetDataTypeFileInfoOtherEquipment(AppConnectionString solidConn, AppConnectionString parcConn, string otherEquipmentId,
            ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment, int value, string dataFieldInfo)
        {
            int ret = 0;
            DataClasses1SolidParcDB1DataContext parcDC = null;
            string parcConnString = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(otherEquipmentId))
                {
                    if (parcConn != null)
                    {
                        parcConnString = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(parcConnString))
                    {
                        parcDC = new DataClasses1SolidParcDB1DataContext(parcConnString);
                    }

                    switch (eSSDataFieldOtherEquipment)
                    {
                        case ESSDataFieldOtherEquipment.UsingHour:
                            F_OtherEquipment fOtherEquipment = parcDC != null ? parcDC.F_OtherEquipment.SingleOrDefault(fO => fO.PK_OM == otherEquipmentId) : null;
                            if (fOtherEquipment != null)
                            {
                                fOtherEquipment.UsingHour = value;
                                fOtherEquipment.AuditTimeStamp = DateTime.Now;
                                parcDC.SubmitChanges();
                            }
                            else
                            {
                                ret = 7;
                            }
                            break;
                        case ESSDataFieldOtherEquipment.ControlKmParc:
                        case ESSDataFieldOtherEquipment.ControlHourParc:
                            ret = SetHardwareControlProvidedValue(parcDC, dataFieldInfo, otherEquipmentId, (byte)EControlTargetType.Other, eSSDataFieldOtherEquipment == ESSDataFieldOtherEquipment.ControlKmParc, value);
                            break;
                        default:
                            ret = 10;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ret = 9;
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

        /// <summary>
        /// Sets the planned kilometres (isKm) or hours of the parc control of code controlCode for the
        /// material hardwareId (alert types 2 or 4 for km, 11 or 13 for hours, as the getters read
        /// them). Returns 0 when saved, 7 when the control or its planning row is missing.
        /// </summary>
        private static int SetHardwareControlProvidedValue(DataClasses1SolidParcDB1DataContext parcDC, string controlCode, string hardwareId, byte controlTargetType, bool isKm, int value)
        {
            int ret = 7;
            if (parcDC != null && !string.IsNullOrEmpty(controlCode))
            {
                string pk_pc = (from pParcControls in parcDC.P_ParcControls
                                where pParcControls.Code == controlCode
                                    && (isKm ? (pParcControls.AlertType == (byte)EAlertType.KilometerAlert || pParcControls.AlertType == (byte)EAlertType.KilometerAndTimeAlert) : (pParcControls.AlertType == (byte)EAlertType.HourAlert || pParcControls.AlertType == (byte)EAlertType.HourAndDateAlerte))
                                    && (pParcControls.ControlTargetType == controlTargetType || pParcControls.ControlTargetType == (byte)EControlTargetType.All)
                                select pParcControls.PK_PC).SingleOrDefault();

                if (!string.IsNullOrEmpty(pk_pc))
                {
                    F_HardwareControl fHardwareControl = parcDC.F_HardwareControls.SingleOrDefault(fHC => fHC.ID_ParcControl == pk_pc && fHC.ID_Hardware == hardwareId);
                    if (fHardwareControl != null)
                    {
                        if (isKm)
                            fHardwareControl.ProvidedKm = value;
                        else
                            fHardwareControl.ProvidedTime = value;
                        fHardwareControl.AuditTimeStamp = DateTime.Now;
                        parcDC.SubmitChanges();
                        ret = 0;
                    }
                }
            }
            return ret;
        }

        #endregion SetDataTypeFileInfo (overloads of the service)
    }
}
