/*
 * Daily refresh of hardware control alerts. DoWorkUpdateHardwareControlTodayOfDb loads the
 * controls due today and keeps those whose level was last calculated before today. It then loads
 * their parc controls and the vehicles, chassis, tows and other equipment they point to,
 * recalculates each kept control's level and saves them all in one call. When that save succeeds
 * and the caller asked for it, controls whose remaining-days percentage is exactly zero go on to
 * the private CreateAutoMaintenanceIfNecessary, which needs exactly one workshop and existing
 * standard repair orders before handing off to CreateMaintenanceNotExistingForAlert. The public
 * CreateAutoMaintenanceIfNecessary takes interface-typed lists, converts them and joins the same
 * path; both maintenance entry points log exceptions instead of throwing.
 */
using Solid.Tools.Logs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using MisaFen.IObjects;
using SoltaRix.Objects;

using SL_Tools.Connection;
using SL_DAL;
using SL_Tools.Conversion;
using SL_Business.Objects;
using System.Data;
using System.Transactions;
using SL_ToolsSLV.Resources;
using MisaFen;
using SL_IContainers.IObjectsDAL;
using HardwareControl = SoltaRix.Objects.HardwareControl;


namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {
        /// <summary>
        /// Runs the daily update without passing zero-percent alerts on to maintenance creation.
        /// </summary>
        public void DoWorkUpdateHardwareControlTodayOfDb(AppConnectionString parcConn,
            AppConnectionString dbConn, DateTime today)
        {
            DoWorkUpdateHardwareControlTodayOfDb(parcConn, dbConn, today, false);
        }

        /// <summary>
        /// alertesToRepairOrder decides whether alerts saved at exactly zero percent are passed on
        /// to maintenance creation; when no control is due today nothing is loaded or saved.
        /// </summary>
        public void DoWorkUpdateHardwareControlTodayOfDb(AppConnectionString parcConn,
            AppConnectionString dbConn, DateTime today, bool alertesToRepairOrder)
        {
            List<HardwareControl> listHardwareControl = GetAllHardwareControlToDealTodayOfDb(parcConn, today);
            List<HardwareControl> listHardwareControlToDelete = new List<HardwareControl>();
            List<HardwareControl> listHardwareControlToSave = new List<HardwareControl>();

            if (listHardwareControl != null && listHardwareControl.Count > 0)
            {
                ApplicationParcProcesses appParcProcesses = new ApplicationParcProcesses();
                VehicleParcProcesses vehicleParcProcesses = new VehicleParcProcesses();

                // Only controls whose CalculateLevelDate is before today reach the save list,
                // while the parc control and material lookups below still use every control loaded
                // for today.
                foreach (var ctrlM in listHardwareControl)
                {
                    //On vérifie simplement si la date d'alerte n'est pas atteinte
                    CalculateAlerts(today, ctrlM, listHardwareControlToDelete, listHardwareControlToSave);
                }

                string pkIdMaterials = string.Empty;

                //On calcule de nouvelles alertes
                List<string> listIdParcControlNeeded = listHardwareControl.Select(ctl => ctl.ID_ParcControl).Distinct().ToList();
                // The parc controls are fetched once for all distinct ids and reused both for
                // level calculation and for maintenance creation.
                List<ParcControl> listParcControl = appParcProcesses.GetAllParcControlByIdListOfDb(parcConn, listIdParcControlNeeded);

                if (listParcControl != null && listParcControl.Count > 0)
                {
                    // listMaterialId is shared by the four groups below and never cleared, so each
                    // lookup receives the ids gathered by the earlier groups as well as its own:
                    // with vehicle V1 and chassis C1, the chassis query is passed V1 and C1.
                    List<string> listMaterialId = new List<string>();
                    List<string> listMaterialWithSameModelId = new List<string>();

                    //On recupère les matricules des véhicules si nécessaire:
                    listMaterialWithSameModelId = listHardwareControl.FindAll(ctl => ctl.MaterialModel == (byte)SL_Tools.Enums.EMaterialModel.Motor).Select(ctl2 => ctl2.ID_Hardware).Distinct().ToList();
                    // Each typed list stays null when no control has that material model, and is
                    // passed on as null to level calculation and maintenance creation.
                    List<VehicleParc> vehicles = null;
                    if (listMaterialWithSameModelId != null && listMaterialWithSameModelId.Count > 0)
                    {
                        listMaterialWithSameModelId.ForEach(str => listMaterialId.Add(str));
                        // The vehicle lookup is the only one that also takes dbConn besides
                        // parcConn.
                        vehicles = vehicleParcProcesses.GetAllActivatedVehicleParcPartialByIdListOfDb(dbConn, parcConn, listMaterialId, false);
                    }

                    //On recupère les matricules de chassis si nécessaire:
                    listMaterialWithSameModelId = listHardwareControl.FindAll(ctl => ctl.MaterialModel == (byte)SL_Tools.Enums.EMaterialModel.Chassis).Select(ctl2 => ctl2.ID_Hardware).Distinct().ToList();
                    List<Chassis> chassis = null;
                    if (listMaterialWithSameModelId != null && listMaterialWithSameModelId.Count > 0)
                    {
                        listMaterialWithSameModelId.ForEach(str => listMaterialId.Add(str));
                        chassis = appParcProcesses.GetAllChassisPartialByIdListOfDb(parcConn, listMaterialId);
                    }

                    //On recupère les matricules de remorque si nécessaire:
                    listMaterialWithSameModelId = listHardwareControl.FindAll(ctl => ctl.MaterialModel == (byte)SL_Tools.Enums.EMaterialModel.Tow).Select(ctl2 => ctl2.ID_Hardware).Distinct().ToList();
                    List<Tow> tows = null;
                    if (listMaterialWithSameModelId != null && listMaterialWithSameModelId.Count > 0)
                    {
                        listMaterialWithSameModelId.ForEach(str => listMaterialId.Add(str));
                        tows = appParcProcesses.GetAllTowPartialByIdListOfDb(parcConn, listMaterialId);
                    }

                    //On recupère les matricules d'autre matériel
                    listMaterialWithSameModelId = listHardwareControl.FindAll(ctl => ctl.MaterialModel == (byte)SL_Tools.Enums.EMaterialModel.Other).Select(ctl2 => ctl2.ID_Hardware).Distinct().ToList();
                    List<OtherEquipment> others = null;
                    if (listMaterialWithSameModelId != null && listMaterialWithSameModelId.Count > 0)
                    {
                        listMaterialWithSameModelId.ForEach(str => listMaterialId.Add(str));
                        others = appParcProcesses.GetOtherEquipmentPartialByIdList(parcConn, listMaterialId);
                    }

                    #region Vérification actuelles

                    // If no control carries any of the four material models, no level is
                    // recalculated and nothing is saved, even when the save list is not empty.
                    if (listMaterialId != null && listMaterialId.Count > 0)
                    {
                        HardwareControl ctrlMaterial = null;
                        for (int i = 0; i < listHardwareControlToSave.Count; i++)
                        {
                            ctrlMaterial = listHardwareControlToSave[i];
                            // Each level is computed from the parc control definitions and the
                            // material lists loaded above.
                            CalculateAlertLevel(ref ctrlMaterial, listParcControl, vehicles, chassis, tows, others);

                        }

                        // The whole list is saved in one call and passed by ref; repair-order
                        // handling runs only if that call returns true.
                        if (HardwareCtrlDao.SaveList<HardwareControl>(parcConn, ref listHardwareControlToSave))
                        {
                            // Exact comparison with zero: a control with 0.5 percent remaining is
                            // not selected, only one at exactly 0.
                            var listCtrlToRepairOrder = listHardwareControlToSave.FindAll(ctlS => ctlS.RestDaysBeforeProvidedInPercent == (double)0);
                            if (listCtrlToRepairOrder != null && listCtrlToRepairOrder.Count > 0)
                            {
                                if (alertesToRepairOrder)
                                {
                                    // Passing null for the workshops makes the private overload
                                    // fetch them itself.
                                    CreateAutoMaintenanceIfNecessary(parcConn, listCtrlToRepairOrder, listParcControl,
                                        today, vehicles, tows, chassis, others, null);

                                }
                            }
                        }
                    }

                    #endregion
                }

            }
        }

        /// <summary>
        /// Tri d'une alerte à traiter ce jour : elle est recalculée et enregistrée si son niveau
        /// n'a pas encore été calculé aujourd'hui.
        /// </summary>
        /// <param name="today">Date du traitement</param>
        /// <param name="control">Alerte</param>
        /// <param name="listHardwareControlToDelete">Alertes à supprimer</param>
        /// <param name="listHardwareControlToSave">Alertes à recalculer puis enregistrer</param>
        private static void CalculateAlerts(DateTime today, HardwareControl control,
            List<HardwareControl> listHardwareControlToDelete, List<HardwareControl> listHardwareControlToSave)
        {
            // Only the level date is checked: a control whose level was already calculated today
            // (or later) is left as it is; nothing is put in the delete list here.
            if (control != null && control.CalculateLevelDate.Date < today.Date)
            {
                listHardwareControlToSave.Add(control);
            }
        }

        /// <summary>
        /// Mise à jour de la date à laquelle l'alerte  a été déposée en fonction du kilométrage parcouru.
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="control"></param>
        private static void UpdateProvidedDateOfAlertKilometerAndTime(AppConnectionString parcConn, ref HardwareControl control)
        {
            int restKmBeforeProvided = 0;
            int previousProvidedKm = 0;

            byte alertType = 0x00;

            // Controls without a PkId or an ID_ParcControl are left unchanged.
            if (control != null && !string.IsNullOrEmpty(control.PkId))
            {

                if (!string.IsNullOrEmpty(control.ID_ParcControl))
                {
                    // The parc control is fetched by id one control at a time, with a new
                    // ApplicationParcProcesses for each call.
                    ApplicationParcProcesses appParcProcesses = new ApplicationParcProcesses();

                    //On récupère le type de matériel concerné par l'alerte:
                    alertType = appParcProcesses.GetParcControlById(parcConn, control.ID_ParcControl).AlertType;

                    //Si le matériel est à kilométrage:
                    if (2 == alertType)
                    {
                        restKmBeforeProvided = control.RestKmBeforeProvided;
                        // previousProvidedKm reaches ProvidedKm only when RestKmBeforeProvided is
                        // zero or negative: with ProvidedKm 50000 and 0 km left it is 50000, the
                        // test holds and ProvidedDate is reset; with 1200 km left it is 48800 and
                        // the date is kept.
                        previousProvidedKm = control.ProvidedKm - restKmBeforeProvided;
                        if (previousProvidedKm >= control.ProvidedKm)
                        {
                            // The date comes from the system clock without time of day, not from a
                            // processing date parameter.
                            control.ProvidedDate = DateTime.Now.Date;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Interface-typed entry point; the lists are converted only after the workshop check
        /// passes.
        /// </summary>
        public void CreateAutoMaintenanceIfNecessary(AppConnectionString parcConn,
            List<IHardwareControl> listIHardwareControl, List<IParcControl> listIParcControl,
            DateTime today, List<IVehicleParc> vehiclesLst, List<ITow> towsLst, List<IChassis> chassisLst,
            List<IOtherEquipment> othersLst)
        {
            try
            {

                List<F_Workshop> listF_Workshop = GetAllF_Workshop(parcConn);

                // Exactly one workshop is required; with zero or several workshops maintenance
                // creation is skipped without any log entry.
                if (listF_Workshop != null && listF_Workshop.Count == 1)
                {

                    // ObjectConverter builds concrete-typed lists from the interface lists so that
                    // the private overload can be called.
                    List<HardwareControl> listIh = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<HardwareControl, IHardwareControl>(listIHardwareControl);
                    List<ParcControl> listIpc = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<ParcControl, IParcControl>(listIParcControl);

                    List<VehicleParc> vehicles = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<VehicleParc, IVehicleParc>(vehiclesLst);
                    List<Tow> tows = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<Tow, ITow>(towsLst);
                    List<Chassis> chassis = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<Chassis, IChassis>(chassisLst);
                    List<OtherEquipment> others = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<OtherEquipment, IOtherEquipment>(othersLst);

                    // The workshops already loaded are passed on so the private overload does not
                    // query them again.
                    CreateAutoMaintenanceIfNecessary(parcConn, listIh, listIpc,
                        today, vehicles, tows, chassis, others, listF_Workshop);
                }

            }
            catch (Exception ex)
            {
                // Any exception is logged with declaring type, method name, message and stack
                // trace and not rethrown, so callers get no sign of failure.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + 
                    ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Méthode permettant de créer de nouveaux ordres de réparation si nécessaire
        /// </summary>
        /// <param name="listHardwareControl">Liste d'alertes</param>
        /// <param name="listParcControl">Liste d'ordres
        /// </param>
        private void CreateAutoMaintenanceIfNecessary(AppConnectionString parcConn,
            List<HardwareControl> listHardwareControl, List<ParcControl> listParcControl,
            DateTime today, List<VehicleParc> vehicles, List<Tow> tows, List<Chassis> chassis,
            List<OtherEquipment> others, List<F_Workshop> listF_Workshop)
        {
            // Also reached from the daily update with listF_Workshop null, in which case the
            // workshops are loaded here.
            try
            {
                //Si la variable listF_Workshop n'a pas été affectée, on la récupère:
                if (listF_Workshop == null)
                {
                    listF_Workshop = GetAllF_Workshop(parcConn);
                }


                // Same single-workshop rule as the public overload.
                if (listF_Workshop != null && listF_Workshop.Count == 1)
                {
                    // An empty alert list yields no ids and ends processing here.
                    List<string> listIdParcControlNeeded = listHardwareControl.Select(main => main.ID_ParcControl).Distinct().ToList();
                    if (listIdParcControlNeeded != null && listIdParcControlNeeded.Count > 0)
                    {
                        List<RepairOrder> repairOrderlistBd = null;
                        List<OrderOfParcControl> parcControlListBd = null;

                        // Both lists are filled through ref: the standard repair orders tied to
                        // these parc control ids and their order-to-control links.
                        GetAllRepairOrderByTypeAndControlIdListOfDb(parcConn, (byte)SL_Tools.Enums.ERepairOrderType.Standard,
                            listIdParcControlNeeded, ref repairOrderlistBd, ref parcControlListBd);


                        // Maintenance is only created when at least one standard repair order and
                        // at least one order-to-control link exist.
                        if ((repairOrderlistBd != null && repairOrderlistBd.Count > 0) && (parcControlListBd != null && parcControlListBd.Count > 0))
                        {
                            var listAlertId = listHardwareControl.Select(main => main.PkId).Distinct().ToList();

                            // Existing maintenances and maintenance-to-control links for these
                            // alert ids are loaded here and handed, together with the repair
                            // orders, to CreateMaintenanceNotExistingForAlert.
                            List<Maintenance> listMaintenance = GetAllMaintenanceByAlertsIdListOfDb(parcConn, listAlertId, false);

                            var listCMaintHC = GetAllCMaintenanceFHardwareControlByHardwareControlListId(parcConn, listAlertId);

                            CreateMaintenanceNotExistingForAlert(parcConn, listHardwareControl, listParcControl, today,
                                repairOrderlistBd, parcControlListBd, listMaintenance, vehicles, chassis, tows, others, listCMaintHC);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Same logging as the public overload; a failure in any lookup or during creation
                // stops the whole batch.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +
                    ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }



    }
}
