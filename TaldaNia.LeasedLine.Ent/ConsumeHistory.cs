using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 消费记录
    /// </summary>
    [DataContractAttribute]
    public class ConsumeHistory : ObjectOwner
    {
        /// <summary>
        /// 消费类型
        /// </summary>
        [DataMemberAttribute]
        public int ConsumeType { set; get; }

        /// <summary>
        /// 消费金额
        /// </summary>
        [DataMemberAttribute]
        public decimal Money { set; get; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMemberAttribute]
        public string Remark { set; get; }
    }
}
