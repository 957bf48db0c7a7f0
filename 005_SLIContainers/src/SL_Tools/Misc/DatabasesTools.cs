using System;
using System.Configuration;
using SL_Tools.Connection;

namespace SL_Tools.Misc
{
    /// <summary>
    /// Outils des bases de données gérées (SolidPARAM, SolidDB, SolidPARCDB, FenvaRo, SolidTMP, SolidSPID)
    /// </summary>
    public class DatabasesTools
    {
        #region Parameters

        /// <summary>
        /// Début des clés des paramètres de l'application donnant les tailles (Mo) par défaut des fichiers d'une base :
        /// DatabaseDefaults_[type]_PrimaryFileInitialSizeMo, _PrimaryFileGrowthSizeMo, _LogFileInitialSizeMo, _LogFileGrowthSizeMo
        /// </summary>
        public const string DATABASE_DEFAULTS_KEY = "DatabaseDefaults_";

        #endregion

        /// <summary>
        /// Tailles (Mo) par défaut du fichier principal et du fichier Log d'un type de base, lues dans les paramètres de l'application.
        /// Une taille absente ou illisible laisse la valeur reçue telle quelle (0 : taille du serveur, voir CreateDB).
        /// </summary>
        public static void GetDatabaseDefaultsOptions(AppConnectionString.EDatabaseType databaseType, ref int primaryFileInitialSizeMo, ref int primaryFileGrowthSizeMo, ref int logFileInitialSizeMo, ref int logFileGrowthSizeMo)
        {
            string keyStart = DATABASE_DEFAULTS_KEY + databaseType.ToString() + "_";

            primaryFileInitialSizeMo = GetSizeMo(keyStart + "PrimaryFileInitialSizeMo", primaryFileInitialSizeMo);
            primaryFileGrowthSizeMo = GetSizeMo(keyStart + "PrimaryFileGrowthSizeMo", primaryFileGrowthSizeMo);
            logFileInitialSizeMo = GetSizeMo(keyStart + "LogFileInitialSizeMo", logFileInitialSizeMo);
            logFileGrowthSizeMo = GetSizeMo(keyStart + "LogFileGrowthSizeMo", logFileGrowthSizeMo);
        }

        /// <summary>
        /// Taille (Mo) d'un paramètre de l'application, ou la valeur reçue s'il manque
        /// </summary>
        private static int GetSizeMo(string key, int currentValue)
        {
            int size = 0;
            string value = ConfigurationManager.AppSettings[key];

            if (!string.IsNullOrEmpty(value) && int.TryParse(value, out size) && size >= 0)
            {
                return size;
            }

            return currentValue;
        }
    }
}
