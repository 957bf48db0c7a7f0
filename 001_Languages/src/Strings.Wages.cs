/*
 * Exposes a set of display texts as static read-only properties of the partial class Strings. Each
 * getter passes one fixed string literal to the indexer of MyDico and returns whatever that lookup
 * yields. The literal in each getter here is spelled exactly like its property name. No getter
 * caches, trims, formats or combines the value, so every read of a property performs a fresh
 * lookup. Because the properties are static, callers read them directly, as in Strings.REVENUE,
 * without creating an instance.
 */
namespace Languages
{
    public partial class Strings
    {
        #region Gets
        /// <summary>
        /// The trailing digit belongs to the key, so this property looks up
        /// "CANYOUCONFIRMDELETION1" exactly as written. Renaming the property with a refactoring
        /// tool leaves the literal, and therefore the lookup, unchanged. Editing only the literal
        /// changes which entry is returned while every caller keeps compiling.
        /// </summary>
        public static string CANYOUCONFIRMDELETION1
        {
            // The indexer is evaluated on every access rather than once at startup. If the entries
            // behind MyDico are replaced, later reads return the new text. A caller that stored an
            // earlier result in its own field or control keeps the old text until it reads the
            // property again.
            get { return MyDico["CANYOUCONFIRMDELETION1"]; }
        }
        public static string USERATE
        {
            get { return MyDico["USERATE"]; }
        }
        public static string REVENUE
        {
            get { return MyDico["REVENUE"]; }
        }
        public static string FACTORYCOSTPERKILOMETER
        {
            get { return MyDico["FACTORYCOSTPERKILOMETER"]; }
        }
        /// <summary>
        /// The doubled final letter is part of the key as written. A lookup with the single-letter
        /// spelling would target a different key, so the property name and its literal must stay
        /// identical if either is ever corrected.
        /// </summary>
        public static string SYNTHESISS
        {
            get { return MyDico["SYNTHESISS"]; }
        }
        public static string PROGRESSION
        {
            get { return MyDico["PROGRESSION"]; }
        }

        /// <summary>
        /// This getter and the next two read three separate keys for adding, editing and deleting a
        /// line. Changing the text stored under one of them has no effect on the other two, and
        /// each needs its own entry.
        /// </summary>
        public static string ADDSTRUCTURECOSTSLINE
        {
            get { return MyDico["ADDSTRUCTURECOSTSLINE"]; }
        }
        public static string EDITSTRUCTURECOSTSLINE
        {
            get { return MyDico["EDITSTRUCTURECOSTSLINE"]; }
        }
        public static string DELETESTRUCTURECOSTSLINE
        {
            get { return MyDico["DELETESTRUCTURECOSTSLINE"]; }
        }
        #endregion

        /// <summary>
        /// This property sits between region blocks rather than inside one. Regions only fold code
        /// in the editor and are ignored by the compiler, so this getter behaves exactly like those
        /// placed inside a region. The same holds for every other property declared outside a
        /// region below.
        /// </summary>
        public static string ADDFACTORYCOSTPERKILOMETER
        {
            get { return MyDico["ADDFACTORYCOSTPERKILOMETER"]; }
        }
        public static string EDITFACTORYCOSTPERKILOMETER
        {
            get { return MyDico["EDITFACTORYCOSTPERKILOMETER"]; }
        }
        public static string DELETEFACTORYCOSTPERKILOMETER
        {
            get { return MyDico["DELETEFACTORYCOSTPERKILOMETER"]; }
        }
        #region Gets
        public static string WORKSHOPEXPLOITATIONSECTIONACCESS
        {
            get { return MyDico["WORKSHOPEXPLOITATIONSECTIONACCESS"]; }
        }
        /// <summary>
        /// This getter, EDITTIPPRATE and DELETETIPPRATE below, and later EDITTHETIPPRATE, TIPPRATE
        /// and RATEOFTIPP all read different keys. For example, EDITTIPPRATE and EDITTHETIPPRATE
        /// can return different text even though their names are nearly the same.
        /// </summary>
        public static string ADDTIPPRATE
        {
            get { return MyDico["ADDTIPPRATE"]; }
        }
        public static string EDITTIPPRATE
        {
            get { return MyDico["EDITTIPPRATE"]; }
        }
        public static string DELETETIPPRATE
        {
            get { return MyDico["DELETETIPPRATE"]; }
        }
        #endregion



        /// <summary>
        /// The blank lines around this property and its position in the class have no effect on the
        /// compiled getter. Member order inside a class body does not matter in C#.
        /// </summary>
        public static string SOLIDSCANPARAMETERSEDITION
        {
            get { return MyDico["SOLIDSCANPARAMETERSEDITION"]; }
        }


        #region Gets
        /// <summary>
        /// The key here differs from CANYOUCONFIRMOTHERTIMESDELETIONFROM further down. The two are
        /// looked up independently, so wording one of them does not change the other.
        /// </summary>
        public static string OTHERTIMESDELETION
        {
            get { return MyDico["OTHERTIMESDELETION"]; }
        }
        #endregion
        public static string EDITDATEHOURSERVICING
        {
            get { return MyDico["EDITDATEHOURSERVICING"]; }
        }
        public static string EDITTHETIPPRATE
        {
            get { return MyDico["EDITTHETIPPRATE"]; }
        }

