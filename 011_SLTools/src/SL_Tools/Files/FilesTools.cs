/*
 * Static file helpers: deleting, reading and writing byte arrays, appending text, building names
 * from dates, cleaning names, open and save dialogs, opening Explorer or a file, joining files,
 * measuring length and reading INI values through kernel32. The date and integer argument readers
 * build on GetArgumentInfo, which pulls a value out of a command-line style token list.
 * ConcatFiles relies on DeleteFile to clear its target first, and both dialogs share two private
 * lookups for filter and default extension. Error handling differs by method: some log through
 * LogsTool and rethrow, some log and return a default, and others swallow failures.
 */
using Ionic.Zip;
using Solid.Tools.Logs;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;

namespace SL_Tools.Files
{
    using Languages = global::Languages;
    /// <summary>
    /// Holds no state. Every member is static except the nested enum.
    /// </summary>
    public class FilesTools
    {

        #region API

        /// <summary>
        /// Win32 INI profile functions bound to their wide-character entry points, so strings
        /// marshal as UTF-16.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileStringW", CharSet = CharSet.Unicode, ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFilename);


        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringW", CharSet = CharSet.Unicode, ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, string lpReturnString, int nSize, string lpFilename);
        #endregion


        #region asf

        public static bool DeleteFile(string filename)
        {
            // Returns true whenever the file is absent afterwards: deleted, never there, or no
            // name given. Only an exception from File.Delete, such as one for a locked or
            // read-only file, gives false.
            bool result = false;



            try
            {
                if (!String.IsNullOrEmpty(filename))
                {

                    if (File.Exists(filename))
                    {
                        File.Delete(filename);
                        result = true;
                    }
                    else
                    {
                        result = true;

                    }

                }
                else
                {
                    result = true;

                }
            }
            catch
            {
                result = false;
            }


            return result;


        }

        /// <summary>
        /// cette fonction permet de récupérer la date d'un argument au format "-argument2015/08/26"
        /// </summary>
        /// <param name="argInfoId"></param>
        /// <param name="listArgs"></param>
        /// <returns></returns>
        public static DateTime GetArgumentInfoDate(string argInfoId, List<string> listArgs)
        {
            // 1 January 1900 is the result when the argument is missing or its text does not
            // parse. Parsing follows the current culture.
            DateTime dRes = new DateTime(1900, 1, 1);
            string sValSearch = string.Empty;
            DateTime dtCurrent = DateTime.Now;
            try
            {
                // All text after the key, up to the next dash token, is parsed, so a value made of
                // several tokens joined by spaces, such as a date and a time, can still parse.
                sValSearch = GetArgumentInfo(argInfoId, listArgs);
                if (!string.IsNullOrEmpty(sValSearch))
                {
                    if (DateTime.TryParse(sValSearch, out dtCurrent))
                    {
                        dRes = dtCurrent;
                    }
                }
            }
            catch (Exception exErr)
            {
                Solid.Tools.Logs.LogsTool.New(exErr.TargetSite.DeclaringType.FullName + "\n" + exErr.TargetSite.Name + "() " + exErr.Message + " " + exErr.StackTrace);
                // Failures are logged and then rethrown to the caller instead of being replaced by
                // the default.
                throw exErr;
            }

            return dRes;
        }


