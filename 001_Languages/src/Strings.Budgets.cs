/*
 * Exposes fixed text keys as static, read-only properties of the partial Strings class, so callers
 * can write Strings.BUDGET instead of indexing MyDico with a literal. Each getter passes MyDico's
 * indexer a string literal spelled the same as its own property name and returns the result
 * unchanged. Nothing is cached, stored or checked here. Every read does a fresh lookup, so the
 * text returned depends on what MyDico holds at the moment of the call. The properties do not
 * depend on one another and share no state beyond MyDico, so they can be read in any order.
 */
namespace Languages
{
    public partial class Strings
    {
        /// <summary>
        /// Every property in this class follows the same pattern: the getter indexes MyDico with a
        /// literal key, here "DELIVERY", and hands back whatever the indexer gives. There is no
        /// fallback or check, so whatever MyDico's indexer does for a key it lacks reaches the
        /// caller directly.
        /// </summary>
        public static string DELIVERY
        {
            // Reading Strings.DELIVERY twice runs this lookup twice. If MyDico's contents change
            // between the two reads, the second read returns the new text, because no copy is kept
            // in this class.
            get { return MyDico["DELIVERY"]; }
        }

        /// <summary>
        /// The property name and the key literal are separate pieces of text. Renaming FIELD with a
        /// refactoring tool leaves the literal "FIELD" as it is, while editing only the literal
        /// changes which entry is read. The literal must always match an entry MyDico holds.
        /// </summary>
        public static string FIELD
        {
            get { return MyDico["FIELD"]; }
        }

        /// <summary>
        /// The getters are static and name MyDico without an instance. In C# this means MyDico is
        /// itself a static member reachable from Strings, so every caller reads through the same
        /// MyDico and no Strings object is ever needed.
        /// </summary>
        public static string CONTRACTLABEL
        {
            get { return MyDico["CONTRACTLABEL"]; }
        }

        public static string LISTOFEXISTINGCONTRACTS
        {
            get { return MyDico["LISTOFEXISTINGCONTRACTS"]; }
        }

        /// <summary>
        /// None of these properties has a setter, so callers cannot assign text through Strings.
        /// The value of NOBANKACCOUNT, or of any other key here, can only change by changing what
        /// MyDico returns for it.
        /// </summary>
        public static string NOBANKACCOUNT
        {
            get { return MyDico["NOBANKACCOUNT"]; }
        }

        public static string BICSWIFT
        {
            get { return MyDico["BICSWIFT"]; }
        }

        public static string NOIBAN
        {
            get { return MyDico["NOIBAN"]; }
        }

        public static string CITYBANK
        {
            get { return MyDico["CITYBANK"]; }
        }

        public static string DOMESTICCONSUMPTIONTAX
        {
            get { return MyDico["DOMESTICCONSUMPTIONTAX"]; }
        }

        /// <summary>
        /// Each key is passed as one whole literal. "PAYBACK" here and "PREVIOUSPAYBACK" further
        /// down are two separate literals sent to MyDico. Each returns its own entry, even though
        /// one name contains the other.
        /// </summary>
        public static string PAYBACK
        {
            get { return MyDico["PAYBACK"]; }
        }

        /// <summary>
        /// Worked trace: evaluating Strings.CALCULATEANDCOMPARE calls
        /// MyDico["CALCULATEANDCOMPARE"], and the string that call returns is the property's value.
        /// No formatting, trimming or substitution is applied between the lookup and the caller.
        /// </summary>
        public static string CALCULATEANDCOMPARE
        {
            get { return MyDico["CALCULATEANDCOMPARE"]; }
        }

        public static string TOMAKEACALCULATIONPACKAGE
        {
            get { return MyDico["TOMAKEACALCULATIONPACKAGE"]; }
        }

        public static string FUELVOLUMEWASACQUIRED
        {
            get { return MyDico["FUELVOLUMEWASACQUIRED"]; }
        }

        /// <summary>
        /// The getter returns the stored text exactly as MyDico holds it. Any wording, punctuation
        /// or placeholders the caller needs must already be in the entry, since this property adds
        /// nothing to it.
        /// </summary>
        public static string WOULDYOUDOTHECALCULATION
        {
            get { return MyDico["WOULDYOUDOTHECALCULATION"]; }
        }

        public static string STATIONSFUELINFRANCE
        {
            get { return MyDico["STATIONSFUELINFRANCE"]; }
        }

        public static string FUELSTATIONSWITHOUTSELECTED
        {
            get { return MyDico["FUELSTATIONSWITHOUTSELECTED"]; }
        }

        public static string MISSINGINFORMATION
        {
            get { return MyDico["MISSINGINFORMATION"]; }
        }

        public static string WOULDYOULIKETOCONTINUE
        {
            get { return MyDico["WOULDYOULIKETOCONTINUE"]; }
        }

        public static string DELETEALLUNUSED
        {
            get { return MyDico["DELETEALLUNUSED"]; }
        }

