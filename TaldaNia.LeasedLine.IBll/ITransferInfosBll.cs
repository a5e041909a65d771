using System;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 短驳（发车、到达、签收时间） 服务契约
    /// </summary>
    [ServiceContract]
    public interface ITransferInfosBll
    {
        /// <summary> 新增托运单的短驳记录：大于 0 成功 </summary>
        [OperationContract]
        int AddTransferInfo(TransferInfos transferInfo);

        /// <summary> 确认或取消（ArriveTime 为 null）到达时间：1 成功 </summary>
        [OperationContract]
        int ArriveTimeAffirm(TransferInfos transferInfo, ConsignmentBill4D bill);

        /// <summary> 确认签收时间：1 成功 </summary>
        /// <param name="flag">调用方总是传 true，含义在调用处不可见</param>
        [OperationContract]
        int ComleteTimeAffirm(TransferInfos transferInfo, ConsignmentBill4D bill, bool flag);

        /// <summary> 按托运单ID获取短驳记录，不存在返回 null </summary>
        [OperationContract]
        TransferInfos GetTransferInfos(Guid consignmentBillID);

        /// <summary> 修改短驳记录：大于 0 成功 </summary>
        [OperationContract]
        int SetTransferInfo(TransferInfos transferInfo);

        /// <summary> 确认或取消（StartTime 为 null）发车时间：1 成功 </summary>
        /// <param name="flag">调用方总是传 true（确认与取消都是），含义在调用处不可见</param>
        [OperationContract]
        int StartTimeAffirm(TransferInfos transferInfo, ConsignmentBill4D bill, bool flag);
    }
}
