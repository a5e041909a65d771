/*
 * Turns a sequence of objects into a DataTable. It reflects once over the element type's public
 * instance properties to build the columns, then fills one row per item from that same property
 * list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace TaldaNia.LeasedLine.Common
{
    /// <summary>
    /// 集合帮助类
    /// </summary>
    public static class CollectionHelper
    {
        /// <summary>
        /// 将集合转换为数据表：每个公共属性一列，列名为属性名
        /// </summary>
        /// <typeparam name="T">元素类型</typeparam>
        /// <param name="list">集合</param>
        /// <returns>数据表</returns>
        public static DataTable GetDateTable<T>(IEnumerable<T> list)
        {
            DataTable table = new DataTable(typeof(T).Name);
            List<PropertyInfo> properties = new List<PropertyInfo>();
            foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Write-only properties and indexers are skipped because a plain GetValue(item,
                // null) call cannot read them.
                if (!property.CanRead || property.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                // A DataColumn cannot be Nullable<T>; it takes the underlying type and null
                // values become DBNull.
                Type columnType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                table.Columns.Add(property.Name, columnType);
                properties.Add(property);
            }

            foreach (T item in list)
            {
                DataRow row = table.NewRow();
                foreach (PropertyInfo property in properties)
                {
                    // A null value is stored as DBNull, including an empty Nullable; for example,
                    // a null int? becomes DBNull in an Int32 column.
                    row[property.Name] = property.GetValue(item, null) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
