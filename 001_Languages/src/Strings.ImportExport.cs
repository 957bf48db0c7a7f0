/*
 * Exposes a fixed set of text entries as read-only static string properties on the partial Strings
 * class, and each getter looks up the static MyDico with a key identical to the property's own
 * name. No value is kept in this file: every read of a property runs the lookup again, so a caller
 * gets whatever MyDico holds for that key at the moment of the read. The properties share no state
 * beyond MyDico and need no call order among themselves. The grouping comments only sort them by
 * the screens or menus they name and have no effect at run time.
 */
namespace Languages
{
    public partial class Strings
    {
        /// <summary>
        /// Every property below has the same shape: a get-only static accessor with no backing
        /// field that returns MyDico indexed by a string literal equal to the property name, here
        /// "DEMONSTRATION". The key is a literal and is not derived from the name, so renaming the
        /// property leaves the lookup unchanged, while editing the literal changes which entry is
        /// read even though the name stays the same. Keep both spelled identically when adding or
        /// editing an entry.
        /// </summary>
        public static string DEMONSTRATION { get { return MyDico["DEMONSTRATION"]; } }
        public static string REPLACEBYEQUIVALENTPIECE { get { return MyDico["REPLACEBYEQUIVALENTPIECE"]; } }
        /// <summary>
        /// For example, reading Strings.CHECKSTOCK passes "CHECKSTOCK" to MyDico's indexer and
        /// hands that result straight back, with no trimming, formatting or null handling applied
        /// in this getter.
        /// </summary>
        public static string CHECKSTOCK { get { return MyDico["CHECKSTOCK"]; } }
        public static string SELECTAPIECE { get { return MyDico["SELECTAPIECE"]; } }
        public static string ABNORMALLOAD { get { return MyDico["ABNORMALLOAD"]; } }
        public static string LIVINGANIMALSTRANSPORT { get { return MyDico["LIVINGANIMALSTRANSPORT"]; } }
        public static string DANGEROUSMATTERSTRANSPORT { get { return MyDico["DANGEROUSMATTERSTRANSPORT"]; } }
        /// <summary>
        /// No fallback text is supplied here, so whatever MyDico's indexer does for this key,
        /// including when the key has no entry, is exactly what a caller of this getter receives.
        /// </summary>
        public static string MISSINGREQUIREDVALUE { get { return MyDico["MISSINGREQUIREDVALUE"]; } }
        public static string EDITAGROUP { get { return MyDico["EDITAGROUP"]; } }
        public static string DELETEAGROUP { get { return MyDico["DELETEAGROUP"]; } }
        public static string DISPLAYSECTIONACCESS { get { return MyDico["DISPLAYSECTIONACCESS"]; } }
        public static string DAYSECTIONACCESS { get { return MyDico["DAYSECTIONACCESS"]; } }
        public static string ADDFUELSTATION { get { return MyDico["ADDFUELSTATION"]; } }
        public static string EDITFUELSTATION { get { return MyDico["EDITFUELSTATION"]; } }
        public static string DELETEFUELSTATION { get { return MyDico["DELETEFUELSTATION"]; } }
        /// <summary>
        /// Short keys such as "PLANNING" are passed exactly as written, so the literal must match
        /// the stored key as MyDico compares keys, down to spelling and letter case.
        /// </summary>
        public static string PLANNING { get { return MyDico["PLANNING"]; } }
        public static string THIRDCATEGORIES { get { return MyDico["THIRDCATEGORIES"]; } }
        public static string ALERTPROFILE { get { return MyDico["ALERTPROFILE"]; } }
        public static string REPAIRORDERPROFILE { get { return MyDico["REPAIRORDERPROFILE"]; } }
        public static string PIECESPROFILE { get { return MyDico["PIECESPROFILE"]; } }
        public static string TYREPROFILE { get { return MyDico["TYREPROFILE"]; } }
        public static string OTHERSEXPENSESPROFILE { get { return MyDico["OTHERSEXPENSESPROFILE"]; } }
        public static string OTHERSEXPENSESENTRY { get { return MyDico["OTHERSEXPENSESENTRY"]; } }
        public static string SERVICINGCONTRACT { get { return MyDico["SERVICINGCONTRACT"]; } }        
        public static string WORKSHOPEXPLOITATION { get { return MyDico["WORKSHOPEXPLOITATION"]; } }
        public static string ACTIVITIESCOSTS { get { return MyDico["ACTIVITIESCOSTS"]; } }
        public static string DATACATEGORIES { get { return MyDico["DATACATEGORIES"]; } }
        public static string KILOMETERSCOSTS { get { return MyDico["KILOMETERSCOSTS"]; } }
        public static string WIDGETS { get { return MyDico["WIDGETS"]; } }
        public static string SERVICINGPLANNING { get { return MyDico["SERVICINGPLANNING"]; } }
        public static string MATERIALIDENTIFYINGMODE { get { return MyDico["MATERIALIDENTIFYINGMODE"]; } }
        public static string EXPLOITATIONYEAR { get { return MyDico["EXPLOITATIONYEAR"]; } }
        public static string MECHANICIANWEEK { get { return MyDico["MECHANICIANWEEK"]; } }
        /// <summary>
        /// This is the longest key in the file, and the literal must be copied character for
        /// character from the property name. Keys are plain strings with no compile-time check, so
        /// a single dropped letter still compiles but makes the getter ask MyDico for a different
        /// key.
        /// </summary>
        public static string YOUSHOULDENTERAVALUERESPECTINGTHEFOLLOWINGFORMAT { get { return MyDico["YOUSHOULDENTERAVALUERESPECTINGTHEFOLLOWINGFORMAT"]; } }
        public static string YOUHAVETOENTERADATEINFUTURE { get { return MyDico["YOUHAVETOENTERADATEINFUTURE"]; } }

