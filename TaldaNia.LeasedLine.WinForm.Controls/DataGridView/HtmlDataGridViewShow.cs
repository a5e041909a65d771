using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Web;

namespace TaldaNia.LeasedLine.WinForm.Controls.DataGridView
{
    /// <summary>
    /// 把DataTable拼成页面下拉表格的HTML，页面脚本showTabContent负责显示和选择
    /// </summary>
    public static class HtmlDataGridViewShow
    {
        /// <summary>
        /// Builds a scrolling div of the given pixel size holding one table. The header row is
        /// written only when showHead is true. Each data row has one td per column, in the order
        /// of columns; every td carries tdid="the page input that takes its value" and, for the
        /// search column, seachmark="true". Columns marked isNotShow are written with
        /// style="display:none". Texts and values are HTML-encoded; DBNull gives an empty cell.
        /// </summary>
        /// <param name="dt">数据</param>
        /// <param name="columns">显示的列</param>
        /// <param name="width">宽度（像素）</param>
        /// <param name="height">高度（像素）</param>
        /// <param name="showHead">是否显示表头</param>
        /// <returns>HTML</returns>
        public static string showTable(DataTable dt, List<tableEnt> columns, int width, int height, bool showHead)
        {
            StringBuilder html = new StringBuilder();
            html.AppendFormat("<div class=\"tabContent\" style=\"width:{0}px;height:{1}px;overflow:auto;\">", width, height);
            html.Append("<table cellspacing=\"0\" cellpadding=\"2\" style=\"width:100%;\">");
            if (showHead)
            {
                html.Append("<tr>");
                foreach (tableEnt column in columns)
                {
                    html.AppendFormat("<th{0}>{1}</th>", column.isNotShow ? " style=\"display:none\"" : "", HttpUtility.HtmlEncode(column.HeadText));
                }
                html.Append("</tr>");
            }
            foreach (DataRow row in dt.Rows)
            {
                html.Append("<tr>");
                foreach (tableEnt column in columns)
                {
                    html.AppendFormat("<td tdid=\"{0}\"{1}{2}>{3}</td>",
                        HttpUtility.HtmlAttributeEncode(column.tdId),
                        column.isSeachMark ? " seachmark=\"true\"" : "",
                        column.isNotShow ? " style=\"display:none\"" : "",
                        HttpUtility.HtmlEncode(row[column.HeadName].ToString()));
                }
                html.Append("</tr>");
            }
            html.Append("</table></div>");
            return html.ToString();
        }
    }
}
