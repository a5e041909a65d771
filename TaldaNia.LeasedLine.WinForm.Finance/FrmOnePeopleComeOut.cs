/*
 * Builds a personal income-and-expense report for the logged-in user as an HTML table and shows it
 * in an embedded browser page. Loading the form points the browser at a local HTML file. When that
 * page finishes loading, and whenever refresh is clicked, the chosen date range is copied into
 * fields. A background worker then fetches the report rows through a service proxy and renders
 * them to HTML. The completion handler passes the markup to the page's script function "show", and
 * export sends the browser's content to an Excel helper.
 */
using System;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using System.Collections.Generic;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.Ent;
using System.Text;
using System.Net;
using TaldaNia.LeasedLine.WinForm.Finance.Common;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine;
using TaldaNia.LeasedLine.WinForm.Controls;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    public partial class FrmOnePeopleComeOut : FrmReportBase
    {
        /// <summary>
        /// Service proxy called from SetHtmlStr on the worker thread to fetch the report rows.
        /// </summary>
        private IReportsBll reportsBll = WCFServiceProxies.Build<IReportsBll>();
        IList<ConsignmentOnePeopleReport> m_onePeopleReportLst;
        /// <summary>
        /// Range snapshot taken by Refurbish before the worker starts, so SetHtmlStr reads plain
        /// fields instead of the date control.
        /// </summary>
        DateTime m_beginTime;
        DateTime m_endTime;
        public FrmOnePeopleComeOut()
        {
            InitializeComponent();
        }

        private void FrmOnePeopleComeOut_Load(object sender, EventArgs e)
        {
            // Path is relative to the application base directory; this page's DocumentCompleted
            // event starts the first report load.
            webBrowser.Url = new Uri(AppDomain.CurrentDomain.BaseDirectory + "Html/FrmStowageListPrint.html", UriKind.Absolute);

            // Default range is the whole current day, from 00:00:00 to 23:59:59.
            this.wd_seekTime.u_DateTimeBegin = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            this.wd_seekTime.u_DateTimeEnd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
        }
      

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
             // Runs every time the page finishes loading, so reloading the page queries the report
             // again.
             Refurbish();
        }
        
        /// <summary>
        /// 刷新
        /// </summary>
        private void Refurbish()
        {
            // Only one query runs at a time; a request made while the worker is running shows a
            // busy message instead of starting another.
            if (wdBackgroundWorker.IsBusy)
            {
                MessageLanguage.ShowWorkerIsBusy();
                return;
            }
            m_beginTime = wd_seekTime.u_DateTimeBegin;
            m_endTime = wd_seekTime.u_DateTimeEnd;
            wdBackgroundWorker.RunWorkerAsync();
        }

        private void wdBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The HTML string reaches RunWorkerCompleted through e.Result.
            e.Result = SetHtmlStr();
        }

        private void wdBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On error or cancellation the page keeps its previous content.
            if (e.Cancelled || e.Error != null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            if (e.Result == null)
            {
                MessageLanguage.ShowWorkerIsBusy();
                return;
            }
            // Passes the whole table markup as one string argument to the page's "show" script
            // function.
            this.webBrowser.Document.InvokeScript("show", new object[] { e.Result.ToString() });
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        private object SetHtmlStr()
        {
            StringBuilder sbHtml = new StringBuilder();
            // Rows are limited to the current user's corporation, the user's ID and the snapshot
            // range; a null list returns an empty string.
            IList<ConsignmentOnePeopleReport> onePeopleReportLst = this.reportsBll.GetOnePeopleComeOutReport(AppContext.User.CorporationID, AppContext.User.ID, m_beginTime, m_endTime);

            //显示数据
            if (onePeopleReportLst != null)
            {
               
                   // Running totals for the footer row; for example, rows with freight 10.5 and 4
                   // give a freight total of 14.50, and counter ends at the row count shown as the
                   // number of waybills.
                   int counter = 0;
                   decimal allTransCharges = 0;
                   decimal cb_CashPayment = 0;//现付
                   decimal cb_KickbackCashPayment = 0;//回扣

                   sbHtml.Append("<div class='head'>\r\n  <h1>" + HtmlText(AppContext.User.CorporationName) + "<br /><strong>" + HtmlText(AppContext.User.U_UserName) + " 个人进出帐报表</strong></h1>\r\n</div>");
                   sbHtml.Append("<div class='tasdis bbwh7'><table width='100%' border='1' cellspacing='0' cellpadding='0' class='tc t2' bordercolor='#000000'>\r\n                        <tr class='tbtp'><td style='width:7%'>序号</td><td style='width:12%'>运单号</td><td style='width:14%'>托运方</td><td style='width:9%'>货品</td><td style='width:8%'>件数</td>\r\n                        <td style='width:8%'>运费</td><td style='width:8%'>现付</td><td style='width:8%'>回扣</td><td style='width:5%'>操作人</td>");

                   foreach (var item in onePeopleReportLst)
                   {
                       counter += 1;
                       allTransCharges += item.AllTransCharges;
                       cb_CashPayment += item.cb_CashPayment;
                       cb_KickbackCashPayment += item.cb_KickbackCashPayment;
                       // Text fields go through HtmlText so markup characters in the data display
                       // as text; amounts are formatted to two decimals.
                       sbHtml.Append(
                                "<tr><td>" + counter + "</td>\r\n                            <td >" + HtmlText(item.Sn) +
                                "</td><td >" + HtmlText(item.ShipperContact) +
                                "</td><td>" + HtmlText(item.GoodName) +
                                "</td><td>" + HtmlText(item.GoodAmountString) +
                                "</td><td>" + item.AllTransCharges.ToString("0.00") +
                                "</td><td>" + item.cb_CashPayment.ToString("0.00") +
                                "</td>\r\n                            <td>" + item.cb_KickbackCashPayment.ToString("0.00") +
                                "</td>\r\n                            <td>" + HtmlText(item.userName) +
                                "</td></tr>"
                                );
                   }

                   // The count cell spans the four columns for waybill, shipper, goods and pieces,
                   // so the three totals line up under freight, cash paid and kickback, with an
                   // empty cell under operator.
                   sbHtml.Append("<tr><td style='font-weight:bold'>合计：</td><td colspan=4 style='text-align:left;font-weight:bold'>" + counter + "票</td><td style='font-weight:bold'>" + allTransCharges.ToString("0.00") + "</td><td style='font-weight:bold'>" + cb_CashPayment.ToString("0.00") + "</td>\r\n                                     <td style='font-weight:bold'>" + cb_KickbackCashPayment.ToString("0.00") + "</td><td></td></tr>");
                   sbHtml.Append("</table></div>");
            }
            return sbHtml.ToString();
        }

        private static string HtmlText(object value)
        {
            // A null value becomes an empty cell; any other value is encoded from its ToString
            // form.
            return value == null ? string.Empty : WebUtility.HtmlEncode(value.ToString());
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Refurbish();
        }

        private void btnDerive_Click(object sender, EventArgs e)
        {
            // The file name carries today's date as yyyyMMdd, and the export reads the rendered
            // report from the browser control.
            ExcelCommon.ExportExcel("个人进出帐报表" + DateTime.Now.ToString("yyyyMMdd"), this.webBrowser);
        }

        private void btnDerived_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