        /// <summary>
        /// 451_MapTab
        /// </summary>
        public static string DEFAULTFOREGROUND { get { return MyDico["DEFAULTFOREGROUND"]; } }
        /// <summary>
        /// These entries follow the same lookup pattern as the rest. The summary above
        /// DEFAULTFOREGROUND carries no behavior, so moving a property between groups changes
        /// nothing at run time.
        /// </summary>
        public static string FOREGROUND { get { return MyDico["FOREGROUND"]; } }
        public static string OPENALLNODES { get { return MyDico["OPENALLNODES"]; } }
        public static string CLOSEALLNODES { get { return MyDico["CLOSEALLNODES"]; } }

        /// <summary>
        /// ActionBolidWizardWindow
        /// </summary>
        public static string NOBOLIDACTIONTYPE { get { return MyDico["NOBOLIDACTIONTYPE"]; } }
        /// <summary>
        /// Each property is independent: ACTIONPREVIEW and the neighbouring action entries read
        /// separate keys, so the order of declarations in this file has no effect on which text is
        /// returned.
        /// </summary>
        public static string ACTIONPREVIEW { get { return MyDico["ACTIONPREVIEW"]; } }
        public static string ACTIONBOLIDGENERATION { get { return MyDico["ACTIONBOLIDGENERATION"]; } }
        public static string TOVALIDATETHEACTIONSELECTTYPE { get { return MyDico["TOVALIDATETHEACTIONSELECTTYPE"]; } }
        /// <summary>
        /// General keys like BUTTONLABEL and FIELDS are linked to a screen only by the grouping
        /// comment. Any caller reading Strings.FIELDS gets the same single entry, wherever it reads
        /// it from.
        /// </summary>
        public static string BUTTONLABEL { get { return MyDico["BUTTONLABEL"]; } }
        public static string FIELDS { get { return MyDico["FIELDS"]; } }
        public static string AVAILABLEFORCONSULTATIONBY { get { return MyDico["AVAILABLEFORCONSULTATIONBY"]; } }

        /// <summary>
        /// ActionBolidWizardWindowAMT (FUEL)
        /// </summary>
        public static string MORETHANONEBOLIDACTIONFUEL { get { return MyDico["MORETHANONEBOLIDACTIONFUEL"]; } }
        /// <summary>
        /// This getter returns one stored entry as a whole. If the text is shown alongside
        /// MORETHANONEBOLIDACTIONFUEL, combining the two is the caller's work, because neither
        /// getter concatenates or substitutes anything.
        /// </summary>
        public static string INORDERTOSAVEOTHERMESSAGESDELETEFUEL { get { return MyDico["INORDERTOSAVEOTHERMESSAGESDELETEFUEL"]; } }

        /// <summary>
        /// EditAlertConfigWindow
        /// </summary>
        public static string EXISTINGADDRESS { get { return MyDico["EXISTINGADDRESS"]; } }
        public static string NAMEOFTHEBRAND { get { return MyDico["NAMEOFTHEBRAND"]; } }
        public static string FROMANEXISTINGADDRESS { get { return MyDico["FROMANEXISTINGADDRESS"]; } }
        public static string PLEASESELECTAPROFILENAME { get { return MyDico["PLEASESELECTAPROFILENAME"]; } }
        public static string SEARCHANADDRESS { get { return MyDico["SEARCHANADDRESS"]; } }
        public static string CREATEFROMANADDRESS { get { return MyDico["CREATEFROMANADDRESS"]; } }
        /// <summary>
        /// Confirmation-style keys such as this one return only the stored text. Showing a question
        /// and acting on the answer are not part of the getter, which has no side effects.
        /// </summary>
        public static string CANYOUCONFIRMTHEDELETIONOFTHEALERT { get { return MyDico["CANYOUCONFIRMTHEDELETIONOFTHEALERT"]; } }

