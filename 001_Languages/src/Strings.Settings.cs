/*
 * Exposes a fixed set of named text entries as static read-only string properties, each returning
 * the value that MyDico holds under a key spelled exactly like the property name. Nothing is
 * cached here: every read does a fresh indexer lookup on MyDico, so a caller gets whatever MyDico
 * holds at that moment. A string a caller stored earlier does not follow later changes to MyDico.
 * The properties share no state besides MyDico and need no call order among themselves. Adding an
 * entry means adding a property with its key literal and making sure MyDico carries that same key.
 */
namespace Languages
{
    public partial class Strings
    {
        /// <summary>
        /// Static with no setter, so no Strings instance is needed to read it, and its text can
        /// change only through the content of MyDico.
        /// </summary>
        public static string TACHOGRAPHDOWNLOADING
        {
            // The key literal, not the property name, decides which entry is read. Renaming the
            // property alone keeps returning the same text, while editing the literal points the
            // getter at a different entry.
            get { return MyDico["TACHOGRAPHDOWNLOADING"]; }
        }

        /// <summary>
        /// CHARTS, RETURNEDCHARTS, CHARTSREADING and VIEWONLYCHARTS are four separate keys.
        /// Changing the text of one entry leaves the others untouched.
        /// </summary>
        public static string CHARTS
        {
            get { return MyDico["CHARTS"]; }
        }

        public static string MDTPDATAS
        {
            // The key is used verbatim, trailing S included. The lookup matches the stored key
            // character for character, so a key that differs by one letter reaches a different
            // entry or none.
            get { return MyDico["MDTPDATAS"]; }
        }

        /// <summary>
        /// This key and TACHOGRAPHSDOWNLOADINGWARNINGS below are separate from the shorter
        /// CARDWARNING and TACHYWARNING keys further down. Each property reads only its own entry.
        /// </summary>
        public static string SMARTCARDSDOWNLOADINGWARNINGS
        {
            get { return MyDico["SMARTCARDSDOWNLOADINGWARNINGS"]; }
        }

        public static string TACHOGRAPHSDOWNLOADINGWARNINGS
        {
            get { return MyDico["TACHOGRAPHSDOWNLOADINGWARNINGS"]; }
        }

        public static string RETURNEDCHARTS
        {
            get { return MyDico["RETURNEDCHARTS"]; }
        }

        /// <summary>
        /// The key keeps the spelling shown. Whoever fills MyDico has to use the same spelling for
        /// this getter to reach the text.
        /// </summary>
        public static string CONTROLEDDAYS
        {
            get { return MyDico["CONTROLEDDAYS"]; }
        }

        /// <summary>
        /// MANUALSEXPENSES and MANUALSBONUSES are distinct from the plain EXPENSES and BONUSES
        /// keys. The getters do not fall back from one to the other.
        /// </summary>
        public static string MANUALSEXPENSES
        {
            get { return MyDico["MANUALSEXPENSES"]; }
        }

        public static string MANUALSBONUSES
        {
            get { return MyDico["MANUALSBONUSES"]; }
        }

        public static string SMARTCARDSEVENTS
        {
            get { return MyDico["SMARTCARDSEVENTS"]; }
        }

        public static string TACHOGRAPHSEVENTS
        {
            get { return MyDico["TACHOGRAPHSEVENTS"]; }
        }

        /// <summary>
        /// One key covers this entry. The separate TRAIN and FERRY keys further down are read
        /// independently.
        /// </summary>
        public static string TRAINBOATEVENTS
        {
            get { return MyDico["TRAINBOATEVENTS"]; }
        }

        public static string DAYDUTY
        {
            get { return MyDico["DAYDUTY"]; }
        }

        /// <summary>
        /// Reading this property only fetches stored text. It performs no connection of any kind;
        /// it is a dictionary lookup and nothing more.
        /// </summary>
        public static string CONNECTIONOK
        {
            get { return MyDico["CONNECTIONOK"]; }
        }

        public static string USERUNKNOWN
        {
            get { return MyDico["USERUNKNOWN"]; }
        }

        public static string DATABASEUNKNOWN
        {
            get { return MyDico["DATABASEUNKNOWN"]; }
        }

        public static string LOGINNAMEUNKNOWN
        {
            get { return MyDico["LOGINNAMEUNKNOWN"]; }
        }

        /// <summary>
        /// DEFAULTBANKHOLIDAY and BANKHOLIDAYS are separate keys, each with its own entry in
        /// MyDico.
        /// </summary>
        public static string DEFAULTBANKHOLIDAY
        {
            get { return MyDico["DEFAULTBANKHOLIDAY"]; }
        }

        public static string NATIONALSDAYS
        {
            get { return MyDico["NATIONALSDAYS"]; }
        }

        /// <summary>
        /// The stored string is returned as is. This getter neither validates nor parses it, so its
        /// content depends entirely on the entry in MyDico.
        /// </summary>
        public static string FORMATDATE_DDMM
        {
            get { return MyDico["FORMATDATE_DDMM"]; }
        }

        /// <summary>
        /// Like FORMATDATE_DDMM, the underscore and letter case are part of the key, and the
        /// returned text is not checked here.
        /// </summary>
        public static string FORMATDATE_DDMMYYYY
        {
            get { return MyDico["FORMATDATE_DDMMYYYY"]; }
        }

        public static string PARTICULARSDAYS
        {
            get { return MyDico["PARTICULARSDAYS"]; }
        }

        public static string ADDYEARDAYS
        {
            get { return MyDico["ADDYEARDAYS"]; }
        }

