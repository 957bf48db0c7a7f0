/*
 * Gives the rest of the program read-only static string properties. Each getter here looks up
 * MyDico with a string literal spelled the same as the property name, so a caller writes
 * Strings.SAVE instead of MyDico["SAVE"]. Nothing is cached: every read does a fresh lookup, so
 * the result always matches what MyDico holds at that moment. A string a caller has already stored
 * keeps its old text. What happens when a key is absent is left to MyDico's indexer. The getters
 * are static and C# has no static indexers, so MyDico has to be a static member these getters can
 * reach.
 */
namespace Languages
{
    public partial class Strings
    {
        /// <summary>
        /// The property has a getter and no setter, so callers cannot assign it and its text can
        /// change only through MyDico. The key literal is not tied to the property name. A
        /// refactoring rename leaves "NEXTMEDICALVISIT" as it is, and editing the literal alone
        /// points the property at a different entry.
        /// </summary>
        public static string NEXTMEDICALVISIT
        {
            get
            {
                // This lookup runs on every read, and no field keeps the result. Two reads with a
                // change to MyDico between them can therefore return different strings.
                return MyDico["NEXTMEDICALVISIT"];
            }
        }

        public static string NEXTSERVICING
        {
            get
            {
                return MyDico["NEXTSERVICING"];
            }
        }

        /// <summary>
        /// "NEXTSERVICING" and "NEXTSERVICINGMILEAGE" are passed as separate keys even though one
        /// begins with the other. MyDico needs an entry under each literal for both properties to
        /// resolve.
        /// </summary>
        public static string NEXTSERVICINGMILEAGE
        {
            get
            {
                return MyDico["NEXTSERVICINGMILEAGE"];
            }
        }

        public static string NIGHT
        {
            get
            {
                return MyDico["NIGHT"];
            }
        }

        /// <summary>
        /// The result is whatever MyDico stores under "NO". For example, if that entry holds "Non",
        /// Strings.NO yields "Non". Code that compares user input against this property gets a
        /// different outcome as soon as the entry's text changes.
        /// </summary>
        public static string NO
        {
            get
            {
                return MyDico["NO"];
            }
        }

        public static string NODISKSSCANNED
        {
            get
            {
                return MyDico["NODISKSSCANNED"];
            }
        }

        /// <summary>
        /// The getters take no arguments and do no formatting. Any text that must carry a count, a
        /// path or a name has to be built by the caller around the returned string.
        /// </summary>
        public static string NOFILESFOUND
        {
            get
            {
                return MyDico["NOFILESFOUND"];
            }
        }

        public static string NOINFOSAVED
        {
            get
            {
                return MyDico["NOINFOSAVED"];
            }
        }

        /// <summary>
        /// "NORVEGIAN" and "NORWAY" below are two separate keys with their own entries. The literal
        /// must keep exactly this spelling unless the key stored in MyDico changes the same way,
        /// because the lookup uses the literal text as written.
        /// </summary>
        public static string NORVEGIAN
        {
            get
            {
                return MyDico["NORVEGIAN"];
            }
        }

        public static string NORWAY
        {
            get
            {
                return MyDico["NORWAY"];
            }
        }

        public static string NUMBERDAYSOFFATEND
        {
            get
            {
                return MyDico["NUMBERDAYSOFFATEND"];
            }
        }

        public static string NUMBEROFAFFECTEDDAYSOFF
        {
            get
            {
                return MyDico["NUMBEROFAFFECTEDDAYSOFF"];
            }
        }

        /// <summary>
        /// The trailing digit is part of the key. MyDico is queried with "OF0", not "OF", so an
        /// entry stored without the digit would not be found by this getter.
        /// </summary>
        public static string OF0
        {
            get
            {
                return MyDico["OF0"];
            }
        }

        /// <summary>
        /// The key includes the "1". Any other key that starts with "OK" is a separate entry
        /// reached through its own property.
        /// </summary>
        public static string OK1
        {
            get
            {
                return MyDico["OK1"];
            }
        }

        /// <summary>
        /// "OLDREGNUMBER" and "REGISTRATIONNUMBER" further down are independent lookups. Changing
        /// the text of one entry in MyDico leaves the other property's result as it was.
        /// </summary>
        public static string OLDREGNUMBER
        {
            get
            {
                return MyDico["OLDREGNUMBER"];
            }
        }

        public static string ONEDAY
        {
            get
            {
                return MyDico["ONEDAY"];
            }
        }

        /// <summary>
        /// Three properties share the OPTAC prefix: OPTAC, OPTACDOWNLOAD and OPTACNOTFOUND, plus
        /// OPTACACCESSERROR near the end. Each passes its own full literal, so they resolve
        /// separately.
        /// </summary>
        public static string OPTAC
        {
            get
            {
                return MyDico["OPTAC"];
            }
        }

        public static string OPTACDOWNLOAD
        {
            get
            {
                return MyDico["OPTACDOWNLOAD"];
            }
        }

        public static string OPTACNOTFOUND
        {
            get
            {
                return MyDico["OPTACNOTFOUND"];
            }
        }

        public static string OPTIONAL
        {
            get
            {
                return MyDico["OPTIONAL"];
            }
        }

        public static string OTHERS
        {
            get
            {
                return MyDico["OTHERS"];
            }
        }

        public static string OTHERTIME
        {
            get
            {
                return MyDico["OTHERTIME"];
            }
        }

        /// <summary>
        /// Like the others, this getter only reads. Looking up "PAIDHOLIDAY" does not add the key
        /// to MyDico or change it.
        /// </summary>
        public static string PAIDHOLIDAY
        {
            get
            {
                return MyDico["PAIDHOLIDAY"];
            }
        }

        public static string PARAMETERS
        {
            get
            {
                return MyDico["PARAMETERS"];
            }
        }

