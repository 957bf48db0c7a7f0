/*
 * Reads and updates "other equipment" records through two data paths.
 * SetDataTypeFileInfoOtherEquipment uses LINQ to SQL contexts to write one date field, either on
 * the equipment row or on its matching hardware-control row. It reports the outcome as an integer
 * code and closes any open connections in its finally block. The read methods build column lists,
 * filter dictionaries and order-by lists for OtherEquipmentDao.
 * GetAllActivatedOtherEquipmentOfDbWithParcPropertiesVRN runs a narrow query, then a full query
 * for the same ids, and copies selected properties onto the first result through
 * LoadPropertiesOfOtherEquipment.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.Linq;
using System.Xml.Linq;
using System.Data.Linq.SqlClient;
using System.Collections.Generic;

#region Template
using SL_ToolsSLV;
using SoltaRix;
#endregion

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Methods

        #region Set or Update
        /// <summary>
        /// Writes one date field of an equipment and returns a status code. It returns 0 on
        /// success, and also when the id is empty or the date is above the maximum, because nothing
        /// is touched then. It returns 7 when the field kind is not handled or no equipment row was
        /// loaded, 12 when a ControlDateParc update finds no matching control or hardware row, and
        /// 9 on any exception. dataFieldInfo is only read for ControlDateParc, where it is the
        /// control code.
        /// </summary>
        public int SetDataTypeFileInfoOtherEquipment(SL_Tools.Connection.AppConnectionString solidConn, SL_Tools.Connection.AppConnectionString parcConn, string otherEquipmentId, SL_Tools.Enums.ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment, DateTime value, string dataFieldInfo)
        {
            int iRetCod = 0;
            SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext db = null;
            SL_IContainers.IObjectsDAL.DataClasses1SolidDB1DataContext dbSolid = null;
            string stringConnection = string.Empty;
            string stringConnectionSolid = string.Empty;
            SL_IContainers.IObjectsDAL.F_OtherEquipment equipmentToUpdate = null;
            bool toUpdateEquipment = false;
            bool toUpdateHardware = false;
            SL_IContainers.IObjectsDAL.F_HardwareControl hardware = null;
            SL_IContainers.IObjectsDAL.P_ParcControl pParcControl = null;
            try
            {
                // Dates below the empty-date floor are raised to it, so the range check below can
                // only fail on the upper bound.
                if (value < SL_ToolsSLV.Constants.EmptyValues.DATETIME) { value = SL_ToolsSLV.Constants.EmptyValues.DATETIME; }
                if (!String.IsNullOrEmpty(otherEquipmentId) && value >= SL_ToolsSLV.Constants.EmptyValues.DATETIME && value <= SL_ToolsSLV.Constants.EmptyValues.DATETIMEMAX)
                {
                    //On identifie la chaine de connexion de la base de donnees
                    if (solidConn != null)
                    {
                        stringConnectionSolid = SL_DAL.DbConnectionManager.GetConnectionString(solidConn);
                    }
                    //On identifie la chaine de connexion de la base de donnees du parc
                    if (parcConn != null)
                    {
                        stringConnection = SL_DAL.DbConnectionManager.GetConnectionString(parcConn);
                    }
                    // A context is created only when its connection string resolved; otherwise it
                    // stays null and the later null checks skip the work that needs it.
                    if (!string.IsNullOrEmpty(stringConnectionSolid))
                    {
                        dbSolid = new SL_IContainers.IObjectsDAL.DataClasses1SolidDB1DataContext(stringConnectionSolid);
                    }
                    if (!string.IsNullOrEmpty(stringConnection))
                    {
                        db = new SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext(stringConnection);
                    }
                    // The first switch only decides whether the equipment row must be loaded.
                    // Every field kind outside these two leaves toUpdateEquipment false and ends
                    // with code 7.
                    switch (eSSDataFieldOtherEquipment)
                    {
                        case SL_Tools.Enums.ESSDataFieldOtherEquipment.ControlDateParc:
                        case SL_Tools.Enums.ESSDataFieldOtherEquipment.GCAcquisitionDate:
                            toUpdateEquipment = true;
                            if (db != null)
                            {
                                // Single() throws when zero or several rows share this key, so a
                                // missing equipment id ends in the catch block with code 9 rather
                                // than 7.
                                equipmentToUpdate = (from fP in db.F_OtherEquipment
                                                     where (fP.PK_OM == otherEquipmentId)
                                                     select fP).Single();
                            }
                            break;
                        default:
                            break;
                    }
                    // iRetCod is still 0 at this point. This test fails when the field kind is not
                    // handled or the parc context was never created.
                    if (iRetCod == 0 && toUpdateEquipment && equipmentToUpdate != null)
                    {
                        switch (eSSDataFieldOtherEquipment)
                        {
                            case SL_Tools.Enums.ESSDataFieldOtherEquipment.ControlDateParc:
                                if (!string.IsNullOrEmpty(dataFieldInfo))
                                {
                                    // Looks for the control with this code whose alert is
                                    // time-based or kilometer-and-time, and whose target is Other
                                    // or All. SingleOrDefault gives null when none matches and
                                    // throws when several match.
                                    pParcControl = (from pParcControls in db.P_ParcControls
                                                    where ((pParcControls.Code == dataFieldInfo) && ((pParcControls.AlertType == (byte)SL_Tools.Enums.EAlertType.TimeAlert) || (pParcControls.AlertType == (byte)SL_Tools.Enums.EAlertType.KilometerAndTimeAlert)) && ((pParcControls.ControlTargetType == (byte)SL_Tools.Enums.EControlTargetType.Other) || (pParcControls.ControlTargetType == (byte)SL_Tools.Enums.EControlTargetType.All)))
                                                    select pParcControls).SingleOrDefault();
                                    if (pParcControl != null && !string.IsNullOrEmpty(pParcControl.PK_PC))
                                    {
                                        // Finds the hardware-control row that links this control
                                        // to this equipment. Without it, toUpdateHardware stays
                                        // false and the method returns 12.
                                        hardware = (from fHC in db.F_HardwareControls
                                                    where ((fHC.ID_ParcControl == pParcControl.PK_PC) && (fHC.ID_Hardware == otherEquipmentId))
                                                    select fHC).SingleOrDefault();
                                        if (hardware != null && !string.IsNullOrEmpty(hardware.PK_HC))
                                        {
                                            toUpdateHardware = true;
                                            // ProvidedDate keeps the exact date. StartDate is
                                            // moved earlier by the alert lead time when one is
                                            // set, so the alert window opens before the due date.
                                            hardware.ProvidedDate = value;
                                            hardware.StartDate = value;
                                            // For example, a value on day 30 with AlertDaysBefore
                                            // 10 gives StartDate on day 20. A null or zero lead
                                            // leaves StartDate equal to value.
                                            if (pParcControl.AlertDaysBefore > 0 && pParcControl.AlertDaysBefore != null)
                                            {
                                                hardware.StartDate = hardware.StartDate.Value.AddDays((-1 * pParcControl.AlertDaysBefore).Value);
                                            }
                                            hardware.AuditTimeStamp = DateTime.Now;
                                        }
                                    }
                                }
                                break;
                            case SL_Tools.Enums.ESSDataFieldOtherEquipment.GCAcquisitionDate:
                                // For GCAcquisitionDate, the equipment row itself is changed.
                                // toUpdateHardware is set here only to reach SubmitChanges below.
                                equipmentToUpdate.Acquisistion = value;
                                toUpdateHardware = true;
                                equipmentToUpdate.AuditTimeStamp = DateTime.Now;
                                break;
                            default:
                                break;
                        }
                        if (toUpdateHardware)
                        {
                            if (equipmentToUpdate != null)
                            {
                                // One SubmitChanges on the parc context saves the pending change,
                                // whether it is on the hardware-control row or on the equipment
                                // row.
                                db.SubmitChanges();
                            }
                        }
                        else
                        {
                            iRetCod = 12;
                        }
                    }
                    else
                    {
                        iRetCod = 7;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the declaring type, method name, message and stack trace of the exception.
                // Any failure, including a Single() with no match, becomes code 9.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                iRetCod = 9;
            }
            finally
            {
                // Only connections that are not already closed are closed, so this runs the same
                // way after success, after an early exit or after an exception.
                if (db != null && db.Connection != null && db.Connection.State != ConnectionState.Closed)
                {
                    db.Connection.Close();
                }
                if (dbSolid != null && dbSolid.Connection != null && dbSolid.Connection.State != ConnectionState.Closed)
                {
                    dbSolid.Connection.Close();
                }
            }
            return iRetCod;
        }

        #endregion Set or Update
        /// <summary>
        /// Copies nine descriptive and classification properties from refOtherEquipment onto the
        /// target. Other properties of the target, such as its key, are kept.
        /// </summary>
        private void LoadPropertiesOfOtherEquipment(ref SoltaRix.Objects.OtherEquipment targetOtherEquipment, SoltaRix.Objects.OtherEquipment refOtherEquipment)
        {
            targetOtherEquipment.Comments = refOtherEquipment.Comments;
            targetOtherEquipment.Name = refOtherEquipment.Name;
            targetOtherEquipment.ID_Financing = refOtherEquipment.ID_Financing;
            targetOtherEquipment.IdentifiantParc = refOtherEquipment.IdentifiantParc;
            targetOtherEquipment.MaintenanceBirthdayDt = refOtherEquipment.MaintenanceBirthdayDt;
            targetOtherEquipment.ID_Family = refOtherEquipment.ID_Family;
            targetOtherEquipment.ID_SubFamily = refOtherEquipment.ID_SubFamily;
            targetOtherEquipment.ID_Unit = refOtherEquipment.ID_Unit;
            targetOtherEquipment.NbAxles = refOtherEquipment.NbAxles;
        }
        #region Get All and Get
        /// <summary>
        /// Builds the activated-equipment list in two queries against parcConn. The first reads
        /// chassis number, name and enterprise, ordered by name. Its rows are converted into the
        /// returned list. The second reads full rows for the same ids, and their properties are
        /// merged onto the matching returned entries. The result is never null.
        /// </summary>
        public List<SoltaRix.Objects.OtherEquipment> GetAllActivatedOtherEquipmentOfDbWithParcPropertiesVRN(SL_Tools.Connection.AppConnectionString dbConn, SL_Tools.Connection.AppConnectionString parcConn)
        {
            List<SoltaRix.Objects.OtherEquipment> otherEquipmentListRet = null;
            List<string> lstCols = new List<string>() { SoltaRix.Objects.OtherEquipment.ChassisNumberTsl, SoltaRix.Objects.OtherEquipment.NameTsl, SoltaRix.Objects.OtherEquipment.ID_FE_EnterpriseFullStr };
            List<string> lstOrderBy = new List<string>() { SoltaRix.Objects.OtherEquipment.NameFullStr + " asc" };
            Dictionary<string, object> dicWhere = new Dictionary<string, object>();
            // The DAO result is ordered by name again in memory, so the list order does not depend
            // only on the SQL order-by.
            List<SoltaRix.Objects.OtherEquipment> lstEquipment = OtherEquipmentDao.GetByParams<SoltaRix.Objects.OtherEquipment>(parcConn, lstCols, null, dicWhere, null, lstOrderBy, false).OrderBy(oth => oth.Name).ToList();
            if (lstEquipment != null && lstEquipment.Count > 0)
            {
                otherEquipmentListRet = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<SoltaRix.Objects.OtherEquipment, SoltaRix.Objects.OtherEquipment>(lstEquipment);
                // Distinct keeps each key once in the IN list built below.
                var idOtherEquipmentLst = lstEquipment.Select(oth => oth.PkId).Distinct().ToList();
                Dictionary<string, object> dicWhereGetVrn = new Dictionary<string, object>();
                var sbWhere = new StringBuilder();
                sbWhere.Append(" where F_OtherEquipment.PK_OM in ( ");
                var strSep = string.Empty;
                // Each id is quoted, with embedded single quotes doubled. For ids A and O'B, the
                // list reads 'A','O''B'. A null id adds nothing between its quotes.
                foreach (var id in idOtherEquipmentLst)
                {
                    sbWhere.Append(strSep);
                    sbWhere.Append("'");
                    sbWhere.Append(id == null ? null : id.Replace("'", "''"));
                    sbWhere.Append("'");
                    // The comma separator is set after the first id, so it goes between items and
                    // never before the first one.
                    if (string.IsNullOrEmpty(strSep)) { strSep = ","; }
                }
                // The fixed closing suffix is appended, and the whole text is passed to the DAO
                // under the " where " key.
                sbWhere.Append("_)_");
                dicWhereGetVrn.Add(" where ", sbWhere.ToString());
                var otherEquipmentList = OtherEquipmentDao.GetByParams<SoltaRix.Objects.OtherEquipment>(parcConn, null, null, dicWhereGetVrn, null, null).OrderBy(oth => oth.Name).ToList();
                if (otherEquipmentList != null && otherEquipmentList.Count > 0)
                {
                    SoltaRix.Objects.OtherEquipment otherEquipmentTmp = null;
                    otherEquipmentList.ForEach(otherEquipment =>
                        {
                        // Entries are matched on PkId. Full rows with no counterpart in the
                        // returned list are ignored.
                        otherEquipmentTmp = otherEquipmentListRet.SingleOrDefault(othTmp => othTmp.PkId == otherEquipment.PkId);
                        if (otherEquipmentTmp != null)
                        {
                            LoadPropertiesOfOtherEquipment(ref otherEquipmentTmp, otherEquipment);
                        }
                    });
                }
            }
            // Callers get an empty list instead of null when no equipment was found.
            if (otherEquipmentListRet == null) { otherEquipmentListRet = new List<SoltaRix.Objects.OtherEquipment>(); }
            return otherEquipmentListRet;
        }

        public List<SoltaRix.Objects.OtherEquipment> GetAllOtherEquipmentOfDb(SL_Tools.Connection.AppConnectionString appConn)
        {
            // Returns every equipment row, sorted by name in memory.
            return OtherEquipmentDao.GetAll<SoltaRix.Objects.OtherEquipment>(appConn).OrderBy(otheq => otheq.Name).ToList();
        }

        /// <summary>
        /// Returns the rows whose audit timestamp is at or after dtLastLoading. The comparison is
        /// inclusive, so rows stamped exactly at that instant come back again.
        /// </summary>
        public List<SoltaRix.Objects.OtherEquipment> GetAllOtherEquipmentOfDb_FromDtLastLoading(SL_Tools.Connection.AppConnectionString appConn, DateTime dtLastLoading)
        {
            List<SoltaRix.Objects.OtherEquipment> otherEquipmentListRet = null;
            Dictionary<string, object> dicWhere = new Dictionary<string, object>();
            dicWhere.Add(SoltaRix.Objects.OtherEquipment.AuditTimeStampFullStr + " >= ", dtLastLoading);
            otherEquipmentListRet = OtherEquipmentDao.GetByParams<SoltaRix.Objects.OtherEquipment>(appConn, null, null, dicWhere, null, null);
            return otherEquipmentListRet;
        }

        public int GetOtherEquipmentCountOfDb(SL_Tools.Connection.AppConnectionString appConn)
        {
            // Counts rows by the F_OtherEquipment primary key column.
            return OtherEquipmentDao.GetCountByColumn<SoltaRix.Objects.OtherEquipment>(appConn, "F_OtherEquipment.PK_OM");
        }

        /// <summary>
        /// Loads every property except the image and the vignette for the given ids, using the same
        /// quoted IN list as above. It returns null when the id list is null or empty.
        /// </summary>
        public List<SoltaRix.Objects.OtherEquipment> GetOtherEquipmentPartialByIdList(SL_Tools.Connection.AppConnectionString appConn, List<string> idOtherEquipmentLst)
        {
            List<SoltaRix.Objects.OtherEquipment> otherEquipmentListRet = null;
            if (idOtherEquipmentLst != null && idOtherEquipmentLst.Count > 0)
            {
                Dictionary<string, object> dicWhere = new Dictionary<string, object>();
                var lstProps = SoltaRix.Objects.OtherEquipment.AllPropertiesFullStr.ToList();
                lstProps.Remove(SoltaRix.Objects.OtherEquipment.OtherEquipmentImgFullStr);
                lstProps.Remove(SoltaRix.Objects.OtherEquipment.OtherEquipmentVignetteFullStr);
                var sbWhere = new StringBuilder();
                sbWhere.Append(" where F_OtherEquipment.PK_OM in ( ");
                var strSep = string.Empty;
                foreach (var id in idOtherEquipmentLst)
                {
                    sbWhere.Append(strSep);
                    sbWhere.Append("'");
                    sbWhere.Append(id == null ? null : id.Replace("'", "''"));
                    sbWhere.Append("'");
                    if (string.IsNullOrEmpty(strSep)) { strSep = ","; }
                }
                sbWhere.Append("_)_");
                dicWhere.Add(" where ", sbWhere.ToString());
                otherEquipmentListRet = OtherEquipmentDao.GetByParams<SoltaRix.Objects.OtherEquipment>(appConn, lstProps, null, dicWhere, null, null);
            }
            return otherEquipmentListRet;
        }
        /// <summary>
        /// Reads seven columns, including owner name and vignette, sorted by name ascending.
        /// </summary>
        public List<SoltaRix.Objects.OtherEquipment> GetAllOtherEquipmentOfDbWithNameAndOwnerNameAndVignette(SL_Tools.Connection.AppConnectionString appConn)
        {
            List<string> lstCols = new List<string>() { SoltaRix.Objects.OtherEquipment.NameFullStr, SoltaRix.Objects.OtherEquipment.IdentifiantParcFullStr, SoltaRix.Objects.OtherEquipment.OwnerNameFullStr, SoltaRix.Objects.OtherEquipment.OtherEquipmentVignetteFullStr, SoltaRix.Objects.OtherEquipment.ID_FE_EnterpriseFullStr, SoltaRix.Objects.OtherEquipment.ID_SubFamilyFullStr, SoltaRix.Objects.OtherEquipment.ID_UnitFullStr };
            List<string> lstOrderBy = new List<string>() { SoltaRix.Objects.OtherEquipment.NameFullStr + " asc" };
            List<SoltaRix.Objects.OtherEquipment> lstEquipment = OtherEquipmentDao.GetByParams<SoltaRix.Objects.OtherEquipment>(appConn, lstCols, null, null, null, lstOrderBy);
            return lstEquipment;
        }

        /// <summary>
        /// Reads the same columns as the method above, minus the owner name and the vignette,
        /// sorted by name ascending.
        /// </summary>
        public List<SoltaRix.Objects.OtherEquipment> GetAllOtherEquipmentOfDbForTreatmentSection(SL_Tools.Connection.AppConnectionString appConn)
        {
            List<string> lstCols = new List<string>() { SoltaRix.Objects.OtherEquipment.NameFullStr, SoltaRix.Objects.OtherEquipment.IdentifiantParcFullStr, SoltaRix.Objects.OtherEquipment.ID_FE_EnterpriseFullStr, SoltaRix.Objects.OtherEquipment.ID_SubFamilyFullStr, SoltaRix.Objects.OtherEquipment.ID_UnitFullStr };
            List<string> lstOrderBy = new List<string>() { SoltaRix.Objects.OtherEquipment.NameFullStr + " asc" };
            List<SoltaRix.Objects.OtherEquipment> lstEquipment = OtherEquipmentDao.GetByParams<SoltaRix.Objects.OtherEquipment>(appConn, lstCols, null, null, null, lstOrderBy);
            return lstEquipment;
        }

        /// <summary>
        /// Keeps only the equipment whose enterprise column is NULL, passed as DBNull.Value.
        /// </summary>
        public List<SoltaRix.Objects.OtherEquipment> GetAllOtherEquipmentNotAffectedOfDbWithParcPropertiesVRN(SL_Tools.Connection.AppConnectionString appConn)
        {
            List<string> lstCols = new List<string>() { SoltaRix.Objects.OtherEquipment.NameFullStr, SoltaRix.Objects.OtherEquipment.IdentifiantParcFullStr, SoltaRix.Objects.OtherEquipment.ID_FE_EnterpriseFullStr, SoltaRix.Objects.OtherEquipment.ID_SubFamilyFullStr, SoltaRix.Objects.OtherEquipment.ID_UnitFullStr };
            Dictionary<string, object> dicWhere = new Dictionary<string, object>();
            dicWhere.Add(SoltaRix.Objects.OtherEquipment.ID_FE_EnterpriseFullStr, System.DBNull.Value);
            return OtherEquipmentDao.GetByParams<SoltaRix.Objects.OtherEquipment>(appConn, lstCols, null, dicWhere, null, null);
        }

        /// <summary>
        /// Keeps only the equipment whose enterprise column equals idEnterprise, reading the same
        /// five columns as the method above.
        /// </summary>
        public List<SoltaRix.Objects.OtherEquipment> GetAllOtherEquipmentOfEnterpriseOfDbWithParcPropertiesVRN(SL_Tools.Connection.AppConnectionString appConn, string idEnterprise)
        {
            List<string> lstCols = new List<string>() { SoltaRix.Objects.OtherEquipment.NameFullStr, SoltaRix.Objects.OtherEquipment.IdentifiantParcFullStr, SoltaRix.Objects.OtherEquipment.ID_FE_EnterpriseFullStr, SoltaRix.Objects.OtherEquipment.ID_SubFamilyFullStr, SoltaRix.Objects.OtherEquipment.ID_UnitFullStr };
            Dictionary<string, object> dicWhere = new Dictionary<string, object>();
            dicWhere.Add(SoltaRix.Objects.OtherEquipment.ID_FE_EnterpriseFullStr, idEnterprise);
            return OtherEquipmentDao.GetByParams<SoltaRix.Objects.OtherEquipment>(appConn, lstCols, null, dicWhere, null, null);
        }

        /// <summary>
        /// Loads one equipment row by its key through the DAO.
        /// </summary>
        public SoltaRix.Objects.OtherEquipment GetOtherEquipmentById(SL_Tools.Connection.AppConnectionString appConn, string idOtherEquipment)
        {
            return OtherEquipmentDao.GetById<SoltaRix.Objects.OtherEquipment>(appConn, idOtherEquipment);
        }
        /// <summary>
        /// Reads only the key and the kilometer-cost parameter id for one equipment. It takes the
        /// first row returned, and gives an empty string when the id is empty or no row matches.
        /// </summary>
        public string GetParamKilometerCostCalculIdOfOtherEquipment(SL_Tools.Connection.AppConnectionString appConn, string idOtherEquipment)
        {
            string paramKilometerCostCalculId = string.Empty;
            List<SoltaRix.Objects.OtherEquipment> lstOtherEquipment = null;
            if (!string.IsNullOrEmpty(idOtherEquipment))
            {
                var lstCols = new List<string>() { "F_OtherEquipment.PK_OM", SoltaRix.Objects.OtherEquipment.ID_P_ParamKilometerCostCalculFullStr };
                Dictionary<string, object> dicWhere = new Dictionary<string, object>();
                dicWhere.Add("F_OtherEquipment.PK_OM", idOtherEquipment);
                lstOtherEquipment = OtherEquipmentDao.GetByParams<SoltaRix.Objects.OtherEquipment>(appConn, lstCols, null, dicWhere, null, null);
                if (lstOtherEquipment != null && lstOtherEquipment.Count > 0)
                {
                    paramKilometerCostCalculId = lstOtherEquipment[0].ID_P_ParamKilometerCostCalcul;
                }
            }
            return paramKilometerCostCalculId;
        }
        #endregion Get All and Get

        #endregion Methods
    }
}
