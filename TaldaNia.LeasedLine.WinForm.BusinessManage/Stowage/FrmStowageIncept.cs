/*
 * Loads the stowage bills the user's corporation can receive on a background worker, shows them in
 * a grid with a Check column, and builds the plate number, driver and branch pick lists from the
 * same data. Searches filter the loaded list in memory and keep the filtered set in
 * PublistStowageBill for printing. Receiving gathers the IDs of ticked rows into guidList, sends
 * them through a second worker, shows one message per returned code and then reloads. FormOnLoad
 * applies button permissions and then calls Refurbish, which starts the first load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    /// <summary>
    /// 配载接收
    /// </summary>
    public partial class FrmStowageIncept : FormBase
    {
        /// <summary>
        /// Service proxy used both to load the receivable bills and to submit the receipt.
        /// </summary>
        IStowageBll stowageBllManage = WCFServiceProxies.Build<IStowageBll>();
        ICarinfosBll carinfoBllManage = WCFServiceProxies.Build<ICarinfosBll>();
        IBranchInfoBll branchinfoBllManage = WCFServiceProxies.Build<IBranchInfoBll>();

        /// <summary>
        /// 获得配载接收单数据
        /// </summary>
        IList<StowageBill> listStowageBill = new List<StowageBill>();

        /// <summary>
        /// 绑定下拉框数据
        /// </summary>
        IList<StowageBill> PublistStowageBill = new List<StowageBill>();

        /// <summary>
        /// IDs of the ticked bills. They are written on the UI thread in btnStowageIncept_Click and
        /// read by the save worker's DoWork, and the list is only cleared after the save worker is
        /// found to be idle.
        /// </summary>
        IList<Guid> guidList = new List<Guid>();

        /// <summary>
        /// Scratch list of distinct end branches. bind fills it, copies it into cboArrivePoint and
        /// clears it at its end, so the next reload does not append to old entries.
        /// </summary>
        IList<BranchInfo> Arrivelistbranchinfo = new List<BranchInfo>();

        /// <summary>
        /// Scratch list of distinct start branches for cboBeginPoint, with the same fill, copy and
        /// clear cycle as Arrivelistbranchinfo.
        /// </summary>
        IList<BranchInfo> Beginlistbranchinfo = new List<BranchInfo>();

        /// <summary>
        /// Pick list rows for the plate number box. bind clears and rebuilds it on every successful
        /// load.
        /// </summary>
        IList<CarInfo> carInfo = new List<CarInfo>();
        /// <summary>
        /// Pick list rows for the driver box. Bills with an empty driver name are left out, so the
        /// list never shows a blank entry.
        /// </summary>
        IList<CarInfo> DriverNameInfo = new List<CarInfo>();
        /// <summary>
        /// 初始化
        /// </summary>
        public FrmStowageIncept()
        {
            InitializeComponent();
            // Applies the shared grid style and must run after InitializeComponent, because the
            // grid does not exist before that call.
            SetDataGridViewStyle.SetDataGridViewProperty(wDdgvStowageListIncept);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInceptClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 高级过滤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInceptSenior_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a non-modal advanced filter bound to the grid. An exception while building
                // or showing it is reported as an error message. The button is hidden in the
                // designer.
                FrmAdvancedQuery<StowageBill> profitOrLoss = new FrmAdvancedQuery<StowageBill>(wDdgvStowageListIncept);
                profitOrLoss.Show();
            }
            catch (Exception)
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageIncept_NoAcceptStowage");
            }
        }


        /// <summary>
        /// 限制不同网点收发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStowageIncept_Click(object sender, EventArgs e)
        {
            // One out-of-branch row stops the whole receipt, and nothing is sent even if other
            // ticked rows are valid. Each Check cell is converted to bool, and an empty cell counts
            // as unticked.
            int count = wDdgvStowageListIncept.RowCount;
            // Returns before guidList.Clear, so a receipt still being sent never has its ID list
            // emptied underneath it.
            if (wdBackgroundStowageInceptSave.IsBusy)
            {
                return;
            }
            guidList.Clear();
            for (int i = 0; i < count; i++)
            {
                if (Convert.ToBoolean(wDdgvStowageListIncept.Rows[i].Cells["Check"].Value))
                {
                    // The branch check applies only when the user has a ParentBranchName. If that
                    // name is null or empty, ticked rows for any end branch are accepted.
                    if (!string.IsNullOrEmpty(AppContext.User.ParentBranchName)
                        && wDdgvStowageListIncept.Rows[i].Cells["EndBranchName"].Value.ToString() != AppContext.User.ParentBranchName)
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmStowageIncept_NoAcceptNoPurview");
                        return;
                    }
                    // Guid.Parse throws if the ID cell text is not in a GUID format.
                    string guidID = wDdgvStowageListIncept.Rows[i].Cells["ID"].Value.ToString();
                    guidList.Add(Guid.Parse(guidID));
                }
            }
            // Nothing was ticked, so nothing is sent.
            if (guidList.Count <= 0)
            {
                MessageLanguage.ShowError("BusinessManage_FrmEnterInOut_AddStowageLeastwiseStowage");
                return;
            }
            if (wdBackgroundStowageInceptSave.IsBusy)
            {
                return;
            }
            // The worker reads guidList, which was filled above.
            wdBackgroundStowageInceptSave.RunWorkerAsync();
        }

        /// <summary>
        /// 根据车牌号查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Filtering always starts from the full loaded list, not from the rows currently
            // shown, so each search applies all four conditions afresh. For example, a plate of
            // "A123" with blank driver and branches keeps only bills whose PlateNumber equals
            // "A123".
            IList<StowageBill> result = listStowageBill;

            string strPlateNumber = wDtxtPlateNumber.Text.Trim();
            // Blank criteria are skipped. Non-blank criteria must match exactly after trimming,
            // using case-sensitive string equality.
            if (!string.IsNullOrEmpty(strPlateNumber))
            {
                result = result.Where(o => o.PlateNumber == strPlateNumber).ToList();
            }

            string strDriverName = wDtxtDriver.Text.Trim();
            if (!string.IsNullOrEmpty(strDriverName))
            {
                result = result.Where(o => o.DriverName == strDriverName).ToList();
            }

            // The combo Text is used rather than the selected item, so a typed branch name filters
            // the same way as a chosen one.
            string strStartBranchName = cboBeginPoint.Text.Trim();
            if (!string.IsNullOrEmpty(strStartBranchName))
            {
                result = result.Where(o => o.StartBranchName == strStartBranchName).ToList();
            }

            string strEndBranchName = cboArrivePoint.Text.Trim();
            if (!string.IsNullOrEmpty(strEndBranchName))
            {
                result = result.Where(o => o.EndBranchName == strEndBranchName).ToList();
            }


            // The checkbox column and grid settings are set again before rebinding, in the same
            // way as after a load.
            wDdgvStowageListIncept.u_CheckboxHeadNames = new List<string> { "Check" };
            wDdgvStowageListIncept.u_SerialVisual = false;
            wDdgvStowageListIncept.DataSource = result.ToSortableBindingList();
            // Keeps the filtered set so that printing uses what the search returned.
            PublistStowageBill = result;

            wDdgvStowageListIncept.u_GridColumnsStyleList = SetDataGridViewColumn.SetStowageBillListColumnsCheck();

        }

        /// <summary>
        /// 在窗体Load事件前初始化权限。
        /// </summary>
        public override void FormOnLoad()
        {
            //定义按钮集合
            List<Button> buttons = new List<Button>();
            // Only these two buttons go through the permission check.
            buttons.Add(btnStowageIncept);
            buttons.Add(btnInceptGoodsList);
            //校验权限
            ICheckPermissions checkPermissions = new CheckPermissions();
            checkPermissions.ValidatePermission(buttons, this.Name, null);
            // Starts the first data load once permissions are applied.
            this.Refurbish();
        }

        private void FrmStowageIncept_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 绑定车牌号，驾驶员，起运网点，到达网点
        /// </summary>
        private void bind()
        {
            //数据源
            carInfo.Clear();
            // Both pick lists are rebuilt from scratch on each load.
            DriverNameInfo.Clear();
            // When the load failed, RunWorkerCompleted returns early and bind is not called, so
            // this guard applies only if bind is called some other way.
            if (listStowageBill != null)
            {
                // One entry per bill that StowageBillPlateNumberPersonDataRowComparer treats as
                // distinct.
                foreach (var item in listStowageBill.Distinct(new StowageBillPlateNumberPersonDataRowComparer()).ToList())
                {//绑定车牌号数据
                    // Every bill needs a CarrierID here, because .Value on an empty Nullable
                    // throws InvalidOperationException and would stop the whole bind.
                    carInfo.Add(new CarInfo
                    {
                        ID = item.CarID,
                        PhoneWithCar = item.CarPhone,
                        DriverName = item.DriverName,
                        DriverIDCard = item.DriverIDCard,
                        CarType = (CarTypes)Convert.ToInt32(item.CarType),
                        CarCode = item.PlateNumber,
                        ShipperID = item.CarrierID.Value,
                        ShipperName = item.ShipperName
                    });
                }

                // Duplicates are removed with the driver name comparer before empty names are
                // filtered out.
                foreach (var item in listStowageBill.Distinct(new StowageBillDriverNamePersonDataRowComparer()).ToList())
                {//绑定驾驶员数据
                    if (!string.IsNullOrEmpty(item.DriverName))
                    {
                        DriverNameInfo.Add(new CarInfo
                        {
                            ID = item.CarID,
                            PhoneWithCar = item.CarPhone,
                            DriverName = item.DriverName,
                            DriverIDCard = item.DriverIDCard,
                            CarType = (CarTypes)Convert.ToInt32(item.CarType),
                            CarCode = item.PlateNumber,
                            ShipperID = item.CarrierID.Value,
                            ShipperName = item.ShipperName
                        });
                    }
                }

                // Adds to Arrivelistbranchinfo, which is only emptied at the end of bind.
                foreach (var items in listStowageBill.Distinct(new StowageBillBranchInfoEndPersonDataRowComparer()).ToList())
                {
                    Arrivelistbranchinfo.Add(new BranchInfo
                    {
                        ID = items.EndBranchID,
                        Name = items.EndBranchName
                    });
                }

                foreach (var itemss in listStowageBill.Distinct(new StowageBillBranchInfoStartPersonDataRowComparer()).ToList())
                {
                    Beginlistbranchinfo.Add(new BranchInfo
                    {
                        ID = itemss.StartBranchID,
                        Name = itemss.StartBranchName
                    });
                }

            }


            // The pick list shows only the CarCode column, renamed for display by list2.
            wDtxtPlateNumber.u_ViewData = new SortableBindingList<CarInfo>(carInfo);

            var list2 = new List<GridColumnsStyleModel>
                              {
                                  new GridColumnsStyleModel
                                      {
                                          OldName = "CarCode", NewName = "车牌号", Order=1
                                      }
                                    
                              };
            wDtxtPlateNumber.u_DataGridViewHeight = 200;
            wDtxtPlateNumber.u_DataGridViewWidth = 100;
            wDtxtPlateNumber.u_ListNameAndOrder = list2;
            // The CarCode name must stay in step with list2's OldName and with the key read in
            // wDtxtPlateNumber_SelectDataEvent.
            wDtxtPlateNumber.u_RelevanceName = "CarCode";
            wDtxtDriver.u_ViewData = new SortableBindingList<CarInfo>(DriverNameInfo);

            var list3 = new List<GridColumnsStyleModel>
                              {
                                  new GridColumnsStyleModel
                                      {//标识显示哪列
                                          OldName = "DriverName", NewName = "驾驶员", Order=1,CellTextAlignment = DataGridViewContentAlignment.MiddleLeft
                                      }
                              };
            wDtxtDriver.u_DataGridViewHeight = 200;
            wDtxtDriver.u_DataGridViewWidth = 100;
            wDtxtDriver.u_ListNameAndOrder = list3;
            // The DriverName name must stay in step with list3 and with the key read in
            // wDtxtDriver_SelectDataEvent.
            wDtxtDriver.u_RelevanceName = "DriverName";

            // Clearing the items makes a reload replace the branch entries instead of adding to
            // them.
            cboArrivePoint.Items.Clear();
            cboBeginPoint.Items.Clear();

            #region 绑定
            //到达
            for (int i = 0; i < Arrivelistbranchinfo.Count; i++)
            {
                // Each item carries the branch name and ID. btnSearch_Click compares only the
                // combo text against the bill's branch names.
                ListItem item = new ListItem(Arrivelistbranchinfo[i].Name, Arrivelistbranchinfo[i].ID);
                cboArrivePoint.Items.Add(item);
            }
            #endregion

            #region 绑定
            //起运
            for (int i = 0; i < Beginlistbranchinfo.Count; i++)
            {
                ListItem items = new ListItem(Beginlistbranchinfo[i].Name, Beginlistbranchinfo[i].ID);
                cboBeginPoint.Items.Add(items);
            }
            #endregion
            // The lists are cleared after copying, because bind only appends to them.
            Arrivelistbranchinfo.Clear();
            Beginlistbranchinfo.Clear();
        }

        /// <summary>
        /// 查看所有本公司运单，绑定DataGridView
        /// </summary>
        private void wdBackgroundStowageIncept_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Runs on the worker thread. The field is set before e.Result, and
                // RunWorkerCompleted reads the field. On an exception the field keeps its previous
                // value and the result is null.
                listStowageBill = this.stowageBllManage.GetReceiveAbleStowageBills(AppContext.User.CorporationID, null);
                e.Result = listStowageBill;
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }

        private void wdBackgroundStowageIncept_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                // On failure the grid is emptied, but the pick lists and combos keep their earlier
                // contents.
                wDdgvStowageListIncept.DataSource = null;
                MessageLanguage.ShowNetworkError();
                return;
            }
            wDdgvStowageListIncept.ClearAll();
            wDdgvStowageListIncept.u_CheckboxHeadNames = new List<string> { "Check" };
            wDdgvStowageListIncept.u_SerialVisual = false;
            wDdgvStowageListIncept.DataSource = listStowageBill.ToSortableBindingList();
            PublistStowageBill = listStowageBill;

            wDdgvStowageListIncept.u_GridColumnsStyleList = SetDataGridViewColumn.SetStowageBillListColumnsCheck();
            // The pick lists are built after the grid is bound, from the same listStowageBill.
            this.bind();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public void Refurbish()
        {
            // A load that is already running is not queued again. The user gets a busy message
            // instead.
            if (!this.wdBackgroundStowageIncept.IsBusy)
            {
                this.wdBackgroundStowageIncept.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
                return;
            }
        }


        private void btnInceptR_Click(object sender, EventArgs e)
        {
            this.Refurbish();
            // Refurbish only starts the asynchronous load, so this search filters the previously
            // loaded list right away. When the worker finishes, the grid is rebound to the full
            // unfiltered list.
            btnSearch_Click(btnSearch, new EventArgs());
        }

        private void btnInceptLookup_Click(object sender, EventArgs e)
        {
            // The text box is checked by validationProvider1's required validator, but this
            // handler does its own empty check.
            string number = tbStowageInceptNumber.Text.Trim();

            if (string.IsNullOrEmpty(number))
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageManage_StowageNumber");
                return;
            }
            // No is the bill number column, which is also printed as 运输合同号 below.
            this.wDdgvStowageListIncept.SetSelectedHight("No", tbStowageInceptNumber.Text.Trim());

        }

        private void btnEmpty_Click(object sender, EventArgs e)//清除
        {
            wDtxtDriver.Text = "";
            wDtxtPlateNumber.Text = "";
            cboBeginPoint.Text = "";
            cboArrivePoint.Text = "";
            // Setting SelectedIndex to -1 after clearing Text leaves both combos with no
            // selection. The grid itself is unchanged until the next search.
            cboBeginPoint.SelectedIndex = -1;
            cboArrivePoint.SelectedIndex = -1;
        }


        /// <summary>
        /// 配载接收查看货物清单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInceptGoodsList_Click(object sender, EventArgs e)
        {
            List<Guid> b = new List<Guid>();
            for (int i = 0; i < wDdgvStowageListIncept.RowCount; i++)
            {
                DataGridViewCheckBoxCell ckb = wDdgvStowageListIncept.Rows[i].Cells["Check"] as DataGridViewCheckBoxCell;
                // Convert.ToInt16 maps true to 1 and false or null to 0, so an untouched checkbox
                // counts as unticked, just as Convert.ToBoolean treats it in the receive handler.
                short flag = Convert.ToInt16(ckb.Value);
                if (flag == 1)
                {
                    b.Add(Guid.Parse(wDdgvStowageListIncept.Rows[i].Cells["ID"].Value.ToString()));
                }
            }
            if (b.Count == 0)
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageManage_ChooseStowage");
                return;
            }
            // The goods list opens for exactly one ticked bill. Zero or more than one ticked row
            // shows an error.
            if (b.Count > 1)
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageGoods_OnlyOneGoodsList");
                return;
            }
            try
            {
                FrmStowageGoodsList frmStowageGoodsList = new FrmStowageGoodsList(b[0]);
                // Modal. Any exception while building or showing the dialog is reported with the
                // same message as choosing no bill.
                frmStowageGoodsList.ShowDialog();
            }
            catch (Exception)
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageManage_ChooseStowage");
            }
        }

        /// <summary>
        /// 接收
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBackgroundStowageInceptSave_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Runs on the worker thread using the guidList filled before RunWorkerAsync. The
                // completed handler expects an int array of status codes.
                e.Result = this.stowageBllManage.ReceiveStowageBills(guidList);
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }

        private void wdBackgroundStowageInceptSave_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                // Each array element gets its own message. Codes -2 and -3 have no continue, but
                // none of the later checks match them, so each still shows only one message. Codes
                // not listed here show nothing.
                int[] resultDataContract = e.Result as int[];

                foreach (var item in resultDataContract)
                {
                    if (item == -2)
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmContractCarriagePrint_NoStowage");
                    }
                    if (item == -3)
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmStowageIncept_NoAccept");
                    }
                    if (item == -1)
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmStowageGoods_SaveFailure");
                        continue;
                    }
                    if (item == -4)
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmStowageIncept_NoAcceptNoPurview");
                        continue;
                    }
                    if (item == -111)
                    {
                        MessageLanguage.ShowWarning("BusinessManage_FrmStowageGoods_SaveFailure111");
                        continue;
                    }
                    if (item == -222)
                    {
                        MessageLanguage.ShowWarning("BusinessManage_FrmStowageGoods_SaveFailure222");
                        continue;
                    }
                    if (item == -333)
                    {
                        MessageLanguage.ShowWarning("BusinessManage_FrmStowageGoods_SaveFailure333");
                        continue;
                    }
                    if (item == 0)
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmStowageGoods_SaveFailure");
                        continue;
                    }
                    if (item == 1)
                    {
                        MessageLanguage.ShowSuccess("BusinessManage_FrmStowageIncept_SaveSuccess");
                    }
                }
                // Reloads after every returned array, whatever codes it held, so received bills
                // leave the grid.
                this.Refurbish();
            }
            else
            {
                // A null result means the service call threw in DoWork.
                MessageLanguage.ShowNetworkError();
            }
        }

        private void wDtxtPlateNumber_SelectDataEvent(object sender, SelectDataEventArgs e)
        {
            // Reads the CarCode key that bind set as the plate box's relevance column.
            wDtxtPlateNumber.Text = e.Value["CarCode"].ToString();
        }

        private void wDtxtDriver_SelectDataEvent(object sender, SelectDataEventArgs e)
        {
            // Reads the DriverName key that bind set as the driver box's relevance column.
            wDtxtDriver.Text = e.Value["DriverName"].ToString();
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInceptExpert_Click(object sender, EventArgs e)
        {

            // The file name is the fixed text followed by the current date as eight digits, year
            // then month then day. The grid is passed in as it stands, so it carries whatever the
            // last load or search bound to it.
            TaldaNia.LeasedLine.WinForm.DataAdapter.ExcelHelper.ExportExcel(string.Format("配载接收数据信息{0}", DateTime.Now.ToString("yyyyMMdd")), wDdgvStowageListIncept);

        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInceptPrint_Click(object sender, EventArgs e)
        {

            // The print button is both disabled and hidden in the designer.
            if (wDdgvStowageListIncept.RowCount <= 0)
            {

                MessageBox.Show("没有要打印的数据！");

                return;

            }

            if (wDdgvStowageListIncept.RowCount > 0)
            {

                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.AddRange(new System.Data.DataColumn[] {

                           new System.Data.DataColumn("标题", typeof(string)),
                           new System.Data.DataColumn("日期", typeof(string)),
                           new System.Data.DataColumn("起运网点", typeof(string)),
                           new System.Data.DataColumn("到达网点", typeof(string)),
                           new System.Data.DataColumn("状态", typeof(string)),
                           new System.Data.DataColumn("配载日期", typeof(string)),
                           new System.Data.DataColumn("到站日期", typeof(string)),
                           new System.Data.DataColumn("运输合同号", typeof(string)),
                           new System.Data.DataColumn("车牌号", typeof(string)),
                           new System.Data.DataColumn("驾驶员", typeof(string)),
                           new System.Data.DataColumn("票数", typeof(string)),
                           new System.Data.DataColumn("件数", typeof(string)),
                           new System.Data.DataColumn("应付车费", typeof(string)),
                           new System.Data.DataColumn("现付车费", typeof(string)),
                           new System.Data.DataColumn("现付车费核销日期", typeof(string)),
                           new System.Data.DataColumn("回付车费", typeof(string)),
                           new System.Data.DataColumn("回付车费核销日期", typeof(string)),
                           new System.Data.DataColumn("到付车费", typeof(string)),
                           new System.Data.DataColumn("到付车费核销日期", typeof(string)),
                           new System.Data.DataColumn("登记人", typeof(string)),
                           new System.Data.DataColumn("登记日期", typeof(string))});

                // Rows come from PublistStowageBill, the last loaded or searched set, rather than
                // from the grid rows.
                for (int i = 0; i < PublistStowageBill.Count; i++)
                {
                    System.Data.DataRow dr = dt.NewRow();

                    // The title column holds the same text, the corporation name plus a suffix, on
                    // every row.
                    dr["标题"] = TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationName + "配载列表";
                    dr["日期"] = PublistStowageBill[i].AddTime;
                    dr["起运网点"] = PublistStowageBill[i].StartBranchName;
                    dr["到达网点"] = PublistStowageBill[i].EndBranchName;
                    dr["状态"] = EnumHelp.GetDescription(PublistStowageBill[i].State);
                    dr["配载日期"] = PublistStowageBill[i].StartTime;
                    dr["到站日期"] = PublistStowageBill[i].ArriveTime;
                    dr["运输合同号"] = PublistStowageBill[i].No;
                    dr["车牌号"] = PublistStowageBill[i].PlateNumber;
                    dr["驾驶员"] = PublistStowageBill[i].DriverName;
                    dr["票数"] = PublistStowageBill[i].ItemsCount;
                    dr["件数"] = PublistStowageBill[i].GoodsCount;
                    // N0 formats with group separators and no decimals, so 1234.4 becomes "1,234"
                    // under a culture that uses comma grouping.
                    dr["应付车费"] = PublistStowageBill[i].TotalCost.ToString("N0"); ;
                    dr["现付车费"] = PublistStowageBill[i].SpotCost.ToString("N0"); ;
                    dr["现付车费核销日期"] = PublistStowageBill[i].SpotCostPaidTime;
                    dr["回付车费"] = PublistStowageBill[i].ReceiptCost.ToString("N0"); ;
                    dr["回付车费核销日期"] = PublistStowageBill[i].ReceiptCostPaidTime;
                    dr["到付车费"] = PublistStowageBill[i].DeliveryCost.ToString("N0"); ;
                    dr["到付车费核销日期"] = PublistStowageBill[i].DeliveryCostPaidTime;
                    dr["登记人"] = PublistStowageBill[i].UserName;
                    dr["登记日期"] = PublistStowageBill[i].AddTime;

                    dt.Rows.Add(dr);

                }


            }

        }




    }
}
