namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Cet objet de transfert est une copie de la class ITRegisterResult dans 
    /// le projet IObj_BizLogicParc pour pourvoir partager ce même objet de 
    /// transfert entre 2 assembleys, l'un contenant la logique métier sollicitée
    /// par la couche présentation (IseeBreederParcSLV_Xaml) et l'autre l'appliquant
    /// à la couche des accès aux données (IseeBreederParcDAL et ParcEFDAL).
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = "SL_IContainers.IObjects", Name = "ITRegisterResult")]
    public class ITRegisterResult
    {
        /// <summary>
        /// No DataMember sets a Name, so the property names are the wire names. Renaming one breaks
        /// exchange with the other copy of this contract.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string Result_RegisterWId { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public int Result_NumUpdate { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public int Result_Value { get; set; }

        /// <summary>
        /// Valeurs de Result_Value : 0 enregistrement accepté, 1 refusé par le service (valeur de
        /// départ), puis les refus relevés par le poste sur la réponse (numéro de série, nombre de
        /// mises à jour, identifiant d'enregistrement).
        /// </summary>
        public enum RESULTS
        {
            SUCCESS = 0,
            FAILED = 1,
            FAILED_TIMES_NUMSERIAL = 2,
            FAILED_TIMES_UPDATES = 3,
            FAILED_TIMES_REGISTERWID = 4
        }
    }
}
