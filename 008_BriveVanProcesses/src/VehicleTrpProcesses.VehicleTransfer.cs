/*
 * Brings a vehicle record into the Solid database and keeps its history of enterprise periods
 * (C_VehicleInOut rows) in step with it. UpdateOrCreateGPIDBVehicle looks up the vehicle by code,
 * then by VRN, creating it through CreateVehicle when neither lookup finds a row. It copies the
 * incoming identifiers, dates and enterprise onto the F_Vehicle row. SetVehicleEnterprise applies
 * only an enterprise and a period to an existing vehicle. Both methods apply the same history
 * rules to the newest period, submit once, then ask TreatmentProcesses to recalculate the
 * vehicle's in/out activity over the whole date range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Solid.Tools.Logs;
using SL_Tools.Connection;
using SL_IContainers.IObjects;
using SL_IContainers.IObjectsDAL;
using SL_Business;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using SoltaRix.Objects;
using MisaFen;
using SL_DAL;

namespace BriveVan.Processes
{
    /// <summary>
    /// The Vehicle Transport Processes
    /// </summary>
    public partial class VehicleTrpProcesses : IDisposable
    {
        #region Update or Create GPID.B vehicle (vehicle transfer from Parc DB to Solid DB)

        /// <summary>
        /// Update or create the Solid.B vehicle using the parc vehicle
        /// </summary>
        /// <param name="solidConn">The solid connection</param>
        /// <param name="iVehicle">The IVehicle instance</param>
        public bool UpdateOrCreateGPIDBVehicle(AppConnectionString solidConn, AppConnectionString parcConn, IVehicle iVehicle)
        {
            // Stays false unless every step up to the final submit and recalculation runs without
            // throwing; callers get false both for rejected input and for logged exceptions.
            bool result = false;
            string connStr = string.Empty;
            string vehicleId = string.Empty;
            F_Vehicle fVehicle = null;
            F_Enterprise fEnterprise = null;
            List<C_VehicleInOut> cvioList = null;
            C_VehicleInOut newCvio = null;
            // Used only after a successful submit, to recompute activity for the vehicle across
            // the full EmptyValues.DATETIME to EmptyValues.DATETIMEMAX range.
            TreatmentProcesses tp = new TreatmentProcesses();

            try
            {
                // 1. Verify the vehicle VRN
                if (iVehicle != null && !string.IsNullOrEmpty(iVehicle.VRN) && !string.IsNullOrEmpty(iVehicle.VRN.Trim()))
                {
                    // Get connection string
                    connStr = DbConnectionManager.GetConnectionString(solidConn);
                    // An empty connection string ends the method with false and nothing is
                    // written.
                    if (!string.IsNullOrEmpty(connStr))
                    {
                        string vrn = iVehicle.VRN.Trim();
                        string code = string.Empty;

                        // A null or empty Code leaves code empty, which skips the code lookup
                        // below and later makes the VRN serve as the code.
                        if (!string.IsNullOrEmpty(iVehicle.Code))
                        {
                            code = iVehicle.Code.Trim();
                        }

                        // VehicleType = 4: access permit
                        if (!string.IsNullOrEmpty(code))
                        {
                            // The code is searched only among vehicles of type 4; an empty result
                            // hands over to the VRN search below.
                            vehicleId = GetVehicleId(solidConn, parcConn, code, new List<int>() { 4 });
                        }

                        // Falling back to the VRN keeps the stored Code non-empty, and
                        // CreateVehicle refuses to create a vehicle without a code.
                        if (string.IsNullOrEmpty(code))
                            code = vrn;

                        // if not found by code try again by vrn with others types
                        if (string.IsNullOrEmpty(vehicleId)) 
                        {
                            // This also runs when there was no code at all, so a vehicle with only
                            // a VRN is matched among types 2 and 3.
                            vehicleId = GetVehicleId(solidConn, parcConn, vrn, new List<int>() { 2, 3 });
                        }

                        using (DataClasses1SolidDB1DataContext db = new DataClasses1SolidDB1DataContext(connStr))
                        {
                            // retrieves Having vehicle
                            if (!string.IsNullOrEmpty(vehicleId))
                            {
                                // SingleOrDefault throws if more than one row has this key; that
                                // exception is caught below and the method returns false.
                                fVehicle = db.F_Vehicles.SingleOrDefault(f => string.Compare(f.PK_FV, vehicleId) == 0);
                            }

                            // Create new vehicle in Solid DB if not existing
                            if (fVehicle == null)
                            {
                                // Create new vehciel deatils
                                vehicleId = CreateVehicle(solidConn, parcConn, vrn, code);

                                // CreateVehicle saves through VehicleDao, outside this data
                                // context; reading the row back through db makes it a tracked
                                // entity, so the edits below are written by SubmitChanges. An
                                // empty id leaves fVehicle null and the method returns false.
                                if (!string.IsNullOrEmpty(vehicleId))
                                {
                                    // Get the new created vehicle
                                    fVehicle = db.F_Vehicles.SingleOrDefault(f => string.Compare(f.PK_FV, vehicleId) == 0);
                                }
                            }

                            // Update base vehicle informations
                            if (fVehicle != null && !string.IsNullOrEmpty(fVehicle.PK_FV))
                            {
                                // VRN, VIN and code are overwritten on every call, whether the
                                // vehicle was found or just created.
                                fVehicle.VRN = vrn;
                                fVehicle.VIN = iVehicle.VIN;
                                fVehicle.Code = code;

                                fVehicle.AuditTimeStamp = DateTime.Now;

                                // Dates outside years 1900 to 2200 are ignored and the stored
                                // value is kept; for example an unset DateTime (year 1) leaves
                                // DateEntry unchanged.
                                if (iVehicle.DateEntry.Year >= 1900 && iVehicle.DateEntry.Year <= 2200)
                                {
                                    fVehicle.DateEntry = iVehicle.DateEntry;
                                }

                                if (iVehicle.DateLeave.Year >= 1900 && iVehicle.DateLeave.Year <= 2200)
                                {
                                    fVehicle.DateLeave = iVehicle.DateLeave;
                                }

                                // A blank or whitespace-only enterprise code leaves the vehicle's
                                // current enterprise untouched.
                                if (!string.IsNullOrEmpty(iVehicle.ID_FE_Enterprise) && !string.IsNullOrEmpty(iVehicle.ID_FE_Enterprise.Trim()))
                                {
                                    // The third argument makes the code match case-insensitively;
                                    // when no enterprise matches, ID_FE_Enterprise keeps its
                                    // previous value and the history rules below work with that
                                    // value.
                                    fEnterprise = db.F_Enterprises.SingleOrDefault(f => string.Compare(f.Code, iVehicle.ID_FE_Enterprise.Trim(), true) == 0);
                                    if (fEnterprise != null)
                                    {
                                        fVehicle.ID_FE_Enterprise = fEnterprise.PK_FE;
                                    }
                                }

                                // Retrives all enterprise changes
                                cvioList = db.C_VehicleInOuts.Where(cio => cio.ID_F_Vehicle == fVehicle.PK_FV)
                                    .ToList();

                                // After sorting by DateEntry descending, cvioList[0] is the newest
                                // period, and every rule below reads or edits only that record.
                                if (cvioList != null && cvioList.Count > 0)
                                {
                                    cvioList = cvioList.OrderByDescending(cio => cio.DateEntry)
                                    .ToList();

                                    // With no enterprise on the vehicle, only the newest period's
                                    // leave date is copied from the vehicle.
                                    if (!string.IsNullOrEmpty(fVehicle.ID_FE_Enterprise))
                                    {
                                        // Case it's a new enterprise
                                        if (cvioList[0].ID_F_Enterprise != fVehicle.ID_FE_Enterprise)
                                        {
                                            // Case the current change action does not have a leave date
                                            if (cvioList[0].DateLeave == EmptyValues.DATETIMEMAX)
                                            {
                                                // Case the current change action does have an entry date
                                                if (fVehicle.DateEntry != EmptyValues.DATETIME && fVehicle.DateEntry.Value > cvioList[0].DateEntry)
                                                {
                                                    // Fix the current change action leave by new entry date
                                                    cvioList[0].DateLeave = fVehicle.DateEntry.Value.Date.AddDays(-1);
                                                }
                                            }

                                            // A new period is opened only when at least one of the
                                            // vehicle's dates is set, meaning the entry is not
                                            // EmptyValues.DATETIME or the leave is not the
                                            // open-ended EmptyValues.DATETIMEMAX.
                                            if (!string.IsNullOrEmpty(fVehicle.ID_FE_Enterprise)
                                                && (fVehicle.DateEntry != EmptyValues.DATETIME
                                                || fVehicle.DateLeave != EmptyValues.DATETIMEMAX))
                                            {
                                                // Create new change action
                                                if (fVehicle.DateEntry.Value > cvioList[0].DateLeave)
                                                {
                                                    // The new period is added only when it starts after
                                                    // the newest period's leave date. For example, an
                                                    // open period with a new entry on day D at 10:30 is
                                                    // first closed at midnight of D-1; D 10:30 is later
                                                    // than that, so a row is inserted. A period already
                                                    // closed after D blocks the insert.
                                                    newCvio = new C_VehicleInOut();
                                                    newCvio.PK_CVIO = Guid.NewGuid().ToString();
                                                    newCvio.ID_F_Vehicle = fVehicle.PK_FV;
                                                    newCvio.ID_F_Enterprise = fVehicle.ID_FE_Enterprise;
                                                    newCvio.DateEntry = fVehicle.DateEntry.Value;
                                                    newCvio.DateLeave = fVehicle.DateLeave.Value;
                                                    db.C_VehicleInOuts.InsertOnSubmit(newCvio);
                                                }
                                            }
                                        }
                                        else // Case it's the same enterprise
                                        {
                                            // Fix the current record by new enterprise dates
                                            cvioList[0].DateEntry = fVehicle.DateEntry.Value;
                                            // For the same enterprise no new row is made; the
                                            // newest period takes both vehicle dates, so its
                                            // bounds can move in either direction.
                                            cvioList[0].DateLeave = fVehicle.DateLeave.Value;
                                        }
                                    }
                                    else // Case dates will be deleted
                                    {
                                        // Fix the current record by new enterprise dates
                                        cvioList[0].DateLeave = fVehicle.DateLeave.Value;
                                    }
                                }
                                else // Case there is not a change action
                                {
                                    // The first period for a vehicle is created only when it has
                                    // an enterprise and at least one real date; otherwise no
                                    // history row is written.
                                    if (!string.IsNullOrEmpty(fVehicle.ID_FE_Enterprise)
                                        && (fVehicle.DateEntry != EmptyValues.DATETIME
                                        || fVehicle.DateLeave != EmptyValues.DATETIMEMAX))
                                    {
                                        // Create new change action
                                        newCvio = new C_VehicleInOut();
                                        newCvio.PK_CVIO = Guid.NewGuid().ToString();
                                        newCvio.ID_F_Vehicle = fVehicle.PK_FV;
                                        newCvio.ID_F_Enterprise = fVehicle.ID_FE_Enterprise;
                                        newCvio.DateEntry = fVehicle.DateEntry.Value;
                                        newCvio.DateLeave = fVehicle.DateLeave.Value;
                                        db.C_VehicleInOuts.InsertOnSubmit(newCvio);
                                    }
                                }

                                // Update database
                                db.SubmitChanges();

                                // Update the Truck Depature Date by calculation ==> Exit time
                                tp.AffectInOutVehicleActivityForPeriod(solidConn, parcConn, fVehicle.PK_FV, string.Empty, EmptyValues.DATETIME, EmptyValues.DATETIMEMAX);

                                // The recalculation runs after SubmitChanges, so it works on the
                                // committed vehicle and history. The result turns true only after
                                // both calls return without throwing.
                                result = true;
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from a lookup, the insert or the recalculation is logged with its
                // type, method and stack trace, and false is returned.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return result;
        }

        #endregion

        #region Change the vehcile enterprise

        /// <summary>
        /// Changer l'entreprise d'un vehicule
        /// </summary>
        /// <param name="solidConn">The solid connection</param>
        /// <param name="parcConn">The parc connection</param>
        /// <param name="vehicleId">The vehicle id</param>
        /// <param name="vrn">The vehicle registration number</param>
        /// <param name="enterpriseCode">The enterprise code</param>
        /// <param name="dtEntry">The entry date</param>
        /// <param name="dtLeave">The leave date</param>
        public bool SetVehicleEnterprise(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId, string vrn, string enterpriseCode, DateTime dtEntry, DateTime dtLeave)
        {
            // Returns true once the enterprise change is submitted. Returns false when input is
            // missing, when the vehicle or the enterprise cannot be found, or when an exception is
            // logged.
            bool result = false;
            string connStr = string.Empty;
            string parcConnStr = string.Empty;
            F_Vehicle fVehicle = null;
            F_Enterprise fEnterprise = null;
            List<C_VehicleInOut> cvioList = null;
            C_VehicleInOut newCvio = null;
            // Used only after the submit, for the same full-range activity recalculation as the
            // update method.
            TreatmentProcesses tp = new TreatmentProcesses();

            try
            {
                // 1. Verify the connection
                // 2. Verify the vehicle identification
                if (solidConn != null && (!string.IsNullOrEmpty(vehicleId) || !string.IsNullOrEmpty(vrn)) && !string.IsNullOrEmpty(enterpriseCode))
                {
                    // Get connection string
                    if (parcConn != null)
                    {
                        parcConnStr = DbConnectionManager.GetConnectionString(parcConn);
                    }

                    // Get connection string
                    connStr = DbConnectionManager.GetConnectionString(solidConn);
                    // An explicit vehicleId takes precedence; only when it is empty is the vehicle
                    // looked up by VRN among types 2 and 3. Unlike the update method, no code
                    // lookup is tried and no vehicle is created.
                    if (!string.IsNullOrEmpty(connStr))
                    {
                        // Get vehicle id if needed
                        if (string.IsNullOrEmpty(vehicleId))
                        {
                            // précisier VehicleType = 2,3: gate acccess permit
                            vehicleId = GetVehicleId(solidConn, parcConn, vrn, new List<int>() { 2, 3 });
                        }

                        using (DataClasses1SolidDB1DataContext db = new DataClasses1SolidDB1DataContext(connStr))
                        {
                            // retrieves Having vehicle
                            if (!string.IsNullOrEmpty(vehicleId))
                            {
                                // An id that matches no row leaves fVehicle null, so nothing is
                                // changed and the method returns false.
                                fVehicle = db.F_Vehicles.SingleOrDefault(f => string.Compare(f.PK_FV, vehicleId) == 0);
                            }

                            // Update base vehicle informations
                            if (fVehicle != null && !string.IsNullOrEmpty(fVehicle.PK_FV))
                            {
                                // The same 1900–2200 year filter applies, so an unset date keeps
                                // the value already on the vehicle. VRN, VIN and code are not
                                // touched here.
                                if (dtEntry.Year >= 1900 && dtEntry.Year <= 2200)
                                {
                                    fVehicle.DateEntry = dtEntry;
                                }

                                if (dtLeave.Year >= 1900 && dtLeave.Year <= 2200)
                                {
                                    fVehicle.DateLeave = dtLeave;
                                }

                                fVehicle.AuditTimeStamp = DateTime.Now;

                                if (!string.IsNullOrEmpty(enterpriseCode))
                                {
                                    // Case-insensitive match on the enterprise code. When no
                                    // enterprise matches, the date edits made above are never
                                    // submitted, because SubmitChanges only runs inside this
                                    // branch.
                                    fEnterprise = db.F_Enterprises.SingleOrDefault(f => string.Compare(f.Code, enterpriseCode, true) == 0);
                                    if (fEnterprise != null)
                                    {
                                        fVehicle.ID_FE_Enterprise = fEnterprise.PK_FE;

                                        // Retrives all enterprise changes
                                        cvioList = db.C_VehicleInOuts.Where(cio => cio.ID_F_Vehicle == fVehicle.PK_FV)
                                            .ToList();

                                        // The vehicle's history is read after its enterprise is
                                        // reassigned, and the newest period is compared with that
                                        // new enterprise.
                                        if (cvioList != null && cvioList.Count > 0)
                                        {
                                            cvioList = cvioList.OrderByDescending(cio => cio.DateEntry)
                                            .ToList();

                                            if (!string.IsNullOrEmpty(fVehicle.ID_FE_Enterprise))
                                            {
                                                // Case it's a new enterprise
                                                if (cvioList[0].ID_F_Enterprise != fVehicle.ID_FE_Enterprise)
                                                {
                                                    // Case the current change action does not have an bounded date dates
                                                    if (cvioList[0].DateLeave == EmptyValues.DATETIMEMAX)
                                                    {
                                                        // Case the current change action does have an entry date
                                                        if (fVehicle.DateEntry != EmptyValues.DATETIME && fVehicle.DateEntry.Value > cvioList[0].DateEntry)
                                                        {
                                                            // Fix the current change action leave by new entry date
                                                            cvioList[0].DateLeave = fVehicle.DateEntry.Value.Date.AddDays(-1);
                                                        }
                                                    }

                                                    // At least one real date is required before a new
                                                    // period is opened for the new enterprise.
                                                    if (!string.IsNullOrEmpty(fVehicle.ID_FE_Enterprise)
                                                        && (fVehicle.DateEntry != EmptyValues.DATETIME
                                                        || fVehicle.DateLeave != EmptyValues.DATETIMEMAX))
                                                    {
                                                        // Create new change action
                                                        if (fVehicle.DateEntry.Value > cvioList[0].DateLeave)
                                                        {
                                                            // Inserted only when the new entry date falls after
                                                            // the newest period's leave date, which may have
                                                            // just been set to the day before that entry.
                                                            newCvio = new C_VehicleInOut();
                                                            newCvio.PK_CVIO = Guid.NewGuid().ToString();
                                                            newCvio.ID_F_Vehicle = fVehicle.PK_FV;
                                                            newCvio.ID_F_Enterprise = fVehicle.ID_FE_Enterprise;
                                                            newCvio.DateEntry = fVehicle.DateEntry.Value;
                                                            newCvio.DateLeave = fVehicle.DateLeave.Value;
                                                            db.C_VehicleInOuts.InsertOnSubmit(newCvio);
                                                        }
                                                    }
                                                }
                                                else // Case it's the same enterprise
                                                {
                                                    // Fix the current record by new enterprise dates
                                                    cvioList[0].DateEntry = fVehicle.DateEntry.Value;
                                                    // Re-sending the current enterprise therefore
                                                    // rewrites the bounds of its newest period rather
                                                    // than adding a duplicate row.
                                                    cvioList[0].DateLeave = fVehicle.DateLeave.Value;
                                                }
                                            }
                                            else // Case dates will be deleted
                                            {
                                                // Fix the current record by new enterprise dates
                                                cvioList[0].DateLeave = fVehicle.DateLeave.Value;
                                            }
                                        }
                                        else // Case there is not a change action
                                        {
                                            // Without any earlier history, the first period is
                                            // created from the vehicle's dates, provided at least
                                            // one of them is set.
                                            if (!string.IsNullOrEmpty(fVehicle.ID_FE_Enterprise)
                                                && (fVehicle.DateEntry != EmptyValues.DATETIME
                                                || fVehicle.DateLeave != EmptyValues.DATETIMEMAX))
                                            {
                                                // Create new change action
                                                newCvio = new C_VehicleInOut();
                                                newCvio.PK_CVIO = Guid.NewGuid().ToString();
                                                newCvio.ID_F_Vehicle = fVehicle.PK_FV;
                                                newCvio.ID_F_Enterprise = fVehicle.ID_FE_Enterprise;
                                                newCvio.DateEntry = fVehicle.DateEntry.Value;
                                                newCvio.DateLeave = fVehicle.DateLeave.Value;
                                                db.C_VehicleInOuts.InsertOnSubmit(newCvio);
                                            }
                                        }

                                        // Update database
                                        db.SubmitChanges();

                                        // The result is set before the recalculation, so an
                                        // exception thrown by the recalculation is logged, yet the
                                        // method still returns true.
                                        result = true;

                                        // Update the Truck Depature Date by calculation ==> Exit time
                                        tp.AffectInOutVehicleActivityForPeriod(solidConn, parcConn, fVehicle.PK_FV, string.Empty, EmptyValues.DATETIME, EmptyValues.DATETIMEMAX);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged the same way as in the update method; the result keeps
                // whatever value it had at that point.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return result;
        }

        #endregion

        #region Create Methods <~~

        /// <summary>
        /// Create vehicle in Solid DB
        /// </summary>
        /// <param name="solidConn">The Solid database connection</param>
        /// <param name="parcConn">The parc database connection</param>
        /// <param name="vrn">The vehicle registration number</param>
        /// <param name="code">The code</param>
        /// <returns>Returns the vehicle id</returns>
        private string CreateVehicle(AppConnectionString solidConn, AppConnectionString parcConn, string vrn, string code)
        {
            // An empty string is returned whenever no vehicle is saved, and
            // UpdateOrCreateGPIDBVehicle treats that as failure.
            string result = string.Empty;
            VehicleTrp vehicle = null;

            try
            {
                // Both VRN and code must be non-empty; UpdateOrCreateGPIDBVehicle makes sure of
                // this by defaulting the code to the VRN.
                if (!string.IsNullOrEmpty(vrn) && !string.IsNullOrEmpty(code))
                {
                    vehicle = new VehicleTrp();
                    vehicle.VRN = vrn;
                    vehicle.Code = code;
                    // New vehicles start active, with no enterprise and no dates; the caller fills
                    // those in on the reloaded row.
                    vehicle.Inactive = false;

                    // The instance is passed by ref, so the saved object may be replaced; the key
                    // is read from whatever instance Save leaves in vehicle.
                    if (VehicleDao.Save<VehicleTrp>(ref vehicle, solidConn))
                    {
                        if (vehicle != null && !string.IsNullOrEmpty(vehicle.PkId))
                        {
                            result = vehicle.PkId;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed save is logged and yields an empty id rather than an exception, so the
                // caller simply finds no vehicle to update.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            // The primary key of the newly saved vehicle, or empty when validation or saving
            // failed.
            return result;
        }

        #endregion
    }
}
