/*
 * Serves display strings as static read-only properties, each of which looks up its own name as a
 * key in one shared string-to-string dictionary. That dictionary lives in a single static field,
 * which MyDico fills on its first read from a new StringsDicoFr instance, so callers need no setup
 * step before reading any property. Assigning MyDico swaps in another dictionary for every caller
 * at once, and clears the old one first if it holds entries. Assigning null makes the next read
 * rebuild the default. Every accessor goes through MyDico on each call and caches nothing, so a
 * swap shows on the very next read.
 */
namespace Languages
{
public partial class Strings
{
    /// <summary>
    /// Backing store for MyDico. It stays null until MyDico is first read or assigned. Being
    /// static, one instance serves the whole process, so every property below reads the same
    /// dictionary.
    /// </summary>
    private static System.Collections.Generic.Dictionary<string, string> _MyDico;

	/// <summary>
	/// Public entry point to the shared dictionary. The getter returns the live object, not a copy.
	/// Code that writes MyDico["CANCEL"] = "..." therefore changes what the CANCEL property returns
	/// for every caller from then on.
	/// </summary>
	public static System.Collections.Generic.Dictionary<string, string> MyDico
    {
        get
        {
			// Lazy initialization: a null field means nothing has been loaded yet, or null was
			// assigned through the setter. In both cases the default is built here on demand.
			if (_MyDico == null)
			{
				// Takes the dictionary exposed by a fresh StringsDicoFr instance as the default.
				// It runs on the first read and again on any read that follows assigning null, so
				// null works as a reset to the default.
				_MyDico = new StringsDicoFr().MyDico;
			}
			return _MyDico;
        }
        set
        {
			// Count is never negative, so this test is true only for a non-null dictionary holding
			// at least one entry. The null test runs first so that Count is never read on null.
			// For example, a held dictionary with 3 entries is cleared, while a held empty
			// dictionary or a null field skips straight to the assignment.
			if (!(_MyDico == null || _MyDico.Count <= 0))
			{
				// Clear empties the previous dictionary object itself. Any other code still
				// holding a reference to it, such as one saved from an earlier MyDico read, sees
				// it empty after the swap.
				_MyDico.Clear();
			}
			// Stores the incoming dictionary without copying or checking it. If null, the next
			// getter call reloads the default. If empty, every property below throws until a
			// filled dictionary is assigned, because each of them indexes by key.
			_MyDico = value;
        }
    }

    /// <summary>
    /// Keys need not appear in alphabetical order. Lookup goes through the dictionary, so the order
    /// in which these properties are declared has no effect on which text is returned.
    /// </summary>
    public static string SOLIDEXPLORERNOTDETECTED
    {
        get { return MyDico["SOLIDEXPLORERNOTDETECTED"]; }
    }

    public static string SOLIDEXPLORERERROR
    {
        get { return MyDico["SOLIDEXPLORERERROR"]; }
    }

    /// <summary>
    /// Each accessor reads its value with the dictionary indexer. If "ACQUIREDVEHICLES" is absent,
    /// the indexer throws KeyNotFoundException instead of returning null or a fallback. Any
    /// dictionary assigned to MyDico must therefore hold every key that callers will read.
    /// </summary>
    public static string ACQUIREDVEHICLES
    {
        get { return MyDico["ACQUIREDVEHICLES"]; }
    }

    public static string ACTIVITY
    {
        get { return MyDico["ACTIVITY"]; }
    }

    /// <summary>
    /// The digit is part of the key. A dictionary keyed "ADD" without the trailing 1 does not
    /// satisfy this property, which reads "ADD1" exactly.
    /// </summary>
    public static string ADD1
    {
        get { return MyDico["ADD1"]; }
    }

    public static string ADDADDRESS
    {
        get { return MyDico["ADDADDRESS"]; }
    }

    public static string ADDDB
    {
        get { return MyDico["ADDDB"]; }
    }

    public static string ADDDBS
    {
        get { return MyDico["ADDDBS"]; }
    }

    public static string ADDRESS
    {
        get { return MyDico["ADDRESS"]; }
    }

    public static string ADDRESSSHEET
    {
        get { return MyDico["ADDRESSSHEET"]; }
    }

    public static string ADDUSER
    {
        get { return MyDico["ADDUSER"]; }
    }

    public static string ADDVEHICLETYPE
    {
        get { return MyDico["ADDVEHICLETYPE"]; }
    }

    public static string ADMIN
    {
        get { return MyDico["ADMIN"]; }
    }

    public static string AFFECTADDRESS
    {
        get { return MyDico["AFFECTADDRESS"]; }
    }

    public static string AFTERLONGESTREST
    {
        get { return MyDico["AFTERLONGESTREST"]; }
    }

    /// <summary>
    /// A missing key fails only at read time, not when a dictionary is assigned. A dictionary
    /// lacking "ALBANIA" can be swapped in without error, and other properties keep working until
    /// this one is read.
    /// </summary>
    public static string ALBANIA
    {
        get { return MyDico["ALBANIA"]; }
    }

