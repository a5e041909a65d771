/*
 * Shared base for charge-off windows whose rows are ConsignmentBillsChargeOffAndConsignmentBill
 * records. It fixes the bill number column to ConsignmentBillSN, fetches records for the period
 * and the user's corporation, filters on the start branch and site, and fills the charge-off
 * condition from each record. Subclasses only name the fee and date columns and supply the fee,
 * the date and the service call.
 */
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessGate;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 按托运单核销记录取数的费用核销窗体（转运费、进仓费）
    /// </summary>
    public abstract class FrmConsignmentChargeOffBase : FrmChargeOffBase<ConsignmentBillsChargeOffAndConsignmentBill>
    {
        private IConsignmentBillsChargeOffAndConsignmentBillBll consignmentBillsChargeOffAndConsignmentBillBll = WCFServiceProxies.Build<IConsignmentBillsChargeOffAndConsignmentBillBll>();

        /// <summary>
        /// 构造
        /// </summary>
        protected FrmConsignmentChargeOffBase(string title, string feeName, string feeColumn, string dateColumn)
            : base(title, feeName, "ConsignmentBillSN", feeColumn, dateColumn)
        {
        }

        protected override IList<ConsignmentBillsChargeOffAndConsignmentBill> GetRows(DateTime beginTime, DateTime endTime)
        {
            // The argument order here is begin, end, corporation.
            return consignmentBillsChargeOffAndConsignmentBillBll.GetConsignmentBillsChargeOffAndConsignmentBill(beginTime, endTime, AppContext.User.CorporationID);
        }

        protected override Guid ParentBranchID(ConsignmentBillsChargeOffAndConsignmentBill row)
        {
            return row.ParentBranchInfoIDStart;
        }

        protected override Guid? BranchID(ConsignmentBillsChargeOffAndConsignmentBill row)
        {
            return row.BranchInfoIDStart;
        }

        protected override void FillCondition(VerificationCondition vc, ConsignmentBillsChargeOffAndConsignmentBill row)
        {
            // The condition's bill id is ConsignmentBillID, the bill the record refers to, and its
            // number is ConsignmentBillSN.
            vc.ConsignmentBillID = row.ConsignmentBillID;
            vc.SN = row.ConsignmentBillSN;
            vc.ShipperContactCorp = row.ShipperContactCorp;
            vc.BranchInfoID = row.BranchInfoIDStart;
            vc.BranchInfoName = row.BranchInfoNameStart;
            vc.ParentBranchInfoID = row.ParentBranchInfoIDStart;
            vc.ParentBranchInfoName = row.ParentBranchInfoNameStart;
        }
    }
}
