/*
 * Shared list form for records kept by branch and station. The subclass's columns come first, then
 * month, voucher, status, remark and clerk. ShowRows binds the filtered rows and shows the count
 * and total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Controls;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 按网点、站点记账的收支记录列表（支出、借支）的公共窗体：列出时间段内公司的记录，按财务管理窗体所选网点、站点筛选；
    /// 子类只给出列、取数和记录的网点、站点、金额
    /// </summary>
    public abstract class FrmSiteRecordListBase<TRow> : FrmBranchListBase<TRow>
    {
        private Label lblTotal;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="title">窗体标题</param>
        /// <param name="columns">各子类自己的列（排在月份、凭证、状态、备注、登记人之前）</param>
        protected FrmSiteRecordListBase(string title, DataGridViewColumn[] columns)
        {
            InitializeComponent(title, columns);
            // Set after InitializeComponent, so the date control opens on a monthly range.
            wD_DateTimeSeek.u_CurrentEState = SeekState.月;
        }

        /// <summary>
        /// 记录的状态
        /// </summary>
        protected abstract StatusEnum Status(TRow row);

        /// <summary>
        /// 记录的金额
        /// </summary>
        protected abstract decimal Money(TRow row);

        private void InitializeComponent(string title, DataGridViewColumn[] columns)
        {
            this.lblTotal = new Label();
            ((ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRefurbish
            // 
            this.btnRefurbish.Location = new Point(290, 8);
            this.btnRefurbish.TabIndex = 1;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new Point(370, 13);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 2;
            // 
            // dgvList
            // 
            this.dgvList.Columns.AddRange(columns);
            this.dgvList.Columns.Add(new DataGridViewTextBoxColumn { Name = "ByMonth", DataPropertyName = "ByMonth", HeaderText = "月份", DefaultCellStyle = new DataGridViewCellStyle { Format = "yyyy-MM" } });
            this.dgvList.Columns.Add(new DataGridViewTextBoxColumn { Name = "Certificate", DataPropertyName = "Certificate", HeaderText = "凭证" });
            this.dgvList.Columns.Add(new DataGridViewTextBoxColumn { Name = "Status", DataPropertyName = "Status", HeaderText = "状态" });
            this.dgvList.Columns.Add(new DataGridViewTextBoxColumn { Name = "Remark", DataPropertyName = "Remark", HeaderText = "备注" });
            this.dgvList.Columns.Add(new DataGridViewTextBoxColumn { Name = "RealName", DataPropertyName = "RealName", HeaderText = "登记人" });
            this.dgvList.ReadOnly = true;
            this.dgvList.TabIndex = 3;
            // 
            // FrmSiteRecordListBase
            // 
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnRefurbish);
            this.Controls.Add(this.wD_DateTimeSeek);
            this.Text = title;
            ((ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 显示已按网点、站点筛选的记录，并显示合计金额
        /// </summary>
        protected override void ShowRows(IEnumerable<TRow> list)
        {
            List<TRow> rows = list.ToList();
            dgvList.DataSource = rows;
            // Count covers every row, but the sum takes only rows whose Status is 启用; e.g. rows of
            // 100 (启用) and 50 (other) show 共 2 条，合计 100.00.
            lblTotal.Text = string.Format("共 {0} 条，合计 {1:N2}", rows.Count, rows.Where(T => Status(T) == StatusEnum.启用).Sum(T => Money(T)));
        }
    }
}
