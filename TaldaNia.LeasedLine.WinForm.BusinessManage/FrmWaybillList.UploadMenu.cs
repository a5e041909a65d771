/*
 * Part of the waybill list form that drives its right-click menu and the waybill upload action.
 * Opening the menu stores the first selected grid row as CurOptionConsignmentBill and enables or
 * disables the menu's first two items from that waybill's sold flag and the user's permission. The
 * upload click checks the same selected row against a series of conditions, each of which shows an
 * error and stops. Only when every check passes does it open a modal SelectAddress dialog for that
 * waybill's SN. Dispose releases the form's components.
 */
using System;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.BusinessManage;
using TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 派件(出货)运单列表显示画面界面
    /// </summary>
    public partial class FrmWaybillList : FormBase
    {

        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            // With no row selected, the method exits before CurOptionConsignmentBill or the menu
            // items are touched, so both keep their earlier values.
            if (DgvConsignmentBills.SelectedRows.Count == 0) return;
            ConsignmentBillViewObject model = DgvConsignmentBills.SelectedRows[0].DataBoundItem as ConsignmentBillViewObject;
            CurOptionConsignmentBill = model;
            // A sold waybill always gets items 0 and 1 disabled. An unsold one gets them enabled
            // only when IsRightPermissions is true; otherwise their enabled state is left as it
            // was.
            if (model.IsSell == ConsignmentBillIsSell.Yes)
            {
                contextMenuStrip1.Items[0].Enabled = false;//上传
                contextMenuStrip1.Items[1].Enabled = false;//作废
            }
            else
            {
                if(IsRightPermissions)
                { 
                    contextMenuStrip1.Items[0].Enabled = true;//上传
                    contextMenuStrip1.Items[1].Enabled = true;//作废
                }
            }
        }
        //上传运单
        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (DgvConsignmentBills.SelectedRows.Count == 0) return;
            ConsignmentBillViewObject model = DgvConsignmentBills.SelectedRows[0].DataBoundItem as ConsignmentBillViewObject;
            // The exchange-code check comes before any waybill checks, so an unactivated exchange
            // is reported even for an uploadable row.
            if (AppContext.ExchangeCode.IsNullOrEmpty())
            {
                MessageLanguage.ShowError("exchange_consignmentbill_notActivated");
                return;
            }
            if (model.DelFlag == DelFlags.Yes)
            {
                MessageBox.Show("运单已作废无法上传", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A non-empty UploadTo marks the waybill as already uploaded, which blocks a second
            // upload.
            if (!model.UploadTo.IsNullOrEmpty())
            {
                MessageBox.Show("该运单已被上传，无法再次上传","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }
            // Any stowage state other than No means handling has begun, so upload is refused.
            if (model.Stowaged != ConsignmentBillStowageds.No)
            {
                MessageBox.Show("运单业务已经开始了，无法再上传", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (model.ShipperContactArea.IsNullOrEmpty())
            {
                MessageBox.Show("托运方所在地区信息没有指定", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (model.ReceiverContactArea.IsNullOrEmpty())
            {
                MessageBox.Show("收货方所在地区信息没有指定", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (model.State != ConsignmentBillStates.InStock)
            {
                MessageBox.Show("必须是库存状态下的运单", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Upload is allowed only when the waybill's starting parent branch ID equals its
            // current parent branch ID.
            if (model.ParentBranchInfoIDStart != model.parentBranchInfoID)
            {
                MessageBox.Show("必须在起始网点才能上传", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The second argument passes whether the waybill is sold. ShowDialog blocks until the
            // user closes the address dialog.
            SelectAddress f = new SelectAddress(model.SN,model.IsSell==ConsignmentBillIsSell.Yes);
            f.ShowDialog();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not when disposing is
            // false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
