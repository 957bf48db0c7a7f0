/*
 * Builds a short text listing the equipment items whose brand matches a given brand id, for
 * vehicles, towbars or chassis. GetListMaterialUsingBrand takes its data from one of two sources.
 * The parc database joins items to gray cards and matches on the gray card's brand. The solid
 * database is used alone only for vehicles and skips inactive ones. Each matching key is turned
 * into a display value by TranslateIdIntoValue with the solid connection, and the values are
 * joined with " / ". Exceptions are caught and logged, and the method then returns whatever ret
 * held.
 */
namespace BriveVan.Processes
{
    using SL_Business.Objects;
    using SoltaRix.Objects;
    using SL_DAL;
    using SL_IContainers.IObjectsDAL;
    using SL_Tools.Connection;
    using SL_Tools.Enums;
    using SL_Tools.Misc;
    using Solid.Tools.Logs;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text;
    using System.Transactions;

    public partial class VehicleTrpProcesses : IDisposable
    {
        /// <summary>
        /// The branch comments read equipmentType as 0 for vehicles, 1 for towbars and 2 for
        /// chassis. Any other value, or an empty pBrandId, yields an empty string.
        /// </summary>
        public string GetListMaterialUsingBrand(AppConnectionString solidConn, AppConnectionString parcConn, byte equipmentType, string pBrandId, bool fromSolidParc)
        {
            string ret = string.Empty;
            string solidCon = string.Empty;
            string parcCon = string.Empty;
            // The separator starts empty and becomes " / " after the first append, so the lambdas
            // below join values with no leading separator. For example, ids A and B give "tA /
            // tB", where tA and tB are their translated values.
            string separator = string.Empty;
            // This one builder collects the output of whichever branch runs. Only one equipment
            // block can run per call, since equipmentType holds a single value.
            StringBuilder sb = new StringBuilder();

            try
            {
                if (!string.IsNullOrEmpty(pBrandId))
                {
                    // Towbars and chassis always come from the parc database. Vehicles come from
                    // it only when fromSolidParc is true; otherwise the solid-only branch below
                    // handles them.
                    if (fromSolidParc || equipmentType == 1 || equipmentType == 2)
                    {
                        // solidCon is used only by the vehicle block. Towbars and chassis pass
                        // solidConn straight to TranslateIdIntoValue instead.
                        if (solidConn != null)
                            solidCon = DbConnectionManager.GetConnectionString(solidConn);

                        // Without a parc connection this branch adds nothing, and the method
                        // returns an empty string.
                        if (parcConn != null)
                        {
                            parcCon = DbConnectionManager.GetConnectionString(parcConn);

                            if (!string.IsNullOrEmpty(parcCon))
                            {
                                using (DataClasses1SolidParcDB1DataContext dbParc = new DataClasses1SolidParcDB1DataContext(parcCon))
                                {
                                    List<string> ids = null;

                                    // Vehicles
                                    if (equipmentType == 0)
                                    {
                                        // The brand comparison ignores case. This query collects
                                        // the vehicle primary key, not a registration.
                                        ids = (from fVehicleParc in dbParc.F_VehicleParcs
                                                join fGraycard in dbParc.F_GrayCards on fVehicleParc.ID_GrayCard equals fGraycard.PK_FGC
                                                where string.Compare(pBrandId, fGraycard.ID_Brand, true) == 0
                                                select fVehicleParc.PK_FV).ToList();

                                        if (ids != null && ids.Count() > 0)
                                        {
                                            // If the solid connection string is missing or empty,
                                            // vehicles found in parc are dropped and the result
                                            // stays empty.
                                            if (!string.IsNullOrEmpty(solidCon))
                                            {
                                                using (DataClasses1SolidDB1DataContext dbSolid = new DataClasses1SolidDB1DataContext(solidCon))
                                                {
                                                    ids.ForEach(id =>
                                                    {
                                                        // The parc key is looked up directly in the solid
                                                        // view, once per id. Keys with no row there are
                                                        // skipped. A key with more than one row makes
                                                        // SingleOrDefault throw, which lands in the catch
                                                        // below, so the method returns an empty result.
                                                        V_Vehicle fVehicle = dbSolid.V_Vehicles.Where(v => v.PK_FV == id).SingleOrDefault();

                                                        if (fVehicle != null)
                                                        {
                                                            sb.Append(separator + TranslateIdIntoValue(solidConn, Vehicle.DatatableName, id, (byte)EEquipmentType.Vehicle));
                                                            separator = " / ";
                                                        }
                                                    });
                                                }
                                            }
                                        }
                                    }

                                    // Towbars
                                    if (equipmentType == 1)
                                    {
                                        // Unlike vehicles, towbars are listed by VRN and
                                        // translated with no existence check in the solid
                                        // database.
                                        ids = (from fTow in dbParc.F_Tows
                                                join fGraycard in dbParc.F_GrayCards on fTow.ID_GrayCard equals fGraycard.PK_FGC
                                                where string.Compare(pBrandId, fGraycard.ID_Brand, true) == 0
                                                select fTow.VRN).ToList();

                                        if (ids != null && ids.Count() > 0)
                                        {
                                            ids.ForEach(id =>
                                            {
                                                sb.Append(separator + TranslateIdIntoValue(solidConn, Tow.DatatableName, id, (byte)EEquipmentType.Tow));
                                                separator = " / ";
                                            });
                                        }
                                    }

                                    // Chassis
                                    if(equipmentType == 2)
                                    {
                                        // Chassis follow the same pattern as towbars: they are
                                        // matched through their gray card and listed by VRN with
                                        // no check in the solid database.
                                        ids = (from fChassis in dbParc.F_Chassis
                                                join fGraycard in dbParc.F_GrayCards on fChassis.ID_GrayCard equals fGraycard.PK_FGC
                                                where string.Compare(pBrandId, fGraycard.ID_Brand, true) == 0
                                                select fChassis.VRN).ToList();

                                        if (ids != null && ids.Count() > 0)
                                        {
                                            ids.ForEach(id =>
                                            {
                                                sb.Append(separator + TranslateIdIntoValue(solidConn, Chassis.DatatableName, id, (byte)EEquipmentType.Chassis));
                                                separator = " / ";
                                            });
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Vehicles
                        if (equipmentType == 0)
                        {
                            // Only vehicles are handled here. With fromSolidParc false, no other
                            // equipment type produces output.
                            if (solidConn != null)
                            {
                                solidCon = DbConnectionManager.GetConnectionString(solidConn);

                                if (!string.IsNullOrEmpty(solidCon))
                                {
                                    using (DataClasses1SolidDB1DataContext dbSolid = new DataClasses1SolidDB1DataContext(solidCon))
                                    {
                                        // In the solid-only path, inactive vehicles are excluded.
                                        // Each vehicle's key is matched against V_Vehicles.PK_FV
                                        // below.
                                        List<string> ids = dbSolid.F_Vehicles.Where(v => !v.Inactive && string.Compare(pBrandId, v.ID_P_VehicleBrand, true) == 0).Select(v => v.PK_FV).ToList();

                                        if (ids != null && ids.Count > 0)
                                        {
                                            ids.ForEach(id =>
                                            {
                                                // An id taken from F_Vehicles is kept only if
                                                // V_Vehicles also has a row for it, so vehicles
                                                // missing from the view are silently omitted.
                                                V_Vehicle fVehicle = dbSolid.V_Vehicles.Where(v => v.PK_FV == id).SingleOrDefault();

                                                if (fVehicle != null)
                                                {
                                                    sb.Append(separator + TranslateIdIntoValue(solidConn, Vehicle.DatatableName, id, (byte)EEquipmentType.Vehicle));
                                                    separator = " / ";
                                                }
                                            });
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // This is reached on every path and gives an empty string when no branch appended
                // anything.
                ret = sb.ToString();

                // Strings over 80 characters are passed to Misc.ControlStringLength with a limit
                // of 80, and "..." is appended to its result. For example, a 95-character list
                // comes back ending in "...".
                if (ret.Length > 80)
                    ret = Misc.ControlStringLength(ret, 80) + "...";

            }
            catch (Exception ex)
            {
                // The failing method's declaring type and name, the exception message and the
                // stack trace all go into one log entry.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            // After an exception, ret is whatever it held at that point. It is empty if the
            // failure came before the ToString call above.
            return ret;
        }

    }
}
