using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;

namespace TaldaNia.LeasedLine.Common
{
    /// <summary>
    /// 枚举帮助类
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// 将枚举转换为数据表，用于绑定下拉框：Text 列为描述，Value 列为枚举数值；同值的别名只列一次
        /// </summary>
        /// <param name="enumType">枚举类型</param>
        /// <returns>含 Text、Value 两列的数据表</returns>
        public static DataTable EnumListTable(Type enumType)
        {
            DataTable table = new DataTable();
            table.Columns.Add("Text", typeof(string));
            table.Columns.Add("Value", typeof(int));
            foreach (Enum value in Enum.GetValues(enumType).Cast<Enum>().Distinct())
            {
                table.Rows.Add(value.GetEnumDescription(), Convert.ToInt32(value));
            }
            return table;
        }

        /// <summary>
        /// 取得枚举值的 Description 特性；没有时返回枚举名称
        /// </summary>
        /// <param name="value">枚举值</param>
        /// <returns>描述</returns>
        public static string GetEnumDescription(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            if (field != null)
            {
                DescriptionAttribute attribute = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
                if (attribute != null)
                {
                    return attribute.Description;
                }
            }
            return value.ToString();
        }
    }
}
