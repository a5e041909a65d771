/*
 * Covers several features of the consignment entry form: printing the agreement for a bill,
 * searching by bill number, keyboard navigation, uploading a completed bill's back list to the
 * exchange, and saving the reduced-waybill setting. Printing is split in two. A background step
 * loads the bill's first in-transit stowage bill and, through the m_carInfo field, its car record.
 * The completion step on the form builds a print table from that data and the embedded HTML form's
 * fields, then opens the print dialog. The upload uses a background worker that checks the bill
 * and calls the exchange service. Its completion handler shows the outcome and re-enables the
 * upload button, which the click handler disabled.
 */
using System;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Ent;
using System.Collections.Generic;
using TaldaNia.LeasedLine.WinForm.Business.Eitity;
using TaldaNia.LeasedLine.WinForm.Finance;
using TaldaNia.LeasedLine.WinForm.Print;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Controls;
using System.Collections;
using System.ComponentModel;
using Exchange = TaldaNia.LeasedLine.Ent.Exchange;


namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public partial class ConsignmentInput : FormBase
    {
        /// <summary>
        /// Signature of the OnClose callback, which btnExit_Click raises with this form as sender.
        /// </summary>
        public delegate void CloseEventHander(object sender, System.EventArgs e);

        /// <summary>
        /// Signature for a save notification that carries the bill number, the operation mode and
        /// the search number.
        /// </summary>
        public delegate void SaveDataEventHander(string sn, OperationMode model, string searchSn);

        /// <summary>
        /// Runs off the UI thread and only looks data up; e.Argument must hold the bill number. It
        /// passes the chosen stowage bill, or null, to wdXieyiPrint_RunWorkerCompleted through
        /// e.Result. The car record goes through the shared m_carInfo field, which CreateXieyiTable
        /// later reads.
        /// </summary>
        private void wdXieyiPrint_DoWork(object sender, DoWorkEventArgs e)
        {
            string sn = e.Argument.ToString();
            StowageBill s = null;
            // The lookup is scoped to the logged-in user's corporation, so a number from another
            // corporation yields null and the agreement prints without vehicle data.
            ConsignmentBill4D c = consignmentbillService.GetBySN(sn, AppContext.User.CorporationID);
            if (c != null)
            {
                List<StowageBill> stowbills = stowageBillService.GetTheWayStowageByConsignBill(c.ID);
                if (stowbills != null && stowbills.Count > 0)
                {
                    // Only the first in-transit stowage bill is used, so with several loads the
                    // agreement names the first one's vehicle.
                    s = stowbills[0];
                }
                if (s != null)
                {
                    // m_carInfo is assigned only when a stowage bill was found; otherwise the
                    // field is left as it was.
                    m_carInfo = carbllService.GetCarInfoByID(s.CarID);
                }
            }
            e.Result = s;

        }

        /// <summary>
        /// 创建打印协议数据
        /// </summary>
        /// <returns></returns>
        private System.Data.DataTable CreateXieyiTable(StowageBill s)
        {

            IList<PrintEntity> priEntColl = new List<PrintEntity>();

            PrintEntity priSN = new PrintEntity
            {
                columnName = "collSn",
                columnDescription = "托运单号",
                rowValue = this.lblSN.Text
            };
            priEntColl.Add(priSN);
            PrintEntity priGoodsName = new PrintEntity
            {
                columnName = "GoodsName",
                columnDescription = "货品名称",
                rowValue = HtmlHelp.getValue(htmlEnt.NameOne, "value").Trim() + " " + HtmlHelp.getValue(htmlEnt.NameTwo, "value").Trim()
            };
            priEntColl.Add(priGoodsName);
            // The two goods lines' weights are summed and divided by 1000 for the tonnage. For
            // example, 1500 and 750 give 2250, which prints as "2.25".
            double totalWeight = HtmlHelp.getValue(htmlEnt.WeightOne, "value").ToDouble(0) + HtmlHelp.getValue(htmlEnt.WeightTwo, "value").ToDouble(0);
            PrintEntity priweight = new PrintEntity
            {
                columnName = "Weight",
                columnDescription = "吨位",
                rowValue = (totalWeight / 1000).ToString("0.00")
            };
            priEntColl.Add(priweight);
            // Two address forms are built per party, with and without the province. With province
            // "A", city "B", county "C" and street "D", they are "ABCD" and "BCD".
            string shippaddress = "";
            string receiveaddress = "";
            string shippaddressnopro = "";
            string receiveaddressnopro = "";
            // The area lookup runs only when an area code is filled in. With no code, or no match,
            // both forms are just the contact address.
            if (!string.IsNullOrEmpty(HtmlHelp.getValue(htmlEnt.shipperAreacode, "value")))
            {
                ProCityCountyNameModel modelShipper = areaService.GetProCityCountyNameByOneAreaCode(HtmlHelp.getValue(htmlEnt.shipperAreacode, "value"));
                if (modelShipper != null)
                {
                    shippaddress = modelShipper.proName + modelShipper.cityName + modelShipper.countyName;
                    shippaddressnopro = modelShipper.cityName + modelShipper.countyName;
                }
            }
            shippaddress += HtmlHelp.getValue(htmlEnt.ShipperContactAddress, "value");
            shippaddressnopro += HtmlHelp.getValue(htmlEnt.ShipperContactAddress, "value");
            if (!string.IsNullOrEmpty(HtmlHelp.getValue(htmlEnt.receiverAreacode, "value")))
            {
                ProCityCountyNameModel modelReceiver = areaService.GetProCityCountyNameByOneAreaCode(HtmlHelp.getValue(htmlEnt.receiverAreacode, "value"));
                if (modelReceiver != null)
                {
                    receiveaddress = modelReceiver.proName + modelReceiver.cityName + modelReceiver.countyName;
                    receiveaddressnopro = modelReceiver.cityName + modelReceiver.countyName;
                }
            }
            receiveaddress += HtmlHelp.getValue(htmlEnt.ReceiverContactAddress, "value");
            receiveaddressnopro += HtmlHelp.getValue(htmlEnt.ReceiverContactAddress, "value");
            PrintEntity shippAdd = new PrintEntity
            {
                columnName = "shippAdd",
                columnDescription = "装货地址",
                rowValue = shippaddress
            };

            PrintEntity receiveAdd = new PrintEntity
            {
                columnName = "receiveAdd",
                columnDescription = "送货地址",
                rowValue = receiveaddress
            };
            priEntColl.Add(shippAdd);
            priEntColl.Add(receiveAdd);
            PrintEntity shippAddNoPro = new PrintEntity
            {
                columnName = "shippAddNoPro",
                columnDescription = "装货地址(不含省)",
                rowValue = shippaddressnopro
            };
            PrintEntity receiveAddNoPro = new PrintEntity
            {
                columnName = "receiveAddNoPro",
                columnDescription = "送货地址(不含省)",
                rowValue = receiveaddressnopro
            };
            priEntColl.Add(shippAddNoPro);
            priEntColl.Add(receiveAddNoPro);
            PrintEntity ShipperContactTel = new PrintEntity
            {
                columnName = "ShipperContactTel",
                columnDescription = "装货方电话号码",
                rowValue = HtmlHelp.getValue(htmlEnt.ShipperContactTel, "value") + " " + HtmlHelp.getValue(htmlEnt.ShipperContactMobile, "value")
            };
            priEntColl.Add(ShipperContactTel);
            PrintEntity ReceiverContactTel = new PrintEntity
            {
                columnName = "ReceiverContactTel",
                columnDescription = "收货方电话号码",
                rowValue = HtmlHelp.getValue(htmlEnt.ReceiverContactTel, "value") + " " + HtmlHelp.getValue(htmlEnt.ReceiverContactMobile, "value")
            };
            priEntColl.Add(ReceiverContactTel);
            PrintEntity AccountsTotal = new PrintEntity
            {
                columnName = "AccountsTotal",
                columnDescription = "费用合计",
                rowValue = HtmlHelp.getValue(htmlEnt.AccountsTotal, "value")
            };
            priEntColl.Add(AccountsTotal);
            PrintEntity CashPayment = new PrintEntity
            {
                columnName = "CashPayment",
                columnDescription = "付款方式现付",
                rowValue = HtmlHelp.getValue(htmlEnt.CashPayment, "value")
            };
            priEntColl.Add(CashPayment);
            PrintEntity ReceiptPayment = new PrintEntity
            {
                columnName = "ReceiptPayment",
                columnDescription = "付款方式回付",
                rowValue = HtmlHelp.getValue(htmlEnt.ReceiptPayment, "value")
            };
            priEntColl.Add(ReceiptPayment);
            // Both goods lines' insured amounts are summed as decimals and formatted to two
            // places. The column keeps the name InsuranceAmountOne although it holds the total.
            decimal totalInsuranceAmount = HtmlHelp.getValue(htmlEnt.InsuranceAmountOne, "value").ToDecimal(0) + HtmlHelp.getValue(htmlEnt.InsuranceAmountTwo, "value").ToDecimal(0);
            PrintEntity InsuranceAmount = new PrintEntity
            {
                columnName = "InsuranceAmountOne",
                columnDescription = "货品保价",
                rowValue = totalInsuranceAmount.ToString("0.00")
            };
            priEntColl.Add(InsuranceAmount);
            PrintEntity Remark = new PrintEntity
            {
                columnName = "Remark",
                columnDescription = "附加信息说明",
                rowValue = HtmlHelp.getValue(htmlEnt.Remark, "value")
            };
            priEntColl.Add(Remark);
            #region 承运车辆信息
            // The vehicle columns are always added, with empty strings when no stowage bill was
            // found. The print table therefore has the same set of columns either way.
            if (s != null)
            {
                PrintEntity platenumber = new PrintEntity
                {
                    columnName = "PlateNumber",
                    columnDescription = "承运商车号",
                    rowValue = s.PlateNumber
                };
                priEntColl.Add(platenumber);
                PrintEntity drivername = new PrintEntity
                {
                    columnName = "DriverName",
                    columnDescription = "司机姓名",
                    rowValue = s.DriverName
                };
                priEntColl.Add(drivername);
                PrintEntity carphone = new PrintEntity
                {
                    columnName = "CarPhone",
                    columnDescription = "驾驶员手机",
                    rowValue = s.CarPhone
                };
                priEntColl.Add(carphone);
            }
            else
            {
                PrintEntity platenumber = new PrintEntity
                {
                    columnName = "PlateNumber",
                    columnDescription = "承运商车号",
                    rowValue = ""
                };
                priEntColl.Add(platenumber);
                PrintEntity drivername = new PrintEntity
                {
                    columnName = "DriverName",
                    columnDescription = "司机姓名",
                    rowValue = ""
                };
                priEntColl.Add(drivername);
                PrintEntity carphone = new PrintEntity
                {
                    columnName = "CarPhone",
                    columnDescription = "驾驶员手机",
                    rowValue = ""
                };
                priEntColl.Add(carphone);
            }

            // The car-owner columns follow the same rule, filled from m_carInfo when present and
            // otherwise blank.
            if (m_carInfo != null)
            {
                PrintEntity shippername = new PrintEntity
                {
                    columnName = "CarShipperName",
                    columnDescription = "车属单位",
                    rowValue = m_carInfo.ShipperName
                };
                priEntColl.Add(shippername);

                PrintEntity driveridcard = new PrintEntity
                {
                    columnName = "CarDriverIDCard",
                    columnDescription = "驾驶员身份证号",
                    rowValue = m_carInfo.DriverIDCard
                };
                priEntColl.Add(driveridcard);


                PrintEntity drivertel = new PrintEntity
               {
                   columnName = "CarDriverTel",
                   columnDescription = "驾驶员电话",
                   rowValue = m_carInfo.DriverTel
               };
                priEntColl.Add(drivertel);


                PrintEntity driveraddress = new PrintEntity
                {
                    columnName = "CarDriverAddress",
                    columnDescription = "司机住址",
                    rowValue = m_carInfo.DriverAddress
                };
                priEntColl.Add(driveraddress);
            }
            else
            {
                PrintEntity shippername = new PrintEntity
                {
                    columnName = "CarShipperName",
                    columnDescription = "车属单位",
                    rowValue = ""
                };
                priEntColl.Add(shippername);

                PrintEntity driveridcard = new PrintEntity
                {
                    columnName = "CarDriverIDCard",
                    columnDescription = "驾驶员身份证号",
                    rowValue = ""
                };
                priEntColl.Add(driveridcard);


                PrintEntity drivertel = new PrintEntity
                {
                    columnName = "CarDriverTel",
                    columnDescription = "驾驶员电话",
                    rowValue = ""
                };
                priEntColl.Add(drivertel);


                PrintEntity driveraddress = new PrintEntity
                {
                    columnName = "CarDriverAddress",
                    columnDescription = "司机住址",
                    rowValue = ""
                };
                priEntColl.Add(driveraddress);
            }
            #endregion
            return printTable.CreateTable(priEntColl);
        }

        /// <summary>
        /// Runs after wdXieyiPrint_DoWork and builds the table here, because CreateXieyiTable reads
        /// the HTML form's fields. A null result still prints, with blank vehicle columns.
        /// </summary>
        private void wdXieyiPrint_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            StowageBill s = null;

            if (e.Result != null)
            {
                s = (StowageBill)e.Result;
            }
            System.Data.DataTable dt = CreateXieyiTable(s);
            // Opens the print dialog modally for the agreement print type, using the Chinese
            // drawing type.
            FrmPrintDialog frmPD = new FrmPrintDialog(dt, TypeCodeEnum.协议, PrintDrawItemType.Chinese);
            frmPD.ShowDialog();
        }


        /// <summary>
        /// Closing is left to the OnClose subscriber; with none attached, the button does nothing.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            if (OnClose != null)
            {
                OnClose(this, new System.EventArgs());
            }
        }

        /// <summary>
        /// A blank or whitespace-only number shows a tip and returns focus to the number box.
        /// Otherwise the HTML dialog is hidden, the mode is set to search, and the form is reloaded
        /// from that number.
        /// </summary>
        private void btnFind_Click(object sender, System.EventArgs e)
        {
            string searchSn = this.txtSN.Text.Trim();
            if (string.IsNullOrEmpty(searchSn))
            {
                MessageLanguage.ShowTips("BusinessManage_FrmShipperhistorySelect_InputSN");
                txtSN.Focus();
                return;
            }
            htmlDoc.InvokeScript("hideDialog");
            CurOperationModel = OperationMode.查找;
            this.LoadBindBasicInformation(searchSn);
        }



        /// <summary>
        /// Any edit to the search number hides the HTML dialog, so it never stays open against a
        /// different number.
        /// </summary>
        private void txtSN_TextChanged(object sender, EventArgs e)
        {
            htmlDoc.InvokeScript("hideDialog");
        }

        /// <summary>
        /// Makes Enter act as Tab and Shift+Enter as Shift+Tab. Returning true stops the key from
        /// reaching the focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Multi-line text boxes that accept Return keep Enter for new lines and fall
                // through to the base handler.
                if (!(this.ActiveControl is TextBox && ((TextBox)this.ActiveControl).AcceptsReturn))
                {
                    // While the start-branch combo is disabled, Enter moves focus straight into
                    // the HTML shipper-company field instead of tabbing through the form.
                    if (!this.cboParentbranchInfoIDStart.Enabled)
                    {
                        htmlEnt.ShipperContactCorp.Focus();
                        return true;
                    }
                    SendKeys.SendWait("{Tab}");
                    return true;
                }
            }
            else if (keyData == (Keys.Tab | Keys.LButton | Keys.MButton | Keys.Back | Keys.Shift))
            {
                if (!this.cboParentbranchInfoIDStart.Enabled)
                {
                    htmlEnt.ShipperContactCorp.Focus();
                    return true;
                }
                SendKeys.SendWait("+{Tab}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// True enables the upload button and false disables it.
        /// </summary>
        private void SetUploadEnabled(bool enabled)
        {
            UploadBackListBtn.Enabled = enabled;
        }

        /// <summary>
        /// Disables the button before checking whether the worker is busy. If it is busy, the
        /// warning shows and the button stays disabled until the running job's completion handler
        /// re-enables it.
        /// </summary>
        private void UploadBackListBtn_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Runs the eligibility checks in sequence without else. A later failing check overwrites
        /// an earlier message, so only the last failure is reported. For example, a bill that is
        /// not completed and has no download source reports notForBackListUpload. Each result
        /// string is a message key that upload_RunWorkerCompleted passes to MessageLanguage.
        /// </summary>
        private void upload_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!CurSN.IsNullOrEmpty())
            {
                var item = consignmentbillService.GetBySN(CurSN, AppContext.User.CorporationID);
                if (AppContext.ExchangeCode.IsNullOrEmpty())
                {
                    e.Result = "exchange_consignmentbill_notActivated";
                }
                if (item.State != ConsignmentBillStates.已完成)
                {
                    e.Result = "exchange_consignmentbill_notcompleted";
                }
                if (item.DownLoadFrom.IsNullOrEmpty())
                {
                    e.Result = "exchange_consignmentbill_notForBackListUpload";
                }
                // A bill that has both a download source and an upload target is not eligible.
                if (!item.DownLoadFrom.IsNullOrEmpty() && !item.UploadTo.IsNullOrEmpty())
                {
                    e.Result = "exchange_consignmentbill_notForBackListUpload2";
                }
                if (item.UploadTo == Exchange.CenterAddress.TraceAddress)
                {
                    e.Result = "exchange_consignmentbill_notForBackListUpload3";
                }
                // The message is shown by calling the completion handler on the UI thread with Cancelled
                // false. Setting e.Cancel then marks the worker's own completion as cancelled, and
                // for a cancelled run that handler only re-enables the button.
                if (e.Result != null)
                {
                    e.Cancel = true;
                    object checkResult = e.Result;
                    this.Invoke((MethodInvoker)delegate
                    {
                        upload_RunWorkerCompleted(null, new RunWorkerCompletedEventArgs(checkResult, null, false));
                    });
                    return;
                }
                // DownLoadFrom holds a comma-separated list of addresses; the back list is sent
                // directly to all of them in one call.
                string[] address = item.DownLoadFrom.Split(',');
                IBussinessBll bussinessBll = WCFServiceProxies.Build<IBussinessBll>();
                if (bussinessBll.UploadConsignmentBackList(new
                     Exchange.ExchangeArag()
                {
                    ExchangeCode = AppContext.ExchangeCode,
                    SendType = Exchange.ExchangeSendType.DirectSend,
                    ToAddress = address
                }, CurSN, AppContext.GetGZActionType(Exchange.ActionTypeSet.UploadBackBillTo)))
                {
                    // Success and failure are reported only as message keys. The completion
                    // handler tells them apart by the substring "succes", which
                    // "uploadbacklistsucces" contains.
                    e.Result = "uploadbacklistsucces";
                }
                else
                {
                    e.Result = "uploadbacklistfailed";
                }
            }
            else
            {
                // An empty CurSN means the bill has not been saved yet, so nothing is looked up or
                // sent.
                e.Result = "exchange_consignmentbill_NewCanNotUploadBackList";
            }
        }

        /// <summary>
        /// Runs on the UI thread: from the worker, or through Invoke from upload_DoWork when a
        /// check fails. A cancelled run shows nothing, but the upload button is re-enabled in every
        /// case.
        /// </summary>
        private void upload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled)
            {
                string result = e.Result as string;
                // Any key containing "succes" is shown as a success; every other key is shown as a
                // warning.
                if (result.IndexOf("succes") > -1)
                {
                    MessageLanguage.ShowSuccess(result, this);
                }
                else
                {
                    MessageLanguage.ShowWarning(result, this);
                }
            }
            SetUploadEnabled(true);
        }

        /// <summary>
        /// isrdbSampleSet is the guard: while it is false, changes made while the radio buttons are
        /// initialised are ignored and nothing is saved.
        /// </summary>
        private void rdbSample_CheckedChanged(object sender, EventArgs e)
        {
            if (!isrdbSampleSet)
            {
                return;
            }
            if (rdbSample.Checked == true)//修改保存的减版功能的值
            {
                // Each change adds a new ParaSet row with a fresh Guid, stored as a system
                // parameter for the current corporation and user. The value is the string "true"
                // or "false".
                ParaSet pare = new ParaSet()
                {
                    ID = System.Guid.NewGuid(),
                    ParaType = ParaType.系统,
                    Name = "是否减版运单",
                    ParaValue = "true",
                    CorporationID = AppContext.User.CorporationID,
                    UserID = AppContext.User.ID,
                    UserName = AppContext.User.U_UserName,
                    DelFlag = DelFlags.否
                };
                // The save counts as successful only when AddParaSet returns 1 or more. The new
                // value takes effect only after the waybill page is reopened.
                int errors = parasetBll.AddParaSet(pare);
                if (errors >= 1)
                {
                    MessageBox.Show("修改成功，重新打开运单页面生效");
                    return;
                }
            }
            else if (rdbNoSample.Checked == true)
            {
                ParaSet pare = new ParaSet()
                {
                    ID = System.Guid.NewGuid(),
                    ParaType = ParaType.系统,
                    Name = "是否减版运单",
                    ParaValue = "false",
                    CorporationID = AppContext.User.CorporationID,
                    UserID = AppContext.User.ID,
                    UserName = AppContext.User.U_UserName,
                    DelFlag = DelFlags.否
                };
                int errors = parasetBll.AddParaSet(pare);
                if (errors >= 1)
                {
                    MessageBox.Show("修改成功，重新打开运单页面生效");
                    return;
                }
            }
            // Reached when the add returns less than 1, or when neither radio button is checked.
            MessageBox.Show("修改未生效");
        }

        /// <summary>
        /// On leaving the end-branch combo, a script in the HTML page moves focus into the
        /// shipper-company field, continuing the tab order into the web form.
        /// </summary>
        private void cboParentBranchInfoIDEnd_Leave(object sender, EventArgs e)
        {
            htmlDoc.InvokeScript("SetShipperContactCorpFocus");
        }
    }
}