        /// <summary>
        /// settingsViewModel
        /// </summary>
        public static string AUTOMATICALYAJUSTSUMMERTIME { get { return MyDico["AUTOMATICALYAJUSTSUMMERTIME"]; } }

        /// <summary>
        /// AddOrEditActivityWindows
        /// </summary>
        public static string EDITACTIVITY { get { return MyDico["EDITACTIVITY"]; } }
        /// <summary>
        /// ADDITIONALCOSTKM and COMPENSATIONKM are two distinct keys. The getters do no unit
        /// conversion or number formatting; they only return the text entry.
        /// </summary>
        public static string ADDITIONALCOSTKM { get { return MyDico["ADDITIONALCOSTKM"]; } }
        public static string COMPENSATIONKM { get { return MyDico["COMPENSATIONKM"]; } }

        /// <summary>
        /// Material_ManageTab
        /// </summary>
        public static string EDITMATERIAL { get { return MyDico["EDITMATERIAL"]; } }
        public static string DELETEIMMOBILIZATION { get { return MyDico["DELETEIMMOBILIZATION"]; } }
        public static string IMMOBILIZATIONMANAGMENT { get { return MyDico["IMMOBILIZATIONMANAGMENT"]; } }
        public static string ADDIMMOBILIZATIONWITHOUTREPAIRORDER { get { return MyDico["ADDIMMOBILIZATIONWITHOUTREPAIRORDER"]; } }
        /// <summary>
        /// PLANIFIEDREPAIRORDER and NOTPLANIFIEDREPAIRORDER are two separate entries, not one text
        /// with a negation added in code, so each one needs its own key in MyDico.
        /// </summary>
        public static string PLANIFIEDREPAIRORDER { get { return MyDico["PLANIFIEDREPAIRORDER"]; } }
        public static string NOTPLANIFIEDREPAIRORDER { get { return MyDico["NOTPLANIFIEDREPAIRORDER"]; } }
        public static string IMMOBILIZATIONWITHOUTREPAIRORDER { get { return MyDico["IMMOBILIZATIONWITHOUTREPAIRORDER"]; } }

        // Menu Reports        
        public static string VEHICLEALERTS { get { return MyDico["VEHICLEALERTS"]; } }
        /// <summary>
        /// The properties under this grouping comment are not bound to any menu by code. The
        /// comment is the only link, and any caller on any screen may read them.
        /// </summary>
        public static string COSTDUTYFREE { get { return MyDico["COSTDUTYFREE"]; } }
        public static string ECOTAX { get { return MyDico["ECOTAX"]; } }
        public static string DONOTSEEVEHICLES { get { return MyDico["DONOTSEEVEHICLES"]; } }
        public static string DISPLAYDRIVERFULLFIRSTNAMEINREPORT { get { return MyDico["DISPLAYDRIVERFULLFIRSTNAMEINREPORT"]; } }

        /// <summary>
        /// Export_HistoMapVM
        /// purgeTab
        /// purgeVM
        /// </summary>
        public static string DATABASEPURGE {get { return MyDico["DATABASEPURGE"]; } }
        /// <summary>
        /// DATABASEPURGE above and THEDATABASEPURGE just below read two different keys. The extra
        /// prefix is part of the key string, so the two texts are stored and maintained separately.
        /// </summary>
        public static string PURGEDATABASEBEFORETHISDATE { get { return MyDico["PURGEDATABASEBEFORETHISDATE"]; } }
        public static string THEDATABASEPURGE { get { return MyDico["THEDATABASEPURGE"]; } }
        /// <summary>
        /// Entries such as SUCCESSFULLYENDED and ONTHESCRIPT are returned as standalone fragments.
        /// Joining them with other values into a full sentence is left to the caller, since no
        /// concatenation or placeholder substitution happens in these getters.
        /// </summary>
        public static string SUCCESSFULLYENDED { get { return MyDico["SUCCESSFULLYENDED"]; } }
        public static string NOPURGESCRIPTSHAVEBEENFOUND { get { return MyDico["NOPURGESCRIPTSHAVEBEENFOUND"]; } }
        public static string ERRORDURINGDATABASEPURGE { get { return MyDico["ERRORDURINGDATABASEPURGE"]; } }
        public static string ONTHESCRIPT { get { return MyDico["ONTHESCRIPT"]; } }
        public static string CANYOUCONFIRMDATABASEPURGE { get { return MyDico["CANYOUCONFIRMDATABASEPURGE"]; } }
        public static string UNTILDATE { get { return MyDico["UNTILDATE"]; } }
        public static string WARNINGPURGECANNOTBEUNDONE { get { return MyDico["WARNINGPURGECANNOTBEUNDONE"]; } }
        public static string CANYOUDEFINITLYCONFIRMPURGE { get { return MyDico["CANYOUDEFINITLYCONFIRMPURGE"]; } }
        public static string PARCDATABASEALREADYEXISTS { get { return MyDico["PARCDATABASEALREADYEXISTS"]; } }
        public static string DATABASEHASBEENDELETED { get { return MyDico["DATABASEHASBEENDELETED"]; } }
        public static string DATABASEHASNOTBEENDELETEDCORRECTLY { get { return MyDico["DATABASEHASNOTBEENDELETEDCORRECTLY"]; } }
        public static string CHECKINGINTEGRITYOFSOLIDDATABASE { get { return MyDico["CHECKINGINTEGRITYOFSOLIDDATABASE"]; } }
        public static string PROGRESSINGSCRIPT { get { return MyDico["PROGRESSINGSCRIPT"]; } }
        public static string PURGECOMPLETED { get { return MyDico["PURGECOMPLETED"]; } }
        public static string PLEASESELECTAFOLDERFORSAVINGFILES { get { return MyDico["PLEASESELECTAFOLDERFORSAVINGFILES"]; } }
        /// <summary>
        /// Each purge-related entry in this group is read on its own, so a caller that shows
        /// several of them in sequence triggers one MyDico lookup per property read.
        /// </summary>
        public static string SELECTCORRESPONDINGDATABASE { get { return MyDico["SELECTCORRESPONDINGDATABASE"]; } }

