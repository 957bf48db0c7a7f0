/*
 * Exposes one read-only static string property per text key, covering labels and messages about
 * costs, invoices, offers, inventory, tolls, staff hours, registration and printing. Each getter
 * reads the MyDico indexer with a string literal identical to the property's own name and returns
 * that entry; nothing is stored here. The text a caller gets is therefore whatever MyDico holds
 * under that key when the getter runs, and these properties only work once MyDico holds an entry
 * for each key used. There is no required call order among the properties themselves.
 */
namespace Languages
{
    public partial class Strings
    {
        /// <summary>
        /// Each property here has only a getter, so callers cannot assign text through it; a
        /// different string for a key has to come from the contents of MyDico. The literal passed
        /// to the indexer is the property name spelled exactly, so renaming a property leaves its
        /// lookup key unchanged, while editing the literal alone changes which entry is read.
        /// </summary>
        public static string EXPENSENI
        {
            get { return MyDico["EXPENSENI"]; }
        }

        public static string TRAINBOAT
        {
            get { return MyDico["TRAINBOAT"]; }
        }

        /// <summary>
        /// The indexer is evaluated on every read and the result is never cached in a field, so two
        /// reads of the same property can differ if MyDico's contents change between them.
        /// </summary>
        public static string MAILTO
        {
            get { return MyDico["MAILTO"]; }
        }

        public static string CERTIFICATESRETURNED
        {
            get { return MyDico["CERTIFICATESRETURNED"]; }
        }

        public static string PROVIDEDKMCOST
        {
            get { return MyDico["PROVIDEDKMCOST"]; }
        }

        public static string PROVIDEDREPAIRS
        {
            get { return MyDico["PROVIDEDREPAIRS"]; }
        }

        /// <summary>
        /// The planned-versus-done and "before" thresholds (REALIZEDATE, NBKMBEFORE, NBDAYSBEFORE,
        /// PROVIDEDKM) are independent keys; none is built from another, so each needs its own
        /// entry in MyDico.
        /// </summary>
        public static string REALIZEDATE
        {
            get { return MyDico["REALIZEDATE"]; }
        }

        public static string NBKMBEFORE
        {
            get { return MyDico["NBKMBEFORE"]; }
        }

        public static string NBDAYSBEFORE
        {
            get { return MyDico["NBDAYSBEFORE"]; }
        }

        public static string PROVIDEDKM
        {
            get { return MyDico["PROVIDEDKM"]; }
        }

        public static string DAMAGEDUETOENTERPRISE
        {
            get { return MyDico["DAMAGEDUETOENTERPRISE"]; }
        }

        public static string KMENDOFSEMESTER
        {
            get { return MyDico["KMENDOFSEMESTER"]; }
        }

        /// <summary>
        /// Adding a new label follows the same pattern: a static getter whose literal key matches
        /// the entry name in MyDico, since the key text, not the property name, is what the lookup
        /// uses.
        /// </summary>
        public static string NBLITEROFDIESELFUEL
        {
            get { return MyDico["NBLITEROFDIESELFUEL"]; }
        }

        public static string REIMBURSEMENTRATES
        {
            get { return MyDico["REIMBURSEMENTRATES"]; }
        }

        public static string NBTAKINGFUEL
        {
            get { return MyDico["NBTAKINGFUEL"]; }
        }

        public static string PAYMENTINSURANCE
        {
            get { return MyDico["PAYMENTINSURANCE"]; }
        }

        /// <summary>
        /// HRALERT, HRREALIZED and HRPROVIDED share a prefix but are three unrelated lookups; the
        /// prefix has no meaning to the code.
        /// </summary>
        public static string HRALERT
        {
            get { return MyDico["HRALERT"]; }
        }

        public static string HRREALIZED
        {
            get { return MyDico["HRREALIZED"]; }
        }

        public static string HRPROVIDED
        {
            get { return MyDico["HRPROVIDED"]; }
        }

        public static string KMAVERAGE
        {
            get { return MyDico["KMAVERAGE"]; }
        }

        /// <summary>
        /// Cost and result labels from here on are plain text only; no arithmetic or formatting
        /// happens in these getters, so any number shown next to them is produced by the caller.
        /// </summary>
        public static string PROFIT
        {
            get { return MyDico["PROFIT"]; }
        }

        public static string INTERNALCOST
        {
            get { return MyDico["INTERNALCOST"]; }
        }

        public static string INVENTORY
        {
            get { return MyDico["INVENTORY"]; }
        }

        public static string STORAGELOCATION
        {
            get { return MyDico["STORAGELOCATION"]; }
        }

        public static string HRLEFT
        {
            get { return MyDico["HRLEFT"]; }
        }

        public static string NBHRBEFORE
        {
            get { return MyDico["NBHRBEFORE"]; }
        }

        public static string KMREMAINING
        {
            get { return MyDico["KMREMAINING"]; }
        }

        public static string DAYSREMAINING
        {
            get { return MyDico["DAYSREMAINING"]; }
        }

        /// <summary>
        /// DAILYCOST and HOURLYCOST return just the label text; the getter adds no unit or currency
        /// to it.
        /// </summary>
        public static string DAILYCOST
        {
            get { return MyDico["DAILYCOST"]; }
        }

