// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 配载单：按状态计数已由替身服务器提供，其余尚未提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IStowageBll
    {

        /// <summary>
        /// 运输费用确认（Confirmed：写入支付时间）或反确认（UnConfirm：清除）：
        /// 1 成功；-1 找不到配载单，-2 费用不符，-3 已是该状态
        /// </summary>
        private VerificationState CostConfirm(Guid stowageBillID, Guid corporationID, decimal fee, DateTime date, CostConfirmStates costConfirmState,
            Func<StowageBill, decimal> cost, Func<StowageBill, DateTime?> paidTime, Action<StowageBill, DateTime?> setPaidTime)
        {
            StowageBill bill = store.StowageBills.FirstOrDefault(b => Live(b) && b.ID == stowageBillID && b.CorporationID == corporationID);
            if (bill == null)
            {
                return new VerificationState { ChargeState = -1, FinanceState = 0 };
            }
            if (cost(bill) != fee)
            {
                return new VerificationState { ChargeState = -2, FinanceState = 0 };
            }
            bool confirming = costConfirmState == CostConfirmStates.Confirmed;
            if ((paidTime(bill) != null) == confirming)
            {
                return new VerificationState { ChargeState = -3, FinanceState = 0 };
            }
            setPaidTime(bill, confirming ? date : (DateTime?)null);
            return new VerificationState { ChargeState = 1, FinanceState = 1 };
        }
        public int AddStowageBill(StowageBill stowageBill)
        {
            throw new NotSupportedException("IStowageBll.AddStowageBill is not served by the stand-in yet");
        }

        public int SetStowageBill(StowageBill stowageBill)
        {
            throw new NotSupportedException("IStowageBll.SetStowageBill is not served by the stand-in yet");
        }

        public List<Guid> GetConsignmentBillAllBranchIDByConsignmentBillID(Guid consignmentBillID, bool flag)
        {
            throw new NotSupportedException("IStowageBll.GetConsignmentBillAllBranchIDByConsignmentBillID is not served by the stand-in yet");
        }

        public DateTime? GetConsignmentBillMaxDateByConsignmentBillID(Guid consignmentBillID)
        {
            throw new NotSupportedException("IStowageBll.GetConsignmentBillMaxDateByConsignmentBillID is not served by the stand-in yet");
        }

        public IList<ConsignmentBill4D> GetConsignmentBillsByStowageBillID(Guid stowageBillID)
        {
            StowageBill stowageBill = store.StowageBills.FirstOrDefault(b => b.ID == stowageBillID);
            if (stowageBill == null)
            {
                return new List<ConsignmentBill4D>();
            }
            // 装载的托运单：Items，种子里只写一张时为 ConsignmentBillID
            return store.ConsignmentBills.Where(b => Live(b) && ((stowageBill.Items != null && stowageBill.Items.Contains(b.ID)) || b.ID == stowageBill.ConsignmentBillID)).ToList();
        }

        public IList<StowageBill> GetInBoundAbleStowageBills(Guid corporationID, Guid? branchID)
        {
            throw new NotSupportedException("IStowageBll.GetInBoundAbleStowageBills is not served by the stand-in yet");
        }

        public StowageBill GetLastArriveStowageBill(Guid consignmentBillID, Guid corporationID)
        {
            throw new NotSupportedException("IStowageBll.GetLastArriveStowageBill is not served by the stand-in yet");
        }

        public StowageBill GetLastStowageBill(Guid consignmentBillID, Guid corporationID)
        {
            throw new NotSupportedException("IStowageBll.GetLastStowageBill is not served by the stand-in yet");
        }

        public IList<StowageBill> GetOutBoundAbleStowageBills(Guid corporationID)
        {
            // 已建立、货物还没有全部出库的配载单
            return store.StowageBills.Where(b => Live(b) && b.CorporationID == corporationID && b.State == StowageBillStates.New && b.OutBoundState != StowageBillOutBoundStates.Fully).ToList();
        }

        public IList<StowageBill> GetReceiveAbleStowageBills(Guid corporationID, Guid? branchID)
        {
            throw new NotSupportedException("IStowageBll.GetReceiveAbleStowageBills is not served by the stand-in yet");
        }

        public int GetSotwageBillCountByState(Guid corporationID, StowageBillStates state)
        {
            return store.StowageBills.Count(b => Live(b) && b.CorporationID == corporationID && b.State == state);
        }

        public StowageBill GetStowageBill(Guid stowageBillID)
        {
            throw new NotSupportedException("IStowageBll.GetStowageBill is not served by the stand-in yet");
        }

        public StowageBill GetStowageBillByConsignmentBillID(Guid branchID, Guid consignmentBillID)
        {
            throw new NotSupportedException("IStowageBll.GetStowageBillByConsignmentBillID is not served by the stand-in yet");
        }

        public IList<StowageBillStatistics> GetStowageBillStatistics(Guid? branchID, DateTime start, DateTime end)
        {
            throw new NotSupportedException("IStowageBll.GetStowageBillStatistics is not served by the stand-in yet");
        }

        public IList<StrowZeroConsignList> GetStowageBillZeroByStowageId(Guid stowageBillID)
        {
            throw new NotSupportedException("IStowageBll.GetStowageBillZeroByStowageId is not served by the stand-in yet");
        }

        public IList<StowageBill> GetStowageBills(Guid corporationID, Guid? branchID, DateTime start, DateTime end)
        {
            // 发车时间在范围内；给了网点时只要从该网点发出或到达该网点的
            return store.StowageBills.Where(b => Live(b) && b.CorporationID == corporationID && b.StartTime >= start && b.StartTime <= end
                && (branchID == null || b.StartBranchID == branchID || b.EndBranchID == branchID)).OrderBy(b => b.StartTime).ToList();
        }

        public List<StowageBill> GetTheWayStowageByConsignBill(Guid consignmentBillID)
        {
            throw new NotSupportedException("IStowageBll.GetTheWayStowageByConsignBill is not served by the stand-in yet");
        }

        public int[] InBoundStowageBills(IList<Guid> stowageBillIDs)
        {
            throw new NotSupportedException("IStowageBll.InBoundStowageBills is not served by the stand-in yet");
        }

        public int[] OutBoundStowageBills(Guid[] stowageBillIDs)
        {
            // 1 成功，0 已出库或状态不允许，-1 不存在
            List<int> results = new List<int>();
            foreach (Guid id in stowageBillIDs)
            {
                StowageBill stowageBill = store.StowageBills.FirstOrDefault(b => Live(b) && b.ID == id);
                if (stowageBill == null)
                {
                    results.Add(-1);
                    continue;
                }
                if (stowageBill.State != StowageBillStates.New || stowageBill.OutBoundState == StowageBillOutBoundStates.Fully)
                {
                    results.Add(0);
                    continue;
                }
                stowageBill.OutBoundState = StowageBillOutBoundStates.Fully;
                stowageBill.State = StowageBillStates.OnRoad;
                foreach (ConsignmentBill4D bill in GetConsignmentBillsByStowageBillID(id))
                {
                    bill.State = ConsignmentBillStates.StockOut;
                }
                results.Add(1);
            }
            return results.ToArray();
        }

        public int[] ReceiveStowageBills(IList<Guid> stowageBillIDs)
        {
            throw new NotSupportedException("IStowageBll.ReceiveStowageBills is not served by the stand-in yet");
        }

        public VerificationState SetDeliveryCostConfirmState(Guid stowageBillID, string sn, Guid corporationID, Guid branchID, string branchName, Guid coBranchID, string coBranchName, decimal fee, DateTime date, ObjectOwner userInfo, CostConfirmStates costConfirmState)
        {
            return CostConfirm(stowageBillID, corporationID, fee, date, costConfirmState, b => b.DeliveryCost, b => b.DeliveryCostPaidTime, (b, d) => b.DeliveryCostPaidTime = d);
        }

        public VerificationState SetReceiptCostConfirmState(Guid stowageBillID, string sn, Guid corporationID, Guid branchID, string branchName, Guid coBranchID, string coBranchName, decimal fee, DateTime date, ObjectOwner userInfo, CostConfirmStates costConfirmState)
        {
            return CostConfirm(stowageBillID, corporationID, fee, date, costConfirmState, b => b.ReceiptCost, b => b.ReceiptCostPaidTime, (b, d) => b.ReceiptCostPaidTime = d);
        }

        public VerificationState SetSpotCostConfirmState(Guid stowageBillID, string sn, Guid corporationID, Guid branchID, string branchName, Guid coBranchID, string coBranchName, decimal fee, DateTime date, ObjectOwner userInfo, CostConfirmStates costConfirmState)
        {
            return CostConfirm(stowageBillID, corporationID, fee, date, costConfirmState, b => b.SpotCost, b => b.SpotCostPaidTime, (b, d) => b.SpotCostPaidTime = d);
        }

        public int SetStowageBillDelFlag(StowageBill stowageBill)
        {
            throw new NotSupportedException("IStowageBll.SetStowageBillDelFlag is not served by the stand-in yet");
        }
    }
}
