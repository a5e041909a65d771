/*
 * Builds the yearly accounts report as an HTML page in an embedded browser. Construction loads the
 * report page, and its DocumentCompleted event starts the background worker. GetBegin reads the
 * records for the selected date range into curAccountList, and GetEnd or RefreshEnd then redraws
 * the page. The redraw empties the page and filters the cached list by the center and branch
 * selections. It then folds the list into twelve monthly rows plus a total and passes them to the
 * page script DoAdd as one delimited string. Refresh fetches again, while a change of station only
 * re-filters the cached list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Finance.Common;
using TaldaNia.LeasedLine.WinForm.Finance.LogicManager;
using TaldaNia.LeasedLine.WinForm.Finance.StatisticalForm;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Controls;
using System.Drawing.Imaging;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    public partial class FrmAccount : FrmReportBase, IReportView
    {
        public FrmAccount()
        {
            // The designer must create the browser before the report page can be loaded into it.
            InitializeComponent();
            // Only the page is loaded here; the data fill waits for webBrowser_DocumentCompleted,
            // because InvokeScript needs the page's scripts to exist.
            ReportHelp.LoadWebBrowser(webBrowser, StatisticsFormEnum.Account);
        }

        /// <summary>
        /// Reloads the account report page into the browser, as the constructor does.
        /// </summary>
        public void LoadWebBrowser()
        {
            ReportHelp.LoadWebBrowser(webBrowser, StatisticsFormEnum.Account);
        }

        #region 初始化变量




        private const int printWidth = 750;
        private Bitmap memoryImage;
        private int imgCount;
        private int curX;
        private int curWidth;
        private int curIndex;

        private ComboBox CboParentBranchInfo = new ComboBox();
        private ComboBox CboBranchInfo = new ComboBox();
        /// <summary>
        /// Shared state: GetBegin replaces it with fetched records, and every redraw filters it
        /// without touching the database. It starts empty, so a redraw before the first fetch hits
        /// the empty-list early return in CreateTableByHtml.
        /// </summary>
        private IList<ReportAccount> curAccountList = new List<ReportAccount>();

        #endregion

        #region 初始化方法

        /// <summary>
        /// 初始化页面
        /// </summary>
        public void PageInit()
        {
            initCurRortList();
        }

        #region 填充数据方法

        /// <summary>
        ///初始化当前网点报表信息列表
        /// </summary>
        public void initCurRortList()
        {
            // Start fetches and completion redraws; Refresh later reuses this StartAction and
            // changes only the CompleteAction.
            wdBackgroundWorker.StartAction = GetBegin;
            wdBackgroundWorker.CompleteAction = GetEnd;
            wdBackgroundWorker.Run();
        }

        #endregion 

        /// <summary>
        /// 初始化网页
        /// </summary>
        public void initHtml()
        {
            // The page is cleared first, so when the filtered list is empty the browser is left
            // blank rather than showing the previous table.
            emptyHtml();
            initHtmlByStationName();
        }

        /// <summary>
        /// 填充网点信息
        /// </summary>
        public void initHtmlByStationName()
        {
            // Both combo fields are replaced by the boxes ParentComboBox returns for this form, so
            // each redraw reads the current selections.
            CboParentBranchInfo = ParentComboBox.GetComboBoxByStation(this, ScopeTypes.Center);
            CboBranchInfo = ParentComboBox.GetComboBoxByStation(this, ScopeTypes.Branch);
            BranchInfo ParentBranchInfo = CboParentBranchInfo.SelectedItem as BranchInfo;
            BranchInfo BranchInfo = CboBranchInfo.SelectedItem as BranchInfo;
            IList<ReportAccount> singlelist = new List<ReportAccount>();
            // A SelectedIndex of 0, or -1 for no selection, counts as no filter on that level.
            // With no center chosen the whole list is used and the branch box is not checked.
            if (CboParentBranchInfo.SelectedIndex <= 0)
            {
                singlelist = curAccountList;
            }
            else if (CboBranchInfo.SelectedIndex <= 0)
            {
                // A center is chosen but no branch, so rows are kept when their ParentBranchId
                // matches the center's ID.
                singlelist = curAccountList.Where(d => d.ParentBranchId == ParentBranchInfo.ID).ToList();
            }
            else 
            {
                // Both levels are chosen, so rows are filtered on BranchId alone.
                singlelist = curAccountList.Where(d => d.BranchId == BranchInfo.ID).ToList();//线路
            }
            // These names become the "【center→branch】" caption passed to DoAdd.
            ReportPageModel page = new ReportPageModel
            {
                CurParentStationName = CboParentBranchInfo.Text.FilterBracket(),
                CurStationName = CboBranchInfo.Text.FilterBracket()
            };
            initHtmlByMonth(singlelist, page);
        }

        /// <summary>
        /// 把数据填充到表格中
        /// </summary>
        /// <param name="singlelist"></param>
        /// <param name="page"></param>
        public void initHtmlByMonth(IList<ReportAccount> singlelist, ReportPageModel page)
        {
            CreateTableByHtml(singlelist, page);
        }

        /// <summary>
        /// 把数据填充到表格中
        /// </summary>
        /// <param name="parList"></param>
        private void CreateTableByHtml(IList<ReportAccount> parList, ReportPageModel page)
        {
            // With no records nothing is sent to the page, not even twelve zero months.
            if (parList.Count == 0)
            {
                return;
            }
            // Replaces the raw list with exactly twelve month rows, so the string below always
            // holds twelve data rows before the total.
            parList = DisposeReportList(parList);
            string par = string.Empty;
            foreach (var d in parList)
            {
                // Each month becomes 20 fields joined by '_' and ending in '|'. Amounts use "N0",
                // so 12345.6 becomes "12,346" with the current culture's group separator, and null
                // becomes "0". The page script must split on the same characters, in this field
                // order.
                par += string.Format("{0}_{1}_{2}_{3}_{4}_{5}_{6}_{7}_{8}_{9}_{10}_{11}_{12}_{13}_{14}_{15}_{16}_{17}_{18}_{19}|",
                    d.Month,
                d.Turnover.GetValueOrDefault().ToString("N0"),
                d.YetTurnover.GetValueOrDefault().ToString("N0"),
                d.NotyetTurnover.GetValueOrDefault().ToString("N0"),
                d.DeliveryPayment.GetValueOrDefault().ToString("N0"),
                d.YetDeliveryPayment.GetValueOrDefault().ToString("N0"),
                d.NotyetDeliveryPayment.GetValueOrDefault().ToString("N0"),
                d.Kickback.GetValueOrDefault().ToString("N0"),
                d.YetKickback.GetValueOrDefault().ToString("N0"),
                d.NotyetKickback.GetValueOrDefault().ToString("N0"),
                d.StowCost.GetValueOrDefault().ToString("N0"),
                d.YetStowCost.GetValueOrDefault().ToString("N0"),
                d.NotyetStowCost.GetValueOrDefault().ToString("N0"),
                d.StowDeliveryCost.GetValueOrDefault().ToString("N0"),
                d.DeliveryFee.GetValueOrDefault().ToString("N0"),
                d.YetDeliveryFee.GetValueOrDefault().ToString("N0"),
                d.NotyetDeliveryFee.GetValueOrDefault().ToString("N0"),
                d.ShortCharge.GetValueOrDefault().ToString("N0"),
                d.YetShortCharge.GetValueOrDefault().ToString("N0"),
                d.NotyetShortCharge.GetValueOrDefault().ToString("N0")
                    );
            }
            // The total row is labelled "合计" and has no trailing '|'. It sums the twelve folded
            // rows, which give the same totals as the unfiltered input because empty months add
            // zero.
            par += string.Format("{0}_{1}_{2}_{3}_{4}_{5}_{6}_{7}_{8}_{9}_{10}_{11}_{12}_{13}_{14}_{15}_{16}_{17}_{18}_{19}", "合计",
                parList.Sum(d => d.Turnover.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.YetTurnover.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.NotyetTurnover.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.DeliveryPayment.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.YetDeliveryPayment.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.NotyetDeliveryPayment.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.Kickback.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.YetKickback.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.NotyetKickback.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.StowCost.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.YetStowCost.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.NotyetStowCost.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.StowDeliveryCost.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.DeliveryFee.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.YetDeliveryFee.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.NotyetDeliveryFee.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.ShortCharge.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.YetShortCharge.GetValueOrDefault()).ToString("N0"),
                parList.Sum(d => d.NotyetShortCharge.GetValueOrDefault()).ToString("N0")
                );
            
            // Arguments are the row string, the caption, and the year of the seek control's begin
            // date. The control is in Year mode, so the report covers one year.
            webBrowser.Document.InvokeScript("DoAdd", new object[3] { par, string.Format("【{0}→{1}】", page.CurParentStationName, page.CurStationName), wD_DateTimeSeek.u_DateTimeBegin.Year });
        }

        /// <summary>
        /// 处理月报表数据类
        /// </summary>
        /// <param name="parList"></param>
        /// <returns></returns>
        public IList<ReportAccount> DisposeReportList(IList<ReportAccount> parList)
        {
            // Folds the records by month number. A Month value that int.Parse cannot read throws
            // here.
            IList<ReportAccount> front = new List<ReportAccount>();
            for (int i = 1; i <= 12; i++)
            {
                string months = string.Format("{0}月份", i);
                // Several records of the same month, for example two with Month "3", are summed
                // into one "3月份" row.
                var reportList = parList.Where(d => int.Parse(d.Month) == i).ToList();
                if (reportList.Count == 0)
                {
                    // A month with no records gets a row with every amount null, which
                    // CreateTableByHtml prints as "0".
                    front.Add(new ReportAccount
                    {
                        Month = months
                    });
                }
                else
                {
                    front.Add(new ReportAccount
                    {
                        Month = months,
                        Turnover = reportList.Sum(d => d.Turnover.GetValueOrDefault()),
                        YetTurnover = reportList.Sum(d => d.YetTurnover.GetValueOrDefault()),
                        NotyetTurnover = reportList.Sum(d => d.NotyetTurnover.GetValueOrDefault()),
                        DeliveryPayment = reportList.Sum(d => d.DeliveryPayment.GetValueOrDefault()),
                        YetDeliveryPayment = reportList.Sum(d => d.YetDeliveryPayment.GetValueOrDefault()),
                        NotyetDeliveryPayment = reportList.Sum(d => d.NotyetDeliveryPayment.GetValueOrDefault()),
                        Kickback = reportList.Sum(d => d.Kickback.GetValueOrDefault()),
                        YetKickback = reportList.Sum(d => d.YetKickback.GetValueOrDefault()),
                        NotyetKickback = reportList.Sum(d => d.NotyetKickback.GetValueOrDefault()),
                        StowCost = reportList.Sum(d => d.StowCost.GetValueOrDefault()),
                        YetStowCost = reportList.Sum(d => d.YetStowCost.GetValueOrDefault()),
                        NotyetStowCost = reportList.Sum(d => d.NotyetStowCost.GetValueOrDefault()),
                        StowDeliveryCost = reportList.Sum(d => d.StowDeliveryCost.GetValueOrDefault()),
                        DeliveryFee = reportList.Sum(d => d.DeliveryFee.GetValueOrDefault()),
                        YetDeliveryFee = reportList.Sum(d => d.YetDeliveryFee.GetValueOrDefault()),
                        NotyetDeliveryFee = reportList.Sum(d => d.NotyetDeliveryFee.GetValueOrDefault()),
                        ShortCharge = reportList.Sum(d => d.ShortCharge.GetValueOrDefault()),
                        YetShortCharge = reportList.Sum(d => d.YetShortCharge.GetValueOrDefault()),
                        NotyetShortCharge = reportList.Sum(d => d.NotyetShortCharge.GetValueOrDefault()),
                    });
                }

            }
            return front;
        }

        /// <summary>
        /// 网点名称下拉菜单
        /// </summary>
        public void stationChanged()
        {
            // Redraws from the cached list; no new data is fetched.
            initHtml();
        }

        /// <summary>
        /// 刷新并且重新加载数据库数据
        /// </summary>
        public void Refresh()
        {
            // Runs the StartAction set in initCurRortList again, which is GetBegin, so the
            // database is re-read for the current date range before RefreshEnd redraws.
            wdBackgroundWorker.CompleteAction = RefreshEnd;
            wdBackgroundWorker.Run();
        }
        #endregion 

        /// <summary>
        /// 清除网页数据
        /// </summary>
        public void emptyHtml()
        {
            // Calls the page script that clears its output area; this needs the document to be
            // loaded.
            webBrowser.Document.InvokeScript("emptyDivMain");
        }


        #region 获取数据

        private void GetBegin()
        {
            // Both bounds come from the seek control at fetch time, so changing the year and
            // refreshing fetches that year.
            DateTime beginDate = wD_DateTimeSeek.u_DateTimeBegin; //获取页面控件时间
            DateTime endDate = wD_DateTimeSeek.u_DateTimeEnd; //获取页面控件时间
            // Replaces the whole cache; GetEnd or RefreshEnd reads it once the worker completes.
            curAccountList = LogicManager.ReportManage.GetAccount(beginDate, endDate);
        }
        #endregion
        #region 加载结束

        /// <summary>
        /// 获取数据成功后
        /// </summary>
        private void GetEnd()
        {
            // Runs after GetBegin has filled curAccountList.
            initHtml();
        }

        /// <summary>
        /// 加载后刷新
        /// </summary>
        private void RefreshEnd()
        {
            initHtml();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 刷新进来的
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Same path as btnRefresh_Click_1: re-fetch, then redraw.
            Refresh();
        }

     

        /// <summary>
        /// 网页加载完毕后加载页面数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The page is ready, so the first fetch and fill start here.
            PageInit();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click_1(object sender, EventArgs e)
        {
            // Re-fetch for the current range, then redraw through RefreshEnd.
            Refresh();
        }

        #endregion

        private void btnDerive_Click(object sender, EventArgs e)
        {
            // Exports the browser's rendered table, using the title label text as the report name.
            ExcelCommon.ExportExcel(lblTile.Text, webBrowser);
        }

        private void FrmAccount_Load(object sender, EventArgs e)
        {
            // Replaces the designer's placeholder company name with the signed-in user's
            // corporation name.
            lblCompanyName.Text = AppContext.User.CorporationName;
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Uses the browser's own print preview of the rendered page, not printPreviewDialog or
            // printDocument.
            webBrowser.ShowPrintPreviewDialog();
        }






    }
}
