/*
 * Models one row of the C_OrderOfParcControl table as four string identifier columns. Each column
 * name is held in two forms: table-qualified and bare. The constructor calls
 * InitOrderOfParcControl, which sets the inherited table name, key column and saving list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using SL_ToolsSLV.Constants;
using SL_Business.Objects;

namespace SoltaRix.Objects
{
    public class OrderOfParcControl : FkBusinessObject, IDisposable
    {
        #region Constants

		public const string DatatableName = "C_OrderOfParcControl";
        /// <summary>
        /// This is the bare key column name. PrimaryKeyWithTableName repeats the table and key by
        /// hand, so renaming either constant means editing that string too.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_COOPC";
        public const string PrimaryKeyWithTableName = "C_OrderOfParcControl.PK_COOPC";
		
        #endregion

        #region Variables

		/// <summary>
		/// Each of the four identifiers starts from EmptyValues.STRING rather than null.
		/// </summary>
		string _ID_RepairOrder = EmptyValues.STRING;
		string _ID_ParcControl = EmptyValues.STRING;
		string _ID_F_Store = EmptyValues.STRING;
		string _ID_HardwareControl = EmptyValues.STRING;

		public static readonly string ID_RepairOrderFullStr = "C_OrderOfParcControl.ID_RepairOrder";
		public static readonly string ID_ParcControlFullStr = "C_OrderOfParcControl.ID_ParcControl";
		public static readonly string ID_F_StoreFullStr = "C_OrderOfParcControl.ID_F_Store";
		public static readonly string ID_HardwareControlFullStr = "C_OrderOfParcControl.ID_HardwareControl";

		/// <summary>
		/// This list holds only the four qualified column names. The qualified key is kept apart in
		/// PrimaryKeyWithTableName.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>() 
		{
			ID_RepairOrderFullStr,
			ID_ParcControlFullStr,
			ID_F_StoreFullStr,
			ID_HardwareControlFullStr
		};
		public static readonly string ID_RepairOrderTsl = "ID_RepairOrder";
        public static readonly string ID_ParcControlTsl = "ID_ParcControl";
        public static readonly string ID_F_StoreTsl = "ID_F_Store";
        public static readonly string ID_HardwareControlTsl = "ID_HardwareControl";

        /// <summary>
        /// Unlike the qualified list, this one begins with the inherited key property name, so it
        /// has five entries.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
			FkBusinessObject.PkIdPropertyName,
            ID_RepairOrderTsl,
            ID_ParcControlTsl,
            ID_F_StoreTsl,
            ID_HardwareControlTsl
		};
		
        #endregion

        #region Properties

		public string ID_RepairOrder
		{
			get { return _ID_RepairOrder; }
			set { _ID_RepairOrder = value; }
		}

		public string ID_ParcControl
		{
			get { return _ID_ParcControl; }
			set { _ID_ParcControl = value; }
		}

		public string ID_F_Store
		{
			get { return _ID_F_Store; }
			set { _ID_F_Store = value; }
		}

		/// <summary>
		/// The alert (F_HardwareControl) the link belongs to, for automatic maintenance.
		/// </summary>
		public string ID_HardwareControl
		{
			get { return _ID_HardwareControl; }
			set { _ID_HardwareControl = value; }
		}
        #endregion

        #region Constructors

        public OrderOfParcControl()
			: base()
		{
			InitOrderOfParcControl();
		}	
		
		/// <summary>
		/// This method is public and can be called again. It reassigns the table name, key column
		/// and saving list, but leaves the four field values untouched.
		/// </summary>
		public void InitOrderOfParcControl()
		{
			TableName = DatatableName;
			PrimaryKey = PrimaryKeyColumn;

			// This is AllPropertiesTsl without the key property name. A new column needs a
			// matching entry here, in AllPropertiesTsl and in AllPropertiesFullStr.
			_allPropertiesSaving = new List<string>()
			{
				ID_RepairOrderTsl,
				ID_ParcControlTsl,
				ID_F_StoreTsl,
				ID_HardwareControlTsl
			};
		}
		#endregion

		#region IDisposable Membres

        /// <summary>
        /// It releases nothing, but it lets the object be placed in a using block.
        /// </summary>
        public void Dispose()
		{
				
		}
		
		#endregion
    }
}
