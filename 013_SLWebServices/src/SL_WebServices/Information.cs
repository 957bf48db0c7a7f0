using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SL_WebServices
{
    /// <summary>
    /// Une information diffusée aux postes (fichier d'informations téléchargé). Les listes cibles
    /// sont lues dans le fichier sous forme de texte "1;2;3" (champs ...Str) et converties à la
    /// lecture ; IsChecking et Enabled sont des choix locaux conservés d'un téléchargement à
    /// l'autre.
    /// </summary>
    [Serializable]
    public class Information
    {
        #region PROPERTIES

        public Int32 Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public bool IsChecking
        {
            get { return _IsChecking; }
            set { _IsChecking = value; }
        }

        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; }
        }

        public string TargetListCountriesStr
        {
            get { return _TargetListCountriesStr; }
            set { _TargetListCountriesStr = value; }
        }

        public string TargetListDistributorStr
        {
            get { return _TargetListDistributorStr; }
            set { _TargetListDistributorStr = value; }
        }

        public string TargetListProductCodesStr
        {
            get { return _TargetListProductCodesStr; }
            set { _TargetListProductCodesStr = value; }
        }

        public string TargetListSerialNumberStr
        {
            get { return _TargetListSerialNumberStr; }
            set { _TargetListSerialNumberStr = value; }
        }

        [XmlIgnore]
        public List<Int32> TargetListCountries
        {
            get { return _TargetListCountries; }
            set { _TargetListCountries = value; }
        }

        [XmlIgnore]
        public List<Int32> TargetListDistributor
        {
            get { return _TargetListDistributor; }
            set { _TargetListDistributor = value; }
        }

        [XmlIgnore]
        public List<Int32> TargetListProductCodes
        {
            get { return _TargetListProductCodes; }
            set { _TargetListProductCodes = value; }
        }

        [XmlIgnore]
        public List<Int32> TargetListSerialNumber
        {
            get { return _TargetListSerialNumber; }
            set { _TargetListSerialNumber = value; }
        }

        #endregion

        #region FIELDS

        private Int32 _Id = 0;
        private bool _IsChecking = false;
        private bool _Enabled = true;
        private string _TargetListCountriesStr = null;
        private string _TargetListDistributorStr = null;
        private string _TargetListProductCodesStr = null;
        private string _TargetListSerialNumberStr = null;
        private List<Int32> _TargetListCountries = new List<Int32>();
        private List<Int32> _TargetListDistributor = new List<Int32>();
        private List<Int32> _TargetListProductCodes = new List<Int32>();
        private List<Int32> _TargetListSerialNumber = new List<Int32>();

        #endregion
    }
}
