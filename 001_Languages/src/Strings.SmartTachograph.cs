/*
 * Exposes a set of read-only static string properties on Strings, each of which returns the entry
 * that MyDico holds under a fixed key. Every getter here passes a string literal identical to its
 * own property name as the key, so callers write Strings.SEND rather than indexing MyDico with a
 * literal themselves, and a mistyped property name fails at compile time instead of at lookup. No
 * value is stored in these properties: each read makes a fresh indexer call on MyDico, so the text
 * returned is whatever MyDico maps that key to at the moment of the read. Nothing in these getters
 * handles a key that MyDico lacks, so that case behaves however MyDico's indexer does.
 */
namespace Languages
{
    public partial class Strings
    {
        /// <summary>
        /// Each getter follows the same pattern: it indexes MyDico with a string literal, and that
        /// literal, not the property name, decides which entry comes back. Renaming a property
        /// leaves its key untouched, while editing a literal needs a matching key in MyDico, or the
        /// lookup stops finding the same text. For example, every access to EXPENDITUREMONTHEND
        /// evaluates MyDico["EXPENDITUREMONTHEND"] again, with no caching in between.
        /// </summary>
        public static string EXPENDITUREMONTHEND { get { return MyDico["EXPENDITUREMONTHEND"]; } }
        /// <summary>
        /// AFTER and BEFORE read two separate keys, so each can map to its own text; neither getter
        /// derives its value from the other.
        /// </summary>
        public static string AFTER { get { return MyDico["AFTER"]; } }
        public static string BEFORE { get { return MyDico["BEFORE"]; } }
        public static string INPUTINVENTORY { get { return MyDico["INPUTINVENTORY"]; } }
        public static string EXITINVENTORY { get { return MyDico["EXITINVENTORY"]; } }
        public static string FINANCINGSECTIONACCESS { get { return MyDico["FINANCINGSECTIONACCESS"]; } }
        /// <summary>
        /// The NOTREQUIRED getters here and the ENTERING...ISREQUIRED getters further down use
        /// distinct keys, so each message is looked up on its own; no text is assembled from shared
        /// pieces in this code.
        /// </summary>
        public static string NONMANDATORYTHIRDPARTY { get { return MyDico["NONMANDATORYTHIRDPARTY"]; } }
        public static string TYPOLOGYNOTREQUIRED { get { return MyDico["TYPOLOGYNOTREQUIRED"]; } }
        public static string MPLWNOTREQUIRED { get { return MyDico["MPLWNOTREQUIRED"]; } }
        public static string ACTIVITYNOTREQUIRED { get { return MyDico["ACTIVITYNOTREQUIRED"]; } }
        public static string ENTERINGMULTIPLEACTIVITIES { get { return MyDico["ENTERINGMULTIPLEACTIVITIES"]; } }
        public static string COSTSECTIONACCESS { get { return MyDico["COSTSECTIONACCESS"]; } }
        public static string CHANGINGDOWNLOADINGDATE { get { return MyDico["CHANGINGDOWNLOADINGDATE"]; } }
        public static string EDITINGFAVORITES { get { return MyDico["EDITINGFAVORITES"]; } }
        public static string INTHEFOLDER { get { return MyDico["INTHEFOLDER"]; } }
        public static string NUMBEROFACTIVITIES { get { return MyDico["NUMBEROFACTIVITIES"]; } }
        public static string SELECTIONERROR { get { return MyDico["SELECTIONERROR"]; } }
        public static string NODRIVERSELECTED { get { return MyDico["NODRIVERSELECTED"]; } }
        /// <summary>
        /// Getters whose keys read as questions still only return text; showing a prompt and acting
        /// on the answer happen wherever the returned string is used, not in these properties.
        /// </summary>
        public static string DOYOUWANTTOASSIGNTHISTYPICALDAY { get { return MyDico["DOYOUWANTTOASSIGNTHISTYPICALDAY"]; } }
        public static string THECOMPANY { get { return MyDico["THECOMPANY"]; } }
        public static string DOYOUWANTTOASSIGNOTHERTIME { get { return MyDico["DOYOUWANTTOASSIGNOTHERTIME"]; } }
        public static string ENTERINGTHIRDPARTYISREQUIRED { get { return MyDico["ENTERINGTHIRDPARTYISREQUIRED"]; } }
        public static string ENTERINGTHEMPLWISREQUIRED { get { return MyDico["ENTERINGTHEMPLWISREQUIRED"]; } }
        public static string ENTERINGTYPOLOGYISREQUIRED { get { return MyDico["ENTERINGTYPOLOGYISREQUIRED"]; } }
        public static string ENTERINGACTIVITYISREQUIRED { get { return MyDico["ENTERINGACTIVITYISREQUIRED"]; } }
        public static string THEREMUSTBEMAXIMUMONEACTIVITY { get { return MyDico["THEREMUSTBEMAXIMUMONEACTIVITY"]; } }
        public static string INTERNALVAT { get { return MyDico["INTERNALVAT"]; } }
        public static string APECODE { get { return MyDico["APECODE"]; } }
        public static string TSVRNUM { get { return MyDico["TSVRNUM"]; } }
        public static string THIRDPARTYACTIVATED { get { return MyDico["THIRDPARTYACTIVATED"]; } }
        public static string THIRDPARTYDISABLED { get { return MyDico["THIRDPARTYDISABLED"]; } }
        public static string DISABLETHIRDPARTIES { get { return MyDico["DISABLETHIRDPARTIES"]; } }
        public static string ENABLETHIRDPARTIES { get { return MyDico["ENABLETHIRDPARTIES"]; } }
        public static string WOULDYOULIKETOREDUCESIZE { get { return MyDico["WOULDYOULIKETOREDUCESIZE"]; } }
        /// <summary>
        /// The missing space before the brace on this and the following getters is only layout; the
        /// body is the same single indexer read as elsewhere.
        /// </summary>
        public static string WOULDYOUREORDERINDEXES{ get { return MyDico["WOULDYOUREORDERINDEXES"]; } }
        public static string GROUPFILTER{ get { return MyDico["GROUPFILTER"]; } }
        public static string CHARACTERSTRING{ get { return MyDico["CHARACTERSTRING"]; } }
        public static string SEND{ get { return MyDico["SEND"]; } }
        public static string DELETEDATA{ get { return MyDico["DELETEDATA"]; } }
        public static string ADDACURVEOFMEANVALUES{ get { return MyDico["ADDACURVEOFMEANVALUES"]; } }
        public static string WAGESOF{ get { return MyDico["WAGESOF"]; } }
        public static string FORTHEFOLLOWINGDRIVERS{ get { return MyDico["FORTHEFOLLOWINGDRIVERS"]; } }
        /// <summary>
        /// The digits are part of each key, so ARTR331251 and ARTR331250 read two different entries
        /// even though their names differ by one character; the getter passes the whole name
        /// verbatim and no digit is parsed or used as a number.
        /// </summary>
        public static string ARTR331251{ get { return MyDico["ARTR331251"]; } }
        public static string ARTD33126{ get { return MyDico["ARTD33126"]; } }
        public static string ARTR331250{ get { return MyDico["ARTR331250"]; } }
        public static string ARTD33127{ get { return MyDico["ARTD33127"]; } }
        public static string ARTL312133{ get { return MyDico["ARTL312133"]; } }
        public static string ARTR331228{ get { return MyDico["ARTR331228"]; } }
        public static string ARTR331210{ get { return MyDico["ARTR331210"]; } }
        public static string ARTR331211{ get { return MyDico["ARTR331211"]; } }
        public static string DOYOUCONFIRMREPLACEMENTGROUP{ get { return MyDico["DOYOUCONFIRMREPLACEMENTGROUP"]; } }
        public static string CONFIRMREPLACEMENT{ get { return MyDico["CONFIRMREPLACEMENT"]; } }
        public static string REPLACECONTRACTTYPE{ get { return MyDico["REPLACECONTRACTTYPE"]; } }
        public static string DOYOUCONFIRMREPLACEMENTCONTRACT{ get { return MyDico["DOYOUCONFIRMREPLACEMENTCONTRACT"]; } }
        public static string REPLACECONTRACT{ get { return MyDico["REPLACECONTRACT"]; } }
        public static string ACTIVITIESASSIGNMENT{ get { return MyDico["ACTIVITIESASSIGNMENT"]; } }
        public static string ALLOWINGASSIGNMENTACTIVITIES{ get { return MyDico["ALLOWINGASSIGNMENTACTIVITIES"]; } }
        public static string DONOTUSEWAITINTTIME{ get { return MyDico["DONOTUSEWAITINTTIME"]; } }
        public static string REGULAREXPENSES{ get { return MyDico["REGULAREXPENSES"]; } }
        public static string LETTERPRINTING{ get { return MyDico["LETTERPRINTING"]; } }
        public static string DISTRIBUTIONRATES{ get { return MyDico["DISTRIBUTIONRATES"]; } }
        public static string SUPPSUN{ get { return MyDico["SUPPSUN"]; } }
        public static string SUPPBH{ get { return MyDico["SUPPBH"]; } }
        public static string SAVEPRINTINFORMATION{ get { return MyDico["SAVEPRINTINFORMATION"]; } }
        public static string RESCHEDULING{ get { return MyDico["RESCHEDULING"]; } }
        /// <summary>
        /// THE2 reads the key "THE2", which is distinct from any key without the digit; the
        /// trailing digit is part of the key text, not an index or a parameter.
        /// </summary>
        public static string THE2{ get { return MyDico["THE2"]; } }
        public static string MODIFYHSCOUNTERS{ get { return MyDico["MODIFYHSCOUNTERS"]; } }
        public static string MODIFYRESTBALANCES{ get { return MyDico["MODIFYRESTBALANCES"]; } }
        public static string MANUALPAYMENTOFHOURCOUNTERS{ get { return MyDico["MANUALPAYMENTOFHOURCOUNTERS"]; } }
        public static string PVGENDARMERIE{ get { return MyDico["PVGENDARMERIE"]; } }
        public static string IMMOBILIZEDMATERIAL{ get { return MyDico["IMMOBILIZEDMATERIAL"]; } }
        public static string RFID{ get { return MyDico["RFID"]; } }
        public static string ENTRYOFTHEVRNBYENTERPRISE{ get { return MyDico["ENTRYOFTHEVRNBYENTERPRISE"]; } }
        public static string TIMESETTINGWITHOUTCALIBRATION{ get { return MyDico["TIMESETTINGWITHOUTCALIBRATION"]; } }
        public static string NODRIVERSASSOCIATEDWITHRFID{ get { return MyDico["NODRIVERSASSOCIATEDWITHRFID"]; } }
        /// <summary>
        /// NOTENOUGHTLINESINTHEFILE and TOOMANYLINESINTHEFILE only supply text, and no line
        /// counting happens here. The first key is matched exactly as it is spelled in the literal,
        /// so the entry in MyDico must be spelled the same way.
        /// </summary>
        public static string NOTENOUGHTLINESINTHEFILE{ get { return MyDico["NOTENOUGHTLINESINTHEFILE"]; } }
        public static string TOOMANYLINESINTHEFILE{ get { return MyDico["TOOMANYLINESINTHEFILE"]; } }
        public static string CREATEDRIVERSANDVEHICLESINUNAFFECTED{ get { return MyDico["CREATEDRIVERSANDVEHICLESINUNAFFECTED"]; } }
        /// <summary>
        /// The getter does not check whether any RFID number exists; it returns only the text
        /// MyDico maps to "RFIDNUMBERALREADYEXISTS".
        /// </summary>
        public static string RFIDNUMBERALREADYEXISTS{ get { return MyDico["RFIDNUMBERALREADYEXISTS"]; } }
        public static string RFIDNUMBER{ get { return MyDico["RFIDNUMBER"]; } }
        public static string PAIDCOUNTERS{ get { return MyDico["PAIDCOUNTERS"]; } }
        public static string BREAKDOWNBYRATE{ get { return MyDico["BREAKDOWNBYRATE"]; } }
        public static string ARTL312116{ get { return MyDico["ARTL312116"]; } }
        public static string ART345FROMRCE { get { return MyDico["ART345FROMRCE"]; } }
        public static string NODOCUMENTSAREATTACHEDTOLEAVEDRIVERS { get { return MyDico["NODOCUMENTSAREATTACHEDTOLEAVEDRIVERS"]; } }
        public static string NOPURGEOFDOCUMENTSPOSSIBLE { get { return MyDico["NOPURGEOFDOCUMENTSPOSSIBLE"]; } }
        public static string PURGEOFDOCUMENTS { get { return MyDico["PURGEOFDOCUMENTS"]; } }
        public static string PURGETHEDOCUMENTSOFOUTGOINGPERSONS { get { return MyDico["PURGETHEDOCUMENTSOFOUTGOINGPERSONS"]; } }
        public static string PURGETHEDOCUMENTSOFOUTGOINGMATERIALSANDPERSONS { get { return MyDico["PURGETHEDOCUMENTSOFOUTGOINGMATERIALSANDPERSONS"]; } }
        public static string PURGETHEDOCUMENTSFROMTHEDATABASE { get { return MyDico["PURGETHEDOCUMENTSFROMTHEDATABASE"]; } }
        /// <summary>
        /// The trailing 2 makes this a separate key from PURGETHEDOCUMENTSFROMTHEDATABASE above, so
        /// the two getters can return different texts; the same holds for other names ending in a
        /// digit, such as SUNDAYBANKHOLIDAY2.
        /// </summary>
        public static string PURGETHEDOCUMENTSFROMTHEDATABASE2 { get { return MyDico["PURGETHEDOCUMENTSFROMTHEDATABASE2"]; } }
        public static string CANYOUCONFIRMTHEPURGEDOCUMENTSFROMTHEDATABASE { get { return MyDico["CANYOUCONFIRMTHEPURGEDOCUMENTSFROMTHEDATABASE"]; } }
        public static string CREATEDBEFORE { get { return MyDico["CREATEDBEFORE"]; } }
        public static string CONFIRMDEFINITIVELYTHEPURGEDOCUMENTSOF { get { return MyDico["CONFIRMDEFINITIVELYTHEPURGEDOCUMENTSOF"]; } }
        public static string WHENPURGINGDOCUMENTSFROMTHEDATABASE { get { return MyDico["WHENPURGINGDOCUMENTSFROMTHEDATABASE"]; } }
        public static string SEVERALERRORSWHENPURGINGDOCUMENTSFROMTHEDATABASE { get { return MyDico["SEVERALERRORSWHENPURGINGDOCUMENTSFROMTHEDATABASE"]; } }
        public static string COULDNOTBEDELETED { get { return MyDico["COULDNOTBEDELETED"]; } }
        public static string THEDOCUMENT { get { return MyDico["THEDOCUMENT"]; } }
        public static string ERRORONTHERFIDNUMBER { get { return MyDico["ERRORONTHERFIDNUMBER"]; } }
        public static string SUNDAYBANKHOLIDAY2 { get { return MyDico["SUNDAYBANKHOLIDAY2"]; } }
        /// <summary>
        /// These getters carry no validation logic: the 8 in this key is part of the key string and
        /// is not used as a length threshold by this code, and the ITISMISSING... getters below
        /// likewise just return text.
        /// </summary>
        public static string PASSWORDSIZEATLEAST8 { get { return MyDico["PASSWORDSIZEATLEAST8"]; } }
        public static string ITISMISSINGALOWERCASE { get { return MyDico["ITISMISSINGALOWERCASE"]; } }
        public static string ITISMISSINGANUPPERCASE { get { return MyDico["ITISMISSINGANUPPERCASE"]; } }
        public static string ITISMISSINGANUMERICAL { get { return MyDico["ITISMISSINGANUMERICAL"]; } }
        public static string ITISMISSINGASPECIALCHARACTER { get { return MyDico["ITISMISSINGASPECIALCHARACTER"]; } }
        public static string BRAZIL { get { return MyDico["BRAZIL"]; } }
        public static string BRAZILIAN { get { return MyDico["BRAZILIAN"]; } }
        /// <summary>
        /// The three RGPDMESSAGE getters read three independent keys; joining them or putting them
        /// in order for display is not done here, so any caller that needs all three must read each
        /// property.
        /// </summary>
        public static string RGPDMESSAGE1 { get { return MyDico["RGPDMESSAGE1"]; } }
        public static string RGPDMESSAGE2 { get { return MyDico["RGPDMESSAGE2"]; } }
        public static string RGPDMESSAGE3 { get { return MyDico["RGPDMESSAGE3"]; } }
        public static string THEPASSWORDOFTHEUSERISINVALID { get { return MyDico["THEPASSWORDOFTHEUSERISINVALID"]; } }
        public static string WARNINGREMOVESETTINGINFRINGEMENTSBYENTERPRISES { get { return MyDico["WARNINGREMOVESETTINGINFRINGEMENTSBYENTERPRISES"]; } }
        public static string CHOOSEENTERPRISEADDRESSPRINTING { get { return MyDico["CHOOSEENTERPRISEADDRESSPRINTING"]; } }
        public static string CHOICEOFENTERPRISEANDADDRESS { get { return MyDico["CHOICEOFENTERPRISEANDADDRESS"]; } }
        public static string DOYOUWANTTOREPLACETHEENTERPRISE { get { return MyDico["DOYOUWANTTOREPLACETHEENTERPRISE"]; } }
        public static string THEADDRESS { get { return MyDico["THEADDRESS"]; } }
        public static string BYANOTHERENTERPRISEFORPRINTING { get { return MyDico["BYANOTHERENTERPRISEFORPRINTING"]; } }
        public static string OFTHEOR { get { return MyDico["OFTHEOR"]; } }
        public static string OFTHEBILL { get { return MyDico["OFTHEBILL"]; } }
        public static string OFTHEESTIMATECOMMAND { get { return MyDico["OFTHEESTIMATECOMMAND"]; } }
        public static string FORTHEOR { get { return MyDico["FORTHEOR"]; } }
        public static string ANYENTERPRISEASSOCIATEDWITHOR { get { return MyDico["ANYENTERPRISEASSOCIATEDWITHOR"]; } }
        public static string OFALLTHEORSOFTHISENTERPRISE { get { return MyDico["OFALLTHEORSOFTHISENTERPRISE"]; } }
        public static string OFALLTHEBILLSOFTHISENTERPRISE { get { return MyDico["OFALLTHEBILLSOFTHISENTERPRISE"]; } }
        public static string OFALLTHEESTIMATECOMMANDOFTHISENTERPRISE { get { return MyDico["OFALLTHEESTIMATECOMMANDOFTHISENTERPRISE"]; } }
        public static string ANYENTERPRISEASSOCIATEDWITH { get { return MyDico["ANYENTERPRISEASSOCIATEDWITH"]; } }
        public static string SOMEORS { get { return MyDico["SOMEORS"]; } }
        public static string SOMEBILLS { get { return MyDico["SOMEBILLS"]; } }
        public static string SOMEESTIMATECOMMAND { get { return MyDico["SOMEESTIMATECOMMAND"]; } }
        public static string CANYOUCONFIRMDELETIONTOW { get { return MyDico["CANYOUCONFIRMDELETIONTOW"]; } }
        public static string CNG { get { return MyDico["CNG"]; } }
        public static string SETASDEFAULTCONTACT { get { return MyDico["SETASDEFAULTCONTACT"]; } }
        public static string LISTOFCONTACTADDRESSES { get { return MyDico["LISTOFCONTACTADDRESSES"]; } }
        public static string ADDRESSFIELD1 { get { return MyDico["ADDRESSFIELD1"]; } }
        public static string ENABLEDISABLETHIRDS { get { return MyDico["ENABLEDISABLETHIRDS"]; } }
        public static string OVERALLAMOUNTOFCOSTS { get { return MyDico["OVERALLAMOUNTOFCOSTS"]; } }
        /// <summary>
        /// No amount is computed or formatted here despite the currency in the name; like
        /// WITHOUTTAXES and ALLTAXES further down, the getter returns only the text MyDico maps to
        /// its key.
        /// </summary>
        public static string TOTALCOSTINEURO { get { return MyDico["TOTALCOSTINEURO"]; } }
        public static string CO2 { get { return MyDico["CO2"]; } }
        public static string CRITAIR { get { return MyDico["CRITAIR"]; } }
        public static string VALIDATEENTERPRISEADDRESSBEFOREPRINTINGOR { get { return MyDico["VALIDATEENTERPRISEADDRESSBEFOREPRINTINGOR"]; } }
        // Numérotation automatique des sinistres
        public static string ALLOWAUTOMATICCREATIONOFSINISTERSNUMBERS { get { return MyDico["ALLOWAUTOMATICCREATIONOFSINISTERSNUMBERS"]; } }
        public static string STUMPNUMBER { get { return MyDico["STUMPNUMBER"]; } }
        public static string WITHOUTTAXES { get { return MyDico["WITHOUTTAXES"]; } }
        public static string ALLTAXES { get { return MyDico["ALLTAXES"]; } }
        
