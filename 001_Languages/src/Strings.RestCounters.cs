/*
 * Exposes named text entries as static, read-only properties of the partial Strings class, each of
 * which looks up a fixed key in MyDico and returns the result. Callers read a property such as
 * Strings.BACKUP instead of indexing MyDico with a literal, so each key is spelled in one place.
 * Every property is expression-bodied, so the lookup runs on each read rather than once, and the
 * returned text follows whatever MyDico holds at that moment. No property caches, changes or
 * checks what MyDico returns. A key that MyDico lacks is handled by MyDico's indexer, not here.
 */
namespace Languages
{
    public partial class Strings
    {
        #region Strings

        /// <summary>
        /// In every property of this region the key string is identical to the property name,
        /// letter for letter. Keep that match when adding or renaming an entry. The key is a plain
        /// literal, so renaming only the property leaves the old key in place, and MyDico must
        /// still contain that old key.
        /// </summary>
        public static string DATACOMPARATOR => MyDico["DATACOMPARATOR"];

        /// <summary>
        /// No value is stored in a field. Reading this property twice performs two lookups, so if
        /// MyDico's contents change between the reads, the two results can differ.
        /// </summary>
        public static string MEMOCREATIONMODIFICATION => MyDico["MEMOCREATIONMODIFICATION"];

        public static string INPUTDATAMANAGEMENT => MyDico["INPUTDATAMANAGEMENT"];

        /// <summary>
        /// SERVERCONNECTION and THESERVERCONNECTIONLOST below are unrelated keys that only share
        /// words. Neither falls back to the other, so each needs its own entry in MyDico.
        /// </summary>
        public static string SERVERCONNECTION => MyDico["SERVERCONNECTION"];

        public static string THESERVERCONNECTIONLOST => MyDico["THESERVERCONNECTIONLOST"];

        public static string THEAPPLICATIONCLOSE => MyDico["THEAPPLICATIONCLOSE"];

        /// <summary>
        /// None of these properties has a setter, so the returned text cannot be changed through
        /// Strings. It can change only through what MyDico holds for the key.
        /// </summary>
        public static string IMPORTEXPORTDATA => MyDico["IMPORTEXPORTDATA"];

        public static string EXPORTFILES => MyDico["EXPORTFILES"];

        /// <summary>
        /// The getter takes no arguments and returns MyDico's value unchanged. It does no
        /// formatting, so any joining of this text with other values has to happen where the
        /// property is read.
        /// </summary>
        public static string BETWEEN => MyDico["BETWEEN"];

        public static string THEREISOVERLAPACTIVITIES => MyDico["THEREISOVERLAPACTIVITIES"];

        public static string ALERTSFOUND => MyDico["ALERTSFOUND"];

        public static string VIEWINGALERTS => MyDico["VIEWINGALERTS"];

        /// <summary>
        /// Because these properties are static, they need no Strings instance, and every reader
        /// sees the same MyDico. MyDico must be static too, since a static getter cannot reach an
        /// instance member without a reference to an object.
        /// </summary>
        public static string CONFIGURATION => MyDico["CONFIGURATION"];

        public static string DATELIMIT => MyDico["DATELIMIT"];

        public static string DATELEGAL => MyDico["DATELEGAL"];

        public static string DATECONTROL => MyDico["DATECONTROL"];

        public static string KILOMETERSCONTROL => MyDico["KILOMETERSCONTROL"];

        /// <summary>
        /// The getter is evaluated only when it is read. A lookup that fails for this key therefore
        /// shows up at the first read of VALIDITYLICENCE, not when Strings is first used.
        /// </summary>
        public static string VALIDITYLICENCE => MyDico["VALIDITYLICENCE"];

        public static string VACATIONCOACH => MyDico["VACATIONCOACH"];

        public static string REGULAR => MyDico["REGULAR"];

        public static string OCCASIONAL => MyDico["OCCASIONAL"];

        public static string LISTPERSONSENABLED => MyDico["LISTPERSONSENABLED"];

        public static string LISTPERSONSDISABLED => MyDico["LISTPERSONSDISABLED"];

        public static string LISTVEHICLESENABLED => MyDico["LISTVEHICLESENABLED"];

        public static string LISTVEHICLESDISABLED => MyDico["LISTVEHICLESDISABLED"];

        public static string PERSONSENABLE => MyDico["PERSONSENABLE"];

