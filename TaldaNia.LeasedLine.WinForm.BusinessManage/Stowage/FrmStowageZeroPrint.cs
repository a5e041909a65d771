/*
 * Shows a printable list of the consignments loaded under one stowage bill. The form loads a local
 * HTML page into the browser control, and once that page has loaded, a background worker fetches
 * the consignments and builds an HTML table that is handed to the page's script function show. One
 * of five layout builders is chosen by the corporation's print page setting, and each builds
 * content only when the print type given to the constructor is PrintIndexZero. Printing first
 * rewrites the Internet Explorer page setup values in the current user's registry. It then
 * installs a hook so that WndProc can set the orientation in the page setup dialog, press OK and
 * close it before the print preview opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    public partial class FrmStowageZeroPrint : TaldaNia.LeasedLine.WinForm.UIBase.FormBase
    {

        /// <summary>
        /// Hook installed by the print button and replaced on every print click; WndProc removes it
        /// after it has handled the page setup dialog.
        /// </summary>
        private HookMessage hook;
        /// <summary>
        /// Identifier of the stowage bill whose consignments every builder fetches through
        /// GetStowageBillZeroByStowageId.
        /// </summary>
        private Guid m_StowID;
        /// <summary>
        /// Print type from the caller. Every builder returns an empty string unless this equals
        /// PrintIndexZero, and the page's show function then receives that empty string.
        /// </summary>
        private TaldaNia.LeasedLine.Ent.TypeCodeEnum m_printType;
        /// <summary>
        /// Orientation that WndProc selects in the page setup dialog. Nothing in this form changes
        /// it, so the Landscape button is the one clicked.
        /// </summary>
        private EOrientationType menumOrientationType = EOrientationType.Landscape;
        /// <summary>
        /// Service proxies are built when the form instance is created, before the constructor body
        /// runs; they are called from the background worker thread in DoWork.
        /// </summary>
        private TaldaNia.LeasedLine.IBll.IStowageBll stowageBllManage = WinForm.Business.WCFServiceProxies.Build<IBll.IStowageBll>();
        private TaldaNia.LeasedLine.IBll.IParaSetBll paresetBll = WinForm.Business.WCFServiceProxies.Build<IBll.IParaSetBll>();
        /// <summary>
        /// Supplies the header and footer values (contract number, start time, plate, driver, car
        /// phone, the three fares and the remark); the constructor replaces this default instance
        /// with the caller's bill.
        /// </summary>
        private TaldaNia.LeasedLine.Ent.StowageBill m_stowageBill = new TaldaNia.LeasedLine.Ent.StowageBill();
        private TaldaNia.LeasedLine.WinForm.Business.GetAreas areaService = new WinForm.Business.GetAreas();
        /// <summary>
        /// Set in DoWork from the hschoosebills parameter. While it is true, consignment numbers
        /// print in full instead of being cut to their last seven characters. Nothing here sets it
        /// back to false, so it stays true for later refreshes of this form.
        /// </summary>
        private bool m_isHandSn;
        /// <summary>
        /// Only stores the bill id, the bill and the print type; no data is fetched here, because
        /// the first build waits for the HTML page to finish loading.
        /// </summary>
        public FrmStowageZeroPrint(Guid stowGuid,TaldaNia.LeasedLine.Ent.StowageBill stowageBill, TaldaNia.LeasedLine.Ent.TypeCodeEnum printType)
        {
            InitializeComponent();
            m_StowID = stowGuid;
            m_printType = printType;
            m_stowageBill = stowageBill;
          
        }

        private void FrmStowageZeroPrint_Load(object sender, EventArgs e)
        {     
            // The template page is loaded from the Html folder under the application base
            // directory. Its DocumentCompleted event starts the first build, and the page must
            // define the script function show that RunWorkerCompleted calls.
            webBrowser.Url = new Uri(AppDomain.CurrentDomain.BaseDirectory + "Html/FrmStowageListPrint.html");
        }

        /// <summary>
        /// Building only after the page exists gives InvokeScript in RunWorkerCompleted a document
        /// to call into. This handler runs again on every completed navigation of the browser.
        /// </summary>
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {         
            Refurbish();
        }

        /// <summary>
        /// Starts one background build and is shared by the page load and the refresh button. A
        /// request that arrives while a build is running gets a message and is dropped, not queued.
        /// </summary>
        private void Refurbish()
        {

            if (wdBackgroundStowage.IsBusy)
            {
                WinForm.Business.MessageLanguage.ShowWorkerIsBusy();
                return;
            }
            // The worker result arrives in wdBackgroundStowage_RunWorkerCompleted on the UI
            // thread.
            wdBackgroundStowage.RunWorkerAsync();
          
        }

        /// <summary>
        /// Runs on the worker thread. It reads two corporation settings through the service
        /// proxies, then calls the chosen builder, which makes its own service call. Any exception
        /// is swallowed and turned into a null Result.
        /// </summary>
        private void wdBackgroundStowage_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {                       
            try
            {              
                object ccc = "";

                // The page choice decides the layout; when no setting exists, the first layout is
                // used.
                PrintPageChoose printPageChoose = paresetBll.GetPrintPageChoose(Business.AppContext.User.CorporationID, EPageInfoType.StowageBill);

                ParaSet parSetIsHandSN = paresetBll.GetParaSetByCorporationIDAndParaType(Business.AppContext.User.CorporationID, ParaType.hschoosebills);
                // The parameter counts only when it is present and equals true in any letter case,
                // such as True or TRUE; any other value leaves m_isHandSn as it was.
                if (parSetIsHandSN != null && parSetIsHandSN.ParaValue != null && parSetIsHandSN.ParaValue.ToLower() == "true")
                {
                    m_isHandSn = true;
                }
                  

                if (printPageChoose == null)
                {
                    ccc = SetHtmlStr();
                }
                else
                {
                    // Index1 to Index5 map to SetHtmlStr, SetHtmlStr2, SetHtmlStr3, SetHtmlStr4
                    // and SetHtmlStr5 in that order; any other value falls back to SetHtmlStr.
                    switch (printPageChoose.PrintIndexType)
                    {
                        case EPrintIndexType.Index1:
                            {
                                ccc = SetHtmlStr();
                                break;
                            }
                        case EPrintIndexType.Index2:
                            {
                                ccc = SetHtmlStr2();
                                break;
                            }
                        case EPrintIndexType.Index3:
                            {
                                ccc = SetHtmlStr3();
                                break;
                            }
                        case EPrintIndexType.Index4:
                            {
                                ccc = SetHtmlStr4();
                                break;
                            }
                        case EPrintIndexType.Index5:
                            {
                                ccc = SetHtmlStr5();
                                break;
                            }
                        default:
                            {
                                ccc = SetHtmlStr();
                                break;
                            }
                    }
                }

                // The builders return an empty string, not null, when they have nothing to show,
                // so only an exception reaches the null branch in RunWorkerCompleted.
                e.Result = ccc;
            }
            catch
            {
                // Fetch and build errors are not rethrown; the null result makes
                // RunWorkerCompleted show a message and keep the page as it is.
                e.Result = null;
            }


        }

        /// <summary>
        /// Runs back on the UI thread, which allows access to the browser document.
        /// </summary>
        private void wdBackgroundStowage_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A null result means DoWork threw. The message shown is ShowWorkerIsBusy, and the
            // browser keeps its previous content.
            if (e.Result == null)
            {
                WinForm.Business.MessageLanguage.ShowWorkerIsBusy();
                return;
            }
            // Passes the whole HTML fragment as one string argument to the page's show function,
            // which places it in the page.
            webBrowser.Document.InvokeScript("show", new object[] { e.Result.ToString() });
        }



        /// <summary>
        /// Layout 1 has fourteen columns and one row per consignment, plus a second row when a
        /// consignment has two goods. It counts the consignments and sums the cash, delivery,
        /// receipt and monthly payments and the transit fee for a bold footer, and ends with the
        /// bill's fare line.
        /// </summary>
        private object SetHtmlStr()
        {
            StringBuilder sb = new StringBuilder();

            // Any other print type yields an empty string.
            if (m_printType == TaldaNia.LeasedLine.Ent.TypeCodeEnum.PrintIndexZero)
            {
                // Each build calls the service again, so a refresh shows the current consignments.
                IList<StrowZeroConsignList> stowList = stowageBllManage.GetStowageBillZeroByStowageId(m_StowID);
                // A null list yields an empty string. An empty list still yields the title, the
                // header row, a footer of zeros and the fare line.
                if (stowList != null)
                {
                    int i = 0;
                    decimal xj = 0;
                    decimal dj = 0;
                    decimal hj = 0;
                    decimal yuejie = 0;
                    decimal jiesuanfei = 0;
                    // Every text value from the bill or the user passes through HtmlText, so
                    // characters such as < or & stay text and cannot open tags.
                    sb.Append(string.Concat(new object[] { "<div class='head'> <br /><table align='center'><tr><td colspan=14 ><h1><strong>", HtmlText(TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationName), "零担清单表</strong></h1></td></tr>\r\n</table>\r\n</div>\r\n<div class='list_tit'><table><tr>\r\n<td colspan=14>运输合同：<em>", HtmlText(m_stowageBill.No), "</em> 配载日期：<em>", m_stowageBill.StartTime.ToString("yyyy-MM-dd"), "</em> 车牌号：<em>", HtmlText(m_stowageBill.PlateNumber), "</em> 司机：<em>", HtmlText(m_stowageBill.DriverName), "</em> \r\n 随车电话：<em>", HtmlText(m_stowageBill.CarPhone), "</em></td></tr></table></div>" }));
                    sb.Append("<br />");
                    // Header row of fourteen columns with percentage widths; the footer below is
                    // laid out to fill exactly these columns.
                    sb.Append("<div class='tasdis bbwh7'><table width='100%' border='1' cellspacing='0' cellpadding='0' class='tc t2' bordercolor='#000000'>\r\n                        <tr class='tbtp'><td style='width:6%'>托运单号</td><td style='width:9%'>货物名称</td><td style='width:3%'>数量</td><td style='width:9%'>收货单位</td><td style='width:8%'>联系电话</td>\r\n                        <td style='width:6%'>联系人</td><td style='width:5%'>现付</td><td style='width:5%'>到付</td><td style='width:5%'>回付</td><td style='width:5%'>月结</td>\r\n                        <td style='width:9%'>中转方</td><td style='width:5%'>中转费</td><td style='width:10%'>备注</td><td style='width:6%'>客户签收</td>");
                    // i counts the consignments for the footer's ticket count, and the five
                    // decimals collect the column totals as each row is written.
                    foreach (StrowZeroConsignList item in stowList)
                    {
                        string m_FilterReceiverContactAreaName = "";
                        // The receiver's area is cut down to a city name by FilterBadWords before
                        // it is encoded.
                        m_FilterReceiverContactAreaName = HtmlText(FilterBadWords(item.receiverContactAreaName));
                        i = i + 1;
                        xj = xj + item.cb_CashPayment;
                        dj = dj + item.cb_DeliveryPayment;
                        hj = hj + item.cb_ReceiptPayment;
                        yuejie = yuejie + item.cb_MonthlyPayment;
                        // t_Fee is nullable and is read through Value, so each consignment here
                        // must carry a transit fee.
                        jiesuanfei = jiesuanfei + item.t_Fee.Value;
                        string sn = "";
                            // Numbers of up to seven characters, and all numbers while m_isHandSn
                            // is true, print unchanged. Longer ones keep only their last seven
                            // characters with a dash after the fourth: A123456789 becomes 3456789
                            // and then 3456-789.
                            if (m_isHandSn || item.ConsgignSn.Length <= 7)
                            {
                                sn = item.ConsgignSn;
                            }
                            else
                            {
                                sn = item.ConsgignSn.Substring(item.ConsgignSn.Length - 7, 7);
                                sn = sn.Insert(4, "-");
                            }
                        // goodCount is the rowspan for the per-consignment cells, so they stretch
                        // over every goods row of that consignment.
                        int goodCount = item.goodNameLsit.Count;
                        // A single goods entry fills one row. Otherwise the first row carries
                        // goods 0 and all the shared cells, and a second row carries goods 1 only.
                        if (item.goodNameLsit == null || item.goodNameLsit.Count == 1)
                        {
                            sb.Append(string.Concat(new object[] { "<tr><td rowspan='", goodCount, "'>", HtmlText(sn), @"</td>
                                        <td >", HtmlText(item.goodNameLsit[0]), "</td><td >", item.goodCountList[0], "</td><td rowspan='", goodCount, "'>", m_FilterReceiverContactAreaName, "</td><td rowspan='", goodCount, "'>", HtmlText((item.receiverContactMobile + "/" + item.receiverContactTel).Trim(new char[] { '/' })), @"</td>
                                        <td rowspan='", goodCount, "'>", HtmlText(item.receiverContactName), "</td><td rowspan='", goodCount, "'>", item.cb_CashPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_DeliveryPayment.ToString("0"), @"</td>
                                        <td rowspan='", goodCount, "'>", item.cb_ReceiptPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_MonthlyPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", HtmlText(item.t_Transitside), "</td><td rowspan='", goodCount, "'>", item.t_Fee.Value.ToString("0"), "</td><td rowspan='", goodCount, "'>", HtmlText(item.cb_Remark), "</td> <td></td></tr>" }));
                        }
                        else
                        {

                            // Same cells as the single-goods row, except that the signature cell
                            // also gets the rowspan, so it covers the second goods row.
                            sb.Append(string.Concat(new object[] { "<tr><td rowspan='", goodCount, "'>", HtmlText(sn), @"</td>
                                        <td >", HtmlText(item.goodNameLsit[0]), "</td><td >", item.goodCountList[0], "</td><td rowspan='", goodCount, "'>", m_FilterReceiverContactAreaName, "</td><td rowspan='", goodCount, "'>", HtmlText((item.receiverContactMobile + "/" + item.receiverContactTel).Trim(new char[] { '/' })), @"</td>
                                        <td rowspan='", goodCount, "'>", HtmlText(item.receiverContactName), "</td><td rowspan='", goodCount, "'>", item.cb_CashPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_DeliveryPayment.ToString("0"), @"</td>
                                        <td rowspan='", goodCount, "'>", item.cb_ReceiptPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_MonthlyPayment.ToString("0.0"), "</td><td rowspan='", goodCount, "'>", HtmlText(item.t_Transitside), "</td><td rowspan='", goodCount, "'>", item.t_Fee.Value.ToString("0"), "</td><td rowspan='", goodCount, "'>", HtmlText(item.cb_Remark), "</td><td rowspan='", goodCount, @"'></td></tr>" }));

                            // This row holds only the name and count cells; the rowspan cells of
                            // the row above fill its other columns.
                            sb.Append(string.Concat(new object[] { "<tr><td>", HtmlText(item.goodNameLsit[1]), "</td><td >", item.goodCountList[1], "</td> </tr>" }));

                        }

                    }
                    // The footer spans all fourteen header columns. The label cell plus colspan 5
                    // cover six, then come four payment totals, an empty transit-party cell, the
                    // fee total and colspan 2, giving 6 + 4 + 1 + 1 + 2 = 14.
                    sb.Append(string.Concat(new object[] { "<tr><td style='font-weight:bold'>合计：</td><td colspan=5 style='text-align:left;font-weight:bold'>", i, "票</td><td style='font-weight:bold'>", xj.ToString("0"), "</td><td style='font-weight:bold'>", dj.ToString("0"), @"</td>
                                     <td style='font-weight:bold'>", hj.ToString("0"), "</td><td style='font-weight:bold'>", yuejie.ToString("0"), "</td><td></td><td style='font-weight:bold'>", jiesuanfei.ToString("0"), "</td><td colspan=2></td></tr>" }));

                    sb.Append("</table></div>");
                    sb.Append("<br />");
                    // The bill's spot, receipt and delivery fares print with one decimal, the same
                    // as in every layout's fare line.
                    sb.Append("<table><tr><td colspan=14>" + "现付车费：<em>" + m_stowageBill.SpotCost.ToString("0.0") + "</em> " + "回付车费：<em>" + m_stowageBill.ReceiptCost.ToString("0.0") + "</em> " + "</em>到付车费：<em>" + m_stowageBill.DeliveryCost.ToString("0.0") + "</em> \r\n 备注：<em>" + HtmlText(m_stowageBill.Remark) + "</em></td></tr></table>");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Layout 3 has eighteen columns, with a running row number and with weight, volume and
        /// packing for each goods line. Its notes column appends the delivery payment to the
        /// pick-up type. Consignments are sorted by consignment number before printing.
        /// </summary>
        private object SetHtmlStr3()
        {
            StringBuilder sb = new StringBuilder();
            if (m_printType == TaldaNia.LeasedLine.Ent.TypeCodeEnum.PrintIndexZero)
            {
              
                IList<StrowZeroConsignList> stowList = stowageBllManage.GetStowageBillZeroByStowageId(m_StowID);
                if (stowList != null)
                {

                    // Sorting by ConsgignSn makes the row numbers j follow the consignment
                    // numbers.
                    stowList = stowList.OrderBy(x => x.ConsgignSn).ToList();
               


                    int j = 0;
                    decimal xj = 0;
                    decimal dj = 0;
                    decimal hj = 0;
                    decimal tuihuifanhuan = 0;
                    decimal fufei = 0;
                    decimal totalfee = 0;
                    sb.Append(string.Concat(new object[] { "<div class='head'>\r\n  <br /><table align='center'><tr><td colspan=18 ><h1><strong>", HtmlText(TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationName), "零担清单表</strong></h1></td></tr>\r\n</table>\r\n</div>\r\n<div class='list_tit'><table><tr>\r\n<td colspan=18>运输合同：<em>", HtmlText(m_stowageBill.No), "</em> 配载日期：<em>", m_stowageBill.StartTime.ToString("yyyy-MM-dd"), "</em> 车牌号：<em>", HtmlText(m_stowageBill.PlateNumber), "</em> 司机：<em>", HtmlText(m_stowageBill.DriverName), "</em> \r\n随车电话：<em>", HtmlText(m_stowageBill.CarPhone), "</em></td></tr></table></div>" }));
                    sb.Append("<br />");
                    // Eighteen header columns: number, consignment, destination, five goods
                    // columns, seven money and transit columns, then receiver company, phone and
                    // notes.
                    sb.Append("<div class='tasdis bbwh7'><table width='99%' border='1' cellspacing='0' cellpadding='0' class='tc t2' bordercolor='#000000'>\r\n                        <tr class='tbtp'><td style='width:5%'>序号</td><td style='width:6%'>运单号</td><td style='width:6%'>目的站</td><td style='width:6%'>品名</td><td style='width:5%'>件数</td><td style='width:5%'>重量</td><td style='width:5%'>体积</td>\r\n                        <td style='width:5%'>包装</td><td style='width:5%'>现付</td><td style='width:5%'>到付</td><td style='width:5%'>回付</td><td style='width:5%'>返利</td><td style='width:6%'>代收款</td><td style='width:5%'>车费</td><td style='width:5%'>转/送</td>\r\n                        <td style='width:7%'>收件单位</td><td style='width:7%'>电话</td><td style='width:10%'>事项</td>");
                    foreach (StrowZeroConsignList item in stowList)
                    {
                        j = j + 1;
                        xj = xj + item.cb_CashPayment;
                        dj = dj + item.cb_DeliveryPayment;
                        hj = hj + item.cb_ReceiptPayment;
                        // y is the sum of this consignment's two kickback amounts. It fills one
                        // cell and feeds the tuihuifanhuan total.
                        decimal y= item.cb_KickbackCashPayment + item.cb_KickbackReceiptPayment;
                        tuihuifanhuan = tuihuifanhuan + y;
                        fufei = fufei + item.cb_CareOfCharges;
                        totalfee = totalfee + item.t_Fee.Value;
                        string sn = "";
                        if (m_isHandSn || item.ConsgignSn.Length <= 7)
                        {
                            sn = item.ConsgignSn;
                        }
                        else
                        {
                            // As in layout 2, and unlike layouts 1, 4 and 5, the last seven
                            // characters are kept without a dash.
                            sn = item.ConsgignSn.Substring(item.ConsgignSn.Length - 7, 7);
                        }

                        int goodCount = item.goodNameLsit.Count;
                        string PickUpType = item.PickUpType;
                        // When there is a delivery payment it is appended to the pick-up type, and
                        // trimming slashes removes the separator left behind by an empty type. An
                        // empty type with a payment of 50 gives /到付50元, which is trimmed to 到付50元.
                        if (item.cb_DeliveryPayment > 0)
                        {
                            PickUpType = PickUpType + "/到付" + item.cb_DeliveryPayment.ToString("0") + "元";
                        }
                        PickUpType = HtmlText(PickUpType.Trim(new char[] { '/' }));
                        // Two goods produce two rows. Every cell outside the five goods columns
                        // spans both rows through goodCount.
                        if (item.goodNameLsit == null || item.goodNameLsit.Count == 1)
                        {                           
                            sb.Append(string.Concat(new object[] { "<tr><td rowspan='", goodCount, "'>", j, "</td><td rowspan='", goodCount, "'>", HtmlText(sn), "</td><td rowspan='", goodCount, "'>", HtmlText(item.ParentBranchInfoNameEnd),
                                        "</td>\r\n                            <td>", HtmlText(item.goodNameLsit[0]), "</td><td>", item.goodCountList[0], "</td><td>", item.goodWeight[0].ToString("0.0"), "</td><td>", item.goodVolumn[0].ToString("0.0"), "</td><td>", HtmlText(item.goodUnitType[0]),
                                        "</td>\r\n                            <td rowspan='", goodCount, "'>", item.cb_CashPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_DeliveryPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_ReceiptPayment.ToString("0"),
                                        "</td>  \r\n                            <td rowspan='", goodCount, "'>", y.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_CareOfCharges.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.t_Fee.Value.ToString("0"),
                                        "</td>\r\n                            <td rowspan='", goodCount, "'>", HtmlText(item.t_Transitside),
                                        "</td>                          \r\n                            <td rowspan='", goodCount, "'>", HtmlText(item.receiverContactCorp), "</td><td rowspan='", goodCount, "'>", HtmlText((item.receiverContactMobile + "/" + item.receiverContactTel).Trim(new char[] { '/' })),
                                        "</td>\r\n                            <td rowspan='", goodCount, "'>", PickUpType, "</td>" }));
                        }
                        else
                        {

                            sb.Append(string.Concat(new object[] { "<tr><td rowspan='", goodCount, "'>", j, "</td><td rowspan='", goodCount, "'>", HtmlText(sn), "</td><td rowspan='", goodCount, "'>", HtmlText(item.ParentBranchInfoNameEnd),
                                        "</td>\r\n                            <td>", HtmlText(item.goodNameLsit[0]), "</td><td>", item.goodCountList[0], "</td><td>", item.goodWeight[0].ToString("0.0"), "</td><td>", item.goodVolumn[0].ToString("0.0"), "</td><td>", HtmlText(item.goodUnitType[0]),
                                        "</td>\r\n                            <td rowspan='", goodCount, "'>", item.cb_CashPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_DeliveryPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_ReceiptPayment.ToString("0"),
                                        "</td>\r\n                            <td rowspan='", goodCount, "'>", y.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_CareOfCharges.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.t_Fee.Value.ToString("0"),
                                        "</td>\r\n                            <td rowspan='", goodCount, "'>", HtmlText(item.t_Transitside),
                                        "</td>\r\n                            <td rowspan='", goodCount, "'>", HtmlText(item.receiverContactCorp), "</td><td rowspan='", goodCount, "'>", HtmlText((item.receiverContactMobile + "/" + item.receiverContactTel).Trim(new char[] { '/' })),
                                        "</td>\r\n                            <td rowspan='", goodCount, "'>", PickUpType, "</td>" }));

                            // Second goods row: the name, count, weight, volume and packing of
                            // goods 1.
                            sb.Append(string.Concat(new object[] { "<tr> <td>", HtmlText(item.goodNameLsit[1]), "</td><td>", item.goodCountList[1], "</td><td>", item.goodWeight[1].ToString("0.0"), "</td><td>", item.goodVolumn[1].ToString("0.0"), "</td><td>", HtmlText(item.goodUnitType[1]), "</td></tr>" }));

                        }

                    }
                    // The label plus colspan 7 cover the first eight columns, six totals follow,
                    // and colspan 4 closes the last four, giving 8 + 6 + 4 = 18.
                    sb.Append(string.Concat(new object[] { "<tr><td style='font-weight:bold'>合计：</td><td colspan=7 style='text-align:left;font-weight:bold'>", j, "票</td><td style='font-weight:bold'>", xj.ToString("0"), "</td><td style='font-weight:bold'>", dj.ToString("0"), @"</td>
                                     <td style='font-weight:bold'>", hj.ToString("0"), "</td><td style='font-weight:bold'>", tuihuifanhuan.ToString("0"), "</td><td style='font-weight:bold'>", fufei.ToString("0"), "</td><td style='font-weight:bold'>", totalfee.ToString("0"), @"</td>
                                     <td colspan=4></td></tr>" }));

                    sb.Append("</table></div>");
                    sb.Append("<br />");
                    sb.Append("<table><tr><td colspan=18>" + "现付车费：<em>" + m_stowageBill.SpotCost.ToString("0.0") + "</em>" + "回付车费：<em>" + m_stowageBill.ReceiptCost.ToString("0.0") + "</em>" + "</em>到付车费：<em>" + m_stowageBill.DeliveryCost.ToString("0.0") + "</em>\r\n" + "备注：<em>" + HtmlText(m_stowageBill.Remark) + "</em></td></tr></table>");

                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Layout 2 has twenty-one columns, adding the shipper phone, receiver address and company,
        /// the add date, the real transit party and the transit id. Each row shows a balance: the
        /// three payments minus the two kickbacks. Consignments are sorted by consignment number.
        /// </summary>
        private object SetHtmlStr2()
        {
            StringBuilder sb = new StringBuilder();
            if (m_printType == TaldaNia.LeasedLine.Ent.TypeCodeEnum.PrintIndexZero)
            {
                IList<StrowZeroConsignList> stowList = stowageBllManage.GetStowageBillZeroByStowageId(m_StowID);
                if (stowList != null)
                {

                    stowList = stowList.OrderBy(x => x.ConsgignSn).ToList();

                    int j = 0;
                    decimal xj = 0;
                    decimal dj = 0;
                    decimal hj = 0;
                    decimal tuihuifanhuan = 0;
                

                    sb.Append(string.Concat(new object[] { "<div class='head'> <br /><table align='center'><tr><td colspan=20 ><h1><strong>", HtmlText(TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationName), "零担清单表</strong></h1></td></tr>\r\n</table>\r\n</div>\r\n<div class='list_tit'><table><tr>\r\n<td colspan=20>运输合同：<em>", HtmlText(m_stowageBill.No), "</em>配载日期：<em>", m_stowageBill.StartTime.ToString("yyyy-MM-dd"), "</em> 车牌号：<em>", HtmlText(m_stowageBill.PlateNumber), "</em> 司机：<em>", HtmlText(m_stowageBill.DriverName), "</em> \r\n 随车电话：<em>", HtmlText(m_stowageBill.CarPhone), "</em></td></tr></table></div>" }));
                    sb.Append("<br />");
                    // Twenty-one header columns, with the money block listing delivery before
                    // cash.
                    sb.Append("<div class='tasdis bbwh7'><table width='99%' border='1' cellspacing='0' cellpadding='0' class='tc t2' bordercolor='#000000'>\r\n                        <tr class='tbtp'><td style='width:4%'>序号</td><td style='width:5%'>运单号</td><td style='width:6%'>发货电话</td><td style='width:5%'>货名</td><td style='width:4%'>件数</td><td style='width:5%'>包装形式</td><td style='width:4%'>重量</td><td style='width:4%'>体积</td>\r\n                        <td style='width:5%'>目的地</td><td style='width:5%'>收货人</td><td style='width:4%'>到付</td><td style='width:4%'>现付</td><td style='width:4%'>回付</td><td style='width:4%'>返款</td><td style='width:4%'>余额</td><td style='width:5%'>联系方式</td><td style='width:4%'>提送</td>\r\n                        <td style='width:6%'>备注</td><td style='width:5%'>日期</td><td style='width:8%'>中转公司</td><td style='width:6%'>单号</td>");
                    foreach (StrowZeroConsignList item in stowList)
                    {
                        j = j + 1;
                        xj = xj + item.cb_CashPayment;
                        dj = dj + item.cb_DeliveryPayment;
                        hj = hj + item.cb_ReceiptPayment;
                        decimal y11 = item.cb_KickbackCashPayment + item.cb_KickbackReceiptPayment;
                        tuihuifanhuan = tuihuifanhuan + y11;
                     
                        string sn = "";
                        if (m_isHandSn || item.ConsgignSn.Length <= 7)
                        {
                            sn = item.ConsgignSn;
                        }
                        else
                        {
                            sn = item.ConsgignSn.Substring(item.ConsgignSn.Length - 7, 7);
                        }
                        // In this layout the weight and volume of each goods line print with one
                        // decimal.
                        int goodCount = item.goodNameLsit.Count;
                        // Here y holds the encoded pick-up type, not a kickback sum as in layout
                        // 3.
                        string y = HtmlText(item.PickUpType);

                        // Mobile and landline are joined with a slash, and trimming removes the
                        // slash when one side is empty, so a mobile number alone prints without a
                        // separator.
                        string shipper = item.shipperContactMobile + "/" + item.shipperContactTel;
                        shipper = HtmlText(shipper.Trim(new char[] { '/' }));

                        string receiver = item.receiverContactMobile + "/" + item.receiverContactTel;
                        receiver = HtmlText(receiver.Trim(new char[] { '/' }));

                        // Balance example: cash 100, delivery 50, receipt 0 and kickbacks of 20
                        // and 0 give 100 + 50 + 0 - 20 - 0 = 130.
                        decimal totalamount = item.cb_CashPayment + item.cb_DeliveryPayment + item.cb_ReceiptPayment - item.cb_KickbackCashPayment - item.cb_KickbackReceiptPayment;
                        if (item.goodNameLsit == null || item.goodNameLsit.Count == 1)
                        {
                          
                            // The payment cells run delivery, cash, receipt, matching the header
                            // order. The add date prints as month and day without leading zeros,
                            // joined by a dot.
                            sb.Append(string.Concat(new object[] { "<tr><td rowspan='", goodCount, "'>", j, "</td><td rowspan='", goodCount, "'>", HtmlText(sn), "</td><td rowspan='", goodCount, "'>", shipper,
                                        "</td>\r\n                            <td>", HtmlText(item.goodNameLsit[0]), "</td><td>", item.goodCountList[0], "</td><td>", HtmlText(item.goodUnitType[0]), "</td><td>", item.goodWeight[0].ToString("0.0"), "</td><td>", item.goodVolumn[0].ToString("0.0"), "</td><td rowspan='", goodCount, "'>", HtmlText(item.receiverContactAddress), "</td><td rowspan='", goodCount, "'>", HtmlText(item.receiverContactCorp),
                                        "</td>\r\n                            <td rowspan='", goodCount, "'>", item.cb_DeliveryPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_CashPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_ReceiptPayment.ToString("0"),
                                        "</td>  \r\n                            <td rowspan='", goodCount, "'>", (item.cb_KickbackCashPayment + item.cb_KickbackReceiptPayment).ToString("0"), "</td><td rowspan='", goodCount, "'>", totalamount.ToString("0"), "</td><td rowspan='", goodCount, "'>", receiver, "</td><td rowspan='", goodCount, "'>", y,
                                        "</td>\r\n                            <td rowspan='", goodCount, "'>", HtmlText(item.cb_Remark),
                                        "</td>                          \r\n                            <td rowspan='", goodCount, "'>", item.cb_AddTime.ToString("M.d"), "</td><td rowspan='", goodCount, "'>", HtmlText(item.Real_Transitside),
                                        "</td>\r\n                            <td rowspan='", goodCount, "'>", HtmlText(item.TransitId), "</td>" }));


                        }
                        else
                        {

                            sb.Append(string.Concat(new object[] { "<tr><td rowspan='", goodCount, "'>", j, "</td><td rowspan='", goodCount, "'>", HtmlText(sn), "</td><td rowspan='", goodCount, "'>", shipper,
                                        "</td>\r\n                            <td>", HtmlText(item.goodNameLsit[0]), "</td><td>", item.goodCountList[0], "</td><td>", HtmlText(item.goodUnitType[0]), "</td><td>", item.goodWeight[0].ToString("0.0"), "</td><td>", item.goodVolumn[0].ToString("0.0"), "</td><td rowspan='", goodCount, "'>", HtmlText(item.receiverContactAddress), "</td><td rowspan='", goodCount, "'>", HtmlText(item.receiverContactCorp),
                                        "</td>\r\n                            <td rowspan='", goodCount, "'>", item.cb_DeliveryPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_CashPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_ReceiptPayment.ToString("0"),
                                        "</td>  \r\n                            <td rowspan='", goodCount, "'>", (item.cb_KickbackCashPayment + item.cb_KickbackReceiptPayment).ToString("0"), "</td><td rowspan='", goodCount, "'>", totalamount.ToString("0"), "</td><td rowspan='", goodCount, "'>", receiver, "</td><td rowspan='", goodCount, "'>", y,
                                        "</td>\r\n                            <td rowspan='", goodCount, "'>", HtmlText(item.cb_Remark),
                                        "</td>                          \r\n                            <td rowspan='", goodCount, "'>", item.cb_AddTime.ToString("M.d"), "</td><td rowspan='", goodCount, "'>", HtmlText(item.Real_Transitside),
                                        "</td>\r\n                            <td rowspan='", goodCount, "'>", HtmlText(item.TransitId), "</td>" }));

                            // Second goods row: name, count, packing, weight and volume of goods
                            // 1.
                            sb.Append(string.Concat(new object[] { "<tr> <td>", HtmlText(item.goodNameLsit[1]), "</td><td>", item.goodCountList[1], "</td><td>", HtmlText(item.goodUnitType[1]), "</td><td>", item.goodWeight[1].ToString("0.0"), "</td><td>",
                                      item.goodVolumn[1].ToString("0.0"), "</td></tr>" }));
                          

                        }

                    }

                    // The label plus colspan 9 fill ten columns, then come the delivery, cash,
                    // receipt, kickback and balance totals, then colspan 6, giving 10 + 5 + 6 =
                    // 21. The balance total equals the sum of the row balances.
                    sb.Append(string.Concat(new object[] { "<tr><td style='font-weight:bold'>合计：</td><td colspan=9 style='text-align:left;font-weight:bold'>", j, "票</td><td style='font-weight:bold'>", dj.ToString("0"), "</td><td style='font-weight:bold'>", xj.ToString("0"), @"</td>
                                     <td style='font-weight:bold'>", hj.ToString("0"), "</td><td style='font-weight:bold'>", tuihuifanhuan.ToString("0"), "</td><td style='font-weight:bold'>", (xj + dj + hj - tuihuifanhuan).ToString("0"), @"</td>
                                     <td colspan=6></td></tr>" }));

                    sb.Append("</table></div>");
                    sb.Append("<br />");
                    sb.Append("<table><tr><td colspan=20>" + "现付车费：<em>" + m_stowageBill.SpotCost.ToString("0.0") + "</em> " + "回付车费：<em>" + m_stowageBill.ReceiptCost.ToString("0.0") + "</em> " + "</em>到付车费：<em>" + m_stowageBill.DeliveryCost.ToString("0.0") + "</em> \r\n 备注：<em>" + HtmlText(m_stowageBill.Remark) + "</em></td></tr></table>");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Layout 4 has twelve columns, a weight for each goods line, and one weight-total cell
        /// shared by all consignments that carry the same carInfoCode. Consignments are sorted by
        /// carInfoCode so that each group sits in adjacent rows. The first consignment of a group
        /// computes the group total and prints it with a rowspan over all the rows of the group.
        /// </summary>
        private object SetHtmlStr4()
        {
            StringBuilder sb = new StringBuilder();

            if (m_printType == TaldaNia.LeasedLine.Ent.TypeCodeEnum.PrintIndexZero)
            {
                IList<StrowZeroConsignList> stowList = stowageBllManage.GetStowageBillZeroByStowageId(m_StowID);
                // Ordering by carInfoCode gathers equal codes into one run, which the single
                // comparison against y below relies on.
                stowList = stowList.OrderBy(x => x.carInfoCode).ToList();
                if (stowList != null)
                {
                    int j = 0;
                    decimal xj = 0;
                    decimal dj = 0;
                    decimal hj = 0;
                   
                    decimal fufei = 0;

                    // ttlAmount and ttlWeight add goods counts and weights over every goods line.
                    // Each weight is cast to int on its own, so 2.7 and 3.6 add up to 2 + 3 = 5.
                    int ttlAmount = 0;
                    int ttlWeight = 0;


                    sb.Append(string.Concat(new object[] { "<div class='head'> <br /><table align='center'><tr><td colspan=14 ><h1><strong>", HtmlText(TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationName), "零担清单表</strong></h1></td></tr>\r\n</table>\r\n</div>\r\n<div class='list_tit'><table><tr>\r\n<td colspan=11>运输合同：<em>", HtmlText(m_stowageBill.No), "</em> 配载日期：<em>", m_stowageBill.StartTime.ToString("yyyy-MM-dd"), "</em> 车牌号：<em>", HtmlText(m_stowageBill.PlateNumber), "</em> 司机：<em>", HtmlText(m_stowageBill.DriverName), "</em> \r\n 随车电话：<em>", HtmlText(m_stowageBill.CarPhone), "</em></td></tr></table></div>" }));
                    sb.Append("<br />");
                    // Twelve columns; the 重量合计 column holds the shared group total.
                    sb.Append("<div class='tasdis bbwh7'><table width='100%' border='1' cellspacing='0' cellpadding='0' class='tc t2' bordercolor='#000000'>\r\n                        <tr class='tbtp'><td style='width:6%'>托运单号</td><td style='width:6%'>联系人</td><td style='width:9%'>货物名称</td><td style='width:3%'>数量</td><td style='width:9%'>重量(kg)</td>\r\n                        <td style='width:9%'>重量合计</td><td style='width:8%'>联系电话</td>\r\n                        <td style='width:5%'>现付</td><td style='width:5%'>到付</td>\r\n                        <td style='width:5%'>代收货款</td><td style='width:10%'>备注</td><td style='width:6%'>客户签收</td>");
                   
                    // y holds the carInfoCode of the group whose total was printed last; a row
                    // with a different non-empty code starts a new group.
                    string y = "";
                    foreach (StrowZeroConsignList item in stowList)
                    {
                        string f = FilterBadWords(item.receiverContactAreaName);
                        j = j + 1;
                        xj = xj + item.cb_CashPayment;
                        dj = dj + item.cb_DeliveryPayment;
                        hj = hj + item.cb_ReceiptPayment;
                    
                        fufei = fufei + item.cb_CareOfCharges;
                        string sn = "";                       
                        if (m_isHandSn || item.ConsgignSn.Length <= 7)
                        {
                            sn = item.ConsgignSn;
                        }
                        else
                        {
                            sn = item.ConsgignSn.Substring(item.ConsgignSn.Length - 7, 7);
                            // Same seven-character cut with a dash as layout 1.
                            sn = sn.Insert(4, "-");
                        }
                             

                        int goodCount = item.goodNameLsit.Count;

                        // totleWeight and sumCount are filled only for the first consignment of a
                        // group, and isFirst tells the output code to emit the shared total cell.
                        decimal totleWeight = 0;

                        bool isFirst = false;

                        int sumCount = 0;
                        // Rows with an empty code never start a group and never change y.
                        if (!string.IsNullOrEmpty(item.carInfoCode) && item.carInfoCode != y)
                        {
                           
                            // Collects every consignment with this code. sumCount counts the table
                            // rows the group takes, one per goods line. A consignment with two
                            // goods weighing 10 and 5 plus one with a single good of 3 gives
                            // totleWeight 18 and sumCount 3, so the total cell spans three rows.
                            List<StrowZeroConsignList> sumGoods = stowList.Where(x => x.carInfoCode == item.carInfoCode).ToList();
                            y = item.carInfoCode;
                            isFirst = true;
                            foreach (StrowZeroConsignList WeightItem in sumGoods)
                            {
                                // At most the first two weights of a consignment are added,
                                // matching the two goods rows this layout prints.
                                if (WeightItem.goodWeight.Count == 2)
                                {
                                    totleWeight += WeightItem.goodWeight[0];
                                    totleWeight += WeightItem.goodWeight[1];
                                    sumCount += 2;
                                }
                                else
                                {
                                    totleWeight += WeightItem.goodWeight[0];
                                    sumCount++;
                                }
                                   
                            }
                        }

                        if (item.goodNameLsit == null || item.goodNameLsit.Count == 1)
                        {
                            ttlAmount += item.goodCountList[0];
                            ttlWeight += (int)(item.goodWeight[0]);

                            // A row with a code either opens the group's total cell (isFirst) or
                            // leaves that column to the rowspan started by the group's first row.
                            if (!string.IsNullOrEmpty(item.carInfoCode))
                            {
                                if (isFirst)
                                {
                                    // Only this branch emits the total cell, with rowspan sumCount
                                    // instead of goodCount.
                                    sb.Append(string.Concat(new object[] { "<tr><td rowspan='", goodCount, "'>", HtmlText(sn), "</td><td rowspan='", goodCount, "'>", HtmlText(item.receiverContactName), @"</td>
                                        <td >", HtmlText(item.goodNameLsit[0]), "</td><td >", item.goodCountList[0], "</td><td>", item.goodWeight[0].ToString("0"), @"</td>  <td rowspan='", sumCount, "'>", totleWeight.ToString("0"),
                                          "</td>\r\n                                               <td rowspan='", goodCount, "'>", HtmlText((item.receiverContactMobile + "/" + item.receiverContactTel).Trim(new char[] { '/' })), @"</td>
                                        <td rowspan='", goodCount, "'>", item.cb_CashPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_DeliveryPayment.ToString("0"), @"</td>
                                        <td rowspan='", goodCount, "'>", item.cb_CareOfCharges.ToString("0"), "</td><td rowspan='", goodCount, "'>", HtmlText(item.cb_Remark), @"</td> <td></td></tr>" }));

                                }
                                else
                                {
                                    // Later member of a group: it has no weight-total cell,
                                    // because that column is already covered from above.
                                    sb.Append(string.Concat(new object[] { "<tr><td rowspan='", goodCount, "'>", HtmlText(sn), "</td> <td rowspan='", goodCount, "'>", HtmlText(item.receiverContactName), @"</td>
                                        <td >", HtmlText(item.goodNameLsit[0]), "</td><td >", item.goodCountList[0], "</td><td>", item.goodWeight[0].ToString("0"), @"</td>
                                               <td rowspan='", goodCount, "'>", HtmlText((item.receiverContactMobile + "/" + item.receiverContactTel).Trim(new char[] { '/' })), @"</td>
                                       <td rowspan='", goodCount, "'>", item.cb_CashPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_DeliveryPayment.ToString("0"), @"</td>
                                        <td rowspan='", goodCount, "'>", item.cb_CareOfCharges.ToString("0"), "</td><td rowspan='", goodCount, "'>", HtmlText(item.cb_Remark), @"</td> <td></td></tr>" }));

                                }
                            }
                            else
                            {
                                // Without a code there is no group, so the row prints its own
                                // weight in both the weight and the weight-total columns.
                                sb.Append(string.Concat(new object[] { "<tr><td rowspan='", goodCount, "'>", HtmlText(sn), "</td> <td rowspan='", goodCount, "'>", HtmlText(item.receiverContactName), @"</td>
                                        <td >", HtmlText(item.goodNameLsit[0]), "</td><td >", item.goodCountList[0], "</td><td>", item.goodWeight[0].ToString("0"),
                                   "</td><td>", item.goodWeight[0].ToString("0"), @"</td>
                                               <td rowspan='", goodCount, "'>", HtmlText((item.receiverContactMobile + "/" + item.receiverContactTel).Trim(new char[] { '/' })), @"</td>
                                        <td rowspan='", goodCount, "'>", item.cb_CashPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_DeliveryPayment.ToString("0"), @"</td>
                                        <td rowspan='", goodCount, "'>", item.cb_CareOfCharges.ToString("0"), "</td><td rowspan='", goodCount, "'>", HtmlText(item.cb_Remark), @"</td> <td></td></tr>" }));
                            }

                        }
                        else
                        {

                            // Both goods lines count toward the footer totals.
                            ttlAmount += item.goodCountList[0];
                            ttlAmount += item.goodCountList[1];
                            ttlWeight += (int)(item.goodWeight[0]);
                            ttlWeight += (int)(item.goodWeight[1]);

                            if (!string.IsNullOrEmpty(item.carInfoCode))
                            {
                                if (isFirst)
                                {
                                    // First row of a group for a two-goods consignment; the total
                                    // cell opened here also covers the second goods row written
                                    // next and the rows of the later group members.
                                    sb.Append(string.Concat(new object[] { "<tr><td rowspan='", goodCount, "'>", HtmlText(sn), "</td> <td rowspan='", goodCount, "'>", HtmlText(item.receiverContactName), @"</td>
                                        <td >", HtmlText(item.goodNameLsit[0]), "</td><td >", item.goodCountList[0], "</td><td>", item.goodWeight[0].ToString("0"),"</td> <td rowspan='",sumCount,"'>", totleWeight.ToString("0"), @"</td>
                                        <td rowspan='", goodCount, "'>", HtmlText((item.receiverContactMobile + "/" + item.receiverContactTel).Trim(new char[] { '/' })), @"</td>
                                        <td rowspan='", goodCount, "'>", item.cb_CashPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_DeliveryPayment.ToString("0"), @"</td>
                                       <td rowspan='", goodCount, "'>", item.cb_CareOfCharges.ToString("0"), "</td><td rowspan='", goodCount, "'>", HtmlText(item.cb_Remark), "</td><td rowspan='", goodCount, "'></td></tr>" }));
                                    // Second goods row; its weight-total column is covered by the
                                    // group cell opened above.
                                    sb.Append(string.Concat(new object[] { "<tr><td>", HtmlText(item.goodNameLsit[1]), "</td><td >", item.goodCountList[1], "</td> <td >", item.goodWeight[1].ToString("0"), "</td></tr>" }));
                                }
                                else
                                {
                                    sb.Append(string.Concat(new object[] { "<tr><td rowspan='", goodCount, "'>", HtmlText(sn), "</td> <td rowspan='", goodCount, "'>", HtmlText(item.receiverContactName), @"</td>
                                        <td >", HtmlText(item.goodNameLsit[0]), "</td><td >", item.goodCountList[0], "</td><td>", item.goodWeight[0].ToString("0"), "</td><td rowspan='", goodCount, "'>", HtmlText((item.receiverContactMobile + "/" + item.receiverContactTel).Trim(new char[] { '/' })), @"</td>
                                     <td rowspan='", goodCount, "'>", item.cb_CashPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_DeliveryPayment.ToString("0"), @"</td>
                                       <td rowspan='", goodCount, "'>", item.cb_CareOfCharges.ToString("0"), "</td><td rowspan='", goodCount, "'>", HtmlText(item.cb_Remark), "</td><td rowspan='", goodCount, "'></td></tr>" }));
                                    sb.Append(string.Concat(new object[] { "<tr><td>", HtmlText(item.goodNameLsit[1]), "</td><td >", item.goodCountList[1], "</td> <td >", item.goodWeight[1].ToString("0"), "</td></tr>" }));


                                }
                            }
                            else
                            {
                                // No code and two goods: the total cell adds the two weights and
                                // spans both rows, so weights of 10 and 5 give 15.
                                sb.Append(string.Concat(new object[] { "<tr><td rowspan='", goodCount, "'>", HtmlText(sn), "</td>  <td rowspan='", goodCount, "'>", HtmlText(item.receiverContactName), @"</td>
                                        <td >", HtmlText(item.goodNameLsit[0]), "</td><td >", item.goodCountList[0], "</td><td>", item.goodWeight[0].ToString("0"), "</td><td rowspan='", goodCount, "'>", (item.goodWeight[0] + item.goodWeight[1]).ToString("0"), "</td><td rowspan='", goodCount, "'>", HtmlText((item.receiverContactMobile + "/" + item.receiverContactTel).Trim(new char[] { '/' })), @"</td>
                                    <td rowspan='", goodCount, "'>", item.cb_CashPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_DeliveryPayment.ToString("0"), @"</td>
                                       <td rowspan='", goodCount, "'>", item.cb_CareOfCharges.ToString("0"), "</td><td rowspan='", goodCount, "'>", HtmlText(item.cb_Remark), "</td><td rowspan='", goodCount, "'></td></tr>" }));
                                sb.Append(string.Concat(new object[] { "<tr><td>", HtmlText(item.goodNameLsit[1]), "</td><td >", item.goodCountList[1], "</td> <td >", item.goodWeight[1].ToString("0"), "</td></tr>" }));

                            }

                        }

                    }
                    // Footer cells: label, ticket count, an empty cell, the count total, the
                    // weight total under the weight column, colspan 2, then the cash, delivery and
                    // care-of-charge totals and colspan 2, filling 1+1+1+1+1+2+1+1+1+2 = 12
                    // columns.
                    sb.Append(string.Concat(new object[] { "<tr><td style='font-weight:bold'>合计：</td><td colspan=1 style='text-align:left;font-weight:bold'>", j, "票</td>" +
                        "<td></td><td style='font-weight:bold'>", ttlAmount, "</td>\r\n                                <td style='font-weight:bold'>", ttlWeight, "</td><td colspan=2></td><td style='font-weight:bold'>", xj.ToString("0"), "</td><td style='font-weight:bold'>", dj.ToString("0"),
                        "</td>\r\n                                   <td style='font-weight:bold'>", fufei.ToString("0"), "</td><td colspan=2></td></tr>" }));

                    sb.Append("</table></div>");
                    sb.Append("<br />");
                    sb.Append("<table><tr><td colspan=13>" + "现付车费：<em>" + m_stowageBill.SpotCost.ToString("0.0") + "</em> " + "回付车费：<em>" + m_stowageBill.ReceiptCost.ToString("0.0") + "</em> " + "</em>到付车费：<em>" + m_stowageBill.DeliveryCost.ToString("0.0") + "</em> \r\n 备注：<em>" + HtmlText(m_stowageBill.Remark) + "</em></td></tr></table>");
                }
            }
            return sb.ToString();
        }


        /// <summary>
        /// Layout 5 has sixteen columns: a shipper-to-receiver area column, the shipper's contact
        /// details, the back receipt count and an empty signature cell. Its footer totals the cash,
        /// delivery and receipt payments and the transit fee. Consignments print in the order the
        /// service returns them.
        /// </summary>
        private object SetHtmlStr5()
        {
            StringBuilder sb = new StringBuilder();

            if (m_printType == TaldaNia.LeasedLine.Ent.TypeCodeEnum.PrintIndexZero)
            {
                IList<StrowZeroConsignList> stowList = stowageBllManage.GetStowageBillZeroByStowageId(m_StowID);
                if (stowList != null)
                {
                    int j = 0;
                    decimal xj = 0;
                    decimal dj = 0;
                    decimal hj = 0;
                    decimal yuejie = 0;
                    decimal jiesuanfei = 0;
                    sb.Append(string.Concat(new object[] { "<div class='head'>  <br /><table align='center'><tr><td colspan=18 ><h1><strong>", HtmlText(TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationName), "零担清单表</strong></h1></td></tr>\r\n</table>\r\n</div>\r\n<div class='list_tit'><table><tr>\r\n<td colspan=18>运输合同：<em>", HtmlText(m_stowageBill.No), "</em> 配载日期：<em>", m_stowageBill.StartTime.ToString("yyyy-MM-dd"), "</em> 车牌号：<em>", HtmlText(m_stowageBill.PlateNumber), "</em> 司机：<em>", HtmlText(m_stowageBill.DriverName), "</em> \r\n 随车电话：<em>", HtmlText(m_stowageBill.CarPhone), "</em></td></tr></table></div>" }));
                    sb.Append("<br />");
                    // Sixteen header columns.
                    sb.Append("<div class='tasdis bbwh7'><table width='98%' border='1' cellspacing='0' cellpadding='0' class='tc t2' bordercolor='#000000'>\r\n                        <tr class='tbtp'><td style='width:6%'>运单号</td><td style='width:7%'>地址</td><td style='width:6%'>收货人</td><td style='width:7%'>电话</td><td style='width:6%'>货物名称</td><td style='width:6%'>货物件数</td>\r\n                        <td style='width:5%'>已付</td><td style='width:5%'>到付</td><td style='width:5%'>回付</td><td style='width:5%'>中转方</td><td style='width:5%'>中转费</td>\r\n                        <td style='width:7%'>发货人</td><td style='width:8%'>电话</td><td style='width:4%'>回单</td><td style='width:7%'>客户签收</td><td style='width:6%'>备注</td>");
                    foreach (StrowZeroConsignList item in stowList)
                    {
                        string m_FilterShipperContactAreaName = "";
                        string m_FilterReceiverContactAreaName = "";
                        // Only the province part is removed here and the city stays, so 广东省深圳市 and
                        // 浙江省杭州市 print as 深圳市-杭州市.
                        m_FilterShipperContactAreaName = HtmlText(FilterBadWordsOnlyPro(item.shipperContactAreaName));
                        m_FilterReceiverContactAreaName = HtmlText(FilterBadWordsOnlyPro(item.receiverContactAreaName));
                        j = j + 1;
                        xj = xj + item.cb_CashPayment;
                        dj = dj + item.cb_DeliveryPayment;
                        hj = hj + item.cb_ReceiptPayment;
                        yuejie = yuejie + item.cb_MonthlyPayment;
                        jiesuanfei = jiesuanfei + item.t_Fee.Value;
                       
                        string sn = "";

                        // Same seven-character cut with a dash as layouts 1 and 4.
                        if (m_isHandSn || item.ConsgignSn.Length <= 7)
                        {
                            sn = item.ConsgignSn;
                        }
                        else
                        {
                            sn = item.ConsgignSn.Substring(item.ConsgignSn.Length - 7, 7);
                            sn = sn.Insert(4, "-");
                        }
                        int goodCount = item.goodNameLsit.Count;
                        // As in the other layouts, two goods give a second row with only name and
                        // count, while every other cell spans both rows.
                        if (item.goodNameLsit == null || item.goodNameLsit.Count == 1)
                        {
                            sb.Append(string.Concat(new object[] { "<tr><td rowspan='", goodCount, "'>", HtmlText(sn), "</td><td rowspan='", goodCount, "'>", m_FilterShipperContactAreaName, "-", m_FilterReceiverContactAreaName, @"</td>
                            <td rowspan='", goodCount, "'>", HtmlText(item.receiverContactName), "</td><td rowspan='", goodCount, "'>", HtmlText((item.receiverContactMobile + "/" + item.receiverContactTel).Trim(new char[] { '/' })), @"</td>
                            <td>", HtmlText(item.goodNameLsit[0]), "</td><td>", item.goodCountList[0], "</td><td rowspan='", goodCount, "'>", item.cb_CashPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_DeliveryPayment.ToString("0"), @"</td>
                            <td rowspan='", goodCount, "'>", item.cb_ReceiptPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", HtmlText(item.t_Transitside), "</td><td rowspan='", goodCount, "'>", item.t_Fee.Value.ToString("0"), @"</td>
                            <td rowspan='", goodCount, "'>", HtmlText(item.shipperContactName), "</td><td rowspan='", goodCount, "'>", HtmlText((item.shipperContactMobile + "/" + item.shipperContactTel).Trim(new char[] { '/' })), @"</td>
                            <td rowspan='", goodCount, "'>", HtmlText(item.backReceiptCount), "</td><td rowspan='", goodCount, "'></td><td rowspan='", goodCount, "'>", HtmlText(item.cb_Remark), "</td>" }));
                        }
                        else
                        {
                            sb.Append(string.Concat(new object[] { "<tr><td rowspan='", goodCount, "'>", HtmlText(sn), "</td><td rowspan='", goodCount, "'>", m_FilterShipperContactAreaName, "-", m_FilterReceiverContactAreaName, @"</td>
                            <td rowspan='", goodCount, "'>", HtmlText(item.receiverContactName), "</td><td rowspan='", goodCount, "'>", HtmlText((item.receiverContactMobile + "/" + item.receiverContactTel).Trim(new char[] { '/' })), @"</td>
                            <td>", HtmlText(item.goodNameLsit[0]), "</td><td>", item.goodCountList[0], "</td><td rowspan='", goodCount, "'>", item.cb_CashPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", item.cb_DeliveryPayment.ToString("0"), @"</td>
                            <td rowspan='", goodCount, "'>", item.cb_ReceiptPayment.ToString("0"), "</td><td rowspan='", goodCount, "'>", HtmlText(item.t_Transitside), "</td><td rowspan='", goodCount, "'>", item.t_Fee.Value.ToString("0"), @"</td>
                            <td rowspan='", goodCount, "'>", HtmlText(item.shipperContactName), "</td><td rowspan='", goodCount, "'>", HtmlText((item.shipperContactMobile + "/" + item.shipperContactTel).Trim(new char[] { '/' })), @"</td>
                            <td rowspan='", goodCount, "'>", HtmlText(item.backReceiptCount), "</td><td rowspan='", goodCount, "'></td><td rowspan='", goodCount, "'>", HtmlText(item.cb_Remark), "</td>" }));

                            sb.Append(string.Concat(new object[] { "<tr><td>", HtmlText(item.goodNameLsit[1]), "</td><td >", item.goodCountList[1], "</td> </tr>" }));
                        }
                    }

                    // The label plus colspan 5 make six columns. Three payment totals, an empty
                    // transit-party cell and the fee total make five more, and colspan 5 brings
                    // the total to 16.
                    sb.Append(string.Concat(new object[] { "<tr><td style='font-weight:bold'>合计：</td><td colspan=5 style='text-align:left;font-weight:bold'>", j, "票</td><td style='font-weight:bold'>", xj.ToString("0"), "</td><td style='font-weight:bold'>", dj.ToString("0"), @"</td>
                                     <td style='font-weight:bold'>", hj.ToString("0"), "</td><td></td><td style='font-weight:bold'>", jiesuanfei.ToString("0"), "</td><td colspan=5></td></tr>" }));

                    sb.Append("</table></div>");
                    sb.Append("<br />");
                    sb.Append("<table><tr><td colspan=18>" + "现付车费：<em>" + m_stowageBill.SpotCost.ToString("0.0") + "</em> " + "回付车费：<em>" + m_stowageBill.ReceiptCost.ToString("0.0") + "</em> " + "</em>到付车费：<em>" + m_stowageBill.DeliveryCost.ToString("0.0") + "</em> \r\n 备注：<em>" + HtmlText(m_stowageBill.Remark) + "</em></td></tr></table>");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Removes each province-level name in the list from the text. It then keeps only what
        /// comes before the first 市, or the first three characters when there is no 市 or the 市 is
        /// the first character. 江苏省南京市 becomes 南京市 and then 南京; 北京市朝阳区 loses 北京市 and, with no 市
        /// left, keeps 朝阳区. Static, so it reads no form state.
        /// </summary>
        public static string FilterBadWords(string InPut)
        {
            string[] areas = new string[] { "北京市", "天津市", "河北省", "山西省", "内蒙古自治区", "辽宁省",
                "吉林省","黑龙江省", "上海市","江苏省", "浙江省","安徽省", "福建省","江西省", "山东省","河南省", "湖北省",
                "湖南省","广东省","广西壮族自治区", "海南省", "重庆市","四川省","贵州省","云南省","西藏自治区","陕西省","甘肃省","青海省",
                "宁夏回族自治区", "新疆维吾尔自治区" };

            StringBuilder sbInput = new StringBuilder();
            // Appending a null string adds nothing, so a null input comes out as an empty string.
            sbInput.Append(InPut);

            foreach (string word in areas)
            {
                if (word.Length > 0)
                {
                    // Replace removes every occurrence of each name, wherever it appears in the
                    // text.
                    sbInput.Replace(word, "");
                }
            }

            string returnvalue = sbInput.ToString();

            // Searches the text after the province names have been removed, so a 市 that was part
            // of a removed name no longer counts.
            int index = returnvalue.IndexOf("市");
            // index > 0 excludes a 市 at position 0, which would leave an empty string; such text
            // falls to the three-character cut instead.
            if (index > 0)
            {
                returnvalue = returnvalue.Substring(0, index);
            }
            else
            {
                // Text shorter than three characters is returned whole.
                if (returnvalue.Length >= 3)
                {
                    returnvalue = returnvalue.Substring(0, 3);
                }
            }
            return returnvalue;
        }

        /// <summary>
        /// Performs the same province removal as FilterBadWords but does not cut at 市, so the city
        /// and district stay.
        /// </summary>
        public static string FilterBadWordsOnlyPro(string InPut)
        {
            string[] areas = new string[] { "北京市", "天津市", "河北省", "山西省", "内蒙古自治区", "辽宁省",
                "吉林省","黑龙江省", "上海市","江苏省", "浙江省","安徽省", "福建省","江西省", "山东省","河南省", "湖北省",
                "湖南省","广东省","广西壮族自治区", "海南省", "重庆市","四川省","贵州省","云南省","西藏自治区","陕西省","甘肃省","青海省",
                "宁夏回族自治区", "新疆维吾尔自治区" };

            StringBuilder sbInput = new StringBuilder();
            sbInput.Append(InPut);

            foreach (string word in areas)
            {
                if (word.Length > 0)
                {
                    sbInput.Replace(word, "");
                }
            }

            return sbInput.ToString();
        }


      
        /// <summary>
        /// Encodes any value for HTML after calling ToString; null becomes an empty string, so
        /// callers need no null checks on text fields.
        /// </summary>
        private static string HtmlText(object value)
        {
            return value == null ? "" : System.Net.WebUtility.HtmlEncode(value.ToString());
        }

        private void btnOutBoundClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds again from the service without reloading the template page.
        /// </summary>
        private void btnOutBoundR_Click(object sender, EventArgs e)
        {
            Refurbish();
        }

        /// <summary>
        /// The export receives the browser, so it works from whatever the page currently shows. The
        /// file name is 零担清单 followed by today's date in yyyyMMdd form.
        /// </summary>
        private void btnOutBoundExpert_Click(object sender, EventArgs e)
        {
            Finance.Common.ExcelCommon.ExportExcel("零担清单" + System.DateTime.Now.ToString("yyyyMMdd"), webBrowser);
        }

        /// <summary>
        /// The order matters. The registry values must be written before the dialogs read them, and
        /// the hook must be in place before the page setup dialog activates so that WndProc can
        /// drive it.
        /// </summary>
        private void btnOutBoundPrint_Click(object sender, EventArgs e)
        {           
            SetRegedit();
            hook = new HookMessage();
            // Passes the form's window handle and the UI thread id; this form's WndProc then
            // receives the activation notice.
            hook.SetCBTHook((int)Handle, HookMessage.GetCurrentThreadId());

            // The page setup dialog is modal. WndProc presses OK and closes it, and only then does
            // the print preview open with the chosen settings.
            webBrowser.ShowPageSetupDialog();
            webBrowser.ShowPrintPreviewDialog();
        }


        private void SetPrintSetting(WebBrowser webb)
        {
            if (webb != null) return;
            System.Drawing.Printing.PrintDocument prntDoc = new System.Drawing.Printing.PrintDocument();
        }

        /// <summary>
        /// Watches for the hook's activation message. When the activated window is the 页面设置 dialog,
        /// it selects the orientation from menumOrientationType, presses OK, closes the dialog and
        /// removes the hook. Every message, handled or not, still goes on to the base WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {

            // RegisterWindowMessage returns the same id for the same name across the system, so
            // looking the id up by name here matches the id used for the notice.
            if (m.Msg == HookMessage.RegisterWindowMessage("PRINTLIB_HOOK_HCBT_ACTIVATE"))
            {

                // WParam is taken as the handle of the window being activated.
                IntPtr hWnd = m.WParam;
                StringBuilder sb_Title = new StringBuilder(256);
                // The title is read into a 256-character buffer, so longer titles are cut and
                // would no longer match below.
                HookMessage.GetWindowText(hWnd, sb_Title, 256);

                Console.WriteLine(sb_Title.ToString());

                // Matches only the exact title 页面设置. Other windows activated while the hook is set
                // pass through untouched, and the hook stays installed for them.
                if (sb_Title.ToString() == "页面设置") //IE
                {

                    StringBuilder sb_ClassName = new StringBuilder(256);
                    IntPtr dlghwnd = IntPtr.Zero;

                    dlghwnd = hWnd;



                    // dlghwnd is zero only when WParam carried no handle; then nothing is clicked
                    // and the hook stays installed.
                    if (dlghwnd == IntPtr.Zero)
                    {
                        return;
                    }

                    // Each button is matched by its text, and a label that merely contains 纵向, 横向
                    // or 确定 is enough; buttons that match none are ignored.
                    List<IntPtr> buttons = GetAllButtons(dlghwnd);

                    IntPtr hwndDirectButton = IntPtr.Zero;      //直向
                    IntPtr hwndHorizontalButton = IntPtr.Zero;             //横向
                    IntPtr hwndOkButton = IntPtr.Zero;            //确定按钮

                    foreach (IntPtr p in buttons)
                    {
                        string text = GetButtonText(p);

                        if (text.IndexOf("纵向") > -1)
                        {
                            hwndDirectButton = p;
                        }
                        else if (text.IndexOf("横向") > -1)
                        {
                            hwndHorizontalButton = p;
                        }
                        else if (text.IndexOf("确定") > -1)
                        {
                            hwndOkButton = p;
                        }
                    }

                    // Falls back to a lookup by exact caption when the text scan found nothing.
                    if (hwndDirectButton == IntPtr.Zero)
                    {
                        hwndDirectButton = HookMessage.FindWindowEx(dlghwnd, IntPtr.Zero, "BUTTON", "纵向");
                    }

                    if (hwndHorizontalButton == IntPtr.Zero)
                    {
                        // The search for 横向 starts after the portrait button, because FindWindowEx
                        // looks at the children that follow the one it is given.
                        hwndHorizontalButton = HookMessage.FindWindowEx(dlghwnd, hwndDirectButton, "BUTTON", "横向");
                    }

                    // Orientation is clicked only when both buttons were found; otherwise the
                    // dialog keeps its current orientation, but OK is still pressed.
                    if (hwndDirectButton != IntPtr.Zero && hwndHorizontalButton != IntPtr.Zero)
                    {
                        if (menumOrientationType == EOrientationType.Landscape)
                        {
                            // A button-down followed by a button-up is sent to the radio button in
                            // place of a mouse click.
                            HookMessage.SendMessage(hwndHorizontalButton, HookMessage.WM_LBUTTONDOWN, IntPtr.Zero, null);
                            HookMessage.SendMessage(hwndHorizontalButton, HookMessage.WM_LBUTTONUP, IntPtr.Zero, null);
                        }
                        else
                        {
                            HookMessage.SendMessage(hwndDirectButton, HookMessage.WM_LBUTTONDOWN, IntPtr.Zero, null);
                            HookMessage.SendMessage(hwndDirectButton, HookMessage.WM_LBUTTONUP, IntPtr.Zero, null);
                        }

                    }

                    // The OK button gets the same exact-caption fallback as the orientation
                    // buttons.
                    if (hwndOkButton == IntPtr.Zero)
                    {
                        hwndOkButton = HookMessage.FindWindowEx(dlghwnd, IntPtr.Zero, "BUTTON", "确定");
                    }
                    if (hwndOkButton != IntPtr.Zero)
                    {
                        HookMessage.SendMessage(hwndOkButton, HookMessage.WM_LBUTTONDOWN, IntPtr.Zero, null);
                        HookMessage.SendMessage(hwndOkButton, HookMessage.WM_LBUTTONUP, IntPtr.Zero, null);
                        // Waits 100 ms after the OK click before WM_CLOSE is sent.
                        System.Threading.Thread.Sleep(100);
                    }

                    // WM_CLOSE is sent even when no OK button was found, so the dialog is
                    // dismissed either way. The hook is then removed, leaving later dialogs alone.
                    HookMessage.SendMessage(hWnd, HookMessage.WM_CLOSE, IntPtr.Zero, null);
                    if (hook != null)
                        hook.UnSetCBTHook();
                }


            }
            base.WndProc(ref m);

        }

        /// <summary>
        /// Writes the Internet Explorer page setup values under the current user, which the browser
        /// control's print dialogs read: empty header and footer, shrink to fit and background
        /// printing off, and all four margins set to 0.2. Values that already match are left alone,
        /// except the margins, which are always written. Nothing is written when the key does not
        /// exist.
        /// </summary>
        private void SetRegedit()
        {
            string path = @"Software\Microsoft\Internet Explorer\PageSetup";
            Register rg = new Register();
            bool bl = rg.isExist(Register.keyType.HKEY_CURRENT_USER, path);

            // When the PageSetup key is missing the method returns without creating it, and the
            // dialogs use their own defaults.
            if (!bl) return;

            if (rg.getValue(Register.keyType.HKEY_CURRENT_USER, path, "footer") != "")
            {               
                rg.setValue(Register.keyType.HKEY_CURRENT_USER, path, "footer", "");
            }

            if (rg.getValue(Register.keyType.HKEY_CURRENT_USER, path, "header") != "")
            {
                rg.setValue(Register.keyType.HKEY_CURRENT_USER, path, "header", "");
            }

            if (rg.getValue(Register.keyType.HKEY_CURRENT_USER, path, "Shrink_To_Fit") != "no")
            {
                rg.setValue(Register.keyType.HKEY_CURRENT_USER, path, "Shrink_To_Fit", "no");
            }

            if (rg.getValue(Register.keyType.HKEY_CURRENT_USER, path, "Print_Background") != "no")
            {
                rg.setValue(Register.keyType.HKEY_CURRENT_USER, path, "Print_Background", "no");
            }

            // The margins are written unconditionally, with no comparison against the current
            // values.
            rg.setValue(Register.keyType.HKEY_CURRENT_USER, path, "margin_bottom", "0.2");
            rg.setValue(Register.keyType.HKEY_CURRENT_USER, path, "margin_left", "0.2");
            rg.setValue(Register.keyType.HKEY_CURRENT_USER, path, "margin_right", "0.2");
            rg.setValue(Register.keyType.HKEY_CURRENT_USER, path, "margin_top", "0.2");
        }

        /// <summary>
        /// Reads a window's text with WM_GETTEXT into an unmanaged buffer sized for 101 UTF-16
        /// characters, which allows at most 100 characters plus the terminator; longer text is cut.
        /// </summary>
        private string GetButtonText(IntPtr handle)
        {
            int length = 100;
            // (100 + 1) * 2 = 202 bytes, at two bytes per UTF-16 character.
            IntPtr ptrDest = Marshal.AllocHGlobal((length + 1) * 2);
            HookMessage.SendMessageW(handle, HookMessage.WM_GETTEXT, length, ptrDest);
            // Reads up to the terminating null character that WM_GETTEXT writes.
            string strText = Marshal.PtrToStringUni(ptrDest);
            // The buffer is freed after the string has been copied out; the returned string does
            // not refer to it.
            Marshal.FreeHGlobal(ptrDest);

            return strText;
        }

        /// <summary>
        /// Lists every direct child window of class BUTTON in Z order. Each call to FindWindowEx
        /// asks for the next button after the last one found, until it returns zero. A window with
        /// no buttons gives an empty list.
        /// </summary>
        private List<IntPtr> GetAllButtons(IntPtr hwnd)
        {
            IntPtr hwndChildAfter = IntPtr.Zero;

            List<IntPtr> buttons = new List<IntPtr>();

            IntPtr temp = HookMessage.FindWindowEx(hwnd, hwndChildAfter, "BUTTON", null);
            while (temp != IntPtr.Zero)
            {
                buttons.Add(temp);
                // Moving the start point to the button just found keeps the loop from returning
                // the same window twice.
                hwndChildAfter = temp;
                temp = HookMessage.FindWindowEx(hwnd, hwndChildAfter, "BUTTON", null);
            }

            return buttons;
        }

    }

}
