namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 时间查询方式。OneDay..TwoYear each have their own panel in WD_DateTimeSeek; Week, Quarter
    /// and All preset one of the range panels. The other names are the ones the forms use for the
    /// same states, so they share their values.
    /// </summary>
    public enum SeekState
    {
        /// <summary>
        /// 按日期
        /// </summary>
        OneDay,
        /// <summary>
        /// 按月份
        /// </summary>
        OneMonth,
        /// <summary>
        /// 按年份
        /// </summary>
        OneYear,
        /// <summary>
        /// 按时段—日
        /// </summary>
        TwoDay,
        /// <summary>
        /// 按时段—月
        /// </summary>
        TwoMonth,
        /// <summary>
        /// 按时段—年
        /// </summary>
        TwoYear,
        /// <summary>
        /// 本周：按时段—日，从本周一到本周日
        /// </summary>
        Week,
        /// <summary>
        /// 本季度：按时段—月，本季度的三个月
        /// </summary>
        Quarter,
        /// <summary>
        /// 全部：按时段—日，日期选择框的整个范围
        /// </summary>
        All,
        Day = OneDay,
        Today = OneDay,
        today = OneDay,
        天 = OneDay,
        日 = OneDay,
        Date = OneDay,
        week = Week,
        Month = OneMonth,
        月 = OneMonth,
        本月 = OneMonth,
        Year = OneYear,
        /// <summary>
        /// 自定义时段
        /// </summary>
        Custom = TwoDay,
        Desgin = TwoDay,
        /// <summary>
        /// 最小的查询范围（一天）
        /// </summary>
        SeekMin = OneDay,
        /// <summary>
        /// 最大的查询范围（全部）
        /// </summary>
        SeekMax = All
    }
}
