// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 配载单：装车（托运单记入 Items）、出库、接收、入库改变配载单及其托运单的状态；列表按状态、网点、日期筛选
    /// </summary>
    internal partial class LeasedLineService : IStowageBll
    {

        /// <summary>
        /// 运输费用确认（Confirmed：写入支付时间）或反确认（UnConfirm：清除）：
        /// 1 成功；-1 找不到配载单，-2 费用不符，-3 已是该状态。没有给公司时取登录的操作用户的公司
        /// </summary>
        private VerificationState CostConfirm(Guid stowageBillID, Guid corporationID, ObjectOwner userInfo, decimal fee, DateTime date, CostConfirmStates costConfirmState,
            Func<StowageBill, decimal> cost, Func<StowageBill, DateTime?> paidTime, Action<StowageBill, DateTime?> setPaidTime)
        {
            if (corporationID == Guid.Empty)
            {
                corporationID = store.Users.Where(u => u.ID == userInfo.UserID && store.Sessions.ContainsKey(u.ID)).Select(u => u.CorporationID).FirstOrDefault();
            }
            StowageBill bill = store.StowageBills.FirstOrDefault(b => Live(b) && b.ID == stowageBillID && b.CorporationID == corporationID);
            if (bill == null)
            {
                return new VerificationState { ChargeState = NotFound, FinanceState = Failed };
            }
            if (cost(bill) != fee)
            {
                return new VerificationState { ChargeState = FeeChanged, FinanceState = Failed };
            }
            bool confirming = costConfirmState == CostConfirmStates.Confirmed;
            if ((paidTime(bill) != null) == confirming)
            {
                return new VerificationState { ChargeState = AlreadyDone, FinanceState = Failed };
            }
            setPaidTime(bill, confirming ? date : (DateTime?)null);
            return new VerificationState { ChargeState = Succeeded, FinanceState = Succeeded };
        }
        /// <summary>
        /// 托运单的货物明细
        /// </summary>
        private List<ConsignmentGood> BillGoods(ConsignmentBill4D bill)
        {
            return store.ConsignmentGoods.Where(g => Live(g) && g.CorporationID == bill.CorporationID && g.ConsignmentBillSN == bill.SN).ToList();
        }

        /// <summary>
        /// 可接收：在途；公司流程没有配载出库时，新建的也可接收
        /// </summary>
        private bool ReceiveAble(StowageBill stowageBill)
        {
            if (stowageBill.State == StowageBillStates.OnRoad)
            {
                return true;
            }
            ProcessSet processSet = store.ProcessSets.FirstOrDefault(p => Live(p) && p.CorporationID == stowageBill.CorporationID);
            return stowageBill.State == StowageBillStates.New && processSet != null && (processSet.Process & (long)AllProcesses.StowageLibrary) == 0;
        }

        /// <summary>
        /// 入库：配载单完成，托运单在到达网点入库、可再配载
        /// </summary>
        private void InBound(StowageBill stowageBill)
        {
            stowageBill.InBoundState = StowageBillInBoundStates.Fully;
            stowageBill.State = StowageBillStates.Finished;
            foreach (ConsignmentBill4D bill in StowedBills(stowageBill))
            {
                bill.State = ConsignmentBillStates.Stock;
                bill.Stowaged = ConsignmentBillStowageds.No;
            }
        }

        /// <summary>
        /// 检查要装载的托运单：-3 没有托运单，-2 有托运单不存在、不是本公司的、未入库或已装在别的配载单上（stored 为正在修改的配载单）
        /// </summary>
        private int CheckItems(StowageBill stowageBill, StowageBill stored, out List<ConsignmentBill4D> bills)
        {
            bills = new List<ConsignmentBill4D>();
            if (stowageBill.Items == null || stowageBill.Items.Count == 0)
            {
                return -3;
            }
            List<ConsignmentBill4D> loaded = stored == null ? new List<ConsignmentBill4D>() : StowedBills(stored);
            foreach (Guid id in stowageBill.Items.Distinct())
            {
                ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.ID == id && b.CorporationID == stowageBill.CorporationID);
                if (bill == null)
                {
                    return -2;
                }
                if (!loaded.Contains(bill) && (bill.State != ConsignmentBillStates.Stock || bill.Stowaged != ConsignmentBillStowageds.No))
                {
                    return -2;
                }
                bills.Add(bill);
            }
            return 1;
        }

        /// <summary>
        /// 装载托运单：记入配载单（ConsignmentBillID 为第一张），托运单标为已装车，票数、件数按托运单和货物计
        /// </summary>
        private void Load(StowageBill stowageBill, List<ConsignmentBill4D> bills)
        {
            stowageBill.Items = bills.Select(b => b.ID).ToList();
            stowageBill.ConsignmentBillID = bills[0].ID;
            stowageBill.ItemsCount = bills.Count;
            stowageBill.GoodsCount = bills.Sum(b => BillGoods(b).Sum(g => g.Amount));
            stowageBill.Check = false;
            foreach (ConsignmentBill4D bill in bills)
            {
                bill.Stowaged = ConsignmentBillStowageds.Stowaged;
            }
        }

        public int AddStowageBill(StowageBill stowageBill)
        {
            // 装车：托运单须为本公司已入库、未装车的
            List<ConsignmentBill4D> bills;
            int check = CheckItems(stowageBill, null, out bills);
            if (check != 1)
            {
                return check;
            }
            Stamp(stowageBill);
            stowageBill.DelFlag = DelFlags.Normal;
            stowageBill.State = StowageBillStates.New;
            stowageBill.OutBoundState = StowageBillOutBoundStates.None;
            stowageBill.InBoundState = StowageBillInBoundStates.None;
            stowageBill.ArriveTime = null;
            stowageBill.SpotCostPaidTime = null;
            stowageBill.ReceiptCostPaidTime = null;
            stowageBill.DeliveryCostPaidTime = null;
            if (string.IsNullOrEmpty(stowageBill.No))
            {
                // 运输合同号：HT + 日期 + 当天序号
                string prefix = "HT" + DateTime.Now.ToString("yyyyMMdd");
                stowageBill.No = prefix + (store.StowageBills.Count(b => b.No != null && b.No.StartsWith(prefix)) + 1).ToString("000");
            }
            Load(stowageBill, bills);
            store.StowageBills.Add(stowageBill);
            return 1;
        }

        public int SetStowageBill(StowageBill stowageBill)
        {
            StowageBill stored = store.StowageBills.FirstOrDefault(b => Live(b) && b.ID == stowageBill.ID);
            if (stored == null)
            {
                return -4;
            }
            // 已发出（出库或被接收）的配载单不能再改
            if (stored.State != StowageBillStates.New || stored.OutBoundState != StowageBillOutBoundStates.None)
            {
                return -5;
            }
            List<ConsignmentBill4D> bills;
            int check = CheckItems(stowageBill, stored, out bills);
            if (check != 1)
            {
                return check;
            }
            // 卸下不再装载的托运单
            foreach (ConsignmentBill4D bill in StowedBills(stored).Where(b => !bills.Contains(b)))
            {
                bill.Stowaged = ConsignmentBillStowageds.No;
            }
            stored.No = string.IsNullOrEmpty(stowageBill.No) ? stored.No : stowageBill.No;
            stored.StartBranchID = stowageBill.StartBranchID;
            stored.StartBranchName = stowageBill.StartBranchName;
            stored.EndBranchID = stowageBill.EndBranchID;
            stored.EndBranchName = stowageBill.EndBranchName;
            stored.StartTime = stowageBill.StartTime;
            stored.CarID = stowageBill.CarID;
            stored.CarrierID = stowageBill.CarrierID;
            stored.ShipperName = stowageBill.ShipperName;
            stored.CarType = stowageBill.CarType;
            stored.PlateNumber = stowageBill.PlateNumber;
            stored.DriverName = stowageBill.DriverName;
            stored.DriverIDCard = stowageBill.DriverIDCard;
            stored.CarPhone = stowageBill.CarPhone;
            stored.Remark = stowageBill.Remark;
            stored.SpotCost = stowageBill.SpotCost;
            stored.ReceiptCost = stowageBill.ReceiptCost;
            stored.DeliveryCost = stowageBill.DeliveryCost;
            stored.TotalCost = stowageBill.TotalCost;
            Load(stored, bills);
            return 1;
        }

        public List<Guid> GetConsignmentBillAllBranchIDByConsignmentBillID(Guid consignmentBillID, bool flag)
        {
            // 起票网点，以及载过该托运单的配载单的起运、到达网点
            List<Guid> ids = new List<Guid>();
            ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => b.ID == consignmentBillID);
            if (bill != null)
            {
                ids.Add(bill.ParentBranchInfoIDStart);
            }
            foreach (StowageBill s in StowageBillsOf(consignmentBillID))
            {
                ids.Add(s.StartBranchID);
                ids.Add(s.EndBranchID);
            }
            return ids.Where(id => id != Guid.Empty).Distinct().ToList();
        }

        public DateTime? GetConsignmentBillMaxDateByConsignmentBillID(Guid consignmentBillID)
        {
            // 托运单途经的配载单中最晚的到达时间（都未到达时为 null）
            return StowageBillsOf(consignmentBillID).Max(s => s.ArriveTime);
        }

        public IList<ConsignmentBill4D> GetConsignmentBillsByStowageBillID(Guid stowageBillID)
        {
            StowageBill stowageBill = store.StowageBills.FirstOrDefault(b => b.ID == stowageBillID);
            if (stowageBill == null)
            {
                return new List<ConsignmentBill4D>();
            }
            // 装载的托运单：Items，种子里只写一张时为 ConsignmentBillID
            List<ConsignmentBill4D> bills = store.ConsignmentBills.Where(b => Live(b) && ((stowageBill.Items != null && stowageBill.Items.Contains(b.ID)) || b.ID == stowageBill.ConsignmentBillID)).ToList();
            // 副本带上托运单的货物
            return bills.Select(b =>
            {
                ConsignmentBill4D copy = Copy(b);
                copy.Goods = BillGoods(b);
                return copy;
            }).ToList();
        }

        public IList<StowageBill> GetInBoundAbleStowageBills(Guid corporationID, Guid? branchID)
        {
            // 已到站、货物还没有全部入库的配载单（branchID 为到达网点，null 不限）
            return store.StowageBills.Where(b => Live(b) && b.CorporationID == corporationID && b.State == StowageBillStates.Arrived
                && b.InBoundState != StowageBillInBoundStates.Fully && (branchID == null || b.EndBranchID == branchID)).OrderBy(b => b.StartTime).ToList();
        }

        public StowageBill GetLastArriveStowageBill(Guid consignmentBillID, Guid corporationID)
        {
            return StowageBillsOf(consignmentBillID).Where(s => s.CorporationID == corporationID && s.ArriveTime != null).OrderBy(s => s.ArriveTime).LastOrDefault();
        }

        public StowageBill GetLastStowageBill(Guid consignmentBillID, Guid corporationID)
        {
            // 装载了该托运单的最近一张配载单
            return StowageBillsOf(consignmentBillID).Where(b => b.CorporationID == corporationID).OrderBy(b => b.AddTime).LastOrDefault();
        }

        public IList<StowageBill> GetOutBoundAbleStowageBills(Guid corporationID)
        {
            // 已建立、货物还没有全部出库的配载单
            return store.StowageBills.Where(b => Live(b) && b.CorporationID == corporationID && b.State == StowageBillStates.New && b.OutBoundState != StowageBillOutBoundStates.Fully).ToList();
        }

        public IList<StowageBill> GetReceiveAbleStowageBills(Guid corporationID, Guid? branchID)
        {
            // 发往该网点（null 不限）的在途配载单；公司不做配载出库时，新建的即可接收
            return store.StowageBills.Where(b => Live(b) && b.CorporationID == corporationID && ReceiveAble(b)
                && (branchID == null || b.EndBranchID == branchID)).OrderBy(b => b.StartTime).ToList();
        }

        public int GetSotwageBillCountByState(Guid corporationID, StowageBillStates state)
        {
            return store.StowageBills.Count(b => Live(b) && b.CorporationID == corporationID && b.State == state);
        }

        public StowageBill GetStowageBill(Guid stowageBillID)
        {
            return store.StowageBills.FirstOrDefault(b => Live(b) && b.ID == stowageBillID);
        }

        public StowageBill GetStowageBillByConsignmentBillID(Guid branchID, Guid consignmentBillID)
        {
            // 最后一张已到站的；给了网点时只要到达该网点的
            return StowageBillsOf(consignmentBillID).Where(s => s.ArriveTime != null && (branchID == Guid.Empty || s.EndBranchID == branchID)).OrderBy(s => s.ArriveTime).LastOrDefault();
        }

        public IList<StowageBillStatistics> GetStowageBillStatistics(Guid? branchID, DateTime start, DateTime end)
        {
            // 每张在范围内发车的配载单一行：所装托运单的票数、应收（现付、回付、月结、到付）与回扣，已核销的为已收/已付；车费取配载单
            List<StowageBillStatistics> rows = new List<StowageBillStatistics>();
            foreach (StowageBill s in store.StowageBills.Where(b => Live(b) && b.StartTime >= start && b.StartTime <= end
                && (branchID == null || b.StartBranchID == branchID)).OrderBy(b => b.StartTime))
            {
                List<ConsignmentBill4D> bills = StowedBills(s);
                decimal charge = bills.Sum(b => b.CashPayment + b.ReceiptPayment + b.MonthlyPayment + b.DeliveryPayment);
                decimal collected = bills.Sum(b => (b.CashPaymentChargeOff != null ? b.CashPayment : 0) + (b.ReceiptPaymentChargeOff != null ? b.ReceiptPayment : 0)
                    + (b.MonthlyPaymentChargeOff != null ? b.MonthlyPayment : 0) + (b.DeliveryPaymentChargeOff != null ? b.DeliveryPayment : 0));
                decimal kickback = bills.Sum(b => b.KickbackCashPayment + b.KickbackReceiptPayment);
                decimal paidKickback = bills.Sum(b => (b.KickbackCashPaymentChargeOff != null ? b.KickbackCashPayment : 0) + (b.KickbackReceiptPaymentChargeOff != null ? b.KickbackReceiptPayment : 0));
                rows.Add(new StowageBillStatistics
                {
                    AddTime = s.StartTime,
                    StartBranchID = s.StartBranchID,
                    StartBranchName = s.StartBranchName,
                    EndBranchID = s.EndBranchID,
                    EndBranchName = s.EndBranchName,
                    ItemCount = bills.Count,
                    TotalCharge = charge,
                    CollectedCharge = collected,
                    UnCollectedCharge = charge - collected,
                    DeliveryCharge = bills.Sum(b => b.DeliveryPayment),
                    TotalKickback = kickback,
                    PaidKickback = paidKickback,
                    UnPaidKickback = kickback - paidKickback,
                    CarInfo = s.PlateNumber,
                    TotalCost = s.TotalCost,
                    SpotCost = s.SpotCost,
                    ReceiptCost = s.ReceiptCost,
                    DeliveryCost = s.DeliveryCost
                });
            }
            return rows;
        }

        public IList<StrowZeroConsignList> GetStowageBillZeroByStowageId(Guid stowageBillID)
        {
            // 配载单所装托运单，每张一行，货物按托运单的货物明细
            StowageBill stowageBill = store.StowageBills.FirstOrDefault(b => b.ID == stowageBillID);
            if (stowageBill == null)
            {
                return new List<StrowZeroConsignList>();
            }
            List<StrowZeroConsignList> rows = new List<StrowZeroConsignList>();
            foreach (ConsignmentBill4D b in StowedBills(stowageBill))
            {
                List<ConsignmentGood> goods = BillGoods(b);
                // 中转：托运单的中转记录（没有时转运费为 0）
                Transit transit = store.Transits.FirstOrDefault(t => t.Delflag == DelFlags.Normal && t.EnterpriseID == b.CorporationID && t.Consignmentnote == b.SN);
                rows.Add(new StrowZeroConsignList
                {
                    cb_AddTime = b.AddTime,
                    ConsgignSn = b.SN,
                    receiverContactCorp = b.ReceiverContactCorp,
                    receiverContactAreaName = b.ReceiverContactAreaName,
                    shipperContactCorp = b.ShipperContactCorp,
                    shipperContactAreaName = b.ShipperContactAreaName,
                    shipperContactName = b.ShipperContactName,
                    shipperContactMobile = b.ShipperContactMobile,
                    shipperContactTel = b.ShipperContactTel,
                    shipperContactAddress = b.ShipperContactAddress,
                    receiverContactName = b.ReceiverContactName,
                    receiverContactMobile = b.ReceiverContactMobile,
                    receiverContactTel = b.ReceiverContactTel,
                    receiverContactAddress = b.ReceiverContactAddress,
                    ParentBranchInfoNameStart = b.ParentBranchInfoNameStart,
                    ParentBranchInfoNameEnd = b.ParentBranchInfoNameEnd,
                    cb_CashPayment = b.CashPayment,
                    cb_DeliveryPayment = b.DeliveryPayment,
                    cb_ReceiptPayment = b.ReceiptPayment,
                    cb_MonthlyPayment = b.MonthlyPayment,
                    cb_KickbackCashPayment = b.KickbackCashPayment,
                    cb_KickbackReceiptPayment = b.KickbackReceiptPayment,
                    cb_CareOfCharges = b.CareOfCharges,
                    cb_Remark = b.Remark,
                    goodNameLsit = goods.Select(g => g.Name).ToList(),
                    goodCountList = goods.Select(g => g.Amount).ToList(),
                    goodWeight = goods.Select(g => g.Weight).ToList(),
                    goodVolumn = goods.Select(g => g.Size).ToList(),
                    goodUnitType = goods.Select(g => g.UnitType).ToList(),
                    backReceiptCount = b.ReceiptCount,
                    t_Transitside = transit == null ? null : transit.Transitside,
                    Real_Transitside = transit == null ? null : transit.Transitside,
                    t_Fee = transit == null ? 0 : transit.Fee.GetValueOrDefault(),
                    TransitId = transit == null ? null : transit.TransitID,
                    carInfoCode = b.stowBillCarInfo
                });
            }
            return rows;
        }

        public IList<StowageBill> GetStowageBills(Guid corporationID, Guid? branchID, DateTime start, DateTime end)
        {
            // 发车时间在范围内；给了网点时只要从该网点发出或到达该网点的
            return store.StowageBills.Where(b => Live(b) && b.CorporationID == corporationID && b.StartTime >= start && b.StartTime <= end
                && (branchID == null || b.StartBranchID == branchID || b.EndBranchID == branchID)).OrderBy(b => b.StartTime).ToList();
        }

        public List<StowageBill> GetTheWayStowageByConsignBill(Guid consignmentBillID)
        {
            // 装有这张托运单的配载单，按发车时间（跟踪列出各段，车辆地图取第一张的车辆）
            return StowageBillsOf(consignmentBillID).ToList();
        }

        /// <summary>
        /// 装载了该托运单的配载单（Items，种子里只写一张时为 ConsignmentBillID），按发车时间先后
        /// </summary>
        private IEnumerable<StowageBill> StowageBillsOf(Guid consignmentBillID)
        {
            return store.StowageBills.Where(b => Live(b) && ((b.Items != null && b.Items.Contains(consignmentBillID)) || b.ConsignmentBillID == consignmentBillID))
                .OrderBy(b => b.StartTime).ThenBy(b => b.AddTime);
        }

        public int[] InBoundStowageBills(IList<Guid> stowageBillIDs)
        {
            // 1 成功，-2 不存在，-5 已入库，-3 不是已到站状态；入库后配载单完成，托运单在到达网点入库、可再配载
            List<int> results = new List<int>();
            foreach (Guid id in stowageBillIDs)
            {
                StowageBill stowageBill = store.StowageBills.FirstOrDefault(b => Live(b) && b.ID == id);
                if (stowageBill == null)
                {
                    results.Add(-2);
                    continue;
                }
                if (stowageBill.InBoundState == StowageBillInBoundStates.Fully)
                {
                    results.Add(-5);
                    continue;
                }
                if (stowageBill.State != StowageBillStates.Arrived)
                {
                    results.Add(-3);
                    continue;
                }
                InBound(stowageBill);
                results.Add(1);
            }
            return results.ToArray();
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
                foreach (ConsignmentBill4D bill in StowedBills(stowageBill))
                {
                    bill.State = ConsignmentBillStates.StockOut;
                }
                results.Add(1);
            }
            return results.ToArray();
        }

        public int[] ReceiveStowageBills(IList<Guid> stowageBillIDs)
        {
            // 1 成功，-2 不存在，-3 当前状态不能接收；接收后配载单到站，托运单到达到达网点
            List<int> results = new List<int>();
            foreach (Guid id in stowageBillIDs)
            {
                StowageBill stowageBill = store.StowageBills.FirstOrDefault(b => Live(b) && b.ID == id);
                if (stowageBill == null)
                {
                    results.Add(-2);
                    continue;
                }
                if (!ReceiveAble(stowageBill))
                {
                    results.Add(-3);
                    continue;
                }
                stowageBill.State = StowageBillStates.Arrived;
                stowageBill.ArriveTime = DateTime.Now;
                foreach (ConsignmentBill4D bill in StowedBills(stowageBill))
                {
                    bill.State = ConsignmentBillStates.Arrival;
                    bill.LastArriveStowageBranchID = stowageBill.EndBranchID;
                }
                // 公司流程没有配载入库时，接收即入库
                ProcessSet processSet = store.ProcessSets.FirstOrDefault(p => Live(p) && p.CorporationID == stowageBill.CorporationID);
                if (processSet != null && (processSet.Process & (long)AllProcesses.StowageStorage) == 0)
                {
                    InBound(stowageBill);
                }
                results.Add(1);
            }
            return results.ToArray();
        }

        public VerificationState SetDeliveryCostConfirmState(Guid stowageBillID, string sn, Guid corporationID, Guid branchID, string branchName, Guid coBranchID, string coBranchName, decimal fee, DateTime date, ObjectOwner userInfo, CostConfirmStates costConfirmState)
        {
            return CostConfirm(stowageBillID, corporationID, userInfo, fee, date, costConfirmState, b => b.DeliveryCost, b => b.DeliveryCostPaidTime, (b, d) => b.DeliveryCostPaidTime = d);
        }

        public VerificationState SetReceiptCostConfirmState(Guid stowageBillID, string sn, Guid corporationID, Guid branchID, string branchName, Guid coBranchID, string coBranchName, decimal fee, DateTime date, ObjectOwner userInfo, CostConfirmStates costConfirmState)
        {
            return CostConfirm(stowageBillID, corporationID, userInfo, fee, date, costConfirmState, b => b.ReceiptCost, b => b.ReceiptCostPaidTime, (b, d) => b.ReceiptCostPaidTime = d);
        }

        public VerificationState SetSpotCostConfirmState(Guid stowageBillID, string sn, Guid corporationID, Guid branchID, string branchName, Guid coBranchID, string coBranchName, decimal fee, DateTime date, ObjectOwner userInfo, CostConfirmStates costConfirmState)
        {
            return CostConfirm(stowageBillID, corporationID, userInfo, fee, date, costConfirmState, b => b.SpotCost, b => b.SpotCostPaidTime, (b, d) => b.SpotCostPaidTime = d);
        }

        public int SetStowageBillDelFlag(StowageBill stowageBill)
        {
            // 1 成功，-3 不存在或已删除，-2 已发出（出库或接收），-5 车费已核销；删除后托运单回到未装车
            StowageBill stored = store.StowageBills.FirstOrDefault(b => Live(b) && b.ID == stowageBill.ID);
            if (stored == null)
            {
                return -3;
            }
            if (stored.State != StowageBillStates.New || stored.OutBoundState != StowageBillOutBoundStates.None)
            {
                return -2;
            }
            if (stored.SpotCostPaidTime != null || stored.ReceiptCostPaidTime != null || stored.DeliveryCostPaidTime != null)
            {
                return -5;
            }
            foreach (ConsignmentBill4D bill in StowedBills(stored))
            {
                bill.Stowaged = ConsignmentBillStowageds.No;
            }
            stored.DelFlag = DelFlags.已删除;
            return 1;
        }
    }
}
