using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MisaFen.BusinessObject
{
    /// <summary>
    /// Recherche / suppression des doublons d'une table de données (découpage des données) :
    /// nom de la table, nombre de lignes, nombre de lignes distinctes, nombre de lignes à supprimer
    /// (total - distinctes), nombre de lignes supprimées (-1 tant que rien n'a été tenté) et choix
    /// de l'utilisateur de traiter la table.
    /// </summary>
    [DataContract(Namespace = "MisaFen.BusinessObject", Name = "ISplitData")]
    public class ISplitData
    {
        #region Constructors
        public ISplitData()
        {
        }

        public ISplitData(string tableName, int nbTotal, int nbDistinct, int nbToDelete, bool splitThis)
        {
            TableName = tableName;
            NbTotal = nbTotal;
            NbDistinct = nbDistinct;
            NbToDelete = nbToDelete;
            SplitThis = splitThis;
        }
        #endregion

        #region Properties
        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public int NbTotal { get; set; }

        [DataMember]
        public int NbDistinct { get; set; }

        [DataMember]
        public int NbToDelete { get; set; }

        [DataMember]
        public int NbDeleted { get; set; }

        [DataMember]
        public bool SplitThis { get; set; }

        /// <summary>
        /// Lignes supprimées (ou fusionnées), une ligne par groupe traité, numérotées à la suite sur
        /// toutes les tables traitées avec cet objet.
        /// </summary>
        [DataMember]
        public List<string> Listing
        {
            get { return _Listing ?? (_Listing = new List<string>()); }
            set { _Listing = value; }
        }
        private List<string> _Listing;
        #endregion
    }
}
