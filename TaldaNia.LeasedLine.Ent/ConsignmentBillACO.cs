using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>  
    /// 开单账目统计 模型  
    /// </summary>  
    [DataContract]
    public class ConsignmentBillACO
    {
        /// <summary>
        /// 现金到付核销时间
        /// </summary>
        [DataMember]
        public DateTime? CashPaymentChargeOff { get; set; }
        /// <summary>
        /// 收款单到付核销时间
        /// </summary>
        [DataMember]
        public DateTime? ReceiptPaymentChargeOff { get; set; }
        /// <summary>
        /// 月结到付核销时间
        /// </summary>
        [DataMember]
        public DateTime? MonthlyPaymentChargeOff { get; set; }
        /// <summary>
        /// 送货款到付核销时间
        /// </summary>
        [DataMember]
        public DateTime? DeliveryPaymentChargeOff { get; set; }
        /// <summary>
        /// 送货款核销操作人
        /// </summary>
        [DataMember]
        public Guid? DeliveryPaymentCOBI { get; set; }
        /// <summary>
        /// 现金回扣核销时间
        /// </summary>
        [DataMember]
        public DateTime? KickbackCashPaymentChargeOff { get; set; }
        /// <summary>
        /// 收款单回扣核销时间
        /// </summary>
        [DataMember]
        public DateTime? KickbackReceiptPaymentChargeOff { get; set; }
        /// <summary>
        /// 代收款核销时间
        /// </summary>
        [DataMember]
        public DateTime? CareOfChargesInChargeOff { get; set; }
        /// <summary>
        /// 代收款核销操作ID
        /// </summary>
        [DataMember]
        public Guid? CareOfChargesInCOBI { get; set; }
        /// <summary>
        /// 代付款核销时间
        /// </summary>
        [DataMember]
        public DateTime? CareOfChargesOutChargeOff { get; set; }
    }
}
