/*
 * Manages the consignment entry form's start and end branch boxes, decides which fields of the
 * hosted HTML form and which toolbar buttons are usable for the current operation mode, and
 * handles that page's focus and blur events. FilteredLoadBasicInformation is the entry point. It
 * binds and selects branches, loads the bill through htmlEnt, starts TaskThread to fill the area
 * selectors, then applies SetReadOnly or setNotReadOnly and setModifyEnable. The blur handlers
 * recompute charges and the total straight from page values. The focus handlers ask page scripts
 * to show pick-lists. All steps share consignmentbill4D, htmlEnt, htmlDoc, CurOperationModel, the
 * permission flags and IsModifyCostInformation.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.WinForm.UIBase;
using ConsignmentGood = TaldaNia.LeasedLine.Ent.ConsignmentGood;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public partial class ConsignmentInput : FormBase
    {
        /// <summary>
        /// Expects ParentStartBranchList, ParentEndBranchList, ParaSetModel, htmlEnt and, outside
        /// add mode, consignmentbill4D to be filled beforehand. Later steps rely on the order here:
        /// bind, select by name, load the bill, then lock fields.
        /// </summary>
        private void FilteredLoadBasicInformation()
        {
            if (CurOperationModel == OperationMode.新增 || CurOperationModel == OperationMode.复制)
            {
                // In add and copy modes, a user tied to a parent branch can only start from that
                // branch. If none matches, the start list becomes empty. Users without a
                // ParentBranchID keep the full list.
                if(AppContext.User.ParentBranchID.HasValue && ParentStartBranchList != null)
                {
                    ParentStartBranchList = ParentStartBranchList.Where(x => x.ID == AppContext.User.ParentBranchID).ToList();
                }
            }
            // Binding the DataSource fills Items and can raise the SelectedValueChanged handlers
            // below, so the name loops must come after it.
            cboParentbranchInfoIDStart.DisplayMember = "Name";
            cboParentbranchInfoIDStart.ValueMember = "ID";
            cboParentbranchInfoIDStart.DataSource = ParentStartBranchList;

            cboParentBranchInfoIDEnd.DisplayMember = "Name";
            cboParentBranchInfoIDEnd.ValueMember = "ID";
            cboParentBranchInfoIDEnd.DataSource = ParentEndBranchList;

            // Picks the first start item whose Name equals m_strStartBranName. If nothing matches,
            // the binding's default selection stays. In view and modify modes the bill's own IDs
            // overwrite this choice further down.
            foreach (BranchInfo item in cboParentbranchInfoIDStart.Items)
            {
                if (item.Name == m_strStartBranName)
                {
                    cboParentbranchInfoIDStart.SelectedValue = item.ID;
                    break;
                }
            }

            foreach (BranchInfo item in cboParentBranchInfoIDEnd.Items)
            {
                if (item.Name == m_strEndBranName)
                {
                    cboParentBranchInfoIDEnd.SelectedValue = item.ID;
                    break;
                }
            }
            // The QuotOpen parameter turns on manual serial entry only when its value reads "true"
            // in any letter case and the mode is add or copy. A missing parameter or a null value
            // shows the read-only label instead.
            ParaSet paraSet19 = ParaSetModel.FirstOrDefault((ParaSet r) => r.ParaType == ParaType.QuotOpen);
            if (paraSet19 != null && paraSet19.ParaValue != null && paraSet19.ParaValue.ToLower() == "true" && (new OperationMode[2]
            {
                OperationMode.新增,
                OperationMode.复制
            }).Contains(CurOperationModel))
            {
                txtCreateSN.Visible = true;
                txtCreateSN.Focus();
                lblSN.Visible = false;
            }
            else
            {
                txtCreateSN.Visible = false;
                lblSN.Visible = true;
            }

            // Add mode has no bill to load. It shows the current employee, lets Save and Cancel
            // follow AddPermissions, and returns before the area thread is started.
            if (CurOperationModel == OperationMode.新增)
            {
                HtmlHelp.setValue(htmlEnt.userName, AppContext.User.EmployeeName);
                SetButtonEnable(false, false, AddPermissions, AddPermissions, false);
                return;
            }
            // Bills with a non-blank DownLoadFrom show an empty user name; the others show the
            // bill's Carrier.
            if (!string.IsNullOrWhiteSpace(consignmentbill4D.DownLoadFrom))
            {
                HtmlHelp.setValue(htmlEnt.userName, "");
            }
            else
            {
                HtmlHelp.setValue(htmlEnt.userName, consignmentbill4D.Carrier);
            }
            dtpTime.Value = consignmentbill4D.Time;
            // Only view and modify keep the bill's identity. They keep its SN and branches and get
            // a pink background when disabled. Copy resets the time to the current time and shows
            // placeholder text in place of the SN.
            if (CurOperationModel != OperationMode.复制)
            {
                if (consignmentbill4D.DelFlag == DelFlags.Disable)
                {
                    BackColor = Color.FromArgb(255, 178, 181);
                }
                else
                {
                    BackColor = Color.White;
                }
                lblSN.Text = consignmentbill4D.SN;
                // Setting SelectedValue here fires the SelectedValueChanged handlers, which lock
                // each box in modify and view modes once it matches the bill.
                cboParentbranchInfoIDStart.SelectedValue = consignmentbill4D.ParentBranchInfoIDStart;
                cboParentBranchInfoIDEnd.SelectedValue = consignmentbill4D.ParentBranchInfoIDEnd;
            }
            else
            {
                dtpTime.Value = AppContext.CurrentTime;
                lblSN.Text = "----系统生成----";
            }
            htmlEnt.setModifyInitData(consignmentbill4D);
            // TaskThread fills the area selectors off the UI thread. IsBackground lets the process
            // exit without waiting for it.
            thread = new Thread(TaskThread);
            thread.IsBackground = true;
            thread.Start();
            // SetReadOnly has already worked out Edit and Invalid, so their current Enabled values
            // are passed back unchanged. Save and Cancel are forced off.
            if (CurOperationModel == OperationMode.查看)
            {
                SetReadOnly();
                SetButtonEnable(AddPermissions, btnEdit.Enabled, false, false, btnInvalid.Enabled);
            }
            else if (CurOperationModel == OperationMode.修改)
            {
                // Audited or disabled bills stay read-only even in modify mode. SetButtonEnable
                // runs last, so its button states replace the ones SetReadOnly set.
                if (consignmentbill4D.State == ConsignmentBillStates.Audited || consignmentbill4D.DelFlag == DelFlags.Disable)
                {
                    SetReadOnly();
                }
                else
                {
                    setNotReadOnly();
                }
                // A bill without an end branch keeps the Urgent input disabled.
                if (consignmentbill4D.ParentBranchInfoIDEnd == Guid.Empty)
                {
                    HtmlHelp.setValue(htmlEnt.Urgent, "disabled", "disabled");
                }
                setModifyEnable();
                SetButtonEnable(false, false, EditPermissions, EditPermissions, false);
            }
            else if (CurOperationModel == OperationMode.复制)
            {
                SetButtonEnable(false, false, AddPermissions, AddPermissions, false);
            }
        }

        /// <summary>
        /// Fills levels 1 to 3 of the receiver area selectors, then of the shipper ones, from the
        /// bill's stored area codes. The first exception is logged, and the remaining calls are
        /// skipped.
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
            catch (Exception ex)
            {
                LoggingService.Error(ex);
            }
        }

        /// <summary>
        /// A null value, as happens while binding, is ignored. In modify and view modes, the box is
        /// switched to Simple style and disabled only once it shows the bill's own start branch.
        /// Add and copy leave it free.
        /// </summary>
        private void cboParentbranchInfoIDStart_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboParentbranchInfoIDStart.SelectedValue == null)
            {
                return;
            }
            if (CurOperationModel == OperationMode.修改 || CurOperationModel == OperationMode.查看)
            {
                if (!(Guid.Parse(cboParentbranchInfoIDStart.SelectedValue.ToString()) == consignmentbill4D.ParentBranchInfoIDStart))
                {
                    return;
                }
                cboParentbranchInfoIDStart.DropDownStyle = ComboBoxStyle.Simple;
                cboParentbranchInfoIDStart.Enabled = false;
            }

        }

        /// <summary>
        /// e.Argument is parsed as a Guid, and the sites under that ID become e.Result. On any
        /// error the exception is logged and e.Cancel is set, which RunWorkerCompleted receives as
        /// Cancelled.
        /// </summary>
        private void wdBwBindStartWebsiteInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = branchInfoService.GetAllSitesByWebsiteID(Guid.Parse(e.Argument.ToString()));
            }
            catch (Exception ex)
            {
                LoggingService.Error(ex);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A cancelled run is reported as a network error. The result list is only tested for null.
        /// In view mode it disables AccountsTotal and cope, the two inputs SetReadOnly leaves
        /// untouched.
        /// </summary>
        private void wdBwBindStartWebsiteInfo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }

            IList<BranchInfo> list = e.Result as IList<BranchInfo>;
            if (list != null && CurOperationModel == OperationMode.查看)
            {
                HtmlHelp.setValue(htmlEnt.AccountsTotal, "disabled", "disabled");
                HtmlHelp.setValue(htmlEnt.cope, "disabled", "disabled");
            }
        }

        /// <summary>
        /// A null selection is ignored. Guid.Empty here means no end branch.
        /// </summary>
        private void cboParentBranchInfoIDEnd_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboParentBranchInfoIDEnd.SelectedValue == null)
            {
                return;
            }
            Guid val = Guid.Parse(cboParentBranchInfoIDEnd.SelectedValue.ToString());
            // With no end branch, Urgent is disabled and its checked attribute is written with an
            // empty value. Any real branch passes an empty value for disabled, which is the form
            // used throughout this class to lift the disabled state.
            if (val == Guid.Empty)
            {
                HtmlHelp.setValue(htmlEnt.Urgent, "disabled", "disabled");
                HtmlHelp.setValue(htmlEnt.Urgent, "", "checked");
            }
            else
            {
                HtmlHelp.setValue(htmlEnt.Urgent, "", "disabled");
            }

            // In modify and view modes, any value other than the bill's end branch returns early.
            // The box is then not locked, and IsTransport is not updated.
            if (CurOperationModel == OperationMode.修改 || CurOperationModel == OperationMode.查看)
            {
                if (!(Guid.Parse(cboParentBranchInfoIDEnd.SelectedValue.ToString()) == consignmentbill4D.ParentBranchInfoIDEnd))
                {
                    return;
                }
                cboParentBranchInfoIDEnd.DropDownStyle = ComboBoxStyle.Simple;
                cboParentBranchInfoIDEnd.Enabled = false;
            }

            // IsTransport is true exactly when the selected end branch is Guid.Empty.
            if (val == Guid.Empty)
            {
                IsTransport = true;
            }
            else
            {
                IsTransport = false;
            }
        }

        /// <summary>
        /// Disables every input except AccountsTotal and cope, and every select. It also turns off
        /// the date, both branch boxes, Save and Cancel.
        /// </summary>
        private void SetReadOnly()
        {
            HtmlElementCollection elementsByTagName = htmlDoc.GetElementsByTagName("input");
            foreach (HtmlElement htmlElement in elementsByTagName)
            {
                if (!(htmlElement.Id == htmlEnt.AccountsTotal.Id) && !(htmlElement.Id == htmlEnt.cope.Id))
                {
                    HtmlHelp.setValue(htmlElement, "disabled", "disabled");
                }
            }
            HtmlElementCollection elementsByTagName2 = htmlDoc.GetElementsByTagName("select");
            foreach (HtmlElement htmlElement2 in elementsByTagName2)
            {
                HtmlHelp.setValue(htmlElement2, "disabled", "disabled");
            }
            dtpTime.Enabled = false;
            cboParentBranchInfoIDEnd.Enabled = false;
            cboParentbranchInfoIDStart.Enabled = false;
            btnSave.Enabled = false;
            btnCancel.Enabled = false;
            // Edit and Invalid are refused when the bill is disabled or the user's parent branch
            // differs from the bill's start branch. Otherwise they follow EditPermissions and
            // InvalidPermissions.
            if ((AppContext.User.ParentBranchID.HasValue && AppContext.User.ParentBranchID.Value != consignmentbill4D.ParentBranchInfoIDStart) || consignmentbill4D.DelFlag == DelFlags.Disable)
            {
                btnEdit.Enabled = false;
                btnInvalid.Enabled = false;
            }
            else
            {
                btnEdit.Enabled = EditPermissions;
                btnInvalid.Enabled = InvalidPermissions;
            }
            btnAdd.Enabled = AddPermissions;
            // Cost editing is switched off, and the page's isChange marker is reset to "0".
            IsModifyCostInformation = false;
            HtmlHelp.setValue(htmlEnt.isChange, "0");
        }

        /// <summary>
        /// Hands the unlocking of page fields to the page script setDisabled, then re-enables the
        /// date and cost editing.
        /// </summary>
        private void setNotReadOnly()
        {
            htmlDoc.InvokeScript("setDisabled");
            dtpTime.Enabled = true;
            IsModifyCostInformation = true;
        }

        /// <summary>
        /// The first process flag found in processSet decides the goods lock, and later flags are
        /// not checked. With printing, goods lock once the state is past Printed. With collection,
        /// they lock if any good with a nonzero Amount has Amount2 below it. With sign-for, they
        /// lock from DoneIn onward. With none of these, they lock once stowaged or
        /// ExitsStowageNumber is above 0.
        /// </summary>
        private void setModifyEnable()
        {
            if (ExistsProcess(AllProcesses.PrintConsignment, processSet))
            {
                if (consignmentbill4D.State > ConsignmentBillStates.Printed)
                {
                    htmlEnt.SetGoodsInfoDisable(true);
                }
            }
            else if (ExistsProcess(AllProcesses.CollectConsignmentGoods, processSet))
            {
                // num works only as a found flag, since the loop stops at the first short good.
                // For example, Amount 10 with Amount2 4 locks the goods, while Amount 0 never
                // does.
                int num = 0;
                foreach (ConsignmentGood good in consignmentbill4D.Goods)
                {
                    if (good.Amount2 < good.Amount && good.Amount != 0)
                    {
                        num++;
                        break;
                    }
                }
                if (num > 0)
                {
                    htmlEnt.SetGoodsInfoDisable(true);
                }
            }
            else if (ExistsProcess(AllProcesses.SignForConsignmentGoods, processSet))
            {
                if (consignmentbill4D.State >= ConsignmentBillStates.DoneIn)
                {
                    htmlEnt.SetGoodsInfoDisable(true);
                }
            }
            else if (consignmentbill4D.Stowaged != ConsignmentBillStowageds.NotStowaged || ExitsStowageNumber > 0)
            {
                htmlEnt.SetGoodsInfoDisable(true);
            }
            // Charges can only be edited with ModifyAmountPermissions, and only by a user whose
            // parent branch, if any, equals the bill's start branch. Otherwise every charge field
            // and both insurance amounts are disabled.
            if (ModifyAmountPermissions)
            {
                if (AppContext.User.ParentBranchID.HasValue && AppContext.User.ParentBranchID.Value != consignmentbill4D.ParentBranchInfoIDStart)
                {
                    IsModifyCostInformation = false;
                    htmlEnt.setChargeDisable(true);
                    HtmlHelp.setValue(htmlEnt.InsuranceAmountOne, "disabled", "disabled");
                    HtmlHelp.setValue(htmlEnt.InsuranceAmountTwo, "disabled", "disabled");
                    return;
                }
                IsModifyCostInformation = true;
                bool isDisabled = false;
                // Sold bills (IsSell Yes) check the outward charge-off of CareOfCharges, and the
                // others check the inward one. A charge-off value that is present disables the
                // field.
                if (consignmentbill4D.IsSell == ConsignmentBillIsSell.Yes)
                {
                    if (consignmentbill4D.CareOfChargesOutChargeOff.HasValue)
                    {
                        isDisabled = true;
                    }
                }
                else if (consignmentbill4D.CareOfChargesInChargeOff.HasValue)
                {
                    isDisabled = true;
                }
                HtmlHelp.setValue(htmlEnt.CareOfCharges, isDisabled ? "disabled" : "", "disabled");
                // isDisabled is reassigned before each field, so one field's state never carries
                // over to the next.
                if (consignmentbill4D.CashPaymentChargeOff.HasValue)
                {
                    isDisabled = true;
                }
                else
                {
                    isDisabled = false;
                }
                HtmlHelp.setValue(htmlEnt.CashPayment, isDisabled ? "disabled" : "", "disabled");
                if (consignmentbill4D.ReceiptPaymentChargeOff.HasValue)
                {
                    isDisabled = true;
                }
                else
                {
                    isDisabled = false;
                }
                HtmlHelp.setValue(htmlEnt.ReceiptPayment, isDisabled ? "disabled" : "", "disabled");
                if (consignmentbill4D.DeliveryPaymentChargeOff.HasValue)
                {
                    isDisabled = true;
                }
                else
                {
                    isDisabled = false;
                }
                HtmlHelp.setValue(htmlEnt.DeliveryPayment, isDisabled ? "disabled" : "", "disabled");
                // Each of these payment fields is disabled once its own charge-off has a value.
                // The five fee fields after them are always left enabled.
                HtmlHelp.setValue(htmlEnt.MonthlyPayment, (!consignmentbill4D.MonthlyPaymentChargeOff.HasValue) ? "" : "disabled", "disabled");
                HtmlHelp.setValue(htmlEnt.KickbackCashPayment, (!consignmentbill4D.KickbackCashPaymentChargeOff.HasValue) ? "" : "disabled", "disabled");
                HtmlHelp.setValue(htmlEnt.KickbackReceiptPayment, (!consignmentbill4D.KickbackReceiptPaymentChargeOff.HasValue) ? "" : "disabled", "disabled");
                HtmlHelp.setValue(htmlEnt.TransportCharges, "", "disabled");
                HtmlHelp.setValue(htmlEnt.PickUpCharges, "", "disabled");
                HtmlHelp.setValue(htmlEnt.DeliveryCharges, "", "disabled");
                HtmlHelp.setValue(htmlEnt.InsuranceExpenses, "", "disabled");
                HtmlHelp.setValue(htmlEnt.AdvanceCharges, "", "disabled");
            }
            else
            {
                IsModifyCostInformation = false;
                htmlEnt.setChargeDisable(true);
                HtmlHelp.setValue(htmlEnt.InsuranceAmountOne, "disabled", "disabled");
                HtmlHelp.setValue(htmlEnt.InsuranceAmountTwo, "disabled", "disabled");
            }
        }

        /// <summary>
        /// Bitmask test that is true only when every bit of process is set in ps.Process. For
        /// example, 6 (binary 110) contains 4 and returns true, but 6 with 8 returns false. The
        /// enum goes through int before the comparison with the long value.
        /// </summary>
        private bool ExistsProcess(AllProcesses process, ProcessSet ps)
        {
            long process2 = ps.Process;
            if ((process2 & (int)process) == (int)process)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The arguments set Add, Edit, Save, Cancel and Invalid, in that order.
        /// </summary>
        private void SetButtonEnable(bool addIsEnable, bool editIsEnable, bool saveIsEnable, bool cancelIsEnable, bool invalidIsEnable)
        {
            btnAdd.Enabled = addIsEnable;
            btnEdit.Enabled = editIsEnable;
            btnSave.Enabled = saveIsEnable;
            btnCancel.Enabled = cancelIsEnable;
            btnInvalid.Enabled = invalidIsEnable;
        }

        /// <summary>
        /// Insurance is (InsuranceAmountOne + InsuranceAmountTwo) × 10000 × PriceThan / 100,
        /// rounded to a whole number. For example, 1.5 + 0.5 with PriceThan 0.3 gives 20000 × 0.003
        /// = 60.
        /// </summary>
        private void InsuranceAmount_Blur(object sender, EventArgs e)
        {
            decimal num = ((HtmlHelp.getValue(htmlEnt.InsuranceAmountOne).ToDecimal() + HtmlHelp.getValue(htmlEnt.InsuranceAmountTwo).ToDecimal()) * 10000.0m);
            decimal num2 = num * (PriceThan / 100.0m);
            string currencyValue = num2.ToString("F0");
            HtmlHelp.setValue(htmlEnt.InsuranceExpenses, currencyValue);
            // The total is the sum of transport, delivery, advance, insurance and pick-up charges.
            // Insurance is read back from the page, so the rounded figure counts. The total is
            // written rounded to AccountsTotal, and TotalCN gets whatever the page script atoc
            // returns for it.
            decimal num3 = HtmlHelp.getValue(htmlEnt.TransportCharges).ToDecimal() + HtmlHelp.getValue(htmlEnt.DeliveryCharges).ToDecimal() + HtmlHelp.getValue(htmlEnt.AdvanceCharges).ToDecimal() + HtmlHelp.getValue(htmlEnt.InsuranceExpenses).ToDecimal() + HtmlHelp.getValue(htmlEnt.PickUpCharges).ToDecimal();
            HtmlHelp.setValue(htmlEnt.AccountsTotal, num3.ToString("F0"));
            htmlEnt.TotalCN.InnerText = htmlDoc.InvokeScript("atoc", new object[1]
            {
                num3
            }).ToString();
        }

        /// <summary>
        /// Runs only when m_weightThan is above zero; otherwise a manually entered transport charge
        /// stays. Transport is (WeightOne + WeightTwo) × m_weightThan rounded to a whole number.
        /// For example, 12.5 + 7.5 at 0.8 gives 16. The total is then rebuilt the same way as for
        /// insurance.
        /// </summary>
        private void WeightHtml_Blur(object sender, EventArgs e)
        {
            if (!(m_weightThan <= 0m))
            {
                decimal d = HtmlHelp.getValue(htmlEnt.WeightOne).ToDecimal() + HtmlHelp.getValue(htmlEnt.WeightTwo).ToDecimal();
                HtmlHelp.setValue(htmlEnt.TransportCharges, (d * m_weightThan).ToString("0"));
                decimal num = HtmlHelp.getValue(htmlEnt.TransportCharges).ToDecimal() + HtmlHelp.getValue(htmlEnt.DeliveryCharges).ToDecimal() + HtmlHelp.getValue(htmlEnt.AdvanceCharges).ToDecimal() + HtmlHelp.getValue(htmlEnt.InsuranceExpenses).ToDecimal() + HtmlHelp.getValue(htmlEnt.PickUpCharges).ToDecimal();
                HtmlHelp.setValue(htmlEnt.AccountsTotal, num.ToString("F0"));
                htmlEnt.TotalCN.InnerText = htmlDoc.InvokeScript("atoc", new object[1]
                {
                    num
                }).ToString();
            }
        }

        /// <summary>
        /// Same as the weight handler but uses SizeOne, SizeTwo and m_volumeThan. Both handlers
        /// write TransportCharges, so whichever blur fires last sets it.
        /// </summary>
        private void VolumeHtml_Blur(object sender, EventArgs e)
        {
            if (!(m_volumeThan <= 0m))
            {
                decimal d = HtmlHelp.getValue(htmlEnt.SizeOne).ToDecimal() + HtmlHelp.getValue(htmlEnt.SizeTwo).ToDecimal();
                HtmlHelp.setValue(htmlEnt.TransportCharges, (d * m_volumeThan).ToString("0"));
                decimal num = HtmlHelp.getValue(htmlEnt.TransportCharges).ToDecimal() + HtmlHelp.getValue(htmlEnt.DeliveryCharges).ToDecimal() + HtmlHelp.getValue(htmlEnt.AdvanceCharges).ToDecimal() + HtmlHelp.getValue(htmlEnt.InsuranceExpenses).ToDecimal() + HtmlHelp.getValue(htmlEnt.PickUpCharges).ToDecimal();
                HtmlHelp.setValue(htmlEnt.AccountsTotal, num.ToString("F0"));
                htmlEnt.TotalCN.InnerText = htmlDoc.InvokeScript("atoc", new object[1]
                {
                    num
                }).ToString();
            }
        }

        /// <summary>
        /// Looks for clients whose Name exactly equals the typed receiver company, re-reading the
        /// page value for each client. The first match is used.
        /// </summary>
        private void receiver_Blur(object sender, EventArgs e)
        {
            if (ReceiverList == null)
            {
                return;
            }
            IEnumerable<ClientInfo> enumerable = ReceiverList.Where((ClientInfo x) => x.Name == HtmlHelp.getValue(htmlEnt.ReceiverContactCorp));
            if (enumerable.Count() > 0)
            {
                string value = HtmlHelp.getValue(htmlEnt.receiverContactID);
                ClientInfo clientInfo = enumerable.FirstOrDefault();
                // Contact details are copied only when the stored receiverContactID is empty or
                // belongs to another client. Blurring again on the same client therefore keeps any
                // edited contact fields. A copy also refreshes all three area levels from the
                // client's area code.
                if (!(!string.IsNullOrEmpty(value) && clientInfo.ID == Guid.Parse(value)))
                {
                    HtmlHelp.setValue(htmlEnt.receiverContactID, clientInfo.ID.ToString());
                    HtmlHelp.setValue(htmlEnt.ReceiverContactMobile, clientInfo.Mobile);
                    HtmlHelp.setValue(htmlEnt.ReceiverContactName, clientInfo.LinkMan);
                    HtmlHelp.setValue(htmlEnt.ReceiverContactTel, clientInfo.Tel);
                    HtmlHelp.setValue(htmlEnt.ReceiverContactAddress, clientInfo.Address);
                    HtmlHelp.setValue(htmlEnt.receiverAreacode, clientInfo.Areacode.ToString());
                    setReceiverArea(clientInfo.Areacode, 1);
                    setReceiverArea(clientInfo.Areacode, 2);
                    setReceiverArea(clientInfo.Areacode, 3);
                }
            }
            else
            {
                // An unknown company name clears the stored receiver ID and leaves the other
                // contact fields as typed.
                HtmlHelp.setValue(htmlEnt.receiverContactID, string.Empty);
            }
        }

        /// <summary>
        /// Shipper counterpart of receiver_Blur, using ShipperList and the shipper fields, with the
        /// same match, copy and clear rules.
        /// </summary>
        private void shipper_Blur(object sender, EventArgs e)
        {
            if (ShipperList == null)
            {
                return;
            }
            IEnumerable<ClientInfo> enumerable = ShipperList.Where((ClientInfo x) => x.Name == HtmlHelp.getValue(htmlEnt.ShipperContactCorp));
            if (enumerable.Count() > 0)
            {
                string value = HtmlHelp.getValue(htmlEnt.shipperContactID);
                ClientInfo clientInfo = enumerable.FirstOrDefault();
                if (!(!string.IsNullOrEmpty(value) && clientInfo.ID == Guid.Parse(value)))
                {
                    HtmlHelp.setValue(htmlEnt.shipperContactID, clientInfo.ID.ToString());
                    HtmlHelp.setValue(htmlEnt.ShipperContactMobile, clientInfo.Mobile);
                    HtmlHelp.setValue(htmlEnt.ShipperContactName, clientInfo.LinkMan);
                    HtmlHelp.setValue(htmlEnt.ShipperContactTel, clientInfo.Tel);
                    HtmlHelp.setValue(htmlEnt.ShipperContactAddress, clientInfo.Address);
                    HtmlHelp.setValue(htmlEnt.shipperAreacode, clientInfo.Areacode.ToString());
                    setShipperArea(clientInfo.Areacode, 1);
                    setShipperArea(clientInfo.Areacode, 2);
                    setShipperArea(clientInfo.Areacode, 3);
                }
            }
            else
            {
                HtmlHelp.setValue(htmlEnt.shipperContactID, string.Empty);
            }
        }

        /// <summary>
        /// Asks the page script showTabContent to show m_strShipperTableView next to the shipper
        /// company field.
        /// </summary>
        private void shipper_Focus(object sender, EventArgs e)
        {
            htmlDoc.InvokeScript("showTabContent", new object[2]
            {
                htmlEnt.ShipperContactCorp.Id,
                m_strShipperTableView
            });
        }

        /// <summary>
        /// Same as shipper_Focus, for the receiver company field and m_strReceiverTableView.
        /// </summary>
        private void receiver_Focus(object sender, EventArgs e)
        {
            htmlDoc.InvokeScript("showTabContent", new object[2]
            {
                htmlEnt.ReceiverContactCorp.Id,
                m_strReceiverTableView
            });
        }

        /// <summary>
        /// Builds the common-info pick-list from dtGoodsName for this field. The package-type
        /// fields below pass 75 instead of 125.
        /// </summary>
        private void NameOne_Focus(object sender, EventArgs e)
        {
            createCommonInfoTable(dtGoodsName, htmlEnt.NameOne.Id, 125);
        }

        private void NameOne_Blur(object sender, EventArgs e)
        {
        }

        private void NameTwo_Focus(object sender, EventArgs e)
        {
            createCommonInfoTable(dtGoodsName, htmlEnt.NameTwo.Id, 125);
        }

        /// <summary>
        /// Unlike the other blur handlers in this group, which are empty, this one calls the page
        /// script clickTr with 0.
        /// </summary>
        private void NameTwo_Blur(object sender, EventArgs e)
        {
            htmlDoc.InvokeScript("clickTr", new object[1]
            {
                0
            });
        }

        private void UnitTypeOne_Focus(object sender, EventArgs e)
        {
            createCommonInfoTable(dtPackageType, htmlEnt.UnitTypeOne.Id, 75);
        }

        private void UnitTypeOne_Blur(object sender, EventArgs e)
        {
        }

        private void UnitTypeTwo_Focus(object sender, EventArgs e)
        {
            createCommonInfoTable(dtPackageType, htmlEnt.UnitTypeTwo.Id, 75);
        }

        private void UnitTypeTwo_Blur(object sender, EventArgs e)
        {
        }

        private void DeliveryRemark_Focus(object sender, EventArgs e)
        {
            createCommonInfoTable(dtTransferMode, htmlEnt.DeliveryRemark.Id, 125);
        }

        private void DeliveryRemark_Blur(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The shipper's default contact table is offered only while the shipper company field is
        /// empty.
        /// </summary>
        private void ShipperContactName_GotFocus(object sender, HtmlElementEventArgs e)
        {
            if (string.IsNullOrEmpty(HtmlHelp.getValue(htmlEnt.ShipperContactCorp)))
            {
                htmlDoc.InvokeScript("showTabContent", new object[2]
                {
                    htmlEnt.ShipperContactName.Id,
                    m_strShipperDefaluteContactTable
                });
            }
        }

        /// <summary>
        /// The receiver's default contact table is offered only while the receiver company field is
        /// empty.
        /// </summary>
        private void ReceiverContactName_GotFocus(object sender, HtmlElementEventArgs e)
        {
            if (string.IsNullOrEmpty(HtmlHelp.getValue(htmlEnt.ReceiverContactCorp)))
            {
                htmlDoc.InvokeScript("showTabContent", new object[2]
                {
                    htmlEnt.ReceiverContactName.Id,
                    m_strReceiverDefaluteContactTable
                });
            }
        }
    }
}
