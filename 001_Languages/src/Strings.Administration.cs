/*
 * Exposes a long run of read-only static string properties, each returning what MyDico yields for
 * a string key spelled the same as the property's own name. No property keeps state of its own.
 * Every read goes through MyDico at that moment, so the text a caller gets depends entirely on
 * what MyDico holds for the key when the getter runs. MyDico is reached from static getters
 * without any instance, so every caller of these properties shares it. The properties have no
 * required order and do not depend on one another; any of them can be read at any time.
 */
namespace Languages
{
    public partial class Strings
    {
        /// <summary>
        /// The string literal, not the property name, is what MyDico is indexed with. The two are
        /// spelled alike throughout. Renaming only the property keeps the old key, while editing
        /// only the literal points the property at a different entry with no other visible change.
        /// </summary>
        public static string ISRESERVEDFORMANAGEMENTPUBLICHOLIDAY
        {
            // Nothing is cached here: the indexer runs on every get, so reading this property
            // twice performs two lookups. If MyDico's entry for the key changes between the reads,
            // the second read returns the newer text.
            get { return MyDico["ISRESERVEDFORMANAGEMENTPUBLICHOLIDAY"]; }
        }

        /// <summary>
        /// Like every member below, it has only a getter, so an assignment to
        /// Strings.ISRESERVEDFORMANAGEMENTPAIDLEAVE does not compile. Its text can change only
        /// through what MyDico returns for the key.
        /// </summary>
        public static string ISRESERVEDFORMANAGEMENTPAIDLEAVE
        {
            get { return MyDico["ISRESERVEDFORMANAGEMENTPAIDLEAVE"]; }
        }

        public static string LISTOFIDSRESERVED
        {
            get { return MyDico["LISTOFIDSRESERVED"]; }
        }

        /// <summary>
        /// No fallback or default value is supplied around the indexer. Whatever MyDico does when
        /// asked for a key it does not hold is exactly what this getter does, and the same holds
        /// for every property below.
        /// </summary>
        public static string CANYOUCONFIRMDELETIONANOTHERTIME
        {
            get { return MyDico["CANYOUCONFIRMDELETIONANOTHERTIME"]; }
        }

        /// <summary>
        /// The trailing digit is part of the key, so the lookup asks for the exact text EXPORT2.
        /// That is a different key from any other key that merely begins with EXPORT.
        /// </summary>
        public static string EXPORT2
        {
            get { return MyDico["EXPORT2"]; }
        }

        /// <summary>
        /// IMPORT and EXPORT2 are independent lookups. Neither getter builds its text from the
        /// other, so changing MyDico's entry for one leaves the other untouched.
        /// </summary>
        public static string IMPORT
        {
            get { return MyDico["IMPORT"]; }
        }

        /// <summary>
        /// NOTAUTOMATICALYCALCULATETHEPERIOD further down is its own key, not formed by prefixing
        /// anything to this one. Each of the two getters asks MyDico for a separate entry.
        /// </summary>
        public static string AUTOMATICALYCALCULATETHEPERIOD
        {
            get { return MyDico["AUTOMATICALYCALCULATETHEPERIOD"]; }
        }

        public static string PREVIOUSMONTHS
        {
            get { return MyDico["PREVIOUSMONTHS"]; }
        }

        public static string TOTAKEACCOUNTOFWORKDAY
        {
            get { return MyDico["TOTAKEACCOUNTOFWORKDAY"]; }
        }

        public static string NOTAUTOMATICALYCALCULATETHEPERIOD
        {
            get { return MyDico["NOTAUTOMATICALYCALCULATETHEPERIOD"]; }
        }

        public static string DAYSOFABSENCE
        {
            get { return MyDico["DAYSOFABSENCE"]; }
        }

        public static string ACTIVE
        {
            get { return MyDico["ACTIVE"]; }
        }

        public static string ORDER
        {
            get { return MyDico["ORDER"]; }
        }

        public static string CTGTOT
        {
            get { return MyDico["CTGTOT"]; }
        }

        public static string PERSOTIME
        {
            get { return MyDico["PERSOTIME"]; }
        }

        public static string DATEOFEFFECT
        {
            get { return MyDico["DATEOFEFFECT"]; }
        }

        public static string ADDATYPEOFCONTRACT
        {
            get { return MyDico["ADDATYPEOFCONTRACT"]; }
        }

        public static string DELETEATYPEOFCONTRACT
        {
            get { return MyDico["DELETEATYPEOFCONTRACT"]; }
        }

        /// <summary>
        /// As with EXPORT2, the digit belongs to the key, so this getter asks MyDico for the text
        /// OVERTIMES2 exactly.
        /// </summary>
        public static string OVERTIMES2
        {
            get { return MyDico["OVERTIMES2"]; }
        }

        /// <summary>
        /// INCREASES and the later INCREASEOF are distinct keys, so the two getters read separate
        /// entries even though their names share a stem.
        /// </summary>
        public static string INCREASES
        {
            get { return MyDico["INCREASES"]; }
        }

        public static string ACCORDLD
        {
            get { return MyDico["ACCORDLD"]; }
        }

