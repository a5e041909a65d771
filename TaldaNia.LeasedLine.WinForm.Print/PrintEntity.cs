namespace TaldaNia.LeasedLine.WinForm.Print
{
    /// <summary>
    /// 一个打印字段：字段名（数据表的列名）、说明和值
    /// </summary>
    public class PrintEntity
    {
        /// <summary>
        /// 字段名
        /// </summary>
        public string columnName { get; set; }

        /// <summary>
        /// 字段说明
        /// </summary>
        public string columnDescription { get; set; }

        /// <summary>
        /// 字段值
        /// </summary>
        public string rowValue { get; set; }
    }
}
