/*
 * Looks up details for a mobile number through an HTTP endpoint on the configured window server
 * and returns HTML to a local page. The form loads PhoneInquiry.htm and exposes itself as
 * ObjectForScripting, so page script can call Query, GetPhoneOO or GetPhone. Query fetches the raw
 * gb2312 response. GetPhoneOO parses that response as XML into a small table, while GetPhone
 * treats it as HTML and cuts out the results table. On failure Query returns the exception text,
 * and the other two show a message box and return an empty string.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Text;
using System.Net;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.OtherTools
{   [System.Runtime.InteropServices.ComVisible(true)]
    public partial class FrmPhoneInquiry : FormBase
    {
        /// <summary>
        /// Rebuilt on every access from the cached server IP and port; the {0} slot is filled with
        /// the number by string.Format in Query.
        /// </summary>
        private static string QueryUrl { get { return "http://" + WinForm.Business.Cache.ServerInfoCache[WinForm.BusinessGate.ServerType.WindowServer].ServerIP + ":" + WinForm.Business.Cache.ServerInfoCache[WinForm.BusinessGate.ServerType.WindowServer].ServerPort + "/search.asp?action=mobile&mobile={0}"; } }
        public FrmPhoneInquiry()
        {
            InitializeComponent();
        }

        private void FrmPhoneInquiry_Load(object sender, EventArgs e)
        {
            webBrowser1.Url = new Uri(AppDomain.CurrentDomain.BaseDirectory + "Html/PhoneInquiry.htm", UriKind.Absolute);
            webBrowser1.ObjectForScripting = this;

        }

        /// <summary>
        /// Never throws: on failure the exception message comes back as if it were the response, so
        /// GetPhoneOO's XML load then fails and lands in its message box.
        /// </summary>
        public string Query(string mobileNo)
        {
            try
            {
               string htmlFromGet= WebTreatment.GetHtmlFromGet(string.Format(QueryUrl, mobileNo), Encoding.GetEncoding("gb2312"));
               if (!string.IsNullOrEmpty(htmlFromGet))
               {
                   // Rewrites one URL prefix inside the returned content so links point at another
                   // host; an empty or null response is passed through unchanged.
                   return htmlFromGet.Replace(" http://api.showji.com/Locating/", " http://api.locating-proxy.example/Locating/");
               }
               return htmlFromGet;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 获取归属地
        /// </summary>
        public string GetPhoneOO(string stsr)
        {
            try
            {
                #region 网络请求
                string strPhone = this.Query(stsr);
                XmlDocument xmldoc = new XmlDocument();
                // A null resolver stops LoadXml from fetching external DTDs or entities named in
                // the response.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(strPhone);
                StringBuilder strbulid = new StringBuilder();
                strbulid.Append("<table>");
                // Fields are read by fixed child position (0, 2, 3, 6, 7) under the root; if there
                // are too few children, Item returns null, the resulting exception is caught, and
                // an empty string is returned. Each value is HTML-encoded before it goes into the
                // markup.
                strbulid.Append("<tr><th>电话号码：</th><td>" + WebUtility.HtmlEncode(xmldoc.DocumentElement.ChildNodes.Item(0).InnerText) + "</td>");
                strbulid.Append("<tr><th>省份：</th><td>" + WebUtility.HtmlEncode(xmldoc.DocumentElement.ChildNodes.Item(2).InnerText) + "</td>");
                strbulid.Append("<tr><th>城市：</th><td>" + WebUtility.HtmlEncode(xmldoc.DocumentElement.ChildNodes.Item(3).InnerText) + "</td>");
                strbulid.Append("<tr><th>类型：</th><td>" + WebUtility.HtmlEncode(xmldoc.DocumentElement.ChildNodes.Item(6).InnerText) + "  " + WebUtility.HtmlEncode(xmldoc.DocumentElement.ChildNodes.Item(7).InnerText) + "</td>");
                strbulid.Append("</table>");
                return strbulid.ToString();
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
            return "";
        }

        public string GetPhone(string str)
        { try
        {
            #region 网络请求
        string strPhone = this.Query(str);

        // Lowercasing makes the tag split case-insensitive, so the marker strings below must also
        // be lowercase.
        strPhone = strPhone.ToLower();
        // The split drops the table tags themselves, leaving each table's attributes and content,
        // plus the text between tables, as separate pieces.
        string[] strPhoneSerial = strPhone.Split(new string[] { "<table", "</table>" }, StringSplitOptions.RemoveEmptyEntries);

        int tipType = 0;
        foreach (string strTemp in strPhoneSerial)
        {
            if (strTemp.IndexOf("++ ip138.com查询结果 ++") >= 0)
            {
               // The "<table" and "</table>" removed by the split are put back, because the piece
               // still begins with the tag's attributes and closing ">".
               string result = string.Format("<table {0} </table>", strTemp);
               result = result.Replace("ip138.com", "");
               while (result.IndexOf("<a") >= 0)
               {
                   // Strips anchors from the end backwards, starting one character before the last
                   // "<a" and running through the end of the last "</a>" (its 4 characters plus
                   // that extra one, hence +5). For "x <a href=y>z</a>" that is Remove(1,
                   // 13-2+5=16), which leaves "x".
                   result = result.Remove(result.LastIndexOf("<a") - 1, result.LastIndexOf("</a>") - result.LastIndexOf("<a") + 5);
               }
               return result;
            }
            else if (strTemp.IndexOf("刷新太频繁") >= 0)
            {
                //频繁请求
                tipType = 1;
            }
            else
            {
                //请求错误
                tipType = 2;
            }
        }

        // tipType holds the kind of the last piece checked, so "刷新太频繁" is returned only if that
        // last piece held the marker; with no pieces at all it stays 0 and the method returns an
        // empty string.
        if (tipType == 1)
        {
            return "刷新太频繁";
        }
        else if (tipType == 2)
        {
            return "错误";
        }
        #endregion
        }
            catch (Exception)
            {
                // Any exception, such as ToLower on a null response, shows a fixed wrong-number
                // prompt whatever the cause.
                MessageBox.Show("请输入正确的手机号码", "提示");
            }
            return "";
        }
    }
}
