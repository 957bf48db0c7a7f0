/*
 * Maps a fixed set of display texts onto read-only static properties of Strings, and each property
 * fetches its text from MyDico by a string key. Every getter passes MyDico a key spelled exactly
 * like the property's own name and returns what MyDico yields, with no caching, fallback or
 * formatting. What a caller sees is whatever MyDico holds for that key at the moment of the read.
 * The properties share no state besides MyDico, and they need no order of calls among themselves.
 */
namespace Languages
{
    public partial class Strings
    {
        /// <summary>
        /// Every property here has one shape: a static get-only accessor whose key literal is
        /// identical to the property's name, so Strings.CLOSE reads the entry stored under "CLOSE".
        /// The property name and the key are separate tokens. Renaming the property with a
        /// refactoring tool leaves the key untouched, and editing only the literal makes name and
        /// key diverge, so change both together with the matching entry in MyDico.
        /// </summary>
        public static string CLOSE
        {
            get
            {
                // The lookup runs on each read, not once at startup. A caller that keeps the
                // returned string keeps the text as it was, and if MyDico's entry for this key is
                // replaced later, only a fresh read of the property returns the new text.
                return MyDico["CLOSE"];
            }
        }
        /// <summary>
        /// There is no setter, so callers can only read the text. To change what LISTVEHICLEUSED
        /// shows, the entry under the same key in MyDico must change, not anything in this class.
        /// </summary>
        public static string LISTVEHICLEUSED
        {
            get
            {
                return MyDico["LISTVEHICLEUSED"];
            }
        }
        /// <summary>
        /// The key mixes singular and plural differently from LISTVEHICLEUSED above (VEHICLE beside
        /// SMARTCARDS), so neither key can be derived from the other by swapping a noun; each is a
        /// literal matched as written.
        /// </summary>
        public static string LISTSMARTCARDSUSED
        {
            get
            {
                return MyDico["LISTSMARTCARDSUSED"];
            }
        }
        /// <summary>
        /// CURRENTSPEED, AUTHORISEDSPEED, SPEED2 and SPEEDINKM are four independent keys. Sharing
        /// the word SPEED does not link them, and changing one entry leaves the other three as they
        /// were.
        /// </summary>
        public static string CURRENTSPEED
        {
            get
            {
                return MyDico["CURRENTSPEED"];
            }
        }
        public static string CALIBRATIONS
        {
            get
            {
                return MyDico["CALIBRATIONS"];
            }
        }
        public static string LISTFIRMLOCK
        {
            get
            {
                return MyDico["LISTFIRMLOCK"];
            }
        }
        public static string TACHOGRAPHINFORMATION
        {
            get
            {
                return MyDico["TACHOGRAPHINFORMATION"];
            }
        }
        public static string EVENTSANDFAULTS
        {
            get
            {
                return MyDico["EVENTSANDFAULTS"];
            }
        }
        public static string TECHNICALDATA
        {
            get
            {
                return MyDico["TECHNICALDATA"];
            }
        }
        /// <summary>
        /// DATENEXTCALIBRATION contains NEXTCALIBRATION, which has its own property further down.
        /// The longer key is a separate entry, so a caller that needs the wording with the date
        /// must use this property and not the shorter one.
        /// </summary>
        public static string DATENEXTCALIBRATION
        {
            get
            {
                return MyDico["DATENEXTCALIBRATION"];
            }
        }
        public static string TECHNICALSHEET
        {
            get
            {
                return MyDico["TECHNICALSHEET"];
            }
        }
        public static string APPROVALNUMBER
        {
            get
            {
                return MyDico["APPROVALNUMBER"];
            }
        }
        public static string AUTHORISEDSPEED
        {
            get
            {
                return MyDico["AUTHORISEDSPEED"];
            }
        }
        public static string DATETIME
        {
            get
            {
                return MyDico["DATETIME"];
            }
        }
        public static string INSTALLATION
        {
            get
            {
                return MyDico["INSTALLATION"];
            }
        }
        public static string CONSTANT
        {
            get
            {
                return MyDico["CONSTANT"];
            }
        }
        /// <summary>
        /// MANUFACTURER and MANUFACTURE, the next property, differ only by a trailing R and map to
        /// separate keys. Both return string, so picking the wrong one compiles and only shows up
        /// as different text at run time.
        /// </summary>
        public static string MANUFACTURER
        {
            get
            {
                return MyDico["MANUFACTURER"];
            }
        }
        public static string MANUFACTURE
        {
            get
            {
                return MyDico["MANUFACTURE"];
            }
        }
        public static string NEXTCALIBRATION
        {
            get
            {
                return MyDico["NEXTCALIBRATION"];
            }
        }
        /// <summary>
        /// Short keys such as OLD, ON, SOFT and CLASS are looked up exactly like long ones, and the
        /// getter gives them no special handling.
        /// </summary>
        public static string OLD
        {
            get
            {
                return MyDico["OLD"];
            }
        }
        public static string PARTNUMBER
        {
            get
            {
                return MyDico["PARTNUMBER"];
            }
        }
        public static string WORKSHOP
        {
            get
            {
                return MyDico["WORKSHOP"];
            }
        }
        public static string PURPOSE
        {
            get
            {
                return MyDico["PURPOSE"];
            }
        }
        public static string SENSORAPPROVAL
        {
            get
            {
                return MyDico["SENSORAPPROVAL"];
            }
        }
        public static string COUPLING
        {
            get
            {
                return MyDico["COUPLING"];
            }
        }
        public static string SENSORSERIALNUMBER
        {
            get
            {
                return MyDico["SENSORSERIALNUMBER"];
            }
        }
        public static string SOFT
        {
            get
            {
                return MyDico["SOFT"];
            }
        }
        public static string EXPIRY
        {
            get
            {
                return MyDico["EXPIRY"];
            }
        }
        public static string CHASSIS
        {
            get
            {
                return MyDico["CHASSIS"];
            }
        }
        public static string TYRES
        {
            get
            {
                return MyDico["TYRES"];
            }
        }
        public static string CIRCUMFERENCE
        {
            get
            {
                return MyDico["CIRCUMFERENCE"];
            }
        }
        public static string DIMENSION
        {
            get
            {
                return MyDico["DIMENSION"];
            }
        }
        public static string LOADINGVEHICLESPEEDS
        {
            get
            {
                return MyDico["LOADINGVEHICLESPEEDS"];
            }
        }
        /// <summary>
        /// ON and ONTHE further down are distinct keys. ONTHE is not composed from ON by this
        /// class, which never joins or formats keys or texts.
        /// </summary>
        public static string ON
        {
            get
            {
                return MyDico["ON"];
            }
        }
        public static string ZOOM
        {
            get
            {
                return MyDico["ZOOM"];
            }
        }
        /// <summary>
        /// The digit in SPEED2 is part of the key literal, so this reads the entry stored under
        /// "SPEED2" and has no link to a plain SPEED key. The same holds for CHARTS2, DUTY2 and
        /// AND1 below.
        /// </summary>
        public static string SPEED2
        {
            get
            {
                return MyDico["SPEED2"];
            }
        }
        public static string ZOOMONPERIOD
        {
            get
            {
                return MyDico["ZOOMONPERIOD"];
            }
        }
        public static string SPEEDINKM
        {
            get
            {
                return MyDico["SPEEDINKM"];
            }
        }
        public static string MAXIMUMNUMBERPAIDLEAVE
        {
            get
            {
                return MyDico["MAXIMUMNUMBERPAIDLEAVE"];
            }
        }
        public static string WORKFORCE
        {
            get
            {
                return MyDico["WORKFORCE"];
            }
        }
        public static string DELEGATESTAFF
        {
            get
            {
                return MyDico["DELEGATESTAFF"];
            }
        }
        public static string ACCOMMODATION
        {
            get
            {
                return MyDico["ACCOMMODATION"];
            }
        }
        /// <summary>
        /// NIGHTTIMEMORNING and NIGHTTIMEEVENING have look-alikes without TIME, NIGHTMORNING and
        /// NIGHTEVENING, later in the class. All four are separate keys, so a change to one entry
        /// in MyDico does not carry over to its twin.
        /// </summary>
        public static string NIGHTTIMEMORNING
        {
            get
            {
                return MyDico["NIGHTTIMEMORNING"];
            }
        }
        public static string NIGHTTIMEEVENING
        {
            get
            {
                return MyDico["NIGHTTIMEEVENING"];
            }
        }
        public static string AMOUNT
        {
            get
            {
                return MyDico["AMOUNT"];
            }
        }
        public static string CLASS
        {
            get
            {
                return MyDico["CLASS"];
            }
        }
        public static string SMARTCARDINFORMATIONS
        {
            get
            {
                return MyDico["SMARTCARDINFORMATIONS"];
            }
        }
        public static string VIEWTHE
        {
            get
            {
                return MyDico["VIEWTHE"];
            }
        }
        public static string NIGHTHOURS
        {
            get
            {
                return MyDico["NIGHTHOURS"];
            }
        }
        public static string TYPEOFEMPLOYMENTCONTRACTS
        {
            get
            {
                return MyDico["TYPEOFEMPLOYMENTCONTRACTS"];
            }
        }
        public static string CONTRACTTYPE
        {
            get
            {
                return MyDico["CONTRACTTYPE"];
            }
        }
        public static string SHEETS
        {
            get
            {
                return MyDico["SHEETS"];
            }
        }
        public static string CHARTS2
        {
            get
            {
                return MyDico["CHARTS2"];
            }
        }
        public static string MANAGEMENTOFPERSONSNOTAFFECTED
        {
            get
            {
                return MyDico["MANAGEMENTOFPERSONSNOTAFFECTED"];
            }
        }
        public static string MANAGEMENTOFVEHICLESNOTAFFECTED
        {
            get
            {
                return MyDico["MANAGEMENTOFVEHICLESNOTAFFECTED"];
            }
        }
        public static string DATABASEPARAMETER
        {
            get
            {
                return MyDico["DATABASEPARAMETER"];
            }
        }
        public static string USERSPARAMETERS
        {
            get
            {
                return MyDico["USERSPARAMETERS"];
            }
        }
        /// <summary>
        /// Reading ADD, CHANGE or REMOVING only returns a label and triggers no action, because
        /// each getter does nothing but index MyDico. The word forms are not parallel (REMOVING
        /// beside ADD and CHANGE), so copy the keys and do not build them from a common pattern.
        /// </summary>
        public static string ADD
        {
            get
            {
                return MyDico["ADD"];
            }
        }
        public static string CHANGE
        {
            get
            {
                return MyDico["CHANGE"];
            }
        }
        public static string REMOVING
        {
            get
            {
                return MyDico["REMOVING"];
            }
        }
        public static string ACCESSWIDGETBUTTONHOME
        {
            get
            {
                return MyDico["ACCESSWIDGETBUTTONHOME"];
            }
        }
        public static string DELETINGFILES
        {
            get
            {
                return MyDico["DELETINGFILES"];
            }
        }
        public static string ACCESSTOACHOICEBUTTONARCHIVE
        {
            get
            {
                return MyDico["ACCESSTOACHOICEBUTTONARCHIVE"];
            }
        }
        public static string ACCESSFILTER
        {
            get
            {
                return MyDico["ACCESSFILTER"];
            }
        }
        public static string ACCESSTOTHETREATMENTOTHERTIMES
        {
            get
            {
                return MyDico["ACCESSTOTHETREATMENTOTHERTIMES"];
            }
        }
        public static string ACCESSTOTHETREATMENTEXPENSES
        {
            get
            {
                return MyDico["ACCESSTOTHETREATMENTEXPENSES"];
            }
        }
        public static string ACCESSTOTHETREATMENTBONUSES
        {
            get
            {
                return MyDico["ACCESSTOTHETREATMENTBONUSES"];
            }
        }
        public static string CREATINGFAVORITES
        {
            get
            {
                return MyDico["CREATINGFAVORITES"];
            }
        }
        /// <summary>
        /// DB is looked up under the two-letter key "DB" in the same way as every other property,
        /// and the getter adds nothing to the lookup.
        /// </summary>
        public static string DB
        {
            get
            {
                return MyDico["DB"];
            }
        }
        public static string CONTROLDATE
        {
            get
            {
                return MyDico["CONTROLDATE"];
            }
        }
        public static string IDENTIFICATION
        {
            get
            {
                return MyDico["IDENTIFICATION"];
            }
        }
        public static string DOWNLOADDATE
        {
            get
            {
                return MyDico["DOWNLOADDATE"];
            }
        }
        public static string FINISHKM
        {
            get
            {
                return MyDico["FINISHKM"];
            }
        }
        public static string STARTKM
        {
            get
            {
                return MyDico["STARTKM"];
            }
        }
        public static string GIVEBACKDISK
        {
            get
            {
                return MyDico["GIVEBACKDISK"];
            }
        }
        public static string TIMESHIFT
        {
            get
            {
                return MyDico["TIMESHIFT"];
            }
        }
        public static string SWITCHED
        {
            get
            {
                return MyDico["SWITCHED"];
            }
        }
        public static string NUMSECU
        {
            get
            {
                return MyDico["NUMSECU"];
            }
        }
        /// <summary>
        /// WARNINGDATE and WARNINGKM have related keys with an NB suffix a few properties down, but
        /// those do not pair word for word. WARNINGKM goes with WARNINGKMNB, while the other
        /// suffixed key is WARNINGDAYSNB, not WARNINGDATENB, so treat each as its own literal.
        /// </summary>
        public static string WARNINGDATE
        {
            get
            {
                return MyDico["WARNINGDATE"];
            }
        }
        public static string WARNINGKM
        {
            get
            {
                return MyDico["WARNINGKM"];
            }
        }
        public static string DUTY2
        {
            get
            {
                return MyDico["DUTY2"];
            }
        }
        public static string FILTERDATE
        {
            get
            {
                return MyDico["FILTERDATE"];
            }
        }
        public static string EXTRACTS
        {
            get
            {
                return MyDico["EXTRACTS"];
            }
        }
        public static string FILTERKM
        {
            get
            {
                return MyDico["FILTERKM"];
            }
        }
        public static string EFFWORK
        {
            get
            {
                return MyDico["EFFWORK"];
            }
        }
        public static string WARNINGKMNB
        {
            get
            {
                return MyDico["WARNINGKMNB"];
            }
        }
        public static string WARNINGDAYSNB
        {
            get
            {
                return MyDico["WARNINGDAYSNB"];
            }
        }
        public static string TYPEOFCHART
        {
            get
            {
                return MyDico["TYPEOFCHART"];
            }
        }
        /// <summary>
        /// NIGHTEVENING comes before NIGHTMORNING here, the reverse of the NIGHTTIME pair above.
        /// The order of properties in the class has no effect on lookups, so members can be added
        /// or moved in any order.
        /// </summary>
        public static string NIGHTEVENING
        {
            get
            {
                return MyDico["NIGHTEVENING"];
            }
        }
        public static string NIGHTMORNING
        {
            get
            {
                return MyDico["NIGHTMORNING"];
            }
        }
        public static string DATASAVED
        {
            get
            {
                return MyDico["DATASAVED"];
            }
        }
        public static string DATAARCHIVING
        {
            get
            {
                return MyDico["DATAARCHIVING"];
            }
        }
        public static string DETAILOFTHEARCHIVING
        {
            get
            {
                return MyDico["DETAILOFTHEARCHIVING"];
            }
        }
        public static string SOLIDCONTACT
        {
            get
            {
                return MyDico["SOLIDCONTACT"];
            }
        }
        public static string DISTRIBUTORCONTACT
        {
            get
            {
                return MyDico["DISTRIBUTORCONTACT"];
            }
        }
        public static string PRODUCTINFORMATION
        {
            get
            {
                return MyDico["PRODUCTINFORMATION"];
            }
        }
        public static string ENVIRONMENT
        {
            get
            {
                return MyDico["ENVIRONMENT"];
            }
        }
        public static string TOOLS
        {
            get
            {
                return MyDico["TOOLS"];
            }
        }
        public static string ONLYLICENCESUNDERCONTRACT
        {
            get
            {
                return MyDico["ONLYLICENCESUNDERCONTRACT"];
            }
        }
        public static string ENDDATEOFCONTRACT
        {
            get
            {
                return MyDico["ENDDATEOFCONTRACT"];
            }
        }
        public static string INDETERMINATE
        {
            get
            {
                return MyDico["INDETERMINATE"];
            }
        }
        public static string IPADRESS
        {
            get
            {
                return MyDico["IPADRESS"];
            }
        }
        public static string HOTLINECODE
        {
            get
            {
                return MyDico["HOTLINECODE"];
            }
        }
        /// <summary>
        /// As far as this class goes, UNKNOWN and UNKNOWNDRIVERS are unrelated entries. The shorter
        /// key is not a fallback for the longer one, and no getter here falls back to a default.
        /// </summary>
        public static string UNKNOWN
        {
            get
            {
                return MyDico["UNKNOWN"];
            }
        }
        public static string CARDFILE
        {
            get
            {
                return MyDico["CARDFILE"];
            }
        }
        public static string LOADDATAFROMCARD
        {
            get
            {
                return MyDico["LOADDATAFROMCARD"];
            }
        }
        public static string CARDFILEUNMANAGED
        {
            get
            {
                return MyDico["CARDFILEUNMANAGED"];
            }
        }
        public static string EXITKILOMETER
        {
            get
            {
                return MyDico["EXITKILOMETER"];
            }
        }
        public static string ONLYVEHICLESWITHACTIVITIES
        {
            get
            {
                return MyDico["ONLYVEHICLESWITHACTIVITIES"];
            }
        }
        public static string ACTIVITIESWITHOUTSMARTCARD
        {
            get
            {
                return MyDico["ACTIVITIESWITHOUTSMARTCARD"];
            }
        }
        public static string LISTOFACTIVITIES
        {
            get
            {
                return MyDico["LISTOFACTIVITIES"];
            }
        }
        public static string CREATIONDATE
        {
            get
            {
                return MyDico["CREATIONDATE"];
            }
        }
        /// <summary>
        /// The eight keys from ONEOF10RECENTEVENTS to ANEVENTORFAULTCURRENT are plain literals. The
        /// digits and number words inside them are part of each key, and these getters insert no
        /// value into the returned text.
        /// </summary>
        public static string ONEOF10RECENTEVENTS
        {
            get
            {
                return MyDico["ONEOF10RECENTEVENTS"];
            }
        }
        public static string THELONGESTEVENTOCCURERED
        {
            get
            {
                return MyDico["THELONGESTEVENTOCCURERED"];
            }
        }
        public static string FIVEONEOFTHLONGESTEVENTS
        {
            get
            {
                return MyDico["FIVEONEOFTHLONGESTEVENTS"];
            }
        }
        public static string THELASTEVENTOFEACH
        {
            get
            {
                return MyDico["THELASTEVENTOFEACH"];
            }
        }
        public static string THEMOSTSERIOUSRECORDEDDURING
        {
            get
            {
                return MyDico["THEMOSTSERIOUSRECORDEDDURING"];
            }
        }
        public static string FIVEONEOFTHEMOSTSERIOUS
        {
            get
            {
                return MyDico["FIVEONEOFTHEMOSTSERIOUS"];
            }
        }
        public static string THEFIRSTEVENTORANOMALY
        {
            get
            {
                return MyDico["THEFIRSTEVENTORANOMALY"];
            }
        }
        public static string ANEVENTORFAULTCURRENT
        {
            get
            {
                return MyDico["ANEVENTORFAULTCURRENT"];
            }
        }
        public static string IMAGEDISPLAY
        {
            get
            {
                return MyDico["IMAGEDISPLAY"];
            }
        }
        public static string NOSOFTWAREISASSOCIATED
        {
            get
            {
                return MyDico["NOSOFTWAREISASSOCIATED"];
            }
        }
        public static string PROBLEMCONNECTINGTOTHESCANNER
        {
            get
            {
                return MyDico["PROBLEMCONNECTINGTOTHESCANNER"];
            }
        }
        public static string SEDENTARY
        {
            get
            {
                return MyDico["SEDENTARY"];
            }
        }
        public static string SOLIDISALREADY
        {
            get
            {
                return MyDico["SOLIDISALREADY"];
            }
        }
        /// <summary>
        /// RUU, and RFU further down, are used as keys exactly as written. They are separate from
        /// RESERVED, RESERVEDVALUE and RESERVEDFORMANUFACTURERS.
        /// </summary>
        public static string RUU
        {
            get
            {
                return MyDico["RUU"];
            }
        }
        public static string MANUFACTURERSPECIFIC
        {
            get
            {
                return MyDico["MANUFACTURERSPECIFIC"];
            }
        }
        /// <summary>
        /// CARDINSERTEDINTO is a prefix of CARDINSERTEDINTODRIVER on the next property. Because the
        /// full literal is used to index, the shorter key never matches the longer entry, and the
        /// longer key never matches the shorter one.
        /// </summary>
        public static string CARDINSERTEDINTO
        {
            get
            {
                return MyDico["CARDINSERTEDINTO"];
            }
        }
        public static string CARDINSERTEDINTODRIVER
        {
            get
            {
                return MyDico["CARDINSERTEDINTODRIVER"];
            }
        }
        /// <summary>
        /// The five keys from NOCARDISINSERTED to AFIRMCARDISINSERTED are read one by one, and no
        /// getter chooses among them. Code that maps a card state to a text must pick the matching
        /// property itself.
        /// </summary>
        public static string NOCARDISINSERTED
        {
            get
            {
                return MyDico["NOCARDISINSERTED"];
            }
        }
        public static string ADRIVERCARDISINSERTED
        {
            get
            {
                return MyDico["ADRIVERCARDISINSERTED"];
            }
        }
        public static string AWORSHOPCARDISINSERTED
        {
            get
            {
                return MyDico["AWORSHOPCARDISINSERTED"];
            }
        }
        public static string ACONTROLCARDISINSERTED
        {
            get
            {
                return MyDico["ACONTROLCARDISINSERTED"];
            }
        }
        public static string AFIRMCARDISINSERTED
        {
            get
            {
                return MyDico["AFIRMCARDISINSERTED"];
            }
        }
        public static string OUTOFSCOPEBEGIN
        {
            get
            {
                return MyDico["OUTOFSCOPEBEGIN"];
            }
        }
        public static string OUTOFSCOPEEND
        {
            get
            {
                return MyDico["OUTOFSCOPEEND"];
            }
        }
        public static string FERRYTRAINCROSSING
        {
            get
            {
                return MyDico["FERRYTRAINCROSSING"];
            }
        }
        public static string RFU
        {
            get
            {
                return MyDico["RFU"];
            }
        }
        public static string RESERVED
        {
            get
            {
                return MyDico["RESERVED"];
            }
        }
        /// <summary>
        /// DRIVERCARD through MANUFACTURINGCARD, followed by VEHICLEUNIT and MOTIONSENSOR, are
        /// seven independent lookups. Adding another key of this kind means adding one more
        /// property of the same shape and an entry under that same key in MyDico.
        /// </summary>
        public static string DRIVERCARD
        {
            get
            {
                return MyDico["DRIVERCARD"];
            }
        }
        public static string WORKSHOPCARD
        {
            get
            {
                return MyDico["WORKSHOPCARD"];
            }
        }
        public static string CONTROLCARD
        {
            get
            {
                return MyDico["CONTROLCARD"];
            }
        }
        public static string COMPANYCARD
        {
            get
            {
                return MyDico["COMPANYCARD"];
            }
        }
        public static string MANUFACTURINGCARD
        {
            get
            {
                return MyDico["MANUFACTURINGCARD"];
            }
        }
        public static string VEHICLEUNIT
        {
            get
            {
                return MyDico["VEHICLEUNIT"];
            }
        }
        public static string MOTIONSENSOR
        {
            get
            {
                return MyDico["MOTIONSENSOR"];
            }
        }
        /// <summary>
        /// The status keys below come in negative and positive forms, but the pairs are not
        /// regular. CARDNOTDOWNLOADED pairs with CARDDOWNLOAD, VUNOTDOWNLOADED pairs with
        /// VUDOWNLOADED, and the printing and display pairs use a NO prefix. Keys therefore cannot
        /// be derived by stripping NOT or NO, so use the property for each.
        /// </summary>
        public static string CARDNOTDOWNLOADED
        {
            get
            {
                return MyDico["CARDNOTDOWNLOADED"];
            }
        }
        public static string CARDDOWNLOAD
        {
            get
            {
                return MyDico["CARDDOWNLOAD"];
            }
        }
        public static string VUNOTDOWNLOADED
        {
            get
            {
                return MyDico["VUNOTDOWNLOADED"];
            }
        }
        public static string VUDOWNLOADED
        {
            get
            {
                return MyDico["VUDOWNLOADED"];
            }
        }
        public static string NOPRINTINGDONE
        {
            get
            {
                return MyDico["NOPRINTINGDONE"];
            }
        }
        public static string PRINTINGDONE
        {
            get
            {
                return MyDico["PRINTINGDONE"];
            }
        }
        public static string NODISPLAYUSED
        {
            get
            {
                return MyDico["NODISPLAYUSED"];
            }
        }
        public static string DISPLAYUSED
        {
            get
            {
                return MyDico["DISPLAYUSED"];
            }
        }
        public static string NOINFORMATIONAVAILABLE
        {
            get
            {
                return MyDico["NOINFORMATIONAVAILABLE"];
            }
        }
        /// <summary>
        /// BEGINRELATEDTIMEMANUALLYENTERED and ENDRELATEDTIMEMANUALLY are not built symmetrically,
        /// unlike the CARD and VU pairs around them. The END key cannot be produced by replacing
        /// BEGIN in the other, so each literal is matched as it stands.
        /// </summary>
        public static string BEGINRELATEDTIMECARD
        {
            get
            {
                return MyDico["BEGINRELATEDTIMECARD"];
            }
        }
        public static string ENDRELATEDTIMECARD
        {
            get
            {
                return MyDico["ENDRELATEDTIMECARD"];
            }
        }
        public static string BEGINRELATEDTIMEMANUALLYENTERED
        {
            get
            {
                return MyDico["BEGINRELATEDTIMEMANUALLYENTERED"];
            }
        }
        public static string ENDRELATEDTIMEMANUALLY
        {
            get
            {
                return MyDico["ENDRELATEDTIMEMANUALLY"];
            }
        }
        public static string BEGINRELATEDTIMEVU
        {
            get
            {
                return MyDico["BEGINRELATEDTIMEVU"];
            }
        }
        public static string ENDRELATEDTIMEVU
        {
            get
            {
                return MyDico["ENDRELATEDTIMEVU"];
            }
        }
        /// <summary>
        /// The keys from GENERALEVENT to SMARTCARDFAULTS are each read on their own. The class
        /// holds no grouping, ordering or numbering for them, so any code that maps a recorded
        /// event or fault to one of these texts carries that mapping itself.
        /// </summary>
        public static string GENERALEVENT
        {
            get
            {
                return MyDico["GENERALEVENT"];
            }
        }
        public static string NOFURTHERDETAILS
        {
            get
            {
                return MyDico["NOFURTHERDETAILS"];
            }
        }
        public static string INSERTIONNONVALIDCARD
        {
            get
            {
                return MyDico["INSERTIONNONVALIDCARD"];
            }
        }
        public static string CARDCONFLICT
        {
            get
            {
                return MyDico["CARDCONFLICT"];
            }
        }
        public static string TIMEOVERLAP
        {
            get
            {
                return MyDico["TIMEOVERLAP"];
            }
        }
        public static string DRIVINGWITHOUTAPPROPRIATE
        {
            get
            {
                return MyDico["DRIVINGWITHOUTAPPROPRIATE"];
            }
        }
        public static string CARDINSERTIONWHILEDRIVING
        {
            get
            {
                return MyDico["CARDINSERTIONWHILEDRIVING"];
            }
        }
        public static string LASTCARDSESSION
        {
            get
            {
                return MyDico["LASTCARDSESSION"];
            }
        }
        public static string OVERSPEEDING
        {
            get
            {
                return MyDico["OVERSPEEDING"];
            }
        }
        public static string POWERSUPPLYINTERRUPTION
        {
            get
            {
                return MyDico["POWERSUPPLYINTERRUPTION"];
            }
        }
        public static string MOTIONDATAERROR
        {
            get
            {
                return MyDico["MOTIONDATAERROR"];
            }
        }
        public static string VEHICLEUNITRELATEDSECURITY
        {
            get
            {
                return MyDico["VEHICLEUNITRELATEDSECURITY"];
            }
        }
        /// <summary>
        /// MOTIONSENSORAUTHENTICATION and SMARTCARDAUTHENTICATION share a word with
        /// AUTHENTICATIONFAILURE further down, but all three are separate entries, and the getters
        /// do no partial or prefix matching.
        /// </summary>
        public static string MOTIONSENSORAUTHENTICATION
        {
            get
            {
                return MyDico["MOTIONSENSORAUTHENTICATION"];
            }
        }
        public static string SMARTCARDAUTHENTICATION
        {
            get
            {
                return MyDico["SMARTCARDAUTHENTICATION"];
            }
        }
        public static string UNAUTHORISEDCHANGEMOTION
        {
            get
            {
                return MyDico["UNAUTHORISEDCHANGEMOTION"];
            }
        }
        public static string SMARTCARDDATAINPUT
        {
            get
            {
                return MyDico["SMARTCARDDATAINPUT"];
            }
        }
        /// <summary>
        /// STOREDUSERDATAINTEGRITY and STOREDDATAINTEGRITY further down differ only by USER.
        /// Choosing the wrong property compiles and returns the other entry's text.
        /// </summary>
        public static string STOREDUSERDATAINTEGRITY
        {
            get
            {
                return MyDico["STOREDUSERDATAINTEGRITY"];
            }
        }
        public static string INTERNALDATATRANSFERTERROR
        {
            get
            {
                return MyDico["INTERNALDATATRANSFERTERROR"];
            }
        }
        public static string UNAUTHORISEDCASEOPENING
        {
            get
            {
                return MyDico["UNAUTHORISEDCASEOPENING"];
            }
        }
        public static string HARDWARESABOTAGE
        {
            get
            {
                return MyDico["HARDWARESABOTAGE"];
            }
        }
        public static string SENSORRELATEDSECURITY
        {
            get
            {
                return MyDico["SENSORRELATEDSECURITY"];
            }
        }
        public static string AUTHENTICATIONFAILURE
        {
            get
            {
                return MyDico["AUTHENTICATIONFAILURE"];
            }
        }
        public static string STOREDDATAINTEGRITY
        {
            get
            {
                return MyDico["STOREDDATAINTEGRITY"];
            }
        }
        public static string RECORDINGEQUIPMENTFAULTS
        {
            get
            {
                return MyDico["RECORDINGEQUIPMENTFAULTS"];
            }
        }
        public static string VUINTERNALFAULT
        {
            get
            {
                return MyDico["VUINTERNALFAULT"];
            }
        }
        public static string PRINTERFAULT
        {
            get
            {
                return MyDico["PRINTERFAULT"];
            }
        }
        public static string DISPLAYFAULT
        {
            get
            {
                return MyDico["DISPLAYFAULT"];
            }
        }
        public static string DOWNLOADINGFAULT
        {
            get
            {
                return MyDico["DOWNLOADINGFAULT"];
            }
        }
        public static string SENSORFAULT
        {
            get
            {
                return MyDico["SENSORFAULT"];
            }
        }
        public static string SMARTCARDFAULTS
        {
            get
            {
                return MyDico["SMARTCARDFAULTS"];
            }
        }
        /// <summary>
        /// RESERVEDVALUE is distinct from RESERVED above and RESERVEDFORMANUFACTURERS below. Each
        /// of the three returns whatever MyDico holds under its exact key, even if those texts read
        /// alike.
        /// </summary>
        public static string RESERVEDVALUE
        {
            get
            {
                return MyDico["RESERVEDVALUE"];
            }
        }
        public static string ACTIVATION
        {
            get
            {
                return MyDico["ACTIVATION"];
            }
        }
        public static string RECORDINGCALIBRATIONPARAMETERS
        {
            get
            {
                return MyDico["RECORDINGCALIBRATIONPARAMETERS"];
            }
        }
        /// <summary>
        /// FIRSTINSTALLATION, FIRSTCALIBRATIONVU and FIRSTCALIBRATIONCURRENT share leading words,
        /// but each indexes its own literal with no prefix matching.
        /// </summary>
        public static string FIRSTINSTALLATION
        {
            get
            {
                return MyDico["FIRSTINSTALLATION"];
            }
        }
        public static string FIRSTCALIBRATIONVU
        {
            get
            {
                return MyDico["FIRSTCALIBRATIONVU"];
            }
        }
        public static string FIRSTCALIBRATIONCURRENT
        {
            get
            {
                return MyDico["FIRSTCALIBRATIONCURRENT"];
            }
        }
        public static string PERIODICINSPECTION
        {
            get
            {
                return MyDico["PERIODICINSPECTION"];
            }
        }
        public static string RESERVEDFORMANUFACTURERS
        {
            get
            {
                return MyDico["RESERVEDFORMANUFACTURERS"];
            }
        }
        public static string CONTAINSFAULTSNOTCORRECTED
        {
            get
            {
                return MyDico["CONTAINSFAULTSNOTCORRECTED"];
            }
        }
        public static string DONOTSEEDRIVERS
        {
            get
            {
                return MyDico["DONOTSEEDRIVERS"];
            }
        }
        public static string CERTIFICATIONOFACTIVITY
        {
            get
            {
                return MyDico["CERTIFICATIONOFACTIVITY"];
            }
        }
        /// <summary>
        /// MODIFIEDEXPENSES and MODIFIEDBONUSES share the MODIFIED prefix with MODIFIED and
        /// MODIFIEDACTIVITIES elsewhere in the class. All four are separate keys, and editing one
        /// entry changes only that property's text.
        /// </summary>
        public static string MODIFIEDEXPENSES
        {
            get
            {
                return MyDico["MODIFIEDEXPENSES"];
            }
        }
        public static string MODIFIEDBONUSES
        {
            get
            {
                return MyDico["MODIFIEDBONUSES"];
            }
        }
        /// <summary>
        /// CONVERSION and CONVERSIONDATABASEFAILED are separate keys, and the longer text is not
        /// assembled from the shorter one here.
        /// </summary>
        public static string CONVERSION
        {
            get
            {
                return MyDico["CONVERSION"];
            }
        }
        public static string CONVERSIONDATABASEFAILED
        {
            get
            {
                return MyDico["CONVERSIONDATABASEFAILED"];
            }
        }
        public static string DAYTYPE
        {
            get
            {
                return MyDico["DAYTYPE"];
            }
        }
        /// <summary>
        /// DELETEDAYTYPE and REMOVEDAYTYPE a few lines down are two keys with near-matching names.
        /// Each property reads only its own key, so code that should show one wording throughout
        /// must use the same property everywhere.
        /// </summary>
        public static string DELETEDAYTYPE
        {
            get
            {
                return MyDico["DELETEDAYTYPE"];
            }
        }
        /// <summary>
        /// CLEARMANUALCHRONO, CLEARCORRECTEDTIME, DELETEMANUALLYDATA and ERASECORRECTEDDATA use
        /// three different verbs. They are four unrelated lookups, and no shared verb rule applies
        /// when adding similar keys.
        /// </summary>
        public static string CLEARMANUALCHRONO
        {
            get
            {
                return MyDico["CLEARMANUALCHRONO"];
            }
        }
        public static string CLEARCORRECTEDTIME
        {
            get
            {
                return MyDico["CLEARCORRECTEDTIME"];
            }
        }
        public static string DELETEMANUALLYDATA
        {
            get
            {
                return MyDico["DELETEMANUALLYDATA"];
            }
        }
        public static string REMOVEDAYTYPE
        {
            get
            {
                return MyDico["REMOVEDAYTYPE"];
            }
        }
        public static string ERASECORRECTEDDATA
        {
            get
            {
                return MyDico["ERASECORRECTEDDATA"];
            }
        }
        public static string DAYOFTHEVEHICLE
        {
            get
            {
                return MyDico["DAYOFTHEVEHICLE"];
            }
        }
        /// <summary>
        /// ONTHE sits between DAYOFTHEVEHICLE and DAYOFTHEDRIVER but is its own lookup. If a caller
        /// joins these texts, the joining happens outside these getters, which each return a single
        /// entry.
        /// </summary>
        public static string ONTHE
        {
            get
            {
                return MyDico["ONTHE"];
            }
        }
        public static string DAYOFTHEDRIVER
        {
            get
            {
                return MyDico["DAYOFTHEDRIVER"];
            }
        }
        public static string SELECTINGTHEDISK
        {
            get
            {
                return MyDico["SELECTINGTHEDISK"];
            }
        }
        public static string CREATEUSERBYAD
        {
            get
            {
                return MyDico["CREATEUSERBYAD"];
            }
        }
        public static string UPDATETHELIST
        {
            get
            {
                return MyDico["UPDATETHELIST"];
            }
        }
        /// <summary>
        /// TRANSFORMATIONFILEMDTP ends in MDTP, while DETAILSTRANSFORMATIONXMDTP and
        /// CREATINGMAINXMDTP end in XMDTP. The tokens are taken as written, so a key typed with the
        /// other ending would not match these entries.
        /// </summary>
        public static string TRANSFORMATIONFILEMDTP
        {
            get
            {
                return MyDico["TRANSFORMATIONFILEMDTP"];
            }
        }
        public static string DETAILSTRANSFORMATIONXMDTP
        {
            get
            {
                return MyDico["DETAILSTRANSFORMATIONXMDTP"];
            }
        }
        public static string FILEWITHANOMALIES
        {
            get
            {
                return MyDico["FILEWITHANOMALIES"];
            }
        }
        public static string UNKNOWNDRIVERS
        {
            get
            {
                return MyDico["UNKNOWNDRIVERS"];
            }
        }
        public static string CREATINGMAINXMDTP
        {
            get
            {
                return MyDico["CREATINGMAINXMDTP"];
            }
        }
        public static string TREATMENTVEHICLESDRIVERS
        {
            get
            {
                return MyDico["TREATMENTVEHICLESDRIVERS"];
            }
        }
        public static string PROCESSINGRECORDMDTP
        {
            get
            {
                return MyDico["PROCESSINGRECORDMDTP"];
            }
        }
        public static string CALCULATIONPROCESSINGTIME
        {
            get
            {
                return MyDico["CALCULATIONPROCESSINGTIME"];
            }
        }
        public static string TREATMENTOFDRIVER
        {
            get
            {
                return MyDico["TREATMENTOFDRIVER"];
            }
        }
        /// <summary>
        /// Like SPEED2, AND1 carries a digit, so its key is "AND1", and this class reads no plain
        /// AND key.
        /// </summary>
        public static string AND1
        {
            get
            {
                return MyDico["AND1"];
            }
        }
        public static string NAMESFILTER
        {
            get
            {
                return MyDico["NAMESFILTER"];
            }
        }
        public static string CONTROLPERSON
        {
            get
            {
                return MyDico["CONTROLPERSON"];
            }
        }
        public static string CONTROLVEHICLE
        {
            get
            {
                return MyDico["CONTROLVEHICLE"];
            }
        }
        public static string NOTIMPLEMENTED
        {
            get
            {
                return MyDico["NOTIMPLEMENTED"];
            }
        }
        public static string SELECTDATATOIMPORT
        {
            get
            {
                return MyDico["SELECTDATATOIMPORT"];
            }
        }
        public static string LAUNCHTHEIMPORTDATA
        {
            get
            {
                return MyDico["LAUNCHTHEIMPORTDATA"];
            }
        }
        /// <summary>
        /// FIRMSSHEETS, PERSONSSHEETS and VEHICLESSHEETS end in SHEETS, while SMARTCARDSFILES and
        /// TACHOGRAPHSFILES end in FILES. These are five keys with five separate entries, so
        /// changing the wording of one leaves the others as they were.
        /// </summary>
        public static string FIRMSSHEETS
        {
            get
            {
                return MyDico["FIRMSSHEETS"];
            }
        }
        public static string PERSONSSHEETS
        {
            get
            {
                return MyDico["PERSONSSHEETS"];
            }
        }
        public static string VEHICLESSHEETS
        {
            get
            {
                return MyDico["VEHICLESSHEETS"];
            }
        }
        public static string SMARTCARDSFILES
        {
            get
            {
                return MyDico["SMARTCARDSFILES"];
            }
        }
        public static string TACHOGRAPHSFILES
        {
            get
            {
                return MyDico["TACHOGRAPHSFILES"];
            }
        }
        /// <summary>
        /// PERIOD comes first in PERIODOFREADINGCARDS but last in DOWNLOADINGPERIOD and
        /// TREATMENTPERIOD. Word order inside a key is part of the literal and must be kept when
        /// referring to it.
        /// </summary>
        public static string PERIODOFREADINGCARDS
        {
            get
            {
                return MyDico["PERIODOFREADINGCARDS"];
            }
        }
        public static string DOWNLOADINGPERIOD
        {
            get
            {
                return MyDico["DOWNLOADINGPERIOD"];
            }
        }
        public static string TREATMENTPERIOD
        {
            get
            {
                return MyDico["TREATMENTPERIOD"];
            }
        }
        public static string MODIFIED
        {
            get
            {
                return MyDico["MODIFIED"];
            }
        }
        public static string IMPORTCOMPLETED
        {
            get
            {
                return MyDico["IMPORTCOMPLETED"];
            }
        }
        public static string ANERROROCCURREDIMPORT
        {
            get
            {
                return MyDico["ANERROROCCURREDIMPORT"];
            }
        }
        /// <summary>
        /// ERROR is a single-word key apart from ANERROROCCURREDIMPORT above. A caller that wants
        /// the short caption reads this one, since the getters never combine entries.
        /// </summary>
        public static string ERROR
        {
            get
            {
                return MyDico["ERROR"];
            }
        }
        public static string PLEASESELECTDATATOEXPORT
        {
            get
            {
                return MyDico["PLEASESELECTDATATOEXPORT"];
            }
        }
        public static string LISTFILESTOEXPORT
        {
            get
            {
                return MyDico["LISTFILESTOEXPORT"];
            }
        }
        public static string SELECTCRITERIASELECTINGFILES
        {
            get
            {
                return MyDico["SELECTCRITERIASELECTINGFILES"];
            }
        }
        public static string DESTINATIONPATH
        {
            get
            {
                return MyDico["DESTINATIONPATH"];
            }
        }
        public static string SEARCHFORFILES
        {
            get
            {
                return MyDico["SEARCHFORFILES"];
            }
        }
        public static string ADDTOLIST
        {
            get
            {
                return MyDico["ADDTOLIST"];
            }
        }
        public static string EXPORTFORMAT
        {
            get
            {
                return MyDico["EXPORTFORMAT"];
            }
        }
        public static string DELETESELECTED
        {
            get
            {
                return MyDico["DELETESELECTED"];
            }
        }
        public static string CLEARFILESLIST
        {
            get
            {
                return MyDico["CLEARFILESLIST"];
            }
        }
        /// <summary>
        /// ALLTHECARDS includes THE while ALLVEHICLES does not, and ONECARD, ONEVEHICLE and ONEFILE
        /// follow. Each key is a literal to be matched exactly, not one formed from a pattern.
        /// </summary>
        public static string ALLTHECARDS
        {
            get
            {
                return MyDico["ALLTHECARDS"];
            }
        }
        public static string ALLVEHICLES
        {
            get
            {
                return MyDico["ALLVEHICLES"];
            }
        }
        public static string ONECARD
        {
            get
            {
                return MyDico["ONECARD"];
            }
        }
        public static string ONEVEHICLE
        {
            get
            {
                return MyDico["ONEVEHICLE"];
            }
        }
        public static string ONEFILE
        {
            get
            {
                return MyDico["ONEFILE"];
            }
        }
        public static string FILESFORCONTROL
        {
            get
            {
                return MyDico["FILESFORCONTROL"];
            }
        }
        public static string EUROPE
        {
            get
            {
                return MyDico["EUROPE"];
            }
        }
        public static string NOTES
        {
            get
            {
                return MyDico["NOTES"];
            }
        }
        public static string MODIFIEDACTIVITIES
        {
            get
            {
                return MyDico["MODIFIEDACTIVITIES"];
            }
        }
        /// <summary>
        /// WARNINGTHERAREALREADY and DOYOUWISHCORRECTDATES are read as whole texts. These getters
        /// take no arguments, so any values a caller places in these texts are not supplied here.
        /// </summary>
        public static string WARNINGTHERAREALREADY
        {
            get
            {
                return MyDico["WARNINGTHERAREALREADY"];
            }
        }
        public static string DOYOUWISHCORRECTDATES
        {
            get
            {
                return MyDico["DOYOUWISHCORRECTDATES"];
            }
        }
        public static string TECHNICALDEPARTMENT
        {
            get
            {
                return MyDico["TECHNICALDEPARTMENT"];
            }
        }
        public static string COMMERCIALDEPARTMENT
        {
            get
            {
                return MyDico["COMMERCIALDEPARTMENT"];
            }
        }
        public static string CREATINGACTIVITIES
        {
            get
            {
                return MyDico["CREATINGACTIVITIES"];
            }
        }
        /// <summary>
        /// EDITINGACTIVITIES ends the set and, like CREATINGACTIVITIES just above and
        /// MODIFIEDACTIVITIES earlier, is its own key. A new property added after it needs the same
        /// getter shape and a key matching its name.
        /// </summary>
        public static string EDITINGACTIVITIES
        {
            get
            {
                return MyDico["EDITINGACTIVITIES"];
            }
        }
    }
}
