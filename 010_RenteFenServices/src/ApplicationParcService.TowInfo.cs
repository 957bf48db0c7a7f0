namespace RenteFen.Services
{

    #region using

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SoltaRix.Objects;

    using SL_ContractServicesTransport.Contracts;
    using MisaFen.IObjects;

    using BriveVan.Processes;

    using SL_Processes.Processes;

    using SL_Tools.Connection;
    using SL_Tools.Conversion;
    using SL_Tools.Enums;

    using Solid.Tools.Logs;
    
    using SL_Business.Objects;

    #endregion using



    public partial class ApplicationParcService : IApplicationParcService, IDisposable
    {

        #region Tow

        /// <summary>
        /// Deletes a chassis and then data tied to it. The bool from the process deletion is the
        /// return value, and the four DeleteService removals run afterwards whatever that bool is,
        /// all keyed by the same chassisId. Nothing is caught here, so a failure in any step stops
        /// the later steps and reaches the caller.
        /// </summary>
        public bool DeleteChassisInDb(string dbParc, string chassisId)
        {
            bool result = false;
            // Resolves the parc-type connection for dbParc. The ref fields let the session lookup
            // reuse or extend the connection list and database relations held by this service
            // instance.
            AppConnectionString thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                            , dbParc
                                                                                                            , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                            , ref _connDBList
                                                                                                            , ref _relationsBetweenDB);


            // This bool is what the caller receives; the cleanup calls below never change it, even
            // when they remove data after a deletion that returned false.
            result = ApplicationParcProcesses.DeleteChassisInDb(thisAppParcConnectionString, chassisId);
            // DeleteService is disposed when the block ends. It receives the raw dbParc id, not
            // the connection resolved above.
            using (DeleteService ds = new DeleteService())
            {
                // Removes, in this order, the immobilization, RCalDatasMaterial, kilometer cost
                // calculation and ID_Target document data linked to this chassis id. The order is
                // sequential only; none of the four calls returns a value that is checked.
                ds.DeleteImmobilization(dbParc, chassisId);
                ds.DeleteRCalDatasMaterial(dbParc, chassisId);
                ds.DeleteKilometerCostCalcul(dbParc, chassisId);
                ds.DeleteDocumentByID_Target(dbParc, chassisId);

            }
            return result;
        }

        /// <summary>
        /// Asks the process whether a chassis with this vrn exists in the parc database. There is
        /// no try block and no check on empty arguments, so lookup or query failures propagate to
        /// the caller.
        /// </summary>
        public bool IsExistingChassisInDb(string dbParc, string vrn)
        {
            AppConnectionString thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                            , dbParc
                                                                                                            , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                            , ref _connDBList
                                                                                                            , ref _relationsBetweenDB);
            return ApplicationParcProcesses.IsExistingChassisInDb(thisAppParcConnectionString, vrn);



        }
        /// <summary>
        /// Same shape as the check above, with chassisId forwarded as an extra argument to the
        /// matching process method. Empty or null arguments are passed through unchanged, and
        /// exceptions propagate.
        /// </summary>
        public bool IsExistingChassisWithoutCurrentInDb(string dbParc, string vrn, string chassisId)
        {
            AppConnectionString thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                            , dbParc
                                                                                                            , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                            , ref _connDBList
                                                                                                            , ref _relationsBetweenDB);
            return ApplicationParcProcesses.IsExistingChassisWithoutCurrentInDb(thisAppParcConnectionString, vrn, chassisId);



        }

        #region Tow info
        /// <summary>
        /// Reads one tow field as a string. Both connections come from the single solidDatabaseId,
        /// once as SolidDB and once as SolidParcDB, and are passed with the field selector and
        /// dataFieldInfo to the process. Returns string.Empty when either id is null or empty, or
        /// when anything throws.
        /// </summary>
        public string GetTowInfoByESSDataField(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo)
        {
            // Fallback that survives both the failed guard and a logged exception, so callers
            // cannot tell an empty stored value from a skipped or failed read.
            string result = string.Empty;
            AppConnectionString thisAppSolidConnectionString = null;
            AppConnectionString thisAppParcConnectionString = null;

            #region Try
            try
            {
                // Guard used by every getter and setter below: both the database id and the tow id
                // must be non-empty, otherwise no connection is resolved, no process call is made
                // and the initial result is returned.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(towId))
                {
                    // Solid-type connection for the same database id; the process needs it
                    // alongside the parc connection.
                    thisAppSolidConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                 , solidDatabaseId
                                                                                                 , AppConnectionString.EDatabaseType.SolidDB
                                                                                                 , ref _connDBList
                                                                                                 , ref _relationsBetweenDB);

                    // Same id again, resolved as SolidParcDB; both descriptors go to the process
                    // together.
                    thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                , solidDatabaseId
                                                                                                , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                , ref _connDBList
                                                                                                , ref _relationsBetweenDB);

                    result = ApplicationParcProcesses.GetTowInfoByESSDataField(thisAppSolidConnectionString, thisAppParcConnectionString, towId, eSSDataFieldTow, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {

                // Logs the declaring type, method name, message and stack trace of the failure
                // site. The exception is not rethrown, so the caller only sees the fallback
                // result.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            #endregion Try

            // Either the process value, or string.Empty from the guard or the catch block.
            return result;

        }

        /// <summary>
        /// Integer variant of the field read. int.MinValue is the no-value result, so a stored
        /// int.MinValue cannot be told apart from a skipped or failed read.
        /// </summary>
        public int GetTowInfoByESSDataFieldInt(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo)
        {
            // Returned unchanged when an id is empty or an exception is caught.
            int result = int.MinValue;
            AppConnectionString thisAppSolidConnectionString = null;
            AppConnectionString thisAppParcConnectionString = null;

            #region Try
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(towId))
                {
                    thisAppSolidConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                 , solidDatabaseId
                                                                                                 , AppConnectionString.EDatabaseType.SolidDB
                                                                                                 , ref _connDBList
                                                                                                 , ref _relationsBetweenDB);

                    thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                , solidDatabaseId
                                                                                                , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                , ref _connDBList
                                                                                                , ref _relationsBetweenDB);

                    // Forwards the same five arguments as the string getter, calling the process
                    // method that returns an int.
                    result = ApplicationParcProcesses.GetTowInfoByESSDataFieldInt(thisAppSolidConnectionString, thisAppParcConnectionString, towId, eSSDataFieldTow, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {

                // Same logging as the string getter; the catch only logs and leaves result at
                // int.MinValue unless the process call had already assigned it.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            #endregion Try

            return result;

        }

        /// <summary>
        /// Double variant of the field read, with the same guard, the same connection pair and the
        /// same exception handling as the other getters.
        /// </summary>
        public double GetTowInfoByESSDataFieldDouble(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo)
        {
            // double.MinValue marks a skipped or failed read; it is the most negative finite
            // double, not NaN or zero.
            double result = double.MinValue;
            AppConnectionString thisAppSolidConnectionString = null;
            AppConnectionString thisAppParcConnectionString = null;

            #region Try
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(towId))
                {
                    thisAppSolidConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                 , solidDatabaseId
                                                                                                 , AppConnectionString.EDatabaseType.SolidDB
                                                                                                 , ref _connDBList
                                                                                                 , ref _relationsBetweenDB);

                    thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                , solidDatabaseId
                                                                                                , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                , ref _connDBList
                                                                                                , ref _relationsBetweenDB);

                    // Calls the process method that returns a double for the selected field.
                    result = ApplicationParcProcesses.GetTowInfoByESSDataFieldDouble(thisAppSolidConnectionString, thisAppParcConnectionString, towId, eSSDataFieldTow, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {

                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            #endregion Try

            return result;

        }

        /// <summary>
        /// Boolean variant. false is returned for a skipped read, a failed read and a stored false
        /// alike, so this result alone cannot show that the read succeeded.
        /// </summary>
        public bool GetTowInfoByESSDataFieldBool(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo)
        {
            bool result = false;
            AppConnectionString thisAppSolidConnectionString = null;
            AppConnectionString thisAppParcConnectionString = null;

            #region Try
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(towId))
                {
                    thisAppSolidConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                 , solidDatabaseId
                                                                                                 , AppConnectionString.EDatabaseType.SolidDB
                                                                                                 , ref _connDBList
                                                                                                 , ref _relationsBetweenDB);

                    thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                , solidDatabaseId
                                                                                                , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                , ref _connDBList
                                                                                                , ref _relationsBetweenDB);

                    // Calls the process method that returns a bool for the selected field.
                    result = ApplicationParcProcesses.GetTowInfoByESSDataFieldBool(thisAppSolidConnectionString, thisAppParcConnectionString, towId, eSSDataFieldTow, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {

                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            #endregion Try

            return result;

        }

        /// <summary>
        /// DateTime variant. DateTime.MinValue is returned when either id is empty or the read
        /// throws.
        /// </summary>
        public DateTime GetTowInfoByESSDataFieldDt(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo)
        {
            DateTime result = DateTime.MinValue;
            AppConnectionString thisAppSolidConnectionString = null;
            AppConnectionString thisAppParcConnectionString = null;

            #region Try
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(towId))
                {
                    thisAppSolidConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                 , solidDatabaseId
                                                                                                 , AppConnectionString.EDatabaseType.SolidDB
                                                                                                 , ref _connDBList
                                                                                                 , ref _relationsBetweenDB);

                    thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                , solidDatabaseId
                                                                                                , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                , ref _connDBList
                                                                                                , ref _relationsBetweenDB);

                    // Calls the process method that returns a DateTime for the selected field.
                    result = ApplicationParcProcesses.GetTowInfoByESSDataFieldDt(thisAppSolidConnectionString, thisAppParcConnectionString, towId, eSSDataFieldTow, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {

                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            #endregion Try

            return result;

        }



        /// <summary>
        /// Writes a string value into a tow field and returns an int status. The status is 0 when
        /// either id is empty, because result is never reassigned in that case; 9 when an exception
        /// is logged; otherwise whatever ApplicationParcProcesses.SetDataTypeFileInfoTow returns.
        /// The four overloads below differ only in the type of the value.
        /// </summary>
        public int SetDataTypeFileInfoTow(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, string valueStr, string dataFieldInfo)
        {
            // Starting status, kept as is when the guard fails.
            int result = 0;
            AppConnectionString thisAppSolidConnectionString = null;
            AppConnectionString thisAppParcConnectionString = null;

            #region Try
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(towId))
                {
                    thisAppSolidConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                 , solidDatabaseId
                                                                                                 , AppConnectionString.EDatabaseType.SolidDB
                                                                                                 , ref _connDBList
                                                                                                 , ref _relationsBetweenDB);

                    thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                , solidDatabaseId
                                                                                                , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                , ref _connDBList
                                                                                                , ref _relationsBetweenDB);

                    // C# chooses the process overload from the static type of valueStr, so each
                    // wrapper reaches the matching typed setter.
                    result = ApplicationParcProcesses.SetDataTypeFileInfoTow(thisAppSolidConnectionString, thisAppParcConnectionString, towId, eSSDataFieldTow, valueStr, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);

                // Fixed status for any exception in this wrapper, including failures while
                // resolving connections, so callers must treat 9 separately from the process's own
                // return values.
                result = 9;
            }
            #endregion Try

            return result;

        }

        /// <summary>
        /// DateTime overload of the field write. The guard, connections and status values are the
        /// same as for the string overload; value is forwarded unchanged with no range check.
        /// </summary>
        public int SetDataTypeFileInfoTow(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, DateTime value, string dataFieldInfo)
        {
            int result = 0;
            AppConnectionString thisAppSolidConnectionString = null;
            AppConnectionString thisAppParcConnectionString = null;

            #region Try
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(towId))
                {
                    thisAppSolidConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                 , solidDatabaseId
                                                                                                 , AppConnectionString.EDatabaseType.SolidDB
                                                                                                 , ref _connDBList
                                                                                                 , ref _relationsBetweenDB);

                    thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                , solidDatabaseId
                                                                                                , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                , ref _connDBList
                                                                                                , ref _relationsBetweenDB);

                    // Binds to the DateTime overload of the process setter.
                    result = ApplicationParcProcesses.SetDataTypeFileInfoTow(thisAppSolidConnectionString, thisAppParcConnectionString, towId, eSSDataFieldTow, value, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                // Same fixed status 9 after logging as in the other setters.
                result = 9;
            }
            #endregion Try

            return result;

        }

        /// <summary>
        /// int overload of the field write, with the same guard and the same 0 and 9 status cases
        /// as the string overload.
        /// </summary>
        public int SetDataTypeFileInfoTow(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, int value, string dataFieldInfo)
        {
            int result = 0;
            AppConnectionString thisAppSolidConnectionString = null;
            AppConnectionString thisAppParcConnectionString = null;

            #region Try
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(towId))
                {
                    thisAppSolidConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                 , solidDatabaseId
                                                                                                 , AppConnectionString.EDatabaseType.SolidDB
                                                                                                 , ref _connDBList
                                                                                                 , ref _relationsBetweenDB);

                    thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                , solidDatabaseId
                                                                                                , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                , ref _connDBList
                                                                                                , ref _relationsBetweenDB);

                    // Binds to the int overload of the process setter.
                    result = ApplicationParcProcesses.SetDataTypeFileInfoTow(thisAppSolidConnectionString, thisAppParcConnectionString, towId, eSSDataFieldTow, value, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                result = 9;
            }
            #endregion Try

            return result;

        }

        /// <summary>
        /// double overload of the field write, with the same guard, connections and 0 and 9 status
        /// cases.
        /// </summary>
        public int SetDataTypeFileInfoTow(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, double value, string dataFieldInfo)
        {
            int result = 0;
            AppConnectionString thisAppSolidConnectionString = null;
            AppConnectionString thisAppParcConnectionString = null;

            #region Try
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(towId))
                {
                    thisAppSolidConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                 , solidDatabaseId
                                                                                                 , AppConnectionString.EDatabaseType.SolidDB
                                                                                                 , ref _connDBList
                                                                                                 , ref _relationsBetweenDB);

                    thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                , solidDatabaseId
                                                                                                , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                , ref _connDBList
                                                                                                , ref _relationsBetweenDB);

                    // Binds to the double overload of the process setter.
                    result = ApplicationParcProcesses.SetDataTypeFileInfoTow(thisAppSolidConnectionString, thisAppParcConnectionString, towId, eSSDataFieldTow, value, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                result = 9;
            }
            #endregion Try

            return result;

        }

        /// <summary>
        /// bool overload of the field write, with the same guard, connections and 0 and 9 status
        /// cases.
        /// </summary>
        public int SetDataTypeFileInfoTow(string solidDatabaseId, string towId, ESSDataFieldTow eSSDataFieldTow, bool value, string dataFieldInfo)
        {
            int result = 0;
            AppConnectionString thisAppSolidConnectionString = null;
            AppConnectionString thisAppParcConnectionString = null;

            #region Try
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(towId))
                {
                    thisAppSolidConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                 , solidDatabaseId
                                                                                                 , AppConnectionString.EDatabaseType.SolidDB
                                                                                                 , ref _connDBList
                                                                                                 , ref _relationsBetweenDB);

                    thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                , solidDatabaseId
                                                                                                , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                , ref _connDBList
                                                                                                , ref _relationsBetweenDB);

                    // Binds to the bool overload of the process setter.
                    result = ApplicationParcProcesses.SetDataTypeFileInfoTow(thisAppSolidConnectionString, thisAppParcConnectionString, towId, eSSDataFieldTow, value, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                result = 9;
            }
            #endregion Try

            return result;

        }


        /// <summary>
        /// Forwards the tow id, vrn, enterpriseCode, dtEntry and dtLeave to the process and returns
        /// its bool. The result is false when the guard fails or an exception is logged. The dates
        /// are not validated here, so a leave date before the entry date is passed on as given.
        /// </summary>
        public bool SetTowEnterprise(string solidDatabaseId, string towId, string vrn, string enterpriseCode, DateTime dtEntry, DateTime dtLeave)
        {
            bool result = false;
            AppConnectionString thisAppSolidConnectionString = null;
            AppConnectionString thisAppParcConnectionString = null;

            #region Try
            try
            {
                // The guard differs from the field methods: a tow can be identified by towId or by
                // vrn, so an empty towId with a non-empty vrn still passes. The database id and
                // enterpriseCode must both be non-empty.
                if (!string.IsNullOrEmpty(solidDatabaseId)
                  && (!string.IsNullOrEmpty(towId) || !string.IsNullOrEmpty(vrn))
                  && !string.IsNullOrEmpty(enterpriseCode))
                {
                    thisAppSolidConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                 , solidDatabaseId
                                                                                                 , AppConnectionString.EDatabaseType.SolidDB
                                                                                                 , ref _connDBList
                                                                                                 , ref _relationsBetweenDB);

                    thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                , solidDatabaseId
                                                                                                , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                , ref _connDBList
                                                                                                , ref _relationsBetweenDB);

                    // Both connections are resolved from solidDatabaseId, as in the field methods,
                    // and both ids are passed even when one of them is empty.
                    result = ApplicationParcProcesses.SetTowEnterprise(thisAppSolidConnectionString, thisAppParcConnectionString, towId, vrn, enterpriseCode, dtEntry, dtLeave);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            #endregion Try

            return result;

        }




        #endregion Tow info

        #region List of dataBase
        /// <summary>
        /// Returns tow ids from the parc database, with dtNow and takeOnlyActive applied by the
        /// process. An empty database id or a caught exception leaves the empty list created below,
        /// so in those cases callers get an empty list rather than null.
        /// </summary>
        public List<string> GetAllTowIdListOfDb(string solidDatabaseId, DateTime dtNow, bool takeOnlyActive)
        {
            List<string> result = new List<string>();
            AppConnectionString thisAppParcConnectionString = null;

            #region Try
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                , solidDatabaseId
                                                                                                , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                , ref _connDBList
                                                                                                , ref _relationsBetweenDB);

                    // Replaces the starting list with the process result, so the value returned is
                    // whatever the process gives back.
                    result = ApplicationParcProcesses.GetAllTowIdListOfDb(thisAppParcConnectionString, dtNow, takeOnlyActive);
                }
            }
            catch (Exception ex)
            {

                // Logged and swallowed, so the caller receives the empty list and no error.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            #endregion Try

            return result;

        }
        /// <summary>
        /// Loads partial tows from the parc database, converts them to ITow and, when asked,
        /// enriches them with gray card and brand data. With completeAllTowBadgeInfo false, the
        /// converted list is returned as loaded. dbParc is not checked and there is no try block,
        /// so lookup or process failures propagate.
        /// </summary>
        public List<ITow> GetAllTowPartialOfDb(string dbParc, string dbSolid, bool completeAllTowBadgeInfo, bool withVignette)
        {

            // Raw process result, replaced below by the converted list of ITow.
            List<Tow> result = null;
            List<ITow> resultAITow = null;

            AppConnectionString thisAppSolidConnectionString = null;
            // The Solid connection is optional here. With an empty dbSolid it stays null, and
            // CompleteAllTowBadgeInfo then skips its brand pass while still running the gray card
            // pass.
            if (!string.IsNullOrEmpty(dbSolid))
            {
                thisAppSolidConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                            , dbSolid
                                                                                            , AppConnectionString.EDatabaseType.SolidDB
                                                                                            , ref _connDBList
                                                                                            , ref _relationsBetweenDB);
            }
            
            AppConnectionString thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                            , dbParc
                                                                                                            , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                            , ref _connDBList
                                                                                                            , ref _relationsBetweenDB);

            // withVignette goes only to the process. The converter then turns the Tow list into
            // the list of ITow that is returned.
            result = ApplicationParcProcesses.GetAllTowPartialOfDb(thisAppParcConnectionString, withVignette);
            resultAITow = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<ITow, Tow>(result);
            if (completeAllTowBadgeInfo)
            {
                // Enrichment is skipped when the converted list is null or empty, so the list is
                // returned without the extra queries.
                if (resultAITow != null && resultAITow.Count > 0)
                {
                    CompleteAllTowBadgeInfo(thisAppParcConnectionString, thisAppSolidConnectionString, resultAITow);
                }
            }

            return resultAITow;



        }

        /// <summary>
        /// Fills badge and gray card fields of already loaded tows in place, in two passes that
        /// must run in this order. The gray card pass writes brand ids into BadgesInfo3 and
        /// rewrites ID_GrayCard; the brand pass then reads both to set brand labels. Nothing is
        /// returned, and the caller's list objects themselves are changed.
        /// </summary>
        private void CompleteAllTowBadgeInfo(AppConnectionString appConnParc,AppConnectionString appConnSolid, List<ITow> listITow)
        {
            List<string> listGrayCardId = null;
            List<GrayCard> listGrayCard = null;
            GrayCard grayCard = null;

            List<string> listTrpId = null;
            List<PBrandTrp> listPBrandTrp = null;
            PBrandTrp pBrandTrp = null;
            try
            {
                if (listITow != null && listITow.Count > 0)
                {
                    // Only non-empty gray card ids are sent, so tows without one are not queried
                    // and are not changed by the first pass. Duplicate ids stay in the list.
                    listGrayCardId = listITow.Select(t => t.ID_GrayCard).Where(t => !string.IsNullOrEmpty(t)).ToList();
                    if (listGrayCardId != null && listGrayCardId.Count > 0)
                    {
                        // VehicleParcProcesses is disposed once the gray card fetch and merge are
                        // done.
                        using (VehicleParcProcesses processParc = new VehicleParcProcesses())
                        {
                            listGrayCard = processParc.GetAllGrayCardPartialByIdListOfDb(appConnParc, listGrayCardId);

                            if (listGrayCard != null && listGrayCard.Count > 0)
                            {
                                // The grayCard variable is declared outside the lambda and
                                // reassigned for each tow. A tow that gets no match sets it to
                                // null and is skipped.
                                listITow.ForEach(t =>
                                {
                                    if (!string.IsNullOrEmpty(t.ID_GrayCard))
                                    {
                                        // Matches on the card's PkId. If no card came back for a
                                        // tow, that tow keeps all its current values.
                                        grayCard = listGrayCard.Find(x => x.PkId == t.ID_GrayCard);
                                        if (grayCard != null)
                                        {
                                            // BadgesInfo2 takes the card's
                                            // IdentificationNumberMaterial, and BadgesInfo3 holds
                                            // the card's ID_Brand for now; the brand pass later
                                            // replaces that id with a label or clears it.
                                            t.BadgesInfo2 = grayCard.IdentificationNumberMaterial;
                                            t.BadgesInfo3 = grayCard.ID_Brand;


                                            // ID_GrayCard is overwritten with the card's
                                            // BadgesInfo4, so after this pass it no longer holds
                                            // the card's PkId.
                                            t.ID_GrayCard = grayCard.BadgesInfo4;
                                            // Fallback when BadgesInfo4 is empty. A comment such
                                            // as "carteGrisePortId:X42" splits on ':' into two
                                            // parts, and X42 becomes the tow's ID_GrayCard. Only
                                            // the segment right after the first colon is used, so
                                            // any text after a second colon is dropped, and
                                            // whatever comes before the marker shifts which
                                            // segment is taken.
                                            if (string.IsNullOrEmpty(t.ID_GrayCard) && grayCard.Comment.Contains("carteGrisePortId:"))
                                            {
                                                string[] splitCommentArray = grayCard.Comment.Split(':');
                                                if (splitCommentArray != null && splitCommentArray.Length > 1)
                                                {
                                                    t.ID_GrayCard = splitCommentArray[1];
                                                }
                                            }
                                            // The whole comment, marker text included, is copied
                                            // to the tow whether or not the fallback applied.
                                            t.Comments = grayCard.Comment;
                                        }
                                    }
                                });

                            }
                        }
                    }

                    // The brand pass runs only with a Solid connection. Without one, BadgesInfo3
                    // keeps the raw ID_Brand written above, or its earlier value for tows that got
                    // no card.
                    if (appConnSolid != null)
                    {
                        // Collects the brand ids written by the first pass, plus any BadgesInfo3
                        // that was already set on tows that got no card. Empty values are left
                        // out.
                        listTrpId = listITow.Select(t => t.BadgesInfo3).Where(t => !string.IsNullOrEmpty(t)).ToList();

                        if (listTrpId != null && listTrpId.Count > 0)
                        {
                            // VehicleTrpProcesses is disposed after the brand fetch and merge.
                            using (VehicleTrpProcesses processTrp = new VehicleTrpProcesses())
                            {
                                // Fetches brands for the collected ids from the Solid database,
                                // with the literal 1 passed as the equipment type argument of this
                                // call.
                                listPBrandTrp = processTrp.GetAllBrandByEquipmentTypeAndIdListOfDb(appConnSolid, listTrpId, 1);

                                // If no brand comes back, the loop below does not run and every
                                // BadgesInfo3 keeps its id instead of being cleared.
                                if (listPBrandTrp != null && listPBrandTrp.Count > 0)
                                {
                                    listITow.ForEach(t =>
                                    {
                                        // The id is saved before BadgesInfo3 is cleared, so each
                                        // tow ends this loop with a brand label or an empty
                                        // string; even tows with no brand id are cleared.
                                        string idTrp = t.BadgesInfo3;
                                        t.BadgesInfo3 = string.Empty;
                                        // The lookup depends on ID_GrayCard as rewritten by the
                                        // first pass, from BadgesInfo4 or the comment value. A tow
                                        // whose ID_GrayCard is now empty keeps an empty
                                        // BadgesInfo3 even when its brand exists in the fetched
                                        // list.
                                        if (!string.IsNullOrEmpty(t.ID_GrayCard))
                                        {
                                            // Matches the brand PkId against the saved id; a
                                            // missing brand leaves BadgesInfo3 empty.
                                            pBrandTrp = listPBrandTrp.Find(x => x.PkId == idTrp);
                                            if (pBrandTrp != null)
                                            {
                                                t.BadgesInfo3 = pBrandTrp.Label;
                                            }
                                        }
                                    });
                                }
                            }
                        }

                    }




                }
            }
            catch (System.Exception ex)
            {

                // Any exception is logged and swallowed. Tows already updated keep their new
                // values, the rest stay as loaded, and the caller is not told of the failure.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Returns tows either by a full reload or by reading tows selected by dtLastLoading,
        /// depending on whether the tow count has changed since the caller's last load.
        /// isNbItemsCountChanged is passed by ref, so the caller learns which check result was
        /// reached. There is no try block, so failures propagate.
        /// </summary>
        public List<ITow> GetAllTowPartialOfDb_FromDtLastLoading(string dbParc, string dbSolid, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged, bool completeAllTowBadgeInfo, bool withVignette)
        {
            List<Tow> result = null;
            List<ITow> resultAITow = null;
                // Unlike GetAllTowPartialOfDb, dbSolid is resolved here with no emptiness check,
                // and the parc connection is resolved without one too.
                AppConnectionString thisAppSolidConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                            , dbSolid
                                                                                                            , AppConnectionString.EDatabaseType.SolidDB
                                                                                                            , ref _connDBList
                                                                                                            , ref _relationsBetweenDB);
            AppConnectionString thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                            , dbParc
                                                                                                            , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                            , ref _connDBList
                                                                                                            , ref _relationsBetweenDB);

            // The count comparison runs only when the caller has a previous count above 0.
            // Otherwise isNbItemsCountChanged keeps the value the caller passed in.
            if (nbItemsLastCount > 0)
            {
                int lastCurrentCount = ApplicationParcProcesses.GetTowCountOfDb(thisAppParcConnectionString);
                // Example: a stored count of 120 and a current count of 121 set the flag to true,
                // which triggers the full reload below; 120 and 120 set it to false, which leads
                // to the read based on dtLastLoading.
                isNbItemsCountChanged = lastCurrentCount != nbItemsLastCount;
            }

            // A previous count of 0 forces the full path, as does a changed count. With a negative
            // previous count, the choice rests on the flag's incoming value.
            if (isNbItemsCountChanged || nbItemsLastCount == 0)
            {
                // The full reload always completes badge info, because true is passed whatever
                // completeAllTowBadgeInfo is. It also resolves both connections again inside
                // GetAllTowPartialOfDb.
                resultAITow = GetAllTowPartialOfDb(dbParc, dbSolid, true, withVignette);
            }
            else
            {

                // Read based on dtLastLoading: the process selects tows using it, and the result
                // is then converted and, when asked, enriched just as in the full method.
                result = ApplicationParcProcesses.GetAllTowPartialOfDb_FromDtLastLoading(thisAppParcConnectionString, dtLastLoading, withVignette);
                resultAITow = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<ITow, Tow>(result);
                if (completeAllTowBadgeInfo)
                {
                    if (resultAITow != null && resultAITow.Count > 0)
                    {
                        // Reuses the connections resolved at the top; in this branch the Solid one
                        // was resolved from dbSolid with no emptiness check.
                        CompleteAllTowBadgeInfo(thisAppParcConnectionString, thisAppSolidConnectionString, resultAITow);
                    }
                }
            }

            return resultAITow;
        }


        /// <summary>
        /// Loads partial tows for the given id list and converts them to ITow. idTowLst is passed
        /// on without a null or empty check, and there is no try block, so failures propagate.
        /// </summary>
        public List<ITow> GetAllTowPartialByIdListOfDb(string dbParc, List<string> idTowLst)
        {
            List<Tow> result = null;
            AppConnectionString thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                            , dbParc
                                                                                                            , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                            , ref _connDBList
                                                                                                            , ref _relationsBetweenDB);

            result = ApplicationParcProcesses.GetAllTowPartialByIdListOfDb(thisAppParcConnectionString, idTowLst);
            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<ITow, Tow>(result);
        }

        #endregion List of dataBase

        #region wcfParc
        /// <summary>
        /// Gets the tows of the parc database from this process method, whose name refers to vrn,
        /// owner name and vignette data, and converts them to ITow. No argument check or try block,
        /// so failures reach the caller.
        /// </summary>
        public List<ITow> GetAllTowOfDbWithVrnAndOwnerNameAndVignette(string dbParc)
        {
            List<Tow> result = null;
            AppConnectionString thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                            , dbParc
                                                                                                            , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                            , ref _connDBList
                                                                                                            , ref _relationsBetweenDB);

            result = ApplicationParcProcesses.GetAllTowOfDbWithVrnAndOwnerNameAndVignette(thisAppParcConnectionString);
            
            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<ITow, Tow>(result);
        }

        /// <summary>
        /// Gets the tows of the parc database from the treatment section process method and
        /// converts them to ITow, with no argument check and no try block.
        /// </summary>
        public List<ITow> GetAllTowOfDbForTreatmentSection( string dbParc)
        {
            List<Tow> result = null;
            AppConnectionString thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                            , dbParc
                                                                                                            , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                            , ref _connDBList
                                                                                                            , ref _relationsBetweenDB);

            result = ApplicationParcProcesses.GetAllTowOfDbForTreatmentSection(thisAppParcConnectionString);

            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<ITow, Tow>(result);
        }

        /// <summary>
        /// Gets the tows from the not-affected process method and converts them to ITow, handing
        /// the converter a fixed set of property names.
        /// </summary>
        public List<ITow> GetAllTowNotAffectedOfDbWithParcPropertiesVRN(string dbParc)
        {
            List<Tow> result = null;
            AppConnectionString thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                            , dbParc
                                                                                                            , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                            , ref _connDBList
                                                                                                            , ref _relationsBetweenDB);

            result = ApplicationParcProcesses.GetAllTowNotAffectedOfDbWithParcPropertiesVRN(thisAppParcConnectionString);
            // Property names handed to the converter: the primary key name, plus the Tow name
            // constants VRNTsl, ID_FE_EnterpriseTsl, ID_FamilyTsl, ID_SubFamilyTsl and ID_UnitTsl.
            List<string> propToCopy = new List<string>()
                    {
                    FkBusinessObject.PkIdPropertyName
                    , Tow.VRNTsl
                    ,Tow.ID_FE_EnterpriseTsl
                    ,Tow.ID_FamilyTsl
                    ,Tow.ID_SubFamilyTsl
                    ,Tow.ID_UnitTsl
                    };
            // Uses the converter overload that takes the names array, unlike the list methods
            // above, which call the overload without names.
            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<ITow, Tow>(result,propToCopy.ToArray());
        }

        /// <summary>
        /// Same pattern as the not-affected list, with idEnterprise forwarded to the process
        /// unchanged and the same six property names passed to the converter.
        /// </summary>
        public List<ITow> GetAllTowOfEnterpriseOfDbWithParcPropertiesVRN(string dbParc, string idEnterprise)
        {
            List<Tow> result = null;
            AppConnectionString thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                            , dbParc
                                                                                                            , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                            , ref _connDBList
                                                                                                            , ref _relationsBetweenDB);

            // idEnterprise is not checked here; an empty or null value goes straight to the
            // process.
            result = ApplicationParcProcesses.GetAllTowOfEnterpriseOfDbWithParcPropertiesVRN(thisAppParcConnectionString, idEnterprise);
            List<string> propToCopy = new List<string>()
                    {
                    FkBusinessObject.PkIdPropertyName
                    , Tow.VRNTsl
                    ,Tow.ID_FE_EnterpriseTsl
                    ,Tow.ID_FamilyTsl
                    , Tow.ID_SubFamilyTsl
                    , Tow.ID_UnitTsl
                    };
            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<ITow, Tow>(result, propToCopy.ToArray());
        }

        /// <summary>
        /// Loads a single tow by id and converts it to ITow with the converter for single objects.
        /// No argument check or try block.
        /// </summary>
        public ITow GetTowById(string dbParc, string idTow)
        {
            Tow result = null;
            AppConnectionString thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                            , dbParc
                                                                                                            , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                            , ref _connDBList
                                                                                                            , ref _relationsBetweenDB);

            result = ApplicationParcProcesses.GetTowById(thisAppParcConnectionString, idTow);
            return SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<ITow, Tow>(result);
        }

        /// <summary>
        /// Returns the string the process gives back for this tow, with no conversion. The starting
        /// empty string is always replaced by the process result.
        /// </summary>
        public string GetParamKilometerCostCalculIdOfTow(string dbParc, string idTow)
        {
            string result=string.Empty;
            AppConnectionString thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                            , dbParc
                                                                                                            , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                            , ref _connDBList
                                                                                                            , ref _relationsBetweenDB);

            result = ApplicationParcProcesses.GetParamKilometerCostCalculIdOfTow(thisAppParcConnectionString, idTow);
            return result;
        }


        /// <summary>
        /// Same as GetTowById, but calls the process method with VRN in its name; the conversion to
        /// ITow and the error behavior are the same.
        /// </summary>
        public ITow GetTowByIdWithVRN(string dbParc, string idTow)
        {
            Tow result = null;
            AppConnectionString thisAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString
                                                                                                            , dbParc
                                                                                                            , AppConnectionString.EDatabaseType.SolidParcDB
                                                                                                            , ref _connDBList
                                                                                                            , ref _relationsBetweenDB);

            result = ApplicationParcProcesses.GetTowByIdWithVRN(thisAppParcConnectionString, idTow);
            return SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<ITow, Tow>(result);
        }


        #endregion




        #endregion Tow

    }
}