        /// <summary>
        /// userprofile
        /// </summary>
        public static string USERPROFILE { get { return MyDico["USERPROFILE"]; } }

        /// <summary>
        /// pageAfficherHisto
        /// </summary>
        public static string THEDURATIONOFTHEPERIODSELECTED { get { return MyDico["THEDURATIONOFTHEPERIODSELECTED"]; } }

        /// <summary>
        /// Annexes
        /// </summary>
        public static string THEFOLLOWINGFIELDSARENOT { get { return MyDico["THEFOLLOWINGFIELDSARENOT"]; } }
        /// <summary>
        /// When a caller joins several of these entries, for example THEFOLLOWINGFIELDSARENOT
        /// followed by MANAGERFIRSTNAME, the joining and any separators are the caller's work. Each
        /// getter returns one entry untouched.
        /// </summary>
        public static string THEDRIVERISNOTSPECIFIED { get { return MyDico["THEDRIVERISNOTSPECIFIED"]; } }
        public static string DESCRIPTIONOFOTHERACTIVITY { get { return MyDico["DESCRIPTIONOFOTHERACTIVITY"]; } }
        public static string PLACEOFSIGNATUREOFMANAGER { get { return MyDico["PLACEOFSIGNATUREOFMANAGER"]; } }
        public static string SIGNATUREOFTHEMANAGER { get { return MyDico["SIGNATUREOFTHEMANAGER"]; } }
        public static string PLACEOFSIGNATUREOFDRIVER { get { return MyDico["PLACEOFSIGNATUREOFDRIVER"]; } }
        public static string DATEOFSIGNATUREOFTHEDRIVER { get { return MyDico["DATEOFSIGNATUREOFTHEDRIVER"]; } }
        public static string INTHEDRIVERFORM { get { return MyDico["INTHEDRIVERFORM"]; } }
        public static string INTHEFORM { get { return MyDico["INTHEFORM"]; } }
        public static string MANAGERFIRSTNAME { get { return MyDico["MANAGERFIRSTNAME"]; } }
        public static string MANAGERLASTNAME { get { return MyDico["MANAGERLASTNAME"]; } }
        public static string MANAGERFUNCTION { get { return MyDico["MANAGERFUNCTION"]; } }
        public static string INTHEMANAGERFORM { get { return MyDico["INTHEMANAGERFORM"]; } }
        public static string FIRMADRESS { get { return MyDico["FIRMADRESS"]; } }
        public static string INTHEFIRMFORM { get { return MyDico["INTHEFIRMFORM"]; } }
        public static string THEADRESSOFFIRMISNOTENTERED { get { return MyDico["THEADRESSOFFIRMISNOTENTERED"]; } }

        /// <summary>
        /// environnementWindows
        /// </summary>
        public static string ADDENVIRONMENT { get { return MyDico["ADDENVIRONMENT"]; } }
        public static string FORBIDDEN { get { return MyDico["FORBIDDEN"]; } }
        /// <summary>
        /// MAXRIDE here and MAXRIDE1 further down are separate keys. The trailing digit is part of
        /// the literal and selects a different entry.
        /// </summary>
        public static string MAXRIDE { get { return MyDico["MAXRIDE"]; } }

