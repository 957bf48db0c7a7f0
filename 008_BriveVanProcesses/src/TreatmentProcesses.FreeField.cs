/*
 * Wraps the data-access objects for repair-order checklists, free fields, free-field themes, the
 * R-prefixed types, the S-suffixed counterparts of each, and the administrative and operation
 * status lists, as one part of the partial TreatmentProcesses class. Save methods share one shape:
 * ObjectConverter turns the incoming interface into the concrete entity, the matching Dao saves it
 * by ref, and the entity's PkId is returned on success. Delete methods reject a null or empty id
 * before calling the DAO's delete, then return the DAO's boolean. Most free-field reads run inside
 * a try with an empty catch, so a failing query comes back as null, while the checklist and status
 * reads let exceptions reach the caller. Multi-column filters are built as a dictionary whose
 * later keys carry an "and (" prefix, and that dictionary is handed to GetByParams or
 * DeleteAllWithParams.
 */
using SoltaRix.Objects;
using SL_DAL;
using MisaFen.IObjects;
using SL_Tools;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {
        #region CCheckListRepairOrder

        #region Get

        /// <summary>
        /// Reports whether at least one checklist row matches both the repair order and the
        /// document. It returns false without querying when either id is null or empty, and also
        /// when the query finds nothing.
        /// </summary>
        public bool GetAllCCheckListRepairOrderInDbByIdRepairOrderAndIdDocument(AppConnectionString parcConn, string idRepairOrder, string idDocument)
        {
            List<CCheckListRepairOrder> chekList = null;
            bool res = false;
            Dictionary<string, object> dicCriter = new Dictionary<string, object>();
            if (!string.IsNullOrEmpty(idRepairOrder) && !string.IsNullOrEmpty(idDocument))
            {
                dicCriter.Add(CCheckListRepairOrder.ID_RepairOrderFullStr, idRepairOrder);
                // The second key is the column name with "and (" in front, which also keeps the
                // two dictionary keys distinct. DeleteCCheckListRepairOrderInDb builds the same
                // two keys, so any change to this filter form belongs in both places.
                dicCriter.Add("and (" + CCheckListRepairOrder.ID_DocumentFullStr, idDocument);
                // Every GetByParams argument other than the connection and the criteria dictionary
                // is null here.
                chekList = CheckListRepairOrderDao.GetByParams<CCheckListRepairOrder>(parcConn, null, null, dicCriter, null, null).ToList();

                if (chekList != null && chekList.Count > 0)
                {
                    res= true;
                }
            }
            return res;
        }

        #endregion

        #region Modifications

        /// <summary>
        /// Converts the interface to a concrete CCheckListRepairOrder and saves it. Returns the
        /// PkId after a successful save, or string.Empty when conversion yields null or Save
        /// returns false.
        /// </summary>
        public string SaveCCheckListRepairOrderInDb(AppConnectionString parcConn, ICCheckListRepairOrder checkListRepairOrder)
        {
            string res = string.Empty;
            CCheckListRepairOrder chek = ObjectConverter.GetOutObjectFromInObject<CCheckListRepairOrder, ICCheckListRepairOrder>(checkListRepairOrder);

            if (chek != null)
            {
                // Save receives the entity by ref, so PkId is read from the same variable after
                // the call and reflects whatever the DAO left in it.
                if (CheckListRepairOrderDao.Save<CCheckListRepairOrder>(ref chek, parcConn))
                {
                    res = chek.PkId;
                }
            }
            return res;
        }

        /// <summary>
        /// Saves all converted items in one SaveList call and returns their PkIds in list order. A
        /// null conversion result or an empty list gives an empty list, not null.
        /// </summary>
        public List<string> SaveCCheckListRepairOrderListInDb(AppConnectionString parcConn, List<ICCheckListRepairOrder> checkListRepairOrderList)
        {
            List<string> res = new List<string>();
            List<CCheckListRepairOrder> chekList = ObjectConverter.GetListObjectsOutListFromInList<CCheckListRepairOrder, ICCheckListRepairOrder>(checkListRepairOrderList);

            if(chekList != null && chekList.Count > 0)
            {
                // SaveList's return value is not checked. The ids below are read from chekList as
                // it stands after this by-ref call.
                CheckListRepairOrderDao.SaveList<CCheckListRepairOrder>(parcConn, ref chekList);
                res = chekList.Select(obj => obj.PkId).ToList();
            }
            return res;
        }

        /// <summary>
        /// Deletes the checklist rows matching both ids, using the same two-key filter as the
        /// existence check above. Returns false without touching the database when either id is
        /// null or empty.
        /// </summary>
        public bool DeleteCCheckListRepairOrderInDb(AppConnectionString parcConn, string idRepairOrder, string idDocument)
        {
            bool res = false;
            Dictionary<string, object> dicCriter = new Dictionary<string, object>();

            if (!string.IsNullOrEmpty(idRepairOrder) && !string.IsNullOrEmpty(idDocument))
            {
                dicCriter.Add(CCheckListRepairOrder.ID_RepairOrderFullStr, idRepairOrder);
                dicCriter.Add("and (" + CCheckListRepairOrder.ID_DocumentFullStr, idDocument);

                res = CheckListRepairOrderDao.DeleteAllWithParams<CCheckListRepairOrder>(parcConn, dicCriter);
            }

            return res;
        }

        #endregion

        #endregion

        #region FreeField

        #region Get

        /// <summary>
        /// Returns the free fields whose ID_PFFT column equals the theme id, sorted by Label. Any
        /// exception is swallowed and null is returned, so null here means failure, while an empty
        /// list means no match.
        /// </summary>
        public List<FreeField> GetAllFreeFieldByIDFreeFielThemeOfDb(AppConnectionString parcConn, string iDFreeFielTheme)
        {
            List<FreeField> res = null;
            try
            {
                res = FreeFieldDao.GetAllByCriteria<FreeField>(parcConn, FreeField.ID_PFFTFullStr, iDFreeFielTheme).OrderBy(gl => gl.Label).ToList();
            }
            catch
            {
            }
            return res;
        }

        #endregion

        #region Modifications

        /// <summary>
        /// Follows the same convert, save and return-PkId sequence as the checklist save.
        /// string.Empty means the conversion gave null or Save returned false.
        /// </summary>
        public string SaveFreeFieldInDb(AppConnectionString parcConn, IFreeField freeField)
        {
            string res = string.Empty;
            FreeField fF = ObjectConverter.GetOutObjectFromInObject<FreeField, IFreeField>(freeField);

            if (fF != null)
            {
                if (FreeFieldDao.Save<FreeField>(ref fF, parcConn))
                {
                    res = fF.PkId;
                }
            }

            return res;
        }

        /// <summary>
        /// isSolidParc picks the DAO and key column. true deletes through FreeFieldDao on
        /// P_FreeField.PK_PF, and false deletes through FreeFieldSDao on P_FreeFieldS.PK_PFS, both
        /// over the same parcConn. An empty id returns false without a call.
        /// </summary>
        public bool DeleteFreeFieldInDb(AppConnectionString parcConn, string idFreeField, bool isSolidParc)
        {
            bool res = false;
            if (!string.IsNullOrEmpty(idFreeField))
            {
                if (isSolidParc)
                    res = FreeFieldDao.DeleteAllByCriteria<FreeField>(parcConn, "P_FreeField.PK_PF", idFreeField);
                else
                    res = FreeFieldSDao.DeleteAllByCriteria<FreeField>(parcConn, "P_FreeFieldS.PK_PFS", idFreeField);
            }
            return res;
        }

        #endregion

        #endregion

        #region FreeFieldTheme

        #region Get
        /// <summary>
        /// Loads every theme sorted by Description, or returns null on any exception.
        /// </summary>
        public List<FreeFieldTheme> GetAllFreeFieldThemeOfDb(AppConnectionString parcConn)
        {
            List<FreeFieldTheme> res = null;
            try
            {
                res = FreeFieldThemeDao.GetAll<FreeFieldTheme>(parcConn).OrderBy(gl => gl.Description).ToList();
            }
            catch
            {
            }
            return res;
        }

        /// <summary>
        /// Filters themes on the MaterialModel column with the byte given, then sorts by
        /// Description.
        /// </summary>
        public List<FreeFieldTheme> GetAllFreeFieldThemeByMaterialModelOfDb(AppConnectionString parcConn, byte materialModel)
        {
            List<FreeFieldTheme> res = null;
            try
            {
                res = FreeFieldThemeDao.GetAllByCriteria<FreeFieldTheme>(parcConn, FreeFieldTheme.MaterialModelFullStr, materialModel).OrderBy(re => re.Description).ToList();
            }
            catch
            {
            }
            return res;
        }

        /// <summary>
        /// Looks up one theme by its primary-key column, which is given as a literal column name.
        /// Returns whatever GetByCriteria yields, or null when it throws.
        /// </summary>
        public FreeFieldTheme GetFreeFieldThemeByIdOfDb(AppConnectionString parcConn, string idTheme)
        {
            FreeFieldTheme res = null;
            try
            {
                res = FreeFieldThemeDao.GetByCriteria<FreeFieldTheme>(parcConn, "P_FreeFieldTheme.PK_PFFT", idTheme);
            }
            catch { }
            return res;
        }

        #endregion

        #region Modifications

        public string SaveFreeFieldThemeInDb(AppConnectionString parcConn, IFreeFieldTheme freeFieldTheme)
        {
            string res = string.Empty;
            FreeFieldTheme freeTheme = ObjectConverter.GetOutObjectFromInObject<FreeFieldTheme, IFreeFieldTheme>(freeFieldTheme);

            if (freeTheme != null)
            {
                if (FreeFieldThemeDao.Save<FreeFieldTheme>(ref freeTheme, parcConn))
                {
                    res = freeTheme.PkId;
                }
            }

            return res;
        }

        /// <summary>
        /// Removes the theme rows whose primary key equals the id. A null or empty id returns false
        /// without a database call.
        /// </summary>
        public bool DeleteFreeFieldThemeInDb(AppConnectionString parConn, string idFreeFieldTheme)
        {
            bool res = false;
            if (!string.IsNullOrEmpty(idFreeFieldTheme))
            {
                res = FreeFieldThemeDao.DeleteAllByCriteria<FreeFieldTheme>(parConn, "P_FreeFieldTheme.PK_PFFT", idFreeFieldTheme);
            }
            return res;
        }

        #endregion

        #endregion

        #region RFreeField

        /// <summary>
        /// Returns the RFreeField rows for one material, unsorted, or null on any exception.
        /// </summary>
        public List<RFreeField> GetAllRFreeFieldByIdMaterial(AppConnectionString parcConn, string idMaterial)
        {
            List<RFreeField> res = null;
            try
            {
                res = RFreeFieldDao.GetAllByCriteria<RFreeField>(parcConn, RFreeField.ID_MaterialFullStr, idMaterial).ToList();
            }
            catch
            {
            }
            return res;
        }

        /// <summary>
        /// Unlike the free-field saves, this returns null rather than string.Empty when nothing is
        /// saved. Conversion also runs inside the try, so an exception in either step yields null.
        /// </summary>
        public string SaveRFreeField(AppConnectionString parcConn, IRFreeField iRFreeFieldSave)
        {
            string res = null;
            try
            {
                RFreeField freeFieldSInDb = ObjectConverter.GetOutObjectFromInObject<RFreeField, IRFreeField>(iRFreeFieldSave);
                if (freeFieldSInDb != null)
                {
                    if (RFreeFieldDao.Save<RFreeField>(ref freeFieldSInDb, parcConn))
                    {
                        res = freeFieldSInDb.PkId;
                    }
                }
            }
            catch
            {
            }
            return res;
        }

        #endregion

        #region FreeFieldS

        #region Get

        /// <summary>
        /// Loads all FreeFieldS rows over the connection passed as solidConn, unsorted, or null on
        /// any exception.
        /// </summary>
        public List<FreeFieldS> GetAllFreeFieldSOfDb(AppConnectionString solidConn)
        {
            List<FreeFieldS> res = null;
            try
            {
                res = FreeFieldSDao.GetAll<FreeFieldS>(solidConn).ToList();
            }
            catch
            {
            }
            return res;
        }

        /// <summary>
        /// S-side counterpart of GetAllFreeFieldByIDFreeFielThemeOfDb: filters on ID_PFFTS and
        /// sorts by Label.
        /// </summary>
        public List<FreeFieldS> GetAllFreeFieldSByIDFreeFielThemeSOfDb(AppConnectionString solidConn, string iDFreeFielThemeS)
        {
            List<FreeFieldS> res = null;
            try
            {
                res = FreeFieldSDao.GetAllByCriteria<FreeFieldS>(solidConn, FreeFieldS.ID_PFFTSFullStr, iDFreeFielThemeS).OrderBy(gl => gl.Label).ToList();
            }
            catch
            {
            }
            return res;
        }

        #endregion

        #region Modifications

        public string SaveFreeFieldSInDb(AppConnectionString solidConn, IFreeFieldS freeFieldS)
        {
            string res = string.Empty;
            FreeFieldS fieldS = ObjectConverter.GetOutObjectFromInObject<FreeFieldS, IFreeFieldS>(freeFieldS);

            if (fieldS != null)
            {
                if (FreeFieldSDao.Save<FreeFieldS>(ref fieldS, solidConn))
                {
                    res = fieldS.PkId;
                }
            }

            return res;
        }

        /// <summary>
        /// Deletes by P_FreeFieldS.PK_PFS, the same column DeleteFreeFieldInDb uses when
        /// isSolidParc is false.
        /// </summary>
        public bool DeleteFreeFieldSInDb(AppConnectionString solidConn, string idFreeFieldS)
        {
            bool res = false;
            if (!string.IsNullOrEmpty(idFreeFieldS))
            {
                res = FreeFieldSDao.DeleteAllByCriteria<FreeFieldS>(solidConn, "P_FreeFieldS.PK_PFS", idFreeFieldS);
            }
            return res;
        }

        #endregion

        #endregion

        #region FreeFieldThemeS

        #region Get

        public List<FreeFieldThemeS> GetAllFreeFieldThemeSOfDb(AppConnectionString solidConn)
        {
            List<FreeFieldThemeS> res = null;
            try
            {
                res = FreeFieldThemeSDao.GetAll<FreeFieldThemeS>(solidConn).OrderBy(gl => gl.Description).ToList();
            }
            catch
            {
            }
            return res;
        }

        /// <summary>
        /// Filters S-side themes on TargetType with the byte given, ordered by Description.
        /// </summary>
        public List<FreeFieldThemeS> GetAllFreeFieldThemeSByTargetTypeOfDb(AppConnectionString solidConn, byte targetType)
        {
            List<FreeFieldThemeS> res = null;
            try
            {
                res = FreeFieldThemeSDao.GetAllByCriteria<FreeFieldThemeS>(solidConn, FreeFieldThemeS.TargetTypeFullStr, targetType).OrderBy(re => re.Description).ToList();
            }
            catch
            {
            }
            return res;
        }

        /// <summary>
        /// Looks up one S-side theme by its literal primary-key column, or returns null on an
        /// exception.
        /// </summary>
        public FreeFieldThemeS GetFreeFieldThemeSByIdOfDb(AppConnectionString solidConn, string idThemeS)
        {
            FreeFieldThemeS res = null;
            try
            {
                res = FreeFieldThemeSDao.GetByCriteria<FreeFieldThemeS>(solidConn, "P_FreeFieldThemeS.PK_PFFTS", idThemeS);
            }
            catch { }
            return res;
        }

        #endregion

        #region Modifications

        public string SaveFreeFieldThemeSInDb(AppConnectionString solidConn, IFreeFieldThemeS freeFieldThemeS)
        {
            string res = string.Empty;
            FreeFieldThemeS freeThemeS = ObjectConverter.GetOutObjectFromInObject<FreeFieldThemeS, IFreeFieldThemeS>(freeFieldThemeS);

            if (freeThemeS != null)
            {
                if (FreeFieldThemeSDao.Save<FreeFieldThemeS>(ref freeThemeS, solidConn))
                {
                    res = freeThemeS.PkId;
                }
            }

            return res;
        }

        public bool DeleteFreeFieldThemeSInDb(AppConnectionString solidConn, string idFreeFieldThemeS)
        {
            bool res = false;
            if (!string.IsNullOrEmpty(idFreeFieldThemeS))
            {
                res = FreeFieldThemeSDao.DeleteAllByCriteria<FreeFieldThemeS>(solidConn, "P_FreeFieldThemeS.PK_PFFTS", idFreeFieldThemeS);
            }
            return res;
        }

        #endregion

        #endregion

        #region RFreeFieldS

        /// <summary>
        /// Returns the DAO's list directly, with no sort or ToList, or null on any exception.
        /// </summary>
        public List<RFreeFieldS> GetAllRFreeFieldSByIdTarget(AppConnectionString solidConn, string idTarget)
        {
            List<RFreeFieldS> res = null;
            try
            {
                res = RFreeFieldSDao.GetAllByCriteria<RFreeFieldS>(solidConn, RFreeFieldS.ID_TargetFullStr, idTarget);
            }
            catch
            {
            }
            return res;
        }

        /// <summary>
        /// Filters on target id and target date together, with the date key carrying the "and ("
        /// prefix. The DateTime is passed as given, with no truncation to the day in this method.
        /// </summary>
        public List<RFreeFieldS> GetAllRFreeFieldSByIdTargetAndTargetDate(AppConnectionString solidConn, string idTarget, DateTime targetDate)
        {
            List<RFreeFieldS> res = null;
            Dictionary<string, object> dicCriter = new Dictionary<string, object>();
            try
            {
                dicCriter.Add(RFreeFieldS.ID_TargetFullStr, idTarget);
                dicCriter.Add("and (" + RFreeFieldS.TargetDateFullStr, targetDate);
                res = RFreeFieldSDao.GetByParams<RFreeFieldS>(solidConn, null, null, dicCriter, null, null);
            }
            catch
            {
            }
            return res;
        }

        /// <summary>
        /// Returns only the first row matching both the target and the free-field id, or null when
        /// none match or the query throws. Any further matches are ignored.
        /// </summary>
        public RFreeFieldS GetRFreeFieldSByIFreeFieldSId_IdTarget(AppConnectionString solidConn, string iFreeFieldSId, string idTarget)
        {
            RFreeFieldS res = null;
            List<RFreeFieldS> rFreeList = null;
            Dictionary<string, object> dicCriter = new Dictionary<string, object>();
            try
            {
                dicCriter.Add(RFreeFieldS.ID_TargetFullStr, idTarget);
                dicCriter.Add("and (" + RFreeFieldS.ID_PFFSFullStr, iFreeFieldSId);
                rFreeList = RFreeFieldSDao.GetByParams<RFreeFieldS>(solidConn, null, null, dicCriter, null, null);
                if (rFreeList != null && rFreeList.Count > 0)
                {
                    // Index 0 is the first row in the order GetByParams returns, since this method
                    // applies no sort of its own.
                    res = rFreeList[0];
                }
            }
            catch
            {
            }
            return res;
        }

        /// <summary>
        /// Extends the lookup above with the target date as a third key, again prefixed with "and
        /// (". The first row returned is the result.
        /// </summary>
        public RFreeFieldS GetRFreeFieldSByIFreeFieldSId_IdTarget_DateTarget(AppConnectionString solidConn, string iFreeFieldSId, string idTarget, DateTime targetDate)
        {
            RFreeFieldS res = null;
            List<RFreeFieldS> rFreeList = null;
            Dictionary<string, object> dicCriter = new Dictionary<string, object>();
            try
            {
                dicCriter.Add(RFreeFieldS.ID_TargetFullStr, idTarget);
                dicCriter.Add("and (" + RFreeFieldS.TargetDateFullStr, targetDate);
                dicCriter.Add("and (" + RFreeFieldS.ID_PFFSFullStr, iFreeFieldSId);

                rFreeList = RFreeFieldSDao.GetByParams<RFreeFieldS>(solidConn, null, null, dicCriter, null, null);
                if (rFreeList != null && rFreeList.Count > 0)
                {
                    res = rFreeList[0];
                }
            }
            catch
            {
            }
            return res;
        }

        /// <summary>
        /// Has the same null-on-failure contract as SaveRFreeField, with both conversion and save
        /// inside the try.
        /// </summary>
        public string SaveRFreeFieldS(AppConnectionString solidConn, IRFreeFieldS iRFreeFieldSSave)
        {
            string res = null;
            try
            {
                RFreeFieldS freeFieldSInDb = ObjectConverter.GetOutObjectFromInObject<RFreeFieldS, IRFreeFieldS>(iRFreeFieldSSave);
                if (freeFieldSInDb != null)
                {
                    if (RFreeFieldSDao.Save<RFreeFieldS>(ref freeFieldSInDb, solidConn))
                    {
                        res = freeFieldSInDb.PkId;
                    }
                }
            }
            catch
            {
            }
            return res;
        }

        #endregion

        #region ParcAdministrativeStatus

        #region Get

        /// <summary>
        /// Returns the statuses in the fixed code order 0, 1, 2, 5, 3, 4, not in plain code order.
        /// Returns null when the table is empty, and exceptions are not caught.
        /// </summary>
        public List<ParcAdministrativeStatus> GetAllParcAdministrativeStatusOfDb(AppConnectionString appConn)
        {
            List<ParcAdministrativeStatus> res = null;
            List<ParcAdministrativeStatus> adminst = ParcAdministrativeStatusDao.GetAll<ParcAdministrativeStatus>(appConn).OrderBy(obj => obj.Code).ToList();
            ParcAdministrativeStatus status = null;
            // Example: if the table holds codes 0 to 6, the result is 0, 1, 2, 5, 3, 4. The row
            // with code 6 is dropped because only these six codes are looked up, and a listed code
            // absent from the table is skipped.
            List<byte> listCode = new List<byte>() { 0, 1, 2, 5, 3, 4 };

            if (adminst != null && adminst.Count > 0)
            {
                res = new List<ParcAdministrativeStatus>();
                foreach (byte code in listCode)
                {
                    // Find returns the first match, so when two rows share a code only one is
                    // kept. Because OrderBy is stable, that is the earlier one in the DAO's order.
                    status = adminst.Find(obj => obj.Code == code);
                    if (status != null)
                    {
                        res.Add(status);
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Passes straight through to the DAO by id, with no null check or exception handling.
        /// </summary>
        public ParcAdministrativeStatus GetParcAdministrativeStatusById(AppConnectionString appConn, string idStatus)
        {
            return ParcAdministrativeStatusDao.GetById<ParcAdministrativeStatus>(appConn, idStatus);
        }

        public ParcAdministrativeStatus GetParcAdministrativeStatusByCode(AppConnectionString appConn, byte code)
        {
            return ParcAdministrativeStatusDao.GetByCriteria<ParcAdministrativeStatus> (appConn, ParcAdministrativeStatus.CodeFullStr, code);
        }

        #endregion

        #region Modifications

        public string SaveParcAdministrativeStatusInDb(AppConnectionString parcConn, IParcAdministrativeStatus adminStatus)
        {
            string res = string.Empty;
            ParcAdministrativeStatus admin = ObjectConverter.GetOutObjectFromInObject<ParcAdministrativeStatus, IParcAdministrativeStatus>(adminStatus);

            if (admin != null)
            {
                if (ParcAdministrativeStatusDao.Save<ParcAdministrativeStatus>(ref admin, parcConn))
                {
                    res = admin.PkId;
                }
            }

            return res;
        }

        /// <summary>
        /// Deletes by the P_AdministrativeStatus.PK_AS key. An empty or null id returns false.
        /// </summary>
        public bool DeleteParcAdministrativeStatusInDb(AppConnectionString parcConn, string idStatus)
        {
            bool res = false;
            if (!string.IsNullOrEmpty(idStatus))
            {
                res = ParcAdministrativeStatusDao.DeleteAllByCriteria<ParcAdministrativeStatus>(parcConn, "P_AdministrativeStatus.PK_AS", idStatus);
            }
            return res;
        }

        #endregion

        #endregion

        #region ParcOperationStatus

        #region Get

        /// <summary>
        /// Unlike the administrative list, operation statuses come back in plain Code order with no
        /// reordering or filtering. A failing query is not caught.
        /// </summary>
        public List<ParcOperationStatus> GetAllParcOperationStatusOfDb(AppConnectionString appConn)
        {
            return ParcOperationStatusDao.GetAll<ParcOperationStatus>(appConn).OrderBy(obj => obj.Code).ToList();
        }

        public ParcOperationStatus GetParcOperationStatusById(AppConnectionString appConn, string idStatus)
        {
            return ParcOperationStatusDao.GetById<ParcOperationStatus>(appConn, idStatus);
        }

        public ParcOperationStatus GetParcOperationStatusByCode(AppConnectionString appConn, byte code)
        {
            return ParcOperationStatusDao.GetByCriteria<ParcOperationStatus>(appConn, ParcOperationStatus.CodeFullStr, code);
        }

        #endregion

        #endregion
    }
}
