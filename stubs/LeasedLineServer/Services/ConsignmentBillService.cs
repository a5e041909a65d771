// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Ent.Exp;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 托运单：按状态查询已由替身服务器提供，其余尚未提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IConsignmentBill
    {
        public IDAndState<string> Add(ConsignmentBill bill)
        {
            throw new NotSupportedException("IConsignmentBill.Add is not served by the stand-in yet");
        }

        public IDAndState<string> Add(ConsignmentBill bill, bool flag)
        {
            throw new NotSupportedException("IConsignmentBill.Add is not served by the stand-in yet");
        }

        public int Cancel(Guid corporationID, string consignmentSN, string reason, Guid consignmentBillID)
        {
            throw new NotSupportedException("IConsignmentBill.Cancel is not served by the stand-in yet");
        }

        public int ConfirmComplete(string consignmentSN, Guid corporationID)
        {
            // 到货确认：1 成功（到站，记下完成时间）；0 托运单不存在，2 已是到达状态，3 尚未收到货物，
            // -2/-3/-4 已建立提货单/送货单/中转单，-5 已丢失、已终止或已取消
            ConsignmentBill4D bill = GetBySN(consignmentSN, corporationID);
            if (bill == null)
            {
                return 0;
            }
            if (store.Deliveries.Any(d => d.DelFlag == DelFlags.Normal && d.EnterpriseID == corporationID && d.Consignmentnote == consignmentSN))
            {
                return -2;
            }
            if (store.SendGoods.Any(s => s.Delflag == DelFlags.Normal && s.EnterpriseID == corporationID && s.Consignmentnote == consignmentSN))
            {
                return -3;
            }
            if (store.Transits.Any(t => t.Delflag == DelFlags.Normal && t.EnterpriseID == corporationID && t.Consignmentnote == consignmentSN))
            {
                return -4;
            }
            switch (bill.State)
            {
                case ConsignmentBillStates.New:
                    return 3;
                case ConsignmentBillStates.TakeDelivery:
                case ConsignmentBillStates.Stock:
                case ConsignmentBillStates.StockOut:
                    bill.State = ConsignmentBillStates.Arrival;
                    bill.ComleteTime = DateTime.Now;
                    return 1;
                case ConsignmentBillStates.Arrival:
                case ConsignmentBillStates.PickUpGoods:
                case ConsignmentBillStates.DeliverGoods:
                case ConsignmentBillStates.InTransit:
                case ConsignmentBillStates.Consignee:
                    return 2;
                default:
                    return -5;
            }
        }

        public int ConfirmReceive(string consignmentSN, Guid corporationID, string verifier, DateTime confirmTime, bool visitingService)
        {
            // 1 成功，0 托运单不存在，-1 状态不是待收货
            ConsignmentBill4D bill = GetBySN(consignmentSN, corporationID);
            if (bill == null)
            {
                return 0;
            }
            if (bill.State != ConsignmentBillStates.New)
            {
                return -1;
            }
            bill.Verifier = verifier;
            bill.ConfirmTime = confirmTime;
            bill.VisitingService = visitingService;
            bill.State = ConsignmentBillStates.TakeDelivery;
            return 1;
        }

        public ConsignmentBill4D GetBySN(string consignmentSN, Guid corporationID)
        {
            return store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.CorporationID == corporationID && b.SN == consignmentSN);
        }

        public IList<ConsignmentBill> GetByShipper(Guid shipperID, Guid corporationID, DateTime start, DateTime end)
        {
            throw new NotSupportedException("IConsignmentBill.GetByShipper is not served by the stand-in yet");
        }

        ConsignmentBillState IConsignmentBill.GetConsignmentBillStateBySN(Guid corporationID, string consignmentSN)
        {
            throw new NotSupportedException("IConsignmentBill.GetConsignmentBillStateBySN is not served by the stand-in yet");
        }

        public IList<ConsignmentBill4D> GetConsignmentBillsAndBranchInfos(Guid corporationID, DateTime start, DateTime end)
        {
            // 开单时间在范围内的托运单（核销窗体据此筛选未核销、已核销）
            return store.ConsignmentBills.Where(b => Live(b) && b.CorporationID == corporationID && b.Time >= start && b.Time <= end).ToList();
        }

        public ConsignmentBill4D[] GetConsignmentBillsByState(Guid corporationID, ConsignmentBillStates state)
        {
            return store.ConsignmentBills.Where(b => Live(b) && b.CorporationID == corporationID && b.State == state).ToArray();
        }

        public ConsignmentGood[] GetConsignmentGoodNPSBySN(string consignmentSN, Guid corporationID)
        {
            return UnpackedGoods(corporationID, consignmentSN);
        }

        public ConsignmentBill GetConsignmentInfoByID(Guid consignmentBillID)
        {
            throw new NotSupportedException("IConsignmentBill.GetConsignmentInfoByID is not served by the stand-in yet");
        }

        public ConsignmentInputIniExp GetConsignmetInputExp(string consignmentSN, bool isEdit, Guid consignmentBillID)
        {
            throw new NotSupportedException("IConsignmentBill.GetConsignmetInputExp is not served by the stand-in yet");
        }

        public IList<PackageGood> GetPackagesGoodsByPackageID(Guid packageID)
        {
            return store.PackageGoods.Where(g => g.PackageID == packageID.ToString()).ToList();
        }

        public IList<ConsignmentBill> GetUnpaidList(Guid shipperID, Guid corporationID, DateTime start, DateTime end)
        {
            throw new NotSupportedException("IConsignmentBill.GetUnpaidList is not served by the stand-in yet");
        }

        public int GoToStorage(string consignmentSN, Guid corporationID)
        {
            // 1 成功，0 托运单不存在，-1 状态不是待入库
            ConsignmentBill4D bill = GetBySN(consignmentSN, corporationID);
            if (bill == null)
            {
                return 0;
            }
            if (bill.State != ConsignmentBillStates.TakeDelivery)
            {
                return -1;
            }
            bill.State = ConsignmentBillStates.Stock;
            bill.StoreState = ConsignmentBillStoreStates.CompleteIn;
            return 1;
        }

        public int Packaging(string consignmentSN, Guid corporationID, ConsignmentBillPackage package)
        {
            // 1 成功，0 失败（件数超出未打包的），-1 托运单状态不允许打包，-2 货物不在托运单上
            ConsignmentBill4D bill = GetBySN(consignmentSN, corporationID);
            if (bill == null || (bill.State != ConsignmentBillStates.Received && bill.State != ConsignmentBillStates.InStock))
            {
                return -1;
            }
            ConsignmentGood[] unpacked = UnpackedGoods(corporationID, consignmentSN);
            if (package.Goods == null || package.Goods.Length == 0)
            {
                return 0;
            }
            foreach (ConsignmentGood good in package.Goods)
            {
                ConsignmentGood left = unpacked.FirstOrDefault(g => g.ID == good.ID);
                if (left == null)
                {
                    return -2;
                }
                if (good.Amount2 <= 0 || good.Amount2 > left.Amount)
                {
                    return 0;
                }
            }
            Stamp(package);
            package.ConsignmentBillSN = consignmentSN;
            package.CorporationID = corporationID;
            package.DelFlag = DelFlags.Normal;
            package.SN = consignmentSN + "-" + (store.Packages.Count(p => p.ConsignmentBillSN == consignmentSN) + 1).ToString("00");
            package.RealAmount = package.Amount;
            package.RealWeight = package.Weight;
            package.RealSize = package.Size;
            package.NetworkID = bill.BranchInfoID ?? Guid.Empty;
            package.NetworkName = bill.BranchInfoName;
            package.ParentBranchID = bill.parentBranchInfoID;
            foreach (ConsignmentGood good in package.Goods)
            {
                store.PackageGoods.Add(new PackageGood
                {
                    ID = Guid.NewGuid(), PackageID = package.ID.ToString(), ConsignmentBillSN = consignmentSN, ConsignmentGoodID = good.ID,
                    CorporationID = corporationID, Name = good.Name, UnitType = good.UnitType, Amount = good.Amount2, Weight = good.Weight2, Size = good.Size2,
                });
            }
            package.Goods = null;
            package.RemainGoods = null;
            store.Packages.Add(package);
            return 1;
        }

        public int SendArrival(string shipperSmsText, string receiverSmsText, Guid startBranchID, string startBranchSmsText, Guid consignmentBillID)
        {
            throw new NotSupportedException("IConsignmentBill.SendArrival is not served by the stand-in yet");
        }

        public int SendArrivalGoods(string shipperSmsText, Guid endBranchID, string endBranchSmsText, Guid consignmentBillID)
        {
            throw new NotSupportedException("IConsignmentBill.SendArrivalGoods is not served by the stand-in yet");
        }

        public int SendShipment(string shipperSmsText, string receiverSmsText, Guid reachBranchID, string reachBranchSmsText, Guid consignmentBillID)
        {
            throw new NotSupportedException("IConsignmentBill.SendShipment is not served by the stand-in yet");
        }

        public int Set(ConsignmentBill bill, bool isModifyCostInformation)
        {
            throw new NotSupportedException("IConsignmentBill.Set is not served by the stand-in yet");
        }

        public int SetConsignmentBillEndBranchInfo(string consignmentSN, Guid corporationID, decimal deliveryFee, decimal deliveryReceiptFee, decimal cashOutDeliveryFee, decimal storeFee, string deliveryFeeRemark, string endBranchRemark, Guid stowageBillID, Guid branchID, string branchName)
        {
            throw new NotSupportedException("IConsignmentBill.SetConsignmentBillEndBranchInfo is not served by the stand-in yet");
        }

        public int SetConsignmentBillEndBranchInfo2(string consignmentSN, Guid corporationID, DateTime? inStoreTime, decimal storeFee, string inStoreRemark, string endBranchRemark, Guid stowageBillID, Guid parentBranchInfoIDEnd, string parentBranchInfoNameEnd)
        {
            // 目的网点的进仓记录与备注：1 成功；-2 托运单不存在或已作废，-5 进仓费已核销，不能修改
            ConsignmentBill4D bill = GetBySN(consignmentSN, corporationID);
            if (bill == null)
            {
                return -2;
            }
            ConsignmentBillsChargeOff entry = store.StoreEntries.FirstOrDefault(s => s.CorporationID == corporationID && s.ConsignmentBillSN == consignmentSN && s.ParentBranchInfoID == parentBranchInfoIDEnd);
            if (entry != null && entry.StoreFeeCOT != null && entry.StoreFee != storeFee)
            {
                return -5;
            }
            if (entry == null)
            {
                entry = new ConsignmentBillsChargeOff
                {
                    AddTime = DateTime.Now, CorporationID = corporationID, ConsignmentBillID = bill.ID, ConsignmentBillSN = consignmentSN,
                    ParentBranchInfoID = parentBranchInfoIDEnd, ParentBranchInfoName = parentBranchInfoNameEnd, StowageBillID = stowageBillID
                };
                store.StoreEntries.Add(entry);
            }
            entry.InStoreTime = inStoreTime;
            entry.StoreFee = storeFee;
            entry.InStoreRemark = inStoreRemark;
            bill.EndBranchRemark = endBranchRemark;
            return 1;
        }

        public int UnPackaging(Guid packageID, Guid corporationID, string consignmentSN)
        {
            // 1 成功，-1 托运单状态不允许拆包，-2 包不存在
            ConsignmentBillPackage package = store.Packages.FirstOrDefault(p => Live(p) && p.ID == packageID && p.CorporationID == corporationID && p.ConsignmentBillSN == consignmentSN);
            if (package == null)
            {
                return -2;
            }
            ConsignmentBill4D bill = GetBySN(consignmentSN, corporationID);
            if (bill == null || (bill.State != ConsignmentBillStates.Received && bill.State != ConsignmentBillStates.InStock))
            {
                return -1;
            }
            package.DelFlag = DelFlags.Deleted;
            return 1;
        }
    }
}