        public static string HOURLYCOST
        {
            get { return MyDico["HOURLYCOST"]; }
        }

        public static string ODOMETERENDMONTH
        {
            get { return MyDico["ODOMETERENDMONTH"]; }
        }

        public static string TOTALCOSTS
        {
            get { return MyDico["TOTALCOSTS"]; }
        }

        /// <summary>
        /// RESULT is a single short key; because keys are matched by exact text, it stays distinct
        /// from longer keys that contain the same word, such as MATERIALMONTHLYRESULT.
        /// </summary>
        public static string RESULT
        {
            get { return MyDico["RESULT"]; }
        }

        public static string NBCLOCKINGINOUT
        {
            get { return MyDico["NBCLOCKINGINOUT"]; }
        }

        public static string PRESENCE
        {
            get { return MyDico["PRESENCE"]; }
        }

        /// <summary>
        /// Message-style keys such as THISLICENCEMUSTBEDONEONSERVER are read the same way as
        /// one-word labels; the whole sentence comes from the MyDico entry, so its wording and
        /// punctuation live there, not here.
        /// </summary>
        public static string THISLICENCEMUSTBEDONEONSERVER
        {
            get { return MyDico["THISLICENCEMUSTBEDONEONSERVER"]; }
        }

        public static string USING
        {
            get { return MyDico["USING"]; }
        }

        public static string HOURGMT
        {
            get { return MyDico["HOURGMT"]; }
        }

        public static string SCAN
        {
            get { return MyDico["SCAN"]; }
        }

        /// <summary>
        /// Import and export option labels (linked graph, driver search, default vehicle code,
        /// automatic creation, row length) each map to their own key and share nothing beyond the
        /// MyDico lookup.
        /// </summary>
        public static string CREATELINKEDGRAPHWITHREPORT
        {
            get { return MyDico["CREATELINKEDGRAPHWITHREPORT"]; }
        }

        public static string SEARCHVEHICLEFROMDRIVER
        {
            get { return MyDico["SEARCHVEHICLEFROMDRIVER"]; }
        }

        public static string DEFAULTVEHICLECODE
        {
            get { return MyDico["DEFAULTVEHICLECODE"]; }
        }

        public static string AUTOMATICCREATEUNKNOWNMATERIAL
        {
            get { return MyDico["AUTOMATICCREATEUNKNOWNMATERIAL"]; }
        }

        public static string ROWLENGTH
        {
            get { return MyDico["ROWLENGTH"]; }
        }

        public static string REPLACEEXISTINGROWINDATABASE
        {
            get { return MyDico["REPLACEEXISTINGROWINDATABASE"]; }
        }

        public static string HEADER
        {
            get { return MyDico["HEADER"]; }
        }

        public static string MULTIPLEEXPORT
        {
            get { return MyDico["MULTIPLEEXPORT"]; }
        }

        public static string ROWREFERENCE
        {
            get { return MyDico["ROWREFERENCE"]; }
        }

        /// <summary>
        /// Question and prompt texts begin here; the getter returns only the text, and showing it,
        /// reading an answer or acting on it is left to the caller.
        /// </summary>
        public static string DOYOUWANTTOCANCELTHECONFIGURATION
        {
            get { return MyDico["DOYOUWANTTOCANCELTHECONFIGURATION"]; }
        }

        public static string PLEASESELECTEXPORTATIONSTODO
        {
            get { return MyDico["PLEASESELECTEXPORTATIONSTODO"]; }
        }

        public static string CONCATFILES
        {
            get { return MyDico["CONCATFILES"]; }
        }

        public static string PLEASESELECTTHELANGUAGESTOUSE
        {
            get { return MyDico["PLEASESELECTTHELANGUAGESTOUSE"]; }
        }

        public static string PLEASESELECTUNAVAILABILITIESTYPE
        {
            get { return MyDico["PLEASESELECTUNAVAILABILITIESTYPE"]; }
        }

        public static string PLEASECONTROLSELECTEDPERIOD
        {
            get { return MyDico["PLEASECONTROLSELECTEDPERIOD"]; }
        }

        public static string FORPERIODOF
        {
            get { return MyDico["FORPERIODOF"]; }
        }

        public static string FORDAYS
        {
            get { return MyDico["FORDAYS"]; }
        }

        public static string FORDATEOF
        {
            get { return MyDico["FORDATEOF"]; }
        }

        /// <summary>
        /// Registration and connection messages are separate keys, so a caller that needs both a
        /// status and a follow-up line, for example REGISTRATIONREQUESTWASTAKEN followed by
        /// TORECEIVEREGISTRATIONCODE, reads two properties and joins them itself.
        /// </summary>
        public static string SOFTWAREISALREADYREGISTERED
        {
            get { return MyDico["SOFTWAREISALREADYREGISTERED"]; }
        }

        public static string RECORDINGISINPROGRESS
        {
            get { return MyDico["RECORDINGISINPROGRESS"]; }
        }

        public static string PLEASECONSULTYOURDISTRIBUTOR
        {
            get { return MyDico["PLEASECONSULTYOURDISTRIBUTOR"]; }
        }

        public static string REGISTRATIONREQUESTWASTAKEN
        {
            get { return MyDico["REGISTRATIONREQUESTWASTAKEN"]; }
        }

