/*
 * Builds VehicleParc records by merging base vehicle rows, read through one connection, with
 * parc-specific rows read through a second connection. Every DAO is created lazily in a static
 * property, bound to one business type, and then shared by all instances. The merging reads
 * convert VehicleTrp rows to VehicleParc, then overlay parc fields with LoadPropertiesOfVehicle,
 * matching records by PkId. Other methods query the parc side alone, either by parc identifier or
 * by a hand-built IN list of quoted values.
 */
using System.Collections.Generic;
using SoltaRix.Objects;
using SL_Business.Objects;
using SL_IContainers.IObjectsDAL;
using SL_DAL;
using SL_Tools.Connection;
using System.Linq;
using SL_Tools.Conversion;
using System;
using System.Text;

namespace BriveVan.Processes {

    public partial class VehicleParcProcesses : IDisposable
    {

        #region Properties

        /// <summary>
        /// The DAO for VehicleTrp is created and bound on first access only, and then reused by
        /// every caller because the backing field is static.
        /// </summary>
        public static FkBusinessObjectDao VehicleDao
        {
            get
            {
                if (null == _vehicleDao)
                {
                    _vehicleDao = new FkBusinessObjectDao();
                    _vehicleDao.InitFkBusinessObjectDao<VehicleTrp>();
                }
                return _vehicleDao;
            }
        }

        /// <summary>
        /// Same lazy pattern for VehicleParc; every parc-side query in this class goes through this
        /// instance.
        /// </summary>
        public static FkBusinessObjectDao VehicleParcDao
        {
            get
            {
                if (null == _vehicleParcDao)
                {
                    _vehicleParcDao = new FkBusinessObjectDao();
                    _vehicleParcDao.InitFkBusinessObjectDao<VehicleParc>();
                }
                return _vehicleParcDao;
            }
        }

        /// <summary>
        /// The properties from here on repeat the same lazy pattern, each bound to its own type:
        /// Tow, Chassis, OtherEquipment, HardwareControl, Sinister, Financing, GrayCard and
        /// Insurance.
        /// </summary>
        public static FkBusinessObjectDao TowDao
        {
            get
            {
                if (null == _towDao)
                {
                    _towDao = new FkBusinessObjectDao();
                    _towDao.InitFkBusinessObjectDao<Tow>();
                }
                return _towDao;
            }
        }
        
        public static FkBusinessObjectDao ChassisDao
        {
            get
            {
                if (null == _chassisDao)
                {
                    _chassisDao = new FkBusinessObjectDao();
                    _chassisDao.InitFkBusinessObjectDao<Chassis>();
                }
                return _chassisDao;
            }
        }
        
        public static FkBusinessObjectDao OtherEquipmentDao
        {
            get
            {
                if (null == _otherDao)
                {
                    _otherDao = new FkBusinessObjectDao();
                     _otherDao.InitFkBusinessObjectDao<OtherEquipment>();
                }
                return _otherDao;
            }
        }

        public static FkBusinessObjectDao HardwareCtrlDao
        {
            get
            {
                if (null == _hardwareCtrlDao)
                {
                    _hardwareCtrlDao = new FkBusinessObjectDao();
                     _hardwareCtrlDao.InitFkBusinessObjectDao<HardwareControl>();
                }
                return _hardwareCtrlDao;
            }
        }

        public static FkBusinessObjectDao SinisterDao
        {
            get
            {
                if (null == _sinisterDao)
                {
                    _sinisterDao = new FkBusinessObjectDao();
                    _sinisterDao.InitFkBusinessObjectDao<Sinister>();
                }
                return _sinisterDao;
            }
        }
        
        public static FkBusinessObjectDao FinancingDao
        {
            get
            {
                if (null == _financingDao)
                {
                    _financingDao = new FkBusinessObjectDao();
                    _financingDao.InitFkBusinessObjectDao<Financing>();
                }
                return _financingDao;
            }
        }
        
