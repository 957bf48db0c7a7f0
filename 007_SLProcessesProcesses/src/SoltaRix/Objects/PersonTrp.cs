using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Columns of the transport side of the table F_Person (creation date, smart card number), added
    /// to Person. Same table and same key as Person.
    /// </summary>
    public class PersonTrp : Person, IDisposable
    {
        #region Properties

        public DateTime DateCreate { get { return _DateCreate; } set { _DateCreate = value; } }
        private DateTime _DateCreate = EmptyValues.DATETIME;

        public string SmartCardNumber { get { return _SmartCardNumber; } set { _SmartCardNumber = value; } }
        private string _SmartCardNumber = EmptyValues.STRING;

        /// <summary>
        /// Clés de recherche d'une personne lues par les imports de lignes (péage, carburant) : référence de carte,
        /// identifiant de connexion (ik), identifiant d'ordinateur de bord, clés secondaire et tertiaire.
        /// </summary>
        public string CardNumberReference { get { return _CardNumberReference; } set { _CardNumberReference = value; } }
        private string _CardNumberReference = EmptyValues.STRING;

        public long Ik { get { return _Ik; } set { _Ik = value; } }
        private long _Ik = EmptyValues.INT64;

        public long BoardComputerID { get { return _BoardComputerID; } set { _BoardComputerID = value; } }
        private long _BoardComputerID = EmptyValues.INT64;

        public string SecondaryReferenceKey { get { return _SecondaryReferenceKey; } set { _SecondaryReferenceKey = value; } }
        private string _SecondaryReferenceKey = EmptyValues.STRING;

        public string TertiaryReferenceKey { get { return _TertiaryReferenceKey; } set { _TertiaryReferenceKey = value; } }
        private string _TertiaryReferenceKey = EmptyValues.STRING;

        /// <summary>
        /// Nom complet et nom court (nom et initiale du prénom), comme IPersonParc ; pas des colonnes.
        /// </summary>
        public string FullName { get { return LastName + " " + Name; } }

        public string FullNameShort { get { return LastName + (string.IsNullOrEmpty(Name) ? "" : " " + Name.Substring(0, 1).ToUpper() + "."); } }
        #endregion

        #region Constructeurs

        public PersonTrp()
        {
            InitPersonTrp();
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Colonnes écrites à l'enregistrement : celles de Person (posées par InitPerson) puis celles du transport
        /// </summary>
        public void InitPersonTrp()
        {
            this._allPropertiesSaving = new List<string>(this._allPropertiesSaving ?? new List<string>())
            {
                DateCreateTsl,
                SmartCardNumberTsl,
                CardNumberReferenceTsl,
                IkTsl,
                BoardComputerIDTsl,
                SecondaryReferenceKeyTsl,
                TertiaryReferenceKeyTsl
            };
        }

        /// <summary>
        /// Une image dont la taille est celle d'une image vide connue est remplacée par null
        /// </summary>
        public static void ControlEmptyImage(PersonTrp persTrp)
        {
            if (persTrp.PersonImg != null &&
                SL_Tools.Constants.Generals.ListPersonImgEmptySizes.Contains(persTrp.PersonImg.Length))
            {
                persTrp.PersonImg = null;
            }
            if (persTrp.PersonVignette != null &&
                SL_Tools.Constants.Generals.ListPersonVignetteEmptySizes.Contains(persTrp.PersonVignette.Length))
            {
                persTrp.PersonVignette = null;
            }
        }

        #endregion

        #region Noms completes des proprietes

        public static readonly string DateCreateFullStr = Person.DatatableName + "." + "DateCreate";
        public static readonly string SmartCardNumberFullStr = Person.DatatableName + "." + "SmartCardNumber";
        public static readonly string CardNumberReferenceFullStr = Person.DatatableName + "." + "CardNumberReference";
        public static readonly string IkFullStr = Person.DatatableName + "." + "Ik";
        public static readonly string BoardComputerIDFullStr = Person.DatatableName + "." + "BoardComputerID";
        public static readonly string SecondaryReferenceKeyFullStr = Person.DatatableName + "." + "SecondaryReferenceKey";
        public static readonly string TertiaryReferenceKeyFullStr = Person.DatatableName + "." + "TertiaryReferenceKey";

        /// <summary>
        /// Colonnes de Person puis celles du transport, pour les requêtes
        /// </summary>
        public static new readonly List<string> AllPropertiesFullStr = new List<string>(Person.AllPropertiesFullStr)
        {
            DateCreateFullStr,
            SmartCardNumberFullStr,
            CardNumberReferenceFullStr,
            IkFullStr,
            BoardComputerIDFullStr,
            SecondaryReferenceKeyFullStr,
            TertiaryReferenceKeyFullStr
        };

        #endregion

        #region Noms des proprietes (Tsl)

        public static readonly string DateCreateTsl = "DateCreate";
        public static readonly string SmartCardNumberTsl = "SmartCardNumber";
        public static readonly string CardNumberReferenceTsl = "CardNumberReference";
        public static readonly string IkTsl = "Ik";
        public static readonly string BoardComputerIDTsl = "BoardComputerID";
        public static readonly string SecondaryReferenceKeyTsl = "SecondaryReferenceKey";
        public static readonly string TertiaryReferenceKeyTsl = "TertiaryReferenceKey";

        #endregion
    }
}
