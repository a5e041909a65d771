using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 托运单与核销记录 服务契约
    /// </summary>
    [ServiceContract]
    public interface IConsignmentBillsChargeOffAndConsignmentBillBll
    {
        /// <summary> 获取日期范围内的托运单及其核销记录（短驳费支付） </summary>
        [OperationContract]
        IList<ConsignmentBillsChargeOffAndConsignmentBill> GetConsignmentBillsChargeOffAndConsignmentBill(DateTime start, DateTime end, Guid corporationID);
    }
}
