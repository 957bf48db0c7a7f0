/*
 * Checks whether a registration number (VRN) is already used by a vehicle in the Solid database
 * and returns a multi-line description of the match, or an empty string when there is none. The
 * input VRN is normalized by Misc.GetVRNToCompare and compared, ignoring case, against stored VRNs
 * with spaces and common punctuation stripped. The matched vehicle can optionally be reactivated
 * in the same call. Dispose only clears the three DAO references shared with the rest of the
 * partial class.
 */
using Solid.Tools.Logs;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using SL_Tools.Misc;
using System;
using System.Data.Linq;
using System.Linq;
using Languages;
using SL_Tools;


namespace BriveVan.Processes
{
    public partial class VehicleTrpProcesses : IDisposable
    {
        // _vehicleDao, _vehicleParcDao, _vehicleGroupDao: declared once, in VehicleTrpProcesses.cs

        public void Dispose()
        {
            // Dispose sets the DAO fields to null rather than disposing them, so any later use of
            // these fields on this instance finds null.
            _vehicleDao = null;
            _vehicleParcDao = null;
            _vehicleGroupDao = null;
        }
        /// <summary>
        /// Comproba que no se repita el VRN del vehículo en esta taula
        /// </summary>
        public string SearchVehicleWithSameVRNInDB(AppConnectionString solidConn, AppConnectionString parcConn, string VRN, string idVehicle, bool reactiveVehi)
        {            
            // Result stays empty when the VRN is null or empty, normalizes to empty, no Solid
            // connection is available, no match is found, or an exception is caught before any
            // text is built.
            string result = string.Empty;
            string vehicleIdfound = string.Empty;
            string strConnParc = string.Empty;
            string strConnSolid = string.Empty;

            SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext routeParcCxt = null;
            SL_IContainers.IObjectsDAL.DataClasses1SolidDB1DataContext routeSolidCxt = null;
                        
            F_Vehicle vehiFoundinSL = null;

            try
            {
                if (!string.IsNullOrEmpty(VRN))
                {
                    VRN = Misc.GetVRNToCompare(VRN);
                }
                
                // VRN is tested again because the normalized value from GetVRNToCompare decides
                // whether any database work happens.
                if (!string.IsNullOrEmpty(VRN))
                {
                    // A connection string is built only for a connection that was supplied; a null
                    // solidConn leaves strConnSolid empty, so no Solid context is created and the
                    // search is skipped.
                    if (solidConn != null)
                        strConnSolid = DbConnectionManager.GetConnectionString(solidConn);
                    if (parcConn != null)
                        strConnParc = DbConnectionManager.GetConnectionString(parcConn);
                    
                    if(!string.IsNullOrEmpty(strConnSolid))
                        routeSolidCxt = new SL_IContainers.IObjectsDAL.DataClasses1SolidDB1DataContext(strConnSolid);
                    if (!string.IsNullOrEmpty(strConnParc))
                        routeParcCxt = new SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext(strConnParc);
                    
                    if (routeSolidCxt != null)
                    {
                        routeSolidCxt = new SL_IContainers.IObjectsDAL.DataClasses1SolidDB1DataContext(strConnSolid);
                        
                        if(!string.IsNullOrEmpty(idVehicle))
                        {
                            // Excludes the vehicle being edited so it does not match itself.
                            // If several other vehicles share the VRN, the first one found is
                            // reported.
                            vehicleIdfound = routeSolidCxt.F_Vehicles
                                .Where(fVehicles => (fVehicles.VRN != null && fVehicles.PK_FV != idVehicle
                                && string.Compare(fVehicles.VRN.Replace(" ", "").Replace(",", "").Replace("?", "").Replace(";", "").Replace(".", "").Replace(":", "").Replace("!", "").Replace("_", "").Replace("-", "").Replace("+", "").Replace("*", "").Replace("/", ""), VRN, true) == 0))
                                .Select(fVehicles => fVehicles.PK_FV).FirstOrDefault();
                        }
                        else
                        {   
                            // With no idVehicle, any vehicle whose stripped VRN matches counts,
                            // inactive ones included; for example, a stored "ab-12 cd" strips to
                            // "ab12cd" and matches "AB12CD" because the comparison ignores case.
                            vehicleIdfound = routeSolidCxt.F_Vehicles
                                .Where(fVehicles => (fVehicles.VRN != null
                                && string.Compare(fVehicles.VRN.Replace(" ", "").Replace(",", "").Replace("?", "").Replace(";", "").Replace(".", "").Replace(":", "").Replace("!", "").Replace("_", "").Replace("-", "").Replace("+", "").Replace("*", "").Replace("/", ""), VRN, true) == 0))
                                .Select(fVehicles => fVehicles.PK_FV).FirstOrDefault();
                        }

                        if (!string.IsNullOrEmpty(vehicleIdfound))
                        {
                            // Loads the full entity by primary key so its VRN, old VRN and code
                            // can be reported and, if requested, updated through this context.
                            vehiFoundinSL = routeSolidCxt.F_Vehicles.SingleOrDefault(f => string.Compare(f.PK_FV, vehicleIdfound) == 0);
                            result = Strings.VRN + " = " + vehiFoundinSL.VRN;
                            result += Environment.NewLine + Strings.OLDREGNUMBER + " = " + vehiFoundinSL.OldVRN;
                            result += Environment.NewLine + Strings.IDENTIFYINGCODE + " = " + vehiFoundinSL.Code;

                            // An inactive match gets an extra uppercase line so the caller can
                            // tell the duplicate is disabled.
                            if (vehiFoundinSL.Inactive)
                                result += Environment.NewLine + Strings.DISABLEDVEHICLE.ToUpper();

                            // reactiveVehi clears Inactive and saves at once; the returned text
                            // was built before this, so it still shows the vehicle as disabled.
                            if (reactiveVehi)
                            {
                                vehiFoundinSL.Inactive = false;
                                routeSolidCxt.SubmitChanges();
                            }
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so the method returns whatever text was
                // built before the failure.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name
                                                                      + "() " + ex.Message +
                                                                      " " + ex.StackTrace, true);
            }
            return result;
        }
        
          
    }
}
