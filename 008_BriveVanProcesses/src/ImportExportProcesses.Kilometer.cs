/*
 * Reads delimited or fixed-width text files of kilometer readings, maps each line through a column
 * configuration, resolves each reading's material against the activated parc and saves the
 * accepted readings in one batch; it also exports readings to a file and reads, writes and deletes
 * the import/export configuration XML files. Configurations are stored as FkImportExportBase and
 * converted to KilometerImportExport or OdometerImportExport when loaded. ImportKilometerFromFile
 * loads a configuration file and hands it to ImportKilometerFromConfig, which calls
 * DoImportKilometerFile and writes any failed lines to an error file. DoImportKilometerFile uses
 * SetPropertiesInRPeriodKilometerDataDataObject to clean and map each line. On export,
 * ExportKilometerFromConfig checks the configuration and DoExportKilometerFile writes the optional
 * header and one line per reading.
 */
using BriveVan.Processes;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Windows;
using SoltaRix.Objects;
using SL_DAL;
using SL_ToolsSLV;
using MisaFen.IObjects;
using SL_IContainers.IObjects;
using SL_Tools.Enums;
using SL_Tools.XML;
using SL_Tools.Conversion;
using SL_Business.Objects;
using SL_Tools.Connection;

namespace BriveVan.Processes
{
    public partial class ImportExportProcesses : IDisposable
    {
        #region Odometer
        /// <summary>
        /// Maps one split line to an OdometerData. It works on an FkImportExportBase copy of the
        /// configuration. Before mapping, it strips spaces and any "KM" suffix from the column
        /// targeted as Odometer and applies the per-column operations. The fields list is changed
        /// in place, so the caller sees the cleaned values.
        /// </summary>
        private OdometerData SetPropertiesInOdometeurDataDataObject(List<string> fields, OdometerImportExport odometeurConfig, out EImportExportError error, out string errorInfo)
        {
            FkImportExportBase fkConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, OdometerImportExport>(odometeurConfig);
            //Specifique Traitement
            ImportExportColumnConfig configKm0 = null;
            // Without a column configuration, the cleaning and the operations are skipped and the
            // raw fields go straight to the translator.
            if (fkConfig.ColumnsConfigurationList != null && fkConfig.ColumnsConfigurationList.Count > 0)
            {
                configKm0 = fkConfig.ColumnsConfigurationList.Find(c => c.TargetColumnId == (int)EOdometerColumnName.Odometer);
                if (configKm0 != null)
                {
                    if (fields != null && fields.Count > 0)
                    {
                        // ColumnIndex is one-based, so column 3 reads fields[2]; this check keeps
                        // the column inside the split line.
                        if (configKm0.ColumnIndex <= fields.Count)
                        {
                            if (!String.IsNullOrEmpty(fields[configKm0.ColumnIndex - 1]))
                            {
                                fields[configKm0.ColumnIndex - 1] = fields[configKm0.ColumnIndex - 1].Replace(" ", "");
                                // The whole field is upper-cased before the unit is removed. For
                                // example, "12 345 km" becomes "12345km", then "12345".
                                fields[configKm0.ColumnIndex - 1] = fields[configKm0.ColumnIndex - 1].ToUpper().Replace("KM", "");
                            }
                        }
                    }
                }
                if (fields != null && fields.Count > 0)
                {
                    //Operation
                    ManageFieldOperationFormat(fkConfig.ColumnsConfigurationList, fields);
                }
            }
            // The translator reports failures through error and errorInfo. The caller uses these
            // to tell a rejected line from an empty result.
            OdometerData odometerData = DaImportExportTranslator.GetBusinessObjectFromImportExport<OdometerData>(fkConfig, fields, out error, out errorInfo);
            return odometerData;
        }
        #region Write Odometer File
        /// <summary>
        /// Writes an odometer configuration as XML and returns the full path written. It returns an
        /// empty string when the configuration is null or cannot be converted. The target is
        /// pathFilename when given. Otherwise it is the directory joined with the configuration's
        /// own FileName, or with a name from GetNextFilename when that is empty.
        /// </summary>
        public string SaveImportOdometerConfigurationFile(OdometerImportExport odometerConfig, string directory, string pathFilename)
        {
            string fileName = string.Empty;
            string fullPath = string.Empty;
            FkImportExportBase cloneOdometerConfig = null;
            try
            {
                if (odometerConfig != null)
                {
                    if (!String.IsNullOrEmpty(pathFilename))
                    {
                        fullPath = pathFilename;
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(odometerConfig.FileName))
                        {
                            fileName = odometerConfig.FileName;
                        }
                        else
                        {
                            fileName = GetNextFilename(directory, OdometerImportExport.CONFIGURATION_FILE_PATH);
                        }
                        fullPath = System.IO.Path.Combine(directory, fileName);
                    }
                    // The write goes through a converted copy, so the FileName set below is stored
                    // in the XML without changing the caller's object.
                    cloneOdometerConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, OdometerImportExport>(odometerConfig);
                    if (cloneOdometerConfig != null)
                    {
                        // The stored FileName is the full path. The kilometer list reader replaces
                        // it with the bare file name when it loads the file.
                        cloneOdometerConfig.FileName = fullPath;
                        object obj = cloneOdometerConfig;
                        XMLManagerTool.WriteXML(fullPath, obj, cloneOdometerConfig.GetType());
                        fileName = fullPath;
                    }
                    else
                    {
                        fileName = string.Empty;
                    }
                }
            }
            catch (Exception exc)
            {
                // On any exception the method returns an empty string, as when nothing is written.
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                fileName = string.Empty;
            }
            return fileName;
        }
        /// <summary>
        /// Returns whether the file existed before the call and deletes it when it did. Exceptions
        /// from Path.Combine or File.Delete are not caught here and reach the caller.
        /// </summary>
        public bool DeleteImportOdometerConfigurationFile(string fileName, string directory)
        {
            bool bret = false;
            string fullPath = System.IO.Path.Combine(directory, fileName);
            bret = System.IO.File.Exists(fullPath);
            if (bret) System.IO.File.Delete(fullPath);
            return bret;
        }
        #endregion
        /// <summary>
        /// Returns the declared type of the named OdometerData property, as resolved by
        /// FkBusinessObjectDao.
        /// </summary>
        public Type GetTypeOfOdometerProperty(string propertyName)
        {
            return FkBusinessObjectDao.GetTypeOfProperty<SoltaRix.Objects.OdometerData>(propertyName);
        }

