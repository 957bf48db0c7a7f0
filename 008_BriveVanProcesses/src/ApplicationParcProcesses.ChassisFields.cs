/*
 * Reads and writes chassis data through two LINQ to SQL data contexts, one built from each
 * connection descriptor passed in. The read method finds a time-based parc control by its code,
 * then returns the provided date of the hardware control row that links that control to the
 * chassis. The write method loads one F_Chassis row, stores a trimmed value into one of four text
 * fields and returns a numeric status code. Both methods create a context only when a connection
 * string was obtained. Both log exceptions instead of rethrowing them, and both close any
 * connection still open in their finally blocks.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Linq;
using SL_Tools;
using Connection = SL_Tools.Connection;
using Enums = SL_Tools.Enums;
using Misc = SL_Tools.Misc;
using Solid.Tools.Logs;
using SL_IContainers.IObjectsDAL;
using SL_DAL;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        /// <summary>
        /// Returns DateTime.MinValue when chassisId is empty, when the field is not
        /// ControlDateParc, when no control or hardware row matches, or when an exception occurs;
        /// otherwise it returns the stored date.
        /// </summary>
        public DateTime GetChassisInfoByESSDataFieldDt(Connection.AppConnectionString solidConn, Connection.AppConnectionString parcConn,
            string chassisId, Enums.ESSDataFieldChassis eSSDataFieldChassis, string dataFieldInfo)
        {
            DateTime dtResult = DateTime.MinValue;
            // Kept nullable so that "no row found" stays null and never reaches dtResult.
            DateTime? dtTestResult = null;

            DataClasses1SolidParcDB1DataContext parcDB = null;
            DataClasses1SolidDB1DataContext dataSolidContext = null;

            string connectionStringParcDB = string.Empty;
            string connectionStringSolidDB = string.Empty;

            try
            {
                // An empty chassis id skips every database step and falls through to return
                // DateTime.MinValue.
                if (!string.IsNullOrEmpty(chassisId))
                {

                    if(solidConn != null)
                    {
                        connectionStringSolidDB = DbConnectionManager.GetConnectionString(solidConn);
                    }

                    if (parcConn != null)
                    {
                        connectionStringParcDB = DbConnectionManager.GetConnectionString(parcConn);
                    }

                    // A null descriptor leaves its connection string empty, so the matching
                    // context stays null and the finally block skips it.
                    if (!string.IsNullOrEmpty(connectionStringSolidDB))
                    {
                        dataSolidContext = new DataClasses1SolidDB1DataContext(connectionStringSolidDB);
                    }

                    if (!string.IsNullOrEmpty(connectionStringParcDB))
                    {
                        parcDB = new DataClasses1SolidParcDB1DataContext(connectionStringParcDB);
                    }

                    // ControlDateParc is the only case handled, so any other field value leaves
                    // dtTestResult null.
                    switch (eSSDataFieldChassis)
                    {
                        case Enums.ESSDataFieldChassis.ControlDateParc:
                            if (!string.IsNullOrEmpty(dataFieldInfo))
                            {
                                // Matches the control code to dataFieldInfo and keeps only
                                // TimeAlert or KilometerAndTimeAlert controls aimed at Chassis or
                                // All targets. SingleOrDefault gives null when nothing matches and
                                // throws when several match, which ends in the catch with
                                // MinValue.
                                string pK_PC = (from pParcControls in parcDB.P_ParcControls
                                                where pParcControls.Code == dataFieldInfo && (pParcControls.AlertType == (byte)SL_Tools.Enums.EAlertType.TimeAlert || pParcControls.AlertType == (byte)SL_Tools.Enums.EAlertType.KilometerAndTimeAlert) &&
                                                (pParcControls.ControlTargetType == (byte)SL_Tools.Enums.EControlTargetType.Chassis || pParcControls.ControlTargetType == (byte)SL_Tools.Enums.EControlTargetType.All)
                                                select pParcControls.PK_PC).SingleOrDefault();

                                if (!string.IsNullOrEmpty(pK_PC))
                                {
                                    // Takes ProvidedDate from the single hardware control row for
                                    // this control and chassis; SingleOrDefault on this nullable
                                    // projection yields null when no row exists.
                                    dtTestResult = (from fHC in parcDB.F_HardwareControls
                                                    where fHC.ID_ParcControl == pK_PC && fHC.ID_Hardware == chassisId
                                                    select fHC.ProvidedDate).SingleOrDefault();
                                }
                            }
                            break;
                    }

                    // Only this branch affects the result; without a value the method still
                    // returns DateTime.MinValue.
                    if (dtTestResult.HasValue)
                    {
                        dtResult = dtTestResult.Value;
                    }
                    else
                    {
                        dtTestResult = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is logged and swallowed, so callers see the MinValue default
                // rather than an error.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            finally
            {
                // Connections are closed here so they are released even when a query threw; the
                // null checks cover contexts that were never created.
                if(parcDB != null)
                {
                    if (parcDB.Connection != null)
                    {
                        if (parcDB.Connection.State != ConnectionState.Closed)
                        {
                            parcDB.Connection.Close();
                        }
                    }
                }

                if(dataSolidContext != null)
                {
                    if (dataSolidContext.Connection != null)
                    {
                        if (dataSolidContext.Connection.State != ConnectionState.Closed)
                        {
                            dataSolidContext.Connection.Close();
                        }
                    }
                }
            }

            return dtResult;
        }

        /// <summary>
        /// Status codes: 0 when saved or when chassisId or the value is empty, 10 for an
        /// unsupported field, 7 when no chassis row could be loaded, 12 when no field was assigned,
        /// 9 on any exception.
        /// </summary>
        public int SetDataTypeFileInfoChassis(Connection.AppConnectionString solidConn, Connection.AppConnectionString parcConn,string chassisId,
            Enums.ESSDataFieldChassis eSSDataFieldChassis, string valueStr)
        {
            int intResult = 0;
            DataClasses1SolidParcDB1DataContext parcDB = null;
            DataClasses1SolidDB1DataContext solidDB = null;

            string connectionStringParcDB = string.Empty;
            string connectionStringSolidDB = string.Empty;

            F_Chassis fC = null;

            bool blAvailableUpdate = false;
            bool blSaveChanges = false;

            try
            {
                if (!string.IsNullOrEmpty(chassisId) && !string.IsNullOrEmpty(valueStr))
                {
                    // Trimming comes before the second check, so a whitespace-only value such as "
                    // " becomes empty and the method returns 0 without any database access.
                    valueStr = valueStr.Trim();

                    if (!string.IsNullOrEmpty(chassisId) && !string.IsNullOrEmpty(valueStr))
                    {

                        if (solidConn != null)
                        {
                            connectionStringSolidDB = DbConnectionManager.GetConnectionString(solidConn);
                        }

                        if (parcConn != null)
                        {
                            connectionStringParcDB = DbConnectionManager.GetConnectionString(parcConn);
                        }

                        // As in the read method, a context exists only when its connection string
                        // is non-empty.
                        if (!string.IsNullOrEmpty(connectionStringSolidDB))
                        {
                            solidDB = new DataClasses1SolidDB1DataContext(connectionStringSolidDB);
                        }

                        if (!string.IsNullOrEmpty(connectionStringParcDB))
                        {
                            parcDB = new DataClasses1SolidParcDB1DataContext(connectionStringParcDB);
                        }

                        switch (eSSDataFieldChassis)
                        {
                            // These four fields share one loading step; any other field value gets
                            // code 10 below.
                            case Enums.ESSDataFieldChassis.VRN:
                            case Enums.ESSDataFieldChassis.OldVRN:
                            case Enums.ESSDataFieldChassis.Code:
                            case Enums.ESSDataFieldChassis.IdentifierParc:
                                blAvailableUpdate = true;

                                if (parcDB != null)
                                {
                                    // Single throws when no chassis has this key, or when more
                                    // than one does, so a missing row ends in the catch with code
                                    // 9 rather than code 7.
                                    fC = parcDB.F_Chassis.Single(fP => fP.PK_FC == chassisId);
                                }
                                // When parcDB is null, fC stays null and the check below yields
                                // code 7.
                                break;

                            default:
                                intResult = 10;
                                break;
                        }

                        // When intResult is 10, the else branch below keeps it, since 7 is
                        // only set when no other code was assigned.
                        if (intResult == 0 && blAvailableUpdate && fC != null)
                        {
                            if (fC != null) fC.AuditTimeStamp = DateTime.Now;

                            switch (eSSDataFieldChassis)
                            {
                                // For OldVRN only, the STRING_TO_NULL sentinel is replaced by an
                                // empty string before it is stored, which clears the field; on the
                                // other three fields the sentinel text is stored as given.
                                case Enums.ESSDataFieldChassis.OldVRN:
                                     if (valueStr == SL_ToolsSLV.Constants.EmptyValues.STRING_TO_NULL)
                                     {
                                         valueStr = string.Empty;
                                     }
                                    break;
                            }

                            switch (eSSDataFieldChassis)
                            {
                                case Enums.ESSDataFieldChassis.IdentifierParc:
                                    // Each field goes through ControlStringLength, with 20 for
                                    // IdentifiantParc and Code and 14 for VRN and OldVRN.
                                    fC.IdentifiantParc = Misc.Misc.ControlStringLength(valueStr, 20);
                                    blSaveChanges = true;
                                    break;

                                case Enums.ESSDataFieldChassis.Code:
                                    fC.Code = Misc.Misc.ControlStringLength(valueStr, 20);
                                    blSaveChanges = true;
                                    break;

                                case Enums.ESSDataFieldChassis.VRN:
                                    fC.VRN = Misc.Misc.ControlStringLength(valueStr, 14);
                                    blSaveChanges = true;
                                    break;

                                case Enums.ESSDataFieldChassis.OldVRN:
                                    fC.OldVRN = Misc.Misc.ControlStringLength(valueStr, 14);
                                    blSaveChanges = true;
                                    break;
                            }

                            // blSaveChanges is set by every case of the switch above, so code 12
                            // comes only from a field value none of those cases handles.
                            if (blSaveChanges)
                            {
                                if (fC != null)
                                {
                                    // The timestamp is set again just before SubmitChanges, which
                                    // sends all pending changes tracked by parcDB in one call.
                                    fC.AuditTimeStamp = DateTime.Now;
                                    parcDB.SubmitChanges();
                                }
                            }
                            else
                            {
                                intResult = 12;
                            }
                        }
                        else if (intResult == 0)
                        {
                            intResult = 7;
                        }

                    }
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
                // Code 9 replaces any status set before the exception, including a 0 set before
                // SubmitChanges failed.
                intResult = 9;
            }
            finally
            {
                // Both connections are closed whatever status was reached, including after a
                // caught exception.
                if (parcDB != null)
                {
                    if (parcDB.Connection != null)
                    {
                        if (parcDB.Connection.State != ConnectionState.Closed)
                        {
                            parcDB.Connection.Close();
                        }
                    }
                }

                if (solidDB != null)
                {
                    if (solidDB.Connection != null)
                    {
                        if (solidDB.Connection.State != ConnectionState.Closed)
                        {
                            solidDB.Connection.Close();
                        }
                    }
                }
            }

            // A return of 0 can mean either a saved value or skipped empty input, since both leave
            // intResult at its initial value.
            return intResult;
        }
    }
}