        /// <summary>
        /// TIRESCANBEDELETED, ALLTIRESAREUSED and NOTIRESCANNOT below are three independent keys. A
        /// caller that shows one of them chooses it itself; nothing in this class links them or
        /// picks among them.
        /// </summary>
        public static string TIRESCANBEDELETED
        {
            get { return MyDico["TIRESCANBEDELETED"]; }
        }

        public static string ALLTIRESAREUSED
        {
            get { return MyDico["ALLTIRESAREUSED"]; }
        }

        public static string NOTIRESCANNOT
        {
            get { return MyDico["NOTIRESCANNOT"]; }
        }

        public static string FORTHESELECTEDTIRE
        {
            get { return MyDico["FORTHESELECTEDTIRE"]; }
        }

        public static string DOYOUWANTTOUNMOUNT
        {
            get { return MyDico["DOYOUWANTTOUNMOUNT"]; }
        }

        public static string THENUMBEROFAXLES
        {
            get { return MyDico["THENUMBEROFAXLES"]; }
        }

        public static string WOULDYOUMOUNTALLTIRES
        {
            get { return MyDico["WOULDYOUMOUNTALLTIRES"]; }
        }

        public static string MEASUREDDEPTH
        {
            get { return MyDico["MEASUREDDEPTH"]; }
        }

        /// <summary>
        /// "RESET" and "RESETVALUES" below are distinct literals. Swapping one property for the
        /// other at a call site changes which entry MyDico is asked for, not just a name.
        /// </summary>
        public static string RESET
        {
            get { return MyDico["RESET"]; }
        }

        public static string RESETVALUES
        {
            get { return MyDico["RESETVALUES"]; }
        }

        public static string THISTIREISCURRENTLY
        {
            get { return MyDico["THISTIREISCURRENTLY"]; }
        }

        public static string THISTIRESISUSEDINREPAIRORDERS
        {
            get { return MyDico["THISTIRESISUSEDINREPAIRORDERS"]; }
        }

        public static string COSTKMRETURNS
        {
            get { return MyDico["COSTKMRETURNS"]; }
        }

        public static string OUTOFORDER
        {
            get { return MyDico["OUTOFORDER"]; }
        }

        public static string YEAROFCONSTRUCTION
        {
            get { return MyDico["YEAROFCONSTRUCTION"]; }
        }

        /// <summary>
        /// L passes the one-letter literal "L" to MyDico. L and LITER below are two unrelated
        /// lookups, each returning whatever MyDico stores under its own key.
        /// </summary>
        public static string L
        {
            get { return MyDico["L"]; }
        }

        public static string LITER
        {
            get { return MyDico["LITER"]; }
        }

        public static string THISMATERIAL
        {
            get { return MyDico["THISMATERIAL"]; }
        }

        public static string THISACTIONWILLAFFECTTHETRAILER
        {
            get { return MyDico["THISACTIONWILLAFFECTTHETRAILER"]; }
        }

        public static string VALIDATIONALERTREPAIRORDERS
        {
            get { return MyDico["VALIDATIONALERTREPAIRORDERS"]; }
        }

        public static string TYPECHRONO
        {
            get { return MyDico["TYPECHRONO"]; }
        }

        public static string MINIMUMFUELCONSUMPTION
        {
            get { return MyDico["MINIMUMFUELCONSUMPTION"]; }
        }

        /// <summary>
        /// The digits belong to both the identifier and the key, so this getter looks up the exact
        /// literal "L100KM". An entry stored under any other spelling would not be reached by this
        /// property.
        /// </summary>
        public static string L100KM
        {
            get { return MyDico["L100KM"]; }
        }

        public static string MAXIMUMFUELCONSUMPTION
        {
            get { return MyDico["MAXIMUMFUELCONSUMPTION"]; }
        }

        public static string TAKINGINTOACCOUNTOFTHEVEHICLE
        {
            get { return MyDico["TAKINGINTOACCOUNTOFTHEVEHICLE"]; }
        }

        public static string USEDTOTESTTHECONSISTENCY
        {
            get { return MyDico["USEDTOTESTTHECONSISTENCY"]; }
        }

        public static string TOLDTOTSVR
        {
            get { return MyDico["TOLDTOTSVR"]; }
        }

        /// <summary>
        /// PREVIOUSPAYBACK is read independently of PAYBACK above. The two values are never
        /// combined or compared here, and a caller needing both makes two separate lookups.
        /// </summary>
        public static string PREVIOUSPAYBACK
        {
            get { return MyDico["PREVIOUSPAYBACK"]; }
        }

        /// <summary>
        /// Worked trace: Strings.LEAVEBLANK evaluates MyDico["LEAVEBLANK"] each time it is read.
        /// Caching the string in a field of this class would change that behaviour, because later
        /// changes to MyDico would then no longer be seen.
        /// </summary>
        public static string LEAVEBLANK
        {
            get { return MyDico["LEAVEBLANK"]; }
        }

        public static string ITISNECESSARYTOSAVETHEVEHICLE
        {
            get { return MyDico["ITISNECESSARYTOSAVETHEVEHICLE"]; }
        }