        public static string TORECEIVEREGISTRATIONCODE
        {
            get { return MyDico["TORECEIVEREGISTRATIONCODE"]; }
        }

        public static string REGISTERINGSUCCESS
        {
            get { return MyDico["REGISTERINGSUCCESS"]; }
        }

        public static string INTERNETCONNEXIONOFF
        {
            get { return MyDico["INTERNETCONNEXIONOFF"]; }
        }

        public static string SERVICESOLIDCONNEXIONOFF
        {
            get { return MyDico["SERVICESOLIDCONNEXIONOFF"]; }
        }

        public static string INCORRECTSERIALNUMBER
        {
            get { return MyDico["INCORRECTSERIALNUMBER"]; }
        }

        public static string YOURSERVICEUSINGDURATIONHAVEEXPIRATED
        {
            get { return MyDico["YOURSERVICEUSINGDURATIONHAVEEXPIRATED"]; }
        }

        public static string DATASERVERCONNEXIONOFF
        {
            get { return MyDico["DATASERVERCONNEXIONOFF"]; }
        }

        public static string CONNEXIONTESTTODATASERVERFAILED
        {
            get { return MyDico["CONNEXIONTESTTODATASERVERFAILED"]; }
        }

        /// <summary>
        /// SCAN above and SCANDOCUMENTS and SELECTSCAN here are three different keys; the shared
        /// word has no effect on which entry is returned.
        /// </summary>
        public static string SCANDOCUMENTS
        {
            get { return MyDico["SCANDOCUMENTS"]; }
        }

        public static string SELECTSCAN
        {
            get { return MyDico["SELECTSCAN"]; }
        }

        public static string DOCUMENTNAME
        {
            get { return MyDico["DOCUMENTNAME"]; }
        }

        public static string SENDERNAME
        {
            get { return MyDico["SENDERNAME"]; }
        }

        /// <summary>
        /// EMPTY returns the MyDico entry stored under the key "EMPTY", not the value of
        /// string.Empty, so callers testing for an empty string should not compare against this
        /// property.
        /// </summary>
        public static string EMPTY
        {
            get { return MyDico["EMPTY"]; }
        }

        public static string ODOMETERALERT
        {
            get { return MyDico["ODOMETERALERT"]; }
        }

        public static string HOURALERT
        {
            get { return MyDico["HOURALERT"]; }
        }

        public static string OUTOFSERVICEDATE
        {
            get { return MyDico["OUTOFSERVICEDATE"]; }
        }

        public static string SALEDATE
        {
            get { return MyDico["SALEDATE"]; }
        }

        /// <summary>
        /// The maintenance-contract date labels (expiry, anniversary) and the out-of-service and
        /// sale dates carry no date value; they are captions for values supplied elsewhere.
        /// </summary>
        public static string MAINTENANCECONTRACT
        {
            get { return MyDico["MAINTENANCECONTRACT"]; }
        }

        public static string EXPIRYDATEOFMAINTENANCE
        {
            get { return MyDico["EXPIRYDATEOFMAINTENANCE"]; }
        }

        public static string ANNIVERSARYDATEOFMAINTENANCE
        {
            get { return MyDico["ANNIVERSARYDATEOFMAINTENANCE"]; }
        }

        public static string ECOTAXEREFERENCING
        {
            get { return MyDico["ECOTAXEREFERENCING"]; }
        }

        public static string DIFFERENCEINTERNALANDEXTERNALCOST
        {
            get { return MyDico["DIFFERENCEINTERNALANDEXTERNALCOST"]; }
        }

        /// <summary>
        /// The bill lists are four separate keys (LISTOFBILLS, LISTOFPAIDBILLS, LISTNOTPAIDBILLS,
        /// LISTOFOFFERS); the literals differ in more than a prefix, so each must be copied exactly
        /// when reused.
        /// </summary>
        public static string LISTOFOFFERS
        {
            get { return MyDico["LISTOFOFFERS"]; }
        }

        public static string LISTOFBILLS
        {
            get { return MyDico["LISTOFBILLS"]; }
        }

        public static string LISTOFPAIDBILLS
        {
            get { return MyDico["LISTOFPAIDBILLS"]; }
        }

        public static string LISTNOTPAIDBILLS
        {
            get { return MyDico["LISTNOTPAIDBILLS"]; }
        }

        public static string PROMOTIONRATEHISTORY
        {
            get { return MyDico["PROMOTIONRATEHISTORY"]; }
        }

        public static string ATTACHING
        {
            get { return MyDico["ATTACHING"]; }
        }

        public static string DETACHING
        {
            get { return MyDico["DETACHING"]; }
        }

        /// <summary>
        /// The load limits and the internal, external and entry dimensions are all plain captions;
        /// any unit shown beside the value comes from the MyDico text or from the caller.
        /// </summary>
        public static string LOADSWEIGHTSMAX
        {
            get { return MyDico["LOADSWEIGHTSMAX"]; }
        }

        public static string LOADSVOLUMEMAX
        {
            get { return MyDico["LOADSVOLUMEMAX"]; }
        }

        public static string LOADSLITERSMAX
        {
            get { return MyDico["LOADSLITERSMAX"]; }
        }

        public static string LOADSLENGTHMAX
        {
            get { return MyDico["LOADSLENGTHMAX"]; }
        }

