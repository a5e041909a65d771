namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 统计报表分页信息（传给报表页面的 DoAdd 脚本）
    /// </summary>
    public class ReportPageModel
    {
        /// <summary>
        /// 当前所属网点名称
        /// </summary>
        public string CurParentStationName { get; set; }
        /// <summary>
        /// 当前站点名称
        /// </summary>
        public string CurStationName { get; set; }
        /// <summary>
        /// 当前页
        /// </summary>
        public int CurPageIndex { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount { get; set; }
        /// <summary>
        /// 是否最后一个报表
        /// </summary>
        public bool IsLastReport { get; set; }
        /// <summary>
        /// 是否分页（不是最后一个报表的最后一个月）
        /// </summary>
        public bool IsPart { get; set; }
        /// <summary>
        /// 时间信息（如 2014年5月）
        /// </summary>
        public string TimeInfo { get; set; }
    }
}
