/*
 * Shows a per-client business summary for the user's corporation as an HTML report inside a
 * WebBrowser. Loading the page triggers the first query. Each query copies the chosen time range,
 * runs on a background worker that calls the reports service and builds the table markup, and then
 * hands the markup to the page's "show" script function. The refresh button repeats the query, and
 * the export button sends the rendered browser content to ExcelCommon.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using System.ComponentModel;
using TaldaNia.LeasedLine.WinForm.Finance.Common;
using TaldaNia.LeasedLine.Ent;
namespace TaldaNia.LeasedLine.WinForm.Finance.StatisticalForm
{
   public partial class FrmClientCollect : FrmReportBase
    {
       public FrmClientCollect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Proxy built once per form; the worker thread calls it inside SetHtmlStr.
        /// </summary>
        IReportsBll reportsBll = WCFServiceProxies.Build<IReportsBll>();
        IList<ClientCollect> m_clientCollectlst;
        /// <summary>
        /// Copies of the seek control's range, taken on the UI thread in Refurbish so the worker
        /// never reads the control itself.
        /// </summary>
        DateTime m_beginTime;
        DateTime m_endTime;
        private void FrmClientCollect_Load(object sender, EventArgs e)
        {
             // The page must finish loading before "show" can be invoked; its DocumentCompleted
             // event is what starts the first query.
             this.webBrowser.Url = new System.Uri(AppDomain.CurrentDomain.BaseDirectory+"Html/FrmStowageListPrint.html", System.UriKind.Absolute);
            // Replaces the designer's fixed month with today, from 00:00:00 to 23:59:59.
            wd_seekTime.u_DateTimeBegin = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            wd_seekTime.u_DateTimeEnd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
        }

     

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.Refurbish();
        }
        private void Refurbish()
        {
            // Only one query may run at a time; a second request while busy only shows a message.
            if (this.wdBackgroundWorker.IsBusy)
            {
                MessageLanguage.ShowWorkerIsBusy();
                return;
            }
            m_beginTime = wd_seekTime.u_DateTimeBegin;
            m_endTime = wd_seekTime.u_DateTimeEnd;
            this.wdBackgroundWorker.RunWorkerAsync();  
        }
        private void wdBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The returned string becomes e.Result, which the completed handler passes to the
            // page.
            e.Result= SetHtmlStr( );             
        }

        private void wdBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error and Cancelled are checked first because reading Result after a worker failure
            // throws.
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
            // The whole report is passed as a single string argument to the page script, which
            // must define a function named "show".
            webBrowser.Document.InvokeScript("show", new object[] { e.Result.ToString() });
        }
        /// <summary>
        /// Runs on the worker thread. When the service returns null, the result is an empty string,
        /// so the page receives no table.
        /// </summary>
        private object SetHtmlStr()             
        {
              StringBuilder sbStr = new StringBuilder();
              IList<ClientCollect> clientCollectlst = reportsBll.GetClientCollect(AppContext.User.CorporationID, m_beginTime, m_endTime);
              if (clientCollectlst != null)
              {
                  int j = 0;
                  int sumNum = 0;
                  decimal sumWeight = 0;
                  decimal sumSize = 0;
                  int sumAmount = 0;
                  decimal sumTransportCharges = 0;
                  decimal sumDeliveryPayment = 0;
                  decimal sumCashPayment = 0;
                  decimal sumMonthlyPayment = 0;
                  decimal sumCareOfCharges = 0;
                  // The corporation and shipper names are HTML-encoded because they are inserted
                  // into markup; the numbers are inserted as they are.
                  sbStr.Append("<div class='head'>\r\n" +
                               "  <h1>"+System.Net.WebUtility.HtmlEncode(AppContext.User.CorporationName)+"<br />" +
                            "<strong>客户业务汇总报表</strong></h1>\r\n" +
                               "</div>");
                  sbStr.Append("<div class='tasdis bbwh7'>" +
                "<table width='100%' border='1' cellspacing='0' cellpadding='0' class='tc t2' bordercolor='#000000'>\r\n" +
                "                        <tr class='tbtp'><td style='width:7%'>序号</td><td style='width:12%'>托运方</td><td style='width:14%'>运单数</td><td style='width:9%'>体积</td><td style='width:8%'>重量</td>\r\n" +
                "                        <td style='width:8%'>件数</td><td style='width:8%'>运费</td><td style='width:8%'>到付</td><td style='width:5%'>现付</td><td style='width:8%'>月结</td><td style='width:8%'>代收货款</td>");
                  foreach (ClientCollect cc in clientCollectlst)
                  {
                      // j is both the row number shown and the number of clients. With two clients
                      // of Count 3 and 5, the total row shows "2票" and 8.
                      j++;

                      sumNum += cc.Count;
                      sumWeight += cc.Weight;
                      sumSize += cc.Size;
                      sumAmount += cc.Amount;
                      sumTransportCharges += cc.TransportCharges;
                      sumDeliveryPayment += cc.DeliveryPayment;
                      sumCashPayment += cc.CashPayment;
                      sumMonthlyPayment += cc.MonthlyPayment;
                      sumCareOfCharges += cc.CareOfCharges;

                      // Per-row Size and Weight use default decimal formatting, while money
                      // columns use "0.00"; the total row formats Size and Weight with "0.00" too.
                      sbStr.Append("<tr><td>" + j + "</td>\r\n" +
                              "                            <td >" + System.Net.WebUtility.HtmlEncode(cc.ShipperContactCorp) + "</td><td >" + cc.Count.ToString() + "</td><td>" + cc.Size + "</td><td>" + cc.Weight + "</td><td>" + cc.Amount + "</td><td>" + cc.TransportCharges.ToString("0.00") + "</td>\r\n" +
                              "                            <td>" + cc.DeliveryPayment.ToString("0.00") + "</td><td>" + cc.CashPayment.ToString("0.00") + "</td>\r\n" +
                              "                            <td>" + cc.MonthlyPayment.ToString("0.00") + "</td>\r\n" +
                              "                            <td>" + cc.CareOfCharges.ToString("0.00") + "</td></tr>");
                  }
                  sbStr.Append("<tr><td style='font-weight:bold'>合计：</td><td style='text-align:left;font-weight:bold'>" +
                               j + "票</td><td style='font-weight:bold'>" + sumNum + "</td><td style='font-weight:bold'>" +
                               sumSize.ToString("0.00") + "</td>\r\n" +
                               "                                     <td style='font-weight:bold'>" + sumWeight.ToString("0.00") + "</td><td style='font-weight:bold'>" + sumAmount +
                               "</td><td style='font-weight:bold'>" + sumTransportCharges.ToString("0.00") + "</td>\r\n" +
                               "                                    <td style='font-weight:bold'>" + sumDeliveryPayment.ToString("0.00") +
                               "</td><td style='font-weight:bold'>" + sumCashPayment.ToString("0.00") +
                                "</td><td style='font-weight:bold'>" + sumMonthlyPayment.ToString("0.00") + "</td>\r\n" +
                               "                                     <td style='font-weight:bold'>" + sumCareOfCharges.ToString("0.00") + "</td></tr>");
                // Closes the table only inside the non-null branch, matching where it was opened.
                sbStr.Append("</table></div>");
              }
              return sbStr.ToString();      
            
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.Refurbish();
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDerive_Click(object sender, EventArgs e)
        {
            // Passes the browser itself, so the export contains the report as it is currently
            // rendered, named with today's yyyyMMdd.
            ExcelCommon.ExportExcel("客户业务汇总报表" + System.DateTime.Now.ToString("yyyyMMdd"), webBrowser);
        }
    }
}
