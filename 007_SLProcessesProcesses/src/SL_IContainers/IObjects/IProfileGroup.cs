namespace SL_IContainers.IObjects {
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Windows;
    using SL_Tools.Enums;

    /// <summary>
    /// Groupe de profils d'une catégorie : mode (simple ou contrôle total), libellés, profils du
    /// groupe et visibilité de leur liste.
    /// </summary>
    [DataContract(Namespace="SL_IContainers.IObjects", Name="IProfileGroup")]
    public class IProfileGroup
    {
        [DataMember]
        public int GroupId { get; set; }

        [DataMember]
        public EProfileMode GroupMode { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public string ActivateLabel { get; set; }

        [DataMember]
        public Visibility ProfileVisibilityList { get; set; }

        [DataMember]
        public List<IProfile> ProfilesList { get; set; }
    }
}
