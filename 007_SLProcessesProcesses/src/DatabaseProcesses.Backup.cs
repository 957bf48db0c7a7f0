/*
 * Backs up, prunes, copies, restores and checks SQL Server database families. Sibling databases in
 * a family share a name with one token swapped (SOLIDDB, FENVARO, SOLIDTMP, SOLIDPARCDB), while
 * SOLIDPARAM stands alone. The backup methods open one server connection and back up and shrink
 * each sibling in turn, stopping at the first failed backup. They then list the backup folder and
 * call DeleteBackupFileSolidDb, which opens its own connection, to remove the lowest-sorting sets
 * until the count fits the limit. DoBackupSolidParcDB falls back to DoBackupSolidDB plus
 * DoBackupDuplicateDB when it cannot connect; the copy step works through the file system and
 * prunes copies by creation time. Restore and integrity checks follow the same name-swap
 * convention, every public method catches and logs exceptions, and the copy methods rethrow them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using System.IO;

using System.Data.Common;
using System.Data;
using System.Linq.Expressions;

using Solid.Tools.Logs;
using Solid.Tools.Traces;

using SL_Tools.Connection;
using SL_Tools.Conversion;

using SL_Business.Objects;

namespace SL_Processes.Processes
{
    public partial class DatabaseProcesses : IDisposable
    {
        #region Backup DataBase

        /// <summary>
        /// Do backup on the given database
        /// Delete backup files if the number of local files is greater than the number of backup max db files
        /// </summary>
        /// <param name="backupRootOnServer">Network adress where db are backuped</param>
        /// <param name="baseName">Database name</param>
        /// <param name="serverName">Server Name or IP adress</param>
        /// <param name="windowsAuthentification">Specify if we use login-> true, or if we use mssql server login-> false</param>
        /// <param name="userName">We use this parameter if windowsAuthentification is false</param>
        /// <param name="userPassword">We use this parameter if windowsAuthentification is false</param>
        /// <param name="BackupMaxDBFilesCount">Maximum number of backups to keep</param>
        /// <param name="existingBackupFiles">List of backup files</param>
        public bool DoBackupSolidDB(string backupRootOnServer, string baseName, string serverName, bool windowsAuthentification, string userName, string userPassword, int BackupMaxDBFilesCount, List<string> existingBackupFiles)
        {
            // Result holds the outcome of the last backup attempted. A failed backup leaves it
            // false, which skips every later sibling backup but not the pruning step further down,
            // which is not gated by Result.
            bool Result = false;
            // The timestamp is taken once and handed to every BackupDB call below, so all siblings
            // backed up in this run share the same mark.
            DateTime backupMark = DateTime.Now;   // To keep mark of this backup
            string baseToBeBackuped = string.Empty;
            string oldfileToBeDeleted = string.Empty;

            DbConnection sqlConnection = null;
            try
            {
                // Connects at server level with an empty database argument. When Connect returns
                // false, nothing is backed up or pruned and the method returns false; the finally
                // block still runs Disconnect.
                if (DatabaseToolsProcesses.Connect(serverName, userName, userPassword, windowsAuthentification, string.Empty, ref sqlConnection))
                {
                    // Contains is used rather than Equals, so a numbered name such as SOLIDDB2
                    // also takes this branch. Its siblings are derived by swapping the token, so
                    // SOLIDDB2 gives FENVARO2 and SOLIDTMP2.
                    if (baseName.Contains("SOLIDDB"))
                    {
                        // The third argument is true for every BackupDB call in this file, and the
                        // same backupMark goes to each sibling of the family.
                        Result = DatabaseToolsProcesses.BackupDB(backupRootOnServer, baseName, true, backupMark, sqlConnection);

                        //Shrink DB
                        if (Result)
                        {
                            // A failed shrink is only traced and leaves Result true, so the next
                            // sibling is still backed up.
                            if (!DatabaseToolsProcesses.ShrinkDB(baseName, sqlConnection))
                            {
                                StringBuilder message = new StringBuilder();
                                message.Append("ShrinkDB not OK");
                                message.Append(";" + baseName);
                                TraceTool.New(message.ToString());
                            }
                        }
                        //Do backup for SoliDBARCHI
                        if (Result)
                        {
                            // Replace swaps every occurrence of the token. This sibling is backed
                            // up only when the SOLIDDB backup succeeded.
                            baseToBeBackuped = baseName.Replace("SOLIDDB", "FENVARO");
                            Result = DatabaseToolsProcesses.BackupDB(backupRootOnServer, baseToBeBackuped, true, backupMark, sqlConnection);

                            //Shrink DB
                            if (Result)
                            {
                                if (!DatabaseToolsProcesses.ShrinkDB(baseToBeBackuped, sqlConnection))
                                {
                                    StringBuilder message = new StringBuilder();
                                    message.Append("ShrinkDB not OK");
                                    message.Append(";" + baseToBeBackuped);
                                    TraceTool.New(message.ToString());
                                }
                            }
                        }
                        //Do backup for SOLIDTMP
                        if (Result)
                        {
                            // Reached only when both the SOLIDDB and FENVARO backups returned
                            // true. Its own result becomes the value the method returns.
                            baseToBeBackuped = baseName.Replace("SOLIDDB", "SOLIDTMP");
                            Result = DatabaseToolsProcesses.BackupDB(backupRootOnServer, baseToBeBackuped, true, backupMark, sqlConnection);

                            //Shrink DB
                            if (Result)
                            {
                                if (!DatabaseToolsProcesses.ShrinkDB(baseToBeBackuped, sqlConnection))
                                {
                                    StringBuilder message = new StringBuilder();
                                    message.Append("ShrinkDB not OK");
                                    message.Append(";" + baseToBeBackuped);
                                    TraceTool.New(message.ToString());
                                }
                            }
                        }

                    }
                    else
                    {
                        // Any other name, SOLIDPARAM included, is backed up and shrunk on its own
                        // with no siblings.
                        Result = DatabaseToolsProcesses.BackupDB(backupRootOnServer, baseName, true, backupMark, sqlConnection);

                        //Shrink DB
                        if (Result)
                        {
                            if (!DatabaseToolsProcesses.ShrinkDB(baseName, sqlConnection))
                            {
                                StringBuilder message = new StringBuilder();
                                message.Append("ShrinkDB not OK");
                                message.Append(";" + baseName);
                                TraceTool.New(message.ToString());
                            }
                        }
                    }

                    // Each retention slot holds one backup per related database: three files
                    // (SOLIDDB, FENVARO, SOLIDTMP) per set, or one for SOLIDPARAM. With 10
                    // matching files and 3 related bases, 10 / 3 = 3 sets by integer division.
                    int numberOfRelatedDbs = (baseName.Equals("SOLIDPARAM") == false) ? 3 : 1;

                    // The list passed in by the caller is replaced here by the files the server
                    // reports in backupRootOnServer, filtered for baseName by
                    // GetOnlyBackupOfSpecificDatabase. The parameter therefore only serves as a
                    // local variable.
                    existingBackupFiles = GetOnlyBackupOfSpecificDatabase(DatabaseToolsProcesses.GetListOfFiles(backupRootOnServer, sqlConnection),
                                                                          baseName);

                    // Pruning needs at least one listed file and a non-zero limit, so a limit of 0
                    // disables it. The set count uses integer division: with a limit of 3, 12
                    // files make 4 sets and pruning starts, while 11 files make 3 and it does not.
                    if (existingBackupFiles.Count != 0)
                        if (BackupMaxDBFilesCount != 0)
                            if (existingBackupFiles.Count / numberOfRelatedDbs > BackupMaxDBFilesCount)
                            {
                                Predicate<String> Preicate = null;
                                
                                // firstDB is SOLIDPARAM for that base and SOLIDDB for every other
                                // one. GetAllBackup and GetDbParcBackup, used below as the loop
                                // test and the candidate filter, are methods of this object.
                                DeletionDBProcessParameters deletionDBProcessParameters 
                                               = new DeletionDBProcessParameters { firstDB = baseName.Equals("SOLIDPARAM") ? "SOLIDPARAM" : "SOLIDDB" };

                                // Counts failed deletions only. After 10 failures the loop ends
                                // even if the file count is still above the limit.
                                int deletionTryCounter = 0;
                                bool deleteDBPCWorked = false;
                                string fenvaRoFileConventionalName = string.Empty;
                                string solidTmpFileConventionalName = string.Empty;
                                // Set to true when the matching sibling name is found in the
                                // listing. They are passed to DeleteBackupFileSolidDb so it knows
                                // which sibling files to delete.
                                bool fenvaRoFileExists = false;
                                bool solidTmpFileExists = false;
                                // Set to true for every base other than SOLIDPARAM and passed in
                                // the SoliDBFileExists position of DeleteBackupFileSolidDb, with
                                // workForParc false. For a base containing SOLIDDB, this makes
                                // that method delete the file together with its flagged siblings.
                                // For SOLIDPARAM it stays false, and only the single file is
                                // deleted.
                                bool workForSolidParc = false;

                                List<string> listOfTemp = new List<string>();
                                // Sorting by name makes First() on the filtered list below pick
                                // the lowest-sorting name. With date_NAME.bak names whose date
                                // sorts lexically, that is the earliest backup.
                                existingBackupFiles = existingBackupFiles.OrderBy(fname => fname).ToList();

                                // The loop test compares the GetAllBackup match count with the
                                // limit directly, while the entry test above divides by the number
                                // of related bases. Each successful pass removes one set from the
                                // in-memory list.
                                while (existingBackupFiles.FindAll(deletionDBProcessParameters.GetAllBackup).Count > BackupMaxDBFilesCount && deletionTryCounter < 10)
                                {
                                    // The candidate predicate is built once, on the first pass,
                                    // and reused on every later pass.
                                    if (Preicate == null)
                                        Preicate = new Predicate<string>(deletionDBProcessParameters.GetDbParcBackup);

                                    fenvaRoFileConventionalName = string.Empty;
                                    solidTmpFileConventionalName = string.Empty;

                                    if (listOfTemp == null)
                                        listOfTemp = new List<string>();

                                    if (listOfTemp != null)
                                    {
                                        // Filtered again on each pass from the current list, so
                                        // after a deletion the next lowest-sorting candidate comes
                                        // first.
                                        listOfTemp = existingBackupFiles.FindAll(Preicate).ToList();
                                    }

                                    oldfileToBeDeleted = string.Empty;

                                    if (listOfTemp != null)
                                        if (listOfTemp.Count > 0)
                                            oldfileToBeDeleted = listOfTemp.First();

                                    // When no file matches the candidate predicate, this pass
                                    // deletes nothing and the retry counter is not advanced.
                                    if (!string.IsNullOrEmpty(oldfileToBeDeleted))
                                    {
                                        if (!baseName.Equals("SOLIDPARAM"))
                                        {
                                            workForSolidParc = true;

                                            // Sibling names come from swapping the token in the
                                            // candidate name; for example, A_SOLIDDB2.bak gives
                                            // A_FENVARO2.bak and A_SOLIDTMP2.bak. A flag is set
                                            // only when that exact name appears in the listing.
                                            fenvaRoFileConventionalName = oldfileToBeDeleted.Replace("SOLIDDB", "FENVARO");

                                            if (existingBackupFiles.Contains(fenvaRoFileConventionalName))
                                            {
                                                fenvaRoFileExists = true;
                                            }
                                        
                                            solidTmpFileConventionalName = oldfileToBeDeleted.Replace("SOLIDDB", "SOLIDTMP");

                                            if (existingBackupFiles.Contains(solidTmpFileConventionalName))
                                            {
                                                solidTmpFileExists = true;
                                            }
                                        }

                                        // DeleteBackupFileSolidDb opens a second connection of its
                                        // own for each deletion, while this method's connection
                                        // stays open.
                                        deleteDBPCWorked = DeleteBackupFileSolidDb(backupRootOnServer, baseName, serverName, windowsAuthentification,
                                        userName, userPassword, oldfileToBeDeleted, false, workForSolidParc, fenvaRoFileExists, solidTmpFileExists, false);

                                        if (deleteDBPCWorked)
                                        {
                                            if (!baseName.Equals("SOLIDPARAM"))
                                            {
                                                // Only the in-memory list changes here; the files
                                                // were deleted on the server. List.Remove returns
                                                // false without throwing for a name that is not in
                                                // the list.
                                                existingBackupFiles.Remove(oldfileToBeDeleted);
                                                existingBackupFiles.Remove(fenvaRoFileConventionalName);
                                                existingBackupFiles.Remove(solidTmpFileConventionalName);
                                            }
                                            else
                                            {
                                                existingBackupFiles.Remove(oldfileToBeDeleted);
                                            }
                                        }
                                        else
                                        {
                                            // A failed deletion leaves the list unchanged, so the
                                            // same candidate is tried again on the next pass until
                                            // the counter reaches 10.
                                            deletionTryCounter++;
                                        }
                                        //End Remove of oldestFileBackup in the List
                                    }
                                } // End While
                            }
                } //End Connection          
            }
            catch (Exception Excep)
            {
                // Logs the declaring type, method name, message and stack trace, then reports
                // failure. The finally block still disconnects.
                LogsTool.New(Excep.TargetSite.DeclaringType.FullName + "\n" +
                                     Excep.TargetSite.Name + "() " +
                                     Excep.Message + " " + Excep.StackTrace);

                Result = false;
            }
            finally
            {
                // Runs after success, failure and exceptions alike.
                DatabaseToolsProcesses.Disconnect(sqlConnection);
            }

            return Result;
        }//End DoBackupSolidDB      

        /// <summary>
        /// Do backup on the given database using database connection
        /// Delete backup files if the number of local files is greater than the number of backup max db files
        /// </summary>
        /// <param name="backupRootOnServer">Network adress where db are backuped</param>
        /// <param name="backupRootDuplicate">Network adress where db are backuped not really on Server</param>
        /// <param name="baseName">Database name</param>
        /// <param name="serverName">Server Name or IP adress</param>
        /// <param name="windowsAuthentification">Specify if we use login-> true, or if we use mssql server login-> false</param>
        /// <param name="userName">We use this parameter if windowsAuthentification is false</param>
        /// <param name="userPassword">We use this parameter if windowsAuthentification is false</param>
        /// <param name="BackupMaxDBFilesCount">Maximum number of backups to keep</param>
        /// <param name="existingBackupFiles">List of backup files</param>
        public bool DoBackupSolidParcDB(string backupRootOnServer, string backupRootDuplicate, string baseName, string serverName, bool windowsAuthentification, string userName, string userPassword, int BackupMaxDBFilesCount, List<string> existingBackupFiles)
        {
            // Result follows a chain: SOLIDPARCDB, then SOLIDDB, FENVARO and SOLIDTMP. Each backup
            // runs only when the previous backup returned true.
            bool Result = false;
            DateTime backupMark = DateTime.Now;   // To keep mark of this backup
            string baseToBeBackuped = string.Empty;
            string oldfileToBeDeleted = string.Empty;

            DbConnection sqlConnection = null;
            try
            {
                // Unlike DoBackupSolidDB, the connection string is built with baseName as its
                // database argument rather than an empty one.
                string connectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName,
                                                                                                        windowsAuthentification,
                                                                                                        userName, userPassword, baseName);

                // An empty connection string or a failed Connect sends control to the else branch.
                // That branch backs up the SOLIDDB family instead and then copies it to the second
                // folder.
                if (!string.IsNullOrEmpty(connectionString) && DatabaseToolsProcesses.Connect(connectionString, ref sqlConnection))
                {
                    Result = DatabaseToolsProcesses.BackupDB(backupRootOnServer, baseName, true, backupMark, sqlConnection);

                    //Shrink DB
                    if (Result)
                    {
                        if (!DatabaseToolsProcesses.ShrinkDB(baseName, sqlConnection))
                        {
                            StringBuilder message = new StringBuilder();
                            message.Append("ShrinkDB not OK");
                            message.Append(";" + baseName);
                            TraceTool.New(message.ToString());
                        }
                    }

                    if (Result)
                    {
                        // Siblings are named by swapping SOLIDPARCDB, so SOLIDPARCDB2 gives
                        // SOLIDDB2, FENVARO2 and SOLIDTMP2. All are backed up over this one
                        // connection with the same timestamp.
                        baseToBeBackuped = baseName.Replace("SOLIDPARCDB", "SOLIDDB");
                        Result = DatabaseToolsProcesses.BackupDB(backupRootOnServer, baseToBeBackuped, true, backupMark, sqlConnection);

                        //Shrink DB
                        if (Result)
                        {
                            if (!DatabaseToolsProcesses.ShrinkDB(baseToBeBackuped, sqlConnection))
                            {
                                StringBuilder message = new StringBuilder();
                                message.Append("ShrinkDB not OK");
                                message.Append(";" + baseToBeBackuped);
                                TraceTool.New(message.ToString());
                            }
                        }
                    }
                    //Do backup for SoliDBARCHI
                    if (Result)
                    {
                        baseToBeBackuped = baseName.Replace("SOLIDPARCDB", "FENVARO");
                        Result = DatabaseToolsProcesses.BackupDB(backupRootOnServer, baseToBeBackuped, true, backupMark, sqlConnection);

                        //Shrink DB
                        if (Result)
                        {
                            if (!DatabaseToolsProcesses.ShrinkDB(baseToBeBackuped, sqlConnection))
                            {
                                StringBuilder message = new StringBuilder();
                                message.Append("ShrinkDB not OK");
                                message.Append(";" + baseToBeBackuped);
                                TraceTool.New(message.ToString());
                            }
                        }
                    }
                    //Do backup for SOLIDTMP
                    if (Result)
                    {
                        baseToBeBackuped = baseName.Replace("SOLIDPARCDB", "SOLIDTMP");
                        Result = DatabaseToolsProcesses.BackupDB(backupRootOnServer, baseToBeBackuped, true, backupMark, sqlConnection);

                        //Shrink DB
                        if (Result)
                        {
                            if (!DatabaseToolsProcesses.ShrinkDB(baseToBeBackuped, sqlConnection))
                            {
                                StringBuilder message = new StringBuilder();
                                message.Append("ShrinkDB not OK");
                                message.Append(";" + baseToBeBackuped);
                                TraceTool.New(message.ToString());
                            }
                        }
                    }
         
                    // A SOLIDPARCDB set holds four files: SOLIDPARCDB, SOLIDDB, FENVARO and
                    // SOLIDTMP. For example, 13 files / 4 = 3 sets.
                    int numberOfRelatedDbs = 4;
                    // The listing is filtered on the SOLIDDB sibling name rather than on baseName,
                    // while the set divisor above counts all four bases.
                    string solidDbNameComparator = baseName.Replace("SOLIDPARCDB", "SOLIDDB");

                    existingBackupFiles = GetOnlyBackupOfSpecificDatabase(DatabaseToolsProcesses.GetListOfFiles(backupRootOnServer, sqlConnection),
                                                                          solidDbNameComparator);

                    // With a limit of 2, 12 listed files give 12 / 4 = 3 sets and pruning starts;
                    // 11 files give 2 and it does not. A limit of 0 disables pruning.
                    if (existingBackupFiles.Count != 0)
                        if (BackupMaxDBFilesCount != 0)
                            if (existingBackupFiles.Count / numberOfRelatedDbs > BackupMaxDBFilesCount)
                            {
                                Predicate<String> Preicate = null;

                                // firstDB is fixed to SOLIDPARCDB. This object's GetAllBackup and
                                // GetDbParcBackup methods supply the loop test and the candidate
                                // filter.
                                DeletionDBParcProcessParameters deletionDBProcessParameters
                                               = new DeletionDBParcProcessParameters { firstDB = "SOLIDPARCDB" };

                                int deletionTryCounter = 0;
                                bool deleteDBPCWorked = false;

                                bool fenvaRoFileExists = false;
                                bool solidTmpFileExists = false;
                                bool solidDbNameComparatorFileExists = false;

                                string fenvaRoFileConventionalName = string.Empty;
                                string solidTmpFileConventionalName = string.Empty;
                                string solidDbNameComparatorFileConventionalName = string.Empty;

                                List<string> listOfTemp = new List<string>();
                                existingBackupFiles = existingBackupFiles.OrderBy(fname => fname).ToList();

                                // Always true here and passed as workForParc, and the last
                                // argument true fills ParcFileExists. DeleteBackupFileSolidDb
                                // needs both to take its SOLIDPARCDB branch.
                                bool workForSolidParc = true;

                                while (existingBackupFiles.FindAll(deletionDBProcessParameters.GetAllBackup).Count > BackupMaxDBFilesCount && deletionTryCounter < 10)
                                {
                                    if (Preicate == null)
                                        Preicate = new Predicate<string>(deletionDBProcessParameters.GetDbParcBackup);


                                    if (listOfTemp == null)
                                        listOfTemp = new List<string>();

                                    // Recomputed on each pass from the current, shrinking list, so
                                    // the lowest-sorting remaining candidate comes first.
                                    listOfTemp = existingBackupFiles.FindAll(Preicate).ToList();

                                    oldfileToBeDeleted = string.Empty;
                                    if (listOfTemp != null)
                                        if (listOfTemp.Count > 0)
                                            oldfileToBeDeleted = listOfTemp.First();

                                    if (!string.IsNullOrEmpty(oldfileToBeDeleted))
                                    {
                                        // All three sibling names come from swapping SOLIDPARCDB
                                        // in the candidate; for example, A_SOLIDPARCDB2.bak gives
                                        // A_FENVARO2.bak, A_SOLIDTMP2.bak and A_SOLIDDB2.bak. Each
                                        // is flagged only when that exact name is in the listing.
                                        fenvaRoFileConventionalName = oldfileToBeDeleted.Replace("SOLIDPARCDB", "FENVARO");
                                        solidTmpFileConventionalName = oldfileToBeDeleted.Replace("SOLIDPARCDB", "SOLIDTMP");
                                        solidDbNameComparatorFileConventionalName = oldfileToBeDeleted.Replace("SOLIDPARCDB", "SOLIDDB");

                                        if (existingBackupFiles.Contains(solidDbNameComparatorFileConventionalName))
                                        {
                                            solidDbNameComparatorFileExists = true;
                                        }

                                        if (existingBackupFiles.Contains(fenvaRoFileConventionalName))
                                        {
                                            fenvaRoFileExists = true;
                                        }

                                        if (existingBackupFiles.Contains(solidTmpFileConventionalName))
                                        {
                                            solidTmpFileExists = true;
                                        }

                                        deleteDBPCWorked = DeleteBackupFileSolidDb(backupRootOnServer, baseName, serverName, windowsAuthentification,
                                        userName, userPassword, oldfileToBeDeleted, workForSolidParc, solidDbNameComparatorFileExists, fenvaRoFileExists, solidTmpFileExists, true);

                                        if (deleteDBPCWorked)
                                        {
                                            // On success, the candidate and its siblings leave the
                                            // in-memory list, lowering the count the while test
                                            // checks.
                                            existingBackupFiles.Remove(oldfileToBeDeleted);
                                            existingBackupFiles.Remove(fenvaRoFileConventionalName);
                                            existingBackupFiles.Remove(solidTmpFileConventionalName);

                                            if (existingBackupFiles.Contains(solidDbNameComparatorFileConventionalName))
                                            {
                                                existingBackupFiles.Remove(solidDbNameComparatorFileConventionalName);
                                            }
                                        }
                                        else
                                        {
                                            // A failed deletion keeps the set in the list. After
                                            // 10 failures the loop stops, with the limit possibly
                                            // still exceeded.
                                            deletionTryCounter++;
                                        }
                                    }
                                } // End While
                            }
                } //End Connection    
                else
                {
                    #region MyRegion
                    // Fallback when no connection was made for SOLIDPARCDB. DoBackupSolidDB backs
                    // up and prunes the SOLIDDB family over a server connection of its own.
                    baseToBeBackuped = baseName.Replace("SOLIDPARCDB", "SOLIDDB");

                    Result = DoBackupSolidDB(backupRootOnServer, baseToBeBackuped, serverName, windowsAuthentification,
                                             userName, userPassword, BackupMaxDBFilesCount, existingBackupFiles);

                    if (Result)
                    {
                        // The copy to backupRootDuplicate happens only in this fallback and only
                        // after DoBackupSolidDB returned true. An exception it rethrows is caught
                        // below and turns Result false.
                        DoBackupDuplicateDB(backupRootOnServer, backupRootDuplicate,
                                            baseToBeBackuped, BackupMaxDBFilesCount);
                    }
                    #endregion
                }
            }
            catch (Exception Excep)
            {
                LogsTool.New(Excep.TargetSite.DeclaringType.FullName + "\n" +
                                     Excep.TargetSite.Name + "() " +
                                     Excep.Message + " " + Excep.StackTrace);

                Result = false;
            }
            finally
            {
                // Closes the connection used on the SOLIDPARCDB path; in the fallback,
                // DoBackupSolidDB has already closed its own.
                DatabaseToolsProcesses.Disconnect(sqlConnection);
            }

            return Result;
        }

        /// <summary>
        /// Copy the backup made to a directory
        /// Delete the oldest copies beyond the maximum count
        /// </summary>
        public void DoBackupDuplicateDB(string backupRootOnServer, string backupRootDuplicate, string baseName,int BackupMaxDBFilesCount)
        {
            // Numeric suffix appended to every family prefix. It stays empty when
            // GetDbNumberFromDatabaseName returns 0 or less, so an unnumbered base maps to plain
            // SOLIDDB, SOLIDTMP and so on.
            int idForSoft = 0;
            string idForSoftToString=string.Empty;

            try  
	        {
                // Nothing happens unless both folders are named, differ as strings, and exist on
                // the file system this process sees. The backup folder is read directly here, not
                // through a SQL connection.
                if (!string.IsNullOrEmpty(backupRootOnServer) && !string.IsNullOrEmpty(backupRootDuplicate))
                    if (backupRootOnServer != backupRootDuplicate)
			            if (System.IO.Directory.Exists(backupRootOnServer) && System.IO.Directory.Exists(backupRootDuplicate))
                            {
                                // If this yields 3 for SOLIDDB3, the prefixes below become
                                // SOLIDDB3, SOLIDTMP3, FENVARO3 and SOLIDPARCDB3.
                                idForSoft = GetDbNumberFromDatabaseName(baseName);

                                if (idForSoft > 0)
                                {
                                    idForSoftToString = idForSoft.ToString();
                                }
                                
                                // SOLIDDB and SOLIDPARCDB names lead to the same four prefixes, so
                                // the whole family is copied whichever member is passed.
                                // SOLIDPARCDB does not contain the substring SOLIDDB, so at most
                                // one of these two blocks runs.
                                if (baseName.IndexOf("SOLIDDB") >= 0)
                                {
                                    DoBackupDuplicateToOneDB(backupRootOnServer, backupRootDuplicate, "SOLIDDB" + idForSoftToString, BackupMaxDBFilesCount);
                                    DoBackupDuplicateToOneDB(backupRootOnServer, backupRootDuplicate, "SOLIDTMP" + idForSoftToString, BackupMaxDBFilesCount);
                                    DoBackupDuplicateToOneDB(backupRootOnServer, backupRootDuplicate, "FENVARO" + idForSoftToString, BackupMaxDBFilesCount);
                                    DoBackupDuplicateToOneDB(backupRootOnServer, backupRootDuplicate, "SOLIDPARCDB" + idForSoftToString, BackupMaxDBFilesCount);
                                }

                                if (baseName.IndexOf("SOLIDPARCDB") >= 0)
                                {
                                    DoBackupDuplicateToOneDB(backupRootOnServer, backupRootDuplicate, "SOLIDDB" + idForSoftToString, BackupMaxDBFilesCount);
                                    DoBackupDuplicateToOneDB(backupRootOnServer, backupRootDuplicate, "SOLIDTMP" + idForSoftToString, BackupMaxDBFilesCount);
                                    DoBackupDuplicateToOneDB(backupRootOnServer, backupRootDuplicate, "FENVARO" + idForSoftToString, BackupMaxDBFilesCount);
                                    DoBackupDuplicateToOneDB(backupRootOnServer, backupRootDuplicate, "SOLIDPARCDB" + idForSoftToString, BackupMaxDBFilesCount);
                                }

                                // SOLIDPARAM is copied under its fixed name, with no numeric
                                // suffix.
                                if (baseName.IndexOf("SOLIDPARAM") >= 0)
                                {
                                    DoBackupDuplicateToOneDB(backupRootOnServer, backupRootDuplicate, "SOLIDPARAM", BackupMaxDBFilesCount);
                                }
                            }
	        }
	        catch (Exception Excep)
	        {
		
                // Unlike the other catch blocks, this log call passes true as a second argument,
                // and the exception is then rethrown to the caller.
                LogsTool.New(Excep.TargetSite.DeclaringType.FullName + "\n" +
                                     Excep.TargetSite.Name + "() " +
                                     Excep.Message + " " + Excep.StackTrace,true);
                throw Excep;
	        }
        }

        /// <summary>
        /// Copy the backup made to a directory
        /// Delete the oldest copies beyond the maximum count
        /// </summary>
        private void DoBackupDuplicateToOneDB(string backupRootOnServer, string backupRootDuplicate, string prefixFile, int BackupMaxDBFilesCount)
        {
            // Copies every matching backup from the server folder into the duplicate folder. It
            // then keeps only the BackupMaxDBFilesCount newest copies of that prefix there.
            string[] files = null;
            List<string> listOfFiles = null;
            FileInfo fileInfo = null;
            List<FileInfo> listOfDBSaved = null;

            try
            {
                if (!string.IsNullOrEmpty(backupRootOnServer) && !string.IsNullOrEmpty(backupRootDuplicate))
                    if (backupRootOnServer != backupRootDuplicate)
                    {
                         if (System.IO.Directory.Exists(backupRootOnServer) && System.IO.Directory.Exists(backupRootDuplicate))
                         {
                             // Directory.GetFiles returns full paths from the top folder only,
                             // without subfolders.
                             files = System.IO.Directory.GetFiles(backupRootOnServer);

                             // When the backup folder has no files, listOfFiles stays null and
                             // copying is skipped, but pruning below still runs.
                             if (files != null && files.Length>0)
                             {
                                 listOfFiles = files.ToList();
                                 // The database name is the part of the file name after its last
                                 // underscore (date_NAME.bak), so SOLIDDB1 does not match the copies
                                 // of SOLIDDB10, nor SOLIDDB those of a numbered database.
                                 listOfFiles = listOfFiles.FindAll(delegate(String fname) { return System.IO.Path.GetFileNameWithoutExtension(fname).Split('_').Last() == prefixFile; });
                             }

                             if (listOfFiles != null && listOfFiles.Count > 0)
                             {
                                 // A file already present in the duplicate folder under the same
                                 // name is left as it is, so a rerun only adds new backups. A
                                 // failed copy of one file is ignored, and the loop moves on.
                                 for (int i = 0; i < listOfFiles.Count; i++)
                                 {
                                     try
                                     {
                                         if (!System.IO.File.Exists(System.IO.Path.Combine(backupRootDuplicate, System.IO.Path.GetFileName(listOfFiles[i]))))
                                         {
                                             System.IO.File.Copy(listOfFiles[i], System.IO.Path.Combine(backupRootDuplicate, System.IO.Path.GetFileName(listOfFiles[i])));
                                         }
                                     }
                                     catch {}
                                 }
                             }

                             // A limit of 0 or less keeps every copy. Otherwise the duplicate
                             // folder is listed again with the same name filter.
                             if (BackupMaxDBFilesCount > 0)
                             {
                                 listOfFiles = null;
                                 files = System.IO.Directory.GetFiles(backupRootDuplicate);
                                 if (files != null && files.Length > 0)
                                 {
                                     listOfFiles = files.ToList();
                                     listOfFiles = listOfFiles.FindAll(delegate(String fname) { return System.IO.Path.GetFileNameWithoutExtension(fname).Split('_').Last() == prefixFile; });
                                 }

                                 // If the duplicate folder turns out empty, listOfFiles stays
                                 // null and nothing is deleted.
                                 if (listOfFiles!=null && listOfFiles.Count>BackupMaxDBFilesCount)
                                 {

                                     if (listOfFiles != null && listOfFiles.Count > 0)
                                     {
                                         listOfDBSaved = new List<FileInfo>();
                                         for (int i = 0; i < listOfFiles.Count; i++)
                                         {
                                             try
                                             {
                                                 // A file whose FileInfo cannot be built is left out
                                                 // of the ordering and so is never deleted.
                                                 fileInfo = new FileInfo(listOfFiles[i]);
                                                 listOfDBSaved.Add(fileInfo);
                                             }
                                             catch { }
                                         }

                                         // Newest first by creation time, so the indexes below the
                                         // limit are kept. With 7 copies and a limit of 5, indexes
                                         // 5 and 6, the two oldest, are deleted.
                                         listOfDBSaved = listOfDBSaved.OrderByDescending(fi => fi.CreationTime).ToList();

                                         for (int i = 0; i < listOfDBSaved.Count; i++)
                                         {
                                             if (i >= BackupMaxDBFilesCount)
                                             {
                                                 try
                                                 {
                                                     // A failed delete is ignored, and that file stays
                                                     // until a later run.
                                                     System.IO.File.Delete(listOfDBSaved[i].FullName);
                                                 }
                                                 catch { }
                                             }
                                         }

                                     }
                                 }
                             }
                        }
                    }
            }
            catch (Exception Excep)
            {

                LogsTool.New(Excep.TargetSite.DeclaringType.FullName + "\n" +
                                     Excep.TargetSite.Name + "() " +
                                     Excep.Message + " " + Excep.StackTrace,true);
                throw Excep;
            }
        }

        /// <summary>
        /// Delete Backup files for SoliDB or SolidParcDB depending on the case
        /// </summary>
        public bool DeleteBackupFileSolidDb(string backupRootOnServer, string baseName, string serverName, bool windowsAuthentification, string userName, string userPassword,
                                            string backupFileDeleted, bool workForParc, bool SoliDBFileExists, bool fenvaRoFileExists, bool solidTmpFileExists, bool ParcFileExists)
        {
            // Each DeleteBackupFile call overwrites Result, so the returned value is that of the
            // last deletion attempted. It is false when the connection was not made or not ready.
            bool Result = false;

            DbConnection sqlConnection = null;
            try
            {
                // Opens its own server-level connection on every call, separate from any
                // connection the caller holds.
                if (DatabaseToolsProcesses.Connect(serverName, userName, userPassword, windowsAuthentification, string.Empty, ref sqlConnection))
                {
                    if (DatabaseToolsProcesses.DbConnectionIsReady(sqlConnection))
                    {
                        // Called on every ready connection before any deletion is attempted.
                        DatabaseToolsProcesses.ActiveXp_cmdshellOnServer(sqlConnection);

                        //Delete all related old files
                        if (!workForParc && baseName.Contains("SOLIDDB") && SoliDBFileExists)
                        {
                            // Non-parc branch: needs a base containing SOLIDDB and the
                            // SoliDBFileExists flag. It deletes the named file, then the FENVARO
                            // and SOLIDTMP files derived from it by name swap, each only when its
                            // own flag is true.
                            Result = DatabaseToolsProcesses.DeleteBackupFile(backupRootOnServer, backupFileDeleted, sqlConnection);

                            if (fenvaRoFileExists)
                            {
                                Result = DatabaseToolsProcesses.DeleteBackupFile(backupRootOnServer, backupFileDeleted.Replace("SOLIDDB", "FENVARO"), sqlConnection);
                            }

                            if (solidTmpFileExists)
                            {
                                Result = DatabaseToolsProcesses.DeleteBackupFile(backupRootOnServer, backupFileDeleted.Replace("SOLIDDB", "SOLIDTMP"), sqlConnection);
                            }
                        }
                        else if (workForParc && ParcFileExists)
                        {
                            // Parc branch: needs both workForParc and ParcFileExists. The named
                            // SOLIDPARCDB file goes first, then each flagged sibling derived by
                            // swapping SOLIDPARCDB.
                            Result = DatabaseToolsProcesses.DeleteBackupFile(backupRootOnServer, backupFileDeleted, sqlConnection);

                            if (SoliDBFileExists)
                            {
                                Result = DatabaseToolsProcesses.DeleteBackupFile(backupRootOnServer, backupFileDeleted.Replace("SOLIDPARCDB", "SOLIDDB"), sqlConnection);
                            }

                            if (fenvaRoFileExists)
                            {
                                Result = DatabaseToolsProcesses.DeleteBackupFile(backupRootOnServer, backupFileDeleted.Replace("SOLIDPARCDB", "FENVARO"), sqlConnection);
                            }

                            if (solidTmpFileExists)
                            {
                                Result = DatabaseToolsProcesses.DeleteBackupFile(backupRootOnServer, backupFileDeleted.Replace("SOLIDPARCDB", "SOLIDTMP"), sqlConnection);
                            }
                        }
                        else
                        {
                            // Any other combination, such as a SOLIDPARAM backup or a parc call
                            // with ParcFileExists false, deletes only the named file.
                            Result = DatabaseToolsProcesses.DeleteBackupFile(backupRootOnServer, backupFileDeleted, sqlConnection);
                        }//End Delete all file related to db to backup
                    }
                }
            }
            catch (Exception Excep)
            {
                // The exception is logged, and the value Result had at that moment is returned.
                LogsTool.New(Excep.TargetSite.DeclaringType.FullName + "\n" +
                                     Excep.TargetSite.Name + "() " +
                                     Excep.Message + " " + Excep.StackTrace);
                
            }
            finally
            {
                DatabaseToolsProcesses.Disconnect(sqlConnection);
            }

            return Result;

        }//End DeleteBackupFileSolidDb

        #endregion

        #region Restore DataBase

        /// <summary>
        /// Restore of the selected database on the server
        /// </summary>
        /// <param name="restoredFile">We Need only the short Name to concatenate</param>
        public bool DoRestoreBackupSolidDB(AppConnectionString appConn, string backupRootOnServer, string restoredFile, string baseName, string serverName,
            bool windowsAuthentification, string userName, string userPassword, int BackupMaxDBFilesCount, bool isWorkingForSolidParc)
        {
            // Result follows a chain: each later restore runs only when the previous assigned
            // restore returned true.
            bool Result = false;

            string BaseToBeRestoredInto = string.Empty;

            DbConnection sqlConnection = null;
            DbConnection sqlConnectionParc = null;

            try
            {
                // Every restore here goes through this server-level connection opened without a
                // database, except the SOLIDPARCDB restore, which uses a second connection.
                if (DatabaseToolsProcesses.Connect(serverName, userName, userPassword, windowsAuthentification, string.Empty, ref sqlConnection))
                {
                    // A file name containing SOLIDPARAM is restored into the fixed SOLIDPARAM
                    // database, whatever baseName holds.
                    if (restoredFile.Contains("SOLIDPARAM"))
                    {
                        BaseToBeRestoredInto = "SOLIDPARAM";
                        // The full path joins the root and the short file name with the platform
                        // separator; for example, D:\Bak and A_SOLIDDB2.bak give
                        // D:\Bak\A_SOLIDDB2.bak on Windows.
                        Result = DatabaseToolsProcesses.RestoreDB(backupRootOnServer + System.IO.Path.DirectorySeparatorChar + restoredFile,
                                                              BaseToBeRestoredInto, sqlConnection);
                    }
                    else
                    {
                        // Restores the base, then FENVARO and SOLIDTMP. Both file names and target
                        // names for the siblings are derived by swapping SOLIDDB.
                        if (isWorkingForSolidParc == false)
                        {
                            BaseToBeRestoredInto = baseName;

                            Result = DatabaseToolsProcesses.RestoreDB(backupRootOnServer + System.IO.Path.DirectorySeparatorChar + restoredFile,
                                                                  BaseToBeRestoredInto, sqlConnection);

                            if (Result)
                            {
                                Result = DatabaseToolsProcesses.RestoreDB(backupRootOnServer + System.IO.Path.DirectorySeparatorChar + restoredFile.Replace("SOLIDDB", "FENVARO"),
                                                                          BaseToBeRestoredInto.Replace("SOLIDDB", "FENVARO"), sqlConnection);
                            }

                            if (Result)
                            {
                                Result = DatabaseToolsProcesses.RestoreDB(backupRootOnServer + System.IO.Path.DirectorySeparatorChar + restoredFile.Replace("SOLIDDB", "SOLIDTMP"),
                                                          BaseToBeRestoredInto.Replace("SOLIDDB", "SOLIDTMP"), sqlConnection);
                            }
                        
                        }
                        else
                        {
                            BaseToBeRestoredInto = baseName;

                            Result = DatabaseToolsProcesses.RestoreDB(backupRootOnServer + System.IO.Path.DirectorySeparatorChar + restoredFile,
                                                                  BaseToBeRestoredInto, sqlConnection);

                            if (Result)
                            {
                                // The parc database name is derived by swapping SOLIDDB for
                                // SOLIDPARCDB. Its server and credentials come from the record
                                // returned by GetDataBaseByShortName rather than from this
                                // method's parameters, so it can be restored on another server.
                                string databasePc = BaseToBeRestoredInto.Replace("SOLIDDB","SOLIDPARCDB");
                                if (!string.IsNullOrEmpty(databasePc))
                                {
                                    Database database = GetDataBaseByShortName(appConn, databasePc, serverName);
               
                                    // If the record converts to null or has an empty PkId, the
                                    // SOLIDPARCDB restore is skipped without any message.
                                    SL_IContainers.IObjects.IDatabase outDatabase = ObjectConverter.GetOutObjectFromInObject<SL_IContainers.IObjects.IDatabase, Database>(database);
                                    if (outDatabase != null)
                                    {
                                        if (!string.IsNullOrEmpty(outDatabase.PkId))
                                        {
                                            // Built with an empty database argument, like the
                                            // server-level connection used for the other restores.
                                            string connectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(outDatabase.Server, outDatabase.WindowsAuthentication,
                                                                                                  outDatabase.UserName, outDatabase.Password, string.Empty);
                                            if (!string.IsNullOrEmpty(connectionString))
                                            {
                                                if (DatabaseToolsProcesses.Connect(connectionString, ref sqlConnectionParc))
                                                {
                                                    // The result of this restore is not assigned to
                                                    // Result, so its outcome does not affect the
                                                    // FENVARO and SOLIDTMP restores or the returned
                                                    // value.
                                                    DatabaseToolsProcesses.RestoreDB(backupRootOnServer + System.IO.Path.DirectorySeparatorChar + restoredFile.Replace("SOLIDDB", "SOLIDPARCDB"),
                                                                          databasePc, sqlConnectionParc);
                                                }
                                            }
                                        }
                                    }
                                }                            
                            }

                            if (Result)
                            {
                                Result = DatabaseToolsProcesses.RestoreDB(backupRootOnServer + System.IO.Path.DirectorySeparatorChar + restoredFile.Replace("SOLIDDB", "FENVARO"),
                                                                          BaseToBeRestoredInto.Replace("SOLIDDB", "FENVARO"), sqlConnection);
                            }

                            if (Result)
                            {
                                Result = DatabaseToolsProcesses.RestoreDB(backupRootOnServer + System.IO.Path.DirectorySeparatorChar + restoredFile.Replace("SOLIDDB", "SOLIDTMP"),
                                                          BaseToBeRestoredInto.Replace("SOLIDDB", "SOLIDTMP"), sqlConnection);
                            }
                        }
                    }
                }
            }
            catch (Exception Excep)
            {
                // After an exception, the value Result had at that point is returned, so restores
                // that succeeded before the failure still report true.
                LogsTool.New(Excep.TargetSite.DeclaringType.FullName + "\n" +
                                     Excep.TargetSite.Name + "() " +
                                     Excep.Message + " " + Excep.StackTrace);

            }
            finally
            {
                // Both connections are closed, the parc one first. sqlConnectionParc is still null
                // when the parc branch was not reached.
                DatabaseToolsProcesses.Disconnect(sqlConnectionParc);
                DatabaseToolsProcesses.Disconnect(sqlConnection);
            }

            return Result;
        }//End DoRestoreBackupSolidDB

        #endregion

        #region Test Integrity of DataBase
        /// <summary>
        /// Only the existence of dbName is checked. For a SOLIDDB name, the FENVARO and SOLIDTMP
        /// siblings are loaded without their own existence check.
        /// </summary>
        public string TestIntegrityOfDB(string dbName, string dbLongName, string serverName,
            bool windowsAuthentification, string userName, string userPassword)
        {
            // Messages from each check are appended in order. An empty string comes back when the
            // connection fails, dbName is not on the server, the name matches none of the three
            // families, or an exception occurs before any check.
            string Result = string.Empty;

            string dbNameTmp = string.Empty;

            DataTable schemaTable = null;
            DbConnection sqlConnection = null;

            try
            {
                if (DatabaseToolsProcesses.Connect(serverName, userName, userPassword, windowsAuthentification, string.Empty, ref sqlConnection))
                {
                    // Only dbName itself is looked up on the server, with the second argument of
                    // DatabaseExistOnServer passed as false.
                    if (DatabaseToolsProcesses.DatabaseExistOnServer(dbName, false, sqlConnection))
                    {
                        // Tested before SOLIDPARCDB, which does not contain the substring SOLIDDB,
                        // so each name takes at most one branch. Family members go through
                        // TestIntegrity, which passes false as the parc flag.
                        if (dbName.Contains("SOLIDDB"))
                        {
                            // Each schema table comes from its own LoadDBInformations call.
                            // Messages are appended in SOLIDDB, FENVARO, SOLIDTMP order.
                            schemaTable = DatabaseToolsProcesses.LoadDBInformations(dbName, sqlConnection);
                            Result += TestIntegrity(schemaTable, dbName, dbLongName);

                            dbNameTmp = dbName.Replace("SOLIDDB", "FENVARO");
                            schemaTable = DatabaseToolsProcesses.LoadDBInformations(dbNameTmp, sqlConnection);
                            Result += TestIntegrity(schemaTable, dbNameTmp, dbLongName);

                            dbNameTmp = dbName.Replace("SOLIDDB", "SOLIDTMP");
                            schemaTable = DatabaseToolsProcesses.LoadDBInformations(dbNameTmp, sqlConnection);
                            Result += TestIntegrity(schemaTable, dbNameTmp, dbLongName);
                        }
                        else
                        {
                            if (dbName.Contains("SOLIDPARCDB"))
                            {
                                schemaTable = DatabaseToolsProcesses.LoadDBInformations(dbName, sqlConnection);

                                // SOLIDPARCDB is checked directly by TestDBIntegrity with the parc
                                // flag true; SOLIDPARAM below passes false.
                                Result += TestDBIntegrity(schemaTable, dbName, dbLongName, true);

                            }
                            else
                            {
                                if (dbName.Contains("SOLIDPARAM"))
                                {
                                    schemaTable = DatabaseToolsProcesses.LoadDBInformations(dbName, sqlConnection);
                                    Result += TestDBIntegrity(schemaTable, dbName, dbLongName,false);
                                }
                            }
                        }
                    }// End DatabaseExist
                }// End Connect
            }
            catch (Exception Excep)
            {
                // Messages gathered before the exception are still returned.
                LogsTool.New(Excep.TargetSite.DeclaringType.FullName + "\n" +
                                     Excep.TargetSite.Name + "() " +
                                     Excep.Message + " " + Excep.StackTrace);
            }
            finally
            {
                DatabaseToolsProcesses.Disconnect(sqlConnection);
            }

            return Result;    
        }

        /// <summary>
        /// Returns TestDBIntegrity's message for the given schema table and names, with the parc
        /// flag fixed to false.
        /// </summary>
        private string TestIntegrity(DataTable dtTable,
                                     string dbName, string dbLongName)
        {
            string Result = string.Empty;

            string nullOrEmptyMessage = string.Empty;
            string primaryKeyMoreThanOne = string.Empty;
            string primaryKeyNotNull = string.Empty;
            string signInSoCreSoCre = string.Empty;

            // a customer, document or temporary database is no fleet database (IsParcDb false)
            Result = TestDBIntegrity(dtTable, dbName, dbLongName, false);

            return Result;       
        }

        /// <summary>
        /// Finds the exclusion list for one table by exact, case-sensitive key match; when keys
        /// repeat, the first matching pair wins.
        /// </summary>
        private static List<string> GetListPropertiesByTableName(List<KeyValuePair<string, List<string>>> listObjectPropertiesToExclude, string tableName)
        {
            List<string> lOut = null;

            // When no pair matches, List.Find returns the default KeyValuePair, whose Value is
            // null, so the caller gets null rather than an empty list.
            lOut = listObjectPropertiesToExclude.Find(delegate(KeyValuePair<string, List<string>> kvp) { return kvp.Key == tableName; }).Value;
            return lOut;
        }

        #endregion


    }
}
