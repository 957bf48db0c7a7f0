/*
 * Loads partial vehicle records for fleet processing in two steps. Vehicles are read from the
 * vehicle table on one connection and converted to VehicleParc. The parc table is then read on a
 * second connection for the same primary keys, and each matching row is merged into the converted
 * object with the same PkId. Id lists are written into a where-clause text as quoted, escaped
 * values joined by commas, and passed to the DAO under the " where " key. Separate loaders read
 * only the lookup columns of tows, chassis and other equipment. Static finders search those lists
 * for a registration after normalising both sides with GetVRNToCompare.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Solid.Tools.Logs;
using SL_Tools.Misc;
using SL_Business.Objects;
using SoltaRix.Objects;
using SL_Tools.Conversion;
using SL_Tools.Connection;
using System.Data.Common;
using SL_Tools.Languages;
using SL_DAL;

namespace BriveVan.Processes
{
    public partial class VehicleParcProcesses : IDisposable
    {
        // EscapeSqlValue: one copy, in VehicleParcProcesses.Financing.cs

        /// <summary>
        /// Get the activated's VehicleParcPartial of database where datalastmodif >= dtLastLoading
        /// </summary>
        /// <param name="dbConn">Database connection</param>
        /// <param name="parcConn">Parc database connection</param>
        /// <param name="dtLastLoading">Last loaded date</param>
        /// <returns></returns>
        public List<VehicleParc> GetAllActivatedVehicleParcPartialOfDb_FromDtLastLoading(AppConnectionString dbConn, AppConnectionString parcConn, DateTime dtLastLoading, bool withVignette)
        {
            // vehTrpList is replaced by the DAO result. parcListRet stays null until vehicles are
            // found and is turned into an empty list at the end.
            var vehTrpList = new List<VehicleTrp>();
            List<VehicleParc> parcListRet = null;
            
            // ToList makes a new list, so the removals below leave AllPropertiesFullStr unchanged.
            // The image column is never read, and the vignette column is dropped only when
            // withVignette is false.
            var vehAllProps = VehicleTrp.AllPropertiesFullStr.ToList();
            vehAllProps.Remove(Vehicle.VehicleImgFullStr);
            if(!withVignette)
                vehAllProps.Remove(Vehicle.VehicleVignetteFullStr);
            
            // Two filters are set: Inactive must equal false, and the second key carries its own
            // "and (" and " >= " text so the audit timestamp must be at or after dtLastLoading.
            // For example, a dtLastLoading of midnight keeps only rows modified at or after
            // midnight.
            var vehFilterParamsDict = new Dictionary<string, object>();
            vehFilterParamsDict.Add(Vehicle.InactiveFullStr, false);
            vehFilterParamsDict.Add("and (" + Vehicle.AuditTimeStampFullStr + " >= ", dtLastLoading);
            vehTrpList = VehicleDao.GetByParams<VehicleTrp>(dbConn, vehAllProps, null, vehFilterParamsDict, null, null);
            if (vehTrpList != null && vehTrpList.Count > 0)
            {
                // Each vehicle goes through VehicleTrp.ControlEmptyImage before conversion, so the
                // converted objects carry whatever that call leaves on them.
                vehTrpList.ForEach(v => VehicleTrp.ControlEmptyImage(v));
                parcListRet = ObjectConverter.GetListObjectsOutListFromInList<VehicleParc, VehicleTrp>(vehTrpList);
                // Distinct keeps each primary key once in the IN list, even if the vehicle query
                // returned it more than once.
                var vrnIdList = vehTrpList.Select(veh => veh.PkId).Distinct().ToList();
                
                var paramDict = new Dictionary<string, object>();
                StringBuilder sb = new StringBuilder();
                // sep is empty before the first id and "," after it, so ids A and B give " where
                // F_VehicleParc.PK_FV in ( 'A','B'". Each id passes through EscapeSqlValue before
                // it is quoted. The list is never empty here, because vehTrpList had at least one
                // row.
                sb.Append(" where F_VehicleParc.PK_FV in ( ");
                string sep = string.Empty;
                foreach (var id in vrnIdList)
                {
                    sb.Append(sep);
                    sb.Append("'");
                    sb.Append(EscapeSqlValue(id));
                    sb.Append("'");
                    if (string.IsNullOrEmpty(sep))
                    {
                        sep = ",";
                    }
                }
                // The fragment ends with the same "_)_" marker used by every IN list in this file
                // and is stored under the " where " key.
                sb.Append("_)_");
                paramDict.Add(" where ", sb.ToString());
                var parcAllProps = VehicleParc.AllPropertiesFullStr.ToList();
                // Columns prefixed "F_Vehicle." are removed so the query on parcConn selects only
                // parc-table columns, since the vehicle fields already came from dbConn. The image
                // column and the optional vignette column are dropped as in the vehicle query.
                parcAllProps.RemoveAll(p => p.StartsWith("F_Vehicle."));
                parcAllProps.Remove(Vehicle.VehicleImgFullStr);
                if (!withVignette)
                    parcAllProps.Remove(Vehicle.VehicleVignetteFullStr);
                var parcTrpList = VehicleParcDao.GetByParams<VehicleParc>(parcConn, parcAllProps, null, paramDict, null, null);
                if (parcTrpList != null && parcTrpList.Count > 0)
                {
                    // Each parc record completes the converted vehicle with the same id.
                    parcTrpList.ForEach(parcTmp =>
                    {
                        // SingleOrDefault returns null when no converted vehicle has this PkId,
                        // and the parc row is then ignored. It throws if two converted vehicles
                        // share the id. The match is passed by ref to LoadPropertiesOfVehicle
                        // together with the parc row.
                        VehicleParc vehTmp = parcListRet.SingleOrDefault(p => p.PkId == parcTmp.PkId);
                        if (vehTmp != null)
                            LoadPropertiesOfVehicle(ref vehTmp, parcTmp);
                    });
                }
            }
            // Callers get an empty list, never null, when no active vehicle matched.
            if (parcListRet == null)
            {
                parcListRet = new List<VehicleParc>();
            }
            return parcListRet;
        }  
        
        /// <summary>
        /// Get the activated's VehicleParcPartial of database with id of VehicleList as parameter
        /// </summary>
        /// <param name="dbConn">Database connection</param>
        /// <param name="parcConn">Parc database connection</param>
        /// <param name="idVehicleList">List of id of VehicleList</param>
        /// <returns></returns>
        public List<VehicleParc> GetAllActivatedVehicleParcPartialByIdListOfDb(AppConnectionString dbConn, AppConnectionString parcConn, List<string> idVehicleList, bool withVignette)
        { 
            // The flow matches the date-filtered load, but vehicles are chosen by the caller's ids
            // instead of a timestamp. A null or empty idVehicleList skips both queries and yields
            // an empty list.
            var paramDict = new Dictionary<string, object>();
            var vehAllProps = VehicleTrp.AllPropertiesFullStr.ToList();
            vehAllProps.Remove(Vehicle.VehicleImgFullStr);
            if (!withVignette)
                vehAllProps.Remove(Vehicle.VehicleVignetteFullStr);
            List<VehicleTrp> vehTrpList = null;
            
            StringBuilder sb = new StringBuilder();
            string sep = string.Empty;
            // This clause targets F_Vehicle.PK_FV, while the second query targets
            // F_VehicleParc.PK_FV.
            sb.Append(" where F_Vehicle.PK_FV in ( ");
            if (idVehicleList != null && idVehicleList.Count > 0)
            {
                foreach (string id in idVehicleList)
                {
                    sb.Append(sep);
                    sb.Append("'");
                    sb.Append(EscapeSqlValue(id));
                    sb.Append("'");
                    if (string.IsNullOrEmpty(sep))
                    {
                        sep = ",";
                    }
                }
                sb.Append("_)_");
                // The inactive filter is written as text. The boolean false is concatenated as its
                // string form, so the fragment ends with "= 'False'".
                sb.Append("and (");
                sb.Append(Vehicle.InactiveFullStr + " = '" + false + "'");
                sb.Append("_)_");
                paramDict.Add(" where ", sb.ToString());
                // Vehicles are sorted by VRN in memory, so the converted list follows VRN order.
                vehTrpList = VehicleDao.GetByParams<VehicleTrp>(dbConn, vehAllProps, null, paramDict, null, null).OrderBy(veh => veh.VRN).ToList();
            }
            List<VehicleParc> parcListRet = null;
            if (vehTrpList != null && vehTrpList.Count > 0)
            {
                vehTrpList.ForEach(v => VehicleTrp.ControlEmptyImage(v));
                parcListRet = ObjectConverter.GetListObjectsOutListFromInList<VehicleParc, VehicleTrp>(vehTrpList);
                // The parc ids come from the rows actually returned, so caller ids that are
                // inactive or absent never reach the parc query.
                var vrnIdList = vehTrpList.Select(veh => veh.PkId).Distinct().ToList();

                // paramDict, sb and sep are reset here; reusing them would put the vehicle filter
                // in front of the parc filter.
                paramDict = new Dictionary<string, object>();
                sb = new StringBuilder();
                sb.Append(" where F_VehicleParc.PK_FV in ( ");
                sep = string.Empty;
                var parcAllProps = VehicleParc.AllPropertiesFullStr.ToList();
                parcAllProps.RemoveAll(p => p.StartsWith("F_Vehicle."));
                parcAllProps.Remove(Vehicle.VehicleImgFullStr);
                if (!withVignette)
                    parcAllProps.Remove(Vehicle.VehicleVignetteFullStr);
                List<VehicleParc> parcTrpList = null;

                if (vrnIdList != null && vrnIdList.Count > 0)
                {
                    foreach (string id in vrnIdList)
                    {
                        sb.Append(sep);
                        sb.Append("'");
                        sb.Append(EscapeSqlValue(id));
                        sb.Append("'");
                        if (string.IsNullOrEmpty(sep))
                        {
                            sep = ",";
                        }
                    }
                    sb.Append("_)_");
                    paramDict.Add(" where ", sb.ToString());
                    // Sorting the parc rows by VRN only changes the order in which they are
                    // merged; each merge still matches by PkId.
                    parcTrpList = VehicleParcDao.GetByParams<VehicleParc>(parcConn, parcAllProps, null, paramDict, null, null).OrderBy(veh => veh.VRN).ToList();
                }
                if (parcTrpList != null && parcTrpList.Count > 0)
                {
                    // As in the date-filtered load, parc records complete the vehicle records.
                    parcTrpList.ForEach(parcTmp =>
                    {
                        VehicleParc vehTmp = parcListRet.SingleOrDefault(p => p.PkId == parcTmp.PkId);
                        if (vehTmp != null)
                            LoadPropertiesOfVehicle(ref vehTmp, parcTmp);
                    });
                }
            }
            // As in the date-filtered load, no match gives an empty list.
            if (parcListRet == null)
            {
                parcListRet = new List<VehicleParc>();
            }
            return parcListRet;
        }

        /// <summary>
        /// Get the activated's VehicleParc that are gray cards, from database with id of VehicleList as parameter
        /// </summary>
        /// <param name="parcConn">Parc database connection</param>
        /// <param name="idVehicleList">List of id of VehicleList</param>
        /// <returns></returns>
        public List<VehicleParc> GetAllGrayCardVehicleParcByIdListOfDb(AppConnectionString parcConn, List<string> idVehicleList)
        {
            // Only the gray-card column is read, for the given ids. Unlike the loaders above, this
            // returns null rather than an empty list when idVehicleList is null or empty.
            List<VehicleParc> parcListRet = null;

            if (idVehicleList != null && idVehicleList.Count > 0)
            {
                var parcProperties = new List<string>(){ VehicleParc.ID_GrayCardFullStr };
                var paramDict = new Dictionary<string, object>();
                var sb = new StringBuilder();
                sb.Append(" where F_VehicleParc.PK_FV in ( ");
                string sep = string.Empty;
                // The ids are used as given, without Distinct, so a repeated id appears more than
                // once in the IN list.
                foreach (string id in idVehicleList)
                {
                    sb.Append(sep);
                    sb.Append("'");
                    sb.Append(EscapeSqlValue(id));
                    sb.Append("'");
                    if (string.IsNullOrEmpty(sep))
                    {
                        sep = ",";
                    }
                }
                sb.Append("_)_");
                paramDict.Add(" where ", sb.ToString());
                parcListRet = VehicleParcDao
                    .GetByParams<VehicleParc>(parcConn, parcProperties, null, paramDict, null, null).OrderBy(veh => veh.VRN).ToList();
            }
            return parcListRet;
        }

        #region FindExistingVehicle

        /// <summary>
        /// Tries the search string against several identifiers in a fixed priority: VRN, OldVRN,
        /// VIN, IdentifiantParc, then Code. The first field with any match wins, and within a field
        /// List.Find returns the first element in list order. The result is null when nothing
        /// matches.
        /// </summary>
        public static VehicleParc FindExistingVehiclePartial(List<VehicleParc> listVehicleParc, string vrn)
        {
            VehicleParc resultat = null;
            try
            {
                // vrn is normalised once here and reused in every predicate, and each field is
                // normalised the same way, so only values equal after GetVRNToCompare match.
                vrn = SL_Tools.Misc.Misc.GetVRNToCompare(vrn);
                resultat = listVehicleParc.Find(veh => SL_Tools.Misc.Misc.GetVRNToCompare(veh.VRN) == vrn);
                if (resultat == null)
                {
                    resultat = listVehicleParc.Find(veh => SL_Tools.Misc.Misc.GetVRNToCompare(veh.OldVRN) == vrn);
                }
                if (resultat == null)
                {
                    resultat = listVehicleParc.Find(veh => SL_Tools.Misc.Misc.GetVRNToCompare(veh.VIN) == vrn);
                }
                if (resultat == null)
                {
                    resultat = listVehicleParc.Find(veh => SL_Tools.Misc.Misc.GetVRNToCompare(veh.IdentifiantParc) == vrn);
                }
                if (resultat == null)
                {
                    resultat = listVehicleParc.Find(veh => SL_Tools.Misc.Misc.GetVRNToCompare(veh.Code) == vrn);
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as one from a null list, is logged with its declaring type,
                // method name, message and stack trace, then thrown again to the caller.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

            return resultat;
        }

        #endregion FindExistingVehicle

        #region FindExistingTow

        /// <summary>
        /// Uses the same search as FindExistingVehiclePartial, but with no VIN step: VRN, OldVrn,
        /// IdentifiantParc, then Code.
        /// </summary>
        public static Tow FindExistingTowPartial(List<Tow> listTow, string vrn)
        {
            Tow resultat = null;
            try
            {
                vrn = SL_Tools.Misc.Misc.GetVRNToCompare(vrn);
                resultat = listTow.Find(veh => SL_Tools.Misc.Misc.GetVRNToCompare(veh.VRN) == vrn);
                if (resultat == null)
                {
                    resultat = listTow.Find(veh => SL_Tools.Misc.Misc.GetVRNToCompare(veh.OldVrn) == vrn);
                }
                if (resultat == null)
                {
                    resultat = listTow.Find(veh => SL_Tools.Misc.Misc.GetVRNToCompare(veh.IdentifiantParc) == vrn);
                }
                if (resultat == null)
                {
                    resultat = listTow.Find(veh => SL_Tools.Misc.Misc.GetVRNToCompare(veh.Code) == vrn);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

            return resultat;
        }
        #endregion FindExistingTow

        #region FindExistingChassis

        /// <summary>
        /// Searches chassis in the same order as the tow finder: VRN, OldVRN, IdentifiantParc, then
        /// Code.
        /// </summary>
        public static Chassis FindExistingChassisPartial(List<Chassis> listChassis, string vrn)
        {
            Chassis resultat = null;
            try
            {
                vrn = SL_Tools.Misc.Misc.GetVRNToCompare(vrn);
                resultat = listChassis.Find(veh => SL_Tools.Misc.Misc.GetVRNToCompare(veh.VRN) == vrn);
                if (resultat == null)
                {
                    resultat = listChassis.Find(veh => SL_Tools.Misc.Misc.GetVRNToCompare(veh.OldVRN) == vrn);
                }
                if (resultat == null)
                {
                    resultat = listChassis.Find(veh => SL_Tools.Misc.Misc.GetVRNToCompare(veh.IdentifiantParc) == vrn);
                }
                if (resultat == null)
                {
                    resultat = listChassis.Find(veh => SL_Tools.Misc.Misc.GetVRNToCompare(veh.Code) == vrn);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

            return resultat;
        }
        #endregion FindExistingChassis
        
        #region FindExistingOther

        /// <summary>
        /// Other equipment is matched only by IdentifiantParc.
        /// </summary>
        public static OtherEquipment FindExistingOtherEquipmentPartial(List<OtherEquipment> listOtherEquipment, string vrn)
        {
            OtherEquipment resultat = null;
            try
            {
                vrn = SL_Tools.Misc.Misc.GetVRNToCompare(vrn);
                // IdentifiantParc is also the only column GetAllActivatedOtherPartialOfDb loads.
                resultat = listOtherEquipment.Find(veh => SL_Tools.Misc.Misc.GetVRNToCompare(veh.IdentifiantParc) == vrn);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

            return resultat;
        }
        #endregion FindExistingOther

        /// <summary>
        /// Get the activated's Tow Partial of database
        /// </summary>
        /// <param name="parcConn">Parc database connection</param>
        /// <returns></returns>
        public List<Tow> GetAllActivatedTowPartialOfDb(AppConnectionString parcConn)
        {
            // Loads only the four columns FindExistingTowPartial compares, with no filter
            // dictionary. Rows are sorted by VRN in the query and again in memory.
            List<string> parcProperties = new List<string>() { Tow.CodeFullStr, Tow.VRNFullStr, Tow.OldVrnFullStr, Tow.IdentifiantParcFullStr };
            List<string> sortProperties = new List<string>(){Tow.VRNFullStr + " asc"};
            var parcListRet = TowDao.GetByParams<Tow>(parcConn, parcProperties, null, null, null, sortProperties, false).OrderBy(tow => tow.VRN).ToList();

            return parcListRet;
        }
        /// <summary>
        /// Get the activated's Chassis Partial of database
        /// </summary>
        /// <param name="parcConn">Parc database connection</param>
        /// <returns></returns>
        public List<Chassis> GetAllActivatedChassisPartialOfDb(AppConnectionString parcConn)
        {
            // Like the tow loader, this reads just the four columns FindExistingChassisPartial
            // compares, with no filter, sorted by VRN.
            List<string> parcProperties = new List<string>() { Chassis.CodeFullStr, Chassis.VRNFullStr, Chassis.OldVrnFullStr, Chassis.IdentifiantParcFullStr };
            List<string> sortProperties = new List<string>() { Chassis.VRNFullStr + " asc" };
            var parcListRet = ChassisDao.GetByParams<Chassis>(parcConn, parcProperties, null, null, null, sortProperties, false).OrderBy(cha => cha.VRN).ToList();

            return parcListRet;
        }
        /// <summary>
        /// Get the activated's OtherEquipment Partial of database
        /// </summary>
        /// <param name="parcConn">Parc database connection</param>
        /// <returns></returns>
        public List<OtherEquipment> GetAllActivatedOtherPartialOfDb(AppConnectionString parcConn)
        {
            // Only IdentifiantParc is selected, and the rows are ordered by it both in the query
            // and in memory.
            List<string> parcProperties = new List<string>() { OtherEquipment.IdentifiantParcFullStr };
            List<string> sortProperties = new List<string>() { OtherEquipment.IdentifiantParcFullStr + " asc" };
            var parcListRet = OtherEquipmentDao.GetByParams<OtherEquipment>(parcConn, parcProperties, null, null, null, sortProperties, false).OrderBy(oth => oth.IdentifiantParc).ToList();

            return parcListRet;
        }
        /// <summary>
        /// Get the activated's VehicleParc of database with VRM and VIN oblogatoire to send
        /// </summary>
        /// <param name="dbConn">Database connection</param>
        /// <param name="parcConn">Parc database connection</param>
        /// <returns></returns>
        public List<VehicleParc> GetAllActivatedVehicleParcOfDbWithVRNAndVIN(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            // Get all Activated VRM from database
            var vehProperties = new List<string>(){ Vehicle.CodeFullStr, Vehicle.VRNFullStr, Vehicle.OldVRNFullStr, Vehicle.ID_VMFullStr, Vehicle.VINFullStr, Vehicle.VehicleVignetteFullStr, Vehicle.ID_FE_EnterpriseFullStr, };
            // The vehicle query keeps the vignette and enterprise id among its columns, excludes
            // inactive rows and sorts by VRN.
            List<string> sortProperties = new List<string>(){Vehicle.VRNFullStr + " asc"};
            var vehParamDict = new Dictionary<string, object>();
            vehParamDict.Add(Vehicle.InactiveFullStr, false);
            var vehTrpList = VehicleDao.GetByParams<VehicleTrp>(dbConn, vehProperties, null, vehParamDict, null, sortProperties, false).OrderBy(veh => veh.VRN).ToList();
            List<VehicleParc> parcListRet = null;

            if (vehTrpList != null && vehTrpList.Count > 0)
            {
                // Conversion and the key list work as in the loaders above; parcListRet is still
                // null if no active vehicle exists.
                vehTrpList.ForEach(v => VehicleTrp.ControlEmptyImage(v));
                parcListRet = ObjectConverter.GetListObjectsOutListFromInList<VehicleParc, VehicleTrp>(vehTrpList);
                var vrnIdList = vehTrpList.Select(veh => veh.PkId).Distinct().ToList();

                // From the parc table only the fleet identifier, subfamily and unit are read.
                var parcProperties = new List<string>() { VehicleParc.IdentifiantParcFullStr, VehicleParc.ID_SubFamilyFullStr, VehicleParc.ID_UnitFullStr };
                var paramDict = new Dictionary<string, object>();
                var sb = new StringBuilder();
                // The IN list over the vehicle primary keys is built the same way as in the other
                // loaders, with each id escaped and quoted.
                sb.Append(" where F_VehicleParc.PK_FV in ( ");
                string sep = string.Empty;
                foreach (string id in vrnIdList)
                {
                    sb.Append(sep);
                    sb.Append("'");
                    sb.Append(EscapeSqlValue(id));
                    sb.Append("'");
                    if (string.IsNullOrEmpty(sep))
                    {
                        sep = ",";
                    }
                }
                sb.Append("_)_");
                paramDict.Add(" where ", sb.ToString());
                var parcTrpList = VehicleParcDao
                    .GetByParams<VehicleParc>(parcConn, parcProperties, null, paramDict, null, null).OrderBy(veh => veh.VRN).ToList();
                if (parcTrpList != null && parcTrpList.Count > 0)
                {
                    // The parc records complete the vehicles with the same id.
                    parcTrpList.ForEach(parcTmp =>
                    {
                        // A parc row whose PkId matches no converted vehicle is skipped; a
                        // matching one is merged through LoadPropertiesOfVehicle.
                        VehicleParc vehTmp = parcListRet.SingleOrDefault(p => p.PkId == parcTmp.PkId);
                        if (vehTmp != null)
                            LoadPropertiesOfVehicle(ref vehTmp, parcTmp);
                    });
                }
            }
            // An empty list replaces null when no active vehicle was found.
            if (parcListRet == null)
            {
                parcListRet = new List<VehicleParc>();
            }
            return parcListRet;
        }  

    }
}
