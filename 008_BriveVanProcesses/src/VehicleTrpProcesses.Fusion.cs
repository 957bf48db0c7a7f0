/*
 * Merges two vehicle records into one. Every row that references the vehicle being removed is
 * re-pointed to the kept vehicle, rows that would clash or duplicate are dropped, and the removed
 * vehicle is then deleted. A single static method does all the work over three connections: the
 * main database (appConnSolid), the fleet database (appConnParc) and the archive database
 * (appConnFenvaRo). It issues one SQL statement at a time, and every value spliced into the SQL
 * passes through EscapeSqlValue. The kept vehicle is reloaded and saved first, and re-pointing
 * starts only when that save succeeds and the two keys differ. Any exception is logged together
 * with the SQL text or phase label held in slqRequest, and the method returns false if the
 * exception stops the re-pointing.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows;
using Solid.Tools.Logs;
using SoltaRix.Objects;
using SL_Processes.Processes;
using SL_Tools.Connection;
using SL_Tools.Misc;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;

namespace BriveVan.Processes
{
    /// <summary>
    /// Processes of vehicle
    /// </summary>
    public partial class VehicleTrpProcesses : IDisposable
    {
        /// <summary>
        /// Update VehicleID on different tables
        /// </summary>
        /// <param name="appConnSolid">The app conn.</param>
        /// <param name="appConnParc">The fleet connection.</param>
        /// <param name="appConnFenvaRo">The archive connection.</param>
        /// <param name="vehicleNew">The vehicle to keep.</param>
        /// <param name="vehicleOld">The vehicle to merge and delete.</param>
        /// <returns>
        ///   <c>true</c> if the vehicles have been merged; otherwise, <c>false</c>.
        /// </returns>
        public static bool DoVehicleFusion(AppConnectionString appConnSolid, AppConnectionString appConnParc,
                                                  AppConnectionString appConnFenvaRo, Vehicle vehicleNew,
                                                  Vehicle vehicleOld)
        {
            // This flag is the return value. It first holds the result of saving the kept vehicle,
            // is reset to false when re-pointing starts, and becomes true only after every step
            // through the archive update has run without throwing.
            bool isVehicleInActivity = false;
            // Holds the SQL text being run, or a phase label between SQL blocks, so the catch
            // block can log how far the merge got.
            string slqRequest = string.Empty;
            List<FTacho> listFTacho = null;
            // Collects duplicate tachograph rows from all driver-card groups so they can be
            // deleted in one call after the scan.
            List<FTacho> listFTachoToDelete = new List<FTacho>();
            List<FTacho> listFTachoTmp = null;
            List<DSourceData> listFDatas = null;
            // A separate local is needed because TachoDao.Save takes its argument by ref, and a
            // list element cannot be passed by ref.
            FTacho fTacho = null;
            Vehicle vehicleOldTmp = null;
            Vehicle vehicleTmp = null;
            Vehicle vehicleTachoTmp = null;
            VehicleParc vehicleParcOldTmp = null;
            VehicleParc vehicleParcTmp = null;
            List<HardwareControl> listHardwareControlNew = null;
            List<HardwareControl> listHardwareControlOld = null;
            List<VehicleInOut> listVehicleIOOld = null;
            List<VehicleInOut> listVehicleIONew = null;
            // Placeholder VRN given to the old vehicle when both vehicles share a VRN, so the two
            // stored records no longer carry the same VRN while the kept one is saved with it.
            string vrnModifyString = "VRNold";
            try
            {
                // Both vehicles must be non-null with a non-empty key. Otherwise nothing is
                // touched and false is returned.
                if (vehicleNew != null && !string.IsNullOrEmpty(vehicleNew.PkId)
                    && vehicleOld != null && !string.IsNullOrEmpty(vehicleOld.PkId))
                {
                    // The kept vehicle is reloaded from the database, so only VRN, VIN and Code
                    // from the caller's object overwrite the stored record. If no record is found,
                    // the save is skipped, the flag stays false and no merge happens.
                    vehicleTmp = VehicleDao.GetById<Vehicle>(appConnSolid, vehicleNew.PkId);
                    if (vehicleTmp != null && !string.IsNullOrEmpty(vehicleTmp.PkId))
                    {
                        // When both arguments carry the same key, the VRN rename and the whole
                        // re-pointing phase are skipped. The method then only saves the identity
                        // fields and returns the result of that save.
                        if (vehicleOld.PkId != vehicleNew.PkId)
                        {
                            if (vehicleOld.VRN == vehicleNew.VRN)
                            {
                                // Any failure while renaming the old vehicle is swallowed, so the
                                // merge continues even if its VRN could not be changed.
                                try
                                {
                                    // An old vehicle that already carries the placeholder is
                                    // skipped, so its earlier OldVRN is not overwritten with the
                                    // placeholder. Example: VRN "AB-123" becomes OldVRN "AB-123"
                                    // and VRN "VRNold"; a second run leaves both values as they
                                    // are.
                                    if (vehicleOld.VRN != vrnModifyString)
                                    {
                                        vehicleOld.OldVRN = vehicleOld.VRN;
                                        vehicleOld.VRN = vrnModifyString;
                                        VehicleDao.Save(ref vehicleOld, appConnSolid);
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }

                        // The caller's identity fields are copied onto the reloaded record and the
                        // audit timestamp is set to local time before saving.
                        vehicleTmp.VRN = vehicleNew.VRN;
                        vehicleTmp.VIN = vehicleNew.VIN;
                        vehicleTmp.Code = vehicleNew.Code;
                        vehicleTmp.AuditTimeStamp = DateTime.Now;
                        // The boolean returned by the save decides whether the merge goes ahead.
                        isVehicleInActivity = VehicleDao.Save(ref vehicleTmp, appConnSolid);
                    }
                    // Re-pointing runs only when the kept vehicle was saved and the two keys
                    // differ.
                    if (isVehicleInActivity && vehicleOld.PkId != vehicleNew.PkId)
                    {
                        // The flag stays false from here until the archive update completes, so
                        // any exception during re-pointing makes the method return false.
                        isVehicleInActivity = false;
                        // Moves the old vehicle's activity rows to the kept vehicle only where the
                        // kept vehicle has no row for the same person and day, so the update does
                        // not create a second row for that pair. Example: if both vehicles have a
                        // row for person P on day D, the old row keeps the old key; a row for P on
                        // day E that only the old vehicle has is moved.
                        slqRequest =
                            "UPDATE R_CalActivityVehicle SET ID_F_Vehicle = '" + EscapeSqlValue(vehicleNew.PkId) + "' where ID_F_Vehicle = '" +
                            EscapeSqlValue(vehicleOld.PkId) + "' ";
                        slqRequest += " and ((select Count(*) from R_CalActivityVehicle RCA2 ";
                        slqRequest += " where RCA2.ID_F_Vehicle = '" + EscapeSqlValue(vehicleNew.PkId) + "' ";
                        // The correlated subquery compares each candidate row, through the outer
                        // table name, with rows already on the kept vehicle.
                        slqRequest +=
                           " and RCA2.ID_F_Person = R_CalActivityVehicle.ID_F_Person and RCA2.Day=R_CalActivityVehicle.Day) = 0)";

                        // This update and the following ones up to the associated-material update
                        // run on the main connection.
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnSolid);

                        // The remaining main-database updates are plain key swaps with no clash
                        // check, so every matching row moves to the kept vehicle.
                        slqRequest =
                            "UPDATE T_CalActivity SET ID_FV_Vehicle = '" + EscapeSqlValue(vehicleNew.PkId) + "' WHERE (ID_FV_Vehicle = '" +
                            EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnSolid);

                        // Tachograph rows are moved here. Further down, the combined set is
                        // checked for rows that share a driver card.
                        slqRequest = "UPDATE F_Tacho SET ID_F_Vehicle = '" + EscapeSqlValue(vehicleNew.PkId) + "' WHERE (ID_F_Vehicle = '" +
                                     EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnSolid);

                        slqRequest =
                            "UPDATE T_InsertExtract SET ID_FV_Vehicle = '" + EscapeSqlValue(vehicleNew.PkId) + "' WHERE (ID_FV_Vehicle = '" +
                            EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnSolid);

                        slqRequest = "UPDATE T_Event SET ID_FV_Vehicle = '" + EscapeSqlValue(vehicleNew.PkId) + "' WHERE (ID_FV_Vehicle = '" +
                                     EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnSolid);

                        slqRequest = "UPDATE T_Location SET ID_Vehicule = '" + EscapeSqlValue(vehicleNew.PkId) + "' WHERE (ID_Vehicule = '" +
                                     EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnSolid);

                        slqRequest = "UPDATE D_DiskInfo SET ID_FV_Vehicle = '" + EscapeSqlValue(vehicleNew.PkId) + "' WHERE (ID_FV_Vehicle = '" +
                                     EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnSolid);
                        slqRequest = "UPDATE C_VehiclePerson SET ID_Vehicle = '" + EscapeSqlValue(vehicleNew.PkId) + "' WHERE (ID_Vehicle = '" +
                                     EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnSolid);

                        //when vehicle is for datamanagement4
                        slqRequest = "UPDATE D_SourceData SET Tacho_ID_F_Vehicle = '" + EscapeSqlValue(vehicleNew.PkId) +
                                     "' WHERE (Tacho_ID_F_Vehicle = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnSolid);

                        slqRequest = "UPDATE F_VehicleControl SET ID_Vehicle = '" + EscapeSqlValue(vehicleNew.PkId) + "' WHERE (ID_Vehicle = '" +
                                     EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnSolid);

                        slqRequest = "UPDATE T_BolidEvent SET ID_Vehicule = '" + EscapeSqlValue(vehicleNew.PkId) + "' WHERE (ID_Vehicule = '" +
                                     EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnSolid);

                        slqRequest = "UPDATE T_DBUser SET ID_FV_Vehicle = '" + EscapeSqlValue(vehicleNew.PkId) + "' WHERE (ID_FV_Vehicle = '" +
                                     EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnSolid);

                        slqRequest = "UPDATE T_Event SET ID_FV_Vehicle = '" + EscapeSqlValue(vehicleNew.PkId) + "' WHERE (ID_FV_Vehicle = '" +
                                     EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnSolid);

                        slqRequest = "UPDATE T_PlaceSpecCond SET ID_FV_Vehicle = '" + EscapeSqlValue(vehicleNew.PkId) + "' WHERE (ID_FV_Vehicle = '" +
                                     EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnSolid);

                        slqRequest = "UPDATE T_Tooltips SET ID_F_Vehicle = '" + EscapeSqlValue(vehicleNew.PkId) + "' WHERE (ID_F_Vehicle = '" +
                                     EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnSolid);

                        // Statements from here on go to the fleet connection. In these tables the
                        // vehicle key is stored in columns named for hardware or material.
                        slqRequest = "UPDATE C_AssociatedMaterial SET ID_MainHardware ='" + EscapeSqlValue(vehicleNew.PkId) +
                                     "' WHERE (ID_MainHardware = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        //Hardware Control
                        //vehicle items...
                        listHardwareControlOld = VehicleParcDao.GetAllHardwareControlOfVehicle(appConnParc, vehicleOld.PkId);
                        // Hardware-control rows are handled only when the old vehicle has at least
                        // one.
                        if (listHardwareControlOld != null && listHardwareControlOld.Count > 0)
                        {
                            //get all hardware control from new vehicle
                            listHardwareControlNew =
                                VehicleParcDao.GetAllHardwareControlOfVehicle(appConnParc, vehicleNew.PkId);
                            if (listHardwareControlNew != null && listHardwareControlNew.Count > 0)
                            {
                                // An old row that matches a kept-vehicle row on Control_Date and
                                // on all five other compared values is deleted, so moving the
                                // remaining rows adds no duplicates. Example: if both vehicles
                                // have a control on the same date with equal Sens7size,
                                // AwarenessCount, TotalStarterCount, CollectorIrCount and
                                // SensorNCount, the old one is removed.
                                for (int i = 0; i < listHardwareControlOld.Count; i++)
                                {
                                    if (listHardwareControlNew.Exists(x => x.Control_Date == listHardwareControlOld[i].Control_Date
                                        && x.Sens7size == listHardwareControlOld[i].Sens7size
                                        && x.AwarenessCount == listHardwareControlOld[i].AwarenessCount
                                        && x.TotalStarterCount == listHardwareControlOld[i].TotalStarterCount
                                        && x.CollectorIrCount == listHardwareControlOld[i].CollectorIrCount
                                        && x.SensorNCount == listHardwareControlOld[i].SensorNCount))
                                    {
                                        VehicleParcDao.DeleteHardwareControlInDb(appConnParc,
                                           listHardwareControlOld[i].PkId);
                                    }
                                }
                            }
                            // The surviving old rows are then moved to the kept vehicle. This
                            // update sits inside the check on the old list, so it does not run
                            // when the old vehicle has no hardware-control rows.
                            slqRequest = "UPDATE F_HardwareControl SET ID_Hardware ='" + EscapeSqlValue(vehicleNew.PkId) +
                                         "' WHERE (ID_Hardware = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                            DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);
                        }

                        //vehicle
                        slqRequest = "UPDATE R_CalDatasMaterial SET ID_F_Material ='" + EscapeSqlValue(vehicleNew.PkId) +
                                     "' WHERE (ID_F_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        // Like the tables that follow, this one is re-pointed with no clash check,
                        // so every matching row moves.
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "UPDATE R_ArticleMoving SET ID_Material ='" + EscapeSqlValue(vehicleNew.PkId) + "' WHERE (ID_Material = '" +
                                     EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "UPDATE F_Tank SET ID_Material ='" + EscapeSqlValue(vehicleNew.PkId) + "' WHERE (ID_Material = '" +
                                     EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "UPDATE F_Insurance SET ID_Material ='" + EscapeSqlValue(vehicleNew.PkId) +
                                     "' WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "UPDATE F_AccreditedCard SET ID_Material ='" + EscapeSqlValue(vehicleNew.PkId) +
                                     "' WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "UPDATE F_AggregateWarranty SET ID_Material ='" + EscapeSqlValue(vehicleNew.PkId) +
                                     "' WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "UPDATE F_MaintenanceContract SET ID_Material ='" + EscapeSqlValue(vehicleNew.PkId) +
                                     "' WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        // There are three cases for the fleet record. If both vehicles have one,
                        // the old record is deleted and the gray cards are reconciled. If only the
                        // old vehicle has one, its key is rewritten. If the old vehicle has none,
                        // nothing changes.
                        vehicleParcOldTmp = VehicleParcDao.GetVehicleParcById(appConnSolid, appConnParc, vehicleOld.PkId);
                        if (vehicleParcOldTmp != null)
                        {
                            vehicleParcTmp = VehicleParcDao.GetVehicleParcById(appConnSolid, appConnParc, vehicleNew.PkId);
                            if (vehicleParcTmp != null)
                            {
                                // The old record is deleted first. Its gray card id is still
                                // available afterwards from the object already loaded in memory.
                                VehicleParcDao.DeleteVehicleParcById(appConnParc, vehicleParcOldTmp.PkId);
                                // If the kept record already has a gray card, the old record's
                                // gray card row is deleted. Otherwise the old card, if any, is
                                // attached to the kept record and saved.
                                if (!string.IsNullOrEmpty(vehicleParcTmp.ID_GrayCard))
                                {
                                    if (!string.IsNullOrEmpty(vehicleParcOldTmp.ID_GrayCard))
                                    {
                                        slqRequest = "DELETE F_GrayCard WHERE (PK_FGC = '" + EscapeSqlValue(vehicleParcOldTmp.ID_GrayCard) +
                                                     "')";
                                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);
                                    }
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(vehicleParcOldTmp.ID_GrayCard))
                                    {
                                        vehicleParcTmp.ID_GrayCard = vehicleParcOldTmp.ID_GrayCard;
                                        // Saving needs both connections, so the kept record is
                                        // saved with the card id it took from the old one.
                                        VehicleParcDao.SaveVehicleParcInDb(appConnParc, appConnSolid, vehicleParcTmp);
                                    }
                                }
                            }
                            else
                            {
                                //Update Parc
                                slqRequest = "UPDATE F_VehicleParc SET PK_FV ='" + EscapeSqlValue(vehicleNew.PkId) + "' WHERE (PK_FV = '" +
                                             EscapeSqlValue(vehicleOld.PkId) + "')";
                                // Rewriting the primary key in place moves the whole fleet record,
                                // including its gray card reference, to the kept vehicle.
                                DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);
                            }
                        }

                        // The old vehicle's kilometer-cost calculation rows in this table and the
                        // R_KCC tables below are deleted, not moved. The kept vehicle's own rows
                        // are left as they are.
                        slqRequest = "DELETE R_KilometerCostCalcul WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "DELETE R_KCC_AdditionalKmCost WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "DELETE R_KCC_AssosiatedMaterial WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "DELETE R_KCC_CostStructure WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "DELETE R_KCC_DistributionKeys WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "DELETE R_KCC_DriverCost WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "DELETE R_KCC_Financing WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "DELETE R_KCC_Fuel WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "DELETE R_KCC_Gates WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "DELETE R_KCC_Insurance WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "DELETE R_KCC_Maintenance WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "DELETE R_KCC_MaintenanceContract WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "DELETE R_KCC_OtherExpenses WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "DELETE R_KCC_Sinisters WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        // From here the fleet rows are re-pointed again, each update matching on
                        // the old key in the column that table uses.
                        slqRequest = "UPDATE R_OtherExpenses SET ID_Hardware ='" + EscapeSqlValue(vehicleNew.PkId) +
                                     "' WHERE (ID_Hardware = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "UPDATE R_PeriodKilometerData SET ID_Material ='" + EscapeSqlValue(vehicleNew.PkId) +
                                     "' WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "UPDATE R_Sinisters SET ID_Hardware ='" + EscapeSqlValue(vehicleNew.PkId) +
                                     "' WHERE (ID_Hardware = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "UPDATE R_WorkingTimesCalcul SET ID_Material ='" + EscapeSqlValue(vehicleNew.PkId) +
                                     "' WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "UPDATE R_BusinessLine SET ID_Hardware ='" + EscapeSqlValue(vehicleNew.PkId) +
                                     "' WHERE (ID_Hardware = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "UPDATE R_FuelLine SET ID_Vehicle ='" + EscapeSqlValue(vehicleNew.PkId) +
                                     "' WHERE (ID_Vehicle = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "UPDATE R_GateLine SET ID_Vehicle ='" + EscapeSqlValue(vehicleNew.PkId) +
                                     "' WHERE (ID_Vehicle = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "UPDATE R_Immobilization SET ID_Material ='" + EscapeSqlValue(vehicleNew.PkId) +
                                                     "' WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "UPDATE R_Maintenance SET ID_Material ='" + EscapeSqlValue(vehicleNew.PkId) +
                                     "' WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);
                        slqRequest = "UPDATE R_FreeField SET ID_Material ='" + EscapeSqlValue(vehicleNew.PkId) +
                                     "' WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        // This table's key column is spelled ID_Materail in both the SET and WHERE
                        // parts. Both must match the column as it exists in the database.
                        slqRequest = "UPDATE R_MaterialRequest SET ID_Materail ='" + EscapeSqlValue(vehicleNew.PkId) +
                                     "' WHERE (ID_Materail = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        slqRequest = "UPDATE F_Tire SET ID_Material ='" + EscapeSqlValue(vehicleNew.PkId) +
                                                     "' WHERE (ID_Material = '" + EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnParc);

                        // This is only a phase label and is never executed. If the entry/exit step
                        // throws, the log shows this label.
                        slqRequest = "VehicleInOut";

                        //DO OUT
                        if (vehicleOld != null)
                        {
                            // VehicleProcesses is disposable and is released when the block ends,
                            // including when an exception is thrown.
                            using (VehicleProcesses vehiculeProcesses = new VehicleProcesses())
                            {
                                listVehicleIOOld =
                                    vehiculeProcesses.GetAllVehicleInOutEnterpriseByVehicleID(appConnSolid,
                                                                                 vehicleOld.PkId);

                                // The old vehicle's entry/exit periods are deleted, not
                                // re-linked. The kept vehicle's own periods define its history
                                // from here on.
                                if (listVehicleIOOld != null
                                    && listVehicleIOOld.Count > 0)
                                {
                                    vehiculeProcesses.DeleteListVehicleInOutEnterprise(appConnSolid, listVehicleIOOld);
                                }
                                // The kept vehicle's entry/exit periods are read after the old
                                // ones are deleted. Activity is reassigned only when the kept
                                // vehicle has at least one period.
                                listVehicleIONew =
                                    vehiculeProcesses.GetAllVehicleInOutEnterpriseByVehicleID(appConnSolid,
                                                                                 vehicleNew.PkId);
                                if (listVehicleIONew != null
                                    && listVehicleIONew.Count > 0)
                                {
                                    listVehicleIONew = (from vehicleIOTmp in listVehicleIONew
                                                        orderby vehicleIOTmp.DateEntry
                                                        select vehicleIOTmp).ToList();
                                    //modifie all activity in date without disk or with disk but with out time or whith disk but with other source
                                    using (TreatmentProcesses treatmentProcesses = new TreatmentProcesses())
                                    {
                                        // Recomputes activity assignment for the kept vehicle over
                                        // the widest range, from EmptyValues.DATETIME to
                                        // EmptyValues.DATETIMEMAX, passing an empty string for the
                                        // second identifier. This reapplies the vehicle's periods
                                        // to all activity it now owns.
                                        treatmentProcesses.AffectInOutVehicleActivityForPeriod(appConnSolid, appConnParc, vehicleNew.PkId, string.Empty,
                                                                                               EmptyValues.DATETIME, EmptyValues.DATETIMEMAX);
                                    }
                                }
                            }
                        }


                        // Phase label for the tachograph de-duplication step, logged if that step
                        // throws.
                        slqRequest = "DeDouble 2xF_Tacho";

                        //after remove all F_tacho that actually belong to 2 vehicle
                        listFTacho =
                            TachoDao.GetAllByCriteria<FTacho>(appConnSolid, FTacho.ID_F_VehicleFullStr, vehicleNew.PkId);
                        // Only the kept vehicle's tachograph rows are read, which after the
                        // earlier update includes those moved from the old vehicle.
                        if (listFTacho != null
                            && listFTacho.Count > 0)
                        {
                            listFTachoToDelete = new List<FTacho>();
                            // Each row in turn is used as a key, and its group is every row with
                            // an equal DriverCardNumber. A group of three is therefore visited
                            // three times. Example: rows A (last read day 10), B (day 8) and C
                            // (day 5) share a card; every visit keeps A and queues B and C.
                            for (int i = 0; i < listFTacho.Count; i++)
                            {
                                listFTachoTmp = new List<FTacho>();
                                // String equality treats two nulls as equal, so all rows without a
                                // card number form one group.
                                listFTachoTmp = listFTacho.FindAll(x => x.DriverCardNumber == listFTacho[i].DriverCardNumber);
                                if (listFTachoTmp.Count > 1)
                                {
                                    //sort by date of last reading
                                    listFTachoTmp = (from ft in listFTachoTmp
                                                     orderby ft.LastReadingDate descending
                                                     select ft).ToList();

                                    //affect new VRN to first tacho
                                    vehicleTachoTmp = VehicleDao.GetById<Vehicle>(appConnSolid, listFTachoTmp[0].ID_F_Vehicle);
                                    // The newest row's vehicle is the kept vehicle, because the
                                    // list was filtered by that key. The row's VRN is aligned with
                                    // that vehicle and saved only when it differs.
                                    if (vehicleTachoTmp != null)
                                    {
                                        if (listFTachoTmp[0].VRN != vehicleTachoTmp.VRN)
                                        {
                                            listFTachoTmp[0].VRN = vehicleTachoTmp.VRN;
                                            fTacho = listFTachoTmp[0];
                                            TachoDao.Save(ref fTacho, appConnSolid);
                                        }
                                    }

                                    // Starting at index 1 leaves the row with the latest reading
                                    // in place and treats every older row as a duplicate.
                                    for (int j = 1; j < listFTachoTmp.Count; j++)
                                    {
                                        //remove duplicaded Fgather
                                        listFDatas =
                                            DSourceDataDao.GetAllByCriteria<DSourceData>(appConnSolid,
                                                                                         DSourceData.Tacho_ID_FT_TachoFullStr,
                                                                                         listFTachoTmp[j].PkId);
                                        // Source data tied to a duplicate tachograph record is
                                        // deleted first, so it does not point to a removed
                                        // F_Tacho row.
                                        if (listFDatas != null
                                            && listFDatas.Count > 0)
                                        {
                                            // When a group is visited again, the source data of
                                            // its duplicates has already been deleted, so this
                                            // finds nothing and deletes nothing.
                                            DSourceDataDao.DeleteList(appConnSolid, ref listFDatas);
                                        }
                                        // The PkId check keeps a duplicate from being queued more
                                        // than once, although its group is visited once per
                                        // member.
                                        if (!listFTachoToDelete.Exists(x => x.PkId == listFTachoTmp[j].PkId))
                                        {
                                            listFTachoToDelete.Add(listFTachoTmp[j]);
                                        }
                                    }
                                }
                            }

                            //Try to remove duplicated FTacho
                            if (listFTachoToDelete != null
                                && listFTachoToDelete.Count > 0)
                            {
                                // All queued duplicates are deleted in one call, after their
                                // source data has been removed.
                                TachoDao.DeleteList(appConnSolid, ref listFTachoToDelete);
                            }
                        }

                        // Phase label for deleting the old vehicle record.
                        slqRequest = "delete old vehicle";
                        // The old vehicle is reloaded and deleted only if it still exists, so the
                        // delete is skipped when the record is already gone.
                        vehicleOldTmp = VehicleDao.GetById<Vehicle>(appConnSolid, vehicleOld.PkId);
                        if (vehicleOldTmp != null && !string.IsNullOrEmpty(vehicleOldTmp.PkId))
                        {
                            VehicleDao.Delete(vehicleOldTmp, appConnSolid);
                        }
                        if (vehicleTmp != null)
                        {
                            // Both values pass through Misc.GetVRNToCompare before the comparison.
                            // When the caller's OldVRN differs from its VRN, it is copied onto the
                            // kept record and saved again.
                            if (string.Compare(Misc.GetVRNToCompare(vehicleNew.OldVRN), Misc.GetVRNToCompare(vehicleNew.VRN)) != 0)
                            {
                                vehicleTmp.OldVRN = vehicleNew.OldVRN;
                                isVehicleInActivity = VehicleDao.Save(ref vehicleTmp, appConnSolid);
                            }
                        }

                        // Documents are re-pointed on the archive connection, the only statement
                        // sent there.
                        slqRequest = "UPDATE T_Document SET ID_Target = '" + EscapeSqlValue(vehicleNew.PkId) + "' WHERE (ID_Target = '" +
                                     EscapeSqlValue(vehicleOld.PkId) + "')";
                        DatabaseToolsProcesses.ExecuteCommandTextNoSelect(slqRequest, appConnFenvaRo);

                        // Reaching this point means no step threw. Affected-row counts are not
                        // read, so true does not mean any row actually moved.
                        isVehicleInActivity = true;
                    }
                }
            }
            catch (Exception Ex)
            {
                // The log entry combines the declaring type and method where the exception was
                // raised, its message, its stack trace and the current slqRequest text. The method
                // then returns the current flag.
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace + Environment.NewLine + "sqlRequest=" + slqRequest, true);
            }

            return isVehicleInActivity;
        }

        /// <summary>
        /// Escapes a value to be written inside a quoted SQL literal.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote, so a value stays inside its quoted SQL literal; for
            // example O'Neil becomes O''Neil. A null input returns null, which C# string
            // concatenation inserts as empty text.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
