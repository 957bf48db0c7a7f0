/*
 * Exposes a fixed set of text entries as read-only static properties of the partial Strings class,
 * each getter indexing MyDico with a string literal that matches the property's own name. Nothing
 * is cached, computed or formatted here: every read does a fresh lookup, so the result is whatever
 * MyDico holds for that key at the moment of the call. MyDico must already contain every key
 * listed before any of these properties is read. What an absent key yields depends on MyDico's
 * indexer, not on this code.
 */
namespace Languages
{
    public partial class Strings
    {
        /// <summary>
        /// Every property below follows this shape. The literal passed to MyDico is what matters at
        /// run time, not the C# name. Renaming the property alone still finds the same entry, but
        /// editing the literal alone makes the getter look up a different entry, which must then
        /// exist in MyDico's data.
        /// </summary>
        public static string SIGNATUREOFEMPLOYER { get { return MyDico["SIGNATUREOFEMPLOYER"]; } }

        public static string THEUNDERSIGNEDDRIVERCONFIRMS { get { return MyDico["THEUNDERSIGNEDDRIVERCONFIRMS"]; } }

        public static string SIGNATUREOFDRIVER { get { return MyDico["SIGNATUREOFDRIVER"]; } }

        /// <summary>
        /// Short keys such as this one, CTGHS and PU are passed to MyDico as they stand. The getter
        /// gives them no special treatment, so their text depends entirely on the entry stored
        /// under that exact spelling.
        /// </summary>
        public static string CCRT { get { return MyDico["CCRT"]; } }

        public static string NOONMEAL { get { return MyDico["NOONMEAL"]; } }

        public static string EVENINGMEAL { get { return MyDico["EVENINGMEAL"]; } }

        /// <summary>
        /// SINGLE is its own entry, separate from the SINGLEMEAL keys further down. Changing its
        /// text in MyDico leaves SINGLEMEALMORNING, SINGLEMEALLUNCH and the others as they were.
        /// </summary>
        public static string SINGLE { get { return MyDico["SINGLE"]; } }

        /// <summary>
        /// MODIFIEDDATA and RAWDATA are two independent lookups. Nothing here derives one label
        /// from the other, so both keys need entries.
        /// </summary>
        public static string MODIFIEDDATA { get { return MyDico["MODIFIEDDATA"]; } }

        public static string RAWDATA { get { return MyDico["RAWDATA"]; } }

        public static string VARIATIONS { get { return MyDico["VARIATIONS"]; } }

        public static string ANNUALOTQUOTA { get { return MyDico["ANNUALOTQUOTA"]; } }

        public static string CALCULATEDREST { get { return MyDico["CALCULATEDREST"]; } }

        public static string BALANCE { get { return MyDico["BALANCE"]; } }

        public static string CTGHS { get { return MyDico["CTGHS"]; } }

        public static string PU { get { return MyDico["PU"]; } }

        /// <summary>
        /// From here through SINGLEMEALNIGHT, each combination has its own key. Its text is
        /// therefore read as one entry and can differ from anything built by joining NOONMEAL,
        /// EVENINGMEAL or SINGLE.
        /// </summary>
        public static string NATIONALBREAKFEST { get { return MyDico["NATIONALBREAKFEST"]; } }

        public static string INTERNATIONALBREAKFEST { get { return MyDico["INTERNATIONALBREAKFEST"]; } }

        public static string SINGLEMEALMORNING { get { return MyDico["SINGLEMEALMORNING"]; } }

        public static string NATIONALMEALSLUNCH { get { return MyDico["NATIONALMEALSLUNCH"]; } }

        public static string INTERNATIONALMEALLUNCH { get { return MyDico["INTERNATIONALMEALLUNCH"]; } }

        public static string SINGLEMEALLUNCH { get { return MyDico["SINGLEMEALLUNCH"]; } }

        public static string NATIONALEVENINGMEAL { get { return MyDico["NATIONALEVENINGMEAL"]; } }

        public static string INTERNATIONALEVENINGMEAL { get { return MyDico["INTERNATIONALEVENINGMEAL"]; } }

        public static string SINGLEMEALEVENING { get { return MyDico["SINGLEMEALEVENING"]; } }

        public static string RESTAWAYFROMHOME { get { return MyDico["RESTAWAYFROMHOME"]; } }

        public static string SINGLEMEALNIGHT { get { return MyDico["SINGLEMEALNIGHT"]; } }

        /// <summary>
        /// The three SELECTED keys are parallel lookups with no shared part. Each returns its full
        /// stored text unchanged.
        /// </summary>
        public static string SELECTEDFIRM { get { return MyDico["SELECTEDFIRM"]; } }

