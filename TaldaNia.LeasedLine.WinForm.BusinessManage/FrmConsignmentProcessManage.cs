/*
 * Hosts several consignment-bill workflow screens in one panel under a tab strip, and pages
 * through the rows of a caller's grid. The tabs are built from the company's ProcessSet bit mask,
 * fetched through service proxies, and from a menu-permission check. Choosing a tab disposes that
 * tab's previous screen and builds a new one for the current bill's SN. When a child screen
 * reports a save or a search, the current bill is replaced by an object holding only the SN, and a
 * background GetBySN lookup copies four fields back if that object is still current when the
 * lookup finishes. The previous/next buttons move listPoint through the grid rows, raise
 * onChangeUp or onChangeDown, and rebuild the selected tab's screen for the new row.
 */
using System;
using System.Windows.Forms;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;
using System.Collections.Generic;
using TaldaNia.LeasedLine.WinForm.Controls;
using System.Drawing;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 托运单信息操作。
    /// </summary>
    /// <remarks>
    /// 增加。
    /// 修改。(待批准状态下的)
    /// </remarks>
    public class FrmConsignmentProcessManage : FormBase
    {
        #region 托运单录入委托事件

        /// <summary>
        /// Raised from the closing handler after any running entry thread is aborted, so
        /// subscribers are notified on every close, not only after a save; it is skipped if the
        /// abort throws first.
        /// </summary>
        public event EventHandler AfterSaved;

        public delegate void ChangeDownEventHander(int selectIndex);

        /// <summary>
        /// Raised by the next button with the new row index, and also by ResetTabPages with the
        /// restored index when it refuses a transfer bill, so a subscriber can move the grid
        /// selection back.
        /// </summary>
        public event ChangeDownEventHander onChangeDown;

        public delegate void ChangeUpEventHander(int selectIndex);

        /// <summary>
        /// Raised only by the previous button, with the row index after it has been decremented.
        /// </summary>
        public event ChangeUpEventHander onChangeUp;

        public EventHandler OnChangeUp;
        #endregion

        #region 成员变量
        /// <summary>
        /// 空间托运单实体信息
        /// </summary>
        public List<ConsignmentBill4D> ConsignmentBill4Dlist;
        /// <summary>
        /// 当前操作的托运单基本信息
        /// </summary>
        /// 
        private ConsignmentBillViewObject CurConsignmentBill4D;

        /// <summary>
        /// The object that was current when the running GetBySN lookup started.
        /// </summary>
        private ConsignmentBillViewObject lookupTarget;

        /// <summary>
        /// 当前绑定的表格控件
        /// </summary>
        public WD_DataGridView CurDataBindGridview;

        /// <summary>
        /// Proxies are built in field initializers, which run before any constructor body, so
        /// initData can call them from the constructors; this one is read only for the
        /// simplified-entry switch.
        /// </summary>
        private IParaSetBll paraSet = WCFServiceProxies.Build<IParaSetBll>();

        /// <summary>
        /// Queried by both initData and the wdbwCheckProess worker for the company's ProcessSet,
        /// whose Process bit mask decides which optional tabs appear.
        /// </summary>
        private IProcessSetBll processSetBillManage = WCFServiceProxies.Build<IProcessSetBll>();

        /// <summary>
        /// 业务管理(BillManage)
        /// </summary>
        private IConsignmentBill conBillManage = WCFServiceProxies.Build<IConsignmentBill>();

        /// <summary>
        /// 权限验证(dic)
        /// </summary>
        ICheckPermissions checkPermanage = new CheckPermissions();

        /// <summary>
        /// 运单录入控件
        /// </summary>
        private ConsignmentInput uc;
        /// <summary>
        /// Used in place of uc when isSiampleConsignment is true; SetTabPages, the paging buttons
        /// and the closing handler all choose between the two by that flag.
        /// </summary>
        private ConsignmentInputSample ucSample;


        /// <summary>
        /// 收货确认控件
        /// </summary>
        private UCReceiveConfirm urc;
        /// <summary>
        /// 起始网点录入
        /// </summary>
        private StarInfo startInfo;
        /// <summary>
        /// 中间网点录入
        /// </summary>
        private MiddleInfo middInfo;
        /// <summary>
        /// 目的网点录入
        /// </summary>
        private EndInfo endInfo;

        private FrmBillOfLading frmbilloflading;
        private FrmDeliveryCharge frmdeliverycharge;
        private FrmTransitSingle frmtransitsingle;
        private FrmPackaging frmpackag;
        //货物单据类
        private FrmGoToStorage frmgotostorage;
        /// <summary>
        /// 货物跟踪
        /// </summary>
        private FrmGoodsTranckInfo goodstracked;

        /// <summary>
        /// 托运单录入的选中Tab页
        /// </summary>
        private TabPage OptionTabPage;

        /// <summary>
        /// 是否进行了修改内容
        /// </summary>
        private bool IsChange;

        /// <summary>
        /// 当前的操作窗口模式。修改/增加
        /// </summary>
        private OperationMode CurOptionModel;

        /// <summary>
        /// Set once in initData from the ConsignmentValueSample parameter: a missing parameter, a
        /// null value or "false" in any letter case gives false, while any other value, such as
        /// "True" or "1", gives true.
        /// </summary>
        private bool isSiampleConsignment;

        private bool IsEdit = true;

        /// <summary>
        /// 向上查询点数
        /// </summary>
        public int listPoint = 0;

        /// <summary>
        /// Index held before the last page move; ResetTabPages restores listPoint to it when it
        /// refuses to show the new row.
        /// </summary>
        public int listLastPoint = 0;

        /// <summary>
        /// Passed to every child screen and replaced whenever a child reports a save or a search.
        /// </summary>
        public string SearchSn = string.Empty;

        private System.ComponentModel.IContainer components;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmConsignmentProcessManage()
        {
            // Every other constructor chains here, so the tab control and panel exist before
            // initData adds pages to them.
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="curConsignmentBill4D"></param>
        /// <param name="curDataBindGridview"></param>
        /// <param name="curOptionModel"></param>
        public FrmConsignmentProcessManage(ConsignmentBillViewObject curConsignmentBill4D, WD_DataGridView curDataBindGridview, OperationMode curOptionModel)
            : this()
        {
            this.CurDataBindGridview = curDataBindGridview;
            this.CurConsignmentBill4D = curConsignmentBill4D;
            this.CurOptionModel = curOptionModel;
            // With no grid, or a grid with no rows, listPoint stays 0, and Load disables both
            // paging buttons.
            if (this.CurDataBindGridview != null && this.CurDataBindGridview.Rows.Count > 0)
            {
                this.listPoint = this.CurDataBindGridview.SelectedRows[0].Index;
            }
            
            //加载呢数据列表
            this.initData();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="curConsignmentBill4D">绑定的实体对象</param>
        /// <param name="curDataBindGridview">当前绑定的表格控件</param>
        public FrmConsignmentProcessManage(ConsignmentBillViewObject curConsignmentBill4D, WD_DataGridView curDataBindGridview, bool isedit)
            : this()
        {
            this.CurDataBindGridview = curDataBindGridview;
            this.CurConsignmentBill4D = curConsignmentBill4D;
            this.IsEdit = isedit;
            this.listPoint = this.CurDataBindGridview.SelectedRows[0].Index;
            //加载呢数据列表
            this.initData();
        }

        #endregion

        #region 初始化数据

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmConsignmentProcessManage_Load(object sender, EventArgs e)
        {
            // Only gates the buttons; the click handlers still check the first and last row
            // themselves.
            if (this.CurDataBindGridview != null && this.CurDataBindGridview.RowCount > 0)
            {
                this.btnPgUp.Enabled = true;
                this.btnPgDn.Enabled = true;
            }
            else
            {
                this.btnPgUp.Enabled = false;
                this.btnPgDn.Enabled = false;
            }
         }

        /// <summary>
        /// 初始化数据。
        /// </summary>
        private void initData()
        {
            // Declared outside the try so that the null check after the catch can see the result.
            ProcessSet ps = null;
            try
            {
                //查询数据
                ps = processSetBillManage.GetProcessSetsByCorporationID(AppContext.User.CorporationID);
                ParaSet ps2 = paraSet.GetParaSetByCorporationIDAndParaType(AppContext.User.CorporationID, ParaType.ConsignmentValueSample);
                // ToLower makes the test case-insensitive, so "False" and "FALSE" both select the
                // full entry control.
                if (ps2 == null || ps2.ParaValue == null || ps2.ParaValue.ToLower() == "false")
                {
                    isSiampleConsignment = false;
                }
                else
                {
                    isSiampleConsignment = true;
                }
            }
            catch (Exception)
            {
                // A failed query returns before any tab is added, so the form opens with no tabs
                // and an empty panel.
                MessageLanguage.ShowNetworkError();
                return;
            }
            #region 判断

            // A null ProcessSet is treated like a network failure, because ExistsProcess reads
            // ps.Process and cannot take null.
            if (ps == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }

            // Each page's Name is a WaybillMenuEnum member name, which SetTabPages turns back into
            // the enum with Enum.Parse; the visible Text and the Name differ, for example the "入库"
            // page is named tpStarInStorage, and ImageIndex picks an icon from imageList.
            TabPage tpaAffirm = new TabPage() { Text = "托运单录入", ImageIndex = 0, Name = WaybillMenuEnum.tpAdd.ToString() };
            TabPage tpStarInStorage = new TabPage() { Text = "起始网点收货确认", ImageIndex = 1, Name = WaybillMenuEnum.tpAffirm.ToString() };
            TabPage tpGotoStoraging = new TabPage() { Text = "入库", ImageIndex = 3, Name = WaybillMenuEnum.tpStarInStorage.ToString() };
            TabPage tpPackage = new TabPage() { Text = "起始网点后期录入", ImageIndex = 4, Name = WaybillMenuEnum.tpStarInfo.ToString() };
            TabPage tpMiddleInfo = new TabPage() { Text = "目的网点后期录入", ImageIndex = 6, Name = WaybillMenuEnum.tpEndInfo.ToString() };
            TabPage tpTransitTrack = new TabPage() { Text = "货物跟踪", ImageIndex = 10, Name = WaybillMenuEnum.tpGoodTrack.ToString() };
            // The entry page is always added first, so index 0 is always the entry screen.
            tabConsignmentBillManage.TabPages.Add(tpaAffirm);

            // TabPages[name] returns null when no page has that name, so the extra test prevents a
            // duplicate page; the receive-confirm page appears only when every bit of its flag is
            // set in Process.
            if (ExistsProcess(AllProcesses.收货确认, ps) && tabConsignmentBillManage.TabPages[tpStarInStorage.Name] == null)
            {
                tabConsignmentBillManage.TabPages.Add(tpStarInStorage);
            }
            if (ExistsProcess(AllProcesses.入库, ps) && tabConsignmentBillManage.TabPages[tpGotoStoraging.Name] == null)
            {
                tabConsignmentBillManage.TabPages.Add(tpGotoStoraging);
            }
            // These two pages are always added; the second one is named tpEndInfo, so it opens the
            // destination-branch EndInfo screen.
            tabConsignmentBillManage.TabPages.Add(tpPackage);
            tabConsignmentBillManage.TabPages.Add(tpMiddleInfo);
            // The tracking page depends on the user's menu permission, not on the process
            // settings.
            if (checkPermanage.ValidatePermissionMenun(PermissionType.FrmGoodsTranckInfoList) && tabConsignmentBillManage.TabPages[tpTransitTrack.Name] == null)
            {
                tabConsignmentBillManage.TabPages.Add(tpTransitTrack);
            }

            #endregion

            //设置当前的选中菜单。
            tabConsignmentBillManage.SelectedIndex = 0;

            //调用当前窗口切换TabPages的方法。
            this.tcWaybill_SelectedIndexChanged(tabConsignmentBillManage, new EventArgs());

            // The entry screen is already in the panel at this point: the direct handler call
            // above builds it, because SelectedIndexChanged has no subscriber until the first
            // Selecting event adds one.
            this.OptionTabPage = tabConsignmentBillManage.SelectedTab;
        }

        /// <summary>
        /// 异步加载数据。
        /// </summary>
        private void wdbwCheckProess_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs the same query as initData on the worker thread; any exception becomes
            // e.Cancel, which the completion handler reads as Cancelled.
            try
            {
                //查询数据
                e.Result = processSetBillManage.GetProcessSetsByCorporationID(WinForm.Business.AppContext.User.CorporationID);
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 操作完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdbwCheckProess_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            //有异常发生。
            if (e.Cancelled)
            {
                // Cancelled here means the process-set query threw.
                MessageLanguage.ShowNetworkError();
                return;
            }

            //不成功。
            if (e.Result == null)
            {
                // A null result means the company has no process settings, so no tabs are built.
                MessageLanguage.ShowTips("BusinessManage_FrmGoodsTranckInfo_Error");
                return;
            }

            //成功，继续操作。
            ProcessSet ps = e.Result as ProcessSet;

            // From here on the steps repeat initData's tab building, including the direct handler
            // call that fills the panel.
            TabPage tpaAffirm = new TabPage() { Text = "托运单录入", ImageIndex = 0, Name = WaybillMenuEnum.tpAdd.ToString() };
            TabPage tpStarInStorage = new TabPage() { Text = "起始网点收货确认", ImageIndex = 1, Name = WaybillMenuEnum.tpAffirm.ToString() };
            TabPage tpGotoStoraging = new TabPage() { Text = "入库", ImageIndex = 3, Name = WaybillMenuEnum.tpStarInStorage.ToString() };
            TabPage tpPackage = new TabPage() { Text = "起始网点后期录入", ImageIndex = 4, Name = WaybillMenuEnum.tpStarInfo.ToString() };
            TabPage tpMiddleInfo = new TabPage() { Text = "目的网点后期录入", ImageIndex = 6, Name = WaybillMenuEnum.tpEndInfo.ToString() };
            TabPage tpTransitTrack = new TabPage() { Text = "货物跟踪", ImageIndex = 10, Name = WaybillMenuEnum.tpGoodTrack.ToString() };
            tabConsignmentBillManage.TabPages.Add(tpaAffirm);

            if (ExistsProcess(AllProcesses.收货确认, ps) && tabConsignmentBillManage.TabPages[tpStarInStorage.Name] == null)
            {
                tabConsignmentBillManage.TabPages.Add(tpStarInStorage);
            }
            if (ExistsProcess(AllProcesses.入库, ps) && tabConsignmentBillManage.TabPages[tpGotoStoraging.Name] == null)
            {
                tabConsignmentBillManage.TabPages.Add(tpGotoStoraging);
            }
            tabConsignmentBillManage.TabPages.Add(tpPackage);
            tabConsignmentBillManage.TabPages.Add(tpMiddleInfo);
            if (checkPermanage.ValidatePermissionMenun(PermissionType.FrmGoodsTranckInfoList) && tabConsignmentBillManage.TabPages[tpTransitTrack.Name] == null)
            {
                tabConsignmentBillManage.TabPages.Add(tpTransitTrack);
            }

            //设置当前的选中菜单。
            tabConsignmentBillManage.SelectedIndex = 0;

            //调用当前窗口切换TabPages的方法。
            this.tcWaybill_SelectedIndexChanged(tabConsignmentBillManage, new EventArgs());

            this.OptionTabPage = tabConsignmentBillManage.SelectedTab;
        }

        /// <summary>
        /// 存在的进程流程。
        /// </summary>
        /// <param name="process">所需要验证的进程。</param>
        /// <param name="ps">已有配置数据。</param>
        /// <returns></returns>
        private bool ExistsProcess(AllProcesses process, ProcessSet ps)
        {

            // Every bit of the flag must be present: with Process = 5 (binary 101), flag 4 gives 5
            // & 4 = 4, which is true, and flag 2 gives 5 & 2 = 0, which is false; a flag of 0
            // always passes.
            long process2 = ps.Process;

            if ((process2 & (long)process) == (long)process)
            {
                return true;
            }

            return false;

        }
        #endregion

        #region TabControl 选中改变事件处理

        /// <summary>
        /// 选择菜单时的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabConsignmentBillManage_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Blocks every tab change while the bill has no SN, meaning it has not been saved yet,
            // or while the form is in copy mode; the user stays on the entry screen.
            if (string.IsNullOrEmpty(CurConsignmentBill4D.SN) || CurOptionModel == OperationMode.复制)
            {
                e.Cancel = true;
                MessageLanguage.ShowTips("BusinessManage_FrmConsignmentProcessManage_AddConsignbill");
                return;
            }

            // A bill with an empty destination branch ID cannot open the destination late-entry
            // page, which is named tpEndInfo.
            if (CurConsignmentBill4D.ParentBranchInfoIDEnd == Guid.Empty && e.TabPage.Name == WaybillMenuEnum.tpEndInfo.ToString())
            {
                e.Cancel = true;
                MessageBox.Show("托运单是转运单据，无法进行录入", "确认信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The handler is subscribed only after the checks pass, and SetTabPages unsubscribes
            // it at its start, so each allowed change runs it once and a refused change never runs
            // it.
            this.tabConsignmentBillManage.SelectedIndexChanged += new EventHandler(tcWaybill_SelectedIndexChanged);

        }

        /// <summary>
        /// 菜单项切换时的事件
        /// </summary>
        /// <param name="sender">事件的触发对象,TabConrol。</param>
        /// <param name="e"></param>
        private void tcWaybill_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The page name equals a WaybillMenuEnum member name, which SetTabPages parses.
            string TabpageName = this.tabConsignmentBillManage.TabPages[this.tabConsignmentBillManage.SelectedIndex].Name;
            SetTabPages(TabpageName);

            // sender is the TabControl both when WinForms raises the event and when initData
            // passes the control in directly.
            TabControl currentTb = sender as TabControl;
            this.OptionTabPage = currentTb.SelectedTab;
        }

        #endregion

        #region 各个功能项点击。

        /// <summary>
        /// 各个管理界面关闭事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void uc_OnClose(object sender, EventArgs e)
        {
            // A close request from any child screen closes the whole form, which then runs the
            // closing handler.
            this.Close();
        }

        /// <summary>
        /// 设置是否进行了修改内容。
        /// </summary>
        /// <param name="ischange"></param>
        private void IsCmtextChange(bool ischange)
        {
            this.IsChange = ischange;
        }

        /// <summary>
        /// 重新绑定当前的编辑框
        /// </summary>
        /// <param name="args"></param>
        /// <param name="model"></param>
        /// <param name="searchSN"></param>
        void uc_OnSaveDataAfter(string args, OperationMode model, string searchSN)
        {
            // The bill is replaced by a new object holding only the SN, so its other fields keep
            // their defaults until the lookup returns; replacing it also makes any earlier lookup
            // that is still running discard its result.
            this.CurConsignmentBill4D = new ConsignmentBillViewObject();
            this.CurConsignmentBill4D.SN = args;
            this.CurOptionModel = model;
            this.SearchSn = searchSN;
            // Only the bill data is refreshed here; the screen on display is not rebuilt.
            this.ResetConsignMentEntity(args);
        }

        /// <summary>
        /// 其他菜单重新查询数据
        /// </summary>
        /// <param name="searchSN">查询条件。</param>
        private void OnSearchDataAfter(string searchSN)
        {
            // Works like uc_OnSaveDataAfter but keeps CurOptionModel as it was.
            this.CurConsignmentBill4D = new ConsignmentBillViewObject();
            this.CurConsignmentBill4D.SN = searchSN;
            this.SearchSn = searchSN;
            this.ResetConsignMentEntity(searchSN);
        }

        /// <summary>
        /// 修改当前管理实体的对象信息。
        /// </summary>
        /// <param name="sn"></param>
        private void ResetConsignMentEntity(string sn)
        {
            // Only one lookup runs at a time; when the worker is busy the request is dropped with
            // a message, and CurConsignmentBill4D stays the SN-only object created by the caller.
            if (!wdBackgroundWorker1.IsBusy)
            {
                // Records which object this lookup belongs to, so the completion handler can tell
                // whether it has since been replaced.
                this.lookupTarget = this.CurConsignmentBill4D;
                this.wdBackgroundWorker1.RunWorkerAsync(sn);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }


        private void wdBackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                //操作数据。
                e.Result = this.conBillManage.GetBySN(e.Argument.ToString(), AppContext.User.CorporationID);
            }
            catch (Exception)
            {
                // Marks the lookup as failed; the completion handler then shows a network error.
                e.Cancel = true;
            }
        }

        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            //有异常发生。
            if (e.Cancelled)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }

            ConsignmentBill4D consignment = e.Result as ConsignmentBill4D;
            // The result is dropped when no bill is found, or when CurConsignmentBill4D has been
            // replaced since the lookup started, for example by a grid row after paging, so a late
            // result is never written into another bill.
            if (consignment == null || !object.ReferenceEquals(this.CurConsignmentBill4D, this.lookupTarget))
            {
                return;
            }
            // Only these fields are copied. The rest keep the values of the object created before
            // the lookup.
            this.CurConsignmentBill4D.SN = consignment.SN;
            // ID becomes ConsignMentID for the entry screen in 修改 mode, ParentBranchInfoIDEnd
            // feeds the tab check in Selecting, and ParentBranchInfoIDStart is passed to the
            // receive-confirm screen.
            this.CurConsignmentBill4D.ID = consignment.ID;
            this.CurConsignmentBill4D.ParentBranchInfoIDEnd = consignment.ParentBranchInfoIDEnd;
            this.CurConsignmentBill4D.ParentBranchInfoIDStart = consignment.ParentBranchInfoIDStart;
        }

        #endregion

        #region 切换Menu 使用UserControl

        /// <summary>
        /// 切换类型
        /// </summary>
        /// <param name="form">切换对象</param>
        private void ChangeMenu(Form form)
        {
            // Embeds a whole Form as a child of the panel instead of showing it as its own window.
            AntiFlicker.BeginPaint(form);

            form.FormBorderStyle = FormBorderStyle.None;
            // WinForms refuses to add a top-level form to another control's Controls, so TopLevel
            // must be false before the Add below.
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            form.BackColor = System.Drawing.Color.White;

            Control control = form;

            //显示控件。
            control.Show();

            //删除原始控件
            this.panWaybillMain.Controls.Clear();

            //添加控件。
            this.panWaybillMain.Controls.Add(control);

            AntiFlicker.EndPaint(form);
        }

        /// <summary>
        /// 切换类型
        /// </summary>
        /// <param name="userControl">切换对象</param>
        private void ChangeMenu(UserControl userControl)
        {
            // A UserControl is already a child control, so it needs no border or TopLevel change,
            // only docking and colour.
            AntiFlicker.BeginPaint(userControl);

            // Clear removes the previous screen without disposing it; SetTabPages disposes a
            // screen only when the same tab is built again.
            this.panWaybillMain.Controls.Clear();
            userControl.Dock = DockStyle.Fill;
            userControl.BackColor = System.Drawing.Color.White;
            this.panWaybillMain.Controls.Add(userControl);

            AntiFlicker.EndPaint(userControl);
        }
        #endregion

        private void tcWaybill_DrawItem(object sender, DrawItemEventArgs e)
        {
        }

        /// <summary>
        /// 窗口关闭前。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmConsignmentProcessManage_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The flag decides which entry control might own a running thread, so the abort
                // targets the one that SetTabPages created.
                if (!this.isSiampleConsignment)
                {
                    if (this.uc != null && this.uc.thread != null)
                    {
                        this.uc.thread.Abort();
                    }
                }
                else
                {
                    if (this.ucSample != null && this.ucSample.thread != null)
                    {
                        this.ucSample.thread.Abort();
                    }
                }
                if (this.AfterSaved != null)
                {
                    this.AfterSaved(this, new EventArgs());
                }
            }
            catch (Exception)
            {
                // Any exception is reported as a network error; e.Cancel is never set, so the form
                // still closes.
                MessageLanguage.ShowNetworkError();
            }
        }

        /// <summary>
        /// Starts at construction time, so a click on the previous button within one second of
        /// opening the form is also ignored.
        /// </summary>
        private DateTime pgUpOldTime = System.DateTime.Now;

        /// <summary>
        /// 上翻一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPgUp_Click(object sender, System.EventArgs e)
        {
            DateTime pgUpNewTime = System.DateTime.Now;
            // Debounce: if the last accepted click was at time t, a click at t + 0.4 s is ignored
            // and does not move the timestamp, while a click at t + 1.2 s is accepted.
            if (pgUpNewTime - this.pgUpOldTime < new TimeSpan(0, 0, 1))
            {
                return;
            }
            this.pgUpOldTime = pgUpNewTime;
            try
            {
              // At row 0 there is no previous row, so the handler shows the first-record tip and
              // stops.
              if (this.listPoint != 0)
                {
                // Saved before the move so that ResetTabPages can roll back to it.
                this.listLastPoint = this.listPoint;
                this.listPoint -= 1;
                // The entry control's thread is stopped before that control is replaced for the
                // new row.
                if (!this.isSiampleConsignment)
                {
                    if (this.uc != null && this.uc.thread != null)
                    {
                        this.uc.thread.Abort();
                    }
                }
                else
                {
                    if (this.ucSample != null && this.ucSample.thread != null)
                    {
                        this.ucSample.thread.Abort();
                    }
                }
                }
                else
                {
                    MessageLanguage.ShowTips("BusinessManage_FrmConsignmentProcessManage_IsFristData");
                    return;
                }
            // Lets the host select the new row in its grid.
            if (this.onChangeUp != null)
            {
                this.onChangeUp(listPoint);
            }

              // Paging always switches to view mode, so a rebuilt entry screen gets no
              // ConsignMentID, since only 修改 sets it.
              this.CurOptionModel = OperationMode.查看;
              this.ResetTabPages(listPoint);
            }
            catch (Exception)
            {
                MessageLanguage.ShowNetworkError();
            }
        }


        /// <summary>
        /// 下一页。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private DateTime pgDnOldTime = System.DateTime.Now;
     
        private void btnPgDn_Click(object sender, System.EventArgs e)
        {
            DateTime pgDnNewTime = System.DateTime.Now;
            // Same one-second debounce as the previous button, with its own timestamp.
            if (pgDnNewTime - this.pgDnOldTime < new TimeSpan(0, 0, 1))
            {
                return;
            }
            this.pgDnOldTime = pgDnNewTime;
            try
            {
                // Without a grid there are no rows to step through.
                if (this.CurDataBindGridview == null)
                {
                    return;
                }
                int rowslist = this.CurDataBindGridview.Rows.Count;
                // The last index is Count - 1: with 5 rows, listPoint 4 shows the end tip, and
                // listPoint 2 moves to 3.
                if (this.listPoint != (rowslist - 1))
                {
                    this.listLastPoint = this.listPoint;
                    this.listPoint += 1;
                    if (!this.isSiampleConsignment)
                    {
                        if (this.uc != null && this.uc.thread != null && this.uc.thread != null)
                        {
                            this.uc.thread.Abort();
                        }
                    }
                    else
                    {
                        if (this.ucSample != null && this.ucSample.thread != null && this.ucSample.thread != null)
                        {
                            this.ucSample.thread.Abort();
                        }
                    }
                }
                else
                {
                    MessageLanguage.ShowTips("BusinessManage_FrmConsignmentProcessManage_IsEndData");
                    return;
                }
                if (this.onChangeDown != null)
                {
                    this.onChangeDown(this.listPoint);
                }
                // As with the previous button, the new row opens in view mode.
                this.CurOptionModel = OperationMode.查看;
                this.ResetTabPages(listPoint);
            }
            catch (Exception)
            {
                MessageLanguage.ShowNetworkError();
            }
        }

        private void ResetTabPages(int pointIndex)
        {
            // Reads the row object from listPoint; the row's DataBoundItem must be a
            // ConsignmentBillViewObject.
            ConsignmentBillViewObject consignmentBill4D = this.CurDataBindGridview.Rows[this.listPoint].DataBoundItem as ConsignmentBillViewObject;
            // With no tab selected nothing changes, not even the current bill.
            if (this.tabConsignmentBillManage.SelectedTab != null)
            {
                TabPage curentTabPage = this.tabConsignmentBillManage.SelectedTab;
                // A transfer bill cannot open the destination page, so the move is undone and
                // onChangeDown is raised with the old index, even when the previous button started
                // the move, so the host selects the previous row again.
                if (consignmentBill4D.IsSell == ConsignmentBillIsSell.转运单 && curentTabPage.Name == "tpEndInfo")
                {
                    MessageBox.Show("此托运单为转运单据，无法进行录入！");
                    this.listPoint = this.listLastPoint;
                    if (this.onChangeDown != null)
                    {
                        this.onChangeDown(listPoint);
                    }
                    return;
                }
                //删除原始控件
                this.panWaybillMain.Controls.Clear();
                // The grid row object itself becomes the current bill, so a lookup still pending
                // for the earlier object fails the reference check and leaves this row alone.
                this.CurConsignmentBill4D = consignmentBill4D;
                try
                {
                    // Rebuilds the screen of the tab already selected, now for the new row.
                    SetTabPages(curentTabPage.Name);
                }
                catch (Exception)
                {
                    MessageLanguage.ShowNetworkError();
                }
            }
        }

        #region 页面切换

        /// <summary>
        /// 切换当前选项卡中的控件信息。
        /// </summary>
        /// <param name="tabpagename">选项卡名称</param>
        private void SetTabPages(string tabpagename)
        {
            // Pairs with the subscription in Selecting; removing a handler that is not subscribed
            // does nothing, so the direct calls from initData and ResetTabPages are harmless.
            this.tabConsignmentBillManage.SelectedIndexChanged -= new EventHandler(tcWaybill_SelectedIndexChanged);
            // Enum.Parse throws for names outside WaybillMenuEnum; every page built in this class
            // takes its Name from that enum.
            WaybillMenuEnum curMenu = (WaybillMenuEnum)Enum.Parse(typeof(WaybillMenuEnum), tabpagename);
            switch (curMenu)
            {
                // Each case disposes only its own earlier screen and builds a new one; screens of
                // tabs the user has left are kept until their tab is built again.
                case WaybillMenuEnum.tpAdd:
                    if (!isSiampleConsignment)
                    {
                        if (this.uc != null)
                        {
                            this.uc.Dispose();
                        }

                        // Only 修改 mode gives the entry control the bill ID; the other modes
                        // identify the bill by SN alone.
                        if (this.CurOptionModel == OperationMode.修改)
                        {
                            this.uc = new ConsignmentInput(this.CurConsignmentBill4D.SN, this.CurOptionModel,this.SearchSn) { ConsignMentID = this.CurConsignmentBill4D.ID };
                        }
                        else
                        {
                            this.uc = new ConsignmentInput(this.CurConsignmentBill4D.SN, this.CurOptionModel, this.SearchSn);
                        }
                        // Close and save handlers are attached to the new instance, since the old
                        // one has been disposed.
                        this.uc.OnClose += new ConsignmentInput.CloseEventHander(uc_OnClose);
                        this.uc.OnSaveDataAfter += new ConsignmentInput.SaveDataEventHander(uc_OnSaveDataAfter);
                        this.ChangeMenu(this.uc);
                    }
                    else
                    {
                        if (this.ucSample != null)
                        {
                            this.ucSample.Dispose();
                        }

                        if (this.CurOptionModel == OperationMode.修改)
                        {
                            this.ucSample = new ConsignmentInputSample(this.CurConsignmentBill4D.SN, this.CurOptionModel,this.SearchSn) { ConsignMentID = this.CurConsignmentBill4D.ID };
                        }
                        else
                        {
                            this.ucSample = new ConsignmentInputSample(this.CurConsignmentBill4D.SN, this.CurOptionModel, this.SearchSn);
                        }
                        this.ucSample.OnClose += new ConsignmentInputSample.CloseEventHander(uc_OnClose);
                        this.ucSample.OnSaveDataAfter += new ConsignmentInputSample.SaveDataEventHander(uc_OnSaveDataAfter);
                        this.ChangeMenu(this.ucSample);
                    }
                    break;
                case WaybillMenuEnum.tpAffirm:
                    // If disposing fails, a busy message is shown and no new screen is built, so
                    // the panel stays as it was, which is empty when called from ResetTabPages.
                    try
                    {
                        if (urc != null)
                        {
                            urc.Dispose();
                        }
                    }
                    catch (System.Exception)
                    {
                        MessageLanguage.ShowWorkerIsBusy();
                        return;
                    }
                    // Uses ParentBranchInfoIDStart, which holds its default until a lookup has
                    // filled it for an SN-only bill.
                    urc = new UCReceiveConfirm(this.CurConsignmentBill4D.SN, this.CurConsignmentBill4D.ParentBranchInfoIDStart, this.SearchSn);//第2个参数。
                    urc.OnClose += new UCReceiveConfirm.CloseEventHander(uc_OnClose);
                    // Saves made on this screen go through uc_OnSaveDataAfter, which also updates
                    // CurOptionModel.
                    urc.OnSaveDataAfter += new UCReceiveConfirm.SearchDataEventHander(uc_OnSaveDataAfter);
                    this.ChangeMenu(urc);
                    break;
                case WaybillMenuEnum.tpStarInStorage:
                    try
                    {
                        if (frmgotostorage != null)
                        {
                            frmgotostorage.Dispose();
                        }
                    }
                    catch (System.Exception)
                    {
                        MessageLanguage.ShowWorkerIsBusy();
                        return;
                    }
                    // The storage screen gets this form itself and reports back through
                    // OnSearchDataAfter, which leaves CurOptionModel unchanged.
                    frmgotostorage = new FrmGoToStorage(this.CurConsignmentBill4D.SN, this);
                    frmgotostorage.OnSearchDataAfter += new FrmGoToStorage.SearchDataEventHander(OnSearchDataAfter);
                    this.ChangeMenu(frmgotostorage);
                    break;
                
                case WaybillMenuEnum.tpStarInfo:
                    try
                    {
                        if (startInfo != null)
                        {
                            startInfo.Dispose();
                        }
                    }
                    catch (System.Exception)
                    {
                        MessageLanguage.ShowWorkerIsBusy();
                        return;
                    }
                    // ConsignmentBill4Dlist is a public field the host may set; it stays null if
                    // the host never assigns it.
                    startInfo = new StarInfo(this.CurConsignmentBill4D.SN, this.ConsignmentBill4Dlist, this.SearchSn);//第2个参数。
                    startInfo.OnClose += new StarInfo.CloseEventHander(uc_OnClose);
                    startInfo.OnSaveDataAfter += new StarInfo.SearchDataEventHander(uc_OnSaveDataAfter);
                    this.ChangeMenu(startInfo);
                    break;
                case WaybillMenuEnum.tpEndInfo:
                    try
                    {
                        if (endInfo != null)
                        {
                            endInfo.Dispose();
                        }
                    }
                    catch (System.Exception)
                    {
                        MessageLanguage.ShowWorkerIsBusy();
                        return;
                    }
                    // The destination screen needs only the SN.
                    endInfo = new EndInfo(this.CurConsignmentBill4D.SN);
                    endInfo.OnSearchDataAfter += new EndInfo.SearchDataEventHander(OnSearchDataAfter);
                    this.ChangeMenu(endInfo);
                    break;
                // These menu kinds have no screen here, and the panel keeps its current content.
                case WaybillMenuEnum.tpPack:
                case WaybillMenuEnum.tpMiddleInfo:
                case WaybillMenuEnum.tpSelfTake:
                case WaybillMenuEnum.tpTransitShipment:
                case WaybillMenuEnum.tpDeliverGoods:
                    break;
                case WaybillMenuEnum.tpGoodTrack:
                    try
                    {
                        if (goodstracked != null)
                        {
                            goodstracked.Dispose();
                        }
                    }
                    catch (System.Exception)
                    {
                        MessageLanguage.ShowWorkerIsBusy();
                        return;
                    }
                    // The tracking screen gets the current bill, the list, the grid and the search
                    // SN, so it works on the same rows this form pages through.
                    goodstracked = new FrmGoodsTranckInfo()
                    {
                        CurConsignmentBill = this.CurConsignmentBill4D,
                        FromDataList = this.ConsignmentBill4Dlist,
                        CurDataGridViewControl = this.CurDataBindGridview,
                        SearchSn=this.SearchSn
                    };
                    goodstracked.OnClose += new FrmGoodsTranckInfo.CloseEventHander(uc_OnClose);
                    goodstracked.OnSaveDataAfter += new FrmGoodsTranckInfo.SaveDataEventHander(uc_OnSaveDataAfter);
                    this.ChangeMenu(goodstracked);
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 完成Windows窗体设计器支持所需的方法
        /// <summary>
        /// 要求初始化设计器所必需的
        /// </summary>

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConsignmentProcessManage));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.panWaybillMain = new System.Windows.Forms.Panel();
            this.wdbwCheckProess = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.tabConsignmentBillManage = new System.Windows.Forms.TabControl();
            this.btnPgUp = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPgDn = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.wdBackgroundWorker1 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "托运单录入.png");
            this.imageList.Images.SetKeyName(1, "起始网点确认.png");
            this.imageList.Images.SetKeyName(2, "打包.png");
            this.imageList.Images.SetKeyName(3, "入库.png");
            this.imageList.Images.SetKeyName(4, "起始网点后期录入.png");
            this.imageList.Images.SetKeyName(5, "目的网点后期录入.png");
            this.imageList.Images.SetKeyName(6, "中间网点后期录入.png");
            this.imageList.Images.SetKeyName(7, "自提.png");
            this.imageList.Images.SetKeyName(8, "送货.png");
            this.imageList.Images.SetKeyName(9, "中转.png");
            this.imageList.Images.SetKeyName(10, "跟踪.png");
            //
            // panWaybillMain
            // 
            this.panWaybillMain.BackColor = System.Drawing.Color.White;
            this.panWaybillMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panWaybillMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panWaybillMain.Location = new System.Drawing.Point(0, 31);
            this.panWaybillMain.Name = "panWaybillMain";
            this.panWaybillMain.Size = new System.Drawing.Size(912, 502);
            this.panWaybillMain.TabIndex = 4;
            // 
            // wdbwCheckProess
            // 
            this.wdbwCheckProess.Alpha = 150;
            this.wdbwCheckProess.IsNesshadeLayer = false;
            this.wdbwCheckProess.IsShowMessage = true;
            this.wdbwCheckProess.MessageTip = null;
            this.wdbwCheckProess.ShowControl = this;
            this.wdbwCheckProess.WaitingDate = 0;
            this.wdbwCheckProess.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbwCheckProess_DoWork);
            this.wdbwCheckProess.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbwCheckProess_RunWorkerCompleted);
            // 
            // tabConsignmentBillManage
            // 
            this.tabConsignmentBillManage.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabConsignmentBillManage.ImageList = this.imageList;
            this.tabConsignmentBillManage.ItemSize = new System.Drawing.Size(60, 23);
            this.tabConsignmentBillManage.Location = new System.Drawing.Point(0, 0);
            this.tabConsignmentBillManage.Name = "tabConsignmentBillManage";
            this.tabConsignmentBillManage.SelectedIndex = 0;
            this.tabConsignmentBillManage.Size = new System.Drawing.Size(912, 35);
            this.tabConsignmentBillManage.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabConsignmentBillManage.TabIndex = 5;
            this.tabConsignmentBillManage.TabStop = false;
            this.tabConsignmentBillManage.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabConsignmentBillManage_Selecting);
            // 
            // btnPgUp
            // 
            this.btnPgUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnPgUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPgUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPgUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnPgUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPgUp.Location = new System.Drawing.Point(786, 2);
            this.btnPgUp.Name = "btnPgUp";
            this.btnPgUp.Size = new System.Drawing.Size(57, 23);
            this.btnPgUp.TabIndex = 1013;
            this.btnPgUp.TabStop = false;
            this.btnPgUp.Text = "上一条";
            this.btnPgUp.UseVisualStyleBackColor = true;
            this.btnPgUp.Click += new System.EventHandler(this.btnPgUp_Click);
            // 
            // btnPgDn
            // 
            this.btnPgDn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnPgDn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPgDn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPgDn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnPgDn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPgDn.Location = new System.Drawing.Point(850, 2);
            this.btnPgDn.Name = "btnPgDn";
            this.btnPgDn.Size = new System.Drawing.Size(57, 23);
            this.btnPgDn.TabIndex = 1014;
            this.btnPgDn.TabStop = false;
            this.btnPgDn.Text = "下一条";
            this.btnPgDn.UseVisualStyleBackColor = true;
            this.btnPgDn.Click += new System.EventHandler(this.btnPgDn_Click);
            // 
            // wdBackgroundWorker1
            // 
            this.wdBackgroundWorker1.Alpha = 150;
            this.wdBackgroundWorker1.IsNesshadeLayer = false;
            this.wdBackgroundWorker1.IsShowMessage = true;
            this.wdBackgroundWorker1.MessageTip = null;
            this.wdBackgroundWorker1.ShowControl = this;
            this.wdBackgroundWorker1.WaitingDate = 0;
            this.wdBackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker1_DoWork);
            this.wdBackgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker1_RunWorkerCompleted);
            //

            //FrmConsignmentProcessManage
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(912, 533);
            this.Controls.Add(this.btnPgDn);
            this.Controls.Add(this.btnPgUp);
            this.Controls.Add(this.tabConsignmentBillManage);
            this.Controls.Add(this.panWaybillMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConsignmentProcessManage";
            this.Text = "托运单信息";  //托运单所处的状态信息。
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmConsignmentProcessManage_FormClosing);
            this.Load += new EventHandler(FrmConsignmentProcessManage_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private ImageList imageList;
        private Panel panWaybillMain;
        /// <summary>
        /// Background worker for loading the process settings; on completion it builds the same
        /// tabs as initData.
        /// </summary>
        private WDBackgroundWorker wdbwCheckProess;
        private TabControl tabConsignmentBillManage;
        private ButtonX btnPgDn;
        private ButtonX btnPgUp;
        /// <summary>
        /// Runs the GetBySN lookup; the IsBusy check in ResetConsignMentEntity allows only one
        /// lookup at a time.
        /// </summary>
        private WDBackgroundWorker wdBackgroundWorker1;
    }
}
