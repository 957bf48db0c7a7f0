using System;
using System.Collections.Generic;

//     ____   _____ _______ _____   _____ _______      _____ _______ _____  _    _  _____ _______ _    _ _____  ______      _      _____ _   _ ______ 
//    / __ \ / ____|__   __|  __ \ / ____|__   __|    / ____|__   __|  __ \| |  | |/ ____|__   __| |  | |  __ \|  ____|    | |    |_   _| \ | |  ____|
//   | |  | | (___    | |  | |__) | |       | |      | (___    | |  | |__) | |  | | |       | |  | |  | | |__) | |__       | |      | | |  \| | |__   
//   | |  | |\___ \   | |  |  _  /| |       | |       \___ \   | |  |  _  /| |  | | |       | |  | |  | |  _  /|  __|      | |      | | | . ` |  __|  
//   | |__| |____) |  | |  | | \ \| |____   | |       ____) |  | |  | | \ \| |__| | |____   | |  | |__| | | \ \| |____     | |____ _| |_| |\  | |____ 
//    \____/|_____/   |_|  |_|  \_\\_____|  |_|      |_____/   |_|  |_|  \_\\____/ \_____|  |_|   \____/|_|  \_\______|    |______|_____|_| \_|______|
//                                                                                                                                                       
//                                                                                                                                                       
//  Code is generated. Update template if you need to change. 
namespace SoltaRix.Objects
{
	/// <summary>
	/// FCostStructureLine object
	/// </summary>
	public class CostStructureLine : SL_Business.Objects.FkBusinessObject, IDisposable
	{ 
		#region Constructor
		/// <summary>
		/// Runs InitCostStructureLine, so a new instance is bound to F_CostStructureLine and
		/// PK_FCSL.
		/// </summary>
		public CostStructureLine()
		{
			InitCostStructureLine();
		}
		/// <summary>
		/// Public, so calling it again resets the table and key and replaces the saving list.
		/// </summary>
		public void InitCostStructureLine()
		{
		    TableName  = DatatableName;
		    PrimaryKey = PrimaryKeyColumn;

            // Columns written on save, without the key. CostDutyFree comes before
            // DateCostStructure here but last in both lists below, so the three lists don't share
            // positions; pair them by name.
            _allPropertiesSaving = new List<string>()
            {
            ID_EnterpriseParcTsl,
            CostTypeTsl,
            CostTsl,
            AuditTimeStampTsl,
            OperationYearBeginTsl,
            OperationYearEndTsl,
            CostDutyFreeTsl,
            DateCostStructureTsl,
            BillNumberTsl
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
        public const string DatatableName = "F_CostStructureLine";

		#endregion

		#region Properties on data loaded
		private string _ID_EnterpriseParc = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// ID_EnterpriseParc 
		/// </summary>
		public string ID_EnterpriseParc
		{
			get{return _ID_EnterpriseParc;}
			set
            {
                _ID_EnterpriseParc = value;
            }
		}
		private string _CostType = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// CostType 
		/// </summary>
		public string CostType
		{
			get{return _CostType;}
			set
            {
                _CostType = value;
            }
		}
		/// <summary>
		/// Both amounts are double and start from the shared empty Double value.
		/// </summary>
		private double _Cost = SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
		/// <summary>
		/// Cost 
		/// </summary>
		public double Cost
		{
			get{return _Cost;}
			set
            {
                _Cost = value;
            }
		}
		/// <summary>
		/// The begin and end of the operation year are full DateTime values starting from the empty
		/// date; nothing here checks that begin comes before end.
		/// </summary>
		private DateTime _OperationYearBegin = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		/// <summary>
		/// OperationYearBegin 
		/// </summary>
		public DateTime OperationYearBegin
		{
			get{return _OperationYearBegin;}
			set
            {
                _OperationYearBegin = value;
            }
		}
		private DateTime _OperationYearEnd = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		/// <summary>
		/// OperationYearEnd 
		/// </summary>
		public DateTime OperationYearEnd
		{
			get{return _OperationYearEnd;}
			set
            {
                _OperationYearEnd = value;
            }
		}
		/// <summary>
		/// Starts from the empty date and is not stamped at construction, unlike Inventory.
		/// </summary>
		private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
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
		private DateTime _DateCostStructure = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		/// <summary>
		/// DateCostStructure 
		/// </summary>
		public DateTime DateCostStructure
		{
			get{return _DateCostStructure;}
			set
            {
                _DateCostStructure = value;
            }
		}
		private string _BillNumber = SL_ToolsSLV.Constants.EmptyValues.STRING;
		/// <summary>
		/// BillNumber 
		/// </summary>
		public string BillNumber
		{
			get{return _BillNumber;}
			set
            {
                _BillNumber = value;
            }
		}
		/// <summary>
		/// Declared and listed last among the properties, but saved before DateCostStructure.
		/// </summary>
		private double _CostDutyFree = SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
		/// <summary>
		/// CostDutyFree 
		/// </summary>
		public double CostDutyFree
		{
			get{return _CostDutyFree;}
			set
            {
                _CostDutyFree = value;
            }
		}
		/// <summary>
		/// Clé primaire
		/// </summary>
		private const string PrimaryKeyColumn = "PK_FCSL";
		/// <summary>
		/// Clé primaire de la table associée avec le nom de la table devant l'id de la clé primaire
		/// </summary>
		public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;
		/// <summary>
		/// ID_EnterpriseParc devant le nom de la table associée
		/// </summary>
		public static readonly string ID_EnterpriseParcFullStr = DatatableName + ".ID_EnterpriseParc";
		/// <summary>
		/// CostType devant le nom de la table associée
		/// </summary>
		public static readonly string CostTypeFullStr = DatatableName + ".CostType";
		/// <summary>
		/// Cost devant le nom de la table associée
		/// </summary>
		public static readonly string CostFullStr = DatatableName + ".Cost";
		/// <summary>
		/// OperationYearBegin devant le nom de la table associée
		/// </summary>
		public static readonly string OperationYearBeginFullStr = DatatableName + ".OperationYearBegin";
		/// <summary>
		/// OperationYearEnd devant le nom de la table associée
		/// </summary>
		public static readonly string OperationYearEndFullStr = DatatableName + ".OperationYearEnd";
		/// <summary>
		/// AuditTimeStamp devant le nom de la table associée
		/// </summary>
		public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";
		/// <summary>
		/// DateCostStructure devant le nom de la table associée
		/// </summary>
		public static readonly string DateCostStructureFullStr = DatatableName + ".DateCostStructure";
		/// <summary>
		/// BillNumber devant le nom de la table associée
		/// </summary>
		public static readonly string BillNumberFullStr = DatatableName + ".BillNumber";
		/// <summary>
		/// CostDutyFree devant le nom de la table associée
		/// </summary>
		public static readonly string CostDutyFreeFullStr = DatatableName + ".CostDutyFree";

		/// <summary>
		/// Prefixed with "F_CostStructureLine."; this order follows the properties, not the saving
		/// list, and ends with CostDutyFree.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		                                                           	{
		                                                           		ID_EnterpriseParcFullStr, 
																		CostTypeFullStr, 
																		CostFullStr, 
																		AuditTimeStampFullStr, 
																		OperationYearBeginFullStr, 
																		OperationYearEndFullStr, 
																		DateCostStructureFullStr, 
																		BillNumberFullStr, 
																		CostDutyFreeFullStr
		                                                           	};

		/// <summary>
		/// ID_EnterpriseParc pour les traitements
		/// </summary>
		public static readonly string ID_EnterpriseParcTsl = "ID_EnterpriseParc";
		/// <summary>
		/// CostType pour les traitements
		/// </summary>
		public static readonly string CostTypeTsl = "CostType";
		/// <summary>
		/// Cost pour les traitements
		/// </summary>
		public static readonly string CostTsl = "Cost";
		/// <summary>
		/// OperationYearBegin pour les traitements
		/// </summary>
		public static readonly string OperationYearBeginTsl = "OperationYearBegin";
		/// <summary>
		/// OperationYearEnd pour les traitements
		/// </summary>
		public static readonly string OperationYearEndTsl = "OperationYearEnd";
		/// <summary>
		/// AuditTimeStamp pour les traitements
		/// </summary>
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		/// <summary>
		/// DateCostStructure pour les traitements
		/// </summary>
		public static readonly string DateCostStructureTsl = "DateCostStructure";
		/// <summary>
		/// BillNumber pour les traitements
		/// </summary>
		public static readonly string BillNumberTsl = "BillNumber";
		/// <summary>
		/// CostDutyFree pour les traitements
		/// </summary>
		public static readonly string CostDutyFreeTsl = "CostDutyFree";

		/// <summary>
		/// Key name first, then the same order as AllPropertiesFullStr, which is not the saving
		/// list order.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		              {
		              	SL_Business.Objects.FkBusinessObject.PkIdPropertyName, 
		              	ID_EnterpriseParcTsl, 
						CostTypeTsl, 
						CostTsl, 
						AuditTimeStampTsl, 
						OperationYearBeginTsl, 
						OperationYearEndTsl, 
						DateCostStructureTsl, 
						BillNumberTsl, 
						CostDutyFreeTsl};

		#endregion


    }
}
