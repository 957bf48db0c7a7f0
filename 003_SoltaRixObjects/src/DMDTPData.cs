using System;
using System.Collections.Generic;

//     _____  __  __ _____ _______ _____  _____        _______       
//    |  __ \|  \/  |  __ \__   __|  __ \|  __ \      |__   __|/\    
//    | |  | | \  / | |  | | | |  | |__) | |  | |        | |  /  \   
//    | |  | | |\/| | |  | | | |  |  ___/| |  | |        | | / /\ \  
//    | |__| | |  | | |__| | | |  | |    | |__| |        | |/ ____ \ 
//    |_____/|_|  |_|_____/  |_|  |_|    |_____/         |_/_/    \_\
//                                                                   
//                                                                   
//  Code is generated. Update template if you need to change. 
namespace SoltaRix.Objects
{
	/// <summary>
	/// MDTPData object
	/// </summary>
	public class DMDTPData : SL_Business.Objects.FkBusinessObject, IDisposable
	{ 
		#region Constructor
		/// <summary>
		/// Runs InitDMDTPData, so a new instance is bound to D_MDTPData and PK_MD.
		/// </summary>
		public DMDTPData()
		{
			InitDMDTPData();
		}
		/// <summary>
		/// Public, so calling it again resets the table and key and replaces the saving list.
		/// </summary>
		public void InitDMDTPData()
		{
		    TableName  = DatatableName;
		    PrimaryKey = PrimaryKeyColumn;

            // Columns written on save, without the key. Three of them are raw byte arrays.
            _allPropertiesSaving = new List<string>()
            {
            MDTPDataTsl,
            MagnifiedImgTsl,
            DiskImgTsl,
            ID_DSDTsl
            };
		}

        /// <summary>
        /// Holds nothing to release, not even the byte arrays; it only allows use in a using block.
        /// </summary>
        public void Dispose()
        {
        }
    #endregion

		#region Constants table
		/// <summary>
		/// Nom de la table associée
		/// </summary>
        public const string DatatableName = "D_MDTPData";

		#endregion

		#region Properties on data loaded
		/// <summary>
		/// Unlike the byte arrays in FTacho, these three have no initializer, so they are null
		/// until set or loaded; check for null before reading Length.
		/// </summary>
		private byte[] _MDTPData;
		/// <summary>
		/// MDTPData 
		/// </summary>
		public byte[] MDTPData
		{
			get{return _MDTPData;}
			set
            {
                _MDTPData = value;
            }
		}
		private byte[] _MagnifiedImg;
		/// <summary>
		/// MagnifiedImg 
		/// </summary>
		public byte[] MagnifiedImg
		{
			get{return _MagnifiedImg;}
			set
            {
                _MagnifiedImg = value;
            }
		}
		private byte[] _DiskImg;
		/// <summary>
		/// DiskImg 
		/// </summary>
		public byte[] DiskImg
		{
			get{return _DiskImg;}
			set
            {
                _DiskImg = value;
            }
		}
		/// <summary>
		/// The only field here with a default; it starts from the shared empty string.
		/// </summary>
		private string _ID_DSD = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// ID_DSD 
		/// </summary>
		public string ID_DSD
		{
			get{return _ID_DSD;}
			set
            {
                _ID_DSD = value;
            }
		}
		/// <summary>
		/// Clé primaire
		/// </summary>
		private const string PrimaryKeyColumn = "PK_MD";
		/// <summary>
		/// Clé primaire de la table associée avec le nom de la table devant l'id de la clé primaire
		/// </summary>
		public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;
		/// <summary>
		/// MDTPData devant le nom de la table associée
		/// </summary>
		public static readonly string MDTPDataFullStr = DatatableName + ".MDTPData";
		/// <summary>
		/// MagnifiedImg devant le nom de la table associée
		/// </summary>
		public static readonly string MagnifiedImgFullStr = DatatableName + ".MagnifiedImg";
		/// <summary>
		/// DiskImg devant le nom de la table associée
		/// </summary>
		public static readonly string DiskImgFullStr = DatatableName + ".DiskImg";
		/// <summary>
		/// ID_DSD devant le nom de la table associée
		/// </summary>
		public static readonly string ID_DSDFullStr = DatatableName + ".ID_DSD";

		/// <summary>
		/// Same order as the saving list, each prefixed with "D_MDTPData.".
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		                                                           	{
		                                                           		MDTPDataFullStr, 
																		MagnifiedImgFullStr, 
																		DiskImgFullStr, 
																		ID_DSDFullStr
		                                                           	};

		/// <summary>
		/// MDTPData pour les traitements
		/// </summary>
		public static readonly string MDTPDataTsl = "MDTPData";
		/// <summary>
		/// MagnifiedImg pour les traitements
		/// </summary>
		public static readonly string MagnifiedImgTsl = "MagnifiedImg";
		/// <summary>
		/// DiskImg pour les traitements
		/// </summary>
		public static readonly string DiskImgTsl = "DiskImg";
		/// <summary>
		/// ID_DSD pour les traitements
		/// </summary>
		public static readonly string ID_DSDTsl = "ID_DSD";

		/// <summary>
		/// Key name first, then the saving list order.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		              {
		              	SL_Business.Objects.FkBusinessObject.PkIdPropertyName, 
		              	MDTPDataTsl, 
						MagnifiedImgTsl, 
						DiskImgTsl, 
						ID_DSDTsl};

		#endregion


    }
}
