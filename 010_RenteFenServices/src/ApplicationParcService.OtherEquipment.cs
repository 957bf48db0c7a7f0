/*
 * Serves the parc-database side of ApplicationParcService for orders, tire reference data, tire
 * axle positions, other expenses and other equipment, as thin wrappers over
 * ApplicationParcProcesses. Each method first resolves an AppConnectionString by passing
 * MyConnectionString, the caller's database id and a database type to
 * SessionProcesses.GetConnectionStringForDatabase. That call also receives the shared _connDBList
 * and _relationsBetweenDB fields by ref, so it may read or replace them for every later call on
 * this instance. The connection is then forwarded with the remaining arguments to the matching
 * process method, and concrete result lists are turned into interface lists through
 * ObjectConverter. The order, tire, expense and listing methods let exceptions reach the caller,
 * while the other-equipment id, field-read and field-write methods catch them, log them and return
 * a default value.
 */
using SL_ContractServicesTransport.Contracts;
using SL_Exception;
using BriveVan.Processes;
using SL_Tools;
using SoltaRix.Objects;
using SL_Tools.Conversion;
using SL_Tools.Connection;
using SL_Business;
using SL_Business.Objects;
using MisaFen.IObjects;
using SL_Processes.Processes;
using System;
using System.Collections.Generic;
using System.Linq;
using SL_Tools.Enums;
using Solid.Tools.Logs;

namespace RenteFen.Services
{
    public partial class ApplicationParcService: IApplicationParcService, IDisposable
    {
        #region Public Methods

        #region Iorder

        /// <summary>
        /// Resolves the SolidParcDB connection for dbParc and passes the order to the process
        /// layer, returning its string result unchanged; neither argument is checked here, so a
        /// failure in resolving the connection or in saving reaches the caller.
        /// </summary>
        public string SaveOrderInDb(string dbParc, IOrder order)
        {SL_Tools.Connection.AppConnectionString myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // The same connection object resolved just above is the one the save runs against, so
            // dbParc alone selects the target database.
            return ApplicationParcProcesses.SaveOrderInDb(myConnAppConnectionString, order);
        }

        /// <summary>
        /// Saves a whole list of orders through a single connection resolution and returns the list
        /// of strings the process layer produces; nothing here checks for an empty or null list or
        /// lines results up with inputs.
        /// </summary>
        public List<string> SaveOrderListInDb(string dbParc, List<IOrder> orderList)
        {SL_Tools.Connection.AppConnectionString myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveOrderListInDb(myConnAppConnectionString, orderList);
        }

        /// <summary>
        /// Deletes by id through the process layer and returns its bool as is; an unknown id is
        /// handled, or not, entirely by the process method.
        /// </summary>
        public bool DeleteOrderInDb(string dbParc, string orderId)
        {SL_Tools.Connection.AppConnectionString myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteOrderInDb(myConnAppConnectionString, orderId);
        }

        #endregion //Iorder

        #region tire

        /// <summary>
        /// Reads every tire origin of the parc database and converts the concrete PTireOrigine list
        /// into the IPTireOrigine list the service contract exposes.
        /// </summary>
        public List<IPTireOrigine> GetAllTireOrigineOfDb(string dbParc)
        {
            List<PTireOrigine> objOutLst = null;
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            objOutLst = ApplicationParcProcesses.GetAllTireOrigineOfDb(myConnAppConnectionString);

            return ObjectConverter.GetListObjectsOutListFromInList<IPTireOrigine, PTireOrigine>(objOutLst);
        }
        /// <summary>
        /// Same read-then-convert path as the tire origins, applied to tire brands.
        /// </summary>
        public List<IPTireBrand> GetAllTireBrandOfDb(string dbParc)
        {
            List<PTireBrand> objOutLst = null;
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            objOutLst = ApplicationParcProcesses.GetAllTireBrandOfDb(myConnAppConnectionString);

            return ObjectConverter.GetListObjectsOutListFromInList<IPTireBrand, PTireBrand>(objOutLst);
        }
        /// <summary>
        /// Saves a tire brand and returns the string given back by the process layer; exceptions
        /// are not caught here.
        /// </summary>
        public string SaveTireBrandInDb(string dbParc, IPTireBrand tireBrand)
        {SL_Tools.Connection.AppConnectionString myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveTireBrandInDb(myConnAppConnectionString, tireBrand);
        }
        /// <summary>
        /// Deletes a tire brand by its id, reporting success through the process layer's bool.
        /// </summary>
        public bool DeleteTireBrandInDb(string dbParc, string tireBrandId)
        {SL_Tools.Connection.AppConnectionString myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteTireBrandInDb(myConnAppConnectionString, tireBrandId);
        }

