/*
 * Shared grid report form. initCurRortList reads the period and any extra conditions on the UI
 * thread; GetBegin then fetches rows through the subclass's GetReport on the background worker
 * into curList, and GetEnd binds them. BindGrid reads the branch and station combo boxes of the
 * statistics form, lets the subclass filter the cached curList, and sets the grid source, so a
 * station change can rebind without a new fetch. Load and the refresh button both start a fetch;
 * print and export stay hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Finance.StatisticalForm;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 表格式统计报表的公共窗体：按时间段从服务取报表数据，按统计报表窗体所选网点、站点筛选，显示在表格中；
    /// 子类只给出标题、列、取数和筛选
    /// </summary>
    public abstract class FrmReportGridBase<TRow> : FrmReportBase
    {
        private IContainer components;
        private Label lblTile;
        private DataGridView dgvReport;
        private WDBackgroundWorker wdBackgroundWorker;
        private WD_DateTimeSeek wD_DateTimeSeek;

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so the null check keeps Dispose from
            // failing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent(string title, string caption, DataGridViewColumn[] columns)
        {
            this.lblTile = new Label();
            this.dgvReport = new DataGridView();
            this.wD_DateTimeSeek = new WD_DateTimeSeek();
            this.wdBackgroundWorker = new WDBackgroundWorker();
            ((ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnRefresh.Location = new Point(836, 695);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnDerive
            // 
            this.btnDerive.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDerive.Location = new Point(911, 695);
            this.btnDerive.TabIndex = 6;
            this.btnDerive.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnPrint.Location = new Point(644, 690);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Visible = false;
            // 
            // lblTile
            // 
            this.lblTile.Dock = DockStyle.Top;
            this.lblTile.Font = new Font("宋体", 14.5f, FontStyle.Bold);
            this.lblTile.Name = "lblTile";
            this.lblTile.Size = new Size(1008, 40);
            this.lblTile.TabIndex = 29;
            this.lblTile.Text = caption;
            this.lblTile.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvReport.AutoGenerateColumns = false;
            this.dgvReport.BackgroundColor = Color.White;
            this.dgvReport.Columns.AddRange(columns);
            this.dgvReport.Location = new Point(1, 43);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.Size = new Size(1006, 640);
            this.dgvReport.TabIndex = 42;
            // 
            // wD_DateTimeSeek
            // 
            this.wD_DateTimeSeek.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.wD_DateTimeSeek.BackColor = Color.Transparent;
            this.wD_DateTimeSeek.Location = new Point(10, 690);
            this.wD_DateTimeSeek.Name = "wD_DateTimeSeek";
            this.wD_DateTimeSeek.Size = new Size(276, 30);
            this.wD_DateTimeSeek.TabIndex = 36;
            this.wD_DateTimeSeek.u_CurrentEState = SeekState.Month;
            // 
            // wdBackgroundWorker
            // 
            this.wdBackgroundWorker.IsShowMessage = true;
            this.wdBackgroundWorker.ShowControl = this.dgvReport;
            // 
            // FrmReportGridBase
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1008, 730);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.wD_DateTimeSeek);
            this.Controls.Add(this.lblTile);
            this.Name = GetType().Name;
            this.Text = title;
            this.Load += new EventHandler(this.FrmReportGridBase_Load);
            ((ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 服务返回的报表数据
        /// </summary>
        IList<TRow> curList = new List<TRow>();
        /// <summary>
        /// 开始时间（在界面线程读取，后台线程使用）
        /// </summary>
        DateTime beginTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        DateTime endTime;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="title">窗体标题</param>
        /// <param name="caption">表格上方的报表标题</param>
        /// <param name="columns">报表的列</param>
        protected FrmReportGridBase(string title, string caption, DataGridViewColumn[] columns)
        {
            InitializeComponent(title, caption, columns);
        }

        /// <summary>
        /// 按时间段从服务取报表数据（后台线程上调用）
        /// </summary>
        protected abstract IList<TRow> GetReport(DateTime beginTime, DateTime endTime);

        /// <summary>
        /// 按所选所属网点、站点筛选（null 为【全部】）
        /// </summary>
        protected abstract IEnumerable<TRow> Filter(IEnumerable<TRow> list, BranchInfo parentBranch, BranchInfo branch);

        /// <summary>
        /// 取数前在界面线程读取其他查询条件（默认无）
        /// </summary>
        protected virtual void ReadConditions()
        {
        }

        private void FrmReportGridBase_Load(object sender, EventArgs e)
        {
            initCurRortList();
        }

        /// <summary>
        /// 按所选时间段重新取数据；完成后按网点筛选显示
        /// </summary>
        public void initCurRortList()
        {
            // Copied into fields before Run so the worker reads plain values, not the date
            // control.
            beginTime = wD_DateTimeSeek.u_DateTimeBegin;
            endTime = wD_DateTimeSeek.u_DateTimeEnd;
            ReadConditions();
            // Both actions are set on every call, so a refresh reuses the same worker.
            wdBackgroundWorker.StartAction = GetBegin;
            wdBackgroundWorker.CompleteAction = GetEnd;
            wdBackgroundWorker.Run();
        }

        /// <summary>
        /// 网点、站点切换事件
        /// </summary>
        public virtual void stationChanged()
        {
            // Re-filters the last fetched rows only; a subclass that filters on the service side
            // overrides this to fetch again.
            BindGrid();
        }

        private void GetBegin()
        {
            curList = GetReport(beginTime, endTime);
        }

        private void GetEnd()
        {
            BindGrid();
        }

        /// <summary>
        /// 按统计报表窗体选中的所属网点、站点筛选后绑定表格（选【全部】不筛选）
        /// </summary>
        private void BindGrid()
        {
            ComboBox cboParent = ParentComboBox.GetComboBoxByStation(this, ScopeTypes.BranchAndParentBranch);
            ComboBox cboStation = ParentComboBox.GetComboBoxByStation(this, ScopeTypes.BranchHaveContain);
            // Index 0 is the 全部 entry, so it and any non-BranchInfo item become null, which Filter
            // treats as no filter.
            BranchInfo parentBranch = cboParent.SelectedIndex > 0 ? cboParent.SelectedItem as BranchInfo : null;
            BranchInfo branch = cboStation.SelectedIndex > 0 ? cboStation.SelectedItem as BranchInfo : null;
            // curList may be null if GetReport returned null; ToList runs the subclass's lazy
            // filter once, so the grid gets a fixed list.
            dgvReport.DataSource = Filter(curList ?? new List<TRow>(), parentBranch, branch).ToList();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            initCurRortList();
        }
    }
}
