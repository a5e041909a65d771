// Stand-in for the company's business server (not the product's own code).
using System;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 短驳（发车、到达、签收时间）：尚未由替身服务器提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : ITransferInfosBll
    {
        public int AddTransferInfo(TransferInfos transferInfo)
        {
            throw new NotSupportedException("ITransferInfosBll.AddTransferInfo is not served by the stand-in yet");
        }

        public int ArriveTimeAffirm(TransferInfos transferInfo, ConsignmentBill4D bill)
        {
            throw new NotSupportedException("ITransferInfosBll.ArriveTimeAffirm is not served by the stand-in yet");
        }

        public int ComleteTimeAffirm(TransferInfos transferInfo, ConsignmentBill4D bill, bool flag)
        {
            throw new NotSupportedException("ITransferInfosBll.ComleteTimeAffirm is not served by the stand-in yet");
        }

        public TransferInfos GetTransferInfos(Guid consignmentBillID)
        {
            throw new NotSupportedException("ITransferInfosBll.GetTransferInfos is not served by the stand-in yet");
        }

        public int SetTransferInfo(TransferInfos transferInfo)
        {
            throw new NotSupportedException("ITransferInfosBll.SetTransferInfo is not served by the stand-in yet");
        }

        public int StartTimeAffirm(TransferInfos transferInfo, ConsignmentBill4D bill, bool flag)
        {
            throw new NotSupportedException("ITransferInfosBll.StartTimeAffirm is not served by the stand-in yet");
        }
    }
}
