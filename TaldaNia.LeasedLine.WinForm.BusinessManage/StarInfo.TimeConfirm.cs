/*
 * Handles the click and blur events of an HTML page hosted in the StarInfo control. Users can
 * confirm or cancel a waybill's start, arrival and completion times and its receipt steps, send a
 * pickup SMS and check a drayage fee. Each click handler first checks the loaded waybill
 * mm_consignmengBill4D (deletion, branch ownership, upload origin, status) and the button's
 * current caption, where "确认" means confirm and any other caption means cancel. Dates come from
 * FrmAffirmTime and are kept in strAffirmtime as yyyy-MM-dd. A time click flows from
 * statusAffirmtime_Click, which writes dates into the page cells, to wdbTimeAffirm_DoWork, which
 * reads them back and calls the transfer service, to wdbTimeAffirm_RunWorkerCompleted, which uses
 * the shared btname field to flip captions and tidy the cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild;
using TaldaNia.LeasedLine.Ent;
using System.Resources;
using TaldaNia.LeasedLine.Common;
using MySysRes = TaldaNia.LeasedLine.WinForm.Business.MessageLanguage;

using TaldaNia.LeasedLine.WinForm.Controls;




using TaldaNia.LeasedLine.Ent.Exchange;

using TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill;


using System.Windows.Forms.Design;






namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public partial class StarInfo : UserControl
    {
        /// <summary>
        /// 回单确认日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btReceiptMailReTime_Click(object sender, HtmlElementEventArgs e)
        {
            // A user whose ParentBranchID is null skips this check; any other user may act only on
            // waybills whose ParentBranchInfoIDStart equals their own ParentBranchID.
            if (AppContext.User.ParentBranchID != null && mm_consignmengBill4D.ParentBranchInfoIDStart != AppContext.User.ParentBranchID)
            {
                MySysRes.ShowError("WatbillChild_StarInfo_PBranchInfoIDStart");
                return;
            }

            
            // The caption alone decides the action: "确认" opens the date dialog and sends IsConfig
            // true; any other caption cancels at once with IsConfig false, without asking for a
            // date.
            if (HtmlHelp.getValue(htmlStarInfo.btReceiptMailReTime, "value") == "确认")//进行确认
            {
                FrmAffirmTime frmTime = new FrmAffirmTime();
               // Closing the dialog with anything but OK does nothing, so no worker run starts.
               if( frmTime.ShowDialog() == DialogResult.OK )
               {
                   // strAffirmtime is a shared field, so code that runs later can read the date
                   // just picked, as a yyyy-MM-dd string with the time of day dropped.
                   strAffirmtime = Convert.ToDateTime(frmTime.Time).ToString("yyyy-MM-dd");
                   // RunWorkerAsync throws InvalidOperationException if wdBackgroundWorker3 is
                   // still busy from an earlier click; the flag text is what tells this request
                   // apart from the "回单取走" one, since both use the same worker.
                   wdBackgroundWorker3.RunWorkerAsync(new ConsignmengBill4DAndBool
                   {
                       cbill4D = mm_consignmengBill4D,
                       IsConfig = true,
                       flag = "回单确认"
                   });
               }
            }
            else//取消确认
            {
                wdBackgroundWorker3.RunWorkerAsync(new ConsignmengBill4DAndBool
                {
                    cbill4D = mm_consignmengBill4D,
                    IsConfig = false,
                    flag = "回单确认"
                });
            }
        }


        /// <summary>
        /// 回单取走
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btReceiptMailTakeTime_Click(object sender, HtmlElementEventArgs e)
        {
            // Same branch rule as the receipt-confirm handler, with the comparison written the
            // other way round.
            if (AppContext.User.ParentBranchID != null && AppContext.User.ParentBranchID != mm_consignmengBill4D.ParentBranchInfoIDStart)
            {
                MySysRes.ShowError("WatbillChild_StarInfo_PBranchInfoIDStart");
                return;
            }

         
            // Mirrors the receipt-confirm handler step for step; only the flag text "回单取走"
            // differs, so both handlers must stay in step if the flow changes.
            if (HtmlHelp.getValue(htmlStarInfo.btReceiptMailTakeTime, "value") == "确认")//进行确认
            {
                FrmAffirmTime frmTime = new FrmAffirmTime();
                if (frmTime.ShowDialog() == DialogResult.OK)
                {
                    strAffirmtime = Convert.ToDateTime(frmTime.Time).ToString("yyyy-MM-dd");
                    wdBackgroundWorker3.RunWorkerAsync(new ConsignmengBill4DAndBool
                    {
                        cbill4D = mm_consignmengBill4D,
                        IsConfig = true,
                        flag = "回单取走"
                    });
                }
            }
            else//取消确认
            {
                // The cancel path asks for no date, so strAffirmtime keeps whatever value an
                // earlier click left in it.
                wdBackgroundWorker3.RunWorkerAsync(new ConsignmengBill4DAndBool
                {
                    cbill4D = mm_consignmengBill4D,
                    IsConfig = false,
                    flag = "回单取走"
                });
            }

        }


        /// <summary>
        /// 操作时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void statusAffirmtime_Click(object sender, HtmlElementEventArgs e)
        {
            // Checks run in a fixed order: deleted waybill, unsaved edits, branch ownership,
            // upload origin, then status; the first failure shows its message and stops.
            if (this.mm_consignmengBill4D.DelFlag == DelFlags.已删除)
            {
                MySysRes.ShowError("FrmStarInfo_Frm_TYDYZFBYXHX");//"该运单已作废,不予许确认"
                return;
            }
            // While Operating is Write the handler stops with the FrmStarInfo_Frm_isSave message,
            // shown through ShowSuccess rather than ShowError, and nothing is confirmed.
            if (Operating == OperatingEnum.Write)//是否保存
            {
                MySysRes.ShowSuccess("FrmStarInfo_Frm_isSave");
                return;
            }

            if (AppContext.User.ParentBranchID != null && AppContext.User.ParentBranchID != mm_consignmengBill4D.ParentBranchInfoIDStart)
            {
                MySysRes.ShowError("WatbillChild_StarInfo_PBranchInfoIDStart");
                return;
            }

            HtmlElement htmlElement = sender as HtmlElement;
            FrmAffirmTime frmTime = null;
            // A waybill whose UploadTo is set to anything other than CenterAddress.TraceAddress
            // cannot have its times changed here; each of the three buttons gets its own message,
            // and any other element id returns with no message.
            if (!string.IsNullOrWhiteSpace(mm_consignmengBill4D.UploadTo) && mm_consignmengBill4D.UploadTo != CenterAddress.TraceAddress)
            {
                if (htmlElement.Id == "btStartTime")
                {
                    MySysRes.ShowError("BusinessManage_FrmWaybillList_DownLoadFromCannotStowage");
                }
                if (htmlElement.Id == "btArriveTime")
                {
                    MySysRes.ShowError("BusinessManage_FrmWaybillList_DownLoadFromCannotArrive");
                }
                if (htmlElement.Id == "btComleteTime")
                {
                    MySysRes.ShowError("BusinessManage_FrmWaybillList_DownLoadFromCannotConsignee");
                }
                return;
            }

            // frmTime stays null when the clicked button's caption is not "确认", which marks this
            // click as a cancel; an id outside these three also leaves it null.
            switch (htmlElement.Id)
            {

                case "btStartTime":
                    if (HtmlHelp.getValue(htmlStarInfo.btStartTime, "value") == "确认")
                    {
                        frmTime = new FrmAffirmTime();
                    }
                    break;
                case "btArriveTime":

                    if (HtmlHelp.getValue(htmlStarInfo.btArriveTime, "value") == "确认")
                    {
                        frmTime = new FrmAffirmTime();
                    }
                    break;
                case "btComleteTime":
                    if (HtmlHelp.getValue(htmlStarInfo.btComleteTime, "value") == "确认")
                    {
                        frmTime = new FrmAffirmTime();
                    }
                    break;
            }
            // The status checks come after the dialog is created but before it is shown, so a
            // refused waybill never prompts for a date.
            if (this.mm_consignmengBill4D.State == ConsignmentBillStates.已取消配载)
            {
                MessageBox.Show("运单从未进行过 收货确认 操作,因此操作失败", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // This relies on the order of the ConsignmentBillStates values, so any state whose
            // value is below 已审核 is refused.
            if (this.mm_consignmengBill4D.State < ConsignmentBillStates.已审核)
            {
                MySysRes.ShowError("BusinessManage_FrmEndInfo_NoGain");
                return;
            }
            // A null dialog means cancel: it goes straight to the worker with no date, since
            // cancelling clears times rather than setting them.
            if (frmTime == null)
            {
                isit = 1;
            }
            else if (frmTime.ShowDialog() == DialogResult.OK)
            {
                isit = 1;
                strAffirmtime = Convert.ToDateTime(frmTime.Time).ToString("yyyy-MM-dd");
                // The chosen date is written into the page before the worker runs, because
                // wdbTimeAffirm_DoWork reads these cells back to build the times it sends. Earlier
                // empty steps get the same date: confirming completion on day D with empty start
                // and arrival cells writes D into all three.
                switch (htmlElement.Id)
                {


                    case "btStartTime":
                        htmlStarInfo.StartTime.InnerHtml = strAffirmtime;
                        break;
                    case "btArriveTime":
                        htmlStarInfo.StartTime.InnerHtml = string.IsNullOrWhiteSpace(htmlStarInfo.StartTime.InnerHtml) ? strAffirmtime : htmlStarInfo.StartTime.InnerHtml;
                        htmlStarInfo.ArriveTime.InnerHtml = strAffirmtime;
                        break;
                    case "btComleteTime":
                        htmlStarInfo.StartTime.InnerHtml = string.IsNullOrWhiteSpace(htmlStarInfo.StartTime.InnerHtml) ? strAffirmtime : htmlStarInfo.StartTime.InnerHtml;
                        htmlStarInfo.ArriveTime.InnerHtml = string.IsNullOrWhiteSpace(htmlStarInfo.ArriveTime.InnerHtml) ? strAffirmtime : htmlStarInfo.ArriveTime.InnerHtml;
                        htmlStarInfo.ComleteTime.InnerHtml = strAffirmtime;
                        break;
                  
                }
            }
            else
            {
                // Closing the dialog without OK sets isit to 0, so no worker run starts and the
                // page cells stay as they were.
                isit = 0;//取消确认时间
            }

            if (isit > 0)
            {
                // Only the element id travels to the worker; the waybill, transfer record and
                // dates are read there from fields and page cells.
                wdbTimeAffirm.RunWorkerAsync(new VerificationConditionAndElemntId
                {
                    ElemntId = htmlElement.Id,
                });
            }
        }


        /// <summary>
        /// 发送匆忙提货短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SendSMS_Click(object sender, HtmlElementEventArgs e)
        {
            // Sending is refused for a deleted waybill and, as in the other handlers, for a user
            // from another start branch; the dialog receives the loaded waybill itself.
            if (mm_consignmengBill4D.DelFlag == DelFlags.已删除)
            {
                MySysRes.ShowError("BusinessManage_FrmWaybillList_NoSendSMSByDeflag");
                return;
            }
            if (AppContext.User.ParentBranchID != null && AppContext.User.ParentBranchID != mm_consignmengBill4D.ParentBranchInfoIDStart)
            {
                MySysRes.ShowError("WatbillChild_StarInfo_PBranchInfoIDStart");
                return;
            }
          
            FrmFromMentioningSMS frm = new FrmFromMentioningSMS(this.mm_consignmengBill4D);
            frm.ShowDialog();
        }


        /// <summary>
        /// Starts on the worker thread, but runs its body on the UI thread, because it reads button
        /// captions and time cells from the HTML page and may show a confirm dialog. The caption at
        /// the moment of the run decides between
        /// confirming and cancelling.
        /// </summary>
        void wdbTimeAffirm_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ITransferInfosBll transferInfosBll = WCFServiceProxies.Build<ITransferInfosBll>();
                VerificationConditionAndElemntId condition = e.Argument as VerificationConditionAndElemntId;

               

                // isaffirmtime holds the service's return value; exactly 1 triggers the state
                // upload after sign-off, and the completed handler treats anything at or below 0
                // as failure.
                int isaffirmtime = 0;
                WCFServiceProxies.Build<ITransferInfosBll>();
                // mtff is used only when tifresutl is positive: it is a fresh record carrying just
                // tID = tfID and the times set below. Otherwise the loaded mm_tff is changed in
                // place and sent, so its new times stay in memory for later clicks.
                TransferInfos mtff = new TransferInfos();
                // Control.Invoke rethrows on this worker thread any exception raised inside the
                // delegate, such as Convert.ToDateTime failing on an empty or unreadable cell or a
                // failed service call, so it lands in the catch below.
                this.Invoke((MethodInvoker)delegate
                {
                switch (condition.ElemntId)
                {
                    case "btStartTime":
                        // btname is stored before any check so the completed handler knows which
                        // button ran; being a field, it is overwritten by every run.
                        btname = "btStartTime";
                        if (HtmlHelp.getValue(htmlStarInfo.btStartTime, "value") == "确认")
                        {
                            // The waybill's State and Stowaged are set in memory before the
                            // service call and are sent along with the transfer record.
                            mm_consignmengBill4D.State = ConsignmentBillStates.已发车;
                            mm_consignmengBill4D.Stowaged = ConsignmentBillStowageds.配载操作;
                            if (tifresutl > 0)
                            {
                                mtff.StartTime = Convert.ToDateTime(htmlStarInfo.StartTime.InnerText);
                                mtff.tID = tfID;
                                isaffirmtime = transferInfosBll.StartTimeAffirm(mtff, mm_consignmengBill4D, true);
                            }
                            else
                            {
                                mm_tff.StartTime = Convert.ToDateTime(htmlStarInfo.StartTime.InnerText);
                                isaffirmtime = transferInfosBll.StartTimeAffirm(mm_tff, mm_consignmengBill4D, true);
                            }
                        }
                        else
                        {
                            // For a 远程开单 waybill with a non-empty UploadTo, cancelling needs an
                            // extra Yes; any other answer sets a null result and leaves the
                            // delegate, which the completed handler treats as a silent abort. The
                            // short-circuit keeps the prompt away from all other waybills.
                            if (mm_consignmengBill4D.IsSell == ConsignmentBillIsSell.远程开单 && !string.IsNullOrEmpty(mm_consignmengBill4D.UploadTo)
                                && MySysRes.ShowConfirm("EndInfoCancelStowageTip") != DialogResult.Yes)
                            {
                                e.Result = null;
                                return;
                            }
                            mm_consignmengBill4D.Stowaged = ConsignmentBillStowageds.未配载;//配载状态为未配载
                            mm_consignmengBill4D.State = ConsignmentBillStates.已审核;//运单状态为审核     
                            if (tifresutl > 0)
                            {
                                // Cancelling departure clears both start and arrival times, with
                                // the waybill put back to Stowaged 未配载 and State 已审核 just above.
                                mtff.StartTime = null; mtff.ArriveTime = null;
                                mtff.tID = tfID; isaffirmtime = transferInfosBll.StartTimeAffirm(mtff, mm_consignmengBill4D, true);
                            }
                            else
                            {
                                mm_tff.StartTime = null; mm_tff.ArriveTime = null;
                                isaffirmtime = transferInfosBll.StartTimeAffirm(mm_tff, mm_consignmengBill4D, true);
                            }
                        }
                        break;
                    case "btArriveTime":
                        btname = "btArriveTime";
                        if (HtmlHelp.getValue(htmlStarInfo.btArriveTime, "value") == "确认")
                        {
                            mm_consignmengBill4D.State = ConsignmentBillStates.已到提;
                            mm_consignmengBill4D.Stowaged = ConsignmentBillStowageds.配载操作;
                            if (tifresutl > 0)
                            {
                                mtff.tID = tfID;
                                // When no start time is shown, the arrival date doubles as the
                                // start date, matching what the click handler already wrote into
                                // the start cell.
                                mtff.StartTime = Convert.ToDateTime(string.IsNullOrWhiteSpace(htmlStarInfo.StartTime.InnerText) ? htmlStarInfo.ArriveTime.InnerText : htmlStarInfo.StartTime.InnerText);
                                mtff.ArriveTime = Convert.ToDateTime(htmlStarInfo.ArriveTime.InnerText);
                                isaffirmtime = transferInfosBll.ArriveTimeAffirm(mtff, mm_consignmengBill4D);
                            }
                            else
                            {
                                mm_tff.StartTime = Convert.ToDateTime(string.IsNullOrWhiteSpace(htmlStarInfo.StartTime.InnerText) ? htmlStarInfo.ArriveTime.InnerText : htmlStarInfo.StartTime.InnerText);
                                mm_tff.ArriveTime = Convert.ToDateTime(htmlStarInfo.ArriveTime.InnerText);
                                isaffirmtime = transferInfosBll.ArriveTimeAffirm(mm_tff, mm_consignmengBill4D);
                            }
                        }
                        else
                        {
                            if (mm_consignmengBill4D.IsSell == ConsignmentBillIsSell.远程开单 && !string.IsNullOrEmpty(mm_consignmengBill4D.UploadTo)
                                && MySysRes.ShowConfirm("EndInfoCancelStowageTip") != DialogResult.Yes)
                            {
                                e.Result = null;
                                return;
                            }
                            // Cancelling arrival puts the waybill back to 已发车 and clears only
                            // ArriveTime; Stowaged and StartTime are left as they were.
                            mm_consignmengBill4D.State = ConsignmentBillStates.已发车;//运单状态为已发车
                            if (tifresutl > 0)
                            {
                                mtff.ArriveTime = null; mtff.tID = tfID;
                                isaffirmtime = transferInfosBll.ArriveTimeAffirm(mtff, mm_consignmengBill4D);
                            }
                            else
                            {
                                mm_tff.ArriveTime = null;
                                isaffirmtime = transferInfosBll.ArriveTimeAffirm(mm_tff, mm_consignmengBill4D);
                            }
                        }
                        break;
                    case "btComleteTime":
                        btname = "btComleteTime";
                        if (HtmlHelp.getValue(htmlStarInfo.btComleteTime, "value") == "确认")//签收
                        {
                            mm_consignmengBill4D.State = ConsignmentBillStates.已签收;
                            mm_consignmengBill4D.Stowaged = ConsignmentBillStowageds.配载操作;
                            if (tifresutl > 0)
                            {
                                // Each earlier empty cell falls back to the completion date, so a
                                // direct sign-off still sends a full set of three times.
                                mtff.StartTime = Convert.ToDateTime(string.IsNullOrWhiteSpace(htmlStarInfo.StartTime.InnerText) ? htmlStarInfo.ComleteTime.InnerText : htmlStarInfo.StartTime.InnerText);
                                mtff.ArriveTime = Convert.ToDateTime(string.IsNullOrWhiteSpace(htmlStarInfo.ArriveTime.InnerText) ? htmlStarInfo.ComleteTime.InnerText : htmlStarInfo.ArriveTime.InnerText);
                                mtff.ComleteTime = Convert.ToDateTime(htmlStarInfo.ComleteTime.InnerText);
                                mtff.tID = tfID;
                                isaffirmtime = transferInfosBll.ComleteTimeAffirm(mtff, mm_consignmengBill4D, true);
                            }
                            else
                            {
                                mm_tff.StartTime = Convert.ToDateTime(string.IsNullOrWhiteSpace(htmlStarInfo.StartTime.InnerText) ? htmlStarInfo.ComleteTime.InnerText : htmlStarInfo.StartTime.InnerText);
                                mm_tff.ArriveTime = Convert.ToDateTime(string.IsNullOrWhiteSpace(htmlStarInfo.ArriveTime.InnerText) ? htmlStarInfo.ComleteTime.InnerText : htmlStarInfo.ArriveTime.InnerText);
                                mm_tff.ComleteTime = Convert.ToDateTime(htmlStarInfo.ComleteTime.InnerText);
                                isaffirmtime = transferInfosBll.ComleteTimeAffirm(mm_tff, mm_consignmengBill4D, true);
                            }
                            // Only a return of exactly 1 triggers the upload, which sends
                            // m_consignmentSN to the two action types built from
                            // ActionTypeSet.UploadStateToCenter and UploadStateTo.
                            if (isaffirmtime == 1)
                            {
                                IBussinessBll bll = WCFServiceProxies.Build<IBussinessBll>();
                                bll.UploadConsignmentState(new Ent.Exchange.ExchangeArag { ExchangeCode = AppContext.ExchangeCode, SendType = ExchangeSendType.OBCGatherEnabled }, new string[] { m_consignmentSN },
                                        new List<GZActionType>
						{ 
							AppContext.GetGZActionType(ActionTypeSet.UploadStateToCenter),
							AppContext.GetGZActionType(ActionTypeSet.UploadStateTo)
						}, true, false);
                            }
                        }
                        break;
                }
                // Reached only when no cancel prompt was declined; an unknown element id leaves
                // isaffirmtime at 0.
                e.Result = isaffirmtime;
                });
            }
            catch
            {
                // Maps any failure to 0, which the completed handler reports as a failed
                // confirmation; unlike a null result, this is never silent.
                e.Result = 0;
            }
        }

        /// <summary>
        /// Runs on the UI thread after the worker. A null result means a declined cancel prompt and
        /// a result at or below 0 means failure. Otherwise btname and the button's caption pick the
        /// update. That caption still shows its value from before the run, because only this
        /// handler changes captions.
        /// </summary>
        void wdbTimeAffirm_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                return;
            }
            // e.Result holds a boxed int here, so the text round trip turns 1 back into 1 and
            // sends 0 down the error path.
            if (int.Parse(e.Result.ToString()) <= 0)
            {
                MySysRes.ShowError("FrmStarInfo_Frm_WLFMSJJZSB");//无法完成时间进展的确认,请重试
                return;
            }
            switch (btname)
            {
                case "btStartTime":
                    if (HtmlHelp.getValue(htmlStarInfo.btStartTime, "value") == "确认")
                    {
                        HtmlHelp.setValue(htmlStarInfo.btStartTime, "取消", "value");
                        MySysRes.ShowSuccess("FrmStarInfo_Frm_AffirmStartTime");//成功操作已发车确认

                        htmlStarInfo.StartTime.InnerHtml = strAffirmtime;
                    }
                    else
                    {
                        // Cancelling departure empties both start and arrival cells and resets
                        // both buttons to "确认", matching the worker, which cleared both times.
                        htmlStarInfo.StartTime.InnerText = "";
                        htmlStarInfo.ArriveTime.InnerText = "";
                        HtmlHelp.setValue(htmlStarInfo.btStartTime, "确认", "value");
                        HtmlHelp.setValue(htmlStarInfo.btArriveTime, "确认", "value");
                        MySysRes.ShowSuccess("FrmStarInfo_Frm_CancelStartTime");//成功操作已取消发车确认
                    }
                    break;
                case "btArriveTime":
                    if (HtmlHelp.getValue(htmlStarInfo.btArriveTime, "value") == "确认")
                    {
                        // Confirming arrival also marks departure as done, so both buttons show
                        // "取消".
                        HtmlHelp.setValue(htmlStarInfo.btArriveTime, "取消", "value");
                        HtmlHelp.setValue(htmlStarInfo.btStartTime, "取消", "value");
                        MySysRes.ShowSuccess("FrmStarInfo_Frm_AffirmArriveTime");//成功操作已到确认

                        htmlStarInfo.StartTime.InnerHtml = string.IsNullOrWhiteSpace(htmlStarInfo.StartTime.InnerHtml) ? strAffirmtime : htmlStarInfo.StartTime.InnerHtml;
                        htmlStarInfo.ArriveTime.InnerHtml = strAffirmtime;
                    }
                    else
                    {
                        // Cancelling arrival empties the arrival and completion cells and resets
                        // both of those buttons; the start cell and button are left as set.
                        htmlStarInfo.ArriveTime.InnerText = "";
                        htmlStarInfo.ComleteTime.InnerText = "";
                        HtmlHelp.setValue(htmlStarInfo.btArriveTime, "确认", "value");
                        HtmlHelp.setValue(htmlStarInfo.btComleteTime, "确认", "value");
                        MySysRes.ShowSuccess("FrmStarInfo_Frm_CancelArriveTime");//成功操作已取消到确认
                    }
                    break;
                case "btComleteTime":
                    if (HtmlHelp.getValue(htmlStarInfo.btComleteTime, "value") == "确认")
                    {
                        HtmlHelp.setValue(htmlStarInfo.btStartTime, "取消", "value");
                        HtmlHelp.setValue(htmlStarInfo.btComleteTime, "取消", "value");
                        HtmlHelp.setValue(htmlStarInfo.btArriveTime, "取消", "value");
                        // After sign-off all three buttons are disabled, so no further confirm or
                        // cancel can be clicked on this page.
                        htmlStarInfo.btStartTime.SetAttribute("Disabled", "disabled");
                        htmlStarInfo.btArriveTime.SetAttribute("Disabled", "disabled");
                        htmlStarInfo.btComleteTime.SetAttribute("Disabled", "disabled");
                        MySysRes.ShowSuccess("FrmStarInfo_Frm_AffirmComleteTime");//成功操作已签收
                        htmlStarInfo.StartTime.InnerHtml = string.IsNullOrWhiteSpace(htmlStarInfo.StartTime.InnerHtml) ? strAffirmtime : htmlStarInfo.StartTime.InnerHtml;
                        htmlStarInfo.ArriveTime.InnerHtml = string.IsNullOrWhiteSpace(htmlStarInfo.ArriveTime.InnerHtml) ? strAffirmtime : htmlStarInfo.ArriveTime.InnerHtml;
                        htmlStarInfo.ComleteTime.InnerHtml = strAffirmtime;
                    }
                    else
                    {
                        // Cancelling sign-off touches only the completion cell and its button.
                        htmlStarInfo.ComleteTime.InnerText = "";
                        HtmlHelp.setValue(htmlStarInfo.btComleteTime, "确认", "value");
                        MySysRes.ShowSuccess("FrmStarInfo_Frm_CancelComleteTime");//成功操作已取消签收
                    }
                    break;
            }
        }



        void txtDrayageFee_onblur(object sender, EventArgs e)
        {
            // Trim makes a whitespace-only entry count as blank; it is replaced with "0", which
            // then passes the numeric check but fails fee > 0, so the button ends up disabled.
            if (HtmlHelp.getValue(htmlStarInfo.txtDrayageFee, "value").Trim() == "")
            {
                htmlStarInfo.txtDrayageFee.SetAttribute("value", "0");
            }
            // For example, "12.5" with mm_off loaded enables the button; "0" or "-3" disables it;
            // text that fails IsNumeric disables it without being parsed.
            if (HtmlHelp.getValue(htmlStarInfo.txtDrayageFee, "value").IsNumeric())
            {
                // The fee is parsed as a double, so a decimal value is accepted. The button is
                // enabled only for a positive fee when mm_off is loaded.
                double fee;
                if (double.TryParse(HtmlHelp.getValue(htmlStarInfo.txtDrayageFee, "value"), out fee) && fee > 0 && mm_off != null)
                {
                    htmlStarInfo.btDrayageConfig.Enabled = true;
                }
                else
                {
                    htmlStarInfo.btDrayageConfig.Enabled = false;
                }
            }
            else
            {
                htmlStarInfo.btDrayageConfig.Enabled = false;
            }
        }
    }
}
