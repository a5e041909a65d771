/*
 * Lets the user choose an .xls path, then has the page loaded in a WebBrowser control write itself
 * to that file through a script function.
 */
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Finance.Common
{
    /// <summary>
    /// excell帮助类
    /// </summary>
    public static class ExcelCommon
    {
        /// <summary>
        /// 导出excel
        /// </summary>
        /// <param name="defaultFileName">默认文件名</param>
        /// <param name="webBrowser">webBrowser</param>
        public static void ExportExcel(string defaultFileName, WebBrowser webBrowser)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "xls";
            saveFileDialog.Filter = "Excel文件|*.xls";
            saveFileDialog.FileName = defaultFileName;
            // Cancelling the dialog exports nothing; the chosen path is the only argument passed
            // to the page's PageToExcel script.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                webBrowser.Document.InvokeScript("PageToExcel", new object[] { saveFileDialog.FileName });
        }
    }
}
