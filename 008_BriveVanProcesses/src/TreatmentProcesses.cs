/*
 * Hands out class-wide data access objects, one per business object type used by the treatment
 * processes, such as repair orders, fuel, gates, the kilometer cost parts, addresses and card
 * data. Each property checks its static field and, on the first get, builds a FkBusinessObjectDao,
 * calls InitFkBusinessObjectDao with the entity type as the type argument, then keeps returning
 * that same object. The fields are static, so every TreatmentProcesses instance shares the same
 * DAOs. Three properties return shared VehicleTrpProcesses, VehicleParcProcesses and
 * ApplicationParcProcesses objects instead, made with new and no further setup. The constructor
 * only calls InitTreatmentProcesses.
 */
using System;
using SoltaRix.Objects;
using SL_DAL;
using System.Data.Linq;
using System.Data.SqlClient;
using SL_Business.Objects;
using SoltaRix;
namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable 
    {
		#region DAO
        #region FkBusinessObjectDao

        #region MechanicianPlanningDao
        /// <summary>
        /// Shared DAO for MechanicianPlanning objects. The first get creates and initialises it;
        /// every later get, from any instance of this class, returns that same object.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao MechanicianPlanningDao
        {
            get
            {
                // A null field is the only sign that setup has not run yet. Once the field holds a
                // DAO, this branch is skipped and nothing here replaces it.
                if (_MechanicianPlanningDao == null)
                {
                    _MechanicianPlanningDao = new SL_DAL.FkBusinessObjectDao();
                    // The initialisation runs before the return, so even the first caller gets a
                    // DAO that is already set up for MechanicianPlanning.
                    _MechanicianPlanningDao.InitFkBusinessObjectDao<MechanicianPlanning>();
                }
                return _MechanicianPlanningDao;
            }
        }
        #endregion

        #region RepairOrderDao
        /// <summary>
        /// Shared DAO for RepairOrder objects, built and initialised on first use and reused
        /// afterwards by all instances.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao RepairOrderDao
        {
            get
            {
                if (_repairOrderDao == null)
                {
                    _repairOrderDao = new SL_DAL.FkBusinessObjectDao();
                    // The type argument picks the entity this DAO is set up for. Changing it here
                    // changes what every user of RepairOrderDao works with.
                    _repairOrderDao.InitFkBusinessObjectDao<RepairOrder>();
                }
                return _repairOrderDao;
            }
        }
        #endregion

        #region RepairOrderLineDao
        /// <summary>
        /// Shared DAO for RepairOrderLine. It is a separate object from the RRepairOrderLine DAO
        /// below, and each keeps its own static field.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao RepairOrderLineDao
        {
            get
            {
                if (_repairOrderLineDao == null)
                {
                    _repairOrderLineDao = new SL_DAL.FkBusinessObjectDao();
                    _repairOrderLineDao.InitFkBusinessObjectDao<RepairOrderLine>();
                }
                return _repairOrderLineDao;
            }
        }
        #endregion

        #region RRepairOrderLineDao
        /// <summary>
        /// Shared DAO for RRepairOrderLine, created on the first get and then returned unchanged.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao RRepairOrderLineDao
        {
            get
            {
                if (_RRepairOrderLineDao == null)
                {
                    _RRepairOrderLineDao = new SL_DAL.FkBusinessObjectDao();
                    _RRepairOrderLineDao.InitFkBusinessObjectDao<RRepairOrderLine>();
                }
                return _RRepairOrderLineDao;
            }
        }
        #endregion

        #region FuelDao
        /// <summary>
        /// Shared DAO for Fuel objects. It is kept apart from the FuelLine and FuelStation DAOs,
        /// each with its own lazily filled field.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao FuelDao
        {
            get
            {
                if (_fuelDao == null)
                {
                    _fuelDao = new SL_DAL.FkBusinessObjectDao();
                    _fuelDao.InitFkBusinessObjectDao<Fuel>();
                }
                return _fuelDao;
            }
        }
        #endregion

        #region FuelStationDao
        /// <summary>
        /// Shared DAO for FuelStation, built on first access and held for the life of the class.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao FuelStationDao
        {
            get
            {
                if (_fuelStationDao == null)
                {
                    _fuelStationDao = new SL_DAL.FkBusinessObjectDao();
                    _fuelStationDao.InitFkBusinessObjectDao<FuelStation>();
                }
                return _fuelStationDao;
            }
        }
        #endregion

        #region FreeFieldDao
        /// <summary>
        /// Shared DAO for FreeField. FreeFieldS, FreeFieldTheme, FreeFieldThemeS, RFreeField and
        /// RFreeFieldS each get their own DAO further down.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao FreeFieldDao
        {
            get
            {
                if (_freeFieldDao == null)
                {
                    _freeFieldDao = new SL_DAL.FkBusinessObjectDao();
                    _freeFieldDao.InitFkBusinessObjectDao<FreeField>();
                }
                return _freeFieldDao;
            }
        }
        #endregion

        #region FreeFieldSDao
        /// <summary>
        /// Shared DAO for FreeFieldS, distinct from the FreeField DAO above, because each type
        /// argument needs its own initialised instance.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao FreeFieldSDao
        {
            get
            {
                if (_freeFieldSDao == null)
                {
                    _freeFieldSDao = new SL_DAL.FkBusinessObjectDao();
                    _freeFieldSDao.InitFkBusinessObjectDao<FreeFieldS>();
                }
                return _freeFieldSDao;
            }
        }
        #endregion

        #region RMaterialRequestDao
        /// <summary>
        /// Shared DAO for RMaterialRequest, created once on first get and reused.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao RMaterialRequestDao
        {
            get
            {
                if (_RMaterialRequestDao == null)
                {
                    _RMaterialRequestDao = new SL_DAL.FkBusinessObjectDao();
                    _RMaterialRequestDao.InitFkBusinessObjectDao<RMaterialRequest>();
                }
                return _RMaterialRequestDao;
            }
        }
        #endregion

        #region CheckListRepairOrderDao
        /// <summary>
        /// Shared DAO whose entity type is CCheckListRepairOrder, not a type with the property's
        /// own name. Callers of CheckListRepairOrderDao therefore work with CCheckListRepairOrder
        /// objects.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao CheckListRepairOrderDao
        {
            get
            {
                if (_checkListRepairOrderDao == null)
                {
                    _checkListRepairOrderDao = new SL_DAL.FkBusinessObjectDao();
                    // Initialised for CCheckListRepairOrder; keep this type argument in step with
                    // what callers pass to and expect from this DAO.
                    _checkListRepairOrderDao.InitFkBusinessObjectDao<CCheckListRepairOrder>();
                }
                return _checkListRepairOrderDao;
            }
        }
        #endregion

        #region FreeFieldThemeDao
        /// <summary>
        /// Shared DAO for FreeFieldTheme, built lazily like the others.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao FreeFieldThemeDao
        {
            get
            {
                if (_freeFieldThemeDao == null)
                {
                    _freeFieldThemeDao = new SL_DAL.FkBusinessObjectDao();
                    _freeFieldThemeDao.InitFkBusinessObjectDao<FreeFieldTheme>();
                }
                return _freeFieldThemeDao;
            }
        }
        #endregion

        #region RFreeFieldDao
        /// <summary>
        /// Shared DAO for RFreeField, held in its own static field, _rFreeFieldDao.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao RFreeFieldDao
        {
            get
            {
                if (_rFreeFieldDao == null)
                {
                    _rFreeFieldDao = new SL_DAL.FkBusinessObjectDao();
                    _rFreeFieldDao.InitFkBusinessObjectDao<RFreeField>();
                }
                return _rFreeFieldDao;
            }
        }
        #endregion

        #region FreeFieldThemeSDao
        /// <summary>
        /// Shared DAO for FreeFieldThemeS, separate from the FreeFieldTheme DAO.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao FreeFieldThemeSDao
        {
            get
            {
                if (_freeFieldThemeSDao == null)
                {
                    _freeFieldThemeSDao = new SL_DAL.FkBusinessObjectDao();
                    _freeFieldThemeSDao.InitFkBusinessObjectDao<FreeFieldThemeS>();
                }
                return _freeFieldThemeSDao;
            }
        }
        #endregion

        #region RFreeFieldSDao
        /// <summary>
        /// Shared DAO for RFreeFieldS, created on first use.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao RFreeFieldSDao
        {
            get
            {
                if (_rFreeFieldSDao == null)
                {
                    _rFreeFieldSDao = new SL_DAL.FkBusinessObjectDao();
                    _rFreeFieldSDao.InitFkBusinessObjectDao<RFreeFieldS>();
                }
                return _rFreeFieldSDao;
            }
        }
        #endregion

        #region RegionRateFRDao
        /// <summary>
        /// Shared DAO for RegionRateFR. RegionFR has its own DAO below; the two never share an
        /// instance.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao RegionRateFRDao
        {
            get
            {
                if (_regionRateFRDao == null)
                {
                    _regionRateFRDao = new SL_DAL.FkBusinessObjectDao();
                    _regionRateFRDao.InitFkBusinessObjectDao<RegionRateFR>();
                }
                return _regionRateFRDao;
            }
        }
        #endregion

        #region GateDao
        /// <summary>
        /// Shared DAO for Gate objects. GateLine uses a different DAO, and KCC_Gates uses a third.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao GateDao
        {
            get
            {
                if (_gateDao == null)
                {
                    _gateDao = new SL_DAL.FkBusinessObjectDao();
                    _gateDao.InitFkBusinessObjectDao<Gate>();
                }
                return _gateDao;
            }
        }
        #endregion

        #region RegionFRDao
        /// <summary>
        /// Shared DAO for RegionFR, built on the first get and reused.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao RegionFRDao
        {
            get
            {
                if (_regionFRDao == null)
                {
                    _regionFRDao = new SL_DAL.FkBusinessObjectDao();
                    _regionFRDao.InitFkBusinessObjectDao<RegionFR>();
                }
                return _regionFRDao;
            }
        }
        #endregion

        #region PVATDao
        /// <summary>
        /// Shared DAO for PVAT. PVATRates is served by the next property, through its own instance.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao PVATDao
        {
            get
            {
                if (_pVATDao == null)
                {
                    _pVATDao = new SL_DAL.FkBusinessObjectDao();
                    _pVATDao.InitFkBusinessObjectDao<PVAT>();
                }
                return _pVATDao;
            }
        }
        #endregion

        #region PVATRatesDao
        /// <summary>
        /// Shared DAO for PVATRates, initialised once for that type.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao PVATRatesDao
        {
            get
            {
                if (_pVATRatesDao == null)
                {
                    _pVATRatesDao = new SL_DAL.FkBusinessObjectDao();
                    _pVATRatesDao.InitFkBusinessObjectDao<PVATRates>();
                }
                return _pVATRatesDao;
            }
        }
        #endregion

        #region GateLineDao
        /// <summary>
        /// Shared DAO for GateLine, created lazily and kept in _gateLineDao.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao GateLineDao
        {
            get
            {
                if (_gateLineDao == null)
                {
                    _gateLineDao = new SL_DAL.FkBusinessObjectDao();
                    _gateLineDao.InitFkBusinessObjectDao<GateLine>();
                }
                return _gateLineDao;
            }
        }
        #endregion
       
        #region FuelLineDao
        /// <summary>
        /// Shared DAO for FuelLine, separate from the Fuel DAO above.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao FuelLineDao
        {
            get
            {
                if (_fuelLineDao == null)
                {
                    _fuelLineDao = new SL_DAL.FkBusinessObjectDao();
                    _fuelLineDao.InitFkBusinessObjectDao<FuelLine>();
                }
                return _fuelLineDao;
            }
        }
        #endregion

        #region VehicleTrpProcesses
        /// <summary>
        /// Unlike most properties here, this one returns a VehicleTrpProcesses rather than a
        /// FkBusinessObjectDao. It is still created once and shared through a static field.
        /// </summary>
        private static VehicleTrpProcesses VehicleTrDao
        {
            get
            {
                if (_vehicleTrDao == null)
                {
                    // No InitFkBusinessObjectDao call follows, because this object is not a
                    // FkBusinessObjectDao. The new instance is used exactly as its constructor
                    // leaves it.
                    _vehicleTrDao = new VehicleTrpProcesses();
                }
                return _vehicleTrDao;
            }
        }
        #endregion

        #region HardwareCtrlDao
        /// <summary>
        /// Shared DAO for HardwareControl objects, even though the property name is shortened to
        /// HardwareCtrl.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao HardwareCtrlDao
        {
            get
            {
                if (_hardwareCtrlDao == null)
                {
                    _hardwareCtrlDao = new SL_DAL.FkBusinessObjectDao();
                    _hardwareCtrlDao.InitFkBusinessObjectDao<HardwareControl>();
                }
                return _hardwareCtrlDao;
            }
        }
        #endregion

        #region KilometerCostDao
        /// <summary>
        /// The kilometer cost DAO is initialised for KilometerCostCalcul. Each KCC_ part below has
        /// its own DAO, so each part type is read through a separate instance.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao KilometerCostDao
        {
            get
            {
                if (_kilometerCostDao == null)
                {
                    _kilometerCostDao = new SL_DAL.FkBusinessObjectDao();
                    _kilometerCostDao.InitFkBusinessObjectDao<KilometerCostCalcul>();
                }
                return _kilometerCostDao;
            }
        }
        #endregion

        #region KCC_DistributionKeysDao
        /// <summary>
        /// Shared DAO for KCC_DistributionKeys, built on first get.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao KCC_DistributionKeysDao
        {
            get
            {
                if (_KCC_DistributionKeysDao == null)
                {
                    _KCC_DistributionKeysDao = new SL_DAL.FkBusinessObjectDao();
                    _KCC_DistributionKeysDao.InitFkBusinessObjectDao<KCC_DistributionKeys>();
                }
                return _KCC_DistributionKeysDao;
            }
        }
        #endregion

        #region KCC_AdditionalKmCostDao
        /// <summary>
        /// Shared DAO for KCC_AdditionalKmCost, created once and reused.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao KCC_AdditionalKmCostDao
        {
            get
            {
                if (_KCC_AdditionalKmCostDao == null)
                {
                    _KCC_AdditionalKmCostDao = new SL_DAL.FkBusinessObjectDao();
                    _KCC_AdditionalKmCostDao.InitFkBusinessObjectDao<KCC_AdditionalKmCost>();
                }
                return _KCC_AdditionalKmCostDao;
            }
        }
        #endregion

        #region KCC_AssosiatedMaterialDao
        /// <summary>
        /// Shared DAO for KCC_AssosiatedMaterial. The spelling must match the entity type name
        /// exactly, because the type argument refers to that class.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao KCC_AssosiatedMaterialDao
        {
            get
            {
                if (_KCC_AssosiatedMaterialDao == null)
                {
                    _KCC_AssosiatedMaterialDao = new SL_DAL.FkBusinessObjectDao();
                    _KCC_AssosiatedMaterialDao.InitFkBusinessObjectDao<KCC_AssosiatedMaterial>();
                }
                return _KCC_AssosiatedMaterialDao;
            }
        }
        #endregion

        #region KCC_CostStructureDao
        /// <summary>
        /// Shared DAO for KCC_CostStructure, lazily created.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao KCC_CostStructureDao
        {
            get
            {
                if (_KCC_CostStructureDao == null)
                {
                    _KCC_CostStructureDao = new SL_DAL.FkBusinessObjectDao();
                    _KCC_CostStructureDao.InitFkBusinessObjectDao<KCC_CostStructure>();
                }
                return _KCC_CostStructureDao;
            }
        }
        #endregion

        #region KCC_DriverCostDao
        /// <summary>
        /// Shared DAO for KCC_DriverCost, kept in its own static field.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao KCC_DriverCostDao
        {
            get
            {
                if (_KCC_DriverCostDao == null)
                {
                    _KCC_DriverCostDao = new SL_DAL.FkBusinessObjectDao();
                    _KCC_DriverCostDao.InitFkBusinessObjectDao<KCC_DriverCost>();
                }
                return _KCC_DriverCostDao;
            }
        }
        #endregion

        #region KCC_FinancingDao
        /// <summary>
        /// Shared DAO for KCC_Financing, built on first access.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao KCC_FinancingDao
        {
            get
            {
                if (_KCC_FinancingDao == null)
                {
                    _KCC_FinancingDao = new SL_DAL.FkBusinessObjectDao();
                    _KCC_FinancingDao.InitFkBusinessObjectDao<KCC_Financing>();
                }
                return _KCC_FinancingDao;
            }
        }
        #endregion

        #region KCC_FuelDao
        /// <summary>
        /// Shared DAO for KCC_Fuel. It is distinct from FuelDao, which is initialised for Fuel.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao KCC_FuelDao
        {
            get
            {
                if (_KCC_FuelDao == null)
                {
                    _KCC_FuelDao = new SL_DAL.FkBusinessObjectDao();
                    _KCC_FuelDao.InitFkBusinessObjectDao<KCC_Fuel>();
                }
                return _KCC_FuelDao;
            }
        }
        #endregion

        #region KCC_GatesDao
        /// <summary>
        /// Shared DAO for KCC_Gates, separate from GateDao.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao KCC_GatesDao
        {
            get
            {
                if (_KCC_GatesDao == null)
                {
                    _KCC_GatesDao = new SL_DAL.FkBusinessObjectDao();
                    _KCC_GatesDao.InitFkBusinessObjectDao<KCC_Gates>();
                }
                return _KCC_GatesDao;
            }
        }
        #endregion

        #region KCC_InsuranceDao
        /// <summary>
        /// Shared DAO for KCC_Insurance, created on first get.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao KCC_InsuranceDao
        {
            get
            {
                if (_KCC_InsuranceDao == null)
                {
                    _KCC_InsuranceDao = new SL_DAL.FkBusinessObjectDao();
                    _KCC_InsuranceDao.InitFkBusinessObjectDao<KCC_Insurance>();
                }
                return _KCC_InsuranceDao;
            }
        }
        #endregion

        #region KCC_MaintenanceDao
        /// <summary>
        /// Shared DAO for KCC_Maintenance. KCC_MaintenanceContract has its own DAO next.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao KCC_MaintenanceDao
        {
            get
            {
                if (_KCC_MaintenanceDao == null)
                {
                    _KCC_MaintenanceDao = new SL_DAL.FkBusinessObjectDao();
                    _KCC_MaintenanceDao.InitFkBusinessObjectDao<KCC_Maintenance>();
                }
                return _KCC_MaintenanceDao;
            }
        }
        #endregion

        #region KCC_MaintenanceContractDao
        /// <summary>
        /// Shared DAO for KCC_MaintenanceContract, built lazily.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao KCC_MaintenanceContractDao
        {
            get
            {
                if (_KCC_MaintenanceContractDao == null)
                {
                    _KCC_MaintenanceContractDao = new SL_DAL.FkBusinessObjectDao();
                    _KCC_MaintenanceContractDao.InitFkBusinessObjectDao<KCC_MaintenanceContract>();
                }
                return _KCC_MaintenanceContractDao;
            }
        }
        #endregion

        #region KCC_OtherExpensesDao
        /// <summary>
        /// Shared DAO for KCC_OtherExpenses, created once and reused.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao KCC_OtherExpensesDao
        {
            get
            {
                if (_KCC_OtherExpensesDao == null)
                {
                    _KCC_OtherExpensesDao = new SL_DAL.FkBusinessObjectDao();
                    _KCC_OtherExpensesDao.InitFkBusinessObjectDao<KCC_OtherExpenses>();
                }
                return _KCC_OtherExpensesDao;
            }
        }
        #endregion

        #region KCC_SinistersDao
        /// <summary>
        /// Shared DAO for KCC_Sinisters. Sinister objects use SinisterDao further down.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao KCC_SinistersDao
        {
            get
            {
                if (_KCC_SinistersDao == null)
                {
                    _KCC_SinistersDao = new SL_DAL.FkBusinessObjectDao();
                    _KCC_SinistersDao.InitFkBusinessObjectDao<KCC_Sinisters>();
                }
                return _KCC_SinistersDao;
            }
        }
        #endregion

        #region ParamKilometerCostDao
        /// <summary>
        /// Shared DAO initialised for ParamKilometerCostCalcul, the parameter counterpart served
        /// apart from the KilometerCostCalcul DAO.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao ParamKilometerCostDao
        {
            get
            {
                if (_paramKilometerCostDao == null)
                {
                    _paramKilometerCostDao = new SL_DAL.FkBusinessObjectDao();
                    _paramKilometerCostDao.InitFkBusinessObjectDao<ParamKilometerCostCalcul>();
                }
                return _paramKilometerCostDao;
            }
        }
        #endregion

        #region VehicleParcProcesses
        /// <summary>
        /// Returns a shared VehicleParcProcesses object, not a FkBusinessObjectDao. It is
        /// constructed once with new and needs no Init call.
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
        #endregion

        #region TConsentDao
        /// <summary>
        /// Shared DAO for TConsent, built on the first get.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao TConsentDao
        {
            get
            {
                if (_tConsentDao == null)
                {
                    _tConsentDao = new SL_DAL.FkBusinessObjectDao();
                    _tConsentDao.InitFkBusinessObjectDao<TConsent>();
                }
                return _tConsentDao;
            }
        }
        #endregion

        #region TCalActivityDao
        /// <summary>
        /// Shared DAO for TCalActivity. RCalActivity is served by the public RCalActivityDao below.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao TCalActivityDao
        {
            get
            {
                if (_tcalActivityDao == null)
                {
                    _tcalActivityDao = new SL_DAL.FkBusinessObjectDao();
                    _tcalActivityDao.InitFkBusinessObjectDao<TCalActivity>();
                }
                return _tcalActivityDao;
            }
        }
        #endregion

        #region TInsertExtractDao
        /// <summary>
        /// Shared DAO for TInsertExtract, created lazily.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao TInsertExtractDao
        {
            get
            {
                if (_tInsertExtractDao == null)
                {
                    _tInsertExtractDao = new SL_DAL.FkBusinessObjectDao();
                    _tInsertExtractDao.InitFkBusinessObjectDao<TInsertExtract>();
                }
                return _tInsertExtractDao;
            }
        }
        #endregion

        #region TLocationDao
        /// <summary>
        /// Shared DAO for TLocation, held in _tLocationDao.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao TLocationDao
        {
            get
            {
                if (_tLocationDao == null)
                {
                    _tLocationDao = new SL_DAL.FkBusinessObjectDao();
                    _tLocationDao.InitFkBusinessObjectDao<TLocation>();
                }
                return _tLocationDao;
            }
        }
        #endregion

        #region ApplicationParcDao
        /// <summary>
        /// The third property that returns a process object instead of a DAO: a shared
        /// ApplicationParcProcesses, built with new and cached in _appParcDao.
        /// </summary>
        private static ApplicationParcProcesses ApplicationParcDao
        {
            get
            {
                if (_appParcDao == null)
                {
                    _appParcDao = new ApplicationParcProcesses();
                }
                return _appParcDao;
            }
        }
        #endregion

        #region WorkingTimesDao
        /// <summary>
        /// Shared DAO initialised for WorkingTimesCalcul.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao WorkingTimesDao
        {
            get
            {
                if (_workingTimesDao == null)
                {
                    _workingTimesDao = new SL_DAL.FkBusinessObjectDao();
                    _workingTimesDao.InitFkBusinessObjectDao<WorkingTimesCalcul>();
                }
                return _workingTimesDao;
            }
        }
        #endregion

        #region OrderOfParcControlDao
        /// <summary>
        /// Shared DAO for OrderOfParcControl, created on first use.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao OrderOfParcControlDao
        {
            get
            {
                if (_orderOfParcControlDao == null)
                {
                    _orderOfParcControlDao = new SL_DAL.FkBusinessObjectDao();
                    _orderOfParcControlDao.InitFkBusinessObjectDao<OrderOfParcControl>();
                }
                return _orderOfParcControlDao;
            }
        }
        #endregion
        
        #region InvoiceDao
        /// <summary>
        /// Shared DAO for Invoice objects, built once and returned to every caller afterwards.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao InvoiceDao
        {
            get
            {
                if (_invoiceDao == null)
                {
                    _invoiceDao = new SL_DAL.FkBusinessObjectDao();
                    _invoiceDao.InitFkBusinessObjectDao<Invoice>();
                }
                return _invoiceDao;
            }
        }
        #endregion

        #region PeriodKmDataDao
        /// <summary>
        /// Despite its name, this DAO is initialised for RPeriodKilometerData.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao PeriodKmDataDao
        {
            get
            {
                if (_periodKmDataDao == null)
                {
                    _periodKmDataDao = new SL_DAL.FkBusinessObjectDao();
                    _periodKmDataDao.InitFkBusinessObjectDao<RPeriodKilometerData>();
                }
                return _periodKmDataDao;
            }
        }
        #endregion

        #region ImmobilizationDao
        /// <summary>
        /// Shared DAO for RImmobilization. PImmobilization has its own DAO two properties below.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao ImmobilizationDao
        {
            get
            {
                if (_immobilizationDao == null)
                {
                    _immobilizationDao = new SL_DAL.FkBusinessObjectDao();
                    _immobilizationDao.InitFkBusinessObjectDao<RImmobilization>();
                }
                return _immobilizationDao;
            }
        }
        #endregion

        #region RCalDatasMaterialDao
        /// <summary>
        /// Shared DAO for RCalDatasMaterial, separate from the RCalDatas DAO.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao RCalDatasMaterialDao
        {
            get
            {
                if (_RCalDatasMaterialDao == null)
                {
                    _RCalDatasMaterialDao = new SL_DAL.FkBusinessObjectDao();
                    _RCalDatasMaterialDao.InitFkBusinessObjectDao<RCalDatasMaterial>();
                }
                return _RCalDatasMaterialDao;
            }
        }
        #endregion

        #region PImmobilizationDao
        /// <summary>
        /// Shared DAO for PImmobilization, created lazily and kept apart from the RImmobilization
        /// one.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao PImmobilizationDao
        {
            get
            {
                if (_PImmobilizationDao == null)
                {
                    _PImmobilizationDao = new SL_DAL.FkBusinessObjectDao();
                    _PImmobilizationDao.InitFkBusinessObjectDao<PImmobilization>();
                }
                return _PImmobilizationDao;
            }
        }
        #endregion

        #region MaintenanceGroupDao
        /// <summary>
        /// Shared DAO initialised for RMaintenanceGroup; its field is named _maintGroupDao.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao MaintenanceGroupDao
        {
            get
            {
                if (_maintGroupDao == null)
                {
                    _maintGroupDao = new SL_DAL.FkBusinessObjectDao();
                    _maintGroupDao.InitFkBusinessObjectDao<RMaintenanceGroup>();
                }
                return _maintGroupDao;
            }
        }
        #endregion

        #region CMaintenanceGroupLinksDao
        /// <summary>
        /// Shared DAO for CMaintenanceGroupLinks, built on first get.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao CMaintenanceGroupLinksDao
        {
            get
            {
                if (_maintGroupLinksDao == null)
                {
                    _maintGroupLinksDao = new SL_DAL.FkBusinessObjectDao();
                    _maintGroupLinksDao.InitFkBusinessObjectDao<CMaintenanceGroupLinks>();
                }
                return _maintGroupLinksDao;
            }
        }
        #endregion

        #region MaintenanceCauseDao
        /// <summary>
        /// Shared DAO initialised for RMaintenanceCause, cached in _maintCauseDao.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao MaintenanceCauseDao
        {
            get
            {
                if (_maintCauseDao == null)
                {
                    _maintCauseDao = new SL_DAL.FkBusinessObjectDao();
                    _maintCauseDao.InitFkBusinessObjectDao<RMaintenanceCause>();
                }
                return _maintCauseDao;
            }
        }
        #endregion

        #region PUnavailabilityDao
        /// <summary>
        /// Shared DAO for PUnavailability, created once.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao PUnavailabilityDao
        {
            get
            {
                if (_pUnavailabilityDao == null)
                {
                    _pUnavailabilityDao = new SL_DAL.FkBusinessObjectDao();
                    _pUnavailabilityDao.InitFkBusinessObjectDao<PUnavailability>();
                }
                return _pUnavailabilityDao;
            }
        }
        #endregion

        #region AddressDao
        /// <summary>
        /// Shared DAO for Address objects. The two address link DAOs that follow are public, while
        /// this one is private.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao AddressDao
        {
            get
            {
                if (_AddressDao == null)
                {
                    _AddressDao = new SL_DAL.FkBusinessObjectDao();
                    _AddressDao.InitFkBusinessObjectDao<Address>();
                }
                return _AddressDao;
            }
        }
        #endregion

        #region AddressLinksEntCondDao
        /// <summary>
        /// Public, unlike most DAOs here, so code outside this class can get it. It is initialised
        /// for AddressLinks and shared by every caller inside and outside the class.
        /// </summary>
        public static SL_DAL.FkBusinessObjectDao AddressLinksEntCondDao
        {
            get
            {
                if (_AddressLinksEntCondDao == null)
                {
                    _AddressLinksEntCondDao = new SL_DAL.FkBusinessObjectDao();
                    _AddressLinksEntCondDao.InitFkBusinessObjectDao<AddressLinks>();
                }
                return _AddressLinksEntCondDao;
            }
        }
        #endregion

        #region AddressLinksThirdDao
        /// <summary>
        /// Public DAO initialised for ThirdAddressLinks. Outside callers share the same instance as
        /// this class.
        /// </summary>
        public static SL_DAL.FkBusinessObjectDao AddressLinksThirdDao
        {
            get
            {
                if (_AddressLinksThirdDao == null)
                {
                    _AddressLinksThirdDao = new SL_DAL.FkBusinessObjectDao();
                    _AddressLinksThirdDao.InitFkBusinessObjectDao<ThirdAddressLinks>();
                }
                return _AddressLinksThirdDao;
            }
        }
        #endregion

        #region ContactAddressDao
        /// <summary>
        /// Shared DAO for ContactAddress, kept in the field _contactAddressDaoo.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao ContactAddressDao
        {
            get
            {
                if (_contactAddressDaoo == null)
                {
                    _contactAddressDaoo = new SL_DAL.FkBusinessObjectDao();
                    _contactAddressDaoo.InitFkBusinessObjectDao<ContactAddress>();
                }
                return _contactAddressDaoo;
            }
        }
        #endregion

        #region REECRulesDayInfDao
        /// <summary>
        /// Public DAO for REECRulesDayInf. Any caller that reaches it first triggers its creation.
        /// </summary>
        public static SL_DAL.FkBusinessObjectDao REECRulesDayInfDao
        {
            get
            {
                if (_REECRulesDayInfDao == null)
                {
                    _REECRulesDayInfDao = new SL_DAL.FkBusinessObjectDao();
                    _REECRulesDayInfDao.InitFkBusinessObjectDao<REECRulesDayInf>();
                }
                return _REECRulesDayInfDao;
            }
        }
        #endregion

        #region FCardDao
        /// <summary>
        /// Shared DAO for FCard, built lazily and private to this class.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao FCardDao
        {
            get
            {
                if (_FCardDao == null)
                {
                    _FCardDao = new SL_DAL.FkBusinessObjectDao();
                    _FCardDao.InitFkBusinessObjectDao<FCard>();
                }
                return _FCardDao;
            }
        }
        #endregion

        #region REECRulesDayDao
        /// <summary>
        /// Public DAO for REECRulesDay, separate from the REECRulesDayInf DAO above.
        /// </summary>
        public static SL_DAL.FkBusinessObjectDao REECRulesDayDao
        {
            get
            {
                if (_REECRulesDayDao == null)
                {
                    _REECRulesDayDao = new SL_DAL.FkBusinessObjectDao();
                    _REECRulesDayDao.InitFkBusinessObjectDao<REECRulesDay>();
                }
                return _REECRulesDayDao;
            }
        }
        #endregion

        #region RCalActivityDao
        /// <summary>
        /// Public DAO for RCalActivity, distinct from the private TCalActivity DAO.
        /// </summary>
        public static SL_DAL.FkBusinessObjectDao RCalActivityDao
        {
            get
            {
                if (_RCalActivityDao == null)
                {
                    _RCalActivityDao = new SL_DAL.FkBusinessObjectDao();
                    _RCalActivityDao.InitFkBusinessObjectDao<RCalActivity>();
                }
                return _RCalActivityDao;
            }
        }
        #endregion

        #region DSourceDataDao
        /// <summary>
        /// Shared DAO for DSourceData. The DDiskData, DMDTPData and DCardData DAOs below each have
        /// their own instance.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao DSourceDataDao
        {
            get
            {
                if (_DSourceDataDao == null)
                {
                    _DSourceDataDao = new SL_DAL.FkBusinessObjectDao();
                    _DSourceDataDao.InitFkBusinessObjectDao<DSourceData>();
                }
                return _DSourceDataDao;
            }
        }
        #endregion

        #region DDiskDataDao
        /// <summary>
        /// Shared DAO for DDiskData, created on first get.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao DDiskDataDao
        {
            get
            {
                if (_DDiskDataDao == null)
                {
                    _DDiskDataDao = new SL_DAL.FkBusinessObjectDao();
                    _DDiskDataDao.InitFkBusinessObjectDao<DDiskData>();
                }
                return _DDiskDataDao;
            }
        }
        #endregion

        #region DMDTPDataDao
        /// <summary>
        /// Shared DAO for DMDTPData, held in _DMDTPDataDao.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao DMDTPDataDao
        {
            get
            {
                if (_DMDTPDataDao == null)
                {
                    _DMDTPDataDao = new SL_DAL.FkBusinessObjectDao();
                    _DMDTPDataDao.InitFkBusinessObjectDao<DMDTPData>();
                }
                return _DMDTPDataDao;
            }
        }
        #endregion

        #region TCardControlDao
        /// <summary>
        /// Shared DAO for TCardControl, built lazily.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao TCardControlDao
        {
            get
            {
                if (_TCardControlDao == null)
                {
                    _TCardControlDao = new SL_DAL.FkBusinessObjectDao();
                    _TCardControlDao.InitFkBusinessObjectDao<TCardControl>();
                }
                return _TCardControlDao;
            }
        }
        #endregion

        #region DCardDataDao
        /// <summary>
        /// Shared DAO for DCardData, created once and reused.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao DCardDataDao
        {
            get
            {
                if (_DCardDataDao == null)
                {
                    _DCardDataDao = new SL_DAL.FkBusinessObjectDao();
                    _DCardDataDao.InitFkBusinessObjectDao<DCardData>();
                }
                return _DCardDataDao;
            }
        }
        #endregion

        #region RExpensesDao
        /// <summary>
        /// Shared DAO for RExpenses, separate from the RBonuses DAO.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao RExpensesDao
        {
            get
            {
                if (_RExpensesDao == null)
                {
                    _RExpensesDao = new SL_DAL.FkBusinessObjectDao();
                    _RExpensesDao.InitFkBusinessObjectDao<RExpenses>();
                }
                return _RExpensesDao;
            }
        }
        #endregion

        #region RBonusesDao
        /// <summary>
        /// Shared DAO for RBonuses, created on first get.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao RBonusesDao
        {
            get
            {
                if (_RBonusesDao == null)
                {
                    _RBonusesDao = new SL_DAL.FkBusinessObjectDao();
                    _RBonusesDao.InitFkBusinessObjectDao<RBonuses>();
                }
                return _RBonusesDao;
            }
        }
        #endregion

        #region RCalDatasDao
        /// <summary>
        /// Shared DAO for RCalDatas, distinct from the RCalDatasMaterial DAO.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao RCalDatasDao
        {
            get
            {
                if (_RCalDatasDao == null)
                {
                    _RCalDatasDao = new SL_DAL.FkBusinessObjectDao();
                    _RCalDatasDao.InitFkBusinessObjectDao<RCalDatas>();
                }
                return _RCalDatasDao;
            }
        }
        #endregion

        #region SelectedMaterialDao
        /// <summary>
        /// Shared DAO for SelectedMaterial, built lazily.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao SelectedMaterialDao
        {
            get
            {
                if (_SelectedMaterialDao == null)
                {
                    _SelectedMaterialDao = new SL_DAL.FkBusinessObjectDao();
                    _SelectedMaterialDao.InitFkBusinessObjectDao<SelectedMaterial>();
                }
                return _SelectedMaterialDao;
            }
        }
        #endregion

        #region SinisterDao
        /// <summary>
        /// Shared DAO for Sinister, separate from the KCC_Sinisters DAO.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao SinisterDao
        {
            get
            {
                if (_sinisterDao == null)
                {
                    _sinisterDao = new SL_DAL.FkBusinessObjectDao();
                    _sinisterDao.InitFkBusinessObjectDao<Sinister>();
                }
                return _sinisterDao;
            }
        }
        #endregion

        #region PInfringementsDao
        /// <summary>
        /// Shared DAO for PInfringements, the last lazily created DAO in this set.
        /// </summary>
        private static SL_DAL.FkBusinessObjectDao PInfringementsDao
        {
            get
            {
                if (_PInfringementsDao == null)
                {
                    _PInfringementsDao = new SL_DAL.FkBusinessObjectDao();
                    _PInfringementsDao.InitFkBusinessObjectDao<PInfringements>();
                }
                return _PInfringementsDao;
            }
        }
        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Creating an instance does not build any of the static DAOs above. Each is made only when
        /// its property is first read, whichever instance reads it.
        /// </summary>
        public TreatmentProcesses()
        {
            // Every construction runs InitTreatmentProcesses, so each new instance goes through
            // it, even though the DAOs are shared across instances.
            InitTreatmentProcesses();
        }

    }
}
