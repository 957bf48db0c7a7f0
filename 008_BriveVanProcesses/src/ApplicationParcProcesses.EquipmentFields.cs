/*
 * Reads and writes single fields of an other-equipment record in the parc database, picking the
 * field by an ESSDataFieldOtherEquipment value. Both methods follow the same path: they build
 * connection strings from whichever AppConnectionString arguments are non-null, create a data
 * context for each, branch on the field, and close any connection left open in finally. The reader
 * returns a DateTime, with DateTime.MinValue standing for no value or a failure. The writer
 * returns an integer status, 0 on success. Exceptions are logged through LogsTool and not passed
 * to the caller.
 */
using System;
using System.Linq;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using SL_Tools.Enums;
using SL_Tools.Misc;
using Solid.Tools.Logs;
using SL_ToolsSLV.Constants;
using SL_Business;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region OtherEquipement

        /// <summary>
        /// Get info date datafield
        /// </summary>
        /// <param name="otherEquipementId">PK_OM</param>
        /// <param name="eSSDataFieldOtherEquipment"></param>
        /// <param name="dataFieldInfo">Code of the parc control used for the hardware control date</param>
        public DateTime GetOtherEquipementInfoByESSDataFieldDt(AppConnectionString solidConn, AppConnectionString parcConn, string otherEquipementId,
            ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment, string dataFieldInfo)
        {
            // DateTime.MinValue comes back when the id is empty, the field has no case below, no
            // row matches or an exception is caught, so callers cannot tell these cases apart.
            DateTime result = DateTime.MinValue;
            DateTime? onlyClassValue = null;

            DataClasses1SolidParcDB1DataContext dbParc = null;
            DataClasses1SolidDB1DataContext dbSolid = null;

            string connStrParc = string.Empty;
            string connStrSolid = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(otherEquipementId))
                {
                    if (solidConn != null)
                    {
                        connStrSolid = DbConnectionManager.GetConnectionString(solidConn);
                    }

                    if (parcConn != null)
                    {
                        connStrParc = DbConnectionManager.GetConnectionString(parcConn);
                    }

                    if (!string.IsNullOrEmpty(connStrSolid))
                    {
                        dbSolid = new DataClasses1SolidDB1DataContext(connStrSolid);
                    }

                    if (!string.IsNullOrEmpty(connStrParc))
                    {
                        dbParc = new DataClasses1SolidParcDB1DataContext(connStrParc);
                    }

                    // Only ControlDateParc and GCAcquisitionDate are handled, and any other field
                    // leaves onlyClassValue null. Both cases dereference dbParc, so an empty parc
                    // connection string ends in a NullReferenceException, which the catch logs.
                    switch(eSSDataFieldOtherEquipment)
                    {
                        case ESSDataFieldOtherEquipment.ControlDateParc:
                            if (!string.IsNullOrEmpty(dataFieldInfo))
                            {
                                // Finds the key of the parc control whose code is dataFieldInfo,
                                // whose alert is time-based (time only, or kilometer and time) and
                                // which targets other equipment or all targets. SingleOrDefault
                                // gives null when none matches and throws when several match; the
                                // catch then yields DateTime.MinValue.
                                string pK_PC = dbParc.P_ParcControls.Where(pParcControls => pParcControls.Code == dataFieldInfo &&
                                    (pParcControls.AlertType == (byte)EAlertType.TimeAlert || pParcControls.AlertType == (byte)EAlertType.KilometerAndTimeAlert) &&
                                    (pParcControls.ControlTargetType == (byte)EControlTargetType.Other || pParcControls.ControlTargetType == (byte)EControlTargetType.All)).Select(pParcControls => pParcControls.PK_PC).SingleOrDefault();
                                if (!string.IsNullOrEmpty(pK_PC))
                                {
                                    // Reads the provided date of this equipment's hardware control
                                    // for that parc control. Several rows for the same pair throw,
                                    // as above.
                                    onlyClassValue = dbParc.F_HardwareControls.Where(fHC => fHC.ID_ParcControl == pK_PC &&
                                        fHC.ID_Hardware == otherEquipementId).Select(fHC => fHC.ProvidedDate).SingleOrDefault();
                                }
                            }
                            break;

                        case ESSDataFieldOtherEquipment.GCAcquisitionDate:
                            // Reads the acquisition date of the equipment with this PK_OM. Within
                            // this case the condition in the projection is always true, so
                            // Acquisistion is the value selected. No matching row gives null.
                            onlyClassValue = dbParc.F_OtherEquipment.Where(fOtherEquipments => fOtherEquipments.PK_OM == otherEquipementId).Select((fOtherEquipments) =>
                                (int)eSSDataFieldOtherEquipment == (int)ESSDataFieldOtherEquipment.GCAcquisitionDate ?
                                fOtherEquipments.Acquisistion : (DateTime?)EmptyValues.DATETIME).SingleOrDefault();
                            break;
                    }

                    // A null here, from no match or an unhandled field, leaves result at
                    // DateTime.MinValue.
                    if (onlyClassValue.HasValue)
                    {
                        result = onlyClassValue.Value;
                    }
                    else
                    {
                        onlyClassValue = EmptyValues.DATETIME;
                    }
                }
            }
            catch (Exception TmpEx)
            {
                // The exception is logged and swallowed, so the caller receives DateTime.MinValue.
                LogsTool.New(TmpEx.TargetSite.DeclaringType.FullName + "\n" + TmpEx.TargetSite.Name + "() " + TmpEx.Message + " " + TmpEx.StackTrace, true);
            }
            finally
            {
                // Closes each connection its context left open. A context is null when its
                // connection string was empty, and it is then skipped.
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbParc.Connection.Close();
                }

                if (dbSolid != null && dbSolid.Connection != null && dbSolid.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbSolid.Connection.Close();
                }
            }
            return result;
        }


        /// <summary>
        /// Update info datafield
        /// </summary>
        /// <param name="otherEquipmentId">PK_OM</param>
        /// <param name="eSSDataFieldOtherEquipment"></param>
        /// <param name="valueStr">String value</param>
        /// <returns>Update result</returns>
        public int SetDataTypeFileInfoOtherEquipment(AppConnectionString solidConn, AppConnectionString parcConn, string otherEquipmentId,
            ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment, string valueStr)
        {
            // Status codes: 0 for success or for empty input that was skipped, 10 for a field with
            // no update case, 7 when no record was loaded, 12 when the field got no assignment,
            // and 9 when an exception was caught.
            int result = 0;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            DataClasses1SolidDB1DataContext dbSolid = null;

            string connStrParc = string.Empty;
            string connStrSolid = string.Empty;

            F_OtherEquipment fOtherEquipment = null;
            bool okAddOrDelete = false;
            bool okResult = false;
            try
            {
                if (!string.IsNullOrEmpty(otherEquipmentId) && !string.IsNullOrEmpty(valueStr))
                {
                    // Trimming happens after the first check, so the second check catches a
                    // whitespace-only value. For example, "   " trims to an empty string, and the
                    // method returns 0 without writing anything.
                    valueStr = valueStr.Trim();
                    if (!string.IsNullOrEmpty(otherEquipmentId) && !string.IsNullOrEmpty(valueStr))
                    {
                        if (solidConn != null)
                        {
                            connStrSolid = DbConnectionManager.GetConnectionString(solidConn);
                        }

                        if (parcConn != null)
                        {
                            connStrParc = DbConnectionManager.GetConnectionString(parcConn);
                        }

                        if (!string.IsNullOrEmpty(connStrSolid))
                        {
                            dbSolid = new DataClasses1SolidDB1DataContext(connStrSolid);
                        }

                        if (!string.IsNullOrEmpty(connStrParc))
                        {
                            dbParc = new DataClasses1SolidParcDB1DataContext(connStrParc);
                        }

                        // Only IdentifierParc and Name can be updated, and both load the record
                        // first. Single throws when no row or several rows have this PK_OM, and
                        // the catch turns that into status 9.
                        switch(eSSDataFieldOtherEquipment)
                        {
                            case ESSDataFieldOtherEquipment.IdentifierParc:
                            case ESSDataFieldOtherEquipment.Name:
                                okAddOrDelete = true;
                                // With no parc connection the record stays null, which later
                                // yields status 7.
                                if (dbParc != null)
                                {
                                    fOtherEquipment = dbParc.F_OtherEquipment.Single(fP => fP.PK_OM == otherEquipmentId);
                                }
                                break;

                                // Unsupported fields set 10, which the check that follows keeps.
                                default:
                                result = 10;
                                break;
                        }

                        // The update goes ahead only when the field is supported and the record
                        // was loaded.
                        if(result == 0 && okAddOrDelete && fOtherEquipment != null)
                        {
                            if(fOtherEquipment != null)
                            {
                                fOtherEquipment.AuditTimeStamp = DateTime.Now;
                            }

                            switch (eSSDataFieldOtherEquipment)
                            {
                                case ESSDataFieldOtherEquipment.IdentifierParc:
                                    // The trimmed value goes through Misc.ControlStringLength with
                                    // a limit of 20 for the parc identifier, and 200 for the name
                                    // below.
                                    fOtherEquipment.IdentifiantParc = Misc.ControlStringLength(valueStr, 20);
                                    okResult = true;
                                    break;

                                case ESSDataFieldOtherEquipment.Name:
                                    fOtherEquipment.Name = Misc.ControlStringLength(valueStr, 200);
                                    okResult = true;
                                    break;
                            }

                            if(okResult)
                            {
                                if (fOtherEquipment != null)
                                {
                                    fOtherEquipment.AuditTimeStamp = DateTime.Now;
                                    // SubmitChanges writes the changed identifier or name,
                                    // together with the fresh audit timestamp, to the parc
                                    // database.
                                    dbParc.SubmitChanges();
                                }
                            }
                            else
                            {
                                result = 12;
                            }
                        }
                        else if (result == 0)
                        {
                            // Reached when the field is supported but no record was loaded because
                            // dbParc was null.
                            result = 7;
                        }
                    }
                }
            }
            catch (Exception TmpEx)
            {
                LogsTool.New(TmpEx.TargetSite.DeclaringType.FullName + "\n" + TmpEx.TargetSite.Name + "() " + TmpEx.Message + " " + TmpEx.StackTrace, true);
                // Any exception, including a failed Single lookup or a failed SubmitChanges, is
                // logged and reported as 9.
                result = 9;
            }
            finally
            {
                // The connections are closed in finally so they are released on every return path,
                // including after an exception.
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbParc.Connection.Close();
                }

                if (dbSolid != null && dbSolid.Connection != null && dbSolid.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbSolid.Connection.Close();
                }
            }
            return result;
        }
        #endregion
    }
}
