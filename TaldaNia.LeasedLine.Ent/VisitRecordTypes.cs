/*
 * Byte-backed visit record kinds; 0 is no member, so default is unnamed.
 */
using System.Runtime.Serialization;
namespace TaldaNia.LeasedLine.Ent
{
  [DataContract]
  public enum VisitRecordTypes : byte
  {
    [EnumMember]
    GetIn = 5,
    [EnumMember]
    GetOut = 10
  }
}
