/*
 * Backs a three-tab screen of receipt lists for the user's corporation: all receipts, uncollected
 * receipts, and an uncollected summary. A tab click sets opType and calls OperatingTab.
 * OperatingTab copies opType into workerOpType and starts the single background worker. DoWork
 * fetches that tab's data from the receipt service, and RunWorkerCompleted caches it (Csblist, bl)
 * and binds the grid. The search buttons and the branch combo cboStipple then filter the cached
 * lists locally through GetReceiptResutl or GetNoPaymentResutl, bind the result through
 * GetQueryResult, and rebuild the shipper, receiver and destination-branch combos from it. The
 * summary tab instead refetches statistics on each branch change and groups them per shipper and
 * contact.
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
using TaldaNia.LeasedLine.WinForm.Business.Eitity;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public partial class FrmBackReceipt : FormBase
    {

        #region 变量

        /// <summary>
        /// 当前SELECT用的结构
        /// </summary>
        ServerSearchArgs selgd = new ServerSearchArgs();

        /// <summary>
        /// 托运方类
        /// </summary>
        List<ClientInfo> shipperInfoList = new List<ClientInfo>();
        /// <summary>
        /// 收货方类
        /// </summary>
        List<ClientInfo> receiverInfoList = new List<ClientInfo>();

        /// <summary>
        /// 回单管理类
        /// </summary>
        TaldaNia.LeasedLine.IBll.IReceiptBll ReceiptBllwcf = WCFServiceProxies.Build<IReceiptBll>();

        /// <summary>
        /// 目的网点类
        /// </summary>
        List<BranchInfo> endparentbranchInfoList = new List<BranchInfo>();

        /// <summary>
        /// One blank instance per form; BindCombobox checks for this instance before inserting the
        /// blank entry. Its name is empty rather than null: Mono shows the type name for a null one,
        /// and the filters read that text.
        /// </summary>
        TaldaNia.LeasedLine.Ent.ClientInfo emptyClientInfo = new ClientInfo { Name = "" };
        /// <summary>
        /// Plays the same role as emptyClientInfo for the destination-branch list. BindCombobox
        /// inserts it at index 0, so selecting index 0 leaves the branch filter text empty.
        /// </summary>
        TaldaNia.LeasedLine.Ent.BranchInfo emptyBranch = new BranchInfo { Name = "" };

        /// <summary>
        /// 回单列表数据
        /// </summary>
        private IList<ConsignmentBill4D> Csblist;

        /// <summary>
        /// 未收款回单数据
        /// </summary>
        private IList<ConsignmentBill4D> bl;

        /// <summary>
        /// 未收款回单汇总数据
        /// </summary>
        private IList<UnCollectedReceipt> url;

        /// <summary>
        /// Holds the raw statistics rows last fetched by the summary branch of
        /// cboStipple_SelectedIndexChanged. They are regrouped per shipper and contact into
        /// sumresult, and each group's money and count are summed from them.
        /// </summary>
        private IList<UnCollectedReceipt> crelist;

        /// <summary>
        /// 公司下的所有网点
        /// </summary>
        public static IList<BranchInfo> AllBranches;

        /// <summary>
        /// Holds the grouped summary rows currently bound to dgvSummarizing. btnNASPrint reruns
        /// cboStipple_SelectedIndexChanged first so this holds the latest rows before it reads
        /// them.
        /// </summary>
        private IList<UnCollectedReceipt> sumresult;

        /// <summary>
        /// 网点服务
        /// </summary>
        private IBranchInfoBll Networkwcf
        {
            get
            {
                // Each read builds a new service proxy through WCFServiceProxies; nothing is
                // cached between reads.
                return WCFServiceProxies.Build<IBranchInfoBll>();
            }
        }

        #endregion

        #region 枚举 操作类型

        /// <summary>
        /// 操作类型
        /// </summary>
        private BackReceiptOperatingEnum opType = BackReceiptOperatingEnum.回单列表;

        /// <summary>
        /// 后台查询启动时的操作类型
        /// </summary>
        private BackReceiptOperatingEnum workerOpType = BackReceiptOperatingEnum.回单列表;



        #endregion

        #region 构造

        /// <summary>
        /// Creates the form.
        /// </summary>
        public FrmBackReceipt()
        {
            // InitializeComponent must run first so that the three grids exist before their style
            // is applied.
            InitializeComponent();
            //设定DataGridView样式
            SetDataGridViewStyle.SetDataGridViewProperty(dgvReceipt);
            // The same styling helper is applied to each of the three grids, so all three tabs
            // share one look.
            SetDataGridViewStyle.SetDataGridViewProperty(dgvNoPaymentReceipt);
            SetDataGridViewStyle.SetDataGridViewProperty(dgvSummarizing);
        }


        #endregion

        #region Click事件

        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            // Opens a modal query dialog over the receipt grid. The dialog receives the grid
            // itself, so it works on whatever rows are bound at that moment.
            FrmAdvancedQuery<ConsignmentBillViewObject> frmAdvanced = new FrmAdvancedQuery<ConsignmentBillViewObject>(dgvReceipt);
            frmAdvanced.ShowDialog();

        }


        private void btnNAAdvanced_Click(object sender, EventArgs e)
        {
            // Same dialog, typed for the uncollected-receipt view objects bound to
            // dgvNoPaymentReceipt.
            FrmAdvancedQuery<ReceiptBillViewObject> frmAdvanced = new FrmAdvancedQuery<ReceiptBillViewObject>(dgvNoPaymentReceipt);
            frmAdvanced.ShowDialog();
        }

        private void btnNASAdvanced_Click(object sender, EventArgs e)
        {
            // Same dialog, typed for the summary rows bound to dgvSummarizing.
            FrmAdvancedQuery<UnCollectedReceipt> frmAdvanced = new FrmAdvancedQuery<UnCollectedReceipt>(dgvSummarizing);
            frmAdvanced.ShowDialog();
        }



        #endregion

        #region 方法

        /// <summary>
        /// FrmLoad
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBackReceipt_Load(object sender, EventArgs e)
        {
            tab.Show();

            // The search args take their date range only from the receipt-list date control. The
            // other two tabs read their own date controls directly in DoWork.
            selgd.dtimeEnd = wD_DateTimeBackReceipt.u_DateTimeEnd;
            selgd.dtimeStart = wD_DateTimeBackReceipt.u_DateTimeBegin;
            // Every fetch in this form is scoped to this corporation ID.
            selgd.corporationID = AppContext.User.CorporationID;

            //权限判断
            TaldaNia.LeasedLine.WinForm.Business.ICheckPermissions checkPermission = new CheckPermissions();
            // Each tab page is removed if the user lacks its permission. If all three are removed,
            // TabPages.Count is 0 and no data is fetched at the end of this method.
            if (!checkPermission.ValidatePermissionMenun(PermissionType.FrmBackReceipttabBackReceipt))
            {//回单列表
                this.tab.TabPages.Remove(this.tabBackReceipt);
            }
            if (!checkPermission.ValidatePermissionMenun(PermissionType.FrmBackReceipttabNoAcquire))
            {//未收款回单
                this.tab.TabPages.Remove(this.tabNoAcquire);
            }
            if (!checkPermission.ValidatePermissionMenun(PermissionType.FrmBackReceipttabNoAcquireSum))
            {//未收款回单汇总
                this.tab.TabPages.Remove(this.tabNoAcquireSum);
            }

            // Index 0 is the blank entry in the designer's item list, so no status filter applies
            // at first.
            this.cboReceiptType.SelectedIndex = 0;

            //操作类型回单列表
            opType = BackReceiptOperatingEnum.回单列表;

            // Entry 0 is the "全部" pseudo-branch with Guid.Empty. The filters check for this text
            // and then skip branch filtering.
            List<BranchInfo> branchInfoChangeList = new List<BranchInfo>();//公司下的网点
            branchInfoChangeList.Add(new BranchInfo() { Name = "全部", ID = Guid.Empty });
            // If ParentBranchID renders as an empty string, every branch of the corporation is
            // listed and also stored in the static AllBranches. Otherwise the combo offers only
            // "全部" and the user's own parent branch.
            if (StringExtensions.IsNullOrEmpty(AppContext.User.ParentBranchID.ToString()))
            {
                branchInfoChangeList.AddRange(AllBranches = Networkwcf.GetBranchInfosByCorporationID(AppContext.User.CorporationID));
            }
            else
            {
                branchInfoChangeList.Add(new BranchInfo() { ID = (Guid)AppContext.User.ParentBranchID, Name = AppContext.User.ParentBranchName });

            }
            this.cboStipple.DisplayMember = "Name";
            this.cboStipple.ValueMember = "ID";
            // DisplayMember and ValueMember are set before DataSource, so the bound items show
            // Name and SelectedValue yields the Guid ID from the start.
            this.cboStipple.DataSource = branchInfoChangeList;

            lblBRCompanyName.Text = AppContext.User.CorporationName;
            lblNACompanyName.Text = AppContext.User.CorporationName;
            lblNASCompanyName.Text = AppContext.User.CorporationName;

            // These labels sit on hidden controls. They mirror the chosen branch name, initially
            // "全部".
            this.lblStar.Text = this.cboStipple.Text;
            this.lblWStar.Text = this.cboStipple.Text;
            this.lblZStar.Text = this.cboStipple.Text;

            if (this.tab.TabPages.Count > 0)
            {
                this.tab.SelectedIndex = 0;
                // Setting SelectedIndex to 0 does not raise the tab's Click event. The handler is
                // called by hand so the first visible tab loads its data.
                tab_Click(null, null);
            }
        }


        /// <summary>
        /// tab换tag时获取数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tab_Click(object sender, EventArgs e)
        {
            // Dispatches on the page's Name string, so renaming a page in the designer would route
            // it to the receipt-list default branch.
            switch (this.tab.SelectedTab.Name)
            {
                case "tabNoAcquire":
                    opType = BackReceiptOperatingEnum.未收款回单;
                    cboStipple.Visible = true;
                    lbStipple.Visible = true;
                    break;
                case "tabNoAcquireSum":
                    opType = BackReceiptOperatingEnum.未收款回单汇总;
                    cboStipple.Visible = true;
                    lbStipple.Visible = true;
                    break;
                default:
                    opType = BackReceiptOperatingEnum.回单列表;
                    cboStipple.Visible = true;
                    lbStipple.Visible = true;
                    break;
            }
            // opType is already updated here. If resetting the index actually changes it, the
            // branch handler filters the newly chosen tab's cached list before OperatingTab
            // fetches fresh data.
            if (cboStipple.Items.Count > 0)
            {
                cboStipple.SelectedIndex = 0;
            }
            // Starts the fetch for the tab just chosen.
            OperatingTab();

        }
        /// <summary>
        /// 操作界面
        /// </summary>
        private void OperatingTab()
        {
            // Only one fetch runs at a time. If the worker is still busy, the user is told so and
            // this tab's data is not reloaded. The two totals below are still refreshed.
            if (!wdbwNoPaymentReceipt.IsBusy)
            {
                //多线程查找
                workerOpType = opType;
                wdbwNoPaymentReceipt.RunWorkerAsync(selgd);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }

            // These totals are synchronous calls on the UI thread and use only the corporation ID,
            // not the date range or any filter. So they can differ from the per-row figures shown
            // in lblCurrently and lblCurrentlyMoney.
            lblSum.Text = ReceiptBllwcf.GetUnCollectedReceiptCount(selgd.corporationID).ToString();
            // The amount is formatted with no decimal places, so 1234.6 shows as 1235.
            lblMoneySum.Text = ReceiptBllwcf.GetUnCollectedAmount(selgd.corporationID).ToString("0");
        }
        /// <summary>
        /// 逻辑处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdbwNoPaymentReceipt_DoWork(object sender, DoWorkEventArgs e)
        {
            #region 加载数据
            try
            {

                // The argument is the shared selgd instance passed to RunWorkerAsync. Only its
                // corporation ID and the receipt-list dates are read.
                ServerSearchArgs sel = (ServerSearchArgs)e.Argument;

                TaldaNia.LeasedLine.IBll.IReceiptBll ReceiptBllwcf = this.ReceiptBllwcf;
                // RunWorkerCompleted switches on workerOpType again, which is captured when the
                // worker starts, so the result is read as the list type fetched here.
                switch (workerOpType)
                {
                    case BackReceiptOperatingEnum.未收款回单:
                        // The uncollected list uses the date range of its own tab's date control.
                        // ToList makes the result a List, which GetQueryResult later relies on
                        // when it casts with "as List".
                        e.Result = ReceiptBllwcf.GetUnCollectedReceipts(sel.corporationID, null, wD_DtNoPaymentReceipt.u_DateTimeBegin, wD_DtNoPaymentReceipt.u_DateTimeEnd).ToList();
                        break;
                    case BackReceiptOperatingEnum.未收款回单汇总:
                        e.Result = ReceiptBllwcf.GetUnCollectedReceiptStatistics(sel.corporationID
                                 , null
                                 , wD_dtSummarizing.u_DateTimeBegin
                                 , wD_dtSummarizing.u_DateTimeEnd).ToList();
                        break;
                    case BackReceiptOperatingEnum.回单列表:
                        // The receipt list uses the dates copied into selgd in Load or
                        // btnBRRenovate_Click. RunWorkerCompleted turns the result into a List.
                        e.Result = ReceiptBllwcf.GetReceipts(sel.corporationID, null, sel.dtimeStart, sel.dtimeEnd);
                        break;
                }

            }
            catch (Exception)
            {
                // Any failure in the service call becomes a null result. RunWorkerCompleted shows
                // it as a network error.
                e.Result = null;
            }
            #endregion
        }   

        /// <summary>
        /// 执行完成后绑定查询结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdbwNoPaymentReceipt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result, whether from an exception or any other cause, clears only the
            // uncollected grid, whatever tab was fetched, and shows a network error.
            if (e.Result == null)
            {
                dgvNoPaymentReceipt.DataSource = null;
                MessageLanguage.ShowNetworkError();
                return;
            }

            switch (workerOpType)
            {
                case BackReceiptOperatingEnum.未收款回单:
                    #region 未收款回单
                    // The grid is cleared before rebinding.
                    dgvNoPaymentReceipt.ClearAll();
                    // bl caches the unfiltered list, so later searches and branch changes refilter
                    // it without a new fetch.
                    bl = e.Result as IList<ConsignmentBill4D>;
                    var bl1 = GetNoPaymentResutl(bl);
                    dgvNoPaymentReceipt.DataSource = TaldaNia.LeasedLine.WinForm.Business.SetDataGridViewColumn.ReceiptBillViewObject(bl1);
                    dgvNoPaymentReceipt.u_GridColumnsStyleList = TaldaNia.LeasedLine.WinForm.Business.SetDataGridViewColumn.SetUnCollectedReceipts();
                    var amount = 0;
                    for (var i = 0; i < bl1.Count; i++)
                    {
                        // lblCurrently is the sum of ReceiptMailCount over the filtered rows. For
                        // example, rows with 2, 1 and 3 show 6.
                        amount += bl1[i].ReceiptMailCount;
                    }
                    lblCurrently.Text = amount.ToString();
                    //得到统计数据
                    this.GetStatistics(bl1);

                    // Rebuilds the filter combos from the filtered rows, so they only offer
                    // parties present in the current result.
                    BoundNoSearchData(bl1);
                    #endregion

                    break;
                case BackReceiptOperatingEnum.未收款回单汇总:

                    #region 未收款回单汇总
                    // The summary is not bound from this result. The branch handler below fetches
                    // the statistics again itself and groups them for the selected branch.
                    url = e.Result as IList<UnCollectedReceipt>;
                    cboStipple_SelectedIndexChanged(null, null);
                    #endregion
                    break;
                case BackReceiptOperatingEnum.回单列表:
                    #region 回单列表
                    dgvReceipt.ClearAll();
                    // Csblist caches the full unfiltered list as a List for later client-side
                    // filtering.
                    Csblist = (e.Result as IList<ConsignmentBill4D>).ToList();
                    // The current status, party, branch and waybill filters are applied before
                    // binding, so a refresh keeps the user's filter choices.
                    var Csblist1 = GetReceiptResutl(Csblist);
                    dgvReceipt.DataSource = Csblist1.ConvertToConsignmentBillView();
                    dgvReceipt.u_GridColumnsStyleList = TaldaNia.LeasedLine.WinForm.Business.SetDataGridViewColumn.SetBackReceiptColumns();
                    BoundSearchData(Csblist1);
                    #endregion
                    break;
            }
        }

        /// <summary>
        /// 根据查询数据绑定托运方、收货方
        /// </summary>
        /// <param name="listConsignmentBill4D"></param>
        private void BoundSearchData(IList<ConsignmentBill4D> listConsignmentBill4D)
        {
            // A null list, such as before the first fetch, leaves the combos untouched.
            if (listConsignmentBill4D == null)
            {
                return;
            }
            // Only the destination-branch list is rebuilt per call. The shipper and receiver lists
            // keep entries from earlier results and grow across fetches.
            endparentbranchInfoList.Clear();
            foreach (ConsignmentBill4D consignmentbill4DEntity in listConsignmentBill4D)
            {
                //绑定托运方
                var shipper = shipperInfoList.Where(c => c.ID == consignmentbill4DEntity.Shipper.ID).FirstOrDefault();
                // Shippers are matched first by ID. An entry with a new ID whose name is already
                // listed ends the loop body for that record, so its receiver and destination
                // branch are not collected from that record either.
                if (shipper == null)
                {
                    if (shipperInfoList.Any(x => x.Name == consignmentbill4DEntity.Shipper.Name))
                    {
                        continue;
                    }
                    shipperInfoList.Add(consignmentbill4DEntity.Shipper);
                }
                //绑定收货方
                var receiver = receiverInfoList.Where(c => c.ID == consignmentbill4DEntity.Receiver.ID).FirstOrDefault();
                // Receivers follow the same ID-then-name rule. A name clash skips the destination
                // branch of this record.
                if (receiver == null)
                {
                    if (receiverInfoList.Any(x => x.Name == consignmentbill4DEntity.Receiver.Name))
                    {
                        continue;
                    }
                    receiverInfoList.Add(consignmentbill4DEntity.Receiver);
                }
                //绑定目的网点
                if (!endparentbranchInfoList.Any(c => c.ID == consignmentbill4DEntity.ParentBranchInfoIDEnd))
                {
                    endparentbranchInfoList.Add(new BranchInfo
                    {
                        ID = consignmentbill4DEntity.ParentBranchInfoIDEnd,
                        Name = consignmentbill4DEntity.ParentBranchInfoNameEnd
                    });
                }

            }
            // Pushes the rebuilt lists into the combos of whichever tab is selected.
            BindCombobox();
        }

        /// <summary>
        /// 绑定combobox
        /// </summary>
        private void BindCombobox()
        {
            //托运方前就插入一空值
            if (!shipperInfoList.Contains(emptyClientInfo))
            {
                // The blank goes first, at index 0, which is the entry btnBREmpty selects to clear
                // a filter.
                shipperInfoList.Insert(0, emptyClientInfo);
            }
            //收货方前就插入一空值
            if (!receiverInfoList.Contains(emptyClientInfo))
            {
                receiverInfoList.Insert(0, emptyClientInfo);
            }
            //目的网点插入一空值
            if (!endparentbranchInfoList.Contains(emptyBranch))
            {
                // The destination-branch list was cleared in the caller, so the blank branch is
                // reinserted on every call.
                endparentbranchInfoList.Insert(0, emptyBranch);
            }

            //表单上托运方目的网点赋值
            if (this.tab.SelectedTab == this.tabBackReceipt)
            {
                // Both tabs' combos bind copies of the same lists. Which set is bound depends on
                // the tab selected when this runs.
                this.cboWayName.DataSource = shipperInfoList.ToList();
                this.cboWayName.DisplayMember = "Name";
                this.cboWayName.ValueMember = "ID";
                this.cboReceiving.DataSource = receiverInfoList.ToList();
                this.cboReceiving.DisplayMember = "Name";
                this.cboReceiving.ValueMember = "ID";
                
                this.cboParentEndStation.DataSource = endparentbranchInfoList.ToList();
                this.cboParentEndStation.DisplayMember = "Name";
                this.cboParentEndStation.ValueMember = "ID";
            }
            else
            {
                // The uncollected tab's combos get their own copies, so rebinding one tab does not
                // change the other tab's items.
                this.NocboWayName.DataSource = shipperInfoList.ToList();
                this.NocboWayName.DisplayMember = "Name";
                this.NocboWayName.ValueMember = "ID";
                this.NocboReceiving.DataSource = receiverInfoList.ToList();
                this.NocboReceiving.DisplayMember = "Name";
                this.NocboReceiving.ValueMember = "ID";
                
                this.NocboParentEndStation.DataSource = endparentbranchInfoList.ToList();
                this.NocboParentEndStation.DisplayMember = "Name";
                this.cboParentEndStation.ValueMember = "ID";
            }
        }

        /// <summary>
        /// 根据查询数据绑定托运方、收货方
        /// </summary>
        /// <param name="listConsignmentBill4D"></param>
        private void BoundNoSearchData(IList<ConsignmentBill4D> listConsignmentBill4D)
        {
            // Mirrors BoundSearchData for the uncollected tab, with the same ID-then-name
            // duplicate rules and the same early skip on name clashes.
            if (listConsignmentBill4D == null)
            {
                return;
            }
            // Only destination branches are rebuilt. The shipper and receiver lists keep growing
            // across calls.
            endparentbranchInfoList.Clear();
            foreach (ConsignmentBill4D consignmentbill4DEntity in listConsignmentBill4D)
            {
                //绑定托运方
                var shipper = shipperInfoList.Where(c => c.ID == consignmentbill4DEntity.Shipper.ID).FirstOrDefault();
                if (shipper == null)
                {
                    if (shipperInfoList.Any(x => x.Name == consignmentbill4DEntity.Shipper.Name))
                    {
                        continue;
                    }
                    shipperInfoList.Add(consignmentbill4DEntity.Shipper);
                }
                //绑定收货方
                var receiver = receiverInfoList.Where(c => c.ID == consignmentbill4DEntity.Receiver.ID).FirstOrDefault();
                if (receiver == null)
                {
                    if (receiverInfoList.Any(x => x.Name == consignmentbill4DEntity.Receiver.Name))
                    {
                        continue;
                    }
                    receiverInfoList.Add(consignmentbill4DEntity.Receiver);
                }

                //绑定目的网点
                if (!endparentbranchInfoList.Any(c => c.ID == consignmentbill4DEntity.ParentBranchInfoIDEnd))
                {
                    endparentbranchInfoList.Add(new BranchInfo
                    {
                        ID = consignmentbill4DEntity.ParentBranchInfoIDEnd,
                        Name = consignmentbill4DEntity.ParentBranchInfoNameEnd
                    });
                }
            }
            // The combos refilled depend on the selected tab, not on which list was passed in.
            BindCombobox();
        }


        /// <summary>
        /// Refilters the cached receipt list with the current criteria without calling the service.
        /// The grid is bound by GetQueryResult according to opType.
        /// </summary>
        private void btnBRSearch_Click(object sender, EventArgs e)
        {
            // If no fetch has completed, Csblist is null. With all filters blank the null passes
            // through unchanged.
            var result = GetReceiptResutl(Csblist);

            GetQueryResult(result);
        }
        private void btnNASearch_Click(object sender, EventArgs e)
        {


            // Refilters the cached uncollected list, bl, client-side using the uncollected tab's
            // own combos.
            var result = GetNoPaymentResutl(bl);

            GetQueryResult(result);

        }
        /// <summary>
        /// 查找-回单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBRLookUp_Click(object sender, EventArgs e)
        {

            // Only an exactly empty box is rejected. Text of only spaces passes this check and is
            // trimmed to an empty search below.
            if (this.txtWayCode.Text == "")
            {
                MessageLanguage.ShowSuccess("BusinessManage_FrmBackReceipt_InputWayCode");
                return;
            }
            // Highlights grid rows whose SN column matches the typed waybill number. The data is
            // not filtered.
            dgvReceipt.SetSelectedHight("SN", this.txtWayCode.Text.Trim());
        }

        /// <summary>
        /// 查找-未收款回单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNALookUp_Click(object sender, EventArgs e)
        {
            // This check trims, but the untrimmed text is passed to the highlight call.
            if (string.IsNullOrEmpty(this.txtNAConsign.Text.Trim()))
            {
                MessageLanguage.ShowSuccess("BusinessManage_FrmBackReceipt_InputShipperName");
                return;
            }
            // Highlights rows in the uncollected grid by the ShipperContactCorp column.
            dgvNoPaymentReceipt.SetSelectedHight("ShipperContactCorp", txtNAConsign.Text);
        }

        /// <summary>
        /// 查找-未收款回单汇总
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNASLookUp_Click(object sender, EventArgs e)
        {
            // The summary grid is searched by its Shipper column.
            if (this.txtNASConsign.Text == "")
            {
                MessageLanguage.ShowSuccess("BusinessManage_FrmBackReceipt_InputShipperName");
                return;
            }
            dgvSummarizing.SetSelectedHight("Shipper", this.txtNASConsign.Text);
        }
        /// <summary>
        /// 绑定查询结果
        /// </summary>
        /// <param name="result"></param>
        void GetQueryResult(Object result)
        {
            // Dispatches on opType, the tab currently selected, not on the type of result. Callers
            // must pass a List of ConsignmentBill4D for the two list tabs and a list of
            // UnCollectedReceipt for the summary.
            switch (opType)
            {
                case BackReceiptOperatingEnum.未收款回单:
                    this.dgvNoPaymentReceipt.ClearAll();

                    // The "as" cast holds because the cache and every filter step are produced
                    // with ToList.
                    var blll = result as List<ConsignmentBill4D>;
                    this.dgvNoPaymentReceipt.DataSource = TaldaNia.LeasedLine.WinForm.Business.SetDataGridViewColumn.ReceiptBillViewObject(blll);
                    dgvNoPaymentReceipt.u_GridColumnsStyleList = TaldaNia.LeasedLine.WinForm.Business.SetDataGridViewColumn.SetUnCollectedReceipts();

                    int amount = 0;

                    for (int i = 0; i < blll.Count; i++)
                    {
                        // Same ReceiptMailCount total as after a fetch, recomputed for the
                        // filtered rows.
                        amount += blll[i].ReceiptMailCount;
                    }
                    lblCurrently.Text = amount.ToString();
                    GetStatistics(blll);
                    break;
                case BackReceiptOperatingEnum.未收款回单汇总:
                    this.dgvSummarizing.ClearAll();
                    // The summary rows are wrapped in a SortableBindingList before binding.
                    SortableBindingList<TaldaNia.LeasedLine.Ent.UnCollectedReceipt> ucr = new SortableBindingList<TaldaNia.LeasedLine.Ent.UnCollectedReceipt>(result as IList<TaldaNia.LeasedLine.Ent.UnCollectedReceipt>);
                    dgvSummarizing.DataSource = ucr;
                    dgvSummarizing.u_GridColumnsStyleList = TaldaNia.LeasedLine.WinForm.Business.SetDataGridViewColumn.SetUnCollectedReceipt();
                    break;
                default:
                    this.dgvReceipt.ClearAll();
                    // A direct cast: a non-List argument would throw here. Both the cache and
                    // every filter step produce a List.
                    dgvReceipt.DataSource = ((List<ConsignmentBill4D>)result).ConvertToConsignmentBillView();
                    dgvReceipt.u_GridColumnsStyleList = TaldaNia.LeasedLine.WinForm.Business.SetDataGridViewColumn.SetBackReceiptColumns();
                    break;
            }
        }
        /// <summary>
        /// 结果统计
        /// </summary>
        private void GetStatistics(IList<ConsignmentBill4D> bl)
        {
            // Clears the label before the total is recalculated.
            this.lblCurrentlyMoney.Text = "";

            decimal totalMoney = 0;

            // The total is read back from the UncollectedTotal cell of each bound row, not from
            // the list passed in, so it always matches what the grid shows.
            for (int i = 0; i < dgvNoPaymentReceipt.Rows.Count; i++)
            {

                // Convert.ToDecimal turns a null cell into 0. For example, cells 120, 0 and 80.5
                // total 200.5, which shows as "201" with the "0" format.
                totalMoney += Convert.ToDecimal(dgvNoPaymentReceipt.Rows[i].Cells["UncollectedTotal"].Value);
            }
            this.lblCurrentlyMoney.Text = totalMoney.ToString("0");
        }
        private void btnBRRenovate_Click(object sender, EventArgs e)
        {
            // Clears the lookup box. GetReceiptResutl also filters on this box, so an old value
            // would otherwise narrow the refreshed list.
            this.txtWayCode.Text = "";

            // Only this refresh copies the receipt-list date range into selgd, which DoWork uses
            // for the receipt query.
            selgd.dtimeEnd = wD_DateTimeBackReceipt.u_DateTimeEnd;
            selgd.dtimeStart = wD_DateTimeBackReceipt.u_DateTimeBegin;
            selgd.corporationID = AppContext.User.CorporationID;
            //操作类型回单列表
            opType = BackReceiptOperatingEnum.回单列表;
            OperatingTab();

        }
        private void btnNARenovate_Click(object sender, EventArgs e)
        {
            // The uncollected tab's dates are read straight from its date control in DoWork, so
            // only the lookup text needs clearing.
            this.txtNAConsign.Text = "";
            OperatingTab();
        }

        private void btnNASRenovate_Click(object sender, EventArgs e)
        {
            // Clearing the shipper box also removes the shipper filter that the summary grouping
            // applies.
            this.txtNASConsign.Text = "";
            OperatingTab();
        }
        /// <summary>
        /// 导出。回单管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBRExport_Click(object sender, EventArgs e)
        {
            // Exports whatever the grid currently shows. The file name is the prefix followed by
            // today's date as yyyyMMdd.
            ExcelHelper.ExportExcel(string.Format("回单{0}", DateTime.Now.ToString("yyyyMMdd")), dgvReceipt);
        }

        /// <summary>
        /// 导出。未收款回单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNAExport_Click(object sender, EventArgs e)
        {
            // Same export for the uncollected grid.
            ExcelHelper.ExportExcel(string.Format("未收款回单{0}", DateTime.Now.ToString("yyyyMMdd")), dgvNoPaymentReceipt);
        }
        /// <summary>
        /// 导出。未收款回单汇总
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNASExport_Click(object sender, EventArgs e)
        {
            // Same export for the summary grid.
            ExcelHelper.ExportExcel(string.Format("未收款回单汇总{0}", DateTime.Now.ToString("yyyyMMdd")), dgvSummarizing);
        }

        /// <summary>
        /// Runs on every branch change, and is also called directly after a summary fetch and
        /// before summary printing. Branch filtering itself happens inside the filter methods via
        /// cboStipple.
        /// </summary>
        private void cboStipple_SelectedIndexChanged(object sender, EventArgs e)
        {
            IList<ConsignmentBill4D> Result;
            IList<ConsignmentBill4D> Re;
            IReceiptBll WcfResult;
            List<UnCollectedReceipt> res;

            // "全部" means no branch filter. An empty text skips rebinding the grid.
            string parentBranch = this.cboStipple.Text;//绑定网点名称
            switch (opType)
            {
                case BackReceiptOperatingEnum.回单列表:
                    // Filters the cached receipt list, including the branch ID filter, and rebinds
                    // the grid only when a branch name is present and the cache exists.
                    Result = GetReceiptResutl(Csblist);
                    if (!string.IsNullOrEmpty(parentBranch) && Result != null)
                    {
                        GetQueryResult(Result);
                    }
                    lblStar.Text = parentBranch;
                    // BoundSearchData returns at once on null, so this is harmless before the
                    // first fetch.
                    BoundSearchData(Result);
                    break;
                case BackReceiptOperatingEnum.未收款回单:
                    // Same flow for the uncollected tab, using its cached list bl.
                    Re = GetNoPaymentResutl(bl);
                    if (!string.IsNullOrEmpty(parentBranch) && Re != null)
                    {
                        GetQueryResult(Re);
                    }
                    lblWStar.Text = parentBranch;
                    //得到统计数据
                    this.GetStatistics(Re);
                    BoundNoSearchData(Re);
                    break;
                case BackReceiptOperatingEnum.未收款回单汇总:
                    WcfResult = ReceiptBllwcf;
                    // Summary data is fetched synchronously on each call, using the summary tab's
                    // own date range.
                    crelist = WcfResult.GetUnCollectedReceiptStatistics(AppContext.User.CorporationID, null, wD_dtSummarizing.u_DateTimeBegin, wD_dtSummarizing.u_DateTimeEnd).ToList();
                    if (!string.IsNullOrEmpty(parentBranch) && crelist != null)
                    {
                        if (parentBranch != "全部")
                        {//下拉列表中的网点
                            // A branch is matched by name containment on the start branch name.
                            // Distinct then keeps the first record for each shipper and contact
                            // pair.
                            this.sumresult = crelist.Where(d => d.ParentBranchInfoNameStart.Contains(parentBranch)).ToList();//进行匹配，返回匹配到的记录
                            sumresult = sumresult.Distinct(new UnCollectedReceiptComparer()).ToList();//去掉托运方、联系人重复的值
                            foreach (var item in sumresult)//item表示匹配网点的所有记录
                            {
                                // The kept record is overwritten in place with totals over the
                                // whole fetch for the same shipper, contact and start branch ID.
                                // For example, rows of 100 and 50 money with 2 and 1 receipts
                                // become one row of 150 and 3.
                                item.UnCollectedMoney = crelist.Sum(s => s.Shipper == item.Shipper && s.Contacter == item.Contacter && s.ParentBranchInfoIDStart == item.ParentBranchInfoIDStart ? s.UnCollectedMoney : 0);//未收款
                                item.Amount = crelist.Sum(s => s.Shipper == item.Shipper && s.Contacter == item.Contacter && s.ParentBranchInfoIDStart == item.ParentBranchInfoIDStart ? s.Amount : 0);// 票数
                            }
                        }
                        else
                        {
                            // For "全部", records are grouped by shipper and contact across all
                            // branches. The sums below add every branch's rows into one row per
                            // pair.
                            sumresult = crelist.Distinct(new UnCollectedReceiptComparer()).ToList();//去掉托运方、联系人重复的值,全部网点
                            foreach (var item in sumresult)//item表示匹配网点的所有记录
                            {
                                item.UnCollectedMoney = crelist.Sum(s => s.Shipper == item.Shipper && s.Contacter == item.Contacter ? s.UnCollectedMoney : 0);
                                item.Amount = crelist.Sum(s => s.Shipper == item.Shipper && s.Contacter == item.Contacter ? s.Amount : 0);
                            }
                        }
                        // An optional shipper substring from the summary search box narrows the
                        // grouped rows before binding.
                        if (!string.IsNullOrEmpty(this.txtNASConsign.Text))
                        {
                            res = sumresult.Where(d => d.Shipper.Contains(this.txtNASConsign.Text)).ToList();
                            GetQueryResult(res);
                        }
                        else
                        {
                            GetQueryResult(sumresult);
                        }
                        lblZStar.Text = parentBranch;
                    }
                    break;
            }
        }
        /// <summary>
        /// 未收款回单汇总 ，唯一性，当两条记录的托运方，联系人都相同时，且起始网点相同时，就把这两条记录当成一条来处理
        /// </summary>
        public class UnCollectedParentBranchInfoNameStart : IEqualityComparer<UnCollectedReceipt>
        {

            /// <summary>
            /// Treats two summary rows as one when shipper, contact and start branch name all match
            /// with ordinal string equality.
            /// </summary>
            public bool Equals(UnCollectedReceipt x, UnCollectedReceipt y)
            {
                if (x.Shipper == y.Shipper && x.Contacter == y.Contacter && x.ParentBranchInfoNameStart == y.ParentBranchInfoNameStart)
                {
                    return true;
                }
                return false;
            }

            public int GetHashCode(UnCollectedReceipt obj)
            {
                // Every row hashes to 0, so Distinct compares rows pairwise with Equals, and rows
                // that Equals treats as equal always share a hash.
                return 0;
            }
        }
        /// <summary>
        /// 未收款回单汇总 ，唯一性，当两条记录的托运方，联系人都相同时，就把这两条记录当成一条来处理
        /// </summary>
        public class UnCollectedReceiptComparer : IEqualityComparer<UnCollectedReceipt>
        {

            /// <summary>
            /// Groups summary rows by shipper and contact only, ignoring branch. It is used by the
            /// summary branch handler before totals are summed.
            /// </summary>
            public bool Equals(UnCollectedReceipt x, UnCollectedReceipt y)
            {
                if (x.Shipper == y.Shipper && x.Contacter == y.Contacter)
                {
                    return true;
                }
                return false;
            }

            public int GetHashCode(UnCollectedReceipt obj)
            {
                // A constant hash puts every row in one bucket, so Distinct decides by Equals
                // alone.
                return 0;
            }
        }
        /// <summary>
        /// 清空查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBREmpty_Click(object sender, EventArgs e)
        {
            // Index 0 of each combo is the blank entry inserted by BindCombobox or the designer.
            // Selecting it empties the text the filters read.
            if (cboReceiptType.Items.Count > 0)
            {
                cboReceiptType.SelectedIndex = 0;
            }
            if (cboWayName.Items.Count > 0)
            {
                cboWayName.SelectedIndex = 0;
            }
            else
            {
                // When the combo has no items yet, the text is cleared directly so the filter sees
                // an empty string.
                cboWayName.Text = "";
            }
            if (cboReceiving.Items.Count > 0)
            {
                cboReceiving.SelectedIndex = 0;
            }
            else
            {
                cboReceiving.Text = "";
            }
            if (this.cboParentEndStation.Items.Count > 0)
            {
                this.cboParentEndStation.SelectedIndex = 0;
            }
            else
            { 
                this.cboParentEndStation.Text = "";
            }
        }

        /// <summary>
        /// 清空查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNAEmpty_Click(object sender, EventArgs e)
        {
            // The receipt-type combo is a drop-down list, so index 0, the blank item, is what
            // actually clears it.
            this.NocboReceiptType.Text = "";
            if (this.NocboReceiptType.Items.Count > 0)
            {
                this.NocboReceiptType.SelectedIndex = 0;
            }
            // The party and branch combos are cleared by text only. The filters read Text, so an
            // empty text disables them.
            this.NocboWayName.Text = "";
            this.NocboReceiving.Text = "";
            this.NocboParentEndStation.Text = "";
        }
        /// <summary>
        /// 回单检索
        /// </summary>
        /// <param name="cmb"></param>
        /// <returns></returns>
        private IList<TaldaNia.LeasedLine.Ent.ConsignmentBill4D> GetReceiptResutl(IList<ConsignmentBill4D> cmb)
        {
            // Filters run in sequence, each narrowing the previous result with ToList: status,
            // shipper, receiver, destination branch, waybill number, then start branch.
            IList<TaldaNia.LeasedLine.Ent.ConsignmentBill4D> result = cmb;

            //回单类型
            switch (this.cboReceiptType.SelectedIndex)
            {
                // Index 1 keeps bills with neither an arrival time nor a return time at the
                // destination branch.
                case 1://目的网点未收到
                    result = result.Where(d => d.TransportReTime.Equals(null) && d.TransportTakeTime.Equals(null)).ToList();
                    break;
                case 2://目的网点已收到
                    // Index 2 keeps bills where either destination time is set, the complement of
                    // index 1.
                    result = result.Where(d => d.TransportReTime != null || d.TransportTakeTime != null).ToList();
                    break;
                case 3://起始网点已收到
                    // Index 3 keeps bills where the start branch has recorded receiving the
                    // receipt.
                    result = result.Where(d => d.ReceiptMailReTime != null).ToList();
                    break;
                case 4://客户已取走
                    // Index 4 keeps bills with a customer pickup time.
                    result = result.Where(d => d.ReceiptMailTakeTime != null).ToList();
                    break;
                default:
                    break;
            }

            //托运方
            string strWayName = this.cboWayName.Text.Trim().ToString();
            if (strWayName != "")
            {
                // The shipper filter is a case-sensitive substring match, so typing "Steel" keeps
                // both "Steel Co" and "East Steel".
                result = result.Where(d => d.ShipperContactCorp.Contains(strWayName)).ToList();
            }
            //收货方
            string strReceiving = this.cboReceiving.Text.Trim().ToString();
            if (strReceiving != "")
            {
                result = result.Where(d => d.ReceiverContactCorp.Contains(strReceiving)).ToList();
            }
            //目的网点
            string ParentEndStation = this.cboParentEndStation.Text.Trim().ToString();
            if (ParentEndStation != "")
            {
                // The destination filter matches by name substring, not by the branch ID the combo
                // is bound to.
                result = result.Where(d => d.ParentBranchInfoNameEnd.Contains(ParentEndStation)).ToList();
            }
            //运单号
            string strWayCode = this.txtWayCode.Text.Trim();
            if (!string.IsNullOrEmpty(strWayCode))
            {
                // The waybill box also acts as a filter here, not just a highlight, so a leftover
                // value narrows every later search.
                result = result.Where(d => d.SN.Contains(strWayCode)).ToList();
            }

            if (!string.IsNullOrEmpty(this.cboStipple.Text) && result != null)
            {
                if (cboStipple.Text != "全部")//当不选择全部时，拿出所属网点带出的数据
                {
                    // Bills are kept only when their start branch ID equals the Guid selected in
                    // cboStipple. The branch check is skipped for "全部", whose ID is Guid.Empty.
                    result = result.Where(d => d.ParentBranchInfoIDStart == (Guid)cboStipple.SelectedValue).ToList();//根据网点ID筛选数据
                }
            }
            return result;
        }/// <summary>
         /// 未收回单检索
         /// </summary>
         /// <param name="cmb"></param>
         /// <returns></returns>
        private IList<TaldaNia.LeasedLine.Ent.ConsignmentBill4D> GetNoPaymentResutl(IList<ConsignmentBill4D> cmb)
        {
            // Same pipeline as GetReceiptResutl, using the uncollected tab's combos and without a
            // waybill-number step.
            IList<TaldaNia.LeasedLine.Ent.ConsignmentBill4D> result = cmb;

            //回单类型
            switch (this.NocboReceiptType.SelectedIndex)
            {
                case 1://目的网点未收到
                    result = result.Where(d => d.TransportReTime.Equals(null) && d.TransportTakeTime.Equals(null)).ToList();
                    break;
                case 2://目的网点已收到
                    result = result.Where(d => d.TransportReTime != null || d.TransportTakeTime != null).ToList();
                    break;
                case 3://起始网点已收到
                    result = result.Where(d => d.ReceiptMailReTime != null).ToList();
                    break;
                case 4://客户已取走
                    result = result.Where(d => d.ReceiptMailTakeTime != null).ToList();
                    break;
                default:
                    break;
            }


            //收货方
            string strReceiving = this.NocboReceiving.Text.ToString().Trim();
            if (strReceiving != "")
            {
                result = result.Where(d => d.ReceiverContactCorp.Contains(strReceiving)).ToList();
            }
            //目的网点
            string ParentEndStation = this.NocboParentEndStation.Text.ToString().Trim();
            if (ParentEndStation != "")
            {
                result = result.Where(d => d.ParentBranchInfoNameEnd.Contains(ParentEndStation)).ToList();
            }
            //托运方
            string strWayCode = this.NocboWayName.Text.Trim();
            // The shipper filter is applied last here, after the receiver and destination filters.
            if (!string.IsNullOrEmpty(strWayCode))
            {
                result = result.Where(d => d.ShipperContactCorp.Contains(strWayCode)).ToList();
            }

            if (!string.IsNullOrEmpty(this.cboStipple.Text) && result != null)
            {
                if (cboStipple.Text != "全部")//当不选择全部时，拿出所属网点带出的数据
                {
                    // Same start-branch ID filter as for the receipt list.
                    result = result.Where(d => d.ParentBranchInfoIDStart == (Guid)cboStipple.SelectedValue).ToList();//根据网点ID筛选数据
                }
            }
            return result;
        }
        /// <summary>
        ///汇总检索
        /// </summary>
        /// <param name="ucr"></param>
        /// <returns></returns>
        private IList<TaldaNia.LeasedLine.Ent.UnCollectedReceipt> GetSumReceiptResutl(IList<UnCollectedReceipt> ucr)
        {
            // Applies only the start-branch ID filter to summary rows. A null input or an empty
            // branch text returns the input unchanged.
            IList<TaldaNia.LeasedLine.Ent.UnCollectedReceipt> result = ucr;

            if (!string.IsNullOrEmpty(this.cboStipple.Text) && result != null)
            {
                if (cboStipple.Text != "全部")//当不选择全部时，拿出所属网点带出的数据
                {
                    result = result.Where(d => d.ParentBranchInfoIDStart == (Guid)cboStipple.SelectedValue).ToList();//根据网点ID筛选数据
                }
            }
            return result;
        }
        #region 打印

        private void btnBRPrint_Click(object sender, EventArgs e)
        {

            DataTable dt = new DataTable();
            DataColumn dc1 = new DataColumn();
            dc1.ColumnName = "BranchInfoNameStart";
            dc1.Caption = "起始网点";
            dt.Columns.Add(dc1);

            DataColumn dc2 = new DataColumn();
            dc2.ColumnName = "BranchInfoNameEnd";
            dc2.Caption = "目的网点";
            dt.Columns.Add(dc2);

            DataColumn dc3 = new DataColumn();
            dc3.ColumnName = "Time";
            dc3.Caption = "托运日期";
            dt.Columns.Add(dc3);

            DataColumn dc4 = new DataColumn();
            dc4.ColumnName = "SN";
            dc4.Caption = "运单号码";
            dt.Columns.Add(dc4);

            DataColumn dc5 = new DataColumn();
            dc5.ColumnName = "ShipperContactCorp";
            dc5.Caption = "托运方";
            dt.Columns.Add(dc5);

            DataColumn dc6 = new DataColumn();
            dc6.ColumnName = "ShipperContactName";
            dc6.Caption = "联系人";
            dt.Columns.Add(dc6);

            DataColumn dc7 = new DataColumn();
            dc7.ColumnName = "ReceiptMailCount";
            dc7.Caption = "回单数";
            dt.Columns.Add(dc7);

            DataColumn dc8 = new DataColumn();
            dc8.ColumnName = "ReceiptCount";
            dc8.Caption = "收条数";
            dt.Columns.Add(dc8);

            DataColumn dc9 = new DataColumn();
            dc9.ColumnName = "TransportReTime";
            dc9.Caption = "目的网点到站日期";
            dt.Columns.Add(dc9);

            DataColumn dc10 = new DataColumn();
            dc10.ColumnName = "TransportTakeTime";
            dc10.Caption = "目的网点返回日期";
            dt.Columns.Add(dc10);

            DataColumn dc11 = new DataColumn();
            dc11.ColumnName = "ReceiptMailReTime";
            dc11.Caption = "起始网点收到日期";
            dt.Columns.Add(dc11);

            DataColumn dc12 = new DataColumn();
            dc12.ColumnName = "ReceiptMailTakeTime";
            dc12.Caption = "客户取走日期";
            dt.Columns.Add(dc12);

            DataColumn dc13 = new DataColumn();
            dc13.ColumnName = "NameOne";
            dc13.Caption = "货物名";
            dt.Columns.Add(dc13);

            DataColumn dc14 = new DataColumn();
            dc14.ColumnName = "WeightOne";
            dc14.Caption = "重量";
            dt.Columns.Add(dc14);

            DataColumn dc15 = new DataColumn();
            dc15.ColumnName = "SizeOne";
            dc15.Caption = "体积";
            dt.Columns.Add(dc15);

            DataColumn dc16 = new DataColumn();
            dc16.ColumnName = "AmountOne";
            dc16.Caption = "数量";
            dt.Columns.Add(dc16);

            DataColumn dc17 = new DataColumn();
            dc17.ColumnName = "NameTwo";
            dc17.Caption = "货物名";
            dt.Columns.Add(dc17);

            DataColumn dc18 = new DataColumn();
            dc18.ColumnName = "WeightTwo";
            dc18.Caption = "重量";
            dt.Columns.Add(dc18);

            DataColumn dc19 = new DataColumn();
            dc19.ColumnName = "SizeTwo";
            dc19.Caption = "体积";
            dt.Columns.Add(dc19);

            DataColumn dc20 = new DataColumn();
            dc20.ColumnName = "AmountTwo";
            dc20.Caption = "数量";
            dt.Columns.Add(dc20);

            DataColumn dc21 = new DataColumn();
            dc21.ColumnName = "ShipperContactTel";
            dc21.Caption = "托运方电话";
            dt.Columns.Add(dc21);

            DataColumn dc22 = new DataColumn();
            dc22.ColumnName = "ShipperContactMobile";
            dc22.Caption = "托运方手机";
            dt.Columns.Add(dc22);

            DataColumn dc23 = new DataColumn();
            dc23.ColumnName = "ShipperContactAddress";
            dc23.Caption = "托运方地址";
            dt.Columns.Add(dc23);

            DataColumn dc24 = new DataColumn();
            dc24.ColumnName = "ReceiverContactCorp";
            dc24.Caption = "收货方";
            dt.Columns.Add(dc24);

            DataColumn dc25 = new DataColumn();
            dc25.ColumnName = "ReceiverContactName";
            dc25.Caption = "收货方联系人";
            dt.Columns.Add(dc25);

            DataColumn dc26 = new DataColumn();
            dc26.ColumnName = "ReceiverContactTel";
            dc26.Caption = "收货方电话";
            dt.Columns.Add(dc26);

            DataColumn dc27 = new DataColumn();
            dc27.ColumnName = "ReceiverContactMobile";
            dc27.Caption = "收货方手机";
            dt.Columns.Add(dc27);

            DataColumn dc28 = new DataColumn();
            dc28.ColumnName = "ReceiverContactAddress";
            dc28.Caption = "收货方地址";
            dt.Columns.Add(dc28);

            dt.Columns.Add("公司名称");
            dt.Columns.Add("标题");
            //得到过滤后的数据
            ConsignmentBill4D enty = new ConsignmentBill4D();
            var p = GetReceiptResutl(Csblist);
            if (p.Count > 0)
            {
                for (int i = 0; i < p.Count; i++)
                {
                    enty = p[i];
                    DataRow dr = dt.NewRow();

                    dr["BranchInfoNameStart"] = enty.BranchInfoNameStart;
                    dr["BranchInfoNameEnd"] = enty.BranchInfoNameEnd;
                    dr["Time"] = enty.Time.ToString("yyyy-MM-dd");
                    dr["SN"] = enty.SN;
                    dr["ShipperContactCorp"] = enty.ShipperContactCorp;
                    dr["ShipperContactName"] = enty.ShipperContactName;
                    dr["ReceiptMailCount"] = enty.ReceiptMailCount;
                    dr["ReceiptCount"] = enty.ReceiptCount;
                    dr["TransportReTime"] = enty.TransportReTime;
                    dr["TransportTakeTime"] = enty.TransportTakeTime;
                    dr["ReceiptMailReTime"] = enty.ReceiptMailReTime;
                    dr["ReceiptMailTakeTime"] = enty.ReceiptMailTakeTime;
                    dr["NameOne"] = enty.Goods[0].Name;
                    dr["WeightOne"] = enty.Goods[0].Weight.ToString("0");
                    dr["SizeOne"] = enty.Goods[0].Size.ToString("0.0");
                    dr["AmountOne"] = enty.Goods[0].Amount.ToString("0");
                    dr["NameTwo"] = enty.Goods[1].Name;
                    dr["WeightTwo"] = enty.Goods[1].Weight.ToString("0");
                    dr["SizeTwo"] = enty.Goods[1].Size.ToString("0.0");
                    dr["AmountTwo"] = enty.Goods[1].Amount.ToString("0");
                    dr["ShipperContactTel"] = enty.ShipperContactTel;
                    dr["ShipperContactMobile"] = enty.ShipperContactMobile;
                    dr["ShipperContactAddress"] = enty.ShipperContactAddress;
                    dr["ReceiverContactCorp"] = enty.ReceiverContactCorp;
                    dr["ReceiverContactName"] = enty.ReceiverContactName;
                    dr["ReceiverContactTel"] = enty.ReceiverContactTel;
                    dr["ReceiverContactMobile"] = enty.ReceiverContactMobile;
                    dr["ReceiverContactAddress"] = enty.ReceiverContactAddress;
                    dr["公司名称"] = lblBRCompanyName.Text;
                    dr["标题"] = this.lbname.Text;
                    dt.Rows.Add(dr);
                }
            }

        }


        private void btnNAPrint_Click(object sender, EventArgs e)
        {

            DataTable dt = new DataTable();
            DataColumn dc1 = new DataColumn();
            dc1.ColumnName = "BranchInfoNameStart";
            dc1.Caption = "起始网点";
            dt.Columns.Add(dc1);

            DataColumn dc2 = new DataColumn();
            dc2.ColumnName = "BranchInfoNameEnd";
            dc2.Caption = "目的网点";
            dt.Columns.Add(dc2);

            DataColumn dc3 = new DataColumn();
            dc3.ColumnName = "Time";
            dc3.Caption = "托运日期";
            dt.Columns.Add(dc3);

            DataColumn dc4 = new DataColumn();
            dc4.ColumnName = "SN";
            dc4.Caption = "运单号码";
            dt.Columns.Add(dc4);

            DataColumn dc5 = new DataColumn();
            dc5.ColumnName = "ShipperContactCorp";
            dc5.Caption = "托运方";
            dt.Columns.Add(dc5);

            DataColumn dc6 = new DataColumn();
            dc6.ColumnName = "ShipperContactName";
            dc6.Caption = "联系人";
            dt.Columns.Add(dc6);

            DataColumn dc25 = new DataColumn();
            dc25.ColumnName = "ShipperContactTel";
            dc25.Caption = "托运方电话";
            dt.Columns.Add(dc25);

            DataColumn dc26 = new DataColumn();
            dc26.ColumnName = "ShipperContactMobile";
            dc26.Caption = "托运方手机";
            dt.Columns.Add(dc26);

            DataColumn dc27 = new DataColumn();
            dc27.ColumnName = "ShipperContactAddress";
            dc27.Caption = "托运方地址";
            dt.Columns.Add(dc27);

            DataColumn dc7 = new DataColumn();
            dc7.ColumnName = "ReceiptMailCount";
            dc7.Caption = "回单数";
            dt.Columns.Add(dc7);

            DataColumn dc8 = new DataColumn();
            dc8.ColumnName = "ReceiptCount";
            dc8.Caption = "收条数";
            dt.Columns.Add(dc8);

            DataColumn dc9 = new DataColumn();
            dc9.ColumnName = "ReceivableTotal";
            dc9.Caption = "费用合计";
            dt.Columns.Add(dc9);

            DataColumn dc10 = new DataColumn();
            dc10.ColumnName = "ReceiveTotal";
            dc10.Caption = "已收";
            dt.Columns.Add(dc10);

            DataColumn dc11 = new DataColumn();
            dc11.ColumnName = "UncollectedTotal";
            dc11.Caption = "未收";
            dt.Columns.Add(dc11);



            DataColumn dc12 = new DataColumn();
            dc12.ColumnName = "NameOne";
            dc12.Caption = "货物名";
            dt.Columns.Add(dc12);

            DataColumn dc13 = new DataColumn();
            dc13.ColumnName = "WeightOne";
            dc13.Caption = "重量";
            dt.Columns.Add(dc13);

            DataColumn dc14 = new DataColumn();
            dc14.ColumnName = "SizeOne";
            dc14.Caption = "体积";
            dt.Columns.Add(dc14);

            DataColumn dc15 = new DataColumn();
            dc15.ColumnName = "AmountOne";
            dc15.Caption = "数量";
            dt.Columns.Add(dc15);

            DataColumn dc16 = new DataColumn();
            dc16.ColumnName = "NameTwo";
            dc16.Caption = "货物名";
            dt.Columns.Add(dc16);

            DataColumn dc17 = new DataColumn();
            dc17.ColumnName = "WeightTwo";
            dc17.Caption = "重量";
            dt.Columns.Add(dc17);

            DataColumn dc18 = new DataColumn();
            dc18.ColumnName = "SizeTwo";
            dc18.Caption = "体积";
            dt.Columns.Add(dc18);

            DataColumn dc19 = new DataColumn();
            dc19.ColumnName = "AmountTwo";
            dc19.Caption = "数量";
            dt.Columns.Add(dc19);
            DataColumn dc24 = new DataColumn();
            dc24.ColumnName = "ReceiverContactAddress";
            dc24.Caption = "收货方地址";
            dt.Columns.Add(dc24);

            DataColumn dc28 = new DataColumn();
            dc28.ColumnName = "ReceiptMailReTime";
            dc28.Caption = "生成日期";
            dt.Columns.Add(dc28);

            dt.Columns.Add("公司名称");
            dt.Columns.Add("标题");
            //得到过滤后的数据
            ReceiptBillViewObject rbo = new ReceiptBillViewObject();
            var p = TaldaNia.LeasedLine.WinForm.Business.SetDataGridViewColumn.ReceiptBillViewObject(GetNoPaymentResutl(bl));
            if (p.Count > 0)
            {
                for (int i = 0; i < p.Count; i++)
                {
                    rbo = p[i];
                    DataRow dr = dt.NewRow();

                    dr["BranchInfoNameStart"] = rbo.BranchInfoNameStart;
                    dr["BranchInfoNameEnd"] = rbo.BranchInfoNameEnd;
                    dr["Time"] = rbo.Time.ToString("yyyy-MM-dd");
                    dr["SN"] = rbo.SN;
                    dr["ShipperContactCorp"] = rbo.ShipperContactCorp;
                    dr["ShipperContactName"] = rbo.ShipperContactName;
                    dr["ShipperContactTel"] = rbo.ShipperContactTel;
                    dr["ShipperContactMobile"] = rbo.ShipperContactMobile;
                    dr["ShipperContactAddress"] = rbo.ShipperContactAddress;
                    dr["ReceiptMailCount"] = rbo.ReceiptMailCount;
                    dr["ReceiptCount"] = rbo.ReceiptCount;
                    dr["ReceivableTotal"] = rbo.ReceivableTotal.ToString("0");
                    dr["ReceiveTotal"] = rbo.ReceiveTotal.ToString("0");
                    dr["UncollectedTotal"] = rbo.UncollectedTotal.ToString("0");
                    dr["NameOne"] = rbo.NameOne;
                    dr["WeightOne"] = rbo.WeightOne.ToString("0");
                    dr["SizeOne"] = rbo.SizeOne.ToString("0.0");
                    dr["AmountOne"] = rbo.AmountOne.ToString("0");
                    dr["NameTwo"] = rbo.NameTwo;
                    dr["WeightTwo"] = rbo.WeightTwo.ToString("0");
                    dr["SizeTwo"] = rbo.SizeTwo.ToString("0.0");
                    dr["AmountTwo"] = rbo.AmountTwo.ToString("0");
                    dr["ReceiverContactAddress"] = rbo.ReceiverContactAddress;
                    dr["ReceiptMailReTime"] = rbo.ReceiptMailReTime;
                    dr["公司名称"] = lblNACompanyName.Text;
                    dr["标题"] = this.lblNoTitle.Text;
                    dt.Rows.Add(dr);
                }
            }
        }

        private void btnNASPrint_Click(object sender, EventArgs e)
        {

            DataTable dt = new DataTable();
            DataColumn dc1 = new DataColumn();
            dc1.ColumnName = "Shipper";
            dc1.Caption = "托运方";
            dt.Columns.Add(dc1);

            DataColumn dc2 = new DataColumn();
            dc2.ColumnName = "Contacter";
            dc2.Caption = "联系人";
            dt.Columns.Add(dc2);

            DataColumn dc3 = new DataColumn();
            dc3.ColumnName = "Amount";
            dc3.Caption = "回单数";
            dt.Columns.Add(dc3);

            DataColumn dc4 = new DataColumn();
            dc4.ColumnName = "UnCollectedMoney";
            dc4.Caption = "未收款合计";
            dt.Columns.Add(dc4);

            DataColumn dc5 = new DataColumn();
            dc5.ColumnName = "StartDate";
            dc5.Caption = "最早托运日期";
            dt.Columns.Add(dc5);

            dt.Columns.Add("公司名称");
            dt.Columns.Add("标题");
            cboStipple_SelectedIndexChanged(null, null);
            var p = sumresult;//得到过滤后的数据
            UnCollectedReceipt enty = new UnCollectedReceipt();
            SortableBindingList<UnCollectedReceipt> a = new SortableBindingList<UnCollectedReceipt>(p);
            if (a.Count > 0)
            {
                for (int i = 0; i < a.Count; i++)
                {
                    enty = a[i];
                    DataRow dr = dt.NewRow();
                    dr["Shipper"] = enty.Shipper;
                    dr["Contacter"] = enty.Contacter;
                    dr["Amount"] = enty.Amount;
                    dr["UnCollectedMoney"] = enty.UnCollectedMoney.ToString("0");
                    dr["StartDate"] = enty.StartDate.ToString("yyyy-MM-dd");
                    dr["公司名称"] = lblNASCompanyName.Text;
                    dr["标题"] = this.lblSumTitle.Text;
                    dt.Rows.Add(dr);
                }
            }

        }

        #endregion



        private void GetSites(string st)
        {
            IList<TaldaNia.LeasedLine.Ent.ConsignmentBill4D> Result;
            IList<TaldaNia.LeasedLine.Ent.ConsignmentBill4D> Re;
            IReceiptBll WcfResult;
            List<UnCollectedReceipt> res;
            switch (opType)
            {
                case BackReceiptOperatingEnum.回单列表:
                    Result = GetReceiptResutl(Csblist);
                    if (!string.IsNullOrEmpty(st) && Result != null)
                    {
                        GetQueryResult(Result);
                    }
                    BoundSearchData(Result);
                    break;
                case BackReceiptOperatingEnum.未收款回单:
                    Re = GetNoPaymentResutl(bl);
                    if (!string.IsNullOrEmpty(st) && Re != null)
                    {
                        GetQueryResult(Re);
                    }
                    //得到统计数据
                    this.GetStatistics(Re);

                    BoundNoSearchData(Re);
                    break;
                case BackReceiptOperatingEnum.未收款回单汇总:
                    WcfResult = ReceiptBllwcf;
                    crelist = WcfResult.GetUnCollectedReceiptStatistics(AppContext.User.CorporationID, null, wD_dtSummarizing.u_DateTimeBegin, wD_dtSummarizing.u_DateTimeEnd).ToList();
                    if (!string.IsNullOrEmpty(st) && crelist != null)
                    {
                        if (!string.IsNullOrWhiteSpace(st) && st != "全部")
                        {//下拉列表中的网点
                            this.sumresult = crelist.Where(d => d.BranchInfoNameStart.Contains(st)).ToList();//进行匹配，返回匹配到的记录 
                        }
                        else
                        {
                            sumresult = crelist.Distinct(new UnCollectedParentBranchInfoNameStart()).ToList();//去掉起始网点重复的值
                            sumresult = this.sumresult.Where(d => d.ParentBranchInfoIDStart == (Guid)cboStipple.SelectedValue).ToList();//进行匹配，返回匹配到的记录 
                            foreach (var item in sumresult)//item表示匹配网点的所有记录
                            {
                                item.UnCollectedMoney = crelist.Sum(s => s.Shipper == item.Shipper && s.Contacter == item.Contacter && s.ParentBranchInfoIDStart == item.ParentBranchInfoIDStart ? s.UnCollectedMoney : 0);//未收款
                                item.Amount = crelist.Sum(s => s.Shipper == item.Shipper && s.Contacter == item.Contacter && s.ParentBranchInfoIDStart == item.ParentBranchInfoIDStart ? s.Amount : 0);// 票数
                            }
                        }
                        if (!string.IsNullOrEmpty(this.txtNASConsign.Text))
                        {
                            res = sumresult.Where(d => d.Shipper.Contains(this.txtNASConsign.Text)).ToList();
                            GetQueryResult(res);
                        }
                        else
                        {
                            GetQueryResult(sumresult);
                        }

                    }
                    break;
            }
        }

        /// <summary>
        /// 对datadridview中数据进行格式化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvReceipt_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Reads the column name of the cell being formatted.
            string colName = dgvReceipt.Columns[e.ColumnIndex].Name;//得到进行格式化的那一列的名称
            if (colName == "Amount" || colName == "Size" || colName == "Weight")
            {
                // For the Amount, Size and Weight columns, a value of 0 is shown as an empty cell.
                // The underlying data stays 0, and other values keep their default formatting.
                if ((int)dgvReceipt[e.ColumnIndex, e.RowIndex].Value == 0)
                {
                    e.Value = "";
                }
            }
        }

        #endregion
    }
}
