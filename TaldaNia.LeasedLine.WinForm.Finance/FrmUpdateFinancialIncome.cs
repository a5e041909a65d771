/*
 * Edit form for an existing income record. The caller fills ED and the display names; FormOnLoad
 * selects the matching site and type and copies ED into the controls. SaveRevenue writes the form
 * back into ED and sends it through UpdateRevenue.
 */
using System;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 修改收入：调用方先填好 ED（及显示用的站点、类别名称），保存后触发 onAfterDoPwd
    /// </summary>
    public class FrmUpdateFinancialIncome : FrmFinancialIncomeBase
    {
        /// <summary>
        /// 要修改的收入记录（ID 为记录编号）
        /// </summary>
        public Revenue ED { get; set; }
        /// <summary>
        /// 登记人
        /// </summary>
        public string RealName { get; set; }
        /// <summary>
        /// 凭证
        /// </summary>
        public string coid { get; set; }
        /// <summary>
        /// 收入站点名称
        /// </summary>
        public string revenueSiteName { get; set; }
        /// <summary>
        /// 收入类别名称
        /// </summary>
        public string revenueTypeName { get; set; }
        /// <summary>
        /// 窗体编号
        /// </summary>
        private Guid id;

        public FrmUpdateFinancialIncome(Guid id)
            : base("修改收入")
        {
            this.id = id;
        }

        /// <summary>
        /// 窗体加载时执行：按 ED 和名称选中站点、类别并填入各项
        /// </summary>
        public override void FormOnLoad()
        {
            base.FormOnLoad();
            // Matches by site ID, or by name when ED has no site ID; the first match wins and, if
            // none matches, the selection stays as the base left it.
            foreach (BranchInfo site in cboRevenueSite.Items)
            {
                if (site.ID == ED.RevenueSiteID || (ED.RevenueSiteID == Guid.Empty && site.Name == revenueSiteName))
                {
                    cboRevenueSite.SelectedItem = site;
                    break;
                }
            }
            foreach (RevenueType type in cboRevenueType.Items)
            {
                // The type is matched only by name, as passed in by the caller.
                if (type.TypeName == revenueTypeName)
                {
                    cboRevenueType.SelectedItem = type;
                    break;
                }
            }
            dtpRevenueDate.Value = ED.RevenueDate;
            dtpByMonth.Value = ED.ByMonth;
            txtRevenueSummary.Text = ED.RevenueSummary;
            // Two fixed decimals, e.g. 12.5 shows as 12.50.
            txtRevenueMoney.Text = ED.RevenueMoney.ToString("0.00");
            txtCertificate.Text = coid;
            txtRemark.Text = ED.Remark;
        }

        protected override int SaveRevenue(decimal money)
        {
            // FillRevenue copies the form values onto ED before the update is sent; the int from
            // UpdateRevenue is returned as is.
            FillRevenue(ED, money);
            ED.ByType = CreateTypes.输入;     // 列表交来的 ED 不带录入方式，0 不能传给服务；这里修改的是用户录入的收入
            return revenue.UpdateRevenue(ED);
        }
    }
}
