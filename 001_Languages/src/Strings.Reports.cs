/*
 * Exposes read-only static text properties, each returning the MyDico entry stored under a key
 * spelled exactly like the property's own name. Nothing is cached: every read runs a fresh lookup
 * through MyDico's indexer, so a caller gets whatever text MyDico holds at that moment. Whatever
 * that indexer does with a key it lacks applies to the read that asked for it. Callers write a
 * property such as Strings.AXLE instead of repeating the key literal, and the class adds no state
 * of its own beyond these keys.
 */
namespace Languages
{
    public partial class Strings
    {
        /// <summary>
        /// The property name and the string literal are not tied together by the compiler. Renaming
        /// the property leaves the key as it was, and editing the literal changes which entry is
        /// read. Each property here keeps the two identical, so a change to one must be made to the
        /// other for the pair to stay matched.
        /// </summary>
        public static string TRAINBOATSUPERIOREQUALFOUR { get { return MyDico["TRAINBOATSUPERIOREQUALFOUR"]; } }
		/// <summary>
		/// The literal reaches MyDico exactly as written, with no trimming or case change in this
		/// code. Whether a lookup finds its entry therefore depends only on how MyDico compares
		/// keys.
		/// </summary>
		public static string D200PER100 { get { return MyDico["D200PER100"]; } }
		public static string SUNDAYBANKHOLIDAY { get { return MyDico["SUNDAYBANKHOLIDAY"]; } }
		public static string B { get { return MyDico["B"]; } }
		public static string C { get { return MyDico["C"]; } }
		public static string LENGTHSHORT { get { return MyDico["LENGTHSHORT"]; } }
		public static string ADDITIONALWORK { get { return MyDico["ADDITIONALWORK"]; } }
		public static string ADDITIONALLENGTHSHORT { get { return MyDico["ADDITIONALLENGTHSHORT"]; } }
		public static string ADDITIONALLENGTHCORRECTED { get { return MyDico["ADDITIONALLENGTHCORRECTED"]; } }
		public static string SUMMARYOFEXPENSESBONUSES { get { return MyDico["SUMMARYOFEXPENSESBONUSES"]; } }
		/// <summary>
		/// Long keys such as this one are looked up like short ones. A single character differing
		/// between the literal and the key stored in MyDico is enough to miss the entry.
		/// </summary>
		public static string CANYOUCONFIRMWAGEDELETIONFORALLPERSONFORTHEMONTH { get { return MyDico["CANYOUCONFIRMWAGEDELETIONFORALLPERSONFORTHEMONTH"]; } }
		public static string CLOSEDWAGESWILLNOTBEDELETED { get { return MyDico["CLOSEDWAGESWILLNOTBEDELETED"]; } }
		public static string DOWNLOADINGDELAY { get { return MyDico["DOWNLOADINGDELAY"]; } }
		public static string ENVIRONMENTSALREADYEXISTSFORWARNING { get { return MyDico["ENVIRONMENTSALREADYEXISTSFORWARNING"]; } }
		public static string OBLIGATORYCOMMENT { get { return MyDico["OBLIGATORYCOMMENT"]; } }
		public static string CUSTOMERSPACE { get { return MyDico["CUSTOMERSPACE"]; } }
		/// <summary>
		/// A numbered key such as "NO1" is looked up only as written. Nothing here falls back to a
		/// shorter key without the digit if that entry is absent.
		/// </summary>
		public static string NO1 { get { return MyDico["NO1"]; } }
		public static string PLACES2 { get { return MyDico["PLACES2"]; } }
		public static string NOISE { get { return MyDico["NOISE"]; } }
		public static string NUMBERDOORS { get { return MyDico["NUMBERDOORS"]; } }
		public static string POWER { get { return MyDico["POWER"]; } }
		public static string ENERGY { get { return MyDico["ENERGY"]; } }
		public static string DATEOFPREVIOUSCERTIFICATE { get { return MyDico["DATEOFPREVIOUSCERTIFICATE"]; } }
		public static string PREVIOUSCERTIFICATENO { get { return MyDico["PREVIOUSCERTIFICATENO"]; } }
		public static string NOPARCIDENTIFIER { get { return MyDico["NOPARCIDENTIFIER"]; } }
		public static string STANDARDEURO { get { return MyDico["STANDARDEURO"]; } }
		public static string ENGINEBLAST { get { return MyDico["ENGINEBLAST"]; } }
		public static string AXLEPOSITION { get { return MyDico["AXLEPOSITION"]; } }
		public static string INFLATING { get { return MyDico["INFLATING"]; } }
		public static string RECOMMENDEDSPEED { get { return MyDico["RECOMMENDEDSPEED"]; } }
		public static string WEARRATE { get { return MyDico["WEARRATE"]; } }
		public static string ELECTRONICDOCUMENTMANAGEMENT { get { return MyDico["ELECTRONICDOCUMENTMANAGEMENT"]; } }
		public static string SELECTIONGLOSSARY { get { return MyDico["SELECTIONGLOSSARY"]; } }
		public static string SEARCHGLOSSARY { get { return MyDico["SEARCHGLOSSARY"]; } }
		public static string MANAGEMENTTYRES { get { return MyDico["MANAGEMENTTYRES"]; } }
		public static string WEARRATE2 { get { return MyDico["WEARRATE2"]; } }
		public static string OPENTYREFILE { get { return MyDico["OPENTYREFILE"]; } }
		public static string ONPERIOD { get { return MyDico["ONPERIOD"]; } }
		/// <summary>
		/// Because this getter returns a reference to an immutable string, a caller that keeps the
		/// result keeps the old text. A later change to MyDico's entry is seen only on the next
		/// read of the property.
		/// </summary>
		public static string ISALREADYUSEDONTHESELECTEDPERIOD { get { return MyDico["ISALREADYUSEDONTHESELECTEDPERIOD"]; } }
		public static string FIXEDRATE { get { return MyDico["FIXEDRATE"]; } }
		public static string DECLARATIVESINFOS { get { return MyDico["DECLARATIVESINFOS"]; } }
		public static string INFORMATIONOFWEAR { get { return MyDico["INFORMATIONOFWEAR"]; } }
		public static string INFORMATIONOFMOUNT { get { return MyDico["INFORMATIONOFMOUNT"]; } }
		public static string INFORMATIONOFPNEUMATIC { get { return MyDico["INFORMATIONOFPNEUMATIC"]; } }
		public static string NOVEHICLEREFERENCE { get { return MyDico["NOVEHICLEREFERENCE"]; } }
		public static string SAVINGADDRESS { get { return MyDico["SAVINGADDRESS"]; } }
		public static string MOUNT { get { return MyDico["MOUNT"]; } }
		public static string DISMOUNTING { get { return MyDico["DISMOUNTING"]; } }
		public static string INSPECTION { get { return MyDico["INSPECTION"]; } }
		public static string MOUNTED { get { return MyDico["MOUNTED"]; } }
		public static string AVAILABLE1 { get { return MyDico["AVAILABLE1"]; } }
		public static string REGROOVE { get { return MyDico["REGROOVE"]; } }
		public static string TOREGROOVE { get { return MyDico["TOREGROOVE"]; } }
		public static string RETREAD { get { return MyDico["RETREAD"]; } }
		public static string TORETREAD { get { return MyDico["TORETREAD"]; } }
		public static string REGROOVING { get { return MyDico["REGROOVING"]; } }
		public static string POSITION { get { return MyDico["POSITION"]; } }
		/// <summary>
		/// AXLE on this line and AXLE1 on the next read "AXLE" and "AXLE1" respectively. A missing
		/// "AXLE1" entry is not filled in from "AXLE".
		/// </summary>
		public static string AXLE { get { return MyDico["AXLE"]; } }
		public static string AXLE1 { get { return MyDico["AXLE1"]; } }
		public static string LISTPNEUMATICS { get { return MyDico["LISTPNEUMATICS"]; } }
		public static string MOUNTALLTYRES { get { return MyDico["MOUNTALLTYRES"]; } }
		public static string REASONOFSERVICINGREQUEST { get { return MyDico["REASONOFSERVICINGREQUEST"]; } }
		public static string PRINTLISTOFSERVICINGS { get { return MyDico["PRINTLISTOFSERVICINGS"]; } }
		public static string PRINTLISTOFMOUNTINGANDDISMOUNTING { get { return MyDico["PRINTLISTOFMOUNTINGANDDISMOUNTING"]; } }
		public static string DISTANCECOVERED { get { return MyDico["DISTANCECOVERED"]; } }
		public static string DECLARATION { get { return MyDico["DECLARATION"]; } }
		public static string CIRCUMSTANCE { get { return MyDico["CIRCUMSTANCE"]; } }
		public static string DAMAGES { get { return MyDico["DAMAGES"]; } }
		public static string DOSSIER { get { return MyDico["DOSSIER"]; } }
		public static string INTERIMS { get { return MyDico["INTERIMS"]; } }
		public static string EXCESS { get { return MyDico["EXCESS"]; } }
		public static string PARTY { get { return MyDico["PARTY"]; } }
		public static string THIRDPARTY { get { return MyDico["THIRDPARTY"]; } }
		public static string SINISTERDATE { get { return MyDico["SINISTERDATE"]; } }
		public static string CODEVAT { get { return MyDico["CODEVAT"]; } }
		public static string LASTPUBLICPRICE { get { return MyDico["LASTPUBLICPRICE"]; } }
		public static string LASTRATE { get { return MyDico["LASTRATE"]; } }
		public static string AVERAGEPRICE { get { return MyDico["AVERAGEPRICE"]; } }
		public static string CONSUMABLES { get { return MyDico["CONSUMABLES"]; } }
		public static string ADDARTICLES { get { return MyDico["ADDARTICLES"]; } }
		public static string SELECTPNEUMATIC { get { return MyDico["SELECTPNEUMATIC"]; } }
		public static string BANKACCOUNT { get { return MyDico["BANKACCOUNT"]; } }
		public static string NOBADGEONBOARDCOMPUTERING { get { return MyDico["NOBADGEONBOARDCOMPUTERING"]; } }
		public static string ADDWAGE { get { return MyDico["ADDWAGE"]; } }
		/// <summary>
		/// Every read repeats the indexer lookup. Reading a property inside a loop costs one lookup
		/// per pass, not one for the whole loop.
		/// </summary>
		public static string LNG { get { return MyDico["LNG"]; } }
		public static string LISTOFCHECKLISTS { get { return MyDico["LISTOFCHECKLISTS"]; } }
		public static string LISTIFCONSUMABLES { get { return MyDico["LISTIFCONSUMABLES"]; } }
		public static string LISTOFARTICLESEQUALITIES { get { return MyDico["LISTOFARTICLESEQUALITIES"]; } }
		public static string LISTOFARTICLESEQUALITIESTO { get { return MyDico["LISTOFARTICLESEQUALITIESTO"]; } }
		public static string MANUFACTURERREFERENCE { get { return MyDico["MANUFACTURERREFERENCE"]; } }
		public static string PRINTALLREQUESTS { get { return MyDico["PRINTALLREQUESTS"]; } }
		public static string ADDMATERIALTOLIST { get { return MyDico["ADDMATERIALTOLIST"]; } }
		public static string DISPLAYREQUESTSPERFORMED { get { return MyDico["DISPLAYREQUESTSPERFORMED"]; } }
		public static string REQUESTSTOPERFORM { get { return MyDico["REQUESTSTOPERFORM"]; } }
		public static string REQUESTNUMBER { get { return MyDico["REQUESTNUMBER"]; } }
		public static string REQUESTS { get { return MyDico["REQUESTS"]; } }
		public static string VEHICLEREFERENCE { get { return MyDico["VEHICLEREFERENCE"]; } }
		public static string EDITSERVICINGORREPAIRSELECTED { get { return MyDico["EDITSERVICINGORREPAIRSELECTED"]; } }
		public static string SELECTMONTH { get { return MyDico["SELECTMONTH"]; } }
		public static string PARAMETERGLOSSARIES { get { return MyDico["PARAMETERGLOSSARIES"]; } }
		public static string TYPEGLOSSARY { get { return MyDico["TYPEGLOSSARY"]; } }
		public static string SEARCH1 { get { return MyDico["SEARCH1"]; } }
		public static string AGE { get { return MyDico["AGE"]; } }
		public static string CP0MAX { get { return MyDico["CP0MAX"]; } }
		public static string BALANCEPH { get { return MyDico["BALANCEPH"]; } }
		/// <summary>
		/// BALANCEPH0 and BALANCEPH on the line above differ only by the final character of the
		/// key. They are still two distinct lookups with two distinct entries.
		/// </summary>
		public static string BALANCEPH0 { get { return MyDico["BALANCEPH0"]; } }
		public static string PH0TAKEN { get { return MyDico["PH0TAKEN"]; } }
		public static string PHMAXMAXNUAL { get { return MyDico["PHMAXMAXNUAL"]; } }
		public static string PH0MAXMANUAL { get { return MyDico["PH0MAXMANUAL"]; } }
		public static string OR { get { return MyDico["OR"]; } }
		public static string ENTITLED { get { return MyDico["ENTITLED"]; } }
		/// <summary>
		/// Only a getter is declared here, so no caller can assign these properties. The returned
		/// text can be changed only by changing what MyDico holds under the key.
		/// </summary>
		public static string CANYOUCONFIRMTHEDELETIONOFCOSTENTITLED { get { return MyDico["CANYOUCONFIRMTHEDELETIONOFCOSTENTITLED"]; } }
		public static string BEGINEXPLOITATION { get { return MyDico["BEGINEXPLOITATION"]; } }
		public static string ENDEXPLOITATION { get { return MyDico["ENDEXPLOITATION"]; } }
		public static string STRUCTURECOST { get { return MyDico["STRUCTURECOST"]; } }
		public static string STRUCTURESCOSTS { get { return MyDico["STRUCTURESCOSTS"]; } }
		public static string STRUCTURESCOSTSOFYEAR { get { return MyDico["STRUCTURESCOSTSOFYEAR"]; } }
		public static string FULLYLOADEDWEIGHT { get { return MyDico["FULLYLOADEDWEIGHT"]; } }
		public static string DATESENDINGLETTERS { get { return MyDico["DATESENDINGLETTERS"]; } }
		public static string DECLARATIONINSURANCE { get { return MyDico["DECLARATIONINSURANCE"]; } }
		public static string DATEDECLARATION { get { return MyDico["DATEDECLARATION"]; } }
		public static string DECLARATIONEXPERT { get { return MyDico["DECLARATIONEXPERT"]; } }
		public static string DATEDECLARATIONEXPERT { get { return MyDico["DATEDECLARATIONEXPERT"]; } }
		public static string ENTERPRISEDAMAGES { get { return MyDico["ENTERPRISEDAMAGES"]; } }
		public static string NATUREDAMAGES { get { return MyDico["NATUREDAMAGES"]; } }
		public static string THIRDPARTYDAMAGES { get { return MyDico["THIRDPARTYDAMAGES"]; } }
		public static string THIRDPARTYNATUREDAMAGES { get { return MyDico["THIRDPARTYNATUREDAMAGES"]; } }
		public static string YOUNEEDTOSAVETHETOWBEFORETOAFFECTDOCUMENTS { get { return MyDico["YOUNEEDTOSAVETHETOWBEFORETOAFFECTDOCUMENTS"]; } }
		public static string YOUNEEDTOSAVETHETYREBEFORETOAFFECTDOCUMENTS { get { return MyDico["YOUNEEDTOSAVETHETYREBEFORETOAFFECTDOCUMENTS"]; } }
		public static string WOULDYOUCHANGETHESELECTEDPNEUMATIC { get { return MyDico["WOULDYOUCHANGETHESELECTEDPNEUMATIC"]; } }
		public static string NEEDTOSAVEBEFOREAFFECTCHECKLISTS { get { return MyDico["NEEDTOSAVEBEFOREAFFECTCHECKLISTS"]; } }
		public static string STRUCTURESCOSTSDIFFERENTS { get { return MyDico["STRUCTURESCOSTSDIFFERENTS"]; } }
		public static string PLEASESELECTAELEMENTTOAFFECT { get { return MyDico["PLEASESELECTAELEMENTTOAFFECT"]; } }
		public static string DECLARATIVE { get { return MyDico["DECLARATIVE"]; } }
		public static string MILOMETER1 { get { return MyDico["MILOMETER1"]; } }
		public static string ORDERS { get { return MyDico["ORDERS"]; } }
		public static string LISTORDERS { get { return MyDico["LISTORDERS"]; } }
		public static string ORDERFORM1 { get { return MyDico["ORDERFORM1"]; } }
		public static string THIRDS1 { get { return MyDico["THIRDS1"]; } }
		public static string ADDARTICLE { get { return MyDico["ADDARTICLE"]; } }
		/// <summary>
		/// The property is static, so no Strings instance is needed. Strings.NODATAS reads
		/// MyDico["NODATAS"] directly, from the same MyDico every other property here reads.
		/// </summary>
		public static string NODATAS { get { return MyDico["NODATAS"]; } }
		public static string INSURER { get { return MyDico["INSURER"]; } }
		public static string DESIGNATIONCONTRACT { get { return MyDico["DESIGNATIONCONTRACT"]; } }
		public static string DURATIONESTIMATED { get { return MyDico["DURATIONESTIMATED"]; } }
		public static string LITERFORHUNDREDKM { get { return MyDico["LITERFORHUNDREDKM"]; } }
		public static string EUROFORKM { get { return MyDico["EUROFORKM"]; } }
		public static string KMFORLITER { get { return MyDico["KMFORLITER"]; } }
		public static string SUMOFCOSTS { get { return MyDico["SUMOFCOSTS"]; } }
		public static string TENANT { get { return MyDico["TENANT"]; } }
		public static string RECEPTIONDATE { get { return MyDico["RECEPTIONDATE"]; } }
		public static string INVESTMENT { get { return MyDico["INVESTMENT"]; } }
		public static string AMOUNTBORROWED { get { return MyDico["AMOUNTBORROWED"]; } }
		public static string AMOUNTBORROWEDINEURO { get { return MyDico["AMOUNTBORROWEDINEURO"]; } }
		public static string RESIDUALVALUE { get { return MyDico["RESIDUALVALUE"]; } }
		public static string NUMBEROFMONTHLYPAYMENTS { get { return MyDico["NUMBEROFMONTHLYPAYMENTS"]; } }
		public static string AMOUNTMONTHLYPAYMENTINEURO { get { return MyDico["AMOUNTMONTHLYPAYMENTINEURO"]; } }
		public static string MOTORWAY { get { return MyDico["MOTORWAY"]; } }
		public static string FLATRATE { get { return MyDico["FLATRATE"]; } }
		public static string DATEDECLARATIONINSURANCE { get { return MyDico["DATEDECLARATIONINSURANCE"]; } }
		public static string HOUR2 { get { return MyDico["HOUR2"]; } }
		public static string IMAGEDISPLAY32 { get { return MyDico["IMAGEDISPLAY32"]; } }
		public static string HOURPERIODICITY { get { return MyDico["HOURPERIODICITY"]; } }
		public static string KILOMETRICPERIODICITY { get { return MyDico["KILOMETRICPERIODICITY"]; } }
		public static string TIMEPERIODICITY { get { return MyDico["TIMEPERIODICITY"]; } }
		public static string DEFAULTEXPLOITATIONYEAR { get { return MyDico["DEFAULTEXPLOITATIONYEAR"]; } }
		public static string GRAPH { get { return MyDico["GRAPH"]; } }
		public static string DANGEROUSMATTERS { get { return MyDico["DANGEROUSMATTERS"]; } }
		public static string EXPORTCOMPLETEDSUCCESSFULLY { get { return MyDico["EXPORTCOMPLETEDSUCCESSFULLY"]; } }
		public static string FAILURESAVINGCONFIGURATION { get { return MyDico["FAILURESAVINGCONFIGURATION"]; } }
		public static string SINISTERSCOSTS { get { return MyDico["SINISTERSCOSTS"]; } }
		public static string INSURANCECOSTS { get { return MyDico["INSURANCECOSTS"]; } }
		public static string GATESCOST { get { return MyDico["GATESCOST"]; } }
		public static string STRUCTURECOST1 { get { return MyDico["STRUCTURECOST1"]; } }
		public static string SERVICINGCOST { get { return MyDico["SERVICINGCOST"]; } }
		public static string SERVINCINGCONTRACTS { get { return MyDico["SERVINCINGCONTRACTS"]; } }
		public static string FUELCOST { get { return MyDico["FUELCOST"]; } }
		public static string POLICYNUMBER { get { return MyDico["POLICYNUMBER"]; } }
		public static string NUMBERCARD { get { return MyDico["NUMBERCARD"]; } }
		public static string PERFORMEDDURATION { get { return MyDico["PERFORMEDDURATION"]; } }
		public static string ENCLOSEDDATE { get { return MyDico["ENCLOSEDDATE"]; } }
		public static string LITRESNUMBER { get { return MyDico["LITRESNUMBER"]; } }
		public static string AMOUNTREPAYMENT { get { return MyDico["AMOUNTREPAYMENT"]; } }
		public static string NOIDENTIFIER { get { return MyDico["NOIDENTIFIER"]; } }
		public static string MAILDATESEND { get { return MyDico["MAILDATESEND"]; } }
		public static string MAILTYPE { get { return MyDico["MAILTYPE"]; } }
		public static string DATADATE { get { return MyDico["DATADATE"]; } }
		public static string CODEREPORT { get { return MyDico["CODEREPORT"]; } }
		public static string DATATEXT { get { return MyDico["DATATEXT"]; } }
		public static string DRIVERSCOST { get { return MyDico["DRIVERSCOST"]; } }
		public static string FINANCINGCOST2 { get { return MyDico["FINANCINGCOST2"]; } }
		public static string IDPARC { get { return MyDico["IDPARC"]; } }
		public static string TOBERETAINED { get { return MyDico["TOBERETAINED"]; } }
		public static string TOBEEXCLUDED { get { return MyDico["TOBEEXCLUDED"]; } }
		public static string MODELLABEL { get { return MyDico["MODELLABEL"]; } }
		public static string ARTICLES1 { get { return MyDico["ARTICLES1"]; } }
		public static string SIRET { get { return MyDico["SIRET"]; } }
		public static string LISTPERSONS { get { return MyDico["LISTPERSONS"]; } }
		public static string CEETOTALWEEKLY { get { return MyDico["CEETOTALWEEKLY"]; } }
		public static string TOTALWEEKLYACTIVITY { get { return MyDico["TOTALWEEKLYACTIVITY"]; } }
		public static string CEETOTALWEEKLYACTIVITY { get { return MyDico["CEETOTALWEEKLYACTIVITY"]; } }
		public static string TOTALPERIOD { get { return MyDico["TOTALPERIOD"]; } }
		public static string TOTALPERIODACTIVITY { get { return MyDico["TOTALPERIODACTIVITY"]; } }
		public static string CEEWEEKLYDETAIL { get { return MyDico["CEEWEEKLYDETAIL"]; } }
		public static string CEEWEEKLYDAYDETAIL { get { return MyDico["CEEWEEKLYDAYDETAIL"]; } }
		public static string LISTTACHOCALIBRATION { get { return MyDico["LISTTACHOCALIBRATION"]; } }
		public static string TOTALPERIODCEE { get { return MyDico["TOTALPERIODCEE"]; } }
		public static string LISTOFPERSONSALERTS { get { return MyDico["LISTOFPERSONSALERTS"]; } }
		public static string LISTOFDISKS { get { return MyDico["LISTOFDISKS"]; } }
		public static string ACTIVITIESHOLELIST { get { return MyDico["ACTIVITIESHOLELIST"]; } }
		public static string ACTIVITIESHOLELISTBETWEENDOWNLOADING { get { return MyDico["ACTIVITIESHOLELISTBETWEENDOWNLOADING"]; } }
		public static string DRIVERLETTER { get { return MyDico["DRIVERLETTER"]; } }
		public static string PERSONOTHERTIMESLIST { get { return MyDico["PERSONOTHERTIMESLIST"]; } }
		public static string EXPENSESDETAIL { get { return MyDico["EXPENSESDETAIL"]; } }
		public static string EXPENSESLISTPERIOD { get { return MyDico["EXPENSESLISTPERIOD"]; } }
		public static string SYNTHESISEXPENSESBONUSES { get { return MyDico["SYNTHESISEXPENSESBONUSES"]; } }
		/// <summary>
		/// SYNTHESISEXPENSESBONUSES2 is looked up under its full literal, suffix included. Reading
		/// it never consults the entry for SYNTHESISEXPENSESBONUSES on the line above.
		/// </summary>
		public static string SYNTHESISEXPENSESBONUSES2 { get { return MyDico["SYNTHESISEXPENSESBONUSES2"]; } }
		public static string SYNTHESISEXPENSESBONUSESPERIOD { get { return MyDico["SYNTHESISEXPENSESBONUSESPERIOD"]; } }
		public static string SUMMARYOFEXPENSESBONUSES2 { get { return MyDico["SUMMARYOFEXPENSESBONUSES2"]; } }
		public static string BONUSESDETAIL { get { return MyDico["BONUSESDETAIL"]; } }
		public static string BONUSESPERIODLIST { get { return MyDico["BONUSESPERIODLIST"]; } }
		public static string PERSONWAGE { get { return MyDico["PERSONWAGE"]; } }
		public static string WAGEANDEXPENSES { get { return MyDico["WAGEANDEXPENSES"]; } }
		public static string WAGEANDSUMMARYEXPENSES { get { return MyDico["WAGEANDSUMMARYEXPENSES"]; } }
		public static string DIFFERENCESACTIVITIESROWDATAMODIFIED { get { return MyDico["DIFFERENCESACTIVITIESROWDATAMODIFIED"]; } }
		public static string CHANGESLIST { get { return MyDico["CHANGESLIST"]; } }
		public static string VEHICLESDRIVENWITHOUTCARD { get { return MyDico["VEHICLESDRIVENWITHOUTCARD"]; } }
		public static string KILOMETERSDETAIL { get { return MyDico["KILOMETERSDETAIL"]; } }
		public static string OVERVIEWCPRC { get { return MyDico["OVERVIEWCPRC"]; } }
		/// <summary>
		/// PERSONTOURDETAIL and PERSONDETAILTOUR on the next line hold the same words in a
		/// different order. They are two different keys, and each property returns only the entry
		/// under its own spelling.
		/// </summary>
		public static string PERSONTOURDETAIL { get { return MyDico["PERSONTOURDETAIL"]; } }
		public static string PERSONDETAILTOUR { get { return MyDico["PERSONDETAILTOUR"]; } }
		public static string TOUROVERVIEW { get { return MyDico["TOUROVERVIEW"]; } }
		public static string NOTESCARDWITHOUTACTIVITIES { get { return MyDico["NOTESCARDWITHOUTACTIVITIES"]; } }
		public static string INFRINGEMENTSWEIGHTINGS { get { return MyDico["INFRINGEMENTSWEIGHTINGS"]; } }
		public static string ARCHIVESSYNTHESIS { get { return MyDico["ARCHIVESSYNTHESIS"]; } }
		public static string WEEKLYDETAILOTHERTIMES { get { return MyDico["WEEKLYDETAILOTHERTIMES"]; } }
		public static string WEEKLYTOTALOTHERTIMES { get { return MyDico["WEEKLYTOTALOTHERTIMES"]; } }
		public static string OVERSPEEDINGEVENTLETTER { get { return MyDico["OVERSPEEDINGEVENTLETTER"]; } }
		public static string CLOCKINGINOUT { get { return MyDico["CLOCKINGINOUT"]; } }
		public static string MANUALCARDSWEEKLY { get { return MyDico["MANUALCARDSWEEKLY"]; } }
		public static string MANUALCARDSSUMMARY { get { return MyDico["MANUALCARDSSUMMARY"]; } }
		public static string CEEWEEKLYDETAILOTHERTIMES { get { return MyDico["CEEWEEKLYDETAILOTHERTIMES"]; } }
		public static string TOTALPERIODCEEOTHERTIMES { get { return MyDico["TOTALPERIODCEEOTHERTIMES"]; } }
		public static string INFRINGEMENTSOVERVIEW { get { return MyDico["INFRINGEMENTSOVERVIEW"]; } }
		public static string TOTALFORTNIGHTLYCEE { get { return MyDico["TOTALFORTNIGHTLYCEE"]; } }
		public static string DETAILFORTNIGHTLYCEE { get { return MyDico["DETAILFORTNIGHTLYCEE"]; } }
		public static string DETAILFORTNIGHTLY { get { return MyDico["DETAILFORTNIGHTLY"]; } }
		public static string SERVICESBELGIUM { get { return MyDico["SERVICESBELGIUM"]; } }
		/// <summary>
		/// SERVICESLUXEMBOURG and SERVICESLUXEMBOURGBUS on the next line are matched as whole keys.
		/// A lookup for the first never returns the second's text.
		/// </summary>
		public static string SERVICESLUXEMBOURG { get { return MyDico["SERVICESLUXEMBOURG"]; } }
		public static string SERVICESLUXEMBOURGBUS { get { return MyDico["SERVICESLUXEMBOURGBUS"]; } }
		public static string DATESCONTROLSPEOPLE { get { return MyDico["DATESCONTROLSPEOPLE"]; } }
		public static string DATESCONTROLSVEHICLES { get { return MyDico["DATESCONTROLSVEHICLES"]; } }
		public static string BOLIDSTATIONACTIONS { get { return MyDico["BOLIDSTATIONACTIONS"]; } }
		public static string SERVICESDETAIL { get { return MyDico["SERVICESDETAIL"]; } }
		public static string DAILYSERVICES { get { return MyDico["DAILYSERVICES"]; } }
		public static string SERVICESDETAILBUS { get { return MyDico["SERVICESDETAILBUS"]; } }
		public static string VALIDATINGBUS { get { return MyDico["VALIDATINGBUS"]; } }
		public static string AMPLITUDEAVERAGEBUS { get { return MyDico["AMPLITUDEAVERAGEBUS"]; } }
		public static string SUMMARYSERVICES { get { return MyDico["SUMMARYSERVICES"]; } }
		public static string SUMMARYSERVICESBUS { get { return MyDico["SUMMARYSERVICESBUS"]; } }
		public static string INPUTSOUPUTSENTERPRISES { get { return MyDico["INPUTSOUPUTSENTERPRISES"]; } }
		public static string ENDMONTHKILOMETERS { get { return MyDico["ENDMONTHKILOMETERS"]; } }
		public static string MONTHDETAILOTHERTIMES { get { return MyDico["MONTHDETAILOTHERTIMES"]; } }
		public static string NEXTDOWNLOADSDATES { get { return MyDico["NEXTDOWNLOADSDATES"]; } }
		public static string MONTHANDWEEKDETAILOTHERTIMES { get { return MyDico["MONTHANDWEEKDETAILOTHERTIMES"]; } }
    }
}
