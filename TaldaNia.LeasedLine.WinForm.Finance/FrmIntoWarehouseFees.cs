/*
 * Store-fee charge-off screen: supplies the shared consignment charge-off base with the store-fee
 * amount, its charge-off time and the service call for the checked rows.
 */
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 进仓费核销：列出时间段内有进仓费的托运单，按所选网点和核销状态筛选，勾选后核销（或反核销）
    /// </summary>
    public class FrmIntoWarehouseFees : FrmConsignmentChargeOffBase
    {
        public FrmIntoWarehouseFees()
            : base("进仓费核销", "进仓费", "StoreFee", "StoreFeeCOT")
        {
        }

        protected override decimal Fee(ConsignmentBillsChargeOffAndConsignmentBill row)
        {
            return row.StoreFee;
        }

        protected override DateTime? ConfirmedTime(ConsignmentBillsChargeOffAndConsignmentBill row)
        {
            return row.StoreFeeCOT;
        }

        protected override VerificationState ChargeOff(List<VerificationCondition> list)
        {
            // The returned VerificationState comes straight from the store-fee call on the
            // service; this form adds nothing to it.
            return consignmentBillsChargeOffBll.StoreFeeChargeOff(list);
        }
    }
}
