/*
 * Lists the kinds of unavailability change (none, insert, edit, delete), serialized by member name
 * in WCF data contracts.
 */
using System.Runtime.Serialization;
using SolidClientWebServices;

namespace SolidClientWebServices.Enums
{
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
