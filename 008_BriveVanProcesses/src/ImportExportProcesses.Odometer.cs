/*
 * Imports odometer (kilometre) and usage-hour readings for fleet equipment, either from a file
 * described by an XML configuration or from a list of tab-separated lines, and raises the stored
 * readings of matching vehicles, tows and chassis. ImportOdometerFromFile reads and checks the
 * configuration, then hands it to ImportOdometerFromConfig. That method runs DoImportOdometerFile,
 * calls the TreatmentDao hardware-control passes with today's date, and writes any per-line errors
 * to a file in the given directory. UpdateOdometerFromSpid follows the same pattern with
 * DoUpdateOdometerValue but returns a text trace instead of writing an error file. Both workers
 * load the activated equipment lists once, match each line's material against them in memory, and
 * reload the match by id. They save a reading only when it is higher than the stored one, and for
 * vehicles only when ValidOdometerNewValue also accepts it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using SoltaRix.Objects;
using SL_IContainers.IObjects;
using MisaFen.IObjects;
using SL_Processes.Processes;
using SL_Tools.Connection;
using SL_Tools.XML;
using Solid.Tools.Logs;
using Languages;
using SL_Tools.Enums;
using SL_Tools.Conversion;
using SL_Tools.Date;
using System.IO;
using SL_Business.Objects;

namespace BriveVan.Processes
{
    public partial class ImportExportProcesses : IDisposable
    {
        /// <summary>
        /// Importation à partir d'un fichier de configuration.
        /// </summary>
        /// <param name="parcConn">The parc conn.</param>
        /// <param name="dbConn">The db conn.</param>
        /// <param name="configFile">Le fichier de configuration.</param>
        /// <param name="importFile">Le fichier à importer.</param>
        /// <param name="directory">Le répertoire de passage.</param>
        /// <returns></returns>
        public bool ImportOdometerFromFile(AppConnectionString parcConn, AppConnectionString dbConn, string configFile, string importFile, string directory)
        {
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> errorCollection = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            object dataObject = null;
            OdometerImportExport odometeurConfig = null;

            try
            {
                if (File.Exists(configFile) && File.Exists(importFile))
                {
                    // dataObject is passed by ref to ReadXML and may be replaced, so it is checked
                    // for null and for the FkImportExportBase type before use.
                    odometeurConfig = new OdometerImportExport();
                    dataObject = odometeurConfig;
                    XMLManagerTool.ReadXML(configFile, ref dataObject, typeof(FkImportExportBase));

                    if (dataObject != null && dataObject is FkImportExportBase)
                    {
                        // The base-typed result is converted into an OdometerImportExport and
                        // initialised with InitOdometerImportExport before any of its settings are
                        // read.
                        odometeurConfig = ObjectConverter.GetOutObjectFromInObject<OdometerImportExport, FkImportExportBase>((FkImportExportBase)dataObject);
                        odometeurConfig.InitOdometerImportExport();

                        // The import starts only for a version-1 configuration with at least one
                        // column, in import mode and for the odometer object type. Any other
                        // configuration falls through and the method still returns true, as it
                        // also does when either file is missing.
                        if (odometeurConfig.DbVersion == 1 && odometeurConfig.ColumnsConfigurationList != null && odometeurConfig.ColumnsConfigurationList.Count > 0 && odometeurConfig.Mode == (int)EImportExportFileMode.Import && odometeurConfig.ObjectTypeId == (int)EImportExportObjectType.Odometeur)
                        {
                            return ImportOdometerFromConfig(parcConn, dbConn, odometeurConfig, importFile, directory);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //traitement des exceptions
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                // An exception while reading, converting or importing is logged and reported as
                // false.
                return false;
            }
            // true here means that no exception occurred and no configured import reported
            // failure, not that any line was imported.
            return true;
        }

        /// <summary>
        /// Importation à partir d'une configuration.
        /// </summary>
        /// <param name="parcConn">The parc conn.</param>
        /// <param name="dbConn">The db conn.</param>
        /// <param name="odometeurConfig">La configuration de l'importation des odometres.</param>
        /// <param name="importFile">Le fichier à importer.</param>
        /// <param name="directory">Le répertoire de passage.</param>
        /// <returns></returns>
        public bool ImportOdometerFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, OdometerImportExport odometeurConfig, string importFile, string directory)
        {
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> errorCollection = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();

            try
            {
                // Only the version, the columns and the object type are checked here, not Mode. A
                // null configuration or a missing import file returns true with no work done.
                if (odometeurConfig != null && File.Exists(importFile))
                {
                    if (odometeurConfig.DbVersion == 1 && odometeurConfig.ColumnsConfigurationList != null && odometeurConfig.ColumnsConfigurationList.Count > 0 && odometeurConfig.ObjectTypeId == (int)EImportExportObjectType.Odometeur)
                    {
                        errorCollection = DoImportOdometerFile(parcConn, dbConn, importFile, odometeurConfig);
                        // Both TreatmentDao passes run after every import that gets this far,
                        // using today's date with no time part, whether or not lines failed. They
                        // also run before the error file is written.
                        TreatmentDao.UpdateCalculateLevelDateForAllHardwareControlOfDb(parcConn,DateTime.Now.Date);
                        TreatmentDao.DoWorkUpdateHardwareControlTodayOfDb(parcConn, dbConn, DateTime.Now.Date);

                        if (errorCollection != null && errorCollection.Count > 0)
                        {
                            // Failed lines are written to ERROR_FILE_PATH combined with the given
                            // directory. The method then reports false even though the valid lines
                            // have already been saved.
                            string errorPath = Path.Combine(directory, OdometerImportExport.ERROR_FILE_PATH);
                            WriteLinesFailedInFile(errorCollection, errorPath);
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //traitement des exceptions
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                // DoImportOdometerFile logs and rethrows its exceptions, so they end here as
                // false, and in that case the TreatmentDao passes do not run.
                return false;
            }
            // true means either that no line produced an error entry or that the configuration did
            // not qualify for an import.
            return true;
        }

        /// <summary>
        /// Updates the odometer from spid.
        /// </summary>
        /// <param name="parcConn">The parc conn.</param>
        /// <param name="dbConn">The db conn.</param>
        /// <param name="listOdometerLineToUpdate">The list odometer line to update.</param>
        /// <param name="firstLineIsHeader"></param>
        /// <returns></returns>
        public string UpdateOdometerFromSpid(AppConnectionString parcConn, AppConnectionString dbConn, List<string> listOdometerLineToUpdate, bool firstLineIsHeader)
        {
            string message = string.Empty;
            try
            {
               // The returned trace is whatever DoUpdateOdometerValue built, including any
               // exception text it appended itself.
               message = DoUpdateOdometerValue(parcConn, dbConn, listOdometerLineToUpdate, firstLineIsHeader);
               // As in ImportOdometerFromConfig, the two hardware-control passes run afterwards
               // with today's date.
               TreatmentDao.UpdateCalculateLevelDateForAllHardwareControlOfDb(parcConn, DateTime.Now.Date);
               TreatmentDao.DoWorkUpdateHardwareControlTodayOfDb(parcConn, dbConn, DateTime.Now.Date);
            }
            catch (Exception ex)
            {
                //traitement des exceptions
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace,true);
            }

            // If a TreatmentDao call throws, the exception is logged with the extra true flag, and
            // the trace already produced by DoUpdateOdometerValue is still returned.
            return message;
        }

        /// <summary>
        /// Méthode de traitement de l'importation des odometres.
        /// </summary>
        /// <param name="parcConn">The parc conn.</param>
        /// <param name="dbConn">The db conn.</param>
        /// <param name="listOdometerLineToUpdate">The list odometer line to update.</param>
        /// <param name="firstLineIsHeader">if set to <c>true</c> The first line is header.</param>
        /// <returns></returns>
        private string DoUpdateOdometerValue(AppConnectionString parcConn, AppConnectionString dbConn, List<string> listOdometerLineToUpdate, bool firstLineIsHeader)
        {
            // Parses tab-separated lines into material, date and odometer, finds the matching
            // equipment and raises its odometer, appending a step-by-step trace to message for
            // every line. The lookup cascades: a tow is searched only when no vehicle matched, and
            // a chassis only when neither matched, so a vehicle match takes priority.
            VehicleProcesses vehicle = new VehicleProcesses();
            string message = string.Empty;
            List<string> messageCollection = null;
            OdometerData odometerData = null;

            List<VehicleParc> vehicleParcCollection = null;
            List<Tow> towCollection = null;
            List<Chassis> chassisCollection = null;
            List<OtherEquipment> otherEquipmentCollection = null;

            VehicleParc vehicle_parc = null;
            Tow tow = null;
            Chassis chassis = null;
            bool firstLine = false;
            DateTime dateOdometeur;
            int odometeur = 0;
            string ret = string.Empty;

            try
            {
                // The activated vehicles (with VRN and VIN), tows and chassis are loaded once
                // before the loop. Each in-memory match is later reloaded by id to get its current
                // record.
                vehicleParcCollection = VehicleParcDao.GetAllActivatedVehicleParcOfDbWithVRNAndVIN(dbConn, parcConn);
                towCollection = VehicleParcDao.GetAllActivatedTowPartialOfDb(parcConn);
                chassisCollection = VehicleParcDao.GetAllActivatedChassisPartialOfDb(parcConn);
                otherEquipmentCollection = VehicleParcDao.GetAllActivatedOtherPartialOfDb(parcConn);

                // The trace always starts with the number of lines received, or Null, so message
                // is never empty after this point.
                message += "ListlistOdometerLineToUpdate " + (listOdometerLineToUpdate != null ? listOdometerLineToUpdate.Count.ToString() : "Null") + "\r\n";
                if (listOdometerLineToUpdate != null && listOdometerLineToUpdate.Count > 0)
                {
                    // firstLine marks the first list entry. When firstLineIsHeader is true, that
                    // entry goes to the else branch below, which clears the flag so that every
                    // later entry is processed.
                    firstLine = true;
                    foreach (string line in listOdometerLineToUpdate)
                    {
                        // The matches are reset for each line, so a match from the previous line
                        // cannot be updated again.
                        tow = null;
                        chassis = null;
                        vehicle_parc = null;
                        //Pour enlever l'entete
                        if (!firstLineIsHeader || !firstLine)
                        {
                            if (!string.IsNullOrEmpty(line))
                            {
                                // Lines are split on the tabulator delimiter only, and a line that
                                // does not give exactly four fields is skipped with no trace
                                // entry. Field 0 is not read, field 1 is the material, field 2 the
                                // reading date and field 3 the odometer.
                                messageCollection = line.Split(GeneralEnumsTools.GetSeparatorStrOfImportExportDelimiter(EImportExportDelimiter.Tabulator).ToCharArray()).ToList();

                                if (messageCollection != null && messageCollection.Count == 4)
                                {
                                    odometerData = new OdometerData();
                                    odometerData.Material = messageCollection[1];
                                    // A date that fails to parse leaves DateTime.MinValue, which
                                    // is then passed on as the reading date.
                                    DateTime.TryParse(messageCollection[2], out dateOdometeur);
                                    odometerData.DateOdometeur = dateOdometeur;
                                    // int.TryParse rejects a decimal text such as 12345.8, which
                                    // leaves 0. A reading of 0 is never higher than a non-negative
                                    // stored value, so such a line changes nothing.
                                    int.TryParse(messageCollection[3], out odometeur);
                                    odometerData.Odometeur = odometeur; 
                                    message += "Vehco Materiel = " + odometerData.Material + "\r\n";
                                    message += "Vehco KM = " + odometerData.Odometeur + "\r\n";

                                    // Only the part of the odometer's text form before the first
                                    // comma or period is kept and converted back to an integer. A
                                    // whole number such as 12345 passes through unchanged.
                                    char[] charsToTrim = { ',', '.' };
                                    string[] words = odometerData.Odometeur.ToString().Split(charsToTrim);

                                    if (words != null)
                                    {
                                        odometerData.Odometeur = Convert.ToInt32(words[0]);
                                    }

                                    if (!string.IsNullOrEmpty(odometerData.Material))
                                    {
                                        message += "Recherche d'un Vehicule\r\n";
                                        vehicle_parc = VehicleParcProcesses.FindExistingVehiclePartial(vehicleParcCollection, odometerData.Material);

                                        if (vehicle_parc == null)
                                        {
                                            message += "Aucun Vehicule\r\n";
                                            message += "Recherche d'une Remorque\r\n";
                                            tow = VehicleParcProcesses.FindExistingTowPartial(towCollection, odometerData.Material);

                                            if (tow == null)
                                            {
                                                message += "Aucune Remorque\r\n";
                                                message += "Recherche d'un chassis\r\n";
                                                chassis = VehicleParcProcesses.FindExistingChassisPartial(chassisCollection, odometerData.Material);

                                                if (chassis == null)
                                                {
                                                    message += "Aucun Chassis\r\n";
                                                }
                                            }
                                        }

                                        // Because of the cascade above, at most one of tow,
                                        // chassis and vehicle_parc is set, so only one branch can
                                        // apply.
                                        if (tow != null && !string.IsNullOrEmpty(tow.PkId))
                                        {
                                            message += "Traitement pour une Remorque\r\n";
                                            // The tow is reloaded by id and saved only when its
                                            // stored kilometres are lower than the reading.
                                            // Neither the tow branch nor the chassis branch here
                                            // recomputes tire origin kilometres; only the vehicle
                                            // branch does.
                                            tow = ApplicationParcDao.GetTowById(parcConn, tow.PkId);

                                            if (tow != null && !string.IsNullOrEmpty(tow.PkId))
                                            {
                                                if (tow.OdometerKm < odometerData.Odometeur)
                                                {
                                                    tow.OdometerKm = odometerData.Odometeur;
                                                    ret = ApplicationParcDao.SaveTowInDb(parcConn, tow.GetOutObjectFromInObject<ITow, Tow>());
                                                }
                                            }
                                        }
                                        else if (chassis != null && !string.IsNullOrEmpty(chassis.PkId))
                                        {
                                            message += "Traitement pour un chassis\r\n";
                                            // Same rule as for tows: the chassis is reloaded by id
                                            // and saved only when the reading is higher.
                                            chassis = ApplicationParcDao.GetChassisById(parcConn, chassis.PkId);

                                            if (chassis != null && !string.IsNullOrEmpty(chassis.PkId))
                                            {
                                                if (chassis.OdometerKm < odometerData.Odometeur)
                                                {
                                                    chassis.OdometerKm = odometerData.Odometeur;
                                                    ret = ApplicationParcDao.SaveChassisInDb(parcConn, chassis.GetOutObjectFromInObject<IChassis, Chassis>());
                                                }
                                            }
                                        }
                                        else if (vehicle_parc != null && !string.IsNullOrEmpty(vehicle_parc.PkId))
                                        {
                                            message += "Traitement pour un véhicule\r\n";
                                            // The vehicle is reloaded with both connections before
                                            // it is compared.
                                            vehicle_parc = VehicleParcDao.GetVehicleParcById(dbConn, parcConn, vehicle_parc.PkId);

                                            if (vehicle_parc != null && !string.IsNullOrEmpty(vehicle_parc.PkId))
                                            {
                                                message += "Materiel Présent dans le Parc\r\n";
                                                if (vehicle_parc.OdometerKm < odometerData.Odometeur)
                                                {
                                                    message += "vehicleParc.OdometerKm < odometerData.Odometeur\r\n";
                                                    // A higher reading must still pass
                                                    // ValidOdometerNewValue. It receives the new and
                                                    // stored kilometres, the reading date, the stored
                                                    // update date, the vehicle's OdometerInDay and true.
                                                    bool validOdometer = vehicle.ValidOdometerNewValue(odometerData.Odometeur, vehicle_parc.OdometerKm, odometerData.DateOdometeur, vehicle_parc.DateUpdateOdometer, vehicle_parc.OdometerInDay, true);

                                                    if (validOdometer)
                                                    {
                                                        message += "ValidOdometerNewValue = true\r\n";
                                                        if (!string.IsNullOrEmpty(message))
                                                        {
                                                            message += odometerData.Material + " Update BDD : " + vehicle_parc.OdometerKm + " IE : " + odometerData.Odometeur + "\r\n";
                                                        }
                                                        // The update date comes from the reading date, not
                                                        // from today. Both fields are written in a single
                                                        // SaveVehicleParcInDb call, which is followed by the
                                                        // tire origin recalculation with the new kilometres.
                                                        vehicle_parc.DateUpdateOdometer = odometerData.DateOdometeur;
                                                        vehicle_parc.OdometerKm = odometerData.Odometeur;
                                                        ret = VehicleParcDao.SaveVehicleParcInDb(parcConn, dbConn, vehicle_parc.GetOutObjectFromInObject<IVehicleParc, VehicleParc>());

                                                        //mise a jour des Km d'origines sur les pneus //V2016.3
                                                        DoCalculOrigineTraveledKmOfTireByOdometerMaterial(parcConn, vehicle_parc.PkId, vehicle_parc.OdometerKm);
                                                    }
                                                    else
                                                    {
                                                        // A rejected reading is only traced; the vehicle is
                                                        // not saved.
                                                        message += "ValidOdometerNewValue = false\r\n";
                                                    }
                                                }
                                                else
                                                {
                                                    if (!string.IsNullOrEmpty(message))
                                                    {
                                                        // A reading equal to or below the stored one is
                                                        // traced as Not Update with both values, for example
                                                        // stored 120000 and reading 119500.
                                                        message += odometerData.Material + " Not Update BDD : " + vehicle_parc.OdometerKm + " IE : " + odometerData.Odometeur + "\r\n";
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // The material matched in memory but the reload by
                                                // id returned nothing usable.
                                                if (!string.IsNullOrEmpty(message)) message += odometerData.Material + " Not Found\r\n";
                                            }
                                        }
                                        else
                                        {
                                            // No vehicle, tow or chassis matched the material.
                                            if (!string.IsNullOrEmpty(message)) message += odometerData.Material + " Not Found\r\n";
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // This branch is reached only for the first entry when
                            // firstLineIsHeader is true.
                            firstLine = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //traitement des exceptions
                message += ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace;
                // An exception ends the whole loop: its details are appended to the trace and
                // logged, and no later line is processed.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }

            // The trace always ends with Exit Function, whether or not an exception occurred.
            message += "\r\nExit Function";

            return message;
        }

        /// <summary>
        /// Do work of import odometer by file.
        /// </summary>
        /// <param name="parcConn">The parc conn.</param>
        /// <param name="dbConn">The db conn.</param>
        /// <param name="importFile">The import file.</param>
        /// <param name="odometeurConfig">The odometeur config.</param>
        /// <returns></returns>
        private List<KeyValuePair<IImportExportErrorData, EImportExportError>> DoImportOdometerFile(AppConnectionString parcConn, AppConnectionString dbConn, string importFile, OdometerImportExport odometeurConfig)
        {
            // Reads the import file line by line under the configuration's header, filter,
            // separator and column settings. It maps each kept line to an OdometerData and applies
            // its kilometres and usage hours to the matching tow, chassis or vehicle. Problems on
            // individual lines are collected as pairs of (line number with text, error code) and
            // returned. An exception is logged and rethrown.
            int lineNb = 0;
            VehicleProcesses vehicle = new VehicleProcesses();
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> errorCollection = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            EImportExportError importError;
            string errorInformation = string.Empty;
            int lineConfigLength = 0;
            List<string> filterStartToImportCollection = null;
            List<string> filterStartToNotImportCollection = null;
            List<string> filterStartColumnToImportCollection = null;
            List<string> filterStartColumnToNotImportCollection = null;
            string error = string.Empty;
            string valueFilterRequired = string.Empty;

            try
            {
                string currentLine = string.Empty;
                List<string> fields = null;
                OdometerData odometerData = null;

                List<VehicleParc> vehicleParcCollection = null;
                List<Tow> towCollection = null;
                List<Chassis> chassisCollection = null;
                List<OtherEquipment> otherEquipmentCollection = null;

                List<VehicleParc> allvehicleParcCollection = null;
                List<Tow> alltowCollection = null;
                List<Chassis> allchassisCollection = null;
                List<OtherEquipment> allotherEquipmentCollection = null;

                VehicleParc vehicle_parc = null;
                Tow tow = null;
                Chassis chassis = null;
                OtherEquipment other = null;

                // The equipment lists are loaded once for the whole file and searched in memory
                // for every line.
                vehicleParcCollection = VehicleParcDao.GetAllActivatedVehicleParcOfDbWithVRNAndVIN(dbConn, parcConn);
                towCollection = VehicleParcDao.GetAllActivatedTowPartialOfDb(parcConn);
                chassisCollection = VehicleParcDao.GetAllActivatedChassisPartialOfDb(parcConn);
                otherEquipmentCollection = VehicleParcDao.GetAllActivatedOtherPartialOfDb(parcConn);
                allvehicleParcCollection = VehicleParcDao.GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNOdometerKmAndVIN(dbConn, parcConn);
                alltowCollection = ApplicationParcDao.GetAllActivatedTowOfDbWithParcPropertiesVRNAndOdometerKm(dbConn, parcConn);
                allchassisCollection = ApplicationParcDao.GetAllActivatedChassisOfDbWithParcPropertiesVRNAndOdometerKm(dbConn, parcConn);
                allotherEquipmentCollection = ApplicationParcDao.GetAllActivatedOtherEquipmentOfDbWithParcPropertiesVRN(dbConn, parcConn);
                // The four filter settings are decoded into lists once. Two of them filter whole
                // lines by how they start, and the other two filter the value of the OrderFilter
                // column.
                filterStartToImportCollection = DecodeFilterStartLine(odometeurConfig.FilterStartLineToImport);
                filterStartToNotImportCollection = DecodeFilterStartLine(odometeurConfig.FilterStartLineToNotImport);
                filterStartColumnToImportCollection = DecodeFilterStartLine(odometeurConfig.FilterStartColumnsToImport);
                filterStartColumnToNotImportCollection = DecodeFilterStartLine(odometeurConfig.FilterStartColumnsToNotImport);

                //si c'est une liste a largeur fixe, besoin de recuperer la ligne la plus longue pour normaliser les lignes suivantes
                lineConfigLength = 0;
                // The end of the furthest column (its first character plus its size) is used both
                // as the required line length in fixed-width mode and as the end position for
                // Term-based fields.
                if (odometeurConfig.ColumnsConfigurationList != null && odometeurConfig.ColumnsConfigurationList.Count > 0)
                {
                    odometeurConfig.ColumnsConfigurationList.ForEach(x =>
                    {
                        if (x.FirstCharacterIndex + x.FieldSize > lineConfigLength)
                            lineConfigLength = x.FirstCharacterIndex + x.FieldSize;
                    });
                }

                //ouverture du fichier en lecture avec l'encodage par défaut
                using (StreamReader reader = new StreamReader(File.OpenRead(importFile), Encoding.Default))
                {
                    DateTime dateJour = DateTime.Now;
                    vehicle_parc = new VehicleParc();
                    tow = new Tow();
                    other = new OtherEquipment();
                    chassis = new Chassis();

                    // Get header.
                    lineNb = ReadLineHeader(reader, odometeurConfig.HaveHeader, odometeurConfig.FilterNbLineHeader);

                    // Read rest of Data.
                    while (!reader.EndOfStream)
                    {
                        // lineNb continues from the value returned by ReadLineHeader and grows
                        // with every line read, blank or filtered lines included, so each error
                        // entry carries the counter value of its own line.
                        lineNb++;

                        currentLine = reader.ReadLine();

                        // When ValidFilterLine returns an empty string, every later step skips the
                        // line without adding an error entry.
                        if (!string.IsNullOrEmpty(currentLine))
                        {
                            //traitement du filtre pour les lignes de detail
                            currentLine = ValidFilterLine(currentLine, filterStartToImportCollection, filterStartToNotImportCollection);
                        }

                        if (!string.IsNullOrEmpty(currentLine))
                        {
                            if (odometeurConfig.Separator == (int)EImportExportDelimiter.None)
                            {
                                // In fixed-width mode, any line whose length differs from the
                                // end of the furthest column is blanked and silently skipped. It
                                // is not added to the error collection.
                                if (currentLine.Length != lineConfigLength)
                                {
                                    // La longueur variable // V2014.1.3
                                    currentLine = string.Empty;
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(currentLine))
                        {
                            //decoupage de la ligne courante par le separateur de colonne
                            if (odometeurConfig.Separator != (int)EImportExportDelimiter.None)
                            {
                                // With a separator, each character of that delimiter's separator
                                // string splits the line, and the fields keep the file's column
                                // order.
                                fields = currentLine.Split(GeneralEnumsTools.GetSeparatorStrOfImportExportDelimiter((EImportExportDelimiter)odometeurConfig.Separator).ToCharArray()).ToList();
                            }
                            else
                            {
                                //decoupage de la ligne courante en champ en fonction des parametres
                                fields = new List<string>();

                                string fieldTmp = string.Empty;
                                int index = 0;

                                // Columns are visited in configuration order, so the position of
                                // each field in fields follows that order.
                                odometeurConfig.ColumnsConfigurationList.ForEach(x =>
                                {
                                    // A column whose Term occurs in the line takes everything from
                                    // one character after the last occurrence of Term at or before
                                    // FirstCharacterIndex, up to lineConfigLength. For example,
                                    // with lineConfigLength 20 and the Term found at index 7,
                                    // Substring(8, 12) returns characters 8 to 19. If Term occurs
                                    // only after FirstCharacterIndex, LastIndexOf gives -1 and the
                                    // field starts at character 0.
                                    if (!string.IsNullOrEmpty(x.Term) && currentLine.Contains(x.Term))
                                    {
                                        index = currentLine.LastIndexOf(x.Term, x.FirstCharacterIndex);
                                        //valeur Starting (dernier index)
                                        fields.Add(currentLine.Substring(index + 1, (lineConfigLength - index - 1)));
                                    }
                                    else
                                    {
                                        // Otherwise a column takes FieldSize characters from
                                        // FirstCharacterIndex, or the rest of the line when the
                                        // line is shorter than that. A column with FieldSize 0
                                        // adds nothing, which shifts every later field one
                                        // position left.
                                        if (x.FieldSize > 0 && !string.IsNullOrEmpty(currentLine))
                                        {
                                            if ((x.FirstCharacterIndex + x.FieldSize) <= currentLine.Length)
                                                fields.Add(currentLine.Substring(x.FirstCharacterIndex, x.FieldSize));
                                            else
                                                fields.Add(currentLine.Substring(x.FirstCharacterIndex, currentLine.Length - x.FirstCharacterIndex));
                                        }
                                    }
                                });
                            }

                            fields = RemoveSpaceToListFields(fields);

                            //mapping de l'enregistrement en objet
                            odometerData = SetPropertiesInOdometeurDataDataObject(fields, odometeurConfig, out importError, out errorInformation);
                            // When the mapping returns null, the else branch further down decides
                            // from importError whether the line becomes an error entry.
                            if (odometerData != null)
                            {
                                if (!string.IsNullOrEmpty(odometeurConfig.OrderFilter))
                                {
                                    // OrderFilter is a 1-based column number held as text. A value
                                    // outside 1 to the column count disables the column filter,
                                    // and a non-numeric value makes Convert.ToInt32 throw, which
                                    // aborts the whole file. With OrderFilter "2", fields[1] is
                                    // the value tested.
                                    if (Convert.ToInt32(odometeurConfig.OrderFilter) > 0 &&
                                        Convert.ToInt32(odometeurConfig.OrderFilter) <=(odometeurConfig.ColumnsConfigurationList.Count()))
                                    {
                                        // fields can hold fewer entries than configured columns,
                                        // because a column with no Term and a SizeResult of 0 adds
                                        // nothing. In that case the filter value is taken as
                                        // empty.
                                        valueFilterRequired = Convert.ToInt32(odometeurConfig.OrderFilter) <= fields.Count ? fields[Convert.ToInt32(odometeurConfig.OrderFilter) - 1] : string.Empty;

                                            // Si la ligne n'est pas plus grande que la valeur du filtre alors 
                                            if (valueFilterRequired.Length > 0 && valueFilterRequired.Length < currentLine.Length)
                                            {
                                                // The selected value keeps the line only if it is
                                                // non-empty, shorter than the whole line and still
                                                // non-empty after the column start filters.
                                                // Otherwise odometerData is cleared and the line is
                                                // dropped.
                                                valueFilterRequired = ValidFilterLine(valueFilterRequired, filterStartColumnToImportCollection, filterStartColumnToNotImportCollection);

                                                if (string.IsNullOrEmpty(valueFilterRequired))
                                                {
                                                    odometerData = null;
                                                }
                                            }
                                            else
                                            {
                                                odometerData = null;
                                            }
                                    }
                                }
                            }

                            if (odometerData != null)
                            {
                                if (!string.IsNullOrEmpty(odometerData.Material))
                                {
                                    // All three collections are searched for every line. When more
                                    // than one matches, the tow branch wins, then the chassis,
                                    // then the vehicle; this differs from the vehicle-first
                                    // cascade in DoUpdateOdometerValue.
                                    vehicle_parc = VehicleParcProcesses.FindExistingVehiclePartial(vehicleParcCollection, odometerData.Material);
                                    tow = VehicleParcProcesses.FindExistingTowPartial(towCollection, odometerData.Material);
                                    chassis = VehicleParcProcesses.FindExistingChassisPartial(chassisCollection, odometerData.Material);

                                    // As in DoUpdateOdometerValue, only the part of the odometer's
                                    // text before a comma or period is kept.
                                    char[] charsToTrim = { ',', '.' };
                                    string[] words = odometerData.Odometeur.ToString().Split(charsToTrim);

                                    if (words != null)
                                    {
                                        odometerData.Odometeur = Convert.ToInt32(words[0]);
                                    }

                                    if (tow != null && !string.IsNullOrEmpty(tow.PkId))
                                    {
                                        // The tow is reloaded by id. Its kilometres are raised
                                        // whenever the reading is higher, without
                                        // ValidOdometerNewValue, and tire origin kilometres are
                                        // recomputed after that save.
                                        tow = ApplicationParcDao.GetTowById(parcConn, tow.PkId);

                                        if (tow != null && !string.IsNullOrEmpty(tow.PkId))
                                        {
                                            if (tow.OdometerKm < odometerData.Odometeur)
                                            {
                                                tow.OdometerKm = odometerData.Odometeur;
                                                ApplicationParcDao.SaveTowInDb(parcConn, tow.GetOutObjectFromInObject<ITow, Tow>());

                                                //mise a jour des Km d'origines sur les pneus //V2016.3
                                                DoCalculOrigineTraveledKmOfTireByOdometerMaterial(parcConn, tow.PkId, tow.OdometerKm);
                                            }

                                            // Usage hours are checked independently of kilometres
                                            // and saved in a second call. The stored value is
                                            // divided by 3600 before the comparison, and the new
                                            // hours are multiplied by 3600 when stored: a stored
                                            // 36000 compares as 10, and a reading of 12 is stored
                                            // as 43200.
                                            if (tow.UsingHour / 3600 < odometerData.UsingHour)
                                            {
                                                tow.UsingHour = Convert.ToInt32(odometerData.UsingHour * 3600);
                                                ApplicationParcDao.SaveTowInDb(parcConn, tow.GetOutObjectFromInObject<ITow, Tow>());
                                            }
                                        }
                                    }
                                    else if (chassis != null && !string.IsNullOrEmpty(chassis.PkId))
                                    {
                                        // The chassis follows the same rules as the tow: reload by
                                        // id, raise kilometres when higher, recompute tire origin
                                        // kilometres, then check hours separately.
                                        chassis = ApplicationParcDao.GetChassisById(parcConn, chassis.PkId);

                                        if (chassis != null && !string.IsNullOrEmpty(chassis.PkId))
                                        {
                                            if (chassis.OdometerKm < odometerData.Odometeur)
                                            {
                                                chassis.OdometerKm = odometerData.Odometeur;
                                                ApplicationParcDao.SaveChassisInDb(parcConn, chassis.GetOutObjectFromInObject<IChassis, Chassis>());

                                                //mise a jour des Km d'origines sur les pneus //V2016.3
                                                DoCalculOrigineTraveledKmOfTireByOdometerMaterial(parcConn, chassis.PkId, chassis.OdometerKm);
                                            }

                                            // Same hour rule and factor of 3600 as for tows.
                                            if (chassis.UsingHour / 3600 < odometerData.UsingHour)
                                            {
                                                chassis.UsingHour = Convert.ToInt32(odometerData.UsingHour * 3600);
                                                ApplicationParcDao.SaveChassisInDb(parcConn, chassis.GetOutObjectFromInObject<IChassis, Chassis>());
                                            }
                                        }
                                    }
                                    else if (vehicle_parc != null && !string.IsNullOrEmpty(vehicle_parc.PkId))
                                    {
                                        vehicle_parc = VehicleParcDao.GetVehicleParcById(dbConn, parcConn, vehicle_parc.PkId);

                                        if (vehicle_parc != null && !string.IsNullOrEmpty(vehicle_parc.PkId))
                                        {
                                            // Only the vehicle branch also requires
                                            // ValidOdometerNewValue to accept a higher reading,
                                            // with the same arguments as in DoUpdateOdometerValue.
                                            if (vehicle_parc.OdometerKm < odometerData.Odometeur)
                                            {
                                                bool validOdometer = vehicle.ValidOdometerNewValue(odometerData.Odometeur, vehicle_parc.OdometerKm, odometerData.DateOdometeur, vehicle_parc.DateUpdateOdometer, vehicle_parc.OdometerInDay, true);

                                                if (validOdometer)
                                                {
                                                    vehicle_parc.DateUpdateOdometer = odometerData.DateOdometeur;
                                                    vehicle_parc.OdometerKm = odometerData.Odometeur;
                                                    VehicleParcDao.SaveVehicleParcInDb(parcConn, dbConn, vehicle_parc.GetOutObjectFromInObject<IVehicleParc, VehicleParc>());

                                                    //mise a jour des Km d'origines sur les pneus //V2016.3
                                                    DoCalculOrigineTraveledKmOfTireByOdometerMaterial(parcConn, vehicle_parc.PkId, vehicle_parc.OdometerKm);
                                                }
                                            }

                                            // Hours are compared even when the kilometres were not
                                            // raised. The vehicle's hour update also records the
                                            // reading date in DateUpdateUsingHour.
                                            if (vehicle_parc.UsingHour / 3600 < odometerData.UsingHour)
                                            {
                                                vehicle_parc.UsingHour = Convert.ToInt32(odometerData.UsingHour * 3600);
                                                vehicle_parc.DateUpdateUsingHour = odometerData.DateOdometeur;
                                                VehicleParcDao.SaveVehicleParcInDb(parcConn, dbConn, vehicle_parc.GetOutObjectFromInObject<IVehicleParc, VehicleParc>());
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A material matching no tow, chassis or vehicle is
                                        // recorded as Err02 with MaterialNotFound. A match that
                                        // cannot be reloaded by id records nothing.
                                        error = "Err02: " + Strings.MATERIAL + " = " + odometerData.Material;
                                        errorCollection.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData() { LineNumber = lineNb, DataInformation = error }, EImportExportError.MaterialNotFound));
                                    }
                                }
                                else
                                {
                                    // An empty material is recorded as Err03 under the same
                                    // MaterialNotFound code.
                                    error = "Err03: " + Strings.MATERIAL + " = " + odometerData.Material;
                                    errorCollection.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData() { LineNumber = lineNb, DataInformation = error }, EImportExportError.MaterialNotFound));
                                }
                            }
                            else
                            {
                                // Lines dropped by the column filter also arrive here, and they
                                // get an entry only if the mapping itself returned an importError
                                // other than NoError.
                                if (importError != EImportExportError.NoError)
                                {
                                    // Mapping errors reuse the Err02 prefix, followed by the text
                                    // and the error code returned by the mapping.
                                    error = "Err02: ";
                                    error += " " + errorInformation + " ";

                                    errorCollection.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData() { LineNumber = lineNb, DataInformation = error }, importError));
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                //traitement des exceptions
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                // The exception is rethrown after logging, so the caller receives it instead of
                // the error list built so far.
                throw;
            }

            return errorCollection;
        }
    }
}
