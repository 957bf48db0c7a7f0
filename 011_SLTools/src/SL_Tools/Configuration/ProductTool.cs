/*
 * Answers licence and product questions for the running program from one of two sources chosen by
 * ManageSaaS: a lazily built VersionSolid.SolidVersion object read from a file path, or SaaS
 * values handed in through InitProductTool. Most getters branch on that flag and return a default
 * (0, false, empty string or a fixed fallback) in the mode that has no data. InitProduct turns the
 * active part number into the 32-byte TProduct table of feature slots, and FunctionVersion then
 * reads those slots. Callers should run InitProductTool before the first SolVersion access,
 * because the path is only read then. Nearly every method catches its own exceptions, logs them
 * through LogsTool.New and returns its default instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace SL_Tools.Configuration
{
    using Languages = global::Languages;
    /// <summary>
    /// Holds the licence state for one process, usually reached through DefaultInstance, and is the
    /// only place that combines the SaaS fields, the SolidVersion reader and the TProduct feature
    /// table.
    /// </summary>
    public class ProductTool
    {
        /// <summary>
        /// Backing field for DefaultInstance. It is public, so code can also replace or clear it
        /// directly, and a null value makes the next DefaultInstance read build a new instance.
        /// </summary>
        public static ProductTool defaultInstance;
        #region Champ Saas
        // number of product for saas. 
        private int _SaaSProductCode;
        /// <summary>
        /// Not set from outside by InitProductTool; it is derived from the SaaS product code by
        /// GetPartNumberFromProductCode, or overwritten by SetPC.
        /// </summary>
        private int _SaaSPartNumber;
        private int _SaaSSN;
        private int _SaaSNbAcces;
        private int _SaaSNbSolidScan;
        private bool _SaaSDemo;

        /// <summary>
        /// Lazy shared instance: the first read creates a ProductTool, whose constructor only
        /// clears TProduct, so InitProductTool and InitProduct still have to be called on it. The
        /// setter lets a caller swap in another instance.
        /// </summary>
        public static ProductTool DefaultInstance
        {
            get
            {
                if (defaultInstance == null)
                    defaultInstance = new ProductTool();

                return defaultInstance;
            }
            set
            {
                defaultInstance = value;
            }
        }

        public int SaaSProductCode
        {
            get { return this._SaaSProductCode; }
            set { this._SaaSProductCode = value; }
        }

        public int SaaSPartNumber
        {
            get { return this._SaaSPartNumber; }
            set { this._SaaSPartNumber = value; }
        }

        public int SaaSSN
        {
            get { return this._SaaSSN; }
            set { this._SaaSSN = value; }
        }

        public int SaaSNbAcces
        {
            get { return this._SaaSNbAcces; }
            set { this._SaaSNbAcces = value; }
        }

        public int SaaSNbSolidScan
        {
            get { return this._SaaSNbSolidScan; }
            set { this._SaaSNbSolidScan = value; }
        }

        public bool SaaSDemo
        {
            get { return this._SaaSDemo; }
            set { this._SaaSDemo = value; }
        }

        #endregion

        //Le tableau descriptif de chaque product
        public byte[] TProduct = new byte[32];
        //Class Solid Version  
        private VersionSolid.SolidVersion _SolVersion = null;
        /// <summary>
        /// Built on first read only when not in SaaS mode, using the path held at that moment; a
        /// read before InitProductTool therefore builds it from an empty path and keeps it. In SaaS
        /// mode it returns whatever was assigned through the setter, which is null unless a caller
        /// set it.
        /// </summary>
        public VersionSolid.SolidVersion SolVersion
        {
            get
            {
                if (!ManageSaaS && _SolVersion == null)
                {
                    this._SolVersion = new VersionSolid.SolidVersion(this._PathFileName);
                }
                return _SolVersion;

            }
            set
            {
                _SolVersion = value;
            }
        }

        /// <summary>
        /// Read once, by the SolVersion getter the first time it builds the SolidVersion object, so
        /// changing it later has no effect on an object that already exists.
        /// </summary>
        private string _PathFileName = string.Empty;

        //permet d'eviter de demander plusieurs fois l'enregistrement dans la meme session
        public bool _AskRegister = false;

        private bool _ManageSaaS = false;
        /// <summary>
        /// Selects the data source for every mode-aware method: true means SaaS fields, false means
        /// SolVersion.
        /// </summary>
        public bool ManageSaaS
        {
            get { return _ManageSaaS; }
            set { _ManageSaaS = value; }
        }

        #region Construct destruct
        /// <summary>
        /// Only zeroes the feature table; a failure is logged and then rethrown, so a construction
        /// error does reach the caller, unlike the errors of the other methods.
        /// </summary>
        public ProductTool()
        {
            try
            {
                InitTProduct();
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Sets the path before anything reads SolVersion, then records the SaaS values. The SaaS
        /// part number is derived, not passed: a code of 9134500 gives 4500. Errors are logged and
        /// not rethrown, which can leave some fields set and others not.
        /// </summary>
        public void InitProductTool(string pathFileName, bool manageSaaS, int saaSInfoProductCode, int saasSN, int saasNbAcces, int saaSNbSolidScan, bool demo)
        {
            try
            {
                this._PathFileName = pathFileName;
                ManageSaaS = manageSaaS;

                SaaSProductCode = saaSInfoProductCode;
                SaaSPartNumber = GetPartNumberFromProductCode(saaSInfoProductCode);
                SaaSSN = saasSN;
                SaaSNbAcces = saasNbAcces;
                SaaSNbSolidScan = saaSNbSolidScan;
                SaaSDemo = demo;
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Reverses the prefix that GetProductCode adds. Only a decimal string longer than four
        /// characters that starts with 913 or 914 is changed: 9134500 becomes 4500 and 9141009
        /// becomes 1009, while 4500 or 8004500 come back unchanged. On a conversion failure the
        /// input value is returned.
        /// </summary>
        private int GetPartNumberFromProductCode(int saaSInfoProductCode)
        {
            int res = saaSInfoProductCode;
            string codeString = saaSInfoProductCode.ToString();
            string stringOrdered = string.Empty;

            try
            {
                // The length test keeps short codes, which are already plain part numbers, from
                // being cut; a five-digit code such as 91345 still passes and yields 45.
                if (codeString.Length > 4)
                {
                    if (codeString.StartsWith("913") || codeString.StartsWith("914"))
                    {
                        stringOrdered = codeString.Substring(3, codeString.Length - 3);
                        res = Convert.ToInt32(stringOrdered);
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return res;
        }

        #region Private
        /// <summary>
        /// Resets all 32 slots to zero so InitProduct starts from an empty feature set instead of
        /// adding to an earlier product's flags.
        /// </summary>
        private void InitTProduct()
        {
            try
            {
                for (int i = 0; i < TProduct.Length; i++) { TProduct[i] = 0; }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

        }
        #endregion

        #region Public
        //source : le driver, certaines fonctions sont vérouillées en cas d'erreur de code de version
        public int ValidateVersion()
        {
            // In SaaS mode the result stays 0, meaning no version error. Otherwise it is
            // SolVersion.SP_SolidVersionErr, where any nonzero value counts as an error in
            // IsVersionValidate.
            int res = 0;
            try
            {
                if (!ManageSaaS)
                {
                    res = SolVersion.SP_SolidVersionErr;
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return res;
        }

        /// <summary>
        /// Builds the displayed product code from the active part number. In file mode it also
        /// appends the version error in hex and a VM marker. Example: part 4505, error 26, SP_VPC
        /// nonzero gives "9134505 (1A) (VM)".
        /// </summary>
        public string ProductCode()
        {
            string res = string.Empty;

            try
            {
                if (ManageSaaS)
                {
                    res = GetProductCode(SaaSPartNumber.ToString());
                }
                else
                {
                    res = GetProductCode(SolVersion.SP_PartNumber.ToString());

                    // The error code is shown with format "X", so it appears as uppercase hex, for
                    // example 255 as FF.
                    if (SolVersion.SP_SolidVersionErr != 0)
                    {
                        res = res + " (" + SolVersion.SP_SolidVersionErr.ToString("X") + ")";
                    }

                    // Any nonzero SP_VPC adds the marker, the same test IsVPC uses.
                    if (SolVersion.SP_VPC != 0)
                    {
                        res += " (VM)";
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return res;
        }

        /// <summary>
        /// Prefixes a numeric part number with 913, or with 914 when it is below 4000. Examples:
        /// "4500" gives "9134500" and "1009" gives "9141009". Null, empty or non-numeric input
        /// gives an empty string. Zero or a negative number gets no prefix, so "0" gives "0" and
        /// "-5" gives "-5".
        /// </summary>
        public string GetProductCode(string productCode)
        {
            string res = string.Empty;
            int code = 0;

            if (!string.IsNullOrEmpty(productCode))
            {
                if (Int32.TryParse(productCode, out code))
                {
                    if (code > 0)
                    {
                        res = "913";

                        // The 4000 boundary splits the two prefixes: 3999 gets 914 and 4000 gets
                        // 913.
                        if (code < 4000)
                        {
                            res = "914";
                        }
                    }
                    // Runs for every parsed value, so values that are not positive are still
                    // returned as their plain digits.
                    res += code.ToString();
                }
            }

            return res;
        }
        /// <summary>
        /// Returns the serial from the active source, or 0 when the read fails.
        /// </summary>
        public uint GetSerialNumber()
        {
            uint serialNumber = 0;

            try
            {
                if (ManageSaaS)
                {
                    // Convert.ToUInt32 throws OverflowException for a negative SaaSSN; the catch
                    // logs it and the method returns 0.
                    serialNumber = Convert.ToUInt32(SaaSSN);
                }
                else
                {
                    serialNumber = SolVersion.SP_SerialNumber;
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return serialNumber;
        }

        /// <summary>
        /// Returns an empty string in SaaS mode or when the read fails. Only a return value of 0
        /// from ReadSolidVersion counts as success, and the key is then taken from the text that
        /// ReadSolidVersion fills in through its first ref argument. Changes made through the
        /// second ref argument stay inside this method, because it only touches the local parameter
        /// copy.
        /// </summary>
        public string GetInstallKey(string sqlServerName)
        {
            string installKey = string.Empty;
            string messageerr = string.Empty;

            try
            {
                if (!ManageSaaS)
                {
                    // ReadSolidVersion fills messageerr; that text is used as the key only on the
                    // success return of 0, and it is trimmed on return.
                    if (SolVersion.ReadSolidVersion(ref messageerr, ref sqlServerName) == 0)
                    {
                        installKey = messageerr;
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return installKey.Trim();
        }

        /// <summary>
        /// The literal "999999" is returned in SaaS mode and whenever reading SP_Idpc throws;
        /// otherwise the value comes from SolVersion.
        /// </summary>
        public string GetIdpc()
        {
            string idpc = "999999";

            try
            {
                if (!ManageSaaS)
                {
                    idpc = SolVersion.SP_Idpc;
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return idpc;
        }

        /// <summary>
        /// Builds a localized expiry line only when both SP_Limited and SP_MaxUse are nonzero,
        /// otherwise it returns an empty string. Unlike most members it does not branch on
        /// ManageSaaS and always reads SolVersion, so any exception is logged and the method
        /// returns an empty string.
        /// </summary>
        public string GetLimitedDateInfo()
        {
            string strDateLimited = string.Empty;
            int moisLimited;
            int anneeLimited;
            try
            {
                if (SolVersion.SP_Limited != 0 && SolVersion.SP_MaxUse != 0)
                {
                    // SP_MaxUse packs year and month as year × 100 + month. For 1207 the year part
                    // is 12 and the month is 7, which is printed as 07 after a fixed day of 01;
                    // the year is printed with as many digits as it has.
                    anneeLimited = SolVersion.SP_MaxUse / 100;
                    moisLimited = SolVersion.SP_MaxUse - (anneeLimited * 100);
                    strDateLimited = Languages.Strings.LICENCE + " - " + Languages.Strings.DATELIMIT + " : 01/" + moisLimited.ToString("00") + "/" + anneeLimited.ToString();
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return strDateLimited;
        }

        /// <summary>
        /// Licence seat count for the fleet part. In SaaS mode it returns the same SaaSNbAcces as
        /// GetNbUserSolid, so the two counts can only differ in file mode.
        /// </summary>
        public int GetNbUserParc()
        {
            int res = 0;
            try
            {
                if (ManageSaaS)
                {
                    res = SaaSNbAcces;
                }
                else
                {
                    res = SolVersion.SP_ParcUserNumber;
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return res;
        }
        /// <summary>
        /// In SaaS mode both user counts share SaaSNbAcces; in file mode this one reads
        /// SP_UserNumber.
        /// </summary>
        public int GetNbUserSolid()
        {
            int res = 0;
            try
            {
                if (ManageSaaS)
                {
                    res = SaaSNbAcces;
                }
                else
                {
                    res = SolVersion.SP_UserNumber;
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return res;
        }

        /// <summary>
        /// Returns the scan count from the SaaS value or from SolVersion, and 0 if reading fails.
        /// </summary>
        public int GetNbSolidScan()
        {
            int res = 0;
            
            try
            {
                if (ManageSaaS)
                {
                    res = SaaSNbSolidScan;
                }
                else
                {
                    res = SolVersion.SP_SolidScanNumber;
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return res;
        }

        /// <summary>
        /// Returns the update number, where 0 means the version is not identified;
        /// IsVersionValidate depends on that meaning. SaaS mode always reports 1, so it never
        /// counts as unidentified.
        /// </summary>
        public int IdentificationVersion()
        {
            int res = 0;

            try
            {
                if (!ManageSaaS)
                {
                    res = SolVersion.SP_NumUpdate;

                    // A stored 255 is treated the same as 0, so both values make IsVersionValidate
                    // force a check and prompt for registration. GetNumUpdate returns 255 as it
                    // is.
                    if (res == 255)
                    {
                        res = 0;
                    }
                }
                else
                {
                    res = 1;
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return res;
        }

        /// <summary>
        /// Re-identifies the installed version only in file mode and only after a successful read
        /// (return 0). It passes the running application's version together with the SQL server
        /// name to SolVersion.IdentifieVersion.
        /// </summary>
        public void IdentificationExternalVersion(string sqlServerName)
        {
            try
            {
                if (!ManageSaaS)
                {
                    string installKeyFounded = string.Empty;
                    int v = 0;
                    if (SolVersion.ReadSolidVersion(ref installKeyFounded, ref sqlServerName) == 0)
                    {
                        Version ver = new Version(System.Windows.Forms.Application.ProductVersion);
                        // The version is packed as major × 100 + minor, so 2.5.x.x becomes 205;
                        // build and revision numbers are dropped.
                        v = (ver.Major * 100) + ver.Minor;

                        SolVersion.IdentifieVersion(v, sqlServerName);
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Both branches build the same layout, "name - VERSION - fileversion- SERIALNUMBER :
        /// serial", differing only in where the part number and the demo flag come from. The serial
        /// also follows the active mode, through GetSerialNumber.
        /// </summary>
        public string GetSoftwareTitle(AssemblyInformation.AssemblyInformationModules moduleExe, string startUpPath, string productName)
        {
            string strTitle = string.Empty;

            try
            {
                if (!ManageSaaS)
                {
                    strTitle = GetProductName(SolVersion.SP_PartNumber, SolVersion.SP_Demonstration, productName) + " - " + Languages.Strings.VERSION + " - ";
                    strTitle = strTitle + AssemblyInformation.DefaultInstance.GetVersion(startUpPath, moduleExe, AssemblyInformation.AssemblyInformationTypeInfo.FileVersion);

                    strTitle = strTitle + "- " + Languages.Strings.SERIALNUMBER + " : " + GetSerialNumber().ToString();
                }
                else
                {
                    strTitle = GetProductName(SaaSPartNumber, SaaSDemo, productName) + " - " + Languages.Strings.VERSION + " - ";
                    strTitle = strTitle + AssemblyInformation.DefaultInstance.GetVersion(startUpPath, moduleExe, AssemblyInformation.AssemblyInformationTypeInfo.FileVersion);

                    strTitle = strTitle + "- " + Languages.Strings.SERIALNUMBER + " : " + GetSerialNumber().ToString();
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return strTitle;
        }

        /// <summary>
        /// Maps a part number to a display name. Most cases append a suffix to productName, but the
        /// BOLID, TACHOTIME and SOLID PARC cases replace it. An unknown number returns productName
        /// unchanged. Example: 4500 with "X" gives "X ARCHIVAGE NUMERIQUE", while 4534 gives "BOLID
        /// SINGLE" whatever productName is.
        /// </summary>
        public string GetPName(int partNumber, string productName)
        {
            string strpartNumber = productName;

            try
            {
                switch (partNumber)
                {
                    case 4500: strpartNumber += " ARCHIVAGE NUMERIQUE"; break;
                    case 4508: strpartNumber += " ARCHIVAGE SERVEUR NUMERIQUE"; break;
                    case 4509: strpartNumber += " ARCHIVAGE MULTISERVEUR NUMERIQUE"; break;

                    case 4501: strpartNumber += " ARCHIVAGE NUMERIQUE ANALOGIQUE"; break;

                    case 4502: strpartNumber += " CONSULTATION"; break;

                    case 4503: strpartNumber += " INFRACTION NUMERIQUE"; break;
                    case 4511: strpartNumber += " INFRACTION SERVEUR NUMERIQUE"; break;
                    case 4513: strpartNumber += " INFRACTION MULTISERVEUR NUMERIQUE"; break;

                    case 4504: strpartNumber += " INFRACTION NUMERIQUE ANALOGIQUE"; break;
                    case 4512: strpartNumber += " INFRACTION SERVEUR NUMERIQUE ANALOGIQUE"; break;
                    case 4514: strpartNumber += " INFRACTION MULTISERVEUR NUMERIQUE ANALOGIQUE"; break;

                    case 4505: strpartNumber += " EXPERT"; break;
                    case 4517: strpartNumber += " EXPERT SERVEUR"; break;
                    case 4518: strpartNumber += " EXPERT MULTISERVEUR"; break;

                    case 4506: strpartNumber += " EXPERT DL 10"; break;
                    case 4507: strpartNumber += " EXPERT DL 20"; break;
                    // Plain assignment rather than +=, so the caller's productName is dropped for
                    // this and the following replacing cases.
                    case 4534: strpartNumber = "BOLID SINGLE"; break;
                    case 4535: strpartNumber = "BOLID EXPERT"; break;

                    #region 211214 : Duplication Tooltipsolid
                    case 4537: strpartNumber += " EXPERT TOURNEES"; break;
                    case 4538: strpartNumber += " EXPERT SERVEUR TOURNEES"; break;
                    case 4539: strpartNumber += " EXPERT MULTISERVEUR TOURNEES"; break;

                    case 4559: strpartNumber += " EXPERT SERVEUR PME"; break;
                    #endregion

                    case 4560: strpartNumber = "TACHOTIME MANAGER"; break;
                    case 4561: strpartNumber = "TACHOTIME MANAGER SERVER"; break;
                    case 4562: strpartNumber = "TACHOTIME MANAGER MULTISERVER"; break;

                    // 1.6.6.9
                    case 1009: strpartNumber = "SOLID PARC"; break;
                    case 1018: strpartNumber = "SOLID PARC SERVEUR"; break;
                    case 1019: strpartNumber = "SOLID PARC MULTISERVEUR"; break;
                    // 1.6.7.1
                    case 1022: strpartNumber = "SOLID PARC ATELIER"; break;
                    case 1023: strpartNumber = "SOLID PARC ATELIER SERVEUR"; break;
                    case 1024: strpartNumber = "SOLID PARC ATELIER MULTISERVEUR"; break;
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return strpartNumber;
        }


        /// <summary>
        /// Adds the localized DEMONSTRATION text, separated by a space, when isDemo is true. If
        /// GetPName throws, the empty string set before the call is returned.
        /// </summary>
        public string GetProductName(int partNumber, bool isDemo, string productName)
        {
            string strpartNumber = string.Empty;

            try
            {
                strpartNumber = GetPName(partNumber, productName);

                if (isDemo)
                    strpartNumber = strpartNumber + " " + Languages.Strings.DEMONSTRATION;
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return strpartNumber;
        }

        /// <summary>
        /// Returns the part number from the active source, which is the same value InitProduct
        /// switches on, or 0 if reading fails.
        /// </summary>
        public int GetPartNumber()
        {
            int result = 0;

            try
            {
                if (ManageSaaS)
                {
                    result = SaaSPartNumber;
                }
                else
                {
                    result = SolVersion.SP_PartNumber;
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return result;
        }

        /// <summary>
        /// SaaS mode always returns 1. File mode returns SP_NumUpdate as stored, without the
        /// 255-to-0 mapping that IdentificationVersion applies.
        /// </summary>
        public int GetNumUpdate()
        {
            int result = 0;

            try
            {
                if (ManageSaaS)
                {
                    result = 1;
                }
                else
                {
                    result = SolVersion.SP_NumUpdate;
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return result;
        }

        /// <summary>
        /// Checks whether a part number is a fleet product, using the open range 1000 to 1199 of
        /// the private helper: 1001 and 1198 pass, 1000 and 1199 do not.
        /// </summary>
        public bool IsSoftwareSOLIDPARC(int partNumber)
        {
            return IsSoftwareSOLIDPARCOff(partNumber);
        }

        /// <summary>
        /// Only the single part number 4541 matches.
        /// </summary>
        public bool IsSoftwareSOLIDSPID(int partNumber)
        {
            return (partNumber == 4541);
        }

        /// <summary>
        /// A range test rather than a list, so part numbers added inside the range are accepted
        /// without editing this method.
        /// </summary>
        private bool IsSoftwareSOLIDPARCOff(int partNumber)
        {
            // 1.8.1.2 : Peut maintenant gérer nouveaux part number sans maj DLL.

            return ((partNumber > 1000) && (partNumber < 1199));
        }

        /// <summary>
        /// Rebuilds TProduct for the active part number. It clears the table, then runs three
        /// switches in order, each only adding flags on top of the previous one. A number with no
        /// case in any switch, including those in the obsolete region, leaves every slot at 0.
        /// </summary>
        public void InitProduct(string promoCode)
        {
            int pc = 0;
            try
            {
                // Clearing first matters because SetPC calls this again on the same instance;
                // without it, flags from the previous product would remain.
                InitTProduct();

                SetCPFromSettings(promoCode);

                // The part number comes from the same source GetPartNumber uses, so SetPC must
                // write the new value there before calling this method.
                if (!ManageSaaS)
                {
                    pc = SolVersion.SP_PartNumber;
                }
                else
                {
                    pc = SaaSPartNumber;
                }
                // First switch: the base feature set of each product family. Several part numbers
                // share one case through fall-through and end up with identical slots.
                switch (pc)
                {
                    #region SN Scan 211214 : duplication solid scan
                    //Solid scan --> SolidulaBase k30
                    case 4541:
                        // 4541, the one SolidSpid part number, gets only slot 20 and none of the
                        // slots the other products share.
                        TProduct[20] = 1; break;     // Gestion connexion SolidScan - 06/11/2019 FichierIP, plus de droit spécial. On utilise la licence numérique
                    #endregion

                    // ARCHIVAGE
                    // NUMERIQUE
                    case 4500:
                    case 4508:
                    case 4509:
                        TProduct[19] = 1;
                        TProduct[5] = 1;
                        TProduct[16] = 1; break;   // Numerique


                    // NUM ANA
                    case 4501:
                        TProduct[19] = 1;
                        TProduct[4] = 1;
                        TProduct[5] = 1;
                        TProduct[16] = 1; break;   // Numerique + Analogique

                    // CONSULTATION
                    case 4502:
                        TProduct[19] = 1;
                        TProduct[6] = 1; // Infractions sans solidulaBase
                        TProduct[8] = 1;
                        TProduct[9] = 1;
                        TProduct[10] = 1;
                        TProduct[7] = 1;
                        TProduct[12] = 1; // Impression masquée
                        TProduct[16] = 1;
                        TProduct[13] = 1;
                        break;

                    // INFRACTIONS MISEES A JOUR SANS SOLIDULABASE
                    case 4503:
                    case 4511:
                    case 4513:
                        TProduct[19] = 1;
                        TProduct[5] = 1; // Numerique
                        TProduct[6] = 1; // Infractions sans solidulaBase
                        TProduct[8] = 1; // Import version 3.1
                        TProduct[9] = 1; // Traitement des vignettes
                        TProduct[16] = 1; break;

                    // INFRA NUM + ANA + PASS SANS SOLIDULABASE
                    case 4504:
                    case 4512:
                    case 4514:
                        TProduct[19] = 1;
                        TProduct[4] = 1;
                        TProduct[5] = 1;
                        TProduct[6] = 1;
                        TProduct[8] = 1;
                        TProduct[9] = 1;
                        TProduct[16] = 1; break;

                    case 4505:      // EXPERT
                    case 4517:      // EXPERT NUM +ANA + PASS SERVEUR
                    case 4518:      // EXPERT NUM + ANA + PASS MULTISERVEUR
                    case 4559:      // EXPERT SERVEUR PME
                        TProduct[19] = 1;
                        TProduct[4] = 1;    // Analogique
                        TProduct[5] = 1;    // Numerique
                        TProduct[6] = 1;    // Infractions sans solidulaBase
                        TProduct[8] = 1;    // Import version 3.1
                        TProduct[9] = 1;
                        TProduct[10] = 1;
                        TProduct[7] = 1;
                        TProduct[12] = 1;   // Impression masquée
                        TProduct[14] = 1;
                        TProduct[13] = 1;
                        TProduct[16] = 1;
                        break;

                    // EXPERT DL 10
                    case 4506:
                        TProduct[19] = 1;
                        // Slot 3 receives a count, 10 here and 20 for 4507, instead of the 0/1
                        // flag the other slots hold; FunctionVersion only tests it against zero.
                        TProduct[3] = 10;
                        TProduct[4] = 1;
                        TProduct[5] = 1;
                        TProduct[6] = 1;
                        TProduct[8] = 1;
                        TProduct[9] = 1;
                        TProduct[10] = 1;
                        TProduct[7] = 1;
                        TProduct[12] = 1;
                        TProduct[14] = 1;
                        TProduct[13] = 1;
                        TProduct[16] = 1;
                        break;

                    // EXPERT DL 20
                    case 4507:
                        TProduct[19] = 1;
                        TProduct[3] = 20;
                        TProduct[4] = 1;
                        TProduct[5] = 1;
                        TProduct[6] = 1;
                        TProduct[8] = 1;
                        TProduct[9] = 1;
                        TProduct[10] = 1;
                        TProduct[7] = 1;
                        TProduct[12] = 1;
                        TProduct[14] = 1;
                        TProduct[13] = 1;
                        TProduct[16] = 1;
                        break;

                    // BOLID SINGLE
                    case 4534:
                        TProduct[19] = 1;
                        TProduct[4] = 1;
                        TProduct[5] = 1;
                        TProduct[11] = 1;   // SOA
                        break;

                    // BOLID EXPERT
                    case 4535:
                        TProduct[19] = 1;
                        TProduct[4] = 1;
                        TProduct[5] = 1;
                        TProduct[6] = 1;
                        TProduct[8] = 1;
                        TProduct[9] = 1;
                        TProduct[10] = 1;
                        TProduct[7] = 1;
                        TProduct[12] = 1;
                        TProduct[11] = 1;   // SOA
                        TProduct[14] = 1;
                        TProduct[13] = 1;
                        TProduct[16] = 1;
                        break;

                    #region 211214 : Duplication Tooltipsolid
                    case 4537:
                    case 4538:
                    case 4539:
                        TProduct[19] = 1;
                        TProduct[4] = 1;
                        TProduct[5] = 1;
                        TProduct[6] = 1;
                        TProduct[8] = 1;
                        TProduct[9] = 1;
                        TProduct[10] = 1;
                        TProduct[7] = 1;
                        TProduct[12] = 1;
                        TProduct[14] = 1;
                        TProduct[13] = 1;
                        TProduct[15] = 1;   // Tournees
                        TProduct[16] = 1;
                        break;
                    #endregion

                    //TachoTime Manager (part numbers dématérialisés)
                    case 4560:
                    case 4561:
                    case 4562:
                        //Tachotime Manager
                        TProduct[21] = 1;

                        TProduct[19] = 1;
                        TProduct[4] = 1;    // Analogique
                        TProduct[5] = 1;    // Offdb
                        TProduct[6] = 1;    // Infractions sans solidulaBase
                        TProduct[8] = 1;    // Import version 3.1
                        TProduct[9] = 1;
                        TProduct[12] = 1;   // Impression masquée

                        TProduct[14] = 1;   // Vu kiné

                        TProduct[13] = 1;
                        TProduct[16] = 1;
                        break;

                    #region art number obsolètes
                    // These part numbers are matched only so they fall into a case that sets
                    // nothing; they end with an all-zero table, the same as an unknown number.
                    case 4510://SOLID COMPTABLE MISE A JOUR IN TDC EXTERN / PASSAGE VERSION 3.0
                        break;
                    case 4515://TACHO-TIME NUM +ANA + PASS SERVEUR
                        break;
                    case 4516://TACHO-TIME NUM + ANA + PASS MULTISERVEUR
                        break;
                    case 4519://SOLID PARC Version numérique
                        break;
                    case 4520://SOLID PARC Version numérique
                        break;
                    case 4521://SOLID PARC Version numérique
                        break;
                    case 4522://SOLID PARC SERVEUR Version numérique
                    case 4523://SOLID PARC SERVEUR Version numérique
                        break;
                    case 4524://MULTISERVEUR SOLID PARC version numérique
                        break;
                    case 4525://SOLID PARC ANA59 version analogique
                        break;
                    case 4526://SOLID PARC 59 SERVEUR version analogique
                        break;
                    case 4527://MULTISERVEUR SOLID PARC 59 version analogique
                        break;
                    case 4528://SOLID PARC ANA64 version analogique
                        break;
                    case 4529://SOLID PARC 64 SERVEUR version analogique
                        break;
                    case 4530://MULTISERVEUR SOLID PARC 64 version analogique
                        break;
                    case 4531://SOLID PARC 35 version analogique
                        break;
                    case 4532://SOLID PARC 35 SERVEUR version analogique
                        break;
                    case 4533://SOLID PARC 35 MULTISERVEUR version analogique
                        break;
                    case 4536:
                        break;
                    case 4540://SOLID COMPTABLE DEMO
                        break;
                    #endregion
                }

                #region solidScan 211214 : duplication solidscan
                // Second switch, applied after the first. The fleet part numbers 1009 to 1024 have
                // no case in the first switch, so these four slots are all they get; the numbers
                // in the second group keep their first-switch flags and gain slots 19 and 11.
                switch (pc)
                {
                    case 1009:
                    case 1018:
                    case 1019:
                    case 1022:
                    case 1023:
                    case 1024:
                        TProduct[17] = 1;   // Affichage image
                        TProduct[12] = 1;   // Masquer impression
                        TProduct[14] = 1;   // Contrôle vu
                        TProduct[13] = 1;   // Duplication fichier
                        break;
                    // Example: 4512 gets slots 19, 4, 5, 6, 8, 9 and 16 from the first switch, and
                    // slot 11 here; setting 19 again has no further effect.
                    case 4512:
                    case 4514:
                    case 4517:
                    case 4518:
                    case 4538:
                    case 4539:
                    case 4559:
                    case 4561:
                    case 4562:
                        TProduct[19] = 1;   // Serveur SQL
                        TProduct[11] = 1;   // Soa due a dfct strucuture des vignettes numpdf
                        break;
                }

                // Third switch: only the three workshop variants 1022 to 1024 gain slot 18, in
                // addition to what the second switch set for them.
                switch (pc)
                {
                    //gestion automatique des VT forcée
                    case 1022://SolidParc atelier
                    case 1023://SolidParc atelier serveur
                    case 1024://SolidParc atelier multiserveur
                        TProduct[18] = 1;
                        break;
                }
                #endregion

            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        private void SetCPFromSettings(string promoCode)
        {
            string cp = string.Empty;

            try
            {
                cp = promoCode;
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

        }

        /// <summary>
        /// True when the given slot of TProduct is nonzero. The result depends on InitProduct
        /// having run for the current part number, because until then every slot is 0.
        /// </summary>
        public bool FunctionVersion(int NumFunction)
        {
            bool bRes = false;

            try
            {
                // An index outside 0 to 31 throws IndexOutOfRangeException, which is caught and
                // logged, so the method returns false instead of failing.
                if (TProduct[NumFunction] != 0)
                    bRes = true;
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return bRes;
        }

        /// <summary>
        /// File mode only: the code is built from the serial, update number and Idpc stored in
        /// SolVersion, and trimmed. SaaS mode, or a failure, returns an empty string.
        /// </summary>
        public string GetRegisterCode()
        {
            string installKey = string.Empty;

            try
            {
                if (!ManageSaaS)
                {
                    //Code d'enregistrement
                    installKey = SolVersion.CreateIdentificationCode(SolVersion.SP_SerialNumber, SolVersion.SP_NumUpdate, SolVersion.SP_Idpc);
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return installKey.Trim();
        }

        /// <summary>
        /// Same test as the VM marker in ProductCode: any nonzero SP_VPC means true. Always false
        /// in SaaS mode.
        /// </summary>
        public bool IsVPC()
        {
            bool bVPC = false;
            try
            {
                if (!ManageSaaS)
                {
                    bVPC = !(SolVersion.SP_VPC == 0);
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return bVPC;
        }

        /// <summary>
        /// Returns 0 when nothing is wrong, 1 when ValidateVersion reports an error, and 2 on the
        /// first call for an unidentified, non-demo version. perr receives the version error on the
        /// calls that check it and 0 otherwise. In SaaS mode the result is always 0 and perr is 0.
        /// </summary>
        public int IsVersionValidate(ref int perr)
        {
            int bIsfalse = 0;
            try
            {
                if (!ManageSaaS)
                {
                    int i;
                    Random rr = new Random();
                    // Random.Next(1, 5) yields 1 to 4 because the upper bound is exclusive, so the
                    // branch with i == 3 runs on about one call in four.
                    i = rr.Next(1, 5);
                    // An unidentified version (update number 0 or 255) skips the random draw and
                    // always gets the error check.
                    if (IdentificationVersion() == 0)
                    {
                        i = 3;
                        // _AskRegister makes the 2 result appear only once until ForceRegister
                        // clears it. Demo versions still set the flag without ever producing 2.
                        if (!_AskRegister)
                        {
                            if (!SolVersion.SP_Demonstration)
                                bIsfalse = 2;
                            _AskRegister = true;
                        }
                    }
                    // This check runs after the registration step, so a version error replaces an
                    // earlier 2 with 1.
                    if (i == 3)
                    {
                        perr = ValidateVersion();
                        if (perr != 0)
                        {
                            bIsfalse = 1;
                        }
                    }
                    else
                        perr = 0;
                }
                else
                {
                    perr = 0;
                }

            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return bIsfalse;
        }

        public bool SetCP(string CP)
        {
            bool res = false;
            try
            {
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return res;
        }

        /// <summary>
        /// Writes the part number into the source that InitProduct reads, then rebuilds the feature
        /// table at once. In file mode this reads SolVersion and so builds it if it does not exist
        /// yet.
        /// </summary>
        public void SetPC(int pc)
        {
            try
            {
                if (!ManageSaaS)
                {
                    SolVersion.SP_PartNumber = pc;
                }
                else
                {
                    SaaSPartNumber = pc;
                }
                // An empty promo code is passed; InitProduct clears TProduct first, so no flags
                // from the old part number remain.
                InitProduct(string.Empty);
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
        /// <summary>
        /// Clears the once-per-session flag, so the next IsVersionValidate call on an unidentified,
        /// non-demo version can return 2 again.
        /// </summary>
        public void ForceRegister()
        {
            try
            {
                _AskRegister = false;
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
        /// <summary>
        /// Forwards to SolVersion.CreateVersion in file mode; in SaaS mode it does nothing.
        /// </summary>
        public void CreateVersion(string icode, int nversion, string upcode)
        {
            try
            {
                if (!ManageSaaS)
                {
                    SolVersion.CreateVersion(icode, nversion, upcode);
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Overwrites slot 15 directly, the slot InitProduct sets for 4537 to 4539. A later
        /// InitProduct or SetPC call clears the table and undoes this value.
        /// </summary>
        public void SetTourManager(byte value)
        {
            try
            {
                TProduct[15] = value;
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Has no try/catch, unlike its neighbours, so an exception thrown by
        /// SolVersion.WebRegisterVersion reaches the caller. In SaaS mode nothing is called.
        /// </summary>
        public void WebRegisterVersion(string serial, string numUpdate, string idpc)
        {
            if (!ManageSaaS)
            {
                int ret = SolVersion.WebRegisterVersion(serial, numUpdate, idpc);
            }
        }

        /// <summary>
        /// Reads the demo flag from the active source, with false as the default when the read
        /// fails.
        /// </summary>
        public bool IsVersionDemo()
        {
            bool reponse = false;
            try
            {
                if (!ManageSaaS)
                {
                    // In file mode the getter would already have built SolVersion, so the null
                    // check only matters if the setter stored null later.
                    if (SolVersion != null)
                    {
                        reponse = SolVersion.SP_Demonstration;
                    }
                }
                else
                {
                    reponse = SaaSDemo;
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return reponse;
        }

        /// <summary>
        /// Returns the six fleet part numbers, each paired with a label of the form "prefixed code
        /// - name". Every one of them takes a replacing branch in GetPName, so the empty
        /// productName has no effect; for example 1009 gives "9141009 - SOLID PARC".
        /// </summary>
        public List<KeyValuePair<int, string>> GetListParcProductsCodes()
        {
            List<KeyValuePair<int, string>> res = new List<KeyValuePair<int, string>>();
            int productransf = 0;
            productransf = 1009;
            res.Add(new KeyValuePair<int, string>(productransf, GetProductCode(productransf.ToString()) + " - "  + GetPName(productransf, string.Empty)));
            productransf = 1018;
            res.Add(new KeyValuePair<int, string>(productransf, GetProductCode(productransf.ToString()) + " - " + GetPName(productransf, string.Empty)));
            productransf = 1019;
            res.Add(new KeyValuePair<int, string>(productransf, GetProductCode(productransf.ToString()) + " - " + GetPName(productransf, string.Empty)));
            productransf = 1022;
            res.Add(new KeyValuePair<int, string>(productransf, GetProductCode(productransf.ToString()) + " - " + GetPName(productransf, string.Empty)));
            productransf = 1023;
            res.Add(new KeyValuePair<int, string>(productransf, GetProductCode(productransf.ToString()) + " - " + GetPName(productransf, string.Empty)));
            productransf = 1024;
            res.Add(new KeyValuePair<int, string>(productransf, GetProductCode(productransf.ToString()) + " - " + GetPName(productransf, string.Empty)));

            return res;
        }

        #endregion

    }
}
