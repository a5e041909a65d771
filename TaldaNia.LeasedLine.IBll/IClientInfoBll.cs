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

        /// <summary> 新增客户：1 成功，-1 失败 </summary>
        [OperationContract]
        int AddClientInfo(ClientInfo clientInfo);

        /// <summary> 按ID获取客户，不存在返回 null </summary>
        [OperationContract]
        ClientInfo GetClientInfoByID(Guid clientInfoID);

        /// <summary> 修改客户（按 clientInfo.ID）：1 成功，-2 不存在 </summary>
        [OperationContract]
        int SetClientInfoByID(ClientInfo clientInfo);
    }
}
