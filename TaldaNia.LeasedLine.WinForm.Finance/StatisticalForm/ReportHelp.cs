/*
 * Resolves a report enum's description to an HTML file under the application's base directory and
 * points a WinForms WebBrowser at that file.
 */
using System;
using TaldaNia.LeasedLine.WinForm.Finance.Common;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Finance.StatisticalForm
{
    public static class ReportHelp
    {
        public const string HTMLRootPath = "HTML";

        public static string GetHTMLPaht(string path)
        {
            // Joins with a forward slash, so "a.html" becomes "HTML/a.html".
            return HTMLRootPath + "/" + path;
        }

        public static void LoadWebBrowser(WebBrowser curWebBrowser, StatisticsFormEnum formEnum)
        {
            string browserPath = "";
            browserPath = ReportHelp.GetHTMLPaht(EnumHelp.GetDescription(formEnum));
            // The joined text must form an absolute URI, or the Uri constructor throws.
            curWebBrowser.Url = new Uri(AppDomain.CurrentDomain.BaseDirectory + browserPath, UriKind.Absolute);
        }
    }
}
