// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Ent.Exp;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 托运单：按状态查询与录入界面的开单、修改、作废、读取已由替身服务器提供，其余尚未提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IConsignmentBill
    {
        public IDAndState<string> Add(ConsignmentBill bill)
        {
            throw new NotSupportedException("IConsignmentBill.Add is not served by the stand-in yet");
        }

        public IDAndState<string> Add(ConsignmentBill bill, bool flag)
        {
            // 1 成功（ID 为托运单号），-8 托运单号已存在；没填单号时按公司顺序生成
            string sn = bill.SN;
            if (!string.IsNullOrEmpty(sn) && store.ConsignmentBills.Any(b => Live(b) && b.CorporationID == bill.CorporationID && b.SN == sn))
            {
                return new IDAndState<string> { ID = sn, State = -8 };
            }
            for (int i = 1; string.IsNullOrEmpty(sn) || store.ConsignmentBills.Any(b => b.CorporationID == bill.CorporationID && b.SN == sn); i++)
            {
                sn = "SL" + DateTime.Now.Year + (store.ConsignmentBills.Count(b => b.CorporationID == bill.CorporationID) + i).ToString("0000");
            }
            ConsignmentBill4D stored = new ConsignmentBill4D();
            foreach (PropertyInfo property in typeof(ConsignmentBill).GetProperties().Where(p => p.CanRead && p.CanWrite))
            {
                property.SetValue(stored, property.GetValue(bill, null), null);
            }
            Stamp(stored);
            stored.SN = sn;
            stored.DelFlag = DelFlags.Normal;
            stored.Goods = null;
            foreach (ConsignmentGood good in bill.Goods ?? new List<ConsignmentGood>())
            {
                Stamp(good);
                good.ConsignmentBillSN = sn;
                good.CorporationID = bill.CorporationID;
                good.DelFlag = DelFlags.Normal;
                store.ConsignmentGoods.Add(good);
            }
            // 新的托运方、收货方记入客户，下次开单可选
            foreach (ClientInfo client in new[] { bill.Shipper, bill.Receiver })
            {
                if (client != null && !string.IsNullOrEmpty(client.Name) && !store.ClientInfos.Any(c => c.ID == client.ID))
                {
                    Stamp(client);
                    client.DelFlag = DelFlags.Normal;
                    store.ClientInfos.Add(client);
                }
            }
            store.ConsignmentBills.Add(stored);
            return new IDAndState<string> { ID = sn, State = 1 };
        }

        public int Cancel(Guid corporationID, string consignmentSN, string reason, Guid consignmentBillID)
        {
            // 1 成功，0 没有该托运单，-6 已作废，-3 已配载，-9 已到货确认
            ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => b.CorporationID == corporationID && b.ID == consignmentBillID && b.SN == consignmentSN);
            if (bill == null)
            {
                return 0;
            }
            if (!Live(bill))
            {
                return -6;
            }
            if (bill.Stowaged != ConsignmentBillStowageds.No)
            {
                return -3;
            }
            if (bill.State == ConsignmentBillStates.Arrival)
            {
                return -9;
            }
            bill.DelFlag = DelFlags.Deleted;
            return 1;
        }

        public int ConfirmComplete(string consignmentSN, Guid corporationID)
        {
            throw new NotSupportedException("IConsignmentBill.ConfirmComplete is not served by the stand-in yet");
        }

        public ConsignmentBill4D GetBySN(string consignmentSN, Guid corporationID)
        {
            return WithGoods(store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.CorporationID == corporationID && b.SN == consignmentSN));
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
            // 契约不带公司：有单号时取该单的公司，否则取最近登录的用户的公司
            ConsignmentBill4D bill = string.IsNullOrEmpty(consignmentSN) ? null
                : store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.SN == consignmentSN && (consignmentBillID == Guid.Empty || b.ID == consignmentBillID));
            Guid corporationID = bill != null ? bill.CorporationID
                : store.Users.Where(u => store.Sessions.ContainsKey(u.ID)).OrderByDescending(u => u.LastTime).Select(u => u.CorporationID).FirstOrDefault();
            return new ConsignmentInputIniExp
            {
                consignmentbill4D = WithGoods(bill),
                branchInfoList = store.BranchInfos.Where(b => Live(b) && b.CorporationID == corporationID).ToList(),
                ShipperList = store.ClientInfos.Where(c => Live(c) && c.CorporationID == corporationID && c.ClientType == (int)ClientTypes.Shipper).ToList(),
                ReceiverList = store.ClientInfos.Where(c => Live(c) && c.CorporationID == corporationID && c.ClientType == (int)ClientTypes.Receiver).ToList(),
                ProvisionModel = store.Provisions.FirstOrDefault(p => Live(p) && p.CorporationID == corporationID && p.ByType == ProvisionType.ConsignmentBill),
                ParaSetModel = GetParaSetByCorporationID(corporationID),
                processSet = GetProcessSetsByCorporationID(corporationID),
                ExitsStowageNumber = bill == null ? 0 : StowageBillsOf(bill.ID).Count(),
            };
        }

        public IList<PackageGood> GetPackagesGoodsByPackageID(Guid packageID)
        {
            return store.PackageGoods.Where(g => g.PackageID == packageID.ToString()).ToList();
        }

        public IList<ConsignmentBill> GetUnpaidList(Guid shipperID, Guid corporationID, DateTime start, DateTime end)
        {
            throw new NotSupportedException("IConsignmentBill.GetUnpaidList is not served by the stand-in yet");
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
            // 1 成功，-1 没有该托运单，-3 已作废，-2 改了已核销的费用，-5 已配载不能改货物，-7 当前状态不能改货物
            ConsignmentBill4D stored = store.ConsignmentBills.FirstOrDefault(b => b.ID == bill.ID && b.CorporationID == bill.CorporationID);
            if (stored == null)
            {
                return -1;
            }
            if (!Live(stored))
            {
                return -3;
            }
            List<ConsignmentGood> goods = WithGoods(stored).Goods;
            stored.Goods = null;
            List<ConsignmentGood> edited = bill.Goods ?? new List<ConsignmentGood>();
            bool goodsChanged = edited.Any(g => !goods.Any(s => s.ID == g.ID && s.Name == g.Name && s.UnitType == g.UnitType && s.Amount == g.Amount
                && s.Weight == g.Weight && s.Size == g.Size && s.InsuranceAmount == g.InsuranceAmount));
            if (goodsChanged && stored.Stowaged != ConsignmentBillStowageds.No)
            {
                return -5;
            }
            if (goodsChanged && stored.State > ConsignmentBillStates.New)
            {
                return -7;
            }
            string[] fees = { "TransportCharges", "PickUpCharges", "DeliveryCharges", "InsuranceExpenses", "AdvanceCharges", "CareOfCharges", "CashPayment",
                "ReceiptPayment", "DeliveryPayment", "MonthlyPayment", "KickbackCashPayment", "KickbackReceiptPayment" };
            bool chargedOff = stored.CashPaymentChargeOff.HasValue || stored.ReceiptPaymentChargeOff.HasValue || stored.DeliveryPaymentChargeOff.HasValue
                || stored.MonthlyPaymentChargeOff.HasValue || stored.KickbackCashPaymentChargeOff.HasValue || stored.KickbackReceiptPaymentChargeOff.HasValue
                || stored.CareOfChargesInChargeOff.HasValue || stored.CareOfChargesOutChargeOff.HasValue;
            if (isModifyCostInformation && chargedOff && fees.Any(f => !Equals(typeof(ConsignmentBill).GetProperty(f).GetValue(bill, null), typeof(ConsignmentBill).GetProperty(f).GetValue(stored, null))))
            {
                return -2;
            }
            // 录入界面改的内容；费用只在允许改费用时保存
            string[] fields = { "Time", "Carrier", "Shipper", "Receiver", "ShipperContactCorp", "ShipperContactName", "ShipperContactTel", "ShipperContactMobile",
                "ShipperContactArea", "ShipperContactAreaName", "ShipperContactAddress", "ReceiverContactCorp", "ReceiverContactName", "ReceiverContactTel",
                "ReceiverContactMobile", "ReceiverContactArea", "ReceiverContactAreaName", "ReceiverContactAddress", "DeliveryRemark", "Urgent",
                "ReceiptMailCount", "ReceiptCount", "Remark" };
            foreach (string field in isModifyCostInformation ? fields.Concat(fees) : fields)
            {
                PropertyInfo property = typeof(ConsignmentBill).GetProperty(field);
                property.SetValue(stored, property.GetValue(bill, null), null);
            }
            foreach (ConsignmentGood good in edited)
            {
                ConsignmentGood old = goods.FirstOrDefault(s => s.ID == good.ID);
                if (old == null)
                {
                    Stamp(good);
                    good.ConsignmentBillSN = stored.SN;
                    good.CorporationID = stored.CorporationID;
                    good.DelFlag = DelFlags.Normal;
                    store.ConsignmentGoods.Add(good);
                    continue;
                }
                old.Name = good.Name;
                old.UnitType = good.UnitType;
                old.Amount = good.Amount;
                old.Weight = good.Weight;
                old.Size = good.Size;
                old.InsuranceAmount = good.InsuranceAmount;
            }
            return 1;
        }

        /// <summary>
        /// 托运单连同它的货物（null 时为 null）
        /// </summary>
        private ConsignmentBill4D WithGoods(ConsignmentBill4D bill)
        {
            if (bill != null)
            {
                bill.Goods = store.ConsignmentGoods.Where(g => Live(g) && g.CorporationID == bill.CorporationID && g.ConsignmentBillSN == bill.SN).ToList();
            }
            return bill;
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
