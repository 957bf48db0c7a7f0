/*
 * Creates preventive maintenance records for hardware controls whose alert threshold has been
 * reached, and works out how far each control is from its due date, kilometre reading or
 * working-hour reading. CreateMaintenanceNotExistingForAlert runs once per batch. For each
 * hardware control it finds the parc control and the piece of equipment, checks the alert
 * threshold, and then creates one maintenance per linked repair order that does not already have
 * one. It saves each new maintenance and its link row right away and also keeps them in memory, so
 * later controls in the same run see them. CalculateAlertLevel fills the "rest before provided"
 * fields and their ratios on a single control, reading the equipment through GetHourActualValue or
 * GetOdometerActualValue. The public overload converts interface objects to concrete types and
 * back around the private overload that does the work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MisaFen.IObjects;
using SoltaRix.Objects;
using SL_DAL;
using SL_Tools.Enums;
using Solid.Tools.Logs;
using SL_Tools.Conversion;
using SL_Tools.Connection;



namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {
        /// <summary>
        /// Builds and saves preventive maintenances for the given hardware controls. A control is
        /// handled only when its parc control is found, its alert start threshold has been passed,
        /// and its performed date is earlier than its provided date. A maintenance is then created
        /// for each repair order linked to the control through listOrderOfParcControl. It is
        /// skipped when a maintenance for the same store and material is already linked to this
        /// control, either among listMaintenanceExisting and its link rows or among the ones
        /// created earlier in this call.
        /// </summary>
        void CreateMaintenanceNotExistingForAlert(
            AppConnectionString parcConn,
            List<HardwareControl> listHardwareControl,
            List<ParcControl> listParcControl,
            DateTime today,
            List<RepairOrder> listRepairOrder,
            List<OrderOfParcControl> listOrderOfParcControl,
            List<Maintenance> listMaintenanceExisting,
            List<VehicleParc> vehicles,
            List<Chassis> chassis,
            List<Tow> tows,
            List<OtherEquipment> others,
            List<CMaintenance_FHardwareControl> listCMaintenance_FHardwareControlExisting)
        {
            // Holds the link rows written during this call. The duplicate check for new
            // maintenances reads it, because those rows are not in
            // listCMaintenance_FHardwareControlExisting.
            List<CMaintenance_FHardwareControl> listCMaintenance_FHardwareControlCreate = new List<CMaintenance_FHardwareControl>();
            CMaintenance_FHardwareControl cmaintenance_Hardwarecontrol = new CMaintenance_FHardwareControl();

            AppConnectionString PARC_DATABASE_CONNECTION_STRING = parcConn;
            ApplicationParcProcesses article = null;
            ApplicationParcProcesses applicationParcProcesses = null;
            List<Maintenance> listMaintenanceExistingMaterialAndRepairOrder = null;

            // Maintenances are only created per repair order, so with no repair orders the whole
            // creation pass is skipped.
            if (listRepairOrder != null && listRepairOrder.Count > 0)
            {
                // Declared outside the hardware loop, so the lambda is built once and then reused.
                // That still works because it captures the variable
                // listOrderOfParcControlOfHardwareControl, not its value, and so it reads the list
                // assigned for the current control on every call.
                Predicate<RepairOrder> predRepairOrder_1 = null;

                // One timestamp shared by every maintenance created in this call, so they all
                // carry the same AuditTimeStamp.
                DateTime now = DateTime.Now;
                List<Maintenance> listMaintenanceCreate = new List<Maintenance>();
                Maintenance maintenance = null;
                ParcControl parcCtrl = null;
                List<string> listOrderOfParcControlOfHardwareControl = null;
                List<RepairOrder> listRepairOrderByHardwareControl = null;
                // Loads the lines of every repair order in a single query. The lines of each
                // repair order are picked out of this list later, when its costs are summed.
                List<RepairOrderLine> listRepairOrderLine = GetAllRepairOrderLineByRepairOrderIdListOfDb(PARC_DATABASE_CONNECTION_STRING, listRepairOrder.Select(or => or.PkId).ToList());
                List<RepairOrderLine> listRepairOrderLineByRepairOrder = null; 
                // Both statuses are looked up once before the loop. Their PkId values are stamped
                // on every maintenance created.
                ParcOperationStatus parcOperationStatus = GetParcOperationStatusByCode(PARC_DATABASE_CONNECTION_STRING, 1);
                ParcAdministrativeStatus parcAdministrativeStatus = GetParcAdministrativeStatusByCode(PARC_DATABASE_CONNECTION_STRING, 0);
                VehicleParc vehicle = null;
                Chassis chass = null;
                Tow tw = null;
                OtherEquipment othr = null;
                // These working values are declared outside the loop and shared across iterations,
                // so each iteration must reset them before use.
                string identifiantParc = string.Empty;
                int odometerKm = 0;
                int measuredWorkingHours = 0;
                bool isMaintenanceValid = true;
                bool isMaintenanceExisting = false;

                foreach (HardwareControl hardwareControl in listHardwareControl)
                {
                    // These predicates are created fresh for each hardware control, so their
                    // lambdas capture the current hardwareControl and parcCtrl.
                    Predicate<ParcControl> predParcCtrl_1 = null;
                    Predicate<VehicleParc> predVehicle_1 = null;
                    Predicate<Tow> predTw_1 = null;
                    Predicate<Chassis> predChass_1 = null;
                    Predicate<OtherEquipment> predOhter_1 = null;
                    Predicate<OrderOfParcControl> predOfPrCtl_1 = null;
                    Predicate<CMaintenance_FHardwareControl> predCrChart_1 = null;
                    Predicate<CMaintenance_FHardwareControl> predCrChart_3 = null;

                    #region Get ParcControl by ID
                    // Reset so that a control with no matching parc control cannot pick up the
                    // previous control's match.
                    parcCtrl = null;
                    if (listParcControl != null && listParcControl.Count > 0)
                        parcCtrl = listParcControl.Find(predParcCtrl_1 ?? (predParcCtrl_1 = parCtrl_ => parCtrl_.PkId == hardwareControl.ID_ParcControl));
                    #endregion

                    // Controls with no matching parc control produce no maintenance at all.
                    if (parcCtrl != null)
                    {
                        // The switch below only assigns these values when it finds a match.
                        // Without this reset, a control whose equipment is missing would reuse the
                        // previous control's identifiant, readings and equipment object, including
                        // in the warranty check.
                        identifiantParc = string.Empty;
                        odometerKm = 0;
                        measuredWorkingHours = 0;
                        vehicle = null;
                        chass = null;
                        tw = null;
                        othr = null;

                        #region Switch MaterialModel
                        // Chooses the equipment list by MaterialModel and matches ID_Hardware
                        // against PkId. An unknown model, a null list or no match leaves an empty
                        // identifiant and zero readings.
                        switch ((EMaterialModel)hardwareControl.MaterialModel)
                        {
                            case EMaterialModel.Motor:
                                if (vehicles != null)
                                {
                                    vehicle = vehicles.Find(predVehicle_1 ?? (predVehicle_1 = veh_ => veh_.PkId == hardwareControl.ID_Hardware));
                                    if (vehicle != null)
                                    {
                                        identifiantParc = vehicle.IdentifiantParc;
                                        odometerKm = vehicle.OdometerKm;
                                        measuredWorkingHours = vehicle.UsingHour;
                                    }
                                }
                                break;
                            case EMaterialModel.Tow:
                                if (tows != null)
                                {
                                    tw = tows.Find(predTw_1 ?? (predTw_1 = t => t.PkId == hardwareControl.ID_Hardware));
                                    if (tw != null)
                                    {
                                        identifiantParc = tw.IdentifiantParc;
                                        odometerKm = tw.OdometerKm;
                                        measuredWorkingHours = tw.UsingHour;
                                    }
                                }
                                break;
                            case EMaterialModel.Chassis:
                                if (chassis != null)
                                {
                                    chass = chassis.Find(predChass_1 ?? (predChass_1 = ch => ch.PkId == hardwareControl.ID_Hardware));
                                    if (chass != null)
                                    {
                                        identifiantParc = chass.IdentifiantParc;
                                        odometerKm = chass.OdometerKm;
                                        measuredWorkingHours = chass.UsingHour;
                                    }
                                }
                                break;
                            // Other equipment has no odometer, so its kilometre reading is always
                            // 0. As a result, a KilometerAlert on such equipment only passes when
                            // StartKm is 0 or less.
                            case EMaterialModel.Other:
                                if (others != null)
                                {
                                    othr = others.Find(predOhter_1 ?? (predOhter_1 = o => o.PkId == hardwareControl.ID_Hardware));
                                    if (othr != null)
                                    {
                                        identifiantParc = othr.IdentifiantParc;
                                        odometerKm = 0;
                                        measuredWorkingHours = othr.UsingHour;
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        #endregion

                        #region VALIDATION OF MAINTENANCE FOR CREATION

                        // VALIDATION DES ALERT KM OU HOURS DEPASSEE ...

                        isMaintenanceValid = true;

                        // The control stays valid unless its start threshold has not been reached
                        // yet. For KilometerAndTimeAlert it is invalid only when both the
                        // kilometre and the date thresholds are still ahead. For example, with
                        // odometer 9000, StartKm 10000 and StartDate already past, it is still
                        // valid. Alert types not listed here are never blocked by this check.
                        if (parcCtrl.AlertType == (int)EAlertType.KilometerAlert && odometerKm < hardwareControl.StartKm)
                            isMaintenanceValid = false;
                        else if (parcCtrl.AlertType == (int)EAlertType.TimeAlert && today.Ticks < hardwareControl.StartDate.Ticks)
                            isMaintenanceValid = false;
                        else if (parcCtrl.AlertType == (int)EAlertType.KilometerAndTimeAlert && odometerKm < hardwareControl.StartKm && today.Ticks < hardwareControl.StartDate.Ticks)
                            isMaintenanceValid = false;
                        else if (parcCtrl.AlertType == (int)EAlertType.HourAlert && measuredWorkingHours < hardwareControl.StartTime)
                            isMaintenanceValid = false;


                        // Both sides are compared as whole days. A control whose PerformedDate is
                        // on or after its ProvidedDate counts as done and gets no maintenance.
                        if (hardwareControl.PerformedDate.Date < hardwareControl.ProvidedDate.Date && isMaintenanceValid)
                        {
                            // Collects the distinct repair order ids linked to this exact parc
                            // control and hardware control pair. Then keeps the repair orders
                            // whose PkId is in that list.
                            listOrderOfParcControlOfHardwareControl = listOrderOfParcControl.FindAll(predOfPrCtl_1 ?? (predOfPrCtl_1 = ol => ol.ID_ParcControl == parcCtrl.PkId && ol.ID_HardwareControl == hardwareControl.PkId)).Select(ol => ol.ID_RepairOrder).Distinct().ToList();
                            listRepairOrderByHardwareControl = listRepairOrder.FindAll(predRepairOrder_1 ?? (predRepairOrder_1 = rep => listOrderOfParcControlOfHardwareControl.Contains(rep.PkId) ))
                                                                                        .ToList();

                            #region GET MAINTENANCE OF DATABAE BY PARAMETERS GIVEN
                            // Each linked repair order can give at most one maintenance for this
                            // control. The duplicate checks below are keyed on the repair order's
                            // store and the control's material.
                            foreach (RepairOrder repairOrder in listRepairOrderByHardwareControl)
                            {
                                // Declared inside the repair order loop, so these lambdas capture
                                // the current repairOrder when they are first built.
                                Predicate<Maintenance> predMainTenanceByMaterialAndRepairOrder_1 = null;
                                Predicate<Maintenance> predMainTenanceByMaterialAndRepairOrder_2 = null;
                                Predicate<RepairOrderLine> predRepairOrderLine_1 = null;
                            
                                // Reset for each repair order, so a match found for a previous
                                // repair order does not suppress this one.
                                isMaintenanceExisting = false;
                                if (listMaintenanceExisting != null && listMaintenanceExisting.Count > 0)
                                {
                                    // Existing maintenances for the same store and the same
                                    // material. A maintenance counts as existing only if a link
                                    // row also ties it to this hardware control, which the next
                                    // check verifies.
                                    listMaintenanceExistingMaterialAndRepairOrder = listMaintenanceExisting.FindAll(predMainTenanceByMaterialAndRepairOrder_1 ?? (predMainTenanceByMaterialAndRepairOrder_1 = m => m.ID_F_Store == repairOrder.ID_F_Store && m.ID_Material == hardwareControl.ID_Hardware));

                                    if (listMaintenanceExistingMaterialAndRepairOrder != null && listMaintenanceExistingMaterialAndRepairOrder.Count > 0)
                                    {
                                        if (listCMaintenance_FHardwareControlExisting != null && listCMaintenance_FHardwareControlExisting.Count > 0)
                                        {
                                            // predCrChart_1 is cached across repair orders of the
                                            // same control. It reads
                                            // listMaintenanceExistingMaterialAndRepairOrder at
                                            // call time, so it always tests against the list just
                                            // filtered for the current store.
                                            if (listCMaintenance_FHardwareControlExisting.Exists(predCrChart_1 ?? (predCrChart_1 = cr => cr.ID_FHardwareControl == hardwareControl.PkId &&
                                                                                                                                         listMaintenanceExistingMaterialAndRepairOrder.Exists(m => m.PkId == cr.ID_RMaintenance))))
                                            {
                                                isMaintenanceExisting = true;
                                            }
                                        }
                                    }


                                }

                                if (isMaintenanceExisting == false)
                                {
                                    // Same check against the maintenances and link rows created
                                    // earlier in this call. This stops two repair orders in the
                                    // same store, or a repeated control, from creating a second
                                    // maintenance for the same material and control.
                                    if (listMaintenanceCreate != null && listMaintenanceCreate.Count > 0)
                                    {
                                        // Reuses the shared list variable. predCrChart_3 captures
                                        // that variable, so it sees this newly filtered list.
                                        listMaintenanceExistingMaterialAndRepairOrder = listMaintenanceCreate.FindAll(predMainTenanceByMaterialAndRepairOrder_2 ?? (predMainTenanceByMaterialAndRepairOrder_2 = m => m.ID_F_Store == repairOrder.ID_F_Store && m.ID_Material == hardwareControl.ID_Hardware));
                                        if (listMaintenanceExistingMaterialAndRepairOrder != null && listMaintenanceExistingMaterialAndRepairOrder.Count > 0)
                                        {
                                            if (listCMaintenance_FHardwareControlCreate != null && listCMaintenance_FHardwareControlCreate.Count > 0)
                                            {
                                                if (listCMaintenance_FHardwareControlCreate.Exists(predCrChart_3 ?? (predCrChart_3 = cr => cr.ID_FHardwareControl == hardwareControl.PkId &&
                                                                                                                                            listMaintenanceExistingMaterialAndRepairOrder.Exists(m => m.PkId == cr.ID_RMaintenance))))
                                                    isMaintenanceExisting = true;
                                            }
                                        }
                                    }
                                }

                                if (isMaintenanceExisting == false)
                                {
                                    // A new maintenance is built only when neither the database
                                    // lists nor this run's lists already hold one for this store,
                                    // material and control.
                                    maintenance = new Maintenance();
                                    maintenance.ID_F_Store = repairOrder.ID_F_Store;
                                    maintenance.AuditTimeStamp = now;
                                    // ExpiryDate takes the later of today and ProvidedDate. With
                                    // today on the 10th and ProvidedDate on the 20th it becomes
                                    // the 20th. With ProvidedDate on the 1st it stays today.
                                    maintenance.ExpiryDate = today;
                                    if (hardwareControl.ProvidedDate.Ticks > today.Ticks)
                                    {
                                        maintenance.ExpiryDate = hardwareControl.ProvidedDate;
                                    }
                                    // ExpiryKm takes the smaller of the odometer reading and
                                    // ProvidedKm. With reading 52000 and ProvidedKm 50000 it
                                    // becomes 50000. With reading 48000 it stays 48000.
                                    maintenance.ExpiryKm = odometerKm;
                                    if (odometerKm > hardwareControl.ProvidedKm)
                                    {
                                        maintenance.ExpiryKm = hardwareControl.ProvidedKm;
                                    }
                                    maintenance.UsingHour = measuredWorkingHours;
                                    maintenance.ID_AdministrativeStatus = parcAdministrativeStatus.PkId;
                                    maintenance.ID_Material = hardwareControl.ID_Hardware;
                                    maintenance.ID_OperationStatus = parcOperationStatus.PkId;
                                    maintenance.ID_RepairOrder = repairOrder.PkId;
                                    // ID_Third is copied only when the parc control has a
                                    // non-empty value. Otherwise the new maintenance keeps its
                                    // default.
                                    if (parcCtrl != null && !string.IsNullOrEmpty(parcCtrl.ID_Third))
                                    {
                                        maintenance.ID_Third = parcCtrl.ID_Third;
                                    }
                                    maintenance.IdentifiantParc = identifiantParc;
                                    #region SET IS WARRANTY
                                    // Warranty is judged from the expiry date and kilometres just
                                    // set, against the equipment's own warranty limits. Other
                                    // equipment, unknown models and equipment that was not found
                                    // all count as not under warranty.
                                    switch ((EMaterialModel)hardwareControl.MaterialModel)
                                    {
                                        case EMaterialModel.Motor:
                                            if (vehicle != null)
                                            {
                                                maintenance.IsWarranty = MaterialIsWarranty(maintenance.ExpiryDate, maintenance.ExpiryKm, vehicle.WarrantyDate, vehicle.WarrantyKm);
                                            }
                                            break;
                                        case EMaterialModel.Tow:
                                            if (tw != null)
                                            {
                                                maintenance.IsWarranty = MaterialIsWarranty(maintenance.ExpiryDate, maintenance.ExpiryKm, tw.WarrantyDate, tw.WarrantyKm);
                                            }
                                            break;
                                        case EMaterialModel.Chassis:
                                            if (chass != null)
                                            {
                                                maintenance.IsWarranty = MaterialIsWarranty(maintenance.ExpiryDate, maintenance.ExpiryKm, chass.WarrantyDate, chass.WarrantyKm);
                                            }
                                            break;
                                        default:
                                            maintenance.IsWarranty = false;
                                            break;
                                    }
                                    #endregion
                                    // Both costs start at 0 and stay 0 for warranty work or for a
                                    // repair order with no lines.
                                    maintenance.ExpectedCost = 0;
                                    maintenance.RealCost = 0;
                                    if (!maintenance.IsWarranty)
                                    {
                                        // Picks this repair order's lines out of the list loaded
                                        // before the loop.
                                        listRepairOrderLineByRepairOrder = listRepairOrderLine.FindAll(predRepairOrderLine_1 ?? (predRepairOrderLine_1 = repOrLine_ => repOrLine_.ID_RepairOrder == repairOrder.PkId)).ToList();

                                        if (listRepairOrderLineByRepairOrder != null && listRepairOrderLineByRepairOrder.Count > 0)
                                        {
                                            double expCost = 0;
                                            double realCost = 0;
                                            // Expected cost is the sum of ExpectedAmount. Real
                                            // cost is the sum of QuantityUsed × PricePerUnit. For
                                            // example, lines (100.5; 2 × 10.1234) and (49.25; 1 ×
                                            // 5) give 149.75 and 25.2468, which rounds to 25.247.
                                            listRepairOrderLineByRepairOrder.ForEach(ro_ =>
                                            {
                                                expCost += ro_.ExpectedAmount;
                                                realCost += ro_.QuantityUsed * ro_.PricePerUnit;

                                            });

                                            maintenance.ExpectedCost = Math.Round(expCost, 3);
                                            maintenance.RealCost = Math.Round(realCost, 3);
                                        }
                                    }
                                    // Maintenances created here are always marked Preventive.
                                    maintenance.MaintenanceType = (byte)SL_Tools.Enums.EMaintenanceType.Preventive;
                                    maintenance.MaterialModel = hardwareControl.MaterialModel;

                                    #region SAVE MAINTENANCE
                                    // The maintenance is saved by reference before the link row is
                                    // built. The link uses maintenance.PkId, and the same object
                                    // is added to listMaintenanceCreate for the duplicate checks
                                    // on later repair orders and controls.
                                    MaintenanceDao.Save<Maintenance>(ref maintenance, PARC_DATABASE_CONNECTION_STRING);
                                    listMaintenanceCreate.Add(maintenance);
                                    #endregion

                                    #region SAVE C_MAINTENANCE_FHARDWARECONTROL
                                    // The link row is written only when both ids are non-empty.
                                    // Without a link, a later duplicate check in this run would
                                    // not find this maintenance for this control.
                                    if (!string.IsNullOrEmpty(maintenance.PkId) && !string.IsNullOrEmpty(hardwareControl.PkId))
                                    {
                                        cmaintenance_Hardwarecontrol = new CMaintenance_FHardwareControl
                                        {
                                            ID_FHardwareControl = hardwareControl.PkId,
                                            ID_RMaintenance = maintenance.PkId
                                        };
                                        CMaintenance_FHardwareControlDao.Save<CMaintenance_FHardwareControl>(ref cmaintenance_Hardwarecontrol, PARC_DATABASE_CONNECTION_STRING);
                                        // Recorded so the in-run duplicate check can find the link
                                        // between this control and the new maintenance.
                                        listCMaintenance_FHardwareControlCreate.Add(cmaintenance_Hardwarecontrol);
                                    }
                                    #endregion
                                }
                            }
                            #endregion
                        }


                        #endregion
                    }
                }
            }
        
            if (applicationParcProcesses != null)
            {
                applicationParcProcesses.Dispose();
            }
        }

        /// <summary>
        /// Public entry point that works on interface types. It converts the control and every list
        /// to concrete objects through ObjectConverter, runs the private calculation, and then
        /// converts the result back. Because control is passed by ref, the caller's reference is
        /// replaced by the converted object. A null control is left untouched and nothing is
        /// computed.
        /// </summary>
        public static void CalculateAlertLevel(ref IHardwareControl control, List<IParcControl> parcCtrls, List<IVehicleParc> vehicles, List<IChassis> chassis, List<ITow> tows, List<IOtherEquipment> others)
        {
            if (control != null)
            {
                HardwareControl ctrl = ObjectConverter.GetOutObjectFromInObject<HardwareControl, IHardwareControl>(control);
                List<ParcControl> pCtrls = ObjectConverter.GetListObjectsOutListFromInList<ParcControl, IParcControl>(parcCtrls);
                List<VehicleParc> vclus = ObjectConverter.GetListObjectsOutListFromInList<VehicleParc, IVehicleParc>(vehicles);
                List<Chassis> chss = ObjectConverter.GetListObjectsOutListFromInList<Chassis, IChassis>(chassis);
                List<Tow> tws = ObjectConverter.GetListObjectsOutListFromInList<Tow, ITow>(tows);
                List<OtherEquipment> othrs = ObjectConverter.GetListObjectsOutListFromInList<OtherEquipment, IOtherEquipment>(others);

                CalculateAlertLevel(ref ctrl, pCtrls, vclus, chss, tws, othrs);

                // The private overload has updated ctrl, not the caller's object, so the result
                // has to be converted back and assigned to control.
                control = ObjectConverter.GetOutObjectFromInObject<IHardwareControl, HardwareControl>(ctrl);
            }
        }
        
        /// <summary>
        /// Fills the remaining days, kilometres or hours before the control is due, and their ratio
        /// to the parc control's alert window, based on the alert type. "Today" (DateTime.Now.Date)
        /// is the reference. Some branches also move StartDate and ProvidedDate to today. A control
        /// with no matching parc control gets large default remainders with ratio 1. Any exception
        /// is logged and swallowed, so the control may be left partly updated.
        /// </summary>
        private static void CalculateAlertLevel(ref HardwareControl control, List<ParcControl> parcCtrls, List<VehicleParc> vehicles, List<Chassis> chassis, List<Tow> tows, List<OtherEquipment> others)
        {
            if (control != null)
            {
                string idParcCtrl = control.ID_ParcControl;
                string idMaterial = control.ID_Hardware;
                // parcCtrls is searched without a null check, so it must not be null when control
                // is not null.
                ParcControl parcCtrl = parcCtrls.Find(pc => pc.PkId == idParcCtrl);
                
                try
                {
                    // Only the date part is used, so day counts are whole days no matter what time
                    // of day the run happens.
                    DateTime StartDate = DateTime.Now.Date;
                    DateTime ProvidedDate = control.ProvidedDate.Date;
                    // CalculateLevelDate records today before any branch runs, so it is set
                    // whichever alert type applies.
                    control.CalculateLevelDate = StartDate;
                    if (parcCtrl != null)
                    {
                        if (parcCtrl.AlertType == (int)EAlertType.TimeAlert)
                        {
                            int restDaysBeforeProvided = 0;
                            double restDaysBeforeProvidedInPercent = 0;

                            // Days left until the due date, truncated toward zero. The value is
                            // negative once the due date has passed.
                            restDaysBeforeProvided = (int)ProvidedDate.Subtract(StartDate).TotalDays;

                            if (parcCtrl.AlertDaysBefore > 0)
                            {
                                // Ratio of days left to the alert window. For example, 30 days
                                // left with a 10-day window gives 3.0, while 8 days left gives
                                // 0.8, which is set to 0. For TimeAlert, a window of 0 or less
                                // leaves the ratio at 0.
                                restDaysBeforeProvidedInPercent = (double)restDaysBeforeProvided / (double)parcCtrl.AlertDaysBefore;
                                if (restDaysBeforeProvidedInPercent <= 1)
                                {
                                    restDaysBeforeProvidedInPercent = 0;
                                }
                            }

                            control.RestDaysBeforeProvided = restDaysBeforeProvided;
                            control.RestDaysBeforeProvidedInPercent = restDaysBeforeProvidedInPercent;
                        }
                        else if (parcCtrl.AlertType == (int)EAlertType.HourAlert)
                        {
                            // GetHourActualValue never returns a negative value, so the check
                            // below is passed for every reading it returns.
                            int actualValueHour = GetHourActualValue(idMaterial, control, vehicles, chassis, tows, others);

                            int restHrBeforeProvided = 0;
                            int restHrBeforeProvided_tmp = 0;
                            double restHrBeforeProvidedInPercent = 0;

                            // For hour-based alerts the dates are moved to today, so the date
                            // fields carry no due date of their own.
                            control.StartDate = StartDate;
                            control.ProvidedDate = StartDate;

                            {
                                if (actualValueHour >= 0)
                                {
                                    restHrBeforeProvided_tmp = CalculateNbHoursToTargetHr(control.ProvidedTime, actualValueHour);

                                    restHrBeforeProvided = control.ProvidedTime - actualValueHour;
                                    if (parcCtrl.AlertHrBefore > 0)
                                    {
                                        // ProvidedTime and the hour reading are in seconds, so
                                        // AlertHrBefore, in hours, is multiplied by 3600. With
                                        // ProvidedTime 4320000 (1200 h), a reading of 3600000
                                        // (1000 h) and AlertHrBefore 100, the result is 720000 /
                                        // 360000, which is 2. Keep the numerator and the divisor
                                        // in the same unit if either side changes.
                                        restHrBeforeProvidedInPercent = (double)restHrBeforeProvided / (double)(parcCtrl.AlertHrBefore * 3600);
                                        // Remaining hours and their ratio are clamped to 0 only
                                        // when an hour window is set. With AlertHrBefore of 0 or
                                        // less, a negative remainder is stored as it is and the
                                        // ratio stays 0.
                                        if (restHrBeforeProvided < 0)
                                        {
                                            restHrBeforeProvided = 0;
                                        }
                                        if (restHrBeforeProvidedInPercent < 0)
                                        {
                                            restHrBeforeProvidedInPercent = 0;
                                        }

                                    }
                                }
                            }

                            control.RestHrBeforeProvided = restHrBeforeProvided;
                            // Only the hour ratio is rounded, to two decimals.
                            control.RestHrBeforeProvidedInPercent = Math.Round(restHrBeforeProvidedInPercent, 2);
                        }
                        else if (parcCtrl.AlertType == (int)EAlertType.KilometerAlert)
                        {
                            double usingAnnualHour = 0;
                            // usingAnnualHour is filled by GetOdometerActualValue but is not used
                            // in this branch.
                            int actualValueKm = GetOdometerActualValue(idMaterial, control, vehicles, chassis, tows, others, ref usingAnnualHour);

                            int restKmBeforeProvided = 0;
                            double restKmBeforeProvidedInPercent = 0;
                            control.StartDate = StartDate;
                            control.ProvidedDate = StartDate;

                            {
                                if (actualValueKm >= 0)
                                {
                                    // Kilometres left before the due reading. For example,
                                    // ProvidedKm 60000, reading 58000 and AlertKmBefore 5000 give
                                    // 2000 and 0.4. This branch does not clamp, so a reading of
                                    // 61000 stores -1000 and -0.2.
                                    restKmBeforeProvided = control.ProvidedKm - actualValueKm;
                                    if (parcCtrl.AlertKmBefore > 0)
                                    {
                                        restKmBeforeProvidedInPercent = (double)restKmBeforeProvided / (double)parcCtrl.AlertKmBefore;
                                    }
                                }
                            }

                            control.RestKmBeforeProvided = restKmBeforeProvided;
                            control.RestKmBeforeProvidedInPercent = restKmBeforeProvidedInPercent;
                        }
                        else if (parcCtrl.AlertType == (int)EAlertType.KilometerAndTimeAlert)
                        {
                            #region DATE
                            int restDaysBeforeProvided = 0;
                            double restDaysBeforeProvidedInPercent = 0;

                            // The date part matches TimeAlert, except that a missing window (0 or
                            // less) gives a ratio of 1 instead of 0.
                            restDaysBeforeProvided = (int)ProvidedDate.Subtract(StartDate).TotalDays;

                            if (parcCtrl.AlertDaysBefore > 0)
                            {
                                restDaysBeforeProvidedInPercent = (double)restDaysBeforeProvided / (double)parcCtrl.AlertDaysBefore;
                                if (restDaysBeforeProvidedInPercent <= 1)
                                {
                                    restDaysBeforeProvidedInPercent = 0;
                                }
                            }
                            else
                            {
                                restDaysBeforeProvidedInPercent = 1;
                            }
                            #endregion
                            #region KM
                            double usingAnnualHour = 0;
                            int actualValueKm = GetOdometerActualValue(idMaterial, control, vehicles, chassis, tows, others, ref usingAnnualHour);

                            int restKmBeforeProvided = 0;
                            double restKmBeforeProvidedInPercent = 0;
                            // A negative reading skips the kilometre part, and then the date
                            // values computed above are stored unchanged.
                            if (actualValueKm >= 0)
                            {
                                restKmBeforeProvided = control.ProvidedKm - actualValueKm;
                                if (parcCtrl.AlertKmBefore > 0)
                                {
                                    restKmBeforeProvidedInPercent = (double)restKmBeforeProvided / (double)parcCtrl.AlertKmBefore;
                                }

                                // Once the kilometre due reading has been passed, the due date is
                                // pulled back to today. Days left then become 0 and their ratio 0,
                                // so the date part no longer reports time left.
                                if (restKmBeforeProvided < 0)
                                {
                                    control.StartDate = StartDate;
                                    control.ProvidedDate = StartDate;
                                    ProvidedDate = control.ProvidedDate.Date;
                                    restDaysBeforeProvided = (int)ProvidedDate.Subtract(StartDate).TotalDays;
                                    // AlertDaysBefore is divided here without the
                                    // greater-than-zero check used above. ProvidedDate has just
                                    // been set to today, so restDaysBeforeProvided is 0. With
                                    // AlertDaysBefore 0 no division is done and the percent is 0,
                                    // and with a negative window it gives -0, which the
                                    // comparison below also turns into 0.
                                    restDaysBeforeProvidedInPercent = parcCtrl.AlertDaysBefore != 0 ? (double)restDaysBeforeProvided / (double)parcCtrl.AlertDaysBefore : 0;
                                    if (restDaysBeforeProvidedInPercent <= 1)
                                    {
                                        restDaysBeforeProvidedInPercent = 0;
                                    }
                                }

                                // When a kilometre window is set, a negative remainder also makes
                                // the ratio negative, so both blocks run. This one also zeroes the
                                // kilometre ratio, while restKmBeforeProvided itself stays
                                // negative.
                                if (restKmBeforeProvidedInPercent < 0)
                                {
                                    restKmBeforeProvidedInPercent = 0;
                                    control.StartDate = StartDate;
                                    control.ProvidedDate = StartDate;
                                    ProvidedDate = control.ProvidedDate.Date;
                                    restDaysBeforeProvided = (int)ProvidedDate.Subtract(StartDate).TotalDays;
                                    restDaysBeforeProvidedInPercent = parcCtrl.AlertDaysBefore != 0 ? (double)restDaysBeforeProvided / (double)parcCtrl.AlertDaysBefore : 0;
                                    if (restDaysBeforeProvidedInPercent <= 1)
                                    {
                                        restDaysBeforeProvidedInPercent = 0;
                                    }
                                }
                            }

                            #endregion
                            // The stored day values already reflect any reset of the due date
                            // caused by the kilometre part.
                            control.RestDaysBeforeProvided = restDaysBeforeProvided;
                            control.RestDaysBeforeProvidedInPercent = restDaysBeforeProvidedInPercent;

                            control.RestKmBeforeProvided = restKmBeforeProvided;
                            control.RestKmBeforeProvidedInPercent = restKmBeforeProvidedInPercent;
                        }
                        else if (parcCtrl.AlertType == (int)EAlertType.HourAndDateAlerte)
                        {
                            #region DATE
                            int restDaysBeforeProvided = 0;
                            double restDaysBeforeProvidedInPercent = 0;

                            // Date part, the same as for KilometerAndTimeAlert: a window of 0 or
                            // less gives ratio 1, and a ratio of 1 or less is set to 0.
                            restDaysBeforeProvided = (int)ProvidedDate.Subtract(StartDate).TotalDays;

                            if (parcCtrl.AlertDaysBefore > 0)
                            {
                                restDaysBeforeProvidedInPercent = (double)restDaysBeforeProvided / (double)parcCtrl.AlertDaysBefore;
                                if (restDaysBeforeProvidedInPercent <= 1)
                                {
                                    restDaysBeforeProvidedInPercent = 0;
                                }
                            }
                            else
                            {
                                restDaysBeforeProvidedInPercent = 1;
                            }

                            // The day values are stored before the hour part runs. If the hour
                            // part later moves ProvidedDate to today, these stored values still
                            // describe the original due date.
                            control.RestDaysBeforeProvided = restDaysBeforeProvided;
                            control.RestDaysBeforeProvidedInPercent = restDaysBeforeProvidedInPercent;
                            #endregion
                            #region HOUR
                            int actualValueHour = GetHourActualValue(idMaterial, control, vehicles, chassis, tows, others);

                            int restHrBeforeProvided = 0;
                            double restHrBeforeProvidedInPercent = 0;


                            {
                                if (actualValueHour >= 0)
                                {
                                    restHrBeforeProvided = control.ProvidedTime - actualValueHour;
                                    if (parcCtrl.AlertHrBefore > 0)
                                    {
                                        // Same seconds-based ratio as the HourAlert branch. For
                                        // example, 720000 remaining with a 100-hour window gives
                                        // 2.
                                        restHrBeforeProvidedInPercent = (double)restHrBeforeProvided / (double)(parcCtrl.AlertHrBefore * 3600);
                                        // An overdue hour reading sets the remaining hours to 0
                                        // and moves both dates to today.
                                        if (restHrBeforeProvided < 0)
                                        {
                                            restHrBeforeProvided = 0;

                                            control.StartDate = StartDate;
                                            control.ProvidedDate = StartDate;
                                        }
                                        if (restHrBeforeProvidedInPercent < 0)
                                        {
                                            restHrBeforeProvidedInPercent = 0;
                                            control.StartDate = StartDate;
                                            control.ProvidedDate = StartDate;
                                        }

                                    }

                                    // This applies whether or not an hour window is set. A
                                    // remainder of exactly 0, or a negative one left unclamped
                                    // because AlertHrBefore is 0 or less, still moves the dates to
                                    // today.
                                    if (restHrBeforeProvided <=0)
                                    {
                                        control.StartDate = StartDate;
                                        control.ProvidedDate = StartDate;
                                    }
                                }
                            }

                            control.RestHrBeforeProvided = restHrBeforeProvided;
                            control.RestHrBeforeProvidedInPercent = Math.Round(restHrBeforeProvidedInPercent, 2);
                            #endregion
                        }

                    }
                    else
                    {
                        // Without a parc control, these large remainders and a ratio of 1 are
                        // stored for every alert kind.
                        control.RestDaysBeforeProvided = 365;
                        control.RestDaysBeforeProvidedInPercent = 1;

                        control.RestKmBeforeProvided = 100000;
                        control.RestKmBeforeProvidedInPercent = 1;

                        control.RestHrBeforeProvided = 5000;
                        control.RestHrBeforeProvidedInPercent = 1;
                    }
                    // Hour fields still holding the library's empty sentinel are set to 0. This
                    // also covers controls whose branch never touched them.
                    if (control.StartTime == SL_ToolsSLV.Constants.EmptyValues.INT32) control.StartTime = 0;
                    if (control.ProvidedTime == SL_ToolsSLV.Constants.EmptyValues.INT32) control.ProvidedTime = 0;
                    if (control.PerformedTime == SL_ToolsSLV.Constants.EmptyValues.INT32) control.PerformedTime = 0;
                    if (control.PreviousAlertTime == SL_ToolsSLV.Constants.EmptyValues.INT32) control.PreviousAlertTime = 0;
                    if (control.RestHrBeforeProvided == SL_ToolsSLV.Constants.EmptyValues.INT32) control.RestHrBeforeProvided = 0;
                    if (control.RestHrBeforeProvidedInPercent == SL_ToolsSLV.Constants.EmptyValues.DOUBLE) control.RestHrBeforeProvidedInPercent = 0;



                }
                catch (Exception ex)
                {
                    // The exception is only logged, with its declaring type, method name, message
                    // and stack trace. The caller gets no error and receives the control as far as
                    // it was updated.
                    LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Returns the working-hour reading (UsingHour) of the equipment identified by idMaterial.
        /// The list is chosen by control.MaterialModel. It returns 0 when the model matches none of
        /// the four kinds, the list is null or no item has that PkId. A negative reading is also
        /// returned as 0.
        /// </summary>
        static int GetHourActualValue(string idMaterial, HardwareControl control, List<VehicleParc> vehicles, List<Chassis> chassis, List<Tow> tows, List<OtherEquipment> others)
        {
            int actualHour = 0;
            int actualKm = 0;

            Predicate<VehicleParc> predVehicle_1 = null;
            Predicate<Chassis> predChassis_1 = null;
            Predicate<Tow> predTow_1 = null;
            Predicate<OtherEquipment> predOtherEquipment_1 = null;

            actualHour = 0;
            actualKm = 0;


            VehicleParc vehicle = null;
            Chassis cha = null;
            Tow tw = null;
            OtherEquipment oth = null;
            if (control.MaterialModel == (int)EMaterialModel.Motor)
            {
                if (vehicles != null)
                {
                    vehicle = vehicles.Find(predVehicle_1 ?? (predVehicle_1 = v => v.PkId == idMaterial));
                    if (vehicle != null)
                    {
                        actualHour = vehicle.UsingHour;
                    }
                }
            }
            else if (control.MaterialModel == (int)EMaterialModel.Chassis)
            {
                if (chassis != null)
                {
                    cha = chassis.Find(predChassis_1 ?? (predChassis_1 = c => c.PkId == idMaterial));
                    if (cha != null)
                    {
                        actualHour = cha.UsingHour;
                    }
                }
            }
            else if (control.MaterialModel == (int)EMaterialModel.Tow)
            {
                if (tows != null)
                {
                    tw = tows.Find(predTow_1 ?? (predTow_1 = t => t.PkId == idMaterial));
                    if (tw != null)
                    {

                        actualHour = tw.UsingHour;
                    }
                }
            }
            else if (control.MaterialModel == (int)EMaterialModel.Other)
            {
                if (others != null)
                {
                    oth = others.Find(predOtherEquipment_1 ?? (predOtherEquipment_1 = o => o.PkId == idMaterial));
                    if (oth != null)
                    {
                        actualHour = oth.UsingHour;
                    }
                }
            }

            // The clamp means callers never see a negative reading, even if the equipment stores
            // one.
            if (actualHour < 0)
                actualHour = 0;

            return actualHour;
        }
    }
}
