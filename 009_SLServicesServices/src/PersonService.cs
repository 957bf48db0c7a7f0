/*
 * Exposes a named database's person, person type, driver address and person in/out enterprise
 * records as contract interfaces. Every method first resolves the database name into a connection
 * via SessionProcesses, using MyConnectionString and two static cache lists passed by ref. It then
 * calls the shared PersonProcesses and converts the business objects to their interfaces. The
 * in/out methods catch any exception, log it through LogsTool and return null or false; the other
 * methods let exceptions propagate. A static instance count under _persProcLock makes the last
 * disposed instance release the shared PersonProcesses.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ContractServices.Contracts;
using SL_Exception;
using SL_Processes.Processes;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_IContainers.IObjects;
using Solid.Tools.Logs;

namespace SL_Services.Services
{
    [ExceptionBehavior]
    public class PersonService : IPersonService, IDisposable
    {
        /// <summary>
        /// Base connection from which every db name is resolved. Set it before calling any data
        /// method.
        /// </summary>
        private AppConnectionString _connStr = null;
        public AppConnectionString MyConnectionString
        {
            get
            {
                return _connStr;
            }
            set
            {
                _connStr = value;
            }
        }

        /// <summary>
        /// Single PersonProcesses shared by all instances. The property below creates it on first
        /// use, and Dispose releases it when the instance count reaches zero.
        /// </summary>
        private static PersonProcesses _persProc = null;
        private static readonly object _persProcLock = new object();
        /// <summary>
        /// Number of live instances. It is changed only under _persProcLock.
        /// </summary>
        private static int _instanceCount = 0;
        /// <summary>
        /// Per-instance flag that keeps a second Dispose call from decrementing the count again.
        /// </summary>
        private bool _disposed = false;

        public PersonService()
        {
            lock (_persProcLock)
            {
                _instanceCount++;
            }
        }

        /// <summary>
        /// Creates the shared processes object lazily. After the last Dispose sets the field to
        /// null, the next access creates a fresh one.
        /// </summary>
        private static PersonProcesses PersonProcesses
        {
            get
            {
                if (_persProc == null)
                    _persProc = new PersonProcesses();
                return _persProc;
            }
        }

        private static SessionProcesses _sessionProc = null;
        public static SessionProcesses SessionProcesses
        {
            get
            {
                if (_sessionProc == null)
                    _sessionProc = new SessionProcesses();
                return _sessionProc;
            }
        }


        /// <summary>
        /// Shared cache state handed by ref to GetConnectionStringForDatabase, so what one call
        /// stores here is seen by later calls and by other instances.
        /// </summary>
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;

        #region manage database object implementation

        #region extended specific operations

        public System.Collections.Generic.List<IPerson> GetAllPersonOfDb(string db)
        {
            // Resolves db as an EDatabaseType.SolidDB database against the base connection. Every
            // data method in this class begins with this same step.
            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(
                this.MyConnectionString,
                db,
                AppConnectionString.EDatabaseType.SolidDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            List<Person> list = PersonProcesses.GetAll (connectionString);
            return ObjectConverter.GetListObjectsOutListFromInList<IPerson, Person>(list);
        }

        public int GetPersonCountOfDb(string db)
        {
            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(
                this.MyConnectionString,
                db,
                AppConnectionString.EDatabaseType.SolidDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            // The count comes from loading the full person list and taking its Count, so this
            // costs as much as GetAllPersonOfDb.
            return PersonProcesses.GetAll(connectionString).Count;
        }

        public System.Collections.Generic.List<IPerson> GetAllActivatedPersonOfDb(string db)
        {
            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(
                this.MyConnectionString,
                db,
                AppConnectionString.EDatabaseType.SolidDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            List<Person> list = PersonProcesses.GetAllActivatedPersonOfDb(connectionString);
            return ObjectConverter.GetListObjectsOutListFromInList<IPerson, Person>(list);
        }

        public List<IAddress> GetAddressOfDriver(string db, string idPers)
        {
            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(
                this.MyConnectionString,
                db,
                AppConnectionString.EDatabaseType.SolidDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            // Addresses are looked up by idPers on the resolved database.
            List<Address> list = PersonProcesses.GetAddressOfDriver(connectionString, idPers);
            return ObjectConverter.GetListObjectsOutListFromInList<IAddress, Address>(list);
        }

        public List<IPersonType> GetAllPersonTypeOfDb(string db)
        {
            AppConnectionString connectionString = SessionProcesses.GetConnectionStringForDatabase(
                this.MyConnectionString,
                db,
                AppConnectionString.EDatabaseType.SolidDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            List<PersonType> list = PersonProcesses.GetAllPersonTypeOfDb(connectionString);
            return ObjectConverter.GetListObjectsOutListFromInList<IPersonType, PersonType>(list);
        }

        /// <summary>
        /// Returns null, not an empty list, in three cases: enterpriseId is null or empty, no rows
        /// come back, or an exception is caught and logged.
        /// </summary>
        public List<IPersonInOut> GetAllIPersonInOutEnterpriseByEnterpriseID(string solidDB, string enterpriseId)
        {
            List<IPersonInOut> listIPersonInOut = null;
            List<PersonInOut> listPersonInOut = null;

            try
            {
                // An empty id skips both connection resolution and the database call.
                if (!string.IsNullOrEmpty(enterpriseId))
                {
                    AppConnectionString connStr = SessionProcesses.GetConnectionStringForDatabase(
                        this.MyConnectionString,
                        solidDB,
                        AppConnectionString.EDatabaseType.SolidDB,
                        ref _connDBList,
                        ref _relationsBetweenDB);

                    listPersonInOut = PersonProcesses.GetAllIPersonInOutEnterpriseByEnterpriseID(
                        connStr,
                        enterpriseId
                        );
                }

                // Conversion runs only for a non-empty result, so zero rows also yield null.
                if (null != listPersonInOut && listPersonInOut.Count > 0)
                {
                    listIPersonInOut = 
                        ObjectConverter.GetListObjectsOutListFromInList<IPersonInOut, PersonInOut>(listPersonInOut);
                }
            }
            catch (Exception ex)
            {
                // Logs the failing method's declaring type, its name, the message and the stack
                // trace. The exception is not rethrown.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName
                        + "\n" + ex.TargetSite.Name + "() " + ex.Message
                        + " " + ex.StackTrace, true);
            }
            return listIPersonInOut;
        }

        /// <summary>
        /// Same flow as the enterprise-id variant but filtered by personId. It returns null on an
        /// empty id, on no rows or after a caught exception.
        /// </summary>
        public List<IPersonInOut> GetAllIPersonInOutEnterpriseByPersonID(string solidDB, string personId)
        {
            List<IPersonInOut> listIPersonInOut = null;
            List<PersonInOut> listPersonInOut = null;

            try
            {
                if (!string.IsNullOrEmpty(personId))
                {
                    AppConnectionString connStr = SessionProcesses.GetConnectionStringForDatabase(
                        this.MyConnectionString,
                        solidDB,
                        AppConnectionString.EDatabaseType.SolidDB,
                        ref _connDBList,
                        ref _relationsBetweenDB);

                    listPersonInOut = PersonProcesses.GetAllPersonInOutEnterpriseByPersonID(
                        connStr,
                        personId
                        );
                }

                if (null != listPersonInOut && listPersonInOut.Count > 0)
                {
                    listIPersonInOut =
                        ObjectConverter.GetListObjectsOutListFromInList<IPersonInOut, PersonInOut>(listPersonInOut);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName
                        + "\n" + ex.TargetSite.Name + "() " + ex.Message
                        + " " + ex.StackTrace, true);
            }
            return listIPersonInOut;
        }

        /// <summary>
        /// Returns the PkId of each saved record, in list order. It returns null when the input is
        /// null or empty, when the save reports false, when the list comes back empty, or when an
        /// exception is caught.
        /// </summary>
        public List<string> SaveListPersonInOutEnterprise(string solidDB, List<IPersonInOut> listIPersonInOut)
        {
            List<PersonInOut> listPersonInOut = null;
            List<string> ret = null;

            try
            {
                if (null != listIPersonInOut && listIPersonInOut.Count > 0)
                {
                    AppConnectionString connStr = SessionProcesses.GetConnectionStringForDatabase(
                        this.MyConnectionString,
                        solidDB,
                        AppConnectionString.EDatabaseType.SolidDB,
                        ref _connDBList,
                        ref _relationsBetweenDB);

                    // Turns the contract interfaces into PersonInOut business objects before
                    // saving.
                    listPersonInOut =
                        ObjectConverter.GetListObjectsOutListFromInList<PersonInOut, IPersonInOut>(listIPersonInOut);

                    // The list goes by ref, so the PkIds read below come from the list as the save
                    // leaves it.
                    if (PersonProcesses.SaveListPersonInOutEnterprise(connStr, ref listPersonInOut))
                    {
                        if (null != listPersonInOut && listPersonInOut.Count > 0)
                        {
                            ret = new List<string>();
                            // Example: three records saved successfully produce a list of their
                            // three PkId values.
                            listPersonInOut.ForEach(p => ret.Add(p.PkId));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName
                        + "\n" + ex.TargetSite.Name + "() " + ex.Message
                        + " " + ex.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// Returns false without touching the database when the input is null or empty. It also
        /// returns false when an exception is caught.
        /// </summary>
        public bool DeleteListPersonInOutEnterprise(string solidDB, List<IPersonInOut> listIPersonInOut)
        {
            bool result = false;

            List<PersonInOut> listPersonInOut = null;

            try
            {
                if (null != listIPersonInOut && listIPersonInOut.Count > 0)
                {
                    AppConnectionString connStr = SessionProcesses.GetConnectionStringForDatabase(
                        this.MyConnectionString,
                        solidDB,
                        AppConnectionString.EDatabaseType.SolidDB,
                        ref _connDBList,
                        ref _relationsBetweenDB);

                    listPersonInOut =
                        ObjectConverter.GetListObjectsOutListFromInList<PersonInOut, IPersonInOut>(listIPersonInOut);


                    result = PersonProcesses.DeleteListPersonInOutEnterprise(connStr, listPersonInOut);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName
                        + "\n" + ex.TargetSite.Name + "() " + ex.Message
                        + " " + ex.StackTrace, true);
            }
            return result;
        }

        /// <summary>
        /// Loads all in/out records with no filter. It returns null when none exist or after a
        /// caught exception.
        /// </summary>
        public List<IPersonInOut> GetAllIPersonInOutEnterprise(string solidDB)
        {
            List<IPersonInOut> listIPersonInOut = null;
            List<PersonInOut> listPersonInOut = null;

            try
            {
                AppConnectionString connStr = SessionProcesses.GetConnectionStringForDatabase(
                    this.MyConnectionString,
                    solidDB,
                    AppConnectionString.EDatabaseType.SolidDB,
                    ref _connDBList,
                    ref _relationsBetweenDB);

                listPersonInOut = PersonProcesses.GetAllPersonInOutEnterprise(connStr);


                if (null != listPersonInOut && listPersonInOut.Count > 0)
                {
                    listIPersonInOut =
                        ObjectConverter.GetListObjectsOutListFromInList<IPersonInOut, PersonInOut>(listPersonInOut);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName
                        + "\n" + ex.TargetSite.Name + "() " + ex.Message
                        + " " + ex.StackTrace, true);
            }
            return listIPersonInOut;
        }
        #endregion // extended specific operations

        #endregion //manage database object implementation

        /// <summary>
        /// Disposal is idempotent per instance. Only the call that brings the count to zero
        /// disposes and clears the shared PersonProcesses.
        /// </summary>
        public void Dispose()
        {
            lock (_persProcLock)
            {
                if (_disposed)
                    return;
                _disposed = true;
                _instanceCount--;
                // Other live instances still use the shared processes object, so it is kept.
                if (_instanceCount > 0)
                    return;
                if (_persProc != null)
                {
                    _persProc.Dispose();
                    _persProc = null;
                }
            }
        }

    }
}
