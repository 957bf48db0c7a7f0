/*
 * Imports and exports links between vehicles and the tows attached to them, and stores the column
 * configuration that drives both directions. The import reads a delimited or fixed-width text file
 * line by line, filters whole lines and one chosen column, and turns each line into an
 * AssociatedMaterial through the configured translator. It then either opens new vehicle-to-tow
 * links (action type 98) or closes open ones (action type 99) by setting their end date and
 * odometer. Every created or closed link is gathered in one list and saved in a single call after
 * the whole file is read, while per-line problems come back as error entries. The export writes an
 * optional header and one formatted line per link, and the configuration can be saved as XML or
 * deleted from a directory.
 */
namespace BriveVan.Processes
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Resources;
    using System.Linq;
    using SL_Tools.Enums;
    using SL_Business.Objects;
    using SoltaRix.Objects;
    using SL_IContainers.IObjects;
    using SL_ToolsSLV.Time;
    using SL_Tools.Connection;
    using SL_Tools.Conversion;
    using SL_Tools.XML;
    using MisaFen.IObjects;
    using Solid.Tools.Logs;
    using SL_DAL;

    public partial class ImportExportProcesses : IDisposable
    {
        /// <summary>
        /// Reads importFile according to assoMatConfig, saves the resulting links through parcConn,
        /// and returns the per-line error entries. Data lines are processed only when at least one
        /// activated vehicle is found; otherwise only the header is read and an empty list comes
        /// back. The save runs after the read loop inside the same try, so an exception on any line
        /// means nothing from this file is saved.
        /// </summary>
        private List<KeyValuePair<IImportExportErrorData, EImportExportError>> DoImportAssociatedMaterialFile(AppConnectionString parcConn, AppConnectionString dbConn, string importFile,
            AssociatedMaterialImportExport assoMatConfig)
        {
            // Each entry pairs the line number and a text starting with an ErrNN code, which names
            // the branch where the line was rejected, with the error reported by the translator
            // for that line.
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> retErrorDataList = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            int lineCount = 0;
            EImportExportError error = EImportExportError.NoError;
            string errorInfo = string.Empty;
            int lineConfigLength = 0;
            List<string> filterStartLineToImport = null;
            List<string> filterStartLineToNotImport = null;
            List<string> filterStartColumnsToImport = null;
            List<string> filterStartColumnsToNotImport = null;
            string dataInfoError = string.Empty;
            string currentLine = string.Empty;
            List<string> fields = null;
            // Holds every link to be saved: new links from type 98 lines, plus open links closed
            // by type 99 lines, whether those links were created earlier in this file or loaded
            // from the database.
            List<IAssociatedMaterial> retAssoMatList = new List<IAssociatedMaterial>();
            AssociatedMaterial associatedMaterial = null;
            VehicleParc veh = null;
            Tow firstTow = null;
            Tow secondTow = null;
            // mainHardware, mainLabel and mainType describe the parent of the second tow's link:
            // the vehicle, or the first tow when one was found, so two tows form the chain
            // vehicle, first tow, second tow.
            string mainHardware = string.Empty, mainLabel = string.Empty;
            byte mainType = 0;
            try
            {
                // Activated vehicles are the only main hardware a line can refer to; when this
                // list is null or empty no data line is read at all.
                List<VehicleParc> vehList = VehicleParcDao.GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNOdometerKmAndVIN(dbConn, parcConn);
                // The two line filters test whole lines, while the two column filters test only
                // the single field chosen by OrderFilter further down.
                filterStartLineToImport = DecodeFilterStartLine(assoMatConfig.FilterStartLineToImport);
                filterStartLineToNotImport = DecodeFilterStartLine(assoMatConfig.FilterStartLineToNotImport);
                filterStartColumnsToImport = DecodeFilterStartLine(assoMatConfig.FilterStartColumnsToImport);
                filterStartColumnsToNotImport = DecodeFilterStartLine(assoMatConfig.FilterStartColumnsToNotImport);
                lineConfigLength = 0;
                // Expected width of a fixed-width line: the sum of every positive FieldSize, plus
                // one separator length for each column with ColumnIndex above zero when a
                // separator is set. Only the no-separator case checks line length, so with sizes
                // 5, 10 and 3 the expected length is 18.
                if (assoMatConfig.ColumnsConfigurationList != null && assoMatConfig.ColumnsConfigurationList.Count > 0)
                {
                    assoMatConfig.ColumnsConfigurationList.ForEach(v =>
                    {
                        if (v.FieldSize > 0)
                        {
                            lineConfigLength += v.FieldSize;
                        }
                        if (assoMatConfig.Separator != Convert.ToInt32(EImportExportDelimiter.None) &&
                            v.ColumnIndex > 0)
                        {
                            lineConfigLength += GeneralEnumsTools.GetSeparatorStrOfImportExportDelimiter((EImportExportDelimiter)assoMatConfig.Separator).Length;
                        }
                    });
                }
                // Encoding.Default is used to decode the file, so the character set read depends
                // on the runtime and system settings rather than on the file itself.
                using (StreamReader sReader = new StreamReader(File.OpenRead(importFile), Encoding.Default))
                {
                    // Skips the header lines according to HaveHeader and FilterNbLineHeader;
                    // lineCount continues from the value returned, and each data line increments
                    // it before being read, so error entries carry numbers counted on from there.
                    lineCount = ReadLineHeader(sReader, assoMatConfig.HaveHeader, assoMatConfig.FilterNbLineHeader);
                    if (vehList != null && vehList.Count > 0)
                    {
                        // Tows, the parc time settings and the open links are loaded once per
                        // file, not once per line.
                        List<Tow> towList = ApplicationParcDao.GetAllTowPartialOfDb(parcConn, false);
                        ParamParcDB paramParcDB = ApplicationParcDao.GetParamParcOfDb(parcConn);
                        // One timestamp for the whole import, written as AuditTimeStamp on every
                        // link this import creates or closes.
                        DateTime importDate = DateTime.Now;
                        DateTime dateToImport = DateTime.MinValue;
                        List<string> vrnMaterialList = vehList.Select(ve => ve.PkId).ToList();
                        // Open links already in the database for the same input source this import
                        // stamps, looked up by the PkId of each activated vehicle; type 99 lines
                        // close links from this list when no matching open link was created
                        // earlier in the file.
                        List<IAssociatedMaterial> assoMatListInDb = ObjectConverter.GetListObjectsOutListFromInList<IAssociatedMaterial, AssociatedMaterial>(VehicleTrpDao.GetAllAssociatedMaterialByIDHardwareListWithoutEndDateAndInputSourceType(parcConn,
                            vrnMaterialList, (int)EAssociatedMaterialInputTypeSource.InputSourceType_9560));
                        IAssociatedMaterial assoMatToMerge = null;
                        IAssociatedMaterial assoMatToMerge2 = null;
                        bool mergeInto = false;
                        while (!sReader.EndOfStream)
                        {
                            #region Read lines of the file

                            // Counted before the read, so lineCount is the number of the line just
                            // read, including lines later rejected by filters or length.
                            lineCount++;
                            currentLine = sReader.ReadLine();
                            if (!string.IsNullOrEmpty(currentLine))
                            {
                                // ValidFilterLine gives an empty string for a rejected line, and
                                // every later step is guarded by the same empty test, so a
                                // rejected line falls through to the next read without an error
                                // entry.
                                currentLine = ValidFilterLine(currentLine, filterStartLineToImport, filterStartLineToNotImport);
                            }
                            if (!string.IsNullOrEmpty(currentLine))
                            {
                                #region Validate lineConfigLength

                                if (assoMatConfig.Separator == Convert.ToInt32(EImportExportDelimiter.None))
                                {
                                    // In fixed-width mode a line of any other length than
                                    // lineConfigLength is dropped without an error entry; with the
                                    // 5, 10, 3 layout a 17- or 19-character line is skipped.
                                    if (currentLine.Length != lineConfigLength)
                                    {
                                        //Line to ignore
                                        currentLine = string.Empty;
                                    }
                                }

                                #endregion
                            }
                            if (!string.IsNullOrEmpty(currentLine))
                            {
                                #region Decode separator

                                if (assoMatConfig.Separator != Convert.ToInt32(EImportExportDelimiter.None))
                                {
                                    // String.Split with the separator's characters splits on any
                                    // one of them, and consecutive separators give empty fields,
                                    // so field positions stay aligned with the configured column
                                    // order.
                                    fields = (currentLine.Split(GeneralEnumsTools.GetSeparatorStrOfImportExportDelimiter(
                                        (EImportExportDelimiter)assoMatConfig.Separator).ToCharArray())).ToList();
                                    fields = RemoveSpaceToListFields(fields);
                                }
                                else
                                {
                                    #region *** FIXED type ***

                                    fields = new List<string>();
                                    string fieldTmp = string.Empty;
                                    int index = 0;
                                    // Cuts the line in configuration order: with sizes 5, 10 and 3
                                    // an 18-character line gives the substrings at offsets 0, 5
                                    // and 15. Columns whose FieldSize is not positive add no
                                    // field, so field positions follow only the sized columns; if
                                    // the line ends before a column's full width, the rest of the
                                    // line is taken.
                                    assoMatConfig.ColumnsConfigurationList.ForEach(v =>
                                    {
                                        if (v.FieldSize > 0)
                                        {
                                            if (index + v.FieldSize <= currentLine.Length)
                                            {
                                                fieldTmp = currentLine.Substring(index, v.FieldSize);
                                            }
                                            else
                                            {
                                                fieldTmp = currentLine.Substring(index);
                                            }
                                            fields.Add(fieldTmp);
                                            index = index + v.FieldSize;
                                        }
                                    });

                                    #endregion
                                }
                                fields = RemoveSpaceToListFields(fields);

                                #endregion
                                #region Set properties in data object

                                // Returns null with error and errorInfo set when the fields cannot
                                // be translated; those two values are what the ErrNN entries below
                                // report for this line, whichever branch rejects it.
                                associatedMaterial = SetPropertiesInAssociatedMaterialDataObject(
                                    fields, assoMatConfig, out error, out errorInfo);

                                #endregion
                                #region Filter column

                                if (associatedMaterial != null)
                                {
                                    // OrderFilter is a one-based column number held as a string; a
                                    // number outside 1 to the column count disables the column
                                    // filter, while a non-numeric value makes Convert.ToInt32
                                    // throw and ends the import through the catch below.
                                    if (!String.IsNullOrEmpty(assoMatConfig.OrderFilter))
                                    {
                                        if (Convert.ToInt32(assoMatConfig.OrderFilter) > 0 && Convert.ToInt32(assoMatConfig.OrderFilter)
                                            <= assoMatConfig.ColumnsConfigurationList.Count())
                                        {
                                            // A column past the end of the fields gives an empty
                                            // value. An empty value, or one at least as long as
                                            // the whole line, means the line was not split into
                                            // columns, so the record is dropped; for example with
                                            // separator ';' the line "AB;XY" and OrderFilter 2
                                            // tests "XY".
                                            string fieldToValidInImport = Convert.ToInt32(assoMatConfig.OrderFilter) <= fields.Count ? fields[Convert.ToInt32(assoMatConfig.OrderFilter) - 1] : string.Empty;
                                            if (fieldToValidInImport.Length > 0 && fieldToValidInImport.Length < currentLine.Length)
                                            {
                                                fieldToValidInImport =
                                                    ValidFilterLine(fieldToValidInImport, filterStartColumnsToImport,
                                                                    filterStartColumnsToNotImport);
                                                if (String.IsNullOrEmpty(fieldToValidInImport))
                                                {
                                                    //not to import value
                                                    associatedMaterial = null;
                                                }
                                            }
                                            else
                                            {
                                                //not to import value => data isn't in current format
                                                associatedMaterial = null;
                                            }
                                        }
                                    }
                                }
                                #endregion

                                #region Common update Associated Material Date

                                if (associatedMaterial != null)
                                {
                                    // Reset for each record: secondTow is assigned only when two
                                    // different tows are named, so without this reset a previous
                                    // line's tow would be reused.
                                    assoMatToMerge = null;
                                    assoMatToMerge2 = null;
                                    firstTow = null;
                                    secondTow = null;
                                    // Type 99 closes open links and type 98 opens new ones; both
                                    // need ID_MainHardware and at least one attached ID, and
                                    // records failing both tests reach the Err05 branch.
                                    if ((associatedMaterial.ActionType == 99) && !string.IsNullOrEmpty(associatedMaterial.ID_MainHardware)
                                        && (!string.IsNullOrEmpty(associatedMaterial.ID_AttachedHardware) || !string.IsNullOrEmpty(associatedMaterial.ID_SecondAttachedHardware)))
                                    {
                                        // Resolves the vehicle from ID_MainHardware within the
                                        // activated vehicles only; an unknown vehicle goes to
                                        // Err04.
                                        veh = VehicleParcProcesses.FindExistingVehicleByVRNAndOldVRN(associatedMaterial.ID_MainHardware, vehList);
                                        if (veh != null && !string.IsNullOrEmpty(veh.PkId))
                                        {
                                            // Tow choice: with both IDs, the first tow comes from
                                            // ID_AttachedHardware and a second is looked up only
                                            // when the IDs differ, so naming one tow twice handles
                                            // one link; with a single ID, whichever is set fills
                                            // firstTow.
                                            if (!string.IsNullOrEmpty(associatedMaterial.ID_AttachedHardware) && !string.IsNullOrEmpty(associatedMaterial.ID_SecondAttachedHardware))
                                            {
                                                firstTow = VehicleParcProcesses.FindExistingTowByVRNAndOldVRN(associatedMaterial.ID_AttachedHardware, towList);
                                                if (associatedMaterial.ID_AttachedHardware != associatedMaterial.ID_SecondAttachedHardware)
                                                {
                                                    //2 remorques différentes
                                                    secondTow = VehicleParcProcesses.FindExistingTowByVRNAndOldVRN(associatedMaterial.ID_SecondAttachedHardware, towList);
                                                }
                                            }
                                            else if (!string.IsNullOrEmpty(associatedMaterial.ID_AttachedHardware))
                                            {
                                                //only firstTow
                                                firstTow = VehicleParcProcesses.FindExistingTowByVRNAndOldVRN(associatedMaterial.ID_AttachedHardware, towList);
                                            }
                                            else
                                            {
                                                //only secondTow
                                                firstTow = VehicleParcProcesses.FindExistingTowByVRNAndOldVRN(associatedMaterial.ID_SecondAttachedHardware, towList);
                                            }
                                            // Closing goes on when at least one tow was found;
                                            // otherwise Err03 is reported.
                                            if ((firstTow != null || secondTow != null) && veh != null)
                                            {
                                                #region Update EndDate and EndOdometer

                                                // Starts as the vehicle and is replaced by the first
                                                // tow when one was found, matching how type 98 lines
                                                // set the parent of the second tow's link.
                                                mainHardware = veh.PkId;
                                                mergeInto = false;
                                                if (firstTow != null)
                                                {
                                                    mainHardware = firstTow.PkId;
                                                    // Looks first among records already collected from
                                                    // this file, so several closing lines for the same
                                                    // tow and vehicle act on one record. Only records
                                                    // still open (the empty date a new record holds)
                                                    // and from this input source match.
                                                    assoMatToMerge = retAssoMatList.Find(a => a.ID_MainHardware == veh.PkId && a.ID_AttachedHardware == firstTow.PkId
                                                         && a.InputTypeSource == (int)EAssociatedMaterialInputTypeSource.InputSourceType_9560 && a.EndDate == SL_ToolsSLV.Constants.EmptyValues.DATETIME);
                                                    if (assoMatToMerge == null)
                                                    {
                                                        // Falls back to the open links loaded from the
                                                        // database, where an open link has DateTime.MinValue
                                                        // as EndDate; mergeInto marks that the link found
                                                        // here is not yet in retAssoMatList and must be
                                                        // added so it gets saved.
                                                        assoMatToMerge = assoMatListInDb.Find(a => a.ID_MainHardware == veh.PkId && a.ID_AttachedHardware == firstTow.PkId
                                                              && a.EndDate == DateTime.MinValue);
                                                        mergeInto = true;
                                                    }
                                                    if (assoMatToMerge != null)
                                                    {
                                                        // The closing line's BeginDate becomes the link's
                                                        // end, converted with the parc GMT offset and summer
                                                        // time setting, and the line's start odometer
                                                        // becomes its EndOdometerKm; the disconnect position
                                                        // fields come from the same line.
                                                        assoMatToMerge.EndDate = GMT.ComputeLocalDate(associatedMaterial.BeginDate, false, paramParcDB.GMTTime, paramParcDB.SummerTime);
                                                        assoMatToMerge.EndOdometerKm = associatedMaterial.BeginOdometerKm;
                                                        assoMatToMerge.AuditTimeStamp = importDate;
                                                        assoMatToMerge.LongitudeDisconnected = associatedMaterial.Longitude;
                                                        assoMatToMerge.LatitudeDisconnected = associatedMaterial.Latitude;
                                                        assoMatToMerge.LocalizationDisconnected = associatedMaterial.Localization;
                                                        assoMatToMerge.CountryDisconnected = associatedMaterial.Country;
                                                        // A link found in retAssoMatList is changed in place
                                                        // and already sits in the list, so adding it again
                                                        // would save it twice.
                                                        if (mergeInto)
                                                        {
                                                            retAssoMatList.Add(assoMatToMerge);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // No open link matched: an entry is written only
                                                        // when translation reported an error, so a
                                                        // well-formed line naming an unlinked tow is skipped
                                                        // without an entry.
                                                        if (error != EImportExportError.NoError)
                                                        {
                                                            dataInfoError = "Err01: ";
                                                            dataInfoError = dataInfoError + " " + errorInfo + " ";
                                                            retErrorDataList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(
                                                                new IImportExportErrorData { LineNumber = lineCount, DataInformation = dataInfoError }, error));
                                                        }
                                                    }
                                                }
                                                // Reset so the second tow's own lookup decides
                                                // whether its link must be added.
                                                mergeInto = false;
                                                if (secondTow != null)
                                                {
                                                    // The second tow's open link is searched with
                                                    // mainHardware as parent, so when a first tow was
                                                    // found this is the link from that tow to the
                                                    // second, otherwise the link from the vehicle.
                                                    assoMatToMerge2 = retAssoMatList.Find(a => a.ID_MainHardware == mainHardware && a.ID_AttachedHardware == secondTow.PkId
                                                         && a.InputTypeSource == (int)EAssociatedMaterialInputTypeSource.InputSourceType_9560 && a.EndDate == SL_ToolsSLV.Constants.EmptyValues.DATETIME);
                                                    if (assoMatToMerge2 == null)
                                                    {
                                                        assoMatToMerge2 = assoMatListInDb.Find(a => a.ID_MainHardware == mainHardware && a.ID_AttachedHardware == secondTow.PkId
                                                              && a.EndDate == DateTime.MinValue);
                                                        mergeInto = true;
                                                    }
                                                    if (assoMatToMerge2 != null)
                                                    {
                                                        assoMatToMerge2.EndDate = GMT.ComputeLocalDate(associatedMaterial.BeginDate, false, paramParcDB.GMTTime, paramParcDB.SummerTime);
                                                        assoMatToMerge2.EndOdometerKm = associatedMaterial.BeginOdometerKm;
                                                        assoMatToMerge2.AuditTimeStamp = importDate;
                                                        assoMatToMerge2.LongitudeDisconnected = associatedMaterial.Longitude;
                                                        assoMatToMerge2.LatitudeDisconnected = associatedMaterial.Latitude;
                                                        assoMatToMerge2.LocalizationDisconnected = associatedMaterial.Localization;
                                                        assoMatToMerge2.CountryDisconnected = associatedMaterial.Country;
                                                        if (mergeInto)
                                                        {
                                                            retAssoMatList.Add(assoMatToMerge2);
                                                        }
                                                    }
                                                    else if (!retErrorDataList.Exists(v => v.Key.LineNumber == lineCount))
                                                    {
                                                        // Err02 is skipped when this line already has an
                                                        // entry, such as Err01 above, so the two tow lookups
                                                        // give one line at most one entry.
                                                        if (error != EImportExportError.NoError)
                                                        {
                                                            dataInfoError = "Err02: ";
                                                            dataInfoError = dataInfoError + " " + errorInfo + " ";
                                                            retErrorDataList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(
                                                                new IImportExportErrorData { LineNumber = lineCount, DataInformation = dataInfoError }, error));
                                                        }
                                                    }
                                                }
                                                #endregion
                                            }
                                            else
                                            {
                                                // Err03: the vehicle was found but none of the named
                                                // tows exists in the tow list.
                                                if (error != EImportExportError.NoError)
                                                {
                                                    dataInfoError = "Err03: ";
                                                    dataInfoError = dataInfoError + " " + errorInfo + " ";
                                                    retErrorDataList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(
                                                        new IImportExportErrorData { LineNumber = lineCount, DataInformation = dataInfoError }, error));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Err04: ID_MainHardware matches no activated vehicle.
                                            if (error != EImportExportError.NoError)
                                            {
                                                dataInfoError = "Err04: ";
                                                dataInfoError = dataInfoError + " " + errorInfo + " ";
                                                retErrorDataList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(
                                                    new IImportExportErrorData { LineNumber = lineCount, DataInformation = dataInfoError }, error));
                                            }
                                        }
                                    }
                                    else if ((associatedMaterial.ActionType == 98) && !string.IsNullOrEmpty(associatedMaterial.ID_MainHardware)
                                        && (!string.IsNullOrEmpty(associatedMaterial.ID_AttachedHardware) || !string.IsNullOrEmpty(associatedMaterial.ID_SecondAttachedHardware)))
                                    {
                                        #region Add AssociatedMaterial object

                                        // Type 98 resolves the vehicle and tows with the same
                                        // rules as the closing branch.
                                        veh = VehicleParcProcesses.FindExistingVehicleByVRNAndOldVRN(associatedMaterial.ID_MainHardware, vehList);
                                        if (veh != null && !string.IsNullOrEmpty(veh.PkId))
                                        {
                                            if (!string.IsNullOrEmpty(associatedMaterial.ID_AttachedHardware) && !string.IsNullOrEmpty(associatedMaterial.ID_SecondAttachedHardware))
                                            {
                                                firstTow = VehicleParcProcesses.FindExistingTowByVRNAndOldVRN(associatedMaterial.ID_AttachedHardware, towList);
                                                if (associatedMaterial.ID_AttachedHardware != associatedMaterial.ID_SecondAttachedHardware)
                                                {
                                                    //2 remorques différentes
                                                    secondTow = VehicleParcProcesses.FindExistingTowByVRNAndOldVRN(associatedMaterial.ID_SecondAttachedHardware, towList);
                                                }
                                            }
                                            else if (!string.IsNullOrEmpty(associatedMaterial.ID_AttachedHardware))
                                            {
                                                //only firstTow
                                                firstTow = VehicleParcProcesses.FindExistingTowByVRNAndOldVRN(associatedMaterial.ID_AttachedHardware, towList);
                                            }
                                            else
                                            {
                                                //only secondTow
                                                firstTow = VehicleParcProcesses.FindExistingTowByVRNAndOldVRN(associatedMaterial.ID_SecondAttachedHardware, towList);
                                            }
                                            if ((firstTow != null || secondTow != null) && veh != null)
                                            {
                                                // Defaults the second link's parent to the vehicle
                                                // as a motor; a found first tow then takes over as
                                                // parent with the tow type.
                                                mainHardware = veh.PkId;
                                                mainLabel = veh.VRN;
                                                mainType = (byte)EMaterialModel.Motor;
                                                if (firstTow != null)
                                                {
                                                    mainHardware = firstTow.PkId;
                                                    mainLabel = firstTow.VRN;
                                                    mainType = (byte)EMaterialModel.Tow;
                                                    // Builds the first link by converting the parsed
                                                    // record, then setting the vehicle as main hardware
                                                    // and the first tow as attached; its BeginDate is
                                                    // converted to local time with the parc GMT and
                                                    // summer time settings.
                                                    assoMatToMerge = ObjectConverter.GetOutObjectFromInObject<IAssociatedMaterial, AssociatedMaterial>(associatedMaterial);
                                                    if (assoMatToMerge != null)
                                                    {
                                                        assoMatToMerge.BeginDate = GMT.ComputeLocalDate(assoMatToMerge.BeginDate, false, paramParcDB.GMTTime, paramParcDB.SummerTime);
                                                        assoMatToMerge.MainLabel = veh.VRN;
                                                        assoMatToMerge.ID_MainHardware = veh.PkId;
                                                        assoMatToMerge.MainType = (byte)EMaterialModel.Motor;
                                                        assoMatToMerge.AttachedLabel = (firstTow as Tow).VRN;
                                                        assoMatToMerge.ID_AttachedHardware = firstTow.PkId;
                                                        assoMatToMerge.AttachedType = (byte)EMaterialModel.Tow;
                                                        // Stamping the same input source that the closing
                                                        // lookups filter on lets a later type 99 line in
                                                        // this file find and close this new link.
                                                        assoMatToMerge.InputTypeSource = (byte)EAssociatedMaterialInputTypeSource.InputSourceType_9560;
                                                        assoMatToMerge.AuditTimeStamp = importDate;
                                                        retAssoMatList.Add(assoMatToMerge);
                                                    }
                                                    else
                                                    {
                                                        // Err07: the parsed record could not be converted
                                                        // into a link for the first tow.
                                                        if (error != EImportExportError.NoError)
                                                        {
                                                            dataInfoError = "Err07: ";
                                                            dataInfoError = dataInfoError + " " + errorInfo + " ";
                                                            retErrorDataList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(
                                                                new IImportExportErrorData { LineNumber = lineCount, DataInformation = dataInfoError }, error));
                                                        }
                                                    }
                                                }
                                                if (secondTow != null)
                                                {
                                                    // The second link hangs from mainHardware: the first
                                                    // tow when one was found, else the vehicle, with
                                                    // mainLabel and mainType set to match.
                                                    assoMatToMerge2 = ObjectConverter.GetOutObjectFromInObject<IAssociatedMaterial, AssociatedMaterial>(associatedMaterial);
                                                    if (assoMatToMerge2 != null)
                                                    {
                                                        assoMatToMerge2.BeginDate = GMT.ComputeLocalDate(assoMatToMerge2.BeginDate, false, paramParcDB.GMTTime, paramParcDB.SummerTime);
                                                        assoMatToMerge2.MainLabel = mainLabel;
                                                        assoMatToMerge2.ID_MainHardware = mainHardware;
                                                        assoMatToMerge2.MainType = mainType;
                                                        assoMatToMerge2.AttachedLabel = (secondTow as Tow).VRN;
                                                        assoMatToMerge2.ID_AttachedHardware = secondTow.PkId;
                                                        assoMatToMerge2.AttachedType = (byte)EMaterialModel.Tow;
                                                        assoMatToMerge2.InputTypeSource = (byte)EAssociatedMaterialInputTypeSource.InputSourceType_9560;
                                                        assoMatToMerge2.AuditTimeStamp = importDate;
                                                        retAssoMatList.Add(assoMatToMerge2);
                                                    }
                                                    else
                                                    {
                                                        // Skipped when the line already has an entry, as for
                                                        // Err02, so one line keeps a single entry.
                                                        if (!retErrorDataList.Exists(v => v.Key.LineNumber == lineCount))
                                                        {
                                                            if (error != EImportExportError.NoError)
                                                            {
                                                                dataInfoError = "Err08: ";
                                                                dataInfoError = dataInfoError + " " + errorInfo + " ";
                                                                retErrorDataList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(
                                                                    new IImportExportErrorData { LineNumber = lineCount, DataInformation = dataInfoError }, error));
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Err09: the vehicle was found but none of the named
                                                // tows exists in the tow list.
                                                if (error != EImportExportError.NoError)
                                                {
                                                    dataInfoError = "Err09: ";
                                                    dataInfoError = dataInfoError + " " + errorInfo + " ";
                                                    retErrorDataList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(
                                                        new IImportExportErrorData { LineNumber = lineCount, DataInformation = dataInfoError }, error));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Err10: ID_MainHardware matches no activated vehicle.
                                            if (error != EImportExportError.NoError)
                                            {
                                                dataInfoError = "Err10: ";
                                                dataInfoError = dataInfoError + " " + errorInfo + " ";
                                                retErrorDataList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(
                                                    new IImportExportErrorData { LineNumber = lineCount, DataInformation = dataInfoError }, error));
                                            }
                                        }

                                        #endregion
                                    }
                                    else
                                    {
                                        // Err05: the record has another action type or lacks the
                                        // main or attached IDs.
                                        if (error != EImportExportError.NoError)
                                        {
                                            dataInfoError = "Err05: ";
                                            dataInfoError = dataInfoError + " " + errorInfo + " ";
                                            retErrorDataList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(
                                                new IImportExportErrorData { LineNumber = lineCount, DataInformation = dataInfoError }, error));
                                        }
                                    }
                                }
                                else
                                {
                                    // Err06: the record is null after translation or the column
                                    // filter; an entry is written only when translation reported
                                    // an error, so records removed by the column filter after a
                                    // clean translation are skipped silently.
                                    if (error != EImportExportError.NoError)
                                    {
                                        dataInfoError = "Err06: ";
                                        dataInfoError = dataInfoError + " " + errorInfo + " ";
                                        retErrorDataList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(
                                            new IImportExportErrorData { LineNumber = lineCount, DataInformation = dataInfoError }, error));
                                    }
                                }

                                #endregion
                            }
                            #endregion
                        }
                    }
                }

                //Save Data in the DataBase
                if (retAssoMatList != null && retAssoMatList.Count > 0)
                {
                    //Save
                    VehicleTrpDao.SaveAssociatedMaterialListInDb(parcConn, retAssoMatList);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and passed on to the caller.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                // A bare throw passes on the same exception with its stack trace intact, and the
                // save above is not reached when the failure happened during reading.
                throw;
            }
            // Reached only when the whole file was read and the save call returned normally.
            return retErrorDataList;
        }

        /// <summary>
        /// Convert the fields of an imported line to an AssociatedMaterial from the import configuration.
        /// </summary>
        private AssociatedMaterial SetPropertiesInAssociatedMaterialDataObject(List<string> fields, AssociatedMaterialImportExport assoMatConfig,
            out EImportExportError error, out string errorInfo)
        {
            AssociatedMaterial retAssociatedMaterial = null;
            // The configuration is converted to FkImportExportBase, the form both the field
            // operations and the translator below take.
            FkImportExportBase fkConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, AssociatedMaterialImportExport>(assoMatConfig);
            #region Manage operations

            if (fkConfig.ColumnsConfigurationList != null && fkConfig.ColumnsConfigurationList.Count > 0)
            {
                if (fields != null && fields.Count > 0)
                {
                    // Field operations from the column configuration are applied to the fields
                    // before translation, and only when both the configuration and the fields are
                    // non-empty.
                    ManageFieldOperationFormat(fkConfig.ColumnsConfigurationList, fields);
                }
            }

            #endregion
            // The translator builds the object from the fields and reports any failure through
            // error and errorInfo, which the import turns into ErrNN entries.
            retAssociatedMaterial = DaImportExportTranslator.GetBusinessObjectFromImportExport<AssociatedMaterial>(fkConfig, fields, out error, out errorInfo);
            return retAssociatedMaterial;
        }

        /// <summary>
        /// Exports only when the configuration is at DbVersion 1, has at least one column and has
        /// ObjectTypeId 10; a null or other configuration returns false, and an exception is logged
        /// without being rethrown and also returns false.
        /// </summary>
        public bool ExportAssociatedMaterialFromConfig(AppConnectionString parcConn, AppConnectionString dbConn,
                                        AssociatedMaterialImportExport assoMatConfig, string exportFile, List<IAssociatedMaterial> assoMatList)
        {
            bool ret = false;
            try
            {
                if (assoMatConfig != null)
                {
                    if (assoMatConfig.DbVersion == 1 && assoMatConfig.ColumnsConfigurationList != null
                        && assoMatConfig.ColumnsConfigurationList.Count > 0
                        && assoMatConfig.ObjectTypeId == 10
                       )
                    {
                        ret = DoExportAssociatedMaterialFile(parcConn, dbConn, exportFile, assoMatConfig, assoMatList);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            return ret;
        }


        /// <summary>
        /// Creates or overwrites exportFile, writes the header built from the configuration when
        /// HaveHeader is set, then one line per link in list order. An exception is logged and
        /// turns the result to false, and lines already written may remain in the file.
        /// </summary>
        private bool DoExportAssociatedMaterialFile(AppConnectionString parcConn, AppConnectionString dbConn, string exportFile,
            AssociatedMaterialImportExport assoMatConfig, List<IAssociatedMaterial> assoMatList)
        {
            bool ret = true;
            FkImportExportBase fkConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, AssociatedMaterialImportExport>(assoMatConfig);
            IAssociatedMaterial assoMat = null;
            string lineToExport = string.Empty;
            try
            {
                using (StreamWriter sWrite = new StreamWriter(File.Create(exportFile)))
                {
                    if (assoMatConfig.HaveHeader)
                    {
                        sWrite.WriteLine(DaImportExportTranslator.GetExportHeaderFromExportConfig(fkConfig));
                    }

                    assoMatList.ForEach(assoMatItem =>
                    {
                        assoMat = assoMatItem;
                        // Each link is converted to the concrete AssociatedMaterial the translator
                        // formats; links whose formatted line is empty are left out of the file.
                        lineToExport = DaImportExportTranslator.GetExportLineFromBusinessObject(assoMat.GetOutObjectFromInObject<AssociatedMaterial, IAssociatedMaterial>(), fkConfig);
                        if (!string.IsNullOrEmpty(lineToExport))
                        {
                            sWrite.WriteLine(lineToExport);
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Save an Import Info Associated Material file from association configuration data.
        /// </summary>
        public string SaveImportAssociatedMaterialConfigurationFile(AssociatedMaterialImportExport assoMatConfig, string directory, string pathFilename)
        {
            string retFilename = string.Empty;
            string fullfilename = string.Empty;
            FkImportExportBase userFk = null;
            try
            {
                // A null configuration writes nothing and returns an empty string.
                if (assoMatConfig != null)
                {
                    // Path rules: an explicit pathFilename is used as given; otherwise the file
                    // goes into directory under the configuration's FileName or, when that is
                    // empty, under the name GetNextFilename picks for that directory.
                    if (!string.IsNullOrEmpty(pathFilename))
                    {
                        fullfilename = pathFilename;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(assoMatConfig.FileName))
                        {
                            retFilename = assoMatConfig.FileName;
                        }
                        else
                        {
                            retFilename = GetNextFilename(directory, AssociatedMaterialImportExport.CONFIGURATION_FILE_PATH);
                        }
                        fullfilename = Path.Combine(directory, retFilename);
                    }
                    userFk = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, AssociatedMaterialImportExport>(assoMatConfig);
                    if (userFk != null)
                    {
                        object objectToWriteXML = userFk;
                        // The XML writer is given the runtime type of the converted object rather
                        // than the declared base type.
                        XMLManagerTool.WriteXML(fullfilename, objectToWriteXML, objectToWriteXML.GetType());
                        // On success the full path, not the bare name, is returned; a failed
                        // conversion returns an empty string.
                        retFilename = fullfilename;
                    }
                    else
                    {
                        retFilename = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            return retFilename;
        }

        /// <summary>
        /// Delete an associated Material configuration file
        /// on disk in a specific directory from its filename.
        /// </summary>
        public bool DeleteImportAssociatedMaterialConfigurationFile(string fileName, string directory)
        {
            bool retOk = false;
            string fullPathFileName = Path.Combine(directory, fileName);
            // Returns whether the file existed before deletion; a missing file gives false without
            // error, while a failure inside File.Delete is not caught here and reaches the caller.
            retOk = File.Exists(fullPathFileName);
            if (retOk)
            {
                File.Delete(fullPathFileName);
            }
            return retOk;
        }
        /// <summary>
        /// Return Type of the AssociatedMaterial Property from its name, return null if not found.
        /// </summary>
        public Type GetTypeOfAssociatedMaterialProperty(string propertyName)
        {
            // Delegates the property lookup for the AssociatedMaterial type to
            // FkBusinessObjectDao.
            return SL_DAL.FkBusinessObjectDao.GetTypeOfProperty<AssociatedMaterial>(propertyName);
        }
    }
}
