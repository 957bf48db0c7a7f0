/*
 * Exposes text entries as read-only static string properties of the partial class Strings. Each
 * getter indexes the shared static MyDico with a key literal spelled exactly like the property's
 * own name. Nothing is stored or computed in these getters: every read indexes MyDico again, so
 * the value seen depends on what MyDico yields at that moment. No property writes to MyDico and
 * none reads another, so they can be used in any order. Adding an entry means adding a property
 * whose literal matches a key MyDico can resolve when the property is read.
 */
namespace Languages
{
    public partial class Strings
    {

        /// <summary>
        /// Static and getter-only, so callers read it as Strings.PRICESHISTORY without an instance
        /// and cannot assign it; different text has to come from the entry MyDico yields for this
        /// key.
        /// </summary>
        public static string PRICESHISTORY
        {
            get
            {
                // The getter stores nothing, so this indexing runs on every access; a caller that
                // keeps the returned string keeps the text as it was at the moment of that read.
                return MyDico["PRICESHISTORY"];
            }
        }
        /// <summary>
        /// The key literal mirrors the property name, but the two are not linked: renaming the
        /// property without editing the literal leaves the lookup unchanged, and editing only the
        /// literal changes which entry is read.
        /// </summary>
        public static string STOCKMOVES
        {
            get
            {
                return MyDico["STOCKMOVES"];
            }
        }
        /// <summary>
        /// Reads one whole entry under its own key; the getter does not assemble the text from
        /// smaller keys such as PIECEREFERENCE.
        /// </summary>
        public static string ADDBUYPRICETOPIECE
        {
            get
            {
                return MyDico["ADDBUYPRICETOPIECE"];
            }
        }

        /// <summary>
        /// The long literal is passed to MyDico as a single key; the getter neither splits it into
        /// the words of the name nor tries a shorter key.
        /// </summary>
        public static string UNAVAILABILITYALREADYEXISTSMECHANICIANANDDATE
        {
            get
            {
                return MyDico["UNAVAILABILITYALREADYEXISTSMECHANICIANANDDATE"];
            }
        }

        /// <summary>
        /// Its name mirrors the entry above, but the two are separate lookups, and nothing in the
        /// code ties their texts together.
        /// </summary>
        public static string NOUNAVAILABILITYEXISTSMECHANICIANDATE
        {
            get
            {
                return MyDico["NOUNAVAILABILITYEXISTSMECHANICIANDATE"];
            }
        }
        /// <summary>
        /// Reading this property only returns text; the getter performs no calculation of any
        /// duration.
        /// </summary>
        public static string RECALCULATEREALDURATION
        {
            get
            {
                return MyDico["RECALCULATEREALDURATION"];
            }
        }
        /// <summary>
        /// Yields a string, not a duration value; any number the caller needs from it would have to
        /// be parsed by that caller.
        /// </summary>
        public static string DEFAULTDURATION
        {
            get
            {
                return MyDico["DEFAULTDURATION"];
            }
        }
        public static string UNAVAILABILITYLIST
        {
            get
            {
                return MyDico["UNAVAILABILITYLIST"];
            }
        }
        /// <summary>
        /// Carries no client data: the getter takes no record or argument and always passes the
        /// same literal, so every caller gets the same text.
        /// </summary>
        public static string CLIENTNAME
        {
            get
            {
                return MyDico["CLIENTNAME"];
            }
        }
        public static string ARRIVINGDATEHOUR
        {
            get
            {
                return MyDico["ARRIVINGDATEHOUR"];
            }
        }
        /// <summary>
        /// The getter takes no arguments, so any date or time shown alongside this text must be
        /// combined with it by the caller.
        /// </summary>
        public static string RETURNEXPECTEDAT
        {
            get
            {
                return MyDico["RETURNEXPECTEDAT"];
            }
        }



        /// <summary>
        /// Same shape as its neighbours; the blank lines around it have no effect on the lookup.
        /// </summary>
        public static string PERSONTOCONTACT
        {
            get
            {
                return MyDico["PERSONTOCONTACT"];
            }
        }



        /// <summary>
        /// The SHORT suffix is part of the literal, so this key is distinct from any plain TEL key.
        /// </summary>
        public static string TELSHORT
        {
            get
            {
                return MyDico["TELSHORT"];
            }
        }


        /// <summary>
        /// RECEPTIONSIGNATURE and CLIENTSIGNATURE below are two independent keys; each getter
        /// passes only its own literal.
        /// </summary>
        public static string RECEPTIONSIGNATURE
        {
            get
            {
                return MyDico["RECEPTIONSIGNATURE"];
            }
        }


        public static string CLIENTSIGNATURE
        {
            get
            {
                return MyDico["CLIENTSIGNATURE"];
            }
        }


        /// <summary>
        /// The literal reproduces the property name letter for letter; the lookup depends on MyDico
        /// resolving exactly this spelling.
        /// </summary>
        public static string CALCULONENTRYDATA
        {
            get
            {
                return MyDico["CALCULONENTRYDATA"];
            }
        }


        /// <summary>
        /// A long key costs nothing extra in the getter: the literal is handed to the indexer as
        /// written, on every read.
        /// </summary>
        public static string DISABLEMDTPACTIVITIESINTEGRATIONANOTHERSOURCE
        {
            get
            {
                return MyDico["DISABLEMDTPACTIVITIESINTEGRATIONANOTHERSOURCE"];
            }
        }


        public static string SERVICINGREPAIRTYPE
        {
            get
            {
                return MyDico["SERVICINGREPAIRTYPE"];
            }
        }


        /// <summary>
        /// The getter gives back the label only; it counts nothing.
        /// </summary>
        public static string NBARTICLE
        {
            get
            {
                return MyDico["NBARTICLE"];
            }
        }


        public static string PIECEREFERENCE
        {
            get
            {
                return MyDico["PIECEREFERENCE"];
            }
        }


        public static string LEFTBY
        {
            get
            {
                return MyDico["LEFTBY"];
            }
        }


        public static string AVAILABILITY
        {
            get
            {
                return MyDico["AVAILABILITY"];
            }
        }


        public static string IDENTICAL
        {
            get
            {
                return MyDico["IDENTICAL"];
            }
        }


        /// <summary>
        /// REPLACEBY and BEYONDTRANSFORMBY below are separate keys; whatever value follows such
        /// text on screen is not supplied here.
        /// </summary>
        public static string REPLACEBY
        {
            get
            {
                return MyDico["REPLACEBY"];
            }
        }


