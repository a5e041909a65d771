/*
 * Builds DataGridView text columns whose Name doubles as the bound property name, so a column can
 * be found by the same string it binds to.
 */
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 表格列的生成
    /// </summary>
    internal static class GridColumn
    {
        /// <summary>
        /// 生成一个文本列（列名与数据属性名相同）
        /// </summary>
        public static DataGridViewColumn Text(string name, string headerText, string format = null)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn { Name = name, DataPropertyName = name, HeaderText = headerText };
            // A null format leaves the default cell style alone. Any other string, such as "N2",
            // replaces the whole default style object, not just its Format.
            if (format != null)
            {
                column.DefaultCellStyle = new DataGridViewCellStyle { Format = format };
            }
            return column;
        }
    }
}