        public static string SOFTWARE
        {
            get { return MyDico["SOFTWARE"]; }
        }

        public static string DATABASESMANAGER
        {
            get { return MyDico["DATABASESMANAGER"]; }
        }

        public static string LOCALIZATION
        {
            get { return MyDico["LOCALIZATION"]; }
        }

        public static string NUMERICALSDATAS
        {
            get { return MyDico["NUMERICALSDATAS"]; }
        }

        /// <summary>
        /// BANKHOLIDAYS and NATIONALSDAYS sit under different keys. A caller that needs both reads
        /// two properties and gets two lookups.
        /// </summary>
        public static string BANKHOLIDAYS
        {
            get { return MyDico["BANKHOLIDAYS"]; }
        }

        /// <summary>
        /// INTERFACE and INTERFACECOLORS are distinct keys. A key that is a prefix of another one
        /// has no effect on the lookup.
        /// </summary>
        public static string INTERFACE
        {
            get { return MyDico["INTERFACE"]; }
        }

        public static string WARNINGS
        {
            get { return MyDico["WARNINGS"]; }
        }

        public static string PERIPHERALS
        {
            get { return MyDico["PERIPHERALS"]; }
        }

        public static string DOWNLOADKEY
        {
            get { return MyDico["DOWNLOADKEY"]; }
        }

        public static string COMMUNICATION
        {
            get { return MyDico["COMMUNICATION"]; }
        }

        public static string WAGES
        {
            get { return MyDico["WAGES"]; }
        }

        public static string EXPENSES
        {
            get { return MyDico["EXPENSES"]; }
        }

        public static string BONUSES
        {
            get { return MyDico["BONUSES"]; }
        }

        public static string CALCULATIONRESTCOMPENSATION
        {
            get { return MyDico["CALCULATIONRESTCOMPENSATION"]; }
        }

        public static string DATASACQUISITION
        {
            get { return MyDico["DATASACQUISITION"]; }
        }

        /// <summary>
        /// Each weekday has its own key, starting here with SUNDAY. The order of these properties
        /// in the source has no effect, and nothing in this class maps them to DayOfWeek values.
        /// </summary>
        public static string SUNDAY
        {
            get { return MyDico["SUNDAY"]; }
        }

        public static string MONDAY
        {
            // Returns the stored text for MONDAY. Like every weekday entry, the value is read
            // fresh on each access.
            get { return MyDico["MONDAY"]; }
        }

        public static string TUESDAY
        {
            get { return MyDico["TUESDAY"]; }
        }

        public static string WEDNESDAY
        {
            get { return MyDico["WEDNESDAY"]; }
        }

        public static string THURSDAY
        {
            get { return MyDico["THURSDAY"]; }
        }

        public static string FRIDAY
        {
            get { return MyDico["FRIDAY"]; }
        }

        /// <summary>
        /// SATURDAY closes the weekday group. A caller that builds a list of day names needs one
        /// read per day, and each read is a separate lookup.
        /// </summary>
        public static string SATURDAY
        {
            get { return MyDico["SATURDAY"]; }
        }

        public static string INCLUDE
        {
            get { return MyDico["INCLUDE"]; }
        }

        public static string DATATYPE
        {
            get { return MyDico["DATATYPE"]; }
        }

        public static string INDEX
        {
            get { return MyDico["INDEX"]; }
        }

        public static string MANUALSACTIVITIES
        {
            get { return MyDico["MANUALSACTIVITIES"]; }
        }

        public static string HOURSPOSTING
        {
            get { return MyDico["HOURSPOSTING"]; }
        }

        /// <summary>
        /// DECIMALSHOURS and HOURSMINUTES are separate labels with no link between them here.
        /// Neither getter converts any time value.
        /// </summary>
        public static string DECIMALSHOURS
        {
            get { return MyDico["DECIMALSHOURS"]; }
        }

        public static string INTERFACECOLORS
        {
            get { return MyDico["INTERFACECOLORS"]; }
        }

        public static string HOURSMINUTES
        {
            get { return MyDico["HOURSMINUTES"]; }
        }

        /// <summary>
        /// The underscore and the letters after it are part of the key. The returned text is not
        /// parsed or checked by this getter.
        /// </summary>
        public static string FORMATHOUR_HHCC
        {
            get { return MyDico["FORMATHOUR_HHCC"]; }
        }

        /// <summary>
        /// A distinct key from FORMATHOUR_HHCC, even though the two differ only in their last two
        /// letters.
        /// </summary>
        public static string FORMATHOUR_HHMM
        {
            get { return MyDico["FORMATHOUR_HHMM"]; }
        }

        public static string BACKCOLOR
        {
            get { return MyDico["BACKCOLOR"]; }
        }

        public static string TEXTCOLOR
        {
            get { return MyDico["TEXTCOLOR"]; }
        }

        public static string CONTROLSBACKCOLOR
        {
            get { return MyDico["CONTROLSBACKCOLOR"]; }
        }

        public static string COUNTRYWORKING
        {
            get { return MyDico["COUNTRYWORKING"]; }
        }

        /// <summary>
        /// MONDAYATSUNDAY and SUNDAYATSATURDAY are two separate entries. Reading one never affects
        /// which text the other returns.
        /// </summary>
        public static string MONDAYATSUNDAY
        {
            get { return MyDico["MONDAYATSUNDAY"]; }
        }

        public static string SUNDAYATSATURDAY
        {
            get { return MyDico["SUNDAYATSATURDAY"]; }
        }

        public static string LOCALTIME
        {
            get { return MyDico["LOCALTIME"]; }
        }

