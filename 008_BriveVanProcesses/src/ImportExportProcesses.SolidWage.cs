/*
 * Manages Solid Wage import/export configuration files kept in a directory, and imports uploaded
 * MDTP data. Configuration files are found with a wildcard built from
 * SolidWageImportExport.CONFIGURATION_FILE_PATH: the part before the first dot, then "*.", then
 * the part after it. Reading deserializes each match and converts it, GetNextFilename picks the
 * next free numbered name, and the delete method removes one file by name. ImportFileMDTP writes
 * the uploaded bytes to a temporary folder, unzips zip uploads, and passes each MDTP file to
 * MdtpProcesses. The methods share no state, and Dispose releases nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using SL_Tools.XML;
using System.Data.Linq;
using SL_Business.Objects;
using SoltaRix.Objects;
using SL_Tools.Paths;
using Solid.Tools.Logs;
using SL_Tools.Enums;
using MisaFen.IObjects;
using SL_DAL;
using SL_Tools;
using SL_IContainers.IObjects;
using SL_Tools.Extension;
using SL_Tools.Files;
using SoltaRix;
using SL_Tools.Compression;
using SL_Tools.Connection;
using SL_Tools.Conversion;

namespace BriveVan.Processes
{
    public partial class ImportExportProcesses:IDisposable
    {
        /******************************************************/
        //Atributs
        /******************************************************/
        /******************************************************/
        //Methods
        /******************************************************/
        //4ImportExport
        /// <summary>
        /// Retourne les paramétrages d'import Solid Wage dans le fichier de configuration
        /// </summary>
        /// <returns></returns>
        public List<SolidWageImportExport> GetAllImportExportSolidWageConfigurationFile(string directory)
        {
            // Reads every configuration file in the directory; a missing directory leaves
            // filesInDir null, so an empty list is returned.
            var filter = string.Empty;
            // Only the first two dot-separated parts are used, so "a.b.xml" gives the filter
            // "a*.b"; with no dot the filter stays empty.
            var paths = SolidWageImportExport.CONFIGURATION_FILE_PATH.Split('.');
            var nb = paths.Count();
            if (paths != null && nb > 1)
            {
                filter = paths[0] + "*." + paths[1];
            }
            string[] filesInDir = null;
            if (Directory.Exists(directory))
            {
                filesInDir = Directory.GetFiles(directory, filter);
                // nb is reused here: it held the number of name parts and now holds the number of
                // matching files, which bounds the loop below.
                nb = filesInDir.Count();
            }
            var config = new List<SolidWageImportExport>();
            if (filesInDir != null)
            {
                var i = 0;
                FkImportExportBase x = null;
                SolidWageImportExport y = null;
                object dataSource = null;
                while (i < nb)
                {
                    x = null;
                    dataSource = null;
                    // A fresh instance goes in as the target of ReadXML, which works through a ref
                    // object; the type check below decides whether anything usable came back.
                    x = new FkImportExportBase();
                    dataSource = x;
                    SL_Tools.XML.XMLManagerTool.ReadXML(filesInDir[i], ref dataSource, typeof(FkImportExportBase));

                    if (dataSource != null && dataSource is FkImportExportBase)
                    {
                        x = (FkImportExportBase)dataSource;
                        // Only the bare file name is kept, matching the name the delete method and
                        // GetNextFilename work with inside the same directory.
                        x.FileName = Path.GetFileName(filesInDir[i]);
                        // The read base object is converted to SolidWageImportExport, and its wage
                        // lines are initialised before it is added, so callers get ready-to-use
                        // entries.
                        y = x.GetOutObjectFromInObject<SolidWageImportExport, FkImportExportBase>();
                        y.InitWageLineImportExport();
                        config.Add(y);
                    }
                    ++i;
                }
            }
            return config;
        }

        /// <summary>
        /// Returns the next numbered configuration file name, or an empty string when the template
        /// has no dot; the directory must exist, because Directory.GetFiles is called without a
        /// check.
        /// </summary>
        public static string GetNextFilename(string directory, string cONFIGURATION_FILE_PATH)
        {
            string ret = string.Empty;
            var filter = string.Empty;
            var paths = cONFIGURATION_FILE_PATH.Split('.');
            var nbFiles = string.Empty;
            string[] filesInDir = null;
            var fileWOE = string.Empty;
            var nb = paths.Count();
            var valFile = 0;
            var lastFile = 0;
            var newFileNum = 0;
            if (paths != null && nb > 1)
            {
                filter = paths[0] + "*." + paths[1];
                filesInDir = Directory.GetFiles(directory, filter);
                if (filesInDir.Length > 0)
                {
                    for (int i = 0; i < filesInDir.Length; i++)
                    {
                        // The prefix is removed wherever it occurs in the name, not only at the
                        // start. For template "cfg.xml" and files cfg1.xml, cfg3.xml and cfgA.xml,
                        // this leaves "1", "3" and "A".
                        fileWOE = Path.GetFileNameWithoutExtension(filesInDir[i]).Replace(paths[0], "");
                        // Names that do not parse are skipped, and lastFile starts at 0, so only
                        // positive numbers count; the example above gives 3, and the result is
                        // "cfg4.xml".
                        if (int.TryParse(fileWOE, out valFile))
                        {
                            if (valFile > lastFile)
                            {
                                lastFile = valFile;
                            }
                        }
                    }
                }
                // With no numbered file present, lastFile stays 0 and the first name is number 1.
                newFileNum = lastFile + 1;
                ret = paths[0] + newFileNum.ToString() + "." + paths[1];
            }
            return ret;
        }

        /// <summary>
        /// Path.GetFileName drops any folder part of fileName, so only a file sitting directly in
        /// directory can be deleted; returns whether that file existed.
        /// </summary>
        public static bool DeleteImportSolidWageConfigurationFile(string fileName, string directory)
        {
            bool ret = false;
            var name = Path.GetFileName(fileName);
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }
            var file = Path.Combine(directory, name);
            ret = File.Exists(file);
            if (ret)
            {
                File.Delete(file);
            }

            return ret;
        }

        #region Files

        /// <summary>
        /// Needs a Solid connection, a file name and at least two bytes of data. The return value
        /// comes from the last MDTP file imported; earlier results are overwritten, and it stays
        /// false when no MDTP file is found.
        /// </summary>
        public bool ImportFileMDTP(AppConnectionString dbConnSolid,
                                    AppConnectionString dbConnFenvaRo,
                                    AppConnectionString dbConnSolidTmp,
                                    string originalFilename,
                                    byte[] datasFile,
                                    string sessionHost,
                                    string sessionUserName)
        {
            var ret = false;
            var tempPath = string.Empty;
            var tempPathTemp = string.Empty;
            var fileZipExtractPath = string.Empty;
            List<string> fileZipExtracFiles = null;
            try
            {
                if (dbConnSolid != null && !string.IsNullOrEmpty(originalFilename) && datasFile != null && datasFile.Length > 1)
                {
                    tempPath = PathTools.CreateWorkingTempPath("Solid_ImportFileMDTP", true);
                    var uploadedFileName = Path.GetFileName(originalFilename);
                    if (!string.IsNullOrEmpty(tempPath) && !string.IsNullOrEmpty(uploadedFileName))
                    {
                        fileZipExtractPath = Path.Combine(tempPath, uploadedFileName);
                        // The upload is written under its own name inside the temporary folder, so
                        // a zip and its extracted files end up side by side.
                        if (SL_Tools.Files.FilesTools.WriteByteArrayToFile(datasFile, fileZipExtractPath))
                        {
                            // Zip detection uses the original upload name. Anything else is
                            // treated as a single file and is later checked for MDTP like any
                            // other entry.
                            if (SL_Tools.Extension.Extension.IsZIPFile(originalFilename))
                            {
                                ZipUnZipTools_Base.UnZipFiles(fileZipExtractPath, tempPath);
                            }
                            // Directory.GetFiles without a search option lists only the top level
                            // of the folder, so MDTP files unzipped into subfolders are not picked
                            // up. The zip itself is in the list but is filtered out by the MDTP
                            // check.
                            fileZipExtracFiles = Directory.GetFiles(tempPath).ToList<string>();
                            //On traite les fichier en zip ou mdtp
                            if (fileZipExtracFiles != null && fileZipExtracFiles.Count > 0)
                            {
                                for (int i = 0; i < fileZipExtracFiles.Count; i++)
                                {
                                    if (SL_Tools.Extension.Extension.IsMDTPFile(fileZipExtracFiles[i]))
                                    {
                                        ret = MdtpProcesses.ImportFileMDTP(dbConnSolid,
                                                                            dbConnFenvaRo,
                                                                            dbConnSolidTmp,
                                                                            fileZipExtracFiles[i],
                                                                            sessionHost,
                                                                            sessionUserName);
                                    }
                                }
                            }
                        }
                        // The temporary folder is removed even when writing the upload failed, as
                        // long as no exception was thrown before this point.
                        if (Directory.Exists(tempPath))
                        {
                            Directory.Delete(tempPath, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry adds the temporary path and the upload name to the exception
                // details. ret keeps whatever value it had when the exception was thrown.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace + Environment.NewLine + "tempPath=" + tempPath + ";originalFilename=" + originalFilename, true);
            }
            return ret;
        } 
        #endregion
        //Fin Import Export
        
        public void DoCalculOrigineTraveledKmOfTireByOdometerMaterial(AppConnectionString parcConn, string idMaterial, int odometerOfMaterial)
        {
            // For each tire on the material, stores the odometer reading minus the tire's
            // AssemblyKm; for example, an odometer of 120000 and AssemblyKm of 80000 save 40000.
            var newOrigineTraveledKm = 0;
            List<ITire> listTires = null;
            try
            {
                if (!string.IsNullOrEmpty(idMaterial))
                {
                    listTires = ApplicationParcDao.GetAllTireByIDMaterialOfDb(parcConn, idMaterial).GetListObjectsOutListFromInList<ITire, Tire>();
                    if (listTires != null && listTires.Count > 0)
                    {
                        // Odometer values of zero or less skip the update entirely, so no tire is
                        // written.
                        if (odometerOfMaterial > 0)
                        {
                            listTires.ForEach((t) => { 
                                // The captured variable is overwritten for each tire, and each
                                // value is saved at once, so tires do not interfere with each
                                // other.
                                newOrigineTraveledKm = odometerOfMaterial - t.AssemblyKm;
                                ApplicationParcDao.SaveLengthRunOfTire(parcConn, t.PkId, newOrigineTraveledKm);
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
        }
        //Fin Méthodes

        private void WriteLinesFailedInFile(List<KeyValuePair<IImportExportErrorData, EImportExportError>> indexLineFailed, string path)
        {
            // Writes a readable reason for each failed line to the file at path, replacing any
            // existing content, because StreamWriter(path) overwrites.
            StreamWriter sw = null;
            try
            {
                var lines = new StringBuilder();
                sw = new StreamWriter(path);
                // Messages are first collected in memory and written in one call; each entry is
                // followed by a blank line.
                indexLineFailed.ForEach(kvp =>
                {
                    switch (kvp.Value)
                    {
                        case EImportExportError.LineNbTooLow:
                            // Only the too-short-line message includes a value, the minimum line
                            // length taken from ImportExportError.MIM_LINE_LENGTH.
                            lines.Append("Failed : " + kvp.Key.LineNumber + " for this reason : Line number is below at " + ImportExportError.MIM_LINE_LENGTH + "\n\n");
                            break;
                        case EImportExportError.EntryGateNotFound:
                            lines.Append("Failed : " + kvp.Key.LineNumber + " for this reason : Entry gate not found\n\n");
                            break;
                        case EImportExportError.ExitGateNotFound:
                            lines.Append("Failed : " + kvp.Key.LineNumber + " for this reason : Exit gate not found\n\n");
                            break;
                        case EImportExportError.EntryAndExitGatesIdentical:
                            lines.Append("Failed : " + kvp.Key.LineNumber + " for this reason : Entry gate and Exit gate are identical\n\n");
                            break;
                        case EImportExportError.PersonNotFound:
                            lines.Append("Failed : " + kvp.Key.LineNumber + " for this reason : Person not found\n\n");
                            break;
                        case EImportExportError.ImportExportIdentityTypeNotFound:
                            lines.Append("Failed : " + kvp.Key.LineNumber + " for this reason : Imoprt/Export Identity type not found\n\n");
                            break;
                        case EImportExportError.CardTypeNotFound:
                            lines.Append("Failed : " + kvp.Key.LineNumber + " for this reason : Card Type not found\n\n");
                            break;
                        case EImportExportError.CardIsExpired:
                            lines.Append("Failed : " + kvp.Key.LineNumber + " for this reason : Card is expired\n\n");
                            break;
                        case EImportExportError.PersonBadge:
                            lines.Append("Failed : " + kvp.Key.LineNumber + " for this reason : Person badge\n\n");
                            break;
                        case EImportExportError.BadgeTypeNotFound:
                            lines.Append("Failed : " + kvp.Key.LineNumber + " for this reason : Badge Type not found\n\n");
                            break;
                        // Any error value not listed above is reported as a missing line id.
                        default:
                            lines.Append("Failed : " + kvp.Key.LineNumber + " for this reason : Line Id not found\n\n");
                            break;
                    }
                });
                sw.Write(lines);
            }
            catch (Exception)
            {
            }
            finally 
            {
                // sw stays null if the StreamWriter constructor threw, so the null check keeps
                // Close from being called on nothing.
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// The class holds no resources, so disposing does nothing and only makes using blocks
        /// possible.
        /// </summary>
        public void Dispose()
        {
            
        }
    }
}