        public static string THEPARAMETERHAVEBEENCHANGED
        {
            get { return MyDico["THEPARAMETERHAVEBEENCHANGED"]; }
        }

        public static string CALCULATIONSCOMPLETEDSUCCESSFULLY
        {
            get { return MyDico["CALCULATIONSCOMPLETEDSUCCESSFULLY"]; }
        }

        public static string CANYOUCONFIRMDELETEIONCONTRACT
        {
            get { return MyDico["CANYOUCONFIRMDELETEIONCONTRACT"]; }
        }

        public static string WOULDYOUCHANGETYPESELECTEDCONTRACT
        {
            get { return MyDico["WOULDYOUCHANGETYPESELECTEDCONTRACT"]; }
        }

        public static string WOULDYOULIKEREPLACESELECTEDCONTRACT
        {
            get { return MyDico["WOULDYOULIKEREPLACESELECTEDCONTRACT"]; }
        }

        public static string REPLACEEXISTINGRECORDS
        {
            get { return MyDico["REPLACEEXISTINGRECORDS"]; }
        }

        public static string IMPORTACTUALDURATION
        {
            get { return MyDico["IMPORTACTUALDURATION"]; }
        }

        /// <summary>
        /// NUMBEROFFILESCARDS, NUMBEROFFILESVEHICLES and NUMBEROFFILESWAITING share a prefix but
        /// are three separate keys. Each returns its own entry, and no part of one is reused by
        /// another.
        /// </summary>
        public static string NUMBEROFFILESCARDS
        {
            get { return MyDico["NUMBEROFFILESCARDS"]; }
        }

        public static string ESTIMATEDTIME
        {
            get { return MyDico["ESTIMATEDTIME"]; }
        }

        public static string MEMORYREQUIREDFORINTEGRATION
        {
            get { return MyDico["MEMORYREQUIREDFORINTEGRATION"]; }
        }

        /// <summary>
        /// Even a short unit label like this one is fetched from MyDico instead of being written as
        /// a literal result. What callers receive is MyDico's entry for MB, not the key text
        /// itself.
        /// </summary>
        public static string MB
        {
            get { return MyDico["MB"]; }
        }

        public static string AVAILABLE
        {
            get { return MyDico["AVAILABLE"]; }
        }

        public static string SPACEREQUIRED
        {
            get { return MyDico["SPACEREQUIRED"]; }
        }

        public static string NUMBEROFFILESVEHICLES
        {
            get { return MyDico["NUMBEROFFILESVEHICLES"]; }
        }

        public static string WANTTOSTARTIMPORTING
        {
            get { return MyDico["WANTTOSTARTIMPORTING"]; }
        }

        /// <summary>
        /// TOURS and ALLTOURS are separate lookups; ALLTOURS is not derived from TOURS.
        /// </summary>
        public static string TOURS
        {
            get { return MyDico["TOURS"]; }
        }

        public static string ALLTOURS
        {
            get { return MyDico["ALLTOURS"]; }
        }

        public static string NETWORKLOCK
        {
            get { return MyDico["NETWORKLOCK"]; }
        }

        /// <summary>
        /// Each getter returns a single entry and concatenates nothing. Any combining of THEUSER,
        /// ONTHECOMPUTER and the LOCKED texts below into one message happens in the calling code,
        /// not here.
        /// </summary>
        public static string THEUSER
        {
            get { return MyDico["THEUSER"]; }
        }

        public static string ONTHECOMPUTER
        {
            get { return MyDico["ONTHECOMPUTER"]; }
        }

        public static string LOCKEDTHATPERSON
        {
            get { return MyDico["LOCKEDTHATPERSON"]; }
        }

        public static string LOCKEDTHEVEHICLE
        {
            get { return MyDico["LOCKEDTHEVEHICLE"]; }
        }

        public static string DOYOUWANTTODELETETHISTOUR
        {
            get { return MyDico["DOYOUWANTTODELETETHISTOUR"]; }
        }

        /// <summary>
        /// ADDAFIRM, ADDFIRM and CREATEAFIRM further down are three different keys. Each getter
        /// reads only its own entry, so changing one of them in MyDico does not change the others.
        /// </summary>
        public static string ADDAFIRM
        {
            get { return MyDico["ADDAFIRM"]; }
        }

        public static string EDITFIRMPROFILE
        {
            get { return MyDico["EDITFIRMPROFILE"]; }
        }

        public static string REMOVETHEFIRM
        {
            get { return MyDico["REMOVETHEFIRM"]; }
        }

        public static string ADDADRIVER
        {
            get { return MyDico["ADDADRIVER"]; }
        }

        public static string EDITDRIVERPROFILE
        {
            get { return MyDico["EDITDRIVERPROFILE"]; }
        }

        public static string REMOVETHEDRIVER
        {
            get { return MyDico["REMOVETHEDRIVER"]; }
        }

        /// <summary>
        /// SWITCHTOTOURMODE and SWITCHTOVEHICLESMODE are independent keys with no shared text
        /// between the two getters.
        /// </summary>
        public static string SWITCHTOTOURMODE
        {
            get { return MyDico["SWITCHTOTOURMODE"]; }
        }

