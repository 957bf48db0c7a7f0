#pragma warning disable 1591

namespace Languages {
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée pour la recherche de chaînes localisées, etc.
    /// </summary>
    public partial class Strings {
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Type de document.
        /// </summary>
        public static string DOCUMENTTYPE {
            get {
                return MyDico["DOCUMENTTYPE"];
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Tarif horaire facturé.
        /// </summary>
        public static string CHARGEDHOURLYRATE {
            get {
                return MyDico["CHARGEDHOURLYRATE"];
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Date d\&apos;attribution.
        /// </summary>
        public static string GRANTDATE {
            get {
                return MyDico["GRANTDATE"];
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Reste à répartir.
        /// </summary>
        public static string REMAININGAMOUNTTODISPATCH {
            get {
                return MyDico["REMAININGAMOUNTTODISPATCH"];
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Ajouter un nouvel exercice sociale.
        /// </summary>
        public static string ADDNEWEXPLOITATIONYEAR {
            get {
                return MyDico["ADDNEWEXPLOITATIONYEAR"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Supprimer l\&apos;exercice sociale sélectionné.
        /// </summary>
        public static string DELETESELECTEDEXPLOITATIONYEAR {
            get {
                return MyDico["DELETESELECTEDEXPLOITATIONYEAR"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Voulez-vous supprimer les lignes sélectionnées ?.
        /// </summary>
        public static string DOYOUWANTTODELETESELECTEDROWS {
            get {
                return MyDico["DOYOUWANTTODELETESELECTEDROWS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Ajouter une facture.
        /// </summary>
        public static string ADDINVOICE {
            get {
                return MyDico["ADDINVOICE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Calculer maintenant.
        /// </summary>
        public static string CALCULATENOW {
            get {
                return MyDico["CALCULATENOW"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Rechercher des anomalies du compteur kilométrique.
        /// </summary>
        public static string SEARCHODOMETERANOMALIES {
            get {
                return MyDico["SEARCHODOMETERANOMALIES"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Supprimer les dettes pour la période sélectionnée.
        /// </summary>
        public static string DELETEDATASONPERIOD {
            get {
                return MyDico["DELETEDATASONPERIOD"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Les prix des carburants.
        /// </summary>
        public static string PRICESFUELS {
            get {
                return MyDico["PRICESFUELS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Voulez-vous supprimer les dettes pour la période sélectionnée ?.
        /// </summary>
        public static string DOYOUWANTTODELETEDATASONPERIOD {
            get {
                return MyDico["DOYOUWANTTODELETEDATASONPERIOD"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Vous allez supprimer les dettes sur la période pour le véhicule.
        /// </summary>
        public static string YOUWILLGOTODELETEDATASON {
            get {
                return MyDico["YOUWILLGOTODELETEDATASON"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à pour le véhicule.
        /// </summary>
        public static string FORTHEVEHICLE {
            get {
                return MyDico["FORTHEVEHICLE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Lier les sociétés de réparation au matériel.
        /// </summary>
        public static string LINKREPAIRCONTRACTTOMATERIAL {
            get {
                return MyDico["LINKREPAIRCONTRACTTOMATERIAL"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Sélectionner un tiers.
        /// </summary>
        public static string SELECTTHIRD {
            get {
                return MyDico["SELECTTHIRD"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Sélectionner une catégorie.
        /// </summary>
        public static string SELECTCATEGORY {
            get {
                return MyDico["SELECTCATEGORY"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Voulez vous supprimer la société de réparation ?.
        /// </summary>
        public static string DOYOUWANTTODELETEREPAIRCONTRACT {
            get {
                return MyDico["DOYOUWANTTODELETEREPAIRCONTRACT"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Lier les fournisseurs au matériel.
        /// </summary>
        public static string LINKENTERPRISETOMATERIAL {
            get {
                return MyDico["LINKENTERPRISETOMATERIAL"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Lier les images au(x) matériel(s).
        /// </summary>
        public static string LINKIMAGETOMATERIALS {
            get {
                return MyDico["LINKIMAGETOMATERIALS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Lier les assurances au(x) matériel(s).
        /// </summary>
        public static string LINKINSURANCETOMATERIALS {
            get {
                return MyDico["LINKINSURANCETOMATERIALS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Lier les autres dépenses au(x) matériel(s).
        /// </summary>
        public static string LINKOTHEREXPENSETOMATERIALS {
            get {
                return MyDico["LINKOTHEREXPENSETOMATERIALS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à La date de l&apos;ordre de réparation est en dehors de la période d&apos;immobilisation.
        /// </summary>
        public static string DATEOFREPAIRORDERISOUTIMMOBILIZATIONPERIOD {
            get {
                return MyDico["DATEOFREPAIRORDERISOUTIMMOBILIZATIONPERIOD"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Voulez vous confirmer les changements ?.
        /// </summary>
        public static string DOYOUCONFIRMTHECHANGES {
            get {
                return MyDico["DOYOUCONFIRMTHECHANGES"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Voulez-vous confirmer la suppression des immobilisations de matériels ?.
        /// </summary>
        public static string DOYOUCONFIRMTODELETEMATERIALIMMOBILIZATION {
            get {
                return MyDico["DOYOUCONFIRMTODELETEMATERIALIMMOBILIZATION"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Date d&apos;inventaire.
        /// </summary>
        public static string INVENTORYDATE {
            get {
                return MyDico["INVENTORYDATE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Ajouter une date d&apos;inventaire.
        /// </summary>
        public static string ADDINVENTORYDATE {
            get {
                return MyDico["ADDINVENTORYDATE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Supprimer l&apos;inventaire sélectionné.
        /// </summary>
        public static string DELETSELECTEDINVENTORY {
            get {
                return MyDico["DELETSELECTEDINVENTORY"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Qté Réelle.
        /// </summary>
        public static string QUANTITYREAL {
            get {
                return MyDico["QUANTITYREAL"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Ajouter un article à l&apos;inventaire.
        /// </summary>
        public static string ADDARTICLETOINVENTORY {
            get {
                return MyDico["ADDARTICLETOINVENTORY"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Qté théorique.
        /// </summary>
        public static string QUANTITYTHEORICAL {
            get {
                return MyDico["QUANTITYTHEORICAL"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Veuillez saisir une date d&apos;inventaire.
        /// </summary>
        public static string PLEASECHOOSEINVENTORYDATE {
            get {
                return MyDico["PLEASECHOOSEINVENTORYDATE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Type de valorisation.
        /// </summary>
        public static string VALUATIONTYPE {
            get {
                return MyDico["VALUATIONTYPE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Total.
        /// </summary>
        public static string TOTALPRICE {
            get {
                return MyDico["TOTALPRICE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Coût de fabrique/Km pour le mois de.
        /// </summary>
        public static string FACTORYCOSTKMFORMONTHOF {
            get {
                return MyDico["FACTORYCOSTKMFORMONTHOF"];
            }
        }

        
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Kilométrage sur la période.
        /// </summary>
        public static string KILOMETERONPERIOD {
            get {
                return MyDico["KILOMETERONPERIOD"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Lier au sinistre.
        /// </summary>
        public static string LINKTOSINISTER {
            get {
                return MyDico["LINKTOSINISTER"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Liée à.
        /// </summary>
        public static string LINKEDTO {
            get {
                return MyDico["LINKEDTO"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Ajouter une demande.
        /// </summary>
        public static string ADDREQUEST {
            get {
                return MyDico["ADDREQUEST"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Supprimer les demandes sélectionnées.
        /// </summary>
        public static string DELETESELECTEDREQUESTS {
            get {
                return MyDico["DELETESELECTEDREQUESTS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Matériels concernés par les demandes d&apos;achats.
        /// </summary>
        public static string MATERIALSWITHORDERREQUESTS {
            get {
                return MyDico["MATERIALSWITHORDERREQUESTS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Demandes du matériel sélectionné.
        /// </summary>
        public static string REQUESTSOFSELECTEDMATERIAL {
            get {
                return MyDico["REQUESTSOFSELECTEDMATERIAL"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Votre planning mécanicien ne permet pas de démarrer le même jour l&apos;ordre de réparation.
        /// </summary>
        public static string MECHANICIANPLANNINGNOTSTARTTHESAMEDAYTOREPAIRORDER {
            get {
                return MyDico["MECHANICIANPLANNINGNOTSTARTTHESAMEDAYTOREPAIRORDER"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Voulez-vous changer la date de ORDRES DE REPARATION.
        /// </summary>
        public static string DOYOUWANTTOCHANGEREPAIRORDERDATE {
            get {
                return MyDico["DOYOUWANTTOCHANGEREPAIRORDERDATE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Voulez-vous supprimer les immobilisations sélectionnée(s) ?.
        /// </summary>
        public static string DELETESOMEIMMOBILIZATIONS {
            get {
                return MyDico["DELETESOMEIMMOBILIZATIONS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Aucune indisponibilité sur cette période.
        /// </summary>
        public static string NOINDISPONIBILITYONPERIOD {
            get {
                return MyDico["NOINDISPONIBILITYONPERIOD"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Qte non reçues.
        /// </summary>
        public static string QUANTITYNORECEIVED {
            get {
                return MyDico["QUANTITYNORECEIVED"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Qte reçues.
        /// </summary>
        public static string QUANTITYRECEIVED {
            get {
                return MyDico["QUANTITYRECEIVED"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Impression de commande.
        /// </summary>
        public static string PRINTINGORDER {
            get {
                return MyDico["PRINTINGORDER"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à l&apos;enregistrement non exécuté.
        /// </summary>
        public static string RECORDINGNOTPERFORMED {
            get {
                return MyDico["RECORDINGNOTPERFORMED"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à il y a une pénurie d&apos;information sur.
        /// </summary>
        public static string THEREISAPAUCITYOFINFORMATIONABOUT {
            get {
                return MyDico["THEREISAPAUCITYOFINFORMATIONABOUT"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à après d&apos;enregistrer la commande.
        /// </summary>
        public static string AFTERTORECORDORDER {
            get {
                return MyDico["AFTERTORECORDORDER"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Créer une nouvelle commande.
        /// </summary>
        public static string CREATEORDERFORM {
            get {
                return MyDico["CREATEORDERFORM"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Ajouter un article à la commande.
        /// </summary>
        public static string ADDARTICLETOORDER {
            get {
                return MyDico["ADDARTICLETOORDER"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Liste des commandes en cours.
        /// </summary>
        public static string LISTOFCURRENTORDERS {
            get {
                return MyDico["LISTOFCURRENTORDERS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Le tiers choisi a déjà des commandes non soldées.
        /// </summary>
        public static string THIRDALREADYEXIST {
            get {
                return MyDico["THIRDALREADYEXIST"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Vous ne pouvez pas créer des commandes de plus de 50 fournisseurs.
        /// </summary>
        public static string IMPOSSIBLETOCREATEORDERWITHMOREPROVIDERS {
            get {
                return MyDico["IMPOSSIBLETOCREATEORDERWITHMOREPROVIDERS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Paramétrage du coût de fabrique.
        /// </summary>
        public static string FACTORYCOSTSETTINGS {
            get {
                return MyDico["FACTORYCOSTSETTINGS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Dans les coûts de fabrique, inclure les coûts des matériels associés.
        /// </summary>
        public static string INCLUDEASSOCIATEDMATERIALSCOSTS {
            get {
                return MyDico["INCLUDEASSOCIATEDMATERIALSCOSTS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Clés de répartition.
        /// </summary>
        public static string DISTRIBUTIONSKEYS {
            get {
                return MyDico["DISTRIBUTIONSKEYS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Paramétrage des taux TIC.
        /// </summary>
        public static string TICPERATESSETTINGS {
            get {
                return MyDico["TICPERATESSETTINGS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Dernier numéro.
        /// </summary>
        public static string LASTNUMBER {
            get {
                return MyDico["LASTNUMBER"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Arrêté.
        /// </summary>
        public static string STOPPED {
            get {
                return MyDico["STOPPED"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Contrôle de la version de base de données.
        /// </summary>
        public static string CONTROLDATABASEVERSION {
            get {
                return MyDico["CONTROLDATABASEVERSION"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Réduire la taille de la base de données.
        /// </summary>
        public static string REDUCETHESIZEOFTHEDATABASE {
            get {
                return MyDico["REDUCETHESIZEOFTHEDATABASE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Réorganiser les index de la base de données.
        /// </summary>
        public static string REORGANIZEINDICESOFTHEDATABASE {
            get {
                return MyDico["REORGANIZEINDICESOFTHEDATABASE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Supprimer l&apos;image.
        /// </summary>
        public static string DELETEIMAGE {
            get {
                return MyDico["DELETEIMAGE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Retour.
        /// </summary>
        public static string RETURN2 {
            get {
                return MyDico["RETURN2"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à l&apos;adresse par défaut.
        /// </summary>
        public static string DEFAULTADDRESSS {
            get {
                return MyDico["DEFAULTADDRESSS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Flamand.
        /// </summary>
        public static string FLEMISH {
            get {
                return MyDico["FLEMISH"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Nombre de documents.
        /// </summary>
        public static string NUMBEROFDOCUMENTS {
            get {
                return MyDico["NUMBEROFDOCUMENTS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Fichier 1B introuvable.
        /// </summary>
        public static string FILE1BNOTFOUND {
            get {
                return MyDico["FILE1BNOTFOUND"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Hors convention.
        /// </summary>
        public static string EXCLUDINGCONVENTION {
            get {
                return MyDico["EXCLUDINGCONVENTION"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Utiliser le taux 150%.
        /// </summary>
        public static string USETHERATE150M {
            get {
                return MyDico["USETHERATE150M"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Nombre de nuitées.
        /// </summary>
        public static string COUNTOFNIGHT {
            get {
                return MyDico["COUNTOFNIGHT"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Désactiver jours types.
        /// </summary>
        public static string DISABLETYPICALDAYS {
            get {
                return MyDico["DISABLETYPICALDAYS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Dossier duplication des 1B.
        /// </summary>
        public static string FOLDERDUPLICATION1B {
            get {
                return MyDico["FOLDERDUPLICATION1B"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Recalculer le numero.
        /// </summary>
        public static string RECALCULATETHENUMBER {
            get {
                return MyDico["RECALCULATETHENUMBER"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Gestion compteur remplacement.
        /// </summary>
        public static string MANAGEREPLACEMENTCOUNTER {
            get {
                return MyDico["MANAGEREPLACEMENTCOUNTER"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Gestion compteur Nuit.
        /// </summary>
        public static string MANAGENIGHTCOUNTER {
            get {
                return MyDico["MANAGENIGHTCOUNTER"];
            }
        }


        /// <summary>
        ///   Recherche la chaîne localisée semblable à Gestion compteur annuel Heures Sup.
        /// </summary>
        public static string MANAGEANNUALCOUNTEROVERTIME {
            get {
                return MyDico["MANAGEANNUALCOUNTEROVERTIME"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Seuil de déclenchement.
        /// </summary>
        public static string TRIGGERTHRESHOLD {
            get {
                return MyDico["TRIGGERTHRESHOLD"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Hors Base.
        /// </summary>
        public static string OUTOFBASE {
            get {
                return MyDico["OUTOFBASE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Bloqué.
        /// </summary>
        public static string BLOCKED {
            get {
                return MyDico["BLOCKED"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Synchroniser avec décompte.
        /// </summary>
        public static string SYNCHONIZEWITHCALCULATION {
            get {
                return MyDico["SYNCHONIZEWITHCALCULATION"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Synchroniser la période de paye.
        /// </summary>
        public static string SYNCHRONIZEWAGEPERIOD {
            get {
                return MyDico["SYNCHRONIZEWAGEPERIOD"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Gestion du compteur annuel.
        /// </summary>
        public static string ANNUALCOUNTERMANAGEMENT {
            get {
                return MyDico["ANNUALCOUNTERMANAGEMENT"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Le compteur annuel est actuellement actif.
        /// </summary>
        public static string ANNUALCOUNTERACTIVE {
            get {
                return MyDico["ANNUALCOUNTERACTIVE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Le compteur annuel est actuellement inactif.
        /// </summary>
        public static string ANNUALCOUNTERNOTACTIVE {
            get {
                return MyDico["ANNUALCOUNTERNOTACTIVE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Nombre de nuit&apos;s heure en semaine.
        /// </summary>
        public static string NUMBEROFNIHTGHOURS {
            get {
                return MyDico["NUMBEROFNIHTGHOURS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Rendre au prorata base.
        /// </summary>
        public static string MAKEPRORATEDBASED {
            get {
                return MyDico["MAKEPRORATEDBASED"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Attribuer date fin.
        /// </summary>
        public static string ASSIGNEXITDATE {
            get {
                return MyDico["ASSIGNEXITDATE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Modifier les dates de sortie.
        /// </summary>
        public static string CHANGEEXITDATES {
            get {
                return MyDico["CHANGEEXITDATES"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Toutes les dates de début.
        /// </summary>
        public static string ALLEXITDATES {
            get {
                return MyDico["ALLEXITDATES"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Seront modifiées.
        /// </summary>
        public static string WILLBEMODIFIED {
            get {
                return MyDico["WILLBEMODIFIED"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Et après la date de sortie.
        /// </summary>
        public static string ANDAFTEREXITDATE {
            get {
                return MyDico["ANDAFTEREXITDATE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Echelle de l&apos;axe des abscisses.
        /// </summary>
        public static string SCALEABSCISSAAXIS {
            get {
                return MyDico["SCALEABSCISSAAXIS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Voulez vous importer la carte.
        /// </summary>
        public static string WOULDYOULIKEIMPORTTHECARD {
            get {
                return MyDico["WOULDYOULIKEIMPORTTHECARD"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Nombre de fichiers ré-importés.
        /// </summary>
        public static string NUMBEROFREIMPORTEDFILES {
            get {
                return MyDico["NUMBEROFREIMPORTEDFILES"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Voulez vous importer la dernière carte.
        /// </summary>
        public static string WOULDYOULIKEIMPORTTHELASTCARD {
            get {
                return MyDico["WOULDYOULIKEIMPORTTHELASTCARD"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Importer la première carte.
        /// </summary>
        public static string IMPORTTHEFIRSTCARD {
            get {
                return MyDico["IMPORTTHEFIRSTCARD"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Importer la dernière carte.
        /// </summary>
        public static string IMPORTLASTCARD {
            get {
                return MyDico["IMPORTLASTCARD"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Gestion du compteur heures supplémentaires.
        /// </summary>
        public static string COUNTEROVERTIMEMANAGEMENT {
            get {
                return MyDico["COUNTEROVERTIMEMANAGEMENT"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Le compteur HS &apos;décompté&apos;.
        /// </summary>
        public static string OTCOUNTERCALCULATED {
            get {
                return MyDico["OTCOUNTERCALCULATED"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Le contrat &apos;Décompté&apos;.
        /// </summary>
        public static string CONTRACTCALCULATED {
            get {
                return MyDico["CONTRACTCALCULATED"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Vous pouvez modifier des données a posteriori.
        /// </summary>
        public static string YOUCANMODIFYDATAPRIOR {
            get {
                return MyDico["YOUCANMODIFYDATAPRIOR"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Vous devez réactivé &apos;gestion compteur HS&apos;.
        /// </summary>
        public static string YOUNEEDTOREACTIVATE {
            get {
                return MyDico["YOUNEEDTOREACTIVATE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Equilibrer le compteur HS.
        /// </summary>
        public static string BALANCEOTCOUNTER {
            get {
                return MyDico["BALANCEOTCOUNTER"];
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à La personne est hors convention.
        /// </summary>
        public static string THEPERSONISOUT {
            get {
                return MyDico["THEPERSONISOUT"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Liste des services.
        /// </summary>
        public static string LISTOFSERVICES {
            get {
                return MyDico["LISTOFSERVICES"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Envoi d&apos;alertes mails.
        /// </summary>
        public static string SENDINGEMAILALERTS {
            get {
                return MyDico["SENDINGEMAILALERTS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Réduire la taille du document.
        /// </summary>
        public static string REDUCETHEDOCUMENTSIZE {
            get {
                return MyDico["REDUCETHEDOCUMENTSIZE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Octets.
        /// </summary>
        public static string BYTES {
            get {
                return MyDico["BYTES"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Taille du document.
        /// </summary>
        public static string DOCUMENTSIZE {
            get {
                return MyDico["DOCUMENTSIZE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Fiche atelier.
        /// </summary>
        public static string WORKSHOPSHEET {
            get {
                return MyDico["WORKSHOPSHEET"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Fiche dépôt de pièces.
        /// </summary>
        public static string PARTSDEPOTSHEET {
            get {
                return MyDico["PARTSDEPOTSHEET"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Verrouiller les dépôt de pièces.
        /// </summary>
        public static string LOCKINGPARTSDEPOTS {
            get {
                return MyDico["LOCKINGPARTSDEPOTS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Modification immatriculation.
        /// </summary>
        public static string CHANGINGREGISTRATION {
            get {
                return MyDico["CHANGINGREGISTRATION"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Effacement des données manuelles.
        /// </summary>
        public static string DELETINGMANUALDATA {
            get {
                return MyDico["DELETINGMANUALDATA"];
            }
        }

        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Retrait des autres temps.
        /// </summary>
        public static string REMOVINGOTHERTIMES {
            get {
                return MyDico["REMOVINGOTHERTIMES"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Récapitulatif Effective work.
        /// </summary>
        public static string EFFECTIVEWORKSUMMARY {
            get {
                return MyDico["EFFECTIVEWORKSUMMARY"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Annualisation/Compteur HS.
        /// </summary>
        public static string ANNUALIZATIONOTCOUNTER {
            get {
                return MyDico["ANNUALIZATIONOTCOUNTER"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Ratio d&apos;utilisation du véhicule.
        /// </summary>
        public static string RATIONVEHICULEUSE {
            get {
                return MyDico["RATIONVEHICULEUSE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Etat des cartes de l&apos;entreprise.
        /// </summary>
        public static string USEDCARDSTORT {
            get {
                return MyDico["USEDCARDSTORT"];
            }
        }

        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Liste détaillé des cartes.
        /// </summary>
        public static string LISTCARDSUSEDTORT {
            get {
                return MyDico["LISTCARDSUSEDTORT"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Pénibilité retail/convoyeurs.
        /// </summary>
        public static string ARDUOUSNESSRETAIL {
            get {
                return MyDico["ARDUOUSNESSRETAIL"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Pénibilité nuitées.
        /// </summary>
        public static string ARDUOUSNESSNIGHTWORK {
            get {
                return MyDico["ARDUOUSNESSNIGHTWORK"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Pénibilité RETAIL Récapitulative.
        /// </summary>
        public static string ARDUOUSNESSSUMMARY {
            get {
                return MyDico["ARDUOUSNESSSUMMARY"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Pénibilité NUIT Récapitulative.
        /// </summary>
        public static string ARDUOUSNESSNIGHTWORKSUMMARY {
            get {
                return MyDico["ARDUOUSNESSNIGHTWORKSUMMARY"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Financement des véhicules.
        /// </summary>
        public static string FINANCINGMOTORS {
            get {
                return MyDico["FINANCINGMOTORS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Véhicules-itineraires-controles.
        /// </summary>
        public static string VEHICLESCHECKS {
            get {
                return MyDico["VEHICLESCHECKS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Remorques-controles.
        /// </summary>
        public static string TOWSCHECKS {
            get {
                return MyDico["TOWSCHECKS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Chassis-controles.
        /// </summary>
        public static string CHASSISCHECKS {
            get {
                return MyDico["CHASSISCHECKS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Matériels-controles.
        /// </summary>
        public static string EQUIPMENTSCHECKS {
            get {
                return MyDico["EQUIPMENTSCHECKS"];
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Financement de la remorque.
        /// </summary>
        public static string TOWSFINANCING {
            get {
                return MyDico["TOWSFINANCING"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à P.
        /// </summary>
        public static string P {
            get {
                return MyDico["P"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Montant du ravitaillement.
        /// </summary>
        public static string REFUELINGAMOUNT {
            get {
                return MyDico["REFUELINGAMOUNT"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à KM document.
        /// </summary>
        public static string FULLKM
        {
            get
            {
                return MyDico["FULLKM"];
            }
        }

        public static string FULLLITERS
        {
            get
            {
                return MyDico["FULLLITERS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Coût opération.
        /// </summary>
        public static string COSTOFOPERATIONS
        {
            get
            {
                return MyDico["COSTOFOPERATIONS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Ratio conducteur.
        /// </summary>
        public static string DRIVINGRATIO
        {
            get
            {
                return MyDico["DRIVINGRATIO"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Ratio utilisation.
        /// </summary>
        public static string USERATIO
        {
            get
            {
                return MyDico["USERATIO"];
            }
        }
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Début d&apos;activité.
        /// </summary>
        public static string STARTOFACTIVITY
        {
            get
            {
                return MyDico["STARTOFACTIVITY"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Fin d&apos;activité.
        /// </summary>
        public static string ENDOFACTIVITY
        {
            get
            {
                return MyDico["ENDOFACTIVITY"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Etat d&apos;archivage.
        /// </summary>
        public static string ARCHIVINGSTATUS
        {
            get
            {
                return MyDico["ARCHIVINGSTATUS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Date de la license.
        /// </summary>
        public static string DATEOFTHELICENSE
        {
            get
            {
                return MyDico["DATEOFTHELICENSE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à €/H. Main d&apos;oeuvre((Achat+Vente)/2).
        /// </summary>
        public static string OPCOSTWORKFORCE
        {
            get
            {
                return MyDico["OPCOSTWORKFORCE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à €. Pieces&apos;Montant.
        /// </summary>
        public static string OPCOSTPARTS
        {
            get
            {
                return MyDico["OPCOSTPARTS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à €. Forfait&apos;Montant.
        /// </summary>
        public static string OPCOSTPACKAGE
        {
            get
            {
                return MyDico["OPCOSTPACKAGE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à . Montant des nuitées.
        /// </summary>
        public static string ARDUOUSNESSNIGHT
        {
            get
            {
                return MyDico["ARDUOUSNESSNIGHT"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Nbre de nuitées.
        /// </summary>
        public static string NBARDUOUSNESS
        {
            get
            {
                return MyDico["NBARDUOUSNESS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Matin.
        /// </summary>
        public static string AM
        {
            get
            {
                return MyDico["AM"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Soir.
        /// </summary>
        public static string PM
        {
            get
            {
                return MyDico["PM"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Votre licénse peut être installé.
        /// </summary>
        public static string THISLICENSECANBEINSTALLED
        {
            get
            {
                return MyDico["THISLICENSECANBEINSTALLED"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Taille initiale.
        /// </summary>
        public static string INITIALSIZE
        {
            get
            {
                return MyDico["INITIALSIZE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à auto grow.
        /// </summary>
        public static string AUTOGROW
        {
            get
            {
                return MyDico["AUTOGROW"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à La taille initiale le fichier n&apos;est pas inscrite dans la base de données.
        /// </summary>
        public static string NOTSETTINGINITIALSIZE
        {
            get
            {
                return MyDico["NOTSETTINGINITIALSIZE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Estimation.
        /// </summary>
        public static string ESTIMATION
        {
            get
            {
                return MyDico["ESTIMATION"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Nombres d&apos;années.
        /// </summary>
        public static string NUMBERSOFYEARS
        {
            get
            {
                return MyDico["NUMBERSOFYEARS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Numérique.
        /// </summary>
        public static string NUMERICAL2
        {
            get
            {
                return MyDico["NUMERICAL2"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Alanogue.
        /// </summary>
        public static string ANLOGICAL
        {
            get
            {
                return MyDico["ANLOGICAL"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Nombre de conducteurs.
        /// </summary>
        public static string NUMBEROFDRIVERS
        {
            get
            {
                return MyDico["NUMBEROFDRIVERS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Nombre de véhicules.
        /// </summary>
        public static string NUMBEROFVEHICLES
        {
            get
            {
                return MyDico["NUMBEROFVEHICLES"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Nombre de détenteurs avec cartes conducteurs.
        /// </summary>
        public static string NUMBEROFCONDUCTEURHOLDERS
        {
            get
            {
                return MyDico["NUMBEROFCONDUCTEURHOLDERS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Nombre de conducteurs pouvant conduire.
        /// </summary>
        public static string NUMBEROFDRIVERSMAYDRIVE
        {
            get
            {
                return MyDico["NUMBEROFDRIVERSMAYDRIVE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Fréquence de téléchargement.
        /// </summary>
        public static string DOWNLOADFREQUENCY
        {
            get
            {
                return MyDico["DOWNLOADFREQUENCY"];
            }
        }
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Rechercher des anomalies sur les cartes chauffeurs.
        /// </summary>
        public static string SEARCHFLOWCARDS
        {
            get
            {
                return MyDico["SEARCHFLOWCARDS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Utiliser la colonne service.
        /// </summary>
        public static string USESERVICECOLUMN
        {
            get
            {
                return MyDico["USESERVICECOLUMN"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Utiliser le champ compagnie.
        /// </summary>
        public static string USETHECOMPAGNYFIELD
        {
            get
            {
                return MyDico["USETHECOMPAGNYFIELD"];
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Indiquer l&apos;origine.
        /// </summary>
        public static string INDICATETHEORIGIN
        {
            get
            {
                return MyDico["INDICATETHEORIGIN"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Attribuer les périodes.
        /// </summary>
        public static string ASSIGNPERIODS
        {
            get
            {
                return MyDico["ASSIGNPERIODS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Dépôt.
        /// </summary>
        public static string DEPOT
        {
            get
            {
                return MyDico["DEPOT"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Jours nets.
        /// </summary>
        public static string NETDAYS
        {
            get
            {
                return MyDico["NETDAYS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Date d&apos;échéance.
        /// </summary>
        public static string DATEOFMATURITY
        {
            get
            {
                return MyDico["DATEOFMATURITY"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Copie de facture.
        /// </summary>
        public static string COPYOFINVOICE
        {
            get
            {
                return MyDico["COPYOFINVOICE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Poids à vide.
        /// </summary>
        public static string EMPTYWEIGHT
        {
            get
            {
                return MyDico["EMPTYWEIGHT"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Poids à pleine charge.
        /// </summary>
        public static string FULLYLOADEDDRIVING
        {
            get
            {
                return MyDico["FULLYLOADEDDRIVING"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Intégré au calcul.
        /// </summary>
        public static string EMBEDDEDCOMPUTING
        {
            get
            {
                return MyDico["EMBEDDEDCOMPUTING"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Moyenne des trajets.
        /// </summary>
        public static string AVERAGEDISTANCE
        {
            get
            {
                return MyDico["AVERAGEDISTANCE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à La pièce n&apos;as pas pu être crée.
        /// </summary>
        public static string CANNOTCREATPART
        {
            get
            {
                return MyDico["CANNOTCREATPART"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Fichier de données.
        /// </summary>
        public static string DATAFILE
        {
            get
            {
                return MyDico["DATAFILE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Fichier des transactions.
        /// </summary>
        public static string TRANSACTIONLOG
        {
            get
            {
                return MyDico["TRANSACTIONLOG"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Si le séparateur n&apos;existe pas ou choisir un autre séparateur.
        /// </summary>
        public static string IFSEPARATORDOESNOTEXIST
        {
            get
            {
                return MyDico["IFSEPARATORDOESNOTEXIST"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Des erreurs sont survenues.
        /// </summary>
        public static string ERRORSOCCURED
        {
            get
            {
                return MyDico["ERRORSOCCURED"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Nombres d&apos;ordres de réparation modifiés.
        /// </summary>
        public static string NUMBEROFREPAIRSORDERSMODIFIED
        {
            get
            {
                return MyDico["NUMBEROFREPAIRSORDERSMODIFIED"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Pièces € HT.
        /// </summary>
        public static string EQUIVALENTPIECES
        {
            get
            {
                return MyDico["EQUIVALENTPIECES"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à La référence existe déjà.
        /// </summary>
        public static string THEREFERENCEALREADYEXIST
        {
            get
            {
                return MyDico["THEREFERENCEALREADYEXIST"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Carburant pris.
        /// </summary>
        public static string FUELTAKEN
        {
            get
            {
                return MyDico["FUELTAKEN"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Complet.
        /// </summary>
        public static string FULL
        {
            get
            {
                return MyDico["FULL"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Ce véhicule existe déjà.
        /// </summary>
        public static string VEHICLEALREADYEXIST
        {
            get
            {
                return MyDico["VEHICLEALREADYEXIST"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Ateliers.
        /// </summary>
        public static string WORKSHOPS
        {
            get
            {
                return MyDico["WORKSHOPS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Dépôts de pièces.
        /// </summary>
        public static string PIECESDEPOTS
        {
            get
            {
                return MyDico["PIECESDEPOTS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Filtre sur l&apos;atelier.
        /// </summary>
        public static string FILTERONTHEWORKSHOP
        {
            get
            {
                return MyDico["FILTERONTHEWORKSHOP"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Filtre sur le dépôt de pièces.
        /// </summary>
        public static string FILTERONTHEPIECESDEPOT
        {
            get
            {
                return MyDico["FILTERONTHEPIECESDEPOT"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Ordre d&apos;intervention.
        /// </summary>
        public static string INTERVENTIONORDER
        {
            get
            {
                return MyDico["INTERVENTIONORDER"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Emetteur.
        /// </summary>
        public static string ISSUER
        {
            get
            {
                return MyDico["ISSUER"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à A l&apos;attention de.
        /// </summary>
        public static string TOTHEATTENTION
        {
            get
            {
                return MyDico["TOTHEATTENTION"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Visa demandeur.
        /// </summary>
        public static string VISAAPPLICANT
        {
            get
            {
                return MyDico["VISAAPPLICANT"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Adresse de facturation.
        /// </summary>
        public static string BILLINGADDRESS
        {
            get
            {
                return MyDico["BILLINGADDRESS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Recalcul de l&apos;inventaire.
        /// </summary>
        public static string RECALCULATEINVENTORY
        {
            get
            {
                return MyDico["RECALCULATEINVENTORY"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Voulez vous recalculer les quantités ?.
        /// </summary>
        public static string DOYOUWANTTORECALCULATEQUANTITIES {
            get {
                return MyDico["DOYOUWANTTORECALCULATEQUANTITIES"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Générer des nouvelles fiches pneus.
        /// </summary>
        public static string GENERATENEWSHEETSTIRES
        {
            get
            {
                return MyDico["GENERATENEWSHEETSTIRES"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Verrouiller la pièces.
        /// </summary>
        public static string LOCKPIECE {
            get {
                return MyDico["LOCKPIECE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Déverrouiller la pièce.
        /// </summary>
        public static string UNLOCKPIECE
        {
            get
            {
                return MyDico["UNLOCKPIECE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Enregistrement pneumatiques.
        /// </summary>
        public static string TIRESRECORDS
        {
            get
            {
                return MyDico["TIRESRECORDS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Cette pièce est utilisée.
        /// </summary>
        public static string THISPIECEISUSED
        {
            get
            {
                return MyDico["THISPIECEISUSED"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Kg.
        /// </summary>
        public static string KG
        {
            get
            {
                return MyDico["KG"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Nombres de compartiments.
        /// </summary>
        public static string NUMBEROFCOMPARTMENTS
        {
            get
            {
                return MyDico["NUMBEROFCOMPARTMENTS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Facturé à.
        /// </summary>
        public static string INVOICETO
        {
            get
            {
                return MyDico["INVOICETO"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Solde futur financé.
        /// </summary>
        public static string FUTURECREDIT
        {
            get
            {
                return MyDico["FUTURECREDIT"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Taux annuel.
        /// </summary>
        public static string ANNUALRATE
        {
            get
            {
                return MyDico["ANNUALRATE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Date 1er mensualité.
        /// </summary>
        public static string DATEFIRSTMONTHLY
        {
            get
            {
                return MyDico["DATEFIRSTMONTHLY"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Date dernière mensualité.
        /// </summary>
        public static string DATELASTMONTHLY
        {
            get
            {
                return MyDico["DATELASTMONTHLY"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Le moteur n&apos;est pas en service sur cette date.
        /// </summary>
        public static string INE
        {
            get
            {
                return MyDico["INE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Equilibrer les pneus.
        /// </summary>
        public static string BALANCETIRES
        {
            get
            {
                return MyDico["BALANCETIRES"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à m&sup3.
        /// </summary>
        public static string M3
        {
            get
            {
                return MyDico["M3"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à m.
        /// </summary>
        public static string M
        {
            get
            {
                return MyDico["M"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Il est necessaire d&apos;enregistrer l&apos;ordre de réparation.
        /// </summary>
        public static string ITISNECESSARYTOSAVEREPAIRORDER
        {
            get
            {
                return MyDico["ITISNECESSARYTOSAVEREPAIRORDER"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Il est nécessaire d&apos;enregistrer le châssis.
        /// </summary>
        public static string ITISNECESSARYTOSAVECHASSIS
        {
            get
            {
                return MyDico["ITISNECESSARYTOSAVECHASSIS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Vous pouvez imprimer l&apos;ordre d&apos;intervention lorsque vous aurez enregistrer.
        /// </summary>
        public static string PRINTINTERVENTIONORDER {
            get {
                return MyDico["PRINTINTERVENTIONORDER"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Carburant pris.
        /// </summary>
        public static string FUELISTAKEN {
            get {
                return MyDico["FUELISTAKEN"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Cette station ne fais pas.
        /// </summary>
        public static string THISSTATIONCANNOT {
            get {
                return MyDico["THISSTATIONCANNOT"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Affecté les salaires de quelques personnes.
        /// </summary>
        public static string AFFECTWAGESOMEPERSONS
        {
            get
            {
                return MyDico["AFFECTWAGESOMEPERSONS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Affecté les autres frais.
        /// </summary>
        public static string AFFECTOTHEREXPENSE
        {
            get
            {
                return MyDico["AFFECTOTHEREXPENSE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Impression des ordres de réparation.
        /// </summary>
        public static string PRINTREPAIRORDERS
        {
            get
            {
                return MyDico["PRINTREPAIRORDERS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Impression des offres.
        /// </summary>
        public static string PRINTOFFERS
        {
            get
            {
                return MyDico["PRINTOFFERS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Impression des factures.
        /// </summary>
        public static string PRINTINVOICES
        {
            get
            {
                return MyDico["PRINTINVOICES"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Impression des ordres d&apos;intervention.
        /// </summary>
        public static string PRINTINTERVENTIONORDERS {
            get {
                return MyDico["PRINTINTERVENTIONORDERS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Adresse de livraison.
        /// </summary>
        public static string DELIVERYADDRESS
        {
            get
            {
                return MyDico["DELIVERYADDRESS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Voulez vous supprimer les commandes.
        /// </summary>
        public static string DOYOUWANTTODELETETHECOMMAND {
            get {
                return MyDico["DOYOUWANTTODELETETHECOMMAND"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Vous avez sélectionnée.
        /// </summary>
        public static string SELECTED2
        {
            get
            {
                return MyDico["SELECTED2"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Entretien du materiel.
        /// </summary>
        public static string MAINTAINEQUIPMENT {
            get {
                return MyDico["MAINTAINEQUIPMENT"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Nombre de cuves.
        /// </summary>
        public static string NUMBEROFTANK
        {
            get
            {
                return MyDico["NUMBEROFTANK"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Volume.
        /// </summary>
        public static string VOLUME
        {
            get
            {
                return MyDico["VOLUME"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Cocher Complet par défaut.
        /// </summary>
        public static string CHECKFULLBYDEFAULT
        {
            get
            {
                return MyDico["CHECKFULLBYDEFAULT"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Nombre de jours de délai supplémentaire.
        /// </summary>
        public static string NUMBEROFEXTRADAYS
        {
            get
            {
                return MyDico["NUMBEROFEXTRADAYS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Liste des dépôts de pièces.
        /// </summary>
        public static string LISTOFPIECESDEPOTS {
            get {
                return MyDico["LISTOFPIECESDEPOTS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Configuration des utilisateurs.
        /// </summary>
        public static
            string SETTINGUSERS
        {
            get
            {
                return MyDico["SETTINGUSERS"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Paramétrage des taux de TVA.
        /// </summary>
        public static
            string SETTINGOFVATRATES
        {
            get
            {
                return MyDico["SETTINGOFVATRATES"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Type de TVA.
        /// </summary>
        public static
            string VATTYPE
        {
            get
            {
                return MyDico["VATTYPE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Taux de TVA.
        /// </summary>
        public static
            string VATRATE
        {
            get
            {
                return MyDico["VATRATE"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Liste des ateliers.
        /// </summary>
        public static
            string LISTOFWORKSHOP {
            get {
                return MyDico["LISTOFWORKSHOP"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Coût estimatif.
        /// </summary>
        public static
            string ESTIMATEDCOST {
            get {
                return MyDico["ESTIMATEDCOST"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Recalcul de l&apos;ordre.
        /// </summary>
        public static
            string RECALCULATETHEORDER{
            get {
                return MyDico["RECALCULATETHEORDER"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Voulez vous confirmer le recalcul ?.
        /// </summary>
        public static string DOYOUCONFIRMTHERECALCULATION {
            get {
                return MyDico["DOYOUCONFIRMTHERECALCULATION"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Durée estimative.
        /// </summary>
        public static
            string ESTIMATEDDURATION {
            get {
                return MyDico["ESTIMATEDDURATION"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Attachée.
        /// </summary>
        public static
            string ATTACHED {
            get {
                return MyDico["ATTACHED"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Liste d&apos;opération attachées.
        /// </summary>
        public static
            string LISTOFOPERATIONATTACHED {
            get {
                return MyDico["LISTOFOPERATIONATTACHED"];
            }
        }

        

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Recherche de pièces.
        /// </summary>
        public static
            string PIECESEARCH {
            get {
                return MyDico["PIECESEARCH"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Rechercher une station carburant.
        /// </summary>
        public static
            string SEARCHFORAFUELSTATION {
            get {
                return MyDico["SEARCHFORAFUELSTATION"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Compte enregistré.
        /// </summary>
        public static
            string PAIDDIRECTLY {
            get {
                return MyDico["PAIDDIRECTLY"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Il faut enregistrer le sinistre.
        /// </summary>
        public static
            string ITISNECESSARYTOSAVETHESINISTER {
            get {
                return MyDico["ITISNECESSARYTOSAVETHESINISTER"];
            }
        }

        /// <summary>
        ///   Recherche la chaîne localisée semblable à Raison sociale.
        /// </summary>
        public static
            string SOCIALREASON {
            get {
                return MyDico["SOCIALREASON"];
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à SIREN.
        /// </summary>
        public static
            string SIREN {
            get {
                return MyDico["SIREN"];
            }
        }
    }
}
