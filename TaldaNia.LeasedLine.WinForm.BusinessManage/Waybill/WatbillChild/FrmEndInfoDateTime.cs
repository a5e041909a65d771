/*
 * Date dialog for destination-branch entries. The caller's type string becomes the window title
 * and is sent back, with the chosen date, through OnDateTimePicked when the user confirms.
 */
using System;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Business;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild
{
    /// <summary>
    /// 目的网点后期录入：运输单到站/返回确认的日期选择
    /// </summary>
    public partial class FrmEndInfoDateTime : Form
    {
        /// <summary>
        /// 选定日期后，带回日期和打开时的标题
        /// </summary>
        public event EndInfo.DateTimePickedEventHandler OnDateTimePicked;

        /// <summary>
        /// 确认类型（窗口标题），原样带回给调用方
        /// </summary>
        private string type;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="type">确认类型，如"运输单到站确认"</param>
        public FrmEndInfoDateTime(string type)
        {
            InitializeComponent();
            this.type = type;
            this.Text = type;
            // Starts at the current business time; the yyyy-MM-dd format hides the time part, and
            // btnSave_Click strips it.
            this.dtpTime.Value = AppContext.CurrentTime;
        }

        /// <summary>
        /// 确定：带回所选日期
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the date part is passed on, so a value at 3:45 PM reaches the handler as
            // midnight of the same day.
            DateTime picked = this.dtpTime.Value.Date;
            this.DialogResult = DialogResult.OK;
            this.Close();
            if (this.OnDateTimePicked != null)
            {
                this.OnDateTimePicked(picked, this.type);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // No event is raised on cancel, so the caller receives no date.
            this.Close();
        }
    }
}