        public static string BEYONDTRANSFORMBY
        {
            get
            {
                return MyDico["BEYONDTRANSFORMBY"];
            }
        }


        public static string AUTOMATICALTIMETRANSFORMATION
        {
            get
            {
                return MyDico["AUTOMATICALTIMETRANSFORMATION"];
            }
        }


        /// <summary>
        /// The getter does no formatting, so any number or unit meant to appear with this text is
        /// inserted by whoever uses the result.
        /// </summary>
        public static string OFLESSTHAN
        {
            get
            {
                return MyDico["OFLESSTHAN"];
            }
        }


        public static string BETWEENTWOPERIODS
        {
            get
            {
                return MyDico["BETWEENTWOPERIODS"];
            }
        }


        /// <summary>
        /// SOURCEACTIVITY and TRANSFORMATION below are plain lookups with no link to any activity
        /// object.
        /// </summary>
        public static string SOURCEACTIVITY
        {
            get
            {
                return MyDico["SOURCEACTIVITY"];
            }
        }


        public static string TRANSFORMATION
        {
            get
            {
                return MyDico["TRANSFORMATION"];
            }
        }


        public static string AFFECTADRIVER
        {
            get
            {
                return MyDico["AFFECTADRIVER"];
            }
        }


        /// <summary>
        /// SERVICINGTYPE and ADDSERVICINGTYPE below are independent keys; the second is not
        /// produced by prefixing the first.
        /// </summary>
        public static string SERVICINGTYPE
        {
            get
            {
                return MyDico["SERVICINGTYPE"];
            }
        }

        public static string ADDSERVICINGTYPE
        {
            get
            {
                return MyDico["ADDSERVICINGTYPE"];
            }
        }

        /// <summary>
        /// REPAIRTYPE and ADDREPAIRTYPE below follow the same pairing as the servicing keys above,
        /// again as two unrelated lookups.
        /// </summary>
        public static string REPAIRTYPE
        {
            get
            {
                return MyDico["REPAIRTYPE"];
            }
        }

        public static string ADDREPAIRTYPE
        {
            get
            {
                return MyDico["ADDREPAIRTYPE"];
            }
        }

        public static string SELECTACAUSE
        {
            get
            {
                return MyDico["SELECTACAUSE"];
            }
        }

        /// <summary>
        /// Returned whenever it is read; deciding that the database holds no other causes, and when
        /// to show this, is left to the caller.
        /// </summary>
        public static string NOOTHERSSERVICINGCAUSESEXISTSINDATABASE
        {
            get
            {
                return MyDico["NOOTHERSSERVICINGCAUSESEXISTSINDATABASE"];
            }
        }


        public static string NOREPAIRCAUSESEXISTSINDATABASE
        {
            get
            {
                return MyDico["NOREPAIRCAUSESEXISTSINDATABASE"];
            }
        }


        /// <summary>
        /// SELECTAREPAIRORDER and SELECTVRN below are prompt texts only; the getters select
        /// nothing.
        /// </summary>
        public static string SELECTAREPAIRORDER
        {
            get
            {
                return MyDico["SELECTAREPAIRORDER"];
            }
        }


        public static string SELECTVRN
        {
            get
            {
                return MyDico["SELECTVRN"];
            }
        }


        /// <summary>
        /// Confirmation text only; the getter shows no prompt and acts on no answer.
        /// </summary>
        public static string CANYOUCONFIRMSERVICINGDELETION
        {
            get
            {
                return MyDico["CANYOUCONFIRMSERVICINGDELETION"];
            }
        }


        public static string CANYOUCONFIRMREPAIRDELETION
        {
            get
            {
                return MyDico["CANYOUCONFIRMREPAIRDELETION"];
            }
        }

        public static string MOVESLIST
        {
            get
            {
                return MyDico["MOVESLIST"];
            }
        }


        /// <summary>
        /// PROVIDER, PRICE1 and UNITARY below are three unrelated keys that callers may combine as
        /// they see fit.
        /// </summary>
        public static string PROVIDER
        {
            get
            {
                return MyDico["PROVIDER"];
            }
        }


        /// <summary>
        /// The trailing digit belongs to the key, so PRICE1 is looked up separately from any entry
        /// named PRICE.
        /// </summary>
        public static string PRICE1
        {
            get
            {
                return MyDico["PRICE1"];
            }
        }


        public static string UNITARY
        {
            get
            {
                return MyDico["UNITARY"];
            }
        }


        /// <summary>
        /// SAVINGTOW and CANNOTSAVETOWVRNALREADYEXISTS below are fixed texts; the getters check
        /// nothing about existing VRNs.
        /// </summary>
        public static string SAVINGTOW
        {
            get
            {
                return MyDico["SAVINGTOW"];
            }
        }


        public static string CANNOTSAVETOWVRNALREADYEXISTS
        {
            get
            {
                return MyDico["CANNOTSAVETOWVRNALREADYEXISTS"];
            }
        }


        /// <summary>
        /// CANYOUCONFIRMTOWDELETION and TOWDELETION below are separate entries; reading one never
        /// involves the other's literal.
        /// </summary>
        public static string CANYOUCONFIRMTOWDELETION
        {
            get
            {
                return MyDico["CANYOUCONFIRMTOWDELETION"];
            }
        }


        public static string TOWDELETION
        {
            get
            {
                return MyDico["TOWDELETION"];
            }
        }

        public static string CANYOUCONFIRMASSOCIATEDMATERIALDELETION
        {
            get
            {
                return MyDico["CANYOUCONFIRMASSOCIATEDMATERIALDELETION"];
            }
        }

        /// <summary>
        /// The literal keeps the spelling WARRENTY exactly as in the name, and that exact spelling
        /// is what MyDico receives as the key.
        /// </summary>
        public static string CANYOUCONFIRMWARRENTYDELETION
        {
            get
            {
                return MyDico["CANYOUCONFIRMWARRENTYDELETION"];
            }
        }


        public static string CANYOUCONFIRMOTHEREQUIPMENTDELETION
        {
            get
            {
                return MyDico["CANYOUCONFIRMOTHEREQUIPMENTDELETION"];
            }
        }


        public static string OTHEREQUIPMENTDELETION
        {
            get
            {
                return MyDico["OTHEREQUIPMENTDELETION"];
            }
        }


        /// <summary>
        /// Same spelling as the key above, in its plural form; only this exact literal is passed to
        /// MyDico.
        /// </summary>
        public static string WARRENTIES
        {
            get
            {
                return MyDico["WARRENTIES"];
            }
        }

