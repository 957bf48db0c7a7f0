/*
 * Maps one row of the C_OrderArticle table, which pairs an article id with an order id, onto a
 * subclass of FkBusinessObject. The static members give each column name two ways: once qualified
 * with the table name and once bare. The constructor runs InitCOrderArticle, which passes the
 * table name, the primary key column and the bare names to inherited members.
 */
using System;
using System.Collections.Generic;
using SL_ToolsSLV;
using SL_ToolsSLV.Constants;
using Languages;
using SL_Business.Objects;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Classes métier des articles associés à la commandes
    /// </summary>
    /// <remarks></remarks>
    public class COrderArticle: FkBusinessObject, IDisposable
    {
    #region Static
    public const string DatatableName = "C_OrderArticle";
    private const string PrimaryKeyColumn = "PK_COA";
    public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

    
    // Static Full String
    public static readonly string ID_ArticleFullStr = DatatableName + ".ID_Article";
    public static readonly string ID_OrderFullStr = DatatableName + ".ID_Order";
     
    /// <summary>
    /// Static readonly initializers run in declaration order, so this list must stay below the two
    /// fields it holds, or it would capture nulls. It leaves out the primary key, unlike
    /// AllPropertiesTsl below.
    /// </summary>
    public static readonly List<string> AllPropertiesFullStr = new List<string>() {
    	ID_ArticleFullStr,
    	ID_OrderFullStr};
    
    // Static Property Name
    public static readonly string ID_ArticleTsl = "ID_Article";
    public static readonly string ID_OrderTsl = "ID_Order";
     
    public static readonly List<string> AllPropertiesTsl = new List<string>() {
    	PkIdPropertyName,
    	ID_ArticleTsl,
    	ID_OrderTsl};
     
    #endregion
    #region "Attributs"

        #region Public Fields

        private string _ID_Article = EmptyValues.STRING;
        private string _ID_Order = EmptyValues.STRING;

        #endregion
    #endregion

    #region "Constructeur - Destructeur"
        public COrderArticle()
        {
            InitCOrderArticle();
        }
        #region InitCOrderArticle

    /// <summary>
    /// Being public, this can be called again. Each call replaces _allPropertiesSaving with a new
    /// list that omits the primary key name, and it leaves the ID_Article and ID_Order values as
    /// they are.
    /// </summary>
    public void InitCOrderArticle()
    {
        TableName = DatatableName;
        PrimaryKey = PrimaryKeyColumn;
        _allPropertiesSaving = new List<string>() {
    	ID_ArticleTsl,
    	ID_OrderTsl
        };
    }
    #endregion
        
    #region IDisposable 

    // IDisposable
    public void Dispose()
    {
    }

    #endregion
    #endregion

	#region "Proprétés"
		        ///<summary>
        /// Get or Set the string that represent ID_Article
        ///</summary>
		public string  ID_Article
			{
				get { return _ID_Article; }
				set { _ID_Article = value; }
			}
		        ///<summary>
        /// Get or Set the string that represent ID_Order
        ///</summary>
		public string  ID_Order
			{
				get { return _ID_Order; }
				set { _ID_Order = value; }
			}
	#endregion
    }
}
