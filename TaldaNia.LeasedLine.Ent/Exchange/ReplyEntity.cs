/*
 * Holds one reply to a customer opinion or complaint: question category, reply text, reply time,
 * issuer name, exchange code and an identity string. It is marked for both data contract and
 * binary serialization.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// Binary serialization also needs the base ObjectOwner to be marked Serializable.
    /// IssueDateTime is not nullable, so it reads DateTime.MinValue when it was never set.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ReplyEntity : ObjectOwner
    {
        /// <summary>
        /// 问题大类名称
        /// </summary>
        [DataMember]
        public string QuestionCode { get; set; }

        /// <summary>
        /// 回答结果
        /// </summary>
        [DataMember]
        public string FreeText { get; set; }

        /// <summary>
        /// 回复日期
        /// </summary>
        [DataMember]
        public DateTime IssueDateTime { get; set; }

        /// <summary>
        /// 发布单位名称
        /// </summary>
        [DataMember]
        public string IssuerName { get; set; }

        /// <summary>
        /// 全国数据交换码
        /// </summary>
        [DataMember]
        public string LogisticsExchangeCode { get; set; }


        /// <summary>
        /// 标识
        /// </summary>
        [DataMember]
        public string InfomationIdentity { get; set; }
    }
}
