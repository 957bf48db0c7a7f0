/*
 * Exposes service operations for other equipment and chassis records, each of which resolves a
 * per-database connection string through SessionProcesses and hands the work to
 * ApplicationParcProcesses. Every connection lookup passes the shared _connDBList and
 * _relationsBetweenDB fields by reference, so the lookup may update state that all later calls on
 * this instance reuse. Read methods convert the concrete OtherEquipment or Chassis results to
 * their interfaces with ObjectConverter before returning them. Methods that work with ESSDataField
 * values resolve two connections from one database id, one SolidDB and one SolidParcDB. Those
 * methods catch and log every exception and return a fixed default, while the other methods let
 * exceptions reach the caller.
 */
#region

using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SoltaRix.Objects;
using SL_ContractServicesTransport.Contracts;
using BriveVan.Processes;
using SL_Processes.Processes;
using SL_Tools.Connection;
using SL_Exception;
using MisaFen.IObjects;
using SL_Tools.Conversion;
using SL_Tools.Enums;
using AppConnectionString = SL_Tools.Connection.AppConnectionString;
using Solid.Tools.Logs;

#endregion

namespace RenteFen.Services
{
    public partial class ApplicationParcService : IApplicationParcService, IDisposable
    {
        #region CbOtherEquipment

        /// <summary>
        /// Loads every other equipment of one enterprise from the parc database and returns the
        /// list as IOtherEquipment. There is no try/catch here, so a failed lookup or query throws
        /// to the caller.
        /// </summary>
        public List<IOtherEquipment> GetAllOtherEquipmentOfEnterpriseOfDbWithParcPropertiesVRN(string dbParc, string idEnterprise)
        {
            List<OtherEquipment> otherEquipLst = null;
            // Passing the two fields by ref lets the lookup replace them, so the updated values
            // are kept on this instance for the next call.
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            otherEquipLst = ApplicationParcProcesses.GetAllOtherEquipmentOfEnterpriseOfDbWithParcPropertiesVRN(connectionString, idEnterprise);

            // The key property name from FkBusinessObject comes first, followed by the
            // OtherEquipment name, identifiant, enterprise, family, sub-family and unit property
            // names. These names go to the converter along with the list.
            var propertiesToTrimmPut = new List<string>
                                           {
                                               FkBusinessObject.PkIdPropertyName,
                                               OtherEquipment.NameTsl,
                                               OtherEquipment.IdentifiantParcTsl,
                                               OtherEquipment.ID_FE_EnterpriseTsl,
                                               OtherEquipment.ID_FamilyTsl,
                                               OtherEquipment.ID_SubFamilyTsl,
                                               OtherEquipment.ID_UnitTsl
                                           };
            // Unlike the plain list reads further down, this overload of the converter also takes
            // the property-name array built above.
            return ObjectConverter.GetListObjectsOutListFromInList<IOtherEquipment, OtherEquipment>(otherEquipLst,
                                                                                                propertiesToTrimmPut.ToArray());
        }

        /// <summary>
        /// Reads one other equipment by id from the parc database and converts it to
        /// IOtherEquipment. Whatever the process returns for an unknown id is passed straight to
        /// the converter.
        /// </summary>
        public IOtherEquipment GetOtherEquipmentById(string dbParc, string idOtherEquipment)
        {
            OtherEquipment otherEquip = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            otherEquip = ApplicationParcProcesses.GetOtherEquipmentById(connectionString, idOtherEquipment);
            return ObjectConverter.GetOutObjectFromInObject<IOtherEquipment, OtherEquipment>(otherEquip);
        }

        /// <summary>
        /// Returns the kilometer-cost calculation parameter id linked to one other equipment,
        /// starting from string.Empty and replacing it with the process result.
        /// </summary>
        public string GetParamKilometerCostCalculIdOfOtherEquipment(string dbParc,  string idOtherEquipment)
        {
            var returnStr = string.Empty;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            returnStr = ApplicationParcProcesses.GetParamKilometerCostCalculIdOfOtherEquipment(connectionString, idOtherEquipment);
            return returnStr;
        }

