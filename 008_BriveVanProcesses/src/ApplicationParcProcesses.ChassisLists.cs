/*
 * Reads and updates chassis records through two data-access paths. The one setter opens LINQ to
 * SQL contexts, finds a chassis and its matching parc control and hardware-control rows, moves the
 * control dates, and reports the outcome as an integer code (0 success, 7, 8, 9, 10 or 12). The
 * getters hand ChassisDao a list of properties to load, filter entries keyed by column text, and
 * optional sort clauses, and return its lists as they come.
 * GetAllActivatedChassisOfDbWithParcPropertiesVRNAndOdometerKm runs two queries: a light one
 * sorted by VRN, then a full one by id whose fields LoadPropertiesOfChassis copies into the light
 * objects. The methods share no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SoltaRix.Objects;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_Tools.Enums;
using SL_ToolsSLV.Constants;
using Solid.Tools.Logs;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Methodes

        #region Setter

        /// <summary>
        /// Returns a status code instead of throwing. 0 means the hardware control was updated and
        /// saved. 8 means the id is empty or the date is above EmptyValues.DATETIMEMAX. 10 means
        /// the field is not OdometerKm. 7 means the chassis was not loaded. 12 means no matching
        /// control row. 9 means an exception was caught. Only ESSDataFieldChassis.OdometerKm is
        /// handled. Only the parc context is queried and saved here.
        /// </summary>
        public int SetDataTypeFileInfoChassis(AppConnectionString solidConn,
                                         AppConnectionString parcConn,
                                         string chassisId,
                                         ESSDataFieldChassis eSSDataFieldChassis,
                                         DateTime value,
                                         string dataFieldInfo)
        {
            int ret = 0;

            DataClasses1SolidParcDB1DataContext dbCtxtParc = null;
            DataClasses1SolidDB1DataContext dbCtxtSolid = null;
            string connStrParc = string.Empty;
            string connStrSolid = string.Empty;

            //Variable used to check if the chassis was found.
            F_Chassis fChassis = null;
            bool isChassisDataComplete = false;
            bool isChassisFound = false;   //  True, if the targetted chassis was found, otherwise False.
            F_HardwareControl fHardwareControl = null;
            P_ParcControl pParcControl = null;

            try
            {
                // Dates below EmptyValues.DATETIME are raised to it rather than rejected. As a
                // result, the lower-bound test in the next condition always passes, and only an
                // empty chassisId or a date above DATETIMEMAX gives 8.
                if (value.Ticks < EmptyValues.DATETIME.Ticks)
                { value = EmptyValues.DATETIME; }

                if (!string.IsNullOrEmpty(chassisId) && value.Ticks >= EmptyValues.DATETIME.Ticks
                                                                          && value.Ticks <= EmptyValues.DATETIMEMAX.Ticks)
                {
                    // Each context is built only when its connection string could be resolved. A
                    // null or unresolved parcConn leaves dbCtxtParc null, which later ends in code
                    // 7 instead of an exception.
                    if (solidConn != null)
                    { connStrSolid = DbConnectionManager.GetConnectionString(solidConn); }

                    if (parcConn != null)
                    { connStrParc = DbConnectionManager.GetConnectionString(parcConn); }

                    if (!string.IsNullOrEmpty(connStrSolid))
                    { dbCtxtSolid = new DataClasses1SolidDB1DataContext(connStrSolid); }

                    if (!string.IsNullOrEmpty(connStrParc))
                    { dbCtxtParc = new DataClasses1SolidParcDB1DataContext(connStrParc); }

                    switch (eSSDataFieldChassis)
                    {
                        case ESSDataFieldChassis.OdometerKm:
                            {
                                isChassisDataComplete = true;

                                if (dbCtxtParc != null)
                                {
                                    #region fChassis

                                    // Single throws when no chassis or several chassis have this
                                    // key. That exception goes to the catch block and yields 9,
                                    // not 7 or 12.
                                    fChassis = dbCtxtParc.F_Chassis.Single(fP => fP.PK_FC == chassisId);

                                    #endregion fChassis
                                }
                                break;
                            }
                        default:
                            {
                                // Sets 10 for any field other than OdometerKm, so the update block
                                // below is skipped.
                                ret = 10;
                                break;
                            }
                    }

                    if (ret == 0)
                    {
                        // fChassis stays null only when the parc context was never created,
                        // because a missing row throws earlier. That case returns 7.
                        if (isChassisDataComplete && fChassis != null)
                        {
                            switch (eSSDataFieldChassis)
                            {
                                case ESSDataFieldChassis.OdometerKm:
                                    {
                                        // An empty dataFieldInfo skips the lookup, leaves
                                        // isChassisFound false, and so returns 12 without saving.
                                        if (!string.IsNullOrEmpty(dataFieldInfo))
                                        {
                                            #region pParcControl

                                            // Selects the control whose Code equals dataFieldInfo.
                                            // Its alert type must be time or kilometer-and-time,
                                            // and its target must be chassis or all.
                                            // SingleOrDefault returns null when nothing matches,
                                            // and throws (code 9) when several controls match.
                                            pParcControl = dbCtxtParc.P_ParcControls.Where(pParcControls => pParcControls.Code == dataFieldInfo
                                                                                                            && (pParcControls.AlertType == (byte)EAlertType.TimeAlert || pParcControls.AlertType == (byte)EAlertType.KilometerAndTimeAlert)
                                                                                                            && (pParcControls.ControlTargetType == (byte)EControlTargetType.Chassis || pParcControls.ControlTargetType == (byte)EControlTargetType.All))
                                                                                            .SingleOrDefault();

                                            #endregion pParcControl

                                            #region fHardwareControl

                                            if (pParcControl != null && !string.IsNullOrEmpty(pParcControl.PK_PC))
                                            {
                                                // Looks up the single hardware-control row linking
                                                // this control to this chassis id. Several rows
                                                // would throw and give 9.
                                                fHardwareControl = dbCtxtParc.F_HardwareControls.Where(fHC => fHC.ID_ParcControl == pParcControl.PK_PC
                                                                                                        && fHC.ID_Hardware == chassisId)
                                                                                                        .SingleOrDefault();

                                                if (fHardwareControl != null && !string.IsNullOrEmpty(fHardwareControl.PK_HC))
                                                {
                                                    isChassisFound = true;
                                                    // ProvidedDate keeps the given date. StartDate is
                                                    // moved earlier by the control's AlertDaysBefore
                                                    // when that value is positive.
                                                    fHardwareControl.ProvidedDate = value;
                                                    fHardwareControl.StartDate = value;
                                                    // Example: a value on day D with AlertDaysBefore =
                                                    // 15 gives StartDate = D minus 15 days. A null or
                                                    // non-positive AlertDaysBefore leaves StartDate
                                                    // equal to D.
                                                    if (pParcControl.AlertDaysBefore > 0
                                                        && pParcControl.AlertDaysBefore != null)
                                                    { fHardwareControl.StartDate = fHardwareControl.StartDate.Value.AddDays(-1 * pParcControl.AlertDaysBefore.GetValueOrDefault()); }

                                                    fHardwareControl.AuditTimeStamp = DateTime.Now;
                                                }
                                            }

                                            #endregion fHardwareControl
                                        }

                                        // Nothing is written unless a hardware control was
                                        // updated. The chassis audit stamp and the
                                        // hardware-control changes go to the database in this one
                                        // SubmitChanges.
                                        if (isChassisFound)
                                        {
                                            if (fChassis != null)
                                            {
                                                fChassis.AuditTimeStamp = DateTime.Now;
                                                dbCtxtParc.SubmitChanges();
                                            }
                                        }
                                        else
                                        { ret = 12; }   // Aucune donnée

                                        break;
                                    }
                                default: break;
                            }
                        }
                        else
                        { ret = 7; }    // Service SQL non démaré                
                    }
                }
                else
                { ret = 8; } // Mauvais format de paramètre(s) en entré.         
            }
            catch (Exception ex)
            {
                // The log entry is built from TargetSite, which names the method where the
                // exception was thrown, followed by the message and the stack trace.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName
                                         + "\n" + ex.TargetSite.Name
                                         + "() " + ex.Message
                                         + " " + ex.StackTrace, true);

                ret = 9;    // Autre erreur spécifique, non liée à la BD. 
            }
            finally
            {
                // Whatever the outcome, the finally block closes any connection either context
                // left open.
                if (dbCtxtParc != null && dbCtxtParc.Connection != null && dbCtxtParc.Connection.State != System.Data.ConnectionState.Closed) { dbCtxtParc.Connection.Close(); }

                if (dbCtxtSolid != null && dbCtxtSolid.Connection != null && dbCtxtSolid.Connection.State != System.Data.ConnectionState.Closed) { dbCtxtSolid.Connection.Close(); }
            }
            return ret;
        }

        #endregion

        #region Getter

        /// <summary>
        /// Copies the fields the light query did not load from refChassis onto targetChassis.
        /// Fields not listed here, such as Code, VRN and OdometerKm, keep the target's values.
        /// Negative amounts are stored as 0; for example, WarrantyKm = -5 becomes 0.
        /// </summary>
        private void LoadPropertiesOfChassis(ref Chassis targetChassis, Chassis refChassis)
        {
            targetChassis.BoardComputerKmActivated = refChassis.BoardComputerKmActivated;
            targetChassis.Comments = refChassis.Comments;
            targetChassis.ID_GrayCard = refChassis.ID_GrayCard;
            targetChassis.ID_Financing = refChassis.ID_Financing;
            targetChassis.KilometerCostingAmount = (refChassis.KilometerCostingAmount >= 0) ? refChassis.KilometerCostingAmount : 0;
            targetChassis.KilometerCostingBegin = refChassis.KilometerCostingBegin;
            targetChassis.KilometerCostingEnd = refChassis.KilometerCostingEnd;
            targetChassis.IdentifiantParc = refChassis.IdentifiantParc;
            targetChassis.WarrantyDate = refChassis.WarrantyDate;
            targetChassis.WarrantyKm = (refChassis.WarrantyKm >= 0) ? refChassis.WarrantyKm : 0;
            targetChassis.RealKilometerCostingAmount = (refChassis.RealKilometerCostingAmount >= 0) ? refChassis.RealKilometerCostingAmount : 0;
            targetChassis.ProvidedAnnualKm = refChassis.ProvidedAnnualKm;
            targetChassis.MaintenanceBirthdayDt = refChassis.MaintenanceBirthdayDt;
            targetChassis.ID_Family = refChassis.ID_Family;
            targetChassis.ID_SubFamily = refChassis.ID_SubFamily;
            targetChassis.ID_Unit = refChassis.ID_Unit;
            // ProvidedAnnualKm is assigned twice. This later, clamped assignment is the one that
            // remains.
            targetChassis.ProvidedAnnualKm = (refChassis.ProvidedAnnualKm >= 0) ? refChassis.ProvidedAnnualKm : 0;
            targetChassis.NbAxles = refChassis.NbAxles;
        }

        /// <summary>
        /// En backlog: Obtient la liste des chassis de la bd (ordre par immatriculation), sans objets inclus,  recupéré du parc avec plusieurs propriétés.
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public List<Chassis> GetAllActivatedChassisOfDbWithParcPropertiesVRNAndOdometerKm(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            #region DECLARATIONS

            // The first query loads only code, VRN, odometer and enterprise id. These fields stay
            // as loaded, because LoadPropertiesOfChassis does not overwrite them.
            List<string> lstChassisPropertiesToLoad = new List<string>() { Chassis.CodeFullStr,
                                                                           Chassis.VRNFullStr,
                                                                           Chassis.OdometerKmFullStr,
                                                                           Chassis.ID_FE_EnterpriseFullStr
            };

            List<string> lstOrderBy = new List<string> { Chassis.VRNFullStr + " asc" };

            Dictionary<string, object> dicAdditionnalFormatString = new Dictionary<string, object>();
            List<Chassis> chassisListVrn = null;

            #endregion DECLARATIONS

            #region INITIALISATION

            // The DAO is asked to sort by VRN ascending, and the result is sorted by VRN again in
            // memory before use.
            chassisListVrn = ChassisDao.GetByParams<Chassis>(parcConn, lstChassisPropertiesToLoad, null,
                                                                          dicAdditionnalFormatString, null, lstOrderBy, false).OrderBy(cha => cha.VRN).ToList();

            List<Chassis> chassisListRet = null;

            #endregion INITIALISATION

            #region TRAITEMENTS

            if (chassisListVrn != null && chassisListVrn.Count > 0)
            {
                // The returned list is built from these light objects. The second query only fills
                // in their remaining fields.
                chassisListRet = ObjectConverter.GetListObjectsOutListFromInList<Chassis, Chassis>(chassisListVrn);
                // Distinct removes repeated ids so the IN list holds each key once.
                List<string> lstIdChassis = chassisListVrn.Select(cha => cha.PkId).Distinct().ToList();

                Dictionary<string, object> dicAddStr = new Dictionary<string, object>();

                // Builds a WHERE ... IN filter from the ids, doubling single quotes inside each
                // id. Example: ids A and O'B give " where <pk> in ( 'A','O''B'_)_". The separator
                // is empty before the first id and a comma after it.
                StringBuilder strbAdd = new StringBuilder()
                    .Append(" where " + Chassis.PrimaryKeyWithTableName + " in ( ");

                string coma = string.Empty;
                foreach (string idChassis in lstIdChassis)
                {
                    strbAdd.Append(coma);
                    strbAdd.Append("'");
                    strbAdd.Append((idChassis ?? string.Empty).Replace("'", "''"));
                    strbAdd.Append("'");

                    if (string.IsNullOrEmpty(coma))
                    { coma = ","; }
                }
                strbAdd.Append("_)_");   // Utiliser _ a la fin pour bug into PK_FC[], pas trouvé la solution sur le moment

                // Ajout des propriétes dont on a besoin toutes les A/R
                dicAddStr.Add(" where ", strbAdd.ToString());

                // A null property list is passed here, unlike the first query, so the DAO loads
                // the chassis rows for the collected ids with no restricted column list.
                List<Chassis> chassisList = ChassisDao.GetByParams<Chassis>(parcConn, null, null, dicAddStr, null, null)
                                                                           .OrderBy(cha => cha.VRN).ToList();

                if (chassisList != null && chassisList.Count > 0)
                {
                    Chassis chassisTmp = null;
                    // For each full row, the light object with the same PkId receives its fields.
                    // Full rows with no light counterpart are ignored. The search is linear per
                    // row.
                    chassisList.ForEach(delegate (Chassis chassis)
                    {
                        chassisTmp = chassisListRet.FirstOrDefault(cha => cha.PkId == chassis.PkId);
                        if (chassisTmp != null)
                        { LoadPropertiesOfChassis(ref chassisTmp, chassis); }
                    });
                }
            }

            // Callers always get a list, which is empty when the first query found no chassis.
            if (chassisListRet == null)
            { chassisListRet = new List<Chassis>(); }

            #endregion TRAITEMENTS

            #region RETURN

            return chassisListRet;

            #endregion RETURN
        }

        /// <summary>
        /// Obtient la liste des chassis de la bd (ordre par code).
        /// </summary>
        /// <param name="appConn"></param>
        /// <returns></returns>
        public List<Chassis> GetAllChassisOfDb(AppConnectionString appConn)
        {
            // Loads every chassis and sorts it in memory by Code.
            return ChassisDao.GetAll<Chassis>(appConn)
                .OrderBy(otheq => otheq.Code)
                .ToList();
        }

        /// <summary>
        /// Obtient tous les chassis mis a jour depuis la date de chargement
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="dtLastLoading"></param>
        /// <returns></returns>
        public List<Chassis> GetAllChassisOfDb_FromDtLastLoading(AppConnectionString appConn, DateTime dtLastLoading)
        {
            List<Chassis> chassisList = null;

            Dictionary<string, object> dicAddStr = new Dictionary<string, object>();
            // The key carries the column and the operator. The DAO is asked for chassis whose
            // AuditTimeStamp is at or after dtLastLoading. The setter above refreshes that stamp,
            // so updated chassis fall into this window.
            dicAddStr.Add(Chassis.AuditTimeStampFullStr + " >= ", dtLastLoading);

            chassisList =  ChassisDao.GetByParams<Chassis>(appConn, null, null, dicAddStr);

            return chassisList;
        }

        /// <summary>
        /// Obtient le total de tous les chassis de la bd (sans filtre).
        /// </summary>
        /// <param name="appConn"></param>
        /// <returns></returns>
        public int GetChassisCountOfDb(AppConnectionString appConn)
        {
            // Counts values in the primary-key column, with no filter.
            return ChassisDao.GetCountByColumn<Chassis>(appConn, Chassis.PrimaryKeyWithTableName);
        }

        /// <summary>
        /// Obtient la liste partielle d'objets via leur id.
        /// </summary>
        /// <param name="idChassisLst"></param>
        /// <param name="appConn"></param>
        /// <returns></returns>
        public List<Chassis> GetAllChassisPartialByIdListOfDb(AppConnectionString appConn, List<string> idChassisLst)
        {
            List<Chassis> chassisList = null;

            // A null or empty id list returns null, not an empty list, and no query is run.
            if (idChassisLst != null && idChassisLst.Count > 0)
            {
                Dictionary<string, object> dicAdditionnalFormatString = new Dictionary<string, object>();

                #region CHASSIS

                // Starts from every property and drops the image and vignette columns. "Partial"
                // here means all other columns are loaded for the listed ids.
                List<string> lstChassisPropertiesToLoad = Chassis.AllPropertiesFullStr.ToList();
                lstChassisPropertiesToLoad.Remove(Chassis.ChassisImgFullStr);
                lstChassisPropertiesToLoad.Remove(Chassis.ChassisVignetteFullStr);

                StringBuilder strbAdd = new StringBuilder()
                                            .Append(" where " + Chassis.PrimaryKeyWithTableName + " in ( ");

                string coma = string.Empty;
                // Uses the same IN-list building and quote doubling as the two-pass loader. For
                // example, ids X and Y give " where <pk> in ( 'X','Y'_)_".
                foreach (string idChassis in idChassisLst)
                {
                    strbAdd.Append(coma);
                    strbAdd.Append("'");
                    strbAdd.Append((idChassis ?? string.Empty).Replace("'", "''"));
                    strbAdd.Append("'");

                    if (string.IsNullOrEmpty(coma))
                    { coma = ","; }
                }
                strbAdd.Append("_)_");   // Utiliser _ a la fin pour bug into PK_FC[], pas trouvé la solution sur le moment

                // Ajout des propriétes dont on a besoin toutes les A/R
                dicAdditionnalFormatString.Add(" where ", strbAdd.ToString());

                // The result is not re-sorted here, so the order is whatever the DAO returns.
                chassisList = ChassisDao.GetByParams<Chassis>(appConn, lstChassisPropertiesToLoad, null, dicAdditionnalFormatString);

                #endregion CHASSIS
            }
            return chassisList;
        }

        /// <summary>
        /// Obtient les infos d'un véhicule (via son id)
        /// </summary>
        /// <param name="idChassis"></param>
        /// <returns></returns>
        public Chassis GetChassisById(AppConnectionString appConn, string idChassis)
        {
            return ChassisDao.GetById<Chassis>(appConn, idChassis);
        }

        /// <summary>
        /// Returns the chassis's kilometer-cost parameter id. It returns an empty string when
        /// idChassis is empty or no row is found.
        /// </summary>
        public string GetParamKilometerCostCalculIdOfChassis(AppConnectionString appConn, string idChassis)
        {
            string idParam = string.Empty;
            List<Chassis> chassis = null;

            if (!string.IsNullOrEmpty(idChassis))
            {
                List<string> chassisProperties = new List<string>()
                                                 {Chassis.PrimaryKeyWithTableName,
                                                  Chassis.ID_P_ParamKilometerCostCalculFullStr};

                Dictionary<string, object> dicAdditionnalFormatString = new Dictionary<string, object>();
                // Filters on the primary key equal to idChassis. Only the first returned row is
                // read.
                dicAdditionnalFormatString.Add(Chassis.PrimaryKeyWithTableName, idChassis);
                chassis = ChassisDao.GetByParams<Chassis>(appConn, chassisProperties, null, dicAdditionnalFormatString);

                if (chassis != null && chassis.Count > 0)
                { idParam = chassis[0].ID_P_ParamKilometerCostCalcul; }
            }
            return idParam;
        }

        /// <summary>
        /// Loads one chassis by primary key with VRN added to the properties read.
        /// </summary>
        public Chassis GetChassisByIdWithVRN(AppConnectionString appConn, string idChassis)
        {
            List<string> lstAdditionnalProperties = new List<string>();
            lstAdditionnalProperties.Add(Chassis.VRNFullStr);

            return ChassisDao.GetByCriteria<Chassis>(appConn, Chassis.PrimaryKeyWithTableName, idChassis, lstAdditionnalProperties);
        }

        /// <summary>
        /// Methode specifique:
        /// En backlog: Obtient la liste des chassis de la bd (ordre par immatriculation), sans objets inclus,  recupéré du parc avec plusieurs propriétés.
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public List<Chassis> GetAllChassisOfDbWithVrnAndOwnerNameAndVignette(AppConnectionString parcConn)
        {
            // The vignette column is loaded here, unlike in GetAllChassisPartialByIdListOfDb. The
            // order comes only from the DAO's VRN ascending clause, with no in-memory sort.
            List<string> lstChassisPropertiesToLoad = new List<string>() { Chassis.VRNFullStr, Chassis.IdentifiantParcFullStr, Chassis.OwnerNameFullStr, Chassis.ChassisVignetteFullStr,
                                                                           Chassis.ID_FE_EnterpriseFullStr,
                                                                           Chassis.ID_SubFamilyFullStr, Chassis.ID_UnitFullStr};
            List<string> lstOrderBy = new List<string> { Chassis.VRNFullStr + " asc" };

            return ChassisDao.GetByParams<Chassis>(parcConn, lstChassisPropertiesToLoad, null, null, null, lstOrderBy);
        }

        /// <summary>
        /// Methode specifique:
        /// En backlog: Obtient la liste des chassis de la bd (ordre par immatriculation), sans objets inclus,  recupéré du parc avec plusieurs propriétés.
        /// </summary>
        /// <param name="appConn"></param>
        /// <returns></returns>
        public List<Chassis> GetAllChassisOfDbForTreatmentSection(AppConnectionString appConn)
        {
            // Loads the same fields as the previous method, minus owner name and vignette, ordered
            // by VRN through the DAO.
            List<string> lstChassisPropertiesToLoad = new List<string>() { Chassis.VRNFullStr, Chassis.IdentifiantParcFullStr,
                                                                           Chassis.ID_FE_EnterpriseFullStr,
                                                                           Chassis.ID_SubFamilyFullStr, Chassis.ID_UnitFullStr };
            List<string> lstOrderBy = new List<string> { Chassis.VRNFullStr + " asc" };

            return ChassisDao.GetByParams<Chassis>(appConn, lstChassisPropertiesToLoad, null, null, null, lstOrderBy);
        }

        /// <summary>
        /// Methode specifique: Les véhicules n'ayant pas daffect
        /// En backlog: Obtient la liste des chassis non affectés à une agence de la bd, sans objets inclus,  recupéré du parc avec plusieurs propriétés.
        /// </summary>
        /// <param name="appConn"></param>
        /// <returns></returns>
        public List<Chassis> GetAllChassisNotAffectedOfDbWithParcPropertiesVRN(AppConnectionString appConn)
        {
            List<string> lstChassisPropertiesToLoad = new List<string>() { Chassis.PrimaryKeyWithTableName, Chassis.VRNFullStr, Chassis.IdentifiantParcFullStr,
                                                                       Chassis.ID_FE_EnterpriseFullStr,
                                                                       Chassis.ID_SubFamilyFullStr, Chassis.ID_UnitFullStr };

            Dictionary<string, object> dicAdditionnalFormatString = new Dictionary<string, object>();
            // DBNull.Value is passed as the filter value for the enterprise-id column. The next
            // method passes a concrete enterprise id through the same key. No sort order is
            // requested.
            dicAdditionnalFormatString.Add(Chassis.ID_FE_EnterpriseFullStr, DBNull.Value);

            return ChassisDao.GetByParams<Chassis>(appConn, lstChassisPropertiesToLoad, null,
                                                          dicAdditionnalFormatString, null, null);
        }

        /// <summary>
        /// Methode specifique: Les véhicules affectés à une agence
        /// </summary>
        /// <param name="appConn"></param>
        /// <returns></returns>
        public List<Chassis> GetAllChassisOfEnterpriseOfDbWithParcPropertiesVRN(AppConnectionString appConn, string idEnterprise)
        {
            List<string> lstChassisPropertiesToLoad = new List<string>() { Chassis.PrimaryKeyWithTableName, Chassis.VRNFullStr, Chassis.IdentifiantParcFullStr,
                                                                       Chassis.ID_FE_EnterpriseFullStr,
                                                                       Chassis.ID_SubFamilyFullStr, Chassis.ID_UnitFullStr };

            Dictionary<string, object> dicAdditionnalFormatString = new Dictionary<string, object>();
            // idEnterprise is passed to the DAO unchecked as the enterprise-id filter value. The
            // result is returned without sorting.
            dicAdditionnalFormatString.Add(Chassis.ID_FE_EnterpriseFullStr, idEnterprise);

            return ChassisDao.GetByParams<Chassis>(appConn, lstChassisPropertiesToLoad, null,
                                                          dicAdditionnalFormatString, null, null);
        }
        #endregion Getter

        #endregion Methodes


    }
}
