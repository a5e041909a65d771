/*
 * Plain field-only carriers that take search conditions, SMS content and operation inputs into
 * forms and background work, and some bring int result codes back. None of them validates its
 * fields or sets defaults, so unset fields keep the CLR defaults: null strings, Guid.Empty,
 * DateTime.MinValue, zero and false.
 */
using System;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Business;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 托运单、回单列表的查询条件
    /// </summary>
    public class ServerSearchArgs
    {
        /// <summary>
        /// Nothing here checks that dtimeStart precedes dtimeEnd; the consumer decides how the
        /// bounds apply.
        /// </summary>
        public DateTime dtimeStart;
        public DateTime dtimeEnd;
        public Guid corporationID;
        public string likeSn;
        public bool isTheOld;
    }

    /// <summary>
    /// 托运方历史运单的查询时间段
    /// </summary>
    public class searchCondition
    {
        public DateTime startDateTime;
        public DateTime endDateTime;
    }

    /// <summary>
    /// 短信发送参数：各收信方的内容和号码（或网点）
    /// </summary>
    public class ShipmentArgs
    {
        public string commissionContext;
        public string commissionMobile;
        public string inceptContext;
        public string inceptMobile;
        /// <summary>
        /// Each branch Guid is paired with its own text, so Guid.Empty and a null text are the
        /// defaults when a recipient is left unset.
        /// </summary>
        public Guid startBranchInfoGuid;
        public string startBranchInfoContext;
        public Guid endBranchInfoGuid;
        public string endBranchInfoContext;
        public Guid reachBranchInfoGuid;
        public string reachBranchInfoContext;
    }

    /// <summary>
    /// 确认操作的线程参数与结果
    /// </summary>
    public class ConsignmengBill4DAndBool
    {
        /// <summary>
        /// The inputs (cbill4D, IsConfig, flag) and the outputs (result, dateTime) share one
        /// instance, so a single object can go in and come back out.
        /// </summary>
        public ConsignmentBill4D cbill4D;
        public bool IsConfig;
        public string flag;
        public int result;
        public DateTime dateTime;
    }

    /// <summary>
    /// 目的网点费用保存的线程参数与结果
    /// </summary>
    public class FeeAndReturn
    {
        public decimal deliveryFee;
        public decimal cashOutDeliveryFee;
        public decimal deliveryReceiptFee;
        public decimal storeFee;
        public string deliveryFeeRemark;
        public string endBranchRemark;
        /// <summary>
        /// This is nullable, so the absence of an in-store time is distinct from DateTime.MinValue.
        /// </summary>
        public DateTime? inStoreTime;
        public string inStoreRemark;
        /// <summary>
        /// retrun and return2 are two separate int codes for the one save, and both start at 0
        /// until assigned.
        /// </summary>
        public int retrun;
        public int return2;
    }

    /// <summary>
    /// Bundles a view object with an int code in retrun, in the same pattern as FeeAndReturn.
    /// </summary>
    public class ConsignmentBillViewObjectAndIntReturn
    {
        public ConsignmentBillViewObject consignmentBillViewObject;
        public int retrun;
    }

    public class ConsignmentOffAndIntReturn
    {
        /// <summary>
        /// Pairs a charge-off object with the int code retrun.
        /// </summary>
        public ConsignmentBillsChargeOff consignOff;
        public int retrun;
    }

    /// <summary>
    /// 核销条件和触发核销的页面元素
    /// </summary>
    public class VerificationConditionAndElemntId
    {
        public VerificationCondition VerificationCondition;
        public string ElemntId;
    }

    /// <summary>
    /// 核销结果和触发核销的页面元素
    /// </summary>
    public class VerificationStateAndElemntId
    {
        public VerificationState VerificationState;
        public string ElemntId;
        /// <summary>
        /// buttonValue travels back alongside ElemntId with the verification state.
        /// </summary>
        public string buttonValue;
    }
}