        /// <summary>
        /// Like the others, this getter returns the stored text unchanged. Any value a caller shows
        /// next to it has to be joined to the string by that caller.
        /// </summary>
        public static string KMLINE
        {
            get { return MyDico["KMLINE"]; }
        }

        #region Gets
        /// <summary>
        /// Tracing two neighbouring reads: Strings.TIPPRATE evaluates MyDico["TIPPRATE"], while
        /// Strings.RATEOFTIPP just below evaluates MyDico["RATEOFTIPP"]. Nothing in this code ties
        /// the two values together, so both keys need their own entry.
        /// </summary>
        public static string TIPPRATE
        {
            get { return MyDico["TIPPRATE"]; }
        }
        #endregion
        public static string RATEOFTIPP
        {
            get { return MyDico["RATEOFTIPP"]; }
        }

        public static string USETHEREPORT
        {
            get { return MyDico["USETHEREPORT"]; }
        }
        public static string REQUESTEDITOR
        {
            get { return MyDico["REQUESTEDITOR"]; }
        }
        public static string OLDACTIVITY
        {
            get { return MyDico["OLDACTIVITY"]; }
        }
        /// <summary>
        /// The digit is part of the key, so "ID1" and a key spelled "ID" would be separate lookups.
        /// The same applies to MAIL2, ON1, SERVICES1, SERVICE1 and STATUS1 in this file.
        /// </summary>
        public static string ID1
        {
            get { return MyDico["ID1"]; }
        }
        public static string REGULATIONS561
        {
            get { return MyDico["REGULATIONS561"]; }
        }
        public static string TOBECOMPLETEDBYCOMPANY
        {
            get { return MyDico["TOBECOMPLETEDBYCOMPANY"]; }
        }
        /// <summary>
        /// Reads the key spelled with the trailing 2 exactly. Removing the digit from either the
        /// property name or the literal breaks the match between them that every other getter here
        /// keeps.
        /// </summary>
        public static string MAIL2
        {
            get { return MyDico["MAIL2"]; }
        }
        public static string NAMEANDFIRSTNAME
        {
            get { return MyDico["NAMEANDFIRSTNAME"]; }
        }
        public static string IUNDERSIGNED
        {
            get { return MyDico["IUNDERSIGNED"]; }
        }
        public static string COMPANYFUNCTION
        {
            get { return MyDico["COMPANYFUNCTION"]; }
        }
        public static string NUMBEROFDRIVERSLICENCEORCIORPASSPORT
        {
            get { return MyDico["NUMBEROFDRIVERSLICENCEORCIORPASSPORT"]; }
        }
        /// <summary>
        /// OUTOFSCOPE and OUTOFSCOPEEVENT below are two distinct keys. Code that picks between the
        /// short and the longer property gets whichever text is stored under that exact key.
        /// </summary>
        public static string OUTOFSCOPE
        {
            get { return MyDico["OUTOFSCOPE"]; }
        }
        /// <summary>
        /// DISKCARDOVERLOAD here and DISKCARDOVERLOADLONG a few properties down are independent
        /// lookups. A longer text under one key is not derived from, or checked against, the
        /// shorter one.
        /// </summary>
        public static string DISKCARDOVERLOAD
        {
            get { return MyDico["DISKCARDOVERLOAD"]; }
        }
        public static string UNLOADINGDELAY
        {
            get { return MyDico["UNLOADINGDELAY"]; }
        }
        #region Gets
        public static string OUTOFSCOPEEVENT
        {
            get { return MyDico["OUTOFSCOPEEVENT"]; }
        }
        public static string DISKCARDOVERLOADLONG
        {
            get { return MyDico["DISKCARDOVERLOADLONG"]; }
        }
        #endregion
        /// <summary>
        /// VEHICLESACTIVITIESHOLESLIST further down reads its own key. It is not this key with text
        /// appended, so each needs its own entry.
        /// </summary>
        public static string VEHICLESACTIVITIESHOLES
        {
            get { return MyDico["VEHICLESACTIVITIESHOLES"]; }
        }


        /// <summary>
        /// Being static and without a setter, this property can only be read. To change what it
        /// returns, the entry under "CARDSIGNERROR" has to change, not the property.
        /// </summary>
        public static string CARDSIGNERROR
        {
            get { return MyDico["CARDSIGNERROR"]; }
        }
        public static string TACHYSIGNERROR
        {
            get { return MyDico["TACHYSIGNERROR"]; }
        }
        public static string NEXTTACHOCALIBRATION
        {
            get { return MyDico["NEXTTACHOCALIBRATION"]; }
        }
        public static string WAGEOVERVIEW
        {
            get { return MyDico["WAGEOVERVIEW"]; }
        }
        /// <summary>
        /// Returns only the stored text. Whatever rule the name suggests is not applied here, and
        /// these getters contain no logic beyond the key lookup.
        /// </summary>
        public static string ADDONLYLASTEFFECTDATES
        {
            get { return MyDico["ADDONLYLASTEFFECTDATES"]; }
        }
        public static string SPECIFIEDPATHDOESNOTCONTAINSTHISFILE
        {
            get { return MyDico["SPECIFIEDPATHDOESNOTCONTAINSTHISFILE"]; }
        }

