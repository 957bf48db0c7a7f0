/*
 * Manages the settings files and the file transfers for three kinds of records: kilometer
 * readings, tires and articles. Settings objects are converted to FkImportExportBase and stored as
 * XML. The listing methods read them back and convert them to the typed settings class before use.
 * An import checks the settings' version, column list and object type, then parses the data file
 * line by line. It saves the accepted records and writes the rejected lines to an error file in
 * the given directory. An export writes an optional header and then one line per record, using the
 * same settings.
 */
#region Using Directives

using System;
using System.IO;
using System.Windows;

using System.Linq;
using System.Collections.Generic;

using Solid.Tools.Logs;

using SL_Tools;
using SL_Tools.XML;
using SL_Tools.Enums;
using SL_Tools.Connection;
using SL_Tools.Conversion;

using SL_DAL;
using SL_Business.Objects;

using SL_IContainers.IObjects;
using MisaFen.IObjects;
using SoltaRix.Objects;


#endregion

namespace BriveVan.Processes
{
	#region Class

	public partial class ImportExportProcesses : IDisposable
	{
		#region Kilometer

        /// <summary>
        /// Saves a kilometer settings object as XML and returns the full path written. It returns
        /// an empty string when the config is null, when the conversion gives null, or when any
        /// step throws. The target is chosen in order: pathFilename as given, then the config's
        /// FileName inside directory, then a new name from GetNextFilename.
        /// </summary>
        public string SaveImportKilometerConfigurationFile(KilometerImportExport kilometerConfig, string directory, string pathFilename)
        {
            string fileName = string.Empty;
            string fileFullPath = string.Empty;

            FkImportExportBase fkImportExport = null;

            try
            {
                // A null config skips every step and returns the empty string set above.
                if (kilometerConfig != null)
                {
                    if (!string.IsNullOrEmpty(pathFilename))
                    {
                        fileFullPath = pathFilename;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(kilometerConfig.FileName))
                        {
                            fileName = kilometerConfig.FileName;
                        }
                        else
                        {
                            // Runs only when neither an explicit path nor a stored name is
                            // present, so the settings get a new name in directory.
                            fileName = GetNextFilename(directory, KilometerImportExport.CONFIGURATION_FILE_PATH);
                        }
                        fileFullPath = Path.Combine(directory, fileName);
                    }

                    // The XML is written from the converted FkImportExportBase object under its
                    // runtime type, which is the type the listing and import methods read back.
                    fkImportExport = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, KilometerImportExport>(kilometerConfig);

                    if (fkImportExport != null)
                    {
                        object toWrite = fkImportExport;
                        XMLManagerTool.WriteXML(fileFullPath, toWrite, fkImportExport.GetType());

                        // fileName changes here from the bare name to the full path, so callers
                        // get the complete location of the written file.
                        fileName = fileFullPath;
                    }
                    else
                    {
                        fileName = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the declaring type, method name, message and stack trace of the failing
                // call; the exception is not passed on to the caller.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                fileName = string.Empty;
            } 

            return fileName;
        }

        /// <summary>
        /// Returns true when the file existed and File.Delete was called, and false when nothing
        /// was found at directory/fileName. There is no try block, so an exception from
        /// Path.Combine or File.Delete reaches the caller.
        /// </summary>
        public bool DeleteImportKilometerConfigurationFile(string fileName, string directory)
        {
            bool isDeleted = false;

            string fileFullPath = Path.Combine(directory, fileName);

            isDeleted = File.Exists(fileFullPath);
            if (isDeleted)
            {
                File.Delete(fileFullPath);
            }

            return isDeleted;
        }

        /// <summary>
        /// Hands the lookup to FkBusinessObjectDao with RPeriodKilometerData as the target type;
        /// the matching rules are those of that DAO.
        /// </summary>
        public Type GetTypeOfKilometerProperty(string propertyName)
        {
            return FkBusinessObjectDao.GetTypeOfProperty<RPeriodKilometerData>(propertyName);
        }

		#endregion

        #region TireIE
        
        /// <summary>
        /// Lists every tire settings file in directory, each converted to TireImportExport and
        /// initialised. A directory that does not exist gives an empty list. There is no try block,
        /// so an exception while reading one file ends the whole listing and reaches the caller.
        /// </summary>
        public List<TireImportExport> GetAllImportExportTireConfigurationFile(string directory)
        {
            string[] obdFileExt;
            string fileExt = string.Empty;
            string[] xmlFiles = null;
            int xmlFilesCount = 0;

            // The search pattern puts a wildcard before the extension of the settings file name,
            // so a name such as "Cfg.xml" becomes "Cfg*.xml" and also matches "Cfg2.xml". Only the
            // first two dot-separated parts are used.
            obdFileExt = TireImportExport.CONFIGURATION_FILE_PATH.Split('.');
            if ((obdFileExt != null) && (obdFileExt.Count() > 1))
            {
                fileExt = obdFileExt[0] + "*." + obdFileExt[1];
            }

            
            //   Search layout file on directory
            if (Directory.Exists(directory))
            {
                // Directory.GetFiles with a pattern searches this directory only, not its
                // subfolders.
                xmlFiles = Directory.GetFiles(directory, fileExt);
                xmlFilesCount = xmlFiles.Count();
            }

            List<TireImportExport> list = new List<TireImportExport>();
            if (xmlFiles != null)
            {
                int i = 0;
                FkImportExportBase fkIE = null;
                TireImportExport kiE = null;
                object outObject = null;
                while (i < xmlFilesCount)
                {
                    fkIE = null;
                    outObject = null;
                    // A fresh FkImportExportBase is created for each file so that values from one
                    // file cannot carry into the next. ReadXML receives it by reference and may
                    // replace it.
                    fkIE = new FkImportExportBase();
                    outObject = fkIE;

                    XMLManagerTool.ReadXML(xmlFiles[i], ref outObject, typeof(FkImportExportBase));

                    // A file whose content does not come back as an FkImportExportBase is skipped
                    // without an error or a log entry.
                    if ((outObject != null) && (outObject is FkImportExportBase))
                    {
                        fkIE = (FkImportExportBase)outObject;
                        // Only the bare file name is stored. SaveImportTireConfigurationFile later
                        // combines it with its directory argument to write back to the same file.
                        fkIE.FileName = Path.GetFileName(xmlFiles[i]);

                        kiE = ObjectConverter.GetOutObjectFromInObject<TireImportExport, FkImportExportBase>(fkIE);

                        // InitTireImportExport runs on every listed config, and the
                        // import-from-file path does the same before its checks.
                        kiE.InitTireImportExport();

                        list.Add(kiE);
                    }

                    i++;
                }
            }

            return list;
        }

        /// <summary>
        /// Imports importFile using the tire settings stored in configFile. Returns false when
        /// lines were rejected or an exception was logged. It also returns true when either file is
        /// missing or the settings fail the checks, so true does not prove that anything was
        /// imported.
        /// </summary>
        public bool ImportTireFromFile(AppConnectionString parcConn, AppConnectionString dbConn, string configFile, string importFile, string directory)
        {
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> listLineFailed = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            object outObject = null;
            TireImportExport tireConfig = null;

            try
            {
                if ((File.Exists(configFile)) && (File.Exists(importFile)))
                {
                    tireConfig = new TireImportExport();
                    outObject = tireConfig;

                    // The XML is read as FkImportExportBase, the type it was saved as, and then
                    // converted. The TireImportExport instance assigned above only seeds the
                    // reference.
                    XMLManagerTool.ReadXML(configFile, ref outObject, typeof(FkImportExportBase));

                    if ((outObject != null) && (outObject is FkImportExportBase))
                    {
                        tireConfig = ObjectConverter.GetOutObjectFromInObject<TireImportExport, FkImportExportBase>((FkImportExportBase)outObject);
                        tireConfig.InitTireImportExport();

                        // Only settings with DbVersion 1, at least one column, Import mode and the
                        // Tire object type are run. Unlike ImportTireFromConfig, this path also
                        // requires the Import mode.
                        if ((tireConfig.DbVersion == 1) 
                            && (tireConfig.ColumnsConfigurationList != null) 
                            && (tireConfig.ColumnsConfigurationList.Count > 0)
                            && (tireConfig.Mode == (int)EImportExportFileMode.Import)
                            && (tireConfig.ObjectTypeId == (int)EImportExportObjectType.Tire))
                        {
                            listLineFailed = DoImportTireFile(parcConn, dbConn, importFile, tireConfig);

                            if ((listLineFailed != null) && (listLineFailed.Count > 0))
                            {
                                // The error file name is fixed, so every tire import with
                                // rejections writes to this same path in directory.
                                string errorFileFullPath = Path.Combine(directory, TireImportExport.ERROR_FILE_PATH);

                                WriteLinesFailedInFile(listLineFailed, errorFileFullPath);
                                // False means that some lines were rejected and written to
                                // the error file. Exceptions are logged and also return false.
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions rethrown by DoImportTireFile end here. A failed save or a non-numeric
                // OrderFilter therefore gives false, with the reason only in the log.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Works like ImportTireFromFile but takes an in-memory settings object that need not be
        /// saved first, and it does not check the Import mode. A null config or a missing
        /// importFile returns true without importing.
        /// </summary>
        public bool ImportTireFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, TireImportExport tireConfig, string importFile, string directory)
        {
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> listLineFailed = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();

            try
            {
                if ((tireConfig != null) && (File.Exists(importFile)))
                {
                    if ((tireConfig.DbVersion == 1)
                        && (tireConfig.ColumnsConfigurationList != null)
                        && (tireConfig.ColumnsConfigurationList.Count > 0)
                        && (tireConfig.ObjectTypeId == (int)EImportExportObjectType.Tire))
                    {
                        listLineFailed = DoImportTireFile(parcConn, dbConn, importFile, tireConfig);

                        if ((listLineFailed != null) && (listLineFailed.Count > 0))
                        {
                            string errorFileFullPath = Path.Combine(directory, TireImportExport.ERROR_FILE_PATH);

                            WriteLinesFailedInFile(listLineFailed, errorFileFullPath);
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes tireList to exportFile using the given settings. Returns false when the config is
        /// null or fails the version, column or object-type check. It also returns false when the
        /// writer reports an error or an exception reaches the catch.
        /// </summary>
        public bool ExportTireFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, TireImportExport tireConfig, string exportFile, List<ITire> tireList)
        {
            bool ret = false;

            try
            {
                if (tireConfig != null)
                {
                    if ((tireConfig.DbVersion == 1)
                        && (tireConfig.ColumnsConfigurationList != null)
                        && (tireConfig.ColumnsConfigurationList.Count > 0)
                        && (tireConfig.ObjectTypeId == (int)EImportExportObjectType.Tire))
                    {
                        // DoExportTire catches its own write errors and returns false. An
                        // exception that reaches the catch below comes from the settings
                        // conversion it does before its own try.
                        ret = DoExportTire(parcConn, dbConn, exportFile, tireConfig, tireList);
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
        /// Chooses the target path and the result the same way as the kilometer version. A config
        /// returned by GetAllImportExportTireConfigurationFile carries its bare FileName, so saving
        /// it without pathFilename overwrites the file it came from.
        /// </summary>
        public string SaveImportTireConfigurationFile(TireImportExport tireConfig, string directory, string pathFilename)
        {
            string fileName = string.Empty;
            string fileFullPath = string.Empty;

            FkImportExportBase fkImportExport = null;

            try
            {
                if (tireConfig != null)
                {
                    if (!string.IsNullOrEmpty(pathFilename))
                    {
                        fileFullPath = pathFilename;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(tireConfig.FileName))
                        {
                            fileName = tireConfig.FileName;
                        }
                        else
                        {
                            // Runs only when neither an explicit path nor a stored name is
                            // present, so the tire settings get a new name in directory.
                            fileName = GetNextFilename(directory, TireImportExport.CONFIGURATION_FILE_PATH);
                        }
                        fileFullPath = Path.Combine(directory, fileName);
                    }

                    fkImportExport = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, TireImportExport>(tireConfig);

                    if (fkImportExport != null)
                    {
                        object toWrite = fkImportExport;
                        XMLManagerTool.WriteXML(fileFullPath, toWrite, fkImportExport.GetType());

                        fileName = fileFullPath;
                    }
                    else
                    {
                        fileName = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                fileName = string.Empty;
            } 

            return fileName;
        }

        /// <summary>
        /// Returns whether the file existed before deletion. Exceptions from Path.Combine or
        /// File.Delete are not caught.
        /// </summary>
        public bool DeleteImportTireConfigurationFile(string fileName, string directory)
        {
            bool isDeleted = false;

            string fileFullPath = Path.Combine(directory, fileName);

            isDeleted = File.Exists(fileFullPath);
            if (isDeleted)
            {
                File.Delete(fileFullPath);
            }

            return isDeleted;
        }

        /// <summary>
        /// Looks the property up on the Tire business type, the same type that DoImportTireFile
        /// builds and DoExportTire writes.
        /// </summary>
        public Type GetTypeOfTireProperty(string propertyName)
        {
            return FkBusinessObjectDao.GetTypeOfProperty<Tire>(propertyName);
        }

        /// <summary>
        /// Reads importFile line by line, applies the header, line and column filters, maps each
        /// remaining line to a Tire, and saves all accepted tires in one call. It returns the
        /// rejected lines with their error type. An empty list means no rejections. A failure is
        /// logged and rethrown.
        /// </summary>
        private List<KeyValuePair<IImportExportErrorData, EImportExportError>> DoImportTireFile(AppConnectionString parcConn, AppConnectionString dbConn, string importFile, TireImportExport tireConfig)
        {
            // On initialise une liste de retour
            int countLine = 0;
            // Each entry pairs the data line number and its message with the error kind reported
            // by the translator.
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> listLineFailed = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            int lineConfigLength = 0;

            // Tableaux de filtre des lignes à importer et à ne pas importer
            List<string> filterStartLineToImportList = null;
            List<string> filterStartLineToNotImportList = null;
            
            List<string> filterStartColumnsToImportList = null;
            List<string> filterStartColumnsToNotImportList = null;

            string dataFailedInformation = string.Empty;

            try
            {
                string currentLine = string.Empty;
                List<string> fields = null;
                List<ITire> tireFromFileList = new List<ITire>();
                Tire tireDATemp = null;
                ITire tireDAOTemp = null;
                
                EImportExportError errorEI = (EImportExportError)0;
                string errorInfo = string.Empty;

                // The four filter settings are decoded once per import. The first pair goes to
                // ValidFilterLine with each whole line. The second pair goes to it with the value
                // of the OrderFilter column only.
                filterStartLineToImportList = DecodeFilterStartLine(tireConfig.FilterStartLineToImport);
                filterStartLineToNotImportList = DecodeFilterStartLine(tireConfig.FilterStartLineToNotImport);

                filterStartColumnsToImportList = DecodeFilterStartLine(tireConfig.FilterStartColumnsToImport);
                filterStartColumnsToNotImportList = DecodeFilterStartLine(tireConfig.FilterStartColumnsToNotImport);
                       
                // Reset before summing. For fixed-width columns of sizes 5, 10 and 3 the expected
                // length is 18, and columns not marked fixed-length add nothing.
                lineConfigLength = 0;
                // Si les colonnes de l'objet sont définies dans la config : 
                if ((tireConfig.ColumnsConfigurationList != null) && (tireConfig.ColumnsConfigurationList.Count > 0))
                {

                    // On calcule la longueur attendue d'une ligne à largeur fixe
                    tireConfig.ColumnsConfigurationList.ForEach(cont =>
                    {
                        if (cont.IsDataFixLentgh)
                        {
                            lineConfigLength = lineConfigLength + cont.FieldSize;
                        }
                    });
                }

                // On ouvre le fichier d'import
                StreamReader fileReader = new StreamReader(File.OpenRead(importFile), System.Text.Encoding.Default);
                // The using block closes the reader and its file stream even when parsing throws.
                using (fileReader)
                {
                    // On ignore les premières lignes suivants ce qui est défini dans la config.
                    countLine = ReadLineHeader(fileReader, tireConfig.HaveHeader, tireConfig.FilterNbLineHeader);

                    // Taken once, so every tire accepted from this file gets the same
                    // AuditTimeStamp.
                    DateTime auditTime = DateTime.Now;

                    //   Tant que l'on arrive pas à la fin du fichier d'import
                    while (!fileReader.EndOfStream)
                    {
                        // The counter starts from the value ReadLineHeader returned and rises by
                        // one for every line read, including blank and filtered lines. The numbers
                        // recorded for rejected lines therefore follow positions in the file.
                        countLine++;
                        // On récupère la ligne courante du fichier
                        currentLine = fileReader.ReadLine();

                        // Blank lines skip the filter and the rest of the loop body, and they are
                        // not reported as errors.
                        if (!string.IsNullOrEmpty(currentLine))
                        {
                            // From here on, an empty currentLine means the line is skipped with no
                            // error entry, whether it was blank or emptied by the filter.
                            currentLine = ValidFilterLine(currentLine, filterStartLineToImportList, filterStartLineToNotImportList);
                        }

                        if (!string.IsNullOrEmpty(currentLine))
                        {
                            if (tireConfig.Separator == (int)EImportExportDelimiter.None)
                            {
                                // In fixed-width mode a line of any other length is dropped
                                // without an error entry; against an expected 18, lines of 17 or
                                // 19 characters are both dropped.
                                if (currentLine.Length != lineConfigLength) // Si la ligne n'est pas de la longueur attendue on l'ignore
                                {
                                    currentLine = string.Empty;
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(currentLine))
                        {
                            //on divise la ligne par les champs
                            if (tireConfig.Separator != (int)EImportExportDelimiter.None)
                            {
                                // The separator string is broken into its characters, and Split
                                // cuts the line at any one of them. Empty fields between adjacent
                                // separators are kept, so column positions stay aligned.
                                fields = currentLine.Split((GeneralEnumsTools.GetSeparatorStrOfImportExportDelimiter((EImportExportDelimiter)tireConfig.Separator).ToCharArray())).ToList();
                            }
                            else
                            {
                                fields = new List<string>();
                                string fieldTmp = string.Empty;
                                int index = 0;

                                // Fields are cut in column order at a running offset. With sizes 5
                                // and 10, the first field is characters 0 to 4 and the second is 5
                                // to 14. Columns not marked fixed-length produce no field, so
                                // fields can be shorter than the column list.
                                tireConfig.ColumnsConfigurationList.ForEach(cont =>
                                {
                                    if (cont.IsDataFixLentgh)
                                    {
                                        // After the length check above, the line length equals the
                                        // summed size, so every fixed column fits; the bound still
                                        // guards the Substring call.
                                        if ((index + cont.FieldSize) <= currentLine.Length)
                                        {
                                            fieldTmp = currentLine.Substring(index, cont.FieldSize);
                                            // Only the trailing padding spaces are removed. For a
                                            // 10-wide column holding "AB 12     ", the field
                                            // becomes "AB 12", so the text after an inner space
                                            // is kept.
                                            int spaceIndex = fieldTmp.TrimEnd(' ').Length;
                                            if (spaceIndex < fieldTmp.Length)
                                            {
                                                fieldTmp = fieldTmp.Substring(0, spaceIndex);
                                            }
                                            fields.Add(fieldTmp);
                                        }

                                        // The offset advances even when no field was added, which
                                        // keeps later columns at their configured positions.
                                        index = index + cont.FieldSize;
                                    }
                                });
                            }

                            // Field trimming runs for both the delimited and the fixed-width
                            // paths and removes every space, so "AB 12" is stored as "AB12".
                            fields = RemoveSpaceToListFields(fields);

                            // A null result means no tire was built for this line. errorEI and
                            // errorInfo, set by the same call, decide below whether the line is
                            // reported.
                            tireDATemp = SetPropertiesInTireDataObject(fields, tireConfig, out errorEI, out errorInfo);

                            // Si on a un filtre d'import on vérifie les données de cette colonne
                            if (tireDATemp != null)
                            {
                                // OrderFilter holds a 1-based column position; for "3", the third
                                // parsed field is tested against the column filters. A value that
                                // is not a whole number makes Convert.ToInt32 throw, which aborts
                                // the whole import through the catch below. A position of 0 or
                                // less, or one beyond the column count, leaves the line
                                // unfiltered.
                                if (!string.IsNullOrEmpty(tireConfig.OrderFilter))
                                {
                                    if (((Convert.ToInt32(tireConfig.OrderFilter)) > 0) && (Convert.ToInt32(tireConfig.OrderFilter) <= tireConfig.ColumnsConfigurationList.Count()))
                                    {
                                        // The index is bounded by the configured column count, not
                                        // by the number of parsed fields. A line that split into
                                        // fewer fields has an empty filter column.
                                        string stringValidTest = Convert.ToInt32(tireConfig.OrderFilter) <= fields.Count ? fields[Convert.ToInt32(tireConfig.OrderFilter) - 1] : string.Empty;
                                        
                                        // The value must be non-empty and shorter than the whole
                                        // line, or the tire is dropped; a one-field line whose
                                        // value is the entire line never passes.
                                        if ((stringValidTest.Length > 0) && (stringValidTest.Length < currentLine.Length))
                                        {
                                            stringValidTest = ValidFilterLine(stringValidTest, filterStartColumnsToImportList, filterStartColumnsToNotImportList);

                                            if (string.IsNullOrEmpty(stringValidTest))
                                            {
                                                // Dropped by the column filter. The line reaches the
                                                // error list only when errorEI from the mapping is
                                                // not NoError, so a line that mapped cleanly is
                                                // skipped silently.
                                                tireDATemp = null;
                                            }
                                        }
                                        else
                                        {
                                            tireDATemp = null;
                                        }
                                    }
                                }
                            }

                            if (tireDATemp != null)
                            {
                                tireDATemp.AuditTimeStamp = auditTime;
                                // The saved list holds ITire objects converted from the business
                                // Tire, the form that SaveTireListInDb receives.
                                tireDAOTemp = ObjectConverter.GetOutObjectFromInObject<ITire, Tire>(tireDATemp);
                                tireFromFileList.Add(tireDAOTemp);
                            }
                            else if (errorEI != EImportExportError.NoError) // Si on est null et que le type d'erreur n'est pas mrksucessful alors on doit remplir la liste des lignes en erreur
                            {
                                // The message is "Err01: " then a space, the translator's detail
                                // and a trailing space; for the detail X it reads "Err01:  X ".
                                dataFailedInformation = "Err01: ";
                                dataFailedInformation = dataFailedInformation + " " + errorInfo + " ";

                                listLineFailed.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData() { LineNumber = countLine, DataInformation = dataFailedInformation }, errorEI));
                            }
                        }
                    }
                }

                // Saving happens once, after the whole file has been read. An exception anywhere
                // in the loop therefore means nothing from the file is saved, and the exception is
                // passed on to the caller.
                if ((tireFromFileList != null) && (tireFromFileList.Count > 0))
                {
                    // Only parcConn is passed to the save. An empty list, as when every line was
                    // filtered or rejected, writes nothing to the database.
                    ApplicationParcDao.SaveTireListInDb(parcConn, tireFromFileList);
                }
                
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                // The exception is rethrown after logging, and each public import method catches
                // it again and returns false, so the failure appears in the log twice.
                throw;
            }

            return listLineFailed;
        }

        /// <summary>
        /// The result is false when writing failed and the exception was logged. A
        /// null tirelist throws inside the try and returns false, possibly leaving a partly
        /// written or empty file.
        /// </summary>
        private bool DoExportTire(AppConnectionString parcConn, AppConnectionString dbConn, string exportFile, TireImportExport tireConfig, List<ITire> tirelist)
        {
            // Starts true and becomes false only in the catch. An empty tirelist gives a file
            // holding at most the header.
            bool ret = true;

            // on transforme la configuration en FkIE car c'est le format compatible pour la DAL
            FkImportExportBase fkConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, TireImportExport>(tireConfig);

            // définition d'une donnée temporaire
            Tire tire = null;
            string lineToExport = string.Empty;

            try
            {
                // on ouvre le fichier où le tableau à exporter
                StreamWriter sWrite = new StreamWriter(File.Create(exportFile));
                // The using block flushes and closes the file even when a line fails. File.Create
                // replaces any existing file of that name. The writer uses StreamWriter's default
                // UTF-8 encoding, while imports read with Encoding.Default.
                using (sWrite)
                {
                    if (tireConfig.HaveHeader)
                    {
                        // The header is built from the same converted settings as every line
                        // below.
                        sWrite.WriteLine(DaImportExportTranslator.GetExportHeaderFromExportConfig(fkConfig));

                    }
                    tirelist.ForEach(fkda =>
                    {
                        #region Implémentation
                        // Each ITire is turned into the business Tire before translation. tire and
                        // lineToExport are locals of the method that every iteration of the lambda
                        // reuses.
                        tire = ObjectConverter.GetOutObjectFromInObject<Tire, ITire>(fkda);
                        lineToExport = DaImportExportTranslator.GetExportLineFromBusinessObject<Tire>(tire, fkConfig); // on commance par récupérer la chaine de caractère correspondante

                        sWrite.WriteLine(lineToExport);
                        #endregion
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
        /// Builds one Tire from a parsed line and converts the settings to FkImportExportBase on
        /// every call, so once per data line. When both the column list and fields are non-empty,
        /// ManageFieldOperationFormat gets the same fields list that is then passed to the
        /// translator. Any change it makes to that list is what gets mapped. A null or empty fields
        /// list goes straight to the translator.
        /// </summary>
        private Tire SetPropertiesInTireDataObject(List<string> fields, TireImportExport config, out EImportExportError error, out string errorInfo)
        {
            FkImportExportBase fkConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, TireImportExport>(config);

            if ((fkConfig.ColumnsConfigurationList != null) && (fkConfig.ColumnsConfigurationList.Count > 0))
            {
                if (fields != null && fields.Count > 0)
                {
                    ManageFieldOperationFormat(fkConfig.ColumnsConfigurationList, fields);
                }
            }

            // As out parameters, error and errorInfo are assigned by this call every time, so the
            // caller's values always describe the current line.
            Tire tire = DaImportExportTranslator.GetBusinessObjectFromImportExport<Tire>(fkConfig, fields, out error, out errorInfo);

            return tire;
        }
        #endregion

        #region ArticleIE

        /// <summary>
        /// Lists article settings files the same way as the tire version, with the same
        /// search-pattern rule applied to the article settings file name. Each file is converted to
        /// ArticleImportExport and initialised with InitArticleImportExport.
        /// </summary>
        public List<ArticleImportExport> GetAllImportExportArticleConfigurationFile(string directory)
        {
            string[] obdFileExt;
            string fileExt = string.Empty;
            string[] xmlFiles = null;
            int xmlFilesCount = 0;

            obdFileExt = ArticleImportExport.CONFIGURATION_FILE_PATH.Split('.');
            if ((obdFileExt != null) && (obdFileExt.Count() > 1))
            {
                fileExt = obdFileExt[0] + "*." + obdFileExt[1];
            }


            //   Search layout file on directory
            if (Directory.Exists(directory))
            {
                xmlFiles = Directory.GetFiles(directory, fileExt);
                xmlFilesCount = xmlFiles.Count();
            }

            List<ArticleImportExport> list = new List<ArticleImportExport>();
            if (xmlFiles != null)
            {
                int i = 0;
                FkImportExportBase fkIE = null;
                ArticleImportExport kiE = null;
                object outObject = null;
                while (i < xmlFilesCount)
                {
                    fkIE = null;
                    outObject = null;
                    fkIE = new FkImportExportBase();
                    outObject = fkIE;

                    XMLManagerTool.ReadXML(xmlFiles[i], ref outObject, typeof(FkImportExportBase));

                    if ((outObject != null) && (outObject is FkImportExportBase))
                    {
                        fkIE = (FkImportExportBase)outObject;
                        // The bare name lets SaveImportArticleConfigurationFile write back to this
                        // file when it is given the same directory.
                        fkIE.FileName = Path.GetFileName(xmlFiles[i]);

                        kiE = ObjectConverter.GetOutObjectFromInObject<ArticleImportExport, FkImportExportBase>(fkIE);

                        kiE.InitArticleImportExport();

                        list.Add(kiE);
                    }

                    i++;
                }
            }

            return list;
        }

        /// <summary>
        /// Follows ImportTireFromFile for articles. The settings must have DbVersion 1, at least
        /// one column, Import mode and the Article object type. True is also returned when a file
        /// is missing or the checks fail.
        /// </summary>
        public bool ImportArticleFromFile(AppConnectionString parcConn, AppConnectionString dbConn, string configFile, string importFile, string directory)
        {
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> listLineFailed = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            object outObject = null;
            ArticleImportExport articleConfig = null;

            try
            {
                if ((File.Exists(configFile)) && (File.Exists(importFile)))
                {
                    articleConfig = new ArticleImportExport();
                    outObject = articleConfig;

                    XMLManagerTool.ReadXML(configFile, ref outObject, typeof(FkImportExportBase));

                    if ((outObject != null) && (outObject is FkImportExportBase))
                    {
                        articleConfig = ObjectConverter.GetOutObjectFromInObject<ArticleImportExport, FkImportExportBase>((FkImportExportBase)outObject);
                        articleConfig.InitArticleImportExport();

                        if ((articleConfig.DbVersion == 1)
                            && (articleConfig.ColumnsConfigurationList != null)
                            && (articleConfig.ColumnsConfigurationList.Count > 0)
                            && (articleConfig.Mode == (int)EImportExportFileMode.Import)
                            && (articleConfig.ObjectTypeId == (int)EImportExportObjectType.Article))
                        {
                            listLineFailed = DoImportArticleFile(parcConn, dbConn, importFile, articleConfig);

                            if ((listLineFailed != null) && (listLineFailed.Count > 0))
                            {
                                // Rejected article lines go to ArticleImportExport's error file
                                // name inside directory.
                                string errorFileFullPath = Path.Combine(directory, ArticleImportExport.ERROR_FILE_PATH);

                                WriteLinesFailedInFile(listLineFailed, errorFileFullPath);
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Article version of ImportTireFromConfig, with no Import mode check. A null config or a
        /// missing importFile returns true without importing.
        /// </summary>
        public bool ImportArticleFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, ArticleImportExport articleConfig, string importFile, string directory)
        {
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> listLineFailed = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();

            try
            {
                if ((articleConfig != null) && (File.Exists(importFile)))
                {
                    if ((articleConfig.DbVersion == 1)
                        && (articleConfig.ColumnsConfigurationList != null)
                        && (articleConfig.ColumnsConfigurationList.Count > 0)
                        && (articleConfig.ObjectTypeId == (int)EImportExportObjectType.Article))
                    {
                        listLineFailed = DoImportArticleFile(parcConn, dbConn, importFile, articleConfig);

                        if ((listLineFailed != null) && (listLineFailed.Count > 0))
                        {
                            string errorFileFullPath = Path.Combine(directory, ArticleImportExport.ERROR_FILE_PATH);

                            WriteLinesFailedInFile(listLineFailed, errorFileFullPath);
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false when the config is null, when it fails the checks, or when DoExportArticle
        /// returns false. An exception is logged and also leaves the result false.
        /// </summary>
        public bool ExportArticleFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, ArticleImportExport articleConfig, string exportFile, List<IArticle> articleList)
        {
            bool ret = false;

            try
            {
                if (articleConfig != null)
                {
                    if ((articleConfig.DbVersion == 1)
                        && (articleConfig.ColumnsConfigurationList != null)
                        && (articleConfig.ColumnsConfigurationList.Count > 0)
                        && (articleConfig.ObjectTypeId == (int)EImportExportObjectType.Article))
                    {
                        ret = DoExportArticle(parcConn, dbConn, exportFile, articleConfig, articleList);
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
        /// Chooses the target path and the return value as the tire and kilometer save methods do,
        /// taking new names from the article settings file name.
        /// </summary>
        public string SaveImportArticleConfigurationFile(ArticleImportExport articleConfig, string directory, string pathFilename)
        {
            string fileName = string.Empty;
            string fileFullPath = string.Empty;

            FkImportExportBase fkImportExport = null;

            try
            {
                if (articleConfig != null)
                {
                    if (!string.IsNullOrEmpty(pathFilename))
                    {
                        fileFullPath = pathFilename;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(articleConfig.FileName))
                        {
                            fileName = articleConfig.FileName;
                        }
                        else
                        {
                            fileName = GetNextFilename(directory, ArticleImportExport.CONFIGURATION_FILE_PATH);
                        }
                        fileFullPath = Path.Combine(directory, fileName);
                    }

                    fkImportExport = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, ArticleImportExport>(articleConfig);

                    if (fkImportExport != null)
                    {
                        object toWrite = fkImportExport;
                        XMLManagerTool.WriteXML(fileFullPath, toWrite, fkImportExport.GetType());

                        fileName = fileFullPath;
                    }
                    else
                    {
                        fileName = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                fileName = string.Empty;
            }

            return fileName;
        }

        /// <summary>
        /// Follows the same rule as the other delete methods: true only when the file existed, and
        /// no exception handling.
        /// </summary>
        public bool DeleteImportArticleConfigurationFile(string fileName, string directory)
        {
            bool isDeleted = false;

            string fileFullPath = Path.Combine(directory, fileName);

            isDeleted = File.Exists(fileFullPath);
            if (isDeleted)
            {
                File.Delete(fileFullPath);
            }

            return isDeleted;
        }

        /// <summary>
        /// Looks the property up on Article first and, when that gives null, on Rate, so an article
        /// column can map to a property of either type. A name found on both resolves to the
        /// Article property.
        /// </summary>
        public Type GetTypeOfArticleProperty(string propertyName)
        {
            Type type = null;

            type = FkBusinessObjectDao.GetTypeOfProperty<Article>(propertyName);

            if (type == null)
            {
                type = FkBusinessObjectDao.GetTypeOfProperty<Rate>(propertyName);
            }

            return type;
        }

        #endregion        
	}

	#endregion
}
