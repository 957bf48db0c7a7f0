/*
 * Writes one integer value into the vehicle field chosen by an ESSDataFieldVehicle member, for the
 * vehicle with the given ID, using two LINQ to SQL databases reached through separate data
 * contexts. The method first sorts the field into a solid-side or parc-side group and loads the
 * vehicle row from that database. It then loads any dependent row the field lives on (gray card,
 * free field, financing, vehicle control or hardware control), assigns the value and submits the
 * context it changed. Results come back as an integer exit code rather than an exception, and both
 * connections are closed in a finally block.
 */
using System;
using System.Linq;
using System.Windows;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using SL_ToolsSLV.Constants;
using SL_Tools.Connection;
using SL_Tools.Enums;
using SL_IContainers.IObjectsDAL;
using IObjectsDAL = SL_IContainers.IObjectsDAL;

namespace BriveVan.Processes
{
    public partial class VehicleTrpProcesses : IDisposable
    {
        #region Public functions

        /// <summary>
        /// Returns 0 on success, 10 for a field outside both groups, 7 when the context or vehicle
        /// row for the field's database is missing, 12 when no assignment happened, and 9 when an
        /// exception was caught. An empty vehicleId skips all work and returns 0. dataFieldInfo is
        /// read only for ControlKmSolid (as a byte label ID), the two parc control fields (as a
        /// control code) and the two free-field cases (as a free-field code).
        /// </summary>
        public int SetDataTypeFileInfoVehicle(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, int value, string dataFieldInfo)
        {
            int         exitcode                = 0;
            string      parcConnectionString    = string.Empty;
            string      solidConnectionString   = string.Empty;

            DataClasses1SolidParcDB1DataContext dbParc  = null;
            DataClasses1SolidDB1DataContext     dbSolid = null;

            IObjectsDAL.F_Vehicle       fVehicle        = null;
            IObjectsDAL.F_VehicleParc   fVehicleParc    = null;

            IObjectsDAL.F_VehicleControl    fVehicleControl     = null;
            IObjectsDAL.F_HardwareControl   fHardwareControl    = null;
            IObjectsDAL.P_ParcControl       pParcControl        = null;

            IObjectsDAL.F_GrayCard          fGrayCard           = null;
            IObjectsDAL.F_Financing         fFinancing          = null;
            IObjectsDAL.R_FreeField         rFreeField          = null;


            // Set by the first switch; the entry check later pairs each flag with the row loaded
            // from the same database.
            bool        isSolidEntryDB      = false;
            bool        isParcEntryDB       = false;

            // Set only by a branch that actually assigns a value; if it stays false nothing is
            // submitted and the code returns 12.
            bool        operationForDB      = false;

            byte        dataFieldInfoNum    = 0;
            string      pK_PDC              = null;

            // Used as the out target when parsing the axle count, and also handed to the
            // free-field lookup, where it still holds its initial 0.
            byte        trPNum              = 0;

            try
            {
                if (!string.IsNullOrEmpty(vehicleId) && (value >= int.MinValue && value <= int.MaxValue))
                {
                    // Connection strings are resolved only for the wrappers given; an empty result
                    // leaves that data context null, which sends fields of that database to exit
                    // code 7.
                    if (solidConn != null)
                        solidConnectionString = SL_DAL.DbConnectionManager.GetConnectionString(solidConn);

                    if (parcConn != null)
                        parcConnectionString = SL_DAL.DbConnectionManager.GetConnectionString(parcConn);

                    if (!string.IsNullOrEmpty(solidConnectionString))
                        dbSolid = new DataClasses1SolidDB1DataContext(solidConnectionString);

                    if (!string.IsNullOrEmpty(parcConnectionString))
                        dbParc = new DataClasses1SolidParcDB1DataContext(parcConnectionString);

                    // Loads the vehicle row with Single, which throws when no row or several rows
                    // match vehicleId; that exception reaches the catch and gives 9, not 7.
                    switch (eSSDataFieldVehicle)
                    {
                        // Solid-side fields: the two odometer columns of F_Vehicle, and
                        // ControlKmSolid, which writes to F_VehicleControls but still requires the
                        // F_Vehicle row.
                        case ESSDataFieldVehicle.OdometerKm:
                        case ESSDataFieldVehicle.ControlKmSolid:
                        case ESSDataFieldVehicle.KmEntree:
                            isSolidEntryDB = true;

                            if (dbSolid != null)
                                fVehicle = dbSolid.F_Vehicles.Single<IObjectsDAL.F_Vehicle>(fP => fP.PK_FV == vehicleId);
                            break;

                        // Parc-side fields: each needs the F_VehicleParc row, including those
                        // written to a gray card, financing, free field or hardware control row.
                        case ESSDataFieldVehicle.UsingHour:
                        case ESSDataFieldVehicle.ControlKmParc:
                        case ESSDataFieldVehicle.ControlHourParc:
                        case ESSDataFieldVehicle.GCAdministrativePower:
                        case ESSDataFieldVehicle.Financing_MonthlyNumber:
                        case ESSDataFieldVehicle.GCSeatingNumber:
                        case ESSDataFieldVehicle.GCPTRA:
                        case ESSDataFieldVehicle.GCPTAC:
                        case ESSDataFieldVehicle.GCPVN:
                        case ESSDataFieldVehicle.NbrEssieu:
                        case ESSDataFieldVehicle.FFTractMaxPalettes:
                        case ESSDataFieldVehicle.FFTractChargeUtile:
                            isParcEntryDB = true;

                            if (dbParc != null)
                                fVehicleParc = dbParc.F_VehicleParcs.Single<IObjectsDAL.F_VehicleParc>(fP => fP.PK_FV == vehicleId);
                            break;

                        // Any other field gets 10, which also keeps the assignment block from
                        // running.
                        default:
                            exitcode = 10;
                            break;
                    }

                    // Continues only when the row of the field's own database was loaded; since
                    // each context is created independently, a missing context or row for that
                    // database ends here with 7.
                    if (exitcode == 0 && ((isSolidEntryDB && (fVehicle != null)) || (isParcEntryDB && (fVehicleParc != null))))
                    {
                        // The next three switches fetch the dependent row for fields not stored on
                        // the vehicle row itself, before the assignment switch runs; a null result
                        // from a helper just means that no assignment happens later.
                        switch (eSSDataFieldVehicle)
                        {
                            case ESSDataFieldVehicle.GCAdministrativePower:
                            case ESSDataFieldVehicle.GCSeatingNumber:
                            case ESSDataFieldVehicle.GCPTRA:
                            case ESSDataFieldVehicle.GCPTAC:
                            case ESSDataFieldVehicle.GCPVN:
                                fGrayCard = GetGrayCardByMaterialId(dbParc, dbSolid, vehicleId, true, false, true);
                                break;
                        }

                        // The free-field lookup uses dataFieldInfo as the code; with an empty code
                        // rFreeField stays null and the call ends with 12.
                        switch (eSSDataFieldVehicle)
                        {
                            case ESSDataFieldVehicle.FFTractMaxPalettes:
                            case ESSDataFieldVehicle.FFTractChargeUtile:
                                if (!string.IsNullOrEmpty(dataFieldInfo))
                                    rFreeField = GetRFreeFieldByMaterialIdAndPFreeFieldCode(dbParc, vehicleId, trPNum, dataFieldInfo, true);
                                break;
                        }

                        switch (eSSDataFieldVehicle)
                        {
                            case ESSDataFieldVehicle.Financing_MonthlyNumber:
                                if (isParcEntryDB && (fVehicleParc != null))
                                    fFinancing = GetFFinancingByMaterialId(dbParc, vehicleId, true, false);
                                break;
                        }

                        

                        // Rows obtained from a data context are change-tracked, so setting their
                        // properties is enough for SubmitChanges to write the update.
                        switch (eSSDataFieldVehicle)
                        {
                            case ESSDataFieldVehicle.OdometerKm:
                                fVehicle.OdometerKm = value;
                                operationForDB = true;
                                fVehicle.AuditTimeStamp = DateTime.Now;
                                break;

                            case ESSDataFieldVehicle.KmEntree:
                                fVehicle.OdometerKmEntry = value;
                                operationForDB = true;
                                fVehicle.AuditTimeStamp = DateTime.Now;
                                break;

                            case ESSDataFieldVehicle.UsingHour:
                                fVehicleParc.UsingHour = value;
                                operationForDB = true;
                                fVehicleParc.AuditTimeStamp = DateTime.Now;
                                break;

                            // value is turned into text and parsed as a byte, so only 0 to 255 is
                            // stored; for example 300 or -1 fails the parse, nothing is assigned
                            // and the call returns 12.
                            case ESSDataFieldVehicle.NbrEssieu:
                                if (byte.TryParse(value.ToString(), out trPNum))
                                {
                                    fVehicleParc.NbAxles = trPNum;
                                    operationForDB = true;
                                    fVehicleParc.AuditTimeStamp = DateTime.Now;
                                }
                                break;

                            // dataFieldInfo must parse as a byte label ID; it selects the
                            // P_DatesControls entry with that LabelID and Type equal to 1, whose
                            // key then finds this vehicle's F_VehicleControls row.
                            case ESSDataFieldVehicle.ControlKmSolid:
                                if (!string.IsNullOrEmpty(dataFieldInfo))
                                {
                                    if (byte.TryParse(dataFieldInfo, out dataFieldInfoNum))
                                    {
                                        // SingleOrDefault gives null when nothing matches, which
                                        // leaves the field untouched, and throws when more than
                                        // one row matches, which leads to exit code 9.
                                        pK_PDC = dbSolid.P_DatesControls.Where(pDatesControls => pDatesControls.LabelID == dataFieldInfoNum && pDatesControls.Type == 1).Select(pDatesControls => pDatesControls.PK_PDC).SingleOrDefault<string>();
                                        if (!string.IsNullOrEmpty(pK_PDC))
                                        {
                                            fVehicleControl = dbSolid.F_VehicleControls.Where(fPC => fPC.ID_PDC_DatesControl == pK_PDC && fPC.ID_Vehicle == vehicleId).SingleOrDefault<IObjectsDAL.F_VehicleControl>();

                                            if (fVehicleControl != null && !string.IsNullOrEmpty(fVehicleControl.PK_FVC))
                                            {
                                                operationForDB = true;
                                                fVehicleControl.KmControl = value;
                                                fVehicleControl.AuditTimeStamp = DateTime.Now;
                                            }
                                            else
                                            {
                                                // Without an existing control row, one is created
                                                // only for a positive value: value 0 with no row
                                                // changes nothing and returns 12, while value 15000
                                                // inserts a row with a new GUID key, KmControl 15000
                                                // and DateControl set to EmptyValues.DATETIME.
                                                if (value > 0)
                                                {
                                                    operationForDB = true;
                                                    fVehicleControl = new IObjectsDAL.F_VehicleControl();
                                                    fVehicleControl.PK_FVC = Guid.NewGuid().ToString();
                                                    fVehicleControl.AuditTimeStamp = DateTime.Now;
                                                    fVehicleControl.DateControl = EmptyValues.DATETIME;
                                                    fVehicleControl.KmControl = value;
                                                    fVehicleControl.ID_PDC_DatesControl = pK_PDC;
                                                    fVehicleControl.ID_Vehicle = vehicleId;
                                                    // InsertOnSubmit only queues the row; it is written
                                                    // by dbSolid.SubmitChanges below, which runs because
                                                    // fVehicle is non-null on every solid-side path that
                                                    // gets this far.
                                                    dbSolid.F_VehicleControls.InsertOnSubmit(fVehicleControl);
                                                }
                                            }
                                        }
                                    }
                                }
                                break;

                            // Finds the parc control by code among kilometre alerts (alone or
                            // combined with time) aimed at the motor or at all targets, then this
                            // vehicle's F_HardwareControls row for it; nothing is created when
                            // either is missing.
                            case ESSDataFieldVehicle.ControlKmParc:
                                if (!string.IsNullOrEmpty(dataFieldInfo))
                                {
                                    pParcControl = dbParc.P_ParcControls.Where(pParcControls => pParcControls.Code == dataFieldInfo
                                        && (
                                             pParcControls.AlertType == (byte)EAlertType.KilometerAlert
                                          || pParcControls.AlertType == (byte)EAlertType.KilometerAndTimeAlert
                                        )
                                        && (
                                             pParcControls.ControlTargetType == (byte)EControlTargetType.Motor 
                                          || pParcControls.ControlTargetType == (byte)EControlTargetType.All
                                        )
                                    ).SingleOrDefault<IObjectsDAL.P_ParcControl>();

                                    if (pParcControl != null && !string.IsNullOrEmpty(pParcControl.PK_PC))
                                    {
                                        fHardwareControl = dbParc.F_HardwareControls.Where(fHC =>
                                                                                              fHC.ID_ParcControl == pParcControl.PK_PC
                                                                                           && fHC.ID_Hardware == vehicleId
                                        ).SingleOrDefault<IObjectsDAL.F_HardwareControl>();

                                        if (fHardwareControl != null && !string.IsNullOrEmpty(fHardwareControl.PK_HC))
                                        {
                                            // Both columns get the value, then StartKm is moved
                                            // back by AlertKmBefore and floored at 0: value 50000
                                            // with AlertKmBefore 2000 gives StartKm 48000, while
                                            // value 1500 with AlertKmBefore 2000 gives -500,
                                            // stored as 0.
                                            operationForDB = true;
                                            fHardwareControl.ProvidedKm = value;
                                            fHardwareControl.StartKm = value;

                                            if (pParcControl.AlertKmBefore != null && pParcControl.AlertKmBefore > 0)
                                            {
                                                fHardwareControl.StartKm = fHardwareControl.StartKm - pParcControl.AlertKmBefore;

                                                // sécurité pour que le km ne soit jamais négatif
                                                if (fHardwareControl.StartKm < 0)
                                                    fHardwareControl.StartKm = 0;
                                            }

                                            fHardwareControl.AuditTimeStamp = DateTime.Now;
                                        }
                                    }
                                }
                                break;

                            // Same steps as ControlKmParc, but matching hour-based alert types and
                            // writing ProvidedTime and StartTime, with StartTime moved back by
                            // AlertHrBefore and floored at 0; for example value 120 with
                            // AlertHrBefore 20 gives StartTime 100.
                            case ESSDataFieldVehicle.ControlHourParc:
                                if (!string.IsNullOrEmpty(dataFieldInfo))
                                {
                                    pParcControl = dbParc.P_ParcControls.Where(pParcControls => pParcControls.Code == dataFieldInfo
                                        && (
                                             pParcControls.AlertType == (byte)EAlertType.HourAlert
                                          || pParcControls.AlertType == (byte)EAlertType.HourAndDateAlerte
                                        )
                                        && (
                                             pParcControls.ControlTargetType == (byte)EControlTargetType.Motor 
                                          || pParcControls.ControlTargetType == (byte)EControlTargetType.All
                                        )
                                    ).SingleOrDefault<IObjectsDAL.P_ParcControl>();

                                    if (pParcControl != null && !string.IsNullOrEmpty(pParcControl.PK_PC))
                                    {
                                        fHardwareControl = dbParc.F_HardwareControls.Where(fHC =>
                                                                                              fHC.ID_ParcControl == pParcControl.PK_PC
                                                                                           && fHC.ID_Hardware == vehicleId
                                        ).SingleOrDefault<IObjectsDAL.F_HardwareControl>();

                                        if (fHardwareControl != null && !string.IsNullOrEmpty(fHardwareControl.PK_HC))
                                        {
                                            operationForDB = true;
                                            fHardwareControl.ProvidedTime = value;
                                            fHardwareControl.StartTime = value;

                                            if (pParcControl.AlertHrBefore != null && pParcControl.AlertHrBefore > 0)
                                            {
                                                fHardwareControl.StartTime = fHardwareControl.StartTime - pParcControl.AlertHrBefore;

                                                // sécurité pour que la date ne soit jamais négative
                                                if (fHardwareControl.StartTime < 0)
                                                    fHardwareControl.StartTime = 0;
                                            }

                                            fHardwareControl.AuditTimeStamp = DateTime.Now;
                                        }
                                    }
                                }
                                break;

                            // Gray card fields are written only when GetGrayCardByMaterialId
                            // returned a row; otherwise nothing changes and the code returns 12.
                            case ESSDataFieldVehicle.GCAdministrativePower:
                                if (fGrayCard != null)
                                {
                                    fGrayCard.AdministrativePower = value;
                                    operationForDB = true;
                                    fGrayCard.AuditTimeStamp = DateTime.Now;
                                }
                                break;

                             case ESSDataFieldVehicle.GCPVN:
                                if (fGrayCard != null)
                                {
                                    fGrayCard.PVN = value;
                                    operationForDB = true;
                                    fGrayCard.AuditTimeStamp = DateTime.Now;
                                }
                                break;

                            case ESSDataFieldVehicle.GCSeatingNumber:
                                if (fGrayCard != null)
                                {
                                    fGrayCard.SeatingNumber = value;
                                    operationForDB = true;
                                    fGrayCard.AuditTimeStamp = DateTime.Now;
                                }
                                break;

                            case ESSDataFieldVehicle.GCPTAC:
                                if (fGrayCard != null)
                                {
                                    fGrayCard.PTAC = value;
                                    operationForDB = true;
                                    fGrayCard.AuditTimeStamp = DateTime.Now;
                                }
                                break;

                            case ESSDataFieldVehicle.GCPTRA:
                                if (fGrayCard != null)
                                {
                                    fGrayCard.PTRA = value;
                                    operationForDB = true;
                                    fGrayCard.AuditTimeStamp = DateTime.Now;
                                }
                                break;

                            // Both free-field cases write the value to DataNum of the row found by
                            // code; unlike the other branches, this one sets no AuditTimeStamp.
                            case ESSDataFieldVehicle.FFTractChargeUtile:
                            case ESSDataFieldVehicle.FFTractMaxPalettes:
                                if (rFreeField != null)
                                {
                                    rFreeField.DataNum = value;
                                    operationForDB = true;
                                }
                                break;

                            // The flag and vehicle checks repeat the entry condition, so in
                            // practice only a missing financing row keeps this assignment from
                            // happening.
                            case ESSDataFieldVehicle.Financing_MonthlyNumber:
                                if (isParcEntryDB && (fVehicleParc != null) && (fFinancing != null))
                                {
                                    fFinancing.MonthlyNumber = value;
                                    fFinancing.AuditTimeStamp = DateTime.Now;

                                    operationForDB = true;
                                }
                                break;

                        }

                        // Only one database group runs per call, so one submit fires: the parc one
                        // for any parc field, since fVehicleParc is non-null on that path, and the
                        // solid one for solid fields, which also persists vehicle control inserts
                        // and updates.
                        if (operationForDB)
                        {
                            if (fVehicleParc != null || fGrayCard != null || rFreeField != null || fFinancing != null)
                            {
                                dbParc.SubmitChanges();
                            }
                            if (fVehicle != null)
                            {
                                dbSolid.SubmitChanges();
                            }
                        }
                        else
                        {
                            // The field was valid and the vehicle was found, but no branch
                            // assigned anything, so neither context is submitted.
                            exitcode = 12;
                        }
                    }
                    else if (exitcode == 0)
                    {
                        // The field's database context or vehicle row was missing.
                        exitcode = 7;
                    }
                }

            }
            catch (Exception e)
            {
                // Any exception, including those from Single, SingleOrDefault or SubmitChanges, is
                // logged with its declaring type, method name, message and stack trace and becomes
                // exit code 9.
                Solid.Tools.Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
                exitcode = 9;
            }
            finally
            {
                // Runs on every path; each connection is closed only when its context exists and
                // the connection is not already closed.
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed)
                    dbParc.Connection.Close();

                if (dbSolid != null && dbSolid.Connection != null && dbSolid.Connection.State != System.Data.ConnectionState.Closed)
                    dbSolid.Connection.Close();
            }

            return exitcode;
        }

        #endregion
    }
}