    public static string ALLOCATIONCONFIRMATION
    {
        get { return MyDico["ALLOCATIONCONFIRMATION"]; }
    }

    public static string ALLUSER
    {
        get { return MyDico["ALLUSER"]; }
    }

    /// <summary>
    /// Whatever string the dictionary holds under "AMP" is returned unchanged. No trimming or
    /// escaping happens here, and a null value stored under the key comes back as null.
    /// </summary>
    public static string AMP
    {
        get { return MyDico["AMP"]; }
    }

    public static string ANDORRA
    {
        get { return MyDico["ANDORRA"]; }
    }

    public static string ARCHIVES
    {
        get { return MyDico["ARCHIVES"]; }
    }

    public static string ARMENIA
    {
        get { return MyDico["ARMENIA"]; }
    }

    public static string ATTENTION
    {
        get { return MyDico["ATTENTION"]; }
    }

    public static string AUSTRIA
    {
        get { return MyDico["AUSTRIA"]; }
    }

    public static string AUTOCALIBRATION
    {
        get { return MyDico["AUTOCALIBRATION"]; }
    }

    public static string AZERBAIJAN
    {
        get { return MyDico["AZERBAIJAN"]; }
    }

    /// <summary>
    /// Matching uses the comparer of whichever dictionary is current. With the default ordinal
    /// comparer, an entry keyed "Back" would not satisfy this lookup of "BACK". A dictionary built
    /// with a case-insensitive comparer would match it.
    /// </summary>
    public static string BACK
    {
        get { return MyDico["BACK"]; }
    }

    public static string BASICPAY
    {
        get { return MyDico["BASICPAY"]; }
    }

    public static string BELARUS
    {
        get { return MyDico["BELARUS"]; }
    }

    public static string BELGIUM
    {
        get { return MyDico["BELGIUM"]; }
    }

    public static string BIRTHDAYDATE
    {
        get { return MyDico["BIRTHDAYDATE"]; }
    }

    public static string BORNECALIBRATION
    {
        get { return MyDico["BORNECALIBRATION"]; }
    }

    public static string BORNEUSAGE
    {
        get { return MyDico["BORNEUSAGE"]; }
    }

    /// <summary>
    /// The underscores belong to the key string. A dictionary with an entry "BOSNIA AND
    /// HERZEGOVINA" written with spaces would not match, and this property would throw.
    /// </summary>
    public static string BOSNIA_AND_HERZEGOVINA
    {
        get { return MyDico["BOSNIA_AND_HERZEGOVINA"]; }
    }

    public static string BOTTOM
    {
        get { return MyDico["BOTTOM"]; }
    }

    public static string BROWSE
    {
        get { return MyDico["BROWSE"]; }
    }

    public static string BULGARIA
    {
        get { return MyDico["BULGARIA"]; }
    }

    public static string CALENDAR
    {
        get { return MyDico["CALENDAR"]; }
    }

    public static string CALIBRATION
    {
        get { return MyDico["CALIBRATION"]; }
    }

    public static string CALIBRATIONSUCCEEDED
    {
        get { return MyDico["CALIBRATIONSUCCEEDED"]; }
    }

    /// <summary>
    /// Reading any property, this one included, may be the first touch of MyDico in the process. In
    /// that case the default dictionary is built inside this call before the lookup runs.
    /// </summary>
    public static string CANCEL
    {
        get { return MyDico["CANCEL"]; }
    }

    /// <summary>
    /// A key distinct from "CANCEL". Both entries must be present on their own, since neither
    /// lookup falls back to the other.
    /// </summary>
    public static string CANCELALL
    {
        get { return MyDico["CANCELALL"]; }
    }

    public static string CARD
    {
        get { return MyDico["CARD"]; }
    }

    public static string CARDEXPIRYDATE
    {
        get { return MyDico["CARDEXPIRYDATE"]; }
    }

    public static string CARDEXPLORER
    {
        get { return MyDico["CARDEXPLORER"]; }
    }

    public static string CARDFILEEXIST
    {
        get { return MyDico["CARDFILEEXIST"]; }
    }

    public static string CARDNUMBER
    {
        get { return MyDico["CARDNUMBER"]; }
    }

    public static string CARDREADING
    {
        get { return MyDico["CARDREADING"]; }
    }

    public static string CARDREADINGERROR
    {
        get { return MyDico["CARDREADINGERROR"]; }
    }

    public static string CARDSARCHIVING
    {
        get { return MyDico["CARDSARCHIVING"]; }
    }

    public static string CARDTYPE
    {
        get { return MyDico["CARDTYPE"]; }
    }

    /// <summary>
    /// Nothing is cached per property. Each read performs a fresh hash lookup on the current
    /// dictionary, so a MyDico assignment made between two reads changes the second result.
    /// </summary>
    public static string CHANGESCANNINGDIRECTION
    {
        get { return MyDico["CHANGESCANNINGDIRECTION"]; }
    }