        public static string CONTRACTNB
        {
            get
            {
                return MyDico["CONTRACTNB"];
            }
        }


        /// <summary>
        /// BEGINKM and ENDKM below return labels, not mileage figures.
        /// </summary>
        public static string BEGINKM
        {
            get
            {
                return MyDico["BEGINKM"];
            }
        }


        public static string ENDKM
        {
            get
            {
                return MyDico["ENDKM"];
            }
        }


        public static string PRINTIMAGE
        {
            get
            {
                return MyDico["PRINTIMAGE"];
            }
        }


        public static string EQUIPMENTGROUPS
        {
            get
            {
                return MyDico["EQUIPMENTGROUPS"];
            }
        }


        public static string GROUPLABEL
        {
            get
            {
                return MyDico["GROUPLABEL"];
            }
        }


        /// <summary>
        /// LAUNCHING, EXPECTED and REALIZED below are three unrelated single-word keys.
        /// </summary>
        public static string LAUNCHING
        {
            get
            {
                return MyDico["LAUNCHING"];
            }
        }


        public static string EXPECTED
        {
            get
            {
                return MyDico["EXPECTED"];
            }
        }


        public static string REALIZED
        {
            get
            {
                return MyDico["REALIZED"];
            }
        }


        /// <summary>
        /// Returns text, not an amount; no currency conversion or number formatting happens here.
        /// </summary>
        public static string COSTINEURO
        {
            get
            {
                return MyDico["COSTINEURO"];
            }
        }


        public static string DELETEPIECE
        {
            get
            {
                return MyDico["DELETEPIECE"];
            }
        }


        /// <summary>
        /// A three-letter key is handled like the long ones; only the exact literal matters.
        /// </summary>
        public static string GED
        {
            get
            {
                return MyDico["GED"];
            }
        }


        public static string FILENAME
        {
            get
            {
                return MyDico["FILENAME"];
            }
        }


        public static string DOCUMENTAFFECTATION
        {
            get
            {
                return MyDico["DOCUMENTAFFECTATION"];
            }
        }


        /// <summary>
        /// The 1 belongs to the key, so this lookup is separate from any PREVIEW key.
        /// </summary>
        public static string PREVIEW1
        {
            get
            {
                return MyDico["PREVIEW1"];
            }
        }


        public static string FUEL
        {
            get
            {
                return MyDico["FUEL"];
            }
        }


        /// <summary>
        /// One key covers the whole label; the getter does not join a kilometre text and a time
        /// text.
        /// </summary>
        public static string KILOMETERANDTIMEALERT
        {
            get
            {
                return MyDico["KILOMETERANDTIMEALERT"];
            }
        }


        /// <summary>
        /// Each period label from here to YEARS1 has its own key; the getters compute no dates for
        /// the current week, month or other period.
        /// </summary>
        public static string CURRENTWEEK
        {
            get
            {
                return MyDico["CURRENTWEEK"];
            }
        }


        public static string CURRENTMONTH
        {
            get
            {
                return MyDico["CURRENTMONTH"];
            }
        }


        public static string CURRENTTRIMESTER
        {
            get
            {
                return MyDico["CURRENTTRIMESTER"];
            }
        }


        public static string CURRENTQUADRIMESTER
        {
            get
            {
                return MyDico["CURRENTQUADRIMESTER"];
            }
        }


        public static string CURRENTSEMESTER
        {
            get
            {
                return MyDico["CURRENTSEMESTER"];
            }
        }


        /// <summary>
        /// YEARS1 carries its digit in the literal and is therefore distinct from any YEARS key.
        /// </summary>
        public static string YEARS1
        {
            get
            {
                return MyDico["YEARS1"];
            }
        }


        /// <summary>
        /// ADDFAVORITE and DELETEFAVORITE below return labels only; the getters change no
        /// favourites.
        /// </summary>
        public static string ADDFAVORITE
        {
            get
            {
                return MyDico["ADDFAVORITE"];
            }
        }


        public static string DELETEFAVORITE
        {
            get
            {
                return MyDico["DELETEFAVORITE"];
            }
        }

        /// <summary>
        /// Any trailing punctuation is whatever the stored entry contains; the getter appends none.
        /// </summary>
        public static string WAITINGTHREEPOINTS
        {
            get
            {
                return MyDico["WAITINGTHREEPOINTS"];
            }
        }


        public static string INPROGRESSTHREEPOINTS
        {
            get
            {
                return MyDico["INPROGRESSTHREEPOINTS"];
            }
        }


        /// <summary>
        /// ENDED, STARTED and REFUSED below are plain lookups with no link to any status value or
        /// enumeration.
        /// </summary>
        public static string ENDED
        {
            get
            {
                return MyDico["ENDED"];
            }
        }


        public static string STARTED
        {
            get
            {
                return MyDico["STARTED"];
            }
        }


        public static string REFUSED
        {
            get
            {
                return MyDico["REFUSED"];
            }
        }


        /// <summary>
        /// The digit suffix is part of the key, as with PRICE1 and YEARS1.
        /// </summary>
        public static string DRIVERS1
        {
            get
            {
                return MyDico["DRIVERS1"];
            }
        }


        /// <summary>
        /// A short key like PDF resolves the same way as any other; the getter adds no file
        /// extension or formatting.
        /// </summary>
        public static string PDF
        {
            get
            {
                return MyDico["PDF"];
            }
        }


        public static string SELECTEDTHIRD
        {
            get
            {
                return MyDico["SELECTEDTHIRD"];
            }
        }


        public static string STATION
        {
            get
            {
                return MyDico["STATION"];
            }
        }


        public static string SHOWDLGBOX
        {
            get
            {
                return MyDico["SHOWDLGBOX"];
            }
        }


        public static string PARCIDENTIFIER
        {
            get
            {
                return MyDico["PARCIDENTIFIER"];
            }
        }


        /// <summary>
        /// The long literal is passed whole; the getter does no period handling for the home alerts
        /// it names.
        /// </summary>
        public static string SHOWEDPERIODINHOMEALERTS
        {
            get
            {
                return MyDico["SHOWEDPERIODINHOMEALERTS"];
            }
        }


        /// <summary>
        /// BEGINNINGOFEXPLOITATIONYEAR and ENDOFEXPLOITATIONYEAR below return labels; they hold no
        /// dates.
        /// </summary>
        public static string BEGINNINGOFEXPLOITATIONYEAR
        {
            get
            {
                return MyDico["BEGINNINGOFEXPLOITATIONYEAR"];
            }
        }


