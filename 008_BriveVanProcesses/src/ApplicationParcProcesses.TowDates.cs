/*
 * Resolves one date for a tow record, found by its key, from the parc database, picking the table
 * and column from the requested data field. The connection descriptors become connection strings
 * and data contexts. When the field needs it, the related financing or gray card key is looked up
 * first, and then a single switch runs the matching query. A null query result, an unmatched field
 * or any logged exception all leave the return value at DateTime.MinValue. The finally block
 * closes whichever connections were opened.
 */
using System;
using System.Data;
using System.Linq;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using SL_Tools.Enums;
using SettingsTool = SL_ToolsSLV;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        /// <summary>
        /// Получение информации по дате на основании кода поля и ID ТС (поля ПАКа)
        /// </summary>
        public DateTime GetTowInfoByESSDataFieldDt(AppConnectionString solidConn, AppConnectionString parcConn,
            string towId, ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo)
        {
            // Both contexts start null so that the finally block can tell which ones were actually
            // created and need closing.
            DataClasses1SolidParcDB1DataContext dbParc = null;
            DataClasses1SolidDB1DataContext db = null;

            // dtResult is the only value returned; it stays DateTime.MinValue unless a query below
            // yields a non-null date.
            var dtResult = DateTime.MinValue;
            DateTime? result = null;
            try
            {
                // A null or empty towId skips all database work, so the method returns
                // DateTime.MinValue without creating any context.
                if (!string.IsNullOrEmpty(towId))
                {
                    string solidConnString = string.Empty;
                    string parcConnString = string.Empty;
                    string iD_GrayCard = string.Empty;
                    string iD_FFinancing = string.Empty;

                    // A null descriptor leaves its connection string empty, so the matching
                    // context is never created; every query below goes through dbParc, and member
                    // access on a null dbParc throws into the catch block.
                    if (solidConn != null)
                    {
                        solidConnString = SL_DAL.DbConnectionManager.GetConnectionString(solidConn);
                    }

                    if (parcConn != null)
                    {
                        parcConnString = SL_DAL.DbConnectionManager.GetConnectionString(parcConn);
                    }

                    if (!string.IsNullOrEmpty(solidConnString))
                    {
                        db = new DataClasses1SolidDB1DataContext(solidConnString);
                    }

                    if (!string.IsNullOrEmpty(parcConnString))
                    {
                        dbParc = new DataClasses1SolidParcDB1DataContext(parcConnString);
                    }

                    // The financing key is resolved only for the two financing fields, so other
                    // fields skip that lookup; an empty key later leaves result null in those
                    // cases.
                    switch (eSSDataFieldTow)
                    {
                        case ESSDataFieldTow.Financing_FirstMonthDate:
                        case ESSDataFieldTow.Financing_LastMonthDate:
                            iD_FFinancing = VehicleTrpProcesses.GetF_FinancingIDByMaterialId(dbParc, towId, false, true);
                            break;
                    }
                    // Likewise, the gray card key is fetched only for the two gray card fields.
                    switch (eSSDataFieldTow)
                    {
                        case ESSDataFieldTow.GCAcquisitionDate:
                        case ESSDataFieldTow.GCFirstReleaseDate:
                            iD_GrayCard = VehicleTrpProcesses.GetGrayCardIdByMaterialId(dbParc, towId, false, true);
                            break;
                    }
                    switch (eSSDataFieldTow)
                    {
                        case ESSDataFieldTow.DateEntry:
                        case ESSDataFieldTow.DateLeave:
                        case ESSDataFieldTow.DateOldVRN:
                            {
                                // The Select maps the requested field to EntryDate, LeaveDate or
                                // OldVRNDate within one query. If no F_Tows row has PK_FT equal to
                                // towId, FirstOrDefault gives null and the method returns
                                // DateTime.MinValue.
                                result = dbParc.F_Tows.Where(fTows =>
                                            fTows.PK_FT == towId).Select(fTows =>
                                            eSSDataFieldTow == ESSDataFieldTow.DateEntry ? fTows.EntryDate :
                                            eSSDataFieldTow == ESSDataFieldTow.DateLeave ? fTows.LeaveDate :
                                            eSSDataFieldTow == ESSDataFieldTow.DateOldVRN ? fTows.OldVRNDate :
                                            (DateTime?)null).
                                            FirstOrDefault();
                            }
                            break;
                        case ESSDataFieldTow.Financing_FirstMonthDate:
                            {
                                if (!string.IsNullOrEmpty(iD_FFinancing))
                                {
                                    // HaveCredit is compared with true, so a missing financing row
                                    // and a HaveCredit that is not true both fall to the rent
                                    // column; for example, a row with HaveCredit false returns
                                    // FirstMonthDateRent.
                                    if (dbParc.F_Financings.Where(fFinancings => fFinancings.PK_FF == iD_FFinancing).Select(fFinancings => fFinancings.HaveCredit).FirstOrDefault() == true)
                                    {
                                        result = dbParc.F_Financings.Where(fFinancings => fFinancings.PK_FF == iD_FFinancing).Select(fFinancings => fFinancings.FirstMonthDate).FirstOrDefault();
                                    }
                                    else
                                    {
                                        result = dbParc.F_Financings.Where(fFinancings => fFinancings.PK_FF == iD_FFinancing).Select(fFinancings => fFinancings.FirstMonthDateRent).FirstOrDefault();
                                    }
                                }
                            }
                            break;
                        case ESSDataFieldTow.Financing_LastMonthDate:
                            {
                                if (!string.IsNullOrEmpty(iD_FFinancing))
                                {
                                    // Uses the same credit test as the first-month case, choosing
                                    // LastMonthDate for credit financing and LastMonthDateRent
                                    // otherwise.
                                    if (dbParc.F_Financings.Where(fFinancings => fFinancings.PK_FF == iD_FFinancing).Select(fFinancings => fFinancings.HaveCredit).FirstOrDefault() == true)
                                    {
                                        result = dbParc.F_Financings.Where(fFinancings => fFinancings.PK_FF == iD_FFinancing).Select(fFinancings => fFinancings.LastMonthDate).FirstOrDefault();
                                    }
                                    else
                                    {
                                        result = dbParc.F_Financings.Where(fFinancings => fFinancings.PK_FF == iD_FFinancing).Select(fFinancings => fFinancings.LastMonthDateRent).FirstOrDefault();
                                    }
                                }
                            }
                            break;
                        case ESSDataFieldTow.ControlDateParc:
                            {
                                // dataFieldInfo carries the parc control code here; without it no
                                // query runs and result stays null.
                                if (!string.IsNullOrEmpty(dataFieldInfo)) //для TO
                                {
                                    // Collects the keys of controls with that code whose alert is
                                    // time-based (time only, or kilometer and time) and whose
                                    // target is tows or all targets.
                                    var lastDt = dbParc.P_ParcControls.Where(pParcControls =>
                                        pParcControls.Code == dataFieldInfo &&
                                        (pParcControls.AlertType == (byte)EAlertType.TimeAlert ||
                                        pParcControls.AlertType == (byte)EAlertType.KilometerAndTimeAlert) &&
                                        (pParcControls.ControlTargetType == (byte)EControlTargetType.Tow ||
                                        pParcControls.ControlTargetType == (byte)EControlTargetType.All))
                                        .Select(x => x.PK_PC).ToList();

                                    if (lastDt != null && lastDt.Count > 0)
                                    {
                                        result = null;
                                        // Controls are tried in the order the query returned them,
                                        // and once one yields a non-null ProvidedDate the rest are
                                        // skipped. For keys A and B, if A has no hardware control
                                        // row for this tow, or its ProvidedDate is null, B is
                                        // queried next.
                                        lastDt.ForEach(pParcControls =>
                                        {
                                            if (result == null)
                                            {
                                                result = dbParc.F_HardwareControls.Where(fHC => fHC.ID_ParcControl == pParcControls &&
                                                fHC.ID_Hardware == towId).Select(fHC => fHC.ProvidedDate).FirstOrDefault();
                                            }
                                        });
                                    }
                                }
                            }
                            break;
                        case ESSDataFieldTow.GCAcquisitionDate:
                        case ESSDataFieldTow.GCFirstReleaseDate:
                            {
                                if (!string.IsNullOrEmpty(iD_GrayCard))
                                {
                                    // The selector picks AcquisitionDate or FirstReleaseDate from
                                    // the gray card row found through the key resolved earlier; a
                                    // missing row gives null.
                                    result = dbParc.F_GrayCards.Where(fGrayCards => fGrayCards.PK_FGC == iD_GrayCard)
                                        .Select(fGrayCards =>
                                            eSSDataFieldTow == ESSDataFieldTow.GCAcquisitionDate ? fGrayCards.AcquisitionDate :
                                            eSSDataFieldTow == ESSDataFieldTow.GCFirstReleaseDate ? fGrayCards.FirstReleaseDate :
                                            (DateTime?)null).FirstOrDefault();
                                }
                            }
                            break;
                    }

                    // Only a non-null result is copied into dtResult, the value the method
                    // returns.
                    if (result.HasValue)
                    {
                        dtResult = result.Value;
                    }
                    else
                    {
                        result = SettingsTool.Constants.EmptyValues.DATETIME;
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry joins the declaring type and method name of the throwing member
                // with the message and stack trace; the exception is not rethrown, so the caller
                // receives DateTime.MinValue.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +
                    ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                // Runs on success and failure alike, closing each connection whose context was
                // created and whose state is not already Closed.
                if (dbParc != null && dbParc.Connection != null &&
                    dbParc.Connection.State != ConnectionState.Closed)
                {
                    dbParc.Connection.Close();
                }
                if (db != null && db.Connection != null &&
                    db.Connection.State != ConnectionState.Closed)
                {
                    db.Connection.Close();
                }
            }

            return dtResult;
        }
    }
}