        public static string INTERNALHEIGHT
        {
            get { return MyDico["INTERNALHEIGHT"]; }
        }

        public static string INTERNALWIDTH
        {
            get { return MyDico["INTERNALWIDTH"]; }
        }

        public static string INTERNALLENGTH
        {
            get { return MyDico["INTERNALLENGTH"]; }
        }

        public static string EXTERNALHEIGHT
        {
            get { return MyDico["EXTERNALHEIGHT"]; }
        }

        public static string EXTERNALWIDTH
        {
            get { return MyDico["EXTERNALWIDTH"]; }
        }

        public static string EXTERNALLENGTH
        {
            get { return MyDico["EXTERNALLENGTH"]; }
        }

        public static string ENTRYHEIGHT
        {
            get { return MyDico["ENTRYHEIGHT"]; }
        }

        /// <summary>
        /// The warranty, manufacture and planned annual kilometre labels are independent entries,
        /// each read fresh from MyDico on every access.
        /// </summary>
        public static string WARRANTYDATE
        {
            get { return MyDico["WARRANTYDATE"]; }
        }

        public static string WARRANTYKILOMETER
        {
            get { return MyDico["WARRANTYKILOMETER"]; }
        }

        public static string MANUFACTUREDDATE
        {
            get { return MyDico["MANUFACTUREDDATE"]; }
        }

        public static string PROVIDEDANNUALKILOMETER
        {
            get { return MyDico["PROVIDEDANNUALKILOMETER"]; }
        }

        public static string TAKINGDATE
        {
            get { return MyDico["TAKINGDATE"]; }
        }

        /// <summary>
        /// REMOVINGCURRENCY and REMOVING2 below are separate keys; neither getter strips or
        /// converts anything, they only return text.
        /// </summary>
        public static string REMOVINGCURRENCY
        {
            get { return MyDico["REMOVINGCURRENCY"]; }
        }

        /// <summary>
        /// The key literal includes the trailing 2, so this reads the entry "REMOVING2", a
        /// different entry from any key named without the digit.
        /// </summary>
        public static string REMOVING2
        {
            get { return MyDico["REMOVING2"]; }
        }

        public static string ARTICLETYPE
        {
            get { return MyDico["ARTICLETYPE"]; }
        }

        public static string CONSUMPTION
        {
            get { return MyDico["CONSUMPTION"]; }
        }

        /// <summary>
        /// Toll entry and exit captions come in matching pairs (number, gate, motorway, exchange);
        /// each side has its own key, so a caller laying out an entry/exit table reads eight
        /// properties.
        /// </summary>
        public static string NUMTOLLGATEENTRY
        {
            get { return MyDico["NUMTOLLGATEENTRY"]; }
        }

        public static string TOLLGATEENTRY
        {
            get { return MyDico["TOLLGATEENTRY"]; }
        }

        public static string MOTORWAYENTRY
        {
            get { return MyDico["MOTORWAYENTRY"]; }
        }

        public static string EXCHANGEENTRY
        {
            get { return MyDico["EXCHANGEENTRY"]; }
        }

        public static string NUMTOLLGATEEXIT
        {
            get { return MyDico["NUMTOLLGATEEXIT"]; }
        }

        public static string TOLLGATEEXIT
        {
            get { return MyDico["TOLLGATEEXIT"]; }
        }

        public static string MOTORWAYEXIT
        {
            get { return MyDico["MOTORWAYEXIT"]; }
        }

        public static string EXCHANGEEXIT
        {
            get { return MyDico["EXCHANGEEXIT"]; }
        }

        public static string GATECARDNUMBER
        {
            get { return MyDico["GATECARDNUMBER"]; }
        }

        /// <summary>
        /// As with REMOVING2, the digit is part of the key, so "CARDTYPE2" names its own entry in
        /// MyDico.
        /// </summary>
        public static string CARDTYPE2
        {
            get { return MyDico["CARDTYPE2"]; }
        }

        public static string KILOMETERSTART
        {
            get { return MyDico["KILOMETERSTART"]; }
        }

        public static string KILOMETERFINISH
        {
            get { return MyDico["KILOMETERFINISH"]; }
        }

        /// <summary>
        /// The working-time and payroll captions from here on (weekly and monthly hours, Sunday and
        /// holiday limits, double crew, nights, bonuses, overtime rate) are label text only; no
        /// hour or rate is computed in these getters.
        /// </summary>
        public static string NBHOURSWEEKLYDURATION
        {
            get { return MyDico["NBHOURSWEEKLYDURATION"]; }
        }

        public static string NBMONTHLYHOURS
        {
            get { return MyDico["NBMONTHLYHOURS"]; }
        }

        public static string SUNDAYANDBANKHOLIDAYSNOTWORKEDMAX
        {
            get { return MyDico["SUNDAYANDBANKHOLIDAYSNOTWORKEDMAX"]; }
        }

        public static string DOUBLECREW
        {
            get { return MyDico["DOUBLECREW"]; }
        }

        public static string KMTRAVELED
        {
            get { return MyDico["KMTRAVELED"]; }
        }

