/*
 * Imports one gate-line file into the parc database and returns the problems found, each keyed by
 * its file line number. DoImportGateFile first loads the reference data it matches against: gates,
 * gate companies, vehicles, accredited cards and activated persons. It then reads the file line by
 * line. Each line is split by a separator or by fixed column widths, parsed into a GateLine and
 * filtered. The entry and exit gates, the driver, the vehicle and the enterprise are then
 * resolved. Unknown gates and companies, and vehicles when enabled, are written to the database as
 * soon as they are met and cached for later lines, whereas accepted gate lines are held back and
 * saved in one batch after the loop.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using SL_DAL;
using SL_Tools;
using SL_Business.Objects;
using SL_ToolsSLV;
using SL_ToolsSLV.Constants;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_Tools.Enums;
using SL_Tools.Languages;
using SL_IContainers.IObjects;
using SoltaRix.Objects;
using MisaFen.IObjects;

#endregion

namespace BriveVan.Processes
{
    /// <summary>
    /// Processes Import/Export
    /// </summary>
    public partial class ImportExportProcesses : IDisposable
    {
        #region DoImportGateFile

        /// <summary>
        /// DoImportGateFile
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="dbConn"></param>
        /// <param name="importFile"></param>
        /// <param name="gateConfig"></param>
        /// <returns></returns>
        private List<KeyValuePair<IImportExportErrorData, EImportExportError>> DoImportGateFile(AppConnectionString parcConn, AppConnectionString dbConn, string importFile, GateLineImportExport gateConfig)
        {
            // Counts every physical line read, header lines included, so the line number stored in
            // each error points at the actual line in the file.
            var lineNumber = 0;

            // Returned to the caller. Lines dropped by the text filters, the length check or the
            // date rules add nothing here, so an empty list does not mean every line was imported.
            var errorList = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();

            var lineErrorInformations = string.Empty;
            // Sum of all configured column widths. It is only used when the file has no separator,
            // as the exact length a fixed-width line must have.
            int lineConfigLength = 0;

            // The four filter lists are decoded from the configuration before reading. Line
            // filters are applied to the raw line text, and column filters to the single column
            // chosen by OrderFilter.
            var filterStartLineToImportSplitted = new List<string>();

            var filterStartLineToNotImportSplitted = new List<string>();

            var filterStartColumnsToImportSplitted = new List<string>();

            var filterStartColumnsToNotImportSplitted = new List<string>();

            // Person accredited cards, used by the driver search inside the loop. Both card lists
            // are loaded once with different flag sets, so every line is matched against the same
            // snapshot.
            var lAllAccreditedCard = new List<FAccreditedCard>();

            var lAllAccreditedCardVehicle = new List<FAccreditedCard>();

            // Message prefixes: Err01 marks a line whose vehicle could not be resolved, Err02 an
            // exit date below the empty value, and Err03 a line the parser rejected.
            const string errorList1 = "Err01: ";

            const string errorList2 = "Err02: ";

            const string errorList3 = "Err03: ";

            string messageErrorInformations = string.Empty;

            var allGateCompany = new List<GateCompany>();

            // Holds the Day of the most recently accepted line, which is used to fill a missing
            // exit date. It starts at the empty value, so a line that comes before any accepted
            // line cannot borrow a date and is dropped.
            var defaultExitTime = EmptyValues.DATETIME;

            // Loaded inside the reader block. New gates are appended as they are created, so a
            // later line naming the same gate finds it without another insert.
            List<Gate> allGate = null;

            // Receives the parser's error for the current line. It is only read when parsing
            // returned null.
            EImportExportError error;

            try
            {

                // A null result becomes an empty list so that GetOrCreateGateCompany always has a
                // list to search and extend.
                allGateCompany = ApplicationParcDao.GetAllGateCompanyOfDb(parcConn);
                if (allGateCompany == null)
            {
                allGateCompany = new List<GateCompany>();
            }



                // Accepted lines wait here until the loop ends. Rows already in the database that
                // they replace are collected in gateLinesToDelete and deleted only just before the
                // batch save.
                var _IGateLines = new List<IGateLine>();
                var gateLinesToDelete = new List<IGateLine>();
                GateLine lineRead = null;
				string line_data = string.Empty;
                List<string> fields = null;

                // All vehicles are used to match a VRN. The activated subset is only handed to
                // SearchVehicleOfGateLine.
                var lAllVehicleParc = VehicleParcDao.GetAllVehicleParcOfDbWithParcPropertiesVRNOdometerKmAndVIN(dbConn, parcConn);
                var lAllVehicleParcOnlyActivated = VehicleParcDao.GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNOdometerKmAndVIN(dbConn, parcConn);

                lAllAccreditedCard = ApplicationParcDao.GetAllAccreditedCardOfDb(parcConn, true, false, false, true, false, false, false, false);
                lAllAccreditedCardVehicle = ApplicationParcDao.GetAllAccreditedCardOfDb(parcConn, false, true, false, true, false, false, false, false);

                // Runs once, before the file is opened, with the activated vehicles, the vehicle
                // cards and the configuration.
                SearchVehicleOfGateLine(parcConn, dbConn, lAllVehicleParcOnlyActivated, lAllAccreditedCardVehicle, gateConfig);

                filterStartLineToImportSplitted = DecodeFilterStartLine(gateConfig.FilterStartLineToImport);
                filterStartLineToNotImportSplitted = DecodeFilterStartLine(gateConfig.FilterStartLineToNotImport);

                filterStartColumnsToImportSplitted = DecodeFilterStartLine(gateConfig.FilterStartColumnsToImport);
                filterStartColumnsToNotImportSplitted = DecodeFilterStartLine(gateConfig.FilterStartColumnsToNotImport);

                // Example: column widths 10, 8 and 20 give 38, so without a separator only lines
                // of exactly 38 characters are kept.
                lineConfigLength = 0;
                if (gateConfig.ColumnsConfigurationList != null && gateConfig.ColumnsConfigurationList.Count > 0)
                {
                    gateConfig.ColumnsConfigurationList.ForEach((item) =>
                    {
                        lineConfigLength += item.FieldSize;
                    });

                }

                // Activated persons are loaded once. The badge and identity searches look up
                // persons in this cached list, while the card search reads each person from the
                // database.
                var personTrpProcessesInst = new PersonTrpProcesses();
                var lAllPersonTrp = personTrpProcessesInst.GetAllActivatedPersonOfDb(dbConn);

                // The file is decoded with the platform default encoding rather than an encoding
                // taken from the configuration.
                using (StreamReader sr = new StreamReader(File.OpenRead(importFile), System.Text.Encoding.Default))
                {
                    allGate = TreatmentDao.GetAllGateOfDb(parcConn);
                    if (allGate == null)
                    {
                        allGate = new List<Gate>();
                        
                    }



                    // Skips the configured header lines. The returned value seeds lineNumber, so
                    // the first data line gets the next number.
                    lineNumber = ReadLineHeader(sr, gateConfig.HaveHeader, gateConfig.FilterNbLineHeader);

                    // One audit timestamp shared by every line of this import, and by vehicles
                    // created during it.
                    var Aud_Tmsp = DateTime.Now;

                    // Keeps the Day of the last line that had a numeric entry gate. It survives
                    // from line to line so that later "V" records can take their dates from it.
                    var vEntryTime = default(DateTime);
                    while (!sr.EndOfStream)
                    {       
                        // Incremented before the read, so empty and filtered lines still advance
                        // the count.
                        lineNumber++;
                        line_data = sr.ReadLine();
                        if (!String.IsNullOrEmpty(line_data))
                        {
                            // An empty result from ValidFilterLine drops the line. Every later
                            // step checks for an empty string and does nothing.
                            line_data = ValidFilterLine(line_data, filterStartLineToImportSplitted, filterStartLineToNotImportSplitted);
                        }

                        //Validation Longueur de la ligne (si pas de séparateur)
                        if (!String.IsNullOrEmpty(line_data))
                        {
                            // A fixed-width line of the wrong length is dropped silently, with no
                            // error entry, because the column cuts below depend on the exact
                            // length.
                            if (gateConfig.Separator == (int)EImportExportDelimiter.None)
                            {
                                if (line_data.Length != lineConfigLength)
                                {
                                    line_data = string.Empty;
                                }
                            }
                        }

                        if (!String.IsNullOrEmpty(line_data))
                        {
                            if (gateConfig.Separator != (int)EImportExportDelimiter.None)
                            {
                                // The line is split on each character of the separator string.
                                fields = line_data.Split(GeneralEnumsTools.GetSeparatorStrOfImportExportDelimiter((EImportExportDelimiter)gateConfig.Separator).ToCharArray()).ToList();
                            }
                            else
                            {
                                fields = new List<string>();

                                var fieldTmp = string.Empty;
                                var index = 0;

                                // Cuts the line by the configured widths in list order. Example:
                                // widths 3 and 5 on "ABCDEFGH" give "ABC" and "DEFGH".
                                gateConfig.ColumnsConfigurationList.ForEach((ImportExportColumnConfig) =>
                                {
                                    fields.Add(line_data.Substring(index, ImportExportColumnConfig.FieldSize));
                                    index = index + ImportExportColumnConfig.FieldSize;
                                });
                            }
                            // Fields are passed through RemoveSpaceToListFields before parsing.
                            fields = RemoveSpaceToListFields(fields);

                            // A null result with an error other than NoError becomes an Err03
                            // entry further down. A null result with NoError is skipped quietly.
                            lineRead = SetPropertiesInGateLineDataObject(fields, gateConfig, out error, out lineErrorInformations);
                            if (lineRead != null)
                            {
                                //Filtres de validation des lignes à importer (sur colonne)
                                if (!string.IsNullOrEmpty(gateConfig.OrderFilter))
                                {
                                    // OrderFilter is a 1-based column number and must fall within
                                    // the configured column count. Example: "3" selects fields[2].
                                    // A value that is not a number makes Convert.ToInt32 throw,
                                    // which ends the whole import through the catch below.
                                    if (Convert.ToInt32(gateConfig.OrderFilter) > 0 && Convert.ToInt32(gateConfig.OrderFilter) <= gateConfig.ColumnsConfigurationList.Count())
                                    {
                                        var line_data_tmp = Convert.ToInt32(gateConfig.OrderFilter) <= fields.Count ? fields[Convert.ToInt32(gateConfig.OrderFilter) - 1] : string.Empty;
                                        // The selected column must be non-empty and shorter than
                                        // the whole line, otherwise the line is dropped. When it
                                        // passes, the column value goes through the column
                                        // filters.
                                        if (line_data_tmp.Length > 0 && line_data_tmp.Length < line_data.Length)
                                        {
                                            line_data_tmp = ValidFilterLine(line_data_tmp, filterStartColumnsToImportSplitted, filterStartColumnsToNotImportSplitted);
                                            if (String.IsNullOrEmpty(line_data_tmp))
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
                                // A missing exit date can be taken from the last accepted line
                                // plus one second. Example: the last accepted Day is 08:00:00, so
                                // this line gets 08:00:01. Because defaultExitTime is then
                                // replaced by the accepted line's Day, dated lines reset the
                                // sequence.
                                if (lineRead.ExitDate < EmptyValues.DATETIME)
                                {
                                    if (gateConfig.EnableDatePreviousIfEmpty == true)
                                    {
                                        // There is no earlier accepted line to borrow from, so the
                                        // line is dropped.
                                        if (defaultExitTime.Ticks > EmptyValues.DATETIME.Ticks)
                                        {
                                            defaultExitTime = defaultExitTime.AddSeconds(1);
                                            lineRead.ExitDate = defaultExitTime;
                                        }
                                        else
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
                            if (lineRead != null)
                            {
                                lineRead.Source = gateConfig.Source;

                                // Entry gates are looked up first by number, then by label, both
                                // limited to entry gates (EntryExit 1), and then by highway and
                                // name. When none is found, a gate carrying the line's number,
                                // name, highway and company is created.
                                if (lineRead.EntryGate > 0)
                                {
                                    // Only lines with a numeric entry gate set the date that "V"
                                    // records reuse.
                                    vEntryTime = lineRead.Day;
                                    var lGate = allGate.Find(pItem => pItem.GateNumber > 0 && pItem.GateNumber == lineRead.EntryGate && pItem.EntryExit == 1);
                                    if (lGate == null)
                                    {
                                        var lGateLabel = allGate.Find(pItem => !string.IsNullOrEmpty(pItem.Label) && pItem.Label == lineRead.EntryGateName && pItem.EntryExit == 1);
                                        if (lGateLabel == null)
                                        {
                                            var lGateMotorWay = allGate.Find(pItem => !string.IsNullOrEmpty(pItem.GateMotorWay) && pItem.GateMotorWay == lineRead.EntryHighway && pItem.GateName == lineRead.EntryGateName);
                                            if (lGate == null && (lGateLabel == null || lGateMotorWay == null))
                                            {
                                                var item = new IGate();
                                                item.Label = lineRead.EntryGateName;
                                                item.GateNumber = lineRead.EntryGate;
                                                item.GateName = lineRead.EntryGateName;
                                                item.GateMotorWay = lineRead.EntryHighway;
                                                item.Identifiant = Convert.ToString(lineRead.EntryGate);
                                                item.EntryExit = 1;
                                                item.GateCompany = lineRead.Company;
                                                // The company list is passed by ref, so a company
                                                // created for one gate is found again by later
                                                // lines.
                                                item.ID_P_GateCompany = GetOrCreateGateCompany(parcConn, ref allGateCompany, item.GateCompany);
                                                if (item != null)
                                                {
                                                    // The gate is saved immediately. It is cached only
                                                    // when the save returns an id, so an unsaved gate is
                                                    // tried again on the next line that names it.
                                                    var idGate = TreatmentDao.SaveGateInDb(parcConn, item);
                                                    if (!string.IsNullOrEmpty(idGate))
                                                    {
                                                        item.PkId = idGate;
                                                        var lItemC = ObjectConverter.GetOutObjectFromInObject<Gate, IGate>(item);
                                                        allGate.Add(lItemC);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // There is no numeric entry gate, so the gate is identified by
                                    // its name.
                                    if (!string.IsNullOrEmpty(lineRead.EntryGateName))
                                    {
                                        // When column 7 is marked with Notes starting "$UTA$", the
                                        // name holds a composite value. Elements 0, 1 and 2 of the
                                        // split are read as gate number, highway and gate name,
                                        // and the number is only used when the line had none.
                                        const int targetColumnId = 7;
                                        var importExportColumnConfig = gateConfig.ColumnsConfigurationList.Find(s => s.ColumnIndex == targetColumnId);
                                        if (importExportColumnConfig != null && !string.IsNullOrEmpty(importExportColumnConfig.Notes) && importExportColumnConfig.Notes.StartsWith("$UTA$"))
                                        {
                                            var gateValueSplitted = new List<string>();
                                            gateValueSplitted = SplitUTAGate(lineRead.EntryGateName);
                                            if (gateValueSplitted != null && gateValueSplitted.Count > 0)
                                            {
                                                if (lineRead.EntryGate <= 0)//si id porte inconnu
                                                {
                                                    lineRead.EntryGate = Convert.ToInt32(gateValueSplitted[0]);
                                                }
                                                lineRead.EntryHighway = gateValueSplitted[1];
                                                lineRead.EntryGateName = gateValueSplitted[2];
                                            }
                                        }
                                        // Looks up an entry gate by label first, then by highway
                                        // and gate name.
                                        var lGate = allGate.Find(pItem => !string.IsNullOrEmpty(pItem.Label) && pItem.Label == lineRead.EntryGateName && pItem.EntryExit == 1);

                                        if (lGate == null)
                                        {
                                            var lGateM = allGate.Find(pItem => !string.IsNullOrEmpty(pItem.GateMotorWay) && pItem.GateMotorWay == lineRead.EntryHighway && pItem.GateName == lineRead.EntryGateName);
                                            if (lGate == null && lGateM == null)
                                            {
                                                var item = new IGate();
                                                item.Label = lineRead.EntryGateName;
                                                // Gates created from a name alone get number 0 and
                                                // an empty Identifiant, unlike gates created from a
                                                // number.
                                                if (lineRead.EntryGate > 0)
                                                {
                                                    item.GateNumber = lineRead.EntryGate;
                                                }
                                                else
                                                {
                                                    item.GateNumber = 0;
                                                }
                                                item.GateName = lineRead.EntryGateName;
                                                if (!string.IsNullOrEmpty(lineRead.EntryHighway))
                                                {
                                                    item.GateMotorWay = lineRead.EntryHighway;
                                                }
                                                else
                                                {
                                                    item.GateMotorWay = string.Empty;
                                                }
                                                item.Identifiant = string.Empty;
                                                item.EntryExit = 1;
                                                item.GateCompany = lineRead.Company;
                                                item.ID_P_GateCompany = GetOrCreateGateCompany(parcConn, ref allGateCompany, item.GateCompany);
                                                if (item != null)
                                                {
                                                    var idGate = TreatmentDao.SaveGateInDb(parcConn, item);
                                                    if (!string.IsNullOrEmpty(idGate))
                                                    {
                                                        item.PkId = idGate;
                                                        var lItemC = ObjectConverter.GetOutObjectFromInObject<Gate, IGate>(item);
                                                        allGate.Add(lItemC);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // Exit gates follow the same scheme with EntryExit 0. A gate
                                // created without a name takes its number as name and label.
                                // Example: gate 42 becomes "42".
                                if (lineRead.ExitGate > 0)
                                {
                                    var lGate = allGate.Find(pItem => pItem.GateNumber > 0 && pItem.GateNumber == lineRead.ExitGate && pItem.EntryExit == 0);
                                    if (lGate == null)
                                    {
                                        var lGateLabel = allGate.Find(pItem => !string.IsNullOrEmpty(pItem.Label) && pItem.Label == lineRead.ExitGateName && pItem.EntryExit == 0);
                                        if (lGateLabel == null)
                                        {
                                            var lGateMotorWay = allGate.Find(pItem => !string.IsNullOrEmpty(pItem.GateMotorWay) && pItem.GateMotorWay == lineRead.ExitHighway && pItem.GateName == lineRead.ExitGateName);
                                            if (lGate == null || lGateLabel == null || lGateMotorWay == null)
                                            {
                                                var item = new IGate();
                                                item.Label = lineRead.ExitGateName;
                                                item.GateNumber = lineRead.ExitGate;
                                                item.GateName = lineRead.ExitGateName;
                                                if (string.IsNullOrEmpty(item.GateName))
                                                {
                                                    item.GateName = item.GateNumber.ToString();
                                                    item.Label = item.GateNumber.ToString();
                                                }
                                                item.GateMotorWay = lineRead.ExitHighway;
                                                item.Identifiant = Convert.ToString(lineRead.ExitGate);
                                                item.EntryExit = 0;
                                                item.GateCompany = lineRead.Company;
                                                item.ID_P_GateCompany = GetOrCreateGateCompany(parcConn, ref allGateCompany, item.GateCompany);
                                                if (item != null)
                                                {
                                                    var idGate = TreatmentDao.SaveGateInDb(parcConn, item);
                                                    if (!string.IsNullOrEmpty(idGate))
                                                    {
                                                        item.PkId = idGate;
                                                        var lItemC = ObjectConverter.GetOutObjectFromInObject<Gate, IGate>(item);
                                                        allGate.Add(lItemC);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(lineRead.ExitGateName))
                                    {
                                        var gateValueSplitted = new List<string>();
                                        // Column 11 carries the "$UTA$" marker for the exit gate
                                        // name, just as column 7 does for the entry gate.
                                        const int targetColumnId = 11;
                                        var importExportColumnConfig = gateConfig.ColumnsConfigurationList.Find(s => s.ColumnIndex == targetColumnId);
                                        if (importExportColumnConfig != null && !string.IsNullOrEmpty(importExportColumnConfig.Notes) && importExportColumnConfig.Notes.StartsWith("$UTA$"))
                                        {
                                            gateValueSplitted = SplitUTAGate(lineRead.ExitGateName);
                                            if (gateValueSplitted != null && gateValueSplitted.Count > 0)
                                            {
                                                if (lineRead.ExitGate <= 0)//si id porte inconnu
                                                {
                                                    lineRead.ExitGate = Convert.ToInt32(gateValueSplitted[0]);
                                                }
                                                lineRead.ExitHighway = gateValueSplitted[1];
                                                lineRead.ExitGateName = gateValueSplitted[2];
                                            }
                                        }
                                        var lGate = allGate.Find(pItem => !string.IsNullOrEmpty(pItem.Label) && pItem.Label == lineRead.ExitGateName && pItem.EntryExit == 0);
                                        if (lGate == null)
                                        {
                                            // This secondary lookup for exit gates matches on
                                            // highway alone, without the gate name.
                                            var lGateLabel = allGate.Find(pItem => !string.IsNullOrEmpty(pItem.GateMotorWay) && pItem.GateMotorWay == lineRead.ExitHighway);
                                            if (lGate == null || lGateLabel == null)
                                            {
                                                var item = new IGate();
                                                item.Label = lineRead.ExitGateName;
                                                if (lineRead.ExitGate > 0)
                                                {
                                                    item.GateNumber = lineRead.ExitGate;
                                                }
                                                else
                                                {
                                                    item.GateNumber = 0;
                                                }
                                                item.GateName = lineRead.ExitGateName;
                                                if (string.IsNullOrEmpty(item.GateName))
                                                {
                                                    item.GateName = item.GateNumber.ToString();
                                                    item.Label = item.GateNumber.ToString();
                                                }
                                                if (!string.IsNullOrEmpty(lineRead.ExitHighway))
                                                {
                                                    item.GateMotorWay = lineRead.ExitHighway;
                                                }
                                                else
                                                {
                                                    item.GateMotorWay = string.Empty;
                                                }
                                                item.Identifiant = string.Empty;
                                                item.EntryExit = 0;
                                                item.GateCompany = lineRead.Company;
                                                item.ID_P_GateCompany = GetOrCreateGateCompany(parcConn, ref allGateCompany, item.GateCompany);
                                                if (item != null)
                                                {
                                                    var idGate = TreatmentDao.SaveGateInDb(parcConn, item);
                                                    if (!string.IsNullOrEmpty(idGate))
                                                    {
                                                        item.PkId = idGate;
                                                        var lItemC = ObjectConverter.GetOutObjectFromInObject<Gate, IGate>(item);
                                                        allGate.Add(lItemC);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                // "V" records take both dates from the last line with a numeric
                                // entry gate, or default(DateTime) if no such line came before.
                                if (lineRead.CodeEnr == "V")
                                {
                                    lineRead.Day = vEntryTime;
                                    lineRead.ExitDate = vEntryTime;
                                }
                                // Each missing date is filled from the other one. Example: Day
                                // empty and ExitDate 10:15 gives Day 10:15. The reverse is done
                                // just below.
                                if (lineRead.Day <= EmptyValues.DATETIME && lineRead.ExitDate > EmptyValues.DATETIME)
                                {
                                    lineRead.Day = lineRead.ExitDate;
                                }

                                if (lineRead.ExitDate == EmptyValues.DATETIME)
                                {
                                    if (lineRead.Day > EmptyValues.DATETIME)
                                    {
                                        lineRead.ExitDate = lineRead.Day;
                                    }
                                }

                                // Every saved line carries the same import timestamp.
                                lineRead.AuditTimeStamp = Aud_Tmsp;


                                #region recherche chauffeur
                                // The driver search tries, in order: the driver card against
                                // accredited cards, then the badge number as a board computer
                                // card, then PersonIdentity as a person id, a board computer
                                // number, a card number, a short full name and a full name. Each
                                // later step runs only while ID_F_Person is still empty.
                                PersonParc lPersonParc = null;

                                // Card 0 is searched too. The match also depends on the line's Day
                                // and ExitDate and on the configured service and company filters.
                                if (lineRead.DriverCard >= 0)
                                {
                                    FAccreditedCard lFAccreditedCard = null;

                                    if (lAllAccreditedCard != null && lAllAccreditedCard.Count > 0)
                                    {
                                        lFAccreditedCard = SearchAccreditedCardfromList(lineRead.DriverCard, lineRead.Day, lineRead.ExitDate, lAllAccreditedCard, gateConfig.SearchAccreditivesCardPersonService, lineRead.Service, gateConfig.SearchAccreditivesCardPersonCompany, gateConfig.FilterAccreditivesCardPersonCompany);
                                    }
                                    if (lFAccreditedCard != null && !string.IsNullOrEmpty(lFAccreditedCard.ID_Person))
                                    {
                                        // The card's person is read from the database on each
                                        // line, first as PersonParc and then as PersonTrp. Only a
                                        // PersonTrp with an id sets the line's identity.
                                        lPersonParc = PersonParcDao.GetPersonParcById(dbConn, parcConn, lFAccreditedCard.ID_Person);
                                        if (lPersonParc != null)
                                        {
                                            if (lPersonParc != null && !string.IsNullOrEmpty(lPersonParc.PkId))
                                            {
                                                var lPerson = PersonTrpDao.GetById(dbConn, lPersonParc.PkId);
                                                if (lPerson != null && !string.IsNullOrEmpty(lPerson.PkId))
                                                {
                                                    var lPersonI = ObjectConverter.GetOutObjectFromInObject<IPersonTrp, PersonTrp>(lPerson);
                                                    if (lPersonI != null && !string.IsNullOrEmpty(lPersonI.PkId))
                                                    {
                                                        lineRead.PersonIdentity = lPersonI.FullNameShort;
                                                        lineRead.ID_F_Person = lPersonI.PkId;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                if (!string.IsNullOrEmpty(lineRead.BadgeNumber) && string.IsNullOrEmpty(lineRead.ID_F_Person))
                                {
                                    // The id returned for the badge is stored even when the person
                                    // is not in the activated list. In that case PersonIdentity
                                    // keeps its value from the file.
                                    lineRead.ID_F_Person = PersonParcDao.FindPersonIdByBoardComputerCardId(parcConn, lineRead.BadgeNumber);
                                    if (!string.IsNullOrEmpty(lineRead.ID_F_Person))
                                    {
                                        if (lAllPersonTrp != null && lAllPersonTrp.Count > 0)
                                        {
                                            var lPerson = lAllPersonTrp.Find(pItem => pItem.PkId == lineRead.ID_F_Person);
                                            if (lPerson != null)
                                            {
                                                var lPersonI = ObjectConverter.GetOutObjectFromInObject<IPersonTrp, PersonTrp>(lPerson);
                                                if (lPersonI != null && !string.IsNullOrEmpty(lPersonI.PkId))
                                                {
                                                    lineRead.PersonIdentity = lPersonI.FullNameShort;
                                                    lineRead.ID_F_Person = lPersonI.PkId;
                                                }
                                            }
                                        }
                                    }
                                }
                                // PersonIdentity, read from the file, is tried against several
                                // keys. After a match it is replaced by the person's short full
                                // name.
                                if (!string.IsNullOrEmpty(lineRead.PersonIdentity) && string.IsNullOrEmpty(lineRead.ID_F_Person))
                                {
                                    PersonTrp lPerson = null;
                                    FCard lFCard = null;
                                    long ident = 0;

                                    if (lAllPersonTrp != null && lAllPersonTrp.Count > 0)
                                    {
                                        lPerson = lAllPersonTrp.Find(pItem => pItem.PkId == lineRead.PersonIdentity);
                                        if (lPerson == null)
                                        {
                                            // A numeric identity is compared with BoardComputerID.
                                            // Example: "1234" matches the person whose board
                                            // computer id is 1234.
                                            if (long.TryParse(lineRead.PersonIdentity, out ident) && lAllPersonTrp.Exists(pItem => pItem.BoardComputerID == ident))
                                            {
                                                lPerson = lAllPersonTrp.Find(pItem => pItem.BoardComputerID == ident);
                                                if (lPerson != null && !string.IsNullOrEmpty(lPerson.PkId))
                                                {
                                                    var lPersonI = ObjectConverter.GetOutObjectFromInObject<IPersonTrp, PersonTrp>(lPerson);
                                                    if (lPersonI != null && !string.IsNullOrEmpty(lPersonI.PkId))
                                                    {
                                                        lineRead.PersonIdentity = lPersonI.FullNameShort;
                                                        lineRead.ID_F_Person = lPersonI.PkId;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // If the identity is not a board computer number, it
                                                // is looked up as a card number, and the card's
                                                // person is then searched in the cached list.
                                                lFCard = personTrpProcessesInst.GetFCardByCardNumberIdentification(dbConn, lineRead.PersonIdentity);
                                                if (lFCard != null && !string.IsNullOrEmpty(lFCard.PkId))
                                                {
                                                    lPerson = lAllPersonTrp.Find(pItem => !string.IsNullOrEmpty(pItem.PkId) && !string.IsNullOrEmpty(lFCard.ID_F_Person) && pItem.PkId == lFCard.ID_F_Person);
                                                    if (lPerson != null && !string.IsNullOrEmpty(lPerson.PkId))
                                                    {
                                                        var lPersonI = ObjectConverter.GetOutObjectFromInObject<IPersonTrp, PersonTrp>(lPerson);
                                                        if (lPersonI != null && !string.IsNullOrEmpty(lPersonI.PkId))
                                                        {
                                                            lineRead.ID_F_Person = lPerson.PkId;
                                                            lineRead.PersonIdentity = lPersonI.FullNameShort;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            var lPersonI = ObjectConverter.GetOutObjectFromInObject<IPersonTrp, PersonTrp>(lPerson);
                                            if (lPersonI != null && !string.IsNullOrEmpty(lPersonI.PkId))
                                            {
                                                lineRead.PersonIdentity = lPersonI.FullNameShort;
                                                lineRead.ID_F_Person = lPersonI.PkId;
                                            }
                                        }
                                        // Name matching runs last, first on FullNameShort and then
                                        // on FullName, and only when the earlier searches left
                                        // lPerson null.
                                        if (lPerson == null)
                                        {
                                            lPerson = lAllPersonTrp.Find(pItem => pItem.FullNameShort == lineRead.PersonIdentity);
                                            if (lPerson == null)
                                            {
                                                lPerson = lAllPersonTrp.Find(pItem => pItem.FullName == lineRead.PersonIdentity);
                                            }
                                            if (lPerson != null && !string.IsNullOrEmpty(lPerson.PkId))
                                            {
                                                lineRead.ID_F_Person = lPerson.PkId;
                                                var lPersonI = ObjectConverter.GetOutObjectFromInObject<IPersonTrp, PersonTrp>(lPerson);
                                                if (lPersonI != null && !string.IsNullOrEmpty(lPersonI.PkId))
                                                {
                                                    lineRead.PersonIdentity = lPersonI.FullNameShort;
                                                    lineRead.ID_F_Person = lPersonI.PkId;
                                                }
                                            }
                                        }
                                    }
                                }

                                #endregion

                                #region recherche véhicule

                                // The vehicle is searched by partial VRN match, then through
                                // insert extracts for the resolved person if SearchVehicleByPerson
                                // is set, and finally created from the VRN if automatic creation
                                // is enabled. A created vehicle is added to the list so later
                                // lines with the same VRN find it.
                                VehicleParc lVehicle = null;
                                if (!string.IsNullOrEmpty(lineRead.VRN))
                                {
                                    lVehicle = VehicleParcProcesses.FindExistingVehiclePartial(lAllVehicleParc, lineRead.VRN);
                                    if (lVehicle == null && gateConfig.SearchVehicleByPerson)
                                    {
                                        lVehicle = SearchVehicleParcByPersonFromInsertExtracts(dbConn, lAllVehicleParc, lineRead.ExitDate, lineRead.ID_F_Person, gateConfig.DefaultVehicleCode);
                                    }
                                    if (lVehicle == null)
                                    {
                                        if (gateConfig.EnableAutomaticCreationOfMaterial)
                                        {
                                            lVehicle = CreateNewVehicleFromVRN(lineRead.VRN, lineRead.VRN, Aud_Tmsp, parcConn, dbConn);
                                            if (lVehicle != null)
                                            {
                                                lAllVehicleParc.Add(lVehicle);
                                                lAllVehicleParc = lAllVehicleParc.ToList();
                                            }
                                        }
                                    }
                                    // When a vehicle is found but no driver, the first person
                                    // recorded in insert extracts for that vehicle at the exit
                                    // date is used. This is only done when ExitDate is set.
                                    if (lVehicle != null && !string.IsNullOrEmpty(lVehicle.PkId))
                                    {
                                        lineRead.ID_Vehicle = lVehicle.PkId;
                                        if (string.IsNullOrEmpty(lineRead.ID_F_Person))
                                        {
                                            if (lineRead.ExitDate.Ticks > EmptyValues.DATETIME.Ticks)
                                            {
                                                var insertExtPerId = TreatmentDao.GetAllTInsertExtractInPeriodAndIdVehicule(dbConn, lineRead.ExitDate, lineRead.ID_Vehicle);
                                                if (insertExtPerId != null && insertExtPerId.Count > 0)
                                                {
                                                    var lIdTripPersonMain = insertExtPerId.Select(pe => pe.ID_FP_Person).ToList();
                                                    if (lIdTripPersonMain != null && lIdTripPersonMain.Count > 0)
                                                    {
                                                        var lPerson = PersonTrpDao.GetById(dbConn, lIdTripPersonMain.First());
                                                        if (lPerson != null)
                                                        {
                                                            var lPersonI = ObjectConverter.GetOutObjectFromInObject<IPersonTrp, PersonTrp>(lPerson);
                                                            if (lPersonI != null && !string.IsNullOrEmpty(lPersonI.PkId))
                                                            {
                                                                lineRead.PersonIdentity = lPersonI.FullNameShort;
                                                                lineRead.ID_F_Person = lPersonI.PkId;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without a VRN, the vehicle can only come from the person
                                    // search.
                                    if (string.IsNullOrEmpty(lineRead.VRN) && lVehicle == null && gateConfig.SearchVehicleByPerson)
                                    {
                                        lVehicle = SearchVehicleParcByPersonFromInsertExtracts(dbConn, lAllVehicleParc, lineRead.ExitDate, lineRead.ID_F_Person, gateConfig.DefaultVehicleCode);
                                        if (lVehicle != null)
                                        {
                                            lineRead.ID_Vehicle = lVehicle.PkId;
                                        }
                                    }
                                }

                                #endregion

                                // Lines without a resolved vehicle are not saved and become Err01
                                // entries, whatever driver was found.
                                if (!string.IsNullOrEmpty(lineRead.ID_Vehicle))
                                {
                                    if (lineRead != null)
                                    {
                                        // The enterprise is cleared first, then resolved for the
                                        // vehicle at the line's Day, with the vehicle's own
                                        // enterprise id passed along. It stays empty when the
                                        // vehicle id did not come from lVehicle.
                                        lineRead.ID_F_Enterprise = string.Empty;

                                        if (lVehicle != null && !string.IsNullOrEmpty(lVehicle.PkId) && !string.IsNullOrEmpty(lineRead.ID_Vehicle))
                                        {
                                            if (lVehicle.PkId == lineRead.ID_Vehicle)
                                            {
                                                using (var vehicleTrpProcessesInst = new VehicleTrpProcesses())
                                                {
                                                    lineRead.ID_F_Enterprise = vehicleTrpProcessesInst.GetID_F_EnterpriseByVehicleIdAndDate(dbConn, lineRead.ID_Vehicle, lineRead.Day, lVehicle.ID_FE_Enterprise, null);
                                                }
                                            }
                                        }
                                    }

                                    // From here the converted copy is saved. Gate lookups below
                                    // still read lineRead, and their ids are written to item.
                                    var item = ObjectConverter.GetOutObjectFromInObject<IGateLine, GateLine>(lineRead);

                                    var isSave = true;
                                    // A line counts as a duplicate by VRN, vehicle id and exit
                                    // date. With LineUpdate the stored rows are queued for
                                    // deletion and this line is saved in their place. Otherwise
                                    // the line is skipped with no error entry.
                                    if (TreatmentDao.IsExistingGateLineInDb(parcConn, item.VRN, item.ID_Vehicle, item.ExitDate))
                                    {
                                        isSave = false;
                                        if (gateConfig.LineUpdate)
                                        {
                                            isSave = true;
                                            var isDelete = false;
                                            var gateLineExistingList = TreatmentDao.GetExistingGateLineListByVRNOrIdVehicle(parcConn, item.VRN, item.ID_Vehicle, item.ExitDate);
                                            if (gateLineExistingList != null && gateLineExistingList.Count > 0)
                                            {
                                                var igateLineExistingList = ObjectConverter.GetListObjectsOutListFromInList<IGateLine, GateLine>(gateLineExistingList);
                                                if (igateLineExistingList != null && igateLineExistingList.Count > 0)
                                                {
                                                    // Deletion is deferred to the end, so existing rows
                                                    // stay in the database if the import throws first.
                                                    gateLinesToDelete.AddRange(igateLineExistingList);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            isSave = false;
                                        }
                                    }

                                    if (isSave)
                                    {
                                        #region dotos existent
                                        // Gate ids are taken by number first, then by label. They
                                        // are left unset if neither matches, for example when
                                        // saving the gate returned no id.
                                        var lGateEntry = allGate.Find(pItem => pItem.GateNumber > 0 && pItem.GateNumber == lineRead.EntryGate && pItem.EntryExit == 1);
                                        var lGateEntryLabel = allGate.Find(pItem => !string.IsNullOrEmpty(pItem.Label) && pItem.Label == lineRead.EntryGateName && pItem.EntryExit == 1);
                                        if (lGateEntry != null)
                                        {
                                            item.ID_P_GATE_ENTRY = lGateEntry.PkId;
                                        }
                                        else if (lGateEntryLabel != null)
                                        {
                                            item.ID_P_GATE_ENTRY = lGateEntryLabel.PkId;
                                        }

                                        var lGateExit = allGate.Find(pItem => pItem.GateNumber > 0 && pItem.GateNumber == lineRead.ExitGate && pItem.EntryExit == 0);
                                        var lGateExitLabel = allGate.Find(pItem => !string.IsNullOrEmpty(pItem.Label) && pItem.Label == lineRead.ExitGateName && pItem.EntryExit == 0);
                                        if (lGateExit != null)
                                        {
                                            item.ID_P_GATE_EXIT = lGateExit.PkId;
                                        }
                                        else if (lGateExitLabel != null)
                                        {
                                            item.ID_P_GATE_EXIT = lGateExitLabel.PkId;
                                        }
                                        #endregion

                                        #region test date sortie
                                        // An exit date still below the empty value gives an Err02
                                        // entry, and the line is not saved.
                                        if (item.ExitDate < EmptyValues.DATETIME)
                                        {
                                            messageErrorInformations = errorList2;
                                            errorList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData { LineNumber = lineNumber, DataInformation = messageErrorInformations }, EImportExportError.ErrorExitDate));
                                        }
                                        else
                                        {
                                            // The accepted line's Day becomes the base for the
                                            // next line without an exit date.
                                            defaultExitTime = item.Day;
                                            _IGateLines.Add(item);
                                        }
                                        #endregion
                                    }
                                }
                                else
                                {
                                    // Err01 text carries the VRN, the vehicle card and whatever
                                    // driver identity and id were found, to help locate the
                                    // missing vehicle.
                                    messageErrorInformations = errorList1;
                                    messageErrorInformations += GetDataInformationVehicleMaterialNotFound(lineRead.VRN, lineRead.VehicleCard, lineRead.PersonIdentity, lineRead.ID_F_Person);
                                    errorList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData { LineNumber = lineNumber, DataInformation = messageErrorInformations }, EImportExportError.ErrorMaterialsNotFoundOnThisLine));
                                }
                            }
                            else
                            {
                                // Lines dropped by the column filter or the date rules also arrive
                                // here. They are reported only if the parser's error value is not
                                // NoError.
                                if (error != EImportExportError.NoError)
                                {
                                    messageErrorInformations = errorList3;
                                    messageErrorInformations = messageErrorInformations + " " + lineErrorInformations + " ";
                                    errorList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData { LineNumber = lineNumber, DataInformation = messageErrorInformations }, error));
                                }
                            }
                        }
                    }
                }

                // Amounts are adjusted only for lines about to be saved. Duty-free defaults to
                // Amount, and when it equals Amount and VAT is smaller, VAT is subtracted and the
                // result rounded to 3 decimals. Example: Amount 12.00, VAT 2.00 and duty-free 0
                // give 10.000. A duty-free value that differs from Amount is kept.
                if (_IGateLines != null && _IGateLines.Count > 0)
                {
                    _IGateLines.ForEach(iGateLine =>
                    {
                        if (iGateLine.Amount > 0)
                        {
                            if (iGateLine.DutyFreeAmount <= 0)
                            {
                                iGateLine.DutyFreeAmount = iGateLine.Amount;
                            }
                            if (iGateLine.DutyFreeAmount == iGateLine.Amount)
                            {
                                if (iGateLine.Amount > iGateLine.VATAmount)
                                {
                                    iGateLine.DutyFreeAmount = iGateLine.Amount - iGateLine.VATAmount;
                                    iGateLine.DutyFreeAmount = Math.Round(iGateLine.DutyFreeAmount, 3);
                                }
                            }
                        }
                    });
                    // Replaced rows are deleted before the new batch is saved, and only when there
                    // is at least one line to save. Gates and companies created earlier are
                    // already stored whatever happens here.
                    if (gateLinesToDelete.Count > 0)
                    {
                        TreatmentDao.DeleteGateLineListInDb(parcConn, gateLinesToDelete);
                    }
                    TreatmentDao.SaveGateLineListInDb(parcConn, _IGateLines);
                }



            }
            catch (Exception exc)
            {
                // Every exception is logged and passed on, so the caller knows the import stopped.
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                throw;
            }

            // Reached only when nothing threw. Per-line problems come back to the caller as data,
            // not as exceptions.
            return errorList;
        }

        #endregion
    }
}