        public static FkBusinessObjectDao GrayCardDao
        {
            get
            {
                if (null == _grayCardDao)
                {
                    _grayCardDao = new FkBusinessObjectDao();
                    _grayCardDao.InitFkBusinessObjectDao<GrayCard>();
                }
                return _grayCardDao;
            }
        }
        
        public static FkBusinessObjectDao InsuranceDao
        {
            get
            {
                if (null == _insuranceDao)
                {
                    _insuranceDao = new FkBusinessObjectDao();
                    _insuranceDao.InitFkBusinessObjectDao<Insurance>();
                }
                return _insuranceDao;
            }
        }
        #endregion



        #region Constructors

        /// <summary>
        /// Construction only calls InitVehicleParcProcesses, whose body is empty, so a new instance
        /// holds no state of its own.
        /// </summary>
        public VehicleParcProcesses()
        {
            InitVehicleParcProcesses();
        }

        public void InitVehicleParcProcesses()
        {
        }

        #endregion



        #region Methods

        /// <summary>
        /// Copies the parc-specific fields from refVehicle onto targetVehicle and leaves the base
        /// fields set by the conversion as they are. Numeric fields that must not go below zero are
        /// clamped: a MinFuelConsumer of -3 is stored as 0, while 0 or 12.5 pass through unchanged.
        /// </summary>
        private void LoadPropertiesOfVehicle(ref VehicleParc targetVehicle, VehicleParc refVehicle)
        {
            targetVehicle.BoardComputerKmActivated = refVehicle.BoardComputerKmActivated;
            targetVehicle.Comments = refVehicle.Comments;
            targetVehicle.DiskKmActivated = refVehicle.DiskKmActivated;
            targetVehicle.ID_CabinType = refVehicle.ID_CabinType;
            targetVehicle.MinFuelConsumer = (refVehicle.MinFuelConsumer >= 0) ? refVehicle.MinFuelConsumer : 0;
            targetVehicle.MaxFuelConsumer = (refVehicle.MaxFuelConsumer >= 0) ? refVehicle.MaxFuelConsumer : 0;
            targetVehicle.BoardComputerId = refVehicle.BoardComputerId;
            targetVehicle.GPRSBoardComputer = refVehicle.GPRSBoardComputer;
            targetVehicle.ID_ChronoType = refVehicle.ID_ChronoType;
            targetVehicle.ID_GrayCard = refVehicle.ID_GrayCard;
            targetVehicle.ID_Financing = refVehicle.ID_Financing;
            targetVehicle.KilometerCostingAmount = (refVehicle.KilometerCostingAmount >= 0) ? refVehicle.KilometerCostingAmount : 0;
            targetVehicle.KilometerCostingBegin = refVehicle.KilometerCostingBegin;
            targetVehicle.KilometerCostingEnd = refVehicle.KilometerCostingEnd;
            targetVehicle.IdentifiantParc = refVehicle.IdentifiantParc;
            targetVehicle.WarrantyDate = refVehicle.WarrantyDate;
            targetVehicle.WarrantyKm = (refVehicle.WarrantyKm >= 0) ? refVehicle.WarrantyKm : 0;
            targetVehicle.RealKilometerCostingAmount = (refVehicle.RealKilometerCostingAmount >= 0) ? refVehicle.RealKilometerCostingAmount : 0;
            targetVehicle.MaintenanceBirthdayDt = refVehicle.MaintenanceBirthdayDt;
            targetVehicle.ForecastWorkTime = (refVehicle.ForecastWorkTime >= 0) ? refVehicle.ForecastWorkTime : 0;
            targetVehicle.ForecastUseRate = (refVehicle.ForecastUseRate >= 0) ? refVehicle.ForecastUseRate : 0;
            targetVehicle.ID_Family = refVehicle.ID_Family;
            targetVehicle.ID_SubFamily = refVehicle.ID_SubFamily;
            targetVehicle.ID_Unit = refVehicle.ID_Unit;
            targetVehicle.ProvidedAnnualKm = (refVehicle.ProvidedAnnualKm >= 0) ? refVehicle.ProvidedAnnualKm : 0;
            // Every merged record is flagged UpdateRequired, whether or not any copied value
            // differs from what the target held.
            targetVehicle.UpdateRequired = true;
            targetVehicle.UsingHour = refVehicle.UsingHour;
            targetVehicle.Class = refVehicle.Class;
            targetVehicle.TIPPParameter = refVehicle.TIPPParameter;
            targetVehicle.TIPPActivated = refVehicle.TIPPActivated;
            targetVehicle.ID_P_Consumables = refVehicle.ID_P_Consumables;
            targetVehicle.NbAxles = refVehicle.NbAxles;
            targetVehicle.ID_P_ParamKilometerCostCalcul = refVehicle.ID_P_ParamKilometerCostCalcul;
            targetVehicle.DateUpdateUsingHour = refVehicle.DateUpdateUsingHour;
            targetVehicle.TSVR_Declared = refVehicle.TSVR_Declared;
            targetVehicle.TICPE_Previous = refVehicle.TICPE_Previous;
            targetVehicle.TICPE_Status = refVehicle.TICPE_Status; 
            targetVehicle.TICPE_StatusCustom = refVehicle.TICPE_StatusCustom;
        }

