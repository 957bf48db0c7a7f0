#region Using and Namespace declarations

using System;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Threading;
using System.Data.SqlClient;
using Solid.Tools.Logs;
using SL_Tools.Connection;
using SL_Tools.Request;
using SL_DAL;
using SL_Business.Objects;
using SL_IContainers.IObjectsDAL;

#endregion

namespace SL_Processes.Processes
{
    public partial class DatabaseProcesses : IDisposable
    {
		#region Convert SolidDB's
        /// <summary>Point d'entrée pour la conversion de SolidDB, SolidTmpDB, FenvaRoDB, SolidParcDB</summary>
        /// <param name="dbVersionSolidDB"></param>
        /// <param name="dbVersionSolidParcDB"></param>
        /// <param name="dbNumber"></param>
        /// <param name="connectionStringSolidParam"></param>
        /// <param name="connectionStringSolidDB"></param>
        /// <param name="connectionStringSolidParcDB"></param>
        /// <param name="connectionStringSolidDBTmp"></param>
        /// <param name="connectionStringSolidDBArchi"></param>
        /// <param name="pathIncludeScriptsUpdates"></param>
        /// <param name="pathIncludeScriptsMaintenance"></param>
        /// <returns></returns>
        public bool ConvertSolidDBxx(int dbVersionSolidDB, int dbVersionSolidParcDB, int dbNumber, string connectionStringSolidParam, string connectionStringSolidDB, string connectionStringSolidParcDB, string connectionStringSolidDBTmp, string connectionStringSolidDBArchi, string pathIncludeScriptsUpdates, string pathIncludeScriptsMaintenance)
        {
            bool errorDB = false;
            bool errorDBUpdatedToLast = false;
            bool errorDBParc = false;
            string[] scriptsFiles = null;
            string dirPath = string.Empty;
            string dbIdSolid = string.Empty;
            string connectionsStringsDbParc = string.Empty;

            DbConnection conn = null;

            try
            {
                // Variables souvent utilisées
                int boucleDeb;
                string databaseShortName;
                AppConnectionString appConn;

                // Si le répertoire des scripts de mise à jour existe
                if (Directory.Exists(pathIncludeScriptsUpdates))
                {
                    // Si le répertoire des scripts de création de la base la plus haute existe
                    if (Directory.Exists(Path.Combine(pathIncludeScriptsUpdates, "V" + 589)))
                    {
                        // On passe par défaut dans la conversion SolidDB
                        errorDB = true;

                        // On récupère le référenciel actuel pour les bases SQL (on le lit dans les bases via les PK_ID des bases
                        dbIdSolid = DatabaseToolsProcesses.GetDatabaseIdFromByConnectionStringDatabase(connectionStringSolidParam, connectionStringSolidDB);

                        // Quelle est la version utilisée pour la conversion
                        boucleDeb = (String.IsNullOrEmpty(dbIdSolid) || dbVersionSolidDB >= dbVersionSolidParcDB) ? dbVersionSolidParcDB : dbVersionSolidDB;

                        // On boucle de suite par les scripts de la même version (pour ne pas risquer de boucler sur d'autres chemins ou on ne pourrait pas traiter les bases SolidTmp, Archi et Parc
                        for (int dbVersion = boucleDeb + 1; dbVersion <= 589; dbVersion++)
                        {
                            // Si pas d'erreur
                            if (errorDB)
                            {
                                // On calcul le chemin pour les scripts sql de mise à jour pour SolidDB
                                dirPath = pathIncludeScriptsUpdates + Path.DirectorySeparatorChar + "V" + dbVersion;

                                // Si le chemin existe
                                if (Directory.Exists(dirPath))
                                {
                                    // On récupère les scripts
                                    scriptsFiles = Directory.GetFiles(dirPath, "SDB_*.sql");

                                    // On reclasse les scripts de telle manière à ce que le script des mises à jours soient traités en dernier et non immédiatement après leurs créa table
                                    // A noter que la temporisation pour laisser le temps de se décharger ne suffit pas quand le dernier create est trop proche du premier update
                                    scriptsFiles = SortUpdateToLast(scriptsFiles);

                                    // S'il y a des scripts : ils ont toujours un script de création, update ou/et sp 
                                    // Exécution des scripts pour SolidDB
                                    if (scriptsFiles != null && scriptsFiles.Length > 0)
                                        errorDB = StorageProcedure.ExecuteStorageProcedureFile(connectionStringSolidDB, "SOLIDDB" + dbNumber, scriptsFiles, string.Empty, null);

                                    // On calcul le chemin pour les scripts sql de mise à jour pour SolidDBTmp
                                    // On récupère les scripts
                                    scriptsFiles = Directory.GetFiles(dirPath, "ST_*.sql");

                                    // On reclasse les scripts de telle manière à ce que le script des mises à jours soient traités en dernier et non immédiatement après leurs créa table
                                    // A noter que la temporisation pour laisser le temps de se décharger ne suffit pas quand le dernier create est trop proche du premier update
                                    scriptsFiles = SortUpdateToLast(scriptsFiles);

                                    // S'il y a des scripts : ils ont toujours un script de création, update ou/et sp 
                                    // Exécution des scripts pour SolidTmpDB
                                    if (scriptsFiles != null && scriptsFiles.Length > 0)
                                        errorDB = StorageProcedure.ExecuteStorageProcedureFile(connectionStringSolidDBTmp, "SOLIDTMP" + dbNumber, scriptsFiles, string.Empty, null);

                                    // On calcul le chemin pour les scripts sql de mise à jour pour SolidDBArchi
                                    // On récupère les scripts
                                    scriptsFiles = Directory.GetFiles(dirPath, "SA_*.sql");

                                    // On reclasse les scripts de telle manière à ce que le script des mises à jours soient traités en dernier et non immédiatement après leurs créa table
                                    // A noter que la temporisation pour laisser le temps de se décharger ne suffit pas quand le dernier create est trop proche du premier update
                                    scriptsFiles = SortUpdateToLast(scriptsFiles);

                                    // S'il y a des scripts : ils ont toujours un script de création, update ou/et sp 
                                    // Exécution des scripts pour SolidDBArchi
                                    if (scriptsFiles != null && scriptsFiles.Length > 0)
                                        errorDB = StorageProcedure.ExecuteStorageProcedureFile(connectionStringSolidDBArchi, "FENVARO" + dbNumber, scriptsFiles, string.Empty, null);

                                    // On calcul le chemin pour les scripts sql de mise à jour pour SolidDBParc si elle existe
                                    if (!string.IsNullOrEmpty(connectionStringSolidParcDB))
                                    {
                                        // On récupère les scripts
                                        scriptsFiles = Directory.GetFiles(dirPath, "SPA_*.sql");

                                        // On reclasse les scripts de telle manière à ce que le script des mises à jours soient traités en dernier et non immédiatement après leurs créa table
                                        // A noter que la temporisation pour laisser le temps de se décharger ne suffit pas quand le dernier create est trop proche du premier update
                                        scriptsFiles = SortUpdateToLast(scriptsFiles);

                                        // S'il y a des scripts : ils ont toujours un script de création, update ou/et sp 
                                        // Retour réutilisé pour la convertion de SolidParam
                                        if (scriptsFiles != null && scriptsFiles.Length > 0)
                                        {
                                            // Variable souvent utilisées
                                            databaseShortName = "SOLIDPARCDB" + dbNumber;

                                            // On controle s'il n'y a pas de valeur à NULL 
                                            if (!string.IsNullOrEmpty(databaseShortName))
                                            {
                                                // On reconstruit le tr pour savoir si on arrête le thread SolidPlannings et Répertoire correspondant
                                                appConn = new AppConnectionString(connectionStringSolidParam);

                                                // On récupère la base
                                                AppConnectionString connSParc = new AppConnectionString(connectionStringSolidParcDB);
                                                // The Parc database record is looked up in
                                                // SolidParam by short name and by the server name
                                                // taken from the Parc connection string; its stored
                                                // server and credentials, not the caller's Parc
                                                // string, are then used to run the scripts.
                                                SL_Business.Objects.Database database = GetDataBaseByShortName(appConn, databaseShortName, connSParc.ServerName);

                                                // Si on trouve la base
                                                if (database != null && !string.IsNullOrEmpty(database.PkId))
                                                {
                                                    // On reconstruit le tr pour SolidParam
                                                    connectionsStringsDbParc = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(database.Server, database.WindowsAuthentication, database.UserName, database.Password, database.ShortName);

                                                    // Si on arrive a remonter la connexion
                                                    if (!string.IsNullOrEmpty(connectionsStringsDbParc) && DatabaseToolsProcesses.Connect(connectionsStringsDbParc, ref conn))
                                                    {
                                                        // Forçage de conn passé a true pour les bases SolidDBParc
                                                        errorDBParc = true;

                                                        // Pour éviter un étranglement, on ferme la connexion
                                                        DatabaseToolsProcesses.Disconnect(conn);

                                                        // On temporise de manière a laisser le temps a la fermeture effective des connexions
                                                        Thread.CurrentThread.Join(TimeSpan.FromSeconds(1));

                                                        // Exécution des scripts pour SolidDBParc
                                                        errorDB = StorageProcedure.ExecuteStorageProcedureFile(connectionsStringsDbParc, databaseShortName, scriptsFiles, string.Empty, null);
                                                    }
                                                }
                                            }
                                        }

                                        else
                                        {
                                            // Variables souvent utilisées
                                            databaseShortName = "SOLIDPARCDB" + dbNumber;

                                            // On controle s'il n'y a pas de valeur à NULL 
                                            if (!string.IsNullOrEmpty(databaseShortName))
                                            {
                                                // On reconstruit le tr pour savoir si on arrête le thread SolidPlannings et Répertoire correspondant
                                                appConn = new AppConnectionString(connectionStringSolidParam);

                                                // On récupère la base
                                                AppConnectionString connSParc = new AppConnectionString(connectionStringSolidParcDB);
                                                // With no SPA_ scripts for this version, the Parc
                                                // connection is still opened and closed so that
                                                // errorDBParc reflects whether Parc is reachable;
                                                // this later decides whether Parc gets its version
                                                // stamp and index rebuild.
                                                SL_Business.Objects.Database database = GetDataBaseByShortName(appConn, databaseShortName, connSParc.ServerName);

                                                // Si on trouve la base
                                                if (database != null && !string.IsNullOrEmpty(database.PkId))
                                                {
                                                    // On reconstruit le tr pour SolidParam
                                                    connectionsStringsDbParc = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(database.Server, database.WindowsAuthentication, database.UserName, database.Password, database.ShortName);

                                                    // Si on arrive a remonter la connexion
                                                    if (!string.IsNullOrEmpty(connectionsStringsDbParc) && DatabaseToolsProcesses.Connect(connectionsStringsDbParc, ref conn))
                                                    {
                                                        // Forçage de conn passé a true pour les bases SolidDBParc
                                                        errorDBParc = true;

                                                        // Pour éviter un étranglement, on ferme la connexion
                                                        DatabaseToolsProcesses.Disconnect(conn);

                                                        // On temporise de manière a laisser le temps a la fermeture effective des connexions
                                                        Thread.CurrentThread.Join(TimeSpan.FromSeconds(1));
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // Si c'est la dernière version, on vide le flag pour contrôler les versions de tables de SolidDB, SolidDBTmp, SolidDBArchi et SolidDBParc
                                    if (dbVersion == 589)
                                    {
                                        // Si l'on a pas remonté d'erreur 
                                        if (errorDB)
                                        {
                                            // On passe le flag a true
                                            errorDBUpdatedToLast = true;
                                        }
                                    }
                                }
                            }

                            // On sort de la boucle s'il y a une erreur dans la mise à jour
                            else
                            {
                                // Once any database returns false, no later version folder is run,
                                // so the version stamp below is skipped and the next run starts
                                // again from the stored version.
                                break;
                            }
                        }
                    }
                }

                // S'il la mise à jour c'est bien passé
                if (errorDB && errorDBUpdatedToLast)
                {
                    // On met à jour la version en cours des bases de données SolidDB, SolidDBTmp, SolidDBArchi et SolidDBParc
                    appConn = null;

                    // SolidDB
                    if (!string.IsNullOrEmpty(connectionStringSolidDB))
                    {
                        // The version stamp is written only when every folder up to 589 ran
                        // without error and the 589 folder itself existed; if V589 is absent
                        // errorDBUpdatedToLast stays false and nothing is stamped.
                        appConn = new AppConnectionString(connectionStringSolidDB);
                        // The flags select which description table is written; here only the
                        // SolidDB one, using the SolidDB connection.
                        SetDatabaseSolidVersion(appConn, 589, true, false, false, false, false);
                    }

                    // SolidDBArchi
                    if (!string.IsNullOrEmpty(connectionStringSolidDBArchi))
                    {
                        appConn = new AppConnectionString(connectionStringSolidDBArchi);
                        // Archi is stamped through its own connection string with only the Archi
                        // flag set.
                        SetDatabaseSolidVersion(appConn, 589, false, true, false, false, false);
                    }

                    // SolidDBTmp
                    if (!string.IsNullOrEmpty(connectionStringSolidDBTmp))
                    {
                        appConn = new AppConnectionString(connectionStringSolidDBTmp);
                        // Tmp is stamped through its own connection string with only the Tmp flag
                        // set.
                        SetDatabaseSolidVersion(appConn, 589, false, false, true, false, false);
                    }

                    // SolidDBParc si les 4 dbs ont bien reçues les infos de connexions et qu'il n'y a pas eu d'erreur et SolidParc est installée
                    if (errorDBParc && !string.IsNullOrEmpty(connectionStringSolidParcDB))
                    {
                        appConn = new AppConnectionString(connectionStringSolidParcDB);
                        // Parc is stamped only if a Parc connection succeeded during the loop; a
                        // Parc base that was never reached keeps its old version and will be
                        // retried from there.
                        SetDatabaseSolidVersion(appConn, 589, false, false, false, false, true);
                    }

                    // Si les 4 dbs ont bien reçues les infos de connexions et qu'il n'y a pas eu d'erreur et SolidParc est installée
                    if (errorDBParc && !string.IsNullOrEmpty(connectionStringSolidParcDB))
                    {
                        // The Parc string given by the caller is used for the rebuild, not the one
                        // rebuilt from the SolidParam record.
                        RecalculDatabasesIndexes(connectionStringSolidDB, connectionStringSolidDBArchi, connectionStringSolidDBTmp, connectionStringSolidParcDB, pathIncludeScriptsMaintenance);
                    }
                    // Sinon on ne prend en compte que les base SolidDB, FenvaRoDB et SolidTmpDB
                    else
                    {
                        // Passing an empty Parc string makes the rebuild skip Parc.
                        RecalculDatabasesIndexes(connectionStringSolidDB, connectionStringSolidDBArchi, connectionStringSolidDBTmp, string.Empty, pathIncludeScriptsMaintenance);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception makes the whole conversion report failure, even if some databases
                // were already updated and stamped.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                errorDB = false;
            }
            finally
            {
                // The connection used only to probe Parc is released here in every case.
                DatabaseToolsProcesses.Disconnect(conn);
            }

            // True means the last executed script set succeeded; it is also true when no version
            // needed running.
            return errorDB;
        }

		#endregion

        #region Convert SolidSPID

        /// <summary>Point d'entrée pour la conversion de la base SolidSPID</summary>
        /// <param name="dbVersionSolidDBSPID"></param>
        /// <param name="dbNumber"></param>
        /// <param name="connectionStringSolidSPID"></param>
        /// <param name="pathIncludeScriptsUpdates"></param>
        /// <param name="pathIncludeScriptsMaintenance"></param>
        /// <returns></returns>
        public bool ConvertSolidSPID(int dbVersionSolidDBSPID, int dbNumber, string connectionStringSolidSPID, string pathIncludeScriptsUpdates, string pathIncludeScriptsMaintenance)
        {
            bool errorDB = false;
            bool errorDBUpdatedToLast = false;
            string[] scriptsFiles = null;
            string dirPath = string.Empty;
            P_DescriptionSpid objDescription = null;

            DataClassesSpidDataContext2 contextSpidDB = null;

            try
            {
                //
                // Si le répertoire des scripts de mise à jour existe
                //
                if (Directory.Exists(pathIncludeScriptsUpdates))
                {
                    //
                    // Si le répertoire des scripts de création de la base la plus haute existe
                    //
                    if (Directory.Exists(Path.Combine(pathIncludeScriptsUpdates, "V" + 110)))
                    {
                        //
                        // On passe par défaut dans la conversion SolidSLID
                        //
                        errorDB = true;
                        //
                        // On boucle de suite par les scripts de la même version 
                        // (pour ne pas risquer de boucler sur d'autres chemins ou on ne pourrait pas traiter la base SolidSPID
                        //
                        for (int dbVersion = dbVersionSolidDBSPID + 1; dbVersion <= 110; dbVersion++)
                        {
                            //
                            // Si pas d'erreur
                            //
                            if (errorDB)
                            {
                                // On calcul le chemin
                                dirPath = pathIncludeScriptsUpdates + Path.DirectorySeparatorChar + "V" + dbVersion;

                                // Si le chemin existe
                                if (Directory.Exists(dirPath))
                                {
                                    // On récupère les scripts
                                    scriptsFiles = Directory.GetFiles(dirPath, "SPID_*.sql");

                                    // On reclasse les scripts de telle manière à ce que le script des mises à jours soient traités en dernier 
                                    // et non immédiatement après leurs créa table
                                    // A noter que la temporisation pour laisser le temps de se décharger ne suffit pas quand le dernier create est trop proche du premier update
                                    scriptsFiles = SortUpdateToLast(scriptsFiles);

                                    // S'il y a des scripts : ils ont toujours un script de création, update ou/et sp 
                                    if (scriptsFiles != null && scriptsFiles.Length > 0)
                                    {
                                        // Exécution des scripts pour SolidSPID
                                        errorDB = StorageProcedure.ExecuteStorageProcedureFile(connectionStringSolidSPID, "SOLIDSPID" + dbNumber, scriptsFiles, string.Empty, null);
                                    }

                                    // Si c'est la dernière version, on vide le flag pour contrôler la version de SolidSPID
                                    if (dbVersion == 110)
                                    {
                                        // Si l'on a pas remonté d'erreur 
                                        if (errorDB)
                                        {
                                            // On passe le flag a true
                                            errorDBUpdatedToLast = true;
                                        }
                                    }
                                }
                            }
                            // On sort de la boucle s'il y a une erreur dans la mise à jour
                            else
                            {
                                // Same stop rule as for SolidDB: a failing version stops the loop
                                // and leaves the stored version unchanged.
                                break;
                            }
                        }
                    }
                }

                // S'il la mise à jour c'est bien passé
                if (errorDB && errorDBUpdatedToLast)
                {
                    // On met à jour la version en cours 
                    contextSpidDB = new DataClassesSpidDataContext2(connectionStringSolidSPID);
                    // The SPID description table is expected to hold a single row; only the first
                    // is read and given the new version.
                    objDescription = contextSpidDB.P_DescriptionSpids.Select(pDescription => pDescription).Take(1).SingleOrDefault();
                    if (objDescription != null)
                    {
                        objDescription.Version = 110;
                        // If the table is empty, no version is written but the index rebuild still
                        // runs.
                        contextSpidDB.SubmitChanges();
                    }

                    // Recalcul
                    RecalculDatabasesIndexesSPID(connectionStringSolidSPID, pathIncludeScriptsMaintenance);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                errorDB = false;
            }
            finally
            {
                // On ferme la connexion
                if (contextSpidDB != null && contextSpidDB.Connection != null)
                {
                    // The LINQ to SQL context is not disposed; only its connection is closed.
                    contextSpidDB.Connection.Close();
                }
            }

            return errorDB;
        }
        #endregion

        #region Purge de bases solid

        /// <summary>Fournit une liste de scripts sql à traiter pour la purge</summary>
        /// <param name="purgeSolidDB"></param>
        /// <param name="purgeSolidParc"></param>
        /// <param name="pathDbPurgeScripts"></param>
        /// <returns></returns>
        public string[] GetDatabasePurgeScriptsFiles(bool purgeSolidDB, bool purgeSolidParc, string pathDbPurgeScripts)
        {
            string dirSolid = string.Empty;
            string dirSolidParc = string.Empty;

            string[] scriptsFiles = null;

            try
            {
                // Si Purge solid DB
                if (purgeSolidDB && !string.IsNullOrEmpty(pathDbPurgeScripts))
                {
                    // Purge scripts for SolidDB live in a "Solid" subfolder and must match
                    // *_SDB_*.sql.
                    dirSolid = Path.Combine(pathDbPurgeScripts, "Solid");

                    // Si le chemin existe
                    if (Directory.Exists(dirSolid))
                    {
                        // On récupère les scripts
                        scriptsFiles = Directory.GetFiles(dirSolid, "*_SDB_*.sql");
                    }
                }

                // Si Purge SDBParc
                if (purgeSolidParc && !string.IsNullOrEmpty(pathDbPurgeScripts))
                {
                    // When both purge flags are set, the SolidParc list replaces the SolidDB list
                    // rather than adding to it, so callers should ask for one database at a time.
                    dirSolidParc = Path.Combine(pathDbPurgeScripts, "SolidParc");

                    // Si le chemin existe
                    if (Directory.Exists(dirSolidParc))
                    {
                        // On récupère les scripts
                        scriptsFiles = Directory.GetFiles(dirSolidParc, "*_SPA_*.sql");
                    }
                }

                // On réordonne, les sripts, s'ils sont dans le mauvais ordre
                if (scriptsFiles != null && scriptsFiles.Length > 0)
                {
                    // Files are ordered by the three-digit number that starts each file name, for
                    // example 010_SDB_x.sql before 020_SDB_x.sql.
                    scriptsFiles = SortScriptsFilesForPurge(scriptsFiles);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            // Null when no folder or no matching file is found, or when sorting fails.
            return scriptsFiles;
        }

        /// <summary>Appel l'exécution du script de purge pour une databse</summary>
        /// <param name="scriptFileName"></param>
        /// <param name="serverName"></param>
        /// <param name="windowsAuthentification"></param>
        /// <param name="userName"></param>
        /// <param name="userPassword"></param>
        /// <param name="dbNumber"></param>
        /// <param name="purgeDate"></param>
        /// <returns></returns>
        public bool ExecutePurgeScriptWidthDeadline(string scriptFileName, string serverName, bool windowsAuthentification, string userName, string userPassword, int dbNumber, DateTime purgeDate)
        {
            bool ret = false;

            string databaseShortName = string.Empty;
            string connectionString = string.Empty;
            string replaceTo = string.Empty;
            string replaceAueillir = string.Empty;
            string[] scriptFilePath = null;
            Dictionary<string, string> dicParamSql = null;

            try
            {
                // Si le script existe
                if (!string.IsNullOrEmpty(scriptFileName))
                {
                    // The target database is chosen from the file name; a name containing neither
                    // marker returns false without running anything.
                    if (scriptFileName.Contains("_SDB_"))
                    {
                        databaseShortName = "SOLIDDB" + dbNumber;
                    }
                    else if (scriptFileName.Contains("_SPA_"))
                    {
                        databaseShortName = "SOLIDPARCDB" + dbNumber;
                    }

                    // Si on a pas récupéré l'alias de la db
                    if (!string.IsNullOrEmpty(databaseShortName))
                    {
                        // On calcule le tr
                        dicParamSql = new Dictionary<string, string>();
                        // These placeholders in the script are replaced with database-name
                        // prefixes so one script can refer to the other databases of the same
                        // dbNumber.
                        dicParamSql.Add("$SDB$", "SOLIDDB" + dbNumber + ".");
                        dicParamSql.Add("$SDBARCHI$", "FENVARO" + dbNumber + ".");
                        dicParamSql.Add("$SDBTMP$", "SOLIDTMP" + dbNumber + ".");
                        dicParamSql.Add("$SDBPARC$", "SOLIDPARCDB" + dbNumber + ".");
                        // The purge date is injected as a quoted literal in invariant ISO-like
                        // form, e.g. 2020-01-31 23:00:00 becomes '2020-01-31 23:00:00'.
                        dicParamSql.Add("$PARAMDATEPURGE$", "'" + purgeDate.ToString("yyyy-MM-dd HH:mm:ss")+"'");

                        // On calcule le tr
                        connectionString = DatabaseToolsProcesses.GetConnectionsStringFromConnectionInfo(serverName, windowsAuthentification, userName, userPassword, databaseShortName);

                        // On regénère le script path
                        List<string> lstString = new List<string>();
                        lstString.Add(scriptFileName);
                        scriptFilePath = lstString.ToArray();

                        // On appel la purge
                        ret = StorageProcedure.ExecuteStorageProcedureFile(connectionString, databaseShortName, scriptFilePath, string.Empty, dicParamSql);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and reported as false; the caller decides whether to go on
                // with the next script.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        #endregion

        #region Private methods

        /// <summary>Trie les scripts selon leur entête de nom (valeur minimum dans le header)</summary>
        /// <param name="listOfScriptsFiles"></param>
        /// <returns></returns>
        private string[] SortScriptsFilesForPurge(string[] listOfScriptsFiles)
        {
            string[] sortedScriptsFiles = null;
            string[] fileToBeSorted = null;
            List<KeyValuePair<int, string>> keyValuePairForSort = null;

            try
            {
                if (listOfScriptsFiles != null && listOfScriptsFiles.Length > 0)
                {
                    // On construit la liste de preparation
                    keyValuePairForSort = new List<KeyValuePair<int, string>>();

                    // Pour chaque element
                    foreach (string scriptFileName in listOfScriptsFiles)
                    {
                        // Pour chaque element
                        fileToBeSorted = scriptFileName.Split(Path.DirectorySeparatorChar);

                        // The file name must begin with three digits; otherwise Int32.Parse throws
                        // and the whole sort returns null.
                        if (fileToBeSorted != null && fileToBeSorted.Length > 0)
                        {
                            // On incremente avec les infos valeur du header du nom du script
                            keyValuePairForSort.Add(new KeyValuePair<int, string>(Int32.Parse(fileToBeSorted[fileToBeSorted.Length - 1].Substring(0, 3)), scriptFileName));
                        }
                    }

                    // On prepare si elle existe
                    if (keyValuePairForSort != null && keyValuePairForSort.Count > 0)
                    {
                        // On prepare le tablo trié
                        sortedScriptsFiles = (from kvp in keyValuePairForSort
                                              orderby kvp.Key
                                              select kvp.Value).ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            // Null for an empty input or any parse failure.
            return sortedScriptsFiles;
        }

        /// <summary>Trie les scripts de scpes de telle sorte à ce que les scripts updates soient exécutés en dernier, sinon pb de décharge dans les tables</summary>
        /// <param name="listOfScriptsFiles"></param>
        /// <returns></returns>
        private string[] SortUpdateToLast(string[] listOfScriptsFiles)
        {
            string[] sortedScriptsFiles = new string[0];
            List<string> tempList = null;
            List<string> lastUpdateList = null;
            List<string> lastCreateList = null;
            List<string> lastSpsList = null;
            List<string> sortedList = null;

            try
            {
                // A single script, or an empty array, is returned as is; a null input makes Length
                // throw and, after logging, null is returned.
                sortedScriptsFiles = listOfScriptsFiles;

                if (listOfScriptsFiles.Length > 1)
                {
                    // On reclasse le tab
                    tempList = listOfScriptsFiles.ToList();
                    // Ordinal-culture sort by full path first, so order within each group is
                    // alphabetical.
                    tempList.Sort();

                    // Init
                    sortedList = new List<string>();
                    lastUpdateList = new List<string>();
                    lastCreateList = new List<string>();
                    lastSpsList = new List<string>();

                    // On boucle sur la liste 
                    for (int i = 0; i < tempList.Count; i++)
                    {
                        // On recupère les scripts de update si ce sont eux
                        if (Path.GetFileName(tempList[i]).ToUpper().Contains("UPDATE"))
                        {
                            // A name containing UPDATE goes last even if it also contains CREATE,
                            // because UPDATE is tested first.
                            lastUpdateList.Add(tempList[i]);
                        }
                        else
                        {
                            // On recupère les scripts de créate si ce sont eux
                            if (Path.GetFileName(tempList[i]).ToUpper().Contains("CREATE"))
                            {
                                lastCreateList.Add(tempList[i]);
                            }
                            // Les autres
                            else
                            {
                                // Anything neither UPDATE nor CREATE, e.g. stored procedures, runs
                                // between creates and updates.
                                lastSpsList.Add(tempList[i]);
                            }
                        }
                    }

                    // On reconstruit la liste
                    sortedList.AddRange(lastCreateList);
                    sortedList.AddRange(lastSpsList);
                    // Final order is creates, then others, then updates, so updates find their
                    // tables and procedures already in place.
                    sortedList.AddRange(lastUpdateList);

                    // On reconstruit le bail
                    sortedScriptsFiles = sortedList.ToArray();
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            // On error the original unsorted array is returned, so scripts still run in directory
            // order.
            return sortedScriptsFiles;
        }

        #endregion

		#region Databases Methods

        /// <summary>Met a jour la version de la base de données</summary>
        /// <param name="appConn"></param>
        /// <param name="numVersion"></param>
        /// <param name="dbSolid"></param>
        /// <param name="dbArchi"></param>
        /// <param name="dbTmp"></param>
        /// <param name="dbSolParam"></param>
        /// <param name="dbParc"></param>
        /// <returns></returns>
		public bool SetDatabaseSolidVersion(AppConnectionString appConn, int numVersion, bool dbSolid, bool dbArchi, bool dbTmp, bool dbSolParam, bool dbParc)
		{
			bool ret = false;

            // Each flag is independent; several can be set together but all use the same
            // connection, so in practice callers set one flag matching the connection.
            Description globalDesc = new Description();
            DescriptionA globalDescA = new DescriptionA();
            DescriptionTMP globalDescTMP = new DescriptionTMP();
            DescriptionP globalDescP = new DescriptionP();
            DescriptionPA globalDescPA = new DescriptionPA();

    		try
    		{
                // La base SolidDB
                if (dbSolid)
                {
                    // On lit et met a jour la version de SolidDB
                    globalDesc = LoadDescription(appConn);

                    if (globalDesc != null)
                    {
                        globalDesc.Version = numVersion;
                        globalDesc.ModificationDate = DateTime.Now;

                        SaveDescription(appConn, globalDesc);
                        // ret becomes true if at least one selected description row was found and
                        // saved; a missing row is skipped silently.
                        ret = true;
                    }
                }

                // La base SolidDBArchi
                if (dbArchi)
                {
                    // On lit et met a jour la version de SolidDBArchi
                    globalDescA = LoadDescriptionA(appConn);
                    if (globalDescA != null)
                    {
                        globalDescA.Version = numVersion;
                        globalDescA.ModificationDate = DateTime.Now;

                        SaveDescriptionA(appConn, globalDescA);
                        ret = true;
                    }
                }

                // La base SolidDBTmp
                if (dbTmp)
                {
                    // On lit et met a jour la version de SolidDBTmp
                    globalDescTMP = LoadDescriptionTMP(appConn);
                    if (globalDescTMP != null)
                    {
                        globalDescTMP.Version = numVersion;
                        globalDescTMP.ModificationDate = DateTime.Now;

                        SaveDescriptionTMP(appConn, globalDescTMP);
                        ret = true;
                    }
                }

                // La base SolidParam
                if (dbSolParam)
                {
                    // On lit et met a jour la version de SolidDBP
                    globalDescP = LoadDescriptionP(appConn);
                    if (globalDescP != null)
                    {
                        globalDescP.Version = numVersion;
                        globalDescP.ModificationDate = DateTime.Now;

                        SaveDescriptionP(appConn, globalDescP);
                        ret = true;
                    }
                }

                // La base SolidDBParc
                if (dbParc)
                {
                    // On lit et met a jour la version de SolidDBPA
                    globalDescPA = LoadDescriptionPA(appConn);
                    if (globalDescPA != null)
                    {
                        globalDescPA.Version = numVersion;
                        globalDescPA.ModificationDate = DateTime.Now;

                        SaveDescriptionPA(appConn, globalDescPA);
                        ret = true;
                    }
                }
    		}
    		catch (Exception ex)
    		{
    			LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
    			// Unlike the conversion entry points, this rethrows, so a failed stamp aborts the
    			// caller's try block.
    			throw;
    		}

			return ret;
		}

		#endregion

        #region Private methods

        /// <summary>Recalcul des index de bases de données</summary>
        /// <param name="connectionStringSolidDb"></param>
        /// <param name="connectionStringSolidDBArchi"></param>
        /// <param name="connectionStringSolidDBTmp"></param>
        /// <param name="connectionStringSolidParcDB"></param>
        /// <param name="pathIncludeScriptsMaintenance"></param>
        /// <returns></returns>
        public bool RecalculDatabasesIndexes(string connectionStringSolidDb, string connectionStringSolidDBArchi, string connectionStringSolidDBTmp, string connectionStringSolidParcDB, string pathIncludeScriptsMaintenance)
        {
            string scriptMaintenanceName = "Recalcul_Indexes.sql";

            string databaseShortName = string.Empty;
            string databaseShortNameSDBP = string.Empty;
            bool ret = false;
            bool globalRet = false;

            try
            {
                // On calcul l'index selon la base
                databaseShortName = new AppConnectionString(connectionStringSolidDb).DataBaseName;

                // Si le répertoire des scripts sql de maintenance existe
                if (Directory.Exists(pathIncludeScriptsMaintenance))
                {
                    // On l'applique aux bases les unes après les autres

                    // On contrôle la présence du script
                    if (File.Exists(pathIncludeScriptsMaintenance + Path.DirectorySeparatorChar + scriptMaintenanceName))
                    {
                        // On construit le tablo
                        string[] scriptRebuildIndexes = new string[] { pathIncludeScriptsMaintenance + Path.DirectorySeparatorChar + scriptMaintenanceName };

                        // SolidDB
                        ret = StorageProcedure.ExecuteStorageProcedureFile(connectionStringSolidDb, databaseShortName, scriptRebuildIndexes, string.Empty, null);
                        // globalRet starts from the SolidDB result and can only be lowered by the
                        // Archi and Tmp runs.
                        globalRet = ret;

                        // SolidDBArchi
                        ret = StorageProcedure.ExecuteStorageProcedureFile(connectionStringSolidDBArchi, databaseShortName, scriptRebuildIndexes, string.Empty, null);
                        // A failure on one database does not stop the rebuild on the next ones.
                        if (!ret) globalRet = ret;

                        // SolidDBTmp
                        ret = StorageProcedure.ExecuteStorageProcedureFile(connectionStringSolidDBTmp, databaseShortName, scriptRebuildIndexes, string.Empty, null);
                        if (!ret) globalRet = ret;

                        // SolidDBParc
                        if (!string.IsNullOrEmpty(connectionStringSolidParcDB))
                        {
                            // On calcul l'index selon la base
                            databaseShortNameSDBP = new AppConnectionString(connectionStringSolidParcDB).DataBaseName;

                            // On l'appel
                            ret = StorageProcedure.ExecuteStorageProcedureFile(connectionStringSolidParcDB, databaseShortNameSDBP, scriptRebuildIndexes, string.Empty, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                // A missing maintenance folder or script is not an error: the method just returns
                // false.
                throw;
            }

            // The Parc result is not folded into globalRet, so a failed Parc rebuild still reports
            // success.
            return globalRet;
        }

        /// <summary>Recalcul des index de bases de données</summary>
        /// <param name="connectionStringSolidSPID"></param>
        /// <param name="pathIncludeScriptsMaintenance"></param>
        /// <returns></returns>
        public bool RecalculDatabasesIndexesSPID(string connectionStringSolidSPID, string pathIncludeScriptsMaintenance)
        {
            string scriptMaintenanceName = "Recalcul_Indexes.sql";

            string databaseShortName = string.Empty;
            bool ret = false;
            bool globalRet = false;

            try
            {
                // On calcul l'index selon la base
                databaseShortName = new AppConnectionString(connectionStringSolidSPID).DataBaseName;

                // Si le répertoire des scripts sql de maintenance existe
                if (Directory.Exists(pathIncludeScriptsMaintenance))
                {
                    // On l'applique aux bases les unes après les autres

                    // On contrôle la présence du script
                    if (File.Exists(pathIncludeScriptsMaintenance + Path.DirectorySeparatorChar + scriptMaintenanceName))
                    {
                        // On construit le tablo
                        string[] scriptRebuildIndexes = new string[] { pathIncludeScriptsMaintenance + Path.DirectorySeparatorChar + scriptMaintenanceName };

                        // SolidSPID
                        ret = StorageProcedure.ExecuteStorageProcedureFile(connectionStringSolidSPID, databaseShortName, scriptRebuildIndexes, string.Empty, null);
                        globalRet = ret;
                    }
                }
            }
            catch (Exception ex)
            {
                // This SPID variant swallows exceptions and returns false, unlike the
                // multi-database version that rethrows.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return globalRet;
        }

        /// <summary>Fournit les scripts à utiliser pour la conversion de la base paramètre</summary>
        /// <param name="connectionStringSolidDBParam"></param>
        /// <param name="solidDBParamDbVersion"></param>
        /// <param name="pathIncludeScripts"></param>
        /// <param name="pathIncludeScriptsUpdates"></param>
        /// <returns></returns>
        internal bool ConvertSolidParam(string connectionStringSolidDBParam, int solidDBParamDbVersion, string pathIncludeScripts, string pathIncludeScriptsUpdates)
        {
            bool bRet = false;
            bool isDbUpdated = false;
            bool isReportsGenericsXml = false;
            bool isGraphsGenericsXml = false;
            string[] scriptsFiles = null;
            string dirPath = string.Empty;

            try
            {
                // Start version for the loop; 589 is the highest version handled, matching the
                // SolidDB conversion.
                int iBoucleFin;

                // Si le répertoire des scripts de mise à jour existe
                if (Directory.Exists(pathIncludeScriptsUpdates))
                {
                    // Si le répertoire des scripts de création de la base la plus haute existe
                    if (Directory.Exists(pathIncludeScriptsUpdates + Path.DirectorySeparatorChar + "V" + 589))
                    {
                        // On passe par défaut dans la conversion SolidDB
                        bRet = true;

                        // MAJ
                        iBoucleFin = solidDBParamDbVersion + 1;

                        // On boucle de suite par les scripts de la même version (pour ne pas risquer de boucler sur d'autres chemins ou on ne pourrait pas traiter les bases SolidTmp, Archi et Parc
                        for (int dbVersion = iBoucleFin; dbVersion <= 589; dbVersion++)
                        {
                            // Si pas d'erreur
                            if (bRet)
                            {
                                // On calcul le chemin pour les scripts sql de mise à jour pour SolidParam
                                dirPath = pathIncludeScriptsUpdates + Path.DirectorySeparatorChar + "V" + dbVersion;

                                // Si le chemin existe
                                if (Directory.Exists(dirPath))
                                {
                                    // On récupère les scripts et exécution : ils ont toujours un script de création ou d'update
                                    scriptsFiles = Directory.GetFiles(dirPath, "SP_*.sql");

                                    // On reclasse les scripts de telle manière à ce que le script des mises à jours soient traités en dernier 
                                    // et non immédiatement après leurs créa table
                                    // A noter que la temporisation pour laisser le temps de se décharger ne suffit pas quand le dernier create est trop proche du premier update
                                    scriptsFiles = SortUpdateToLast(scriptsFiles);

                                    // S'il y a des scripts, on les execute
                                    if (scriptsFiles != null && scriptsFiles.Length > 0)
                                        bRet = StorageProcedure.ExecuteStorageProcedureFile(connectionStringSolidDBParam, "SOLIDPARAM", scriptsFiles, string.Empty, null);

                                    // Si c'est la dernière version, on vide le flag pour contrôler la version de SolidParam
                                    if (dbVersion == 589)
                                    {
                                        // Si l'on a pas remonté d'erreur 
                                        if (bRet)
                                        {
                                            // On passe le flag a true
                                            isDbUpdated = true;
                                        }
                                    }

                                    // On test si on recrée les tables de reports générics
                                    if (bRet)
                                    {
                                        // S'il existe de nouveaux fichiers XML dans les Generator de Solid Param
                                        if (File.Exists(dirPath + Path.DirectorySeparatorChar + "ReportsGenerics.sol"))
                                        {
                                            // A ReportsGenerics.sol in any applied version folder
                                            // triggers a full rebuild of the generic reports after
                                            // the loop.
                                            isReportsGenericsXml = true;
                                        }

                                        // S'il existe de nouveaux fichiers XML dans les Generator de Solid Param
                                        if (File.Exists(dirPath + Path.DirectorySeparatorChar + "GraphsGenerics.sol"))
                                        {
                                            isGraphsGenericsXml = true;
                                        }
                                    }
                                }
                            }

                            // On sort de la boucle s'il y a une erreur dans la mise à jour
                            else
                            {
                                // On a failed version, report and graph rebuilds already flagged
                                // by earlier folders still run below.
                                break;
                            }
                        }

                        // S'il la mise à jour c'est bien passé
                        // Il faut recréer les listes de reports génériques
                        if (isReportsGenericsXml)
                        {
                            // On remove
                            ReportProcesses.RemoveReportsGenericsAll(new AppConnectionString(connectionStringSolidDBParam), false);

                            // On creé
                            CreateReportsGenerics(connectionStringSolidDBParam, pathIncludeScripts);
                            
                            // Conversion des vieux reports 
                            ReportProcesses.ConvertOldReportsWithSQLQuery(new AppConnectionString(connectionStringSolidDBParam));
                        }

                        // Graph definitions are removed then reloaded only when some applied
                        // version folder carried GraphsGenerics.sol.
                        if (isGraphsGenericsXml)
                        {
                            // Removal comes first so reloading from the XML files does not mix
                            // with old generic rows.
                            GraphProcesses.RemoveGraphsGenericsAll(new AppConnectionString(connectionStringSolidDBParam));

                            CreateGraphsGenerics(connectionStringSolidDBParam, pathIncludeScripts);
                        }
                    }
                }

                // S'il la mise à jour c'est bien passé
                if (bRet && isDbUpdated)
                {
                    // On met à jour la version en cours de la base SolidParam
                    AppConnectionString appconn = new AppConnectionString(connectionStringSolidDBParam);
                    // Only the SolidParam description is stamped, with the SolidParam connection.
                    SetDatabaseSolidVersion(appconn, 589, false, false, false, true, false);
                }
            }

            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                // Rethrows so the caller stops; an exception after the removal leaves the generic
                // tables partly rebuilt.
                throw;
            }

            return bRet;
        }

        /// <summary>Création ou mise à jour des graphs génériques</summary>
        /// <param name="connectionStringSolidDBParam"></param>
        /// <param name="pathIncludeScripts"></param>
        private void CreateGraphsGenerics(string connectionStringSolidDBParam, string pathIncludeScripts)
        {
            List<string> lstTables = null;
            Dictionary<string, string> dicTablesNameFileName = null;

            try
            {
                lstTables = new List<string>();
                lstTables.Add("T_Graph");
                lstTables.Add("T_GraphParams");

                dicTablesNameFileName = new Dictionary<string, string>();

                // Each table reads from a file of the same name plus the parameter table
                // extension; duplicate names would make Add throw.
                lstTables.ForEach(p => dicTablesNameFileName.Add(p, p + Constantes.ParamTableExtension));

                // The result of the update is ignored here, unlike for reports.
                TableXMLTable.DefaultInstance.UpdateTableFromXmlFile(connectionStringSolidDBParam, lstTables, dicTablesNameFileName, pathIncludeScripts);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw;
            }
        }

        /// <summary>Création ou mise à jour des reports génériques</summary>
        /// <param name="connectionStringSolidDBParam"></param>
        /// <param name="pathIncludeScripts"></param>
        public bool CreateReportsGenerics(string connectionStringSolidDBParam, string pathIncludeScripts)
        {
            bool ret = false;
            List<string> lstTables = null;
            Dictionary<string, string> dicTablesNameFileName = null;

            try
            {
                lstTables = new List<string>();
                lstTables.Add("P_ReportList");
                lstTables.Add("P_ReportCustomList");
                lstTables.Add("P_ReportTableLink");
                lstTables.Add("T_ReportFields");
                lstTables.Add("P_ReportParentChild");

                dicTablesNameFileName = new Dictionary<string, string>();

                lstTables.ForEach(p => dicTablesNameFileName.Add(p, p + Constantes.ParamTableExtension));

                // Returns whatever the XML loader reports; ConvertSolidParam does not check it.
                ret = TableXMLTable.DefaultInstance.UpdateTableFromXmlFile(connectionStringSolidDBParam, lstTables, dicTablesNameFileName, pathIncludeScripts);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw;
            }

            return ret;
        }

        #endregion
    }
}
