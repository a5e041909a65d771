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
            throw new NotSupportedException("IStowageBll.GetConsignmentBillsByStowageBillID is not served by the stand-in yet");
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
            throw new NotSupportedException("IStowageBll.GetOutBoundAbleStowageBills is not served by the stand-in yet");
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
            throw new NotSupportedException("IStowageBll.GetStowageBills is not served by the stand-in yet");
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
            throw new NotSupportedException("IStowageBll.OutBoundStowageBills is not served by the stand-in yet");
        }

        public int[] ReceiveStowageBills(IList<Guid> stowageBillIDs)
        {
            throw new NotSupportedException("IStowageBll.ReceiveStowageBills is not served by the stand-in yet");
        }

        public VerificationState SetDeliveryCostConfirmState(Guid stowageBillID, string sn, Guid corporationID, Guid branchID, string branchName, Guid coBranchID, string coBranchName, decimal fee, DateTime date, ObjectOwner userInfo, CostConfirmStates costConfirmState)
        {
            throw new NotSupportedException("IStowageBll.SetDeliveryCostConfirmState is not served by the stand-in yet");
        }

        public VerificationState SetReceiptCostConfirmState(Guid stowageBillID, string sn, Guid corporationID, Guid branchID, string branchName, Guid coBranchID, string coBranchName, decimal fee, DateTime date, ObjectOwner userInfo, CostConfirmStates costConfirmState)
        {
            throw new NotSupportedException("IStowageBll.SetReceiptCostConfirmState is not served by the stand-in yet");
        }

        public VerificationState SetSpotCostConfirmState(Guid stowageBillID, string sn, Guid corporationID, Guid branchID, string branchName, Guid coBranchID, string coBranchName, decimal fee, DateTime date, ObjectOwner userInfo, CostConfirmStates costConfirmState)
        {
            throw new NotSupportedException("IStowageBll.SetSpotCostConfirmState is not served by the stand-in yet");
        }

        public int SetStowageBillDelFlag(StowageBill stowageBill)
        {
            throw new NotSupportedException("IStowageBll.SetStowageBillDelFlag is not served by the stand-in yet");
        }
    }
}