        public static int GetArgumentInfoInt(string argInfoId, List<string> listArgs)
        {
            // -1 is returned both when the argument is absent and when its text is not a whole
            // number.
            int iRes = -1;
            int iTmp = 0;
            string sValSearch = string.Empty;
            try
            {
                sValSearch = GetArgumentInfo(argInfoId, listArgs);
                if (!string.IsNullOrEmpty(sValSearch))
                {
                    // A token starting with '-', such as -5, counts as the next key, so a negative
                    // value never reaches this parse.
                    if (int.TryParse(sValSearch, out iTmp))
                    {
                        iRes = iTmp;
                    }
                }
            }
            catch (Exception exErr)
            {
                Solid.Tools.Logs.LogsTool.New(exErr.TargetSite.DeclaringType.FullName + "\n" + exErr.TargetSite.Name + "() " + exErr.Message + " " + exErr.StackTrace);
                throw exErr;
            }

            return iRes;

        }
        /// <summary>
        /// cette fonction permet de récupérer la chaine de caractère associée à l'argument
        /// </summary>
        /// <param name="argInfoId"></param>
        /// <param name="listArgs"></param>
        /// <returns></returns>
        public static string GetArgumentInfo(string argInfoId, List<string> listArgs)
        {
            string sRes = string.Empty;
            int iArgSearch = -1;




            try
            {
                // IndexOf matches a whole token exactly and case-sensitively, and only its first
                // occurrence is used. A null list throws, is logged and is rethrown.
                iArgSearch = listArgs.IndexOf(argInfoId);
                if (iArgSearch >= 0)
                {
                    if (iArgSearch < listArgs.Count)
                    {

                        // Gathers the following tokens up to the next one starting with '-',
                        // joined by single spaces: for ["-name", "my", "file", "-x"], asking for
                        // "-name" gives "my file".
                        for (int i = (iArgSearch + 1); i < listArgs.Count; i++)
                        {
                            // Null and blank tokens are skipped but do not end the scan.
                            if (listArgs[i] != null)
                            {
                                if (listArgs[i].Trim().Length > 0)
                                {
                                    if (listArgs[i].Trim().Substring(0, 1) != "-")
                                    {

                                        // The space goes before every token except the one right
                                        // after the key, so if that token is blank and skipped,
                                        // the next value starts with a space.
                                        if (i > (iArgSearch + 1))
                                        {
                                            sRes = sRes + " ";
                                        }
                                        sRes = sRes + listArgs[i];
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }

                        }

                    }

                }

            }
            catch (Exception exErr)
            {
                Solid.Tools.Logs.LogsTool.New(exErr.TargetSite.DeclaringType.FullName + "\n" + exErr.TargetSite.Name + "() " + exErr.Message + " " + exErr.StackTrace);
                throw exErr;
            }
            finally
            {

            }


            return sRes;



        }




        /// <summary>
        /// Ajoute la date et l'heure dans le nom de fichier ( juste devant le .xxx)
        /// </summary>
        /// <param name="fileNameDst"></param>
        /// <param name="dateAdd"></param>
        /// <returns></returns>
        public static string AddDateTimeToFilename(string fileNameDst, DateTime dateAdd)
        {
            string sRes = fileNameDst;
            string sAdd = string.Empty;
            string sPath = string.Empty;
            string sExt = string.Empty;
            string sFileName = string.Empty;

            // Null or empty input comes back unchanged.
            if (!String.IsNullOrEmpty(fileNameDst))
            {
                sPath = System.IO.Path.GetDirectoryName(fileNameDst);
                sExt = System.IO.Path.GetExtension(fileNameDst);
                sFileName = Path.GetFileNameWithoutExtension(fileNameDst);


                // The stamp goes between name and extension: report.txt stamped at 14:05 becomes
                // report_ddMMyyyy_1405.txt, with the day, month and year filled in.
                sAdd = dateAdd.ToString("_ddMMyyyy_HHmm") + sExt;
                if (!String.IsNullOrEmpty(sPath) && !String.IsNullOrEmpty(sFileName))
                {
                    sRes = Path.Combine(sPath, sFileName);
                    sRes = sRes + sAdd;

                }
                else
                {
                    // Without a directory the result has no path. Without a file name the stamp
                    // alone becomes the name, placed inside the directory if there is one.
                    if (!String.IsNullOrEmpty(sPath))
                    {
                        sRes = Path.Combine(sPath, sAdd);

                    }
                    else if (!String.IsNullOrEmpty(sFileName))
                    {
                        sRes = sFileName + sAdd;
                    }
                    else
                    {
                        sRes = sAdd;
                    }
                }


            }

            return sRes;
        }
        #endregion


        #region Filename format


        /// <summary>
        /// Cette fonction renvoi le nom du fichier avec la date formatté
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string GetFilenameFormat(string filename, DateTime dt)
        {
            string sRes = string.Empty;
            string sPath = string.Empty;
            string sExtension = string.Empty;
            string sFilNameNoEx = string.Empty;
            string sTmp = string.Empty;
            string sSep = string.Empty;
            int iDeb = 0;
            int iFin = 0;

            try
            {
                if (!string.IsNullOrEmpty(filename))
                {
                    filename = filename.Replace("\"", "");
                }

                if (!string.IsNullOrEmpty(filename))
                {

                    sPath = Path.GetDirectoryName(filename);
                    sExtension = Path.GetExtension(filename);
                    sFilNameNoEx = Path.GetFileNameWithoutExtension(filename);

                    // Only the bare name is templated. Directory and extension are put back
                    // unchanged at the end, and null or empty input returns an empty string.
                    sRes = sFilNameNoEx;

                    if (sFilNameNoEx.Contains("{") && sFilNameNoEx.Contains("}"))
                    {
                        iDeb = sFilNameNoEx.IndexOf('{');
                        iFin = sFilNameNoEx.IndexOf('}');
                        // The loop needs the first '}' to come after the first '{'. In a name such
                        // as a}b{c} it never runs.
                        if ((iDeb >= 0) && (iFin > iDeb))
                        {
                            // Each pass takes the first '{' and the first '}', formats the date
                            // with the text between them as a custom format, and joins the text on
                            // either side: log_{yyyyMMdd}_{HH} becomes log_, the eight-digit date,
                            // _ and the two-digit hour.
                            while (iDeb >= 0 && iFin > iDeb)
                            {

                                sTmp = sRes.Substring(iDeb + 1, iFin - iDeb - 1);
                                sSep = string.Empty;
                                if (iFin < (sRes.Length - 1))
                                {
                                    sSep = sRes.Substring(iFin + 1, sRes.Length - iFin - 1);
                                }
                                sRes = sRes.Substring(0, iDeb);
                                sRes = sRes + dt.ToString(sTmp);
                                if (!string.IsNullOrEmpty(sSep))
                                {
                                    sRes = sRes + sSep;
                                }

                                iDeb = sRes.IndexOf('{');
                                iFin = sRes.IndexOf('}');
                            }

                        }


                    }
                    // Leftover braces, whether unmatched or out of order, are dropped, and the
                    // format text inside them stays as literal characters.
                    sRes = sRes.Replace("{", "").Replace("}", "");
                    if (!string.IsNullOrEmpty(sPath))
                    {
                        sRes = Path.Combine(sPath, sRes);
                    }

                    if (!string.IsNullOrEmpty(sExtension))
                    {
                        sRes = sRes + sExtension;
                    }
                }


            }
            catch (Exception exErr)
            {
                // On an exception, such as an invalid format inside braces, the error is logged
                // and the partly built name is returned as it stands.
                Solid.Tools.Logs.LogsTool.New(exErr.TargetSite.DeclaringType.FullName + "\n" + exErr.TargetSite.Name + "() " + exErr.Message + " " + exErr.StackTrace, true);
            }

            return sRes;
        }

        #endregion


        #region Writer Reader file

        /// <summary>
        /// Save a byte array to a file
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileArray"></param>
        /// <returns></returns>
        public static bool SaveByteArrayToFile(string fileName, byte[] fileArray)
        {
            bool bResult = false;
            try
            {
                // Creates or truncates the file. Errors are logged and rethrown, so a false result
                // never reaches the caller.
                FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
                BinaryWriter writer = new BinaryWriter(fs);
                writer.Write(fileArray);
                writer.Close();
                bResult = true;
            }
            catch (Exception exErr)
            {
                Solid.Tools.Logs.LogsTool.New(exErr.TargetSite.DeclaringType.FullName + "\n" + exErr.TargetSite.Name + "() " + exErr.Message + " " + exErr.StackTrace, true);
                throw exErr;
            }
            return bResult;
        }

        /// <summary>
        /// Write a byte[] object to a file
        /// </summary>
        /// <param name="buff"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool WriteByteArrayToFile(byte[] buff, string fileName)
        {
            bool bRes = false;

            try
            {
                // Same write as SaveByteArrayToFile, but any failure, including a null array, is
                // swallowed and reported only as false.
                FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
                BinaryWriter writer = new BinaryWriter(fs);
                writer.Write(buff);
                writer.Close();
                bRes = true;

            }
            catch
            {


            }

            return bRes;
        }


        /// <summary>
        /// Read file and save it in a Byte[]
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static byte[] GetByteArrayFromFile(string fileName)
        {
            // A one-element array holding 0 comes back for a missing file, an empty file or a
            // failed read, never null.
            byte[] buff = new byte[1];

            FileStream fs = null;
            try
            {

                if (File.Exists(fileName))
                {

                    fs = File.Open(fileName, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(fs);

                    if (br.BaseStream.Length > 0)
                    {

                        // Convert.ToInt32 overflows for files longer than int.MaxValue bytes. That
                        // lands in the catch, is logged with the file name, and the one-byte
                        // default is returned.
                        buff = br.ReadBytes(Convert.ToInt32(br.BaseStream.Length));
                    }
                    br.Close();

                }
            }
            catch (Exception exErr)
            {
                Solid.Tools.Logs.LogsTool.New(exErr.TargetSite.DeclaringType.FullName + "\n" + exErr.TargetSite.Name + "() " + exErr.Message + " " + exErr.StackTrace + Environment.NewLine
                    + "fileName=" + fileName, true);
            }



            return buff;
        }
        #endregion


        #region Texts files

        /// <summary>
        /// Suppression des caractères interdits pour les noms de fichiers
        /// </summary>
        /// <param name="nameOfFile"></param>
        /// <returns></returns>
        public static string CleanNameOfFile(string nameOfFile)
        {
            string strRes = nameOfFile;


            try
            {

                // Removes only these eight characters. Because both slashes go, a full path
                // collapses, so C:\a\b.txt becomes Cab.txt. Null input throws on Replace, is
                // swallowed, and null is returned.
                strRes = strRes.Replace("*", "");
                strRes = strRes.Replace("/", "");
                strRes = strRes.Replace("?", "");
                strRes = strRes.Replace(">", "");
                strRes = strRes.Replace("<", "");
                strRes = strRes.Replace(":", "");
                strRes = strRes.Replace("|", "");
                strRes = strRes.Replace("\\", "");

            }
            catch
            {


            }


            return strRes;
        }


        /// <summary>
        /// Donne le nom du fichier de log des erreurs en fonction de la date
        /// </summary>
        /// <param name="pathLog"></param>
        /// <param name="prefix"></param>
        /// <param name="fileDate"></param>
        /// <returns></returns>
        public static string GetLogFileName(string pathLog, string prefix, DateTime fileDate)
        {
            string sRes = string.Empty;
            string sDate = string.Empty;

            try
            {

                // The name is the prefix, then day_month_year, then .log, inside pathLog: prefix
                // err_ gives err_dd_MM_yyyy.log with the date filled in. A null path makes
                // Path.Combine throw, and the empty string is returned.
                sDate = fileDate.ToString("dd_MM_yyyy");
                return System.IO.Path.Combine(pathLog, prefix + sDate + ".log");
            }
            catch
            {
                return sRes;
            }


        }

        /// <summary>
        /// Append lines to file. If the file doesn't exists, create it
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="sbLines"></param>
        public static void AppendLinesToFile(string filename, StringBuilder sbLines)
        {
            try
            {
                // Append mode creates the file when it is missing. WriteLine writes the builder's
                // whole text followed by one newline. Failures to open and failures to write are
                // both swallowed without a trace.
                StreamWriter sw = new StreamWriter(filename, true);
                try
                {
                    sw.WriteLine(sbLines.ToString());
                }
                catch
                {
                }
                sw.Close();
            }
            catch
            {
            }
        }
        #endregion


        #region Dialog

        /// <summary>
        /// pdf has no entry in either lookup below, so it behaves like all: every file is shown and
        /// there is no default extension.
        /// </summary>
        public enum GetFilenameEnum
        {
            all,
            xml,
            txt,
            pdf,
            csv
        }



        /// <summary>
        /// Pop Up pour ouverture d'un fichier
        /// </summary>
        /// <param name="startDirectory"></param>
        /// <param name="filenameStart"></param>
        /// <returns></returns>
        public static string GetOpenfilename(string startDirectory, string filenameStart, GetFilenameEnum fileType, string title)
        {
            string sRes = string.Empty;
            Microsoft.Win32.OpenFileDialog ofdCryptFile = null;

            string sExtFile = string.Empty;


            try
            {

                // A start directory that does not exist is replaced, like an empty one, by "C:".
                if (!string.IsNullOrEmpty(startDirectory))
                {

                    if (!Directory.Exists(startDirectory))
                    {
                        startDirectory = string.Empty;
                    }
                }

                if (string.IsNullOrEmpty(startDirectory))
                {
                    startDirectory = "C:";

                }

                ofdCryptFile = new Microsoft.Win32.OpenFileDialog();
                ofdCryptFile.InitialDirectory = startDirectory;
                if (!string.IsNullOrEmpty(filenameStart))
                {
                    ofdCryptFile.FileName = filenameStart;
                }

                ofdCryptFile.Title = title;

                ofdCryptFile.CheckPathExists = true;

                ofdCryptFile.AddExtension = true;
                // FilterIndex is 1-based, so the type-specific pair, which comes first, is
                // preselected. With all it is the only pair.
                ofdCryptFile.FilterIndex = 1;

                // AddExtension with DefaultExt appends the extension when the user types a name
                // without one. For all and pdf nothing is appended.
                ofdCryptFile.DefaultExt = GetFilenameDefault(fileType);
                ofdCryptFile.Filter = GetFilenameFilter(fileType);


                // ShowDialog returns a nullable bool. Anything but true, such as a cancel, leaves
                // the empty string as the result.
                if (ofdCryptFile.ShowDialog() == true)
                {
                    if (!String.IsNullOrEmpty(ofdCryptFile.FileName))
                    {
                        try
                        {
                            sRes = ofdCryptFile.FileName;

                        }
                        catch
                        {
                        }
                    }
                }


            }
            catch (Exception exErr)
            {
                Solid.Tools.Logs.LogsTool.New(exErr.TargetSite.DeclaringType.FullName + "\n" + exErr.TargetSite.Name + "() " + exErr.Message + " " + exErr.StackTrace);
                throw exErr;
            }

            return sRes;
        }

        private static string GetFilenameFilter(GetFilenameEnum fileType)
        {
            string sFilter = string.Empty;

            // Each filter is description|pattern pairs separated by '|', and an All files pair
            // follows the type-specific one.
            switch (fileType)
            {
                case GetFilenameEnum.xml:
                    sFilter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
                    break;
                case GetFilenameEnum.txt:
                    sFilter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                    break;

                case GetFilenameEnum.csv:
                    sFilter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
                    break;

                case GetFilenameEnum.all:
                default:
                    sFilter = "All files (*.*)|*.*";
                    break;

            }

            return sFilter;
        }

        private static string GetFilenameDefault(GetFilenameEnum fileType)
        {
            string sDefault = string.Empty;

            switch (fileType)
            {
                case GetFilenameEnum.xml:
                    sDefault = "xml";
                    break;
                case GetFilenameEnum.txt:
                    sDefault = "txt";
                    break;

                case GetFilenameEnum.csv:
                    sDefault = "csv";
                    break;

                case GetFilenameEnum.all:
                default:
                    break;

            }
            return sDefault;
        }


        /// <summary>
        /// Pop Up pour sauvegarde d'un fichier
        /// </summary>
        /// <param name="startDirectory"></param>
        /// <param name="filenameStart"></param>
        /// <returns></returns>
        public static string GetSavefilename(string startDirectory, string filenameStart, GetFilenameEnum fileType, string title)
        {
            string sRes = string.Empty;
            Microsoft.Win32.SaveFileDialog sfdCryptFile = null;
            string sExtFile = string.Empty;


            try
            {

                if (!string.IsNullOrEmpty(startDirectory))
                {

                    if (!Directory.Exists(startDirectory))
                    {
                        startDirectory = string.Empty;
                    }
                }


                if (string.IsNullOrEmpty(startDirectory))
                {
                    startDirectory = "C:";

                }


                sfdCryptFile = new Microsoft.Win32.SaveFileDialog();
                sfdCryptFile.InitialDirectory = startDirectory;

                if (!String.IsNullOrEmpty(filenameStart))
                {
                    // The suggested name is cleaned first, so separators are removed and a full
                    // path collapses into one name.
                    filenameStart = CleanNameOfFile(filenameStart);
                }

                if (!String.IsNullOrEmpty(filenameStart))
                {
                    // The name is filled in only when its first dot falls within the last four
                    // characters. report.txt (dot at 6, length 10) passes and a.b.docx (dot at 1,
                    // length 8) does not. A name with no dot passes only up to three characters,
                    // because IndexOf then gives -1.
                    if (filenameStart.IndexOf(".") >= (filenameStart.Length - 4))
                    {
                        sfdCryptFile.FileName = filenameStart;
                    }
                }


                sfdCryptFile.Title = title;

                sfdCryptFile.CheckPathExists = true;

                sfdCryptFile.AddExtension = true;

                sfdCryptFile.FilterIndex = 1;

                sfdCryptFile.DefaultExt = GetFilenameDefault(fileType);
                sfdCryptFile.Filter = GetFilenameFilter(fileType);


                // Cancel leaves the empty string. A chosen path comes back with the default
                // extension added if the user typed none.
                if (sfdCryptFile.ShowDialog() == true)
                {
                    if (!String.IsNullOrEmpty(sfdCryptFile.FileName))
                    {
                        try
                        {

                            sRes = sfdCryptFile.FileName;

                        }
                        catch
                        {
                        }
                    }
                }


            }
            catch (Exception exErr)
            {
                Solid.Tools.Logs.LogsTool.New(exErr.TargetSite.DeclaringType.FullName + "\n" + exErr.TargetSite.Name + "() " + exErr.Message + " " + exErr.StackTrace);
                throw exErr;
            }

            return sRes;
        }

        #endregion

        #region Explorer

        public static void OpenExplorerAndSelectFile(string pathFilename)
        {
            string dir = string.Empty;

            if (!String.IsNullOrEmpty(pathFilename))
            {

                try
                {
                    dir = System.IO.Path.GetDirectoryName(pathFilename);
                    if (System.IO.Directory.Exists(dir))
                    {
                        if (System.IO.File.Exists(pathFilename))
                        {
                            // Explorer opens the folder with the file selected. Nothing happens
                            // when the folder or the file is missing, and failures to start are
                            // swallowed.
                            System.Diagnostics.Process.Start("explorer", "/Select, \"" + pathFilename + "\"");
                        }
                    }
                }
                catch
                {
                }
            }
        }
        #endregion


        #region open file and directory

        public static void OpenFile_ToDefaultApplication(string pathFilename)
        {
            string dir = string.Empty;

            if (!String.IsNullOrEmpty(pathFilename))
            {

                try
                {
                    dir = System.IO.Path.GetDirectoryName(pathFilename);
                    if (System.IO.Directory.Exists(dir))
                    {
                        if (System.IO.File.Exists(pathFilename))
                        {
                            // The path itself is passed to Process.Start. A missing folder or file
                            // skips the call, and any failure is swallowed.
                            System.Diagnostics.Process.Start(pathFilename);
                        }
                    }
                }
                catch
                {
                }
            }
        }
        #endregion open file and directory


        #region concat file

        /// <summary>
        /// The result is an empty string on success, and also when the target name is empty or the
        /// list is null or empty. A non-empty result is a message.
        /// </summary>
        public static string ConcatFiles(string filePathTarget, List<string> listFilesToConcat, bool deleteSourceFiles)
        {
            string sRes = string.Empty;

            try
            {

                if (!String.IsNullOrEmpty(filePathTarget))
                {

                    // DeleteFile also returns true for a target that never existed, so only a
                    // failed deletion stops the join, with the localized deletion message as the
                    // result.
                    if (DeleteFile(filePathTarget))
                    {

                        if (listFilesToConcat != null)
                        {
                            if (listFilesToConcat.Count > 0)
                            {


                                // The using block disposes the concatenator even when an AddFile
                                // call throws.
                                using (BinaryConcatenator concat = new BinaryConcatenator(filePathTarget))
                                {
                                    for (int o = 0; o < listFilesToConcat.Count; o++)
                                    {
                                        // Once concat.failed is set, the remaining files are
                                        // neither added nor deleted.
                                        if (!concat.failed)
                                        {

                                            concat.AddFile(listFilesToConcat[o]);

                                            // Each source is deleted right after a successful AddFile call.
                                            if (deleteSourceFiles && !concat.failed)
                                            {
                                                DeleteFile(listFilesToConcat[o]);
                                            }
                                        }
                                    }
                                    if (concat.failed)
                                    {
                                        // The concatenator's error text is added after a newline.
                                        sRes = sRes + Environment.NewLine + concat.error;
                                    }
                                

                                }
                            }
                        }

                    }
                    else
                    {
                        sRes = global::Languages.Strings.FILEDELETIONERROR;
                    }
                }
            }
            catch (Exception exErr)
            {
                // Unexpected exceptions are logged and swallowed, and the message gathered so far
                // is returned.
                Solid.Tools.Logs.LogsTool.New(exErr.TargetSite.DeclaringType.FullName + "\n" + exErr.TargetSite.Name + "() " + exErr.Message + " " + exErr.StackTrace, true);

            }

            return sRes;

        }


        #endregion


        #region Length

        /// <summary>
        /// Donne la longueur d'un fichier en octets
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static long GetFileLength(string filename)
        {
            // -1 means no name, no such file, or an error that was logged.
            long lRes = -1;
            FileInfo fInfo = null;

            try
            {
                if (!string.IsNullOrEmpty(filename))
                {
                    // Existence is checked first, so a missing file gives -1 instead of the
                    // exception FileInfo.Length would raise.
                    if (System.IO.File.Exists(filename))
                    {
                        fInfo = new FileInfo(filename);
                        if (fInfo != null)
                        {
                            lRes = fInfo.Length;
                        }
                    }
                }
            }
            catch (Exception exErr)
            {
                Solid.Tools.Logs.LogsTool.New(exErr.TargetSite.DeclaringType.FullName + "\n" + exErr.TargetSite.Name + "() " + exErr.Message + " " + exErr.StackTrace, true);


            }

            return lRes;

        }
        #endregion


        #region ini file

        public static string GetIniFileString(string iniFile, string category, string key, string defaultValue)
        {
            string sRes = string.Empty;


            try
            {

                // A 1024-character string serves as the output buffer. The API writes at most 1024
                // characters including the terminating NUL, so longer values are cut short, and
                // its returned count is ignored.
                String sb = new string(' ', 1024);
                GetPrivateProfileString(category, key, defaultValue, sb, 1024, iniFile);

                // new char[1] holds one NUL character, so Split keeps the text before the first
                // terminator.
                sRes = sb.Split(new char[1])[0];
            }
            catch (Exception exErr)
            {
                Solid.Tools.Logs.LogsTool.New(exErr.TargetSite.DeclaringType.FullName + "\n" + exErr.TargetSite.Name + "() " + exErr.Message + " " + exErr.StackTrace, true);
                throw exErr;
            }


            return sRes;
        }




        #endregion
    }
}