        /// <summary>
        /// The literal "NATIONALNIGTHS" is the lookup key exactly as spelled, and it differs in
        /// form from INTERNATIONALSNIGHTS; changing the spelling of either the literal or the
        /// MyDico entry alone makes the two stop matching.
        /// </summary>
        public static string NATIONALNIGTHS
        {
            get { return MyDico["NATIONALNIGTHS"]; }
        }

        public static string INTERNATIONALSNIGHTS
        {
            get { return MyDico["INTERNATIONALSNIGHTS"]; }
        }

        public static string BONUSESAMPLITUDES
        {
            get { return MyDico["BONUSESAMPLITUDES"]; }
        }

        public static string NIGHTBONUSESHOURS
        {
            get { return MyDico["NIGHTBONUSESHOURS"]; }
        }

        public static string HOURLYRATETOCALCULOVERTIMES
        {
            get { return MyDico["HOURLYRATETOCALCULOVERTIMES"]; }
        }

        public static string COMPENSATORYRESTTAKED
        {
            get { return MyDico["COMPENSATORYRESTTAKED"]; }
        }

        public static string NBSUNDAYANDBANKHOLIDAYSNOTWORKED
        {
            get { return MyDico["NBSUNDAYANDBANKHOLIDAYSNOTWORKED"]; }
        }

        /// <summary>
        /// The account numbers, payment method and days-before-billing keys are billing captions;
        /// they return text and hold no account data.
        /// </summary>
        public static string NUMACCOUNTSRECEIVABLE
        {
            get { return MyDico["NUMACCOUNTSRECEIVABLE"]; }
        }

        public static string NUMCREDITACCOUNT
        {
            get { return MyDico["NUMCREDITACCOUNT"]; }
        }

        public static string METHODOFPAYMENT
        {
            get { return MyDico["METHODOFPAYMENT"]; }
        }

        public static string DAYSBEFOREBILLING
        {
            get { return MyDico["DAYSBEFOREBILLING"]; }
        }

        /// <summary>
        /// "TABLE2" is its own key including the digit, separate from any entry named without it.
        /// </summary>
        public static string TABLE2
        {
            get { return MyDico["TABLE2"]; }
        }

        public static string FRENCHDISTRIBUTORS
        {
            get { return MyDico["FRENCHDISTRIBUTORS"]; }
        }

        public static string EUROPEDISTRIBUTORS
        {
            get { return MyDico["EUROPEDISTRIBUTORS"]; }
        }

        /// <summary>
        /// CLOUDOFDOTS and STACKEDAREA are chart-type captions returned as text; choosing or
        /// drawing a chart is done by the caller.
        /// </summary>
        public static string CLOUDOFDOTS
        {
            get { return MyDico["CLOUDOFDOTS"]; }
        }

        public static string STACKEDAREA
        {
            get { return MyDico["STACKEDAREA"]; }
        }

        public static string ALLACTIONSTYPESBOLID
        {
            get { return MyDico["ALLACTIONSTYPESBOLID"]; }
        }

        /// <summary>
        /// The file and import messages (rows not imported, file missing, file already open, no
        /// data for the period) only return text, so the check that decides which one to show lives
        /// in the caller.
        /// </summary>
        public static string ROWSHAVENOTBEENIMPORTED
        {
            get { return MyDico["ROWSHAVENOTBEENIMPORTED"]; }
        }

        public static string FILENOTEXIST
        {
            get { return MyDico["FILENOTEXIST"]; }
        }

        public static string THEFILEISALREADYOPENED
        {
            get { return MyDico["THEFILEISALREADYOPENED"]; }
        }

        public static string NODATAAVAILABLEONTHISPERIOD
        {
            get { return MyDico["NODATAAVAILABLEONTHISPERIOD"]; }
        }

        public static string MANUALENTRY
        {
            get { return MyDico["MANUALENTRY"]; }
        }

        public static string RETURNAUTOMATIC
        {
            get { return MyDico["RETURNAUTOMATIC"]; }
        }

        /// <summary>
        /// Recalculation and manual-row texts follow; like every getter here they keep no state, so
        /// showing a message has no effect on later reads.
        /// </summary>
        public static string YOUWOULDHAVETORECALCULATE
        {
            get { return MyDico["YOUWOULDHAVETORECALCULATE"]; }
        }

        public static string COPYTHISROWTONEXTMONTH
        {
            get { return MyDico["COPYTHISROWTONEXTMONTH"]; }
        }

        public static string ROWMANUALLYADDED
        {
            get { return MyDico["ROWMANUALLYADDED"]; }
        }

        public static string CHARGEDPAID
        {
            get { return MyDico["CHARGEDPAID"]; }
        }

        public static string ADDITIONALENTRIES
        {
            get { return MyDico["ADDITIONALENTRIES"]; }
        }

        public static string YOUNEEDAPURCHASEPRICEANDDATEPRICE
        {
            get { return MyDico["YOUNEEDAPURCHASEPRICEANDDATEPRICE"]; }
        }

        /// <summary>
        /// The digit belongs to the key, so "REMAINING2" names a separate entry in MyDico.
        /// </summary>
        public static string REMAINING2
        {
            get { return MyDico["REMAINING2"]; }
        }

        public static string ALLMANDATORYFIELDSMUSTBECOMPLETED
        {
            get { return MyDico["ALLMANDATORYFIELDSMUSTBECOMPLETED"]; }
        }

