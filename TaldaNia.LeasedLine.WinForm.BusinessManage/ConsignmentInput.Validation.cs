/*
 * Handles the result of a background load of a consignment bill for editing, and validates the
 * consignment form before it is saved. The completion handler stops on a cancelled or empty
 * result, on a bill flagged as voided and unapproved (tinting the form), or on a bill whose start
 * parent branch differs from the user's. Otherwise it stores the bill in consignmentbill4D,
 * switches the form to modify mode and calls FilteredLoadBasicInformation. ValidateInput reads the
 * form's values through HtmlHelp.getValue and checks them in a fixed order: consignment number,
 * branches, goods rows, fee fields, cross-field totals and counts. At the first failure it shows a
 * message, often focuses the offending field, and returns false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Common;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 编辑托运单的信息
    /// </summary>
    public partial class ConsignmentInput : FormBase
    {
        #region 控件事件

        /// <summary>
        /// 编辑时加载数据
        /// </summary>
        private void wdBWEditConsignmentInfo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled worker is reported as a network error, and the method returns before
            // e.Result is read, because RunWorkerCompletedEventArgs.Result throws when the
            // operation was cancelled.
            if (e.Cancelled)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }

            // A null result means the worker found no bill, so the form stays in its current mode
            // and nothing is loaded.
            if (e.Result == null)
            {
                MessageLanguage.ShowError("BusinessManage_FrmGoodsTranckInfo_Error");
                return;
            }

            consignmentbill4D = e.Result as ConsignmentBill4D;

            // The bill is already stored in consignmentbill4D at this point, but returning here
            // leaves CurOperationModel unchanged and skips FilteredLoadBasicInformation. The form
            // is still tinted so the voided-unapproved state is visible.
            if (consignmentbill4D.DelFlag == DelFlags.作废未审批)
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_ModifyDel");
                this.BackColor = Color.FromArgb(255, 178, 181);
                return;
            }
            else
            {
                // Resetting to white clears a tint left by an earlier load of a voided bill into
                // the same form.
                this.BackColor = Color.White;
            }

            // A user whose ParentBranchID is null skips this check entirely. Otherwise the bill's
            // starting parent branch must match the user's, or editing is refused before the mode
            // switch.
            if (AppContext.User.ParentBranchID!=null && AppContext.User.ParentBranchID != (consignmentbill4D.ParentBranchInfoIDStart))
            {
                MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranch");
                return;
            }

            // Modify mode is set only after every check above has passed. ValidateInput reads
            // CurOperationModel to decide whether the consignment number is required.
            CurOperationModel = OperationMode.修改;

            // Runs last so that the loading code sees the bill and the modify mode already in
            // place.
            FilteredLoadBasicInformation();
        }

        /// <summary>
        /// 验证输入信息
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput()
        {
            //托运单验证
            ParaSet nee = ParaSetModel.FirstOrDefault(r => r.ParaType == ParaType.托运单是否必须填写);

            // The setting is compared case-insensitively, so "True" or "TRUE" make the consignment
            // number required. A missing parameter, a null value or any other text leaves the
            // number optional.
            if (nee != null && nee.ParaValue != null && nee.ParaValue.ToLower() == "true")
            {
                // Even when the setting is on, the number is checked only in add or copy mode. In
                // modify mode the existing number is not revalidated.
                if (CurOperationModel == OperationMode.增加 || CurOperationModel == OperationMode.复制)
                {
                    if (string.IsNullOrEmpty(txtCreateSN.Text))
                    {
                        MessageBox.Show("托运单为必填项","错误信息",MessageBoxButtons.OK,MessageBoxIcon.Error);
                        return false;
                    }
                    // Length is measured in string characters: 20 passes, 21 is rejected.
                    if (txtCreateSN.Text.Length >20)
                    {
                        MessageBox.Show("托运单长度不可超过20位", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }


            //托运日期
            if (string.IsNullOrEmpty(dtpTime.Value.ToString()))
            {
                MessageBox.Show("托运日期为必填项", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //运单验证
            if (string.IsNullOrEmpty(CurSN))
            {
                // Both branch selections are required only while CurSN is empty. When CurSN has a
                // value, a missing selection passes here.
                if (cboParentbranchInfoIDStart.SelectedValue == null)
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_selectStart");
                    return false;
                }

                if (cboParentBranchInfoIDEnd.SelectedValue == null)
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_selectEnd");
                    return false;
                }
            }

            // This runs in every mode once both branches are selected. Values are compared as
            // parsed Guids, so string representations differing only in letter case still count as
            // the same branch. Guid.Parse throws a FormatException if a selected value is not a
            // GUID string.
            if (cboParentbranchInfoIDStart.SelectedValue != null && cboParentBranchInfoIDEnd.SelectedValue != null
                && Guid.Parse(cboParentbranchInfoIDStart.SelectedValue.ToString()) == Guid.Parse(cboParentBranchInfoIDEnd.SelectedValue.ToString()))
            {
                MessageBox.Show("起始网点与目的网点不能相同", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //托运人名称长度
            String txtConsignorsName = HtmlHelp.getValue(htmlEnt.ShipperContactCorp, "value").Trim();

            // The trimmed shipper company name is limited to 50 by the GetLength extension. On
            // failure, focus returns to that field.
            if (txtConsignorsName.GetLength() > 50)
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_corpLen");
                htmlEnt.ShipperContactCorp.Focus();
                return false;
            }

            //收货人名称
            String txtAddresseeName = HtmlHelp.getValue(htmlEnt.ReceiverContactCorp, "value").Trim();

            // Flag and FlagTwo become 1 when goods row one or row two is entirely blank. They are
            // combined at the end of the goods checks.
            int Flag = 0;
            int FlagTwo = 0;

            //货物一
            String txtOne = HtmlHelp.getValue(htmlEnt.NameOne, "value").Trim();
            String weightOne = HtmlHelp.getValue(htmlEnt.WeightOne, "value").Trim();
            String sizeOne = HtmlHelp.getValue(htmlEnt.SizeOne, "value").Trim();
            String iTxtOneNumber = HtmlHelp.getValue(htmlEnt.AmountOne, "value").Trim();
            String gTxtOneInsurance = HtmlHelp.getValue(htmlEnt.InsuranceAmountOne, "value").Trim();
            String txtUnitTypeOne = HtmlHelp.getValue(htmlEnt.UnitTypeOne, "value").Trim();

            // A row counts as blank when name, unit type, size and insurance are all empty. Weight
            // and amount are not part of this test, so a row with only an amount entered is still
            // treated as blank and its amount is not validated.
            if (txtOne.IsNullOrEmpty() && txtUnitTypeOne.IsNullOrEmpty() && sizeOne.IsNullOrEmpty() && gTxtOneInsurance.IsNullOrEmpty())
            {
                Flag = 1;
            }
            else
            {
                // A row that is partly filled but has no name shows an informational prompt and
                // fails here.
                if (txtOne.IsNullOrEmpty())
                {
                    MessageBox.Show("请完善您的货物信息","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    return false;
                }

                if (string.IsNullOrEmpty(txtOne))
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_Good");
                    htmlEnt.NameOne.Focus();
                    return false;
                }

                // Size is optional, but if entered it must pass IsTwoFloat. The error shown uses
                // the same message key as the insurance check.
                if (!string.IsNullOrEmpty(sizeOne)
                    && !sizeOne.IsTwoFloat()
                    )
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_GoodInsurance");
                    htmlEnt.SizeOne.Focus();
                    return false;
                }

                // In a non-blank row the amount is mandatory and must pass IsInt. For example, "3"
                // passes, while an empty value or "abc" fails.
                if (string.IsNullOrEmpty(iTxtOneNumber)
                    || !iTxtOneNumber.IsInt()
                    )
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_GoodAmount");
                    htmlEnt.AmountOne.Focus();
                    return false;
                }

                // Insurance amount is optional, but if entered it must pass IsTwoFloat.
                if (!string.IsNullOrEmpty(gTxtOneInsurance)
                    && !gTxtOneInsurance.IsTwoFloat()
                    )
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_GoodInsurance");
                    htmlEnt.InsuranceAmountOne.Focus();
                    return false;
                }
            }

            //货物二
            String txtTwo = HtmlHelp.getValue(htmlEnt.NameTwo, "value").Trim();
            String weightTwo = HtmlHelp.getValue(htmlEnt.WeightTwo, "value").Trim();
            String sizeTwo = HtmlHelp.getValue(htmlEnt.SizeTwo, "value").Trim();
            String iTxtOneNumberTwo = HtmlHelp.getValue(htmlEnt.AmountTwo, "value").Trim();
            String gTxtOneInsuranceTwo = HtmlHelp.getValue(htmlEnt.InsuranceAmountTwo, "value").Trim();
            String txtUnitTypeTwo = HtmlHelp.getValue(htmlEnt.UnitTypeTwo, "value").Trim();

            // Row two follows exactly the same blank-row test and field rules as row one.
            if (txtTwo.IsNullOrEmpty() && txtUnitTypeTwo.IsNullOrEmpty() && sizeTwo.IsNullOrEmpty() && gTxtOneInsuranceTwo.IsNullOrEmpty())
            {
                FlagTwo = 1;
            }
            else
            {
                if (txtTwo.IsNullOrEmpty())
                {
                    MessageBox.Show("请完善您的货物信息", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (string.IsNullOrEmpty(txtTwo))
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_Good");
                    htmlEnt.NameTwo.Focus();
                    return false;
                }

                if (!string.IsNullOrEmpty(sizeTwo)
                    && !sizeTwo.IsTwoFloat()
                    )
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_GoodInsurance");
                    htmlEnt.SizeTwo.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(iTxtOneNumberTwo)
                    || !iTxtOneNumberTwo.IsInt()
                    )
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_GoodAmount");
                    htmlEnt.AmountTwo.Focus();
                    return false;
                }

                if (!string.IsNullOrEmpty(gTxtOneInsuranceTwo)
                    && !gTxtOneInsuranceTwo.IsTwoFloat()
                    )
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_GoodInsurance");
                    htmlEnt.InsuranceAmountTwo.Focus();
                    return false;
                }
            }

            // At least one of the two goods rows must contain data.
            if (Flag == 1 && FlagTwo == 1)
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_GoodBX");
                return false;
            }

            //运费
            String iTxtTransportCharges = HtmlHelp.getValue(htmlEnt.TransportCharges, "value").Trim();

            // This and each fee field below follow the same rule: blank is allowed, a filled value
            // must pass IsInt, and on failure the field gets focus.
            if (!string.IsNullOrEmpty(iTxtTransportCharges)
                && !iTxtTransportCharges.IsInt()
                )
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_Trans");
                htmlEnt.TransportCharges.Focus();
                return false;
            }

            //提货费
            String iTxtcartageCharge = HtmlHelp.getValue(htmlEnt.PickUpCharges, "value").Trim();

            if (!string.IsNullOrEmpty(iTxtcartageCharge)
                && !iTxtcartageCharge.IsInt()
                )
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_PickUpCharges");
                htmlEnt.PickUpCharges.Focus();
                return false;
            }

            //送货费
            String iTxtdeliveryCharges = HtmlHelp.getValue(htmlEnt.DeliveryCharges, "value").Trim();

            if (!string.IsNullOrEmpty(iTxtdeliveryCharges)
                && !iTxtdeliveryCharges.IsInt()
                )
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_DeliveryCharges");
                htmlEnt.DeliveryCharges.Focus();
                return false;
            }

            //保险费
            String iTxtinsuranceExpenses = HtmlHelp.getValue(htmlEnt.InsuranceExpenses, "value").Trim();

            if (!string.IsNullOrEmpty(iTxtinsuranceExpenses)
                && !iTxtinsuranceExpenses.IsInt()
                )
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_InsuranceExpenses");
                htmlEnt.InsuranceExpenses.Focus();
                return false;
            }

            //代收垫付金
            String iTxtsoCharges = HtmlHelp.getValue(htmlEnt.AdvanceCharges, "value").Trim();

            if (!string.IsNullOrEmpty(iTxtsoCharges)
                && !iTxtsoCharges.IsInt()
                )
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_AdvanceCharges");
                htmlEnt.AdvanceCharges.Focus();
                return false;
            }

            //现金付款
            String itxtCastE = HtmlHelp.getValue(htmlEnt.CashPayment, "value").Trim();
            // Cash, receipt, delivery and monthly payments are validated individually here and
            // then summed against the total further down.
            if (!string.IsNullOrEmpty(itxtCastE)
                && !itxtCastE.IsInt()
                )
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_CashPayment");
                htmlEnt.CashPayment.Focus();
                return false;
            }

            //收款
            String itxtComE = HtmlHelp.getValue(htmlEnt.ReceiptPayment, "value").Trim();
            if (!string.IsNullOrEmpty(itxtComE)
                && !itxtComE.IsInt()
                )
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_ReceiptPayment");
                htmlEnt.ReceiptPayment.Focus();
                return false;
            }

            //到付
            String itxtTDEnd = HtmlHelp.getValue(htmlEnt.DeliveryPayment, "value").Trim();
            if (!string.IsNullOrEmpty(itxtTDEnd)
                && !itxtTDEnd.IsInt()
                )
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_DeliveryPayment");
                htmlEnt.DeliveryPayment.Focus();
                return false;
            }

            //月结
            String itxtMonK = HtmlHelp.getValue(htmlEnt.MonthlyPayment, "value").Trim();
            if (!string.IsNullOrEmpty(itxtMonK)
                && !itxtMonK.IsInt()
                )
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_MonthlyPayment");
                htmlEnt.MonthlyPayment.Focus();
                return false;
            }

            //结现付款
            String itxtMCash = HtmlHelp.getValue(htmlEnt.KickbackCashPayment, "value").Trim();
            // The two kickback fields must sum to the value read from htmlEnt.cope further down.
            if (!string.IsNullOrEmpty(itxtMCash)
                && !itxtMCash.IsInt()
                )
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_KickbackCashPayment");
                htmlEnt.KickbackCashPayment.Focus();
                return false;
            }

            //结现收款
            String itxtMCom = HtmlHelp.getValue(htmlEnt.KickbackReceiptPayment, "value").Trim();
            if (!string.IsNullOrEmpty(itxtMCom)
                && !itxtMCom.IsInt()
                )
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_KickbackReceiptPayment");
                htmlEnt.KickbackReceiptPayment.Focus();
                return false;
            }

            // This value is read without its own format check and is used in both total checks
            // below.
            String iTxtGInsurance = HtmlHelp.getValue(htmlEnt.cope, "value").Trim();

            #region 金额验证

            String txtSum = HtmlHelp.getValue(htmlEnt.AccountsTotal, "value").Trim();
            int iSumM = 0;
            // The default is overwritten in both branches below. Only the mode-10 branch changes
            // which message key is shown.
            String sErrorCode = "BusinessManage_UCAddWatbill_accountTotal";

            // Each part is converted with ToInt, passing 0 as the fallback. For example, with cash
            // 100, delivery 50, receipt 0, monthly 0 and cope 20, the total must be 150 in mode 10
            // and 130 otherwise.
            if (CalculateTypes == 10)  //放货款
            {
                iSumM = itxtCastE.ToInt(0) + itxtTDEnd.ToInt(0) + itxtComE.ToInt(0) + itxtMonK.ToInt(0);
                sErrorCode = "BusinessManage_UCAddWatbill_accountTotal2";
            }
            else
            {
                // Outside mode 10, the cope value is subtracted from the payment sum before it is
                // compared with the total.
                iSumM = itxtCastE.ToInt(0) + itxtTDEnd.ToInt(0) + itxtComE.ToInt(0) + itxtMonK.ToInt(0) - iTxtGInsurance.ToInt(0);
                sErrorCode = "BusinessManage_UCAddWatbill_accountTotal";
            }

            // The entered total is converted the same way and compared exactly. The total field
            // gets no focus on failure.
            if (txtSum.ToInt(0) != iSumM)
            {
                MessageLanguage.ShowError(sErrorCode);
                return false;
            }

            // This applies in both calculation modes. For example, kickback cash 15 plus kickback
            // receipt 5 requires the cope value to be 20.
            if (iTxtGInsurance.ToInt(0) != itxtMCash.ToInt(0) + itxtMCom.ToInt(0))
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_cope");
                return false;
            }

            #endregion

            #region 其他费用金额验证

            String txtCharge = HtmlHelp.getValue(htmlEnt.CareOfCharges, "value").Trim();

            // Care-of charges are optional, but if filled they must pass IsInt like the other
            // fees.
            if (!string.IsNullOrEmpty(txtCharge)
                && !txtCharge.IsInt()
                )
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_CareOfCharges");
                htmlEnt.AdvanceCharges.Focus();
                return false;
            }

            #endregion

            #region 回单份数验证

            String iTxtTicket = HtmlHelp.getValue(htmlEnt.ReceiptMailCount, "value").Trim();

            // The receipt mail count is optional, but if filled it must pass IsInt.
            if (!string.IsNullOrEmpty(iTxtTicket)
                && !iTxtTicket.IsInt()
                )
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_ReceiptMailCount");
                htmlEnt.ReceiptMailCount.Focus();
                return false;
            }

            #endregion

            #region 验单份数

            String itxtTallyNum = HtmlHelp.getValue(htmlEnt.ReceiptCount, "value").Trim();

            // The receipt count is optional, but if filled it must pass IsInt.
            if (!string.IsNullOrEmpty(itxtTallyNum)
                && !itxtTallyNum.IsInt()
                )
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_ReceiptCount");
                htmlEnt.ReceiptCount.Focus();
                return false;
            }

            #endregion

            // Reached only when no earlier check returned false, so the caller can proceed with
            // the form values.
            return true;
        }
        #endregion
    }
}
