#pragma warning disable CS0108

namespace Languages
{
	public partial class Strings
	{
		/// <summary>
		/// Every property below follows this shape: put the key in a local, then return MyDico
		/// indexed by it. There is no setter, so this text changes only when MyDico's contents
		/// change, never through the property.
		/// </summary>
		public static string NUMBEROFKILOMETERSBEFOREWARNING
		{
			get
			{
				// The literal must match the property name letter for letter. Renaming the
				// property with a refactoring tool does not rewrite this string, so the lookup
				// would still use the old key.
				string Variable = "NUMBEROFKILOMETERSBEFOREWARNING";
				// No null check, default or fallback wraps the lookup. Whatever MyDico's indexer
				// returns or raises for this key goes straight to the caller.
				return MyDico[Variable];
			}
		}

		public static string WARNING2
		{
			get
			{
				// The digit is part of the key. Reading WARNING2 evaluates MyDico["WARNING2"], and
				// an entry stored only as "WARNING" would not satisfy it.
				string Variable = "WARNING2";
				return MyDico[Variable];
			}
		}

		/// <summary>
		/// Each read of a property like this one repeats the lookup. A caller that keeps the
		/// returned string in a field keeps that text even if MyDico later maps the key to
		/// something else.
		/// </summary>
		public static string FILTERINGXMDTPFILES
		{
			get
			{
				string Variable = "FILTERINGXMDTPFILES";
				return MyDico[Variable];
			}
		}

		public static string THRESHOLDRELEASETOOLONGEVENTS
		{
			get
			{
				string Variable = "THRESHOLDRELEASETOOLONGEVENTS";
				return MyDico[Variable];
			}
		}

		public static string AUTOMATICSUPPRESSIONENVENTSTOOLONG
		{
			get
			{
				// The key is spelled "AUTOMATICSUPPRESSIONENVENTSTOOLONG" exactly as written here.
				// The entry in MyDico must use the same spelling, or the lookup will not match it.
				string Variable = "AUTOMATICSUPPRESSIONENVENTSTOOLONG";
				return MyDico[Variable];
			}
		}

		public static string TAKEACCOUNTEVENTSFORMERSDATE
		{
			get
			{
				string Variable = "TAKEACCOUNTEVENTSFORMERSDATE";
				return MyDico[Variable];
			}
		}

		/// <summary>
		/// The three SUPPRESSION…HIGHER properties from here on look up three separate keys. The
		/// third, SUPPRESSIONOFWAITINGTIMEHIGHER, contains "OF" and the other two do not, so its
		/// entry must contain it as well.
		/// </summary>
		public static string SUPPRESSIONDRIVINGTIMEHIGHER
		{
			get
			{
				string Variable = "SUPPRESSIONDRIVINGTIMEHIGHER";
				return MyDico[Variable];
			}
		}

		public static string SUPPRESSIONWORKINGTIMEHIGHER
		{
			get
			{
				string Variable = "SUPPRESSIONWORKINGTIMEHIGHER";
				return MyDico[Variable];
			}
		}

		public static string SUPPRESSIONOFWAITINGTIMEHIGHER
		{
			get
			{
				string Variable = "SUPPRESSIONOFWAITINGTIMEHIGHER";
				return MyDico[Variable];
			}
		}

		public static string DISPLAYTOOLONGEVENTSMORE
		{
			get
			{
				string Variable = "DISPLAYTOOLONGEVENTSMORE";
				return MyDico[Variable];
			}
		}
		public static string AGREEMENTDRIVERSLONGDISTANCES
		{
			get
			{
				string Variable = "AGREEMENTDRIVERSLONGDISTANCES";
				return MyDico[Variable];
			}
		}

		/// <summary>
		/// ENABLE is looked up as a whole key, not as a prefix. ENABLEFILTER further down therefore
		/// needs its own entry and gets nothing from this one.
		/// </summary>
		public static string ENABLE
		{
			get
			{
				string Variable = "ENABLE";
				return MyDico[Variable];
			}
		}

		public static string NEUTRALIZEPERIODREST
		{
			get
			{
				string Variable = "NEUTRALIZEPERIODREST";
				return MyDico[Variable];
			}
		}

		/// <summary>
		/// This key and CALCULMODEOFCOMPENSATORYREST further down are two distinct keys. Each is
		/// resolved on its own, even though their names are close.
		/// </summary>
		public static string MODEOFCALCULATIONCOMPENSATIONREST
		{
			get
			{
				string Variable = "MODEOFCALCULATIONCOMPENSATIONREST";
				return MyDico[Variable];
			}
		}

		public static string GOODSPROVISIONSJANUARY2007
		{
			get
			{
				// The year is plain text inside the key literal, not a computed or date-dependent
				// value. The lookup always uses "GOODSPROVISIONSJANUARY2007", whatever the current
				// date.
				string Variable = "GOODSPROVISIONSJANUARY2007";
				return MyDico[Variable];
			}
		}

		public static string ORDERGOODS2002
		{
			get
			{
				// As with the key above, the 2002 is fixed text within the literal.
				string Variable = "ORDERGOODS2002";
				return MyDico[Variable];
			}
		}
        
        public static string CONTINGENTOVERTIME
        {
			get
			{
				string Variable = "CONTINGENTOVERTIME";
				return MyDico[Variable];
			}
		}
 
        /// <summary>
        /// CALCULATIONMETHOD is a separate key from the two compensation-rest calculation keys.
        /// Sharing words in the name does not make lookups share entries.
        /// </summary>
        public static string CALCULATIONMETHOD
        {
			get
			{
				string Variable = "CALCULATIONMETHOD";
				return MyDico[Variable];
			}
		}
      
        public static string ANNUALOVERTIMEQUOTA
        {
			get
			{
				string Variable = "ANNUALOVERTIMEQUOTA";
				return MyDico[Variable];
			}
		}
			
		/// <summary>
		/// The OT at the end belongs to the key, so the MyDico entry must end with it as well.
		/// </summary>
		public static string THRESHOLDRELEASEOFANNUALQUOTAOT
		{
			get
			{
				string Variable = "THRESHOLDRELEASEOFANNUALQUOTAOT";
				return MyDico[Variable];
			}
		}

		public static string OTSUPQUOTA
		{
			get
			{
				// OTSUPQUOTA and the next property, OTINFQUOTA, differ only in SUP and INF. If
				// MyDico's entries for the two were swapped, the wrong text would come back with
				// no error, because the getter does not check what it returns.
				string Variable = "OTSUPQUOTA";
				return MyDico[Variable];
			}
		}