        public static string SELECTEDPERSON { get { return MyDico["SELECTEDPERSON"]; } }

        public static string SELECTEDVEHICLE { get { return MyDico["SELECTEDVEHICLE"]; } }

        /// <summary>
        /// INCREASING and DECREASING each have their own entry, as do the direction pairs further
        /// down such as TIMEINCREASING and TIMEDECREASING. A wording change in one direction does
        /// not carry over to the other.
        /// </summary>
        public static string INCREASING { get { return MyDico["INCREASING"]; } }

        public static string DECREASING { get { return MyDico["DECREASING"]; } }

        public static string CALCULATE { get { return MyDico["CALCULATE"]; } }

        public static string FORMAT { get { return MyDico["FORMAT"]; } }

        public static string SORT { get { return MyDico["SORT"]; } }

        public static string ALIGNMENT { get { return MyDico["ALIGNMENT"]; } }

        public static string WIDTH { get { return MyDico["WIDTH"]; } }

        /// <summary>
        /// The trailing digit belongs to the key. MyDico is indexed with NEXT2 exactly, so this
        /// entry is separate from any entry named NEXT.
        /// </summary>
        public static string NEXT2 { get { return MyDico["NEXT2"]; } }

        /// <summary>
        /// PREVIOUS here and PREVIOUS2 further down read two different keys from the same MyDico.
        /// Editing the stored text of one leaves the other untouched.
        /// </summary>
        public static string PREVIOUS { get { return MyDico["PREVIOUS"]; } }

        public static string QUICKPRINT { get { return MyDico["QUICKPRINT"]; } }

        public static string SENDTHEDOCUMENTDIRECTLY { get { return MyDico["SENDTHEDOCUMENTDIRECTLY"]; } }

        public static string DISPLAYTHETREATMENTPERIOD { get { return MyDico["DISPLAYTHETREATMENTPERIOD"]; } }

        public static string PAGES { get { return MyDico["PAGES"]; } }

        public static string OPEN { get { return MyDico["OPEN"]; } }

        public static string PAGESETUP { get { return MyDico["PAGESETUP"]; } }

        /// <summary>
        /// REFRESH2 is looked up verbatim, digit included. Its entry has to be present under that
        /// spelling for this getter to find it.
        /// </summary>
        public static string REFRESH2 { get { return MyDico["REFRESH2"]; } }

        /// <summary>
        /// The zoom-in and zoom-out texts are separate keys. Neither getter adds anything to what
        /// MyDico stores.
        /// </summary>
        public static string CLICKTOINCREASETHEZOOM { get { return MyDico["CLICKTOINCREASETHEZOOM"]; } }

        public static string CLICKTODECREASETHEZOOM { get { return MyDico["CLICKTODECREASETHEZOOM"]; } }

        /// <summary>
        /// The four page keys (FIRSTPAGE, PREVIOUSPAGE, LASTPAGE, NEXTPAGE) are independent
        /// lookups. Their order in this file has no effect on what each returns.
        /// </summary>
        public static string FIRSTPAGE { get { return MyDico["FIRSTPAGE"]; } }

        public static string PREVIOUSPAGE { get { return MyDico["PREVIOUSPAGE"]; } }

        public static string LASTPAGE { get { return MyDico["LASTPAGE"]; } }

        public static string NEXTPAGE { get { return MyDico["NEXTPAGE"]; } }

        /// <summary>
        /// The four view keys from here through VIEWOFONEPAGE each read one entry. No count or
        /// number is inserted into their text by the getter.
        /// </summary>
        public static string CONTINUOUSVIEW { get { return MyDico["CONTINUOUSVIEW"]; } }

        public static string DOUBLEPAGE { get { return MyDico["DOUBLEPAGE"]; } }

        public static string VIEWOFFOURPAGES { get { return MyDico["VIEWOFFOURPAGES"]; } }

        public static string VIEWOFONEPAGE { get { return MyDico["VIEWOFONEPAGE"]; } }

        public static string HAND { get { return MyDico["HAND"]; } }

        public static string SELECT { get { return MyDico["SELECT"]; } }

        public static string HIDE { get { return MyDico["HIDE"]; } }

        /// <summary>
        /// MATCHCASE, WHOLEWORDS and UPWARDS return stored text only. Any option state they may
        /// label is not held or touched here.
        /// </summary>
        public static string MATCHCASE { get { return MyDico["MATCHCASE"]; } }

        public static string WHOLEWORDS { get { return MyDico["WHOLEWORDS"]; } }