        /// <summary>
        /// addMaterialEquipentEtc
        /// </summary>
        public static string ALLTOWS { get { return MyDico["ALLTOWS"]; } }
        public static string ALLOTHEREQUIPENTS { get { return MyDico["ALLOTHEREQUIPENTS"]; } }
        public static string ALLTYPES { get { return MyDico["ALLTYPES"]; } }
        public static string CANNOTSAVECHASSISVRNALREADYEXISTS { get { return MyDico["CANNOTSAVECHASSISVRNALREADYEXISTS"]; } }
        public static string SAVINGCHASSIS { get { return MyDico["SAVINGCHASSIS"]; } }

        /// <summary>
        /// Page_criteresAfficherHisto
        /// </summary>
        public static string WEIGHTEDAVERAGEUNITCOST { get { return MyDico["WEIGHTEDAVERAGEUNITCOST"]; } }
        /// <summary>
        /// These entries supply labels only. Choosing a method by one of them, or computing
        /// anything with it, happens in the code that reads the text and not in these getters.
        /// </summary>
        public static string WEIGHTEDAVERAGEUNITCOSTEACHENTRY { get { return MyDico["WEIGHTEDAVERAGEUNITCOSTEACHENTRY"]; } }
        public static string WEIGHTEDAVERAGEUNITCOSTENDPERIOD { get { return MyDico["WEIGHTEDAVERAGEUNITCOSTENDPERIOD"]; } }
        public static string FIRSTINFIRSTOUT { get { return MyDico["FIRSTINFIRSTOUT"]; } }
        public static string LASTINFIRSTOUT { get { return MyDico["LASTINFIRSTOUT"]; } }
        public static string NEXTINFIRSTOUT { get { return MyDico["NEXTINFIRSTOUT"]; } }

        // AddGateWindow
        public static string LEVEL1 { get { return MyDico["LEVEL1"]; } }
        /// <summary>
        /// LEVEL1 to LEVEL3 and NEWLEVEL3 to NEWLEVEL1 are six independent keys. The reversed order
        /// of the NEW entries has no effect, because each getter looks up only its own literal.
        /// </summary>
        public static string LEVEL2 { get { return MyDico["LEVEL2"]; } }
        public static string LEVEL3 { get { return MyDico["LEVEL3"]; } }
        public static string NEWLEVEL3 { get { return MyDico["NEWLEVEL3"]; } }
        public static string NEWLEVEL2 { get { return MyDico["NEWLEVEL2"]; } }
        public static string NEWLEVEL1 { get { return MyDico["NEWLEVEL1"]; } }

        // menu datacategories
        public static string FREEFIELDS { get { return MyDico["FREEFIELDS"]; } }
        public static string IMMOBILIZATIONS { get { return MyDico["IMMOBILIZATIONS"]; } }

        // menu immobilization parameter
        public static string TYPEOFENTERPRISE { get { return MyDico["TYPEOFENTERPRISE"]; } }
        /// <summary>
        /// NOINFORMED is used as it stands, both as the property name and as the key, so any
        /// reference to it must use this exact spelling.
        /// </summary>
        public static string NOINFORMED { get { return MyDico["NOINFORMED"]; } }
        public static string FINANCINGCONTRACT { get { return MyDico["FINANCINGCONTRACT"]; } }
        public static string RENTAL { get { return MyDico["RENTAL"]; } }

        // Histo Pages
        public static string SELECTDRIVER { get { return MyDico["SELECTDRIVER"]; } }
        public static string SELECTFUELSTATION { get { return MyDico["SELECTFUELSTATION"]; } }

        // Histo Methodes
        public static string SAVINGKILOMETERS { get { return MyDico["SAVINGKILOMETERS"]; } }
        /// <summary>
        /// Message entries such as NOHOURRATETOEXPORT carry no condition of their own. Whether the
        /// situation they describe applies is decided wherever the text is shown.
        /// </summary>
        public static string NOHOURRATETOEXPORT { get { return MyDico["NOHOURRATETOEXPORT"]; } }
        public static string DELETINGKILOMETERS { get { return MyDico["DELETINGKILOMETERS"]; } }
        public static string DISKSCANNOTVALIDATED { get { return MyDico["DISKSCANNOTVALIDATED"]; } }
        public static string ODOMETERVALUETOOBIG { get { return MyDico["ODOMETERVALUETOOBIG"]; } }
        public static string WAGESDELETION { get { return MyDico["WAGESDELETION"]; } }