		public static string OTINFQUOTA
		{
			get
			{
				string Variable = "OTINFQUOTA";
				return MyDico[Variable];
			}
		}

		public static string OFHOURS
		{
			get
			{
				string Variable = "OFHOURS";
				return MyDico[Variable];
			}
		}

		public static string REFERENCEPERIOD
		{
			get
			{
				string Variable = "REFERENCEPERIOD";
				return MyDico[Variable];
			}
		}

		public static string THRESHOLDSOFOVERTIMEQUOTA
		{
			get
			{
				string Variable = "THRESHOLDSOFOVERTIMEQUOTA";
				return MyDico[Variable];
			}
		}

		public static string CALCULMODEOFCOMPENSATORYREST
		{
			get
			{
				string Variable = "CALCULMODEOFCOMPENSATORYREST";
				return MyDico[Variable];
			}
		}

		/// <summary>
		/// NUMBEROFPERIODS and NBPERIODS further down are different keys. Each must be present in
		/// MyDico on its own.
		/// </summary>
		public static string NUMBEROFPERIODS
		{
			get
			{
				string Variable = "NUMBEROFPERIODS";
				return MyDico[Variable];
			}
		}

		/// <summary>
		/// THRESHOLD is a short key beside several longer ones that contain it, such as
		/// THRESHOLDOFLAUNCHING and WEEKLYTHRESHOLD. Lookups match whole keys, so this entry does
		/// not stand in for any of those.
		/// </summary>
		public static string THRESHOLD
		{
			get
			{
				string Variable = "THRESHOLD";
				return MyDico[Variable];
			}
		}

		public static string DATEOFREFERENCE
		{
			get
			{
				string Variable = "DATEOFREFERENCE";
				return MyDico[Variable];
			}
		}

		public static string THRESHOLDOFLAUNCHING
		{
			get
			{
				string Variable = "THRESHOLDOFLAUNCHING";
				return MyDico[Variable];
			}
		}

		public static string BEYOND
		{
			get
			{
				string Variable = "BEYOND";
				return MyDico[Variable];
			}
		}

		public static string RATEVALUEDBYNIGHTHOURS
		{
			get
			{
				string Variable = "RATEVALUEDBYNIGHTHOURS";
				return MyDico[Variable];
			}
		}

		public static string OFWHICH
		{
			get
			{
				string Variable = "OFWHICH";
				return MyDico[Variable];
			}
		}

		public static string HOURSOFREST
		{
			get
			{
				string Variable = "HOURSOFREST";
				return MyDico[Variable];
			}
		}

		public static string ALLOWANCE
		{
			get
			{
				string Variable = "ALLOWANCE";
				return MyDico[Variable];
			}
		}

		public static string WEEKLYAVERAGES
		{
			get
			{
				string Variable = "WEEKLYAVERAGES";
				return MyDico[Variable];
			}
		}
        /// <summary>
        /// The literal repeats the property name exactly, including its final letters, and that is
        /// the only link between the property and its entry.
        /// </summary>
        public static string DISPLAYOVERTIMETOMANAGETEPA
        {
			get
			{
				string Variable = "DISPLAYOVERTIMETOMANAGETEPA";
				return MyDico[Variable];
			}
		}

        /// <summary>
        /// NB here is part of the key as written. The lookup does not treat it as the longer
        /// NUMBEROF form used by other keys.
        /// </summary>
        public static string NBOFRESTDAYS
        {
			get
			{
				string Variable = "NBOFRESTDAYS";
				return MyDico[Variable];
			}
		}

		public static string CATEGORYLIST
		{
			get
			{
				string Variable = "CATEGORYLIST";
				return MyDico[Variable];
			}
		}

		public static string NUMERICALZONES
		{
			get
			{
				string Variable = "NUMERICALZONES";
				return MyDico[Variable];
			}
		}

		public static string TEXTSZONES
		{
			get
			{
				string Variable = "TEXTSZONES";
				return MyDico[Variable];
			}
		}

		public static string PENALTIES
		{
			get
			{
				string Variable = "PENALTIES";
				return MyDico[Variable];
			}
		}

		public static string PERFORMANCES
		{
			get
			{
				string Variable = "PERFORMANCES";
				return MyDico[Variable];
			}
		}

		/// <summary>
		/// MINDURATION and MAXDURATION differ by a single word inside the key. The
		/// EXCEEDINGMINDURATION and EXCEEDINGMAXDURATION properties below use two further
		/// independent keys.
		/// </summary>
		public static string MINDURATION
		{
			get
			{
				string Variable = "MINDURATION";
				return MyDico[Variable];
			}
		}

		public static string MAXDURATION
		{
			get
			{
				string Variable = "MAXDURATION";
				return MyDico[Variable];
			}
		}

		public static string SEVERITYDEGREE
		{
			get
			{
				string Variable = "SEVERITYDEGREE";
				return MyDico[Variable];
			}
		}

		public static string EXCEEDINGMINDURATION
		{
			get
			{
				string Variable = "EXCEEDINGMINDURATION";
				return MyDico[Variable];
			}
		}

		public static string EXCEEDINGMAXDURATION
		{
			get
			{
				string Variable = "EXCEEDINGMAXDURATION";
				return MyDico[Variable];
			}
		}

		public static string SCALE
		{
			get
			{
				string Variable = "SCALE";
				return MyDico[Variable];
			}
		}


		public static string DRE
		{
			get
			{
				// The key is the property name, "DRE", unchanged. MyDico must hold an entry under
				// exactly these three letters.
				string Variable = "DRE";
				return MyDico[Variable];
			}
		}
		public static string EXPORTSETTINGSINFRINGEMENTS
		{
			get
			{
				string Variable = "EXPORTSETTINGSINFRINGEMENTS";
				return MyDico[Variable];
			}
		}

		public static string IMPORTSETTINGSINFRINGEMENTS
		{
			get
			{
				string Variable = "IMPORTSETTINGSINFRINGEMENTS";
				return MyDico[Variable];
			}
		}

		/// <summary>
		/// CONFIRM is looked up on its own. The longer CANYOUCONFIRM… keys in this file do not fall
		/// back to it.
		/// </summary>
		public static string CONFIRM
		{
			get
			{
				string Variable = "CONFIRM";
				return MyDico[Variable];
			}
		}

