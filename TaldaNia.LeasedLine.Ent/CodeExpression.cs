using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 单据代码格式.
    /// </summary>
    [DataContract]
    public enum CodeExpression
    {
        /// <summary>
        /// 托运单
        /// </summary>
        [EnumMember]
        ConsignmentBill = 1,
        /// <summary>
        /// 支出
        /// </summary>
        [EnumMember]
        Expenditure = 2,
        /// <summary>
        /// 配载单
        /// </summary>
        [EnumMember]
        StowageBill = 3,
        /// <summary>
        /// 自提单
        /// </summary>
        [EnumMember]
        SelfPick = 4,
        /// <summary>
        /// 送货单
        /// </summary>
        [EnumMember]
        SendGood = 5,
        /// <summary>
        /// 中转单
        /// </summary>
        [EnumMember]
        Transit = 6
    }
}
