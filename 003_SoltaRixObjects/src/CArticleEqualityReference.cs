/*
 * Holds the values of one C_ArticleEqualityReference record in four properties and publishes each
 * column name twice, table-qualified such as "C_ArticleEqualityReference.ID_MainArticle" and bare
 * such as "ID_MainArticle". The constructor runs InitCArticleEqualityReference. That method sets
 * the inherited TableName and PrimaryKey from the private constants and fills _allPropertiesSaving
 * with the bare names. Only AllPropertiesTsl also carries the inherited PkIdPropertyName.
 */
using System;
using System.Collections.Generic;

using SL_Tools;
using SL_Business.Objects;


using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{


    public class CArticleEqualityReference : FkBusinessObject, IDisposable
    {
        #region Constantes
        /// <summary>
        /// Each qualified name is DatatableName plus "." plus the bare name, written out as a
        /// literal. Renaming a column means changing both strings.
        /// </summary>
        public static readonly string ID_MainArticleFullStr = "C_ArticleEqualityReference.ID_MainArticle";
        public static readonly string ID_ArticleEqualityFullStr = "C_ArticleEqualityReference.ID_ArticleEquality";
        public static readonly string AuditTimeStampFullStr = "C_ArticleEqualityReference.AuditTimeStamp";
        public static readonly string ID_F_StoreFullStr = "C_ArticleEqualityReference.ID_F_Store";

        /// <summary>
        /// Holds the four qualified names, without the primary key column.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
                                    {
                                        ID_MainArticleFullStr,
                                        ID_ArticleEqualityFullStr,
                                        AuditTimeStampFullStr,
                                        ID_F_StoreFullStr
                                    };

        public static readonly string ID_MainArticleTsl = "ID_MainArticle";
        public static readonly string ID_ArticleEqualityTsl = "ID_ArticleEquality";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string ID_F_StoreTsl = "ID_F_Store";

        /// <summary>
        /// Puts the inherited PkIdPropertyName first, ahead of the four bare names. That is the one
        /// difference from the list built in InitCArticleEqualityReference.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>
                                    {
                                        PkIdPropertyName,
                                        ID_MainArticleTsl,
                                        ID_ArticleEqualityTsl,
                                        AuditTimeStampTsl,
                                        ID_F_StoreTsl
                                    };
        #endregion Constantes

        #region Constructeurs
        public CArticleEqualityReference()
        {
            InitCArticleEqualityReference();
        }
        #endregion Constructeurs

        #region Publiques
        /// <summary>
        /// Public, so it can be called again after construction. Each call replaces
        /// _allPropertiesSaving with a new list and leaves the property values as they are.
        /// </summary>
        public void InitCArticleEqualityReference()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;

            // Lists the same four bare names in the same order as AllPropertiesTsl, but without
            // PkIdPropertyName.
            _allPropertiesSaving = new List<string>()
                                    {
                                       ID_MainArticleTsl,
                                       ID_ArticleEqualityTsl,
                                       AuditTimeStampTsl,
                                       ID_F_StoreTsl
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
        const string PrimaryKeyColumn = "PK_CAER";
        /// <summary>
        /// Spelled out as DatatableName + "." + PrimaryKeyColumn, giving
        /// "C_ArticleEqualityReference.PK_CAER". It must be kept in step with both constants by
        /// hand.
        /// </summary>
        public const string PrimaryKeyWithTableName = "C_ArticleEqualityReference.PK_CAER";
        public const string DatatableName = "C_ArticleEqualityReference";
        #endregion Variables privées

        #region Propriétés
        /// <summary>
        /// Each backing field starts at its EmptyValues constant. Each setter stores the given
        /// value with no check, so a null string is kept as passed.
        /// </summary>
        private string _ID_MainArticle = EmptyValues.STRING;
        public string ID_MainArticle
        {
            get { return _ID_MainArticle; }
            set
            {
                _ID_MainArticle = value;
            }
        }

        private string _ID_ArticleEquality = EmptyValues.STRING;
        public string ID_ArticleEquality
        {
            get { return _ID_ArticleEquality; }
            set
            {
                _ID_ArticleEquality = value;
            }
        }

        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set
            {
                _AuditTimeStamp = value;
            }
        }

        private string _ID_F_Store = EmptyValues.STRING;
        public string ID_F_Store
        {
            get { return _ID_F_Store; }
            set
            {
                _ID_F_Store = value;
            }
        }
        #endregion Propriétés
    }
}//Fin du namespace
