using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 货物配载报表实体
    /// </summary>
    [DataContract]
    public class GoodsStowageReport
    {
        /// <summary>
        /// 配载单号
        /// </summary>
        [DataMember]
        public string No { get; set; }
        /// <summary>
        /// 出车时间
        /// </summary>
        [DataMember]
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 始发网点
        /// </summary>
        [DataMember]
        public string StartBranchName { get; set; }
        /// <summary>
        /// 始发网点ID
        /// </summary>
        [DataMember]
        public Guid StartBranchID { get; set; }
        /// <summary>
        /// 到达网点
        /// </summary>
        [DataMember]
        public string EndBranchName { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        [DataMember]
        public string PlateNumber { get; set; }
        /// <summary>
        /// 配载总量
        /// </summary>
        [DataMember]
        public decimal CarPayment { get; set; }
        /// <summary>
        /// 已卸车量
        /// </summary>
        [DataMember]
        public decimal YetCarPayment { get; set; }
        /// <summary>
        /// 未卸车量
        /// </summary>
        [DataMember]
        public decimal NotyetCarPayment { get; set; }
        /// <summary>
        /// 配载总量
        /// </summary>
        [DataMember]
        public decimal DeliveryPayment { get; set; }
        /// <summary>
        /// 已配车量
        /// </summary>
        [DataMember]
        public decimal YetDeliveryPayment { get; set; }
        /// <summary>
        /// 未配车量
        /// </summary>
        [DataMember]
        public decimal NotyetDeliveryPayment { get; set; }
    }
}
