using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.Business.Eitity
{
    /// <summary>
    /// 提付入库预制类
    /// </summary>
    public class ReceiptBillViewObject
    {
        /// <summary>
        /// 发货网点ID
        /// </summary>
        [DataMember]
        public Guid BranchInfoID { get; set; }
        /// <summary>
        /// 发货网点名称
        /// </summary>
        [DataMember]
        public string BranchInfoName { get; set; }
        /// <summary>
        /// 交接单当前的状态
        /// </summary>
        [DataMember]
        public ConsignmentBillStoreStates StoreState { get; set; }
        /// <summary>
        /// 回单邮寄时间
        /// </summary>
        [DataMember]
        public DateTime? ReceiptMailReTime { get; set; }
        /// <summary>
        /// 回单收取时间
        /// </summary>
        [DataMember]
        public DateTime? ReceiptMailTakeTime { get; set; }
        /// <summary>
        /// 运单寄送时间
        /// </summary>
        [DataMember]
        public DateTime? TransportReTime { get; set; }
        /// <summary>
        /// 运单接收时间
        /// </summary>
        [DataMember]
        public DateTime? TransportTakeTime { get; set; }
        /// <summary>
        /// 运输费提付现金结算时间
        /// </summary>
        [DataMember]
        public DateTime? CashPaymentChargeOff { get; set; }
        /// <summary>
        /// 运输费提付回单结算时间
        /// </summary>
        [DataMember]
        public DateTime? ReceiptPaymentChargeOff { get; set; }
        /// <summary>
        /// 月结结算状态
        /// </summary>
        [DataMember]
        public DateTime? MonthlyPaymentChargeOff { get; set; }
        /// <summary>
        /// 提货费提付结算时间
        /// </summary>
        [DataMember]
        public DateTime? DeliveryPaymentChargeOff { get; set; }
        /// <summary>
        /// 提货提付结算单ID
        /// </summary>
        [DataMember]
        public Guid? DeliveryPaymentCOBI { get; set; }
        /// <summary>
        /// 回扣现金结算状态
        /// </summary>
        [DataMember]
        public DateTime? KickbackCashPaymentChargeOff { get; set; }
        /// <summary>
        /// 回扣回单结算时间
        /// </summary>
        [DataMember]
        public DateTime? KickbackReceiptPaymentChargeOff { get; set; }
        /// <summary>
        /// 确认出库的时间
        /// </summary>
        [DataMember(Name = "sbr_Time")]
        public DateTime ConfirmTime { get; set; }
        /// <summary>
        /// 交接单单号
        /// </summary>
        [DataMember]
        public string SN { get; set; }
        /// <summary>
        /// 公司标识
        /// </summary>
        [DataMember]
        public string CorpSN { get; set; }
        /// <summary>
        /// 托运单位信息
        /// </summary>
        [DataMember]
        public TaldaNia.LeasedLine.Ent.ClientInfo Shipper { get; set; }
        /// <summary>
        /// 收货单位信息
        /// </summary>
        [DataMember]
        public TaldaNia.LeasedLine.Ent.ClientInfo Receiver { get; set; }
        /// <summary>
        /// 运费
        /// </summary>
        [DataMember]
        public decimal TransportCharges { get; set; }
        /// <summary>
        /// 提货费
        /// </summary>
        [DataMember]
        public decimal PickUpCharges { get; set; }
        /// <summary>
        /// 送货费
        /// </summary>
        [DataMember]
        public decimal DeliveryCharges { get; set; }
        /// <summary>
        /// 保险费
        /// </summary>
        [DataMember]
        public decimal InsuranceExpenses { get; set; }
        /// <summary>
        /// 垫付款金额
        /// </summary>
        [DataMember]
        public decimal AdvanceCharges { get; set; }
        /// <summary>
        /// 代收费
        /// </summary>
        [DataMember]
        public decimal CareOfCharges { get; set; }
        /// <summary>
        /// 代收货款总金额（现金部分）
        /// </summary>
        [DataMember]
        public decimal CashPayment { get; set; }
        /// <summary>
        /// 代收货款总金额（回单部分）
        /// </summary>
        [DataMember]
        public decimal ReceiptPayment { get; set; }
        /// <summary>
        /// 新的代收货款金额
        /// </summary>
        [DataMember]
        public decimal DeliveryPayment { get; set; }
        /// <summary>
        /// 月结金额
        /// </summary>
        [DataMember]
        public decimal MonthlyPayment { get; set; }
        /// <summary>
        /// 回扣现金代收货款
        /// </summary>
        [DataMember]
        public decimal KickbackCashPayment { get; set; }
        /// <summary>
        /// 回扣回单代收货款
        /// </summary>
        [DataMember]
        public decimal KickbackReceiptPayment { get; set; }
        /// <summary>
        ///提货特殊要求
        /// </summary>
        [DataMember]
        public string DeliveryRemark { get; set; }
        /// <summary>
        /// 回单邮寄数量
        /// </summary>
        [DataMember]
        public int ReceiptMailCount { get; set; }
        /// <summary>
        /// 回单数量
        /// </summary>
        [DataMember]
        public int ReceiptCount { get; set; }
        /// <summary>
        ///已核销总额
        /// </summary>
        [DataMember]
        public decimal ChargeOffAmount { get; set; }
        /// <summary>
        /// 交接单当前的状态
        /// </summary>
        [DataMember]
        public ConsignmentBillStates State { get; set; }
        /// <summary>
        /// The start-side branch fields pair with the end-side ones below: ParentBranchInfoIDStart
        /// and ParentBranchInfoNameStart describe the company that owns the departure branch,
        /// mirroring ParentBranchInfoIDEnd and ParentBranchInfoNameEnd.
        /// </summary>
        [DataMember]
        public Guid ParentBranchInfoIDStart { get; set; }
        /// <summary>
        /// Kept as a separate string beside the ID so a view can show the name without a second
        /// lookup; nothing here keeps the two in step, so whoever fills one must fill the other.
        /// </summary>
        [DataMember]
        public string ParentBranchInfoNameStart { get; set; }
        /// <summary>
        /// Departure branch ID; Guid.Empty is what a reader sees when the sender never set it,
        /// since the type is not nullable.
        /// </summary>
        [DataMember]
        public Guid BranchInfoIDStart { get; set; }
        /// <summary>
        /// Departure branch name, set alongside BranchInfoIDStart.
        /// </summary>
        [DataMember]
        public string BranchInfoNameStart { get; set; }
        /// <summary>
        /// 到达网点所属公司ID
        /// </summary>
        [DataMember]
        public Guid ParentBranchInfoIDEnd { get; set; }
        /// <summary>
        /// 到达网点所属公司名称
        /// </summary>
        [DataMember]
        public string ParentBranchInfoNameEnd { get; set; }
        /// <summary>
        /// 到达网点ID
        /// </summary>
        [DataMember]
        public Guid BranchInfoIDEnd { get; set; }
        /// <summary>
        /// 到达网点名称
        /// </summary>
        [DataMember]
        public string BranchInfoNameEnd { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        [DataMember]
        public DateTime Time { get; set; }
        /// <summary>
        /// 收发货方信息
        /// </summary>
        [DataMember]
        public string ReceiverContactCorp { get; set; }
        /// <summary>
        /// 收发货方信息
        /// </summary>
        [DataMember]
        public string ShipperContactCorp { get; set; }
        /// <summary>
        /// 收发货方信息
        /// </summary>
        [DataMember]
        public string ReceiverContactName { get; set; }
        /// <summary>
        /// 收发货方信息
        /// </summary>
        [DataMember]
        public string ShipperContactName { get; set; }
        /// <summary>
        /// 收发货方信息
        /// </summary>
        [DataMember]
        public string ReceiverContactTel { get; set; }
        /// <summary>
        /// 收发货方信息
        /// </summary>
        [DataMember]
        public string ShipperContactTel { get; set; }
        /// <summary>
        /// 收发货方信息
        /// </summary>
        [DataMember]
        public string ReceiverContactMobile { get; set; }
        /// <summary>
        /// 收发货方信息
        /// </summary>
        [DataMember]
        public string ShipperContactMobile { get; set; }
        /// <summary>
        /// 收发货方地址信息
        /// </summary>
        [DataMember]
        public string ReceiverContactAddressAreaName
        {
            // Plain concatenation with no separator, so area "Hangzhou" and address "Road 5" give
            // "HangzhouRoad 5"; a null part is treated as empty by string concatenation, and both
            // null gives an empty string, not null.
            get { return ReceiverContactAreaName + ReceiverContactAddress; }
        }
        /// <summary>
        /// 收发货方地址信息
        /// </summary>
        [DataMember]
        public string ShipperContactAddressAreaName
        {
            // Same rule as the receiver side: area name then address, joined with nothing between
            // them, never null.
            get { return ShipperContactAreaName + ShipperContactAddress; }
        }
        /// <summary>
        /// 收发货方地址信息
        /// </summary>
        [DataMember]
        public string ReceiverContactAreaName { get; set; }
        /// <summary>
        /// 收发货方地址信息
        /// </summary>
        [DataMember]
        public string ShipperContactAreaName { get; set; }
        /// <summary>
        /// 收发货方地址信息
        /// </summary>
        [DataMember]
        public string ReceiverContactAddress { get; set; }
        /// <summary>
        /// 收发货方地址信息
        /// </summary>
        [DataMember]
        public string ShipperContactAddress { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal ReceivableTotal { get; set; }
        /// <summary>
        /// 实收金额
        /// </summary>
        public decimal ReceiveTotal { get; set; }
        /// <summary>
        /// 未收金额
        /// </summary>
        public decimal UncollectedTotal { get; set; }
        /// <summary>
        /// 信Id
        /// </summary>
        [DataMember]
        public Guid ID { get; set; }
        /// <summary>
        /// 做信操作人编号
        /// </summary>
        [DataMember]
        public Guid UserID { get; set; }
        /// <summary>
        /// 所属管理机构
        /// </summary>
        [DataMember]
        public Guid CorporationID { get; set; }
        /// <summary>
        /// 操作员姓名
        /// </summary>
        [DataMember]
        public string UserName { get; set; }
        /// <summary>
        /// 做信时间
        /// </summary>
        [DataMember]
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 删除标记
        /// </summary>
        [DataMember]
        public DelFlags DelFlag { get; set; }
        /// <summary>
        /// Sits apart from UserName; both are carried, and nothing in this class relates them.
        /// </summary>
        [DataMember]
        public string RealName { get; set; }
        /// <summary>
        /// 核销记录列表
        /// </summary>
        [DataMember]
        public List<DrayageAMFAFee> ChargeOffs { get; set; }
        /// <summary>
        /// Null means no completion time has been recorded; the property name is used as spelled,
        /// so serialized data keys on "ComleteTime".
        /// </summary>
        [DataMember]
        public DateTime? ComleteTime { get; set; }

        //货物一名称
        [DataMember]
        public string NameOne { get; set; }
        //货物一单位
        [DataMember]
        public string UnitTypeOne { get; set; }
        //货物一重量
        [DataMember]
        public decimal WeightOne { get; set; }
        //货物一体积
        [DataMember]
        public decimal SizeOne { get; set; }
        //货物一件数
        [DataMember]
        public int AmountOne { get; set; }
        //货物一保价
        [DataMember]
        public decimal InsuranceAmountOne { get; set; }
        //货物二名称
        [DataMember]
        public string NameTwo { get; set; }
        //货物二单位
        [DataMember]
        public string UnitTypeTwo { get; set; }
        //货物二重量
        [DataMember]
        public decimal WeightTwo { get; set; }
        //货物二体积
        [DataMember]
        public decimal SizeTwo { get; set; }
        //货物二件数
        [DataMember]
        public int AmountTwo { get; set; }
        //货物二保价
        [DataMember]
        public decimal InsuranceAmountTwo { get; set; }
    }
}
