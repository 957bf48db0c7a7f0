/*
 * Maps a row of the C_CheckListRepairOrder table that links a document ID to a repair order ID
 * onto a business object. The constructor runs the init method, which sets the table name, the
 * primary key column and the list of properties to save.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV;
using Constants = SL_ToolsSLV.Constants;
using SL_Business;

namespace SoltaRix.Objects
{
    public class CCheckListRepairOrder : FkBusinessObject, IDisposable
    {
        /// <summary>
        /// Datatable name to DB.
        /// </summary>
        public const string DatatableName = "C_CheckListRepairOrder";
        private const string PrimaryKeyColumn = "PK_CCR";
        /// <summary>
        /// Evaluates to "C_CheckListRepairOrder.PK_CCR", for queries that name the table.
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;


        public static readonly string ID_DocumentFullStr = "C_CheckListRepairOrder.ID_Document";
        public static readonly string ID_RepairOrderFullStr = "C_CheckListRepairOrder.ID_RepairOrder";
        /// <summary>
        /// Table-qualified column names; the primary key is not included.
        /// </summary>
        public static readonly List<String> AllPropertiesFullStr = new List<String> { ID_DocumentFullStr,ID_RepairOrderFullStr};


        public static readonly string ID_DocumentTsl = "ID_Document";
        public static readonly string ID_RepairOrderTsl = "ID_RepairOrder";
        /// <summary>
        /// Bare property names, with the inherited PkIdPropertyName first, unlike the saving list
        /// built in InitCCheckListRepairOrder.
        /// </summary>
        public static readonly List<String> AllPropertiesTsl = new List<String> { PkIdPropertyName,ID_DocumentTsl,ID_RepairOrderTsl};


        public string ID_Document
        {
            get { return _ID_Document; }
            set { _ID_Document = value; }
        }

        public string ID_RepairOrder
        {
            get { return _ID_RepairOrder; }
            set { _ID_RepairOrder = value; }
        }


        /// <summary>
        /// Both IDs start at Constants.EmptyValues.STRING until they are set.
        /// </summary>
        private string _ID_Document = Constants.EmptyValues.STRING;
        private string _ID_RepairOrder = Constants.EmptyValues.STRING;

        public CCheckListRepairOrder()
        {
            InitCCheckListRepairOrder();
        }

        /// <summary>
        /// Public, so calling it again resets the table metadata and rebuilds the saving list,
        /// which leaves out the primary key.
        /// </summary>
        public void InitCCheckListRepairOrder()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>
            {
                ID_DocumentTsl,
                ID_RepairOrderTsl
            };
        }

        #region IDisposable Members

        /// <summary>
        /// The object holds only strings, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
