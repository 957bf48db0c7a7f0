/*
 * Exposes a fixed set of text entries as static read-only properties. Each property looks up one
 * string key in the shared MyDico collection at the moment it is read and returns the result
 * unchanged. The properties store no value of their own, so every read reflects what MyDico holds
 * at that time, and a change to MyDico's contents shows up on the next read of any property. Each
 * key literal is the same text as its property name. The properties neither call one another nor
 * depend on the order in which they are declared or read.
 */
namespace Languages
{
    public partial class Strings
    {
        /// <summary>
        /// Every property below has this same shape: a static getter with no setter that indexes
        /// MyDico with a string literal. Because there is no setter, the returned text can only be
        /// changed through MyDico, never by assigning to the property. The literal, not the
        /// property name, decides which entry is read. Renaming the property keeps the same key,
        /// while editing the literal makes the getter look for a different entry, which MyDico must
        /// then contain.
        /// </summary>
        public static string SAVEDRIVER { get { return MyDico["SAVEDRIVER"]; } }
        /// <summary>
        /// The getter adds no null check, default value or exception handling around the lookup. A
        /// caller reading SAVEFIRM therefore receives exactly what the MyDico indexer yields for
        /// the key "SAVEFIRM", including whatever that indexer does when the key is absent or its
        /// stored value is null.
        /// </summary>
        public static string SAVEFIRM { get { return MyDico["SAVEFIRM"]; } }
        /// <summary>
        /// Each read performs a fresh lookup rather than returning a remembered value. Code that
        /// reads SELECTTHEALERTSTOBETAKEN repeatedly repeats the lookup each time, whereas copying
        /// it into a local variable keeps the text as it was at the moment of that one read.
        /// </summary>
        public static string SELECTTHEALERTSTOBETAKEN { get { return MyDico["SELECTTHEALERTSTOBETAKEN"]; } }
        public static string ALERTSTODISPLAY { get { return MyDico["ALERTSTODISPLAY"]; } }
        public static string ALLCATEGORIES { get { return MyDico["ALLCATEGORIES"]; } }
        public static string ALLTHIRDS { get { return MyDico["ALLTHIRDS"]; } }
        public static string SAVEINSURANCES { get { return MyDico["SAVEINSURANCES"]; } }
        public static string SAVESERVICINGREPAIRCAUSES { get { return MyDico["SAVESERVICINGREPAIRCAUSES"]; } }
        public static string SAVINGTHIRDS { get { return MyDico["SAVINGTHIRDS"]; } }
        public static string SAVINGSINISTERS { get { return MyDico["SAVINGSINISTERS"]; } }
        public static string OTHEREQUIPMENT { get { return MyDico["OTHEREQUIPMENT"]; } }
        /// <summary>
        /// WARNINGSTIME here and WARNINGTIME further down differ by one letter and are separate
        /// keys. Each reads its own entry, so editing the text behind one leaves the other as it
        /// was.
        /// </summary>
        public static string WARNINGSTIME { get { return MyDico["WARNINGSTIME"]; } }
        public static string WARNINGSKILOMETERS { get { return MyDico["WARNINGSKILOMETERS"]; } }
        public static string WARNINGSKILOMETERSANDTIME { get { return MyDico["WARNINGSKILOMETERSANDTIME"]; } }
        /// <summary>
        /// SERVICES and the later SERVICE are two different keys. Reading one never yields the
        /// other's text, because the lookup matches the whole literal.
        /// </summary>
        public static string SERVICES { get { return MyDico["SERVICES"]; } }
        public static string GROUPMOTOR { get { return MyDico["GROUPMOTOR"]; } }
        public static string MILEAGE { get { return MyDico["MILEAGE"]; } }
        public static string ENTERKILOMETERS { get { return MyDico["ENTERKILOMETERS"]; } }
        /// <summary>
        /// FROM1 and TO1 carry a digit in both the property name and the key. The digit is part of
        /// the lookup text, so "FROM1" is matched as a whole string and is a different entry from
        /// any key spelled without it.
        /// </summary>
        public static string FROM1 { get { return MyDico["FROM1"]; } }
        public static string TO1 { get { return MyDico["TO1"]; } }
        public static string ACCESS { get { return MyDico["ACCESS"]; } }
        public static string EUROCOST { get { return MyDico["EUROCOST"]; } }
        public static string REGISTRATIONCERTIFICATE { get { return MyDico["REGISTRATIONCERTIFICATE"]; } }
        public static string SERVICINGSREPAIRS { get { return MyDico["SERVICINGSREPAIRS"]; } }
        public static string SEARCHCRITERIASERVICINGSREPAIRS { get { return MyDico["SEARCHCRITERIASERVICINGSREPAIRS"]; } }
        public static string FOUNDEDSERVICINGSREPAIRS { get { return MyDico["FOUNDEDSERVICINGSREPAIRS"]; } }
        public static string GROUPINGSERVICINGSREPAIRS { get { return MyDico["GROUPINGSERVICINGSREPAIRS"]; } }
        public static string REGISTRATION { get { return MyDico["REGISTRATION"]; } }
        public static string SELECTREGISTRATIONS { get { return MyDico["SELECTREGISTRATIONS"]; } }
        public static string TOWGROUPS { get { return MyDico["TOWGROUPS"]; } }
        public static string IEIDENTIFIER { get { return MyDico["IEIDENTIFIER"]; } }
        /// <summary>
        /// BANKS here and BANK on the next line are independent keys. Changing the entry for "BANK"
        /// in MyDico changes only what the BANK property returns.
        /// </summary>
        public static string BANKS { get { return MyDico["BANKS"]; } }
        public static string BANK { get { return MyDico["BANK"]; } }
        public static string CONTACTS { get { return MyDico["CONTACTS"]; } }
        public static string DEFAULTCONTACT { get { return MyDico["DEFAULTCONTACT"]; } }
        public static string SELECTEDDRIVERS { get { return MyDico["SELECTEDDRIVERS"]; } }
        public static string AVAILABLEDRIVERS { get { return MyDico["AVAILABLEDRIVERS"]; } }
        public static string ARTICLESEARCH { get { return MyDico["ARTICLESEARCH"]; } }
        public static string SELECTMATERIAL { get { return MyDico["SELECTMATERIAL"]; } }
        public static string SELECTALERT { get { return MyDico["SELECTALERT"]; } }
        public static string AFFECTALERT { get { return MyDico["AFFECTALERT"]; } }
        public static string OWNER1 { get { return MyDico["OWNER1"]; } }
        public static string SERVICINGNAME { get { return MyDico["SERVICINGNAME"]; } }
        public static string ADDCONTRACT { get { return MyDico["ADDCONTRACT"]; } }
        public static string DELETECONTRACT { get { return MyDico["DELETECONTRACT"]; } }
        public static string AFFECTIMAGE { get { return MyDico["AFFECTIMAGE"]; } }
        public static string AFFECTGROUP { get { return MyDico["AFFECTGROUP"]; } }
        public static string AFFECTFIRM { get { return MyDico["AFFECTFIRM"]; } }
        public static string AFFECTINSURANCE { get { return MyDico["AFFECTINSURANCE"]; } }
        public static string AFFECTSERVICINGCONTRACT { get { return MyDico["AFFECTSERVICINGCONTRACT"]; } }
        public static string AFFECTWAGE { get { return MyDico["AFFECTWAGE"]; } }
        public static string DELETEWAGE { get { return MyDico["DELETEWAGE"]; } }
        public static string PAYROLLS { get { return MyDico["PAYROLLS"]; } }
        public static string MONTHOFTHEYEAR { get { return MyDico["MONTHOFTHEYEAR"]; } }
        public static string GATENUMBER { get { return MyDico["GATENUMBER"]; } }
        public static string KML { get { return MyDico["KML"]; } }
        public static string AMOUTKM { get { return MyDico["AMOUTKM"]; } }
        /// <summary>
        /// ASSOCIATEDMATERIALS and the later ASSOCIATEDMATERIAL are distinct keys. Each property
        /// reads only the entry whose key matches its own literal exactly.
        /// </summary>
        public static string ASSOCIATEDMATERIALS { get { return MyDico["ASSOCIATEDMATERIALS"]; } }
        public static string ADDFROMADDRESSEXISTING { get { return MyDico["ADDFROMADDRESSEXISTING"]; } }
        public static string TYPEOFCOST { get { return MyDico["TYPEOFCOST"]; } }
        public static string EXPLOITATIONCOST { get { return MyDico["EXPLOITATIONCOST"]; } }
        public static string SAVEADDRESS { get { return MyDico["SAVEADDRESS"]; } }
        public static string FAMILYSITUATION { get { return MyDico["FAMILYSITUATION"]; } }
        public static string BANKNAME { get { return MyDico["BANKNAME"]; } }
        public static string DOCUMENT { get { return MyDico["DOCUMENT"]; } }
        /// <summary>
        /// ENDDATE1 and BEGINDATE1 include the digit in their keys. STARTDATE, declared further
        /// down, is yet another separate key, so the three return whatever text MyDico holds for
        /// each of them independently.
        /// </summary>
        public static string ENDDATE1 { get { return MyDico["ENDDATE1"]; } }
        public static string MANAGERWORKSHOP { get { return MyDico["MANAGERWORKSHOP"]; } }
        public static string BEGINDATE1 { get { return MyDico["BEGINDATE1"]; } }
        public static string MATRICULENUMBER1 { get { return MyDico["MATRICULENUMBER1"]; } }
        public static string ASSOCIATEDMATERIAL { get { return MyDico["ASSOCIATEDMATERIAL"]; } }
        public static string CARDSFLOW { get { return MyDico["CARDSFLOW"]; } }
        public static string ACCESSCODE { get { return MyDico["ACCESSCODE"]; } }
        public static string INLAW1 { get { return MyDico["INLAW1"]; } }
        public static string EURO1 { get { return MyDico["EURO1"]; } }
        public static string DOLLARS { get { return MyDico["DOLLARS"]; } }
        public static string CHECKS { get { return MyDico["CHECKS"]; } }
        public static string TRANSFER1 { get { return MyDico["TRANSFER1"]; } }
        public static string PETROL { get { return MyDico["PETROL"]; } }
        /// <summary>
        /// The key literal here is spelled exactly like the property name. The lookup succeeds only
        /// if MyDico contains an entry under that identical spelling, since no normalisation or
        /// case folding is applied before indexing.
        /// </summary>
        public static string VEHICLEANDDREIVER { get { return MyDico["VEHICLEANDDREIVER"]; } }
        public static string GATEFILE { get { return MyDico["GATEFILE"]; } }
        public static string FUELFILE { get { return MyDico["FUELFILE"]; } }
        public static string TYPEOFOTHEREXPENSE { get { return MyDico["TYPEOFOTHEREXPENSE"]; } }
        public static string ENTEROTHERSEXPENSES { get { return MyDico["ENTEROTHERSEXPENSES"]; } }
        public static string FIRMSLIST { get { return MyDico["FIRMSLIST"]; } }
        public static string ROWSDRIVERS { get { return MyDico["ROWSDRIVERS"]; } }
        public static string GROUPDRIVERS { get { return MyDico["GROUPDRIVERS"]; } }
        public static string LISTOTHERSMATERIALS { get { return MyDico["LISTOTHERSMATERIALS"]; } }
        public static string LISTCHASSIS { get { return MyDico["LISTCHASSIS"]; } }
        public static string LISTDRIVERS { get { return MyDico["LISTDRIVERS"]; } }
        public static string LISTMOTORS { get { return MyDico["LISTMOTORS"]; } }
        public static string LISTTOWS { get { return MyDico["LISTTOWS"]; } }
        public static string OTHEREXPENSE { get { return MyDico["OTHEREXPENSE"]; } }
        public static string KILOMETERSDATAS { get { return MyDico["KILOMETERSDATAS"]; } }
        public static string INVOICES { get { return MyDico["INVOICES"]; } }
        /// <summary>
        /// PURCHASES and the later PURCHASE are separate entries. Likewise, INVOICES has no
        /// singular counterpart among these properties, so any singular text would need its own
        /// key.
        /// </summary>
        public static string PURCHASES { get { return MyDico["PURCHASES"]; } }
        public static string ACCREDITIVECARD { get { return MyDico["ACCREDITIVECARD"]; } }
        public static string AFFECTDOCUMENTS { get { return MyDico["AFFECTDOCUMENTS"]; } }
        public static string CHASSISGROUPS { get { return MyDico["CHASSISGROUPS"]; } }
        public static string INTERNALREFERENCE1 { get { return MyDico["INTERNALREFERENCE1"]; } }
        public static string LISTPRICES { get { return MyDico["LISTPRICES"]; } }
        public static string FILTERBYTYPEOFARTICLE { get { return MyDico["FILTERBYTYPEOFARTICLE"]; } }
        /// <summary>
        /// WARNINGTIME is independent of WARNINGSTIME declared earlier. The three ADDTYPEALERTE
        /// properties that follow are also three separate lookups, so each can hold different text
        /// without affecting the others.
        /// </summary>
        public static string WARNINGTIME { get { return MyDico["WARNINGTIME"]; } }
        public static string ADDTYPEALERTEKILOMETERSANDTIME { get { return MyDico["ADDTYPEALERTEKILOMETERSANDTIME"]; } }
        public static string ADDTYPEALERTETIME { get { return MyDico["ADDTYPEALERTETIME"]; } }
        public static string ADDTYPEALERTEKILOMETER { get { return MyDico["ADDTYPEALERTEKILOMETER"]; } }
        public static string DATES { get { return MyDico["DATES"]; } }
        public static string LASTCONTROL { get { return MyDico["LASTCONTROL"]; } }
        public static string NEWPURCHASEDATEFORARTICLE { get { return MyDico["NEWPURCHASEDATEFORARTICLE"]; } }
        public static string ACTIVITYTYPE { get { return MyDico["ACTIVITYTYPE"]; } }
        /// <summary>
        /// The value is returned exactly as stored: no formatting, substitution or trimming happens
        /// in the getter. If the returned text needs values inserted into it, the caller has to do
        /// that after reading the property.
        /// </summary>
        public static string PAGENUMBERPAGECOUNT { get { return MyDico["PAGENUMBERPAGECOUNT"]; } }
        /// <summary>
        /// IMPORTEXPORT here and IMPORTEXPORT1 further down are two keys. The trailing digit makes
        /// them separate entries, so both must be present in MyDico for both properties to return
        /// text.
        /// </summary>
        public static string IMPORTEXPORT { get { return MyDico["IMPORTEXPORT"]; } }
        public static string LISTARTICLESORDER { get { return MyDico["LISTARTICLESORDER"]; } }
        public static string FORCINGPRICE { get { return MyDico["FORCINGPRICE"]; } }
        public static string FIXEDPRICE { get { return MyDico["FIXEDPRICE"]; } }
        public static string VALIDATEAT { get { return MyDico["VALIDATEAT"]; } }
        public static string INCOMPLETEEDITION { get { return MyDico["INCOMPLETEEDITION"]; } }
        public static string ALLEQUIPMENTS { get { return MyDico["ALLEQUIPMENTS"]; } }
        public static string TYPEOFDATASASSOCIATED { get { return MyDico["TYPEOFDATASASSOCIATED"]; } }
        public static string CLASSLEVEL1PARENT { get { return MyDico["CLASSLEVEL1PARENT"]; } }
        public static string CLASSLEVEL2PARENT { get { return MyDico["CLASSLEVEL2PARENT"]; } }
        /// <summary>
        /// DELETELEVEL1 and THEDELETELEVEL1, two lines below, are separate keys even though one
        /// literal ends with the other. A lookup compares the whole key, so neither can return the
        /// other's text.
        /// </summary>
        public static string DELETELEVEL1 { get { return MyDico["DELETELEVEL1"]; } }
        public static string DELETEIMPOSIBLE { get { return MyDico["DELETEIMPOSIBLE"]; } }
        public static string THEDELETELEVEL1 { get { return MyDico["THEDELETELEVEL1"]; } }
        public static string SAVEOTHEREQUIPMENT { get { return MyDico["SAVEOTHEREQUIPMENT"]; } }
        public static string SAVEOTHERSEXPENSES { get { return MyDico["SAVEOTHERSEXPENSES"]; } }
        /// <summary>
        /// This property and the other CANYOUCONFIRM ones only supply text. Reading them shows
        /// nothing and asks nothing: the getter returns the stored string and does nothing else.
        /// </summary>
        public static string CANYOUCONFIRMOTHERSEXPENSESTYPEDELETION { get { return MyDico["CANYOUCONFIRMOTHERSEXPENSESTYPEDELETION"]; } }
        public static string EUROPRICEDUTYFREE { get { return MyDico["EUROPRICEDUTYFREE"]; } }
        public static string MANAGEMENTTIRES { get { return MyDico["MANAGEMENTTIRES"]; } }
        public static string LISTTYRESSAVEINDATABASE { get { return MyDico["LISTTYRESSAVEINDATABASE"]; } }
        public static string SPEFICIFICDATE { get { return MyDico["SPEFICIFICDATE"]; } }
        public static string PRICEARTICLE { get { return MyDico["PRICEARTICLE"]; } }
        public static string PRICEDUTY { get { return MyDico["PRICEDUTY"]; } }
        /// <summary>
        /// UNKNOWN1 is an ordinary key lookup like every other property here. It is not returned
        /// automatically for missing keys; it yields only what MyDico holds under "UNKNOWN1".
        /// </summary>
        public static string UNKNOWN1 { get { return MyDico["UNKNOWN1"]; } }
        /// <summary>
        /// FUEL1 here, ALLFUELS and FUELS further down, and NOTHINGFUEL next are four separate
        /// keys. Editing one entry in MyDico changes the result of exactly one of these properties.
        /// </summary>
        public static string FUEL1 { get { return MyDico["FUEL1"]; } }
        public static string NOTHINGFUEL { get { return MyDico["NOTHINGFUEL"]; } }
        public static string LASTDATECONTROL { get { return MyDico["LASTDATECONTROL"]; } }
        public static string STARTDATE { get { return MyDico["STARTDATE"]; } }
        public static string EXPECTEDDATE1 { get { return MyDico["EXPECTEDDATE1"]; } }
        public static string REALIZEDDATE { get { return MyDico["REALIZEDDATE"]; } }
        public static string COSTTOTAL { get { return MyDico["COSTTOTAL"]; } }
        public static string ALLFUELS { get { return MyDico["ALLFUELS"]; } }
        public static string FUELS { get { return MyDico["FUELS"]; } }
        public static string ASSOCIATEDALERTS { get { return MyDico["ASSOCIATEDALERTS"]; } }
        /// <summary>
        /// Like the others, this getter reads one key and returns its value unchanged, with no
        /// extra logic.
        /// </summary>
        public static string KING { get { return MyDico["KING"]; } }
        public static string INSURANCEEURO { get { return MyDico["INSURANCEEURO"]; } }
        public static string SERVICINGCONTRACTEURO { get { return MyDico["SERVICINGCONTRACTEURO"]; } }
        public static string EUROFUELCOST { get { return MyDico["EUROFUELCOST"]; } }
        public static string COSTGATESEURO { get { return MyDico["COSTGATESEURO"]; } }
        public static string MISCELLANEOUSEURO { get { return MyDico["MISCELLANEOUSEURO"]; } }
        public static string SINISTERSEURO { get { return MyDico["SINISTERSEURO"]; } }
        public static string COSTDRIVERSEURO { get { return MyDico["COSTDRIVERSEURO"]; } }
        public static string EUROKILOMETER { get { return MyDico["EUROKILOMETER"]; } }
        public static string SERVICINGREPAIREURO { get { return MyDico["SERVICINGREPAIREURO"]; } }
        public static string ADDSERVICINGCONTRACT { get { return MyDico["ADDSERVICINGCONTRACT"]; } }
        public static string DISPLAYALL { get { return MyDico["DISPLAYALL"]; } }
        public static string IMPORTEXPORT1 { get { return MyDico["IMPORTEXPORT1"]; } }
        /// <summary>
        /// SERVICE is separate from SERVICES earlier, and TOW on the next line is separate from
        /// TOWACTIVITY and TOWGROUPS. Each property matches only its own complete literal.
        /// </summary>
        public static string SERVICE { get { return MyDico["SERVICE"]; } }
        public static string TOW { get { return MyDico["TOW"]; } }
        public static string PURCHASE { get { return MyDico["PURCHASE"]; } }
        public static string SELECTEDDATABASE { get { return MyDico["SELECTEDDATABASE"]; } }
        public static string DATABASEGROUPS { get { return MyDico["DATABASEGROUPS"]; } }
        public static string GROUPUSERS { get { return MyDico["GROUPUSERS"]; } }
        public static string ACTIVATEFULLADMODE { get { return MyDico["ACTIVATEFULLADMODE"]; } }
        public static string DIPLAYNEWSINFORMATIONS { get { return MyDico["DIPLAYNEWSINFORMATIONS"]; } }
        public static string PROFILES { get { return MyDico["PROFILES"]; } }
        public static string SELECTEDUSERPROFILES { get { return MyDico["SELECTEDUSERPROFILES"]; } }
        public static string DATABASEPROFILES { get { return MyDico["DATABASEPROFILES"]; } }
        public static string PROFILUSERS { get { return MyDico["PROFILUSERS"]; } }
        public static string ADDPROFILE { get { return MyDico["ADDPROFILE"]; } }
        public static string BYDEFAULTFORALLNEWUSERS { get { return MyDico["BYDEFAULTFORALLNEWUSERS"]; } }
        /// <summary>
        /// The digit in CHECKED2 is part of the key string. MyDico must contain "CHECKED2" exactly
        /// for this read to return text.
        /// </summary>
        public static string CHECKED2 { get { return MyDico["CHECKED2"]; } }
        public static string MAILINGLIST { get { return MyDico["MAILINGLIST"]; } }
        public static string ALERTLEVEL { get { return MyDico["ALERTLEVEL"]; } }
        public static string LIMITEDALERT { get { return MyDico["LIMITEDALERT"]; } }
        public static string TYPEFUEL { get { return MyDico["TYPEFUEL"]; } }
        public static string LISTOFGATES { get { return MyDico["LISTOFGATES"]; } }
        public static string TOTALCONTROL { get { return MyDico["TOTALCONTROL"]; } }
        public static string HOMEWIDGETBUTTON { get { return MyDico["HOMEWIDGETBUTTON"]; } }
        public static string ENTRIESSECTIONACCESS { get { return MyDico["ENTRIESSECTIONACCESS"]; } }
        /// <summary>
        /// From here on, add, edit and delete actions each have their own key. For example,
        /// ADDANADDRESS, EDITANADDRESS and DELETEANADDRESS read three separate entries, so changing
        /// the text behind one action leaves the other two unchanged.
        /// </summary>
        public static string EDITTHIRD { get { return MyDico["EDITTHIRD"]; } }
        public static string ADDTHIRDCATEGORY { get { return MyDico["ADDTHIRDCATEGORY"]; } }
        public static string EDITTHIRDCATEGORY { get { return MyDico["EDITTHIRDCATEGORY"]; } }
        public static string DELETETHIRDCATEGORY { get { return MyDico["DELETETHIRDCATEGORY"]; } }
        public static string ADDANADDRESS { get { return MyDico["ADDANADDRESS"]; } }
        public static string EDITANADDRESS { get { return MyDico["EDITANADDRESS"]; } }
        public static string DELETEANADDRESS { get { return MyDico["DELETEANADDRESS"]; } }
        public static string ADDACONTACT { get { return MyDico["ADDACONTACT"]; } }
        public static string EDITACONTACT { get { return MyDico["EDITACONTACT"]; } }
        public static string DELETEACONTACT { get { return MyDico["DELETEACONTACT"]; } }
        public static string ADDWARNING { get { return MyDico["ADDWARNING"]; } }
        public static string EDITWARNING { get { return MyDico["EDITWARNING"]; } }
        public static string DELETEWARNING { get { return MyDico["DELETEWARNING"]; } }
        /// <summary>
        /// The price, invoicing, repair order, other expense, piece, tyre and driver profile groups
        /// repeat the same add/edit/delete pattern. Each line is one independent lookup with its
        /// own literal.
        /// </summary>
        public static string ADDAPRICEPROFILE { get { return MyDico["ADDAPRICEPROFILE"]; } }
        public static string EDITAPRICEPROFILE { get { return MyDico["EDITAPRICEPROFILE"]; } }
        public static string DELETEAPRICEPROFILE { get { return MyDico["DELETEAPRICEPROFILE"]; } }
        public static string ADDANINVOICINGPROFILE { get { return MyDico["ADDANINVOICINGPROFILE"]; } }
        public static string EDITANINVOICINGPROFILE { get { return MyDico["EDITANINVOICINGPROFILE"]; } }
        public static string DELETEANINVOICINGPROFILE { get { return MyDico["DELETEANINVOICINGPROFILE"]; } }
        public static string ADDAREPAIRORDER { get { return MyDico["ADDAREPAIRORDER"]; } }
        public static string EDITAREPAIRORDER { get { return MyDico["EDITAREPAIRORDER"]; } }
        public static string DELETEAREPAIRORDER { get { return MyDico["DELETEAREPAIRORDER"]; } }
        public static string ADDANOTHEREXPENSEPROFILE { get { return MyDico["ADDANOTHEREXPENSEPROFILE"]; } }
        public static string EDITANOTHEREXPENSEPROFILE { get { return MyDico["EDITANOTHEREXPENSEPROFILE"]; } }
        public static string DELETEANOTHEREXPENSEPROFILE { get { return MyDico["DELETEANOTHEREXPENSEPROFILE"]; } }
        public static string ADDAPIECEPROFILE { get { return MyDico["ADDAPIECEPROFILE"]; } }
        public static string EDITAPIECEPROFILE { get { return MyDico["EDITAPIECEPROFILE"]; } }
        public static string DELETEAPIECEPROFILE { get { return MyDico["DELETEAPIECEPROFILE"]; } }
        public static string ADDATYREPROFILE { get { return MyDico["ADDATYREPROFILE"]; } }
        public static string EDITATYREPROFILE { get { return MyDico["EDITATYREPROFILE"]; } }
        public static string DELETEATYREPROFILE { get { return MyDico["DELETEATYREPROFILE"]; } }
        public static string ADDADRIVERPROFILE { get { return MyDico["ADDADRIVERPROFILE"]; } }
        public static string EDITADRIVERPROFILE { get { return MyDico["EDITADRIVERPROFILE"]; } }
        public static string DELETEADRIVERPROFILE { get { return MyDico["DELETEADRIVERPROFILE"]; } }
        /// <summary>
        /// Same single-key lookup as the rest. It does not depend on any other property.
        /// </summary>
        public static string ADDAMOTORPROFILE { get { return MyDico["ADDAMOTORPROFILE"]; } }
        public static string GATESEARCH { get { return MyDico["GATESEARCH"]; } }
        public static string OPENEXPLORER { get { return MyDico["OPENEXPLORER"]; } }
        public static string GETTINGDATAS { get { return MyDico["GETTINGDATAS"]; } }
        public static string GETTING1BFILES { get { return MyDico["GETTING1BFILES"]; } }
        public static string FILEGENERATIONPERIOD { get { return MyDico["FILEGENERATIONPERIOD"]; } }
        public static string SAVINGTRACKS { get { return MyDico["SAVINGTRACKS"]; } }
        public static string KEEPSOURCEFILES { get { return MyDico["KEEPSOURCEFILES"]; } }
        public static string LASTGOTTENACTIVITY { get { return MyDico["LASTGOTTENACTIVITY"]; } }
        public static string LASTREADMARK { get { return MyDico["LASTREADMARK"]; } }
        public static string NEXTMARK { get { return MyDico["NEXTMARK"]; } }
        public static string GOTTENSINCE { get { return MyDico["GOTTENSINCE"]; } }
        public static string CONFIGURATIONSLIST { get { return MyDico["CONFIGURATIONSLIST"]; } }
        public static string CONFIGURATIONTYPE { get { return MyDico["CONFIGURATIONTYPE"]; } }
        public static string MDTPFILECREATIONTIME { get { return MyDico["MDTPFILECREATIONTIME"]; } }
        public static string FILENAME1 { get { return MyDico["FILENAME1"]; } }
        public static string PREFIX { get { return MyDico["PREFIX"]; } }
        public static string EXTENSION { get { return MyDico["EXTENSION"]; } }
        public static string INVALIDPRODUCTCODE { get { return MyDico["INVALIDPRODUCTCODE"]; } }
        /// <summary>
        /// The two DONOTUSE properties and the two LISTTOTAKEINTOACCOUNT properties that follow are
        /// four independent keys. The vehicles-only form and the vehicles-and-persons form never
        /// share an entry.
        /// </summary>
        public static string DONOTUSEVEHICLESFILTERS { get { return MyDico["DONOTUSEVEHICLESFILTERS"]; } }
        public static string DONOTUSEVEHICLESANDPERSONSFILTERS { get { return MyDico["DONOTUSEVEHICLESANDPERSONSFILTERS"]; } }
        public static string VEHICLESLISTTOTAKEINTOACCOUNT { get { return MyDico["VEHICLESLISTTOTAKEINTOACCOUNT"]; } }
        public static string VEHICLESANDPERSONSLISTTOTAKEINTOACCOUNT { get { return MyDico["VEHICLESANDPERSONSLISTTOTAKEINTOACCOUNT"]; } }
        public static string UNZIPDESTINATIONFILES { get { return MyDico["UNZIPDESTINATIONFILES"]; } }
        /// <summary>
        /// Each confirmation text, such as this one and the vehicle and person deletion ones
        /// further down, is its own key. The getter returns that string and nothing more.
        /// </summary>
        public static string CANYOUCONFIRMDELETIONOFCONFIGURATION { get { return MyDico["CANYOUCONFIRMDELETIONOFCONFIGURATION"]; } }
        public static string GROUPSOFVEHICLESANDPERSONSCREATION { get { return MyDico["GROUPSOFVEHICLESANDPERSONSCREATION"]; } }
        public static string GROUPSOFVEHICLESANDPERSONSSELECTION { get { return MyDico["GROUPSOFVEHICLESANDPERSONSSELECTION"]; } }
        public static string LISTOFGROUPS { get { return MyDico["LISTOFGROUPS"]; } }
        public static string DATABASEFOLDER { get { return MyDico["DATABASEFOLDER"]; } }
        public static string WEBSERVICESSETTING { get { return MyDico["WEBSERVICESSETTING"]; } }
        public static string ACCOUNTNUMBER { get { return MyDico["ACCOUNTNUMBER"]; } }
        public static string WEBSERVICE { get { return MyDico["WEBSERVICE"]; } }
        public static string CANYOUCONFIRMDELETIONOFVEHICLE { get { return MyDico["CANYOUCONFIRMDELETIONOFVEHICLE"]; } }
        public static string CANYOUCONFIRMDELETIONOFTHEPERSON { get { return MyDico["CANYOUCONFIRMDELETIONOFTHEPERSON"]; } }
        public static string REQUIRECALULATIONOFPREPAY { get { return MyDico["REQUIRECALULATIONOFPREPAY"]; } }
        public static string INTEGRATINGRESTINGINDEMNITYATTHETIME { get { return MyDico["INTEGRATINGRESTINGINDEMNITYATTHETIME"]; } }
        public static string INTEGRATINGAMPLITUDEINDEMNITYATTHETIME { get { return MyDico["INTEGRATINGAMPLITUDEINDEMNITYATTHETIME"]; } }
        public static string QUALIFICATIONCARDNUMBER { get { return MyDico["QUALIFICATIONCARDNUMBER"]; } }
        public static string PRINTINPROGRESS { get { return MyDico["PRINTINPROGRESS"]; } }
        public static string OCCASIONALDUTYLENGTH { get { return MyDico["OCCASIONALDUTYLENGTH"]; } }
        public static string DOUBLECREWLENGTH { get { return MyDico["DOUBLECREWLENGTH"]; } }
        public static string INLENGTH { get { return MyDico["INLENGTH"]; } }
        public static string INTERRUPTIONINSUFFICIENT { get { return MyDico["INTERRUPTIONINSUFFICIENT"]; } }
        public static string ACTIVITYMOTOR { get { return MyDico["ACTIVITYMOTOR"]; } }
        public static string ACTIVITYLABEL { get { return MyDico["ACTIVITYLABEL"]; } }
        public static string EQUIPMENTACTIVITY { get { return MyDico["EQUIPMENTACTIVITY"]; } }
        public static string TOWACTIVITY { get { return MyDico["TOWACTIVITY"]; } }
        public static string CHASSISACTIVITY { get { return MyDico["CHASSISACTIVITY"]; } }
        public static string WOULDYOUWANTTODELETEFILE { get { return MyDico["WOULDYOUWANTTODELETEFILE"]; } }
        public static string MESSAGESMANAGER { get { return MyDico["MESSAGESMANAGER"]; } }
        public static string NOTREADYET { get { return MyDico["NOTREADYET"]; } }
        public static string READSINCE { get { return MyDico["READSINCE"]; } }
        /// <summary>
        /// CANYOUCONFIRMSENDINGMESSAGETO is a prefix of the key on the next line, but the lookup
        /// uses the whole literal. Reading this property never returns the TOALL entry, and the
        /// reverse holds too.
        /// </summary>
        public static string CANYOUCONFIRMSENDINGMESSAGETO { get { return MyDico["CANYOUCONFIRMSENDINGMESSAGETO"]; } }
        public static string CANYOUCONFIRMSENDINGMESSAGETOALL { get { return MyDico["CANYOUCONFIRMSENDINGMESSAGETOALL"]; } }
        public static string SENDINGAMESSAGE { get { return MyDico["SENDINGAMESSAGE"]; } }
        public static string RECIPIENT { get { return MyDico["RECIPIENT"]; } }
        public static string CONTENT { get { return MyDico["CONTENT"]; } }
        /// <summary>
        /// FORM1 follows the same rule as the other numbered keys: the digit is part of the key,
        /// and the value comes back unchanged.
        /// </summary>
        public static string FORM1 { get { return MyDico["FORM1"]; } }
        /// <summary>
        /// A new text entry is added the same way: declare a static get-only property that indexes
        /// MyDico with its key, and make sure MyDico contains that key. Where the declaration sits
        /// in the class has no effect on how it is looked up.
        /// </summary>
        public static string MECHANICIANREPAIRORDER { get { return MyDico["MECHANICIANREPAIRORDER"]; } }
    }
}
