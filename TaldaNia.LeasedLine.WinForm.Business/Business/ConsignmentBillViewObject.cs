/*
 * A serializable view object for a less-than-truckload consignment bill. It holds the bill's
 * header, two cargo lines, contact details, fees, payment splits, kickbacks, collected-goods
 * charges and routing branches as plain settable properties. The read-only properties derive their
 * values from those fields every time they are read: totals, full addresses, branch-type
 * classifications and yes/no display strings. Nothing is cached, so changing a raw field such as
 * CashPaymentChargeOff changes ReceivedTotal and NotReceivedTotal on the next read. The
 * constructor sets the starting enum states that a new, unsaved bill carries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaNia.LeasedLine.Ent;
namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// 零担托运单
    /// </summary>
    [Serializable]
    public class ConsignmentBillViewObject
    {
        /// <summary>
        /// Sets the defaults for a bill created in code: not deleted, in store, general urgency,
        /// still being created, normal stowage, no visiting service, and Sell. Properties not set
        /// here keep their CLR defaults, such as Guid.Empty, 0 and null.
        /// </summary>
        public ConsignmentBillViewObject()
        {
            DelFlag = DelFlags.Normal;
            StoreState = ConsignmentBillStoreStates.Store;
            Urgent = ConsignmentBillUrgents.General;
            State = ConsignmentBillStates.InCreate;
            Stowaged = ConsignmentBillStowageds.Normal;
            VisitingService = false;
            IsSell = ConsignmentBillIsSell.Sell;
        }

        /// <summary>
        /// 托运单标识
        /// </summary>
        [DataMemberAttribute()]
        public System.Guid ID { get; set; }

        /// <summary>
        /// 托运单状态
        /// </summary>
        [DataMemberAttribute()]
        public ConsignmentBillStates State { get; set; }

        /// <summary>
        /// 托运单号
        /// </summary>
        [DataMemberAttribute()]
        public string SN { get; set; }

        /// <summary>
        /// 公司单号
        /// </summary>
        [DataMemberAttribute()]
        public string CorpSN { get; set; }

        /// <summary>
        /// 托运时间
        /// </summary>
        [DataMemberAttribute()]
        public System.DateTime Time { get; set; }


        /// <summary>
        /// 到站
        /// </summary>
        [DataMemberAttribute()]
        public string CareBranchInfoName
        {
            get
            {
                // Only whether a pay-out date exists for the collected goods charge matters, not
                // the date itself. Once it is set, this returns ParentBranchInfoNameStart, the
                // start branch's province-centre name. Until then it returns an empty string,
                // never null.
                if (CareOfChargesOutChargeOff != null)
                {
                    return ParentBranchInfoNameStart;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 发货人
        /// </summary>
        [DataMemberAttribute()]
        public string ShipperContactCorp { get; set; }

        /// <summary>
        /// 发货人地址
        /// </summary>
        [DataMemberAttribute()]
        public string ShipperContactFullAddress
        {
            get
            {
                // String concatenation treats a null part as empty. Area "X" with a null address
                // gives "X", and both null gives "" rather than null. No separator is inserted
                // between the area and the address.
                return ShipperContactAreaName + ShipperContactAddress;
            }
        }
        /// <summary>
        /// 收货人
        /// </summary>
        [DataMemberAttribute()]
        public string ReceiverContactCorp { get; set; }

        /// <summary>
        /// 收货人地址
        /// </summary>
        [DataMemberAttribute()]
        public string ReceiverContactFullAddress
        {
            get
            {
                // Built the same way as ShipperContactFullAddress, from the receiver's area name
                // followed by the receiver's address, with null parts treated as empty.
                return ReceiverContactAreaName + ReceiverContactAddress;
            }
        }

        /// <summary>
        /// 是否代处理
        /// </summary>
        [DataMemberAttribute()]
        public bool VisitingService { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        [DataMemberAttribute()]
        public string Verifier { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        [DataMemberAttribute(Name = "sbr_Time")]
        public DateTime? ConfirmTime { get; set; }

        /// <summary>
        /// 货物信息一——物流应用清单主键id
        /// </summary>
        [DataMemberAttribute()]
        public System.Guid IDOne { get; set; }
        /// <summary>
        /// 货物信息1--货物名称
        /// </summary>
        [DataMemberAttribute()]
        public string NameOne { get; set; }

        /// <summary>
        /// 货物信息1 --包装单位
        /// </summary>
        [DataMemberAttribute()]
        public string UnitTypeOne { get; set; }

        /// <summary>
        /// 货物信息1 --重量
        /// </summary>
        [DataMemberAttribute()]
        public decimal WeightOne { get; set; }

        /// <summary>
        /// 货物信息1 --体积
        /// </summary>
        [DataMemberAttribute()]
        public decimal SizeOne { get; set; }

        /// <summary>
        /// 货物信息1 -- 件数
        /// </summary>
        [DataMemberAttribute()]
        public int AmountOne { get; set; }

        /// <summary>
        /// 保险金额
        /// </summary>
        [DataMemberAttribute()]
        public decimal InsuranceAmountOne { get; set; }


        /// <summary>
        /// 货物信息2——物流应用清单主键id
        /// </summary>
        [DataMemberAttribute()]
        public System.Guid IDTwo { get; set; }
        /// <summary>
        /// 货物信息2--货物名称
        /// </summary>
        [DataMemberAttribute()]
        public string NameTwo { get; set; }

        /// <summary>
        /// 货物信息2 --包装单位
        /// </summary>
        [DataMemberAttribute()]
        public string UnitTypeTwo { get; set; }

        /// <summary>
        /// 货物信息2 --重量
        /// </summary>
        [DataMemberAttribute()]
        public decimal WeightTwo { get; set; }

        /// <summary>
        /// 货物信息2 --体积
        /// </summary>
        [DataMemberAttribute()]
        public decimal SizeTwo { get; set; }

        /// <summary>
        /// 货物信息2 -- 件数
        /// </summary>
        [DataMemberAttribute()]
        public int AmountTwo { get; set; }

        /// <summary>
        /// 保险金额
        /// </summary>
        [DataMemberAttribute()]
        public decimal InsuranceAmountTwo { get; set; }

        /// <summary>
        /// 运费
        /// </summary>
        [DataMemberAttribute()]
        public decimal TransportCharges { get; set; }
        /// <summary>
        /// 提货费
        /// </summary>
        [DataMemberAttribute()]
        public decimal PickUpCharges { get; set; }
        /// <summary>
        /// 送货费
        /// </summary>
        [DataMemberAttribute()]
        public decimal DeliveryCharges { get; set; }
        /// <summary>
        /// 保险费
        /// </summary>
        [DataMemberAttribute()]
        public decimal InsuranceExpenses { get; set; }
        /// <summary>
        /// 代垫费
        /// </summary>
        [DataMemberAttribute()]
        public decimal AdvanceCharges { get; set; }
        /// <summary>
        /// 费用总计
        /// </summary>
        [DataMemberAttribute()]
        public decimal CostTotal
        {
            get
            {
                // Sums the five charge fields every time it is read. For example, transport 100 +
                // pick-up 20 + delivery 30 + insurance 5 + advance 0 gives 155. Neither
                // DeliveryFee nor the cargo InsuranceAmountOne/Two values are part of this sum.
                return TransportCharges + PickUpCharges + DeliveryCharges + InsuranceExpenses + AdvanceCharges;
            }
        }

        /// <summary>
        /// 现付
        /// </summary>
        [DataMemberAttribute()]
        public decimal CashPayment { get; set; }

        /// <summary>
        /// 回单付
        /// </summary>
        [DataMemberAttribute()]
        public decimal ReceiptPayment { get; set; }

        /// <summary>
        /// 送货付
        /// </summary>
        [DataMemberAttribute()]
        public decimal DeliveryPayment { get; set; }

        /// <summary>
        /// 月结
        /// </summary>
        [DataMemberAttribute()]
        public decimal MonthlyPayment { get; set; }

        /// <summary>
        /// 现付核售日期
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? CashPaymentChargeOff { get; set; }

        /// <summary>
        /// 回单付核售日期
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? ReceiptPaymentChargeOff { get; set; }

        /// <summary>
        /// 送货付核售日期
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? DeliveryPaymentChargeOff { get; set; }

        /// <summary>
        /// 月结核售日期
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? MonthlyPaymentChargeOff { get; set; }

        /// <summary>
        /// 合计
        /// </summary>
        [DataMemberAttribute()]
        public decimal FinanceTotal
        {
            get
            {
                // Adds the four payment-method amounts whether or not they have been charged off.
                // Cash 50 + receipt 30 + delivery 0 + monthly 20 gives 100. Compare this with
                // ReceivedTotal, which counts only the charged-off amounts.
                return CashPayment + ReceiptPayment + DeliveryPayment + MonthlyPayment;
            }
        }

        /// <summary>
        /// 已收
        /// </summary>
        [DataMemberAttribute()]
        public decimal ReceivedTotal
        {
            get
            {
                // Each payment amount counts only when its matching charge-off date is non-null;
                // the date's value is ignored. For example, cash 50 with a date and receipt 30
                // without one gives 50. DeliveryFee, CashOutDeliveryFee, DeliveryReceiptFee and
                // AdvanceCharges, with their own charge-off dates, are never read here.
                decimal total = 0.0m;
                if (CashPaymentChargeOff != null)
                {
                    total += CashPayment;
                }
                if (ReceiptPaymentChargeOff != null)
                {
                    total += ReceiptPayment;
                }
                if (DeliveryPaymentChargeOff != null)
                {
                    total += DeliveryPayment;
                }
                if (MonthlyPaymentChargeOff != null)
                {
                    total += MonthlyPayment;
                }
                return total;
            }
        }

        /// <summary>
        /// 未收
        /// </summary>
        [DataMemberAttribute()]
        public decimal NotReceivedTotal
        {
            get
            {
                // This equals the sum of the payment amounts whose charge-off date is still null.
                // Continuing the earlier example, 100 - 50 = 50, made up of receipt 30 and monthly
                // 20. A negative payment amount would pass straight through to the result.
                decimal total = this.FinanceTotal - this.ReceivedTotal;
                return total;
            }
        }

        /// <summary>
        /// 回扣现付
        /// </summary>
        [DataMemberAttribute()]
        public decimal KickbackCashPayment { get; set; }


        /// <summary>
        /// 回扣回单付
        /// </summary>
        [DataMemberAttribute()]
        public decimal KickbackReceiptPayment { get; set; }

        /// <summary>
        /// 回扣收付现付核售日期
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? KickbackCashPaymentChargeOff { get; set; }

        /// <summary>
        /// 回扣收付回单付核售日期
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? KickbackReceiptPaymentChargeOff { get; set; }

        /// <summary>
        /// 代收货款
        /// </summary>
        [DataMemberAttribute()]
        public decimal CareOfCharges { get; set; }
        /// <summary>
        /// 代收货款收货人
        /// </summary>
        [DataMemberAttribute()]
        public string CareOfChargesInName { get; set; }
        /// <summary>
        /// 代收货款收款日期
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? CareOfChargesInChargeOff { get; set; }
        /// <summary>
        /// 代收货款付款日期
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? CareOfChargesOutChargeOff { get; set; }
        /// <summary>
        /// 送货备注
        /// </summary>
        [DataMemberAttribute()]
        public string DeliveryRemark { get; set; }
        /// <summary>
        /// 紧急度
        /// </summary>
        [DataMemberAttribute()]
        public ConsignmentBillUrgents Urgent { get; set; }
        /// <summary>
        /// 运输中转时间
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? TransportReTime { get; set; }
        /// <summary>
        /// 运输提货时间
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? TransportTakeTime { get; set; }
        /// <summary>
        /// 回单中转时间
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? ReceiptMailReTime { get; set; }
        /// <summary>
        ///  回单提货时间
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? ReceiptMailTakeTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMemberAttribute()]
        public string Remark { get; set; }

        /// <summary>
        /// 完成时间
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? ComleteTime { get; set; }


        /// <summary>
        /// 送货费
        /// </summary>
        [DataMemberAttribute()]
        public decimal DeliveryFee { get; set; }

        /// <summary>
        /// 送货费核售日期
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? DeliveryFeeChargeOff { get; set; }

        /// <summary>
        /// 送货费(现付)
        /// </summary>
        [DataMemberAttribute()]
        public decimal CashOutDeliveryFee { get; set; }

        /// <summary>
        /// 送货费核售日期(现付)
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? CashOutDeliveryFeeChargeOff { get; set; }

        /// <summary>
        /// 送货费回单付
        /// </summary>
        [DataMemberAttribute()]
        public decimal DeliveryReceiptFee { get; set; }

        /// <summary>
        /// 送货费回单付核售日期
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? DeliveryReceiptChargeOff { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        [DataMemberAttribute()]
        public string RealName { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        [DataMemberAttribute()]
        public DateTime AddTime { get; set; }

        /// <summary>
        /// 发货人地址
        /// </summary>
        [DataMemberAttribute()]
        public string ShipperContactAddress { get; set; }

        /// <summary>
        /// 收货人地址
        /// </summary>
        [DataMemberAttribute()]
        public string ReceiverContactAddress { get; set; }


        /// <summary>
        /// 发货人所在区域名称
        /// </summary>
        [DataMemberAttribute()]
        public string ShipperContactAreaName { get; set; }

        /// <summary>
        /// 收货人所在区域名称
        /// </summary>
        [DataMemberAttribute()]
        public string ReceiverContactAreaName { get; set; }


        /// <summary>
        /// DeliveryPaymentBranchType reads this and compares it with ParentBranchInfoIDStart and
        /// LastArriveStowageBranchID. A null value or Guid.Empty is classified as NoDeliver.
        /// </summary>
        [DataMemberAttribute()]
        public Guid? DeliveryPaymentCOBI { get; set; }

        /// <summary>
        /// 添加提货费时是否已经对该托运单核对过了
        /// </summary>
        [DataMemberAttribute()]
        public bool ConsignmentCheck { get; set; }

        /// <summary>
        /// 托运单的存仓状态
        /// </summary>
        [DataMemberAttribute()]
        public ConsignmentBillStoreStates StoreState { get; set; }

        /// <summary>
        /// 到站备注
        /// </summary>
        [DataMemberAttribute()]
        public string EndBranchRemark { get; set; }

        [DataMemberAttribute()]
        public string DeliveryFeeRemark { get; set; }

        /// <summary>
        /// 代垫费核售日期
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? AdvanceChargesChareOff { get; set; }

        /// <summary>
        /// 送货付款方名称
        /// </summary>
        [DataMemberAttribute()]
        public string DeliveryPaymentName { get; set; }

        /// <summary>
        /// Plays the same role for CareOfChargesInBranchType that DeliveryPaymentCOBI plays for
        /// DeliveryPaymentBranchType. Null or Guid.Empty yields NoDeliver.
        /// </summary>
        [DataMemberAttribute()]
        public Guid? CareOfChargesInCOBI { get; set; }

        [DataMemberAttribute()]
        public ClientInfo Shipper { get; set; }

        [DataMemberAttribute()]
        public ClientInfo Receiver { get; set; }

        /// <summary>
        /// 签回单情况
        /// </summary>
        [DataMemberAttribute()]
        public int ReceiptMailCount { get; set; }

        /// <summary>
        /// 单据签回
        /// </summary>
        [DataMemberAttribute()]
        public int ReceiptCount { get; set; }

        /// <summary>
        /// 核售费额
        /// </summary>
        [DataMemberAttribute()]
        public decimal ChargeOffAmount { get; set; }


        /// <summary>
        /// 发件人Id
        /// </summary>
        [DataMemberAttribute()]
        public Guid ShipperContactID { get; set; }

        /// <summary>
        /// 收件人Id
        /// </summary>
        [DataMemberAttribute()]
        public Guid ReceiverContactID { get; set; }

        /// <summary>
        /// 收件人姓名
        /// </summary>
        [DataMemberAttribute()]
        public string ReceiverContactName { get; set; }

        /// <summary>
        /// 发件人姓名
        /// </summary>
        [DataMemberAttribute()]
        public string ShipperContactName { get; set; }

        /// <summary>
        /// 收件人电话
        /// </summary>
        [DataMemberAttribute()]
        public string ReceiverContactTel { get; set; }

        /// <summary>
        /// 发件人电话
        /// </summary>
        [DataMemberAttribute()]
        public string ShipperContactTel { get; set; }

        /// <summary>
        /// 收件人手机
        /// </summary>
        [DataMemberAttribute()]
        public string ReceiverContactMobile { get; set; }

        /// <summary>
        /// 发件人手机
        /// </summary>
        [DataMemberAttribute()]
        public string ShipperContactMobile { get; set; }

        /// <summary>
        /// 收件人郊区
        /// </summary>
        [DataMemberAttribute()]
        public string ReceiverContactArea { get; set; }

        /// <summary>
        /// 发件人郊区
        /// </summary>
        [DataMemberAttribute()]
        public string ShipperContactArea { get; set; }

        /// <summary>
        /// 配载状态
        /// </summary>
        [DataMemberAttribute()]
        public ConsignmentBillStowageds Stowaged { get; set; }

        /// <summary>
        /// 托运人用户id
        /// </summary>
        [DataMemberAttribute()]
        public System.Guid UserID { get; set; }

        /// <summary>
        /// 托运公司ID
        /// </summary>
        [DataMemberAttribute()]
        public System.Guid CorporationID { get; set; }

        /// <summary>
        /// 托运人用户名称
        /// </summary>
        [DataMemberAttribute()]
        public string UserName { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        [DataMemberAttribute()]
        public DelFlags DelFlag { get; set; }

        /// <summary>
        /// 该托运单所收取的提货费详细情况（包含提货费，配、送，及其他配、送费，都存储于此）
        /// </summary>
        [DataMemberAttribute()]
        public List<DrayageAMFAFee> ChargeOffs { get; set; }


        [DataMemberAttribute]
        public Guid OfflineConsiBillDataID { get; set; }

        [DataMemberAttribute]
        public FeeParentBranchTypes DeliveryPaymentBranchType
        {
            // The checks run in order, and the first match wins. Missing (null or empty) gives
            // NoDeliver. Equal to the start province centre gives Start. Equal to
            // LastArriveStowageBranchID gives WarehouseStorage. Anything else gives Via. If the
            // start centre and LastArriveStowageBranchID hold the same ID, the result is Start. A
            // null LastArriveStowageBranchID never equals a non-null ID, so such values fall
            // through to Via.
            get
            {
                if (DeliveryPaymentCOBI == null || DeliveryPaymentCOBI == System.Guid.Empty)
                {
                    return FeeParentBranchTypes.NoDeliver;
                }
                else if (DeliveryPaymentCOBI != null && DeliveryPaymentCOBI == ParentBranchInfoIDStart)
                {
                    return FeeParentBranchTypes.Start;
                }
                else if (DeliveryPaymentCOBI != null && DeliveryPaymentCOBI == LastArriveStowageBranchID)
                {
                    return FeeParentBranchTypes.WarehouseStorage;
                }
                else
                {
                    return FeeParentBranchTypes.Via;
                }
            }
        }

        [DataMemberAttribute]
        public FeeParentBranchTypes CareOfChargesInBranchType
        {
            // Uses the same ordered classification as DeliveryPaymentBranchType, applied to
            // CareOfChargesInCOBI. Missing gives NoDeliver, the start centre gives Start,
            // LastArriveStowageBranchID gives WarehouseStorage, and any other ID gives Via.
            get
            {
                if (CareOfChargesInCOBI == null || CareOfChargesInCOBI==Guid.Empty)
                {
                    return FeeParentBranchTypes.NoDeliver;
                }
                else if (CareOfChargesInCOBI != null && CareOfChargesInCOBI == ParentBranchInfoIDStart)
                {
                    return FeeParentBranchTypes.Start;
                }
                else if (CareOfChargesInCOBI != null && CareOfChargesInCOBI == LastArriveStowageBranchID)
                {
                    return FeeParentBranchTypes.WarehouseStorage;
                }
                else
                {
                    return FeeParentBranchTypes.Via;
                }
            }
        }

        [DataMemberAttribute]
        public decimal KickFeeTotal
        {
            get
            {
                // Adds both kickback amounts regardless of their charge-off dates, so this always
                // equals KickPaidFee + KickUnPaidFee. For example, cash 10 + receipt 5 gives 15.
                return KickbackCashPayment + KickbackReceiptPayment;
            }
        }

        /// <summary>
        /// 最后门到门位置
        /// ---如果货物配载未确认，则值为下一个交货网点省中心；
        /// ---如果配载已确认，则值为交货网点（放转运柜台的值）或者已到达配载网点（放终点仓库的值）
        /// ---终点仓库的优先级高于转运柜台的优先级
        /// </summary>
        [DataMemberAttribute]
        public Guid? LastArriveStowageBranchID { get; set; }

        /// <summary>
        /// 起始点到中间站点的网点集合
        /// </summary>
        [DataMemberAttribute]
        public List<Guid> StartAndMiddleBranchID { get; set; }

        /// <summary>
        /// 起始点下一站到最后门到门之后的站点集合
        /// </summary>
        [DataMemberAttribute]
        public List<Guid> ViaBranchID { get; set; }

        #region 只用于呼出网点回扣管理统计使用

        /// <summary>
        /// 已经支付的回扣
        /// </summary>
        [DataMemberAttribute()]
        public decimal KickPaidFee
        {
            get
            {
                // A kickback counts as paid only when its own charge-off date is non-null. With
                // cash 10 charged off and receipt 5 not, the result is 10.
                decimal total = 0.0m;
                if (KickbackReceiptPaymentChargeOff != null)
                {
                    total += KickbackReceiptPayment;
                }
                if (KickbackCashPaymentChargeOff != null)
                {
                    total += KickbackCashPayment;
                }

                return total;
            }
        }

        /// <summary>
        /// 未支付的回扣
        /// </summary>
        [DataMemberAttribute()]
        public decimal KickUnPaidFee
        {
            get
            {
                // This is the complement of KickPaidFee: it counts each kickback whose charge-off
                // date is null. In the same example it gives 5, and 10 + 5 matches KickFeeTotal.
                decimal total = 0.0m;
                if (KickbackReceiptPaymentChargeOff == null)
                {
                    total += KickbackReceiptPayment;
                }
                if (KickbackCashPaymentChargeOff == null)
                {
                    total += KickbackCashPayment;
                }
                return total;
            }
        }

        /// <summary>
        /// Returns a fixed FeeParentBranchTypes value that does not depend on the bill's data.
        /// Unlike most properties here it carries no DataMemberAttribute.
        /// </summary>
        public FeeParentBranchTypes OfStartParentBranchName
        {
            get
            {
                return FeeParentBranchTypes.Start;
            }
        }

        /// <summary>
        /// Constant End value, independent of ParentBranchInfoIDEnd or any other field of the bill.
        /// </summary>
        public FeeParentBranchTypes OfEndParentBranchName
        {
            get
            {
                return FeeParentBranchTypes.End;
            }
        }

        /// <summary>
        /// Constant FeeBranchTypes.Start, which is a different enum from the FeeParentBranchTypes
        /// returned by the two properties above.
        /// </summary>
        public FeeBranchTypes OfStartBranchName
        {
            get
            {
                return FeeBranchTypes.Start;
            }
        }

        /// <summary>
        /// Constant FeeBranchTypes.End, regardless of BranchInfoIDEnd.
        /// </summary>
        public FeeBranchTypes OfEndBranchName
        {
            get
            {
                return FeeBranchTypes.End;
            }
        }

        /// <summary>
        /// 是否已中转
        /// </summary>
        [DataMemberAttribute]
        public string IsTransit
        {
            get
            {
                // Returns the display text "是" or "否" based on a single Stowaged value. IsPickedUp
                // and IsDelived each test Stowaged for their own single value in the same way, and
                // no other field affects the result.
                if (this.Stowaged == ConsignmentBillStowageds.Transit)
                {
                    return "是";
                }
                return "否";
            }
        }

        /// <summary>
        /// 是否已提货
        /// </summary>
        [DataMemberAttribute]
        public string IsPickedUp
        {
            get
            {
                // "是" only when Stowaged is PickedUp; every other stowage state, including
                // Transit, gives "否".
                if (this.Stowaged == ConsignmentBillStowageds.PickedUp)
                {
                    return "是";
                }
                return "否";
            }
        }

        /// <summary>
        /// 是否已寄
        /// </summary>
        [DataMemberAttribute]
        public string IsDelived
        {
            get
            {
                // "是" only when Stowaged is Delived; every other stowage state gives "否".
                if (this.Stowaged == ConsignmentBillStowageds.Delived)
                {
                    return "是";
                }
                return "否";
            }
        }
        #endregion

        #region 只用于呼出网点运输费管理统计使用

        /// <summary>
        /// 是否代卖 卖的 ： 代卖的
        /// </summary>
        [DataMemberAttribute]
        public string IsTransport
        {
            get
            {
                // The text comes from EnumHelp.GetDescription applied to IsSell, so changing
                // IsSell changes this value. New instances start from the constructor default,
                // Sell.
                return EnumHelp.GetDescription(this.IsSell);
            }
        }

        /// <summary>
        /// 起始网点Id
        /// </summary>
        [DataMemberAttribute]
        public Guid BranchInfoIDStart { get; set; }

        /// <summary>
        /// 起始网点名称
        /// </summary>
        [DataMemberAttribute]
        public string BranchInfoNameStart { get; set; }

        /// <summary>
        /// 最后网点Id
        /// </summary>
        [DataMemberAttribute]
        public Guid BranchInfoIDEnd { get; set; }

        /// <summary>
        /// 最后网点名称
        /// </summary>
        [DataMemberAttribute]
        public string BranchInfoNameEnd { get; set; }

        /// <summary>
        /// 起始网点省中心Id
        /// </summary>
        [DataMemberAttribute]
        public Guid ParentBranchInfoIDStart { get; set; }

        /// <summary>
        /// 起始网点省中心名
        /// </summary>
        [DataMemberAttribute]
        public string ParentBranchInfoNameStart { get; set; }

        /// <summary>
        /// 最后网点省中心Id
        /// </summary>
        [DataMemberAttribute]
        public Guid ParentBranchInfoIDEnd { get; set; }

        /// <summary>
        /// 最后网点省中心名
        /// </summary>
        [DataMemberAttribute]
        public string ParentBranchInfoNameEnd { get; set; }

        /// <summary>
        /// 其他网点
        /// </summary>
        [DataMemberAttribute]
        public Guid BranchInfoID { get; set; }

        /// <summary>
        /// 其他网点名称
        /// </summary>
        [DataMemberAttribute]
        public string BranchInfoName { get; set; }

        /// <summary>
        ///  其他网点的省中心Id
        /// </summary>
        [DataMemberAttribute]
        public Guid parentBranchInfoID { get; set; }

        /// <summary>
        /// 其他网点的省中心名
        /// </summary>
        [DataMemberAttribute]
        public string parentBranchInfoName { get; set; }

        /// <summary>
        /// 承运商
        /// </summary>
        [DataMemberAttribute]
        public string Carrier { get; set; }

        /// <summary>
        /// 是否代卖
        /// </summary>
        [DataMemberAttribute]
        public ConsignmentBillIsSell IsSell { get; set; }

        /// <summary>
        /// 预计的配载网点描述
        /// </summary>
        [DataMemberAttribute]
        public string StratBranchRemark { get; set; }

        /// <summary>
        /// 托运单是托运网点的传入方向
        /// </summary>
        [DataMemberAttribute]
        public string UploadTo { get; set; }

        [DataMemberAttribute]
        public string DownLoadFrom { get; set; }

        [DataMemberAttribute]
        public string stowBillCarInfo { get; set; }
        #endregion
    }
}
