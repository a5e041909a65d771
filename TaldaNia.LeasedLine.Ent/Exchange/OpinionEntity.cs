using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// 意见建议
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class OpinionEntity : ObjectOwner
    {
        /// <summary>
        /// 咨询类型编码（3.12.3.2 建议意见编码表）
        /// </summary>
        [DataMemberAttribute]
        public string QuestionCode { get; set; }

        /// <summary>
        /// 建议意见主题
        /// </summary>
        [DataMemberAttribute]
        public string InfoTitle { get; set; }

        /// <summary>
        /// 自由文本，意见建议具体内容
        /// </summary>
        [DataMemberAttribute]
        public string FreeText { get; set; }

        /// <summary>
        /// 发布时间
        /// </summary>
        [DataMemberAttribute]
        public DateTime IssueDateTime { get; set; }

        /// <summary>
        /// 发布人名称
        /// </summary>
        [DataMemberAttribute]
        public string IssuerName { get; set; }

        /// <summary>
        /// 使用该意见建议的物流公共信息平台交换代码
        /// </summary>
        [DataMemberAttribute]
        public string LogisticsExchangeCode { get; set; }

        /// <summary>
        /// 信息系统编号，企业自定义编号
        /// </summary>
        [DataMemberAttribute]
        public string InformationSystemNumber { get; set; }

        /// <summary>
        /// 信息系统标识，企业自定义标识
        /// </summary>
        [DataMemberAttribute]
        public string InfomationIdentity { get; set; }

        /// <summary>
        /// 是否回复（0表示未回复；1表示已回复）
        /// </summary>
        [DataMemberAttribute]
        public int IsReply { get; set; }
    }
}