        #endregion

        #region Kilometer
        #region Read Kilometer File
        /// <summary>
        /// Loads every kilometer configuration file in the directory whose name matches the pattern
        /// built from CONFIGURATION_FILE_PATH. It returns an empty list when the directory does not
        /// exist. Each entry carries only its bare file name and has InitKilometerImportExport
        /// applied.
        /// </summary>
        public List<KilometerImportExport> GetAllImportExportKilometerConfigurationFile(string directory)
        {
            // The search pattern puts a wildcard before the extension. For example, "Config.xml"
            // would give "Config*.xml". Only the first two dot-separated parts are used.
            string[] splitFile = KilometerImportExport.CONFIGURATION_FILE_PATH.Split('.');
            string loadFilter = string.Empty;
            string[] files = null;
            // nbFiles first holds the count of name parts. It is reset to the number of files
            // found once the directory is read, and that is the count the loop uses.
            Int32 nbFiles = splitFile.Count();
            if (splitFile != null && nbFiles > 1)
            {
                loadFilter = splitFile[0] + "*." + splitFile[1];
            }
            if (System.IO.Directory.Exists(directory))
            {
                files = System.IO.Directory.GetFiles(directory, loadFilter);
                nbFiles = files.Count();
            }
            List<KilometerImportExport> lstKilometerConfig = new List<KilometerImportExport>();
            if (files != null)
            {
                Int32 index = 0;
                FkImportExportBase fkIOKilometerConf = null;
                KilometerImportExport kilometerConf = null;
                object obj = null;
                while (index < nbFiles)
                {
                    fkIOKilometerConf = null;
                    obj = null;
                    fkIOKilometerConf = new FkImportExportBase();
                    obj = fkIOKilometerConf;
                    // ReadXML may replace obj through the ref parameter, so the result is
                    // type-checked rather than assumed. A file that does not read as
                    // FkImportExportBase is skipped.
                    XMLManagerTool.ReadXML(files[index], ref obj, typeof(FkImportExportBase));
                    if (obj != null && obj is FkImportExportBase)
                    {
                        fkIOKilometerConf = (FkImportExportBase)obj;
                        fkIOKilometerConf.FileName = System.IO.Path.GetFileName(files[index]);
                        kilometerConf = ObjectConverter.GetOutObjectFromInObject<KilometerImportExport, FkImportExportBase>(fkIOKilometerConf);
                        kilometerConf.InitKilometerImportExport();
                        lstKilometerConfig.Add(kilometerConf);
                    }
                    index++;
                }
            }
            return lstKilometerConfig;
        }