        /// <summary>
        /// GMT, GMTTIME and LOCALTIME are three independent keys. This class does no time-zone
        /// handling; it returns stored text only.
        /// </summary>
        public static string GMT
        {
            get { return MyDico["GMT"]; }
        }

        public static string GMTTIME
        {
            get { return MyDico["GMTTIME"]; }
        }

        /// <summary>
        /// The key is used exactly as spelled here. The lookup succeeds only if MyDico holds the
        /// same character sequence.
        /// </summary>
        public static string SUMMERTIMEAUTOMATICALLYAJUST
        {
            get { return MyDico["SUMMERTIMEAUTOMATICALLYAJUST"]; }
        }

        /// <summary>
        /// The digit is part of the key string and is matched like any other character.
        /// </summary>
        public static string NORMALIZES1B
        {
            get { return MyDico["NORMALIZES1B"]; }
        }

        public static string DAYS
        {
            get { return MyDico["DAYS"]; }
        }

        public static string DAILY
        {
            get { return MyDico["DAILY"]; }
        }

        public static string MAGNIFYINGGLASS
        {
            get { return MyDico["MAGNIFYINGGLASS"]; }
        }

        public static string EXPLOITATION
        {
            get { return MyDico["EXPLOITATION"]; }
        }

        public static string POSTINGMODE
        {
            get { return MyDico["POSTINGMODE"]; }
        }

        public static string USERMANUALS
        {
            get { return MyDico["USERMANUALS"]; }
        }

        public static string EVENTS
        {
            get { return MyDico["EVENTS"]; }
        }

        public static string DAILYTHRESHOLD
        {
            // DAILYTHRESHOLD, DAILY and DAILYREST are separate keys. A shared prefix does not link
            // them.
            get { return MyDico["DAILYTHRESHOLD"]; }
        }

        public static string WAGESDATESCALCULATED
        {
            get { return MyDico["WAGESDATESCALCULATED"]; }
        }

        public static string WEEKLY
        {
            get { return MyDico["WEEKLY"]; }
        }

        /// <summary>
        /// Returns the text under this key only. No calculation happens here despite the word in
        /// the key.
        /// </summary>
        public static string OVERTIMECALCULATION
        {
            get { return MyDico["OVERTIMECALCULATION"]; }
        }

        public static string MINIMUMWAGE
        {
            get { return MyDico["MINIMUMWAGE"]; }
        }

        /// <summary>
        /// CONVENTIONAL and CONTRACTUAL below are two entries read independently.
        /// </summary>
        public static string CONVENTIONAL
        {
            get { return MyDico["CONVENTIONAL"]; }
        }

        public static string CONTRACTUAL
        {
            get { return MyDico["CONTRACTUAL"]; }
        }

        public static string WEEKLYTABLE
        {
            get { return MyDico["WEEKLYTABLE"]; }
        }

        public static string MONTHLYTABLE
        {
            get { return MyDico["MONTHLYTABLE"]; }
        }

        public static string ENTRYDATE
        {
            get { return MyDico["ENTRYDATE"]; }
        }

        public static string COEFFICIENT
        {
            get { return MyDico["COEFFICIENT"]; }
        }

        public static string WEEKLYREST
        {
            get { return MyDico["WEEKLYREST"]; }
        }

        /// <summary>
        /// The key is used as it stands. Any change to the literal has to be matched in MyDico for
        /// the lookup to reach its text.
        /// </summary>
        public static string DECOMPTEACCORDVOYAGEURS
        {
            get { return MyDico["DECOMPTEACCORDVOYAGEURS"]; }
        }

        public static string INCREASEBONUSESSUNDAYBH
        {
            get { return MyDico["INCREASEBONUSESSUNDAYBH"]; }
        }

        /// <summary>
        /// Returns the stored text for VERSION. This class computes or reads no version number
        /// itself.
        /// </summary>
        public static string VERSION
        {
            get { return MyDico["VERSION"]; }
        }

        public static string PLEASEENTERINSTALLKEY
        {
            get { return MyDico["PLEASEENTERINSTALLKEY"]; }
        }

        public static string EFFECTDATES
        {
            get { return MyDico["EFFECTDATES"]; }
        }

        public static string ADDEFFECTDATE
        {
            // ADDEFFECTDATE and DELETEEFFECTDATE are distinct keys from EFFECTDATES and
            // PLEASEENTERNEWEFFECTDATE. Each getter reads its own entry.
            get { return MyDico["ADDEFFECTDATE"]; }
        }

        public static string DELETEEFFECTDATE
        {
            get { return MyDico["DELETEEFFECTDATE"]; }
        }

        public static string DURATIONSCALCULATEAUTO
        {
            get { return MyDico["DURATIONSCALCULATEAUTO"]; }
        }

        public static string MANAGEENTERPRISEOTHERTIMESBYDATABASE
        {
            get { return MyDico["MANAGEENTERPRISEOTHERTIMESBYDATABASE"]; }
        }

        public static string TOCOPY
        {
            // TOCOPY and PASTE are plain lookups. Reading them touches no clipboard.
            get { return MyDico["TOCOPY"]; }
        }

        public static string PASTE
        {
            get { return MyDico["PASTE"]; }
        }

        public static string COULDNOTREADFILEFROMDISK
        {
            get { return MyDico["COULDNOTREADFILEFROMDISK"]; }
        }

        public static string LABEL
        {
            get { return MyDico["LABEL"]; }
        }

        public static string WAGE
        {
            get { return MyDico["WAGE"]; }
        }

        public static string PAID
        {
            get { return MyDico["PAID"]; }
        }

