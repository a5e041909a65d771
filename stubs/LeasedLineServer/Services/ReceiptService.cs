// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 回单：尚未由替身服务器提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IReceiptBll
    {
        public int AddBlackList(BlackList4A blackList)
        {
            throw new NotSupportedException("IReceiptBll.AddBlackList is not served by the stand-in yet");
        }

        public IList<ConsignmentBill4D> GetReceipts(Guid corporationID, Guid? branchID, DateTime start, DateTime end)
        {
            throw new NotSupportedException("IReceiptBll.GetReceipts is not served by the stand-in yet");
        }

        public decimal GetUnCollectedAmount(Guid corporationID)
        {
            throw new NotSupportedException("IReceiptBll.GetUnCollectedAmount is not served by the stand-in yet");
        }

        public int GetUnCollectedReceiptCount(Guid corporationID)
        {
            throw new NotSupportedException("IReceiptBll.GetUnCollectedReceiptCount is not served by the stand-in yet");
        }

        public IList<UnCollectedReceipt> GetUnCollectedReceiptStatistics(Guid corporationID, Guid? branchID, DateTime start, DateTime end)
        {
            throw new NotSupportedException("IReceiptBll.GetUnCollectedReceiptStatistics is not served by the stand-in yet");
        }

        public IList<ConsignmentBill4D> GetUnCollectedReceipts(Guid corporationID, Guid? branchID, DateTime start, DateTime end)
        {
            throw new NotSupportedException("IReceiptBll.GetUnCollectedReceipts is not served by the stand-in yet");
        }
    }
}
