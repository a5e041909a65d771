using System;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 借入管理 服务契约
    /// </summary>
    [ServiceContract]
    public interface IBorrowManagesBll
    {
        /// <summary> 借入金额合计（公司下指定状态与删除标识的全部借入记录，不分日期） </summary>
        [OperationContract]
        decimal GetBorrowSumBorrowMoney(StatusEnum status, Guid corporationID, DelFlags delFlag);
    }
}
