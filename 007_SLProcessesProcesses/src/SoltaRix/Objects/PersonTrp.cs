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
                SmartCardNumberTsl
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

        /// <summary>
        /// Colonnes de Person puis celles du transport, pour les requêtes
        /// </summary>
        public static new readonly List<string> AllPropertiesFullStr = new List<string>(Person.AllPropertiesFullStr)
        {
            DateCreateFullStr,
            SmartCardNumberFullStr
        };

        #endregion

        #region Noms des proprietes (Tsl)

        public static readonly string DateCreateTsl = "DateCreate";
        public static readonly string SmartCardNumberTsl = "SmartCardNumber";

        #endregion
    }
}
