namespace MisaFen.IObjects {
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using SL_Tools.Conversion;

    /// <summary>
    /// Objet d'échange d'un RImmobilization (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IRImmobilization
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public System.DateTime BeginImmobilization { get; set; }

        [DataMember]
        public System.DateTime EndImmobilization { get; set; }

        [DataMember]
        public string ID_Maintenance { get; set; }

        [DataMember]
        public string ID_Material { get; set; }

        [DataMember]
        public byte MaterialModel { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public string ID_MaintenanceGroup { get; set; }

        [DataMember]
        public int Duration { get; set; }

        [DataMember]
        public byte ID_PImmobilization { get; set; }

        [DataMember]
        public string ID_F_Enterprise { get; set; }

        [DataMember]
        public string ExternalID { get; set; }

        [DataMember]
        public string ExternalLabel { get; set; }

        [DataMember]
        public byte SyncStatus { get; set; }

        /// <summary>
        /// Type d'immobilisation (P_Immobilization) rattaché par ID_PImmobilization, renseigné par l'appelant.
        /// </summary>
        [DataMember]
        public IPImmobilization IPImmobilization { get; set; }

        /// <summary>
        /// Copie de l'immobilisation telle que chargée, pour comparer les modifications à l'état d'origine.
        /// </summary>
        [DataMember]
        public IRImmobilization ImmobilizationLoaded { get; set; }

        /// <summary>
        /// Donne à chaque immobilisation de la liste une copie d'elle-même comme état chargé.
        /// Une liste nulle ou vide et les éléments nuls sont ignorés.
        /// </summary>
        public static void SetDataLoaded(List<IRImmobilization> listIRImmobilization)
        {
            if (listIRImmobilization == null || listIRImmobilization.Count == 0) return;
            listIRImmobilization.ForEach(delegate(IRImmobilization iRImmobilization)
            {
                if (iRImmobilization != null)
                    iRImmobilization.ImmobilizationLoaded = ObjectConverter.GetOutObjectFromInObject<IRImmobilization, IRImmobilization>(iRImmobilization);
            });
        }
    }
}
