/*
 * Supplies the program's user-facing text as read-only static string properties, grouped by screen
 * or feature. Each property looks up MyDico with a key spelled exactly like the property's own
 * name. Nothing is cached: every read evaluates MyDico[key] again, so the text returned is
 * whatever MyDico holds for that key at the moment of the read. No property takes arguments or
 * alters MyDico, so reads can come in any order.
 */
namespace Languages
{
    /// <summary>
    /// Represents a Strings Dungeon that can be used to stock and get a translated string
    /// </summary>
    public partial class Strings
    {
        /// <summary>
        /// The key is a separate string literal that only happens to match the property name.
        /// Renaming the property alone leaves the lookup unchanged. Changing the literal changes
        /// which MyDico entry is read, so the entry stored in MyDico must use the new spelling too.
        /// </summary>
        public static string SOLID { get { return MyDico["SOLID"];} }
        public static string SOLIDPARC { get { return MyDico["SOLIDPARC"]; } }
        /// <summary>
        /// Like its neighbours, this getter has no fallback text. The caption depends only on the
        /// entry stored under "DEFAULTBOLIDMESSAGETITLE".
        /// </summary>
        public static string DEFAULTBOLIDMESSAGETITLE { get { return MyDico["DEFAULTBOLIDMESSAGETITLE"]; } }
       
        //Messages Information
        public static string MESSAGEPREVIEW { get { return MyDico["MESSAGEPREVIEW"]; } }
        public static string MESSAGESCONFIGURATION { get { return MyDico["MESSAGESCONFIGURATION"]; } }
        public static string MESSAGESLIST { get { return MyDico["MESSAGESLIST"]; }}
        public static string ADDNEWMESSAGE { get { return MyDico["ADDNEWMESSAGE"]; } }
        public static string DELETESELECTEDMESSAGE { get { return MyDico["DELETESELECTEDMESSAGE"]; } }
        public static string MESSAGETYPE { get { return MyDico["MESSAGETYPE"]; } }
        /// <summary>
        /// Whatever MyDico yields is handed back as is; no trimming or formatting is applied here.
        /// </summary>
        public static string TARGETSOFTWARE { get { return MyDico["TARGETSOFTWARE"]; }}
        public static string SHORTTITLE { get { return MyDico["SHORTTITLE"]; }}
        public static string CONCERNEDUSERS { get { return MyDico["CONCERNEDUSERS"]; }}
        public static string ADDPERSON { get { return MyDico["ADDPERSON"]; }}
        public static string DELETEAPERSON { get { return MyDico["DELETEAPERSON"]; }}
        public static string OTHERSRECIPIENTSBYMAIL { get { return MyDico["OTHERSRECIPIENTSBYMAIL"]; } }
        /// <summary>
        /// Only the label text is returned here. No splitting or checking of semicolon-separated
        /// addresses happens in this getter.
        /// </summary>
        public static string ADDRESSESSEPARATEDBYSEMICOLON { get { return MyDico["ADDRESSESSEPARATEDBYSEMICOLON"]; } }
        /// <summary>
        /// Only the question text is returned. Showing a confirmation dialog and acting on the
        /// answer are left entirely to the caller.
        /// </summary>
        public static string CANYOUCONFIRMMESSAGEDELETION { get { return MyDico["CANYOUCONFIRMMESSAGEDELETION"]; } }

        //Form Information
        public static string NOUSERFOUNDEDINDATABASE { get { return MyDico["NOUSERFOUNDEDINDATABASE"]; } }
        public static string CANYOUCONFIRMSAVINGDOCUMENT { get { return MyDico["CANYOUCONFIRMSAVINGDOCUMENT"]; } }

        //TIMER
        public static string MINUTE1 { get { return MyDico["MINUTE1"]; } } //Identifier du mot minute
        public static string SECOND1 { get { return MyDico["SECOND1"]; } } //Identifier du mot secondes
        /// <summary>
        /// These timer captions are fixed strings; no hour or minute value is inserted into them
        /// here.
        /// </summary>
        public static string WARNINGSHOURS { get { return MyDico["WARNINGSHOURS"]; } }
        public static string HOURLEFT { get { return MyDico["HOURLEFT"]; } }
        public static string ALERTHOUR { get { return MyDico["ALERTHOUR"]; } }
        /// <summary>
        /// The "30" inside the key belongs to the identifier text itself and is not a parameter;
        /// nothing is substituted into the returned string.
        /// </summary>
        public static string LONGESTRESTINTHE30H { get { return MyDico["LONGESTRESTINTHE30H"]; } }
        