        #region Gets
        public static string EXPORTHOURLYRATES
        {
            get { return MyDico["EXPORTHOURLYRATES"]; }
        }
        #endregion
        public static string DONOTAUTOMATICALLYREFRESHREPORTS
        {
            get { return MyDico["DONOTAUTOMATICALLYREFRESHREPORTS"]; }
        }
        public static string DELETINGUSEDEXPENSESISIMPOSSIBLE
        {
            get { return MyDico["DELETINGUSEDEXPENSESISIMPOSSIBLE"]; }
        }
        public static string MANAGEINFRINGEMENTCALCULATIONBYENTERPRISE
        {
            get { return MyDico["MANAGEINFRINGEMENTCALCULATIONBYENTERPRISE"]; }
        }
        public static string MANAGEOTHERSPERSONSEXPENSESLIKEGOODSDRIVER
        {
            get { return MyDico["MANAGEOTHERSPERSONSEXPENSESLIKEGOODSDRIVER"]; }
        }
        public static string KEEPALOGOFIMPORTEXPORTTRACES
        {
            get { return MyDico["KEEPALOGOFIMPORTEXPORTTRACES"]; }
        }
        public static string DETAILSPERWEEK
        {
            get { return MyDico["DETAILSPERWEEK"]; }
        }
        /// <summary>
        /// This key and OTHERTIMESDELETION above are separate lookups, so a caller building a
        /// confirmation message picks one of them explicitly. This getter does not combine them.
        /// </summary>
        public static string CANYOUCONFIRMOTHERTIMESDELETIONFROM
        {
            get { return MyDico["CANYOUCONFIRMOTHERTIMESDELETIONFROM"]; }
        }
        public static string DELETIONFINISHED
        {
            get { return MyDico["DELETIONFINISHED"]; }
        }
        public static string FILTERONNAME
        {
            get { return MyDico["FILTERONNAME"]; }
        }
        public static string DAYSINFORMATIONS
        {
            get { return MyDico["DAYSINFORMATIONS"]; }
        }
        public static string DAYSINFORMATIONSENTRY
        {
            get { return MyDico["DAYSINFORMATIONSENTRY"]; }
        }
        public static string ENTRYTYPE
        {
            get { return MyDico["ENTRYTYPE"]; }
        }
        public static string DELETEONPERIOD
        {
            get { return MyDico["DELETEONPERIOD"]; }
        }
        public static string COMMENTENTRYISOBLIGATORY
        {
            get { return MyDico["COMMENTENTRYISOBLIGATORY"]; }
        }
        public static string DOYOUALSOWANTTODELETEDISKFROMARCHIVING
        {
            get { return MyDico["DOYOUALSOWANTTODELETEDISKFROMARCHIVING"]; }
        }
        #region Gets
        /// <summary>
        /// WEEKTYPELIST, DEFAULTWEEKTYPE and WEEKTYPESDEFINITION further down are three separate
        /// keys, each read on its own. None of these getters returns a list or a type, only a
        /// string.
        /// </summary>
        public static string WEEKTYPELIST
        {
            get { return MyDico["WEEKTYPELIST"]; }
        }
        public static string MAXHOURSPERWEEK
        {
            get { return MyDico["MAXHOURSPERWEEK"]; }
        }
        public static string SIRETNUMBER
        {
            get { return MyDico["SIRETNUMBER"]; }
        }
        #endregion
        public static string DEFAULTWEEKTYPE
        {
            get { return MyDico["DEFAULTWEEKTYPE"]; }
        }
        #region Gets
        public static string TONNAGE
        {
            get { return MyDico["TONNAGE"]; }
        }
        /// <summary>
        /// MISTER, MISS and MISSES read three separate keys. Choosing which one to display for a
        /// given person is left entirely to the caller, because these getters take no arguments.
        /// </summary>
        public static string MISTER
        {
            get { return MyDico["MISTER"]; }
        }

        public static string MISS
        {
            get { return MyDico["MISS"]; }
        }
        public static string MISSES
        {
            get { return MyDico["MISSES"]; }
        }

        #endregion
        public static string DEFAULTCOMMENT
        {
            get { return MyDico["DEFAULTCOMMENT"]; }
        }
        public static string INTERNATIONALTRAVELS
        {
            get { return MyDico["INTERNATIONALTRAVELS"]; }
        }

        public static string SHOWHISTORYOFPERFORMEDCONTROL
        {
            get { return MyDico["SHOWHISTORYOFPERFORMEDCONTROL"]; }
        }
        public static string YOUNEEDTOSAVETHEDRIVERBEFORETOAFFECTDOCUMENTS
        {
            get { return MyDico["YOUNEEDTOSAVETHEDRIVERBEFORETOAFFECTDOCUMENTS"]; }
        }


        public static string NEWBRAND
        {
            get { return MyDico["NEWBRAND"]; }
        }
        public static string NEWMODEL
        {
            get { return MyDico["NEWMODEL"]; }
        }


