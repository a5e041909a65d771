using System;

namespace TaldaNia.LeasedLine.WinForm.Print
{
    /// <summary>
    /// 打印的版面类型
    /// </summary>
    [Serializable]
    public enum PrintDrawItemType
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 表格
        /// </summary>
        表格 = 1,
        /// <summary>
        /// 中文（协议）
        /// </summary>
        Chinese = 2,
        /// <summary>
        /// 托运单
        /// </summary>
        ConsignmentBill4D_1 = 3,
        /// <summary>
        /// A4纸打印
        /// </summary>
        A4纸打印 = 4,
        /// <summary>
        /// 钢板运单打印
        /// </summary>
        钢板运单打印 = 5,
    }
}