        //Order Form
        public static string ORDERFORM { get { return MyDico["ORDERFORM"]; } }
        public static string YOURINFORMATIONS { get { return MyDico["YOURINFORMATIONS"]; } }
        public static string PRICETTC { get { return MyDico["PRICETTC"]; } }
        public static string POSTAGE { get { return MyDico["POSTAGE"]; } }
        public static string TOTALPRICETTC { get { return MyDico["TOTALPRICETTC"]; } }

        //Interface
        public static string MESSAGESWARNING { get { return MyDico["MESSAGESWARNING"]; } } //Identifier du mot avertissement messages
        public static string DEFAULT { get { return MyDico["DEFAULT"]; } }

        //RentParametres & Profiles
        public static string ADDPARAMETER { get { return MyDico["ADDPARAMETER"]; } }
        public static string COSTINEUROFORKM { get { return MyDico["COSTINEUROFORKM"]; } }
        public static string COMMUNITYLICENSE { get { return MyDico["COMMUNITYLICENSE"]; } }
        public static string USINGHOURS { get { return MyDico["USINGHOURS"]; } }

        //Intervention
        public static string REPAIRORDERLIST { get { return MyDico["REPAIRORDERLIST"]; } }
        public static string OPERATIONS { get { return MyDico["OPERATIONS"]; } }

        //INBOX
        public static string INBOX { get { return MyDico["INBOX"]; } }
        public static string INFORMATIONSTOENTER { get { return MyDico["INFORMATIONSTOENTER"]; } }
        public static string PERSONNALMESSAGE { get { return MyDico["PERSONNALMESSAGE"]; }}
        public static string TOOPENINBOX { get { return MyDico["TOOPENINBOX"]; } }

        //Edition KeyBoard
        public static string TOGONEXTPAGE { get { return MyDico["TOGONEXTPAGE"]; } }
        public static string TOGOPREVIOUSPAGE { get { return MyDico["TOGOPREVIOUSPAGE"]; } }
        public static string TOSHOWVIRTUALKEYBOARD { get { return MyDico["TOSHOWVIRTUALKEYBOARD"]; } }
        public static string TOPRINTFORM { get { return MyDico["TOPRINTFORM"]; } }
        public static string TODECREASEADATE { get { return MyDico["TODECREASEADATE"]; } }
        public static string TOINCREASEADATE { get { return MyDico["TOINCREASEADATE"]; } }

        //Intervention KeyBoard
        public static string TOOPENAMAINTENANCE { get { return MyDico["TOOPENAMAINTENANCE"]; } }
        public static string TOPRINTREPAIRORDER { get { return MyDico["TOPRINTREPAIRORDER"]; } }
        public static string TOSTARTANINTERVENTION { get { return MyDico["TOSTARTANINTERVENTION"]; } }
        public static string TOSTOPANINTERVENTION { get { return MyDico["TOSTOPANINTERVENTION"]; } }
        public static string TOFINISHREPAIRORDER { get { return MyDico["TOFINISHREPAIRORDER"]; } }
        public static string STARTINTERVENTION { get { return MyDico["STARTINTERVENTION"]; } }
        public static string STOPINTERVENTION { get { return MyDico["STOPINTERVENTION"]; } }
        public static string CLOSEINTERVENTION { get { return MyDico["CLOSEINTERVENTION"]; } }
              
