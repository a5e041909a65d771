/*
 * Charge-off window for the forwarding fee. Each record's fee and charge-off date come from
 * AMFAFee and AMFAFeeCOT, and ticked rows go to the service's ForwardingChargeOff. Fetching,
 * branch filtering and the condition fields all come from FrmConsignmentChargeOffBase.
 */
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 转运费用核销：列出时间段内有转运费的托运单，按所选网点和核销状态筛选，勾选后核销（或反核销）
    /// </summary>
    public class FrmActingMatFee : FrmConsignmentChargeOffBase
    {
        public FrmActingMatFee()
            : base("转运费用核销", "转运费", "AMFAFee", "AMFAFeeCOT")
        {
        }

        protected override decimal Fee(ConsignmentBillsChargeOffAndConsignmentBill row)
        {
            return row.AMFAFee;
        }

        protected override DateTime? ConfirmedTime(ConsignmentBillsChargeOffAndConsignmentBill row)
        {
            return row.AMFAFeeCOT;
        }

        protected override VerificationState ChargeOff(List<VerificationCondition> list)
        {
            return consignmentBillsChargeOffBll.ForwardingChargeOff(list);
        }
    }
}
