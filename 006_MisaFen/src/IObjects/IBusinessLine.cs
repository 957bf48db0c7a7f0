/*
 * Carries one amount recorded for a hardware item on a business date, as a plain data contract
 * whose properties raise no change notifications.
 */
using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name="IBusinessLine")]
    public class IBusinessLine
    {
        [DataMember]
        public string PkId{get;set;}

        [DataMember]
        public string ID_Hardware{get;set;}

        [DataMember]
        public byte HardwareModel{get;set;}

        [DataMember]
        public DateTime BusinessDate{get;set;}

        [DataMember]
        public double Amount{get;set;}
    }
}