        /// <summary>
        /// Lists all tire sizes of the parc database, converting PTireSize objects to IPTireSize.
        /// </summary>
        public List<IPTireSize> GetAllTireSizeOfDb(string dbParc)
        {
            List<PTireSize> objOutLst = null;
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            objOutLst = ApplicationParcProcesses.GetAllTireSizeOfDb(myConnAppConnectionString);

            return ObjectConverter.GetListObjectsOutListFromInList<IPTireSize, PTireSize>(objOutLst);
        }
        /// <summary>
        /// Declares the connection with var, but it is the same AppConnectionString resolution as
        /// the explicitly typed wrappers around it.
        /// </summary>
        public string SaveTireSizeInDb(string dbParc, IPTireSize tireSize)
        {
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveTireSizeInDb(myConnAppConnectionString, tireSize);
        }
        /// <summary>
        /// Deletes a tire size by id; the id is passed through without validation.
        /// </summary>
        public bool DeleteTireSizeInDb(string dbParc, string tireSizeId)
        {
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteTireSizeInDb(myConnAppConnectionString, tireSizeId);
        }

        /// <summary>
        /// Lists all tire profiles, following the same resolve, fetch and convert order as the
        /// other tire reads.
        /// </summary>
        public List<IPTireProfile> GetAllTireProfileOfDb(string dbParc)
        {
            List<PTireProfile> objOutLst = null;
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            objOutLst = ApplicationParcProcesses.GetAllTireProfileOfDb(myConnAppConnectionString);

            return ObjectConverter.GetListObjectsOutListFromInList<IPTireProfile, PTireProfile>(objOutLst);
        }
        /// <summary>
        /// Saves a tire profile and returns the process layer's string result.
        /// </summary>
        public string SaveTireProfileInDb(string dbParc, IPTireProfile tireProfile)
        {
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveTireProfileInDb(myConnAppConnectionString, tireProfile);
        }
        /// <summary>
        /// Deletes a tire profile by id and returns the process layer's bool.
        /// </summary>
        public bool DeleteTireProfileInDb(string dbParc, string tireProfileId)
        {
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteTireProfileInDb(myConnAppConnectionString, tireProfileId);
        }

        #endregion

        #region tire axle position

        /// <summary>
        /// Returns every tire axle position row, unfiltered, converted to the interface type.
        /// </summary>
        public List<IPTireAxlePosition> GetAllTireAxlePositionOfDb(string dbParc)
        {
            List<PTireAxlePosition> objOutLst = null;
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            objOutLst = ApplicationParcProcesses.GetAllTireAxlePositionOfDb(myConnAppConnectionString);

            return ObjectConverter.GetListObjectsOutListFromInList<IPTireAxlePosition, PTireAxlePosition>(objOutLst);
        }
        /// <summary>
        /// Filters axle positions on a single byte position value; the byte is forwarded unchanged,
        /// so the meaning of each value lives in the process layer and the stored data.
        /// </summary>
        public List<IPTireAxlePosition> GetAllTireAxlePositionByPositionOfDb(string dbParc, byte position)
        {
            List<PTireAxlePosition> objOutLst = null;
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            objOutLst = ApplicationParcProcesses.GetAllTireAxlePositionByPositionOfDb(myConnAppConnectionString, position);

            return ObjectConverter.GetListObjectsOutListFromInList<IPTireAxlePosition, PTireAxlePosition>(objOutLst);
        }
        /// <summary>
        /// Same as the position filter but on the orientation byte.
        /// </summary>
        public List<IPTireAxlePosition> GetAllTireAxlePositionByOrientationOfDb(string dbParc, byte orientation)
        {
            List<PTireAxlePosition> objOutLst = null;
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            objOutLst = ApplicationParcProcesses.GetAllTireAxlePositionByOrientationOfDb(myConnAppConnectionString, orientation);

            return ObjectConverter.GetListObjectsOutListFromInList<IPTireAxlePosition, PTireAxlePosition>(objOutLst);
        }
        /// <summary>
        /// Applies both byte filters at once; position and orientation are passed in that order to
        /// the process method.
        /// </summary>
        public List<IPTireAxlePosition> GetAllTireAxlePositionByPositionAndOrientationOfDb(string dbParc, byte position, byte orientation)
        {
            List<PTireAxlePosition> objOutLst = null;
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            objOutLst = ApplicationParcProcesses.GetAllTireAxlePositionByPositionAndOrientationOfDb(myConnAppConnectionString, position, orientation);

            return ObjectConverter.GetListObjectsOutListFromInList<IPTireAxlePosition, PTireAxlePosition>(objOutLst);
        }


