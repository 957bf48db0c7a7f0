using System;

namespace MisaFen.IObjects
{
    /// <summary>
    ///  Entête d'un fichier MDTP : type de fichier, version de la norme, constructeur, checksum.
    /// </summary>
    [Serializable]
    public class UIMDTP_Header
    {
        #region Champs

        public string TypeFile
        {
            get { return _TypeFile; }
            set { _TypeFile = value; }
        }

        public int VersionNorme
        {
            get { return _VersionNorme; }
            set { _VersionNorme = value; }
        }

        public string FileConstructor
        {
            get { return _FileConstructor; }
            set { _FileConstructor = value; }
        }

        public string CheckSum
        {
            get { return _CheckSum; }
            set { _CheckSum = value; }
        }

        #endregion

        #region Variables

        private string _TypeFile = null;
        private int _VersionNorme = 0;
        private string _FileConstructor = null;
        private string _CheckSum = null;

        #endregion
    }
}