        //Vehicle part
        public static string DELETEMOTORPROFILE { get { return MyDico["DELETEMOTORPROFILE"]; } }
        public static string ADDTOWPROFILE { get { return MyDico["ADDTOWPROFILE"]; } }
        public static string EDITATOWPROFILE { get { return MyDico["EDITATOWPROFILE"]; } }
        /// <summary>
        /// The key is spelled exactly like the property name and must stay that way. Any change to
        /// the literal must be mirrored in the stored entry.
        /// </summary>
        public static string DELETEATWOPROFILE { get { return MyDico["DELETEATWOPROFILE"]; } }
        public static string ADDACHASSISPROFILE { get { return MyDico["ADDACHASSISPROFILE"]; } }
        public static string EDITACHASSISPROFILE { get { return MyDico["EDITACHASSISPROFILE"]; } }
        public static string DELETEACHASSISPROFILE { get { return MyDico["DELETEACHASSISPROFILE"]; } }
        public static string ADDANOTHEREQUIPMENTPROFILE { get { return MyDico["ADDANOTHEREQUIPMENTPROFILE"]; } }
        public static string EDITANOTHEREQUIPMENTPROFILE { get { return MyDico["EDITANOTHEREQUIPMENTPROFILE"]; } }
        public static string DELETEANOTHEREQUIPMENTPROFILE { get { return MyDico["DELETEANOTHEREQUIPMENTPROFILE"]; } }
        /// <summary>
        /// Section-access captions name a right for display only. These getters do not grant, deny
        /// or check access themselves.
        /// </summary>
        public static string CALENDARSECTIONACCESS { get { return MyDico["CALENDARSECTIONACCESS"]; } }
        public static string EDITSERVICING { get { return MyDico["EDITSERVICING"]; } }
        public static string DELETESERVICING { get { return MyDico["DELETESERVICING"]; } }
        public static string ADDANOTHEREXPENSE { get { return MyDico["ADDANOTHEREXPENSE"]; } }
        public static string EDITANOTHEREXPENSE { get { return MyDico["EDITANOTHEREXPENSE"]; } }
        public static string DELETEANOTHEREXPENSE { get { return MyDico["DELETEANOTHEREXPENSE"]; } }
        public static string EDITSINISTER { get { return MyDico["EDITSINISTER"]; } }
        public static string DELETESINISTER { get { return MyDico["DELETESINISTER"]; } }
        public static string ADDFUELLINE { get { return MyDico["ADDFUELLINE"]; } }
        public static string EDITFUELLINE { get { return MyDico["EDITFUELLINE"]; } }
        public static string DELETEFUELLINE { get { return MyDico["DELETEFUELLINE"]; } }
        /// <summary>
        /// This getter differs only in brace spacing; its behaviour is the same plain lookup.
        /// </summary>
        public static string GRAPHSECTIONACCESS { get { return MyDico["GRAPHSECTIONACCESS"];}}

        //Errors
        public static string NOERROR { get { return MyDico["NOERROR"]; } } //Identifier du mot erreurs Value0
        /// <summary>
        /// Error captions are plain texts. Callers choose which one to show; nothing here links an
        /// exception or code to a key.
        /// </summary>
        public static string INPUTTYPEDOESNOTMATCHWITHOUTPUTTYPE { get { return MyDico["INPUTTYPEDOESNOTMATCHWITHOUTPUTTYPE"]; } }
        /// <summary>
        /// The key is matched literally, so its exact spelling must be reproduced in MyDico.
        /// </summary>
        public static string LINEELREADYEXISTSINDATABASE { get { return MyDico["LINEELREADYEXISTSINDATABASE"]; } }
        public static string INDEXOUTOFRANGE { get { return MyDico["INDEXOUTOFRANGE"]; } }
        public static string MATERIALNOTFOUNDEDINDATABASE { get { return MyDico["MATERIALNOTFOUNDEDINDATABASE"]; } }
        /// <summary>
        /// A warning caption only; no stock level or parts count is consulted here.
        /// </summary>
        public static string PIECESTOORDERWARNING { get { return MyDico["PIECESTOORDERWARNING"]; } }

        //Week'sType
        public static string SEMESTERFROM { get { return MyDico["SEMESTERFROM"]; } }
        public static string QUADRIMESTERFROM { get { return MyDico["QUADRIMESTERFROM"]; } }
        public static string TRIMESTERFROM { get { return MyDico["TRIMESTERFROM"]; } }
        public static string WEEKFROM { get { return MyDico["WEEKFROM"]; } }
        
        //Invoicing
        public static string BANKCARD { get { return MyDico["BANKCARD"]; } }
        public static string CASH { get { return MyDico["CASH"]; } }
        public static string CHEQUE { get { return MyDico["CHEQUE"]; } }
        public static string DEBIT { get { return MyDico["DEBIT"]; } }
        /// <summary>
        /// The digit inside the key is part of the identifier. The getter only returns the caption;
        /// it does not start or perform any wage import.
        /// </summary>
        public static string IMPORTSOLID5WAGEBASEDONPREVIOUSMONTH { get { return MyDico["IMPORTSOLID5WAGEBASEDONPREVIOUSMONTH"]; } }
        public static string EXPENSES1 { get { return MyDico["EXPENSES1"]; } }

        //Reports
        // Colone1
        public static string PROFITABILITY { get { return MyDico["PROFITABILITY"]; } }
        public static string VARIABLES { get { return MyDico["VARIABLES"]; } }
        
        // Tab'ImportExport
        public static string ADDIMPORTEXPORTCONFIGURATION { get { return MyDico["ADDIMPORTEXPORTCONFIGURATION"]; } }
        public static string EDITIMPORTEXPORTCONFIGURATION { get { return MyDico["EDITIMPORTEXPORTCONFIGURATION"]; } }
        public static string IMPORTEXPORTINTERFACEACCESS { get { return MyDico["IMPORTEXPORTINTERFACEACCESS"]; } }
        public static string DELETEIMPORTEXPORTCONFIGURATION { get { return MyDico["DELETEIMPORTEXPORTCONFIGURATION"]; } }

