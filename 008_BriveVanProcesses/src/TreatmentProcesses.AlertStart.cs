/*
 * Provides database and calculation helpers: deleting the stored addresses linked to an id,
 * computing when a hardware control is next due and when its alert starts, finding a third party's
 * key by reference, and summing realized maintenance costs for an enterprise. The database methods
 * each open their own data context from a connection descriptor and close it in a finally block or
 * a using block before returning. The alert method works only on the two objects passed in and
 * saves nothing itself. Every method catches any exception, logs it through LogsTool and returns
 * its default result (nothing deleted, false, null or 0).
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SoltaRix.Objects;
using SL_Tools.Connection;
using SL_Tools.Misc;
using SL_IContainers.IObjectsDAL;
using Solid.Tools.Logs;
using SL_Tools.Enums;
using ParcEnums = SL_Tools.Enums.ParcEnums;
using SL_DAL;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {
        #region Delete Methods
        /// <summary>
        /// Deletes the stored addresses of the link type eAddressLinkType linked to linkId. It
        /// does nothing when linkId or the connection string is empty. Errors are logged and
        /// swallowed, so callers cannot tell whether the rows were deleted.
        /// </summary>
        public void DeleteAllAddressByEAddressLinkType(AppConnectionString solidConn, string linkId, byte eAddressLinkType)
        {
            // Declared outside the try so that the finally block can close its connection even
            // when the query or the submit throws.
            DataClasses1SolidDB1DataContext dC = null;
            // Stays empty when solidConn is null, and the empty check below then skips all
            // database work.
            string dbConnectionString = "";
            List<C_ObjectAddress> lstCObjectAddress = null;
            IQueryable<C_ObjectAddress> qC = null;
            try
            {
                if ((!string.IsNullOrEmpty(linkId)))
                {
                    if ((solidConn != null))
                        dbConnectionString = DbConnectionManager.GetConnectionString(solidConn);
                    if ((!string.IsNullOrEmpty(dbConnectionString)))
                    {
                        dC = new DataClasses1SolidDB1DataContext(dbConnectionString);
                        // Every address row whose ID_LINK equals linkId and whose link type is
                        // eAddressLinkType is removed.
                        qC = dC.C_ObjectAddresses.Where(cObjectAddresses => cObjectAddresses.ID_LINK == linkId && cObjectAddresses.AddressLinkType == eAddressLinkType);
                        // Count() and ToList() run as two separate queries. When nothing matches,
                        // the list stays null and no submit takes place.
                        if ((qC != null && qC.Count() > 0))
                            lstCObjectAddress = qC.ToList();
                        if ((lstCObjectAddress != null && lstCObjectAddress.Count > 0))
                        {
                            // The flag is only set on the loaded objects in memory. Nothing
                            // reaches the database until SubmitChanges below.
                            lstCObjectAddress.ForEach(rel => { rel.IsMarkedToDelete = 1; });
                            dC.C_ObjectAddresses.DeleteAllOnSubmit(lstCObjectAddress);
                            // All queued deletions go in this single SubmitChanges call. If it
                            // throws, the exception is logged and the method returns normally.
                            dC.SubmitChanges();
                        }
                    }
                }
            }
            catch (Exception ex) { LogsTool.New((ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name) + "() " + ex.Message + " " + ex.StackTrace, true); }
            finally { if ((dC != null && dC.Connection != null && dC.Connection.State != System.Data.ConnectionState.Closed)) dC.Connection.Close(); }
        }
        #endregion
        /// <summary>
        /// Uses parcControl's AlertType to choose which Provided/Start pairs to recompute on
        /// hardwareControl: date, kilometre, hour or a combination. The next value comes from
        /// AlertTools, based on the matching Performed value and the periodicity settings. The
        /// method returns true if at least one pair was recomputed.
        /// </summary>
        public bool SetStartAndProvided_AlertInformation(HardwareControl hardwareControl, ParcControl parcControl)
        {
            bool isSeted = false;
            // Holds 3600, the number of seconds in an hour, and is used to turn AlertHrBefore
            // hours into seconds. For example, 2 hours gives 7200.
            int secondsInADay = 3600;
            try
            {
                if (hardwareControl != null && parcControl != null)
                {
                    // An AlertType that matches none of the branches below leaves hardwareControl
                    // untouched, and the method returns false.
                    if (parcControl.AlertType == (byte)EAlertType.TimeAlert)
                    {
                        //Date
                        if (hardwareControl.PerformedDate.Year > 1900)
                        {
                            // Reached only when PerformedDate's year is after 1900, so a default
                            // DateTime (year 1) leaves ProvidedDate and StartDate unchanged.
                            hardwareControl.ProvidedDate = AlertTools.GetNextDateForControl((ParcEnums.EAlertPeriodType)parcControl.TimePeriodicityType, parcControl.SpecialDatetimeAlert, parcControl.TimePeriodicityValue, parcControl.TimePeriodicityValueType, hardwareControl.PerformedDate);
                            // StartDate is the midnight of ProvidedDate's day minus
                            // AlertDaysBefore days. For example, a due date of day D at 14:00 with
                            // 3 days gives day D−3 at 00:00. A value of 0 or less leaves StartDate
                            // as it was.
                            if (parcControl.AlertDaysBefore > 0)
                                hardwareControl.StartDate = hardwareControl.ProvidedDate.Date.AddDays(parcControl.AlertDaysBefore * -1);
                            // Set to true even when StartDate was not changed, because recomputing
                            // ProvidedDate alone counts as success.
                            isSeted = true;
                        }
                    }
                    else if (parcControl.AlertType == (byte)EAlertType.KilometerAlert)
                    {
                        //Odometer
                        if (hardwareControl.PerformedKm >= 0)
                        {
                            // PerformedKm of 0 is accepted, and only negative readings skip this
                            // branch.
                            hardwareControl.ProvidedKm = AlertTools.GetNextKilometerForControl((ParcEnums.EAlertMileageType)parcControl.OdometerPeriodicityType, parcControl.KmPeriodicityValue, hardwareControl.PerformedKm);
                            // With ProvidedKm 15000 and AlertKmBefore 1000, StartKm becomes 14000.
                            // The result is not clamped, so 500 − 1000 gives −500.
                            if (parcControl.AlertKmBefore > 0)
                                hardwareControl.StartKm = hardwareControl.ProvidedKm - parcControl.AlertKmBefore;
                            isSeted = true;
                        }
                    }
                    else if (parcControl.AlertType == (byte)EAlertType.KilometerAndTimeAlert)
                    {
                        //Odometer-date
                        if (hardwareControl.PerformedKm >= 0)
                        {
                            // The kilometre part and the date part are computed independently. If
                            // only one guard passes, only that pair changes and the method still
                            // returns true.
                            hardwareControl.ProvidedKm = AlertTools.GetNextKilometerForControl((ParcEnums.EAlertMileageType)parcControl.OdometerPeriodicityType, parcControl.KmPeriodicityValue, hardwareControl.PerformedKm);
                            if (parcControl.AlertKmBefore > 0)
                                hardwareControl.StartKm = hardwareControl.ProvidedKm - parcControl.AlertKmBefore;
                            isSeted = true;
                        }

                        //Date
                        if (hardwareControl.PerformedDate.Year > 1900)
                        {
                            hardwareControl.ProvidedDate = AlertTools.GetNextDateForControl((ParcEnums.EAlertPeriodType)parcControl.TimePeriodicityType, parcControl.SpecialDatetimeAlert, parcControl.TimePeriodicityValue, parcControl.TimePeriodicityValueType, hardwareControl.PerformedDate);
                            if (parcControl.AlertDaysBefore > 0)
                                hardwareControl.StartDate = hardwareControl.ProvidedDate.Date.AddDays(parcControl.AlertDaysBefore * -1);
                            isSeted = true;
                        }
                    }
                    else if (parcControl.AlertType == (byte)EAlertType.HourAndDateAlerte)
                    {
                        //Hour
                        if (hardwareControl.PerformedTime >= 0)
                        {
                            // PerformedTime of 0 is accepted. For example, ProvidedTime 36000 with
                            // AlertHrBefore 2 gives StartTime 36000 − 7200 = 28800.
                            hardwareControl.ProvidedTime = AlertTools.GetNextHourForControl((ParcEnums.EAlertHourType)parcControl.HourPeriodicityType, parcControl.HourPeriodicityValue, hardwareControl.PerformedTime);
                            //The StartTime is equal to the ProvidedTime - AlertHrBefore(hours) converted to seconds
                            if (parcControl.AlertHrBefore > 0)
                                hardwareControl.StartTime = hardwareControl.ProvidedTime - (parcControl.AlertHrBefore * secondsInADay);
                            isSeted = true;
                        }

                        //Date
                        if (hardwareControl.PerformedDate.Year > 1900)
                        {
                            hardwareControl.ProvidedDate = AlertTools.GetNextDateForControl((ParcEnums.EAlertPeriodType)parcControl.TimePeriodicityType, parcControl.SpecialDatetimeAlert, parcControl.TimePeriodicityValue, parcControl.TimePeriodicityValueType, hardwareControl.PerformedDate);
                            if (parcControl.AlertDaysBefore > 0)
                                hardwareControl.StartDate = hardwareControl.ProvidedDate.Date.AddDays(parcControl.AlertDaysBefore * -1);
                            isSeted = true;
                        }
                    }
                    else if (parcControl.AlertType == (byte)EAlertType.HourAlert)
                    {
                        //Hour-operation
                        if (hardwareControl.PerformedTime >= 0)
                        {
                            // Same hour calculation as in the hour-and-date branch, but with no
                            // date part.
                            hardwareControl.ProvidedTime = AlertTools.GetNextHourForControl((ParcEnums.EAlertHourType)parcControl.HourPeriodicityType, parcControl.HourPeriodicityValue, hardwareControl.PerformedTime);
                            //The StartTime is equal to the ProvidedTime - AlertHrBefore(hours) converted to seconds
                            if (parcControl.AlertHrBefore > 0)
                                hardwareControl.StartTime = hardwareControl.ProvidedTime - (parcControl.AlertHrBefore * secondsInADay);
                            isSeted = true;
                        }
                    }
                }
            }
            catch (Exception ex) { LogsTool.New((ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name) + "() " + ex.Message + " " + ex.StackTrace, true); }

            // Also false after an exception. Fields assigned before the throw keep their new
            // values, so hardwareControl may be partly updated.
            return isSeted;
        }
        /// <summary>
        /// Returns the PK_FT of the F_Third whose Reference matches fThirdReference, ignoring case.
        /// It returns null when there is no connection, the reference is empty, nothing matches or
        /// an error occurs.
        /// </summary>
        internal string GetFThirdIdByReference(AppConnectionString parcConn, string fThirdReference)
        {
            string fthiId = null;
            DataClasses1SolidParcDB1DataContext dC = null;
            string dbConnectionString = "";
            F_Third fThird = null;
            try
            {
                if ((parcConn != null))
                    dbConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                if ((!string.IsNullOrEmpty(dbConnectionString)))
                {
                    if ((!string.IsNullOrEmpty(fThirdReference)))
                        fThirdReference = fThirdReference.ToUpper().Trim();
                    if ((!string.IsNullOrEmpty(fThirdReference)))
                    {
                        dC = new DataClasses1SolidParcDB1DataContext(dbConnectionString);
                        // The query has no ordering, so if several rows share a reference, the one
                        // returned is whichever the database yields first.
                        fThird = dC.F_Thirds.FirstOrDefault(fthird => (string.Compare(fthird.Reference, fThirdReference, true) == 0));
                        // A match with an empty PK_FT is treated the same as no match and gives
                        // null.
                        if ((fThird != null && !string.IsNullOrEmpty(fThird.PK_FT)))
                            fthiId = fThird.PK_FT;
                    }
                }
            }
            catch (Exception ex) { LogsTool.New((ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name) + "() " + ex.Message + " " + ex.StackTrace, true); }
            finally { if ((dC != null && dC.Connection != null && dC.Connection.State != System.Data.ConnectionState.Closed)) dC.Connection.Close(); }
            // The caller cannot tell a missing reference from a failed query, since both give
            // null.
            return fthiId;
        }
        /// <summary>
        /// Sums RealCost over internal maintenances (IsExternal false) of the enterprise that have
        /// the given status and a BillDate in the same calendar month and year as dtRefMonth. Only
        /// dtRefMonth's year and month are used, not its day or time.
        /// </summary>
        public double GetMaintenanceAmountRealizedOfMonthByEnterpriseID(AppConnectionString parcConn, string enterpriseId, DateTime dtRefMonth, string iD_OperationStatusRealized)
        {
            double maintenanceAmountRealizedOfMonth = 0;
            string dbConnectionString = "";
            try
            {
                if ((!string.IsNullOrEmpty(enterpriseId) && !string.IsNullOrEmpty(iD_OperationStatusRealized)))
                {
                    if ((parcConn != null))
                        dbConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                    if ((!string.IsNullOrEmpty(dbConnectionString)))
                    {
                        using (DataClasses1SolidParcDB1DataContext dC = new DataClasses1SolidParcDB1DataContext(dbConnectionString))
                        {
                            // Rows without a BillDate are excluded. If no rows match, the nullable
                            // Sum yields no value, which the next check turns into 0.
                            double? nullableDouble = dC.R_Maintenances.Where(r => r.ID_F_Enterprise == enterpriseId && r.ID_OperationStatus == iD_OperationStatusRealized && r.BillDate != null && r.BillDate.Value.Year == dtRefMonth.Year && r.BillDate.Value.Month == dtRefMonth.Month && r.IsExternal == false).Sum(r => r.RealCost);
                            if ((nullableDouble != null && nullableDouble.HasValue))
                                maintenanceAmountRealizedOfMonth = nullableDouble.Value;
                        }
                    }
                }
            }
            catch (Exception ex) { LogsTool.New((ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name) + "() " + ex.Message + " " + ex.StackTrace, true); }
            // 0 is returned both for a month with no matching bills and for any failure, including
            // a missing connection or an empty id.
            return maintenanceAmountRealizedOfMonth;

        }
        /// <summary>
        /// Year-to-date version of the monthly sum above, declared static, so it needs no instance.
        /// It covers bills from January through dtRefMonth's month of the same year. For example, a
        /// dtRefMonth in May adds up January to May.
        /// </summary>
        public static double GetMaintenanceAmountRealizedEndMonthByEnterpriseID(AppConnectionString parcConn, string enterpriseId, DateTime dtRefMonth, string iD_OperationStatusRealized)
        {
            double maintenanceAmountRealizedOfMonth = 0;
            string dbConnectionString = "";
            try
            {
                if ((!string.IsNullOrEmpty(enterpriseId) && !string.IsNullOrEmpty(iD_OperationStatusRealized)))
                {
                    if ((parcConn != null))
                        dbConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                    if ((!string.IsNullOrEmpty(dbConnectionString)))
                    {
                        using (DataClasses1SolidParcDB1DataContext dC = new DataClasses1SolidParcDB1DataContext(dbConnectionString))
                        {
                            // Differs from the monthly query only by using Month <= instead of ==.
                            // Bills from earlier years are never included.
                            double? nullableDouble = dC.R_Maintenances.Where(r => r.ID_F_Enterprise == enterpriseId && r.ID_OperationStatus == iD_OperationStatusRealized && r.BillDate != null && r.BillDate.Value.Year == dtRefMonth.Year && r.BillDate.Value.Month <= dtRefMonth.Month && r.IsExternal == false).Sum(r => r.RealCost);
                            if ((nullableDouble != null && nullableDouble.HasValue))
                                maintenanceAmountRealizedOfMonth = nullableDouble.Value;
                        }
                    }
                }
            }
            catch (Exception ex) { LogsTool.New((ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name) + "() " + ex.Message + " " + ex.StackTrace, true); }
            // As with the monthly sum, 0 stands for both "no matching bills" and "query failed or
            // inputs missing".
            return maintenanceAmountRealizedOfMonth;
        }
    }
}
