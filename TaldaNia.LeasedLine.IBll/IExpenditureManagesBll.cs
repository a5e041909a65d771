using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 支出管理 服务契约
    /// </summary>
    [ServiceContract]
    public interface IExpenditureManagesBll
    {
        /// <summary> 支出金额合计（公司下指定状态与删除标识的全部支出记录，不分日期） </summary>
        [OperationContract]
        decimal GetExpenditureSumPayMoney(StatusEnum status, Guid corporationID, DelFlags delFlag);

        /// <summary> 获取公司的用户（登记人姓名） </summary>
        [OperationContract]
        IList<User> GetRealName(Guid corporationID);

        /// <summary> 日期范围内公司的支出记录（按删除标识） </summary>
        [OperationContract]
        IList<Expenditure> GetExpenditure(DateTime start, DateTime end, Guid corporationID, DelFlags delFlag);
    }
}