        // settingWindow
        public static string CANYOUCONFIRMDELETIONKILOMETERS { get { return MyDico["CANYOUCONFIRMDELETIONKILOMETERS"]; } }
        public static string IMPORTRATEHOUR { get { return MyDico["IMPORTRATEHOUR"]; } }
        /// <summary>
        /// This question text and IMPORTRATEHOUR above are independent lookups. Reading one never
        /// triggers the other, and neither getter performs an import or replacement.
        /// </summary>
        public static string DOYOUWANTTOREPLACEHOURRATE { get { return MyDico["DOYOUWANTTOREPLACEHOURRATE"]; } }
        public static string CANYOUCONFIRMDELETIONOFTHIRD { get { return MyDico["CANYOUCONFIRMDELETIONOFTHIRD"]; } }
        public static string EXCLUDE { get { return MyDico["EXCLUDE"]; } }
        public static string EDITORDERFORM { get { return MyDico["EDITORDERFORM"]; } }
        public static string RENTALCONTRACT { get { return MyDico["RENTALCONTRACT"]; } }
        public static string TYPOLOGY { get { return MyDico["TYPOLOGY"]; } }
        public static string DATEENDWARRANTY { get { return MyDico["DATEENDWARRANTY"]; } }
        public static string SOLDTHE { get { return MyDico["SOLDTHE"]; } }
        public static string PLEASECONTACTYOURDISTRIBUTOR { get { return MyDico["PLEASECONTACTYOURDISTRIBUTOR"]; } }
        /// <summary>
        /// YEAR1, MONTH1 and WEEK1 each read the key with the digit included. The digit is not an
        /// index or a count, and reading YEAR1 passes only "YEAR1" to MyDico.
        /// </summary>
        public static string YEAR1 { get { return MyDico["YEAR1"]; } }
        public static string MONTH1 { get { return MyDico["MONTH1"]; } }
        public static string WEEK1 { get { return MyDico["WEEK1"]; } }
        public static string ABBREVIATION { get { return MyDico["ABBREVIATION"]; } }
        public static string SELECTGATE { get { return MyDico["SELECTGATE"]; } }
        public static string DIFF { get { return MyDico["DIFF"]; } }
        /// <summary>
        /// DIFF and REST are short keys read literally. Their values come only from MyDico, so the
        /// text shown for them changes only when MyDico's entries change.
        /// </summary>
        public static string REST { get { return MyDico["REST"]; } }
        public static string SEARCHDRIVER { get { return MyDico["SEARCHDRIVER"]; } }
        public static string SENDMESSAGE { get { return MyDico["SENDMESSAGE"]; } } 
        public static string SHOWTOWSWHICHHAVEBEENUSEDINTHEENTERPRISE { get { return MyDico["SHOWTOWSWHICHHAVEBEENUSEDINTHEENTERPRISE"]; } }
        public static string TARGET { get { return MyDico["TARGET"]; } }
        public static string WARNINGINDAYS { get { return MyDico["WARNINGINDAYS"]; } }
        public static string DOCUMENTREGISTRATIONCERTIFICATE { get { return MyDico["DOCUMENTREGISTRATIONCERTIFICATE"]; } }
        public static string FIRSTREGISTERDATE { get { return MyDico["FIRSTREGISTERDATE"]; } }
        public static string ACQUISITIONDATE { get { return MyDico["ACQUISITIONDATE"]; } }
        public static string DELETEREGISTRATIONCERTIFICATE { get { return MyDico["DELETEREGISTRATIONCERTIFICATE"]; } }
        /// <summary>
        /// CERTIFICATE1 reads its own key, separate from DOCUMENTREGISTRATIONCERTIFICATE and
        /// DELETEREGISTRATIONCERTIFICATE nearby. Each of these entries has to exist independently.
        /// </summary>
        public static string CERTIFICATE1 { get { return MyDico["CERTIFICATE1"]; } }
        public static string INITIALKM { get { return MyDico["INITIALKM"]; } }
        public static string IMMOBILIZATIONPURPOSE { get { return MyDico["IMMOBILIZATIONPURPOSE"]; } }
        public static string WOULDYOUMAKEBACKUPNOW { get { return MyDico["WOULDYOUMAKEBACKUPNOW"]; } }
        /// <summary>
        /// MADAM and SIR are separate entries. Choosing between them is up to the caller, since
        /// these getters contain no selection logic.
        /// </summary>
        public static string MADAM { get { return MyDico["MADAM"]; } }
        public static string SIR { get { return MyDico["SIR"]; } }
        public static string DAYSENDOFMONTH { get { return MyDico["DAYSENDOFMONTH"]; } }
        public static string PERIODMAXIMUM { get { return MyDico["PERIODMAXIMUM"]; } }
        public static string LASTMONTHS { get { return MyDico["LASTMONTHS"]; } }
        public static string CANYOUCONFIRMDELETIONCAUSE { get { return MyDico["CANYOUCONFIRMDELETIONCAUSE"]; } }
        public static string CANYOUCONFIRMDELETIONOTHEREXPENSE { get { return MyDico["CANYOUCONFIRMDELETIONOTHEREXPENSE"]; } }
        public static string ADDLEVEL1 { get { return MyDico["ADDLEVEL1"]; } }
        public static string LICENCESANDCERTIFICATES { get { return MyDico["LICENCESANDCERTIFICATES"]; } }
        public static string SELECTIONCUSTOMIZED { get { return MyDico["SELECTIONCUSTOMIZED"]; } }
        public static string PARAMETERFREEFIELDS { get { return MyDico["PARAMETERFREEFIELDS"]; } }
        public static string PLANNEDSTATUS { get { return MyDico["PLANNEDSTATUS"]; } }       
        public static string SOCIALSECURITYNUMBER { get { return MyDico["SOCIALSECURITYNUMBER"]; } }
        /// <summary>
        /// DUPLICATE1 and EXISTING1 below keep their digit in the key, so they never return the
        /// entry of a key spelled without it.
        /// </summary>
        public static string DUPLICATE1 { get { return MyDico["DUPLICATE1"]; } }
        public static string CANYOUCONFIRMDELETIONREGISTRATIONCERTIFICATE { get { return MyDico["CANYOUCONFIRMDELETIONREGISTRATIONCERTIFICATE"]; } }
        public static string KILOMETERCOST { get { return MyDico["KILOMETERCOST"]; } }
        public static string EXISTING1 { get { return MyDico["EXISTING1"]; } }
        public static string SELECTAPERIOD { get { return MyDico["SELECTAPERIOD"]; } }
        public static string THEMESFREEFIELDS { get { return MyDico["THEMESFREEFIELDS"]; } }
        public static string CANYOUCONFIRMDELETETIONOFSINISTER { get { return MyDico["CANYOUCONFIRMDELETETIONOFSINISTER"]; } }
        public static string CANYOUCONFIRMDELETIONOFASSOCIATEDMATERIAL { get { return MyDico["CANYOUCONFIRMDELETIONOFASSOCIATEDMATERIAL"]; } }
        public static string CANYOUCONFIRMDELETIONOFACCREDITIVECARD { get { return MyDico["CANYOUCONFIRMDELETIONOFACCREDITIVECARD"]; } }
        public static string REGION { get { return MyDico["REGION"]; } }
        public static string FUELSTATION { get { return MyDico["FUELSTATION"]; } }

