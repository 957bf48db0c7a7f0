using System.Runtime.Serialization;
using SL_Services.OBeans;
using SL_Services.OBeans.AEliénables;
using SL_Services.OSpecificGestion.Object;
using SL_Tools.OTools;
using SL_Tools.OUtils;
using SL_Services.OSpecificGestion.Filters;
using SolidClientWebServices;

namespace SolidClientWebServices.Enums
{
  /// <summary>
  /// Members carry EnumMember so clients can send them; removing one will break deserialization of
  /// any message that still uses it.
  /// </summary>
  [DataContract]
  public enum EUnavailabilityAction
  {
    [EnumMember]
    None,
    [EnumMember]
    Insert,
    [EnumMember]
    Edit,
    [EnumMember]
    Delete,
  }

}