        /// <summary>
        /// Finds one parc record by its IdentifiantParc rather than by primary key, using the parc
        /// connection only, so no base vehicle data is merged in. Returns null when nothing
        /// matches; ControlEmptyImage runs only on a record that was found.
        /// </summary>
        public VehicleParc GetVehicleParcByIdParc(AppConnectionString parcConn, string idVeh)
        {
            VehicleParc retVehicle = null;
            retVehicle = VehicleParcDao.GetByCriteria<VehicleParc>(parcConn, VehicleParc.IdentifiantParcFullStr, idVeh);
            if (retVehicle != null)
            {
                VehicleTrp.ControlEmptyImage(retVehicle);
            }
            return retVehicle;
        }

        /// <summary>
        /// Batch lookup by parc identifier. Returns null for a null or empty list, and also when
        /// any step throws, because the catch falls through to return whatever retVehicle held at
        /// that point.
        /// </summary>
        public List<VehicleParc> GetVehicleParcByListIdParc(AppConnectionString parcConn, List<string> listIDParc)
        {
            List<VehicleParc> retVehicle = null;
            try
            {
                if (listIDParc != null && listIDParc.Count > 0)
                {
                    var params1 = new Dictionary<string, object>();
                    var stb = new StringBuilder();
                    stb.Append(" where " + VehicleParc.IdentifiantParcFullStr + " in ( ");
                    var coma = string.Empty;
                    foreach (var item in listIDParc)
                    {
                        stb.Append(coma);
                        stb.Append("'");
                        // Each identifier is wrapped in single quotes with inner quotes doubled,
                        // and a null item becomes an empty quoted value. For example, ["A1",
                        // "B'2"] yields 'A1','B''2' inside the parentheses.
                        stb.Append((item ?? string.Empty).Replace("'", "''"));
                        stb.Append("'");
                        // The separator starts empty and becomes a comma after the first item, so
                        // commas fall only between values.
                        if (string.IsNullOrEmpty(coma)) 
                            coma = ",";
                    }
                    stb.Append("_)_");

                    // The whole clause is handed to GetByParams under the " where " key rather
                    // than as a field-to-value condition.
                    params1.Add(" where ", stb.ToString());

                    retVehicle = VehicleParcDao.GetByParams<VehicleParc>(parcConn, null, null, params1, null, null);
                    if (retVehicle != null && retVehicle.Count > 0)
                    {
                        retVehicle.ForEach(v => VehicleTrp.ControlEmptyImage(v));
                    }
                }
            }
            catch { }
            return retVehicle;
        }