        public static string ADDAVEHICLE
        {
            get { return MyDico["ADDAVEHICLE"]; }
        }

        public static string EDITVEHICLEPROFILE
        {
            get { return MyDico["EDITVEHICLEPROFILE"]; }
        }

        public static string REMOVETHEVEHICLE
        {
            get { return MyDico["REMOVETHEVEHICLE"]; }
        }

        public static string SWITCHTOVEHICLESMODE
        {
            get { return MyDico["SWITCHTOVEHICLESMODE"]; }
        }

        public static string ADDATOUR
        {
            get { return MyDico["ADDATOUR"]; }
        }

        public static string EDITTOURPROFILE
        {
            get { return MyDico["EDITTOURPROFILE"]; }
        }

        public static string REMOVETHETOUR
        {
            get { return MyDico["REMOVETHETOUR"]; }
        }

        public static string LOCKEDTHISFIRM
        {
            get { return MyDico["LOCKEDTHISFIRM"]; }
        }
        
        /// <summary>
        /// The currency label comes from MyDico like every other text here; no symbol or literal is
        /// returned directly by this getter.
        /// </summary>
        public static string EURO
        {
            get { return MyDico["EURO"]; }
        }
        
        /// <summary>
        /// The four ALERTS properties that start here each ask for their own key. They are not
        /// indexed by a shared prefix plus a suffix, so adding another alert label means adding
        /// another property with its own literal.
        /// </summary>
        public static string ALERTSPERSONSCONTROLS
        {
            get { return MyDico["ALERTSPERSONSCONTROLS"]; }
        }

        public static string ALERTSVEHICLESCONTROLS
        {
            get { return MyDico["ALERTSVEHICLESCONTROLS"]; }
        }
        
        public static string ALERTSCARDSDOWNLOAD
        {
            get { return MyDico["ALERTSCARDSDOWNLOAD"]; }
        }

        public static string ALERTSTACHOGRAPHSDOWNLOAD
        {
            get { return MyDico["ALERTSTACHOGRAPHSDOWNLOAD"]; }
        }
        
        public static string THECOLUMN
        {
            get { return MyDico["THECOLUMN"]; }
        }
        
        /// <summary>
        /// NOINCONSISTENCIESFOUND, declared much later, is a separate key, not a negated form of
        /// this one. The two getters read unrelated entries.
        /// </summary>
        public static string INCONSISTENCIESWEREFOUND
        {
            get { return MyDico["INCONSISTENCIESWEREFOUND"]; }
        }
        
        public static string HASNOCORRESPONDENCE
        {
            get { return MyDico["HASNOCORRESPONDENCE"]; }
        }
        
        public static string CATEGORIES
        {
            get { return MyDico["CATEGORIES"]; }
        }
        
        public static string ALLPERSONS
        {
            get { return MyDico["ALLPERSONS"]; }
        }
        
        public static string NUMBEROFSOLIDSCAN
        {
            get { return MyDico["NUMBEROFSOLIDSCAN"]; }
        }

        public static string CLIENT
        {
            get { return MyDico["CLIENT"]; }
        }
        
        public static string THECONNECTIONTOTHESERVERFAILED
        {
            get { return MyDico["THECONNECTIONTOTHESERVERFAILED"]; }
        }

        /// <summary>
        /// CALIBRATIONPARAMETERS, CALIBRATIONINPROGRESS and THECALIBRATIONALLOWSSOLID are three
        /// unrelated lookups. Renaming one literal leaves the other two pointing at their original
        /// keys.
        /// </summary>
        public static string CALIBRATIONPARAMETERS
        {
            get { return MyDico["CALIBRATIONPARAMETERS"]; }
        }
        
        public static string CALIBRATIONINPROGRESS
        {
            get { return MyDico["CALIBRATIONINPROGRESS"]; }
        }

        public static string PLEASEWAIT
        {
            get { return MyDico["PLEASEWAIT"]; }
        }

        public static string DIGITALIZATIONINPROGRESS
        {
            get { return MyDico["DIGITALIZATIONINPROGRESS"]; }
        }

        /// <summary>
        /// The four RECOVERY properties from here through RECOVERYACTIVITIES are independent
        /// lookups. None is built from another, and their position in the class implies no
        /// sequence.
        /// </summary>
        public static string RECOVERYOFTHESCANNEDIMAGE
        {
            get { return MyDico["RECOVERYOFTHESCANNEDIMAGE"]; }
        }

        public static string RECOVERYMAGNIFIERS
        {
            get { return MyDico["RECOVERYMAGNIFIERS"]; }
        }

        public static string RECOVERYDISKSIMAGES
        {
            get { return MyDico["RECOVERYDISKSIMAGES"]; }
        }

        public static string RECOVERYACTIVITIES
        {
            get { return MyDico["RECOVERYACTIVITIES"]; }
        }

        public static string SENDINGPARAMETERSANALYSIS
        {
            get { return MyDico["SENDINGPARAMETERSANALYSIS"]; }
        }