        public static string PERSONSDISABLE => MyDico["PERSONSDISABLE"];

        public static string VEHICLESENABLE => MyDico["VEHICLESENABLE"];

        public static string VEHICLESDISABLE => MyDico["VEHICLESDISABLE"];

        /// <summary>
        /// ENABLEPERSONS, DISABLEPERSONS, ENABLEVEHICLES and DISABLEVEHICLES use the same words as
        /// PERSONSENABLE, PERSONSDISABLE, VEHICLESENABLE and VEHICLESDISABLE above, but each
        /// property reads only its own key. MyDico therefore needs a separate entry for every
        /// spelling in use.
        /// </summary>
        public static string ENABLEPERSONS => MyDico["ENABLEPERSONS"];

        public static string DISABLEPERSONS => MyDico["DISABLEPERSONS"];

        public static string ENABLEVEHICLES => MyDico["ENABLEVEHICLES"];

        public static string DISABLEVEHICLES => MyDico["DISABLEVEHICLES"];

        public static string CHECKED => MyDico["CHECKED"];

        public static string DIVIDEBYFOLDER => MyDico["DIVIDEBYFOLDER"];

        public static string THEDESTINATIONFOLDER => MyDico["THEDESTINATIONFOLDER"];

        public static string DOESNOTEXIST => MyDico["DOESNOTEXIST"];

        public static string THEEXPORTFILE => MyDico["THEEXPORTFILE"];

        public static string ERRORDURINGEXPORT => MyDico["ERRORDURINGEXPORT"];

        /// <summary>
        /// The key is passed to MyDico exactly as written. No prefix, suffix or case change is
        /// added first, so MDTPFILEMANAGEMENT is looked up as that exact string.
        /// </summary>
        public static string MDTPFILEMANAGEMENT => MyDico["MDTPFILEMANAGEMENT"];

        public static string THEFOLDERPATH => MyDico["THEFOLDERPATH"];

        public static string THEDRIVEISNOTAVAILABLE => MyDico["THEDRIVEISNOTAVAILABLE"];

        public static string YOUDONOTHAVERIGHT => MyDico["YOUDONOTHAVERIGHT"];

        public static string START => MyDico["START"];

        public static string ARRIVAL => MyDico["ARRIVAL"];

        public static string PERIODTOINTEGRATE => MyDico["PERIODTOINTEGRATE"];

        public static string PREVIOUSANOMALY => MyDico["PREVIOUSANOMALY"];

        public static string NEXTANOMALY => MyDico["NEXTANOMALY"];

        public static string ACCEPTALLANOMALIES => MyDico["ACCEPTALLANOMALIES"];

        public static string DELETEALLANOMALIES => MyDico["DELETEALLANOMALIES"];

        public static string RECOVERY => MyDico["RECOVERY"];

        public static string FILEONSTANDBY => MyDico["FILEONSTANDBY"];

        public static string LISTTYPESCONTRACTS => MyDico["LISTTYPESCONTRACTS"];

        /// <summary>
        /// This differs from LISTTYPESCONTRACTS only in word order. The two look up separate keys
        /// and are not aliases, so editing the text behind one leaves the other as it was.
        /// </summary>
        public static string LISTCONTRACTSTYPE => MyDico["LISTCONTRACTSTYPE"];

        public static string GROUP => MyDico["GROUP"];

        public static string CANCONFIRMDELETIONGROUP => MyDico["CANCONFIRMDELETIONGROUP"];

        public static string CONTRACTSLIST => MyDico["CONTRACTSLIST"];

        public static string EDIT => MyDico["EDIT"];

        public static string ACCESSARCHIVESECTION => MyDico["ACCESSARCHIVESECTION"];

        public static string ACCESSINFRINGMENTSSECTION => MyDico["ACCESSINFRINGMENTSSECTION"];

        public static string ACCESSGRAPHSSECTION => MyDico["ACCESSGRAPHSSECTION"];

        public static string ACCESSWAGESECTION => MyDico["ACCESSWAGESECTION"];

        public static string ACCESSINTERFACEPARAMETERS => MyDico["ACCESSINTERFACEPARAMETERS"];

        public static string ACCESSDEVICEPARAMETERS => MyDico["ACCESSDEVICEPARAMETERS"];

