// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 托运单费用核销：尚未由替身服务器提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IConsignmentBillsChargeOffBll
    {
        public VerificationState CareOfChargesInChargeOff(List<VerificationCondition> conditions)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.CareOfChargesInChargeOff is not served by the stand-in yet");
        }

        public VerificationState CareOfChargesOutChargeOff(List<VerificationCondition> conditions)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.CareOfChargesOutChargeOff is not served by the stand-in yet");
        }

        public VerificationState CashOutDeliveryFeeChargeOff(List<VerificationCondition> conditions)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.CashOutDeliveryFeeChargeOff is not served by the stand-in yet");
        }

        public VerificationState CashPayChargeOff(List<VerificationCondition> conditions)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.CashPayChargeOff is not served by the stand-in yet");
        }

        public VerificationState DeliveryFeeChargeOff(List<VerificationCondition> conditions)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.DeliveryFeeChargeOff is not served by the stand-in yet");
        }

        public VerificationState DeliveryPaymentChargeOff(List<VerificationCondition> conditions)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.DeliveryPaymentChargeOff is not served by the stand-in yet");
        }

        public VerificationState DeliveryReceiptChargeOff(List<VerificationCondition> conditions)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.DeliveryReceiptChargeOff is not served by the stand-in yet");
        }

        public VerificationState DrayageChargeOff(List<VerificationCondition> conditions)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.DrayageChargeOff is not served by the stand-in yet");
        }

        public VerificationState ForwardingChargeOff(List<VerificationCondition> conditions)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.ForwardingChargeOff is not served by the stand-in yet");
        }

        public ConsignmentBillsChargeOff Get(string consignmentSN, Guid stowageBillID, Guid corporationID, Guid branchID)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.Get is not served by the stand-in yet");
        }

        public List<ConsignmentBillPathBranh> GetPathBranhs(string consignmentSN, Guid corporationID)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.GetPathBranhs is not served by the stand-in yet");
        }

        public VerificationState KickbackCashPaymentChargeOff(List<VerificationCondition> conditions)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.KickbackCashPaymentChargeOff is not served by the stand-in yet");
        }

        public VerificationState KickbackReceiptPaymentChargeOff(List<VerificationCondition> conditions)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.KickbackReceiptPaymentChargeOff is not served by the stand-in yet");
        }

        public VerificationState MonthlyPaymentChargeOff(List<VerificationCondition> conditions)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.MonthlyPaymentChargeOff is not served by the stand-in yet");
        }

        public VerificationState ReceiptPaymentChargeOff(List<VerificationCondition> conditions)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.ReceiptPaymentChargeOff is not served by the stand-in yet");
        }

        public int SetFeesChargeOff(ConsignmentBill4D bill, ConsignmentBillsChargeOff chargeOff, Guid stowageBillID)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.SetFeesChargeOff is not served by the stand-in yet");
        }

        public int SetReceiptMailReTime(string consignmentSN, Guid corporationID, bool isConfirm, DateTime? time)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.SetReceiptMailReTime is not served by the stand-in yet");
        }

        public int SetReceiptMailTakeTime(string consignmentSN, Guid corporationID, bool isConfirm, DateTime? time)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.SetReceiptMailTakeTime is not served by the stand-in yet");
        }

        public int SetTransportReTime(string consignmentSN, Guid corporationID, bool isConfirm)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.SetTransportReTime is not served by the stand-in yet");
        }

        public int SetTransportReTime2(string consignmentSN, Guid corporationID, bool isConfirm, DateTime time)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.SetTransportReTime2 is not served by the stand-in yet");
        }

        public int SetTransportTakeTime(string consignmentSN, Guid corporationID, bool isConfirm)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.SetTransportTakeTime is not served by the stand-in yet");
        }

        public int SetTransportTakeTime2(string consignmentSN, Guid corporationID, bool isConfirm, DateTime time)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.SetTransportTakeTime2 is not served by the stand-in yet");
        }

        public VerificationState StoreFeeChargeOff(List<VerificationCondition> conditions)
        {
            throw new NotSupportedException("IConsignmentBillsChargeOffBll.StoreFeeChargeOff is not served by the stand-in yet");
        }
    }
}