        // Fiche'ImportExport
        public static string IMPORTFILE { get { return MyDico["IMPORTFILE"]; } }
        public static string EXPORTFILE { get { return MyDico["EXPORTFILE"]; } } //Identifier du mot Export d'un fichier
        
        //Gate&FuelLine
        public static string ADDGATELINE { get { return MyDico["ADDGATELINE"]; } }
        public static string EDITGATELINE { get { return MyDico["EDITGATELINE"]; } }
        public static string DELETEGATELINE { get { return MyDico["DELETEGATELINE"]; } }

        /// <summary>
        /// This run of getters has no group heading. Placement in the file is cosmetic and does not
        /// affect which key is read.
        /// </summary>
        public static string INVOICINGSECTIONACCESS { get { return MyDico["INVOICINGSECTIONACCESS"]; } }
        public static string VALIDATEANINVOICE { get { return MyDico["VALIDATEANINVOICE"]; } }
        public static string EDITANINVOICE { get { return MyDico["EDITANINVOICE"]; } }
        public static string DELETEANINVOICE { get { return MyDico["DELETEANINVOICE"]; } }
        /// <summary>
        /// Each caption is read on demand, so a property can be used before or after any other
        /// without ordering concerns.
        /// </summary>
        public static string EDITENTERPRISEPROFILE { get { return MyDico["EDITENTERPRISEPROFILE"]; } }
        public static string THIRDSECTIONACCESS { get { return MyDico["THIRDSECTIONACCESS"]; }}
        public static string EDITWEEK { get { return MyDico["EDITWEEK"]; } }
        public static string ADDWEEK { get { return MyDico["ADDWEEK"]; } }
        public static string DELETEWEEK { get { return MyDico["DELETEWEEK"]; } }
        public static string ADDANINSURANCE { get { return MyDico["ADDANINSURANCE"]; } }
        public static string EDITANINSURANCE { get { return MyDico["EDITANINSURANCE"]; } }
        public static string DELETEANINSURANCE { get { return MyDico["DELETEANINSURANCE"]; } }
        public static string EDITLOCALIZATION { get { return MyDico["EDITLOCALIZATION"]; } } //Identifier du mot Edition d'une locaztion (gps)

        /// <summary>
        /// Section-access captions for the fleet and staff areas. The text is purely descriptive,
        /// and no permission state is held in this class.
        /// </summary>
        public static string VEHICLESECTIONACCESS { get { return MyDico["VEHICLESECTIONACCESS"]; } }
        public static string TOWSSECTIONACCESS { get { return MyDico["TOWSSECTIONACCESS"]; } }
        public static string CHASSISSECTIONACCESS { get { return MyDico["CHASSISSECTIONACCESS"]; } }
        public static string OTHERSEQUIPMENTSECTIONACCESS { get { return MyDico["OTHERSEQUIPMENTSECTIONACCESS"]; } }
        public static string DRIVERSSECTIONACCESS { get { return MyDico["DRIVERSSECTIONACCESS"]; } }
        /// <summary>
        /// The trailing comment only restates the name; behaviour is the same lookup as everywhere
        /// else.
        /// </summary>
        public static string MECHANICIANSECTIONACCESS { get { return MyDico["MECHANICIANSECTIONACCESS"]; } } // Mechanician section access
        public static string ENTERPRISESSECTIONACCESS { get { return MyDico["ENTERPRISESSECTIONACCESS"]; } }
        public static string DELETEATHIRD { get { return MyDico["DELETEATHIRD"]; } }
        public static string PIECESSECTIONACCESS { get { return MyDico["PIECESSECTIONACCESS"]; } }
        public static string OTHERSEXPENSESSECTIONACCESS { get { return MyDico["OTHERSEXPENSESSECTIONACCESS"]; } }
        public static string GATESECTIONACCESS { get { return MyDico["GATESECTIONACCESS"]; } }
        public static string FUELSECTIONACCESS { get { return MyDico["FUELSECTIONACCESS"]; } }
        public static string ADDGATE { get { return MyDico["ADDGATE"]; } }
        public static string EDITAGATE { get { return MyDico["EDITAGATE"]; } }
        public static string EDITTYPE { get { return MyDico["EDITTYPE"]; } }
        public static string DELETEATYPE { get { return MyDico["DELETEATYPE"]; } }

        /// <summary>
        /// Closing braces are written without spaces here; the lookup is unaffected.
        /// </summary>
        public static string SERVICINGREPAIRSECTIONACCESS { get { return MyDico["SERVICINGREPAIRSECTIONACCESS"];}}
        public static string TYRESSECTIONACCESS { get { return MyDico["TYRESSECTIONACCESS"];}}

