using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows;
using SL_Tools.Files;

namespace Solid.Tools.Traces
{
    /// <summary>
    /// Static logger that appends lines to one file per day under the configured folder. All
    /// settings are static and shared by the whole process.
    /// </summary>
    public class TraceTool
    {
        private static string _PrefixFile = "Solid_";
        private static string _PathTraces = string.Empty;
        private static int _NbDaysBefore = 30;
        /// <summary>
        /// Old-file cleanup runs once per process, on the first trace that has a path set. Changing
        /// the path or day count afterwards does not run it again.
        /// </summary>
        private static bool _IsOldFilesDeleted = false;

        /// <summary>
        /// Set nb days before now before delete old files
        //  Si 0 pas de des fichiers tracés, si -1 pas de suppression des anciens fichiers
        /// </summary>
        /// <param name="nbDays"></param>
        public static void SetNbDaysBefore(int nbDays)
        {
            _NbDaysBefore = nbDays;
        }

        /// <summary>
        /// Set prefix of traces files names
        /// </summary>
        /// <param name="prefixFile"></param>
        public static void SetPrefixFileApp(string prefixFile)
        {
            _PrefixFile = prefixFile;
        }

        /// <summary>
        /// Set path of trace files
        /// </summary>
        /// <param name="pathTraces"></param>
        public static void SetPathTracesApp(string pathTraces)
        {
            _PathTraces = pathTraces;
        }

        /// <summary>
        /// Return path of logs files
        /// </summary>
        /// <returns></returns>
        public static string GetDirectoryPath()
        {
            return _PathTraces;
        }

        /// <summary>
        /// Traces the specified subject.
        /// </summary>
        /// <param name="subject">The subject.</param>
        public static void New(string subject)
        {
            TraceTo(subject);
        }

      

        /// <summary>
        /// Opens to day file trace.
        /// </summary>
        public static void OpenToDayFileTrace()
        {
            try
            {
                if (string.IsNullOrEmpty(_PathTraces) == false)
                {
                    string logFileName = FilesTools.GetLogFileName(_PathTraces,_PrefixFile, DateTime.Today);
                    FilesTools.OpenFile_ToDefaultApplication(logFileName);
                }
            }
            catch {}
        }

        /// <summary>
        /// Traçe un message dans un fichier de Log
        /// </summary>
        /// <param name="subject">Message à tracer</param>
        public static void TraceTo(string subject)
        {
            string pathFile = string.Empty;
            StringBuilder sb = null;

            try
            {
                // Only a nonzero day count writes anything. A count of 0 disables tracing
                // entirely; a negative count traces without deleting old files.
                if (_NbDaysBefore != 0)
                {
                    if (string.IsNullOrEmpty(_PathTraces) == false)
                    {
                        // The flag is set even when cleanup fails, because DeleteOldFiles swallows
                        // its own errors.
                        if(_IsOldFilesDeleted == false && _NbDaysBefore > 0)
                        {
                            DeleteOldFiles(_NbDaysBefore);
                            _IsOldFilesDeleted = true;
                        }

                        pathFile = FilesTools.GetLogFileName(_PathTraces,_PrefixFile, DateTime.Today);
                        // Each line is the short date, a space, the short time, " =>" and then the
                        // subject, formatted in the current culture.
                        sb = new StringBuilder(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " =>" + subject);
                        FilesTools.AppendLinesToFile(pathFile, sb);
                    }
                }
            }
            catch{}
        }

        /// <summary>
        /// Delete logs files older than nbDaysBefore days
        /// </summary>
        /// <param name="nbDaysBefore"></param>
        private static void DeleteOldFiles(int nbDaysBefore)
        {
            List<string> listFiles = null;
            DateTime dtFile, dtNow;
            string strDate = "";

            try
            {
                // The cutoff keeps the current time of day. With 30 days, a file dated 30 days ago
                // at midnight falls before the cutoff and is removed.
                dtNow = DateTime.Now.AddDays(-nbDaysBefore);
                listFiles = new List<string>(System.IO.Directory.GetFiles(_PathTraces));
                foreach (string path in listFiles)
                {
                    // The prefix is stripped, underscores become slashes, and the first 10
                    // characters are read as dd/MM/yyyy. Day is at 0-1, month at 3-4 and year at
                    // 6-9.
                    strDate = System.IO.Path.GetFileName(path).Replace(_PrefixFile, "").Replace("_", "/");
                    if (strDate.Length > 10) strDate = strDate.Substring(0, 10);
                    // A file name that does not match this layout throws here. The outer catch
                    // then ends the loop, so the files after it are not checked.
                    dtFile = new DateTime(Convert.ToInt16(strDate.Substring(6, 4)), Convert.ToInt16(strDate.Substring(3, 2)), Convert.ToInt16(strDate.Substring(0, 2)));
                    if (dtNow.Subtract(dtFile).TotalSeconds > 0)
                    {
                        // Deletion is guarded per file so that one locked file does not stop the
                        // others.
                        try
                        {
                            File.Delete(path);
                        }
                        catch{}
                    }
                }
            }
            catch {}
        }
    }

}
