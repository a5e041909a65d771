// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 收入管理：公司的收入记录
    /// </summary>
    internal partial class LeasedLineService : IRevenueManagesBll
    {
        /// <summary>
        /// 收入日期在范围内、删除标识相符的收入记录
        /// </summary>
        public IList<Revenue> GetRevenue(DateTime start, DateTime end, Guid corporationID, DelFlags delFlag)
        {
            return store.Revenues.Where(r => r.CorporationID == corporationID && r.DelFlag == delFlag
                && r.RevenueDate >= start && r.RevenueDate <= end).OrderBy(r => r.RevenueDate).ToList();
        }

        public Revenue GetRevenueByID(Guid revenueID)
        {
            return store.Revenues.FirstOrDefault(r => Live(r) && r.ID == revenueID);
        }

        public decimal GetRevenueSumRevenueMoney(StatusEnum status, Guid corporationID, DelFlags delFlag)
        {
            return store.Revenues.Where(r => r.CorporationID == corporationID && r.Status == status && r.DelFlag == delFlag).Sum(r => r.RevenueMoney);
        }

        /// <summary>
        /// 设置状态（作废）：只改录入方式相符的记录；1 成功，0 不存在或不可改
        /// </summary>
        public int InvalidRevenue(Guid revenueID, StatusEnum status, CreateTypes createType)
        {
            Revenue revenue = GetRevenueByID(revenueID);
            if (revenue == null || revenue.ByType != createType)
            {
                return 0;
            }
            revenue.Status = status;
            return 1;
        }

        /// <summary>
        /// 金额按数据库的精度保存（4 位小数，80 存为 80.0000），客户端的收入列表按此去掉末两位
        /// </summary>
        private static decimal Stored(decimal money)
        {
            return decimal.Round(money, 4) + 0.0000m;
        }

        public int AddRevenue(Revenue revenue)
        {
            Stamp(revenue);
            revenue.RevenueMoney = Stored(revenue.RevenueMoney);
            store.Revenues.Add(revenue);
            return 1;
        }

        /// <summary>
        /// 修改可编辑的各项；1 成功，0 不存在
        /// </summary>
        public int UpdateRevenue(Revenue revenue)
        {
            Revenue kept = GetRevenueByID(revenue.ID);
            if (kept == null)
            {
                return 0;
            }
            kept.ParentRevenueSiteID = revenue.ParentRevenueSiteID;
            kept.ParentRevenueSiteName = revenue.ParentRevenueSiteName;
            kept.RevenueSiteID = revenue.RevenueSiteID;
            kept.RevenueSiteName = revenue.RevenueSiteName;
            kept.RevenueDate = revenue.RevenueDate;
            kept.ByMonth = revenue.ByMonth;
            kept.RevenueTypeID = revenue.RevenueTypeID;
            kept.RevenueTypeName = revenue.RevenueTypeName;
            kept.RevenueSummary = revenue.RevenueSummary;
            kept.RevenueMoney = Stored(revenue.RevenueMoney);
            kept.Certificate = revenue.Certificate;
            kept.Remark = revenue.Remark;
            return 1;
        }
    }
}