        /// <summary>
        /// The returned value is text taken from MyDico, not a file-system path computed here. No
        /// path handling takes place in this getter.
        /// </summary>
        public static string PATHPRIMARYFILE
        {
            get
            {
                return MyDico["PATHPRIMARYFILE"];
            }
        }

        /// <summary>
        /// The key is the four-letter literal "PCSC" used as it stands. VERIFYCARDTYPEPCSCCON and
        /// NOPCSCDRIVERFOUND further down use their own longer literals.
        /// </summary>
        public static string PCSC
        {
            get
            {
                return MyDico["PCSC"];
            }
        }

        public static string PERIOD
        {
            get
            {
                return MyDico["PERIOD"];
            }
        }

        public static string PERIODFROM
        {
            get
            {
                return MyDico["PERIODFROM"];
            }
        }

        public static string PERIPHERAL
        {
            get
            {
                return MyDico["PERIPHERAL"];
            }
        }

        public static string PERSONS
        {
            get
            {
                return MyDico["PERSONS"];
            }
        }

        public static string PERSONSHEET
        {
            get
            {
                return MyDico["PERSONSHEET"];
            }
        }

        /// <summary>
        /// "PLACE1DISK" and "PLACE6DISKS" embed different digits and different endings. They are
        /// two separate keys, and the number is part of each key, not a value passed in.
        /// </summary>
        public static string PLACE1DISK
        {
            get
            {
                return MyDico["PLACE1DISK"];
            }
        }

        public static string PLACE6DISKS
        {
            get
            {
                return MyDico["PLACE6DISKS"];
            }
        }

        public static string PLEASELOGIN
        {
            get
            {
                return MyDico["PLEASELOGIN"];
            }
        }

        /// <summary>
        /// This key and "PSWD", "PSWDINCORRECT" and "PSWDVERIFY" below are separate entries. Only
        /// the literal text ties each property to its entry.
        /// </summary>
        public static string PLSCONFIRMPSWD
        {
            get
            {
                return MyDico["PLSCONFIRMPSWD"];
            }
        }

        /// <summary>
        /// POLAND and POLISH, like the PORTUGAL, SPAIN and SWEDEN pairs further down, are separate
        /// lookups. Each needs its own entry in MyDico.
        /// </summary>
        public static string POLAND
        {
            get
            {
                return MyDico["POLAND"];
            }
        }

        public static string POLISH
        {
            get
            {
                return MyDico["POLISH"];
            }
        }

        public static string PORTUGAL
        {
            get
            {
                return MyDico["PORTUGAL"];
            }
        }

        public static string PORTUGUESE
        {
            get
            {
                return MyDico["PORTUGUESE"];
            }
        }

        public static string POSSESSINGFIRM
        {
            get
            {
                return MyDico["POSSESSINGFIRM"];
            }
        }

        public static string POSTCODE
        {
            get
            {
                return MyDico["POSTCODE"];
            }
        }

        public static string PREPAY
        {
            get
            {
                return MyDico["PREPAY"];
            }
        }

        public static string PRINCIPALOWNER
        {
            get
            {
                return MyDico["PRINCIPALOWNER"];
            }
        }

        /// <summary>
        /// "PRINT1" and the "PRINT" key near the end of the class are separate literals.
        /// Strings.PRINT1 and Strings.PRINT can return different texts.
        /// </summary>
        public static string PRINT1
        {
            get
            {
                return MyDico["PRINT1"];
            }
        }

        public static string PRINTINGFAILED
        {
            get
            {
                return MyDico["PRINTINGFAILED"];
            }
        }

        public static string PRINTTHE
        {
            get
            {
                return MyDico["PRINTTHE"];
            }
        }

        /// <summary>
        /// "PROFIL" and "PROFILE" differ by one letter and are queried as two keys. An entry stored
        /// under one spelling is not returned by the other property.
        /// </summary>
        public static string PROFIL
        {
            get
            {
                return MyDico["PROFIL"];
            }
        }

        public static string PROFILE
        {
            get
            {
                return MyDico["PROFILE"];
            }
        }

        public static string PSWD
        {
            get
            {
                return MyDico["PSWD"];
            }
        }

        public static string PSWDINCORRECT
        {
            get
            {
                return MyDico["PSWDINCORRECT"];
            }
        }

        public static string PSWDVERIFY
        {
            get
            {
                return MyDico["PSWDVERIFY"];
            }
        }

        /// <summary>
        /// "RAY" and "TOLERANCERAY" further down are independent keys. The shorter literal is not
        /// used to build the longer one.
        /// </summary>
        public static string RAY
        {
            get
            {
                return MyDico["RAY"];
            }
        }

        public static string READING
        {
            get
            {
                return MyDico["READING"];
            }
        }

        public static string READINGTHRESHOLD
        {
            get
            {
                return MyDico["READINGTHRESHOLD"];
            }
        }

        public static string RECUPERATEORIGINALVALUES
        {
            get
            {
                return MyDico["RECUPERATEORIGINALVALUES"];
            }
        }

        public static string REFRESH
        {
            get
            {
                return MyDico["REFRESH"];
            }
        }

        public static string REGISTRATIONNUMBER
        {
            get
            {
                return MyDico["REGISTRATIONNUMBER"];
            }
        }

        public static string REMOVEDB
        {
            get
            {
                return MyDico["REMOVEDB"];
            }
        }

        public static string REMUNERATIONSTANDARD
        {
            get
            {
                return MyDico["REMUNERATIONSTANDARD"];
            }
        }

        public static string REPEAT
        {
            get
            {
                return MyDico["REPEAT"];
            }
        }

        /// <summary>
        /// The underscores are part of the literal, as in REST_OF_EUROPE, SAN_MARINO and
        /// UNITED_KINGDOM. The matching entries in MyDico must contain the underscores too.
        /// </summary>
        public static string REPUBLIC_OF_MOLDOVA
        {
            get
            {
                return MyDico["REPUBLIC_OF_MOLDOVA"];
            }
        }

