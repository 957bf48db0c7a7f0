/*
 * Works out a vehicle's odometer reading for a reference date by checking several data sources in
 * a fixed order and keeping the highest credible reading, never lower than the caller's default.
 * It first reads the vehicle record, then the vehicle's entry and exit movements, then activity
 * rows for the reference day, then the highest end readings from the previous 180 days in the
 * first database. If the value is still unresolved, it also checks fuel, gate and period data in a
 * second database. A flag, set when a reading dated on the reference day is accepted, skips every
 * later source. The partial class also holds a set of static DAO fields.
 */
using System;
using System.Collections.Generic;
using Solid.Tools.Logs;
using SoltaRix.Objects;
using SL_DAL;
using SL_Tools.Connection;
using SL_ToolsSLV.Constants;
using SL_IContainers.IObjectsDAL;

using System.Data.Linq;
using System.Linq;
namespace BriveVan.Processes
{
	public partial class VehicleParcProcesses : IDisposable
	{

        /// <summary>
        /// Returns odometerDefautltValue unchanged when vehicleId is null or empty or dtRef is not
        /// later than EmptyValues.DATETIME. Otherwise the result starts at that default and can
        /// only rise. Either connection may be null, and then its sources are skipped. Example:
        /// default 1000, vehicle record 1200 updated yesterday, latest entry 1250 yesterday, no
        /// exits, and a calendar row for dtRef with OdometerStart 1300. ret goes 1000, 1200, 1250,
        /// then 1300, and the flag stops the search.
        /// </summary>
        public int GetOdometerValueFromDate(AppConnectionString solidConn, AppConnectionString parcConn,
            string vehicleId, int odometerDefautltValue, DateTime dtRef)
        {

            #region déclaration
            var stringConnectionSolid = string.Empty;
            var stringConnectionParc = string.Empty;
            R_CalActivityVehicle r_calActivityVehicle = null;
            List<int?> lstR_CalActivityVehicle = null;
            List<R_CalActivityVehicle> lstR_CalActivityVehicleRows = null;
            // Becomes true once a reading tied to the reference day itself is accepted. Every
            // later block tests it and is skipped, so such a reading is final even when the
            // 180-day history sources might hold higher values.
            bool normalOut = false;
            DateTime dtRefPreviousDay = dtRef.AddDays(-1);
            // Lower bound of the look-back window, 180 days before dtRef. It is inclusive in every
            // query. The upper bound is inclusive for movements and exclusive (strictly before
            // dtRef) for the history queries.
            DateTime dtRefPreviousXDays = dtRef.AddDays(-(180));
            F_Vehicle f_vehicle = null;
            List<C_VehicleInOut> lstc_VehicleInOut = null;
            List<C_VehicleInOut> lstc_VehicleInOutTemp = null;
            #endregion

            #region preparation de la methode
            //contôle des params
            if (!string.IsNullOrEmpty(vehicleId) && dtRef > EmptyValues.DATETIME)
            {
                //compteur minimum retourné, le défaut
                var ret = odometerDefautltValue;
                // Any exception in either database section is logged by the catch, and the method
                // still returns ret as it stood, so values already taken from earlier sources are
                // kept.
                try
                {
                    
                    #endregion

                    #region select compteur kilométrique du jour, puis suivant extraction
                    //on recherche le kilométrage de la veille et le plus grand sur les extraction
                    if (solidConn != null)
                    {
                        // If the resolved connection string is empty, the whole first-database
                        // section is skipped and processing moves on to the second database.
                        stringConnectionSolid = DbConnectionManager.GetConnectionString(solidConn);
                        //Ouvrir la base de données où se trouve la table
                        if (!string.IsNullOrEmpty(stringConnectionSolid))
                        {
                            // The context is disposed at the end of the using block, so every
                            // query against it, including the ToList calls that load rows, runs
                            // inside this block.
                            using (var ctxSolid = new DataClasses1SolidDB1DataContext(stringConnectionSolid))
                            {
                                //chercher le km dans la table F_Vehicles
                                //executer la requette
                                f_vehicle = ctxSolid.F_Vehicles.SingleOrDefault(v => v.PK_FV == vehicleId);
                                // The vehicle record is used only if it was updated on or before the
                                // reference day and its reading is at least the current minimum,
                                // so a stale lower value can never pull the result below the
                                // caller's default.
                                if (f_vehicle != null && f_vehicle.DateUpdateOdometer.HasValue &&
                                    f_vehicle.DateUpdateOdometer.Value.Date <= dtRef.Date &&
                                    f_vehicle.OdometerKm != null &&
                                    f_vehicle.OdometerKm.Value >= ret)
                                {
                                    ret = f_vehicle.OdometerKm.Value;
                                    // A record updated on the reference day itself counts as
                                    // final. One updated earlier only serves as a floor while the
                                    // later sources are still checked.
                                    if (f_vehicle.DateUpdateOdometer.Value.Date == dtRef.Date)
                                    {
                                        normalOut = true;
                                    }
                                }
                                // Movements are loaded only when the vehicle record did not settle
                                // the value. The list is fetched once from the database and then
                                // filtered twice in memory, once for entries and once for exits.
                                if (!normalOut)
                                {
                                    //mouvement d'entree
                                    lstc_VehicleInOut = (from c_vio in ctxSolid.C_VehicleInOuts
                                                         where c_vio.ID_F_Vehicle == vehicleId
                                                         select c_vio).ToList();
                                    if (lstc_VehicleInOut != null && lstc_VehicleInOut.Count > 0)
                                    {
                                        // Both bounds are inclusive and compared against the full
                                        // DateTime, so a movement later in the day than dtRef's
                                        // time of day is left out.
                                        lstc_VehicleInOutTemp = lstc_VehicleInOut.FindAll(vio => vio.DateEntry >= dtRefPreviousXDays && vio.DateEntry <= dtRef);
                                        if (lstc_VehicleInOutTemp != null && lstc_VehicleInOutTemp.Count > 0)
                                        {
                                            // Sorting in descending order puts the most recent
                                            // entry at index 0. Only that entry is considered, not
                                            // the highest reading in the window.
                                            lstc_VehicleInOutTemp =
                                                (from o in lstc_VehicleInOutTemp orderby o.DateEntry descending  select  o ).ToList();
                                            // The newest entry raises ret only when it is higher
                                            // than the value found so far. If OdometerKmEntry is
                                            // null, .Value throws; the
                                            // catch below then returns whatever ret held at that
                                            // point.
                                            ret = Math.Max(ret, lstc_VehicleInOutTemp[0].OdometerKmEntry.Value);
                                            // Comparing .Date means any entry on the reference
                                            // day, whatever its time, marks the value as final.
                                            // The exit block below still runs and can raise ret
                                            // further.
                                            if (lstc_VehicleInOutTemp[0].DateEntry.Date == dtRef.Date)
                                            {
                                                normalOut = true;
                                            }
                                        }
                                        // Exits are filtered from the same loaded list as entries
                                        // and are processed second. When both exist, the newest
                                        // exit reading replaces the entry reading only when it
                                        // is higher.
                                        lstc_VehicleInOutTemp = lstc_VehicleInOut.FindAll(vio => vio.DateLeave >= dtRefPreviousXDays && vio.DateLeave <= dtRef);
                                        //mouvement de sortie
                                        if (lstc_VehicleInOutTemp != null && lstc_VehicleInOutTemp.Count > 0)
                                        {
                                            // The newest exit by DateLeave is used, even when an
                                            // older exit in the window carries a higher reading.
                                            lstc_VehicleInOutTemp =
                                                (from o in lstc_VehicleInOutTemp orderby o.DateLeave descending select o)
                                                    .ToList();
                                            // As with the entry value, only a higher reading
                                            // is kept. If OdometerKmLeave is null, .Value
                                            // throws into the catch.
                                            ret = Math.Max(ret, lstc_VehicleInOutTemp[0].OdometerKmLeave.Value);
                                            // An exit on the reference day also marks the value as
                                            // final, by the same date-only comparison.
                                            if (lstc_VehicleInOutTemp[0].DateLeave.Date == dtRef.Date)
                                            {
                                                normalOut = true;
                                            }
                                        }
                                    }
                                }
                                // Activity rows for the reference day are tried next. The Day
                                // filter is an exact equality with dtRef, so the time part of
                                // dtRef must match as well.
                                if (!normalOut)
                                {
                                    lstR_CalActivityVehicleRows =
                                        (from r in ctxSolid.R_CalActivityVehicles
                                         where string.Compare(vehicleId, r.ID_F_Vehicle) == 0
                                               && r.Day == dtRef
                                         select r).ToList();
                                    if (lstR_CalActivityVehicleRows != null &&
                                        lstR_CalActivityVehicleRows.Count() > 0)
                                    {
                                        // Sorting in ascending order and then taking Last picks
                                        // the row with the highest OdometerStart. In LINQ to
                                        // Objects a null value sorts first, so a null is chosen
                                        // only when every row is null.
                                        lstR_CalActivityVehicleRows =
                                            (from r in
                                                 lstR_CalActivityVehicleRows
                                             orderby r.OdometerStart
                                             select r).ToList();
                                        r_calActivityVehicle =
                                            lstR_CalActivityVehicleRows.Last();
                                    }

                                    if (r_calActivityVehicle != null)
                                    {
                                        // The start reading is accepted only when it is not below
                                        // the current value. Accepting it also ends the search,
                                        // since it belongs to the reference day.
                                        if (r_calActivityVehicle.OdometerStart != null &&
                                            r_calActivityVehicle.OdometerStart >= ret)
                                        {
                                            ret = (int) r_calActivityVehicle.OdometerStart;
                                            normalOut = true;
                                        }
                                    }
                                }
                                if (!normalOut)
                                {
                                    // Reached when no start reading was accepted. The same
                                    // reference-day rows are queried again, this time to take the
                                    // highest OdometerEnd.
                                    lstR_CalActivityVehicleRows =
                                        (from r in ctxSolid.R_CalActivityVehicles
                                         where string.Compare(vehicleId, r.ID_F_Vehicle) == 0
                                               && r.Day == dtRef
                                         select r).ToList();
                                    if (lstR_CalActivityVehicleRows != null &&
                                        lstR_CalActivityVehicleRows.Count() > 0)
                                    {
                                        lstR_CalActivityVehicleRows =
                                            (from r in
                                                 lstR_CalActivityVehicleRows
                                             orderby r.OdometerEnd
                                             select r).ToList();
                                        r_calActivityVehicle = lstR_CalActivityVehicleRows.Last();
                                    }
                                    if (r_calActivityVehicle != null)
                                    {
                                        // The end reading follows the same rule as the start
                                        // reading. Example: ret 1250 and rows with OdometerEnd
                                        // 1240 and 1310. After sorting, the last row holds 1310,
                                        // so ret becomes 1310 and the flag is set.
                                        if (r_calActivityVehicle.OdometerEnd != null &&
                                            r_calActivityVehicle.OdometerEnd >= ret)
                                        {
                                            ret = (int) r_calActivityVehicle.OdometerEnd;
                                            normalOut = true;
                                        }
                                    }
                                }
                                // From here on the sources are history rather than same-day data.
                                // Each one takes the highest reading from the 180 days strictly
                                // before dtRef and raises ret if that reading is higher. None of
                                // them sets the flag, so every remaining source is checked and the
                                // overall highest wins.
                                if (!normalOut)
                                {
                                    // On recherche la plus grande valeur des mesures supérieurs alors au minimum sur 180 jours
                                    lstR_CalActivityVehicle =
                                    (
                                                                            (
                                        from r in ctxSolid.R_CalActivityVehicles
                                        where string.Compare(vehicleId, r.ID_F_Vehicle) == 0
                                              && ((r.Day >= dtRefPreviousXDays) && (r.Day < dtRef))
                                              && r.OdometerEnd != null
                                        select r.OdometerEnd)).ToList();
                                    if (lstR_CalActivityVehicle != null && lstR_CalActivityVehicle.Count > 0)
                                    {
                                        // Nulls are excluded by the query, so the maximum has a
                                        // value. The lifted comparison MaxKM > ret would be false
                                        // for a null anyway, so ret changes only on a strictly
                                        // higher reading.
                                        var MaxKM = lstR_CalActivityVehicle.Max(o => o);
                                        if (MaxKM > ret && MaxKM != null)
                                        {
                                            ret = MaxKM.Value;
                                        }
                                    }
                                }
                                if (!normalOut)
                                {
                                    // On recherche la plus grande valeur des mesures supérieurs alors au minimum sur 180 jours
                                    lstR_CalActivityVehicle =
                                    (
                                                                            (
                                        from r in ctxSolid.T_InsertExtracts
                                        where string.Compare(vehicleId, r.ID_FV_Vehicle) == 0
                                              && ((r.EndDate >= dtRefPreviousXDays) && (r.EndDate < dtRef))
                                              && r.OdometerEnd != null
                                        select r.OdometerEnd)).ToList();
                                    if (lstR_CalActivityVehicle != null && lstR_CalActivityVehicle.Count > 0)
                                    {
                                        var MaxKM = lstR_CalActivityVehicle.Max(o => o);
                                        if (MaxKM > ret && MaxKM != null)
                                        {
                                            ret = MaxKM.Value;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region select compteur kilométrique dans le parc si dans plateforme

                    // The second database is checked only when the first gave no reference-day
                    // reading. ret carries over, so these sources can only raise it.
                    if (!normalOut)
                    {
                        if (parcConn != null)
                        {
                            stringConnectionParc = DbConnectionManager.GetConnectionString(parcConn);
                            //Ouvrir la base de données où se trouve la table
                            if (!string.IsNullOrEmpty(stringConnectionParc))
                            {
                                // The fuel, gate and period sources below all read through this
                                // one context, which is disposed after them.
                                using (var ctxParc = new DataClasses1SolidParcDB1DataContext(stringConnectionParc))
                                {
                                    #region select compteur kilométrique

                                    #region R_FuelLine
                                    // normalOut is not changed anywhere in this section, so once
                                    // control reaches here, this check and the two that follow
                                    // always pass.
                                    if (!normalOut)
                                    {
                                        //On recherche la plus grande valeur des mesures supérieurs alors au minimum sur 180 jours
                                        lstR_CalActivityVehicle =
                                        (
                                            (
                                                from r in ctxParc.R_FuelLine
                                                where
                                                    string.Compare(vehicleId, r.ID_Vehicle) ==
                                                    0
                                                    && ((r.TakingTime >= dtRefPreviousXDays) && (r.TakingTime < dtRef))
                                                    && r.OdometerValue != null
                                                select r.OdometerValue)).ToList();
                                        // Fuel lines are filtered by TakingTime within the window.
                                        // Their highest OdometerValue raises ret only if it is
                                        // strictly higher.
                                        if (lstR_CalActivityVehicle != null && lstR_CalActivityVehicle.Count > 0)
                                        {
                                            var MaxKM = lstR_CalActivityVehicle.Max(o => o);
                                            if (MaxKM > ret && MaxKM != null)
                                            {
                                                ret = MaxKM.Value;
                                            }
                                        }
                                    }
                                    #endregion

                                    #region R_GateLine
                                    if (!normalOut)
                                    {
                                        //On recherche la plus grande valeur des mesures supérieurs alors au minimum sur 180 jours
                                        List<double?> lstR_CalActivityVehicle_ =
                                        (
                                            (
                                                from r in ctxParc.R_GateLines
                                                where
                                                    string.Compare(vehicleId, r.ID_Vehicle) ==
                                                    0
                                                    && ((r.ExitDate >= dtRefPreviousXDays) && (r.ExitDate < dtRef))
                                                    && r.OdometerValue != null
                                                select r.OdometerValue)).ToList();
                                        if (lstR_CalActivityVehicle_ != null && lstR_CalActivityVehicle_.Count > 0)
                                        {
                                            var MaxKM = lstR_CalActivityVehicle_.Max(o => o);
                                            // The cast truncates toward zero, so a gate maximum of
                                            // 12345.9 becomes 12345 before it is compared with
                                            // ret. The query drops nulls, so MaxKM has a value
                                            // here.
                                            int MaxKMInt = (int)MaxKM.Value;

                                            if (MaxKMInt > ret)
                                            {
                                                ret = MaxKMInt;
                                            }
                                        }
                                    }
                                    #endregion

                                    #region R_PeriodKilometerData
                                    if (!normalOut)
                                    {
                                        //On recherche la plus grande valeur des mesures supérieurs alors au minimum sur 180 jours
                                        lstR_CalActivityVehicle =
                                        (
                                            (
                                                from r in ctxParc.R_PeriodKilometerDatas
                                                where
                                                    string.Compare(vehicleId, r.ID_Material) ==
                                                    0
                                                    && ((r.EndDate >= dtRefPreviousXDays) && (r.EndDate < dtRef))
                                                    && r.KilometerFinish != null
                                                select r.KilometerFinish)).ToList();
                                        if (lstR_CalActivityVehicle != null && lstR_CalActivityVehicle.Count > 0)
                                        {
                                            var MaxKM = lstR_CalActivityVehicle.Max(o => o);
                                            if (MaxKM > ret && MaxKM != null)
                                            {
                                                ret = MaxKM.Value;
                                            }
                                        }
                                    }
                                    #endregion
                                    #endregion
                                }
                            }
                        }
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // Logs the declaring type, method name, message and stack trace through
                    // LogsTool.New. The exception is not rethrown, so the caller receives ret as
                    // if the search had ended normally.
                    LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n"
                        + ex.TargetSite.Name + "() "
                        + ex.Message + " "
                        + ex.StackTrace, true);
                }
                // Returns the highest accepted reading. It is at least odometerDefautltValue,
                // because every update either uses Math.Max or first checks the new value against
                // ret.
                return ret;
            }
            else
            {
                // Invalid input skips all database access and yields the caller's default.
                return odometerDefautltValue;
            }

        }
        
        #region PROVIDE DAO STATIC INSTANCE

		/// <summary>
		/// These static DAO fields are shared by every instance of the class and start as null
		/// until they are assigned.
		/// </summary>
		private static FkBusinessObjectDao _vehicleDao = null;
		private static FkBusinessObjectDao _vehicleParcDao = null;
		private static FkBusinessObjectDao _towDao = null;
		private static FkBusinessObjectDao _chassisDao = null;
		private static FkBusinessObjectDao _otherDao = null;
		private static FkBusinessObjectDao _hardwareCtrlDao = null;
		private static FkBusinessObjectDao _sinisterDao = null;
		private static FkBusinessObjectDao _financingDao = null;
		private static FkBusinessObjectDao _grayCardDao = null;
		private static FkBusinessObjectDao _insuranceDao = null;

		#endregion
	}
}
