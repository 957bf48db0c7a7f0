/*
 * Reads a fuel transaction file, delimited or fixed-width, and turns each kept line into a fuel
 * record linked to a station, product code, driver and vehicle, queued for one batch save. VAT
 * tables, vehicles, accredited cards, persons and product search pairs are loaded once before the
 * first line and shared by all lines. Stations are reloaded per line, and new stations or vehicles
 * are saved as soon as they are made. The shared VAT view model is initialised first because card
 * lines use it to split amounts. After the loop the queued lines are saved, consumption is
 * recalculated and accepted odometer readings are written.
 */
#region Using Directives

using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;

using Solid.Tools.Logs;
using SL_Tools.Enums;
using SL_Tools.Conversion;
using SL_Tools.Connection;
using SL_Tools.FormatStrings;
using SL_ToolsSLV.Time;
using SL_ToolsSLV.Constants;

using SL_Business.Objects;
using SL_Processes.Processes;
using SL_IContainers.IObjects;
using MisaFen.IObjects;
using SoltaRix.Objects;

using MisaFen.BusinessObject;
#endregion

namespace BriveVan.Processes
{
    #region ImportExportProcesses
    public partial class ImportExportProcesses : IDisposable
    {
        #region DoImportFuelFile
        /// <summary>
        /// Imports one fuel file line by line and returns one entry per rejected or skipped line,
        /// each with its file line number and an error kind. Accepted lines are saved in a single
        /// batch after the whole file is read. Any exception is logged and passed on to the caller.
        /// Lines already queued are then not saved, and vehicle odometers are not written.
        /// </summary>
        private List<KeyValuePair<IImportExportErrorData, EImportExportError>> DoImportFuelFile(AppConnectionString parcConn, AppConnectionString dbConn, string importFile, FuelLineImportExport fuelConfig)
        {
            // Counts file lines for error entries. It starts at the value ReadLineHeader returns
            // and grows before each ReadLine, so entries carry the position counted past the
            // header, and lines skipped by filters still advance it.
            var line = 0;
            // Helpers created once for the whole file: the parc vehicle helper writes odometers at
            // the end, the vehicle helper validates odometer readings, and the treatment helper
            // loads the VAT tables.
            var vehicleParcPro = new VehicleParcProcesses();
            var vehicleProcess = new SL_Processes.Processes.VehicleProcesses();
            var treatmentProcess = new TreatmentProcesses();

            // Collects one entry per line reported as an error, paired with its error kind;
            // accepted lines and lines dropped without a report add nothing.
            var result = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            // Both are out values of SetPropertiesInFuelLineDataObject. restoLine is then reused
            // to build the text of later error entries, so it is overwritten on every parsed line.
            var importError = default(EImportExportError);
            var restoLine = string.Empty;

            // Sum of all configured FieldSize values; in fixed-width mode a line is kept only when
            // its length equals this total.
            var lineConfigLength = 0;

            var listLineToImport = default(List<string>);
            var listLineToNotImport = default(List<string>);
            var listColumnsToImport = default(List<string>);
            var listColumnsToNotImport = default(List<string>);

            // Pairs loaded once from the parc database and passed to both product code lookups for
            // every line.
            var listProductSearch = default(List<KeyValuePair<string, EFuelProductCode>>);

            // Two accredited card lists, loaded below with different flags: listAccreditedCardFind
            // is searched for driver cards, listAccreditedCardMaterial for vehicle cards and
            // service matches.
            var listAccreditedCardFind = default(List<FAccreditedCard>);
            var listAccreditedCardMaterial = default(List<FAccreditedCard>);

            var errorInformation = string.Empty;

            // Shared out target of every Int32.TryParse on a station number; each parse overwrites
            // it and it is read only right after a successful one.
            var stationNumber = 0;

            // Stay null when the parc database returns no VAT rows or rates, and are passed as
            // null to InitViewModel in that case.
            var listPVATOfDB = default(List<IPVAT>);
            var listPVATRatesOfDB = default(List<IPVATRates>);

            try
            {
                // Lines queued for the batch save after the loop; none of them reaches the
                // database if an exception is thrown first.
                var listFuelLineSave = new List<IFuelLine>();

                var currentLine = string.Empty;
                var fields = default(List<string>);

                var lineRead = default(FuelLine);
                var lineReadTosave = default(IFuelLine);

                // Reads VAT definitions and rates from the parc database and converts them to the
                // interface types the view model takes.
                var listPVATOfDBSave = treatmentProcess.GetPAllVATOfDb(parcConn);
                if (listPVATOfDBSave != null && listPVATOfDBSave.Count > 0)
                {
                    listPVATOfDB = ObjectConverter.GetListObjectsOutListFromInList<IPVAT, PVAT>(listPVATOfDBSave);
                }
                var listPVATRatesOfDBSave = treatmentProcess.GetAllPVATRatesOfDb(parcConn);
                if (listPVATRatesOfDBSave != null && listPVATRatesOfDBSave.Count > 0)
                {
                    listPVATRatesOfDB = ObjectConverter.GetListObjectsOutListFromInList<IPVATRates, PVATRates>(listPVATRatesOfDBSave);
                }
                // Initialises the shared PVATModelView instance before any line is read, because
                // CalculFuelAmountTTC_HT on that same instance splits the amounts of every card
                // line.
                PVATModelView.DefaultInstance.InitViewModel(listPVATOfDB, listPVATRatesOfDB);

                var listKeyValueReplaceColumContainsByValue = new List<KeyValuePair<string, Dictionary<int, double>>>();

                // Vehicles whose new odometer reading was accepted, kept once per PkId; only
                // OdometerKm and DateUpdateOdometer of these are written, after the loop.
                var listVehicleToChange = new List<VehicleParc>();

                var vehicle = default(VehicleParc);
                var listVehicleActif = default(List<VehicleParc>);

                // listVehicleToSearch serves partial VRN matches and person-based searches,
                // listVehicleActif serves card and keybox matches. Each list receives the vehicles
                // its branch creates during the import, so later lines find them.
                var listVehicleToSearch = VehicleParcDao.GetAllVehicleParcOfDbWithParcPropertiesVRNOdometerKmAndVIN(dbConn, parcConn);
                listVehicleActif = VehicleParcDao.GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNOdometerKmAndVIN(dbConn, parcConn);

                // The boolean flags differ between the two calls: the first list holds the cards
                // used to find a vehicle, the second those used to find a driver.
                listAccreditedCardMaterial = ApplicationParcDao.GetAllAccreditedCardOfDb(parcConn, false, true, true, false, true, true, false, false);
                listAccreditedCardFind = ApplicationParcDao.GetAllAccreditedCardOfDb(parcConn, true, false, true, false, true, true, false, false);

                // Runs once with the active vehicles and vehicle cards, before any line is read.
                SearchVehicleOfFuelLine(parcConn, dbConn, listVehicleActif, listAccreditedCardMaterial, fuelConfig);

                // Filter strings from the configuration are decoded into lists; the line filters
                // are applied to each whole line, the column filters only to the value of the
                // OrderFilter column.
                listLineToImport = DecodeFilterStartLine(fuelConfig.FilterStartLineToImport);
                listLineToNotImport = DecodeFilterStartLine(fuelConfig.FilterStartLineToNotImport);

                listColumnsToImport = DecodeFilterStartLine(fuelConfig.FilterStartColumnsToImport);
                listColumnsToNotImport = DecodeFilterStartLine(fuelConfig.FilterStartColumnsToNotImport);

                // Example: three columns of sizes 10, 8 and 12 give 30, so a fixed-width line of
                // 29 or 31 characters is later emptied and skipped with no error entry.
                lineConfigLength = 0;
                if (fuelConfig.ColumnsConfigurationList != null && fuelConfig.ColumnsConfigurationList.Count > 0)
                {
                    fuelConfig.ColumnsConfigurationList.ForEach(co => { lineConfigLength += co.FieldSize; });
                }

                listProductSearch = LoadListKvpSearchEFuelProductCode(parcConn);

                vehicle = null;

                // PersonTrp
                var personTrpProc = new PersonTrpProcesses();
                // Active persons loaded once; every person lookup on PersonIdentity searches this
                // list instead of the database.
                var listPersonTrp = personTrpProc.GetAllActivatedPersonOfDb(dbConn);

                // Encoding.Default follows the runtime and system settings, not the file. The
                // using block closes the reader and the opened file stream even when an exception
                // leaves the loop.
                using (var file = new StreamReader(System.IO.File.OpenRead(importFile), Encoding.Default))
                {
                    // Skips the header lines when HaveHeader is set, using FilterNbLineHeader, and
                    // returns the count used as the starting value of line.
                    line = this.ReadLineHeader(file, fuelConfig.HaveHeader, fuelConfig.FilterNbLineHeader);
                    // Supplies GMTTime and SummerTime for converting card and keybox taking times
                    // to local time.
                    var generalParameter = ApplicationParcDao.GetParamParcOfDb(parcConn);
                    // One timestamp for the whole import: every line's AuditTimeStamp and every
                    // vehicle created here receive the same value.
                    DateTime dtParam = DateTime.Now;
                    var datetimeTmp = DateTime.MinValue;

                    var accreditedCardFind = default(FAccreditedCard);

                    // Used by the keybox branch to merge a line into the latest keybox record of
                    // the same vehicle and day.
                    var currentFuelLineList = default(List<FuelLine>);
                    var lastFuelLine = default(FuelLine);

                    while (!file.EndOfStream)
                    {
                        line++;
                        currentLine = file.ReadLine();

                        // ValidFilterLine applies the start-line filters; an empty result makes
                        // the following checks skip the line without an error entry.
                        if (!String.IsNullOrEmpty(currentLine))
                        {
                            currentLine = this.ValidFilterLine(currentLine, listLineToImport, listLineToNotImport);
                        }

                        if (!String.IsNullOrEmpty(currentLine))
                        {
                            // Only fixed-width mode checks the length; delimited lines of any
                            // length go on.
                            if (fuelConfig.Separator == (byte)EImportExportDelimiter.None)
                            {
                                //Il arrive que l'on change la configuration on ne connait pas l'ancienne taille des lignes 
                                if (!(currentLine.Length == lineConfigLength))
                                {
                                    currentLine = String.Empty;
                                }
                            }
                        }

                        if (!String.IsNullOrEmpty(currentLine))
                        {
                            // Each character of the separator string splits the line, and the
                            // fields then pass through RemoveSpaceToListFields here and again
                            // after the branch.
                            if (fuelConfig.Separator != (byte)EImportExportDelimiter.None)
                            {
                                fields = currentLine.Split(GeneralEnumsTools.GetSeparatorStrOfImportExportDelimiter(
                                                                   (EImportExportDelimiter)fuelConfig.Separator).ToCharArray()).ToList();
                                fields = this.RemoveSpaceToListFields(fields);
                            }
                            else
                            {
                                //cut by fixed size
                                fields = new List<string>();

                                // Cuts the line into consecutive slices of each column's
                                // FieldSize. Example: sizes 4 and 6 on "ABCD123456" give "ABCD"
                                // and "123456"; a field starting past the end of the line would be
                                // empty and one running past it would be shortened.
                                var fieldTmp = String.Empty;
                                int index = 0;
                                fuelConfig.ColumnsConfigurationList.ForEach(co =>
                                {
                                    fieldTmp = String.Empty;
                                    if (currentLine.Length > index)
                                    {
                                        fieldTmp = currentLine.Substring(index,
                                                                         (currentLine.Length >= index + co.FieldSize)
                                                                             ? co.FieldSize
                                                                             : currentLine.Length - index);
                                    }
                                    fields.Add(fieldTmp);
                                    index += co.FieldSize;
                                });
                            }

                            fields = this.RemoveSpaceToListFields(fields);

                            // Maps the fields to a FuelLine using the column configuration; a null
                            // result sends the line to the Err01 branch, which reports it only
                            // when importError is not NoError.
                            lineRead = (FuelLine)SetPropertiesInFuelLineDataObject(fields, fuelConfig, out importError, out restoLine);

                            if (lineRead != null)
                            {
                                // OrderFilter is a 1-based column number. The line is dropped when
                                // that column's value is empty, not shorter than the whole line,
                                // or rejected by the column filters. Example: OrderFilter "3"
                                // checks fields[2]; with only two fields the value is empty and
                                // the line is dropped. Convert.ToInt32 throws on a non-numeric
                                // value and ends the import.
                                if (!String.IsNullOrEmpty(fuelConfig.OrderFilter))
                                {
                                    if (Convert.ToInt32(fuelConfig.OrderFilter) > 0 && Convert.ToInt32(fuelConfig.OrderFilter) <= fuelConfig.ColumnsConfigurationList.Count())
                                    {
                                        var valorderFilter = Convert.ToInt32(fuelConfig.OrderFilter) <= fields.Count ? fields[Convert.ToInt32(fuelConfig.OrderFilter) - 1] : string.Empty;
                                        if (valorderFilter.Length > 0 && valorderFilter.Length < currentLine.Length)
                                        {
                                            valorderFilter = this.ValidFilterLine(valorderFilter, listColumnsToImport, listColumnsToNotImport);
                                            if (String.IsNullOrEmpty(valorderFilter))
                                            {
                                                lineRead = null;
                                            }
                                        }
                                        else
                                        {
                                            lineRead = null;
                                        }
                                    }
                                }
                            }

                            if (lineRead != null)
                            {
                                // Source is taken from the configuration for every line, whatever
                                // the parser set.
                                lineRead.Source = fuelConfig.Source;

                                // The taking time must lie strictly between the two EmptyValues
                                // bounds; otherwise an Err02 entry is added and continue skips
                                // every later step, so the line is neither linked nor saved.
                                if (!(lineRead.TakingTime > EmptyValues.DATETIME && lineRead.TakingTime < EmptyValues.DATETIMEMAX))
                                {
                                    result.Add(
                                                       new KeyValuePair
                                                           <IImportExportErrorData, EImportExportError>(
                                                                        new IImportExportErrorData
                                                                        {
                                                                            LineNumber = line,
                                                                            DataInformation =
                                                                                    "Err02: " +
                                                                                    lineRead.TakingTime.ToString(
                                                                                          FormatStringValues.DefaultInstance.GetFormatString(FormatStringValues.FormatStringsEnum.ShortDateTime))
                                                                        },
                                                                        EImportExportError.TakingDateNotInIntervalNotUsed));
                                    continue;
                                }

                                // Cleared for every line so a vehicle matched on an earlier line
                                // is never reused.
                                vehicle = null;

                                // A line without a station name uses its trimmed station number as
                                // the name, so a station can still be matched or created.
                                if (String.IsNullOrEmpty(lineRead.StationName))
                                {
                                    if (!String.IsNullOrEmpty(lineRead.StationNumber))
                                    {
                                        lineRead.StationName = lineRead.StationNumber.Trim();
                                    }
                                }

                                //Traitée la gestion des stations 
                                if (!String.IsNullOrEmpty(lineRead.StationName))
                                {
                                    // Stations are reloaded for each line that has a name, so a
                                    // station saved for an earlier line of the same file is found
                                    // here instead of being created again.
                                    var alInStation = TreatmentDao.GetAllFuelStationOfDb(parcConn);
                                    var fuelStation = default(FuelStation);

                                    // Lookup order: Code equal to the trimmed number, then
                                    // StationNumber equal to the parsed number, then Label equal
                                    // to the name. Example: " 0042 " is tried as Code "0042", then
                                    // as StationNumber 42, since Int32.TryParse accepts
                                    // surrounding white space.
                                    if (!String.IsNullOrEmpty(lineRead.StationNumber))
                                    {
                                        fuelStation = alInStation.Find(te => te.Code == lineRead.StationNumber.Trim());

                                        if (fuelStation == null)
                                        {
                                            if (Int32.TryParse(lineRead.StationNumber, out stationNumber))
                                            {
                                                fuelStation =
                                                    alInStation.Find(
                                                        te =>
                                                        te.StationNumber == stationNumber);
                                            }
                                        }
                                    }

                                    if (fuelStation == null)
                                    {
                                        fuelStation = alInStation.Find(te => te.Label == lineRead.StationName);
                                    }

                                    if (fuelStation == null)
                                    {
                                        // An unknown station is saved at once, outside the batch,
                                        // with StationNumber 0 when the number is missing or not
                                        // numeric; it stays in the database even if the import
                                        // throws later.
                                        var fts = new IFuelStation();
                                        fts.StationNumber = 0;
                                        if (!String.IsNullOrEmpty(lineRead.StationNumber))
                                        {
                                            fts.Code = lineRead.StationNumber.Trim();

                                            if (Int32.TryParse(lineRead.StationNumber, out stationNumber))
                                            {
                                                fts.StationNumber = stationNumber;
                                            }
                                        }
                                        fts.Label = lineRead.StationName;
                                        fts.StationName = lineRead.StationName;

                                        if (fts != null)
                                        {
                                            var idPersonTrp = TreatmentDao.SaveFuelStationInDb(parcConn, fts);
                                            lineRead.ID_P_FuelStation = idPersonTrp;
                                        }
                                    }
                                    else
                                    {
                                        // A matched station only lends its key; nothing about the
                                        // station is updated.
                                        lineRead.ID_P_FuelStation = fuelStation.PkId;
                                    }
                                }
                                // Every line of the file gets the same audit time, taken before
                                // the loop.
                                lineRead.AuditTimeStamp = dtParam;

                                //Tenter de convertir le ProductCode par le nom du produit
                                if ((lineRead.ProductCode <= 0 || lineRead.ProductCode > 5 && lineRead.ProductCode != 11) && !String.IsNullOrEmpty(lineRead.ProductName))
                                {
                                    lineRead.ProductCode = TreatmentProcesses.GetProductCodeOfFuelLineFromProductName(lineRead.ProductName, listProductSearch);
                                }
                                else
                                {
                                    lineRead.ProductCode = TreatmentProcesses.GetProductCodeOfFuelLineFromSearch(lineRead.ProductCode, lineRead.ProductName, listProductSearch);
                                }

                                //Modification 26-08-2011 si le code produit n'est pas dans la liste des codes produits disponible
                                //On test si quand même on veut importer la ligne (via les paramètres d'importation)
                                if (lineRead.ProductCode <= 0 || lineRead.ProductCode > 5 && lineRead.ProductCode != 11)
                                {
                                    if (!string.IsNullOrEmpty(fuelConfig.OrderFilter))
                                    {
                                        // A non-numeric OrderFilter throws here and ends the whole
                                        // import. An OrderFilter outside 1 to the column count
                                        // leaves the product code as it is.
                                        var filter = (Convert.ToInt32(fuelConfig.OrderFilter) - 1);
                                        if (filter >= 0 && filter < fuelConfig.ColumnsConfigurationList.Count)
                                        {
                                            // The Notes of the OrderFilter column decide the
                                            // fallback: a value starting with the "$UTA$" marker
                                            // maps the code through
                                            // GetProductCodeByUTAProductCode, any other value sets
                                            // EFuelProductCode.None. Without an OrderFilter an
                                            // out-of-range code is kept.
                                            if (!string.IsNullOrEmpty(fuelConfig.ColumnsConfigurationList[filter].Notes) &&
                                                fuelConfig.ColumnsConfigurationList[filter].Notes.StartsWith("$UTA$"))
                                            {
                                                lineRead.ProductCode = GetProductCodeByUTAProductCode(lineRead.ProductCode.ToString());
                                            }
                                            else
                                            {
                                                lineRead.ProductCode = (int)EFuelProductCode.None;
                                            }
                                        }
                                    }
                                }

                                // Negative volumes are stored as 0; a zero volume also turns off
                                // the unit price and payment derivation below.
                                if (lineRead.Volume < 0)
                                {
                                    lineRead.Volume = 0;
                                }

                                // Holds the driver found through the driver card; the keybox merge
                                // later copies its PkId onto the merged record.
                                var pp = default(PersonParc);
                                //On pense que personTrp doit etre affecté avant le calcul de vehicle Trp (prise en compte des permission sur le matricule conducteur)
                                //Modification 29-06-2011 ne prinde en compte le matricule conducteur que si il existe 
                                //On test si il y a la possibilité de retrouver le conducteur via un code salarié de la base parc 
                                if (!(lineRead.DriverCard < 0))
                                {
                                    var driverCardFind = default(FAccreditedCard);
                                    if (listAccreditedCardFind != null && listAccreditedCardFind.Count > 0)
                                    {
                                        // The taking time is passed as both start and end, so the
                                        // card must be valid at that moment; service and company
                                        // matching follow the person settings of the
                                        // configuration.
                                        driverCardFind = this.SearchAccreditedCardfromList(lineRead.DriverCard,
                                                                                           lineRead.TakingTime,
                                                                                           lineRead.TakingTime,
                                                                                           listAccreditedCardFind,
                                                                                           fuelConfig.SearchAccreditivesCardPersonService,
                                                                                           lineRead.Service,
                                                                                           fuelConfig.SearchAccreditivesCardPersonCompany,
                                                                                           fuelConfig.FilterAccreditivesCardPersonCompany);
                                        if (driverCardFind != null)
                                        {
                                            if (!String.IsNullOrEmpty(driverCardFind.ID_Person))
                                            {
                                                // Chain of lookups: the card's person, then the
                                                // PersonTrp with the same PkId, converted to
                                                // IPersonTrp. PersonIdentity and ID_F_Person are set
                                                // only when all three are found.
                                                pp = PersonParcDao.GetPersonParcById(dbConn, parcConn, driverCardFind.ID_Person);
                                                if (pp != null && !String.IsNullOrEmpty(pp.PkId))
                                                {
                                                    var perTrp = PersonTrpDao.GetById(dbConn, pp.PkId);
                                                    if (perTrp != null && !String.IsNullOrEmpty(perTrp.PkId))
                                                    {
                                                        var perTrpI = ObjectConverter.GetOutObjectFromInObject<IPersonTrp, PersonTrp>(perTrp);
                                                        if (perTrpI != null && !String.IsNullOrEmpty(perTrpI.PkId))
                                                        {
                                                            lineRead.PersonIdentity = perTrpI.FullNameShort;
                                                            lineRead.ID_F_Person = perTrpI.PkId;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                //PersonTrp a modifier
                                if (!String.IsNullOrEmpty(lineRead.PersonIdentity))
                                {
                                    if (String.IsNullOrEmpty(lineRead.ID_F_Person))
                                    {
                                        var personTrp = default(PersonTrp);
                                        var fCard = default(FCard);
                                        if (listPersonTrp != null && listPersonTrp.Count > 0)
                                        {
                                            personTrp =
                                                listPersonTrp.Find(
                                                    per => per.CardNumberReference == lineRead.PersonIdentity);

                                            if (personTrp == null)
                                            {
                                                var ident = 0L;
                                                //Login | ik
                                                if (Int64.TryParse(lineRead.PersonIdentity, out ident) && listPersonTrp.Exists(pe => pe.Ik == ident))
                                                {
                                                    personTrp = listPersonTrp.Find(pe => pe.Ik == ident);
                                                    if (personTrp != null && !String.IsNullOrEmpty(personTrp.PkId))
                                                    {
                                                        var personTrpI = ObjectConverter.GetOutObjectFromInObject<IPersonTrp, PersonTrp>(personTrp);
                                                        if (personTrpI != null && !String.IsNullOrEmpty(personTrpI.PkId))
                                                        {
                                                            lineRead.PersonIdentity = personTrpI.FullNameShort;
                                                            lineRead.ID_F_Person = personTrpI.PkId;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    //Badge
                                                    fCard =
                                                        personTrpProc.GetFCardByCardNumberIdentification(dbConn,
                                                                                                         lineRead.
                                                                                                             PersonIdentity);
                                                    if (fCard != null && !String.IsNullOrEmpty(fCard.PkId))
                                                    {
                                                        personTrp =
                                                            listPersonTrp.Find(
                                                                per => per.PkId == fCard.ID_F_Person);
                                                        if (personTrp != null && !String.IsNullOrEmpty(personTrp.PkId))
                                                        {
                                                            var personTrpI = ObjectConverter.GetOutObjectFromInObject<IPersonTrp, PersonTrp>(personTrp);
                                                            if (personTrpI != null && !String.IsNullOrEmpty(personTrpI.PkId))
                                                            {
                                                                lineRead.ID_F_Person = personTrp.PkId;
                                                                lineRead.PersonIdentity = personTrpI.FullNameShort;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                //Utilisation du badge reconnu
                                                lineRead.ID_F_Person = personTrp.PkId;
                                                // The id was set just before the conversion, so it
                                                // stays set even if the converted object is not
                                                // usable.
                                                var personTrpI = ObjectConverter.GetOutObjectFromInObject<IPersonTrp, PersonTrp>(personTrp);
                                                if (personTrpI != null && !String.IsNullOrEmpty(personTrpI.PkId))
                                                {
                                                    lineRead.PersonIdentity = personTrpI.FullNameShort;
                                                    lineRead.ID_F_Person = personTrpI.PkId;
                                                }
                                            }

                                            // Reached when the badge and Ik searches failed;
                                            // PersonIdentity still holds the text read, since it
                                            // is only replaced after a match.
                                            if (personTrp == null)
                                            {
                                                personTrp =
                                                    listPersonTrp.Find(
                                                        per =>
                                                        (per.SecondaryReferenceKey == lineRead.PersonIdentity));
                                                if (personTrp == null)
                                                {
                                                    personTrp =
                                                        listPersonTrp.Find(
                                                            per =>
                                                            (per.TertiaryReferenceKey == lineRead.PersonIdentity));
                                                }
                                                if (personTrp != null && !String.IsNullOrEmpty(personTrp.PkId))
                                                {
                                                    lineRead.ID_F_Person = personTrp.PkId;
                                                    var personTrpI = ObjectConverter.GetOutObjectFromInObject<IPersonTrp, PersonTrp>(personTrp);
                                                    if (personTrpI != null && !String.IsNullOrEmpty(personTrpI.PkId))
                                                    {
                                                        lineRead.PersonIdentity = personTrpI.FullNameShort;
                                                        lineRead.ID_F_Person = personTrpI.PkId;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                //Added 13-04-2011 
                                lineReadTosave = null;

                                // A vehicle id may already come from the parsed fields; those
                                // lines skip vehicle resolution and go to the last branch. With an
                                // empty id, only card and keybox sources are processed: a line of
                                // any other source type is neither queued nor reported.
                                if (String.IsNullOrEmpty(lineRead.ID_Vehicle))
                                {
                                    //Traitement de la ligne ( fuelLine )
                                    //D'abord la récupération du moyen de transport
                                    if (lineRead.InputTypeSource == (byte)EInsertExtractSourceType.INTERN_CARD ||
                                        lineRead.InputTypeSource == (byte)EInsertExtractSourceType.EXTERN_CARD)
                                    {
                                        // Card sources try, in order: a partial VRN match in
                                        // listVehicleToSearch, the vehicle card matched through
                                        // listAccreditedCardMaterial to an active vehicle, a
                                        // service-only card match, a person-based search, then
                                        // automatic creation from the VRN.
                                        if (!String.IsNullOrEmpty(lineRead.VRN) || lineRead.VehicleCard > 0)
                                        {
                                            if (!String.IsNullOrEmpty(lineRead.VRN))
                                            {
                                                vehicle =
                                                    VehicleParcProcesses.
                                                        FindExistingVehiclePartial(
                                                            listVehicleToSearch, lineRead.VRN);
                                            }

                                            if (vehicle == null && lineRead.VehicleCard > 0)
                                            {
                                                if (listAccreditedCardMaterial != null && listAccreditedCardMaterial.Count > 0)
                                                {
                                                    accreditedCardFind = SearchAccreditedCardfromList(lineRead.VehicleCard, lineRead.TakingTime, lineRead.TakingTime, listAccreditedCardMaterial, fuelConfig.SearchAccreditivesCardMaterialService, lineRead.Service, fuelConfig.SearchAccreditivesCardMaterialCompany, fuelConfig.FilterAccreditivesCardMaterialCompany);
                                                }
                                                if (accreditedCardFind != null)
                                                {
                                                    if (!string.IsNullOrEmpty(accreditedCardFind.ID_Material))
                                                    {
                                                        vehicle = listVehicleActif.Find(x => x.PkId == accreditedCardFind.ID_Material);
                                                    }
                                                }
                                            }
                                        }

                                        //Pas trouvé on test aussi avec le service
                                        if (vehicle == null && !String.IsNullOrEmpty(lineRead.Service))
                                        {
                                            if (listAccreditedCardMaterial != null && listAccreditedCardMaterial.Count > 0)
                                            {
                                                // Card number 0 with the service flag forced on and
                                                // company matching off finds a vehicle card by
                                                // service alone.
                                                accreditedCardFind = SearchAccreditedCardfromList(0, lineRead.TakingTime, lineRead.TakingTime, listAccreditedCardMaterial, true, lineRead.Service, false, string.Empty);
                                            }
                                            if (accreditedCardFind != null)
                                            {
                                                if (!string.IsNullOrEmpty(accreditedCardFind.ID_Material))
                                                {
                                                    vehicle = listVehicleActif.Find(x => x.PkId == accreditedCardFind.ID_Material);
                                                }
                                            }
                                        }
                                        //On test si on doit rechercher les traitement possible du person pour recuperer le vehicule
                                        if (vehicle == null && fuelConfig.SearchVehicleByPerson)
                                        {
                                            // ID_F_Person may be empty here when no driver was
                                            // found; DefaultVehicleCode is passed along as
                                            // configured.
                                            vehicle = SearchVehicleParcByPersonFromInsertExtracts(
                                                                 dbConn,
                                                                 listVehicleToSearch,
                                                                 lineRead.TakingTime,
                                                                 lineRead.ID_F_Person,
                                                                 fuelConfig.DefaultVehicleCode);
                                        }

                                        if (vehicle == null && fuelConfig.EnableAutomaticCreationOfMaterial)
                                        {
                                            if (!String.IsNullOrEmpty(lineRead.VRN))
                                            {
                                                // The VRN is passed as both arguments; the new
                                                // vehicle is added to listVehicleToSearch so later
                                                // lines with the same VRN match it instead of
                                                // creating another.
                                                vehicle = this.
                                                    CreateNewVehicleFromVRN(lineRead.VRN,
                                                                            lineRead.VRN,
                                                                            dtParam,
                                                                            parcConn,
                                                                            dbConn);
                                                if (vehicle != null)
                                                {
                                                    listVehicleToSearch.Add(vehicle);
                                                    listVehicleToSearch = listVehicleToSearch.ToList<VehicleParc>();
                                                }
                                            }
                                        }

                                        if (vehicle != null && !String.IsNullOrEmpty(vehicle.PkId))
                                        {
                                            lineRead.ID_Vehicle = vehicle.PkId;
                                        }

                                        // Derives the missing price field from the other two.
                                        // Example: volume 40 and payment 60 with no unit price
                                        // give a unit price of 1.5; volume 40 and unit price 1.5
                                        // with no payment give 60. Keybox lines and lines with a
                                        // preset vehicle skip this.
                                        var placedCalculFuelAmount = false;

                                        if (lineRead.Volume > 0 && lineRead.PaymentAmount > 0 && lineRead.UnitPrice <= 0)
                                        {
                                            lineRead.UnitPrice = lineRead.PaymentAmount / lineRead.Volume;
                                            placedCalculFuelAmount = true;
                                        }

                                        if (!placedCalculFuelAmount && lineRead.Volume > 0 && lineRead.UnitPrice > 0 && lineRead.PaymentAmount <= 0)
                                        {
                                            lineRead.PaymentAmount = lineRead.Volume * lineRead.UnitPrice;
                                        }

                                        //Modification : 24-02-2011 on vérifie que le véhicule a bien été retrouvé Si ce dernier n'a pas été trouver il est inutile de vérifié l'odomètre
                                        if (vehicle != null && !String.IsNullOrEmpty(vehicle.PkId))
                                        {
                                            lineRead.ID_Vehicle = vehicle.PkId;

                                            // Readings apply only when the global
                                            // FuelLineUpdateVehicleOdometer flag is set, and a
                                            // lower reading is considered only when
                                            // FuelLineUpdateVehicleInfOdometer is set too.
                                            // Example: with the vehicle at 120000 km, a line at
                                            // 119900 km is ignored unless that flag is set, while
                                            // 120350 km goes to ValidOdometerNewValue.
                                            if (IFuelLine.FuelLineUpdateVehicleOdometer)
                                            {
                                                if (IFuelLine.FuelLineUpdateVehicleInfOdometer || lineRead.OdometerValue > vehicle.OdometerKm)
                                                {
                                                    var validNewOdometer =
                                                               vehicleProcess.
                                                                   ValidOdometerNewValue(lineRead.OdometerValue,
                                                                                         vehicle.OdometerKm,
                                                                                         lineRead.TakingTime,
                                                                                         vehicle.DateUpdateOdometer,
                                                                                         vehicle.OdometerInDay,
                                                                                         IFuelLine.FuelLineUpdateVehicleInfOdometer);
                                                    if (validNewOdometer)
                                                    {
                                                        // The in-memory vehicle is updated at once, so later
                                                        // lines of the same vehicle are compared with this
                                                        // reading; the tire distance calculation runs now,
                                                        // while the vehicle row itself is written after the
                                                        // loop.
                                                        vehicle.OdometerKm = lineRead.OdometerValue;
                                                        vehicle.DateUpdateOdometer = lineRead.TakingTime;
                                                        this.DoCalculOrigineTraveledKmOfTireByOdometerMaterial(parcConn, vehicle.PkId, vehicle.OdometerKm);

                                                        if (!listVehicleToChange.Exists(ve => ve.PkId == vehicle.PkId))
                                                        {
                                                            listVehicleToChange.Add(vehicle);
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        //Modification 04-09-2015 

                                        if (lineRead.PaymentAmount == EmptyValues.DOUBLE) lineRead.PaymentAmount = 0;
                                        // EmptyValues.DOUBLE marks a missing amount; each of the
                                        // three amounts is turned into 0 before the VAT
                                        // calculation.
                                        if (lineRead.PaymentVATAmount == EmptyValues.DOUBLE) lineRead.PaymentVATAmount = 0;
                                        if (lineRead.PaymentWithoutVATAmount == EmptyValues.DOUBLE) lineRead.PaymentWithoutVATAmount = 0;

                                        // The amounts are computed on a converted IFuelLine with
                                        // the VAT tables loaded before the loop, and only the
                                        // three payment amounts are copied back.
                                        var fl = ObjectConverter.GetOutObjectFromInObject<IFuelLine, FuelLine>(lineRead);

                                        PVATModelView.DefaultInstance.CalculFuelAmountTTC_HT(fl);

                                        lineRead.PaymentAmount = fl.PaymentAmount;
                                        lineRead.PaymentVATAmount = fl.PaymentVATAmount;
                                        lineRead.PaymentWithoutVATAmount = fl.PaymentWithoutVATAmount;

                                        // Fills a missing amount without VAT from the total, then
                                        // removes the VAT when both amounts are equal. Example:
                                        // total 60, VAT 10 and no amount without VAT give 60, then
                                        // 50. Math.Round to 3 decimals rounds midpoints to even by
                                        // default.
                                        if (lineRead.PaymentAmount > 0)
                                        {
                                            if (lineRead.PaymentWithoutVATAmount <= 0)
                                            {
                                                lineRead.PaymentWithoutVATAmount = lineRead.PaymentAmount;
                                            }

                                            if (lineRead.PaymentWithoutVATAmount == lineRead.PaymentAmount)
                                            {
                                                if (lineRead.PaymentAmount > lineRead.PaymentVATAmount)
                                                {
                                                    lineRead.PaymentWithoutVATAmount = lineRead.PaymentAmount - lineRead.PaymentVATAmount;
                                                    lineRead.PaymentWithoutVATAmount = Math.Round(lineRead.PaymentWithoutVATAmount, 3);
                                                }
                                            }
                                        }

                                        // Only a line with a vehicle is converted and checked
                                        // against existing rows; without one it gets an Err03
                                        // MaterialNotFound entry and is not queued.
                                        if (!String.IsNullOrEmpty(lineRead.ID_Vehicle))
                                        {
                                            lineReadTosave = ObjectConverter.GetOutObjectFromInObject<IFuelLine, FuelLine>(lineRead);

                                            // Only external card times are converted to local
                                            // time; internal card lines keep the taking time as
                                            // read.
                                            if (lineReadTosave.InputTypeSource ==
                                                (byte)EInsertExtractSourceType.EXTERN_CARD)
                                            {
                                                //Modification 23-09-2014 
                                                lineReadTosave.TakingTime =
                                                    GMT.ComputeLocalDate(lineReadTosave.TakingTime, false,
                                                                         generalParameter.GMTTime,
                                                                         generalParameter.SummerTime);

                                                // InvoiceTime is computed from the TakingTime
                                                // read, so the offset is applied once.
                                                lineReadTosave.InvoiceTime =
                                                    GMT.ComputeLocalDate(lineRead.TakingTime, false,
                                                                         generalParameter.GMTTime,
                                                                         generalParameter.SummerTime);
                                            }

                                            // A line that already exists, or one with neither VRN
                                            // nor vehicle id, is dropped unless LineUpdate is set.
                                            // In that case this one is saved over the existing
                                            // line, keeping its id and its IsControled and
                                            // Refueling flags. Duplicates dropped here get no error
                                            // entry.
                                            if (TreatmentDao.IsExistingFuelLineInDb(parcConn, lineReadTosave.VRN, lineReadTosave.ID_Vehicle, lineReadTosave.TakingTime)
                                                || (String.IsNullOrEmpty(lineReadTosave.VRN) && String.IsNullOrEmpty(lineReadTosave.ID_Vehicle)))
                                            {
                                                //Lors d'une mise à jour on enregistre la ligne à la place de l'existante
                                                var isDelete = false;

                                                // With LineUpdate the line is kept and matched to
                                                // the existing rows; without it, the line is
                                                // dropped.
                                                if (fuelConfig.LineUpdate)
                                                {
                                                    isDelete = false;
                                                    var fuelLineListToUpdate = TreatmentDao.GetExistingFuelLineListByVRNOrIdVehicle(parcConn, lineReadTosave.VRN, lineReadTosave.ID_Vehicle, lineReadTosave.TakingTime);

                                                    if (fuelLineListToUpdate != null && fuelLineListToUpdate.Count > 0)
                                                    {
                                                        var fuelLine = fuelLineListToUpdate[0];

                                                        // When several rows share the vehicle and time, the
                                                        // one with the same volume and duration is
                                                        // preferred. Example: existing rows of 30 L and 45 L
                                                        // and an incoming 45 L line of equal duration pick
                                                        // the 45 L row; with no such row the first is used.
                                                        if (fuelLineListToUpdate.Count > 1)
                                                        {
                                                            //On peut chercher le meme volume de gasoil 
                                                            if (fuelLineListToUpdate.Exists(fu => fu.Volume == lineReadTosave.Volume && fu.Duration == lineReadTosave.Duration))
                                                            {
                                                                fuelLine = fuelLineListToUpdate.Find(fu => fu.Volume == lineReadTosave.Volume && fu.Duration == lineReadTosave.Duration);
                                                            }
                                                        }

                                                        if (fuelLine != null && !String.IsNullOrEmpty(fuelLine.PkId))
                                                        {
                                                            // AlreadyExist marks the line as an update of an
                                                            // existing row.
                                                            lineReadTosave.AlreadyExist = true;
                                                            lineReadTosave.IsControled = fuelLine.IsControled;
                                                            lineReadTosave.Refueling = fuelLine.Refueling;
                                                            // The line takes the existing line's id, so the final
                                                            // batch save updates that line in place. If the import
                                                            // fails before it, the existing line stays as it was.
                                                            lineReadTosave.PkId = fuelLine.PkId;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    lineReadTosave = null;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            restoLine = "Err03: ";
                                            // GetDataInformationVehicleMaterialNotFound builds the
                                            // text from the VRN, vehicle card, person identity and
                                            // person id, so the entry shows what the search used.
                                            restoLine += GetDataInformationVehicleMaterialNotFound(lineRead.VRN, lineRead.VehicleCard, lineRead.PersonIdentity, lineRead.ID_F_Person);
                                            result.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData { LineNumber = line, DataInformation = restoLine }, EImportExportError.MaterialNotFound));
                                        }
                                    }

                                    //Cas de la transformation d'une clé d'une station en véhicule virtuel on test l'existance du véhicule par le badge ou par le vrn
                                    else if (lineRead.InputTypeSource == (byte)EInsertExtractSourceType.KEYBOX)
                                    {
                                        // Cleared so records fetched for a previous line are never
                                        // merged into.
                                        currentFuelLineList = null;

                                        // Keybox lines need a VRN; without one they get an Err06
                                        // entry. The VRN is tried against current and old VRNs of
                                        // active vehicles, then without spaces and cut to
                                        // VRN_MaxLength, then by person, then by automatic
                                        // creation.
                                        if (!string.IsNullOrEmpty(lineRead.VRN))
                                        {
                                            vehicle =
                                                   VehicleParcProcesses.FindExistingVehicleByVRNAndOldVRN(lineRead.VRN,
                                                                                                          listVehicleActif);

                                            if (vehicle == null)
                                            {
                                                // Example: "AB 123 CD" is retried as "AB123CD"; the
                                                // change stays on the line, so the saved VRN and any
                                                // vehicle created from it use the compacted form.
                                                lineRead.VRN = lineRead.VRN.Replace(" ", "");
                                                if (lineRead.VRN.Length > Vehicle.VRN_MaxLength)
                                                {
                                                    lineRead.VRN = lineRead.VRN.Substring(0, Vehicle.VRN_MaxLength);
                                                }

                                                vehicle =
                                                       VehicleParcProcesses.FindExistingVehicleByVRNAndOldVRN(lineRead.VRN,
                                                                                                              listVehicleActif);
                                            }

                                            if (vehicle == null && fuelConfig.SearchVehicleByPerson)
                                            {
                                                vehicle = SearchVehicleParcByPersonFromInsertExtracts(
                                                             dbConn,
                                                              listVehicleToSearch,
                                                             lineRead.TakingTime,
                                                             lineRead.ID_F_Person,
                                                             fuelConfig.DefaultVehicleCode);
                                            }

                                            if (vehicle == null && fuelConfig.EnableAutomaticCreationOfMaterial)
                                            {
                                                // A vehicle created here is added to
                                                // listVehicleActif, the list keybox lines search, so
                                                // later keybox lines with the same VRN find it.
                                                vehicle = this.CreateNewVehicleFromVRN(lineRead.VRN, lineRead.VRN, dtParam, parcConn, dbConn);
                                                if (vehicle != null && !String.IsNullOrEmpty(vehicle.PkId))
                                                {
                                                    if (!listVehicleActif.Exists(ve => ve.PkId == vehicle.PkId))
                                                    {
                                                        listVehicleActif.Add(vehicle);
                                                    }
                                                }
                                            }

                                            if (vehicle != null && !String.IsNullOrEmpty(vehicle.PkId))
                                            {
                                                lineRead.ID_Vehicle = vehicle.PkId;

                                                // Same odometer rules as for card lines: global
                                                // flag, lower readings only with
                                                // FuelLineUpdateVehicleInfOdometer, and validation
                                                // before the in-memory update.
                                                if (IFuelLine.FuelLineUpdateVehicleOdometer)
                                                {
                                                    if (IFuelLine.FuelLineUpdateVehicleInfOdometer || lineRead.OdometerValue > vehicle.OdometerKm)
                                                    {
                                                        var validNewOdometer =
                                                                vehicleProcess.
                                                                    ValidOdometerNewValue(lineRead.OdometerValue,
                                                                                          vehicle.OdometerKm,
                                                                                          lineRead.TakingTime,
                                                                                          vehicle.DateUpdateOdometer,
                                                                                          vehicle.OdometerInDay,
                                                                                          IFuelLine.FuelLineUpdateVehicleInfOdometer);
                                                        if (validNewOdometer)
                                                        {
                                                            vehicle.OdometerKm = lineRead.OdometerValue;
                                                            vehicle.DateUpdateOdometer = lineRead.TakingTime;
                                                            this.DoCalculOrigineTraveledKmOfTireByOdometerMaterial(parcConn, vehicle.PkId, vehicle.OdometerKm);

                                                            if (!listVehicleToChange.Exists(ve => ve.PkId == vehicle.PkId))
                                                            {
                                                                listVehicleToChange.Add(vehicle);
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                            if (!string.IsNullOrEmpty(lineRead.ID_Vehicle))
                                            {
                                                // Negative odometer and product code values are
                                                // stored as 0 for keybox lines.
                                                if (lineRead.OdometerValue < 0)
                                                {
                                                    lineRead.OdometerValue = 0;
                                                }
                                                if (lineRead.ProductCode < 0)
                                                {
                                                    lineRead.ProductCode = 0;
                                                }

                                                lineReadTosave = ObjectConverter.GetOutObjectFromInObject<IFuelLine, FuelLine>(lineRead);

                                                //Modification 23-09-2014 
                                                lineReadTosave.TakingTime =
                                                    GMT.ComputeLocalDate(lineReadTosave.TakingTime, false,
                                                                         generalParameter.GMTTime,
                                                                         generalParameter.SummerTime);

                                                // As for external cards, InvoiceTime is computed
                                                // from the TakingTime read.
                                                lineReadTosave.InvoiceTime =
                                                    GMT.ComputeLocalDate(lineRead.TakingTime, false,
                                                                         generalParameter.GMTTime,
                                                                         generalParameter.SummerTime);

                                                // Fetches this vehicle's keybox records from the
                                                // start of the line's local day up to the next
                                                // midnight.
                                                currentFuelLineList = TreatmentDao.GetAllFuelLineByVehicleIdAndInputSourceTypeInPeriodOfDb(
                                                    parcConn, lineReadTosave.ID_Vehicle, (byte)EInsertExtractSourceType.KEYBOX,
                                                    lineReadTosave.TakingTime.Date, lineReadTosave.TakingTime.Date.AddDays(1));

                                                if (currentFuelLineList != null && currentFuelLineList.Count > 0)
                                                {
                                                    // A later line adds its duration, volume and
                                                    // traveled km to the latest record of the day, and
                                                    // that record is queued instead of the new line,
                                                    // keeping its own taking time; other values of the
                                                    // new line, such as its odometer, are not carried.
                                                    // Example: a record at 08:00 with 20 L and a line at
                                                    // 14:00 with 15 L give one record at 08:00 with 35
                                                    // L.
                                                    lastFuelLine = currentFuelLineList.OrderByDescending(fu => fu.TakingTime).First();

                                                    if (lineReadTosave.TakingTime.CompareTo(lastFuelLine.TakingTime) > 0)
                                                    {
                                                        lastFuelLine.Duration += lineReadTosave.Duration;
                                                        lastFuelLine.Volume += lineReadTosave.Volume;
                                                        lastFuelLine.TraveledKm += lineReadTosave.TraveledKm;

                                                        if (pp != null && !String.IsNullOrEmpty(pp.PkId))
                                                        {
                                                            // The merged record takes the person of the
                                                            // driver card.
                                                            lastFuelLine.ID_F_Person = pp.PkId;
                                                        }

                                                        lineReadTosave = ObjectConverter.GetOutObjectFromInObject<IFuelLine, FuelLine>(lastFuelLine);
                                                    }
                                                    else
                                                    {
                                                        // A line not later than the latest record of the
                                                        // day, including one at exactly the same time, is
                                                        // reported as Err04 ExistingLineInDb and not queued.
                                                        restoLine = "Err04: ";
                                                        restoLine += lineReadTosave.TakingTime.ToString(FormatStringValues.DefaultInstance.GetFormatString(FormatStringValues.FormatStringsEnum.ShortDateTime));
                                                        restoLine += "; VRN = " + lineReadTosave.VRN;
                                                        result.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData { LineNumber = line, DataInformation = restoLine }, EImportExportError.ExistingLineInDb));
                                                        lineReadTosave = null;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // A VRN was given but no vehicle was found or
                                                // created for it.
                                                restoLine = "Err05: ";
                                                restoLine += GetDataInformationVehicleMaterialNotFound(lineRead.VRN, lineRead.VehicleCard, lineRead.PersonIdentity, lineRead.ID_F_Person);
                                                result.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData { LineNumber = line, DataInformation = restoLine }, EImportExportError.MaterialNotFound));
                                            }
                                        }
                                        else
                                        {
                                            restoLine = "Err06: ";
                                            restoLine += GetDataInformationVehicleMaterialNotFound(lineRead.VRN, lineRead.VehicleCard, lineRead.PersonIdentity, lineRead.ID_F_Person);
                                            result.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData { LineNumber = line, DataInformation = restoLine }, EImportExportError.MaterialNotFound));
                                        }
                                    }
                                }
                                else
                                {
                                    // A line with a vehicle id already set is reported as Err07
                                    // and not saved when it already exists or has neither VRN nor
                                    // vehicle.
                                    lineReadTosave = ObjectConverter.GetOutObjectFromInObject<IFuelLine, FuelLine>(lineRead);
                                    // This path keeps the parsed values: no price derivation, VAT
                                    // split, local time conversion or odometer update is applied.
                                    if (TreatmentDao.IsExistingFuelLineInDb(parcConn, lineReadTosave.VRN, lineReadTosave.ID_Vehicle, lineReadTosave.TakingTime) ||
                                            (String.IsNullOrEmpty(lineReadTosave.VRN) && String.IsNullOrEmpty(lineReadTosave.ID_Vehicle)))
                                    {
                                        restoLine = "Err07: ";
                                        restoLine += lineReadTosave.TakingTime.ToString(FormatStringValues.DefaultInstance.GetFormatString(FormatStringValues.FormatStringsEnum.ShortDateTime));
                                        restoLine += "; VRN = " + lineReadTosave.VRN;
                                        result.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData { LineNumber = line, DataInformation = restoLine }, EImportExportError.ExistingLineInDb));
                                        lineReadTosave = null;
                                    }
                                }

                                if (lineReadTosave != null)
                                {
                                    //On essaye de retrouver le PersonTrp via la base parc avec l'historique des Person / Material
                                    if (String.IsNullOrEmpty(lineReadTosave.ID_F_Person) && !String.IsNullOrEmpty(lineReadTosave.ID_Vehicle))
                                    {
                                        var listInsertExtract = TreatmentDao.GetAllTInsertExtractInPeriodAndIdVehicule(dbConn, lineReadTosave.TakingTime, lineReadTosave.ID_Vehicle);
                                        if (listInsertExtract != null && listInsertExtract.Count > 0)
                                        {
                                            var idPersonTrp = listInsertExtract.Select(pe => pe.ID_FP_Person).ToList();
                                            if (idPersonTrp != null && idPersonTrp.Count > 0)
                                            {
                                                lineReadTosave.ID_F_Person = idPersonTrp.First();

                                                var ptrp = PersonTrpDao.GetById(dbConn, idPersonTrp.First());
                                                if (ptrp != null && !string.IsNullOrEmpty(ptrp.PkId))
                                                {
                                                    var ptrpI = ObjectConverter.GetOutObjectFromInObject<IPersonTrp, PersonTrp>(ptrp);
                                                    if (ptrpI != null && !string.IsNullOrEmpty(ptrpI.PkId))
                                                    {
                                                        lineReadTosave.PersonIdentity = ptrpI.FullNameShort;
                                                        lineReadTosave.ID_F_Person = ptrpI.PkId;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // Queued only; nothing is written until the loop has read the
                                    // whole file.
                                    listFuelLineSave.Add(lineReadTosave);
                                }
                            }
                            else
                            {
                                // Reached when parsing failed or the OrderFilter check dropped the
                                // line; only a parser error kind other than NoError is reported,
                                // with the parser text. Example: text "abc" gives "Err01:  abc ",
                                // with two spaces after the colon.
                                if (importError != EImportExportError.NoError)
                                {
                                    errorInformation = "Err01: ";
                                    errorInformation = errorInformation + " " + restoLine + " ";
                                    result.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData { LineNumber = line, DataInformation = errorInformation }, importError));
                                }
                            }
                        }
                    }
                }

                if (listFuelLineSave != null && listFuelLineSave.Count > 0)
                {
                    listFuelLineSave.ForEach(fuelLine =>
                    {
                        // When the amount without VAT exceeds the total, the larger value becomes
                        // the total and the amount without VAT is recomputed as Volume times
                        // VolumeProductTaxIncExcluedRatio. Example: volume 40, amount without VAT
                        // 66 and total 60 give a total of 66. Lines with zero volume or no amount
                        // without VAT are left as they are.
                        if (fuelLine.Volume > 0 && fuelLine.PaymentWithoutVATAmount > 0)
                        {
                            if (fuelLine.PaymentWithoutVATAmount > fuelLine.PaymentAmount)
                            {
                                fuelLine.PaymentAmount = fuelLine.PaymentWithoutVATAmount;
                                fuelLine.PaymentWithoutVATAmount = fuelLine.Volume * fuelLine.VolumeProductTaxIncExcluedRatio;
                            }
                        }
                    });

                    // One call writes all queued lines, including those that carry an existing
                    // PkId from the LineUpdate path.
                    TreatmentDao.SaveFuelLineListInDb(parcConn, listFuelLineSave);
                    // Consumption is recalculated for each distinct vehicle from the date of the
                    // earliest queued line, the same start for all of them. Example: lines on the
                    // 3rd for one vehicle and on the 10th for another recalculate both from the
                    // 3rd. Min cannot meet an empty list here because of the Count check.
                    var listIdVehicleToCalcul = listFuelLineSave.Select(fln => fln.ID_Vehicle).Distinct().ToList();
                    var minDateToCalcul = listFuelLineSave.Min(fln => fln.TakingTime);
                    this.CalculateFuelConsumingByVehicleListIdAndPeriodBegin(parcConn, listIdVehicleToCalcul, minDateToCalcul.Date);
                }

                // Odometers are written only after the fuel lines are saved, and only the two
                // listed properties of each changed vehicle are passed to the save.
                if (IFuelLine.FuelLineUpdateVehicleOdometer)
                {
                    if (listVehicleToChange != null && listVehicleToChange.Count > 0)
                    {
                        var listProperties = new List<String> { Vehicle.OdometerKmTsl, Vehicle.DateUpdateOdometerTsl };
                        var listVehicleI = ObjectConverter.GetListObjectsOutListFromInList<IVehicleParc, VehicleParc>(listVehicleToChange);
                        vehicleParcPro.SaveVehicleParcListOnlySpecifiedPropertiesInDb(parcConn, dbConn, listVehicleI, listProperties);
                    }
                }
            }
            catch (Exception e)
            {
                // Logs the declaring type, method name, message and stack trace of the failing
                // member; throw; rethrows the same exception with its stack trace, so the caller
                // gets no partial result.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                throw;
            }
            // An empty list means no line was reported, not that every line was saved: filtered,
            // mismatched, duplicate and unsupported-source lines add no entry.
            return result;
        }
        #endregion
    }
    #endregion
}