        public static string REST_OF_EUROPE
        {
            get
            {
                return MyDico["REST_OF_EUROPE"];
            }
        }

        public static string REST_OF_THE_WORLD
        {
            get
            {
                return MyDico["REST_OF_THE_WORLD"];
            }
        }

        /// <summary>
        /// The key is "REST1" with the digit, distinct from "REST_OF_EUROPE" and
        /// "REST_OF_THE_WORLD" just above.
        /// </summary>
        public static string REST1
        {
            get
            {
                return MyDico["REST1"];
            }
        }

        public static string RESTORE
        {
            get
            {
                return MyDico["RESTORE"];
            }
        }

        public static string ROMANIA
        {
            get
            {
                return MyDico["ROMANIA"];
            }
        }

        public static string RUSSIAN_FEDERATION
        {
            get
            {
                return MyDico["RUSSIAN_FEDERATION"];
            }
        }

        /// <summary>
        /// "SAFEGUARD" and "SAVE" below resolve to separate entries. Nothing here links them, so
        /// their texts can differ freely.
        /// </summary>
        public static string SAFEGUARD
        {
            get
            {
                return MyDico["SAFEGUARD"];
            }
        }

        public static string SAN_MARINO
        {
            get
            {
                return MyDico["SAN_MARINO"];
            }
        }

        public static string SAVE
        {
            get
            {
                return MyDico["SAVE"];
            }
        }

        public static string SAVECENTREIMG
        {
            get
            {
                return MyDico["SAVECENTREIMG"];
            }
        }

        public static string SAVECOMPLETED
        {
            get
            {
                return MyDico["SAVECOMPLETED"];
            }
        }

        public static string SAVEINDB
        {
            get
            {
                return MyDico["SAVEINDB"];
            }
        }

        public static string SAVEMODIFICATIONS
        {
            get
            {
                return MyDico["SAVEMODIFICATIONS"];
            }
        }

        /// <summary>
        /// Only the text is returned. This getter neither raises nor records an error; any error
        /// handling belongs to the code that reads the property.
        /// </summary>
        public static string SAVINGCONFIGURATIONERROR
        {
            get
            {
                return MyDico["SAVINGCONFIGURATIONERROR"];
            }
        }

        /// <summary>
        /// The key carries the digit "2", so "SCAN2" and "SCANNER" just below share only a prefix.
        /// </summary>
        public static string SCAN2
        {
            get
            {
                return MyDico["SCAN2"];
            }
        }

        public static string SCANNER
        {
            get
            {
                return MyDico["SCANNER"];
            }
        }

        public static string SCANNINGDIRECTION
        {
            get
            {
                return MyDico["SCANNINGDIRECTION"];
            }
        }

        public static string SEARCH
        {
            get
            {
                return MyDico["SEARCH"];
            }
        }

        public static string SELECTALL
        {
            get
            {
                return MyDico["SELECTALL"];
            }
        }

        public static string SELECTCONNECTION
        {
            get
            {
                return MyDico["SELECTCONNECTION"];
            }
        }

        public static string SELECTSCANNER
        {
            get
            {
                return MyDico["SELECTSCANNER"];
            }
        }

        /// <summary>
        /// This key, "VINEXISTS" and "VRNEXISTS" are looked up separately. Each property returns
        /// only its own entry's text and checks nothing against stored records.
        /// </summary>
        public static string SERIALNUMBEREXISTS
        {
            get
            {
                return MyDico["SERIALNUMBEREXISTS"];
            }
        }

        public static string SERVERNAME
        {
            get
            {
                return MyDico["SERVERNAME"];
            }
        }

        public static string SHAREDPATHBACKUP
        {
            get
            {
                return MyDico["SHAREDPATHBACKUP"];
            }
        }

        public static string SHAREDPATHBACKUPRESTORE
        {
            get
            {
                return MyDico["SHAREDPATHBACKUPRESTORE"];
            }
        }

        public static string SHEETMNGMNT
        {
            get
            {
                return MyDico["SHEETMNGMNT"];
            }
        }

        public static string SHORTCUT
        {
            get
            {
                return MyDico["SHORTCUT"];
            }
        }

        public static string SHORTNAME
        {
            get
            {
                return MyDico["SHORTNAME"];
            }
        }

        public static string SLOVAKIA
        {
            get
            {
                return MyDico["SLOVAKIA"];
            }
        }

        public static string SLOVENIA
        {
            get
            {
                return MyDico["SLOVENIA"];
            }
        }

        public static string SMARTCARD
        {
            get
            {
                return MyDico["SMARTCARD"];
            }
        }

        /// <summary>
        /// The literal "SMARTCARD1BFOLDER" is used as written. The "1B" inside it is key text, and
        /// CREATE1BFILE uses its own literal.
        /// </summary>
        public static string SMARTCARD1BFOLDER
        {
            get
            {
                return MyDico["SMARTCARD1BFOLDER"];
            }
        }

        public static string SMARTCARDFILES
        {
            get
            {
                return MyDico["SMARTCARDFILES"];
            }
        }

        public static string SMTP
        {
            get
            {
                return MyDico["SMTP"];
            }
        }

        public static string SOCIALSECURITY
        {
            get
            {
                return MyDico["SOCIALSECURITY"];
            }
        }

        /// <summary>
        /// "SOLID5" and "SOLID5VERSION" are separate keys. The getter does not read or compute a
        /// version itself.
        /// </summary>
        public static string SOLID5
        {
            get
            {
                return MyDico["SOLID5"];
            }
        }

        public static string SOLID5VERSION
        {
            get
            {
                return MyDico["SOLID5VERSION"];
            }
        }

        public static string SORTROLLINGSTOCK
        {
            get
            {
                return MyDico["SORTROLLINGSTOCK"];
            }
        }

