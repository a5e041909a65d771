// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 统计报表：都由保存的托运单（按开单时间）、配载单（按发车时间）、收入、支出和中转记录算出
    /// </summary>
    internal partial class LeasedLineService : IReportsBll
    {
        /// <summary>
        /// 公司在时间段内的托运单
        /// </summary>
        private IEnumerable<ConsignmentBill4D> ReportBills(Guid corporationID, DateTime start, DateTime end)
        {
            return store.ConsignmentBills.Where(b => Live(b) && b.CorporationID == corporationID && b.Time >= start && b.Time <= end);
        }

        /// <summary>
        /// 公司在时间段内发车的配载单
        /// </summary>
        private IEnumerable<StowageBill> ReportStowages(Guid corporationID, DateTime start, DateTime end)
        {
            return store.StowageBills.Where(s => Live(s) && s.CorporationID == corporationID && s.StartTime >= start && s.StartTime <= end).OrderBy(s => s.StartTime);
        }

        /// <summary>
        /// 配载单装载的托运单（ConsignmentBillID 及 Items）
        /// </summary>
        private List<ConsignmentBill4D> StowedBills(StowageBill stowage)
        {
            List<Guid> ids = new List<Guid> { stowage.ConsignmentBillID };
            if (stowage.Items != null)
            {
                ids.AddRange(stowage.Items);
            }
            return store.ConsignmentBills.Where(b => Live(b) && ids.Contains(b.ID)).ToList();
        }

        /// <summary>
        /// 网点所属的网点（站点取其父网点，网点取自身）
        /// </summary>
        private Guid TopBranch(Guid branchID)
        {
            BranchInfo branch = store.BranchInfos.FirstOrDefault(b => b.ID == branchID);
            return branch != null && branch.ParentId != null ? branch.ParentId.Value : branchID;
        }

        private static string Month(DateTime time)
        {
            return time.ToString("yyyy-MM");
        }

        /// <summary>
        /// 收款汇总：每月每个起始站点一行托运单收款（运费、到付、回扣、派送费，已收与未收），每张配载单一行车费；月份只写月数（如 "3"），客户端按整数读
        /// </summary>
        public IList<ReportAccount> GetAccountSummaryReport(DateTime start, DateTime end, Guid corporationID)
        {
            List<ReportAccount> rows = new List<ReportAccount>();
            foreach (var g in ReportBills(corporationID, start, end).GroupBy(b => new { Month = b.Time.Month.ToString(), b.ParentBranchInfoIDStart, Branch = b.BranchInfoIDStart.GetValueOrDefault() }))
            {
                decimal yetTurnover = g.Sum(b => (b.CashPaymentChargeOff != null ? b.CashPayment : 0) + (b.ReceiptPaymentChargeOff != null ? b.ReceiptPayment : 0)
                    + (b.MonthlyPaymentChargeOff != null ? b.MonthlyPayment : 0) + (b.DeliveryPaymentChargeOff != null ? b.DeliveryPayment : 0));
                decimal turnover = g.Sum(b => b.CashPayment + b.ReceiptPayment + b.MonthlyPayment + b.DeliveryPayment);
                decimal yetDelivery = g.Where(b => b.DeliveryPaymentChargeOff != null).Sum(b => b.DeliveryPayment);
                decimal kickback = g.Sum(b => b.KickbackCashPayment + b.KickbackReceiptPayment);
                decimal yetKickback = g.Sum(b => (b.KickbackCashPaymentChargeOff != null ? b.KickbackCashPayment : 0) + (b.KickbackReceiptPaymentChargeOff != null ? b.KickbackReceiptPayment : 0));
                decimal deliveryFee = g.Sum(b => b.DeliveryFee);
                decimal yetDeliveryFee = g.Where(b => b.DeliveryFeeChargeOff != null).Sum(b => b.DeliveryFee);
                rows.Add(new ReportAccount
                {
                    Month = g.Key.Month,
                    ParentBranchId = g.Key.ParentBranchInfoIDStart,
                    BranchId = g.Key.Branch,
                    Turnover = turnover,
                    YetTurnover = yetTurnover,
                    NotyetTurnover = turnover - yetTurnover,
                    DeliveryPayment = g.Sum(b => b.DeliveryPayment),
                    YetDeliveryPayment = yetDelivery,
                    NotyetDeliveryPayment = g.Sum(b => b.DeliveryPayment) - yetDelivery,
                    Kickback = kickback,
                    YetKickback = yetKickback,
                    NotyetKickback = kickback - yetKickback,
                    DeliveryFee = deliveryFee,
                    YetDeliveryFee = yetDeliveryFee,
                    NotyetDeliveryFee = deliveryFee - yetDeliveryFee
                });
            }
            foreach (StowageBill stowage in ReportStowages(corporationID, start, end))
            {
                rows.Add(new ReportAccount
                {
                    Month = stowage.StartTime.Month.ToString(),
                    StowMonth = Month(stowage.StartTime),
                    StowId = stowage.ID,
                    ParentBranchId = TopBranch(stowage.StartBranchID),
                    BranchId = stowage.StartBranchID,
                    StowCost = stowage.TotalCost,
                    YetStowCost = stowage.PaidFee,
                    NotyetStowCost = stowage.TotalCost - stowage.PaidFee,
                    StowDeliveryCost = stowage.DeliveryCost
                });
            }
            return rows;
        }

        /// <summary>
        /// 收支汇总：每月每个站点一行；收入为现付、到付、回付运费和其他收入，支出为车费、回扣和其他支出
        /// </summary>
        public IList<ReportIncomeAndPay> GetBalancePaymentsReport(DateTime start, DateTime end, Guid corporationID)
        {
            var items = new List<Tuple<string, Guid, Guid, string, decimal>>();   // 月份、站点、所属网点、项目、金额
            foreach (ConsignmentBill4D b in ReportBills(corporationID, start, end))
            {
                Guid site = b.BranchInfoIDStart.GetValueOrDefault();
                items.Add(Tuple.Create(Month(b.Time), site, b.ParentBranchInfoIDStart, "NowFreight", b.CashPayment));
                items.Add(Tuple.Create(Month(b.Time), site, b.ParentBranchInfoIDStart, "BackFreight", b.ReceiptPayment));
                items.Add(Tuple.Create(Month(b.Time), site, b.ParentBranchInfoIDStart, "DisCount", b.KickbackCashPayment + b.KickbackReceiptPayment));
                Guid endSite = b.BranchInfoIDEnd.GetValueOrDefault();
                items.Add(Tuple.Create(Month(b.Time), endSite, b.ParentBranchInfoIDEnd, "ArriveFreight", b.DeliveryPayment));
            }
            foreach (Revenue r in store.Revenues.Where(r => Live(r) && r.CorporationID == corporationID && r.Status == StatusEnum.Normal && r.RevenueDate >= start && r.RevenueDate <= end))
            {
                items.Add(Tuple.Create(Month(r.RevenueDate), r.RevenueSiteID, r.ParentRevenueSiteID, "OtherIncome", r.RevenueMoney));
            }
            foreach (StowageBill s in ReportStowages(corporationID, start, end))
            {
                items.Add(Tuple.Create(Month(s.StartTime), s.StartBranchID, TopBranch(s.StartBranchID), "CarCost", s.TotalCost));
            }
            foreach (Expenditure x in store.Expenditures.Where(x => Live(x) && x.CorporationID == corporationID && x.Status == StatusEnum.Normal && x.ExpenditureDate >= start && x.ExpenditureDate <= end))
            {
                items.Add(Tuple.Create(Month(x.ExpenditureDate), x.ExpenditureSiteID, x.ParentExpenditureSiteID, "OtherPay", x.ExpenditureMoney));
            }
            List<ReportIncomeAndPay> rows = new List<ReportIncomeAndPay>();
            foreach (var g in items.Where(i => i.Item5 != 0).GroupBy(i => new { Month = i.Item1, Site = i.Item2, Parent = i.Item3 }).OrderBy(g => g.Key.Month))
            {
                Func<string, decimal> sum = kind => g.Where(i => i.Item4 == kind).Sum(i => i.Item5);
                rows.Add(new ReportIncomeAndPay
                {
                    NowFreightMonth = g.Key.Month, NowFreightMoney = sum("NowFreight"), NowFreightSiteId = g.Key.Site, PNowFreightSiteId = g.Key.Parent,
                    ArriveFreightMonth = g.Key.Month, ArriveFreightMoney = sum("ArriveFreight"), ArriveFreightSiteId = g.Key.Site, PArriveFreightSiteId = g.Key.Parent,
                    BackFreightMonth = g.Key.Month, BackFreightMoney = sum("BackFreight"), BackFreightSiteId = g.Key.Site, PBackFreightSiteId = g.Key.Parent,
                    OtherIncomeMonth = g.Key.Month, OtherIncomeMoney = sum("OtherIncome"), OtherIncomeSiteId = g.Key.Site, POtherIncomeSiteId = g.Key.Parent,
                    CarCostMonth = g.Key.Month, CarCostMoney = sum("CarCost"), CarCostSiteId = g.Key.Site, PCarCostSiteId = g.Key.Parent,
                    DisCountMonth = g.Key.Month, DisCountMoney = sum("DisCount"), DisCountSiteId = g.Key.Site, PDisCountSiteId = g.Key.Parent,
                    OtherPayMonth = g.Key.Month, OtherPayMoney = sum("OtherPay"), OtherPaySiteId = g.Key.Site, POtherPaySiteId = g.Key.Parent,
                    Income = sum("NowFreight") + sum("ArriveFreight") + sum("BackFreight") + sum("OtherIncome"),
                    Pay = sum("CarCost") + sum("DisCount") + sum("OtherPay")
                });
            }
            return rows;
        }

        /// <summary>
        /// 车辆利润：每张配载单一行，收入为所装托运单的运费，成本为车费
        /// </summary>
        public IList<ReportCarProfit> GetCarProfitReport(DateTime start, DateTime end, Guid corporationID)
        {
            List<ReportCarProfit> rows = new List<ReportCarProfit>();
            foreach (StowageBill s in ReportStowages(corporationID, start, end))
            {
                List<ConsignmentBill4D> bills = StowedBills(s);
                decimal income = bills.Sum(b => b.TransportCharges);
                rows.Add(new ReportCarProfit
                {
                    No = s.No,
                    StartTime = s.StartTime,
                    PlateNumber = s.PlateNumber,
                    DriverName = s.DriverName,
                    StartBranchID = TopBranch(s.StartBranchID),
                    StartBranchName = s.StartBranchName,
                    EndBranchName = s.EndBranchName,
                    TotalIncome = income,
                    TotalCarCost = s.TotalCost,
                    YetIncomeByStart = bills.Sum(b => (b.CashPaymentChargeOff != null ? b.CashPayment : 0) + (b.ReceiptPaymentChargeOff != null ? b.ReceiptPayment : 0) + (b.MonthlyPaymentChargeOff != null ? b.MonthlyPayment : 0)),
                    YetIncomeByEnd = bills.Where(b => b.DeliveryPaymentChargeOff != null).Sum(b => b.DeliveryPayment),
                    Profit = income - s.TotalCost
                });
            }
            return rows;
        }

        /// <summary>
        /// 车辆运费：每张配载单一行（已付、未付车费）
        /// </summary>
        public IList<ReportCarCost> GetCarsFreightReport(DateTime start, DateTime end, Guid corporationID)
        {
            return ReportStowages(corporationID, start, end).Select(s => new ReportCarCost
            {
                StartTime = s.StartTime,
                StartBranchID = TopBranch(s.StartBranchID),
                StartBranchName = s.StartBranchName,
                EndBranchName = s.EndBranchName,
                PlateNumber = s.PlateNumber,
                DriverName = s.DriverName,
                No = s.No,
                TotalCost = s.TotalCost,
                YetTotalCost = s.PaidFee,
                NotyetTotalCost = s.TotalCost - s.PaidFee,
                DeliveryCost = s.DeliveryCost
            }).ToList();
        }

        /// <summary>
        /// 客户汇总：按托运方单位汇总托运单数、各项运费和货物
        /// </summary>
        public IList<ClientCollect> GetClientCollect(Guid corporationID, DateTime start, DateTime end)
        {
            List<ClientCollect> rows = new List<ClientCollect>();
            foreach (var g in ReportBills(corporationID, start, end).GroupBy(b => b.ShipperContactCorp ?? ""))
            {
                List<string> sns = g.Select(b => b.SN).ToList();
                List<ConsignmentGood> goods = store.ConsignmentGoods.Where(x => Live(x) && x.CorporationID == corporationID && sns.Contains(x.ConsignmentBillSN)).ToList();
                rows.Add(new ClientCollect
                {
                    ShipperContactCorp = g.Key,
                    Count = g.Count(),
                    TransportCharges = g.Sum(b => b.TransportCharges),
                    CashPayment = g.Sum(b => b.CashPayment),
                    DeliveryPayment = g.Sum(b => b.DeliveryPayment),
                    ReceiptPayment = g.Sum(b => b.ReceiptPayment),
                    MonthlyPayment = g.Sum(b => b.MonthlyPayment),
                    CareOfCharges = g.Sum(b => b.CareOfCharges),
                    Weight = goods.Sum(x => x.Weight),
                    Size = goods.Sum(x => x.Size),
                    Amount = goods.Sum(x => x.Amount)
                });
            }
            return rows;
        }

        /// <summary>
        /// 中转费报表：中转（登记时间在范围内）一行，转出中转费核销后算已付
        /// </summary>
        public IList<ReportDelivery> GetDeliveryReport(DateTime start, DateTime end, Guid corporationID)
        {
            List<ReportDelivery> rows = new List<ReportDelivery>();
            foreach (Transit t in store.Transits.Where(t => t.EnterpriseID == corporationID && t.Delflag == DelFlags.Normal && t.CreateTime >= start && t.CreateTime <= end))
            {
                ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.CorporationID == corporationID && b.SN == t.Consignmentnote);
                decimal charge = t.Fee.GetValueOrDefault();
                decimal yet = bill != null && bill.CareOfChargesOutChargeOff != null ? charge : 0;
                rows.Add(new ReportDelivery
                {
                    ParentBranchID = t.ParentID,
                    ParentBranchName = t.ParentName,
                    BranchID = t.NetworkID,
                    BranchName = t.NetworkName,
                    CreateTime = t.CreateTime,
                    Transitside = t.Transitside,
                    Contact = t.Phone,
                    SN = t.Consignmentnote,
                    TransitID = t.TransitID,
                    Charge = charge,
                    YetCharge = yet,
                    NotyetCharge = charge - yet,
                    CarNo = t.CarNo,
                    DriverName = t.Driver
                });
            }
            return rows;
        }

        /// <summary>
        /// 支出报表：按年、月、支出类别和网点、站点汇总正常状态的支出
        /// </summary>
        public IList<ReportPay> GetExpenditureReport(DateTime start, DateTime end, Guid corporationID)
        {
            return store.Expenditures.Where(x => Live(x) && x.CorporationID == corporationID && x.Status == StatusEnum.Normal && x.ExpenditureDate >= start && x.ExpenditureDate <= end)
                .GroupBy(x => new { x.ExpenditureDate.Year, x.ExpenditureDate.Month, x.ExpenditureTypeID, x.ExpenditureTypeName, x.ParentExpenditureSiteID, x.ExpenditureSiteID })
                .OrderBy(g => g.Key.Year).ThenBy(g => g.Key.Month)
                .Select(g => new ReportPay
                {
                    Year = g.Key.Year.ToString(),
                    Month = g.Key.Month.ToString(),
                    ExpenditureTypeID = g.Key.ExpenditureTypeID,
                    Name = g.Key.ExpenditureTypeName,
                    ParentBranchId = g.Key.ParentExpenditureSiteID,
                    BranchID = g.Key.ExpenditureSiteID,
                    Money = g.Sum(x => x.ExpenditureMoney)
                }).ToList();
        }

        /// <summary>
        /// 货物配载：每张配载单一行（车费、所装托运单的到付款、回扣、代收货款）；给了网点时只要从该网点或其下属站点发出的
        /// </summary>
        public IList<ReportGoodsStowage> GetGoodsStowageReport(DateTime start, DateTime end, Guid corporationID, Guid? startBranchID)
        {
            List<ReportGoodsStowage> rows = new List<ReportGoodsStowage>();
            foreach (StowageBill s in ReportStowages(corporationID, start, end).Where(s => startBranchID == null || s.StartBranchID == startBranchID || TopBranch(s.StartBranchID) == startBranchID))
            {
                List<ConsignmentBill4D> bills = StowedBills(s);
                decimal delivery = bills.Sum(b => b.DeliveryPayment);
                decimal yetDelivery = bills.Where(b => b.DeliveryPaymentChargeOff != null).Sum(b => b.DeliveryPayment);
                rows.Add(new ReportGoodsStowage
                {
                    No = s.No,
                    StartTime = s.StartTime,
                    StartBranchName = s.StartBranchName,
                    StartBranchID = s.StartBranchID,
                    EndBranchName = s.EndBranchName,
                    PlateNumber = s.PlateNumber,
                    DriverName = s.DriverName,
                    CarPayment = s.TotalCost,
                    YetCarPayment = s.PaidFee,
                    NotyetCarPayment = s.TotalCost - s.PaidFee,
                    DeliveryPayment = delivery,
                    YetDeliveryPayment = yetDelivery,
                    NotyetDeliveryPayment = delivery - yetDelivery,
                    KickbackCash = bills.Sum(b => b.KickbackCashPayment),
                    YetKickbackCash = bills.Where(b => b.KickbackCashPaymentChargeOff != null).Sum(b => b.KickbackCashPayment),
                    CareOfCharges = bills.Sum(b => b.CareOfCharges)
                });
            }
            return rows;
        }

        /// <summary>
        /// 个人进出帐：该用户在时间段内开出的托运单
        /// </summary>
        public IList<ConsignmentOnePeopleReport> GetOnePeopleComeOutReport(Guid corporationID, Guid userID, DateTime start, DateTime end)
        {
            List<ConsignmentOnePeopleReport> rows = new List<ConsignmentOnePeopleReport>();
            foreach (ConsignmentBill4D b in ReportBills(corporationID, start, end).Where(b => b.UserID == userID))
            {
                List<ConsignmentGood> goods = store.ConsignmentGoods.Where(x => Live(x) && x.CorporationID == corporationID && x.ConsignmentBillSN == b.SN).ToList();
                rows.Add(new ConsignmentOnePeopleReport
                {
                    Sn = b.SN,
                    ShipperContact = b.ShipperContactName,
                    GoodName = string.Join(",", goods.Select(x => x.Name)),
                    GoodAmount = goods.Sum(x => x.Amount),
                    GoodAmountString = string.Join(",", goods.Select(x => x.Amount + x.UnitType)),
                    AllTransCharges = b.TransportCharges,
                    cb_CashPayment = b.CashPayment,
                    cb_KickbackCashPayment = b.KickbackCashPayment,
                    userName = b.UserName
                });
            }
            return rows;
        }
    }
}