		public static string CANYOUCONFIRMIMPORTOFSETTINGINFRINGEMENTS
		{
			get
			{
				string Variable = "CANYOUCONFIRMIMPORTOFSETTINGINFRINGEMENTS";
				return MyDico[Variable];
			}
		}

		public static string THEVERSIONOFSELECTEDDATABASEISEARLIER
		{
			get
			{
				// The EARLIER key here and the LATER key two properties down are separate entries.
				// Deciding which text to show is left to the caller; this getter only returns it.
				string Variable = "THEVERSIONOFSELECTEDDATABASEISEARLIER";
				return MyDico[Variable];
			}
		}

		public static string UNABLETOCONNECTDATABASE
		{
			get
			{
				string Variable = "UNABLETOCONNECTDATABASE";
				return MyDico[Variable];
			}
		}

		public static string THEVERSIONOFSELECTEDDATABASEISLATER
		{
			get
			{
				string Variable = "THEVERSIONOFSELECTEDDATABASEISLATER";
				return MyDico[Variable];
			}
		}

		/// <summary>
		/// THEVERSIONOFONESELECTEDDATABASE is yet another key, distinct from the EARLIER and LATER
		/// variants above.
		/// </summary>
		public static string THEVERSIONOFONESELECTEDDATABASE
		{
			get
			{
				string Variable = "THEVERSIONOFONESELECTEDDATABASE";
				return MyDico[Variable];
			}
		}

		public static string DATABASEVERSION
		{
			get
			{
				string Variable = "DATABASEVERSION";
				return MyDico[Variable];
			}
		}

		public static string ISALREADYRUNNING
		{
			get
			{
				string Variable = "ISALREADYRUNNING";
				return MyDico[Variable];
			}
		}
		/// <summary>
		/// Like the others, PROTECTERROR returns only the stored text. It adds no error code or
		/// detail of its own.
		/// </summary>
		public static string PROTECTERROR
		{
			get
			{
				string Variable = "PROTECTERROR";
				return MyDico[Variable];
			}
		}
		public static string ERRORNO
		{
			get
			{
				string Variable = "ERRORNO";

				// The blank line that separates the key from the return in this and many later
				// getters has no effect; the lookup is the same as in the properties above.
				return MyDico[Variable];
			}
		}

		public static string THESERVERCONNECTIONHASBEENLOST
		{
			get
			{
				string Variable = "THESERVERCONNECTIONHASBEENLOST";

				return MyDico[Variable];
			}
		}

		public static string ADDITIONALTIME
		{
			get
			{
				string Variable = "ADDITIONALTIME";

				return MyDico[Variable];
			}
		}

		public static string LISTOFCARDREADERSDETECTED
		{
			get
			{
				string Variable = "LISTOFCARDREADERSDETECTED";

				return MyDico[Variable];
			}
		}

		public static string USERINTERFACE
		{
			get
			{
				string Variable = "USERINTERFACE";

				return MyDico[Variable];
			}
		}

		public static string TOUCHSCREEN
		{
			get
			{
				string Variable = "TOUCHSCREEN";

				return MyDico[Variable];
			}
		}
		/// <summary>
		/// The identification keys form a family: this title key, then BYCODE, BYLIST and
		/// BYSMARTCARD below. They are four independent keys, and each needs its own entry.
		/// </summary>
		public static string IDENTIFICATIONOFTHEDRIVER
		{
			get
			{
				string Variable = "IDENTIFICATIONOFTHEDRIVER";

				return MyDico[Variable];
			}
		}
		public static string BYCODE
		{
			get
			{
				string Variable = "BYCODE";

				return MyDico[Variable];
			}
		}
		public static string BYLIST
		{
			get
			{
				string Variable = "BYLIST";

				return MyDico[Variable];
			}
		}

		public static string BYSMARTCARD
		{
			get
			{
				string Variable = "BYSMARTCARD";

				return MyDico[Variable];
			}
		}

		public static string MAXIMUMNUMBEROFCHART
		{
			get
			{
				string Variable = "MAXIMUMNUMBEROFCHART";

				return MyDico[Variable];
			}
		}

		public static string ENTERVEHICLE
		{
			get
			{
				string Variable = "ENTERVEHICLE";

				return MyDico[Variable];
			}
		}

		public static string OBLIGATORYENTERIES
		{
			get
			{
				// The key is spelled "OBLIGATORYENTERIES" exactly as written, and MyDico must hold
				// that same spelling.
				string Variable = "OBLIGATORYENTERIES";

				return MyDico[Variable];
			}
		}

		public static string ENTERTHETYPESOFCHART
		{
			get
			{
				string Variable = "ENTERTHETYPESOFCHART";

				return MyDico[Variable];
			}
		}

		public static string ENTERTHEKMSTART
		{
			get
			{
				string Variable = "ENTERTHEKMSTART";

				return MyDico[Variable];
			}
		}


		public static string MODIFICATIONOFHOUROFBEGINNING
		{
			get
			{
				string Variable = "MODIFICATIONOFHOUROFBEGINNING";

				return MyDico[Variable];
			}
		}
		public static string VALIDATIONREADING
		{
			get
			{
				string Variable = "VALIDATIONREADING";

				return MyDico[Variable];
			}
		}
		public static string PROPOSETHEREADINGFOLLOWING
		{
			get
			{
				string Variable = "PROPOSETHEREADINGFOLLOWING";

				return MyDico[Variable];
			}
		}

		public static string SHOWTHERESULTS
		{
			get
			{
				string Variable = "SHOWTHERESULTS";

				return MyDico[Variable];
			}
		}

		/// <summary>
		/// NB in this key is literal text, as in NBOFRESTDAYS above.
		/// </summary>
		public static string NBMAXVEHICLESPERCHART
		{
			get
			{
				string Variable = "NBMAXVEHICLESPERCHART";

				return MyDico[Variable];
			}
		}


		public static string SYNTHESISCHART
		{
			get
			{
				string Variable = "SYNTHESISCHART";

				return MyDico[Variable];
			}
		}

		public static string SUMMARYOFTHEWEEK
		{
			get
			{
				string Variable = "SUMMARYOFTHEWEEK";

				return MyDico[Variable];
			}
		}

		public static string SUMMARYOFTHEMONTH
		{
			get
			{
				string Variable = "SUMMARYOFTHEMONTH";

				return MyDico[Variable];
			}
		}