        /// <summary>
        /// Mechanician group and person captions. Grouping rules are not applied here, only their
        /// labels.
        /// </summary>
        public static string EDITGROUPOFMECHANICIAN { get { return MyDico["EDITGROUPOFMECHANICIAN"]; } }
        public static string DELETEAGROUPOFMECHANICIAN { get { return MyDico["DELETEAGROUPOFMECHANICIAN"]; } }
        public static string EDITAMECHANICIAN { get { return MyDico["EDITAMECHANICIAN"]; } }
        public static string DELETEAMECHANICIAN { get { return MyDico["DELETEAMECHANICIAN"]; } }
        public static string MECHANICIANPLANNINGSECTIONACCESS { get { return MyDico["MECHANICIANPLANNINGSECTIONACCESS"];}}

        /// <summary>
        /// Warranty captions for add, edit and delete, each tied to its own key.
        /// </summary>
        public static string ADDAWARRANTY { get { return MyDico["ADDAWARRANTY"]; } }
        public static string EDITAWARRANTY { get { return MyDico["EDITAWARRANTY"]; } }
        public static string DELETEAWARRANTY { get { return MyDico["DELETEAWARRANTY"]; } }
        
        /// <summary>
        /// Licence and bank captions. The six getters are independent, and a missing entry affects
        /// only its own property.
        /// </summary>
        public static string ADDADRIVINGLICENCE { get { return MyDico["ADDADRIVINGLICENCE"]; } }
        public static string EDITADRIVINGLICENCE { get { return MyDico["EDITADRIVINGLICENCE"]; } }
        public static string DELETEADRIVINGLICENCE { get { return MyDico["DELETEADRIVINGLICENCE"]; } }
        public static string ADDABANK { get { return MyDico["ADDABANK"]; } }
        public static string EDITABANK { get { return MyDico["EDITABANK"]; } }
        public static string DELETEABANK { get { return MyDico["DELETEABANK"]; } }

        /// <summary>
        /// A single configuration caption. The existing note describes the wording; the getter
        /// simply returns the stored entry.
        /// </summary>
        public static string IMPORTEXPORTCONFIGURATION { get { return MyDico["IMPORTEXPORTCONFIGURATION"]; } } //Identifier du mot Configuration d'Importexport initial

        /// <summary>
        /// Captions for export file kinds. No export format or file content is produced by these
        /// getters.
        /// </summary>
        public static string FUELLINE { get { return MyDico["FUELLINE"]; } } //Export file FuelLine    
        public static string GATELINE { get { return MyDico["GATELINE"]; } } //Export file GateLine
        public static string INVOICE { get { return MyDico["INVOICE"]; } } //Export file Invoice 
        /// <summary>
        /// This key is the only one here containing an underscore, and the underscore is part of
        /// the literal that must match MyDico.
        /// </summary>
        public static string NOTICE_VALIDATION_BELGIUM { get { return MyDico["NOTICE_VALIDATION_BELGIUM"]; } } //Export file Belgium's validation file
        public static string CANYOUCONFIRMDELETIONFUELLINES { get { return MyDico["CANYOUCONFIRMDELETIONFUELLINES"]; } }

        /// <summary>
        /// A wage caption only; no wage amount is read or computed here.
        /// </summary>
        public static string DRIVERWAGE { get { return MyDico["DRIVERWAGE"]; } }

        public static string DELETEPERIOD { get { return MyDico["DELETEPERIOD"]; } }

        public static string ADDNEWVEHICLEBRAND { get { return MyDico["ADDNEWVEHICLEBRAND"]; } }

        /// <summary>
        /// Service start and stop captions are separate entries. Toggling a service is handled by
        /// the caller.
        /// </summary>
        public static string STARTSERVICE { get { return MyDico["STARTSERVICE"]; } }
        public static string STOPSERVICE { get { return MyDico["STOPSERVICE"]; } }


        /// <summary>
        /// The existing note gives the wording; the getter returns whatever text MyDico stores
        /// under "EMBEDDEDINFOS".
        /// </summary>
        public static string EMBEDDEDINFOS { get { return MyDico["EMBEDDEDINFOS"]; } } //Identifier du mot Informations embarquées

        /// <summary>
        /// Only the caption is returned. No time offset is calculated or applied in this getter.
        /// </summary>
        public static string JETLAG { get { return MyDico["JETLAG"]; } }