        public static string REDUCED
        {
            get { return MyDico["REDUCED"]; }
        }

        public static string THISROWCANNOTBEDELETED
        {
            get { return MyDico["THISROWCANNOTBEDELETED"]; }
        }

        /// <summary>
        /// Long validation sentences such as this one are still a single lookup; the length of a
        /// key makes no difference to how it is read.
        /// </summary>
        public static string YOUCANASSOCIATEONLYONECHASSIORTOWWITHYOUREQUIPMENT
        {
            get { return MyDico["YOUCANASSOCIATEONLYONECHASSIORTOWWITHYOUREQUIPMENT"]; }
        }

        public static string WOULDYOULIKEREINSTATEARTICLESTOSTOCK
        {
            get { return MyDico["WOULDYOULIKEREINSTATEARTICLESTOSTOCK"]; }
        }

        public static string REPAIRORDERISNTBEGINSAMEDAYWITHMECHANICIANPLANNING
        {
            get { return MyDico["REPAIRORDERISNTBEGINSAMEDAYWITHMECHANICIANPLANNING"]; }
        }

        public static string WOULDYOULIKETOMODIFYMECHANICIANDATESPLANNING
        {
            get { return MyDico["WOULDYOULIKETOMODIFYMECHANICIANDATESPLANNING"]; }
        }

        public static string MODIFYADDRESS
        {
            get { return MyDico["MODIFYADDRESS"]; }
        }

        /// <summary>
        /// The factory-cost texts split into a label, a question and a progress message
        /// (DELETEFACTORYPRICECALCULATION, DOYOUWANTTODELETEFACTORIESCOST, DELETINGFACTORIESCOST);
        /// a caller walking through that flow reads each key at its own step.
        /// </summary>
        public static string DELETEFACTORYPRICECALCULATION
        {
            get { return MyDico["DELETEFACTORYPRICECALCULATION"]; }
        }

        public static string FACTORYCOSTCALCUL
        {
            get { return MyDico["FACTORYCOSTCALCUL"]; }
        }

        public static string DOYOUWANTTODELETEFACTORIESCOST
        {
            get { return MyDico["DOYOUWANTTODELETEFACTORIESCOST"]; }
        }

        public static string DOYOUWANTCALCULATENOW
        {
            get { return MyDico["DOYOUWANTCALCULATENOW"]; }
        }

        public static string KEEPMANUALSDATAS
        {
            get { return MyDico["KEEPMANUALSDATAS"]; }
        }

        public static string DELETEMANUALSDATAS
        {
            get { return MyDico["DELETEMANUALSDATAS"]; }
        }

        public static string LISTOFMONTHS
        {
            get { return MyDico["LISTOFMONTHS"]; }
        }

        public static string REMOVINGREALIZELOSTOFMANUALSDATAS
        {
            get { return MyDico["REMOVINGREALIZELOSTOFMANUALSDATAS"]; }
        }

        public static string DELETINGFACTORIESCOST
        {
            get { return MyDico["DELETINGFACTORIESCOST"]; }
        }

        public static string BANNEDSTATIONS
        {
            get { return MyDico["BANNEDSTATIONS"]; }
        }

        public static string INVENTORYDELETING
        {
            get { return MyDico["INVENTORYDELETING"]; }
        }

        public static string DOYOUCONFIRMTODELETESELECTEDASK
        {
            get { return MyDico["DOYOUCONFIRMTODELETESELECTEDASK"]; }
        }

        /// <summary>
        /// "ORDER2" includes the digit in its key, separate from ORDERDETAIL, ORDERPREVIEW or any
        /// entry named without it.
        /// </summary>
        public static string ORDER2
        {
            get { return MyDico["ORDER2"]; }
        }

        public static string ORDERDETAIL
        {
            get { return MyDico["ORDERDETAIL"]; }
        }

        public static string ORDERPREVIEW
        {
            get { return MyDico["ORDERPREVIEW"]; }
        }

        public static string EXPENSESDESIGNATIONS
        {
            get { return MyDico["EXPENSESDESIGNATIONS"]; }
        }

        public static string GARAGE
        {
            get { return MyDico["GARAGE"]; }
        }

        public static string PLEASESELECTLEVELTOCREATE
        {
            get { return MyDico["PLEASESELECTLEVELTOCREATE"]; }
        }

        public static string ALLLEVELS1AREALREADYCREATED
        {
            get { return MyDico["ALLLEVELS1AREALREADYCREATED"]; }
        }

        /// <summary>
        /// Settings captions (activation mode, identification mode, displayed periods, wages data
        /// mode) only return the label; the settings themselves are not read or kept here.
        /// </summary>
        public static string WINDOWSACTIVATIONMODE
        {
            get { return MyDico["WINDOWSACTIVATIONMODE"]; }
        }

        public static string MATERIALSIDENTIFICATIONMODE
        {
            get { return MyDico["MATERIALSIDENTIFICATIONMODE"]; }
        }

        public static string WARNINGSDISPLAYEDPERIOD
        {
            get { return MyDico["WARNINGSDISPLAYEDPERIOD"]; }
        }

        public static string GETWAGESDATAMODE
        {
            get { return MyDico["GETWAGESDATAMODE"]; }
        }

