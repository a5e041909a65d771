using System;

namespace TaldaNia.LeasedLine.WinForm.DataSynchronise
{
    /// <summary>
    /// 运单约定
    /// </summary>
    public class lProvisions
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid p_ID { get; set; }

        /// <summary>
        /// 类别
        /// </summary>
        public int p_Type { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string p_Content { get; set; }

        /// <summary>
        /// 管理机构
        /// </summary>
        public Guid corporationID { get; set; }
    }
}
