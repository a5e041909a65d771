using System;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 条款（运输合同、运单条款） 服务契约
    /// </summary>
    [ServiceContract]
    public interface IProvisionBll
    {
        /// <summary> 保存（新增或覆盖）公司的条款：返回影响行数 </summary>
        [OperationContract]
        int AddProvision(Provision provision);

        /// <summary> 获取公司指定类型的条款，不存在返回 null </summary>
        [OperationContract]
        Provision GetProvision(Guid corporationID, ProvisionType type);
    }
}
