/*
 * Shows stowage bills for the user's corporation and lets the user filter, edit, delete, export
 * and print them. The bills are loaded on a background worker using the date range from the date
 * picker, bound to the grid, and then used to build the plate, driver and branch filter lists.
 * listStowageBill keeps the last full load. Search filters it in memory, and PublistStowageBill
 * keeps whatever the grid currently shows. editIndex follows the clicked or current row, and edit,
 * delete, contract print and stowage list print act on that row. The other tabs host child forms
 * that are created again each time their tab is selected.
 */
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.WinForm.Print;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 配载管理
    /// </summary>
    public partial class FrmStowageManage : FormBase
    {

        #region 变量

        #region IStowageBll
        /// <summary>
        /// Service proxy for stowage bills: the list query, fetching one bill before delete,
        /// marking a bill deleted and reading consignment bills for list printing.
        /// </summary>
        private IStowageBll stowageBllManage = WCFServiceProxies.Build<IStowageBll>();
        #endregion

        #region ICarinfoBll
        private ICarinfosBll carinfoBllManage = WCFServiceProxies.Build<ICarinfosBll>();
        #endregion

        #region IBranchInfoBll
        private IBranchInfoBll branchinfoBllManage = WCFServiceProxies.Build<IBranchInfoBll>();
        #endregion

        #region IInventoryBll
        /// <summary>
        /// Used only in list printing, to read the package lines of each consignment bill so their
        /// weights, sizes and counts can be summed.
        /// </summary>
        private IInventoryBll inventoryWcf = WCFServiceProxies.Build<IInventoryBll>();
        #endregion

        #region IProcessSetBll
        /// <summary>
        /// Read once during Load to get the corporation's process bitmask, which decides whether
        /// the out-bound and enter-bound tabs stay.
        /// </summary>
        private IProcessSetBll processSetb = WCFServiceProxies.Build<IProcessSetBll>();
        #endregion

        #region  当前配载
        /// <summary>
        /// Index into wDdgvStowageList.Rows, not a bill ID. CellClick and SelectionChanged set it,
        /// and Refurbish resets it to 0. Edit, delete, contract print and stowage list print read
        /// the row at this index. The zero print and unload print use SelectedRows[0] instead.
        /// </summary>
        private int editIndex = 0;
        #endregion

        #region 配载封装类
        /// <summary>
        /// Full result of the last server query. DoWork writes it and the completion handler binds
        /// it. Search always filters from this list, so clearing the filter fields and searching
        /// again brings back every loaded row.
        /// </summary>
        private IList<StowageBill> listStowageBill = new List<StowageBill>();
        #endregion

        #region 车辆信息
        /// <summary>
        /// 便与减少查询列表数据库操作
        /// </summary>
        public static IList<CarInfo> publiccarInfo;
        #endregion


        #region 驾驶员信息
        /// <summary>
        /// 便与减少查询列表数据库操作
        /// </summary>
        public static IList<CarInfo> publicDriverInfo;
        #endregion
        /// <summary>
        /// Rows currently in the grid: the full list after a load, or the filtered list after a
        /// search. btnPrint builds its table from this, so printing follows the active filters.
        /// </summary>
        private IList<StowageBill> PublistStowageBill = new List<StowageBill>();

        /// <summary>
        /// One CarInfo per distinct plate number among the loaded bills, rebuilt by bind on every
        /// load. It is the data for the plate number drop-down and is also exposed through
        /// publiccarInfo as the same instance.
        /// </summary>
        private IList<CarInfo> carInfo = new List<CarInfo>();

        /// <summary>
        /// Arrival branches from the loaded bills, kept unique by branch name and turned into items
        /// of cboArrivePoint.
        /// </summary>
        private IList<BranchInfo> Arrivelistbranchinfo = new List<BranchInfo>();

        /// <summary>
        /// Start branches from the loaded bills, kept unique by branch name and turned into items
        /// of cboBeginPoint.
        /// </summary>
        private IList<BranchInfo> Beginlistbranchinfo = new List<BranchInfo>();

        /// <summary>
        /// One CarInfo per distinct driver name among the loaded bills. It feeds the driver
        /// drop-down and is exposed through publicDriverInfo as the same instance.
        /// </summary>
        private IList<CarInfo> DriverNameInfo = new List<CarInfo>();

        public static int ss = 0;

        /// <summary>
        /// Bill being deleted. btnDelete_Click fills it on the UI thread before starting the delete
        /// worker, and the worker's DoWork sends it to the server.
        /// </summary>
        StowageBill sb;
        #endregion

        #region 构造方法
        /// <summary>
        /// InitializeComponent has to run first because it creates the grid that the style helper
        /// then configures.
        /// </summary>
        public FrmStowageManage()
        {
            InitializeComponent();
            //表格样式初始化
            SetDataGridViewStyle.SetDataGridViewProperty(wDdgvStowageList);
        }
        #endregion
        #region 选项卡重新加载配载list_tab_SelectedIndexChanged (SelectedIndexChanged)
        /// <summary>
        /// Rebuilds the child form of the selected tab every time a tab is selected. Each selection
        /// creates a new form, makes it non-top-level and borderless, docks it, shows it, and swaps
        /// it in for the tab's previous contents. Selecting the list tab matches no branch and
        /// changes nothing.
        /// </summary>
        private void tabStowageManage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Permission and process checks in Load can remove every page; with no pages there is
            // nothing to host.
            if (tabStowageManage.TabCount < 1)
            {
                return;
            }
            TabPage tabpag = tabStowageManage.SelectedTab;
           
            // Pages are compared by name rather than index because Load may remove pages, which
            // shifts the indices of the ones that remain.
            if (tabpag.Name == tabOutBound.Name)
            {
                BusinessManage.Stowage.FrmStowageOutBound formStowageOutBound = new BusinessManage.Stowage.FrmStowageOutBound();
                formStowageOutBound.TopLevel = false;
                formStowageOutBound.FormBorderStyle = FormBorderStyle.None;
                formStowageOutBound.Dock = DockStyle.Fill;
                // A form with TopLevel false stays invisible until Show is called; it is then
                // added below as an ordinary child control.
                formStowageOutBound.Show();
                // Disposing a child control takes it out of the Controls collection, so counting
                // down keeps the remaining indices valid. Clear then empties whatever is left.
                for (int i = tabOutBound.Controls.Count - 1; i >= 0; i--)
                {
                    tabOutBound.Controls[i].Dispose();
                }
                tabOutBound.Controls.Clear();
                tabOutBound.Controls.Add(formStowageOutBound);
            }
            if (tabpag.Name == tabIncept.Name)
            {
                BusinessManage.Stowage.FrmStowageIncept fromStowageIncept = new BusinessManage.Stowage.FrmStowageIncept();
                fromStowageIncept.TopLevel = false;
                fromStowageIncept.FormBorderStyle = FormBorderStyle.None;
                fromStowageIncept.Dock = DockStyle.Fill;
                fromStowageIncept.Show();
                for (int i = tabIncept.Controls.Count - 1; i >= 0; i--)
                {
                    tabIncept.Controls[i].Dispose();
                }
                tabIncept.Controls.Clear();
                tabIncept.Controls.Add(fromStowageIncept);
            }
            if (tabpag.Name == tabEnterBound.Name)
            {
                BusinessManage.Stowage.FrmStowageEnterBound formStowageEnterbound = new BusinessManage.Stowage.FrmStowageEnterBound();
                formStowageEnterbound.TopLevel = false;
                formStowageEnterbound.FormBorderStyle = FormBorderStyle.None;
                formStowageEnterbound.Dock = DockStyle.Fill;
                formStowageEnterbound.Show();
                for (int i = tabEnterBound.Controls.Count - 1; i >= 0; i--)
                {
                    tabEnterBound.Controls[i].Dispose();
                }
                tabEnterBound.Controls.Clear();
                tabEnterBound.Controls.Add(formStowageEnterbound);
            }
        }
        #endregion

        #region   装车按钮事件(菜单权限基本完成) (Click)
        /// <summary>
        /// Opens the add dialog modally. AfterSaved is wired to the refresh handler, so a save
        /// reloads the list, and the using block disposes the dialog once it closes.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (Stowage.FrmAddStowage frmAddStowageManage = new Stowage.FrmAddStowage())
            {
                frmAddStowageManage.AfterSaved += new EventHandler(btnRefurbish_Click);
                frmAddStowageManage.ShowDialog();
            }
        }
        #endregion

        #region  修改按钮事件(菜单权限完成) (Click)
        /// <summary>
        /// Opens the edit dialog for the row at editIndex. saveflag stays true for users without a
        /// parent branch. For users with one, it is true only when the row's StartBranchID equals
        /// that branch. Example: a user under branch A opening a bill that started at branch B gets
        /// a dialog with saveflag false.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (wDdgvStowageList.SelectedRows.Count < 1)
            {
                MessageLanguage.ShowError("BusinessManage_FrmEnterInOut_AddStowageLeastwiseStowage");
                return;
            }
            Guid id = Guid.Parse(wDdgvStowageList.Rows[editIndex].Cells["ID"].Value.ToString());
            bool saveflag = true;
            if (AppContext.User.ParentBranchID != null && AppContext.User.ParentBranchID != Guid.Empty)
            {
                if (AppContext.User.ParentBranchID != Guid.Parse(wDdgvStowageList.Rows[editIndex].Cells["StartBranchID"].Value.ToString()))
                {
                    saveflag = false;
                }
                else
                {
                    saveflag = true;
                }
            }
            using (Stowage.FrmAddStowage frmAddStowageManage = new Stowage.FrmAddStowage(id, saveflag))
            {
                frmAddStowageManage.AfterSaved += new EventHandler(btnRefurbish_Click);
                frmAddStowageManage.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// 高级查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSenior_Click(object sender, EventArgs e)
        {
            // Hands the grid itself to the advanced query form and shows it modelessly. The button
            // is hidden in the designer.
            FrmAdvancedQuery<StowageBill> frm = new FrmAdvancedQuery<StowageBill>(wDdgvStowageList);

            frm.Show();
        }


        #region 零担打印事件(菜单权限完成) (Click)
        /// <summary>
        /// Prints for the first selected row, not for editIndex. The bill is looked up by ID in the
        /// last full load. If no bill matches, or the list is null, the print form gets a null bill
        /// together with the ID.
        /// </summary>
        private void btnStowageGather_Click(object sender, EventArgs e)
        {
            if (wDdgvStowageList.RowCount <= 0 || (wDdgvStowageList.SelectedRows.Count <= 0))
            {
                MessageBox.Show("请选择打印的行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Guid StowageId = EnumHelp.Guid(wDdgvStowageList.SelectedRows[0].Cells["ID"].Value);
            StowageBill stowage = null;
            if (listStowageBill != null)
            {
                foreach (var item in listStowageBill)
                {
                    if (item.ID == StowageId)
                    {
                        stowage = item;
                        break;
                    }
                }
            }
            Stowage.FrmStowageZeroPrint FSB = new Stowage.FrmStowageZeroPrint(StowageId, stowage, TypeCodeEnum.打印零担卸货清单);
            FSB.WindowState = FormWindowState.Maximized;
            FSB.ShowDialog();
        }
        #endregion

        #region 合同打印  (Click)
        /// <summary>
        /// Reads the ID from the row at editIndex and opens the contract print dialog for it
        /// modally.
        /// </summary>
        private void btnContractPrint_Click(object sender, EventArgs e)
        {
            if (wDdgvStowageList.SelectedRows.Count < 1)
            {
                MessageLanguage.ShowError("BusinessManage_FrmEnterInOut_AddStowageLeastwiseStowage");
                return;
            }
            Guid id = Guid.Parse(wDdgvStowageList.Rows[editIndex].Cells["ID"].Value.ToString());
            FrmContractCarriagePrint contractCarriage = new FrmContractCarriagePrint(id);
            contractCarriage.ShowDialog();

        }
        #endregion

        #region 加载配载管理窗体事件(FrmStowageManage_Load)
        /// <summary>
        /// Detaches the tab handler first so that removing pages during the permission checks does
        /// not build child forms. Only after Refurbish has started is the handler reattached and
        /// called once for the current tab.
        /// </summary>
        private void FrmStowageManage_Load(object sender, EventArgs e)
        {
            this.tabStowageManage.SelectedIndexChanged -= new System.EventHandler(this.tabStowageManage_SelectedIndexChanged);
            List<Button> listbtn = new List<Button>();
            listbtn.Add(btnAdd);
            listbtn.Add(btnEdit);
            listbtn.Add(btnDelete);
            ICheckPermissions check = new CheckPermissions();
            // The add, edit and delete buttons are passed with the form's Name for button-level
            // permission handling.
            check.ValidatePermission(listbtn, Name, null);
            // Each tab page is removed by its key when the user lacks the matching menu
            // permission.
            if (!check.ValidatePermissionMenun(PermissionType.FrmStowageManagetabStowageList))
            {
                tabStowageManage.TabPages.RemoveByKey("tabStowageList");
            }
            if (!check.ValidatePermissionMenun(PermissionType.FrmStowageManagetabOutBound))
            {
                tabStowageManage.TabPages.RemoveByKey("tabOutBound");
            }
            if (!check.ValidatePermissionMenun(PermissionType.FrmStowageManagetabIncept))
            {
                tabStowageManage.TabPages.RemoveByKey("tabIncept");
            }
            if (!check.ValidatePermissionMenun(PermissionType.FrmStowageManagetabEnterBound))
            {
                tabStowageManage.TabPages.RemoveByKey("tabEnterBound");
            }
            wDtxtPlateNumber.SelectDataEvent += new WD_DataTextBoxEx.SelectDataEventHand(wDtxtPlateNumber_SelectDataEvent);
            wDtxtDriver.SelectDataEvent += new WD_DataTextBoxEx.SelectDataEventHand(wDtxtDriver_SelectDataEvent); 
        
            // Only starts the background load; the grid and filter lists are filled later, in the
            // worker's completion handler.
            Refurbish();
          
            // Calling the handler directly builds the child form of whichever tab is selected now,
            // which is not the list tab when that page was removed.
            this.tabStowageManage.SelectedIndexChanged += new System.EventHandler(this.tabStowageManage_SelectedIndexChanged);
            if (tabStowageManage.TabCount > 0)
            {
                tabStowageManage_SelectedIndexChanged(null, null);
            }
            // A tab stays only when every bit of its ProcessValue flag is set in the corporation's
            // Process value. With made-up values, a flag of 4 and a process of 6 give 6 & 4 = 4,
            // so the tab stays; a process of 3 gives 0, so the tab goes. RemoveByKey does nothing
            // for a page that is already gone.
            Ent.ProcessSet model_pset =processSetb.GetProcessSetsByCorporationID(AppContext.User.CorporationID);
            long process = model_pset.Process;
            if ((process & (long)ProcessValue.L配载出库) != (long)ProcessValue.L配载出库)
            {
                tabStowageManage.TabPages.RemoveByKey("tabOutBound");
            }
            if ((process & (long)ProcessValue.R配载入库) != (long)ProcessValue.R配载入库)
            {
                tabStowageManage.TabPages.RemoveByKey("tabEnterBound");
            }
        }

        /// <summary>
        /// Rebuilds the filter sources from listStowageBill. For each bill it adds a car keyed by
        /// plate number, a driver keyed by driver name, and arrival and start branches keyed by
        /// branch name. Only the first bill with a given key contributes its details. Example:
        /// bills with plates X, X and Y yield two cars, and X carries the first bill's driver and
        /// phone. Blank plates and blank drivers are skipped, but branch names are not checked for
        /// blanks.
        /// </summary>
        private void bind()
        {
            wDtxtPlateNumber.u_ViewData = null;
            wDtxtDriver.u_ViewData = null;
            this.cboArrivePoint.Items.Clear();
            this.cboBeginPoint.Items.Clear();
            Arrivelistbranchinfo.Clear();
            Beginlistbranchinfo.Clear();
            carInfo.Clear();
            DriverNameInfo.Clear();
            if (listStowageBill != null)
            {
                foreach (var sb in listStowageBill)
                {
                    if (!string.IsNullOrEmpty(sb.PlateNumber))
                    {
                        CarInfo ci = carInfo.Where(c => c.CarCode == sb.PlateNumber).FirstOrDefault();
                        if (ci == null)
                        {
                            ci = new CarInfo();
                            ci.ID = sb.CarID;
                            ci.PhoneWithCar = sb.CarPhone;
                            ci.DriverName = sb.DriverName;
                            ci.DriverIDCard = sb.DriverIDCard;
                            ci.CarType = (CarTypes)Convert.ToInt32(sb.CarType);
                            ci.CarCode = sb.PlateNumber;
                            ci.ShipperID = sb.CarrierID.Value;
                            ci.ShipperName = sb.ShipperName;
                            carInfo.Add(ci);
                        }
                    }
                    if (!string.IsNullOrEmpty(sb.DriverName))
                    {
                        CarInfo ds = DriverNameInfo.Where(c => c.DriverName == sb.DriverName).FirstOrDefault();
                        if (ds == null)
                        {
                            ds = new CarInfo();
                            ds.ID = sb.CarID;
                            ds.PhoneWithCar = sb.CarPhone;
                            ds.DriverName = sb.DriverName;
                            ds.DriverIDCard = sb.DriverIDCard;
                            ds.CarType = (CarTypes)Convert.ToInt32(sb.CarType);
                            ds.CarCode = sb.PlateNumber;
                            ds.ShipperID = sb.CarrierID.Value;
                            ds.ShipperName = sb.ShipperName;
                            DriverNameInfo.Add(ds);
                        }
                    }
                    BranchInfo bi = Arrivelistbranchinfo.Where(b => b.Name == sb.EndBranchName).FirstOrDefault();
                    if (bi == null)
                    {
                        bi = new BranchInfo();
                        bi.ID = sb.EndBranchID;
                        bi.Name = sb.EndBranchName;
                        Arrivelistbranchinfo.Add(bi);
                    }
                    BranchInfo bs = Beginlistbranchinfo.Where(b => b.Name == sb.StartBranchName).FirstOrDefault();
                    if (bs == null)
                    {
                        bs = new BranchInfo();
                        bs.ID = sb.StartBranchID;
                        bs.Name = sb.StartBranchName;
                        Beginlistbranchinfo.Add(bs);
                    }
                }
                // The static fields point at the same list instances that the next bind clears and
                // refills; they do not hold copies.
                publiccarInfo = carInfo;
                publicDriverInfo = DriverNameInfo;
            }
            // The plate drop-down shows only the CarCode column, under a header of its own, in a
            // 100-wide by 200-high grid. The select handler reads the CarCode value back when an
            // entry is picked.
            wDtxtPlateNumber.u_ViewData = new SortableBindingList<CarInfo>(carInfo);
            List<GridColumnsStyleModel> listorder0 = new List<GridColumnsStyleModel>()
            {
                new GridColumnsStyleModel(){OldName ="CarCode",NewName="车牌号",Order=1,ReadOnly=true,SortMode = false,Width =100},
            };
            wDtxtPlateNumber.u_DataGridViewHeight = 200;
            wDtxtPlateNumber.u_DataGridViewWidth = 100;
            wDtxtPlateNumber.u_ListNameAndOrder = listorder0;
            wDtxtPlateNumber.u_RelevanceName = "CarCode";
            // The driver drop-down is set up the same way but over the DriverName column, left
            // aligned.
            wDtxtDriver.u_ViewData = new SortableBindingList<CarInfo>(DriverNameInfo);
            List<GridColumnsStyleModel> listorder1 = new List<GridColumnsStyleModel>()
            {
                new GridColumnsStyleModel(){OldName ="DriverName",NewName="驾驶员",Order=1,ReadOnly=true,SortMode = false,Width =100,CellTextAlignment =DataGridViewContentAlignment.MiddleLeft},
            };
            wDtxtDriver.u_DataGridViewHeight = 200;
            wDtxtDriver.u_DataGridViewWidth = 100;
            wDtxtDriver.u_ListNameAndOrder = listorder1;
            wDtxtDriver.u_RelevanceName = "DriverName";

            // Combo items are ListItem objects built from name and ID, but btnSearch filters on
            // the combo's Text, not on the ID.
            for (int i = 0; i < Arrivelistbranchinfo.Count; i++)
            {
                Stowage.ListItem li = new Stowage.ListItem(Arrivelistbranchinfo[i].Name, Arrivelistbranchinfo[i].ID);
                this.cboArrivePoint.Items.Add(li);
            }
            for (int i = 0; i < Beginlistbranchinfo.Count; i++)
            {
                Stowage.ListItem li = new Stowage.ListItem(Beginlistbranchinfo[i].Name, Beginlistbranchinfo[i].ID);
                this.cboBeginPoint.Items.Add(li);
            }
        }
        #endregion

        #region Refurbish 刷新
        /// <summary>
        /// 刷新
        /// </summary>
        private void Refurbish()
        {
            // editIndex is reset even when a load is already running. A call that arrives while
            // the worker is busy is dropped rather than queued.
            editIndex = 0;
            if (wdBackgroundStowageMagee.IsBusy)
            {
                return;
            }
            wdBackgroundStowageMagee.RunWorkerAsync();
        }
        #endregion

        #region wdBackgroundStowageMagee_DoWork(DoWork事件)
        /// <summary>
        /// Runs on the worker thread. It queries bills for the user's corporation between the
        /// picker's begin and end times, with null as the second argument. The result is assigned
        /// both to listStowageBill and to e.Result. Any exception leaves the result null, which the
        /// completion handler reports as a network error.
        /// </summary>
        private void wdBackgroundStowageMagee_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Guid BranchID = Guid.Empty;
                if (AppContext.User.ParentBranchID != null)
                {
                    BranchID = AppContext.User.ParentBranchID.Value;
                }
                listStowageBill = stowageBllManage.GetStowageBills(AppContext.User.CorporationID, null, wDdtsStowageManage.u_DateTimeBegin, wDdtsStowageManage.u_DateTimeEnd);
                e.Result = listStowageBill;
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }
        #endregion

        #region wdBackgroundStowageMagee_RunWorkerCompleted(执行任务完成事件RunWorkerCompleted)
        /// <summary>
        /// A null result clears the grid and shows the network error. An empty list is not null, so
        /// it yields an empty grid with no message. Otherwise DataSource is set to null before the
        /// new list is bound. The column style is then applied, the shown list is reset to the
        /// unfiltered load, and the filter sources are rebuilt. Exceptions in this handler are
        /// caught and ignored.
        /// </summary>
        private void wdBackgroundStowageMagee_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    wDdgvStowageList.DataSource = null;
                    MessageLanguage.ShowNetworkError();
                    return;
                }
                if (listStowageBill != null)
                {
                    wDdgvStowageList.DataSource = null;
                    wDdgvStowageList.DataSource = listStowageBill.ToSortableBindingList();
                    wDdgvStowageList.u_GridColumnsStyleList = SetDataGridViewColumn.SetStowageBillListColumns();
                    PublistStowageBill = listStowageBill;
                    bind();
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion
        #region 查找按钮(btnLookup菜单权限)
        /// <summary>
        /// Needs a non-empty contract number. It passes the trimmed text and the No column to the
        /// grid's SetSelectedHight.
        /// </summary>
        private void btnLookup_Click(object sender, EventArgs e)
        {
            string StowageNumber = tbStowageNumber.Text.Trim();
            if (string.IsNullOrEmpty(StowageNumber))
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageManage_StowageNumber");
                return;
            }
            wDdgvStowageList.SetSelectedHight("No", tbStowageNumber.Text.Trim());
        }
        #endregion
        #region 查询(btnSearch检索菜单权限完成)
        /// <summary>
        /// Filters the last full load in memory, without a server call. Each non-empty field
        /// narrows the list by exact, case-sensitive string equality, so partial text matches
        /// nothing. Example: with plate "A1" and the other fields blank, only bills whose
        /// PlateNumber is exactly "A1" remain. Filters always start from listStowageBill, never
        /// from the previous search result.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            IList<StowageBill> list = listStowageBill;
            string strPlateNumber = wDtxtPlateNumber.Text.Trim();
            if (!string.IsNullOrEmpty(strPlateNumber))
            {
                list = list.Where(d => strPlateNumber.Equals(d.PlateNumber)).ToList();
            }
            string strDriverName = wDtxtDriver.Text.Trim();
            if (!string.IsNullOrEmpty(strDriverName))
            {
                list = list.Where(d => strDriverName.Equals(d.DriverName)).ToList();
            }
            string strStartBranchName = cboBeginPoint.Text.Trim();
            if (!string.IsNullOrEmpty(strStartBranchName))
            {
                list = list.Where(d => strStartBranchName.Equals(d.StartBranchName)).ToList();
            }
            string strEndBranchName = cboArrivePoint.Text.Trim();
            if (!string.IsNullOrEmpty(strEndBranchName))
            {
                list = list.Where(d => strEndBranchName.Equals(d.EndBranchName)).ToList();
            }

            wDdgvStowageList.DataSource = list.ToSortableBindingList();
            PublistStowageBill = list;
            wDdgvStowageList.u_GridColumnsStyleList = SetDataGridViewColumn.SetStowageBillListColumns();
        }
        #endregion

        #region 刷新按鈕(btnRefurbish菜单权限完成) (Click)

        /// <summary>
        /// Refurbish returns as soon as the worker starts, so the search that follows filters the
        /// list held before this reload. When the load completes, its handler binds the full new
        /// list in its place. This is also the AfterSaved handler of the add and edit dialogs.
        /// </summary>
        private void btnRefurbish_Click(object sender, EventArgs e)
        {
            Refurbish();
            btnSearch_Click(btnSearch, new EventArgs());
        }

        #endregion

        #region wDdgvStowageList_CellClick (CellClick事件)
        /// <summary>
        /// A click on the column header gives row index -1 and is ignored, so editIndex always
        /// names a data row.
        /// </summary>
        private void wDdgvStowageList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //行号 
            if (e.RowIndex < 0)
            {
                return;
            }
            editIndex = e.RowIndex;
        }
        #endregion

        #region wDdgvStowageList_CellFormatting (CellFormatting事件)
        private void wDdgvStowageList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }
        #endregion

        #region wDtxtPlateNumber_SelectDataEvent(车牌改变事件选择事件获取数据)
        /// <summary>
        /// Copies the CarCode of the picked entry into the text box, which is what btnSearch reads
        /// for the plate filter.
        /// </summary>
        private void wDtxtPlateNumber_SelectDataEvent(object sender, SelectDataEventArgs e)
        {
            this.wDtxtPlateNumber.Text = e.Value["CarCode"].ToString();
        }
        #endregion

        #region wDtxtDriver_SelectDataEvent(驾驶员改变事件选择事件获取数据)
        /// <summary>
        /// Copies the DriverName of the picked entry into the text box, which btnSearch reads for
        /// the driver filter.
        /// </summary>
        private void wDtxtDriver_SelectDataEvent(object sender, SelectDataEventArgs e)
        {
            //Driver
            this.wDtxtDriver.Text = e.Value["DriverName"].ToString();
        }
        #endregion
        #region btnDelete_Click(删除按钮事件)
        /// <summary>
        /// Deletes the row at editIndex after an OK/Cancel confirmation. A user with a parent
        /// branch may delete only bills whose StartBranchID is that branch. The bill is fetched
        /// again from the server by ID, and a null fetch shows an error. Its DelFlag is then set to
        /// deleted before it is handed to the worker. If the worker is busy, the method returns
        /// without a message after the fetch.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (wDdgvStowageList.SelectedRows.Count < 1)
            {
                MessageLanguage.ShowError("BusinessManage_FrmEnterInOut_AddStowageLeastwiseStowage");
                return;
            }
            if (DialogResult.OK == MessageBox.Show("确定要删除此记录吗？", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                if (AppContext.User.ParentBranchID != null && AppContext.User.ParentBranchID != Guid.Empty)
                {
                    if (AppContext.User.ParentBranchID != Guid.Parse(wDdgvStowageList.Rows[editIndex].Cells["StartBranchID"].Value.ToString()))
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmStowageManage_OnlySetDelStowage");
                        return;
                    }
                }
                Guid ID = Guid.Parse(wDdgvStowageList.Rows[editIndex].Cells["ID"].Value.ToString());
                sb = stowageBllManage.GetStowageBill(ID);
                if (sb == null)
                {
                    MessageLanguage.ShowError("BusinessManage_FrmContractCarriagePrint_NoStowage");
                    return;
                }
                sb.DelFlag = DelFlags.已删除;
                sb.ID = ID;
                if (wdBackgroundStowageDel.IsBusy)
                {
                    return;
                }
                wdBackgroundStowageDel.RunWorkerAsync();
            }
        }
        #endregion
        #region 删除BackWork
        /// <summary>
        /// Runs on the worker thread, sending the bill prepared in btnDelete_Click. The service's
        /// return code becomes the result, and an exception leaves it null.
        /// </summary>
        private void wdBackgroundStowageDel_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = stowageBllManage.SetStowageBillDelFlag(sb);
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }

        /// <summary>
        /// Null, which comes from an exception in DoWork, shows a network error and skips the
        /// reload. Otherwise the code is mapped to a message: 1 is success, 0 a network error, -1 a
        /// save failure, and -2 to -5 each have their own message key. Any other code shows
        /// nothing. Every non-null result ends with a reload, whatever the code.
        /// </summary>
        private void wdBackgroundStowageDel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            int result = Convert.ToInt32(e.Result);
            switch (result)
            {
                case -1:
                    MessageLanguage.ShowError("BusinessManage_FrmStowageGoods_SaveFailure");
                    break;
                case 0:
                    MessageLanguage.ShowNetworkError();
                    break;
                case -2:
                    MessageLanguage.ShowError("BusinessManage_FrmStowageManage_AcceptStowageNoDel");
                    break;
                case -3:
                    MessageLanguage.ShowWarning("BusinessManage_FrmStowageManage_NoStowageOrDel");
                    break;
                case -4:
                    MessageLanguage.ShowWarning("BusinessManage_FrmStowageManage_NoPurviewDel");
                    break;
                case -5:
                    MessageLanguage.ShowWarning("BusinessManage_FrmStowageManage_PaidTimeStowageNoDel");
                    break;
                case 1:
                    MessageLanguage.ShowSuccess("BusinessManage_FrmStowageManage_DelSuccess");
                    break;
             
            }
            Refurbish();
        }
        #endregion

        #region btnEmpty_Click(清空按钮事件)
        /// <summary>
        /// Only resets the filter fields; the grid keeps its rows until Search is clicked again.
        /// The combos get both an empty Text and no selected item.
        /// </summary>
        private void btnEmpty_Click(object sender, EventArgs e)
        {
            wDtxtDriver.Text = "";
            wDtxtPlateNumber.Text = "";
            cboBeginPoint.Text = "";
            cboArrivePoint.Text = "";
            cboBeginPoint.SelectedIndex = -1;
            cboArrivePoint.SelectedIndex = -1;
        }
        #endregion

        #region  导出按钮 (Click)

        /// <summary>
        /// Exports the grid as currently shown, so active filters apply. The file name gets the
        /// current date in yyyyMMdd form appended.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            ExcelHelper.ExportExcel(string.Format("配载单数据信息{0}", DateTime.Now.ToString("yyyyMMdd")), wDdgvStowageList);
        }

        #endregion

        #region 配载清单打印(菜单权限完成) (Click)
        /// <summary>
        /// Passes the bill bound to the row at editIndex. The as cast yields null when the bound
        /// item is not a StowageBill. With an empty grid the click does nothing.
        /// </summary>
        private void btnStowageListPrint_Click(object sender, EventArgs e)
        {
            if (wDdgvStowageList.RowCount > 0)
            {
                Stowage.FrmStowageParticularPrintDialog frm = new Stowage.FrmStowageParticularPrintDialog(wDdgvStowageList.Rows[editIndex].DataBoundItem as StowageBill);
                frm.Owner = this;
                frm.ShowDialog();
            }
           
        }
        #endregion

        #region   配载清单打印---弃  (BackgroundWorker转菜单权限再否决)
        /// <summary>
        /// Runs on the worker thread. It reads the ID of the row at editIndex and fetches that
        /// bill's consignment bills; an exception leaves the result null.
        /// </summary>
        private void wdBackgroundListPrint_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Guid StowageID = Guid.Parse(wDdgvStowageList.Rows[editIndex].Cells["ID"].Value.ToString());
                e.Result = stowageBllManage.GetConsignmentBillsByStowageBillID(StowageID);
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }

        private void wdBackgroundListPrint_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result, from a failed fetch, ends the handler without a message.
            if (e.Result == null)
            {
                return;
            }
            var datasourse = e.Result as IList<ConsignmentBill4D>;
            if (wDdgvStowageList.RowCount > 0)
            {
                DataTable dt = new DataTable();
                dt.Columns.AddRange(new DataColumn[]{
                    new DataColumn("标题",typeof(string)),
                    new DataColumn("运输合同",typeof(string)),
                    new DataColumn("配载日期",typeof(string)),
                    new DataColumn("车牌号码",typeof(string)),
                    new DataColumn("驾驶员",typeof(string)),
                    new DataColumn("随车电话",typeof(string)),
                    new DataColumn("起始网点",typeof(string)),
                    new DataColumn("到达网点",typeof(string)),
                    new DataColumn("托运日期",typeof(string)),
                    new DataColumn("发货人",typeof(string)),
                    new DataColumn("托运单号",typeof(string)),
                    new DataColumn("托运单位",typeof(string)),
                    new DataColumn("装车重量",typeof(string)),
                    new DataColumn("装车体积",typeof(string)),
                    new DataColumn("货名",typeof(string)),
                    new DataColumn("件数",typeof(string)),
                    new DataColumn("收货人详细地址",typeof(string)),
                    new DataColumn("交待事项",typeof(string))
                });
                // The ID is read again from the first selected row and its consignment bills are
                // fetched again here, on the UI thread. The bill's header fields are copied into
                // every row, each prefixed by its label.
                Guid ID = Guid.Parse(wDdgvStowageList.SelectedRows[0].Cells["ID"].Value.ToString());
                IList<Ent.ConsignmentBill4D> list = stowageBllManage.GetConsignmentBillsByStowageBillID(ID);
                for (int index = 0; index < list.Count; index++)//遍历托运单列表
                {
                    // Package lines of one consignment bill; the inner loop below folds them into
                    // a single table row.
                    ConsignmentBillPackage[] weight = inventoryWcf.GetPackages(list[index].CorporationID, list[index].SN);//封装对象
                    DataRow row = dt.NewRow();
                    row["标题"] = AppContext.User.CorporationName + "配载清单";
                    row["运输合同"] = ("运输合同:" + this.wDdgvStowageList.SelectedRows[0].Cells["No"].Value.ToString());
                    row["配载日期"] = ("配载日期:" + this.wDdgvStowageList.SelectedRows[0].Cells["StartTime"].Value.ToString());
                    row["车牌号码"] = ("车牌号码:" + this.wDdgvStowageList.SelectedRows[0].Cells["PlateNumber"].Value.ToString());
                    row["驾驶员"] = ("驾驶员:" + this.wDdgvStowageList.SelectedRows[0].Cells["DriverName"].Value.ToString());
                    row["随车电话"] = ("随车电话:" + this.wDdgvStowageList.SelectedRows[0].Cells["CarPhone"].Value.ToString());
                    row["起始网点"] = ("起始网点:" + this.wDdgvStowageList.SelectedRows[0].Cells["StartBranchName"].Value.ToString());
                    row["到达网点"] = ("到达网点:" + this.wDdgvStowageList.SelectedRows[0].Cells["EndBranchName"].Value.ToString());
                    row["托运日期"] = list[index].Time.ToString();
                    row["发货人"] = list[index].ShipperContactName;
                    row["托运单号"] = list[index].SN;
                    row["托运单位"] = list[index].ShipperContactCorp;
                    // Weight, size and piece count are summed over the package lines, and the
                    // package names are joined with "/". Example: packages weighing 10.4 and 5.3
                    // named "A" and "B" give 15.7, printed as "16" by N0, and the name "A/B". A
                    // bill with no package lines prints zeros and an empty name.
                    Decimal Weight = 0; Decimal Size = 0; string Name = ""; int Amount = 0;
                    for (int i = 0; i < weight.Length; i++)//遍历托运商品
                    {
                        string unittype = weight[i].UnitType;
                        Weight = Weight + weight[i].Weight;
                        Size = Size + weight[i].Size;
                        Amount = Amount + weight[i].Amount;

                        if (weight.Length == i + 1)
                        {
                            Name = Name + weight[i].Name;
                        }
                        else
                        {
                            Name = Name + weight[i].Name + "/";
                        }

                    }
                    row["装车重量"] = Weight.ToString("N0");
                    row["装车体积"] = Size.ToString("N0");
                    row["货名"] = Name;
                    row["件数"] = Amount.ToString("N0");
                    row["收货人详细地址"] = list[index].ReceiverContactAddress;
                    row["交待事项"] = list[index].Remark;
                    dt.Rows.Add(row);
                }
                FrmPrintDialog frm = new FrmPrintDialog(dt, TypeCodeEnum.打印配载清单, PrintDrawItemType.A4纸打印) { Owner = this };
                frm.ShowDialog();
            }
        }
     

        #endregion

        #region 打印列表(菜单权限完成) (Click)
        /// <summary>
        /// Builds one print row per bill in PublistStowageBill, so it prints what the last load or
        /// search left in the grid. Costs use N0: rounded to whole numbers with group separators.
        /// The button is disabled and hidden in the designer.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (wDdgvStowageList.RowCount <= 0)
            {
                MessageBox.Show("没有要打印的数据！");
                return;
            }
            if (wDdgvStowageList.RowCount > 0)
            {
                DataTable dt = new DataTable();
                dt.Columns.AddRange(new DataColumn[]{
                    new DataColumn("标题",typeof(string)),
                    new DataColumn("日期",typeof(string)),
                    new DataColumn("起运网点",typeof(string)),
                    new DataColumn("到达网点",typeof(string)),
                    new DataColumn("状态",typeof(string)),
                    new DataColumn("配载日期",typeof(string)),
                    new DataColumn("到站日期",typeof(string)),
                    new DataColumn("运输合同号",typeof(string)),
                    new DataColumn("车牌号",typeof(string)),
                    new DataColumn("驾驶员",typeof(string)),
                    new DataColumn("票数",typeof(string)),
                    new DataColumn("件数",typeof(string)),
                    new DataColumn("应付车费",typeof(string)),
                    new DataColumn("现付车费",typeof(string)),
                    new DataColumn("现付车费核销日期",typeof(string)),
                    new DataColumn("回付车费",typeof(string)),
                    new DataColumn("回付车费核销日期",typeof(string)),
                    new DataColumn("到付车费",typeof(string)),
                    new DataColumn("到付车费核销日期",typeof(string)),
                    new DataColumn("登记人",typeof(string)),
                    new DataColumn("登记日期",typeof(string))
                });
                for (int i = 0; i < PublistStowageBill.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    row["标题"] = AppContext.User.CorporationName + "配载列表";
                    row["日期"] = PublistStowageBill[i].AddTime;
                    row["起运网点"] = PublistStowageBill[i].StartBranchName;
                    row["到达网点"] = PublistStowageBill[i].EndBranchName;
                    row["状态"] = PublistStowageBill[i].State.GetDescription();
                    row["配载日期"] = PublistStowageBill[i].StartTime;
                    row["到站日期"] = PublistStowageBill[i].ArriveTime;
                    row["运输合同号"] = PublistStowageBill[i].No;
                    row["车牌号"] = PublistStowageBill[i].PlateNumber;
                    row["驾驶员"] = PublistStowageBill[i].DriverName;
                    row["票数"] = PublistStowageBill[i].ItemsCount;
                    row["件数"] = PublistStowageBill[i].GoodsCount;
                    row["应付车费"] = PublistStowageBill[i].TotalCost.ToString("N0");
                    row["现付车费"] = PublistStowageBill[i].SpotCost.ToString("N0");
                    row["现付车费核销日期"] = PublistStowageBill[i].SpotCostPaidTime;
                    row["回付车费"] = PublistStowageBill[i].ReceiptCost.ToString("N0");
                    row["回付车费核销日期"] = PublistStowageBill[i].ReceiptCostPaidTime;
                    row["到付车费"] = PublistStowageBill[i].DeliveryCost.ToString("N0");
                    row["到付车费核销日期"] = PublistStowageBill[i].DeliveryCostPaidTime;
                    row["登记人"] = PublistStowageBill[i].UserName;
                    row["登记日期"] = PublistStowageBill[i].AddTime;
                    dt.Rows.Add(row);
                }
                new FrmPrintDialog(dt, TypeCodeEnum.FrmStowageMangee) { Owner = this }.ShowDialog();
            }
        }
        #endregion

        #region btUnburdenListPrint_Click (Click)

        /// <summary>
        /// Prints for the first selected row, not for editIndex. The full loaded list goes to the
        /// print form along with the ID.
        /// </summary>
        private void btUnburdenListPrint_Click(object sender, EventArgs e)
        {
            if (wDdgvStowageList.RowCount <= 0 || (wDdgvStowageList.SelectedRows.Count <= 0))
            {
                MessageBox.Show("请选择打印的行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Stowage.FrmStowageParticularPrint formStowageParticularPrint = new Stowage.FrmStowageParticularPrint(EnumHelp.Guid(wDdgvStowageList.SelectedRows[0].Cells["ID"].Value), listStowageBill, TypeCodeEnum.打印卸货清单);
            formStowageParticularPrint.ShowDialog();
        }

        #endregion

        #region  wDdgvStowageList_SelectionChanged (SelectionChanged)

        /// <summary>
        /// Keeps editIndex in step with the current row when the selection moves by keyboard or by
        /// rebinding, not only by mouse clicks. With no rows or no current row it is left as it
        /// was.
        /// </summary>
        private void wDdgvStowageList_SelectionChanged(object sender, EventArgs e)
        {
            if (wDdgvStowageList.Rows.Count > 0 && wDdgvStowageList.CurrentRow != null)
            {
                editIndex = wDdgvStowageList.CurrentRow.Index;
            }
        }

        #endregion

        #region  双击配载 (CellDoubleClick)

        /// <summary>
        /// Opens the same edit dialog as btnEdit, with the same saveflag rule. Double-clicking
        /// skips the button-level permission, so the edit permission is checked here first. Header
        /// double-clicks are ignored.
        /// </summary>
        private void wDdgvStowageList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //行号 
            if (e.RowIndex < 0)
            {
                return;
            }
            ICheckPermissions check = new CheckPermissions();
            if (!check.ValidatePermissionMenun(PermissionType.FrmStowageManagebtnEdit))
            {
                MessageLanguage.ShowError("BusinessManage_FrmAddStowage_NoPurview");
                return;
            }
            if (wDdgvStowageList.SelectedRows.Count < 1)
            {
                MessageLanguage.ShowError("BusinessManage_FrmEnterInOut_AddStowageLeastwiseStowage");
                return;
            }
            Guid id = Guid.Parse(wDdgvStowageList.Rows[editIndex].Cells["ID"].Value.ToString());
            bool saveflag = true;
            if (AppContext.User.ParentBranchID != null && AppContext.User.ParentBranchID != Guid.Empty)
            {
                if (AppContext.User.ParentBranchID != Guid.Parse(wDdgvStowageList.Rows[editIndex].Cells["StartBranchID"].Value.ToString()))
                {
                    saveflag = false;
                }
                else
                {
                    saveflag = true;
                }
            }
            using (Stowage.FrmAddStowage frmAddStowageManage = new Stowage.FrmAddStowage(id, saveflag))
            {
                frmAddStowageManage.AfterSaved += new EventHandler(btnRefurbish_Click);
                frmAddStowageManage.ShowDialog();
            }
        }

        #endregion
    }
}
