/*
 * Builds the application's software configuration into a static ISoftwareConfiguration shared by
 * every session, and writes settings back through a config object held per instance.
 * InitialiseWithSpecificConfigFile must run first in an instance. It sets paths and properties,
 * opens _configObj, loads all fields, finalises when the application matches, and derives the
 * script folders. The save, test and activation methods then pass _configObj by ref to
 * SoftwareProcesses. A static SoftwareProcesses, created lazily under a lock, is shared across
 * sessions and released when the session count reaches zero. GetSoftwareConnection is a client
 * helper that calls this service remotely over a TCP channel.
 */
using System;
using System.Security.Principal;
using System.Configuration;
using SL_ContractServices.Contracts;
using SL_Tools.Crypto;
using SL_Processes.Processes;
using SL_IContainers.IObjects;
using SL_Exception;
using Solid.Tools.Logs;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace SL_Services.Services
{
    /// <summary>
    /// Transaction par session.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, ConcurrencyMode = ConcurrencyMode.Multiple)]
    [ExceptionBehavior]
    public class SoftwareService : ISoftwareService, IDisposable
    {
        /// <summary>
        /// Static, so every session reads and updates the same configuration. The getter creates an
        /// empty one on first access, and the setter can replace it.
        /// </summary>
        static ISoftwareConfiguration _defaultInstance = null;
        public static ISoftwareConfiguration DefaultInstance
        {
            get
            {
                if (null == _defaultInstance)
                    _defaultInstance = new ISoftwareConfiguration();
                return _defaultInstance;
            }
            set
            {
                _defaultInstance = value;
            }
        }

        /// <summary>
        /// Opened by InitialiseWithSpecificConfigFile. The save, test and activation methods pass
        /// it by ref, so they depend on initialisation having run in the same instance.
        /// </summary>
        private Configuration _configObj = null;

        private static SoftwareProcesses _softwareProc = null;
        private static readonly object _softwareProcLock = new object();
        /// <summary>
        /// Number of constructed instances not yet disposed. It is changed only under
        /// _softwareProcLock.
        /// </summary>
        private static int _sessionCount = 0;

        public SoftwareService()
        {
            lock (_softwareProcLock)
            {
                _sessionCount++;
            }
        }

        /// <summary>
        /// Creation happens inside the lock, so concurrent sessions cannot build two
        /// SoftwareProcesses.
        /// </summary>
        public static SoftwareProcesses SoftwareProcesses
        {
            get
            {
                lock (_softwareProcLock)
                {
                    if (_softwareProc == null)
                        _softwareProc = new SoftwareProcesses();
                    return _softwareProc;
                }
            }
        }

        #region Software config implementation

        /// <summary>
        /// Uses the default config file name and passes the same byte value the bool overload
        /// produces for true.
        /// </summary>
        public ISoftwareConfiguration Initialise(
            string currentAppPath,
            string appName,
            string dbVersion)
        {
            return InitialiseWithSpecificConfigFile(
                currentAppPath,
                "SolidConfig.xml",
                appName,
                dbVersion,
                ((byte)1));
        }

        public ISoftwareConfiguration InitialiseWithSpecificConfigFile(
            string currentAppPath,
            string configFileName,
            string appName,
            string dbVersion,
            Boolean applicationIxdaLioIsSolid)
        {
            // Maps false to 0 and true to 1, then delegates to the byte overload.
            byte appAndIxdaLio = 0;
            if (applicationIxdaLioIsSolid)
            {
                appAndIxdaLio = 1;
            }
            return InitialiseWithSpecificConfigFile(
                currentAppPath,
                configFileName,
                appName,
                dbVersion,
                appAndIxdaLio);
        }

        public ISoftwareConfiguration InitialiseWithSpecificConfigFile(
            string currentAppPath,
            string configFileName,
            string appName,
            string dbVersion,
            byte eApplicationIxdaLio)
        {
            // The static default instance is filled in place, so the returned object is the same
            // one DefaultInstance exposes.
            ISoftwareConfiguration instance = DefaultInstance;

            // Order matters: paths and properties are set before the config file is opened, and
            // fields are then loaded from the opened object.
            SoftwareProcesses.InitPaths(ref instance, currentAppPath, configFileName, appName, dbVersion);

            SoftwareProcesses.InitProperties(ref instance, eApplicationIxdaLio);

            _configObj = SoftwareProcesses.Open();

            SoftwareProcesses.LoadAllFields(ref instance, _configObj);

            // Excute FinaliseConfig only if the current appName or the active eApplicationIxdaLio requests it
            string eApp = SoftwareProcesses.GetAppNameFromEApplicationIxdaLio(
                eApplicationIxdaLio,
                instance.PathFileName);

            // Case-insensitive comparison. Finalisation runs only when the application name
            // derived from eApplicationIxdaLio matches appName.
            if (eApp.ToUpper() == appName.ToUpper())
            {
                SoftwareProcesses.FinaliseConfig(ref instance, ref _configObj);
            }

            string solidDatabasesManagerAppPath = instance.SolidDatabasesManagerAppPath;
            // Example: manager path C:\M with APP_DBVersion 5 gives C:\M\Include\Scripts\V5,
            // C:\M\Include\Scripts\Updates and C:\M\Include\Scripts\Maintenance with the Windows
            // separator. When the path is empty, the script paths are left untouched.
            if (!String.IsNullOrEmpty(solidDatabasesManagerAppPath))
            {
                // Path to scripts
                instance.PathIncludeScripts =
                    System.IO.Path.Combine(
                        solidDatabasesManagerAppPath,
                        "Include" + System.IO.Path.DirectorySeparatorChar +
                        "Scripts" + System.IO.Path.DirectorySeparatorChar +
                        "V" + instance.APP_DBVersion
                    );
                // Path to scripts updates
                instance.PathIncludeScriptsUpdates =
                    System.IO.Path.Combine(
                        solidDatabasesManagerAppPath,
                        "Include" + System.IO.Path.DirectorySeparatorChar +
                        "Scripts" + System.IO.Path.DirectorySeparatorChar +
                        "Updates"
                    );
                // Path to scripts maintenance
                instance.PathIncludeScriptsMaintenance =
                    System.IO.Path.Combine(
                        solidDatabasesManagerAppPath,
                        "Include" + System.IO.Path.DirectorySeparatorChar +
                        "Scripts" + System.IO.Path.DirectorySeparatorChar +
                        "Maintenance"
                    );
            }

            return instance;
        }

        /// <summary>
        /// Adds a caller-supplied manager path, used only when the loaded configuration holds none.
        /// </summary>
        public ISoftwareConfiguration InitialiseWithSpecificConfigFile(
            string currentAppPath,
            string configFileName,
            string appName,
            string dbVersion,
            byte eApplicationIxdaLio,
            string solidDatabasesManagerAppPath)
        {
            ISoftwareConfiguration instance = InitialiseWithSpecificConfigFile(
                currentAppPath, configFileName, appName, dbVersion, eApplicationIxdaLio);

            // In this case, manager path is provided
            string databaseManagerPath = solidDatabasesManagerAppPath;
            // The path defined in the software config takes precedence
            if (!String.IsNullOrEmpty(instance.SolidDatabasesManagerAppPath))
            {
                // Example: if the configuration holds D:\Cfg and the caller passes E:\Arg, scripts
                // go under D:\Cfg. If the configuration is empty, they go under E:\Arg. If both
                // are empty, the paths from the five-argument overload stand.
                databaseManagerPath = instance.SolidDatabasesManagerAppPath;
            }

            if (!String.IsNullOrEmpty(databaseManagerPath))
            {
                // Path to scripts
                instance.PathIncludeScripts =
                    System.IO.Path.Combine(
                        databaseManagerPath,
                        "Include" + System.IO.Path.DirectorySeparatorChar +
                        "Scripts" + System.IO.Path.DirectorySeparatorChar +
                        "V" + instance.APP_DBVersion
                    );
                // Path to scripts updates
                instance.PathIncludeScriptsUpdates =
                    System.IO.Path.Combine(
                        databaseManagerPath,
                        "Include" + System.IO.Path.DirectorySeparatorChar +
                        "Scripts" + System.IO.Path.DirectorySeparatorChar +
                        "Updates"
                    );
                // Path to scripts maintenance
                instance.PathIncludeScriptsMaintenance =
                    System.IO.Path.Combine(
                        databaseManagerPath,
                        "Include" + System.IO.Path.DirectorySeparatorChar +
                        "Scripts" + System.IO.Path.DirectorySeparatorChar +
                        "Maintenance"
                    );
            }

            return instance;
        }

        public string GetCurrentMainConnectionFile()
        {
            // Returns the shared configuration's connection setting in encrypted form.
            return TripleDESTools.Encrypt(DefaultInstance.ConnectionStringParam);
        }

        /// <summary>
        /// Returns an empty string when no channel is created or a timeout is caught. Other
        /// exceptions propagate to the caller.
        /// </summary>
        public static string GetSoftwareConnection()
        {
            string conn = string.Empty;
            ChannelFactory<ISoftwareService> _factory = null;

            try
            {
                // Init the channel factory with the appropriate service URL
                EndpointAddress serviceDataAddress = new EndpointAddress(SoftwareProcesses.SOFTSRV_ADDRESS);
                // The factory uses the binding built below, at the address taken from
                // SoftwareProcesses.SOFTSRV_ADDRESS.
                _factory = new ChannelFactory<ISoftwareService>(GetTcpBinding(), serviceDataAddress);
                ISoftwareService channel = _factory.CreateChannel();

                // Connect to the service with error management
                if (null != channel)
                    conn = channel.GetCurrentMainConnectionFile();

                // Closes the factory after the single call, so the channel is not reused.
                _factory.Close();
            }
            catch (System.TimeoutException)
            {
                _factory.Abort();
                _factory.Close();
            }

            return conn;
        }

        static Binding GetTcpBinding()
        {
            // Transport-level security, with the caller's Windows credentials as the client
            // credential.
            var binding = new NetTcpBinding();
            binding.Security.Mode = SecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = TcpClientCredentialType.Windows;

            return binding;
        }

        public void SaveLastGetWebActions(DateTime dt)
        {
            // Writes through this instance's config object, so Initialise must have run in this
            // instance first.
            SoftwareProcesses.SaveLastGetWebActions(dt, ref _configObj);
        }

        public void SaveConnectionStringParam(string connectionStringParam)
        {
            SoftwareProcesses.SaveConnectionStringParam(connectionStringParam, ref _configObj);
        }

        public void WSActiveDesActive(
            bool wsUpdateOn,
            bool wsUpdateOff,
            bool wsMaintOn,
            bool wsMaintOff,
            bool wsBannerOn,
            bool wsBannerOff,
            bool wsInformationOn,
            bool wsInformationOff,
            bool wsSaaSOn,
            bool wsSaaSOff)
        {
            // Forwards each on/off flag pair unchanged. Note that the SaaS pair comes after the
            // config object in the process call.
            SoftwareProcesses.WSActiveDesActive(
                wsUpdateOn,
                wsUpdateOff,
                wsMaintOn,
                wsMaintOff,
                wsBannerOn,
                wsBannerOff,
                wsInformationOn,
                wsInformationOff,
                ref _configObj,
                wsSaaSOn,
                wsSaaSOff);
        }

        public bool SaveNewPassword(string pswd)
        {
            bool retval = false;

            try
            {
                // A blank or whitespace-only password returns false without saving. A null pswd
                // throws in Trim, is caught, and also returns false.
                if (!String.IsNullOrEmpty(pswd.Trim()))
                {
                    retval = SoftwareProcesses.SaveNewPassword(pswd, ref _configObj);
                }
            }
            catch
            {
            }

            return retval;
        }

        public void SaveModeFullActiveDirectory(int value)
        {
            try
            {
                // Any exception from the save is rethrown unchanged.
                SoftwareProcesses.SaveModeFullActiveDirectory(value, ref _configObj);
            }
            catch
            {
                throw;
            }
        }

        public bool SaveNewDatabaseFolder(string databaseFolder)
        {
            bool retval = false;

            try
            {
                // Same rules as SaveNewPassword: false for a blank folder, a null value or any
                // failure.
                if (!String.IsNullOrEmpty(databaseFolder.Trim()))
                {
                    retval = SoftwareProcesses.SaveNewDatabaseFolder(databaseFolder, ref _configObj);
                }
            }
            catch
            {
            }

            return retval;
        }

        public void LaunchEnvironmentAnalyser(double speedWrite, double speedRead)
        {
            SoftwareProcesses.LaunchEnvironmentAnalyser(speedWrite, speedRead);
        }

        public bool TestUserAccessToSolidConfig()
        {
            // Checks access using the shared configuration together with this instance's config
            // object.
            return SoftwareProcesses.TestUserAccessToSolidConfig(DefaultInstance, ref _configObj);
        }

        #endregion

        /// <summary>
        /// Each call decrements the session count, with no per-instance guard. At zero or below,
        /// the shared SoftwareProcesses is disposed and cleared, and the next property access
        /// recreates it. This instance's config reference is then dropped.
        /// </summary>
        public void Dispose()
        {
            lock (_softwareProcLock)
            {
                _sessionCount--;
                if (_sessionCount <= 0 && _softwareProc != null)
                {
                    _softwareProc.Dispose();
                    _softwareProc = null;
                }
            }
            if (_configObj != null)
            {
                _configObj = null;
            }
        }

    }
}