        public static string THISACTIONAFFECTFIRMTOVEHICLE
        {
            get { return MyDico["THISACTIONAFFECTFIRMTOVEHICLE"]; }
        }

        public static string HOURSANDDATES
        {
            get { return MyDico["HOURSANDDATES"]; }
        }

        public static string COMPANIESMANAGEDBY
        {
            get { return MyDico["COMPANIESMANAGEDBY"]; }
        }

        public static string AUTHORIZEDUSERS
        {
            get { return MyDico["AUTHORIZEDUSERS"]; }
        }

        public static string PIECESDEPOT
        {
            get { return MyDico["PIECESDEPOT"]; }
        }

        public static string DURATIONSOFOPERATIONS
        {
            get { return MyDico["DURATIONSOFOPERATIONS"]; }
        }

        public static string KILOMETRICMONTHENDCOUNTER
        {
            get { return MyDico["KILOMETRICMONTHENDCOUNTER"]; }
        }

        public static string LISTOFCALCULATEDMONTHS
        {
            get { return MyDico["LISTOFCALCULATEDMONTHS"]; }
        }

        public static string ADDITIONALKMS
        {
            get { return MyDico["ADDITIONALKMS"]; }
        }

        public static string NBDAYSOFACTIVITY
        {
            get { return MyDico["NBDAYSOFACTIVITY"]; }
        }

        public static string REMAININGLIFETIME
        {
            get { return MyDico["REMAININGLIFETIME"]; }
        }

        public static string UNALLOCATEDBALANCE
        {
            get { return MyDico["UNALLOCATEDBALANCE"]; }
        }

        public static string NBDAYSASSOCIATED
        {
            get { return MyDico["NBDAYSASSOCIATED"]; }
        }

        public static string OCCUPANCYRATE
        {
            get { return MyDico["OCCUPANCYRATE"]; }
        }

        public static string EXCEEDINGKM
        {
            get { return MyDico["EXCEEDINGKM"]; }
        }

        public static string RENTEROWNERMODE
        {
            get { return MyDico["RENTEROWNERMODE"]; }
        }

        public static string PLCUSTOM
        {
            get { return MyDico["PLCUSTOM"]; }
        }

        public static string AUTOMATICMANUALMODE
        {
            get { return MyDico["AUTOMATICMANUALMODE"]; }
        }

        /// <summary>
        /// The literal repeats the identifier letter for letter, including its spelling. An entry
        /// must carry this exact key for the lookup to reach it, regardless of how the words are
        /// spelled elsewhere.
        /// </summary>
        public static string VEHICLESWITHTACHOGRAPPHANDPEOPLE
        {
            get { return MyDico["VEHICLESWITHTACHOGRAPPHANDPEOPLE"]; }
        }

        public static string BONUSCUSTOMEDBYDATE
        {
            get { return MyDico["BONUSCUSTOMEDBYDATE"]; }
        }

        /// <summary>
        /// The trailing 2 is part of the key, so this getter reads the entry "COMPENSATION2". The
        /// same holds for DECIMAL2 and PAID2 further down, and none of the three depends on a key
        /// without the digit.
        /// </summary>
        public static string COMPENSATION2
        {
            get { return MyDico["COMPENSATION2"]; }
        }

        public static string THRESHOLDREST
        {
            get { return MyDico["THRESHOLDREST"]; }
        }

        public static string EXPENSESSETTINGBYDATE
        {
            get { return MyDico["EXPENSESSETTINGBYDATE"]; }
        }

        /// <summary>
        /// Despite its name, DECIMAL2 returns a string, not a number. Callers get the text stored
        /// under "DECIMAL2" and must do any numeric interpretation themselves.
        /// </summary>
        public static string DECIMAL2
        {
            get { return MyDico["DECIMAL2"]; }
        }

        public static string INTERIMAGENCIES
        {
            get { return MyDico["INTERIMAGENCIES"]; }
        }

        public static string PLEASESELECTTHEDESIRESTARTDATE
        {
            get { return MyDico["PLEASESELECTTHEDESIRESTARTDATE"]; }
        }

        public static string THERCRMUSTBEAFFECT
        {
            get { return MyDico["THERCRMUSTBEAFFECT"]; }
        }

        public static string DAILYTIMEWITHDRAWAL
        {
            get { return MyDico["DAILYTIMEWITHDRAWAL"]; }
        }

        public static string THENON
        {
            get { return MyDico["THENON"]; }
        }

        public static string ARDUOUSNIGHTWORK
        {
            get { return MyDico["ARDUOUSNIGHTWORK"]; }
        }

        public static string APPLICATIONOF30THRULE
        {
            get { return MyDico["APPLICATIONOF30THRULE"]; }
        }

        public static string AGENCY
        {
            get { return MyDico["AGENCY"]; }
        }

        public static string COUNTERFORCALCULATION
        {
            get { return MyDico["COUNTERFORCALCULATION"]; }
        }

        public static string IMPORTBALANCES
        {
            get { return MyDico["IMPORTBALANCES"]; }
        }

