/*
 * Drives the write-off, receipt-confirmation and fee-saving actions of the StarInfo page, whose
 * controls live in the hosted HTML document htmlStarInfo. Each action runs service calls built by
 * WCFServiceProxies on a BackgroundWorker. DoWork reads its argument or page values and calls
 * IConsignmentBillsChargeOffBll or ITransferInfosBll. RunWorkerCompleted then turns the returned
 * code into a MessageLanguage message and, on success, flips the matching button and date text. A
 * successful write-off goes through VerOk, which also stores the date in mm_off or
 * mm_consignmengBill4D, and the fee save shares tfID, tifresutl and resutlit with GetTranferinfo
 * so that a transfer record added once is later edited by the same ID.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.WinForm.UIBase;
using LED = TaldaNia.LeasedLine.Ent;
using IDAL = TaldaNia.LeasedLine.IBll;
using LEL = TaldaNia.LeasedLine.WinForm.Business;

using TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 运单星级-WEB界面
    /// </summary>
    public partial class StarInfo : UserControl
    {
        #region 全局变量
        /// <summary>
        /// 功能：根据车牌号获取车辆对象
        /// </summary>
        /// <param name="listCarInfo">车辆对象集合</param>
        /// <param name="carcode">车牌号</param>
        /// <returns>车辆对象</returns>
        CarInfo GetCurrentCarInfo(List<CarInfo> listCarInfo, string carcode)
        {
            // Returns null only when the list itself is null; an empty list, or a list with no
            // match, still yields an object.
            if (listCarInfo == null)
            {
                return null;
            }
            // Fallback result: a new CarInfo carrying only the searched plate number, so a caller
            // still gets an object for a code that is not in the list.
            CarInfo carinfo = new CarInfo();
            carinfo.CarCode = carcode;

            // Linear scan using ordinal string equality; the first CarInfo whose CarCode matches
            // wins and the loop stops, so later duplicates are ignored.
            foreach (CarInfo i in listCarInfo)
            {
                if (i.CarCode == carcode.ToString())
                {
                    carinfo = i;
                    break;
                }
            }
            // Either the matched list element or the fallback built above.
            return carinfo;
        }
        #endregion
        #region 根据界面Id核销
        /// <summary>
        /// Background half of a write-off. It sends one VerificationCondition to the service method
        /// chosen by the clicked button's element ID, then packs the state, the ID and a button
        /// label into e.Result for wdBackgroundWorker2_RunWorkerCompleted.
        /// </summary>
        private void wdBackgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The proxy is built on the worker thread for each run.
                var business = WCFServiceProxies.Build<IDAL.IConsignmentBillsChargeOffBll>();

                // The argument is expected to be a VerificationConditionAndElemntId; any other
                // argument turns condition into null, and the next line then throws into the catch
                // below.
                VerificationConditionAndElemntId condition = e.Argument as VerificationConditionAndElemntId;
                VerificationCondition verificationCondition = condition.VerificationCondition;
                VerificationState verificationState = null;

                // Eight element IDs map to eight charge-off methods, each fed a one-item list. An
                // ID not listed here leaves verificationState null, which the completed handler
                // reports as an error.
                switch (condition.ElemntId)
                {
                    case "btDrayageConfig":
                        verificationState = business.DrayageChargeOff(new List<VerificationCondition> { verificationCondition });
                        break;
                    case "btCashTime":
                        verificationState = business.CashPayChargeOff(new List<VerificationCondition> { verificationCondition });
                        break;
                    case "btReciveTime":
                        verificationState = business.ReceiptPaymentChargeOff(new List<VerificationCondition> { verificationCondition });
                        break;
                    case "btMonthLoadTime":
                        verificationState = business.MonthlyPaymentChargeOff(new List<VerificationCondition> { verificationCondition });
                        break;
                    case "btPayCareOfTime":
                        verificationState = business.CareOfChargesOutChargeOff(new List<VerificationCondition> { verificationCondition });
                        break;
                    case "btPayCashTime":
                        verificationState = business.KickbackCashPaymentChargeOff(new List<VerificationCondition> { verificationCondition });
                        break;
                    case "btPayReceTime":
                        verificationState = business.KickbackReceiptPaymentChargeOff(new List<VerificationCondition> { verificationCondition });
                        break;
                    case "btForwardingChargesTime":
                        verificationState = business.ForwardingChargeOff(new List<VerificationCondition> { verificationCondition });
                        break;
                }
                // buttonValue records which way the request went: Objected in Unreconciliated
                // gives "未核销" and every other state gives "已核销". The completed handler picks its
                // success message from this label.
                e.Result = new VerificationStateAndElemntId
                {
                    VerificationState = verificationState,
                    ElemntId = condition.ElemntId,
                    buttonValue = verificationCondition.Unreconciliated == CostConfirmStates.Objected ? "未核销" : "已核销"
                };
            }
            catch
            {
                // Every exception in the try ends here with ChargeState 0, FinanceState 0 and an
                // empty ElemntId. The completed handler therefore always gets a result and shows
                // the ChargeState 0 error instead of seeing e.Error.
                VerificationState verificationState = new VerificationState();
                verificationState.ChargeState = 0;
                verificationState.FinanceState = 0;
                e.Result = new VerificationStateAndElemntId
                {
                    VerificationState = verificationState,
                    ElemntId = "",
                };
            }
        }


        /// <summary>
        /// Runs on the UI thread after the write-off worker. It maps ChargeState to a message and
        /// calls VerOk only on success, so the page and the cached entities change only after the
        /// service has accepted the change.
        /// </summary>
        private void wdBackgroundWorker2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            VerificationStateAndElemntId verificationElement = e.Result as VerificationStateAndElemntId;
            VerificationState tmpchargeState = verificationElement.VerificationState;
            string tmpelementId = verificationElement.ElemntId;

            // A null state comes from an element ID that matched no case in DoWork.
            if (tmpchargeState == null)
            {
                MessageLanguage.ShowError("FrmStarInfo_Frm_WLFMSJJZSB");
                return;
            }

            #region 核销状态检锁
            // Codes -6 through 0 each show their own error message; a code outside -6..1 shows
            // nothing and changes nothing.
            switch (tmpchargeState.ChargeState)
            {
                case -6:
                    MessageLanguage.ShowError("FrmStarInfo_Frm_HXWDBYIZWFCZ");
                    break;
                case -5:
                    MessageLanguage.ShowError("FrmStarInfo_Frm_HMYSDHKQSHHX");
                    break;
                case -4:
                    MessageLanguage.ShowError("FrmStarInfo_Frm_TYDYZFBYXHX");
                    break;
                case -3:
                    MessageLanguage.ShowError("FrmStarInfo_Frm_GFYYBHXQWCFCZ");
                     break;
                case -2:
                    MessageLanguage.ShowError("FrmStarInfo_Frm_GFYYBXGQCXHQ");
                    break;
                case -1:
                    MessageLanguage.ShowError("FrmStarInfo_Frm_FXSBQCSRYWTQLXKF");
                    break;
                case 0:
                    MessageLanguage.ShowError("FrmStarInfo_Frm_WLFMSJJZSB");
                    break;
                case 1:
                    // Example: a condition whose Unreconciliated was Objected comes back labelled
                    // "未核销" and shows FrmStarInfo_Frm_HXCG; any other label shows
                    // FrmStarInfo_Frm_HXCGCancel.
                    if (verificationElement.buttonValue == "未核销")
                    {
                        MessageLanguage.ShowSuccess("FrmStarInfo_Frm_HXCG");
                    }
                    else
                    {
                          MessageLanguage.ShowSuccess("FrmStarInfo_Frm_HXCGCancel");
                    }
                    break;
            }
            #endregion

            // Success is handled apart from the message switch, so VerOk runs after the message
            // call returns.
            if (tmpchargeState.ChargeState == 1)
            {
                VerOk(tmpelementId);
            }
        }

        /// <summary>
        /// 功能：根据界面Id改变文本框的内容
        /// </summary>
        /// <param name="elementId">界面ID</param>
        private void VerOk(string elementId)
        {
            // strTime is parsed once and reused as the date for whichever case matches; the text
            // is written as yyyy-MM-dd, so no time of day is shown.
            DateTime dt = Convert.ToDateTime(strTime);
            // Each case flips one button between WRITEOFF and ANTIWRITEOFF. If the button read
            // WRITEOFF, the date is shown and stored and the button becomes ANTIWRITEOFF;
            // otherwise the text is cleared, the stored value is set to null and the button
            // returns to WRITEOFF. An unknown elementId changes nothing.
            switch (elementId)
            {
                case "btDrayageConfig"://提货时间
                    if (HtmlHelp.getValue(htmlStarInfo.btDrayageConfig, "value") == WRITEOFF)
                    {
                        htmlStarInfo.txtDrayageTime.InnerText = dt.ToString("yyyy-MM-dd");
                        HtmlHelp.setValue(htmlStarInfo.btDrayageConfig, ANTIWRITEOFF, "value");
                        // Without the reverse-permission flag, the button is disabled right after
                        // a write-off so it cannot be undone from this page; after a reversal, the
                        // other flag plays the same role.
                        if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                        {
                            htmlStarInfo.btDrayageConfig.Enabled = false;
                        }
                        // Pick-up and forwarding dates are kept on mm_off, while the other six
                        // charge types are kept on mm_consignmengBill4D.
                        mm_off.DrayageCOT = dt;
                    }
                    else
                    {
                        htmlStarInfo.txtDrayageTime.InnerText = "";
                        HtmlHelp.setValue(htmlStarInfo.btDrayageConfig, WRITEOFF, "value");
                        if (!mm_tabWayBillCancelAfterVerificationVerification)
                        {
                            htmlStarInfo.btDrayageConfig.Enabled = false;
                        }
                        mm_off.DrayageCOT = null;
                    }
                    break;
                case "btCashTime"://现金
                    if (HtmlHelp.getValue(htmlStarInfo.btCashTime, "value") == WRITEOFF)
                    {
                        htmlStarInfo.txtCashTime.InnerText = dt.ToString("yyyy-MM-dd");
                        HtmlHelp.setValue(htmlStarInfo.btCashTime, ANTIWRITEOFF, "value");
                        if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                        {
                            htmlStarInfo.btCashTime.Enabled = false;
                        }
                        // Storing the date keeps mm_consignmengBill4D in step with the page, since
                        // wdBackgroundWorker4_DoWork later sends this object to SetFeesChargeOff.
                        mm_consignmengBill4D.CashPaymentChargeOff = dt;
                    }
                    else
                    {
                        htmlStarInfo.txtCashTime.InnerText = "";
                        HtmlHelp.setValue(htmlStarInfo.btCashTime, WRITEOFF, "value");
                        if (!mm_tabWayBillCancelAfterVerificationVerification)
                        {
                            htmlStarInfo.btCashTime.Enabled = false;
                        }
                        mm_consignmengBill4D.CashPaymentChargeOff = null;
                    }
                    break;
                case "btReciveTime"://回单付款
                    if (HtmlHelp.getValue(htmlStarInfo.btReciveTime, "value") == WRITEOFF)
                    {
                        htmlStarInfo.txtReciveTime.InnerText = dt.ToString("yyyy-MM-dd");
                        HtmlHelp.setValue(htmlStarInfo.btReciveTime, ANTIWRITEOFF, "value");
                        if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                        {
                            htmlStarInfo.btReciveTime.Enabled = false;
                        }
                        mm_consignmengBill4D.ReceiptPaymentChargeOff = dt;
                    }
                    else
                    {
                        htmlStarInfo.txtReciveTime.InnerText = "";
                        HtmlHelp.setValue(htmlStarInfo.btReciveTime, WRITEOFF, "value");
                        if (!mm_tabWayBillCancelAfterVerificationVerification)
                        {
                            htmlStarInfo.btReciveTime.Enabled = false;
                        }
                        mm_consignmengBill4D.ReceiptPaymentChargeOff = null;
                    }
                    break;
                // Monthly settlement follows the same toggle; only the button, the text control
                // and the stored property differ.
                case "btMonthLoadTime"://月结
                    if (HtmlHelp.getValue(htmlStarInfo.btMonthLoadTime, "value") == WRITEOFF)
                    {
                        htmlStarInfo.txtMonthLoadTime.InnerText = dt.ToString("yyyy-MM-dd");
                        HtmlHelp.setValue(htmlStarInfo.btMonthLoadTime, ANTIWRITEOFF, "value");
                        if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                        {
                            htmlStarInfo.btMonthLoadTime.Enabled = false;
                        }
                        mm_consignmengBill4D.MonthlyPaymentChargeOff = dt;
                    }
                    else
                    {
                        htmlStarInfo.txtMonthLoadTime.InnerText = "";
                        HtmlHelp.setValue(htmlStarInfo.btMonthLoadTime, WRITEOFF, "value");
                        if (!mm_tabWayBillCancelAfterVerificationVerification)
                        {
                            htmlStarInfo.btMonthLoadTime.Enabled = false;
                        }
                        mm_consignmengBill4D.MonthlyPaymentChargeOff = null;
                    }
                    break;
                case "btPayCareOfTime"://TGJ付款
                    if (HtmlHelp.getValue(htmlStarInfo.btPayCareOfTime, "value") == WRITEOFF)
                    {
                        htmlStarInfo.txtPayCareOfTime.InnerText = dt.ToString("yyyy-MM-dd");
                        HtmlHelp.setValue(htmlStarInfo.btPayCareOfTime, ANTIWRITEOFF, "value");
                        if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                        {
                            htmlStarInfo.btPayCareOfTime.Enabled = false;
                        }
                        mm_consignmengBill4D.CareOfChargesOutChargeOff = dt;
                    }
                    else
                    {
                        htmlStarInfo.txtPayCareOfTime.InnerText = "";
                        HtmlHelp.setValue(htmlStarInfo.btPayCareOfTime, WRITEOFF, "value");
                        if (!mm_tabWayBillCancelAfterVerificationVerification)
                        {
                            htmlStarInfo.btPayCareOfTime.Enabled = false;
                        }
                        mm_consignmengBill4D.CareOfChargesOutChargeOff = null;
                    }
                    break;
                case "btPayCashTime"://返款现金支付
                    if (HtmlHelp.getValue(htmlStarInfo.btPayCashTime, "value") == WRITEOFF)
                    {
                        htmlStarInfo.txtPayCahTime.InnerText = dt.ToString("yyyy-MM-dd");
                        HtmlHelp.setValue(htmlStarInfo.btPayCashTime, ANTIWRITEOFF, "value");
                        if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                        {
                            htmlStarInfo.btPayCashTime.Enabled = false;
                        }
                        mm_consignmengBill4D.KickbackCashPaymentChargeOff = dt;
                    }
                    else
                    {
                        htmlStarInfo.txtPayCahTime.InnerText = "";
                        HtmlHelp.setValue(htmlStarInfo.btPayCashTime, WRITEOFF, "value");
                        if (!mm_tabWayBillCancelAfterVerificationVerification)
                        {
                            htmlStarInfo.btPayCashTime.Enabled = false;
                        }
                        mm_consignmengBill4D.KickbackCashPaymentChargeOff = null;
                    }
                    break;
                case "btPayReceTime"://返款回单付款
                    if (HtmlHelp.getValue(htmlStarInfo.btPayReceTime, "value") == WRITEOFF)
                    {
                        htmlStarInfo.txtPayReceTime.InnerText = dt.ToString("yyyy-MM-dd");
                        HtmlHelp.setValue(htmlStarInfo.btPayReceTime, ANTIWRITEOFF, "value");
                        if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                        {
                            htmlStarInfo.btPayReceTime.Enabled = false;
                        }
                        mm_consignmengBill4D.KickbackReceiptPaymentChargeOff = dt;
                    }
                    else
                    {
                        htmlStarInfo.txtPayReceTime.InnerText = "";
                        HtmlHelp.setValue(htmlStarInfo.btPayReceTime, WRITEOFF, "value");
                        if (!mm_tabWayBillCancelAfterVerificationVerification)
                        {
                            htmlStarInfo.btPayReceTime.Enabled = false;
                        }
                        mm_consignmengBill4D.KickbackReceiptPaymentChargeOff = null;
                    }
                    break;
                case "btForwardingChargesTime"://货物转发费用
                    if (HtmlHelp.getValue(htmlStarInfo.btForwardingChargesTime, "value") == WRITEOFF)
                    {
                        // The forwarding date is written to the ForwardingChargesTime control
                        // itself, which has no txt prefix, and is stored on mm_off rather than the
                        // waybill.
                        htmlStarInfo.ForwardingChargesTime.InnerText = dt.ToString("yyyy-MM-dd");
                        HtmlHelp.setValue(htmlStarInfo.btForwardingChargesTime, ANTIWRITEOFF, "value");
                        if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                        {
                            htmlStarInfo.btForwardingChargesTime.Enabled = false;
                        }
                        mm_off.ForwardingChargesTime = dt;
                    }
                    else
                    {
                        htmlStarInfo.ForwardingChargesTime.InnerText = "";
                        HtmlHelp.setValue(htmlStarInfo.btForwardingChargesTime, WRITEOFF, "value");
                        if (!mm_tabWayBillCancelAfterVerificationVerification)
                        {
                            htmlStarInfo.btForwardingChargesTime.Enabled = false;
                        }
                        mm_off.ForwardingChargesTime = null;
                    }
                    break;
            }
        }
        #endregion

        #region 回单确认
        /// <summary>
        /// Background half of the receipt actions. The flag in the argument picks either
        /// SetReceiptMailReTime or SetReceiptMailTakeTime, and the integer the service returns
        /// travels back in e.Result with a matching flag.
        /// </summary>
        private void wdBackgroundWorker3_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // There is no try/catch here, so a null or wrong argument, an unparsable strAffirmtime
            // or a service exception reaches the completed handler as e.Error.
            ConsignmengBill4DAndBool ex = e.Argument as ConsignmengBill4DAndBool;
            var business = WCFServiceProxies.Build<IDAL.IConsignmentBillsChargeOffBll>();
            int result = 0;
            if (ex.flag == "回单确认")
            {
                // The button's current text decides direction: "确认" sends true with the time from
                // strAffirmtime, and any other text sends false and null.
                if (HtmlHelp.getValue(htmlStarInfo.btReceiptMailReTime, "value") == "确认")
                {
                    result = business.SetReceiptMailReTime(ex.cbill4D.SN, ex.cbill4D.CorporationID, true, Convert.ToDateTime(strAffirmtime));
                }
                else
                {
                    result = business.SetReceiptMailReTime(ex.cbill4D.SN, ex.cbill4D.CorporationID, false, null);
                }
                e.Result = new ConsignmengBill4DAndBool { flag = "回单确认", result = result };
            }
            else
            {
                // Any flag other than "回单确认" is treated as receipt-taken. This branch uses the
                // field mm_consignmengBill4D, not the cbill4D carried in the argument.
                if (HtmlHelp.getValue(htmlStarInfo.btReceiptMailTakeTime, "value") == "确认")
                {
                    result = business.SetReceiptMailTakeTime(mm_consignmengBill4D.SN, mm_consignmengBill4D.CorporationID, true, Convert.ToDateTime(strAffirmtime));
                }
                else
                {
                    result = business.SetReceiptMailTakeTime(mm_consignmengBill4D.SN, mm_consignmengBill4D.CorporationID, false, null);
                }
                // The flag is set to "回单取走" so the completed handler can branch on it.
                e.Result = new ConsignmengBill4DAndBool { flag = "回单取走", result = result };
            }

        }

        /// <summary>
        /// Handles the service codes from wdBackgroundWorker3_DoWork. The button is read again here
        /// and must still hold the text DoWork read, because on code 1 it decides whether the page
        /// shows the new time or clears it.
        /// </summary>
        private void wdBackgroundWorker3_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Checked before e.Result is touched, since reading Result from a cancelled or failed
            // run throws.
            if (e.Cancelled || e.Error != null)
            {
                MessageLanguage.ShowError("FrmStarInfo_Frm_WLFMSJJZSB");
                return;
            }
            ConsignmengBill4DAndBool ex = e.Result as ConsignmengBill4DAndBool;
            if (ex.flag == "回单确认")
            {
                int result = ex.result;
                // Code 1 toggles the button between "确认" and "取消" and shows strAffirmtime or empty
                // text. Codes 0 to -6 each show an error, and any other code shows nothing.
                switch (result)
                {
                    case 1:
                        if (HtmlHelp.getValue(htmlStarInfo.btReceiptMailReTime, "value") == "确认")
                        {
                            htmlStarInfo.txtReceiptMailReTime.InnerText = strAffirmtime;
                            HtmlHelp.setValue(htmlStarInfo.btReceiptMailReTime, "取消", "value");
                            MessageLanguage.ShowSuccess("BusinessManage_FrmStartInfo_ReceiptbackSuccess");
                        }
                        else
                        {
                            htmlStarInfo.txtReceiptMailReTime.InnerText = "";
                            HtmlHelp.setValue(htmlStarInfo.btReceiptMailReTime, "确认", "value");
                            MessageLanguage.ShowSuccess("BusinessManage_FrmStartInfo_ReceiptbackSuccessCancle");
                        }
                        break;
                    case 0:
                        MessageLanguage.ShowError("BusinessManage_FrmStartInfo_ReceiptbackError");
                        break;
                    case -1:
                        MessageLanguage.ShowError("BusinessManage_FrmStartInfo_ReceiptbackFailure");
                        break;
                    case -2:
                        MessageLanguage.ShowError("BusinessManage_FrmStartInfo_HasReceiveback");
                        break;
                    case -3:
                        MessageLanguage.ShowError("BusinessManage_FrmStartInfo_IsRemovedback");
                        break;
                    case -4:
                        MessageLanguage.ShowError("BusinessManage_FrmStartInfo_IsNotReceiptbackWriteoff");
                        break;
                    case -5:
                        MessageLanguage.ShowError("BusinessManage_FrmStartInfo_IsNotHasArrivedByReceiveback");
                        break;
                    case -6:
                        MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranchByConfirm");
                        break;
                }
            }
            else
            {
                // The receipt-taken codes differ from the receipt-confirm ones: -2 is not listed
                // here, -10 is, and -4 leaves without a message.
                switch (ex.result)
                {
                    case 1:
                        if (HtmlHelp.getValue(htmlStarInfo.btReceiptMailTakeTime, "value") == "确认")
                        {
                            // Example: with the button reading "确认" and code 1, the text gets
                            // strAffirmtime and the button turns to "取消"; a second successful run
                            // clears the text and turns the button back.
                            htmlStarInfo.txtReceiptMailTakeTime.InnerText = strAffirmtime;
                            HtmlHelp.setValue(htmlStarInfo.btReceiptMailTakeTime, "取消", "value");
                            MessageLanguage.ShowSuccess("BusinessManage_FrmStartInfo_CustomersRemovedSuccess");
                        }
                        else
                        {
                            htmlStarInfo.txtReceiptMailTakeTime.InnerText = "";
                            HtmlHelp.setValue(htmlStarInfo.btReceiptMailTakeTime, "确认", "value");
                            MessageLanguage.ShowSuccess("BusinessManage_FrmStartInfo_CustomersRemovedSuccessCancel");
                        }
                        break;
                    case 0:
                        MessageLanguage.ShowError("BusinessManage_FrmStartInfo_CustomersRemovedError");
                        break;
                    case -1:
                        MessageLanguage.ShowError("BusinessManage_FrmStartInfo_CustomersRemovedFailure");
                        break;
                    case -3:
                        MessageLanguage.ShowError("BusinessManage_FrmStartInfo_HasCustomersRemoved");
                        break;
                    case -10:
                        MessageLanguage.ShowError("BusinessManage_FrmStartInfo_IsNotRemovedbackWriteoff");
                        break;
                    case -4:
                        break;
                    case -5:
                        MessageLanguage.ShowError("BusinessManage_FrmStartInfo_IsNotHasArrivedRemovedback");
                        break;
                    case -6:
                        MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranchByConfirm");
                        break;
                }
            }
        }
        #endregion

        #region 更新费用对象
        /// <summary>
        /// Background save of the fee write-off object and, for sold waybills, the transfer record.
        /// The fee service code goes back in e.Result, while the transfer result is left in the
        /// resutlit field.
        /// </summary>
        private void wdBackgroundWorker4_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Expected to be a ConsignmentBillsChargeOff; it is passed to SetFeesChargeOff and
                // echoed back in the result.
                LED.ConsignmentBillsChargeOff conoff = e.Argument as LED.ConsignmentBillsChargeOff;
                IDAL.IConsignmentBillsChargeOffBll business = WCFServiceProxies.Build<IDAL.IConsignmentBillsChargeOffBll>();

                //保存特别注意
                mm_consignmengBill4D.StratBranchRemark = HtmlHelp.getValue(htmlStarInfo.StratBranchRemark, "value");

                // mm_consignmengBill4D is sent together with the fee object, so the dates VerOk
                // stored on it and the remark read just above are saved in the same call.
                int result = business.SetFeesChargeOff(mm_consignmengBill4D, conoff, Guid.Empty);

                // e.Result is set before the transfer work. If a later step throws, the catch
                // replaces it with a result whose retrun is 0 and whose consignOff is unset.
                ConsignmentOffAndIntReturn condReturn = new ConsignmentOffAndIntReturn();
                condReturn.consignOff = conoff;
                condReturn.retrun = result;
                e.Result = condReturn;

                // mm_off is fetched only when it has not been loaded yet, keyed by the waybill SN,
                // the current user's corporation and ParentBranchInfoIDStart.
                if (mm_off == null)
                {
                    var business1 = WCFServiceProxies.Build<IDAL.IConsignmentBillsChargeOffBll>();
                    mm_off = business1.Get(mm_consignmengBill4D.SN, Guid.Empty,
                        TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationID, mm_consignmengBill4D.ParentBranchInfoIDStart);
                }

                // Only waybills whose IsSell is Yes carry a transfer record; for the rest,
                // resutlit is simply set to 1.
                if (mm_consignmengBill4D.IsSell == ConsignmentBillIsSell.Yes)
                {
                    IDAL.ITransferInfosBll dall = WCFServiceProxies.Build<IDAL.ITransferInfosBll>();
                    // In Add mode, GetTranferinfo builds a new record and stores its new ID in
                    // tfID. tifresutl keeps the add result, so a later save in edit mode knows
                    // which ID to update.
                    if (Operating == OperatingEnum.Add)

                    {
                        resutlit = dall.AddTransferInfo(GetTranferinfo());
                        tifresutl = resutlit;
                    }
                    else
                    {
                        TransferInfos m = new TransferInfos();
                        // Example: after an add that returned 1, tifresutl is 1 and the record is
                        // updated by tfID; if nothing was added in this session, the ID of the
                        // loaded mm_tff is used.
                        if (tifresutl > 0)
                        {
                            m.tID = tfID;
                        }
                        else
                        {
                            m.tID = mm_tff.tID;
                        }

                        // These field reads repeat the mapping in GetTranferinfo, so a change to
                        // one mapping belongs in both places.
                        m.TransferTime = Convert.ToDateTime(HtmlHelp.getValue(htmlStarInfo.TransferTime, "value"));
                        // Blank or all-space freight becomes 0; otherwise the untrimmed text is
                        // converted, so "12.5" gives 12.5.
                        m.Freight = Convert.ToDecimal(string.IsNullOrEmpty(HtmlHelp.getValue(htmlStarInfo.Freight, "value").Trim()) ? "0" : HtmlHelp.getValue(htmlStarInfo.Freight, "value"));
                        // Blank car text is replaced by the zero GUID text before parsing. Any
                        // other text must be a valid GUID, or Guid.Parse throws and the catch
                        // reports 0.
                        m.CarID = Guid.Parse(string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlStarInfo.hdcarid, "value")) ? "00000000-0000-0000-0000-000000000000" : HtmlHelp.getValue(htmlStarInfo.hdcarid, "value"));
                        m.Code = HtmlHelp.getValue(htmlStarInfo.Code, "value");
                        m.DriverName = HtmlHelp.getValue(htmlStarInfo.DriverName, "value");
                        m.PhoneWithCar = HtmlHelp.getValue(htmlStarInfo.PhoneWithCar, "value");
                        m.ShipperID = Guid.Parse(string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlStarInfo.ShipperID, "value")) ? "00000000-0000-0000-0000-000000000000" : HtmlHelp.getValue(htmlStarInfo.ShipperID, "value"));
                        m.ShipperName = HtmlHelp.getValue(htmlStarInfo.tShipperName, "value");
                        m.PhoneDestinationStation = HtmlHelp.getValue(htmlStarInfo.PhoneDestinationStation, "value");
                        m.Remark = HtmlHelp.getValue(htmlStarInfo.tRemark, "value");
                        // The three journey times come from element text, not a value attribute.
                        // Blank text stores null, and anything else must parse as a date.
                        if (string.IsNullOrWhiteSpace(htmlStarInfo.StartTime.InnerText))
                        {
                            m.StartTime = null;
                        }
                        else
                        {
                            m.StartTime = Convert.ToDateTime(htmlStarInfo.StartTime.InnerText);
                        }
                        if (string.IsNullOrWhiteSpace(htmlStarInfo.ArriveTime.InnerText))
                        {
                            m.ArriveTime = null;
                        }
                        else
                        {
                            m.ArriveTime = Convert.ToDateTime(htmlStarInfo.ArriveTime.InnerText);
                        }
                        if (string.IsNullOrWhiteSpace(htmlStarInfo.ComleteTime.InnerText))
                        {
                            m.ComleteTime = null;
                        }
                        else
                        {
                            m.ComleteTime = Convert.ToDateTime(htmlStarInfo.ComleteTime.InnerText);
                        }
                        // The update result overwrites resutlit, the same field the add path
                        // fills.
                        resutlit = dall.SetTransferInfo(m);
                    }
                }
                else
                {
                    // A non-sold waybill counts as a successful transfer step without any service
                    // call.
                    resutlit = 1;
                }
            }
            catch
            {
                // Failure result with retrun 0; this path leaves resutlit untouched.
                ConsignmentOffAndIntReturn condReturn = new ConsignmentOffAndIntReturn();
                condReturn.retrun = 0;
                e.Result = condReturn;
            }
        } 
        /// <summary>
        /// Builds a new transfer record from the current waybill, the logged-in user and the page
        /// fields, for AddTransferInfo.
        /// </summary>
        TransferInfos GetTranferinfo()
        {
            TransferInfos tc = new TransferInfos();
            // The fresh ID is copied into tfID at the end, so wdBackgroundWorker4_DoWork can later
            // update this same record.
            tc.tID = Guid.NewGuid();
            tc.consignmentID = mm_consignmengBill4D.ID;
            tc.consignmentBillSN = mm_consignmengBill4D.SN;

            // Corporation and user fields come from AppContext.User at the moment of saving.
            tc.CorporationID = TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationID;
            tc.UserID = TaldaNia.LeasedLine.WinForm.Business.AppContext.User.ID;
            tc.UserName = TaldaNia.LeasedLine.WinForm.Business.AppContext.User.U_UserName;
            tc.RealName = TaldaNia.LeasedLine.WinForm.Business.AppContext.User.EmployeeName;

            // AddTime is the local clock of the client machine.
            tc.AddTime = DateTime.Now;



            tc.TransferTime = Convert.ToDateTime(HtmlHelp.getValue(htmlStarInfo.TransferTime, "value"));
            // Freight rule as in the edit path: blank or all-space text gives 0; otherwise the
            // text is converted as entered.
            tc.Freight = Convert.ToDecimal(string.IsNullOrEmpty(HtmlHelp.getValue(htmlStarInfo.Freight, "value").Trim()) ? "0" : HtmlHelp.getValue(htmlStarInfo.Freight, "value"));
            // Blank car or shipper text becomes the zero GUID text; other text must parse as a
            // GUID, or the exception reaches the caller's catch.
            tc.CarID = Guid.Parse(string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlStarInfo.hdcarid, "value")) ? "00000000-0000-0000-0000-000000000000" : HtmlHelp.getValue(htmlStarInfo.hdcarid, "value"));
            tc.Code = HtmlHelp.getValue(htmlStarInfo.Code, "value");
            tc.DriverName = HtmlHelp.getValue(htmlStarInfo.DriverName, "value");
            tc.PhoneWithCar = HtmlHelp.getValue(htmlStarInfo.PhoneWithCar, "value");
            tc.ShipperID = Guid.Parse(string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlStarInfo.ShipperID, "value")) ? "00000000-0000-0000-0000-000000000000" : HtmlHelp.getValue(htmlStarInfo.ShipperID, "value"));
            tc.ShipperName = HtmlHelp.getValue(htmlStarInfo.tShipperName, "value");

            tc.PhoneDestinationStation = HtmlHelp.getValue(htmlStarInfo.PhoneDestinationStation, "value");
            tc.Remark = HtmlHelp.getValue(htmlStarInfo.tRemark, "value");
            // Start, arrive and complete times are null when their element text is blank;
            // otherwise the text is converted to a date.
            if (string.IsNullOrWhiteSpace(htmlStarInfo.StartTime.InnerText))
            {
                tc.StartTime = null;
            }
            else
            {
                tc.StartTime = Convert.ToDateTime(htmlStarInfo.StartTime.InnerText);
            }
            if (string.IsNullOrWhiteSpace(htmlStarInfo.ArriveTime.InnerText))
            {
                tc.ArriveTime = null;
            }
            else
            {
                tc.ArriveTime = Convert.ToDateTime(htmlStarInfo.ArriveTime.InnerText);
            }
            if (string.IsNullOrWhiteSpace(htmlStarInfo.ComleteTime.InnerText))
            {
                tc.ComleteTime = null;
            }
            else
            {
                tc.ComleteTime = Convert.ToDateTime(htmlStarInfo.ComleteTime.InnerText);
            }
            // Set only after every field has converted, so if a conversion throws first, tfID
            // keeps its earlier value.
            tfID = tc.tID;
            return tc;
        }
        #endregion
    }
}