        /// <summary>
        /// The key is the two-letter name as it stands, with the same case.
        /// </summary>
        public static string HS
        {
            get { return MyDico["HS"]; }
        }

        /// <summary>
        /// CHS is its own key, separate from HS even though it contains it.
        /// </summary>
        public static string CHS
        {
            get { return MyDico["CHS"]; }
        }

        /// <summary>
        /// RC and RR are separate keys of equal length. A one-letter difference sends the lookup to
        /// a different entry.
        /// </summary>
        public static string RC
        {
            get { return MyDico["RC"]; }
        }

        public static string RR
        {
            get { return MyDico["RR"]; }
        }

        /// <summary>
        /// DURATIONAUTO, DURATION and DURATIONSCALCULATEAUTO are three different keys.
        /// </summary>
        public static string DURATIONAUTO
        {
            get { return MyDico["DURATIONAUTO"]; }
        }

        public static string DURATION
        {
            get { return MyDico["DURATION"]; }
        }

        public static string FORM
        {
            get { return MyDico["FORM"]; }
        }

        public static string REGIME
        {
            get { return MyDico["REGIME"]; }
        }

        public static string CREDIT
        {
            get { return MyDico["CREDIT"]; }
        }

        public static string PLEASEENTERNEWEFFECTDATE
        {
            get { return MyDico["PLEASEENTERNEWEFFECTDATE"]; }
        }

        public static string DAY
        {
            get { return MyDico["DAY"]; }
        }

        public static string ILLNESS
        {
            get { return MyDico["ILLNESS"]; }
        }

        /// <summary>
        /// COMPENSATORYREST and RECUPERATIONREST below are separate entries, and both are separate
        /// from the RC and RR keys.
        /// </summary>
        public static string COMPENSATORYREST
        {
            get { return MyDico["COMPENSATORYREST"]; }
        }

        public static string RECUPERATIONREST
        {
            get { return MyDico["RECUPERATIONREST"]; }
        }

        public static string OCCUPATIONALINJURY
        {
            get { return MyDico["OCCUPATIONALINJURY"]; }
        }

        /// <summary>
        /// The four distance and removals keys that start here, along with REMOVALS, each map to
        /// their own entry.
        /// </summary>
        public static string LONGDISTANCEGOODS
        {
            get { return MyDico["LONGDISTANCEGOODS"]; }
        }

        public static string SHORTDISTANCEGOODS
        {
            get { return MyDico["SHORTDISTANCEGOODS"]; }
        }

        public static string LONGDISTANCEREMOVALS
        {
            get { return MyDico["LONGDISTANCEREMOVALS"]; }
        }

        public static string SHORTDISTANCEREMOVALS
        {
            get { return MyDico["SHORTDISTANCEREMOVALS"]; }
        }

        public static string REMOVALS
        {
            get { return MyDico["REMOVALS"]; }
        }

        public static string COACHDRIVER
        {
            get { return MyDico["COACHDRIVER"]; }
        }

        public static string TRANSPORT
        {
            get { return MyDico["TRANSPORT"]; }
        }

        public static string SMARTCARDREADING
        {
            get { return MyDico["SMARTCARDREADING"]; }
        }

        public static string FILESIMPORTATION
        {
            get { return MyDico["FILESIMPORTATION"]; }
        }

        public static string SMARTCARDS
        {
            get { return MyDico["SMARTCARDS"]; }
        }

        public static string ANDOR
        {
            get { return MyDico["ANDOR"]; }
        }

        public static string CHARTSREADING
        {
            get { return MyDico["CHARTSREADING"]; }
        }

        /// <summary>
        /// The key is used exactly as spelled, including the doubled N, for the match to succeed.
        /// </summary>
        public static string DATASIMPORTATIONNANDCONVERT
        {
            get { return MyDico["DATASIMPORTATIONNANDCONVERT"]; }
        }

        public static string TYPEOFWAGE
        {
            get { return MyDico["TYPEOFWAGE"]; }
        }

        public static string COMPLETEDAY
        {
            get { return MyDico["COMPLETEDAY"]; }
        }

        /// <summary>
        /// AFTERNOON, MORNING and COMPLETEDAY are independent lookups. Nothing here ties them to
        /// clock times.
        /// </summary>
        public static string AFTERNOON
        {
            get { return MyDico["AFTERNOON"]; }
        }

        public static string MORNING
        {
            get { return MyDico["MORNING"]; }
        }

        public static string AFFECT
        {
            get { return MyDico["AFFECT"]; }
        }

        /// <summary>
        /// DBOXCONFIGUREDSUCCESS and DBOXCONFIGUREDFAILED are two keys. Choosing which one to show
        /// is left to the code that reads them.
        /// </summary>
        public static string DBOXCONFIGUREDSUCCESS
        {
            get { return MyDico["DBOXCONFIGUREDSUCCESS"]; }
        }

        public static string DBOXCONFIGUREDFAILED
        {
            get { return MyDico["DBOXCONFIGUREDFAILED"]; }
        }

        public static string NODRIVERSINBASEPLEASECREATE
        {
            get { return MyDico["NODRIVERSINBASEPLEASECREATE"]; }
        }

        public static string PROPERTY
        {
            get { return MyDico["PROPERTY"]; }
        }

        /// <summary>
        /// The getter returns only the stored text and concatenates nothing. Combining it with
        /// PROPERTY or OBJECT is up to the caller.
        /// </summary>
        public static string ISOBLIGATORY
        {
            get { return MyDico["ISOBLIGATORY"]; }
        }

        public static string SAVEDERROR
        {
            get { return MyDico["SAVEDERROR"]; }
        }

