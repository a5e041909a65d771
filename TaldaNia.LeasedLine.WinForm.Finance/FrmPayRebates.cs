/*
 * Lists consignment bills that carry a kickback amount and lets the user charge those kickbacks
 * off or reverse a charge-off. A background worker fetches the company's bills for the chosen date
 * range from the service and caches them in listConsignmentBill4D. ClientSearch then filters that
 * cache locally by branch, by confirmed state (the combo box) and by kickback type (the two side
 * buttons), and rebinds the grid with columns that match the type. The verification button turns
 * checked rows into VerificationCondition objects, and a second worker submits them; the returned
 * state picks a message and, on full success, starts a fresh load. FormOnLoad sets the default
 * type and state, reads the date range and starts the first load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    public partial class FrmPayRebates : FormBase
    {
        /// <summary>
        /// 调用业务接口
        /// </summary>
        IConsignmentBill conBillManage = WCFServiceProxies.Build<IConsignmentBill>();
        /// <summary>
        /// Charge-off service used only by the verification worker; which of its two methods is
        /// called depends on the kickback type captured at submission.
        /// </summary>
        IConsignmentBillsChargeOffBll consignmentBillsChargeOffBll = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
        /// <summary>
        /// Check对象
        /// </summary>
        ICheckPermissions check = new CheckPermissions();

        /// <summary>
        /// 服务器Serch参数类
        /// </summary>
        class ServiceSearchArag
        {
            /// <summary>
            /// Start of the server query range, copied from wD_DateTimeSeek just before each load.
            /// </summary>
            public DateTime StartTime;

            /// <summary>
            /// End of the server query range, copied from wD_DateTimeSeek together with StartTime.
            /// </summary>
            public DateTime EndTime;

            /// <summary>
            /// Company whose bills are requested; always set from the logged-in user before a load.
            /// </summary>
            public Guid CorporationID;

        }
        /// <summary>
        /// 托运查询参数类
        /// </summary>
        class ClientSearchArag
        {
            /// <summary>
            /// Selects which bills are shown: UnConfirmed keeps rows whose charge-off date is null,
            /// Confirmed keeps rows where it is set.
            /// </summary>
            public CostConfirmStates CostConfirmStates;

            /// <summary>
            /// Start-branch filter; Guid.Empty means no filtering by branch.
            /// </summary>
            public Guid BranchInfoID;

            /// <summary>
            /// Parent start-branch filter; Guid.Empty means no filtering, and it is applied after
            /// BranchInfoID, so both can narrow the list together.
            /// </summary>
            public Guid ParentBranchInfoID;

            //核销类型
            public VerificationTypes VerificationTypes;
        }
        /// <summary>
        /// 服务器serch参数实例
        /// </summary>
        ServiceSearchArag serviceSearchArag = new ServiceSearchArag() ; 
        /// <summary>
        /// 托运查询参数实例
        /// </summary>
        ClientSearchArag clientSearchArag = new ClientSearchArag();
        /// <summary>
        /// 提交核销时的核销类型
        /// </summary>
        VerificationTypes submittedVerificationTypes;
        /// <summary>
        /// The designer sets the date seek control to Today; the constructor overrides this to Day
        /// before the first load reads its begin and end values.
        /// </summary>
        public FrmPayRebates()
        {
            InitializeComponent();
            wD_DateTimeSeek.u_CurrentEState = SeekState.Day;
            SetDataGridViewStyle.SetDataGridViewProperty(dgvPayRebates);
        }

        /// <summary>
        /// Each argument must box a Guid because of the direct casts. Each non-null argument sets
        /// its filter and re-filters the cache straight away, so passing both runs ClientSearch
        /// twice, and the second run applies both filters. A null argument leaves the earlier
        /// filter in place.
        /// </summary>
        public void SetSelectBranch(object parentBranchInfoID, object branchInfoID)
        {
            if (parentBranchInfoID != null)
            {
                this.clientSearchArag.ParentBranchInfoID = (Guid)parentBranchInfoID;
                ClientSearch();

            }
            if (branchInfoID != null)
            {
                this.clientSearchArag.BranchInfoID = (Guid)branchInfoID;
                ClientSearch();
            }
        }
        #region 基础方法

        private void btnHighClass_Click(object sender, EventArgs e)
        {
            // The advanced query dialog is given the grid itself, so it works on whatever the grid
            // currently holds rather than on the cached server list.
            FrmAdvancedQuery<ConsignmentBillViewObject> frm = new FrmAdvancedQuery<ConsignmentBillViewObject>(dgvPayRebates);
            frm.ShowDialog();
        }

        /// <summary>
        /// 是否核销改变事件,将用户选择的状态作为查询条件进行查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboIsOrNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection happens when FormOnLoad calls this handler before anything is
            // chosen. Setting SelectedIndex to 0 raises this event again with 未核销 selected, and
            // that nested call does the real work, so this outer call just returns.
            if (this.cboIsOrNo.SelectedItem == null)
            {
                this.cboIsOrNo.SelectedIndex = 0;
                return;
            }
            // The same button does both jobs: in 未核销 mode it charges off, in 已核销 mode it reverses,
            // and each mode checks its own permission.
            if (cboIsOrNo.SelectedItem.ToString() == "未核销")
            {
                this.clientSearchArag.CostConfirmStates = CostConfirmStates.UnConfirmed;
                this.btnCancelAfterVerification.Text = "核销(&S)";
                this.btnCancelAfterVerification.Enabled = check.ValidatePermissionMenun(PermissionType.tabWayBillCancelAfterVerificationVerification);
            }
            else
            {
                this.clientSearchArag.CostConfirmStates = CostConfirmStates.Confirmed;
                this.btnCancelAfterVerification.Text = "反核销(&S)";
                this.btnCancelAfterVerification.Enabled = check.ValidatePermissionMenun(PermissionType.tabWayBillCancelAfterVerificationAntiverification);
            }
            // Only the cached list is re-filtered here; changing the state never queries the
            // server again.
            ClientSearch();

        }

        /// <summary>
        /// The red back colour marks the active kickback type; the type chosen here also decides
        /// the fee column, the grid columns and the service method used on submission.
        /// </summary>
        private void btnbtnFuXianFu_Click(object sender, EventArgs e)
        {
            this.btnFuXianFu.BackColor = Color.Red;
            this.btnPayBackPay.BackColor = Color.LightGray;
            this.clientSearchArag.VerificationTypes = VerificationTypes.付现付;
            ClientSearch();
        }
        /// <summary>
        /// Mirrors the 付现付 handler, switching the filter, the colours and the fee column to 付回付.
        /// </summary>
        private void btnbtnPayBackPay_Click(object sender, EventArgs e)
        {
            this.btnPayBackPay.BackColor = Color.Red;
            this.btnFuXianFu.BackColor = Color.LightGray;
            this.clientSearchArag.VerificationTypes = VerificationTypes.付回付;
            ClientSearch();
        }
        /// <summary>
        /// 查询按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // An empty bill number shows an error and does nothing else; a non-empty one is handed
            // to the grid's SN highlight lookup, with no server call and no change to the filters.
            if (string.IsNullOrEmpty(txtAirWayBillNo.Text))
            {
                MessageLanguage.ShowError("Finance_Frm_AirWayBillNoNull");
                return;
            }
            dgvPayRebates.SetSelectedHight("SN", this.txtAirWayBillNo.Text);
        }

        public override void FormOnLoad()
        {
            // Called with null arguments to select 付现付 as the starting type before the state is
            // set.
            btnbtnFuXianFu_Click(null, null);
            // With no combo selection yet, this sets index 0 and, through the nested event, the
            // UnConfirmed state; ClientSearch finds the cache still null at this point and leaves
            // the grid alone.
            cboIsOrNo_SelectedIndexChanged(null, null);
            this.serviceSearchArag.StartTime = this.wD_DateTimeSeek.u_DateTimeBegin;
            this.serviceSearchArag.EndTime = this.wD_DateTimeSeek.u_DateTimeEnd;
            this.serviceSearchArag.CorporationID = AppContext.User.CorporationID;
            // The first server load; the grid fills only when wdbwConsignmentBills completes.
            BindData(serviceSearchArag);
        }

        private void btnDerived_Click(object sender, EventArgs e)
        {
            // The file name is the fixed prefix followed by today's date in yyyyMMdd form, and the
            // export takes the grid as it is currently filtered.
            ExcelHelper.ExportExcel(string.Format("托运单核销信息{0}", DateTime.Now.ToString("yyyyMMdd")), dgvPayRebates);
        }
        #endregion
        /// <summary>
        /// Cache of the last successful server result. ClientSearch only reads it, and the Where
        /// calls build new lists, so re-filtering never shrinks the cache. It is replaced only when
        /// a load returns a list; a failed load clears the grid but keeps the old cache.
        /// </summary>
        IList<ConsignmentBill4D> listConsignmentBill4D;
        #region 委托方法
        /// <summary>
        /// 进行托运查询的方法
        /// </summary>
        private void ClientSearch()
        {
            #region 服务器总体Serch

            // Nothing happens while the cache is null, which is the case until the first load
            // completes.
            IList<ConsignmentBill4D> listFiltered = listConsignmentBill4D;
            //开始对得到托运信息列表进行过滤
            if (listFiltered != null)
            {
                if (this.clientSearchArag.BranchInfoID != Guid.Empty)
                {
                    listFiltered = listFiltered.Where(T => T.BranchInfoIDStart == this.clientSearchArag.BranchInfoID).ToList();
                }
                if (this.clientSearchArag.ParentBranchInfoID != Guid.Empty)
                {
                    listFiltered = listFiltered.Where(T => T.ParentBranchInfoIDStart == this.clientSearchArag.ParentBranchInfoID).ToList();
                }
               
                // A row appears only if the amount for the active type is above zero and the
                // matching charge-off date agrees with the state. For example, a bill with
                // KickbackCashPayment 50 and a null KickbackCashPaymentChargeOff shows under 未核销
                // with 付现付, and moves to 已核销 once the date is set. A bill with amount 0 shows in
                // neither state.
                switch (this.clientSearchArag.CostConfirmStates)
                {
                   
                    case CostConfirmStates.Confirmed:/*已核销*/
                        switch (this.clientSearchArag.VerificationTypes)
                        {
                            case VerificationTypes.付现付:
                                listFiltered = listFiltered.Where(T => T.KickbackCashPaymentChargeOff != null).ToList();
                                listFiltered = listFiltered.Where(T => T.KickbackCashPayment>0).ToList();
                                break;
                            case VerificationTypes.付回付:
                                listFiltered = listFiltered.Where(T => T.KickbackReceiptPaymentChargeOff != null).ToList();
                                listFiltered = listFiltered.Where(T => T.KickbackReceiptPayment > 0).ToList();
                                break;
                        }
                        break;
                    case CostConfirmStates.UnConfirmed:/*未核销*/
                        switch (this.clientSearchArag.VerificationTypes)
                        {
                            case VerificationTypes.付现付:
                                listFiltered = listFiltered.Where(T => T.KickbackCashPaymentChargeOff == null).ToList();
                                listFiltered = listFiltered.Where(T => T.KickbackCashPayment > 0).ToList();
                                break;
                            case VerificationTypes.付回付:
                                listFiltered = listFiltered.Where(T => T.KickbackReceiptPaymentChargeOff == null).ToList();
                                listFiltered = listFiltered.Where(T => T.KickbackReceiptPayment > 0).ToList();
                                break;
                        }
                        break;
                }
              
                // The grid is cleared before rebinding so that rows, columns and checkbox state
                // from the previous type do not carry over.
                dgvPayRebates.ClearAll();
                this.dgvPayRebates.DataSource = listFiltered.ConvertToConsignmentBillView();
                // The column set depends on the active type, so the fee and date columns always
                // match the filter that was just applied.
                this.dgvPayRebates.u_GridColumnsStyleList = SetViewColumn.SetColumns(this.clientSearchArag);
                // ConsignmentCheck is the only editable column, and the verification handler reads
                // it to decide which rows to submit; the header checkbox starts unticked after
                // each rebind.
                this.dgvPayRebates.u_CheckboxHeadNames = new List<string>() { "ConsignmentCheck" };
                this.dgvPayRebates.u_CheckBoxHeadSelected = false;
            }
            #endregion
        }
        /// <summary>
        /// 调用服务查询方法
        /// </summary>
        /// <param name="e"></param>
        private  void BindData(ServiceSearchArag e)
        {
            /*如果当前线程没有在执行就可以执行异步操作,否则就提示用户系统忙,请稍后再试  */
            if (!wdbwConsignmentBills.IsBusy)
            {
                // The shared serviceSearchArag instance is passed as the argument, so the worker
                // reads whatever range and company were assigned just before this call.
                wdbwConsignmentBills.RunWorkerAsync(e);
            }
            else
            {
                // While a load is running, a second request is refused with a busy message rather
                // than queued.
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        private void wdbwConsignmentBills_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread. Any exception, including a null argument, is caught
            // and turned into a null result, which the completion handler reports as a network
            // error.
            ServiceSearchArag searchArag = e.Argument as ServiceSearchArag;
            try
            {
                e.Result = this.conBillManage.GetConsignmentBillsAndBranchInfos(searchArag.CorporationID,searchArag.StartTime,searchArag.EndTime) ;
            }
            catch
            {
                e.Result = null;
            }
        }

        private  void wdbwConsignmentBills_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                // On failure the grid is emptied but listConsignmentBill4D keeps its previous
                // contents, so a later filter change can show the old rows again.
                this.dgvPayRebates.DataSource = null;
                MessageLanguage.ShowNetworkError();
                return;
            }
             // If the result is not an IList of ConsignmentBill4D, the cache becomes null and the
             // grid is left as it was.
             listConsignmentBill4D = e.Result as IList<ConsignmentBill4D>;
            if (listConsignmentBill4D != null)
            {
                ClientSearch();
            }
        }
        #endregion

        /// <summary>
        /// Reads the current date range from the seek control again, so a refresh picks up any
        /// range the user has changed; it is also called after a successful verification.
        /// </summary>
        private void btnRefurbish_Click(object sender, EventArgs e)
        {
            this.serviceSearchArag.StartTime = this.wD_DateTimeSeek.u_DateTimeBegin;
            this.serviceSearchArag.EndTime = this.wD_DateTimeSeek.u_DateTimeEnd;
            this.serviceSearchArag.CorporationID = AppContext.User.CorporationID;
            BindData(serviceSearchArag);
        }
        /// <summary>
        /// 核销按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelAfterVerification_Click(object sender, EventArgs e)
        {
            // Works in two passes over the grid: first it counts the checked rows to reject an
            // empty selection before any dialog appears, then it builds one condition per checked
            // row.
            List<VerificationCondition> listVerificationCondition = new List<VerificationCondition>();
            int checkRowCount = 0;
            foreach (DataGridViewRow item in this.dgvPayRebates.Rows)
            {
                // A null checkbox cell counts as unchecked; otherwise the cell value is cast
                // straight to bool.
                if (this.dgvPayRebates["ConsignmentCheck", item.Index].Value == null
                    ? false
                    : (bool)this.dgvPayRebates["ConsignmentCheck", item.Index].Value)
                {
                    checkRowCount++;
                }
            }
            if (checkRowCount == 0)
            {
                // The warning shown for an empty selection depends on the current mode.
                switch (this.clientSearchArag.CostConfirmStates)
                {
                    case CostConfirmStates.Confirmed:
                        MessageLanguage.ShowWarning("Finance_Frm_UnConfirmedRowsZeros");
                        break;
                    case CostConfirmStates.UnConfirmed:
                        MessageLanguage.ShowWarning("Finance_Frm_ConfirmedRowsZeros");
                        break;
                }
                return;
            }
            else
            {
                // Reversing a charge-off needs an explicit Yes; any other answer cancels with
                // nothing sent.
                if (this.clientSearchArag.CostConfirmStates == CostConfirmStates.Confirmed)
                {
                    if (MessageLanguage.ShowConfirm("Finance_Frm_ConfirmedAntiVerification") !=DialogResult.Yes)
                    {
                        return;
                    }
                }
                // The date dialog is shown only in UnConfirmed mode, labelled with the Description
                // of the active type (付现付回扣 or 付回付回扣). In Confirmed mode it is never displayed, so
                // Date receives Time as the new instance holds it.
                VerificationDateTime frmVerification = new VerificationDateTime();
                if (this.clientSearchArag.CostConfirmStates == CostConfirmStates.UnConfirmed)
                {
                    switch (this.clientSearchArag.VerificationTypes)
                    {
                        case VerificationTypes.付现付:
                            frmVerification.StrType = EnumHelp.GetDescription(VerificationTypes.付现付);
                            break;
                        case VerificationTypes.付回付:
                            frmVerification.StrType = EnumHelp.GetDescription(VerificationTypes.付回付);
                            break;
                    }
                    if (frmVerification.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }

                foreach (DataGridViewRow item in this.dgvPayRebates.Rows)
                {
                    if (this.dgvPayRebates["ConsignmentCheck", item.Index].Value == null
                        ? false
                        : (bool)this.dgvPayRebates["ConsignmentCheck", item.Index].Value)
                    {
                        // Null grid cells become Guid.Empty for ids and null for names, so a row
                        // without an ID cell is still submitted with an empty ConsignmentBillID.
                        VerificationCondition verach = new VerificationCondition()
                        {
                            ConsignmentBillID = this.dgvPayRebates["ID", item.Index].Value == null
                                ? new Guid()
                                : (Guid)this.dgvPayRebates["ID", item.Index].Value,
                            SN =this.dgvPayRebates["SN", item.Index].Value == null
                                ? null
                                : (string)this.dgvPayRebates["SN", item.Index].Value,
                            Corp=AppContext.User.CorporationID,
                            Date=frmVerification.Time,
                            UserInfo = new ObjectOwner()
                            {
                                UserID=AppContext.User.ID,
                                AddTime = AppContext.CurrentTime,
                                CorporationID = AppContext.User.CorporationID,
                                UserName = AppContext.User.U_UserName,
                                RealName = AppContext.User.EmployeeName,
                            },
                            BranchInfoID=this.dgvPayRebates["BranchInfoIDStart", item.Index].Value == null? new Guid(): (Guid)this.dgvPayRebates["BranchInfoIDStart", item.Index].Value,
                            BranchInfoName = this.dgvPayRebates["BranchInfoNameStart", item.Index].Value == null ? null : (string)this.dgvPayRebates["BranchInfoNameStart", item.Index].Value,
                            ParentBranchInfoID = this.dgvPayRebates["ParentBranchInfoIDStart", item.Index].Value == null ? new Guid() : (Guid)this.dgvPayRebates["ParentBranchInfoIDStart", item.Index].Value,
                            ParentBranchInfoName = this.dgvPayRebates["ParentBranchInfoNameStart", item.Index].Value == null ? null : (string)this.dgvPayRebates["ParentBranchInfoNameStart", item.Index].Value,

                        };

                        // Confirmed mode sends the counterpart branch fields as null. UnConfirmed
                        // mode fills the parent counterpart fields from the row's parent start
                        // branch and leaves CobranchInfoID and CobranchInfoName unset.
                        // Unreconciliated carries the mode to the service.
                        switch (this.clientSearchArag.CostConfirmStates)
                        {
                            case CostConfirmStates.Confirmed:
                                verach.CobranchInfoID = null;
                                verach.CobranchInfoName = null;
                                verach.ParentCobranchInfoID =null;
                                verach.ParentCobranchInfoName = null;
                                switch (this.clientSearchArag.VerificationTypes)
                                {
                                    case VerificationTypes.付现付:
                                        // The fee comes from the same column the filter used for
                                        // this type, so it matches the amount the user saw in the
                                        // grid.
                                        verach.Fee = this.dgvPayRebates["KickbackCashPayment", item.Index].Value == null ? 0 : (decimal)this.dgvPayRebates["KickbackCashPayment", item.Index].Value;
                                        break;
                                    case VerificationTypes.付回付:
                                        verach.Fee = this.dgvPayRebates["KickbackReceiptPayment", item.Index].Value == null ? 0 : (decimal)this.dgvPayRebates["KickbackReceiptPayment", item.Index].Value;
                                        break;
                                    default:
                                        return;
                                }
                                verach.Unreconciliated = CostConfirmStates.Confirmed;
                                break;
                            case CostConfirmStates.UnConfirmed:
                                verach.ParentBranchInfoID = this.dgvPayRebates["ParentBranchInfoIDStart", item.Index].Value == null ? new Guid() : (Guid)this.dgvPayRebates["ParentBranchInfoIDStart", item.Index].Value;
                                verach.ParentBranchInfoName = this.dgvPayRebates["ParentBranchInfoNameStart", item.Index].Value == null ? null : (string)this.dgvPayRebates["ParentBranchInfoNameStart", item.Index].Value;
                                verach.ParentCobranchInfoID = this.dgvPayRebates["ParentBranchInfoIDStart", item.Index].Value == null ? new Guid() : (Guid)this.dgvPayRebates["ParentBranchInfoIDStart", item.Index].Value;
                                verach.ParentCobranchInfoName = this.dgvPayRebates["ParentBranchInfoNameStart", item.Index].Value == null ? null : (string)this.dgvPayRebates["ParentBranchInfoNameStart", item.Index].Value;
                                switch (this.clientSearchArag.VerificationTypes)
                                {
                                    case VerificationTypes.付现付:
                                        verach.Fee = this.dgvPayRebates["KickbackCashPayment", item.Index].Value == null ? 0 : (decimal)this.dgvPayRebates["KickbackCashPayment", item.Index].Value;
                                        break;
                                    case VerificationTypes.付回付:
                                        verach.Fee = this.dgvPayRebates["KickbackReceiptPayment", item.Index].Value == null ? 0 : (decimal)this.dgvPayRebates["KickbackReceiptPayment", item.Index].Value;
                                        break;
                                    default:
                                        return;
                                }
                                verach.Unreconciliated = CostConfirmStates.UnConfirmed;
                                break;
                            default:
                                return;
                        }
                        // A single checked row with a fee of 0 or less cancels the whole
                        // submission. For example, with three rows checked and a fee of 0 on the
                        // second, a warning appears and none of the rows are sent.
                        if (verach.Fee <= 0)
                        {
                            switch (this.clientSearchArag.CostConfirmStates)
                            {
                                case CostConfirmStates.Confirmed:
                                    MessageLanguage.ShowWarning("Finance_Frm_UnConfirmedFeeErrors");
                                    break;
                                case CostConfirmStates.UnConfirmed:
                                    MessageLanguage.ShowWarning("Finance_Frm_ConfirmedFeeErrors");
                                    break;
                            }
                            return;
                        }
                        listVerificationCondition.Add(verach);
                    }
                }
                //开始进行核销操作
                if (!this.wdbwVerifications.IsBusy)
                {
                    // The type is stored in a field before the worker starts, so switching the
                    // side buttons while the request runs cannot change which service method
                    // DoWork calls.
                    this.submittedVerificationTypes = this.clientSearchArag.VerificationTypes;
                    this.wdbwVerifications.RunWorkerAsync(listVerificationCondition);
                }
                else
                {
                    // When a submission is already running, the newly built list is discarded and
                    // the user has to submit again.
                    MessageLanguage.ShowWorkerIsBusy();
                    return;
                }
            }
        }

        private void wdbwVerifications_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the list built on the UI thread; it is not changed after
            // RunWorkerAsync.
            List<VerificationCondition> listVerificationCondition = e.Argument as List<VerificationCondition>;
            try
            {
                // VerificationTypes is the one captured when the list was built. The service method
                // therefore follows the type button that was active at submission.
                switch (this.submittedVerificationTypes)
                {
                    case VerificationTypes.付现付:
                        e.Result = this.consignmentBillsChargeOffBll.KickbackCashPaymentChargeOff(listVerificationCondition);
                        break;
                    case VerificationTypes.付回付:
                        e.Result = this.consignmentBillsChargeOffBll.KickbackReceiptPaymentChargeOff(listVerificationCondition);
                        break;
                    default:
                        e.Result = null;
                        return;
                }
            }
            catch
            {
                // Exceptions from the service call are swallowed and become a null result, which
                // the completion handler reports as a network error.
                e.Result = null;
            }
        }

        private void wdbwVerifications_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result covers both a caught exception and an unrecognised type in DoWork.
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            VerificationState vstate =e.Result as VerificationState;
            // The message set is chosen from the mode the combo box shows now; the charge-off and
            // reverse sets use different message keys for the same ChargeState values.
            switch (this.clientSearchArag.CostConfirmStates)
            {
                case CostConfirmStates.UnConfirmed:
                    // ChargeState is checked first and FinanceState only when ChargeState is
                    // Right; every other ChargeState value gives a single warning and no reload.
                    if (vstate.ChargeState == (int)VerificationType.Error)
                    {
                        MessageLanguage.ShowError("Finance_Frm_VerificationFails");
                    }
                    if (vstate.ChargeState == (int)VerificationType.Right)
                    {
                        if (vstate.FinanceState == (int)VerificationType.Right)
                        {
                            MessageLanguage.ShowSuccess("Finance_Frm_VerificationSucesses");
                            // Only Right for both states reloads from the server, so the
                            // charged-off rows leave the 未核销 view; every other outcome leaves the
                            // grid as it was.
                            btnRefurbish_Click(null, null);
                        }
                        if (vstate.FinanceState == (int)VerificationType.Error)
                        {
                            MessageLanguage.ShowError("Finance_Frm_VerificationFails");
                        }
                        if (vstate.FinanceState == (int)VerificationType.Warning)
                        {
                            MessageLanguage.ShowWarning("Finance_Frm_VerificationAdd");
                        }
                    }
                    if (vstate.ChargeState == (int)VerificationType.Warning)
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_ConsignmentNoFinds");
                    }
                    if (vstate.ChargeState == (int)VerificationType.ChangePrice)
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_ChangeFees");
                    }
                    if (vstate.ChargeState == (int)VerificationType.Verification)
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_IsVerifications");
                    }
                    if (vstate.ChargeState == (int)VerificationType.Cancelled)
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_VerificationCancelleds");
                    }
                    break;
                case CostConfirmStates.Confirmed:
                    if (vstate.ChargeState == (int)VerificationType.Error)
                    {
                        MessageLanguage.ShowError("Finance_Frm_VerificationAntiFails");
                    }
                    if (vstate.ChargeState == (int)VerificationType.Right)
                    {
                        if (vstate.FinanceState == (int)VerificationType.Right)
                        {
                            MessageLanguage.ShowSuccess("Finance_Frm_VerificationAntiSucesses");
                            // After a successful reversal the same reload moves the rows back out
                            // of the 已核销 view.
                            btnRefurbish_Click(null, null);
                        }
                        if (vstate.FinanceState == (int)VerificationType.Error)
                        {
                            MessageLanguage.ShowError("Finance_Frm_VerificationAntiFails");
                        }
                        if (vstate.FinanceState == (int)VerificationType.Warning)
                        {
                            MessageLanguage.ShowWarning("Finance_Frm_VerificationAntiAdd");
                        }
                    }
                    if (vstate.ChargeState == (int)VerificationType.Warning)
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_ConsignmentNoFinds");
                    }
                    if (vstate.ChargeState == (int)VerificationType.ChangePrice)
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_ChangeFees");
                    }
                    if (vstate.ChargeState == (int)VerificationType.Verification)
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_IsVerificationAntis");
                    }
                    if (vstate.ChargeState == (int)VerificationType.Cancelled)
                    {
                        MessageLanguage.ShowWarning("Finance_Frm_VerificationAntiCancelleds");
                    }
                    break;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
          
        }
        /// <summary>
        /// 核销类型
        /// </summary>
        enum VerificationTypes
        {
            /// <summary>
            /// The Description text is what the date dialog shows as the verification type. 付现付 has
            /// the value 0, so it is also the default of any uninitialised VerificationTypes field.
            /// </summary>
            [Description("付现付回扣")]
            付现付 = 0,
            [Description("付回付回扣")]
            付回付 = 1
        }

        private class SetViewColumn
        {
            /// <summary>
            /// Builds 14 columns that every view shares, then the amount and charge-off date
            /// columns for the active type, 16 in all. OldName matches the bound property and
            /// NewName is the header text.
            /// </summary>
            public static List<GridColumnsStyleModel> SetColumns(ClientSearchArag e)
            {
                List<GridColumnsStyleModel> listColumns = new List<GridColumnsStyleModel>();

                // The only column with ReadOnly false, so the user can tick it; both the filter
                // rebind and the verification handler depend on the name ConsignmentCheck.
                listColumns.Add(new GridColumnsStyleModel { NewName = "全选", OldName = "ConsignmentCheck", ReadOnly = false, SortMode = false, Width = 100, });
                listColumns.Add(new GridColumnsStyleModel { NewName = "起始网点", OldName = "ParentBranchInfoNameStart", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });

                listColumns.Add(new GridColumnsStyleModel { NewName = "起始站", OldName = "BranchInfoNameStart", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });

                listColumns.Add(new GridColumnsStyleModel { NewName = "目的网点", OldName = "ParentBranchInfoNameEnd", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });

                listColumns.Add(new GridColumnsStyleModel { NewName = "目的站", OldName = "BranchInfoNameEnd", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });

                listColumns.Add(new GridColumnsStyleModel { NewName = "运单日期", OldName = "Time", ReadOnly = true, SortMode = true, Width = 100, FormatString = "{0:yyyy-MM-dd}" });

                listColumns.Add(new GridColumnsStyleModel { NewName = "运单号", OldName = "SN", ReadOnly = true, SortMode = false, Width = 100, });

                listColumns.Add(new GridColumnsStyleModel { NewName = "状态", OldName = "State", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });

                listColumns.Add(new GridColumnsStyleModel { NewName = "【托】公司名称", OldName = "ShipperContactCorp", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });

                listColumns.Add(new GridColumnsStyleModel { NewName = "【托】联系人", OldName = "ShipperContactName", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });

                listColumns.Add(new GridColumnsStyleModel { NewName = "【收】公司名称", OldName = "ReceiverContactCorp", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });

                listColumns.Add(new GridColumnsStyleModel { NewName = "【收】联系人", OldName = "ReceiverContactName", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });

                listColumns.Add(new GridColumnsStyleModel { NewName = "收支网点", OldName = "OfStartParentBranchName", ReadOnly = true, SortMode = false, Width = 100, });

                listColumns.Add(new GridColumnsStyleModel { NewName = "收支站点", OldName = "OfStartBranchName", ReadOnly = true, SortMode = false, Width = 100, });
                // A type outside the two cases adds neither amount column, which leaves the grid
                // with the 14 shared columns only.
                switch (e.VerificationTypes)
                {
                    case VerificationTypes.付现付:
                        // N0 shows the kickback amount with group separators and no decimals,
                        // while the service still receives the full decimal value read from the
                        // cell.
                        listColumns.Add(new GridColumnsStyleModel() { NewName = "现付回扣", OldName = "KickbackCashPayment", ReadOnly = true, SortMode = false, Width = 100, FormatString = "{0:N0}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight });
                        listColumns.Add(new GridColumnsStyleModel { NewName = "付现付回扣日期", OldName = "KickbackCashPaymentChargeOff", ReadOnly = true, SortMode = true, Width = 100, FormatString = "{0:yyyy-MM-dd}" });
                        break;
                    case VerificationTypes.付回付:
                        listColumns.Add(new GridColumnsStyleModel() { NewName = "回付回扣", OldName = "KickbackReceiptPayment", ReadOnly = true, SortMode = false, Width = 100, FormatString = "{0:N0}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight });
                        listColumns.Add(new GridColumnsStyleModel { NewName = "付回付回扣日期", OldName = "KickbackReceiptPaymentChargeOff", ReadOnly = true, SortMode = true, Width = 100, FormatString = "{0:yyyy-MM-dd}" });
                        break;
                }
                    
                // A new list is built on every call, so each rebind in ClientSearch gets its own
                // column set.
                return listColumns;
            }
        }
    }
}
