using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 配货站对账报表
    /// </summary>
    [DataContract]
    public class ReportAccount
    {
        /// <summary>
        /// 月份
        /// </summary>
        [DataMember]
        public string Month { get; set; }

        /// <summary>
        /// 父网点Id
        /// </summary>
        [DataMember]
        public Guid ParentBranchId { get; set; }

        /// <summary>
        /// 网点Id
        /// </summary>
        [DataMember]
        public Guid BranchId { get; set; }

        /// <summary>
        /// 营业额
        /// </summary>
        [DataMember]
        public decimal? Turnover { get; set; }

        /// <summary>
        /// 已核销营业额
        /// </summary>
        [DataMember]
        public decimal? YetTurnover { get; set; }

        /// <summary>
        /// 待核销营业额
        /// </summary>
        [DataMember]
        public decimal? NotyetTurnover { get; set; }

        /// <summary>
        /// 送货提成
        /// </summary>
        [DataMember]
        public decimal? DeliveryPayment { get; set; }

        /// <summary>
        /// 已核销送货提成
        /// </summary>
        [DataMember]
        public decimal? YetDeliveryPayment { get; set; }

        /// <summary>
        /// 待核销送货提成
        /// </summary>
        [DataMember]
        public decimal? NotyetDeliveryPayment { get; set; }

        /// <summary>
        /// 货物返点
        /// </summary>
        [DataMember]
        public decimal? Kickback { get; set; }

        /// <summary>
        /// 已核销货物返点
        /// </summary>
        [DataMember]
        public decimal? YetKickback { get; set; }

        /// <summary>
        /// 待核销货物返点
        /// </summary>
        [DataMember]
        public decimal? NotyetKickback { get; set; }

        /// <summary>
        /// 送货费
        /// </summary>
        [DataMember]
        public decimal? DeliveryFee { get; set; }

        /// <summary>
        /// 已核销送货费
        /// </summary>
        [DataMember]
        public decimal? YetDeliveryFee { get; set; }

        /// <summary>
        /// 待核销送货费
        /// </summary>
        [DataMember]
        public decimal? NotyetDeliveryFee { get; set; }

        /// <summary>
        /// 短途费
        /// </summary>
        [DataMember]
        public decimal? ShortCharge { get; set; }

        /// <summary>
        /// 已核销短途费
        /// </summary>
        [DataMember]
        public decimal? YetShortCharge { get; set; }

        /// <summary>
        /// 待核销短途费
        /// </summary>
        [DataMember]
        public decimal? NotyetShortCharge { get; set; }

        /// <summary>
        /// 货运公司零担装车费
        /// </summary>
        [DataMember]
        public decimal? StowCost { get; set; }

        /// <summary>
        /// 已核销货运公司零担装车费
        /// </summary>
        [DataMember]
        public decimal? YetStowCost { get; set; }

        /// <summary>
        /// 待核销货运公司零担装车费
        /// </summary>
        [DataMember]
        public decimal? NotyetStowCost { get; set; }

        /// <summary>
        /// 货运公司零担送货费
        /// </summary>
        [DataMember]
        public decimal? StowDeliveryCost { get; set; }

        /// <summary>
        /// 货运公司ID
        /// </summary>
        [DataMember]
        public Guid StowId { get; set; }

        /// <summary>
        /// 月份
        /// </summary>
        [DataMember]
        public string StowMonth { get; set; }
    }
}
