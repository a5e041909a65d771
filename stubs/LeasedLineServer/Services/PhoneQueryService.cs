// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 手机号码归属地查询页（客户端 FrmPhoneInquiry 以 HTTP GET 读取 search.asp，GB2312 编码的网页）
    /// </summary>
    [ServiceContract]
    public interface IPhoneQuery
    {
        [OperationContract, WebGet(UriTemplate = "*")]
        Stream Search();
    }

    internal partial class LeasedLineService : IPhoneQuery
    {
        /// <summary>
        /// 替身所知的号段（手机号前7位）：归属地、卡类型、区号
        /// </summary>
        private static readonly Dictionary<string, string[]> MobileSegments = new Dictionary<string, string[]>
        {
            { "1380000", new[] { "广东 广州", "移动全球通卡", "020" } },
            { "1390000", new[] { "广东 广州", "移动全球通卡", "020" } },
            { "1305710", new[] { "浙江 杭州", "联通如意通卡", "0571" } }
        };

        /// <summary>
        /// 查询串 action=mobile&amp;mobile=号码。号段已知时，结果表格以“++ ip138.com查询结果 ++”开头（客户端按此标记取出表格）；未知时只有一张提示表格
        /// </summary>
        public Stream Search()
        {
            string mobile = WebOperationContext.Current.IncomingRequest.UriTemplateMatch.QueryParameters["mobile"];
            string[] segment;
            string table = mobile != null && mobile.Length == 11 && MobileSegments.TryGetValue(mobile.Substring(0, 7), out segment)
                ? "<table><tr><td colspan=\"2\">++ ip138.com查询结果 ++</td></tr>"
                  + "<tr><td>您查询的手机号码段</td><td>" + mobile + "</td></tr>"
                  + "<tr><td>卡号归属地</td><td>" + segment[0] + "</td></tr>"
                  + "<tr><td>卡 类 型</td><td>" + segment[1] + "</td></tr>"
                  + "<tr><td>区 号</td><td>" + segment[2] + "</td></tr></table>"
                : "<table><tr><td>没有查到该号码</td></tr></table>";
            WebOperationContext.Current.OutgoingResponse.ContentType = "text/html; charset=gb2312";
            return new MemoryStream(Encoding.GetEncoding("gb2312").GetBytes("<html><body>" + table + "</body></html>"));
        }
    }
}
