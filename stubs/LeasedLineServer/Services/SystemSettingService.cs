// Stand-in for the company's business server (not the product's own code).
using System;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 系统设置（全局一条）
    /// </summary>
    internal partial class LeasedLineService : ISystemSettingBll
    {
        public SystemSetting GetSystemSetting()
        {
            return store.SystemSetting;
        }

        public DateTime GetServerTime()
        {
            return DateTime.Now;
        }
    }
}
