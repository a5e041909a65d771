/*
 * Checks the consignment entry form before it is accepted and returns true only when every check
 * passes. Values come from WinForms controls and from elements of htmlEnt read through
 * HtmlHelp.getValue and trimmed. Checks run in a fixed order: consignment number, date, branches,
 * shipper company, up to two goods rows, charge and payment fields, a payment-total
 * reconciliation, then the care-of charge and receipt counts. The first failing check shows a
 * message, usually focuses the offending element, and returns false, so later checks are not
 * reached.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using Newtonsoft.Json;
using TaldaNia.LeasedLine.WinForm.Print;
using System.Web;
using TaldaNia.LeasedLine.Common;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public partial class ConsignmentInputSample : FormBase
    {
        /// <summary>
        /// 输入验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput()
        {
            #region 托运单验证

            // The consignment number is required only when the first ParaSetModel entry of this
            // type exists and its ParaValue, lowercased, equals "true". A missing entry or a null
            // value skips the whole region.
            var para = ParaSetModel.FirstOrDefault(r => r.ParaType == ParaType.托运单必填);
            if (para != null && para.ParaValue != null && para.ParaValue.ToLower() == "true")
            {
                // The requirement is enforced only in add and copy modes. Other operation modes
                // skip both the empty check and the length check.
                if (CurOperationModel == OperationMode.增加 || CurOperationModel == OperationMode.复制)
                {
                    if (string.IsNullOrEmpty(txtCreateSN.Text))
                    {
                        MessageBox.Show("托运单为必填项", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else if (txtCreateSN.Text.Length>20)
                    {
                        // Reached when the text is longer than 20 characters, so exactly 20 is
                        // still accepted.
                        MessageBox.Show("托运单长度不可超过20位", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            #endregion
            //日期非空验证
            if (string.IsNullOrEmpty(dtpTime.Value.ToString()))
            {
                MessageBox.Show("托运日期为必填项", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            #region 网点对象非空验证
            // Both branch selections are required only while CurSN is empty. When CurSN is set,
            // this block is skipped.
            if (string.IsNullOrEmpty(CurSN))
            {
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
            #endregion

            // Both SelectedValue objects are turned into strings and parsed as Guids, so they are
            // expected to hold GUID text. Picking the same branch as start and end is rejected
            // here.
            if (Guid.Parse(cboParentbranchInfoIDStart.SelectedValue.ToString()) ==
                Guid.Parse(cboParentBranchInfoIDEnd.SelectedValue.ToString()))
            {
                MessageBox.Show("起始网点与目的网点不能相同", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            #region 发货方验证
            // The shipper company length is measured with the GetLength extension rather than
            // string.Length. Anything over 50 is rejected and the field gets focus.
            string shipperContactCorp = HtmlHelp.getValue(htmlEnt.ShipperContactCorp, "value").Trim();
            if (shipperContactCorp.GetLength()>50)
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_corpLen");
                htmlEnt.ShipperContactCorp.Focus();
                return false;
            }
            #endregion
            #region 收货方验证
            string receiverContactCorp = HtmlHelp.getValue(htmlEnt.ReceiverContactCorp, "value").Trim();
            #endregion

            #region 货物信息验证
            //条目一字段
            int iGoodsCountOne = 0;
            // Each goods-row flag stays 0 when its row has content and becomes 1 when the row is
            // left blank. The check after both rows reads these flags.
            int iGoodsCountTwo = 0;

            // Row one's fields are read and trimmed up front, because the blank test below needs
            // several of them at once.
            string name1 = HtmlHelp.getValue(htmlEnt.NameOne, "value").Trim();//名称
            string weight1 = HtmlHelp.getValue(htmlEnt.WeightOne, "value").Trim();//重量
            string size1 = HtmlHelp.getValue(htmlEnt.SizeOne, "value").Trim();//体积
            string amount1 = HtmlHelp.getValue(htmlEnt.AmountOne, "value").Trim();//数量
            string inst1 = HtmlHelp.getValue(htmlEnt.InsuranceAmountOne, "value").Trim();//保价
            string unitType1 = HtmlHelp.getValue(htmlEnt.UnitTypeOne, "value").Trim();//包装类型

            // A row counts as blank when name, unit type, size and insurance are all empty. Weight
            // and amount are not part of this test, so a row with only an amount filled is still
            // treated as blank and is not validated.
            if (StringExtensions.IsNullOrEmpty(name1) &&
               StringExtensions.IsNullOrEmpty(unitType1) &&
               StringExtensions.IsNullOrEmpty(size1) &&
               StringExtensions.IsNullOrEmpty(inst1))
            {//可以为null
                iGoodsCountOne = 1;
            }
            else
            {
                // Once a row is not blank, its name is required, and a missing name stops
                // validation with an information message.
                if (StringExtensions.IsNullOrEmpty(name1))
                {
                    MessageBox.Show("请完善您的货物信息", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (string.IsNullOrEmpty(name1))
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_Good");
                    htmlEnt.NameOne.Focus();
                    return false;
                }
                                    
                // Size is optional, but a non-empty value must pass IsTwoFloat. On failure the
                // SizeOne element is focused.
                if (!string.IsNullOrEmpty(size1) && !size1.IsTwoFloat())
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_GoodInsurance");
                    htmlEnt.SizeOne.Focus();
                    return false;
                }

                // Amount is mandatory for a non-blank row and must pass IsInt. For example, name
                // "box" with an empty amount fails here, and AmountOne gets focus.
                if (string.IsNullOrEmpty(amount1) || !amount1.IsInt())
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_GoodAmount");
                    htmlEnt.AmountOne.Focus();
                    return false;
                }

                // The insured value is optional, but when present it must pass IsTwoFloat like
                // size.
                if (!string.IsNullOrEmpty(inst1) && !inst1.IsTwoFloat())
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_GoodInsurance");
                    htmlEnt.InsuranceAmountOne.Focus();
                    return false;
                }
            }

            //条目二字段
            string name2 = HtmlHelp.getValue(htmlEnt.NameTwo, "value").Trim();//名称
            // Row two is read the same way as row one and validated independently under the same
            // rules.
            string weight2 = HtmlHelp.getValue(htmlEnt.WeightTwo, "value").Trim();//重量
            string size2 = HtmlHelp.getValue(htmlEnt.SizeTwo, "value").Trim();//体积
            string amount2 = HtmlHelp.getValue(htmlEnt.AmountTwo, "value").Trim();//数量
            string inst2 = HtmlHelp.getValue(htmlEnt.InsuranceAmountTwo, "value").Trim();//保价
            string unitType2 = HtmlHelp.getValue(htmlEnt.UnitTypeTwo, "value").Trim();//包装类型

            // The same blank test as row one: name, unit type, size and insurance all empty.
            if (StringExtensions.IsNullOrEmpty(name2) &&
               StringExtensions.IsNullOrEmpty(unitType2) &&
               StringExtensions.IsNullOrEmpty(size2) &&
               StringExtensions.IsNullOrEmpty(inst2))
            {//可以为null
                iGoodsCountTwo = 1;
            }
            else
            {
                // A non-blank second row needs a name before its numeric fields are checked.
                if (StringExtensions.IsNullOrEmpty(name2))
                {
                    MessageBox.Show("请完善您的货物信息", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (string.IsNullOrEmpty(name2))
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_Good");
                    htmlEnt.NameTwo.Focus();
                    return false;
                }
                                              
                // Size, amount and insurance for row two follow the same rules as row one, each
                // focusing its own row-two element on failure.
                if (!string.IsNullOrEmpty(size2) && !size2.IsTwoFloat())
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_GoodInsurance");
                    htmlEnt.SizeTwo.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(amount2) || !amount2.IsInt())
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_GoodAmount");
                    htmlEnt.AmountTwo.Focus();
                    return false;
                }
                if (!string.IsNullOrEmpty(inst2) && !inst2.IsTwoFloat())
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_GoodInsurance");
                    htmlEnt.InsuranceAmountTwo.Focus();
                    return false;
                }
            }
            // At least one goods row must have content. For example, row one blank with row two
            // filled gives flags 1 and 0, which passes.
            if (iGoodsCountOne == 1 && iGoodsCountTwo == 1)
            {//至少需填写一项货物信息
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_GoodBX");
                return false;
            } 
            #endregion
            #region 运费明细验证
            // Each charge field is optional, but a non-empty value must pass IsInt. They are
            // checked in this order, and the first bad one is focused.
            string TransportCharges = HtmlHelp.getValue(htmlEnt.TransportCharges, "value").Trim();
            if (!string.IsNullOrEmpty(TransportCharges) && !TransportCharges.IsInt())
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_Trans");
                htmlEnt.TransportCharges.Focus();
                return false;
            }
            string PickUpCharges = HtmlHelp.getValue(htmlEnt.PickUpCharges, "value").Trim();
            if (!string.IsNullOrEmpty(PickUpCharges) && !PickUpCharges.IsInt())
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_PickUpCharges");
                htmlEnt.PickUpCharges.Focus();
                return false;
            }
            string DeliveryCharges = HtmlHelp.getValue(htmlEnt.DeliveryCharges, "value").Trim();
            if (!string.IsNullOrEmpty(DeliveryCharges) && !DeliveryCharges.IsInt())
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_DeliveryCharges");
                htmlEnt.DeliveryCharges.Focus();
                return false;
            }
            string InsuranceExpenses = HtmlHelp.getValue(htmlEnt.InsuranceExpenses, "value").Trim();
            if (!string.IsNullOrEmpty(InsuranceExpenses) && !InsuranceExpenses.IsInt())
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_InsuranceExpenses");
                htmlEnt.InsuranceExpenses.Focus();
                return false;
            }
            string AdvanceCharges = HtmlHelp.getValue(htmlEnt.AdvanceCharges, "value").Trim();
            if (!string.IsNullOrEmpty(AdvanceCharges) && !AdvanceCharges.IsInt())
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_AdvanceCharges");
                htmlEnt.AdvanceCharges.Focus();
                return false;
            }

            #endregion
            #region 收/付款方式验证
            // Payment-method fields follow the same optional-but-integer rule. Their values are
            // also reused in the total reconciliation below.
            string CashPayment = HtmlHelp.getValue(htmlEnt.CashPayment, "value").Trim();
            if (!string.IsNullOrEmpty(CashPayment) && !CashPayment.IsInt())
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_CashPayment");
                htmlEnt.CashPayment.Focus();
                return false;
            }
            string ReceiptPayment = HtmlHelp.getValue(htmlEnt.ReceiptPayment, "value").Trim();
            if (!string.IsNullOrEmpty(ReceiptPayment) && !ReceiptPayment.IsInt())
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_ReceiptPayment");
                htmlEnt.ReceiptPayment.Focus();
                return false;
            }
            string DeliveryPayment = HtmlHelp.getValue(htmlEnt.DeliveryPayment, "value").Trim();
            if (!string.IsNullOrEmpty(DeliveryPayment) && !DeliveryPayment.IsInt())
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_DeliveryPayment");
                htmlEnt.DeliveryPayment.Focus();
                return false;
            }
            string MonthlyPayment = HtmlHelp.getValue(htmlEnt.MonthlyPayment, "value").Trim();
            if (!string.IsNullOrEmpty(MonthlyPayment) && !MonthlyPayment.IsInt())
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_MonthlyPayment");
                htmlEnt.MonthlyPayment.Focus();
                return false;
            }

            // The two kickback payment fields are checked with the same rule but are not part of
            // the total computed below.
            string KickbackCashPayment = HtmlHelp.getValue(htmlEnt.KickbackCashPayment, "value").Trim();
            if (!string.IsNullOrEmpty(KickbackCashPayment) && !KickbackCashPayment.IsInt())
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_KickbackCashPayment");
                htmlEnt.KickbackCashPayment.Focus();
                return false;
            }
            string KickbackReceiptPayment = HtmlHelp.getValue(htmlEnt.KickbackReceiptPayment, "value").Trim();
            if (!string.IsNullOrEmpty(KickbackReceiptPayment) && !KickbackReceiptPayment.IsInt())
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_KickbackReceiptPayment");
                htmlEnt.KickbackReceiptPayment.Focus();
                return false;
            }

            // The cope value is not integer-checked here. It enters the total through ToInt(0),
            // while the expected total comes from AccountsTotal.
            string kickstr = HtmlHelp.getValue(htmlEnt.cope, "value").Trim();
            string total = HtmlHelp.getValue(htmlEnt.AccountsTotal, "value").Trim();
            int accounttotal = 0;
            string text = "BusinessManage_UCAddWatbill_accountTotal";
            // CalculateTypes decides whether the cope amount is subtracted. For example, cash 100,
            // delivery 50, receipt 0, monthly 0 and cope 20 expect a total of 150 when
            // CalculateTypes is 10, and 130 otherwise.
            if (CalculateTypes == 10)
            {
                // In this mode the cope amount is ignored, and a separate message key is used on
                // mismatch.
                accounttotal = CashPayment.ToInt(0) + DeliveryPayment.ToInt(0) + ReceiptPayment.ToInt(0) + MonthlyPayment.ToInt(0);
                text = "BusinessManage_UCAddWatbill_accountTotal2";
            }
            else
            {
                accounttotal = CashPayment.ToInt(0) + DeliveryPayment.ToInt(0) + ReceiptPayment.ToInt(0) + MonthlyPayment.ToInt(0) - kickstr.ToInt(0);
                text = "BusinessManage_UCAddWatbill_accountTotal";
            }
            // AccountsTotal must equal the computed sum exactly. On mismatch only a message is
            // shown and no element is focused.
            if (total.ToInt(0) != accounttotal)
            {
                MessageLanguage.ShowError(text);
                return false;
            }
            #endregion

            // The care-of charge is checked only after the totals reconcile, so a bad value here
            // is reported only once the payment total matches.
            string carechares = HtmlHelp.getValue(htmlEnt.CareOfCharges, "value").Trim();
            if (!string.IsNullOrEmpty(carechares) && !carechares.IsInt())
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_CareOfCharges");
                htmlEnt.CareOfCharges.Focus();
                return false;
            }

            // Both receipt counts are optional, but a non-empty value must pass IsInt.
            string ReceiptMailCount = HtmlHelp.getValue(htmlEnt.ReceiptMailCount, "value").Trim();
            if (!string.IsNullOrEmpty(ReceiptMailCount) && !ReceiptMailCount.IsInt())
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_ReceiptMailCount");
                htmlEnt.ReceiptMailCount.Focus();
                return false;
            }
            string ReceiptCount = HtmlHelp.getValue(htmlEnt.ReceiptCount, "value").Trim();
            if (!string.IsNullOrEmpty(ReceiptCount) && !ReceiptCount.IsInt())
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_ReceiptCount");
                htmlEnt.ReceiptCount.Focus();
                return false;
            }

            // Reached only when every earlier check has passed.
            return true;
        }

    }
}