        public static string UPWARDS { get { return MyDico["UPWARDS"]; } }

        public static string MANAGEMENTBALANCESCOMPENSATORYREST { get { return MyDico["MANAGEMENTBALANCESCOMPENSATORYREST"]; } }

        public static string PRINTINGFORALLCOMPANYEMPLOYEES { get { return MyDico["PRINTINGFORALLCOMPANYEMPLOYEES"]; } }

        public static string SUMMARYOFTHEEXPENSES { get { return MyDico["SUMMARYOFTHEEXPENSES"]; } }

        public static string AGREEMENTDETAILS { get { return MyDico["AGREEMENTDETAILS"]; } }

        public static string ACTIVITYREPORTMONTHLY { get { return MyDico["ACTIVITYREPORTMONTHLY"]; } }

        public static string DETAILSOTANDCR { get { return MyDico["DETAILSOTANDCR"]; } }

        public static string SUMMARYOFTHEREST { get { return MyDico["SUMMARYOFTHEREST"]; } }

        public static string SUMMARYOFRESTANDPAIDLEAVE { get { return MyDico["SUMMARYOFRESTANDPAIDLEAVE"]; } }

        public static string EXPORTWAGE { get { return MyDico["EXPORTWAGE"]; } }

        public static string LISTOFCALCULATEDWAGES { get { return MyDico["LISTOFCALCULATEDWAGES"]; } }

        /// <summary>
        /// CALCULATE2 and CALCULATE, declared earlier, are distinct keys. Both must exist in
        /// MyDico, and their texts may differ.
        /// </summary>
        public static string CALCULATE2 { get { return MyDico["CALCULATE2"]; } }

        public static string FENCE { get { return MyDico["FENCE"]; } }

        public static string REACTIVATE { get { return MyDico["REACTIVATE"]; } }

        public static string TRAVELLERSAGREEMENT { get { return MyDico["TRAVELLERSAGREEMENT"]; } }

        public static string MANAGINGTHEBALANCE { get { return MyDico["MANAGINGTHEBALANCE"]; } }

        /// <summary>
        /// From here through WAGESREACTIVATION, the base message and its ALL or TOREMOVE variant
        /// each have their own key. For example, CANYOUCONFIRMTHECLOSINGOFTHEWAGE and
        /// CANYOUCONFIRMTHECLOSINGOFTHEWAGEALL are two lookups, not one text with a suffix added.
        /// </summary>
        public static string THISWAGEISCLOSED { get { return MyDico["THISWAGEISCLOSED"]; } }

        public static string YOUMUSTREACTIVATETHISWAGE { get { return MyDico["YOUMUSTREACTIVATETHISWAGE"]; } }
       
        public static string CANYOUCONFIRMTHECALCULATIONPERIOD { get { return MyDico["CANYOUCONFIRMTHECALCULATIONPERIOD"]; } }

        public static string YOUMUSTREACTIVATETHISWAGETOREMOVE { get { return MyDico["YOUMUSTREACTIVATETHISWAGETOREMOVE"]; } }

        public static string CANYOUCONFIRMTHEDELETIONOFTHEWAGE { get { return MyDico["CANYOUCONFIRMTHEDELETIONOFTHEWAGE"]; } }

        public static string CANYOUCONFIRMTHECLOSINGOFTHEWAGE { get { return MyDico["CANYOUCONFIRMTHECLOSINGOFTHEWAGE"]; } }

        public static string CANYOUCONFIRMTHECLOSINGOFTHEWAGEALL { get { return MyDico["CANYOUCONFIRMTHECLOSINGOFTHEWAGEALL"]; } }

        public static string CANYOUCONFIRMTHEREACTIVATIONOFWAGES { get { return MyDico["CANYOUCONFIRMTHEREACTIVATIONOFWAGES"]; } }
        
        public static string CANYOUCONFIRMTHEREACTIVATIONOFWAGESALL { get { return MyDico["CANYOUCONFIRMTHEREACTIVATIONOFWAGESALL"]; } }

        public static string WAGESREACTIVATION { get { return MyDico["WAGESREACTIVATION"]; } }

        /// <summary>
        /// HOUR and HOUR1, declared further down, are separate keys. Each getter returns only its
        /// own entry.
        /// </summary>
        public static string HOUR { get { return MyDico["HOUR"]; } }

        /// <summary>
        /// Three colour keys for slots are defined here, followed by two limit keys. Each is a
        /// plain lookup with no index or number computed by the getter.
        /// </summary>
        public static string COLOROFTHEFIRSTSLOT { get { return MyDico["COLOROFTHEFIRSTSLOT"]; } }

