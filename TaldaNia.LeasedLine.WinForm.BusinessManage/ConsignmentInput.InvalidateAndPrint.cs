/*
 * Voids the consignment bill shown on this form and prints it. The void button checks the bill's
 * local state and the user's branch, then starts a background worker. That worker calls
 * consignmentbillService.Cancel, and its completion handler turns the returned integer code into a
 * message. Both print buttons build a fresh DataTable with CreateTable and open FrmPrintDialog on
 * it, each with a different TypeCodeEnum template. CreateTable flattens the form's html fields,
 * area-name lookups, the selected start and end branches and the provision text into PrintEntity
 * rows, then hands them to printTable.CreateTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Business.Eitity;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Print;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public partial class ConsignmentInput : FormBase
    {
        #region 窗体控件事件

        //作废
        private void btnInvalid_Click(object sender, EventArgs e)
        {
            // The user must confirm first; choosing Cancel leaves before any state check or server
            // call runs.
            if (MessageLanguage.ShowConfirmOKCancel("BusinessManage_FrmGoodsTranckInfo_ComInvalid") == DialogResult.Cancel)
            {
                return;
            }

            // A bill already flagged as voided locally is rejected here without calling the
            // server.
            if (consignmentbill4D.DelFlag == DelFlags.作废)
            {
                MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_Failed");
                return;
            }

            // A non-empty UploadTo marks the bill as uploaded, and uploaded bills cannot be
            // voided.
            if (!consignmentbill4D.UploadTo.IsNullOrEmpty()) //如果已经被上传，则不能作废
            {
                MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_Failed_Uploaded");
                return;
            }
            // Bills whose state is arrival-confirmed are blocked on the client; the server reports
            // the same case as -9 in the completion handler.
            if (consignmentbill4D.State == ConsignmentBillStates.到货确认) //如果已经确认到货，则不能作废
            {
                MessageBox.Show("已经确认到货，无法进行作废", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //判断是否有本网点的托运单
            if (AppContext.User.ParentBranchID != null)
            {
                // This comparison runs only when the user has a ParentBranchID, so users without
                // one skip the branch check. Otherwise the bill's start branch must match the
                // user's branch; the server reports the same case as -8.
                if (AppContext.User.ParentBranchID != consignmentbill4D.ParentBranchInfoIDStart) //网点比较
                {
                    MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranch");
                    return;
                }
            }
            //作废
            if (!wdBWInvalidConsignmentInfo.IsBusy)
            {
                // The IsBusy guard is needed because calling RunWorkerAsync on a worker that is
                // already running throws InvalidOperationException. It also prevents two void
                // requests for the same bill.
                wdBWInvalidConsignmentInfo.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// Runs on a worker thread, so it reads only fields and AppContext and touches no controls.
        /// </summary>
        private void wdBWInvalidConsignmentInfo_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //作废的加上详细
                string msg = String.Format("此托运单由{0}在客户机器上于{1}进行了作废。系统产生", AppContext.User.EmployeeName, AppContext.CurrentTime.ToShortTimeString());
                // The note sent with the request holds the employee name and the current time from
                // ToShortTimeString. The service's integer return code becomes e.Result for the
                // completion handler.
                e.Result = consignmentbillService.Cancel(AppContext.User.CorporationID, CurSN, msg, consignmentbill4D.ID);
            }
            catch (Exception ex)
            {
                LoggingService.Error(ex);
                // Any exception is logged and swallowed, and e.Cancel is set instead. As a result,
                // RunWorkerCompleted sees Cancelled as true rather than an Error, and shows a
                // network error.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs back on the UI thread, so it can show message boxes and change the form colour.
        /// </summary>
        private void wdBWInvalidConsignmentInfo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This must be checked before reading e.Result, because reading Result on a cancelled
            // run throws InvalidOperationException.
            if (e.Cancelled)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }

            // The (int) cast unboxes the result and only works if Cancel returned an int. Zero
            // gets the generic error before the switch.
            if ((int)e.Result == 0)
            {
                MessageLanguage.ShowError("BusinessManage_FrmGoodsTranckInfo_Error");
                return;
            }

            // 1 means success. Each negative code maps to its own failure message, with -8 and -9
            // matching the client-side branch and arrival checks. Any other value falls through to
            // the generic error.
            switch ((int)e.Result)
            {
                case 1:   //成功
                    MessageLanguage.ShowSuccess("BusinessManage_FrmCancellationWay_Success");
                    // After a successful void the form background turns pink as a visual mark. The
                    // bill object's own DelFlag is not updated here.
                    this.BackColor = Color.FromArgb(255, 178, 181);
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
                    MessageBox.Show("已经确认到货，无法进行作废", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                default:
                    MessageLanguage.ShowError("BusinessManage_FrmGoodsTranckInfo_Error");
                    break;
            }
        }

        //打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The table is rebuilt on every click, so it reflects whatever the form's controls and
            // html fields hold at that moment.
            DataTable dt = CreateTable();
            // TypeCodeEnum.专线托运单 selects the full consignment-bill print template, drawn as a
            // table.
            var dialog = new FrmPrintDialog(dt, TypeCodeEnum.专线托运单, PrintDrawItemType.表格);
            dialog.ShowDialog();
        }

        //套打
        private void btnPrintingWith_Click(object sender, EventArgs e)
        {
            DataTable dt = CreateTable();
            // Same data as the plain print button; only the type code differs, selecting the
            // pre-printed form (套打) template.
            var dialog = new FrmPrintDialog(dt, TypeCodeEnum.专线托运套,PrintDrawItemType.表格);
            dialog.ShowDialog();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (!wdXieyiPrint.IsBusy)
            {
                // The bill number from lblSN is passed as the worker argument, so the handler
                // receives it as e.Argument. The same busy guard as the void button applies.
                wdXieyiPrint.RunWorkerAsync(lblSN.Text);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }


        /// <summary>
        /// Builds one PrintEntity per printable field, each with a column key, a Chinese label and
        /// a text value. The result is turned into a DataTable. The order of adds matters for the
        /// digit slots near the end, which are patched by position from the end of the list.
        /// </summary>
        private DataTable CreateTable()
        {
            var parentStartId = cboParentbranchInfoIDStart.SelectedValue;
            // Starts with an empty BranchInfo, so the start-branch address, phone and fax rows
            // come from a blank instance when nothing is selected, the list is null, or no ID
            // matches.
            BranchInfo branch = new BranchInfo();
            if (parentStartId != null && ParentStartBranchList != null)
            {
                // Guid.Parse throws FormatException if the combo's SelectedValue is not a GUID
                // string, so the combo must be bound with GUID values.
                var branch1 = ParentStartBranchList.Where(x => x.ID == Guid.Parse(parentStartId.ToString())).FirstOrDefault();
                if (branch1 != null)
                {
                    branch = branch1;
                }
            }
            var parentEndId = cboParentBranchInfoIDEnd.SelectedValue;
            // Same fallback as the start branch: an empty BranchInfo unless the selected
            // end-branch ID is found in ParentEndBranchList.
            BranchInfo branchEnd = new BranchInfo();
            if (parentEndId != null&&ParentEndBranchList!=null)
            {
                var branch1 = ParentEndBranchList.Where(x => x.ID == Guid.Parse(parentEndId.ToString())).FirstOrDefault();
                if (branch1 != null)
                {
                    branchEnd = branch1;
                }
            }
            // Every row is added to this list and read later by printTable.CreateTable. columnName
            // is the key the print template looks up, and rowValue is the text printed.
            var printInfo = new List<PrintEntity>();
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "CorporationName",
                    columnDescription = "托运单名称",
                    rowValue = AppContext.User.CorporationName + "货物托运单"
                });

            printInfo.Add(
                new PrintEntity
                {
                    columnName = "Time",
                    columnDescription = "托运日期",
                    rowValue = dtpTime.Text
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "SN",
                    columnDescription = "托运单号",
                    rowValue = lblSN.Text
                });
            #region 托运方

            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ShipperContactCorp",
                    columnDescription = "托运方公司名称",
                    rowValue = htmlEnt.ShipperContactCorp.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ShipperContactName",
                    columnDescription = "托运方联系人",
                    rowValue = htmlEnt.ShipperContactName.getValue("value")
                });
            printInfo.Add(

                new PrintEntity
                {
                    columnName = "ShipperContactTel",
                    columnDescription = "托运方电话号码",
                    rowValue = htmlEnt.ShipperContactTel.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ShipperContactMobile",
                    columnDescription = "托运方手机号码",
                    rowValue = htmlEnt.ShipperContactMobile.getValue("value")
                });
            //替换地区代码为地区名称
            //读取地区代码
            ProCityCountyNameModel proCityCountyNameModel1 =
                areaService.GetProCityCountyNameByOneAreaCode(htmlEnt.shipperAreacode.getValue("value"));
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "shipperProvince",
                    columnDescription = "起始地省",
                    rowValue = proCityCountyNameModel1 == null ? "" : proCityCountyNameModel1.proName
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "shipperCity",
                    columnDescription = "起始地市",
                    rowValue = proCityCountyNameModel1 == null ? "" : proCityCountyNameModel1.cityName
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "shipperCounty",
                    columnDescription = "起始地区",
                    rowValue = proCityCountyNameModel1 == null ? "" : proCityCountyNameModel1.countyName
                });

            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ShipperContactAddress",
                    columnDescription = "托运方街道地址",
                    rowValue = htmlEnt.ShipperContactAddress.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "unpaid",
                    columnDescription = "托运方历史未付",
                    rowValue = htmlEnt.unpaid.getValue("value")
                });
            #endregion

            #region 收货方
            // The receiver's area is looked up before the receiver rows are added, but the result
            // is only used for the province, city and county rows further down.
            ProCityCountyNameModel proCityCountyNameModel2 =
                 areaService.GetProCityCountyNameByOneAreaCode(htmlEnt.receiverAreacode.getValue("value"));
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ReceiverContactCorp",
                    columnDescription = "收货方公司名称",
                    rowValue = htmlEnt.ReceiverContactCorp.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ReceiverContactName",
                    columnDescription = "收货方联系人",
                    rowValue = htmlEnt.ReceiverContactName.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ReceiverContactTel",
                    columnDescription = "收货方电话号码",
                    rowValue = htmlEnt.ReceiverContactTel.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ReceiverContactMobile",
                    columnDescription = "收货方手机号码",
                    rowValue = htmlEnt.ReceiverContactMobile.getValue("value")
                });
            printInfo.Add(
               new PrintEntity
               {
                   columnName = "receiverProvince",
                   columnDescription = "目的地省",
                   rowValue = proCityCountyNameModel2 == null ? "" : proCityCountyNameModel2.proName
               });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "receiverCity",
                    columnDescription = "目的地市",
                    rowValue = proCityCountyNameModel2 == null ? "" : proCityCountyNameModel2.cityName
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "receivercounty",
                    columnDescription = "目的地区",
                    rowValue = proCityCountyNameModel2 == null ? "" : proCityCountyNameModel2.countyName
                });

            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ReceiverContactAddress",
                    columnDescription = "收货方街道地址",
                    rowValue = htmlEnt.ReceiverContactAddress.getValue("value")
                });
            #endregion

            #region 货品信息
            // The goods section covers exactly two goods lines, One and Two, each with name,
            // packing, weight, volume, quantity and declared value.
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "NameOne",
                    columnDescription = "货品一名称",
                    rowValue = htmlEnt.NameOne.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "UnitTypeOne",
                    columnDescription = "货品一包装",
                    rowValue = htmlEnt.UnitTypeOne.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "WeightOne",
                    columnDescription = "货品一重量",
                    rowValue = htmlEnt.WeightOne.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "SizeOne",
                    columnDescription = "货品一体积",
                    rowValue = htmlEnt.SizeOne.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "AmountOne",
                    columnDescription = "货品一数量",
                    rowValue = htmlEnt.AmountOne.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "InsuranceAmountOne",
                    columnDescription = "货品一保价",
                    rowValue = htmlEnt.InsuranceAmountOne.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "NameTwo",
                    columnDescription = "货品二名称",
                    rowValue = htmlEnt.NameTwo.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "UnitTypeTwo",
                    columnDescription = "货品二包装",
                    rowValue = htmlEnt.UnitTypeTwo.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "WeightTwo",
                    columnDescription = "货品二重量",
                    rowValue = htmlEnt.WeightTwo.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "SizeTwo",
                    columnDescription = "货品二体积",
                    rowValue = htmlEnt.SizeTwo.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "AmountTwo",
                    columnDescription = "货品二数量",
                    rowValue = htmlEnt.AmountTwo.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "InsuranceAmountTwo",
                    columnDescription = "货品二保价",
                    rowValue = htmlEnt.InsuranceAmountTwo.getValue("value")
                });

            #endregion

            #region 金额信息
            //付款方式
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "CashPayment",
                    columnDescription = "付款方式现付",
                    rowValue = htmlEnt.CashPayment.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ReceiptPayment",
                    columnDescription = "付款方式回付",
                    rowValue = htmlEnt.ReceiptPayment.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "DeliveryPayment",
                    columnDescription = "付款方式到付",
                    rowValue = htmlEnt.DeliveryPayment.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "MonthlyPayment",
                    columnDescription = "付款方式月结",
                    rowValue = htmlEnt.MonthlyPayment.getValue("value")
                });
            //回扣
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "cope",
                    columnDescription = "回扣应付",
                    rowValue = htmlEnt.cope.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "KickbackCashPayment",
                    columnDescription = "回扣现付",
                    rowValue = htmlEnt.KickbackCashPayment.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "KickbackReceiptPayment",
                    columnDescription = "回扣回付",
                    rowValue = htmlEnt.KickbackReceiptPayment.getValue("value")
                });

            printInfo.Add(
                new PrintEntity
                {
                    columnName = "CareOfCharges",
                    columnDescription = "代收货款",
                    rowValue = htmlEnt.CareOfCharges.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "TransportCharges",
                    columnDescription = "长途运输费",
                    rowValue = htmlEnt.TransportCharges.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "PickUpCharges",
                    columnDescription = "提货费",
                    rowValue = htmlEnt.PickUpCharges.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "DeliveryCharges",
                    columnDescription = "送货费",
                    rowValue = htmlEnt.DeliveryCharges.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "InsuranceExpenses",
                    columnDescription = "保险费",
                    rowValue = htmlEnt.InsuranceExpenses.getValue("value")
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "AdvanceCharges",
                    columnDescription = "代垫费",
                    rowValue = htmlEnt.AdvanceCharges.getValue("value")
                });
            // AccountsTotal is printed as one string here and is also split into digit slots
            // below.
            printInfo.Add(
               new PrintEntity
               {
                   columnName = "AccountsTotal",
                   columnDescription = "费用合计",
                   rowValue = htmlEnt.AccountsTotal.getValue("value")
               });

            // TotalCN is read from the element's InnerText, not its value attribute, unlike the
            // surrounding fields.
            printInfo.Add(
               new PrintEntity
               {
                   columnName = "TotalCN",
                   columnDescription = "合计大写",
                   rowValue = htmlEnt.TotalCN.InnerText
               });

            printInfo.Add(
                new PrintEntity
                {
                    columnName = "DeliveryRemark",
                    columnDescription = "交接货物方式",
                    rowValue = htmlEnt.DeliveryRemark.getValue("value")
                });

            printInfo.Add(
                new PrintEntity
                {
                    columnName = "Urgent",
                    columnDescription = "到站短信通知",
                    rowValue = Convert.ToBoolean(htmlEnt.Urgent.getValue("checked")).ToString()
                });

            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ReceiptMailCount",
                    columnDescription = "回单",
                    rowValue = htmlEnt.ReceiptMailCount.getValue("value")
                });
            printInfo.Add(
               new PrintEntity
               {
                   columnName = "ReceiptMailCountMore",
                   columnDescription = "回单几份",
                   rowValue = "回单" + (string.IsNullOrEmpty(htmlEnt.ReceiptMailCount.getValue("value")) ? "0" : htmlEnt.ReceiptMailCount.getValue("value")) + "份"
               });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ReceiptCount",
                    columnDescription = "收条",
                    rowValue = htmlEnt.ReceiptCount.getValue("value")
                });

            printInfo.Add(
                new PrintEntity
                {
                    columnName = "Remark",
                    columnDescription = "附加信息说明",
                    rowValue = htmlEnt.Remark.getValue("value")
                });

            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ParentBranchInfoStart",
                    columnDescription = "起始网点",
                    rowValue = cboParentbranchInfoIDStart.Text
                });
            // These rows take their values from the BranchInfo resolved at the top, so they stay
            // blank when the start-branch lookup failed.
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ParentBranchInfoStartAddress",
                    columnDescription = "起始网点地址",
                    rowValue = branch.Address
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ParentBranchInfoStartTel",
                    columnDescription = "起始网点电话",
                    rowValue = branch.Tel
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ParentBranchInfoStartFax",
                    columnDescription = "起始网点传真",
                    rowValue = branch.Fax
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ParentBranchInfoEnd",
                    columnDescription = "目的网点",
                    rowValue = cboParentBranchInfoIDEnd.Text
                });
            // Same for the destination branch, using branchEnd.
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ParentBranchInfoEndAddress",
                    columnDescription = "目的网点地址",
                    rowValue = branchEnd.Address
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ParentBranchInfoEndTel",
                    columnDescription = "目的网点电话",
                    rowValue = branchEnd.Tel
                });
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "ParentBranchInfoEndFax",
                    columnDescription = "目的网点传真",
                    rowValue = branchEnd.Fax
                });
            // The terms text is empty when ProvisionModel is null.
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "provisionContent",
                    columnDescription = "托运条款",
                    rowValue = ProvisionModel == null ? string.Empty : ProvisionModel.Content
                });

            // The carrier signature row uses the userName html element, not AppContext.User.
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "Carrier",
                    columnDescription = "承运人签字",
                    rowValue = htmlEnt.userName.getValue("value")
                });

            #region 费用合计
            // Five digit slots for the fee total follow, in the order ten-thousands, thousands,
            // hundreds, tens and ones. They must stay the last five rows added before the patching
            // code, which indexes them as Count-5 to Count-1.
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "allCharegeWan",
                    columnDescription = "费用合计万",
                    rowValue = "/"
                });

            printInfo.Add(
                new PrintEntity
                {
                    columnName = "allCharegeQian",
                    columnDescription = "费用合计千",
                    rowValue = "/"
                });

            printInfo.Add(
                new PrintEntity
                {
                    columnName = "allCharegeBai",
                    columnDescription = "费用合计百",
                    rowValue = "/"
                });

            printInfo.Add(
                new PrintEntity
                {
                    columnName = "allCharegeShi",
                    columnDescription = "费用合计十",
                    rowValue = "/"
                });

            // The ones slot defaults to 零 and the higher slots to a slash, so a blank total prints
            // as slashes followed by 零.
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "allCharegeGewei",
                    columnDescription = "费用合计个位",
                    rowValue = "零"
                });

            // Trimmed so that surrounding spaces do not shift the digit positions. Each slot is
            // filled from the right: for "350" the length is 3, so hundreds gets 3, tens 5 and
            // ones 0, while thousands and ten-thousands keep the slash.
            var allChar = htmlEnt.AccountsTotal.getValue("value").Trim();
            if (allChar.Length >= 5)
            {
                // The ten-thousands slot takes everything to the left of the last four characters
                // as one number. For "123456" that is "12", so this slot holds 12 and the
                // thousands slot holds 3.
                printInfo[printInfo.Count - 5].rowValue = MoneyFormat.CmycurDNo(allChar.Substring(0, allChar.Length - 4).Int()).ToString();
            }
            if (allChar.Length >= 4)
            {
                // Each lower slot takes exactly one character, counted from the end of the string.
                // Each value is passed through MoneyFormat.CmycurDNo and then ToString.
                printInfo[printInfo.Count - 4].rowValue = MoneyFormat.CmycurDNo(allChar.Substring(allChar.Length - 4, 1).Int()).ToString();
            }
            if (allChar.Length >= 3)
            {
                printInfo[printInfo.Count - 3].rowValue = MoneyFormat.CmycurDNo(allChar.Substring(allChar.Length - 3, 1).Int()).ToString();
            }
            if (allChar.Length >= 2)
            {
                printInfo[printInfo.Count - 2].rowValue = MoneyFormat.CmycurDNo(allChar.Substring(allChar.Length - 2, 1).Int()).ToString();
            }
            if (allChar.Length >= 1)
            {
                // The ones slot is always overwritten when the string is non-empty, replacing the
                // default 零.
                printInfo[printInfo.Count - 1].rowValue = MoneyFormat.CmycurDNo(allChar.Substring(allChar.Length - 1, 1).Int()).ToString();
            }
            #endregion

            #region 代收货款
            // A second group of five digit slots follows for the collection-on-delivery amount. It
            // uses the same layout and positional patching, so nothing may be added between these
            // adds and the code that fills them.
            printInfo.Add(
                new PrintEntity
                {
                    columnName = "allCCollectionWan",
                    columnDescription = "代收货款万",
                    rowValue = "/"
                });

            printInfo.Add(
                new PrintEntity
                {
                    columnName = "allCollectionQian",
                    columnDescription = "代收货款千",
                    rowValue = "/"
                });

            printInfo.Add(
                new PrintEntity
                {
                    columnName = "allCollectionBai",
                    columnDescription = "代收货款百",
                    rowValue = "/"
                });

            printInfo.Add(
                new PrintEntity
                {
                    columnName = "allCollectionShi",
                    columnDescription = "代收货款十",
                    rowValue = "/"
                });

            printInfo.Add(
                new PrintEntity
                {
                    columnName = "allCollectionGewei",
                    columnDescription = "代收货款个位",
                    rowValue = "零"
                });
            // The same right-to-left split as the fee total, applied to the trimmed CareOfCharges
            // value. For "8000", thousands gets 8, hundreds, tens and ones get 0, and
            // ten-thousands stays a slash.
            var shouhuo = htmlEnt.CareOfCharges.getValue("value").Trim();
            if (shouhuo.Length >= 5)
            {
                // The ten-thousands slot again takes all characters left of the last four as one
                // number. Count-5 here refers to allCCollectionWan, because these five rows are
                // now the last in the list.
                printInfo[printInfo.Count - 5].rowValue = MoneyFormat.CmycurDNo(shouhuo.Substring(0, shouhuo.Length - 4).Int()).ToString();
            }
            if (shouhuo.Length >= 4)
            {
                printInfo[printInfo.Count - 4].rowValue = MoneyFormat.CmycurDNo(shouhuo.Substring(shouhuo.Length - 4, 1).Int()).ToString();
            }
            if (shouhuo.Length >= 3)
            {
                printInfo[printInfo.Count - 3].rowValue = MoneyFormat.CmycurDNo(shouhuo.Substring(shouhuo.Length - 3, 1).Int()).ToString();
            }
            if (shouhuo.Length >= 2)
            {
                printInfo[printInfo.Count - 2].rowValue = MoneyFormat.CmycurDNo(shouhuo.Substring(shouhuo.Length - 2, 1).Int()).ToString();
            }
            if (shouhuo.Length >= 1)
            {
                // The ones slot of the collection amount, which is the final row of the whole
                // list.
                printInfo[printInfo.Count - 1].rowValue = MoneyFormat.CmycurDNo(shouhuo.Substring(shouhuo.Length - 1, 1).Int()).ToString();
            }
            #endregion

            #endregion

            // printTable.CreateTable turns the PrintEntity list into the DataTable passed to
            // FrmPrintDialog by both print buttons.
            return printTable.CreateTable(printInfo);
        }

        #endregion

    }
}
