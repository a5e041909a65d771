using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 客户信息 服务契约
    /// </summary>
    [ServiceContract]
    public interface IClientInfoBll
    {
        /// <summary> 按客户类型获取公司的客户 </summary>
        [OperationContract]
        IList<ClientInfo> GetClientInfosByCorporationIDAndType(ClientTypes clientType, Guid corporationID);

        /// <summary> 删除客户（软删除）：1 成功，-1 失败，-2 不存在，-3 使用中不能删除 </summary>
        [OperationContract]
        int SetClientInfoDelFlagByID(Guid clientInfoID);
    }
}