        public static string SPACEAVAILABLE
        {
            get
            {
                return MyDico["SPACEAVAILABLE"];
            }
        }

        public static string SPAIN
        {
            get
            {
                return MyDico["SPAIN"];
            }
        }

        public static string SPANISH
        {
            get
            {
                return MyDico["SPANISH"];
            }
        }

        public static string SPECIFYOTHERNAME
        {
            get
            {
                return MyDico["SPECIFYOTHERNAME"];
            }
        }

        /// <summary>
        /// Like every getter in this class, this one is a single indexer call with no fallback. The
        /// result depends entirely on MyDico's entry for "SPECIFYSOLIDDB".
        /// </summary>
        public static string SPECIFYSOLIDDB
        {
            get
            {
                return MyDico["SPECIFYSOLIDDB"];
            }
        }

        public static string SPEED
        {
            get
            {
                return MyDico["SPEED"];
            }
        }

        public static string STAFFREPRESENTATIVE
        {
            get
            {
                return MyDico["STAFFREPRESENTATIVE"];
            }
        }

        public static string STARTCHARTDEFAULT
        {
            get
            {
                return MyDico["STARTCHARTDEFAULT"];
            }
        }

        public static string STARTPERIOD
        {
            get
            {
                return MyDico["STARTPERIOD"];
            }
        }

        public static string STATUS
        {
            get
            {
                return MyDico["STATUS"];
            }
        }

        public static string STILLWISHTODELETE
        {
            get
            {
                return MyDico["STILLWISHTODELETE"];
            }
        }

        /// <summary>
        /// "SUMMARYDRIVERSFILES" and "SUMMARYVEHICLESFILES" below differ only in the middle word.
        /// Each must be present under its exact literal.
        /// </summary>
        public static string SUMMARYDRIVERSFILES
        {
            get
            {
                return MyDico["SUMMARYDRIVERSFILES"];
            }
        }

        public static string SUMMARYVEHICLESFILES
        {
            get
            {
                return MyDico["SUMMARYVEHICLESFILES"];
            }
        }

        public static string SWEDEN
        {
            get
            {
                return MyDico["SWEDEN"];
            }
        }

        public static string SWEDISH
        {
            get
            {
                return MyDico["SWEDISH"];
            }
        }

        public static string SWITZERLAND
        {
            get
            {
                return MyDico["SWITZERLAND"];
            }
        }

        public static string TACHO
        {
            get
            {
                return MyDico["TACHO"];
            }
        }

        public static string TACHOARCHIVING
        {
            get
            {
                return MyDico["TACHOARCHIVING"];
            }
        }

        public static string TACHOEXPLORER
        {
            get
            {
                return MyDico["TACHOEXPLORER"];
            }
        }

        public static string TACHOFILES
        {
            get
            {
                return MyDico["TACHOFILES"];
            }
        }

        /// <summary>
        /// The key keeps its trailing "E". It is distinct from "TACHO", "TACHOFILES" and the other
        /// TACHO-prefixed literals around it.
        /// </summary>
        public static string TACHOGRAPHE
        {
            get
            {
                return MyDico["TACHOGRAPHE"];
            }
        }

        public static string TAILBOARD
        {
            get
            {
                return MyDico["TAILBOARD"];
            }
        }

        public static string TAKENVACATIONBEFOREEND
        {
            get
            {
                return MyDico["TAKENVACATIONBEFOREEND"];
            }
        }

        public static string TELEPHONE
        {
            get
            {
                return MyDico["TELEPHONE"];
            }
        }

        public static string THRESHOLDOVERTIME
        {
            get
            {
                return MyDico["THRESHOLDOVERTIME"];
            }
        }

        public static string THRESHOLDREADINGSTATION
        {
            get
            {
                return MyDico["THRESHOLDREADINGSTATION"];
            }
        }

        /// <summary>
        /// This returns text stored under "TIMEFORMATHHMM". It does not format any time value, and
        /// a caller that wants to use the result as a format string must check it itself.
        /// </summary>
        public static string TIMEFORMATHHMM
        {
            get
            {
                return MyDico["TIMEFORMATHHMM"];
            }
        }

        /// <summary>
        /// The two-letter literal "TO" is a full key on its own. It is not combined with
        /// "PERIODFROM" or any other key here.
        /// </summary>
        public static string TO
        {
            get
            {
                return MyDico["TO"];
            }
        }

        public static string TOLERANCERAY
        {
            get
            {
                return MyDico["TOLERANCERAY"];
            }
        }

        public static string TOP
        {
            get
            {
                return MyDico["TOP"];
            }
        }

        public static string TOTAL
        {
            get
            {
                return MyDico["TOTAL"];
            }
        }

        /// <summary>
        /// TOTAL, TOTALFORTNIGHTLY, TOTALMONTHLY and TOTALWEEKLY each pass their own literal. No
        /// total is computed; only the stored text is returned.
        /// </summary>
        public static string TOTALFORTNIGHTLY
        {
            get
            {
                return MyDico["TOTALFORTNIGHTLY"];
            }
        }

        public static string TOTALMONTHLY
        {
            get
            {
                return MyDico["TOTALMONTHLY"];
            }
        }

        public static string TOTALWEEKLY
        {
            get
            {
                return MyDico["TOTALWEEKLY"];
            }
        }

        public static string TURKEY
        {
            get
            {
                return MyDico["TURKEY"];
            }
        }

        public static string TURKMENISTAN
        {
            get
            {
                return MyDico["TURKMENISTAN"];
            }
        }

        public static string UKRAINE
        {
            get
            {
                return MyDico["UKRAINE"];
            }
        }

        public static string UNASSIGNEDDRIVERS
        {
            get
            {
                return MyDico["UNASSIGNEDDRIVERS"];
            }
        }

        public static string UNASSIGNEDVEHICLES
        {
            get
            {
                return MyDico["UNASSIGNEDVEHICLES"];
            }
        }