    public static string CHARTTYPE
    {
        get { return MyDico["CHARTTYPE"]; }
    }

    public static string CITY
    {
        get { return MyDico["CITY"]; }
    }

    public static string CLICKMODIFANALYSPARAM
    {
        get { return MyDico["CLICKMODIFANALYSPARAM"]; }
    }

    public static string CLICKTOACTIVATE
    {
        get { return MyDico["CLICKTOACTIVATE"]; }
    }

    public static string CLICKTODEACTIVATE
    {
        get { return MyDico["CLICKTODEACTIVATE"]; }
    }

    public static string CODE
    {
        get { return MyDico["CODE"]; }
    }

    public static string CODEEXISTS
    {
        get { return MyDico["CODEEXISTS"]; }
    }

    public static string COMMPORT
    {
        get { return MyDico["COMMPORT"]; }
    }

    public static string COMPLETEPATHBACKUP
    {
        get { return MyDico["COMPLETEPATHBACKUP"]; }
    }

    public static string COMPLETEPATHBACKUPRESTORE
    {
        get { return MyDico["COMPLETEPATHBACKUPRESTORE"]; }
    }

    public static string CONFIRMMODIFDISKGBNTIME
    {
        get { return MyDico["CONFIRMMODIFDISKGBNTIME"]; }
    }

    public static string CONFIRMPSWD
    {
        get { return MyDico["CONFIRMPSWD"]; }
    }

    public static string CONFIRMSCANDIRCHNGMNT
    {
        get { return MyDico["CONFIRMSCANDIRCHNGMNT"]; }
    }

    /// <summary>
    /// Like the other accessors, this one exposes only a getter. Its text can change only by
    /// editing the dictionary returned from MyDico or by assigning a new one.
    /// </summary>
    public static string CONNECTED
    {
        get { return MyDico["CONNECTED"]; }
    }

    public static string CONNECTIONEXISTS
    {
        get { return MyDico["CONNECTIONEXISTS"]; }
    }

    public static string CONNECTIONFAILED
    {
        get { return MyDico["CONNECTIONFAILED"]; }
    }

    public static string CONNECTIONS
    {
        get { return MyDico["CONNECTIONS"]; }
    }

    public static string CONTROLS
    {
        get { return MyDico["CONTROLS"]; }
    }

    public static string CORRECTVALUES
    {
        get { return MyDico["CORRECTVALUES"]; }
    }

    public static string COUNTRY
    {
        get { return MyDico["COUNTRY"]; }
    }

    public static string COUNTY
    {
        get { return MyDico["COUNTY"]; }
    }

    public static string CREATE
    {
        get { return MyDico["CREATE"]; }
    }

    public static string CREATEBASEONSERVERSELECTED
    {
        get { return MyDico["CREATEBASEONSERVERSELECTED"]; }
    }

    public static string CREATENEWDB
    {
        get { return MyDico["CREATENEWDB"]; }
    }

    public static string CREATEUSER
    {
        get { return MyDico["CREATEUSER"]; }
    }

    public static string CREATEUSERONDBSELECTED
    {
        get { return MyDico["CREATEUSERONDBSELECTED"]; }
    }

    /// <summary>
    /// "CREW" and "CREW2" are separate keys with separate entries. A dictionary supplying only one
    /// of them leaves the other property throwing.
    /// </summary>
    public static string CREW
    {
        get { return MyDico["CREW"]; }
    }

    public static string CREW2
    {
        get { return MyDico["CREW2"]; }
    }

    public static string CROATIA
    {
        get { return MyDico["CROATIA"]; }
    }

    public static string CURRENTMILOMETER
    {
        get { return MyDico["CURRENTMILOMETER"]; }
    }

    public static string CYPRUS
    {
        get { return MyDico["CYPRUS"]; }
    }

    /// <summary>
    /// "CZECH" and "CZECH_REPUBLIC" are looked up independently. Both must exist in any dictionary
    /// assigned to MyDico, even though their names share a prefix.
    /// </summary>
    public static string CZECH
    {
        get { return MyDico["CZECH"]; }
    }

    public static string CZECH_REPUBLIC
    {
        get { return MyDico["CZECH_REPUBLIC"]; }
    }

    public static string DANGEROUSCERTIFICATESUBSTANCES
    {
        get { return MyDico["DANGEROUSCERTIFICATESUBSTANCES"]; }
    }

    public static string DANGEROUSMATERIAL
    {
        get { return MyDico["DANGEROUSMATERIAL"]; }
    }

    public static string DANISH
    {
        get { return MyDico["DANISH"]; }
    }

    public static string DATABASE
    {
        get { return MyDico["DATABASE"]; }
    }

    public static string DATABASEDESCRIPTION
    {
        get { return MyDico["DATABASEDESCRIPTION"]; }
    }

    public static string DATABASESIZE
    {
        get { return MyDico["DATABASESIZE"]; }
    }

    public static string DATABASEUPDATEFAILED
    {
        get { return MyDico["DATABASEUPDATEFAILED"]; }
    }