        /// <summary>
        /// Names such as NUMBEROFCOUNTERS describe a label, not a count. The getter returns only
        /// the text stored under the key and computes no quantity.
        /// </summary>
        public static string NUMBEROFCOUNTERS
        {
            get { return MyDico["NUMBEROFCOUNTERS"]; }
        }

        public static string NIGHTARDUOUSNESS
        {
            get { return MyDico["NIGHTARDUOUSNESS"]; }
        }

        public static string ADDALERTTYPE
        {
            get { return MyDico["ADDALERTTYPE"]; }
        }

        public static string EDITANALERTTYPE
        {
            get { return MyDico["EDITANALERTTYPE"]; }
        }

        public static string DELETEALERTTYPE
        {
            get { return MyDico["DELETEALERTTYPE"]; }
        }

        public static string DELETEFUELTAKEN
        {
            get { return MyDico["DELETEFUELTAKEN"]; }
        }

        public static string ACCESSTOALERTS
        {
            get { return MyDico["ACCESSTOALERTS"]; }
        }

        public static string CONFIGURATIONIMPORTMATRIX
        {
            get { return MyDico["CONFIGURATIONIMPORTMATRIX"]; }
        }

        public static string BRANDSOFEQUIPMENT
        {
            get { return MyDico["BRANDSOFEQUIPMENT"]; }
        }

        public static string ACCESSDUPLICATIONOR
        {
            get { return MyDico["ACCESSDUPLICATIONOR"]; }
        }

        public static string ADDNEWVEHICLEMODEL
        {
            get { return MyDico["ADDNEWVEHICLEMODEL"]; }
        }

        /// <summary>
        /// ORTYPE, like every key here, is passed to MyDico as a single literal. Its letters are
        /// not split or interpreted by this class.
        /// </summary>
        public static string ORTYPE
        {
            get { return MyDico["ORTYPE"]; }
        }

        public static string DUPLICATEWORKSHOP
        {
            get { return MyDico["DUPLICATEWORKSHOP"]; }
        }

        public static string IMPORTMATRIX
        {
            get { return MyDico["IMPORTMATRIX"]; }
        }

        public static string INTERIMSTAFFREGISTER
        {
            get { return MyDico["INTERIMSTAFFREGISTER"]; }
        }

        public static string HOURSSTATMENTINTERIMS
        {
            get { return MyDico["HOURSSTATMENTINTERIMS"]; }
        }

        public static string PLEASESELECTGROUPUSERSPROFILES
        {
            get { return MyDico["PLEASESELECTGROUPUSERSPROFILES"]; }
        }

        public static string FILLINTHEMISSINGDATES
        {
            get { return MyDico["FILLINTHEMISSINGDATES"]; }
        }

        public static string THEME
        {
            get { return MyDico["THEME"]; }
        }

        public static string READER
        {
            get { return MyDico["READER"]; }
        }

        public static string RAWPAYROLLAMOUNT
        {
            get { return MyDico["RAWPAYROLLAMOUNT"]; }
        }

        public static string PAYRATESCHARGED
        {
            get { return MyDico["PAYRATESCHARGED"]; }
        }

        public static string AMOUNTPAIDCHARGE
        {
            get { return MyDico["AMOUNTPAIDCHARGE"]; }
        }

        public static string THESELECTIONOFCOMPANY
        {
            get { return MyDico["THESELECTIONOFCOMPANY"]; }
        }

        /// <summary>
        /// DOYOUCONFIRMTHEPERMANENTDELETION only returns text. Any confirmation, prompt or deletion
        /// happens in the calling code, which decides what to do with the string.
        /// </summary>
        public static string DOYOUCONFIRMTHEPERMANENTDELETION
        {
            get { return MyDico["DOYOUCONFIRMTHEPERMANENTDELETION"]; }
        }

        public static string THISTYPEOFSERVICING
        {
            get { return MyDico["THISTYPEOFSERVICING"]; }
        }

        public static string THISTYPEOFREPAIR
        {
            get { return MyDico["THISTYPEOFREPAIR"]; }
        }

        public static string OFFERCONFIRMED
        {
            get { return MyDico["OFFERCONFIRMED"]; }
        }

        public static string OFFERSENT
        {
            get { return MyDico["OFFERSENT"]; }
        }

        public static string OFFERREFUSED
        {
            get { return MyDico["OFFERREFUSED"]; }
        }

        public static string EXTERNAL
        {
            get { return MyDico["EXTERNAL"]; }
        }

        public static string TYPESMULTIWORKSHOPSSERVICING
        {
            get { return MyDico["TYPESMULTIWORKSHOPSSERVICING"]; }
        }

        public static string DUPLICATETYPESSERVICING
        {
            get { return MyDico["DUPLICATETYPESSERVICING"]; }
        }

        public static string REMOVEUNUSEDTYPESOFSERVICING
        {
            get { return MyDico["REMOVEUNUSEDTYPESOFSERVICING"]; }
        }

        public static string DELETETYPESOFSERVICING
        {
            get { return MyDico["DELETETYPESOFSERVICING"]; }
        }