        #region Gets
        /// <summary>
        /// The filter and infringement getters from here down read a dozen distinct keys with no
        /// shared prefix logic. Each EEC, national, common and specific variant is a plain
        /// independent lookup.
        /// </summary>
        public static string FILTERSLEVELSOFEECINFRINGEMENTS
        {
            get { return MyDico["FILTERSLEVELSOFEECINFRINGEMENTS"]; }
        }
        public static string FILTERSLEVELSOFNATIONALINFRINGEMENTS
        {
            get { return MyDico["FILTERSLEVELSOFNATIONALINFRINGEMENTS"]; }
        }
        #endregion
        public static string SELECTINFRINGEMENTTOKEEPINCALCUL
        {
            get { return MyDico["SELECTINFRINGEMENTTOKEEPINCALCUL"]; }
        }
        public static string EECINFRINGEMENTS
        {
            get { return MyDico["EECINFRINGEMENTS"]; }
        }
        public static string NATIONALINFRINGEMENTS
        {
            get { return MyDico["NATIONALINFRINGEMENTS"]; }
        }
        public static string COMMONNATIONALINFRINGEMENT
        {
            get { return MyDico["COMMONNATIONALINFRINGEMENT"]; }
        }
        public static string SPECIFICSNATIONALINFRINGEMENTS
        {
            get { return MyDico["SPECIFICSNATIONALINFRINGEMENTS"]; }
        }
        public static string INTERNATIONALFILTERS
        {
            get { return MyDico["INTERNATIONALFILTERS"]; }
        }
        public static string COMMONNATIONALFILTERS
        {
            get { return MyDico["COMMONNATIONALFILTERS"]; }
        }
        public static string SPECIFICNATIONALFILTERS
        {
            get { return MyDico["SPECIFICNATIONALFILTERS"]; }
        }


        /// <summary>
        /// The value is only a text. It carries no date value, and any date shown with it comes
        /// from elsewhere.
        /// </summary>
        public static string INFRINGEMENTDATE
        {
            get { return MyDico["INFRINGEMENTDATE"]; }
        }

        public static string KEYWORD
        {
            get { return MyDico["KEYWORD"]; }
        }

        public static string DEFAULTREPORT
        {
            get { return MyDico["DEFAULTREPORT"]; }
        }


        public static string PAGENUMBERING
        {
            get { return MyDico["PAGENUMBERING"]; }
        }


