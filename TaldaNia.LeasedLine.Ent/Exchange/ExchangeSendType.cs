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
    ,
    /// <summary>
    /// 激活请求（XML格式）
    /// </summary>
    [EnumMember]
    Activation = Xml,
    /// <summary>
    /// 先发后收（XML格式，防火墙请求）
    /// </summary>
    [EnumMember]
    FirstSendSecond = Xml,
    /// <summary>
    /// 代发（XML格式，好友请求）
    /// </summary>
    [EnumMember]
    Proxy = Xml,
    /// <summary>
    /// 在线同步传输（XML格式，意见反馈）
    /// </summary>
    [EnumMember]
    在线同步传输 = Xml,
    /// <summary>
    /// 请求（XML格式，版本比对）
    /// </summary>
    [EnumMember]
    Request = Xml,
    /// <summary>
    /// 队列模式（XML格式，数据单元下载）
    /// </summary>
    [EnumMember]
    队列模式 = Xml,
    /// <summary>
    /// 非在线（XML格式，代码值域下载）
    /// </summary>
    [EnumMember]
    NoLine = Xml,
    /// <summary>
    /// 运单状态上传（XML格式）
    /// </summary>
    [EnumMember]
    OBCGatherEnabled = Xml,
    /// <summary>
    /// 通信接口（XML格式，运单上传）
    /// </summary>
    [EnumMember]
    通信接口 = Xml,
    /// <summary>
    /// 按编号发送（XML格式，运单上传）
    /// </summary>
    [EnumMember]
    SendById = Xml,
    /// <summary>
    /// 网点网络（XML格式，运单上传）
    /// </summary>
    [EnumMember]
    BranchNetwork = Xml,
    /// <summary>
    /// 网点和中心（XML格式，运单上传）
    /// </summary>
    [EnumMember]
    NetAndCenter = Xml,
    /// <summary>
    /// 直接发送（XML格式，运单上传）
    /// </summary>
    [EnumMember]
    DirectSend = Xml,
    /// <summary>
    /// 单点（XML格式，运单上传）
    /// </summary>
    [EnumMember]
    单点 = Xml,
  }
}
