// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 回单：有回单（回单数大于零）的托运单、其中费用未收清的（未收款回单）及其汇总，回单黑名单
    /// </summary>
    internal partial class LeasedLineService : IReceiptBll
    {
        public int AddBlackList(BlackList4A blackList)
        {
            // 1 成功，-1 托运方已在黑名单中，-2 没有这个托运方，-3 托运方已作废
            ClientInfo shipper = store.ClientInfos.FirstOrDefault(c => c.ID == blackList.ShipperID && c.CorporationID == blackList.CorporationID);
            if (shipper == null)
            {
                return -2;
            }
            if (!Live(shipper))
            {
                return -3;
            }
            if (store.BlackLists.Any(b => Live(b) && b.CorporationID == blackList.CorporationID && b.ShipperID == blackList.ShipperID))
            {
                return -1;
            }
            Stamp(blackList);
            blackList.DelFlag = DelFlags.Normal;
            store.BlackLists.Add(blackList);
            return 1;
        }

        public IList<ConsignmentBill4D> GetReceipts(Guid corporationID, Guid? branchID, DateTime start, DateTime end)
        {
            return ReceiptBills(corporationID, branchID).Where(b => b.Time >= start && b.Time <= end)
                .OrderBy(b => b.Time).Select(WithParties).ToList();
        }

        public decimal GetUnCollectedAmount(Guid corporationID)
        {
            return ReceiptBills(corporationID, null).Sum(b => Uncollected(b));
        }

        public int GetUnCollectedReceiptCount(Guid corporationID)
        {
            // 回单票数：未收款托运单的回单数之和
            return ReceiptBills(corporationID, null).Where(b => Uncollected(b) > 0).Sum(b => b.ReceiptMailCount);
        }

        public IList<UnCollectedReceipt> GetUnCollectedReceiptStatistics(Guid corporationID, Guid? branchID, DateTime start, DateTime end)
        {
            // 按托运方、联系人、起始网点汇总：回单票数、未收金额、最早托运日期
            return ReceiptBills(corporationID, branchID).Where(b => b.Time >= start && b.Time <= end && Uncollected(b) > 0)
                .GroupBy(b => new { b.ShipperContactCorp, b.ShipperContactName, b.ParentBranchInfoIDStart })
                .Select(g => new UnCollectedReceipt
                {
                    Shipper = g.Key.ShipperContactCorp,
                    Contacter = g.Key.ShipperContactName,
                    Amount = g.Sum(b => b.ReceiptMailCount),
                    UnCollectedMoney = g.Sum(b => Uncollected(b)),
                    StartDate = g.Min(b => b.Time),
                    ParentBranchInfoIDStart = g.Key.ParentBranchInfoIDStart,
                    ParentBranchInfoNameStart = g.First().ParentBranchInfoNameStart,
                    BranchInfoIDStart = g.First().BranchInfoIDStart ?? Guid.Empty,
                    BranchInfoNameStart = g.First().BranchInfoNameStart
                }).ToList();
        }

        public IList<ConsignmentBill4D> GetUnCollectedReceipts(Guid corporationID, Guid? branchID, DateTime start, DateTime end)
        {
            return ReceiptBills(corporationID, branchID).Where(b => b.Time >= start && b.Time <= end && Uncollected(b) > 0)
                .OrderBy(b => b.Time).Select(WithParties).ToList();
        }

        /// <summary>
        /// 公司未作废、带回单的托运单（branchID 不为 null 时只要该起始网点的）
        /// </summary>
        private IEnumerable<ConsignmentBill4D> ReceiptBills(Guid corporationID, Guid? branchID)
        {
            return store.ConsignmentBills.Where(b => Live(b) && b.CorporationID == corporationID && b.ReceiptMailCount > 0
                && (branchID == null || b.ParentBranchInfoIDStart == branchID.Value));
        }

        /// <summary>
        /// 未收金额：应收合计减去已核销的现付、回付、到付、月结
        /// </summary>
        private static decimal Uncollected(ConsignmentBill4D bill)
        {
            decimal received = (bill.CashPaymentChargeOff != null ? bill.CashPayment : 0)
                + (bill.ReceiptPaymentChargeOff != null ? bill.ReceiptPayment : 0)
                + (bill.DeliveryPaymentChargeOff != null ? bill.DeliveryPayment : 0)
                + (bill.MonthlyPaymentChargeOff != null ? bill.MonthlyPayment : 0);
            return bill.ReceivableTotal - received;
        }

        /// <summary>
        /// 托运单的副本，带上托运方、收货方（公司的客户档案，没有时按单上的联系信息生成）和货物
        /// </summary>
        private ConsignmentBill4D WithParties(ConsignmentBill4D bill)
        {
            ConsignmentBill4D copy = CopyAs<ConsignmentBill4D>(bill);
            copy.Shipper = bill.Shipper ?? Client(bill.CorporationID, bill.ShipperContactCorp, bill.ShipperContactName, bill.ShipperContactMobile, bill.ShipperContactTel, bill.ShipperContactAddress);
            copy.Receiver = bill.Receiver ?? Client(bill.CorporationID, bill.ReceiverContactCorp, bill.ReceiverContactName, bill.ReceiverContactMobile, bill.ReceiverContactTel, bill.ReceiverContactAddress);
            copy.Goods = bill.Goods ?? store.ConsignmentGoods.Where(g => Live(g) && g.CorporationID == bill.CorporationID && g.ConsignmentBillSN == bill.SN).ToList();
            return copy;
        }

        /// <summary>
        /// 新的 T，带上 source 中 T 也有的各个可写属性的值（如把 ConsignmentBill4D 作为 ConsignmentBill 传出）
        /// </summary>
        private static T CopyAs<T>(object source) where T : new()
        {
            T copy = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                PropertyInfo from = source.GetType().GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance);
                if (property.CanWrite && from != null && from.CanRead && property.PropertyType.IsAssignableFrom(from.PropertyType) && property.GetIndexParameters().Length == 0)
                {
                    property.SetValue(copy, from.GetValue(source, null), null);
                }
            }
            return copy;
        }
    }
}