        public static string RENAMETYPEOFSERVICE
        {
            get { return MyDico["RENAMETYPEOFSERVICE"]; }
        }

        public static string TYPESMULTIWORKSHOPSREPAIRS
        {
            get { return MyDico["TYPESMULTIWORKSHOPSREPAIRS"]; }
        }

        public static string DUPLICATETYPESOFREPAIRS
        {
            get { return MyDico["DUPLICATETYPESOFREPAIRS"]; }
        }

        public static string DELETETYPESOFREPAIRS
        {
            get { return MyDico["DELETETYPESOFREPAIRS"]; }
        }

        public static string DELETETYPESOFREPAIRSNOTPRESENT
        {
            get { return MyDico["DELETETYPESOFREPAIRSNOTPRESENT"]; }
        }

        public static string RENAMETYPEOFREPAIR
        {
            get { return MyDico["RENAMETYPEOFREPAIR"]; }
        }

        public static string DOYOUCONFIRMTHECOPYOFTYPESOFREPAIRS
        {
            get { return MyDico["DOYOUCONFIRMTHECOPYOFTYPESOFREPAIRS"]; }
        }

        public static string DOYOUCONFIRMTHECOPYOFTYPEOFSERVICING
        {
            get { return MyDico["DOYOUCONFIRMTHECOPYOFTYPEOFSERVICING"]; }
        }

        public static string DOYOUCONFIRMDELETIONREPAIRSTYPES
        {
            get { return MyDico["DOYOUCONFIRMDELETIONREPAIRSTYPES"]; }
        }

        public static string DOYOUCONFIRMDELETIONSERVICINGTYPES
        {
            get { return MyDico["DOYOUCONFIRMDELETIONSERVICINGTYPES"]; }
        }

        public static string RENAME
        {
            get { return MyDico["RENAME"]; }
        }

        /// <summary>
        /// Key length makes no difference to the lookup: this long literal goes to MyDico's indexer
        /// exactly like the short ones, as one string.
        /// </summary>
        public static string DOYOUCONFIRMDELETIONTYPESOFREPAIRSNOTINTHELIST
        {
            get { return MyDico["DOYOUCONFIRMDELETIONTYPESOFREPAIRSNOTINTHELIST"]; }
        }

        public static string DOYOUCONFIRMDELETIONSERVICINGTYPESNOTINLIST
        {
            get { return MyDico["DOYOUCONFIRMDELETIONSERVICINGTYPESNOTINLIST"]; }
        }

        public static string ENTERTOLL
        {
            get { return MyDico["ENTERTOLL"]; }
        }

        public static string LISTCOMMANDPIECES
        {
            get { return MyDico["LISTCOMMANDPIECES"]; }
        }

        /// <summary>
        /// PURPLE, RED, ORANGE and GREEN all have type string, so callers receive the text stored
        /// under each key rather than any color value.
        /// </summary>
        public static string PURPLE
        {
            get { return MyDico["PURPLE"]; }
        }

        public static string UPDATECOUNTERS
        {
            get { return MyDico["UPDATECOUNTERS"]; }
        }

        public static string COMPANYISREQUIRED
        {
            get { return MyDico["COMPANYISREQUIRED"]; }
        }

        public static string DUPLICATEMULTIWORKSHOPS
        {
            get { return MyDico["DUPLICATEMULTIWORKSHOPS"]; }
        }

        public static string ADDITIONALINFORMATIONS
        {
            get { return MyDico["ADDITIONALINFORMATIONS"]; }
        }

        public static string DELETESELECTEDCONTRACTS
        {
            get { return MyDico["DELETESELECTEDCONTRACTS"]; }
        }

        public static string IMPORTMATRICESFOLDER
        {
            get { return MyDico["IMPORTMATRICESFOLDER"]; }
        }

        public static string KEEPSOURCEFILE
        {
            get { return MyDico["KEEPSOURCEFILE"]; }
        }

        public static string FILTERCOLUMN
        {
            get { return MyDico["FILTERCOLUMN"]; }
        }

        public static string DELETECARDREADER
        {
            get { return MyDico["DELETECARDREADER"]; }
        }

        public static string SHARES
        {
            get { return MyDico["SHARES"]; }
        }

        public static string DIRECTORY
        {
            get { return MyDico["DIRECTORY"]; }
        }

        public static string ADDAREADER
        {
            get { return MyDico["ADDAREADER"]; }
        }

        public static string RED
        {
            get { return MyDico["RED"]; }
        }

        public static string ORANGE
        {
            get { return MyDico["ORANGE"]; }
        }

        public static string UNLOADTHECARD
        {
            get { return MyDico["UNLOADTHECARD"]; }
        }

        public static string UNLOADONCARDINSERTED
        {
            get { return MyDico["UNLOADONCARDINSERTED"]; }
        }

        /// <summary>
        /// FR, EN and DE further down are two-letter keys handled exactly like the rest. Each
        /// getter passes its literal to MyDico and returns the result.
        /// </summary>
        public static string FR
        {
            get { return MyDico["FR"]; }
        }

