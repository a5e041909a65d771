using System;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 业务流程设置 服务契约
    /// </summary>
    [ServiceContract]
    public interface IProcessSetBll
    {
        /// <summary> 保存公司的业务流程开关：1 成功，-1 拒绝 </summary>
        [OperationContract]
        int AddProcessSet(ProcessSet processSet);

        /// <summary> 强制公司的全部在线用户下线 </summary>
        [OperationContract]
        void CloseAllUserByCorporationID(Guid corporationID);

        /// <summary> 公司是否启用了指定业务流程 </summary>
        [OperationContract]
        bool ExistsProcess(AllProcesses process, Guid corporationID);

        /// <summary> 获取公司的业务流程设置，不存在返回 null </summary>
        [OperationContract]
        ProcessSet GetProcessSetsByCorporationID(Guid corporationID);
    }
}
