/*
 * Reads one numeric field of a tow record, identified by towId, and returns it as a double, with
 * double.MinValue meaning "no value". Contexts are built from whichever connection descriptors are
 * supplied. For financing fields, the financing record id is resolved first, and a second switch
 * then picks the column for the requested field. Failures are logged instead of thrown, and the
 * finally block closes any connection left open, whichever way the method exits.
 */
using System;
using System.Linq;
using SL_DAL;
using SoltaRix;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Enums;
using SL_Tools.Connection;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        public double GetTowInfoByESSDataFieldDouble(AppConnectionString solidConn, AppConnectionString parcConn, string towId,
            ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo)
        {
            // Sentinel result returned when towId is null or empty, the field has no query, the
            // query yields null, or an exception is caught.
            double eSSDataFieldTowValue = double.MinValue;
            double? eSSDataFieldTowValueNullable = null;
            // The maximum-length column is read as a nullable int, so it needs its own holder
            // before it is scaled into the double result.
            Nullable<int> eSSDataFieldTowValueNullableMax = null;
            DataClasses1SolidParcDB1DataContext dc = null;
            DataClasses1SolidDB1DataContext dcSolid = null;
            string cs = string.Empty;
            string csSolid = string.Empty;
            string iD_FFinancing = string.Empty;

            try
            {
                // Without a towId no context is created, so the method returns double.MinValue
                // straight away.
                if (!string.IsNullOrEmpty(towId))
                {
                    if (solidConn != null)
                    {
                        csSolid = DbConnectionManager.GetConnectionString(solidConn);
                    }
                    if (parcConn != null)
                    {
                        cs = DbConnectionManager.GetConnectionString(parcConn);
                    }

                    // Each context exists only when its descriptor was given and produced a
                    // non-empty connection string. If dc stays null, the queries below throw, and
                    // the catch turns that into a logged failure and the MinValue result.
                    if (!string.IsNullOrEmpty(csSolid))
                    {
                        dcSolid = new DataClasses1SolidDB1DataContext(csSolid);
                    }
                    if (!string.IsNullOrEmpty(cs))
                    {
                        dc = new DataClasses1SolidParcDB1DataContext(cs);
                    }

                    // Only the five financing fields need the financing id, so every other field
                    // skips this extra lookup.
                    switch (eSSDataFieldTow)
                    {
                        case ESSDataFieldTow.Financing_PurchasePrice:
                        case ESSDataFieldTow.Financing_BorrowedAmount:
                        case ESSDataFieldTow.Financing_YearRate:
                        case ESSDataFieldTow.Financing_MonthAmount:
                        case ESSDataFieldTow.Financing_ResaleValue:
                            iD_FFinancing = this.VehicleTrpProcesses.GetF_FinancingIDByMaterialId(dc, towId, false, true);
                            break;
                    }

                    switch (eSSDataFieldTow)
                    {
                        case ESSDataFieldTow.FFRemorMaxML:
                            // SingleOrDefault yields null when no tow row matches and throws when
                            // more than one matches; the catch block absorbs the throw.
                            eSSDataFieldTowValueNullableMax = (from fTows in dc.F_Tows where fTows.PK_FT == towId select fTows.MaxLengthCharge).SingleOrDefault();
                            // The stored value is divided by 100, so 1350 becomes 13.5. Unlike
                            // other fields, a missing value gives 0 rather than double.MinValue.
                            if (eSSDataFieldTowValueNullableMax.HasValue)
                            {
                                eSSDataFieldTowValueNullable = eSSDataFieldTowValueNullableMax.Value / 100d;
                            }
                            else
                            {
                                eSSDataFieldTowValueNullable = 0d;
                            }
                            break;
                        case ESSDataFieldTow.Financing_PurchasePrice:
                            // If no financing row matches iD_FFinancing, SingleOrDefault gives
                            // null and the result stays at double.MinValue.
                            eSSDataFieldTowValueNullable = (from fFinancings in dc.F_Financings where fFinancings.PK_FF == iD_FFinancing select fFinancings.PurchasePrice).SingleOrDefault();
                            break;
                        case ESSDataFieldTow.Financing_BorrowedAmount:
                            eSSDataFieldTowValueNullable = (from fFinancings in dc.F_Financings where fFinancings.PK_FF == iD_FFinancing select fFinancings.BorrowedAmount).SingleOrDefault();
                            break;
                        case ESSDataFieldTow.Financing_YearRate:
                            eSSDataFieldTowValueNullable = (from fFinancings in dc.F_Financings where fFinancings.PK_FF == iD_FFinancing select fFinancings.YearRate).SingleOrDefault();
                            break;
                        case ESSDataFieldTow.Financing_MonthAmount:
                            // These two fields test the financing id before querying, which the
                            // three simple financing fields above do not.
                            if (!string.IsNullOrEmpty(iD_FFinancing))
                            {
                                var have_credit = (from fFinancings in dc.F_Financings where fFinancings.PK_FF == iD_FFinancing select fFinancings.HaveCredit).SingleOrDefault();
                                // HaveCredit must be true to pick the credit column. A false or
                                // null flag falls through to the rental column, RentalMonthAmount.
                                if (have_credit.HasValue && have_credit.Value)
                                {
                                    eSSDataFieldTowValueNullable = (from fFinancings in dc.F_Financings where fFinancings.PK_FF == iD_FFinancing select fFinancings.MonthAmount).SingleOrDefault();
                                }
                                else
                                {
                                    eSSDataFieldTowValueNullable = (from fFinancings in dc.F_Financings where fFinancings.PK_FF == iD_FFinancing select fFinancings.RentalMonthAmount).SingleOrDefault();
                                }
                            }
                            break;
                        case ESSDataFieldTow.Financing_ResaleValue:
                            if (!string.IsNullOrEmpty(iD_FFinancing))
                            {
                                var have_credit = (from fFinancings in dc.F_Financings where fFinancings.PK_FF == iD_FFinancing select fFinancings.HaveCredit).SingleOrDefault();
                                // The same credit test chooses ResaleValue for credit and
                                // ResidualValue otherwise.
                                if (have_credit.HasValue && have_credit.Value)
                                {
                                    eSSDataFieldTowValueNullable = (from fFinancings in dc.F_Financings where fFinancings.PK_FF == iD_FFinancing select fFinancings.ResaleValue).SingleOrDefault();
                                }
                                else
                                {
                                    eSSDataFieldTowValueNullable = (from fFinancings in dc.F_Financings where fFinancings.PK_FF == iD_FFinancing select fFinancings.ResidualValue).SingleOrDefault();
                                }
                            }
                            break;
                        // These three fields run no query, so they always return double.MinValue.
                        case ESSDataFieldTow.Financing_MonthlyNumber:
                            break;
                        case ESSDataFieldTow.FFRemorMaxPalettes:
                            break;
                        case ESSDataFieldTow.FFRemorNbPalettes:
                            break;
                    }
                    // A null from any branch, including an unlisted field, leaves the sentinel
                    // unchanged.
                    if (eSSDataFieldTowValueNullable.HasValue)
                    {
                        eSSDataFieldTowValue = eSSDataFieldTowValueNullable.Value;
                    }
                }
            }
            catch (Exception e)
            {
                // The log entry holds the throwing method's declaring type, its name, the message
                // and the stack trace. The method then falls through to return whatever value was
                // set before the exception.
                Solid.Tools.Logs.LogsTool.New(string.Concat(e.TargetSite.DeclaringType.FullName, "\n", e.TargetSite.Name, "() ", e.Message, " ", e.StackTrace), true);
            }
            finally
            {
                // Runs on every exit path. A connection is closed only when it exists and is not
                // already closed, so a context whose connection never opened is left alone.
                if (dc != null)
                {
                    if (dc.Connection != null)
                    {
                        if (dc.Connection.State != System.Data.ConnectionState.Closed)
                        {
                            dc.Connection.Close();
                        }
                    }
                }
                if (dcSolid != null)
                {
                    if (dcSolid.Connection != null)
                    {
                        if (dcSolid.Connection.State != System.Data.ConnectionState.Closed)
                        {
                            dcSolid.Connection.Close();
                        }
                    }
                }
            }
            return eSSDataFieldTowValue;
        }
    }
}
