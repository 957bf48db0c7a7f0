/*
 * Carries a name and a phone string as a two-member data contract; either member can be null.
 */
using System.Runtime.Serialization;


namespace QualaZo.IObjects
  {
  [DataContract(Namespace = "QualaZo.IObjects", Name = "IDistributorInfos")]
  public class IDistributorInfos
    {
    #region Properties
    [DataMember] public string Name { get; set; }
    [DataMember] public string Phone { get; set; }
    #endregion
    }
  }
