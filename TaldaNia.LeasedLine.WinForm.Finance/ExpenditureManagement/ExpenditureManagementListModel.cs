using System;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.Finance.ExpenditureManagement
{
    /// <summary>
    /// Flat row for the expense list. Each site, type and accounting-site ID is paired with its
    /// display name, so a row shows names without a separate lookup.
    /// </summary>
    public class ExpenditureManagementListModel
    {
        /// <summary>
        /// 父站点ID
        /// </summary>
        public Guid ParentExpenditureSiteID { get; set; }
        /// <summary>
        /// 父站点名称
        /// </summary>
        public string ParentExpenditureSiteName { get; set; }
        /// <summary>
        /// 站点ID
        /// </summary>
        public Guid ExpenditureSiteID { get; set; }
        /// <summary>
        /// 支出明细
        /// </summary>
        public string ExpenditureName { get; set; }
        /// <summary>
        /// 支出日期
        /// </summary>
        public DateTime ExpenditureDate { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string SingleNo { get; set; }
        /// <summary>
        /// 支出概要
        /// </summary>
        public String ExpenditureSummary { get; set; }
        /// <summary>
        /// 支出类型ID
        /// </summary>
        public System.Guid ExpenditureTypeID { get; set; }
        /// <summary>
        /// 支出类型
        /// </summary>
        public string ExpenditureTypeName { get; set; }
        /// <summary>
        /// 支出金额
        /// </summary>
        public decimal ExpenditureMoney { get; set; }
        /// <summary>
        /// 一般按月
        /// </summary>
        public DateTime ByMonth { get; set; }
        /// <summary>
        /// 核算站点
        /// </summary>
        public System.Guid AccountingSiteID { get; set; }

        /// <summary>
        /// Status and ByType are enums, so a grid shows their member names unless it maps them to
        /// display text.
        /// </summary>
        public StatusEnum Status { get; set; }
        /// <summary>
        /// 生成类型
        /// </summary>
        public CreateTypes ByType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 删除标记 0删除，1 逻辑删除
        /// </summary>
        public DelFlags DelFlag { get; set; }
        /// <summary>
        /// Key of the expense record itself; the other Guids point at sites and types. UserID below
        /// is the only nullable ID, so check it for null before use.
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 支出证明
        /// </summary>
        public string Certificate { get; set; }
        /// <summary>
        /// 添加人
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 添加人ID
        /// </summary>
        public Guid? UserID { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 添加人
        /// </summary>
        public string RealName { get; set; }
        /// <summary>
        /// 站点名称
        /// </summary>
        public string ExpenditureSiteName { get; set; }
        /// <summary>
        /// 核算站点名称
        /// </summary>
        public string AccountingSiteName { get; set; }
    }
}