        /// <summary>
        /// Each property is independent, so declaration order has no effect on lookups. Entries can
        /// be moved or regrouped within the class without changing any returned text.
        /// </summary>
        public static string DEFAULTFORANYUSER => MyDico["DEFAULTFORANYUSER"];

        public static string CATEGORY => MyDico["CATEGORY"];

        public static string AUTHORIZATION => MyDico["AUTHORIZATION"];

        public static string PLEASEENTERGROUPNAME => MyDico["PLEASEENTERGROUPNAME"];

        public static string LISTGROUPSDATABASE => MyDico["LISTGROUPSDATABASE"];

        public static string BACKUP => MyDico["BACKUP"];

        public static string RESTORING => MyDico["RESTORING"];

        public static string ADDAGROUP => MyDico["ADDAGROUP"];

        public static string YOUMUSTADDGROUP => MyDico["YOUMUSTADDGROUP"];

        public static string MODIFYGROUP => MyDico["MODIFYGROUP"];

        public static string DELETINGUSERGROUPS => MyDico["DELETINGUSERGROUPS"];

        public static string LISTGROUPSTOBEREMOVED => MyDico["LISTGROUPSTOBEREMOVED"];

        public static string BACKUPOFDATABASE => MyDico["BACKUPOFDATABASE"];

        public static string DESTINATION => MyDico["DESTINATION"];

        public static string SAVEDATABASE => MyDico["SAVEDATABASE"];

        public static string LISTOFEXISTINGSAFEGUARDS => MyDico["LISTOFEXISTINGSAFEGUARDS"];

        public static string DATEOFLASTBACKUP => MyDico["DATEOFLASTBACKUP"];

        public static string BACKUPCOMPLETED => MyDico["BACKUPCOMPLETED"];

        public static string THEBACKUPDATABASE => MyDico["THEBACKUPDATABASE"];

        public static string CANYOUCONFIRMRESTORATION => MyDico["CANYOUCONFIRMRESTORATION"];

        public static string DATEBACKUP => MyDico["DATEBACKUP"];

        public static string RESTORINGDELETEESDATA => MyDico["RESTORINGDELETEESDATA"];

        public static string RESTORECOMPLETED => MyDico["RESTORECOMPLETED"];

        public static string THERESTORATIONOFDATABASE => MyDico["THERESTORATIONOFDATABASE"];

        public static string RESTOREBACKUPOF => MyDico["RESTOREBACKUPOF"];

        public static string DELETEBACKUPOF => MyDico["DELETEBACKUPOF"];

        public static string CANYOUCONFIRMDELETION => MyDico["CANYOUCONFIRMDELETION"];

        public static string LISTOFUSERSGROUPS => MyDico["LISTOFUSERSGROUPS"];

        /// <summary>
        /// The bonus entries from here to ADDBONUSPARAMETER each read their own key. The matching
        /// expense entries further down do not share these keys, so changing one group's text does
        /// not change the other's.
        /// </summary>
        public static string ADDDATEEFFECTBONUSES => MyDico["ADDDATEEFFECTBONUSES"];

        public static string LOADBONUSESPARAMETERS => MyDico["LOADBONUSESPARAMETERS"];

        public static string DELETEPARAMETERSBONUSES => MyDico["DELETEPARAMETERSBONUSES"];

        public static string CREATEPERSONALIZED => MyDico["CREATEPERSONALIZED"];

        public static string DELETEDSELECTEDCUSTOMBONUS => MyDico["DELETEDSELECTEDCUSTOMBONUS"];

        public static string GOODS => MyDico["GOODS"];

        public static string TRAVELLERS => MyDico["TRAVELLERS"];

        public static string ADDBONUSPARAMETER => MyDico["ADDBONUSPARAMETER"];

        /// <summary>
        /// WOULDYOUDELETESETTINGS and WOULDYOUDELETEPARAMETERS on the next entry are two distinct
        /// keys. A missing entry for either one fails only when that particular property is read.
        /// </summary>
        public static string WOULDYOUDELETESETTINGS => MyDico["WOULDYOUDELETESETTINGS"];

        public static string WOULDYOUDELETEPARAMETERS => MyDico["WOULDYOUDELETEPARAMETERS"];

        public static string PERMISSIONDENIED => MyDico["PERMISSIONDENIED"];

