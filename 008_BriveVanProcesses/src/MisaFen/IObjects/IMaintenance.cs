namespace MisaFen.IObjects {
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Objet d'échange d'un Maintenance (mêmes propriétés, copiées par nom par ObjectConverter)
    /// </summary>
    [DataContract(Namespace="MisaFen.IObjects")]
    public class IMaintenance
    {
        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string ID_Material { get; set; }

        [DataMember]
        public string ID_RepairOrder { get; set; }

        [DataMember]
        public byte MaterialModel { get; set; }

        [DataMember]
        public string IdentifiantParc { get; set; }

        [DataMember]
        public System.DateTime ExpiryDate { get; set; }

        [DataMember]
        public string ID_OperationStatus { get; set; }

        [DataMember]
        public string ID_AdministrativeStatus { get; set; }

        [DataMember]
        public double ExpectedCost { get; set; }

        [DataMember]
        public double RealCost { get; set; }

        [DataMember]
        public byte MaintenanceType { get; set; }

        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public int ExpiryKm { get; set; }

        [DataMember]
        public bool IsWarranty { get; set; }

        [DataMember]
        public string ID_Third { get; set; }

        [DataMember]
        public string ID_TriggerAlert { get; set; }

        [DataMember]
        public bool IsChecked { get; set; }

        [DataMember]
        public string ID_Invoice { get; set; }

        [DataMember]
        public string RequestNote { get; set; }

        [DataMember]
        public string ID_Mechanician { get; set; }

        [DataMember]
        public byte WorkshopStatus { get; set; }

        [DataMember]
        public string Comments { get; set; }

        [DataMember]
        public bool IsExecuted { get; set; }

        [DataMember]
        public int Duration { get; set; }

        [DataMember]
        public int DurationReal { get; set; }

        [DataMember]
        public System.DateTime ExpiryDateEnd { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public int DurationPerson { get; set; }

        [DataMember]
        public bool IsRealDurationManual { get; set; }

        [DataMember]
        public string ID_Person { get; set; }

        [DataMember]
        public bool IsRealCostManual { get; set; }

        [DataMember]
        public string ID_F_Enterprise { get; set; }

        [DataMember]
        public int UsingHour { get; set; }

        [DataMember]
        public string ORType { get; set; }

        [DataMember]
        public string ID_ThirdAddress { get; set; }

        [DataMember]
        public int DurationRealInternal { get; set; }

        [DataMember]
        public bool IsRealDurationInternalManual { get; set; }

        [DataMember]
        public double RealCostInternal { get; set; }

        [DataMember]
        public bool IsRealCostInternalManual { get; set; }

        [DataMember]
        public string BillNumber { get; set; }

        [DataMember]
        public System.DateTime BillDate { get; set; }

        [DataMember]
        public string ID_ThirdAddressBilling { get; set; }

        [DataMember]
        public string ID_PVAT1 { get; set; }

        [DataMember]
        public string ID_PVAT2 { get; set; }

        [DataMember]
        public string ID_PVAT3 { get; set; }

        [DataMember]
        public double AmountHT_VAT1 { get; set; }

        [DataMember]
        public double AmountHT_VAT2 { get; set; }

        [DataMember]
        public double AmountHT_VAT3 { get; set; }

        [DataMember]
        public double VATRate1 { get; set; }

        [DataMember]
        public double VATRate2 { get; set; }

        [DataMember]
        public double VATRate3 { get; set; }

        [DataMember]
        public double AmountTTC_VAT1 { get; set; }

        [DataMember]
        public double AmountTTC_VAT2 { get; set; }

        [DataMember]
        public double AmountTTC_VAT3 { get; set; }

        [DataMember]
        public double RealCostTTC { get; set; }

        [DataMember]
        public string ID_F_EnterpriseEstimate { get; set; }

        [DataMember]
        public string ID_F_AddressEnterpriseEstimate { get; set; }

        [DataMember]
        public string BusinessResponsibleName { get; set; }

        [DataMember]
        public string BusinessResponsiblePhone { get; set; }

        [DataMember]
        public string ID_F_Store { get; set; }

        [DataMember]
        public bool IsExternal { get; set; }

        [DataMember]
        public string ID_F_Bill { get; set; }

        [DataMember]
        public System.DateTime DateClosing { get; set; }

        [DataMember]
        public bool IsClosed { get; set; }

        /// <summary>
        /// Contrôle des champs avant le transfert, comme Maintenance.ControlFields : les coûts et
        /// durées négatifs sont ramenés à 0. Une liste nulle ou vide et les éléments nuls sont ignorés.
        /// </summary>
        public static void ControlFields(List<IMaintenance> listIMaintenance)
        {
            if (listIMaintenance != null && listIMaintenance.Count > 0)
            {
                listIMaintenance.ForEach(delegate(IMaintenance iMaintenance)
                {
                    if (iMaintenance != null)
                    {
                        if (iMaintenance.ExpectedCost < 0d) iMaintenance.ExpectedCost = 0d;
                        if (iMaintenance.RealCost < 0d) iMaintenance.RealCost = 0d;
                        if (iMaintenance.RealCostInternal < 0d) iMaintenance.RealCostInternal = 0d;
                        if (iMaintenance.RealCostTTC < 0d) iMaintenance.RealCostTTC = 0d;
                        if (iMaintenance.Duration < 0) iMaintenance.Duration = 0;
                        if (iMaintenance.DurationReal < 0) iMaintenance.DurationReal = 0;
                        if (iMaintenance.DurationRealInternal < 0) iMaintenance.DurationRealInternal = 0;
                        if (iMaintenance.DurationPerson < 0) iMaintenance.DurationPerson = 0;
                    }
                });
            }
        }
    }
}