        #region Gets
        public static string EXPORTCOLUMNSHEADERS
        {
            get { return MyDico["EXPORTCOLUMNSHEADERS"]; }
        }
        #endregion
        public static string COLUMNS
        {
            get { return MyDico["COLUMNS"]; }
        }
        #region Gets
        public static string OPENTOTALONLY
        {
            get { return MyDico["OPENTOTALONLY"]; }
        }
        /// <summary>
        /// ENCODING, ANSI and UTF8 only return the text stored under those keys. Reading
        /// Strings.UTF8 neither selects nor applies any text encoding; it yields a string for
        /// display or comparison.
        /// </summary>
        public static string ENCODING
        {
            get { return MyDico["ENCODING"]; }
        }
        public static string ANSI
        {
            get { return MyDico["ANSI"]; }
        }
        public static string UTF8
        {
            get { return MyDico["UTF8"]; }
        }
        public static string WEEKTYPESDEFINITION
        {
            get { return MyDico["WEEKTYPESDEFINITION"]; }
        }
        public static string UNSPECIFIED
        {
            get { return MyDico["UNSPECIFIED"]; }
        }
        /// <summary>
        /// The six getters from TOPLEFT to BOTTOMRIGHT return plain strings and hold no position
        /// data. If code maps a chosen label to a placement, it must do so by comparing against
        /// these same properties, which fails if two keys hold identical text.
        /// </summary>
        public static string TOPLEFT
        {
            get { return MyDico["TOPLEFT"]; }
        }
        public static string TOPCENTER
        {
            get { return MyDico["TOPCENTER"]; }
        }
        public static string TOPRIGHT
        {
            get { return MyDico["TOPRIGHT"]; }
        }
        public static string BOTTOMLEFT
        {
            get { return MyDico["BOTTOMLEFT"]; }
        }
        public static string BOTTOMCENTER
        {
            get { return MyDico["BOTTOMCENTER"]; }
        }
        public static string BOTTOMRIGHT
        {
            get { return MyDico["BOTTOMRIGHT"]; }
        }
        /// <summary>
        /// ADDATYRE, DISMOUNTATYRE and CHANGEATYRE here, and MOUNTATYRE much further down, are four
        /// independent keys. Their placement apart from each other does not affect their values.
        /// </summary>
        public static string ADDATYRE
        {
            get { return MyDico["ADDATYRE"]; }
        }
        public static string DISMOUNTATYRE
        {
            get { return MyDico["DISMOUNTATYRE"]; }
        }
        public static string CHANGEATYRE
        {
            get { return MyDico["CHANGEATYRE"]; }
        }
        public static string BOARDCOMPUTER
        {
            get { return MyDico["BOARDCOMPUTER"]; }
        }
        public static string REPAIRREQUEST
        {
            get { return MyDico["REPAIRREQUEST"]; }
        }
        public static string CHECKPOINTLIST
        {
            get { return MyDico["CHECKPOINTLIST"]; }
        }
        public static string WEAR
        {
            get { return MyDico["WEAR"]; }
        }
        public static string SIZE
        {
            get { return MyDico["SIZE"]; }
        }
        public static string MOUNTDATE
        {
            get { return MyDico["MOUNTDATE"]; }
        }
        public static string MOUNTKILOMETER
        {
            get { return MyDico["MOUNTKILOMETER"]; }
        }
        public static string REASON
        {
            get { return MyDico["REASON"]; }
        }
        public static string REQUEST
        {
            get { return MyDico["REQUEST"]; }
        }
        public static string REQUESTCODE
        {
            get { return MyDico["REQUESTCODE"]; }
        }
        public static string ENQUIRER
        {
            get { return MyDico["ENQUIRER"]; }
        }
        public static string TYRELIFE
        {
            get { return MyDico["TYRELIFE"]; }
        }
        public static string MEASUREDATE
        {
            get { return MyDico["MEASUREDATE"]; }
        }
        /// <summary>
        /// This is the last getter inside this region. The #endregion that follows only closes
        /// editor folding, and the getters after it are compiled the same way.
        /// </summary>
        public static string PREVIEWOFTHEFILETOIMPORT
        {
            get { return MyDico["PREVIEWOFTHEFILETOIMPORT"]; }
        }
        #endregion
        public static string DOYOUWANTTOADDTHENEXTCONTROLDATE
        {
            get { return MyDico["DOYOUWANTTOADDTHENEXTCONTROLDATE"]; }
        }
        public static string CANYOUCONFIRMTHEDELETIONOFTHEIMAGE
        {
            get { return MyDico["CANYOUCONFIRMTHEDELETIONOFTHEIMAGE"]; }
        }
        public static string CANYOUCONFIRMTHEDELETIONOFUNAVAILABILITIES
        {
            get { return MyDico["CANYOUCONFIRMTHEDELETIONOFUNAVAILABILITIES"]; }
        }
        public static string CANYOUCONFIRMTHEDELETIONOFALLUNAVAILABILITIESTYPES
        {
            get { return MyDico["CANYOUCONFIRMTHEDELETIONOFALLUNAVAILABILITIESTYPES"]; }
        }
        #region Gets
        public static string WARNINGCODE
        {
            get { return MyDico["WARNINGCODE"]; }
        }
        public static string ACCOUNTANTCODE
        {
            get { return MyDico["ACCOUNTANTCODE"]; }
        }
        /// <summary>
        /// PRICEHISTORY, DATEHISTORY, QUANTITYHISTORY and PUBLICPRICEHISTORY each read one label
        /// string. None of them returns or stores any history data.
        /// </summary>
        public static string PRICEHISTORY
        {
            get { return MyDico["PRICEHISTORY"]; }
        }
        public static string DATEHISTORY
        {
            get { return MyDico["DATEHISTORY"]; }
        }
        public static string QUANTITYHISTORY
        {
            get { return MyDico["QUANTITYHISTORY"]; }
        }
        public static string PUBLICPRICEHISTORY
        {
            get { return MyDico["PUBLICPRICEHISTORY"]; }
        }
        public static string ACTIONTYPE
        {
            get { return MyDico["ACTIONTYPE"]; }
        }
        public static string COUNTRYCODE
        {
            get { return MyDico["COUNTRYCODE"]; }
        }
        #endregion
        #region Gets
        public static string SOURCETYPE
        {
            get { return MyDico["SOURCETYPE"]; }
        }
        public static string PRODUCTNAME
        {
            get { return MyDico["PRODUCTNAME"]; }
        }

        public static string INVOICINGDATE
        {
            get { return MyDico["INVOICINGDATE"]; }
        }

        public static string INVOICINGNUMBER
        {
            get { return MyDico["INVOICINGNUMBER"]; }
        }
        public static string STATIONNUMBER
        {
            get { return MyDico["STATIONNUMBER"]; }
        }
        public static string STATIONNAME
        {
            get { return MyDico["STATIONNAME"]; }
        }
        public static string PAYMENTCURRENCY
        {
            get { return MyDico["PAYMENTCURRENCY"]; }
        }
        public static string LISTARTICLES
        {
            get { return MyDico["LISTARTICLES"]; }
        }

        #endregion