        /// <summary>
        /// These mirror the bonus entries above but read the expense keys.
        /// DELETEDSELECTEDCUSTOMEXPENSES and CREATEPERSONALIZEDEXPENSES carry a suffix, while their
        /// bonus counterparts are named DELETEDSELECTEDCUSTOMBONUS and CREATEPERSONALIZED.
        /// </summary>
        public static string ADDDATEEFFECTEXPENSES => MyDico["ADDDATEEFFECTEXPENSES"];

        public static string LOADEXPENSESPARAMETERS => MyDico["LOADEXPENSESPARAMETERS"];

        public static string DELETEPARAMETERSEXPENSES => MyDico["DELETEPARAMETERSEXPENSES"];

        public static string CREATEPERSONALIZEDEXPENSES => MyDico["CREATEPERSONALIZEDEXPENSES"];

        public static string DELETEDSELECTEDCUSTOMEXPENSES => MyDico["DELETEDSELECTEDCUSTOMEXPENSES"];

        public static string ADDEXPENSESPARAMETER => MyDico["ADDEXPENSESPARAMETER"];

        /// <summary>
        /// The digit is part of the key. TO2 reads the key TO2 and nothing else, and FROM2, WAGE2
        /// and WEEK2 further down work the same way.
        /// </summary>
        public static string TO2 => MyDico["TO2"];

        public static string FROM2 => MyDico["FROM2"];

        public static string GLOSSARYOFMODIFIED => MyDico["GLOSSARYOFMODIFIED"];

        public static string AUTOMATICCERTIFICATE => MyDico["AUTOMATICCERTIFICATE"];

        public static string EDITCOLUMN => MyDico["EDITCOLUMN"];

        public static string COLUMN => MyDico["COLUMN"];

        public static string REMOVEFROMFAVORITE => MyDico["REMOVEFROMFAVORITE"];

        public static string ADDFAVORITES => MyDico["ADDFAVORITES"];

        public static string CANYOUCONFIRMDELETIONSELECTEDFAVORITE => MyDico["CANYOUCONFIRMDELETIONSELECTEDFAVORITE"];

        public static string SHOWCOLUMNS => MyDico["SHOWCOLUMNS"];

        public static string HIDECOLUMN => MyDico["HIDECOLUMN"];

        public static string ADDCOLUMN => MyDico["ADDCOLUMN"];

        public static string CHANGECOLUMN => MyDico["CHANGECOLUMN"];

        /// <summary>
        /// ADDFAVORITESQL and ADDFAVORITES above look up separate keys, even though one name
        /// contains the other. MyDico matches the whole string, not a prefix.
        /// </summary>
        public static string ADDFAVORITESQL => MyDico["ADDFAVORITESQL"];

        public static string EDITQUERY => MyDico["EDITQUERY"];

        public static string OPTIONS => MyDico["OPTIONS"];

        public static string LANDSCAPE => MyDico["LANDSCAPE"];

        public static string PORTRAIT => MyDico["PORTRAIT"];

        public static string SHOWSUBTOTALS => MyDico["SHOWSUBTOTALS"];

        public static string SHOWTOTALBOTTOM => MyDico["SHOWTOTALBOTTOM"];

        public static string EXPORTFAVORITE => MyDico["EXPORTFAVORITE"];

        public static string IMPORTFAVORITE => MyDico["IMPORTFAVORITE"];

        public static string ATTACHFAVORITETOGROUP => MyDico["ATTACHFAVORITETOGROUP"];

        public static string DETACHFAVORITEOFGROUP => MyDico["DETACHFAVORITEOFGROUP"];

        public static string PLEASESELECTVEHICLEUSED => MyDico["PLEASESELECTVEHICLEUSED"];

        public static string NUMBER => MyDico["NUMBER"];

        public static string NORMALHOURS => MyDico["NORMALHOURS"];

        public static string RCACQUIRED => MyDico["RCACQUIRED"];

        public static string INFRINGMENTCODE => MyDico["INFRINGMENTCODE"];

        public static string FAMILYCODE => MyDico["FAMILYCODE"];

        public static string FAMILYNAME => MyDico["FAMILYNAME"];

        public static string ADDITIONAL => MyDico["ADDITIONAL"];

        public static string NEXTDATE => MyDico["NEXTDATE"];

        public static string MANUAL => MyDico["MANUAL"];

        public static string MODIFYON => MyDico["MODIFYON"];

