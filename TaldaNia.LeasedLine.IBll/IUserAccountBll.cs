using System;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 用户账户（预付款） 服务契约
    /// </summary>
    [ServiceContract]
    public interface IUserAccountBll
    {
        /// <summary> 获取公司的账户（余额），不返回 null </summary>
        [OperationContract]
        UserAccount GetUserAccountByCorporationID(Guid corporationID);
    }
}
