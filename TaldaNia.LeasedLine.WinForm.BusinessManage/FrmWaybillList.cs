/*
 * Backs a list form of consignment bills. It handles the grid's right-click menu actions, voiding,
 * copying, printing, Excel export and row styling. A right-click selects the row under the cursor
 * and opens the context menu. The chosen action runs on the wdbRight background worker, which
 * calls the business services with the current bill's SN and the user's corporation. When the
 * worker finishes, the returned ActionNotice code becomes a message and the grid is reloaded for
 * the date range in DtsSearchTime. Voiding works the same way through wdbInvalid, after local
 * checks on the UI thread. The shared state is CurOptionConsignmentBill, rightOptionType and
 * searchArag, which must be set before a worker starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.WinForm.Print;

namespace TaldaNia.  LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 托运单简洁列表
    /// </summary>
    public partial class FrmWaybillList : FormBase
    {
        #region 右键菜单

        /// <summary>
        /// Runs off the UI thread and only leaves an int code (or null) in e.Result for
        /// wdbRight_RunWorkerCompleted to interpret. It relies on CurOptionConsignmentBill and
        /// rightOptionType already holding the bill and the operation picked in the context menu.
        /// </summary>
        private void wdbRight_DoWork(object sender, DoWorkEventArgs e)
        {
            // The SN and corporation are read once here, because every service call below
            // identifies the bill by these two values.
            string sn = CurOptionConsignmentBill.SN;
            Guid coporationID = AppContext.User.CorporationID;

            // No default branch: an option not listed here leaves e.Result null, and the
            // completion handler then reports a network error.
            switch (rightOptionType)
            {
                #region 到货确认
                case RightOptionType.到货确认:
                    // Self-operated bills (自营单) are confirmed through the transfer-info service.
                    // Every other IsSell value goes through ConfirmComplete by SN.
                    if (CurOptionConsignmentBill.IsSell == ConsignmentBillIsSell.自营单)
                    {
                        // Start, arrive and complete times are all stamped with the same
                        // AppContext.CurrentTime, so the transfer record is opened and closed at
                        // one instant.
                        TransferInfos t = new TransferInfos()
                        {
                            StartTime = AppContext.CurrentTime,
                            ArriveTime = AppContext.CurrentTime,
                            ComleteTime = AppContext.CurrentTime
                        };

                        // Only these identifying and status fields are copied into the
                        // ConsignmentBill4D passed to ComleteTimeAffirm. Any other field on it
                        // keeps its default value.
                        ConsignmentBill4D ndisp = new ConsignmentBill4D()
                        {
                            State = CurOptionConsignmentBill.State,
                            IsSell = CurOptionConsignmentBill.IsSell,
                            BranchInfoID = CurOptionConsignmentBill.BranchInfoID,
                            ID = CurOptionConsignmentBill.ID,
                            BranchInfoName = CurOptionConsignmentBill.BranchInfoName,
                            parentBranchInfoID = CurOptionConsignmentBill.parentBranchInfoID,
                            parentBranchInfoName = CurOptionConsignmentBill.parentBranchInfoName,
                            Stowaged = CurOptionConsignmentBill.Stowaged,
                            Urgent = CurOptionConsignmentBill.Urgent,
                            DelFlag = CurOptionConsignmentBill.DelFlag
                        };
                        // Both branches leave an int in e.Result.
                        e.Result = transferinfoBillManage.ComleteTimeAffirm(t, ndisp, true);
                    }
                    else
                    {
                        // The other bill types are confirmed by SN within the user's corporation
                        // instead of by the transfer record.
                        e.Result = conBillManage.ConfirmComplete(sn, coporationID);
                    }
                    //生成6108电文
                    if (e.Result != null && (int)e.Result == (int)ActionNotice.成功)
                    {
                        // The state upload only runs when the confirmation returned 成功. A failed
                        // confirmation never sends a state message for the bill.
                        IBussinessBll idb = WCFServiceProxies.Build<IBussinessBll>();
                        // Sends this single SN with two action types, one from UploadStateToCenter
                        // and one from UploadStateTo, over the BranchNetwork send type.
                        idb.UploadConsignmentState(new ExchangeArag()
                        {
                            ExchangeCode = WinForm.Business.AppContext.ExchangeCode,
                            SendType = ExchangeSendType.BranchNetwork
                        },
                        new string[] { CurOptionConsignmentBill.SN },
                        new List<GZActionType> { AppContext.GetGZActionType(ActionTypeSet.UploadStateToCenter), AppContext.GetGZActionType(ActionTypeSet.UploadStateTo) },
                        true, false);
                    }
                    break;
                #endregion

                #region 回单核销
                // The four write-off cases each call a different service method and pass true with
                // the time to record.
                case RightOptionType.回单到站核销://因为修改了数据库，所以需要添加返回日期，将当时时间为回单到达时间
                    e.Result = conBillChargeOffManage.SetTransportReTime2(sn, coporationID, true, AppContext.CurrentTime);
                    break;
                case RightOptionType.回单返回日期核销:
                    e.Result = conBillChargeOffManage.SetTransportTakeTime2(sn, coporationID, true, AppContext.CurrentTime);
                    break;
                // The last two write-offs stamp DateTime.Now from the local machine clock. The two
                // above use AppContext.CurrentTime.
                case RightOptionType.客户取走日期核销:
                    e.Result = conBillChargeOffManage.SetReceiptMailTakeTime(sn, coporationID, true, DateTime.Now);
                    break;
                case RightOptionType.收到回单日期核销:
                    e.Result = conBillChargeOffManage.SetReceiptMailReTime(sn, coporationID, true,DateTime.Now );
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Runs on the UI thread after wdbRight_DoWork. It shows one message for the code and then
        /// reloads the grid.
        /// </summary>
        private void wdbRight_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancelled, a worker error or a missing result is treated as a network failure. In
            // that case no result is read and the grid is not reloaded.
            if (e.Cancelled || e.Error != null || e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // Safe to unbox only because the null, error and cancel cases returned above. Each
            // DoWork branch stores an int.
            int result = (int)e.Result;
           

            // Each option has its own code-to-message mapping, because the same ActionNotice value
            // can mean different things per operation.
            switch (rightOptionType)
            {
                #region 到货确认
                case RightOptionType.到货确认:
                    ShowConfirmCompleteTip(result);
                    break;
                #endregion

                #region 回单核销
                case RightOptionType.回单到站核销:
                    ShowSetTransportReTimeTip(result);
                    break;
                case RightOptionType.回单返回日期核销:
                    ShowSetTransportTakeTimeTip(result);
                    break;
                case RightOptionType.客户取走日期核销:
                    ShowSetReceiptMailTakeTimeTip(result);
                    break;
                case RightOptionType.收到回单日期核销:
                    ShowSetReceiptMailReTimeTip(result);
                    break;
                #endregion

                // Reached only when rightOptionType was none of the handled options, in which case
                // DoWork stored no result.
                default:
                    MessageLanguage.ShowError("BusinessManage_FrmGoodsTranckInfo_Error");
                    break;
            }

            // A fresh ServerSearchArgs is built here, so any other search setting held in the
            // searchArag field is not reused for this reload.
            ServerSearchArgs serchArag = new ServerSearchArgs();
          
            #region 查询条件
            DateTime dateTimeBegin;
            DateTime dateTimeEnd;
            dateTimeBegin = DtsSearchTime.u_DateTimeBegin;
            dateTimeEnd = DtsSearchTime.u_DateTimeEnd;
            serchArag.dtimeEnd = dateTimeEnd;
            serchArag.dtimeStart = dateTimeBegin;
            serchArag.corporationID = AppContext.User.CorporationID;
            // isTheOld is set to false explicitly for this reload.
            serchArag.isTheOld = false;
            #endregion

            // The grid is reloaded after every completed action, failed or not, so the rows
            // reflect the server state.
            BindData(serchArag);
        }

        /// <summary>
        /// 显示确认到货提示
        /// </summary>
        /// <param name="result"></param>
        private void ShowConfirmCompleteTip(int result)
        {
            // Codes with no case here show no message at all. The caller still reloads the grid.
            switch ((ActionNotice)result)
            {
                //到货确认在及时到达车辆条状记录保存成功提示
                case ActionNotice.失败_车辆无法到达:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_NoGain");
                    break;
                case ActionNotice.失败_已提送:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasArrived");
                    break;
                case ActionNotice.成功:
                    MessageLanguage.ShowSuccess("BusinessManage_FrmEndInfo_ArrivedSuccess");
                    break;
                case ActionNotice.不成功_数据库操作:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasArrivedError");
                    break;

                // The message for 失败_未装车 depends on the bill type: self-operated bills get the
                // generic arrival error key, others get the loading-specific key.
                case ActionNotice.失败_未装车:
                    if ((CurOptionConsignmentBill.IsSell == ConsignmentBillIsSell.自营单))
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasArrivedError");
                    }
                    else
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasLoadingSingle");
                    }
                  
                    break;
                // 失败_未在网点发到 is likewise split by IsSell: self-operated bills reuse the HasArrived
                // key.
                case ActionNotice.失败_未在网点发到:
                    if ((CurOptionConsignmentBill.IsSell == ConsignmentBillIsSell.自营单))
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasArrived");
                    }
                    else
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasSinceBill");
                    }
                  
                    break;
                case ActionNotice.失败_已经递送完成:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasDeliveryNote");
                    break;
                case ActionNotice.失败_外部干线:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasSingleTransit");
                    break;
                case ActionNotice.失败_已到站未到达:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_ArrivedFailure");
                    break;
                // Every mapping in this region uses this key for 失败_未设置当前网点.
                case ActionNotice.失败_未设置当前网点:
                    MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranchByConfirm");
                    break;
                case ActionNotice.失败_未到达状态:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasArrivedError");
                    break;
                case ActionNotice.失败_未面提未装车:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_NoGain");
                    break;
            }
        }
        /// <summary>
        /// 显示到站核销提示
        /// </summary>
        /// <param name="result"></param>
        private void ShowSetTransportReTimeTip(int result)
        {
            // Maps the result of SetTransportReTime2. Codes not listed produce no message.
            switch ((ActionNotice)result)
            {
                case ActionNotice.成功:
                    MessageLanguage.ShowSuccess("BusinessManage_FrmEndInfo_StationWriteoffSuccess");
                    break;
                case ActionNotice.不成功_数据库操作:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_StationWriteoffError");
                    break;
                case ActionNotice.失败_其他原因:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_StationWriteoffFailure");
                    break;
                case ActionNotice.失败_已核销:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasStationWriteoff");
                    break;

                case ActionNotice.失败_未申请回单:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasTransportDocument");
                    break;
                case ActionNotice.失败_已回销:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasBacktostart");
                    break;
                case ActionNotice.失败_未提送:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_IsNoArrived");
                    break;
                case ActionNotice.失败_未设置当前网点:
                    MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranchByConfirm");
                    break;
            }
        }

        /// <summary>
        /// 显示返回核销提示
        /// </summary>
        /// <param name="result"></param>
        private void ShowSetTransportTakeTimeTip(int result)
        {
            // Maps the result of SetTransportTakeTime2. The 失败_未提送 key is shared with the arrival
            // write-off mapping above.
            switch ((ActionNotice)result)
            {
                case ActionNotice.成功:
                    MessageLanguage.ShowSuccess("BusinessManage_FrmEndInfo_ReceiptbackSuccess");
                    break;
                case ActionNotice.不成功_数据库操作:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_ReceiptbackError");
                    break;
                case ActionNotice.失败_其他原因:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_ReceiptbackFailure");
                    break;
                case ActionNotice.失败_已经返回:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasReceiptback");
                    break;
                case ActionNotice.失败_未申请回单:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_NoHasTransportDocument");
                    break;
                case ActionNotice.失败_已回始发网点:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_IsBackStartBrachStation");
                    break;
                case ActionNotice.失败_未提送:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_IsNoArrived");
                    break;
                case ActionNotice.失败_未设置当前网点:
                    MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranchByConfirm");
                    break;
            }
        }

        /// <summary>
        /// 显示客户取走提示
        /// </summary>
        /// <param name="result"></param>
        private void ShowSetReceiptMailTakeTimeTip(int result)
        {
            // Maps the result of SetReceiptMailTakeTime. Its keys come from the FrmStartInfo
            // resource group.
            switch ((ActionNotice)result)
            {
                case ActionNotice.成功:
                    MessageLanguage.ShowSuccess("BusinessManage_FrmStartInfo_CustomersRemovedSuccess");
                    break;
                case ActionNotice.不成功_数据库操作:
                    MessageLanguage.ShowError("BusinessManage_FrmStartInfo_CustomersRemovedError");
                    break;
                case ActionNotice.失败_其他原因:
                    MessageLanguage.ShowError("BusinessManage_FrmStartInfo_CustomersRemovedFailure");
                    break;
                case ActionNotice.失败_已取走:
                    MessageLanguage.ShowError("BusinessManage_FrmStartInfo_HasCustomersRemoved");
                    break;
                case ActionNotice.失败_未设置当前网点:
                    MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranchByConfirm");
                    break;
                case ActionNotice.失败_未回销:
                    MessageLanguage.ShowError("BusinessManage_FrmStartInfo_IsNotRemovedbackWriteoff");
                    break;

                case ActionNotice.失败_未回始发网点:
                    MessageLanguage.ShowError("BusinessManage_FrmStartInfo_IsNotHasArrivedRemovedback");
                    break;
            }
        }

        /// <summary>
        /// 显示收到回单提示
        /// </summary>
        /// <param name="result"></param>
        private void ShowSetReceiptMailReTimeTip(int result)
        {
            // Maps the result of SetReceiptMailReTime. 失败_已取走 is reported here as an error.
            switch ((ActionNotice)result)
            {
                case ActionNotice.成功:
                    MessageLanguage.ShowSuccess("BusinessManage_FrmStartInfo_ReceiptbackSuccess");
                    break;
                case ActionNotice.不成功_数据库操作:
                    MessageLanguage.ShowError("BusinessManage_FrmStartInfo_ReceiptbackError");
                    break;
                case ActionNotice.失败_其他原因:
                    MessageLanguage.ShowError("BusinessManage_FrmStartInfo_ReceiptbackFailure");
                    break;
                case ActionNotice.失败_已经返回:
                    MessageLanguage.ShowError("BusinessManage_FrmStartInfo_HasReceiveback");
                    break;
                case ActionNotice.失败_已取走:
                    MessageLanguage.ShowError("BusinessManage_FrmStartInfo_IsRemovedback");
                    break;

                case ActionNotice.失败_未回单确认:
                    MessageLanguage.ShowError("BusinessManage_FrmStartInfo_IsNotReceiptbackWriteoff");
                    break;
                case ActionNotice.失败_未提送:
                    MessageLanguage.ShowError("BusinessManage_FrmStartInfo_IsNotHasArrivedByReceiveback");
                    break;
                case ActionNotice.失败_未设置当前网点:
                    MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranchByConfirm");
                    break;
            }

        }
        #endregion

        #region Button Event
        /// <summary>
        /// 导出EXCEL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The file name carries the day as yyyyMMdd, for example 20240105, so exports from
            // different days get different names.
            ExcelHelper.ExportExcel($"托运单数据信息{DateTime.Now.ToString("yyyyMMdd")}", DgvConsignmentBills);
        }
        #endregion

        #region Grid Event
        /// <summary>
        /// Changes only the displayed text. The bound ConsignmentBillViewObject is left untouched.
        /// The rules run in order, so a later one overwrites an earlier one for the same cell.
        /// </summary>
        private void DgvConsignmentBills_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Every rule below reads the row's bound view object, so each row is expected to be
            // bound to a ConsignmentBillViewObject.
            ConsignmentBillViewObject o = DgvConsignmentBills.Rows[e.RowIndex].DataBoundItem as ConsignmentBillViewObject; 
            #region 状态列添加子运输部门名称
            // For the State column, e.Value still holds the enum value here, so its ToString is
            // the enum member name.
            if (DgvConsignmentBills.Columns[e.ColumnIndex].Name == "State")
            {
                if (e.Value.ToString() == ConsignmentBillStates.到达本网点.ToString())
                {
                    // The cast works because the value is the boxed ConsignmentBillStates. The
                    // cell shows the enum description followed by parentBranchInfoName in
                    // full-width brackets.
                    e.Value = $"{EnumHelp.GetDescription((ConsignmentBillStates)e.Value)}（{o.parentBranchInfoName}）";
                }
            }
            #endregion

            #region 作废托运单状态改为作废
            // Runs after the rule above, so a deleted bill shows 作废 in State even when it is in
            // the 到达本网点 state.
            if (o.DelFlag == DelFlags.Deleted && DgvConsignmentBills.Columns[e.ColumnIndex].Name == "State")
            {
                e.Value = "作废";
            }
            #endregion

            #region 为空 不显示值
            #region 货物件数 是否为空

            // When a goods line has no name, its amount, weight and size cells are blanked, so
            // default values such as 0 are not shown for a line that does not exist.
            if (DgvConsignmentBills.Columns[e.ColumnIndex].Name == "AmountOne" && string.IsNullOrEmpty(o.NameOne))
            {
                e.Value =string.Empty;
            }

            if (DgvConsignmentBills.Columns[e.ColumnIndex].Name == "WeightOne" && string.IsNullOrEmpty(o.NameOne))
            {
                e.Value = string.Empty;
            }

            if (DgvConsignmentBills.Columns[e.ColumnIndex].Name == "SizeOne" && string.IsNullOrEmpty(o.NameOne))
            {
                e.Value = string.Empty;
            }

            if (DgvConsignmentBills.Columns[e.ColumnIndex].Name == "AmountTwo" && string.IsNullOrEmpty(o.NameTwo))
            {
                e.Value = string.Empty;
            }

            if (DgvConsignmentBills.Columns[e.ColumnIndex].Name == "WeightTwo" && string.IsNullOrEmpty(o.NameTwo))
            {
                
                e.Value = string.Empty;
            }

            if (DgvConsignmentBills.Columns[e.ColumnIndex].Name == "SizeTwo" && string.IsNullOrEmpty(o.NameTwo))
            {
                e.Value = string.Empty;
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Prints every row currently in the grid, not just the selected one, as an A4 table whose
        /// columns are all strings.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataTable dtss = new DataTable();
            // The column names double as the row keys below, so a renamed column must be renamed
            // in both places.
            dtss.Columns.AddRange(new DataColumn[]{
                new DataColumn("托运日期",typeof(string))
                ,new DataColumn("目的网点",typeof(string))
                ,new DataColumn("托运单号",typeof(string))
                ,new DataColumn("托运方",typeof(string))
                ,new DataColumn("联系人",typeof(string))
                ,new DataColumn("起始地",typeof(string))
                ,new DataColumn("货物名",typeof(string))
                ,new DataColumn("重量/kg",typeof(string))
                ,new DataColumn("体积/m3",typeof(string))
                ,new DataColumn("件数",typeof(string))
                ,new DataColumn("目的地",typeof(string))
                ,new DataColumn("应收合计",typeof(string))
                ,new DataColumn("已收",typeof(string))
                ,new DataColumn("未收",typeof(string))
                ,new DataColumn("代收货款",typeof(string))
                ,new DataColumn("应付回扣",typeof(string))
                ,new DataColumn("已付",typeof(string))
                ,new DataColumn("未付",typeof(string))

            });
            // Iterates Rows.Count, so each bound row becomes one print row in grid order.
            for (int i = 0; i < DgvConsignmentBills.Rows.Count; i++)
            {

                ConsignmentBillViewObject o = DgvConsignmentBills.Rows[i].DataBoundItem as ConsignmentBillViewObject;
                DataRow dr = dtss.NewRow();
                dr["托运日期"] = o.Time.ToString("yyyy-MM-dd");
                dr["目的网点"] = o.ParentBranchInfoNameEnd;
                dr["托运单号"] = o.SN;
                dr["托运方"] = o.ShipperContactCorp;
                dr["联系人"] = o.ShipperContactName;
                dr["起始地"] = o.ShipperContactFullAddress;
                // The two goods names are joined with CRLF, so both lines print in one cell. When
                // NameTwo is empty the cell ends with a line break.
                dr["货物名"] = o.NameOne+ "\r\n" + o.NameTwo;
                // Each weight is rounded to a whole number before summing. For example, 2.4 and
                // 2.4 give 2 + 2 = 4, not 4.8 rounded.
                dr["重量/kg"] =Convert.ToDecimal(o.WeightOne.ToString("F0")) + Convert.ToDecimal(o.WeightTwo.ToString("F0"));
                // Volumes are summed first and then shown to one decimal. For example, 0.26 + 0.31
                // = 0.57 prints as 0.6.
                dr["体积/m3"] = (Convert.ToDecimal(o.SizeOne) + Convert.ToDecimal(o.SizeTwo)).ToString("F1"); 
                dr["件数"] = Convert.ToDecimal(o.AmountOne.ToString("F0")) + Convert.ToDecimal(o.AmountTwo.ToString("F0"));
                dr["目的地"] = o.ReceiverContactFullAddress;              
                // N0 drops the decimals and adds group separators. For example, 12345.6 prints as
                // 12,346 in a culture using commas.
                dr["应收合计"] = o.FinanceTotal.ToString("N0");
                dr["已收"] = o.ReceivedTotal.ToString("N0");
                dr["未收"] = o.NotReceivedTotal.ToString("N0");
                dr["应付回扣"] = o.KickFeeTotal.ToString("N0");
                dr["已付"] = o.KickPaidFee.ToString("N0");
                dr["未付"] = o.KickUnPaidFee.ToString("N0");
                dtss.Rows.Add(dr);

            }
            // The dialog is owned by this form and shown modally, so the list cannot be used until
            // printing is closed.
            new FrmPrintDialog(dtss, TypeCodeEnum.FrmWaybillList, PrintDrawItemType.A4纸打印) { Owner = this }.ShowDialog();
        }
        /// <summary>
        /// Makes the right-clicked row the only selected row before the menu opens, so menu
        /// handlers that read SelectedRows[0] act on the row under the cursor.
        /// </summary>
        private void DgvConsignmentBills_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 on the column header, so right-clicks there open no menu.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                // 如果是右键选择单元格所在行
                DgvConsignmentBills.ClearSelection();
                DgvConsignmentBills.Rows[e.RowIndex].Selected = true;
                // ColumnIndex is -1 on the row header. There the row is still selected but
                // CurrentCell is not moved.
                if (e.ColumnIndex >= 0)
                {
                    DgvConsignmentBills.CurrentCell = DgvConsignmentBills.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
                // Control.MousePosition is in screen coordinates, which is what this Show overload
                // expects.
                contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// Colors whole rows by state after each binding. Several checks can match the same row,
        /// and the last matching assignment wins.
        /// </summary>
        private void DgvConsignmentBills_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                ConsignmentBillViewObject o = row.DataBoundItem as ConsignmentBillViewObject;
                if (row != null)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (dgv.Columns[cell.ColumnIndex].Name == "State")
                        {
                            // Compares enum member names as strings, because the State cell value
                            // is the enum and formatting has not yet replaced it.
                            if (cell.Value.ToString() == ConsignmentBillStates.配载.ToString() || cell.Value.ToString() == ConsignmentBillStates.到达本网点.ToString())
                            {
                                row.DefaultCellStyle.BackColor = Color.FromArgb(206, 255, 206);
                            }
                            // Any of these four states paints the row yellow. Deleted rows are
                            // recolored below regardless of state.
                            if (cell.Value.ToString() == ConsignmentBillStates.发出.ToString() || cell.Value.ToString() == ConsignmentBillStates.提送确认.ToString() || cell.Value.ToString() == ConsignmentBillStates.签收.ToString() || cell.Value.ToString() == ConsignmentBillStates.派送.ToString())
                            {
                                row.DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 132);
                            }
                            if (cell.Value.ToString() == ConsignmentBillStates.最终确认.ToString())
                            {
                                row.DefaultCellStyle.BackColor = Color.FromArgb(99, 255, 99);
                            }
                            // Checked last so the deleted color overrides every state color.
                            if (o.DelFlag == DelFlags.Deleted)
                            {
                                row.DefaultCellStyle.BackColor = Color.FromArgb(255, 178, 181);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 单元格单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvConsignmentBills_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion

        #region MenuItem Event
        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid is empty or no row is selected. With several selected,
            // only the first selected row is copied.
            if (DgvConsignmentBills.Rows.Count <= 0 ||
                DgvConsignmentBills.SelectedRows.Count <= 0)
            {
                return;
            }
            // The copied bill becomes CurOptionConsignmentBill, so other handlers see it as the
            // current bill.
            ConsignmentBillViewObject cur = DgvConsignmentBills.SelectedRows[0].DataBoundItem as ConsignmentBillViewObject;
            CurOptionConsignmentBill = cur;
            // Opens the process form in 复制 mode with the grid and CurlistConsignmentBill4D, which
            // the form can use for its up/down navigation events.
            FrmConsignmentProcessManage processManage = new FrmConsignmentProcessManage(cur, DgvConsignmentBills, OperationMode.复制)
            {
                ConsignmentBill4Dlist = this.CurlistConsignmentBill4D,
            };
            try
            {
                // The flag is set before the modal dialog opens and is not reset in this method.
                this.isOpenInputPage = true;
                // After a save in the dialog, the list refreshes through btnRefresh_Click. The
                // up/down events let the dialog step through rows.
                processManage.AfterSaved += btnRefresh_Click;
                processManage.onChangeUp += wayBill_onChangeUp;
                processManage.onChangeDown += wayBill_onChangeDown;
                processManage.ShowDialog();
            }
            finally
            {
                // ShowDialog does not dispose the form, so it is disposed here even if the dialog
                // throws.
                if (processManage != null)
                    processManage.Dispose();
            }
        }

        /// <summary>
        /// All checks run on the UI thread. Only the service call runs in wdbInvalid. The
        /// confirmation comes before the checks, so the user confirms first and may then see a
        /// rejection.
        /// </summary>
        private void btnInvalid_Click(object sender, EventArgs e)
        {
            if (DgvConsignmentBills.Rows.Count <= 0 ||
                DgvConsignmentBills.SelectedRows.Count <= 0)
            {
                return;
            }

            // Cancel aborts the void. Any other dialog result goes on to the checks.
            if (MessageLanguage.ShowConfirmOKCancel("BusinessManage_FrmGoodsTranckInfo_ComInvalid") == DialogResult.Cancel)
            {
                return;
            }

            //获得作废的单号
            ConsignmentBillViewObject cur = DgvConsignmentBills.SelectedRows[0].DataBoundItem as ConsignmentBillViewObject;
            CurOptionConsignmentBill = cur;
            #region 作废的单号是否可以作废
            // A bill with any UploadTo value is rejected locally, without calling the server.
            if (!cur.UploadTo.IsNullOrEmpty())
            {
                MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_Failed_Uploaded");
                return;
            }
            if (CurOptionConsignmentBill.DelFlag == DelFlags.Deleted)
            {
                MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_Failed");
                return;
            }
            // Users with no ParentBranchID skip the branch check. Others may only void bills whose
            // start branch, ParentBranchInfoIDStart, is their own.
            if (AppContext.User.ParentBranchID != null )
            {
                if (AppContext.User.ParentBranchID == null || AppContext.User.ParentBranchID != cur.ParentBranchInfoIDStart)
                {
                    MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranch");
                    return;
                }
            }
            #endregion

            #region 作废
            // Only one void runs at a time. A click while the worker is busy shows a busy message
            // and does nothing else.
            if (!wdbInvalid.IsBusy)
            {
                wdbInvalid.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
            #endregion
        }

        /// <summary>
        /// Voids CurOptionConsignmentBill through conBillManage.Cancel. The bill is identified by
        /// corporation, SN and ID, and a generated note is attached.
        /// </summary>
        private void wdbInvalid_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                        // The note records the employee name and only the time of day from
                        // AppContext.CurrentTime, without the date.
                        string note = $"此托运单由{AppContext.User.EmployeeName}在客户机器上于{ AppContext.CurrentTime.ToShortTimeString()}进行了作废。系统产生";
                        e.Result = conBillManage.Cancel(AppContext.User.CorporationID,
                                     CurOptionConsignmentBill.SN, note, CurOptionConsignmentBill.ID);
                  

            }
            catch (Exception)
            {
                // Any exception is turned into a cancellation, so the completion handler reports
                // it as a network error and never reads e.Result.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread with the code from conBillManage.Cancel. Only a successful void
        /// reloads the list.
        /// </summary>
        private void wdbInvalid_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageLanguage.ShowNetworkError();
            }
            else
            {
                // 失败_未知原因 is handled before the switch with the generic error key.
                if ((int)e.Result == (int)ActionNotice.失败_未知原因)
                {
                    MessageLanguage.ShowError("BusinessManage_FrmGoodsTranckInfo_Error");
                    return;
                }
                // Codes not listed in this switch show no message and leave the grid as it is.
                switch ((ActionNotice)e.Result)
                {
                    case ActionNotice.成功:
                        {
                            MessageLanguage.ShowSuccess("BusinessManage_FrmCancellationWay_Success");
                            #region 查询

                            DateTime dateTimeBegin;
                            DateTime dateTimeEnd;
                            dateTimeBegin = DtsSearchTime.u_DateTimeBegin;
                            dateTimeEnd = DtsSearchTime.u_DateTimeEnd;
                            // Reuses the searchArag field, so only the dates and corporation are
                            // refreshed. Other settings kept in it carry over into this reload.
                            searchArag.dtimeEnd = dateTimeEnd;
                            searchArag.dtimeStart = dateTimeBegin;
                            searchArag.corporationID = AppContext.User.CorporationID;
                            BindData(searchArag);
                            #endregion
                        }
                        break;
                    case ActionNotice.不成功_数据库操作://-1
                        MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_Failed");
                        break;
                    case ActionNotice.失败_已退单://-2
                        MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_FailedD");
                        break;
                    case ActionNotice.失败_已打开:
                        MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_FailedP");
                        break;
                    case ActionNotice.失败_已装车:
                        MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_FailedZ");
                        break;
                    case ActionNotice.失败_已派送:
                        MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_FailedS");
                        break;
                    case ActionNotice.失败_单据已作废:
                        MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_FailedZZ");
                        break;
                    case ActionNotice.失败_单据已核销:
                        MessageLanguage.ShowError("BusinessManage_FrmCancellationWay_FailedHX");
                        break;
                    case ActionNotice.失败_未设置当前网点:
                        MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranch");
                        break;
                    case ActionNotice.失败_已经提送://-9
                        // This case shows a literal message box directly instead of a resource key
                        // through MessageLanguage.
                        MessageBox.Show("已经确认到货，无法进行作废", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
        }


        #endregion

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