    public static string DATACONSULTING
    {
        get { return MyDico["DATACONSULTING"]; }
    }

    public static string DATASPACE
    {
        get { return MyDico["DATASPACE"]; }
    }

    public static string DATE1
    {
        get { return MyDico["DATE1"]; }
    }

    public static string DATECONTROLS
    {
        get { return MyDico["DATECONTROLS"]; }
    }

    public static string DATEENTRYFIRM
    {
        get { return MyDico["DATEENTRYFIRM"]; }
    }

    public static string DATELASTWAGESCALCULATED
    {
        get { return MyDico["DATELASTWAGESCALCULATED"]; }
    }

    public static string DATEOFLASTDIGITIZEDDISC
    {
        get { return MyDico["DATEOFLASTDIGITIZEDDISC"]; }
    }

    /// <summary>
    /// "DATEREGIS" and "DATEREGISTER" are distinct keys. The shorter one is not treated as a
    /// prefix, so each needs its own entry.
    /// </summary>
    public static string DATEREGIS
    {
        get { return MyDico["DATEREGIS"]; }
    }

    public static string DATEREGISTER
    {
        get { return MyDico["DATEREGISTER"]; }
    }

    public static string DBNAME
    {
        get { return MyDico["DBNAME"]; }
    }

    public static string DBNAMEEQUALS
    {
        get { return MyDico["DBNAMEEQUALS"]; }
    }

    public static string DBNAMEINCORRECT
    {
        get { return MyDico["DBNAMEINCORRECT"]; }
    }

    public static string DBNOTFIND
    {
        get { return MyDico["DBNOTFIND"]; }
    }

    public static string DBOX
    {
        get { return MyDico["DBOX"]; }
    }

    public static string DBOXCOMPORT
    {
        get { return MyDico["DBOXCOMPORT"]; }
    }

    public static string DBOXCOULDNTOPEN
    {
        get { return MyDico["DBOXCOULDNTOPEN"]; }
    }

    public static string DBOXDOWNLOAD
    {
        get { return MyDico["DBOXDOWNLOAD"]; }
    }

    public static string DBOXDOWNLOADFAILED
    {
        get { return MyDico["DBOXDOWNLOADFAILED"]; }
    }

    public static string DBUSER
    {
        get { return MyDico["DBUSER"]; }
    }

    public static string DEFAULTDAYNOTWORKED
    {
        get { return MyDico["DEFAULTDAYNOTWORKED"]; }
    }

    public static string DEFAULTVALUES
    {
        get { return MyDico["DEFAULTVALUES"]; }
    }

    public static string DELETE
    {
        get { return MyDico["DELETE"]; }
    }

    public static string DELETEADDRESS
    {
        get { return MyDico["DELETEADDRESS"]; }
    }

    public static string DELETEALLCONNECTIONS
    {
        get { return MyDico["DELETEALLCONNECTIONS"]; }
    }

    public static string DELETECONNECTION
    {
        get { return MyDico["DELETECONNECTION"]; }
    }

    public static string DELETEDATABASE
    {
        get { return MyDico["DELETEDATABASE"]; }
    }

    public static string DELETEENTERPRISE
    {
        get { return MyDico["DELETEENTERPRISE"]; }
    }

    public static string DELETEPERSON
    {
        get { return MyDico["DELETEPERSON"]; }
    }

    public static string DELETESELECTEDUSER
    {
        get { return MyDico["DELETESELECTEDUSER"]; }
    }

    /// <summary>
    /// Uses the key "DELETEVEHICLE". The property DELTEVHCL, declared a few entries later, reads
    /// the different key "DELTEVHCL", so a dictionary needs both entries for both properties to
    /// work.
    /// </summary>
    public static string DELETEVEHICLE
    {
        get { return MyDico["DELETEVEHICLE"]; }
    }

    public static string DELETIONCONFIRMATION
    {
        get { return MyDico["DELETIONCONFIRMATION"]; }
    }

    public static string DELETIONFAILED
    {
        get { return MyDico["DELETIONFAILED"]; }
    }

    /// <summary>
    /// Reads the key exactly as spelled, "DELTEVHCL". This is a separate entry from
    /// "DELETEVEHICLE", and a dictionary holding only the latter makes this property throw.
    /// </summary>
    public static string DELTEVHCL
    {
        get { return MyDico["DELTEVHCL"]; }
    }

    public static string DEMIDAY
    {
        get { return MyDico["DEMIDAY"]; }
    }

    public static string DENMARK
    {
        get { return MyDico["DENMARK"]; }
    }

    public static string DEPARTKMBIGGER
    {
        get { return MyDico["DEPARTKMBIGGER"]; }
    }

    public static string DEPARTTIME
    {
        get { return MyDico["DEPARTTIME"]; }
    }

    public static string DEPARTUREDATE
    {
        get { return MyDico["DEPARTUREDATE"]; }
    }

    public static string DESCRIPTION
    {
        get { return MyDico["DESCRIPTION"]; }
    }

