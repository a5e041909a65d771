using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 系统日志 服务契约
    /// </summary>
    [ServiceContract]
    public interface ISystemLogBll
    {
        /// <summary> 新增系统日志：1 成功 </summary>
        [OperationContract]
        int AddSystemLog(SystemLog log);
    }
}
