/*
 * Fetches a URL with a plain GET and returns the whole body as one string, decoded with the
 * caller's encoding.
 */
using System.IO;
using System.Net;
using System.Text;

namespace TaldaNia.LeasedLine.WinForm.DataAdapter
{
    /// <summary>
    /// 网页请求帮助类
    /// </summary>
    public static class WebTreatment
    {
        /// <summary>
        /// 以GET方式请求网页，按指定编码返回内容
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="encoding">网页编码</param>
        /// <returns></returns>
        public static string GetHtmlFromGet(string url, Encoding encoding)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            // A failed request surfaces as a WebException from GetResponse; disposal releases the
            // connection.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
