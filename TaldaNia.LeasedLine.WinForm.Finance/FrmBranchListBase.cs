/*
 * Fetches records for a date range on a background worker, keeps the unfiltered result and
 * re-filters it in memory when the branch or site selection changes, so only load and the query
 * button call the service. Subclasses supply the fetch, the two id accessors and the display, and
 * place the shared controls on the form. ClientSearch and SetSelectBranch show nothing until a
 * BindData fetch has completed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 财务管理窗体内嵌列表的公共部分：按时间段从服务取记录，按财务管理窗体所选网点、站点筛选；
    /// 子类建界面（时间段、查询按钮、表格、取数后台）并给出取数、记录的网点和站点、显示
    /// </summary>
    public abstract class FrmBranchListBase<TRow> : FormBase
    {
        protected IContainer components;
        protected WD_DateTimeSeek wD_DateTimeSeek;
        protected ButtonX btnRefurbish;
        protected DataGridView dgvList;
        protected BackgroundWorker wdbwList;

        /// <summary>
        /// 服务返回的记录（未筛选）
        /// </summary>
        private IList<TRow> listRows;
        /// <summary>
        /// 所选网点（Guid.Empty 为全部）
        /// </summary>
        private Guid parentBranchInfoID = Guid.Empty;
        /// <summary>
        /// 所选站点（Guid.Empty 为全部）
        /// </summary>
        private Guid branchInfoID = Guid.Empty;

        /// <summary>
        /// 构造：建好时间段、查询按钮、表格和取数后台的共同部分；位置、列和加入窗体由子类完成
        /// </summary>
        protected FrmBranchListBase()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.wD_DateTimeSeek = new WD_DateTimeSeek();
            this.btnRefurbish = new ButtonX();
            this.dgvList = new DataGridView();
            this.wdbwList = new BackgroundWorker();
            // 
            // wD_DateTimeSeek
            // 
            this.wD_DateTimeSeek.BackColor = Color.Transparent;
            this.wD_DateTimeSeek.Location = new Point(6, 6);
            this.wD_DateTimeSeek.Name = "wD_DateTimeSeek";
            this.wD_DateTimeSeek.Size = new Size(276, 30);
            this.wD_DateTimeSeek.TabIndex = 0;
            // 
            // btnRefurbish
            // 
            this.btnRefurbish.BackColor = Color.FromArgb(214, 226, 237);
            this.btnRefurbish.FlatStyle = FlatStyle.Flat;
            this.btnRefurbish.Name = "btnRefurbish";
            this.btnRefurbish.Size = new Size(64, 23);
            this.btnRefurbish.Text = "查询(&F)";
            this.btnRefurbish.UseVisualStyleBackColor = false;
            this.btnRefurbish.Click += new EventHandler(this.btnRefurbish_Click);
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvList.AutoGenerateColumns = false;
            this.dgvList.BackgroundColor = Color.White;
            this.dgvList.Location = new Point(6, 40);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.Size = new Size(990, 520);
            // 
            // wdbwList
            // 
            this.wdbwList.DoWork += new DoWorkEventHandler(this.wdbwList_DoWork);
            this.wdbwList.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.wdbwList_RunWorkerCompleted);
            // 
            // FrmBranchListBase
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1002, 566);
            this.Name = GetType().Name;
        }

        /// <summary>
        /// 按时间段从服务取记录（后台线程上调用）
        /// </summary>
        protected abstract IList<TRow> GetRows(DateTime beginTime, DateTime endTime);

        /// <summary>
        /// 记录的网点
        /// </summary>
        protected abstract Guid ParentBranchID(TRow row);

        /// <summary>
        /// 记录的站点
        /// </summary>
        protected abstract Guid? BranchID(TRow row);

        /// <summary>
        /// 显示筛选后的记录
        /// </summary>
        protected abstract void ShowRows(IEnumerable<TRow> list);

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 财务管理窗体切换网点、站点时调用；参数为 null 时保留原值
        /// </summary>
        public void SetSelectBranch(object parentBranchInfoID, object branchInfoID)
        {
            // A non-null argument is unboxed, so it must be a boxed Guid or the cast throws
            // InvalidCastException.
            if (parentBranchInfoID != null)
            {
                this.parentBranchInfoID = (Guid)parentBranchInfoID;
            }
            if (branchInfoID != null)
            {
                this.branchInfoID = (Guid)branchInfoID;
            }
            ClientSearch();
        }

        /// <summary>
        /// 窗体加载时执行
        /// </summary>
        public override void FormOnLoad()
        {
            BindData();
        }

        private void btnRefurbish_Click(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 按时间段从服务取记录
        /// </summary>
        protected void BindData()
        {
            if (!wdbwList.IsBusy)
            {
                // The dates are read here on the UI thread and passed in a SelectTime, because
                // DoWork runs on a worker thread and must not touch the control.
                wdbwList.RunWorkerAsync(new SelectTime() { beginTime = wD_DateTimeSeek.u_DateTimeBegin, endTime = wD_DateTimeSeek.u_DateTimeEnd });
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        private void wdbwList_DoWork(object sender, DoWorkEventArgs e)
        {
            SelectTime time = e.Argument as SelectTime;
            // Any exception from GetRows becomes a null result, and a fetch that returns null ends
            // the same way; both are reported as a network error.
            try
            {
                e.Result = GetRows(time.beginTime, time.endTime);
            }
            catch
            {
                e.Result = null;
            }
        }

        private void wdbwList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid is emptied, but listRows keeps the last successful fetch.
            if (e.Result == null)
            {
                dgvList.DataSource = null;
                MessageLanguage.ShowNetworkError();
                return;
            }
            listRows = e.Result as IList<TRow>;
            ClientSearch();
        }

        /// <summary>
        /// 按网点、站点筛选已取回的记录后显示
        /// </summary>
        protected void ClientSearch()
        {
            if (listRows == null)
            {
                return;
            }
            IEnumerable<TRow> list = listRows;
            // Guid.Empty means all, so each filter is added only when an id is set. With branch A
            // and no site chosen, rows of every site under A are kept.
            if (parentBranchInfoID != Guid.Empty)
            {
                list = list.Where(T => ParentBranchID(T) == parentBranchInfoID);
            }
            if (branchInfoID != Guid.Empty)
            {
                // BranchID is nullable, so once a site is chosen, rows without a site never match.
                list = list.Where(T => BranchID(T) == branchInfoID);
            }
            ShowRows(list);
        }
    }
}