		public static string VEHICLEINFORMATIONS
		{
			get
			{
				string Variable = "VEHICLEINFORMATIONS";
				return MyDico[Variable];
			}
		}

		public static string MESSAGE
		{
			get
			{
				string Variable = "MESSAGE";
				return MyDico[Variable];
			}
		}


		public static string SYNTHESIS
		{
			get
			{
				string Variable = "SYNTHESIS";
				return MyDico[Variable];
			}
		}

		public static string IMAGEOFTHECHART
		{
			get
			{
				string Variable = "IMAGEOFTHECHART";

				return MyDico[Variable];
			}
		}

		public static string ALLOWANCESONTHELENGHT
		{
			get
			{
				// The key keeps the spelling "ALLOWANCESONTHELENGHT" as written here. An entry
				// spelled any other way would not be found by this lookup.
				string Variable = "ALLOWANCESONTHELENGHT";

				return MyDico[Variable];
			}
		}


		public static string TIMESANNEX
		{
			get
			{
				string Variable = "TIMESANNEX";

				return MyDico[Variable];
			}
		}

		public static string WEEKLYTHRESHOLD
		{
			get
			{
				string Variable = "WEEKLYTHRESHOLD";

				return MyDico[Variable];
			}
		}
		public static string ARRANGEDDEPOSIT
		{
			get
			{
				string Variable = "ARRANGEDDEPOSIT";

				return MyDico[Variable];
			}
		}
		public static string OTHERPLACES
		{
			get
			{
				string Variable = "OTHERPLACES";

				return MyDico[Variable];
			}
		}

		/// <summary>
		/// INADDITIONTOTHEMONTHLY and INCLUDEDINTHEMONTHLY below are two keys, so a paired choice
		/// needs both present in MyDico.
		/// </summary>
		public static string INADDITIONTOTHEMONTHLY
		{
			get
			{
				string Variable = "INADDITIONTOTHEMONTHLY";

				return MyDico[Variable];
			}
		}


		public static string INCLUDEDINTHEMONTHLY
		{
			get
			{
				string Variable = "INCLUDEDINTHEMONTHLY";

				return MyDico[Variable];
			}
		}

		public static string USETHEREFERENCEPERIODOFOVERTIME
		{
			get
			{
				string Variable = "USETHEREFERENCEPERIODOFOVERTIME";

				return MyDico[Variable];
			}
		}

		public static string MONTHLYTARGET
		{
			get
			{
				string Variable = "MONTHLYTARGET";

				return MyDico[Variable];
			}
		}
		public static string ANNUALIZATION
		{
			get
			{
				string Variable = "ANNUALIZATION";

				return MyDico[Variable];
			}
		}

		public static string RATEFORCALCULATINGTHEEFFECTIVEWORK
		{
			get
			{
				string Variable = "RATEFORCALCULATINGTHEEFFECTIVEWORK";

				return MyDico[Variable];
			}
		}


		/// <summary>
		/// EXPENSESMANAGEMENT and BONUSESMANAGEMENT below are separate keys that share a suffix.
		/// Neither lookup falls back to the other.
		/// </summary>
		public static string EXPENSESMANAGEMENT
		{
			get
			{
				string Variable = "EXPENSESMANAGEMENT";

				return MyDico[Variable];
			}
		}


		public static string BONUSESMANAGEMENT
		{
			get
			{
				string Variable = "BONUSESMANAGEMENT";

				return MyDico[Variable];
			}
		}

		public static string TRANSFORMINGACTIVITIES
		{
			get
			{
				string Variable = "TRANSFORMINGACTIVITIES";

				return MyDico[Variable];
			}
		}

		public static string SELECTPERIOD
		{
			get
			{
				string Variable = "SELECTPERIOD";

				return MyDico[Variable];
			}
		}

		public static string STARTINGACTIVITIES
		{
			get
			{
				string Variable = "STARTINGACTIVITIES";

				return MyDico[Variable];
			}
		}

		public static string FINALACTIVITY
		{
			get
			{
				string Variable = "FINALACTIVITY";

				return MyDico[Variable];
			}
		}


		public static string PAIDREST
		{
			get
			{
				string Variable = "PAIDREST";

				return MyDico[Variable];
			}
		}

		public static string RO
		{
			get
			{
				// The key is exactly the two letters of the property name. Case and length must
				// match the MyDico entry for the lookup to find it.
				string Variable = "RO";

				return MyDico[Variable];
			}
		}

		public static string ONLYFORPERIODS
		{
			get
			{
				string Variable = "ONLYFORPERIODS";

				return MyDico[Variable];
			}
		}

		public static string TRANSFORM
		{
			get
			{
				string Variable = "TRANSFORM";

				return MyDico[Variable];
			}
		}


		/// <summary>
		/// CREATEATYPICALDAY and SELECTATYPICALDAY further down differ only in their first word,
		/// and each has its own entry.
		/// </summary>
		public static string CREATEATYPICALDAY
		{
			get
			{
				string Variable = "CREATEATYPICALDAY";

				return MyDico[Variable];
			}
		}

		public static string ENTERATLEASTALIBELTOCREATE
		{
			get
			{
				string Variable = "ENTERATLEASTALIBELTOCREATE";

				return MyDico[Variable];
			}
		}

		public static string THEUNDERSIGNED
		{
			get
			{
				string Variable = "THEUNDERSIGNED";

				return MyDico[Variable];
			}
		}
		/// <summary>
		/// The WAS… keys from here to WASAVAILABLEFORTHECOMPANY are each looked up independently.
		/// Assembling them into a longer text, if that is done, happens in the caller.
		/// </summary>
		public static string WASONSICKLEAVE
		{
			get
			{
				string Variable = "WASONSICKLEAVE";

				return MyDico[Variable];
			}
		}

		public static string WASINANNUALLEAVE
		{
			get
			{
				string Variable = "WASINANNUALLEAVE";

				return MyDico[Variable];
			}
		}

		public static string WASONLEAVEORREST
		{
			get
			{
				string Variable = "WASONLEAVEORREST";

				return MyDico[Variable];
			}
		}

		public static string DROVEAVEHICLEEXCLUDED
		{
			get
			{
				string Variable = "DROVEAVEHICLEEXCLUDED";

				return MyDico[Variable];
			}
		}

		public static string PERFORMINGDUTIESOTHER
		{
			get
			{
				string Variable = "PERFORMINGDUTIESOTHER";

				return MyDico[Variable];
			}
		}