        public static string ADDINGDISPLAYEDPERIOD
        {
            get { return MyDico["ADDINGDISPLAYEDPERIOD"]; }
        }

        public static string SHOWLEAVEMATERIALSINTOENTRIESTAB
        {
            get { return MyDico["SHOWLEAVEMATERIALSINTOENTRIESTAB"]; }
        }

        public static string NOCONTRACTEXISTINGFORTHISTHIRD
        {
            get { return MyDico["NOCONTRACTEXISTINGFORTHISTHIRD"]; }
        }

        public static string DOYOUCONFIRMDELETIONOFSELECTEDCONTRACTS
        {
            get { return MyDico["DOYOUCONFIRMDELETIONOFSELECTEDCONTRACTS"]; }
        }

        public static string TIRESHAVEBEENADDEDTOSTOCK
        {
            get { return MyDico["TIRESHAVEBEENADDEDTOSTOCK"]; }
        }

        public static string SELECTDATASTOSHOW
        {
            get { return MyDico["SELECTDATASTOSHOW"]; }
        }

        public static string PLEASESELECTONEORMOREELEMENTS
        {
            get { return MyDico["PLEASESELECTONEORMOREELEMENTS"]; }
        }

        /// <summary>
        /// TICPE is used exactly as written, both as the property name and as the key.
        /// </summary>
        public static string TICPE
        {
            get { return MyDico["TICPE"]; }
        }

        public static string SCRAP
        {
            get { return MyDico["SCRAP"]; }
        }

        public static string FREIGHTTRANSPORT
        {
            get { return MyDico["FREIGHTTRANSPORT"]; }
        }

        public static string PASSENGERTRANSPORT
        {
            get { return MyDico["PASSENGERTRANSPORT"]; }
        }

        public static string PERMUTATION
        {
            get { return MyDico["PERMUTATION"]; }
        }

        public static string RIMRETURNING
        {
            get { return MyDico["RIMRETURNING"]; }
        }

        /// <summary>
        /// The energy-type captions (electric, unleaded petrol, LPG, hybrid, solar) are independent
        /// entries, and the same holds for the freight, passenger and scrap labels just above.
        /// </summary>
        public static string ELECTRIC
        {
            get { return MyDico["ELECTRIC"]; }
        }

        public static string UNLEADEDPETROL
        {
            get { return MyDico["UNLEADEDPETROL"]; }
        }

        public static string LPG
        {
            get { return MyDico["LPG"]; }
        }

        public static string HYBRID
        {
            get { return MyDico["HYBRID"]; }
        }

        public static string SOLAR
        {
            get { return MyDico["SOLAR"]; }
        }

        /// <summary>
        /// The invoice-footer captions (VAT total, tax total, net payable, client and order
        /// numbers, payment conditions) return text only; totals are worked out elsewhere and
        /// placed beside these labels by the caller.
        /// </summary>
        public static string TOTALVAT
        {
            get { return MyDico["TOTALVAT"]; }
        }

        public static string TOTALTAXES
        {
            get { return MyDico["TOTALTAXES"]; }
        }

        public static string NETPAYABLE
        {
            get { return MyDico["NETPAYABLE"]; }
        }

        public static string NUMCLIENT
        {
            get { return MyDico["NUMCLIENT"]; }
        }

        public static string NUMORDER
        {
            get { return MyDico["NUMORDER"]; }
        }

        public static string PAYMENTCONDITIONS
        {
            get { return MyDico["PAYMENTCONDITIONS"]; }
        }

        /// <summary>
        /// BY and THE are single-word fragments; a caller that builds a sentence from them, for
        /// example BY followed by a name and THE followed by a date, does the joining and spacing
        /// itself, because the getters add nothing around the text.
        /// </summary>
        public static string BY
        {
            get { return MyDico["BY"]; }
        }

        public static string THE
        {
            get { return MyDico["THE"]; }
        }

        public static string MATERIALMONTHLYRESULT
        {
            get { return MyDico["MATERIALMONTHLYRESULT"]; }
        }

        public static string ASSOCIATEDMATERIALSCOSTS
        {
            get { return MyDico["ASSOCIATEDMATERIALSCOSTS"]; }
        }

        public static string ADDITIONALSKMSCOSTS
        {
            get { return MyDico["ADDITIONALSKMSCOSTS"]; }
        }

        public static string FACTORYCOST
        {
            get { return MyDico["FACTORYCOST"]; }
        }

        /// <summary>
        /// The offer-document captions (sale terms, validity, business manager, acceptance) are
        /// separate keys read one by one when a caller lays out an offer.
        /// </summary>
        public static string SALETERMSANDCONDITIONS
        {
            get { return MyDico["SALETERMSANDCONDITIONS"]; }
        }

        public static string OFFERVALIDITY
        {
            get { return MyDico["OFFERVALIDITY"]; }
        }

        public static string BUSINESSMANAGER
        {
            get { return MyDico["BUSINESSMANAGER"]; }
        }

        public static string ACCEPTANCEOFOFFERS
        {
            get { return MyDico["ACCEPTANCEOFOFFERS"]; }
        }

        /// <summary>
        /// The digit is part of the key, so "COMPANYNAME2" reads its own entry in MyDico.
        /// </summary>
        public static string COMPANYNAME2
        {
            get { return MyDico["COMPANYNAME2"]; }
        }

