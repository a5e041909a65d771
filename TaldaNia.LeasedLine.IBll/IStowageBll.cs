using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 配载单 服务契约
    /// </summary>
    [ServiceContract]
    public interface IStowageBll
    {
        /// <summary> 新建配载单（装车，Items 为装载的托运单ID）：1 成功，-1 失败，-2 托运单不可装车，-3 没有托运单 </summary>
        [OperationContract]
        int AddStowageBill(StowageBill stowageBill);

        /// <summary> 修改配载单：1 成功，-1 失败，-2 托运单不可装车，-3 没有托运单，-4 配载单不存在，-5 配载单已发出 </summary>
        [OperationContract]
        int SetStowageBill(StowageBill stowageBill);

        /// <summary> 获取托运单涉及的全部网点ID（起始、中转、到达） </summary>
        /// <param name="flag">调用方总是传 false，含义在调用处不可见</param>
        [OperationContract]
        List<Guid> GetConsignmentBillAllBranchIDByConsignmentBillID(Guid consignmentBillID, bool flag);

        /// <summary> 托运单各段配载单的最晚到达时间，没有返回 null </summary>
        [OperationContract]
        DateTime? GetConsignmentBillMaxDateByConsignmentBillID(Guid consignmentBillID);

        /// <summary> 获取配载单装载的托运单 </summary>
        [OperationContract]
        IList<ConsignmentBill4D> GetConsignmentBillsByStowageBillID(Guid stowageBillID);

        /// <summary> 获取可入库的配载单（branchID 为 null 不限网点） </summary>
        [OperationContract]
        IList<StowageBill> GetInBoundAbleStowageBills(Guid corporationID, Guid? branchID);

        /// <summary> 托运单最后一张已到达的配载单，没有返回 null </summary>
        [OperationContract]
        StowageBill GetLastArriveStowageBill(Guid consignmentBillID, Guid corporationID);

        /// <summary> 托运单最后一张配载单，没有返回 null </summary>
        [OperationContract]
        StowageBill GetLastStowageBill(Guid consignmentBillID, Guid corporationID);

        /// <summary> 获取公司可出库的配载单 </summary>
        [OperationContract]
        IList<StowageBill> GetOutBoundAbleStowageBills(Guid corporationID);

        /// <summary> 获取可接收的配载单（branchID 为 null 不限网点） </summary>
        [OperationContract]
        IList<StowageBill> GetReceiveAbleStowageBills(Guid corporationID, Guid? branchID);

        /// <summary> 公司处于指定状态的配载单数量 </summary>
        [OperationContract]
        int GetSotwageBillCountByState(Guid corporationID, StowageBillStates state);

        /// <summary> 按ID获取配载单，不存在返回 null </summary>
        [OperationContract]
        StowageBill GetStowageBill(Guid stowageBillID);

        /// <summary> 把托运单送到当前网点的配载单（最后到达），没有返回 null </summary>
        /// <param name="branchID">调用方总是传 Guid.Empty（不限网点）</param>
        [OperationContract]
        StowageBill GetStowageBillByConsignmentBillID(Guid branchID, Guid consignmentBillID);

        /// <summary> 日期范围内的配载汇总（branchID 为 null 不限网点；无公司参数） </summary>
        [OperationContract]
        IList<StowageBillStatistics> GetStowageBillStatistics(Guid? branchID, DateTime start, DateTime end);

        /// <summary> 配载单的零担托运单明细（卸货清单打印） </summary>
        [OperationContract]
        IList<StrowZeroConsignList> GetStowageBillZeroByStowageId(Guid stowageBillID);

        /// <summary> 获取公司日期范围内的配载单（branchID 为 null 不限网点） </summary>
        [OperationContract]
        IList<StowageBill> GetStowageBills(Guid corporationID, Guid? branchID, DateTime start, DateTime end);

        /// <summary> 正在运送托运单的在途配载单 </summary>
        [OperationContract]
        List<StowageBill> GetTheWayStowageByConsignBill(Guid consignmentBillID);

        /// <summary> 配载入库，按输入顺序逐单返回结果码 </summary>
        [OperationContract]
        int[] InBoundStowageBills(IList<Guid> stowageBillIDs);

        /// <summary> 配载出库，按输入顺序逐单返回结果码（1 成功） </summary>
        [OperationContract]
        int[] OutBoundStowageBills(Guid[] stowageBillIDs);

        /// <summary> 配载接收，按输入顺序逐单返回结果码 </summary>
        [OperationContract]
        int[] ReceiveStowageBills(IList<Guid> stowageBillIDs);

        /// <summary> 到站付运费确认或反确认（按 costConfirmState；sn 为配载单号） </summary>
        [OperationContract]
        VerificationState SetDeliveryCostConfirmState(Guid stowageBillID, string sn, Guid corporationID, Guid branchID, string branchName, Guid coBranchID, string coBranchName, decimal fee, DateTime date, ObjectOwner userInfo, CostConfirmStates costConfirmState);

        /// <summary> 回付运费确认或反确认（按 costConfirmState；sn 为配载单号） </summary>
        [OperationContract]
        VerificationState SetReceiptCostConfirmState(Guid stowageBillID, string sn, Guid corporationID, Guid branchID, string branchName, Guid coBranchID, string coBranchName, decimal fee, DateTime date, ObjectOwner userInfo, CostConfirmStates costConfirmState);

        /// <summary> 现付运费确认或反确认（按 costConfirmState；sn 为配载单号） </summary>
        [OperationContract]
        VerificationState SetSpotCostConfirmState(Guid stowageBillID, string sn, Guid corporationID, Guid branchID, string branchName, Guid coBranchID, string coBranchName, decimal fee, DateTime date, ObjectOwner userInfo, CostConfirmStates costConfirmState);

        /// <summary> 删除配载单：1 成功，0 错误，-1 失败，-2 已接收，-3 不存在，-4 无权限，-5 已付款 </summary>
        [OperationContract]
        int SetStowageBillDelFlag(StowageBill stowageBill);
    }
}