        /// <summary>
        /// EN is read separately from FR above. Reading one does not change which entries MyDico
        /// serves for the other, since this class holds no state of its own.
        /// </summary>
        public static string EN
        {
            get { return MyDico["EN"]; }
        }

        public static string SHARETHEUNLOADDIRECTORY
        {
            get { return MyDico["SHARETHEUNLOADDIRECTORY"]; }
        }

        public static string SELECTTHEUNLOADDIRECTORY
        {
            get { return MyDico["SELECTTHEUNLOADDIRECTORY"]; }
        }

        public static string SHARETHEDIRECTORY
        {
            get { return MyDico["SHARETHEDIRECTORY"]; }
        }

        public static string DONOTSHARETHEDIRECTORY
        {
            get { return MyDico["DONOTSHARETHEDIRECTORY"]; }
        }

        public static string UNLOADEDFILES
        {
            get { return MyDico["UNLOADEDFILES"]; }
        }

        public static string DRIVERFULLNAME
        {
            get { return MyDico["DRIVERFULLNAME"]; }
        }

        public static string UNLOADDATE
        {
            get { return MyDico["UNLOADDATE"]; }
        }

        public static string GREEN
        {
            get { return MyDico["GREEN"]; }
        }

        /// <summary>
        /// Worked trace: Strings.THEREADERALREADYEXISTS becomes MyDico["THEREADERALREADYEXISTS"].
        /// Whether the returned text reads as an error is decided only by the stored entry and by
        /// how the caller uses it.
        /// </summary>
        public static string THEREADERALREADYEXISTS
        {
            get { return MyDico["THEREADERALREADYEXISTS"]; }
        }

        public static string AREYOUSURE
        {
            get { return MyDico["AREYOUSURE"]; }
        }

        public static string UNLOADCARD
        {
            get { return MyDico["UNLOADCARD"]; }
        }

        /// <summary>
        /// DE passes the literal "DE" and returns its entry unchanged. The getter gives the two
        /// letters no other meaning.
        /// </summary>
        public static string DE
        {
            get { return MyDico["DE"]; }
        }

        public static string UNLOADFINISHED
        {
            get { return MyDico["UNLOADFINISHED"]; }
        }

        public static string COMPANIESCARD
        {
            get { return MyDico["COMPANIESCARD"]; }
        }

        public static string CONFLICTVEHICLEMOVEMENT
        {
            get { return MyDico["CONFLICTVEHICLEMOVEMENT"]; }
        }

        public static string INCLUDEPEOPLEVEHICLENOTAFFECTED
        {
            get { return MyDico["INCLUDEPEOPLEVEHICLENOTAFFECTED"]; }
        }

        public static string INCLUDEBONUSESEXPENSES
        {
            get { return MyDico["INCLUDEBONUSESEXPENSES"]; }
        }

        public static string DONOTREMOVESINGLENIGHT
        {
            get { return MyDico["DONOTREMOVESINGLENIGHT"]; }
        }

        public static string EXCLUDINGNOTAFFECTEDITEMS
        {
            get { return MyDico["EXCLUDINGNOTAFFECTEDITEMS"]; }
        }

        public static string MAXIMUMTHRESHOLD
        {
            get { return MyDico["MAXIMUMTHRESHOLD"]; }
        }

        public static string PLEASESELECTADAY
        {
            get { return MyDico["PLEASESELECTADAY"]; }
        }

        public static string CARDS
        {
            get { return MyDico["CARDS"]; }
        }

        public static string BRANDSANDMODELS
        {
            get { return MyDico["BRANDSANDMODELS"]; }
        }

        public static string CARDSLIST
        {
            get { return MyDico["CARDSLIST"]; }
        }

        public static string COMPANIESCARDSTORENEW
        {
            get { return MyDico["COMPANIESCARDSTORENEW"]; }
        }

        public static string TACHYSCALIBRATIONS
        {
            get { return MyDico["TACHYSCALIBRATIONS"]; }
        }

        public static string INSUFFICIENTRESTABV
        {
            get { return MyDico["INSUFFICIENTRESTABV"]; }
        }

        public static string NORMALRESTABV
        {
            get { return MyDico["NORMALRESTABV"]; }
        }

        public static string REDUCTRESTABV
        {
            get { return MyDico["REDUCTRESTABV"]; }
        }

        public static string MULTIPLEREPORTS
        {
            get { return MyDico["MULTIPLEREPORTS"]; }
        }

        public static string ACQUIRED
        {
            get { return MyDico["ACQUIRED"]; }
        }

        /// <summary>
        /// PAID2 looks up "PAID2". As with the other keys ending in 2, the digit is kept in the
        /// literal, so the entry must be stored under that exact key.
        /// </summary>
        public static string PAID2
        {
            get { return MyDico["PAID2"]; }
        }

        public static string DELETEANIMPORTEDLINE
        {
            get { return MyDico["DELETEANIMPORTEDLINE"]; }
        }

        public static string MODIFYSTATION
        {
            get { return MyDico["MODIFYSTATION"]; }
        }

        public static string MODIFYLITRAGE
        {
            get { return MyDico["MODIFYLITRAGE"]; }
        }

