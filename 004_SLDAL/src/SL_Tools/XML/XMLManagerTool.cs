using System;
using System.IO;
using System.Xml.Serialization;

namespace SL_Tools.XML
{
    /// <summary>
    /// Lecture et écriture d'un objet dans un fichier XML (XmlSerializer sur le type donné).
    /// </summary>
    public static class XMLManagerTool
    {
        #region LECTURE

        /// <summary>
        /// Lit le fichier et remplace obj par l'objet lu. Si le fichier manque ou ne se lit pas,
        /// obj revient à null : les appelants testent obj != null et son type.
        /// </summary>
        public static void ReadXML(string filename, ref object obj, Type type)
        {
            try
            {
                using (FileStream stream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    obj = new XmlSerializer(type).Deserialize(stream);
                }
            }
            catch (Exception)
            {
                obj = null;
            }
        }

        #endregion

        #region ECRITURE

        /// <summary>
        /// Ecrit obj dans le fichier (créé ou remplacé), le dossier est créé si besoin.
        /// </summary>
        public static void WriteXML(string filename, object obj, Type type)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(filename));
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            using (FileStream stream = new FileStream(filename, FileMode.Create, FileAccess.Write))
            {
                new XmlSerializer(type).Serialize(stream, obj);
            }
        }

        #endregion
    }
}
