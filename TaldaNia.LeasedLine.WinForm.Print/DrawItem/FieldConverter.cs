/*
 * Gives a property grid a drop-down of the names in ColumnNames.ColumnNameLists while still
 * accepting any typed value. Attach it to a string property with a TypeConverter attribute to get
 * this editor.
 */
using System.ComponentModel;

namespace TaldaNia.LeasedLine.WinForm.Print.DrawItem
{
    public class FieldConverter : TypeConverter
    {
        /// <summary>
        /// 是否支持从标准值列表中选择
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// 是否只能从下拉列表选择项
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Because this is false, a value the user types that is not in the list is kept rather
            // than rejected.
            return false;
        }

        /// <summary>
        /// 获取字段
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The list is read from ColumnNameLists each time the grid asks for values, not cached
            // here.
            return new StandardValuesCollection(ColumnNames.ColumnNameLists);
        }
    }
}