        /// <summary>
        /// The filter captions name which filter is active; the selected filter values are not held
        /// or checked by these getters.
        /// </summary>
        public static string SELECTEDMECHANICIANFILTER
        {
            get { return MyDico["SELECTEDMECHANICIANFILTER"]; }
        }

        public static string SELECTEDACTIVITYFILTER
        {
            get { return MyDico["SELECTEDACTIVITYFILTER"]; }
        }

        public static string MATERIALMODELSELECTEDFILTER
        {
            get { return MyDico["MATERIALMODELSELECTEDFILTER"]; }
        }

        public static string SELECTEDMATERIALFILTER
        {
            get { return MyDico["SELECTEDMATERIALFILTER"]; }
        }

        public static string OFFER
        {
            get { return MyDico["OFFER"]; }
        }

        /// <summary>
        /// Inventory, article, promotion-rate and order-list captions from here on are plain
        /// lookups with no stock or order data behind them.
        /// </summary>
        public static string ADDWARNINGHOURANDDATETYPE
        {
            get { return MyDico["ADDWARNINGHOURANDDATETYPE"]; }
        }

        public static string INVENTORIES
        {
            get { return MyDico["INVENTORIES"]; }
        }

        public static string SHOWINACTIVESARTICLES
        {
            get { return MyDico["SHOWINACTIVESARTICLES"]; }
        }

        public static string NOTUSEDFORSTORAGEEVALUATION
        {
            get { return MyDico["NOTUSEDFORSTORAGEEVALUATION"]; }
        }

        public static string PROMOTIONRATE
        {
            get { return MyDico["PROMOTIONRATE"]; }
        }

        public static string ORDERSHISTORY
        {
            get { return MyDico["ORDERSHISTORY"]; }
        }

        public static string CURRENTORDERS
        {
            get { return MyDico["CURRENTORDERS"]; }
        }

        public static string LISTOFSTORAGELOCATION
        {
            get { return MyDico["LISTOFSTORAGELOCATION"]; }
        }

        /// <summary>
        /// Prompts such as this one and PLEASECONTROLDATESCOHERENCE only supply text; the date or
        /// quantity checks that lead to them happen elsewhere.
        /// </summary>
        public static string TIRESWILLBECREATEFROMNEXTINFORMATIONS
        {
            get { return MyDico["TIRESWILLBECREATEFROMNEXTINFORMATIONS"]; }
        }

        public static string PLEASECONTROLDATESCOHERENCE
        {
            get { return MyDico["PLEASECONTROLDATESCOHERENCE"]; }
        }

        public static string LASTINVENTORY
        {
            get { return MyDico["LASTINVENTORY"]; }
        }

        public static string PLEASEENTERARTICLEQUANTITYRECEIVED
        {
            get { return MyDico["PLEASEENTERARTICLEQUANTITYRECEIVED"]; }
        }

        public static string RESALEVALUE
        {
            get { return MyDico["RESALEVALUE"]; }
        }

        public static string INITIALCONSUMABLESVALUE
        {
            get { return MyDico["INITIALCONSUMABLESVALUE"]; }
        }

        public static string USEFULLIVESESTIMED
        {
            get { return MyDico["USEFULLIVESESTIMED"]; }
        }

        public static string LISTOFREPLACEDARTICLES
        {
            get { return MyDico["LISTOFREPLACEDARTICLES"]; }
        }

        public static string NUMBEROFTIRES
        {
            get { return MyDico["NUMBEROFTIRES"]; }
        }

        public static string PARAMETERTOCALCULATEFACTORYCOST
        {
            get { return MyDico["PARAMETERTOCALCULATEFACTORYCOST"]; }
        }

        public static string INTERNAL
        {
            get { return MyDico["INTERNAL"]; }
        }

        /// <summary>
        /// The document and print captions (invoice date, document list, printing a repair order,
        /// offer or invoice) are labels; printing is not started by reading them.
        /// </summary>
        public static string INVOICEDATE
        {
            get { return MyDico["INVOICEDATE"]; }
        }

        public static string LISTOFDOCUMENTS
        {
            get { return MyDico["LISTOFDOCUMENTS"]; }
        }

        public static string PRINTREPAIRORDER
        {
            get { return MyDico["PRINTREPAIRORDER"]; }
        }

        public static string PRINTOFFER
        {
            get { return MyDico["PRINTOFFER"]; }
        }

        public static string PRINTINVOICE
        {
            get { return MyDico["PRINTINVOICE"]; }
        }

        /// <summary>
        /// TYRETORIM and TYRETODEMOUNT are tyre-handling captions, each returning its own MyDico
        /// entry.
        /// </summary>
        public static string TYRETORIM
        {
            get { return MyDico["TYRETORIM"]; }
        }

        public static string TYRETODEMOUNT
        {
            get { return MyDico["TYRETODEMOUNT"]; }
        }

        public static string CIVILITY
        {
            get { return MyDico["CIVILITY"]; }
        }

        /// <summary>
        /// IBAN returns only the caption text under the key "IBAN", not an account number; the
        /// getter does not read or format any bank data.
        /// </summary>
        public static string IBAN
        {
            get { return MyDico["IBAN"]; }
        }
    }
}
