using Solid.Tools.Logs;

using System;
using System.Collections.Generic;
using System.IO;

using SL_Tools.XML;
using SL_Business.Objects;
using SL_Tools.Conversion;
using SL_DAL;
using SoltaRix.Objects;
using SL_Tools.Enums;
using MisaFen.IObjects;
using SL_IContainers.IObjects;

namespace BriveVan.Processes
{
    public partial class ImportExportProcesses : IDisposable
    {
        #region ImportExport

        /// <summary>
        /// Méthode permettant l'import dans la base de données des tournées du fichier importFile selon le fichier de configuration configFile
        /// </summary>
        /// <param name="parcConn">Informations de connexion à la base de données</param>
        /// <returns>true si l'import a réussi, false sinon</returns>
        public bool ImportTowFromFile(SL_Tools.Connection.AppConnectionString parcConn, SL_Tools.Connection.AppConnectionString dbConn, String configFile, string importFile, string directory)
        {
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> erroredLines = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            object configFromFile = null;
            TowImportExport towConfig = null;
            try
            {
                // The import runs only when both the configuration file and the data file exist;
                // otherwise nothing is read and the method still returns true.
                if (File.Exists(configFile)
                    && File.Exists(importFile))
                {
                    towConfig = new TowImportExport();
                    configFromFile = towConfig;
                    // ReadXML receives the object by reference and may replace it or set it to
                    // null, so the result is type-checked again before it is used.
                    XMLManagerTool.ReadXML(configFile, ref configFromFile, typeof(FkImportExportBase));
                    if (configFromFile != null
                            && configFromFile is FkImportExportBase)
                    {
                        towConfig = ObjectConverter.GetOutObjectFromInObject<TowImportExport, FkImportExportBase>((FkImportExportBase)configFromFile);
                        towConfig.InitTowImportExport();
                        // The configuration is accepted only for database version 1, a non-empty
                        // column mapping, import mode and the tow object type; anything else is
                        // skipped silently.
                        if (towConfig.DbVersion == 1
                            && towConfig.ColumnsConfigurationList != null
                            && towConfig.ColumnsConfigurationList.Count > 0
                            && towConfig.Mode == (int)EImportExportFileMode.Import
                            && towConfig.ObjectTypeId == (int)EImportExportObjectType.Tow)
                        {
                            erroredLines = DoImportTowFile(parcConn, dbConn, importFile, towConfig);
                            // S'il y a des erreurs dans le fichier, les indiquer dans un fichier d'erreurs
                            if (erroredLines != null
                                  && erroredLines.Count > 0)
                            {
                                // The error file always gets the same fixed name inside the given
                                // directory.
                                string errorFile = Path.Combine(directory, TowImportExport.ERROR_FILE_PATH);
                                WriteLinesFailedInFile(erroredLines, errorFile);
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and the import is reported as failed.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +
                              ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                return false;
            }
            // True also covers every case where the configuration was rejected or a file was
            // missing; false means that some lines were rejected and written to the error
            // file, or that an exception occurred.
            return true;
        }

        /// <summary>
        /// Méthode permettant l'import dans la base de données des tournées du fichier importFile selon la configuration towConfig
        /// </summary>
        /// <param name="parcConn">Informations de connexion à la base de données</param>
        /// <returns>true si l'import a réussi, false sinon</returns>
        public bool ImportTowFromConfig(SL_Tools.Connection.AppConnectionString parcConn, SL_Tools.Connection.AppConnectionString dbConn, TowImportExport towConfig, string importFile, string directory)
        {
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> erroredLines = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            try
            {
                if (towConfig != null
                    && File.Exists(importFile))
                {
                    // Unlike the file-based import, this check does not require import mode, so a
                    // configuration saved in another mode is still used for an import.
                    if (towConfig.DbVersion == 1
                        && towConfig.ColumnsConfigurationList != null
                        && towConfig.ColumnsConfigurationList.Count > 0
                        && towConfig.ObjectTypeId == (int)EImportExportObjectType.Tow)
                    {
                        erroredLines = DoImportTowFile(parcConn, dbConn, importFile, towConfig);
                        // S'il y a des erreurs dans le fichier, les indiquer dans un fichier d'erreurs
                        if (erroredLines != null
                              && erroredLines.Count > 0)
                        {
                            string errorFile = Path.Combine(directory, TowImportExport.ERROR_FILE_PATH);
                            WriteLinesFailedInFile(erroredLines, errorFile);
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +
                              ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Méthode permettant l'export dans le fichier exportFile les tournées passées en paramètre
        /// </summary>
        /// <param name="towList">Liste de tournées à exporter dans le fichier exportFile</param>
        /// <param name="parcConn">Informations de connexion à la base de données</param>
        /// <param name="exportFile">Fichier destination des tournées exportées</param>
        /// <returns>true si l'export a réussi, false sinon</returns>
        public bool ExportTowFromConfig(SL_Tools.Connection.AppConnectionString parcConn, SL_Tools.Connection.AppConnectionString dbConn, TowImportExport towConfig, String exportFile, List<ITow> towList)
        {
            bool result = false;
            try
            {
                if (towConfig != null)
                {
                    if (towConfig.DbVersion == 1
                        && towConfig.ColumnsConfigurationList != null
                        && towConfig.ColumnsConfigurationList.Count > 0
                        && towConfig.ObjectTypeId == (int)EImportExportObjectType.Tow)
                    {
                        // The result stays false when the configuration is null or rejected, and
                        // when an exception is logged.
                        result = DoExportTow(parcConn, dbConn, exportFile, towConfig, towList);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +
                              ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            return result;
        }

        public String SaveImportTowConfigurationFile(TowImportExport towConfig, string directory, string pathFilename)
        {
            string fileName = string.Empty;
            string pathfileName = string.Empty;
            FkImportExportBase towConfigOut = null;

            try
            {
                if (towConfig != null)
                {
                    // An explicit path takes priority over the configuration's own file name; with
                    // neither, GetNextFilename picks the next name in the directory.
                    if (!String.IsNullOrEmpty(pathFilename))
                    {
                        pathfileName = pathFilename;
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(towConfig.FileName))
                        {
                            fileName = towConfig.FileName;
                        }
                        else
                        {
                            fileName = GetNextFilename(directory, TowImportExport.CONFIGURATION_FILE_PATH);
                        }
                        pathfileName = Path.Combine(directory, fileName);
                    }

                    // The configuration is converted to its base type before writing, so only what
                    // that type carries ends up in the XML file.
                    towConfigOut = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, TowImportExport>(towConfig);
                    if (towConfigOut != null)
                    {
                        object myTowConfig = towConfigOut;
                        XMLManagerTool.WriteXML(pathfileName, myTowConfig, towConfigOut.GetType());
                        // On success the full path is returned rather than the bare file name; an
                        // empty string means nothing was written.
                        fileName = pathfileName;
                    }
                    else
                    {
                        fileName = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +
                             ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                fileName = string.Empty;
            }
            return fileName;
        }

        public bool DeleteImportTowConfigurationFile(string fileName, string directory)
        {
            bool result = false;
            string file = Path.Combine(directory, fileName);

            // The result reports whether the file existed before deletion; a missing file gives
            // false and no exception.
            result = File.Exists(file);
            if (result)
            {
                File.Delete(file);
            }

            return result;
        }

        public Type GetTypeOfTowProperty(string propertyName)
        {
            // The lookup is made against the concrete Tow type, so propertyName must match one of
            // its property names.
            return FkBusinessObjectDao.GetTypeOfProperty<Tow>(propertyName);
        }

        #endregion
    }
}