        /// <summary>
        /// Test-outcome and connection captions. The caller decides which to show after its own
        /// check; these getters run no test.
        /// </summary>
        public static string TESTSUCCESSFUL { get { return MyDico["TESTSUCCESSFUL"]; } }
        public static string TESTFAILED { get { return MyDico["TESTFAILED"]; } }
        public static string DISTANTSERVERISUNAVAILABLE { get { return MyDico["DISTANTSERVERISUNAVAILABLE"]; } }
        public static string INCORRECTSIDENTIFIERS { get { return MyDico["INCORRECTSIDENTIFIERS"]; } }
        /// <summary>
        /// Kilometre-line captions for add, edit and delete, each looked up separately.
        /// </summary>
        public static string ADDKMLINE { get { return MyDico["ADDKMLINE"]; } }
        public static string EDITKMLINE { get { return MyDico["EDITKMLINE"]; } }
        public static string DELETEKMLINE { get { return MyDico["DELETEKMLINE"]; } }
        /// <summary>
        /// Favourite and section captions for reports and graphs. No favourite is stored by reading
        /// them.
        /// </summary>
        public static string REPORTSECTIONACCESS { get { return MyDico["REPORTSECTIONACCESS"];}}
        public static string CREATEFAVOURITEINREPORTS { get { return MyDico["CREATEFAVOURITEINREPORTS"];}}
        public static string CREATEFAVOURITEINGRAPH { get { return MyDico["CREATEFAVOURITEINGRAPH"];}}

        //Rent
        public static string EDITGENERALMODE { get { return MyDico["EDITGENERALMODE"]; } }
        public static string EDITAPPLICATIONFUNCTIONINGMODE { get { return MyDico["EDITAPPLICATIONFUNCTIONINGMODE"]; } }
        public static string EDITKILOMETERSCOSTSPARAMETERS { get { return MyDico["EDITKILOMETERSCOSTSPARAMETERS"]; } }
        public static string EDITIDENTIFICATIONMODE { get { return MyDico["EDITIDENTIFICATIONMODE"]; } }
        public static string EDITDEFAULTEXPLOITATIONYEAR { get { return MyDico["EDITDEFAULTEXPLOITATIONYEAR"]; } }
        public static string ADDACTIVITIESCOSTSLINE { get { return MyDico["ADDACTIVITIESCOSTSLINE"]; } }
        public static string EDITACTIVITIESCOSTSLINE { get { return MyDico["EDITACTIVITIESCOSTSLINE"]; } }
        public static string DELETEACTIVITIESCOSTSLINE { get { return MyDico["DELETEACTIVITIESCOSTSLINE"]; } }
        public static string ADDDATACATEGORY { get { return MyDico["ADDDATACATEGORY"]; } }
        public static string EDITDATACATEGORY { get { return MyDico["EDITDATACATEGORY"]; } }
        public static string DELETEDATACATEGORY { get { return MyDico["DELETEDATACATEGORY"]; } }
        /// <summary>
        /// Alert-type section caption; it holds no alert data.
        /// </summary>
        public static string ALERTSTYPESECTIONACCESS { get { return MyDico["ALERTSTYPESECTIONACCESS"];}}
        public static string ADDENTERPRISEFILE { get { return MyDico["ADDENTERPRISEFILE"]; } }
        public static string DELETEENTERPRISEFILE { get { return MyDico["DELETEENTERPRISEFILE"]; } }
        /// <summary>
        /// Access captions for entry screens. Like the others, they describe a right without
        /// enforcing it.
        /// </summary>
        public static string MULTIPLEENTRYSECTIONACCESS { get { return MyDico["MULTIPLEENTRYSECTIONACCESS"];}}
        public static string KILOMETERSDATASSECTIONACCESS { get { return MyDico["KILOMETERSDATASSECTIONACCESS"];}}
        /// <summary>
        /// The delete key stops at "ACCREDITIVE" while the add and edit keys end in "CARD". Each
        /// property reads exactly its own literal.
        /// </summary>
        public static string ADDACCREDITIVECARD { get { return MyDico["ADDACCREDITIVECARD"]; } }
        public static string EDITACCREDITIVECARD { get { return MyDico["EDITACCREDITIVECARD"]; } }
        public static string DELETEACCREDITIVE { get { return MyDico["DELETEACCREDITIVE"]; } }
        /// <summary>
        /// The add key is plural while the edit and delete keys are singular, so all three must
        /// appear in MyDico exactly as written.
        /// </summary>
        public static string ADDASSOCIATEDMATERIALS { get { return MyDico["ADDASSOCIATEDMATERIALS"]; } } //Identifier du mot Ajout d"une pièce associée
        public static string EDITASSOCIATEDMATERIAL { get { return MyDico["EDITASSOCIATEDMATERIAL"]; } }
        public static string DELETEASSOCIATEDMATERIAL { get { return MyDico["DELETEASSOCIATEDMATERIAL"]; } }
        public static string EDITSERVICINGCONTRACT { get { return MyDico["EDITSERVICINGCONTRACT"]; } }
        public static string DELETESERVICINGCONTRACT { get { return MyDico["DELETESERVICINGCONTRACT"]; } }
        
