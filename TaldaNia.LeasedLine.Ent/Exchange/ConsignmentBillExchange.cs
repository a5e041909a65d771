using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
  /// <summary>
  /// Numbering starts at 1, so a default zero value matches no member.
  /// </summary>
  [Serializable]
  [DataContract]
  public enum ExchangeRequestType
  {
    [EnumMember]
    Common = 1,

    [EnumMember]
    IsProxy = 2
  }

  /// <summary>
  /// 报文状态.
  /// </summary>
  [DataContract]
  public enum ConsignmentBillReceiveState
  {
    /// <summary>
    /// 未接收.
    /// </summary>
    [EnumMember]
    未接收 = 0,
    /// <summary>
    /// 已接收.
    /// </summary>
    [EnumMember]
    已接收 = 1,
    /// <summary>
    /// 已取消.
    /// </summary>
    [EnumMember]
    已取消 = 2,
    /// <summary>
    /// 处理中
    /// </summary>
    [EnumMember]
    Processing = 5,
    /// <summary>
    /// 成功导入
    /// </summary>
    [EnumMember]
    Success = 10,
  }
}
