/*
 * Drives the consignment bill entry form in each operation mode (add, copy, view, modify). It
 * binds the start and end branch combos, fills or resets the embedded HTML form from
 * consignmentbill4D, and decides which buttons, inputs and charge fields can be edited.
 * FilteredLoadBasicInformation is the main entry: it calls SetReadOnly or setNotReadOnly, then
 * setModifyEnable, then SetButtonEnable, and starts a background thread that fills the shipper and
 * receiver area selectors. Blur and focus handlers on HTML elements recompute insurance, freight
 * and the total, copy client details when a known company name is entered, and open pick lists
 * through page scripts. State is shared through form fields such as CurOperationModel,
 * consignmentbill4D, htmlEnt, htmlDoc and the permission flags.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Finance;
using TaldaNia.LeasedLine.WinForm.UIBase;
using ConsignmentGood = TaldaNia.LeasedLine.Ent.ConsignmentGood;

#endregion

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    ///     托运单录入
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class ConsignmentInputSample : FormBase
    {
        /// <summary>
        ///     载入基础信息
        /// </summary>
        private void FilteredLoadBasicInformation()
        {
            //过滤起始站点下拉框

            if ((CurOperationModel == OperationMode.添加) || (CurOperationModel == OperationMode.复制))
            {
                // Only users bound to a parent branch are restricted; users without one keep the
                // full start-branch list. Example: a user whose ParentBranchID is branch A sees
                // only A when adding or copying a bill.
                if (AppContext.User.ParentBranchID.HasValue)
                {
                    if (ParentStartBranchList != null)
                    {
                        // Filtering happens before the list is bound below, so in these modes the
                        // combo shows no other branch. If no entry has the user's ID, the list
                        // becomes empty.
                        ParentStartBranchList = ParentStartBranchList.Where(x => x.ID == AppContext.User.ParentBranchID)
                            .ToList();
                    }
                }
            }

            // DisplayMember and ValueMember are set before DataSource, so the combo shows Name
            // from the start and SelectedValue yields the branch ID, which the
            // SelectedValueChanged handlers parse with Guid.Parse.
            cboParentbranchInfoIDStart.DisplayMember = "Name";
            cboParentbranchInfoIDStart.ValueMember = "ID";
            cboParentbranchInfoIDStart.DataSource = ParentStartBranchList;

            cboParentBranchInfoIDEnd.DisplayMember = "Name";
            cboParentBranchInfoIDEnd.ValueMember = "ID";
            cboParentBranchInfoIDEnd.DataSource = ParentEndBranchList;
            
            //创建托运单类型：为查看 补录  时 用
            foreach (BranchInfo item in cboParentbranchInfoIDStart.Items)
            {
                // Names are compared exactly and the first matching item wins. In view and modify
                // modes, the ID-based selection further down then overrides this choice.
                if (item.Name == m_strStartBranName)
                {
                    cboParentbranchInfoIDStart.SelectedValue = item.ID;
                    break;
                }
            }
            // Same name lookup for the end combo; if no item matches, the selection made by the
            // binding stays.
            foreach (BranchInfo item in cboParentBranchInfoIDEnd.Items)
            {
                if (item.Name == m_strEndBranName)
                {
                    cboParentBranchInfoIDEnd.SelectedValue = item.ID;
                    break;
                }
            }

            //------------是否勾选自编单号--------------
            ParaSet pset = ParaSetModel.FirstOrDefault(r => r.ParaType == ParaType.SystemConfig_BillSelfNO);

            // Self-numbering applies only when the parameter exists, is non-empty, equals "true"
            // ignoring case, and the mode is add or copy. View and modify always show the number
            // label instead.
            if ((pset != null) && !string.IsNullOrEmpty(pset.ParaValue) && (pset.ParaValue.ToLower() == "true") &&
                ((CurOperationModel == OperationMode.添加) || (CurOperationModel == OperationMode.复制)))
            {
                // Focus moves to the manual number box so the number can be typed first.
                txtCreateSN.Visible = true;
                txtCreateSN.Focus();
                lblSN.Visible = false;
            }
            else
            {
                txtCreateSN.Visible = false;
                lblSN.Visible = true;
            }

            //判断当前是新增时，装载新增数据的界面
            if (CurOperationModel == OperationMode.添加)
            {
                // Add mode stops here: no bill data is loaded and no area thread starts, and only
                // Save and Cancel follow AddPermissions.
                HtmlHelp.setValue(htmlEnt.userName, AppContext.User.EmployeeName);
                SetButtonEnable(false, false, AddPermissions, AddPermissions, false);
                return;
            }

            // Bills with a DownLoadFrom value show a blank carrier name; other bills show the
            // stored Carrier.
            if (!string.IsNullOrWhiteSpace(consignmentbill4D.DownLoadFrom))
            {
                HtmlHelp.setValue(htmlEnt.userName, "");
            }
            else
            {
                HtmlHelp.setValue(htmlEnt.userName, consignmentbill4D.Carrier);
            }

            dtpTime.Value = consignmentbill4D.Time;
            
            //不是复制功能
            if (CurOperationModel != OperationMode.复制)
            {
                // Cancelled bills (DelFlags.CancelOut) get a pink background in view and modify
                // modes; all other bills reset to white.
                if (consignmentbill4D.DelFlag == DelFlags.CancelOut)
                {
                    BackColor = Color.FromArgb(255, 178, 181);
                }
                else
                {
                    BackColor = Color.White;
                }

                lblSN.Text = consignmentbill4D.SN;

                // Selecting by the stored IDs overrides the name-based selection above. It also
                // raises the SelectedValueChanged handlers, which lock each combo once it shows
                // the bill's saved branch.
                cboParentbranchInfoIDStart.SelectedValue = consignmentbill4D.ParentBranchInfoIDStart;
                cboParentBranchInfoIDEnd.SelectedValue = consignmentbill4D.ParentBranchInfoIDEnd;
                
            }
            else
            {
                // A copy takes the current time instead of the source bill's time, and the label
                // no longer shows the source bill's number.
                dtpTime.Value = AppContext.CurrentTime;
                lblSN.Text = "----系统生成----";
            }
            // The HTML form is filled first. The area lookups then run on a separate thread, so
            // this method continues without waiting for them.
            htmlEnt.setModifyInitData(consignmentbill4D);
            thread = new System.Threading.Thread(new System.Threading.ThreadStart(TaskThread));
            // IsBackground lets the process exit even if the lookups are still running.
            thread.IsBackground = true;
            thread.Start();

          

            if (CurOperationModel == OperationMode.查看)
            {
                //当前托运单为查看状态
                SetReadOnly();
                // This runs after SetReadOnly and keeps the edit and invalid states SetReadOnly
                // chose from the user's branch and the cancel flag.
                SetButtonEnable(AddPermissions, btnEdit.Enabled, false, false, btnInvalid.Enabled);
            }
            else if (CurOperationModel == OperationMode.修改)
            {
                //当前托运单是修改
                if ((consignmentbill4D.State == ConsignmentBillStates.Transportation) ||
                    (consignmentbill4D.DelFlag == DelFlags.CancelOut))
                {
                    // Bills in transport, or cancelled, are made read-only even in modify mode,
                    // but the steps below still run for them.
                    SetReadOnly();
                }
                else
                {
                    setNotReadOnly();
                }

                // A Guid.Empty end branch disables Urgent, matching what the end-combo handler
                // does for an empty selection.
                if (consignmentbill4D.ParentBranchInfoIDEnd == Guid.Empty)
                {
                    HtmlHelp.setValue(htmlEnt.Urgent, "disabled", "disabled");
                    
                }
                
                // setModifyEnable runs after both the read-only and editable branches, so its
                // per-field goods and charge settings are the last applied.
                setModifyEnable();

                // Add and Edit stay off while modifying; Save and Cancel follow EditPermissions.
                SetButtonEnable(false, false, EditPermissions, EditPermissions, false);

            }
            else if (CurOperationModel == OperationMode.复制)
            {
                SetButtonEnable(false, false, AddPermissions, AddPermissions, false);
            }
        }

      /// <summary>
      /// Runs on the thread started by FilteredLoadBasicInformation. Each area code is applied at
      /// levels 1, 2 and 3 in order, receiver first, then shipper. Any exception ends the work
      /// silently and leaves the remaining levels unset.
      /// </summary>
      public void TaskThread()
       {
            try
            {
                setReceiverArea(consignmentbill4D.ReceiverContactArea, 1);
                setReceiverArea(consignmentbill4D.ReceiverContactArea, 2);
                setReceiverArea(consignmentbill4D.ReceiverContactArea, 3);

                setShipperArea(consignmentbill4D.ShipperContactArea, 1);
                setShipperArea(consignmentbill4D.ShipperContactArea, 2);
                setShipperArea(consignmentbill4D.ShipperContactArea, 3);
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// 始发网点
        /// </summary>
        private void cboParentbranchInfoIDStart_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null during binding or when nothing is selected, so those
            // events are ignored.
            if (cboParentbranchInfoIDStart.SelectedValue == null)
            {
                return;

            }

            object selectItem = cboParentbranchInfoIDStart.SelectedValue;

            // In modify and view modes the combo is locked only once it shows the bill's saved
            // start branch. Any other value returns early and leaves the combo enabled.
            if ((CurOperationModel == OperationMode.修改) || (CurOperationModel == OperationMode.查看))
            {
                if (Guid.Parse(cboParentbranchInfoIDStart.SelectedValue.ToString()) != consignmentbill4D.ParentBranchInfoIDStart)
                {
                    return;
                }
                // Simple style together with Enabled = false keeps the branch visible but
                // unchangeable for an existing bill.
                cboParentbranchInfoIDStart.DropDownStyle = ComboBoxStyle.Simple;
                cboParentbranchInfoIDStart.Enabled = false;
            }
        }
        /// <summary>
        /// BackgroundWorker job: e.Argument is converted to a Guid through its string form and
        /// passed to GetAllSitesByWebsiteID. Any failure, including an argument that cannot be
        /// parsed, sets e.Cancel so the completed handler can report it.
        /// </summary>
        private void wdBwBindStartWebsiteInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = branchInfoService.GetAllSitesByWebsiteID(Guid.Parse(e.Argument.ToString()));
            }
            catch (Exception)
            {
                 // Setting e.Cancel in DoWork makes RunWorkerCompleted see Cancelled = true rather
                 // than an error.
                 e.Cancel = true;
            }
            

        }

        private void wdBwBindStartWebsiteInfo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
           // A cancelled run shows the network error message and skips the rest.
           if (e.Cancelled)
           {
               //显示网络异常提示
               MessageLanguage.ShowNetworkError();
               return;
           }
           IList<BranchInfo> branchInfoList = e.Result as IList<BranchInfo>;

           // The returned site list is only checked for null; in view mode, a non-null result
           // disables AccountsTotal and cope.
           if (branchInfoList != null)
           {
                if (CurOperationModel == OperationMode.查看)
                {
                    HtmlHelp.setValue(htmlEnt.AccountsTotal, "disabled", "disabled");
                    HtmlHelp.setValue(htmlEnt.cope, "disabled", "disabled");
                }
           }

        }

        /// <summary>
        /// 终点站改变事件
        /// </summary>
        private void cboParentBranchInfoIDEnd_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboParentBranchInfoIDEnd.SelectedValue == null)
            {
                return;
            }
            // The end value is parsed once and reused below; Guid.Empty is handled as "no end
            // branch".
            Guid parentBranchInfoID = Guid.Parse(cboParentBranchInfoIDEnd.SelectedValue.ToString());
            if (parentBranchInfoID == Guid.Empty)
            {
                // With no end branch, Urgent has "disabled" written to its disabled attribute and
                // an empty value written to its checked attribute. A real end branch instead
                // writes an empty value to the disabled attribute.
                HtmlHelp.setValue(htmlEnt.Urgent, "disabled", "disabled");
                HtmlHelp.setValue(htmlEnt.Urgent, "", "checked");
            }
            else

            {
                HtmlHelp.setValue(htmlEnt.Urgent, "", "disabled");
            }

            // In modify and view modes, a value that differs from the saved end branch returns
            // here, so IsTransport is not updated. In add and copy modes it is updated on every
            // change.
            if ((CurOperationModel == OperationMode.修改) || (CurOperationModel == OperationMode.查看))
            {
                if (Guid.Parse(cboParentBranchInfoIDEnd.SelectedValue.ToString()) != consignmentbill4D.ParentBranchInfoIDEnd)
                {
                    return;
                }

                cboParentBranchInfoIDEnd.DropDownStyle = ComboBoxStyle.Simple;
                cboParentBranchInfoIDEnd.Enabled = false;
            }
            // IsTransport is true exactly when the end branch is Guid.Empty. Example: choosing a
            // real branch sets it to false, and choosing the empty entry sets it to true.
            if (parentBranchInfoID == Guid.Empty)
            {
                IsTransport = true;
            }
            else
            {
                IsTransport = false;
            }

        }
        /// <summary>
        /// 设置页面为只读
        /// </summary>
        private void SetReadOnly()
        {
            HtmlElementCollection inputs = htmlDoc.GetElementsByTagName("input");
            foreach (HtmlElement inputElem in inputs)
            {
                // Every input except AccountsTotal gets the disabled attribute; every select is
                // handled the same way below.
                if (inputElem.Id != htmlEnt.AccountsTotal.Id)
                {
                    HtmlHelp.setValue(inputElem, "disabled", "disabled");
                }

            }

            HtmlElementCollection selects = htmlDoc.GetElementsByTagName("select");
            foreach (HtmlElement selectElem in selects)
            {
                HtmlHelp.setValue(selectElem, "disabled", "disabled");
            }

            // WinForms controls outside the HTML page are locked separately from the page
            // elements.
            dtpTime.Enabled = false;
            cboParentBranchInfoIDEnd.Enabled = false;
            cboParentbranchInfoIDStart.Enabled = false;
            btnSave.Enabled = false;
            btnCancel.Enabled = false;

            // Edit and Invalid are allowed only for a bill that is not cancelled and whose start
            // branch matches the user's parent branch. Users with no parent branch skip the branch
            // check. Example: a user in branch A viewing a bill from branch B gets both buttons
            // disabled.
            if ((AppContext.User.ParentBranchID.HasValue && (AppContext.User.ParentBranchID != consignmentbill4D.ParentBranchInfoIDStart)) || (consignmentbill4D.DelFlag == DelFlags.CancelOut))
            {
                btnEdit.Enabled = false;

                btnInvalid.Enabled = false;

            }
            else
            {
                btnEdit.Enabled = EditPermissions;

                btnInvalid.Enabled = InvalidPermissions;

            }

            // Add stays available on a read-only bill, following AddPermissions.
            btnAdd.Enabled = AddPermissions;

            // Every read-only pass switches cost editing off and resets isChange to "0".
            IsModifyCostInformation = false;
            HtmlHelp.setValue(htmlEnt.isChange, "0");

        }

        private void setNotReadOnly()
        {
            // The page script setDisabled is called with no arguments. On the WinForms side, only
            // the date picker and the cost flag change.
            htmlDoc.InvokeScript("setDisabled", null);

            dtpTime.Enabled = true;

            IsModifyCostInformation = true;

        }

        /// <summary>
        /// 修改时设置货物信息及费用的可编辑状态
        /// </summary>
        private void setModifyEnable()
        {
            // Goods locking checks the process setup in a fixed order and acts on the first
            // process present: Warehousing, then Stowage, then Departure. With none of these, the
            // bill's stowage flag or ExitsStowageNumber decides.
            if (ExistsProcess(AllProcesses.Warehousing, processSet))
            {
                // With warehousing, goods lock once the state is past Accepted.
                if (consignmentbill4D.State > ConsignmentBillStates.Accepted)
                {
                    htmlEnt.SetGoodsInfoDisable(true);
                }
            }
            else if (ExistsProcess(AllProcesses.Stowage, processSet))
            {
                bool hasStowagedGoods = false;
                foreach (ConsignmentGood good in consignmentbill4D.Goods)
                {
                    // A good counts as stowaged when Amount2 is below a non-zero Amount. Example:
                    // Amount 10 with Amount2 6 locks the goods; Amount 10 with Amount2 10, or
                    // Amount 0, does not.
                    if ((good.Amount2 < good.Amount) && (good.Amount != 0))
                    {
                        hasStowagedGoods = true;
                        break;
                    }
                }
                if (hasStowagedGoods)
                {
                    htmlEnt.SetGoodsInfoDisable(true);
                }
            }
            else if (ExistsProcess(AllProcesses.Departure, processSet))
            {
                // With departure, goods lock from Loaded onward, inclusive.
                if (consignmentbill4D.State >= ConsignmentBillStates.Loaded)
                {
                    htmlEnt.SetGoodsInfoDisable(true);
                }
            }
            else if ((consignmentbill4D.Stowaged != ConsignmentBillStowageds.NotStowaged) || (ExitsStowageNumber > 0))
            {
                htmlEnt.SetGoodsInfoDisable(true);
            }

            // Cost fields open only with ModifyAmountPermissions, and only when the user has no
            // parent branch or that branch equals the bill's start branch.
            if (ModifyAmountPermissions &&
                (!AppContext.User.ParentBranchID.HasValue || (AppContext.User.ParentBranchID == consignmentbill4D.ParentBranchInfoIDStart)))
            {
                IsModifyCostInformation = true;

                bool careOfChargesChargedOff;
                // Which charge-off date guards CareOfCharges depends on IsSell: Sold uses the out
                // charge-off, and any other value uses the in charge-off.
                if (consignmentbill4D.IsSell == ConsignmentBillIsSell.Sold)
                {
                    careOfChargesChargedOff = consignmentbill4D.CareOfChargesOutChargeOff.HasValue;
                }
                else
                {
                    careOfChargesChargedOff = consignmentbill4D.CareOfChargesInChargeOff.HasValue;
                }
                // Each payment field has "disabled" written to its disabled attribute when its
                // charge-off date has a value, and an empty value otherwise.
                HtmlHelp.setValue(htmlEnt.CareOfCharges, careOfChargesChargedOff ? "disabled" : "", "disabled");

                bool cashPaymentChargedOff = consignmentbill4D.CashPaymentChargeOff.HasValue;
                HtmlHelp.setValue(htmlEnt.CashPayment, cashPaymentChargedOff ? "disabled" : "", "disabled");

                bool receiptPaymentChargedOff = consignmentbill4D.ReceiptPaymentChargeOff.HasValue;
                HtmlHelp.setValue(htmlEnt.ReceiptPayment, receiptPaymentChargedOff ? "disabled" : "", "disabled");

                bool deliveryPaymentChargedOff = consignmentbill4D.DeliveryPaymentChargeOff.HasValue;
                HtmlHelp.setValue(htmlEnt.DeliveryPayment, deliveryPaymentChargedOff ? "disabled" : "", "disabled");

                bool monthlyPaymentChargedOff = consignmentbill4D.MonthlyPaymentChargeOff.HasValue;
                HtmlHelp.setValue(htmlEnt.MonthlyPayment, monthlyPaymentChargedOff ? "disabled" : "", "disabled");

                bool kickbackCashPaymentChargedOff = consignmentbill4D.KickbackCashPaymentChargeOff.HasValue;
                HtmlHelp.setValue(htmlEnt.KickbackCashPayment, kickbackCashPaymentChargedOff ? "disabled" : "", "disabled");

                bool kickbackReceiptPaymentChargedOff = consignmentbill4D.KickbackReceiptPaymentChargeOff.HasValue;
                HtmlHelp.setValue(htmlEnt.KickbackReceiptPayment, kickbackReceiptPaymentChargedOff ? "disabled" : "", "disabled");

                // These five fee fields have no charge-off check and always get an empty disabled
                // value.
                HtmlHelp.setValue(htmlEnt.TransportCharges, "", "disabled");
                HtmlHelp.setValue(htmlEnt.PickUpCharges, "", "disabled");
                HtmlHelp.setValue(htmlEnt.DeliveryCharges, "", "disabled");
                HtmlHelp.setValue(htmlEnt.InsuranceExpenses, "", "disabled");
                HtmlHelp.setValue(htmlEnt.AdvanceCharges, "", "disabled");
            }
            else
            {
                // Without the permission, or for another branch's bill, all charges and both
                // insurance amount fields are disabled and cost editing is off.
                IsModifyCostInformation = false;
                htmlEnt.setChargeDisable(true);
                HtmlHelp.setValue(htmlEnt.InsuranceAmountOne, "disabled", "disabled");
                HtmlHelp.setValue(htmlEnt.InsuranceAmountTwo, "disabled", "disabled");
            }
        }

        /// <summary>
        /// 判断流程设置中是否包含指定流程
        /// </summary>
        private bool ExistsProcess(AllProcesses process, ProcessSet ps)
        {
            // Process is a bit mask, and a flag counts as present only if all its bits are set.
            // Example: Process 6 (binary 110) contains flag 2 but not flag 1. A flag of 0 always
            // matches.
            long processValue = ps.Process;
            if ((processValue & (int)process) == (int)process)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        ///设置按钮显示状态
        /// </summary>
        /// <param name="addIsEnable"></param>
        /// <param name="editIsEnable"></param>
        /// <param name="saveIsEnable"></param>
        /// <param name="cancelIsEnable"></param>
        /// <param name="invalidIsEnable"></param>
        private void SetButtonEnable(bool addIsEnable, bool editIsEnable, bool saveIsEnable, bool cancelIsEnable, bool invalidIsEnable)
        {
            // Parameter order is add, edit, save, cancel, invalid; each call in this form passes
            // its flags in that order.
            btnAdd.Enabled = addIsEnable;
            btnEdit.Enabled = editIsEnable;
            btnSave.Enabled = saveIsEnable;
            btnCancel.Enabled = cancelIsEnable;
            btnInvalid.Enabled = invalidIsEnable;
        }

        /// <summary>
        /// 计算保险内容
        /// </summary>
        private void InsuranceAmount_Blur(object sender, EventArgs e)
        {
            // Both insurance amount fields go through ToDecimal with 0 as the second argument;
            // their sum is multiplied by 10000. Example: 1.5 and 0.5 give 20000.
            decimal insuranceAmount = (StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.InsuranceAmountOne, "value"),0) + StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.InsuranceAmountTwo, "value"),0)) * 10000;

            // The insurance is that amount times PriceThan divided by 100.
            decimal insurance = insuranceAmount * (PriceThan / 100);

            // F0 rounds to a whole number before the value is written. The total below re-reads
            // this written field, so the insurance must be written first.
            string strInsurance = insurance.ToString("F0");
            HtmlHelp.setValue(htmlEnt.InsuranceExpenses, strInsurance, "value");

            // The total is rebuilt from five fee fields: transport, delivery, advance, insurance
            // and pick-up.
            decimal accountsTotal = StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.TransportCharges, "value"),0) + StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.DeliveryCharges, "value"),0) +
                                         StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.AdvanceCharges, "value"),0) + StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.InsuranceExpenses, "value"),0) +
                                         StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.PickUpCharges, "value"),0);
            HtmlHelp.setValue(htmlEnt.AccountsTotal, accountsTotal.ToString("F0"));

            // The page script atoc receives the total, and its return value, as text, goes into
            // TotalCN.
            htmlEnt.TotalCN.InnerText = htmlDoc.InvokeScript("atoc", new object[]
            {
                accountsTotal
            }).ToString();
        }
        /// <summary>
        /// 计算运费
        /// </summary>
        private void WeightHtml_Blur(object sender, EventArgs e)
        {

            // Freight is recalculated only when a positive weight rate is set; otherwise this blur
            // does nothing.
            if (m_weightThan > 0)
            {
                decimal weightOne = StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.WeightOne, "value"),0) + StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.WeightTwo, "value"),0);

                // Transport charge = (WeightOne + WeightTwo) × m_weightThan, rounded by the "0"
                // format. Example: 10 and 5 with a rate of 2 give 30.
                HtmlHelp.setValue(htmlEnt.TransportCharges, (weightOne * m_weightThan).ToString("0"), "value");

                // TransportCharges is read back after being written, so the total uses the rounded
                // freight just computed.
                decimal open = StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.TransportCharges, "value"),0) + StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.DeliveryCharges, "value"),0) +
                                          StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.AdvanceCharges, "value"),0) + StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.InsuranceExpenses, "value"),0) +
                                          StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.PickUpCharges, "value"),0);

                HtmlHelp.setValue(htmlEnt.AccountsTotal, open.ToString("F0"));
            
                htmlEnt.TotalCN.InnerText = htmlDoc.InvokeScript("atoc", new object[]
                {
                    open
                }).ToString();
            }
        }

        /// <summary>
        /// 计算运费
        /// </summary>
        private void VolumeHtml_Blur(object sender, EventArgs e)
        {
            // Same flow as WeightHtml_Blur but with the two size fields and m_volumeThan.
            // Whichever of the two blurs runs last decides TransportCharges.
            if (m_volumeThan > 0)
            {
                decimal weightOne = StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.SizeOne, "value"),0) + StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.SizeTwo, "value"),0);

                // Example: sizes 1.2 and 0.8 with a rate of 100 give a transport charge of 200.
                HtmlHelp.setValue(htmlEnt.TransportCharges, (weightOne * m_volumeThan).ToString("0"), "value");

                decimal open = StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.TransportCharges, "value"),0) + StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.DeliveryCharges, "value"),0) +
                                          StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.AdvanceCharges, "value"),0) + StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.InsuranceExpenses, "value"),0) +
                                          StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEnt.PickUpCharges, "value"),0);

                HtmlHelp.setValue(htmlEnt.AccountsTotal, open.ToString("F0"));
              
                htmlEnt.TotalCN.InnerText = htmlDoc.InvokeScript("atoc", new object[]
                {
                    open
                }).ToString();
            }
        }
        /// <summary>
        ///发货人收货人和联系人绑定
        /// </summary>
        private void receiver_Blur(object sender, EventArgs e)
        {
           // Nothing happens until the receiver client list is loaded.
           if (ReceiverList== null)
           {
               return;
           }
            // Clients are matched by exact name against the company field; when names are
            // duplicated, the first match is used.
            IEnumerable<ClientInfo> IEclientInfo = ReceiverList.Where(x => x.Name == HtmlHelp.getValue(htmlEnt.ReceiverContactCorp, "value"));
            if (IEclientInfo.Count() > 0)
            {
                string clientId = HtmlHelp.getValue(htmlEnt.receiverContactID, "value");

                ClientInfo currentClientInfo = IEclientInfo.FirstOrDefault();
                // Details are copied only when no client ID is stored yet or the stored ID belongs
                // to a different client. Blurring the same company again therefore keeps any
                // edited contact fields.
                if (string.IsNullOrEmpty(clientId) || currentClientInfo.ID != Guid.Parse(clientId))
                {
                    HtmlHelp.setValue(htmlEnt.receiverContactID, currentClientInfo.ID.ToString(), "value");
                    HtmlHelp.setValue(htmlEnt.ReceiverContactMobile, currentClientInfo.Mobile, "value");
                    HtmlHelp.setValue(htmlEnt.ReceiverContactName, currentClientInfo.LinkMan, "value");
                    HtmlHelp.setValue(htmlEnt.ReceiverContactTel, currentClientInfo.Tel, "value");
                    HtmlHelp.setValue(htmlEnt.ReceiverContactAddress, currentClientInfo.Address, "value");
                    HtmlHelp.setValue(htmlEnt.receiverAreacode, currentClientInfo.Areacode.ToString(), "value");

                    // The area code is applied at levels 1, 2 and 3 in order, as TaskThread does
                    // for the saved bill.
                    setReceiverArea(currentClientInfo.Areacode, 1);
                    setReceiverArea(currentClientInfo.Areacode, 2);
                    setReceiverArea(currentClientInfo.Areacode, 3);
                }
            }
            else
            {
                // An unknown company name clears only the hidden client ID; the contact fields
                // keep their current values.
                HtmlHelp.setValue(htmlEnt.receiverContactID, string.Empty, "value");
            }
        }

        /// <summary>
        /// 绑定单位
        /// </summary>
        private void shipper_Blur(object sender, EventArgs e)
        {
            if (ShipperList == null)
            {
                return;
            }
            // Same matching and copying as receiver_Blur, using ShipperList and the shipper
            // fields.
            IEnumerable<ClientInfo> IEclientInfo = ShipperList.Where(x => x.Name == HtmlHelp.getValue(htmlEnt.ShipperContactCorp, "value"));
            if (IEclientInfo.Count() > 0)
            {
                string clientId = HtmlHelp.getValue(htmlEnt.shipperContactID, "value");

                ClientInfo currentClientInfo = IEclientInfo.FirstOrDefault();
                if (string.IsNullOrEmpty(clientId) || currentClientInfo.ID != Guid.Parse(clientId))
                {
                    HtmlHelp.setValue(htmlEnt.shipperContactID, currentClientInfo.ID.ToString(), "value");
                    HtmlHelp.setValue(htmlEnt.ShipperContactMobile, currentClientInfo.Mobile, "value");
                    HtmlHelp.setValue(htmlEnt.ShipperContactName, currentClientInfo.LinkMan, "value");
                    HtmlHelp.setValue(htmlEnt.ShipperContactTel, currentClientInfo.Tel, "value");
                    HtmlHelp.setValue(htmlEnt.ShipperContactAddress, currentClientInfo.Address, "value");
                    HtmlHelp.setValue(htmlEnt.shipperAreacode, currentClientInfo.Areacode.ToString(), "value");

                    setShipperArea(currentClientInfo.Areacode, 1);
                    setShipperArea(currentClientInfo.Areacode, 2);
                    setShipperArea(currentClientInfo.Areacode, 3);
                }
            }
            else
            {
                // Only the hidden shipper ID is cleared when the name matches no client.
                HtmlHelp.setValue(htmlEnt.shipperContactID, string.Empty, "value");
            }
        }

        /// <summary>
        /// 让combox获取到焦点
        /// </summary>
        private void shipper_Focus(object sender, EventArgs e)
        {
            // Calls the page script showTabContent with the company field's ID and the string
            // m_strShipperTableView.
            htmlDoc.InvokeScript("showTabContent", new object[] { htmlEnt.ShipperContactCorp.Id, m_strShipperTableView });
        }

        /// <summary>
        /// 让combox获取到焦点
        /// </summary>
        private void receiver_Focus(object sender, EventArgs e)
        {
            htmlDoc.InvokeScript("showTabContent", new object[] { htmlEnt.ReceiverContactCorp.Id, m_strReceiverTableView });
        }

        /// <summary>
        /// 让combox获取到焦点
        /// </summary>
        private void NameOne_Focus(object sender, EventArgs e)
        {
            // Builds a pick list from dtGoodsName for this field; the goods-name fields pass 125
            // and the package-type fields pass 75.
            createCommonInfoTable(dtGoodsName, htmlEnt.NameOne.Id, 125);
        }

        private void NameOne_Blur(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 让combox获取到焦点
        /// </summary>
        private void NameTwo_Focus(object sender, EventArgs e)
        {
            createCommonInfoTable(dtGoodsName, htmlEnt.NameTwo.Id, 125);
        }

        private void NameTwo_Blur(object sender, EventArgs e)
        {
            // Leaving the second goods name calls the page script clickTr with 0.
            htmlDoc.InvokeScript("clickTr", new object[] { 0 });
        }

        /// <summary>
        /// 让combox获取到焦点
        /// </summary>
        private void UnitTypeOne_Focus(object sender, EventArgs e)
        {
            createCommonInfoTable(dtPackageType, htmlEnt.UnitTypeOne.Id, 75);
        }

        private void UnitTypeOne_Blur(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 让combox获取到焦点
        /// </summary>
        private void UnitTypeTwo_Focus(object sender, EventArgs e)
        {
            createCommonInfoTable(dtPackageType, htmlEnt.UnitTypeTwo.Id, 75);
        }

        private void UnitTypeTwo_Blur(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 配送备注获取焦点
        /// </summary>
        private void DeliveryRemark_Focus(object sender, EventArgs e)
        {
            createCommonInfoTable(dtTransferMode, htmlEnt.DeliveryRemark.Id, 125);
        }

        private void DeliveryRemark_Blur(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 发货人联系人获取焦点时，积极弹出联系人列表（常用列表），
        /// </summary>
        private void ShipperContactName_GotFocus(object sender, HtmlElementEventArgs e)
        {
            // The default contact list opens only while the shipper company is empty. Once a
            // company is entered, shipper_Blur fills the contact from the matched client instead.
            if (string.IsNullOrEmpty(HtmlHelp.getValue(htmlEnt.ShipperContactCorp, "value")) == true)
            {
                htmlDoc.InvokeScript("showTabContent", new object[] { htmlEnt.ShipperContactName.Id, m_strShipperDefaluteContactTable});
            }
        }


        /// <summary>
        /// 收货人联系人获取焦点时，积极弹出联系人列表（常用列表），
        /// </summary>
        private void ReceiverContactName_GotFocus(object sender, HtmlElementEventArgs e)
        {

            // Same rule for the receiver: the default contact list opens only while the receiver
            // company field is empty.
            if (string.IsNullOrEmpty(HtmlHelp.getValue(htmlEnt.ReceiverContactCorp, "value")) == true)
            {
                htmlDoc.InvokeScript("showTabContent", new object[] { htmlEnt.ReceiverContactName.Id, m_strReceiverDefaluteContactTable });

            }

        }
    }

   

    
}
