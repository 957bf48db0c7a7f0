/*
 * Holds the server, database, credential and provider-factory settings of one application
 * connection, and converts between these fields and key=value connection strings. Every
 * constructor and InitAppConnectionString overload ends in the seven-argument overload, which
 * assigns all properties. The string-based path first runs GetConnectionInfoFromConnectionString
 * to pull the fields out, and GetAppConnectionStringFromConnection adds a decryption step before
 * that parsing. Static helpers map short database names that contain fixed upper-case tokens to
 * EDatabaseType and swap one token for another. Dispose clears only the string and factory fields.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.Serialization;
using SL_Tools.Crypto;

namespace SL_Tools.Connection
{
    /// <summary>
    /// Only members marked DataMember are serialized, and ConnectionFactory is not one of them, so
    /// a deserialized instance has a null factory until InitAppConnectionString runs again.
    /// </summary>
    [DataContract(Namespace = "SL_Tools.Connection", Name = "AppConnectionString")]
    public class AppConnectionString : IDisposable
    {
        #region ENUM

        /// <summary>
        /// AppConnectionType is stored as a byte rather than as this enum, so callers cast; the
        /// Init overloads without a type argument pass 0x00, which equals DataBase.
        /// </summary>
        public enum EAppConnectionStringType : byte
        {
            DataBase = 0x00,
            XmlFiles = 0x01
        }

        /// <summary>
        /// Each non-Unknown value is a distinct power of two; SolidSpid and SolidParam have no
        /// short-name token below, so the name helpers never return them.
        /// </summary>
        public enum EDatabaseType : byte
        {
            Unknown = 0x00,
            SolidDB = 0x01,
            FenvaRo = 0x02,
            SolidTmp = 0x04,
            SolidParcDB = 0x08,
            SolidSpid = 0x10,
            SolidParam = 0x20
        }
        #endregion
        #region CONST

        /// <summary>
        /// These keys are compared with parsed connection-string keys after both sides are
        /// upper-cased, so key matching ignores case.
        /// </summary>
        private const string INITIAL_CATALOG = "Initial Catalog";
        private const string PASSWORD = "Password";
        private const string DATASOURCE = "Data Source";
        private const string USERID = "User ID";
        private const string INTEGRATED_SECURITY = "Integrated Security";
        private const string SERVER = "server";
        private const string TRUSTED_CONNECTION = "Trusted_Connection";
        private const string UID = "uid";
        /// <summary>
        /// These tokens are searched case-sensitively inside short database names by the two static
        /// name helpers.
        /// </summary>
        private const string SOLIDDB_SHORTNAME = "SOLIDDB";
        private const string SOLIDPARCDB_SHORTNAME = "SOLIDPARCDB";
        private const string FENVARO_SHORTNAME = "FENVARO";
        private const string SOLIDTMP_SHORTNAME = "SOLIDTMP";

        #endregion

        private string m_sQLServerName;
        private string m_dataBaseName;
        private string m_userName;
        private string m_userPwd;
        private bool m_windowsAuthentification;
        /// <summary>
        /// Null whenever the factory name given to InitAppConnectionString is empty.
        /// </summary>
        private DbProviderFactory m_connectionFactory;
        private byte m_connectionType;

        [DataMember]
        public string ServerName
        {
            get { return m_sQLServerName; }
            set { m_sQLServerName = value; }
        }

        [DataMember]
        public string DataBaseName
        {
            get { return m_dataBaseName; }
            set { m_dataBaseName = value; }
        }

        [DataMember]
        public string UserName
        {
            get { return m_userName; }
            set { m_userName = value; }
        }

        [DataMember]
        public string UserPassword
        {
            get { return m_userPwd; }
            set { m_userPwd = value; }
        }

        [DataMember]
        public bool WindowsAuthentification
        {
            get { return m_windowsAuthentification; }
            set { m_windowsAuthentification = value; }
        }

        public DbProviderFactory ConnectionFactory
        {
            get { return m_connectionFactory; }
            set { m_connectionFactory = value; }
        }

        [DataMember]
        public byte  AppConnectionType
        {
            get { return m_connectionType; }
            set { m_connectionType = value; }
        }
        #region CONSTRUCTOR

        /// <summary>
        /// Leaves every field at its default (null strings, false, type 0) until
        /// InitAppConnectionString is called.
        /// </summary>
        public AppConnectionString()
        {
        }

        public AppConnectionString(string serverName, string databaseName, string userName, string userPwd,
            bool windowsAuthentification)
        {
            InitAppConnectionString(serverName, databaseName, userName, userPwd, windowsAuthentification,
                "System.Data.SqlClient");
        }

        /// <summary>
        /// Parses the given connection string and uses the System.Data.SqlClient provider.
        /// </summary>
        public AppConnectionString(string connectionString)
        {
            InitAppConnectionStringFromConnectionValue(connectionString, "System.Data.SqlClient");
        }

        public AppConnectionString(string serverName, string databaseName, string userName, string userPwd,
            bool windowsAuthentification, string factoryName)
        {
            InitAppConnectionString(serverName, databaseName, userName, userPwd, windowsAuthentification, factoryName);
        }

        public AppConnectionString(string connectionString, string factoryName)
        {
            InitAppConnectionStringFromConnectionValue(connectionString, factoryName);
        }

        /// <summary>
        /// The folder path is stored in DataBaseName; the empty factory name skips the
        /// DbProviderFactories lookup, so ConnectionFactory stays null.
        /// </summary>
        public AppConnectionString(string mainFolderBase, byte connectionType)
        {
            InitAppConnectionString(String.Empty, mainFolderBase, String.Empty, String.Empty, false, String.Empty,
                connectionType);
        }
        #endregion
        #region INIT

        /// <summary>
        /// The locals start as String.Empty because the parser never resets the database name and
        /// ends by calling Replace on it, so a null there would throw.
        /// </summary>
        private void InitAppConnectionStringFromConnectionValue(string connectionString, string factoryName)
        {
            string sqlServerName = String.Empty;
            string dataBaseName = String.Empty;
            string userName = String.Empty;
            string userPswd = String.Empty;
            bool windowsAuthentification = false;
            GetConnectionInfoFromConnectionString(connectionString, ref sqlServerName, ref windowsAuthentification,
                ref userName, ref userPswd, ref dataBaseName);
            InitAppConnectionString(sqlServerName, dataBaseName, userName, userPswd, windowsAuthentification,
                factoryName);
        }

        public void InitAppConnectionString(string serverName, string databaseName, string userName, string userPwd,
            bool windowsAuthentification)
        {
            InitAppConnectionString(serverName, databaseName, userName, userPwd, windowsAuthentification,
                "System.Data.SqlClient");
        }

        public void InitAppConnectionString(string serverName, string databaseName, string userName, string userPwd,
            bool windowsAuthentification, string factoryName)
        {
            InitAppConnectionString(serverName, databaseName, userName, userPwd, windowsAuthentification,
                factoryName, 0x00);
        }

        public void InitAppConnectionString(string serverName, string databaseName, string userName, string userPwd,
            bool windowsAuthentification, string factoryName, byte connectionType)
        {
            ServerName = serverName;
            DataBaseName = databaseName;
            UserName = userName;
            UserPassword = userPwd;
            WindowsAuthentification = windowsAuthentification;
            // DbProviderFactories.GetFactory throws when the invariant name is not registered; an
            // empty name skips the lookup.
            ConnectionFactory = factoryName == String.Empty ? null : DbProviderFactories.GetFactory(factoryName);
            AppConnectionType = connectionType;
        }

        #endregion
        #region Tools
        /// <summary>
        /// Parses a key=value connection string into its parts; for example "Data
        /// Source=srv;Initial Catalog=db;User ID=u;Password=p" yields server "srv", database "db",
        /// user "u", password "p" and Windows authentication false.
        /// </summary>
        public static void GetConnectionInfoFromConnectionString(string connectionString, ref string serverName,
            ref bool windowsAuthentification, ref string userName, ref string userPswd, ref string databaseName)
        {
            string[] connectionValues;

            var connectionValuesDico = new Dictionary<string, string>();
            serverName = String.Empty;
            windowsAuthentification = false;
            userName = String.Empty;
            userPswd = String.Empty;
            try
            {
                if (!String.IsNullOrEmpty(connectionString))
                {

                    // Empty segments, such as the one after a trailing ';', become one-element
                    // arrays and are dropped by the length check below.
                    connectionValues = connectionString.Split(new[]
                                                                 {
                                                                     ';'
                                                                 });
                    foreach (string connectionValue in connectionValues)
                    {
                        string[] item = connectionValue.Split(new[]
                                                                 {
                                                                     '='
                                                                 });

                        // Only pairs with exactly two parts are kept, so a value that itself
                        // contains '=' is ignored, as is a pair whose key or value is blank.
                        if (item.Length == 2)
                        {
                            if (!String.IsNullOrEmpty(item[0].Trim()) && !String.IsNullOrEmpty(item[1].Trim()))
                            {
                                if (!connectionValuesDico.ContainsKey(item[0].Trim()))
                                {
                                    // Keys are stored upper-cased so that lookups with
                                    // constant.ToUpper() find them; when a key repeats, the first
                                    // value is kept.
                                    connectionValuesDico.Add(item[0].Trim().ToUpper(), item[1].Trim());
                                }
                            }
                        }
                    }
                    if (connectionValuesDico.Count > 0)
                    {
                        if (connectionValuesDico.ContainsKey(DATASOURCE.ToUpper()))
                        {
                            serverName = connectionValuesDico[DATASOURCE.ToUpper()];
                        }
                        // The "server" key is read after "Data Source", so when both are present
                        // the value of "server" wins.
                        if (connectionValuesDico.ContainsKey(SERVER.ToUpper()))
                        {
                            serverName = connectionValuesDico[SERVER.ToUpper()];
                        }
                        windowsAuthentification = false;
                        // Integrated Security counts as true for "SSPI" or "TRUE" in any case;
                        // Trusted_Connection is read afterwards and overrides it, so "Integrated
                        // Security=SSPI;Trusted_Connection=no" yields false.
                        if (connectionValuesDico.ContainsKey(INTEGRATED_SECURITY.ToUpper()))
                        {
                            windowsAuthentification = (connectionValuesDico[INTEGRATED_SECURITY.ToUpper()].ToUpper() == "SSPI")
                                                      || (connectionValuesDico[INTEGRATED_SECURITY.ToUpper()].ToUpper() == "TRUE");
                        }
                        if (connectionValuesDico.ContainsKey(TRUSTED_CONNECTION.ToUpper()))
                        {
                            windowsAuthentification = connectionValuesDico[TRUSTED_CONNECTION.ToUpper()].ToUpper() ==
                                                      "TRUE";
                        }
                        // User and password are read only for SQL authentication; with Windows
                        // authentication both stay empty, and "uid" overrides "User ID" when both
                        // appear.
                        if (!windowsAuthentification)
                        {
                            if (connectionValuesDico.ContainsKey(USERID.ToUpper()))
                            {
                                userName = connectionValuesDico[USERID.ToUpper()];
                            }
                            if (connectionValuesDico.ContainsKey(UID.ToUpper()))
                            {
                                userName = connectionValuesDico[UID.ToUpper()];
                            }
                            if (connectionValuesDico.ContainsKey(PASSWORD.ToUpper()))
                            {
                                userPswd = connectionValuesDico[PASSWORD.ToUpper()];
                            }
                        }
                        // When there is no Initial Catalog key, databaseName keeps whatever value
                        // the caller passed in, because it is not reset at the top.
                        if (connectionValuesDico.ContainsKey(INITIAL_CATALOG.ToUpper()))
                        {
                            databaseName = connectionValuesDico[INITIAL_CATALOG.ToUpper()];
                        }
                    }
                    // Single quotes are stripped from every field, so "'srv'" becomes "srv"; this
                    // runs even when no pair was parsed.
                    serverName = serverName.Replace("'", String.Empty);
                    userName = userName.Replace("'", String.Empty);
                    userPswd = userPswd.Replace("'", String.Empty);
                    databaseName = databaseName.Replace("'", String.Empty);
                }
            }
            catch (Exception ex)
            {
                // The failure is logged with its declaring type, method, message and stack trace,
                // then rethrown to the caller.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name +
                                               "() " + ex.Message + " " + ex.StackTrace);
                throw ex;

            }
        }

        /// <summary>
        /// Decrypts the stored value with TripleDESTools and parses the result; any exception
        /// during decryption or parsing is swallowed and null is returned, so callers must check
        /// for null.
        /// </summary>
        public static AppConnectionString GetAppConnectionStringFromConnection(string connectionString)
        {
            AppConnectionString connectionStringInfo = null;
            try
            {
                string decryptConnection = TripleDESTools.Decrypt(connectionString);
                connectionStringInfo = new AppConnectionString(decryptConnection);
            }
            catch (Exception)
            {
            }
            return connectionStringInfo;
        }


        /// <summary>
        /// Case-sensitive substring match, tested in the order DB, ARCHI, TMP, PARCDB, and the
        /// first hit wins. For example, "X_FENVARO" gives FenvaRo, while a lower-case name or
        /// SolidSpid/SolidParam names give Unknown. A null name throws.
        /// </summary>
        public static EDatabaseType GetDatabaseTypeFromShortName(string shortname)
        {
            // "X_SOLIDPARCDB" does not contain "SOLIDDB", so it falls through to the last branch
            // and gives SolidParcDB.
            EDatabaseType returnedType = EDatabaseType.Unknown;
            if (shortname.Contains(SOLIDDB_SHORTNAME))
            {
                returnedType = EDatabaseType.SolidDB;
            }
            else if (shortname.Contains(FENVARO_SHORTNAME))
            {
                returnedType = EDatabaseType.FenvaRo;
            }
            else if (shortname.Contains(SOLIDTMP_SHORTNAME))
            {
                returnedType = EDatabaseType.SolidTmp;
            }
            else if (shortname.Contains(SOLIDPARCDB_SHORTNAME))
            {
                returnedType = EDatabaseType.SolidParcDB;
            }
            return returnedType;
        }

        /// <summary>
        /// Replaces every occurrence of the origin token with the target token. For example,
        /// "X_SOLIDDB" with SolidDB→FenvaRo gives "X_FENVARO". An Unknown or unlisted target
        /// removes the token ("X_"), and an Unknown or unlisted origin returns an empty string.
        /// </summary>
        public static string GetDBShortNameCorresponding(string shortNameOrigin, EDatabaseType dbOriginTp,
            EDatabaseType targetTp)
        {
            // endPart stays empty for Unknown and for any target without a case, such as
            // SolidSpid.
            string endPart = String.Empty;
            switch (targetTp)
            {
                case EDatabaseType.SolidDB:
                    endPart = SOLIDDB_SHORTNAME;
                    break;
                case EDatabaseType.FenvaRo:
                    endPart = FENVARO_SHORTNAME;
                    break;
                case EDatabaseType.SolidTmp:
                    endPart = SOLIDTMP_SHORTNAME;
                    break;
                case EDatabaseType.SolidParcDB:
                    endPart = SOLIDPARCDB_SHORTNAME;
                    break;
                case EDatabaseType.Unknown:
                    break;
            }
            // String.Replace compares ordinally and case-sensitively, so a name holding the token
            // in lower case comes back unchanged.
            string returnedString = String.Empty;
            switch (dbOriginTp)
            {
                case EDatabaseType.SolidDB:
                    returnedString = shortNameOrigin.Replace(SOLIDDB_SHORTNAME, endPart);
                    break;
                case EDatabaseType.FenvaRo:
                    returnedString = shortNameOrigin.Replace(FENVARO_SHORTNAME, endPart);
                    break;
                case EDatabaseType.SolidTmp:
                    returnedString = shortNameOrigin.Replace(SOLIDTMP_SHORTNAME, endPart);
                    break;
                case EDatabaseType.SolidParcDB:
                    returnedString = shortNameOrigin.Replace(SOLIDPARCDB_SHORTNAME, endPart);
                    break;
                case EDatabaseType.Unknown:
                    break;
            }

            return returnedString;
        }

        /// <summary>
        /// Clears the strings and the factory reference; WindowsAuthentification and
        /// AppConnectionType keep their values, and the instance can be filled again with
        /// InitAppConnectionString.
        /// </summary>
        public void Dispose()
        {
            ServerName = null;
            DataBaseName = null;
            UserName = null;
            UserPassword = null;
            ConnectionFactory = null;
        }

        #endregion
    }
}
