using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 托运单费用核销 服务契约
    /// </summary>
    /// <remarks> 各 ...ChargeOff 方法对列表中每个条件核销（或按条件反核销）对应费用 </remarks>
    [ServiceContract]
    public interface IConsignmentBillsChargeOffBll
    {
        /// <summary> 中转费（转入）核销 </summary>
        [OperationContract]
        VerificationState CareOfChargesInChargeOff(List<VerificationCondition> conditions);

        /// <summary> 中转费（转出）核销 </summary>
        [OperationContract]
        VerificationState CareOfChargesOutChargeOff(List<VerificationCondition> conditions);

        /// <summary> 现付派送费核销 </summary>
        [OperationContract]
        VerificationState CashOutDeliveryFeeChargeOff(List<VerificationCondition> conditions);

        /// <summary> 现付运费核销 </summary>
        [OperationContract]
        VerificationState CashPayChargeOff(List<VerificationCondition> conditions);

        /// <summary> 派送费核销 </summary>
        [OperationContract]
        VerificationState DeliveryFeeChargeOff(List<VerificationCondition> conditions);

        /// <summary> 到付运费核销 </summary>
        [OperationContract]
        VerificationState DeliveryPaymentChargeOff(List<VerificationCondition> conditions);

        /// <summary> 回单派送费核销 </summary>
        [OperationContract]
        VerificationState DeliveryReceiptChargeOff(List<VerificationCondition> conditions);

        /// <summary> 短驳费核销 </summary>
        [OperationContract]
        VerificationState DrayageChargeOff(List<VerificationCondition> conditions);

        /// <summary> 转运费核销 </summary>
        [OperationContract]
        VerificationState ForwardingChargeOff(List<VerificationCondition> conditions);

        /// <summary> 获取托运单在指定网点的核销记录，不存在返回 null </summary>
        /// <param name="stowageBillID">调用方总是传 Guid.Empty</param>
        [OperationContract]
        ConsignmentBillsChargeOff Get(string consignmentSN, Guid stowageBillID, Guid corporationID, Guid branchID);

        /// <summary> 获取托运单经过的网点（路由） </summary>
        [OperationContract]
        List<ConsignmentBillPathBranh> GetPathBranhs(string consignmentSN, Guid corporationID);

        /// <summary> 回扣现付核销 </summary>
        [OperationContract]
        VerificationState KickbackCashPaymentChargeOff(List<VerificationCondition> conditions);

        /// <summary> 回扣回付核销 </summary>
        [OperationContract]
        VerificationState KickbackReceiptPaymentChargeOff(List<VerificationCondition> conditions);

        /// <summary> 月结运费核销 </summary>
        [OperationContract]
        VerificationState MonthlyPaymentChargeOff(List<VerificationCondition> conditions);

        /// <summary> 回付运费核销 </summary>
        [OperationContract]
        VerificationState ReceiptPaymentChargeOff(List<VerificationCondition> conditions);

        /// <summary> 保存起始网点费用（短驳费、转运费等）与备注 </summary>
        /// <param name="stowageBillID">调用方总是传 Guid.Empty</param>
        [OperationContract]
        int SetFeesChargeOff(ConsignmentBill4D bill, ConsignmentBillsChargeOff chargeOff, Guid stowageBillID);

        /// <summary> 代收回单邮寄（返回）时间确认或取消（取消时 time 为 null） </summary>
        [OperationContract]
        int SetReceiptMailReTime(string consignmentSN, Guid corporationID, bool isConfirm, DateTime? time);

        /// <summary> 代收回单客户取走时间确认或取消（取消时 time 为 null） </summary>
        [OperationContract]
        int SetReceiptMailTakeTime(string consignmentSN, Guid corporationID, bool isConfirm, DateTime? time);

        /// <summary> 运输单（回单）到站确认或取消 </summary>
        [OperationContract]
        int SetTransportReTime(string consignmentSN, Guid corporationID, bool isConfirm);

        /// <summary> 运输单（回单）到站确认或取消，带到站日期 </summary>
        [OperationContract]
        int SetTransportReTime2(string consignmentSN, Guid corporationID, bool isConfirm, DateTime time);

        /// <summary> 运输单（回单）返回确认或取消 </summary>
        [OperationContract]
        int SetTransportTakeTime(string consignmentSN, Guid corporationID, bool isConfirm);

        /// <summary> 运输单（回单）返回确认或取消，带返回日期 </summary>
        [OperationContract]
        int SetTransportTakeTime2(string consignmentSN, Guid corporationID, bool isConfirm, DateTime time);

        /// <summary> 保管费核销 </summary>
        [OperationContract]
        VerificationState StoreFeeChargeOff(List<VerificationCondition> conditions);
    }
}
