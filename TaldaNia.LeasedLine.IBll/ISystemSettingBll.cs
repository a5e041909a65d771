using System;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 系统设置 服务契约
    /// </summary>
    [ServiceContract]
    public interface ISystemSettingBll
    {
        /// <summary> 获取全局系统设置（短信单价、最低充值额等） </summary>
        [OperationContract]
        SystemSetting GetSystemSetting();

        /// <summary> 服务器当前时间（客户端以此校准时间） </summary>
        [OperationContract]
        DateTime GetServerTime();
    }
}