        /// <summary>
        /// MODIFYAMOUNTHT and MODIFYAMOUNTTTC below differ only in their last letters, but they are
        /// two separate literals, each reading its own entry.
        /// </summary>
        public static string MODIFYAMOUNTHT
        {
            get { return MyDico["MODIFYAMOUNTHT"]; }
        }

        public static string MODIFYAMOUNTTTC
        {
            get { return MyDico["MODIFYAMOUNTTTC"]; }
        }

        public static string DELETINGGATESLINESONAPERIOD
        {
            get { return MyDico["DELETINGGATESLINESONAPERIOD"]; }
        }

        public static string ADDREPAIRORDERBUDGETS
        {
            get { return MyDico["ADDREPAIRORDERBUDGETS"]; }
        }

        public static string MODIFYREPAIRORDERBUDGETS
        {
            get { return MyDico["MODIFYREPAIRORDERBUDGETS"]; }
        }

        public static string REMOVEREPAIRORDERBUDGETS
        {
            get { return MyDico["REMOVEREPAIRORDERBUDGETS"]; }
        }

        public static string ACCESSREPAIRORDERBUDGETS
        {
            get { return MyDico["ACCESSREPAIRORDERBUDGETS"]; }
        }

        public static string MODIFYCOMPANYCODE
        {
            get { return MyDico["MODIFYCOMPANYCODE"]; }
        }

        public static string ADDBRANDSANDMODELS
        {
            get { return MyDico["ADDBRANDSANDMODELS"]; }
        }

        public static string REMOVEBRANDSANDMODELS
        {
            get { return MyDico["REMOVEBRANDSANDMODELS"]; }
        }

        /// <summary>
        /// The literal mirrors this identifier exactly, so any entry for this property must be
        /// stored under "MODIFYBRANDSANSMODELS" letter for letter.
        /// </summary>
        public static string MODIFYBRANDSANSMODELS
        {
            get { return MyDico["MODIFYBRANDSANSMODELS"]; }
        }

        public static string ADDCOMPANIESCARDS
        {
            get { return MyDico["ADDCOMPANIESCARDS"]; }
        }

        public static string REMOVECOMPANIESCARDS
        {
            get { return MyDico["REMOVECOMPANIESCARDS"]; }
        }

        public static string DATADELETIONWINDOW
        {
            get { return MyDico["DATADELETIONWINDOW"]; }
        }

        public static string RECALCULATEEXPENSES
        {
            get { return MyDico["RECALCULATEEXPENSES"]; }
        }

        public static string REPAIRORDERSBUDGETS
        {
            get { return MyDico["REPAIRORDERSBUDGETS"]; }
        }

        public static string BUDGETMONITORING
        {
            get { return MyDico["BUDGETMONITORING"]; }
        }

        public static string VARIATIONBUDGETENGAGED
        {
            get { return MyDico["VARIATIONBUDGETENGAGED"]; }
        }

        public static string TRACKEXPENDITURE
        {
            get { return MyDico["TRACKEXPENDITURE"]; }
        }

        /// <summary>
        /// BUDGET and ENGAGED below return text only. Any budget figures shown next to them come
        /// from elsewhere, since these getters hold and compute no amounts.
        /// </summary>
        public static string BUDGET
        {
            get { return MyDico["BUDGET"]; }
        }

        public static string ENGAGED
        {
            get { return MyDico["ENGAGED"]; }
        }

        public static string VARIATIONACCUMULATIONWORKSHOP
        {
            get { return MyDico["VARIATIONACCUMULATIONWORKSHOP"]; }
        }

        public static string TRACKEXPENDITUREWORKSHOP
        {
            get { return MyDico["TRACKEXPENDITUREWORKSHOP"]; }
        }

        public static string ACCUMULATIONPERIODEND
        {
            get { return MyDico["ACCUMULATIONPERIODEND"]; }
        }

        public static string TOTALWORKOUTTIME
        {
            get { return MyDico["TOTALWORKOUTTIME"]; }
        }

        public static string LISTOFMATERIALS
        {
            get { return MyDico["LISTOFMATERIALS"]; }
        }

        public static string CANYOUCONFIRMDELETIONMODEL
        {
            get { return MyDico["CANYOUCONFIRMDELETIONMODEL"]; }
        }

        public static string CANYOUCONFIRMDELETIONBRAND
        {
            get { return MyDico["CANYOUCONFIRMDELETIONBRAND"]; }
        }

        public static string DOCUMENTTYPES
        {
            get { return MyDico["DOCUMENTTYPES"]; }
        }

        public static string BYLINE
        {
            get { return MyDico["BYLINE"]; }
        }

        public static string BYCOLUMN
        {
            get { return MyDico["BYCOLUMN"]; }
        }

        public static string LINES
        {
            get { return MyDico["LINES"]; }
        }

        public static string RENTALABV
        {
            get { return MyDico["RENTALABV"]; }
        }

        public static string FINANCINGABV
        {
            get { return MyDico["FINANCINGABV"]; }
        }

