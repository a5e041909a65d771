using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 回单 服务契约
    /// </summary>
    [ServiceContract]
    public interface IReceiptBll
    {
        /// <summary> 加入回单黑名单：1 成功，0 异常，-1 失败，-2 无此单，-3 已作废 </summary>
        [OperationContract]
        int AddBlackList(BlackList4A blackList);

        /// <summary> 获取日期范围内有回单的托运单（branchID 为 null 不限网点） </summary>
        [OperationContract]
        IList<ConsignmentBill4D> GetReceipts(Guid corporationID, Guid? branchID, DateTime start, DateTime end);

        /// <summary> 公司未收款回单金额合计（不限网点、日期） </summary>
        [OperationContract]
        decimal GetUnCollectedAmount(Guid corporationID);

        /// <summary> 公司未收款回单数量（不限网点、日期） </summary>
        [OperationContract]
        int GetUnCollectedReceiptCount(Guid corporationID);

        /// <summary> 日期范围内未收款回单汇总（branchID 为 null 不限网点），不返回 null </summary>
        [OperationContract]
        IList<UnCollectedReceipt> GetUnCollectedReceiptStatistics(Guid corporationID, Guid? branchID, DateTime start, DateTime end);

        /// <summary> 日期范围内回单款未收的托运单（branchID 为 null 不限网点），不返回 null </summary>
        [OperationContract]
        IList<ConsignmentBill4D> GetUnCollectedReceipts(Guid corporationID, Guid? branchID, DateTime start, DateTime end);
    }
}
