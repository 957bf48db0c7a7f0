/*
 * Reads and writes vehicle records that span two databases. One is a main database whose rows load
 * as VehicleTrp, and the other is a parc database whose rows load as VehicleParc. The read methods
 * query the main database first and convert the rows to VehicleParc. They then build a quoted IN
 * list of those vehicles' PkId values, fetch the matching parc rows, and copy selected parc-only
 * properties onto the converted objects. The save methods go the other way: the main-database row
 * is saved first so a new vehicle can obtain its PkId, and only vehicles holding a PkId are then
 * written to the parc database. Hardware control lookups use only the parc connection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;

using Solid.Tools.Logs;


using SL_Tools.Connection;
using SL_Tools.Conversion;
using SoltaRix.Objects;
using SL_DAL;
using MisaFen.IObjects;

namespace BriveVan.Processes
{
    public partial class VehicleParcProcesses : IDisposable
    {
        /// <summary>
        /// Doubles every single quote so a key can sit between the quotes of the hand-built IN
        /// lists below; for example O'Neil becomes O''Neil, and null is returned unchanged as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads every main-database vehicle with no filter, reading code, current and old VRN,
        /// model id, VIN, enterprise id and the odometer columns. It then overlays the parc
        /// properties named in the final call. It returns an empty list rather than null when no
        /// vehicle is found.
        /// </summary>
        public List<VehicleParc> GetAllVehicleParcOfDbWithParcPropertiesVRNOdometerKmAndVIN(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            List<VehicleParc> parcListRet = null;

            #region BEGIN db get

            List<string> propColumnsNameList = new List<string>() { VehicleParc.CodeFullStr, VehicleParc.VRNFullStr, VehicleParc.OldVRNFullStr, VehicleParc.ID_VMFullStr, VehicleParc.VINFullStr,
                VehicleParc.ID_FE_EnterpriseFullStr,
                VehicleParc.OdometerKmFullStr, VehicleParc.DateUpdateOdometerFullStr, VehicleParc.OdometerInDayFullStr,
            };
            List<string> orderByList = new List<string>() { VehicleParc.VRNFullStr + " asc" };
            // Rows are sorted by VRN in memory as well as through the order-by clause passed to
            // the query.
            List<VehicleTrp> vehList = VehicleDao.GetByParams<VehicleTrp>(dbConn, propColumnsNameList, null, null, null, orderByList, false).OrderBy(veh => veh.VRN).ToList();

            if (vehList != null && vehList.Count != 0)
            {
                // ControlEmptyImage runs on each VehicleTrp before conversion, so the VehicleParc
                // objects built next are made from the checked objects.
                vehList.ForEach(v => VehicleParc.ControlEmptyImage(v));

                parcListRet = vehList.GetListObjectsOutListFromInList<VehicleParc, VehicleTrp>();

                // Distinct keeps each key once in the IN list; keys A, B, A produce the entries
                // 'A','B'.
                List<string> pkIdList = vehList.Select(veh => veh.PkId).Distinct().ToList();

                Dictionary<string, object> whereClause = new Dictionary<string, object>();
                StringBuilder sbPkId = new StringBuilder();
                sbPkId.Append(" where F_VehicleParc.PK_FV in ( ");
                // sep stays empty for the first key and becomes a comma afterwards, so three keys
                // are joined as 'A','B','C' with no leading comma.
                string sep = string.Empty;
                foreach (var pkVeh in pkIdList)
                {
                    sbPkId.Append(sep);
                    sbPkId.Append("'");
                    sbPkId.Append(EscapeSqlLiteral(pkVeh));
                    sbPkId.Append("'");
                    if (string.IsNullOrEmpty(sep))
                    {
                        sep = ",";
                    }
                }
                sbPkId.Append("_)_");

                // The whole clause text is passed as the value stored under the " where " key of
                // the dictionary given to the parc query.
                whereClause.Add(" where ", sbPkId.ToString());

                List<VehicleParc> parcList = VehicleParcDao.GetByParams<VehicleParc>(parcConn, null, null, whereClause, null, null).OrderBy(veh => veh.VRN).ToList();
                if (parcList != null && parcList.Count != 0)
                {
                    // Each parc row found is passed together with parcListRet to
                    // SetParcPropertiesFromOtherObject along with seven property names to copy.
                    // Vehicles with no parc row are still returned, keeping the values the
                    // conversion gave them.
                    parcList.ForEach(parcTmp => ActivatedVehicles.SetParcPropertiesFromOtherObject(parcListRet, parcTmp, VehicleParc.HardwareControlFullStr, VehicleParc.HardwareControlIdFullStr, VehicleParc.TIPPParameterFullStr, VehicleParc.MappingHashFullStr, VehicleParc.ID_InfoVersionsFullStr, VehicleParc.ID_GrayCardFullStr, VehicleParc.ID_FinancingFullStr));
                }
            }
            // Reached with null when the main query returned no rows, so callers always receive a
            // list.
            if (parcListRet == null)
            {
                parcListRet = new List<VehicleParc>();
            }

            return parcListRet;
            #endregion END db get
        }

        /// <summary>
        /// Same flow as the unfiltered read, but only for vehicles whose inactive flag is false,
        /// with DBNull.Value as the enterprise condition. It reads the vehicle image column instead
        /// of the old VRN and odometer columns.
        /// </summary>
        public List<VehicleParc> GetAllActivatedVehicleParcNotAffectedOfDbWithParcPropertiesVRNAndVIN(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            List<VehicleParc> parcListRet = null;

            #region BEGIN db get

            List<string> propColumnsNameList = new List<string>() { VehicleParc.CodeFullStr, VehicleParc.VRNFullStr, VehicleParc.ID_VMFullStr, VehicleParc.VINFullStr,
                VehicleParc.VehicleImgFullStr, VehicleParc.ID_FE_EnterpriseFullStr,
            };
            List<string> orderByList = new List<string>() { VehicleParc.VRNFullStr + " asc" };
            Dictionary<string, object> specificWhere = new Dictionary<string, object>();
            specificWhere.Add(VehicleTrp.InactiveFullStr, false);
            // The enterprise condition key carries a prefix that is joined into the where clause
            // built by GetByParams, and DBNull.Value is the value compared against.
            specificWhere.Add("and (" + VehicleParc.ID_FE_EnterpriseFullStr, DBNull.Value);

            List<VehicleTrp> vehList = VehicleDao.GetByParams<VehicleTrp>(dbConn, propColumnsNameList, null, specificWhere, null, orderByList, false).OrderBy(veh => veh.VRN).ToList();

            if (vehList != null && vehList.Count != 0)
            {
                vehList.ForEach(v => VehicleParc.ControlEmptyImage(v));

                parcListRet = vehList.GetListObjectsOutListFromInList<VehicleParc, VehicleTrp>();

                List<string> pkIdList = vehList.Select(veh => veh.PkId).Distinct().ToList();

                Dictionary<string, object> whereClause = new Dictionary<string, object>();
                StringBuilder sbPkId = new StringBuilder();
                sbPkId.Append(" where F_VehicleParc.PK_FV in ( ");
                string sep = string.Empty;
                foreach (var pkVeh in pkIdList)
                {
                    sbPkId.Append(sep);
                    sbPkId.Append("'");
                    sbPkId.Append(EscapeSqlLiteral(pkVeh));
                    sbPkId.Append("'");
                    if (string.IsNullOrEmpty(sep))
                    {
                        sep = ",";
                    }
                }
                sbPkId.Append("_)_");

                whereClause.Add(" where ", sbPkId.ToString());

                List<VehicleParc> parcList = VehicleParcDao.GetByParams<VehicleParc>(parcConn, null, null, whereClause, null, null).OrderBy(veh => veh.VRN).ToList();
                if (parcList != null && parcList.Count != 0)
                {
                    parcList.ForEach(parcTmp => ActivatedVehicles.SetParcPropertiesFromOtherObject(parcListRet, parcTmp, VehicleParc.HardwareControlFullStr, VehicleParc.HardwareControlIdFullStr, VehicleParc.TIPPParameterFullStr, VehicleParc.MappingHashFullStr, VehicleParc.ID_InfoVersionsFullStr, VehicleParc.ID_GrayCardFullStr, VehicleParc.ID_FinancingFullStr));
                }
            }
            if (parcListRet == null)
            {
                parcListRet = new List<VehicleParc>();
            }

            return parcListRet;
            #endregion END db get
        }

        /// <summary>
        /// Same flow as the previous method, but the enterprise condition uses idEnterprise instead
        /// of DBNull.Value, so only active vehicles of that enterprise are returned.
        /// </summary>
        public List<VehicleParc> GetAllActivatedVehicleParcOfEnterpriseOfDbWithParcPropertiesVRNAndVIN(AppConnectionString dbConn, AppConnectionString parcConn, string idEnterprise)
        {
            List<VehicleParc> parcListRet = null;

            #region BEGIN db get

            List<string> propColumnsNameList = new List<string>() { VehicleParc.CodeFullStr, VehicleParc.VRNFullStr, VehicleParc.ID_VMFullStr, VehicleParc.VINFullStr,
                VehicleParc.VehicleImgFullStr, VehicleParc.ID_FE_EnterpriseFullStr,
            };
            List<string> orderByList = new List<string>() { VehicleParc.VRNFullStr + " asc" };
            Dictionary<string, object> specificWhere = new Dictionary<string, object>();
            specificWhere.Add(VehicleTrp.InactiveFullStr, false);
            specificWhere.Add("and (" + VehicleParc.ID_FE_EnterpriseFullStr, idEnterprise);

            List<VehicleTrp> vehList = VehicleDao.GetByParams<VehicleTrp>(dbConn, propColumnsNameList, null, specificWhere, null, orderByList, false).OrderBy(veh => veh.VRN).ToList();

            if (vehList != null && vehList.Count != 0)
            {
                vehList.ForEach(v => VehicleParc.ControlEmptyImage(v));

                parcListRet = vehList.GetListObjectsOutListFromInList<VehicleParc, VehicleTrp>();

                List<string> pkIdList = vehList.Select(veh => veh.PkId).Distinct().ToList();

                Dictionary<string, object> whereClause = new Dictionary<string, object>();
                StringBuilder sbPkId = new StringBuilder();
                sbPkId.Append(" where F_VehicleParc.PK_FV in ( ");
                string sep = string.Empty;
                foreach (var pkVeh in pkIdList)
                {
                    sbPkId.Append(sep);
                    sbPkId.Append("'");
                    sbPkId.Append(EscapeSqlLiteral(pkVeh));
                    sbPkId.Append("'");
                    if (string.IsNullOrEmpty(sep))
                    {
                        sep = ",";
                    }
                }
                sbPkId.Append("_)_");

                whereClause.Add(" where ", sbPkId.ToString());

                List<VehicleParc> parcList = VehicleParcDao.GetByParams<VehicleParc>(parcConn, null, null, whereClause, null, null).OrderBy(veh => veh.VRN).ToList();
                if (parcList != null && parcList.Count != 0)
                {
                    parcList.ForEach(parcTmp => ActivatedVehicles.SetParcPropertiesFromOtherObject(parcListRet, parcTmp, VehicleParc.HardwareControlFullStr, VehicleParc.HardwareControlIdFullStr, VehicleParc.TIPPParameterFullStr, VehicleParc.MappingHashFullStr, VehicleParc.ID_InfoVersionsFullStr, VehicleParc.ID_GrayCardFullStr, VehicleParc.ID_FinancingFullStr));
                }
            }
            if (parcListRet == null)
            {
                parcListRet = new List<VehicleParc>();
            }

            return parcListRet;
            #endregion END db get
        }

        //TIPP Parameter, Financing, grayCard
        public List<VehicleParc> GetAllVehicleParcOfDbWithProperties_TIPPParameter_iDFinancing_iDGrayCard(AppConnectionString parcConn, List<string> listVehicleID)
        {
            // Unlike the other readers, this returns null rather than an empty list when
            // listVehicleID is null or empty, or when the query throws.
            List<VehicleParc> parcList = null;

            #region BEGIN db get
            try
            {
                // Skipping the query on an empty list avoids sending an IN clause with no keys.
                if (listVehicleID != null && listVehicleID.Count > 0)
                {
                    List<string> propColumnsNameList = new List<string>() { VehicleParc.TIPPParameterFullStr
                                                                            , VehicleParc.ID_GrayCardFullStr, VehicleParc.ID_FinancingFullStr,};

                    #region BEGIN Create Where-clause
                    Dictionary<string, object> whereClause = new Dictionary<string, object>();
                    StringBuilder sbPkId = new StringBuilder();
                    sbPkId.Append(" where F_VehicleParc.PK_FV in ( ");

                    string sep = string.Empty;
                    // Keys come straight from the caller and are not de-duplicated here, so a
                    // repeated key appears twice in the IN list.
                    foreach (string vehiclePk in listVehicleID)
                    {
                        sbPkId.Append(sep);
                        sbPkId.Append("'");
                        sbPkId.Append(EscapeSqlLiteral(vehiclePk));
                        sbPkId.Append("'");
                        if (string.IsNullOrEmpty(sep))
                        {
                            sep = ",";
                        }
                    }
                    sbPkId.Append("_)_");
                    whereClause.Add(" where ", sbPkId.ToString());
                    #endregion END Create Where-clause

                    parcList = VehicleParcDao.GetByParams<VehicleParc>(parcConn, null, null, whereClause, null, null);
                }
            }
            catch (Exception ex)
            {
                // Logs the declaring type, method name, message and stack trace, then falls
                // through so the method returns whatever parcList held, normally null.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return parcList;
            #endregion END db get
        }

        /// <summary>
        /// Saves one vehicle to both databases and returns its PkId. It returns an empty string
        /// when no key was obtained or when the parc write reports failure.
        /// </summary>
        public string SaveVehicleParcInDb(AppConnectionString parcConn, AppConnectionString dbConn, IVehicleParc veh)
        {
            string pkIdBack = string.Empty;
            bool saved = false;

            // An empty Code is replaced by the VRN before ControlData runs, so the checks see a
            // filled code.
            if (string.IsNullOrEmpty(veh.Code))
            {
                veh.Code = veh.VRN;
            }

            IVehicleParc.ControlData(veh);
            VehicleParc vehSaved = veh.GetOutObjectFromInObject<VehicleParc, IVehicleParc>();
            if (vehSaved != null)
            {
                VehicleParc.ControlEmptyImage(vehSaved);
                VehicleTrp vehTrpListUpdated = vehSaved.GetOutObjectFromInObject<VehicleTrp, VehicleParc>();
                if (vehTrpListUpdated != null)
                {
                    // The VehicleTrp is passed by ref, so a key assigned by the main save can be
                    // read back. That key is used only when vehSaved had none, and an existing key
                    // is kept.
                    if (VehicleDao.Save<VehicleTrp>(ref vehTrpListUpdated, dbConn))
                    {
                        if (string.IsNullOrEmpty(vehSaved.PkId))
                        {
                            vehSaved.PkId = vehTrpListUpdated.PkId;
                        }
                    }
                }
                // If the main save fails but the object already had a key, the parc write still
                // goes ahead with that key.
                if (!string.IsNullOrEmpty(vehSaved.PkId))
                {
                    // UpdateRequired selects Save. Otherwise the row goes through Insert, which is
                    // the path for a vehicle new to the parc database.
                    if (vehSaved.UpdateRequired)
                    {
                        saved = VehicleParcDao.Save<VehicleParc>(ref vehSaved, parcConn);
                    }
                    else
                    {
                        saved = VehicleParcDao.Insert<VehicleParc>(ref vehSaved, parcConn);
                    }
                    if (saved)
                    {
                        pkIdBack = vehSaved.PkId;
                    }
                }
            }

            return pkIdBack;
        }

        /// <summary>
        /// Overload for an object that is already a VehicleParc. It skips the code default and
        /// ControlData. As there, the image check runs on the source object before the main
        /// database copy is made.
        /// </summary>
        public string SaveVehicleParcInDb(AppConnectionString parcConn, AppConnectionString dbConn, VehicleParc vehSaved)
        {
            string pkIdBack = string.Empty;
            bool saved = false;

            if (vehSaved != null)
            {
                VehicleParc.ControlEmptyImage(vehSaved);
                VehicleTrp vehTrpListUpdated = vehSaved.GetOutObjectFromInObject<VehicleTrp, VehicleParc>();
                if (vehTrpListUpdated != null)
                {
                    if (VehicleDao.Save<VehicleTrp>(ref vehTrpListUpdated, dbConn))
                    {
                        if (string.IsNullOrEmpty(vehSaved.PkId))
                        {
                            vehSaved.PkId = vehTrpListUpdated.PkId;
                        }
                    }
                }
                // Without a key from either the object or the main save, nothing is written to the
                // parc database and an empty string is returned.
                if (!string.IsNullOrEmpty(vehSaved.PkId))
                {
                    if (vehSaved.UpdateRequired)
                    {
                        saved = VehicleParcDao.Save<VehicleParc>(ref vehSaved, parcConn);
                    }
                    else
                    {
                        saved = VehicleParcDao.Insert<VehicleParc>(ref vehSaved, parcConn);
                    }
                    if (saved)
                    {
                        pkIdBack = vehSaved.PkId;
                    }
                }
            }

            return pkIdBack;
        }

        /// <summary>
        /// List version of the save. The main rows are saved in one SaveList call, and the parc
        /// rows in another.
        /// </summary>
        public List<string> SaveVehicleParcListInDb(AppConnectionString parcConn, AppConnectionString dbConn, List<IVehicleParc> vehList)
        {
            List<string> pkIdLst = new List<string>();

            List<VehicleParc> vehSavedList = vehList.GetListObjectsOutListFromInList<VehicleParc, IVehicleParc>();

            if (vehSavedList != null)
            {
                List<VehicleTrp> vehTrpListUpdated = vehSavedList.GetListObjectsOutListFromInList<VehicleTrp, VehicleParc>();

                if (vehTrpListUpdated != null)
                {
                    // Here ControlEmptyImage runs on the VehicleTrp copies after the VehicleParc
                    // list was built, not on the source objects as in the single-object saves.
                    vehTrpListUpdated.ForEach(v => VehicleParc.ControlEmptyImage(v));

                    bool saved = VehicleDao.SaveList<VehicleTrp>(dbConn, ref vehTrpListUpdated);
                    if (saved)
                    {
                        // Keys are copied back by position, which relies on SaveList keeping count
                        // and order; element 2 of the saved VehicleTrp list gives its key to
                        // element 2 of vehSavedList.
                        for (int i = 0; i < vehTrpListUpdated.Count; i++)
                        {
                            vehSavedList.ElementAt(i).PkId = vehTrpListUpdated.ElementAt(i).PkId;
                        }
                    }
                }

                // Vehicles still without a key are dropped, so the result can be shorter than the
                // input. If the main SaveList failed, only vehicles that already had a key are
                // kept.
                vehSavedList = vehSavedList.FindAll(veh => !string.IsNullOrEmpty(veh.PkId)).ToList();
                // Keys are returned only when the parc SaveList reports success; otherwise the
                // list stays empty.
                if (VehicleParcDao.SaveList<VehicleParc>(parcConn, ref vehSavedList))
                {
                    pkIdLst = vehSavedList.Select(veh => veh.PkId).ToList();
                }
            }

            return pkIdLst;
        }

        /// <summary>
        /// Deletes by key only after GetById finds the parc row. It returns false for an empty id
        /// or a missing row, and otherwise returns what DeleteAllByCriteria reports.
        /// </summary>
        public bool DeleteVehicleParcById(AppConnectionString parcConn, string idVehicle)
        {
            bool isDeleted = false;
            if (!string.IsNullOrEmpty(idVehicle))
            {
                VehicleParc parcToGet = new VehicleParc();

                parcToGet = VehicleParcDao.GetById<VehicleParc>(parcConn, idVehicle);

                if (parcToGet != null)
                {
                    isDeleted = VehicleParcDao.DeleteAllByCriteria<VehicleParc>(parcConn, "F_VehicleParc.PK_FV", idVehicle);
                }
            }

            return isDeleted;
        }

        /// <summary>
        /// Splits the requested properties between the two databases. Names listed in
        /// VehicleTrp.AllPropertiesTsl are saved to the main database, and the remaining names are
        /// saved to the parc database.
        /// </summary>
        public List<string> SaveVehicleParcListOnlySpecifiedPropertiesInDb(AppConnectionString parcConn, AppConnectionString dbConn, List<IVehicleParc> vehList, List<string> propSavedLst)
        {
            List<string> pkIdLst = new List<string>();

            List<VehicleParc> vehSavedList = vehList.GetListObjectsOutListFromInList<VehicleParc, IVehicleParc>();

            if (vehSavedList != null)
            {
                List<VehicleTrp> vehTrpListUpdated = vehSavedList.GetListObjectsOutListFromInList<VehicleTrp, VehicleParc>();

                if (vehTrpListUpdated != null)
                {
                    List<string> colOfTrpVehicle = null;

                    if (propSavedLst != null)
                    {
                        colOfTrpVehicle = propSavedLst.FindAll(pro => VehicleTrp.AllPropertiesTsl.Contains(pro)).ToList();

                        // The caller's propSavedLst is changed in place. If it holds A and B and
                        // only A is in AllPropertiesTsl, A goes to the main save and the list
                        // afterwards holds only B.
                        propSavedLst.RemoveAll(pro => colOfTrpVehicle.Contains(pro));
                    }

                    bool saved = false;
                    // When no main-database property is requested, the main database is not
                    // touched and keys come only from the input objects.
                    if (colOfTrpVehicle != null && colOfTrpVehicle.Count > 0)
                    {
                        saved = VehicleDao.SaveListWithParams<VehicleTrp>(ref vehTrpListUpdated, dbConn, colOfTrpVehicle);
                        if (saved)
                        {
                            // Keys are copied back by position, as in SaveVehicleParcListInDb, so
                            // SaveListWithParams must keep count and order.
                            for (int i = 0; i < vehTrpListUpdated.Count; i++)
                            {
                                vehSavedList.ElementAt(i).PkId = vehTrpListUpdated.ElementAt(i).PkId;
                            }
                        }
                    }
                }

                vehSavedList = vehSavedList.FindAll(veh => !string.IsNullOrEmpty(veh.PkId)).ToList();

                bool savedPGpsCodif = false;
                // If no parc property remains after the split, nothing is written to the parc
                // database and the result is empty even when the main save succeeded.
                if (propSavedLst != null && propSavedLst.Count > 0)
                {
                    savedPGpsCodif = VehicleParcDao.SaveListWithParams<VehicleParc>(ref vehSavedList, parcConn, propSavedLst);
                    if (savedPGpsCodif)
                    {
                        pkIdLst = vehSavedList.Select(veh => veh.PkId).ToList();
                    }
                }
            }
            return pkIdLst;
        }

        public List<HardwareControl> GetAllHardwareControlOfDb(AppConnectionString parcConn)
        {
            // All hardware controls are returned sorted by StartDate, earliest first, with the
            // sort done in memory.
            return HardwareCtrlDao.GetAll<HardwareControl>(parcConn).OrderBy(pct => pct.StartDate).ToList();
        }

        public HardwareControl GetHardwareControlById(AppConnectionString parcConn, string idCtrl)
        {
            // Single lookup by id, with the DAO result returned unchanged.
            return HardwareCtrlDao.GetById<HardwareControl>(parcConn, idCtrl);
        }
    }
}
