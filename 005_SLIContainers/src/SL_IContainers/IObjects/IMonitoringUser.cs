/*
 * Carries one monitoring record as a data contract: four string identifiers and a timestamp. All
 * of them are plain auto-properties with no validation and no change notification, so any value,
 * null included, passes through serialization unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    [DataContract(Name="IMonitoringUser",Namespace="SL_IContainers.IObjects")]
    public class IMonitoringUser
    {
        #region DataContractAttributes

            #region PkId
            [DataMember]
                public string PkId { get; set; }
            #endregion

            #region ID_Target
                [DataMember]
                    public string ID_Target { get; set; }
            #endregion

            #region ID_UserSession
                [DataMember]
                    public string ID_UserSession { get; set; }
            #endregion

            #region ID_E_Target
                [DataMember]
                    public string ID_E_Target { get; set; }
            #endregion

            #region AudiTimeStamp
                /// <summary>
                /// DateTime is a value type, so a record whose timestamp was never assigned
                /// serializes DateTime.MinValue rather than null.
                /// </summary>
                [DataMember]
                    public DateTime AudiTimeStamp { get; set; }
            #endregion

        #endregion
    }
}