        public static string UNITED_KINGDOM
        {
            get
            {
                return MyDico["UNITED_KINGDOM"];
            }
        }

        public static string UNKNOWNBLOCKDETECTED
        {
            get
            {
                return MyDico["UNKNOWNBLOCKDETECTED"];
            }
        }

        public static string USEDVEHICLES
        {
            get
            {
                return MyDico["USEDVEHICLES"];
            }
        }

        /// <summary>
        /// The key is spelled "USERINTERUPT" exactly. MyDico must use the same spelling for this
        /// getter to find the entry.
        /// </summary>
        public static string USERINTERUPT
        {
            get
            {
                return MyDico["USERINTERUPT"];
            }
        }

        public static string USERNAME
        {
            get
            {
                return MyDico["USERNAME"];
            }
        }

        public static string USERNAMEEXIST
        {
            get
            {
                return MyDico["USERNAMEEXIST"];
            }
        }

        public static string USERNAMEINCORRECT
        {
            get
            {
                return MyDico["USERNAMEINCORRECT"];
            }
        }

        public static string VALIDATE
        {
            get
            {
                return MyDico["VALIDATE"];
            }
        }

        public static string VALIDATEDISKSBEGINTIME
        {
            get
            {
                return MyDico["VALIDATEDISKSBEGINTIME"];
            }
        }

        public static string VATICAN_CITY
        {
            get
            {
                return MyDico["VATICAN_CITY"];
            }
        }

        public static string VEHICLE
        {
            get
            {
                return MyDico["VEHICLE"];
            }
        }

        public static string VEHICLEBRAND
        {
            get
            {
                return MyDico["VEHICLEBRAND"];
            }
        }

        public static string VEHICLES
        {
            get
            {
                return MyDico["VEHICLES"];
            }
        }

        public static string VEHICLETYPE
        {
            get
            {
                return MyDico["VEHICLETYPE"];
            }
        }

        /// <summary>
        /// "VEHICULES" and "VEHICLES" above are two different keys, as are "VEHICULESHEET" and
        /// "VHCLSHEET" below. Each property reads only its own literal.
        /// </summary>
        public static string VEHICULES
        {
            get
            {
                return MyDico["VEHICULES"];
            }
        }

        public static string VEHICULESHEET
        {
            get
            {
                return MyDico["VEHICULESHEET"];
            }
        }

        public static string VERIFYCHARTSTART
        {
            get
            {
                return MyDico["VERIFYCHARTSTART"];
            }
        }

        public static string VERIFYDB
        {
            get
            {
                return MyDico["VERIFYDB"];
            }
        }

        public static string VERIFYDBOXON
        {
            get
            {
                return MyDico["VERIFYDBOXON"];
            }
        }

        public static string VERIFYMAGIMG
        {
            get
            {
                return MyDico["VERIFYMAGIMG"];
            }
        }

        /// <summary>
        /// "VHCLSHEET" is a separate literal from "VEHICULESHEET" just above. The two properties
        /// can return different texts.
        /// </summary>
        public static string VHCLSHEET
        {
            get
            {
                return MyDico["VHCLSHEET"];
            }
        }

        public static string VIN
        {
            get
            {
                return MyDico["VIN"];
            }
        }

        public static string VINEXISTS
        {
            get
            {
                return MyDico["VINEXISTS"];
            }
        }

        /// <summary>
        /// The three-letter literal is passed as is. This getter only reads the text stored under
        /// "VRN" and makes no use of any value the caller holds.
        /// </summary>
        public static string VRN
        {
            get
            {
                return MyDico["VRN"];
            }
        }

        public static string VRNEXISTS
        {
            get
            {
                return MyDico["VRNEXISTS"];
            }
        }

        public static string VULOCATION
        {
            get
            {
                return MyDico["VULOCATION"];
            }
        }

        public static string VUPLATELOCATION
        {
            get
            {
                return MyDico["VUPLATELOCATION"];
            }
        }

        public static string WAGEMANAGEMENT
        {
            get
            {
                return MyDico["WAGEMANAGEMENT"];
            }
        }

        public static string WAIT1
        {
            get
            {
                return MyDico["WAIT1"];
            }
        }

        public static string WARNING
        {
            get
            {
                return MyDico["WARNING"];
            }
        }

        public static string WISHTOCONTINUE
        {
            get
            {
                return MyDico["WISHTOCONTINUE"];
            }
        }

        /// <summary>
        /// "WORK1" and "WORK2" differ only in the digit and resolve to separate entries in MyDico.
        /// </summary>
        public static string WORK1
        {
            get
            {
                return MyDico["WORK1"];
            }
        }

        public static string WORK2
        {
            get
            {
                return MyDico["WORK2"];
            }
        }

        /// <summary>
        /// Declaration order has no effect on lookup. This property sits among W keys but reads
        /// "DAYSNOTWORKED" just as it would anywhere in the class.
        /// </summary>
        public static string DAYSNOTWORKED
        {
            get
            {
                return MyDico["DAYSNOTWORKED"];
            }
        }
        public static string WRITING
        {
            get
            {
                return MyDico["WRITING"];
            }
        }

        /// <summary>
        /// The literal "WWD" is used as it stands, as a full key.
        /// </summary>
        public static string WWD
        {
            get
            {
                return MyDico["WWD"];
            }
        }

        public static string YES
        {
            get
            {
                return MyDico["YES"];
            }
        }

        public static string YUGOSLAVIA
        {
            get
            {
                return MyDico["YUGOSLAVIA"];
            }
        }

        /// <summary>
        /// MDTP, MDTPFILEEXIST, MDTPFILES and MDTPARCHIVING each query their own literal. The
        /// shared prefix is never used to derive one key from another.
        /// </summary>
        public static string MDTP
        {
            get
            {
                return MyDico["MDTP"];
            }
        }

        public static string MDTPFILEEXIST
        {
            get
            {
                return MyDico["MDTPFILEEXIST"];
            }
        }

