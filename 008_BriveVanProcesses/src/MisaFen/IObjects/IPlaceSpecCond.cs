namespace MisaFen.IObjects
{
    using System.Runtime.Serialization;


    /// <summary>
    /// One place specific condition (workplace, break, work time, waiting time, stopping,
    /// overnight stay) of a driver or a vehicle, as exchanged with the clients (PlaceSpecCond).
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IPlaceSpecCond")]
    public class IPlaceSpecCond
    {
        [DataMember]
        public string PkId { get; set; }
        [DataMember]
        public byte TypePSC { get; set; }
        [DataMember]
        public System.DateTime EntryTime { get; set; }
        [DataMember]
        public byte EntryTypeDailyWorkPeriod { get; set; }
        [DataMember]
        public byte DailyWorkPeriodCountry { get; set; }
        [DataMember]
        public byte DailyWorkPeriodRegion { get; set; }
        [DataMember]
        public int VehicleOdometerValue { get; set; }
        [DataMember]
        public byte SpecificConditionType { get; set; }
        [DataMember]
        public string ID_FP_Person { get; set; }
        [DataMember]
        public string ID_FV_Vehicle { get; set; }
        [DataMember]
        public System.DateTime AuditTimeStamp { get; set; }
        [DataMember]
        public System.DateTime EntryGnssTimeStamp { get; set; }
        [DataMember]
        public byte GnssAccuracy { get; set; }
        [DataMember]
        public double Latitude { get; set; }
        [DataMember]
        public double Longitude { get; set; }
        [DataMember]
        public int AddOn_Nb { get; set; }
    }
}
