/*
 * Confirmation dialog for a fee write-off. It shows the fee type and amount read-only and lets the
 * user pick the write-off date. On confirm it writes that date into the held condition and passes
 * the condition on through hx.
 */
using System;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Business;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild
{
    /// <summary>
    /// 目的网点后期录入：费用核销日期
    /// </summary>
    public partial class FrmVerificationDateTime : Form
    {
        /// <summary>
        /// 选定核销日期后，带回填好日期的核销条件
        /// </summary>
        public event EndInfo.HXDateTimePickedEventHandler hx;

        /// <summary>
        /// 核销条件和触发核销的页面元素
        /// </summary>
        private VerificationConditionAndElemntId vced;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="vced">核销条件（金额已填）</param>
        /// <param name="checkName">费用类型</param>
        public FrmVerificationDateTime(VerificationConditionAndElemntId vced, string checkName)
        {
            InitializeComponent();
            this.vced = vced;
            this.txtType.Text = checkName;
            // The "0" format shows whole units only, so a fee of 123.6 displays as 124; the stored
            // fee is not changed.
            this.txtMoney.Text = vced.VerificationCondition.Fee.ToString("0");
            this.dtpTime.Value = AppContext.CurrentTime;
        }

        /// <summary>
        /// 确定：填入核销日期并开始核销
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The time of day is cut off, so the condition always carries midnight of the chosen
            // day.
            this.vced.VerificationCondition.Date = this.dtpTime.Value.Date;
            this.DialogResult = DialogResult.OK;
            this.Close();
            if (this.hx != null)
            {
                this.hx(this.vced);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel leaves the condition's Date untouched and raises no event.
            this.Close();
        }
    }
}