        public static string MDTPFILES
        {
            get
            {
                return MyDico["MDTPFILES"];
            }
        }

        public static string MDTPARCHIVING
        {
            get
            {
                return MyDico["MDTPARCHIVING"];
            }
        }

        /// <summary>
        /// Like OPTACACCESSERROR below, this property returns text only. The getter makes no access
        /// attempt and reports nothing by itself.
        /// </summary>
        public static string DKEYACCESSERROR
        {
            get
            {
                return MyDico["DKEYACCESSERROR"];
            }
        }

        public static string OPTACACCESSERROR
        {
            get
            {
                return MyDico["OPTACACCESSERROR"];
            }
        }

        public static string VERIFYCARDTYPEPCSCCON
        {
            get
            {
                return MyDico["VERIFYCARDTYPEPCSCCON"];
            }
        }

        public static string INSERTDRIVERCARD
        {
            get
            {
                return MyDico["INSERTDRIVERCARD"];
            }
        }

        public static string EXTRACTDRIVERINFO
        {
            get
            {
                return MyDico["EXTRACTDRIVERINFO"];
            }
        }

        public static string CARDDETECTEDEXTRACTINFO
        {
            get
            {
                return MyDico["CARDDETECTEDEXTRACTINFO"];
            }
        }

        public static string PARTIALTRANSFER
        {
            get
            {
                return MyDico["PARTIALTRANSFER"];
            }
        }

        public static string TRANSFERALL
        {
            get
            {
                return MyDico["TRANSFERALL"];
            }
        }

        public static string CREATEFILES
        {
            get
            {
                return MyDico["CREATEFILES"];
            }
        }

        public static string SELECTFILECREATIONFOLDER
        {
            get
            {
                return MyDico["SELECTFILECREATIONFOLDER"];
            }
        }

        public static string MYCOMPUTER
        {
            get
            {
                return MyDico["MYCOMPUTER"];
            }
        }

        public static string SELECTDEFAULTFILEDNLDFOLDER
        {
            get
            {
                return MyDico["SELECTDEFAULTFILEDNLDFOLDER"];
            }
        }

        public static string DEFAULTPATH
        {
            get
            {
                return MyDico["DEFAULTPATH"];
            }
        }

        public static string SERVER
        {
            get
            {
                return MyDico["SERVER"];
            }
        }

        public static string CREATE1BFILE
        {
            get
            {
                return MyDico["CREATE1BFILE"];
            }
        }

        public static string DETAILEDVALIDATION
        {
            get
            {
                return MyDico["DETAILEDVALIDATION"];
            }
        }

        public static string TRANSFER
        {
            get
            {
                return MyDico["TRANSFER"];
            }
        }

        public static string NOREADERDETECTED
        {
            get
            {
                return MyDico["NOREADERDETECTED"];
            }
        }

        public static string TYPE
        {
            get
            {
                return MyDico["TYPE"];
            }
        }

        public static string SIGNATURE
        {
            get
            {
                return MyDico["SIGNATURE"];
            }
        }

        public static string CARDHOLDERNAME
        {
            get
            {
                return MyDico["CARDHOLDERNAME"];
            }
        }

        /// <summary>
        /// "BEGIN" and "END" below are independent entries. The getters hold no dates and relate
        /// the two keys in no way.
        /// </summary>
        public static string BEGIN
        {
            get
            {
                return MyDico["BEGIN"];
            }
        }

        public static string END
        {
            get
            {
                return MyDico["END"];
            }
        }

        public static string USER
        {
            get
            {
                return MyDico["USER"];
            }
        }

        public static string HOST
        {
            get
            {
                return MyDico["HOST"];
            }
        }

        public static string READINGDATE
        {
            get
            {
                return MyDico["READINGDATE"];
            }
        }

        /// <summary>
        /// Only the text is returned. No comparison of dates happens in this getter; any check that
        /// an end date follows a begin date is left to the caller.
        /// </summary>
        public static string ENDDATECANNOTPRECEDEBEGIN
        {
            get
            {
                return MyDico["ENDDATECANNOTPRECEDEBEGIN"];
            }
        }

        public static string OVERVIEW
        {
            get
            {
                return MyDico["OVERVIEW"];
            }
        }

        public static string EVENTSFAULTS
        {
            get
            {
                return MyDico["EVENTSFAULTS"];
            }
        }

        public static string TECHNICAL
        {
            get
            {
                return MyDico["TECHNICAL"];
            }
        }

        public static string ACTIVITIES
        {
            get
            {
                return MyDico["ACTIVITIES"];
            }
        }

        public static string DETAILEDARCHIVING
        {
            get
            {
                return MyDico["DETAILEDARCHIVING"];
            }
        }

        public static string INFO
        {
            get
            {
                return MyDico["INFO"];
            }
        }

        public static string SIGNATURES
        {
            get
            {
                return MyDico["SIGNATURES"];
            }
        }

        public static string ARCHIVEBEGINDATE
        {
            get
            {
                return MyDico["ARCHIVEBEGINDATE"];
            }
        }

        public static string ARCHIVEENDDATE
        {
            get
            {
                return MyDico["ARCHIVEENDDATE"];
            }
        }

        public static string CONSIDERENTRYDATE
        {
            get
            {
                return MyDico["CONSIDERENTRYDATE"];
            }
        }

        public static string CONSIDERIDENTIFIEDVEHICLE
        {
            get
            {
                return MyDico["CONSIDERIDENTIFIEDVEHICLE"];
            }
        }

        public static string ARCHIVE
        {
            get
            {
                return MyDico["ARCHIVE"];
            }
        }

        public static string NOCARDFOUNDINDBOX
        {
            get
            {
                return MyDico["NOCARDFOUNDINDBOX"];
            }
        }

        public static string ARCHIVING
        {
            get
            {
                return MyDico["ARCHIVING"];
            }
        }

