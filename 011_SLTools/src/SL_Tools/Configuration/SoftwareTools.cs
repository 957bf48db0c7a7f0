/*
 * Process and version helpers: detect another instance of the current executable in the same
 * Windows session and optionally kill it, read the session id, ask processes named by
 * SOLIDPARC_PROC_NAME to close, and build display strings for the software version and for a
 * connection result code. MsgConnectState turns the byte CONNECTION_* codes into localized text
 * from Strings. The static AssemblySoftwareName and AssemblyVersion fields must be filled before
 * GetSoftwareNameAndVersion(bool) reads them. Each method catches exceptions and logs them through
 * LogsTool.New; GetTSEId and MsgConnectState then rethrow, while the others return whatever result
 * they had so far.
 */
#region Imports

using System;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using System.Reflection;
using System.Resources;
using System.Security.Principal;
using System.Linq;
using Languages;
using static SL_Tools.Configuration.AssemblyInformation;
using Solid.Tools.Logs;
using System.Security.Permissions;
using Ionic;
using Ionic.Zip;

#endregion Imports

namespace SL_Tools.Configuration
{
    public class SoftwareTools
    {
        #region Datas

        /// <summary>
        /// Connection result codes: 1 is success and 102 to 111 are failures. They are mutable
        /// static fields, and MsgConnectState compares against their current values.
        /// </summary>
        public static byte CONNECTION_OK = 1;
        public static byte CONNECTION_UserUnknown = 102;
        public static byte CONNECTION_DatabaseUnknown = 103;
        public static byte CONNECTION_LoginUnknown = 104;
        public static byte CONNECTION_PasswordNOK = 105;
        public static byte CONNECTION_DatabaseConnectNOK = 106;
        public static byte CONNECTION_DatabaseSPLicence = 107;
        public static byte CONNECTION_DatabaseDBLicence = 108;
        public static byte CONNECTION_DatabaseSPTooManyUsers = 109;
        public static byte CONNECTION_DatabaseDBTooManyUsers = 110;
        public static byte CONNECTION_DatabaseVersionNOK = 111;

        #endregion Datas

        #region Public methods

        /// <summary>
        /// Returns true when another process with the same process name but a different Id runs in
        /// the current session, so copies started in other sessions are ignored. On any exception
        /// the error is logged and false is returned.
        /// </summary>
        public static bool IsNotFirstInstance()
        {
            bool retour = false;
            String nomUser = String.Empty;
            Process current = Process.GetCurrentProcess(); //notre processus actuel
            int currentSessionId = 0;
            try
            {   nomUser = WindowsIdentity.GetCurrent().Name;
            currentSessionId = Process.GetCurrentProcess().SessionId;
            retour = Process.GetProcesses().Any(c => c.ProcessName == current.ProcessName && c.Id != current.Id && c.SessionId == currentSessionId); //si une instance est trouvée (à part la première) on retourne true)
        }
            catch (Exception e)
            {
            LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
        }
            finally
            {
                current = null;
            }
            return retour;
        }

        /// <summary>
        /// Same detection as the parameterless overload, optionally killing one other instance. The
        /// return value still reports true after a kill, so the caller decides whether to continue
        /// or exit.
        /// </summary>
        public static bool IsNotFirstInstance(bool killInstanceIfNotFirst, bool testMainWindowHandle)
        {
            bool retour = false;
            String nomUser = String.Empty;
            Process current = Process.GetCurrentProcess(); //notre processus actuel
            Process autreProcess = null;
            int currentSessionId = 0;
            try
            {   nomUser = WindowsIdentity.GetCurrent().Name;
            currentSessionId = Process.GetCurrentProcess().SessionId;
            retour = Process.GetProcesses().Any(c => c.ProcessName == current.ProcessName && c.Id != current.Id && c.SessionId == currentSessionId); //si une instance est trouvée (à part la première) on retourne true)
            if (retour && killInstanceIfNotFirst)
            {
                // Find returns only the first matching process, so with several other instances
                // only one is killed per call. The process list is read a second time, so the
                // process found here may differ from the one that made Any return true.
                autreProcess = Process.GetProcesses().ToList().Find(c => c.ProcessName == current.ProcessName && c.Id != current.Id && c.SessionId == currentSessionId);
                if (autreProcess != null)
                {
                    // With testMainWindowHandle set, the other instance is killed only when its
                    // MainWindowHandle is IntPtr.Zero, meaning it has no main window; an instance
                    // showing a window is left running.
                    if (testMainWindowHandle)
                    {
                        if (autreProcess.MainWindowHandle == IntPtr.Zero)
                        {
                            autreProcess.Kill();
                        }
                    }
                    else
                    {
                        autreProcess.Kill();
                    }

                }
            }
        }
            catch (Exception e)
            {
            // retour is set before the kill attempt, so an exception raised while killing is
            // logged and the method still returns true.
            LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
        }
            finally
            {
                current = null;
            }

            return retour;
        }