        public static string DISABLEDVEHICLE
        {
            get { return MyDico["DISABLEDVEHICLE"]; }
        }

        public static string MECHANICSINTERFACE
        {
            get { return MyDico["MECHANICSINTERFACE"]; }
        }

        /// <summary>
        /// This getter passes the literal "TRANSFERTPIECESANOTHERDEPOT" to MyDico as written. The
        /// lookup succeeds only if an entry uses this same spelling.
        /// </summary>
        public static string TRANSFERTPIECESANOTHERDEPOT
        {
            get { return MyDico["TRANSFERTPIECESANOTHERDEPOT"]; }
        }

        public static string DATAWEREMODIFIED
        {
            get { return MyDico["DATAWEREMODIFIED"]; }
        }

        public static string WOULDYOUSAVECHANGES
        {
            get { return MyDico["WOULDYOUSAVECHANGES"]; }
        }

        public static string PLEASESELECTTYPEOFDOCUMENTS
        {
            get { return MyDico["PLEASESELECTTYPEOFDOCUMENTS"]; }
        }

        public static string WOULDYOUACTIVATEVEHICLE
        {
            get { return MyDico["WOULDYOUACTIVATEVEHICLE"]; }
        }

        public static string TOREPAIR
        {
            get { return MyDico["TOREPAIR"]; }
        }

        public static string PLEASEENTERNUMBERPIECES
        {
            get { return MyDico["PLEASEENTERNUMBERPIECES"]; }
        }

        public static string THEDESIREDNUMBERPIECESEXCEEDS
        {
            get { return MyDico["THEDESIREDNUMBERPIECESEXCEEDS"]; }
        }

        public static string DOYOUCONFIRMTRANSFER
        {
            get { return MyDico["DOYOUCONFIRMTRANSFER"]; }
        }

        public static string TOTHEDEPOT
        {
            get { return MyDico["TOTHEDEPOT"]; }
        }

        public static string TRANSFERPIECESSUCCESSFULLY
        {
            get { return MyDico["TRANSFERPIECESSUCCESSFULLY"]; }
        }

        public static string CLOSED
        {
            get { return MyDico["CLOSED"]; }
        }

        public static string ESTIMATEDBUDGETREPAIRORDERS
        {
            get { return MyDico["ESTIMATEDBUDGETREPAIRORDERS"]; }
        }

        public static string PLEASEENTERTHEYEAR
        {
            get { return MyDico["PLEASEENTERTHEYEAR"]; }
        }

        public static string DOYOUCONFIRMDELETIONBUDGETS
        {
            get { return MyDico["DOYOUCONFIRMDELETIONBUDGETS"]; }
        }

        /// <summary>
        /// "UPDATELASTKNOWCOUNTER" is sent to MyDico exactly as spelled here. A differently spelled
        /// entry would not be reached by this property.
        /// </summary>
        public static string UPDATELASTKNOWCOUNTER
        {
            get { return MyDico["UPDATELASTKNOWCOUNTER"]; }
        }

        public static string EVENLOWERCURRENTCOUNTER
        {
            get { return MyDico["EVENLOWERCURRENTCOUNTER"]; }
        }

        public static string FORMULATEHOMEWIDGETS
        {
            get { return MyDico["FORMULATEHOMEWIDGETS"]; }
        }

        public static string NUMBERSKILOMETERSBETWEEN
        {
            get { return MyDico["NUMBERSKILOMETERSBETWEEN"]; }
        }

        public static string EXPORTDOCUMENTS
        {
            get { return MyDico["EXPORTDOCUMENTS"]; }
        }

        public static string NUMBEROFSELECTEDTIRES
        {
            get { return MyDico["NUMBEROFSELECTEDTIRES"]; }
        }

        public static string ORIGIN
        {
            get { return MyDico["ORIGIN"]; }
        }

        public static string ORIGINALDEPOT
        {
            get { return MyDico["ORIGINALDEPOT"]; }
        }

        public static string TIRENUMBEREXIST
        {
            get { return MyDico["TIRENUMBEREXIST"]; }
        }

        public static string CURRENTEXPENDITURE
        {
            get { return MyDico["CURRENTEXPENDITURE"]; }
        }

        /// <summary>
        /// KEUROS and EUROS below are separate keys. The caller picks one or the other; no scaling
        /// of amounts happens in this class.
        /// </summary>
        public static string KEUROS
        {
            get { return MyDico["KEUROS"]; }
        }

        public static string EUROS
        {
            get { return MyDico["EUROS"]; }
        }

        public static string JOBLIST
        {
            get { return MyDico["JOBLIST"]; }
        }

        public static string QUANTITYABV
        {
            get { return MyDico["QUANTITYABV"]; }
        }

        /// <summary>
        /// A new entry follows the same shape: a public static get-only property whose literal is
        /// spelled like its own name and matches a key MyDico holds. Its name must also be unique
        /// across every part of Strings.
        /// </summary>
        public static string CURRENTMONTHEXPENDITURE
        {
            get { return MyDico["CURRENTMONTHEXPENDITURE"]; }
        }
    }
}