        /// <summary>
        /// GLOSSARY, and GLOSSARYTEXT and GLOSSARYCODE further down, are three separate keys.
        /// Reading one never triggers a lookup of the others.
        /// </summary>
        public static string GLOSSARY => MyDico["GLOSSARY"];

        /// <summary>
        /// Short names such as MAXPH, PHTAKEN, LASTMDTP and LASTDISC are used as keys exactly as
        /// they stand. The property adds nothing to them before the lookup.
        /// </summary>
        public static string MAXPH => MyDico["MAXPH"];

        public static string PHTAKEN => MyDico["PHTAKEN"];

        public static string LASTMDTP => MyDico["LASTMDTP"];

        public static string LASTDISC => MyDico["LASTDISC"];

        public static string DISABLE => MyDico["DISABLE"];

        public static string SLOT => MyDico["SLOT"];

        public static string COUNTRYBEGIN => MyDico["COUNTRYBEGIN"];

        public static string AREACODESTART => MyDico["AREACODESTART"];

        public static string COUNTRYEND => MyDico["COUNTRYEND"];

        public static string AREACODEEND => MyDico["AREACODEEND"];

        public static string COMPENSATION => MyDico["COMPENSATION"];

        public static string VACATIONS => MyDico["VACATIONS"];

        public static string NBVACATIONS => MyDico["NBVACATIONS"];

        public static string COMP => MyDico["COMP"];

        public static string COUNTRYCODESTART => MyDico["COUNTRYCODESTART"];

        public static string COUNTRYCODEEND => MyDico["COUNTRYCODEEND"];

        public static string OTHERPAIDTIMES => MyDico["OTHERPAIDTIMES"];

        public static string OTHERUNPAIDTIMES => MyDico["OTHERUNPAIDTIMES"];

        public static string OTHERTIMESCODEAMPM => MyDico["OTHERTIMESCODEAMPM"];

        public static string EFFECTIVESERVICE => MyDico["EFFECTIVESERVICE"];

        public static string MORNINGEXPENSES => MyDico["MORNINGEXPENSES"];

        public static string NOONEXPENSES => MyDico["NOONEXPENSES"];

        public static string EVENINGEXPENSES => MyDico["EVENINGEXPENSES"];

        public static string NIGHTEXPENSES => MyDico["NIGHTEXPENSES"];

        public static string OTHEREXPENSES => MyDico["OTHEREXPENSES"];

        /// <summary>
        /// Two-letter keys such as PH and DS go through the same lookup. This file uses only
        /// upper-case keys, so whether a differently cased key would also match depends on MyDico's
        /// indexer.
        /// </summary>
        public static string PH => MyDico["PH"];

        public static string DS => MyDico["DS"];

        public static string CRBEGIN => MyDico["CRBEGIN"];

        public static string OLDBALANCE => MyDico["OLDBALANCE"];

        public static string CRTIMEDAY => MyDico["CRTIMEDAY"];

        public static string CRNIGHT => MyDico["CRNIGHT"];

        public static string BONUSREST => MyDico["BONUSREST"];

        public static string CRPOSED => MyDico["CRPOSED"];

        public static string CREND => MyDico["CREND"];

        /// <summary>
        /// CALCULATEDCR here and CRCALCULATED further down are separate keys in different word
        /// order. Each must exist in MyDico for its own property to return text.
        /// </summary>
        public static string CALCULATEDCR => MyDico["CALCULATEDCR"];

        public static string CRBALANCE => MyDico["CRBALANCE"];

        public static string PHBEGIN => MyDico["PHBEGIN"];

        public static string PHPERIODSTARTING => MyDico["PHPERIODSTARTING"];

        public static string PHPOSED => MyDico["PHPOSED"];

        public static string PHEND => MyDico["PHEND"];

        public static string PHENDPERIOD => MyDico["PHENDPERIOD"];

        public static string NBPERIODSDRIVING => MyDico["NBPERIODSDRIVING"];

        public static string NBPERIODSWORKING => MyDico["NBPERIODSWORKING"];

        public static string NBPERIODSWAITING => MyDico["NBPERIODSWAITING"];

        public static string NBPERIODSCREW => MyDico["NBPERIODSCREW"];

        public static string MAXDRIVINGTIME => MyDico["MAXDRIVINGTIME"];

        public static string MAXWORKINGTIME => MyDico["MAXWORKINGTIME"];

        public static string MAXWAITINGTIME => MyDico["MAXWAITINGTIME"];