    /// <summary>
    /// Declared between DESCRIPTION and DESIGNATION rather than in strict alphabetical order. That
    /// placement is harmless, because the returned text depends only on the key "DRIVERNUMBER".
    /// </summary>
    public static string DRIVERNUMBER
    {
        get { return MyDico["DRIVERNUMBER"]; }
    }

    public static string DESIGNATION
    {
        get { return MyDico["DESIGNATION"]; }
    }

    public static string DEUTSCH
    {
        get { return MyDico["DEUTSCH"]; }
    }

    public static string DIFFERENCE
    {
        get { return MyDico["DIFFERENCE"]; }
    }

    public static string THEXMDTPFILE
    {
        get { return MyDico["THEXMDTPFILE"]; }
    }

    public static string DISCSAVINGFAILED
    {
        get { return MyDico["DISCSAVINGFAILED"]; }
    }

    /// <summary>
    /// "DISK1" and "DISK2", declared next, are two entries. Each property returns only its own
    /// value and never derives one from the other.
    /// </summary>
    public static string DISK1
    {
        get { return MyDico["DISK1"]; }
    }

    public static string DISK2
    {
        get { return MyDico["DISK2"]; }
    }

    public static string DISKBEGIN
    {
        get { return MyDico["DISKBEGIN"]; }
    }

    public static string DISKIMG
    {
        get { return MyDico["DISKIMG"]; }
    }

    public static string DISKKM
    {
        get { return MyDico["DISKKM"]; }
    }

    public static string DISKOF
    {
        get { return MyDico["DISKOF"]; }
    }

    public static string DISKREADING
    {
        get { return MyDico["DISKREADING"]; }
    }

    public static string DISKTYPE
    {
        get { return MyDico["DISKTYPE"]; }
    }

    public static string DISP
    {
        get { return MyDico["DISP"]; }
    }

    public static string DISPLAYWINDOW
    {
        get { return MyDico["DISPLAYWINDOW"]; }
    }

    public static string DKEY
    {
        get { return MyDico["DKEY"]; }
    }

    public static string DKEYDOWNLOAD
    {
        get { return MyDico["DKEYDOWNLOAD"]; }
    }

    public static string DKEYNOTFOUND
    {
        get { return MyDico["DKEYNOTFOUND"]; }
    }

    public static string DOWNLOAD
    {
        get { return MyDico["DOWNLOAD"]; }
    }

    public static string DOWNLOADING
    {
        get { return MyDico["DOWNLOADING"]; }
    }

    public static string DOYOUWISHTOBROWSE
    {
        get { return MyDico["DOYOUWISHTOBROWSE"]; }
    }

    public static string DRIVE
    {
        get { return MyDico["DRIVE"]; }
    }

    public static string DRIVER1
    {
        get { return MyDico["DRIVER1"]; }
    }

    public static string DRIVERIDENTIFICATION
    {
        get { return MyDico["DRIVERIDENTIFICATION"]; }
    }

    public static string DRIVERS
    {
        get { return MyDico["DRIVERS"]; }
    }

    public static string DRIVERTYPE
    {
        get { return MyDico["DRIVERTYPE"]; }
    }

    public static string DRIVING1
    {
        get { return MyDico["DRIVING1"]; }
    }

    public static string DRIVINGLICENCE
    {
        get { return MyDico["DRIVINGLICENCE"]; }
    }

    public static string DUTY
    {
        get { return MyDico["DUTY"]; }
    }

    public static string DUTYTIME
    {
        get { return MyDico["DUTYTIME"]; }
    }

    public static string EFFECTIVEWORK
    {
        get { return MyDico["EFFECTIVEWORK"]; }
    }

    public static string EMAIL
    {
        get { return MyDico["EMAIL"]; }
    }

    public static string EMPLOYEES
    {
        get { return MyDico["EMPLOYEES"]; }
    }

    public static string EMPLOYEESNUMBER
    {
        get { return MyDico["EMPLOYEESNUMBER"]; }
    }

    public static string EMPLOYER
    {
        get { return MyDico["EMPLOYER"]; }
    }

    public static string ENDPERIOD
    {
        get { return MyDico["ENDPERIOD"]; }
    }

    public static string ENGLISH
    {
        get { return MyDico["ENGLISH"]; }
    }

    public static string ENTERDB
    {
        get { return MyDico["ENTERDB"]; }
    }

    public static string ENTERDEFAULTLANG
    {
        get { return MyDico["ENTERDEFAULTLANG"]; }
    }

    public static string ENTERNAME
    {
        get { return MyDico["ENTERNAME"]; }
    }

    public static string ENTERPRISE
    {
        get { return MyDico["ENTERPRISE"]; }
    }

    public static string ENTERPRISES
    {
        get { return MyDico["ENTERPRISES"]; }
    }

    public static string ENTERPRISESHEET
    {
        get { return MyDico["ENTERPRISESHEET"]; }
    }

    public static string ENTERPSWD
    {
        get { return MyDico["ENTERPSWD"]; }
    }