		public static string WASAVAILABLEFORTHECOMPANY
		{
			get
			{
				string Variable = "WASAVAILABLEFORTHECOMPANY";

				return MyDico[Variable];
			}
		}

		public static string TOSPECIFY
		{
			get
			{
				string Variable = "TOSPECIFY";

				return MyDico[Variable];
			}
		}

		public static string PLACE
		{
			get
			{
				string Variable = "PLACE";

				return MyDico[Variable];
			}
		}

		public static string APPLYTOALLPERSONS
		{
			get
			{
				string Variable = "APPLYTOALLPERSONS";

				return MyDico[Variable];
			}
		}


		public static string PERIODAUTOMATIC
		{
			get
			{
				string Variable = "PERIODAUTOMATIC";

				return MyDico[Variable];
			}
		}

		public static string NONASSIGNED
		{
			get
			{
				string Variable = "NONASSIGNED";

				return MyDico[Variable];
			}
		}

		public static string PLEASESELECTANACTIVITY
		{
			get
			{
				string Variable = "PLEASESELECTANACTIVITY";

				return MyDico[Variable];
			}
		}

		public static string DAILYPERIOD
		{
			get
			{
				string Variable = "DAILYPERIOD";

				return MyDico[Variable];
			}
		}

		public static string EECRULESDAYS
		{
			get
			{
				string Variable = "EECRULESDAYS";

				return MyDico[Variable];
			}
		}

		public static string RECALCULATE
		{
			get
			{
				string Variable = "RECALCULATE";

				return MyDico[Variable];
			}
		}

		public static string PRINTFORALL
		{
			get
			{
				string Variable = "PRINTFORALL";

				return MyDico[Variable];
			}
		}

		/// <summary>
		/// CONVENTIONALEXPENSES, SUPPLEMENTARYEXPENSES and TOTALEXPENSES are three lookups. Nothing
		/// here adds the first two to make the third; all three are just stored text.
		/// </summary>
		public static string CONVENTIONALEXPENSES
		{
			get
			{
				string Variable = "CONVENTIONALEXPENSES";

				return MyDico[Variable];
			}
		}

		public static string SUPPLEMENTARYEXPENSES
		{
			get
			{
				string Variable = "SUPPLEMENTARYEXPENSES";

				return MyDico[Variable];
			}
		}

		public static string TOTALEXPENSES
		{
			get
			{
				string Variable = "TOTALEXPENSES";

				return MyDico[Variable];
			}
		}
		public static string NATIONAL
		{
			get
			{
				string Variable = "NATIONAL";

				return MyDico[Variable];
			}
		}

		/// <summary>
		/// INTERNATIONAL contains NATIONAL, but the lookup uses the whole key, so the two entries
		/// are separate.
		/// </summary>
		public static string INTERNATIONAL
		{
			get
			{
				string Variable = "INTERNATIONAL";

				return MyDico[Variable];
			}
		}

		public static string SINGLEMEAL
		{
			get
			{
				string Variable = "SINGLEMEAL";

				return MyDico[Variable];
			}
		}

		/// <summary>
		/// SINGLEMEALOFNIGHT extends the SINGLEMEAL key above, and an entry for SINGLEMEAL alone
		/// does not cover it.
		/// </summary>
		public static string SINGLEMEALOFNIGHT
		{
			get
			{
				string Variable = "SINGLEMEALOFNIGHT";

				return MyDico[Variable];
			}
		}

		public static string ACTIONOFTHELEFTBUTTON
		{
			get
			{
				string Variable = "ACTIONOFTHELEFTBUTTON";

				return MyDico[Variable];
			}
		}

		public static string ACTIONOFTHERIGHTBUTTON
		{
			get
			{
				string Variable = "ACTIONOFTHERIGHTBUTTON";

				return MyDico[Variable];
			}
		}

		/// <summary>
		/// RETURN is a legal identifier because C# is case-sensitive and its keywords are
		/// lowercase. The key text is uppercase as well.
		/// </summary>
		public static string RETURN
		{
			get
			{
				string Variable = "RETURN";

				return MyDico[Variable];
			}
		}

		public static string DRIVERSLOT
		{
			get
			{
				string Variable = "DRIVERSLOT";

				return MyDico[Variable];
			}
		}


		/// <summary>
		/// CODRIVERSLOT and DRIVERSLOT above are separate keys, even though one ends with the
		/// other.
		/// </summary>
		public static string CODRIVERSLOT
		{
			get
			{
				string Variable = "CODRIVERSLOT";

				return MyDico[Variable];
			}
		}

		public static string DATAWITHOUTCARD
		{
			get
			{
				string Variable = "DATAWITHOUTCARD";

				return MyDico[Variable];
			}
		}

		public static string ACTIVITYDAY
		{
			get
			{
				string Variable = "ACTIVITYDAY";

				return MyDico[Variable];
			}
		}

		public static string CARDACTIVITIES
		{
			get
			{
				string Variable = "CARDACTIVITIES";

				return MyDico[Variable];
			}
		}

		public static string DISKACTIVITIES
		{
			get
			{
				string Variable = "DISKACTIVITIES";

				return MyDico[Variable];
			}
		}

		public static string TYPEDAYACTIVITIES
		{
			get
			{
				string Variable = "TYPEDAYACTIVITIES";

				return MyDico[Variable];
			}
		}

		public static string ENTRYEXPENSESBONUSES
		{
			get
			{
				string Variable = "ENTRYEXPENSESBONUSES";

				return MyDico[Variable];
			}
		}

		/// <summary>
		/// NOON and EVENING below are two lookups, and nothing here ties them to a time of day.
		/// </summary>
		public static string NOON
		{
			get
			{
				string Variable = "NOON";

				return MyDico[Variable];
			}
		}

		public static string EVENING
		{
			get
			{
				string Variable = "EVENING";

				return MyDico[Variable];
			}
		}

		public static string DIFFERENCESACTIVITIES
		{
			get
			{
				string Variable = "DIFFERENCESACTIVITIES";

				return MyDico[Variable];
			}
		}

		public static string DETAILDAYEEC
		{
			get
			{
				string Variable = "DETAILDAYEEC";

				return MyDico[Variable];
			}
		}

		/// <summary>
		/// NOACTIVITYFOUNDTOCREATE is fetched like any other entry. The getter has no knowledge of
		/// whether an activity actually exists.
		/// </summary>
		public static string NOACTIVITYFOUNDTOCREATE
		{
			get
			{
				string Variable = "NOACTIVITYFOUNDTOCREATE";

				return MyDico[Variable];
			}
		}