        /// <summary>
        /// Merges one vehicle by primary key: the VehicleTrp from dbConn is converted to
        /// VehicleParc, then the parc row's fields are laid over it. Never returns null. With no
        /// base row the parc fields go onto an empty VehicleParc, and with neither row a blank
        /// object is returned.
        /// </summary>
        public VehicleParc GetVehicleParcById(AppConnectionString dbConn, AppConnectionString parcConn, string idVeh)
        {

            VehicleTrp dbVehicle = VehicleDao.GetById<VehicleTrp>(dbConn, idVeh);
            VehicleParc parcVehicle = VehicleParcDao.GetById<VehicleParc>(parcConn, idVeh);

            VehicleParc retVehicle = null;
            
            if (dbVehicle != null)
            {
                VehicleTrp.ControlEmptyImage(dbVehicle);
                retVehicle = ObjectConverter.GetOutObjectFromInObject<VehicleParc, VehicleTrp>(dbVehicle);
            }

            if (retVehicle == null)
                retVehicle = new VehicleParc();

            if (parcVehicle != null)
                LoadPropertiesOfVehicle(ref retVehicle, parcVehicle);
            
            return retVehicle;
        }

        /// <summary>
        /// Reads only the primary key and kilometer-cost parameter columns for one vehicle. Returns
        /// an empty string when idVehicle is null or empty or no row matches; if several rows come
        /// back, the first one wins.
        /// </summary>
        public string GetParamKilometerCostCalculIdOfVehicle(AppConnectionString appConn, string idVehicle)
        {
            string retIdParamKm = string.Empty;
            List<VehicleParc> parcList = null;

            if (!string.IsNullOrEmpty(idVehicle))
            {
                var fields = new List<string>()
                {
                    "F_VehicleParc.PK_FV",
                    VehicleParc.ID_P_ParamKilometerCostCalculFullStr
                };

                var conds = new Dictionary<string, object>();
                conds.Add("F_VehicleParc.PK_FV", idVehicle);

                parcList = VehicleParcDao.GetByParams<VehicleParc>(appConn, fields, null, conds, null, null);

                if (parcList != null && parcList.Count > 0)
                    retIdParamKm = parcList[0].ID_P_ParamKilometerCostCalcul;
            }
            return retIdParamKm;
        }

        /// <summary>
        /// Converts every vehicle from dbConn, sorted by VRN, then overlays each parc row onto the
        /// converted vehicle with the same PkId. Parc rows with no base vehicle are dropped. Base
        /// vehicles with no parc row keep only their converted values.
        /// </summary>
        public List<VehicleParc> GetAllVehicleParcOfDb(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            var dbVehicleList = VehicleDao.GetAll<VehicleTrp>(dbConn).OrderBy(veh => veh.VRN).ToList();
            var parcVehicleList = VehicleParcDao.GetAll<VehicleParc>(parcConn).OrderBy(veh => veh.VRN).ToList();

            List<VehicleParc> retParcList = null;
            
            if (dbVehicleList != null && dbVehicleList.Count != 0)
            {
                dbVehicleList.ForEach(v => VehicleTrp.ControlEmptyImage(v));

                retParcList = dbVehicleList.GetListObjectsOutListFromInList<VehicleParc, VehicleTrp>();
            }

            if (retParcList == null)
                retParcList = new List<VehicleParc>();
            
            if (parcVehicleList != null && parcVehicleList.Count != 0)
            {
                VehicleParc parcTmp = null;
                parcVehicleList.ForEach((vp) =>
                 {
                     // SingleOrDefault throws if two converted vehicles share a PkId. parcTmp is
                     // reassigned on every iteration, so a miss simply skips that parc row.
                     parcTmp = retParcList.SingleOrDefault(p => vp.PkId == p.PkId);
                     if (parcTmp != null)
                     {
                         LoadPropertiesOfVehicle(ref parcTmp, vp);
                     }
                 });
            }

            return retParcList;
        }

