/*
 * Builds and prints the transport agreement for the consignment on this form, uploads its receipt
 * list to the exchange, and handles search, Enter-key navigation and a per-user setting for the
 * reduced waybill. Printing runs in two steps: wdXieyiPrint_DoWork looks up the consignment by SN,
 * its first in-transit stowage bill and that bill's car record, storing the car in m_carInfo. The
 * completion handler then passes those records and the form fields through CreateXieyiTable and
 * opens the print dialog. Uploading follows the same worker pattern: upload_DoWork checks the bill
 * and calls the business service, leaving a message key in e.Result that upload_RunWorkerCompleted
 * shows as success or warning. Most values are read from htmlEnt, elements of the hosted HTML
 * form, through getValue("value").
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.WinForm.Print;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Business.Eitity;
using Exchange = TaldaNia.LeasedLine.Ent.Exchange;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public partial class ConsignmentInputSample : FormBase
    {
        #region 公开变量
        public delegate void CloseEventHander(object sender, EventArgs e);  // 关闭
        public delegate void SaveDataEventHander(string sn, OperationMode model, string searchSn); // 执行保存或修改成功后的响应事件
        #endregion

        #region 打印
        /// <summary>
        /// 构造协议打印所需的表
        /// </summary>
        /// <param name="s">在途运单信息</param>
        /// <returns></returns>
        private DataTable CreateXieyiTable(StowageBill s)
        {
            // Every PrintEntity added here is handed to printTable.CreateTable as one named column
            // with its rowValue, in the order the Add calls run.
            IList<PrintEntity> columnsSource = new List<PrintEntity>();
            columnsSource.Add(new PrintEntity() { columnName = "collSn", columnDescription = "托运单号", rowValue = lblSN.Text });//运输协议
            // The two goods names are each trimmed and joined with one space, so an empty second
            // name still leaves a trailing space, e.g. "A" and "" give "A ".
            columnsSource.Add(new PrintEntity() { columnName = "GoodsName", columnDescription = "货品名称", rowValue = htmlEnt.NameOne.getValue("value").Trim() + " " + htmlEnt.NameTwo.getValue("value").Trim() });
            double weightnum = htmlEnt.WeightOne.getValue("value").ToDouble(0) + htmlEnt.WeightTwo.getValue("value").ToDouble(0);
            columnsSource.Add(new PrintEntity() { columnName = "Weight", columnDescription = "吨位", rowValue =  (weightnum / 1000).ToString("0.00") });
            var shippaddress = "";
            var receiveaddress = "";
            var shippaddressNoPro = "";
            var receiveaddressNoPro = "";
            // Each address is built twice, once with the province name and once without; when the
            // area code is empty or the lookup returns null, both forms hold only the typed
            // contact address.
            ProCityCountyNameModel ent;
            if (!string.IsNullOrEmpty(htmlEnt.shipperAreacode.getValue("value")))
            {
                // The area code is resolved to province, city and county names, which are
                // concatenated with no separators in front of the street address.
                ent = areaService.GetProCityCountyNameByOneAreaCode(htmlEnt.shipperAreacode.getValue("value"));
                if (ent != null)
                {
                    shippaddress = ent.proName + ent.cityName + ent.countyName;
                    shippaddressNoPro = ent.cityName + ent.countyName;
                }
            }
            shippaddress = shippaddress + htmlEnt.ShipperContactAddress.getValue("value");
            shippaddressNoPro = shippaddressNoPro + htmlEnt.ShipperContactAddress.getValue("value");

            // The receiver address is built by the same steps as the shipper address above.
            if (!string.IsNullOrEmpty(htmlEnt.receiverAreacode.getValue("value")))
            {
                ent = areaService.GetProCityCountyNameByOneAreaCode(htmlEnt.receiverAreacode.getValue("value"));
                if (ent != null)
                {
                    receiveaddress = ent.proName + ent.cityName + ent.countyName;
                    receiveaddressNoPro = ent.cityName + ent.countyName;
                }
            }
            receiveaddress = receiveaddress + htmlEnt.ReceiverContactAddress.getValue("value");
            receiveaddressNoPro = receiveaddressNoPro + htmlEnt.ReceiverContactAddress.getValue("value");
  
            columnsSource.Add(new PrintEntity() { columnName = "shippAdd", columnDescription = "装货地址", rowValue = shippaddress });
            columnsSource.Add(new PrintEntity() { columnName = "receiveAdd", columnDescription = "送货地址", rowValue = receiveaddress });
            columnsSource.Add(new PrintEntity() { columnName = "shippAddNoPro", columnDescription = "装货地址(不含省)", rowValue = shippaddressNoPro });
            columnsSource.Add(new PrintEntity() { columnName = "receiveAddNoPro", columnDescription = "送货地址(不含省)", rowValue = receiveaddressNoPro });
            // Telephone and mobile are joined with one space, so both numbers land in a single
            // cell.
            columnsSource.Add(new PrintEntity() { columnName = "ShipperContactTel", columnDescription = "装货方电话号码", rowValue = htmlEnt.ShipperContactTel.getValue("value") + " " + htmlEnt.ShipperContactMobile.getValue("value") });
            columnsSource.Add(new PrintEntity() { columnName = "ReceiverContactTel", columnDescription = "收货方电话号码", rowValue = htmlEnt.ReceiverContactTel.getValue("value") + " " + htmlEnt.ReceiverContactMobile.getValue("value") });
            columnsSource.Add(new PrintEntity() { columnName = "AccountsTotal", columnDescription = "费用合计", rowValue = htmlEnt.AccountsTotal.getValue("value") });
            columnsSource.Add(new PrintEntity() { columnName = "CashPayment", columnDescription = "付款方式现付", rowValue = htmlEnt.CashPayment.getValue("value") });
            columnsSource.Add(new PrintEntity() { columnName = "ReceiptPayment", columnDescription = "付款方式回付", rowValue = htmlEnt.ReceiptPayment.getValue("value") });
            // The two insurance amounts are added as decimals and formatted with two places: 1000
            // and 250.5 give "1250.50".
            decimal insunumbers = htmlEnt.InsuranceAmountOne.getValue("value").ToDecimal(0)
                + htmlEnt.InsuranceAmountTwo.getValue("value").ToDecimal(0);
            columnsSource.Add(new PrintEntity() { columnName = "InsuranceAmountOne", columnDescription = "货品保价", rowValue = insunumbers.ToString("0.00") });
            columnsSource.Add(new PrintEntity() { columnName = "Remark", columnDescription = "附加信息说明", rowValue = htmlEnt.Remark.getValue("value") });
            // Both branches add the same three column names, so the table has the same columns
            // whether or not an in-transit stowage bill was found; only the values become empty
            // strings.
            if (s != null)
            {
                columnsSource.Add(new PrintEntity() { columnName = "PlateNumber", columnDescription = "承运商车号", rowValue = s.PlateNumber });
                columnsSource.Add(new PrintEntity() { columnName = "DriverName", columnDescription = "司机姓名", rowValue = s.DriverName });
                columnsSource.Add(new PrintEntity() { columnName = "CarPhone", columnDescription = "驾驶员手机", rowValue = s.CarPhone });
            }
            else
            {
                columnsSource.Add(new PrintEntity() { columnName = "PlateNumber", columnDescription = "承运商车号", rowValue ="" });
                columnsSource.Add(new PrintEntity() { columnName = "DriverName", columnDescription = "司机姓名", rowValue ="" });
                columnsSource.Add(new PrintEntity() { columnName = "CarPhone", columnDescription = "驾驶员手机", rowValue ="" });
            }
            // m_carInfo is filled by wdXieyiPrint_DoWork; as with the stowage bill, the four car
            // columns are always added and left empty when it is null.
            if (m_carInfo != null)
            {
                columnsSource.Add(new PrintEntity() { columnName = "CarShipperName", columnDescription = "车属单位", rowValue = m_carInfo.ShipperName });
                columnsSource.Add(new PrintEntity() { columnName = "CarDriverIDCard", columnDescription = "驾驶员身份证号", rowValue = m_carInfo.DriverIDCard});
                columnsSource.Add(new PrintEntity() { columnName = "CarDriverTel", columnDescription = "驾驶员电话", rowValue = m_carInfo.DriverTel });
                columnsSource.Add(new PrintEntity() { columnName = "CarDriverAddress", columnDescription = "司机住址", rowValue = m_carInfo.DriverAddress });
            }
            else
            {
                columnsSource.Add(new PrintEntity() { columnName = "CarShipperName", columnDescription = "车属单位", rowValue = ""});
                columnsSource.Add(new PrintEntity() { columnName = "CarDriverIDCard", columnDescription = "驾驶员身份证号", rowValue = "" });
                columnsSource.Add(new PrintEntity() { columnName = "CarDriverTel", columnDescription = "驾驶员电话", rowValue = "" });
                columnsSource.Add(new PrintEntity() { columnName = "CarDriverAddress", columnDescription = "司机住址", rowValue = "" });
            }

            return printTable.CreateTable(columnsSource);
        }
        /// <summary>
        /// 打印运输协议
        /// 前提条件：托运单已录入，且不为空，则可以打印运输协议
        /// </summary>
        private void wdXieyiPrint_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The worker argument is the consignment SN; ToString is called on it directly, so the
            // worker has to be started with a non-null argument.
            string sn = e.Argument.ToString();
            //  获取在途运单
            StowageBill s = null;
            // The lookup is limited to the current user's corporation; when it returns null, no
            // stowage bill or car is fetched and the print gets empty vehicle columns.
            ConsignmentBill4D consignment = consignmentbillService.GetBySN(sn, AppContext.User.CorporationID);
            if (consignment != null)
            {
                var tempList = stowageBillService.GetTheWayStowageByConsignBill(consignment.ID);
                if (tempList != null && tempList.Count > 0)
                {
                    // Only the first in-transit stowage bill in the returned list is used for the
                    // vehicle columns.
                    s = tempList[0];
                }
                if (s != null)
                {
                    // The car record goes into the shared field m_carInfo rather than into
                    // e.Result, and CreateXieyiTable reads it later on the UI thread. When no
                    // stowage bill is found, the field is left as it was.
                    m_carInfo = carbllService.GetCarInfoByID(s.CarID);
                }
            }
            // A null result is allowed and means no in-transit bill; the completion handler then
            // prints with empty plate, driver and phone columns.
            e.Result = s;
        }

        private void wdXieyiPrint_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            StowageBill s = null;
            if (e.Result != null)
            {
                s = (StowageBill)e.Result;
            }
            DataTable printTable = this.CreateXieyiTable(s);
            // The dialog gets the one-row table with the 运单 type code and the 钢板运单打印 draw item
            // type, and is shown modally, so this handler returns only after it closes.
            TaldaNia.LeasedLine.WinForm.Print.FrmPrintDialog print = new Print.FrmPrintDialog(printTable, TypeCodeEnum.运单, TaldaNia.LeasedLine.WinForm.Print.PrintDrawItemType.钢板运单打印);
            print.ShowDialog();
        }
        #endregion
        #region 按钮
        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // OnClose is raised only when a handler is attached; nothing in this method closes the
            // form itself.
            if (OnClose != null)
                OnClose(this, new EventArgs());
        } 
        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFind_Click(object sender, EventArgs e)
        {
            string sn = txtSN.Text.Trim();
            // An SN that is blank after trimming stops the search with a localized tip and puts
            // focus back in the SN box.
            if (string.IsNullOrEmpty(sn))
            {
                MessageLanguage.ShowTips("BusinessManage_FrmShipperhistorySelect_InputSN");
                txtSN.Focus();
                return;
            }
            else
            {
                // hideDialog is a script function of the hosted HTML page; it is called here
                // before loading and also on every edit of the SN box.
                htmlDoc.InvokeScript("hideDialog");

            }
            // The mode is set to 查找 before LoadBindBasicInformation runs, so the loading code
            // already sees the search mode.
            this.CurOperationModel = OperationMode.查找; 
            LoadBindBasicInformation(sn);
        }
        private void txtSN_TextChanged(object sender, EventArgs e)
        {
            htmlDoc.InvokeScript("hideDialog");
        }

        #endregion   
        // 回车事件
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A plain Enter becomes Tab navigation, except in a TextBox with AcceptsReturn, where
            // nothing is intercepted and the key falls through to base.ProcessCmdKey, so it still
            // inserts a new line.
            if (keyData == Keys.Enter)
            {
                if (((this.ActiveControl is TextBox) && (this.ActiveControl as TextBox).AcceptsReturn))
                {
                    //NOTE：由于表格回车是换行，这里不能让它执行回车，只能加tab,但是有个问题，加了tab及出现了有时候有tab先有时候没有。
                    //如果在AxWebBrower内不加tab以为着要为语言的textbox加时间，
                }
                else
                {
                    // While the start branch combo is disabled, Enter jumps straight to the
                    // shipper company field of the HTML form instead of tabbing, and true marks
                    // the key as handled.
                    if (!cboParentbranchInfoIDStart.Enabled)
                    {
                        htmlEnt.ShipperContactCorp.Focus();
                        return true;
                    }
                    //同时不让它执行native方法
                    System.Windows.Forms.SendKeys.SendWait("{Tab}");
                    return true;
                }
            }
            // Shift+Enter mirrors the Enter handling but moves backwards, "+{Tab}" being SendKeys
            // notation for Shift+Tab; unlike plain Enter, it has no exemption for multiline text
            // boxes.
            if (keyData == (Keys.Shift | Keys.Enter))
            {
                if (!cboParentbranchInfoIDStart.Enabled)
                {
                    htmlEnt.ShipperContactCorp.Focus();
                    return true;
                }
                System.Windows.Forms.SendKeys.SendWait("+{Tab}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void SetUploadEnabled(bool enabled)
        {
            this.UploadBackListBtn.Enabled = enabled;
        }
        private void UploadBackListBtn_Click(object sender, EventArgs e)
        {
            // The button is disabled before the busy check, so it also stays off while an upload
            // already running finishes; upload_RunWorkerCompleted turns it back on.
            SetUploadEnabled(false);
            if (!upload.IsBusy)
            {
                upload.Run();
            }
            else
            {
                MessageLanguage.ShowWarning("uploadingBackListPleaseWait");
            }
        }
        private void upload_DoWork(object sender, DoWorkEventArgs e)
        {
            // Without a current SN, the else branch returns a refusal key and no service is
            // called.
            if (!CurSN.IsNullOrEmpty())
            {
                ConsignmentBill4D ent = consignmentbillService.GetBySN(CurSN, AppContext.User.CorporationID);
                // The checks do not stop at the first failure: each later failing check overwrites
                // e.Result, so the key reported is the last one that fails. For example, an empty
                // exchange code on a bill not in state 提货完成运单 reports
                // exchange_consignmentbill_notcompleted.
                if (AppContext.ExchangeCode.IsNullOrEmpty())
                    e.Result = "exchange_consignmentbill_notActivated";
                if (ent.State != ConsignmentBillStates.提货完成运单)
                    e.Result = "exchange_consignmentbill_notcompleted";
                if (ent.DownLoadFrom.IsNullOrEmpty())
                    e.Result = "exchange_consignmentbill_notForBackListUpload";
                if (!ent.DownLoadFrom.IsNullOrEmpty() && !ent.UploadTo.IsNullOrEmpty())
                    e.Result = "exchange_consignmentbill_notForBackListUpload2";
                if (ent.UploadTo == Exchange.CenterAddress.TraceAddress)
                    e.Result = "exchange_consignmentbill_notForBackListUpload3";

                if (e.Result != null)
                {
                    e.Cancel = true;
                    // Cancelling makes the worker's own completion skip the message, because that
                    // handler checks Cancelled first and only re-enables the button. The message
                    // is therefore reported here by posting the handler to the UI thread with
                    // Cancelled false.
                    object refusal = e.Result;
                    this.BeginInvoke(new Action(() => upload_RunWorkerCompleted(null, new RunWorkerCompletedEventArgs(refusal, null, false))));
                    return;
                }

                // DownLoadFrom holds comma-separated addresses; "A,B" becomes two entries, all
                // sent in one call with send type 单点.
                string[] ToAddress =ent.DownLoadFrom.Split(',');
                IBussinessBll busService = WCFServiceProxies.Build<IBussinessBll>();
                // The service's boolean result picks the message key; the worker itself shows
                // nothing, since the key is displayed by upload_RunWorkerCompleted.
                if (busService.UploadConsignmentBackList(new Exchange.ExchangeArag()
                    {
                        ExchangeCode = AppContext.ExchangeCode,//中间商编码
                        SendType = Exchange.ExchangeSendType.单点,
                        ToAddress = ToAddress
                    }, CurSN, AppContext.GetGZActionType(Exchange.ActionTypeSet.UploadBackBillTo)))
                    e.Result = "uploadbacklistsucces";
                else
                    e.Result = "uploadbacklistfailed";
            }
            else
            {
                e.Result = "exchange_consignmentbill_NewCanNotUploadBackList";
            }
        }

        private void upload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only an uncancelled run without error shows a message; the button is re-enabled in
            // every case.
            if (!e.Cancelled && e.Error == null)
            {
                var msg = e.Result as string;

                // The key is classified by substring: "uploadbacklistsucces" contains "succes" and
                // is shown as success, while every other key, refusals included, is shown as a
                // warning.
                if (msg.IndexOf("succes") > -1)
                    MessageLanguage.ShowSuccess(msg, this);
                else
                    MessageLanguage.ShowWarning(msg, this);
            }
            SetUploadEnabled(true);
        }
        private void rdbSample_CheckedChanged(object sender, EventArgs e)
        {
            // Changes that arrive while isrdbSampleSet is false are ignored, so nothing is saved
            // for them.
            if (!isrdbSampleSet)
                return;
            if (rdbSample.Checked == true)
            {
                // Each change inserts a new ParaSet with a fresh Guid rather than editing an
                // existing one; it stores "true" or "false" under the name 是否减版运单 for the current
                // user and corporation.
                var Ent = new ParaSet()
                {
                    ID = Guid.NewGuid(),
                    ParaType = ParaType.多种,
                    Name = "是否减版运单",
                    ParaValue = "true",
                    CorporationID = AppContext.User.CorporationID,
                    UserID = AppContext.User.ID,
                    UserName = AppContext.User.U_UserName,
                    DelFlag = DelFlags.有效
                };
                int result = parasetBll.AddParaSet(Ent);
                // A return of 1 or more counts as saved; the message tells the user the waybill
                // page must be reopened for the setting to apply.
                if (result >= 1)
                {
                    MessageBox.Show("修改成功，重新打开运单页面生效");
                    return;
                }
            }
            else if (rdbNoSample.Checked == true)
            {
                var NoEnt = new ParaSet()
                {
                    ID = Guid.NewGuid(),
                    ParaType = ParaType.多种,
                    Name = "是否减版运单",
                    ParaValue = "false",
                    CorporationID = AppContext.User.CorporationID,
                    UserID = AppContext.User.ID,
                    UserName = AppContext.User.U_UserName,
                    DelFlag = DelFlags.有效
                };
                int result = parasetBll.AddParaSet(NoEnt);
                if (result >= 1)
                {
                    MessageBox.Show("修改成功，重新打开运单页面生效");
                    return;
                }            
            }
            // Reached when the insert returns less than 1, or when neither radio button is
            // checked.
            MessageBox.Show("修改未生效");
        }
        private void cboParentBranchInfoIDEnd_Leave(object sender, EventArgs e)
        {
            // Leaving the end branch combo hands focus to the HTML form through its
            // SetShipperContactCorpFocus script function.
            htmlDoc.InvokeScript("SetShipperContactCorpFocus");
        }
    }
}