        /// <summary>
        /// Returns the current process's session id, the same value the instance checks use to stay
        /// within one session; errors are logged and then rethrown.
        /// </summary>
        public static int GetTSEId()
        {
            Process current = Process.GetCurrentProcess(); //notre processus actuel
            int result = 0;
            try
            {
                if (current != null)
                {
                    result = current.SessionId;
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                throw e;
            }
            finally
            {
                current = null;
            }
            return result;
        }

        public static void CloseAllApplicationParc()
        {
            // Sends a close request to the main window of each process named by
            // SOLIDPARC_PROC_NAME instead of killing it, so each application handles the close
            // itself.
            Process[] appParc = Process.GetProcessesByName(SOLIDPARC_PROC_NAME);
            if (appParc != null && appParc.Count() > 0)
            {
                // The try wraps the whole loop, so an exception from one process ends the loop and
                // the remaining processes get no close request.
                try
                {
                    foreach (Process proc in appParc)
                    {
                        // Close process by sending a close message to its main window.
                        proc.CloseMainWindow();
                    }
                }
                catch (Exception e)
                {
                    LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                }
            }
        }

        /// <summary>
        /// Builds "name [SOFTWARE ]v version", with the version read as FileVersion through
        /// AssemblyInformation.DefaultInstance. Example: softName "App" with softwareDisplay false
        /// gives "App v " followed by the version. If an exception occurs, the partial string built
        /// so far is returned, e.g. "App ".
        /// </summary>
        public static String GetSoftwareNameAndVersion(String softName, String startUpPath, AssemblyInformationModules assInfoMod, Boolean softwareDisplay)
        {
            String retour = String.Empty;
            try
            {
                retour = softName + " ";
                //on ajoute SOFTWARE
                if (softwareDisplay)
                {
                    retour = retour + Strings.SOFTWARE + " ";
        }
                retour = retour + "v " + AssemblyInformation.DefaultInstance.GetVersion(startUpPath, assInfoMod, AssemblyInformationTypeInfo.FileVersion);
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return retour;
        }

        /// <summary>
        /// Uses the static AssemblySoftwareName and AssemblyVersion fields; if they were never set
        /// and softwareDisplay is false, the result is " v ".
        /// </summary>
        public static String GetSoftwareNameAndVersion(bool softwareDisplay)
        {
            String retour = String.Empty;
            try
            {
                retour = AssemblySoftwareName + " ";
                //on ajoute SOFTWARE
                if (softwareDisplay)
                {
                    retour = retour + Strings.SOFTWARE + " ";
        }
                retour = retour + "v " + AssemblyVersion;
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return retour;
        }

        public static String MsgConnectState(byte connState)
        {
            // The prefix is replaced on success and appended to on failure; with the values set
            // above, at most one branch applies. A code with no branch, such as 107 or 108, leaves
            // just the prefix.
            String retour = Strings.CONNECTION + " : ";
            try
            {
                if (connState == SoftwareTools.CONNECTION_OK)
                {
                    retour = Strings.CONNECTIONOK;
                }

                if (connState == SoftwareTools.CONNECTION_UserUnknown)
                {
                    retour += Strings.USERUNKNOWN;
                }

                if (connState == SoftwareTools.CONNECTION_DatabaseUnknown)
                {
                    retour += Strings.DATABASEUNKNOWN;
                }

                if (connState == SoftwareTools.CONNECTION_LoginUnknown)
                {
                    retour += Strings.LOGINNAMEUNKNOWN;
                }

                if (connState == SoftwareTools.CONNECTION_PasswordNOK)
                {
                    retour += Strings.PSWDINCORRECT;
                }

                if (connState == SoftwareTools.CONNECTION_DatabaseConnectNOK)
                {
                    retour += Strings.FAILEDTOCONNECT;
                }

                // Both too-many-users codes share the same message.
                if (connState == SoftwareTools.CONNECTION_DatabaseSPTooManyUsers || connState == SoftwareTools.CONNECTION_DatabaseDBTooManyUsers)
                    {
                    retour += Strings.NUMBEROFSIMULTANEOUSUSERSREACHED + ".";
                }
                
                if (connState == SoftwareTools.CONNECTION_DatabaseVersionNOK)
                    {
                    retour += Strings.THEVERSIONOFTHEDATABASE + ".";
                }
                
                
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
                throw e;
            }
            // The numeric code is prepended in every case. Example: 105 gives "105 - " +
            // Strings.CONNECTION + " : " + Strings.PSWDINCORRECT, while 1 gives "1 - " +
            // Strings.CONNECTIONOK.
            retour = connState + " - " + retour;



            return retour;
        }
        #endregion Public methods

        #region Public Static Fields

        /// <summary>
        /// Folder and file names used relative to an application path; the start page entries
        /// include a subfolder and use a backslash separator.
        /// </summary>
        public const String APP_PATH_INCLUDE = "Include";
        public const String APP_PATH_LOGS = "Logs";
        public const String APP_PATH_TRACE = "Trace";
        public const String APP_PATH_BANNER = "Banner";
        public const String APP_PATH_SCRIPTS = "Scripts";
        public const String APP_PATH_SCRIPTSUPDATES = "Updates";
        public const String APP_PATH_SCRIPTSMAINTENANCE = "Maintenance";
        public const String APP_PATH_SCRIPTSPURGE = "Purge";
        public const String APP_PATH_DOWNLOAD = "Download";
        public const String APP_PATH_DATASIMPORT = "DatasImport";
        public const String APP_PATH_DATASEXPORT = "DatasExport";
        public const String APP_PATH_REPORTS = "Reports";
        public const String APP_PATH_EXPORT1B = "Export_1B";
        public const String APP_PATH_STARTPAGE_SELLER = "StartPageSeller\\index.html";
        public const String APP_PATH_STARTPAGE_SELLER_NEW = "StartPageSellerNew\\index.html";
        public const String IXDALIO_PATH = "Example Vendor";
        /// <summary>
        /// Settable fields read by GetSoftwareNameAndVersion(bool); they start empty.
        /// </summary>
        public static String AssemblyVersion = String.Empty;
        public static String AssemblySoftwareName = String.Empty;
        public const String APP_PATH_DATAS = "Datas";
        public const String SOLIDPARC_PROC_NAME = "SolidParc";

        #endregion Public Static Fields
    }
}
