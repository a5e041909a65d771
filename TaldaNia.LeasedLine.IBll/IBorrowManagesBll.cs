using System;
using System.Collections.Generic;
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

        /// <summary> 日期范围内公司的借支记录（按删除标识） </summary>
        [OperationContract]
        IList<Borrow> GetBorrow(DateTime start, DateTime end, Guid corporationID, DelFlags delFlag);
    }
}
