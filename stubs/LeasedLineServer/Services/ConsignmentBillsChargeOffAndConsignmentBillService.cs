// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 托运单与核销记录：开单时间在范围内的托运单及其短驳费、转运费（进仓费在托运单上无处保存，为零）
    /// </summary>
    internal partial class LeasedLineService : IConsignmentBillsChargeOffAndConsignmentBillBll
    {
        public IList<ConsignmentBillsChargeOffAndConsignmentBill> GetConsignmentBillsChargeOffAndConsignmentBill(DateTime start, DateTime end, Guid corporationID)
        {
            List<ConsignmentBillsChargeOffAndConsignmentBill> rows = new List<ConsignmentBillsChargeOffAndConsignmentBill>();
            foreach (ConsignmentBill4D bill in store.ConsignmentBills.Where(b => Live(b) && b.CorporationID == corporationID && b.Time >= start && b.Time <= end))
            {
                DrayageAMFAFee fee = bill.ChargeOffs != null && bill.ChargeOffs.Count > 0 ? bill.ChargeOffs[0] : new DrayageAMFAFee();
                rows.Add(new ConsignmentBillsChargeOffAndConsignmentBill
                {
                    CorporationID = bill.CorporationID,
                    ConsignmentBillID = bill.ID,
                    ConsignmentBillSN = bill.SN,
                    CorpSN = bill.CorpSN,
                    Time = bill.Time,
                    State = bill.State,
                    BranchInfoIDStart = bill.BranchInfoIDStart.GetValueOrDefault(),
                    BranchInfoNameStart = bill.BranchInfoNameStart,
                    BranchInfoIDEnd = bill.BranchInfoIDEnd.GetValueOrDefault(),
                    BranchInfoNameEnd = bill.BranchInfoNameEnd,
                    ParentBranchInfoIDStart = bill.ParentBranchInfoIDStart,
                    ParentBranchInfoNameStart = bill.ParentBranchInfoNameStart,
                    ParentBranchInfoIDEnd = bill.ParentBranchInfoIDEnd,
                    ParentBranchInfoNameEnd = bill.ParentBranchInfoNameEnd,
                    BranchInfoID = bill.BranchInfoID.GetValueOrDefault(),
                    BranchInfoName = bill.BranchInfoName,
                    ParentBranchInfoID = bill.parentBranchInfoID,
                    ParentBranchInfoName = bill.parentBranchInfoName,
                    ShipperContactCorp = bill.ShipperContactCorp,
                    ShipperContactName = bill.ShipperContactName,
                    ShipperContactTel = bill.ShipperContactTel,
                    ShipperContactMobile = bill.ShipperContactMobile,
                    ReceiverContactCorp = bill.ReceiverContactCorp,
                    ReceiverContactName = bill.ReceiverContactName,
                    ReceiverContactTel = bill.ReceiverContactTel,
                    ReceiverContactMobile = bill.ReceiverContactMobile,
                    CashPayment = bill.CashPayment,
                    ReceiptPayment = bill.ReceiptPayment,
                    DeliveryPayment = bill.DeliveryPayment,
                    MonthlyPayment = bill.MonthlyPayment,
                    CareOfChargesInChargeOff = bill.CareOfChargesInChargeOff,
                    Drayage = fee.Drayage,
                    DrayageCOT = fee.DrayageCOT,
                    AMFAFee = fee.AMFAFee,
                    AMFAFeeCOT = fee.AMFAFeeCOT,
                    LastArriveStowageBranchID = bill.LastArriveStowageBranchID
                });
            }
            return rows;
        }
    }
}
