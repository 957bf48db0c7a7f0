using System.Collections.Generic;

namespace BriveVan.Processes
{
    /// <summary>
    /// Valeurs des champs libres reprises dans les formats opération des imports de carburant ($FFCODE$code$),
    /// par code de champ libre (réglage commun aux imports, rempli par l'hôte).
    /// </summary>
    public static class FuelData
    {
        public static Dictionary<string, string> FreeFieldValues { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Valeur du champ libre de code donné ; vide s'il n'en a pas.
        /// </summary>
        public static string GetFreeFieldValueFromFreeFieldCode(string freeFieldCode)
        {
            string value;
            return freeFieldCode != null && FreeFieldValues.TryGetValue(freeFieldCode, out value) ? value : string.Empty;
        }
    }
}