    public static string ENTERSERIALNUMBER
    {
        get { return MyDico["ENTERSERIALNUMBER"]; }
    }

    /// <summary>
    /// Pairs with ENTERUSERNAME2 below as two separate keys. Each must be present in the current
    /// dictionary for its property to return text.
    /// </summary>
    public static string ENTERUSERNAME1
    {
        get { return MyDico["ENTERUSERNAME1"]; }
    }

    public static string ENTERUSERNAME2
    {
        get { return MyDico["ENTERUSERNAME2"]; }
    }

    public static string ENTRANCEKM
    {
        get { return MyDico["ENTRANCEKM"]; }
    }

    public static string ENTRYMILEAGE
    {
        get { return MyDico["ENTRYMILEAGE"]; }
    }

    public static string ENTRYROLLINGSTOCK
    {
        get { return MyDico["ENTRYROLLINGSTOCK"]; }
    }

    public static string ERROROCCURED
    {
        get { return MyDico["ERROROCCURED"]; }
    }

    public static string ESTONIA
    {
        get { return MyDico["ESTONIA"]; }
    }

    public static string ESTONIAN
    {
        get { return MyDico["ESTONIAN"]; }
    }

    public static string EUROPEAN_COMMUNITY
    {
        get { return MyDico["EUROPEAN_COMMUNITY"]; }
    }

    /// <summary>
    /// Follows the same rule as every accessor here: it returns the value held under the exact key
    /// "EW" in the current dictionary and throws KeyNotFoundException when that key is absent.
    /// </summary>
    public static string EW
    {
        get { return MyDico["EW"]; }
    }

    public static string EXPIRYDATEDRIVINGLICENCE
    {
        get { return MyDico["EXPIRYDATEDRIVINGLICENCE"]; }
    }

    public static string EXTINGUISHERS
    {
        get { return MyDico["EXTINGUISHERS"]; }
    }

    public static string FAEROE_ISLANDS
    {
        get { return MyDico["FAEROE_ISLANDS"]; }
    }

    public static string FAILEDTOBACKUP
    {
        get { return MyDico["FAILEDTOBACKUP"]; }
    }

    public static string FAILEDTOCONNECT
    {
        get { return MyDico["FAILEDTOCONNECT"]; }
    }

    public static string FAILEDTOCOPYDB
    {
        get { return MyDico["FAILEDTOCOPYDB"]; }
    }

    public static string FAILEDTOCREATEDB
    {
        get { return MyDico["FAILEDTOCREATEDB"]; }
    }

    public static string FAILEDTOCREATEUSER
    {
        get { return MyDico["FAILEDTOCREATEUSER"]; }
    }

    public static string FAILEDTOSAVECREATEFILES
    {
        get { return MyDico["FAILEDTOSAVECREATEFILES"]; }
    }

    public static string FAILEDTOZIP
    {
        get { return MyDico["FAILEDTOZIP"]; }
    }

    public static string FAX
    {
        get { return MyDico["FAX"]; }
    }

    public static string FILE
    {
        get { return MyDico["FILE"]; }
    }

    public static string FILECREATED
    {
        get { return MyDico["FILECREATED"]; }
    }

    public static string FILENOTCREATED
    {
        get { return MyDico["FILENOTCREATED"]; }
    }

    public static string FILEREADINGFAILED
    {
        get { return MyDico["FILEREADINGFAILED"]; }
    }

    public static string FILESARCHIVING
    {
        get { return MyDico["FILESARCHIVING"]; }
    }

    public static string FILESCREATED
    {
        get { return MyDico["FILESCREATED"]; }
    }

    public static string FILESFAILEDSAVECREATE
    {
        get { return MyDico["FILESFAILEDSAVECREATE"]; }
    }

    public static string FILESLOCATION
    {
        get { return MyDico["FILESLOCATION"]; }
    }

    public static string FILESSAVED
    {
        get { return MyDico["FILESSAVED"]; }
    }

    public static string FILLEMPTYCELL
    {
        get { return MyDico["FILLEMPTYCELL"]; }
    }

    public static string FIMOFCOS
    {
        get { return MyDico["FIMOFCOS"]; }
    }

    public static string FIMOFCOSVALIDITY
    {
        get { return MyDico["FIMOFCOSVALIDITY"]; }
    }

    public static string FINLAND
    {
        get { return MyDico["FINLAND"]; }
    }

    public static string FINNISH
    {
        get { return MyDico["FINNISH"]; }
    }

    public static string FIRMSHEET
    {
        get { return MyDico["FIRMSHEET"]; }
    }

    public static string FIRSTNAME
    {
        get { return MyDico["FIRSTNAME"]; }
    }

    public static string FRANCE
    {
        get { return MyDico["FRANCE"]; }
    }

    public static string FREE
    {
        get { return MyDico["FREE"]; }
    }

    public static string FREENUMERICAL
    {
        get { return MyDico["FREENUMERICAL"]; }
    }

