namespace SL_Tools.Constants
{
    /// <summary>
    /// Ensemble des constantes utilisées pour les mots-clefs de type SQL
    /// </summary>
    public class SQLConnectionKeyWords
    {
        /// <summary>
        /// Mot clef pour SQLServer
        /// </summary>
        public const string SQLSERVEREXPRESS = "SQLEXPRESS";

        /// <summary>
        /// Mot clef pour INITIAL CATALOG
        /// </summary>
        public const string INITIAL_CATALOG = "Initial Catalog";

        /// <summary>
        /// Mot clef pour Password
        /// </summary>
        public const string PASSWORD = "Password";

        /// <summary>
        /// Mot clef pour Data Source
        /// </summary>
        public const string DATASOURCE = "Data Source";

        /// <summary>
        /// Mot clef pour User ID
        /// </summary>
        public const string USERID = "User ID";

        /// <summary>
        /// Mot clef pour Integrated Security
        /// </summary>
        public const string INTEGRATED_SECURITY = "Integrated Security";

        /// <summary>
        /// Mot clef pour server
        /// </summary>
        public const string SERVER = "server";

        /// <summary>
        /// Mot clef pour Trusted_Connection
        /// </summary>
        public const string TRUSTED_CONNECTION = "Trusted_Connection";

        /// <summary>
        /// Mot clef pour uid
        /// </summary>
        public const string UID = "uid";

        /// <summary>
        /// Mot clef pour SOLIDDB
        /// </summary>
        public const string SOLIDDBNAME = "SOLIDDB";

        /// <summary>
        /// Mot clef pour FENVARO
        /// </summary>
        public const string FENVARONAME = "FENVARO";

        /// <summary>
        /// Mot clef pour SOLIDPARAM
        /// </summary>
        public const string SOLIDPARAMNAME = "SOLIDPARAM";

        /// <summary>
        /// Mot clef pour SOLIDTMP
        /// </summary>
        public const string SOLIDDBTMP = "SOLIDTMP";

        /// <summary>
        /// Mot clef pour SOLIDPARCDB
        /// </summary>
        public const string SOLIDPARCDBNAME = "SOLIDPARCDB";

        /// <summary>
        /// Mot clef pour SOLIDSPID
        /// </summary>
        public const string SOLIDSPIDNAME = "SOLIDSPID";

        /// <summary>
        /// Mot clef pour mdf
        /// </summary>
        public const string EXTENSION_DB = "mdf";

        /// <summary>
        /// Mot clef pour ldf
        /// </summary>
        public const string EXTENSION_DBLog = "ldf";

        /// <summary>
        /// Mot clef pour bak
        /// </summary>
        public const string EXTENSION_DBBackup = "bak";
    }
}
