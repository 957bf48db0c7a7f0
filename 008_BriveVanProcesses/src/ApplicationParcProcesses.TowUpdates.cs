/*
 * Writes a single field of a tow record, or of its financing, gray card or hardware control row,
 * into the parc database and reports the outcome as an integer code. Both overloads follow the
 * same path. They resolve connection strings, create data contexts and check that the field
 * belongs to the overload. They then load the tow row with Single, load any related row, assign
 * the value with a fresh AuditTimeStamp and call SubmitChanges on the parc context. The numeric
 * overload handles amounts, rates and the tow's maximum length, and the DateTime overload handles
 * dates. Returned codes are 0 for success or skipped input, 10 for a field the overload does not
 * handle, 7 for no tow loaded, 12 for nothing assigned and 9 for a logged exception.
 */
#region

using System;
using System.Data;
using System.Data.Linq;
using System.Linq;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using SL_Tools.Enums;
using SL_ToolsSLV.Constants;
using Solid.Tools.Logs;
using F_HardwareControl = SL_IContainers.IObjectsDAL.F_HardwareControl;
using F_Tow = SL_IContainers.IObjectsDAL.F_Tow;
using P_ParcControl = SL_IContainers.IObjectsDAL.P_ParcControl;
using F_Financing = SL_IContainers.IObjectsDAL.F_Financing;
using F_GrayCard = SL_IContainers.IObjectsDAL.F_GrayCard;