        public static string OBJECT
        {
            get { return MyDico["OBJECT"]; }
        }

        public static string CORRECTLYDELETED
        {
            get { return MyDico["CORRECTLYDELETED"]; }
        }

        public static string NODRIVERCARDUNMANAGED
        {
            get { return MyDico["NODRIVERCARDUNMANAGED"]; }
        }

        public static string DETAILBYWEEK
        {
            get { return MyDico["DETAILBYWEEK"]; }
        }

        /// <summary>
        /// The key keeps this spelling. SQLSERVERAUTHENTICATION and WINDOWSAUTHENTICATION are
        /// separate entries spelled differently.
        /// </summary>
        public static string AUTHENTIFICATION
        {
            get { return MyDico["AUTHENTIFICATION"]; }
        }

        public static string ATTACH
        {
            get { return MyDico["ATTACH"]; }
        }

        /// <summary>
        /// CONNEXIONTEST and CONNECTIONTEST further down are two distinct keys. MyDico can hold
        /// different text for each, and editing one does not change the other.
        /// </summary>
        public static string CONNEXIONTEST
        {
            get { return MyDico["CONNEXIONTEST"]; }
        }

        public static string DATABASEUSERS
        {
            get { return MyDico["DATABASEUSERS"]; }
        }

        /// <summary>
        /// The trailing underscore belongs to the key. The getter appends nothing to the stored
        /// text, so any number shown after it comes from the caller.
        /// </summary>
        public static string NUMBEROFACTIVECONNEXION_
        {
            get { return MyDico["NUMBEROFACTIVECONNEXION_"]; }
        }

        /// <summary>
        /// Reading this property only returns text. No database operation happens in this getter.
        /// </summary>
        public static string RESETDATABASE
        {
            get { return MyDico["RESETDATABASE"]; }
        }

        public static string ALLDATABASES
        {
            get { return MyDico["ALLDATABASES"]; }
        }

        public static string DATABASEFORTHEUSER
        {
            get { return MyDico["DATABASEFORTHEUSER"]; }
        }

        public static string SELECTPARAMETERBASE
        {
            get { return MyDico["SELECTPARAMETERBASE"]; }
        }

        public static string TACHYEVENT
        {
            get { return MyDico["TACHYEVENT"]; }
        }

        /// <summary>
        /// DELETEALL, DELETEUSER and DELETEUSERS are three separate keys. The singular and plural
        /// forms are not merged.
        /// </summary>
        public static string DELETEALL
        {
            get { return MyDico["DELETEALL"]; }
        }

        public static string DATABASELIST
        {
            get { return MyDico["DATABASELIST"]; }
        }

        public static string USERLIST
        {
            get { return MyDico["USERLIST"]; }
        }

        public static string DETACHSELECTEDDATABASE
        {
            get { return MyDico["DETACHSELECTEDDATABASE"]; }
        }

        public static string DELETESELECTEDDATABASE
        {
            get { return MyDico["DELETESELECTEDDATABASE"]; }
        }

        public static string DELETEUSER
        {
            get { return MyDico["DELETEUSER"]; }
        }

        public static string CENTRALSERVER
        {
            get { return MyDico["CENTRALSERVER"]; }
        }

        /// <summary>
        /// SELECTSERVER and SELECTSERVERNAME are distinct keys, as are SELECTSERVERDATABASE and
        /// SELECTPARAMETERBASE.
        /// </summary>
        public static string SELECTSERVER
        {
            get { return MyDico["SELECTSERVER"]; }
        }

        public static string CONNECTTOSERVER
        {
            get { return MyDico["CONNECTTOSERVER"]; }
        }

        public static string SELECTSERVERNAME
        {
            get { return MyDico["SELECTSERVERNAME"]; }
        }

        public static string ENTERINFORMATIONCONNECTION
        {
            get { return MyDico["ENTERINFORMATIONCONNECTION"]; }
        }

        public static string SELECTSERVERDATABASE
        {
            get { return MyDico["SELECTSERVERDATABASE"]; }
        }

        public static string SQLSERVERAUTHENTICATION
        {
            get { return MyDico["SQLSERVERAUTHENTICATION"]; }
        }

        public static string WINDOWSAUTHENTICATION
        {
            get { return MyDico["WINDOWSAUTHENTICATION"]; }
        }

        /// <summary>
        /// Separate from CONNEXIONTEST above. CONNECTIONTESTSUCCEED and CONNECTIONTESTFAILED add
        /// two more independent entries.
        /// </summary>
        public static string CONNECTIONTEST
        {
            get { return MyDico["CONNECTIONTEST"]; }
        }

        public static string REFRESHSERVERLIST
        {
            get { return MyDico["REFRESHSERVERLIST"]; }
        }

        public static string CONNECTIONTESTSUCCEED
        {
            get { return MyDico["CONNECTIONTESTSUCCEED"]; }
        }

        public static string CONNECTIONTESTFAILED
        {
            get { return MyDico["CONNECTIONTESTFAILED"]; }
        }

        /// <summary>
        /// REMOVE is its own key. REMOVEDATABASE and REMOVEAUSER do not fall back to it.
        /// </summary>
        public static string REMOVE
        {
            get { return MyDico["REMOVE"]; }
        }

        public static string ADDDATABASE
        {
            get { return MyDico["ADDDATABASE"]; }
        }

        public static string REMOVEDATABASE
        {
            get { return MyDico["REMOVEDATABASE"]; }
        }

        public static string ADDAUSER
        {
            get { return MyDico["ADDAUSER"]; }
        }

