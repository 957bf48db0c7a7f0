using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SL_WebServices
{
    /// <summary>
    /// Le fichier d'informations : la liste des informations et la date de son téléchargement
    /// (rechargé au bout de 7 jours). Filename est l'emplacement local, non écrit dans le fichier.
    /// </summary>
    [Serializable]
    public class Informations
    {
        #region PROPERTIES

        public DateTime DtDownloaded
        {
            get { return _DtDownloaded; }
            set { _DtDownloaded = value; }
        }

        public List<Information> ListInformations
        {
            get { return _ListInformations; }
            set { _ListInformations = value; }
        }

        [XmlIgnore]
        public string Filename
        {
            get { return _Filename; }
            set { _Filename = value; }
        }

        #endregion

        #region FIELDS

        private DateTime _DtDownloaded = DateTime.MinValue;
        private List<Information> _ListInformations = new List<Information>();
        private string _Filename = null;

        #endregion
    }
}