        public static string ENDOFEXPLOITATIONYEAR
        {
            get
            {
                return MyDico["ENDOFEXPLOITATIONYEAR"];
            }
        }


        /// <summary>
        /// Yields a label string; no average or cost is computed.
        /// </summary>
        public static string AVERAGEKILOMETERCOST
        {
            get
            {
                return MyDico["AVERAGEKILOMETERCOST"];
            }
        }


        /// <summary>
        /// EDITEQUIPMENTFILE and DELETEEQUIPMENT below supply action labels; the getters edit or
        /// delete nothing.
        /// </summary>
        public static string EDITEQUIPMENTFILE
        {
            get
            {
                return MyDico["EDITEQUIPMENTFILE"];
            }
        }



        public static string DELETEEQUIPMENT
        {
            get
            {
                return MyDico["DELETEEQUIPMENT"];
            }
        }


        /// <summary>
        /// The third-party, category and tow action labels from here to DELETETOW follow the same
        /// pattern, one literal each.
        /// </summary>
        public static string EDITTHIRDPROFILE
        {
            get
            {
                return MyDico["EDITTHIRDPROFILE"];
            }
        }


        public static string DELETETHIRD
        {
            get
            {
                return MyDico["DELETETHIRD"];
            }
        }


        public static string ADDCATEGORY
        {
            get
            {
                return MyDico["ADDCATEGORY"];
            }
        }


        public static string EDITCATEGORY
        {
            get
            {
                return MyDico["EDITCATEGORY"];
            }
        }


        public static string EDITTOWPROFILE
        {
            get
            {
                return MyDico["EDITTOWPROFILE"];
            }
        }


        public static string DELETETOW
        {
            get
            {
                return MyDico["DELETETOW"];
            }
        }


        public static string INSURANCECONTRACT
        {
            get
            {
                return MyDico["INSURANCECONTRACT"];
            }
        }


        /// <summary>
        /// PREVENTIVE and CURATIVE below are bare adjectives, each its own key, not prefixes of the
        /// servicing keys that follow.
        /// </summary>
        public static string PREVENTIVE
        {
            get
            {
                return MyDico["PREVENTIVE"];
            }
        }


        public static string CURATIVE
        {
            get
            {
                return MyDico["CURATIVE"];
            }
        }


        public static string PREVENTIVESERVICING
        {
            get
            {
                return MyDico["PREVENTIVESERVICING"];
            }
        }


        /// <summary>
        /// The literal is spelled CURRATIVESERVICING and is matched as written, independently of
        /// the CURATIVE key above.
        /// </summary>
        public static string CURRATIVESERVICING
        {
            get
            {
                return MyDico["CURRATIVESERVICING"];
            }
        }


        /// <summary>
        /// The spelling MANAGMENT is part of this literal and of the REPAIRTYPESMANAGMENT key
        /// below; each is passed to MyDico exactly as written.
        /// </summary>
        public static string SERVICINGTYPEMANAGMENT
        {
            get
            {
                return MyDico["SERVICINGTYPEMANAGMENT"];
            }
        }


        public static string REPAIRTYPESMANAGMENT
        {
            get
            {
                return MyDico["REPAIRTYPESMANAGMENT"];
            }
        }


        /// <summary>
        /// The confirmation and deletion-title texts from here to DELETIONOFREPAIRTYPE are separate
        /// keys; none of these getters performs a deletion.
        /// </summary>
        public static string CANYOUCONFIRMSERVICINGTYPEDELETION
        {
            get
            {
                return MyDico["CANYOUCONFIRMSERVICINGTYPEDELETION"];
            }
        }


        public static string DELETIONOFSERVICINGTYPE
        {
            get
            {
                return MyDico["DELETIONOFSERVICINGTYPE"];
            }
        }


        public static string CANYOUCONFIRMREPAIRTYPEDELETION
        {
            get
            {
                return MyDico["CANYOUCONFIRMREPAIRTYPEDELETION"];
            }
        }


        public static string DELETIONOFREPAIRTYPE
        {
            get
            {
                return MyDico["DELETIONOFREPAIRTYPE"];
            }
        }


        /// <summary>
        /// Warning text only; the getter removes no servicing records.
        /// </summary>
        public static string THISACTIONWILLDELETESERVICINGOFSAMETYPE
        {
            get
            {
                return MyDico["THISACTIONWILLDELETESERVICINGOFSAMETYPE"];
            }
        }


        public static string THISACTIONWILLDELETEREPAIROFSAMETYPE
        {
            get
            {
                return MyDico["THISACTIONWILLDELETEREPAIROFSAMETYPE"];
            }
        }


        /// <summary>
        /// SAVINGOPERATION and CANYOUCONFIRMOPERATIONDELETION below are fixed texts unrelated to
        /// any operation instance.
        /// </summary>
        public static string SAVINGOPERATION
        {
            get
            {
                return MyDico["SAVINGOPERATION"];
            }
        }


        public static string CANYOUCONFIRMOPERATIONDELETION
        {
            get
            {
                return MyDico["CANYOUCONFIRMOPERATIONDELETION"];
            }
        }


        public static string STRUCTURE
        {
            get
            {
                return MyDico["STRUCTURE"];
            }
        }


        /// <summary>
        /// The labels from here to PNEUMATIC are independent single lookups, each with its own
        /// literal.
        /// </summary>
        public static string ALERTSOVER
        {
            get
            {
                return MyDico["ALERTSOVER"];
            }
        }


        public static string ALERTTYPE
        {
            get
            {
                return MyDico["ALERTTYPE"];
            }
        }


        public static string FUNCTIONINGMODE
        {
            get
            {
                return MyDico["FUNCTIONINGMODE"];
            }
        }


        public static string INVOICING
        {
            get
            {
                return MyDico["INVOICING"];
            }
        }


        public static string DATACLASSIFICATION
        {
            get
            {
                return MyDico["DATACLASSIFICATION"];
            }
        }


        public static string PNEUMATIC
        {
            get
            {
                return MyDico["PNEUMATIC"];
            }
        }


        /// <summary>
        /// The three management labels from here on reuse the MANAGMENT spelling inside their
        /// literals.
        /// </summary>
        public static string ALERTSMANAGMENT
        {
            get
            {
                return MyDico["ALERTSMANAGMENT"];
            }
        }


