// Stand-in for the company's business server (not the product's own code).
using System;
using System.Linq;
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
            // 签收（完成）时间确认（ActionNotice）：记下短驳的发车、到达、完成时间，托运单为到货确认；
            // 1 成功，0 托运单不存在，2 已确认过，-1 尚未发出
            ConsignmentBill4D stored = store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.ID == bill.ID);
            if (stored == null)
            {
                return (int)ActionNotice.不成功_数据库操作;
            }
            if (stored.ComleteTime != null)
            {
                return (int)ActionNotice.失败_已提送;
            }
            if (stored.State < ConsignmentBillStates.StockOut || stored.State > ConsignmentBillStates.Consignee)
            {
                return (int)ActionNotice.失败_未装车;
            }
            TransferInfos record = store.TransferInfos.FirstOrDefault(t => Live(t) && t.consignmentID == stored.ID);
            if (record == null)
            {
                record = transferInfo;
                Stamp(record);
                record.tID = record.ID;
                record.consignmentID = stored.ID;
                record.consignmentBillSN = stored.SN;
                record.CorporationID = stored.CorporationID;
                record.DelFlag = DelFlags.Normal;
                store.TransferInfos.Add(record);
            }
            record.StartTime = record.StartTime ?? transferInfo.StartTime;
            record.ArriveTime = record.ArriveTime ?? transferInfo.ArriveTime;
            record.ComleteTime = transferInfo.ComleteTime;
            stored.ComleteTime = transferInfo.ComleteTime;
            if (stored.State < ConsignmentBillStates.Arrival)
            {
                stored.State = ConsignmentBillStates.到货确认;
            }
            return (int)ActionNotice.成功;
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