		public static string SELECTATYPICALDAY
		{
			get
			{
				string Variable = "SELECTATYPICALDAY";

				return MyDico[Variable];
			}
		}


		public static string TRANSFORMINTO
		{
			get
			{
				string Variable = "TRANSFORMINTO";

				return MyDico[Variable];
			}
		}

		public static string TRANSFORMATIONS
		{
			get
			{
				string Variable = "TRANSFORMATIONS";

				return MyDico[Variable];
			}
		}

		public static string ADDITIONALDAILYDURATION
		{
			get
			{
				string Variable = "ADDITIONALDAILYDURATION";

				return MyDico[Variable];
			}
		}

		public static string ASSIGNTHEACTIVITYSELECTEDTO
		{
			get
			{
				string Variable = "ASSIGNTHEACTIVITYSELECTEDTO";

				return MyDico[Variable];
			}
		}

		public static string WHOUSEDTHEVEHICLE
		{
			get
			{
				string Variable = "WHOUSEDTHEVEHICLE";

				return MyDico[Variable];
			}
		}

		public static string FOUNDIN
		{
			get
			{
				string Variable = "FOUNDIN";

				return MyDico[Variable];
			}
		}


		public static string REFRESHTHELISTOFDRIVERS
		{
			get
			{
				string Variable = "REFRESHTHELISTOFDRIVERS";

				return MyDico[Variable];
			}
		}

		public static string DISPLAYONTHECALENDARDAY
		{
			get
			{
				string Variable = "DISPLAYONTHECALENDARDAY";

				return MyDico[Variable];
			}
		}

		public static string DRIVINGHOURSWITHOUTCARD
		{
			get
			{
				string Variable = "DRIVINGHOURSWITHOUTCARD";

				return MyDico[Variable];
			}
		}

		public static string MONITORINGSTAFF
		{
			get
			{
				string Variable = "MONITORINGSTAFF";

				return MyDico[Variable];
			}
		}

		public static string VACATION
		{
			get
			{
				string Variable = "VACATION";

				return MyDico[Variable];
			}
		}

		public static string PROPOSE
		{
			get
			{
				string Variable = "PROPOSE";

				return MyDico[Variable];
			}
		}

		public static string REMOVETHEDRIVERSTACHOGRAPHDATA
		{
			get
			{
				// The REMOVE… keys from here to REMOVEMDTPDATA are six independent entries, one
				// per property. Adding another variant needs both a new property and a new key.
				string Variable = "REMOVETHEDRIVERSTACHOGRAPHDATA";

				return MyDico[Variable];
			}
		}

		public static string REMOVEACTIVITIESWITHOUTCARD
		{
			get
			{
				string Variable = "REMOVEACTIVITIESWITHOUTCARD";

				return MyDico[Variable];
			}
		}


		public static string REMOVETHECODRIVERTACHOGRAPHDATA
		{
			get
			{
				string Variable = "REMOVETHECODRIVERTACHOGRAPHDATA";

				return MyDico[Variable];
			}
		}

		public static string REMOVETHECARDDATA
		{
			get
			{
				string Variable = "REMOVETHECARDDATA";

				return MyDico[Variable];
			}
		}

		public static string REMOVETHEDISKDATA
		{
			get
			{
				string Variable = "REMOVETHEDISKDATA";

				return MyDico[Variable];
			}
		}

		public static string REMOVETACHOGRAPHDATA
		{
			get
			{
				string Variable = "REMOVETACHOGRAPHDATA";

				return MyDico[Variable];
			}
		}

		public static string REMOVEMDTPDATA
		{
			get
			{
				string Variable = "REMOVEMDTPDATA";

				return MyDico[Variable];
			}
		}

		public static string DOYOUREALLYWANTTODELETETHECARDDATA
		{
			get
			{
				// This prompt and the three DOYOUREALLYWANTTODELETE… keys that follow each return
				// text only. No deletion is performed by reading them.
				string Variable = "DOYOUREALLYWANTTODELETETHECARDDATA";

				return MyDico[Variable];
			}
		}
		public static string DOYOUREALLYWANTTODELETETHEDISKDATA
		{
			get
			{
				string Variable = "DOYOUREALLYWANTTODELETETHEDISKDATA";

				return MyDico[Variable];
			}
		}
		public static string DOYOUREALLYWANTTODELETETHETACHOGRAPHDATA
		{
			get
			{
				string Variable = "DOYOUREALLYWANTTODELETETHETACHOGRAPHDATA";

				return MyDico[Variable];
			}
		}

		public static string DOYOUREALLYWANTTODELETETHEMDTPDATA
		{
			get
			{
				string Variable = "DOYOUREALLYWANTTODELETETHEMDTPDATA";

				return MyDico[Variable];
			}
		}

		public static string REMAINDER
		{
			get
			{
				string Variable = "REMAINDER";

				return MyDico[Variable];
			}
		}

		public static string DISABLEFILTER
		{
			get
			{
				// DISABLEFILTER and ENABLEFILTER are separate keys. The caller picks one to match
				// the current state, and this getter is unaware of that state.
				string Variable = "DISABLEFILTER";

				return MyDico[Variable];
			}
		}

		public static string ENABLEFILTER
		{
			get
			{
				string Variable = "ENABLEFILTER";

				return MyDico[Variable];
			}
		}


		public static string CANYOUCONFIRMTHEDELETIONOFTOUR
		{
			get
			{
				string Variable = "CANYOUCONFIRMTHEDELETIONOFTOUR";

				return MyDico[Variable];
			}
		}

		public static string THEMARKFIELDISREQUIRED
		{
			get
			{
				// The …FIELDISREQUIRED keys from here on each name one field in their text. Each
				// is its own entry, and none is built by inserting a field name into a shared
				// text.
				string Variable = "THEMARKFIELDISREQUIRED";

				return MyDico[Variable];
			}
		}

		public static string THEMODELFIELDISREQUIRED
		{
			get
			{
				string Variable = "THEMODELFIELDISREQUIRED";

				return MyDico[Variable];
			}
		}

		public static string VEHICLEMODEL
		{
			get
			{
				string Variable = "VEHICLEMODEL";

				return MyDico[Variable];
			}
		}

		public static string THEFIRSTNAMEFIELDISREQUIRED
		{
			get
			{
				string Variable = "THEFIRSTNAMEFIELDISREQUIRED";

				return MyDico[Variable];
			}
		}