#endregion

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Public

        /// <summary>
        /// Stores a numeric value into the field that eSSDataFieldTow picks, for the tow whose
        /// PK_FT equals towId, and returns one of the codes listed above.
        /// </summary>
        public Int32 SetDataTypeFileInfoTow(AppConnectionString solidConn, AppConnectionString parcConn, String towId, ESSDataFieldTow eSSDataFieldTow, Double value, String dataFieldInfo)
        {
            int intReturn = 0;
            DataClasses1SolidParcDB1DataContext solidParcDB1DataContext = null;
            DataClasses1SolidDB1DataContext solidDB1DataContext = null;
            string strSatelliteDbConnection = string.Empty;
            string strParcDbConnection = string.Empty;
            F_Tow fTow = null;
            F_Financing fFilesFinancing = null;
            bool blnItemForUpdate = false;
            bool blnValueIsUpdated = false;
            F_HardwareControl fHardwareControl = null;

            try
            {
                // When towId is empty or value lies outside the Int32 range, every step below is
                // skipped and the method returns 0, the same code a successful update gets.
                if (!string.IsNullOrEmpty(towId) && value >= Int32.MinValue && value <= Int32.MaxValue)
                {
                    // A null connection descriptor leaves its string empty, so the matching data
                    // context below stays null.
                    if (solidConn != null)
                    {
                        strSatelliteDbConnection = DbConnectionManager.GetConnectionString(solidConn);
                    }

                    if (parcConn != null)
                    {
                        strParcDbConnection = DbConnectionManager.GetConnectionString(parcConn);
                    }

                    if (!string.IsNullOrEmpty(strSatelliteDbConnection))
                    {
                        solidDB1DataContext = new DataClasses1SolidDB1DataContext(strSatelliteDbConnection);
                    }

                    // A context is created only for a non-empty connection string; a null parc
                    // context later leaves fTow null, which yields code 7.
                    if (!string.IsNullOrEmpty(strParcDbConnection))
                    {
                        solidParcDB1DataContext = new DataClasses1SolidParcDB1DataContext(strParcDbConnection);
                    }

                    // This switch decides whether the field belongs to this overload. Accepted
                    // fields load the tow row. Every other field, including the three date-like
                    // financing fields listed explicitly, sets code 10, so no assignment runs.
                    switch (eSSDataFieldTow)
                    {
                        case ESSDataFieldTow.Financing_PurchasePrice:
                        case ESSDataFieldTow.Financing_BorrowedAmount:
                        case ESSDataFieldTow.Financing_YearRate:
                        case ESSDataFieldTow.Financing_MonthAmount:
                        case ESSDataFieldTow.Financing_ResaleValue:
                        case ESSDataFieldTow.FFRemorMaxML:
                        case ESSDataFieldTow.FFRemorMaxPalettes:
                            blnItemForUpdate = true;

                            if (solidParcDB1DataContext != null)
                            {
                                // Single throws when no tow or more than one tow has this key, and
                                // the catch turns that into code 9; the tow must exist even when
                                // only its financing row will change.
                                fTow = solidParcDB1DataContext.F_Tows.Single(fP => fP.PK_FT == towId);
                            }

                            break;
                        case ESSDataFieldTow.Financing_MonthlyNumber:
                        case ESSDataFieldTow.Financing_FirstMonthDate:
                        case ESSDataFieldTow.Financing_LastMonthDate:
                        default:
                            intReturn = 10;
                            break;
                    }

                    // The financing row is fetched only for the five financing amount fields,
                    // passing the same parc context on which SubmitChanges is later called.
                    switch (eSSDataFieldTow)
                    {
                        case ESSDataFieldTow.Financing_PurchasePrice:
                        case ESSDataFieldTow.Financing_BorrowedAmount:
                        case ESSDataFieldTow.Financing_YearRate:
                        case ESSDataFieldTow.Financing_MonthAmount:
                        case ESSDataFieldTow.Financing_ResaleValue:
                            fFilesFinancing = this.VehicleTrpProcesses.GetFFinancingByMaterialId(solidParcDB1DataContext, towId, false, true);
                            break;
                    }

                    // Assignment runs only when the field was accepted (code still 0) and the tow
                    // row was loaded. An accepted field with no tow, for example because parcConn
                    // was null, gives code 7.
                    if (intReturn == 0 && blnItemForUpdate && fTow != null)
                    {
                        switch (eSSDataFieldTow)
                        {
                            case ESSDataFieldTow.FFRemorMaxML:
                                // The value is scaled by 100 and truncated toward zero before
                                // storing, so 12.5 becomes 1250.
                                fTow.MaxLengthCharge = (int)(value * 100);
                                blnValueIsUpdated = true;
                                fTow.AuditTimeStamp = DateTime.Now;
                                break;
                            case ESSDataFieldTow.Financing_PurchasePrice:
                                // A missing financing row leaves blnValueIsUpdated false, which
                                // ends as code 12; the same holds for each financing case below.
                                if (fFilesFinancing != null)
                                {
                                    fFilesFinancing.PurchasePrice = value;
                                    fFilesFinancing.AuditTimeStamp = DateTime.Now;
                                    blnValueIsUpdated = true;
                                }

                                break;
                            case ESSDataFieldTow.Financing_BorrowedAmount:
                                if (fFilesFinancing != null)
                                {
                                    fFilesFinancing.BorrowedAmount = value;
                                    fFilesFinancing.AuditTimeStamp = DateTime.Now;
                                    blnValueIsUpdated = true;
                                }

                                break;
                            case ESSDataFieldTow.Financing_YearRate:
                                if (fFilesFinancing != null)
                                {
                                    fFilesFinancing.YearRate = value;
                                    fFilesFinancing.AuditTimeStamp = DateTime.Now;
                                    blnValueIsUpdated = true;
                                }

                                break;
                            case ESSDataFieldTow.Financing_ResaleValue:
                                if (fFilesFinancing != null)
                                {
                                    fFilesFinancing.ResaleValue = value;
                                    // ResaleValue and ResidualValue receive the same amount, so
                                    // both stay equal after this update.
                                    fFilesFinancing.ResidualValue = value;
                                    fFilesFinancing.AuditTimeStamp = DateTime.Now;
                                    blnValueIsUpdated = true;
                                }

                                break;
                            case ESSDataFieldTow.Financing_MonthAmount:
                                if (fFilesFinancing != null)
                                {
                                    fFilesFinancing.MonthAmount = value;
                                    // MonthAmount and RentalMonthAmount receive the same amount.
                                    fFilesFinancing.RentalMonthAmount = value;
                                    fFilesFinancing.AuditTimeStamp = DateTime.Now;
                                    blnValueIsUpdated = true;
                                }

                                break;
                            case ESSDataFieldTow.Financing_MonthlyNumber:
                                break;
                            case ESSDataFieldTow.Financing_FirstMonthDate:
                                break;
                            case ESSDataFieldTow.Financing_LastMonthDate:
                                break;
                        }

                        // When nothing was assigned, the method returns 12 and nothing is saved.
                        // This happens for a missing financing row, or for FFRemorMaxPalettes,
                        // which passes the first switch but has no case in this one.
                        if (blnValueIsUpdated)
                        {
                            if (fTow != null || fHardwareControl != null || fFilesFinancing != null)
                            {
                                // SubmitChanges writes every change the parc context tracks in one
                                // call. fTow is always non-null on this path, so the guard holds
                                // whenever a value was set.
                                solidParcDB1DataContext.SubmitChanges();
                            }
                        }
                        else
                        {
                            intReturn = 12;
                        }
                    }
                    else if (intReturn == 0)
                    {
                        intReturn = 7;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with its declaring type, method name, message and stack
                // trace, and reported as code 9. This includes Single finding no tow or several.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                intReturn = 9;
            }
            finally
            {
                // Connections are closed whether the method ends normally or through the catch;
                // the null-conditional check covers contexts that were never created.
                if (solidParcDB1DataContext?.Connection != null && solidParcDB1DataContext.Connection.State != ConnectionState.Closed)
                {
                    solidParcDB1DataContext.Connection.Close();
                }

                if (solidDB1DataContext?.Connection != null && solidDB1DataContext.Connection.State != ConnectionState.Closed)
                {
                    solidDB1DataContext.Connection.Close();
                }
            }

            return intReturn;
        }

        /// <summary>
        /// Stores a DateTime into the tow, gray card, financing or hardware control field that
        /// eSSDataFieldTow picks. For ControlDateParc, dataFieldInfo carries the P_ParcControl Code
        /// that selects the control.
        /// </summary>
        public Int32 SetDataTypeFileInfoTow(AppConnectionString solidConn, AppConnectionString parcConn, String towId, ESSDataFieldTow eSSDataFieldTow, DateTime value, String dataFieldInfo)
        {
            int intReturn = 0;
            DataClasses1SolidParcDB1DataContext solidParcDB1DataContext = null;
            DataClasses1SolidDB1DataContext solidDB1DataContext = null;
            string strSatelliteDbConnection = string.Empty;
            string strParcDbConnection = string.Empty;
            F_Tow fTow = null;
            F_GrayCard fGrayCard = null;
            F_Financing fFilesFinancing = null;
            bool blnItemForUpdate = false;
            bool blnValueIsUpdated = false;
            F_HardwareControl fHardwareControl = null;

            try
            {
                // Dates earlier than EmptyValues.DATETIME are raised to it rather than rejected,
                // so the lower bound in the next check always passes.
                if (value.Ticks < EmptyValues.DATETIME.Ticks)
                {
                    value = EmptyValues.DATETIME;
                }

                // Only an empty towId or a date above EmptyValues.DATETIMEMAX skips everything,
                // and the method then returns 0.
                if (!string.IsNullOrEmpty(towId) && value.Ticks >= EmptyValues.DATETIME.Ticks && value.Ticks <= EmptyValues.DATETIMEMAX.Ticks)
                {
                    if (solidConn != null)
                    {
                        strSatelliteDbConnection = DbConnectionManager.GetConnectionString(solidConn);
                    }

                    if (parcConn != null)
                    {
                        strParcDbConnection = DbConnectionManager.GetConnectionString(parcConn);
                    }

                    if (!string.IsNullOrEmpty(strSatelliteDbConnection))
                    {
                        solidDB1DataContext = new DataClasses1SolidDB1DataContext(strSatelliteDbConnection);
                    }

                    if (!string.IsNullOrEmpty(strParcDbConnection))
                    {
                        solidParcDB1DataContext = new DataClasses1SolidParcDB1DataContext(strParcDbConnection);
                    }

                    // The gray card is loaded for the two GC fields before the field is checked
                    // against the tow. It is the only lookup here that also receives the satellite
                    // context.
                    switch (eSSDataFieldTow)
                    {
                        case ESSDataFieldTow.GCAcquisitionDate:
                        case ESSDataFieldTow.GCFirstReleaseDate:
                            fGrayCard = this.VehicleTrpProcesses.GetGrayCardByMaterialId(solidParcDB1DataContext, solidDB1DataContext, towId, false, true, true);
                            break;
                    }

                    // Accepted date fields all load the tow row first, even when the value goes to
                    // the gray card, financing or a hardware control. Financing_ResaleValue,
                    // Financing_BorrowedAmount and any other field give code 10.
                    switch (eSSDataFieldTow)
                    {
                        case ESSDataFieldTow.ControlDateParc:
                        case ESSDataFieldTow.GCAcquisitionDate:
                        case ESSDataFieldTow.GCFirstReleaseDate:
                        case ESSDataFieldTow.Financing_FirstMonthDate:
                        case ESSDataFieldTow.Financing_LastMonthDate:
                        case ESSDataFieldTow.DateEntry:
                        case ESSDataFieldTow.DateLeave:
                        case ESSDataFieldTow.DateOldVRN:
                            blnItemForUpdate = true;

                            if (solidParcDB1DataContext != null)
                            {
                                // As in the numeric overload, Single throws for a missing or
                                // duplicated tow key, which ends as code 9.
                                fTow = solidParcDB1DataContext.F_Tows.Single(fP => fP.PK_FT == towId);
                            }

                            break;
                        case ESSDataFieldTow.Financing_ResaleValue:
                        case ESSDataFieldTow.Financing_BorrowedAmount:
                        default:
                            intReturn = 10;
                            break;
                    }

                    // Without a loaded tow, an accepted field returns 7, and none of the related
                    // rows fetched above are changed.
                    if (intReturn == 0 && blnItemForUpdate && fTow != null)
                    {
                        switch (eSSDataFieldTow)
                        {
                            case ESSDataFieldTow.Financing_FirstMonthDate:
                            case ESSDataFieldTow.Financing_LastMonthDate:
                                // The financing row is fetched only here, after the tow has been
                                // found, and only for the first and last month dates.
                                fFilesFinancing = this.VehicleTrpProcesses.GetFFinancingByMaterialId(solidParcDB1DataContext, towId, false, true);
                                break;
                        }

                        switch (eSSDataFieldTow)
                        {
                            case ESSDataFieldTow.GCAcquisitionDate:
                                // A missing gray card leaves nothing assigned and the method
                                // returns 12; the tow, financing and control cases below behave
                                // the same way.
                                if (fGrayCard != null)
                                {
                                    fGrayCard.AcquisitionDate = value;
                                    blnValueIsUpdated = true;
                                    fGrayCard.AuditTimeStamp = DateTime.Now;
                                }

                                break;
                            case ESSDataFieldTow.GCFirstReleaseDate:
                                if (fGrayCard != null)
                                {
                                    fGrayCard.FirstReleaseDate = value;
                                    blnValueIsUpdated = true;
                                    fGrayCard.AuditTimeStamp = DateTime.Now;
                                }

                                break;
                            case ESSDataFieldTow.DateEntry:
                                if (fTow != null)
                                {
                                    fTow.EntryDate = value;
                                    blnValueIsUpdated = true;
                                    fTow.AuditTimeStamp = DateTime.Now;
                                }

                                break;
                            case ESSDataFieldTow.DateLeave:
                                if (fTow != null)
                                {
                                    fTow.LeaveDate = value;
                                    blnValueIsUpdated = true;
                                    fTow.AuditTimeStamp = DateTime.Now;
                                }

                                break;
                            case ESSDataFieldTow.Financing_ResaleValue:
                                break;
                            case ESSDataFieldTow.Financing_BorrowedAmount:
                                break;
                            case ESSDataFieldTow.DateOldVRN:
                                if (fTow != null)
                                {
                                    fTow.OldVRNDate = value;
                                    blnValueIsUpdated = true;
                                    fTow.AuditTimeStamp = DateTime.Now;
                                }

                                break;
                            case ESSDataFieldTow.Financing_FirstMonthDate:
                                if (fFilesFinancing != null)
                                {
                                    fFilesFinancing.FirstMonthDate = value;
                                    // The rent date mirrors FirstMonthDate; LastMonthDate below is
                                    // mirrored into LastMonthDateRent in the same way.
                                    fFilesFinancing.FirstMonthDateRent = value;
                                    fFilesFinancing.AuditTimeStamp = DateTime.Now;
                                    blnValueIsUpdated = true;
                                }

                                break;
                            case ESSDataFieldTow.Financing_LastMonthDate:
                                if (fFilesFinancing != null)
                                {
                                    fFilesFinancing.LastMonthDate = value;
                                    fFilesFinancing.LastMonthDateRent = value;
                                    fFilesFinancing.AuditTimeStamp = DateTime.Now;
                                    blnValueIsUpdated = true;
                                }

                                break;
                            case ESSDataFieldTow.ControlDateParc:
                                // An empty dataFieldInfo leaves nothing assigned, which yields
                                // code 12.
                                if (!string.IsNullOrEmpty(dataFieldInfo))
                                {
                                    // Picks the control whose Code equals dataFieldInfo, that
                                    // raises time-based alerts (time only, or kilometer and time)
                                    // and that targets tows or all hardware. SingleOrDefault
                                    // returns null for no match and throws for several, which
                                    // gives code 9.
                                    var pParcControl = solidParcDB1DataContext.P_ParcControls.Where(pParcControls => pParcControls.Code == dataFieldInfo && (pParcControls.AlertType == (byte)EAlertType.TimeAlert || pParcControls.AlertType == (byte)EAlertType.KilometerAndTimeAlert) && (pParcControls.ControlTargetType == (byte)EControlTargetType.Tow || pParcControls.ControlTargetType == (byte)EControlTargetType.All)).SingleOrDefault();

                                    if (pParcControl != null && !string.IsNullOrEmpty(pParcControl.PK_PC))
                                    {
                                        // The hardware control must link that control to this tow
                                        // through ID_ParcControl and ID_Hardware. Without such a
                                        // link nothing is assigned and the result is 12.
                                        fHardwareControl = solidParcDB1DataContext.F_HardwareControls.Where(fHC => fHC.ID_ParcControl == pParcControl.PK_PC && fHC.ID_Hardware == towId).SingleOrDefault();

                                        if (fHardwareControl != null && !string.IsNullOrEmpty(fHardwareControl.PK_HC))
                                        {
                                            blnValueIsUpdated = true;
                                            fHardwareControl.ProvidedDate = value;
                                            fHardwareControl.StartDate = value;

                                            // StartDate is moved back by AlertDaysBefore days.
                                            // With 30 days, ProvidedDate keeps the given date and
                                            // StartDate falls 30 days earlier, while a null or
                                            // zero count leaves both dates equal.
                                            if (pParcControl.AlertDaysBefore != null && pParcControl.AlertDaysBefore.Value > 0)
                                            {
                                                fHardwareControl.StartDate = fHardwareControl.StartDate.Value.AddDays(-1*pParcControl.AlertDaysBefore.Value);
                                            }

                                            fHardwareControl.AuditTimeStamp = DateTime.Now;
                                        }
                                    }
                                }

                                break;
                            default:
                                break;
                        }

                        if (blnValueIsUpdated)
                        {
                            // fTow is non-null on this path, so the hardware control change is
                            // saved as well, even though fHardwareControl is not part of this
                            // condition.
                            if (fTow != null || fGrayCard != null || fFilesFinancing != null)
                            {
                                solidParcDB1DataContext.SubmitChanges();
                            }
                        }
                        else
                        {
                            // Code 12 covers every accepted field whose related row, control code
                            // or link was not found.
                            intReturn = 12;
                        }
                    }
                    else if (intReturn == 0)
                    {
                        intReturn = 7;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and mapped to 9, as in the numeric overload.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                intReturn = 9;
            }
            finally
            {
                // Both connections are closed here on every exit path, including after an
                // exception.
                if (solidParcDB1DataContext?.Connection != null && solidParcDB1DataContext.Connection.State != ConnectionState.Closed)
                {
                    solidParcDB1DataContext.Connection.Close();
                }

                if (solidDB1DataContext?.Connection != null && solidDB1DataContext.Connection.State != ConnectionState.Closed)
                {
                    solidDB1DataContext.Connection.Close();
                }
            }

            return intReturn;
        }

        #endregion
    }
}