        #endregion

        #region parc other expense

        /// <summary>
        /// Lists every parc other-expense record and converts ParcOtherExpenses to
        /// IParcOtherExpenses.
        /// </summary>
        public List<IParcOtherExpenses> GetAllParcOtherExpensesOfDb(string dbParc)
        {
            List<ParcOtherExpenses> objOutLst = null;
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            objOutLst = ApplicationParcProcesses.GetAllParcOtherExpensesOfDb(myConnAppConnectionString);

            return ObjectConverter.GetListObjectsOutListFromInList<IParcOtherExpenses, ParcOtherExpenses>(objOutLst);
        }
        /// <summary>
        /// Reads the other expenses of several materials within a period; the id list and both
        /// dates are forwarded as given, with no check that begin precedes end or that the list has
        /// entries.
        /// </summary>
        public List<IOtherExpenses> GetAllOtherExpensesForMaterialIdListInPeriodOfDb(string dbParc, List<string> materialIdLst, DateTime begin, DateTime end)
        {
            List<OtherExpense> objOutLst = null;
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            objOutLst = ApplicationParcProcesses.GetAllOtherExpensesForMaterialIdListInPeriodOfDb(myConnAppConnectionString, materialIdLst, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IOtherExpenses, OtherExpense>(objOutLst);
        }
        /// <summary>
        /// Unlike the other readers, this one converts only when there is data, so the caller gets
        /// null, not a list, when personId is null or empty or when the process layer finds
        /// nothing.
        /// </summary>
        public List<IOtherExpenses> GetAllOtherExpensesForPersonIdInPeriodOfDb(string dbParc, string personId, DateTime begin, DateTime end)
        {
            List<IOtherExpenses> objDestLst = null;
            List<OtherExpense> objOutLst = null;
            // The connection is resolved before the personId check, so the shared connection state
            // is still touched even when the method then returns null.
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // An empty personId skips the query entirely.
            if (!string.IsNullOrEmpty(personId))
            {
                objOutLst = ApplicationParcProcesses.GetAllOtherExpensesForPersonIdInPeriodOfDb(myConnAppConnectionString, personId, begin, end);
                // A null or zero-count result leaves objDestLst at null, so an empty period and a
                // missing person both look the same to the caller.
                if (objOutLst != null && objOutLst.Count > 0)
                {
                    objDestLst = ObjectConverter.GetListObjectsOutListFromInList<IOtherExpenses, OtherExpense>(objOutLst);
                }
            }

            // Callers must check for null here before iterating.
            return objDestLst;
        }

        /// <summary>
        /// Saves one parc other-expense record and returns the process layer's string result;
        /// exceptions propagate.
        /// </summary>
        public string SaveParcOtherExpensesInDb(string dbParc, IParcOtherExpenses otherExpense)
        {SL_Tools.Connection.AppConnectionString myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveParcOtherExpensesInDb(myConnAppConnectionString, otherExpense);
        }
        /// <summary>
        /// Deletes a parc other-expense record by id and returns the process layer's bool.
        /// </summary>
        public bool DeleteParcOtherExpensesInDb(string dbParc, string otherExpenseId)
        {SL_Tools.Connection.AppConnectionString myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteParcOtherExpensesInDb(myConnAppConnectionString, otherExpenseId);
        }

        #endregion //parc other expense


        #region other equipment

        /// <summary>
        /// Gets the ids of all other equipment, passing dtNow and takeOnlyActive to the process
        /// layer, which applies them; this method itself only guards the database id and any
        /// exception.
        /// </summary>
        public List<string> GetAllOtherEquipmentIdListOfDb(string solidDatabaseId, DateTime dtNow, bool takeOnlyActive)
        {
            // Starting from an empty list means an empty solidDatabaseId or a thrown exception
            // yields an empty list rather than null.
            List<string> objOutLst = new List<string>();
            try
            {
                // With no database id the method returns at once with the empty list and no
                // connection is resolved.
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    // On success the process layer's list replaces the initial empty one, so
                    // whatever it returns, including null, is what the caller sees.
                    objOutLst = ApplicationParcProcesses.GetAllOtherEquipmentIdListOfDb(myConnAppConnectionString, dtNow, takeOnlyActive);
                }
            }
            catch (Exception e)
            {
                // Logs the declaring type's full name, a newline, the failing method name followed
                // by "() ", then the message and stack trace; TargetSite and its DeclaringType are
                // read without null checks.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return objOutLst;
        }

        /// <summary>
        /// Reads one field of one other equipment as a string, selected by the
        /// ESSDataFieldOtherEquipment value; it needs both ids to be non-empty and otherwise
        /// returns string.Empty.
        /// </summary>
        public string GetOtherEquipmentInfoByESSDataField(string solidDatabaseId, string otherEquipmentId, ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment)
        {
            // string.Empty is returned for missing ids and after a logged exception alike, so
            // callers cannot tell those cases from a field whose value is empty.
            string strValue = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(otherEquipmentId))
                {
                    // Two connections are resolved for the same database id: this one with type
                    // SolidDB, the next with type SolidParcDB.
                    SL_Tools.Connection.AppConnectionString myConnAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    SL_Tools.Connection.AppConnectionString myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    // The SolidDB connection is passed first and the SolidParcDB connection
                    // second; swapping them would point each query at the other database type.
                    strValue = ApplicationParcProcesses.GetOtherEquipementInfoByESSDataField(myConnAppParcConnectionString, myConnAppConnectionString, otherEquipmentId, eSSDataFieldOtherEquipment);
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            // Returns the value read, or string.Empty when the ids were missing or a failure was
            // logged.
            return strValue;
        }

        /// <summary>
        /// Integer variant of the field read; dataFieldInfo is forwarded untouched with the field
        /// selector to the process layer.
        /// </summary>
        public int GetOtherEquipmentInfoByESSDataFieldInt(string solidDatabaseId, string otherEquipmentId, ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment, string dataFieldInfo)
        {
            // int.MinValue is the sentinel for missing ids or a logged exception, so a real stored
            // value equal to int.MinValue cannot be told apart from failure.
            int intValue = int.MinValue;
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(otherEquipmentId))
                {
                    SL_Tools.Connection.AppConnectionString myConnAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    SL_Tools.Connection.AppConnectionString myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    // Same two-connection order as the string read: the SolidDB connection first,
                    // then the SolidParcDB one.
                    intValue = ApplicationParcProcesses.GetOtherEquipementInfoByESSDataFieldInt(myConnAppParcConnectionString, myConnAppConnectionString, otherEquipmentId, eSSDataFieldOtherEquipment, dataFieldInfo);
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return intValue;
        }

        /// <summary>
        /// DateTime variant of the field read, following the same guard, connection order and
        /// catch-and-log path as the string and int variants.
        /// </summary>
        public DateTime GetOtherEquipmentInfoByESSDataFieldDt(string solidDatabaseId, string otherEquipmentId, ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment, string dataFieldInfo)
        {
            // DateTime.MinValue marks missing ids or a logged exception, so callers should compare
            // against it before using the result.
            DateTime dtValue = DateTime.MinValue;
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(otherEquipmentId))
                {
                    SL_Tools.Connection.AppConnectionString myConnAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    SL_Tools.Connection.AppConnectionString myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    dtValue = ApplicationParcProcesses.GetOtherEquipementInfoByESSDataFieldDt(myConnAppParcConnectionString, myConnAppConnectionString, otherEquipmentId, eSSDataFieldOtherEquipment, dataFieldInfo);
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return dtValue;
        }

        /// <summary>
        /// Writes a string value into the selected field of one other equipment and returns an
        /// EValidateObject value cast to int; this overload takes no dataFieldInfo.
        /// </summary>
        public int SetDataTypeFileInfoOtherEquipment(string solidDatabaseId, string otherEquipmentId, ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment, string valueStr)
        {
            // Starts at NoValided, so empty ids return NoValided without any database access.
            int eValidateObject = (int)EValidateObject.NoValided;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(otherEquipmentId))
                {
                    var myConnAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    // On success the process layer's own status replaces NoValided.
                    eValidateObject = ApplicationParcProcesses.SetDataTypeFileInfoOtherEquipment(myConnAppParcConnectionString, myConnAppConnectionString, otherEquipmentId, eSSDataFieldOtherEquipment, valueStr);
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
                // An exception is logged and then reported as EValidateObject.Exception, which
                // lets callers distinguish a failure from a write that was simply not validated.
                eValidateObject = (int)EValidateObject.Exception;
            }

            return eValidateObject;
        }

