/*
 * Lists consignment bills with a short-barge fee (Drayage) and lets the user mark them as written
 * off or reverse that write-off. A date range and the user's corporation are sent to a WCF service
 * on a background worker, and the returned list is cached in lists. ClientSearch then filters that
 * cache locally by branch, parent branch and write-off state without another server call, and
 * rebinds the grid. The write-off button collects the checked rows into VerificationCondition
 * objects and sends them on a second worker. Its completion handler reports the outcome and
 * reloads from the server on full success. clientSearchArag.CostConfirmStates, set by the combo
 * box, decides which rows are shown, which action the button performs and how the result is
 * reported.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    public partial class FrmPayShortBargeFee : FormBase
    {
        /// <summary>
        /// Service proxies are built once when the form is constructed and reused for every load
        /// and every write-off call.
        /// </summary>
        private IConsignmentBillsChargeOffAndConsignmentBillBll consignmentBillsChargeOffAndConsignmentBillBll =
            WCFServiceProxies.Build<IConsignmentBillsChargeOffAndConsignmentBillBll>();
        private IConsignmentBillsChargeOffBll consignmentBillsChargeOffBll = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
        /// <summary>
        /// Used by the combo box handler to enable or disable the write-off button for the current
        /// mode.
        /// </summary>
        private ICheckPermissions check = new CheckPermissions();
        /// <summary>
        /// Reused across loads; FormOnLoad and the refresh button overwrite all three fields before
        /// each request.
        /// </summary>
        private ServiceSearchArag serviceSearchArag = new ServiceSearchArag();
        /// <summary>
        /// Holds the local filters; a Guid.Empty branch value means that filter is not applied.
        /// </summary>
        private ClientSearchArag clientSearchArag = new ClientSearchArag();

        /// <summary>
        /// The date control is switched to SeekMax here, overriding the SeekMin value set in
        /// InitializeComponent.
        /// </summary>
        public FrmPayShortBargeFee()
        {
            InitializeComponent();
            wD_DateTimeSeek.u_CurrentEState = SeekState.SeekMax;
            SetDataGridViewStyle.SetDataGridViewProperty(dgvPayShortBargeFee);
        }

        /// <summary>
        /// Each non-null argument is cast to Guid, so any other type throws InvalidCastException; a
        /// null argument leaves the previously stored filter unchanged.
        /// </summary>
        public void SetSelectBranch(object parentBranchInfoID, object branchInfoID)
        {
            if (parentBranchInfoID != null)
            {
                clientSearchArag.ParentBranchInfoID = (Guid)parentBranchInfoID;
                // ClientSearch runs once per non-null argument, so passing both IDs filters and
                // rebinds the grid twice.
                ClientSearch();
            }

            if (branchInfoID != null)
            {
                clientSearchArag.BranchInfoID = (Guid)branchInfoID;
                ClientSearch();
            }
        }

        /// <summary>
        /// Opens the advanced query dialog modally over the same grid.
        /// </summary>
        private void btnHighClass_Click(object sender, EventArgs e)
        {
            new FrmAdvancedQuery<ConsignmentBillsChargeOffAndConsignmentBill>(dgvPayShortBargeFee).ShowDialog();
        }

        /// <summary>
        /// Called directly from FormOnLoad with null arguments as well as by the combo box.
        /// </summary>
        private void cboIsOrNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On the first call nothing is selected yet; setting SelectedIndex raises this event
            // again with "未核销", and that nested call does the real work, so this outer call only
            // returns.
            if (cboIsOrNo.SelectedItem == null)
            {
                cboIsOrNo.SelectedIndex = 0;
                return;
            }

            // The "未核销" item stores Confirmed and the other item stores UnConfirmed; ClientSearch
            // and the write-off handlers key on these stored values, so all of them must change
            // together.
            if (cboIsOrNo.SelectedItem.ToString() == "未核销")
            {
                clientSearchArag.CostConfirmStates = CostConfirmStates.Confirmed;
                this.btnCancelAfterVerification.Text = "核销(&S)";
                // Enabled follows a separate permission for each mode, checked again on every
                // switch.
                this.btnCancelAfterVerification.Enabled = check.ValidatePermissionMenun(PermissionType.tabWayBillCancelAfterVerificationVerification);
            }
            else
            {
                clientSearchArag.CostConfirmStates = CostConfirmStates.UnConfirmed;
                this.btnCancelAfterVerification.Text = "反核销(&S)";
                this.btnCancelAfterVerification.Enabled = check.ValidatePermissionMenun(PermissionType.tabWayBillCancelAfterVerificationAntiverification);
            }

            // Refilters the cached list for the new mode; before the first load completes lists is
            // null and this does nothing.
            ClientSearch();
        }

        /// <summary>
        /// Only searches the rows already in the grid, matching the ConsignmentBillSN column;
        /// nothing is fetched from the server.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtAirWayBillNo.Text))
            {
                MessageLanguage.ShowError("Finance_Frm_AirWayBillNoNull");
                return;
            }

            dgvPayShortBargeFee.SetSelectedHight("ConsignmentBillSN", txtAirWayBillNo.Text);
        }

        /// <summary>
        /// Order matters: the combo box call sets the write-off mode before the first load, so the
        /// load's completion handler filters with that mode.
        /// </summary>
        public override void FormOnLoad()
        {
            cboIsOrNo_SelectedIndexChanged(null, null);

            // The range is read from the date control at call time, so the grid reflects whatever
            // range the control holds now.
            serviceSearchArag.StartTime = wD_DateTimeSeek.u_DateTimeBegin;
            serviceSearchArag.EndTime = wD_DateTimeSeek.u_DateTimeEnd;
            serviceSearchArag.CorporationID = AppContext.User.CorporationID;

            BindData(serviceSearchArag);
        }

        private void btnDerived_Click(object sender, EventArgs e)
        {
            // The file name is the fixed prefix followed by the current day as eight digits (year,
            // month, day), and the grid contents are written out as shown.
            ExcelHelper.ExportExcel(String.Format("托运单核销信息{0}", DateTime.Now.ToString("yyyyMMdd")), dgvPayShortBargeFee);
        }

        /// <summary>
        /// Last list returned by the server, kept so that mode and branch changes can refilter it
        /// without a new request; it stays null until a load succeeds.
        /// </summary>
        private IList<ConsignmentBillsChargeOffAndConsignmentBill> lists;

        #region 客户端筛选

        /// <summary>
        /// Filters the cache in order (branch, parent branch, then write-off state) and replaces
        /// the grid contents; each Where result is materialised with ToList, so lists itself is
        /// never modified.
        /// </summary>
        private void ClientSearch()
        {
            IList<ConsignmentBillsChargeOffAndConsignmentBill> list = lists;
            if (list != null)
            {
                if (clientSearchArag.BranchInfoID != Guid.Empty)
                {
                    // Compared against the start branch of the bill, not the destination branch.
                    list = list.Where(T => T.BranchInfoIDStart == clientSearchArag.BranchInfoID).ToList();
                }

                if (clientSearchArag.ParentBranchInfoID != Guid.Empty)
                {
                    list = list.Where(T => T.ParentBranchInfoIDStart == clientSearchArag.ParentBranchInfoID).ToList();
                }

                // Both modes also drop rows whose Drayage is zero or negative; any other state
                // value skips this block and shows every row.
                switch (clientSearchArag.CostConfirmStates)
                {
                    case CostConfirmStates.UnConfirmed:
                        // A non-null DrayageCOT is taken as the write-off date, so these rows are
                        // the ones already written off.
                        list = list.Where(T => T.DrayageCOT != null).ToList(); //已核销
                        list = list.Where(T => T.Drayage > 0).ToList();
                        break;
                    case CostConfirmStates.Confirmed:
                        // Rows with no DrayageCOT have not been written off yet and are the ones
                        // offered for write-off.
                        list = list.Where(T => T.DrayageCOT == null).ToList(); //未核销
                        list = list.Where(T => T.Drayage > 0).ToList();
                        break;
                    default:
                        break;
                }

                // The grid is cleared before rebinding, so checkbox ticks made before a refilter
                // are lost.
                dgvPayShortBargeFee.ClearAll();
                dgvPayShortBargeFee.DataSource = new SortableBindingList<ConsignmentBillsChargeOffAndConsignmentBill>(list);
                // SetColumns builds a new style list on every call, so nothing is shared between
                // bindings.
                dgvPayShortBargeFee.u_GridColumnsStyleList = SetViewColumn.SetColumns();

                // Makes ConsignmentCheck the checkbox column read by the write-off handler, with
                // its header box unticked.
                dgvPayShortBargeFee.u_CheckboxHeadNames = new List<string>() { "ConsignmentCheck" };
                dgvPayShortBargeFee.u_CheckBoxHeadSelected = false;
            }
        }

        #endregion

        #region 服务端查询

        /// <summary>
        /// If a load is still running, the request is dropped and the user sees a busy message
        /// instead of queuing it.
        /// </summary>
        private void BindData(ServiceSearchArag e)
        {
            if (!wdbwConsignmentBillsChargeOffAndConsignmentBillBll.IsBusy)
            {
                wdbwConsignmentBillsChargeOffAndConsignmentBillBll.RunWorkerAsync(e);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy(); 
            }
        }

        /// <summary>
        /// Runs off the UI thread, so it uses only the passed argument and the proxy field, never
        /// the form's controls.
        /// </summary>
        private void wdbwConsignmentBillsChargeOffAndConsignmentBillBll_DoWork(object sender, DoWorkEventArgs e)
        {
            ServiceSearchArag serviceSearchArag = e.Argument as ServiceSearchArag;

            try
            {
                e.Result = consignmentBillsChargeOffAndConsignmentBillBll.GetConsignmentBillsChargeOffAndConsignmentBill(serviceSearchArag.StartTime,
                                                                                                                          serviceSearchArag.EndTime,
                                                                                                                          serviceSearchArag.CorporationID);
            }
            catch (Exception)
            {
                e.Result = null;
            }

        }

        /// <summary>
        /// Runs back on the UI thread, where it is safe to touch the grid and the lists cache.
        /// </summary>
        private void wdbwConsignmentBillsChargeOffAndConsignmentBillBll_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                // On failure only the grid is emptied; lists keeps the previous successful load,
                // so a later ClientSearch shows that older data again.
                dgvPayShortBargeFee.DataSource = null;
                MessageLanguage.ShowNetworkError();
                return;
            }

            // A result of any other type leaves lists null and the grid unchanged.
            lists = e.Result as IList<ConsignmentBillsChargeOffAndConsignmentBill>;
            if (lists != null)
            {
                ClientSearch();
            }
        }

        /// <summary>
        /// Also called by the write-off completion handler after a fully successful operation,
        /// which reloads from the server with the current date range.
        /// </summary>
        private void btnRefurbish_Click(object sender, EventArgs e)
        {
            serviceSearchArag.StartTime = wD_DateTimeSeek.u_DateTimeBegin;
            serviceSearchArag.EndTime = wD_DateTimeSeek.u_DateTimeEnd;
            serviceSearchArag.CorporationID = AppContext.User.CorporationID;

            BindData(serviceSearchArag);
        }

        #endregion

        #region 核销反核销

        /// <summary>
        /// Validates the checked rows, asks the user to confirm or supply a date depending on the
        /// mode, then sends one batch for all checked rows.
        /// </summary>
        private void btnCancelAfterVerification_Click(object sender, EventArgs e)
        {
            List<VerificationCondition> listVerificationCondition = new List<VerificationCondition>();

            // A first pass only counts ticked rows so that an empty selection can be rejected
            // before any dialog is shown; a null cell counts as unticked.
            int sumNum = 0;
            foreach (DataGridViewRow dr in dgvPayShortBargeFee.Rows)
            {
                if (dgvPayShortBargeFee["ConsignmentCheck", dr.Index].Value != null && (bool)dgvPayShortBargeFee["ConsignmentCheck", dr.Index].Value)
                {
                    sumNum++;
                }
            }

            if (sumNum == 0)
            {
                switch (clientSearchArag.CostConfirmStates) //界面选择ID
                {
                    case CostConfirmStates.UnConfirmed:
                        MessageLanguage.ShowWarning("Finance_Frm_UnConfirmedRowsZeros");
                        return;
                    case CostConfirmStates.Confirmed:
                        MessageLanguage.ShowWarning("Finance_Frm_ConfirmedRowsZeros");
                        return;
                    default:
                        return;
                }
            }

            // Reversing a write-off needs an explicit Yes in the confirmation box; in write-off
            // mode no confirmation box is shown.
            if (clientSearchArag.CostConfirmStates == CostConfirmStates.UnConfirmed)
            {
                if (MessageLanguage.ShowConfirm("Finance_Frm_ConfirmedAntiVerification") != DialogResult.Yes)
                {
                    return;
                }
            }

            VerificationDateTime time = new VerificationDateTime();

            // In write-off mode the user must pick a date in the dialog; cancelling it stops the
            // operation before anything is sent.
            if (clientSearchArag.CostConfirmStates == CostConfirmStates.Confirmed)
            {
                time.StrType = "短驳费";
                if (time.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            // The second pass builds one request per ticked row, reading values by column name;
            // those columns must exist in the bound data.
            foreach (DataGridViewRow dr in dgvPayShortBargeFee.Rows)
            {
                if (dgvPayShortBargeFee["ConsignmentCheck", dr.Index].Value != null && (bool)dgvPayShortBargeFee["ConsignmentCheck", dr.Index].Value)
                {
                    VerificationCondition vc = new VerificationCondition();
                    // Null Guid cells become Guid.Empty (new Guid()); non-null cells must hold
                    // Guid, decimal or string values or the casts throw.
                    vc.ConsignmentBillID = dgvPayShortBargeFee["ConsignmentBillID", dr.Index].Value != null ? (Guid)dgvPayShortBargeFee["ConsignmentBillID", dr.Index].Value : new Guid();
                    vc.SN = dgvPayShortBargeFee["ConsignmentBillSN", dr.Index].Value == null ? null : (string)dgvPayShortBargeFee["ConsignmentBillSN", dr.Index].Value;
                    vc.Corp = AppContext.User.CorporationID;//当前公司ID
                    vc.StowageBillID = dgvPayShortBargeFee["StowageBillID", dr.Index].Value != null ? (Guid)dgvPayShortBargeFee["StowageBillID", dr.Index].Value : new Guid();
                    // The date comes from the dialog, which is shown only in write-off mode.
                    vc.Date = time.Time;//核销时间
                    vc.UserInfo = new ObjectOwner
                    {
                        UserID = AppContext.User.ID,
                        AddTime = AppContext.CurrentTime,
                        CorporationID = AppContext.User.CorporationID,
                        UserName = AppContext.User.U_UserName,
                        RealName = AppContext.User.EmployeeName
                    };//核销操作人
                    // A null fee becomes 0, which the next check then rejects.
                    vc.Fee = dgvPayShortBargeFee["Drayage", dr.Index].Value == null ? 0 : (decimal)dgvPayShortBargeFee["Drayage", dr.Index].Value;

                    // One row with a fee of zero or less aborts the whole batch with a
                    // mode-specific warning; rows built so far are discarded and nothing is sent.
                    if (vc.Fee <= 0)
                    {
                        switch (clientSearchArag.CostConfirmStates)
                        {
                            case CostConfirmStates.UnConfirmed:
                                MessageLanguage.ShowWarning("Finance_Frm_UnConfirmedFeeErrors");
                                return;
                            case CostConfirmStates.Confirmed:
                                MessageLanguage.ShowWarning("Finance_Frm_ConfirmedFeeErrors");
                                return;
                            default:
                                return;
                        }
                    }

                    vc.BranchInfoID = dgvPayShortBargeFee["BranchInfoID", dr.Index].Value != null ? (Guid)dgvPayShortBargeFee["BranchInfoID", dr.Index].Value : new Guid();
                    vc.BranchInfoName = dgvPayShortBargeFee["BranchInfoName", dr.Index].Value == null ? null : (string)dgvPayShortBargeFee["BranchInfoName", dr.Index].Value;
                    vc.ParentBranchInfoID = dgvPayShortBargeFee["ParentBranchInfoID", dr.Index].Value != null ? (Guid)dgvPayShortBargeFee["ParentBranchInfoID", dr.Index].Value : new Guid();
                    vc.ParentBranchInfoName = dgvPayShortBargeFee["ParentBranchInfoName", dr.Index].Value == null ? null : (string)dgvPayShortBargeFee["ParentBranchInfoName", dr.Index].Value;
                    // Write-off copies the row's own branch and parent branch into the co-branch
                    // fields; reversal sends them as null. The stored mode is sent as
                    // Unreconciliated.
                    switch (clientSearchArag.CostConfirmStates)
                    {
                        case CostConfirmStates.UnConfirmed:
                            vc.CobranchInfoID = null;
                            vc.CobranchInfoName = null;
                            vc.ParentCobranchInfoID = null;
                            vc.ParentCobranchInfoName = null;
                            vc.Unreconciliated = CostConfirmStates.UnConfirmed;
                            break;
                        case CostConfirmStates.Confirmed:
                            vc.CobranchInfoID = dgvPayShortBargeFee["BranchInfoID", dr.Index].Value != null ? (Guid)dgvPayShortBargeFee["BranchInfoID", dr.Index].Value : new Guid();
                            vc.CobranchInfoName = dgvPayShortBargeFee["BranchInfoName", dr.Index].Value == null ? null : (string)dgvPayShortBargeFee["BranchInfoName", dr.Index].Value;
                            vc.ParentCobranchInfoID = dgvPayShortBargeFee["ParentBranchInfoID", dr.Index].Value != null ? (Guid)dgvPayShortBargeFee["ParentBranchInfoID", dr.Index].Value : new Guid();
                            vc.ParentCobranchInfoName = dgvPayShortBargeFee["ParentBranchInfoName", dr.Index].Value == null ? null : (string)dgvPayShortBargeFee["ParentBranchInfoName", dr.Index].Value;
                            vc.Unreconciliated = CostConfirmStates.Confirmed;
                            break;
                        default:
                            return;
                    }

                    listVerificationCondition.Add(vc);
                }
            }

            // While a previous batch is still running, the new batch is dropped with a busy
            // message rather than queued.
            if (!wdbwVerifications.IsBusy)
            {
                wdbwVerifications.RunWorkerAsync(listVerificationCondition);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// Runs off the UI thread; any exception becomes a null result, reported as a network
        /// error.
        /// </summary>
        private void wdbwVerifications_DoWork(object sender, DoWorkEventArgs e)
        {
            List<VerificationCondition> listVerificationCondition = e.Argument as List<VerificationCondition>;
            try
            {
                e.Result = consignmentBillsChargeOffBll.DrayageChargeOff(listVerificationCondition);
            }
            catch
            {
                e.Result = null;
            }
        }


        /// <summary>
        /// The mode is read when the worker finishes, not when the batch was sent, so the messages
        /// follow whatever mode the combo box holds at that moment.
        /// </summary>
        private void wdbwVerifications_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }

            // ChargeState and FinanceState are compared with VerificationType values; only
            // ChargeState Right together with FinanceState Right counts as full success.
            VerificationState vs = e.Result as VerificationState;

            // A state value outside both cases shows no message at all.
            switch (this.clientSearchArag.CostConfirmStates) //控制判断核销的还是反核销的
            {
                case CostConfirmStates.Confirmed: //核销
                    if (vs.ChargeState == (int)VerificationType.Error)//表示：核销失败
                    {
                        MessageLanguage.ShowError("Finance_Frm_VerificationFails");
                    }
                    if (vs.ChargeState == (int)VerificationType.Right) //核销成功
                    {
                        if (vs.FinanceState == (int)VerificationType.Right)
                        {
                            MessageLanguage.ShowSuccess("Finance_Frm_VerificationSucesses");
                            // A full success reloads from the server so the rows just written off
                            // leave the current view.
                            btnRefurbish_Click(null, null);
                        }

                        if (vs.FinanceState == (int)VerificationType.Error)
                        {
                            MessageLanguage.ShowError("Finance_Frm_VerificationFails");
                        }

                        if (vs.FinanceState == (int)VerificationType.Warning)
                        {
                            MessageLanguage.ShowWarning("Finance_Frm_VerificationAdd");
                        }
                    }
                    // The remaining ChargeState values (Warning, ChangePrice, Verification,
                    // Cancelled) each show their own warning and leave the grid as it is.
                    if (vs.ChargeState == (int)VerificationType.Warning)//没有找到信息
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_ConsignmentNoFinds");
                    }
                    if (vs.ChargeState == (int)VerificationType.ChangePrice)//修改了费用
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_ChangeFees");
                    }
                    if (vs.ChargeState == (int)VerificationType.Verification)//已核销
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_IsVerifications");
                    }
                    if (vs.ChargeState == (int)VerificationType.Cancelled)//运单取消审核
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_VerificationCancelleds");
                    }
                    break;
                // Mirrors the write-off branch with reversal messages; a full success also
                // triggers a reload.
                case CostConfirmStates.UnConfirmed: //反核销
                    if (vs.ChargeState == (int)VerificationType.Error)//表示：反核销失败
                    {
                        MessageLanguage.ShowError("Finance_Frm_VerificationAntiFails");
                    }
                    if (vs.ChargeState == (int)VerificationType.Right) //反核销成功
                    {
                        if (vs.FinanceState == (int)VerificationType.Right)
                        {
                            MessageLanguage.ShowSuccess("Finance_Frm_VerificationAntiSucesses");
                            btnRefurbish_Click(null, null);
                        }

                        if (vs.FinanceState == (int)VerificationType.Error)
                        {
                            MessageLanguage.ShowError("Finance_Frm_VerificationAntiFails");
                        }

                        if (vs.FinanceState == (int)VerificationType.Warning)
                        {
                            MessageLanguage.ShowWarning("Finance_Frm_VerificationAntiAdd");
                        }
                    }
                    if (vs.ChargeState == (int)VerificationType.Warning)//没有找到信息
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_ConsignmentNoFinds");
                    }
                    if (vs.ChargeState == (int)VerificationType.ChangePrice)//修改了费用
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_ChangeFees");
                    }
                    if (vs.ChargeState == (int)VerificationType.Verification)//已反核销
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_IsVerificationAntis");
                    }
                    if (vs.ChargeState == (int)VerificationType.Cancelled)//运单取消审核
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_VerificationAntiCancelleds");
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Plain holder for the local filter values read by ClientSearch and by the write-off
        /// handlers.
        /// </summary>
        class ClientSearchArag
        {
            public CostConfirmStates CostConfirmStates;
            public Guid BranchInfoID;
            public Guid ParentBranchInfoID;
        }

        /// <summary>
        /// Plain holder for the server query arguments; the worker receives this object as its
        /// argument.
        /// </summary>
        class ServiceSearchArag
        {
            public DateTime StartTime;
            public DateTime EndTime;
            public Guid CorporationID;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps the bound property names (OldName) to Chinese headers (NewName) and sets per-column
        /// display rules for the grid.
        /// </summary>
        class SetViewColumn
        {
            public static List<GridColumnsStyleModel> SetColumns()
            {
                // Only ConsignmentCheck is editable and only Time and DrayageCOT can be sorted;
                // Drayage uses {0:N0}, so a fee of 1234.56 is shown as 1,235 while the value sent
                // for write-off is still 1234.56.
                List<GridColumnsStyleModel> lsModels = new List<GridColumnsStyleModel>() 
                { 
                    new GridColumnsStyleModel(){NewName = "全选",OldName ="ConsignmentCheck",ReadOnly = false,SortMode = false,Width = 100},
                    new GridColumnsStyleModel(){NewName = "起始网点",OldName ="ParentBranchInfoNameStart",ReadOnly = true,SortMode = false,Width = 100,CellTextAlignment = DataGridViewContentAlignment.MiddleLeft},
                    new GridColumnsStyleModel(){NewName = "起始站",OldName ="BranchInfoNameStart",ReadOnly = true,SortMode = false,Width = 100,CellTextAlignment = DataGridViewContentAlignment.MiddleLeft},
                    new GridColumnsStyleModel(){NewName = "目的网点",OldName ="ParentBranchInfoNameEnd",ReadOnly = true,SortMode = false,Width = 100,CellTextAlignment = DataGridViewContentAlignment.MiddleLeft},
                    new GridColumnsStyleModel(){NewName = "目的站",OldName ="BranchInfoNameEnd",ReadOnly = true,SortMode = false,Width = 100,CellTextAlignment = DataGridViewContentAlignment.MiddleLeft},

                    new GridColumnsStyleModel(){NewName = "运单日期",OldName ="Time",ReadOnly = true,SortMode = true,Width = 100,FormatString="{0:yyyy-MM-dd}"},
                    new GridColumnsStyleModel(){NewName = "运单号",OldName ="ConsignmentBillSN",ReadOnly = true,SortMode = false,Width = 100},
                    new GridColumnsStyleModel(){NewName = "状态",OldName ="State",ReadOnly = true,SortMode = false,Width = 100,CellTextAlignment = DataGridViewContentAlignment.MiddleLeft},
                    new GridColumnsStyleModel(){NewName = "【托】公司名称",OldName ="ShipperContactCorp",ReadOnly = true,SortMode = false,Width = 100,CellTextAlignment = DataGridViewContentAlignment.MiddleLeft},

                    new GridColumnsStyleModel(){NewName = "【托】联系人",OldName ="ShipperContactName",ReadOnly = true,SortMode = false,Width = 100,CellTextAlignment = DataGridViewContentAlignment.MiddleLeft},
                    new GridColumnsStyleModel(){NewName = "【收】公司名称",OldName ="ReceiverContactCorp",ReadOnly = true,SortMode = false,Width = 100,CellTextAlignment = DataGridViewContentAlignment.MiddleLeft},
                    new GridColumnsStyleModel(){NewName = "【收】联系人",OldName ="ReceiverContactName",ReadOnly = true,SortMode = false,Width = 100,CellTextAlignment = DataGridViewContentAlignment.MiddleLeft},
                    new GridColumnsStyleModel(){NewName = "收支网点",OldName ="OfStartParentBranchName",ReadOnly = true,SortMode = false,Width = 100},
                    new GridColumnsStyleModel(){NewName = "收支站点",OldName ="OfStartBranchName",ReadOnly = true,SortMode = false,Width = 100},

                    new GridColumnsStyleModel(){NewName = "短驳费用",OldName ="Drayage",ReadOnly = true,SortMode = false,Width = 100,FormatString="{0:N0}",CellTextAlignment =DataGridViewContentAlignment.MiddleRight},
                    new GridColumnsStyleModel(){NewName = "付短驳费用日期",OldName ="DrayageCOT",ReadOnly = true,SortMode = true,Width = 100,FormatString="{0:yyyy-MM-dd}"},
                };
                // The list order sets the intended column order, with the checkbox column first
                // and the fee and write-off date columns last.
                return lsModels;
            }
        }
    }
}
