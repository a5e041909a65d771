using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 统计报表 服务契约
    /// </summary>
    [ServiceContract]
    public interface IReportsBll
    {
        /// <summary> 收款汇总报表 </summary>
        [OperationContract]
        IList<ReportAccount> GetAccountSummaryReport(DateTime start, DateTime end, Guid corporationID);

        /// <summary> 收支平衡报表 </summary>
        [OperationContract]
        IList<ReportIncomeAndPay> GetBalancePaymentsReport(DateTime start, DateTime end, Guid corporationID);

        /// <summary> 车辆利润报表 </summary>
        [OperationContract]
        IList<ReportCarProfit> GetCarProfitReport(DateTime start, DateTime end, Guid corporationID);

        /// <summary> 车辆收发费用报表 </summary>
        [OperationContract]
        IList<ReportCarCost> GetCarsFreightReport(DateTime start, DateTime end, Guid corporationID);

        /// <summary> 客户汇总 </summary>
        [OperationContract]
        IList<ClientCollect> GetClientCollect(Guid corporationID, DateTime start, DateTime end);

        /// <summary> 派送报表 </summary>
        [OperationContract]
        IList<ReportDelivery> GetDeliveryReport(DateTime start, DateTime end, Guid corporationID);

        /// <summary> 支出报表 </summary>
        [OperationContract]
        IList<ReportPay> GetExpenditureReport(DateTime start, DateTime end, Guid corporationID);

        /// <summary> 货物配载报表（startBranchID 为 null 不限收货网点） </summary>
        [OperationContract]
        IList<ReportGoodsStowage> GetGoodsStowageReport(DateTime start, DateTime end, Guid corporationID, Guid? startBranchID);

        /// <summary> 用户在日期范围内开出的托运单 </summary>
        [OperationContract]
        IList<ConsignmentOnePeopleReport> GetOnePeopleComeOutReport(Guid corporationID, Guid userID, DateTime start, DateTime end);
    }
}
