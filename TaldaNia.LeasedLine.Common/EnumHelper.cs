/*
 * Builds lists and tables from enum types through reflection, and reads a member's Description
 * attribute. EnumToList walks the declared fields, so each alias gets its own entry. EnumListTable
 * walks the values, drops duplicates and takes each row's text from GetEnumDescription.
 */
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
        /// 费用类别项：ID 为枚举 Description 中的编号，Name 为枚举名称
        /// </summary>
        public class FeeTypeHelpC
        {
            /// <summary>
            /// 编号（枚举 Description 中的 Guid）
            /// </summary>
            public Guid ID { get; set; }
            /// <summary>
            /// 名称（枚举名称）
            /// </summary>
            public string Name { get; set; }
        }

        /// <summary>
        /// 将以 Guid 为 Description 的枚举（如 FeeTypes）转换为列表；Description 不是 Guid 的项 ID 为空 Guid
        /// </summary>
        /// <param name="enumType">枚举类型</param>
        /// <returns>编号、名称列表</returns>
        public static System.Collections.Generic.List<FeeTypeHelpC> EnumToList(Type enumType)
        {
            System.Collections.Generic.List<FeeTypeHelpC> list = new System.Collections.Generic.List<FeeTypeHelpC>();
            // Fields are walked rather than values, so aliases such as
            // ConsignmentBillStates.Received and TakeDelivery each add an item.
            foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                DescriptionAttribute attribute = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
                Guid id;
                // A missing attribute and a description that is not a Guid both give Guid.Empty,
                // so several items may share that ID.
                if (attribute == null || !Guid.TryParse(attribute.Description, out id))
                {
                    id = Guid.Empty;
                }
                list.Add(new FeeTypeHelpC { ID = id, Name = field.Name });
            }
            return list;
        }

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
            // Distinct compares the boxed values, so the many ConsignmentBillStates members equal
            // to 5 yield a single row with Value 5.
            foreach (Enum value in Enum.GetValues(enumType).Cast<Enum>().Distinct())
            {
                // Convert.ToInt32 throws OverflowException when the underlying value is outside
                // the int range.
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
            // For an undefined value, ToString gives the number and GetField finds nothing, so the
            // number itself is returned.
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