        public static string ANOMALIES
        {
            get { return MyDico["ANOMALIES"]; }
        }

        public static string POSITIONS
        {
            get { return MyDico["POSITIONS"]; }
        }

        public static string SPECIFICCONDITIONS
        {
            get { return MyDico["SPECIFICCONDITIONS"]; }
        }

        public static string FAULTS
        {
            get { return MyDico["FAULTS"]; }
        }
        public static string LISTOF
        {
            get { return MyDico["LISTOF"]; }
        }
        public static string CLICKTOADDACOMMENT
        {
            get { return MyDico["CLICKTOADDACOMMENT"]; }
        }
        public static string PLEASEENTERYOURCOMMENT
        {
            get { return MyDico["PLEASEENTERYOURCOMMENT"]; }
        }
        public static string UNSELECTALL
        {
            get { return MyDico["UNSELECTALL"]; }
        }
        public static string CONSIDERLASTACTIVITYDATE
        {
            get { return MyDico["CONSIDERLASTACTIVITYDATE"]; }
        }
        public static string NUMBEROFFILESWAITING
        {
            get { return MyDico["NUMBEROFFILESWAITING"]; }
        }
        public static string CREATEDONOTCREATEREST
        {
            get { return MyDico["CREATEDONOTCREATEREST"]; }
        }
        public static string USINGOF
        {
            get { return MyDico["USINGOF"]; }
        }
        public static string SELECTTHEREMOTEPC
        {
            get { return MyDico["SELECTTHEREMOTEPC"]; }
        }
        public static string THECALIBRATIONALLOWSSOLID
        {
            get { return MyDico["THECALIBRATIONALLOWSSOLID"]; }
        }
        public static string CODRIVER
        {
            get { return MyDico["CODRIVER"]; }
        }
        public static string KMH
        {
            get { return MyDico["KMH"]; }
        }
        public static string CLICKHERETOACCEPTCHANGES
        {
            get { return MyDico["CLICKHERETOACCEPTCHANGES"]; }
        }
        /// <summary>
        /// PREVIOUSDISK and NEXTDISK are separate keys, so each label can be changed in MyDico
        /// without affecting the other.
        /// </summary>
        public static string PREVIOUSDISK
        {
            get { return MyDico["PREVIOUSDISK"]; }
        }
        public static string NEXTDISK
        {
            get { return MyDico["NEXTDISK"]; }
        }
        public static string ASSIGNTHEDISKTOANOTHERDRIVER
        {
            get { return MyDico["ASSIGNTHEDISKTOANOTHERDRIVER"]; }
        }
        public static string ADISKALREADYEXIST
        {
            get { return MyDico["ADISKALREADYEXIST"]; }
        }
        public static string DIAGNOSTICDATABASE
        {
            get { return MyDico["DIAGNOSTICDATABASE"]; }
        }
        /// <summary>
        /// SPEEDCONNECTION and CONNECTIONSPEED, declared later, hold the same words in a different
        /// order and are different keys. Each getter reads its own entry, so they are not
        /// interchangeable.
        /// </summary>
        public static string SPEEDCONNECTION
        {
            get { return MyDico["SPEEDCONNECTION"]; }
        }
        /// <summary>
        /// RUNTEST and the later TEST are separate keys; TEST is not a substring lookup of RUNTEST
        /// or the reverse.
        /// </summary>
        public static string RUNTEST
        {
            get { return MyDico["RUNTEST"]; }
        }
        public static string LEVELMANAGEMENT
        {
            get { return MyDico["LEVELMANAGEMENT"]; }
        }
        public static string FIRMHIERARCHY
        {
            get { return MyDico["FIRMHIERARCHY"]; }
        }
        public static string LISTOFLEVELS
        {
            get { return MyDico["LISTOFLEVELS"]; }
        }
        public static string WORKINGENVIRONMENTS
        {
            get { return MyDico["WORKINGENVIRONMENTS"]; }
        }
        /// <summary>
        /// HIGHLEVEL, LOWLEVEL and LOWLEVELALWAYSFIRMS are three distinct keys. The longer key does
        /// not pick up the entry of the shorter one.
        /// </summary>
        public static string HIGHLEVEL
        {
            get { return MyDico["HIGHLEVEL"]; }
        }
        public static string LOWLEVEL
        {
            get { return MyDico["LOWLEVEL"]; }
        }
        public static string LEVELS
        {
            get { return MyDico["LEVELS"]; }
        }
        public static string TYPESOFACTIVITIES
        {
            get { return MyDico["TYPESOFACTIVITIES"]; }
        }
        public static string DETAIL
        {
            get { return MyDico["DETAIL"]; }
        }
        public static string ENVIRONMENTS
        {
            get { return MyDico["ENVIRONMENTS"]; }
        }
        public static string FIRMNOTAFFECTED
        {
            get { return MyDico["FIRMNOTAFFECTED"]; }
        }
        public static string ADDFIRM
        {
            get { return MyDico["ADDFIRM"]; }
        }
        public static string LOWLEVELALWAYSFIRMS
        {
            get { return MyDico["LOWLEVELALWAYSFIRMS"]; }
        }
        public static string POINTS
        {
            get { return MyDico["POINTS"]; }
        }
        public static string QUALITY
        {
            get { return MyDico["QUALITY"]; }
        }
        public static string SEVERITY
        {
            get { return MyDico["SEVERITY"]; }
        }
        public static string SANCTIONCODE
        {
            get { return MyDico["SANCTIONCODE"]; }
        }
        /// <summary>
        /// SERVERLIST, NUMBEROFSERVERUSED and SERVERTOUSE each read a separate entry from MyDico.
        /// </summary>
        public static string SERVERLIST
        {
            get { return MyDico["SERVERLIST"]; }
        }
        public static string NUMBEROFSERVERUSED
        {
            get { return MyDico["NUMBEROFSERVERUSED"]; }
        }
        public static string IPADRESSORCOMPUTERNAME
        {
            get { return MyDico["IPADRESSORCOMPUTERNAME"]; }
        }
        public static string PORTNUMBER
        {
            get { return MyDico["PORTNUMBER"]; }
        }
        public static string SELECTTHISSERVER
        {
            get { return MyDico["SELECTTHISSERVER"]; }
        }
        public static string TEST
        {
            get { return MyDico["TEST"]; }
        }
        public static string SERVERTOUSE
        {
            get { return MyDico["SERVERTOUSE"]; }
        }
        /// <summary>
        /// The twelve properties from here through VIEWINGAVEHICLE come in three sets of four keys,
        /// for firm, person and vehicle. Each is its own lookup, so covering another action needs a
        /// new property with a new literal rather than a change to an existing key.
        /// </summary>
        public static string CREATEAFIRM
        {
            get { return MyDico["CREATEAFIRM"]; }
        }
        public static string MODIFYFIRM
        {
            get { return MyDico["MODIFYFIRM"]; }
        }
        public static string DELETINGAFIRM
        {
            get { return MyDico["DELETINGAFIRM"]; }
        }
        public static string VIEWINGAFIRM
        {
            get { return MyDico["VIEWINGAFIRM"]; }
        }
        public static string CREATINGAPERSON
        {
            get { return MyDico["CREATINGAPERSON"]; }
        }
        public static string MODIFYAPERSON
        {
            get { return MyDico["MODIFYAPERSON"]; }
        }
        public static string DELETINGAPERSON
        {
            get { return MyDico["DELETINGAPERSON"]; }
        }
        public static string VIEWINGAPERSON
        {
            get { return MyDico["VIEWINGAPERSON"]; }
        }
        public static string CREATEAVEHICLE
        {
            get { return MyDico["CREATEAVEHICLE"]; }
        }
        public static string MODIFYAVEHICLE
        {
            get { return MyDico["MODIFYAVEHICLE"]; }
        }
        public static string DELETINGAVEHICLE
        {
            get { return MyDico["DELETINGAVEHICLE"]; }
        }
        public static string VIEWINGAVEHICLE
        {
            get { return MyDico["VIEWINGAVEHICLE"]; }
        }
        public static string ACCESSEXTENSIONCODE
        {
            get { return MyDico["ACCESSEXTENSIONCODE"]; }
        }
        public static string ACCESSTONETWORKLOCK
        {
            get { return MyDico["ACCESSTONETWORKLOCK"]; }
        }
        public static string ACCESSTOUPDATE
        {
            get { return MyDico["ACCESSTOUPDATE"]; }
        }
        public static string DELETEARCHIVEDFILE
        {
            get { return MyDico["DELETEARCHIVEDFILE"]; }
        }
        /// <summary>
        /// The trailing 1B belongs to the key text, so the lookup asks for EXPORTDATA1B exactly.
        /// </summary>
        public static string EXPORTDATA1B
        {
            get { return MyDico["EXPORTDATA1B"]; }
        }
        public static string ACQUIREDFROMDEVICES
        {
            get { return MyDico["ACQUIREDFROMDEVICES"]; }
        }
        public static string ACQUIREDFROMFILES
        {
            get { return MyDico["ACQUIREDFROMFILES"]; }
        }
        public static string ACCESSTOFIRMS
        {
            get { return MyDico["ACCESSTOFIRMS"]; }
        }
        public static string CERTIFICATEOFNONACTIVITY
        {
            get { return MyDico["CERTIFICATEOFNONACTIVITY"]; }
        }
        public static string ASSIGNINGCONTROLSACTIVITIES
        {
            get { return MyDico["ASSIGNINGCONTROLSACTIVITIES"]; }
        }
        public static string ASSIGNMENTACTIVITIESWITHOUTCARD
        {
            get { return MyDico["ASSIGNMENTACTIVITIESWITHOUTCARD"]; }
        }
        public static string ASSIGNMENTEXPENSESBONUSES
        {
            get { return MyDico["ASSIGNMENTEXPENSESBONUSES"]; }
        }
        public static string ASSIGNMENTTYPESDAYS
        {
            get { return MyDico["ASSIGNMENTTYPESDAYS"]; }
        }
        public static string ASSIGNMENTOFDISCSGIVEN
        {
            get { return MyDico["ASSIGNMENTOFDISCSGIVEN"]; }
        }
        public static string ASSIGNMENTOFOTHERSTIMES
        {
            get { return MyDico["ASSIGNMENTOFOTHERSTIMES"]; }
        }
        public static string CREATINGTYPICALDAY
        {
            get { return MyDico["CREATINGTYPICALDAY"]; }
        }
        public static string CHANGINGTIMES
        {
            get { return MyDico["CHANGINGTIMES"]; }
        }
        public static string ACCESSTOEXPLOITATIONSECTION
        {
            get { return MyDico["ACCESSTOEXPLOITATIONSECTION"]; }
        }
        public static string CHANGINGFILTERS
        {
            get { return MyDico["CHANGINGFILTERS"]; }
        }
        public static string ATTACHDETACHFAVORITEGROUPUSERS
        {
            get { return MyDico["ATTACHDETACHFAVORITEGROUPUSERS"]; }
        }
        public static string ACCESSTOGENERICSEDITIONS
        {
            get { return MyDico["ACCESSTOGENERICSEDITIONS"]; }
        }
        public static string ACCESSTOSECTIONEDITIONS
        {
            get { return MyDico["ACCESSTOSECTIONEDITIONS"]; }
        }
        
