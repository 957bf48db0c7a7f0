/*
 * Reads, writes and deletes XML configurations for importing and exporting vehicles, and runs
 * vehicle imports and exports from them. The private helpers convert a TowImportExport
 * configuration to FkImportExportBase and pass the imported fields through
 * ManageFieldOperationFormat. DaImportExportTranslator then maps the fields onto a Tow, GrayCard
 * or FGroup, and can fill in an existing source object instead of creating a new one. Before
 * handing off to DoImportVehicleFile or DoExportVehicle, the public import and export methods
 * check the configuration: DbVersion 1, a non-empty column list and ObjectTypeId 14. Failed import
 * lines are written to the error file in the given directory. Exceptions in import, export and
 * save are logged through LogsTool and turned into a false or empty result.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;

using SL_Tools.Conversion;
using SL_Tools.Enums;
using SL_DAL;
using Solid.Tools.Logs;
using SL_Tools.Connection;
using SL_IContainers.IObjects;
using MisaFen.IObjects;
using SL_Tools.XML;
using SoltaRix.Objects;
using SL_Business.Objects;

namespace BriveVan.Processes
{
    public partial class ImportExportProcesses : IDisposable
    {
        #region Méthodes privées

        /// <summary>
        /// Builds a Tow from one line of imported fields. The configuration is converted to the
        /// base import/export type, the fields are formatted, and the translator sets error and
        /// errorInfo on every path. When towSrc is given, the fields complete that object.
        /// Otherwise a new Tow is produced.
        /// </summary>
        private Tow SetPropertiesInTowDataObject(
            List<string> fields,
            TowImportExport config,
            out EImportExportError error,
            out string errorInfo,
            Tow towSrc = null)
        {
            FkImportExportBase fkIo = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, TowImportExport>(config);

            // Formatting runs only when both the column configuration and the field list are
            // non-empty. If either is null or empty, the translator receives the fields without
            // this step.
            if (fkIo.ColumnsConfigurationList != null && fkIo.ColumnsConfigurationList.Count > 0)
            {
                if (fields != null && fields.Count > 0)
                {
                    ManageFieldOperationFormat(fkIo.ColumnsConfigurationList, fields);
                }
            }

            Tow tow = null;

            if (towSrc != null)
            {
                // With a source object, the translator gets towSrc and a trailing false. Without
                // one, the shorter overload is used, so the two paths can differ in more than the
                // target object.
                tow = DaImportExportTranslator.GetBusinessObjectFromImportExport<Tow>(fkIo, fields, out error, out errorInfo, towSrc, false);
            }
            else
            {
                tow = DaImportExportTranslator.GetBusinessObjectFromImportExport<Tow>(fkIo, fields, out error, out errorInfo);
            }

            return tow;
        }

        #endregion


        /// <summary>
        /// Méthode de rapatriment des fiches GREYCARD
        /// </summary>
        /// <param name="fields">Liste des champs importés du fichier d'importation</param>
        /// <param name="config">Configuration d'importation</param>
        /// <param name="error">Code de retour de la méthode</param>
        /// <param name="errorInfo">Information sur l'exception rencontrée</param>
        /// <param name="grayCardSrc">Objet source à compléter</param>
        /// <returns>Objet de retour de la méthode</returns>
        private GrayCard SetPropertiesInGrayCardDataObject(
            List<string> fields,
            TowImportExport config,
            out EImportExportError error,
            out string errorInfo,
            GrayCard grayCardSrc = null)
        {
            // Follows the same steps as the Tow helper, with GrayCard as the target type.
            FkImportExportBase fkIo = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, TowImportExport>(config);

            if (fkIo.ColumnsConfigurationList != null && fkIo.ColumnsConfigurationList.Count > 0)
            {
                if (fields != null && fields.Count > 0)
                {
                    ManageFieldOperationFormat(fkIo.ColumnsConfigurationList, fields);
                }
            }

            GrayCard grayCard = null;

            // A non-null grayCardSrc is completed by the translator. A null one leads to a fresh
            // object built from the fields alone.
            if (grayCardSrc != null)
            {
                grayCard = DaImportExportTranslator.GetBusinessObjectFromImportExport<GrayCard>(fkIo, fields, out error, out errorInfo, grayCardSrc, false);
            }
            else
            {
                grayCard = DaImportExportTranslator.GetBusinessObjectFromImportExport<GrayCard>(fkIo, fields, out error, out errorInfo);
            }

            return grayCard;
        }

        /// <summary>
        /// Méthode de rapatriment des containers FGroup Type de compartiment
        /// </summary>
        /// <param name="fields">Liste des champs importés du fichier d'importation</param>
        /// <param name="config">Configuration d'importation</param>
        /// <param name="error">Code de retour de la méthode</param>
        /// <param name="errorInfo">Information sur l'exception rencontrée</param>
        /// <returns>Objet de retour de la méthode</returns>
        private FGroup SetPropertiesInFGroupDataObject(
            List<string> fields,
            TowImportExport config,
            out EImportExportError error,
            out string errorInfo)
        {
            // Unlike the Tow and GrayCard helpers, this one takes no source object, so the
            // translator always builds a new FGroup.
            FkImportExportBase fkIo = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, TowImportExport>(config);

            if (fkIo.ColumnsConfigurationList != null && fkIo.ColumnsConfigurationList.Count > 0)
            {
                if (fields != null && fields.Count > 0)
                {
                    ManageFieldOperationFormat(fkIo.ColumnsConfigurationList, fields);
                }
            }

            FGroup grp = null;

            // The result may be null when translation fails; callers have to look at error, not
            // only at the returned object.
            grp = DaImportExportTranslator.GetBusinessObjectFromImportExport<FGroup>(fkIo, fields, out error, out errorInfo);

            return grp;
        }


        #region Gestion des Import / Export des véhicules

        #region Méthodes publiques

        /// <summary>
        /// Méthode de lecture du fichier de configuration pour l’importation périodique ou l’exportation périodique des registres matricules des véhicules.
        /// </summary>
        public List<VehicleImportExport> GetAllImportExportVehicleConfigurationFile(string directory)
        {
            // The search pattern comes from the constant file name by putting a wildcard before
            // the extension. For example, a name like cfg.xml becomes cfg*.xml, so numbered copies
            // also match. Only the first two dot-separated parts are used.
            string[] filterConfig = VehicleImportExport.CONFIGURATION_FILE_PATH.Split('.');
            string filterResult = string.Empty;
            string[] files = null;
            int intFileConfiguration = 0;

            if (filterConfig != null && filterConfig.Count() > 1)
            {
                filterResult = filterConfig[0] + "*." + filterConfig[1];
            }

            // If the directory does not exist, files stays null and an empty list is returned.
            if (Directory.Exists(directory))
            {
                files = Directory.GetFiles(directory, filterResult);
                intFileConfiguration = files.Count();
            }

            List<VehicleImportExport> ioList = new List<VehicleImportExport>();

            if (files != null)
            {
                int i = 0;

                FkImportExportBase io = null;
                VehicleImportExport ve = null;
                object o = null;

                // Each matching file is read on its own. A file that does not give an
                // FkImportExportBase is skipped and does not stop the loop.
                while (i < intFileConfiguration)
                {
                    io = null;
                    o = null;

                    io = new FkImportExportBase();
                    o = io;
                    // ReadXML fills the object through the ref parameter. The type check below is
                    // needed because o may come back null or as another type.
                    XMLManagerTool.ReadXML(files[i], ref o, typeof(FkImportExportBase));

                    if (
                        o != null
                        &&
                        o is FkImportExportBase
                        )
                    {
                        io = (FkImportExportBase)o;
                        // Only the bare file name is kept. SaveImportVehicleConfigurationFile
                        // joins it with the directory later, so a saved configuration overwrites
                        // the file it was read from.
                        io.FileName = Path.GetFileName(files[i]);

                        ve = ObjectConverter.GetOutObjectFromInObject<VehicleImportExport, FkImportExportBase>(io);
                        // The converted object is initialised after conversion, in the same order
                        // used by ImportVehicleFromFile.
                        ve.InitVehicleImportExport();

                        ioList.Add(ve);
                    }

                    i++;
                }
            }

            return ioList;
        }

        /// <summary>
        /// importation du fichier
        /// </summary>
        public bool ImportVehicleFromFile(AppConnectionString parcConn, AppConnectionString dbConn, string configFile, string importFile, string directory)
        {
            // Holds each failed line paired with its error code, as returned by
            // DoImportVehicleFile.
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> failedLinesList = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            object o = null;
            VehicleImportExport vImportExport = null;

            try
            {
                // The method returns true when either file is missing or the configuration fails
                // its checks. It returns false only after an exception or when some lines failed,
                // so true does not prove an import ran.
                if (File.Exists(configFile)
                    &&
                    File.Exists(importFile)
                    )
                {
                    //Lecture du fichier de configuration d’importation
                    vImportExport = new VehicleImportExport();
                    o = vImportExport;
                    // The file is read as the base type and then converted to VehicleImportExport.
                    // The initial VehicleImportExport instance only acts as the ref target.
                    XMLManagerTool.ReadXML(configFile, ref o, typeof(FkImportExportBase));

                    if (
                        o != null //Fichier trouvé
                        &&
                        o is FkImportExportBase //Type présent
                        )
                    {
                        vImportExport = ObjectConverter.GetOutObjectFromInObject<VehicleImportExport, FkImportExportBase>((FkImportExportBase)o);
                        vImportExport.InitVehicleImportExport();

                        // Only this file-based entry point requires Mode == 1.
                        // ImportVehicleFromConfig accepts any mode.
                        if (
                            vImportExport.DbVersion == 1 //Bonne version
                            &&
                            vImportExport.ColumnsConfigurationList != null && vImportExport.ColumnsConfigurationList.Count > 0 //Liste des colonnes trouvée, si vide, raison plus qu'évidente
                            &&
                            vImportExport.Mode == 1 //Mode importation
                            &&
                            vImportExport.ObjectTypeId == 14 //Véhicule
                            )
                        {
                            failedLinesList = DoImportVehicleFile(parcConn, dbConn, importFile, vImportExport);

                            #region Impression du fichier des lignes en erreur

                            if (failedLinesList != null && failedLinesList.Count > 0)
                            {
                                // The error file always has the same name inside the given
                                // directory, so a later failing import writes to that same path.
                                string errorFilePath = Path.Combine(directory, VehicleImportExport.ERROR_FILE_PATH);
                                WriteLinesFailedInFile(failedLinesList, errorFilePath);
                                return false;
                            }

                            #endregion
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and the method returns false.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Méthode qui importe les véhicules à partir d'une configuration de Importation de véhicules.
        /// </summary>
        public bool ImportVehicleFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, VehicleImportExport VehicleConfig, string importFile, string directory)
        {
            // Takes an in-memory configuration instead of reading one from disk. Apart from the
            // missing Mode check, it applies the same validation and error-file handling as
            // ImportVehicleFromFile.
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> failedLinesList = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();

            try
            {
                // A null configuration or a missing import file skips the import and still returns
                // true.
                if (VehicleConfig != null && File.Exists(importFile))
                {
                    if (
                        VehicleConfig.DbVersion == 1 //Bonne version
                        &&
                        VehicleConfig.ColumnsConfigurationList != null && VehicleConfig.ColumnsConfigurationList.Count > 0 //Liste des colonnes trouvée, si vide, raison plus qu'évidente

                        &&
                        VehicleConfig.ObjectTypeId == 14 //Véhicule
                        )
                    {
                        failedLinesList = DoImportVehicleFile(parcConn, dbConn, importFile, VehicleConfig);

                        #region Impression du fichier des lignes en erreur

                        if (failedLinesList != null && failedLinesList.Count > 0)
                        {
                            string errorFilePath = Path.Combine(directory, VehicleImportExport.ERROR_FILE_PATH);
                            WriteLinesFailedInFile(failedLinesList, errorFilePath);
                            return false;
                        }
                        #endregion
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
        /// Méthode de base pour l'exportation des véhicules
        /// </summary>
        public bool ExportVehicleFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, VehicleImportExport VehicleConfig, string exportFile, List<IVehicleParc> VehicleList)
        {
            // Stays false unless validation passes and DoExportVehicle reports success. A logged
            // exception also leaves it false. The existence of exportFile is not checked here.
            bool isOk = false;

            try
            {
                if (VehicleConfig != null)
                {
                    // Uses the same version, column and object-type checks as the import entry
                    // points, with no Mode check.
                    if (
                        VehicleConfig.DbVersion == 1 //Bonne version
                        &&
                        VehicleConfig.ColumnsConfigurationList != null && VehicleConfig.ColumnsConfigurationList.Count > 0 //Liste des colonnes trouvée, si vide, raison plus qu'évidente
                        &&
                        VehicleConfig.ObjectTypeId == 14 //Véhicule
                        )
                    {
                        isOk = DoExportVehicle(parcConn, dbConn, exportFile, VehicleConfig, VehicleList);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }

            return isOk;
        }

        /// <returns>Le nom de fichier sauvegarder, String.Empty si erreur.</returns>
        public string SaveImportVehicleConfigurationFile(VehicleImportExport VehicleConfig, string directory, string pathFilename)
        {
            // Holds the result: the full written path on success, or an empty string when nothing
            // is saved or an exception occurs.
            string fileName = string.Empty;
            string fullPath = string.Empty;
            FkImportExportBase io = null;

            try
            {
                if (VehicleConfig != null)
                {
                    // The target path is chosen in order: an explicit pathFilename is used as is.
                    // Otherwise the configuration's own FileName is joined with the directory. If
                    // that is also empty, GetNextFilename supplies a new name from the
                    // configuration constant.
                    if (!string.IsNullOrEmpty(pathFilename))
                    {
                        fullPath = pathFilename;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(VehicleConfig.FileName))
                        {
                            fileName = VehicleConfig.FileName;
                        }
                        else
                        {
                            fileName = GetNextFilename(directory, VehicleImportExport.CONFIGURATION_FILE_PATH);
                        }

                        fullPath = Path.Combine(directory, fileName);
                    }

                    // The configuration is converted back to the base type before writing, which
                    // is the type the readers above pass to ReadXML.
                    io = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, VehicleImportExport>(VehicleConfig);

                    if (io != null)
                    {
                        object o = io;
                        XMLManagerTool.WriteXML(fullPath, o, io.GetType());
                        // On success the full path is returned, not just the file name; an
                        // exception returns an empty string.
                        fileName = fullPath;
                    }
                    else
                    {
                        // A failed conversion writes nothing and yields an empty string.
                        fileName = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                fileName = string.Empty;
            }

            // A null VehicleConfig also returns an empty string, because the try block leaves
            // fileName unchanged.
            return fileName;
        }

        /// <summary>
        /// Returns whether the file existed before deletion. Unlike the methods above, this method
        /// has no try/catch, so an exception from File.Delete reaches the caller.
        /// </summary>
        public bool DeleteImportVehicleConfigurationFile(string fileName, string directory)
        {
            bool isDelete = false;
            // fileName is joined to directory, so a bare name such as the FileName set when
            // reading configurations deletes that file in the directory.
            string fullPath = Path.Combine(directory, fileName);

            isDelete = File.Exists(fullPath);

            if (isDelete)
            {
                File.Delete(fullPath);
            }

            return isDelete;
        }

        /// <summary>
        /// Méthode de récupération du type d'une propriété de l'objet Vehicle
        /// </summary>
        /// <param name="propertyName">Nom de la propriété</param>
        /// <returns>Type de la propriété de l'objet Vehicle</returns>
        public Type GetTypeOfVehicleProperty(string propertyName)
        {
            // Delegates to the DAO's generic type lookup for Vehicle. The same call is used below
            // for VehicleParc and GrayCard, so how an unknown property name is handled depends on
            // that DAO.
            return FkBusinessObjectDao.GetTypeOfProperty<Vehicle>(propertyName);
        }

        /// <summary>
        /// Méthode de récupération du type d'une propriété de l'objet VehicleParc.
        /// </summary>
        /// <param name="propertyName">Nom de la propriété</param>
        /// <returns>Type de la propriété de l'objet VehicleParc.</returns>
        public Type GetTypeOfVehicleParcProperty(string propertyName)
        {
            return FkBusinessObjectDao.GetTypeOfProperty<VehicleParc>(propertyName);
        }

        /// <summary>
        /// Méthode de récupération du type d'une propriété de l'objet GrayCard.
        /// </summary>
        /// <param name="propertyName">Nom de la propriété</param>
        /// <returns>Type de la propriété</returns>
        public Type GetTypeOfGrayCardProperty(string propertyName)
        {
            return FkBusinessObjectDao.GetTypeOfProperty<GrayCard>(propertyName);
        }

        #endregion

        #endregion
    }
}