        /// <summary>
        /// DateTime overload of the field write, also forwarding dataFieldInfo; apart from the
        /// value type it follows the same NoValided default, SolidDB-then-SolidParcDB connection
        /// order and Exception status on failure.
        /// </summary>
        public int SetDataTypeFileInfoOtherEquipment(string solidDatabaseId, string otherEquipmentId, ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment, DateTime value, string dataFieldInfo)
        {
            int eValidateObject = (int)EValidateObject.NoValided;
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(otherEquipmentId))
                {
                    var myConnAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    eValidateObject = ApplicationParcProcesses.SetDataTypeFileInfoOtherEquipment(myConnAppParcConnectionString, myConnAppConnectionString, otherEquipmentId, eSSDataFieldOtherEquipment, value, dataFieldInfo);
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
                eValidateObject = (int)EValidateObject.Exception;
            }

            return eValidateObject;
        }

        /// <summary>
        /// Integer overload of the field write, with the same guard, connection order and status
        /// values as the string and DateTime overloads.
        /// </summary>
        public int SetDataTypeFileInfoOtherEquipment(string solidDatabaseId, string otherEquipmentId, ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment, int value, string dataFieldInfo)
        {
            int eValidateObject = (int)EValidateObject.NoValided;
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(otherEquipmentId))
                {
                    var myConnAppParcConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    eValidateObject = ApplicationParcProcesses.SetDataTypeFileInfoOtherEquipment(myConnAppParcConnectionString, myConnAppConnectionString, otherEquipmentId, eSSDataFieldOtherEquipment, value, dataFieldInfo);
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
                eValidateObject = (int)EValidateObject.Exception;
            }