        /// <summary>
        /// The numbers in CASH100PER100, CASH125PER100 and CASH150PER100 exist only in the key
        /// names. These getters compute no percentage and return nothing but the stored text, as do
        /// HOURS200PER100 and CALCULCREDITACCUMULATION200WORKING below.
        /// </summary>
        public static string CASH100PER100
        {
            get { return MyDico["CASH100PER100"]; }
        }
        public static string CASH125PER100
        {
            get { return MyDico["CASH125PER100"]; }
        }
        public static string CASH150PER100
        {
            get { return MyDico["CASH150PER100"]; }
        }
        public static string REMOVESINGLEMEALATNIGHTWHENEVENINGMEAL
        {
            get { return MyDico["REMOVESINGLEMEALATNIGHTWHENEVENINGMEAL"]; }
        }
        public static string BENEFICIARYHOURS
        {
            get { return MyDico["BENEFICIARYHOURS"]; }
        }
        public static string MANAGEHOURSCREDITASREST
        {
            get { return MyDico["MANAGEHOURSCREDITASREST"]; }
        }
        public static string TAKEINTOACCOUNTRESTPERIODINTOLENGTH
        {
            get { return MyDico["TAKEINTOACCOUNTRESTPERIODINTOLENGTH"]; }
        }
        public static string POSTPONEHOURSCREDITNEXTMONTH
        {
            get { return MyDico["POSTPONEHOURSCREDITNEXTMONTH"]; }
        }
        public static string SHOWADDITIONALINFORMATIONS
        {
            get { return MyDico["SHOWADDITIONALINFORMATIONS"]; }
        }
        public static string CALCULCREDITACCUMULATION200WORKING
        {
            get { return MyDico["CALCULCREDITACCUMULATION200WORKING"]; }
        }
        public static string POSTPONEWORKSUPPLEMENTNEXTMONTH
        {
            get { return MyDico["POSTPONEWORKSUPPLEMENTNEXTMONTH"]; }
        }
        public static string MAXIMUMLENGTHPERDAY
        {
            get { return MyDico["MAXIMUMLENGTHPERDAY"]; }
        }
        public static string COACHSERVICE
        {
            get { return MyDico["COACHSERVICE"]; }
        }
        public static string SHOWHOURSCREDITSTORECOVER
        {
            get { return MyDico["SHOWHOURSCREDITSTORECOVER"]; }
        }
        /// <summary>
        /// RGPT here and RGPTSHORT further down are separate keys, and NBHOURSFORRGPT and
        /// MAXRGPTPERDAY are two more. None of these is derived from the others.
        /// </summary>
        public static string RGPT
        {
            get { return MyDico["RGPT"]; }
        }
        public static string NBHOURSFORRGPT
        {
            get { return MyDico["NBHOURSFORRGPT"]; }
        }
        public static string MAXRGPTPERDAY
        {
            get { return MyDico["MAXRGPTPERDAY"]; }
        }
        public static string SHOWOTHERTIMESPAIDBYCASHBANK
        {
            get { return MyDico["SHOWOTHERTIMESPAIDBYCASHBANK"]; }
        }
        public static string SELECTTHELANGUAGESTOUSE
        {
            get { return MyDico["SELECTTHELANGUAGESTOUSE"]; }
        }
        public static string DISKPREVIEWOF
        {
            get { return MyDico["DISKPREVIEWOF"]; }
        }

        /// <summary>
        /// As with the other numbered names, the 1 is part of the lookup key "ON1" and must stay in
        /// the literal.
        /// </summary>
        public static string ON1
        {
            get { return MyDico["ON1"]; }
        }
        public static string SHORTNIGHTAWAY
        {
            get { return MyDico["SHORTNIGHTAWAY"]; }
        }
        public static string LONGNIGHTAWAY
        {
            get { return MyDico["LONGNIGHTAWAY"]; }
        }
        public static string IMPORTAGAINTHEMONTH
        {
            get { return MyDico["IMPORTAGAINTHEMONTH"]; }
        }
        public static string CANYOUCONFIRMTHEFULLMONTHIMPORTATIONAGAIN
        {
            get { return MyDico["CANYOUCONFIRMTHEFULLMONTHIMPORTATIONAGAIN"]; }
        }


        public static string DAILYADDITIONALWORK
        {
            get { return MyDico["DAILYADDITIONALWORK"]; }
        }

        public static string ESTABLISHMENTCODE
        {
            get { return MyDico["ESTABLISHMENTCODE"]; }
        }
        public static string DONOTTAKETHEENTERPRISELOCATIONINTOACCOUNT
        {
            get { return MyDico["DONOTTAKETHEENTERPRISELOCATIONINTOACCOUNT"]; }
        }
        public static string ACTIONWILLAFFECTENTERPRISESFORDRIVERACTIVITIES
        {
            get { return MyDico["ACTIONWILLAFFECTENTERPRISESFORDRIVERACTIVITIES"]; }
        }
        public static string ACTIONWILLAFFECTENTERPRISESFORVEHICLEACTIVITIES
        {
            get { return MyDico["ACTIONWILLAFFECTENTERPRISESFORVEHICLEACTIVITIES"]; }
        }
        public static string CANYOUCONFIRMTHEDELETIONOFTHEPERIOD
        {
            get { return MyDico["CANYOUCONFIRMTHEDELETIONOFTHEPERIOD"]; }
        }
        public static string ACCESSRIGHTREADONLY
        {
            get { return MyDico["ACCESSRIGHTREADONLY"]; }
        }
        public static string FORTHEDRIVER
        {
            get { return MyDico["FORTHEDRIVER"]; }
        }
        public static string LASTCARDDOWNLOADINGHAVEBEENDONEON
        {
            get { return MyDico["LASTCARDDOWNLOADINGHAVEBEENDONEON"]; }
        }
        public static string NEXTCARDDOWNLOADINGAFTERINFRINGEMENTHAVEBEENDONEON
        {
            get { return MyDico["NEXTCARDDOWNLOADINGAFTERINFRINGEMENTHAVEBEENDONEON"]; }
        }
        public static string NOCARDDOWNLOADINGINFRINGEMENTSTILLRUNNING
        {
            get { return MyDico["NOCARDDOWNLOADINGINFRINGEMENTSTILLRUNNING"]; }
        }
        public static string DOWNLOADINGDELAYEXCEEDEDOF
        {
            get { return MyDico["DOWNLOADINGDELAYEXCEEDEDOF"]; }
        }
        public static string DOYOUWANTTOLEAVETHESOFTWARE
        {
            get { return MyDico["DOYOUWANTTOLEAVETHESOFTWARE"]; }
        }
        /// <summary>
        /// The letters and digits in the middle of this key and in INCLUDETACHOPENDINGFILE1B are
        /// looked up exactly as spelled. Altering them in the literal changes which entry is read.
        /// </summary>
        public static string INCLUDEMDTPFILESNOW
        {
            get { return MyDico["INCLUDEMDTPFILESNOW"]; }
        }
        public static string INCLUDETACHOPENDINGFILE1B
        {
            get { return MyDico["INCLUDETACHOPENDINGFILE1B"]; }
        }
        public static string EXPENSESUPDATECALCULAGAINFROM
        {
            get { return MyDico["EXPENSESUPDATECALCULAGAINFROM"]; }
        }

