/*
 * Shows one month-by-month vehicle freight cost report per start branch inside an embedded web
 * page. The constructor loads the report page, and once it finishes loading, DocumentCompleted
 * resolves the branch combo and runs wdBackgroundWorker. The worker's StartAction fills the shared
 * curCarCostList for the seek control's date range, and its CompleteAction clears the page and
 * rebuilds it. Records are grouped by start branch and then by month. Each group is flattened into
 * a delimited string and passed to the page's DoAdd script. A branch change re-renders from the
 * cached list, while Refresh fetches again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using System.Linq;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.WinForm.UIBase;
using System.Drawing;
using System.Collections;
using TaldaNia.LeasedLine.WinForm.Finance.Common;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Finance.LogicManager;
using TaldaNia.LeasedLine.WinForm.Finance.StatisticalForm;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    //网点车辆运费
    public class FrmCarCost : FrmReportBase, IReportView
    {
        private IContainer components;
        private Label lblTile;
        private WebBrowser webBrowser;
        /// <summary>
        /// Runs GetBegin as its StartAction, then whichever CompleteAction was assigned last. The
        /// designer sets its ShowControl to webBrowser.
        /// </summary>
        private WDBackgroundWorker wdBackgroundWorker;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblCompanyName;
        /// <summary>
        /// Supplies the report's begin and end dates. The designer fixes it to month mode and hides
        /// the day, week, quarter and custom modes.
        /// </summary>
        private WD_DateTimeSeek wD_DateTimeSeek;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnRefresh, btnDerive and btnPrint are inherited from FrmReportBase and only restyled
        /// and wired here. The SetChildIndex calls each move a control to index 0, so
        /// tableLayoutPanel1, set last, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmCarCost));
            this.lblTile = new Label();
            this.webBrowser = new WebBrowser();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblCompanyName = new Label();
            this.wD_DateTimeSeek = new WD_DateTimeSeek();
            this.wdBackgroundWorker = new WDBackgroundWorker();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnRefresh.FlatAppearance.BorderColor = Color.FromArgb(118, 149, 177);
            this.btnRefresh.FlatAppearance.MouseDownBackColor = Color.FromArgb(118, 149, 177);
            this.btnRefresh.FlatAppearance.MouseOverBackColor = Color.FromArgb(229, 237, 245);
            this.btnRefresh.Location = new Point(836, 695);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnDerive
            // 
            this.btnDerive.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDerive.FlatAppearance.BorderColor = Color.FromArgb(118, 149, 177);
            this.btnDerive.FlatAppearance.MouseDownBackColor = Color.FromArgb(118, 149, 177);
            this.btnDerive.FlatAppearance.MouseOverBackColor = Color.FromArgb(229, 237, 245);
            this.btnDerive.Location = new Point(911, 695);
            this.btnDerive.TabIndex = 6;
            this.btnDerive.Click += new EventHandler(this.btnDerive_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnPrint.Enabled = false;
            this.btnPrint.FlatAppearance.BorderColor = Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseDownBackColor = Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseOverBackColor = Color.FromArgb(229, 237, 245);
            this.btnPrint.Location = new Point(644, 690);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // lblTile
            // 
            this.lblTile.Anchor = AnchorStyles.Top;
            this.lblTile.AutoSize = true;
            this.lblTile.Font = new Font("宋体", 14.5f, FontStyle.Bold);
            this.lblTile.Location = new Point(384, 35);
            this.lblTile.Name = "lblTile";
            this.lblTile.Size = new Size(240, 20);
            this.lblTile.TabIndex = 29;
            this.lblTile.Text = "网点车辆运费财务月报表";
            this.lblTile.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // webBrowser
            // 
            this.webBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.webBrowser.Location = new Point(1, 73);
            this.webBrowser.MinimumSize = new Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new Size(1006, 598);
            this.webBrowser.TabIndex = 42;
            this.webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 400f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.Controls.Add(this.lblCompanyName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTile, 1, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 40f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 40f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            this.tableLayoutPanel1.Size = new Size(1008, 70);
            this.tableLayoutPanel1.TabIndex = 45;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblCompanyName.AutoEllipsis = true;
            this.lblCompanyName.Font = new Font("宋体", 12f, FontStyle.Bold);
            this.lblCompanyName.Location = new Point(307, 7);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new Size(394, 16);
            this.lblCompanyName.TabIndex = 44;
            this.lblCompanyName.Text = "示例物流";
            this.lblCompanyName.TextAlign = ContentAlignment.BottomCenter;
            // 
            // wD_DateTimeSeek
            // 
            this.wD_DateTimeSeek.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.wD_DateTimeSeek.BackColor = Color.Transparent;
            this.wD_DateTimeSeek.ForeColor = SystemColors.ControlText;
            this.wD_DateTimeSeek.Location = new Point(10, 690);
            this.wD_DateTimeSeek.Name = "wD_DateTimeSeek";
            this.wD_DateTimeSeek.Size = new Size(276, 30);
            this.wD_DateTimeSeek.TabIndex = 36;
            this.wD_DateTimeSeek.u_CurrentEState = SeekState.Month;
            this.wD_DateTimeSeek.u_NoDisplaySeekState.Add(SeekState.Day);
            this.wD_DateTimeSeek.u_NoDisplaySeekState.Add(SeekState.Quarter);
            this.wD_DateTimeSeek.u_NoDisplaySeekState.Add(SeekState.Custom);
            this.wD_DateTimeSeek.u_NoDisplaySeekState.Add(SeekState.Week);
            // 
            // wdBackgroundWorker
            // 
            this.wdBackgroundWorker.Alpha = 150;
            this.wdBackgroundWorker.IsNesshadeLayer = false;
            this.wdBackgroundWorker.IsShowMessage = true;
            this.wdBackgroundWorker.MessageTip = null;
            this.wdBackgroundWorker.ShowControl = this.webBrowser;
            this.wdBackgroundWorker.WaitingDate = 0;
            // 
            // FrmCarCost
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1008, 730);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.wD_DateTimeSeek);
            this.Controls.Add(this.webBrowser);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "FrmCarCost";
            this.Text = "车辆运费";
            this.Load += new EventHandler(this.FrmCarCost_Load);
            this.Controls.SetChildIndex(this.webBrowser, 0);
            this.Controls.SetChildIndex(this.wD_DateTimeSeek, 0);
            this.Controls.SetChildIndex(this.btnDerive, 0);
            this.Controls.SetChildIndex(this.btnRefresh, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Stays an empty placeholder until webBrowser_DocumentCompleted replaces it with the
        /// branch combo found for this form.
        /// </summary>
        ComboBox parentCbo = new ComboBox();
        /// <summary>
        /// Starts empty, so a render before the first fetch produces no tables. GetBegin overwrites
        /// it on each run.
        /// </summary>
        IList<ReportCarCost> curCarCostList = new List<ReportCarCost>();
        public FrmCarCost()
        {
            InitializeComponent();
            // Only the page is started here. The data load waits for DocumentCompleted because
            // every render calls scripts in the loaded document.
            LoadWebBrowser();
        }
        void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The branch combo is looked up only once the page has loaded. Until then parentCbo is
            // a bare ComboBox whose SelectedIndex is -1, which selects the all-branches path.
            parentCbo = ParentComboBox.GetComboBoxByStation(this);
            PageInit();
        }

        public void LoadWebBrowser()
        {
            ReportHelp.LoadWebBrowser(this.webBrowser, StatisticsFormEnum.CarCost);
        }

        public void PageInit()
        {
            initCurRortList();
        }

        public void initCurRortList()
        {
            // Both actions must be assigned before Run. This resets CompleteAction to GetEnd even
            // if Refresh earlier replaced it with RefreshEnd.
            wdBackgroundWorker.StartAction = GetBegin;
            wdBackgroundWorker.CompleteAction = GetEnd; //执行完成之后         
            wdBackgroundWorker.Run();
        }

        public void initHtml()
        {
            // Clearing first stops repeated loads from appending duplicate tables.
            emptyHtml();
            initHtmlByStationName();
        }

        public void initHtmlByStationName()
        {
            // An index of 0 or less means no single branch is selected, and one report is built
            // per start branch.
            if (parentCbo.SelectedIndex <= 0)
            {
                var stationList = curCarCostList.GroupBy(d => d.StartBranchID).ToList();         //获取所有的站点的分组列表
                for (int i = 0; i < stationList.Count; i++)
                {
                    IList<ReportCarCost> singlelist = curCarCostList.Where(d => d.StartBranchID == stationList[i].Key).ToList();
                    if (singlelist.Count > 0)
                    {
                        // With three start branches the pages are numbered 1/3, 2/3 and 3/3 in the
                        // order each branch first appears in curCarCostList.
                        ReportPageModel page = new ReportPageModel
                        {
                            CurStationName = ParentComboBox.GetStationNameById(stationList[i].Key, parentCbo),
                            CurPageIndex = i + 1,
                            PageCount = stationList.Count
                        };
                        // Only the last branch's page is marked last, so earlier branches get
                        // IsPart on their final month.
                        if (i == stationList.Count - 1)
                        {
                            page.IsLastReport = true;
                        }
                        initHtmlByMonth(singlelist, page);
                    }
                }
            }
            else
            {
                // If the selected item is not a BranchInfo, the method returns after emptyHtml has
                // already run, so the page is left blank.
                BranchInfo curBranchInfo = parentCbo.SelectedItem as BranchInfo;
                if (curBranchInfo == null)
                {
                    return;
                }

                // If this branch has no trips, singlelist is empty and initHtmlByMonth makes no
                // DoAdd call, so nothing is drawn.
                IList<ReportCarCost> singlelist = curCarCostList.Where(d => d.StartBranchID == curBranchInfo.ID).ToList();
                ReportPageModel page = new ReportPageModel
                {
                    CurStationName = curBranchInfo.Name,
                    CurPageIndex = 1,
                    PageCount = 1,
                    IsLastReport = true
                };
                initHtmlByMonth(singlelist, page);
            }
        }

        public void initHtmlByMonth(IList<ReportCarCost> singlelist, ReportPageModel page)
        {
            // The key is year and unpadded month. Months appear in the order they first occur in
            // the list and are not sorted by date.
            var monthList = singlelist.GroupBy(d => string.Format("{0}_{1}", d.StartTime.Year, d.StartTime.Month)).Select(g => new
            {
                key = g.Key
            }).ToList();

            foreach (var item in monthList)
            {
                IList<ReportCarCost> parList = singlelist.Where(d => item.key == string.Format("{0}_{1}", d.StartTime.Year, d.StartTime.Month)).ToList();
                // Month keys are unique after GroupBy, so only the final month matches. It is
                // flagged IsPart on every branch except the last.
                if (item == monthList.Last() && !page.IsLastReport)
                {
                    page.IsPart = true;
                }
                CreateTableByHtml(parList, page);
            }
        }

        /// <summary>
        /// Builds one month table for one branch. For example, two trips give "row1|row2|totals",
        /// and the totals row reads "共2车" in its third field.
        /// </summary>
        private void CreateTableByHtml(IList<ReportCarCost> parList, ReportPageModel page)
        {
            var message = "";
            foreach (var d in parList)
            {
                // Each trip is one row of ten '_'-separated fields, and rows end with '|'. Text
                // fields pass through Filter.FilterHTMLKey; dates and amounts do not. "N0" rounds
                // to whole units, and a null Drayage counts as 0.
                message += string.Format("{0}_{1}_{2}_{3}_{4}_{5}_{6}_{7}_{8}_{9}|",
                    d.StartTime.ToShortDateString(), Filter.FilterHTMLKey(d.EndBranchName), Filter.FilterHTMLKey(d.PlateNumber), Filter.FilterHTMLKey(d.DriverName),
                    Filter.FilterHTMLKey(d.No), d.TotalCost.ToString("N0"), d.YetTotalCost.ToString("N0"), d.NotyetTotalCost.ToString("N0"), d.DeliveryCost.ToString("N0"), d.Drayage.GetValueOrDefault().ToString("N0"));
            }
            // The totals row comes last and has no trailing '|'. It holds the label, the trip
            // count in the third field, blanks, and then the five column sums in the same order as
            // the trip rows.
            message += string.Format("{0}_{1}_{2}_{3}_{4}_{5}_{6}_{7}_{8}_{9}",
                "合计", "", "共" + parList.Count.ToString() + "车", "", "", parList.Sum(d => d.TotalCost).ToString("N0"), parList.Sum(d => d.YetTotalCost).ToString("N0"), parList.Sum(d => d.NotyetTotalCost).ToString("N0"), parList.Sum(d => d.DeliveryCost).ToString("N0"), parList.Sum(d => d.Drayage.GetValueOrDefault()).ToString("N0"));

            // parList comes from a month group, so it is never empty and every record shares this
            // month.
            page.TimeInfo = string.Format("{0}年{1}月", parList[0].StartTime.Year, parList[0].StartTime.Month);
            // The argument order must match the parameters of the page's DoAdd script.
            // InvokeScript needs the document loaded, so nothing here may run before
            // DocumentCompleted.
            webBrowser.Document.InvokeScript("DoAdd", new object[] { message, page.CurStationName, page.CurPageIndex, page.PageCount, page.TimeInfo, page.IsPart });

        }

        /// <summary>
        /// Re-renders from the cached curCarCostList for the newly selected branch without fetching
        /// again.
        /// </summary>
        public void stationChanged()
        {
            initHtml();
        }

        /// <summary>
        /// This hides Form.Refresh with a method that fetches the data again. RefreshEnd and GetEnd
        /// both just call initHtml, so the result matches the first load.
        /// </summary>
        public void Refresh()
        {
            // Keeps the StartAction set in initCurRortList, so this reloads the current date
            // range.
            wdBackgroundWorker.CompleteAction = RefreshEnd;
            wdBackgroundWorker.Run();
        }

        /// <summary>
        /// Calls the page's emptyDivMain script to remove all previously added tables.
        /// </summary>
        public void emptyHtml()
        {
            webBrowser.Document.InvokeScript("emptyDivMain");
        }
        /// <summary>
        /// Reads the seek control's range when the worker runs, so a changed month takes effect on
        /// the next Refresh.
        /// </summary>
        private void GetBegin()
        {
            var dtpBeginTime = wD_DateTimeSeek.u_DateTimeBegin;
            var dtpEndTime = wD_DateTimeSeek.u_DateTimeEnd;
            curCarCostList = ReportManage.GetCarCost(dtpBeginTime, dtpEndTime);
        }
        private void GetEnd()
        {
            initHtml();
        }

        private void RefreshEnd()
        {
            initHtml();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Refresh();
        }

        private void btnDerive_Click(object sender, EventArgs e)
        {
            // Passes the title label's text and the browser holding the rendered tables to the
            // shared Excel export helper.
            ExcelCommon.ExportExcel(this.lblTile.Text, webBrowser);
        }

        private void FrmCarCost_Load(object sender, EventArgs e)
        {
            // Replaces the designer's placeholder company name with the current user's corporation
            // name.
            lblCompanyName.Text = AppContext.User.CorporationName;

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }


    }
}
