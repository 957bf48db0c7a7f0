using System;
using System.Collections.Generic;
using SoltaRix.Objects;
using SL_Tools.Connection;
using Solid.Tools.Logs;

namespace BriveVan.Processes
{
    public partial class ImportExportProcesses
    {
        /// <summary>
        /// Links gate records with no vehicle to an active fleet vehicle, first by mileage
        /// reference, then by accredited card code. dbConn and gateConfig are not read here.
        /// Failures are logged and swallowed, so the caller gets no signal.
        /// </summary>
        private void SearchVehicleOfGateLine(AppConnectionString parcConn, AppConnectionString dbConn, List<VehicleParc> listVehicleParc, List<FAccreditedCard> listFAccreditedCards, GateLineImportExport gateConfig)
        {
            List<GateLine> gateLineList = null;

            List<GateLine> listGateLineToSave = new List<GateLine>();

            VehicleParc vehicleParc = null;

            FAccreditedCard fAccreditedCard = null;

            try
            {
                // With no fleet vehicles there is nothing to match against, so the database is not
                // even queried.
                if ((listVehicleParc != null) && (listVehicleParc.Count > 0))
                {
                    // Loads only records that have no vehicle yet, so records already linked are
                    // never reassigned here.
                    gateLineList = TreatmentDao.GetAllGateLineWithEmptyIDVehicleOfDb(parcConn);

                    if ((gateLineList != null) && (gateLineList.Count > 0))
                    {
                        // The vehicleParc and fAccreditedCard locals are shared by every iteration
                        // and overwritten on each lookup; they carry no value from one record to
                        // the next.
                        gateLineList.ForEach((delegate(GateLine gateLine)
                            {
                                if (gateLine != null)
                                {
                                    if (gateLine.IDDrivenKm > 0)
                                    {
                                        // Find returns the first vehicle with this mileage
                                        // reference, so if several vehicles share one, only the
                                        // first is considered. A dismissed first match leaves the
                                        // record for the card lookup below.
                                        vehicleParc = listVehicleParc.Find(v => v.IDDrivenKm == gateLine.IDDrivenKm);

                                        if (vehicleParc != null)
                                        {
                                            // Dismissed vehicles are never linked; the record
                                            // stays unassigned and is picked up again on the next
                                            // run.
                                            if (!vehicleParc.Inactive)
                                            {
                                                gateLine.ID_Vehicle = vehicleParc.PkId;
                                                listGateLineToSave.Add(gateLine);
                                            }
                                        }
                                    }

                                    // Runs after the mileage-reference match as well, and is
                                    // skipped once that match has set IDVehicle. A record resolved
                                    // by mileage reference is never added twice, since this branch
                                    // needs IDVehicle to still be 0.
                                    if ((gateLine.VehicleCard > 0) && string.IsNullOrEmpty(gateLine.ID_Vehicle) && listFAccreditedCards != null)
                                    {
                                        fAccreditedCard = listFAccreditedCards.Find(c => c.NumberInt32 == gateLine.VehicleCard);

                                        if (fAccreditedCard != null)
                                        {
                                            if (fAccreditedCard.ID_Material != null)
                                            {
                                                // The card only names a vehicle ID; the vehicle must
                                                // still be in the given fleet list and not dismissed
                                                // to be linked.
                                                vehicleParc = listVehicleParc.Find(
                                                    v => v.PkId == fAccreditedCard.ID_Material);

                                                if (vehicleParc != null)
                                                {
                                                    if (!vehicleParc.Inactive)
                                                    {
                                                        gateLine.ID_Vehicle = vehicleParc.PkId;
                                                        listGateLineToSave.Add(gateLine);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }));

                        // Saves only the records that were linked in this pass; the list may be
                        // empty when nothing matched.
                        TreatmentDao.SaveGateLineListInDb(parcConn, listGateLineToSave);
                    }
                }
            }
            catch (Exception ex)
            {

                // TargetSite can be null for some exceptions, in which case building this message
                // throws from inside the catch.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
    }
}