        #region Gets
        public static string SHOWMANAGERS
        {
            get { return MyDico["SHOWMANAGERS"]; }
        }
        #endregion
        #region Gets
        public static string VEHICLESACTIVITIESHOLESLIST
        {
            get { return MyDico["VEHICLESACTIVITIESHOLESLIST"]; }
        }
        public static string SENDER
        {
            get { return MyDico["SENDER"]; }
        }
        #endregion
        public static string NOPERSONINDATABASETOSENDMESSAGE
        {
            get { return MyDico["NOPERSONINDATABASETOSENDMESSAGE"]; }
        }
        /// <summary>
        /// SERVICES1 and SERVICE1 further down differ by a single letter and are different keys.
        /// Using the wrong property returns a different entry, or fails the lookup, without any
        /// compile-time warning.
        /// </summary>
        public static string SERVICES1
        {
            get { return MyDico["SERVICES1"]; }
        }
        public static string DISKSIMAGES
        {
            get { return MyDico["DISKSIMAGES"]; }
        }
        public static string DISKSMAGNIFYINGGLASSES
        {
            get { return MyDico["DISKSMAGNIFYINGGLASSES"]; }
        }
        public static string FUSIONOFTWODRIVERSDOYOUWANTTOCONTINUE
        {
            get { return MyDico["FUSIONOFTWODRIVERSDOYOUWANTTOCONTINUE"]; }
        }
        public static string SUMMARYOFTHEBONUSES
        {
            get { return MyDico["SUMMARYOFTHEBONUSES"]; }
        }
        public static string TABLESORDERTOSHOW
        {
            get { return MyDico["TABLESORDERTOSHOW"]; }
        }
        public static string WORKER
        {
            get { return MyDico["WORKER"]; }
        }
        public static string THEMATERIAL
        {
            get { return MyDico["THEMATERIAL"]; }
        }

        public static string WORKREGIME
        {
            get { return MyDico["WORKREGIME"]; }
        }


        public static string WAGEREGIME
        {
            get { return MyDico["WAGEREGIME"]; }
        }


        public static string BASEHOURS
        {
            get { return MyDico["BASEHOURS"]; }
        }


        public static string BOAT
        {
            get { return MyDico["BOAT"]; }
        }


        #region Gets
        public static string ABSENCECODES
        {
            get { return MyDico["ABSENCECODES"]; }
        }
        #endregion


        public static string CROSSOUTUSELESSMENTION
        {
            get { return MyDico["CROSSOUTUSELESSMENTION"]; }
        }

        public static string SERVICE1
        {
            get { return MyDico["SERVICE1"]; }
        }
        public static string PREVIOUSCREDIT
        {
            get { return MyDico["PREVIOUSCREDIT"]; }
        }
        public static string RGPTSHORT
        {
            get { return MyDico["RGPTSHORT"]; }
        }
        /// <summary>
        /// MOUNTATYRE joins ADDATYRE, DISMOUNTATYRE and CHANGEATYRE declared far above. Order in
        /// the class does not matter, and each still reads its own key.
        /// </summary>
        public static string MOUNTATYRE
        {
            get { return MyDico["MOUNTATYRE"]; }
        }

        public static string PHLEFTTOTAKE
        {
            get { return MyDico["PHLEFTTOTAKE"]; }
        }
        public static string HOURS200PER100
        {
            get { return MyDico["HOURS200PER100"]; }
        }

        public static string GUARANTEEDHOURS
        {
            get { return MyDico["GUARANTEEDHOURS"]; }
        }

        #region Gets
        public static string OPERATIONONTYRE
        {
            get { return MyDico["OPERATIONONTYRE"]; }
        }
        #endregion
        public static string AVAILABILITYHOURSWITHDRIVERATE
        {
            get { return MyDico["AVAILABILITYHOURSWITHDRIVERATE"]; }
        }
        public static string AVAILABILITYHOURSWITHAVAILABILITYRATE
        {
            get { return MyDico["AVAILABILITYHOURSWITHAVAILABILITYRATE"]; }
        }

        #region Gets
        public static string PREVIOUSSUPPLEMENT
        {
            get { return MyDico["PREVIOUSSUPPLEMENT"]; }
        }
        #endregion
        /// <summary>
        /// AXLENUMBER and NUMBERAXLE further down contain the same words in swapped order but are
        /// two separate keys. Each can hold different text.
        /// </summary>
        public static string AXLENUMBER
        {
            get { return MyDico["AXLENUMBER"]; }
        }