		public static string THENAMEFIELDISREQUIRED
		{
			get
			{
				string Variable = "THENAMEFIELDISREQUIRED";

				return MyDico[Variable];
			}
		}

		public static string LISTOFGLOSSARIES
		{
			get
			{
				string Variable = "LISTOFGLOSSARIES";

				return MyDico[Variable];
			}
		}

		public static string LISTOFTOURSGROUPS
		{
			get
			{
				string Variable = "LISTOFTOURSGROUPS";

				return MyDico[Variable];
			}
		}


		public static string NUMBEROFDAYSABUSINESSDAYCOUNTDOWN
		{
			get
			{
				string Variable = "NUMBEROFDAYSABUSINESSDAYCOUNTDOWN";

				return MyDico[Variable];
			}
		}

		public static string MANAGINGASECONDBALANCE
		{
			get
			{
				string Variable = "MANAGINGASECONDBALANCE";

				return MyDico[Variable];
			}
		}


		public static string TODAY
		{
			get
			{
				// The key is the constant text "TODAY". The property returns MyDico's text for
				// that key, not the current date.
				string Variable = "TODAY";

				return MyDico[Variable];
			}
		}

		public static string EDITCONTRACT
		{
			get
			{
				string Variable = "EDITCONTRACT";

				return MyDico[Variable];
			}
		}


		public static string SENIORITY
		{
			get
			{
				string Variable = "SENIORITY";

				return MyDico[Variable];
			}
		}


		public static string DATEOFLASTCARDACTIVITY
		{
			get
			{
				string Variable = "DATEOFLASTCARDACTIVITY";

				return MyDico[Variable];
			}
		}


		public static string CLOSINGDATEOFWAGE
		{
			get
			{
				string Variable = "CLOSINGDATEOFWAGE";

				return MyDico[Variable];
			}
		}


		public static string PERSONTYPE
		{
			get
			{
				string Variable = "PERSONTYPE";

				return MyDico[Variable];
			}
		}


		public static string AFFECTED
		{
			get
			{
				string Variable = "AFFECTED";

				return MyDico[Variable];
			}
		}


		public static string REMAINING
		{
			get
			{
				string Variable = "REMAINING";

				return MyDico[Variable];
			}
		}

		public static string SENIORITYDATE
		{
			get
			{
				string Variable = "SENIORITYDATE";

				return MyDico[Variable];
			}
		}

		public static string REGULARCASUALSERVICE
		{
			get
			{
				string Variable = "REGULARCASUALSERVICE";

				return MyDico[Variable];
			}
		}

		public static string SENDTHISMESSAGETOALLDRIVERSOFTHECOMPANY
		{
			get
			{
				// The SEND… and REMOVETHEMESSAGE… keys come as COMPANY and DATABASE variants, four
				// entries in all. Each lookup stands alone.
				string Variable = "SENDTHISMESSAGETOALLDRIVERSOFTHECOMPANY";

				return MyDico[Variable];
			}
		}

		public static string SENDTHISMESSAGETOALLDRIVERSOFTHEDATABASE
		{
			get
			{
				string Variable = "SENDTHISMESSAGETOALLDRIVERSOFTHEDATABASE";

				return MyDico[Variable];
			}
		}

		public static string REMOVETHEMESSAGEFORALLDRIVEROFTHECOMPANY
		{
			get
			{
				string Variable = "REMOVETHEMESSAGEFORALLDRIVEROFTHECOMPANY";

				return MyDico[Variable];
			}
		}

		public static string REMOVETHEMESSAGEFORALLDRIVEROFTHEDATABASE
		{
			get
			{
				string Variable = "REMOVETHEMESSAGEFORALLDRIVEROFTHEDATABASE";

				return MyDico[Variable];
			}
		}

		public static string ADDITIONDEDUCTIONAUTOMATICTIME
		{
			get
			{
				string Variable = "ADDITIONDEDUCTIONAUTOMATICTIME";

				return MyDico[Variable];
			}
		}


		public static string ASSIGNONPERIOD
		{
			get
			{
				string Variable = "ASSIGNONPERIOD";

				return MyDico[Variable];
			}
		}

		public static string DURATIONADDDAILYACTIVITY
		{
			get
			{
				string Variable = "DURATIONADDDAILYACTIVITY";

				return MyDico[Variable];
			}
		}


		public static string FISCALYEAR
		{
			get
			{
				string Variable = "FISCALYEAR";

				return MyDico[Variable];
			}
		}

		public static string ACTIVITIESOFTHEPERSON
		{
			get
			{
				string Variable = "ACTIVITIESOFTHEPERSON";

				return MyDico[Variable];
			}
		}


		public static string ALLACTIVITIESOFTHEDATABASE
		{
			get
			{
				string Variable = "ALLACTIVITIESOFTHEDATABASE";

				return MyDico[Variable];
			}
		}


		public static string ALLTYPESOFACTIVITIES
		{
			get
			{
				string Variable = "ALLTYPESOFACTIVITIES";

				return MyDico[Variable];
			}
		}

		public static string WOULDYOUASSIGNTHISDURATIONONLYFORDRIVER
		{
			get
			{
				// The ONLYFORDRIVER key here and the FORALLDRIVER key below are separate. Asking
				// one question or the other is up to the caller.
				string Variable = "WOULDYOUASSIGNTHISDURATIONONLYFORDRIVER";

				return MyDico[Variable];
			}
		}

		public static string OPERATIONINPROGRESS
		{
			get
			{
				// OPERATIONINPROGRESS and OPERATIONCOMPLETEDSUCCESSFULLY are plain lookups.
				// Reading them does not report or track any operation's state.
				string Variable = "OPERATIONINPROGRESS";

				return MyDico[Variable];
			}
		}

		public static string OPERATIONCOMPLETEDSUCCESSFULLY
		{
			get
			{
				string Variable = "OPERATIONCOMPLETEDSUCCESSFULLY";

				return MyDico[Variable];
			}
		}

		public static string WOULDYOUASSIGNTHISDURATIONFORALLDRIVER
		{
			get
			{
				string Variable = "WOULDYOUASSIGNTHISDURATIONFORALLDRIVER";

				return MyDico[Variable];
			}
		}

		public static string COUNTERKM
		{
			get
			{
				string Variable = "COUNTERKM";

				return MyDico[Variable];
			}
		}

