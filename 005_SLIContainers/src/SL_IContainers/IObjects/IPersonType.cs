using System;
using System.Linq;

namespace SL_IContainers.IObjects
{
    using System.Runtime.Serialization;
    using BusinessTranslation = SL_Tools.Languages.BusinessTranslation;

    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IPersonType")]
    public class IPersonType
    {
        #region Properties
        /// <summary>
        /// Primary Key Id code id on nullable 
        /// </summary>
        [DataMember]
        public string PkId { get; set; }

        /// <summary>
        /// Label to show 
        /// </summary>
        [DataMember]
        public string Label { get; set; }

        /// <summary>
        /// can use a vehicle
        /// </summary>
        [DataMember]
        public bool CanDrive { get; set; }

        /// <summary>
        /// Date time last update
        /// </summary>
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        /// <summary>
        /// Number customer type
        /// </summary>
        [DataMember]
        public int NumberType { get; set; }

        /// <summary>
        /// Distance Type from dispositif
        /// </summary>
        [DataMember]
        public byte DistanceType { get; set; }

        /// <summary>
        /// Max Duration by Week
        /// </summary>
        [DataMember]
        public int DurationWeek { get; set; }

        /// <summary>
        /// Max Duration by Month
        /// </summary>
        [DataMember]
        public int DurationMonth { get; set; }

        /// <summary>
        /// This is not a data member, so it is never serialized. It is recomputed from NumberType
        /// on every read and always follows the current NumberType.
        /// </summary>
        public string PersonTypeTranslatedName
        {
            get
            {
                return BusinessTranslation.PersonTypeTools.GetPersonTypeLabelTranslated(this.NumberType);
            }
            // Any value assigned here is discarded. The getter ignores it and reads NumberType.
            set
            {

            }
        }

        #endregion
    }
}
