/*
 * Turns rows of text fields into business objects according to an import/export column
 * configuration, and runs the file import and export of "other equipment" records. Each
 * SetPropertiesIn… helper follows the same path. It converts its configuration to
 * FkImportExportBase and runs ManageFieldOperationFormat over the fields. It then lets
 * DaImportExportTranslator build the object, which either comes back or arrives with an error code
 * and text. The other-equipment import reads a text file line by line, filters and splits each
 * line, maps it through those helpers, rejects duplicate names and saves every accepted row in one
 * call at the end. Failed rows are written to an error file. Configuration objects are stored as
 * XML files in a directory; exceptions are logged, and the public methods report them as false or
 * an empty string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using SL_Tools.Conversion;
using SL_Tools.Enums;
using SL_Tools.XML;
using SL_Tools;
using SL_Tools.Connection;
using SoltaRix.Objects;
using SL_Business.Objects;
using MisaFen.IObjects;
using SL_IContainers.IObjects;
using SL_DAL;

namespace BriveVan.Processes
{

    /// <summary>
    /// Gestion des imports exports
    /// </summary>
    public partial class ImportExportProcesses:IDisposable
    {
        #region Methods

        #region Private

        #region VehicleParc
        /// <summary>
        /// Création de l'objet VehicleParc à partir de l'objet VehicleImportExport
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="config"></param>
        /// <param name="error"></param>
        /// <param name="errorInfo"></param>
        /// <param name="vehicleParcSrc"></param>
        /// <returns></returns>
        private VehicleParc SetPropertiesInVehicleDataObject(List<string> fields, VehicleImportExport config, out EImportExportError error, out string errorInfo, VehicleParc vehicleParcSrc = null)
        {
            VehicleParc vehicleParc = null;
            // The typed vehicle configuration is converted to the common FkImportExportBase shape,
            // which is the form the translator takes.
            FkImportExportBase tmpConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, VehicleImportExport>(config);
                // Formatting runs only when both the column list and the field list are non-empty;
                // its return value is not used, and the same fields list then goes to the
                // translator.
                if (tmpConfig.ColumnsConfigurationList != null && tmpConfig.ColumnsConfigurationList.Count > 0)
                {
                    if (fields != null && fields.Count > 0)
                    {
                    ManageFieldOperationFormat(tmpConfig.ColumnsConfigurationList, fields);
                }
                }
            // With an existing object, the overload that takes it plus a false flag is used;
            // without one, the shorter overload is called. In both branches the translator sets
            // the error code and error text out parameters.
            if (vehicleParcSrc != null)
            {
                vehicleParc = DaImportExportTranslator.GetBusinessObjectFromImportExport<VehicleParc>(tmpConfig, fields, out error, out errorInfo, vehicleParcSrc, false);
            }
            else
            {
                vehicleParc = DaImportExportTranslator.GetBusinessObjectFromImportExport<VehicleParc>(tmpConfig, fields, out error, out errorInfo);
            }
            // Null here means the translator did not build the object; error and errorInfo then
            // tell why.
            return vehicleParc;
        }
        #endregion

        #region GrayCard
        /// <summary>
        /// Création de l'objet GrayCard à partir de l'objet VehicleImportExport
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="config"></param>
        /// <param name="error"></param>
        /// <param name="errorInfo"></param>
        /// <param name="grayCardSrc"></param>
        /// <returns></returns>
        private GrayCard SetPropertiesInGrayCardDataObject(List<string> fields, VehicleImportExport config, out EImportExportError error, out string errorInfo, GrayCard grayCardSrc = null)
        {
            GrayCard grayCard = null;
            // Same steps as the VehicleParc helper, but the translator is asked for a GrayCard.
            FkImportExportBase tmpConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, VehicleImportExport>(config);
                if (tmpConfig.ColumnsConfigurationList != null && tmpConfig.ColumnsConfigurationList.Count > 0)
                {
                    if (fields != null && fields.Count > 0)
                    {
                    ManageFieldOperationFormat(tmpConfig.ColumnsConfigurationList, fields);
                }
                }
            // An existing GrayCard takes the longer overload with the false flag; otherwise a new
            // object comes from the shorter one.
            if (grayCardSrc != null)
            {
                grayCard = DaImportExportTranslator.GetBusinessObjectFromImportExport<GrayCard>(tmpConfig, fields, out error, out errorInfo, grayCardSrc, false);
            }
            else
            {
                grayCard = DaImportExportTranslator.GetBusinessObjectFromImportExport<GrayCard>(tmpConfig, fields, out error, out errorInfo);
            }
            return grayCard;
        }
        #endregion

        #region Financing
        /// <summary>
        /// Création de l'objet Financing à partir de l'objet VehicleImportExport
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="config"></param>
        /// <param name="error"></param>
        /// <param name="errorInfo"></param>
        /// <param name="financingSrc"></param>
        /// <returns></returns>
        private Financing SetPropertiesInFinancingDataObject(List<string> fields, VehicleImportExport config, out EImportExportError error, out string errorInfo, Financing financingSrc = null)
        {
            Financing financing = null;
            // Financing built from a vehicle configuration; a tow configuration takes the overload
            // below.
            FkImportExportBase tmpConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, VehicleImportExport>(config);
                if (tmpConfig.ColumnsConfigurationList != null && tmpConfig.ColumnsConfigurationList.Count > 0)
                {
                    if (fields != null && fields.Count > 0)
                    {
                    ManageFieldOperationFormat(tmpConfig.ColumnsConfigurationList, fields);
                }
                }
            // The existing-object branch and the new-object branch mirror the other helpers.
            if (financingSrc != null)
            {
                financing = DaImportExportTranslator.GetBusinessObjectFromImportExport<Financing>(tmpConfig, fields, out error, out errorInfo, financingSrc, false);
            }
            else
            {
                financing = DaImportExportTranslator.GetBusinessObjectFromImportExport<Financing>(tmpConfig, fields, out error, out errorInfo);
            }
            return financing;
        }

        /// <summary>
        /// Création de l'objet Financing à partir de l'objet TowImportExport
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="config"></param>
        /// <param name="error"></param>
        /// <param name="errorInfo"></param>
        /// <param name="financingSrc"></param>
        /// <returns></returns>
        private Financing SetPropertiesInFinancingDataObject(List<string> fields, TowImportExport config, out EImportExportError error, out string errorInfo, Financing financingSrc = null)
        {
            Financing financing = null;
            // Same steps as the vehicle overload; only the source type of the conversion differs.
            FkImportExportBase tmpConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, TowImportExport>(config);
                if (tmpConfig.ColumnsConfigurationList != null && tmpConfig.ColumnsConfigurationList.Count > 0)
                {
                    if (fields != null && fields.Count > 0)
                    {
                    ManageFieldOperationFormat(tmpConfig.ColumnsConfigurationList, fields);
                }
                }
            // As above, an existing Financing selects the overload with the false flag.
            if (financingSrc != null)
            {
                financing = DaImportExportTranslator.GetBusinessObjectFromImportExport<Financing>(tmpConfig, fields, out error, out errorInfo, financingSrc, false);
            }
            else
            {
                financing = DaImportExportTranslator.GetBusinessObjectFromImportExport<Financing>(tmpConfig, fields, out error, out errorInfo);
            }
            return financing;
        }
        #endregion

        #region FGroup
        /// <summary>
        /// Création de l'objet FGroup à partir de l'objet VehicleImportExport
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="config"></param>
        /// <param name="error"></param>
        /// <param name="errorInfo"></param>
        /// <returns></returns>
        private FGroup SetPropertiesInFGroupDataObject(List<string> fields, VehicleImportExport config, out EImportExportError error, out string errorInfo)
        {
            // Unlike the helpers above, FGroup has no existing-object parameter, so the shorter
            // translator overload is the only path.
            FGroup FGroup = null;
            FkImportExportBase tmpConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, VehicleImportExport>(config);
                if (tmpConfig.ColumnsConfigurationList != null && tmpConfig.ColumnsConfigurationList.Count > 0)
                {
                    if (fields != null && fields.Count > 0)
                    {
                    ManageFieldOperationFormat(tmpConfig.ColumnsConfigurationList, fields);
                }
                }
            // The error code and error text come straight from the translator; a null result is
            // passed on unchanged.
            FGroup = DaImportExportTranslator.GetBusinessObjectFromImportExport<FGroup>(tmpConfig, fields, out error, out errorInfo);
            return FGroup;
        }

        #endregion

        #region OtherEquipment

        /// <summary>
        /// Chercher les configurations d'importExport de tous fichiers
        /// </summary>
        /// <param name="directory"></param>
        /// <returns></returns>
        public List<OtherEquipmentImportExport> GetAllImportExportOtherEquipmentConfigurationFile(string directory)
        {
            // The configuration name is split on dots to build a wildcard pattern. A name shaped
            // like name.ext gives the pattern name*.ext, so numbered variants saved by
            // GetNextFilename are found too. Only the first two pieces are used.
            string[] pathConfigurationSplit = OtherEquipmentImportExport.CONFIGURATION_FILE_PATH.Split('.');
            string filename = string.Empty;
            string[] pathExists = null;
            // pathExists is still null here, so nbExists starts at 0 and is only set again once
            // the directory is listed.
            int nbExists = pathExists == null ? 0 : pathExists.Count();
            // With no dot in the constant, filename stays empty and is used as the search pattern
            // as is.
            if (pathConfigurationSplit != null && pathConfigurationSplit.Count() > 1)
            {
                filename = pathConfigurationSplit[0] + "*." + pathConfigurationSplit[1];
            }
            // A missing directory leaves pathExists null, and the method returns an empty list
            // rather than throwing.
            if (Directory.Exists(directory))
            {
                pathExists = Directory.GetFiles(directory, filename);
                nbExists = pathExists == null ? 0 : pathExists.Count();
            }
            List<OtherEquipmentImportExport> _configList = new List<OtherEquipmentImportExport>();
            if (pathExists != null)
            {
                int i = 0;
                FkImportExportBase config = null;
                OtherEquipmentImportExport otherEquipmentConfig = null;
                object objecTmp=null;
            // Each matching file is deserialized on its own; a file that does not yield an
            // FkImportExportBase is skipped without any report.
            for (i = 0; i < nbExists; i++)
            {
                config = null;
                    objecTmp = null;
                    // A fresh instance is passed by ref for each file, so a value read from an
                    // earlier file cannot carry over into the next one.
                    config = new FkImportExportBase();
                    objecTmp=config;
                    XMLManagerTool.ReadXML(pathExists[i], ref objecTmp, typeof(FkImportExportBase));
                    if (objecTmp != null && objecTmp is FkImportExportBase)
                {
                        config = (FkImportExportBase)objecTmp;
                    // Only the bare file name is kept. SaveImportOtherEquipmentConfigurationFile
                    // later joins it with the directory and so writes back to the same file.
                    config.FileName = Path.GetFileName(pathExists[i]);
                    otherEquipmentConfig = ObjectConverter.GetOutObjectFromInObject<OtherEquipmentImportExport, FkImportExportBase>(config);
                    // The converted configuration is initialised before it is added, so callers
                    // receive ready-to-use entries.
                    otherEquipmentConfig.InitOtherEquipmentImportExport();
                    _configList.Add(otherEquipmentConfig);
                }   
            }
            }
            // The list is never null; it is empty when the directory is missing or when no file
            // could be read.
            return _configList;
        }

        /// <summary>
        /// Importer des autres équipements à partir d'un fichier importation
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="dbConn"></param>
        /// <param name="configFile"></param>
        /// <param name="importFile"></param>
        /// <param name="directory"></param>
        /// <returns></returns>
        public bool ImportOtherEquipmentFromFile(AppConnectionString parcConn, AppConnectionString dbConn, string configFile, string importFile, string directory)
        {
            // Starts empty, so the error check below sees nothing unless the import ran.
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> alErrorDetail = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            object configTmp=null;
            OtherEquipmentImportExport otherEquipmentConfig = null;
            try
            {
                // If either file is missing nothing is imported and the method still returns true;
                // true therefore means "no line rejected", not "something was imported".
                if (File.Exists(configFile) && File.Exists(importFile))
                {
                    // A pre-built instance goes in by ref, but the XML is read as
                    // FkImportExportBase and converted afterwards.
                    otherEquipmentConfig = new OtherEquipmentImportExport();
                    configTmp= otherEquipmentConfig;
                    XMLManagerTool.ReadXML(configFile, ref configTmp, typeof(FkImportExportBase));
                    if (configTmp != null && configTmp is FkImportExportBase)
                {
                        otherEquipmentConfig = ObjectConverter.GetOutObjectFromInObject<OtherEquipmentImportExport, FkImportExportBase>((FkImportExportBase)configTmp);
                        otherEquipmentConfig.InitOtherEquipmentImportExport();
                    // The import runs only for database version 1, a non-empty column list, Import
                    // mode and the Other object type. Any other configuration is skipped quietly
                    // with a true result.
                    if (otherEquipmentConfig.DbVersion == 1
                        && otherEquipmentConfig.ColumnsConfigurationList != null
                        && otherEquipmentConfig.ColumnsConfigurationList.Count > 0
                        && otherEquipmentConfig.Mode == (int)EImportExportFileMode.Import
                        && otherEquipmentConfig.ObjectTypeId == (int)EImportExportObjectType.Other)
                    {
                        // DoImportOtherEquipmentFile has already saved the accepted rows by the
                        // time it returns, so a false result below can still come with some rows
                        // stored.
                        alErrorDetail = DoImportOtherEquipmentFile(parcConn, dbConn, importFile, otherEquipmentConfig);
                        if (alErrorDetail != null && alErrorDetail.Count > 0)
                        {
                            // The rejected lines go to the fixed error file name inside the given
                            // directory.
                            string importResultFile = Path.Combine(directory, OtherEquipmentImportExport.ERROR_FILE_PATH);
                            WriteLinesFailedInFile(alErrorDetail, importResultFile);
                            return false;
                        }
                    }
                }                    
            }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and the method returns false. TargetSite can be null, and
                // then this log line itself throws.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                // Exceptions rethrown by DoImportOtherEquipmentFile end here, after that method
                // has logged them once already.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Importer des autres équipements à partir d'un fichier importation
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="dbConn"></param>
        /// <param name="otherEquipmentConfig"></param>
        /// <param name="importFile"></param>
        /// <param name="directory"></param>
        /// <returns></returns>
        public bool ImportOtherEquipmentFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, OtherEquipmentImportExport otherEquipmentConfig, string importFile, string directory)
        {
            // Same flow as ImportOtherEquipmentFromFile, but the caller supplies the configuration
            // object and no XML is read.
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> alErrorDetail = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            try
            {
                // A null configuration or a missing import file returns true without importing
                // anything.
                if (otherEquipmentConfig != null && File.Exists(importFile))
                {
                    // Unlike the file-based variant, Mode is not checked here and
                    // InitOtherEquipmentImportExport is not called; the object is used as given.
                    if (otherEquipmentConfig.DbVersion == 1
                        && otherEquipmentConfig.ColumnsConfigurationList != null
                        && otherEquipmentConfig.ColumnsConfigurationList.Count > 0
                        && otherEquipmentConfig.ObjectTypeId == (int)EImportExportObjectType.Other)
                    {
                        // Accepted rows are stored inside this call; only rejected lines come
                        // back.
                        alErrorDetail = DoImportOtherEquipmentFile(parcConn, dbConn, importFile, otherEquipmentConfig);
                        if (alErrorDetail != null && alErrorDetail.Count > 0)
                        {
                            // When there are rejected lines, they go to the error file in the
                            // directory and the method returns false.
                            string importResultFile = Path.Combine(directory, OtherEquipmentImportExport.ERROR_FILE_PATH);
                            WriteLinesFailedInFile(alErrorDetail, importResultFile);
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                // An exception during the import makes the method return false after logging.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Exporter les équipements à partir d'une configuration d'échange données renseignée par l'utilisateur
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="dbConn"></param>
        /// <param name="otherEquipmentConfig"></param>
        /// <param name="exportFile"></param>
        /// <param name="otherEquipmentList"></param>
        /// <returns></returns>
        public bool ExportOtherEquipmentFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, OtherEquipmentImportExport otherEquipmentConfig, string exportFile, List<IOtherEquipment> otherEquipmentList)
        {
            // Starts false, so a null configuration, a failed check or an exception all report
            // false.
            bool ret = false;
            try
            {
                if (otherEquipmentConfig != null)
                {
                    // Same validity checks as the import from a supplied configuration: version 1,
                    // non-empty columns and the Other object type.
                    if (otherEquipmentConfig.DbVersion == 1
                        && otherEquipmentConfig.ColumnsConfigurationList != null
                        && otherEquipmentConfig.ColumnsConfigurationList.Count > 0
                        && otherEquipmentConfig.ObjectTypeId == (int)EImportExportObjectType.Other)
                    {
                        // The result is DoExportOtherEquipment's own success flag.
                        ret = DoExportOtherEquipment(parcConn, dbConn, exportFile, otherEquipmentConfig, otherEquipmentList);
                    }
                }
            }
            catch (Exception ex)
            {
                // ret keeps its value here; DoExportOtherEquipment handles its own exceptions, so
                // this covers failures outside it.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            return ret;
        }

        /// <summary>
        /// Enregistrer l'objet de la configuration d'un échange
        /// </summary>
        /// <param name="otherEquipmentConfig"></param>
        /// <param name="directory"></param>
        /// <param name="pathFilename"></param>
        /// <returns></returns>
        public string SaveImportOtherEquipmentConfigurationFile(OtherEquipmentImportExport otherEquipmentConfig, string directory, string pathFilename)
        {
            // Ends as the full path that was written, or empty when nothing was saved.
            string filename = string.Empty;
            string pathExportConfig = string.Empty;
            FkImportExportBase tmpConfig = null;
            try
            {
                if (otherEquipmentConfig != null)
                {
                    // An explicit path comes first; next the configuration's own FileName in the
                    // directory; if neither is set, GetNextFilename picks a new name from the
                    // configuration pattern.
                    if (!string.IsNullOrEmpty(pathFilename))
                    {
                        pathExportConfig = pathFilename;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(otherEquipmentConfig.FileName))
                        {
                            filename = otherEquipmentConfig.FileName;
                        }
                        else
                        {
                            filename = GetNextFilename(directory, OtherEquipmentImportExport.CONFIGURATION_FILE_PATH);
                        }
                        pathExportConfig = Path.Combine(directory, filename);
                    }
                    // The object is converted back to FkImportExportBase before writing, matching
                    // the type the loaders deserialize.
                    tmpConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, OtherEquipmentImportExport>(otherEquipmentConfig);
                    if (tmpConfig != null)
                    {
                        object objTmp = tmpConfig;
                        SL_Tools.XML.XMLManagerTool.WriteXML(pathExportConfig, objTmp, tmpConfig.GetType());
                        // The full path, not the bare name, is returned, so callers can reopen or
                        // delete the file.
                        filename = pathExportConfig;
                    }
                    else
                    {
                        filename = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                filename = string.Empty;
            }
            // Empty on a null configuration, a failed conversion or an exception.
            return filename;
        }

        /// <summary>
        /// Supprimer l'objet de la configuration d'un échange
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="directory"></param>
        /// <returns></returns>
        public bool DeleteImportOtherEquipmentConfigurationFile(string fileName, string directory)
        {
            bool ret = false;
            // Path.Combine returns fileName as is when it is already a rooted path.
            string pathConfig = Path.Combine(directory, fileName);
            // The return value reports whether the file existed. No exception handler wraps the
            // delete, so I/O errors reach the caller.
            ret = File.Exists(pathConfig);
            if (ret)
            {
                File.Delete(pathConfig);
            }
            return ret;
        }

        /// <summary>
        /// Retrouver le type de la propriété dans la classe OtherEquipment
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public Type GetTypeOfOtherEquipmentProperty(string propertyName)
        {
            // Resolves the property type on the concrete OtherEquipment class, for example when
            // checking a column mapping.
            return FkBusinessObjectDao.GetTypeOfProperty<OtherEquipment>(propertyName);
        }

        #region Private

        /// <summary>
        /// importer le fichier des autres équipements
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="dbConn"></param>
        /// <param name="importFile"></param>
        /// <param name="otherEquipmentConfig"></param>
        /// <returns></returns>
        private List<KeyValuePair<IImportExportErrorData, EImportExportError>> DoImportOtherEquipmentFile(AppConnectionString parcConn, AppConnectionString dbConn, string importFile, OtherEquipmentImportExport otherEquipmentConfig)
        {
            // Counts physical file lines, header lines included, so error reports carry the line
            // number as seen in the file.
            int lineNb = 0;
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> errorList = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            EImportExportError error;
            string info = string.Empty;
            int lineConfigLength = 0;
            List<string> filterStartLineToImporList = null;
            List<string> filterStartLineToNotImporList = null;
            List<string> filterStartColumnsToImporList = null;
            List<string> filterStartColumnsToNotImporList = null;
            string lineInErreur = string.Empty;
            try
            {
                string currentLine = string.Empty;
                List<string> fields = null;
                List<IOtherEquipment> otherEquipmentList = new List<IOtherEquipment>();
                OtherEquipment otherEquipment = null;
                IOtherEquipment otherEquipmentNew = null;
                // Four filters are decoded from the configuration: whole-line include and exclude
                // prefixes, and include and exclude prefixes for the single column chosen by
                // OrderFilter.
                filterStartLineToImporList = DecodeFilterStartLine(otherEquipmentConfig.FilterStartLineToImport);
                filterStartLineToNotImporList = DecodeFilterStartLine(otherEquipmentConfig.FilterStartLineToNotImport);
                filterStartColumnsToImporList = DecodeFilterStartLine(otherEquipmentConfig.FilterStartColumnsToImport);
                filterStartColumnsToNotImporList = DecodeFilterStartLine(otherEquipmentConfig.FilterStartColumnsToNotImport);

                //Contrôle, calcul de la longueur de la ligne de config
                lineConfigLength = 0;
                // The expected fixed-width line length is the sum of all column sizes; columns of
                // 10, 5 and 20 characters give 35. It is only used when no separator is
                // configured.
                if (otherEquipmentConfig.ColumnsConfigurationList != null && otherEquipmentConfig.ColumnsConfigurationList.Count > 0)
                {
                    otherEquipmentConfig.ColumnsConfigurationList.ForEach(c =>
                    {
                        lineConfigLength = lineConfigLength + c.FieldSize;
                    });
                }

                // The import is read with the platform default encoding, while the export writes
                // UTF-8.
                Encoding encod = System.Text.Encoding.Default;
                using (StreamReader sRead = new StreamReader(File.OpenRead(importFile), encod))
                {
                    lineNb = ReadLineHeader(sRead, otherEquipmentConfig.HaveHeader, otherEquipmentConfig.FilterNbLineHeader);
                    //current date
                    DateTime dt = System.DateTime.Now;
                    while (!sRead.EndOfStream)
                    {
                        // The counter moves before each read, so empty and filtered lines still
                        // advance the line numbers.
                        lineNb = lineNb + 1;
                        currentLine = sRead.ReadLine();
                        if (!string.IsNullOrEmpty(currentLine))
                        {
                            // ValidFilterLine's result replaces the line; an empty result is
                            // treated below as a line to skip.
                            currentLine = ValidFilterLine(currentLine, filterStartLineToImporList, filterStartLineToNotImporList);
                        }

                        if (!string.IsNullOrEmpty(currentLine))
                        {
                            if (otherEquipmentConfig.Separator == (int)EImportExportDelimiter.None)
                            {
                                // In fixed-width mode, a line whose length differs from the summed
                                // column sizes is dropped without any error entry. With a
                                // 35-character layout, a 34-character line is skipped.
                                if (currentLine.Length != lineConfigLength)
                                {
                                    currentLine = string.Empty;
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(currentLine))
                        {
                            if (otherEquipmentConfig.Separator != (int)EImportExportDelimiter.None)
                            {
                                // Every character of the separator string counts as a delimiter,
                                // and no quoting is handled, so a separator inside a value splits
                                // it.
                                fields = currentLine.Split(GeneralEnumsTools.GetSeparatorStrOfImportExportDelimiter((EImportExportDelimiter)otherEquipmentConfig.Separator).ToCharArray()).ToList();
                            }
                            else
                            {
                                // Fixed-width split: columns are cut one after another from a
                                // running offset. Sizes 10 and 5 take characters 0–9 and 10–14.
                                fields = new List<string>();
                                string fieldTmp = string.Empty;
                                int index = 0;
                                otherEquipmentConfig.ColumnsConfigurationList.ForEach(conf =>
                                {
                                    // Columns with size 0 add no field, so later fields move down
                                    // one position compared with the column list.
                                    if (conf.FieldSize > 0 && conf.FieldSize <= currentLine.Length)
                                    {
                                        fieldTmp = currentLine.Substring(index, conf.FieldSize);
                                        fields.Add(fieldTmp);
                                        index = index + conf.FieldSize;
                                    }
                                });
                            }
                            fields = RemoveSpaceToListFields(fields);
                            // A null result means mapping failed; error and info then describe why
                            // and feed the Err01 branch below.
                            otherEquipment = SetPropertiesInOtherEquipmentDataObject(fields, otherEquipmentConfig, out error, out info);
                            if (otherEquipment != null)
                            {
                                //get orderFilter
                                if (!string.IsNullOrEmpty(otherEquipmentConfig.OrderFilter))
                                {
                                    // OrderFilter is a 1-based column number in the range 1 to the
                                    // column count. A non-numeric value makes Convert.ToInt32
                                    // throw, and that aborts the whole import before anything is
                                    // saved.
                                    if (Convert.ToInt32(otherEquipmentConfig.OrderFilter) > 0 &&
                                        Convert.ToInt32(otherEquipmentConfig.OrderFilter) <= otherEquipmentConfig.ColumnsConfigurationList.Count())
                                    {
                                        // With OrderFilter "3" the third parsed field is tested.
                                        // In delimited mode a line can split into fewer fields
                                        // than configured columns; a missing column is then empty.
                                        string orderFilter = Convert.ToInt32(otherEquipmentConfig.OrderFilter) <= fields.Count ? fields[Convert.ToInt32(otherEquipmentConfig.OrderFilter) - 1] : string.Empty;
                                        // The chosen field must be non-empty and shorter than the
                                        // whole line; otherwise the row is dropped. A row dropped
                                        // here reaches the error branch below and is reported only
                                        // if the translator's error is not NoError.
                                        if (orderFilter.Length > 0 && orderFilter.Length < currentLine.Length)
                                        {
                                            // The column include and exclude prefixes are applied
                                            // to that one field; an empty result drops the row.
                                            orderFilter = ValidFilterLine(orderFilter, filterStartColumnsToImporList, filterStartColumnsToNotImporList);

                                            if (string.IsNullOrEmpty(orderFilter))
                                            {
                                                otherEquipment = null;
                                            }
                                        }
                                        else
                                        {
                                            otherEquipment = null;
                                        }
                                    }
                                }
                            }                            
                            if (otherEquipment != null)
                            {
                                // Every row from one file gets the same timestamp, taken once
                                // before the loop.
                                otherEquipment.AuditTimeStamp = dt;
                                // The interface form is what both the duplicate check and the bulk
                                // save take.
                                otherEquipmentNew = ObjectConverter.GetOutObjectFromInObject<IOtherEquipment, OtherEquipment>(otherEquipment);
                                // This looks in the database and in the pending list, both
                                // ignoring case. Names already stored or already queued are
                                // reported as Err02 and left out.
                                if (ApplicationParcDao.IsExistingOtherEquipmentInDb(parcConn, otherEquipmentNew.Name)
                                    || otherEquipmentList.Any(o => !string.IsNullOrEmpty(o.Name) && string.Equals(o.Name, otherEquipmentNew.Name, StringComparison.OrdinalIgnoreCase)))
                                {
                                    // The message carries the localized label and the duplicate
                                    // name; the error kind is ExistingLineInDb.
                                    lineInErreur = "Err02: " + Languages.Strings.OTHEREQUIPMENT + " = " + otherEquipmentNew.Name; 
                                    errorList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData()
                                    {
                                        LineNumber = lineNb,
                                        DataInformation = lineInErreur
                                    }, EImportExportError.ExistingLineInDb));
                                }
                                else
                                {
                                    // Accepted rows are only queued here; nothing is written until
                                    // the whole file has been read.
                                    otherEquipmentList.Add(otherEquipmentNew);
                                }
                            }
                            else
                            {
                                // A failed mapping is recorded with the translator's error kind
                                // and its detail text under an Err01 prefix.
                                if (error != EImportExportError.NoError)
                                {
                                    lineInErreur = "Err01: " ;
                                    lineInErreur = lineInErreur +" "+ info+" ";
                                    errorList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData()
                                    {
                                        LineNumber = lineNb,
                                        DataInformation = lineInErreur
                                    }, error));

                                }

                            }
                        }
                    }
                }

                //Insertion de la liste des autres équipements dans la table
                if (otherEquipmentList != null && otherEquipmentList.Count > 0)
                {
                    // All accepted rows are saved in one call. An exception anywhere earlier means
                    // no row from this file is saved.
                    ApplicationParcDao.SaveOtherEquipmentListInDb(parcConn, otherEquipmentList);
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                // The exception is logged here and rethrown, so the public caller logs it again
                // and returns false.
                throw;
            }
            // Only rejected lines are returned; an empty list means every non-skipped line was
            // accepted or filtered out.
            return errorList;

        }

        /// <summary>
        /// Récupérer le nombre de ligne d'entête à partir de la config
        /// </summary>
        /// <param name="sRead"></param>
        /// <param name="haveHeader"></param>
        /// <param name="filterNbLineHeader"></param>
        /// <returns></returns>
        private int ReadLineHeader(StreamReader sRead, bool haveHeader, string filterNbLineHeader)
        {
            // Returns how many lines were consumed, which the caller uses as its starting line
            // number.
            int lineNbHeader = 0;
            string hLine = string.Empty;
            try
            {
                if (sRead != null)
                {
                    // Without a header, nothing is read and the result is 0.
                    if (haveHeader == true)
                    {
                        if (!string.IsNullOrEmpty(filterNbLineHeader))
                        {
                            int nbLine = 1;
                            // A value that cannot be parsed leaves nbLine at 0, so no line is
                            // skipped; "3" skips up to three lines.
                            int.TryParse(filterNbLineHeader, out nbLine);
                            // A negative count is raised to one header line.
                            if (nbLine < 0)
                            {
                                nbLine = 1;
                            }
                            for (int i = 0; i < nbLine; i++)
                            {
                                // Reading stops at end of stream, so a short file returns fewer
                                // lines than requested.
                                if (!sRead.EndOfStream)
                                {
                                    lineNbHeader = lineNbHeader + 1;
                                    hLine = sRead.ReadLine();
                                }
                            }
                        }
                        else
                        {
                            // With a header but no count, exactly one line is read and counted,
                            // even when the stream is already at its end.
                            hLine = sRead.ReadLine();
                            lineNbHeader = 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the extra true flag, and the count reached so far is
                // returned.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return lineNbHeader;
        }

        /// <summary>
        /// exporter la liste des "autres équipements" l'objet de la configuration d'un échange
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="dbConn"></param>
        /// <param name="exportFile"></param>
        /// <param name="otherEquipmentConfig"></param>
        /// <param name="otherEquipmentlist"></param>
        /// <returns></returns>
        private bool DoExportOtherEquipment(AppConnectionString parcConn, AppConnectionString dbConn, string exportFile, OtherEquipmentImportExport otherEquipmentConfig, List<IOtherEquipment> otherEquipmentlist)
        {
            // The method returns false when an exception stops the write.
            bool ret = true;
            // The column layout is handed to the translator in the common FkImportExportBase form.
            FkImportExportBase fkConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, OtherEquipmentImportExport>(otherEquipmentConfig);
            IOtherEquipment otherEquipment = null;
            string lineToExport = string.Empty;
            try
            {
                // File.Create replaces any existing file. The output is written as UTF-8, which
                // with Encoding.UTF8 includes a byte order mark.
                using (StreamWriter sWrite = new StreamWriter(File.Create(exportFile), Encoding.UTF8))
                {
                    //Ecrit l'entête du fichier
                    if (otherEquipmentConfig.HaveHeader)
                    {
                        // The header line is built from the same configuration as the data lines,
                        // so the column order matches.
                        sWrite.WriteLine(DaImportExportTranslator.GetExportHeaderFromExportConfig(fkConfig));
                    }

                    // Each equipment is converted back to the concrete OtherEquipment the
                    // translator expects. An empty result line is left out, so the output can hold
                    // fewer lines than the list.
                    otherEquipmentlist.ForEach(equipment =>
                    {   
                        lineToExport = DaImportExportTranslator.GetExportLineFromBusinessObject(equipment.GetOutObjectFromInObject<OtherEquipment, IOtherEquipment>(), fkConfig);                        
                        if (!string.IsNullOrEmpty(lineToExport))
                        {
                            sWrite.WriteLine(lineToExport);
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                // A null list or a failed write ends here; a partly written file is left in place.
                ret = false;
            }
            return ret;
        }


        /// <summary>
        /// Création de l'objet OtherEquipment à partir de l'objet OtherEquipmentImportExport
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="config"></param>
        /// <param name="error"></param>
        /// <param name="errorInfo"></param>
        /// <returns></returns>
        private OtherEquipment SetPropertiesInOtherEquipmentDataObject(List<string> fields, OtherEquipmentImportExport config, out EImportExportError error, out string errorInfo)
        {
            // Same steps as the vehicle helpers, for the other-equipment configuration, with no
            // existing-object option.
            FkImportExportBase tmpConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, OtherEquipmentImportExport>(config);
            if (tmpConfig.ColumnsConfigurationList != null && tmpConfig.ColumnsConfigurationList.Count > 0)
            {
                if (fields != null && fields.Count > 0)
                {
                    ManageFieldOperationFormat(tmpConfig.ColumnsConfigurationList, fields);
                }
            }
            // The error code and error text are set by the translator; DoImportOtherEquipmentFile
            // uses them when the result is null.
            OtherEquipment otherEquipment = DaImportExportTranslator.GetBusinessObjectFromImportExport<OtherEquipment>(tmpConfig, fields, out error, out errorInfo);

            return otherEquipment;
        }
        #endregion

        #endregion

        #region SolidWage

        /// <summary>
        /// Enregistrer l'objet de la configuration d'un échange
        /// </summary>
        /// <param name="solidWageImportExport"></param>
        /// <param name="directory"></param>
        /// <param name="pathFilename"></param>
        /// <returns></returns>
        public string SaveImportSolidWageConfigurationFile(SolidWageImportExport solidWageImportExport, string directory,string pathFilename)
        {
            // Ends as the written path, or empty on a null configuration, a failed conversion or
            // an exception.
            string filename = string.Empty;
            FkImportExportBase tmpConfig = null;
            try
            {
                if (solidWageImportExport != null)
                {
                    string pathExportConfig = string.Empty;
                    // When no path is given, the saved FileName is used in the directory, or else
                    // a new name from GetNextFilename with the SolidWage pattern.
                    if (string.IsNullOrEmpty(pathFilename))
                    {
                        if (!string.IsNullOrEmpty(solidWageImportExport.FileName))
                        {
                            filename = solidWageImportExport.FileName;
                        }
                        else
                        {
                            filename = GetNextFilename(directory, SolidWageImportExport.CONFIGURATION_FILE_PATH);
                        }
                        pathExportConfig = Path.Combine(directory, filename);
                    }
                    else
                    {
                        pathExportConfig = pathFilename;
                        // When the caller passes a path, that same path is returned once it is
                        // written; a failed conversion or write clears it.
                        filename = pathFilename;
                    }

                    // As with other equipment, the configuration is written in its
                    // FkImportExportBase form.
                    tmpConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, SolidWageImportExport>(solidWageImportExport);
                    if (tmpConfig != null)
                    {
                        object objTmp = tmpConfig;
                        XMLManagerTool.WriteXML(pathExportConfig, objTmp, tmpConfig.GetType());
                        filename = pathExportConfig;
                    }
                    else
                    {
                        filename = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                filename = string.Empty;
            }
            return filename;
        }

        #region IEmloyeeExportMulti

        #region Creation
        /// <summary>
        /// Enregistrer l'objet de la configuration d'un échange IExportMulti
        /// </summary>
        /// <param name="directory"></param>
        /// <param name="exportMulti"></param>
        /// <param name="pathFilename"></param>
        /// <returns></returns>
        public static string SaveIExportMulti(string directory,ExportMulti exportMulti, string pathFilename)
        {
            // Ends as the written path, or empty when the directory is missing, exportMulti is
            // null or writing fails.
            string filename = string.Empty;
            try
            {
                // The directory must exist even when an explicit pathFilename is given.
                if (Directory.Exists(directory))
                {
                    if (exportMulti != null)
                    {
                        if (string.IsNullOrEmpty(pathFilename))
                        {
                            // The default name is the object's Name plus the configuration
                            // extension, so two objects with the same Name write to the same file.
                            filename = Path.Combine(directory, exportMulti.Name + SL_Business.Objects.ExportMulti.CONFIGURATION_FILENAME_EXT);
                        }
                        else
                        {
                            filename = pathFilename;
                        }
                        object objTmp = exportMulti;
                        // Unlike the other save methods, the object is serialized with its own
                        // type, without conversion to FkImportExportBase.
                        XMLManagerTool.WriteXML(filename, objTmp, exportMulti.GetType());
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the extra true flag and the result is cleared to empty.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                filename = string.Empty;
            }
            return filename;
        }
        #endregion


        #endregion

        #endregion

        #endregion

        #endregion

    }
}
