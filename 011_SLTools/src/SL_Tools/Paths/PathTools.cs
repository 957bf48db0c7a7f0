/*
 * Static file-system helpers for a Windows desktop client: creating folders and empty files,
 * checking image extensions against file-dialog filter strings, reading a file into bytes,
 * downloading a URL to disk, opening Explorer, showing a folder picker and making a folder under
 * the system temp directory. Most methods catch exceptions, pass a message built from the
 * exception's target site, message and stack trace to LogsTool.New, and return a fallback value.
 * GetByteArrayFromFile does not catch, and OpenWindowsExplorer rethrows after logging.
 * FolderBrowserDialog and CreateWorkingTempPath call CreatePathIfNecessary to make sure folders
 * exist first.
 */
using Solid.Tools.Logs;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SL_Tools.Paths
{
    /// <summary>
    /// contient les fonctions spécifiques au chemin
    /// </summary>
    public class PathTools
    {

        #region Constantes
        /// <summary>
        /// Filters use the file-dialog "description|pattern;pattern" format, and
        /// FilePathIsImageGrantedFile also searches them as plain text for an extension.
        /// </summary>
        public const string IMAGES_FILTER_GRANTED = "Fichier Image (bmp, jpg, gif,tif,ico) |*.bmp;*.BMP;*.jpg;*.jpeg;*.JPG;*.JPEG;*.gif;*GIF;*.tif;*.tiff;*.TIF;*.TIFF;*.ico;*.ICO";
        public const string IMAGES_FILTER_GED = "Fichier Image (bmp, jpg, gif,tif,png) |*.bmp;*.BMP;*.jpg;*.jpeg;*.JPG;*.JPEG;*.gif;*GIF;*.tif;*.tiff;*.TIF;*.TIFF;*.png;*.PNG";
        public const string FILTER_PDF = "PDF files (*.pdf)|*.pdf;*.PDF";
        public const string FILTER_ALLFILES = "All files (*.*)|*.*";
        public const int DEFAULT_IMAGE_TYPE = 2;
        public const int DEFAULT_PDF_TYPE = 5;
        #endregion

        /// <summary>
        /// Créer un chemin d'accès si ce dernier n'existe pas
        /// </summary>
        /// <param name="pathValue"></param>
        /// <returns>true si le chemin est créé sinon false</returns>
        public static bool CreatePathIfNecessary(string pathValue)
        {
            // Returns true whether the folder already existed or was just created. It returns
            // false only when an exception was caught and logged along with the path.
            bool result = true;
            try
            {
                if (!Directory.Exists(pathValue))
                {
                    DirectoryInfo di = Directory.CreateDirectory(pathValue);
                }
            }
            catch (Exception ex)
            {
                result = false;
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace + Environment.NewLine + "pathValue=" + pathValue, true);
            }
            return result;
        }//CreatePathIfNecessary()

        /// <summary>
        /// Créer un fichier vierge à un emplacement spécifique
        /// </summary>
        /// <param name="pathValue">chemin d'accès où créer le fichier</param>
        public static void CreateFileIfNecessary(string pathValue)
        {
            try
            {
                if (!File.Exists(pathValue))
                {
                    // The stream is released right away, so the new empty file is not left locked
                    // for later opens.
                    var fs = File.Create(pathValue);
                    fs.Dispose();
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so callers cannot tell whether the file now exists.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
        }//CreateFileIfNecessary(

        public static bool FilePathIsImageGrantedFile(string pathValue) 
        { 
            bool result = false;
            if(File.Exists(pathValue))
            {
                string ext = Path.GetExtension(pathValue);
                // The extension, with its leading dot, is searched for as text in both filter
                // strings. Only the spellings listed there match: ".png" is found only in the GED
                // filter and ".ico" only in the granted one. A path that does not exist returns
                // false.
                result = IMAGES_FILTER_GRANTED.Contains(ext);
                if (!result)
                {
                    result = IMAGES_FILTER_GED.Contains(ext);
                }
            }
            return result;
        }

        public static byte[] GetByteArrayFromFile(string filePath)
        {
            // Stays null when the file does not exist. Open and read errors are not caught, so
            // they reach the caller.
            byte[] result = null;
            if (File.Exists(filePath))
            {
                FileStream fs = null;
                if ((fs= File.OpenRead(filePath)) != null)
                {
                    using (fs)
                    {
                        // The whole file goes into one array sized from the stream length, so
                        // files longer than int.MaxValue bytes cannot be read here.
                        result = new Byte[fs.Length];
                        fs.Read(result, 0, Convert.ToInt32(fs.Length));
                        fs.Close();
                    }
                }

            }
            return result;
        }

        public static void DownloadFile(string url, string fileDest)
        {
            System.Net.WebClient webClient = null;
            try
            {
                // An empty URL or destination does nothing and logs nothing.
                if (!string.IsNullOrEmpty(url) && !string.IsNullOrEmpty(fileDest))
                {
                    webClient = new System.Net.WebClient();
                    webClient.DownloadFile(url, fileDest);
                }
            }
            catch (Exception ex)
            {
                // The URL is added to the log message so a failed download can be traced.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace + " " + url, true);
            }
            // The client is disposed whether the download succeeded, failed or never ran.
            if (webClient != null)
            {
                webClient.Dispose();
                webClient = null;
            }
        }

        /// <summary>
        /// Ouvre l'explorateur Windows à l'emplacement passé en paramètre.
        /// Un nouvel exemplaire s'ouvre chaque fois
        /// </summary>
        /// <param name="pathToOpen"></param>
        public static void OpenWindowsExplorer(string pathToOpen)
        {
            string path = string.Empty;
            try
            {
                if (Directory.Exists(pathToOpen))
                {
                    path = pathToOpen;
                }

                // Each call starts a new Explorer process. The "/e," option opens the given folder
                // with the folder tree, and plain "/e" opens it without a start folder.
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                startInfo.FileName = "explorer";
                if (!string.IsNullOrEmpty(pathToOpen))
                {
                    startInfo.Arguments = "/e," + pathToOpen;
                }
                else
                {
                    startInfo.Arguments = "/e";
                }
                System.Diagnostics.Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                // Unlike the other helpers, a failure here is logged and then passed on to the
                // caller.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }//OpenWindowsExplorer

        /// <summary>
        /// Ouvre le gestionnaire d'accès au dossier pour choisir ce dernier
        /// </summary>
        /// <param name="pathToOpen">représente le chemin d'accès par défaut du gestionnaire d'accès au dossier</param>
        /// <returns>chaine de caractère représentant le dossier choisi, null ou string empty
        /// sinon</returns>
        public static string FolderBrowserDialog(string pathToOpen, bool createFolderIfNotExist)
        {
            // Uses an empty description for the dialog.
            return FolderBrowserDialog(pathToOpen, createFolderIfNotExist, string.Empty);
        }

        public static string FolderBrowserDialog(string pathToOpen, bool createFolderIfNotExist, string description)
        {
            // If an exception stops the method before the dialog returns, the caller gets back the
            // path it passed in.
            string path = pathToOpen;
            try
            {
                using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                {
                    if(!string.IsNullOrEmpty(pathToOpen))
                    {
                        // Creating the folder first lets the dialog open on it even when it did
                        // not exist yet.
                        if(createFolderIfNotExist)
                        {
                            CreatePathIfNecessary(pathToOpen);
                        }
                        
                        fbd.SelectedPath = pathToOpen;
                    }
                    fbd.Description = description;
                    fbd.ShowNewFolderButton = true;
                    DialogResult result = fbd.ShowDialog();
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        // OK gives the chosen folder. Any other result, such as cancel, gives an
                        // empty string.
                        path = fbd.SelectedPath;
                    }
                    else
                    {
                        path = string.Empty;
                    }

                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            return path;
        }//FolderBrowserDialog()

        /// <summary>
        /// Returns temp Path used in program process.
        /// This path use current path for Temp and concat a current directory name with path in parameter
        /// This method create new directories only if addPathIdentifier is true, else only create the path
        /// </summary>
        /// <param name="pathName"></param>
        /// <returns></returns>
        public static string CreateWorkingTempPath(string pathName, bool addPathIdentifier)
        {
            // Empty is returned for an empty name, a missing temp directory, or a final folder
            // that could not be created.
            string result = string.Empty;
            string tempPath = string.Empty;
            string ticksStr = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(pathName))
                {
                    tempPath = Path.GetTempPath();
                    if (Directory.Exists(tempPath))
                    {
                        // Example: pathName "Export" gives "<temp>\Export", and with
                        // addPathIdentifier a further subfolder named after the current tick
                        // count.
                        tempPath = Path.Combine(tempPath, pathName);
                        if (CreatePathIfNecessary(tempPath))
                        {
                            if(addPathIdentifier)
                            {
                                // DateTime.Now.Ticks changes every 100 ns, so calls at different
                                // moments get different subfolders under the same named folder.
                                ticksStr = DateTime.Now.Ticks.ToString();
                                tempPath = Path.Combine(tempPath, ticksStr);
                                if (CreatePathIfNecessary(tempPath))
                                {
                                   
                                }
                            }
                        }
                    }
                    // Checking the final folder again means a failed tick-folder creation returns
                    // empty instead of a path that does not exist.
                    if (Directory.Exists(tempPath))
                    {
                        result = tempPath;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace + Environment.NewLine + "tempPath=" + tempPath, true);
            }
            return result;
        }
    }
}
