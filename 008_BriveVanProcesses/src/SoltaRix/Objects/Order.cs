using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Data record for one purchase order to a third party (supplier), mapped to the F_Order table;
    /// its articles are the COrderArticle rows (C_OrderArticle).
    /// </summary>
    public class Order : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_Order";
        private const string PrimaryKeyColumn = "PK_FO";
        public const string PrimaryKeyWithTableName = "F_Order.PK_FO";

        public static readonly string CodeOrderFullStr = Order.DatatableName + ".CodeOrder";
        public string CodeOrder
        {
            get { return _CodeOrder;}
            set { _CodeOrder = value;}
        }
        string _CodeOrder = EmptyValues.STRING;

        public static readonly string ID_ThirdFullStr = Order.DatatableName + ".ID_Third";
        public string ID_Third
        {
            get { return _ID_Third;}
            set { _ID_Third = value;}
        }
        string _ID_Third = EmptyValues.STRING;

        public static readonly string DateOrderFullStr = Order.DatatableName + ".DateOrder";
        public DateTime DateOrder
        {
            get { return _DateOrder;}
            set { _DateOrder = value;}
        }
        DateTime _DateOrder = EmptyValues.DATETIME;

        public static readonly string AuditTimeStampFullStr = Order.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp;}
            set { _AuditTimeStamp = value;}
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string ID_DocumentFullStr = Order.DatatableName + ".ID_Document";
        public string ID_Document
        {
            get { return _ID_Document;}
            set { _ID_Document = value;}
        }
        string _ID_Document = EmptyValues.STRING;

        public static readonly string ID_F_StoreFullStr = Order.DatatableName + ".ID_F_Store";
        public string ID_F_Store
        {
            get { return _ID_F_Store;}
            set { _ID_F_Store = value;}
        }
        string _ID_F_Store = EmptyValues.STRING;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){CodeOrderFullStr,
                                                                                   ID_ThirdFullStr,
                                                                                   DateOrderFullStr,
                                                                                   AuditTimeStampFullStr,
                                                                                   ID_DocumentFullStr,
                                                                                   ID_F_StoreFullStr};

        public static readonly string CodeOrderTsl = "CodeOrder";
        public static readonly string ID_ThirdTsl = "ID_Third";
        public static readonly string DateOrderTsl = "DateOrder";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string ID_DocumentTsl = "ID_Document";
        public static readonly string ID_F_StoreTsl = "ID_F_Store";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   CodeOrderTsl,
                                                                                   ID_ThirdTsl,
                                                                                   DateOrderTsl,
                                                                                   AuditTimeStampTsl,
                                                                                   ID_DocumentTsl,
                                                                                   ID_F_StoreTsl};

        public Order():base()
        {
         InitOrder();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitOrder()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){CodeOrderTsl,
                                                   ID_ThirdTsl,
                                                   DateOrderTsl,
                                                   AuditTimeStampTsl,
                                                   ID_DocumentTsl,
                                                   ID_F_StoreTsl};
        }

        public void Dispose()
        {

        }
    }
}
