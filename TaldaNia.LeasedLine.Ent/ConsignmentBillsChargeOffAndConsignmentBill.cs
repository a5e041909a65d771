/*
 * Flattened settlement row for one consignment list, serialized as a data contract. It holds the
 * list's IDs and state, its start, end and parent branches, both contact parties, and the four
 * payment amounts. It also holds per-fee amounts with their branch, user and time, two goods
 * lines, and the stowage bills the list contains. Getter-only members derive values from these
 * fields on each read: the fee branch types, the payment total, branch ID lists built from
 * StowageBills, and fixed Start/End labels. The fee branch types read BranchInfoIDStart and
 * LastArriveStowageBranchID, so both should be filled before those types are read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 清单结算实体
    /// </summary>
    [DataContract]
    public class ConsignmentBillsChargeOffAndConsignmentBill
    {
        /// <summary>
        /// 到达营业部是否签收
        /// </summary>
        [DataMember]
        public bool ConsignmentCheck { get; set; }

        /// <summary>
        /// 到达营业部ID
        /// </summary>
        [DataMember]
        public Guid CobBranchInfoID { get; set; }

        /// <summary>
        /// 到达营业部名
        /// </summary>
        [DataMember]
        public string CobBranchInfoName { get; set; }

        /// <summary>
        /// 公司编号
        /// </summary>
        [DataMember]
        public string CorpSN { get; set; }

        /// <summary>
        /// 运单ID
        /// </summary>
        [DataMember]
        public Guid StowageBillID { get; set; }

        /// <summary>
        /// 起始营业部ID
        /// </summary>
        [DataMember]
        public Guid BranchInfoIDStart { get; set; }

        /// <summary>
        ///  起始营业部名
        /// </summary>
        [DataMember]
        public string BranchInfoNameStart { get; set; }

        /// <summary>
        /// 终止营业部ID
        /// </summary>
        [DataMember]
        public Guid BranchInfoIDEnd { get; set; }

        /// <summary>
        /// 终止营业部名
        /// </summary>
        [DataMember]
        public string BranchInfoNameEnd { get; set; }

        /// <summary>
        /// 起始父营业部ID
        /// </summary>
        [DataMember]
        public Guid ParentBranchInfoIDStart { get; set; }

        /// <summary>
        /// 起始父营业部名
        /// </summary>
        [DataMember]
        public string ParentBranchInfoNameStart { get; set; }

        /// <summary>
        /// 终止父营业部ID
        /// </summary>
        [DataMember]
        public Guid ParentBranchInfoIDEnd { get; set; }

        /// <summary>
        /// 终止父营业部名
        /// </summary>
        [DataMember]
        public string ParentBranchInfoNameEnd { get; set; }

        /// <summary>
        /// 提送时间
        /// </summary>
        [DataMember]
        public DateTime Time { get; set; }

        /// <summary>
        /// 送货与收货联系人工作单位
        /// </summary>
        [DataMember]
        public string ReceiverContactCorp { get; set; }

        /// <summary>
        /// 收货与提货联系人工作单位
        /// </summary>
        [DataMember]
        public string ShipperContactCorp { get; set; }

        /// <summary>
        /// 送货与收货联系人
        /// </summary>
        [DataMember]
        public string ReceiverContactName { get; set; }

        /// <summary>
        /// 收货与提货联系人
        /// </summary>
        [DataMember]
        public string ShipperContactName { get; set; }

        /// <summary>
        /// 送货与收货联系人电话
        /// </summary>
        [DataMember]
        public string ReceiverContactTel { get; set; }

        /// <summary>
        /// 收货与提货联系人电话
        /// </summary>
        [DataMember]
        public string ShipperContactTel { get; set; }

        /// <summary>
        /// 送货与收货联系人手机
        /// </summary>
        [DataMember]
        public string ReceiverContactMobile { get; set; }

        /// <summary>
        /// 收货与提货联系人手机
        /// </summary>
        [DataMember]
        public string ShipperContactMobile { get; set; }

        /// <summary>
        /// 送货与收货联系人地址区域
        /// </summary>
        [DataMember]
        public string ReceiverContactArea { get; set; }

        /// <summary>
        /// 收货与提货联系人地址区域
        /// </summary>
        [DataMember]
        public string ShipperContactArea { get; set; }

        /// <summary>
        /// 送货与收货联系人地址
        /// </summary>
        [DataMember]
        public string ReceiverContactAddress { get; set; }

        /// <summary>
        /// 收货与提货联系人地址
        /// </summary>
        [DataMember]
        public string ShipperContactAddress { get; set; }

        /// <summary>
        /// 清单的状态
        /// </summary>
        [DataMember]
        public ConsignmentBillStates State { get; set; }

        /// <summary>
        /// 现金费用
        /// </summary>
        [DataMember]
        public decimal CashPayment { get; set; }

        /// <summary>
        /// 应收费用
        /// </summary>
        [DataMember]
        public decimal ReceiptPayment { get; set; }

        /// <summary>
        /// 提付费用
        /// </summary>
        [DataMember]
        public decimal DeliveryPayment { get; set; }

        /// <summary>
        /// 月结方式
        /// </summary>
        [DataMember]
        public decimal MonthlyPayment { get; set; }

        /// <summary>
        /// 公司ID
        /// </summary>
        [DataMember]
        public Guid CorporationID { get; set; }

        /// <summary>
        /// 清单的id
        /// </summary>
        [DataMember]
        public Guid ConsignmentBillID { get; set; }

        /// <summary>
        /// 清单的序列号
        /// </summary>
        [DataMember]
        public string ConsignmentBillSN { get; set; }

        /// <summary>
        /// 当前清单所在公司的资金营业部ID
        /// </summary>
        [DataMember]
        public Guid BranchInfoID { get; set; }

        /// <summary>
        /// 当前清单所在公司的资金营业部的名
        /// </summary>
        [DataMember]
        public string BranchInfoName { get; set; }

        /// <summary>
        /// 父营业部ID
        /// </summary>
        [DataMember]
        public Guid ParentBranchInfoID { get; set; }

        /// <summary>
        /// 父营业部名
        /// </summary>
        [DataMember]
        public string ParentBranchInfoName { get; set; }

        /// <summary>
        /// 代收货款费用从父营业部转入结算营业部的时间
        /// </summary>
        [DataMember]
        public DateTime? CareOfChargesInChargeOff { get; set; }

        #region 提内送外

        /// <summary>
        /// 提内(送外)费用
        /// </summary>
        [DataMember]
        public decimal Drayage { get; set; }

        /// <summary>
        /// 提内(送外)费用的COT
        /// </summary>
        [DataMember]
        public DateTime? DrayageCOT { get; set; }

        /// <summary>
        /// 提内(送外)承运的人员ID
        /// </summary>
        [DataMember]
        public Guid? DrayageUserID { get; set; }

        /// <summary>
        /// 提内(送外)承运的营业部ID
        /// </summary>
        [DataMember]
        public Guid? DrayageBranchInfoID { get; set; }

        /// <summary>
        /// 提内(送外)承运的营业部Name
        /// </summary>
        [DataMember]
        public string DrayageBranchInfoName { get; set; }

        /// <summary>
        /// 提内(送外)的费用的营业部类型是起始父营业部还是起始营业部还是中部父营业部还是终止营业部
        /// </summary>
        public FeeParentBranchTypes DrayageBranchType
        {
            // Classifies which branch carries the drayage fee by comparing DrayageBranchInfoID
            // with the start branch and the last-arrival branch. It has no DataMember, so it is
            // not transmitted and is recomputed from the serialized IDs whenever it is read. The
            // checks run in order and the first match wins: if the start branch and
            // LastArriveStowageBranchID hold the same ID, the result is Start, never End.
            get
            {
                // A null or empty ID means no branch has taken this fee, so Null is returned
                // before any comparison.
                if (DrayageBranchInfoID == null || DrayageBranchInfoID == Guid.Empty)
                    return FeeParentBranchTypes.Null;
                // Lifted Guid? to Guid equality, true only when the ID has a value equal to
                // BranchInfoIDStart.
                if (DrayageBranchInfoID == BranchInfoIDStart)
                    return FeeParentBranchTypes.Start;
                // The ID is known to be non-null here, so a null LastArriveStowageBranchID never
                // matches and the code falls through to Middle.
                if (DrayageBranchInfoID == LastArriveStowageBranchID)
                    return FeeParentBranchTypes.End;
                // Example: with start S, last arrival L and fee branch M, where M is neither S nor
                // L, the result is Middle; any other non-empty ID also lands here.
                return FeeParentBranchTypes.Middle;
            }
        }
        #endregion

        #region 车辆费用
        /// <summary>
        /// 车辆账户ID
        /// </summary>
        [DataMember]
        public Guid? CarInfoID { get; set; }

        /// <summary>
        /// 车辆代码
        /// </summary>
        [DataMember]
        public string CarInfoCode { get; set; }
        #endregion

        #region 调度(发送)装卸费
        /// <summary>
        /// 调度(发送)装卸费
        /// </summary>
        [DataMember]
        public decimal AMFAFee { get; set; }

        /// <summary>
        /// 调度(发送)装卸费的COT
        /// </summary>
        [DataMember]
        public DateTime? AMFAFeeCOT { get; set; }

        /// <summary>
        /// 调度(发送)装卸费承运的人员ID
        /// </summary>
        [DataMember]
        public Guid? AMFAFeeUserID { get; set; }

        /// <summary>
        /// 调度(发送)装卸费承运的营业部名
        /// </summary>
        [DataMember]
        public string AMFAFeeBranchInfoName { get; set; }

        /// <summary>
        /// 调度(发送)装卸费承运的营业部ID
        /// </summary>
        [DataMember]
        public Guid? AMFAFeeBranchInfoID { get; set; }

        /// <summary>
        /// 调度(发送)装卸费的费用的营业部类型是起始父营业部还是起始营业部还是中部父营业部还是终止营业部
        /// </summary>
        public FeeParentBranchTypes AMFAFeeBranchType
        {
            // Same rules and order as DrayageBranchType, applied to AMFAFeeBranchInfoID: Null for
            // null or empty, then Start, then End against LastArriveStowageBranchID, otherwise
            // Middle. It is not serialized.
            get
            {
                // As in the drayage case, an empty Guid counts the same as no value.
                if (AMFAFeeBranchInfoID == null || AMFAFeeBranchInfoID == Guid.Empty)
                    return FeeParentBranchTypes.Null;
                if (AMFAFeeBranchInfoID == BranchInfoIDStart)
                    return FeeParentBranchTypes.Start;
                // Matches only when LastArriveStowageBranchID has a value; if that value equals
                // BranchInfoIDStart, the Start check above has already returned.
                if (AMFAFeeBranchInfoID == LastArriveStowageBranchID)
                    return FeeParentBranchTypes.End;
                return FeeParentBranchTypes.Middle;
            }
        }
        #endregion

        #region 保管费
        /// <summary>
        /// 保管费
        /// </summary>
        [DataMember]
        public decimal StoreFee { get; set; }

        /// <summary>
        /// 保管费的COT
        /// </summary>
        [DataMember]
        public DateTime? StoreFeeCOT { get; set; }

        /// <summary>
        /// 保管费承运的人员ID
        /// </summary>
        [DataMember]
        public Guid? StoreFeeUserID { get; set; }

        /// <summary>
        /// 保管费承运的营业部ID
        /// </summary>
        [DataMember]
        public Guid? StoreFeeBranchInfoID { get; set; }

        /// <summary>
        /// 保管费承运的营业部名
        /// </summary>
        [DataMember]
        public string StoreFeeBranchInfoName { get; set; }

        /// <summary>
        /// 保管费的费用的营业部类型是起始父营业部还是起始营业部还是中部父营业部还是终止营业部
        /// </summary>
        public FeeParentBranchTypes StoreFeeBranchType
        {
            // Same classification and order for the storage fee branch; it is not a DataMember, so
            // it is derived again from StoreFeeBranchInfoID on each read.
            get
            {
                // Null for an unset or empty storage fee branch ID.
                if (StoreFeeBranchInfoID == null || StoreFeeBranchInfoID == Guid.Empty)
                    return FeeParentBranchTypes.Null;
                if (StoreFeeBranchInfoID == BranchInfoIDStart)
                    return FeeParentBranchTypes.Start;
                if (StoreFeeBranchInfoID == LastArriveStowageBranchID)
                    return FeeParentBranchTypes.End;
                // Any other non-empty storage fee branch counts as Middle, including every
                // non-start branch when LastArriveStowageBranchID is null.
                return FeeParentBranchTypes.Middle;
            }
        }
        #endregion

        #region 财务费用
        /// <summary>
        /// 总的现金费用、应收费用、提付费用、月结方式总和
        /// </summary>
        public decimal FinanceTotal
        {
            // Computed on every read and not serialized.
            get
            {
                // Sum of the four payment amounts, e.g. cash 100 + receipt 50 + delivery 0 +
                // monthly 30 = 180. Decimal addition throws OverflowException instead of wrapping
                // if the sum leaves the decimal range.
                return CashPayment + ReceiptPayment + DeliveryPayment + MonthlyPayment;
            }
        }
        #endregion

        #region 货物信息里的第一个货物信息
        /// <summary>
        /// 第一个货物的ID
        /// </summary>
        [DataMember]
        public Guid IDOne { get; set; }

        /// <summary>
        /// 第一个货物的名字
        /// </summary>
        [DataMember]
        public string NameOne { get; set; }

        /// <summary>
        /// 第一个货物的单位类型
        /// </summary>
        [DataMember]
        public string UnitTypeOne { get; set; }

        /// <summary>
        /// 第一个货物的重量
        /// </summary>
        [DataMember]
        public decimal WeightOne { get; set; }

        /// <summary>
        /// 第一个货物的体积
        /// </summary>
        [DataMember]
        public decimal SizeOne { get; set; }

        /// <summary>
        /// 第一个货物的件数
        /// </summary>
        [DataMember]
        public int AmountOne { get; set; }

        /// <summary>
        /// 第一个货物金额
        /// </summary>
        [DataMember]
        public decimal InsuranceAmountOne { get; set; }

        #endregion

        /// <summary>
        /// 转入结算营业部时最后一个到达营业部ID
        /// </summary>
        [DataMember]
        public Guid? LastArriveStowageBranchID { get; set; }

        /// <summary>
        /// 网点ID
        /// </summary>
        [DataMember]
        public Guid? NetworkID { get; set; }

        /// <summary>
        /// 清单里運單的列表
        /// </summary>
        [DataMember]
        public List<StowageBill> StowageBills { get; set; }

        /// <summary>
        /// 包含清单里所有运单的起始营业部
        /// </summary>
        [DataMember]
        public List<Guid> StartAndMiddleBranchID
        {
            // Builds a new list on each read. Changes made to the returned list are lost and never
            // reach the entity.
            get
            {
                List<Guid> result = new List<Guid>();

                // A null StowageBills yields an empty list, not null.
                if(StowageBills != null)
                {
                    foreach (var item in StowageBills)
                    {
                        // One entry per stowage bill in list order, with duplicates kept: two
                        // bills starting at the same branch add that ID twice.
                        result.Add(item.StartBranchID);
                    }
                }

                // The caller receives its own list, so repeated reads give equal but separate
                // lists.
                return result;
            }
        }

        /// <summary>
        /// 包含清单的起始营业部和清单里所有运单的终止营业部ID的List
        /// </summary>
        [DataMember]
        public List<Guid> ViaBranchID
        {
            // Route of branch IDs rebuilt on each read: the list's own start branch first, then
            // each stowage bill's end branch in bill order, with no de-duplication.
            get
            {
                List<Guid> result = new List<Guid>();
                // Added before the null check, so the result always has at least one element; with
                // null StowageBills it is just BranchInfoIDStart alone.
                result.Add(BranchInfoIDStart);
                if(StowageBills != null)
                {
                    foreach (var item in StowageBills)
                    {
                        // Example: start S and bills ending at E1 then E2 give S, E1, E2; a bill
                        // ending at S would make S appear twice.
                        result.Add(item.EndBranchID);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// 货物的ID
        /// </summary>
        [DataMember]
        public Guid IDTwo { get; set; }

        /// <summary>
        /// 货物的名称
        /// </summary>
        [DataMember]
        public string NameTwo { get; set; }

        /// <summary>
        /// 货物包装类型
        /// </summary>
        [DataMember]
        public string UnitTypeTwo { get; set; }

        /// <summary>
        /// 货物的重量
        /// </summary>
        [DataMember]
        public decimal WeightTwo { get; set; }

        /// <summary>
        /// 货物的体积
        /// </summary>
        [DataMember]
        public decimal SizeTwo { get; set; }

        /// <summary>
        /// 货物的件数
        /// </summary>
        [DataMember]
        public int AmountTwo { get; set; }

        /// <summary>
        /// 货物的算费保价金额
        /// </summary>
        [DataMember]
        public decimal InsuranceAmountTwo { get; set; }

        /// <summary>
        /// 货物的运费
        /// </summary>
        [DataMember]
        public decimal ForwardingCharges { get; set; }

        /// <summary>
        /// 货物运费发出的时间
        /// </summary>
        [DataMember]
        public DateTime? ForwardingChargesTime { get; set; }

        /// <summary>
        /// 货物运费发出的人员的ID
        /// </summary>
        [DataMember]
        public Guid? ForwardingChargesUerID { get; set; }

        /// <summary>
        /// 货物运费发出的营业部ID
        /// </summary>
        [DataMember]
        public Guid? ForwardingChargesBranchInfoID { get; set; }

        /// <summary>
        /// 货物运费发出的营业部名
        /// </summary>
        [DataMember]
        public string ForwardingChargesBranchInfoName { get; set; }

        /// <summary>
        /// "起始"费用所属父营业部
        /// </summary>
        public FeeParentBranchTypes OfStartParentBranchName
        {
            // Returns the fixed value Start regardless of any field, as do the three constant
            // members below. None of them is a DataMember, so they exist on the object only and
            // not in the serialized contract.
            get
            {
                return FeeParentBranchTypes.Start;
            }
        }
        /// <summary>
        /// "终止"费用所属父营业部
        /// </summary>
        public FeeParentBranchTypes OfEndParentBranchName
        {
            // Always End, independent of the instance state.
            get
            {
                return FeeParentBranchTypes.End;
            }
        }

        /// <summary>
        /// "起始"费用所属营业部
        /// </summary>
        public FeeBranchTypes OfStartBranchName
        {
            // Constant Start from FeeBranchTypes, a different enum from the FeeParentBranchTypes
            // used by the two members above.
            get
            {
                return FeeBranchTypes.Start;
            }
        }

        /// <summary>
        /// "终止"费用所属营业部
        /// </summary>
        public FeeBranchTypes OfEndBranchName
        {
            // Constant End from FeeBranchTypes.
            get
            {
                return FeeBranchTypes.End;
            }
        }
    }
}
