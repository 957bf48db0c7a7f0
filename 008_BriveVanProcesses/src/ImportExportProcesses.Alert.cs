/*
 * Lists, saves and deletes XML import/export configurations for alerts and lists those for
 * odometer readings; it also imports alert data files into control records. A config is read as
 * FkImportExportBase through XMLManagerTool and converted to AlerteImportExport before use.
 * ImportAlerteFromFile checks the config and hands off to ImportAlerteFromConfig, which runs
 * DoImportAlerteFile and then recalculates hardware control levels for today. DoImportAlerteFile
 * loads active assets and existing controls once. For each data line it filters, splits and
 * converts the line to AlerteData, finds or creates the matching ParcControl, and saves a
 * HardwareControl for the first asset type whose material matches. Rejected lines are collected
 * with their line numbers and written to an error file in the given directory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

using SoltaRix.Objects;
using SL_IContainers.IObjects;
using MisaFen.IObjects;
using SL_Business.Objects;
using SL_DAL;
using SL_Processes;
using SL_Tools.Enums;
using SL_Tools.XML;
using SL_Tools.Conversion;
using Solid.Tools.Logs;
using SL_Tools.Connection;



namespace BriveVan.Processes
{
    /// <summary>
    /// Class to manage Container import and export
    /// </summary>
    /***********************************************************/
    public partial class ImportExportProcesses : System.IDisposable
    {
        #region Alerte import export

        /// <summary>
        ///  Méthode pour obtenir les config d'import export
        /// </summary>
        /// <param name="directory"> chemin du repertoire </param>
        /// <returns> List<AlerteImportExport> </returns>
        public List<AlerteImportExport> GetAllImportExportAlerteConfigurationFile(string directory)
        {
            // Builds a search pattern by inserting "*" before the extension of the configuration
            // file name, so a name like "Conf.xml" would give "Conf*.xml". Only the first two
            // dot-separated parts are used.
            string[] filesTab = AlerteImportExport.CONFIGURATION_FILE_PATH.Split('.');
            string postFix = string.Empty;
            string[] txtFiles = null;
            int counter = filesTab.Count();

            // With no dot in the configured name, postFix stays empty.
            if (filesTab != null && counter > 1)
                postFix = filesTab[0] + "*." + filesTab[1];

            // If the directory does not exist, txtFiles stays null and an empty list is returned.
            // counter is reassigned to the file count only here, so the loop below never runs on
            // the split count.
            if (Directory.Exists(directory))
            {
                txtFiles = Directory.GetFiles(directory, postFix);
                counter = txtFiles.Count();
            }

            List<AlerteImportExport> listAlerteImportExport = new List<AlerteImportExport>();

            if (txtFiles != null)
            {
                int counterTmp = 0;
                FkImportExportBase alerteImportExportTmp = null;
                AlerteImportExport alerteImportExport = null;
                object objectTmp = null;


                while (counterTmp < counter)
                {
                    alerteImportExportTmp = null;
                    objectTmp = null;

                    // A fresh FkImportExportBase is passed by ref on each pass so ReadXML can
                    // replace it with the deserialized object. The type check skips a file
                    // silently when the result is null or of another type.
                    alerteImportExportTmp = new FkImportExportBase();
                    objectTmp = alerteImportExportTmp;
                    XMLManagerTool.ReadXML(txtFiles[counterTmp], ref objectTmp, typeof(FkImportExportBase));

                    if (objectTmp != null && objectTmp is FkImportExportBase)
                    {
                        alerteImportExportTmp = objectTmp as FkImportExportBase;
                        // Only the bare file name is kept, without the directory.
                        // SaveImportAlerteConfigurationFile joins such a FileName back onto the
                        // directory with Path.Combine.
                        alerteImportExportTmp.FileName = Path.GetFileName(txtFiles[counterTmp]);//nom du fichier
                        alerteImportExport = ObjectConverter.GetOutObjectFromInObject<AlerteImportExport, FkImportExportBase>(alerteImportExportTmp);
                        // Each config is initialised after conversion, the same step
                        // ImportAlerteFromFile performs, so listed configs and imported configs
                        // are prepared the same way.
                        alerteImportExport.InitAlerteImportExport();
                        listAlerteImportExport.Add(alerteImportExport);
                    }

                    counterTmp++;
                }
            }

            return listAlerteImportExport;
        }

        /// <summary>
        /// Méthode de l'import pour l'alerte  
        /// </summary>
        /// <param name="parcConn"> </param>
        /// <param name="dbConn"> </param>
        /// <param name="configFile"></param>
        /// <param name="importFile"></param>
        /// <param name="directory"></param>
        /// <returns></returns>
        public bool ImportAlerteFromFile(AppConnectionString parcConn, AppConnectionString dbConn, string configFile, string importFile, string directory)
        {
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> datasError = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            object objectLoad = null;
            AlerteImportExport alerteConfig = null;
            try
            {
                // Missing files fall through to return true, as does a config that fails the
                // checks below. Only an exception or the result of ImportAlerteFromConfig can give
                // false.
                if (File.Exists(configFile) && File.Exists(importFile))
                {
                    alerteConfig = new AlerteImportExport();
                    objectLoad = alerteConfig;
                    // The config is deserialized as the base type FkImportExportBase and converted
                    // to AlerteImportExport afterwards. The alerteConfig instance created above
                    // only seeds the ref argument.
                    XMLManagerTool.ReadXML(configFile, ref objectLoad, typeof(FkImportExportBase));

                    if (objectLoad != null && objectLoad is FkImportExportBase)
                    {
                        alerteConfig = ObjectConverter.GetOutObjectFromInObject<AlerteImportExport, FkImportExportBase>((FkImportExportBase)objectLoad);
                        alerteConfig.InitAlerteImportExport();

                        // testabilite du fichier de config
                        if (alerteConfig.DbVersion == 1 && alerteConfig.ColumnsConfigurationList != null && alerteConfig.ColumnsConfigurationList.Count > 0
                           && alerteConfig.Mode == (int)EImportExportFileMode.Import && alerteConfig.ObjectTypeId == (int)EImportExportObjectType.Alerte)
                        {
                            // Unlike ImportAlerteFromConfig, this path also requires Mode to be
                            // Import. DbVersion must be exactly 1, and at least one column must be
                            // configured.
                            return ImportAlerteFromConfig(parcConn, dbConn, alerteConfig, importFile, directory);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions, including those thrown while reading or converting the config, are
                // logged with the failing method name and stack trace and returned as false.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parcConn"> </param>
        /// <param name="dbConn"> </param>
        /// <param name="alerteConfig"></param>
        /// <param name="importFile"></param>
        /// <param name="directory"></param>
        /// <returns></returns>
        public bool ImportAlerteFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, AlerteImportExport alerteConfig, string importFile, string directory)
        {
            // le return est une liste pour continuer a l'avenir à avoir la liste des données qui sont tombées en erreur
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> datasError = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            try
            {
                // A null config or a missing data file returns true without importing anything.
                if (alerteConfig != null && File.Exists(importFile))
                {
                    // testabilite du fichier de config
                    if (alerteConfig.DbVersion == 1 && alerteConfig.ColumnsConfigurationList != null && alerteConfig.ColumnsConfigurationList.Count > 0
                        && alerteConfig.ObjectTypeId == (int)EImportExportObjectType.Alerte)
                    {
                        // import fichier de donnees
                        datasError = DoImportAlerteFile(parcConn, dbConn, importFile, alerteConfig);// nom du fiichier ou chemin complet

                        // Control levels for all hardware controls are recalculated for today's
                        // date right after the import, whether or not lines were rejected, so the
                        // controls saved during the import are included. This runs before the
                        // error file is written.
                        TreatmentDao.UpdateCalculateLevelDateForAllHardwareControlOfDb(parcConn, DateTime.Now.Date);
                        TreatmentDao.DoWorkUpdateHardwareControlTodayOfDb(parcConn, dbConn, DateTime.Now.Date);
                        // Returns false when rejected lines exist or an exception occurs; an invalid
                        // configuration still returns true.
                        if (datasError != null && datasError.Count > 0)
                        {
                            // The error file goes into directory under the fixed ERROR_FILE_PATH
                            // name and receives every collected entry with its line number.
                            string path = Path.Combine(directory, AlerteImportExport.ERROR_FILE_PATH);
                            WriteLinesFailedInFile(datasError, path);
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions from the import call or the recalculation are logged and turned into
                // false, and no error file is written in that case.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Méthode pour lancer l'import de fichier
        /// </summary>
        /// <param name="parcConn"> </param>
        /// <param name="dbConn"> </param>
        /// <param name="importFile"></param>
        /// <param name="alerteConfig"></param>
        /// <returns></returns>
        private List<KeyValuePair<IImportExportErrorData, EImportExportError>> DoImportAlerteFile(AppConnectionString parcConn, AppConnectionString dbConn, string importFile, AlerteImportExport alerteConfig)
        {
            // lineCounter is seeded from ReadLineHeader's return value and then incremented for
            // each line read. The numbers stored in error entries continue from it.
            int lineCounter = 0;
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> datasError = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            // errorLine and errorLineInfo are overwritten by every call to
            // SetPropertiesInAlerteDataDataObject. They are read only when that call produced no
            // AlerteData.
            EImportExportError errorLine = EImportExportError.NoError;
            string errorLineInfo = string.Empty;
            List<string> filterStartLineToImport = null;
            List<string> filterStartLineToNotImport = null;

            List<string> filterStartColumnsToImport = null;
            List<string> filterStartColumnsToNotImport = null;
            int lineConfigLength = 0;
            string infoToDisplay = string.Empty;
            List<VehicleParc> listVehicleTmp = null;
            List<Tow> listTowTmp = null;
            List<Chassis> listChassisTmp = null;
            List<OtherEquipment> listOtherTmp = null;
            List<ParcControl> listParcControlTmp = null;

            List<VehicleParc> listVehicleTmpWithParcInfo = null;
            List<Tow> listTowTmpWithParcInfo = null;
            List<Chassis> listChassisTmpWithParcInfo = null;
            List<OtherEquipment> listOtherTmpWithParcInfo = null;
            try
            {
                #region Init List for verify
                //Appel de toute les parc
                listVehicleTmp = VehicleParcDao.GetAllActivatedVehicleParcOfDbWithVRNAndVIN(dbConn, parcConn);
                // Active tows, chassis, other equipment and all existing controls are loaded once,
                // before the file is opened, so each line is matched in memory rather than by a
                // query. Controls created during the import are appended to listParcControlTmp
                // below.
                listTowTmp = VehicleParcDao.GetAllActivatedTowPartialOfDb(parcConn);
                listChassisTmp = VehicleParcDao.GetAllActivatedChassisPartialOfDb(parcConn);
                listOtherTmp = VehicleParcDao.GetAllActivatedOtherPartialOfDb(parcConn);
                listParcControlTmp = ApplicationParcDao.GetAllParcControlOfDb(parcConn);

                //Appel de toute les parc avec info du parc
                listVehicleTmpWithParcInfo = VehicleParcDao.GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNOdometerKmAndVIN(dbConn, parcConn);
                listTowTmpWithParcInfo = ApplicationParcDao.GetAllActivatedTowOfDbWithParcPropertiesVRNAndOdometerKm(dbConn, parcConn);
                listChassisTmpWithParcInfo = ApplicationParcDao.GetAllActivatedChassisOfDbWithParcPropertiesVRNAndOdometerKm(dbConn, parcConn);
                listOtherTmpWithParcInfo = ApplicationParcDao.GetAllActivatedOtherEquipmentOfDbWithParcPropertiesVRN(dbConn, parcConn);
                #endregion Init List for verify

                // The four filter settings are decoded once into lists. The line filters apply to
                // the raw line, and the column filters apply only to the column chosen by
                // OrderFilter.
                filterStartLineToImport = DecodeFilterStartLine(alerteConfig.FilterStartLineToImport);
                filterStartLineToNotImport = DecodeFilterStartLine(alerteConfig.FilterStartLineToNotImport);
                filterStartColumnsToImport = DecodeFilterStartLine(alerteConfig.FilterStartColumnsToImport);
                filterStartColumnsToNotImport = DecodeFilterStartLine(alerteConfig.FilterStartColumnsToNotImport);

                lineConfigLength = 0;
                // config length
                if (alerteConfig.ColumnsConfigurationList != null && alerteConfig.ColumnsConfigurationList.Count > 0)
                {
                    // Each iteration overwrites lineConfigLength, so it ends as
                    // FirstCharacterIndex plus FieldSize of the last column in the list. For
                    // example, a last column at index 20 with size 5 gives 25, and in fixed-width
                    // mode a line must have exactly that length.
                    alerteConfig.ColumnsConfigurationList.ForEach(o => lineConfigLength = Convert.ToInt32(o.FirstCharacterIndex) + Convert.ToInt32(o.FieldSize));
                }


                string currentLine = string.Empty;
                List<string> fields = null;
                AlerteData lineRead = null;

                // Decoding uses Encoding.Default, so the characters read depend on that platform
                // setting.
                using (StreamReader reader = new StreamReader(File.OpenRead(importFile), Encoding.Default))
                {
                    #region Fichier de données
                    // Read header
                    DateTime today = DateTime.Now;
                    // today's date stamps every control and hardware control created here.
                    // yesterday is used only as CalculateLevelDate for vehicles.
                    DateTime yesterday = today.AddDays(-1);

                    // These instances are replaced by the lookup results for every line that has a
                    // material, so their initial values are never used for matching.
                    VehicleParc vehiTmp = new VehicleParc();
                    Tow towTmp = new Tow();
                    OtherEquipment otherTmp = new OtherEquipment();
                    Chassis chassisTmp = new Chassis();

                    // Header lines are consumed according to HaveHeader and FilterNbLineHeader
                    // before the loop starts, so they are never parsed as data.
                    lineCounter = ReadLineHeader(reader, alerteConfig.HaveHeader, alerteConfig.FilterNbLineHeader);

                    while (!reader.EndOfStream)
                    {
                        // The counter is incremented before the read, so the line just read
                        // carries the new number.
                        lineCounter++;
                        currentLine = reader.ReadLine();

                        // test filtre contenu ligne
                        if (!string.IsNullOrEmpty(currentLine))
                            currentLine = ValidFilterLine(currentLine, filterStartLineToImport, filterStartLineToNotImport);

                        if (!string.IsNullOrEmpty(currentLine))
                        {
                            // test filtre FixLength longueur
                            if (alerteConfig.Separator == (int)EImportExportDelimiter.None)
                            {
                                // In fixed-width mode a line of any other length is skipped
                                // silently. For example, with lineConfigLength 25, a 24-character
                                // line is ignored.
                                if (currentLine.Length != lineConfigLength)
                                    currentLine = string.Empty;
                            }
                        }

                        // Test Filtre data ligne
                        if (!string.IsNullOrEmpty(currentLine))
                        {
                            fields = new List<string>();

                            // découpe ligne champs
                            // null or empty manage in DecodeFiltersPartFromLine
                            // The fields are read according to the separator character. 
                            // Space and the double model are removed at the beginning and at the end of each field.
                            if (alerteConfig.Separator != (int)EImportExportDelimiter.None)
                            {
                                // The delimiter string is turned into a char array, so each of its
                                // characters splits the line on its own.
                                fields = currentLine.Split(GeneralEnumsTools.GetSeparatorStrOfImportExportDelimiter(
                                    (EImportExportDelimiter)(alerteConfig.Separator)).ToCharArray()).ToList();
                                // Remove space and double model at the beginning and at the end of fields
                                fields = RemoveSpaceToListFields(fields);
                            }
                            else // The fields are defined according to the length and the position
                            {
                                string fieldTmp = string.Empty;
                                int index = 0;
                                alerteConfig.ColumnsConfigurationList.ForEach
                                    (c => {
                                        fieldTmp = string.Empty;
                                        // index is the running sum of the previous FieldSize
                                        // values. A column is read only when its
                                        // FirstCharacterIndex equals that sum and the line is long
                                        // enough; otherwise an empty field is added, so fields
                                        // stays aligned with the column list. Columns (0,5) and
                                        // (5,3) on "ABCDE123" give "ABCDE" and "123"; if the
                                        // second column started at 6, its field would be empty.
                                        if (index == Convert.ToInt32(c.FirstCharacterIndex) && currentLine.Length >= (index + Convert.ToInt32(c.FieldSize)))
                                        {
                                            fieldTmp = currentLine.Substring(index, Convert.ToInt32(c.FieldSize));
                                            // Remove space and double model at the beginning and at the end of the field
                                            fieldTmp = fieldTmp.Trim();
                                        }

                                        fields.Add(fieldTmp);

                                        index += Convert.ToInt32(c.FieldSize);

                                    });
                            }
                            // Remove space and double model at the beginning and at the end of fields
                            fields = RemoveSpaceToListFields(fields);
                            // When this returns null with errorLine set, the line becomes an Err01
                            // entry below.
                            lineRead = SetPropertiesInAlerteDataDataObject(fields, alerteConfig, out errorLine, out errorLineInfo);

                            // Test filter on line content : Order + FilterContent
                            if (lineRead != null && !string.IsNullOrEmpty(alerteConfig.OrderFilter))
                            {
                                // A non-numeric OrderFilter makes Convert.ToInt32 throw, which
                                // ends reading through the catch below.
                                if (Convert.ToInt32(alerteConfig.OrderFilter) > 0
                                    && Convert.ToInt32(alerteConfig.OrderFilter) <= alerteConfig.ColumnsConfigurationList.Count())
                                {
                                    // OrderFilter is a 1-based column number, hence the -1. The
                                    // range check above keeps it within the configured columns; in
                                    // delimited mode a line split into fewer fields than that has
                                    // an empty filter column.
                                    infoToDisplay = Convert.ToInt32(alerteConfig.OrderFilter) <= fields.Count ? fields[Convert.ToInt32(alerteConfig.OrderFilter) - 1] : string.Empty;
                                    // The filter column must be non-empty and shorter than the
                                    // whole line. If it is not, or if the column filters reject
                                    // it, the line is dropped; it gets an error entry only if the
                                    // conversion also reported an error.
                                    if (infoToDisplay.Length > 0 && infoToDisplay.Length < currentLine.Length)
                                    {
                                        infoToDisplay = ValidFilterLine(infoToDisplay, filterStartColumnsToImport, filterStartColumnsToNotImport);
                                        if (string.IsNullOrEmpty(infoToDisplay))
                                            lineRead = null;
                                    }
                                    else
                                        lineRead = null;
                                }
                            }

                            if (lineRead != null)
                            {
                                // A line whose AlerteData has no Material becomes an Err03 entry
                                // instead.
                                if (!string.IsNullOrEmpty(lineRead.Material))
                                {
                                    #region Vérifier et créer les controles
                                    ParcControl parcControlTmp = null;

                                    // The material is searched in each of the four asset lists
                                    // independently. Which match is used is decided further down,
                                    // with tow first.
                                    vehiTmp = VehicleParcProcesses.FindExistingVehiclePartial(listVehicleTmp, lineRead.Material);
                                    towTmp = VehicleParcProcesses.FindExistingTowPartial(listTowTmp, lineRead.Material);
                                    chassisTmp = VehicleParcProcesses.FindExistingChassisPartial(listChassisTmp, lineRead.Material);
                                    otherTmp = VehicleParcProcesses.FindExistingOtherEquipmentPartial(listOtherTmp, lineRead.Material);

                                    char[] separators = new char[] {',', '.'};
                                    // The odometer value is cut at its first comma or dot and
                                    // converted back to an int, so a value printed as "1234,5"
                                    // becomes 1234.
                                    string[] bestOf = lineRead.OdometerAlerte.ToString().Split(separators);
                                    if(bestOf != null)
                                        lineRead.OdometerAlerte = Convert.ToInt32(bestOf[0]);


                                    // When listParcControlTmp is null, no control is looked up or
                                    // created.
                                    if (listParcControlTmp != null)
                                    {
                                        parcControlTmp = null;

                                        // Matching uses Code when the line has one and falls back
                                        // to Label only when Code is empty. A line with neither
                                        // never matches and always creates a new control.
                                        if (!string.IsNullOrEmpty(lineRead.CodeAlerte))
                                            parcControlTmp = listParcControlTmp.Find(x => x.Code == lineRead.CodeAlerte);
                                        else if (!string.IsNullOrEmpty(lineRead.LabelAlerte))
                                            parcControlTmp = listParcControlTmp.Find(x => x.Label == lineRead.LabelAlerte);

                                        // A found control without a PkId is treated as missing,
                                        // and a new one is created in its place.
                                        if (!(parcControlTmp != null && !string.IsNullOrEmpty(parcControlTmp.PkId)))// le controle n'existe pas
                                        {
                                            parcControlTmp = new ParcControl();

                                            parcControlTmp.Label = lineRead.LabelAlerte;
                                            parcControlTmp.Code = lineRead.CodeAlerte;

                                            parcControlTmp.ControlTargetType = (byte)EControlTargetType.All;

                                            parcControlTmp.AuditTimeStamp = today.Date;

                                            // Config alerte
                                            if (lineRead.OdometerAlerte > 0 && lineRead.DateAlerte.Year > 1)
                                            {
                                                parcControlTmp.AlertType = (byte)EAlertType.KilometerAndTimeAlert;
                                                // valeurs par defaut
                                                parcControlTmp.AlertKmBefore = 0;
                                                parcControlTmp.OdometerPeriodicityType = (byte)EPeriodicityType.NotPeriodic;
                                                parcControlTmp.TimePeriodicityType = (byte)EPeriodicityType.NotPeriodic;
                                            }
                                            else if (lineRead.OdometerAlerte > 0)
                                            {
                                                parcControlTmp.AlertType = (byte)EAlertType.KilometerAlert;
                                                // valeurs par defaut
                                                parcControlTmp.AlertKmBefore = 0;
                                                parcControlTmp.OdometerPeriodicityType = (byte)EPeriodicityType.NotPeriodic;
                                            }
                                            else if (lineRead.DateAlerte.Year > 1)
                                            {
                                                parcControlTmp.AlertType = (byte)EAlertType.TimeAlert;
                                                // valeurs par defaut
                                                parcControlTmp.TimePeriodicityType = (byte)EPeriodicityType.NotPeriodic;
                                            }
                                            else if (lineRead.TimeAlerte > 0)
                                            {
                                                parcControlTmp.AlertType = (byte)EAlertType.HourAlert;
                                                // valeurs par defaut
                                                parcControlTmp.AlertHrBefore = 0;
                                                parcControlTmp.HourPeriodicityType = (byte)EPeriodicityType.NotPeriodic;
                                            }
                                            // The control gets its PkId from the save and is added
                                            // to the in-memory list. Later lines with the same
                                            // Code or Label then reuse it instead of creating
                                            // another.
                                            parcControlTmp.PkId = _applicationParcDao.SaveParcControlInDb(parcConn, ObjectConverter.GetOutObjectFromInObject<IParcControl, ParcControl>(parcControlTmp));
                                            listParcControlTmp.Add(parcControlTmp);
                                        }
                                    }
                                    #endregion Verifier et créer les controles
                                    #region Vérification asset
                                    HardwareControl hardwareControlTmp = null;

                                    // Asset types are tried in the order tow, chassis, vehicle,
                                    // other. Only the first match with a PkId receives a
                                    // HardwareControl, even if the material appears in several
                                    // lists.
                                    if (towTmp != null && !string.IsNullOrEmpty(towTmp.PkId))
                                    {
                                        hardwareControlTmp = new HardwareControl();

                                        hardwareControlTmp.AuditTimeStamp = today.Date;

                                        hardwareControlTmp.ID_Hardware = towTmp.PkId;

                                        hardwareControlTmp.ID_ParcControl = parcControlTmp.PkId;

                                        hardwareControlTmp.MaterialModel = (byte)EMaterialModel.Tow;

                                        // The performed values copied from the line depend on the
                                        // control's AlertType. HourAndDateAlerte and any other
                                        // type copy none.
                                        switch (parcControlTmp.AlertType)
                                        {
                                            case (byte)EAlertType.TimeAlert:
                                                hardwareControlTmp.PerformedDate = lineRead.DateAlerte;
                                                break;
                                            case (byte)EAlertType.KilometerAlert:
                                                hardwareControlTmp.PerformedKm = lineRead.OdometerAlerte;
                                                break;
                                            case (byte)EAlertType.KilometerAndTimeAlert:
                                                hardwareControlTmp.PerformedDate = lineRead.DateAlerte;
                                                hardwareControlTmp.PerformedKm = lineRead.OdometerAlerte;
                                                break;
                                            case (byte)EAlertType.HourAlert:
                                                // TimeAlerte is in hours and is stored in seconds,
                                                // so 3 hours gives 3 * 60 * 60 = 10800.
                                                hardwareControlTmp.PerformedTime = lineRead.TimeAlerte * 60 * 60;
                                                break;
                                            case (byte)EAlertType.HourAndDateAlerte:
                                                break;
                                        }

                                        // This is called after the IDs and performed values are
                                        // set, so it sees the complete hardware control together
                                        // with its control.
                                        TreatmentDao.SetStartAndProvided_AlertInformation(hardwareControlTmp, parcControlTmp);


                                        // The key returned by the save is stored back on the
                                        // object. Nothing later in this method reads it.
                                        hardwareControlTmp.PkId = VehicleParcDao.SaveHardwareControlInDb(parcConn, hardwareControlTmp, true);
                                    }
                                    else if (chassisTmp != null && !string.IsNullOrEmpty(chassisTmp.PkId))
                                    {
                                        hardwareControlTmp = new HardwareControl();

                                        hardwareControlTmp.AuditTimeStamp = today.Date;

                                        hardwareControlTmp.ID_Hardware = chassisTmp.PkId;

                                        hardwareControlTmp.ID_ParcControl = parcControlTmp.PkId;

                                        hardwareControlTmp.MaterialModel = (byte)EMaterialModel.Chassis;

                                        switch (parcControlTmp.AlertType)
                                        {
                                            case (byte)EAlertType.TimeAlert:
                                                hardwareControlTmp.PerformedDate = lineRead.DateAlerte;
                                                break;
                                            case (byte)EAlertType.KilometerAlert:
                                                hardwareControlTmp.PerformedKm = lineRead.OdometerAlerte;
                                                break;
                                            case (byte)EAlertType.KilometerAndTimeAlert:
                                                hardwareControlTmp.PerformedDate = lineRead.DateAlerte;
                                                hardwareControlTmp.PerformedKm = lineRead.OdometerAlerte;
                                                break;
                                            case (byte)EAlertType.HourAlert:
                                                hardwareControlTmp.PerformedTime = lineRead.TimeAlerte * 60 * 60;
                                                break;
                                            case (byte)EAlertType.HourAndDateAlerte:
                                                break;
                                        }

                                        TreatmentDao.SetStartAndProvided_AlertInformation(hardwareControlTmp, parcControlTmp);

                                        hardwareControlTmp.PkId = VehicleParcDao.SaveHardwareControlInDb(parcConn, hardwareControlTmp, true);
                                    }
                                    else if (vehiTmp != null && !string.IsNullOrEmpty(vehiTmp.PkId))
                                    {
                                        hardwareControlTmp = new HardwareControl();

                                        // Only vehicles get a CalculateLevelDate, which is set to
                                        // yesterday including the time taken from DateTime.Now.
                                        hardwareControlTmp.CalculateLevelDate = yesterday;

                                        hardwareControlTmp.AuditTimeStamp = today.Date;

                                        hardwareControlTmp.ID_Hardware = vehiTmp.PkId;

                                        hardwareControlTmp.ID_ParcControl = parcControlTmp.PkId;

                                        hardwareControlTmp.MaterialModel = (byte)EMaterialModel.Motor;

                                        switch (parcControlTmp.AlertType)
                                        {
                                            case (byte)EAlertType.TimeAlert:
                                                hardwareControlTmp.PerformedDate = lineRead.DateAlerte;
                                                break;
                                            case (byte)EAlertType.KilometerAlert:
                                                hardwareControlTmp.PerformedKm = lineRead.OdometerAlerte;
                                                break;
                                            case (byte)EAlertType.KilometerAndTimeAlert:
                                                hardwareControlTmp.PerformedDate = lineRead.DateAlerte;
                                                hardwareControlTmp.PerformedKm = lineRead.OdometerAlerte;
                                                break;
                                            case (byte)EAlertType.HourAlert:
                                                hardwareControlTmp.PerformedTime = lineRead.TimeAlerte * 60 * 60;
                                                break;
                                            case (byte)EAlertType.HourAndDateAlerte:
                                                break;
                                        }

                                        TreatmentDao.SetStartAndProvided_AlertInformation(hardwareControlTmp, parcControlTmp);

                                        hardwareControlTmp.PkId = VehicleParcDao.SaveHardwareControlInDb(parcConn, hardwareControlTmp, true);
                                    }
                                    else if (otherTmp != null && !string.IsNullOrEmpty(otherTmp.PkId))
                                    {
                                        hardwareControlTmp = new HardwareControl();

                                        // The other-equipment branch matches the tow and chassis
                                        // branches except for MaterialModel.
                                        hardwareControlTmp.AuditTimeStamp = today.Date;

                                        hardwareControlTmp.ID_Hardware = otherTmp.PkId;

                                        hardwareControlTmp.ID_ParcControl = parcControlTmp.PkId;

                                        hardwareControlTmp.MaterialModel = (byte)EMaterialModel.Other;

                                        switch (parcControlTmp.AlertType)
                                        {
                                            case (byte)EAlertType.TimeAlert:
                                                hardwareControlTmp.PerformedDate = lineRead.DateAlerte;
                                                break;
                                            case (byte)EAlertType.KilometerAlert:
                                                hardwareControlTmp.PerformedKm = lineRead.OdometerAlerte;
                                                break;
                                            case (byte)EAlertType.KilometerAndTimeAlert:
                                                hardwareControlTmp.PerformedDate = lineRead.DateAlerte;
                                                hardwareControlTmp.PerformedKm = lineRead.OdometerAlerte;
                                                break;
                                            case (byte)EAlertType.HourAlert:
                                                hardwareControlTmp.PerformedTime = lineRead.TimeAlerte * 60 * 60;
                                                break;
                                            case (byte)EAlertType.HourAndDateAlerte:
                                                break;
                                        }

                                        TreatmentDao.SetStartAndProvided_AlertInformation(hardwareControlTmp, parcControlTmp);

                                        hardwareControlTmp.PkId = VehicleParcDao.SaveHardwareControlInDb(parcConn, hardwareControlTmp, true);
                                    }
                                    else
                                    {
                                        // Err02 means the material is present but matches no
                                        // active asset of any type. It is recorded as WrongValue
                                        // with the current line number.
                                        infoToDisplay = "Err02: " + Languages.Strings.MATERIAL + " = " + lineRead.Material;
                                        datasError.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>
                                            (new IImportExportErrorData { LineNumber = lineCounter, DataInformation = infoToDisplay }, EImportExportError.WrongValue));
                                    }
                                    #endregion Vérification asset
                                }
                                else
                                {
                                    // Err03 means the converted line has an empty Material, so no
                                    // asset lookup was attempted.
                                    infoToDisplay = "Err03: " + Languages.Strings.MATERIAL + " = " + lineRead.Material;
                                    datasError.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>
                                        (new IImportExportErrorData { LineNumber = lineCounter, DataInformation = infoToDisplay }, EImportExportError.WrongValue));
                                }
                            }
                            else
                            {
                                if (errorLine != EImportExportError.NoError)
                                {
                                    // Err01 carries the message from the conversion and keeps the
                                    // error type it reported, instead of WrongValue.
                                    infoToDisplay = "Err01: ";
                                    infoToDisplay = infoToDisplay + " " + errorLineInfo + " ";
                                    datasError.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>
                                        (new IImportExportErrorData { LineNumber = lineCounter, DataInformation = infoToDisplay }, errorLine));
                                }
                            }
                        }
                    } // while not end of stream
                    #endregion Fichier de données
                }
            }
            catch (Exception e)
            {
                // Any exception stops reading, but errors already collected are still returned and
                // written to the error file, with an entry for the line where reading stopped.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                datasError.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>
                    (new IImportExportErrorData { LineNumber = lineCounter, DataInformation = e.Message }, EImportExportError.Other));
            }
            // An empty list means every line was imported or skipped by a filter.
            return datasError;
        }

        /// <summary>
        /// Méthode pour remplir l'objet avec les infos du fichier à lire
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="alerteConfig"></param>
        /// <param name="error"></param>
        /// <param name="errorInfo"></param>
        /// <returns></returns>
        private AlerteData SetPropertiesInAlerteDataDataObject(List<string> fields, AlerteImportExport alerteConfig, out EImportExportError error, out string errorInfo)
        {
            // The config is converted back to the base type because the translator below takes an
            // FkImportExportBase.
            FkImportExportBase fkImportExportTmp = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase,
                AlerteImportExport>(alerteConfig);
            if (fkImportExportTmp.ColumnsConfigurationList != null && fkImportExportTmp.ColumnsConfigurationList.Count > 0)
            {
                if (fields != null && fields.Count > 0)
                {
                    // Field operations and formats from the column configuration are applied to
                    // fields before translation, and only when both columns and fields exist.
                    ManageFieldOperationFormat(fkImportExportTmp.ColumnsConfigurationList, fields);
                }
            }

            // lineRead may be null; in that case error and errorInfo say why, and the caller turns
            // them into an Err01 entry.
            AlerteData lineRead = DaImportExportTranslator.GetBusinessObjectFromImportExport<AlerteData>(
                fkImportExportTmp, fields, out error, out errorInfo);
            return lineRead;
        }


        /// <summary>
        /// Méthode pour sauvegarder le fichier de config
        /// </summary>
        /// <param name="alerteConfig"></param>
        /// <param name="directory"></param>
        /// <param name="pathFilename"></param>
        /// <returns></returns>
        public string SaveImportAlerteConfigurationFile(AlerteImportExport alerteConfig, string directory, string pathFilename)
        {
            string path = string.Empty;
            string file = string.Empty;
            FkImportExportBase alerteImportExport = null;
            try
            {
                if (alerteConfig != null)
                {
                    // nom du fichier
                    if (!string.IsNullOrEmpty(pathFilename))
                    {
                        // An explicit pathFilename is used unchanged as the full path. Otherwise
                        // the name comes from the config's FileName, or from GetNextFilename when
                        // that is empty, and is joined to directory.
                        file = pathFilename;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(alerteConfig.FileName))
                            path = alerteConfig.FileName;
                        else//defaut
                            path = GetNextFilename(directory, AlerteImportExport.CONFIGURATION_FILE_PATH);

                        file = Path.Combine(directory, path);
                    }

                    alerteImportExport = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, AlerteImportExport>(alerteConfig);
                    if (alerteImportExport != null)
                    {
                        // The saved XML stores the full path in FileName.
                        // GetAllImportExportAlerteConfigurationFile replaces it with the bare name
                        // when the file is read back.
                        alerteImportExport.FileName = file;
                        object objectSave = alerteImportExport;
                        XMLManagerTool.WriteXML(file, objectSave, alerteImportExport.GetType());
                        path = file;
                    }
                    else
                        path = string.Empty;
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
            }
            // Returns the full path written, or empty when alerteConfig is null or the conversion
            // yields null. After a logged exception, path holds whatever it had been set to before
            // the failure.
            return path;
        }

        /// <summary>
        /// Méthode pour supprimer un fichier de config
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="directory"></param>
        /// <returns></returns>
        public bool DeleteImportAlerteConfigurationFile(string fileName, string directory)
        {
            bool deleteOK = false;
            string path = Path.Combine(directory, fileName);
            // Returns true only if the file existed before deletion. Exceptions from File.Delete
            // are not caught here.
            deleteOK = File.Exists(path);
            if (deleteOK)
            {
                File.Delete(path);
            }
            return deleteOK;
        }

        /// <summary>
        /// Méthode pour renvoyer les type de Alerte
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public Type GetTypeOfAlerteProperty(string propertyName)
        {
            // The property type is resolved on AlerteData, the object each data line is converted
            // into during import.
            return FkBusinessObjectDao.GetTypeOfProperty<AlerteData>(propertyName);
        }

        #endregion Alerte import export

        #region Odometer

        /// <summary>
        ///  Méthode pour obtenir les config d'import export
        /// </summary>
        /// <param name="directory"> chemin du répertoire </param>
        /// <returns> List<OdometerImportExport> </returns>
        public List<OdometerImportExport> GetAllImportExportOdometerConfigurationFile(string directory)
        {
            // Lists odometer configurations the same way as the alert listing, using
            // OdometerImportExport's file name for the pattern.
            string[] filesTab = OdometerImportExport.CONFIGURATION_FILE_PATH.Split('.');
            string postFix = string.Empty;
            string[] txtFiles = null;
            int counter = filesTab.Count();

            if (filesTab != null && counter > 1)
                postFix = filesTab[0] + "*." + filesTab[1];

            if (Directory.Exists(directory))
            {
                txtFiles = Directory.GetFiles(directory, postFix);
                counter = txtFiles.Count();
            }

            List<OdometerImportExport> listOdometerImportExport = new List<OdometerImportExport>();

            if (txtFiles != null)
            {
                int counterTmp = 0;
                FkImportExportBase OdometerImportExportTmp = null;
                OdometerImportExport odometerImportExport = null;
                object objectTmp = null;

                while (counterTmp < counter)
                {
                    OdometerImportExportTmp = null;
                    objectTmp = null;

                    OdometerImportExportTmp = new FkImportExportBase();
                    objectTmp = OdometerImportExportTmp;
                    // Each file is deserialized as FkImportExportBase through a fresh ref seed. A
                    // null or wrong-typed result skips the file.
                    XMLManagerTool.ReadXML(txtFiles[counterTmp], ref objectTmp, typeof(FkImportExportBase));

                    if (objectTmp != null && objectTmp is FkImportExportBase)
                    {
                        OdometerImportExportTmp = objectTmp as FkImportExportBase;
                        // Only the bare file name is kept, as in the alert listing.
                        OdometerImportExportTmp.FileName = Path.GetFileName(txtFiles[counterTmp]);//nom du fichier
                        odometerImportExport = ObjectConverter.GetOutObjectFromInObject<OdometerImportExport, FkImportExportBase>(OdometerImportExportTmp);
                        // Each odometer config is initialised after conversion, before it is added
                        // to the returned list.
                        odometerImportExport.InitOdometerImportExport();
                        listOdometerImportExport.Add(odometerImportExport);
                    }

                    counterTmp++;
                }
            }

            return listOdometerImportExport;
        }

        #endregion Odometer
    }
}
