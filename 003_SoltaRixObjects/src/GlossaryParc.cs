/*
 * Holds the values of one P_GlossaryParc record in five properties and exposes each column name
 * both table-qualified ("P_GlossaryParc.Code") and bare ("Code"). The constructor calls
 * InitGlossaryParc, which sets the inherited TableName to "P_GlossaryParc" and PrimaryKey to
 * "PK_PGP". It also fills _allPropertiesSaving with the five bare names. Only AllPropertiesTsl
 * adds the inherited PkIdPropertyName.
 */
using System;
using System.Collections.Generic;

using SL_Tools;
using SL_Business.Objects;


using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{


    public class GlossaryParc : FkBusinessObject, IDisposable
    {
        #region Constantes
        /// <summary>
        /// Qualified names repeat DatatableName as a literal prefix, e.g. "P_GlossaryParc" + "." +
        /// "Libelle". Renaming the table means editing all five strings and
        /// PrimaryKeyWithTableName.
        /// </summary>
        public static readonly string LibelleFullStr = "P_GlossaryParc.Libelle";
        public static readonly string CodeFullStr = "P_GlossaryParc.Code";
        public static readonly string TypeGlossaryParcFullStr = "P_GlossaryParc.TypeGlossaryParc";
        public static readonly string DatasFullStr = "P_GlossaryParc.Datas";
        public static readonly string Data2FullStr = "P_GlossaryParc.Data2";

        /// <summary>
        /// Omits the key column, so it has five entries against six in AllPropertiesTsl.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
                                    {
                                        LibelleFullStr,
                                        CodeFullStr,
                                        TypeGlossaryParcFullStr,
                                        DatasFullStr,
                                        Data2FullStr
                                    };

        public static readonly string LibelleTsl = "Libelle";
        public static readonly string CodeTsl = "Code";
        public static readonly string TypeGlossaryParcTsl = "TypeGlossaryParc";
        public static readonly string DatasTsl = "Datas";
        public static readonly string Data2Tsl = "Data2";

        /// <summary>
        /// PkIdPropertyName comes first, so index 0 is the key. The bare column names follow at
        /// indexes 1 to 5, in the same order as AllPropertiesFullStr.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>
                                    {
                                        PkIdPropertyName,
                                        LibelleTsl,
                                        CodeTsl,
                                        TypeGlossaryParcTsl,
                                        DatasTsl,
                                        Data2Tsl
                                    };
        #endregion Constantes

        #region Constructeurs
        public GlossaryParc()
        {
            InitGlossaryParc();
        }
        #endregion Constructeurs

        #region Publiques
        /// <summary>
        /// Calling it again resets TableName and PrimaryKey and swaps in a fresh
        /// _allPropertiesSaving list. The five property values are left untouched.
        /// </summary>
        public void InitGlossaryParc()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;

            _allPropertiesSaving = new List<string>()
                                    {
                                       LibelleTsl,
                                       CodeTsl,
                                       TypeGlossaryParcTsl,
                                       DatasTsl,
                                       Data2Tsl
                                    };
        }

        /// <summary>
        /// Object to dispose
        /// </summary>
        public void Dispose()
        {
        }
        #endregion Publiques

        #region Variables privées
        /// <summary>
        /// PrimaryKeyColumn is private, so outside code reaches the key only through
        /// PrimaryKeyWithTableName, "P_GlossaryParc.PK_PGP". That string has to match DatatableName
        /// and this value.
        /// </summary>
        const string PrimaryKeyColumn = "PK_PGP";
        public const string PrimaryKeyWithTableName = "P_GlossaryParc.PK_PGP";
        public const string DatatableName = "P_GlossaryParc";
        #endregion Variables privées

        #region Propriétés
        private string _Libelle = EmptyValues.STRING;
        public string Libelle
        {
            get { return _Libelle; }
            set
            {
                _Libelle = value;
            }
        }

        private string _Code = EmptyValues.STRING;
        public string Code
        {
            get { return _Code; }
            set
            {
                _Code = value;
            }
        }

        /// <summary>
        /// A byte, so the value ranges from 0 to 255. A wider number must be narrowed by the caller
        /// before it reaches the setter.
        /// </summary>
        private byte _TypeGlossaryParc = EmptyValues.BYTE;
        public byte TypeGlossaryParc
        {
            get { return _TypeGlossaryParc; }
            set
            {
                _TypeGlossaryParc = value;
            }
        }

        /// <summary>
        /// Datas and Data2 are both plain strings. Their setters store whatever they receive, null
        /// included, with no parsing or length check.
        /// </summary>
        private string _Datas = EmptyValues.STRING;
        public string Datas
        {
            get { return _Datas; }
            set
            {
                _Datas = value;
            }
        }

        private string _Data2 = EmptyValues.STRING;
        public string Data2
        {
            get { return _Data2; }
            set
            {
                _Data2 = value;
            }
        }
        #endregion Propriétés
    }
}//Fin du namespace
