/*
 * Reads identity and version data from a .NET assembly through reflection and turns version
 * numbers into short "major.minor.revision" labels. GetAssemblyInformation picks either a file on
 * disk or the executing assembly and copies its descriptive attributes, assembly version and file
 * version into the instance's properties. GetVersion maps a module enum value to a file name under
 * an application folder, calls GetAssemblyInformation, then formats the stored numbers. Every read
 * overwrites the same properties, so an instance always reflects the last assembly read
 * successfully. GetVersionFromAssFullVersion formats an already dotted string without loading
 * anything.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;
using Solid.Tools.Logs;

namespace SL_Tools.Configuration {
    public class AssemblyInformation : IDisposable {
        /// <summary>
        /// Backing field for DefaultInstance; being public, it can also be assigned or cleared
        /// directly, and a null value makes the getter create a fresh instance.
        /// </summary>
        public static AssemblyInformation defaultInstance;

        /// <summary>
        /// Created lazily with the parameterless constructor, which reads no assembly, so its
        /// properties stay null or zero until GetAssemblyInformation or GetVersion is called on it.
        /// </summary>
        public static AssemblyInformation DefaultInstance {
            get {
                if (defaultInstance == null)
                    defaultInstance = new AssemblyInformation();
                return defaultInstance;
            }
            set {
                defaultInstance = value;
            }
        }

        /// <summary>
        /// Each value is translated to one file name inside GetVersion; a value outside this list
        /// leaves the file name empty.
        /// </summary>
        public enum AssemblyInformationModules {
            SolidExe = 1,
            ToolsDll = 2,
            LanguagesDll = 3,
            SolidDataDll = 4,
            SolidReportsDll = 5,
            SolidServicesDll = 6,
            SolidUIDll = 7,
            VersionSolidDll = 8,
            SolidStationExe = 9,
            SolidRapidExe = 10,
            SolidParcExe = 11,
            SolidSpidExe = 12
        }

        /// <summary>
        /// Selects whether GetVersion builds its label from the file version numbers or from the
        /// assembly version numbers.
        /// </summary>
        public enum AssemblyInformationTypeInfo {
            FileVersion = 1,
            AssemblyVersion = 2
        }

        private string m_Title;

        public string Title {
            get { return m_Title; }
            set { m_Title = value; }
        }

        private string m_Description;

        public string Description {
            get { return m_Description; }
            set { m_Description = value; }
        }

        private string m_Company;

        public string Company {
            get { return m_Company; }
            set { m_Company = value; }
        }

        private string m_Product;

        public string Product {
            get { return m_Product; }
            set { m_Product = value; }
        }

        private string m_Copyright;

        public string Copyright {
            get { return m_Copyright; }
            set { m_Copyright = value; }
        }

        private string m_Trademark;

        public string Trademark {
            get { return m_Trademark; }
            set { m_Trademark = value; }
        }

        private string m_AssemblyVersion;

        public string AssemblyVersion {
            get { return m_AssemblyVersion; }
            set { m_AssemblyVersion = value; }
        }

        private int m_AssemblyVersionMajor;

        public int AssemblyVersionMajor {
            get { return m_AssemblyVersionMajor; }
            set { m_AssemblyVersionMajor = value; }
        }

        private int m_AssemblyVersionMinor;

        public int AssemblyVersionMinor
        {
            get { return m_AssemblyVersionMinor; }
            set { m_AssemblyVersionMinor = value; }
        }

        private int m_AssemblyVersionBuild;

        public int AssemblyVersionBuild
        {
            get { return m_AssemblyVersionBuild; }
            set { m_AssemblyVersionBuild = value; }
        }

        private int m_AssemblyVersionRevision;

        public int AssemblyVersionRevision
        {
            get { return m_AssemblyVersionRevision; }
            set { m_AssemblyVersionRevision = value; }
        }

        /// <summary>
        /// Raw text of the file version attribute, kept as written; the integer properties below
        /// are parsed from it, and a missing build or revision part is stored as -1, so "2.1" gives
        /// Build -1 and Revision -1.
        /// </summary>
        private string m_FileVersion;

        public string FileVersion
        {
            get { return m_FileVersion; }
            set { m_FileVersion = value; }
        }

        private int m_FileVersionMajor;

        public int FileVersionMajor
        {
            get { return m_FileVersionMajor; }
            set { m_FileVersionMajor = value; }
        }

        private int m_FileVersionMinor;

        public int FileVersionMinor
        {
            get { return m_FileVersionMinor; }
            set { m_FileVersionMinor = value; }
        }

        private int m_FileVersionBuild;

        public int FileVersionBuild
        {
            get { return m_FileVersionBuild; }
            set { m_FileVersionBuild = value; }
        }

        private int m_FileVersionRevision;

        public int FileVersionRevision
        {
            get { return m_FileVersionRevision; }
            set { m_FileVersionRevision = value; }
        }

        /// <summary>
        /// True only when the last GetAssemblyInformation call found an assembly to read; it is
        /// reset to false at the start of every call.
        /// </summary>
        private bool m_AssemblyOk;

        public bool AssemblyOk
        {
            get { return m_AssemblyOk; }
            set { m_AssemblyOk = value; }
        }

        #region " Constructor y Destructor"

        /// <summary>
        /// Leaves every property at its default until an assembly is read explicitly.
        /// </summary>
        public AssemblyInformation() {
        }

        /// <summary>
        /// Reads the assembly at once, so any load or parse exception propagates out of the
        /// constructor.
        /// </summary>
        public AssemblyInformation(string filename) {
            GetAssemblyInformation(filename);
        }

        /// <summary>
        /// Null or empty filename reads the assembly that contains this class; a non-empty name
        /// that does not exist sets AssemblyOk false and leaves all other properties with the
        /// values of the previous read.
        /// </summary>
        public void GetAssemblyInformation(string filename) {
            // This initial value is only read when AssemblyOk becomes true, which happens in both
            // branches that also reassign it.
            Assembly thisAssembly = Assembly.GetExecutingAssembly();
            try {
                AssemblyOk = false;
                if (!String.IsNullOrEmpty(filename)) {
                    if (File.Exists(filename)) {
                        // Assembly.LoadFile throws when the file is not a valid assembly; the
                        // catch below logs and rethrows that exception.
                        thisAssembly = Assembly.LoadFile(filename);
                        AssemblyOk = true;
                    }
                } else {
                    thisAssembly = Assembly.GetExecutingAssembly();
                    AssemblyOk = true;
                }

                if (AssemblyOk) {
                    #region "Tomamos el título del ensamblado"
                    // A descriptive attribute missing from the assembly leaves its property null.
                    // The file version attribute must be present: without it System.Version throws,
                    // and any fields set before that point keep their new values.
                    System.Reflection.AssemblyTitleAttribute assemblyTitleAttribute;
                    assemblyTitleAttribute = (System.Reflection.AssemblyTitleAttribute)
                        System.Attribute.GetCustomAttribute(thisAssembly, typeof(System.Reflection.AssemblyTitleAttribute));
                    Title = assemblyTitleAttribute?.Title;
                    #endregion

                    #region "Tomamos la descripción del ensamblado"
                    System.Reflection.AssemblyDescriptionAttribute assemblyDescriptionAttribute;
                    assemblyDescriptionAttribute = (System.Reflection.AssemblyDescriptionAttribute)
                        System.Attribute.GetCustomAttribute(thisAssembly, typeof(System.Reflection.AssemblyDescriptionAttribute));
                    Description = assemblyDescriptionAttribute?.Description;
                    #endregion

                    #region "Tomamos la compañía del ensamblado"
                    System.Reflection.AssemblyCompanyAttribute assemblyCompanyAttribute;
                    assemblyCompanyAttribute = (System.Reflection.AssemblyCompanyAttribute)
                        System.Attribute.GetCustomAttribute(thisAssembly, typeof(System.Reflection.AssemblyCompanyAttribute));
                    Company = assemblyCompanyAttribute?.Company;
                    #endregion

                    #region "Tomamos el producto del ensamblado"
                    System.Reflection.AssemblyProductAttribute assemblyProductAttribute;
                    assemblyProductAttribute = (System.Reflection.AssemblyProductAttribute)
                        System.Attribute.GetCustomAttribute(thisAssembly, typeof(System.Reflection.AssemblyProductAttribute));
                    Product = assemblyProductAttribute?.Product;
                    #endregion

                    #region "Tomamos los derechos de autor del ensamblado"
                    System.Reflection.AssemblyCopyrightAttribute assemblyCopyrightAttribute;
                    assemblyCopyrightAttribute = (System.Reflection.AssemblyCopyrightAttribute)
                        System.Attribute.GetCustomAttribute(thisAssembly, typeof(System.Reflection.AssemblyCopyrightAttribute));
                    Copyright = assemblyCopyrightAttribute?.Copyright;
                    #endregion

                    #region "Tomamos las marcas del ensamblado"
                    System.Reflection.AssemblyTrademarkAttribute AssemblyTrademarkAttribute;
                    AssemblyTrademarkAttribute = (System.Reflection.AssemblyTrademarkAttribute)
                        System.Attribute.GetCustomAttribute(thisAssembly, typeof(System.Reflection.AssemblyTrademarkAttribute));
                    Trademark = AssemblyTrademarkAttribute?.Trademark;
                    #endregion

                    #region "Tomamos la versión del ensamblado"
                    System.Version vAssemblyVersion;
                    // The version comes from the assembly's identity rather than from an
                    // attribute, so it is available for any loaded assembly.
                    vAssemblyVersion = thisAssembly.GetName().Version;
                    AssemblyVersion = vAssemblyVersion.ToString();
                    AssemblyVersionMajor = vAssemblyVersion.Major;
                    AssemblyVersionMinor = vAssemblyVersion.Minor;
                    AssemblyVersionBuild = vAssemblyVersion.Build;
                    AssemblyVersionRevision = vAssemblyVersion.Revision;
                    #endregion

                    #region "Tomamos la versión del archivo"
                    System.Reflection.AssemblyFileVersionAttribute assemblyFileVersionAttribute;
                    assemblyFileVersionAttribute = (System.Reflection.AssemblyFileVersionAttribute)
                        System.Attribute.GetCustomAttribute(thisAssembly, typeof(System.Reflection.AssemblyFileVersionAttribute));
                    // FileVersion is assigned before parsing, so if the text is not a valid
                    // version the raw string is kept while the numeric file version properties
                    // still hold the previous values.
                    FileVersion = assemblyFileVersionAttribute.Version;
                    System.Version vFileVersion;
                    vFileVersion = new System.Version(FileVersion);
                    FileVersionMajor = vFileVersion.Major;
                    FileVersionMinor = vFileVersion.Minor;
                    FileVersionBuild = vFileVersion.Build;
                    FileVersionRevision = vFileVersion.Revision;
                    #endregion
                }
            } catch (Exception Ex) {
                // Logs the declaring type and name of the member that threw, plus message and
                // stack trace, then rethrows with the original stack intact so callers still see
                // the failure.
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace);
                throw;
            }
        }
        #endregion


        public void InitAssemblyInformation() {
        }

        /// <summary>
        /// Obteniendo la última versión
        /// Formato {Mayor}.{Menor}.{Revisión}
        /// Ej:    2.01.51
        /// </summary>
        public string GetVersion(string AppPath, 
                            AssemblyInformation.AssemblyInformationModules sm,
                            AssemblyInformation.AssemblyInformationTypeInfo ti) {
            string version = string.Empty;
            string assFileName = string.Empty;
            try {
                // The conditions are checked one after another and at most one can match, so
                // assFileName ends up with a single name or stays empty.
                if (sm == AssemblyInformationModules.SolidExe) assFileName = "Solid.exe";
                if (sm == AssemblyInformationModules.ToolsDll) assFileName = "Solid.Tools.dll";
                if (sm == AssemblyInformationModules.LanguagesDll) assFileName = "Languages.dll";
                if (sm == AssemblyInformationModules.SolidDataDll) assFileName = "Solid.Data.dll";
                if (sm == AssemblyInformationModules.SolidReportsDll) assFileName = "Solid.Reports.dll";
                if (sm == AssemblyInformationModules.SolidServicesDll) assFileName = "Solid.Services.dll";
                if (sm == AssemblyInformationModules.SolidUIDll) assFileName = "Solid.UI.dll";
                if (sm == AssemblyInformationModules.VersionSolidDll) assFileName = "VersionSolid.dll";
                if (sm == AssemblyInformationModules.SolidStationExe) assFileName = "Solid.StationSolid.exe";
                if (sm == AssemblyInformationModules.SolidRapidExe) assFileName = "Solid.RapidSolid.exe";
                if (sm == AssemblyInformationModules.SolidParcExe) assFileName = "SolidParc.exe";
                if (sm == AssemblyInformationModules.SolidSpidExe) assFileName = "SolidSpid.exe";

                // The folder is joined with a backslash, so AppPath is expected without a trailing
                // separator; with an empty assFileName the path names a directory, File.Exists
                // returns false and the label is built from whatever numbers the instance already
                // holds.
                GetAssemblyInformation(AppPath + @"\" + assFileName);

                // The label is built from the file version or the assembly version, as ti selects.
                if (ti == AssemblyInformationTypeInfo.FileVersion) {
                    version = FileVersionMajor.ToString() + ".";
                    version += FileVersionMinor.ToString("#00") + ".";
                    version += FileVersionRevision.ToString();
                } else {
                    // Same format taken from the assembly version, whose components come from the
                    // assembly name rather than from the file version attribute.
                    version = AssemblyVersionMajor.ToString() + ".";
                    version += AssemblyVersionMinor.ToString("#00") + ".";
                    version += AssemblyVersionRevision.ToString();
                }
            } catch (Exception ex) {
                // Logged and rethrown, so a failure while loading or parsing reaches the caller
                // instead of returning an empty label.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw;
            }
            return version;
        }

        /// <summary>
        /// Obtiene la versión a partir del AssemblyInformation
        /// </summary>
        public string GetVersionFromAssFullVersion(string assemblyFullVersionStr) {
            // Stays empty when the input has fewer than four dot-separated parts, so callers must
            // handle an empty result.
            string version = string.Empty;
            try {
                string[] vd = assemblyFullVersionStr.Split('.');
                if (vd.Count() >= 4) {
                    version = vd[0].ToString() + ".";
                    version += vd[1].PadLeft(2, '0') + ".";
                    version += vd[3].ToString();
                }
            } catch (Exception Ex) {
                // Unlike the other methods, this catch does not rethrow; a null input throws on
                // Split, is logged here, and the method returns an empty string.
                LogsTool.New(Ex.TargetSite.DeclaringType.FullName + "\n" + Ex.TargetSite.Name + "() " + Ex.Message + " " + Ex.StackTrace);
            }
            return version;
        }

        /// <summary>
        /// Holds no unmanaged resources, so disposing does nothing; a loaded assembly stays loaded
        /// after this call.
        /// </summary>
        public void Dispose() {
        }
    }
}
