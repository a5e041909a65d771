/*
 * Lets a finance user review the freight charges on consignment bills and either record them as
 * collected (核销) or reverse that (反核销), for four payment kinds. A background worker loads the
 * bills for the user's corporation and the chosen date range into listConsignmentBill4D.
 * ClientSearch then filters that cached list locally by branch, payment kind and verified state,
 * all held in clientSearchArag, and rebinds the grid. Because of this, the kind buttons, the state
 * combo and SetSelectBranch never call the server themselves. The verify button turns the ticked
 * grid rows into VerificationCondition objects and hands them, together with the payment kind, to
 * a second worker; that worker's result decides the message shown and, on full success, starts a
 * reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.DataAdapter;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 功   能：客户运费核销
    /// </summary>
    public partial class FrmAcceptFreight : FormBase
    {
        /// <summary>
        /// Holds the unfiltered result of the last load that returned this list type. ClientSearch
        /// reads it but never changes it, because each filter step builds a new list with ToList,
        /// so switching filters back and forth needs no reload. It stays null until the first load
        /// completes, and nothing is shown before then.
        /// </summary>
        private IList<ConsignmentBill4D> listConsignmentBill4D;
        /// <summary>
        /// These service proxies are built once, when the form is created, and reused for every
        /// load and charge-off. They are called only from the workers' DoWork handlers, which run
        /// off the UI thread.
        /// </summary>
        private IConsignmentBill conBillManage = WCFServiceProxies.Build<IConsignmentBill>();
        private IConsignmentBillsChargeOffBll consignmentBillsChargeOffBll = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
        /// <summary>
        /// Decides whether the verify button is enabled, checking a different permission for
        /// verifying than for reversing.
        /// </summary>
        private ICheckPermissions check = new CheckPermissions();
        /// <summary>
        /// 公司业务员业务字段集合
        /// </summary>
        private ServiceSearchArag serviceSearchArag = new ServiceSearchArag();
        /// <summary>
        /// 客户业务字段集合
        /// </summary>
        private ClientSearchArag clientSearchArag = new ClientSearchArag();
        public FrmAcceptFreight()
        {
            InitializeComponent();
            // The designer sets the date seek control to 月. Assigning 天 after InitializeComponent
            // makes the day mode win, so the first load covers the range the day mode produces.
            wD_DateTimeSeek.u_CurrentEState = SeekState.天;
            SetDataGridViewStyle.SetDataGridViewProperty(dgvAcceptFreight);
        }

        /// <summary>
        /// Sets the branch filters from outside the form and refilters the cached list. A null
        /// argument leaves that filter as it was, so a branch set earlier stays in force. A
        /// non-null argument must be a boxed Guid, or the cast throws InvalidCastException. Passing
        /// Guid.Empty clears the filter, because ClientSearch treats Guid.Empty as no filter. When
        /// both arguments are given, ClientSearch runs twice, and the second run shows the combined
        /// result.
        /// </summary>
        public void SetSelectBranch(object parentBranchInfoID, object branchInfoID)
        {
            if (parentBranchInfoID != null)
            {
                clientSearchArag.ParentBranchInfoID = (Guid)parentBranchInfoID;
                ClientSearch();
            }
            if (branchInfoID != null)
            {
                clientSearchArag.BranchInfoID = (Guid)branchInfoID;
                ClientSearch();
            }
        }
        /// <summary>
        /// 运单高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHighClass_Click(object sender, EventArgs e)
        {
            // Opens the advanced query dialog modally over the grid. The designer hides this
            // button, so the handler runs only if the button is made visible.
            new FrmAdvancedQuery<ConsignmentBillViewObject>(dgvAcceptFreight).ShowDialog();
        }

        /// <summary>
        /// 类别触发客户查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboIsOrNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            //未核销按钮
            if (cboIsOrNo.SelectedItem == null)
            {
                // The designer leaves the combo with no selection, so the first call from
                // FormOnLoad, with null arguments, lands here. Setting SelectedIndex to 0 raises
                // SelectedIndexChanged again. That nested call applies the 未核销 state and runs
                // ClientSearch, so this outer call only needs to return.
                cboIsOrNo.SelectedIndex = 0;
                return;
            }
            // Relies on the two items added in the designer: any selected item other than 未核销 is
            // handled as 已核销.
            if (cboIsOrNo.SelectedItem.ToString() == "未核销")
            {
                clientSearchArag.CostConfirmStates = CostConfirmStates.未核销;
                btnCancelAfterVerification.Text = "核销(&S)";
                // One button serves both actions. Its caption and Enabled flag follow the selected
                // state, so a user may be allowed to verify but not to reverse, or the other way
                // round.
                btnCancelAfterVerification.Enabled = check.ValidatePermissionMenun(PermissionType.tabWayBillCancelAfterVerificationVerification);
            }
            //已核销
            else
            {
                clientSearchArag.CostConfirmStates = CostConfirmStates.已核销;
                btnCancelAfterVerification.Text = "反核销(&S)";
                btnCancelAfterVerification.Enabled = check.ValidatePermissionMenun(PermissionType.tabWayBillCancelAfterVerificationAntiverification);
            }
            // Refilters with the new state. Before the first load finishes this does nothing,
            // because the cached list is still null.
            ClientSearch();
        }

        /// <summary>
        /// 收现付查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCurrentgathering_Click(object sender, EventArgs e)
        {
            // Red marks the selected payment kind, and the other three buttons go back to
            // LightGray. The kind stored in clientSearchArag decides three things: which fee and
            // charge-off columns the grid shows, which fields ClientSearch filters on, and which
            // charge-off call the verify worker makes.
            btnCurrentgathering.BackColor = Color.Red;
            btnBackPay.BackColor = Color.LightGray;
            btnReceivePay.BackColor = Color.LightGray;
            btnMonthlyCharge.BackColor = Color.LightGray;
            clientSearchArag.VerificationTypes = VerificationTypes.收现付;
            ClientSearch();
        }

        /// <summary>
        /// 收回付查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBackPay_Click(object sender, EventArgs e)
        {
            btnBackPay.BackColor = Color.Red;
            btnCurrentgathering.BackColor = Color.LightGray;
            btnReceivePay.BackColor = Color.LightGray;
            btnMonthlyCharge.BackColor = Color.LightGray;
            // Same pattern as the 收现付 button, with 收回付 as the kind.
            clientSearchArag.VerificationTypes = VerificationTypes.收回付;
            ClientSearch();
        }

        /// <summary>
        /// 收到付查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReceivePay_Click(object sender, EventArgs e)
        {
            btnReceivePay.BackColor = Color.Red;
            btnBackPay.BackColor = Color.LightGray;
            btnCurrentgathering.BackColor = Color.LightGray;
            btnMonthlyCharge.BackColor = Color.LightGray;
            // 收到付 is the one kind whose branch filter, grid columns and submitted branch fields
            // use the destination side rather than the start side.
            clientSearchArag.VerificationTypes = VerificationTypes.收到付;
            ClientSearch();
        }

        /// <summary>
        /// 收月结查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMonthlyCharge_Click(object sender, EventArgs e)
        {
            btnMonthlyCharge.BackColor = Color.Red;
            btnReceivePay.BackColor = Color.LightGray;
            btnBackPay.BackColor = Color.LightGray;
            btnCurrentgathering.BackColor = Color.LightGray;
            // Same pattern again, with 收月结 as the kind.
            clientSearchArag.VerificationTypes = VerificationTypes.收月结;
            ClientSearch();
        }

        /// <summary>
        /// 根据托运单号定位到该行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Only a null or empty string is rejected. Whitespace-only text is passed on to the
            // search.
            if (string.IsNullOrEmpty(txtAirWayBillNo.Text))
            {
                MessageLanguage.ShowError("Finance_Frm_AirWayBillNoNull");
                return;
            }
            // Looks for the number in the SN column. The grid holds only the rows left after the
            // current kind, state and branch filters, so a bill hidden by those filters cannot be
            // located here.
            dgvAcceptFreight.SetSelectedHight("SN", txtAirWayBillNo.Text);
        }

        /// <summary>
        /// 窗体加载时执行
        /// </summary>
        public override void FormOnLoad()
        {
            //设置按钮颜色
            btnCurrentgathering_Click(null, null);
            // Order matters here. The kind button and the combo fill clientSearchArag while the
            // cache is still null, so their ClientSearch calls do nothing. When the load
            // completes, the first display therefore uses 收现付 and 未核销.
            cboIsOrNo_SelectedIndexChanged(null, null);
            // The load covers the date seek control's current range for the logged-in user's
            // corporation. btnRefurbish_Click repeats the same three assignments.
            serviceSearchArag.StartTime = wD_DateTimeSeek.u_DateTimeBegin;
            serviceSearchArag.EndTime = wD_DateTimeSeek.u_DateTimeEnd;
            serviceSearchArag.CorporationID = AppContext.User.CorporationID;
            BindData(serviceSearchArag);
        }

        /// <summary>
        /// 导出EXCEL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDerived_Click(object sender, EventArgs e)
        {
            // Exports the grid as it currently stands, filter included. The file name is the fixed
            // prefix followed by today's date in yyyyMMdd form.
            ExcelHelper.ExportExcel(string.Format("托运单核销信息{0}", DateTime.Now.ToString("yyyyMMdd")), dgvAcceptFreight);
        }

        /// <summary>
        /// 提取要核销的托运单数据
        /// </summary>
        private void ClientSearch()
        {
            // Filters run in a fixed order: station, then parent branch, then verified state. Each
            // step produces a new list, so the cached list is left intact. When the cache is null
            // the whole method does nothing, and the grid keeps whatever it showed before.
            IList<ConsignmentBill4D> list = listConsignmentBill4D;
            if (list != null)
            {
                // Guid.Empty means no station filter. For 收到付 the station compared is the
                // destination (BranchInfoIDEnd); the other three kinds compare the start station.
                // For example, with BranchInfoID set to station A, a bill from A to B is kept
                // under 收现付, but under 收到付 it is kept only if its destination is A.
                if (clientSearchArag.BranchInfoID != Guid.Empty) //始发站
                {
                    switch (clientSearchArag.VerificationTypes)  //运费核销类型
                    {
                        case VerificationTypes.收现付:
                            list = list.Where(T => T.BranchInfoIDStart == clientSearchArag.BranchInfoID).ToList();
                            break;
                        case VerificationTypes.收回付:
                            list = list.Where(T => T.BranchInfoIDStart == clientSearchArag.BranchInfoID).ToList();
                            break;
                        case VerificationTypes.收到付:
                            list = list.Where(T => T.BranchInfoIDEnd == clientSearchArag.BranchInfoID).ToList();
                            break;
                        case VerificationTypes.收月结:
                            list = list.Where(T => T.BranchInfoIDStart == clientSearchArag.BranchInfoID).ToList();
                            break;
                    }
                }

                // The same rule applies one level up, to the parent branch. When both IDs are set,
                // a bill must match both to remain.
                if (clientSearchArag.ParentBranchInfoID != Guid.Empty)//始发网点
                {
                    switch (clientSearchArag.VerificationTypes)  //运费核销类型
                    {
                        case VerificationTypes.收现付:
                            list = list.Where(T => T.ParentBranchInfoIDStart == clientSearchArag.ParentBranchInfoID).ToList();
                            break;
                        case VerificationTypes.收回付:
                            list = list.Where(T => T.ParentBranchInfoIDStart == clientSearchArag.ParentBranchInfoID).ToList();
                            break;
                        case VerificationTypes.收到付:
                            list = list.Where(T => T.ParentBranchInfoIDEnd == clientSearchArag.ParentBranchInfoID).ToList();
                            break;
                        case VerificationTypes.收月结:
                            list = list.Where(T => T.ParentBranchInfoIDStart == clientSearchArag.ParentBranchInfoID).ToList();
                            break;
                    }
                }

                // For the chosen kind, a bill counts as verified when that kind's charge-off date
                // is set, and as unverified when the date is null. In both states, bills whose fee
                // for that kind is 0 or less are dropped. For example, a bill with CashPayment 150
                // and CashPaymentChargeOff null appears under 未核销 收现付, and moves to 已核销 once the
                // date is set. A bill with CashPayment 0 never appears under 收现付 at all.
                switch (clientSearchArag.CostConfirmStates) //未核销和已核销
                {
                    case CostConfirmStates.已核销:
                        switch (clientSearchArag.VerificationTypes)  //运费核销类型
                        {
                            case VerificationTypes.收现付:
                                list = list.Where(T => T.CashPaymentChargeOff != null).ToList();
                                list = list.Where(T => T.CashPayment > 0).ToList();
                                break;
                            case VerificationTypes.收回付:
                                list = list.Where(T => T.ReceiptPaymentChargeOff != null).ToList();
                                list = list.Where(T => T.ReceiptPayment > 0).ToList();
                                break;
                            case VerificationTypes.收到付:
                                list = list.Where(T => T.DeliveryPaymentChargeOff != null).ToList();
                                list = list.Where(T => T.DeliveryPayment > 0).ToList();
                                break;
                            case VerificationTypes.收月结:
                                list = list.Where(T => T.MonthlyPaymentChargeOff != null).ToList();
                                list = list.Where(T => T.MonthlyPayment > 0).ToList();
                                break;
                        }
                        break;
                    case CostConfirmStates.未核销:
                        switch (clientSearchArag.VerificationTypes)  //运费核销类型
                        {
                            case VerificationTypes.收现付:
                                list = list.Where(T => T.CashPaymentChargeOff == null).ToList();
                                list = list.Where(T => T.CashPayment > 0).ToList();
                                break;
                            case VerificationTypes.收回付:
                                list = list.Where(T => T.ReceiptPaymentChargeOff == null).ToList();
                                list = list.Where(T => T.ReceiptPayment > 0).ToList();
                                break;
                            case VerificationTypes.收到付:
                                list = list.Where(T => T.DeliveryPaymentChargeOff == null).ToList();
                                list = list.Where(T => T.DeliveryPayment > 0).ToList();
                                break;
                            case VerificationTypes.收月结:
                                list = list.Where(T => T.MonthlyPaymentChargeOff == null).ToList();
                                list = list.Where(T => T.MonthlyPayment > 0).ToList();
                                break;
                        }
                        break;
                }

                dgvAcceptFreight.ClearAll();
                dgvAcceptFreight.DataSource = SetDataGridViewColumn.ConvertToConsignmentBillView(list);//绑定数据源
                // The column template is rebuilt on each call because it depends on the current
                // kind. This is how switching kinds swaps in that kind's branch, fee and
                // charge-off date columns.
                dgvAcceptFreight.u_GridColumnsStyleList = SetViewColumn.SetColumns(clientSearchArag);//设置列模板
                // ConsignmentCheck is the column btnCancelAfterVerification reads to find the rows
                // to submit.
                dgvAcceptFreight.u_CheckboxHeadNames = new List<string> { "ConsignmentCheck" };//设置要显示中选框的列
                dgvAcceptFreight.u_CheckBoxHeadSelected = false;//标题全选
            }
        }

        /// <summary>
        /// 视图列注释
        /// </summary>
        internal class SetViewColumn
        {
            /// <summary>
            /// 设置列模型
            /// </summary>
            /// <param name="e"></param>
            /// <returns></returns>
            public static List<GridColumnsStyleModel> SetColumns(ClientSearchArag e)
            {
                // Builds twelve shared columns first, then four for the selected kind (branch,
                // station, fee, charge-off date), so each kind has sixteen in all. OldName is the
                // bound property and NewName is the header text. ConsignmentCheck is the only
                // editable column. The waybill date and the charge-off date columns are the only
                // sortable ones.
                List<GridColumnsStyleModel> list = new List<GridColumnsStyleModel>();
                list.Add(new GridColumnsStyleModel() { NewName = "全选", OldName = "ConsignmentCheck", ReadOnly = false, SortMode = false, Width = 100 });
                list.Add(new GridColumnsStyleModel() { NewName = "起始网点", OldName = "ParentBranchInfoNameStart", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
                list.Add(new GridColumnsStyleModel() { NewName = "起始站", OldName = "BranchInfoNameStart", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
                list.Add(new GridColumnsStyleModel() { NewName = "目的网点", OldName = "ParentBranchInfoNameEnd", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
                list.Add(new GridColumnsStyleModel() { NewName = "目的站", OldName = "BranchInfoNameEnd", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
                list.Add(new GridColumnsStyleModel() { NewName = "运单日期", OldName = "Time", ReadOnly = true, SortMode = true, Width = 100, FormatString = "{0:yyyy-MM-dd}" });
                list.Add(new GridColumnsStyleModel() { NewName = "运单号", OldName = "SN", ReadOnly = true, SortMode = false, Width = 100 });
                list.Add(new GridColumnsStyleModel() { NewName = "状态", OldName = "State", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
                list.Add(new GridColumnsStyleModel() { NewName = "【托】公司名称", OldName = "ShipperContactCorp", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
                list.Add(new GridColumnsStyleModel() { NewName = "【托】联系人", OldName = "ShipperContactName", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
                list.Add(new GridColumnsStyleModel() { NewName = "【收】公司名称", OldName = "ReceiverContactCorp", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
                list.Add(new GridColumnsStyleModel() { NewName = "【收】联系人", OldName = "ReceiverContactName", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
                switch (e.VerificationTypes)
                {
                    case VerificationTypes.收现付:
                        list.Add(new GridColumnsStyleModel() { NewName = "收支网点", OldName = "OfStartParentBranchName", ReadOnly = true, SortMode = false, Width = 100 });
                        list.Add(new GridColumnsStyleModel() { NewName = "收支站点", OldName = "OfStartBranchName", ReadOnly = true, SortMode = false, Width = 100 });
                        // Fees use {0:N0}, so amounts are shown rounded to whole numbers with
                        // group separators. For example, 1234.6 shows as 1,235 under a culture
                        // that groups with commas.
                        list.Add(new GridColumnsStyleModel() { NewName = "现付运费", OldName = "CashPayment", ReadOnly = true, SortMode = false, Width = 100, FormatString = "{0:N0}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight });
                        list.Add(new GridColumnsStyleModel() { NewName = "收现付运费日期", OldName = "CashPaymentChargeOff", ReadOnly = true, SortMode = true, Width = 100, FormatString = "{0:yyyy-MM-dd}" });
                        break;
                    case VerificationTypes.收回付:
                        list.Add(new GridColumnsStyleModel() { NewName = "收支网点", OldName = "OfStartParentBranchName", ReadOnly = true, SortMode = false, Width = 100 });
                        list.Add(new GridColumnsStyleModel() { NewName = "收支站点", OldName = "OfStartBranchName", ReadOnly = true, SortMode = false, Width = 100 });
                        list.Add(new GridColumnsStyleModel() { NewName = "回付运费", OldName = "ReceiptPayment", ReadOnly = true, SortMode = false, Width = 100, FormatString = "{0:N0}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight });
                        list.Add(new GridColumnsStyleModel() { NewName = "收回付运费日期", OldName = "ReceiptPaymentChargeOff", ReadOnly = true, SortMode = true, Width = 100, FormatString = "{0:yyyy-MM-dd}" });
                        break;
                    case VerificationTypes.收到付:
                        // Uses the destination-side branch names, matching the destination filter
                        // that ClientSearch applies for 收到付.
                        list.Add(new GridColumnsStyleModel() { NewName = "收支网点", OldName = "OfEndParentBranchName", ReadOnly = true, SortMode = false, Width = 100 });
                        list.Add(new GridColumnsStyleModel() { NewName = "收支站点", OldName = "OfEndBranchName", ReadOnly = true, SortMode = false, Width = 100 });
                        list.Add(new GridColumnsStyleModel() { NewName = "提付运费", OldName = "DeliveryPayment", ReadOnly = true, SortMode = false, Width = 100, FormatString = "{0:N0}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight });
                        list.Add(new GridColumnsStyleModel() { NewName = "收提付运费日期", OldName = "DeliveryPaymentChargeOff", ReadOnly = true, SortMode = true, Width = 100, FormatString = "{0:yyyy-MM-dd}" });
                        break;
                    case VerificationTypes.收月结:
                        list.Add(new GridColumnsStyleModel() { NewName = "收支网点", OldName = "OfStartParentBranchName", ReadOnly = true, SortMode = false, Width = 100 });
                        list.Add(new GridColumnsStyleModel() { NewName = "收支站点", OldName = "OfStartBranchName", ReadOnly = true, SortMode = false, Width = 100 });
                        list.Add(new GridColumnsStyleModel() { NewName = "月结运费", OldName = "MonthlyPayment", ReadOnly = true, SortMode = false, Width = 100, FormatString = "{0:N0}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight });
                        list.Add(new GridColumnsStyleModel() { NewName = "收月结运费日期", OldName = "MonthlyPaymentChargeOff", ReadOnly = true, SortMode = true, Width = 100, FormatString = "{0:yyyy-MM-dd}" });
                        break;
                }
                return list;
            }
        }

        /// <summary>
        /// 公司业务员查询参数
        /// </summary>
        private class ServiceSearchArag
        {
            /// <summary>
            /// Arguments for the server load, passed as the worker argument and read back in
            /// DoWork. A single instance is reused, and its three fields are overwritten before
            /// each load.
            /// </summary>
            public DateTime StartTime;
            public DateTime EndTime;
            public Guid CorporationID;
        }

        /// <summary>
        /// 客户查询参数
        /// </summary>
        public class ClientSearchArag
        {
            /// <summary>
            /// Filter state shared by ClientSearch, SetColumns, the verify handler and its
            /// completion handler. The Guid fields start as Guid.Empty, which disables the branch
            /// filters until SetSelectBranch sets them.
            /// </summary>
            public CostConfirmStates CostConfirmStates;
            public Guid BranchInfoID;
            public Guid ParentBranchInfoID;
            public VerificationTypes VerificationTypes;
        }

        /// <summary>
        /// 运费类型枚举
        /// </summary>
        public enum VerificationTypes
        {
            /// <summary>
            /// Each Description text equals its member name. It is the text EnumHelp.GetDescription
            /// hands to the date dialog as StrType.
            /// </summary>
            [Description("收现付")]
            收现付,
            [Description("收回付")]
            收回付,
            [Description("收到付")]
            收到付,
            [Description("收月结")]
            收月结,
        }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        private void BindData(ServiceSearchArag e)
        {
            // Only one load runs at a time. A request made while a load is running shows the busy
            // message and is dropped, not queued.
            if (!wdbwConsignmentBills.IsBusy)
            {
                wdbwConsignmentBills.RunWorkerAsync(e);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// 绑定业务段数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdbwConsignmentBills_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Any exception from the service call is swallowed and
            // turned into a null result, which the completion handler reports as a network error.
            ServiceSearchArag arag = e.Argument as ServiceSearchArag;
            try
            {
                e.Result = conBillManage.GetConsignmentBillsAndBranchInfos(arag.CorporationID, arag.StartTime, arag.EndTime);
            }
            catch
            {
                e.Result = null;
            }
        }

        /// <summary>
        /// 绑定业务段数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdbwConsignmentBills_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result covers both a failed call and a null reply. The grid is unbound so no
            // rows remain to tick. The cached list keeps its previous value, so a later filter
            // change shows the earlier load again.
            if (e.Result == null) //如果返回结果为空
            {
                dgvAcceptFreight.DataSource = null;
                MessageLanguage.ShowNetworkError();
                return;
            }
            // A reply of any other type becomes null here. That clears the cache and skips the
            // refilter, leaving the grid as it was.
            listConsignmentBill4D = e.Result as IList<ConsignmentBill4D>;//否则转换IList

            if (listConsignmentBill4D != null)
            {
                // Applies the current kind, state and branch filters to the fresh data.
                ClientSearch();
            }
        }

        /// <summary>
        /// 运单查询功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefurbish_Click(object sender, EventArgs e)
        {
            // Re-reads the date range, so a changed range takes effect only through this handler.
            // A successful verification or reversal also calls it.
            serviceSearchArag.StartTime = wD_DateTimeSeek.u_DateTimeBegin;
            serviceSearchArag.EndTime = wD_DateTimeSeek.u_DateTimeEnd;
            serviceSearchArag.CorporationID = AppContext.User.CorporationID;
            BindData(serviceSearchArag);
        }

        /// <summary>
        /// 核销(反核销)功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelAfterVerification_Click(object sender, EventArgs e)
        {
            // Ticked rows are counted before anything else, so an empty selection gives a warning
            // before any dialog or service call. The warning key depends on whether the view is
            // verified or unverified.
            List<VerificationCondition> list = new List<VerificationCondition>();
            int i = 0;
            // 首先判断是否有待核销运单，无则退出
            foreach (DataGridViewRow dr in dgvAcceptFreight.Rows)
            {
                // A row counts as ticked only when its ConsignmentCheck value is non-null and
                // true. The cast expects a bool in that cell.
                if (dgvAcceptFreight["ConsignmentCheck", dr.Index].Value != null && (bool)dgvAcceptFreight["ConsignmentCheck", dr.Index].Value)
                {
                    i++;
                }
            }
            if (i == 0)
            {
                switch (clientSearchArag.CostConfirmStates)
                {
                    case CostConfirmStates.已核销:
                        MessageLanguage.ShowWarning("Finance_Frm_UnConfirmedRowsZeros");
                        break;
                    case CostConfirmStates.未核销:
                        MessageLanguage.ShowWarning("Finance_Frm_ConfirmedRowsZeros");
                        break;
                }
                return;
            }
            // 已核销的运单反核销前进行用户提示
            if (clientSearchArag.CostConfirmStates == CostConfirmStates.已核销)
            {
                // Reversal asks for confirmation. Verification instead asks for a date through
                // VerificationDateTime, and cancelling that dialog aborts with nothing sent.
                if (MessageLanguage.ShowConfirm("Finance_Frm_ConfirmedAntiVerification") != DialogResult.Yes)
                    return;
            }
            VerificationDateTime verification = new VerificationDateTime();
            // 未核销的进行核销操作
            if (clientSearchArag.CostConfirmStates == CostConfirmStates.未核销)
            {
                switch (clientSearchArag.VerificationTypes)
                {
                    case VerificationTypes.收现付:
                        verification.StrType = EnumHelp.GetDescription(VerificationTypes.收现付);
                        break;
                    case VerificationTypes.收回付:
                        verification.StrType = EnumHelp.GetDescription(VerificationTypes.收回付);
                        break;
                    case VerificationTypes.收到付:
                        verification.StrType = EnumHelp.GetDescription(VerificationTypes.收到付);
                        break;
                    case VerificationTypes.收月结:
                        verification.StrType = EnumHelp.GetDescription(VerificationTypes.收月结);
                        break;
                }

                // The dialog's Time becomes Date on every submitted row. The dialog is shown only
                // when verifying, so a reversal takes Time from a dialog that was never shown.
                if (verification.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            // 构造核销/反核销条件对象
            foreach (DataGridViewRow dr in dgvAcceptFreight.Rows)
            {
                // Each ticked row becomes one VerificationCondition. A null ID or branch ID
                // becomes Guid.Empty, a null name stays null, and a null fee becomes 0. The cells
                // are read by column name, so ID and the branch ID columns must exist in the bound
                // grid even though SetColumns does not list them.
                if (dgvAcceptFreight["ConsignmentCheck", dr.Index].Value != null && (bool)dgvAcceptFreight["ConsignmentCheck", dr.Index].Value)
                {
                    VerificationCondition ver = new VerificationCondition();
                    ver.ConsignmentBillID = dgvAcceptFreight["ID", dr.Index].Value != null ? (Guid)dgvAcceptFreight["ID", dr.Index].Value : Guid.Empty;
                    ver.SN = dgvAcceptFreight["SN", dr.Index].Value == null ? null : (string)dgvAcceptFreight["SN", dr.Index].Value;
                    ver.Corp = AppContext.User.CorporationID;
                    ver.ShipperContactCorp = dgvAcceptFreight["ShipperContactCorp", dr.Index].Value == null ? null : (string)dgvAcceptFreight["ShipperContactCorp", dr.Index].Value;
                    ver.Date = verification.Time;
                    // Records who made the change, when it was added and which corporation it
                    // belongs to, all taken from the logged-in user and the application's current
                    // time.
                    ObjectOwner obj = new ObjectOwner();
                    obj.UserID = AppContext.User.ID;
                    obj.AddTime = AppContext.CurrentTime;
                    obj.CorporationID = AppContext.User.CorporationID;
                    obj.UserName = AppContext.User.U_UserName;
                    obj.RealName = AppContext.User.EmployeeName;
                    ver.UserInfo = obj;
                    switch (clientSearchArag.CostConfirmStates)
                    {
                        case CostConfirmStates.已核销:
                            ver.BranchInfoID = dgvAcceptFreight["BranchInfoIDStart", dr.Index].Value != null ? (Guid)dgvAcceptFreight["BranchInfoIDStart", dr.Index].Value : Guid.Empty;
                            ver.BranchInfoName = dgvAcceptFreight["BranchInfoNameStart", dr.Index].Value == null ? null : (string)dgvAcceptFreight["BranchInfoNameStart", dr.Index].Value;
                            ver.ParentBranchInfoID = dgvAcceptFreight["ParentBranchInfoIDStart", dr.Index].Value != null ? (Guid)dgvAcceptFreight["ParentBranchInfoIDStart", dr.Index].Value : Guid.Empty;
                            ver.ParentBranchInfoName = dgvAcceptFreight["ParentBranchInfoNameStart", dr.Index].Value == null ? null : (string)dgvAcceptFreight["ParentBranchInfoNameStart", dr.Index].Value;
                            // For a reversal the Cobranch fields are sent as null, whereas a
                            // verification fills them.
                            ver.CobranchInfoID = null;
                            ver.CobranchInfoName = null;
                            ver.ParentCobranchInfoID = null;
                            ver.ParentCobranchInfoName = null;
                            switch (clientSearchArag.VerificationTypes)
                            {
                                case VerificationTypes.收现付:
                                    ver.Fee = dgvAcceptFreight["CashPayment", dr.Index].Value == null ? 0 : (decimal)dgvAcceptFreight["CashPayment", dr.Index].Value;
                                    break;
                                case VerificationTypes.收回付:
                                    ver.Fee = dgvAcceptFreight["ReceiptPayment", dr.Index].Value == null ? 0 : (decimal)dgvAcceptFreight["ReceiptPayment", dr.Index].Value;
                                    break;
                                case VerificationTypes.收到付:
                                    // 收到付 overwrites the start-station fields just assigned with
                                    // the destination ones, so this kind is submitted against the
                                    // destination side in both states.
                                    ver.BranchInfoID = dgvAcceptFreight["BranchInfoIDEnd", dr.Index].Value != null ? (Guid)dgvAcceptFreight["BranchInfoIDEnd", dr.Index].Value : Guid.Empty;
                                    ver.BranchInfoName = dgvAcceptFreight["BranchInfoNameEnd", dr.Index].Value == null ? null : (string)dgvAcceptFreight["BranchInfoNameEnd", dr.Index].Value;
                                    ver.ParentBranchInfoID = dgvAcceptFreight["ParentBranchInfoIDEnd", dr.Index].Value != null ? (Guid)dgvAcceptFreight["ParentBranchInfoIDEnd", dr.Index].Value : Guid.Empty;
                                    ver.ParentBranchInfoName = dgvAcceptFreight["ParentBranchInfoNameEnd", dr.Index].Value == null ? null : (string)dgvAcceptFreight["ParentBranchInfoNameEnd", dr.Index].Value;
                                    ver.Fee = dgvAcceptFreight["DeliveryPayment", dr.Index].Value == null ? 0 : (decimal)dgvAcceptFreight["DeliveryPayment", dr.Index].Value;
                                    break;
                                case VerificationTypes.收月结:
                                    ver.Fee = dgvAcceptFreight["MonthlyPayment", dr.Index].Value == null ? 0 : (decimal)dgvAcceptFreight["MonthlyPayment", dr.Index].Value;
                                    break;
                                default:
                                    // Reached only for a kind outside the four members; it leaves
                                    // the handler without sending anything.
                                    return;
                            }
                            // Tags each condition with the state the rows were in when they were
                            // sent, which here is verified, so the request is a reversal.
                            ver.Unreconciliated = CostConfirmStates.已核销;
                            break;
                        case CostConfirmStates.未核销:
                            ver.BranchInfoID = dgvAcceptFreight["BranchInfoIDStart", dr.Index].Value != null ? (Guid)dgvAcceptFreight["BranchInfoIDStart", dr.Index].Value : Guid.Empty;
                            ver.BranchInfoName = dgvAcceptFreight["BranchInfoNameStart", dr.Index].Value == null ? null : (string)dgvAcceptFreight["BranchInfoNameStart", dr.Index].Value;
                            // For verification the Cobranch fields repeat the BranchInfo values,
                            // giving the same branch on both sides.
                            ver.CobranchInfoID = dgvAcceptFreight["BranchInfoIDStart", dr.Index].Value != null ? (Guid)dgvAcceptFreight["BranchInfoIDStart", dr.Index].Value : Guid.Empty;
                            ver.CobranchInfoName = dgvAcceptFreight["BranchInfoNameStart", dr.Index].Value == null ? null : (string)dgvAcceptFreight["BranchInfoNameStart", dr.Index].Value;
                            ver.ParentBranchInfoID = dgvAcceptFreight["ParentBranchInfoIDStart", dr.Index].Value != null ? (Guid)dgvAcceptFreight["ParentBranchInfoIDStart", dr.Index].Value : Guid.Empty;
                            ver.ParentBranchInfoName = dgvAcceptFreight["ParentBranchInfoNameStart", dr.Index].Value == null ? null : (string)dgvAcceptFreight["ParentBranchInfoNameStart", dr.Index].Value;
                            ver.ParentCobranchInfoID = dgvAcceptFreight["ParentBranchInfoIDStart", dr.Index].Value != null ? (Guid)dgvAcceptFreight["ParentBranchInfoIDStart", dr.Index].Value : Guid.Empty;
                            ver.ParentCobranchInfoName = dgvAcceptFreight["ParentBranchInfoNameStart", dr.Index].Value == null ? null : (string)dgvAcceptFreight["ParentBranchInfoNameStart", dr.Index].Value;
                            switch (clientSearchArag.VerificationTypes)
                            {
                                case VerificationTypes.收现付:
                                    ver.Fee = dgvAcceptFreight["CashPayment", dr.Index].Value == null ? 0 : (decimal)dgvAcceptFreight["CashPayment", dr.Index].Value;
                                    break;
                                case VerificationTypes.收回付:
                                    ver.Fee = dgvAcceptFreight["ReceiptPayment", dr.Index].Value == null ? 0 : (decimal)dgvAcceptFreight["ReceiptPayment", dr.Index].Value;
                                    break;
                                case VerificationTypes.收到付:
                                    ver.BranchInfoID = dgvAcceptFreight["BranchInfoIDEnd", dr.Index].Value != null ? (Guid)dgvAcceptFreight["BranchInfoIDEnd", dr.Index].Value : Guid.Empty;
                                    ver.BranchInfoName = dgvAcceptFreight["BranchInfoNameEnd", dr.Index].Value == null ? null : (string)dgvAcceptFreight["BranchInfoNameEnd", dr.Index].Value;
                                    // For 收到付 the destination branch replaces the start branch in
                                    // the BranchInfo and Cobranch fields alike.
                                    ver.CobranchInfoID = dgvAcceptFreight["BranchInfoIDEnd", dr.Index].Value != null ? (Guid)dgvAcceptFreight["BranchInfoIDEnd", dr.Index].Value : Guid.Empty;
                                    ver.CobranchInfoName = dgvAcceptFreight["BranchInfoNameEnd", dr.Index].Value == null ? null : (string)dgvAcceptFreight["BranchInfoNameEnd", dr.Index].Value;
                                    ver.ParentBranchInfoID = dgvAcceptFreight["ParentBranchInfoIDEnd", dr.Index].Value != null ? (Guid)dgvAcceptFreight["ParentBranchInfoIDEnd", dr.Index].Value : Guid.Empty;
                                    ver.ParentBranchInfoName = dgvAcceptFreight["ParentBranchInfoNameEnd", dr.Index].Value == null ? null : (string)dgvAcceptFreight["ParentBranchInfoNameEnd", dr.Index].Value;
                                    ver.ParentCobranchInfoID = dgvAcceptFreight["ParentBranchInfoIDEnd", dr.Index].Value != null ? (Guid)dgvAcceptFreight["ParentBranchInfoIDEnd", dr.Index].Value : Guid.Empty;
                                    ver.ParentCobranchInfoName = dgvAcceptFreight["ParentBranchInfoNameEnd", dr.Index].Value == null ? null : (string)dgvAcceptFreight["ParentBranchInfoNameEnd", dr.Index].Value;
                                    ver.Fee = dgvAcceptFreight["DeliveryPayment", dr.Index].Value == null ? 0 : (decimal)dgvAcceptFreight["DeliveryPayment", dr.Index].Value;
                                    break;
                                case VerificationTypes.收月结:
                                    ver.Fee = dgvAcceptFreight["MonthlyPayment", dr.Index].Value == null ? 0 : (decimal)dgvAcceptFreight["MonthlyPayment", dr.Index].Value;
                                    break;
                                default:
                                    return;
                            }
                            // Tags the rows as unverified when sent, so the request is a
                            // verification.
                            ver.Unreconciliated = CostConfirmStates.未核销;
                            break;
                        default:
                            return;
                    }
                    // 运费小于等于零，不能核销，进行报警
                    if (ver.Fee <= 0)
                    {
                        switch (clientSearchArag.CostConfirmStates)
                        {
                            case CostConfirmStates.已核销:
                                MessageLanguage.ShowWarning("Finance_Frm_UnConfirmedFeeErrors");
                                break;
                            case CostConfirmStates.未核销:
                                MessageLanguage.ShowWarning("Finance_Frm_ConfirmedFeeErrors");
                                break;
                        }
                        return;
                    }
                    list.Add(ver);
                }
            }
            if (!wdbwVerifications.IsBusy)
            {
                // The kind travels with the list as the worker argument. If the worker is busy,
                // the message is shown and the built list is discarded.
                wdbwVerifications.RunWorkerAsync(new KeyValuePair<VerificationTypes, List<VerificationCondition>>(clientSearchArag.VerificationTypes, list));
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// 进行核销操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdbwVerifications_DoWork(object sender, DoWorkEventArgs e)
        {
            // Unboxes the argument packed by btnCancelAfterVerification_Click; a different
            // argument type would throw here.
            KeyValuePair<VerificationTypes, List<VerificationCondition>> arg = (KeyValuePair<VerificationTypes, List<VerificationCondition>>)e.Argument;
            List<VerificationCondition> list = arg.Value;
            try
            {
                // The payment kind is passed in with the list when the worker starts, so it is
                // the kind the list was built for. It picks which charge-off call receives the
                // rows.
                switch (arg.Key)  //运费核销类型
                {
                    case VerificationTypes.收现付:
                        e.Result = consignmentBillsChargeOffBll.CashPayChargeOff(list);
                        break;
                    case VerificationTypes.收回付:
                        e.Result = consignmentBillsChargeOffBll.ReceiptPaymentChargeOff(list);
                        break;
                    case VerificationTypes.收到付:
                        e.Result = consignmentBillsChargeOffBll.DeliveryPaymentChargeOff(list);
                        break;
                    case VerificationTypes.收月结:
                        e.Result = consignmentBillsChargeOffBll.MonthlyPaymentChargeOff(list);
                        break;
                    default:
                        // Reached only for a value outside the four members. The null result
                        // produces the same network error message as a failed call.
                        e.Result = null;
                        return;
                }
            }
            catch
            {
                // A thrown exception, including one from the service, becomes a null result and is
                // reported as a network error.
                e.Result = null;
            }
        }

        /// <summary>
        /// 核销操作完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdbwVerifications_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null) //如果返回结果为空
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // The current CostConfirmStates picks between the verify and reversal message sets.
            // ChargeState is checked first. FinanceState is consulted only when ChargeState is
            // Right, and only Right together with Right shows success and reloads. Both are
            // compared as ints against VerificationType values.
            VerificationState state = e.Result as VerificationState;//否则转换为核销状态
            switch (clientSearchArag.CostConfirmStates) //弹窗对话框提示操作是否成功
            {
                case CostConfirmStates.未核销:
                    if (state.ChargeState == (int)VerificationType.Error)
                    {

                        MessageLanguage.ShowError("Finance_Frm_VerificationFails");

                    }
                    if (state.ChargeState == (int)VerificationType.Right)
                    {
                        if (state.FinanceState == (int)VerificationType.Right)
                        {
                            MessageLanguage.ShowSuccess("Finance_Frm_VerificationSucesses");
                            // Reloads through the refresh handler, so the grid is rebuilt from the
                            // server's current charge-off dates with the same filters and date
                            // range.
                            btnRefurbish_Click(null, null);
                        }
                        if (state.FinanceState == (int)VerificationType.Error)
                        {
                            MessageLanguage.ShowError("Finance_Frm_VerificationFails");
                        }
                        if (state.FinanceState == (int)VerificationType.Warning)
                        {
                            MessageLanguage.ShowWarning("Finance_Frm_VerificationAdd");
                        }
                    }
                    if (state.ChargeState == (int)VerificationType.Warning)
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_ConsignmentNoFinds");
                    }
                    if (state.ChargeState == (int)VerificationType.ChangePrice)
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_ChangeFees");
                    }
                    if (state.ChargeState == (int)VerificationType.Verification)
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_IsVerifications");
                    }
                    if (state.ChargeState == (int)VerificationType.Cancelled)
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_VerificationCancelleds");
                    }
                    break;
                case CostConfirmStates.已核销:
                    // Same structure as the verify branch, using the reversal message keys. The
                    // Warning and ChangePrice outcomes share their message keys with verification.
                    if (state.ChargeState == (int)VerificationType.Error)
                    {
                        MessageLanguage.ShowError("Finance_Frm_VerificationAntiFails");
                    }
                    if (state.ChargeState == (int)VerificationType.Right)
                    {
                        if (state.FinanceState == (int)VerificationType.Right)
                        {
                            MessageLanguage.ShowSuccess("Finance_Frm_VerificationAntiSucesses");
                            // Reloads so that the 已核销 view reflects the server's state after the
                            // reversal.
                            btnRefurbish_Click(null, null);
                        }
                        if (state.FinanceState == (int)VerificationType.Error)
                        {
                            MessageLanguage.ShowError("Finance_Frm_VerificationAntiFails");
                        }
                        if (state.FinanceState == (int)VerificationType.Warning)
                        {
                            MessageLanguage.ShowWarning("Finance_Frm_VerificationAntiAdd");
                        }
                    }
                    if (state.ChargeState == (int)VerificationType.Warning)
                    {
                        // Both branches use this key when ChargeState comes back as Warning,
                        // whichever action was requested.
                        MessageLanguage.ShowWarning("Finance_Frm_ConsignmentNoFinds");
                    }
                    if (state.ChargeState == (int)VerificationType.ChangePrice)
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_ChangeFees");
                    }
                    if (state.ChargeState == (int)VerificationType.Verification)
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_IsVerificationAntis");
                    }
                    if (state.ChargeState == (int)VerificationType.Cancelled)
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_VerificationAntiCancelleds");
                    }
                    break;
            }
        }

        /// <summary>
        /// 打印按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        private void dgvAcceptFreight_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