            return eValidateObject;
        }

        /// <summary>
        /// Loads every other equipment of the parc database and converts it to IOtherEquipment,
        /// with no filter and no exception handling.
        /// </summary>
        public List<IOtherEquipment> GetAllOtherEquipmentOfDb(string dbParc)
        {
            List<OtherEquipment> objOutLst = null;
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            objOutLst = ApplicationParcProcesses.GetAllOtherEquipmentOfDb(myConnAppConnectionString);

            return ObjectConverter.GetListObjectsOutListFromInList<IOtherEquipment, OtherEquipment>(objOutLst);
        }

        /// <summary>
        /// Supports incremental reloads: the caller passes the item count and time of its last
        /// load, and gets back either the full list or only what the process layer returns as
        /// loaded since dtLastLoading; isNbItemsCountChanged reports whether the count moved.
        /// </summary>
        public List<IOtherEquipment> GetAllOtherEquipmentOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged)
        {
            List<OtherEquipment> objOutLst = null;
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // The count query runs only when a previous count exists; for example a last count of
            // 12 against a current count of 13 sets the flag to true, while 12 against 12 sets it
            // to false.
            if (nbItemsLastCount > 0)
            {
                // This extra query is made on every call with a positive last count, before the
                // data itself is fetched.
                int nbItemsCount = ApplicationParcProcesses.GetOtherEquipmentCountOfDb(myConnAppConnectionString);
                if (nbItemsCount != nbItemsLastCount)
                {
                    isNbItemsCountChanged = true;
                }
                else
                {
                    isNbItemsCountChanged = false;
                }
            }

            // A changed count or a last count of 0 forces a full load, since an incremental read
            // may not reflect the change in the number of items; with a negative last count the
            // flag keeps the value the caller passed in and that alone picks the branch.
            if (isNbItemsCountChanged || nbItemsLastCount == 0)
            {
                // Full load, as in GetAllOtherEquipmentOfDb; the caller should then store the new
                // count and time for its next call.
                objOutLst = ApplicationParcProcesses.GetAllOtherEquipmentOfDb(myConnAppConnectionString);
            }
            else
            {
                // Incremental load: with an unchanged count of 12, only the rows the process layer
                // returns for dtLastLoading come back.
                objOutLst = ApplicationParcProcesses.GetAllOtherEquipmentOfDb_FromDtLastLoading(myConnAppConnectionString, dtLastLoading);
            }

            // Both branches end in the same conversion, so the caller gets an IOtherEquipment list
            // whichever path ran.
            return ObjectConverter.GetListObjectsOutListFromInList<IOtherEquipment, OtherEquipment>(objOutLst);
        }

        /// <summary>
        /// Fetches partial other-equipment objects for the given ids; which properties are filled
        /// is decided by the process layer, and the id list is forwarded without checks.
        /// </summary>
        public List<IOtherEquipment> GetOtherEquipmentPartialByIdList(string dbParc, List<string> idOtherEquipmentLst)
        {
            List<OtherEquipment> objOutLst = null;
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            objOutLst = ApplicationParcProcesses.GetOtherEquipmentPartialByIdList(myConnAppConnectionString, idOtherEquipmentLst);

            return ObjectConverter.GetListObjectsOutListFromInList<IOtherEquipment, OtherEquipment>(objOutLst);
        }

        /// <summary>
        /// Lists other equipment through the process method that loads name, owner name and
        /// vignette, converted like the full list.
        /// </summary>
        public List<IOtherEquipment> GetAllOtherEquipmentOfDbWithNameAndOwnerNameAndVignette(string dbParc)
        {
            List<OtherEquipment> objOutLst = null;
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            objOutLst = ApplicationParcProcesses.GetAllOtherEquipmentOfDbWithNameAndOwnerNameAndVignette(myConnAppConnectionString);

            return ObjectConverter.GetListObjectsOutListFromInList<IOtherEquipment, OtherEquipment>(objOutLst);
        }

        /// <summary>
        /// Lists other equipment through the process variant used for the treatment section, then
        /// converts it to the interface type.
        /// </summary>
        public List<IOtherEquipment> GetAllOtherEquipmentOfDbForTreatmentSection(string dbParc)
        {
            List<OtherEquipment> objOutLst = null;
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            objOutLst = ApplicationParcProcesses.GetAllOtherEquipmentOfDbForTreatmentSection(myConnAppConnectionString);

            return ObjectConverter.GetListObjectsOutListFromInList<IOtherEquipment, OtherEquipment>(objOutLst);
        }

        /// <summary>
        /// Lists other equipment not affected, through the process variant with parc properties,
        /// and converts it with an explicit list of property names.
        /// </summary>
        public List<IOtherEquipment> GetAllOtherEquipmentNotAffectedOfDbWithParcPropertiesVRN(string dbParc)
        {
            List<OtherEquipment> objOutLst = null;
            var myConnAppConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            objOutLst = ApplicationParcProcesses.GetAllOtherEquipmentNotAffectedOfDbWithParcPropertiesVRN(myConnAppConnectionString);

            // Seven property names are listed: the primary key id, name, parc identifier,
            // enterprise id, family id, subfamily id and unit id.
            List<string> propertyNameLst = new List<string>()
                { FkBusinessObject.PkIdPropertyName, OtherEquipment.NameTsl, OtherEquipment.IdentifiantParcTsl, OtherEquipment.ID_FE_EnterpriseTsl, OtherEquipment.ID_FamilyTsl, OtherEquipment.ID_SubFamilyTsl, OtherEquipment.ID_UnitTsl};

            // Unlike the other readers, the converter receives the property names as an array
            // alongside the objects; a property needed by callers of this method has to appear in
            // that list.
            return ObjectConverter.GetListObjectsOutListFromInList<IOtherEquipment, OtherEquipment>(objOutLst, propertyNameLst.ToArray());
        }

        #endregion

        #endregion //Public Methods
    }
}
