/*
 * Holds one set of parameters for a kilometer cost calculation and carries it across a WCF-style
 * data contract: an identifier, a code and a description, a series of byte settings (one per cost
 * heading plus a default marker), two month counts and one boolean option. Every property simply
 * reads and writes its private backing field, and the serializer goes through these properties.
 * The only logic is the static ControlFields, which a caller runs over a list of instances to
 * clamp negative month counts to zero in place. Nothing else checks a value, so the byte settings
 * and strings keep whatever they were given.
 */
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// The Namespace and Name given here fix the contract's identity on the wire, independent of
    /// the CLR class name, so changing either string breaks exchange with any peer built against
    /// the current values.
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects",Name = "IParamKilometerCostCalcul")]
    public class IParamKilometerCostCalcul
    {
        #region Propriétés

        #region string pkId
        private string pkId;
        /// <summary>
        /// Because DataMember sits on the property and gives no Name, the serialized element is
        /// called PkId and the serializer reads and writes through the property, not the private
        /// field. Since IsRequired is not set, an incoming message that omits the member leaves
        /// pkId at null.
        /// </summary>
        [DataMember]
        public string PkId
        {
            get
            {
                return pkId;
            }
            set
            {
                pkId = value;
            }
        }
        #endregion
        #region string code
        private string code;
        [DataMember]
        public string Code
        {
            get
            {
                return code;
            }
            set
            {
                code = value;
            }
        }
        #endregion
        #region string description
        private string description;
        [DataMember]
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
        #endregion
        #region byte isDefault
        /// <summary>
        /// Like every byte setting below, this holds 0 to 255 and nothing here checks it.
        /// ControlFields does not touch these fields.
        /// </summary>
        private byte isDefault;
        [DataMember]
        public byte IsDefault
        {
            get
            {
                return isDefault;
            }
            set
            {
                isDefault = value;
            }
        }
        #endregion
        #region byte structureCost
        /// <summary>
        /// The cost headings from StructureCost through AdditionalKmCost all follow the same
        /// pattern: a byte serialized under its property name, with no check of its own.
        /// </summary>
        private byte structureCost;
        [DataMember]
        public byte StructureCost
        {
            get
            {
                return structureCost;
            }
            set
            {
                structureCost = value;
            }
        }
        #endregion
        #region byte financingCost
        private byte financingCost;
        [DataMember]
        public byte FinancingCost
        {
            get
            {
                return financingCost;
            }
            set
            {
                financingCost = value;
            }
        }
        #endregion
        #region byte insuranceCost
        private byte insuranceCost;
        [DataMember]
        public byte InsuranceCost
        {
            get
            {
                return insuranceCost;
            }
            set
            {
                insuranceCost = value;
            }
        }
        #endregion
        #region byte contractMaintenanceCost
        private byte contractMaintenanceCost;
        [DataMember]
        public byte ContractMaintenanceCost
        {
            get
            {
                return contractMaintenanceCost;
            }
            set
            {
                contractMaintenanceCost = value;
            }
        }
        #endregion
        #region byte fuelCost
        private byte fuelCost;
        [DataMember]
        public byte FuelCost
        {
            get
            {
                return fuelCost;
            }
            set
            {
                fuelCost = value;
            }
        }
        #endregion
        #region byte gateCost
        private byte gateCost;
        [DataMember]
        public byte GateCost
        {
            get
            {
                return gateCost;
            }
            set
            {
                gateCost = value;
            }
        }
        #endregion
        #region byte servicingRepairCost
        private byte servicingRepairCost;
        [DataMember]
        public byte ServicingRepairCost
        {
            get
            {
                return servicingRepairCost;
            }
            set
            {
                servicingRepairCost = value;
            }
        }
        #endregion
        #region byte variousCost
        private byte variousCost;
        [DataMember]
        public byte VariousCost
        {
            get
            {
                return variousCost;
            }
            set
            {
                variousCost = value;
            }
        }
        #endregion
        #region byte sinisterCost
        private byte sinisterCost;
        [DataMember]
        public byte SinisterCost
        {
            get
            {
                return sinisterCost;
            }
            set
            {
                sinisterCost = value;
            }
        }
        #endregion
        #region byte driverCost
        private byte driverCost;
        [DataMember]
        public byte DriverCost
        {
            get
            {
                return driverCost;
            }
            set
            {
                driverCost = value;
            }
        }
        #endregion
        #region byte dutyFree
        /// <summary>
        /// Although it sits in the same run of byte settings, this one has no Cost suffix. The code
        /// treats it exactly like the others.
        /// </summary>
        private byte dutyFree;
        [DataMember]
        public byte DutyFree
        {
            get
            {
                return dutyFree;
            }
            set
            {
                dutyFree = value;
            }
        }
        #endregion
        #region byte additionalKmCost
        private byte additionalKmCost;
        [DataMember]
        public byte AdditionalKmCost
        {
            get
            {
                return additionalKmCost;
            }
            set
            {
                additionalKmCost = value;
            }
        }
        #endregion
        #region int distributionKeysNbMonthsDistance
        /// <summary>
        /// This month count is one of the two fields that ControlFields clamps. For example, -2
        /// becomes 0 and 12 stays 12. No upper bound is applied anywhere in this class.
        /// </summary>
        private int distributionKeysNbMonthsDistance;
        [DataMember]
        public int DistributionKeysNbMonthsDistance
        {
            get
            {
                return distributionKeysNbMonthsDistance;
            }
            set
            {
                distributionKeysNbMonthsDistance = value;
            }
        }
        #endregion
        #region int distributionKeysNbMonthsSalesRevenue
        /// <summary>
        /// The second clamped month count follows the same rule as the distance one. The two are
        /// checked independently, so one can be reset while the other keeps its value.
        /// </summary>
        private int distributionKeysNbMonthsSalesRevenue;
        [DataMember]
        public int DistributionKeysNbMonthsSalesRevenue
        {
            get
            {
                return distributionKeysNbMonthsSalesRevenue;
            }
            set
            {
                distributionKeysNbMonthsSalesRevenue = value;
            }
        }
        #endregion
        #region bool addAssociatedMaterialCost
        /// <summary>
        /// When this member is absent from incoming data, it stays false, the default for bool.
        /// </summary>
        private bool addAssociatedMaterialCost;
        [DataMember]
        public bool AddAssociatedMaterialCost
        {
            get
            {
                return addAssociatedMaterialCost;
            }

            set
            {
                addAssociatedMaterialCost = value;
            }
        }
        #endregion

        #endregion Propriétés

        /// <summary>
        /// Normalizes a whole list in place and returns nothing, so callers see the changes on the
        /// same instances they passed in. A null or empty list is a no-op, and a null element is
        /// skipped rather than raising an error.
        /// </summary>
        public static void ControlFields(System.Collections.Generic.List<IParamKilometerCostCalcul> listIParamKilometerCostCalcul)
        {
            // The local variable shares the class's own name. It is reassigned on each pass and
            // only points at the current element.
            IParamKilometerCostCalcul IParamKilometerCostCalcul = null;

            // This guard lets a null list through without a NullReferenceException. The Count test
            // only skips a loop that would not run anyway.
            if (listIParamKilometerCostCalcul != null && listIParamKilometerCostCalcul.Count > 0)
            {
                for (int i = 0; i < listIParamKilometerCostCalcul.Count; i++)
                {
                    IParamKilometerCostCalcul = listIParamKilometerCostCalcul[i];
                    // Null entries are allowed in the list and are left as they are.
                    if (IParamKilometerCostCalcul != null)
                    {
                        // This is a clamp, not a validation: a negative value is silently replaced
                        // with 0 and no error is reported to the caller.
                        if (IParamKilometerCostCalcul.DistributionKeysNbMonthsDistance < 0) IParamKilometerCostCalcul.DistributionKeysNbMonthsDistance = 0;
                        // The same clamp is applied to the sales-revenue month count. Together
                        // these two lines are the only rules this class enforces on its data.
                        if (IParamKilometerCostCalcul.DistributionKeysNbMonthsSalesRevenue < 0) IParamKilometerCostCalcul.DistributionKeysNbMonthsSalesRevenue = 0;
                    }
                }
            }
        }
    }
}
