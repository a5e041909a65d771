// Stand-in for the company's business server (not the product's own code).
using System;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 系统日志
    /// </summary>
    internal partial class LeasedLineService : ISystemLogBll
    {
        public int AddSystemLog(SystemLog log)
        {
            log.ID = Guid.NewGuid();
            log.AddTime = DateTime.Now;
            store.SystemLogs.Add(log);
            return 1;
        }
    }
}
