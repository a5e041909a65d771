// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 托运单费用核销：各 ...ChargeOff 核销（反核销）托运单上的对应费用；其余方法尚未由替身服务器提供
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
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.CareOfChargesOutChargeOff is not served by the stand-in yet");
        }

        public VerificationState CashOutDeliveryFeeChargeOff(List<VerificationCondition> conditions)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.CashOutDeliveryFeeChargeOff is not served by the stand-in yet");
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
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.DeliveryReceiptChargeOff is not served by the stand-in yet");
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
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.Get is not served by the stand-in yet");
        }

        public List<ConsignmentBillPathBranh> GetPathBranhs(string consignmentSN, Guid corporationID)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.GetPathBranhs is not served by the stand-in yet");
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
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.SetFeesChargeOff is not served by the stand-in yet");
        }

        public int SetReceiptMailReTime(string consignmentSN, Guid corporationID, bool isConfirm, DateTime? time)
        {
            // 收到回单（始发网点，ActionNotice）：须已确认回单返回；客户取走后不能取消
            ConsignmentBill4D bill = ReceiptBill(consignmentSN, corporationID);
            if (bill == null)
            {
                return (int)ActionNotice.失败_其他原因;
            }
            if (isConfirm)
            {
                if (bill.ReceiptMailReTime != null)
                {
                    return (int)ActionNotice.失败_已经返回;
                }
                if (!Delivered(bill))
                {
                    return (int)ActionNotice.失败_未提送;
                }
                if (bill.TransportTakeTime == null)
                {
                    return (int)ActionNotice.失败_未回单确认;
                }
            }
            else if (bill.ReceiptMailTakeTime != null)
            {
                return (int)ActionNotice.失败_已取走;
            }
            bill.ReceiptMailReTime = isConfirm ? time : null;
            return (int)ActionNotice.成功;
        }

        public int SetReceiptMailTakeTime(string consignmentSN, Guid corporationID, bool isConfirm, DateTime? time)
        {
            // 客户取走回单（始发网点，ActionNotice）：回单须已返回并已收到
            ConsignmentBill4D bill = ReceiptBill(consignmentSN, corporationID);
            if (bill == null)
            {
                return (int)ActionNotice.失败_其他原因;
            }
            if (isConfirm)
            {
                if (bill.ReceiptMailTakeTime != null)
                {
                    return (int)ActionNotice.失败_已取走;
                }
                if (bill.TransportTakeTime == null)
                {
                    return (int)ActionNotice.失败_未回销;
                }
                if (bill.ReceiptMailReTime == null)
                {
                    return (int)ActionNotice.失败_未回始发网点;
                }
            }
            bill.ReceiptMailTakeTime = isConfirm ? time : null;
            return (int)ActionNotice.成功;
        }

        public int SetTransportReTime(string consignmentSN, Guid corporationID, bool isConfirm)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.SetTransportReTime is not served by the stand-in yet");
        }

        public int SetTransportReTime2(string consignmentSN, Guid corporationID, bool isConfirm, DateTime time)
        {
            // 回单到站（目的网点，ActionNotice）：托运单须有回单并已提送；回单返回后不能取消
            ConsignmentBill4D bill = ReceiptBill(consignmentSN, corporationID);
            if (bill == null)
            {
                return (int)ActionNotice.失败_其他原因;
            }
            if (bill.ReceiptCount <= 0 && bill.ReceiptMailCount <= 0)
            {
                return (int)ActionNotice.失败_未申请回单;
            }
            if (isConfirm)
            {
                if (bill.TransportReTime != null)
                {
                    return (int)ActionNotice.失败_已核销;
                }
                if (!Delivered(bill))
                {
                    return (int)ActionNotice.失败_未提送;
                }
            }
            else if (bill.TransportTakeTime != null)
            {
                return (int)ActionNotice.失败_已回销;
            }
            bill.TransportReTime = isConfirm ? time : (DateTime?)null;
            return (int)ActionNotice.成功;
        }

        public int SetTransportTakeTime(string consignmentSN, Guid corporationID, bool isConfirm)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.SetTransportTakeTime is not served by the stand-in yet");
        }

        public int SetTransportTakeTime2(string consignmentSN, Guid corporationID, bool isConfirm, DateTime time)
        {
            // 回单返回（目的网点寄回，ActionNotice）：回单须已到站；始发网点收到后不能取消
            ConsignmentBill4D bill = ReceiptBill(consignmentSN, corporationID);
            if (bill == null)
            {
                return (int)ActionNotice.失败_其他原因;
            }
            if (bill.ReceiptCount <= 0 && bill.ReceiptMailCount <= 0)
            {
                return (int)ActionNotice.失败_未申请回单;
            }
            if (isConfirm)
            {
                if (bill.TransportTakeTime != null)
                {
                    return (int)ActionNotice.失败_已经返回;
                }
                if (bill.TransportReTime == null)
                {
                    return (int)ActionNotice.失败_未提送;
                }
            }
            else if (bill.ReceiptMailReTime != null)
            {
                return (int)ActionNotice.失败_已回始发网点;
            }
            bill.TransportTakeTime = isConfirm ? time : (DateTime?)null;
            return (int)ActionNotice.成功;
        }

        /// <summary>
        /// 回单核销的托运单（未作废的）
        /// </summary>
        private ConsignmentBill4D ReceiptBill(string consignmentSN, Guid corporationID)
        {
            return store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.CorporationID == corporationID && b.SN == consignmentSN);
        }

        /// <summary>
        /// 货物已提送（提货、送货、中转或已签收）
        /// </summary>
        private static bool Delivered(ConsignmentBill4D bill)
        {
            return bill.State >= ConsignmentBillStates.PickUpGoods && bill.State <= ConsignmentBillStates.Consignee;
        }

        public VerificationState StoreFeeChargeOff(List<VerificationCondition> conditions)
        {
            // 托运单上没有保存进仓费的字段，所以没有可核销的进仓费：按“找不到托运单费用”回答
            return new VerificationState { ChargeState = NotFound, FinanceState = Failed };
        }
    }
}
