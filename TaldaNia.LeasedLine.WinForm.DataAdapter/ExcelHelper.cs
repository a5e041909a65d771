using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.DataAdapter
{
    /// <summary>
    /// 导出Excel帮助类。
    /// The grid's visible columns (header text) and visible rows, as shown, are written as an
    /// HTML table in a UTF-8 .xls file, which Excel opens without Office being needed to write it.
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// 导出Excel（弹出保存对话框选择保存位置）
        /// </summary>
        /// <param name="fileName">默认文件名</param>
        /// <param name="dataGridView">要导出的表格</param>
        public static void ExportExcel(string fileName, DataGridView dataGridView)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.DefaultExt = "xls";
                saveFileDialog.Filter = "Excel文件|*.xls";
                saveFileDialog.FileName = fileName;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    WriteFile(saveFileDialog.FileName, dataGridView);
                }
            }
        }

        /// <summary>
        /// 导出Excel到指定目录
        /// </summary>
        /// <param name="directory">保存目录</param>
        /// <param name="fileName">文件名（不含扩展名）</param>
        /// <param name="dataGridView">要导出的表格</param>
        /// <returns>是否导出成功</returns>
        public static bool ExportExcel(string directory, string fileName, DataGridView dataGridView)
        {
            try
            {
                WriteFile(Path.Combine(directory, fileName + ".xls"), dataGridView);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static void WriteFile(string path, DataGridView dataGridView)
        {
            List<DataGridViewColumn> columns = dataGridView.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible)
                .OrderBy(c => c.DisplayIndex)
                .ToList();

            StringBuilder html = new StringBuilder();
            html.Append("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">");
            // Cells are kept as text so long numbers such as bill or phone numbers are not
            // turned into scientific notation.
            html.Append("<style>td{mso-number-format:\"\\@\";}</style></head><body><table border=\"1\">");
            html.Append("<tr>");
            foreach (DataGridViewColumn column in columns)
            {
                html.Append("<th>").Append(WebUtility.HtmlEncode(column.HeaderText)).Append("</th>");
            }
            html.Append("</tr>");
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                if (row.IsNewRow || !row.Visible)
                {
                    continue;
                }
                html.Append("<tr>");
                foreach (DataGridViewColumn column in columns)
                {
                    string text = Convert.ToString(row.Cells[column.Index].FormattedValue);
                    html.Append("<td>").Append(WebUtility.HtmlEncode(text)).Append("</td>");
                }
                html.Append("</tr>");
            }
            html.Append("</table></body></html>");

            File.WriteAllText(path, html.ToString(), new UTF8Encoding(true));
        }
    }
}
