/*
 * Keeps one process-wide list of column names that SetColumns refills from a DataTable; the getter
 * hands out that same list, so readers see each refill.
 */
using System.Collections.Generic;
using System.Data;

namespace TaldaNia.LeasedLine.WinForm.Print
{
    /// <summary>
    /// 设计时可选的字段名（属性表“字段”下拉框的内容）
    /// </summary>
    public static class ColumnNames
    {
        private static List<string> columnNameLists = new List<string>();

        /// <summary>
        /// 字段名列表
        /// </summary>
        public static List<string> ColumnNameLists
        {
            get { return columnNameLists; }
        }

        /// <summary>
        /// 用数据源的列名填充列表
        /// </summary>
        public static void SetColumns(DataTable table)
        {
            // Cleared first, so a null table leaves the list empty rather than keeping the
            // previous table's names.
            columnNameLists.Clear();
            if (table == null)
            {
                return;
            }
            foreach (DataColumn column in table.Columns)
            {
                columnNameLists.Add(column.ColumnName);
            }
        }
    }
}
