using System;

namespace Languages
{
    public partial class Strings
    {
        /// <summary>
        /// Sinistre non validé
        /// </summary>
        static public String UNVALIDATEDINVOICES
        {
            // Every property in this class reads its text fresh from MyDico on each access and
            // keeps no copy, so replacing the dictionary's contents changes what the next read
            // returns without touching these getters.
            get
            {
                // The key is written out by hand and matches the property name character for
                // character; renaming the property does not rename the key, so the two must be
                // changed together or the lookup goes to an entry the dictionary may not hold.
                return MyDico["UNVALIDATEDINVOICES"];
            }
        }
        /// <summary>
        /// Montant calculé attendu
        /// </summary>
        static public String EXPECTEDCALCULATEDAMOUNT
        {
            get
            {
                return MyDico["EXPECTEDCALCULATEDAMOUNT"];
            }
        }
        /// <summary>
        /// Enregistrer la facture
        /// </summary>
        static public String SAVEINVOICE
        {
            get
            {
                return MyDico["SAVEINVOICE"];
            }
        }
        /// <summary>
        /// Valider la facture
        /// </summary>
        static public String VALIDATEINVOICE
        {
            get
            {
                return MyDico["VALIDATEINVOICE"];
            }
        }
        /// <summary>
        /// Supprimer la facture
        /// </summary>
        static public String DELETEINVOICE
        {
            get
            {
                return MyDico["DELETEINVOICE"];
            }
        }
        /// <summary>
        /// Filtre sur les tiers
        /// </summary>
        static public String FILTERBYTHIRDS
        {
            get
            {
                return MyDico["FILTERBYTHIRDS"];
            }
        }
        /// <summary>
        /// Montant total pour ce ou ces tiers
        /// </summary>
        static public String TOTALAMOUNTFORTHISTHIRDS
        {
            get
            {
                return MyDico["TOTALAMOUNTFORTHISTHIRDS"];
            }
        }
        /// <summary>
        /// Pièces correspondant aux critères
        /// </summary>
        static public String FOUNDEDMATERIALS
        {
            get
            {
                // The key is matched exactly as written; the dictionary must use the same
                // spelling.
                return MyDico["FOUNDEDMATERIALS"];
            }
        }
        /// <summary>
        /// Type de matériel
        /// </summary>
        static public String MATERIALTYPE
        {
            get
            {
                return MyDico["MATERIALTYPE"];
            }
        }
        /// <summary>
        /// Types
        /// </summary>
        static public String TYPES
        {
            get
            {
                return MyDico["TYPES"];
            }
        }
        /// <summary>
        /// Carrosserie
        /// </summary>
        static public String BODYWORK
        {
            get
            {
                return MyDico["BODYWORK"];
            }
        }
        /// <summary>
        /// Pièces sélectionnées
        /// </summary>
        static public String SELECTEDMATERIALS
        {
            get
            {
                return MyDico["SELECTEDMATERIALS"];
            }
        }
        /// <summary>
        /// No summary is given here, so the text for this property comes only from whatever the
        /// dictionary holds under the key CLEAR1.
        /// </summary>
        static public String CLEAR1
        {
            get
            {
                // The trailing digit is part of the key itself and is not an index or a format
                // argument; CLEAR1 is looked up exactly as written.
                return MyDico["CLEAR1"];
            }
        }
        /// <summary>
        /// Kms
        /// </summary>
        static public String KMS
        {
            get
            {
                return MyDico["KMS"];
            }
        }
        /// <summary>
        /// Famille
        /// </summary>
        static public String FAMILY
        {
            get
            {
                return MyDico["FAMILY"];
            }
        }
        /// <summary>
        /// Sous famille
        /// </summary>
        static public String SUBFAMILY
        {
            get
            {
                return MyDico["SUBFAMILY"];
            }
        }
        /// <summary>
        /// Unité
        /// </summary>
        static public String UNIT
        {
            get
            {
                return MyDico["UNIT"];
            }
        }
        /// <summary>
        /// Prix brut
        /// </summary>
        static public String EUROPRICE
        {
            get
            {
                return MyDico["EUROPRICE"];
            }
        }
        /// <summary>
        /// Prix de la pièce existant dans la base de donnée:
        /// </summary>
        static public String EXISTINGPIECESPRICEINDATABASE
        {
            get
            {
                return MyDico["EXISTINGPIECESPRICEINDATABASE"];
            }
        }
        /// <summary>
        /// Prix que vous voulez attribuer:
        /// </summary>
        static public String NEWPRICE
        {
            get
            {
                return MyDico["NEWPRICE"];
            }
        }
        /// <summary>
        /// Gestion des pièces
        /// </summary>
        static public String PIECESMANAGMENT
        {
            get
            {
                // The key is matched exactly as written; the dictionary must use the same
                // spelling.
                return MyDico["PIECESMANAGMENT"];
            }
        }
        /// <summary>
        /// Liste des mouvements des pièces
        /// </summary>
        static public String SAVINGPIECESMOVE
        {
            get
            {
                return MyDico["SAVINGPIECESMOVE"];
            }
        }
        /// <summary>
        /// Liste des prix de la pièces
        /// </summary>
        static public String SAVINGPIECESPRICE
        {
            get
            {
                return MyDico["SAVINGPIECESPRICE"];
            }
        }
        /// <summary>
        /// Enregistrement de la pièce...
        /// </summary>
        static public String SAVINGPIECE
        {
            get
            {
                return MyDico["SAVINGPIECE"];
            }
        }
        /// <summary>
        /// Confirmez-vous la supression de cette pièce ?
        /// </summary>
        static public String CANYOUCONFIRMDELETIONPIECE
        {
            get
            {
                return MyDico["CANYOUCONFIRMDELETIONPIECE"];
            }
        }
        /// <summary>
        /// Suppression de la pièce
        /// </summary>
        static public String PIECEDELETION
        {
            get
            {
                return MyDico["PIECEDELETION"];
            }
        }
        /// <summary>
        /// Enregistrement des pièces équivalentes...
        /// </summary>
        static public String SAVINGEQUIVALENTPIECES
        {
            get
            {
                return MyDico["SAVINGEQUIVALENTPIECES"];
            }
        }
        /// <summary>
        /// Suppression des pièces équivalentes...
        /// </summary>
        static public String DELETINGEQUIVALENTPIECES
        {
            get
            {
                return MyDico["DELETINGEQUIVALENTPIECES"];
            }
        }
        /// <summary>
        /// Les liens restants entre pièces équivalentes ne sont pas supprimées ...
        /// </summary>
        static public String OLDLINKOFEQUIVALENTPIECESNOTDELETED
        {
            get
            {
                // The message wording is all this returns; the links it mentions are handled
                // outside this class.
                return MyDico["OLDLINKOFEQUIVALENTPIECESNOTDELETED"];
            }
        }
        /// <summary>
        /// Prix
        /// </summary>
        static public String PRICE
        {
            get
            {
                return MyDico["PRICE"];
            }
        }
        /// <summary>
        /// Confirmez-vous la suppression du mouvement de stock de cette pièce ?
        /// </summary>
        static public String CANYOUCONFIRMDELETEIONPIECEMOVEFROM
        {
            // The key is spelled as it stands here, and the dictionary must use the same spelling
            // for the lookup to find the entry.
            get
            {
                return MyDico["CANYOUCONFIRMDELETEIONPIECEMOVEFROM"];
            }
        }
        /// <summary>
        /// Ajouter une pièce
        /// </summary>
        static public String ADDPIECE
        {
            get
            {
                return MyDico["ADDPIECE"];
            }
        }
        /// <summary>
        /// Aucun sinistre non validé pour ce véhicule.
        /// </summary>
        static public String RECORDEDSINITERSLISTFORTHISVEHICLE
        {
            // The key is matched exactly as written, so the dictionary entry must carry this same
            // spelling.
            get
            {
                return MyDico["RECORDEDSINITERSLISTFORTHISVEHICLE"];
            }
        }
        /// <summary>
        /// Responsabilité
        /// </summary>
        static public String RESPONSABILITY
        {
            get
            {
                return MyDico["RESPONSABILITY"];
            }
        }
        /// <summary>
        /// N°dossier
        /// </summary>
        static public String NFOLDER
        {
            get
            {
                return MyDico["NFOLDER"];
            }
        }
        /// <summary>
        /// Clôture
        /// </summary>
        static public String CLOSINGDATE
        {
            get
            {
                return MyDico["CLOSINGDATE"];
            }
        }
        /// <summary>
        /// Immatriculation du véhicule
        /// </summary>
        static public String VEHICLEVRN
        {
            get
            {
                return MyDico["VEHICLEVRN"];
            }
        }
        /// <summary>
        /// Commentaire
        /// </summary>
        static public String COMMENT
        {
            get
            {
                return MyDico["COMMENT"];
            }
        }
        /// <summary>
        /// Dommage dû à la société
        /// </summary>
        static public String DAMAGEDUETOSOCIETYINEURO
        {
            get
            {
                return MyDico["DAMAGEDUETOSOCIETYINEURO"];
            }
        }
        /// <summary>
        /// Montant perçu en €
        /// </summary>
        static public String RECEIVEDAMOUNTINEURO
        {
            get
            {
                return MyDico["RECEIVEDAMOUNTINEURO"];
            }
        }
        /// <summary>
        /// Solde en €
        /// </summary>
        static public String BALANCEINEURO
        {
            get
            {
                return MyDico["BALANCEINEURO"];
            }
        }
        /// <summary>
        /// Contrat assurance actuel
        /// </summary>
        static public String CURRENTINSURANCECONTRACT
        {
            get
            {
                return MyDico["CURRENTINSURANCECONTRACT"];
            }
        }
        /// <summary>
        /// Contrat entretien actuel
        /// </summary>
        static public String CURRENTSERVICINGCONTRACT
        {
            get
            {
                return MyDico["CURRENTSERVICINGCONTRACT"];
            }
        }
        /// <summary>
        /// Enregistrement de(s) contrat(s) d'entretien
        /// </summary>
        static public String SAVINGSERVICINGCONTRACT
        {
            get
            {
                return MyDico["SAVINGSERVICINGCONTRACT"];
            }
        }
        /// <summary>
        /// Enregistrement du contrat court terme
        /// </summary>
        static public String SAVINGWARRANTY
        {
            get
            {
                return MyDico["SAVINGWARRANTY"];
            }
        }
        /// <summary>
        /// This property has no summary; its text is whatever the dictionary stores under
        /// CANYOUCONFIRMDELETIONCHASSIS, and nothing in this class supplies a fallback.
        /// </summary>
        static public String CANYOUCONFIRMDELETIONCHASSIS
        {
            get
            {
                return MyDico["CANYOUCONFIRMDELETIONCHASSIS"];
            }
        }
        /// <summary>
        /// Suppression Chassis
        /// </summary>
        static public String CHASSISDELETION
        {
            get
            {
                return MyDico["CHASSISDELETION"];
            }
        }
        /// <summary>
        /// Sélectionner une image
        /// </summary>
        static public String SELECTIMAGE
        {
            get
            {
                return MyDico["SELECTIMAGE"];
            }
        }
        /// <summary>
        /// Contrat(s) d'entretien
        /// </summary>
        static public String SERVICINGCONTRACTS
        {
            get
            {
                return MyDico["SERVICINGCONTRACTS"];
            }
        }
        /// <summary>
        /// Cout en € pour 100 kms
        /// </summary>
        static public String COSTINEUROFORHUNDREDKM
        {
            // The "per 100 km" wording is label text only; no cost is computed here.
            get
            {
                return MyDico["COSTINEUROFORHUNDREDKM"];
            }
        }
        /// <summary>
        /// Date début
        /// </summary>
        static public String BEGINDATE
        {
            get
            {
                return MyDico["BEGINDATE"];
            }
        }
        /// <summary>
        /// Date fin
        /// </summary>
        static public String ENDDATE
        {
            get
            {
                return MyDico["ENDDATE"];
            }
        }
        /// <summary>
        /// Numéro police
        /// </summary>
        static public String POLICENUMBER
        {
            get
            {
                return MyDico["POLICENUMBER"];
            }
        }
        /// <summary>
        /// Numéro de Carte
        /// </summary>
        static public String CARDNUMBER1
        {
            // The key is CARDNUMBER1 including its digit; it is a separate entry from any key
            // without the digit.
            get
            {
                return MyDico["CARDNUMBER1"];
            }
        }
        /// <summary>
        /// Montant en €
        /// </summary>
        static public String AMOUNTINEURO
        {
            get
            {
                // The currency appears in the label text only; no amount is formatted or converted
                // here.
                return MyDico["AMOUNTINEURO"];
            }
        }
        /// <summary>
        /// Remise à zéro
        /// </summary>
        static public String RESETDATA
        {
            get
            {
                return MyDico["RESETDATA"];
            }
        }
        /// <summary>
        /// Affiliation et classification
        /// </summary>
        static public String AFFILIATIONANDCLASSIFICATION
        {
            get
            {
                return MyDico["AFFILIATIONANDCLASSIFICATION"];
            }
        }
        /// <summary>
        /// Affiliation
        /// </summary>
        static public String AFFILIATION
        {
            get
            {
                return MyDico["AFFILIATION"];
            }
        }
        /// <summary>
        /// Classification
        /// </summary>
        static public String CLASSIFICATION
        {
            get
            {
                return MyDico["CLASSIFICATION"];
            }
        }
        /// <summary>
        /// Groupes sélectionnés
        /// </summary>
        static public String SELECTEDGROUPS
        {
            get
            {
                return MyDico["SELECTEDGROUPS"];
            }
        }
        /// <summary>
        /// Enlever
        /// </summary>
        static public String REMOVE1
        {
            // The key REMOVE1 includes its digit and is looked up exactly as written.
            get
            {
                return MyDico["REMOVE1"];
            }
        }
        /// <summary>
        /// Créer un groupe
        /// </summary>
        static public String CREATEGROUP
        {
            get
            {
                return MyDico["CREATEGROUP"];
            }
        }
        /// <summary>
        /// Entretien(s)
        /// </summary>
        static public String SERVICINGX
        {
            get
            {
                return MyDico["SERVICINGX"];
            }
        }
        /// <summary>
        /// Actives
        /// </summary>
        static public String ACTIVEWARNING
        {
            get
            {
                return MyDico["ACTIVEWARNING"];
            }
        }
        /// <summary>
        /// Assurance
        /// </summary>
        static public String INSURANCE
        {
            get
            {
                return MyDico["INSURANCE"];
            }
        }
        /// <summary>
        /// Autres
        /// </summary>
        static public String OTHER
        {
            get
            {
                return MyDico["OTHER"];
            }
        }
        /// <summary>
        /// No summary is attached, so only the dictionary entry under THIRDSSIRENNAME decides what
        /// is shown.
        /// </summary>
        static public String THIRDSSIRENNAME
        {
            get
            {
                return MyDico["THIRDSSIRENNAME"];
            }
        }
        /// <summary>
        /// Stationnement
        /// </summary>
        static public String PARK
        {
            get
            {
                return MyDico["PARK"];
            }
        }
        /// <summary>
        /// Montant facturé par le garage
        /// </summary>
        static public String AMOUNTINVOICEDBYGARAGE
        {
            get
            {
                return MyDico["AMOUNTINVOICEDBYGARAGE"];
            }
        }
        /// <summary>
        /// Ecart entre attendu-facturé
        /// </summary>
        static public String EXPECTEDANDINVOICEDDELTA
        {
            get
            {
                return MyDico["EXPECTEDANDINVOICEDDELTA"];
            }
        }
        /// <summary>
        /// Enregistrement des lignes...
        /// </summary>
        static public String LINESSAVING
        {
            get
            {
                return MyDico["LINESSAVING"];
            }
        }
        /// <summary>
        /// Ordre
        /// </summary>
        static public String NORDRE
        {
            get
            {
                return MyDico["NORDRE"];
            }
        }
        /// <summary>
        /// Gestion des stationnements
        /// </summary>
        static public String NPARK
        {
            get
            {
                return MyDico["NPARK"];
            }
        }
        /// <summary>
        /// Créneau
        /// </summary>
        static public String TIMESLOT
        {
            get
            {
                return MyDico["TIMESLOT"];
            }
        }
        /// <summary>
        /// No summary is attached; the shown text is whatever the dictionary holds under
        /// SUBWARRANTY.
        /// </summary>
        static public String SUBWARRANTY
        {
            get
            {
                return MyDico["SUBWARRANTY"];
            }
        }
        /// <summary>
        /// Détail
        /// </summary>
        static public String DETAILS
        {
            get
            {
                return MyDico["DETAILS"];
            }
        }
        /// <summary>
        /// Sélection
        /// </summary>
        static public String SELECTION
        {
            get
            {
                return MyDico["SELECTION"];
            }
        }
        /// <summary>
        /// Enregistrement du prix de la pièce...
        /// </summary>
        static public String SAVINGPRICEOFONEPIECE
        {
            get
            {
                return MyDico["SAVINGPRICEOFONEPIECE"];
            }
        }
        /// <summary>
        /// Le prix ne peut pas être sauvegardé
        /// </summary>
        static public String CANNOTSAVE
        {
            get
            {
                return MyDico["CANNOTSAVE"];
            }
        }
        /// <summary>
        /// Pas de pièces sélectionnées pour le nouveau prix.
        /// </summary>
        static public String NOPIECESELECTEDFORTHISPRICE
        {
            get
            {
                return MyDico["NOPIECESELECTEDFORTHISPRICE"];
            }
        }
        /// <summary>
        /// Adresse(s) et lieu(x) enregistré(s) sur la base de données...
        /// </summary>
        static public String ADDRESSANDPLACESSAVEDINDATABASE
        {
            get
            {
                return MyDico["ADDRESSANDPLACESSAVEDINDATABASE"];
            }
        }
        /// <summary>
        /// Enregistrement
        /// </summary>
        static public String SAVE1
        {
            // The key SAVE1 includes its digit and is a separate entry from any SAVE key.
            get
            {
                return MyDico["SAVE1"];
            }
        }
        /// <summary>
        /// Confirmez-vous la suppression de ce contrat court terme ?
        /// </summary>
        static public String CANYOUCONFIRMTHEDELETIONOFWARRANTY
        {
            get
            {
                return MyDico["CANYOUCONFIRMTHEDELETIONOFWARRANTY"];
            }
        }
        /// <summary>
        /// Tous les chassis ?
        /// </summary>
        static public String ALLCHASSIS
        {
            get
            {
                return MyDico["ALLCHASSIS"];
            }
        }
        /// <summary>
        /// Carrosserie
        /// </summary>
        static public String BODYWORK1
        {
            // BODYWORK1 carries the same summary as BODYWORK but reads a different key, so the two
            // can hold different texts, and editing one entry leaves the other as it was.
            get
            {
                // The lookup uses BODYWORK1, not BODYWORK; a caller must pick the property whose
                // key holds the wanted text.
                return MyDico["BODYWORK1"];
            }
        }
        /// <summary>
        /// Modifier une fiche châssis
        /// </summary>
        static public String EDITCHASSISPROFILE
        {
            get
            {
                return MyDico["EDITCHASSISPROFILE"];
            }
        }
        /// <summary>
        /// Suppression de chassis
        /// </summary>
        static public String DELETECHASSIS
        {
            get
            {
                return MyDico["DELETECHASSIS"];
            }
        }
        /// <summary>
        /// Ajouter un nouveau type
        /// </summary>
        static public String ADDTYPE
        {
            get
            {
                return MyDico["ADDTYPE"];
            }
        }
        /// <summary>
        /// Modifier le type
        /// </summary>
        static public String EDITTYPEPROFILE
        {
            get
            {
                return MyDico["EDITTYPEPROFILE"];
            }
        }
        /// <summary>
        /// Suppression de type
        /// </summary>
        static public String DELETETYPE
        {
            get
            {
                return MyDico["DELETETYPE"];
            }
        }
        /// <summary>
        /// Ajouter un/une nouvelle/nouveau carosserie
        /// </summary>
        static public String ADDBODYWORK
        {
            get
            {
                return MyDico["ADDBODYWORK"];
            }
        }
        /// <summary>
        /// Modifier le/la carosserie
        /// </summary>
        static public String EDITBODYWORKPROFILE
        {
            get
            {
                return MyDico["EDITBODYWORKPROFILE"];
            }
        }
        /// <summary>
        /// Suppression de carosserie?
        /// </summary>
        static public String DELETEBODYWORK
        {
            get
            {
                return MyDico["DELETEBODYWORK"];
            }
        }
        /// <summary>
        /// Suppresion des couts par activité
        /// </summary>
        static public String COSTDELETIONBYACTIVITY
        {
            get
            {
                return MyDico["COSTDELETIONBYACTIVITY"];
            }
        }
        /// <summary>
        /// Les valeurs(couts) par étape précedents n'ont pas été supprimées
        /// </summary>
        static public String OLDCOSTVALUEBYACTIVITYNOTDELETED
        {
            get
            {
                // The message wording is all this returns; the deletion it refers to happens
                // elsewhere.
                return MyDico["OLDCOSTVALUEBYACTIVITYNOTDELETED"];
            }
        }
        /// <summary>
        /// Rajout de l'année d'exploitation
        /// </summary>
        static public String ADDINGEXPLOITATIONYEAR
        {
            get
            {
                return MyDico["ADDINGEXPLOITATIONYEAR"];
            }
        }
        /// <summary>
        /// L'année d'exploitation existe déjà
        /// </summary>
        static public String EXPLOITATIONYEARALREADYEXISTS
        {
            get
            {
                return MyDico["EXPLOITATIONYEARALREADYEXISTS"];
            }
        }
        /// <summary>
        /// Ajouter une autre unité à la liste des unités
        /// </summary>
        static public String ADDOTHERMATERIAL
        {
            get
            {
                return MyDico["ADDOTHERMATERIAL"];
            }
        }
        /// <summary>
        /// Saisie de carburant
        /// </summary>
        static public String FUELENTRY
        {
            get
            {
                return MyDico["FUELENTRY"];
            }
        }
        /// <summary>
        /// Prix du carburant au litre
        /// </summary>
        static public String FUELPRICEPERLITER
        {
            get
            {
                return MyDico["FUELPRICEPERLITER"];
            }
        }
        /// <summary>
        /// Confirmez vous la suppression de cette ligne de carburant
        /// </summary>
        static public String CANYOUCONFIRMDELETIONFUELLINE
        {
            get
            {
                return MyDico["CANYOUCONFIRMDELETIONFUELLINE"];
            }
        }
        /// <summary>
        /// Enregistrement des consommations...
        /// </summary>
        static public String SAVINGCONSUMPTIONS
        {
            get
            {
                return MyDico["SAVINGCONSUMPTIONS"];
            }
        }
        /// <summary>
        /// Suppression des consommations d'essence
        /// </summary>
        static public String CONSUMPTIONSDELETION
        {
            get
            {
                return MyDico["CONSUMPTIONSDELETION"];
            }
        }
        /// <summary>
        /// Les valeurs(consomations) précedentes n'ont pas été supprimées
        /// </summary>
        static public String OLDCONSUMPTIONSNOTDELETED
        {
            get
            {
                // The message wording is all this returns; any deletion it reports on happens
                // elsewhere.
                return MyDico["OLDCONSUMPTIONSNOTDELETED"];
            }
        }
        /// <summary>
        /// Saisie péage
        /// </summary>
        static public String TOLLENTRY
        {
            get
            {
                return MyDico["TOLLENTRY"];
            }
        }
        /// <summary>
        /// Confirmez vous la suppression de cette ligne péage
        /// </summary>
        static public String CANYOUCONFIRMDELETIONLINE
        {
            get
            {
                return MyDico["CANYOUCONFIRMDELETIONLINE"];
            }
        }
        /// <summary>
        /// Les valeurs(cout) précedentes n'ont pas été supprimées
        /// </summary>
        static public String OLDVALUESNOTDELETED
        {
            get
            {
                return MyDico["OLDVALUESNOTDELETED"];
            }
        }
        /// <summary>
        /// Réservoir
        /// </summary>
        static public String PETROLTANK
        {
            get
            {
                return MyDico["PETROLTANK"];
            }
        }
        /// <summary>
        /// Autre(s) informations
        /// </summary>
        static public String OTHERSINFORMATIONS
        {
            get
            {
                return MyDico["OTHERSINFORMATIONS"];
            }
        }
        /// <summary>
        /// La liste de réservoir
        /// </summary>
        static public String PETROLTANKLIST
        {
            get
            {
                return MyDico["PETROLTANKLIST"];
            }
        }
        /// <summary>
        /// Modification du profil d'accès
        /// </summary>
        static public String EDITACCESSTYPES
        {
            get
            {
                return MyDico["EDITACCESSTYPES"];
            }
        }
        /// <summary>
        /// Enregistrement de la carte et des mouvements...
        /// </summary>
        static public String SAVINGCARDFLOW
        {
            get
            {
                return MyDico["SAVINGCARDFLOW"];
            }
        }
        /// <summary>
        /// Enregistrement des valeurs du véhicule...
        /// </summary>
        static public String SAVINGVEHICLE
        {
            get
            {
                return MyDico["SAVINGVEHICLE"];
            }
        }
        /// <summary>
        /// Tous les moteurs en Base
        /// </summary>
        static public String ALLMOTORS
        {
            get
            {
                return MyDico["ALLMOTORS"];
            }
        }
        /// <summary>
        /// Personnel
        /// </summary>
        static public String STAFF
        {
            get
            {
                return MyDico["STAFF"];
            }
        }
        /// <summary>
        /// Materiel
        /// </summary>
        static public String MATERIALS
        {
            get
            {
                return MyDico["MATERIALS"];
            }
        }
        /// <summary>
        /// Moteurs et matériels
        /// </summary>
        static public String MOTORSANDMATERIALS
        {
            get
            {
                return MyDico["MOTORSANDMATERIALS"];
            }
        }
        /// <summary>
        /// Saisie multiple
        /// </summary>
        static public String MULTIPLEENTRY
        {
            get
            {
                return MyDico["MULTIPLEENTRY"];
            }
        }
        /// <summary>
        /// Type d'alerte
        /// </summary>
        static public String WARNINGTYPES
        {
            get
            {
                return MyDico["WARNINGTYPES"];
            }
        }
        /// <summary>
        /// Prix
        /// </summary>
        static public String PRICES
        {
            // PRICES and PRICE share the summary "Prix" but read separate keys, so each needs its
            // own entry in the dictionary.
            get
            {
                // This key differs from PRICE only by its final letter, and the two are kept apart
                // in the dictionary.
                return MyDico["PRICES"];
            }
        }
        /// <summary>
        /// Financement
        /// </summary>
        static public String FINANCING
        {
            get
            {
                return MyDico["FINANCING"];
            }
        }
        /// <summary>
        /// Entretien et dépannage
        /// </summary>
        static public String SERVICINGANDREPAIR
        {
            get
            {
                return MyDico["SERVICINGANDREPAIR"];
            }
        }
        /// <summary>
        /// Unités
        /// </summary>
        static public String UNITS
        {
            get
            {
                return MyDico["UNITS"];
            }
        }
        /// <summary>
        /// Lieux et adresses
        /// </summary>
        static public String PLACESANDADDRESS
        {
            get
            {
                return MyDico["PLACESANDADDRESS"];
            }
        }
        /// <summary>
        /// Nature
        /// </summary>
        static public String NATURE
        {
            get
            {
                return MyDico["NATURE"];
            }
        }
        /// <summary>
        /// Mécaniciens
        /// </summary>
        static public String MECHANICIANS
        {
            get
            {
                return MyDico["MECHANICIANS"];
            }
        }
        /// <summary>
        /// Moteurs
        /// </summary>
        static public String MOTORS
        {
            get
            {
                return MyDico["MOTORS"];
            }
        }
        /// <summary>
        /// Remorques
        /// </summary>
        static public String TOWS
        {
            get
            {
                return MyDico["TOWS"];
            }
        }
        /// <summary>
        /// Equipements
        /// </summary>
        static public String EQUIPMENTS
        {
            get
            {
                return MyDico["EQUIPMENTS"];
            }
        }
        /// <summary>
        /// Saisies
        /// </summary>
        static public String ENTRIES
        {
            get
            {
                return MyDico["ENTRIES"];
            }
        }
        /// <summary>
        /// Histo.ALERTE
        /// </summary>
        static public String ALERTSHISTORY
        {
            get
            {
                return MyDico["ALERTSHISTORY"];
            }
        }
        /// <summary>
        /// Salaire au conducteur
        /// </summary>
        static public String DRIVERSWAGES
        {
            get
            {
                return MyDico["DRIVERSWAGES"];
            }
        }
        /// <summary>
        /// Histo.SALAIRE
        /// </summary>
        static public String WAGESHISTORY
        {
            get
            {
                return MyDico["WAGESHISTORY"];
            }
        }
        /// <summary>
        /// Km
        /// </summary>
        static public String KILOMETRIC
        {
            get
            {
                return MyDico["KILOMETRIC"];
            }
        }
        /// <summary>
        /// Temps
        /// </summary>
        static public String TIME
        {
            get
            {
                return MyDico["TIME"];
            }
        }
        /// <summary>
        /// Km et Temps
        /// </summary>
        static public String KILOMETRICANDTIME
        {
            get
            {
                return MyDico["KILOMETRICANDTIME"];
            }
        }
        /// <summary>
        /// Carte carburant
        /// </summary>
        static public String FUELCARD
        {
            get
            {
                return MyDico["FUELCARD"];
            }
        }
        /// <summary>
        /// Carte péage
        /// </summary>
        static public String TOLLCARD
        {
            get
            {
                return MyDico["TOLLCARD"];
            }
        }
        /// <summary>
        /// Profil de prix
        /// </summary>
        static public String PRICEPROFILE
        {
            get
            {
                return MyDico["PRICEPROFILE"];
            }
        }
        /// <summary>
        /// Profil de facturation
        /// </summary>
        static public String INVOICINGPROFILE
        {
            get
            {
                return MyDico["INVOICINGPROFILE"];
            }
        }
        /// <summary>
        /// Devise
        /// </summary>
        static public String CURRENCY
        {
            get
            {
                // This supplies the label for the currency field; the currency in use is not read
                // or set here.
                return MyDico["CURRENCY"];
            }
        }
        /// <summary>
        /// Code TVA
        /// </summary>
        static public String TVAFILE
        {
            get
            {
                return MyDico["TVAFILE"];
            }
        }
        /// <summary>
        /// Nature du sinistre
        /// </summary>
        static public String NATUREOFSINISTER
        {
            get
            {
                return MyDico["NATUREOFSINISTER"];
            }
        }
        /// <summary>
        /// Calculateur de crédit
        /// </summary>
        static public String CREDITCALCULATOR
        {
            get
            {
                return MyDico["CREDITCALCULATOR"];
            }
        }
        /// <summary>
        /// Types d'entretien
        /// </summary>
        static public String SERVICINGTYPES
        {
            get
            {
                return MyDico["SERVICINGTYPES"];
            }
        }
        /// <summary>
        /// Types de dépannage
        /// </summary>
        static public String REPAIRTYPES
        {
            get
            {
                return MyDico["REPAIRTYPES"];
            }
        }
        /// <summary>
        /// Types Entretien/Dépannage
        /// </summary>
        static public String SERVICINGREPAIRCAUSES
        {
            get
            {
                return MyDico["SERVICINGREPAIRCAUSES"];
            }
        }
        /// <summary>
        /// Autres frais
        /// </summary>
        static public String OTHERSEXPENSES
        {
            get
            {
                return MyDico["OTHERSEXPENSES"];
            }
        }
        /// <summary>
        /// Types d'unités
        /// </summary>
        static public String UNITSTYPES
        {
            get
            {
                return MyDico["UNITSTYPES"];
            }
        }
        /// <summary>
        /// Lieux et adresses
        /// </summary>
        static public String PLACESANDADDRESSFILE
        {
            // PLACESANDADDRESSFILE has the same summary as PLACESANDADDRESS but a separate key, so
            // the two labels can differ from each other.
            get
            {
                return MyDico["PLACESANDADDRESSFILE"];
            }
        }
        /// <summary>
        /// Gestion des contacts
        /// </summary>
        static public String CONTACTSMANAGMENT
        {
            // The key is matched exactly as written; the dictionary must use the same spelling.
            get
            {
                return MyDico["CONTACTSMANAGMENT"];
            }
        }
        /// <summary>
        /// Moteur
        /// </summary>
        static public String MOTOR
        {
            get
            {
                return MyDico["MOTOR"];
            }
        }
        /// <summary>
        /// Début de validité
        /// </summary>
        static public String BEGINVALIDITY
        {
            get
            {
                return MyDico["BEGINVALIDITY"];
            }
        }
        /// <summary>
        /// Fin de validité
        /// </summary>
        static public String ENDVALIDITY
        {
            get
            {
                return MyDico["ENDVALIDITY"];
            }
        }
        /// <summary>
        /// Remorque
        /// </summary>
        static public String TOW01
        {
            // TOW01 keeps its leading zero inside the key; writing TOW1 would look up a different
            // entry.
            get
            {
                return MyDico["TOW01"];
            }
        }
        /// <summary>
        /// Matériel
        /// </summary>
        static public String EQUIPMENT
        {
            get
            {
                return MyDico["EQUIPMENT"];
            }
        }
        /// <summary>
        /// Début
        /// </summary>
        static public String BEGINTIME
        {
            get
            {
                return MyDico["BEGINTIME"];
            }
        }
        /// <summary>
        /// Fin
        /// </summary>
        static public String ENDTIME
        {
            get
            {
                return MyDico["ENDTIME"];
            }
        }
        /// <summary>
        /// Maintenance
        /// </summary>
        static public String MAINTENANCE
        {
            get
            {
                return MyDico["MAINTENANCE"];
            }
        }
        /// <summary>
        /// Mécaniciens
        /// </summary>
        static public String MECHANICIANSAFFECTATION
        {
            // MECHANICIANSAFFECTATION shares its summary with MECHANICIANS yet reads its own key.
            get
            {
                return MyDico["MECHANICIANSAFFECTATION"];
            }
        }
        /// <summary>
        /// Planning de:
        /// </summary>
        static public String PLANNINGOF
        {
            get
            {
                return MyDico["PLANNINGOF"];
            }
        }
        /// <summary>
        /// Durée attribuée
        /// </summary>
        static public String ALLOCATEDDURATION
        {
            get
            {
                return MyDico["ALLOCATEDDURATION"];
            }
        }
        /// <summary>
        /// Durée restante
        /// </summary>
        static public String LEFTDURATION
        {
            get
            {
                return MyDico["LEFTDURATION"];
            }
        }
        /// <summary>
        /// Durée totale
        /// </summary>
        static public String TOTALDURATION
        {
            get
            {
                return MyDico["TOTALDURATION"];
            }
        }
        /// <summary>
        /// Liste des activités sélectionnées
        /// </summary>
        static public String SELECTEDACTIVITIES
        {
            get
            {
                return MyDico["SELECTEDACTIVITIES"];
            }
        }
        /// <summary>
        /// Le jour du:
        /// </summary>
        static public String DAYOF
        {
            get
            {
                return MyDico["DAYOF"];
            }
        }
        /// <summary>
        /// Equipe
        /// </summary>
        static public String TEAM
        {
            get
            {
                return MyDico["TEAM"];
            }
        }
        /// <summary>
        /// Non Affecté
        /// </summary>
        static public String UNASSIGNED
        {
            get
            {
                return MyDico["UNASSIGNED"];
            }
        }
        /// <summary>
        /// Suppression des informations...
        /// </summary>
        static public String DELETEINFORMATIONS
        {
            get
            {
                return MyDico["DELETEINFORMATIONS"];
            }
        }
        /// <summary>
        /// Voulez-vous créer un nouveau barème ?
        /// </summary>
        static public String WOULDYOULIKETOCREATEANEWSCALE
        {
            get
            {
                return MyDico["WOULDYOULIKETOCREATEANEWSCALE"];
            }
        }
        /// <summary>
        /// Voulez-vous GÉNÉRER des activités planifiées qui supprimeront les effets d'un planning existant ?
        /// </summary>
        static public String WOULDYOULIKETOREMOVETHEEFFECTSOFEXISTING
        {
            get
            {
                // This returns only the confirmation wording; whether generation goes ahead is
                // decided by the caller, not here.
                return MyDico["WOULDYOULIKETOREMOVETHEEFFECTSOFEXISTING"];
            }
        }
        /// <summary>
        /// Confirmez-vous la suppression des utilisateurs ?
        /// </summary>
        static public String DOYOUCONFIRMTHEDELETIONOFUSERS
        {
            get
            {
                // This returns only the confirmation wording; the deletion itself is handled
                // outside this class.
                return MyDico["DOYOUCONFIRMTHEDELETIONOFUSERS"];
            }
        }
        /// <summary>
        /// Duplication des activités...
        /// </summary>
        static public String DUPLICATIONOFACTIVITIES
        {
            get
            {
                return MyDico["DUPLICATIONOFACTIVITIES"];
            }
        }
        /// <summary>
        /// Copie en transformant le temps de conduite...
        /// </summary>
        static public String COPYTRANSFORMINGTHEDRIVINGTIME
        {
            get
            {
                return MyDico["COPYTRANSFORMINGTHEDRIVINGTIME"];
            }
        }
        /// <summary>
        /// Copie en transformant le temps de travail...
        /// </summary>
        static public String COPYTRANSFORMINGTHEWORKINGTIME
        {
            get
            {
                return MyDico["COPYTRANSFORMINGTHEWORKINGTIME"];
            }
        }
        /// <summary>
        /// Copie en transformant le temps de disponibilité...
        /// </summary>
        static public String COPYBYTRANSFORMINGTHETIMEAVAILABILITY
        {
            get
            {
                return MyDico["COPYBYTRANSFORMINGTHETIMEAVAILABILITY"];
            }
        }
        /// <summary>
        /// Copie en transformant le temps de repos...
        /// </summary>
        static public String COPYTRANSFORMINGTHERESTIN
        {
            get
            {
                return MyDico["COPYTRANSFORMINGTHERESTIN"];
            }
        }
        /// <summary>
        /// Copie en transformant le temps de l'équipage double...
        /// </summary>
        static public String COPYBYTRANSFORMINGTHEDOUBLETIMECREW
        {
            get
            {
                return MyDico["COPYBYTRANSFORMINGTHEDOUBLETIMECREW"];
            }
        }
        /// <summary>
        /// Par équipe
        /// </summary>
        static public String BYTEAM
        {
            get
            {
                return MyDico["BYTEAM"];
            }
        }
        /// <summary>
        /// Par enseigne
        /// </summary>
        static public String BYENTERPRISE
        {
            get
            {
                return MyDico["BYENTERPRISE"];
            }
        }
        /// <summary>
        /// Synchronisation des dates...
        /// </summary>
        static public String SYNCHRONIZINGDATES
        {
            get
            {
                return MyDico["SYNCHRONIZINGDATES"];
            }
        }
        /// <summary>
        /// Ajouter une équipe/stationnement
        /// </summary>
        static public String ADDATEAM
        {
            get
            {
                return MyDico["ADDATEAM"];
            }
        }
        /// <summary>
        /// Suppression de l'équipe
        /// </summary>
        static public String DELETETEAM
        {
            get
            {
                return MyDico["DELETETEAM"];
            }
        }
        /// <summary>
        /// Modifier le nom de l'équipe/stationnement
        /// </summary>
        static public String EDITTEAM
        {
            get
            {
                return MyDico["EDITTEAM"];
            }
        }
        /// <summary>
        /// Dupliquer les activités sélectionnées
        /// </summary>
        static public String DUPLICATETHESELECTEDACTIVITIES
        {
            get
            {
                return MyDico["DUPLICATETHESELECTEDACTIVITIES"];
            }
        }
        /// <summary>
        /// Dupliquer le jour
        /// </summary>
        static public String DUPLICATETHEDAY
        {
            get
            {
                return MyDico["DUPLICATETHEDAY"];
            }
        }
        /// <summary>
        /// Dupliquer la période
        /// </summary>
        static public String DUPLICATETHEPERIOD
        {
            get
            {
                return MyDico["DUPLICATETHEPERIOD"];
            }
        }
        /// <summary>
        /// Duplication en cours...
        /// </summary>
        static public String DUPLICATIONINPROGRESS
        {
            get
            {
                return MyDico["DUPLICATIONINPROGRESS"];
            }
        }
        /// <summary>
        /// Veuillez entrer un nom pour l'équipe/stationnement
        /// </summary>
        static public String PLEASEENTERANAMEFORTHENEWTEAM
        {
            get
            {
                // The text is a prompt for entering a name; this getter only supplies the label
                // and checks nothing about the name.
                return MyDico["PLEASEENTERANAMEFORTHENEWTEAM"];
            }
        }
        /// <summary>
        /// Confirmez-vous la suppression de votre équipe ou stationnement d'activités ?
        /// </summary>
        static public String DOYOUCONFIRMTHESUPPRESSIONOFTHETEAM
        {
            get
            {
                return MyDico["DOYOUCONFIRMTHESUPPRESSIONOFTHETEAM"];
            }
        }
        /// <summary>
        /// Gestion des équipes/stationnements
        /// </summary>
        static public String TEAMMANAGEMENT
        {
            get
            {
                return MyDico["TEAMMANAGEMENT"];
            }
        }
        /// <summary>
        /// Nom de l'équipe/stationnement
        /// </summary>
        static public String TEAMNAME
        {
            get
            {
                return MyDico["TEAMNAME"];
            }
        }
        /// <summary>
        /// Personnes non affectées...
        /// </summary>
        static public String PERSONSNOTAFFECTED
        {
            get
            {
                return MyDico["PERSONSNOTAFFECTED"];
            }
        }
        /// <summary>
        /// Lettre type
        /// </summary>
        static public String SAMPLELETTER
        {
            get
            {
                return MyDico["SAMPLELETTER"];
            }
        }
        /// <summary>
        /// Les données Sociales
        /// </summary>
        static public String SOCIALDATAS
        {
            get
            {
                return MyDico["SOCIALDATAS"];
            }
        }
        /// <summary>
        /// Dossier des « Données Sociales » (non obligatoire)
        /// </summary>
        static public String FOLDERWHERESOCIALDATA
        {
            get
            {
                return MyDico["FOLDERWHERESOCIALDATA"];
            }
        }
        /// <summary>
        /// Dossier des données digitales (Obligatoire)
        /// </summary>
        static public String FOLDERWHERETHEDIGITALDATA
        {
            get
            {
                return MyDico["FOLDERWHERETHEDIGITALDATA"];
            }
        }
        /// <summary>
        /// Le logiciel externe
        /// </summary>
        static public String EXTERNALSOFTWARE
        {
            get
            {
                return MyDico["EXTERNALSOFTWARE"];
            }
        }
        /// <summary>
        /// Mator.
        /// </summary>
        static public String MECHANICIANSAFFECTATIONSHORT
        {
            // The summary shows the short form; this key is separate from MECHANICIANSAFFECTATION,
            // so the long and short texts are kept apart.
            get
            {
                return MyDico["MECHANICIANSAFFECTATIONSHORT"];
            }
        }
        /// <summary>
        /// Sinistre attaché
        /// </summary>
        static public String LINKEDSINISTER
        {
            get
            {
                return MyDico["LINKEDSINISTER"];
            }
        }
        /// <summary>
        /// Alerte attachée
        /// </summary>
        static public String ASSOCIATEDWARNING
        {
            get
            {
                return MyDico["ASSOCIATEDWARNING"];
            }
        }
        /// <summary>
        /// Ajouter un type Entretien/Dépannage
        /// </summary>
        static public String ADDSERVICINGREPAIRCAUSETYPE
        {
            get
            {
                return MyDico["ADDSERVICINGREPAIRCAUSETYPE"];
            }
        }
        /// <summary>
        /// Durée prévue(minutes)
        /// </summary>
        static public String EXPECTEDDURATION
        {
            get
            {
                // The summary states minutes as the unit, but the getter only supplies the label
                // and converts nothing.
                return MyDico["EXPECTEDDURATION"];
            }
        }
        /// <summary>
        /// Durée réelle(minutes)
        /// </summary>
        static public String REALDURATION
        {
            get
            {
                // As with EXPECTEDDURATION, the unit appears only in the label text; no value is
                // converted here.
                return MyDico["REALDURATION"];
            }
        }
        /// <summary>
        /// Ajouter une opération
        /// </summary>
        static public String ADDOPERATION
        {
            get
            {
                return MyDico["ADDOPERATION"];
            }
        }
        /// <summary>
        /// Suppression opération
        /// </summary>
        static public String DELETEOPERATION
        {
            get
            {
                return MyDico["DELETEOPERATION"];
            }
        }
        /// <summary>
        /// Liste des opérations
        /// </summary>
        static public String OPERATIONSLIST
        {
            get
            {
                return MyDico["OPERATIONSLIST"];
            }
        }
        /// <summary>
        /// Recalculer le cout réel
        /// </summary>
        static public String RECALCULATEREALCOST
        {
            get
            {
                return MyDico["RECALCULATEREALCOST"];
            }
        }
        /// <summary>
        /// Nouvelle adresse :
        /// </summary>
        static public String NEWADDRESS
        {
            get
            {
                return MyDico["NEWADDRESS"];
            }
        }
        /// <summary>
        /// Adresses et lieux associés
        /// </summary>
        static public String ASSOCIATEDPLACESANDADDRESSES
        {
            get
            {
                return MyDico["ASSOCIATEDPLACESANDADDRESSES"];
            }
        }
        /// <summary>
        /// Contacts
        /// </summary>
        static public String CONTACTSLIST
        {
            get
            {
                return MyDico["CONTACTSLIST"];
            }
        }
        /// <summary>
        /// Liste des comptes bancaires
        /// </summary>
        static public String BANKACCOUNTLIST
        {
            get
            {
                return MyDico["BANKACCOUNTLIST"];
            }
        }
        /// <summary>
        /// Descativation des données saisies...
        /// </summary>
        static public String DISABLINGINPUTDATA
        {
            get
            {
                return MyDico["DISABLINGINPUTDATA"];
            }
        }
        /// <summary>
        /// Suppression des données saisies...
        /// </summary>
        static public String DELETINGINPUTDATA
        {
            get
            {
                return MyDico["DELETINGINPUTDATA"];
            }
        }
        /// <summary>
        /// Suppression des cartes achivées...
        /// </summary>
        static public String DELETEARCHIVEDCARD
        {
            get
            {
                return MyDico["DELETEARCHIVEDCARD"];
            }
        }
        /// <summary>
        /// Suppression des documents de la base de données Tachygraphe
        /// </summary>
        static public String DELETEARCHIVEDTACHY
        {
            get
            {
                return MyDico["DELETEARCHIVEDTACHY"];
            }
        }
        /// <summary>
        /// Suppression des documents GPS de la base de données
        /// </summary>
        static public String DELETEARCHIVEDDISK
        {
            get
            {
                return MyDico["DELETEARCHIVEDDISK"];
            }
        }
        /// <summary>
        /// Remplacement du véhicule par un autre...
        /// </summary>
        static public String MERGEVEHICLES
        {
            get
            {
                return MyDico["MERGEVEHICLES"];
            }
        }
        /// <summary>
        /// Modification des modèles de lettre...
        /// </summary>
        static public String MODIFYLETTERMODELS
        {
            get
            {
                return MyDico["MODIFYLETTERMODELS"];
            }
        }
        /// <summary>
        /// Modification des types d'activité relative à un profil de la fiche salarié...
        /// </summary>
        static public String MODIFYPERSONACTIVITYTYPE
        {
            get
            {
                return MyDico["MODIFYPERSONACTIVITYTYPE"];
            }
        }
        /// <summary>
        /// Enseigne
        /// </summary>
        static public String PERSONFILEACCESSTABENTERPRISE
        {
            get
            {
                return MyDico["PERSONFILEACCESSTABENTERPRISE"];
            }
        }
        /// <summary>
        /// Encadrement
        /// </summary>
        static public String PERSONFILEACCESSTABCONTROLS
        {
            get
            {
                return MyDico["PERSONFILEACCESSTABCONTROLS"];
            }
        }
        /// <summary>
        /// Autres
        /// </summary>
        static public String PERSONFILEACCESSTABOTHERS
        {
            // PERSONFILEACCESSTABOTHERS carries the same summary as OTHER but is a separate entry,
            // so the two texts can be changed independently.
            get
            {
                return MyDico["PERSONFILEACCESSTABOTHERS"];
            }
        }
        /// <summary>
        /// Station
        /// </summary>
        static public String PERSONFILEACCESSTABSTATION
        {
            get
            {
                return MyDico["PERSONFILEACCESSTABSTATION"];
            }
        }
        /// <summary>
        /// Activites
        /// </summary>
        static public String PERSONFILEACCESSTABACTIVITIES
        {
            get
            {
                return MyDico["PERSONFILEACCESSTABACTIVITIES"];
            }
        }
        /// <summary>
        /// Interimaires
        /// </summary>
        static public String PERSONFILEACCESSTABINTERIMS
        {
            get
            {
                return MyDico["PERSONFILEACCESSTABINTERIMS"];
            }
        }
        /// <summary>
        /// Qualification
        /// </summary>
        static public String PERSONFILEACCESSTABACQUISITION
        {
            get
            {
                return MyDico["PERSONFILEACCESSTABACQUISITION"];
            }
        }
        /// <summary>
        /// Alerte Kilométrique
        /// </summary>
        static public String ALERTKILOMETER
        {
            get
            {
                return MyDico["ALERTKILOMETER"];
            }
        }
        /// <summary>
        /// Label des nombres
        /// </summary>
        static public String ALERTLABEL
        {
            get
            {
                return MyDico["ALERTLABEL"];
            }
        }
        /// <summary>
        /// Restant(Km)
        /// </summary>
        static public String KILOMETERLEFT
        {
            get
            {
                return MyDico["KILOMETERLEFT"];
            }
        }
        /// <summary>
        /// Km prévus pour le service
        /// </summary>
        static public String EXPECTEDSERVICING
        {
            get
            {
                return MyDico["EXPECTEDSERVICING"];
            }
        }
        /// <summary>
        /// Non
        /// </summary>
        static public String ORDERED
        {
            // The returned text is whatever the dictionary stores under ORDERED; the summary above
            // it does not affect the lookup.
            get
            {
                return MyDico["ORDERED"];
            }
        }
        /// <summary>
        /// Important que ce soit un Certificat
        /// </summary>
        static public String CERTIFICATE
        {
            get
            {
                return MyDico["CERTIFICATE"];
            }
        }
        /// <summary>
        /// No summary is attached; the text comes only from the dictionary entry under TYRE.
        /// </summary>
        static public String TYRE
        {
            get
            {
                return MyDico["TYRE"];
            }
        }
        /// <summary>
        /// No summary is attached; what this returns depends entirely on the dictionary entry under
        /// SPACE, with no default in this class.
        /// </summary>
        static public String SPACE
        {
            get
            {
                return MyDico["SPACE"];
            }
        }
        /// <summary>
        /// Ne pas accèder aux codes de l'application dans un autre Onglet
        /// </summary>
        static public String TAB
        {
            // The summary gives guidance, not a label, but the getter still only returns the
            // dictionary text stored under TAB.
            get
            {
                return MyDico["TAB"];
            }
        }
        /// <summary>
        /// Ne pas utiliser le code de l'application (clé hard ou license)
        /// </summary>
        static public String STANDALONE
        {
            // As with TAB, the summary is guidance and the getter returns only the dictionary text
            // stored under STANDALONE.
            get
            {
                return MyDico["STANDALONE"];
            }
        }
        /// <summary>
        /// No summary is attached; the text is read from the dictionary under
        /// DRIVEBYANOTHERAPPLICATION.
        /// </summary>
        static public String DRIVEBYANOTHERAPPLICATION
        {
            get
            {
                return MyDico["DRIVEBYANOTHERAPPLICATION"];
            }
        }
        /// <summary>
        /// No summary is attached; the key is MARIED exactly as written, and a differently spelled
        /// key would be a different entry.
        /// </summary>
        static public String MARIED
        {
            get
            {
                return MyDico["MARIED"];
            }
        }
        /// <summary>
        /// No summary is attached; the digit belongs to the key SINGLE1.
        /// </summary>
        static public String SINGLE1
        {
            get
            {
                return MyDico["SINGLE1"];
            }
        }
        /// <summary>
        /// Pacsé(e)
        /// </summary>
        static public String PACS
        {
            get
            {
                return MyDico["PACS"];
            }
        }
        /// <summary>
        /// Alerte par kilométrage
        /// </summary>
        static public String KILOMETERALERT
        {
            get
            {
                return MyDico["KILOMETERALERT"];
            }
        }
        /// <summary>
        /// Alerte par période
        /// </summary>
        static public String PERIODICALALERT
        {
            get
            {
                return MyDico["PERIODICALALERT"];
            }
        }
        /// <summary>
        /// Infos salaire
        /// </summary>
        static public String PERSONFILEACCESSTABWAGE
        {
            get
            {
                return MyDico["PERSONFILEACCESSTABWAGE"];
            }
        }
        /// <summary>
        /// Ent./dép.
        /// </summary>
        static public String SERVICINGREPAIRSHORT
        {
            // This is the short form, kept under its own key apart from SERVICINGANDREPAIR.
            get
            {
                return MyDico["SERVICINGREPAIRSHORT"];
            }
        }
        /// <summary>
        /// No summary is attached; the text is read from the dictionary under WORKMODE.
        /// </summary>
        static public String WORKMODE
        {
            get
            {
                return MyDico["WORKMODE"];
            }
        }
        /// <summary>
        /// Création de fichiers MDTP...
        /// </summary>
        static public String CREATEMDTPFILES
        {
            get
            {
                return MyDico["CREATEMDTPFILES"];
            }
        }
        /// <summary>
        /// Options de la liste
        /// </summary>
        static public String OPTIONSLISTE
        {
            get
            {
                return MyDico["OPTIONSLISTE"];
            }
        }
        /// <summary>
        /// Avec les informations de localisation
        /// </summary>
        static public String INCLUDELOCATION
        {
            get
            {
                return MyDico["INCLUDELOCATION"];
            }
        }
        /// <summary>
        /// Avec les autres informations horaires(Pauses,Auto…)
        /// </summary>
        static public String INCLUDEOTHERTIMES
        {
            get
            {
                return MyDico["INCLUDEOTHERTIMES"];
            }
        }
        /// <summary>
        /// Compresser le fichier
        /// </summary>
        static public String COMPRESSFILE
        {
            get
            {
                return MyDico["COMPRESSFILE"];
            }
        }
        /// <summary>
        /// Contact
        /// </summary>
        static public String CONTACT
        {
            get
            {
                return MyDico["CONTACT"];
            }
        }
        /// <summary>
        /// Durée facturée
        /// </summary>
        static public String DURATIONINVOICED
        {
            get
            {
                return MyDico["DURATIONINVOICED"];
            }
        }
        /// <summary>
        /// Version de Maintenance
        /// </summary>
        static public String VERSIONMAINTENANCE
        {
            get
            {
                return MyDico["VERSIONMAINTENANCE"];
            }
        }
        /// <summary>
        /// Information sur la mise à jour
        /// </summary>
        static public String INFOMAINTENANCE
        {
            get
            {
                return MyDico["INFOMAINTENANCE"];
            }
        }
        /// <summary>
        /// Mettre à jour
        /// </summary>
        static public String UPDATEVERSION
        {
            get
            {
                return MyDico["UPDATEVERSION"];
            }
        }
        /// <summary>
        /// OK
        /// </summary>
        static public String OK
        {
            get
            {
                return MyDico["OK"];
            }
        }
        /// <summary>
        /// Planning des mécaniciens
        /// </summary>
        static public String MECHANICIANPLANNING
        {
            get
            {
                return MyDico["MECHANICIANPLANNING"];
            }
        }
        /// <summary>
        /// 06 heures
        /// </summary>
        static public String SIXHOUR
        {
            // The "06" in the summary is display text only; the getter does no formatting and
            // returns the stored string as it is.
            get
            {
                return MyDico["SIXHOUR"];
            }
        }
        /// <summary>
        /// 12 heures
        /// </summary>
        static public String TWELVEHOUR
        {
            get
            {
                return MyDico["TWELVEHOUR"];
            }
        }
        /// <summary>
        /// 24 heures
        /// </summary>
        static public String TWENTYFOURHOUR
        {
            get
            {
                return MyDico["TWENTYFOURHOUR"];
            }
        }
        /// <summary>
        /// Latitude et Longitude au format décimal
        /// </summary>
        static public String DECIMALLONGLAT
        {
            get
            {
                // This is only the label for the decimal coordinate format; no coordinate is
                // parsed or formatted here.
                return MyDico["DECIMALLONGLAT"];
            }
        }
        /// <summary>
        /// Format minute,seconde
        /// </summary>
        static public String DEGREELONGLAT
        {
            get
            {
                // This is only the label for the degree format; no conversion happens in this
                // getter.
                return MyDico["DEGREELONGLAT"];
            }
        }
        /// <summary>
        /// Enregistrement de l'entretien...
        /// </summary>
        static public String SAVINGSERVICING
        {
            get
            {
                return MyDico["SAVINGSERVICING"];
            }
        }
        /// <summary>
        /// Enregistrement de dépannage...
        /// </summary>
        static public String SAVINGREPAIR
        {
            get
            {
                return MyDico["SAVINGREPAIR"];
            }
        }
        /// <summary>
        /// Référence interne
        /// </summary>
        static public String INTERNALREFERENCE
        {
            get
            {
                return MyDico["INTERNALREFERENCE"];
            }
        }
        /// <summary>
        /// N°Lot
        /// </summary>
        static public String LOTNUMBER2
        {
            // The digit 2 is part of the key LOTNUMBER2, and the getter reads that entry only.
            get
            {
                return MyDico["LOTNUMBER2"];
            }
        }
        /// <summary>
        /// Valeur en km
        /// </summary>
        static public String KMVALUE
        {
            get
            {
                return MyDico["KMVALUE"];
            }
        }
        /// <summary>
        /// Qté actuelle en stock
        /// </summary>
        static public String STOCKQUANTITY
        {
            get
            {
                return MyDico["STOCKQUANTITY"];
            }
        }
        /// <summary>
        /// Qté minimum en stock
        /// </summary>
        static public String MINIMUMQUANTITY
        {
            get
            {
                return MyDico["MINIMUMQUANTITY"];
            }
        }
        /// <summary>
        /// Dernier prix d'achat
        /// </summary>
        static public String LASTBUYPRICE
        {
            get
            {
                return MyDico["LASTBUYPRICE"];
            }
        }
    }
}
