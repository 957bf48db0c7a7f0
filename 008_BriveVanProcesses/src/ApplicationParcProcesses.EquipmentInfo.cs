/*
 * Reads equipment records from the parc database through LINQ to SQL data contexts built from
 * application connection strings. Each method resolves its connection strings and creates a
 * context only for a non-empty string. It then runs its queries, logs any exception without
 * rethrowing, and closes still-open connections in its finally block. One method lists equipment
 * keys, optionally filtered by leave date. The other two look up either a text field or a
 * kilometre or hour value from control records for one equipment key. Contexts are local to each
 * call, so no state is shared between calls and no call order is required.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Solid.Tools.Logs;
using SL_Tools.Connection;
using IObjectsDAL = SL_IContainers.IObjectsDAL;
using Enums = SL_Tools.Enums;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses: IDisposable
    {
    /// <summary>
    /// Returns the PK_OM keys of F_OtherEquipment rows. With takeOnlyActive set, a row is kept when
    /// its LeaveDate is null, has a year of 1900 or earlier (treated like an unset date), or lies
    /// strictly after dtNow. A row whose LeaveDate is at or before dtNow but after 1900 is dropped.
    /// </summary>
    public List<string> GetAllOtherEquipmentIdListOfDb(AppConnectionString parcConn, DateTime dtNow, bool takeOnlyActive)
    {
        // Stays an empty list when parcConn is null, its connection string is empty, no rows
        // match, or an exception is logged, so callers never receive null.
        List<string> pKOM= new List<string>();
        IObjectsDAL.DataClasses1SolidParcDB1DataContext dataAccessParc= null;
        string connStrParc= string.Empty;

        try
        {
            // Connexion à la base
            if (parcConn != null)
            {
                // If parcConn is null, connStrParc keeps its empty value, no context is created
                // below, and the method returns the empty list without querying.
                connStrParc= SL_DAL.DbConnectionManager.GetConnectionString(parcConn);
            }

            if (!string.IsNullOrEmpty(connStrParc))
            {
                dataAccessParc= new IObjectsDAL.DataClasses1SolidParcDB1DataContext(connStrParc);
            }

            if (dataAccessParc != null)
            {
                if (takeOnlyActive)
                {
                    // The query is deferred: Count() runs one database round trip and ToList()
                    // runs a second one, and both happen inside the try.
                    var querry= (
                                  from fOtherEquipments in dataAccessParc.F_OtherEquipment
                          where fOtherEquipments.LeaveDate == null
                              || fOtherEquipments.LeaveDate.Value.Year <= 1900
                              || fOtherEquipments.LeaveDate.Value > dtNow
                                    select fOtherEquipments.PK_OM
                                 );

                    // The Count() check only guards the assignment. An empty result leaves pKOM as
                    // the empty list it was initialised to, which is the same outcome ToList()
                    // would give.
                    if (querry != null 
                        && querry.Count() > 0
                        )
                    {
                        pKOM= querry.ToList();
                    }
                }
                else
                {
                    var querry= (
                                  from fOtherEquipments in dataAccessParc.F_OtherEquipment
                                    select fOtherEquipments.PK_OM
                                 );

                    if (querry != null
                        && querry.Count() > 0
                        )
                    {
                        pKOM= querry.ToList();
                    }
                }
            }


        }
        catch (Exception ex)
        {
            // The exception is logged and swallowed. pKOM is assigned only after ToList()
            // completes, so a failure during the query still returns the empty list.
            LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "+ ex.Message+" "+ex.StackTrace, true);
        }
        finally
        {
            // Only a connection that is not already Closed is closed, so this is harmless when the
            // query never opened one.
            if (dataAccessParc != null 
                && dataAccessParc.Connection != null
                && dataAccessParc.Connection.State != System.Data.ConnectionState.Closed
                )
            {
                dataAccessParc.Connection.Close();
            }
        }

        return pKOM;

    }

    /// <summary>
    /// Get the information (string) of an  otherEquipementId by a field of ESS data
    /// </summary>
    public string GetOtherEquipementInfoByESSDataField(AppConnectionString solidConn,
                                                        AppConnectionString parcConn,
                                                        string otherEquipementId,
                                                        Enums.ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment)
    {
        // Returned as an empty string when otherEquipementId is empty, the field is not
        // IdentifierParc or Name, or an exception is logged. It can also come back null when no
        // row has that PK_OM, because SingleOrDefault yields null for a string.
        string dataFieldInfo= string.Empty;
        IObjectsDAL.DataClasses1SolidParcDB1DataContext dataAccessParc= null;
        IObjectsDAL.DataClasses1SolidDB1DataContext dataAccessSolid= null;

        string connStrParc= string.Empty;
        string connStrSolid= string.Empty;
        try
        {
            if (!string.IsNullOrEmpty(otherEquipementId))
            {
                // Connexion à la base
                if (solidConn != null)
                {
                    connStrSolid= SL_DAL.DbConnectionManager.GetConnectionString(solidConn);
                }
                if (parcConn != null)
                {
                    connStrParc= SL_DAL.DbConnectionManager.GetConnectionString(parcConn);
                }


                if (!string.IsNullOrEmpty(connStrSolid))
                {
                    dataAccessSolid= new IObjectsDAL.DataClasses1SolidDB1DataContext(connStrSolid);
                }
                if (!string.IsNullOrEmpty(connStrParc))
                {
                    dataAccessParc= new IObjectsDAL.DataClasses1SolidParcDB1DataContext(connStrParc);
                }

                // Only IdentifierParc and Name run a query. Any other enum value leaves
                // dataFieldInfo empty.
                switch (eSSDataFieldOtherEquipment)
                {
                    case Enums.ESSDataFieldOtherEquipment.IdentifierParc:
                    case Enums.ESSDataFieldOtherEquipment.Name:
                        // The select picks the IdentifiantParc column for IdentifierParc and the
                        // Name column for Name. SingleOrDefault throws if several rows share the
                        // PK_OM; the catch then logs it and the empty string is returned.
                        dataFieldInfo= (
                                         from fOtherEquipments in dataAccessParc.F_OtherEquipment
                                        where fOtherEquipments.PK_OM == otherEquipementId
                                            select ((int)eSSDataFieldOtherEquipment == (int)Enums.ESSDataFieldOtherEquipment.IdentifierParc 
                                            ? fOtherEquipments.IdentifiantParc 
                                            : (int)eSSDataFieldOtherEquipment == (int)Enums.ESSDataFieldOtherEquipment.Name 
                                            ? fOtherEquipments.Name 
                                            : string.Empty
                                            )
                                         ).SingleOrDefault();
                        break;

                }
            }

        }
        catch (Exception ex)
        {
            LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
        }
        finally
        {
            // Each context's connection is closed independently, so one missing context does not
            // stop the other from being closed.
            if (dataAccessParc != null
                && dataAccessParc.Connection != null
                && dataAccessParc.Connection.State != System.Data.ConnectionState.Closed
                )
            {
                dataAccessParc.Connection.Close();
            }
            if (dataAccessSolid != null
                && dataAccessSolid.Connection != null
                && dataAccessSolid.Connection.State != System.Data.ConnectionState.Closed
                )
            {
                dataAccessSolid.Connection.Close();
            }
        }

        return dataFieldInfo;
    }

    /// <summary>
    /// Get the information (int) of an  otherEquipementId by a field of ESS data
    /// </summary>
    public int GetOtherEquipementInfoByESSDataFieldInt(AppConnectionString solidConn,
                                                        AppConnectionString parcConn,
                                                string otherEquipementId,
                                        Enums.ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment,
                                                string dataFieldInfo)
    {
        // int.MinValue is the result when otherEquipementId or dataFieldInfo is empty, the field
        // is neither ControlKmParc nor ControlHourParc, or an exception is logged. This lets a
        // caller tell "not looked up" from a looked-up 0.
        int dataFieldIntInfo= int.MinValue;
        // The kilometre path fills the int? holder and the hour path fills the double? holder; the
        // switch runs at most one of them per call.
        int? dataFieldIntInfoWithNull= null;
        double? dataFieldIntInfoWithNullOfDouble= null;
        IObjectsDAL.DataClasses1SolidParcDB1DataContext dataAccessParc= null;
        IObjectsDAL.DataClasses1SolidDB1DataContext dataAccessSolid= null;

        string connStrParc= string.Empty;
        string connStrSolid= string.Empty;
        try
        {
            if (!string.IsNullOrEmpty(otherEquipementId))
            {
                // Connexion à la base
                if (solidConn != null)
                {
                    connStrSolid= SL_DAL.DbConnectionManager.GetConnectionString(solidConn);
                }
                if (parcConn != null)
                {
                    connStrParc= SL_DAL.DbConnectionManager.GetConnectionString(parcConn);
                }


                if (!string.IsNullOrEmpty(connStrSolid))
                {
                    dataAccessSolid= new IObjectsDAL.DataClasses1SolidDB1DataContext(connStrSolid);
                }
                if (!string.IsNullOrEmpty(connStrParc))
                {
                    dataAccessParc= new IObjectsDAL.DataClasses1SolidParcDB1DataContext(connStrParc);
                }

                switch (eSSDataFieldOtherEquipment)
                {
                    // Kilometre lookup runs in two steps. First it finds the P_ParcControls row
                    // whose Code equals dataFieldInfo, with AlertType 2 or 4 and ControlTargetType
                    // 4 or 255. Then it reads ProvidedKm from the F_HardwareControls row linking
                    // that control to this equipment.
                    case Enums.ESSDataFieldOtherEquipment.ControlKmParc:
                        if (!string.IsNullOrEmpty(dataFieldInfo))
                        {
                            // SingleOrDefault throws when more than one control matches these
                            // filters, which lands in the catch and makes the method return
                            // int.MinValue.
                            string Pk_pc= (
                                    from pParcControls in dataAccessParc.P_ParcControls
                                    where pParcControls.Code== dataFieldInfo
                                        && (
                                        pParcControls.AlertType==2 || pParcControls.AlertType== 4
                                        )
                                        && (
                                        pParcControls.ControlTargetType== 4 || pParcControls.ControlTargetType== 255
                                        )
                                        select pParcControls.PK_PC
                                    ).SingleOrDefault();

                            if (!string.IsNullOrEmpty(Pk_pc))
                            {
                                dataFieldIntInfoWithNull= (
                                     from fHC in dataAccessParc.F_HardwareControls
                                        where fHC.ID_ParcControl== Pk_pc
                                                && fHC.ID_Hardware== otherEquipementId
                                        select fHC.ProvidedKm
                                    ).SingleOrDefault();
                            }

                            // Normalises the kilometre result. No matching control, no hardware
                            // row, or a null ProvidedKm all become 0. A stored int.MinValue is
                            // also turned into 0, so a performed kilometre lookup never returns
                            // the "not looked up" marker.
                            if (
                                    dataFieldIntInfoWithNull== null
                                    || !dataFieldIntInfoWithNull.HasValue
                                )
                            {
                                dataFieldIntInfoWithNull= 0;
                            }
                            else
                            {
                                if (dataFieldIntInfoWithNull.Value== int.MinValue)
                                    dataFieldIntInfoWithNull= 0;
                            }
                        }


                        break;

                    // Hour lookup mirrors the kilometre one but filters AlertType 11 or 13 and
                    // reads the double? ProvidedTime column.
                    case Enums.ESSDataFieldOtherEquipment.ControlHourParc:
                        if (!string.IsNullOrEmpty(dataFieldInfo))
                        {
                            string Pk_pc= (
                                    from pParcControls in dataAccessParc.P_ParcControls
                                    where pParcControls.Code== dataFieldInfo
                                        && (
                                        pParcControls.AlertType==11 || pParcControls.AlertType== 13
                                        )
                                        && (
                                        pParcControls.ControlTargetType== 4 || pParcControls.ControlTargetType== 255
                                        )
                                    select pParcControls.PK_PC
                                    ).SingleOrDefault();

                            if (!string.IsNullOrEmpty(Pk_pc))
                            {
                                dataFieldIntInfoWithNullOfDouble= (
                                     from fHC in dataAccessParc.F_HardwareControls
                                     where fHC.ID_ParcControl== Pk_pc
                                             && fHC.ID_Hardware== otherEquipementId
                                     select fHC.ProvidedTime
                                    ).SingleOrDefault();

                            }

                            // A missing or null hour value becomes 0. Unlike the kilometre path,
                            // there is no int.MinValue check here.
                            if (
                                        dataFieldIntInfoWithNullOfDouble== null
                                        || !dataFieldIntInfoWithNullOfDouble.HasValue
                                    )
                            {
                                dataFieldIntInfoWithNullOfDouble= 0;
                            }
                        }

                        break;
                }

                // A holder is copied only if its case ran with a non-empty dataFieldInfo.
                // Otherwise both are null and int.MinValue is kept.
                if (dataFieldIntInfoWithNull.HasValue)
                {
                    dataFieldIntInfo= dataFieldIntInfoWithNull.Value;
                }
                if (dataFieldIntInfoWithNullOfDouble.HasValue)
                {
                    // The cast truncates toward zero; for example, a ProvidedTime of 12.7 hours is
                    // returned as 12.
                    dataFieldIntInfo= (int)dataFieldIntInfoWithNullOfDouble.Value;
                }
            }

        }
        catch (Exception ex)
        {
            LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
        }
        finally
        {
            // Closes both connections even when the method exited through the catch, since finally
            // runs either way.
            if (dataAccessParc != null
                && dataAccessParc.Connection != null
                && dataAccessParc.Connection.State != System.Data.ConnectionState.Closed
                )
            {
                dataAccessParc.Connection.Close();
            }
            if (dataAccessSolid != null
                && dataAccessSolid.Connection != null
                && dataAccessSolid.Connection.State != System.Data.ConnectionState.Closed
                )
            {
                dataAccessSolid.Connection.Close();
            }
        }

        // When an exception is caught after a holder was set but before the copy above,
        // int.MinValue is returned, not the partial value.
        return dataFieldIntInfo;
    }


    }
}
