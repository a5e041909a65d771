/*
 * Hosts seven statistical report forms inside the tabs of one TabControl and drives them from a
 * shared pair of filter drop-downs at the top: a parent branch (网点) list and a station (站点) list
 * filtered by that parent. The constructor binds the parent list from AppContext branch data, and
 * the load handler embeds the first report; every other report is created and embedded on the
 * first visit to its tab. Each tab's last parent and station indices are kept in static fields of
 * StatisticalForm.ParentComboBox, so switching tabs rebinds the shared drop-downs to that tab's
 * saved choice. The cboEventActivate flag silences the selection handlers while the code itself
 * changes the drop-downs, so only changes made with the flag on are saved and passed to the
 * current form through stationChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Finance.StatisticalForm;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.WinForm.Controls;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    public partial class FrmMenu : FormBase
    {

        #region 获得站点信息

        /// <summary>
        /// 获取网点站点信息
        /// </summary>
        List<BranchInfo> curALLBranchList = new List<TaldaNia.LeasedLine.Ent.BranchInfo>();
        /// <summary>
        /// 获取网点站点信息
        /// </summary>
        List<BranchInfo> curParentBranchList = new List<TaldaNia.LeasedLine.Ent.BranchInfo>();
        /// <summary>
        /// 获取网点站点信息
        /// </summary>
        List<BranchInfo> curBranchList = new List<TaldaNia.LeasedLine.Ent.BranchInfo>();

        #endregion

        #region 选择栏og
        /// <summary>
        /// 判断是否是事件触发，true 是，false 不是
        /// </summary>
        bool cboEventActivate = false;

        /// <summary>
        /// One embedded report form per tab. frmStow is created in FrmMenu_Load and the others by
        /// LoadForm on the first visit to their tab, so each stays null until then.
        /// </summary>
        FrmStow frmStow;
        FrmCarCost frmCarCost;
        FrmCarProfit frmCarProfit;
        FrmChangeTrains frmChangeTrains;
        FrmPay frmPay;
        FrmAccount frmAccount;
        FrmIncomeAndPay frmIncomeAndPay;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmMenu()
        {
            // InitializeComponent must run first, because GetEnd binds cboParentStationName and
            // reads tabMain.SelectedTab through RefreshCboStationName.
            InitializeComponent();

            //获得网点以及站点信息
            GetBegin();
            // GetEnd depends on GetBegin having filled curParentBranchList.
            GetEnd();
        }

        #endregion
        
        #region 页面加载
        private void FrmMenu_Load(object sender, EventArgs e)
        {
            try
            {
                // tabStow is index 0 and selected at start, so LoadTab places the stow report in
                // it; any failure is only logged, leaving the tab empty.
                frmStow = new FrmStow();
                LoadTab(frmStow);
            }
            catch (Exception ex)
            {
                global::TaldaNia.LeasedLine.Common.Log.LoggingService.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
            }
        }
        #endregion

        #region tabcontrol 变化

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty tab page means its report form has not been embedded yet, so first visits
            // go through LoadForm; later visits only restore the drop-downs with ChangeTabControl.
            if (tabMain.SelectedTab.Controls.Count == 0)
            {
                LoadForm();

            }
            else
            {
                ChangeTabControl();
            }
        }

        //加载TabPage
        private void LoadTab(Form form)
        {
            // TopLevel must be false before a Form can be added as a child control; removing the
            // border and filling the dock makes it look like tab content.
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            // The form is always added to the currently selected tab, so the target tab must be
            // selected before this call.
            tabMain.TabPages[tabMain.SelectedTab.Name].Controls.Add(form);
            form.Show();
        }

        /// <summary>
        /// 加载tabcontrol对应的form
        /// </summary>
        private void LoadForm()
        {
            cboStationName.Enabled = true;
            // For tabStow the form built in FrmMenu_Load is reused; every other case builds a new
            // instance, which happens once per tab because later visits find the page non-empty.
            switch (StatisticsMenuHelp.GetEnum(tabMain.SelectedTab.Name))
            {
                case StatisticsMenuEnum.tabStow:
                    LoadTab(frmStow);
                    break;
                case StatisticsMenuEnum.tabCarCost:
                    frmCarCost = new FrmCarCost();
                    LoadTab(frmCarCost);
                    break;
                case StatisticsMenuEnum.tabCarProfit:
                    frmCarProfit = new FrmCarProfit();
                    LoadTab(frmCarProfit);
                    break;
                case StatisticsMenuEnum.tabChangeTrains:
                    frmChangeTrains = new FrmChangeTrains();
                    LoadTab(frmChangeTrains);
                    break;
                case StatisticsMenuEnum.tabPay:
                    frmPay = new FrmPay();
                    LoadTab(frmPay);
                    break;
                case StatisticsMenuEnum.tabAccount:
                    frmAccount = new FrmAccount();
                    LoadTab(frmAccount);
                    break;
                case StatisticsMenuEnum.tabIncomeAndPay:
                    frmIncomeAndPay = new FrmIncomeAndPay();
                    LoadTab(frmIncomeAndPay);
                    break;

            }
            // After embedding, the tab's saved drop-down choices are restored the same way as on
            // any later visit.
            ChangeTabControl();
        }

        /// <summary>
        /// 根据父Tab 改变子Tab
        /// </summary>
        private void ChangeTabControl()
        {
            // Clearing the flag makes both selection handlers return early, so the programmatic
            // index changes below neither overwrite the saved indices nor call stationChanged.
            cboEventActivate = false;
            switch (StatisticsMenuHelp.GetEnum(tabMain.SelectedTab.Name))
            {
                case StatisticsMenuEnum.tabStow:
                    // The parent index must be set first: RefreshCboStationName(false) builds the
                    // station list from it, and only then can the saved station index be applied.
                    // Example: saved parent index 2 loads that parent's stations, then saved
                    // station index 1 picks the first real station after 【全部】.
                    cboParentStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboParentStowIndex;
                    RefreshCboStationName(false);
                    cboStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboStowIndex;
                    break;
                case StatisticsMenuEnum.tabCarCost:
                    cboParentStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboParentCarCostIndex;
                    RefreshCboStationName(false);
                    cboStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboCarCostIndex;
                    break;
                case StatisticsMenuEnum.tabCarProfit:
                    cboParentStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboParentCarProfitIndex;
                    RefreshCboStationName(false);
                    cboStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboCarProfitIndex;

                    break;
                case StatisticsMenuEnum.tabChangeTrains:
                    cboParentStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboParentChangeTrainsIndex;
                    RefreshCboStationName(false);
                    cboStationName.Enabled = true;
                    cboStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboChangeTrainsIndex;
                    break;
                case StatisticsMenuEnum.tabPay:
                    cboParentStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboParentPayIndex;
                    RefreshCboStationName(false);
                    cboStationName.Enabled = true;
                    cboStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboPayIndex;
                    break;
                case StatisticsMenuEnum.tabAccount:
                    cboParentStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboParentAccountIndex;
                    RefreshCboStationName(false);
                    cboStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboAccountIndex;
                    cboStationName.Enabled = true;
                    break;
                case StatisticsMenuEnum.tabIncomeAndPay:
                    cboParentStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboParentIncomeAndPayIndex;
                    RefreshCboStationName(false);
                    cboStationName.Enabled = true;
                    cboStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboIncomeAndPayIndex;
                    break;

            }
            // With 【全部】 or no parent selected, the station list holds only 【全部】, so the station
            // box is locked.
            if (cboParentStationName.SelectedIndex <= 0)
            {
                cboStationName.Enabled = false;
            }
            // The flag is turned back on before SetCboStationNameEnabled, so any index that method
            // forces, such as 0 on the stow, car cost and car profit tabs, is saved and reported
            // to the tab's form through cboStationName_SelectedIndexChanged.
            cboEventActivate = true;
            SetCboStationNameEnabled();
        }
        /// <summary>
        /// 改变顶部条件下拉框的值
        /// </summary>
        /// <param name="curComboBox"></param>
        private void ChangeCboStation(ComboBox curComboBox)
        {
            // Copies curComboBox's items into the station box, but does nothing when the station
            // box is empty or no source is given.
            if (cboStationName == null)
            {
                return;
            }
            if (cboStationName.Items.Count == 0)
            {
                return;
            }
            if (curComboBox == null)
            {
                return;
            }
            cboStationName.Items.Clear();
            foreach (var item in curComboBox.Items)
            {
                cboStationName.Items.Add(item);
            }
        }
        #endregion

        #region cbo站点选择事件

        /// <summary>
        /// 站点选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboStationName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns while the code itself is rebinding or restoring the station box; only
            // changes made with the flag on are stored and passed on.
            if (!cboEventActivate)
            {
                return;
            }
            int selectedIndex = cboStationName.SelectedIndex;
            switch (StatisticsMenuHelp.GetEnum(tabMain.SelectedTab.Name))
            {
                case StatisticsMenuEnum.tabStow:
                    // Only the stow case checks for null: with the flag on, the constructor's
                    // RefreshCboStationName(true) can set a station index before FrmMenu_Load has
                    // created frmStow. The other forms are created in LoadForm before their tab
                    // can reach this handler with the flag on.
                    if (frmStow == null)
                    {
                        return;
                    }
                    // Saving the index per tab lets ChangeTabControl restore it when the user
                    // returns to this tab.
                    StatisticalForm.ParentComboBox.cboStowIndex = selectedIndex;
                    frmStow.stationChanged();
                    break;
                case StatisticsMenuEnum.tabCarCost:
                    StatisticalForm.ParentComboBox.cboCarCostIndex = selectedIndex;
                    frmCarCost.stationChanged();
                    break;
                case StatisticsMenuEnum.tabCarProfit:
                    StatisticalForm.ParentComboBox.cboCarProfitIndex = selectedIndex;
                    frmCarProfit.stationChanged();
                    break;
                case StatisticsMenuEnum.tabChangeTrains:
                    StatisticalForm.ParentComboBox.cboChangeTrainsIndex = selectedIndex;
                    frmChangeTrains.stationChanged();

                    break;
                case StatisticsMenuEnum.tabPay:
                    StatisticalForm.ParentComboBox.cboPayIndex = selectedIndex;
                    frmPay.stationChanged();

                    break;
                case StatisticsMenuEnum.tabAccount:
                    StatisticalForm.ParentComboBox.cboAccountIndex = selectedIndex;
                    frmAccount.stationChanged();

                    break;
                case StatisticsMenuEnum.tabIncomeAndPay:
                    StatisticalForm.ParentComboBox.cboIncomeAndPayIndex = selectedIndex;
                    frmIncomeAndPay.stationChanged();
                    break;

            }
        }
        /// <summary>
        /// 大站选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboParentStationName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!cboEventActivate)
            {
                return;
            }

            // Saves the new parent index under the current tab only, so each tab keeps its own
            // parent choice.
            switch (StatisticsMenuHelp.GetEnum(tabMain.SelectedTab.Name))
            {
                case StatisticsMenuEnum.tabStow:
                    StatisticalForm.ParentComboBox.cboParentStowIndex = cboParentStationName.SelectedIndex;
                    break;
                case StatisticsMenuEnum.tabCarCost:
                    StatisticalForm.ParentComboBox.cboParentCarCostIndex = cboParentStationName.SelectedIndex;
                    break;
                case StatisticsMenuEnum.tabCarProfit:
                    StatisticalForm.ParentComboBox.cboParentCarProfitIndex = cboParentStationName.SelectedIndex;
                    break;
                case StatisticsMenuEnum.tabChangeTrains:
                    StatisticalForm.ParentComboBox.cboParentChangeTrainsIndex = cboParentStationName.SelectedIndex;
                    break;
                case StatisticsMenuEnum.tabPay:
                    StatisticalForm.ParentComboBox.cboParentPayIndex = cboParentStationName.SelectedIndex;
                    break;
                case StatisticsMenuEnum.tabAccount:
                    StatisticalForm.ParentComboBox.cboParentAccountIndex = cboParentStationName.SelectedIndex;
                    break;
                case StatisticsMenuEnum.tabIncomeAndPay:
                    StatisticalForm.ParentComboBox.cboParentIncomeAndPayIndex = cboParentStationName.SelectedIndex;
                    break;


            }

            // The station list is rebound while the flag is off, so no change event reaches the
            // handler for it; RefreshCboStationName(true) turns the flag back on, and the direct
            // call then stores the new station index and tells the current report form to refresh.
            RefreshCboStationName(true);
            cboStationName_SelectedIndexChanged(cboStationName, EventArgs.Empty);
        }
        #endregion

        #region 顶部获取各个站点控件数据方法

        /// <summary>
        /// 获得指定cbo的数据
        /// </summary>
        private void GetBegin()
        {
            // Takes a list copy of the branch data in AppContext and derives the parent branches
            // from it through BranchManage.
            curALLBranchList = AppContext.BranchInfosList.ToList();
            curParentBranchList = LogicManager.BranchManage.GetParentListBranch(curALLBranchList);
        }
        private void GetEnd()
        {
            // Index 0 becomes the 【全部】 entry, which carries no ID; each index check against 0 in
            // this form relies on this placeholder being first.
            curParentBranchList.Insert(0, new BranchInfo() { Name = "【全部】" });

            if (curParentBranchList != null)
            {
                cboParentStationName.DataSource = curParentBranchList;
                cboParentStationName.ValueMember = "ID";
                cboParentStationName.DisplayMember = "Name";
            }
            // A user tied to a parent branch gets that branch selected and the parent box locked,
            // and all seven tabs' saved parent indices start at it. If no ID matches, neither the
            // selection nor the saved indices are changed here.
            if (AppContext.User.ParentBranchID != null)
            {
                for (int i = 0; i < curParentBranchList.Count; i++)
                {
                    if (curParentBranchList[i].ID == AppContext.User.ParentBranchID)
                    {
                        cboParentStationName.SelectedIndex = i;
                        cboParentStationName.Enabled = false;
                        StatisticalForm.ParentComboBox.cboParentStowIndex = i;
                        StatisticalForm.ParentComboBox.cboParentCarCostIndex = i;
                        StatisticalForm.ParentComboBox.cboParentCarProfitIndex = i;
                        StatisticalForm.ParentComboBox.cboParentChangeTrainsIndex = i;
                        StatisticalForm.ParentComboBox.cboParentAccountIndex = i;
                        StatisticalForm.ParentComboBox.cboParentPayIndex = i;
                        StatisticalForm.ParentComboBox.cboParentIncomeAndPayIndex = i;
                    }
                }

            }
            // The handler is attached only after binding and preselection, so those changes do not
            // run it while the form is still being built.
            this.cboParentStationName.SelectedIndexChanged += new EventHandler(cboParentStationName_SelectedIndexChanged);
            // Fills the station box for the starting parent and leaves the handlers active.
            RefreshCboStationName(true);

        }

        /// <summary>
        /// 重新加载站点下拉框数据
        /// </summary>
        private void RefreshCboStationName(bool EventActivate)
        {
            // Keeps the station handler quiet while the DataSource is swapped, since rebinding
            // changes the selected index.
            this.cboEventActivate = false;
            this.cboStationName.DataSource = null;
            List<BranchInfo> branchInfoList = new List<BranchInfo>();
            // Index 0 is 【全部】, so only a real parent loads child stations; e.g. with [【全部】, A, B]
            // and A chosen, A's stations [x, y] become [【全部】, x, y].
            if (cboParentStationName.SelectedIndex != 0)
            {
                branchInfoList = AppContext.GetBranchInfoByParentId((cboParentStationName.SelectedItem as BranchInfo).ID);
            }
            branchInfoList.Insert(0, new BranchInfo() { Name = "【全部】" });

            cboStationName.DataSource = branchInfoList;
            cboStationName.ValueMember = "ID";
            // With false the flag stays off, leaving ChangeTabControl to switch it on after it
            // restores the saved station index.
            if (EventActivate)
            {
                this.cboEventActivate = true;
            }
            cboStationName.DisplayMember = "Name";
            SetCboStationNameEnabled();
        }

        /// <summary>
        /// Decides whether the station box can be used: locked when no real parent is selected,
        /// forced to 【全部】 and locked on the stow, car cost and car profit tabs, and on the other
        /// tabs locked to the user's own station when the user has a BranchID, otherwise left
        /// enabled.
        /// </summary>
        private void SetCboStationNameEnabled()
        {
            cboStationName.Enabled = true;
            if (cboParentStationName.SelectedIndex <= 0)
            {
                cboStationName.Enabled = false;
                return;
            }
            switch (StatisticsMenuHelp.GetEnum(tabMain.SelectedTab.Name))
            {
                // These three tabs always show 【全部】 in the station box and never allow a station
                // choice.
                case StatisticsMenuEnum.tabStow:
                    cboStationName.SelectedIndex = 0;
                    cboStationName.Enabled = false;
                    break;
                case StatisticsMenuEnum.tabCarCost:
                    cboStationName.SelectedIndex = 0;
                    cboStationName.Enabled = false;
                    break;
                case StatisticsMenuEnum.tabCarProfit:
                    cboStationName.SelectedIndex = 0;
                    cboStationName.Enabled = false;
                    break;
                default:
                    // Matching is by display name against BranchName, not by ID; if no name
                    // matches, the current selection stays but the box is still locked.
                    if (AppContext.User.BranchID != null)
                    {
                        for (int i = 0; i < cboStationName.Items.Count; i++)
                        {
                            if ((cboStationName.Items[i] as BranchInfo).Name == AppContext.User.BranchName)
                            {
                                cboStationName.SelectedIndex = i;
                                break;
                            }
                        }
                        cboStationName.Enabled = false;
                    }
                    break;




            }
        }
        /// <summary>
        /// Applies the current tab's saved station index directly, without rebinding the list or
        /// touching the flag, so the bound list must already belong to that tab's parent and hold
        /// enough items for the index.
        /// </summary>
        private void SetCboStationNameIndex()
        {
            switch (StatisticsMenuHelp.GetEnum(tabMain.SelectedTab.Name))
            {
                case StatisticsMenuEnum.tabStow:
                    cboStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboStowIndex;
                    break;
                case StatisticsMenuEnum.tabCarCost:
                    cboStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboCarCostIndex;
                    break;
                case StatisticsMenuEnum.tabCarProfit:
                    cboStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboCarProfitIndex;
                    break;
                case StatisticsMenuEnum.tabChangeTrains:
                    cboStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboChangeTrainsIndex;
                    break;
                case StatisticsMenuEnum.tabPay:
                    cboStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboPayIndex;
                    break;
                case StatisticsMenuEnum.tabAccount:
                    cboStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboAccountIndex;
                    break;
                case StatisticsMenuEnum.tabIncomeAndPay:
                    cboStationName.SelectedIndex = StatisticalForm.ParentComboBox.cboParentIncomeAndPayIndex;
                    break;


            }
        }

        #endregion
    }
}