        // Fonctions Bolid serveur
        public static string MOTORFILE { get { return MyDico["MOTORFILE"]; } } //Export file Motor Truck trailer
        public static string TOWFILE { get { return MyDico["TOWFILE"]; } } //Export file Tow Truck
        public static string CHASSISFILE { get { return MyDico["CHASSISFILE"]; } } //Export file Chassis
        public static string OTHEREQUIPMENTFILE { get { return MyDico["OTHEREQUIPMENTFILE"]; } } //Export file OtherEquipment
        public static string MECHANICIANFILE { get { return MyDico["MECHANICIANFILE"]; } } //Export file Mechanician
        public static string DRIVERFILE { get { return MyDico["DRIVERFILE"]; } } //Export file Driver
        public static string THIRDFILE { get { return MyDico["THIRDFILE"]; } } //Export file Third
        /// <summary>
        /// Despite sitting with the file captions, this is a plain label lookup like the rest.
        /// </summary>
        public static string ADDRESSES { get { return MyDico["ADDRESSES"]; } } //Addresses
        
        // Outil de validation Error        
        public static string YOUHAVETOENTERAVALIDDATE { get { return MyDico["YOUHAVETOENTERAVALIDDATE"]; } }
        public static string YOUHAVETOENTERANUMERICALVALUE { get { return MyDico["YOUHAVETOENTERANUMERICALVALUE"]; } }
        public static string ENTEREDVALUETOOBIGORTOOSHORT { get { return MyDico["ENTEREDVALUETOOBIGORTOOSHORT"]; } }
        public static string YOUHAVETOENTERANINTEGERVALUE { get { return MyDico["YOUHAVETOENTERANINTEGERVALUE"]; } }
        public static string ENTEREDINTEGERVALUETOOBIGORTOOSHORT { get { return MyDico["ENTEREDINTEGERVALUETOOBIGORTOOSHORT"]; } }

        // Report' Entreprise + PDF HEADER/FOOTER
        public static string ASSOCIATEDREPORTCODE { get { return MyDico["ASSOCIATEDREPORTCODE"]; } } // Code du report d'une entreprise
        public static string FOOTER { get { return MyDico["FOOTER"]; } }
        public static string SHOWGENERICFOOTER { get { return MyDico["SHOWGENERICFOOTER"]; } } //Affichage du rapport pied de page standard
        public static string HEIGHT { get { return MyDico["HEIGHT"]; } }

        //Suppression advance
        public static string TOCONFIMDELETIONPLEASEENTERPASSWORD { get { return MyDico["TOCONFIMDELETIONPLEASEENTERPASSWORD"]; } }
        /// <summary>
        /// These captions sit under the deletion heading but cover week-type and user labels too;
        /// the heading has no effect on the lookups.
        /// </summary>
        public static string WEEKTYPE { get { return MyDico["WEEKTYPE"]; } }
        public static string MAXWEEKDURATION { get { return MyDico["MAXWEEKDURATION"]; } }
        public static string OUTTYPE { get { return MyDico["OUTTYPE"]; } }
        public static string USERCONCERNED { get { return MyDico["USERCONCERNED"]; } }
        public static string DELETEFIRMPROFILE { get { return MyDico["DELETEFIRMPROFILE"]; } } //Identifier du mot Suppression d'un profil d'entreprise
        public static string DELETEMECHANICIANPROFILE { get { return MyDico["DELETEMECHANICIANPROFILE"]; } } //Identifier du mot Suppression d'un profil du mechanicien

        public static string SUBTOTALS { get { return MyDico["SUBTOTALS"]; } }

        //Classement du groupe de mécanicien
        public static string GROUPING { get { return MyDico["GROUPING"]; } }
        public static string GROUPINGTYPE { get { return MyDico["GROUPINGTYPE"]; } }
        public static string MAIN { get { return MyDico["MAIN"]; } }
        public static string SECONDARY { get { return MyDico["SECONDARY"]; } }
        public static string PLACES { get { return MyDico["PLACES"]; } }