        public static string COLOROFTHESECONDSLOT { get { return MyDico["COLOROFTHESECONDSLOT"]; } }

        public static string COLOROFTHETHIRDSLOT { get { return MyDico["COLOROFTHETHIRDSLOT"]; } }

        public static string LIMITOFTHEFIRSTSLOT { get { return MyDico["LIMITOFTHEFIRSTSLOT"]; } }

        public static string LIMITOFTHESECONDSLOT { get { return MyDico["LIMITOFTHESECONDSLOT"]; } }

        public static string FILTERPERSONSBYSERVICEDURATION { get { return MyDico["FILTERPERSONSBYSERVICEDURATION"]; } }

        /// <summary>
        /// The four activity colour keys return text only. No colour value is read or produced by
        /// these properties.
        /// </summary>
        public static string COLOROFDRIVINGACTIVITY { get { return MyDico["COLOROFDRIVINGACTIVITY"]; } }

        public static string COLOROFWORKINGACTIVITY { get { return MyDico["COLOROFWORKINGACTIVITY"]; } }

        public static string COLOROFWAITINGACTIVITY { get { return MyDico["COLOROFWAITINGACTIVITY"]; } }

        public static string COLOROFCREWACTIVITY { get { return MyDico["COLOROFCREWACTIVITY"]; } }

        public static string SEPARATEACTIVITIES { get { return MyDico["SEPARATEACTIVITIES"]; } }

        /// <summary>
        /// From here through NUMBEROFINFRINGEMENTSDESCENDING, most keys come in
        /// INCREASING/DECREASING or ASCENDING/DESCENDING pairs. APLPHABETICAL, DIFFERENCECONTRACT
        /// and DRIVERALPHABETICAL have no partner in this file. The literal must match MyDico's
        /// spelling exactly, letter for letter.
        /// </summary>
        public static string APLPHABETICAL { get { return MyDico["APLPHABETICAL"]; } }

        public static string TIMEINCREASING { get { return MyDico["TIMEINCREASING"]; } }

        public static string TIMEDECREASING { get { return MyDico["TIMEDECREASING"]; } }

        public static string QUATERLYTIMEINCREASING { get { return MyDico["QUATERLYTIMEINCREASING"]; } }

        public static string QUATERLYTIMEDECREASING { get { return MyDico["QUATERLYTIMEDECREASING"]; } }

        public static string REALINCREASING { get { return MyDico["REALINCREASING"]; } }

        public static string REALDECREASING { get { return MyDico["REALDECREASING"]; } }

        public static string PROJECTIONINCREASING { get { return MyDico["PROJECTIONINCREASING"]; } }

        public static string PROJECTIONDECREASING { get { return MyDico["PROJECTIONDECREASING"]; } }

        public static string CONTRACTINCREASING { get { return MyDico["CONTRACTINCREASING"]; } }

        public static string CONTRACTDECREASING { get { return MyDico["CONTRACTDECREASING"]; } }

        public static string DIFFERENCECONTRACT { get { return MyDico["DIFFERENCECONTRACT"]; } }

        public static string DRIVERALPHABETICAL { get { return MyDico["DRIVERALPHABETICAL"]; } }

        public static string NUMBEROFINFRINGEMENTSASCENDING { get { return MyDico["NUMBEROFINFRINGEMENTSASCENDING"]; } }

        public static string NUMBEROFINFRINGEMENTSDESCENDING { get { return MyDico["NUMBEROFINFRINGEMENTSDESCENDING"]; } }

        /// <summary>
        /// Short keys such as INADAY, INONEWEEK, DRIVINGOVER and WEEKS are returned without added
        /// spacing or numbers. Any value displayed alongside them has to be joined to the text by
        /// the caller.
        /// </summary>
        public static string INADAY { get { return MyDico["INADAY"]; } }

        public static string DRIVINGPERIODS { get { return MyDico["DRIVINGPERIODS"]; } }

        public static string INONEWEEK { get { return MyDico["INONEWEEK"]; } }

        public static string EXCESSCONTINUOUSDRIVING { get { return MyDico["EXCESSCONTINUOUSDRIVING"]; } }

        public static string EXCESSCONTINUOUSDRIVINGNIGHT { get { return MyDico["EXCESSCONTINUOUSDRIVINGNIGHT"]; } }

        public static string DRIVINGOVER { get { return MyDico["DRIVINGOVER"]; } }

        public static string WEEKS { get { return MyDico["WEEKS"]; } }

