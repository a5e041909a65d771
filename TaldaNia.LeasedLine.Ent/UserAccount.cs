using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 用户帐号实体 
    /// </summary>
    [DataContract]
    public class UserAccount : ObjectOwner
    {
        /// <summary>
        /// 累计消费金额
        /// </summary>
        [DataMember]
        public decimal TotalConsumed { get; set; }
        /// <summary>
        /// 账户余额
        /// </summary>
        [DataMember]
        public decimal Balance { get; set; }
        /// <summary>
        /// 累计充值金额
        /// </summary>
        [DataMember]
        public decimal TotalRecharged { get; set; }
        /// <summary>
        ///消耗的前端定位数量
        /// </summary>
        [DataMember]
        public int LocateCount { get; set; }
        /// <summary>
        ///消耗的SMS发送数量
        /// </summary>
        [DataMember]
        public int SMSCount { get; set; }
    }
}
