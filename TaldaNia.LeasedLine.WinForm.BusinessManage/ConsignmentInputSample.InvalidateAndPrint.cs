/*
 * Voids and prints the consignment note loaded in this form. Voiding first runs a series of local
 * checks on consignmentbill4D and the user's branch. It then hands the service call to a
 * BackgroundWorker, whose completion handler turns the integer result into messages and tints the
 * form on success. Printing turns the HTML-backed entry fields, the branch combo boxes and area
 * lookups into a flat list of name/description/value entries. printTable turns that list into a
 * DataTable, which goes to a print dialog using either the bill or the envelope template. The fee
 * total and the collection amount are also split into digit positions, one print field per
 * position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Business.Eitity;
using TaldaNia.LeasedLine.WinForm.Print;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class ConsignmentInputSample : FormBase
    {

        #region 作废
        /// <summary>
        /// Runs the void checks in order, and each failure returns before any service call: user
        /// confirmation, already deleted, uploaded, arrival confirmed, then branch ownership. Only
        /// when all of them pass is the background worker started.
        /// </summary>
        private void btnInvalid_Click(object sender, EventArgs e)
        {
            if (MessageLanguage.ShowConfirmOKCancel("BusinessManage_FrmGoodsTranckInfo_ComInvalid") == DialogResult.Cancel)
            {
                return;
            }
            // A bill whose DelFlag is already Deleted cannot be voided again, so it gets the
            // generic void-failed message.
            if (this.consignmentbill4D.DelFlag == DelFlags.Deleted)
            {
                MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_Failed");
                return;
            }

            // Any non-empty UploadTo value blocks voiding.
            if (!this.consignmentbill4D.UploadTo.IsNullOrEmpty())
            {
                MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_Failed_Uploaded");
                return;
            }
            // Once arrival has been confirmed the bill can no longer be voided; this message is a
            // hard-coded box rather than a MessageLanguage key.
            if (this.consignmentbill4D.State == ConsignmentBillStates.ArrivalComfirmed)
            {
                MessageBox.Show("已经确认到货，无法进行作废", "错误信息",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // A user whose ParentBranchID is null skips this check. Otherwise the bill's starting
            // parent branch must equal the user's parent branch.
            if (AppContext.User.ParentBranchID != null &&
                    AppContext.User.ParentBranchID != this.consignmentbill4D.ParentBranchInfoIDStart)
            {
                MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranch");
                return;
            }

            // RunWorkerAsync throws if the worker is still running, so a second click during a
            // void only shows the busy message.
            if (!this.wdBWInvalidConsignmentInfo.IsBusy)
            {
                this.wdBWInvalidConsignmentInfo.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }
        /// <summary>
        /// Runs off the UI thread and stores the integer code returned by the service in e.Result
        /// for the completion handler. Any exception is swallowed and turned into e.Cancel = true,
        /// which the completion handler reports as a network error.
        /// </summary>
        private void wdBWInvalidConsignmentInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //作废自动备注
                string workerMsg = string.Format("此托运单由{0}在客户机器上于{1}进行了作废。系统产生"
                    , AppContext.User.EmployeeName, AppContext.CurrentTime.ToShortTimeString());

                // The remark built above holds the employee name and only the time of day
                // (ToShortTimeString), not the date. It is sent with the corporation ID, CurSN and
                // the bill ID.
                e.Result = this.consignmentbillService.Cancel(AppContext.User.CorporationID, this.CurSN,
                    workerMsg, this.consignmentbill4D.ID);
            }
            catch (Exception)
            {
                // Setting Cancel here makes RunWorkerCompleted see Cancelled as true, and then
                // e.Result is never set.
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Maps the worker's outcome to user feedback. Cancelled is tested first because reading
        /// e.Result after a cancelled run throws.
        /// </summary>
        private void wdBWInvalidConsignmentInfo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // The result is unboxed as int, so the service's return value must be an int. A 0
            // result gets the generic error.
            if (((int)e.Result) == 0)
            {
                MessageLanguage.ShowError("BusinessManage_FrmGoodsTranckInfo_Error");
                return;
            }
            // 1 is success; -1 to -9 each select a specific failure message; any other value falls
            // through to the generic error. Codes -8 and -9 reuse the messages shown by the branch
            // and arrival checks in btnInvalid_Click.
            switch ((int)e.Result)
            {
                case 1:
                    MessageLanguage.ShowSuccess("BusinessManage_FrmCancellationWay_Success");
                    // On success the whole form background turns pink (255, 178, 181) as a visual
                    // mark of the voided bill.
                    BackColor = Color.FromArgb(255, 178, 181);
                    break;
                case -1:
                    MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_Failed");
                    break;
                case -2:
                    MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_FailedD");
                    break;
                case -3:
                    MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_FailedP");
                    break;
                case -4:
                    MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_FailedZ");
                    break;
                case -5:
                    MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_FailedS");
                    break;
                case -6:
                    MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_FailedZZ");
                    break;
                case -7:
                    MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_FailedHX");
                    break;
                case -8:
                    MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranch");
                    break;
                case -9:
                    MessageBox.Show("已经确认到货，无法进行作废", "错误信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
                default:
                    MessageLanguage.ShowError("BusinessManage_FrmGoodsTranckInfo_Error");
                    break;
            }
        }
        #endregion
        #region CreateTable
        /// <summary>
        /// 托运单打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Builds the field table from the current screen state and opens the print dialog
            // modally with the consignment bill type code.
            DataTable table = CreateTable();

            FrmPrintDialog frmPrintDialog = new FrmPrintDialog(table,
                TypeCodeEnum.ConsignmentBill4D, PrintDrawItemType.ConsignmentBill4D_1);
            frmPrintDialog.ShowDialog();
        }

        /// <summary>
        /// 打印信封
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintingWith_Click(object sender, EventArgs e)
        {
            DataTable table = CreateTable();
            // Same table as the bill print, but with the Envelope type code. The draw item type
            // stays ConsignmentBill4D_1.
            FrmPrintDialog frmPrintDialog = new FrmPrintDialog(table, TypeCodeEnum.Envelope, PrintDrawItemType.ConsignmentBill4D_1);
            frmPrintDialog.ShowDialog();
        }

        /// <summary>
        /// Starts the wdXieyiPrint worker, passing the bill number shown in lblSN as its argument.
        /// A click while it is running only shows the busy message.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (wdXieyiPrint.IsBusy == false)
            {
                wdXieyiPrint.RunWorkerAsync(lblSN.Text);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// Collects every printable value as a PrintEntity: columnName is the field key,
        /// columnDescription a label, and rowValue the text to print. Most values are read through
        /// HtmlHelp.getValue(element, "value") from htmlEnt. The finished list is converted by
        /// printTable.CreateTable.
        /// </summary>
        private DataTable CreateTable()
        {
            //获取起始网点和终点网点的地址，电话号码
            var parentStartId = cboParentbranchInfoIDStart.SelectedValue;
            // Starts from an empty BranchInfo so that address, tel and fax fall back to its
            // defaults when nothing is selected, the list is null, or no ID matches. SelectedValue
            // must render as a GUID string, or Guid.Parse throws.
            BranchInfo startParentBranch = new BranchInfo();
            if (parentStartId != null&& this.ParentStartBranchList != null)
            {
                var tmp = this.ParentStartBranchList.Where(x=>x.ID ==Guid.Parse( parentStartId.ToString())).FirstOrDefault();
                if (tmp != null) 
                {
                    startParentBranch = tmp;
                }
            }


            // The same lookup for the destination parent branch, against ParentEndBranchList.
            var parentEndId = cboParentBranchInfoIDEnd.SelectedValue;
            BranchInfo endParentBranch = new BranchInfo();
            if (parentEndId != null&& this.ParentEndBranchList != null)
            {
                var tmp = this.ParentEndBranchList.Where(x => x.ID == Guid.Parse(parentEndId.ToString())).FirstOrDefault();
                if (tmp != null)
                {
                    endParentBranch = tmp;
                }
            }

            // Entries are added in a fixed order; the columnName strings are the keys the print
            // templates receive.
            IList<PrintEntity> model = new List<PrintEntity>();
            model.Add(new PrintEntity() { columnName = "CorporationName", columnDescription = "托运单名称", rowValue = AppContext.User.CorporationName + "货物托运单" });
            model.Add(new PrintEntity() { columnName = "Time", columnDescription = "托运日期", rowValue = this.dtpTime.Text });
            model.Add(new PrintEntity() { columnName = "SN", columnDescription = "托运单号", rowValue = lblSN.Text });
            model.Add(new PrintEntity() { columnName = "ShipperContactCorp", columnDescription = "托运方公司名称", rowValue = HtmlHelp.getValue(this.htmlEnt.ShipperContactCorp, "value") });
            model.Add(new PrintEntity() { columnName = "ShipperContactName", columnDescription = "托运方联系人", rowValue = HtmlHelp.getValue(this.htmlEnt.ShipperContactName, "value") });
            model.Add(new PrintEntity() { columnName = "ShipperContactTel", columnDescription = "托运方电话号码", rowValue = HtmlHelp.getValue(this.htmlEnt.ShipperContactTel, "value") });
            model.Add(new PrintEntity() { columnName = "ShipperContactMobile", columnDescription = "托运方手机号码", rowValue = HtmlHelp.getValue(this.htmlEnt.ShipperContactMobile, "value") });

            // Resolves the shipper's area code to province, city and county names. A null lookup
            // result prints empty strings for all three.
            ProCityCountyNameModel shipper = areaService.GetProCityCountyNameByOneAreaCode(HtmlHelp.getValue(this.htmlEnt.shipperAreacode, "value"));
            model.Add(new PrintEntity() { columnName = "shipperProvince", columnDescription = "起始地省", rowValue = shipper == null ? "" : shipper.proName });
            model.Add(new PrintEntity() { columnName = "shipperCity", columnDescription = "起始地市", rowValue = shipper == null ? "" : shipper.cityName });
            model.Add(new PrintEntity() { columnName = "shipperCounty", columnDescription = "起始地区", rowValue = shipper == null ? "" : shipper.countyName });
            model.Add(new PrintEntity() { columnName = "ShipperContactAddress", columnDescription = "托运方街道地址", rowValue = HtmlHelp.getValue(this.htmlEnt.ShipperContactAddress, "value") });
            model.Add(new PrintEntity() { columnName = "unpaid", columnDescription = "托运方历史未付", rowValue = HtmlHelp.getValue(this.htmlEnt.unpaid,"value") });

            // The receiver's area is looked up the same way, with the same empty-string fallback.
            ProCityCountyNameModel receiver = areaService.GetProCityCountyNameByOneAreaCode(HtmlHelp.getValue(this.htmlEnt.receiverAreacode, "value"));
            model.Add(new PrintEntity() { columnName = "ReceiverContactCorp", columnDescription = "收货方公司名称", rowValue = HtmlHelp.getValue(this.htmlEnt.ReceiverContactCorp, "value") });
            model.Add(new PrintEntity() { columnName = "ReceiverContactName", columnDescription = "收货方联系人", rowValue = HtmlHelp.getValue(this.htmlEnt.ReceiverContactName, "value") });
            model.Add(new PrintEntity() { columnName = "ReceiverContactTel", columnDescription = "收货方电话号码", rowValue = HtmlHelp.getValue(this.htmlEnt.ReceiverContactTel, "value") });
            model.Add(new PrintEntity() { columnName = "ReceiverContactMobile", columnDescription = "收货方手机号码", rowValue = HtmlHelp.getValue(this.htmlEnt.ReceiverContactMobile, "value") });
            model.Add(new PrintEntity() { columnName = "receiverProvince", columnDescription = "目的地省", rowValue = receiver == null ? "" : receiver.proName });
            model.Add(new PrintEntity() { columnName = "receiverCity", columnDescription = "目的地市", rowValue = receiver == null ? "" : receiver.cityName });
            model.Add(new PrintEntity() { columnName = "receivercounty", columnDescription = "目的地区", rowValue = receiver == null ? "" : receiver.countyName });
            model.Add(new PrintEntity() { columnName = "ReceiverContactAddress", columnDescription = "收货方街道地址", rowValue = HtmlHelp.getValue(this.htmlEnt.ReceiverContactAddress, "value") });

            // Two goods lines are printed, each with name, packing, weight, volume, quantity and
            // insured amount.
            model.Add(new PrintEntity() { columnName = "NameOne", columnDescription = "货品一名称", rowValue = HtmlHelp.getValue(this.htmlEnt.NameOne, "value") });
            model.Add(new PrintEntity() { columnName = "UnitTypeOne", columnDescription = "货品一包装", rowValue = HtmlHelp.getValue(this.htmlEnt.UnitTypeOne, "value") });
            model.Add(new PrintEntity() { columnName = "WeightOne", columnDescription = "货品一重量", rowValue = HtmlHelp.getValue(this.htmlEnt.WeightOne, "value") });
            model.Add(new PrintEntity() { columnName = "SizeOne", columnDescription = "货品一体积", rowValue = HtmlHelp.getValue(this.htmlEnt.SizeOne, "value") });
            model.Add(new PrintEntity() { columnName = "AmountOne", columnDescription = "货品一数量", rowValue = HtmlHelp.getValue(this.htmlEnt.AmountOne, "value") });
            model.Add(new PrintEntity() { columnName = "InsuranceAmountOne", columnDescription = "货品一保价", rowValue = HtmlHelp.getValue(this.htmlEnt.InsuranceAmountOne, "value") });

            model.Add(new PrintEntity() { columnName = "NameTwo", columnDescription = "货品二名称", rowValue = HtmlHelp.getValue(this.htmlEnt.NameTwo, "value") });
            model.Add(new PrintEntity() { columnName = "UnitTypeTwo", columnDescription = "货品二包装", rowValue = HtmlHelp.getValue(this.htmlEnt.UnitTypeTwo, "value") });
            model.Add(new PrintEntity() { columnName = "WeightTwo", columnDescription = "货品二重量", rowValue = HtmlHelp.getValue(this.htmlEnt.WeightTwo, "value") });
            model.Add(new PrintEntity() { columnName = "SizeTwo", columnDescription = "货品二体积", rowValue = HtmlHelp.getValue(this.htmlEnt.SizeTwo, "value") });
            model.Add(new PrintEntity() { columnName = "AmountTwo", columnDescription = "货品二数量", rowValue = HtmlHelp.getValue(this.htmlEnt.AmountTwo, "value") });

            model.Add(new PrintEntity() { columnName = "InsuranceAmountTwo", columnDescription = "货品二保价", rowValue = HtmlHelp.getValue(this.htmlEnt.InsuranceAmountTwo, "value") });

            model.Add(new PrintEntity() { columnName = "CashPayment", columnDescription = "付款方式现付", rowValue = HtmlHelp.getValue(this.htmlEnt.CashPayment, "value") });
            model.Add(new PrintEntity() { columnName = "ReceiptPayment", columnDescription = "付款方式回付", rowValue = HtmlHelp.getValue(this.htmlEnt.ReceiptPayment, "value") });
            model.Add(new PrintEntity() { columnName = "DeliveryPayment", columnDescription = "付款方式到付", rowValue = HtmlHelp.getValue(this.htmlEnt.DeliveryPayment, "value") });
            model.Add(new PrintEntity() { columnName = "MonthlyPayment", columnDescription = "付款方式月结", rowValue = HtmlHelp.getValue(this.htmlEnt.MonthlyPayment, "value") });

            model.Add(new PrintEntity() { columnName = "cope", columnDescription = "回扣应付", rowValue = HtmlHelp.getValue(this.htmlEnt.cope, "value") });
            model.Add(new PrintEntity() { columnName = "KickbackCashPayment", columnDescription = "回扣现付", rowValue = HtmlHelp.getValue(this.htmlEnt.KickbackCashPayment, "value") });
            model.Add(new PrintEntity() { columnName = "KickbackReceiptPayment", columnDescription = "回扣回付", rowValue = HtmlHelp.getValue(this.htmlEnt.KickbackReceiptPayment, "value") });

            model.Add(new PrintEntity() { columnName = "CareOfCharges", columnDescription = "代收货款", rowValue = HtmlHelp.getValue(this.htmlEnt.CareOfCharges, "value") });
            model.Add(new PrintEntity() { columnName = "TransportCharges", columnDescription = "长途运输费", rowValue = HtmlHelp.getValue(this.htmlEnt.TransportCharges, "value") });
            model.Add(new PrintEntity() { columnName = "PickUpCharges", columnDescription = "提货费", rowValue = HtmlHelp.getValue(this.htmlEnt.PickUpCharges, "value") });
            model.Add(new PrintEntity() { columnName = "DeliveryCharges", columnDescription = "送货费", rowValue = HtmlHelp.getValue(this.htmlEnt.DeliveryCharges, "value") });
            model.Add(new PrintEntity() { columnName = "InsuranceExpenses", columnDescription = "保险费", rowValue = HtmlHelp.getValue(this.htmlEnt.InsuranceExpenses, "value") });
            model.Add(new PrintEntity() { columnName = "AdvanceCharges", columnDescription = "代垫费", rowValue = HtmlHelp.getValue(this.htmlEnt.AdvanceCharges, "value") });
            model.Add(new PrintEntity() { columnName = "AccountsTotal", columnDescription = "费用合计", rowValue = HtmlHelp.getValue(this.htmlEnt.AccountsTotal, "value") });
            // The capitalised total is read from the element's inner text rather than its value
            // attribute.
            model.Add(new PrintEntity() { columnName = "TotalCN", columnDescription = "合计大写", rowValue = this.htmlEnt.TotalCN.InnerText });

            model.Add(new PrintEntity() { columnName = "DeliveryRemark", columnDescription = "交接货物方式", rowValue = HtmlHelp.getValue(this.htmlEnt.DeliveryRemark, "value")});
            model.Add(new PrintEntity() { columnName = "ReceiptMailCount", columnDescription = "回单", rowValue = HtmlHelp.getValue(this.htmlEnt.ReceiptMailCount, "value") });
            // Builds a phrase with the receipt count, using "0" when the field is empty. For
            // example, "2" gives 回单2份 and an empty field gives 回单0份.
            model.Add(new PrintEntity() { columnName = "ReceiptMailCountMore", columnDescription = "回单几份", rowValue = "回单" + (String.IsNullOrEmpty(HtmlHelp.getValue(this.htmlEnt.ReceiptMailCount, "value")) ? "0" : HtmlHelp.getValue(this.htmlEnt.ReceiptMailCount, "value")) + "份" });
            model.Add(new PrintEntity() { columnName = "ReceiptCount", columnDescription = "收条", rowValue = HtmlHelp.getValue(this.htmlEnt.ReceiptCount, "value") });
            model.Add(new PrintEntity() { columnName = "Remark", columnDescription = "附加信息说明", rowValue = HtmlHelp.getValue(this.htmlEnt.Remark, "value") });

            // The branch name comes from the combo box text, while address, tel and fax come from
            // the BranchInfo matched above.
            model.Add(new PrintEntity() { columnName = "ParentBranchInfoStart", columnDescription = "起始网点", rowValue = cboParentbranchInfoIDStart.Text });
            model.Add(new PrintEntity() { columnName = "ParentBranchInfoStartAddress", columnDescription = "起始网点地址", rowValue = startParentBranch.Address });
            model.Add(new PrintEntity() { columnName = "ParentBranchInfoStartTel", columnDescription = "起始网点电话", rowValue = startParentBranch.Tel });
            model.Add(new PrintEntity() { columnName = "ParentBranchInfoStartFax", columnDescription = "起始网点传真", rowValue = startParentBranch.Fax });

            model.Add(new PrintEntity() { columnName = "ParentBranchInfoEnd", columnDescription = "目的网点", rowValue = cboParentBranchInfoIDEnd.Text });
            model.Add(new PrintEntity() { columnName = "ParentBranchInfoEndAddress", columnDescription = "目的网点地址", rowValue = endParentBranch.Address });
            model.Add(new PrintEntity() { columnName = "ParentBranchInfoEndTel", columnDescription = "目的网点电话", rowValue = endParentBranch.Tel });
            model.Add(new PrintEntity() { columnName = "ParentBranchInfoEndFax", columnDescription = "目的网点传真", rowValue = endParentBranch.Fax });
            // The terms text is empty when no ProvisionModel is loaded.
            model.Add(new PrintEntity() { columnName = "provisionContent", columnDescription = "托运条款", rowValue = this.ProvisionModel == null ? string.Empty : this.ProvisionModel.Content });

            // The carrier signature is the logged-in employee's name, not a value stored on the
            // bill.
            model.Add(new PrintEntity() { columnName = "Carrier", columnDescription = "承运人签字", rowValue = AppContext.User.EmployeeName });
            //大写拆分
            string allChareg = HtmlHelp.getValue(this.htmlEnt.AccountsTotal, "value").Trim();
            // Splits the trimmed fee total into positions counted from the right end of the
            // string. Unused positions print "/" and the units position defaults to 零. Each used
            // digit is converted by MoneyFormat.CmycurDNo after .Int(). For example, "1234" leaves
            // wan as "/" and gives qian from 1, bai from 2, shi from 3 and gewei from 4.
            string allChareg_wan = "/", allChareg_qian = "/", allChareg_bai = "/", allChareg_shi = "/", allChareg_gewei = "零";
            // From five characters upward, everything left of the last four goes into the wan
            // position as one number. For example, "123456" gives wan from 12.
            if (allChareg.Length >= 5)
            {
                allChareg_wan = MoneyFormat.CmycurDNo(allChareg.Substring(0, allChareg.Length - 4).Int());
            }
            if (allChareg.Length >= 4)
            {
                allChareg_qian = MoneyFormat.CmycurDNo(allChareg.Substring(allChareg.Length - 4, 1).Int());
            }
            if (allChareg.Length >= 3)
            {
                allChareg_bai = MoneyFormat.CmycurDNo(allChareg.Substring(allChareg.Length - 3, 1).Int());
            }
            if (allChareg.Length >= 2)
            {
                allChareg_shi = MoneyFormat.CmycurDNo(allChareg.Substring(allChareg.Length - 2, 1).Int());
            }
            // An empty total skips every branch, leaving "/" in all higher positions and 零 in the
            // units position.
            if (allChareg.Length >= 1)
            {
                allChareg_gewei = MoneyFormat.CmycurDNo(allChareg.Substring(allChareg.Length - 1, 1).Int());
            }
            model.Add(new PrintEntity() { columnName = "allCharegeWan", columnDescription = "费用合计万", rowValue = allChareg_wan });
            model.Add(new PrintEntity() { columnName = "allCharegeQian", columnDescription = "费用合计千", rowValue = allChareg_qian });
            model.Add(new PrintEntity() { columnName = "allCharegeBai", columnDescription = "费用合计百", rowValue = allChareg_bai });
            model.Add(new PrintEntity() { columnName = "allCharegeShi", columnDescription = "费用合计十", rowValue = allChareg_shi });
            model.Add(new PrintEntity() { columnName = "allCharegeGewei", columnDescription = "费用合计个位", rowValue = allChareg_gewei });
            // Splits the collection-on-delivery amount into the same five positions with the same
            // defaults and right-to-left counting as the fee total above.
            string allCareOfCharges = HtmlHelp.getValue(this.htmlEnt.CareOfCharges, "value").Trim();
            string allCareOfCharges_wan = "/", allCareOfCharges_qian = "/", allCareOfCharges_bai = "/", allCareOfCharges_shi = "/", allCareOfCharges_gewei = "零";
            if (allCareOfCharges.Length >= 5)
            {
                allCareOfCharges_wan = MoneyFormat.CmycurDNo(allCareOfCharges.Substring(0, allCareOfCharges.Length - 4).Int());
            }
            if (allCareOfCharges.Length >= 4)
            {
                allCareOfCharges_qian = MoneyFormat.CmycurDNo(allCareOfCharges.Substring(allCareOfCharges.Length - 4, 1).Int());
            }
            if (allCareOfCharges.Length >= 3)
            {
                allCareOfCharges_bai = MoneyFormat.CmycurDNo(allCareOfCharges.Substring(allCareOfCharges.Length - 3, 1).Int());
            }
            if (allCareOfCharges.Length >= 2)
            {
                allCareOfCharges_shi = MoneyFormat.CmycurDNo(allCareOfCharges.Substring(allCareOfCharges.Length - 2, 1).Int());
            }
            if (allCareOfCharges.Length >= 1)
            {
                allCareOfCharges_gewei = MoneyFormat.CmycurDNo(allCareOfCharges.Substring(allCareOfCharges.Length - 1, 1).Int());
            }
            // These keys are emitted exactly as written; the wan entry uses allCCollectionWan
            // while the others use the allCollection prefix.
            model.Add(new PrintEntity() { columnName = "allCCollectionWan", columnDescription = "代收货款万", rowValue = allCareOfCharges_wan });
            model.Add(new PrintEntity() { columnName = "allCollectionQian", columnDescription = "代收货款千", rowValue = allCareOfCharges_qian });
            model.Add(new PrintEntity() { columnName = "allCollectionBai", columnDescription = "代收货款百", rowValue = allCareOfCharges_bai });
            model.Add(new PrintEntity() { columnName = "allCollectionShi", columnDescription = "代收货款十", rowValue = allCareOfCharges_shi });
            model.Add(new PrintEntity() { columnName = "allCollectionGewei", columnDescription = "代收货款个位", rowValue = allCareOfCharges_gewei });
            // Converts the ordered entry list into the DataTable that both print buttons pass to
            // FrmPrintDialog.
            return printTable.CreateTable(model);
        }
        #endregion
    }
}
