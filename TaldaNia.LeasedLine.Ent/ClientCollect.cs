using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 客户端收货人代收货款的实体
    /// </summary>
    [DataContract]
    public class ClientCollect
    {
        /// <summary>
        /// 所属发票抬头
        /// </summary>
        [DataMember]
        public string ShipperContactCorp { get; set; }

        /// <summary>
        /// 个数
        /// </summary>
        [DataMember]
        public int Count { get; set; }

        /// <summary>
        /// 运输费
        /// </summary>
        [DataMember]
        public decimal TransportCharges { get; set; }

        /// <summary>
        /// 现金
        /// </summary>
        [DataMember]
        public decimal CashPayment { get; set; }

        /// <summary>
        /// 提付
        /// </summary>
        [DataMember]
        public decimal DeliveryPayment { get; set; }

        /// <summary>
        /// 应收
        /// </summary>
        [DataMember]
        public decimal ReceiptPayment { get; set; }

        /// <summary>
        /// 月结
        /// </summary>
        [DataMember]
        public decimal MonthlyPayment { get; set; }

        /// <summary>
        /// 代收货款
        /// </summary>
        [DataMember]
        public decimal CareOfCharges { get; set; }

        /// <summary>
        /// 重
        /// </summary>
        [DataMember]
        public decimal Weight { get; set; }

        /// <summary>
        /// 体积
        /// </summary>
        [DataMember]
        public decimal Size { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        [DataMember]
        public int Amount { get; set; }
    }
}
