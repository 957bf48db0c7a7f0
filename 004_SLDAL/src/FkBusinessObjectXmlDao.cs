/*
 * Saves a business object as an XML file under pathDb, inside the optional sub-folder XMLPath,
 * with the name XMLFilename. InitFkBusinessObjectXmlDao<T> copies that file name and sub-folder
 * from a new instance of T, and it or the setters must run before Save, because an empty
 * XMLFilename makes Save return false. Save checks the base folder, creates the sub-folder when it
 * is missing, writes through XMLManagerTool.WriteXML and reports success only if the file then
 * exists; every exception is swallowed and shows up as false.
 */
using SL_Business.Objects;
using SL_Tools.XML;
using System;
using System.IO;

namespace SL_DAL
{
    public class FkBusinessObjectXmlDao
    {
        private string _XMLFilename = string.Empty;
        private string _XMLPath = string.Empty;

        public string XMLFilename
        {
            get
            {
                return _XMLFilename;
            }
            set
            {
                _XMLFilename = value;
            }
        }

        public string XMLPath
        {
            get
            {
                return _XMLPath;
            }
            set
            {
                _XMLPath = value;
            }
        }

        /// <summary>
        /// A T without a public parameterless constructor, or an exception from its properties,
        /// leaves both fields unchanged with no error reported.
        /// </summary>
        public void InitFkBusinessObjectXmlDao<T>() where T : FkBusinessObject
        {
            try
            {
                T tmpObj = Activator.CreateInstance<T>();
                if (tmpObj != null)
                {
                    _XMLFilename = tmpObj.XMLFilename;
                    _XMLPath = tmpObj.XMLPath;
                }
            }
            catch
            {

            }
        }

        public bool Save<T>(ref T obj, string pathDb) where T : FkBusinessObject
        {
            bool saved = false;
            string filename = string.Empty;

            try
            {
                // pathDb must already exist; only the XMLPath sub-folder is created when needed.
                if (obj != null && ControlDirectory(pathDb, XMLPath) && !string.IsNullOrEmpty(XMLFilename))
                {
                    filename = GetFilename(pathDb);

                    if (!string.IsNullOrEmpty(filename))
                    {
                        XMLManagerTool.WriteXML(filename, obj, typeof(T));

                        // Success is judged by a file being present at the combined path after the
                        // write.
                        if (File.Exists(filename))
                        {
                            saved = true;
                        }
                    }
                }

            }
            catch
            {

            }

            return saved;
        }

        private bool ControlDirectory(string pathDb, string xmlPath)
        {
            // The result is true only when pathDb exists and xmlPath is empty, or the combined
            // folder exists or could be created; pathDb itself is never created.
            bool retValue = false;
            string tmpPath = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(pathDb))
                {
                    if (System.IO.Directory.Exists(pathDb))
                    {
                        if (!string.IsNullOrEmpty(xmlPath))
                        {
                            tmpPath = System.IO.Path.Combine(pathDb, xmlPath);

                            //Création du dossier de recherche si le chemin n'existe pas.
                            if (!System.IO.Directory.Exists(tmpPath))
                            {
                                System.IO.Directory.CreateDirectory(tmpPath);

                                if (System.IO.Directory.Exists(tmpPath))
                                {
                                    retValue = true;
                                }
                            }
                            else
                            {
                                retValue = true;
                            }
                        }
                        else
                        {
                            retValue = true;
                        }
                    }
                }

            }
            catch
            {

            }

            return retValue;
        }

        private string GetFilename(string pathDb)
        {
            // Example: pathDb data, XMLPath xml and XMLFilename obj.xml give data/xml/obj.xml with
            // the platform separator; without XMLPath the file sits directly in pathDb, and an
            // empty pathDb or XMLFilename gives an empty string.
            string filename = string.Empty;

            if (!string.IsNullOrEmpty(pathDb) && !string.IsNullOrEmpty(XMLFilename))
            {
                if (!string.IsNullOrEmpty(XMLPath))
                {
                    filename = System.IO.Path.Combine(pathDb, XMLPath);
                    filename = System.IO.Path.Combine(filename, XMLFilename);
                }
                else
                {
                    filename = System.IO.Path.Combine(pathDb, XMLFilename);
                }
            }

            return filename;
        }

        /// <summary>
        /// Dispose has an empty body; the class holds nothing but its two path strings.
        /// </summary>
        public void Dispose()
        {

        }
    }
}