        public static string SETTINGMDTP
        {
            get { return MyDico["SETTINGMDTP"]; }
        }
        /// <summary>
        /// SETTINGSHOURLYRATES here and SETTINGHOURLYRATES further down differ by a single letter,
        /// and that makes them different keys. The two getters read two separate entries and must
        /// not be swapped for one another.
        /// </summary>
        public static string SETTINGSHOURLYRATES
        {
            get { return MyDico["SETTINGSHOURLYRATES"]; }
        }
        public static string ACCESSINGTHESETTINGS
        {
            get { return MyDico["ACCESSINGTHESETTINGS"]; }
        }
        public static string FUSIONPERSONS
        {
            get { return MyDico["FUSIONPERSONS"]; }
        }
        public static string DISABLEENABLEDELETINGINPUTDATA
        {
            get { return MyDico["DISABLEENABLEDELETINGINPUTDATA"]; }
        }
        public static string CLOSINGWAGES
        {
            get { return MyDico["CLOSINGWAGES"]; }
        }
        public static string YOURPROFILEDOESNOTALLOW
        {
            get { return MyDico["YOURPROFILEDOESNOTALLOW"]; }
        }
        public static string THEEDITIONOFDATABASEFAILED
        {
            get { return MyDico["THEEDITIONOFDATABASEFAILED"]; }
        }
        public static string AFFECTENVIRONMENTFORALL
        {
            get { return MyDico["AFFECTENVIRONMENTFORALL"]; }
        }
        /// <summary>
        /// ASSIGNTHEPASSWORDTOALL and the two CANYOUCONFIRMTHEASSIGNMENT properties after it are
        /// separate lookups. A caller that needs both a label and its confirmation text reads two
        /// properties.
        /// </summary>
        public static string ASSIGNTHEPASSWORDTOALL
        {
            get { return MyDico["ASSIGNTHEPASSWORDTOALL"]; }
        }
        public static string CANYOUCONFIRMTHEASSIGNMENTPASSWORDALL
        {
            get { return MyDico["CANYOUCONFIRMTHEASSIGNMENTPASSWORDALL"]; }
        }
        public static string CANYOUCONFIRMTHEASSIGNMENTENVIRONMENTALL
        {
            get { return MyDico["CANYOUCONFIRMTHEASSIGNMENTENVIRONMENTALL"]; }
        }
        public static string DOMAINS
        {
            get { return MyDico["DOMAINS"]; }
        }
        public static string CHANGEPASSWORD
        {
            get { return MyDico["CHANGEPASSWORD"]; }
        }
        public static string CONNECTIONSPEED
        {
            get { return MyDico["CONNECTIONSPEED"]; }
        }
        public static string MULTILEVELMANAGEMENT
        {
            get { return MyDico["MULTILEVELMANAGEMENT"]; }
        }
        public static string VIEWFROMSERVER
        {
            get { return MyDico["VIEWFROMSERVER"]; }
        }
        public static string NUMBEROFDAYSBETWEENTWOALERTS
        {
            get { return MyDico["NUMBEROFDAYSBETWEENTWOALERTS"]; }
        }
        public static string MAXIMUMNUMBEROFFILES
        {
            get { return MyDico["MAXIMUMNUMBEROFFILES"]; }
        }
        public static string NUMBEROFDAYSBETWEENAUTOMATIC
        {
            get { return MyDico["NUMBEROFDAYSBETWEENAUTOMATIC"]; }
        }
        public static string ENABLEAUTOSAVE
        {
            get { return MyDico["ENABLEAUTOSAVE"]; }
        }
        public static string ENABLEALERTSBACKUP
        {
            get { return MyDico["ENABLEALERTSBACKUP"]; }
        }
        public static string APPLICATIONRESTARTING
        {
            get { return MyDico["APPLICATIONRESTARTING"]; }
        }
        public static string FOLLOWINGRESTORATIONSOLIDPARAM
        {
            get { return MyDico["FOLLOWINGRESTORATIONSOLIDPARAM"]; }
        }
        public static string NOTE
        {
            get { return MyDico["NOTE"]; }
        }
        public static string MAX
        {
            get { return MyDico["MAX"]; }
        }
        /// <summary>
        /// The digit is part of the key, so this getter asks MyDico for NUMBER2 exactly.
        /// </summary>
        public static string NUMBER2
        {
            get { return MyDico["NUMBER2"]; }
        }
        public static string QUANTITY
        {
            get { return MyDico["QUANTITY"]; }
        }
        public static string MANAGEMENTTYPESOFACTIVITIES
        {
            get { return MyDico["MANAGEMENTTYPESOFACTIVITIES"]; }
        }
        public static string THECENTRALSERVER
        {
            get { return MyDico["THECENTRALSERVER"]; }
        }
        public static string EDITTHESELECTEDDATABASE
        {
            get { return MyDico["EDITTHESELECTEDDATABASE"]; }
        }
        public static string OFADATABASE
        {
            get { return MyDico["OFADATABASE"]; }
        }
        public static string CHECKINTEGRITYSELECTEDDATABASE
        {
            get { return MyDico["CHECKINTEGRITYSELECTEDDATABASE"]; }
        }
        public static string CHECKINTEGRITYPRIMARYSERVER
        {
            get { return MyDico["CHECKINTEGRITYPRIMARYSERVER"]; }
        }
        public static string YOUCANNOTREMOVEPARAMETER
        {
            get { return MyDico["YOUCANNOTREMOVEPARAMETER"]; }
        }
        public static string GENERATEHOLIDAYSOFTHEYEAR
        {
            get { return MyDico["GENERATEHOLIDAYSOFTHEYEAR"]; }
        }
        /// <summary>
        /// The literal is passed to MyDico as written. Any edit to its spelling changes which key
        /// is requested, even when the property name is left alone.
        /// </summary>
        public static string CANYOUDONFIRMTHECREATION
        {
            get { return MyDico["CANYOUDONFIRMTHECREATION"]; }
        }
        public static string FORALLTHEPERSONS
        {
            get { return MyDico["FORALLTHEPERSONS"]; }
        }
        public static string AUTOMATIC
        {
            get { return MyDico["AUTOMATIC"]; }
        }
        public static string PLEASELOGINTOACCESS
        {
            get { return MyDico["PLEASELOGINTOACCESS"]; }
        }
        public static string NOSQLSERVERAVAILABLE
        {
            get { return MyDico["NOSQLSERVERAVAILABLE"]; }
        }
        public static string ACCESSDENIED
        {
            get { return MyDico["ACCESSDENIED"]; }
        }
        public static string TOACCESSTHISSERVICE
        {
            get { return MyDico["TOACCESSTHISSERVICE"]; }
        }
        public static string EDITANEXISTINGDATABASE
        {
            get { return MyDico["EDITANEXISTINGDATABASE"]; }
        }
        public static string ATTACHANEXISTINGDATABASE
        {
            get { return MyDico["ATTACHANEXISTINGDATABASE"]; }
        }
        /// <summary>
        /// DETACHDATABASE, DETACHFROMSQLSERVER and WOULDYOUALSODETACHDATABASE each read their own
        /// entry. None of them is assembled from another at lookup time.
        /// </summary>
        public static string DETACHDATABASE
        {
            get { return MyDico["DETACHDATABASE"]; }
        }
        public static string CANYOUCONFIRMPOSTINGDATABASE
        {
            get { return MyDico["CANYOUCONFIRMPOSTINGDATABASE"]; }
        }
        public static string DETACHFROMSQLSERVER
        {
            get { return MyDico["DETACHFROMSQLSERVER"]; }
        }
        public static string WOULDYOUALSODETACHDATABASE
        {
            get { return MyDico["WOULDYOUALSODETACHDATABASE"]; }
        }
        public static string DELETEADATABASE
        {
            get { return MyDico["DELETEADATABASE"]; }
        }
        public static string THEDATABASEPERMANETLYDELETED
        {
            get { return MyDico["THEDATABASEPERMANETLYDELETED"]; }
        }
        public static string CANYOUCONFIRMDELETIONDATABASE
        {
            get { return MyDico["CANYOUCONFIRMDELETIONDATABASE"]; }
        }
        public static string REMOVEUSER
        {
            get { return MyDico["REMOVEUSER"]; }
        }
        public static string THEUSERREMOVEDFROMDATABASES
        {
            get { return MyDico["THEUSERREMOVEDFROMDATABASES"]; }
        }
        public static string CANYOUCONFIRMDELETIONUSER
        {
            get { return MyDico["CANYOUCONFIRMDELETIONUSER"]; }
        }
        public static string USERALREADYEXIST
        {
            get { return MyDico["USERALREADYEXIST"]; }
        }
        public static string CREATINGUSERACTIVEDIRECTORY
        {
            get { return MyDico["CREATINGUSERACTIVEDIRECTORY"]; }
        }
        public static string NOINCONSISTENCIESFOUND
        {
            get { return MyDico["NOINCONSISTENCIESFOUND"]; }
        }
        public static string PARTIALMENUOPTION
        {
            get { return MyDico["PARTIALMENUOPTION"]; }
        }
        public static string SETTING
        {
            get { return MyDico["SETTING"]; }
        }
        public static string SINCEPREVIOUS
        {
            get { return MyDico["SINCEPREVIOUS"]; }
        }
        public static string LASTDAYS
        {
            get { return MyDico["LASTDAYS"]; }
        }
        public static string DBOXCONFIGURATION
        {
            get { return MyDico["DBOXCONFIGURATION"]; }
        }
        public static string CONTRACTS
        {
            get { return MyDico["CONTRACTS"]; }
        }
        public static string HOURLYRATES
        {
            get { return MyDico["HOURLYRATES"]; }
        }
        /// <summary>
        /// This key differs by one letter from SETTINGSHOURLYRATES declared earlier. Each getter
        /// reads its own entry in MyDico.
        /// </summary>
        public static string SETTINGHOURLYRATES
        {
            get { return MyDico["SETTINGHOURLYRATES"]; }
        }
        public static string COLLECTIVEWAGE
        {
            get { return MyDico["COLLECTIVEWAGE"]; }
        }
        public static string TABLETYPE
        {
            get { return MyDico["TABLETYPE"]; }
        }
        public static string TABLE
        {
            get { return MyDico["TABLE"]; }
        }
        public static string INCREASEOF
        {
            get { return MyDico["INCREASEOF"]; }
        }
        public static string BYSENIORITYCOLUMN
        {
            get { return MyDico["BYSENIORITYCOLUMN"]; }
        }
        public static string APPLYINCREASE
        {
            get { return MyDico["APPLYINCREASE"]; }
        }
        public static string ADDALINE
        {
            get { return MyDico["ADDALINE"]; }
        }
        public static string DELETESELECTEDROW
        {
            get { return MyDico["DELETESELECTEDROW"]; }
        }
        public static string YEARS
        {
            get { return MyDico["YEARS"]; }
        }
        public static string MORETHAN
        {
            get { return MyDico["MORETHAN"]; }
        }
        public static string CANYOUCONFIRMDELETIONEFFECTIVEDATE
        {
            get { return MyDico["CANYOUCONFIRMDELETIONEFFECTIVEDATE"]; }
        }
        public static string CANYOUCONFIRMDELETIONSELECTEDROW
        {
            get { return MyDico["CANYOUCONFIRMDELETIONSELECTEDROW"]; }
        }
        public static string CANYOUCONFIRMTHECHANGEHOURLYRATES
        {
            get { return MyDico["CANYOUCONFIRMTHECHANGEHOURLYRATES"]; }
        }
        public static string ADAPTINGTHEDECIMALSEPARATOR
        {
            get { return MyDico["ADAPTINGTHEDECIMALSEPARATOR"]; }
        }