        public static string SERVICINGMANAGMENT
        {
            get
            {
                return MyDico["SERVICINGMANAGMENT"];
            }
        }

        public static string REPAIRMANAGMENT
        {
            get
            {
                return MyDico["REPAIRMANAGMENT"];
            }
        }


        /// <summary>
        /// The literals SINISTERSENTRIES and OTHERSMATERIALS keep their plural forms exactly as
        /// written.
        /// </summary>
        public static string SINISTERSENTRIES
        {
            get
            {
                return MyDico["SINISTERSENTRIES"];
            }
        }


        public static string OTHERSMATERIALS
        {
            get
            {
                return MyDico["OTHERSMATERIALS"];
            }
        }


        /// <summary>
        /// EDITUNAVAILABILITY and ADDUNAVAILABILITY below are distinct keys; neither is derived
        /// from UNAVAILABILITYLIST.
        /// </summary>
        public static string EDITUNAVAILABILITY
        {
            get
            {
                return MyDico["EDITUNAVAILABILITY"];
            }
        }


        public static string ADDUNAVAILABILITY
        {
            get
            {
                return MyDico["ADDUNAVAILABILITY"];
            }
        }


        public static string CUSTOMSELECTION
        {
            get
            {
                return MyDico["CUSTOMSELECTION"];
            }
        }


        public static string SELECTEDPERSONS
        {
            get
            {
                return MyDico["SELECTEDPERSONS"];
            }
        }


        /// <summary>
        /// Returned whether or not any data exists; deciding when to show it is the caller's job.
        /// </summary>
        public static string NODATATOEXPORT
        {
            get
            {
                return MyDico["NODATATOEXPORT"];
            }
        }


        /// <summary>
        /// The getter only indexes MyDico; it contains no transformation logic.
        /// </summary>
        public static string SELFTRANSFORMATION
        {
            get
            {
                return MyDico["SELFTRANSFORMATION"];
            }
        }


        /// <summary>
        /// The 2 is part of the key, so this entry is separate from any MANUAL or MANUAL1 key.
        /// </summary>
        public static string MANUAL2
        {
            get
            {
                return MyDico["MANUAL2"];
            }
        }


        public static string CARDMANUALSACTIVITIES
        {
            get
            {
                return MyDico["CARDMANUALSACTIVITIES"];
            }
        }


        /// <summary>
        /// The getter returns one fragment; a limit value, if shown, is not part of this lookup and
        /// must be joined by the caller.
        /// </summary>
        public static string THISVERSIONISLIMITEDTO
        {
            get
            {
                return MyDico["THISVERSIONISLIMITEDTO"];
            }
        }


        public static string THELIMITHASBEENREACHED
        {
            get
            {
                return MyDico["THELIMITHASBEENREACHED"];
            }
        }


        /// <summary>
        /// AREPRESENTINTHEDATABASE, THEREARECURRENTLY and the driver text below each supply only
        /// their own words; counts placed between them come from elsewhere.
        /// </summary>
        public static string AREPRESENTINTHEDATABASE
        {
            get
            {
                return MyDico["AREPRESENTINTHEDATABASE"];
            }
        }


        public static string THEREARECURRENTLY
        {
            get
            {
                return MyDico["THEREARECURRENTLY"];
            }
        }


        public static string DRIVERSWHOWILLNOTBEEXPLOITABLE
        {
            get
            {
                return MyDico["DRIVERSWHOWILLNOTBEEXPLOITABLE"];
            }
        }


        /// <summary>
        /// List titles such as this and LISTOFINFRINGEMENTSTODISPLAY return headings only; no list
        /// is built.
        /// </summary>
        public static string LISTOFTYPESOFDISK
        {
            get
            {
                return MyDico["LISTOFTYPESOFDISK"];
            }
        }


        public static string LISTOFINFRINGEMENTSTODISPLAY
        {
            get
            {
                return MyDico["LISTOFINFRINGEMENTSTODISPLAY"];
            }
        }


        public static string SHOWONLYUNKNOWNUSERS
        {
            get
            {
                return MyDico["SHOWONLYUNKNOWNUSERS"];
            }
        }


        /// <summary>
        /// REMOVINGUSERSFROMAD, REMOVEUSERSBYAD and DELTINGUSERSVIAAD are three different literals;
        /// each getter passes only its own to MyDico.
        /// </summary>
        public static string REMOVINGUSERSFROMAD
        {
            get
            {
                return MyDico["REMOVINGUSERSFROMAD"];
            }
        }


        public static string DUPLICATIONFOLDER
        {
            get
            {
                return MyDico["DUPLICATIONFOLDER"];
            }
        }


        public static string REMOVEUSERSBYAD
        {
            get
            {
                return MyDico["REMOVEUSERSBYAD"];
            }
        }


        /// <summary>
        /// SCALES, ADDASCALE and DELETEASCALE below are labels; the getters hold no scale data.
        /// </summary>
        public static string SCALES
        {
            get
            {
                return MyDico["SCALES"];
            }
        }


        public static string ADDASCALE
        {
            get
            {
                return MyDico["ADDASCALE"];
            }
        }


        public static string DELETEASCALE
        {
            get
            {
                return MyDico["DELETEASCALE"];
            }
        }


        /// <summary>
        /// Confirmation and warning texts through THISWILLREMOVEALLPREPAYGROUP; the getters remove
        /// no contracts or groups.
        /// </summary>
        public static string DOYOUCONFIRMTHESUPPRESSIONOFSCALE
        {
            get
            {
                return MyDico["DOYOUCONFIRMTHESUPPRESSIONOFSCALE"];
            }
        }


        public static string THISWILLREMOVEALLPREPAYCONTRACT
        {
            get
            {
                return MyDico["THISWILLREMOVEALLPREPAYCONTRACT"];
            }
        }


        public static string THISWILLREMOVEALLPREPAYGROUP
        {
            get
            {
                return MyDico["THISWILLREMOVEALLPREPAYGROUP"];
            }
        }


        /// <summary>
        /// DELTINGUSERSVIAAD is matched exactly as spelled, independently of the REMOVE keys above.
        /// </summary>
        public static string DELTINGUSERSVIAAD
        {
            get
            {
                return MyDico["DELTINGUSERSVIAAD"];
            }
        }


        public static string SEEALLMANAGERS
        {
            get
            {
                return MyDico["SEEALLMANAGERS"];
            }
        }


