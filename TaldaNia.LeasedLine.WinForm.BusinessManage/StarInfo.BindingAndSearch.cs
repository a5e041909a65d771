/*
 * Handles the lookup, edit and post-save steps of a consignment bill view whose fields live in an
 * embedded web page (webStarInfo, reached through htmlStarInfo). A lookup click sends the entered
 * code to wdBackgroundWorker5, which asks the consignment service for the bill in the user's
 * corporation and returns a result code. Its completion handler then starts wdBackgroundWorker1
 * with the confirmed SN. The edit click unlocks page fields according to the loaded bill
 * (mm_consignmengBill4D), a write-off setting read from the page and permission flags. The
 * save-completion handler either reports a failure code or locks the page back to read-only,
 * toggling btnEdit against btnSave and btnAnnul the opposite way from edit.
 */
using System.ComponentModel;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;
using System;
using System.Windows.Forms;
namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public partial class StarInfo : UserControl
    {
        #region 绑定数据

        //所有成本计算项
        private TaldaNia.LeasedLine.Ent.Provision provision { get; set; }
        #endregion

        #region 控件绑定动作事件
        //保存后台线程运行完毕后触发事件
        private void wdBackgroundWorker4_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The result comes from the save worker's DoWork. A direct cast is used, so any other
            // result type throws here.
            ConsignmentOffAndIntReturn resultA = (ConsignmentOffAndIntReturn)e.Result;
            int retrun = resultA.retrun;
            // Codes -1 and 0, or resutlit of zero or less, are checked first. So the -2, -3 and -5
            // messages below appear only when resutlit is above zero. Any other code falls through
            // to the success branch.
            if (retrun == -1 || resutlit <= 0 || retrun == 0)
            {
                System.Windows.Forms.MessageBox.Show("保存失败", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (retrun == -2)
            {
                System.Windows.Forms.MessageBox.Show("保存失败，托运单不存在", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (retrun == -3)
            {
                System.Windows.Forms.MessageBox.Show("保存失败，托运单已作废", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (retrun == -5)
            {
                System.Windows.Forms.MessageBox.Show("托运单不属于当前登录网点,无权修改", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Blank fee text becomes "0" so the decimal conversion below has a number to
                // parse. Text that is not a number still makes Convert.ToDecimal throw.
                string params1 = string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlStarInfo.txtDrayageFee, "value")) ? "0" : HtmlHelp.getValue(htmlStarInfo.txtDrayageFee, "value");
                // The checkbox state is read back from the page as text and parsed with
                // Convert.ToBoolean. It decides whether the saved shipment details are frozen for
                // display or cleared.
                if (Convert.ToBoolean(htmlStarInfo.ckbPitchOn.GetAttribute("checked")))
                {
                    htmlStarInfo.txtSHSHORTDreTime.SetAttribute("disabled", "disabled");
                    htmlStarInfo.txtDrayageFee.SetAttribute("disabled", "disabled");
                    htmlStarInfo.selectCar.SetAttribute("disabled", "disabled");
                    htmlStarInfo.txtSHSHORTDreName.SetAttribute("disabled", "disabled");
                    htmlStarInfo.txtSHSHORTDrePhone.SetAttribute("disabled", "disabled");
                    htmlStarInfo.ckbPitchOn.SetAttribute("checked", "checked");
                    // Copies the fee into the read-only summary text so it shows after the input
                    // is disabled.
                    htmlStarInfo.SHShortTMoney.InnerText = HtmlHelp.getValue(htmlStarInfo.txtDrayageFee, "value");

                    // The summary block is shown only for a positive fee. For example, "35" shows
                    // it, while "0" or a blank field (already turned into "0") hides it.
                    if (Convert.ToDecimal(params1) > 0 && params1 != "")
                    {
                        htmlStarInfo.dvSHShortTMoney.Style = "display:block;";
                    }
                    else
                    {
                        htmlStarInfo.dvSHShortTMoney.Style = "display:none;";
                    }
                }
                else
                {
                    // Unchecked means there are no shipment details to keep. The inputs are reset
                    // to today's date, a fee of "0" and empty car, name and phone so stale values
                    // are not carried into a later edit.
                    htmlStarInfo.divSHSHORTDre.Style = "display:none;";
                    HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDreTime, Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd"), "value");
                    HtmlHelp.setValue(htmlStarInfo.txtDrayageFee, "0", "value");
                    HtmlHelp.setValue(htmlStarInfo.selectCar, "", "value");
                    HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDreName, "", "value");
                    HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDrePhone, "", "value");
                    htmlStarInfo.ckbPitchOn.SetAttribute("checked", "");
                    htmlStarInfo.dvSHShortTMoney.Style = "display:none;";
                }
                // From here on, every editable field is locked again, reversing what btnEdit_Click
                // unlocked. Only btnEdit stays usable.
                htmlStarInfo.StratBranchRemark.SetAttribute("disabled", "disabled");
                btnEdit.Enabled = true;
                btnSave.Enabled = false;
                btnAnnul.Enabled = false;
                htmlStarInfo.txtDrayageFee.Enabled = false;
                htmlStarInfo.Freight.Enabled = false;
                // Calls a script function defined in the loaded page. The page must already
                // contain it, or InvokeScript has nothing to run.
                webStarInfo.Document.InvokeScript("removeClass");
                MessageLanguage.ShowSuccess("FrmStarInfo_Frm_BCCG");
                htmlStarInfo.TransferTime.SetAttribute("disabled", "disabled");   //中转时间disabled
                htmlStarInfo.Code.SetAttribute("disabled", "disabled");           //车牌号disabled
                htmlStarInfo.Freight.SetAttribute("disabled", "disabled");
                htmlStarInfo.tShipperName.SetAttribute("disabled", "disabled");   //司机姓名 disabled
                htmlStarInfo.DriverName.SetAttribute("disabled", "disabled");     //司机姓名 disabled
                htmlStarInfo.PhoneWithCar.SetAttribute("disabled", "disabled");   //司机手机 disabled
                htmlStarInfo.PhoneDestinationStation.SetAttribute("disabled", "disabled"); //到站网点联系电话 disabled
                htmlStarInfo.tRemark.SetAttribute("disabled", "disabled");        //备注 disabled
                htmlStarInfo.ckbPitchOn.SetAttribute("disabled", "disabled");     //是否甩货
                // Blank freight is treated as 0, so an empty field hides the forwarding-charges
                // block below.
                decimal Freight = Convert.ToDecimal(string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlStarInfo.Freight, "value")) ? "0" : HtmlHelp.getValue(htmlStarInfo.Freight, "value"));
                // The forwarding-charges amount is displayed only when freight is positive and the
                // bill's IsSell is 货到付款. In every other case the text is cleared and the block
                // hidden.
                if (Freight > 0 && this.mm_consignmengBill4D.IsSell == ConsignmentBillIsSell.货到付款)
                {
                    htmlStarInfo.ForwardingChargesMoney.InnerText = HtmlHelp.getValue(htmlStarInfo.Freight, "value");
                    htmlStarInfo.dvForwardingChargesMoney.Style = "display:block;";
                }
                else
                {
                    htmlStarInfo.ForwardingChargesMoney.InnerText = "";
                    htmlStarInfo.dvForwardingChargesMoney.Style = "display:none;";
                }
                // Marks the control as being in 修改 mode after a successful save.
                Operating = OperatingEnum.修改;
                // Users without the start-time or arrive-time permission flags get those page
                // buttons disabled after saving.
                if (!this.mm_FrmStartTime)
                {
                    htmlStarInfo.btStartTime.Enabled = false;
                }
                if (!this.mm_FrmArriveTimet)
                {
                    htmlStarInfo.btArriveTime.Enabled = false;
                }
                Cancel();
            }
        }


        /// <summary>
        /// Validates the typed waybill code, then looks it up on a background worker so the UI
        /// thread is not blocked by the service call.
        /// </summary>
        private void btnLookUp_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtWayCode.Text.Trim()))
            {
                MessageLanguage.ShowTips("BusinessManage_FrmShipperhistorySelect_InputSN");
                txtWayCode.Focus();
                return;
            }
            // Closes the page dialog before the lookup starts.
            webStarInfo.Document.InvokeScript("hideDialog");
            // The trimmed code is kept in IsSN because the completion handler later writes it to
            // lblWayCode and strSN.
            IsSN = this.txtWayCode.Text.Trim();
            this.wdBackgroundWorker5.RunWorkerAsync(txtWayCode.Text.Trim());
        }


        /// <summary>
        /// Raises closeHandler only when a listener is attached; otherwise the click does nothing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (closeHandler != null)
            {
                closeHandler.Invoke(this, new EventArgs());
            }
        }


        /// <summary>
        /// Switches the page from display to edit mode. Deleted bills are refused, as are bills
        /// whose start parent branch differs from the user's. When the user's ParentBranchID is
        /// null, the branch check is skipped.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.mm_consignmengBill4D.DelFlag == DelFlags.已删除)
            {
                MessageLanguage.ShowTips("WatbillChild_StarInfo_Del");
                return;
            }
            if (AppContext.User.ParentBranchID != null && AppContext.User.ParentBranchID != this.mm_consignmengBill4D.ParentBranchInfoIDStart)
            {
                MessageLanguage.ShowError("WatbillChild_StarInfo_PBranchInfoIDStart");
                return;
            }
            // A signed bill keeps its transfer, driver, contact and remark fields locked. Only the
            // drayage fee may open, and only when the page's write-off setting equals WRITEOFF.
            if (this.mm_consignmengBill4D.State == ConsignmentBillStates.已经签收)
            {
                htmlStarInfo.TransferTime.SetAttribute("disabled", "disabled");   //中转时间disabled
                htmlStarInfo.Code.SetAttribute("disabled", "disabled");           //车牌号disabled
                htmlStarInfo.tShipperName.SetAttribute("disabled", "disabled");   //司机姓名 disabled
                htmlStarInfo.DriverName.SetAttribute("disabled", "disabled");     //司机姓名 disabled
                htmlStarInfo.PhoneWithCar.SetAttribute("disabled", "disabled");   //司机手机 disabled
                htmlStarInfo.PhoneDestinationStation.SetAttribute("disabled", "disabled"); //到站网点联系电话 disabled
                htmlStarInfo.tRemark.SetAttribute("disabled", "disabled");        //备注 disabled
                htmlStarInfo.ckbPitchOn.SetAttribute("disabled", "disabled");     //是否甩货
                //甩货是否开启核销
                string personCarOf = HtmlHelp.getValue(htmlStarInfo.btDrayageConfig, "value");
                if (personCarOf == WRITEOFF)
                {
                    htmlStarInfo.txtDrayageFee.Enabled = true;
                }
                else
                {
                    htmlStarInfo.txtDrayageFee.Enabled = false;
                }
                htmlStarInfo.txtSHSHORTDreTime.SetAttribute("disabled", "disabled");    //甩员日期 disabled
                htmlStarInfo.selectCar.SetAttribute("disabled", "disabled");    //甩货车牌号 disabled
                htmlStarInfo.txtSHSHORTDreName.SetAttribute("disabled", "disabled"); //司机姓名 disabled
                htmlStarInfo.txtSHSHORTDrePhone.SetAttribute("disabled", "disabled"); //司机电话 disabled
            }
            else
            {
                // Setting disabled to an empty value re-enables these inputs for an unsigned bill.
                htmlStarInfo.TransferTime.SetAttribute("disabled", "");  //中转时间
                htmlStarInfo.Code.SetAttribute("disabled", "");          //车牌号
                htmlStarInfo.tShipperName.SetAttribute("disabled", "");  //司机姓名
                htmlStarInfo.DriverName.SetAttribute("disabled", "");    //司机姓名
                htmlStarInfo.PhoneWithCar.SetAttribute("disabled", "");  //司机手机
                htmlStarInfo.PhoneDestinationStation.SetAttribute("disabled", "");//到站网点联系电话
                htmlStarInfo.tRemark.SetAttribute("disabled", "");       //备注
                htmlStarInfo.StratBranchRemark.SetAttribute("disabled", "");    //甩货备注
                // The shipment details section is shown only when the checkbox is already checked,
                // matching what the save handler left on screen.
                if (Convert.ToBoolean(htmlStarInfo.ckbPitchOn.GetAttribute("checked")))
                {
                    htmlStarInfo.divSHSHORTDre.Style = "display:block;";
                }
                else
                {
                    htmlStarInfo.divSHSHORTDre.Style = "display:none;";
                }
                //甩货是否开启核销
                string personCarOf = HtmlHelp.getValue(htmlStarInfo.btDrayageConfig, "value");
                // The same write-off setting also decides whether the shipment checkbox itself can
                // be changed.
                if (personCarOf == WRITEOFF)
                {
                    htmlStarInfo.txtDrayageFee.Enabled = true;
                    htmlStarInfo.ckbPitchOn.Enabled = true;
                }
                else
                {
                    htmlStarInfo.txtDrayageFee.Enabled = false;
                    htmlStarInfo.ckbPitchOn.Enabled = false;
                }
                htmlStarInfo.txtSHSHORTDreTime.SetAttribute("disabled", "");    //甩员日期
                htmlStarInfo.selectCar.SetAttribute("disabled", "");    //甩货车牌号
                htmlStarInfo.txtSHSHORTDreName.SetAttribute("disabled", ""); //司机姓名
                htmlStarInfo.txtSHSHORTDrePhone.SetAttribute("disabled", ""); //司机电话
            }
            // Freight is opened here but settled again further down. The later checks decide its
            // final state.
            htmlStarInfo.Freight.SetAttribute("disabled", "");

            // Payment, receipt and milestone date controls and the two write-off settings stay
            // locked in edit mode whatever the bill state.
            htmlStarInfo.btCashTime.Enabled = false;//现付日期 
            htmlStarInfo.btReciveTime.Enabled = false;//到付日期 
            htmlStarInfo.btMonthLoadTime.Enabled = false;//月结日期
            htmlStarInfo.btPayCashTime.Enabled = false;//提付现金日期
            htmlStarInfo.btPayReceTime.Enabled = false;//提付刷卡日期
            htmlStarInfo.btReceiptMailReTime.Enabled = false;//回单邮寄日期
            htmlStarInfo.btReceiptMailTakeTime.Enabled = false;//回单自取日期
            htmlStarInfo.btForwardingChargesTime.Enabled = false; //货到付款日期
            htmlStarInfo.btStartTime.SetAttribute("disabled", "disabled");       //开始装车时间
            htmlStarInfo.btArriveTime.SetAttribute("disabled", "disabled");      //到达终点时间
            htmlStarInfo.btComleteTime.SetAttribute("disabled", "disabled");     //完成时间
            htmlStarInfo.btDrayageConfig.SetAttribute("disabled", "disabled");//[核销]递给配载货物价值
            htmlStarInfo.btPayCareOfTime.SetAttribute("disabled", "disabled");//[核销]是否甩员
            //已签收或已删除时不可选择甩货
            if (this.mm_consignmengBill4D.State == ConsignmentBillStates.已经签收 || this.mm_consignmengBill4D.DelFlag == DelFlags.已删除)
            {
                htmlStarInfo.ckbPitchOn.SetAttribute("disabled", "disabled");
            }
            btnEdit.Enabled = false;
            btnSave.Enabled = true;
            btnAnnul.Enabled = true;
            // The freight input's final state depends on whether btForwardingChargesTime holds the
            // WRITEOFF value. This overrides the earlier unconditional enable.
            string getDrayageOf1 = HtmlHelp.getValue(htmlStarInfo.btForwardingChargesTime, "value");
            if (getDrayageOf1 == WRITEOFF)
            {
                htmlStarInfo.Freight.SetAttribute("disabled", "");
            }
            else
            {
                htmlStarInfo.Freight.SetAttribute("disabled", "disabled");
            }

            // The money-edit permission is checked last so it overrides every earlier enable.
            // Moving it above the freight check would let freight be re-enabled for users without
            // the permission.
            if (!this.mm_FrmWaybillMoneyEdit)
            {
                htmlStarInfo.txtDrayageFee.SetAttribute("disabled", "disabled");
                htmlStarInfo.Freight.SetAttribute("disabled", "disabled");
            }
        }
        #endregion

        #region SearchDataClick控件按钮，运行的线程项
        /// <summary>
        /// Runs off the UI thread and touches no controls, reporting only through e.Result. Codes
        /// are 1 when the bill is found, -1 when no bill matches, and 0 when any exception occurs.
        /// </summary>
        private void wdBackgroundWorker5_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument is the trimmed code passed by btnLookUp_Click. The as cast gives
                // null if anything other than a string is passed.
                string SN = e.Argument as string;
                IConsignmentBill IConsignmentBill = WCFServiceProxies.Build<IConsignmentBill>();
                // The lookup is limited to the logged-in user's CorporationID, so a code from
                // another corporation counts as not found.
                TaldaNia.LeasedLine.Ent.ConsignmentBill4D b = IConsignmentBill.GetBySN(SN, AppContext.User.CorporationID);
                if (b != null)
                {
                    // Only the SN and CorporationID are copied into the view object. The full bill
                    // is loaded later by wdBackgroundWorker1.
                    ConsignmentBillViewObject viewObject = new ConsignmentBillViewObject();
                    viewObject.SN = b.SN;
                    viewObject.CorporationID = b.CorporationID;
                    ConsignmentBillViewObjectAndIntReturn resultC = new ConsignmentBillViewObjectAndIntReturn();
                    resultC.consignmentBillViewObject = viewObject;
                    resultC.retrun = 1;
                    e.Result = resultC;
                }
                else
                {
                    ConsignmentBillViewObjectAndIntReturn resultC = new ConsignmentBillViewObjectAndIntReturn();
                    resultC.retrun = -1;
                    e.Result = resultC;
                }
            }
            catch
            {
                ConsignmentBillViewObjectAndIntReturn resultC = new ConsignmentBillViewObjectAndIntReturn();
                resultC.retrun = 0;
                e.Result = resultC;
            }
        }
        private void wdBackgroundWorker5_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Code 0 is reported as a network error and -1 as "not found". Any other value carries
            // a view object with the confirmed SN.
            ConsignmentBillViewObjectAndIntReturn resultC = e.Result as ConsignmentBillViewObjectAndIntReturn;
            if (resultC.retrun == 0)
            {
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowNetworkError();
            }
            else if (resultC.retrun == -1)
            {
                MessageBox.Show("未找到相关托运单信息。", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Uses the SN returned by the service rather than the typed text.
                m_consignmentSN = resultC.consignmentBillViewObject.SN;
                // RunWorkerAsync throws InvalidOperationException on a busy worker, so a lookup
                // made while a load is still running only shows a busy message.
                if (!this.wdBackgroundWorker1.IsBusy)
                {
                    this.wdBackgroundWorker1.RunWorkerAsync(m_consignmentSN);
                    // Detaching an event handler that is not attached has no effect, so repeated
                    // lookups do not fail here.
                    webStarInfo.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webStarInfo_DocumentCompleted);
                }
                else
                {
                    MessageLanguage.ShowWorkerIsBusy();
                }
                // The handler notification, label and strSN update run even when
                // wdBackgroundWorker1 was busy and no load was started.
                saveDataAfterHandler(txtWayCode.Text, OperationMode.查看, txtWayCode.Text);
                lblWayCode.Text = IsSN;
                strSN = IsSN;
            }
        }
        #endregion



    }
}
