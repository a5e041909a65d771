using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// 交换参数 
    /// 主要用在交换历史存储
    /// </summary>
    [Serializable]
    [DataContract]
    public class ExchangeArag
    {
        /// <summary>
        /// 需要执行方法的名称
        /// </summary>
        [DataMember]
        public String DocumentName { get; set; }
        /// <summary>
        /// 交换目标
        /// </summary>
        [DataMember]
        public String[] ToAddress { get; set; }
        /// <summary>
        /// 交换方法类型
        /// </summary>
        [DataMember]
        public String ActionType { get; set; }
        /// <summary>
        /// 交换方式
        /// </summary>
        [DataMember]
        public ExchangeSendType SendType { get; set; }
        /// <summary>
        /// 协议交换编码
        /// </summary>
        [DataMember]
        public String ExchangeCode { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        [DataMember]
        public String PassWord { get; set; }
        /// <summary>
        /// 发送或者接收的xml
        /// </summary>
        [DataMember]
        public String Xml { get; set; }
        /// <summary>
        /// 其他参数
        /// </summary>
        [DataMember]
        public Dictionary<String, String> Dictionary { get; set; }
    }
}