    public static string FREESTRING
    {
        get { return MyDico["FREESTRING"]; }
    }

    public static string FRENCH
    {
        get { return MyDico["FRENCH"]; }
    }

    public static string FROM
    {
        get { return MyDico["FROM"]; }
    }

    public static string FTP
    {
        get { return MyDico["FTP"]; }
    }

    public static string FUNCTION
    {
        get { return MyDico["FUNCTION"]; }
    }

    public static string GENERAL
    {
        get { return MyDico["GENERAL"]; }
    }

    public static string GEOGRAPHICALPOSITION
    {
        get { return MyDico["GEOGRAPHICALPOSITION"]; }
    }

    public static string GEORGIA
    {
        get { return MyDico["GEORGIA"]; }
    }

    public static string GERMANY
    {
        get { return MyDico["GERMANY"]; }
    }

    public static string GREECE
    {
        get { return MyDico["GREECE"]; }
    }

    public static string GREEK
    {
        get { return MyDico["GREEK"]; }
    }

    public static string GROUPS
    {
        get { return MyDico["GROUPS"]; }
    }

    public static string HOURLYRATE
    {
        get { return MyDico["HOURLYRATE"]; }
    }

    public static string HOURS
    {
        get { return MyDico["HOURS"]; }
    }

    public static string HUNGARIAN
    {
        get { return MyDico["HUNGARIAN"]; }
    }

    public static string HUNGARY
    {
        get { return MyDico["HUNGARY"]; }
    }

    public static string ICELAND
    {
        get { return MyDico["ICELAND"]; }
    }

    /// <summary>
    /// Indexes the current dictionary with the two-character key "ID". As with the longer keys, a
    /// missing entry raises KeyNotFoundException at read time.
    /// </summary>
    public static string ID
    {
        get { return MyDico["ID"]; }
    }

    public static string IDENTIFICATIONNUMBER
    {
        get { return MyDico["IDENTIFICATIONNUMBER"]; }
    }

    public static string IDENTITY
    {
        get { return MyDico["IDENTITY"]; }
    }

    public static string IMAGE
    {
        get { return MyDico["IMAGE"]; }
    }

    public static string INCORRECTVALUES
    {
        get { return MyDico["INCORRECTVALUES"]; }
    }

    public static string INDEXSPACE
    {
        get { return MyDico["INDEXSPACE"]; }
    }

    public static string INFORMATIONDB
    {
        get { return MyDico["INFORMATIONDB"]; }
    }

    public static string INFRINGEMENTFROM
    {
        get { return MyDico["INFRINGEMENTFROM"]; }
    }

    public static string INFRINGEMENTS
    {
        get { return MyDico["INFRINGEMENTS"]; }
    }

    public static string INITIAL
    {
        get { return MyDico["INITIAL"]; }
    }

    public static string INSERTNUMERICVALUES
    {
        get { return MyDico["INSERTNUMERICVALUES"]; }
    }

    public static string IRELAND
    {
        get { return MyDico["IRELAND"]; }
    }

    /// <summary>
    /// The key is used exactly as spelled, "IRISCH". An entry under any other spelling does not
    /// satisfy this property.
    /// </summary>
    public static string IRISCH
    {
        get { return MyDico["IRISCH"]; }
    }

    public static string ISSUED
    {
        get { return MyDico["ISSUED"]; }
    }

    public static string ISSUEDAUTHORITY
    {
        get { return MyDico["ISSUEDAUTHORITY"]; }
    }

    public static string ITALIAN
    {
        get { return MyDico["ITALIAN"]; }
    }

    public static string ITALY
    {
        get { return MyDico["ITALY"]; }
    }

    public static string KAZAKHSTAN
    {
        get { return MyDico["KAZAKHSTAN"]; }
    }

    public static string KEEPDATADBOX
    {
        get { return MyDico["KEEPDATADBOX"]; }
    }

    public static string KEYBOARD
    {
        get { return MyDico["KEYBOARD"]; }
    }

    public static string KMS1
    {
        get { return MyDico["KMS1"]; }
    }

    public static string LANGUAGE
    {
        get { return MyDico["LANGUAGE"]; }
    }

    public static string LASTBACKUPDATE
    {
        get { return MyDico["LASTBACKUPDATE"]; }
    }

    public static string LASTMDTPACTIVITY
    {
        get { return MyDico["LASTMDTPACTIVITY"]; }
    }

    public static string LASTNAME
    {
        get { return MyDico["LASTNAME"]; }
    }

    public static string LASTREADINGDATEOFMDTP
    {
        get { return MyDico["LASTREADINGDATEOFMDTP"]; }
    }

    public static string LATITUDE
    {
        get { return MyDico["LATITUDE"]; }
    }

    public static string LATVIA
    {
        get { return MyDico["LATVIA"]; }
    }

    public static string LEAVE
    {
        get { return MyDico["LEAVE"]; }
    }

    public static string LEAVEAPI
    {
        get { return MyDico["LEAVEAPI"]; }
    }