        // Importation et exportation de la liste des documents obligatoires
        public static string IMPORT0{ get { return MyDico["IMPORT0"]; } }
        public static string EXPORT0 { get { return MyDico["EXPORT0"]; } }
        public static string MANDATORYDOCUMENTS { get { return MyDico["MANDATORYDOCUMENTS"]; } }
        // Message pour indiquer à l'utilisateur de ne pas oublier de réimporter les données de 
        //l'activité APRES avoir modifié les carrières des chauffeurs et tracteurs pour avoir tous les cumuls à jour sur 
        //les pages infraction
        public static string REIMPORTDATASACTIVITYBEFORERECALCULATINGINFRIGMENTS { get { return MyDico["REIMPORTDATASACTIVITYBEFORERECALCULATINGINFRIGMENTS"]; } }
        
        // Règle de repos hebdo (RCE art 8.6 et annexe VIII 2 k)
        public static string RESTINTHE144H { get { return MyDico["RESTINTHE144H"]; } }
        public static string ART8AND6FROMRCE2 { get { return MyDico["ART8AND6FROMRCE2"]; } }
        
        // Etats des services
        public static string NONPLANIFIE { get { return MyDico["NONPLANIFIE"]; } }
        public static string PREAFFECTE { get { return MyDico["PREAFFECTE"]; } }
        public static string PLANIFIE { get { return MyDico["PLANIFIE"]; } }
        public static string REALISE { get { return MyDico["REALISE"]; } }
        public static string NONAFFECTE { get { return MyDico["NONAFFECTE"]; } }
        public static string DEVISENVOYE { get { return MyDico["DEVISENVOYE"]; } }
        public static string DEVISCONFIRME{ get { return MyDico["DEVISCONFIRME"]; } }
        public static string FACTURE { get { return MyDico["FACTURE"]; } }
        public static string PAYE { get { return MyDico["PAYE"]; } }
        public static string DEVISREFUSE { get { return MyDico["DEVISREFUSE"]; } }

