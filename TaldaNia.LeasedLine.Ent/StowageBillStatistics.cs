/*
 * Holds one row of stowage bill commission statistics between a start branch and an end branch.
 * The row carries the waybill count, commission totals split into paid and unpaid and by payment
 * method (spot, receipt, delivery), and freight totals split into collected, uncollected and
 * delivery. It is a pure data contract: every property is a data member, and nothing in the type
 * computes or checks one figure against another.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 配载单提成统计
    /// </summary>
    [DataContract]
    public class StowageBillStatistics
    {

        /// <summary>
        /// 配载单添加时间
        /// </summary>
        [DataMember]
        public DateTime AddTime
        {
            // Non-nullable; stays DateTime.MinValue until assigned.
            get;
            set;
        }

        /// <summary>
        /// 起始部门ID
        /// </summary>
        [DataMember]
        public Guid StartBranchID
        {
            // Branch IDs and branch names are stored separately; nothing ties a name to its ID.
            get;
            set;
        }
        /// <summary>
        /// 目的部门ID
        /// </summary>
        [DataMember]
        public Guid EndBranchID
        {
            get;
            set;
        }
        /// <summary>
        /// 起始部门
        /// </summary>
        [DataMember]
        public string StartBranchName
        {
            get;
            set;
        }
        /// <summary>
        /// 目的部门
        /// </summary>
        [DataMember]
        public string EndBranchName
        {
            get;
            set;
        }
        /// <summary>
        /// 查询时间段总运单数
        /// </summary>
        [DataMember]
        public int ItemCount
        {
            // Plain int count; the decimal amounts below start at 0 when not set.
            get;
            set;
        }

        /// <summary>
        /// 查询时间段代理获得的总提成
        /// </summary>
        [DataMember]
        public decimal TotalKickback { get; set; }
        /// <summary>
        /// 查询时间段代理获得的已支付提成
        /// </summary>
        [DataMember]
        public decimal PaidKickback
        {
            // Nothing here makes PaidKickback plus UnPaidKickback equal TotalKickback; whoever
            // produces the row sets each figure.
            get;
            set; 
        }
        /// <summary>
        /// 查询时间段代理获得的未支付提成
        /// </summary>
        [DataMember]
        public decimal UnPaidKickback
        {
            get;
            set;
        }

        /// <summary>
        /// 车牌号+配载人
        /// </summary>
        [DataMember]
        public string CarInfo { get; set; }
        /// <summary>
        /// 合计提成费
        /// </summary>
        [DataMember]
        public decimal TotalCost
        {
            // TotalCost is likewise not derived from SpotCost, ReceiptCost and DeliveryCost; it is
            // stored as it is set.
            get;
            set;
        }

        /// <summary>
        /// 现付提成费
        /// </summary>
        [DataMember]
        public decimal SpotCost
        {
            get;
            set;
        }
        /// <summary>
        /// 回付提成费
        /// </summary>
        [DataMember]
        public decimal ReceiptCost
        {
            get;
            set;
        }
        /// <summary>
        /// 到付提成费
        /// </summary>
        [DataMember]
        public decimal DeliveryCost
        {
            get;
            set;
        }




        /// <summary>
        /// 合计运费
        /// </summary>
        [DataMember]
        public decimal TotalCharge
        {
            // TotalCharge, CollectedCharge, UnCollectedCharge and DeliveryCharge are independent
            // stored values, and no relation between them is kept.
            get;
            set;
        }
        /// <summary>
        /// 实到运费
        /// </summary>
        [DataMember]
        public decimal CollectedCharge
        {
            get;
            set;
        }
        /// <summary>
        /// 未到运费
        /// </summary>
        [DataMember]
        public decimal UnCollectedCharge
        {
            get;
            set;
        }
        /// <summary>
        /// 到付运费
        /// </summary>
        [DataMember]
        public decimal DeliveryCharge
        {
            get;
            set;
        }
    }
}
