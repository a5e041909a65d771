// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 统计报表：尚未由替身服务器提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IReportsBll
    {
        public IList<ReportAccount> GetAccountSummaryReport(DateTime start, DateTime end, Guid corporationID)
        {
            throw new NotSupportedException("IReportsBll.GetAccountSummaryReport is not served by the stand-in yet");
        }

        public IList<ReportIncomeAndPay> GetBalancePaymentsReport(DateTime start, DateTime end, Guid corporationID)
        {
            throw new NotSupportedException("IReportsBll.GetBalancePaymentsReport is not served by the stand-in yet");
        }

        public IList<ReportCarProfit> GetCarProfitReport(DateTime start, DateTime end, Guid corporationID)
        {
            throw new NotSupportedException("IReportsBll.GetCarProfitReport is not served by the stand-in yet");
        }

        public IList<ReportCarCost> GetCarsFreightReport(DateTime start, DateTime end, Guid corporationID)
        {
            throw new NotSupportedException("IReportsBll.GetCarsFreightReport is not served by the stand-in yet");
        }

        public IList<ClientCollect> GetClientCollect(Guid corporationID, DateTime start, DateTime end)
        {
            throw new NotSupportedException("IReportsBll.GetClientCollect is not served by the stand-in yet");
        }

        public IList<ReportDelivery> GetDeliveryReport(DateTime start, DateTime end, Guid corporationID)
        {
            throw new NotSupportedException("IReportsBll.GetDeliveryReport is not served by the stand-in yet");
        }

        public IList<ReportPay> GetExpenditureReport(DateTime start, DateTime end, Guid corporationID)
        {
            throw new NotSupportedException("IReportsBll.GetExpenditureReport is not served by the stand-in yet");
        }

        public IList<ReportGoodsStowage> GetGoodsStowageReport(DateTime start, DateTime end, Guid corporationID, Guid? startBranchID)
        {
            throw new NotSupportedException("IReportsBll.GetGoodsStowageReport is not served by the stand-in yet");
        }

        public IList<ConsignmentOnePeopleReport> GetOnePeopleComeOutReport(Guid corporationID, Guid userID, DateTime start, DateTime end)
        {
            throw new NotSupportedException("IReportsBll.GetOnePeopleComeOutReport is not served by the stand-in yet");
        }
    }
}
