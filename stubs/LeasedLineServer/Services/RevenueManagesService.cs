// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 收入管理：尚未由替身服务器提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IRevenueManagesBll
    {
        public IList<Revenue> GetRevenue(DateTime start, DateTime end, Guid corporationID, DelFlags delFlag)
        {
            throw new NotSupportedException("IRevenueManagesBll.GetRevenue is not served by the stand-in yet");
        }

        public Revenue GetRevenueByID(Guid revenueID)
        {
            throw new NotSupportedException("IRevenueManagesBll.GetRevenueByID is not served by the stand-in yet");
        }

        public decimal GetRevenueSumRevenueMoney(StatusEnum status, Guid corporationID, DelFlags delFlag)
        {
            throw new NotSupportedException("IRevenueManagesBll.GetRevenueSumRevenueMoney is not served by the stand-in yet");
        }

        public int InvalidRevenue(Guid revenueID, StatusEnum status, CreateTypes createType)
        {
            throw new NotSupportedException("IRevenueManagesBll.InvalidRevenue is not served by the stand-in yet");
        }
    }
}
