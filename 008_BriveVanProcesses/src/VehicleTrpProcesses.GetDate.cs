/*
 * Reads one date about a vehicle from the Solid or the Parc database, picking the table and column
 * from an ESSDataFieldVehicle value. GetVehicleInfoByESSDataFieldDt builds one data context for
 * each connection it is given. For gray card and financing fields it first resolves the related
 * record's ID, then runs the query for the requested field. Parc control dates go through
 * CalculeExpiringDateByPPC, which reads the planned date of the vehicle's hardware control.
 * Exceptions are logged and swallowed, open connections are closed in finally, and a missing or
 * failed lookup returns DateTime.MinValue.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Solid.Tools.Logs;
using System.Data.SqlClient;
using System.Data;
using SL_Tools.Enums;
using ConstantsSLV = SL_ToolsSLV.Constants;
using System.Data.Linq;
using System.Data.SqlTypes;
using SL_Tools;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Constants;
using SL_Tools.Connection;
using SL_DAL;

namespace BriveVan.Processes
{
    public partial class VehicleTrpProcesses : IDisposable
    {
        #region Utils General

        /// <summary>
        /// Gets the Vehicle info by ESS data field vehicle
        /// </summary>
        public DateTime GetVehicleInfoByESSDataFieldDt(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo)
        {
            // Only a non-null resultN replaces this value, so DateTime.MinValue comes back
            // whenever no date was found or an exception was caught.
            var result = DateTime.MinValue;
            DateTime? resultN = null;
            SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext dbParc = null;
            SL_IContainers.IObjectsDAL.DataClasses1SolidDB1DataContext db = null;
            string connStrSolid = string.Empty, connStrParc = string.Empty, iD_GrayCard=string.Empty, iD_FFinancing=string.Empty;
            byte dataFieldInfoNum = 0;

            try
            {
                // An empty vehicleId skips every lookup and returns MinValue without building a
                // context.
                if (!string.IsNullOrEmpty(vehicleId))
                {
                    if (solidConn != null)
                        connStrSolid = DbConnectionManager.GetConnectionString(solidConn);
                    if (parcConn != null)
                        connStrParc = DbConnectionManager.GetConnectionString(parcConn);

                    // A context is built only for a non-empty connection string; a later query
                    // made through a context left null throws, lands in the catch block and yields
                    // MinValue.
                    if (!string.IsNullOrEmpty(connStrSolid))
                        db = new SL_IContainers.IObjectsDAL.DataClasses1SolidDB1DataContext(connStrSolid);

                    if (!string.IsNullOrEmpty(connStrParc))
                        dbParc = new SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext(connStrParc);

                    switch (eSSDataFieldVehicle)
                    {
                        // Gray card fields need the card's ID, resolved from the vehicle through
                        // the Parc context before the main switch reads the date.
                        case ESSDataFieldVehicle.GCAcquisitionDate:
                        case ESSDataFieldVehicle.GCFirstReleaseDate:
                            iD_GrayCard = GetGrayCardIdByMaterialId(dbParc, vehicleId, true, false);
                            break;
                    }

                    switch (eSSDataFieldVehicle)
                    {
                        // Financing fields likewise need the financing record's ID, taken from the
                        // Parc context before the main switch.
                        case ESSDataFieldVehicle.Financing_FirstMonthDate:
                        case ESSDataFieldVehicle.Financing_LastMonthDate:
                            iD_FFinancing = GetF_FinancingIDByMaterialId(dbParc, vehicleId, true, false);
                            break;
                    }

                    switch (eSSDataFieldVehicle)
                    {
                        case ESSDataFieldVehicle.DateLastReadingTachy:
                        case ESSDataFieldVehicle.DateUpdateOdometer:
                        case ESSDataFieldVehicle.DateEntry:
                        case ESSDataFieldVehicle.DateLeave:
                        case ESSDataFieldVehicle.DateOldVRN:
                            // The ternary chain picks the column for the requested field;
                            // FirstOrDefault gives null when no F_Vehicles row has this key, and
                            // that null ends as MinValue.
                            resultN = db.F_Vehicles.Where(fVehicles => fVehicles.PK_FV == vehicleId).Select(fVehicles => eSSDataFieldVehicle == ESSDataFieldVehicle.DateLastReadingTachy ? fVehicles.DateLastReadingTachy
                                : eSSDataFieldVehicle == ESSDataFieldVehicle.DateUpdateOdometer ? fVehicles.DateUpdateOdometer : eSSDataFieldVehicle == ESSDataFieldVehicle.DateEntry ? fVehicles.DateEntry
                                : eSSDataFieldVehicle == ESSDataFieldVehicle.DateLeave ? fVehicles.DateLeave
                                : eSSDataFieldVehicle == ESSDataFieldVehicle.DateOldVRN ? fVehicles.OldVRNDate : (DateTime?)null).FirstOrDefault();
                            break;
                        case ESSDataFieldVehicle.DateUpdateUsingHour:
                            // Usage-hour dates live in the Parc database, matched on the same
                            // vehicle key.
                            resultN = dbParc.F_VehicleParcs.Where(fVehicleParcs => fVehicleParcs.PK_FV == vehicleId)
                                                               .Select(fVehicleParcs => eSSDataFieldVehicle == ESSDataFieldVehicle.DateUpdateUsingHour ? fVehicleParcs.DateUpdateUsingHour : null).FirstOrDefault();
                            break;
                        case ESSDataFieldVehicle.ControlDateSolid:
                            if (!string.IsNullOrEmpty(dataFieldInfo))
                            {
                                // dataFieldInfo must parse as a byte label ID: "3" gives 3, while
                                // "300" or non-numeric text fails TryParse and leaves resultN
                                // null.
                                if (byte.TryParse(dataFieldInfo, out dataFieldInfoNum))
                                {
                                    // Only a control definition of Type 1 with that label is used;
                                    // SingleOrDefault throws if several rows match, and the catch
                                    // logs it.
                                    var pK_PDC = db.P_DatesControls.Where(pDatesControls => pDatesControls.LabelID == dataFieldInfoNum && pDatesControls.Type == (byte)1).Select(pDatesControls => pDatesControls.PK_PDC).SingleOrDefault();
                                    if (!string.IsNullOrEmpty(pK_PDC))
                                    {
                                        // The date comes from the vehicle's own control row for
                                        // that definition, or null if the vehicle has none.
                                        resultN = db.F_VehicleControls.Where(fVC => fVC.ID_PDC_DatesControl == pK_PDC && fVC.ID_Vehicle == vehicleId).Select(fVC => fVC.DateControl).SingleOrDefault();
                                    }
                                }
                            }
                            break;
                        case ESSDataFieldVehicle.ControlDateParc:
                            if (!string.IsNullOrEmpty(dataFieldInfo))
                            {
                                // For parc controls dataFieldInfo is the control Code; only
                                // time-based alerts (time alone or kilometer and time) aimed at
                                // the motor or at all targets qualify.
                                var listIDPC = dbParc.P_ParcControls.Where(pParcControls => pParcControls.Code == dataFieldInfo &&
                                                                                      (pParcControls.AlertType == (byte)EAlertType.TimeAlert || pParcControls.AlertType == (byte)EAlertType.KilometerAndTimeAlert) &&
                                                                                      (pParcControls.ControlTargetType == (byte)EControlTargetType.Motor || pParcControls.ControlTargetType == (byte)EControlTargetType.All)).Select(pParcControls => pParcControls.PK_PC).ToList();
                                if (listIDPC != null && listIDPC.Count > 0)
                                {
                                    // Each matching control is evaluated and the earliest non-null
                                    // date is kept, whatever the list order.
                                    resultN = null;
                                    listIDPC.ForEach(strIDPC => {
                                        DateTime? dateN = CalculeExpiringDateByPPC(dbParc, strIDPC, vehicleId, eSSDataFieldVehicle);
                                        // For example, controls due in 30 days, in 10 days and one
                                        // with no date give the 10-day date; nulls never replace a
                                        // found date.
                                        if (dateN.HasValue && (!resultN.HasValue || dateN.Value < resultN.Value))
                                            resultN = dateN;
                                    });
                                }
                            }
                            break;
                        case ESSDataFieldVehicle.GCAcquisitionDate:
                        case ESSDataFieldVehicle.GCFirstReleaseDate:
                            if (!string.IsNullOrEmpty(iD_GrayCard))
                            {
                                resultN = dbParc.F_GrayCards.Where(fGrayCards => fGrayCards.PK_FGC == iD_GrayCard)
                                                               .Select(fGrayCards => eSSDataFieldVehicle == ESSDataFieldVehicle.GCAcquisitionDate ? fGrayCards.AcquisitionDate
                                                                                   : eSSDataFieldVehicle == ESSDataFieldVehicle.GCFirstReleaseDate ? fGrayCards.FirstReleaseDate : (DateTime?)ConstantsSLV.EmptyValues.DATETIME).SingleOrDefault();
                            }
                            break;
                        case ESSDataFieldVehicle.Financing_FirstMonthDate:
                            if (!string.IsNullOrEmpty(iD_FFinancing))
                            {
                                var isLeaseFinancingVariable = dbParc.F_Financings.Where(fFinancings => fFinancings.PK_FF == iD_FFinancing).Select(fFinancings => fFinancings.HaveCredit).FirstOrDefault();
                                // HaveCredit set to true selects FirstMonthDate; false or null
                                // selects FirstMonthDateRent, each read by a separate query on the
                                // same row.
                                if (isLeaseFinancingVariable.HasValue && isLeaseFinancingVariable.Value)
                                    resultN = dbParc.F_Financings.Where(fFinancings => fFinancings.PK_FF == iD_FFinancing).Select(fFinancings => fFinancings.FirstMonthDate).FirstOrDefault();
                                else resultN = dbParc.F_Financings.Where(fFinancings => fFinancings.PK_FF == iD_FFinancing).Select(fFinancings => fFinancings.FirstMonthDateRent).FirstOrDefault();
                            }
                            break;
                        case ESSDataFieldVehicle.Financing_LastMonthDate:
                            if (!string.IsNullOrEmpty(iD_FFinancing))
                            {
                                // Same credit test as the first month case, choosing LastMonthDate
                                // or LastMonthDateRent.
                                var isLeaseFinancingVariable = dbParc.F_Financings.Where(fFinancings => fFinancings.PK_FF == iD_FFinancing).Select(fFinancings => fFinancings.HaveCredit).FirstOrDefault();
                                if (isLeaseFinancingVariable.HasValue && isLeaseFinancingVariable.Value)
                                    resultN = dbParc.F_Financings.Where(fFinancings => fFinancings.PK_FF == iD_FFinancing).Select(fFinancings => fFinancings.LastMonthDate).FirstOrDefault();
                                else resultN = dbParc.F_Financings.Where(fFinancings => fFinancings.PK_FF == iD_FFinancing).Select(fFinancings => fFinancings.LastMonthDateRent).FirstOrDefault();
                            }
                            break;
                    }

                    // A date found by any branch becomes the result; when no branch produced one,
                    // the returned value stays MinValue.
                    if (resultN != null && resultN.HasValue)
                        result = resultN.Value;
                    else resultN = ConstantsSLV.EmptyValues.DATETIME;
                }
            }
            catch (Exception e)
            {
                // The log entry joins the failing method's type and name with the message and
                // stack trace; the exception does not reach the caller.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " "+ e.StackTrace, true);
            }
            finally
            {
                // Runs on success and on failure, closing any connection either context left open.
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != ConnectionState.Closed)
                    dbParc.Connection.Close();
                if (db != null && db.Connection != null && db.Connection.State != ConnectionState.Closed)
                    db.Connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Date d'échéance d'un contrôle parc (P_ParcControl) pour le véhicule : la date prévue
        /// (ProvidedDate) de son contrôle matériel F_HardwareControl, celle qu'écrit
        /// SetDataTypeFileInfoVehicle pour ControlDateParc. Null si le véhicule n'a pas ce contrôle.
        /// </summary>
        private DateTime? CalculeExpiringDateByPPC(SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext dbParc, string parcControlId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle)
        {
            // Matches on both the control and the vehicle; SingleOrDefault returns null when there
            // is no row and throws when there are several, which the calling method's catch logs.
            return dbParc.F_HardwareControls.Where(fHC => fHC.ID_ParcControl == parcControlId && fHC.ID_Hardware == vehicleId)
                                            .Select(fHC => fHC.ProvidedDate).SingleOrDefault();
        }

        #endregion Utils General
    }
}