        public static string LISTOFDISKSTOUSE
        {
            get
            {
                return MyDico["LISTOFDISKSTOUSE"];
            }
        }


        /// <summary>
        /// Reader-related labels from here to ALLOWCARDREADINGUNIDENTIFIED only return text; no
        /// reader detection runs in these getters.
        /// </summary>
        public static string DELETEREADERSDETECTED
        {
            get
            {
                return MyDico["DELETEREADERSDETECTED"];
            }
        }


        public static string ALLREADERSUNCHECKED
        {
            get
            {
                return MyDico["ALLREADERSUNCHECKED"];
            }
        }


        public static string AUTOMATICDETECTIONOFREADERS
        {
            get
            {
                return MyDico["AUTOMATICDETECTIONOFREADERS"];
            }
        }


        public static string LISTOFINFRINGEMENTS
        {
            get
            {
                return MyDico["LISTOFINFRINGEMENTS"];
            }
        }


        public static string ALLOWCARDREADINGUNIDENTIFIED
        {
            get
            {
                return MyDico["ALLOWCARDREADINGUNIDENTIFIED"];
            }
        }


        /// <summary>
        /// DAYACTIVITIES and the selection messages that follow are plain lookups; they inspect no
        /// current selection.
        /// </summary>
        public static string DAYACTIVITIES
        {
            get
            {
                return MyDico["DAYACTIVITIES"];
            }
        }


        public static string NOPERSONSOURCESELECTED
        {
            get
            {
                return MyDico["NOPERSONSOURCESELECTED"];
            }
        }


        public static string NODESTINATIONPERSONSELECTED
        {
            get
            {
                return MyDico["NODESTINATIONPERSONSELECTED"];
            }
        }


        public static string THEREISNOSELECTEDACTIVITY
        {
            get
            {
                return MyDico["THEREISNOSELECTEDACTIVITY"];
            }
        }


        /// <summary>
        /// The question text is all that is returned; the getter deletes no automatic data.
        /// </summary>
        public static string DOYOUWANTTODELETETHEDATAOFAUTOMATIC
        {
            get
            {
                return MyDico["DOYOUWANTTODELETETHEDATAOFAUTOMATIC"];
            }
        }


        /// <summary>
        /// Label only; the getter contains no night-hour handling.
        /// </summary>
        public static string MANAGETHENIGHTHOURSBYCOMPANY
        {
            get
            {
                return MyDico["MANAGETHENIGHTHOURSBYCOMPANY"];
            }
        }


        /// <summary>
        /// Asking about recalculation is all this text does; no recalculation happens on read, and
        /// the blank line after the return has no effect.
        /// </summary>
        public static string DOYOUWANTTORECALCULATETHENIGHTHOURS
        {
            get
            {
                return MyDico["DOYOUWANTTORECALCULATETHENIGHTHOURS"];

            }
        }


        /// <summary>
        /// Returns one message; the calculation it names is not performed here.
        /// </summary>
        public static string PLEASENOTETHISCALCULATION
        {
            get
            {
                return MyDico["PLEASENOTETHISCALCULATION"];

            }
        }





        /// <summary>
        /// Message text only; the getter does not check whether any card exists.
        /// </summary>
        public static string CARDALREADYEXIST
        {
            get
            {
                return MyDico["CARDALREADYEXIST"];

            }
        }



        /// <summary>
        /// LETTERSMODELS and LOGFILES below are headings; the getters open no files.
        /// </summary>
        public static string LETTERSMODELS
        {
            get
            {
                return MyDico["LETTERSMODELS"];

            }
        }


        public static string LOGFILES
        {
            get
            {
                return MyDico["LOGFILES"];

            }
        }


        /// <summary>
        /// WOULDYOULIKETOUPDATEBONUS and WOULDYOULIKETOUPDATETHEEXPENSES below are question texts;
        /// they update nothing.
        /// </summary>
        public static string WOULDYOULIKETOUPDATEBONUS
        {
            get
            {
                return MyDico["WOULDYOULIKETOUPDATEBONUS"];

            }
        }


        public static string WOULDYOULIKETOUPDATETHEEXPENSES
        {
            get
            {
                return MyDico["WOULDYOULIKETOUPDATETHEEXPENSES"];

            }
        }


        /// <summary>
        /// THISFEATUREISNOTALLOWED and THISTYPEOFEDITION below may be shown together by callers,
        /// but each is looked up on its own.
        /// </summary>
        public static string THISFEATUREISNOTALLOWED
        {
            get
            {
                return MyDico["THISFEATUREISNOTALLOWED"];

            }
        }


        public static string THISTYPEOFEDITION
        {
            get
            {
                return MyDico["THISTYPEOFEDITION"];

            }
        }


        public static string DISPLAYTHEHEADER
        {
            get
            {
                return MyDico["DISPLAYTHEHEADER"];

            }
        }


        /// <summary>
        /// Returns the label text, not a size; no numeric font value is produced here.
        /// </summary>
        public static string FONTSIZE
        {
            get
            {
                return MyDico["FONTSIZE"];

            }
        }


        /// <summary>
        /// ONEPAGEPERPERSON, ONEPAGEPERVEHICLE and ONEPAGEPERTOUR below are option labels only;
        /// none sets a page layout.
        /// </summary>
        public static string ONEPAGEPERPERSON
        {
            get
            {
                return MyDico["ONEPAGEPERPERSON"];

            }
        }


        public static string ONEPAGEPERVEHICLE
        {
            get
            {
                return MyDico["ONEPAGEPERVEHICLE"];

            }
        }


        public static string ONEPAGEPERTOUR
        {
            get
            {
                return MyDico["ONEPAGEPERTOUR"];

            }
        }


        /// <summary>
        /// NOTESONLY and CREATEMODIFYNOTES below are independent keys with no notes logic attached.
        /// </summary>
        public static string NOTESONLY
        {
            get
            {
                return MyDico["NOTESONLY"];

            }
        }


        public static string CREATEMODIFYNOTES
        {
            get
            {
                return MyDico["CREATEMODIFYNOTES"];

            }
        }


        public static string FINISHEDREADING
        {
            get
            {
                return MyDico["FINISHEDREADING"];

            }
        }


        /// <summary>
        /// Prompt text only; the getter neither reads nor checks any code.
        /// </summary>
        public static string PLEASEENTERTHEUPDATECODE
        {
            get
            {
                return MyDico["PLEASEENTERTHEUPDATECODE"];

            }
        }


