/*
 * Selects which unavailability records to fetch: all of them, or only new, edited or deleted ones,
 * separately or combined.
 */
using System.Runtime.Serialization;

namespace SolidClientWebServices.Enums
{
  [DataContract]
  public enum EUnavailabilityGetType
  {
    [EnumMember]
    All,
    [EnumMember]
    NewEditedDeleted,
    [EnumMember]
    New,
    [EnumMember]
    Edited, 
    [EnumMember]
    Deleted,
  }
}
