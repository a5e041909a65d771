using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.Ent.Enums
{
  ///<summary>
  ///费用结算方式
  ///</summary>
  [Serializable, DataContract]
  public enum CalculateType : byte
  {
    ///费用合计=应收合计
    [EnumMember, Description("费用合计=应收合计")]
    Second=10
  }
}