        /// <summary>
        /// The blank line before this property is layout only; this group follows the same
        /// one-key-per-property rule.
        /// </summary>
        public static string FUELSTATIONENTRY { get { return MyDico["FUELSTATIONENTRY"]; } }
        public static string NAMEOFGATE { get { return MyDico["NAMEOFGATE"]; } }
        public static string COMPANYOFGATE { get { return MyDico["COMPANYOFGATE"]; } }
        public static string MOTORWAYOFGATE { get { return MyDico["MOTORWAYOFGATE"]; } }
        /// <summary>
        /// MAXRIDE1 pairs by name with MAXRIDE in the environment group above, but it is looked up
        /// under "MAXRIDE1" and can hold different text.
        /// </summary>
        public static string MAXRIDE1 { get { return MyDico["MAXRIDE1"]; } }
        public static string ENTRYGATE { get { return MyDico["ENTRYGATE"]; } }
        public static string LISTSASSOCIATEDWARNINGTO { get { return MyDico["LISTSASSOCIATEDWARNINGTO"]; } }
        public static string ADDFILTER { get { return MyDico["ADDFILTER"]; } }

        /// <summary>
        /// FILTERSELECTIONMATERIALS and PARAMETERSFILTERSSELECTIONMATERIALS share most of their
        /// spelling, yet each getter passes its full literal, so the two are unrelated entries as
        /// far as MyDico is concerned.
        /// </summary>
        public static string FILTERSELECTIONMATERIALS { get { return MyDico["FILTERSELECTIONMATERIALS"]; } }
        public static string PARAMETERSFILTERSSELECTIONMATERIALS { get { return MyDico["PARAMETERSFILTERSSELECTIONMATERIALS"]; } }
        public static string UNAVAILABILITYS { get { return MyDico["UNAVAILABILITYS"]; } }
        public static string FOR { get { return MyDico["FOR"]; } }
        public static string NUMBEROFMONTH { get { return MyDico["NUMBEROFMONTH"]; } }
        public static string MONTHLYCOST { get { return MyDico["MONTHLYCOST"]; } }
        public static string CANYOUCONFIRMDELETIONOFCLASS { get { return MyDico["CANYOUCONFIRMDELETIONOFCLASS"]; } }
        public static string CANYOUCONFIRMDELETIONOFIMMOBILIZATION { get { return MyDico["CANYOUCONFIRMDELETIONOFIMMOBILIZATION"]; } }
        public static string PARAMETEROFPUPOSESIMMOBILIZATION { get { return MyDico["PARAMETEROFPUPOSESIMMOBILIZATION"]; } }
        public static string STRUCTURECOSTS { get { return MyDico["STRUCTURECOSTS"]; } }
        /// <summary>
        /// STRUCTURECOSTS and STRUCTURECOSTS1, like FINANCINGCOST and FINANCINGCOST1 below, are
        /// pairs of distinct keys. Changing the text stored under one leaves the other untouched,
        /// so both entries must be maintained.
        /// </summary>
        public static string STRUCTURECOSTS1 { get { return MyDico["STRUCTURECOSTS1"]; } }
        public static string FINANCINGCOST { get { return MyDico["FINANCINGCOST"]; } }
        public static string FINANCINGCOST1 { get { return MyDico["FINANCINGCOST1"]; } }
        public static string VARIABLESCOSTS { get { return MyDico["VARIABLESCOSTS"]; } }
        public static string FIXEDCOSTS { get { return MyDico["FIXEDCOSTS"]; } }
        public static string UNAVAILABILITYS1 { get { return MyDico["UNAVAILABILITYS1"]; } }
        /// <summary>
        /// SWIPEWARD1 is declared before SWIPEWARD, and UNAVAILABILITYS1 comes after
        /// UNAVAILABILITYS. Declaration order does not matter, because property names are resolved
        /// at compile time and each key is looked up independently at run time.
        /// </summary>
        public static string SWIPEWARD1 { get { return MyDico["SWIPEWARD1"]; } }
        public static string SWIPEWARD { get { return MyDico["SWIPEWARD"]; } }
        public static string PARAMETER { get { return MyDico["PARAMETER"]; } }

