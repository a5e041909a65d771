using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Ent.Exp;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 托运单 服务契约
    /// </summary>
    [ServiceContract]
    public interface IConsignmentBill
    {
        /// <summary> 新增托运单（离线开单上传）：ID 为新单号，State 1 成功 </summary>
        [OperationContract]
        IDAndState<string> Add(ConsignmentBill bill);

        /// <summary> 新增托运单：ID 为新单号，State 1 成功，0 保存错误，-1 失败，-8 单号已存在 </summary>
        /// <param name="flag">调用方总是传 false，含义在调用处不可见</param>
        [OperationContract(Name = "Add2")]
        IDAndState<string> Add(ConsignmentBill bill, bool flag);

        /// <summary> 作废托运单：1 成功，0 错误，-1 已作废，-2..-9 拒绝原因 </summary>
        [OperationContract]
        int Cancel(Guid corporationID, string consignmentSN, string reason, Guid consignmentBillID);

        /// <summary> 到货确认：1 成功，2 已到达，3 未收到，0 失败，-1..-6 拒绝原因 </summary>
        [OperationContract]
        int ConfirmComplete(string consignmentSN, Guid corporationID);

        /// <summary> 起始网点收货确认（待收货 → 待入库）：1 成功，0 托运单不存在，-1 状态不是待收货 </summary>
        [OperationContract]
        int ConfirmReceive(string consignmentSN, Guid corporationID, string verifier, DateTime confirmTime, bool visitingService);

        /// <summary> 按单号获取托运单，不存在返回 null </summary>
        [OperationContract]
        ConsignmentBill4D GetBySN(string consignmentSN, Guid corporationID);

        /// <summary> 获取托运方在日期范围内的托运单 </summary>
        [OperationContract]
        IList<ConsignmentBill> GetByShipper(Guid shipperID, Guid corporationID, DateTime start, DateTime end);

        /// <summary> 按单号获取托运单状态（删除标识、状态、配载状态） </summary>
        [OperationContract]
        ConsignmentBillState GetConsignmentBillStateBySN(Guid corporationID, string consignmentSN);

        /// <summary> 托运单列表：isTheOld 为 true 时按单号包含 likeSn 查全部（不限日期），否则取开单日期在范围内的；含已作废的，带货物与托运方、收货方 </summary>
        [OperationContract]
        IList<ConsignmentBill4D> GetConsignmentBillList(Guid corporationID, DateTime start, DateTime end, string likeSn, bool isTheOld);

        /// <summary> 获取公司日期范围内的托运单（含网点与费用），供运费核销 </summary>
        [OperationContract]
        IList<ConsignmentBill4D> GetConsignmentBillsAndBranchInfos(Guid corporationID, DateTime start, DateTime end);

        /// <summary> 获取公司处于指定状态的托运单 </summary>
        [OperationContract]
        ConsignmentBill4D[] GetConsignmentBillsByState(Guid corporationID, ConsignmentBillStates state);

        /// <summary> 获取托运单尚未打包的货物（Amount 为剩余件数） </summary>
        [OperationContract]
        ConsignmentGood[] GetConsignmentGoodNPSBySN(string consignmentSN, Guid corporationID);

        /// <summary> 按ID获取托运单，不存在返回 null </summary>
        [OperationContract]
        ConsignmentBill GetConsignmentInfoByID(Guid consignmentBillID);

        /// <summary> 托运单录入界面初始化数据（托运单、网点、托运方、收货方、条款、参数、流程） </summary>
        [OperationContract]
        ConsignmentInputIniExp GetConsignmetInputExp(string consignmentSN, bool isEdit, Guid consignmentBillID);

        /// <summary> 获取包装内的货物 </summary>
        [OperationContract]
        IList<PackageGood> GetPackagesGoodsByPackageID(Guid packageID);

        /// <summary> 获取托运方在日期范围内运费未付的托运单 </summary>
        [OperationContract]
        IList<ConsignmentBill> GetUnpaidList(Guid shipperID, Guid corporationID, DateTime start, DateTime end);

        /// <summary> 货物入库（待入库 → 库存，已入库）：1 成功，0 托运单不存在，-1 状态不是待入库 </summary>
        [OperationContract]
        int GoToStorage(string consignmentSN, Guid corporationID);

        /// <summary> 打包：1 完成，0 失败，-1 单据状态已变，-2 货物未入库 </summary>
        [OperationContract]
        int Packaging(string consignmentSN, Guid corporationID, ConsignmentBillPackage package);

        /// <summary> 发送到站短信（托运方、收货方、起始网点；空内容或 Guid.Empty 表示不发） </summary>
        [OperationContract]
        int SendArrival(string shipperSmsText, string receiverSmsText, Guid startBranchID, string startBranchSmsText, Guid consignmentBillID);

        /// <summary> 发送到货短信（托运方、到达网点；空内容或 Guid.Empty 表示不发） </summary>
        [OperationContract]
        int SendArrivalGoods(string shipperSmsText, Guid endBranchID, string endBranchSmsText, Guid consignmentBillID);

        /// <summary> 发送自提短信（收货方手机号与内容）：SendStat，1 已发送，0 失败，-2 余额不足，-3 托运单已作废或不存在 </summary>
        [OperationContract]
        int SendSelfPickup(string receiverMobile, string receiverSmsText, Guid consignmentBillID);

        /// <summary> 发送发货短信（托运方、收货方、到达网点；空内容或 Guid.Empty 表示不发） </summary>
        [OperationContract]
        int SendShipment(string shipperSmsText, string receiverSmsText, Guid reachBranchID, string reachBranchSmsText, Guid consignmentBillID);

        /// <summary> 修改托运单：1 成功，0 保存错误，-1 失败，-2..-7 拒绝原因 </summary>
        [OperationContract]
        int Set(ConsignmentBill bill, bool isModifyCostInformation);

        /// <summary> 保存末端网点费用（派送费、回单派送费、现付派送费、保管费）与备注 </summary>
        /// <param name="stowageBillID">调用方总是传 Guid.Empty</param>
        [OperationContract]
        int SetConsignmentBillEndBranchInfo(string consignmentSN, Guid corporationID, decimal deliveryFee, decimal deliveryReceiptFee, decimal cashOutDeliveryFee, decimal storeFee, string deliveryFeeRemark, string endBranchRemark, Guid stowageBillID, Guid branchID, string branchName);

        /// <summary> 保存进仓时间、保管费、进仓备注与末端网点备注 </summary>
        /// <param name="stowageBillID">调用方总是传 Guid.Empty</param>
        [OperationContract]
        int SetConsignmentBillEndBranchInfo2(string consignmentSN, Guid corporationID, DateTime? inStoreTime, decimal storeFee, string inStoreRemark, string endBranchRemark, Guid stowageBillID, Guid parentBranchInfoIDEnd, string parentBranchInfoNameEnd);

        /// <summary> 拆包：1 成功，-1 单据状态已变，0 失败，-2 包装不存在 </summary>
        [OperationContract]
        int UnPackaging(Guid packageID, Guid corporationID, string consignmentSN);
    }
}
