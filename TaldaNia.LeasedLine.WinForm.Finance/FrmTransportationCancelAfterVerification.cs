/*
 * Loads transport stowage bills for a date range on a background worker, caches them, and shows a
 * locally filtered copy in a grid whose three fee kinds each get a merged header over amount, date
 * and verification-button columns. Clicking a button cell reads the row, checks the user's
 * permission, and for an unconfirm asks for a yes/no answer; for a confirm it asks for a date. It
 * then fills the shared clientSearchArag and starts a second worker that calls the matching
 * service setter. The completion handler turns the returned states into messages and reloads from
 * the server only on full success. listStowageBill, serviceSearchArag and clientSearchArag are
 * single instances reused across every load and click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.DataAdapter;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    public partial class FrmTransportationCancelAfterVerification : FormBase
    {
        /// <summary>
        /// The three fee kinds a button column can verify, with values 0 to 2; CellClick reads each
        /// member's Description text through EnumHelp.GetDescription to label the date dialog.
        /// </summary>
        private enum VerificationTypes
        {
            [System.ComponentModel.Description("现付车运费")]
            现付 = 0,
            [System.ComponentModel.Description("回付车运费")]
            回付 = 1,
            [System.ComponentModel.Description("到付车运费")]
            到站付 = 2
        }

        /// <summary>
        /// Service proxy built once per form instance; both workers call it from their DoWork
        /// handlers on background threads.
        /// </summary>
        IStowageBll stowageBll = WCFServiceProxies.Build<IStowageBll>();

        /// <summary>
        /// Used only in CellClick, where it gates confirming and unconfirming a fee.
        /// </summary>
        ICheckPermissions check = new CheckPermissions();

        /// <summary>
        /// 获取数据的查询参数
        /// </summary>
        class ServiceSearchArag
        {
            /// <summary>
            /// StartTime and EndTime are copied from wD_DateTimeSeek at load or refresh and passed
            /// unchanged to GetStowageBills.
            /// </summary>
            public DateTime StartTime;
            public DateTime EndTime;
            /// <summary>
            /// Always the logged-in user's corporation, taken from AppContext.User before each
            /// load.
            /// </summary>
            public Guid CorporationID;
        }

        /// <summary>
        /// 确认未确认操作
        /// </summary>
        class ClientSearchArag
        {
            /// <summary>
            /// Chosen from the clicked button cell: 0 gives Confirmed and 1 gives UnConfirm; the
            /// completion handler reads it again to choose the confirm or unconfirm message set.
            /// </summary>
            public CostConfirmStates CostConfirmStates;
            /// <summary>
            /// Written only by SetSelectBranch; Guid.Empty means ClientSearch applies no branch
            /// filter.
            /// </summary>
            public Guid ClientParentBranchInfoID;
            /// <summary>
            /// Decides which of the three service setters the verification worker calls.
            /// </summary>
            public FrmTransportationCancelAfterVerification.VerificationTypes VerificationTypes;
            /// <summary>
            /// Taken from the grid's "ID" column after the dialogs, or Guid.Empty when the cell is
            /// null.
            /// </summary>
            public Guid SotwageBillID;
            public string SN;
            public Guid Corp;
            /// <summary>
            /// BranchInfoID and CoBranchInfoID, with their names, are always set to the same
            /// branch: the start branch for spot and receipt fees, the end branch for delivery
            /// fees.
            /// </summary>
            public Guid BranchInfoID;
            public string BranchInfoName;
            public Guid CoBranchInfoID;
            public string CoBranchInfoName;
            /// <summary>
            /// Copied from the amount column of the clicked fee kind; a value of zero or less stops
            /// the click before the worker starts.
            /// </summary>
            public decimal Fee;
            /// <summary>
            /// Filled from the date dialog's Time; for an unconfirm the dialog is never shown, so
            /// it holds the Time of a freshly created dialog object.
            /// </summary>
            public DateTime Data;
            /// <summary>
            /// Rebuilt from AppContext on every click, so each request carries the current user and
            /// time.
            /// </summary>
            public ObjectOwner UserInfo;
        }

        /// <summary>
        /// 表格列设置
        /// </summary>
        class SetViewColumn
        {
            /// <summary>
            /// Returns a new list on each call; OldName is the StowageBill property bound to the
            /// column and NewName its header. The three "Button" columns are the cells CellClick
            /// acts on, and "{0:N0}" rounds amounts to whole numbers with group separators, so
            /// 1234.5 shows as 1,235.
            /// </summary>
            public static List<GridColumnsStyleModel> SetColumns()
            {
                return new List<GridColumnsStyleModel>()
                {
                    new GridColumnsStyleModel() { NewName = "配载日期", OldName = "StartTime", ReadOnly = true, SortMode = true, Width = 100, FormatString = "{0:yyyy-MM-dd}" },
                    new GridColumnsStyleModel() { NewName = "车牌号", OldName = "PlateNumber", ReadOnly = true, SortMode = false, Width = 100 },
                    new GridColumnsStyleModel() { NewName = "运输合同号", OldName = "No", ReadOnly = true, SortMode = false, Width = 100 },
                    new GridColumnsStyleModel() { NewName = "应付运费", OldName = "TotalCost", ReadOnly = true, SortMode = false, Width = 60, FormatString = "{0:N0}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight },
                    new GridColumnsStyleModel() { NewName = "现付运费", OldName = "SpotCost", ReadOnly = true, SortMode = false, Width = 80, FormatString = "{0:N0}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight },
                    new GridColumnsStyleModel() { NewName = "现付日期", OldName = "SpotCostPaidTime", ReadOnly = true, SortMode = true, Width = 80, FormatString = "{0:yyyy-MM-dd}" },
                    new GridColumnsStyleModel() { NewName = "现付核销", OldName = "SpotCostPaidTimeButton", ReadOnly = true, SortMode = false, Width = 60 },
                    new GridColumnsStyleModel() { NewName = "回付运费", OldName = "ReceiptCost", ReadOnly = true, SortMode = false, Width = 80, FormatString = "{0:N0}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight },
                    new GridColumnsStyleModel() { NewName = "回付日期", OldName = "ReceiptCostPaidTime", ReadOnly = true, SortMode = true, Width = 80, FormatString = "{0:yyyy-MM-dd}" },
                    new GridColumnsStyleModel() { NewName = "回付核销", OldName = "ReceiptCostPaidTimeButton", ReadOnly = true, SortMode = false, Width = 60 },
                    new GridColumnsStyleModel() { NewName = "到站付运费", OldName = "DeliveryCost", ReadOnly = true, SortMode = false, Width = 100, FormatString = "{0:N0}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight },
                    new GridColumnsStyleModel() { NewName = "到站付日期", OldName = "DeliveryCostPaidTime", ReadOnly = true, SortMode = true, Width = 100, FormatString = "{0:yyyy-MM-dd}" },
                    new GridColumnsStyleModel() { NewName = "到站付核销", OldName = "DeliveryCostPaidTimeButton", ReadOnly = true, SortMode = false, Width = 70 },
                    new GridColumnsStyleModel() { NewName = "已付运费", OldName = "PaidFee", ReadOnly = true, SortMode = false, Width = 100, FormatString = "{0:N0}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight },
                    new GridColumnsStyleModel() { NewName = "未付运费", OldName = "UnPaidFee", ReadOnly = true, SortMode = false, Width = 100, FormatString = "{0:N0}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight },
                    new GridColumnsStyleModel() { NewName = "起运网点", OldName = "StartBranchName", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft },
                    new GridColumnsStyleModel() { NewName = "到达网点", OldName = "EndBranchName", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft },
                    new GridColumnsStyleModel() { NewName = "状态", OldName = "State", ReadOnly = true, SortMode = true, Width = 100 },
                    new GridColumnsStyleModel() { NewName = "到站日期", OldName = "ArriveTime", ReadOnly = true, SortMode = true, Width = 100, FormatString = "{0:yyyy-MM-dd}" }
                };
            }
        }

        /// <summary>
        /// 存储查询出来的结果集对象
        /// </summary>
        IList<StowageBill> listStowageBill;

        /// <summary>
        /// The same instance is overwritten and passed to the loading worker on every load or
        /// refresh.
        /// </summary>
        ServiceSearchArag serviceSearchArag = new ServiceSearchArag();
        /// <summary>
        /// The same instance is filled on each click and passed to the verification worker; the
        /// completion handler reads CostConfirmStates from it afterwards.
        /// </summary>
        private ClientSearchArag clientSearchArag = new ClientSearchArag();

        /// <summary>
        /// The designer sets the seek control to today; the constructor replaces that with a week
        /// range before any range is read.
        /// </summary>
        public FrmTransportationCancelAfterVerification()
        {
            InitializeComponent();
            wD_DateTimeSeek.u_CurrentEState = SeekState.week;
        }

        /// <summary>
        /// Only parentBranchInfo is read; branchInfo is not used. Either path reruns the local
        /// filter on the cached list without querying the server.
        /// </summary>
        public void SetSelectBranch(object parentBranchInfo, object branchInfo)
        {
            var temp = parentBranchInfo as BranchInfo;
            if (temp != null)
            {
                clientSearchArag.ClientParentBranchInfoID = temp.ID;
                txtWebsite.Text = temp.Name;
                ClientSearch();
            }
            else
            {
                // A null or non-BranchInfo argument clears the website text and removes the branch
                // filter.
                txtWebsite.Text = null;
                clientSearchArag.ClientParentBranchInfoID = Guid.Empty;
                ClientSearch();
            }
        }

        /// <summary>
        /// 窗体加载方法覆盖
        /// </summary>
        public override void FormOnLoad()
        {
            // Puts the user's corporation name in the title label, then starts the first load with
            // the seek control's current range.
            lblCompany.Text = AppContext.User.CorporationName;
            serviceSearchArag.StartTime = wD_DateTimeSeek.u_DateTimeBegin;
            serviceSearchArag.EndTime = wD_DateTimeSeek.u_DateTimeEnd;
            serviceSearchArag.CorporationID = AppContext.User.CorporationID;
            BindData(serviceSearchArag);
        }

        /// <summary>
        /// 客户端本地查询方法
        /// </summary>
        private void ClientSearch()
        {
            // Filters work on new lists made by ToList, so the cached listStowageBill is never
            // changed; before the first load completes the list is null and the grid is left as it
            // is.
            IList<StowageBill> list = listStowageBill;
            if (list != null)
            {
                if (clientSearchArag.ClientParentBranchInfoID != Guid.Empty)
                {
                    // A bill is kept when either its start or its end branch matches the selected
                    // branch.
                    list = list.Where(T => T.StartBranchID == clientSearchArag.ClientParentBranchInfoID || T.EndBranchID == clientSearchArag.ClientParentBranchInfoID).ToList();
                }

                // Drops bills whose three fees are all zero or below; a bill with SpotCost 0,
                // ReceiptCost 0 and DeliveryCost 500 is kept.
                list = list.Where(T => T.SpotCost > 0 || T.ReceiptCost > 0 || T.DeliveryCost > 0).ToList();//数据为筛选有数据的

                // 清除已经设置的Merge信息
                dgvTransportationCancelAfterVerification.ClearAll();
                // Each span groups the three columns of one fee kind under one header; the names
                // must match the OldName values in SetColumns.
                dgvTransportationCancelAfterVerification.AddCombinSpan(new List<string>() { "SpotCost", "SpotCostPaidTime", "SpotCostPaidTimeButton" }, "现付运费 / 现付日期 / 现付核销");
                dgvTransportationCancelAfterVerification.AddCombinSpan(new List<string>() { "ReceiptCost", "ReceiptCostPaidTime", "ReceiptCostPaidTimeButton" }, "回付运费 / 回付日期 / 回付核销");
                dgvTransportationCancelAfterVerification.AddCombinSpan(new List<string>() { "DeliveryCost", "DeliveryCostPaidTime", "DeliveryCostPaidTimeButton" }, "到站付运费 / 到站付日期 / 到站付核销");

                // The filtered list is wrapped in a SortableBindingList before binding, and the
                // column styles are assigned after the data source.
                dgvTransportationCancelAfterVerification.DataSource = new SortableBindingList<StowageBill>(list);
                dgvTransportationCancelAfterVerification.u_GridColumnsStyleList = SetViewColumn.SetColumns();
            }
        }

        /// <summary>
        /// 调用the backgroundworker to fine查询.
        /// </summary>
        /// <param name="e"></param>
        private void BindData(ServiceSearchArag e)
        {
            // Only one load may run at a time; a request made while the worker is busy is dropped
            // with a busy message, not queued.
            if (!wdbwTransportation.IsBusy)
            {
                wdbwTransportation.RunWorkerAsync(e);
                return;
            }
            MessageLanguage.ShowWorkerIsBusy();
        }

        /// <summary>
        /// 高级按钮查询数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHighClass_Click(object sender, EventArgs e)
        {
            // Opens a modal query dialog bound to the grid; the designer keeps this button hidden.
            FrmAdvancedQuery<StowageBill> _frmAdvancedQuery = new FrmAdvancedQuery<StowageBill>(this.dgvTransportationCancelAfterVerification);
            _frmAdvancedQuery.ShowDialog();
        }

        private void btnDerived_Click(object sender, EventArgs e)
        {
            // The export name ends with the current date as eight digits in yyyyMMdd form.
            ExcelHelper.ExportExcel(string.Format("运输费用核销信息{0}", DateTime.Now.ToString("yyyyMMdd")), dgvTransportationCancelAfterVerification);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Searching only highlights grid rows whose PlateNumber matches the text; no server
            // query is made, and empty text shows an error.
            if (string.IsNullOrEmpty(txtTransportationMan.Text))
            {
                MessageLanguage.ShowError("Stowage_Frm_BillNoNull");
                return;
            }
            dgvTransportationCancelAfterVerification.SetSelectedHight("PlateNumber", txtTransportationMan.Text);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 刷新
        /// 不再判断时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefurbish_Click(object sender, EventArgs e)
        {
            // Also called with null arguments from the verification completion handler after a
            // successful change, which reloads the data from the server; the arguments are not
            // used.
            serviceSearchArag.StartTime = wD_DateTimeSeek.u_DateTimeBegin;
            serviceSearchArag.EndTime = wD_DateTimeSeek.u_DateTimeEnd;
            serviceSearchArag.CorporationID = AppContext.User.CorporationID;
            BindData(serviceSearchArag);
        }

        private void wdbwTransportation_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the serviceSearchArag instance passed by BindData.
            ServiceSearchArag mSearchArag = e.Argument as ServiceSearchArag;
            try
            {
                // The second argument is always null here.
                e.Result = stowageBll.GetStowageBills(mSearchArag.CorporationID, null, mSearchArag.StartTime, mSearchArag.EndTime);
            }
            catch
            {
                // Any exception becomes a null result, which the completion handler reports as a
                // network error.
                e.Result = null;
            }
        }

        private void wdbwTransportation_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result clears the grid but leaves the cached listStowageBill as it was, so a
            // later branch change refills the grid from the old data.
            if (e.Result == null)
            {
                dgvTransportationCancelAfterVerification.DataSource = null;
                MessageLanguage.ShowNetworkError();
                return;
            }

            // If the result is not an IList<StowageBill>, the cache becomes null and the grid is
            // left unchanged.
            listStowageBill = e.Result as IList<StowageBill>;

            if (listStowageBill != null)
            {
                ClientSearch();
            }


        }

        private void dgvTransportationCancelAfterVerification_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Runs the whole verification flow for one click: read row, choose fee kind and action,
        /// check permission, confirm or pick a date, build the request, validate the fee, start the
        /// worker.
        /// </summary>
        private void dgvTransportationCancelAfterVerification_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 belongs to header cells, so clicks there are ignored.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                {//公共参数
                    // All row values are read before the column is checked; null cells fall back
                    // to null, Guid.Empty or 0, and the casts expect the branch IDs to be Guid,
                    // the fees decimal and the button cells int.
                    string StartBranchName = dgvTransportationCancelAfterVerification["StartBranchName", e.RowIndex].Value == null ? null : (string)(dgvTransportationCancelAfterVerification["StartBranchName", e.RowIndex].Value);
                    Guid StartBranchId = dgvTransportationCancelAfterVerification["StartBranchID", e.RowIndex].Value == null ? new Guid() : (Guid)(dgvTransportationCancelAfterVerification["StartBranchID", e.RowIndex].Value);
                    string EndBranchName = dgvTransportationCancelAfterVerification["EndBranchName", e.RowIndex].Value == null ? null : (string)(dgvTransportationCancelAfterVerification["EndBranchName", e.RowIndex].Value);
                    Guid EndBranchId = dgvTransportationCancelAfterVerification["EndBranchID", e.RowIndex].Value == null ? new Guid() : (Guid)(dgvTransportationCancelAfterVerification["EndBranchID", e.RowIndex].Value);
                    decimal SpotCost = dgvTransportationCancelAfterVerification["SpotCost", e.RowIndex].Value == null ? 0 : (decimal)(dgvTransportationCancelAfterVerification["SpotCost", e.RowIndex].Value);
                    int SpotCostPaidTimeButtonValue = dgvTransportationCancelAfterVerification["SpotCostPaidTimeButton", e.RowIndex].Value == null ? 0 : (int)(dgvTransportationCancelAfterVerification["SpotCostPaidTimeButton", e.RowIndex].Value);
                    decimal ReceiptCost = dgvTransportationCancelAfterVerification["ReceiptCost", e.RowIndex].Value == null ? 0 : (decimal)(dgvTransportationCancelAfterVerification["ReceiptCost", e.RowIndex].Value);
                    int ReceiptCostPaidTimeButtonValue = dgvTransportationCancelAfterVerification["ReceiptCostPaidTimeButton", e.RowIndex].Value == null ? 0 : (int)(dgvTransportationCancelAfterVerification["ReceiptCostPaidTimeButton", e.RowIndex].Value);
                    decimal DeliveryCost = dgvTransportationCancelAfterVerification["DeliveryCost", e.RowIndex].Value == null ? 0 : (decimal)(dgvTransportationCancelAfterVerification["DeliveryCost", e.RowIndex].Value);
                    int DeliveryCostPaidTimeButtonValue = dgvTransportationCancelAfterVerification["DeliveryCostPaidTimeButton", e.RowIndex].Value == null ? 0 : (int)(dgvTransportationCancelAfterVerification["DeliveryCostPaidTimeButton", e.RowIndex].Value);

                    // Any click outside the three button columns returns at the final else without
                    // starting anything.
                    if (e.ColumnIndex == dgvTransportationCancelAfterVerification.Columns["SpotCostPaidTimeButton"].Index)
                    {
                        clientSearchArag.BranchInfoID = StartBranchId;
                        clientSearchArag.BranchInfoName = StartBranchName;
                        clientSearchArag.CoBranchInfoID = StartBranchId;
                        clientSearchArag.CoBranchInfoName = StartBranchName;
                        clientSearchArag.VerificationTypes = VerificationTypes.现付;
                        clientSearchArag.Fee = SpotCost;

                        // A button value of 0 needs the verification permission and gives
                        // Confirmed; 1 needs the anti-verification permission and gives UnConfirm.
                        // Any other value, or a missing permission, returns with CostConfirmStates
                        // still at its previous value, though the branch, type and fee fields have
                        // already been overwritten.
                        if (SpotCostPaidTimeButtonValue == 0) { if (check.ValidatePermissionMenun(PermissionType.tabtransportationExpensesVerification)) { clientSearchArag.CostConfirmStates = CostConfirmStates.Confirmed; } else { MessageLanguage.ShowWarning("Stowage_Frm_ConfirmedPermission"); return; } }
                        else if (SpotCostPaidTimeButtonValue == 1) { if (check.ValidatePermissionMenun(PermissionType.tabtransportationExpensesAntiverification)) { clientSearchArag.CostConfirmStates = CostConfirmStates.UnConfirm; } else { MessageLanguage.ShowWarning("Stowage_Frm_UnConfirmedPermission"); return; } }
                        else { return; }
                    }
                    else if (e.ColumnIndex == dgvTransportationCancelAfterVerification.Columns["ReceiptCostPaidTimeButton"].Index)
                    {
                        clientSearchArag.BranchInfoID = StartBranchId;
                        clientSearchArag.BranchInfoName = StartBranchName;
                        clientSearchArag.CoBranchInfoID = StartBranchId;
                        clientSearchArag.CoBranchInfoName = StartBranchName;
                        clientSearchArag.VerificationTypes = VerificationTypes.回付;
                        clientSearchArag.Fee = ReceiptCost;

                        if (ReceiptCostPaidTimeButtonValue == 0) { if (check.ValidatePermissionMenun(PermissionType.tabtransportationExpensesVerification)) { clientSearchArag.CostConfirmStates = CostConfirmStates.Confirmed; } else { MessageLanguage.ShowWarning("Stowage_Frm_ConfirmedPermission"); return; } }
                        else if (ReceiptCostPaidTimeButtonValue == 1) { if (check.ValidatePermissionMenun(PermissionType.tabtransportationExpensesAntiverification)) { clientSearchArag.CostConfirmStates = CostConfirmStates.UnConfirm; } else { MessageLanguage.ShowWarning("Stowage_Frm_UnConfirmedPermission"); return; } }
                        else { return; }
                    }
                    else if (e.ColumnIndex == dgvTransportationCancelAfterVerification.Columns["DeliveryCostPaidTimeButton"].Index)
                    {
                        // Delivery fees use the end branch, unlike spot and receipt fees, which
                        // use the start branch.
                        clientSearchArag.BranchInfoID = EndBranchId;
                        clientSearchArag.BranchInfoName = EndBranchName;
                        clientSearchArag.CoBranchInfoID = EndBranchId;
                        clientSearchArag.CoBranchInfoName = EndBranchName;
                        clientSearchArag.VerificationTypes = VerificationTypes.到站付;
                        clientSearchArag.Fee = DeliveryCost;

                        if (DeliveryCostPaidTimeButtonValue == 0) { if (check.ValidatePermissionMenun(PermissionType.tabtransportationExpensesVerification)) { clientSearchArag.CostConfirmStates = CostConfirmStates.Confirmed; } else { MessageLanguage.ShowWarning("Stowage_Frm_ConfirmedPermission"); return; } }
                        else if (DeliveryCostPaidTimeButtonValue == 1) { if (check.ValidatePermissionMenun(PermissionType.tabtransportationExpensesAntiverification)) { clientSearchArag.CostConfirmStates = CostConfirmStates.UnConfirm; } else { MessageLanguage.ShowWarning("Stowage_Frm_UnConfirmedPermission"); return; } }
                        else { return; }
                    }
                    else { return; }

                    // An unconfirm must be accepted with Yes before anything is sent; any other
                    // answer ends the click.
                    if (clientSearchArag.CostConfirmStates == CostConfirmStates.UnConfirm)
                    {//反确认先询问
                        if (MessageLanguage.ShowConfirm("Stowage_Frm_ConfirmedAntiVerification") != DialogResult.Yes) { return; }
                    }

                    //现加时间窗口
                    VerificationDateTime verificationDateTime = new VerificationDateTime();
                    // Only a confirm shows the date dialog, labelled with the Description text of
                    // the fee kind.
                    if (clientSearchArag.CostConfirmStates == CostConfirmStates.Confirmed)
                    {
                        switch (clientSearchArag.VerificationTypes)
                        {
                            case VerificationTypes.现付: verificationDateTime.StrType = EnumHelp.GetDescription(VerificationTypes.现付); break;
                            case VerificationTypes.回付: verificationDateTime.StrType = EnumHelp.GetDescription(VerificationTypes.回付); break;
                            case VerificationTypes.到站付: verificationDateTime.StrType = EnumHelp.GetDescription(VerificationTypes.到站付); break;
                        }
                        
                        // Closing the dialog with anything but OK ends the click.
                        if (verificationDateTime.ShowDialog() != DialogResult.OK) { return; }
                    }

                    // The bill ID and number are read only after the dialogs have been accepted.
                    clientSearchArag.SotwageBillID = dgvTransportationCancelAfterVerification["ID", e.RowIndex].Value == null ? new Guid() : (Guid)(dgvTransportationCancelAfterVerification["ID", e.RowIndex].Value);
                    clientSearchArag.SN = dgvTransportationCancelAfterVerification["No", e.RowIndex].Value == null ? null : (string)(dgvTransportationCancelAfterVerification["No", e.RowIndex].Value);
                    clientSearchArag.Data = verificationDateTime.Time;

                    // The user and time recorded with the change come from AppContext at the
                    // moment of the click.
                    ObjectOwner objectOwner = new ObjectOwner();
                    objectOwner.UserID = AppContext.User.ID;
                    objectOwner.AddTime = AppContext.CurrentTime; ;
                    objectOwner.CorporationID = AppContext.User.CorporationID;
                    objectOwner.UserName = AppContext.User.U_UserName;
                    objectOwner.RealName = AppContext.User.EmployeeName;
                    clientSearchArag.UserInfo = objectOwner;

                    // The fee check runs after the dialogs, so for a spot fee of 0 the user
                    // answers the dialog and then gets this warning.
                    if (clientSearchArag.Fee <= 0) { MessageLanguage.ShowWarning("Stowage_Frm_ConfirmedFeeErrors"); return; }

                    // A click while a verification is still running shows a busy message and sends
                    // nothing.
                    if (!wdbwVerifications.IsBusy)
                    {
                        wdbwVerifications.RunWorkerAsync(clientSearchArag);
                        return;
                    }
                    MessageLanguage.ShowWorkerIsBusy();
                       
                }
            }
        }

        private void wdbwVerifications_DoWork(object sender, DoWorkEventArgs e)
        {
            // A null argument leaves Result null, which the completion handler reports as a
            // network error.
            ClientSearchArag mSearchArag = e.Argument as ClientSearchArag;
            if (mSearchArag == null) { return; }
            try
            {
                // The switch reads the field, which is the same instance passed as the argument.
                switch (clientSearchArag.VerificationTypes)
                {
                    case VerificationTypes.现付:
                        // Each setter gets the same arguments; only the method differs by fee
                        // kind.
                        e.Result = stowageBll.SetSpotCostConfirmState(mSearchArag.SotwageBillID, mSearchArag.SN, mSearchArag.Corp, mSearchArag.BranchInfoID, mSearchArag.BranchInfoName, mSearchArag.CoBranchInfoID, mSearchArag.CoBranchInfoName, mSearchArag.Fee, mSearchArag.Data, mSearchArag.UserInfo, mSearchArag.CostConfirmStates);
                        break;
                    case VerificationTypes.回付:
                        e.Result = stowageBll.SetReceiptCostConfirmState(mSearchArag.SotwageBillID, mSearchArag.SN, mSearchArag.Corp, mSearchArag.BranchInfoID, mSearchArag.BranchInfoName, mSearchArag.CoBranchInfoID, mSearchArag.CoBranchInfoName, mSearchArag.Fee, mSearchArag.Data, mSearchArag.UserInfo, mSearchArag.CostConfirmStates);
                        break;
                    case VerificationTypes.到站付:
                        e.Result = stowageBll.SetDeliveryCostConfirmState(mSearchArag.SotwageBillID, mSearchArag.SN, mSearchArag.Corp, mSearchArag.BranchInfoID, mSearchArag.BranchInfoName, mSearchArag.CoBranchInfoID, mSearchArag.CoBranchInfoName, mSearchArag.Fee, mSearchArag.Data, mSearchArag.UserInfo, mSearchArag.CostConfirmStates);
                        break;
                    default: e.Result = null; return;
                }
            }
            catch
            {
                e.Result = null;
            }
        }

        private void wdbwVerifications_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }

            // The returned state carries IsVia, ChargeState and FinanceState, compared with
            // VerificationType values cast to int.
            var temp = e.Result as VerificationState;


            // When IsVia is false, only this warning is shown and neither state is examined.
            if (!temp.IsVia) { MessageLanguage.ShowWarning("Stowage_Frm_NoIsVias"); return; }
            
            // ChargeState holds one value, so at most one of the following charge messages is
            // shown; FinanceState is consulted only when ChargeState is Right.
            if (clientSearchArag.CostConfirmStates == CostConfirmStates.Confirmed)
            {               
                if (temp.ChargeState == (int)VerificationType.Error)
                {
                    MessageLanguage.ShowError("Stowage_Frm_VerificationFails");
                }


                if (temp.ChargeState == (int)VerificationType.Right)
                {

                    if (temp.FinanceState == (int)VerificationType.Right)
                    {
                        MessageLanguage.ShowSuccess("Stowage_Frm_VerificationSucesses");
                        // Only the Right/Right pair reloads the grid from the server; every other
                        // outcome leaves the displayed rows unchanged.
                        btnRefurbish_Click(null, null);
                    }

                    if (temp.FinanceState == (int)VerificationType.Error)
                    {
                        MessageLanguage.ShowError("Stowage_Frm_VerificationFails");
                    }

                    if (temp.FinanceState == (int)VerificationType.Warning)
                    {
                        MessageLanguage.ShowWarning("Stowage_Frm_VerificationAdd");
                    }
                }

                if (temp.ChargeState == (int)VerificationType.Warning)
                {
                    MessageLanguage.ShowWarning("Stowage_Frm_ConsignmentNoFinds");
                }
                if (temp.ChargeState == (int)VerificationType.ChangePrice)
                {
                    MessageLanguage.ShowWarning("Stowage_Frm_ChangeFees");
                }
                if (temp.ChargeState == (int)VerificationType.Verification)
                {
                    MessageLanguage.ShowWarning("Stowage_Frm_IsVerifications");
                }
                if (temp.ChargeState == (int)VerificationType.Cancelled)
                {
                    MessageLanguage.ShowWarning("Stowage_Frm_VerificationCancelleds");
                }              

                // Ends the confirm path so the unconfirm block below is not evaluated.
                return;
            }

            // Same decision table as the confirm path but with the anti-verification message keys;
            // the Warning and ChangePrice keys are shared by both paths.
            if (clientSearchArag.CostConfirmStates == CostConfirmStates.UnConfirm)
            {             
                if (temp.ChargeState == (int)VerificationType.Error)
                {
                    MessageLanguage.ShowError("Stowage_Frm_VerificationAntiFails");
                }


                if (temp.ChargeState == (int)VerificationType.Right)
                {

                    if (temp.FinanceState == (int)VerificationType.Right)
                    {
                        MessageLanguage.ShowSuccess("Stowage_Frm_VerificationAntiSucesses");
                        btnRefurbish_Click(null, null);
                    }

                    if (temp.FinanceState == (int)VerificationType.Error)
                    {
                        MessageLanguage.ShowError("Stowage_Frm_VerificationAntiFails");
                    }

                    if (temp.FinanceState == (int)VerificationType.Warning)
                    {
                        MessageLanguage.ShowWarning("Stowage_Frm_VerificationAntiAdd");
                    }
                }

                if (temp.ChargeState == (int)VerificationType.Warning)
                {
                    MessageLanguage.ShowWarning("Stowage_Frm_ConsignmentNoFinds");
                }

                if (temp.ChargeState == (int)VerificationType.ChangePrice)
                {
                    MessageLanguage.ShowWarning("Stowage_Frm_ChangeFees");
                }
                if (temp.ChargeState == (int)VerificationType.Verification)
                {
                    MessageLanguage.ShowWarning("Stowage_Frm_IsVerificationAntis");
                }
                if (temp.ChargeState == (int)VerificationType.Cancelled)
                {
                    MessageLanguage.ShowWarning("Stowage_Frm_VerificationAntiCancelleds");
                }
            }
        }
        
    }
}