        /// <summary>
        /// The 24H inside this key is just part of the literal and is not parsed. The lookup string
        /// is LONGESTRESTINTHE24H exactly.
        /// </summary>
        public static string LONGESTRESTINTHE24H { get { return MyDico["LONGESTRESTINTHE24H"]; } }

        public static string REDUCEDDAILYRESTSINONEWEEK { get { return MyDico["REDUCEDDAILYRESTSINONEWEEK"]; } }

        public static string NOWEEKLYRESTINTHE { get { return MyDico["NOWEEKLYRESTINTHE"]; } }

        public static string SMALLWEEKLYREST { get { return MyDico["SMALLWEEKLYREST"]; } }

        public static string DURATIONOFNIGHTTIMEWORK { get { return MyDico["DURATIONOFNIGHTTIMEWORK"]; } }

        public static string DAILYDUTYPERIOD { get { return MyDico["DAILYDUTYPERIOD"]; } }

        public static string WORKINGDAYDURATION { get { return MyDico["WORKINGDAYDURATION"]; } }

        public static string DUTYDURATIONWEEKLYAVERAGE { get { return MyDico["DUTYDURATIONWEEKLYAVERAGE"]; } }

        /// <summary>
        /// DUTYDURATIONQUATERLY and DUTYDURATIONQUADRIMERSTRIAL are separate entries, and so are
        /// DUTYDURATIONWEEKLYAVERAGE and DURATIONOFWEEKLYWORK. None is derived from another.
        /// </summary>
        public static string DUTYDURATIONQUATERLY { get { return MyDico["DUTYDURATIONQUATERLY"]; } }

        public static string DUTYDURATIONQUADRIMERSTRIAL { get { return MyDico["DUTYDURATIONQUADRIMERSTRIAL"]; } }

        public static string DURATIONOFWEEKLYWORK { get { return MyDico["DURATIONOFWEEKLYWORK"]; } }

        public static string WORKMORETHAN { get { return MyDico["WORKMORETHAN"]; } }

        public static string NORESTTIME { get { return MyDico["NORESTTIME"]; } }

        public static string LENGTHOFWORKINGDAY { get { return MyDico["LENGTHOFWORKINGDAY"]; } }
        
        public static string REGULARDUTYLENGTH { get { return MyDico["REGULARDUTYLENGTH"]; } }

        /// <summary>
        /// From here through ART15P3FROMRCE, the keys are treated as opaque identifiers and passed
        /// to MyDico verbatim. Any change to their spelling must be matched by the key in MyDico's
        /// data.
        /// </summary>
        public static string ART6AND1FROMRCE { get { return MyDico["ART6AND1FROMRCE"]; } }
      
        public static string ART7FROMRCE { get { return MyDico["ART7FROMRCE"]; } }

        public static string ART6AND2FROMRCE { get { return MyDico["ART6AND2FROMRCE"]; } }

        public static string ART6AND3FROMRCE { get { return MyDico["ART6AND3FROMRCE"]; } }

        public static string ART8AND2FROMRCE { get { return MyDico["ART8AND2FROMRCE"]; } }

        public static string ART8AND4FROMRCE { get { return MyDico["ART8AND4FROMRCE"]; } }

        public static string ART8AND6FROMRCE { get { return MyDico["ART8AND6FROMRCE"]; } }

        public static string ARTL21311 { get { return MyDico["ARTL21311"]; } }

        public static string ART7AND2FROM8340 { get { return MyDico["ART7AND2FROM8340"]; } }

        public static string ART3FROM1242 { get { return MyDico["ART3FROM1242"]; } }

        public static string ART6AND6FROM8340 { get { return MyDico["ART6AND6FROM8340"]; } }

        public static string ARTL3121 { get { return MyDico["ARTL3121"]; } }

        public static string ARTL2203 { get { return MyDico["ARTL2203"]; } }

        public static string ARTL2201 { get { return MyDico["ARTL2201"]; } }

        public static string ART7AND11FROM1242 { get { return MyDico["ART7AND11FROM1242"]; } }

        public static string ART15P3FROMRCE { get { return MyDico["ART15P3FROMRCE"]; } }

        public static string CONTROLLER { get { return MyDico["CONTROLLER"]; } }
        public static string SERBIA { get { return MyDico["SERBIA"]; } }

        /// <summary>
        /// CURRENTPERIOD, RECORDEDPERIOD, CURRENT and PREVIOUS2 are four independent keys. CURRENT
        /// is not a prefix lookup, so it does not reach CURRENTPERIOD's entry.
        /// </summary>
        public static string CURRENTPERIOD { get { return MyDico["CURRENTPERIOD"]; } }

        public static string RECORDEDPERIOD { get { return MyDico["RECORDEDPERIOD"]; } }

