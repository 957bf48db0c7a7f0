using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Exchange form of an Inventory record: a counted quantity of an article in a storage area.
    /// Members carry the names of the record's properties, which ObjectConverter copies by name.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IInventory")]
    public class IInventory
    {
        #region Properties
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public string ID_F_Article { get; set; }
        [DataMember]
        public DateTime DateRefInventory { get; set; }
        [DataMember]
        public string ID_F_StorageAreas { get; set; }
        [DataMember]
        public double Quantity { get; set; }
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public double StockQuantityBefore { get; set; }
        [DataMember]
        public string ID_F_Store { get; set; }
        #endregion

        #region Rules
        public static void ControlRules(IInventory iInventory)
        {
            // A null inventory is accepted and ignored rather than throwing.
            if (iInventory == null) return;
        }

        public static void ControlRulesList(List<IInventory> listIInventory)
        {
            // A null or empty list does nothing; each item goes through ControlRules.
            if (listIInventory == null || listIInventory.Count == 0) return;
            listIInventory.ForEach(inv => ControlRules(inv));
        }
        #endregion
    }
}
