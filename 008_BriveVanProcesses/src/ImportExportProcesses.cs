/*
 * Imports and exports gate lines between files and two database connections, driven by a
 * GateLineImportExport configuration that is either read from an XML file or passed in by the
 * caller. Each entry point first checks the configuration for DbVersion 1, a non-empty column list
 * and ObjectTypeId 1, and the XML-file import also requires Mode 1. It then hands the work to
 * DoImportGateFile or DoExportGateFile. Import failures come back as pairs of error data and error
 * kind, which are written to an error file under the caller's directory. Exceptions are logged and
 * turned into a false result.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using SoltaRix.Objects;
using SL_Business.Objects;
using Solid.Tools;
using Solid.Tools.Logs;
using SL_Tools.Enums;
using SL_Tools.Connection;
using SL_Tools.XML;
using System.Windows;
using SL_IContainers.IObjects;
using MisaFen.IObjects;
using System.Windows.Controls;


namespace BriveVan.Processes
{
    public partial class ImportExportProcesses : IDisposable
    {
        private const string FREEFIELD_CODE = "$FFCODE$";

        private const char FIELD_Separator = ';';

        /// <summary>
        /// These process objects are static, so one of each is shared by every
        /// ImportExportProcesses instance and is created only on first use through its matching
        /// property below.
        /// </summary>
        private static ApplicationParcProcesses _applicationParcDao;

        private static PersonParcProcesses _personParcDao;

        private static MdtpProcesses _MdtpProcesses;

        private static Files1BProcesses _Files1BProcesses;

        private static PersonTrpProcesses _personTrpDao;

        private static TreatmentProcesses _treatmentDao;

        private static VehicleParcProcesses _vehicleParcDao;

        private static VehicleTrpProcesses _vehicleTrpDao;

        private static LevelsTrpProcesses _LevelsTrpDao;

        /// <summary>
        /// The first read creates the object and every later read returns that same object; each of
        /// the following properties works the same way.
        /// </summary>
        private static ApplicationParcProcesses ApplicationParcDao
        {
            get
            {
                if (_applicationParcDao == null)
                {
                    _applicationParcDao = new ApplicationParcProcesses();
                }
                return _applicationParcDao;
            }
        }

        private static PersonParcProcesses PersonParcDao
        {
            get
            {
                if (_personParcDao == null)
                {
                    _personParcDao = new PersonParcProcesses();
                }
                return _personParcDao;
            }
        }

        private static MdtpProcesses MdtpProcesses
        {
            get
            {
                if (_MdtpProcesses == null)
                {
                    _MdtpProcesses = new MdtpProcesses();
                }
                return _MdtpProcesses;
            }
        }

        private static Files1BProcesses Files1BProcesses
        {
            get
            {
                if (_Files1BProcesses == null)
                {
                    _Files1BProcesses = new Files1BProcesses();
                }
                return _Files1BProcesses;
            }
        }

        private static PersonTrpProcesses PersonTrpDao
        {
            get
            {
                if (_personTrpDao == null)
                {
                    _personTrpDao = new PersonTrpProcesses();
                }
                return _personTrpDao;
            }
        }

        private static TreatmentProcesses TreatmentDao
        {
            get
            {
                if (_treatmentDao == null)
                {
                    _treatmentDao = new TreatmentProcesses();
                }
                return _treatmentDao;
            }
        }

        private static VehicleParcProcesses VehicleParcDao
        {
            get
            {
                if (_vehicleParcDao == null)
                {
                    _vehicleParcDao = new VehicleParcProcesses();
                }
                return _vehicleParcDao;
            }
        }

        private static VehicleTrpProcesses VehicleTrpDao
        {
            get
            {
                if (_vehicleTrpDao == null)
                {
                    _vehicleTrpDao = new VehicleTrpProcesses();
                }
                return _vehicleTrpDao;
            }
        }

        private static LevelsTrpProcesses LevelsTrpDao
        {
            get
            {
                if (_LevelsTrpDao == null)
                {
                    _LevelsTrpDao = new LevelsTrpProcesses();
                }
                return _LevelsTrpDao;
            }
        }

        /// <summary>
        /// InitImportExportProcesses has an empty body, so construction creates none of the static
        /// process objects.
        /// </summary>
        public ImportExportProcesses()
        {
            InitImportExportProcesses();
        }

        /// <summary>
        /// Init Class  Processes in the contructor or singleton
        /// </summary>
        public void InitImportExportProcesses()
        {
        }

        /// <summary>
        /// Splits on '/', so "A/B/C" gives ["A", "B", "C"] and an empty string gives one empty
        /// entry; a null input throws inside the try and the method returns null rather than a
        /// list.
        /// </summary>
        private List<string> SplitUTAGate(string GateNameUta)
        {
            List<string> listName = null;

            try
            {
                listName = (GateNameUta.Split('/')).ToList();
            }
            catch (Exception)
            {
                // Ignore
            }
            return listName;
        }

        /// <summary>
        /// Returns false when lines failed and were written to the error file, or on an exception.
        /// A missing file or an unreadable or mismatched configuration returns true, so true does
        /// not mean anything was imported.
        /// </summary>
        public bool ImportGateLineFromFile(AppConnectionString parcConn, AppConnectionString dbConn, string configFile, string importFile,
            string directory)
        {
            // Starts empty and is replaced only when the configuration passes the checks below, so
            // a skipped import never reaches the error-file branch.
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> errorList = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            object obj = null;
            GateLineImportExport gateConfig = null;

            try
            {
                if (File.Exists(configFile) && File.Exists(importFile))
                {
                    // ReadXML needs an existing object to fill through the ref parameter; obj may
                    // come back as a different object or as null, so the result is checked again
                    // before use.
                    gateConfig = new GateLineImportExport();
                    obj = gateConfig;

                    XMLManagerTool.ReadXML(configFile, ref obj, typeof(FkImportExportBase));

                    // When the XML does not yield an FkImportExportBase, nothing is imported and
                    // the method still returns true.
                    if (obj != null && obj is FkImportExportBase)
                    {
                        // The base object read from XML is converted to GateLineImportExport, and
                        // InitGateLineImportExport runs before its properties are checked, so the
                        // checks see the initialised values.
                        gateConfig = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<GateLineImportExport, FkImportExportBase>((FkImportExportBase)obj);
                        gateConfig.InitGateLineImportExport();

                        // Any mismatch here skips the import without an error and leads to a true
                        // result.
                        if (gateConfig.DbVersion == 1
                            && gateConfig.ColumnsConfigurationList != null
                            && gateConfig.ColumnsConfigurationList.Count > 0
                            && gateConfig.Mode == 1
                            && gateConfig.ObjectTypeId == 1
                            )
                        {
                            errorList = DoImportGateFile(parcConn, dbConn, importFile, gateConfig);

                            if (errorList != null && errorList.Count > 0)
                            {
                                // The error file path is the caller's directory joined with a
                                // fixed relative name, so repeated failed imports into the same
                                // directory use the same file.
                                string error = Path.Combine(directory, GateLineImportExport.ERROR_FILE_PATH);
                                WriteLinesFailedInFile(errorList, error);

                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the declaring type, failing method name, message and stack trace, then
                // reports failure.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Works like ImportGateLineFromFile with a configuration object supplied by the caller,
        /// but it neither calls InitGateLineImportExport nor checks Mode. It returns true when the
        /// configuration is null, the import file is absent or the checks fail, and false only when
        /// lines failed or an exception was logged.
        /// </summary>
        public bool ImportGateLineFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, GateLineImportExport gateLineConfig, string importFile, string directory)
        {
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> errorList = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();

            try
            {
                if (gateLineConfig != null && File.Exists(importFile))
                {
                    if (gateLineConfig.DbVersion == 1
                        && gateLineConfig.ColumnsConfigurationList != null
                        && gateLineConfig.ColumnsConfigurationList.Count > 0
                        && gateLineConfig.ObjectTypeId == 1
                        )
                    {
                        // Any failed lines returned here are written to the error file and make
                        // the method return false; an empty or null list means every line went
                        // through.
                        errorList = DoImportGateFile(parcConn, dbConn, importFile, gateLineConfig);

                        if (errorList != null && errorList.Count > 0)
                        {
                            string error = Path.Combine(directory, GateLineImportExport.ERROR_FILE_PATH);
                            WriteLinesFailedInFile(errorList, error);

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
        /// Returns DoExportGateFile's result for the supplied gate lines, and false when the
        /// configuration is null, fails the checks or an exception is logged. The export file is
        /// not checked for existence, unlike the import file in the import methods.
        /// </summary>
        public bool ExportGateLineFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, GateLineImportExport gateLineConfig, string exportFile, List<IGateLine> gateLineList)
        {
            bool isExported = false;

            try
            {
                if (gateLineConfig != null)
                {
                    if (gateLineConfig.DbVersion == 1
                        && gateLineConfig.ColumnsConfigurationList != null
                        && gateLineConfig.ColumnsConfigurationList.Count > 0
                        && gateLineConfig.ObjectTypeId == 1
                        )
                    {
                        isExported = DoExportGateFile(parcConn, dbConn, exportFile, gateLineConfig, gateLineList);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged without rethrowing, so isExported stays false and the
                // caller only sees the false result.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }

            return isExported;
        }
    }
}
