/*
 * Builds a consignment bill from the WinForms controls and an embedded HTML form, saves it on a
 * background worker, then reloads the saved bill and shows it in view mode. btnSave_Click
 * validates the input, calls SetConsignBillInfo and hands the bill to wdBWSaveConsignmentInfo.
 * That worker calls the service's Set in modify mode and Add otherwise, and its completed handler
 * turns the returned status code into a message. On success it calls GetConsignmentInfo, whose
 * worker fetches the bill and its lookup lists. The fetch's completed handler stores
 * consignmentbill4D, which SetConsignBillInfo and btnCancel_Click read in modify mode, so a bill
 * must be loaded before either runs in that mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.Ent.Exp;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Business.Eitity;
using TaldaNia.LeasedLine.WinForm.Controls;
using ConsignmentGood = TaldaNia.LeasedLine.Ent.ConsignmentGood;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 送货单录入样式
    /// </summary>
    public partial class ConsignmentInputSample : TaldaNia.LeasedLine.WinForm.UIBase.FormBase
    {
        #region 方法

        #region 数据保存和撤销
        /// <summary>
        /// 获取送货单录入信息
        /// </summary>

        protected ConsignmentBill SetConsignBillInfo(OperationMode opModel)
        {
            // Each call builds a new bill. In modify mode the identity, branch and creator fields
            // are copied from consignmentbill4D, which wdBGetConsignmentInfo_RunWorkerCompleted
            // must already have set; the branch combo boxes are not read in that mode.
            ConsignmentBill consignmentbill = new ConsignmentBill();
            ConsignmentGood consignmentgood = null;
            ConsignmentGood consignmentgood2 = null;
            // CorpSN gets the same fixed text in every mode.
            consignmentbill.CorpSN = "手工单号";
            consignmentbill.Time = Convert.ToDateTime(this.dtpTime.Value);
            // HtmlHelp.getValue reads the named attribute ("value" here) of an element of the
            // embedded HTML form; most fields below are read the same way and trimmed.
            consignmentbill.Carrier = HtmlHelp.getValue(htmlEnt.userName, "value").Trim();
            //获取送货单号以及详情
            if (opModel == OperationMode.修改)
            {
                // Keeping ID, SN, the sync fields and the creator fields from the loaded bill
                // means an edit carries them into Set unchanged.
                consignmentbill.ID = consignmentbill4D.ID;
                consignmentbill.SN = consignmentbill4D.SN;
                consignmentbill.DownLoadFrom = consignmentbill4D.DownLoadFrom;
                consignmentbill.UploadTo = consignmentbill4D.UploadTo;
                consignmentbill.CorporationID = consignmentbill4D.CorporationID;
                consignmentbill.AddTime = consignmentbill4D.AddTime;
                consignmentbill.RealName = consignmentbill4D.RealName;
                consignmentbill.UserName = consignmentbill4D.UserName;
                consignmentbill.UserID = consignmentbill4D.UserID;
                consignmentbill.ParentBranchInfoIDStart = consignmentbill4D.ParentBranchInfoIDStart;
                consignmentbill.ParentBranchInfoNameStart = consignmentbill4D.ParentBranchInfoNameStart;
                consignmentbill.ParentBranchInfoIDEnd = consignmentbill4D.ParentBranchInfoIDEnd;
                consignmentbill.ParentBranchInfoNameEnd = consignmentbill4D.ParentBranchInfoNameEnd;
                // Chooses which stored good fills the "One" fields. If Goods[0] has an empty Name,
                // then k=1 and t=0. For example, Goods = [{Name=""}, {Name="Box"}] makes
                // consignmentgood the "Box" entry and consignmentgood2 the empty one. Goods must
                // hold at least two entries, and the existing good objects are reused and
                // overwritten below.
                int k = string.IsNullOrEmpty(consignmentbill4D.Goods[0].Name) ? 1 : 0;
                int t = k == 0 ? 1 : 0;
                consignmentgood = consignmentbill4D.Goods[k];
                consignmentgood2 = consignmentbill4D.Goods[t];
                consignmentbill.IsSell = consignmentbill4D.IsSell;
                consignmentbill.State = consignmentbill4D.State;
                consignmentbill.Stowaged = consignmentbill4D.Stowaged;
                consignmentbill.DelFlag = consignmentbill4D.DelFlag;
            }
            else
            {
                // New bills take their SN from txtCreateSN and their creator fields from
                // AppContext.User.
                consignmentbill.SN = this.txtCreateSN.Text.Trim();
                consignmentbill.CorporationID = AppContext.User.CorporationID;
                consignmentbill.AddTime = AppContext.CurrentTime;
                consignmentbill.RealName = AppContext.User.EmployeeName;
                consignmentbill.UserName = AppContext.User.U_UserName;
                consignmentbill.UserID = AppContext.User.ID;
                // The null check skips an unselected combo. Guid.Parse throws if the selected
                // value is not GUID text.
                if (this.cboParentBranchInfoIDEnd.SelectedValue != null)
                {
                    Guid branchGuid = Guid.Parse(this.cboParentBranchInfoIDEnd.SelectedValue.ToString());
                    string text = this.cboParentBranchInfoIDEnd.Text;
                    consignmentbill.ParentBranchInfoIDEnd = branchGuid;
                    consignmentbill.ParentBranchInfoNameEnd = text;
                    // The entry with Guid.Empty and the name "[转运]" is the one that
                    // wdBGetConsignmentInfo_DoWork appends to ParentEndBranchList. Choosing it
                    // marks the bill as sold (IsSell = 是); any other choice leaves IsSell at its
                    // default.
                    if (branchGuid == Guid.Empty && text == "[转运]")
                    {
                        consignmentbill.IsSell = ConsignmentBillIsSell.是;
                    }
                }
                if (this.cboParentbranchInfoIDStart.SelectedValue != null)
                {
                    consignmentbill.ParentBranchInfoIDStart = Guid.Parse(this.cboParentbranchInfoIDStart.SelectedValue.ToString());
                    consignmentbill.ParentBranchInfoNameStart = this.cboParentbranchInfoIDStart.Text;
                }
                // Two blank goods are created, so a new bill always carries exactly two goods,
                // even when the second row of the form is empty.
                consignmentgood = new ConsignmentGood
                {
                    DelFlag = DelFlags.未删除,
                    AddTime = AppContext.CurrentTime,
                    RealName = AppContext.User.EmployeeName,
                    UserName = AppContext.User.U_UserName,
                    UserID = AppContext.User.ID,
                    CorporationID = AppContext.User.CorporationID
                };
                consignmentgood2 = new ConsignmentGood
                {
                    DelFlag = DelFlags.未删除,
                    AddTime = AppContext.CurrentTime,
                    RealName = AppContext.User.EmployeeName,
                    UserName = AppContext.User.U_UserName,
                    UserID = AppContext.User.ID,
                    CorporationID = AppContext.User.CorporationID
                };
                // New bills start as entered (录入), not stowed (未配载) and not deleted.
                consignmentbill.State = ConsignmentBillStates.录入;
                consignmentbill.Stowaged = ConsignmentBillStowageds.未配载;
                consignmentbill.DelFlag = DelFlags.未删除;
            }
            // Fee fields are parsed with ToDecimal, with 0m passed as the fallback.
            consignmentbill.TransportCharges = HtmlHelp.getValue(htmlEnt.TransportCharges, "value").Trim().ToDecimal(0m);
            consignmentbill.PickUpCharges = HtmlHelp.getValue(htmlEnt.PickUpCharges, "value").Trim().ToDecimal(0m);
            consignmentbill.DeliveryCharges = HtmlHelp.getValue(htmlEnt.DeliveryCharges, "value").Trim().ToDecimal(0m);
            consignmentbill.InsuranceExpenses = HtmlHelp.getValue(htmlEnt.InsuranceExpenses, "value").Trim().ToDecimal(0m);
            consignmentbill.AdvanceCharges = HtmlHelp.getValue(htmlEnt.AdvanceCharges, "value").Trim().ToDecimal(0m);
            consignmentbill.CareOfCharges = HtmlHelp.getValue(htmlEnt.CareOfCharges, "value").Trim().ToDecimal(0m);
            consignmentbill.CashPayment = HtmlHelp.getValue(htmlEnt.CashPayment, "value").Trim().ToDecimal(0m);
            consignmentbill.ReceiptPayment = HtmlHelp.getValue(htmlEnt.ReceiptPayment, "value").Trim().ToDecimal(0m);
            consignmentbill.DeliveryPayment = HtmlHelp.getValue(htmlEnt.DeliveryPayment, "value").Trim().ToDecimal(0m);
            consignmentbill.MonthlyPayment = HtmlHelp.getValue(htmlEnt.MonthlyPayment, "value").Trim().ToDecimal(0m);
            consignmentbill.KickbackCashPayment = HtmlHelp.getValue(htmlEnt.KickbackCashPayment, "value").Trim().ToDecimal(0m);
            consignmentbill.KickbackReceiptPayment = HtmlHelp.getValue(htmlEnt.KickbackReceiptPayment, "value").Trim().ToDecimal(0m);
            // The "One" inputs go to the first good and the "Two" inputs to the second; in modify
            // mode the k/t choice above decides which stored good is first.
            consignmentgood.Amount = HtmlHelp.getValue(htmlEnt.AmountOne, "value").Trim().ToInt(0);
            consignmentgood.InsuranceAmount = HtmlHelp.getValue(htmlEnt.InsuranceAmountOne, "value").Trim().ToDecimal(0m);
            consignmentgood.Name = HtmlHelp.getValue(htmlEnt.NameOne, "value").Trim();
            consignmentgood.Size = HtmlHelp.getValue(htmlEnt.SizeOne, "value").Trim().ToDecimal(0m);
            consignmentgood.UnitType = HtmlHelp.getValue(htmlEnt.UnitTypeOne, "value").Trim();
            consignmentgood.Weight = HtmlHelp.getValue(htmlEnt.WeightOne, "value").Trim().ToDecimal(0m);
            consignmentgood2.Amount = HtmlHelp.getValue(htmlEnt.AmountTwo, "value").Trim().ToInt(0);
            consignmentgood2.InsuranceAmount = HtmlHelp.getValue(htmlEnt.InsuranceAmountTwo, "value").Trim().ToDecimal(0m);
            consignmentgood2.Name = HtmlHelp.getValue(htmlEnt.NameTwo, "value").Trim();
            consignmentgood2.Size = HtmlHelp.getValue(htmlEnt.SizeTwo, "value").Trim().ToDecimal(0m);
            consignmentgood2.UnitType = HtmlHelp.getValue(htmlEnt.UnitTypeTwo, "value").Trim();
            consignmentgood2.Weight = HtmlHelp.getValue(htmlEnt.WeightTwo, "value").Trim().ToDecimal(0m);
            // This list replaces Goods entirely, so the order of consignmentgood and
            // consignmentgood2 here is the order that is saved.
            List<ConsignmentGood> list = new List<ConsignmentGood>();
            list.Add(consignmentgood);
            list.Add(consignmentgood2);
            consignmentbill.Goods = list;
            string text2 = HtmlHelp.getValue(htmlEnt.ReceiverContactCorp, "value").Trim();
            string text3 = HtmlHelp.getValue(htmlEnt.receiverContactID, "value").Trim();
            // The receiver ID comes from a hidden field. When it is empty, a new GUID is
            // generated; otherwise Guid.Parse is used, which throws on non-GUID text. This method
            // runs on the UI thread from btnSave_Click, outside the worker's try block.
            consignmentbill.Receiver = new ClientInfo
            {
                ID = (string.IsNullOrEmpty(text3) ? Guid.NewGuid() : Guid.Parse(text3)),
                Areacode = HtmlHelp.getValue(htmlEnt.receiverAreacode, "value").Trim(),
                ClientType = (int)ClientTypes.Receiver,
                HelpCode = SpellsHelpers.GetSpells(text2),
                Tel = HtmlHelp.getValue(htmlEnt.ReceiverContactTel, "value").Trim(),
                Name = text2,
                Mobile = HtmlHelp.getValue(htmlEnt.ReceiverContactMobile, "value").Trim(),
                Address = HtmlHelp.getValue(htmlEnt.ReceiverContactAddress, "value").Trim(),
                DelFlag = DelFlags.未删除,
                AddTime = AppContext.CurrentTime,
                RealName = AppContext.User.EmployeeName,
                UserName = AppContext.User.U_UserName,
                UserID = AppContext.User.ID,
                CorporationID = AppContext.User.CorporationID,
                LinkMan = HtmlHelp.getValue(htmlEnt.ReceiverContactName, "value").Trim()
            };
            // The receiver contact values are also stored directly on the bill, next to the
            // Receiver client object.
            consignmentbill.ReceiverContactCorp = text2;
            consignmentbill.ReceiverContactName = HtmlHelp.getValue(htmlEnt.ReceiverContactName, "value").Trim();
            consignmentbill.ReceiverContactTel = HtmlHelp.getValue(htmlEnt.ReceiverContactTel, "value").Trim();
            consignmentbill.ReceiverContactMobile = HtmlHelp.getValue(htmlEnt.ReceiverContactMobile, "value").Trim();
            consignmentbill.ReceiverContactAddress = HtmlHelp.getValue(htmlEnt.ReceiverContactAddress, "value").Trim();
            // ReceiverContactArea holds the area code from receiverAreacode, the same value used
            // for the client's Areacode.
            string text4 = HtmlHelp.getValue(htmlEnt.receiverAreacode, "value").Trim();
            consignmentbill.ReceiverContactArea = text4;
            string text5 = HtmlHelp.getValue(htmlEnt.ShipperContactCorp, "value").Trim();
            string text6 = HtmlHelp.getValue(htmlEnt.shipperContactID, "value").Trim();
            // The shipper is built the same way as the receiver, using the shipper fields and
            // ClientTypes.Shipper.
            consignmentbill.Shipper = new ClientInfo
            {
                ID = (string.IsNullOrEmpty(text6) ? Guid.NewGuid() : Guid.Parse(text6)),
                Areacode = HtmlHelp.getValue(htmlEnt.shipperAreacode, "value").Trim(),
                ClientType = (int)ClientTypes.Shipper,
                HelpCode = SpellsHelpers.GetSpells(text5),
                Tel = HtmlHelp.getValue(htmlEnt.ShipperContactTel, "value").Trim(),
                Name = text5,
                Mobile = HtmlHelp.getValue(htmlEnt.ShipperContactMobile, "value").Trim(),
                Address = HtmlHelp.getValue(htmlEnt.ShipperContactAddress, "value").Trim(),
                DelFlag = DelFlags.未删除,
                AddTime = AppContext.CurrentTime,
                RealName = AppContext.User.EmployeeName,
                UserName = AppContext.User.U_UserName,
                UserID = AppContext.User.ID,
                CorporationID = AppContext.User.CorporationID,
                LinkMan = HtmlHelp.getValue(htmlEnt.ShipperContactName, "value").Trim()
            };
            consignmentbill.ShipperContactCorp = text5;
            consignmentbill.ShipperContactName = HtmlHelp.getValue(htmlEnt.ShipperContactName, "value").Trim();
            consignmentbill.ShipperContactTel = HtmlHelp.getValue(htmlEnt.ShipperContactTel, "value").Trim();
            consignmentbill.ShipperContactMobile = HtmlHelp.getValue(htmlEnt.ShipperContactMobile, "value").Trim();
            string text7 = HtmlHelp.getValue(htmlEnt.shipperAreacode, "value").Trim();
            consignmentbill.ShipperContactArea = text7;
            consignmentbill.ShipperContactAddress = HtmlHelp.getValue(htmlEnt.ShipperContactAddress, "value").Trim();
            consignmentbill.DeliveryRemark = HtmlHelp.getValue(htmlEnt.DeliveryRemark, "value").Trim();
            // Urgent reads the checkbox's "checked" attribute; anything that ToBool(false) does
            // not treat as true gives 否.
            consignmentbill.Urgent = ((!HtmlHelp.getValue(htmlEnt.Urgent, "checked").ToBool(false)) ? ConsignmentBillUrgents.否 : ConsignmentBillUrgents.是);
            consignmentbill.ReceiptMailCount = HtmlHelp.getValue(htmlEnt.ReceiptMailCount, "value").Trim().ToInt(0);
            consignmentbill.ReceiptCount = HtmlHelp.getValue(htmlEnt.ReceiptCount, "value").Trim().ToInt(0);
            consignmentbill.Remark = HtmlHelp.getValue(htmlEnt.Remark, "value").Trim();
            // The area display names are built by chaining province, city and county through
            // AreaNameDistinct.
            consignmentbill.ShipperContactAreaName = HtmlHelp.getValue(htmlEnt.shipperProvince, "value").AreaNameDistinct(HtmlHelp.getValue(htmlEnt.shipperCity, "value")).AreaNameDistinct(HtmlHelp.getValue(htmlEnt.shipperCounty, "value"));
            consignmentbill.ReceiverContactAreaName = HtmlHelp.getValue(htmlEnt.receiverProvince, "value").AreaNameDistinct(HtmlHelp.getValue(htmlEnt.receiverCity, "value")).AreaNameDistinct(HtmlHelp.getValue(htmlEnt.receivercounty, "value"));
            return consignmentbill;
        }
        /// <summary>
        /// 保存录单信息
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The HTML dialog is hidden before validation, so it closes even when validation fails
            // and nothing is saved.
            this.htmlDoc.InvokeScript("hideDialog");
            if (!ValidateInput())
                return;
            // Only one save can run at a time. The bill is built here on the UI thread, because it
            // reads controls, and is passed to the worker as its argument.
            if (!this.wdBWSaveConsignmentInfo.IsBusy)
            {
                ConsignmentBill info = this.SetConsignBillInfo(this.CurOperationModel);
                this.wdBWSaveConsignmentInfo.RunWorkerAsync(info);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }



        /// <summary>
        /// Any exception from the branch-name update or the save is caught and turned into
        /// Cancel. The completed handler then shows it as a network error. A failed exchange
        /// notification does not discard the saved result.
        /// </summary>
        private void wdBWSaveConsignmentInfo_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The "as" cast gives null for any other argument type. The next line then throws,
                // and the outer catch turns that into Cancel.
                ConsignmentBill consignmentBill = e.Argument as ConsignmentBill;
                var localUsrsHelp = new LocalUsrsHelp();

                // Branch names are stored locally before the service call, so they are kept even
                // if the save fails.
                localUsrsHelp.SetUsersBranchInfoName(AppContext.User.ID, consignmentBill.ParentBranchInfoNameStart, consignmentBill.ParentBranchInfoNameEnd);
                // newConsignmentbill is assigned before the save, whatever its outcome.
                this.newConsignmentbill = consignmentBill;
                if (this.CurOperationModel == OperationMode.修改)
                {
                    // Set's result is unboxed as an int status in the completed handler.
                    e.Result = this.consignmentbillService.Set(consignmentBill, this.IsModifyCostInformation);
                }
                else
                {
                    // Add's result is read as IDAndState<string>, whose ID and State the completed
                    // handler uses.
                    e.Result = this.consignmentbillService.Add(consignmentBill, false);

                    // The exchange notification is sent only when an exchange code is configured.
                    // It targets the trace center address and uses the ID returned by Add.
                    if (!string.IsNullOrEmpty(AppContext.ExchangeCode))
                    {
                        IDAndState<string> iDAndState = e.Result as IDAndState<string>;
                        string id = iDAndState.ID;
                        ExchangeArag exchangeArag = new ExchangeArag
                        {
                            ExchangeCode = AppContext.ExchangeCode,
                            SendType = ExchangeSendType.SendById,
                            ToAddress = new string[]
                            {
                            Ent.Exchange.CenterAddress.TraceAddress
                            }
                        };
                        try
                        {
                            exBussinessBll.AddConsignmentFlowRateLogBack(exchangeArag, id, AppContext.GetGZActionType(ActionTypeSet.UploadToCenter));
                        }
                        catch (Exception)
                        {
                        }
                    }

                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Reading e.Result on a cancelled run throws InvalidOperationException, so the early
        /// return on Cancelled must come first.
        /// </summary>
        private void wdBWSaveConsignmentInfo_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }

            // In modify mode the result is an int status: 1 means success, and 0 and the negative
            // codes each map to a specific message.
            if (this.CurOperationModel == OperationMode.修改)
            {
                // The (int) unboxing cast requires Set to have returned a boxed int.
                switch ((int)e.Result)
                {
                    case 0:
                        MessageLanguage.ShowSuccess("BusinessManage_FrmGoodsTranckInfo_SaveError");
                        return;
                    // Only when the user confirms with OK are the area and common info saved
                    // locally and the bill reloaded by CurSN. Otherwise the code breaks out and
                    // the form stays as it is.
                    case 1:
                        if (MessageLanguage.ShowSuccess("BusinessManage_UCAddWatbill_AddSucess") == DialogResult.OK)
                        {
                            SaveAreaToLacal();
                            SaveCommonInfoToLacal();
                            GetConsignmentInfo(this.CurSN);
                            return;
                        }
                        break;
                    case -1:
                        MessageLanguage.ShowError("BusinessManage_UCAddWatbill_AddFailed");
                        return;
                    case -2:
                        MessageLanguage.ShowError("BusinessManage_UCAddWatbill_ModifyChargeOff");
                        return;
                    // -3 marks the bill as deleted. The form keeps the message and turns the pink
                    // that btnCancel_Click also uses for deleted bills.
                    case -3:
                        MessageLanguage.ShowError("BusinessManage_UCAddWatbill_ModifyDel");
                        this.BackColor = Color.FromArgb(255, 178, 181);
                        break;
                    case -4:
                        MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranch");
                        return;
                    case -5:
                        MessageLanguage.ShowError("BusinessManage_UCAddWatbill_ModifyGoods");
                        break;
                    case -6:
                        MessageLanguage.ShowError("BusinessManage_UCAddWatbill_ModifyBaseInfo");
                        return;
                    case -7:
                        MessageBox.Show("托运单当前状态不允许修改托运货物信息", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    default:
                        MessageLanguage.ShowNetworkError();
                        return;
                }
            }
            else
            {
                // In add mode the result is an IDAndState<string>. State -8 means a duplicate SN,
                // and 1 means success.
                IDAndState<string> iDAndState = e.Result as IDAndState<string>;
                switch (iDAndState.State)
                {
                    case -8:
                        MessageBox.Show("托运单号已经存在,不可重复", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    case 0:
                        MessageLanguage.ShowSuccess("BusinessManage_FrmGoodsTranckInfo_SaveError");
                        return;
                    case 1:
                        if (MessageLanguage.ShowSuccess("BusinessManage_UCAddWatbill_AddSucess") == DialogResult.OK)
                        {
                            SaveAreaToLacal();
                            SaveCommonInfoToLacal();
                            // The returned ID becomes CurSN and the label text before the reload,
                            // so later reloads use the new bill's SN.
                            this.CurSN = iDAndState.ID;
                            this.lblSN.Text = iDAndState.ID;
                            GetConsignmentInfo(iDAndState.ID);
                            return;
                        }
                        break;
                    case -1:
                        MessageLanguage.ShowError("BusinessManage_UCAddWatbill_AddFailed");
                        return;
                    // Any state not listed shows the same save-error text as 0.
                    default:
                        {
                            MessageLanguage.ShowSuccess("BusinessManage_FrmGoodsTranckInfo_SaveError");
                            return;
                        }
                }
            }
        }
        /// <summary>
        /// 获取送货单信息
        /// </summary>
        private void GetConsignmentInfo(string sn)
        {
            // A busy fetch worker is not queued; the user only sees the busy message.
            if (!this.wdBGetConsignmentInfo.IsBusy)
            {
                this.wdBGetConsignmentInfo.RunWorkerAsync(sn);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        private void wdBGetConsignmentInfo_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The cached city and county area lists are cleared before the bill is fetched again.
            this.m_listShipperCityArea = null;
            this.m_listShipperCountryArea = null;
            this.m_listReceiveCityArea = null;
            this.m_listReceiveCountryArea = null;
            // The bill is fetched by the SN passed in as the worker argument.
            ConsignmentInputIniExp consignmetInputExp = this.consignmentbillService.GetConsignmetInputExp(e.Argument.ToString(), false, Guid.Empty);
            // A null fetch leaves e.Result null, which the completed handler reports as "托运单不存在".
            if (consignmetInputExp == null)
            {
                return;
            }
            e.Result = consignmetInputExp.consignmentbill4D;
            IList<BranchInfo> ls = consignmetInputExp.branchInfoList;
            // The start branch list takes the raw list, which may be null. The end list takes a
            // copy (ToList) plus the "[转运]" entry with Guid.Empty, so the start list does not gain
            // that entry.
            ParentStartBranchList = ls;
            if (ls == null)
            {
                ls = new List<BranchInfo>();
            }
            ls = ls.ToList();
            ls.Add(new BranchInfo
            {
                Name = "[转运]",
                ID = Guid.Empty
            });
            ParentEndBranchList = ls;
            ShipperList = consignmetInputExp.ShipperList;
            ReceiverList = consignmetInputExp.ReceiverList;
            ProvisionModel = consignmetInputExp.ProvisionModel;
            ParaSetModel = consignmetInputExp.ParaSetModel;
        }
        private void wdBGetConsignmentInfo_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // This DoWork has no try block, so service exceptions arrive here as e.Error.
            if (e.Cancelled || e.Error != null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // The type check also covers a null result from a bill that was not found.
            if (!(e.Result is ConsignmentBill4D))
            {
                MessageBox.Show("托运单不存在", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.consignmentbill4D = (e.Result as ConsignmentBill4D);
            // Recently used areas are filtered to codes that are one or two characters long after
            // trailing zeros are trimmed. For example, "110000" becomes "11" (kept) and "110100"
            // becomes "1101" (dropped). The newest 10 are kept.
            this.m_LatesUsedArealist = this.areaService.GetLatesUseArea();
            if (this.m_LatesUsedArealist != null)
            {
                this.m_lastListProArea = this.m_LatesUsedArealist.Where(r => r.Code.TrimEnd(new char[]
                {
                    '0'
                }).Length == 2 || r.Code.TrimEnd(new char[]
                {
                    '0'
                }).Length == 1).OrderByDescending(r => r.add_Time).Take(10).ToList<AreaModel>();
            }
            // 货物名称
            dtGoodsName=commoninfoService.GetCommonInfoByType(1, AppContext.User.CorporationID);
            // 包装方式,
            dtPackageType = commoninfoService.GetCommonInfoByType(2, AppContext.User.CorporationID);
            // 运输方式
            dtTransferMode = commoninfoService.GetCommonInfoByType(3, AppContext.User.CorporationID);

            // After a load the form switches to view mode, is made read-only and has cost
            // modification reset to false.
            this.ConsignMentID = consignmentbill4D.ID;
            SaveChaged = true;
            this.IsModifyCostInformation = false;
            this.CurOperationModel = OperationMode.查看;
            this.BackIsNeedRefurbish = true;
            this.SetReadOnly();
            this.SetButtonEnable(AddPermissions, EditPermissions, false, false, InvalidPermissions);
            // Listeners are told the SN of the loaded bill and that the form is now in view mode.
            if (OnSaveDataAfter != null)
            {
                OnSaveDataAfter.Invoke(consignmentbill4D.SN, OperationMode.查看, string.Empty);
            }
        }

        #endregion


        /// <summary>
        /// 重置页面
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clicking the HTML reset clears the form. isChange and the amount-in-words text are
            // then set back explicitly.
            htmlEnt.reset.InvokeMember("click");
            this.dtpTime.Text = string.Empty;
            HtmlHelp.setValue(htmlEnt.isChange, "0", "value");
            HtmlHelp.setValue(htmlEnt.TotalCN, "零元整", "innerText");
            // In modify mode the form is refilled from consignmentbill4D. setReceiverArea and
            // setShipperArea are each called once with 1, 2 and 3.
            if (this.CurOperationModel == OperationMode.修改)
            {
                this.dtpTime.Text = consignmentbill4D.Time.ToShortDateString();
                HtmlHelp.setValue(htmlEnt.userName, consignmentbill4D.Carrier, "value");

                htmlEnt.setModifyInitData(this.consignmentbill4D);
                //收货方
                this.setReceiverArea(this.consignmentbill4D.ReceiverContactArea, 1);
                this.setReceiverArea(this.consignmentbill4D.ReceiverContactArea, 2);
                this.setReceiverArea(this.consignmentbill4D.ReceiverContactArea, 3);

                //发货方
                this.setShipperArea(this.consignmentbill4D.ShipperContactArea, 1);
                this.setShipperArea(this.consignmentbill4D.ShipperContactArea, 2);
                this.setShipperArea(this.consignmentbill4D.ShipperContactArea, 3);
                this.SetReadOnly();
            }
            else
            {
                // Outside modify mode only the carrier is prefilled, with the current employee's
                // name.
                HtmlHelp.setValue(htmlEnt.userName, AppContext.User.EmployeeName, "value");
            }
            // consignmentbill4D can be null before any bill has been loaded. A deleted bill keeps
            // the pink background; every other case resets it to white.
            if (consignmentbill4D != null && consignmentbill4D.DelFlag == DelFlags.已删除)
            {
                this.BackColor = Color.FromArgb(255, 178, 181);
                return;
            }
            this.BackColor = Color.White;
        }
        #endregion
    }
}
