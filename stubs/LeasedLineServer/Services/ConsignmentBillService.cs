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
            // 离线开单上传的托运单：新单号在 ID 中返回；State 1 成功，-8 单号已存在
            if (!string.IsNullOrEmpty(bill.SN) && store.ConsignmentBills.Any(b => b.CorporationID == bill.CorporationID && b.SN == bill.SN))
            {
                return new IDAndState<string> { ID = bill.SN, State = -8 };
            }
            ConsignmentBill4D stored = Copy<ConsignmentBill4D>(bill);
            Stamp(stored);
            stored.DelFlag = DelFlags.Normal;
            if (string.IsNullOrEmpty(stored.SN))
            {
                // 公司前缀 + 年份 + 四位流水号
                Corporation corporation = store.Corporations.FirstOrDefault(c => c.ID == bill.CorporationID);
                string head = (corporation != null ? corporation.Prefix : string.Empty) + DateTime.Now.Year;
                int number = store.ConsignmentBills.Count(b => b.CorporationID == bill.CorporationID && b.SN != null && b.SN.StartsWith(head));
                do
                {
                    stored.SN = head + (++number).ToString("0000");
                }
                while (store.ConsignmentBills.Any(b => b.CorporationID == bill.CorporationID && b.SN == stored.SN));
            }
            foreach (ClientInfo client in new[] { bill.Shipper, bill.Receiver })
            {
                if (client != null && !string.IsNullOrEmpty(client.Name) && !store.ClientInfos.Any(c => c.ID == client.ID && c.ID != Guid.Empty))
                {
                    Stamp(client);
                    client.CorporationID = bill.CorporationID;
                    client.DelFlag = DelFlags.Normal;
                    store.ClientInfos.Add(client);
                }
            }
            foreach (ConsignmentGood good in bill.Goods ?? new List<ConsignmentGood>())
            {
                Stamp(good);
                good.ConsignmentBillSN = stored.SN;
                good.CorporationID = bill.CorporationID;
                good.DelFlag = DelFlags.Normal;
                store.ConsignmentGoods.Add(good);
            }
            stored.Goods = null;
            store.ConsignmentBills.Add(stored);
            return new IDAndState<string> { ID = stored.SN, State = 1 };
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
            throw new NotSupportedException("IConsignmentBill.ConfirmComplete is not served by the stand-in yet");
        }

        public ConsignmentBill4D GetBySN(string consignmentSN, Guid corporationID)
        {
            return store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.CorporationID == corporationID && b.SN == consignmentSN);
        }

        public IList<ConsignmentBill> GetByShipper(Guid shipperID, Guid corporationID, DateTime start, DateTime end)
        {
            // 作废的单也列出（窗体把它们标为作废）
            return ShipperBills(shipperID, corporationID, start, end).Select(b => Copy<ConsignmentBill>(WithParties(b))).ToList();
        }

        ConsignmentBillState IConsignmentBill.GetConsignmentBillStateBySN(Guid corporationID, string consignmentSN)
        {
            // 作废的单也回答（DelFlag 为作废）；没有这个单号时为 null
            ConsignmentBill4D bill = store.ConsignmentBills.Where(b => b.CorporationID == corporationID && b.SN == consignmentSN).OrderBy(b => Live(b) ? 0 : 1).FirstOrDefault();
            if (bill == null)
            {
                return null;
            }
            return new ConsignmentBillState
            {
                State = bill.State,
                Stowaged = bill.Stowaged,
                DelFlag = bill.DelFlag,
                HadChargeOff = bill.CashPaymentChargeOff != null || bill.ReceiptPaymentChargeOff != null || bill.DeliveryPaymentChargeOff != null
                    || bill.MonthlyPaymentChargeOff != null || bill.KickbackCashPaymentChargeOff != null || bill.KickbackReceiptPaymentChargeOff != null
            };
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
            ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.ID == consignmentBillID);
            return bill == null ? null : Copy<ConsignmentBill>(WithParties(bill));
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
            // 托运方未作废、费用未收清的单
            return ShipperBills(shipperID, corporationID, start, end).Where(b => Live(b) && Uncollected(b) > 0)
                .Select(b => Copy<ConsignmentBill>(WithParties(b))).ToList();
        }

        /// <summary>
        /// 托运方（单上的托运方ID，或与该客户同名的托运公司）开单时间在范围内的单
        /// </summary>
        private IEnumerable<ConsignmentBill4D> ShipperBills(Guid shipperID, Guid corporationID, DateTime start, DateTime end)
        {
            ClientInfo shipper = store.ClientInfos.FirstOrDefault(c => c.ID == shipperID && c.CorporationID == corporationID);
            return store.ConsignmentBills.Where(b => b.CorporationID == corporationID && b.Time >= start && b.Time <= end
                && ((b.Shipper != null && b.Shipper.ID == shipperID) || (shipper != null && b.ShipperContactCorp == shipper.Name)))
                .OrderBy(b => b.Time);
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
            return SendBillMessages(consignmentBillID, shipperSmsText, receiverSmsText, startBranchID, startBranchSmsText);
        }

        public int SendArrivalGoods(string shipperSmsText, Guid endBranchID, string endBranchSmsText, Guid consignmentBillID)
        {
            return SendBillMessages(consignmentBillID, shipperSmsText, null, endBranchID, endBranchSmsText);
        }

        public int SendShipment(string shipperSmsText, string receiverSmsText, Guid reachBranchID, string reachBranchSmsText, Guid consignmentBillID)
        {
            return SendBillMessages(consignmentBillID, shipperSmsText, receiverSmsText, reachBranchID, reachBranchSmsText);
        }

        /// <summary>
        /// 托运单的短信：内容为空的收信方不发；托运方、收货方的号码取单上的手机，网点取网点的手机。
        /// 1 已发送，-1 失败（无此单或无收信方），-2 余额不足，-3 托运方手机为空，-4 收货方手机为空，-5 网点手机为空
        /// </summary>
        private int SendBillMessages(Guid consignmentBillID, string shipperText, string receiverText, Guid branchID, string branchText)
        {
            ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.ID == consignmentBillID);
            if (bill == null)
            {
                return -1;
            }
            List<KeyValuePair<string, string>> messages = new List<KeyValuePair<string, string>>();
            if (!string.IsNullOrEmpty(shipperText))
            {
                if (string.IsNullOrEmpty(bill.ShipperContactMobile))
                {
                    return -3;
                }
                messages.Add(new KeyValuePair<string, string>(bill.ShipperContactMobile, shipperText));
            }
            if (!string.IsNullOrEmpty(receiverText))
            {
                if (string.IsNullOrEmpty(bill.ReceiverContactMobile))
                {
                    return -4;
                }
                messages.Add(new KeyValuePair<string, string>(bill.ReceiverContactMobile, receiverText));
            }
            if (branchID != Guid.Empty)
            {
                BranchInfo branch = store.BranchInfos.FirstOrDefault(b => Live(b) && b.ID == branchID);
                if (branch == null || string.IsNullOrEmpty(branch.Mobile))
                {
                    return -5;
                }
                messages.Add(new KeyValuePair<string, string>(branch.Mobile, branchText));
            }
            if (messages.Count == 0)
            {
                return -1;
            }
            return SendMessages(bill.CorporationID, messages);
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
            throw new NotSupportedException("IConsignmentBill.SetConsignmentBillEndBranchInfo2 is not served by the stand-in yet");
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
