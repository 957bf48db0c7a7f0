// ReSharper disable once CheckNamespace
namespace Languages
{
    public partial class Strings

    {
        /// <summary>
        /// Each property is an expression-bodied getter, so the indexer lookup into MyDico runs
        /// again on every read and is never cached in the property. A caller therefore gets
        /// whatever text MyDico holds for the key at the moment of the read: if MyDico's contents
        /// are replaced between two reads of SUMMARYTOTALEXPENSESPRIMES, the second read returns
        /// the new text. The key literal repeats the property name character for character, and
        /// that match is what ties each property to its entry.
        /// </summary>
        public static string SUMMARYTOTALEXPENSESPRIMES => MyDico["SUMMARYTOTALEXPENSESPRIMES"];
        public static string DATESCONTROLSHISTORY => MyDico["DATESCONTROLSHISTORY"];
        public static string DATESCONTROLSPLANIFIED => MyDico["DATESCONTROLSPLANIFIED"];
        /// <summary>
        /// The trailing digit is part of the key, so this getter reads the entry stored under
        /// "DIFFERENCESACTIVITIES2" and nothing else. It never falls back to an entry without the
        /// suffix, so the dictionary must hold this exact key.
        /// </summary>
        public static string DIFFERENCESACTIVITIES2 => MyDico["DIFFERENCESACTIVITIES2"];
        public static string UNLOADINGDELAYCARD => MyDico["UNLOADINGDELAYCARD"];
        public static string UNLOADINGDELAYTACHO => MyDico["UNLOADINGDELAYTACHO"];
        public static string SUMMARYLP => MyDico["SUMMARYLP"];
        public static string YEARPERCENTDRIVINGSERVICE => MyDico["YEARPERCENTDRIVINGSERVICE"];
        public static string YEARPERCENTWORKINGSERVICE => MyDico["YEARPERCENTWORKINGSERVICE"];
        public static string REPAIRREALIZED => MyDico["REPAIRREALIZED"];
        public static string REPAIRTODO => MyDico["REPAIRTODO"];
        public static string DAYSAFFECTEDBY => MyDico["DAYSAFFECTEDBY"];
        public static string INSURANCECONTRATS => MyDico["INSURANCECONTRATS"];
        public static string ALERTSREALIZE => MyDico["ALERTSREALIZE"];
        public static string REPAIRREALIZEDMECHANICIAN => MyDico["REPAIRREALIZEDMECHANICIAN"];
        public static string REPAIRSYNTHESIS => MyDico["REPAIRSYNTHESIS"];
        public static string REPAIRSDETAIL => MyDico["REPAIRSDETAIL"];
        public static string ERRORSDETAILS => MyDico["ERRORSDETAILS"];
        /// <summary>
        /// The literal is matched exactly as written, so this property reads only the entry stored
        /// under the spelling "AVERAGECOMSUMPTION". Renaming the property or editing the literal on
        /// its own breaks that pairing. Any change to the key has to be made in the literal and in
        /// the dictionary's key together.
        /// </summary>
        public static string AVERAGECOMSUMPTION => MyDico["AVERAGECOMSUMPTION"];
        public static string DETAILCOMSUMPTION => MyDico["DETAILCOMSUMPTION"];
        public static string GATEDETAIL => MyDico["GATEDETAIL"];
        public static string GATETOTAL => MyDico["GATETOTAL"];
        public static string ARTICLESORDERED => MyDico["ARTICLESORDERED"];
        public static string TYPEOFUNAVAILABILITY => MyDico["TYPEOFUNAVAILABILITY"];
        public static string LISTEQUIPMENTS => MyDico["LISTEQUIPMENTS"];
        public static string SINISTERSRESPONSABILITIES => MyDico["SINISTERSRESPONSABILITIES"];
        public static string GATEBANNED => MyDico["GATEBANNED"];
        public static string GATECLASSANOMALIES => MyDico["GATECLASSANOMALIES"];
        public static string SINISTERSLIST => MyDico["SINISTERSLIST"];
        public static string ANNUALCOST => MyDico["ANNUALCOST"];
        public static string TICPEREGIONALREFUNDS => MyDico["TICPEREGIONALREFUNDS"];
        public static string TICPEBELONGINGVEHICLES => MyDico["TICPEBELONGINGVEHICLES"];
        public static string TICPEDESTROYINGVEHICLES => MyDico["TICPEDESTROYINGVEHICLES"];
        /// <summary>
        /// This key and INPUTSOUPUTSTOWS on the next line share a stem and differ only in their
        /// last word. Each reads its own entry, so a caller that swaps one for the other gets the
        /// other label with no error at compile time.
        /// </summary>
        public static string INPUTSOUPUTSVEHICLES => MyDico["INPUTSOUPUTSVEHICLES"];
        public static string INPUTSOUPUTSTOWS => MyDico["INPUTSOUPUTSTOWS"];
        public static string ANNUALKMCOST => MyDico["ANNUALKMCOST"];
        public static string REPAIRTODOMECHANICIAN => MyDico["REPAIRTODOMECHANICIAN"];
        public static string IMMOBILIZATIONSDAY => MyDico["IMMOBILIZATIONSDAY"];
        public static string GATEMAXJOURNEY => MyDico["GATEMAXJOURNEY"];
        public static string MATERIALSFINANCING => MyDico["MATERIALSFINANCING"];
        public static string CONSUMPTIONBANNEDSTATIONS => MyDico["CONSUMPTIONBANNEDSTATIONS"];
        public static string LISTOFFUELSTATIONS => MyDico["LISTOFFUELSTATIONS"];
        public static string GATECOSTBYCOMPANY => MyDico["GATECOSTBYCOMPANY"];
        public static string TICPEVEHICLESLIST => MyDico["TICPEVEHICLESLIST"];
        public static string ANOMALIESKMCONSUMPTION => MyDico["ANOMALIESKMCONSUMPTION"];
        public static string TOWCOSTBYBRAND => MyDico["TOWCOSTBYBRAND"];
        public static string VEHICLECOSTBYBRAND => MyDico["VEHICLECOSTBYBRAND"];
        public static string REPAIRCOSTVEHICLEBRAND => MyDico["REPAIRCOSTVEHICLEBRAND"];
        public static string REPAIRCOSTTOWBRAND => MyDico["REPAIRCOSTTOWBRAND"];
        public static string ODOMETERSANOMALIES => MyDico["ODOMETERSANOMALIES"];
        public static string CONSUMPTIONDETAILTOCONTROL => MyDico["CONSUMPTIONDETAILTOCONTROL"];
        public static string CONSUMPTIONAVERAGEDRIVER => MyDico["CONSUMPTIONAVERAGEDRIVER"];
        public static string CONSUMPTIONDETAILDRIVER => MyDico["CONSUMPTIONDETAILDRIVER"];
        public static string ALERTEVEHICLESENDOFWARRANTY => MyDico["ALERTEVEHICLESENDOFWARRANTY"];
        public static string LISTREPAIRSREQUESTS => MyDico["LISTREPAIRSREQUESTS"];
        public static string LISTINSTALLEDTIRES => MyDico["LISTINSTALLEDTIRES"];
        public static string LISTTIRESSTOCK => MyDico["LISTTIRESSTOCK"];
        public static string AVERAGEKMBYTIREBRAND => MyDico["AVERAGEKMBYTIREBRAND"];
        public static string TIRESTOCKMOVES => MyDico["TIRESTOCKMOVES"];
        public static string TIRESTOCKMOVESREPAIR => MyDico["TIRESTOCKMOVESREPAIR"];
        public static string KILOMETERSPERMONTH => MyDico["KILOMETERSPERMONTH"];
        public static string LISTTIRES => MyDico["LISTTIRES"];
        public static string AVERAGEKILOMETERSPERMONTH => MyDico["AVERAGEKILOMETERSPERMONTH"];
        public static string IMMOBILIZATIONSRATE => MyDico["IMMOBILIZATIONSRATE"];
        public static string SERVICEDURATIONPERIODDRIVER => MyDico["SERVICEDURATIONPERIODDRIVER"];
        public static string SERVICEDURATIONHOURS => MyDico["SERVICEDURATIONHOURS"];
        public static string TIMEBYACTIVITY => MyDico["TIMEBYACTIVITY"];
        public static string AMOUNTOFTIME => MyDico["AMOUNTOFTIME"];
        public static string INFRINGEMENTSQUANTITY => MyDico["INFRINGEMENTSQUANTITY"];
        public static string PERCENTAGE => MyDico["PERCENTAGE"];
        public static string CONSUMPTIONSLITREPERKM => MyDico["CONSUMPTIONSLITREPERKM"];
        public static string SYNTHESISOFTIMES => MyDico["SYNTHESISOFTIMES"];
        public static string SYNTHESISOFTIMESBYDRIVER => MyDico["SYNTHESISOFTIMESBYDRIVER"];
        public static string SYNTHESISOFAMOUNTTIMESBYDRIVER => MyDico["SYNTHESISOFAMOUNTTIMESBYDRIVER"];
        public static string DRIVERSINFRINGEMENTS => MyDico["DRIVERSINFRINGEMENTS"];
        public static string TOTALSINFRINGEMENTS => MyDico["TOTALSINFRINGEMENTS"];
        public static string INFRINGEMENTSSYNTHESISBYDRIVERORTYPE => MyDico["INFRINGEMENTSSYNTHESISBYDRIVERORTYPE"];
        public static string INFRINGEMENTSEVOLUTION => MyDico["INFRINGEMENTSEVOLUTION"];
        public static string SYNTHESISTOTALINFRINGEMENTS => MyDico["SYNTHESISTOTALINFRINGEMENTS"];
        public static string SYNTHESISINFRINGEMENTEVOLUTION => MyDico["SYNTHESISINFRINGEMENTEVOLUTION"];
        public static string ANNUALIZEDTIMES => MyDico["ANNUALIZEDTIMES"];
        public static string SYNTHESISANNUALIZEDTIMES => MyDico["SYNTHESISANNUALIZEDTIMES"];
        public static string SYNTHESISOTHERTIMESBYDRIVER => MyDico["SYNTHESISOTHERTIMESBYDRIVER"];
        public static string NUMBERDRIVINGHOURSSERVICE => MyDico["NUMBERDRIVINGHOURSSERVICE"];
        public static string NUMBERWORKINGHOURSSERVICE => MyDico["NUMBERWORKINGHOURSSERVICE"];
        public static string KMCOSTEVOLUTION => MyDico["KMCOSTEVOLUTION"];
        public static string KILOMETERCOSTSYNTHESISEVOLUTION => MyDico["KILOMETERCOSTSYNTHESISEVOLUTION"];
        public static string SYNTHESISEXPENSESPERIOD => MyDico["SYNTHESISEXPENSESPERIOD"];
        public static string KMCOSTAPPORTIONMENT => MyDico["KMCOSTAPPORTIONMENT"];
        public static string KILOMETERCOSTSYNTHESISCOMPONENT => MyDico["KILOMETERCOSTSYNTHESISCOMPONENT"];
        public static string SHAREOFBRAND => MyDico["SHAREOFBRAND"];
        public static string SYNTHESISSHAREOFBRAND => MyDico["SYNTHESISSHAREOFBRAND"];
        public static string SYNTHESISOFALERTSOVEREVOLUTION => MyDico["SYNTHESISOFALERTSOVEREVOLUTION"];
        public static string CONSUMPTIONEVOLUTION => MyDico["CONSUMPTIONEVOLUTION"];
        public static string SYNTHESISCONSUMPTIONEVOLUTIONVEHICLE => MyDico["SYNTHESISCONSUMPTIONEVOLUTIONVEHICLE"];
        public static string SPENDINGTODISLAY => MyDico["SPENDINGTODISLAY"];
        /// <summary>
        /// Like every getter here, this one returns the stored text unchanged and does no
        /// formatting, trimming or case change of its own.
        /// </summary>
        public static string NUMBEROFREGISTRATIONDISPLAYEDBYGRAPH => MyDico["NUMBEROFREGISTRATIONDISPLAYEDBYGRAPH"];
        public static string SELECTEXPENSESTOCONSIDER => MyDico["SELECTEXPENSESTOCONSIDER"];
        public static string SHOWFUELDATAFROMEMBEDDEDCOMPUTING => MyDico["SHOWFUELDATAFROMEMBEDDEDCOMPUTING"];
        public static string SHOWFUELDATAFROMDRIVERSREPORTING => MyDico["SHOWFUELDATAFROMDRIVERSREPORTING"];
        public static string SECONDARYXAXIS => MyDico["SECONDARYXAXIS"];
        public static string PRINTORIENTATION => MyDico["PRINTORIENTATION"];
        public static string CONFIGUREDATARANGES => MyDico["CONFIGUREDATARANGES"];
        public static string NUMBERSERIESBYGRAPHIC => MyDico["NUMBERSERIESBYGRAPHIC"];
        /// <summary>
        /// The lookup uses the key spelled "TRHREEDVIEW". Changing only the property name or only
        /// the literal points the getter at a different key.
        /// </summary>
        public static string TRHREEDVIEW => MyDico["TRHREEDVIEW"];
        /// <summary>
        /// DATAS is looked up as its own key. It shares no lookup with the series, chart and print
        /// labels around it, even though they are read in the same area of the list.
        /// </summary>
        public static string DATAS => MyDico["DATAS"];
        public static string SHOWVALUESMOUSEOVER => MyDico["SHOWVALUESMOUSEOVER"];
        public static string INVERTSERIESWITHCATEGORIES => MyDico["INVERTSERIESWITHCATEGORIES"];
        public static string LISTTYPESCHARTSERIES => MyDico["LISTTYPESCHARTSERIES"];
        public static string SERIENAME => MyDico["SERIENAME"];
        public static string ITEMS => MyDico["ITEMS"];
        public static string REDUCTION => MyDico["REDUCTION"];
        public static string DAILYSERVICESSHEET => MyDico["DAILYSERVICESSHEET"];
        public static string CONFIRMMODIFICATIONCHANGES => MyDico["CONFIRMMODIFICATIONCHANGES"];
        public static string DUPLICATETIME => MyDico["DUPLICATETIME"];
        public static string CONFIRMCANCELMODIFICATION => MyDico["CONFIRMCANCELMODIFICATION"];
        public static string CONFIRMDUPLICATIONTIMELINES => MyDico["CONFIRMDUPLICATIONTIMELINES"];
        public static string LISTOFPROFILESGROUPS => MyDico["LISTOFPROFILESGROUPS"];
        public static string PROFILESGROUP => MyDico["PROFILESGROUP"];
        public static string GROUPMANAGEMENTUSERPROFILES => MyDico["GROUPMANAGEMENTUSERPROFILES"];
        /// <summary>
        /// REMOVEDUPLICATES here and REMOVEDUPLICATES2 four lines below are two independent lookups
        /// with two distinct keys. Both entries must exist, and reading one never yields the
        /// other's text.
        /// </summary>
        public static string REMOVEDUPLICATES => MyDico["REMOVEDUPLICATES"];
        public static string DATABASEMAINTENANCE => MyDico["DATABASEMAINTENANCE"];
        public static string DATABASETOPURGE => MyDico["DATABASETOPURGE"];
        public static string DATABASEREMOVEDUPLICATES => MyDico["DATABASEREMOVEDUPLICATES"];
        public static string REMOVEDUPLICATES2 => MyDico["REMOVEDUPLICATES2"];
        /// <summary>
        /// DUPLICATES, DUPLICATESEARCH and the REMOVEDUPLICATES keys are separate entries, each
        /// looked up under its full literal. A shared prefix gives no grouping or fallback between
        /// them.
        /// </summary>
        public static string DUPLICATES => MyDico["DUPLICATES"];
        public static string NBSEPARATE => MyDico["NBSEPARATE"];
        public static string DELETED => MyDico["DELETED"];
        public static string DUPLICATESEARCH => MyDico["DUPLICATESEARCH"];
        public static string REMOVEDUPLICATESOFSELECTEDTABLES => MyDico["REMOVEDUPLICATESOFSELECTEDTABLES"];
        public static string LAUNCHREMOVEDUPLICATE => MyDico["LAUNCHREMOVEDUPLICATE"];
        public static string USERSTOADD => MyDico["USERSTOADD"];
        public static string ADDGROUP => MyDico["ADDGROUP"];
        public static string ADDPROFILEGROUP => MyDico["ADDPROFILEGROUP"];
        public static string EDITPROFILEGROUP => MyDico["EDITPROFILEGROUP"];
        public static string GROUPNAME => MyDico["GROUPNAME"];
        public static string INCLUDINGINTERNATIONALCODE => MyDico["INCLUDINGINTERNATIONALCODE"];
        public static string SENDERADRESS => MyDico["SENDERADRESS"];
        public static string BACKUPARCHIVEFILE => MyDico["BACKUPARCHIVEFILE"];
        public static string INTHEHISTORY => MyDico["INTHEHISTORY"];
        public static string IMPORTPERSONFROMAFILE => MyDico["IMPORTPERSONFROMAFILE"];
        public static string EXPORTFAILED => MyDico["EXPORTFAILED"];
        public static string PLEASECHECKTHECONFIGURATION => MyDico["PLEASECHECKTHECONFIGURATION"];
        public static string AUTOCALCUL => MyDico["AUTOCALCUL"];
        public static string ALLOCATEEXPENSESONTHEDAY => MyDico["ALLOCATEEXPENSESONTHEDAY"];
        public static string GEOLOCATEDCALCULATION => MyDico["GEOLOCATEDCALCULATION"];
        public static string DONOTCOUNTDUTYTIME => MyDico["DONOTCOUNTDUTYTIME"];
        public static string INTEGRATEACTIVITIESFROM => MyDico["INTEGRATEACTIVITIESFROM"];
        public static string DISTRIBUTIONOFKILOMETERSTRAVELED => MyDico["DISTRIBUTIONOFKILOMETERSTRAVELED"];
        public static string INCORPORATEONLYTHEFILES => MyDico["INCORPORATEONLYTHEFILES"];
        public static string DATEFORMAT => MyDico["DATEFORMAT"];
        public static string TOLERANCEDURATION => MyDico["TOLERANCEDURATION"];
        public static string DONOTDISABLEMDTP => MyDico["DONOTDISABLEMDTP"];
        public static string TRIMESTRIALISEROTHERTIME => MyDico["TRIMESTRIALISEROTHERTIME"];
        public static string CALCULATEDOWNLOADDELAY => MyDico["CALCULATEDOWNLOADDELAY"];
        public static string DISREGARDAVAILABLETIME => MyDico["DISREGARDAVAILABLETIME"];
        /// <summary>
        /// The key is a fixed identifier, not the sentence shown to the user. The full text lives
        /// only in the dictionary entry, and the getter passes it through as is.
        /// </summary>
        public static string THISOPTIONISNOTINACCORDANCE => MyDico["THISOPTIONISNOTINACCORDANCE"];
        public static string HOSTNAME => MyDico["HOSTNAME"];
        public static string PLEASEENTERTHENAMEOFTHEHOST => MyDico["PLEASEENTERTHENAMEOFTHEHOST"];
        public static string THEHOST => MyDico["THEHOST"];
        public static string PLEASECHANGETHEHOSTNAME => MyDico["PLEASECHANGETHEHOSTNAME"];
        /// <summary>
        /// "HOUR3" is a whole key and the digit is not a count or index used by the code. The
        /// getter performs a plain lookup with this literal.
        /// </summary>
        public static string HOUR3 => MyDico["HOUR3"];
        public static string CONFIRMTHESUPPRESSIONOFHOST => MyDico["CONFIRMTHESUPPRESSIONOFHOST"];
        public static string PERIODICITY => MyDico["PERIODICITY"];
        public static string ADDITIONALCONTROLS => MyDico["ADDITIONALCONTROLS"];
        public static string CERTIFICATEISSUEDBYDRIVER => MyDico["CERTIFICATEISSUEDBYDRIVER"];
        public static string PLEASECOMPLETETHEPURPOSE => MyDico["PLEASECOMPLETETHEPURPOSE"];
        public static string DOYOUWANTTOPRINTTHESIMPLIFIED => MyDico["DOYOUWANTTOPRINTTHESIMPLIFIED"];
        public static string VIEWONMAP => MyDico["VIEWONMAP"];
        public static string ASSIGNEMENTOFEXPENSESBYDEFAULT => MyDico["ASSIGNEMENTOFEXPENSESBYDEFAULT"];
        public static string DATESCONTROLSTOPERFORM => MyDico["DATESCONTROLSTOPERFORM"];
        public static string KILOMETERSCONTROLSTOPERFORM => MyDico["KILOMETERSCONTROLSTOPERFORM"];
        public static string LISTOFCODESTOINCLUDE => MyDico["LISTOFCODESTOINCLUDE"];
        public static string LISTOFCODESTOEXCLUDE => MyDico["LISTOFCODESTOEXCLUDE"];
        public static string ERRORSINCONFIGURATIONDATA => MyDico["ERRORSINCONFIGURATIONDATA"];
        public static string CUSTOMINFRINGEMENTS => MyDico["CUSTOMINFRINGEMENTS"];
        public static string ANALYZETHEENVIRONMENT => MyDico["ANALYZETHEENVIRONMENT"];
        public static string ANALYSISINPROGRESS => MyDico["ANALYSISINPROGRESS"];
        public static string LISTOFDEFICIENCIESDRIVERS => MyDico["LISTOFDEFICIENCIESDRIVERS"];
        public static string SUMMARYOFHOURS => MyDico["SUMMARYOFHOURS"];
        public static string REPORTBYCODE => MyDico["REPORTBYCODE"];
        public static string DAYSWORKED => MyDico["DAYSWORKED"];
        public static string PRINTONLYTHEPAGESWITHDATA => MyDico["PRINTONLYTHEPAGESWITHDATA"];
        public static string ATTACHTHEFAVORITETOAGROUPOFUSERPROFILES => MyDico["ATTACHTHEFAVORITETOAGROUPOFUSERPROFILES"];
        public static string PERFORMATESTMAILSENDING => MyDico["PERFORMATESTMAILSENDING"];
        public static string TIMECLOCK => MyDico["TIMECLOCK"];
        public static string NIGHTBONUS => MyDico["NIGHTBONUS"];
        public static string SCALELIST => MyDico["SCALELIST"];
        public static string USESCALELIST => MyDico["USESCALELIST"];
        public static string ADDCONTROL => MyDico["ADDCONTROL"];
        public static string ADDOPERATIONFROMGLOSSARY => MyDico["ADDOPERATIONFROMGLOSSARY"];
        public static string MENU => MyDico["MENU"];
        public static string PLANNEDEXIT => MyDico["PLANNEDEXIT"];
        /// <summary>
        /// Read with the literal "PTAC" exactly as written, the same way as the other keys.
        /// </summary>
        public static string PTAC => MyDico["PTAC"];
        public static string PUBLICTRANPORTVEHICLE => MyDico["PUBLICTRANPORTVEHICLE"];
        public static string COMBINEDTRANSPORT => MyDico["COMBINEDTRANSPORT"];
        public static string MATERIALHANDINGVEHICLE => MyDico["MATERIALHANDINGVEHICLE"];
        public static string TRANSPORTOFROUNDWOOD => MyDico["TRANSPORTOFROUNDWOOD"];
        public static string TRANSPORTALCOHOLANDTABACCO => MyDico["TRANSPORTALCOHOLANDTABACCO"];
        public static string NET => MyDico["NET"];
        public static string ALLOWMULTIPLEARTICLESREFERENCES => MyDico["ALLOWMULTIPLEARTICLESREFERENCES"];
        public static string ALLOWAUTOMATICCREATIONOFREPAIRORDERNUMBER => MyDico["ALLOWAUTOMATICCREATIONOFREPAIRORDERNUMBER"];
        public static string ALLOWAUTOMATICCREATIONOFORDERFORMNUMBER => MyDico["ALLOWAUTOMATICCREATIONOFORDERFORMNUMBER"];
        public static string VIEWARTICLESORDERFROMARTICLESALERTS => MyDico["VIEWARTICLESORDERFROMARTICLESALERTS"];
        public static string MANAGEREPAIRSORDEROFFERSANDBILLS => MyDico["MANAGEREPAIRSORDEROFFERSANDBILLS"];
        public static string MANAGEAUTOMATICCREATIONALERTSTOREPAIRORDER => MyDico["MANAGEAUTOMATICCREATIONALERTSTOREPAIRORDER"];
        public static string ALERTDATESANDHOURS => MyDico["ALERTDATESANDHOURS"];
        /// <summary>
        /// CURRENTWEEK2 and CURRENTMONTH2 read only their suffixed keys. They are separate from any
        /// unsuffixed week or month entries.
        /// </summary>
        public static string CURRENTWEEK2 => MyDico["CURRENTWEEK2"];
        public static string CURRENTMONTH2 => MyDico["CURRENTMONTH2"];
        public static string FLOWFMSBUSCAN => MyDico["FLOWFMSBUSCAN"];
        public static string MODIFYELEMENTPLANNEDDAY => MyDico["MODIFYELEMENTPLANNEDDAY"];
        public static string MODIFYREPAIRORDERDAY => MyDico["MODIFYREPAIRORDERDAY"];
        public static string MOVEPERSONSTOENTERPRISE => MyDico["MOVEPERSONSTOENTERPRISE"];
        public static string MOVEVEHICLESTOENTERPRISE => MyDico["MOVEVEHICLESTOENTERPRISE"];
        public static string IMPORTFILES => MyDico["IMPORTFILES"];
        /// <summary>
        /// "FROM22" is looked up as one literal key. The getter inserts no values into the returned
        /// text, so any substitution is left to the caller that reads it.
        /// </summary>
        public static string FROM22 => MyDico["FROM22"];
        public static string ALLOWIMPORTOFFILESSIGNATUREERROR => MyDico["ALLOWIMPORTOFFILESSIGNATUREERROR"];
        public static string TERMINAL => MyDico["TERMINAL"];
        public static string OFFERSANDBILLS => MyDico["OFFERSANDBILLS"];
        public static string FILEDELETIONERROR => MyDico["FILEDELETIONERROR"];
        public static string CERTIFICATESNOTRETURNED => MyDico["CERTIFICATESNOTRETURNED"];
        public static string DURATIONBETWEENTIMECLOCK => MyDico["DURATIONBETWEENTIMECLOCK"];
        public static string TIMECLOCKORDER => MyDico["TIMECLOCKORDER"];
        public static string TIMECLOCKDURINGHOLIDAYS => MyDico["TIMECLOCKDURINGHOLIDAYS"];
        public static string PERSONSPRESENT => MyDico["PERSONSPRESENT"];
        public static string LISTOFINVENTORIES => MyDico["LISTOFINVENTORIES"];
        public static string GATESSHARE => MyDico["GATESSHARE"];
        public static string CONSUPTIONSSHARE => MyDico["CONSUPTIONSSHARE"];
        public static string TODO => MyDico["TODO"];
        public static string WARNINGSHOURSANDDATES => MyDico["WARNINGSHOURSANDDATES"];
        public static string LISTOFTHIRDS => MyDico["LISTOFTHIRDS"];
        /// <summary>
        /// The country labels in this block work like every other property. The displayed name
        /// comes entirely from the dictionary entry for the fixed key, so changing the wording
        /// means changing the entry, not this line.
        /// </summary>
        public static string BYELORUSSIA => MyDico["BYELORUSSIA"];
        public static string CZECHREPUBLIC => MyDico["CZECHREPUBLIC"];
        public static string FAEROEISLANDS => MyDico["FAEROEISLANDS"];
        public static string GREATBRITAIN => MyDico["GREATBRITAIN"];
        /// <summary>
        /// The suffix makes "CORRECTEDLENGTH2" a distinct key that is read independently of any
        /// unsuffixed entry.
        /// </summary>
        public static string CORRECTEDLENGTH2 => MyDico["CORRECTEDLENGTH2"];
        /// <summary>
        /// The five EXPENSE keys from here to the end differ only in their last two letters. For
        /// example, EXPENSEMN and EXPENSENN differ in a single character. A one-letter slip in a
        /// literal can therefore read a neighbouring entry's text without any visible failure, so
        /// each literal has to match its property name exactly.
        /// </summary>
        public static string EXPENSEMN => MyDico["EXPENSEMN"];
        public static string EXPENSEMI => MyDico["EXPENSEMI"];
        public static string EXPENSESN => MyDico["EXPENSESN"];
        public static string EXPENSESI => MyDico["EXPENSESI"];
        /// <summary>
        /// Same pattern as the four keys above, reading the entry stored under "EXPENSENN".
        /// </summary>
        public static string EXPENSENN => MyDico["EXPENSENN"];
    }
}
