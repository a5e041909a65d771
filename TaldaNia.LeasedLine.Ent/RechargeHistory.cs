using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 充值历史
    /// </summary>
    [DataContract]
    public class RechargeHistory : ObjectOwner
    {
        /// <summary>
        /// 充值金额
        /// </summary>
        [DataMember]
        public decimal Money { get; set; }

        /// <summary>
        /// 充值方式
        /// </summary>
        [DataMember]
        public RechargeMethods RechargeMethod { get; set; }

        /// <summary>
        /// 充值成功时间
        /// </summary>
        [DataMember]
        public DateTime SuccessTime { get; set; }

        /// <summary>
        /// 集团名称
        /// </summary>
        [DataMember]
        public string CorporationName { get; set; }

        /// <summary>
        /// 账户
        /// </summary>
        [DataMember]
        public string Account { get; set; }

        /// <summary>
        /// 银行名称
        /// </summary>
        [DataMember]
        public string BankName { get; set; }

        /// <summary>
        /// 银行支行
        /// </summary>
        [DataMember]
        public string BankBranch { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public string Number { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }

        /// <summary>
        /// 交易状态
        /// </summary>
        [DataMember]
        public RechargeStatus  RechargeState { get; set; }

        /// <summary>
        ///前端定位充值次数
        /// </summary>
        [DataMember]
        public int LocateCount { get; set; }

        /// <summary>
        ///SMS充值次数
        /// </summary>
        [DataMember]
        public int SMSCount { get; set; }

    }
}
