/*
 * Extends ConsignmentBill with a store state, charge-off timestamps, fee amounts, payer and
 * verification details, and the stowage bills the consignment moved on. Two read-only properties
 * build branch ID lists from StowageBills each time they are read. StartAndMiddleBranchID takes
 * each bill's start branch. ViaBranchID takes the inherited BranchInfoIDStart when it has a value,
 * then each bill's end branch. Both follow whatever list is currently assigned, and both return an
 * empty list rather than null when there is nothing to read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    [Serializable]
    [DataContract]
    public class ConsignmentBill4D : ConsignmentBill
    {
        /// <summary>
        /// DataContractSerializer does not run constructors when it deserializes, so this default
        /// applies only to bills built in code; a deserialized bill gets StoreState from the
        /// payload or the enum's zero value.
        /// </summary>
        public ConsignmentBill4D()
        {
            this.StoreState = ConsignmentBillStoreStates.None;
        }

        [DataMember]
        public ConsignmentBillStoreStates StoreState { get; set; }

        [DataMember]
        public DateTime? ReceiptMailReTime { get; set; }//传代收回单邮寄时间
        [DataMember]
        public DateTime? ReceiptMailTakeTime { get; set; }//客户确认收欹时间
        [DataMember]
        public DateTime? TransportReTime { get; set; }//传到货时间
        [DataMember]
        public DateTime? TransportTakeTime { get; set; }//客户确认收货时间
        [DataMember]
        public string EndBranchRemark { get; set; }//传末端网点电话
        [DataMember]
        public string DeliveryFeeRemark { get; set; }//回扣提送费备注
        /// <summary>
        /// 代收回单费扣账时间
        /// </summary>
        [DataMember]
        public DateTime? DeliveryReceiptChargeOff { get; set; }
        /// <summary>
        /// Fee amount paired with DeliveryReceiptChargeOff above; it is decimal so money amounts
        /// keep their exact values.
        /// </summary>
        [DataMember]
        public decimal DeliveryReceiptFee { get; set; }

        /// <summary>
        /// 代收提送促进费扣账时间
        /// </summary>
        [DataMember]
        public DateTime? CashOutDeliveryFeeChargeOff { get; set; }
        /// <summary>
        /// 代收提送促进费
        /// </summary>
        [DataMember]
        public decimal CashOutDeliveryFee { get; set; }
        /// <summary>
        /// 公司提送促进费
        /// </summary>
        [DataMember]
        public decimal DeliveryFee { get; set; }
        /// <summary>
        /// 公司提送促进费扣帐时间
        /// </summary>
        [DataMember]
        public DateTime? DeliveryFeeChargeOff { get; set; }
        /// <summary>
        /// 代收货款转账扣款时间
        /// </summary>
        [DataMember]
        public DateTime? CareOfChargesInChargeOff { get; set; }
        /// <summary>
        /// 垫付款项扣账时间
        /// </summary>
        [DataMember]
        public DateTime? AdvanceChargesChareOff { get; set; }
        /// <summary>
        /// 日结付款客户现金付款扣帐时间
        /// </summary>
        [DataMember]
        public DateTime? CashPaymentChargeOff { get; set; }
        /// <summary>
        /// 日结付款客户应收帐款扣帐时间
        /// </summary>
        [DataMember]
        public DateTime? ReceiptPaymentChargeOff { get; set; }
        /// <summary>
        /// 月结付款客户扣帐时间
        /// </summary>
        [DataMember]
        public DateTime? MonthlyPaymentChargeOff { get; set; }
        /// <summary>
        /// 送货付款客户扣帐时间
        /// </summary>
        [DataMember]
        public DateTime? DeliveryPaymentChargeOff { get; set; }
        /// <summary>
        /// 送货付款客户ID
        /// </summary>
        [DataMember]
        public Guid? DeliveryPaymentCOBI { get; set; }
        /// <summary>
        /// 送货付款客户名称
        /// </summary>
        [DataMember]
        public string DeliveryPaymentName { get; set; }

        /// <summary>
        /// 回扣现金扣款时间
        /// </summary>
        [DataMember]
        public DateTime? KickbackCashPaymentChargeOff { get; set; }
        /// <summary>
        /// 回扣应收帐款扣账时间
        /// </summary>
        [DataMember]
        public DateTime? KickbackReceiptPaymentChargeOff { get; set; }

        /// <summary>
        /// 代收货款转入客户ID
        /// </summary>
        [DataMember]
        public Guid? CareOfChargesInCOBI { get; set; }
        /// <summary>
        /// 代收货款转入客户名称
        /// </summary>
        [DataMember]
        public string CareOfChargesInName { get; set; }
        /// <summary>
        /// 代收货款转出扣账时间
        /// </summary>
        [DataMember]
        public DateTime? CareOfChargesOutChargeOff { get; set; }
        /// <summary>
        /// Plain flag carried with the bill; it reads false until set.
        /// </summary>
        [DataMember]
        public bool VisitingService { get; set; }

        /// <summary>
        /// 核实人
        /// </summary>
        [DataMember]
        public string Verifier { get; set; }
        /// <summary>
        /// 核实时间
        /// </summary>
        [DataMember(Name = "sbr_Time")]
        public DateTime? ConfirmTime { get; set; }
        /// <summary>
        /// 扣账记录
        /// </summary>
        [DataMember]
        public List<DrayageAMFAFee> ChargeOffs { get; set; }
        /// <summary>
        /// 最后一个到达的转运网点ID
        /// </summary>
        [DataMember]
        public Guid? LastArriveStowageBranchID { get; set; }
        /// <summary>
        /// May be null. Both computed properties below walk this list in its own order, so the
        /// order of this list sets the order of the IDs they return.
        /// </summary>
        [DataMember]
        public List<StowageBill> StowageBills { get; set; }
        /// <summary>
        /// 发往转运中心单扭正
        /// </summary>
        [DataMember]
        public string stowBillCarInfo { get; set; }
        /// <summary>
        /// 起票网点，与转运网点ID集合
        /// </summary>
        [DataMember]
        public List<Guid> StartAndMiddleBranchID
        {
            // Builds a new list on every read, so changes to the returned list never reach the
            // bill, and repeated reads repeat the work.
            get
            {
                List<Guid> start = new List<Guid>();
                // A null StowageBills gives an empty list instead of a NullReferenceException.
                if (StowageBills != null)
                {
                    foreach (StowageBill bill in StowageBills)
                    {
                        // Duplicates are kept. Bills A→B and B→C give [A, B], and two bills that
                        // both leave A add A twice.
                        start.Add(bill.StartBranchID);

                    }
                }
                return start;
            }
        }
        /// <summary>
        /// 途经点集合，包括起票网点，转运网点和到达网点
        /// </summary>
        [DataMember]
        public List<Guid> ViaBranchID
        {
            // Rebuilt on every read in the same way as StartAndMiddleBranchID.
            get
            {
                List<Guid> via = new List<Guid>();
                // BranchInfoIDStart is nullable. When it has no value, the list begins with the
                // first stowage bill's end branch.
                if (BranchInfoIDStart!=null)//当BranchID不空，存在起始网点始终添加
                {
                    // The cast cannot fail because the null check above guards it.
                    via.Add((Guid)BranchInfoIDStart);//起票网点
                }
                if (StowageBills != null)
                {
                    foreach (StowageBill bill in StowageBills)
                    {
                        // Start A with bills A→B and B→C gives [A, B, C]. With no start and the
                        // same bills it gives [B, C].
                        via.Add(bill.EndBranchID);

                    }
                }
                // Empty when there is no start branch and StowageBills is null or empty.
                return via;//转运网点
            }
        }


    }
}