        public static string VIEWVEHICLESBY
        {
            get { return MyDico["VIEWVEHICLESBY"]; }
        }

        public static string HIDERESPONSIBLEPERSONS
        {
            get { return MyDico["HIDERESPONSIBLEPERSONS"]; }
        }

        public static string SHOWONLYVEHICLESSELECTEDCOMPANY
        {
            get { return MyDico["SHOWONLYVEHICLESSELECTEDCOMPANY"]; }
        }
        
        /// <summary>
        /// ENTERLABELFORMANUALBONUS and ENTERLABELFORMANUALEXPENSES share a prefix but are separate
        /// keys with separate entries.
        /// </summary>
        public static string ENTERLABELFORMANUALBONUS
        {
            get { return MyDico["ENTERLABELFORMANUALBONUS"]; }
        }
        
        /// <summary>
        /// DOYOUWANTREMOVEPARAMETER and the earlier YOUCANNOTREMOVEPARAMETER are different keys.
        /// The getters are unrelated apart from reading the same MyDico.
        /// </summary>
        public static string DOYOUWANTREMOVEPARAMETER
        {
            get { return MyDico["DOYOUWANTREMOVEPARAMETER"]; }
        }
        
        public static string YOUCANNOTDELETEGENERIC
        {
            get { return MyDico["YOUCANNOTDELETEGENERIC"]; }
        }
        
        public static string ENTERLABELFORMANUALEXPENSES
        {
            get { return MyDico["ENTERLABELFORMANUALEXPENSES"]; }
        }
        /// <summary>
        /// A new text follows the same shape: a getter-only static property whose literal names the
        /// key to read. A property name may be declared only once across all declarations of the
        /// partial class Strings, so a name already used by another member cannot be reused.
        /// </summary>
        public static string NUMBEROFDAYSBEFOREWARNING
        {
            get { return MyDico["NUMBEROFDAYSBEFOREWARNING"]; }
        }
    }
}