        public static string MAXCREWTIME => MyDico["MAXCREWTIME"];

        public static string FIRSTTIMEWORKING => MyDico["FIRSTTIMEWORKING"];

        public static string WORKENDDURATION => MyDico["WORKENDDURATION"];

        public static string FIRSTTIMEDRIVING => MyDico["FIRSTTIMEDRIVING"];

        public static string LASTENDDRIVING => MyDico["LASTENDDRIVING"];

        public static string REF => MyDico["REF"];

        public static string NOBON => MyDico["NOBON"];

        public static string NUMERICAL => MyDico["NUMERICAL"];

        public static string TEXT => MyDico["TEXT"];

        /// <summary>
        /// GLOSSARYTEXT and GLOSSARYCODE read their own keys, apart from TEXT above and from
        /// NUMERICLABEL and TEXTLABEL below.
        /// </summary>
        public static string GLOSSARYTEXT => MyDico["GLOSSARYTEXT"];

        public static string GLOSSARYCODE => MyDico["GLOSSARYCODE"];

        public static string TOUR => MyDico["TOUR"];

        public static string TOURCODE => MyDico["TOURCODE"];

        public static string DAYDEFAULT => MyDico["DAYDEFAULT"];

        public static string OWNER => MyDico["OWNER"];

        public static string NOGOODMANAGEMENT => MyDico["NOGOODMANAGEMENT"];

        public static string NUMERICLABEL => MyDico["NUMERICLABEL"];

        public static string TEXTLABEL => MyDico["TEXTLABEL"];

        public static string FORTNIGHT => MyDico["FORTNIGHT"];

        public static string INFORMATIONS => MyDico["INFORMATIONS"];

        public static string RATEADJUSTBYNIGHTWORK => MyDico["RATEADJUSTBYNIGHTWORK"];

        public static string AUTOMATICDURATION => MyDico["AUTOMATICDURATION"];

        public static string NUMBEREECCALCULATED => MyDico["NUMBEREECCALCULATED"];

        public static string LENGTHOFADAY => MyDico["LENGTHOFADAY"];

        public static string OTPERFORMEDTHEACTUALWORK => MyDico["OTPERFORMEDTHEACTUALWORK"];

        public static string RATE => MyDico["RATE"];

        public static string OTHERNORMALHOURS => MyDico["OTHERNORMALHOURS"];

        public static string PAYINGTIME => MyDico["PAYINGTIME"];

        public static string WORKINGOFNIGHT => MyDico["WORKINGOFNIGHT"];

        public static string INCREASE => MyDico["INCREASE"];

        public static string COMPENSATIONRANGE => MyDico["COMPENSATIONRANGE"];

        public static string COMPENSATIONCUT => MyDico["COMPENSATIONCUT"];

        public static string WAGE2 => MyDico["WAGE2"];

        public static string UNPAIDABSENCE => MyDico["UNPAIDABSENCE"];

        public static string COMPENSATIONRESTOFNIGHT => MyDico["COMPENSATIONRESTOFNIGHT"];

        public static string RESTACQUIREDCOMPENSATOR => MyDico["RESTACQUIREDCOMPENSATOR"];

        /// <summary>
        /// BONUSOFREST and BONUSREST above are distinct keys, as are RESTTAKEN and TAKENRESTFROM
        /// further down. None of them is an alias of another.
        /// </summary>
        public static string BONUSOFREST => MyDico["BONUSOFREST"];

        public static string RESTOFALLOWANCE => MyDico["RESTOFALLOWANCE"];

        public static string SUPPLEMENTVACATIONS => MyDico["SUPPLEMENTVACATIONS"];

        public static string WITHDOUBLECREW => MyDico["WITHDOUBLECREW"];

        public static string INCLUDINGTIMESCHEDULES => MyDico["INCLUDINGTIMESCHEDULES"];

        public static string ACCORD => MyDico["ACCORD"];

        public static string SMOOTHING => MyDico["SMOOTHING"];

        public static string WITHOTHERTIMEOT => MyDico["WITHOTHERTIMEOT"];

        public static string SMOOTHINGWITHOTHERTIMEOT => MyDico["SMOOTHINGWITHOTHERTIMEOT"];

        public static string ABSENCESNOTPAID => MyDico["ABSENCESNOTPAID"];

        public static string COUNTER => MyDico["COUNTER"];