        public static string REMOVEAUSER
        {
            get { return MyDico["REMOVEAUSER"]; }
        }

        public static string DELETEUSERS
        {
            get { return MyDico["DELETEUSERS"]; }
        }

        public static string USERLISTREMOVEDATABASE
        {
            get { return MyDico["USERLISTREMOVEDATABASE"]; }
        }

        public static string CONFIRMTHEDELETION
        {
            get { return MyDico["CONFIRMTHEDELETION"]; }
        }

        public static string PLEASEENTERINITIALS
        {
            get { return MyDico["PLEASEENTERINITIALS"]; }
        }

        public static string PLEASEENTERUSERNAME
        {
            get { return MyDico["PLEASEENTERUSERNAME"]; }
        }

        public static string PLEASEENTERANAMENEWDATABASE
        {
            get { return MyDico["PLEASEENTERANAMENEWDATABASE"]; }
        }

        /// <summary>
        /// The key is used exactly as spelled here.
        /// </summary>
        public static string ORSELECTAFILEFROMHARDDISQUE
        {
            get { return MyDico["ORSELECTAFILEFROMHARDDISQUE"]; }
        }

        /// <summary>
        /// ENTERINFORMATIONCONNECTION and ENTERINFORMATIONCONNECTIONDATABASE are different keys
        /// despite the shared prefix.
        /// </summary>
        public static string ENTERINFORMATIONCONNECTIONDATABASE
        {
            get { return MyDico["ENTERINFORMATIONCONNECTIONDATABASE"]; }
        }

        public static string REFRESHDATABASELIST
        {
            get { return MyDico["REFRESHDATABASELIST"]; }
        }

        public static string ADDADMINISTRATOR
        {
            get { return MyDico["ADDADMINISTRATOR"]; }
        }

        public static string DATABASECREATIONFAILED
        {
            get { return MyDico["DATABASECREATIONFAILED"]; }
        }

        public static string DATABASEATTACHFAILED
        {
            get { return MyDico["DATABASEATTACHFAILED"]; }
        }

        public static string NEWDATABASECREATION
        {
            get { return MyDico["NEWDATABASECREATION"]; }
        }

        public static string ATTACHDATABASE
        {
            get { return MyDico["ATTACHDATABASE"]; }
        }

        /// <summary>
        /// DATABASEFILES and ALLFILES return the stored text unchanged. Nothing here checks whether
        /// that text fits any file-filter syntax.
        /// </summary>
        public static string DATABASEFILES
        {
            get { return MyDico["DATABASEFILES"]; }
        }

        public static string ALLFILES
        {
            get { return MyDico["ALLFILES"]; }
        }

        public static string CREATIONSUCCEED
        {
            get { return MyDico["CREATIONSUCCEED"]; }
        }

        public static string USERCREATIONFAILED
        {
            get { return MyDico["USERCREATIONFAILED"]; }
        }

        /// <summary>
        /// PRODUCTCODE, SERIALNUMBER, INSTALLKEY and IDPC return label text only. None of these
        /// getters reads or checks an actual code or key.
        /// </summary>
        public static string PRODUCTCODE
        {
            get { return MyDico["PRODUCTCODE"]; }
        }

        public static string SERIALNUMBER
        {
            get { return MyDico["SERIALNUMBER"]; }
        }

        public static string INSTALLKEY
        {
            get { return MyDico["INSTALLKEY"]; }
        }

        public static string IDPC
        {
            get { return MyDico["IDPC"]; }
        }

        public static string NUMBEROFUSER
        {
            get { return MyDico["NUMBEROFUSER"]; }
        }

        public static string LASTUPDATENUMBER
        {
            get { return MyDico["LASTUPDATENUMBER"]; }
        }

        public static string CONTRACT
        {
            get { return MyDico["CONTRACT"]; }
        }

        /// <summary>
        /// NOTFOUND1 and NOTFOUND2 are separate entries returned independently. This class never
        /// joins them.
        /// </summary>
        public static string NOTFOUND1
        {
            get { return MyDico["NOTFOUND1"]; }
        }

        public static string NOTFOUND2
        {
            get { return MyDico["NOTFOUND2"]; }
        }

        public static string MACROGENERATOR
        {
            get { return MyDico["MACROGENERATOR"]; }
        }

        public static string INSERTION
        {
            get { return MyDico["INSERTION"]; }
        }

        public static string PERSON
        {
            get { return MyDico["PERSON"]; }
        }

        public static string FREEDATE
        {
            get { return MyDico["FREEDATE"]; }
        }

        public static string SERVICINGDATE
        {
            get { return MyDico["SERVICINGDATE"]; }
        }

        public static string SERVICINGKM
        {
            get { return MyDico["SERVICINGKM"]; }
        }

        /// <summary>
        /// The key is the three letters as they stand.
        /// </summary>
        public static string MOT
        {
            get { return MyDico["MOT"]; }
        }

        public static string FREEKM
        {
            get { return MyDico["FREEKM"]; }
        }

        public static string SELECTED
        {
            get { return MyDico["SELECTED"]; }
        }

        /// <summary>
        /// The key is used verbatim, so the long name must match MyDico exactly.
        /// </summary>
        public static string VEHICLESPERSONWITHOUTARCHIVE
        {
            get { return MyDico["VEHICLESPERSONWITHOUTARCHIVE"]; }
        }

        public static string VIEWONLYCHARTS
        {
            get { return MyDico["VIEWONLYCHARTS"]; }
        }

        public static string CARDWARNING
        {
            get { return MyDico["CARDWARNING"]; }
        }

