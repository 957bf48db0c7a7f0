/*
 * Builds a short text naming the equipment whose model matches a given model id.
 * GetListMaterialUsingModel picks its data source from the equipment type and a flag. Tows,
 * chassis, and vehicles when fromSolidParc is set are read from the fleet (parc) database. Other
 * vehicles are read from the main (solid) database. Every branch writes into one StringBuilder,
 * the text is capped near 80 characters, and errors are logged instead of thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.OleDb;
using System.Text;
using System.Linq;
using System.Xml.XPath;

using SL_DAL;

using SL_Tools.Misc;
using Solid.Tools.Logs;
using SL_Tools.Connection;

using SL_IContainers.IObjectsDAL;



namespace BriveVan.Processes
{
    public partial class VehicleTrpProcesses : IDisposable
    {
        /// <summary>
        /// Returns registration numbers as a comma-separated list, or, for fleet vehicles, one
        /// tab-separated line of key and brand / model. A null or empty pModelId, a type with no
        /// matching branch, or a missing connection gives an empty string.
        /// </summary>
        public string GetListMaterialUsingModel(AppConnectionString solidConn, AppConnectionString parcConn, Byte equipmentType, string pModelId, bool fromSolidParc)
        {
            string retVal = String.Empty;
            string solidConnStr = String.Empty;
            string parcConnStr = String.Empty;
            // Shared by every branch and by the anonymous delegates below, which append to it in
            // place.
            StringBuilder strb = new StringBuilder();
            // Put before each list item. It is empty for the first item and then ", ", so items A
            // and B give "A, B" with no leading comma.
            string lsep = String.Empty;

            try
            {
                if (!String.IsNullOrEmpty(pModelId))
                {
                    // Tows and chassis always come from the fleet database. A vehicle reaches this
                    // branch only when fromSolidParc is true; otherwise it falls to the
                    // main-database branch below.
                    if (fromSolidParc || equipmentType == (Byte)SL_Tools.Enums.EEquipmentType.Tow || equipmentType == (Byte)SL_Tools.Enums.EEquipmentType.Chassis)
                    {
                        if (solidConn != null)
                        {
                            // Only the fleet vehicle case uses the main connection. If that
                            // connection is null or its string empty, vehicle lines are skipped
                            // with no error.
                            solidConnStr = DbConnectionManager.GetConnectionString(solidConn);
                        }
                        if (parcConn != null)
                        {
                            parcConnStr = DbConnectionManager.GetConnectionString(parcConn);
                            if (!String.IsNullOrEmpty(parcConnStr))
                            {
                                // One fleet context serves all three cases below and is disposed
                                // when the using block ends.
                                using (DataClasses1SolidParcDB1DataContext dbParc = new DataClasses1SolidParcDB1DataContext(parcConnStr))
                                {
                                    #region Tracteurs

                                    // Fleet vehicle rows are tied to the model through their gray
                                    // card, compared case-insensitively.
                                    if (equipmentType == (Byte)SL_Tools.Enums.EEquipmentType.Vehicle)
                                    {
                                        List<string> lm = (from fVehicleParc in dbParc.F_VehicleParcs
                                                           join fGraycard in dbParc.F_GrayCards on fVehicleParc.ID_GrayCard equals fGraycard.PK_FGC
                                                           where String.Compare(pModelId, fGraycard.ID_EquipmentModel, true) == 0
                                                           select fVehicleParc.PK_FV).ToList<string>();
                                        if (lm != null && lm.Count() > 0)
                                        {
                                            if (!String.IsNullOrEmpty(solidConnStr))
                                            {
                                                // The main-database context is opened only when the
                                                // fleet query found at least one row.
                                                using (DataClasses1SolidDB1DataContext dbSolid = new DataClasses1SolidDB1DataContext(solidConnStr))
                                                {
                                                    lm.ForEach(delegate(string vin)
                                                    {
                                                        // The vehicle of the fleet row, by its key. Only the
                                                        // first matching vehicle is used.
                                                        var curVeh = (from vp in dbSolid.F_Vehicles
                                                                      where String.Compare(vp.PK_FV, vin, true) == 0
                                                                      select vp).FirstOrDefault();
                                                        if (curVeh != null)
                                                        {
                                                            // Character 9 is a tab. After the first line is
                                                            // written the builder holds a tab, so each later
                                                            // vehicle is skipped and at most one line results.
                                                            char curSeparator = (char)9;
                                                            if (!strb.ToString().Contains(curSeparator))
                                                            {
                                                                // lsep is still empty on this path. Key V1, brand B
                                                                // and model M give "V1", a tab, "B / M" and a line
                                                                // break.
                                                                strb.Append(vin + lsep + curSeparator + lsep);
                                                                // Brand and model ids of the vehicle row.
                                                                strb.Append(curVeh.ID_P_VehicleBrand + lsep + " / " + lsep + curVeh.ID_VM);
                                                                strb.AppendLine();
                                                            }
                                                        }
                                                    });
                                                }
                                            }
                                        }
                                    }

                                    #endregion
                                    #region Remorques

                                    if (equipmentType == (Byte)SL_Tools.Enums.EEquipmentType.Tow)
                                    {
                                        // Tows are matched through the gray card in the same way,
                                        // but their VRN is collected instead of the key.
                                        List<string> towVrns = (from fTow in dbParc.F_Tows
                                                            join fGraycard in dbParc.F_GrayCards on fTow.ID_GrayCard equals fGraycard.PK_FGC
                                                            where String.Compare(pModelId, fGraycard.ID_EquipmentModel, true) == 0
                                                            select fTow.VRN).ToList<string>();
                                        if (towVrns != null && towVrns.Count() > 0)
                                        {
                                            towVrns.ForEach(delegate(string vrn)
                                            {
                                                strb.Append(lsep + vrn);
                                                // Set after each append, so only the items that
                                                // follow the first get a comma before them.
                                                lsep = ", ";
                                            });
                                        }
                                    }

                                    #endregion
									#region Chassis

                                    // Chassis follow the same gray-card match and comma-list
                                    // pattern as tows.
                                    if (equipmentType == (Byte)SL_Tools.Enums.EEquipmentType.Chassis)
                                    {
                                        List<string> lc = (from fChassis in dbParc.F_Chassis
                                                           join fGraycard in dbParc.F_GrayCards on fChassis.ID_GrayCard equals fGraycard.PK_FGC
                                                           where String.Compare(pModelId, fGraycard.ID_EquipmentModel, true) == 0
                                                           select fChassis.VRN).ToList<string>();
                                        if (lc != null && lc.Count() > 0)
                                        {
                                            lc.ForEach(delegate(string vrn)
                                            {
                                                strb.Append(lsep + vrn);
                                                lsep = ", ";
                                            });
                                        }
                                    }

                                    #endregion
								}
                            }
                        }
                    }
                    else if (equipmentType == (Byte)SL_Tools.Enums.EEquipmentType.Vehicle)
                    {
                        // The fleet connection is not used here. A null main connection or an
                        // empty connection string leaves the result empty.
                        if (solidConn != null)
                        {
                            solidConnStr = DbConnectionManager.GetConnectionString(solidConn);
                            if (!String.IsNullOrEmpty(solidConnStr))
                            {
                                using (DataClasses1SolidDB1DataContext dbSolid = new DataClasses1SolidDB1DataContext(solidConnStr))
                                {
                                    // On this path the model id is matched directly on the vehicle
                                    // row, and inactive vehicles are left out.
                                    List<string> vehicleVrns = (from v in dbSolid.F_Vehicles
                                                        where !v.Inactive && 
                                                        String.Compare(pModelId, v.ID_VM, true) == 0
                                                        select v.VRN).ToList<string>();
                                    if (vehicleVrns != null && vehicleVrns.Count > 0)
                                    {
                                        vehicleVrns.ForEach(delegate(string vrn)
                                        {
                                            strb.Append(lsep + vrn);
                                            lsep = ", ";
                                        });
                                    }
                                }
                            }
                        }
                    }
                }

                retVal = strb.ToString();
                // Text longer than 80 characters is passed through Misc.ControlStringLength with a
                // limit of 80, and "..." is appended.
                if (retVal.Length > 80)
                {
                    retVal = SL_Tools.Misc.Misc.ControlStringLength(retVal, 80) + "...";
                }

            }
            catch (Exception Ex)
            {
                // The log entry holds the declaring type, method name, message and stack trace,
                // and the exception is not rethrown.
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName +
                    "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace, true);
            }
            // After an exception this is the empty initial value if the failure came before the
            // text was built, or the uncapped text if it came during the length cap.
            return retVal;
        }
    }
}
