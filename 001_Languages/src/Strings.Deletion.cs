/*
 * Exposes a set of named text strings as static read-only properties of the partial Strings class,
 * each resolved by indexing MyDico with a string key. Every getter here has one shape: the key
 * literal is spelled exactly like the property name, so the identifier and the lookup key move
 * together. No field, cache or setter lives in this part, so each read does a fresh lookup and
 * returns whatever MyDico holds for that key at that moment. MyDico must therefore be filled
 * before any of these properties is read, and what a read of an absent key does is decided by
 * MyDico's indexer, not by these getters.
 */
namespace Languages
{
    public partial class Strings
    {
        /// <summary>
        /// The key literal is the only link to the stored text. Renaming the property leaves
        /// lookups unchanged, but changing the literal means MyDico must carry an entry under the
        /// new spelling. Keys are upper case with no spaces or separators, so a new entry has to
        /// match that exact spelling as MyDico compares keys.
        /// </summary>
        public static string ENDOFLETTER { get { return MyDico["ENDOFLETTER"]; } }
        /// <summary>
        /// Nothing is checked on the way out. An empty string or any other value stored under the
        /// key is returned unchanged, and these getters add no fallback text, trimming or
        /// formatting of their own.
        /// </summary>
        public static string LETTERHEAD { get { return MyDico["LETTERHEAD"]; } }
        public static string SHOWFOOTER { get { return MyDico["SHOWFOOTER"]; } }
        public static string ENTERATITLEFORYOURMODEL { get { return MyDico["ENTERATITLEFORYOURMODEL"]; } }
        /// <summary>
        /// The value is fetched again on every access. A caller that keeps the returned string in a
        /// variable keeps the text of that moment; if MyDico's entry is later replaced, only new
        /// reads of the property see the new text.
        /// </summary>
        public static string CLICKTOREACTIVATETHEINFRINGEMENT { get { return MyDico["CLICKTOREACTIVATETHEINFRINGEMENT"]; } }
        /// <summary>
        /// The compact layout changes nothing: this getter does the same single lookup, and its key
        /// literal still equals the property name.
        /// </summary>
        public static string SORTEDBYDRIVER{get{return MyDico["SORTEDBYDRIVER"];}}
        public static string SORTEDBYINFRINGEMENT { get { return MyDico["SORTEDBYINFRINGEMENT"]; } }
        public static string RECALCULATION { get { return MyDico["RECALCULATION"]; } }
        public static string FILTERS { get { return MyDico["FILTERS"]; } }
        public static string PRINTTHISTABLE { get { return MyDico["PRINTTHISTABLE"]; } }
        public static string INFRINGEMENTSCALCULATION { get { return MyDico["INFRINGEMENTSCALCULATION"]; } }
        public static string DETAILSOFINFRINGEMENTS { get { return MyDico["DETAILSOFINFRINGEMENTS"]; } }
        public static string NONEFOUNDINFRINGEMENTS { get { return MyDico["NONEFOUNDINFRINGEMENTS"]; } }
        /// <summary>
        /// The cancel and reactivate prompts are separate keys. Each needs its own entry in MyDico,
        /// and neither property falls back to the other.
        /// </summary>
        public static string CLICKTOCANCELTHEINFRINGEMENT { get { return MyDico["CLICKTOCANCELTHEINFRINGEMENT"]; } }
        public static string CLICKTOSEEDETAILSOFTHEINFRINGEMENT { get { return MyDico["CLICKTOSEEDETAILSOFTHEINFRINGEMENT"]; } }
        public static string CLICKTOENTERACOMMENT { get { return MyDico["CLICKTOENTERACOMMENT"]; } }
        public static string PAGE { get { return MyDico["PAGE"]; } }
        public static string FILTERSLEVELSOFINFRINGEMENTS { get { return MyDico["FILTERSLEVELSOFINFRINGEMENTS"]; } }
        public static string SESSIONID { get { return MyDico["SESSIONID"]; } }
        /// <summary>
        /// The closing braces are packed differently from the neighbouring lines, but the getter is
        /// the same single lookup under a key equal to its name.
        /// </summary>
        public static string PLEASEENTERTHEEXTENSIONCODEOFTHESOFTWARE { get { return MyDico["PLEASEENTERTHEEXTENSIONCODEOFTHESOFTWARE"]; }}
        public static string REGISTERERROR { get { return MyDico["REGISTERERROR"]; } }
        public static string EXTENSIONDONE { get { return MyDico["EXTENSIONDONE"]; } }
        public static string THEAPPLICATIONWILLBERESTARTED { get { return MyDico["THEAPPLICATIONWILLBERESTARTED"]; } }
        public static string TOURPROFILE { get { return MyDico["TOURPROFILE"]; } }
        public static string DETAILEXPORTDATA { get { return MyDico["DETAILEXPORTDATA"]; } }
        public static string EXPORTTHEDETAILSDATAOF { get { return MyDico["EXPORTTHEDETAILSDATAOF"]; } }
        public static string CONVERSIONINPROGRESS { get { return MyDico["CONVERSIONINPROGRESS"]; } }
        /// <summary>
        /// The connection and database messages in this run are plain lookups. They hold no state
        /// about any connection or database, so deciding when to show them is left entirely to the
        /// code that reads them.
        /// </summary>
        public static string CONNECTIONTOSERVERFAILED { get { return MyDico["CONNECTIONTOSERVERFAILED"]; } }
        public static string DATABASENONEXISTENT { get { return MyDico["DATABASENONEXISTENT"]; } }
        public static string WOULDYOUCREATEAMASTERDATABASE { get { return MyDico["WOULDYOUCREATEAMASTERDATABASE"]; } }
        public static string THEDATABASEISINCORRECT { get { return MyDico["THEDATABASEISINCORRECT"]; } }
        public static string WOULDYOURECREATEANEMPTYMASTERDATABASE { get { return MyDico["WOULDYOURECREATEANEMPTYMASTERDATABASE"]; } }
        public static string WOULDYOULIKETOCONVERTTHISDATABASETONEW { get { return MyDico["WOULDYOULIKETOCONVERTTHISDATABASETONEW"]; } }
        public static string PLEASECONTACTYOURDATABASEADMINISTRATOR { get { return MyDico["PLEASECONTACTYOURDATABASEADMINISTRATOR"]; } }
        public static string WOULDYOUCREATEANEWDATABASEONTHESERVER { get { return MyDico["WOULDYOUCREATEANEWDATABASEONTHESERVER"]; } }
        public static string THEVERSIONOFTHESELECTEDDATABASEISEARLIER { get { return MyDico["THEVERSIONOFTHESELECTEDDATABASEISEARLIER"]; } }
        public static string ASOLIDUPDATEISNECESSARY { get { return MyDico["ASOLIDUPDATEISNECESSARY"]; } }
        public static string THECONNECTIONSTRINGTOTHEMAINSERVER { get { return MyDico["THECONNECTIONSTRINGTOTHEMAINSERVER"]; } }
        public static string DOYOUWANTTHISSERVERBECOMES { get { return MyDico["DOYOUWANTTHISSERVERBECOMES"]; } }
        public static string MAINSERVER { get { return MyDico["MAINSERVER"]; } }
        public static string FOLLOWINGTHECHANGEOFCONNECTION { get { return MyDico["FOLLOWINGTHECHANGEOFCONNECTION"]; } }
        public static string MUSTRESTART { get { return MyDico["MUSTRESTART"]; } }
        public static string WILLSTOPBECAUSEITWASDISCONNECTED { get { return MyDico["WILLSTOPBECAUSEITWASDISCONNECTED"]; } }
        public static string NETWORKLOCKS { get { return MyDico["NETWORKLOCKS"]; } }
        /// <summary>
        /// The trailing digit in LOCKS2 is part of the key, not a counter or an index. The same
        /// holds for IMPORT2, DAYS2, EXITKILOMETER2, VRN2 and POSTCODE2 further on. Each must exist
        /// in MyDico with the digit included.
        /// </summary>
        public static string LOCKS2 { get { return MyDico["LOCKS2"]; } }
        public static string REMOVETHESELECTEDLOCK { get { return MyDico["REMOVETHESELECTEDLOCK"]; } }
        public static string REMOVEALLLOCKS { get { return MyDico["REMOVEALLLOCKS"]; } }
        /// <summary>
        /// The question asked before removing every lock and the one asked before removing a single
        /// lock are separate keys, as are the two matching success messages. Each of the four
        /// entries can therefore be worded on its own, and changing one leaves the others
        /// untouched.
        /// </summary>
        public static string DOYOUREALLYWANTTODELETEALLLOCKS { get { return MyDico["DOYOUREALLYWANTTODELETEALLLOCKS"]; } }
        public static string REMOVELOCK { get { return MyDico["REMOVELOCK"]; } }
        public static string THELOCKSHAVEBEENREMOVED { get { return MyDico["THELOCKSHAVEBEENREMOVED"]; } }
        public static string DOYOUREALLYWANTTODELETETHISLOCK { get { return MyDico["DOYOUREALLYWANTTODELETETHISLOCK"]; } }
        public static string THELOCKHASBEENREMOVED { get { return MyDico["THELOCKHASBEENREMOVED"]; } }
        /// <summary>
        /// The registration keys give each field check its own message, from the company name down
        /// to the email. A specific field's message is read through its matching property, with no
        /// shared text built from a field name.
        /// </summary>
        public static string REGISTERMYSOFTWARE { get { return MyDico["REGISTERMYSOFTWARE"]; } }
        public static string INTERNET { get { return MyDico["INTERNET"]; } }
        public static string COMPANY { get { return MyDico["COMPANY"]; } }
        public static string LIGHTVEHICLES { get { return MyDico["LIGHTVEHICLES"]; } }
        public static string PERSONNALUSE { get { return MyDico["PERSONNALUSE"]; } }
        public static string SENDREGISTRATIONBYINTERNET { get { return MyDico["SENDREGISTRATIONBYINTERNET"]; } }
        public static string SENDREGISTRATIONBYMAIL { get { return MyDico["SENDREGISTRATIONBYMAIL"]; } }
        public static string PRINTTHEREGISTRATIONTOSENDBYFAX { get { return MyDico["PRINTTHEREGISTRATIONTOSENDBYFAX"]; } }
        public static string COMPANYNAMETOOSHORT { get { return MyDico["COMPANYNAMETOOSHORT"]; } }
        public static string INCORRECTADDRESS { get { return MyDico["INCORRECTADDRESS"]; } }
        public static string INCORRECTPOSTALCODE { get { return MyDico["INCORRECTPOSTALCODE"]; } }
        public static string INCORRECTCITY { get { return MyDico["INCORRECTCITY"]; } }
        public static string INCORRECTPHONE { get { return MyDico["INCORRECTPHONE"]; } }
        public static string INCORRECTFAX { get { return MyDico["INCORRECTFAX"]; } }
        public static string INCORRECTEMAIL { get { return MyDico["INCORRECTEMAIL"]; } }
        public static string DEMONSTRATIONPRODUCTCODE { get { return MyDico["DEMONSTRATIONPRODUCTCODE"]; } }
        public static string LISTOFPRODUCTCODES { get { return MyDico["LISTOFPRODUCTCODES"]; } }
        public static string PLEASESELECTAPRODUCTCODE { get { return MyDico["PLEASESELECTAPRODUCTCODE"]; } }
        /// <summary>
        /// THELASTDATABASEBACKUP and DATESBACKTOSEVERALDAYS are looked up separately. If they are
        /// shown together, any joining, spacing or inserted date has to come from the code that
        /// combines them, because neither getter adds anything.
        /// </summary>
        public static string CONFIRMATIONBACKUP { get { return MyDico["CONFIRMATIONBACKUP"]; } }
        public static string THELASTDATABASEBACKUP { get { return MyDico["THELASTDATABASEBACKUP"]; } }
        public static string DATESBACKTOSEVERALDAYS { get { return MyDico["DATESBACKTOSEVERALDAYS"]; } }
        public static string WOULDYOUMAKEANEWBACKUP { get { return MyDico["WOULDYOUMAKEANEWBACKUP"]; } }
        public static string WOULDYOULIKETOUPDATETHEINFRINGEMENTSRULES { get { return MyDico["WOULDYOULIKETOUPDATETHEINFRINGEMENTSRULES"]; } }
        public static string IMPORT2 { get { return MyDico["IMPORT2"]; } }
        public static string IMPORTINPROGRESS { get { return MyDico["IMPORTINPROGRESS"]; } }
        public static string ENABLEDISABLEPERSONS { get { return MyDico["ENABLEDISABLEPERSONS"]; } }
        public static string ENABLEDISABLEVEHICLES { get { return MyDico["ENABLEDISABLEVEHICLES"]; } }
        public static string SORTASCENDING { get { return MyDico["SORTASCENDING"]; } }
        public static string SORTDESCENDING { get { return MyDico["SORTDESCENDING"]; } }
        public static string MODIFYSEARCHCRITERIA { get { return MyDico["MODIFYSEARCHCRITERIA"]; } }
        public static string DISABLESEARCHCRITERIA { get { return MyDico["DISABLESEARCHCRITERIA"]; } }
        public static string ENABLESEARCHCRITERIA { get { return MyDico["ENABLESEARCHCRITERIA"]; } }
        public static string NEXTDOWNLOADDEADLINEDATE { get { return MyDico["NEXTDOWNLOADDEADLINEDATE"]; } }
        /// <summary>
        /// The deletion questions start here. A key for a plural target, such as all card files,
        /// all disks or all tacho files, is distinct from its single-item counterpart further down.
        /// Both entries must exist in MyDico for both kinds of question to be read.
        /// </summary>
        public static string WOULDYOUREALLYDELETEALLCARDSFILES { get { return MyDico["WOULDYOUREALLYDELETEALLCARDSFILES"]; } }
        public static string ARCHIVEDIN { get { return MyDico["ARCHIVEDIN"]; } }
        public static string WOULDYOUREALLYDELETEALLDISKS { get { return MyDico["WOULDYOUREALLYDELETEALLDISKS"]; } }
        public static string WOULDYOUREALLYDELETEALLTACHOFILES { get { return MyDico["WOULDYOUREALLYDELETEALLTACHOFILES"]; } }
        public static string OFVEHICLE { get { return MyDico["OFVEHICLE"]; } }
        public static string WOULDYOUREALLYDELETETHEFIRM { get { return MyDico["WOULDYOUREALLYDELETETHEFIRM"]; } }
        public static string WOULDYOUREALLYDELETETHEDRIVER { get { return MyDico["WOULDYOUREALLYDELETETHEDRIVER"]; } }
        public static string WOULDYOUREALLYDELETETHEVEHICLE { get { return MyDico["WOULDYOUREALLYDELETETHEVEHICLE"]; } }
        public static string WOULDYOUREALLYDELETETHECARDFILE { get { return MyDico["WOULDYOUREALLYDELETETHECARDFILE"]; } }
        public static string WOULDYOUREALLYDELETETHEDISK { get { return MyDico["WOULDYOUREALLYDELETETHEDISK"]; } }
        public static string WOULDYOUREALLYDELETETHISMDTPFILE { get { return MyDico["WOULDYOUREALLYDELETETHISMDTPFILE"]; } }
        public static string WOULDYOUREALLYDELETETHETACHOFILE { get { return MyDico["WOULDYOUREALLYDELETETHETACHOFILE"]; } }
        public static string TACHOFILE { get { return MyDico["TACHOFILE"]; } }
        public static string WOULDYOUREALLYDELETEALLDRIVERSUNAFFECTED { get { return MyDico["WOULDYOUREALLYDELETEALLDRIVERSUNAFFECTED"]; } }
        public static string WOULDYOUREALLYDELETEALLVEHICLESUNAFFECTED { get { return MyDico["WOULDYOUREALLYDELETEALLVEHICLESUNAFFECTED"]; } }
        /// <summary>
        /// The DELETE and REIMPORT keys in this run are separate from the WOULDYOUREALLY questions
        /// above, even where they name the same target. Editing one entry does not change the
        /// other.
        /// </summary>
        public static string DELETEALLCARDSFILES { get { return MyDico["DELETEALLCARDSFILES"]; } }
        public static string DELETEALLDISKS { get { return MyDico["DELETEALLDISKS"]; } }
        public static string DELETEALLTACHOFILES { get { return MyDico["DELETEALLTACHOFILES"]; } }
        public static string DELETETHECARDFILE { get { return MyDico["DELETETHECARDFILE"]; } }
        public static string REIMPORTTHECARDFILE { get { return MyDico["REIMPORTTHECARDFILE"]; } }
        public static string DELETETHEDISK { get { return MyDico["DELETETHEDISK"]; } }
        public static string DELETETHISMDTPFILE { get { return MyDico["DELETETHISMDTPFILE"]; } }
        public static string DELETETHETACHOFILE { get { return MyDico["DELETETHETACHOFILE"]; } }
        public static string REIMPORTTHETACHOFILE { get { return MyDico["REIMPORTTHETACHOFILE"]; } }
        public static string DELETEALLDRIVERSUNAFFECTED { get { return MyDico["DELETEALLDRIVERSUNAFFECTED"]; } }
        public static string DELETEALLVEHICLESUNAFFECTED { get { return MyDico["DELETEALLVEHICLESUNAFFECTED"]; } }
        public static string EXPORTINPROGRESS { get { return MyDico["EXPORTINPROGRESS"]; } }
        /// <summary>
        /// YOUMUSTRESTART, FORTHECHANGESTOTAKEEFFECT and MUSTRESTART are independent keys. No
        /// getter appends another's text, so a full sentence built from them is assembled by the
        /// reader.
        /// </summary>
        public static string YOUMUSTRESTART { get { return MyDico["YOUMUSTRESTART"]; } }
        public static string FORTHECHANGESTOTAKEEFFECT { get { return MyDico["FORTHECHANGESTOTAKEEFFECT"]; } }
        public static string OPERATIONFAILED { get { return MyDico["OPERATIONFAILED"]; } }
        public static string LISTOFCARDSTODOWNLOAD { get { return MyDico["LISTOFCARDSTODOWNLOAD"]; } }
        public static string NUMBEROFINFRINGEMENTSPERPERSON { get { return MyDico["NUMBEROFINFRINGEMENTSPERPERSON"]; } }
        public static string SPACEUSED { get { return MyDico["SPACEUSED"]; } }
        public static string FREESPACE { get { return MyDico["FREESPACE"]; } }
        /// <summary>
        /// DAYS2 sits among the database capacity keys. Its digit belongs to the key, and nothing
        /// here puts a number of days into the text.
        /// </summary>
        public static string DAYS2 { get { return MyDico["DAYS2"]; } }
        public static string CAPACITY { get { return MyDico["CAPACITY"]; } }
        public static string STATISTICSDATABASE { get { return MyDico["STATISTICSDATABASE"]; } }
        public static string LISTOFVEHICLESTODOWNLOAD { get { return MyDico["LISTOFVEHICLESTODOWNLOAD"]; } }
        public static string LISTOFDRIVERSALERTS { get { return MyDico["LISTOFDRIVERSALERTS"]; } }
        public static string LISTOFVEHICLESALERTS { get { return MyDico["LISTOFVEHICLESALERTS"]; } }
        public static string ALLACTIVITIES { get { return MyDico["ALLACTIVITIES"]; } }
        public static string ALL { get { return MyDico["ALL"]; } }
        public static string DETAILSOFACTIVITIES { get { return MyDico["DETAILSOFACTIVITIES"]; } }
        public static string ALLVEHICLESUNAFFECTED { get { return MyDico["ALLVEHICLESUNAFFECTED"]; } }
        public static string ALLDRIVERSUNAFFECTED { get { return MyDico["ALLDRIVERSUNAFFECTED"]; } }
        public static string DOYOUREALLYWANTTODELETESELECTEDDATA { get { return MyDico["DOYOUREALLYWANTTODELETESELECTEDDATA"]; } }
        public static string REMOVALDETAILS { get { return MyDico["REMOVALDETAILS"]; } }
        /// <summary>
        /// DELETETHE, like OFVEHICLE, ARCHIVEDIN and BYTHEFIRM, is a key that reads as a fragment.
        /// The getter returns only the stored value and adds no spaces or words of its own, so
        /// anything the value lacks must come from the combining code.
        /// </summary>
        public static string DELETETHE { get { return MyDico["DELETETHE"]; } }
        public static string DELETEDATAPERSON { get { return MyDico["DELETEDATAPERSON"]; } }
        public static string ACTIVITIESMDTPFILE { get { return MyDico["ACTIVITIESMDTPFILE"]; } }
        public static string INSERTIONS { get { return MyDico["INSERTIONS"]; } }
        public static string EXTRACTIONS { get { return MyDico["EXTRACTIONS"]; } }
        public static string MULTIPLE { get { return MyDico["MULTIPLE"]; } }
        public static string DELETEVEHICLEDATA { get { return MyDico["DELETEVEHICLEDATA"]; } }
        public static string TACHOGRAPHACTIVITIES { get { return MyDico["TACHOGRAPHACTIVITIES"]; } }
        public static string DRIVERSWHOUSEDTHEVEHICLE { get { return MyDico["DRIVERSWHOUSEDTHEVEHICLE"]; } }
        public static string DELETEFIRMDATA { get { return MyDico["DELETEFIRMDATA"]; } }
        public static string FIRMVEHICLES { get { return MyDico["FIRMVEHICLES"]; } }
        public static string FIRMDRIVERS { get { return MyDico["FIRMDRIVERS"]; } }
        /// <summary>
        /// DATETODATE holds no dates of its own. If the stored text is meant to have dates filled
        /// in, that substitution happens outside this getter.
        /// </summary>
        public static string DATETODATE { get { return MyDico["DATETODATE"]; } }
        public static string THEREMOVALWASCOMPLETEDSUCCESSFULLY { get { return MyDico["THEREMOVALWASCOMPLETEDSUCCESSFULLY"]; } }
        public static string MERGINGDATAFROM2PERSONS { get { return MyDico["MERGINGDATAFROM2PERSONS"]; } }
        public static string RESULTMERGING { get { return MyDico["RESULTMERGING"]; } }
        public static string SELECTIONOFDATATOBERETAINED { get { return MyDico["SELECTIONOFDATATOBERETAINED"]; } }
        public static string MERGE { get { return MyDico["MERGE"]; } }
        /// <summary>
        /// The password-change keys return label and message text only. No password value passes
        /// through these getters or is kept by them.
        /// </summary>
        public static string CURRENTPASSWORD { get { return MyDico["CURRENTPASSWORD"]; } }
        public static string NEWPASSWORD { get { return MyDico["NEWPASSWORD"]; } }
        public static string CONFIRMNEWPASSWORD { get { return MyDico["CONFIRMNEWPASSWORD"]; } }
        public static string CHANGINGTHEPASSWORDDATABASEMANAGEMENT { get { return MyDico["CHANGINGTHEPASSWORDDATABASEMANAGEMENT"]; } }
        public static string INPUTERROR { get { return MyDico["INPUTERROR"]; } }
        public static string ENTERTHESAMEPASSWORDNONEMPTY { get { return MyDico["ENTERTHESAMEPASSWORDNONEMPTY"]; } }
        public static string INTHENEWPASSWORDBOX { get { return MyDico["INTHENEWPASSWORDBOX"]; } }
        public static string CONFIRMATIONOFTHECHANGE { get { return MyDico["CONFIRMATIONOFTHECHANGE"]; } }
        public static string THEPASSWORDMANAGEMENTDATABASE { get { return MyDico["THEPASSWORDMANAGEMENTDATABASE"]; } }
        public static string NEEDTOENTERANEWPASSWORD { get { return MyDico["NEEDTOENTERANEWPASSWORD"]; } }
        public static string THENEWPASSWORDANDCONFIRMATION { get { return MyDico["THENEWPASSWORDANDCONFIRMATION"]; } }
        public static string YOUDONOTENTERTHECORRECTOLDPASSWORD { get { return MyDico["YOUDONOTENTERTHECORRECTOLDPASSWORD"]; } }
        /// <summary>
        /// TIMELEFT, SECOND and MINUTE are separate keys. No plural form or number formatting is
        /// applied here, so one stored form serves every count.
        /// </summary>
        public static string TIMELEFT { get { return MyDico["TIMELEFT"]; } }
        public static string SECOND { get { return MyDico["SECOND"]; } }
        public static string MINUTE { get { return MyDico["MINUTE"]; } }
        public static string DEMOVERSIONEXPIRED { get { return MyDico["DEMOVERSIONEXPIRED"]; } }
        public static string DATEPROCESSING { get { return MyDico["DATEPROCESSING"]; } }
        public static string VEHICLEUSED { get { return MyDico["VEHICLEUSED"]; } }
        public static string CARDINSERTED { get { return MyDico["CARDINSERTED"]; } }
        public static string SEARCHCRITERIA { get { return MyDico["SEARCHCRITERIA"]; } }
        public static string ENTRYKILOMETER { get { return MyDico["ENTRYKILOMETER"]; } }
        /// <summary>
        /// EXITKILOMETER2 follows the trailing-digit spelling, and the getter matches only that
        /// exact key.
        /// </summary>
        public static string EXITKILOMETER2 { get { return MyDico["EXITKILOMETER2"]; } }
        public static string PERSONLIST { get { return MyDico["PERSONLIST"]; } }
        public static string UNAFFECTEDPERSONMANAGEMENT { get { return MyDico["UNAFFECTEDPERSONMANAGEMENT"]; } }
        /// <summary>
        /// The employer and owner list keys are each separate entries. The paired forms with and
        /// without NON are not derived from one another, so each needs its own text in MyDico.
        /// </summary>
        public static string FIRMSEMPLOYERS { get { return MyDico["FIRMSEMPLOYERS"]; } }
        public static string FIRMSNONEMPLOYERS { get { return MyDico["FIRMSNONEMPLOYERS"]; } }
        public static string EMPLOYERSLIST { get { return MyDico["EMPLOYERSLIST"]; } }
        public static string VEHICLESLIST { get { return MyDico["VEHICLESLIST"]; } }
        public static string FIRMSOWNERS { get { return MyDico["FIRMSOWNERS"]; } }
        public static string FIRMSNONOWNERS { get { return MyDico["FIRMSNONOWNERS"]; } }
        public static string FIRMSOWNERSLIST { get { return MyDico["FIRMSOWNERSLIST"]; } }
        public static string ADDALL { get { return MyDico["ADDALL"]; } }
        /// <summary>
        /// The SQL query keys return dialog text only. Nothing here builds, checks or runs a query.
        /// </summary>
        public static string CREATINGAFAVORITEFROMASQLQUERY { get { return MyDico["CREATINGAFAVORITEFROMASQLQUERY"]; } }
        public static string CHANGINGTHESQLQUERY { get { return MyDico["CHANGINGTHESQLQUERY"]; } }
        public static string PLEASEENTERYOURSQLQUERY { get { return MyDico["PLEASEENTERYOURSQLQUERY"]; } }
        public static string INSERTAVARIABLE { get { return MyDico["INSERTAVARIABLE"]; } }
        /// <summary>
        /// The variable labels from CURRENTDATE through ENDDATEOFPERIODPLUS1DAY return text only.
        /// No date is computed, so the PLUS1DAY in the last key is part of its spelling, not an
        /// offset the getter applies.
        /// </summary>
        public static string CURRENTDATE { get { return MyDico["CURRENTDATE"]; } }
        public static string STARTDATEOFPERIOD { get { return MyDico["STARTDATEOFPERIOD"]; } }
        public static string ENDDATEOFPERIOD { get { return MyDico["ENDDATEOFPERIOD"]; } }
        public static string ENDDATEOFPERIODPLUS1DAY { get { return MyDico["ENDDATEOFPERIODPLUS1DAY"]; } }
        public static string FILTERONTHESELECTEDFIRM { get { return MyDico["FILTERONTHESELECTEDFIRM"]; } }
        public static string FILTERONTHESELECTEDVEHICLE { get { return MyDico["FILTERONTHESELECTEDVEHICLE"]; } }
        public static string FILTERONTHESELECTEDDRIVER { get { return MyDico["FILTERONTHESELECTEDDRIVER"]; } }
        public static string FILTERONTHESELECTEDTOUR { get { return MyDico["FILTERONTHESELECTEDTOUR"]; } }
        /// <summary>
        /// The eight FILTERONDATEOF keys cover entry or exit, times vehicle or driver, times
        /// current date or treatment period, so 2 × 2 × 2 = 8. Each combination has its own key,
        /// and all eight entries must exist for every variant to be readable.
        /// </summary>
        public static string FILTERONDATEOFENTRYOFTHEVEHICLECURRENTDATE { get { return MyDico["FILTERONDATEOFENTRYOFTHEVEHICLECURRENTDATE"]; } }
        public static string FILTERONDATEOFEXITOFTHEVEHICLECURRENTDATE { get { return MyDico["FILTERONDATEOFEXITOFTHEVEHICLECURRENTDATE"]; } }
        public static string FILTERONDATEOFENTRYOFTHEVEHICLETREATMENTPERIOD { get { return MyDico["FILTERONDATEOFENTRYOFTHEVEHICLETREATMENTPERIOD"]; } }
        public static string FILTERONDATEOFEXITOFTHEVEHICLETREATMENTPERIOD { get { return MyDico["FILTERONDATEOFEXITOFTHEVEHICLETREATMENTPERIOD"]; } }
        public static string FILTERONDATEOFENTRYOFTHEDRIVERCURRENTDATE { get { return MyDico["FILTERONDATEOFENTRYOFTHEDRIVERCURRENTDATE"]; } }
        public static string FILTERONDATEOFEXITOFTHEDRIVERCURRENTDATE { get { return MyDico["FILTERONDATEOFEXITOFTHEDRIVERCURRENTDATE"]; } }
        public static string FILTERONDATEOFENTRYOFTHEDRIVERTREATMENTPERIOD { get { return MyDico["FILTERONDATEOFENTRYOFTHEDRIVERTREATMENTPERIOD"]; } }
        public static string FILTERONDATEOFEXITOFTHEDRIVERTREATMENTPERIOD { get { return MyDico["FILTERONDATEOFEXITOFTHEDRIVERTREATMENTPERIOD"]; } }
        public static string FILTERENVIRONMENT { get { return MyDico["FILTERENVIRONMENT"]; } }
        public static string COMPENSATORYRESTACQUIREDSINCE { get { return MyDico["COMPENSATORYRESTACQUIREDSINCE"]; } }
        /// <summary>
        /// DECOMPTEACCORDLD is looked up under exactly that spelling, like every other key in this
        /// part.
        /// </summary>
        public static string DECOMPTEACCORDLD { get { return MyDico["DECOMPTEACCORDLD"]; } }
        public static string DETAILSOFOVERTIMEANDCOMPENSATORYREST { get { return MyDico["DETAILSOFOVERTIMEANDCOMPENSATORYREST"]; } }
        public static string QUOTAFORTHECALCULATIONOFCOMPENSATORYREST { get { return MyDico["QUOTAFORTHECALCULATIONOFCOMPENSATORYREST"]; } }
        public static string FAXNUMBERIXDALIO { get { return MyDico["FAXNUMBERIXDALIO"]; } }
        public static string REGISTERINGTHESOFTWARE { get { return MyDico["REGISTERINGTHESOFTWARE"]; } }
        /// <summary>
        /// A reads the entry stored under the single-letter key "A", using the same lookup as its
        /// neighbours.
        /// </summary>
        public static string A { get { return MyDico["A"]; } }
        public static string INSTALLATIONDATE { get { return MyDico["INSTALLATIONDATE"]; } }
        public static string IDENTIFYINGCODE { get { return MyDico["IDENTIFYINGCODE"]; } }
        public static string LICENSENUMBER { get { return MyDico["LICENSENUMBER"]; } }
        public static string EXITDATEOFTHEFIRM { get { return MyDico["EXITDATEOFTHEFIRM"]; } }
        public static string RESPONSIBLENAME { get { return MyDico["RESPONSIBLENAME"]; } }
        public static string FIRMCODE { get { return MyDico["FIRMCODE"]; } }
        /// <summary>
        /// VRN2, like POSTCODE2 further down, keeps its digit inside the key.
        /// </summary>
        public static string VRN2 { get { return MyDico["VRN2"]; } }
        public static string OLDREGISTRATIONDATE { get { return MyDico["OLDREGISTRATIONDATE"]; } }
        public static string ENTRYDATEINTOTHEPARK { get { return MyDico["ENTRYDATEINTOTHEPARK"]; } }
        public static string KILOMETERENTRYINTHEPARK { get { return MyDico["KILOMETERENTRYINTHEPARK"]; } }
        public static string VEHICLECODE { get { return MyDico["VEHICLECODE"]; } }
        public static string KILOMETERCOUNTER { get { return MyDico["KILOMETERCOUNTER"]; } }
        public static string EXITDATEOFTHEPARK { get { return MyDico["EXITDATEOFTHEPARK"]; } }
        /// <summary>
        /// The certificate form keys from FORMOFCERTIFICATEOFACTIVITY onward each return one piece
        /// of text. Their order in the file has no effect, because each getter reads its own key
        /// independently.
        /// </summary>
        public static string FORMOFCERTIFICATEOFACTIVITY { get { return MyDico["FORMOFCERTIFICATEOFACTIVITY"]; } }
        public static string TOFILLINTYPING { get { return MyDico["TOFILLINTYPING"]; } }
        public static string TOCLOSEPROPERLYTORECORDING { get { return MyDico["TOCLOSEPROPERLYTORECORDING"]; } }
        public static string THEWRONGCERTIFICATES { get { return MyDico["THEWRONGCERTIFICATES"]; } }
        public static string COMPANYNAME { get { return MyDico["COMPANYNAME"]; } }
        public static string STREET { get { return MyDico["STREET"]; } }
        public static string POSTCODE2 { get { return MyDico["POSTCODE2"]; } }
        public static string DECLARETHATTHEDRIVER { get { return MyDico["DECLARETHATTHEDRIVER"]; } }
        public static string NUMBEROFDRIVERSLICENCE { get { return MyDico["NUMBEROFDRIVERSLICENCE"]; } }
        public static string HAVINGTAKENOFFICEINTHECOMPANY { get { return MyDico["HAVINGTAKENOFFICEINTHECOMPANY"]; } }
        public static string DURINGTHEPERIOD { get { return MyDico["DURINGTHEPERIOD"]; } }
        /// <summary>
        /// Reading this last getter, like every other, does nothing besides the single MyDico
        /// lookup. Adding a new text therefore needs both a property in this shape and an entry
        /// under the same key in MyDico.
        /// </summary>
        public static string BYTHEFIRM { get { return MyDico["BYTHEFIRM"]; } }
    }
}
