using System;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 查询时间段（传给后台线程）
    /// </summary>
    public class SelectTime
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime beginTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime endTime { get; set; }
    }
}
