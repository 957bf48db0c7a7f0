using System;
using System.Collections.Generic;

//  Code is generated. Update template if you need to change. 
namespace SoltaRix.Objects
{
	/// <summary>
	/// Inventory object
	/// </summary>
	public class Inventory : SL_Business.Objects.FkBusinessObject, IDisposable
	{ 
		#region Constructor
		/// <summary>
		/// Runs the same setup as InitInventory, so a new instance is already bound to T_Inventory
		/// and PK_TI before any load or save.
		/// </summary>
		public Inventory()
		{
			InitInventory();
		}
		/// <summary>
		/// Public, so calling it again resets TableName and PrimaryKey and replaces the saving list
		/// with a new one, which drops any change made to it.
		/// </summary>
		public void InitInventory()
		{
		    // Both values are pushed into the base class, which builds the queries from them; keep
		    // them equal to the constants below.
		    TableName  = DatatableName;
		    PrimaryKey = PrimaryKeyColumn;

            // Columns written on save. The key column is not in this list, while AllPropertiesTsl
            // starts with the base key name; a new column must be added here, to both lists below
            // and as a property.
            _allPropertiesSaving = new List<string>()
            {
            ID_F_ArticleTsl,
            DateRefInventoryTsl,
            ID_F_StorageAreasTsl,
            QuantityTsl,
            AuditTimeStampTsl,
            StockQuantityBeforeTsl,
            ID_F_StoreTsl
            };
		}

        /// <summary>
        /// Holds nothing to release; it only lets the object sit in a using block.
        /// </summary>
        public void Dispose()
        {
        }
    #endregion

		#region Constants table
		/// <summary>
		/// Nom de la table associée
		/// </summary>
        public const string DatatableName = "T_Inventory";

		#endregion

		#region Properties on data loaded
		/// <summary>
		/// All string fields start from the shared empty value rather than null, so an unloaded
		/// record reads as empty, not null.
		/// </summary>
		private string _ID_F_Article = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// ID_F_Article 
		/// </summary>
		public string ID_F_Article
		{
			get{return _ID_F_Article;}
			set
            {
                _ID_F_Article = value;
            }
		}
		private DateTime _DateRefInventory = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		/// <summary>
		/// DateRefInventory 
		/// </summary>
		public DateTime DateRefInventory
		{
			get{return _DateRefInventory;}
			set
            {
                _DateRefInventory = value;
            }
		}
		private string _ID_F_StorageAreas = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// ID_F_StorageAreas 
		/// </summary>
		public string ID_F_StorageAreas
		{
			get{return _ID_F_StorageAreas;}
			set
            {
                _ID_F_StorageAreas = value;
            }
		}
		/// <summary>
		/// Starts at 0, so a new line with no quantity set is saved as 0.
		/// </summary>
		private double _Quantity = 0;
		/// <summary>
		/// Quantity 
		/// </summary>
		public double Quantity
		{
			get{return _Quantity;}
			set
            {
                _Quantity = value;
            }
		}
		/// <summary>
		/// Unlike the other records, this one sets the audit time to the moment of construction, so
		/// a new line saved unchanged carries its creation time.
		/// </summary>
		private DateTime _AuditTimeStamp = DateTime.Now;
		/// <summary>
		/// AuditTimeStamp 
		/// </summary>
		public DateTime AuditTimeStamp
		{
			get{return _AuditTimeStamp;}
			set
            {
                _AuditTimeStamp = value;
            }
		}
		/// <summary>
		/// Starts at 0 like Quantity; a value read from the database replaces it only if a load
		/// sets it.
		/// </summary>
		private double _StockQuantityBefore = 0;
		/// <summary>
		/// StockQuantityBefore 
		/// </summary>
		public double StockQuantityBefore
		{
			get{return _StockQuantityBefore;}
			set
            {
                _StockQuantityBefore = value;
            }
		}
		private string _ID_F_Store = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// ID_F_Store 
		/// </summary>
		public string ID_F_Store
		{
			get{return _ID_F_Store;}
			set
            {
                _ID_F_Store = value;
            }
		}
		/// <summary>
		/// Clé primaire
		/// </summary>
		private const string PrimaryKeyColumn = "PK_TI";
		/// <summary>
		/// Clé primaire de la table associée avec le nom de la table devant l'id de la clé primaire
		/// </summary>
		public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;
		/// <summary>
		/// ID_F_Article devant le nom de la table associée
		/// </summary>
		public static readonly string ID_F_ArticleFullStr = DatatableName + ".ID_F_Article";
		/// <summary>
		/// DateRefInventory devant le nom de la table associée
		/// </summary>
		public static readonly string DateRefInventoryFullStr = DatatableName + ".DateRefInventory";
		/// <summary>
		/// ID_F_StorageAreas devant le nom de la table associée
		/// </summary>
		public static readonly string ID_F_StorageAreasFullStr = DatatableName + ".ID_F_StorageAreas";
		/// <summary>
		/// Quantity devant le nom de la table associée
		/// </summary>
		public static readonly string QuantityFullStr = DatatableName + ".Quantity";
		/// <summary>
		/// AuditTimeStamp devant le nom de la table associée
		/// </summary>
		public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";
		/// <summary>
		/// StockQuantityBefore devant le nom de la table associée
		/// </summary>
		public static readonly string StockQuantityBeforeFullStr = DatatableName + ".StockQuantityBefore";
		/// <summary>
		/// ID_F_Store devant le nom de la table associée
		/// </summary>
		public static readonly string ID_F_StoreFullStr = DatatableName + ".ID_F_Store";

		/// <summary>
		/// Same columns and order as the saving list, each prefixed with the table, e.g.
		/// "T_Inventory.Quantity", for queries that join other tables.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		                                                           	{
		                                                           		ID_F_ArticleFullStr, 
																		DateRefInventoryFullStr, 
																		ID_F_StorageAreasFullStr, 
																		QuantityFullStr, 
																		AuditTimeStampFullStr, 
																		StockQuantityBeforeFullStr, 
																		ID_F_StoreFullStr
		                                                           	};

		/// <summary>
		/// ID_F_Article pour les traitements
		/// </summary>
		public static readonly string ID_F_ArticleTsl = "ID_F_Article";
		/// <summary>
		/// DateRefInventory pour les traitements
		/// </summary>
		public static readonly string DateRefInventoryTsl = "DateRefInventory";
		/// <summary>
		/// ID_F_StorageAreas pour les traitements
		/// </summary>
		public static readonly string ID_F_StorageAreasTsl = "ID_F_StorageAreas";
		/// <summary>
		/// Quantity pour les traitements
		/// </summary>
		public static readonly string QuantityTsl = "Quantity";
		/// <summary>
		/// AuditTimeStamp pour les traitements
		/// </summary>
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		/// <summary>
		/// StockQuantityBefore pour les traitements
		/// </summary>
		public static readonly string StockQuantityBeforeTsl = "StockQuantityBefore";
		/// <summary>
		/// ID_F_Store pour les traitements
		/// </summary>
		public static readonly string ID_F_StoreTsl = "ID_F_Store";

		/// <summary>
		/// The key property name comes first here, so this list is one longer than the saving list
		/// and indexes in the two are offset by one.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		              {
		              	SL_Business.Objects.FkBusinessObject.PkIdPropertyName, 
		              	ID_F_ArticleTsl, 
						DateRefInventoryTsl, 
						ID_F_StorageAreasTsl, 
						QuantityTsl, 
						AuditTimeStampTsl, 
						StockQuantityBeforeTsl, 
						ID_F_StoreTsl};

		#endregion


    }
}