        /// <summary>
        /// GAZOLE, ADBLUE, WASH and FIXING below are single-word keys matched exactly as written.
        /// </summary>
        public static string GAZOLE
        {
            get
            {
                return MyDico["GAZOLE"];

            }
        }


        public static string ADBLUE
        {
            get
            {
                return MyDico["ADBLUE"];

            }
        }


        public static string WASH
        {
            get
            {
                return MyDico["WASH"];

            }
        }


        public static string FIXING
        {
            get
            {
                return MyDico["FIXING"];

            }
        }


        public static string ACCESSTYPE
        {
            get
            {
                return MyDico["ACCESSTYPE"];

            }
        }


        /// <summary>
        /// INLAW, INFAULT and INEQUALSHARES below are three unrelated keys even though callers may
        /// show them as one set of choices.
        /// </summary>
        public static string INLAW
        {
            get
            {
                return MyDico["INLAW"];

            }
        }


        public static string INFAULT
        {
            get
            {
                return MyDico["INFAULT"];

            }
        }


        public static string INEQUALSHARES
        {
            get
            {
                return MyDico["INEQUALSHARES"];

            }
        }


        /// <summary>
        /// Short unit key; it returns whatever MyDico yields under KM and adds no number or
        /// spacing.
        /// </summary>
        public static string KM
        {
            get
            {
                return MyDico["KM"];

            }
        }





        /// <summary>
        /// The chart-related labels from here to CATEGORYFIELDS are plain lookups with no chart
        /// logic.
        /// </summary>
        public static string SUBTITLE
        {
            get
            {
                return MyDico["SUBTITLE"];

            }
        }


        public static string DISPLAYMULTIPLEGRAPHS
        {
            get
            {
                return MyDico["DISPLAYMULTIPLEGRAPHS"];

            }
        }


        public static string TITLEAXIS
        {
            get
            {
                return MyDico["TITLEAXIS"];

            }
        }


        public static string SHOWMAJORLINES
        {
            get
            {
                return MyDico["SHOWMAJORLINES"];

            }
        }


        public static string SHOWPOINTLABEL
        {
            get
            {
                return MyDico["SHOWPOINTLABEL"];

            }
        }


        /// <summary>
        /// DONOTDISPLAY is its own key and is not derived from the DISPLAY keys around it.
        /// </summary>
        public static string DONOTDISPLAY
        {
            get
            {
                return MyDico["DONOTDISPLAY"];

            }
        }


        public static string DISPLAYDATASTABLE
        {
            get
            {
                return MyDico["DISPLAYDATASTABLE"];

            }
        }


        /// <summary>
        /// The column header and column title keys below are distinct even where their names
        /// overlap.
        /// </summary>
        public static string SERIESCOLUMNHEADER
        {
            get
            {
                return MyDico["SERIESCOLUMNHEADER"];

            }
        }


        public static string CATEGORIESCOLUMNTITLE
        {
            get
            {
                return MyDico["CATEGORIESCOLUMNTITLE"];

            }
        }


        public static string SERIESCOLUMNTITLE
        {
            get
            {
                return MyDico["SERIESCOLUMNTITLE"];

            }
        }


        public static string DATASCOLUMNTITLE
        {
            get
            {
                return MyDico["DATASCOLUMNTITLE"];

            }
        }


        /// <summary>
        /// Each chart-type label from here to GRAPHTYPEDOUGHNUTEXPLODED is its own key; the getters
        /// return names only and hold no mapping to any chart setting.
        /// </summary>
        public static string GRAPHTYPE
        {
            get
            {
                return MyDico["GRAPHTYPE"];

            }
        }


        public static string GRAPHTYPELINE
        {
            get
            {
                return MyDico["GRAPHTYPELINE"];

            }
        }


        public static string GRAPHTYPELINESMOOTH
        {
            get
            {
                return MyDico["GRAPHTYPELINESMOOTH"];

            }
        }


        public static string GRAPHTYPEHISTOGRAM
        {
            get
            {
                return MyDico["GRAPHTYPEHISTOGRAM"];

            }
        }


        public static string GRAPHTYPEHISTOGRAMSTACKED
        {
            get
            {
                return MyDico["GRAPHTYPEHISTOGRAMSTACKED"];

            }
        }


        public static string GRAPHTYPEBARS
        {
            get
            {
                return MyDico["GRAPHTYPEBARS"];

            }
        }


        public static string GRAPHTYPEBARSSTACKED
        {
            get
            {
                return MyDico["GRAPHTYPEBARSSTACKED"];

            }
        }


        public static string GRAPHTYPEPIES
        {
            get
            {
                return MyDico["GRAPHTYPEPIES"];

            }
        }


        /// <summary>
        /// The EXPLODED variants are separate keys, not built by appending to GRAPHTYPEPIES or
        /// GRAPHTYPEDOUGHNUT.
        /// </summary>
        public static string GRAPHTYPEPIESEXPLODED
        {
            get
            {
                return MyDico["GRAPHTYPEPIESEXPLODED"];

            }
        }


        public static string GRAPHTYPEDOUGHNUT
        {
            get
            {
                return MyDico["GRAPHTYPEDOUGHNUT"];

            }
        }


        public static string GRAPHTYPEDOUGHNUTEXPLODED
        {
            get
            {
                return MyDico["GRAPHTYPEDOUGHNUTEXPLODED"];

            }
        }


        /// <summary>
        /// Label only; the getter produces no code and no report.
        /// </summary>
        public static string LINKINGCODEREPORT
        {
            get
            {
                return MyDico["LINKINGCODEREPORT"];

            }
        }


        /// <summary>
        /// SERIESFIELDS, DATASFIELDS and CATEGORYFIELDS keep the plural spellings of their names,
        /// and each literal is passed exactly as written.
        /// </summary>
        public static string SERIESFIELDS
        {
            get
            {
                return MyDico["SERIESFIELDS"];

            }
        }


        public static string DATASFIELDS
        {
            get
            {
                return MyDico["DATASFIELDS"];

            }
        }


        public static string CATEGORYFIELDS
        {
            get
            {
                return MyDico["CATEGORYFIELDS"];

            }
        }

    /// <summary>
    /// Indented differently from its neighbours, but identical in form: a getter-only static
    /// property indexing MyDico with its own literal.
    /// </summary>
    public static string DATASCELLS
      {
          get
          {
              return MyDico["DATASCELLS"];

          }
      }

