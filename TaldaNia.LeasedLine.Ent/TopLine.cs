using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 充值日志(topline)
    /// </summary>
    [DataContract]
    public class Topline
    {
       
        /// <summary>
        /// 充值部门
        /// </summary>
        [DataMember]
        public string BranchName { get; set; }

        /// <summary>
        /// 用户集团账户
        /// </summary>
        [DataMember]
        public Guid CompanyAccount { get; set; }

        /// <summary>
        /// ID has no description and is an int, while CompanyAccount is a Guid. Callers must not
        /// mix the two identifiers.
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 交款单号
        /// </summary>
        [DataMember]
        public string Moneyordernumber { get; set; }

        /// <summary>
        /// 登记人
        /// </summary>
        [DataMember]
        public string Registration { get; set; }

        /// <summary>
        /// 登记时间
        /// </summary>
        [DataMember]
        public DateTime RegistrationTime { get; set; }

        /// <summary>
        /// 汇款金额
        /// </summary>
        [DataMember]
        public decimal Remittance { get; set; }

        /// <summary>
        /// 汇款银行
        /// </summary>
        [DataMember]
        public string RemittanceBank { get; set; }

        /// <summary>
        /// 转账时间
        /// </summary>
        [DataMember]
        public DateTime Transfertime { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remarks { get; set; }
    }
}