        /// <summary>
        /// This block has no grouping comment. Its entries are ordinary lookups like every other
        /// one and are reached only by property name.
        /// </summary>
        public static string CONFIGURATIONCREATEMODE { get { return MyDico["CONFIGURATIONCREATEMODE"]; } }
        public static string EXISTINGCONFIGURATION { get { return MyDico["EXISTINGCONFIGURATION"]; } }
        public static string HEADERFIRSTLINE { get { return MyDico["HEADERFIRSTLINE"]; } }
        public static string SEPARATOR { get { return MyDico["SEPARATOR"]; } }
        public static string LENGTH1 { get { return MyDico["LENGTH1"]; } }
        public static string DELETECOLUMN { get { return MyDico["DELETECOLUMN"]; } }
        public static string LOCK { get { return MyDico["LOCK"]; } }
        public static string UNLOCK { get { return MyDico["UNLOCK"]; } }
        public static string INSERTCOLUMN { get { return MyDico["INSERTCOLUMN"]; } }
        public static string ORDERCOLUMNS { get { return MyDico["ORDERCOLUMNS"]; } }
        public static string FILTERLINESSTARTINGWITH { get { return MyDico["FILTERLINESSTARTINGWITH"]; } }
        public static string EXPORTCONFIGURATION { get { return MyDico["EXPORTCONFIGURATION"]; } }
        public static string CUSTOMFORMAT { get { return MyDico["CUSTOMFORMAT"]; } }
        public static string DELETEROW { get { return MyDico["DELETEROW"]; } }
        public static string FILETOGENERATE { get { return MyDico["FILETOGENERATE"]; } }
        public static string COLUMNSLIST { get { return MyDico["COLUMNSLIST"]; } }
        public static string LINESLIST { get { return MyDico["LINESLIST"]; } }
        public static string IMPORTCONFIGURATION { get { return MyDico["IMPORTCONFIGURATION"]; } }
        public static string FILETOIMPORT { get { return MyDico["FILETOIMPORT"]; } }
        public static string INSERTALINE { get { return MyDico["INSERTALINE"]; } }
        /// <summary>
        /// The four entries ending in IMPORTCONFIGURATION are separate keys that differ only in
        /// their prefix. A caller that picks one by import kind must reference the matching
        /// property, because no lookup by kind is offered here.
        /// </summary>
        public static string FUELIMPORTCONFIGURATION { get { return MyDico["FUELIMPORTCONFIGURATION"]; } }
        public static string GATEIMPORTCONFIGURATION { get { return MyDico["GATEIMPORTCONFIGURATION"]; } }
        public static string OTHERIMPORTCONFIGURATION { get { return MyDico["OTHERIMPORTCONFIGURATION"]; } }
        public static string KILOMETRICIMPORTCONFIGURATION { get { return MyDico["KILOMETRICIMPORTCONFIGURATION"]; } }
        public static string LISTOFYOURMESSAGES { get { return MyDico["LISTOFYOURMESSAGES"]; } }
        public static string USERSSELECTION { get { return MyDico["USERSSELECTION"]; } }
        public static string EDITPASSWORD { get { return MyDico["EDITPASSWORD"]; } }

        // account user
        public static string PASSWORDSUCCEFULLYMODIFIED { get { return MyDico["PASSWORDSUCCEFULLYMODIFIED"]; } }
    }
}