        // Etats des résultats de la synchronisation
        public static string CONFLITTEMPOREL { get { return MyDico["CONFLITTEMPOREL"]; } }
        public static string ERREURCOMMUNICATION { get { return MyDico["ERREURCOMMUNICATION"]; } }
        public static string ABSENCECOMMUNICATION { get { return MyDico["ABSENCECOMMUNICATION"]; } }
        public static string ERREURCOMMUNICATIONEXTERNE { get { return MyDico["ERREURCOMMUNICATIONEXTERNE"]; } }
        public static string DETECTIONVIOLATION { get { return MyDico["DETECTIONVIOLATION"]; } }
        public static string DEFAUTAUTHENTIFICATIONEXERNE { get { return MyDico["DEFAUTAUTHENTIFICATIONEXERNE"]; } }
        public static string EXPIRATIONCERTIFICAT { get { return MyDico["EXPIRATIONCERTIFICAT"]; } }
        public static string RECEPTEURDISPOSITIF { get { return MyDico["RECEPTEURDISPOSITIF"]; } }
        public static string DISPOSITIFGNSS { get { return MyDico["DISPOSITIFGNSS"]; } }
        public static string DISPOSITIFCOMMUNICATION { get { return MyDico["DISPOSITIFCOMMUNICATION"]; } }
        public static string INTERFACEITS { get { return MyDico["INTERFACEITS"]; } }
        public static string GEN { get { return MyDico["GEN"]; } } // générations 1 et 2
        public static string GNSS { get { return MyDico["GNSS"]; } }
        public static string GENERATION { get { return MyDico["GENERATION"]; } }
        public static string COMPAGEN1 { get { return MyDico["COMPAGEN1"]; } }
        public static string TYPEEQUIPEMENT { get { return MyDico["TYPEEQUIPEMENT"]; } }
        public static string SCELLES { get { return MyDico["SCELLES"]; } }
        public static string DATEAPPARIEMENT { get { return MyDico["DATEAPPARIEMENT"]; } }
        public static string GNSSPLACES { get { return MyDico["GNSSPLACES"]; } }          
        public static string UNITESUTILISEES { get { return MyDico["UNITESUTILISEES"]; } }
        public static string INVALIDOPERATION { get { return MyDico["INVALIDOPERATION"]; } }
        public static string NODONNEESMARQUEUR { get { return MyDico["NODONNEESMARQUEUR"]; } }
        public static string PASMARQUEUR { get { return MyDico["PASMARQUEUR"]; } }
        public static string ENREGISTREMENTSUIVI { get { return MyDico["ENREGISTREMENTSUIVI"]; } }
        public static string DERNIEREABSENCE { get { return MyDico["DERNIEREABSENCE"]; } }
        public static string TESTMARQUEUR { get { return MyDico["TESTMARQUEUR"]; } }  
        public static string ABSENCES { get { return MyDico["ABSENCES"]; } }
        public static string CONSERVERLES { get { return MyDico["CONSERVERLES"]; } }
        /// <summary>
        /// The brace spacing differs from the neighbouring getters, but the body is the same
        /// indexer read with a key equal to the property name.
        /// </summary>
        public static string FORMATNUMERIQUEATTENDUE { get { return MyDico["FORMATNUMERIQUEATTENDUE"];} }
        public static string BELOWTRANSFORMBY { get { return MyDico["BELOWTRANSFORMBY"]; } }
        public static string DEPASMOINS12 { get { return MyDico["DEPASMOINS12"]; } }
        public static string DEPASPLUS12 { get { return MyDico["DEPASPLUS12"]; } }