        /// <summary>
        /// Same merge as GetAllVehicleParcOfDb, but only for vehicles whose Inactive flag is false.
        /// Both queries read every column except the image, and also skip the vignette when
        /// withVignette is false, which keeps large columns out of the result.
        /// </summary>
        public List<VehicleParc> GetAllActivatedVehicleParcPartialOfDb(AppConnectionString dbConn, AppConnectionString parcConn, bool withVignette)
        {
            var dicoParams = new Dictionary<string, object>();
            
            /* Get vehicle list */
            List<string> fieldsVeh = SoltaRix.Objects.VehicleTrp.AllPropertiesFullStr.ToList();
            fieldsVeh.Remove(Vehicle.VehicleImgFullStr);
            if (!withVignette) fieldsVeh.Remove(Vehicle.VehicleVignetteFullStr);

            
            dicoParams.Add(Vehicle.InactiveFullStr, false);
            // Returns one list with one entry per active vehicle, converted to VehicleParc in the
            // same order.
            var vehicleList = VehicleDao.GetByParams<VehicleTrp>(dbConn, fieldsVeh, null, dicoParams, null, null).ToList();
            List<VehicleParc> retParcList = null;
            
            if (vehicleList != null && vehicleList.Count != 0)
            {
                retParcList = vehicleList.GetListObjectsOutListFromInList<VehicleParc, VehicleTrp>();

                // Distinct keeps a repeated key from appearing twice in the IN list. The list is
                // built from rows already read, so it is never empty inside this branch.
                List<string> pks = vehicleList.Select(veh => veh.PkId).Distinct().ToList();

                dicoParams = new Dictionary<string, object>();
                var stb = new StringBuilder();
                stb.Append(" where F_VehicleParc.PK_FV in ( ");
                var coma = string.Empty;
                foreach (var item in pks)
                {
                    stb.Append(coma);
                    stb.Append("'");
                    stb.Append((item ?? string.Empty).Replace("'", "''"));
                    stb.Append("'");
                    if (string.IsNullOrEmpty(coma)) 
                        coma = ",";
                }
                // The clause is built the same way as in GetVehicleParcByListIdParc, so its
                // quoting and escaping rules apply here too.
                stb.Append("_)_");

                dicoParams.Add(" where ", stb.ToString());

                /* Get parc vehicle list */ 
                
                List<string> fieldsParcVeh = SoltaRix.Objects.VehicleParc.AllPropertiesFullStr.ToList();
                // Columns prefixed "F_Vehicle." are removed so the parc query reads only parc-side
                // columns. The base values already come from the first query.
                fieldsParcVeh.RemoveAll(p => p.StartsWith("F_Vehicle."));
                fieldsParcVeh.Remove(Vehicle.VehicleImgFullStr);
                if (!withVignette) fieldsParcVeh.Remove(Vehicle.VehicleVignetteFullStr);
                
                var parcVehicleList = VehicleParcDao.GetByParams<VehicleParc>(parcConn, fieldsParcVeh, null, dicoParams, null, null);
                
                if (parcVehicleList != null && parcVehicleList.Count != 0)
                {
                    VehicleParc parcTmp = null;
                    parcVehicleList.ForEach((vp) =>
                     {
                         // As above, a duplicate PkId among the converted vehicles makes
                         // SingleOrDefault throw.
                         parcTmp = retParcList.SingleOrDefault(p => vp.PkId == p.PkId);
                         if (parcTmp != null)
                         {
                             LoadPropertiesOfVehicle(ref parcTmp, vp);
                         }
                     });
                }
            }

            // With no active vehicles, callers get an empty list rather than null, and the parc
            // query is never run.
            if (retParcList == null)
                retParcList = new List<VehicleParc>();
            
            return retParcList;
        }
        #endregion



        #region Events_Methods

        #endregion
    }
}
