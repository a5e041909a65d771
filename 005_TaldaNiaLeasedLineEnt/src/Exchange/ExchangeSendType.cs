using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
  /// <summary>
  /// Numbers are set explicitly and do not follow declaration order: Dictionary is 1 and Xml is 2.
  /// </summary>
  [Serializable]
  [DataContract]
  public enum ExchangeSendType
  {
    /// <summary>
    /// XML格式
    /// </summary>
    [EnumMember]
    Xml=2,
    /// <summary>
    /// 键值对
    /// </summary>
    [EnumMember]
    Dictionary = 1,
    /// <summary>
    /// 附件
    /// </summary>
    [EnumMember]
    Attachment = 3
  }
}