        public static string CURRENT { get { return MyDico["CURRENT"]; } }

        public static string PREVIOUS2 { get { return MyDico["PREVIOUS2"]; } }

        public static string SELECTEDLISTS { get { return MyDico["SELECTEDLISTS"]; } }

        public static string NOACTIVITY { get { return MyDico["NOACTIVITY"]; } }

        public static string TOUPDATE { get { return MyDico["TOUPDATE"]; } }

        public static string FIRMSLISTS { get { return MyDico["FIRMSLISTS"]; } }

        public static string NONEUPDATED { get { return MyDico["NONEUPDATED"]; } }

        public static string SERVICEPACK { get { return MyDico["SERVICEPACK"]; } }

        /// <summary>
        /// MINUTE2 and MINUTES, declared further down, are separate keys, and the getter applies no
        /// singular or plural choice. The caller picks which property to read.
        /// </summary>
        public static string MINUTE2 { get { return MyDico["MINUTE2"]; } }

        public static string CLICKTOLAUNCHSOLID { get { return MyDico["CLICKTOLAUNCHSOLID"]; } }

        public static string SETUPOF { get { return MyDico["SETUPOF"]; } }

        public static string ACTIVATESELECTIONFOR { get { return MyDico["ACTIVATESELECTIONFOR"]; } }

        /// <summary>
        /// The digit and letter inside RECEIVING1BFILES are part of the literal. The getter uses
        /// the whole string as the key.
        /// </summary>
        public static string RECEIVING1BFILES { get { return MyDico["RECEIVING1BFILES"]; } }

        public static string ENABLECARDREADING { get { return MyDico["ENABLECARDREADING"]; } }

        public static string INTEGRATEINTHEDATABASEABOVE { get { return MyDico["INTEGRATEINTHEDATABASEABOVE"]; } }

        public static string COPYTHEFILESINTHEFOLDERBELOW { get { return MyDico["COPYTHEFILESINTHEFOLDERBELOW"]; } }

        /// <summary>
        /// The MAIL and FTP variants here and the MAIL, FTP and SMS variants for alerts further
        /// down are parallel keys. Each returns its own stored text, and none is assembled from a
        /// shared stem.
        /// </summary>
        public static string SENDBYMAILCARDSFILES { get { return MyDico["SENDBYMAILCARDSFILES"]; } }

        public static string SENDBYFTPCARDSFILES { get { return MyDico["SENDBYFTPCARDSFILES"]; } }

        public static string ENABLEAUTOMATICRECEPTION { get { return MyDico["ENABLEAUTOMATICRECEPTION"]; } }

        public static string ENABLEALERTS { get { return MyDico["ENABLEALERTS"]; } }

        public static string ENABLEPERSONSCONTROLDATES { get { return MyDico["ENABLEPERSONSCONTROLDATES"]; } }

        public static string ENABLEVEHICLESCONTROLDATES { get { return MyDico["ENABLEVEHICLESCONTROLDATES"]; } }

        public static string ENABLETHECARDSLISTTODOWNLOAD { get { return MyDico["ENABLETHECARDSLISTTODOWNLOAD"]; } }

        public static string ENABLETHETACHOSLISTTODOWNLOAD { get { return MyDico["ENABLETHETACHOSLISTTODOWNLOAD"]; } }

        public static string SENDALERTSBYMAIL { get { return MyDico["SENDALERTSBYMAIL"]; } }

        public static string SENDALERTSBYFTP { get { return MyDico["SENDALERTSBYFTP"]; } }

        public static string SENDALERTSBYSMS { get { return MyDico["SENDALERTSBYSMS"]; } }

        public static string OPENALERTSATLAUNCH { get { return MyDico["OPENALERTSATLAUNCH"]; } }

        public static string DATABASESLIST { get { return MyDico["DATABASESLIST"]; } }

        public static string SOLIDIDENTIFIERUSED { get { return MyDico["SOLIDIDENTIFIERUSED"]; } }

        public static string AUTOMATICCREATIONINDATABASE { get { return MyDico["AUTOMATICCREATIONINDATABASE"]; } }

        public static string OUTPUFORMAT { get { return MyDico["OUTPUFORMAT"]; } }

        public static string AUTOMATICRECEPTIONANDINTEGRATION { get { return MyDico["AUTOMATICRECEPTIONANDINTEGRATION"]; } }

        public static string ENABLETHEAUTOMATICCREATION { get { return MyDico["ENABLETHEAUTOMATICCREATION"]; } }

        public static string FREQUENCYINTEGRATION { get { return MyDico["FREQUENCYINTEGRATION"]; } }