        public static string TACHYWARNING
        {
            get { return MyDico["TACHYWARNING"]; }
        }

        public static string TRAIN
        {
            get { return MyDico["TRAIN"]; }
        }

        public static string FERRY
        {
            get { return MyDico["FERRY"]; }
        }

        /// <summary>
        /// DAILYREST, REDUCEREST and RESTTIME are three separate keys.
        /// </summary>
        public static string DAILYREST
        {
            get { return MyDico["DAILYREST"]; }
        }

        public static string REDUCEREST
        {
            get { return MyDico["REDUCEREST"]; }
        }

        public static string RESTTIME
        {
            get { return MyDico["RESTTIME"]; }
        }

        /// <summary>
        /// The driving-time labels from here down to DRIVINGOVER2WEEKS are four separate lookups.
        /// No duration is computed.
        /// </summary>
        public static string CONTINUOUSDRIVING
        {
            get { return MyDico["CONTINUOUSDRIVING"]; }
        }

        public static string DAILYDRIVING
        {
            get { return MyDico["DAILYDRIVING"]; }
        }

        public static string WEEKLYDRIVING
        {
            get { return MyDico["WEEKLYDRIVING"]; }
        }

        /// <summary>
        /// The digit inside the key is matched literally.
        /// </summary>
        public static string DRIVINGOVER2WEEKS
        {
            get { return MyDico["DRIVINGOVER2WEEKS"]; }
        }

        public static string WEEKLYDUTY
        {
            get { return MyDico["WEEKLYDUTY"]; }
        }

        public static string WEEKLYAVERAGESERVICE
        {
            get { return MyDico["WEEKLYAVERAGESERVICE"]; }
        }

        /// <summary>
        /// The digit in the key is matched literally, like any other character.
        /// </summary>
        public static string WORKMORE6DAYSWEEK
        {
            get { return MyDico["WORKMORE6DAYSWEEK"]; }
        }

        public static string LENGTH
        {
            get { return MyDico["LENGTH"]; }
        }

        public static string SWITCHINGRATE
        {
            get { return MyDico["SWITCHINGRATE"]; }
        }

        public static string HOTLINECONTACT
        {
            get { return MyDico["HOTLINECONTACT"]; }
        }

        public static string LICENCE
        {
            get { return MyDico["LICENCE"]; }
        }

        public static string DATAPROCESSING
        {
            get { return MyDico["DATAPROCESSING"]; }
        }

        /// <summary>
        /// The key is the two letters as they stand. The getter returns only that stored text, and
        /// any surrounding values are joined by the caller.
        /// </summary>
        public static string OF
        {
            get { return MyDico["OF"]; }
        }

        public static string DATAPROCESSINGENDED
        {
            get { return MyDico["DATAPROCESSINGENDED"]; }
        }

        /// <summary>
        /// The key keeps this spelling. INFRINGMENTSWARNING and TREATMENTOFINFRINGMENT below are
        /// spelled differently, and each getter matches only its own spelling.
        /// </summary>
        public static string NUMBERINFRIGMENTS
        {
            get { return MyDico["NUMBERINFRIGMENTS"]; }
        }

        public static string INFORMATIONSLIST
        {
            get { return MyDico["INFORMATIONSLIST"]; }
        }

        public static string ABOUT
        {
            get { return MyDico["ABOUT"]; }
        }

        /// <summary>
        /// CARDTOBEDOWNLOADED and TACHOGRAPHSTOBEDOWNLOADED are independent entries. Each property
        /// reads only its own key.
        /// </summary>
        public static string CARDTOBEDOWNLOADED
        {
            get { return MyDico["CARDTOBEDOWNLOADED"]; }
        }

        public static string DRIVERWARNING
        {
            get { return MyDico["DRIVERWARNING"]; }
        }

        public static string DATABASESTATISTICS
        {
            get { return MyDico["DATABASESTATISTICS"]; }
        }

        public static string TACHOGRAPHSTOBEDOWNLOADED
        {
            get { return MyDico["TACHOGRAPHSTOBEDOWNLOADED"]; }
        }

        public static string VEHICLEWARNING
        {
            get { return MyDico["VEHICLEWARNING"]; }
        }

        public static string INFRINGMENTSWARNING
        {
            get { return MyDico["INFRINGMENTSWARNING"]; }
        }

        public static string TECHNICALSUPPORT
        {
            get { return MyDico["TECHNICALSUPPORT"]; }
        }

        public static string HOTLINE
        {
            get { return MyDico["HOTLINE"]; }
        }

        public static string PRODUCTREGISTRATION
        {
            get { return MyDico["PRODUCTREGISTRATION"]; }
        }

        public static string HELP
        {
            get { return MyDico["HELP"]; }
        }

        /// <summary>
        /// Returns text only. Reading it starts no update process.
        /// </summary>
        public static string UPDATE
        {
            get { return MyDico["UPDATE"]; }
        }

        public static string REMOTECONTROL
        {
            get { return MyDico["REMOTECONTROL"]; }
        }

        public static string EXTENSIONCODE
        {
            get { return MyDico["EXTENSIONCODE"]; }
        }

        public static string ENTERPROMOCODE
        {
            get { return MyDico["ENTERPROMOCODE"]; }
        }

        public static string SELECTDEMONSTRATIONPRODUCT
        {
            get { return MyDico["SELECTDEMONSTRATIONPRODUCT"]; }
        }

        public static string FILENOTFOUND
        {
            get { return MyDico["FILENOTFOUND"]; }
        }