        public static string QUOTA => MyDico["QUOTA"];

        public static string DRIVINGTIME => MyDico["DRIVINGTIME"];

        public static string WORKINGTIME => MyDico["WORKINGTIME"];

        public static string WAITINGTIME => MyDico["WAITINGTIME"];

        public static string TIMEINCREW => MyDico["TIMEINCREW"];

        public static string TOTALDUTYTIME => MyDico["TOTALDUTYTIME"];

        public static string NIGHTWORKWHICH => MyDico["NIGHTWORKWHICH"];

        public static string RESTTAKEN => MyDico["RESTTAKEN"];

        public static string TOTALTIME => MyDico["TOTALTIME"];

        public static string PREVIOUSBALANCEAT => MyDico["PREVIOUSBALANCEAT"];

        /// <summary>
        /// CRCALCULATED is a separate key from CALCULATEDCR declared earlier. Keeping both means
        /// MyDico needs two entries, one for each property.
        /// </summary>
        public static string CRCALCULATED => MyDico["CRCALCULATED"];

        public static string OTHERRESTCALCULATED => MyDico["OTHERRESTCALCULATED"];

        public static string TAKENRESTFROM => MyDico["TAKENRESTFROM"];

        public static string NEWBALANCE => MyDico["NEWBALANCE"];

        public static string COMPENSATEDREST => MyDico["COMPENSATEDREST"];

        public static string INCLUDINGOVERTIME => MyDico["INCLUDINGOVERTIME"];

        public static string NUMBEROFSUNDAYANDBH => MyDico["NUMBEROFSUNDAYANDBH"];

        public static string DURINGTHETIME => MyDico["DURINGTHETIME"];

        public static string SINCEFIRSTJANUARYTO => MyDico["SINCEFIRSTJANUARYTO"];

        public static string LENGTHPAID => MyDico["LENGTHPAID"];

        /// <summary>
        /// LENPAID and LENGTHPAID above are different keys. The shorter name is not derived from
        /// the longer one, so each lookup stands alone.
        /// </summary>
        public static string LENPAID => MyDico["LENPAID"];

        public static string LEAVECOUNTED => MyDico["LEAVECOUNTED"];

        public static string LISTOFABSENCES => MyDico["LISTOFABSENCES"];

        public static string NOTPAID => MyDico["NOTPAID"];

        public static string WEEK2 => MyDico["WEEK2"];

        public static string DECIMAL => MyDico["DECIMAL"];

        public static string OVERTIMES => MyDico["OVERTIMES"];

        public static string GENERATE => MyDico["GENERATE"];

        public static string PREVIEW => MyDico["PREVIEW"];

        public static string ALLFIRMS => MyDico["ALLFIRMS"];

        public static string ALLDRIVERS => MyDico["ALLDRIVERS"];

        public static string ALLINFRINGEMENTS => MyDico["ALLINFRINGEMENTS"];

        public static string PROJECTION => MyDico["PROJECTION"];

        public static string REAL => MyDico["REAL"];

        public static string DONE => MyDico["DONE"];

        public static string AFFECTALL => MyDico["AFFECTALL"];

        /// <summary>
        /// A long name is still one key passed whole. The length of
        /// AUTOMATICCALCULATIONOFINFRINGEMENTS changes nothing about how it is looked up.
        /// </summary>
        public static string AUTOMATICCALCULATIONOFINFRINGEMENTS => MyDico["AUTOMATICCALCULATIONOFINFRINGEMENTS"];

        public static string THECODEIDNO => MyDico["THECODEIDNO"];

        public static string MANAGEMENTPAIDLEAVE => MyDico["MANAGEMENTPAIDLEAVE"];

        /// <summary>
        /// The line break inside this property is only layout. It is still a single
        /// expression-bodied getter doing one lookup with the key on the next line.
        /// </summary>
        public static string ISRESERVEDFORMANAGEMENTCOMPENSATORYREST =>
            MyDico["ISRESERVEDFORMANAGEMENTCOMPENSATORYREST"];

        /// <summary>
        /// To add an entry, declare another static expression-bodied property whose key string
        /// equals its name, and add the same key to MyDico.
        /// </summary>
        public static string ISRESERVEDFORMANAGEMENTRECOVERYREST => MyDico["ISRESERVEDFORMANAGEMENTRECOVERYREST"];

        #endregion
    }
}
