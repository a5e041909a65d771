/*
 * Lists consignment bills that carry a delivery fee for the user's corporation over a chosen date
 * range, and lets the user charge off those fees or reverse a charge-off. One background worker
 * fetches the bills from a service proxy on each load or refresh and caches them in
 * listConsignmentBill4D. ClientSearch then filters that cache by destination station, destination
 * branch and charge-off state without calling the server again. The combo box sets that state in
 * clientSearchArag and switches the action button between charge-off and reversal. The action
 * button turns the checked grid rows into VerificationCondition objects and sends them through a
 * second worker; only a full success reloads the data through the refresh path.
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
    /// <summary>
    /// 付派送费核销
    /// </summary>
    public partial class FrmPayReliveryFee : FormBase
    {
        /// <summary>
        /// 运单核销Bll
        /// </summary>
        private IConsignmentBill conBillManage = WCFServiceProxies.Build<IConsignmentBill>();

        /// <summary>
        /// 运费核销bll
        /// </summary>    
        private IConsignmentBillsChargeOffBll consignmentBillsChargeOffBll = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();

        /// <summary>
        /// 权限类
        /// </summary>
        private ICheckPermissions check = new CheckPermissions();

        /// <summary>
        /// 服务器参数构造类
        /// </summary>
        private class ServiceSearchArag
        {
            //开始时间
            public DateTime StartTime;

            //结束时间
            public DateTime EndTime;

            //公司
            public Guid CorporationID;

        }

        /// <summary>
        /// 客户端端参数构造类
        /// </summary>
        private class ClientSearchArag
        {
            //确认状态
            public CostConfirmStates CostConfirmStates;

            //目的站ID
            public Guid BranchInfoID;

            //目的网点ID
            public Guid ParentBranchInfoID;

            //核销类型
            public VerificationTypes VerificationTypes;

        }

        /// <summary>
        /// 核销类型
        /// </summary>
        private enum VerificationTypes
        {
            /// <summary>
            /// 付现付派送费
            /// </summary>
            [System.ComponentModel.Description("付现付派送费")]
            付现付 = 0,
            /// <summary>
            /// 付回付派送费
            /// </summary>
            [System.ComponentModel.Description("付回付派送费")]
            付回付 = 1
        }

        /// <summary>
        /// 列表列样式
        /// </summary>
        private class SetViewColumn
        {
            /// <summary>
            /// 设置列表显示列
            /// </summary>
            /// <param name="e"></param>
            /// <returns></returns>
            public static List<GridColumnsStyleModel> SetColumns(ClientSearchArag e)
            {
                // OldName is the data property bound to a column and NewName is its header text.
                // "ConsignmentCheck" is the only column with ReadOnly false, so it is the only one
                // the user can edit. The same name is passed to u_CheckboxHeadNames and read back
                // row by row in btnCancelAfterVerification_Click, so all three must change
                // together. The fee column uses "{0:N0}": a fee of 1234.4 shows as "1,234" (digit
                // grouping, no decimals).
                return new List<GridColumnsStyleModel>
                {
                    new GridColumnsStyleModel { NewName = "全选", OldName = "ConsignmentCheck", ReadOnly = false, SortMode = false, Width = 100 },
                    new GridColumnsStyleModel { NewName = "起始网点", OldName = "ParentBranchInfoNameStart", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft },
                    new GridColumnsStyleModel { NewName = "起始站", OldName = "BranchInfoNameStart", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft },
                    new GridColumnsStyleModel { NewName = "目的网点", OldName = "ParentBranchInfoNameEnd", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft },
                    new GridColumnsStyleModel { NewName = "目的站", OldName = "BranchInfoNameEnd", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft },
                    new GridColumnsStyleModel { NewName = "运单日期", OldName = "Time", ReadOnly = true, SortMode = true, Width = 100, FormatString = "{0:yyyy-MM-dd}" },
                    new GridColumnsStyleModel { NewName = "运单号", OldName = "SN", ReadOnly = true, SortMode = false, Width = 100 },
                    new GridColumnsStyleModel { NewName = "状态", OldName = "State", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft },
                    new GridColumnsStyleModel { NewName = "【托】公司名称", OldName = "ShipperContactCorp", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft },
                    new GridColumnsStyleModel { NewName = "【托】联系人", OldName = "ShipperContactName", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft },
                    new GridColumnsStyleModel { NewName = "【收】公司名称", OldName = "ReceiverContactCorp", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft },
                    new GridColumnsStyleModel { NewName = "【收】联系人", OldName = "ReceiverContactName", ReadOnly = true, SortMode = false, Width = 100, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft },
                    new GridColumnsStyleModel { NewName = "收支网点", OldName = "OfEndParentBranchName", ReadOnly = true, SortMode = false, Width = 100 },
                    new GridColumnsStyleModel { NewName = "收支站点", OldName = "OfEndBranchName", ReadOnly = true, SortMode = false, Width = 100 },
                    new GridColumnsStyleModel { NewName = "派送费", OldName = "DeliveryFee", ReadOnly = true, SortMode = false, Width = 100, FormatString = "{0:N0}", CellTextAlignment = DataGridViewContentAlignment.MiddleRight },
                    new GridColumnsStyleModel { NewName = "核销派送费日期", OldName = "DeliveryFeeChargeOff", ReadOnly = true, SortMode = true, Width = 100, FormatString = "{0:yyyy-MM-dd}" }
                };
            }
        }

        /// <summary>
        /// 查询条件服务器端参数
        /// </summary>
        private ServiceSearchArag serviceSearchArag;

        /// <summary>
        /// 查询条件客户端参数
        /// </summary>
        private ClientSearchArag clientSearchArag;

        #region 页面事件

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmPayReliveryFee()
        {
            InitializeComponent();
            // Replaces the Day state set in the designer with Month. The control's u_DateTimeBegin
            // and u_DateTimeEnd later bound the server query in FormOnLoad and btnRefurbish_Click.
            wD_DateTimeSeek.u_CurrentEState = SeekState.Month;
            // Both argument objects are created once and then changed in place. Their fields keep
            // their last values between searches.
            serviceSearchArag = new ServiceSearchArag();
            clientSearchArag = new ClientSearchArag();
            //设置dataGridView样式
            SetDataGridViewStyle.SetDataGridViewProperty(dgvPayReliveryFee);
        }

        /// <summary>
        /// 选择目的站点
        /// </summary>
        /// <param name="parentBranchInfoID"></param>
        /// <param name="branchInfoID"></param>
        public void SetSelectBranch(object parentBranchInfoID, object branchInfoID)
        {
            // A null argument leaves that filter as it was. A non-null argument is unboxed to Guid
            // and throws InvalidCastException if it is not one. Each non-null argument triggers
            // its own ClientSearch, so passing both filters the cache twice, and the second pass
            // uses both IDs.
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
        /// 高级查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHighClass_Click(object sender, EventArgs e)
        {
            // The advanced-query dialog gets the grid itself, not the cached list. The button is
            // hidden in the designer, so this runs only if it is made visible elsewhere.
            FrmAdvancedQuery<ConsignmentBillViewObject> frmFilter = new FrmAdvancedQuery<ConsignmentBillViewObject>(dgvPayReliveryFee);
            frmFilter.ShowDialog();
        }

        /// <summary>
        /// The designer attaches this to both SelectedIndexChanged and Click, and FormOnLoad calls
        /// it directly with null arguments.
        /// </summary>
        private void cboIsOrNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On the first call nothing is selected. Setting SelectedIndex to 0 raises
            // SelectedIndexChanged again, and that nested call picks "未核销" (uncharged) and runs
            // ClientSearch. This outer call then returns so the work is not done twice.
            if (cboIsOrNo.SelectedItem == null)
            {
                cboIsOrNo.SelectedIndex = 0;
                return;
            }
            // The mode is chosen by comparing the item's display text, so these strings must match
            // the Items list in the designer exactly. Any item other than "未核销" counts as charged
            // off.
            if (cboIsOrNo.SelectedItem.ToString() == "未核销")
            {
                clientSearchArag.CostConfirmStates = CostConfirmStates.UnConfirmed;
                btnCancelAfterVerification.Text = "核销(&S)";
                // The same button does charge-off or reversal, and each mode checks its own
                // permission. A user may therefore see the button enabled in one mode and disabled
                // in the other.
                btnCancelAfterVerification.Enabled = check.ValidatePermissionMenun(PermissionType.tabWayBillCancelAfterVerificationVerification);
            }
            else
            {
                clientSearchArag.CostConfirmStates = CostConfirmStates.Confirmed;
                btnCancelAfterVerification.Text = "反核销(&S)";
                btnCancelAfterVerification.Enabled = check.ValidatePermissionMenun(PermissionType.tabWayBillCancelAfterVerificationAntiverification);
            }
            // Refilters only the cached list. Switching mode does not fetch again from the server.
            ClientSearch();
        }

        /// <summary>
        /// 查找按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The entered text is matched against the "SN" column of the rows already in the grid.
            // Bills filtered out by ClientSearch cannot be found this way.
            if (!string.IsNullOrEmpty(txtAirWayBillNo.Text))
            {
                dgvPayReliveryFee.SetSelectedHight("SN", txtAirWayBillNo.Text);
            }
            else
            {
                MessageLanguage.ShowError("Finance_Frm_AirWayBillNoNull");
            }
        }
        #endregion

        #region 公共重写方法
        /// <summary>
        /// 页面窗体显示执行事件
        /// </summary>
        public override void FormOnLoad()
        {
            //重置托运单核销条件
            cboIsOrNo_SelectedIndexChanged(null, null);
            // The mode is reset on the line above before the load starts.
            // clientSearchArag.CostConfirmStates is therefore set by the time the worker's result
            // reaches ClientSearch.
            serviceSearchArag.StartTime = wD_DateTimeSeek.u_DateTimeBegin;
            serviceSearchArag.EndTime = wD_DateTimeSeek.u_DateTimeEnd;
            serviceSearchArag.CorporationID = AppContext.User.CorporationID;
            // Starts the asynchronous load. The grid fills later in
            // wdbwConsignmentBills_RunWorkerCompleted, not here.
            BindData(serviceSearchArag);
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 导出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDerived_Click(object sender, EventArgs e)
        {
            // The file name is the fixed prefix followed by the current date as eight digits
            // (yyyyMMdd). The export takes whatever rows the grid shows after filtering.
            ExcelHelper.ExportExcel(string.Format("托运单核销信息{0}", DateTime.Now.ToString("yyyyMMdd")), dgvPayReliveryFee);
        }

        /// <summary>
        /// 客户端查询
        /// </summary> 
        private void ClientSearch()
        {
            // While no load has completed, the cache is null and this method leaves the grid
            // untouched.
            IList<ConsignmentBill4D> listConsignmentBill4Ds = this.listConsignmentBill4D;
            if (listConsignmentBill4Ds != null)
            {
                // Guid.Empty means no filter for that field. Once set through SetSelectBranch, an
                // ID stays in force for every later search.
                if (clientSearchArag.BranchInfoID != Guid.Empty)
                {
                    listConsignmentBill4Ds = listConsignmentBill4Ds.Where(T => T.BranchInfoIDEnd == clientSearchArag.BranchInfoID).ToList();
                }
                if (clientSearchArag.ParentBranchInfoID != Guid.Empty)
                {
                    listConsignmentBill4Ds = listConsignmentBill4Ds.Where(T => T.ParentBranchInfoIDEnd == clientSearchArag.ParentBranchInfoID).ToList();
                }
                // Both modes keep only bills with DeliveryFee above 0 and differ only on whether
                // DeliveryFeeChargeOff is set. For example, bills with fee 50 not charged off, fee
                // 0 not charged off, and fee 80 charged off give just the first in uncharged mode
                // and just the third in charged mode.
                switch (clientSearchArag.CostConfirmStates)
                {
                    //查询已核销的派送费
                    case CostConfirmStates.Confirmed:
                        listConsignmentBill4Ds = listConsignmentBill4Ds.Where(T => T.DeliveryFeeChargeOff != null).ToList();
                        listConsignmentBill4Ds = listConsignmentBill4Ds.Where(T => T.DeliveryFee > 0).ToList();
                        break;
                    //查询未核销的派送费
                    case CostConfirmStates.UnConfirmed:
                        listConsignmentBill4Ds = listConsignmentBill4Ds.Where(T => T.DeliveryFeeChargeOff == null).ToList();
                        listConsignmentBill4Ds = listConsignmentBill4Ds.Where(T => T.DeliveryFee > 0).ToList();
                        break;
                }

                // The grid is cleared before rebinding. The column style list and checkbox header
                // name are then applied to the new data source, and the header checkbox starts
                // unchecked.
                dgvPayReliveryFee.ClearAll();
                dgvPayReliveryFee.DataSource = SetDataGridViewColumn.ConvertToConsignmentBillView(listConsignmentBill4Ds);
                dgvPayReliveryFee.u_GridColumnsStyleList = SetViewColumn.SetColumns(clientSearchArag);
                dgvPayReliveryFee.u_CheckboxHeadNames = new List<string> { "ConsignmentCheck" };
                dgvPayReliveryFee.u_CheckBoxHeadSelected = false;
            }
        }

        /// <summary>
        /// 绑定托运单信息
        /// </summary>
        /// <param name="e"></param>
        private void BindData(ServiceSearchArag e)
        {
            // Only one load runs at a time. A request made while the worker is busy is dropped
            // with a message, not queued.
            if (!wdbwConsignmentBills.IsBusy)
            {
                wdbwConsignmentBills.RunWorkerAsync(e);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }
        #endregion

        #region 异步线程相关
        /// <summary>
        /// 托运单类对象
        /// </summary>
        private IList<ConsignmentBill4D> listConsignmentBill4D;

        /// <summary>
        /// 绑定托运单信息数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdbwConsignmentBills_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker and touches no controls. The fetched list travels back only
            // through e.Result.
            ServiceSearchArag sera = e.Argument as ServiceSearchArag;
            try
            {
                //访问服务器端获取结果
                e.Result = conBillManage.GetConsignmentBillsAndBranchInfos(sera.CorporationID, sera.StartTime, sera.EndTime);
            }
            catch
            {
                // Any exception from the service call is turned into a null result. The completion
                // handler treats null as a network error.
                e.Result = null;
            }
        }

        /// <summary>
        /// 绑定托运单信息之后执行线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdbwConsignmentBills_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result, from an exception or from a null service return, empties the grid but
            // keeps the previous cache.
            if (e.Result == null)
            {
                dgvPayReliveryFee.DataSource = null;
                MessageLanguage.ShowNetworkError();
            }
            else
            {
                // A result that is not an IList<ConsignmentBill4D> sets the cache to null. The
                // grid then stays as it was, and later ClientSearch calls do nothing until a
                // successful load.
                listConsignmentBill4D = e.Result as IList<ConsignmentBill4D>;
                if (listConsignmentBill4D != null)
                {
                    //客户端查询
                    ClientSearch();
                }
            }
        }

        /// <summary>
        /// 刷新按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefurbish_Click(object sender, EventArgs e)
        {
            //重置托运单核销条件
            serviceSearchArag.StartTime = wD_DateTimeSeek.u_DateTimeBegin;
            serviceSearchArag.EndTime = wD_DateTimeSeek.u_DateTimeEnd;
            serviceSearchArag.CorporationID = AppContext.User.CorporationID;
            // Dates are read from the seek control again on each click, so a refresh picks up any
            // range change. The combo-box mode and branch filters are kept and applied again when
            // the data returns.
            BindData(serviceSearchArag);
        }

        /// <summary>
        /// 核销按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelAfterVerification_Click(object sender, EventArgs e)
        {
            // The rows are walked twice: first only to count checked rows, so the "nothing
            // selected" warning comes before any confirm or date dialog; then to build the request
            // list.
            List<VerificationCondition> deliveryFeeVerifications = new List<VerificationCondition>();
            int consignmentCheck = 0;
            // A null checkbox cell counts as unchecked. A non-null value is cast directly to bool.
            foreach (DataGridViewRow dr in dgvPayReliveryFee.Rows)
            {
                if (dgvPayReliveryFee["ConsignmentCheck", dr.Index].Value != null && (bool)dgvPayReliveryFee["ConsignmentCheck", dr.Index].Value)
                {
                    consignmentCheck++;
                }
            }
            // The warning key depends on the current mode. An unknown mode still returns without a
            // message.
            if (consignmentCheck == 0)
            {
                switch (clientSearchArag.CostConfirmStates)
                {
                    case CostConfirmStates.Confirmed:
                        MessageLanguage.ShowWarning("Finance_Frm_UnConfirmedRowsZeros");
                        break;
                    case CostConfirmStates.UnConfirmed:
                        MessageLanguage.ShowWarning("Finance_Frm_ConfirmedRowsZeros");
                        break;
                    default:
                        break;
                }
                return;
            }
            // A reversal needs a Yes on a confirmation box. A charge-off instead needs OK on the
            // date dialog below.
            if (clientSearchArag.CostConfirmStates == CostConfirmStates.Confirmed)
            {
                if (MessageLanguage.ShowConfirm("Finance_Frm_ConfirmedAntiVerification") != DialogResult.Yes)
                    return;
            }

            // The dialog object is created in both modes, but it is only shown for charge-off. In
            // reversal mode vc.Date is read from vdt.Time without any user input.
            VerificationDateTime vdt = new VerificationDateTime();
            if (clientSearchArag.CostConfirmStates == CostConfirmStates.UnConfirmed)
            {
                //实例化vdt窗体  
                vdt.StrType = "派送费";
                // Cancelling the date dialog ends the action before any request object is built.
                if (vdt.ShowDialog() != DialogResult.OK)
                    return;
            }

            foreach (DataGridViewRow dr in dgvPayReliveryFee.Rows)
            {
                if (dgvPayReliveryFee["ConsignmentCheck", dr.Index].Value != null && (bool)dgvPayReliveryFee["ConsignmentCheck", dr.Index].Value)
                {
                    VerificationCondition vc = new VerificationCondition();

                    #region 核销信息

                    // A missing ID or branch ID becomes Guid.Empty (new Guid()), and a missing SN
                    // or name becomes null. These cell reads assume the grid's data source has
                    // columns with these names, even though the style list does not show all of
                    // them.
                    vc.ConsignmentBillID = dgvPayReliveryFee["ID", dr.Index].Value == null ? new Guid() : (Guid)dgvPayReliveryFee["ID", dr.Index].Value;
                    vc.SN = dgvPayReliveryFee["SN", dr.Index].Value == null ? null : (string)dgvPayReliveryFee["SN", dr.Index].Value;
                    vc.Corp = AppContext.User.CorporationID;
                    vc.Date = vdt.Time;

                    // Every request gets its own owner record built from the current user and
                    // AppContext.CurrentTime.
                    ObjectOwner oo = new ObjectOwner();
                    oo.UserID = AppContext.User.ID;
                    oo.AddTime = AppContext.CurrentTime;
                    oo.CorporationID = AppContext.User.CorporationID;
                    oo.UserName = AppContext.User.U_UserName;
                    oo.RealName = AppContext.User.EmployeeName;

                    vc.UserInfo = oo;
                    vc.BranchInfoID = dgvPayReliveryFee["BranchInfoIDEnd", dr.Index].Value == null ? new Guid() : (Guid)dgvPayReliveryFee["BranchInfoIDEnd", dr.Index].Value;
                    vc.BranchInfoName = dgvPayReliveryFee["BranchInfoNameEnd", dr.Index].Value == null ? null : (string)dgvPayReliveryFee["BranchInfoNameEnd", dr.Index].Value;
                    vc.ParentBranchInfoID = dgvPayReliveryFee["ParentBranchInfoIDEnd", dr.Index].Value == null ? new Guid() : (Guid)dgvPayReliveryFee["ParentBranchInfoIDEnd", dr.Index].Value;
                    vc.ParentBranchInfoName = dgvPayReliveryFee["ParentBranchInfoNameEnd", dr.Index].Value == null ? null : (string)dgvPayReliveryFee["ParentBranchInfoNameEnd", dr.Index].Value;
                    // For reversal the co-branch fields are cleared. For charge-off they copy the
                    // bill's destination station and branch. Unreconciliated carries the current
                    // mode, so the service can tell the two actions apart.
                    switch (clientSearchArag.CostConfirmStates)
                    {
                        case CostConfirmStates.Confirmed:
                            vc.CobranchInfoID = null;
                            vc.CobranchInfoName = null;
                            vc.ParentCobranchInfoID = null;
                            vc.ParentCobranchInfoName = null;
                            vc.Unreconciliated = CostConfirmStates.Confirmed;
                            break;
                        case CostConfirmStates.UnConfirmed:
                            vc.CobranchInfoID = dgvPayReliveryFee["BranchInfoIDEnd", dr.Index].Value == null ? new Guid() : (Guid)dgvPayReliveryFee["BranchInfoIDEnd", dr.Index].Value;
                            vc.CobranchInfoName = dgvPayReliveryFee["BranchInfoNameEnd", dr.Index].Value == null ? null : (string)dgvPayReliveryFee["BranchInfoNameEnd", dr.Index].Value;
                            vc.ParentCobranchInfoID = dgvPayReliveryFee["ParentBranchInfoIDEnd", dr.Index].Value == null ? new Guid() : (Guid)dgvPayReliveryFee["ParentBranchInfoIDEnd", dr.Index].Value;
                            vc.ParentCobranchInfoName = dgvPayReliveryFee["ParentBranchInfoNameEnd", dr.Index].Value == null ? null : (string)dgvPayReliveryFee["ParentBranchInfoNameEnd", dr.Index].Value;
                            vc.Unreconciliated = CostConfirmStates.UnConfirmed;
                            break;
                        default:
                            // A mode other than the two handled cases abandons the whole action,
                            // including rows already collected, and sends nothing.
                            return;
                    }
                    // A null fee reads as 0. Any checked row with a fee of 0 or less stops the
                    // whole batch with a warning, so nothing is sent even for valid rows.
                    // ClientSearch already keeps only fees above 0, so this normally passes.
                    vc.Fee = dgvPayReliveryFee["DeliveryFee", dr.Index].Value == null ? 0 : (decimal)dgvPayReliveryFee["DeliveryFee", dr.Index].Value;
                    if (vc.Fee <= 0)
                    {
                        switch (clientSearchArag.CostConfirmStates)
                        {
                            case CostConfirmStates.Confirmed:
                                MessageLanguage.ShowWarning("Finance_Frm_UnConfirmedFeeErrors");
                                break;
                            case CostConfirmStates.UnConfirmed:
                                MessageLanguage.ShowWarning("Finance_Frm_ConfirmedFeeErrors");
                                break;
                            default:
                                break;
                        }
                        return;
                    }
                    #endregion

                    deliveryFeeVerifications.Add(vc);
                }
            }

            // The whole batch goes out as one list. If a previous verification is still running,
            // the batch is discarded with a message.
            if (!wdbwVerifications.IsBusy)
            {
                wdbwVerifications.RunWorkerAsync(deliveryFeeVerifications);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// 核销运单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdbwVerifications_DoWork(object sender, DoWorkEventArgs e)
        {
            // All conditions go to the service in a single call, which returns one
            // VerificationState for the batch.
            List<VerificationCondition> cbs = e.Argument as List<VerificationCondition>;
            try
            {
                //访问服务器端获取结果
                e.Result = consignmentBillsChargeOffBll.DeliveryFeeChargeOff(cbs);
            }
            catch
            {
                e.Result = null;
            }
        }

        /// <summary>
        /// 核销运单之后执行线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdbwVerifications_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Null covers both a caught exception and a null service return.
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
            }
            else
            {
                // The messages follow the current mode. The checks are independent ifs, so only
                // the ones matching ChargeState and FinanceState show.
                VerificationState vs = e.Result as VerificationState;
                switch (clientSearchArag.CostConfirmStates)
                {
                    case CostConfirmStates.UnConfirmed:
                        // Only ChargeState Right together with FinanceState Right counts as
                        // success and triggers a reload through btnRefurbish_Click. Every other
                        // combination only shows a message and leaves the grid as it was.
                        if (vs.ChargeState == (int)VerificationType.Error)
                        {
                            MessageLanguage.ShowError("Finance_Frm_VerificationFails");
                        }
                        if (vs.ChargeState == (int)VerificationType.Right)
                        {
                            if (vs.FinanceState == (int)VerificationType.Right)
                            {
                                MessageLanguage.ShowSuccess("Finance_Frm_VerificationSucesses");
                                //查询数据
                                this.btnRefurbish_Click(null, null);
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
                        if (vs.ChargeState == (int)VerificationType.Warning)
                        {
                            MessageLanguage.ShowWarning("Finance_Frm_ConsignmentNoFinds");
                        }
                        if (vs.ChargeState == (int)VerificationType.ChangePrice)
                        {
                            MessageLanguage.ShowWarning("Finance_Frm_ChangeFees");
                        }
                        if (vs.ChargeState == (int)VerificationType.Verification)
                        {
                            MessageLanguage.ShowWarning("Finance_Frm_IsVerifications");
                        }
                        if (vs.ChargeState == (int)VerificationType.Cancelled)
                        {
                            MessageLanguage.ShowWarning("Finance_Frm_VerificationCancelleds");
                        }
                        break;
                    // Same decision table as the charge-off case, using the reversal message keys.
                    // Not-found and price-change warnings share the same keys in both modes.
                    case CostConfirmStates.Confirmed:
                        if (vs.ChargeState == (int)VerificationType.Error)
                        {
                            MessageLanguage.ShowError("Finance_Frm_VerificationAntiFails");
                        }
                        if (vs.ChargeState == (int)VerificationType.Right)
                        {
                            if (vs.FinanceState == (int)VerificationType.Right)
                            {
                                MessageLanguage.ShowSuccess("Finance_Frm_VerificationAntiSucesses");
                                //查询数据
                                this.btnRefurbish_Click(null, null);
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
                        if (vs.ChargeState == (int)VerificationType.Warning)
                        {
                            MessageLanguage.ShowWarning("Finance_Frm_ConsignmentNoFinds");
                        }
                        if (vs.ChargeState == (int)VerificationType.ChangePrice)
                        {
                            MessageLanguage.ShowWarning("Finance_Frm_ChangeFees");
                        }
                        if (vs.ChargeState == (int)VerificationType.Verification)
                        {
                            MessageLanguage.ShowWarning("Finance_Frm_IsVerificationAntis");
                        }
                        if (vs.ChargeState == (int)VerificationType.Cancelled)
                        {
                            MessageLanguage.ShowWarning("Finance_Frm_VerificationAntiCancelleds");
                        }
                        break;
                }
            }
        }

        #endregion

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

    }
}