        /// <summary>
        /// Returns stored text only. Reading it performs no check on the machine.
        /// </summary>
        public static string TEAMVIEWERAPPLICATIONNOTINSTALLED
        {
            get { return MyDico["TEAMVIEWERAPPLICATIONNOTINSTALLED"]; }
        }

        public static string PROMOTIONALCODE
        {
            get { return MyDico["PROMOTIONALCODE"]; }
        }

        /// <summary>
        /// PROMOTIONALCODE, PLEASEENTERPROMOTIONALCODE and ENTERPROMOCODE are three different keys.
        /// This getter does not validate any code.
        /// </summary>
        public static string PLEASEENTERPROMOTIONALCODE
        {
            get { return MyDico["PLEASEENTERPROMOTIONALCODE"]; }
        }

        public static string CODESUCCESSFULLYREGISTERED
        {
            get { return MyDico["CODESUCCESSFULLYREGISTERED"]; }
        }

        /// <summary>
        /// INVALIDCODE and CODESUCCESSFULLYREGISTERED are separate entries. Which one is shown is
        /// decided outside this class.
        /// </summary>
        public static string INVALIDCODE
        {
            get { return MyDico["INVALIDCODE"]; }
        }

        public static string INPROGRESS
        {
            get { return MyDico["INPROGRESS"]; }
        }

        public static string FILECONTAINEDINTHECARD
        {
            get { return MyDico["FILECONTAINEDINTHECARD"]; }
        }

        public static string TREATMENTINPROGRESS
        {
            get { return MyDico["TREATMENTINPROGRESS"]; }
        }

        public static string CALENDARACTIVITIES
        {
            get { return MyDico["CALENDARACTIVITIES"]; }
        }

        /// <summary>
        /// The key is the three letters as they stand.
        /// </summary>
        public static string EEC
        {
            get { return MyDico["EEC"]; }
        }

        public static string SERVICEDURATION
        {
            get { return MyDico["SERVICEDURATION"]; }
        }

        /// <summary>
        /// The key is used exactly as spelled here. The infringement-calculation labels that follow
        /// are each read under their own key.
        /// </summary>
        public static string INITIALIZATIONINFRIGMENTCALCULATION
        {
            get { return MyDico["INITIALIZATIONINFRIGMENTCALCULATION"]; }
        }

        public static string TREATMENTOFINFRINGMENT
        {
            get { return MyDico["TREATMENTOFINFRINGMENT"]; }
        }

        public static string LOADINGPARAMETERSINFRINGMENT
        {
            get { return MyDico["LOADINGPARAMETERSINFRINGMENT"]; }
        }

        public static string CALCULATINGNATIONALINFRINGMENT
        {
            get { return MyDico["CALCULATINGNATIONALINFRINGMENT"]; }
        }

        /// <summary>
        /// CALCULATINGNATIONALINFRINGMENT and CALCULATINGEUROPEANINFRINGMENT are two entries whose
        /// keys differ only in one word.
        /// </summary>
        public static string CALCULATINGEUROPEANINFRINGMENT
        {
            get { return MyDico["CALCULATINGEUROPEANINFRINGMENT"]; }
        }

        public static string READINGMDTPFILE
        {
            get { return MyDico["READINGMDTPFILE"]; }
        }

        /// <summary>
        /// FILEARCHIVINGINPROGRESS and FILEARCHIVINGCOMPLETED are separate keys. No archiving
        /// happens in these getters.
        /// </summary>
        public static string FILEARCHIVINGINPROGRESS
        {
            get { return MyDico["FILEARCHIVINGINPROGRESS"]; }
        }

        public static string FILEARCHIVINGCOMPLETED
        {
            get { return MyDico["FILEARCHIVINGCOMPLETED"]; }
        }

        /// <summary>
        /// RIGHT, LEFT and CENTER return label text. Nothing here maps them to any alignment value.
        /// </summary>
        public static string RIGHT
        {
            get { return MyDico["RIGHT"]; }
        }

        public static string LEFT
        {
            get { return MyDico["LEFT"]; }
        }

        public static string CENTER
        {
            get { return MyDico["CENTER"]; }
        }

        /// <summary>
        /// SUM, COUNT, LEAST, MAXIMUM and AVERAGE are five label lookups. None of them computes
        /// anything.
        /// </summary>
        public static string SUM
        {
            get { return MyDico["SUM"]; }
        }

        public static string COUNT
        {
            get { return MyDico["COUNT"]; }
        }

        public static string LEAST
        {
            get { return MyDico["LEAST"]; }
        }

        public static string MAXIMUM
        {
            get { return MyDico["MAXIMUM"]; }
        }

        public static string AVERAGE
        {
            get { return MyDico["AVERAGE"]; }
        }

        public static string RAW
        {
            get { return MyDico["RAW"]; }
        }

        public static string INPUTDATA
        {
            get { return MyDico["INPUTDATA"]; }
        }

        public static string LOCKS
        {
            get { return MyDico["LOCKS"]; }
        }

        /// <summary>
        /// The key keeps this spelling. Any entry in MyDico has to use the same characters for the
        /// lookup to match.
        /// </summary>
        public static string EUROPEANCOMMONITY
        {
            get { return MyDico["EUROPEANCOMMONITY"]; }
        }

        public static string RESTOFEUROPE
        {
            get { return MyDico["RESTOFEUROPE"]; }
        }

        /// <summary>
        /// RESTOFWORLD, like RESTOFEUROPE, is read under its own key. As with every property here,
        /// the value comes from MyDico on each read, with no fallback between entries.
        /// </summary>
        public static string RESTOFWORLD
        {
            get { return MyDico["RESTOFWORLD"]; }
        }
    }
}
