using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Link row between an article and a storage area of a store, mapped to the C_ArticleStorageAreas table.
    /// </summary>
    public class CArticleStorageAreas : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "C_ArticleStorageAreas";
        private const string PrimaryKeyColumn = "PK_CFAFSA";
        public const string PrimaryKeyWithTableName = "C_ArticleStorageAreas.PK_CFAFSA";

        public static readonly string ID_F_ArticleFullStr = CArticleStorageAreas.DatatableName + ".ID_F_Article";
        public string ID_F_Article
        {
            get { return _ID_F_Article;}
            set { _ID_F_Article = value;}
        }
        string _ID_F_Article = EmptyValues.STRING;

        public static readonly string ID_F_StorageAreasFullStr = CArticleStorageAreas.DatatableName + ".ID_F_StorageAreas";
        public string ID_F_StorageAreas
        {
            get { return _ID_F_StorageAreas;}
            set { _ID_F_StorageAreas = value;}
        }
        string _ID_F_StorageAreas = EmptyValues.STRING;

        public static readonly string ID_F_StoreFullStr = CArticleStorageAreas.DatatableName + ".ID_F_Store";
        public string ID_F_Store
        {
            get { return _ID_F_Store;}
            set { _ID_F_Store = value;}
        }
        string _ID_F_Store = EmptyValues.STRING;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ID_F_ArticleFullStr,
                                                                                   ID_F_StorageAreasFullStr,
                                                                                   ID_F_StoreFullStr};

        public static readonly string ID_F_ArticleTsl = "ID_F_Article";
        public static readonly string ID_F_StorageAreasTsl = "ID_F_StorageAreas";
        public static readonly string ID_F_StoreTsl = "ID_F_Store";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   ID_F_ArticleTsl,
                                                                                   ID_F_StorageAreasTsl,
                                                                                   ID_F_StoreTsl};

        public CArticleStorageAreas():base()
        {
         InitCArticleStorageAreas();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitCArticleStorageAreas()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ID_F_ArticleTsl,
                                                   ID_F_StorageAreasTsl,
                                                   ID_F_StoreTsl};
        }

        public void Dispose()
        {

        }
    }
}