        /// <summary>
        /// Works like GetOtherEquipmentById but calls the process variant that also loads the name.
        /// </summary>
        public IOtherEquipment GetOtherEquipmentByIdWithName(string dbParc, string idOtherEquipment)
        {
            OtherEquipment otherEquip = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            otherEquip = ApplicationParcProcesses.GetOtherEquipmentByIdWithName(connectionString, idOtherEquipment);
            return ObjectConverter.GetOutObjectFromInObject<IOtherEquipment, OtherEquipment>(otherEquip);
        }

        /// <summary>
        /// Looks up one other equipment by its name instead of its id.
        /// </summary>
        public IOtherEquipment GetOtherEquipmentByName(string dbParc, string name)
        {
            OtherEquipment otherEquip = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            otherEquip = ApplicationParcProcesses.GetOtherEquipmentByName(connectionString, name);
            return ObjectConverter.GetOutObjectFromInObject<IOtherEquipment, OtherEquipment>(otherEquip);
        }

        /// <summary>
        /// Resolves an other equipment id from an identifier, using both the SolidDB and
        /// SolidParcDB connections of the same database id. It returns string.Empty when either id
        /// argument is null or empty, and also when any step throws, because the exception is
        /// logged and not rethrown.
        /// </summary>
        public string GetOtherEquipmentId(string solidDatabaseId, string otherEquipmentIdentifier,
            List<int> listESSDataField)
        {
            var returnStr = string.Empty;
            try
            {
                // Both ids are required. If either one is missing, no connection is resolved and
                // no query runs.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(otherEquipmentIdentifier))
                {
                    // Both lookups use the same solidDatabaseId but ask for different database
                    // types, so one id produces the main database connection and the parc database
                    // connection.
                    var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                        solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList,
                        ref _relationsBetweenDB);
                    var parcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                        solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList,
                        ref _relationsBetweenDB);
                    // The identifier is matched using the caller's list of ESSDataField numbers,
                    // which is passed through unchanged.
                    returnStr = ApplicationParcProcesses.GetOtherEquipmentId(connectionString, parcConnectionString,
                                                                         otherEquipmentIdentifier,
                                                                         listESSDataField);
                }
            }
            catch (Exception ex)
            {
                // The log entry combines the declaring type, the failing method name, the message
                // and the stack trace. The exception is then swallowed, so the caller only ever
                // sees the default result.
                Solid.Tools.Logs.LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " +
                    ex.StackTrace, true);
            }
            // Reached after success, skipped input or a logged exception, so string.Empty covers
            // the skipped and failed cases alike.
            return returnStr;
        }

        /// <summary>
        /// Saves one other equipment to the parc database and returns the string result from the
        /// process layer. Exceptions are not caught here.
        /// </summary>
        public string SaveOtherEquipmentInDb(string dbParc, IOtherEquipment otherEquipment)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveOtherEquipmentInDb(connectionString, otherEquipment);
        }

        /// <summary>
        /// Saves a list of other equipment in one call and returns the process layer's list of
        /// strings.
        /// </summary>
        public List<string> SaveOtherEquipmentListInDb(string dbParc, List<IOtherEquipment> otherEquipLst)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveOtherEquipmentListInDb(connectionString, otherEquipLst);
        }

        /// <summary>
        /// Same as SaveOtherEquipmentListInDb, but also passes propSavedLst, the names of the
        /// properties the process layer should save.
        /// </summary>
        public List<string> SaveOtherEquipmentListOnlySpecifiedPropertiesInDb(string dbParc, List<IOtherEquipment> otherEquipLst, List<string> propSavedLst)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveOtherEquipmentListOnlySpecifiedPropertiesInDb(connectionString, otherEquipLst, propSavedLst);
        }

        /// <summary>
        /// Deletes one other equipment together with its linked records. The four DeleteService
        /// calls run first and the equipment row is removed last, so linked rows are cleared before
        /// the row they refer to.
        /// </summary>
        public bool DeleteOtherEquipementInDb(string dbParc, string otherEquipmentId)
        {
            var returnBool = false;
            // This parc connection is used only for the final delete of the equipment row.
            // DeleteService is given dbParc and resolves its own access.
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // The using block disposes the DeleteService before the equipment row itself is
            // deleted.
            using (DeleteService service = new DeleteService())
            {
                // Each call takes the equipment id as the target, in this order: immobilizations,
                // RCal material data, kilometer cost calculations, then documents linked by
                // ID_Target. If any call throws, the method stops, so the equipment row is not
                // deleted.
                service.DeleteImmobilization(dbParc, otherEquipmentId);
                service.DeleteRCalDatasMaterial(dbParc, otherEquipmentId);
                service.DeleteKilometerCostCalcul(dbParc, otherEquipmentId);
                service.DeleteDocumentByID_Target(dbParc, otherEquipmentId);
            }
            // Only the result of this last delete is returned. The four earlier calls return
            // nothing that this method checks.
            returnBool = ApplicationParcProcesses.DeleteOtherEquipmentInDb(connectionString, otherEquipmentId);
            return returnBool;
        }

        /// <summary>
        /// Asks the process layer whether an other equipment with this name exists in the parc
        /// database.
        /// </summary>
        public bool IsExistingOtherEquipementInDb(string dbParc, string name)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.IsExistingOtherEquipmentInDb(connectionString, name);
        }

        /// <summary>
        /// Works like IsExistingOtherEquipementInDb but also passes the equipment's own id,
        /// alongside the name, to the process method.
        /// </summary>
        public bool IsExistingOtherEquipementWithoutCurrentInDb(string dbParc, string name, string otherEquipmentId)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.IsExistingOtherEquipementWithoutCurrentInDb(connectionString, name,
                                                                                        otherEquipmentId);
        }
        #endregion
        #region CbChassis 

        /// <summary>
        /// Returns chassis ids from the parc database as of dtNow, optionally restricted by
        /// takeOnlyActive. Only the parc connection is needed. An empty database id, or any
        /// exception, gives an empty list rather than null.
        /// </summary>
        public List<string> GetAllChassisIdListOfDb(string solidDatabaseId, DateTime dtNow, bool takeOnlyActive)
        {
            var returnLst = new List<string>();
            try
            {
                // With a null or empty database id, the new empty list created above is returned
                // without querying anything.
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                        solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList,
                        ref _relationsBetweenDB);
                    // dtNow and takeOnlyActive are passed through unchanged, so the caller decides
                    // which reference date is used.
                    returnLst = ApplicationParcProcesses.GetAllChassisIdListOfDb(connectionString, dtNow, takeOnlyActive);
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " +
                    ex.StackTrace, true);
            }

            // Logged failures also end here, so callers cannot tell an empty result from a failed
            // query.
            return returnLst;
        }

        /// <summary>
        /// Reads one chassis value, selected by an ESSDataFieldChassis member, as a string. It
        /// resolves both the main and the parc connections. It returns string.Empty when the
        /// chassis id or database id is empty, or when an exception is logged.
        /// </summary>
        public string GetChassisInfoByESSDataField(string solidDatabaseId, string chassisId,
            ESSDataFieldChassis eSSDataFieldChassis)
        {
            var returnStr = string.Empty;
            try
            {
                // The chassis id is checked before the database id. Both checks are null-or-empty
                // checks, so the order does not change the outcome.
                if (!string.IsNullOrEmpty(chassisId) && !string.IsNullOrEmpty(solidDatabaseId))
                {
                    var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                        solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList,
                        ref _relationsBetweenDB);
                    var parcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                        solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList,
                        ref _relationsBetweenDB);
                    // The main connection comes first and the parc connection second, matching the
                    // order used by every ESSDataField call in this file.
                    returnStr = ApplicationParcProcesses.GetChassisInfoByESSDataField(connectionString,
                                                                                      parcConnectionString,
                                                                                      chassisId,
                                                                                      eSSDataFieldChassis);
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " +
                    ex.StackTrace, true);
            }
            return returnStr;
        }

        /// <summary>
        /// Integer version of GetChassisInfoByESSDataField that also passes dataFieldInfo. It uses
        /// int.MinValue as the result for skipped input and for logged exceptions.
        /// </summary>
        public int GetChassisInfoByESSDataFieldInt(string solidDatabaseId, string chassisId,
            ESSDataFieldChassis eSSDataFieldChassis, string dataFieldInfo)
        {
            // int.MinValue is returned unless the process call completes. For example, an empty
            // chassisId leaves this value in place.
            var returnInt = int.MinValue;
            try
            {
                if (!string.IsNullOrEmpty(chassisId) && !string.IsNullOrEmpty(solidDatabaseId))
                {
                    var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                        solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList,
                        ref _relationsBetweenDB);
                    var parcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                        solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList,
                        ref _relationsBetweenDB);
                    returnInt = ApplicationParcProcesses.GetChassisInfoByESSDataFieldInt(connectionString,
                                                                                         parcConnectionString,
                                                                                         chassisId,
                                                                                         eSSDataFieldChassis,
                                                                                         dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " +
                    ex.StackTrace, true);
            }
            return returnInt;
        }

        /// <summary>
        /// DateTime version of the ESSDataField read. DateTime.MinValue is the result for empty ids
        /// and for logged exceptions.
        /// </summary>
        public DateTime GetChassisInfoByESSDataFieldDt(string solidDatabaseId, string chassisId,
            ESSDataFieldChassis eSSDataFieldChassis, string dataFieldInfo)
        {
            // A caller can compare the result with DateTime.MinValue to detect that no value was
            // read.
            var returnDateTime = DateTime.MinValue;
            try
            {
                if (!string.IsNullOrEmpty(chassisId) && !string.IsNullOrEmpty(solidDatabaseId))
                {
                    var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                        solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList,
                        ref _relationsBetweenDB);
                    var parcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                        solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList,
                        ref _relationsBetweenDB);
                    returnDateTime = ApplicationParcProcesses.GetChassisInfoByESSDataFieldDt(connectionString,
                                                                                             parcConnectionString,
                                                                                             chassisId,
                                                                                             eSSDataFieldChassis,
                                                                                             dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " +
                    ex.StackTrace, true);
            }
            return returnDateTime;
        }

        /// <summary>
        /// Writes a string value into the chassis field chosen by eSSDataFieldChassis, using both
        /// connections. It returns the process layer's integer result on success, 0 when an id is
        /// empty, and 9 after a logged exception.
        /// </summary>
        public int SetDataTypeFileInfoChassis(string solidDatabaseId, string chassisId,
            ESSDataFieldChassis eSSDataFieldChassis, string valueStr)
        {
            // The result starts at 0, so skipped input returns 0 without touching any database.
            var returnStr = 0;
            try
            {
                if (!string.IsNullOrEmpty(chassisId) && !string.IsNullOrEmpty(solidDatabaseId))
                {
                    var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                        solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList,
                        ref _relationsBetweenDB);
                    var parcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                        solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList,
                        ref _relationsBetweenDB);
                    returnStr = ApplicationParcProcesses.SetDataTypeFileInfoChassis(connectionString,
                                                                                    parcConnectionString,
                                                                                    chassisId,
                                                                                    eSSDataFieldChassis,
                                                                                    valueStr);
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " +
                    ex.StackTrace, true);
                // After logging, the exception path overrides the result with 9. This is the only
                // way this method itself produces that value.
                returnStr = 9;
            }
            return returnStr;
        }

        /// <summary>
        /// Overload that writes an int value together with dataFieldInfo. It uses the same 0 for
        /// skipped input and 9 for exceptions as the string overload.
        /// </summary>
        public int SetDataTypeFileInfoChassis(string solidDatabaseId,
                                              string chassisId,
                                              ESSDataFieldChassis eSSDataFieldChassis,
                                              int value,
                                              string dataFieldInfo)
        {
            var returnStr = 0;
            try
            {
                if (!string.IsNullOrEmpty(chassisId) && !string.IsNullOrEmpty(solidDatabaseId))
                {
                    var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                        solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList,
                        ref _relationsBetweenDB);
                    var parcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                        solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList,
                        ref _relationsBetweenDB);
                    returnStr = ApplicationParcProcesses.SetDataTypeFileInfoChassis(connectionString,
                                                                                    parcConnectionString,
                                                                                    chassisId,
                                                                                    eSSDataFieldChassis,
                                                                                    value,
                                                                                    dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " +
                    ex.StackTrace, true);
                // The exception is logged and then 9 replaces the default 0, as in the other
                // overloads.
                returnStr = 9;
            }
            return returnStr;
        }

        /// <summary>
        /// DateTime overload of the chassis field write. It checks ids, resolves connections and
        /// maps errors exactly like the string and int overloads.
        /// </summary>
        public int SetDataTypeFileInfoChassis(string solidDatabaseId, string chassisId,
            ESSDataFieldChassis eSSDataFieldChassis, DateTime value, string dataFieldInfo)
        {
            var returnStr = 0;
            try
            {
                if (!string.IsNullOrEmpty(chassisId) && !string.IsNullOrEmpty(solidDatabaseId))
                {
                    var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                        solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList,
                        ref _relationsBetweenDB);
                    var parcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                        solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList,
                        ref _relationsBetweenDB);
                    returnStr = ApplicationParcProcesses.SetDataTypeFileInfoChassis(connectionString,
                                                                                    parcConnectionString,
                                                                                    chassisId,
                                                                                    eSSDataFieldChassis,
                                                                                    value,
                                                                                    dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " +
                    ex.StackTrace, true);
                returnStr = 9;
            }
            return returnStr;
        }

        /// <summary>
        /// Loads every chassis from the parc database and converts the list to IChassis without any
        /// property-name array.
        /// </summary>
        public List<IChassis> GetAllChassisOfDb(string dbParc)
        {
            List<Chassis> chassisLst = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            chassisLst = ApplicationParcProcesses.GetAllChassisOfDb(connectionString);
            return ObjectConverter.GetListObjectsOutListFromInList<IChassis, Chassis>(chassisLst);
        }

        /// <summary>
        /// Loads chassis for a caller that keeps a local copy. It reloads everything when the row
        /// count has changed or no earlier count exists, and otherwise loads only chassis from
        /// dtLastLoading on. isNbItemsCountChanged is written only when nbItemsLastCount is above
        /// zero. Otherwise it keeps the value the caller passed in.
        /// </summary>
        public List<IChassis> GetAllChassisOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged)
        {
            List<Chassis> chassisLst = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            //Recherche du count afin de savoir si on va recharget tout ou rien
            if (nbItemsLastCount > 0)
            {
                // A fresh count query runs only when the caller supplied a positive earlier count.
                var tmpNbItemsLastCount = ApplicationParcProcesses.GetChassisCountOfDb(connectionString);
                // Example: a previous count of 120 and a current count of 121 set the flag to
                // true, which forces a full reload. Equal counts set it to false.
                isNbItemsCountChanged = tmpNbItemsLastCount != nbItemsLastCount;
            }

            // A count of 0 means the caller has nothing loaded yet, so the full list is read. A
            // negative count skips the count query and relies only on the incoming flag.
            if (isNbItemsCountChanged || nbItemsLastCount == 0)
            {
                chassisLst = ApplicationParcProcesses.GetAllChassisOfDb(connectionString);
            }
            else
            {
                // Incremental path: this runs only when the counts match, or when a negative count
                // comes with a false flag.
                chassisLst = ApplicationParcProcesses.GetAllChassisOfDb_FromDtLastLoading(connectionString, dtLastLoading);
            }

            return ObjectConverter.GetListObjectsOutListFromInList<IChassis, Chassis>(chassisLst);
        }

        /// <summary>
        /// Loads the chassis whose ids are in idChassisLst, using the process layer's partial
        /// query, and converts them to IChassis.
        /// </summary>
        public List<IChassis> GetAllChassisPartialByIdListOfDb(string dbParc, List<string> idChassisLst)
        {
            List<Chassis> chassisLst = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            chassisLst = ApplicationParcProcesses.GetAllChassisPartialByIdListOfDb(connectionString, idChassisLst);
            return ObjectConverter.GetListObjectsOutListFromInList<IChassis, Chassis>(chassisLst);
        }

        /// <summary>
        /// Loads all chassis through the process variant that also fills the VRN, the owner name
        /// and the vignette.
        /// </summary>
        public List<IChassis> GetAllChassisOfDbWithVrnAndOwnerNameAndVignette(string dbParc)
        {
            List<Chassis> chassisLst = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            chassisLst = ApplicationParcProcesses.GetAllChassisOfDbWithVrnAndOwnerNameAndVignette(connectionString);
            return ObjectConverter.GetListObjectsOutListFromInList<IChassis, Chassis>(chassisLst);
        }

        /// <summary>
        /// Loads all chassis through the process variant used for the treatment section and
        /// converts them without a property-name array.
        /// </summary>
        public List<IChassis> GetAllChassisOfDbForTreatmentSection(string dbParc)
        {
            List<Chassis> chassisLst = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            chassisLst = ApplicationParcProcesses.GetAllChassisOfDbForTreatmentSection(connectionString);

            return ObjectConverter.GetListObjectsOutListFromInList<IChassis, Chassis>(chassisLst);
        }

        /// <summary>
        /// Loads chassis that are not affected and returns them with the converter's property-name
        /// array.
        /// </summary>
        public List<IChassis> GetAllChassisNotAffectedOfDbWithParcPropertiesVRN(string dbParc)
        {
            List<Chassis> chassisLst = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            chassisLst = ApplicationParcProcesses.GetAllChassisNotAffectedOfDbWithParcPropertiesVRN(connectionString);

            // Chassis use the VRN property name where other equipment use the name and identifiant
            // properties. The remaining key, enterprise, family, sub-family and unit names match
            // the other equipment list.
            var propertiesToTrimmPut = new List<string>
                                           {
                                               FkBusinessObject.PkIdPropertyName,
                                               Chassis.VRNTsl,
                                               Chassis.ID_FE_EnterpriseTsl,
                                               Chassis.ID_FamilyTsl,
                                               Chassis.ID_SubFamilyTsl,
                                               Chassis.ID_UnitTsl
                                           };
            return ObjectConverter.GetListObjectsOutListFromInList<IChassis, Chassis>(chassisLst,
                                                                                                propertiesToTrimmPut.ToArray());
        }

        /// <summary>
        /// Loads the chassis of one enterprise. The property-name array is identical to the one in
        /// GetAllChassisNotAffectedOfDbWithParcPropertiesVRN.
        /// </summary>
        public List<IChassis> GetAllChassisOfEnterpriseOfDbWithParcPropertiesVRN(string dbParc, string idEnterprise)
        {
            List<Chassis> chassisLst = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            chassisLst = ApplicationParcProcesses.GetAllChassisOfEnterpriseOfDbWithParcPropertiesVRN(connectionString, idEnterprise);

            // This list repeats the one in the method above, so a change to either list has to be
            // made in both places.
            var propertiesToTrimmPut = new List<string>
                                           {
                                               FkBusinessObject.PkIdPropertyName,
                                               Chassis.VRNTsl,
                                               Chassis.ID_FE_EnterpriseTsl,
                                               Chassis.ID_FamilyTsl,
                                               Chassis.ID_SubFamilyTsl,
                                               Chassis.ID_UnitTsl
                                           };
            return ObjectConverter.GetListObjectsOutListFromInList<IChassis, Chassis>(chassisLst,
                                                                                      propertiesToTrimmPut.ToArray());
        }

        /// <summary>
        /// Reads one chassis by id from the parc database and converts it to IChassis.
        /// </summary>
        public IChassis GetChassisById(string dbParc, string idChassis)
        {
            Chassis chassis = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            chassis = ApplicationParcProcesses.GetChassisById(connectionString, idChassis);
            return ObjectConverter.GetOutObjectFromInObject<IChassis, Chassis>(chassis);
        }

        /// <summary>
        /// Same as GetChassisById, but calls the process variant that also loads the VRN.
        /// </summary>
        public IChassis GetChassisByIdWithVRN(string dbParc, string idChassis)
        {
            Chassis chassis = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            chassis = ApplicationParcProcesses.GetChassisByIdWithVRN(connectionString, idChassis);
            return ObjectConverter.GetOutObjectFromInObject<IChassis, Chassis>(chassis);
        }

        /// <summary>
        /// Looks up one chassis by its VRN instead of its id.
        /// </summary>
        public IChassis GetChassisByVRN(string dbParc, string VRN)
        {
            Chassis chassis = null;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            chassis = ApplicationParcProcesses.GetChassisByVRN(connectionString, VRN);
            return ObjectConverter.GetOutObjectFromInObject<IChassis, Chassis>(chassis);
        }

        /// <summary>
        /// Returns the kilometer-cost calculation parameter id linked to one chassis, in the same
        /// way as the other equipment version.
        /// </summary>
        public string GetParamKilometerCostCalculIdOfChassis(string dbParc, string idChassis)
        {
            var returnStr = string.Empty;
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            returnStr = ApplicationParcProcesses.GetParamKilometerCostCalculIdOfChassis(connectionString, idChassis);
            return returnStr;
        }

        /// <summary>
        /// Resolves a chassis id from an identifier and a list of ESSDataField numbers, using both
        /// connections. It returns string.Empty for empty arguments or after a logged exception.
        /// </summary>
        public string GetChassisId(string solidDatabaseId, string chassisIdentifier,
            List<int> listESSDataField)
        {
            var returnStr = string.Empty;
            try
            {
                // Nothing is looked up unless both the identifier and the database id are
                // non-empty.
                if (!string.IsNullOrEmpty(chassisIdentifier) && !string.IsNullOrEmpty(solidDatabaseId))
                {
                    var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                        solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList,
                        ref _relationsBetweenDB);
                    var parcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                        solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList,
                        ref _relationsBetweenDB);
                    returnStr = ApplicationParcProcesses.GetChassisId(connectionString, parcConnectionString, chassisIdentifier, listESSDataField);
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(
                    ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " +
                    ex.StackTrace, true);
            }
            return returnStr;
        }

        /// <summary>
        /// Saves one chassis to the parc database and returns the process layer's string.
        /// Exceptions reach the caller.
        /// </summary>
        public string SaveChassisInDb(string dbParc, IChassis chassis)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                   ref _connDBList,
                                                                                   ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveChassisInDb(connectionString, chassis);
        }

        /// <summary>
        /// Saves a list of chassis and returns the process layer's list of strings, with no
        /// conversion applied.
        /// </summary>
        public List<string> SaveChassisListInDb(string dbParc, List<IChassis> chassisLst)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveChassisListInDb(connectionString, chassisLst);
        }

        /// <summary>
        /// Saves only the properties named in propSavedLst for each chassis in the list.
        /// </summary>
        public List<string> SaveChassisListOnlySpecifiedPropertiesInDb(string dbParc, List<IChassis> chassisLst, List<string> propSavedLst)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveChassisListOnlySpecifiedPropertiesInDb(connectionString, chassisLst, propSavedLst);
        }
        #endregion
    }
}
