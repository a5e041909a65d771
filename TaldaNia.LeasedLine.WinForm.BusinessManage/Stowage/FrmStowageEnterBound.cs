/*
 * Lists the stowage bills that the service reports as ready for inbound for the user's
 * corporation, and lets the user filter them, check some and inbound them. Loading runs on
 * wdBackgroundStowageEnterBound: its DoWork stores the service list in listStowageBill, and its
 * completion handler binds that list to the grid and calls bind() to build the plate, driver and
 * branch suggestion sources. btnSearch_Click narrows listStowageBill in memory with no service
 * call and records the shown list in PublistStowageBill. Inbounding collects the checked IDs into
 * the shared guidList; wdBackgroundStowageEnterBoundSave sends them and, on success, calls
 * Refurbish to reload. FormOnLoad applies button permissions and starts the first load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Controls.Validation;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    public partial class FrmStowageEnterBound : FormBase
    {
        /// <summary>
        /// 配载入库
        /// </summary>
        public FrmStowageEnterBound()
        {
            // The grid is created inside InitializeComponent, so the style setup on the next line
            // must run after it.
            InitializeComponent();
            SetDataGridViewStyle.SetDataGridViewProperty(wDdgvStowageListEnterBound);
        }

        #region 声明
        /// <summary>
        /// Service proxies are built once, when the form's fields are initialised. Only
        /// stowageBllManage is called in this form; the two background DoWork handlers use it from
        /// worker threads.
        /// </summary>
        IStowageBll stowageBllManage = WCFServiceProxies.Build<IStowageBll>();
        ICarinfosBll carinfoBllManage = WCFServiceProxies.Build<ICarinfosBll>();
        IBranchInfoBll branchinfoBllManage = WCFServiceProxies.Build<IBranchInfoBll>();
        /// <summary>
        /// 配载集合
        /// </summary>
        IList<StowageBill> listStowageBill = new List<StowageBill>();
        /// <summary>
        /// 搜索数据源
        /// </summary>
        IList<StowageBill> PublistStowageBill = new List<StowageBill>();
        /// <summary>
        /// 配载Guid集合
        /// </summary>
        IList<Guid> guidList = new List<Guid>();
        /// <summary>
        /// 到达网点
        /// </summary>
        IList<BranchInfo> Arrivelistbranchinfo = new List<BranchInfo>();
        /// <summary>
        /// 起始网点
        /// </summary>
        IList<BranchInfo> Beginlistbranchinfo = new List<BranchInfo>();

        /// <summary>
        /// Suggestion source for the plate number box, rebuilt by bind() with one entry per
        /// distinct plate.
        /// </summary>
        IList<CarInfo> carInfo = new List<CarInfo>();
        /// <summary>
        /// Suggestion source for the driver box, rebuilt by bind() with one entry per distinct
        /// driver name.
        /// </summary>
        IList<CarInfo> DriverNameInfo = new List<CarInfo>();
        #endregion

        #region 页面关闭

        /// <summary>
        /// 页面关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnterClose_Click(object sender, EventArgs e)
        {
            // Ends the form through the standard Close call.
            Close();
        }

        #endregion

        #region 高级查询
        /// <summary>
        /// 高级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnterSenior_Click(object sender, EventArgs e)
        {
            // The designer hides the button wired to this handler. The query window is shown
            // modeless and receives the grid itself, and any exception thrown while building or
            // showing it is turned into a localized error message.
            try
            {
                FrmAdvancedQuery<StowageBill> frmAdvanced = new FrmAdvancedQuery<StowageBill>(wDdgvStowageListEnterBound);
                frmAdvanced.Show();
            }
            catch (Exception)
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageEntterBound_NoEntterBoundStowage");
            }
        }
        #endregion

        #region 查找
        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnterLookup_Click(object sender, EventArgs e)
        {

            // An empty or all-blank contract number stops here with a message, so the grid is
            // never asked to search for an empty value.
            string txt = tbStowageEnterNumber.Text.Trim();
            if (string.IsNullOrEmpty(txt))
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageManage_StowageNumber");
                return;
            }
            // The trimmed text is passed with the column name "No" to the grid's SetSelectedHight
            // method. The match is therefore made against the No field of the bound StowageBill
            // rows.
            wDdgvStowageListEnterBound.SetSelectedHight("No", tbStowageEnterNumber.Text.Trim());
        }
        #endregion

        #region 货物清单
        /// <summary>
        /// 货物清单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnterGoodsList_Click(object sender, EventArgs e)
        {
            // Exactly one checked row is required. Zero checked rows and more than one checked row
            // each stop with their own message.
            var ids = new List<Guid>();
            for (int i = 0; i < wDdgvStowageListEnterBound.RowCount; i++)
            {
                // Convert.ToInt16 turns a checked cell (true) into 1 and an unchecked one (false)
                // into 0. A null cell value also becomes 0, so a row the user never touched counts
                // as unchecked.
                DataGridViewCheckBoxCell checkBoxcell = (DataGridViewCheckBoxCell)wDdgvStowageListEnterBound.Rows[i].Cells["Check"];
                short cellValue = Convert.ToInt16(checkBoxcell.Value);
                if (cellValue == 1)
                {
                    // The hidden ID column holds the bill Guid as text, and it is parsed back
                    // here.
                    ids.Add(Guid.Parse(wDdgvStowageListEnterBound.Rows[i].Cells["ID"].Value.ToString()));
                }
            }
            if (ids.Count == 0)
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageManage_ChooseStowage");//选择配载
                return;
            }
            if (ids.Count > 1)
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageGoods_OnlyOneGoodsList");
                return;
            }
            try
            {
                // The goods list opens as a modal dialog for the single chosen bill. An exception
                // while opening it is reported with the choose-stowage message.
                var frm = new FrmStowageGoodsList(ids[0]);
                frm.ShowDialog();
            }
            catch (Exception)
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageManage_ChooseStowage");
            }
        }
        #endregion

        #region 刷新
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnterBoundList_Click(object sender, EventArgs e)
        {
            // Refurbish only starts the background load and returns at once. The search below then
            // filters whatever listStowageBill holds at that moment, and the load's completion
            // handler later binds the full reloaded list to the grid.
            Refurbish();
            btnSearch_Click(btnSearch, new EventArgs());
        }

        /// <summary>
        /// 配载已发出的数据集合
        /// </summary>
        private void Refurbish()
        {
            // The grid is cleared even when a load is already running. In that case the running
            // load's completion handler fills the grid again.
            wDdgvStowageListEnterBound.ClearAll();
            if (wdBackgroundStowageEnterBound.IsBusy)
            {
                return;
            }
            wdBackgroundStowageEnterBound.RunWorkerAsync();
        }
        #endregion

        #region 入库
        /// <summary>
        /// 配载入库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStowageEnterBound_Click(object sender, EventArgs e)
        {
            int i = wDdgvStowageListEnterBound.RowCount;
            // Checked before guidList is cleared, so a save already in progress keeps reading an
            // unchanged list of IDs.
            if (wdBackgroundStowageEnterBoundSave.IsBusy)
            {
                return;
            }
            guidList.Clear();
            for (int l = 0; l < i; l++)
            {
                // Convert.ToBoolean gives false for a null cell, so rows that were never checked
                // are skipped.
                if (Convert.ToBoolean(wDdgvStowageListEnterBound.Rows[l].Cells["Check"].Value))
                {
                    // The check applies only when the user has a ParentBranchName. For example, a
                    // user whose ParentBranchName is B who has checked a bill arriving at C aborts
                    // the whole request, and no ID is sent, even if other checked bills arrive at
                    // B.
                    if (!string.IsNullOrEmpty(AppContext.User.ParentBranchName) && wDdgvStowageListEnterBound.Rows[l].Cells["EndBranchName"].Value.ToString() != AppContext.User.ParentBranchName)//当前用户标准网点不等于选中的配载到达网点
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmStowageEntterBound_NoEnterBoundNoPurview");//无权操作该配载
                        return;
                    }
                    string id = wDdgvStowageListEnterBound.Rows[l].Cells["ID"].Value.ToString();
                    // guidList is a field, not a local, because
                    // wdBackgroundStowageEnterBoundSave_DoWork reads it on the worker thread.
                    guidList.Add(Guid.Parse(id));
                }
            }
            if (guidList.Count <= 0)
            {
                MessageLanguage.ShowError("BusinessManage_FrmEnterInOut_AddStowageLeastwiseStowage");//请选择要入库的配载
                return;
            }
            if (wdBackgroundStowageEnterBoundSave.IsBusy)
            {
                return;
            }
            wdBackgroundStowageEnterBoundSave.RunWorkerAsync();
        }
        #endregion

        #region 关键字查询
        /// <summary>
        /// 关键字查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Filtering starts from the full loaded list, never from the grid's current rows. This
            // means each search replaces the previous filter instead of narrowing it further.
            IList<StowageBill> stowageBills =
            this.listStowageBill
            ;
            // Each non-empty box adds one more exact, case-sensitive equality filter, and the
            // filters are combined with AND. For example, plate A1 with the driver box empty keeps
            // every bill on A1, whoever drives it.
            var strPlateNumber = this.wDtxtPlateNumber.Text.Trim();//车牌号
            if (!string.IsNullOrEmpty(strPlateNumber))
            {
                stowageBills = stowageBills.Where(c => string.Equals(c.PlateNumber, strPlateNumber)).ToList();
            }
            var strDriverName = this.wDtxtDriver.Text.Trim();
            if (!string.IsNullOrEmpty(strDriverName))
            {
                stowageBills = stowageBills.Where(c => string.Equals(c.DriverName, strDriverName)).ToList();
            }
            // The combo's Text is used, so a name typed by hand filters the same way as one picked
            // from the list.
            var strStartBranchName = this.cboBeginPoint.Text.Trim();//起运网点
            if (!string.IsNullOrEmpty(strStartBranchName))
            {
                stowageBills = stowageBills.Where(c => string.Equals(c.StartBranchName, strStartBranchName)).ToList();
            }
            var strEndBranchName = this.cboArrivePoint.Text.Trim();//到达网点
            if (!string.IsNullOrEmpty(strEndBranchName))
            {
                stowageBills = stowageBills.Where(c => string.Equals(c.EndBranchName, strEndBranchName)).ToList();
            }
            // The checkbox column name and serial setting are set before DataSource, matching the
            // sequence in the load completion handler, so that both paths show the grid the same
            // way.
            wDdgvStowageListEnterBound.u_CheckboxHeadNames = new List<string>() { "Check" };
            wDdgvStowageListEnterBound.u_SerialVisual = false;
            wDdgvStowageListEnterBound.DataSource = stowageBills.ToSortableBindingList();
            // The shown subset is kept here. The print handler reads its rows from this list, not
            // from listStowageBill.
            this.PublistStowageBill = stowageBills;
            wDdgvStowageListEnterBound.u_GridColumnsStyleList = SetDataGridViewColumn.SetStowageBillListColumnsCheck();

        }
        #endregion

        #region 清空查询文本框
        /// <summary>
        /// 清空查询文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEmpty_Click(object sender, EventArgs e)
        {
            // Clears the texts first and then deselects the items. Clearing only the combo text
            // would leave an item selected. The grid is not refiltered until the next search.
            wDtxtDriver.Text = "";
            wDtxtPlateNumber.Text = "";
            cboBeginPoint.Text = "";
            cboArrivePoint.Text = "";
            cboBeginPoint.SelectedIndex = -1;
            cboArrivePoint.SelectedIndex = -1;
        }
        #endregion

        #region  打开页面刷新数据
        /// <summary>
        /// 页面加载
        /// </summary>
        public override void FormOnLoad()
        {


            // Only the inbound and goods-list buttons are passed to the permission check, which is
            // keyed by this form's Name. The first load starts afterwards.
            List<Button> BtnList = new List<Button>();
            BtnList.Add(btnStowageEnterBound);
            BtnList.Add(btnEnterGoodsList);
            ICheckPermissions cp = new CheckPermissions();
            cp.ValidatePermission(BtnList, this.Name);
            Refurbish();
        }

        private void FrmStowageEnterBound_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 绑定联想查询列表行内容
        /// </summary>
        private void bind()
        {
            // The suggestion lists are emptied first so that a reload does not add to the entries
            // from the previous load.
            carInfo.Clear();
            DriverNameInfo.Clear();
            if (listStowageBill != null)
            {
                foreach (var sb in listStowageBill)
                {

                    if (!string.IsNullOrEmpty(sb.PlateNumber))
                    {
                        // Deduplication is by plate number, so the first bill seen for a plate
                        // supplies that entry's car and driver fields. For example, the bills
                        // A1/Zhang then A1/Li give one A1 entry with driver Zhang.
                        var carinfo = carInfo.Where(c => c.CarCode == sb.PlateNumber).FirstOrDefault();
                        if (carinfo == null)
                        {
                            carinfo = new CarInfo();
                            carinfo.ID = sb.CarID;
                            carinfo.PhoneWithCar = sb.CarPhone;
                            carinfo.DriverName = sb.DriverName;
                            carinfo.DriverIDCard = sb.DriverIDCard;
                            carinfo.CarType = (CarTypes)(Convert.ToInt32(sb.CarType));
                            carinfo.CarCode = sb.PlateNumber;
                            // The direct cast assumes CarrierID holds a value for every bill that
                            // has a plate or a driver name.
                            carinfo.ShipperID = (Guid)sb.CarrierID;
                            carinfo.ShipperName = sb.ShipperName;
                            carInfo.Add(carinfo);
                        }
                    }
                    if (!string.IsNullOrEmpty(sb.DriverName))
                    {
                        // Driver suggestions are deduplicated by name. In the example A1/Zhang and
                        // A1/Li, both Zhang and Li get an entry, each carrying plate A1.
                        var carinfo = DriverNameInfo.Where(c => c.DriverName == sb.DriverName).FirstOrDefault();
                        if (carinfo == null)
                        {
                            carinfo = new CarInfo();
                            carinfo.ID = sb.CarID;
                            carinfo.PhoneWithCar = sb.CarPhone;
                            carinfo.DriverName = sb.DriverName;
                            carinfo.DriverIDCard = sb.DriverIDCard;
                            carinfo.CarType = (CarTypes)(Convert.ToInt32(sb.CarType));
                            carinfo.CarCode = sb.PlateNumber;
                            carinfo.ShipperID = (Guid)sb.CarrierID;
                            carinfo.ShipperName = sb.ShipperName;
                            DriverNameInfo.Add(carinfo);
                        }
                    }


                    // Branches are deduplicated by name, and the first bill's branch ID is kept
                    // for that name.
                    var Brinfo = Arrivelistbranchinfo.Where(b => b.Name == sb.EndBranchName).FirstOrDefault();
                    if (Brinfo == null)
                    {
                        Brinfo = new BranchInfo();
                        Brinfo.ID = sb.EndBranchID;
                        Brinfo.Name = sb.EndBranchName;
                        Arrivelistbranchinfo.Add(Brinfo);
                    }
                    var brinfo2 = Beginlistbranchinfo.Where(b => b.Name == sb.StartBranchName).FirstOrDefault();
                    if (brinfo2 == null)
                    {
                        brinfo2 = new BranchInfo();
                        brinfo2.ID = sb.StartBranchID;
                        brinfo2.Name = sb.StartBranchName;
                        Beginlistbranchinfo.Add(brinfo2);
                    }
                }
            }
            // The suggestion boxes display a single column. u_RelevanceName names the CarInfo
            // property that a selection is matched on, and the select-data handlers below read
            // that same property.
            wDtxtPlateNumber.u_ViewData = new SortableBindingList<CarInfo>(carInfo);
            var plateNumberList = new List<GridColumnsStyleModel>() {
                new GridColumnsStyleModel(){OldName = "CarCode",NewName = "车牌号",Order = 1}
            };
            wDtxtPlateNumber.u_DataGridViewHeight = 200;
            wDtxtPlateNumber.u_DataGridViewWidth = 100;
            wDtxtPlateNumber.u_ListNameAndOrder = plateNumberList;
            wDtxtPlateNumber.u_RelevanceName = "CarCode";
            wDtxtDriver.u_ViewData = new SortableBindingList<CarInfo>(DriverNameInfo);
            var driverNameList = new List<GridColumnsStyleModel>() {
                new GridColumnsStyleModel(){OldName = "DriverName",NewName = "驾驶员",Order = 1, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft}
            };
            wDtxtDriver.u_DataGridViewHeight = 200;
            wDtxtDriver.u_DataGridViewWidth = 100;
            wDtxtDriver.u_ListNameAndOrder = driverNameList;
            wDtxtDriver.u_RelevanceName = "DriverName";
            cboArrivePoint.Items.Clear();
            cboBeginPoint.Items.Clear();
            for (int i = 0; i < Arrivelistbranchinfo.Count; i++)
            {
                // Each combo item pairs the branch name shown with its ID. Filtering, however,
                // compares only the combo's Text against the bill's branch name.
                ListItem value = new ListItem(Arrivelistbranchinfo[i].Name, Arrivelistbranchinfo[i].ID);
                cboArrivePoint.Items.Add(value);
            }
            for (int i = 0; i < Beginlistbranchinfo.Count; i++)
            {
                ListItem value = new ListItem(Beginlistbranchinfo[i].Name, Beginlistbranchinfo[i].ID);
                cboBeginPoint.Items.Add(value);
            }
            // The branch lists only act as scratch space for building the combos, so they are
            // emptied once the items have been copied in.
            Arrivelistbranchinfo.Clear();
            Beginlistbranchinfo.Clear();
        }
        #endregion

        #region 获得配载未入库数据
        /// <summary>
        /// 执行获得配载未入库数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBackgroundStowageEnterBound_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread and assigns the field directly. The completion
            // handler then reads the field instead of e.Result.
            try
            {
                //获取当前的配载数据
                listStowageBill = stowageBllManage.GetInBoundAbleStowageBills(AppContext.User.CorporationID, null);
                e.Result = listStowageBill;
            }
            catch (Exception)
            {
                // If the call fails, listStowageBill keeps its previous contents, and the null
                // result tells the completion handler to report a network error.
                e.Result = null;
            }
        }

        /// <summary>
        /// 获得已发出的配载单数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBackgroundStowageEnterBound_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                // On failure the grid is unbound and a network error is shown. The suggestion
                // sources from the previous load stay as they were.
                wDdgvStowageListEnterBound.DataSource = null;
                MessageLanguage.ShowNetworkError();
                return;
            }
            wDdgvStowageListEnterBound.u_CheckboxHeadNames = new List<string>() { "Check" };
            wDdgvStowageListEnterBound.u_SerialVisual = false;
            wDdgvStowageListEnterBound.DataSource = listStowageBill.ToSortableBindingList();
            this.PublistStowageBill = listStowageBill;
            wDdgvStowageListEnterBound.u_GridColumnsStyleList = SetDataGridViewColumn.SetStowageBillListColumnsCheck();
            // bind() runs after binding, so the plate, driver and branch suggestions always
            // reflect the newly loaded full list, not a filtered one.
            bind();
        }
        #endregion

        #region 执行入库
        /// <summary>
        /// 执行配载入库方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBackgroundStowageEnterBoundSave_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Sends every ID collected by the last inbound click in one call. The service
                // answers with one int code per bill, and any exception becomes a null result.
                e.Result = stowageBllManage.InBoundStowageBills(guidList);
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }
        /// <summary>
        /// 执行配载入库反馈
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBackgroundStowageEnterBoundSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                // The codes are checked in order, and the first recognised failure code (0, -1
                // through -6) shows its message and returns without reloading the list. Any other
                // value, such as a positive code, is treated as a success.
                int[] Arr = e.Result as int[];
                foreach (var i in Arr)
                {
                    if (i == -2)
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmContractCarriagePrint_NoStowage");//不存在该配载
                        return;
                    }
                    else if (i == -3)
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmStowageEntterBound_StowageStateNoEnterBound");//不是已发出状态，不能入库
                        return;
                    }
                    else if (i == -1)
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmStowageGoods_SaveFailure");//保存失败
                        return;

                    }
                    else if (i == -4)
                    {
                        // Codes -4 and -6 both display the same no-permission message.
                        MessageLanguage.ShowError("BusinessManage_FrmStowageEntterBound_NoEnterBoundNoPurview");//无权操作该配载
                        return;

                    }
                    else if (i == -5)
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmStowageEntterBound_Repeat");//已入库
                        return;

                    }
                    else if (i == -6)
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmStowageEntterBound_NoEnterBoundNoPurview");//无权操作该配载
                        return;

                    }
                    else if (i == 0)
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmStowageGoods_SaveFailure");//保存失败
                        return;
                    }
                }
                // Success is reported only once no failure code was found, and the list is then
                // reloaded so that inbounded bills can drop out of it.
                MessageLanguage.ShowSuccess("BusinessManage_FrmStowageEntterBound_SaveSuccess");//配载入库成功
                Refurbish();
            }
            else
            {
                // A null result comes from an exception in DoWork and is reported as a network
                // error.
                MessageLanguage.ShowNetworkError();//网络连接失败！请确认网络是否连通
            }
        }
        #endregion

        #region 联想查询框选择数据事件

        private void wDtxtPlateNumber_SelectDataEvent(object sender, Controls.SelectDataEventArgs e)
        {
            // Copies the chosen row's plate into the box, so that the later search compares
            // against the exact stored value.
            wDtxtPlateNumber.Text = e.Value["CarCode"].ToString();
        }

        private void wDtxtDriver_SelectDataEvent(object sender, Controls.SelectDataEventArgs e)
        {
            // Copies the chosen row's driver name into the box for the same exact-match search.
            wDtxtDriver.Text = e.Value["DriverName"].ToString();
        }
        #endregion

        #region 导出
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnterExpert_Click(object sender, EventArgs e)
        {
            // The export name ends with the current date written as eight digits in year, month,
            // day order. The export takes the grid itself, so it contains whatever rows the grid
            // shows, including any active filter.
            string name = string.Format("配载入库数据信息{0}", System.DateTime.Now.ToString("yyyyMMdd"));
            ExcelHelper.ExportExcel(name, this.wDdgvStowageListEnterBound);

        }
        #endregion

        #region 打印
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnterPrint_Click(object sender, EventArgs e)
        {
            if (wDdgvStowageListEnterBound.RowCount <= 0)
            {
                System.Windows.Forms.MessageBox.Show("没有要打印的数据！");
                return;
            }
            if (wDdgvStowageListEnterBound.RowCount > 0)
            {
                DataTable dt = new DataTable();
                dt.Columns.AddRange(new DataColumn[]{
                                    new DataColumn("标题", typeof(string)),
                                    new DataColumn("日期", typeof(string)),
                                    new DataColumn("起运网点", typeof(string)),
                                    new DataColumn("到达网点", typeof(string)),
                                    new DataColumn("状态", typeof(string)),
                                    new DataColumn("配载日期", typeof(string)),
                                    new DataColumn("到站日期", typeof(string)),
                                    new DataColumn("运输合同号", typeof(string)),
                                    new DataColumn("车牌号", typeof(string)),
                                    new DataColumn("驾驶员", typeof(string)),
                                    new DataColumn("票数", typeof(string)),
                                    new DataColumn("件数", typeof(string)),
                                     new DataColumn("应付车费", typeof(string)),
                                    new DataColumn("现付车费", typeof(string)),
                                    new DataColumn("现付车费核销日期", typeof(string)),
                                    new DataColumn("回付车费", typeof(string)),
                                    new DataColumn("回付车费核销日期", typeof(string)),
                                    new DataColumn("到付车费", typeof(string)),
                                    new DataColumn("到付车费核销日期", typeof(string)),
                                    new DataColumn("登记人", typeof(string)),
                                    new DataColumn("登记日期", typeof(string))
                                    });
                for (int i = 0; i < this.PublistStowageBill.Count; i++)
                {
                    DataRow dr_t = dt.NewRow();
                    dr_t["标题"] = AppContext.User.CorporationName + "配载列表";
                    dr_t["日期"] = this.PublistStowageBill[i].AddTime;
                    dr_t["起运网点"] = this.PublistStowageBill[i].StartBranchName;
                    dr_t["到达网点"] = this.PublistStowageBill[i].EndBranchName;
                    dr_t["状态"] = EnumHelp.GetDescription(this.PublistStowageBill[i].State);
                    dr_t["配载日期"] = this.PublistStowageBill[i].StartTime;
                    dr_t["到站日期"] = this.PublistStowageBill[i].ArriveTime;
                    dr_t["运输合同号"] = this.PublistStowageBill[i].No;
                    dr_t["车牌号"] = this.PublistStowageBill[i].PlateNumber;
                    dr_t["驾驶员"] = this.PublistStowageBill[i].DriverName;
                    dr_t["票数"] = this.PublistStowageBill[i].ItemsCount;
                    dr_t["件数"] = this.PublistStowageBill[i].GoodsCount;
                    dr_t["应付车费"] = this.PublistStowageBill[i].TotalCost.ToString("N0");//应付车费
                    dr_t["现付车费"] = this.PublistStowageBill[i].SpotCost.ToString("N0");
                    dr_t["现付车费核销日期"] = this.PublistStowageBill[i].SpotCostPaidTime;
                    dr_t["回付车费"] = this.PublistStowageBill[i].ReceiptCost.ToString("N0");
                    dr_t["回付车费核销日期"] = this.PublistStowageBill[i].ReceiptCostPaidTime;
                    dr_t["到付车费"] = this.PublistStowageBill[i].DeliveryCost.ToString("N0");
                    dr_t["到付车费核销日期"] = this.PublistStowageBill[i].DeliveryCostPaidTime;
                    dr_t["登记人"] = this.PublistStowageBill[i].UserName;
                    dr_t["登记日期"] = this.PublistStowageBill[i].AddTime;
                    dt.Rows.Add(dr_t);
                }
            }

        }
        #endregion
    }
}
