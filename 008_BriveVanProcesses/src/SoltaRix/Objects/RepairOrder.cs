using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Ordre de réparation (table F_RepairOrder, clé PK_RO) : numéro, libellé, type et magasin référent
    /// </summary>
    public class RepairOrder : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_RepairOrder";
        private const string PrimaryKeyColumn = "PK_RO";
        public const string PrimaryKeyWithTableName = "F_RepairOrder.PK_RO";

        public static readonly string RepairOrderNumberFullStr = RepairOrder.DatatableName + ".RepairOrderNumber";
        public string RepairOrderNumber
        {
            get { return _RepairOrderNumber; }
            set { _RepairOrderNumber = value; }
        }
        string _RepairOrderNumber = EmptyValues.STRING;

        public static readonly string LabelFullStr = RepairOrder.DatatableName + ".Label";
        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }
        string _Label = EmptyValues.STRING;

        public static readonly string RepairOrderTypeFullStr = RepairOrder.DatatableName + ".RepairOrderType";
        public byte RepairOrderType
        {
            get { return _RepairOrderType; }
            set { _RepairOrderType = value; }
        }
        byte _RepairOrderType = EmptyValues.BYTE;

        public static readonly string ID_F_StoreFullStr = RepairOrder.DatatableName + ".ID_F_Store";
        public string ID_F_Store
        {
            get { return _ID_F_Store; }
            set { _ID_F_Store = value; }
        }
        string _ID_F_Store = EmptyValues.STRING;

        public static readonly string AuditTimeStampFullStr = RepairOrder.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        public static readonly string RepairOrderNumberTsl = "RepairOrderNumber";
        public static readonly string LabelTsl = "Label";
        public static readonly string RepairOrderTypeTsl = "RepairOrderType";
        public static readonly string ID_F_StoreTsl = "ID_F_Store";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){RepairOrderNumberFullStr,
                                                                    LabelFullStr,
                                                                    RepairOrderTypeFullStr,
                                                                    ID_F_StoreFullStr,
                                                                    AuditTimeStampFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    RepairOrderNumberTsl,
                                                                    LabelTsl,
                                                                    RepairOrderTypeTsl,
                                                                    ID_F_StoreTsl,
                                                                    AuditTimeStampTsl};

        public RepairOrder():base()
        {
         InitRepairOrder();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitRepairOrder()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){RepairOrderNumberTsl,
                                                  LabelTsl,
                                                  RepairOrderTypeTsl,
                                                  ID_F_StoreTsl,
                                                  AuditTimeStampTsl};
        }

        public new void Dispose()
        {

        }
    }
}