        /// <summary>
        /// The getter applies no formatting. If this text is meant to appear with a number of
        /// minutes, that number has to be combined with it by the caller.
        /// </summary>
        public static string ALLXMINUTES { get { return MyDico["ALLXMINUTES"]; } }

        public static string MINUTES { get { return MyDico["MINUTES"]; } }

        public static string EACHDAY { get { return MyDico["EACHDAY"]; } }

        public static string CONFIGURINGTHESMTPSERVER { get { return MyDico["CONFIGURINGTHESMTPSERVER"]; } }

        public static string SETTINGSFORSENDINGMAIL { get { return MyDico["SETTINGSFORSENDINGMAIL"]; } }

        public static string SENDMAILSETTING { get { return MyDico["SENDMAILSETTING"]; } }

        public static string HOUR1 { get { return MyDico["HOUR1"]; } }

        /// <summary>
        /// AT and EACH are returned exactly as stored. No surrounding spaces or values are added,
        /// so any sentence that uses them is assembled outside these getters.
        /// </summary>
        public static string AT { get { return MyDico["AT"]; } }

        public static string EACH { get { return MyDico["EACH"]; } }

        public static string ATTACHMENT { get { return MyDico["ATTACHMENT"]; } }

        public static string ADDRESSESOFRECIPIENTS { get { return MyDico["ADDRESSESOFRECIPIENTS"]; } }

        public static string ACQUISITIONMODE { get { return MyDico["ACQUISITIONMODE"]; } }

        public static string RECORDINGDISK { get { return MyDico["RECORDINGDISK"]; } }

        public static string SCANNINGHASFAILED { get { return MyDico["SCANNINGHASFAILED"]; } }

        public static string FUNCTIONNOTSUPPORTEDFORTHISPRODUCT { get { return MyDico["FUNCTIONNOTSUPPORTEDFORTHISPRODUCT"]; } }

        public static string TOCORRECT { get { return MyDico["TOCORRECT"]; } }

        public static string TOVALIDATE { get { return MyDico["TOVALIDATE"]; } }

        public static string TOMOUNT { get { return MyDico["TOMOUNT"]; } }

        public static string TODESCEND { get { return MyDico["TODESCEND"]; } }

        public static string KEEP { get { return MyDico["KEEP"]; } }

        public static string DOWNLOAD2 { get { return MyDico["DOWNLOAD2"]; } }

        public static string TOPRINT { get { return MyDico["TOPRINT"]; } }

        public static string TOREMOVE { get { return MyDico["TOREMOVE"]; } }

        /// <summary>
        /// The prompt keys from here through PLEASEPLACETHEDISKONTHESCANNER each return one
        /// complete stored message. No step order between them is enforced by this code.
        /// </summary>
        public static string PLEASECHOOSEYOURACQUISITIONMODE { get { return MyDico["PLEASECHOOSEYOURACQUISITIONMODE"]; } }

        public static string PLEASESELECTTHEBEGINDATEOFDISK { get { return MyDico["PLEASESELECTTHEBEGINDATEOFDISK"]; } }

        public static string THEMAXIMUMNUMBEROFDISKS { get { return MyDico["THEMAXIMUMNUMBEROFDISKS"]; } }

        public static string PLEASECHECKTHEBEGINTIME { get { return MyDico["PLEASECHECKTHEBEGINTIME"]; } }

        public static string PLEASESELECTTHEBEGINTIMEOFVEHICLEUSE { get { return MyDico["PLEASESELECTTHEBEGINTIMEOFVEHICLEUSE"]; } }

        public static string PLEASEENTERKILOMETERSCOUNTER { get { return MyDico["PLEASEENTERKILOMETERSCOUNTER"]; } }

        public static string WOULDYOUWANTTOREADANOTHERDISK { get { return MyDico["WOULDYOUWANTTOREADANOTHERDISK"]; } }

        public static string HAVEYOUDRIVENANOTHERVEHICLE { get { return MyDico["HAVEYOUDRIVENANOTHERVEHICLE"]; } }

        public static string PLEASEVALIDATETHEDISKREADING { get { return MyDico["PLEASEVALIDATETHEDISKREADING"]; } }

        public static string PLEASESELECTTHETYPEOFDISKUSED { get { return MyDico["PLEASESELECTTHETYPEOFDISKUSED"]; } }

        public static string PLEASEPLACETHEDISKONTHESCANNER { get { return MyDico["PLEASEPLACETHEDISKONTHESCANNER"]; } }

        public static string DEVICESEARCH { get { return MyDico["DEVICESEARCH"]; } }