        /// <summary>
        /// Loads a configuration file and, when it is a version 1 Kilometer import configuration
        /// with columns, returns the import result. It returns true when either file is missing or
        /// the configuration does not qualify, because nothing is attempted then. It returns false
        /// only when the delegated import fails or an exception is thrown here.
        /// </summary>
        public bool ImportKilometerFromFile(AppConnectionString parcConn, AppConnectionString dbConn, string configFile, string importFile, string directory)
        {
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> lstErrorFile = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            object obj = null;
            KilometerImportExport kilometerConfig = null;
            try
            {
                if (System.IO.File.Exists(configFile) && System.IO.File.Exists(importFile))
                {
                    kilometerConfig = new KilometerImportExport();
                    obj = kilometerConfig;
                    // The XML is read as the base type. The conversion that follows turns it into
                    // a KilometerImportExport before InitKilometerImportExport runs.
                    XMLManagerTool.ReadXML(configFile, ref obj, typeof(FkImportExportBase));
                    if (obj != null && obj is FkImportExportBase)
                    {
                        kilometerConfig = ObjectConverter.GetOutObjectFromInObject<KilometerImportExport, FkImportExportBase>((FkImportExportBase)obj);
                        kilometerConfig.InitKilometerImportExport();
                        // Unlike ImportKilometerFromConfig, this path also requires Mode to be
                        // Import.
                        if (kilometerConfig.DbVersion == 1 && kilometerConfig.ColumnsConfigurationList != null && kilometerConfig.ColumnsConfigurationList.Count > 0
                            && kilometerConfig.Mode == (Int16)EImportExportFileMode.Import && kilometerConfig.ObjectTypeId == (Int16)EImportExportObjectType.Kilometer)
                        {
                            return ImportKilometerFromConfig(parcConn, dbConn, kilometerConfig, importFile, directory);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Runs the import and returns false when any line failed or an exception occurred, and
        /// true otherwise. That includes the case where the configuration does not qualify. Valid
        /// lines are already saved by DoImportKilometerFile even when false is returned for failed
        /// lines.
        /// </summary>
        public bool ImportKilometerFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, KilometerImportExport kilometerConfig, string importFile, string directory)
        {
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> lstErrorFile = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            try
            {
                if (kilometerConfig != null && System.IO.File.Exists(importFile))
                {
                    // Mode is not checked here, so a configuration with any Mode value can be
                    // passed in directly.
                    if (kilometerConfig.DbVersion == 1 && kilometerConfig.ColumnsConfigurationList != null && kilometerConfig.ColumnsConfigurationList.Count > 0
                        && kilometerConfig.ObjectTypeId == (Int16)EImportExportObjectType.Kilometer)
                    {
                        lstErrorFile = DoImportKilometerFile(parcConn, dbConn, importFile, kilometerConfig);
                        if (lstErrorFile != null && lstErrorFile.Count > 0)
                        {
                            // The error file name comes from ERROR_FILE_PATH inside the given
                            // directory, so each run writes the same file name there.
                            string errorFile = System.IO.Path.Combine(directory, KilometerImportExport.ERROR_FILE_PATH);
                            WriteLinesFailedInFile(lstErrorFile, errorFile);
                            return false;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the import file line by line and returns one entry per rejected line, each with
        /// its line number and an Err01, Err02 or Err03 message. Lines dropped by filters, blank
        /// lines and fixed-width lines of the wrong length produce no entry. All accepted readings
        /// are saved together at the end. Any exception is logged and rethrown.
        /// </summary>
        private List<KeyValuePair<IImportExportErrorData, EImportExportError>> DoImportKilometerFile(AppConnectionString parcConn, AppConnectionString dbConn, string importFile, KilometerImportExport kilometerConfig)
        {
            Int32 countLine = 0;
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> lstErrorFile = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            string currentLine = string.Empty;
            List<string> fields = null;
            List<string> fPredList = null;
            List<string> fNPredList = null;
            List<string> fCPredList = null;
            List<string> fCNPredList = null;
            string stringError = string.Empty;
            int lineConfigLength = 0;
            try
            {
                List<IRPeriodKilometerData> lstKilometerData = new List<IRPeriodKilometerData>();
                RPeriodKilometerData kilometerData = null;
                IRPeriodKilometerData kilometerDataTmp = null;
                EImportExportError error;
                string errorInfo;
                // The partial lists are loaded once per file and searched for each line, so a
                // material activated while the import runs is not seen, apart from vehicles
                // created below.
                List<VehicleParc> lstActivatedVehicleParc = VehicleParcDao.GetAllActivatedVehicleParcOfDbWithVRNAndVIN(dbConn, parcConn);
                List<Tow> lstActivatedTowPartial = VehicleParcDao.GetAllActivatedTowPartialOfDb(parcConn);
                List<Chassis> lstActivatedChassisPartial = VehicleParcDao.GetAllActivatedChassisPartialOfDb(parcConn);
                List<OtherEquipment> lstActivatedOtherPartial = VehicleParcDao.GetAllActivatedOtherPartialOfDb(parcConn);
                List<VehicleParc> lstActivatedVehicleParcComplete = VehicleParcDao.GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNOdometerKmAndVIN(dbConn, parcConn);
                List<Tow> lstActivatedTowComplete = ApplicationParcDao.GetAllActivatedTowOfDbWithParcPropertiesVRNAndOdometerKm(dbConn, parcConn);
                List<Chassis> lstActivatedChassisComplete = ApplicationParcDao.GetAllActivatedChassisOfDbWithParcPropertiesVRNAndOdometerKm(dbConn, parcConn);
                List<OtherEquipment> lstActivatedOtherComplete = ApplicationParcDao.GetAllActivatedOtherEquipmentOfDbWithParcPropertiesVRN(dbConn, parcConn);
                // The first two lists filter whole lines. The last two filter the single column
                // chosen by OrderFilter.
                fPredList = DecodeFilterStartLine(kilometerConfig.FilterStartLineToImport);
                fNPredList = DecodeFilterStartLine(kilometerConfig.FilterStartLineToNotImport);
                fCPredList = DecodeFilterStartLine(kilometerConfig.FilterStartColumnsToImport);
                fCNPredList = DecodeFilterStartLine(kilometerConfig.FilterStartColumnsToNotImport);
                //Size Line
                lineConfigLength = 0;
                if (kilometerConfig.ColumnsConfigurationList != null && kilometerConfig.ColumnsConfigurationList.Count > 0)
                {
                    // The expected fixed-width line length is the sum of all field sizes. For
                    // example, sizes 10, 8 and 6 give 24.
                    kilometerConfig.ColumnsConfigurationList.ForEach(cek => lineConfigLength = lineConfigLength + cek.FieldSize);
                }
                using (System.IO.StreamReader sRead = new System.IO.StreamReader(System.IO.File.OpenRead(importFile), System.Text.Encoding.Default))
                {
                    // Taken once, so every reading saved from this file carries the same
                    // AuditTimeStamp.
                    DateTime currentDate = DateTime.Now;
                    VehicleParc vehiclePartial = new VehicleParc();
                    Tow towPartial = new Tow();
                    OtherEquipment otherPartial = new OtherEquipment();
                    Chassis chassisPartial = new Chassis();
                    //Skip Header
                    countLine = ReadLineHeader(sRead, kilometerConfig.HaveHeader, kilometerConfig.FilterNbLineHeader);
                    while (!sRead.EndOfStream)
                    {
                        countLine++;
                        currentLine = sRead.ReadLine();
                        if (!String.IsNullOrEmpty(currentLine))
                        {
                            // ValidFilterLine returns an empty string for a rejected line. An
                            // empty line at any of the next steps drops it without an error entry.
                            currentLine = ValidFilterLine(currentLine, fPredList, fNPredList);
                        }
                        if (!String.IsNullOrEmpty(currentLine))
                        {
                            if (kilometerConfig.Separator == (Int16)EImportExportDelimiter.None)
                            {
                                // With no separator, a line whose length differs from the
                                // configured total is dropped. With sizes summing to 24, a
                                // 23-character line is discarded.
                                if (currentLine.Length != lineConfigLength)
                                {
                                    currentLine = string.Empty;
                                }
                            }
                        }
                        if (!String.IsNullOrEmpty(currentLine))
                        {
                            if (kilometerConfig.Separator != (Int16)EImportExportDelimiter.None)
                            {
                                // Every character of the separator string acts as a delimiter,
                                // because Split receives the string's characters.
                                fields = currentLine.Split(GeneralEnumsTools.GetSeparatorStrOfImportExportDelimiter((EImportExportDelimiter)kilometerConfig.Separator).ToCharArray()).ToList();
                            }
                            else
                            {
                                fields = new List<string>();
                                string fieldTmp = string.Empty;
                                Int32 index = 0;
                                // The slices are taken in configuration order. Sizes 10, 8 and 6
                                // read Substring(0,10), Substring(10,8) and Substring(18,6).
                                // Because the length was checked against the total, the last slice
                                // ends exactly at the end of the line.
                                kilometerConfig.ColumnsConfigurationList.ForEach(cen =>
                                {
                                    fieldTmp = string.Empty;
                                    fieldTmp = currentLine.Substring(index, cen.FieldSize);
                                    index = index + cen.FieldSize;
                                    fields.Add(fieldTmp);
                                });
                            }
                            fields = RemoveSpaceToListFields(fields);
                            // This call cleans fields in place. The OrderFilter test below
                            // therefore sees the cleaned value, for example a kilometer column
                            // without its "KM".
                            kilometerData = SetPropertiesInRPeriodKilometerDataDataObject(fields, kilometerConfig, out error, out errorInfo);
                            if (kilometerData != null)
                            {
                                //Order-by - Filter
                                if (!String.IsNullOrEmpty(kilometerConfig.OrderFilter))
                                {
                                    // OrderFilter is a one-based column number held as text. Text
                                    // that is not a number makes Convert.ToInt32 throw, which
                                    // aborts the whole import before anything is saved. A number
                                    // outside 1 to the column count turns the column filter off.
                                    if (Convert.ToInt32(kilometerConfig.OrderFilter) > 0 && Convert.ToInt32(kilometerConfig.OrderFilter) <= kilometerConfig.ColumnsConfigurationList.Count())
                                    {
                                        // If the chosen column is beyond the split fields, the
                                        // value is empty and the line is dropped below.
                                        string predictate = Convert.ToInt32(kilometerConfig.OrderFilter) <= fields.Count ? fields[Convert.ToInt32(kilometerConfig.OrderFilter) - 1] : string.Empty;
                                        // The column value must be non-empty and shorter than the
                                        // whole line to be tested. Otherwise the line is dropped
                                        // without an error entry.
                                        if (predictate.Length > 0 && predictate.Length < currentLine.Length)
                                        {
                                            predictate = ValidFilterLine(predictate, fCPredList, fCNPredList);
                                            if (String.IsNullOrEmpty(predictate))
                                            {
                                                kilometerData = null;
                                            }
                                        }
                                        else
                                        {
                                            kilometerData = null;
                                        }
                                    }
                                }
                            }
                            if (kilometerData != null)
                            {
                                // A reading without a material identifier cannot be matched and is
                                // recorded as Err02.
                                if (!String.IsNullOrEmpty(kilometerData.ID_Material))
                                {
                                    // The identifier from the file is looked up in all four
                                    // activated lists. The first match with a non-empty PkId is
                                    // used, in the order vehicle, tow, chassis, then other
                                    // equipment.
                                    vehiclePartial = VehicleParcProcesses.FindExistingVehiclePartial(lstActivatedVehicleParc, kilometerData.ID_Material);
                                    towPartial = VehicleParcProcesses.FindExistingTowPartial(lstActivatedTowPartial, kilometerData.ID_Material);
                                    chassisPartial = VehicleParcProcesses.FindExistingChassisPartial(lstActivatedChassisPartial, kilometerData.ID_Material);
                                    otherPartial = VehicleParcProcesses.FindExistingOtherEquipmentPartial(lstActivatedOtherPartial, kilometerData.ID_Material);
                                    if (vehiclePartial != null && !String.IsNullOrEmpty(vehiclePartial.PkId))
                                    {
                                        // The identifier from the file is replaced by the matched
                                        // record's PkId. The record is then reloaded by that id to
                                        // obtain its MaterialModel and enterprise.
                                        kilometerData.ID_Material = vehiclePartial.PkId;
                                        kilometerData.AuditTimeStamp = currentDate;
                                        //Getting All vehicle Info
                                        vehiclePartial = VehicleParcDao.GetVehicleParcById(dbConn, parcConn, kilometerData.ID_Material);
                                        kilometerData.MaterialModel = vehiclePartial.MaterialModel;
                                        if (kilometerData != null)
                                        {
                                            // Reset first, so the enterprise stays empty unless
                                            // the reloaded vehicle's PkId matches the reading's
                                            // material.
                                            kilometerData.ID_F_Enterprise = string.Empty;
                                            if (!String.IsNullOrEmpty(kilometerData.ID_Material))
                                            {
                                                if (vehiclePartial != null && !String.IsNullOrEmpty(vehiclePartial.PkId) && !String.IsNullOrEmpty(kilometerData.ID_Material) && vehiclePartial.PkId == kilometerData.ID_Material)
                                                { 
                                                        using (VehicleTrpProcesses vehProcesses = new VehicleTrpProcesses())
                                                        {
                                                            // The enterprise is resolved for the reading's
                                                            // BeginDate, starting from the vehicle's own
                                                            // ID_FE_Enterprise.
                                                            kilometerData.ID_F_Enterprise = vehProcesses.GetID_F_EnterpriseByVehicleIdAndDate(dbConn, kilometerData.ID_Material, kilometerData.BeginDate, vehiclePartial.ID_FE_Enterprise, null);
                                                        }
                                                }
                                            }
                                        }
                                        // Readings are collected as IRPeriodKilometerData because
                                        // that is the type the batch save accepts.
                                        kilometerDataTmp = ObjectConverter.GetOutObjectFromInObject<IRPeriodKilometerData, RPeriodKilometerData>(kilometerData);
                                        lstKilometerData.Add(kilometerDataTmp);
                                    }
                                    else if (towPartial != null && !String.IsNullOrEmpty(towPartial.PkId))
                                    {
                                        // Tows follow the same steps as vehicles, but they are
                                        // reloaded and their enterprise is resolved through
                                        // ApplicationParcDao and ApplicationParcProcesses.
                                        kilometerData.ID_Material = towPartial.PkId;
                                        kilometerData.AuditTimeStamp = currentDate;
                                        //Getting All vehicle Info
                                        towPartial = ApplicationParcDao.GetTowById(parcConn, kilometerData.ID_Material);
                                        kilometerData.MaterialModel = towPartial.MaterialModel;
                                        if (kilometerData != null)
                                        {
                                            kilometerData.ID_F_Enterprise = string.Empty;
                                            if (!String.IsNullOrEmpty(kilometerData.ID_Material))
                                            {
                                                if (towPartial != null && !String.IsNullOrEmpty(towPartial.PkId) && !String.IsNullOrEmpty(kilometerData.ID_Material) && towPartial.PkId == kilometerData.ID_Material)
                                                {
                                                    using (ApplicationParcProcesses appProcesses = new ApplicationParcProcesses())
                                                    {
                                                        kilometerData.ID_F_Enterprise = appProcesses.GetID_F_EnterpriseByTowIdAndDate(dbConn, kilometerData.ID_Material, kilometerData.BeginDate, towPartial.ID_FE_Enterprise, null);
                                                    }
                                                }
                                            }
                                        }
                                        kilometerDataTmp = ObjectConverter.GetOutObjectFromInObject<IRPeriodKilometerData, RPeriodKilometerData>(kilometerData);
                                        lstKilometerData.Add(kilometerDataTmp);
                                    }
                                    else if (chassisPartial != null && !String.IsNullOrEmpty(chassisPartial.PkId))
                                    {
                                        // For chassis and other equipment, only the id, timestamp
                                        // and MaterialModel are set. ID_F_Enterprise is left as
                                        // the mapping produced it.
                                        kilometerData.ID_Material = chassisPartial.PkId;
                                        kilometerData.AuditTimeStamp = currentDate;
                                        //Getting All vehicle Info
                                        chassisPartial = ApplicationParcDao.GetChassisById(parcConn, kilometerData.ID_Material);
                                        kilometerData.MaterialModel = chassisPartial.MaterialModel;
                                        kilometerDataTmp = ObjectConverter.GetOutObjectFromInObject<IRPeriodKilometerData, RPeriodKilometerData>(kilometerData);
                                        lstKilometerData.Add(kilometerDataTmp);
                                    }
                                    else if (otherPartial != null && !String.IsNullOrEmpty(otherPartial.PkId))
                                    {
                                        kilometerData.ID_Material = otherPartial.PkId;
                                        kilometerData.AuditTimeStamp = currentDate;
                                        //Getting All vehicle Info
                                        otherPartial = ApplicationParcDao.GetOtherEquipmentById(parcConn, kilometerData.ID_Material);
                                        kilometerData.MaterialModel = otherPartial.MaterialModel;
                                        kilometerDataTmp = ObjectConverter.GetOutObjectFromInObject<IRPeriodKilometerData, RPeriodKilometerData>(kilometerData);
                                        lstKilometerData.Add(kilometerDataTmp);
                                    }
                                    else
                                    {
                                        // When no list matches and automatic creation is enabled,
                                        // a vehicle is created with the id used as both of the
                                        // first two arguments, added to the activated list so that
                                        // a later line with the same id finds it, and the reading
                                        // is saved against it. When creation is disabled or fails,
                                        // the line is recorded as Err03.
                                        if (vehiclePartial == null && kilometerConfig.EnableAutomaticCreationOfMaterial)
                                        {
                                            vehiclePartial = CreateNewVehicleFromVRN(kilometerData.ID_Material, kilometerData.ID_Material, currentDate, parcConn, dbConn);
                                        }
                                        if (vehiclePartial != null && !String.IsNullOrEmpty(vehiclePartial.PkId))
                                        {
                                            lstActivatedVehicleParc.Add(vehiclePartial);
                                            kilometerData.ID_Material = vehiclePartial.PkId;
                                            kilometerData.AuditTimeStamp = currentDate;
                                            kilometerData.MaterialModel = vehiclePartial.MaterialModel;
                                            using (VehicleTrpProcesses vehProcesses = new VehicleTrpProcesses())
                                            {
                                                kilometerData.ID_F_Enterprise = vehProcesses.GetID_F_EnterpriseByVehicleIdAndDate(dbConn, kilometerData.ID_Material, kilometerData.BeginDate, vehiclePartial.ID_FE_Enterprise, null);
                                            }
                                            kilometerDataTmp = ObjectConverter.GetOutObjectFromInObject<IRPeriodKilometerData, RPeriodKilometerData>(kilometerData);
                                            lstKilometerData.Add(kilometerDataTmp);
                                        }
                                        else
                                        {
                                            // Err03 means the identifier was present but matched
                                            // no activated material and no vehicle was created for
                                            // it.
                                            stringError = "Err03: " + Languages.Strings.MATERIAL + " = " + kilometerData.ID_Material;
                                            lstErrorFile.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData() { LineNumber = countLine, DataInformation = stringError }, EImportExportError.ValueNotFoundInDbRef));
                                        }
                                    }
                                }
                                else
                                {
                                    stringError = "Err02: " + Languages.Strings.MATERIAL + " = " + kilometerData.ID_Material;
                                    lstErrorFile.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData() { LineNumber = countLine, DataInformation = stringError }, EImportExportError.ValueNotFoundInDbRef));
                                }
                            }
                            else
                            {
                                // A null reading with NoError produces no entry, so such a line is
                                // skipped silently. Otherwise the translator's own error code and
                                // detail are kept.
                                if (error != EImportExportError.NoError)
                                {
                                    stringError = "Err01: ";
                                    stringError = stringError + " " + errorInfo + " ";
                                    lstErrorFile.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData() { LineNumber = countLine, DataInformation = stringError }, error));
                                }
                            }
                        }
                    }
                }
                // Readings are saved in one call only after the whole file has been read, so lines
                // that failed do not block the valid ones. An exception anywhere before this point
                // leaves nothing saved and is passed on to the caller.
                if (lstKilometerData != null && lstKilometerData.Count > 0)
                {
                    TreatmentDao.SavePeriodKilometerDataListInDb(parcConn, lstKilometerData);
                }
            }
            catch (Exception exc)
            {
                // The exception is rethrown after logging. ImportKilometerFromConfig catches it
                // and returns false without writing an error file.
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                throw;
            }
            return lstErrorFile;
        }
        /// <summary>
        /// Maps one split line to an RPeriodKilometerData in the same way as the odometer mapping.
        /// Here both the Odometer and the Kilometer columns have spaces and a "KM" suffix removed
        /// before the column operations run. The fields list is modified in place, and the caller
        /// relies on this.
        /// </summary>
        private RPeriodKilometerData SetPropertiesInRPeriodKilometerDataDataObject(List<string> fields, KilometerImportExport kilometerConfig, out EImportExportError error, out string errorInfo)
        {
            FkImportExportBase fkConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, KilometerImportExport>(kilometerConfig);
            //Specifique Traitement
            ImportExportColumnConfig configKm0 = null;
            if (fkConfig.ColumnsConfigurationList != null && fkConfig.ColumnsConfigurationList.Count > 0)
            {
                configKm0 = fkConfig.ColumnsConfigurationList.Find(c => c.TargetColumnId == (int)EKilometerColumnName.Odometer);
                if (configKm0 != null)
                {
                    if (fields != null && fields.Count > 0)
                    {
                        if (configKm0.ColumnIndex <= fields.Count)
                        {
                            if (!String.IsNullOrEmpty(fields[configKm0.ColumnIndex - 1]))
                            {
                                fields[configKm0.ColumnIndex - 1] = fields[configKm0.ColumnIndex - 1].Replace(" ", "");
                                fields[configKm0.ColumnIndex - 1] = fields[configKm0.ColumnIndex - 1].ToUpper().Replace("KM", "");
                            }
                        }
                    }
                }
                // The same cleaning is repeated for the Kilometer column. For example, " 250 Km"
                // becomes "250".
                configKm0 = fkConfig.ColumnsConfigurationList.Find(c => c.TargetColumnId == (int)EKilometerColumnName.Kilometer);
                if (configKm0 != null)
                {
                    if (fields != null && fields.Count > 0)
                    {
                        if (configKm0.ColumnIndex <= fields.Count)
                        {
                            if (!String.IsNullOrEmpty(fields[configKm0.ColumnIndex - 1]))
                            {
                                fields[configKm0.ColumnIndex - 1] = fields[configKm0.ColumnIndex - 1].Replace(" ", "");
                                fields[configKm0.ColumnIndex - 1] = fields[configKm0.ColumnIndex - 1].ToUpper().Replace("KM", "");
                            }
                        }
                    }
                }
                if (fields != null && fields.Count > 0)
                {
                    //Operation
                    ManageFieldOperationFormat(fkConfig.ColumnsConfigurationList, fields);
                }
            }
            RPeriodKilometerData periodKilometerData = DaImportExportTranslator.GetBusinessObjectFromImportExport<RPeriodKilometerData>(fkConfig, fields, out error, out errorInfo);
            return periodKilometerData;
        }
        #endregion
        #region Write Kilometer File
        /// <summary>
        /// Exports the given readings when the configuration is version 1 with columns. It returns
        /// false for a null or non-qualifying configuration, or when an exception occurs.
        /// </summary>
        public bool ExportKilometerFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, KilometerImportExport kilometerConfig, string exportFile, List<IRPeriodKilometerData> kilometerList)
        {
            bool bret = false;
            try
            {
                if (kilometerConfig != null)
                {
                    // Export only proceeds when ObjectTypeId is Kilometer. Any other type returns
                    // false.
                    if (kilometerConfig.DbVersion == 1 && kilometerConfig.ColumnsConfigurationList != null && kilometerConfig.ColumnsConfigurationList.Count > 0
                        && kilometerConfig.ObjectTypeId == (Int16)EImportExportObjectType.Kilometer)
                    {
                        bret = DoExportKilometerFile(parcConn, dbConn, exportFile, kilometerConfig, kilometerList);
                    }
                }
            }
            catch (Exception exc)
            {
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }
            return bret;
        }
        /// <summary>
        /// Creates the export file, replacing any existing file, and writes the header when
        /// HaveHeader is set. Returns true unless an exception occurs. Because the file is created
        /// before the list is read, a failure part-way can leave a partly written file behind.
        /// </summary>
        private bool DoExportKilometerFile(AppConnectionString parcConn, AppConnectionString dbConn, string exportFile, KilometerImportExport kilometerConfig, List<IRPeriodKilometerData> kilometerList)
        {
            bool ret = true;
            // The writer works from the base configuration type that DaImportExportTranslator
            // expects.
            FkImportExportBase fkConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, KilometerImportExport>(kilometerConfig);
            string lineToExport = string.Empty;
            try
            {
                Action<IRPeriodKilometerData> actionObjNotNull = null;
                using (System.IO.StreamWriter sWrite = new System.IO.StreamWriter(System.IO.File.Create(exportFile)))
                {
                    if (kilometerConfig.HaveHeader)
                    {
                        //Export Header
                        sWrite.WriteLine(DaImportExportTranslator.GetExportHeaderFromExportConfig(fkConfig));
                    }
                    // Each reading is written as one line in list order, after the optional
                    // header. A null kilometerList throws, which is logged, and the method returns
                    // false.
                    actionObjNotNull = e =>
                    {
                        // Each reading is converted from the interface back to
                        // RPeriodKilometerData before being formatted into a line from the column
                        // configuration.
                        lineToExport = DaImportExportTranslator.GetExportLineFromBusinessObject(e.GetOutObjectFromInObject<RPeriodKilometerData, IRPeriodKilometerData>(), fkConfig);
                        sWrite.WriteLine(lineToExport);
                    };
                    kilometerList.ForEach(actionObjNotNull);
                }
            }
            catch (Exception exc)
            {
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                ret = false;
            }
            return ret;
        }
        #endregion
        #endregion
    }
}