        #region Gets
        public static string SUNDAYHOURS
        {
            get { return MyDico["SUNDAYHOURS"]; }
        }
        #endregion
        public static string BANKHOLIDAYSHOURS
        {
            get { return MyDico["BANKHOLIDAYSHOURS"]; }
        }
        public static string GUARANTEEDHOURSONTHEPERIOD
        {
            get { return MyDico["GUARANTEEDHOURSONTHEPERIOD"]; }
        }
        public static string WORKEDHOURSONTHEPERIOD
        {
            get { return MyDico["WORKEDHOURSONTHEPERIOD"]; }
        }
        public static string PASSIVEHOURS
        {
            get { return MyDico["PASSIVEHOURS"]; }
        }
        public static string ROADEXPENSES
        {
            get { return MyDico["ROADEXPENSES"]; }
        }

        #region Gets
        public static string STATUS1
        {
            get { return MyDico["STATUS1"]; }
        }
        public static string NUMBERAXLE
        {
            get { return MyDico["NUMBERAXLE"]; }
        }
        public static string PNEUMATICFILE
        {
            get { return MyDico["PNEUMATICFILE"]; }
        }
        #endregion
        public static string EXTRACTSHORT
        {
            get { return MyDico["EXTRACTSHORT"]; }
        }
        #region Gets
        public static string REGISTRATIONNUMBERSHORT
        {
            get { return MyDico["REGISTRATIONNUMBERSHORT"]; }
        }
        public static string LISTPNEUMATICSOFARTICLE
        {
            get { return MyDico["LISTPNEUMATICSOFARTICLE"]; }
        }
        #endregion
        public static string ADJUSTMENT
        {
            get { return MyDico["ADJUSTMENT"]; }
        }
        public static string THISSERVICING
        {
            get { return MyDico["THISSERVICING"]; }
        }
        public static string THISREPAIR
        {
            get { return MyDico["THISREPAIR"]; }
        }
        public static string OFGROUP
        {
            get { return MyDico["OFGROUP"]; }
        }
        public static string CORRECTEDLENGTH
        {
            get { return MyDico["CORRECTEDLENGTH"]; }
        }
        public static string WORKINGDAYS
        {
            get { return MyDico["WORKINGDAYS"]; }
        }
        #region Gets
        public static string AVERAGELENGTH
        {
            get { return MyDico["AVERAGELENGTH"]; }
        }
        #endregion
        /// <summary>
        /// BENEFICIARYHOURS, BENEFICIARYHOURSDEDUCTION and CRBENEFICIARYHOURS below are three
        /// independent lookups. No getter derives one text from another.
        /// </summary>
        public static string BENEFICIARYHOURSDEDUCTION
        {
            get { return MyDico["BENEFICIARYHOURSDEDUCTION"]; }
        }
        public static string CALCULATEDCOMPENSATION
        {
            get { return MyDico["CALCULATEDCOMPENSATION"]; }
        }
        public static string COMPENSATIONLEFTTOPAY
        {
            get { return MyDico["COMPENSATIONLEFTTOPAY"]; }
        }
        /// <summary>
        /// AIR and NITROGEN are two plain label keys. Any choice between them is stored and
        /// compared by callers, not here.
        /// </summary>
        public static string AIR
        {
            get { return MyDico["AIR"]; }
        }
        public static string NITROGEN
        {
            get { return MyDico["NITROGEN"]; }
        }
        public static string ADDITIONALPAIDCOMPENSATIONFORTHISMONTH
        {
            get { return MyDico["ADDITIONALPAIDCOMPENSATIONFORTHISMONTH"]; }
        }
        public static string COMPENSATIONADDEDTORCCREDIT
        {
            get { return MyDico["COMPENSATIONADDEDTORCCREDIT"]; }
        }
        public static string TABLEONLY
        {
            get { return MyDico["TABLEONLY"]; }
        }
        public static string CASHPERCENT
        {
            get { return MyDico["CASHPERCENT"]; }
        }
        public static string FLAT
        {
            get { return MyDico["FLAT"]; }
        }
        public static string CARRIERREMUNERATION
        {
            get { return MyDico["CARRIERREMUNERATION"]; }
        }
        public static string REMOULDING
        {
            get { return MyDico["REMOULDING"]; }
        }

        #region Gets
        public static string CRBENEFICIARYHOURS
        {
            get { return MyDico["CRBENEFICIARYHOURS"]; }
        }


        public static string INDAYS
        {
            get { return MyDico["INDAYS"]; }
        }
        public static string SUNDAYSHORT
        {
            get { return MyDico["SUNDAYSHORT"]; }
        }
        public static string BANKHOLIDAYSHORT
        {
            get { return MyDico["BANKHOLIDAYSHORT"]; }
        }
        /// <summary>
        /// Property names must be unique across every part of the partial class Strings, or
        /// compilation fails. A new entry can therefore be added anywhere in this file only under a
        /// name not used in any other part, with its key literal spelled the same way.
        /// </summary>
        public static string TRAINBOATINFERIORFOUR
        {
            get { return MyDico["TRAINBOATINFERIORFOUR"]; }
        }
        #endregion
    }
}
