using System;
using System.Collections.Generic;

//    ______ _____  ______ ______   ______ _____ ______ _      _____  
//   |  ____|  __ \|  ____|  ____| |  ____|_   _|  ____| |    |  __ \ 
//   | |__  | |__) | |__  | |__    | |__    | | | |__  | |    | |  | |
//   |  __| |  _  /|  __| |  __|   |  __|   | | |  __| | |    | |  | |
//   | |    | | \ \| |____| |____  | |     _| |_| |____| |____| |__| |
//   |_|    |_|  \_\______|______| |_|    |_____|______|______|_____/ 
//  Code is generated. Update template if you need to change. 
namespace SoltaRix.Objects
{
	/// <summary>
	/// FreeField object
	/// </summary>
	public class FreeField : SL_Business.Objects.FkBusinessObject, IDisposable
	{ 
		#region Constructor
		/// <summary>
		/// Runs InitFreeField, so a new instance is already bound to P_FreeField and PK_PF.
		/// </summary>
		public FreeField()
		{
			InitFreeField();
		}
		/// <summary>
		/// Public, so calling it again resets the table and key and replaces the saving list.
		/// </summary>
		public void InitFreeField()
		{
		    TableName  = DatatableName;
		    PrimaryKey = PrimaryKeyColumn;

            // Columns written on save, without the key; the same four columns appear in both lists
            // below.
            _allPropertiesSaving = new List<string>()
            {
            CodeTsl,
            LabelTsl,
            ID_PFFTTsl,
            TypeFieldTsl
            };
		}

        /// <summary>
        /// Holds nothing to release; it only allows use in a using block.
        /// </summary>
        public void Dispose()
        {
        }
    #endregion

		#region Constants table
		/// <summary>
		/// Nom de la table associée
		/// </summary>
        public const string DatatableName = "P_FreeField";

		#endregion

		#region Properties on data loaded
		private string _Code = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// Code 
		/// </summary>
		public string Code
		{
			get{return _Code;}
			set
            {
                _Code = value;
            }
		}
		private string _Label = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// Label 
		/// </summary>
		public string Label
		{
			get{return _Label;}
			set
            {
                _Label = value;
            }
		}
		/// <summary>
		/// Strings start from the shared empty value, so an unset ID_PFFT is empty, not null.
		/// </summary>
		private string _ID_PFFT = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// ID_PFFT 
		/// </summary>
		public string ID_PFFT
		{
			get{return _ID_PFFT;}
			set
            {
                _ID_PFFT = value;
            }
		}
		/// <summary>
		/// A single byte starting from the shared empty byte value until loaded.
		/// </summary>
		private byte _TypeField = SL_ToolsSLV.Constants.EmptyValues.BYTE;
		/// <summary>
		/// TypeField 
		/// </summary>
		public byte TypeField
		{
			get{return _TypeField;}
			set
            {
                _TypeField = value;
            }
		}
		/// <summary>
		/// Clé primaire
		/// </summary>
		private const string PrimaryKeyColumn = "PK_PF";
		/// <summary>
		/// Clé primaire de la table associée avec le nom de la table devant l'id de la clé primaire
		/// </summary>
		public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;
		/// <summary>
		/// Code devant le nom de la table associée
		/// </summary>
		public static readonly string CodeFullStr = DatatableName + ".Code";
		/// <summary>
		/// Label devant le nom de la table associée
		/// </summary>
		public static readonly string LabelFullStr = DatatableName + ".Label";
		/// <summary>
		/// ID_PFFT devant le nom de la table associée
		/// </summary>
		public static readonly string ID_PFFTFullStr = DatatableName + ".ID_PFFT";
		/// <summary>
		/// TypeField devant le nom de la table associée
		/// </summary>
		public static readonly string TypeFieldFullStr = DatatableName + ".TypeField";

		/// <summary>
		/// Same order as the saving list, each prefixed with "P_FreeField.".
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		                                                           	{
		                                                           		CodeFullStr, 
																		LabelFullStr, 
																		ID_PFFTFullStr, 
																		TypeFieldFullStr
		                                                           	};

		/// <summary>
		/// Code pour les traitements
		/// </summary>
		public static readonly string CodeTsl = "Code";
		/// <summary>
		/// Label pour les traitements
		/// </summary>
		public static readonly string LabelTsl = "Label";
		/// <summary>
		/// ID_PFFT pour les traitements
		/// </summary>
		public static readonly string ID_PFFTTsl = "ID_PFFT";
		/// <summary>
		/// TypeField pour les traitements
		/// </summary>
		public static readonly string TypeFieldTsl = "TypeField";

		/// <summary>
		/// Key name first, then the saving list order.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		              {
		              	SL_Business.Objects.FkBusinessObject.PkIdPropertyName, 
		              	CodeTsl, 
						LabelTsl, 
						ID_PFFTTsl, 
						TypeFieldTsl};

		#endregion


    }
}