        public static string THISIDENTIFIERISNOTINTHELIST { get { return MyDico["THISIDENTIFIERISNOTINTHELIST"]; } }

        public static string TOUSETHISSTATIONPLEASECONTACT { get { return MyDico["TOUSETHISSTATIONPLEASECONTACT"]; } }

        public static string PLEASEENTERYOURIDENTIFIER { get { return MyDico["PLEASEENTERYOURIDENTIFIER"]; } }

        public static string PLEASESELECTYOURNAME { get { return MyDico["PLEASESELECTYOURNAME"]; } }

        /// <summary>
        /// ANDCONFIRMWITHTHEKEY and ENTERKEY are two lookups. The getters do not join them, so a
        /// caller wanting both texts reads both properties.
        /// </summary>
        public static string ANDCONFIRMWITHTHEKEY { get { return MyDico["ANDCONFIRMWITHTHEKEY"]; } }

        public static string ENTERKEY { get { return MyDico["ENTERKEY"]; } }

        public static string WAITINGCARD { get { return MyDico["WAITINGCARD"]; } }

        public static string YOURMESSAGE { get { return MyDico["YOURMESSAGE"]; } }

        public static string YOURECEIVEAMESSAGE { get { return MyDico["YOURECEIVEAMESSAGE"]; } }

        public static string SEARCHTHECARDREDERBEING { get { return MyDico["SEARCHTHECARDREDERBEING"]; } }

        public static string PLEASEINSERTYOURSMARTCARD { get { return MyDico["PLEASEINSERTYOURSMARTCARD"]; } }

        public static string NOSMARTCARDREADERDETECTED { get { return MyDico["NOSMARTCARDREADERDETECTED"]; } }

        public static string LISTOFSMARTCARDREADERS { get { return MyDico["LISTOFSMARTCARDREADERS"]; } }

        public static string CARDREADINGINPROGRESS { get { return MyDico["CARDREADINGINPROGRESS"]; } }

        /// <summary>
        /// From here through PLEASESELECTAGROUPOFUSERS, each getter returns a label or message as
        /// stored. The NB keys return text only, not counts.
        /// </summary>
        public static string SYNTHESISOFTHEACTIVITIES { get { return MyDico["SYNTHESISOFTHEACTIVITIES"]; } }

        public static string LEVEL { get { return MyDico["LEVEL"]; } }

        public static string NBEQUIPPEDVEHICLES { get { return MyDico["NBEQUIPPEDVEHICLES"]; } }

        public static string NBVEHICLES { get { return MyDico["NBVEHICLES"]; } }

        public static string UPDATED { get { return MyDico["UPDATED"]; } }

        public static string NBCARDS { get { return MyDico["NBCARDS"]; } }

        public static string NBDRIVERS { get { return MyDico["NBDRIVERS"]; } }

        public static string NUMBEROFSIMULTANEOUSUSERSREACHED { get { return MyDico["NUMBEROFSIMULTANEOUSUSERSREACHED"]; } }

        public static string THEVERSIONOFTHEDATABASE { get { return MyDico["THEVERSIONOFTHEDATABASE"]; } }

        public static string ITSMISSINGACCESSRIGHTS { get { return MyDico["ITSMISSINGACCESSRIGHTS"]; } }

        public static string FAILURETOCLIPBOARD { get { return MyDico["FAILURETOCLIPBOARD"]; } }

        public static string PLEASESELECTAGROUPOFUSERS { get { return MyDico["PLEASESELECTAGROUPOFUSERS"]; } }

        /// <summary>
        /// From here through CALENDAR2, the period keys are each a single lookup. DAILY2 and
        /// CALENDAR2 carry their digit as part of the key, so they stay distinct from any
        /// unsuffixed entries.
        /// </summary>
        public static string DAILY2 { get { return MyDico["DAILY2"]; } }

        public static string NONE { get { return MyDico["NONE"]; } }

        public static string QUADRIMESTRIAL { get { return MyDico["QUADRIMESTRIAL"]; } }

        public static string BIANNUAL { get { return MyDico["BIANNUAL"]; } }

        public static string QUATERLY { get { return MyDico["QUATERLY"]; } }

        public static string CUSTOM { get { return MyDico["CUSTOM"]; } }

        public static string ANNUAL { get { return MyDico["ANNUAL"]; } }

        /// <summary>
        /// Like every getter above, this one reads MyDico on each access. If the contents behind
        /// MyDico change while the program runs, later reads return the new text.
        /// </summary>
        public static string CALENDAR2 { get { return MyDico["CALENDAR2"]; } }
    }
}
