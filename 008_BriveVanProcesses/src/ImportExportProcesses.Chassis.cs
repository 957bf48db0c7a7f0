/*
 * Imports and exports third-party and chassis records between delimited or fixed-width text files
 * and the database, and loads or saves the XML configurations that drive them. Import reads the
 * lines after an optional header, filters them by start patterns, splits each one into fields by
 * separator or by column widths, and turns the fields into a business object through
 * DaImportExportTranslator. New records are collected and saved in one batch, while lines that
 * fail or are already stored go to an error list. The public chassis entry points check the
 * configuration's database version, column list and object type before calling the internal import
 * or export, and they write rejected lines to an error file. Configuration files are found with a
 * wildcard built from each type's CONFIGURATION_FILE_PATH, read as the shared FkImportExportBase
 * type and converted to the chassis or tow type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using SoltaRix.Objects;
using SL_DAL;
using SL_Business.Objects;
using SL_Tools.Enums;
using SL_IContainers.IObjects;
using SL_Tools.Connection;
using MisaFen.IObjects;
using SL_Tools.Conversion;
using SL_Tools.XML;
using Solid.Tools.Logs;
using Languages;

namespace BriveVan.Processes
{
    public partial class ImportExportProcesses : IDisposable
    {
        #region THIRD METHODS

        /// <summary>
        /// Reads a third import file and returns one entry per reported line. Accepted new records
        /// are saved together only after the whole file has been read, so an exception before that
        /// point saves none of this run's records. The exception is rethrown after logging.
        /// </summary>
        private List<KeyValuePair<IImportExportErrorData, EImportExportError>> DoImportThirdFile(AppConnectionString parcConn, AppConnectionString dbConn, string importFile, ThirdImportExport thirdConfig)
        {
            int line = 0;
            var errorList = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            EImportExportError errorTmp = EImportExportError.NoError;
            string errorInfoTmp = string.Empty;
            int lineConfigLength = 0;
            List<string> filterStartLineToImport = null;
            List<string> filterStartLineToNotImport = null;
            List<string> filterStartColumnsToImport = null;
            List<string> filterStartColumnsToNotImport = null;
            string dataInfo = string.Empty;

            try
            {
                string line2Write = string.Empty;
                List<string> fields2Write = null;
                var thirdListToAdd = new List<IThird>();
                Third thirdTmp = null;
                IThird third2Add = null;

                #region FIRST PASS TO CALCULATE LINE AND FIELD LENGTH
                // Start-of-line filters decide which raw lines go on to parsing. ValidFilterLine
                // returns an empty string for a line the filters reject.
                filterStartLineToImport = DecodeFilterStartLine(thirdConfig.FilterStartLineToImport);
                filterStartLineToNotImport = DecodeFilterStartLine(thirdConfig.FilterStartLineToNotImport);

                filterStartColumnsToImport = DecodeFilterStartLine(thirdConfig.FilterStartColumnsToImport);
                filterStartColumnsToNotImport = DecodeFilterStartLine(thirdConfig.FilterStartColumnsToNotImport);

                // The sum of every column's FieldSize is the exact length a fixed-width line must
                // have; for example, sizes 3, 5 and 2 give 10. With no columns it stays 0, so
                // every non-empty fixed-width line is then dropped.
                lineConfigLength = 0;
                if (thirdConfig.ColumnsConfigurationList != null && thirdConfig.ColumnsConfigurationList.Count > 0)
                {
                    thirdConfig.ColumnsConfigurationList.ForEach(item =>
                    {
                        lineConfigLength += item.FieldSize;
                    });
                }
                #endregion

                // Reads with Encoding.Default, so the file's characters are decoded with the
                // platform default encoding, not with one detected from the file.
                using (var sRead = new StreamReader(File.OpenRead(importFile), Encoding.Default))
                {
                    // The counter starts from the value ReadLineHeader returns and grows by one
                    // for every line read, blank and filtered lines included, so each error entry
                    // carries the line's position in the file.
                    line = ReadLineHeader(sRead, thirdConfig.HaveHeader, thirdConfig.FilterNbLineHeader);

                    //field to set date
                    var dateNow = DateTime.Now;

                    // dateNow is taken once before this loop, so every record of the file gets the
                    // same AuditTimeStamp.
                    while (!sRead.EndOfStream)
                    {
                        line++;
                        line2Write = sRead.ReadLine();

                        // Blank lines and lines rejected by the start filters end up empty and are
                        // skipped without any error entry.
                        if (!string.IsNullOrEmpty(line2Write))
                        {
                            line2Write = ValidFilterLine(line2Write, filterStartLineToImport, filterStartLineToNotImport);
                        }

                        if (!string.IsNullOrEmpty(line2Write))
                        {
                            if (thirdConfig.Separator == (int)EImportExportDelimiter.None)
                            {
                                // A fixed-width line whose length differs from the configured
                                // total is also skipped silently; for example, a 9-character line
                                // against a 10-character layout.
                                if (line2Write.Length != lineConfigLength)
                                {
                                    line2Write = string.Empty;
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(line2Write))
                        {
                            if (thirdConfig.Separator != (int)EImportExportDelimiter.None)
                            {
                                // Each character of the separator string is a split point. Empty
                                // fields between adjacent separators are kept, so field positions
                                // stay aligned with the columns.
                                fields2Write = line2Write.Split(GeneralEnumsTools.GetSeparatorStrOfImportExportDelimiter((EImportExportDelimiter)thirdConfig.Separator).ToCharArray()).ToList();
                            }
                            else
                            {
                                fields2Write = new List<string>();

                                string fieldTmp = string.Empty;

                                int index = 0;

                                // Columns are cut in list order from a running offset. With sizes
                                // 3 and 5, the fields are characters 0 to 2 and 3 to 7. The length
                                // check above guarantees that the substrings fit.
                                thirdConfig.ColumnsConfigurationList.ForEach(item =>
                                {
                                    fieldTmp = line2Write.Substring(index, item.FieldSize);
                                    fields2Write.Add(fieldTmp);
                                    index += item.FieldSize;
                                });
                            }

                            fields2Write = RemoveSpaceToListFields(fields2Write);

                            // The fields are mapped onto a Third by the column configuration. A
                            // null result means the line produced no record, and errorTmp tells
                            // whether that is an error.
                            thirdTmp = SetPropertiesInThirdDataObject(fields2Write, thirdConfig, out errorTmp, out errorInfoTmp);

                            if (thirdTmp != null)
                            {
                                thirdTmp.AuditTimeStamp = dateNow;
                                // The record is converted to the IThird form that the duplicate
                                // check and the batch save take.
                                third2Add = ObjectConverter.GetOutObjectFromInObject<IThird, Third>(thirdTmp);

                                //Add
                                if (ApplicationParcDao.IsExistingThirdInDb(parcConn, third2Add.SIREN))
                                {
                                    // A SIREN already in the database is reported as
                                    // ExistingLineInDb and is not queued. The check only looks at
                                    // the database, so two lines of one file with the same SIREN
                                    // are both queued.
                                    dataInfo = "Err02: " + ";" + Strings.SIRETNUMBER + " = " + third2Add.SIREN;

                                    errorList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(
                                        new IImportExportErrorData { LineNumber = line, DataInformation = dataInfo }, EImportExportError.ExistingLineInDb));
                                }
                                else
                                {
                                    thirdListToAdd.Add(third2Add);
                                }
                            }
                            else
                            {
                                // A null result is reported only when the translator set an error.
                                // A null result with NoError drops the line without an entry.
                                if (errorTmp != EImportExportError.NoError)
                                {
                                    dataInfo = "Err01: ";
                                    dataInfo += " " + errorInfoTmp + " ";

                                    errorList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(
                                        new IImportExportErrorData { LineNumber = line, DataInformation = dataInfo }, errorTmp));
                                }
                            }
                        }
                    }
                }

                // All collected records go to the database in a single call after reading ends.
                if (thirdListToAdd != null && thirdListToAdd.Count > 0)
                {
                    ApplicationParcDao.SaveThirdListInDb(parcConn, thirdListToAdd);
                }
            }
            catch (Exception e)
            {
                // Any exception ends the import; it is logged and passed on to the caller.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                throw;
            }
            return errorList;
        }

        /// <summary>
        /// Writes an optional header, then one formatted line per item. The result is false after a
        /// logged exception.
        /// </summary>
        private bool DoExportThird( AppConnectionString parcConn, AppConnectionString dbConn, string exportFile, ThirdImportExport thirdConfig, List<IThird> thirdlist)
        {
            bool ret = true;

            // The translator works on the shared base configuration, so the third configuration is
            // converted once before the loop.
            FkImportExportBase fkConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, ThirdImportExport>(thirdConfig);
            IThird third = null;

            string lineToExport = string.Empty;

            try
            {
                // File.Create truncates an existing file before the new content is written.
                using (var sWrite = new StreamWriter(File.Create(exportFile)))
                {
                    // The header comes from the column configuration and is written before any
                    // data line.
                    if (thirdConfig.HaveHeader)
                    {
                        sWrite.WriteLine(DaImportExportTranslator.GetExportHeaderFromExportConfig(fkConfig));
                    }

                    thirdlist.ForEach(item =>
                    {
                        third = item;
                        // Each IThird is converted to Third before formatting. An empty formatted
                        // line is left out, so the file can have fewer lines than the list.
                        lineToExport = DaImportExportTranslator.GetExportLineFromBusinessObject(third.GetOutObjectFromInObject<Third, IThird>(), fkConfig);
                        if (!string.IsNullOrEmpty(lineToExport))
                        {
                            sWrite.WriteLine(lineToExport);
                        }
                    });
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Converts the configuration to its base type, applies ManageFieldOperationFormat only
        /// when both the column list and the fields are non-empty, then has the translator build
        /// the Third. The error and errorInfo values come straight from the translator.
        /// </summary>
        private Third SetPropertiesInThirdDataObject(List<string> fields, ThirdImportExport config, out EImportExportError error, out string errorInfo)
        {
            var fkImportExportConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, ThirdImportExport>(config);
            if (fkImportExportConfig.ColumnsConfigurationList != null && fkImportExportConfig.ColumnsConfigurationList.Count > 0)
            {
                if (fields != null && fields.Count > 0)
                {
                    ManageFieldOperationFormat(fkImportExportConfig.ColumnsConfigurationList, fields);
                }
            }

            var ret = DaImportExportTranslator.GetBusinessObjectFromImportExport<Third>(fkImportExportConfig, fields, out error, out errorInfo);
            return ret;
        }

        #endregion

        #region CHASSIS METHODS

        /// <summary>
        /// Returns every chassis configuration found in the directory. A missing directory yields
        /// an empty list.
        /// </summary>
        public List<ChassisImportExport> GetAllImportExportChassisConfigurationFile(string directory)
        {
            // Only the first two dot-separated parts of the configured name are used. For a name
            // such as "cfg.xml", the search pattern becomes "cfg*.xml", which matches any text
            // between the base name and the extension.
            string[] strSplitTmp = ChassisImportExport.CONFIGURATION_FILE_PATH.Split('.');
            string strPattern = string.Empty;
            string[] files = null;
            int filesNb = strSplitTmp.Count();

            if (strSplitTmp != null && filesNb > 1)
            {
                strPattern = strSplitTmp[0] + "*" + "." + strSplitTmp[1];
            }

            // When the directory does not exist, files stays null and the loop below is skipped.
            if (Directory.Exists(directory))
            {
                files = Directory.GetFiles(directory, strPattern);
                filesNb = files.Count();
            }
            
            List<ChassisImportExport> ret = new List<ChassisImportExport>();

            if (files != null)
            {
                int i = 0;
                FkImportExportBase objTmp = null;
                ChassisImportExport objToAdd = null;
                object objTmp2 = null;

                while (i < filesNb)
                {
                    objTmp = null;
                    objTmp2 = null;
                    objTmp = new FkImportExportBase();
                    objTmp2 = objTmp;

                    // ReadXML delivers the result through the ref argument. Results that are null
                    // or not an FkImportExportBase are skipped, and the loop goes on to the next
                    // file.
                    XMLManagerTool.ReadXML(files[i], ref objTmp2, typeof(FkImportExportBase));

                    if (objTmp2 != null && objTmp2 is FkImportExportBase)
                    {
                        objTmp = (FkImportExportBase)objTmp2;
                        // Only the bare file name is kept. SaveImportChassisConfigurationFile
                        // combines it with the directory again when the configuration is saved.
                        objTmp.FileName = Path.GetFileName(files[i]);
                        objToAdd = ObjectConverter.GetOutObjectFromInObject<ChassisImportExport, FkImportExportBase>(objTmp);
                        // Each converted object is initialised with InitChassisImportExport before
                        // it is returned.
                        objToAdd.InitChassisImportExport();

                        ret.Add(objToAdd);
                    }

                    i++;
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns false when the import ran and reported rejected lines or when an exception
        /// occurs; a missing file or an unreadable or mismatched configuration returns true.
        /// </summary>
        public bool ImportChassisFromFile(AppConnectionString parcConn, AppConnectionString dbConn, string configFile, string importFile, string directory)
        {
            var intReturn = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            object tmp = null;
            ChassisImportExport config = null;

            try
            {
                // If either file is missing, nothing is imported and the method falls through to
                // return true.
                if (File.Exists(configFile) && File.Exists(importFile))
                {
                    config = new ChassisImportExport();
                    tmp = config;

                    // The XML is read as the base type and then converted, so the same file layout
                    // serves every object type.
                    XMLManagerTool.ReadXML(configFile, ref tmp, typeof(FkImportExportBase));

                    if (tmp != null && tmp is FkImportExportBase)
                    {
                        config = ObjectConverter.GetOutObjectFromInObject<ChassisImportExport, FkImportExportBase>((FkImportExportBase)tmp);
                        config.InitChassisImportExport();
                        // Imports only when all four conditions hold: database version V3_24, a
                        // non-empty column list, Import mode and the Chassis object type.
                        // Otherwise the method returns true without reading the data file.
                        if (config.DbVersion == (int)EDataBaseVersion.V3_24 && config.ColumnsConfigurationList != null && config.ColumnsConfigurationList.Count > 0 && config.Mode == (int)EImportExportFileMode.Import && config.ObjectTypeId == (int)EImportExportObjectType.Chassis)
                        {
                            intReturn = DoImportChassisFile(parcConn, dbConn, importFile, config);

                            if (intReturn != null && intReturn.Count > 0)
                            {
                                // The rejected lines are written to ERROR_FILE_PATH inside the
                                // given directory.
                                string errorFilePath = Path.Combine(directory, ChassisImportExport.ERROR_FILE_PATH);
                                WriteLinesFailedInFile(intReturn, errorFilePath);
                                return false; // because of error in file import
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions from DoImportChassisFile are logged there before being rethrown, so
                // one failure produces two log entries.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Works like ImportChassisFromFile, but with a configuration object the caller already
        /// holds. Here the Mode value is not checked.
        /// </summary>
        public bool ImportChassisFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, ChassisImportExport chassisConfig, string importFile, string directory)
        {
            var intReturn = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            
            try
            {
                if (chassisConfig != null && File.Exists(importFile))
                {
                    if (chassisConfig.DbVersion == (int)EDataBaseVersion.V3_24 && chassisConfig.ColumnsConfigurationList != null && chassisConfig.ColumnsConfigurationList.Count > 0 && chassisConfig.ObjectTypeId == (int)EImportExportObjectType.Chassis)
                    {
                        intReturn = DoImportChassisFile(parcConn, dbConn, importFile, chassisConfig);

                        if (intReturn != null && intReturn.Count > 0)
                        {
                            string errorFilePath = Path.Combine(directory, ChassisImportExport.ERROR_FILE_PATH);
                            WriteLinesFailedInFile(intReturn, errorFilePath);
                            return false; // because of error in file import
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false when the configuration is null or fails the version, column or type
        /// checks; otherwise it returns the result of DoExportChassis. An exception raised here is
        /// logged, and false is returned.
        /// </summary>
        public bool ExportChassisFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, ChassisImportExport chassisConfig, string exportFile, List<IChassis> chassisList)
        {
            bool ret = false;

            try
            {
                if (chassisConfig != null)
                {
                    if (chassisConfig.DbVersion == (int)EDataBaseVersion.V3_24 && chassisConfig.ColumnsConfigurationList != null && chassisConfig.ColumnsConfigurationList.Count > 0 && chassisConfig.ObjectTypeId == (int)EImportExportObjectType.Chassis)
                    {
                        ret = DoExportChassis(parcConn, dbConn, exportFile, chassisConfig, chassisList);
                    }
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
            }
            return ret;
        }

        /// <summary>
        /// Chooses the target path in this order: pathFilename as given, then the configuration's
        /// FileName inside the directory, then a name from GetNextFilename. Returns the full path
        /// written, or an empty string when nothing is written.
        /// </summary>
        public string SaveImportChassisConfigurationFile(ChassisImportExport chassisConfig, string directory, string pathFilename)
        {
            string filename = string.Empty;
            string filePathTmp = string.Empty;
            FkImportExportBase fKConfigToSave = null;

            try
            {
                if (chassisConfig != null)
                {
                    //get file name
                    if (!string.IsNullOrEmpty(pathFilename))
                    {
                        filePathTmp = pathFilename;
                    }
                    else
                    {
                        //NOT CASE IN ARGUMENT

                        if (!string.IsNullOrEmpty(chassisConfig.FileName))
                        {
                            filename = chassisConfig.FileName;
                        }
                        else
                        {
                            // A configuration without a file name gets a new one derived from
                            // CONFIGURATION_FILE_PATH within the directory.
                            filename = GetNextFilename(directory, ChassisImportExport.CONFIGURATION_FILE_PATH);
                        }

                        filePathTmp = System.IO.Path.Combine(directory, filename);
                    }

                    // The base type is serialized, which matches the type the loaders use to read
                    // the file back.
                    fKConfigToSave = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, ChassisImportExport>(chassisConfig);

                    if (fKConfigToSave != null)
                    {
                        object objTmp = fKConfigToSave;
                        XMLManagerTool.WriteXML(filePathTmp, objTmp, fKConfigToSave.GetType());
                        filename = filePathTmp;
                    }
                    else
                    {
                        filename = string.Empty;
                    }
                }
            }
            catch (Exception e)
            {
                // After a failure an empty name is returned, as when nothing is written.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                filename = string.Empty;
            }
            return filename;
        }

        /// <summary>
        /// Returns whether the file existed, which is true when it is then deleted. Exceptions from
        /// File.Delete are not caught here.
        /// </summary>
        public bool DeleteImportChassisConfigurationFile(string fileName, string directory)
        {
            bool b = false;
            string filePathTmp = System.IO.Path.Combine(directory, fileName);

            b = File.Exists(filePathTmp);

            if (b)
            {
                File.Delete(filePathTmp);
            }

            return b;
        }

        /// <summary>
        /// Gives the declared type of a Chassis property, as looked up by FkBusinessObjectDao.
        /// </summary>
        public Type GetTypeOfChassisProperty(string propertyName)
        {
            return FkBusinessObjectDao.GetTypeOfProperty<Chassis>(propertyName);
        }

        #endregion

        #region CHASSIS INTERNAL METHODS

        /// <summary>
        /// Follows the same flow as the third import, except that fixed-width columns are cut at
        /// their own positions, an order filter on one column can drop lines, and duplicates are
        /// detected by VRN.
        /// </summary>
        private List<KeyValuePair<IImportExportErrorData, EImportExportError>> DoImportChassisFile(AppConnectionString parcConn, AppConnectionString dbConn, string importFile, ChassisImportExport chassisConfig)
        {
            int line = 0;
            var errorList = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            EImportExportError errorTmp = EImportExportError.NoError;
            string errorInfoTmp = string.Empty;
            int lineConfigLength = 0;
            List<string> filterStartLineToImport = null;
            List<string> filterStartLineToNotImport = null;
            List<string> filterStartColumnsToImport = null;
            List<string> filterStartColumnsToNotImport = null;
            string dataInfo = string.Empty;

            try
            {
                string line2Write = string.Empty;
                List<string> fields2Write = null;
                var chassisListToAdd = new List<IChassis>();
                Chassis chassisTmp = null;
                IChassis chassis2Add = null;

                #region FIRST PASS TO CALCULATE LINE AND FIELD LENGTH
                filterStartLineToImport = DecodeFilterStartLine(chassisConfig.FilterStartLineToImport);
                filterStartLineToNotImport = DecodeFilterStartLine(chassisConfig.FilterStartLineToNotImport);

                // The column filters are only applied to the single field chosen by OrderFilter.
                filterStartColumnsToImport = DecodeFilterStartLine(chassisConfig.FilterStartColumnsToImport);
                filterStartColumnsToNotImport = DecodeFilterStartLine(chassisConfig.FilterStartColumnsToNotImport);

                lineConfigLength = 0;
                // Totals FieldSize over every column; the fixed-width length check below compares
                // each line against this total.
                if (chassisConfig.ColumnsConfigurationList != null && chassisConfig.ColumnsConfigurationList.Count > 0)
                {
                    chassisConfig.ColumnsConfigurationList.ForEach(item =>
                    {
                        lineConfigLength += item.FieldSize;
                    });
                }
                #endregion

                using (var sRead = new StreamReader(File.OpenRead(importFile), Encoding.Default))
                {
                    line = ReadLineHeader(sRead, chassisConfig.HaveHeader, chassisConfig.FilterNbLineHeader);

                    //field to set date
                    var dateNow = DateTime.Now;

                    while (!sRead.EndOfStream)
                    {
                        line++;
                        line2Write = sRead.ReadLine();
                        
                        if (!string.IsNullOrEmpty(line2Write))
                        {
                            line2Write = ValidFilterLine(line2Write, filterStartLineToImport, filterStartLineToNotImport);
                        }

                        if (!string.IsNullOrEmpty(line2Write))
                        {
                            if (chassisConfig.Separator == (int)EImportExportDelimiter.None)
                            {
                                if (line2Write.Length != lineConfigLength)
                                {
                                    line2Write = string.Empty;
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(line2Write))
                        {
                            if (chassisConfig.Separator != (int)EImportExportDelimiter.None)
                            {
                                fields2Write = line2Write.Split(GeneralEnumsTools.GetSeparatorStrOfImportExportDelimiter((EImportExportDelimiter)chassisConfig.Separator).ToCharArray()).ToList();
                            }
                            else
                            {
                                fields2Write = new List<string>();

                                string fieldTmp = string.Empty;

                                int index = 0;

                                chassisConfig.ColumnsConfigurationList.ForEach(item =>
                                {
                                    // Each column is cut at its configured FirstCharacterIndex
                                    // with length FieldSize, so columns need not be contiguous or
                                    // in order.
                                    fieldTmp = line2Write.Substring(item.FirstCharacterIndex, item.FieldSize);
                                    fields2Write.Add(fieldTmp);
                                    index += item.FieldSize;
                                });
                            }

                            fields2Write = RemoveSpaceToListFields(fields2Write);

                            // A non-null chassis still has to pass the order filter before it is
                            // stored.
                            chassisTmp = SetPropertiesInChassisDataObject(fields2Write, chassisConfig, out errorTmp, out errorInfoTmp);

                            if (chassisTmp != null)
                            {
                                #region order filter
                                // OrderFilter is a 1-based column number held as text. An empty
                                // value disables the filter.
                                if(!string.IsNullOrEmpty(chassisConfig.OrderFilter))
                                {
                                    // Convert.ToInt32 throws on non-numeric text. That exception
                                    // reaches the catch below and ends the whole import. Values of
                                    // 0 or above the column count disable the filter.
                                    if ((Convert.ToInt32(chassisConfig.OrderFilter) > 0) && Convert.ToInt32(chassisConfig.OrderFilter) <= chassisConfig.ColumnsConfigurationList.Count())
                                    {
                                        // Picks the field of that column, for example index 1 for
                                        // "2". If the line produced fewer fields, the value is
                                        // empty.
                                        var orderTmp = Convert.ToInt32(chassisConfig.OrderFilter) <= fields2Write.Count ? fields2Write[Convert.ToInt32(chassisConfig.OrderFilter)-1] : string.Empty;
                                        // The field is kept only when it is non-empty and shorter
                                        // than the whole line, so a field spanning the entire line
                                        // is dropped.
                                        if(orderTmp.Length > 0 && orderTmp.Length < line2Write.Length)
                                        {
                                            // The column's content is checked against the column
                                            // start filters. A rejection empties it, and the
                                            // record is discarded.
                                            orderTmp = ValidFilterLine(orderTmp, filterStartColumnsToImport, filterStartColumnsToNotImport);

                                            if (string.IsNullOrEmpty(orderTmp))
                                            {
                                                chassisTmp = null; //Be sure no add the item ...
                                            }
                                        }
                                        else
                                        {
                                            // Empty or whole-line fields discard the record. An
                                            // error entry then follows only if the translator had
                                            // set one.
                                            chassisTmp = null; //Be sure no add the item ...
                                        }

                                        
                                    }
                                }
                                
                                #endregion

                            }

                            if (chassisTmp != null)
                            {
                                chassisTmp.AuditTimeStamp = dateNow;
                                // The record is converted to the IChassis form that the duplicate
                                // check and the batch save take.
                                chassis2Add = ObjectConverter.GetOutObjectFromInObject<IChassis, Chassis>(chassisTmp);

                                //Add
                                if (ApplicationParcDao.IsExistingChassisInDb(parcConn, chassis2Add.VRN))
                                {
                                    // A VRN already stored is reported as ExistingLineInDb. Lines
                                    // in the same file with equal VRNs are not compared with each
                                    // other.
                                    dataInfo = "Err02: " + Strings.CHASSIS + " = " + chassis2Add.VRN;

                                    errorList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(
                                        new IImportExportErrorData { LineNumber = line, DataInformation = dataInfo }, EImportExportError.ExistingLineInDb));
                                }
                                else
                                {
                                    chassisListToAdd.Add(chassis2Add);
                                }
                            }
                            else
                            {
                                // Lines dropped by the filter or by the translator with NoError
                                // are skipped without an entry.
                                if (errorTmp != EImportExportError.NoError)
                                {
                                    dataInfo = "Err01: ";
                                    dataInfo += " " + errorInfoTmp + " ";

                                    errorList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(
                                        new IImportExportErrorData { LineNumber = line, DataInformation = dataInfo }, errorTmp));
                                }
                            }
                        }
                    }
                }

                // New chassis are saved in one call after the file is fully read.
                if (chassisListToAdd != null && chassisListToAdd.Count > 0)
                {
                    ApplicationParcDao.SaveChassisListInDb(parcConn, chassisListToAdd);
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                throw;
            }
            return errorList;
        }

        private bool DoExportChassis(AppConnectionString parcConn, AppConnectionString dbConn, string exportFile, ChassisImportExport chassisConfig, List<IChassis> chassislist)
        {
            // Returns false when writing fails; the failure is logged.
            bool ret = true;

            // The translator expects the base configuration, so the conversion happens once before
            // writing.
            FkImportExportBase fkConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, ChassisImportExport>(chassisConfig);
            IChassis chassis = null;

            string lineToExport = string.Empty;

            try
            {
                // File.Create truncates an existing file before the new content is written.
                using (var sWrite = new StreamWriter(File.Create(exportFile)))
                {
                    // The header line is written only when the configuration asks for one.
                    if (chassisConfig.HaveHeader)
                    {
                        sWrite.WriteLine( DaImportExportTranslator.GetExportHeaderFromExportConfig(fkConfig));
                    }

                    chassislist.ForEach(item =>
                    {
                        chassis = item;
                        // Each IChassis is converted to Chassis before formatting. Empty formatted
                        // lines are not written.
                        lineToExport = DaImportExportTranslator.GetExportLineFromBusinessObject(chassis.GetOutObjectFromInObject<Chassis, IChassis>(), fkConfig);
                        if(!string.IsNullOrEmpty(lineToExport))
                        {
                            sWrite.WriteLine(lineToExport);
                        }
                    });
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                ret = false;
            }
            return ret;
        }

        private Chassis SetPropertiesInChassisDataObject(List<string> fields, ChassisImportExport config, out EImportExportError error, out string errorInfo)
        {
            // Converts the configuration to its base type and formats the fields only when both
            // the column list and the fields are non-empty. The translator then builds the Chassis
            // and sets error and errorInfo.
            var fkImportExportConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, ChassisImportExport>(config);
            if (fkImportExportConfig.ColumnsConfigurationList != null && fkImportExportConfig.ColumnsConfigurationList.Count > 0)
            {
                if (fields != null && fields.Count > 0)
                {
                    ManageFieldOperationFormat(fkImportExportConfig.ColumnsConfigurationList, fields);
                }
            }

            var ret = DaImportExportTranslator.GetBusinessObjectFromImportExport<Chassis>(fkImportExportConfig, fields, out error, out errorInfo);
            return ret;
        }

        #endregion

        #region TOW METHODS

        /// <summary>
        /// Lists tow configurations the same way as the chassis list, with TowImportExport's
        /// CONFIGURATION_FILE_PATH as the pattern source.
        /// </summary>
        public List<TowImportExport> GetAllImportExportTowConfigurationFile(string directory)
        {
            string[] strSplitTmp = TowImportExport.CONFIGURATION_FILE_PATH.Split('.');
            string strPattern = string.Empty;
            string[] files = null;
            int filesNb = strSplitTmp.Count();

            if (strSplitTmp != null && filesNb > 1)
            {
                strPattern = strSplitTmp[0] + "*" + "." + strSplitTmp[1];
            }

            if (Directory.Exists(directory))
            {
                files = Directory.GetFiles(directory, strPattern);
                filesNb = files.Count();
            }

            List<TowImportExport> ret = new List<TowImportExport>();

            if (files != null)
            {
                int i = 0;
                FkImportExportBase objTmp = null;
                TowImportExport objToAdd = null;
                object objTmp2 = null;

                while (i < filesNb)
                {
                    objTmp = null;
                    objTmp2 = null;
                    objTmp = new FkImportExportBase();
                    objTmp2 = objTmp;

                    // Files whose XML result is null or not an FkImportExportBase are skipped.
                    XMLManagerTool.ReadXML(files[i], ref objTmp2, typeof(FkImportExportBase));

                    if (objTmp2 != null && objTmp2 is FkImportExportBase)
                    {
                        objTmp = (FkImportExportBase)objTmp2;
                        objTmp.FileName = Path.GetFileName(files[i]);
                        objToAdd = ObjectConverter.GetOutObjectFromInObject<TowImportExport, FkImportExportBase>(objTmp);
                        // Each converted tow configuration is initialised with InitTowImportExport
                        // before it is added.
                        objToAdd.InitTowImportExport();

                        ret.Add(objToAdd);
                    }

                    i++;
                }
            }

            return ret;
        }

        #endregion
    }
}
