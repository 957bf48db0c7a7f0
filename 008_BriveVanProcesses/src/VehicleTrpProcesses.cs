/*
 * Reads, counts and deletes transport vehicle records through a set of data-access objects, and
 * finds which enterprise a vehicle belonged to at a given moment. Each data-access object sits in
 * a static field and is built by its property getter on first read, which initializes it for one
 * entity type. All instances of the class therefore share the same objects. Most query methods
 * pass a column name and value, or a column list with criteria and an ordering, to the vehicle
 * object and return its result. The enterprise lookup takes an optional preloaded list of entry
 * and leave periods and loads one through another processes class only when none is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using SL_Business.Objects;
using SoltaRix.Objects;
using SL_DAL;
using SL_Tools.Connection;
using System.Windows;
using SL_ToolsSLV.Constants;
using SL_Processes.Processes;

namespace BriveVan.Processes
{
    public partial class VehicleTrpProcesses : IDisposable
    {
        /// <summary>
        /// Static and null until the matching property getter first runs; every field below follows
        /// this pattern, so code should reach them through the properties rather than the fields.
        /// </summary>
        private static FkBusinessObjectDao _vehicleDao = null;
        private static VehicleParcProcesses _vehicleParcDao = null;
        private static FkBusinessObjectDao _vehicleGroupDao = null;
        private static FkBusinessObjectDao _companyLockDao = null;
        private static FkBusinessObjectDao _tachoDao = null;
        private static FkBusinessObjectDao _consentDao = null;
        private static FkBusinessObjectDao _DSourceDataDao = null;
        private static FkBusinessObjectDao _tCalActivityDao = null;
        private static FkBusinessObjectDao _tachoDataDao = null;
        private static FkBusinessObjectDao _sourceDataDao = null;
        private static FkBusinessObjectDao _brandDao = null;
        private static FkBusinessObjectDao _modelDao = null;
        private static FkBusinessObjectDao _associatedMaterialDao = null;
        private static FkBusinessObjectDao _businessLineDao = null;

        #region Properties
        public static FkBusinessObjectDao VehicleDao
        {
            get
            {
                // Created and initialized only on the first read; later reads return the same
                // instance to every caller in the process.
                if (_vehicleDao == null)
                {
                    _vehicleDao = new FkBusinessObjectDao();
                    // The generic initialization binds this object to VehicleTrp, the same type
                    // used by the typed calls in the query methods below.
                    _vehicleDao.InitFkBusinessObjectDao<VehicleTrp>();

                }
                return _vehicleDao;
            }
        }        
        /// <summary>
        /// Unlike the other properties, this one is private and builds a VehicleParcProcesses
        /// instance, not an FkBusinessObjectDao.
        /// </summary>
        private static VehicleParcProcesses VehicleParcDao
        {
            get
            {
                if (_vehicleParcDao == null)
                {
                    _vehicleParcDao = new VehicleParcProcesses();
                }
                return _vehicleParcDao;
            }
        }

        public static FkBusinessObjectDao VehicleGroupDao
        {
            get
            {
                if (_vehicleGroupDao == null)
                {
                    _vehicleGroupDao = new FkBusinessObjectDao();
                    _vehicleGroupDao.InitFkBusinessObjectDao<CVehicleGroup>();

                }
                return _vehicleGroupDao;
            }
        }
        public static FkBusinessObjectDao CompanyLockDao
        {
            get
            {
                if (_companyLockDao == null)
                {
                    _companyLockDao = new FkBusinessObjectDao();
                    _companyLockDao.InitFkBusinessObjectDao<TCompanyLock>();

                }
                return _companyLockDao;
            }
        }
        public static FkBusinessObjectDao TachoDao
        {
            get
            {
                if (_tachoDao == null)
                {
                    _tachoDao = new FkBusinessObjectDao();
                    _tachoDao.InitFkBusinessObjectDao<FTacho>();

                }
                return _tachoDao;
            }
        }
        public static FkBusinessObjectDao ConsentDao
        {
            get
            {
                if (_consentDao == null)
                {
                    _consentDao = new FkBusinessObjectDao();
                    _consentDao.InitFkBusinessObjectDao<TConsent>();

                }
                return _consentDao;
            }
        }
        public static FkBusinessObjectDao DSourceDataDao
        {
            get
            {
                if (_DSourceDataDao == null)
                {
                    _DSourceDataDao = new FkBusinessObjectDao();
                    _DSourceDataDao.InitFkBusinessObjectDao<DSourceData>();

                }
                return _DSourceDataDao;
            }
        }
        public static FkBusinessObjectDao TCalActivityDao
        {
            get
            {
                if (_tCalActivityDao == null)
                {
                    _tCalActivityDao = new FkBusinessObjectDao();
                    _tCalActivityDao.InitFkBusinessObjectDao<TCalActivity>();

                }

                return _tCalActivityDao;
            }
        }

        public static FkBusinessObjectDao TachoDataDao
        {
            get
            {

                if (_tachoDataDao == null)
                {
                    _tachoDataDao = new FkBusinessObjectDao();
                    _tachoDataDao.InitFkBusinessObjectDao<DTachoData>();
                }

                return _tachoDataDao;
            }
        }

        public static FkBusinessObjectDao SourceDataDao
        {
            get
            {
                // Initialized for DSourceData, the same type as DSourceDataDao, but kept as a
                // separate instance in its own field.
                if (_sourceDataDao == null)
                {
                    _sourceDataDao = new FkBusinessObjectDao();
                    _sourceDataDao.InitFkBusinessObjectDao<DSourceData>();

                }
                return _sourceDataDao;
            }
        }
        public static FkBusinessObjectDao BrandDao
        {
            get
            {
                if (_brandDao == null)
                {
                    _brandDao = new FkBusinessObjectDao();
                    _brandDao.InitFkBusinessObjectDao<PBrandTrp>();

                }
                return _brandDao;
            }
        }
        public static FkBusinessObjectDao ModelDao
        {
            get
            {
                if (_modelDao == null)
                {
                    _modelDao = new FkBusinessObjectDao();
                    _modelDao.InitFkBusinessObjectDao<PModelTrp>();

                }
                return _modelDao;
            }
        }
        public static FkBusinessObjectDao AssociatedMaterialDao
        {
            get
            {
                if (_associatedMaterialDao == null)
                {
                    _associatedMaterialDao = new FkBusinessObjectDao();
                    _associatedMaterialDao.InitFkBusinessObjectDao<AssociatedMaterial>();

                }
                return _associatedMaterialDao;
            }
        }

        public static FkBusinessObjectDao BusinessLineDao
        {
            get
            {
                if (_businessLineDao == null)
                {
                    _businessLineDao = new FkBusinessObjectDao();
                    _businessLineDao.InitFkBusinessObjectDao<BusinessLine>();
                }
                return _businessLineDao;
            }
        }
        #endregion
        
        #region Init
        /// <summary>
        /// Each new instance runs InitVehicleTrpProcesses; the data-access objects are static and
        /// are created on first property read, not here.
        /// </summary>
        public VehicleTrpProcesses()
        {
            InitVehicleTrpProcesses();
        }

        public void InitVehicleTrpProcesses()
        {
        }
        #endregion

        #region Methods
        public VehicleTrp GetById(AppConnectionString appConn,string idVeh)
        {
            return VehicleDao.GetById<VehicleTrp>(appConn, idVeh);
        }
        /// <summary>
        /// Filters on the literal primary key column "F_Vehicle.PK_FV" and passes a column list
        /// that holds only the VRN column name. GetById instead uses the object's own id lookup
        /// with no column list.
        /// </summary>
        public VehicleTrp GetByIdWithVRN(AppConnectionString appConn, string idVeh)
        {
            List<string> listParam = new List<string>();
            listParam.Add(Vehicle.VRNFullStr);
            return VehicleDao.GetByCriteria<VehicleTrp>(appConn, "F_Vehicle.PK_FV", idVeh, listParam);
        }
        public VehicleTrp GetByVIN(AppConnectionString appConn, string VIN)
        {
            return VehicleDao.GetByCriteria<VehicleTrp>(appConn, Vehicle.VINFullStr, VIN);
        }
        public VehicleTrp GetByCode(AppConnectionString appConn, string Code)
        {
            return VehicleDao.GetByCriteria<VehicleTrp>(appConn, Vehicle.CodeFullStr, Code);
        }
        public VehicleTrp GetByVRN(AppConnectionString appConn, string VRN)
        {
            return VehicleDao.GetByCriteria<VehicleTrp>(appConn, Vehicle.VRNFullStr, VRN);
        }
        public List<VehicleTrp> GetAll(AppConnectionString appConn)
        {
            // Sorting happens in memory with LINQ after all rows come back, so the database call
            // itself has no ordering. OrderBy is stable, so vehicles with equal VRN keep the order
            // the object returned.
            return VehicleDao.GetAll<VehicleTrp>(appConn)
                .OrderBy(veh => veh.VRN)
                .ToList();
        }
        public List<VehicleTrp> GetAllActivatedVehicleOfDb(AppConnectionString appConn)
        {
            // Keeps only rows whose Inactive column equals false, then sorts in memory by VRN like
            // GetAll.
            return VehicleDao
                 .GetAllByCriteria<VehicleTrp>(appConn, Vehicle.InactiveFullStr, false)
                 .OrderBy(veh => veh.VRN)
                 .ToList();
        }
        public List<VehicleTrp> GetAllActivatedVehicleOfDbWithVRNAndVIN(AppConnectionString appConn)
        {
            // Asks for four columns: VRN, VIN, vehicle image and enterprise id. The variant
            // without image asks for VRN and VIN only.
            List<string> listParam = new List<string>() { Vehicle.VRNFullStr, Vehicle.VINFullStr, Vehicle.VehicleImgFullStr, Vehicle.ID_FE_EnterpriseFullStr };
            // Ordering is given to the data-access object as the column name followed by " asc",
            // rather than sorted in memory as in GetAll.
            List<string> orderListParam = new List<string>() { Vehicle.VRNFullStr + " asc" };
            Dictionary<string, object> paramCriteria = new Dictionary<string, object>();
            paramCriteria.Add(Vehicle.InactiveFullStr, false);

            // The null arguments leave those query slots unset, and the criteria dictionary
            // carries the single Inactive = false filter.
            return VehicleDao
                  .GetByParams<VehicleTrp>(appConn, listParam, null, paramCriteria, null, orderListParam, false)                  
                  .ToList();
        }
        public List<VehicleTrp> GetAllActivatedVehicleOfDbWithVRNAndVINWithoutImage(AppConnectionString appConn)
        {
            List<string> listParam = new List<string>() { Vehicle.VRNFullStr, Vehicle.VINFullStr };
            List<string> orderListParam = new List<string>() { Vehicle.VRNFullStr + " asc" };
            Dictionary<string, object> paramCriteria = new Dictionary<string, object>();
            paramCriteria.Add(Vehicle.InactiveFullStr, false);

            return VehicleDao
                  .GetByParams<VehicleTrp>(appConn, listParam, null, paramCriteria, null, orderListParam, false)
                  .ToList();
        }
        public int GetCountOfVehicleByEnterpriseId(AppConnectionString appConn, string idEnterprise)
        {
            Dictionary<string, object> criteriaLst = new Dictionary<string, object>();
            criteriaLst.Add(Vehicle.ID_FE_EnterpriseFullStr, idEnterprise);           
            // This key carries the literal prefix "and (" before the Inactive column name. The
            // data-access object receives the key exactly as written, next to the plain
            // enterprise-id key.
            criteriaLst.Add("and ("+Vehicle.InactiveFullStr,false);                     
            // Counts values of the primary key column among rows matching both criteria entries.
            return VehicleDao.GetCountByColumnWithParams<VehicleTrp>("F_Vehicle.PK_FV", criteriaLst, appConn);
        }
        public int GetVehicleCountOfDb(AppConnectionString appConn)
        {            
            // Counts every vehicle row by primary key, active or not.
            return VehicleDao.GetCountByColumn<VehicleTrp>(appConn, "F_Vehicle.PK_FV");
        }
        public int GetVehicleActiveCountOfDb(AppConnectionString appConn)
        {
             // Passes the integer 0 as the Inactive value, where GetActivatedVehicleCountOfDb
             // passes the boolean false.
             return VehicleDao.GetCountByColumnAndCriteria<VehicleTrp>(Vehicle.InactiveFullStr, 0, "F_Vehicle.PK_FV", appConn);
        }
        public int GetActivatedVehicleCountOfDb(AppConnectionString appConn)
        {
            return VehicleDao.GetCountByColumnAndCriteria<VehicleTrp>(Vehicle.InactiveFullStr, false, "F_Vehicle.PK_FV", appConn);
        }
        /// <summary>
        /// Builds the same two criteria entries, including the "and (" prefixed key, as
        /// GetCountOfVehicleByEnterpriseId.
        /// </summary>
        public int GetActivatedVehicleCountOfDbByEnterpriseId(AppConnectionString appConn, string idEnterprise)
        {      
            Dictionary<string, object> criteriaLst = new Dictionary<string, object>();
            criteriaLst.Add(Vehicle.ID_FE_EnterpriseFullStr, idEnterprise);
            criteriaLst.Add("and (" + Vehicle.InactiveFullStr, false);           
            return VehicleDao.GetCountByColumnWithParams<VehicleTrp>("F_Vehicle.PK_FV", criteriaLst, appConn);
        }


        public List<VehicleTrp> GetAllVehicleTrpByEnterprise(AppConnectionString appConn, string idEnterprise)
        {
            // Has no Inactive filter and no sorting, so inactive vehicles of the enterprise are
            // included in the order the object returns them.
            return VehicleDao.GetAllByCriteria<VehicleTrp>(appConn, Vehicle.ID_FE_EnterpriseFullStr, idEnterprise);        
        }

        public List<VehicleTrp> GetAllVehicleTrpByIdList(AppConnectionString appConn, List<string> listVehicleTrpId)
        {
            // Builds a raw where clause for an IN list. For ids A and O'B the text becomes " where
            // F_Vehicle.PK_FV in ( 'A','O''B'_)_".
            Dictionary<string, object> paramCriteria = new Dictionary<string, object>();
            StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(" where F_Vehicle.PK_FV in ( ");
            // Starts empty so no comma goes before the first id; it becomes "," after the first
            // pass.
            string word = string.Empty;
            // Stays null when the list is null or empty, so callers get null, not an empty list,
            // in that case.
            List<VehicleTrp> findListVehicleTrp = null;

            if (listVehicleTrpId != null && listVehicleTrpId.Count > 0)
            {
                foreach (string id in listVehicleTrpId)
                {
                    sb.Append(word);
                    sb.Append("'");
                    // A null id still adds an empty quoted pair '' to the list.
                    if (id != null)
                    {
                        // Each single quote inside an id is doubled so that it stays inside its
                        // quoted literal.
                        sb.Append(id.Replace("'", "''"));
                    }
                    sb.Append("'");

                    if (string.IsNullOrEmpty(word))
                    {
                        word = ",";
                    }

                }
                // The list is closed with "_)_" rather than a bare parenthesis, and the whole text
                // becomes the value under the " where " key.
                sb.Append("_)_");

                paramCriteria.Add(" where ", sb.ToString());

                findListVehicleTrp = VehicleDao.GetByParams<VehicleTrp>(appConn, null, null, paramCriteria, null, null);
                
            }

            return findListVehicleTrp;
        }      

        public bool DeleteVehicleTrpById(AppConnectionString appConn, string idVehicle)
        {
            // Deletes every vehicle row whose primary key equals idVehicle and returns the
            // object's boolean result.
            return VehicleDao.DeleteAllByCriteria<VehicleTrp>(appConn, "F_Vehicle.PK_FV", idVehicle);
        }
        public bool DeleteVehicleGroupById(AppConnectionString appConn, string idVehicle)
        {
            // Matches on the vehicle-id column of CVehicleGroup, so every group row linked to that
            // vehicle is removed, not one group by its own key.
            return VehicleGroupDao.DeleteAllByCriteria<CVehicleGroup>(appConn, CVehicleGroup.ID_FV_VehicleFullStr, idVehicle);
        }

        /// <summary>
        /// Returns the enterprise id of the first entry-and-leave period covering dt, or
        /// id_FE_EnterpriseDefault when dt is not after the empty date, idVehicle is empty, no
        /// period matches, or an exception occurs.
        /// </summary>
        public string GetID_F_EnterpriseByVehicleIdAndDate(AppConnectionString appConnSolidDB, string idVehicle, DateTime dt, string id_FE_EnterpriseDefault,List<VehicleInOut> listIVehicleInOut)
        {

            string id_FE_Enterprise = id_FE_EnterpriseDefault;
            VehicleInOut currentVehicleInOut = null;
            
            try
            {
                // A dt equal to or before EmptyValues.DATETIME is treated as unset, and the
                // default is returned without any lookup.
                if (dt.Ticks > EmptyValues.DATETIME.Ticks)
                {
                    if (!string.IsNullOrEmpty(idVehicle))
                    {
                        // The list is loaded only when the caller passes null. An empty list that
                        // is passed in is kept as it is, so the default comes back with no
                        // database call.
                        if (listIVehicleInOut == null)
                        {
                            // The VehicleProcesses instance is disposed as soon as the list is
                            // loaded.
                            using (SL_Processes.Processes.VehicleProcesses vehicleProcesses = new SL_Processes.Processes.VehicleProcesses())
                            {
                                listIVehicleInOut = vehicleProcesses.GetAllVehicleInOutEnterpriseByVehicleID(appConnSolidDB, idVehicle);
                            }                            
                        }
                    
                        if (listIVehicleInOut != null && listIVehicleInOut.Count > 0)
                        {
                            // Both bounds are inclusive. With DateEntry at tick 100 and DateLeave
                            // at tick 200, a dt of 100, 150 or 200 matches, while 201 does not.
                            // Periods with an empty enterprise id are skipped, and the first match
                            // in list order wins.
                            currentVehicleInOut = listIVehicleInOut.Find((c) =>
                                dt.Ticks >= c.DateEntry.Ticks
                                && dt.Ticks <= c.DateLeave.Ticks
                                && String.IsNullOrEmpty( c.ID_F_Enterprise) == false
                                );                            
                                if (currentVehicleInOut != null)
                                {
                                    id_FE_Enterprise = currentVehicleInOut.ID_F_Enterprise;
                                }
                        }                            
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with the declaring type, method name, message and stack
                // trace. It is not rethrown, so the caller still receives the default id.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return id_FE_Enterprise;
        }

        #endregion
      

    }
    }
