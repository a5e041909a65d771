/*
 * Collects the HTML-hosted consignment entry form into a ConsignmentBill, saves it on a background
 * worker, then reloads the saved bill on a second worker and switches the form to read-only view.
 * btnSave_Click validates the form and builds the bill on the UI thread with SetConsignBillInfo.
 * It hands the finished bill to wdBWSaveConsignmentInfo, whose DoWork calls the service's Set in
 * edit mode or Add otherwise, and whose completed handler maps the returned code to a message. On
 * success, GetConsignmentInfo starts wdBGetConsignmentInfo to fetch the bill and its station and
 * client lists. The field consignmentbill4D holds the loaded bill, which edit-mode assembly and
 * btnCancel_Click both read, and CurOperationModel is read on both threads.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.UIBase;
using ConsignmentGood = TaldaNia.LeasedLine.Ent.ConsignmentGood;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 开单    回单录入
    /// </summary>
    /// <remarks>使用HTML标签流布局进行输入</remarks>
    public partial class ConsignmentInput : FormBase
    {
        #region 公共成员
        /// <summary>
        /// 托运单业务实体信息组装
        /// </summary>
        /// <param name="opModel">操作模式，修改，增加</param>
        /// <returns>托运单业务实体</returns>
        protected ConsignmentBill SetConsignBillInfo(OperationMode opModel)
        {
            // A new bill is built on each call, but in edit mode the two goods objects are taken
            // from consignmentbill4D.Goods, so the loaded goods themselves receive the form
            // values.
            ConsignmentBill billInfo = new ConsignmentBill();
            ConsignmentGood goodOne = null;
            ConsignmentGood goodTwo = null;

            //托运单公共部分数据
            billInfo.CorpSN = "手工单号";
            billInfo.Time = Convert.ToDateTime(dtpTime.Value);
            // Carrier comes from the HTML userName input, which btnCancel_Click fills with the
            // loaded carrier or the current employee name.
            billInfo.Carrier = HtmlHelp.getValue(htmlEnt.userName, "value").Trim();
            // Edit mode copies identity, owner and status fields and the start and end stations from the
            // loaded bill. The station combo boxes are not read in this mode.
            if (opModel == OperationMode.修改)
            {
                // ID and SN come from the loaded bill, not from txtCreateSN, so the serial number
                // cannot be changed while editing.
                billInfo.ID = consignmentbill4D.ID;
                billInfo.SN = consignmentbill4D.SN;
                billInfo.DownLoadFrom = consignmentbill4D.DownLoadFrom;
                billInfo.UploadTo = consignmentbill4D.UploadTo;
                billInfo.CorporationID = consignmentbill4D.CorporationID;
                billInfo.AddTime = consignmentbill4D.AddTime;
                billInfo.RealName = consignmentbill4D.RealName;
                billInfo.UserName = consignmentbill4D.UserName;
                billInfo.UserID = consignmentbill4D.UserID;

                //始发站和目的站在读取数据时一并进行了赋值
                billInfo.ParentBranchInfoIDStart = consignmentbill4D.ParentBranchInfoIDStart;
                billInfo.ParentBranchInfoNameStart = consignmentbill4D.ParentBranchInfoNameStart;
                billInfo.ParentBranchInfoIDEnd = consignmentbill4D.ParentBranchInfoIDEnd;
                billInfo.ParentBranchInfoNameEnd = consignmentbill4D.ParentBranchInfoNameEnd;

                // Goods must hold at least two entries here. Example: Goods[0].Name is "" and
                // Goods[1].Name is "Box", so firstGoodNumber is 1 and secondGoodNumber is 0.
                // goodOne then refers to Goods[1], and form row one is written into it.
                int firstGoodNumber = string.IsNullOrEmpty(consignmentbill4D.Goods[0].Name) ? 1 : 0;//从表格读取的第一项不为空,则要把数据填写到第一条中，否则填入到第二行。
                int secondGoodNumber = firstGoodNumber == 0 ? 1 : 0;

                goodOne = consignmentbill4D.Goods[firstGoodNumber];
                goodTwo = consignmentbill4D.Goods[secondGoodNumber];

                // Sale type, load state, stowage state and delete flag are kept from the loaded
                // bill, so the transfer check on the end-station combo is not applied when
                // editing.
                billInfo.IsSell = consignmentbill4D.IsSell;
                billInfo.State = consignmentbill4D.State;
                billInfo.Stowaged = consignmentbill4D.Stowaged;
                billInfo.DelFlag = consignmentbill4D.DelFlag;
            }
            else
            {
                // A new bill takes its serial number from txtCreateSN as typed, trimmed; it can be
                // empty.
                billInfo.SN = txtCreateSN.Text.Trim();
                //托运单基础信息部门数据
                billInfo.CorporationID = AppContext.User.CorporationID;
                // Owner and audit fields for a new bill come from the logged-in user in AppContext
                // and the current time.
                billInfo.AddTime = AppContext.CurrentTime;
                billInfo.RealName = AppContext.User.EmployeeName;
                billInfo.UserName = AppContext.User.U_UserName;
                billInfo.UserID = AppContext.User.ID;
                //目的站发货站是最后输入结果，防止下拉项重新赋值，所以暂时保存的到界面上。
                if (cboParentBranchInfoIDEnd.SelectedValue != null)
                {
                    // Guid.Parse throws FormatException if the selected value is not a GUID
                    // string; the exception is not caught in this method.
                    Guid endID = Guid.Parse(cboParentBranchInfoIDEnd.SelectedValue.ToString());
                    string endName = cboParentBranchInfoIDEnd.Text;
                    billInfo.ParentBranchInfoIDEnd = endID;
                    billInfo.ParentBranchInfoNameEnd = endName;
                    // This matches the entry with Guid.Empty and the "[转运]" text that
                    // wdBGetConsignmentInfo_DoWork appends to the end-station list. Any other
                    // station leaves IsSell unassigned in new mode.
                    if (endID == Guid.Empty && endName == "[转运]")
                    {
                        billInfo.IsSell = ConsignmentBillIsSell.转运;
                    }
                }
                // With no start station selected, the start ID and name keep the bill's defaults.
                if (cboParentbranchInfoIDStart.SelectedValue != null)
                {
                    billInfo.ParentBranchInfoIDStart = Guid.Parse(cboParentbranchInfoIDStart.SelectedValue.ToString());
                    billInfo.ParentBranchInfoNameStart = cboParentbranchInfoIDStart.Text;
                }
                // Both goods rows are created even when blank, so a new bill always saves a Goods
                // list of exactly two entries.
                goodOne = new ConsignmentGood()
                {
                    DelFlag = DelFlags.未删除,
                    AddTime = AppContext.CurrentTime,
                    RealName = AppContext.User.EmployeeName,
                    UserName = AppContext.User.U_UserName,
                    UserID = AppContext.User.ID,
                    CorporationID = AppContext.User.CorporationID
                };
                goodTwo = new ConsignmentGood()
                {
                    DelFlag = DelFlags.未删除,
                    AddTime = AppContext.CurrentTime,
                    RealName = AppContext.User.EmployeeName,
                    UserName = AppContext.User.U_UserName,
                    UserID = AppContext.User.ID,
                    CorporationID = AppContext.User.CorporationID
                };
                //默认值
                billInfo.State = ConsignmentBillStates.未装车;
                billInfo.Stowaged = ConsignmentBillStowageds.未装货;
                billInfo.DelFlag = DelFlags.未删除;
            }
            //托运费用
            billInfo.TransportCharges = HtmlHelp.getValue(htmlEnt.TransportCharges, "value").Trim().ToDecimal(0);
            billInfo.PickUpCharges = HtmlHelp.getValue(htmlEnt.PickUpCharges, "value").Trim().ToDecimal(0);
            billInfo.DeliveryCharges = HtmlHelp.getValue(htmlEnt.DeliveryCharges, "value").Trim().ToDecimal(0);
            billInfo.InsuranceExpenses = HtmlHelp.getValue(htmlEnt.InsuranceExpenses, "value").Trim().ToDecimal(0);
            billInfo.AdvanceCharges = HtmlHelp.getValue(htmlEnt.AdvanceCharges, "value").Trim().ToDecimal(0);
            billInfo.CareOfCharges = HtmlHelp.getValue(htmlEnt.CareOfCharges, "value").Trim().ToDecimal(0);
            //付款方式
            billInfo.CashPayment = HtmlHelp.getValue(htmlEnt.CashPayment, "value").Trim().ToDecimal(0);
            billInfo.ReceiptPayment =HtmlHelp.getValue(htmlEnt.ReceiptPayment, "value").Trim().ToDecimal(0);
            billInfo.DeliveryPayment = HtmlHelp.getValue(htmlEnt.DeliveryPayment, "value").Trim().ToDecimal(0);
            billInfo.MonthlyPayment = HtmlHelp.getValue(htmlEnt.MonthlyPayment, "value").Trim().ToDecimal(0);
            //返款方式
            billInfo.KickbackCashPayment = HtmlHelp.getValue(htmlEnt.KickbackCashPayment, "value").Trim().ToDecimal(0);
            billInfo.KickbackReceiptPayment = HtmlHelp.getValue(htmlEnt.KickbackReceiptPayment, "value").Trim().ToDecimal(0);
            //托运的物品信息
            goodOne.Amount = HtmlHelp.getValue(htmlEnt.AmountOne, "value").Trim().ToInt(0);
            goodOne.InsuranceAmount = HtmlHelp.getValue(htmlEnt.InsuranceAmountOne, "value").Trim().ToDecimal(0);
            goodOne.Name = HtmlHelp.getValue(htmlEnt.NameOne, "value").Trim();
            goodOne.Size = HtmlHelp.getValue(htmlEnt.SizeOne, "value").Trim().ToDecimal(0);
            goodOne.UnitType = HtmlHelp.getValue(htmlEnt.UnitTypeOne, "value").Trim();
            goodOne.Weight = HtmlHelp.getValue(htmlEnt.WeightOne, "value").Trim().ToDecimal(0);
            goodTwo.Amount = HtmlHelp.getValue(htmlEnt.AmountTwo, "value").Trim().ToInt(0);
            goodTwo.InsuranceAmount = HtmlHelp.getValue(htmlEnt.InsuranceAmountTwo, "value").Trim().ToDecimal(0);
            goodTwo.Name = HtmlHelp.getValue(htmlEnt.NameTwo, "value").Trim();
            goodTwo.Size = HtmlHelp.getValue(htmlEnt.SizeTwo, "value").Trim().ToDecimal(0);
            goodTwo.UnitType = HtmlHelp.getValue(htmlEnt.UnitTypeTwo, "value").Trim();
            goodTwo.Weight = HtmlHelp.getValue(htmlEnt.WeightTwo, "value").Trim().ToDecimal(0);
            // 保存物品信息在托运单中
            billInfo.Goods = new System.Collections.Generic.List<ConsignmentGood>() { goodOne, goodTwo };

            //收货人信息
            string receiverContactCorp = HtmlHelp.getValue(htmlEnt.ReceiverContactCorp, "value").Trim();
            // The hidden contact ID decides the receiver's identity. If it is empty, a new Guid is
            // generated on every save; otherwise it must parse as a GUID.
            string receiverContactID = HtmlHelp.getValue(htmlEnt.receiverContactID, "value").Trim();
            // HelpCode is derived from the company name by SpellsHelpers.GetSpells. The audit
            // fields use the current user even when editing.
            billInfo.Receiver = new ClientInfo()
            {
                ID = string.IsNullOrEmpty(receiverContactID) ? Guid.NewGuid() : Guid.Parse(receiverContactID),
                Areacode = HtmlHelp.getValue(htmlEnt.receiverAreacode, "value").Trim(),
                ClientType = ClientTypes.收货代理人.ToInt(0),
                HelpCode = SpellsHelpers.GetSpells(receiverContactCorp),
                Tel = HtmlHelp.getValue(htmlEnt.ReceiverContactTel, "value").Trim(),
                Name = receiverContactCorp,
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
            // Besides the Receiver object, the bill keeps flat copies of the same receiver fields,
            // re-read from the same HTML elements.
            billInfo.ReceiverContactCorp = receiverContactCorp;
            billInfo.ReceiverContactName = HtmlHelp.getValue(htmlEnt.ReceiverContactName, "value").Trim();
            billInfo.ReceiverContactTel = HtmlHelp.getValue(htmlEnt.ReceiverContactTel, "value").Trim();
            billInfo.ReceiverContactMobile = HtmlHelp.getValue(htmlEnt.ReceiverContactMobile, "value").Trim();
            billInfo.ReceiverContactAddress = HtmlHelp.getValue(htmlEnt.ReceiverContactAddress, "value").Trim();
            // The area code feeds both Receiver.Areacode and ReceiverContactArea; btnCancel_Click
            // later passes ReceiverContactArea to setReceiverArea.
            string receiverArea = HtmlHelp.getValue(htmlEnt.receiverAreacode, "value").Trim();
            billInfo.ReceiverContactArea = receiverArea;
            //发货人信息
            string shipperContactCorp = HtmlHelp.getValue(htmlEnt.ShipperContactCorp, "value").Trim();
            // The shipper is built exactly like the receiver: an empty hidden ID yields a new
            // Guid, and the client type is 托运单位 instead of 收货代理人.
            string shipperContactID = HtmlHelp.getValue(htmlEnt.shipperContactID, "value").Trim();
            billInfo.Shipper = new ClientInfo()
            {
                ID = string.IsNullOrEmpty(shipperContactID) ? Guid.NewGuid() : Guid.Parse(shipperContactID),
                Areacode = HtmlHelp.getValue(htmlEnt.shipperAreacode, "value").Trim(),
                ClientType = ClientTypes.托运单位.ToInt(0),
                HelpCode = SpellsHelpers.GetSpells(shipperContactCorp),
                Tel = HtmlHelp.getValue(htmlEnt.ShipperContactTel, "value").Trim(),
                Name = shipperContactCorp,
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
            billInfo.ShipperContactCorp = shipperContactCorp;
            billInfo.ShipperContactName = HtmlHelp.getValue(htmlEnt.ShipperContactName, "value").Trim();
            billInfo.ShipperContactTel = HtmlHelp.getValue(htmlEnt.ShipperContactTel, "value").Trim();
            billInfo.ShipperContactMobile = HtmlHelp.getValue(htmlEnt.ShipperContactMobile, "value").Trim();
            string shipperArea = HtmlHelp.getValue(htmlEnt.shipperAreacode, "value").Trim();
            billInfo.ShipperContactArea = shipperArea;
            billInfo.ShipperContactAddress = HtmlHelp.getValue(htmlEnt.ShipperContactAddress, "value").Trim();
            billInfo.DeliveryRemark = HtmlHelp.getValue(htmlEnt.DeliveryRemark, "value").Trim();
            //其他备注及标记
            billInfo.Urgent = HtmlHelp.getValue(htmlEnt.Urgent, "checked").ToBool(false) ? ConsignmentBillUrgents.加急 : ConsignmentBillUrgents.一般;
            billInfo.ReceiptMailCount = HtmlHelp.getValue(htmlEnt.ReceiptMailCount, "value").Trim().ToInt(0);
            billInfo.ReceiptCount = HtmlHelp.getValue(htmlEnt.ReceiptCount, "value").Trim().ToInt(0);
            billInfo.Remark = HtmlHelp.getValue(htmlEnt.Remark, "value").Trim();
            //地区名称用于更新前台数据字段
            billInfo.ShipperContactAreaName = HtmlHelp.getValue(htmlEnt.shipperProvince, "value").AreaNameDistinct(HtmlHelp.getValue(htmlEnt.shipperCity, "value")).AreaNameDistinct(HtmlHelp.getValue(htmlEnt.shipperCounty, "value"));
            billInfo.ReceiverContactAreaName = HtmlHelp.getValue(htmlEnt.receiverProvince, "value").AreaNameDistinct(HtmlHelp.getValue(htmlEnt.receiverCity, "value")).AreaNameDistinct(HtmlHelp.getValue(htmlEnt.receivercounty, "value"));
            return billInfo;
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The page dialog is hidden before validation, so it closes even when validation stops
            // the save.
            htmlDoc.InvokeScript("hideDialog");
            // If validation fails, no bill is built and no worker starts.
            if (!ValidateInput()) //没有通过数据录入的验证
            {
                return;
            }
            // BackgroundWorker throws InvalidOperationException when RunWorkerAsync is called
            // while busy, so a busy worker only produces a message. The bill is built here on the
            // UI thread because it reads controls and the HTML DOM, and only the finished object
            // crosses to the worker.
            if (!wdBWSaveConsignmentInfo.IsBusy)
            {
                wdBWSaveConsignmentInfo.RunWorkerAsync(SetConsignBillInfo(CurOperationModel));
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }
        #endregion

        #region 后台工作线程管理
        /// <summary>
        /// 保存托运单信息后台进程开始执行
        /// </summary>
        /// <param name="sender">后台进程</param>
        /// <param name="e">参数</param>
        private void wdBWSaveConsignmentInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // e.Argument is the bill that SetConsignBillInfo built on the UI thread.
                ConsignmentBill billInfo = (ConsignmentBill)e.Argument;
                //设置常用的下拉菜单
                LocalUsrsHelp help = new LocalUsrsHelp();
                // The user's start and end station names are stored before the service call, so
                // they are recorded even when the save returns a failure code.
                help.SetUsersBranchInfoName(AppContext.User.ID, billInfo.ParentBranchInfoNameStart, billInfo.ParentBranchInfoNameEnd);
                // newConsignmentbill is assigned on the worker thread, before the service call.
                newConsignmentbill = billInfo;
                // The completed handler branches on the same CurOperationModel, so the mode must
                // not change between starting the worker and its completion.
                if (CurOperationModel == OperationMode.修改)
                {
                    // Set's result is later unboxed with (int) in the completed handler, so it
                    // must be an int code.
                    e.Result = consignmentbillService.Set(billInfo, IsModifyCostInformation);
                }
                else
                {
                    // Add's result is later read as IDAndState<string>, whose ID is the bill's
                    // serial number and whose State is the outcome code.
                    e.Result = consignmentbillService.Add(billInfo, false);
                    //如果登录的用户是网点用户，则当托运单创建成功后，将上级网点的网点代码与托运单的发货站所属网点的网点代码进行绑定
                    if (!string.IsNullOrEmpty(AppContext.ExchangeCode))
                    {
                        IDAndState<string> result = e.Result as IDAndState<string>;

                        string sn = result.ID;
                        Ent.Exchange.ExchangeArag para = new Ent.Exchange.ExchangeArag()
                        {
                            ExchangeCode = AppContext.ExchangeCode,
                            SendType = Ent.Exchange.ExchangeSendType.NetAndCenter,
                            ToAddress = new string[] { Ent.Exchange.CenterAddress.TraceAddress }
                        };
                        // Exceptions from this exchange call are ignored, so e.Result from Add
                        // still reaches the completed handler.
                        try
                        {
                            exBussinessBll.AddConsignmentFlowRateLogBack(para, sn, AppContext.GetGZActionType(Ent.Exchange.ActionTypeSet.UploadToCenter));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Setting e.Cancel makes RunWorkerCompletedEventArgs.Cancelled true. The completed
                // handler then shows a network error without reading e.Result, which throws when
                // the operation is cancelled.
                LoggingService.Error(ex);
                e.Cancel = true;
            }
        }
        /// <summary>
        /// 保存托运单信息后台进程执行结束
        /// </summary>
        /// <param name="sender">后台进程</param>
        /// <param name="e">参数</param>
        private void wdBWSaveConsignmentInfo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled save returns before e.Result is touched.
            if (e.Cancelled)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            if (CurOperationModel == OperationMode.修改)
            {
                // Edit mode maps Set's int code to a message. Example: -3 shows ModifyDel and
                // turns the form pink (255,178,181), the same color btnCancel_Click uses for
                // deleted bills. Only 1 leads to a reload.
                switch ((int)e.Result)
                {
                    case 0:
                        MessageLanguage.ShowSuccess("BusinessManage_FrmGoodsTranckInfo_SaveError");
                        break;
                    case 1:
                        if (MessageLanguage.ShowSuccess("BusinessManage_UCAddWatbill_AddSucess") == DialogResult.OK)
                        {
                            // The local area and common-info records are saved and the bill is
                            // reloaded only when the success box returns OK.
                            SaveAreaToLacal();
                            SaveCommonInfoToLacal();
                            GetConsignmentInfo(CurSN);
                        }
                        break;
                    case -1:
                        MessageLanguage.ShowError("BusinessManage_UCAddWatbill_AddFailed"); break;
                    case -2:
                        MessageLanguage.ShowError("BusinessManage_UCAddWatbill_ModifyChargeOff"); break;
                    case -3:
                        MessageLanguage.ShowError("BusinessManage_UCAddWatbill_ModifyDel");
                        BackColor = System.Drawing.Color.FromArgb(255, 178, 181);
                        break;
                    case -4:
                        MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranch");
                        break;
                    case -5:
                        MessageLanguage.ShowError("BusinessManage_UCAddWatbill_ModifyGoods");
                        break;
                    case -6:
                        MessageLanguage.ShowError("BusinessManage_UCAddWatbill_ModifyBaseInfo");
                        break;
                    case -7:
                        MessageBox.Show("托运单当前状态不允许修改托运货物信息", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    default:
                        MessageLanguage.ShowNetworkError();
                        break;
                }
                return;
            }
            // New mode reads the IDAndState returned by Add. State 1 is success and -8 is a
            // duplicate serial number.
            IDAndState<string> result = e.Result as IDAndState<string>;
            switch (result.State)
            {
                case 0:
                    MessageLanguage.ShowSuccess("BusinessManage_FrmGoodsTranckInfo_SaveError");
                    break;
                case 1:
                    if (MessageLanguage.ShowSuccess("BusinessManage_UCAddWatbill_AddSucess") == DialogResult.OK)
                    {
                        //成功保存之后，进行记录保存和通知数据更新。
                        SaveAreaToLacal();
                        SaveCommonInfoToLacal();
                        // The ID returned by Add becomes CurSN and the label text. The reload by
                        // that ID then switches the form to view mode.
                        CurSN = result.ID;
                        lblSN.Text = result.ID;
                        GetConsignmentInfo(result.ID);

                    }
                    break;
                case -1:
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_AddFailed"); break;
                case -8:
                    System.Windows.Forms.MessageBox.Show("托运单号已经存在,不可重复", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                default:
                    MessageLanguage.ShowSuccess("BusinessManage_FrmGoodsTranckInfo_SaveError");
                    break;
            }

        }
        /// <summary>
        /// 根据托运单号查找托运单
        /// </summary>
        /// <param name="sn">托运单号</param>
        private void GetConsignmentInfo(string sn)
        {
            // This uses the same busy guard as the save button, for the lookup worker.
            if (!wdBGetConsignmentInfo.IsBusy)
            {
                wdBGetConsignmentInfo.RunWorkerAsync(sn);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// 根据托运单号进行查询
        /// </summary>
        /// <param name="sender">后台平常</param>
        /// <param name="e">托运单号</param>
        private void wdBGetConsignmentInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            //修改以后一定要查询对应的网点信息。
            m_listShipperCityArea = null;
            m_listShipperCountryArea = null;
            m_listReceiveCityArea = null;
            m_listReceiveCountryArea = null;
            // If the lookup returns null, e.Result stays null. The completed handler then sets
            // consignmentbill4D to null, still loads the dropdown tables, and returns before
            // switching modes.
            var ex = consignmentbillService.GetConsignmetInputExp(e.Argument.ToString(), false, Guid.Empty);
            if (ex == null)
            {
                return;
            }
            e.Result = ex.consignmentbill4D;
            // The start stations use the service list as-is, while the end stations get their own
            // copy.
            ParentStartBranchList = ex.branchInfoList;
            var branchInfoList = ex.branchInfoList;
            // A null list becomes an empty one, and ToList makes a new list. Adding the transfer
            // entry therefore does not touch ParentStartBranchList, and "[转运]" appears only among
            // the end stations.
            if (branchInfoList == null) branchInfoList = new System.Collections.Generic.List<BranchInfo>().ToList();
            branchInfoList = branchInfoList.ToList();
            // The Guid.Empty ID together with the "[转运]" name is the pair SetConsignBillInfo
            // checks to mark a new bill as 转运.
            branchInfoList.Add(new BranchInfo() { Name = "[转运]", ID = Guid.Empty });
            ParentEndBranchList = branchInfoList;
            ShipperList = ex.ShipperList;
            ReceiverList = ex.ReceiverList;

            ProvisionModel = ex.ProvisionModel;
            ParaSetModel = ex.ParaSetModel;
        }
        /// <summary>
        /// 根据托运单号查询托运单结束后续处理
        /// </summary>
        /// <param name="sender">后台平常</param>
        /// <param name="e">结果</param>
        private void wdBGetConsignmentInfo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An error or cancellation is logged, shows a network error, and leaves
            // consignmentbill4D unchanged.
            if (e.Cancelled || e.Error != null)
            {
                LoggingService.Error(e.Error);
                MessageLanguage.ShowNetworkError();
                return;
            }
            // The as cast yields null when DoWork returned before setting a result.
            this.consignmentbill4D = e.Result as ConsignmentBill4D;
            m_LatesUsedArealist = areaService.GetLatesUseArea();
            if (m_LatesUsedArealist != null)
            {
                // The filter keeps codes whose TrimEnd('0') length is 1 or 2, newest add_Time
                // first, at most 10. Example: "110000" trims to "11" and is kept; "110100" trims
                // to "1101" and is dropped.
                m_lastListProArea = m_LatesUsedArealist.Where(r => r.Code.TrimEnd('0').Length == 2 || r.Code.TrimEnd('0').Length == 1).OrderByDescending(r => r.add_Time).Take(10).ToList();
            }
            //托运单货物名称以及包装方式，接送方式的下拉项
            dtGoodsName = commoninfoService.GetCommonInfoByType(1, AppContext.User.CorporationID);
            dtPackageType = commoninfoService.GetCommonInfoByType(2, AppContext.User.CorporationID);
            dtTransferMode = commoninfoService.GetCommonInfoByType(3, AppContext.User.CorporationID);

            if (consignmentbill4D == null)
            {
                return;
            }
            // After a successful reload, the form records the bill ID, clears the
            // cost-modification flag, enters 查看 mode and becomes read-only. Because of this, a
            // later save would need the mode changed again.
            ConsignMentID = consignmentbill4D.ID;
            //状态改为true
            SaveChaged = true;
            IsModifyCostInformation = false;
            //改为浏览状态
            CurOperationModel = OperationMode.查看;
            this.BackIsNeedRefurbish = true;
            SetReadOnly();
            SetButtonEnable(AddPermissions, EditPermissions, false, false, InvalidPermissions);
            // Subscribers receive the serial number, the 查看 mode and an empty string; the null
            // check covers the case with no subscriber.
            if (OnSaveDataAfter != null)
            {
                OnSaveDataAfter(consignmentbill4D.SN, OperationMode.查看, string.Empty);
            }
        }
        #endregion
        /// <summary>
        /// 取消开单修改
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">参数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clicking the page's reset element clears the HTML inputs. The date picker, the
            // isChange marker (set to "0") and the total-in-words text ("零元整") are then reset by
            // hand.
            htmlEnt.reset.InvokeMember("click");

            dtpTime.Text = string.Empty;
            HtmlHelp.setValue(htmlEnt.isChange, "0", "value");
            HtmlHelp.setValue(htmlEnt.TotalCN, "零元整", "innerText");
            // In edit mode the form is refilled from consignmentbill4D: date, carrier, page
            // fields, then area levels 1 to 3 for receiver and shipper, and it returns to
            // read-only.
            if (CurOperationModel == OperationMode.修改)
            {
                dtpTime.Text = consignmentbill4D.Time.ToShortDateString();
                HtmlHelp.setValue(htmlEnt.userName, consignmentbill4D.Carrier, "value");
                htmlEnt.setModifyInitData(consignmentbill4D);
                setReceiverArea(consignmentbill4D.ReceiverContactArea, 1);
                setReceiverArea(consignmentbill4D.ReceiverContactArea, 2);
                setReceiverArea(consignmentbill4D.ReceiverContactArea, 3);

                setShipperArea(consignmentbill4D.ShipperContactArea, 1);
                setShipperArea(consignmentbill4D.ShipperContactArea, 2);
                setShipperArea(consignmentbill4D.ShipperContactArea, 3);
                SetReadOnly();
            }
            else
            {
                // In new mode only the carrier gets a default, the current employee name.
                HtmlHelp.setValue(htmlEnt.userName, AppContext.User.EmployeeName, "value");
            }
            // The null check covers new mode, where no bill may be loaded. A bill flagged 已删除
            // shows the pink background and any other case shows white.
            if (consignmentbill4D != null && consignmentbill4D.DelFlag == DelFlags.已删除)
            {
                this.BackColor = System.Drawing.Color.FromArgb(255, 178, 181);
            }
            else
            {
                this.BackColor = System.Drawing.Color.White;
            }
        }
    }
}
