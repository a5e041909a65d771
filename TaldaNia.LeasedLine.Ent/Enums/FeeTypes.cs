/*
 * Lists the fee kinds as an enum. Each member carries its own distinct GUID-shaped Description
 * string, which can be read through System.ComponentModel reflection along with the member name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Enums
{
  /// <summary>
  /// No member sets a value, so the numbers follow declaration order: 代垫费 is 0 and 派送费 is 17.
  /// Inserting or reordering members shifts the integer of every later member.
  /// </summary>
  public enum FeeTypes
  {
    [Description("00000000-0000-0000-0000-000000000001"), EnumMember]
    代垫费,
    [Description("00000000-0000-0000-0000-000000000002"), EnumMember]
    进仓费,
    [Description("00000000-0000-0000-0000-000000000003"), EnumMember]
    短驳费,
    [Description("00000000-0000-0000-0000-000000000004"), EnumMember]
    到付运费,
    [Description("00000000-0000-0000-0000-000000000005"), EnumMember]
    月结运费,
    [Description("00000000-0000-0000-0000-000000000006"), EnumMember]
    回付运费,
    [Description("00000000-0000-0000-0000-000000000007"), EnumMember]
    现付运费,
    [Description("00000000-0000-0000-0000-000000000008"), EnumMember]
    收代收货款,
    [Description("00000000-0000-0000-0000-000000000009"), EnumMember]
    付代收货款,
    [Description("00000000-0000-0000-0000-000000000010"), EnumMember]
    现付派送费,
    [Description("00000000-0000-0000-0000-000000000011"), EnumMember]
    回付派送费,
    [Description("00000000-0000-0000-0000-000000000012"), EnumMember]
    现付回扣,
    [Description("00000000-0000-0000-0000-000000000013"), EnumMember]
    回付回扣,
    [Description("00000000-0000-0000-0000-000000000014"), EnumMember]
    现付车运费,
    [Description("00000000-0000-0000-0000-000000000015"), EnumMember]
    回付车运费,
    [Description("00000000-0000-0000-0000-000000000016"), EnumMember]
    到付车运费,
    [Description("00000000-0000-0000-0000-000000000017"), EnumMember]
    转运费,
    /// <summary>
    /// The last member is 17 under implicit numbering, so new fee kinds added after it leave
    /// existing values unchanged.
    /// </summary>
    [Description("00000000-0000-0000-0000-000000000018"), EnumMember]
    派送费
  }
}
