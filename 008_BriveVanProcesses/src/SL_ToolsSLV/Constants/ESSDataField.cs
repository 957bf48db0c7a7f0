namespace SL_ToolsSLV.Constants
{
    /// <summary>
    /// Numéros des champs de la fiche personne par lesquels une personne est cherchée (GetPersonId);
    /// comparés aux entiers de la liste listESSDataField.
    /// </summary>
    public static class ESSDataField
    {
        /// <summary>Matricule (F_Person.SerialNumber).</summary>
        public const int FPAGE_SERIAL_NUMBER = 3;

        /// <summary>Identifiant (F_Person.Identifier).</summary>
        public const int FPAGE_SERIAL_ID = 4;

        /// <summary>Numéro de sécurité sociale (F_Person.SSN).</summary>
        public const int FPAGE_ID_NUMBER = 5;

        /// <summary>Prénom et matricule.</summary>
        public const int FPAGE_FIRST_NAME_SERIAL_NUMBER = 6;

        /// <summary>Identifiant de la carte de l'ordinateur de bord (F_PersonParc.BoardComputerCardId).</summary>
        public const int FPAGE_BCARD_ID_NUMBER = 7;
    }
}