        //ContextMenu' Connexion Distant
        public static string SHOWPERSONSWHOHAVEWORKEDINTHEENTERPRISE { get { return MyDico["SHOWPERSONSWHOHAVEWORKEDINTHEENTERPRISE"]; } } 
        public static string SHOWVEHICLEWHICHHAVEBEENUSEDINTHEENTERPRISE { get { return MyDico["SHOWVEHICLEWHICHHAVEBEENUSEDINTHEENTERPRISE"]; } } 
        /// <summary>
        /// Even this long key is matched in full, so every character of the literal must exist in
        /// the stored entry.
        /// </summary>
        public static string DEFINEMDTPDATASASPRIORITARYONCARDSDATASANDDISKSDATAS { get { return MyDico["DEFINEMDTPDATASASPRIORITARYONCARDSDATASANDDISKSDATAS"]; } } 
        public static string BOLIDACTIONSCONFIGURATION { get { return MyDico["BOLIDACTIONSCONFIGURATION"]; } } 
        public static string SHOWNOTWORKEDDAYS { get { return MyDico["SHOWNOTWORKEDDAYS"]; } } 

        /// <summary>
        /// Label captions for day types. The meaning of each day type is not defined here.
        /// </summary>
        public static string DAYSTYPELABELS { get { return MyDico["DAYSTYPELABELS"]; } }
        
        //Days'Label' Config
        public static string NORMALWORK { get { return MyDico["NORMALWORK"]; } }

        //BolidActionsManager 
        public static string VALIDATION { get { return MyDico["VALIDATION"]; } } //Identifier du mot Validation
        public static string ENTRIESBYARRAY { get { return MyDico["ENTRIESBYARRAY"]; } }
        public static string DATECONTROLSENTRY { get { return MyDico["DATECONTROLSENTRY"]; } }
        public static string EXPENSESENTRY { get { return MyDico["EXPENSESENTRY"]; } }
        public static string GENERATEABOLIDACTION { get { return MyDico["GENERATEABOLIDACTION"]; } } //Identifier du mot Générer une saisie bolid
        public static string BOLIDACTIONSMANAGER { get { return MyDico["BOLIDACTIONSMANAGER"]; } } //Identifier du mot Gestionnaire des saisies Bolid            
        public static string DATESCONTROLS { get { return MyDico["DATESCONTROLS"]; } } //Identifier du mot Contrôle des dates
        
        //Messages' drivers
        public static string DRIVERDELETION { get { return MyDico["DRIVERDELETION"]; } }
        public static string CANYOUCONFIRMDELETIONDRIVER { get { return MyDico["CANYOUCONFIRMDELETIONDRIVER"]; } }
        public static string CANYOUCONFIRMDELETIONMECANICIAN { get { return MyDico["CANYOUCONFIRMDELETIONMECANICIAN"]; } }
        
        //Messages' delete selection on datagrid
        public static string CANYOUCONFIRMEDDELETIONOFENTREPRISE { get { return MyDico["CANYOUCONFIRMEDDELETIONOFENTREPRISE"]; } }
        public static string CANYOUCONFIRMEDDELETIONOFOTHEREQUIPMENT { get { return MyDico["CANYOUCONFIRMEDDELETIONOFOTHEREQUIPMENT"]; } }

        /// <summary>
        /// These getters have no group heading, but their lookups behave like all others.
        /// </summary>
        public static string INVENTORYVALUATION { get { return MyDico["INVENTORYVALUATION"]; } }
        public static string BYREGION { get { return MyDico["BYREGION"]; } }
        public static string ALLBODYWORKS { get { return MyDico["ALLBODYWORKS"]; } }
        /// <summary>
        /// The text is returned on its own. No name or value is appended, so a caller that needs
        /// the item's name must add it.
        /// </summary>
        public static string CANYOUCONFIRMTHEDELETIONOF { get { return MyDico["CANYOUCONFIRMTHEDELETIONOF"]; } }
        public static string ADDINSURANCECONTRACT { get { return MyDico["ADDINSURANCECONTRACT"]; } }
        public static string ADDACTIVITY { get { return MyDico["ADDACTIVITY"]; } }
        public static string NEWSMESSAGES { get { return MyDico["NEWSMESSAGES"]; } }
        public static string AFFECTANACTIVITYTOMATERIALS { get { return MyDico["AFFECTANACTIVITYTOMATERIALS"]; } }

        /// <summary>
        /// Captions for bulk deletion. Reading them deletes nothing; the action belongs to the
        /// caller.
        /// </summary>
        public static string DELETINGALLENTERPRISES { get { return MyDico["DELETINGALLENTERPRISES"]; } }
        public static string DELETINGALLVEHICLES { get { return MyDico["DELETINGALLVEHICLES"]; } }
        public static string DELETINGALLDRIVERS { get { return MyDico["DELETINGALLDRIVERS"]; } }

        
    }
}
