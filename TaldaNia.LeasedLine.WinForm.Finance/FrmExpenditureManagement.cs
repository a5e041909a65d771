/*
 * Hosts the finance screens as borderless child forms, each docked inside a page of an outer tab
 * control or of the nested tab control on the waybill page. Every tab switch builds a new child
 * form and replaces the previous subscriber of that page's event with the new form's
 * SetSelectBranch method. A background worker loads the branch list into listBranchInfo, and
 * ChangeSelect turns it into the parent-branch combo. Choosing a parent refills the outlet combo,
 * and choosing an outlet raises every subscribed event with the current parent and outlet. The
 * lists offered depend on which outer tab is selected and on the signed-in user's own branches.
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
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    public partial class FrmExpenditureManagement : FormBase
    {
        /// <summary>
        /// 网点变更时发生
        /// </summary>
        public event OnChangedSelectBranch onIncomeManagementListChangedSelectBranch;
        /// <summary>
        /// 网点变更时发生
        /// </summary>
        public event OnChangedSelectBranch onOtherJieZhiChangedSelectBranch;
        /// <summary>
        /// 网点变更时发生
        /// </summary>
        public event OnChangedSelectBranch onExpenditureManagementList;
        /// <summary>
        /// 网点变更时发生
        /// </summary>
        public event OnChangedSelectBranch onTransportationCancelAfterVerificationChangedSelectBranch;

        /// <summary>
        /// 网点变更时发生
        /// </summary>
        public event OnChangedSelectBranch onAcceptFreightChangedSelectBranch;

        /// <summary>
        /// 网点变更时发生
        /// </summary>
        public event OnChangedSelectBranch onPayShortBargeFeeChangedSelectBranch;

        /// <summary>
        /// 网点变更时发生
        /// </summary>
        public event OnChangedSelectBranch onPayRebatesChangedSelectBranch;

        /// <summary>
        /// 网点变更时发生
        /// </summary>
        public event OnChangedSelectBranch onPayReliveryFeeChangedSelectBranch;

        /// <summary>
        /// 网点变更时发生
        /// </summary>
        public event OnChangedSelectBranch onActingMatFeeChangedSelectBranch;

        /// <summary>
        /// 网点变更时发生
        /// </summary>
        public event OnChangedSelectBranch onCollectionOnDeliveryChangedSelectBranch;

        /// <summary>
        /// 网点变更时发生
        /// </summary>
        public event OnChangedSelectBranch onIntoWarehouseFeesChangedSelectBranch;


        /// <summary>
        /// Service object used only by the background worker to fetch the corporation's branches.
        /// </summary>
        private IBranchInfoBll branchInfoBll = WCFServiceProxies.Build<IBranchInfoBll>();
        public FrmExpenditureManagement()
        {
            InitializeComponent();
        }

        #region Method

        /// <summary>
        /// Handles the form's Load event: embeds the first child form before any tab page is
        /// removed by permissions, then hides the pages the user may not open.
        /// </summary>
        private void FrmExpenditureManagement_Load(object sender, EventArgs e)
        {
            // Index 0 is still tabExpenditureManagement here, because the permission checks below
            // run after this form is placed on it.
            FrmExpenditureManagementList frmBrance = new FrmExpenditureManagementList();
            if (onExpenditureManagementList != null)
            {
                onExpenditureManagementList -= new OnChangedSelectBranch(frmBrance.SetSelectBranchExpenditure);
            }
            onExpenditureManagementList += new OnChangedSelectBranch(frmBrance.SetSelectBranchExpenditure);
            // A Form must have TopLevel set to false before it can be added to another control's
            // Controls collection; the same three settings are repeated for every embedded form
            // below.
            frmBrance.TopLevel = false;
            frmBrance.Visible = true;
            frmBrance.Dock = DockStyle.Fill;

            // Guards the index access below.
            if (tabFinancialManagement.TabPages.Count != 0)
            {
                tabFinancialManagement.TabPages[0].Controls.Add(frmBrance);
            }

            frmBrance.Show();
            // Pushes the current combo selection to the newly subscribed form; before the worker
            // has filled the combos with BranchInfo items, the handler returns without raising
            // anything.
            this.cboOutlets_SelectedIndexChanged(null, null);
            // Each check that fails removes its outer page, so the order of pages left, and the
            // count, depends on the user's permissions.
            ICheckPermissions permissions = new CheckPermissions();
            if (!permissions.ValidatePermissionMenun(PermissionType.FrmExpenditureManagementtabIncomeManagement))
            {
                tabFinancialManagement.TabPages.Remove(this.tabIncomeManagement);
            }
            if (!permissions.ValidatePermissionMenun(PermissionType.FrmExpenditureManagementtabOtherJieZhi))
            {
                tabFinancialManagement.TabPages.Remove(this.tabOtherJieZhi);
            }
            if (!permissions.ValidatePermissionMenun(PermissionType.FrmExpenditureManagementtabExpenditureManagement))
            {
                tabFinancialManagement.TabPages.Remove(this.tabExpenditureManagement);
            }
            if (!permissions.ValidatePermissionMenun(PermissionType.FrmExpenditureManagementtabtransportationExpenses))
            {
                tabFinancialManagement.TabPages.Remove(this.tabtransportationExpenses);
            }
            if (!permissions.ValidatePermissionMenun(PermissionType.FrmExpenditureManagementtabWaybillConfirm))
            {
                tabFinancialManagement.TabPages.Remove(this.tabWaybillConfirm);
            }
        }

        /// <summary>
        /// Disposes the forms embedded on earlier visits, which the tab change has already taken
        /// off their page, and returns null so that the event is left with no subscriber.
        /// </summary>
        private static OnChangedSelectBranch DisposeSubscribers(OnChangedSelectBranch subscribers)
        {
            // The handler's target is the instance that subscribed; targets that are not a Form
            // are skipped, and the caller must pass a non-null delegate since GetInvocationList is
            // called on it.
            foreach (Delegate handler in subscribers.GetInvocationList())
            {
                // Callers assign the null result back to the event field, so the new form becomes
                // the only subscriber and the disposed form is no longer raised by
                // cboOutlets_SelectedIndexChanged.
                Form oldForm = handler.Target as Form;
                if (oldForm != null) oldForm.Dispose();
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the content of the newly selected outer page: the previous child form is
        /// removed and disposed, a fresh one is embedded and subscribed, and the current branch
        /// selection is then sent to it.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All pages may have been removed by the permission checks in the Load handler,
            // leaving no SelectedTab to work on.
            if (tabFinancialManagement.TabPages.Count < 1)
            {
                return;
            }
            ICheckPermissions permissions = new CheckPermissions();

            // Clear only detaches the old child controls; they are disposed later through
            // DisposeSubscribers. For tabWaybillConfirm this also detaches the nested tab control,
            // which is why that case adds it back.
            tabFinancialManagement.TabPages[tabFinancialManagement.SelectedIndex].Controls.Clear();
            // The parent list is rebuilt on every switch because ChangeSelect filters it by the
            // selected tab; it is skipped until the worker has loaded listBranchInfo.
            if (listBranchInfo != null)
            {
                ChangeSelect();
            }
            // Cases match on the page Name set in the designer, so renaming a page without
            // updating these strings falls through to default and leaves the page empty.
            switch (tabFinancialManagement.SelectedTab.Name)
            {
                case "tabExpenditureManagement":
                    #region 支出管理

                    // The outlet combo is enabled on every page except the transportation one.
                    lblOutlets.Enabled = true;
                    cboOutlets.Enabled = true;
                    // A new instance is built on each visit, so any unsaved state in the previous
                    // form is lost when the user leaves and returns.
                    FrmExpenditureManagementList frmExpenditureManagementList = new FrmExpenditureManagementList();
                    if (onExpenditureManagementList != null)
                    {
                        // Disposes the instance shown on the previous visit, if any, before the
                        // new one subscribes.
                        onExpenditureManagementList = DisposeSubscribers(onExpenditureManagementList);
                    }
                    // After this line the event has exactly one subscriber, the form about to be
                    // shown.
                    onExpenditureManagementList += new OnChangedSelectBranch(frmExpenditureManagementList.SetSelectBranchExpenditure);
                    frmExpenditureManagementList.TopLevel = false;
                    frmExpenditureManagementList.Visible = true;
                    frmExpenditureManagementList.Dock = DockStyle.Fill;
                    // Pages are looked up by key, which stays valid after other pages were
                    // removed, unlike a fixed index.
                    tabFinancialManagement.TabPages["tabExpenditureManagement"].Controls.Add(frmExpenditureManagementList);
                    frmExpenditureManagementList.Show();
                    
                    break;

                    #endregion

                case "tabIncomeManagement":
                    #region 收入管理

                    lblOutlets.Enabled = true;
                    cboOutlets.Enabled = true;
                    FrmIncomeManagementList frmIncomeManagementList = new FrmIncomeManagementList();
                    if (onIncomeManagementListChangedSelectBranch != null)
                    {
                        onIncomeManagementListChangedSelectBranch = DisposeSubscribers(onIncomeManagementListChangedSelectBranch);
                    }
                    onIncomeManagementListChangedSelectBranch += new OnChangedSelectBranch(frmIncomeManagementList.SetSelectBranchIncome);
                    frmIncomeManagementList.TopLevel = false;
                    frmIncomeManagementList.Visible = true;
                    frmIncomeManagementList.Dock = DockStyle.Fill;
                    tabFinancialManagement.TabPages["tabIncomeManagement"].Controls.Add(frmIncomeManagementList);
                    frmIncomeManagementList.Show();


                    break;

                    #endregion

                case "tabOtherJieZhi":
                    #region 其他借支

                    lblOutlets.Enabled = true;
                    cboOutlets.Enabled = true;
                    FrmOtherJieZhi frmOtherJieZhi = new FrmOtherJieZhi();
                    if (onOtherJieZhiChangedSelectBranch != null)
                    {
                        onOtherJieZhiChangedSelectBranch = DisposeSubscribers(onOtherJieZhiChangedSelectBranch);
                    }
                    onOtherJieZhiChangedSelectBranch += new OnChangedSelectBranch(frmOtherJieZhi.SetSelectBranchOtherJieZhi);
                    frmOtherJieZhi.TopLevel = false;
                    frmOtherJieZhi.Visible = true;
                    frmOtherJieZhi.Dock = DockStyle.Fill;
                    tabFinancialManagement.TabPages["tabOtherJieZhi"].Controls.Add(frmOtherJieZhi);
                    frmOtherJieZhi.Show();

                    break;

                    #endregion

                case "tabWaybillConfirm":
                    #region 运单费用核销
                    lblOutlets.Enabled = true;
                    cboOutlets.Enabled = true;
                    
                    // Puts back the nested tab control detached by the Clear at the top of this
                    // method.
                    tabFinancialManagement.TabPages["tabWaybillConfirm"].Controls.Add(tabWayBillCancelAfterVerification);
                    // Only the first sub-page is refilled here, whichever sub-page is selected;
                    // other sub-pages are filled by tabControl2_SelectedIndexChanged when they are
                    // chosen.
                    tabWayBillCancelAfterVerification.TabPages[0].Controls.Clear();  
                    #region 收运费核销

                    // Same embed-and-resubscribe steps as the first case of
                    // tabControl2_SelectedIndexChanged.
                    FrmAcceptFreight frmAcceptFreight = new FrmAcceptFreight();

                    if (onAcceptFreightChangedSelectBranch != null)
                    {
                        onAcceptFreightChangedSelectBranch = DisposeSubscribers(onAcceptFreightChangedSelectBranch);
                    }
                    onAcceptFreightChangedSelectBranch += new OnChangedSelectBranch(frmAcceptFreight.SetSelectBranch);
                    frmAcceptFreight.TopLevel = false;
                    frmAcceptFreight.Visible = true;
                    frmAcceptFreight.Dock = DockStyle.Fill;
                    this.tabWayBillCancelAfterVerification.TabPages[0].Controls.Add(frmAcceptFreight);
                    frmAcceptFreight.Show();
                    #endregion
                    #endregion
                    break;

                case "tabtransportationExpenses":
                    #region 运输费用核销

                    // On this page the outlet combo is locked; its subscriber still receives both
                    // selections through cboOutlets_SelectedIndexChanged.
                    lblOutlets.Enabled = false;
                    cboOutlets.Enabled = false;
                    FrmTransportationCancelAfterVerification frmTransportationCancelAfterVerification = new FrmTransportationCancelAfterVerification();
                    if (onTransportationCancelAfterVerificationChangedSelectBranch != null)
                    {
                        onTransportationCancelAfterVerificationChangedSelectBranch = DisposeSubscribers(onTransportationCancelAfterVerificationChangedSelectBranch);
                    }
                    onTransportationCancelAfterVerificationChangedSelectBranch += new OnChangedSelectBranch(frmTransportationCancelAfterVerification.SetSelectBranch);
                    frmTransportationCancelAfterVerification.TopLevel = false;
                    frmTransportationCancelAfterVerification.Visible = true;
                    frmTransportationCancelAfterVerification.Dock = DockStyle.Fill;
                    tabFinancialManagement.TabPages["tabtransportationExpenses"].Controls.Add(frmTransportationCancelAfterVerification);
                    frmTransportationCancelAfterVerification.Show();

                    #endregion
                    break;

                default:
                    break;
            }
            // Sends the current parent and outlet to the form subscribed above so it starts with
            // the chosen branch; the call returns early when either combo holds no BranchInfo.
            this.cboOutlets_SelectedIndexChanged(null, null);
        }


        /// <summary>
        /// changed 运单费用核销 子项
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Handles a change of the nested tab control's selected sub-page by replacing that
            // sub-page's form in the same way the outer handler does.
            tabWayBillCancelAfterVerification.TabPages[tabWayBillCancelAfterVerification.SelectedIndex].Controls.Clear();
            // Cases use the sub-page index, which follows the order the pages were added in the
            // designer: 0 freight received, 1 short barge, 2 rebates, 3 delivery, 4 transfer fees,
            // 5 collection on delivery, 6 warehouse entry.
            switch (tabWayBillCancelAfterVerification.SelectedIndex)
            {
                case 0:
                    #region 收运费核销

                    FrmAcceptFreight frmAcceptFreight = new FrmAcceptFreight();

                    if (onAcceptFreightChangedSelectBranch != null)
                    {
                        onAcceptFreightChangedSelectBranch = DisposeSubscribers(onAcceptFreightChangedSelectBranch);
                    }
                    onAcceptFreightChangedSelectBranch += new OnChangedSelectBranch(frmAcceptFreight.SetSelectBranch);
                    frmAcceptFreight.TopLevel = false;
                    frmAcceptFreight.Visible = true;
                    frmAcceptFreight.Dock = DockStyle.Fill;
                    this.tabWayBillCancelAfterVerification.TabPages[0].Controls.Add(frmAcceptFreight);
                    frmAcceptFreight.Show();

                    #endregion
                    break;
                case 1:

                    #region 付短驳费核销

                    FrmPayShortBargeFee frmPayShortBargeFee = new FrmPayShortBargeFee();

                    if (onPayShortBargeFeeChangedSelectBranch != null)
                    {
                        onPayShortBargeFeeChangedSelectBranch = DisposeSubscribers(onPayShortBargeFeeChangedSelectBranch);
                    }
                    onPayShortBargeFeeChangedSelectBranch += new OnChangedSelectBranch(frmPayShortBargeFee.SetSelectBranch);
                    frmPayShortBargeFee.TopLevel = false;
                    frmPayShortBargeFee.Visible = true;
                    frmPayShortBargeFee.Dock = DockStyle.Fill;
                    this.tabWayBillCancelAfterVerification.TabPages[1].Controls.Add(frmPayShortBargeFee);
                    frmPayShortBargeFee.Show();

                    #endregion
                    break;
                case 2:
                    #region 付回扣费核销

                    FrmPayRebates frmPayRebates = new FrmPayRebates();

                    if (onPayRebatesChangedSelectBranch != null)
                    {
                        onPayRebatesChangedSelectBranch = DisposeSubscribers(onPayRebatesChangedSelectBranch);
                    }
                    onPayRebatesChangedSelectBranch += new OnChangedSelectBranch(frmPayRebates.SetSelectBranch);
                    frmPayRebates.TopLevel = false;
                    frmPayRebates.Visible = true;
                    frmPayRebates.Dock = DockStyle.Fill;
                    this.tabWayBillCancelAfterVerification.TabPages[2].Controls.Add(frmPayRebates);
                    frmPayRebates.Show();
                    #endregion
                    break;
                case 3:
                    #region 派送 付费核销
                    FrmPayReliveryFee frmPayReliveryFee = new FrmPayReliveryFee();

                    if (onPayReliveryFeeChangedSelectBranch != null)
                    {
                        onPayReliveryFeeChangedSelectBranch = DisposeSubscribers(onPayReliveryFeeChangedSelectBranch);
                    }
                    onPayReliveryFeeChangedSelectBranch += new OnChangedSelectBranch(frmPayReliveryFee.SetSelectBranch);
                    frmPayReliveryFee.TopLevel = false;
                    frmPayReliveryFee.Visible = true;
                    frmPayReliveryFee.Dock = DockStyle.Fill;
                    this.tabWayBillCancelAfterVerification.TabPages[3].Controls.Add(frmPayReliveryFee);
                    frmPayReliveryFee.Show();
                    #endregion
                    break;
                case 4:
                    #region 转运费用核销
                    FrmActingMatFee frmActingMatFee = new FrmActingMatFee();

                    if (onActingMatFeeChangedSelectBranch != null)
                    {
                        onActingMatFeeChangedSelectBranch = DisposeSubscribers(onActingMatFeeChangedSelectBranch);
                    }
                    onActingMatFeeChangedSelectBranch += new OnChangedSelectBranch(frmActingMatFee.SetSelectBranch);
                    frmActingMatFee.TopLevel = false;
                    frmActingMatFee.Visible = true;
                    frmActingMatFee.Dock = DockStyle.Fill;
                    this.tabWayBillCancelAfterVerification.TabPages[4].Controls.Add(frmActingMatFee);
                    frmActingMatFee.Show();
                    #endregion
                    break;
                case 5:
                    #region 代收货款核销
                    FrmCollectionOnDelivery frmCollectionOnDelivery = new FrmCollectionOnDelivery();

                    if (onCollectionOnDeliveryChangedSelectBranch != null)
                    {
                        onCollectionOnDeliveryChangedSelectBranch = DisposeSubscribers(onCollectionOnDeliveryChangedSelectBranch);
                    }
                    onCollectionOnDeliveryChangedSelectBranch += new OnChangedSelectBranch(frmCollectionOnDelivery.SetSelectBranch);
                    frmCollectionOnDelivery.TopLevel = false;
                    frmCollectionOnDelivery.Visible = true;
                    frmCollectionOnDelivery.Dock = DockStyle.Fill;
                    this.tabWayBillCancelAfterVerification.TabPages[5].Controls.Add(frmCollectionOnDelivery);
                    frmCollectionOnDelivery.Show();
                    #endregion
                    break;
                case 6:
                    #region 进仓费核销
                    FrmIntoWarehouseFees frmIntoWarehouseFees = new FrmIntoWarehouseFees();

                    if (onIntoWarehouseFeesChangedSelectBranch != null)
                    {
                        onIntoWarehouseFeesChangedSelectBranch = DisposeSubscribers(onIntoWarehouseFeesChangedSelectBranch);
                    }
                    onIntoWarehouseFeesChangedSelectBranch += new OnChangedSelectBranch(frmIntoWarehouseFees.SetSelectBranch);
                    frmIntoWarehouseFees.TopLevel = false;
                    frmIntoWarehouseFees.Visible = true;
                    frmIntoWarehouseFees.Dock = DockStyle.Fill;
                    this.tabWayBillCancelAfterVerification.TabPages[6].Controls.Add(frmIntoWarehouseFees);
                    frmIntoWarehouseFees.Show();
                    #endregion
                    break;
                default:
                    break;
            }
            // Forms still docked on other sub-pages stay subscribed, so this call refreshes them
            // as well as the new one.
            this.cboOutlets_SelectedIndexChanged(null, null);
        }

        #endregion

        #region 事件

        /// <summary>
        /// Starts the branch load on the background worker unless a previous load is still running,
        /// in which case the busy message is shown and nothing is started.
        /// </summary>
        public override void FormOnLoad()
        {
            if (wdbwVerificationBranchs.IsBusy != true)
            {
                wdbwVerificationBranchs.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }

        }

        private void wdbwVerificationBranchs_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs off the UI thread and writes the property directly; the combined flags
                // request both kinds of branch in one call.
                this.listBranchInfo = branchInfoBll.GetBranchInfosByCorporationIDAndScopeType(AppContext.User.CorporationID, ScopeTypes.制单网点 | ScopeTypes.运行网点);
            }
            catch
            {
                // On any exception listBranchInfo keeps its previous value, so a failed first load
                // leaves it null and the completion handler reports a network error, while a
                // failed reload keeps the earlier list and reports nothing.
                e.Result = null;
            }
        }

        private void wdbwVerificationBranchs_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Both combos are emptied so no stale branch stays selectable when loading failed.
            if (listBranchInfo == null)
            {
                cboParentBranch.DataSource = null;
                cboOutlets.DataSource = null;
                MessageLanguage.ShowNetworkError();
                return;

            }
            else
            {
                // Fills the parent combo now that listBranchInfo is available.
                this.ChangeSelect();
            }
            
        }

        #endregion

        /// <summary>
        /// Builds the parent-branch list for the selected outer tab and binds it to
        /// cboParentBranch; listBranchInfo must already be loaded on paths that read it.
        /// </summary>
        private void ChangeSelect()
        {
            List<BranchInfo> list = new List<BranchInfo>();
            // On the waybill and transportation pages a user tied to a parent branch sees only
            // that branch, with no "全部" entry and no query of listBranchInfo.
            if (tabFinancialManagement.SelectedTab.Name == "tabWaybillConfirm" || tabFinancialManagement.SelectedTab.Name == "tabtransportationExpenses")
            {
                // Here the user has no parent branch, so the same list as on other pages is built:
                // "全部" with Guid.Empty, then the matching branches.
                if (AppContext.User.ParentBranchID != null)
                    list.Insert(0,
                                new BranchInfo()
                                {
                                    ID = AppContext.User.ParentBranchID.Value,
                                    Name = AppContext.User.ParentBranchName
                                });
                else
                {
                    list.Insert(0, new BranchInfo() { ID = Guid.Empty, Name = "全部" });
                    // The ScopeType test is equality with the combined flags, not a flag check: a
                    // branch whose ScopeType holds both 城市办事处 and 直营点 is listed, but one holding
                    // 直营点 alone is not.
                    list.AddRange(
                        listBranchInfo.Where(
                            T => T.ScopeType != null && ((ScopeTypes.城市办事处 | ScopeTypes.直营点) == T.ScopeType)));
                }
                    
            }
            else
            {
                // "全部" always comes first with Guid.Empty as its ID, which the outlet handler
                // treats as no parent chosen.
                list.Insert(0, new BranchInfo() { ID = Guid.Empty, Name = "全部" });
                list.AddRange(listBranchInfo.Where(T => T.ScopeType != null && ((ScopeTypes.城市办事处 | ScopeTypes.直营点) == T.ScopeType)));
            }
            // The list is assigned before ValueMember and DisplayMember are set, so those members
            // are applied to an already bound list.
            cboParentBranch.DataSource = list;
            cboParentBranch.ValueMember = "ID";
            cboParentBranch.DisplayMember = "Name";

        }
        /// <summary>
        /// 当前查询需要的网点信息
        /// </summary>
        public IList<BranchInfo> listBranchInfo { get; set; }

        /// <summary>
        /// Raises every non-null branch event, not only the one for the visible page, so all forms
        /// still subscribed receive the new selection.
        /// </summary>
        private void cboOutlets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabFinancialManagement.TabPages.Count < 1)
            {
                return;
            }
            // Both combos must hold BranchInfo items; while either holds none, nothing is raised.
            BranchInfo selectBranch = cboOutlets.SelectedItem as BranchInfo;
            if (selectBranch == null) return;
            BranchInfo parentBranch = this.cboParentBranch.SelectedItem as BranchInfo;
            if (parentBranch == null) return;
            // The order of these checks is the order the forms are notified. For example, with
            // "全部" chosen in both combos, each handler receives Guid.Empty as both parent ID and
            // outlet ID.
            if (onAcceptFreightChangedSelectBranch != null)
            {
                onAcceptFreightChangedSelectBranch(parentBranch.ID, selectBranch.ID);
            }
            if (onPayShortBargeFeeChangedSelectBranch != null)
            {
                onPayShortBargeFeeChangedSelectBranch(parentBranch.ID, selectBranch.ID);
            }
            if (onPayRebatesChangedSelectBranch != null)
            {
                onPayRebatesChangedSelectBranch(parentBranch.ID, selectBranch.ID);
            }
            if (onPayReliveryFeeChangedSelectBranch != null)
            {
                onPayReliveryFeeChangedSelectBranch(parentBranch.ID, selectBranch.ID);
            }
            if (onCollectionOnDeliveryChangedSelectBranch != null)
            {
                onCollectionOnDeliveryChangedSelectBranch(parentBranch.ID, selectBranch.ID);
            }
            if (onActingMatFeeChangedSelectBranch != null)
            {
                onActingMatFeeChangedSelectBranch(parentBranch.ID, selectBranch.ID);
            }
            if (onIntoWarehouseFeesChangedSelectBranch != null)
            {
                onIntoWarehouseFeesChangedSelectBranch(parentBranch.ID, selectBranch.ID);
            }
            if (onExpenditureManagementList != null)
            {
                onExpenditureManagementList(parentBranch.ID, selectBranch.ID);
            }
            if (onIncomeManagementListChangedSelectBranch != null)
            {
                onIncomeManagementListChangedSelectBranch(parentBranch.ID, selectBranch.ID);
            }
            if (onOtherJieZhiChangedSelectBranch != null)
            {
                onOtherJieZhiChangedSelectBranch(parentBranch.ID, selectBranch.ID);
            }
            if (onTransportationCancelAfterVerificationChangedSelectBranch != null)
            {
                // Unlike the other events, this one receives the BranchInfo items themselves
                // rather than their IDs.
                onTransportationCancelAfterVerificationChangedSelectBranch(parentBranch, selectBranch);
            }
        }

        /// <summary>
        /// Refills the outlet combo from the chosen parent branch and then passes the new selection
        /// on to the subscribed forms.
        /// </summary>
        private void cboParentBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<BranchInfo> list = new List<BranchInfo>();
            // Mirrors ChangeSelect: on the waybill and transportation pages a user tied to a
            // branch gets only that branch as the outlet.
            if (tabFinancialManagement.SelectedTab.Name == "tabWaybillConfirm" || tabFinancialManagement.SelectedTab.Name == "tabtransportationExpenses")
            {
                // The single entry uses the user's own BranchID, so a parent change does not alter
                // the outlet list in this case.
                if (AppContext.User.BranchID != null)
                    list.Insert(0, new BranchInfo() { ID = AppContext.User.BranchID.Value, Name = AppContext.User.BranchName });
                else
                {
                    list.Insert(0, new BranchInfo() { ID = Guid.Empty, Name = "全部" });
                    BranchInfo selectBranch = this.cboParentBranch.SelectedItem as BranchInfo;
                    // With "全部" chosen as parent the outlet list holds only "全部"; otherwise it
                    // adds branches whose ScopeType is exactly 直营点 and whose ParentId equals the
                    // chosen parent's ID.
                    if (selectBranch != null && selectBranch.ID != Guid.Empty)
                    {
                        list.AddRange(listBranchInfo.Where(T => T.ScopeType != null && ((ScopeTypes.直营点) == T.ScopeType && T.ParentId != null && T.ParentId.Value == selectBranch.ID)));
                    }
                }
            }
            else
            {
                list.Insert(0, new BranchInfo() { ID = Guid.Empty, Name = "全部" });
                BranchInfo selectBranch = this.cboParentBranch.SelectedItem as BranchInfo;
                if (selectBranch != null && selectBranch.ID != Guid.Empty)
                {
                    // Same filter as above; a branch with a null ParentId or a combined ScopeType
                    // is never offered as an outlet.
                    list.AddRange(listBranchInfo.Where(T => T.ScopeType != null && ((ScopeTypes.直营点) == T.ScopeType && T.ParentId != null && T.ParentId.Value == selectBranch.ID)));
                }
            }
            // Binding a new list replaces the outlet items, so the earlier outlet selection is not
            // kept across parent changes.
            cboOutlets.DataSource = list;
            this.cboOutlets.DisplayMember = "Name";
            this.cboOutlets.ValueMember = "ID";
            // Forwarded explicitly so the subscribed forms are told about the new parent even when
            // the outlet combo's own change event does not fire.
            this.cboOutlets_SelectedIndexChanged(sender, e);
        }

    }
}
