using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// Vehicle activities summary
    /// </summary>
    [DataContract(Namespace = "MisaFen.IObjects", Name = "IRCalActivityVehicle")]
    public class IRCalActivityVehicle
    {
        #region Properties

        /// <summary>
        /// Unique identifier of the CalActivityVehicle.PkId
        /// </summary>
        [DataMember]
        public string PkId { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[Day]
        /// </summary>
        [DataMember]
        public DateTime Day { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[BeginDate]
        /// </summary>
        [DataMember]
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[EndTime]
        /// </summary>
        [DataMember]
        public DateTime EndTime { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[Duration]
        /// </summary>
        [DataMember]
        public int Duration { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[Chrono]
        /// </summary>
        [DataMember]
        public byte[] Chrono { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[ID_F_Person]
        /// </summary>
        [DataMember]
        public string ID_F_Person { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[ID_F_Vehicle]
        /// </summary>
        [DataMember]
        public string ID_F_Vehicle { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[TotalDriving]
        /// </summary>
        [DataMember]
        public int TotalDriving { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[TotalWorking]
        /// </summary>
        [DataMember]
        public int TotalWorking { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[TotalWaiting]
        /// </summary>
        [DataMember]
        public int TotalWaiting { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[TotalRest]
        /// </summary>
        [DataMember]
        public int TotalRest { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[TotalDoubleCrew]
        /// </summary>
        [DataMember]
        public int TotalDoubleCrew { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[Accommodation]
        /// </summary>
        [DataMember]
        public bool Accommodation { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[AuditTimeStamp]
        /// </summary>
        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[TotalNightTimesMorning]
        /// </summary>
        [DataMember]
        public int TotalNightTimesMorning { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[TotalNightTimesEvening]
        /// </summary>
        [DataMember]
        public int TotalNightTimesEvening { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[TotalNightMorningExpenses]
        /// </summary>
        [DataMember]
        public int TotalNightMorningExpenses { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[TotalNightEveningExpenses]
        /// </summary>
        [DataMember]
        public int TotalNightEveningExpenses { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[TotalKm]
        /// </summary>
        [DataMember]
        public int TotalKm { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[TotalCoupure1]
        /// </summary>
        [DataMember]
        public int TotalCoupure1 { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[TotalCoupure2]
        /// </summary>
        [DataMember]
        public int TotalCoupure2 { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[TotalCoupure3]
        /// </summary>
        [DataMember]
        public int TotalCoupure3 { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[TotalCoupure4]
        /// </summary>
        [DataMember]
        public int TotalCoupure4 { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[TotalRegulier]
        /// </summary>
        [DataMember]
        public int TotalRegulier { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[TotalOccasionnel]
        /// </summary>
        [DataMember]
        public int TotalOccasionnel { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[VacationCompletion]
        /// </summary>
        [DataMember]
        public int VacationCompletion { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[ID_F_Enterprise]
        /// </summary>
        [DataMember]
        public string ID_F_Enterprise { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[OdometerStart]
        /// </summary>
        [DataMember]
        public int OdometerStart { get; set; }

        /// <summary>
        /// Bound to the table [CalActivityVehicle].[OdometerEnd]
        /// </summary>
        [DataMember]
        public int OdometerEnd { get; set; }
        #endregion
    }
}