        /// <summary>
        /// The purge texts from here to CONFIRMYOUPURGEFILES contain no purge logic; each getter
        /// only indexes MyDico with its key.
        /// </summary>
        public static string PURGINGFILESINPROGRESS
        {
            get
            {
                return MyDico["PURGINGFILESINPROGRESS"];

            }
        }


        public static string PURGEOFCARDFILES
        {
            get
            {
                return MyDico["PURGEOFCARDFILES"];

            }
        }


        public static string PURGEOFDRIVERCARDFILES
        {
            get
            {
                return MyDico["PURGEOFDRIVERCARDFILES"];

            }
        }


        /// <summary>
        /// Reads a fragment; whatever follows it on screen is joined by the caller, since the
        /// getter formats nothing.
        /// </summary>
        public static string PURGECARDFILESOF
        {
            get
            {
                return MyDico["PURGECARDFILESOF"];

            }
        }


        public static string DETAILOFTHEPURGEFILES
        {
            get
            {
                return MyDico["DETAILOFTHEPURGEFILES"];

            }
        }


        public static string BEFOREPURGINGMAKESURE
        {
            get
            {
                return MyDico["BEFOREPURGINGMAKESURE"];

            }
        }


        public static string CONFIRMYOUPURGEFILES
        {
            get
            {
                return MyDico["CONFIRMYOUPURGEFILES"];

            }
        }


        /// <summary>
        /// Label only; the getter runs no integrity test.
        /// </summary>
        public static string INTEGRITYTEST
        {
            get
            {
                return MyDico["INTEGRITYTEST"];

            }
        }


        /// <summary>
        /// The key joins several words into one literal, which MyDico receives unchanged.
        /// </summary>
        public static string ADDPARCDBTOEXISTINGSOLIDDB
        {
            get
            {
                return MyDico["ADDPARCDBTOEXISTINGSOLIDDB"];

            }
        }


        public static string SELECTEDSERVER
        {
            get
            {
                return MyDico["SELECTEDSERVER"];

            }
        }


        public static string SAVERESTORESELECTEDDATABASE
        {
            get
            {
                return MyDico["SAVERESTORESELECTEDDATABASE"];

            }
        }


        /// <summary>
        /// Advisory text; the getter checks nothing about whether a database is in use.
        /// </summary>
        public static string CHECKDATABASENOTINUSEBEFOREEDIT
        {
            get
            {
                return MyDico["CHECKDATABASENOTINUSEBEFOREEDIT"];

            }
        }


        public static string SELECTEDUSERGROUP
        {
            get
            {
                return MyDico["SELECTEDUSERGROUP"];

            }
        }


        /// <summary>
        /// The backup labels from here to AUTOMATICBACKUP return text only; these getters perform
        /// no backup or restore.
        /// </summary>
        public static string RESTOREBACKUP
        {
            get
            {
                return MyDico["RESTOREBACKUP"];

            }
        }


        public static string BACKUPROOTONSERVER
        {
            get
            {
                return MyDico["BACKUPROOTONSERVER"];

            }
        }


        public static string DODATABASEBACKUP
        {
            get
            {
                return MyDico["DODATABASEBACKUP"];

            }
        }


        public static string AUTOMATICBACKUP
        {
            get
            {
                return MyDico["AUTOMATICBACKUP"];

            }
        }


        public static string ORSELECTFILEFROMSERVER
        {
            get
            {
                return MyDico["ORSELECTFILEFROMSERVER"];

            }
        }


        /// <summary>
        /// REFRESHSERVERSLIST and REFRESHDATABASESLIST below are labels; they refresh nothing.
        /// </summary>
        public static string REFRESHSERVERSLIST
        {
            get
            {
                return MyDico["REFRESHSERVERSLIST"];

            }
        }


        public static string REFRESHDATABASESLIST
        {
            get
            {
                return MyDico["REFRESHDATABASESLIST"];

            }
        }


        public static string SELECTMAINSERVER
        {
            get
            {
                return MyDico["SELECTMAINSERVER"];

            }
        }


        public static string CONNECTIONTOSERVER
        {
            get
            {
                return MyDico["CONNECTIONTOSERVER"];

            }
        }


        /// <summary>
        /// DELETEALLSOLIDDATABASES and its confirmation below are separate keys; reading either
        /// deletes nothing.
        /// </summary>
        public static string DELETEALLSOLIDDATABASES
        {
            get
            {
                return MyDico["DELETEALLSOLIDDATABASES"];

            }
        }


        public static string CANYOUCONFIRMDELETIONOFALLSOLIDDB
        {
            get
            {
                return MyDico["CANYOUCONFIRMDELETIONOFALLSOLIDDB"];

            }
        }


        /// <summary>
        /// USERS and USERSGROUPS below are independent keys; the second does not extend the first.
        /// </summary>
        public static string USERS
        {
            get
            {
                return MyDico["USERS"];

            }
        }


        public static string USERSGROUPS
        {
            get
            {
                return MyDico["USERSGROUPS"];

            }
        }


        public static string VALIDATEALERTSORSERVICINGSREPAIRS
        {
            get
            {
                return MyDico["VALIDATEALERTSORSERVICINGSREPAIRS"];

            }
        }


        public static string ALLBODYWORK
        {
            get
            {
                return MyDico["ALLBODYWORK"];

            }
        }


        public static string EDITMOTORPROFILE
        {
            get
            {
                return MyDico["EDITMOTORPROFILE"];

            }
        }


        public static string LISTOFCONTACTSENTRIESDATABASE
        {
            get
            {
                return MyDico["LISTOFCONTACTSENTRIESDATABASE"];

            }
        }


        public static string ADDNEWADDRESS
        {
            get
            {
                return MyDico["ADDNEWADDRESS"];

            }
        }


        /// <summary>
        /// AFFECRFROMADDRESS and AFFECTFROMADDRESS below differ by one letter and are two distinct
        /// keys; each getter passes only its own literal to MyDico.
        /// </summary>
        public static string AFFECRFROMADDRESS
        {
            get
            {
                return MyDico["AFFECRFROMADDRESS"];

            }
        }


        public static string AFFECTFROMADDRESS
        {
            get
            {
                return MyDico["AFFECTFROMADDRESS"];

            }
        }


        /// <summary>
        /// A new entry follows the same shape as this one: a static getter-only string property
        /// whose literal key matches its name.
        /// </summary>
        public static string SAVESERVICINGREPAIRGROUP
        {
            get
            {
                return MyDico["SAVESERVICINGREPAIRGROUP"];

            }
        }
    }
}
