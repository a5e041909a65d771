namespace TaldaNia.LeasedLine.WinForm.Controls.DataGridView
{
    /// <summary>
    /// HTML表格的一列
    /// </summary>
    public class tableEnt
    {
        /// <summary>
        /// 数据列名
        /// </summary>
        public string HeadName { get; set; }

        /// <summary>
        /// 表头文字
        /// </summary>
        public string HeadText { get; set; }

        /// <summary>
        /// 选中一行时，此列的值填入页面上这个id的输入框
        /// </summary>
        public string tdId { get; set; }

        /// <summary>
        /// 是否隐藏此列（隐藏的列仍带着值和tdId）
        /// </summary>
        public bool isNotShow { get; set; }

        /// <summary>
        /// 是否为输入时用来筛选行的列
        /// </summary>
        public bool isSeachMark { get; set; }
    }
}
