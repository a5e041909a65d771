using System;

namespace TaldaNia.LeasedLine.WinForm.DataSynchronise
{
    /// <summary>
    /// Row shape for the local ParaSets table; ps_IsDefaultPara is written to the column
    /// ps_SysDefault, so the names differ between object and table.
    /// </summary>
    public class ParaSets
    {
        /// <summary>
        /// 参数设置编号
        /// </summary>
        public Guid ps_ID { get; set; }

        /// <summary>
        /// 设置类别
        /// </summary>
        public int ps_Type { get; set; }

        /// <summary>
        /// 设置值
        /// </summary>
        public string ps_Value { get; set; }

        /// <summary>
        /// 参数配置名称
        /// </summary>
        public string ps_Name { get; set; }

        /// <summary>
        /// 系统默认参数
        /// </summary>
        public int ps_IsDefaultPara { get; set; }

        /// <summary>
        /// 所属公司编号
        /// </summary>
        public Guid corporationID { get; set; }
    }
}