        // Déverrouillage mécanique des tachographes
        public static string ARCT331510 { get { return MyDico["ARCT331510"]; } }
        public static string ARCT331511 { get { return MyDico["ARCT331511"]; } }
        public static string UNLOCKEDTACHOGRAPHS { get { return MyDico["UNLOCKEDTACHOGRAPHS"]; } }
        public static string TACHOGRAPHSUNLOADEDWITHABADCOMPANYCARD { get { return MyDico["TACHOGRAPHSUNLOADEDWITHABADCOMPANYCARD"]; } }
        public static string TACHOGRAPHLOCKLIST { get { return MyDico["TACHOGRAPHLOCKLIST"]; } }
        public static string TACHOGRAPHSNEVERLOCKED { get { return MyDico["TACHOGRAPHSNEVERLOCKED"]; } }

        // Message lors d'une suppression NON possible sur un différé
        public static string DELETEIMPOSSIBLEOTHERTIME { get { return MyDico["DELETEIMPOSSIBLEOTHERTIME"]; } }

        // On indique si les paramètres de petites et grandes amplitudes doivent être gérés
        public static string DIVIDEDRESTABV { get { return MyDico["DIVIDEDRESTABV"]; } }

        // Repos hebdomadaires
        public static string REPOS_HEBDO_NON_COMPENSE { get { return MyDico["REPOS_HEBDO_NON_COMPENSE"]; } }
        public static string REPOS_HEBDO_NONCOMPENSEAU { get { return MyDico["REPOS_HEBDO_NONCOMPENSEAU"]; } }
        public static string REPOS_HEBDO_REDUITSCONSECUTIFS { get { return MyDico["REPOS_HEBDO_REDUITSCONSECUTIFS"]; } }
        public static string REPOS_HEBDO_ABSENCESUITE { get { return MyDico["REPOS_HEBDO_ABSENCESUITE"]; } }

