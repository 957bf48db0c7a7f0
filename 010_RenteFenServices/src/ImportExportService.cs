/*
 * Exposes import and export for many record kinds and forwards nearly every call to one shared
 * ImportExportProcesses instance. Each method that touches a database first resolves the parc
 * connection for the caller's database name. It then reads the relation list, which was passed by
 * ref to that first lookup, to find the linked common database, and resolves that second.
 * Configuration-file operations (list, save, delete, property type) use no database. Connection
 * caches and process objects are static and shared by every instance, while MyConnectionString
 * belongs to each instance. Other helpers load XML configuration files into typed objects,
 * dispatch a generic import by object type, and find or create a directory's ExportMulti file.
 */
using SoltaRix.Objects;
using SL_ContractServicesTransport.Contracts;
using SL_Exception;
using SL_Processes.Processes;
using BriveVan.Processes;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using ServicesTransport = RenteFen;
using BusinessTransport = SoltaRix;
using ProcessesTransport = BriveVan;
using ContractServicesTransport = SL_ContractServicesTransport;
using MisaFen.IObjects;

namespace RenteFen.Services
{
    /// <summary>
    /// Besides the attribute, exception handling is local to a few methods. ImportFileMDTP,
    /// InsertFile1B_1C and SaveIExportMulti catch and log. GetImportExportFile and the private
    /// ExportMulti loader swallow exceptions silently. Every other method lets exceptions from the
    /// connection lookups and the processes reach the caller.
    /// </summary>
    [ExceptionBehavior]
    public class ImportExportService : IImportExportService, IDisposable
    {
        /// <summary>
        /// Base connection string for this instance. It is null until MyConnectionString is set,
        /// and it is passed unchanged as the first argument of every connection lookup, so a
        /// database call made before setting it hands null to SessionProcesses.
        /// </summary>
        AppConnectionString _connStr = null;

        /// <summary>
        /// Plain get and set with no validation. Set it before any import, export, MDTP or odometer
        /// update call, because all of them derive their connections from it.
        /// </summary>
        public AppConnectionString MyConnectionString
        {
            set { _connStr = value; }
            get { return _connStr; }
        }

        #region Process Object

        /// <summary>
        /// Created on first access and then reused by every instance of this service, since the
        /// field is static; only InsertFile1B_1C reads it.
        /// </summary>
        private static ServicesTransport.Services.Files1BServices Files1BServices
        {
            get
            {
                if (_Files1BServices == null)
                {
                    _Files1BServices = new ServicesTransport.Services.Files1BServices();
                }
                return _Files1BServices;
            }
        }
        /// <summary>
        /// Starts null, so no Files1BServices object is built unless InsertFile1B_1C runs at least
        /// once.
        /// </summary>
        private static ServicesTransport.Services.Files1BServices _Files1BServices = null;

        /// <summary>
        /// Lazily created process object that does the real work for almost every public method;
        /// one instance serves all service instances for as long as the process runs.
        /// </summary>
        private static ProcessesTransport.Processes.ImportExportProcesses ImportExportProcesses
        {
            get
            {
                if (_impExpProc == null)
                {
                    _impExpProc = new ProcessesTransport.Processes.ImportExportProcesses();
                }
                return _impExpProc;
            }
        }
        /// <summary>
        /// Backing field for ImportExportProcesses; nothing in this class ever resets it, Dispose
        /// included.
        /// </summary>
        private static ProcessesTransport.Processes.ImportExportProcesses _impExpProc = null;

        /// <summary>
        /// Public and static, so code outside this class reaches the same SessionProcesses object
        /// that resolves every connection string here; it is built on first use.
        /// </summary>
        public static SessionProcesses SessionProcesses
        {
            get
            {
                if (_sessionProc == null)
                {
                    _sessionProc = new SessionProcesses();
                }
                return _sessionProc;
            }
        }
        /// <summary>
        /// Backing field that stays null until the first connection lookup or outside access.
        /// </summary>
        private static SessionProcesses _sessionProc = null;

        /// <summary>
        /// Static cache of database name and connection string pairs. It is passed by ref to every
        /// GetConnectionStringForDatabase call, so that call can create, fill or replace it. It
        /// starts null and is shared by all instances.
        /// </summary>
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;
        /// <summary>
        /// Static list pairing a parc database name (Key) with its common database name (Value). It
        /// is also passed by ref to each lookup, and the import and export methods read it right
        /// after the parc lookup to choose the common database.
        /// </summary>
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;

        #endregion

        #region IImportExportService

        #region IXMLImportExportService GateLine
        /// <summary>
        /// Imports gate lines from importFile using the configuration file named configFile in
        /// directory, and returns the process's success flag. The connection steps below recur in
        /// every two-connection method of this class.
        /// </summary>
        public bool ImportGateLineFromFile(string dbParc, string configFile, string importFile, string directory)
        {
            // The parc lookup comes first and uses the SolidParcDB type. It receives both static
            // lists by ref, which is why it runs before the relation list is inspected.
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // Stays empty when no relation exists for dbParc, and that empty name is then what the
            // common lookup receives.
            string dbCommum = string.Empty;
            // Exists guards Find because Find on a list of KeyValuePair structs returns a default
            // pair with a null Value when nothing matches. Example: with relations ("P1","C1") and
            // ("P2","C2") and dbParc "P2", dbCommum becomes "C2"; with dbParc "P3" it stays empty.
            // A duplicated key yields its first entry.
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            // The second lookup, typed SolidDB, resolves the common database; it also receives the
            // lists by ref and may update them again.
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            // Both connections go to the process with the raw file and directory names; nothing
            // here checks that those files exist.
            return ImportExportProcesses.ImportGateLineFromFile(connStrParc, connStrCommun, configFile, importFile, directory);
        }

        /// <summary>
        /// Runs the gate import on the database side only. It resolves connections the same way but
        /// passes no file, configuration or directory to the process.
        /// </summary>
        public bool ImportGate(string dbParc)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportGate(connStrParc, connStrCommun);
        }

        /// <summary>
        /// Variant for a GateLineImportExport the caller already holds, so no configuration file is
        /// read here. ImportFromConfigFile reaches the same process method after loading and
        /// converting a file itself.
        /// </summary>
        public bool ImportGateLineFromConfig(string dbParc, GateLineImportExport gateLineConfig, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportGateLineFromConfig(connStrParc, connStrCommun, gateLineConfig, importFile, directory);
        }

