using System.Collections.Generic;
using System.Data;

namespace TaldaNia.LeasedLine.WinForm.Print
{
    public static class printTable
    {
        /// <summary>
        /// 把打印字段转换为打印用的数据表：每个字段一列（列名为 columnName，标题为 columnDescription），值放在唯一的一行里。
        /// 同名的字段只取第一个。
        /// </summary>
        public static DataTable CreateTable(IList<PrintEntity> list)
        {
            DataTable table = new DataTable();
            List<object> values = new List<object>();
            foreach (PrintEntity entity in list)
            {
                // Unnamed fields are skipped along with duplicates, so columns and values stay
                // paired one to one.
                if (string.IsNullOrEmpty(entity.columnName) || table.Columns.Contains(entity.columnName))
                {
                    continue;
                }
                DataColumn column = table.Columns.Add(entity.columnName, typeof(string));
                column.Caption = string.IsNullOrEmpty(entity.columnDescription) ? entity.columnName : entity.columnDescription;
                // A null value is stored as an empty string.
                values.Add(entity.rowValue ?? string.Empty);
            }
            // There is always exactly one row. An empty list gives a single row with no columns.
            table.Rows.Add(values.ToArray());
            return table;
        }
    }
}
