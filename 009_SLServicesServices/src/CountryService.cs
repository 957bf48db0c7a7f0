/*
 * Resolves a named database into a connection and loads every country from it through a shared
 * CountryProcesses, returning the results as ICountry. Instances are counted under a static lock
 * so that the shared processes object is disposed only when the last instance is disposed. The
 * connection cache lists are static, so every instance shares them.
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

namespace SL_Services.Services
{
    [ExceptionBehavior]
    public class CountryService : ICountryService, IDisposable
    {
        /// <summary>
        /// Base connection from which db is resolved. It must be set before GetAllCountriesOfDb is
        /// called.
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

        private static readonly object _procLock = new object();
        /// <summary>
        /// Number of constructed instances not yet disposed. It is read and written only under
        /// _procLock.
        /// </summary>
        private static int _instanceCount = 0;
        /// <summary>
        /// Per-instance guard, so a repeated Dispose call does not decrement the shared count
        /// twice.
        /// </summary>
        private bool _disposed = false;

        public CountryService()
        {
            lock (_procLock)
            {
                _instanceCount++;
            }
        }

        private static CountryProcesses _countryProc = null;
        public static CountryProcesses CountryProcesses
        {
            get
            {
                if (_countryProc == null)
                    _countryProc = new CountryProcesses();
                return _countryProc;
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
        /// Passed by ref to GetConnectionStringForDatabase on every call, so whatever that call
        /// stores here persists across calls and across instances.
        /// </summary>
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;

        #region manage database object implementation

        #region extended load operations

        public System.Collections.Generic.List<ICountry> GetAllCountriesOfDb(string db)
        {
            List<Country> list = null;

            // Resolves db against the base connection as an EDatabaseType.SolidDB database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                this.MyConnectionString,
                db, 
                AppConnectionString.EDatabaseType.SolidDB,
                ref _connDBList,
                ref _relationsBetweenDB);

            list = CountryProcesses.GetAll(cs);
            
            // Converts the List<Country> into the List<ICountry> the contract returns.
            return ObjectConverter.GetListObjectsOutListFromInList<ICountry, Country>(list);
        }

        #endregion // extended load operations


        #endregion //manage database object implementation

        public void Dispose()
        {
            lock (_procLock)
            {
                if (_disposed)
                    return;
                _disposed = true;
                _instanceCount--;
                // Example: two instances are created and then both disposed. The count goes 2 → 1
                // → 0, and only the second Dispose releases the shared CountryProcesses. The next
                // access through the property creates a new one.
                if (_instanceCount == 0 && _countryProc != null)
                {
                    _countryProc.Dispose();
                    _countryProc = null;
                }
            }
        }

    }
}
