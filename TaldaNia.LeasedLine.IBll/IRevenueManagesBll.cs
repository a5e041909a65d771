using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 收入管理 服务契约
    /// </summary>
    [ServiceContract]
    public interface IRevenueManagesBll
    {
        /// <summary> 获取公司日期范围内指定删除标识的收入记录 </summary>
        [OperationContract]
        IList<Revenue> GetRevenue(DateTime start, DateTime end, Guid corporationID, DelFlags delFlag);

        /// <summary> 按ID获取收入记录 </summary>
        [OperationContract]
        Revenue GetRevenueByID(Guid revenueID);

        /// <summary> 收入金额合计（公司下指定状态与删除标识的全部收入记录，不分日期） </summary>
        [OperationContract]
        decimal GetRevenueSumRevenueMoney(StatusEnum status, Guid corporationID, DelFlags delFlag);

        /// <summary> 作废收入记录（设置状态） </summary>
        [OperationContract]
        int InvalidRevenue(Guid revenueID, StatusEnum status, CreateTypes createType);

        /// <summary> 新增收入记录：1 成功 </summary>
        [OperationContract]
        int AddRevenue(Revenue revenue);

        /// <summary> 修改收入记录（摘要、金额、日期、月份、类别、凭证、核算网点、备注）：1 成功，0 不存在 </summary>
        [OperationContract]
        int UpdateRevenue(Revenue revenue);
    }
}