        public static string OUTOFCOUNTRY { get { return MyDico["OUTOFCOUNTRY"]; } } 
        public static string NOTCOMPENSATED { get { return MyDico["NOTCOMPENSATED"]; } }
        public static string NONORMALRESTTOFOLLOW { get { return MyDico["NONORMALRESTTOFOLLOW"]; } }
        public static string BEGINREPOS { get { return MyDico["BEGINREPOS"]; } }
        public static string ENDREPOS { get { return MyDico["ENDREPOS"]; } }
        /// <summary>
        /// DTCOMPENSEREPOS, COMPENSEREPOS and ACOMPENSEREPOS are three different keys even though
        /// their names overlap; each read selects its entry by exact key, so a one-letter
        /// difference gives a different text.
        /// </summary>
        public static string DTCOMPENSEREPOS { get { return MyDico["DTCOMPENSEREPOS"]; } }
        public static string COMPENSEREPOS { get { return MyDico["COMPENSEREPOS"]; } }
        public static string ACOMPENSEREPOS { get { return MyDico["ACOMPENSEREPOS"]; } }
        public static string REDUITREPOS { get { return MyDico["REDUITREPOS"]; } }

        /// <summary>
        /// RH reads the key "RH" in the same way as the longer names; the key text is matched
        /// exactly as written.
        /// </summary>
        public static string RH { get { return MyDico["RH"]; } }

        // Préfixe gestion internationale
        public static string PREFIX_INTERNATIONAL { get { return MyDico["PREFIX_INTERNATIONAL"]; } }
    }
}
