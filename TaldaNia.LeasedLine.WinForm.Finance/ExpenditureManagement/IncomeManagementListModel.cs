using System;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.Finance.ExpenditureManagement
{
    /// <summary>
    /// One row of the income list, carrying both the IDs and display names of the owning,
    /// benefiting and accounting branches so the grid can show names without extra lookups. ByMonth
    /// holds the month used for monthly totals, and DelFlag keeps soft-deleted rows distinguishable
    /// from live ones.
    /// </summary>
    public class IncomeManagementListModel
    {
        /// <summary>
        /// 所属网点ID
        /// </summary>
        public Guid parentRevenueSiteID { get; set; }

        /// <summary>
        /// 所属网点
        /// </summary>
        public string parentRevenueSiteName { get; set; }

        /// <summary>
        /// 受益对象ID
        /// </summary>
        public Guid RevenueSiteID { get; set; }

        /// <summary>
        /// 受益对象
        /// </summary>
        public string RevenueSiteName { get; set; }

        /// <summary>
        /// 收入日期
        /// </summary>
        public DateTime RevenueDate { get; set; }

        /// <summary>
        /// 收入单号
        /// </summary>
        public string SingleNo { get; set; }

        /// <summary>
        /// 收入摘要
        /// </summary>
        public string RevenueSummary { get; set; }

        /// <summary>
        /// 收入类型ID
        /// </summary>
        public Guid RevenueTypeID { get; set; }
        /// <summary>
        /// 收入类型
        /// </summary>
        public string RevenueTypeName { get; set; }

        /// <summary>
        /// 收入金额
        /// </summary>
        public decimal RevenueMoney { get; set; }

        /// <summary>
        /// 按月统计
        /// </summary>
        public DateTime ByMonth { get; set; }
        /// <summary>
        /// 证件
        /// </summary>
        public string Certificate { get; set; }

        /// <summary>
        /// 入账网点ID
        /// </summary>
        public Guid AccountingSiteID { get; set; }

        /// <summary>
        /// 入账网点
        /// </summary>
        public string AccountingSiteName { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public StatusEnum Status { get; set; }

        /// <summary>
        /// 方式(1现金，2汇款)
        /// </summary>
        public CreateTypes ByType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        ///删除标记
        /// <remarks>0为未删除,1为已删除</remarks>
        /// </summary>
        public DelFlags DelFlag { get; set; }

        /// <summary>
        /// 系统编号
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 用户名
        /// </summary> 
        public string UserName { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public Guid? UserID { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public string RealName { get; set; }
    }
}