        public static string NOPCSCDRIVERFOUND
        {
            get
            {
                return MyDico["NOPCSCDRIVERFOUND"];
            }
        }

        public static string DISCONNECT
        {
            get
            {
                return MyDico["DISCONNECT"];
            }
        }

        /// <summary>
        /// The key spelling "TODISPLAYPASSWORDCARACTERS" must match the entry in MyDico character
        /// for character.
        /// </summary>
        public static string TODISPLAYPASSWORDCARACTERS
        {
            get
            {
                return MyDico["TODISPLAYPASSWORDCARACTERS"];
            }
        }

        public static string HISTORY
        {
            get
            {
                return MyDico["HISTORY"];
            }
        }

        public static string HOME
        {
            get
            {
                return MyDico["HOME"];
            }
        }

        public static string FILEMANAGEMENT
        {
            get
            {
                return MyDico["FILEMANAGEMENT"];
            }
        }

        public static string ACQUISITION
        {
            get
            {
                return MyDico["ACQUISITION"];
            }
        }

        public static string DECISIONALTOOLS
        {
            get
            {
                return MyDico["DECISIONALTOOLS"];
            }
        }

        public static string REPORTS
        {
            get
            {
                return MyDico["REPORTS"];
            }
        }

        /// <summary>
        /// "ROUMAIN" and "ROMANIA" are two separate keys, read independently, like the other pairs
        /// in this class.
        /// </summary>
        public static string ROUMAIN
        {
            get
            {
                return MyDico["ROUMAIN"];
            }
        }

        public static string SOLID4DATAIMPORTATION
        {
            get
            {
                return MyDico["SOLID4DATAIMPORTATION"];
            }
        }

        /// <summary>
        /// The key is spelled "DELAYBEETWEEN2DOWNLOAD" and includes the digit. No delay value is
        /// parsed or enforced here.
        /// </summary>
        public static string DELAYBEETWEEN2DOWNLOAD
        {
            get
            {
                return MyDico["DELAYBEETWEEN2DOWNLOAD"];
            }
        }

        /// <summary>
        /// ISGOOD, ISREACH and ISOVER return strings. They are not flags, and no condition is
        /// evaluated when they are read.
        /// </summary>
        public static string ISGOOD
        {
            get
            {
                return MyDico["ISGOOD"];
            }
        }

        public static string ISREACH
        {
            get
            {
                return MyDico["ISREACH"];
            }
        }

        public static string ISOVER
        {
            get
            {
                return MyDico["ISOVER"];
            }
        }

        public static string PERIODACTIVITIES
        {
            get
            {
                return MyDico["PERIODACTIVITIES"];
            }
        }

        public static string PERIODDOWNLOADING
        {
            get
            {
                return MyDico["PERIODDOWNLOADING"];
            }
        }

        public static string INVALIDSIGNATURES
        {
            get
            {
                return MyDico["INVALIDSIGNATURES"];
            }
        }

        public static string PERIODCALIBRATIONS
        {
            get
            {
                return MyDico["PERIODCALIBRATIONS"];
            }
        }

        public static string EXPIRYDATE
        {
            get
            {
                return MyDico["EXPIRYDATE"];
            }
        }

        public static string ENABLEDISABLEFILTERS
        {
            get
            {
                return MyDico["ENABLEDISABLEFILTERS"];
            }
        }

        public static string IDENTIFIER
        {
            get
            {
                return MyDico["IDENTIFIER"];
            }
        }

        public static string CONNECTION
        {
            get
            {
                return MyDico["CONNECTION"];
            }
        }

        public static string SAVEAS
        {
            get
            {
                return MyDico["SAVEAS"];
            }
        }

        public static string ALREADYEXIST
        {
            get
            {
                return MyDico["ALREADYEXIST"];
            }
        }

        public static string OVERWRITEIT
        {
            get
            {
                return MyDico["OVERWRITEIT"];
            }
        }

        /// <summary>
        /// Each month property reads its own literal. JULY is declared before JUNE, but declaration
        /// order has no effect on which entry is returned.
        /// </summary>
        public static string JANUARY
        {
            get
            {
                return MyDico["JANUARY"];
            }
        }

        public static string FEBRUARY
        {
            get
            {
                return MyDico["FEBRUARY"];
            }
        }

        public static string MARCH
        {
            get
            {
                return MyDico["MARCH"];
            }
        }

        public static string APRIL
        {
            get
            {
                return MyDico["APRIL"];
            }
        }

        public static string MAY
        {
            get
            {
                return MyDico["MAY"];
            }
        }

        public static string JULY
        {
            get
            {
                return MyDico["JULY"];
            }
        }

        public static string JUNE
        {
            get
            {
                return MyDico["JUNE"];
            }
        }

        public static string AUGUST
        {
            get
            {
                return MyDico["AUGUST"];
            }
        }

        public static string SEPTEMBER
        {
            get
            {
                return MyDico["SEPTEMBER"];
            }
        }

        public static string OCTOBER
        {
            get
            {
                return MyDico["OCTOBER"];
            }
        }

        public static string NOVEMBER
        {
            get
            {
                return MyDico["NOVEMBER"];
            }
        }

        public static string DECEMBER
        {
            get
            {
                return MyDico["DECEMBER"];
            }
        }

        /// <summary>
        /// YEAR, SEMESTER, TRIMESTER, QUADRIMESTER, MONTHLY, WEEK and MONTH are plain text lookups.
        /// No length of a period is computed from them.
        /// </summary>
        public static string YEAR
        {
            get
            {
                return MyDico["YEAR"];
            }
        }

        public static string SEMESTER
        {
            get
            {
                return MyDico["SEMESTER"];
            }
        }

        public static string TRIMESTER
        {
            get
            {
                return MyDico["TRIMESTER"];
            }
        }

