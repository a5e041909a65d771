/*
 * Fills the StarInfo user control from the waybill in mm_consignmengBill4D and its related records
 * mm_stowbll, mm_off and mm_tff. The control combines WinForms buttons with an embedded HTML page
 * reached through htmlStarInfo. IniData first enables everything and clears the stowage fields. It
 * then either locks the form down to lookup when no waybill is loaded, or writes each charge, its
 * write-off date and the state of its write-off or reverse button into the page. The permission
 * flags only switch controls off, so they must run after SetHtmlControlEnable(true); for sold
 * waybills the dispatch record is also loaded over WCF and Operating records whether it will be
 * added or modified.
 */
using System;
using System.Windows.Forms;

using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;
using System.Net.Mail;

using TaldaNia.LeasedLine.WinForm.Business;
using System.Net.Mime;
using TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill;
using System.Web;
using System.Web.Security;
using Newtonsoft.Json;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 单据详细信息控件
    /// </summary>
    public partial class StarInfo : UserControl
    {
        #region 初始化
        /// <summary>
        /// Marks whether the dispatch record shown is being created or edited; IniData sets it from
        /// whether a transfer record already exists for the waybill.
        /// </summary>
        private enum OperatingEnum
        {
            /// <summary>
            /// New and Add are declared equal to this member, so all three share one value and no
            /// comparison can tell them apart. Enum.ToString may return any of the three names for
            /// that value.
            /// </summary>
            新增,
            /// <summary>
            /// Chosen when a transfer record was found for the waybill, so saving should update it
            /// rather than insert a new one.
            /// </summary>
            修改,
            /// <summary>
            /// 编辑中（尚未保存）
            /// </summary>
            Write,
            /// <summary>
            /// 新增（同 新增）
            /// </summary>
            New = 新增,
            /// <summary>
            /// 新增（同 新增）
            /// </summary>
            Add = 新增,
        }
        #endregion

        /// <summary>
        /// Rebuilds the whole display for the current waybill from the fields loaded beforehand,
        /// and sets which buttons are enabled. Every charge follows one pattern: a null charge-off
        /// date leaves the time blank and shows WRITEOFF, a set date shows it as yyyy-MM-dd and
        /// shows ANTIWRITEOFF, and an amount of zero or less hides its block.
        /// </summary>
        private void IniData()
        {
            // Turns every control back on, so that controls disabled by an earlier pass (a missing
            // or deleted waybill) do not stay disabled. Later steps only ever turn things off from
            // this starting point.
            SetControlAllControlEnable(this, true);
            // Blanks the four stowage fields up front. If mm_stowbll is null they stay empty
            // instead of showing an earlier waybill's vehicle.
            HtmlHelp.setValue(htmlStarInfo.txtConfigID, "", "innerText");
            HtmlHelp.setValue(htmlStarInfo.txtCarCard, "", "innerText");
            HtmlHelp.setValue(htmlStarInfo.txtDreName, "", "innerText");
            HtmlHelp.setValue(htmlStarInfo.txtDrePhone, "", "innerText");


            // Enables all HTML action buttons, so each permission check further down only needs to
            // disable the ones the user may not use.
            SetHtmlControlEnable(true);
            this.btnPrint.Enabled = true;
            this.btnEdit.Enabled = true;
            // Save, void and add start disabled and edit starts enabled, so the view opens
            // read-only until edit is pressed.
            this.btnSave.Enabled = false;
            this.btnAnnul.Enabled = false;
            this.btnAdd.Enabled = false;
            // Set before the null check, so the lookup box still shows the searched number when no
            // waybill was found.
            this.txtWayCode.Text = strSN;
            // With no waybill loaded, only lookup, close and print are usable. The early return is
            // required because every later step dereferences mm_consignmengBill4D.
            if (mm_consignmengBill4D == null)
            {
                SetControlAllControlEnable(this, false);
                this.txtWayCode.Enabled = true;
                this.btnLookUp.Enabled = true;
                this.btnClose.Enabled = true;
                this.btnPrint.Enabled = true;
                return;
            }
            // The label shows the SN of the loaded waybill, which can differ from the text typed
            // into the lookup box.
            this.lblWayCode.Text = mm_consignmengBill4D.SN;

            // Stowage data is optional. lblStowageTime is not cleared in this method, so it is
            // only updated when mm_stowbll exists.
            if (mm_stowbll != null)
            {
                this.lblStowageTime.Text = mm_stowbll.StartTime.ToString("yyyy-MM-dd");
                htmlStarInfo.txtCarCard.InnerText = mm_stowbll.PlateNumber;
                htmlStarInfo.txtConfigID.InnerText = mm_stowbll.No;
                htmlStarInfo.txtDreName.InnerText = mm_stowbll.DriverName;
                htmlStarInfo.txtDrePhone.InnerText = mm_stowbll.CarPhone;

            }
            // mm_off carries the short-haul (drayage) details and the forwarding-charge write-off.
            // When it is null, the else branch further down shows an empty, unticked short-haul
            // section.
            if (mm_off != null)
            {
                // Short-haul counts as unused only when the fee is 0, the car code, driver and
                // phone are all empty strings, and there is no drayage time. Any one value set,
                // such as a fee of 50 with no driver, takes the else branch and shows the section
                // as used.
                if (mm_off.Drayage == 0 && mm_off.CarInfoCode == "" && mm_off.DrayageHackman == "" && mm_off.DrayageTelByCar == "" && !mm_off.DrayageTime.HasValue)
                {
                    // The date input defaults to today so a new short-haul entry starts with a
                    // sensible date.
                    HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDreTime, Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd"), "value");
                    HtmlHelp.setValue(htmlStarInfo.selectCar, "", "value");
                    HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDreName, "", "value");
                    HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDrePhone, "", "value");
                    //是否要使用信息部车
                    htmlStarInfo.ckbPitchOn.SetAttribute("checked", "");
                    // Hides the driver detail block while the checkbox is unticked.
                    htmlStarInfo.divSHSHORTDre.Style = "display:none;";
                }
                else
                {
                    //是否要使用信息部车
                    htmlStarInfo.ckbPitchOn.SetAttribute("checked", "checked");
                    // Once a short-haul entry exists, its inputs are shown but locked, so the
                    // recorded values can be read and not changed here.
                    htmlStarInfo.txtSHSHORTDreTime.SetAttribute("disabled", "disabled");
                    htmlStarInfo.txtDrayageFee.SetAttribute("disabled", "disabled");
                    htmlStarInfo.selectCar.SetAttribute("disabled", "disabled");
                    htmlStarInfo.txtSHSHORTDreName.SetAttribute("disabled", "disabled");
                    htmlStarInfo.txtSHSHORTDrePhone.SetAttribute("disabled", "disabled");
                    htmlStarInfo.ckbPitchOn.SetAttribute("checked", "checked");
                    htmlStarInfo.divSHSHORTDre.Style = "display:block;";

                    HtmlHelp.setValue(htmlStarInfo.selectCar, mm_off.CarInfoCode, "value");
                    HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDreName, mm_off.DrayageHackman, "value");
                    HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDrePhone, mm_off.DrayageTelByCar, "value");
                    // DrayageTime can still be null here if only the fee or driver fields were
                    // filled. The conditional then falls back to today's date.
                    HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDreTime, Convert.ToDateTime(mm_off.DrayageTime == null ? DateTime.Now : mm_off.DrayageTime).ToString("yyyy-MM-dd"), "value");
                    // The format "0" rounds to a whole number, so a fee of 120.6 is displayed as
                    // 121.
                    HtmlHelp.setValue(htmlStarInfo.txtDrayageFee, mm_off.Drayage.ToString("0"), "value");


                }
                // Builds a minimal CarInfo holding only the ID and code, which is enough to
                // identify the selected car. Its other properties keep their defaults.
                if (mm_off.CarInfoID != null)
                {
                    mm_currentCarInfo = new CarInfo();
                    mm_currentCarInfo.ID = mm_off.CarInfoID.Value;
                    mm_currentCarInfo.CarCode = mm_off.CarInfoCode;
                }
                // A drayage fee of zero or less hides the amount block entirely instead of showing
                // 0.
                if (mm_off.Drayage <= 0)
                {
                    htmlStarInfo.dvSHShortTMoney.Style = "display:none;";
                }
                else
                {
                    htmlStarInfo.dvSHShortTMoney.Style = "display:block;";
                    htmlStarInfo.SHShortTMoney.InnerText = mm_off.Drayage.ToString("0");
                }
                // DrayageCOT is the drayage write-off date. Without it the button offers
                // write-off, and it is disabled when the user lacks the verification right.
                if (mm_off.DrayageCOT == null)
                {
                    htmlStarInfo.txtDrayageTime.InnerText = "";
                    HtmlHelp.setValue(htmlStarInfo.btDrayageConfig, WRITEOFF, "value");
                    if (!mm_tabWayBillCancelAfterVerificationVerification)
                    {
                        htmlStarInfo.btDrayageConfig.Enabled = false;
                    }
                }
                else
                {
                    // With a date present the button offers reversal, and the separate
                    // anti-verification right controls whether it stays enabled.
                    htmlStarInfo.txtDrayageTime.InnerText = mm_off.DrayageCOT.Value.ToString("yyyy-MM-dd");
                    HtmlHelp.setValue(htmlStarInfo.btDrayageConfig, ANTIWRITEOFF, "value");
                    if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                    {
                        htmlStarInfo.btDrayageConfig.Enabled = false;
                    }
                }



                // The forwarding-charge write-off uses the same null/date pattern. Its amount
                // block is driven by the dispatch freight further down.
                if (mm_off.ForwardingChargesTime == null)
                {
                    htmlStarInfo.ForwardingChargesTime.InnerText = "";
                    HtmlHelp.setValue(htmlStarInfo.btForwardingChargesTime, WRITEOFF, "value");
                    if (!mm_tabWayBillCancelAfterVerificationVerification)
                    {
                        htmlStarInfo.btForwardingChargesTime.Enabled = false;
                    }
                }
                else
                {
                    htmlStarInfo.ForwardingChargesTime.InnerText = mm_off.ForwardingChargesTime.Value.ToString("yyyy-MM-dd");
                    HtmlHelp.setValue(htmlStarInfo.btForwardingChargesTime, ANTIWRITEOFF, "value");
                    if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                    {
                        htmlStarInfo.btForwardingChargesTime.Enabled = false;
                    }
                }
            }
            else
            {
                // With no mm_off record, the short-haul inputs are reset to defaults and a fee of
                // "0", and both the driver block and the fee display are hidden.
                HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDreTime, Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd"), "value");
                HtmlHelp.setValue(htmlStarInfo.selectCar, "", "value");
                HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDreName, "", "value");
                HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDrePhone, "", "value");
                HtmlHelp.setValue(htmlStarInfo.txtDrayageFee, "0", "value");

                htmlStarInfo.ckbPitchOn.SetAttribute("checked", "");
                htmlStarInfo.divSHSHORTDre.Style = "display:none;";
                htmlStarInfo.dvSHShortTMoney.Style = "display:none;";
            }

            // The cash payment write-off is read from the waybill itself. The same write-off and
            // reverse pattern repeats for each charge that follows.
            if (mm_consignmengBill4D.CashPaymentChargeOff == null)
            {
                htmlStarInfo.txtCashTime.InnerText = "";
                HtmlHelp.setValue(htmlStarInfo.btCashTime, WRITEOFF, "value");
                if (!mm_tabWayBillCancelAfterVerificationVerification)
                {
                    htmlStarInfo.btCashTime.Enabled = false;
                }
            }
            else
            {
                htmlStarInfo.txtCashTime.InnerText = mm_consignmengBill4D.CashPaymentChargeOff.Value.ToString("yyyy-MM-dd");
                HtmlHelp.setValue(htmlStarInfo.btCashTime, ANTIWRITEOFF, "value");
                if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                {
                    htmlStarInfo.btCashTime.Enabled = false;
                }
            }
            // Amounts of zero or less hide their block, so a waybill with no cash payment shows no
            // cash row at all.
            if (mm_consignmengBill4D.CashPayment <= 0)
            {
                htmlStarInfo.dvCashPayment.Style = "display:none;";
            }
            else
            {
                htmlStarInfo.dvCashPayment.Style = "display:block;";
                htmlStarInfo.CashPayment.InnerText = mm_consignmengBill4D.CashPayment.ToString("0");
            }
            // Receipt payment write-off, gated by the same two permission flags as the other
            // charges.
            if (mm_consignmengBill4D.ReceiptPaymentChargeOff == null)
            {
                htmlStarInfo.txtReciveTime.InnerText = "";
                HtmlHelp.setValue(htmlStarInfo.btReciveTime, WRITEOFF, "value");
                if (!mm_tabWayBillCancelAfterVerificationVerification)
                {
                    htmlStarInfo.btReciveTime.Enabled = false;
                }

            }
            else
            {
                htmlStarInfo.txtReciveTime.InnerText = mm_consignmengBill4D.ReceiptPaymentChargeOff.Value.ToString("yyyy-MM-dd");
                HtmlHelp.setValue(htmlStarInfo.btReciveTime, ANTIWRITEOFF, "value");
                if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                {
                    htmlStarInfo.btReciveTime.Enabled = false;
                }
            }

            if (mm_consignmengBill4D.ReceiptPayment <= 0)
            {
                htmlStarInfo.dvReceiptPayment.Style = "display:none;";
            }
            else
            {
                htmlStarInfo.dvReceiptPayment.Style = "display:block;";
                htmlStarInfo.ReceiptPayment.InnerText = mm_consignmengBill4D.ReceiptPayment.ToString("0");
            }

            // Monthly payment write-off follows the same pattern.
            if (mm_consignmengBill4D.MonthlyPaymentChargeOff == null)
            {
                htmlStarInfo.txtMonthLoadTime.InnerText = "";
                HtmlHelp.setValue(htmlStarInfo.btMonthLoadTime, WRITEOFF, "value");
                if (!mm_tabWayBillCancelAfterVerificationVerification)
                {
                    htmlStarInfo.btMonthLoadTime.Enabled = false;
                }
            }
            else
            {
                htmlStarInfo.txtMonthLoadTime.InnerText = mm_consignmengBill4D.MonthlyPaymentChargeOff.Value.ToString("yyyy-MM-dd");
                HtmlHelp.setValue(htmlStarInfo.btMonthLoadTime, ANTIWRITEOFF, "value");
                if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                {
                    htmlStarInfo.btMonthLoadTime.Enabled = false;
                }
            }
            if (mm_consignmengBill4D.MonthlyPayment <= 0)
            {
                htmlStarInfo.dvMonthlyPayment.Style = "display:none;";
            }
            else
            {
                htmlStarInfo.dvMonthlyPayment.Style = "display:block;";
                htmlStarInfo.MonthlyPayment.InnerText = mm_consignmengBill4D.MonthlyPayment.ToString("0");
            }
            // The care-of charge write-off is read from CareOfChargesOutChargeOff, while its
            // amount block uses CareOfCharges.
            if (mm_consignmengBill4D.CareOfChargesOutChargeOff == null)
            {
                htmlStarInfo.txtPayCareOfTime.InnerText = "";
                HtmlHelp.setValue(htmlStarInfo.btPayCareOfTime, WRITEOFF, "value");
                if (!mm_tabWayBillCancelAfterVerificationVerification)
                {
                    htmlStarInfo.btPayCareOfTime.Enabled = false;
                }
            }
            else
            {

                htmlStarInfo.txtPayCareOfTime.InnerText = mm_consignmengBill4D.CareOfChargesOutChargeOff.Value.ToString("yyyy-MM-dd");
                HtmlHelp.setValue(htmlStarInfo.btPayCareOfTime, ANTIWRITEOFF, "value");
                if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                {
                    htmlStarInfo.btPayCareOfTime.Enabled = false;
                }
            }

            if (mm_consignmengBill4D.CareOfCharges <= 0)
            {
                htmlStarInfo.dvComConfigFeeMoney.Style = "display:none;";
            }
            else
            {
                htmlStarInfo.dvComConfigFeeMoney.Style = "display:block;";
                htmlStarInfo.ComConfigFeeMoney.InnerText = mm_consignmengBill4D.CareOfCharges.ToString("0");
            }
            //返厂款  
            if (mm_consignmengBill4D.KickbackCashPaymentChargeOff == null)
            {
                // Reads the txtPayCahTime element as spelled in the page, paired with the
                // btPayCashTime button.
                htmlStarInfo.txtPayCahTime.InnerText = "";
                HtmlHelp.setValue(htmlStarInfo.btPayCashTime, WRITEOFF, "value");
                if (!mm_tabWayBillCancelAfterVerificationVerification)
                {
                    htmlStarInfo.btPayCashTime.Enabled = false;
                }
            }
            else
            {
                htmlStarInfo.txtPayCahTime.InnerText = mm_consignmengBill4D.KickbackCashPaymentChargeOff.Value.ToString("yyyy-MM-dd");
                HtmlHelp.setValue(htmlStarInfo.btPayCashTime, ANTIWRITEOFF, "value");
                if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                {
                    htmlStarInfo.btPayCashTime.Enabled = false;
                }
            }
            if (mm_consignmengBill4D.KickbackCashPayment <= 0)
            {
                htmlStarInfo.dvKickbackCashPayment.Style = "display:none;";
            }
            else
            {
                htmlStarInfo.dvKickbackCashPayment.Style = "display:block;";
                htmlStarInfo.KickbackCashPayment.InnerText = mm_consignmengBill4D.KickbackCashPayment.ToString("0");
            }
            // Kickback receipt payment follows the same pattern.
            if (mm_consignmengBill4D.KickbackReceiptPaymentChargeOff == null)
            {
                htmlStarInfo.txtPayReceTime.InnerText = "";
                HtmlHelp.setValue(htmlStarInfo.btPayReceTime, WRITEOFF, "value");
                if (!mm_tabWayBillCancelAfterVerificationVerification)
                {
                    htmlStarInfo.btPayReceTime.Enabled = false;
                }
            }
            else
            {
                htmlStarInfo.txtPayReceTime.InnerText = mm_consignmengBill4D.KickbackReceiptPaymentChargeOff.Value.ToString("yyyy-MM-dd");
                HtmlHelp.setValue(htmlStarInfo.btPayReceTime, ANTIWRITEOFF, "value");
                if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                {
                    htmlStarInfo.btPayReceTime.Enabled = false;
                }
            }
            if (mm_consignmengBill4D.KickbackReceiptPayment <= 0)
            {
                htmlStarInfo.dvKickbackReceiptPayment.Style = "display:none;";
            }
            else
            {
                htmlStarInfo.dvKickbackReceiptPayment.Style = "display:block;";
                htmlStarInfo.KickbackReceiptPayment.InnerText = mm_consignmengBill4D.KickbackReceiptPayment.ToString("0");
            }
            //所有回单份数
            htmlStarInfo.ReceiptMailCount.InnerText = mm_consignmengBill4D.ReceiptMailCount.ToString();
            //快递份数
            htmlStarInfo.ReceiptCount.InnerText = mm_consignmengBill4D.ReceiptCount.ToString();

            //发出时间
            if (mm_consignmengBill4D.ReceiptMailReTime == null)
            {
                // The receipt mail sent and received buttons toggle between "确认" when no time is
                // recorded and "取消" when one is. Unlike the charges, they are not gated by the
                // write-off rights, only by the edit flag checked below.
                htmlStarInfo.txtReceiptMailReTime.InnerText = "";
                HtmlHelp.setValue(htmlStarInfo.btReceiptMailReTime, "确认", "value");
            }
            else
            {
                htmlStarInfo.txtReceiptMailReTime.InnerText = mm_consignmengBill4D.ReceiptMailReTime.Value.ToString("yyyy-MM-dd");
                HtmlHelp.setValue(htmlStarInfo.btReceiptMailReTime, "取消", "value");
            }
            //收到时间
            if (mm_consignmengBill4D.ReceiptMailTakeTime == null)
            {
                htmlStarInfo.txtReceiptMailTakeTime.InnerText = "";
                HtmlHelp.setValue(htmlStarInfo.btReceiptMailTakeTime, "确认", "value");
            }
            else
            {
                htmlStarInfo.txtReceiptMailTakeTime.InnerText = mm_consignmengBill4D.ReceiptMailTakeTime.Value.ToString("yyyy-MM-dd");
                HtmlHelp.setValue(htmlStarInfo.btReceiptMailTakeTime, "取消", "value");
            }
            //托运分部备注
            HtmlHelp.setValue(htmlStarInfo.StratBranchRemark, mm_consignmengBill4D.StratBranchRemark, "value");
            // The branch remark is displayed but always locked in this view.
            htmlStarInfo.StratBranchRemark.SetAttribute("disabled", "disabled");

            // Without the list-edit right the form cannot be edited or saved, and the receipt mail
            // and completion buttons are switched off.
            if (!mm_FrmWaybillListbtnEdit)
            {
                this.btnEdit.Enabled = false;
                this.btnSave.Enabled = false;
                htmlStarInfo.btReceiptMailReTime.Enabled = false;
                htmlStarInfo.btReceiptMailTakeTime.Enabled = false;
                htmlStarInfo.btComleteTime.Enabled = false;
            }
            // Without the money-edit right, the drayage fee and the dispatch freight inputs cannot
            // be changed.
            if (!mm_FrmWaybillMoneyEdit)
            {
                htmlStarInfo.txtDrayageFee.Enabled = false;
                htmlStarInfo.Freight.Enabled = false;
            }
            // The start and arrival confirm buttons each have their own permission flag.
            if (!mm_FrmStartTime)
            {
                htmlStarInfo.btStartTime.Enabled = false;
            }
            if (!mm_FrmArriveTimet)
            {
                htmlStarInfo.btArriveTime.Enabled = false;
            }
            #region 派车
            //派车
            if (mm_consignmengBill4D.IsSell == ConsignmentBillIsSell.销售)
            {
                htmlStarInfo.Trzy.Style = "display:block;";
                htmlStarInfo.Trcar.Style = "display:block;";
                htmlStarInfo.Trwaybillstatus.Style = "display:block;";
                htmlStarInfo.trForwardingChargesMoney.Style = "display:block;";
                htmlStarInfo.TransferTime.SetAttribute("disabled", "disabled");
                htmlStarInfo.Code.SetAttribute("disabled", "disabled");
                htmlStarInfo.Freight.SetAttribute("disabled", "disabled");
                htmlStarInfo.tShipperName.SetAttribute("disabled", "disabled");
                htmlStarInfo.DriverName.SetAttribute("disabled", "disabled");
                htmlStarInfo.PhoneWithCar.SetAttribute("disabled", "disabled");
                htmlStarInfo.PhoneDestinationStation.SetAttribute("disabled", "disabled");
                htmlStarInfo.tRemark.SetAttribute("disabled", "disabled");
                htmlStarInfo.ckbPitchOn.SetAttribute("disabled", "disabled");

                // Fetches the dispatch record by waybill ID through a WCF proxy. A null result
                // means no dispatch has been recorded yet.
                ITransferInfosBll TransferInfosService = WCFServiceProxies.Build<ITransferInfosBll>();
                mm_tff = TransferInfosService.GetTransferInfos(mm_consignmengBill4D.ID);

                if (mm_tff == null)
                {
                    // No dispatch exists yet, so Operating is set to 新增 and every dispatch field
                    // is blanked, with today's date from AppContext.CurrentTime as the dispatch
                    // time.
                    Operating = OperatingEnum.新增;
                    //派车时间
                    HtmlHelp.setValue(htmlStarInfo.TransferTime, AppContext.CurrentTime.ToString("yyyy-MM-dd"), "value");
                    //派车单号
                    HtmlHelp.setValue(htmlStarInfo.Code, "", "value");
                    //派车运费
                    HtmlHelp.setValue(htmlStarInfo.Freight, "", "value");
                    //发货单位
                    HtmlHelp.setValue(htmlStarInfo.tShipperName, "", "value");
                    //司机姓名
                    HtmlHelp.setValue(htmlStarInfo.DriverName, "", "value");
                    //司机手机号
                    HtmlHelp.setValue(htmlStarInfo.PhoneWithCar, "", "value");
                    //目的站联系人
                    HtmlHelp.setValue(htmlStarInfo.PhoneDestinationStation, "", "value");
                    //派车备注
                    HtmlHelp.setValue(htmlStarInfo.tRemark, "" , "value");
                    htmlStarInfo.ArriveTime.InnerText = "";
                    htmlStarInfo.ComleteTime.InnerText = "";
                    htmlStarInfo.StartTime.InnerText = "";
                    htmlStarInfo.ForwardingChargesMoney.InnerText = "";
                    // Each status button starts labelled "确认" because no start, arrival or
                    // completion time exists yet.
                    HtmlHelp.setValue(htmlStarInfo.btArriveTime, "确认", "value");
                    HtmlHelp.setValue(htmlStarInfo.btComleteTime, "确认", "value");
                    HtmlHelp.setValue(htmlStarInfo.btStartTime, "确认", "value");
                    htmlStarInfo.dvForwardingChargesMoney.Style = "display:none;";
                }
                else//修改
                {
                    // An existing dispatch is loaded, so a later save is treated as 修改.
                    Operating = OperatingEnum.修改;
                    //派车时间
                    HtmlHelp.setValue(htmlStarInfo.TransferTime, Convert.ToDateTime(mm_tff.TransferTime).ToString("yyyy-MM-dd"), "value");
                    //派车单号
                    HtmlHelp.setValue(htmlStarInfo.Code, mm_tff.Code, "value");
                    //派车运费
                    HtmlHelp.setValue(htmlStarInfo.Freight, mm_tff.Freight.ToString("0"), "value");
                    // The freight is shown twice: as the editable input value and as text in the
                    // forwarding-charges amount block.
                    htmlStarInfo.ForwardingChargesMoney.InnerText = mm_tff.Freight.ToString("0");
                    //发货单位
                    HtmlHelp.setValue(htmlStarInfo.tShipperName, mm_tff.ShipperName, "value");
                    //司机姓名
                    HtmlHelp.setValue(htmlStarInfo.DriverName, mm_tff.DriverName, "value");
                    //司机手机号
                    HtmlHelp.setValue(htmlStarInfo.PhoneWithCar, mm_tff.PhoneWithCar, "value");
                    //目的站联系人
                    HtmlHelp.setValue(htmlStarInfo.PhoneDestinationStation, mm_tff.PhoneDestinationStation, "value");
                    //派车备注
                    HtmlHelp.setValue(htmlStarInfo.tRemark, mm_tff.Remark, "value");
                    // These write the raw times into each element's value attribute. The visible
                    // text is set separately below, where each time is formatted as a date.
                    HtmlHelp.setValue(htmlStarInfo.StartTime, mm_tff.StartTime.ToString(), "value");
                    HtmlHelp.setValue(htmlStarInfo.ArriveTime, mm_tff.ArriveTime.ToString(), "value");
                    HtmlHelp.setValue(htmlStarInfo.ComleteTime, mm_tff.ComleteTime.ToString(), "value");
                    // The freight is rounded to a whole number before the test. So 0.4 formats as
                    // "0" and hides the block, while 0.6 formats as "1" and shows it.
                    if (Convert.ToInt32(mm_tff.Freight.ToString("0")) > 0)
                    {
                        htmlStarInfo.dvForwardingChargesMoney.Style = "display:block;";
                    }
                    else
                    {
                        htmlStarInfo.dvForwardingChargesMoney.Style = "display:none;";
                    }

                    // When start, arrival and completion are all recorded the dispatch is
                    // finished, and all three status buttons are disabled through the page
                    // attribute.
                    if (mm_tff.ArriveTime != null && mm_tff.ComleteTime != null && mm_tff.StartTime != null)
                    {
                        htmlStarInfo.btStartTime.SetAttribute("Disabled", "disabled");
                        htmlStarInfo.btArriveTime.SetAttribute("Disabled", "disabled");
                        htmlStarInfo.btComleteTime.SetAttribute("Disabled", "disabled");
                    }
                    else
                    {
                        htmlStarInfo.btStartTime.SetAttribute("Dsabled", "");
                        htmlStarInfo.btArriveTime.SetAttribute("Dsabled", "");
                        htmlStarInfo.btComleteTime.SetAttribute("Dsabled", "");
                    }

                    // A missing time formats as an empty string, which leaves the text blank and
                    // the button on "确认". A recorded time is shown as a date, with the button
                    // switched to "取消" so the step can be undone.
                    if (mm_tff.StartTime.ToString() == "")
                    {
                        htmlStarInfo.StartTime.InnerText = "";
                        HtmlHelp.setValue(htmlStarInfo.btStartTime, "确认", "value");
                    }
                    else
                    {
                        htmlStarInfo.StartTime.InnerText = Convert.ToDateTime(mm_tff.StartTime).ToString("yyyy-MM-dd");
                        HtmlHelp.setValue(htmlStarInfo.btStartTime, "取消", "value");
                    }
                    if (mm_tff.ArriveTime.ToString() == "")
                    {
                        htmlStarInfo.ArriveTime.InnerText = "";
                        HtmlHelp.setValue(htmlStarInfo.btArriveTime, "确认", "value");
                    }
                    else
                    {
                        htmlStarInfo.ArriveTime.InnerText = Convert.ToDateTime(mm_tff.ArriveTime).ToString("yyyy-MM-dd");
                        HtmlHelp.setValue(htmlStarInfo.btArriveTime, "取消", "value");
                    }

                    if (mm_tff.ComleteTime.ToString() == "")
                    {
                        htmlStarInfo.ComleteTime.InnerText = "";
                        HtmlHelp.setValue(htmlStarInfo.btComleteTime, "确认", "value");
                    }
                    else
                    {
                        htmlStarInfo.ComleteTime.InnerText = Convert.ToDateTime(mm_tff.ComleteTime).ToString("yyyy-MM-dd");
                        HtmlHelp.setValue(htmlStarInfo.btComleteTime, "取消", "value");
                    }
                }
            }
            else
            {
                htmlStarInfo.Trzy.Style = "display:none;";
                htmlStarInfo.Trcar.Style = "display:none;";
                htmlStarInfo.Trwaybillstatus.Style = "display:none;";
                htmlStarInfo.trForwardingChargesMoney.Style = "display:none;";
            }
            // After departure (发车), the dispatch details and the short-haul date are locked
            // regardless of the edit rights.
            if (mm_consignmengBill4D.State == ConsignmentBillStates.发车)
            {
                htmlStarInfo.TransferTime.SetAttribute("disabled", "disabled");
                htmlStarInfo.Code.SetAttribute("disabled", "disabled");
                htmlStarInfo.tShipperName.SetAttribute("disabled", "disabled");
                htmlStarInfo.DriverName.SetAttribute("disabled", "disabled");
                htmlStarInfo.PhoneWithCar.SetAttribute("disabled", "disabled");
                htmlStarInfo.PhoneDestinationStation.SetAttribute("disabled", "disabled");
                htmlStarInfo.tRemark.SetAttribute("disabled", "disabled");
                htmlStarInfo.txtSHSHORTDreTime.SetAttribute("disabled", "disabled");
            }
            #endregion
            // Applies the money-edit restriction again after the dispatch block, so the freight
            // and drayage inputs end disabled for users without that right.
            if (!mm_FrmWaybillMoneyEdit)
            {
                htmlStarInfo.txtDrayageFee.Enabled = false;
                htmlStarInfo.Freight.Enabled = false;
            }
            // A deleted waybill is locked, leaving only edit, close and lookup usable. Print is
            // not re-enabled in this branch.
            if (mm_consignmengBill4D.DelFlag == DelFlags.已删除)
            {
                SetControlAllControlEnable(this, false);
                SetHtmlControlEnable(false);
                this.btnEdit.Enabled = true;
                this.btnClose.Enabled = true;
                this.btnLookUp.Enabled = true;
            }
        }
        /// <summary>
        /// Switches the whole set of action buttons in the HTML page on or off together. IniData
        /// calls it with true before applying per-permission restrictions, and with false for
        /// deleted waybills.
        /// </summary>
        private void SetHtmlControlEnable(bool enable)
        {
            htmlStarInfo.btCashTime.Enabled = enable;
            htmlStarInfo.btReciveTime.Enabled = enable;
            htmlStarInfo.btMonthLoadTime.Enabled = enable;
            htmlStarInfo.btPayCashTime.Enabled = enable;
            htmlStarInfo.btPayReceTime.Enabled = enable;
            htmlStarInfo.btPayCareOfTime.Enabled = enable;
            htmlStarInfo.btForwardingChargesTime.Enabled = enable;
            htmlStarInfo.btReceiptMailReTime.Enabled = enable;
            htmlStarInfo.btReceiptMailTakeTime.Enabled = enable;

            htmlStarInfo.btStartTime.Enabled = enable;
            htmlStarInfo.btArriveTime.Enabled = enable;
            // Alongside the buttons, this toggles the ComleteTime element itself.
            htmlStarInfo.ComleteTime.Enabled = enable;
            htmlStarInfo.btDrayageConfig.Enabled = enable;
            htmlStarInfo.btComleteTime.Enabled = enable;
            // The SMS button is included, so it follows the same enable and disable as the
            // write-off buttons.
            htmlStarInfo.btSendSMS.Enabled = enable;
        }
    }
}