        /// <summary>
        /// Exports the caller's gateLineList to exportFile with the given configuration. Both
        /// connections are still resolved even though the rows arrive in the list.
        /// </summary>
        public bool ExportGateLineFromConfig(string dbParc, GateLineImportExport gateLineConfig, string exportFile, List<IGateLine> gateLineList)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ExportGateLineFromConfig(connStrParc, connStrCommun, gateLineConfig, exportFile, gateLineList);
        }

        /// <summary>
        /// Lists the gate-line configurations found in directory. No connection is resolved, so
        /// this works before MyConnectionString is set.
        /// </summary>
        public List<GateLineImportExport> GetAllImportExportGateLineConfigurationFile(string directory)
        {
            return ImportExportProcesses.GetAllImportExportGateLineConfigurationFile(directory);
        }

        /// <summary>
        /// Saves gateConfig through the process and returns its string result unchanged;
        /// pathFilename is forwarded exactly as given.
        /// </summary>
        public string SaveImportGateLineConfigurationFile(GateLineImportExport gateConfig, string directory, string pathFilename)
        {
            return ImportExportProcesses.SaveImportGateLineConfigurationFile(gateConfig, directory, pathFilename);
        }

        /// <summary>
        /// Deletes the named gate-line configuration file from directory; the bool comes straight
        /// from the process.
        /// </summary>
        public bool DeleteImportGateLineConfigurationFile(string fileName, string directory)
        {
            return ImportExportProcesses.DeleteImportGateLineConfigurationFile(fileName, directory);
        }

        /// <summary>
        /// Returns the Type the process reports for a gate-line property name; no caching or name
        /// checking happens in this layer.
        /// </summary>
        public Type GetTypeOfGateLineProperty(string propertyName)
        {
            return ImportExportProcesses.GetTypeOfGateLineProperty(propertyName);
        }
        #endregion

        #region IXMLImportExportService FuelLine
        /// <summary>
        /// Lists the fuel-line configurations in directory without resolving any connection.
        /// </summary>
        public List<SoltaRix.Objects.FuelLineImportExport> GetAllImportExportFuelLineConfigurationFile(string directory)
        {
            return ImportExportProcesses.GetAllImportExportFuelLineConfigurationFile(directory);
        }

        /// <summary>
        /// File-driven fuel-line import with the usual parc-then-common resolution; configFile
        /// names a configuration inside directory.
        /// </summary>
        public bool ImportFuelLineFromFile(string dbParc, string configFile, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportFuelLineFromFile(connStrParc, connStrCommun, configFile, importFile, directory);
        }

        /// <summary>
        /// Like ImportGate, it takes only the parc name. After resolving both connections, the
        /// process converts fuel data without any file input.
        /// </summary>
        public bool ConvertFuel(string dbParc)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ConvertFuel(connStrParc, connStrCommun);
        }

        /// <summary>
        /// Imports with a FuelLineImportExport object the caller already holds. The FuelLine case
        /// of ImportFromConfigFile calls the same process method directly.
        /// </summary>
        public bool ImportFuelLineFromConfig(string dbParc, FuelLineImportExport fuelLineConfig, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportFuelLineFromConfig(connStrParc, connStrCommun, fuelLineConfig, importFile, directory);
        }

        /// <summary>
        /// Writes fuelLineList to exportFile following fuelLineConfig; the list is handed to the
        /// process as it is.
        /// </summary>
        public bool ExportFuelLineFromConfig(string dbParc, FuelLineImportExport fuelLineConfig, string exportFile, List<MisaFen.IObjects.IFuelLine> fuelLineList)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ExportFuelLineFromConfig(connStrParc, connStrCommun, fuelLineConfig, exportFile, fuelLineList);
        }

        /// <summary>
        /// Persists fuelConfig and returns the process's string result without inspecting it.
        /// </summary>
        public string SaveImportFuelLineConfigurationFile(FuelLineImportExport fuelConfig, string directory, string pathFilename)
        {
            return ImportExportProcesses.SaveImportFuelLineConfigurationFile(fuelConfig, directory, pathFilename);
        }

        /// <summary>
        /// Removes a fuel-line configuration file and returns the process's bool.
        /// </summary>
        public bool DeleteImportFuelLineConfigurationFile(string fileName, string directory)
        {
            return ImportExportProcesses.DeleteImportFuelLineConfigurationFile(fileName, directory);
        }

        /// <summary>
        /// Reports the Type of a named fuel-line property as the process sees it.
        /// </summary>
        public Type GetTypeOfFuelLineProperty(string propertyName)
        {
            return ImportExportProcesses.GetTypeOfFuelLineProperty(propertyName);
        }

        /// <summary>
        /// Only the parc connection is resolved, so the relation list is never consulted here. The
        /// method returns nothing, so callers learn of failure only through exceptions from the
        /// lookup or the process. listVehicleId and periodBegin pass through untouched, an empty
        /// list included.
        /// </summary>
        public void CalculateFuelConsumingByVehicleListIdAndPeriodBegin(string dbParc, List<string> listVehicleId, DateTime periodBegin)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            ImportExportProcesses.CalculateFuelConsumingByVehicleListIdAndPeriodBegin(connStrParc, listVehicleId, periodBegin);
        }
        #endregion

        #region IXMLImportExportService AssociatedMaterial
        /// <summary>
        /// Lists the associated-material configurations in directory; needs no database.
        /// </summary>
        public List<AssociatedMaterialImportExport> GetAllImportExportAssociatedMaterialConfigurationFile(string directory)
        {
            return ImportExportProcesses.GetAllImportExportAssociatedMaterialConfigurationFile(directory);
        }

        /// <summary>
        /// File-driven associated-material import that resolves both connections before delegating.
        /// </summary>
        public bool ImportAssociatedMaterialFromFile(string dbParc, string configFile, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportAssociatedMaterialFromFile(connStrParc, connStrCommun, configFile, importFile, directory);
        }

        /// <summary>
        /// Object-driven associated-material import. The CAssociatedMaterial case of
        /// ImportFromConfigFile reaches the same process method.
        /// </summary>
        public bool ImportAssociatedMaterialFromConfig(string dbParc, AssociatedMaterialImportExport assoMatConfig, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportAssociatedMaterialFromConfig(connStrParc, connStrCommun, assoMatConfig, importFile, directory);
        }

        /// <summary>
        /// Exports assoMatList to exportFile according to assoMatConfig, after both lookups.
        /// </summary>
        public bool ExportAssociatedMaterialFromConfig(string dbParc, AssociatedMaterialImportExport assoMatConfig, string exportFile, List<IAssociatedMaterial> assoMatList)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ExportAssociatedMaterialFromConfig(connStrParc, connStrCommun, assoMatConfig, exportFile, assoMatList);
        }

        /// <summary>
        /// Saves the associated-material configuration and returns the process's string unchanged.
        /// </summary>
        public string SaveImportAssociatedMaterialConfigurationFile(AssociatedMaterialImportExport assoMatConfig, string directory, string pathFilename)
        {
            return ImportExportProcesses.SaveImportAssociatedMaterialConfigurationFile(assoMatConfig, directory, pathFilename);
        }

        /// <summary>
        /// Deletes an associated-material configuration file through the process.
        /// </summary>
        public bool DeleteImportAssociatedMaterialConfigurationFile(string fileName, string directory)
        {
            return ImportExportProcesses.DeleteImportAssociatedMaterialConfigurationFile(fileName, directory);
        }

        /// <summary>
        /// Gives the Type of a named associated-material property.
        /// </summary>
        public Type GetTypeOfAssociatedMaterialProperty(string propertyName)
        {
            return ImportExportProcesses.GetTypeOfAssociatedMaterialProperty(propertyName);
        }
        #endregion

        #region IXMLImportExportService Alerte
        /// <summary>
        /// Lists the alert configurations stored in directory.
        /// </summary>
        public List<SoltaRix.Objects.AlerteImportExport> GetAllImportExportAlerteConfigurationFile(string directory)
        {
            return ImportExportProcesses.GetAllImportExportAlerteConfigurationFile(directory);
        }

        /// <summary>
        /// Imports alerts from a file using the named configuration, after the usual two lookups.
        /// </summary>
        public bool ImportAlerteFromFile(string dbParc, string configFile, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportAlerteFromFile(connStrParc, connStrCommun, configFile, importFile, directory);
        }

        /// <summary>
        /// Imports alerts with a ready AlerteImportExport object. The Alerte case of
        /// ImportFromConfigFile calls the same process method.
        /// </summary>
        public bool ImportAlerteFromConfig(string dbParc, SoltaRix.Objects.AlerteImportExport alerteConfig, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportAlerteFromConfig(connStrParc, connStrCommun, alerteConfig, importFile, directory);
        }

        /// <summary>
        /// Saves an alert configuration and returns the process's string.
        /// </summary>
        public string SaveImportAlerteConfigurationFile(SoltaRix.Objects.AlerteImportExport alerteConfig, string directory, string pathFilename)
        {
            return ImportExportProcesses.SaveImportAlerteConfigurationFile(alerteConfig, directory, pathFilename);
        }

        /// <summary>
        /// Deletes an alert configuration file and returns the process's result.
        /// </summary>
        public bool DeleteImportAlerteConfigurationFile(string fileName, string directory)
        {
            return ImportExportProcesses.DeleteImportAlerteConfigurationFile(fileName, directory);
        }

        /// <summary>
        /// Reports the Type of a named alert property.
        /// </summary>
        public Type GetTypeOfAlerteProperty(string propertyName)
        {
            return ImportExportProcesses.GetTypeOfAlerteProperty(propertyName);
        }

        #endregion

        #region IXMLImportExportService Odometer
        /// <summary>
        /// Lists the odometer configurations in directory.
        /// </summary>
        public List<SoltaRix.Objects.OdometerImportExport> GetAllImportExportOdometerConfigurationFile(string directory)
        {
            return ImportExportProcesses.GetAllImportExportOdometerConfigurationFile(directory);
        }

        /// <summary>
        /// File-driven odometer import with both connections resolved first.
        /// </summary>
        public bool ImportOdometerFromFile(string dbParc, string configFile, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportOdometerFromFile(connStrParc, connStrCommun, configFile, importFile, directory);
        }

        /// <summary>
        /// The public name keeps the Odometeur spelling while the process method it calls is
        /// ImportOdometerFromConfig. The Odometeur case in ImportFromConfigFile calls that process
        /// method directly, not this wrapper.
        /// </summary>
        public bool ImportOdometeurFromConfig(string dbParc, SoltaRix.Objects.OdometerImportExport odometerConfig, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportOdometerFromConfig(connStrParc, connStrCommun, odometerConfig, importFile, directory);
        }

        /// <summary>
        /// Saves an odometer configuration and returns the process's string.
        /// </summary>
        public string SaveImportOdometerConfigurationFile(SoltaRix.Objects.OdometerImportExport odometerConfig, string directory, string pathFilename)
        {
            return ImportExportProcesses.SaveImportOdometerConfigurationFile(odometerConfig, directory, pathFilename);
        }

        /// <summary>
        /// Deletes an odometer configuration file.
        /// </summary>
        public bool DeleteImportOdometerConfigurationFile(string fileName, string directory)
        {
            return ImportExportProcesses.DeleteImportOdometerConfigurationFile(fileName, directory);
        }

        /// <summary>
        /// Reports the Type of a named odometer property.
        /// </summary>
        public Type GetTypeOfOdometerProperty(string propertyName)
        {
            return ImportExportProcesses.GetTypeOfOdometerProperty(propertyName);
        }
        #endregion

        #region IXMLImportExportService Kilometer
        /// <summary>
        /// Lists the kilometer configurations in directory.
        /// </summary>
        public List<KilometerImportExport> GetAllImportExportKilometerConfigurationFile(string directory)
        {
            return ImportExportProcesses.GetAllImportExportKilometerConfigurationFile(directory);
        }

        /// <summary>
        /// File-driven kilometer import after the parc and common lookups.
        /// </summary>
        public bool ImportKilometerFromFile(string dbParc, string configFile, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportKilometerFromFile(connStrParc, connStrCommun, configFile, importFile, directory);
        }

        /// <summary>
        /// Object-driven kilometer import, also the target of the Kilometer case in
        /// ImportFromConfigFile.
        /// </summary>
        public bool ImportKilometerFromConfig(string dbParc, KilometerImportExport kilometerConfig, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportKilometerFromConfig(connStrParc, connStrCommun, kilometerConfig, importFile, directory);
        }

        /// <summary>
        /// kilometerList holds IRPeriodKilometerData items, which go unchanged to the process
        /// together with both connections.
        /// </summary>
        public bool ExportKilometerFromConfig(string dbParc, KilometerImportExport kilometerConfig, string exportFile, List<IRPeriodKilometerData> kilometerList)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ExportKilometerFromConfig(connStrParc, connStrCommun, kilometerConfig, exportFile, kilometerList);
        }

        /// <summary>
        /// Saves a kilometer configuration and returns the process's string.
        /// </summary>
        public string SaveImportKilometerConfigurationFile(KilometerImportExport kilometerConfig, string directory, string pathFilename)
        {
            return ImportExportProcesses.SaveImportKilometerConfigurationFile(kilometerConfig, directory, pathFilename);
        }

        /// <summary>
        /// Deletes a kilometer configuration file.
        /// </summary>
        public bool DeleteImportKilometerConfigurationFile(string fileName, string directory)
        {
            return ImportExportProcesses.DeleteImportKilometerConfigurationFile(fileName, directory);
        }

        /// <summary>
        /// Reports the Type of a named kilometer property.
        /// </summary>
        public Type GetTypeOfKilometerProperty(string propertyName)
        {
            return ImportExportProcesses.GetTypeOfKilometerProperty(propertyName);
        } 
        #endregion

        #region IXMLImportExportService Tire
        /// <summary>
        /// Lists the tire configurations in directory.
        /// </summary>
        public List<SoltaRix.Objects.TireImportExport> GetAllImportExportTireConfigurationFile(string directory)
        {
            return ImportExportProcesses.GetAllImportExportTireConfigurationFile(directory);
        }

        /// <summary>
        /// File-driven tire import; the configuration is looked up by file name inside directory by
        /// the process.
        /// </summary>
        public bool ImportTireFromFile(string dbParc, string configFile, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportTireFromFile(connStrParc, connStrCommun, configFile, importFile, directory);
        }

        /// <summary>
        /// Imports tires with a ready TireImportExport object after both lookups.
        /// </summary>
        public bool ImportTireFromConfig(string dbParc, SoltaRix.Objects.TireImportExport tireConfig, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportTireFromConfig(connStrParc, connStrCommun, tireConfig, importFile, directory);
        }

        /// <summary>
        /// Exports the supplied ITire list to exportFile following tireConfig.
        /// </summary>
        public bool ExportTireFromConfig(string dbParc, TireImportExport tireConfig, string exportFile, List<ITire> fuelLineList)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ExportTireFromConfig(connStrParc, connStrCommun, tireConfig, exportFile, fuelLineList);
        }

        /// <summary>
        /// Saves a tire configuration and returns the process's string.
        /// </summary>
        public string SaveImportTireConfigurationFile(TireImportExport tireConfig, string directory, string pathFilename)
        {
            return ImportExportProcesses.SaveImportTireConfigurationFile(tireConfig, directory, pathFilename);
        }

        /// <summary>
        /// Deletes a tire configuration file.
        /// </summary>
        public bool DeleteImportTireConfigurationFile(string fileName, string directory)
        {
            return ImportExportProcesses.DeleteImportTireConfigurationFile(fileName, directory);
        }

        /// <summary>
        /// Reports the Type of a named tire property.
        /// </summary>
        public Type GetTypeOfTireProperty(string propertyName)
        {
            return ImportExportProcesses.GetTypeOfTireProperty(propertyName);
        }
        #endregion

        #region IXMLImportExportService Material
        /// <summary>
        /// Lists the article configurations in directory.
        /// </summary>
        public List<SoltaRix.Objects.ArticleImportExport> GetAllImportExportArticleConfigurationFile(string directory)
        {
            return ImportExportProcesses.GetAllImportExportArticleConfigurationFile(directory);
        }

        /// <summary>
        /// File-driven article import with the standard two-connection preparation.
        /// </summary>
        public bool ImportArticleFromFile(string dbParc, string configFile, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportArticleFromFile(connStrParc, connStrCommun, configFile, importFile, directory);
        }

        /// <summary>
        /// Imports articles with a ready ArticleImportExport object; the Article case of
        /// ImportFromConfigFile calls the same process method.
        /// </summary>
        public bool ImportArticleFromConfig(string dbParc, SoltaRix.Objects.ArticleImportExport articleConfig, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportArticleFromConfig(connStrParc, connStrCommun, articleConfig, importFile, directory);
        }

        /// <summary>
        /// Exports the supplied IArticle list to exportFile following articleConfig.
        /// </summary>
        public bool ExportArticleFromConfig(string dbParc, SoltaRix.Objects.ArticleImportExport articleConfig, string exportFile, List<IArticle> fuelLineList)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ExportArticleFromConfig(connStrParc, connStrCommun, articleConfig, exportFile, fuelLineList);
        }

        /// <summary>
        /// Saves an article configuration and returns the process's string.
        /// </summary>
        public string SaveImportArticleConfigurationFile(SoltaRix.Objects.ArticleImportExport articleConfig, string directory, string pathFilename)
        {
            return ImportExportProcesses.SaveImportArticleConfigurationFile(articleConfig, directory, pathFilename);
        }

        /// <summary>
        /// Deletes an article configuration file.
        /// </summary>
        public bool DeleteImportArticleConfigurationFile(string fileName, string directory)
        {
            return ImportExportProcesses.DeleteImportArticleConfigurationFile(fileName, directory);
        }

        /// <summary>
        /// Reports the Type of a named article property.
        /// </summary>
        public Type GetTypeOfArticleProperty(string propertyName)
        {
            return ImportExportProcesses.GetTypeOfArticleProperty(propertyName);
        }
        #endregion

        #region IImportExportService Third
        /// <summary>
        /// Lists the third configurations in directory.
        /// </summary>
        public List<SoltaRix.Objects.ThirdImportExport> GetAllImportExportThirdConfigurationFile(string directory)
        {
            return ImportExportProcesses.GetAllImportExportThirdConfigurationFile(directory);
        }

        /// <summary>
        /// File-driven third import after resolving the parc and common connections.
        /// </summary>
        public bool ImportThirdFromFile(string dbParc, string configFile, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportThirdFromFile(connStrParc, connStrCommun, configFile, importFile, directory);
        }

        /// <summary>
        /// Imports thirds with a ready ThirdImportExport object.
        /// </summary>
        public bool ImportThirdFromConfig(string dbParc, SoltaRix.Objects.ThirdImportExport thirdConfig, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportThirdFromConfig(connStrParc, connStrCommun, thirdConfig, importFile, directory);
        }

        /// <summary>
        /// Exports the supplied IThird list to exportFile following thirdConfig.
        /// </summary>
        public bool ExportThirdFromConfig(string dbParc, SoltaRix.Objects.ThirdImportExport thirdConfig, string exportFile, List<IThird> fuelLineList)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ExportThirdFromConfig(connStrParc, connStrCommun, thirdConfig, exportFile, fuelLineList);
        }

        /// <summary>
        /// Saves a third configuration and returns the process's string.
        /// </summary>
        public string SaveImportThirdConfigurationFile(SoltaRix.Objects.ThirdImportExport thirdConfig, string directory, string pathFilename)
        {
            return ImportExportProcesses.SaveImportThirdConfigurationFile(thirdConfig, directory, pathFilename);
        }

        /// <summary>
        /// Deletes a third configuration file.
        /// </summary>
        public bool DeleteImportThirdConfigurationFile(string fileName, string directory)
        {
            return ImportExportProcesses.DeleteImportThirdConfigurationFile(fileName, directory);
        }

        /// <summary>
        /// Reports the Type of a named third property.
        /// </summary>
        public Type GetTypeOfThirdProperty(string propertyName)
        {
            return ImportExportProcesses.GetTypeOfThirdProperty(propertyName);
        }
        #endregion

        #region IImportExportService Chassis
        /// <summary>
        /// Lists the chassis configurations in directory.
        /// </summary>
        public List<SoltaRix.Objects.ChassisImportExport> GetAllImportExportChassisConfigurationFile(string directory)
        {
            return ImportExportProcesses.GetAllImportExportChassisConfigurationFile(directory);
        }

        /// <summary>
        /// File-driven chassis import, same connection preparation as the other imports.
        /// </summary>
        public bool ImportChassisFromFile(string dbParc, string configFile, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportChassisFromFile(connStrParc, connStrCommun, configFile, importFile, directory);
        }

        /// <summary>
        /// Imports chassis records with a ready ChassisImportExport object.
        /// </summary>
        public bool ImportChassisFromConfig(string dbParc, SoltaRix.Objects.ChassisImportExport chassisConfig, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportChassisFromConfig(connStrParc, connStrCommun, chassisConfig, importFile, directory);
        }

        /// <summary>
        /// Exports the supplied IChassis list to exportFile following chassisConfig.
        /// </summary>
        public bool ExportChassisFromConfig(string dbParc, SoltaRix.Objects.ChassisImportExport chassisConfig, string exportFile, List<IChassis> fuelLineList)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ExportChassisFromConfig(connStrParc, connStrCommun, chassisConfig, exportFile, fuelLineList);
        }

        /// <summary>
        /// Saves a chassis configuration and returns the process's string.
        /// </summary>
        public string SaveImportChassisConfigurationFile(SoltaRix.Objects.ChassisImportExport chassisConfig, string directory, string pathFilename)
        {
            return ImportExportProcesses.SaveImportChassisConfigurationFile(chassisConfig, directory, pathFilename);
        }

        /// <summary>
        /// Deletes a chassis configuration file.
        /// </summary>
        public bool DeleteImportChassisConfigurationFile(string fileName, string directory)
        {
            return ImportExportProcesses.DeleteImportChassisConfigurationFile(fileName, directory);
        }

        /// <summary>
        /// Reports the Type of a named chassis property.
        /// </summary>
        public Type GetTypeOfChassisProperty(string propertyName)
        {
            return ImportExportProcesses.GetTypeOfChassisProperty(propertyName);
        }
        #endregion

        #region IImportExportService Tow
        /// <summary>
        /// Lists the tow configurations in directory.
        /// </summary>
        public List<SoltaRix.Objects.TowImportExport> GetAllImportExportTowConfigurationFile(string directory)
        {
            return ImportExportProcesses.GetAllImportExportTowConfigurationFile(directory);
        }

        /// <summary>
        /// File-driven tow import after both lookups.
        /// </summary>
        public bool ImportTowFromFile(string dbParc, string configFile, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportTowFromFile(connStrParc, connStrCommun, configFile, importFile, directory);
        }

        /// <summary>
        /// Imports tows with a ready TowImportExport object.
        /// </summary>
        public bool ImportTowFromConfig(string dbParc, SoltaRix.Objects.TowImportExport towConfig, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportTowFromConfig(connStrParc, connStrCommun, towConfig, importFile, directory);
        }

        /// <summary>
        /// Exports the supplied ITow list to exportFile following towConfig.
        /// </summary>
        public bool ExportTowFromConfig(string dbParc, SoltaRix.Objects.TowImportExport towConfig, string exportFile, List<ITow> fuelLineList)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ExportTowFromConfig(connStrParc, connStrCommun, towConfig, exportFile, fuelLineList);
        }

        /// <summary>
        /// Saves a tow configuration and returns the process's string.
        /// </summary>
        public string SaveImportTowConfigurationFile(SoltaRix.Objects.TowImportExport towConfig, string directory, string pathFilename)
        {
            return ImportExportProcesses.SaveImportTowConfigurationFile(towConfig, directory, pathFilename);
        }

        /// <summary>
        /// Deletes a tow configuration file.
        /// </summary>
        public bool DeleteImportTowConfigurationFile(string fileName, string directory)
        {
            return ImportExportProcesses.DeleteImportTowConfigurationFile(fileName, directory);
        }

        /// <summary>
        /// Reports the Type of a named tow property.
        /// </summary>
        public Type GetTypeOfTowProperty(string propertyName)
        {
            return ImportExportProcesses.GetTypeOfTowProperty(propertyName);
        }
        #endregion

        #region IImportExportService
        /// <summary>
        /// Lists the vehicle configurations in directory.
        /// </summary>
        public List<SoltaRix.Objects.VehicleImportExport> GetAllImportExportVehicleConfigurationFile(string directory)
        {
            return ImportExportProcesses.GetAllImportExportVehicleConfigurationFile(directory);
        }

        /// <summary>
        /// File-driven vehicle import with both connections resolved first.
        /// </summary>
        public bool ImportVehicleFromFile(string dbParc, string configFile, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportVehicleFromFile(connStrParc, connStrCommun, configFile, importFile, directory);
        }

        /// <summary>
        /// Imports vehicles with a ready VehicleImportExport object; the Vehicle case of
        /// ImportFromConfigFile calls the same process method.
        /// </summary>
        public bool ImportVehicleFromConfig(string dbParc, SoltaRix.Objects.VehicleImportExport VehicleConfig, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportVehicleFromConfig(connStrParc, connStrCommun, VehicleConfig, importFile, directory);
        }

        /// <summary>
        /// Exports listVehicleParc, a list of IVehicleParc items, to exportFile following
        /// VehicleConfig.
        /// </summary>
        public bool ExportVehicleFromConfig(string dbParc, SoltaRix.Objects.VehicleImportExport VehicleConfig, string exportFile, List<IVehicleParc> listVehicleParc)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ExportVehicleFromConfig(connStrParc, connStrCommun, VehicleConfig, exportFile, listVehicleParc);
        }

        /// <summary>
        /// Saves a vehicle configuration and returns the process's string.
        /// </summary>
        public string SaveImportVehicleConfigurationFile(SoltaRix.Objects.VehicleImportExport VehicleConfig, string directory, string pathFilename)
        {
            return ImportExportProcesses.SaveImportVehicleConfigurationFile(VehicleConfig, directory, pathFilename);
        }

        /// <summary>
        /// Deletes a vehicle configuration file.
        /// </summary>
        public bool DeleteImportVehicleConfigurationFile(string fileName, string directory)
        {
            return ImportExportProcesses.DeleteImportVehicleConfigurationFile(fileName, directory);
        }

        /// <summary>
        /// Reports the Type of a named vehicle property.
        /// </summary>
        public Type GetTypeOfVehicleProperty(string propertyName)
        {
            return ImportExportProcesses.GetTypeOfVehicleProperty(propertyName);
        }

        /// <summary>
        /// Separate lookup for properties of the IVehicleParc shape, answered by its own process
        /// method.
        /// </summary>
        public Type GetTypeOfVehicleParcProperty(string propertyName)
        {
            return ImportExportProcesses.GetTypeOfVehicleParcProperty(propertyName);
        }

        /// <summary>
        /// Reports the Type of a named GrayCard property through its own process method.
        /// </summary>
        public Type GetTypeOfGrayCardProperty(string propertyName)
        {
            return ImportExportProcesses.GetTypeOfGrayCardProperty(propertyName);
        }
        #endregion

        #region IImportExportService OtherEquipment
        /// <summary>
        /// Lists the other-equipment configurations in directory.
        /// </summary>
        public List<SoltaRix.Objects.OtherEquipmentImportExport> GetAllImportExportOtherEquipmentConfigurationFile(string directory)
        {
            return ImportExportProcesses.GetAllImportExportOtherEquipmentConfigurationFile(directory);
        }

        /// <summary>
        /// File-driven other-equipment import after both lookups.
        /// </summary>
        public bool ImportOtherEquipmentFromFile(string dbParc, string configFile, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportOtherEquipmentFromFile(connStrParc, connStrCommun, configFile, importFile, directory);
        }

        /// <summary>
        /// Imports other equipment with a ready configuration object; the Other case of
        /// ImportFromConfigFile calls the same process method.
        /// </summary>
        public bool ImportOtherEquipmentFromConfig(string dbParc, SoltaRix.Objects.OtherEquipmentImportExport otherEquipmentConfig, string importFile, string directory)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ImportOtherEquipmentFromConfig(connStrParc, connStrCommun, otherEquipmentConfig, importFile, directory);
        }

        /// <summary>
        /// Exports the supplied IOtherEquipment list to exportFile following otherEquipmentConfig.
        /// </summary>
        public bool ExportOtherEquipmentFromConfig(string dbParc, SoltaRix.Objects.OtherEquipmentImportExport otherEquipmentConfig, string exportFile, List<IOtherEquipment> fuelLineList)
        {
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            string dbCommum = string.Empty;
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ImportExportProcesses.ExportOtherEquipmentFromConfig(connStrParc, connStrCommun, otherEquipmentConfig, exportFile, fuelLineList);
        }

        /// <summary>
        /// Saves an other-equipment configuration and returns the process's string.
        /// </summary>
        public string SaveImportOtherEquipmentConfigurationFile(SoltaRix.Objects.OtherEquipmentImportExport otherEquipmentConfig, string directory, string pathFilename)
        {
            return ImportExportProcesses.SaveImportOtherEquipmentConfigurationFile(otherEquipmentConfig, directory, pathFilename);
        }

        /// <summary>
        /// Deletes an other-equipment configuration file.
        /// </summary>
        public bool DeleteImportOtherEquipmentConfigurationFile(string fileName, string directory)
        {
            return ImportExportProcesses.DeleteImportOtherEquipmentConfigurationFile(fileName, directory);
        }

        /// <summary>
        /// Reports the Type of a named other-equipment property.
        /// </summary>
        public Type GetTypeOfOtherEquipmentProperty(string propertyName)
        {
            return ImportExportProcesses.GetTypeOfOtherEquipmentProperty(propertyName);
        }
        #endregion

        #region IXMLImportExportService Solid Wage
        /// <summary>
        /// Lists the wage configurations in directory; this region offers list, save and delete
        /// only.
        /// </summary>
        public List<SoltaRix.Objects.SolidWageImportExport> GetAllImportExportSolidWageConfigurationFile(string directory)
        {
            return ImportExportProcesses.GetAllImportExportSolidWageConfigurationFile(directory);
        }

        /// <summary>
        /// Saves a wage configuration and returns the process's string.
        /// </summary>
        public string SaveImportSolidWageConfigurationFile(SoltaRix.Objects.SolidWageImportExport solidWageImportExport, string directory, string pathFilename)
        {
            return ImportExportProcesses.SaveImportSolidWageConfigurationFile(solidWageImportExport, directory, pathFilename);
        }

        /// <summary>
        /// Called through the fully qualified type name, so this is a static member of
        /// ImportExportProcesses and does not create the lazy instance.
        /// </summary>
        public bool DeleteImportSolidWageConfigurationFile(string fileName, string directory)
        {
            return ProcessesTransport.Processes.ImportExportProcesses.DeleteImportSolidWageConfigurationFile(fileName, directory);
        }
        #endregion

        #region MDTP
        /// <summary>
        /// Imports an uploaded MDTP file held in memory. It returns false without touching a
        /// database when any input check fails, when the main connection cannot be resolved, or
        /// when an exception is caught and logged.
        /// </summary>
        public bool ImportFileMDTP(string dbSolid, string originalFilename, byte[] datasFile, string sessionHost, string sessionUserName)
        {
            // Default result for every early exit and for the catch path.
            bool result = false;
            AppConnectionString connStrSolid = null;
            AppConnectionString connStrDatas = null;
            AppConnectionString connStrPictures = null;

            try
            {
                // All three conditions must hold. datasFile.Length > 1 means at least two bytes,
                // so an empty or one-byte payload is rejected like a null one.
                if (!string.IsNullOrEmpty(dbSolid)
                    && !string.IsNullOrEmpty(originalFilename)
                    && null != datasFile && datasFile.Length > 1)
                {
                    // Three connections are resolved from the same name dbSolid with different
                    // database types: SolidDB, FenvaRo and SolidTmp. Each lookup may update the
                    // shared caches.
                    connStrSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    connStrDatas = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
                    connStrPictures = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.SolidTmp, ref _connDBList, ref _relationsBetweenDB);

                    // Only the SolidDB connection is checked. The FenvaRo and SolidTmp results go
                    // to the process as returned, null included.
                    if (null != connStrSolid)
                    {
                        // A missing host name is replaced by the machine running this service.
                        if (string.IsNullOrEmpty(sessionHost))
                        {
                            sessionHost = System.Environment.MachineName;
                        }
                        // A missing user name is replaced by the account running this service.
                        if (string.IsNullOrEmpty(sessionUserName))
                        {
                            sessionUserName = System.Environment.UserName;
                        }
                        // The process receives all three connections, the original name, the raw
                        // bytes and the session identity.
                        result = ImportExportProcesses.ImportFileMDTP(connStrSolid, connStrDatas, connStrPictures, originalFilename, datasFile, sessionHost, sessionUserName);
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry joins the throwing method's declaring type, a newline, the method
                // name, the message and the stack trace; the exception is not rethrown.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            // True only when the process itself reported success.
            return result;
        }
        #endregion

        #region Files1BServices
        /// <summary>
        /// Same checks, connection resolution and identity defaults as ImportFileMDTP, but the work
        /// goes to Files1BServices. executablePath is forwarded without validation or defaulting.
        /// </summary>
        public bool InsertFile1B_1C(string dbSolid, string originalFilename, byte[] datasFile, string sessionHost, string sessionUserName, string executablePath)
        {
            bool result = false;
            AppConnectionString connStrSolid = null;
            AppConnectionString connStrDatas = null;
            AppConnectionString connStrPictures = null;

            try
            {
                if (!string.IsNullOrEmpty(dbSolid)
                    && !string.IsNullOrEmpty(originalFilename)
                    && null != datasFile && datasFile.Length > 1)
                {
                    // Resolution matches ImportFileMDTP: one database name, three database types.
                    connStrSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    connStrDatas = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
                    connStrPictures = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.SolidTmp, ref _connDBList, ref _relationsBetweenDB);

                    // As in the MDTP import, only the SolidDB connection must be present for the
                    // call to proceed.
                    if (null != connStrSolid)
                    {
                        if (string.IsNullOrEmpty(sessionHost))
                        {
                            sessionHost = System.Environment.MachineName;
                        }
                        if (string.IsNullOrEmpty(sessionUserName))
                        {
                            sessionUserName = System.Environment.UserName;
                        }
                        // This is the only use of Files1BServices, so its lazy instance is created
                        // here on the first successful pass.
                        result = Files1BServices.InsertFiles1B_1C(connStrSolid, connStrDatas, connStrPictures, originalFilename, datasFile, sessionHost, sessionUserName, executablePath);
                    }
                }
            }
            catch (Exception ex)
            {
                // Same log format as the MDTP import; the method then returns false.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return result;
        }
        #endregion

        #endregion

        #region Dispose
        /// <summary>
        /// Releases nothing. The static caches and process objects outlive the instance, so
        /// disposing does not reset connection state shared with other instances.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
        /// <summary>
        /// Generic import that loads a configuration file, reads its ObjectTypeId and hands the
        /// typed configuration to the matching process import. The process is called directly, not
        /// through the public FromConfig wrappers, so connections are resolved only once.
        /// </summary>
        public bool ImportFromConfigFile(string dbParc, string fileConfig, string fileImport, string directory)
        {
            // Stays false when the file cannot be loaded or when its type has no case below.
            bool returned = false;
            // Loaded with initialisation enabled, so for a known type the object is already the
            // typed subclass with its Init method run.
            SL_Business.Objects.FkImportExportBase fkImportExportBaseLoad = GetImportExportFile(fileConfig, true);
            string error = string.Empty;
            string dbCommum = string.Empty;
            // Connections are resolved before the load result is checked, so a missing or
            // unreadable file still performs both lookups.
            AppConnectionString connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            if ((null != _relationsBetweenDB) && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                dbCommum = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString connStrCommun = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbCommum, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            // A null load (empty path or missing file) skips the switch and returns false.
            if (null != fkImportExportBaseLoad)
            {
                // ObjectTypeId is cast to the enum, and each case converts the loaded base object
                // into its specific configuration type.
                switch ((SL_Tools.Enums.EImportExportObjectType)fkImportExportBaseLoad.ObjectTypeId)
                {
                    // Fuel-line configurations go to the process's ImportFuelLineFromConfig with
                    // both connections.
                    case SL_Tools.Enums.EImportExportObjectType.FuelLine:
                        SoltaRix.Objects.FuelLineImportExport fuelLineConfig = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.FuelLineImportExport, SL_Business.Objects.FkImportExportBase>(fkImportExportBaseLoad);
                        returned = ImportExportProcesses.ImportFuelLineFromConfig(connStrParc, connStrCommun, fuelLineConfig, fileImport, directory);
                        if (!returned)
                        {
                            error = Path.Combine(directory, SoltaRix.Objects.FuelLineImportExport.ERROR_FILE_PATH);
                        }
                        break;
                    // Gate-line configurations go to ImportGateLineFromConfig.
                    case SL_Tools.Enums.EImportExportObjectType.GateLine:
                        SoltaRix.Objects.GateLineImportExport gateConfig = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.GateLineImportExport, SL_Business.Objects.FkImportExportBase>(fkImportExportBaseLoad);
                        returned = ImportExportProcesses.ImportGateLineFromConfig(connStrParc, connStrCommun, gateConfig, fileImport, directory);
                        if (!returned)
                        {
                            error = Path.Combine(directory, SoltaRix.Objects.GateLineImportExport.ERROR_FILE_PATH);
                        }
                        break;
                    // Tire configurations go to ImportTireFromConfig.
                    case SL_Tools.Enums.EImportExportObjectType.Tire:
                        SoltaRix.Objects.TireImportExport tireConfig = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.TireImportExport, SL_Business.Objects.FkImportExportBase>(fkImportExportBaseLoad);
                        returned = ImportExportProcesses.ImportTireFromConfig(connStrParc, connStrCommun, tireConfig, fileImport, directory);
                        if (!returned)
                        {
                            error = Path.Combine(directory, SoltaRix.Objects.TireImportExport.ERROR_FILE_PATH);
                        }
                        break;
                    // Article configurations go to ImportArticleFromConfig.
                    case SL_Tools.Enums.EImportExportObjectType.Article:
                        SoltaRix.Objects.ArticleImportExport articleConfig = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.ArticleImportExport, SL_Business.Objects.FkImportExportBase>(fkImportExportBaseLoad);
                        returned = ImportExportProcesses.ImportArticleFromConfig(connStrParc, connStrCommun, articleConfig, fileImport, directory);
                        if (!returned)
                        {
                            error = Path.Combine(directory, SoltaRix.Objects.ArticleImportExport.ERROR_FILE_PATH);
                        }
                        break;
                    // Third configurations go to ImportThirdFromConfig.
                    case SL_Tools.Enums.EImportExportObjectType.Third:
                        SoltaRix.Objects.ThirdImportExport thirdConfig = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.ThirdImportExport, SL_Business.Objects.FkImportExportBase>(fkImportExportBaseLoad);
                        returned = ImportExportProcesses.ImportThirdFromConfig(connStrParc, connStrCommun, thirdConfig, fileImport, directory);
                        if (!returned)
                        {
                            error = Path.Combine(directory, SoltaRix.Objects.ThirdImportExport.ERROR_FILE_PATH);
                        }
                        break;
                    // Chassis configurations go to ImportChassisFromConfig.
                    case SL_Tools.Enums.EImportExportObjectType.Chassis:
                        SoltaRix.Objects.ChassisImportExport chassisConfig = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.ChassisImportExport, SL_Business.Objects.FkImportExportBase>(fkImportExportBaseLoad);
                        returned = ImportExportProcesses.ImportChassisFromConfig(connStrParc, connStrCommun, chassisConfig, fileImport, directory);
                        if (!returned)
                        {
                            error = Path.Combine(directory, SoltaRix.Objects.ChassisImportExport.ERROR_FILE_PATH);
                        }
                        break;
                    // Tow configurations go to ImportTowFromConfig.
                    case SL_Tools.Enums.EImportExportObjectType.Tow:
                        SoltaRix.Objects.TowImportExport towConfig = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.TowImportExport, SL_Business.Objects.FkImportExportBase>(fkImportExportBaseLoad);
                        returned = ImportExportProcesses.ImportTowFromConfig(connStrParc, connStrCommun, towConfig, fileImport, directory);
                        if (!returned)
                        {
                            error = Path.Combine(directory, SoltaRix.Objects.TowImportExport.ERROR_FILE_PATH);
                        }
                        break;
                    // Vehicle configurations go to ImportVehicleFromConfig.
                    case SL_Tools.Enums.EImportExportObjectType.Vehicle:
                        SoltaRix.Objects.VehicleImportExport vehicleConfig = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.VehicleImportExport, SL_Business.Objects.FkImportExportBase>(fkImportExportBaseLoad);
                        returned = ImportExportProcesses.ImportVehicleFromConfig(connStrParc, connStrCommun, vehicleConfig, fileImport, directory);
                        if (!returned)
                        {
                            error = Path.Combine(directory, SoltaRix.Objects.TowImportExport.ERROR_FILE_PATH);
                        }
                        break;
                    // The Other type maps to OtherEquipmentImportExport.
                    case SL_Tools.Enums.EImportExportObjectType.Other:
                        SoltaRix.Objects.OtherEquipmentImportExport otherEquipmentConfig = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.OtherEquipmentImportExport, SL_Business.Objects.FkImportExportBase>(fkImportExportBaseLoad);
                        returned = ImportExportProcesses.ImportOtherEquipmentFromConfig(connStrParc, connStrCommun, otherEquipmentConfig, fileImport, directory);
                        if (!returned)
                        {
                            error = Path.Combine(directory, SoltaRix.Objects.OtherEquipmentImportExport.ERROR_FILE_PATH);
                        }
                        break;
                    // CAssociatedMaterial maps to AssociatedMaterialImportExport.
                    case SL_Tools.Enums.EImportExportObjectType.CAssociatedMaterial:
                        SoltaRix.Objects.AssociatedMaterialImportExport assoMatConfig = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.AssociatedMaterialImportExport, SL_Business.Objects.FkImportExportBase>(fkImportExportBaseLoad);
                        returned = ImportExportProcesses.ImportAssociatedMaterialFromConfig(connStrParc, connStrCommun, assoMatConfig, fileImport, directory);
                        if (!returned)
                        {
                            error = Path.Combine(directory, SoltaRix.Objects.FuelLineImportExport.ERROR_FILE_PATH);
                        }
                        break;
                    // Kilometer configurations go to ImportKilometerFromConfig.
                    case SL_Tools.Enums.EImportExportObjectType.Kilometer:
                        KilometerImportExport kilometerConfig = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.KilometerImportExport, SL_Business.Objects.FkImportExportBase>(fkImportExportBaseLoad);
                        returned = ImportExportProcesses.ImportKilometerFromConfig(connStrParc, connStrCommun, kilometerConfig, fileImport, directory);
                        if (!returned)
                        {
                            error = Path.Combine(directory, SoltaRix.Objects.KilometerImportExport.ERROR_FILE_PATH);
                        }
                        break;
                    // The Odometeur type maps to OdometerImportExport and calls the process's
                    // ImportOdometerFromConfig directly.
                    case SL_Tools.Enums.EImportExportObjectType.Odometeur:
                        SoltaRix.Objects.OdometerImportExport odometerConfig = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.OdometerImportExport, SL_Business.Objects.FkImportExportBase>(fkImportExportBaseLoad);
                        returned = ImportExportProcesses.ImportOdometerFromConfig(connStrParc, connStrCommun, odometerConfig, fileImport, directory);
                        if (!returned)
                        {
                            error = Path.Combine(directory, SoltaRix.Objects.OdometerImportExport.ERROR_FILE_PATH);
                        }
                        break;
                    // Alert configurations go to ImportAlerteFromConfig.
                    case SL_Tools.Enums.EImportExportObjectType.Alerte:
                        SoltaRix.Objects.AlerteImportExport alertConfig = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.AlerteImportExport, SL_Business.Objects.FkImportExportBase>(fkImportExportBaseLoad);
                        returned = ImportExportProcesses.ImportAlerteFromConfig(connStrParc, connStrCommun, alertConfig, fileImport, directory);
                        if (!returned)
                        {
                            error = Path.Combine(directory, SoltaRix.Objects.AlerteImportExport.ERROR_FILE_PATH);
                        }
                        break;

                }
            }
            // SolidWage and any other type without a case fall through the switch, so returned
            // stays false for them.
            return returned;
        }

        /// <summary>
        /// Passes odometer lines to the process and returns its log text. Unlike the imports, both
        /// database names come from the caller and the relation list is not read.
        /// </summary>
        public string UpdateOdometerFromSpid(string dbSolid, string dbParc, List<string> listOdometerLineToUpdate, bool firstLineIsHeader)
        {
            // An empty log is returned only if the process itself returns one.
            string log = string.Empty;

            AppConnectionString connStrParc = null;
            AppConnectionString connStrSolid = null;
            // The SolidDB connection is resolved first, yet the process receives the parc
            // connection first and the SolidDB one second.
            connStrSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            connStrParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // listOdometerLineToUpdate and firstLineIsHeader pass through untouched; any header
            // skipping happens in the process.
            log = ImportExportProcesses.UpdateOdometerFromSpid(connStrParc, connStrSolid, listOdometerLineToUpdate, firstLineIsHeader);

            return log;
        }

        /// <summary>
        /// Loads an import/export configuration from an XML file. It returns null for an empty path
        /// or a missing file. With withInitDataObjectFromObjectTypeId true and a known positive
        /// ObjectTypeId, it returns the matching typed subclass with its Init method run; otherwise
        /// it returns the plain base object.
        /// </summary>
        public SL_Business.Objects.FkImportExportBase GetImportExportFile(string pathfilename, bool withInitDataObjectFromObjectTypeId)
        {
            // Null is the result for every path that never reaches File.Exists.
            SL_Business.Objects.FkImportExportBase item = null;
            if (!string.IsNullOrEmpty(pathfilename))
            {
                // Any exception inside is swallowed, and item is then returned as it stood: null
                // before creation, the empty base object, or the last value assigned.
                try
                {
                    if (File.Exists(pathfilename))
                    {
                        object objectLoad = null;
                        // An empty base object is created first so that a failed or mistyped read
                        // still leaves a non-null result.
                        item = new SL_Business.Objects.FkImportExportBase();
                        objectLoad = item;
                        // ReadXML receives the object by ref plus the type to read. The check
                        // below accepts its output only when it is a non-null FkImportExportBase.
                        SL_Tools.XML.XMLManagerTool.ReadXML(pathfilename, ref objectLoad, item.GetType());
                        if (null != objectLoad
                            && objectLoad is SL_Business.Objects.FkImportExportBase)
                        {
                            item = (SL_Business.Objects.FkImportExportBase)objectLoad;
                        }
                        // Zero means no type was recorded, so the plain base object is returned.
                        // item cannot be null here because it was created above and is replaced
                        // only by a non-null value.
                        if (withInitDataObjectFromObjectTypeId && item.ObjectTypeId > 0)
                        {
                            // Each case compares against an enum constant cast to byte, and
                            // unmatched values leave item as the base object.
                            switch (item.ObjectTypeId)
                            {
                                // Each case converts the base object into its typed subclass, runs
                                // that type's Init method, and stores the subclass back in item;
                                // the assignment compiles because the subclass derives from
                                // FkImportExportBase.
                                case (byte)SL_Tools.Enums.EImportExportObjectType.GateLine:
                                    SoltaRix.Objects.GateLineImportExport gate = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.GateLineImportExport, SL_Business.Objects.FkImportExportBase>(item);
                                    gate.InitGateLineImportExport();
                                    item = gate;
                                    break;
                                case (byte)SL_Tools.Enums.EImportExportObjectType.FuelLine:
                                    SoltaRix.Objects.FuelLineImportExport fuel = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.FuelLineImportExport, SL_Business.Objects.FkImportExportBase>(item);
                                    fuel.InitFuelLineImportExport();
                                    item = fuel;
                                    break;
                                case (byte)SL_Tools.Enums.EImportExportObjectType.Tire:
                                    SoltaRix.Objects.TireImportExport tire = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.TireImportExport, SL_Business.Objects.FkImportExportBase>(item);
                                    tire.InitTireImportExport();
                                    item = tire;
                                    break;

                                case (byte)SL_Tools.Enums.EImportExportObjectType.Article:
                                    SoltaRix.Objects.ArticleImportExport article = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.ArticleImportExport, SL_Business.Objects.FkImportExportBase>(item);
                                    article.InitArticleImportExport();
                                    item = article;
                                    break;
                                case (byte)SL_Tools.Enums.EImportExportObjectType.Third:
                                    SoltaRix.Objects.ThirdImportExport third = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.ThirdImportExport, SL_Business.Objects.FkImportExportBase>(item);
                                    third.InitThirdImportExport();
                                    item = third;
                                    break;
                                case (byte)SL_Tools.Enums.EImportExportObjectType.Chassis:
                                    SoltaRix.Objects.ChassisImportExport chassis = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.ChassisImportExport, SL_Business.Objects.FkImportExportBase>(item);
                                    chassis.InitChassisImportExport();
                                    item = chassis;
                                    break;
                                case (byte)SL_Tools.Enums.EImportExportObjectType.Tow:
                                    SoltaRix.Objects.TowImportExport tow = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.TowImportExport, SL_Business.Objects.FkImportExportBase>(item);
                                    tow.InitTowImportExport();
                                    item = tow;
                                    break;
                                case (byte)SL_Tools.Enums.EImportExportObjectType.Vehicle:
                                    SoltaRix.Objects.VehicleImportExport vehicle = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.VehicleImportExport, SL_Business.Objects.FkImportExportBase>(item);
                                    vehicle.InitVehicleImportExport();
                                    item = vehicle;
                                    break;
                                case (byte)SL_Tools.Enums.EImportExportObjectType.Other:
                                    SoltaRix.Objects.OtherEquipmentImportExport otherEquipment = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.OtherEquipmentImportExport, SL_Business.Objects.FkImportExportBase>(item);
                                    otherEquipment.InitOtherEquipmentImportExport();
                                    item = otherEquipment;
                                    break;
                                case (byte)SL_Tools.Enums.EImportExportObjectType.CAssociatedMaterial:
                                    SoltaRix.Objects.AssociatedMaterialImportExport assoMat = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.AssociatedMaterialImportExport, SL_Business.Objects.FkImportExportBase>(item);
                                    assoMat.InitAssociatedMaterialImportExport();
                                    item = assoMat;
                                    break;
                                // SolidWage is handled here, although ImportFromConfigFile has no
                                // case for it; its Init method is InitWageLineImportExport.
                                case (byte)SL_Tools.Enums.EImportExportObjectType.SolidWage:
                                    SoltaRix.Objects.SolidWageImportExport solidWage = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.SolidWageImportExport, SL_Business.Objects.FkImportExportBase>(item);
                                    solidWage.InitWageLineImportExport();
                                    item = solidWage;
                                    break;
                                case (byte)SL_Tools.Enums.EImportExportObjectType.Kilometer:
                                    SoltaRix.Objects.KilometerImportExport kilometer = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.KilometerImportExport, SL_Business.Objects.FkImportExportBase>(item);
                                    kilometer.InitKilometerImportExport();
                                    item = kilometer;
                                    break;
                                case (byte)SL_Tools.Enums.EImportExportObjectType.Odometeur:
                                    SoltaRix.Objects.OdometerImportExport odometer = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.OdometerImportExport, SL_Business.Objects.FkImportExportBase>(item);
                                    odometer.InitOdometerImportExport();
                                    item = odometer;
                                    break;
                                // Last case; any other positive type value is returned untyped.
                                case (byte)SL_Tools.Enums.EImportExportObjectType.Alerte:
                                    SoltaRix.Objects.AlerteImportExport alerte = ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.AlerteImportExport, SL_Business.Objects.FkImportExportBase>(item);
                                    alerte.InitAlerteImportExport();
                                    item = alerte;
                                    break;
                            }
                        }
                    }
                }
                catch { } // nothing, pass empty object
            }
            return item;
        }

        /// <summary>
        /// Forwards to the process, which decides the next free name in directory for the given
        /// file-name pattern.
        /// </summary>
        public string GetNextFilename(string directory, string cONFIGURATION_FILE_PATH)
        {
            return ImportExportProcesses.GetNextFilename(directory, cONFIGURATION_FILE_PATH);
        }

        /// <summary>
        /// Loads the file with initialisation enabled and converts it to the interface form; it
        /// returns null whenever GetImportExportFile returns null.
        /// </summary>
        public SL_IContainers.IObjects.IFkImportExportBase GetIFkImportExportBase1(string pathFilename)
        {
            SL_IContainers.IObjects.IFkImportExportBase item = null;
            SL_Business.Objects.FkImportExportBase fkImportExportBaseLoad = GetImportExportFile(pathFilename, true);
            if (null != fkImportExportBaseLoad)
            {
                item = GetIFkImportExportBase(fkImportExportBaseLoad);
            }
            return item;
        }

        /// <summary>
        /// The argument must be non-null, since its column and row lists are read directly. The
        /// lists are converted separately after the object conversion and assigned over whatever
        /// that conversion set on those two properties.
        /// </summary>
        public SL_IContainers.IObjects.IFkImportExportBase GetIFkImportExportBase(SL_Business.Objects.FkImportExportBase fkImportExportBaseLoad)
        {
            SL_IContainers.IObjects.IFkImportExportBase returned = ObjectConverter.GetOutObjectFromInObject<SL_IContainers.IObjects.IFkImportExportBase, SL_Business.Objects.FkImportExportBase>(fkImportExportBaseLoad);
            returned.ColumnsConfigurationList = ObjectConverter.GetListObjectsOutListFromInList<SL_IContainers.IObjects.IImportExportColumnConfig, SL_Business.Objects.ImportExportColumnConfig>(fkImportExportBaseLoad.ColumnsConfigurationList);
            returned.RowsConfigurationList = ObjectConverter.GetListObjectsOutListFromInList<SL_IContainers.IObjects.IImportExportRowConfig, SL_Business.Objects.ImportExportRowConfig>(fkImportExportBaseLoad.RowsConfigurationList);
            return returned;
        }

        /// <summary>
        /// Renvoi l'objet ExportMulti contenu dans le répertoire partagé indiqué en paramètre. Si l'objet n'est pas trouvé mais initNewIfNotExist valorisé à true ce createur créé l'objet s'il le trouve pas, s'il peut sinon null dans tous les cas
        /// </summary>
        /// <param name="directory">le répertoire partagé où rechercher ou créer (si pas trouvé et initNewIfNotExist valorisé à true)</param>
        /// <param name="initNewIfNotExist">valorisé à true pour créer un objet et le renvoyé, s'il n'existe pas, puis s'il a été trouvé dans le répertoire partagé</param>
        /// <param name="eImportExportFileMode">Mode lié au champ ImportExport.eImportExportFileMode (utile lors de la création d'un nouvel objet)</param>
        /// <returns></returns>
        public SL_IContainers.IObjects.IExportMulti GetIExportMultiOfDidectory(string directory, bool initNewIfNotExist, byte eImportExportFileMode)
        {
            // Null is the result whenever the business-level lookup returns nothing.
            SL_IContainers.IObjects.IExportMulti returned = null;
            // This call may create and save a new file on disk when initNewIfNotExist is true.
            SL_Business.Objects.ExportMulti exportMulti = GetExportMultiOfDidectory(directory, initNewIfNotExist, eImportExportFileMode);
            if (null != exportMulti)
            {
                // Only a non-null object is converted to the interface form.
                returned = ObjectConverter.GetOutObjectFromInObject<SL_IContainers.IObjects.IExportMulti, SL_Business.Objects.ExportMulti>(exportMulti);
            }
            return returned;
        }

        /// <summary>
        /// Renvoi l'objet ExportMulti contenu dans le répertoire partagé indiqué en paramètre. Si l'objet n'est pas trouvé mais initNewIfNotExist valorisé à true ce createur créé l'objet s'il le trouve pas, s'il peut sinon null dans tous les cas
        /// </summary>
        /// <param name="directory">le répertoire partagé où rechercher ou créer (si pas trouvé et initNewIfNotExist valorisé à true)</param>
        /// <param name="initNewIfNotExist">valorisé à true pour créer un objet et le renvoyé, s'il n'existe pas, puis s'il a été trouvé dans le répertoire partagé</param>
        /// <param name="eImportExportFileMode">Mode lié au champ ImportExport.eImportExportFileMode (utile lors de la création d'un nouvel objet)</param>
        /// <returns></returns>
        private SL_Business.Objects.ExportMulti GetExportMultiOfDidectory(string directory, bool initNewIfNotExist, byte eImportExportFileMode)
        {
            // Null unless a named file is loaded or a new one is created and saved.
            SL_Business.Objects.ExportMulti exportMulti = null;
            string pathFilename = string.Empty;
            // Always sequence "1", so the file looked up is the name constant, then 1, then the
            // extension constant; any other sequence file is never read here.
            string seq = "1";
            // An empty directory returns null at once, even when initNewIfNotExist is true.
            if (!string.IsNullOrEmpty(directory))
            {
                try
                {
                    // A missing directory skips loading, but the creation step below still runs
                    // when initNewIfNotExist is true.
                    if (Directory.Exists(directory))
                    {
                        // The file path is built from the directory, the name constant, the
                        // sequence and the extension constant.
                        pathFilename = Path.Combine(directory, SL_Business.Objects.ExportMulti.CONFIGURATION_FILENAME + seq + SL_Business.Objects.ExportMulti.CONFIGURATION_FILENAME_EXT);
                        if (File.Exists(pathFilename))
                        {
                            object objectLoad = null;
                            exportMulti = new SL_Business.Objects.ExportMulti();
                            objectLoad = exportMulti;
                            // Same ref-read pattern as GetImportExportFile: the result is kept
                            // only when it is a non-null ExportMulti, otherwise the pre-made empty
                            // object remains.
                            SL_Tools.XML.XMLManagerTool.ReadXML(pathFilename, ref objectLoad, exportMulti.GetType());
                            if (null != objectLoad
                                && objectLoad is SL_Business.Objects.ExportMulti)
                            {
                                exportMulti = (SL_Business.Objects.ExportMulti)objectLoad;
                            }
                        }
                    }
                }
                catch { } // nothing pass empty object
                // An empty pre-made object has no name, so a failed read is treated below exactly
                // like a missing file.
                if (null != exportMulti)
                {
                    // le chargement à pu échouer car c'est un vieux fichier servant dans une précédente configuration 
                    // on ignore l'objet chargé s'il n'a pas de nom
                    if (string.IsNullOrEmpty(exportMulti.Name))
                    {
                        exportMulti = null;
                    }
                }
                // seul création possible : si pas trouvé mais il faut initialiser quand même
                if (null == exportMulti
                    && initNewIfNotExist)
                {
                    // The new object takes its defaults from here: Name is the name constant plus
                    // "1", matching the file looked up above, and Mode comes from the caller.
                    exportMulti = new SL_Business.Objects.ExportMulti();
                    exportMulti.Name = SL_Business.Objects.ExportMulti.CONFIGURATION_FILENAME + seq;
                    exportMulti.Mode = eImportExportFileMode;
                    // An empty list, never null, so callers can add configuration names straight
                    // away.
                    exportMulti.ListConfigName = new List<string>();
                    exportMulti.DbVersion = 589;
                    exportMulti.ConcatFiles = false;
                    // The export file name is the object name followed by ".txt".
                    exportMulti.FilenameExport = exportMulti.Name + ".txt";
                    // Saved through the process immediately, so the returned object always has a
                    // file behind it.
                    string pathfilenameSaved = ImportExportProcesses.SaveIExportMulti(directory, exportMulti, string.Empty); // string.empty : fichier suivant la séquence seqFolder / seqFile
                    if (string.IsNullOrEmpty(pathfilenameSaved))
                    {
                        // on a pas trouvé on a pas pu créer ça peut être bloqué en lecture ou écriture
                        exportMulti = null;
                    }
                }
            }
            // Either the loaded object with a name, a newly saved one, or null.
            return exportMulti;
        }

        /// <summary>
        /// Converts the interface object to the business ExportMulti and saves it through the
        /// process. It returns the process's string, or an empty string when iExportMulti is null
        /// or an exception is caught and logged.
        /// </summary>
        public string SaveIExportMulti(string directory, SL_IContainers.IObjects.IExportMulti iExportMulti, string pathFilename)
        {
            // The empty default doubles as the failure signal, the same reading the private loader
            // gives an empty save result.
            string returned = string.Empty;
            SL_Business.Objects.ExportMulti exportMulti = null;
            try
            {
                if (null != iExportMulti)
                {
                    // The conversion runs inside the try, so a failure here is logged and yields
                    // an empty result.
                    exportMulti = ObjectConverter.GetOutObjectFromInObject<SL_Business.Objects.ExportMulti, SL_IContainers.IObjects.IExportMulti>(iExportMulti);
                    // pathFilename is forwarded as given; the private loader passes an empty one
                    // to let the process choose the file.
                    returned = ImportExportProcesses.SaveIExportMulti(directory, exportMulti, pathFilename);
                }
            }
            catch (Exception ex)
            {
                // Same log format as the file imports; nothing is rethrown.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            // The saved path reported by the process, or an empty string on any failure path.
            return returned;
        }
    }
}