		public static string DISPLAYBYACTIVITIESDETAIL
		{
			get
			{
				string Variable = "DISPLAYBYACTIVITIESDETAIL";

				return MyDico[Variable];
			}
		}

		public static string DISPLAYBYPERSON
		{
			get
			{
				string Variable = "DISPLAYBYPERSON";

				return MyDico[Variable];
			}
		}


		public static string CANYOUCONFIRMTHECHANGESOFACTIVITIES
		{
			get
			{
				string Variable = "CANYOUCONFIRMTHECHANGESOFACTIVITIES";

				return MyDico[Variable];
			}
		}

		public static string BASELINES
		{
			get
			{
				string Variable = "BASELINES";

				return MyDico[Variable];
			}
		}


		public static string DISTANCE
		{
			get
			{
				string Variable = "DISTANCE";

				return MyDico[Variable];
			}
		}

		public static string FIRSTWORKINGACTIVITYDURATION
		{
			get
			{
				// The FIRST… and LAST… duration keys from here, together with
				// ENDLASTDRIVINGACTIVITY, are independent entries with no shared prefix handling.
				string Variable = "FIRSTWORKINGACTIVITYDURATION";

				return MyDico[Variable];
			}
		}

		public static string LASTWORKINGACTIVITYDURATION
		{
			get
			{
				string Variable = "LASTWORKINGACTIVITYDURATION";

				return MyDico[Variable];
			}
		}

		public static string FIRSTDRIVINGACTIVITYDURATION
		{
			get
			{
				string Variable = "FIRSTDRIVINGACTIVITYDURATION";

				return MyDico[Variable];
			}
		}

		public static string ENDLASTDRIVINGACTIVITY
		{
			get
			{
				string Variable = "ENDLASTDRIVINGACTIVITY";

				return MyDico[Variable];
			}
		}

		public static string NBPERIODS
		{
			get
			{
				// NBPERIODS is a key of its own, distinct from NUMBEROFPERIODS earlier in the
				// file.
				string Variable = "NBPERIODS";

				return MyDico[Variable];
			}
		}

		public static string READTHECURRENTDAYSINFOS
		{
			get
			{
				string Variable = "READTHECURRENTDAYSINFOS";

				return MyDico[Variable];
			}
		}

		public static string TITLE
		{
			get
			{
				// TITLE is a plain key. The getter returns the same text for every caller, with no
				// context added.
				string Variable = "TITLE";

				return MyDico[Variable];
			}
		}


	    
		public static string INFRINGEMENTSTODISPLAY
		{
			get
			{
				string Variable = "INFRINGEMENTSTODISPLAY";

				return MyDico[Variable];
			}
		}


		public static string CURRENTLY
		{
			get
			{
				// CURRENTLY and DISPLAYED below are two separate lookups. Joining them with a
				// count or other value, if done, is the caller's work.
				string Variable = "CURRENTLY";

				return MyDico[Variable];
			}
		}

		public static string DISPLAYED
		{
			get
			{
				string Variable = "DISPLAYED";

				return MyDico[Variable];
			}
		}

		public static string SHOWTHEGRAPHWITH
		{
			get
			{
				string Variable = "SHOWTHEGRAPHWITH";

				return MyDico[Variable];
			}
		}

		public static string NUMBEROFDRIVERSDISPLAYEDBYGRAPH
		{
			get
			{
				string Variable = "NUMBEROFDRIVERSDISPLAYEDBYGRAPH";

				return MyDico[Variable];
			}
		}

		public static string SORTBY
		{
			get
			{
				string Variable = "SORTBY";

				return MyDico[Variable];
			}
		}

		public static string GROUPBYTYPEOFDRIVER
		{
			get
			{
				string Variable = "GROUPBYTYPEOFDRIVER";

				return MyDico[Variable];
			}
		}




		public static string FILTER
		{
			get
			{
				// FILTER is its own key, separate from both ENABLEFILTER and DISABLEFILTER.
				string Variable = "FILTER";

				return MyDico[Variable];
			}
		}
		public static string DISPLAY
		{
			get
			{
				string Variable = "DISPLAY";

				return MyDico[Variable];
			}
		}
		public static string VIEWINGMONITORING
		{
			get
			{
				string Variable = "VIEWINGMONITORING";

				return MyDico[Variable];
			}
		}
		public static string FAVORITES
		{
			get
			{
				string Variable = "FAVORITES";

				return MyDico[Variable];
			}
		}



		public static string GENERICS
		{
			get
			{
				string Variable = "GENERICS";

				return MyDico[Variable];
			}
		}
		public static string RISK
		{
			get
			{
				string Variable = "RISK";

				return MyDico[Variable];
			}
		}
		public static string ARTICLE
		{
			get
			{
				string Variable = "ARTICLE";

				return MyDico[Variable];
			}
		}

		public static string LISTOFINGRINGEMENTSCANCELED
		{
			get
			{
				// The key is spelled "LISTOFINGRINGEMENTSCANCELED" as written. Entries keyed with
				// the INFRINGEMENTS spelling used by other properties here would not match it.
				string Variable = "LISTOFINGRINGEMENTSCANCELED";

				return MyDico[Variable];
			}
		}


		public static string SETLEVELSOFINFRINGEMENTS
		{
			get
			{
				string Variable = "SETLEVELSOFINFRINGEMENTS";

				return MyDico[Variable];
			}
		}

		public static string PRINTINFRINGEMENTS
		{
			get
			{
				string Variable = "PRINTINFRINGEMENTS";

				return MyDico[Variable];
			}
		}

		public static string LISTOFLETTERSMODEL
		{
			get
			{
				string Variable = "LISTOFLETTERSMODEL";

				return MyDico[Variable];
			}
		}

		public static string DOYOUWANTTOREMOVETHISMODEL
		{
			get
			{
				string Variable = "DOYOUWANTTOREMOVETHISMODEL";

				return MyDico[Variable];
			}
		}

		public static string INSERTFIELD
		{
			get
			{
				string Variable = "INSERTFIELD";

				return MyDico[Variable];
			}
		}

		public static string RIGHTCLICKTOSELECTTHEFIELDTOINSERT
		{
			get
			{
				// The last property follows the same lookup as every other. Its text, like the
				// rest, reflects MyDico's entry at the time it is read.
				string Variable = "RIGHTCLICKTOSELECTTHEFIELDTOINSERT";

				return MyDico[Variable];
			}
		}
	}
}