        public static string QUADRIMESTER
        {
            get
            {
                return MyDico["QUADRIMESTER"];
            }
        }

        public static string MONTHLY
        {
            get
            {
                return MyDico["MONTHLY"];
            }
        }

        public static string WEEK
        {
            get
            {
                return MyDico["WEEK"];
            }
        }

        public static string MONTH
        {
            get
            {
                return MyDico["MONTH"];
            }
        }

        public static string SHRINK
        {
            get
            {
                return MyDico["SHRINK"];
            }
        }

        public static string COPYINFORMATION
        {
            get
            {
                return MyDico["COPYINFORMATION"];
            }
        }

        public static string COPY
        {
            get
            {
                return MyDico["COPY"];
            }
        }

        public static string FILEPATH
        {
            get
            {
                return MyDico["FILEPATH"];
            }
        }

        public static string CREATECHILDFOLDER
        {
            get
            {
                return MyDico["CREATECHILDFOLDER"];
            }
        }

        public static string IMPOSSIBLETOSAVEINTHEROOT
        {
            get
            {
                return MyDico["IMPOSSIBLETOSAVEINTHEROOT"];
            }
        }

        /// <summary>
        /// The COL-prefixed properties, such as COLHEADER, COLNAME, COLWIDTH, COLFORMAT and
        /// COLSORT, each return the entry for their full literal. COLWIDTH yields text, not a
        /// number.
        /// </summary>
        public static string COLHEADER
        {
            get
            {
                return MyDico["COLHEADER"];
            }
        }

        public static string COLNAME
        {
            get
            {
                return MyDico["COLNAME"];
            }
        }

        public static string COLWIDTH
        {
            get
            {
                return MyDico["COLWIDTH"];
            }
        }

        public static string CRITERIA
        {
            get
            {
                return MyDico["CRITERIA"];
            }
        }

        /// <summary>
        /// The result is a string from MyDico, not a char or a separator used to split data here. A
        /// caller that splits on it must handle the full returned text.
        /// </summary>
        public static string FIELDSSEPARATOR
        {
            get
            {
                return MyDico["FIELDSSEPARATOR"];
            }
        }

        public static string COLFORMAT
        {
            get
            {
                return MyDico["COLFORMAT"];
            }
        }

        public static string REPORTNAME
        {
            get
            {
                return MyDico["REPORTNAME"];
            }
        }

        public static string COLOPERATION
        {
            get
            {
                return MyDico["COLOPERATION"];
            }
        }

        public static string REPORTDESCRIPTION
        {
            get
            {
                return MyDico["REPORTDESCRIPTION"];
            }
        }

        public static string COLBREAK
        {
            get
            {
                return MyDico["COLBREAK"];
            }
        }

        public static string COLSORT
        {
            get
            {
                return MyDico["COLSORT"];
            }
        }

        public static string TABLENAME
        {
            get
            {
                return MyDico["TABLENAME"];
            }
        }

        public static string TEXTFOOTER
        {
            get
            {
                return MyDico["TEXTFOOTER"];
            }
        }

        public static string TEXTHEADER
        {
            get
            {
                return MyDico["TEXTHEADER"];
            }
        }

        public static string TEXTSEPARATOR
        {
            get
            {
                return MyDico["TEXTSEPARATOR"];
            }
        }

        public static string SHOWLABEL
        {
            get
            {
                return MyDico["SHOWLABEL"];
            }
        }

        public static string COLBESTFIT
        {
            get
            {
                return MyDico["COLBESTFIT"];
            }
        }

        public static string CLEAR
        {
            get
            {
                return MyDico["CLEAR"];
            }
        }

        public static string COLSAVE
        {
            get
            {
                return MyDico["COLSAVE"];
            }
        }

        public static string REPORT
        {
            get
            {
                return MyDico["REPORT"];
            }
        }

        public static string COLHIDE
        {
            get
            {
                return MyDico["COLHIDE"];
            }
        }

        public static string LOAD
        {
            get
            {
                return MyDico["LOAD"];
            }
        }

        public static string NEWCOL
        {
            get
            {
                return MyDico["NEWCOL"];
            }
        }

        public static string COLGROUP
        {
            get
            {
                return MyDico["COLGROUP"];
            }
        }

        public static string PRINT
        {
            get
            {
                return MyDico["PRINT"];
            }
        }

        public static string EXPORT
        {
            get
            {
                return MyDico["EXPORT"];
            }
        }

        public static string SHAREDPATH
        {
            get
            {
                return MyDico["SHAREDPATH"];
            }
        }

        public static string COMPLETEPATH
        {
            get
            {
                return MyDico["COMPLETEPATH"];
            }
        }

        /// <summary>
        /// "READONLYSOLID" and "READONLYUSER" below are separate keys. Reading either property
        /// changes no permission or mode.
        /// </summary>
        public static string READONLYSOLID
        {
            get
            {
                return MyDico["READONLYSOLID"];
            }
        }

        public static string READONLYUSER
        {
            get
            {
                return MyDico["READONLYUSER"];
            }
        }

        public static string PICTUREHEADER
        {
            get
            {
                return MyDico["PICTUREHEADER"];
            }
        }

        public static string COLINDEX
        {
            get
            {
                return MyDico["COLINDEX"];
            }
        }

        public static string GOAUTOMATICALLYLASTHISTORY
        {
            get
            {
                return MyDico["GOAUTOMATICALLYLASTHISTORY"];
            }
        }

        public static string ACTIVITIESDETAIL
        {
            get
            {
                return MyDico["ACTIVITIESDETAIL"];
            }
        }

        /// <summary>
        /// As with the other getters, nothing is stored after the lookup. Reading SMARTCARDSREADING
        /// repeatedly queries MyDico for "SMARTCARDSREADING" each time.
        /// </summary>
        public static string SMARTCARDSREADING
        {
            get
            {
                return MyDico["SMARTCARDSREADING"];
            }
        }

    }
}
