/*
 * Log processing states; each member's Description attribute supplies its Chinese display text.
 */
using System.ComponentModel;

namespace TaldaNia.LeasedLine.Ent.Exchange {
    public enum LogState
    {
        [Description("未处理")]
        None,
        [Description("成功")]
        Success,
        [Description("失败")]
        Fail
    }
}
