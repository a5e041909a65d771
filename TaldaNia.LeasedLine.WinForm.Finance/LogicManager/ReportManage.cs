/*
 * Serves the finance forms' report queries by forwarding each date range to one shared reports
 * business-logic proxy, adding the current user's corporation ID so every report is limited to
 * that corporation. The proxy is created once, when the class is first used, and reused by every
 * method. Each method reads AppContext.User at call time, so a user must be set before any report
 * is requested. Results are returned as the proxy gives them, with no local filtering or sorting.
 */
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.Finance.LogicManager
{
    /// <summary>
    /// Methods share only the static proxy and keep no per-call state, so they can be called in any
    /// order.
    /// </summary>
    public static class ReportManage
    {
        //报表业务逻辑对象
        static IReportsBll reportsManage = WCFServiceProxies.Build<IReportsBll>();

        /// <summary>
        /// 从逻辑层获取集装箱收发报表数据
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="startBranchID">收货网点</param>
        /// <returns></returns>
        public static IList<ReportGoodsStowage> GetStow(DateTime startTime, DateTime endTime, Guid? startBranchID)
        {
            // Unlike the other reports, this one also takes an optional receiving branch, which is
            // passed through unchanged, null included.
            return reportsManage.GetGoodsStowageReport(startTime, endTime, AppContext.User.CorporationID, startBranchID);
        }
        /// <summary>
        /// 获取车辆收发费用
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <returns></returns>
        public static IList<ReportCarCost> GetCarCost(DateTime startTime, DateTime endTime)
        {
            // The corporation ID is read on each call, so a change of user is picked up by the
            // next request without rebuilding the proxy.
            return reportsManage.GetCarsFreightReport(startTime, endTime, AppContext.User.CorporationID);
        }
        /// <summary>
        /// 获取交班周报
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间。</param>
        /// <returns></returns>
        public static IList<ReportDelivery> GetChangeTrains(DateTime startTime, DateTime endTime)
        {
            return reportsManage.GetDeliveryReport(startTime, endTime, AppContext.User.CorporationID);
        }
        /// <summary>
        /// 获取支出报表
        /// </summary>
        /// <param name="startTime">开始时间。</param>
        /// <param name="endTime">结束时间。</param>
        /// <returns></returns>
        public static IList<ReportPay> GetPay(DateTime startTime, DateTime endTime)
        {
            return reportsManage.GetExpenditureReport(startTime, endTime, AppContext.User.CorporationID);
        }
        /// <summary>
        /// 获取收款日报
        /// </summary>
        /// <param name="startTime">开始时间。</param>
        /// <param name="endTime">结束时间。</param>
        /// <returns></returns>
        public static IList<ReportAccount> GetAccount(DateTime startTime, DateTime endTime)
        {
            return reportsManage.GetAccountSummaryReport(startTime, endTime, AppContext.User.CorporationID);
        }
        /// <summary>
        /// 获取财务收支
        /// </summary>
        /// <param name="srartTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static IList<ReportIncomeAndPay> GetIncomeAndPay(DateTime srartTime, DateTime endTime)
        {
            return reportsManage.GetBalancePaymentsReport(srartTime, endTime, AppContext.User.CorporationID);
        }
        /// <summary>
        /// 获取年度月度车辆利润统计
        /// </summary>
        /// <param name="srartTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static IList<ReportCarProfit> GetCarProfit(DateTime srartTime, DateTime endTime)
        {
            // As in the other methods, the date range is forwarded without checking that the start
            // precedes the end.
            return reportsManage.GetCarProfitReport(srartTime, endTime, AppContext.User.CorporationID);
        }
    }
}
