// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 托运单费用核销：各 ...ChargeOff 核销（反核销）托运单上的对应费用；SetTransportReTime、SetTransportTakeTime 不由替身服务器提供（只有从未创建的 EndInfo_Backup 调用它们）
    /// </summary>
    internal partial class LeasedLineService : IConsignmentBillsChargeOffBll
    {

        /// <summary>核销结果：成功</summary>
        private const int Succeeded = 1;
        /// <summary>核销结果：失败</summary>
        private const int Failed = 0;
        /// <summary>核销结果：找不到托运单</summary>
        private const int NotFound = -1;
        /// <summary>核销结果：费用与托运单上的不符</summary>
        private const int FeeChanged = -2;
        /// <summary>核销结果：已核销（或反核销时尚未核销）</summary>
        private const int AlreadyDone = -3;

        /// <summary>
        /// 托运单的短驳费、转运费记录（ChargeOffs 的第一条；没有时为空记录）
        /// </summary>
        private static DrayageAMFAFee FeeRecord(ConsignmentBill4D bill)
        {
            if (bill.ChargeOffs == null || bill.ChargeOffs.Count == 0)
            {
                return new DrayageAMFAFee { ConsignmentBillSN = bill.SN };
            }
            return bill.ChargeOffs[0];
        }

        /// <summary>
        /// 托运单的短驳费、转运费记录，没有时先加上一条
        /// </summary>
        private static DrayageAMFAFee KeptFeeRecord(ConsignmentBill4D bill)
        {
            if (bill.ChargeOffs == null || bill.ChargeOffs.Count == 0)
            {
                bill.ChargeOffs = new List<DrayageAMFAFee> { new DrayageAMFAFee { ConsignmentBillSN = bill.SN } };
            }
            return bill.ChargeOffs[0];
        }

        /// <summary>
        /// 按条件核销（Unreconciliated 为未核销时写入核销日期）或反核销（清除核销日期）一批托运单的一种费用。
        /// 先逐条检查（托运单存在、费用相符、状态可改），有一条不行则整批不改并返回其结果。
        /// </summary>
        private VerificationState ChargeOff(List<VerificationCondition> conditions, Func<ConsignmentBill4D, decimal> fee,
            Func<ConsignmentBill4D, DateTime?> chargedOff, Action<ConsignmentBill4D, DateTime?> setChargedOff)
        {
            List<ConsignmentBill4D> bills = new List<ConsignmentBill4D>();
            foreach (VerificationCondition condition in conditions ?? new List<VerificationCondition>())
            {
                ConsignmentBill4D bill = store.ConsignmentBills.Find(b => Live(b) && b.CorporationID == condition.Corp
                    && (b.ID == condition.ConsignmentBillID || (condition.ConsignmentBillID == Guid.Empty && b.SN == condition.SN)));
                if (bill == null)
                {
                    return new VerificationState { ChargeState = NotFound, FinanceState = Failed };
                }
                if (fee(bill) != condition.Fee)
                {
                    return new VerificationState { ChargeState = FeeChanged, FinanceState = Failed };
                }
                bool settling = condition.Unreconciliated == CostConfirmStates.未核销;
                if ((chargedOff(bill) != null) == settling)
                {
                    return new VerificationState { ChargeState = AlreadyDone, FinanceState = Failed };
                }
                bills.Add(bill);
            }
            for (int i = 0; i < bills.Count; i++)
            {
                VerificationCondition condition = conditions[i];
                DateTime? date = condition.Unreconciliated == CostConfirmStates.未核销 ? (condition.Date ?? DateTime.Now) : (DateTime?)null;
                setChargedOff(bills[i], date);
            }
            return new VerificationState { ChargeState = Succeeded, FinanceState = Succeeded };
        }
        public VerificationState CareOfChargesInChargeOff(List<VerificationCondition> conditions)
        {
            return ChargeOff(conditions, b => b.CareOfCharges, b => b.CareOfChargesInChargeOff, (b, d) => b.CareOfChargesInChargeOff = d);
        }

        public VerificationState CareOfChargesOutChargeOff(List<VerificationCondition> conditions)
        {
            return ChargeOff(conditions, b => b.CareOfCharges, b => b.CareOfChargesOutChargeOff, (b, d) => b.CareOfChargesOutChargeOff = d);
        }

        public VerificationState CashOutDeliveryFeeChargeOff(List<VerificationCondition> conditions)
        {
            return ChargeOff(conditions, b => b.CashOutDeliveryFee, b => b.CashOutDeliveryFeeChargeOff, (b, d) => b.CashOutDeliveryFeeChargeOff = d);
        }

        public VerificationState CashPayChargeOff(List<VerificationCondition> conditions)
        {
            return ChargeOff(conditions, b => b.CashPayment, b => b.CashPaymentChargeOff, (b, d) => b.CashPaymentChargeOff = d);
        }

        public VerificationState DeliveryFeeChargeOff(List<VerificationCondition> conditions)
        {
            return ChargeOff(conditions, b => b.DeliveryFee, b => b.DeliveryFeeChargeOff, (b, d) => b.DeliveryFeeChargeOff = d);
        }

        public VerificationState DeliveryPaymentChargeOff(List<VerificationCondition> conditions)
        {
            return ChargeOff(conditions, b => b.DeliveryPayment, b => b.DeliveryPaymentChargeOff, (b, d) => b.DeliveryPaymentChargeOff = d);
        }

        public VerificationState DeliveryReceiptChargeOff(List<VerificationCondition> conditions)
        {
            return ChargeOff(conditions, b => b.DeliveryReceiptFee, b => b.DeliveryReceiptChargeOff, (b, d) => b.DeliveryReceiptChargeOff = d);
        }

        public VerificationState DrayageChargeOff(List<VerificationCondition> conditions)
        {
            return ChargeOff(conditions, b => FeeRecord(b).Drayage, b => FeeRecord(b).DrayageCOT, (b, d) => KeptFeeRecord(b).DrayageCOT = d);
        }

        public VerificationState ForwardingChargeOff(List<VerificationCondition> conditions)
        {
            return ChargeOff(conditions, b => FeeRecord(b).AMFAFee, b => FeeRecord(b).AMFAFeeCOT, (b, d) => KeptFeeRecord(b).AMFAFeeCOT = d);
        }

        public ConsignmentBillsChargeOff Get(string consignmentSN, Guid stowageBillID, Guid corporationID, Guid branchID)
        {
            // 托运单在该网点（配载单）的费用记录：短驳费、转运费及其核销日期取自托运单的费用记录，进仓费、派车信息取自该网点的记录；托运单不存在时为 null
            ConsignmentBill4D bill = GetBySN(consignmentSN, corporationID);
            if (bill == null)
            {
                return null;
            }
            DrayageAMFAFee fee = FeeRecord(bill);
            ConsignmentBillsChargeOff entry = store.ConsignmentBillsChargeOffs.FirstOrDefault(r => r.CorporationID == corporationID && r.ConsignmentBillSN == consignmentSN && r.ParentBranchInfoID == branchID
                && (stowageBillID == Guid.Empty || r.StowageBillID == Guid.Empty || r.StowageBillID == stowageBillID)) ?? new ConsignmentBillsChargeOff { CarInfoCode = "", DrayageHackman = "", DrayageTelByCar = "" };
            return new ConsignmentBillsChargeOff
            {
                AddTime = bill.AddTime, CorporationID = corporationID, ConsignmentBillID = bill.ID, ConsignmentBillSN = bill.SN,
                ParentBranchInfoID = branchID, ParentBranchInfoName = entry.ParentBranchInfoName, StowageBillID = stowageBillID,
                Drayage = fee.Drayage, DrayageCOT = fee.DrayageCOT, AMFAFee = fee.AMFAFee, AMFAFeeCOT = fee.AMFAFeeCOT,
                ForwardingCharges = fee.AMFAFee, ForwardingChargesTime = fee.AMFAFeeCOT,
                CarInfoCode = entry.CarInfoCode, CarInfoID = entry.CarInfoID, DrayageHackman = entry.DrayageHackman, DrayageTelByCar = entry.DrayageTelByCar, DrayageTime = entry.DrayageTime,
                StoreFee = entry.StoreFee, StoreFeeCOT = entry.StoreFeeCOT, InStoreTime = entry.InStoreTime, InStoreRemark = entry.InStoreRemark,
                StoreFeeUserID = entry.StoreFeeUserID, StoreFeeBranchInfoID = entry.StoreFeeBranchInfoID, StoreFeeBranchInfoName = entry.StoreFeeBranchInfoName
            };
        }

        public List<ConsignmentBillPathBranh> GetPathBranhs(string consignmentSN, Guid corporationID)
        {
            // 托运单途经的配载单（按发车时间），各带其到达网点的进仓记录
            ConsignmentBill4D bill = GetBySN(consignmentSN, corporationID);
            if (bill == null)
            {
                return new List<ConsignmentBillPathBranh>();
            }
            return StowageBillsOf(bill.ID).OrderBy(s => s.StartTime).Select(s => new ConsignmentBillPathBranh
            {
                StowageBill = s,
                ConsignmentBillsChargeOff = store.ConsignmentBillsChargeOffs.FirstOrDefault(e => e.CorporationID == corporationID && e.ConsignmentBillSN == consignmentSN && e.ParentBranchInfoID == s.EndBranchID)
            }).ToList();
        }

        public VerificationState KickbackCashPaymentChargeOff(List<VerificationCondition> conditions)
        {
            return ChargeOff(conditions, b => b.KickbackCashPayment, b => b.KickbackCashPaymentChargeOff, (b, d) => b.KickbackCashPaymentChargeOff = d);
        }

        public VerificationState KickbackReceiptPaymentChargeOff(List<VerificationCondition> conditions)
        {
            return ChargeOff(conditions, b => b.KickbackReceiptPayment, b => b.KickbackReceiptPaymentChargeOff, (b, d) => b.KickbackReceiptPaymentChargeOff = d);
        }

        public VerificationState MonthlyPaymentChargeOff(List<VerificationCondition> conditions)
        {
            return ChargeOff(conditions, b => b.MonthlyPayment, b => b.MonthlyPaymentChargeOff, (b, d) => b.MonthlyPaymentChargeOff = d);
        }

        public VerificationState ReceiptPaymentChargeOff(List<VerificationCondition> conditions)
        {
            return ChargeOff(conditions, b => b.ReceiptPayment, b => b.ReceiptPaymentChargeOff, (b, d) => b.ReceiptPaymentChargeOff = d);
        }

        public int SetFeesChargeOff(ConsignmentBill4D bill, ConsignmentBillsChargeOff chargeOff, Guid stowageBillID)
        {
            // 保存托运单的起始网点备注和一个网点的费用记录（短驳、转运）：1 成功，-2 托运单不存在，-3 托运单已作废
            ConsignmentBill4D kept = store.ConsignmentBills.FirstOrDefault(b => b.ID == bill.ID && b.CorporationID == bill.CorporationID);
            if (kept == null)
            {
                return -2;
            }
            if (!Live(kept))
            {
                return -3;
            }
            kept.StratBranchRemark = bill.StratBranchRemark;
            Guid branchID = chargeOff.ParentBranchInfoID != Guid.Empty ? chargeOff.ParentBranchInfoID : kept.ParentBranchInfoIDStart;
            ConsignmentBillsChargeOff record = store.ConsignmentBillsChargeOffs.FirstOrDefault(r => r.ConsignmentBillID == kept.ID && r.ParentBranchInfoID == branchID && r.StowageBillID == stowageBillID);
            if (record == null)
            {
                record = new ConsignmentBillsChargeOff
                {
                    AddTime = DateTime.Now, CorporationID = kept.CorporationID, ConsignmentBillID = kept.ID, ConsignmentBillSN = kept.SN,
                    ParentBranchInfoID = branchID, ParentBranchInfoName = branchID == kept.ParentBranchInfoIDStart ? kept.ParentBranchInfoNameStart : kept.ParentBranchInfoNameEnd,
                    StowageBillID = stowageBillID
                };
                store.ConsignmentBillsChargeOffs.Add(record);
            }
            record.Drayage = chargeOff.Drayage;
            record.StoreFee = chargeOff.StoreFee;
            record.DrayageHackman = chargeOff.DrayageHackman;
            record.DrayageTelByCar = chargeOff.DrayageTelByCar;
            record.DrayageTime = chargeOff.DrayageTime;
            record.CarInfoCode = chargeOff.CarInfoCode;
            record.CarInfoID = chargeOff.CarInfoID;
            record.ForwardingCharges = chargeOff.ForwardingCharges;
            if (branchID == kept.ParentBranchInfoIDStart)
            {
                DrayageAMFAFee fee = KeptFeeRecord(kept);
                fee.Drayage = chargeOff.Drayage;
                fee.AMFAFee = chargeOff.ForwardingCharges;
            }
            return 1;
        }

        public int SetReceiptMailReTime(string consignmentSN, Guid corporationID, bool isConfirm, DateTime? time)
        {
            // 收到回单确认（写入日期）或取消：1 成功，-1 找不到托运单，-2 已确认收到，-3 回单已被客户取走，-4 尚未确认收到，-5 托运单尚未提送（签收）
            ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.CorporationID == corporationID && b.SN == consignmentSN);
            if (bill == null)
            {
                return -1;
            }
            if (isConfirm)
            {
                if (bill.ReceiptMailReTime != null)
                {
                    return -2;
                }
                if (bill.State < ConsignmentBillStates.Consignee)
                {
                    return -5;
                }
                bill.ReceiptMailReTime = time ?? DateTime.Now.Date;
                return 1;
            }
            if (bill.ReceiptMailTakeTime != null)
            {
                return -3;
            }
            if (bill.ReceiptMailReTime == null)
            {
                return -4;
            }
            bill.ReceiptMailReTime = null;
            return 1;
        }

        public int SetReceiptMailTakeTime(string consignmentSN, Guid corporationID, bool isConfirm, DateTime? time)
        {
            // 回单客户取走确认（写入日期）或取消：1 成功，-1 找不到托运单，-3 已被客户取走，-10 回单尚未收到，-4 尚未取走
            ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.CorporationID == corporationID && b.SN == consignmentSN);
            if (bill == null)
            {
                return -1;
            }
            if (isConfirm)
            {
                if (bill.ReceiptMailTakeTime != null)
                {
                    return -3;
                }
                if (bill.ReceiptMailReTime == null)
                {
                    return -10;
                }
                bill.ReceiptMailTakeTime = time ?? DateTime.Now.Date;
                return 1;
            }
            if (bill.ReceiptMailTakeTime == null)
            {
                return -4;
            }
            bill.ReceiptMailTakeTime = null;
            return 1;
        }

        public int SetTransportReTime(string consignmentSN, Guid corporationID, bool isConfirm)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.SetTransportReTime is not served by the stand-in yet");
        }

        public int SetTransportReTime2(string consignmentSN, Guid corporationID, bool isConfirm, DateTime time)
        {
            // 回单到站确认（isConfirm 为 false 时取消）：1 成功；0 托运单不存在，-1 尚未确认（取消时），-2 已确认，
            // -3 没有回单，-4 回单已返回（取消时），-5 托运单尚未提送
            ConsignmentBill4D bill = GetBySN(consignmentSN, corporationID);
            if (bill == null)
            {
                return 0;
            }
            if (!isConfirm)
            {
                if (bill.TransportTakeTime != null)
                {
                    return -4;
                }
                if (bill.TransportReTime == null)
                {
                    return -1;
                }
                bill.TransportReTime = null;
                return 1;
            }
            if (bill.ReceiptCount <= 0)
            {
                return -3;
            }
            if (bill.TransportReTime != null)
            {
                return -2;
            }
            if (bill.State != ConsignmentBillStates.PickUpGoods && bill.State != ConsignmentBillStates.DeliverGoods
                && bill.State != ConsignmentBillStates.InTransit && bill.State != ConsignmentBillStates.Consignee)
            {
                return -5;
            }
            bill.TransportReTime = time;
            return 1;
        }

        public int SetTransportTakeTime(string consignmentSN, Guid corporationID, bool isConfirm)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.SetTransportTakeTime is not served by the stand-in yet");
        }

        public int SetTransportTakeTime2(string consignmentSN, Guid corporationID, bool isConfirm, DateTime time)
        {
            // 回单返回确认（isConfirm 为 false 时取消）：1 成功；0 托运单不存在，-1 尚未确认（取消时）或回单尚未到站，
            // -2 已确认，-3 没有回单
            ConsignmentBill4D bill = GetBySN(consignmentSN, corporationID);
            if (bill == null)
            {
                return 0;
            }
            if (!isConfirm)
            {
                if (bill.TransportTakeTime == null)
                {
                    return -1;
                }
                bill.TransportTakeTime = null;
                return 1;
            }
            if (bill.ReceiptCount <= 0)
            {
                return -3;
            }
            if (bill.TransportTakeTime != null)
            {
                return -2;
            }
            if (bill.TransportReTime == null)
            {
                return -1;
            }
            bill.TransportTakeTime = time;
            return 1;
        }

        public VerificationState StoreFeeChargeOff(List<VerificationCondition> conditions)
        {
            // 进仓费记在网点的进仓记录上（见 SetConsignmentBillEndBranchInfo2）：先逐条检查，有一条不行则整批不改
            List<ConsignmentBillsChargeOff> entries = new List<ConsignmentBillsChargeOff>();
            foreach (VerificationCondition condition in conditions ?? new List<VerificationCondition>())
            {
                ConsignmentBillsChargeOff entry = store.ConsignmentBillsChargeOffs.Where(s => s.CorporationID == condition.Corp
                    && (s.ConsignmentBillID == condition.ConsignmentBillID || (condition.ConsignmentBillID == Guid.Empty && s.ConsignmentBillSN == condition.SN)))
                    .OrderByDescending(s => s.ParentBranchInfoID == condition.ParentBranchInfoID).FirstOrDefault();
                if (entry == null)
                {
                    return new VerificationState { ChargeState = NotFound, FinanceState = Failed };
                }
                if (entry.StoreFee != condition.Fee)
                {
                    return new VerificationState { ChargeState = FeeChanged, FinanceState = Failed };
                }
                if ((entry.StoreFeeCOT != null) == (condition.Unreconciliated == CostConfirmStates.未核销))
                {
                    return new VerificationState { ChargeState = AlreadyDone, FinanceState = Failed };
                }
                entries.Add(entry);
            }
            for (int i = 0; i < entries.Count; i++)
            {
                VerificationCondition condition = conditions[i];
                bool settling = condition.Unreconciliated == CostConfirmStates.未核销;
                entries[i].StoreFeeCOT = settling ? (condition.Date ?? DateTime.Now) : (DateTime?)null;
                entries[i].StoreFeeUserID = settling && condition.UserInfo != null ? condition.UserInfo.UserID : (Guid?)null;
                entries[i].StoreFeeBranchInfoID = settling ? condition.ParentBranchInfoID : (Guid?)null;
                entries[i].StoreFeeBranchInfoName = settling ? condition.ParentBranchInfoName : null;
            }
            return new VerificationState { ChargeState = Succeeded, FinanceState = Succeeded };
        }
    }
}
