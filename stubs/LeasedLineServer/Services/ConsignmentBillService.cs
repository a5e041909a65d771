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
    /// 托运单：查询、开单、修改、作废、收货与到货确认、入库、打包与短信；SetConsignmentBillEndBranchInfo 不由替身服务器提供（只有从未创建的 EndInfo_Backup 调用它）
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
            ConsignmentBill4D stored = CopyAs<ConsignmentBill4D>(bill);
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
            // 1 成功（ID 为托运单号），-8 托运单号已存在；没填单号时按公司顺序生成
            string sn = bill.SN;
            if (!string.IsNullOrEmpty(sn) && store.ConsignmentBills.Any(b => Live(b) && b.CorporationID == bill.CorporationID && b.SN == sn))
            {
                return new IDAndState<string> { ID = sn, State = -8 };
            }
            if (string.IsNullOrEmpty(sn))
            {
                // 公司前缀 + 年份 + 四位流水号（同离线开单上传）
                Corporation corporation = store.Corporations.FirstOrDefault(c => c.ID == bill.CorporationID);
                string head = (corporation != null ? corporation.Prefix : string.Empty) + DateTime.Now.Year;
                int number = store.ConsignmentBills.Count(b => b.CorporationID == bill.CorporationID && b.SN != null && b.SN.StartsWith(head));
                do
                {
                    sn = head + (++number).ToString("0000");
                }
                while (store.ConsignmentBills.Any(b => b.CorporationID == bill.CorporationID && b.SN == sn));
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
            return WithGoods(store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.CorporationID == corporationID && b.SN == consignmentSN));
        }

        public IList<ConsignmentBill> GetByShipper(Guid shipperID, Guid corporationID, DateTime start, DateTime end)
        {
            // 作废的单也列出（窗体把它们标为作废）
            return ShipperBills(shipperID, corporationID, start, end).Select(b => CopyAs<ConsignmentBill>(WithParties(b))).ToList();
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

        public IList<ConsignmentBill4D> GetConsignmentBillList(Guid corporationID, DateTime start, DateTime end, string likeSn, bool isTheOld)
        {
            // 托运单列表：含已作废的；isTheOld 时按单号包含 likeSn 查全部，否则按开单时间
            IEnumerable<ConsignmentBill4D> bills = store.ConsignmentBills.Where(b => b.CorporationID == corporationID);
            if (isTheOld)
            {
                bills = bills.Where(b => b.SN != null && b.SN.Contains(likeSn ?? string.Empty));
            }
            else
            {
                bills = bills.Where(b => b.Time >= start && b.Time <= end);
            }
            return bills.OrderBy(b => b.Time).Select(ListItem).ToList();
        }

        /// <summary>
        /// 列表用的托运单副本：带上货物，托运方、收货方取公司的客户档案（按名称），没有档案时按联系人信息生成
        /// </summary>
        private ConsignmentBill4D ListItem(ConsignmentBill4D bill)
        {
            ConsignmentBill4D item = Copy(bill);
            item.Goods = store.ConsignmentGoods.Where(g => g.ConsignmentBillSN == bill.SN && g.CorporationID == bill.CorporationID).ToList();
            item.Shipper = item.Shipper ?? Client(bill.CorporationID, bill.ShipperContactCorp, bill.ShipperContactName, bill.ShipperContactMobile, bill.ShipperContactTel, bill.ShipperContactAddress);
            item.Receiver = item.Receiver ?? Client(bill.CorporationID, bill.ReceiverContactCorp, bill.ReceiverContactName, bill.ReceiverContactMobile, bill.ReceiverContactTel, bill.ReceiverContactAddress);
            return item;
        }

        private ClientInfo Client(Guid corporationID, string corp, string name, string mobile, string tel, string address)
        {
            string clientName = string.IsNullOrEmpty(corp) ? (name ?? string.Empty) : corp;
            ClientInfo client = store.ClientInfos.FirstOrDefault(c => Live(c) && c.CorporationID == corporationID && c.Name == clientName);
            if (client != null)
            {
                return client;
            }
            // 同名的客户得到同一个ID
            byte[] hash = System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(corporationID + clientName));
            return new ClientInfo { ID = new Guid(hash), CorporationID = corporationID, Name = clientName, LinkMan = name, Mobile = mobile, Tel = tel, Address = address };
        }

        /// <summary>
        /// 数据契约对象的深副本（返回给调用方的附加内容不写回内存数据）
        /// </summary>
        private static T Copy<T>(T o)
        {
            System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(T));
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                serializer.WriteObject(stream, o);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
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
            return bill == null ? null : CopyAs<ConsignmentBill>(WithParties(bill));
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
            // 托运方未作废、费用未收清的单
            return ShipperBills(shipperID, corporationID, start, end).Where(b => Live(b) && Uncollected(b) > 0)
                .Select(b => CopyAs<ConsignmentBill>(WithParties(b))).ToList();
        }

        /// <summary>
        /// 托运方（单上的托运方ID，或与该客户同名的托运公司，或列表为没有档案的托运方生成的ID）开单时间在范围内的单
        /// </summary>
        private IEnumerable<ConsignmentBill4D> ShipperBills(Guid shipperID, Guid corporationID, DateTime start, DateTime end)
        {
            ClientInfo shipper = store.ClientInfos.FirstOrDefault(c => c.ID == shipperID && c.CorporationID == corporationID);
            return store.ConsignmentBills.Where(b => b.CorporationID == corporationID && b.Time >= start && b.Time <= end
                && ((b.Shipper != null && b.Shipper.ID == shipperID) || (shipper != null && b.ShipperContactCorp == shipper.Name)
                    || (b.Shipper == null && Client(b.CorporationID, b.ShipperContactCorp, b.ShipperContactName, null, null, null).ID == shipperID)))
                .OrderBy(b => b.Time);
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
            return SendBillMessages(consignmentBillID, shipperSmsText, receiverSmsText, startBranchID, startBranchSmsText);
        }

        public int SendArrivalGoods(string shipperSmsText, Guid endBranchID, string endBranchSmsText, Guid consignmentBillID)
        {
            return SendBillMessages(consignmentBillID, shipperSmsText, null, endBranchID, endBranchSmsText);
        }

        public int SendSelfPickup(string receiverMobile, string receiverSmsText, Guid consignmentBillID)
        {
            // 自提短信（SendStat）：与其他短信一样记为短信消费并扣费；托运单作废或不存在 -3，号码或内容不对 0，余额不足 -2
            ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.ID == consignmentBillID);
            if (bill == null)
            {
                return (int)SendStat.Expressbill_Non_Existent;
            }
            if (string.IsNullOrEmpty(receiverSmsText) || receiverMobile == null || receiverMobile.Length != 11 || !receiverMobile.All(char.IsDigit))
            {
                return (int)SendStat.Fail;
            }
            return SendMessages(bill.CorporationID, new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>(receiverMobile, receiverSmsText) });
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
            // 目的网点的进仓记录与备注：1 成功；-2 托运单不存在或已作废，-5 进仓费已核销，不能修改
            ConsignmentBill4D bill = GetBySN(consignmentSN, corporationID);
            if (bill == null)
            {
                return -2;
            }
            ConsignmentBillsChargeOff entry = store.ConsignmentBillsChargeOffs.FirstOrDefault(s => s.CorporationID == corporationID && s.ConsignmentBillSN == consignmentSN && s.ParentBranchInfoID == parentBranchInfoIDEnd);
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
                store.ConsignmentBillsChargeOffs.Add(entry);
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
