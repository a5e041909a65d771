/*
 * Collection-on-delivery charge-off window. It fetches the corporation's consignment bills for the
 * period through its own IConsignmentBill proxy and takes the fee and its date from CareOfCharges
 * and CareOfChargesInChargeOff. It filters on the start branch and site, and sends ticked rows to
 * CareOfChargesInChargeOff on the shared charge-off service.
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
    /// 代收货款核销：列出时间段内有代收货款的托运单，按所选网点和核销状态筛选，勾选后核销（或反核销）
    /// </summary>
    public class FrmCollectionOnDelivery : FrmChargeOffBase<ConsignmentBill4D>
    {
        private IConsignmentBill conBillManage = WCFServiceProxies.Build<IConsignmentBill>();

        public FrmCollectionOnDelivery()
            : base("代收货款核销", "代收货款", "SN", "CareOfCharges", "CareOfChargesInChargeOff")
        {
        }

        protected override IList<ConsignmentBill4D> GetRows(DateTime beginTime, DateTime endTime)
        {
            return conBillManage.GetConsignmentBillsAndBranchInfos(AppContext.User.CorporationID, beginTime, endTime);
        }

        protected override decimal Fee(ConsignmentBill4D row)
        {
            return row.CareOfCharges;
        }

        protected override DateTime? ConfirmedTime(ConsignmentBill4D row)
        {
            return row.CareOfChargesInChargeOff;
        }

        protected override Guid ParentBranchID(ConsignmentBill4D row)
        {
            return row.ParentBranchInfoIDStart;
        }

        /// <summary>
        /// A null start site never matches a selected site, so such bills appear only while no site
        /// is selected.
        /// </summary>
        protected override Guid? BranchID(ConsignmentBill4D row)
        {
            return row.BranchInfoIDStart;
        }

        protected override void FillCondition(VerificationCondition vc, ConsignmentBill4D row)
        {
            vc.ConsignmentBillID = row.ID;
            vc.SN = row.SN;
            vc.ShipperContactCorp = row.ShipperContactCorp;
            // A bill without a start site sends Guid.Empty as the site id, while its site name and
            // branch fields are copied as they are.
            vc.BranchInfoID = row.BranchInfoIDStart.GetValueOrDefault();
            vc.BranchInfoName = row.BranchInfoNameStart;
            vc.ParentBranchInfoID = row.ParentBranchInfoIDStart;
            vc.ParentBranchInfoName = row.ParentBranchInfoNameStart;
        }

        protected override VerificationState ChargeOff(List<VerificationCondition> list)
        {
            return consignmentBillsChargeOffBll.CareOfChargesInChargeOff(list);
        }
    }
}
