/*
 * Appends timestamped messages to one log file per day in a configured folder and, unless told
 * otherwise, also shows each message in a Windows Forms error box. All state is static: the Set
 * methods configure the folder, file prefix and retention, and while no folder is set nothing is
 * written. New drops a message repeated too soon, then LogTo purges old files on its first write
 * in the process and appends the line. FilesTools builds the daily file name and does the writing.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Generic;

using SL_ToolsSLV.Constants;

namespace Solid.Tools.Logs
{
    public class LogsTool
    {
        private static string _PrefixFile = "Solid_";
        private static string _PathLogs = string.Empty; 
        private static bool _withMessageBoxError = true;
        /// <summary>
        /// This is the retention in days used by DeleteOldFiles. Changing it after the first write
        /// has no effect within the process, because the purge runs only once.
        /// </summary>
        private static int _NbDaysBefore = 30;
        private static bool _IsOldLogsDeleted = false;
        /// <summary>
        /// Only the last subject and its time are kept, so alternating messages A, B, A are all
        /// written.
        /// </summary>
        private static string _SubjectPrevious = string.Empty;
        private static DateTime _SubjectPreviousDate = EmptyValues.DATETIME;

        public static void SetNbDaysBefore(int nbDays)
        {
            _NbDaysBefore = nbDays;
        }
        public static void SetPrefixFileApp(string prefixFile)
        {
            _PrefixFile = prefixFile;
        }
        public static void SetPathLogsApp(string pathLogs)
        {
            _PathLogs = pathLogs;
        }
        public static string GetDirectoryPath()
        {
            return _PathLogs;
        }
        public static void New(string subject)
        {
            if(ControlPreviousIsDifferent(subject))
            {
                // This resets the shared flag so the error box is shown. A later direct call to
                // LogTo reuses whatever value the last New call set.
                _withMessageBoxError = true;
                LogTo(subject);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="subject"></param>
        /// <returns>True si le message doit être écrit</returns>
        private static bool ControlPreviousIsDifferent(string subject)
        {
            bool returnValue = true;//Par défaut afficher le message
            DateTime dtEncours = DateTime.Now;
            try
            {
                // The comparison ignores case. The stored time is refreshed on every call, even
                // when a message is suppressed, so a subject repeated every 10 minutes never sees
                // a gap over 30 minutes and stays suppressed.
                if (string.Compare(_SubjectPrevious, subject, true) == 0)
                {//L'exception actuelle est la même que la précédente
                    if (dtEncours.Subtract(_SubjectPreviousDate).TotalMinutes > 30)
                    {
                        returnValue = true;
                    }
                    else
                    {//Elle est trop récente pour qu'on l'affiche à nouveau, on l'ignore 
                        returnValue = false;
                    }
                }
                //Mémoriser la nouvelle exception
                _SubjectPrevious = subject;
                _SubjectPreviousDate = dtEncours;
            }
            catch { }
            return returnValue;
        }
        public static void New(string subject, bool withNoMessageBoxError)
        {
            if(ControlPreviousIsDifferent(subject))
            {
                // The parameter is inverted, so passing true suppresses the error box.
                _withMessageBoxError = !withNoMessageBoxError;
                LogTo(subject);
            }

        }
        /// <summary>
        /// Opens today's log file in its associated application. It does nothing when no folder is
        /// set and ignores any failure.
        /// </summary>
        public static void OpenToDayFileTrace()
        {
            try
            {
                if (!string.IsNullOrEmpty(_PathLogs))
                {
                    string fileName = SL_Tools.Files.FilesTools.GetLogFileName(_PathLogs, _PrefixFile, DateTime.Today);
                    SL_Tools.Files.FilesTools.OpenFile_ToDefaultApplication(fileName);
                }
            }
            catch { }
        }
        /// <summary>
        /// Enregistrer les logs dans le dossier logs de l'application, un fichier par jour
        /// </summary>
        /// <param name="subject"></param>
        public static void LogTo(string subject)
        {
            string fileName = string.Empty;
            StringBuilder sbSubject = null;
            try
            {
                if (!string.IsNullOrEmpty(_PathLogs))
                {
                    // The flag is set even if deletion failed, since DeleteOldFiles swallows its
                    // own errors.
                    if(!_IsOldLogsDeleted)
                    {
                        DeleteOldFiles(_NbDaysBefore);
                       _IsOldLogsDeleted=true;
                    }
                    fileName = SL_Tools.Files.FilesTools.GetLogFileName(_PathLogs, _PrefixFile, DateTime.Today);
                    // Each line is the short date, a space, the short time, then " =>" and the
                    // subject, in current-culture formats.
                    sbSubject = new StringBuilder(DateTime.Now.ToShortDateString() +" "+DateTime.Now.ToShortTimeString()+" =>" + subject);
                    SL_Tools.Files.FilesTools.AppendLinesToFile(fileName, sbSubject);
                    // Messages containing T_UsersControls are still written but are not shown in a
                    // box.
                    if (_withMessageBoxError && !subject.Contains("T_UsersControls"))
                    {
                        ShowMessageBoxInDebugMode(subject);
                    }
                }
            }
            catch { }
        }
        private static void ShowMessageBoxInDebugMode(string subject)
        {
            System.Windows.Forms.MessageBox.Show (
                subject,"Exception levée et enregistrée dans les logs",
                System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);

        }
        /// <summary>
        /// Delete files older than nbDaysBefore in the logs folder
        /// </summary>
        /// <param name="nbDaysBefore"></param>
        private static void DeleteOldFiles(int nbDaysBefore)
        {
            var plugin_files=null as List<string>;
            DateTime dtFilename;
            DateTime dtBefore;
            string fileName = "";
            try
            {
                // The cutoff keeps the current time of day, while file dates fall at midnight.
                // With 30 days and a clock at 10:00, a file dated 30 days back is 10 hours older
                // than the cutoff, so it is deleted.
                dtBefore = DateTime.Now.AddDays(-nbDaysBefore);
                plugin_files = new List<string>(Directory.GetFiles(_PathLogs));
                foreach(string plugin_file in plugin_files)
                {
                    // After removing the prefix and turning underscores into slashes, the first 10
                    // characters are read with the day at 0-1, the month at 3-4 and the year at
                    // 6-9. A name that does not fit throws into the outer catch, which ends the
                    // scan of the remaining files.
                    fileName = Path.GetFileName(plugin_file).Replace(_PrefixFile,"").Replace("_","/");
                    if (fileName.Length > 10) fileName = fileName.Substring(0, 10);
                    dtFilename = new DateTime(Convert.ToInt16(fileName.Substring(6, 4)),Convert.ToInt16( fileName.Substring(3, 2)),Convert.ToInt16( fileName.Substring(0, 2)));
                    if (dtBefore.Subtract(dtFilename).TotalSeconds > 0)
                    {
                        try
                        {
                            File.Delete(plugin_file);
                        }
                        catch { }
                    }
                }
             }
            catch { }
        }
    }
}