    public static string LICENCETYPE
    {
        get { return MyDico["LICENCETYPE"]; }
    }

    public static string LIECHTENSTEIN
    {
        get { return MyDico["LIECHTENSTEIN"]; }
    }

    public static string LINK
    {
        get { return MyDico["LINK"]; }
    }

    public static string LITHUANIA
    {
        get { return MyDico["LITHUANIA"]; }
    }

    /// <summary>
    /// The key "LITUANIAN" is read as written and is distinct from "LITHUANIA" above. A dictionary
    /// needs both entries for both properties.
    /// </summary>
    public static string LITUANIAN
    {
        get { return MyDico["LITUANIAN"]; }
    }

    public static string LOADING
    {
        get { return MyDico["LOADING"]; }
    }

    public static string LOGIN
    {
        get { return MyDico["LOGIN"]; }
    }

    public static string LOGINASADMIN
    {
        get { return MyDico["LOGINASADMIN"]; }
    }

    public static string LONGITUDE
    {
        get { return MyDico["LONGITUDE"]; }
    }

    public static string LONGNAME
    {
        get { return MyDico["LONGNAME"]; }
    }

    public static string LUXEMBOURG
    {
        get { return MyDico["LUXEMBOURG"]; }
    }

    public static string MACEDONIA
    {
        get { return MyDico["MACEDONIA"]; }
    }

    public static string MADECONTROLS
    {
        get { return MyDico["MADECONTROLS"]; }
    }

    public static string MALTA
    {
        get { return MyDico["MALTA"]; }
    }

    public static string MANAGER
    {
        get { return MyDico["MANAGER"]; }
    }

    public static string MARQUE
    {
        get { return MyDico["MARQUE"]; }
    }

    public static string MATRICULENUMBER
    {
        get { return MyDico["MATRICULENUMBER"]; }
    }

    public static string MAXNUMBERPH
    {
        get { return MyDico["MAXNUMBERPH"]; }
    }

    public static string MDTPCOPYFOLDER
    {
        get { return MyDico["MDTPCOPYFOLDER"]; }
    }

    public static string MEDICALVISIT
    {
        get { return MyDico["MEDICALVISIT"]; }
    }

    public static string MEMO
    {
        get { return MyDico["MEMO"]; }
    }

    public static string MILOMETER
    {
        get { return MyDico["MILOMETER"]; }
    }

    public static string MISCELLANEOUS
    {
        get { return MyDico["MISCELLANEOUS"]; }
    }

    public static string MISCELLANEOUSINFORMATIONS
    {
        get { return MyDico["MISCELLANEOUSINFORMATIONS"]; }
    }

    public static string MOBILE
    {
        get { return MyDico["MOBILE"]; }
    }

    public static string MODIFLOST
    {
        get { return MyDico["MODIFLOST"]; }
    }

    public static string MODIFSAVED
    {
        get { return MyDico["MODIFSAVED"]; }
    }

    public static string MODIFWILLBESAVED
    {
        get { return MyDico["MODIFWILLBESAVED"]; }
    }

    public static string MODIFY
    {
        get { return MyDico["MODIFY"]; }
    }

    public static string MONACO
    {
        get { return MyDico["MONACO"]; }
    }

    public static string MOUSE
    {
        get { return MyDico["MOUSE"]; }
    }

    public static string NAME
    {
        get { return MyDico["NAME"]; }
    }

    /// <summary>
    /// Returns the stored text for "NAMELESSTHN200" unchanged. Any number that appears inside that
    /// text is not checked or enforced here.
    /// </summary>
    public static string NAMELESSTHN200
    {
        get { return MyDico["NAMELESSTHN200"]; }
    }

    public static string NEGATIVEVALUESINVALID
    {
        get { return MyDico["NEGATIVEVALUESINVALID"]; }
    }

    /// <summary>
    /// "NETHERLANDER" and "NETHERLANDS" differ by their last characters only, yet they are two
    /// entries. Dictionary lookup matches whole keys, never partial ones.
    /// </summary>
    public static string NETHERLANDER
    {
        get { return MyDico["NETHERLANDER"]; }
    }

    public static string NETHERLANDS
    {
        get { return MyDico["NETHERLANDS"]; }
    }

    /// <summary>
    /// "NEW", "NEWDB" and "NEWUSERADDED" are separate keys. A lookup of "NEW" never returns the
    /// text of a longer key that starts with the same letters.
    /// </summary>
    public static string NEW
    {
        get { return MyDico["NEW"]; }
    }

    public static string NEWDB
    {
        get { return MyDico["NEWDB"]; }
    }

    public static string NEWUSERADDED
    {
        get { return MyDico["NEWUSERADDED"]; }
    }

    /// <summary>
    /// Like every accessor in this class, this one throws if MyDico currently holds an empty
    /// dictionary, because an assigned empty dictionary is stored as is and is not refilled from
    /// the default.
    /// </summary>
    public static string NEXT
    {
        get { return MyDico["NEXT"]; }
    }
}
}
