// Stand-in for the company's business server (not the product's own code).
using System;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 转运（派车）记录：新增、修改、按托运单查询；发车、到达、签收时间的确认与取消（同时写托运单状态）。
    /// 结果：1 成功，-2 托运单不存在，-3 托运单已作废
    /// </summary>
    internal partial class LeasedLineService : ITransferInfosBll
    {
        /// <summary>转运结果：托运单不存在</summary>
        private const int TransferBillMissing = -2;
        /// <summary>转运结果：托运单已作废</summary>
        private const int TransferBillVoided = -3;

        /// <summary>
        /// 按 ID 找托运单：1 找到且有效，否则为结果码
        /// </summary>
        private int TransferBill(Guid consignmentBillID, out ConsignmentBill4D bill)
        {
            bill = store.ConsignmentBills.FirstOrDefault(b => b.ID == consignmentBillID);
            if (bill == null)
            {
                return TransferBillMissing;
            }
            return Live(bill) ? 1 : TransferBillVoided;
        }

        /// <summary>
        /// 托运单的转运记录：按 tID，没有 tID 时按托运单；都没有时为托运单新建一条
        /// </summary>
        private TransferInfos TransferOf(TransferInfos transferInfo, ConsignmentBill4D bill)
        {
            TransferInfos kept = null;
            if (transferInfo.tID != Guid.Empty)
            {
                kept = store.TransferInfos.FirstOrDefault(t => Live(t) && t.tID == transferInfo.tID);
            }
            if (kept == null)
            {
                kept = store.TransferInfos.FirstOrDefault(t => Live(t) && t.consignmentID == bill.ID);
            }
            if (kept == null)
            {
                kept = new TransferInfos
                {
                    tID = transferInfo.tID != Guid.Empty ? transferInfo.tID : Guid.NewGuid(),
                    consignmentID = bill.ID,
                    consignmentBillSN = bill.SN,
                    CorporationID = bill.CorporationID,
                    TransferTime = transferInfo.TransferTime ?? DateTime.Now.Date,
                    DelFlag = DelFlags.Normal
                };
                Stamp(kept);
                store.TransferInfos.Add(kept);
            }
            return kept;
        }

        public int AddTransferInfo(TransferInfos transferInfo)
        {
            ConsignmentBill4D bill;
            int checkedBill = TransferBill(transferInfo.consignmentID, out bill);
            if (checkedBill != 1)
            {
                return checkedBill;
            }
            if (transferInfo.tID == Guid.Empty)
            {
                transferInfo.tID = Guid.NewGuid();
            }
            transferInfo.consignmentBillSN = bill.SN;
            transferInfo.DelFlag = DelFlags.Normal;
            Stamp(transferInfo);
            store.TransferInfos.Add(transferInfo);
            return 1;
        }

        /// <summary>
        /// 到达确认（ArriveTime 有值；没有发车时间时一并写入）或取消（同时清除签收时间）
        /// </summary>
        public int ArriveTimeAffirm(TransferInfos transferInfo, ConsignmentBill4D bill)
        {
            ConsignmentBill4D kept;
            int checkedBill = TransferBill(bill.ID, out kept);
            if (checkedBill != 1)
            {
                return checkedBill;
            }
            TransferInfos transfer = TransferOf(transferInfo, kept);
            if (transferInfo.ArriveTime != null)
            {
                transfer.StartTime = transferInfo.StartTime ?? transfer.StartTime ?? transferInfo.ArriveTime;
                transfer.ArriveTime = transferInfo.ArriveTime;
            }
            else
            {
                transfer.ArriveTime = null;
                transfer.ComleteTime = null;
            }
            kept.State = bill.State;
            kept.Stowaged = bill.Stowaged;
            return 1;
        }

        /// <summary>
        /// 签收确认（ComleteTime 有值；没有发车、到达时间时一并写入，托运单为已签收）或取消
        /// </summary>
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
            return store.TransferInfos.FirstOrDefault(t => Live(t) && t.consignmentID == consignmentBillID);
        }

        public int SetTransferInfo(TransferInfos transferInfo)
        {
            TransferInfos kept = store.TransferInfos.FirstOrDefault(t => Live(t) && t.tID == transferInfo.tID);
            if (kept == null)
            {
                return TransferBillMissing;
            }
            ConsignmentBill4D bill;
            int checkedBill = TransferBill(kept.consignmentID, out bill);
            if (checkedBill != 1)
            {
                return checkedBill;
            }
            kept.TransferTime = transferInfo.TransferTime;
            kept.Freight = transferInfo.Freight;
            kept.CarID = transferInfo.CarID;
            kept.Code = transferInfo.Code;
            kept.DriverName = transferInfo.DriverName;
            kept.PhoneWithCar = transferInfo.PhoneWithCar;
            kept.ShipperID = transferInfo.ShipperID;
            kept.ShipperName = transferInfo.ShipperName;
            kept.PhoneDestinationStation = transferInfo.PhoneDestinationStation;
            kept.Remark = transferInfo.Remark;
            kept.StartTime = transferInfo.StartTime;
            kept.ArriveTime = transferInfo.ArriveTime;
            kept.ComleteTime = transferInfo.ComleteTime;
            return 1;
        }

        /// <summary>
        /// 发车确认（StartTime 有值）或取消（同时清除到达时间）
        /// </summary>
        public int StartTimeAffirm(TransferInfos transferInfo, ConsignmentBill4D bill, bool flag)
        {
            ConsignmentBill4D kept;
            int checkedBill = TransferBill(bill.ID, out kept);
            if (checkedBill != 1)
            {
                return checkedBill;
            }
            TransferInfos transfer = TransferOf(transferInfo, kept);
            if (transferInfo.StartTime != null)
            {
                transfer.StartTime = transferInfo.StartTime;
            }
            else
            {
                transfer.StartTime = null;
                transfer.ArriveTime = null;
            }
            kept.State = bill.State;
            kept.Stowaged = bill.Stowaged;
            return 1;
        }
    }
}
