/*
 * Loads the stowage bills that can still be sent outbound for the user's corporation, shows them
 * in a checkable grid, and lets the user filter them by start branch, search by contract number,
 * send the checked bills outbound, print package lists and export the grid. Service calls for
 * loading and for the outbound step run through the background worker; the flag property carries
 * the chosen operation from DoWork to RunWorkerCompleted. Loaded bills are cached in a static
 * list, so every open instance of this form shares one cache. After each load the branch drop-down
 * is bound with branchChanged as its handler, and branchChanged filters the cache and refills the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Common.Extensions;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using System.Data;
using Newtonsoft.Json;

namespace TaldaNia.LeasedLine.WinForm.Stock
{
    /// <summary>
    /// 配载出库主界面
    /// 修改时间:2012-7-26
    /// </summary>
    public partial class FrmStowageRelease : FormBase
    {
        /// <summary>
        /// 配载单数据接口对象
        /// </summary>
        IStowageBll istowagebll = WCFServiceProxies.Build<IStowageBll>();

        /// <summary>
        /// Used only by package-list printing, to fetch the goods inside each package.
        /// </summary>
        IConsignmentBill iconsignmentbll = WCFServiceProxies.Build<IConsignmentBill>();

        /// <summary>
        /// Used by both print handlers to fetch the packages of each consignment bill.
        /// </summary>
        IInventoryBll iinventorybll = WCFServiceProxies.Build<IInventoryBll>();

        /// <summary>
        /// 构造
        /// </summary>
        public FrmStowageRelease()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the grid instance only exists once the
            // designer code has created it.
            SetDataGridViewStyle.SetDataGridViewProperty(dgvstowagerelease);
        }

        /// <summary>
        /// 异步操作标识
        /// </summary>
        public AsyncFlag flag { get; set; }

        /// <summary>
        /// 配载单数据
        /// </summary>
        private static IList<StowageBill> _Data;

        /// <summary>
        /// 获取始发站配载单查询信息
        /// </summary>
        private IList<StowageBill> getData(bool needRefresh)
        {
            // The service is called only when nothing is cached yet or a refresh is asked for;
            // branch changes pass false and reuse the cache.
            if (_Data == null || needRefresh)
                _Data = istowagebll.GetOutBoundAbleStowageBills(AppContext.User.CorporationID);
            // Filtering works on what CopyArray returns, and the query below builds a new array.
            // The static cache keeps every branch's bills, so switching branch never needs a
            // reload.
            IList<StowageBill> result = _Data.CopyArray();
            // Guid.Empty means no branch is selected, and then every cached bill is shown.
            // Example: with bills from branches A and B and CurrentBranchID set to A, only A's
            // bills are returned.
            if (CurrentBranchID != Guid.Empty)
                result = (from x in result
                          where x.StartBranchID == CurrentBranchID
                          select x).ToArray();
            return result;
        }

        /// <summary>
        /// Set only by branchChanged; stays Guid.Empty until the drop-down reports a selection.
        /// </summary>
        private Guid CurrentBranchID { get; set; }

        private void branchChanged(object sender, EventArgs e)
        {
            // The combo box's SelectedValue must be a GUID string, or Guid.Parse throws.
            CurrentBranchID = Guid.Parse((sender as ComboBox).SelectedValue.ToString());
            // Refills the grid from the cache without calling the service.
            loaddata(getData(false));
        }

        /// <summary>
        /// 窗体加载
        /// 修改时间:2012-7-26
        /// </summary>
        private void FrmStowageRelease_Load(object sender, EventArgs e)
        {
            // The outbound button is enabled only if the current user has that menu permission;
            // the other buttons are not checked here.
            btn_library.Enabled = new CheckPermissions().ValidatePermissionMenun(PermissionType.FrmStowageOutBoundbtnOutBound);
            // The first load runs through the worker, so the grid is only filled after
            // RunWorkerCompleted has bound the branch drop-down.
            AsynchronousProcess(AsyncFlag.OnLoadStowage);
        }


        /// <summary>
        /// 异步取得数据的方法
        /// 修改时间:2012-7-26
        /// </summary>
        /// <param name="asyncflag">取数据的标志</param>
        private void AsynchronousProcess(AsyncFlag asyncflag)
        {
            // Only one operation runs at a time; a second request while busy is dropped with a
            // message rather than queued. This is what keeps the shared flag property consistent
            // between DoWork and RunWorkerCompleted.
            if (!wdbgw_stowagerelease.IsBusy)
                wdbgw_stowagerelease.RunWorkerAsync(asyncflag);
            else
                MessageLanguage.ShowWorkerIsBusy();
        }

        /// <summary>
        /// 初始化表格
        /// </summary>
        private void initGridView()
        {
            // Marks the Check column as the header checkbox column. It is the only column below
            // with ReadOnly false, so it is the only one the user can edit.
            dgvstowagerelease.u_CheckboxHeadNames = new List<string>() { "Check" };
            List<GridColumnsStyleModel> gridColumnsStyleList = new List<GridColumnsStyleModel>();
            // Each entry maps a StowageBill property (OldName) to its displayed header (NewName).
            // Date columns also get a yyyy-MM-dd format string, and most columns are 100 wide; the
            // last one is 150.
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleCenter, NewName = "全选", OldName = "Check", ReadOnly = false, SortMode = false, Width = 100 });
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleLeft, NewName = "起运网点", OldName = "StartBranchName", ReadOnly = true, SortMode = true, Width = 100 });
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleLeft, NewName = "到达网点", OldName = "EndBranchName", ReadOnly = true, SortMode = false, Width = 100 });
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleCenter, NewName = "状态", OldName = "State", ReadOnly = true, SortMode = false, Width = 100 });
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleCenter, NewName = "配载日期", OldName = "StartTime", ReadOnly = true, SortMode = true, Width = 100 ,FormatString="{0:yyyy-MM-dd}"}); 
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleCenter, NewName = "到站日期", OldName = "ArriveTime", ReadOnly = true, SortMode = true, Width = 100 ,FormatString="{0:yyyy-MM-dd}"});
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleCenter, NewName = "运输合同号", OldName = "No", ReadOnly = true, SortMode = false, Width = 100 });
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleCenter, NewName = "车牌号", OldName = "PlateNumber", ReadOnly = true, SortMode = false, Width = 100 });
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleLeft, NewName = "驾驶员", OldName = "DriverName", ReadOnly = true, SortMode = false, Width = 100 });          
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleCenter, NewName = "随车电话", OldName = "CarPhone", ReadOnly = true, SortMode = false, Width = 100 });
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleRight, NewName = "票数", OldName = "ItemsCount", ReadOnly = true, SortMode = false, Width = 100 });
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleRight, NewName = "件数", OldName = "GoodsCount", ReadOnly = true, SortMode = false, Width = 100 });
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleRight, NewName = "应付车费", OldName = "TotalCost", ReadOnly = true, SortMode = false, Width = 100 });
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleRight, NewName = "现付车费", OldName = "SpotCost", ReadOnly = true, SortMode = false, Width = 100 });
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleCenter, NewName = "现付车费核销日期", OldName = "SpotCostPaidTime", ReadOnly = true, SortMode = true, Width = 100 ,FormatString="{0:yyyy-MM-dd}"});
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleRight, NewName = "回付车费", OldName = "ReceiptCost", ReadOnly = true, SortMode = false, Width = 100 });
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleCenter, NewName = "回付车费核销日期", OldName = "ReceiptCostPaidTime", ReadOnly = true, SortMode = true, Width = 100 ,FormatString="{0:yyyy-MM-dd}"});
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleRight, NewName = "到付车费", OldName = "DeliveryCost", ReadOnly = true, SortMode = false, Width = 100 });
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleCenter, NewName = "到付车费核销日期", OldName = "DeliveryCostPaidTime", ReadOnly = true, SortMode = true, Width = 100,FormatString="{0:yyyy-MM-dd}" });
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleLeft, NewName = "登记人", OldName = "UserName", ReadOnly = true, SortMode = false, Width = 100 });
            gridColumnsStyleList.Add(new GridColumnsStyleModel { CellTextAlignment = DataGridViewContentAlignment.MiddleCenter, NewName = "登记日期", OldName = "AddTime", ReadOnly = true, SortMode = true, Width = 150,FormatString="{0:yyyy-MM-dd}"});

          
            // The style list is applied after the grid has been rebound, which is why loaddata
            // calls this after every DataSource change.
            dgvstowagerelease.u_GridColumnsStyleList = gridColumnsStyleList;
        }

        /// <summary>
        /// 重新加载配载单数据
        /// </summary>
        public void loaddata(Object source)
        {
            // Clears the grid before rebinding so columns from the previous binding do not remain.
            dgvstowagerelease.ClearAll();
            // The source is cast with as, so anything that is not an IList of StowageBill gives a
            // null list to the binding list constructor.
            dgvstowagerelease.DataSource = new SortableBindingList<StowageBill>(source as IList<StowageBill>);

            initGridView();
        }

        private void wdbgw_stowagerelease_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Stored on the form because RunWorkerCompleted only receives the result, not the
                // argument, and needs the flag to know which operation finished.
                flag = (AsyncFlag)e.Argument;
                switch (flag)
                {
                    //加载配载单数据
                    case AsyncFlag.OnLoadStowage:
                        // Always forces a fresh service call; refresh and the reload after a
                        // successful outbound both come through here.
                        e.Result = getData(true);

                        break;

                    //出库
                    case AsyncFlag.Library:
                        // Collects the IDs of the checked bills from the grid's bound list.
                        var ids = (dgvstowagerelease.DataSource as IList<StowageBill>).Where(x => x.Check).Select(x2 => x2.ID);
                        // The service returns one status per bill. Any status other than 1 turns
                        // the whole operation into failure. Example: {1, 1, 0} gives -1 and {1, 1}
                        // gives 1.
                        int[] results = istowagebll.OutBoundStowageBills(ids.ToArray());
                        if (results.Where(x => x != 1).Count() > 0)
                            e.Result = (int?)-1;
                        else
                            e.Result = (int?)1;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Rethrowing makes the worker report the exception through e.Error, so
                // RunWorkerCompleted takes its error branch.
                e.Result = null;
                throw ex;
            }
        }

        private void wdbgw_stowagerelease_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The order matters: reading Result on RunWorkerCompletedEventArgs throws when the
            // work was cancelled or failed, so Cancelled and Error are checked first and the ||
            // stops before Result is reached.
            if (e.Cancelled || e.Error != null || e.Result == null)
            {
                // Every failure, cancellation or null result shows the same generic message.
                MessageBox.Show("发生异常！", "提示");
                return;
            }
            switch (flag)
            {
                // The freshly loaded list in e.Result is not bound here. The grid is filled when
                // branchChanged, passed here as the drop-down handler, calls loaddata.
                case AsyncFlag.OnLoadStowage:
                    FrmInventorManagementBase.Instance.BindDrop(true, branchChanged, true);
                    break;
                case AsyncFlag.Library:
                    // DoWork stores a boxed int? with a value, which boxes as an int, so the
                    // direct int unbox works.
                    if ((int)e.Result == 1)
                    {
                        MessageBox.Show("出库成功！", "提示");
                        // Reloads from the service so that bills just sent outbound drop out of
                        // the list.
                        AsynchronousProcess(AsyncFlag.OnLoadStowage);
                    }
                    else
                    {
                        // On failure the list is not reloaded, and the checked rows keep their
                        // check marks.
                        MessageBox.Show("出库失败！", "提示");
                    }
                    break;
            }
        }

        private void btn_search_Click(object sender, EventArgs e)
        {

            // Only the trimmed text is used, so input made of spaces counts as empty.
            string serchTxt = txt_stowageNo.Text.Trim();
            if ((string.IsNullOrEmpty(serchTxt)))
            {
                // The argument is a message key that MessageLanguage resolves, not literal text.
                MessageLanguage.ShowError("Stock_FrmStowageRelease_strNoIsNull");
                return;
            }
            // Passes the trimmed number to the grid's SetSelectedHight together with the "No"
            // column, which holds the contract number.
            dgvstowagerelease.SetSelectedHight("No", txt_stowageNo.Text.Trim());
        }

        /// <summary>
        /// 高级查询事件
        /// </summary>
        private void btn_advancedsearch_Click(object sender, EventArgs e)
        {
            // The dialog is given the grid itself, not the data list. Its button is hidden in the
            // designer, so this handler is only reachable if it is made visible.
            FrmAdvancedQuery<StowageBill> flightadvancedquery = new FrmAdvancedQuery<StowageBill>(dgvstowagerelease);

            flightadvancedquery.ShowDialog();
        }

        /// <summary>
        /// 配载装卸清单打印
        /// 创建时间:2012-8-29
        /// </summary>
        private void btn_pzzxqd_print_Click(object sender, EventArgs e)
        {
            // Checks the grid row count, then the checked bills in the bound list; exactly one
            // checked bill is required.
            if (dgvstowagerelease.RowCount == 0)
            {
                MessageBox.Show("无数据可供打印");
                return;
            }

            // This query is deferred, so each Count() and First() below runs it again over the
            // current list.
            var data = (from x in (dgvstowagerelease.DataSource as IList<StowageBill>)
                        where x.Check == true
                        select x);
            if (data.Count() == 0)
            {
                MessageBox.Show("请勾选一条配载单");
                return;
            }
            if (data.Count() > 1)
            {
                MessageBox.Show("只能勾选一条配载单进行打印");
                return;
            }
            StowageBill stowagebill = data.First();
            DataTable dt = new DataTable();
            // One row is built per package. Its columns repeat the bill's header data alongside
            // that package's goods name, barcode, count, packing, weight and volume.
            dt.Columns.AddRange(new[]{
                    new DataColumn("运输合同号",typeof(string)),
                   new DataColumn("物流公司名称",typeof(string)),
                   new DataColumn("托运单号",typeof(string)),
                   new DataColumn("起运网点",typeof(string)),
                   new DataColumn("到达网点",typeof(string)),
                   new DataColumn("配载日期",typeof(string)),
                    new DataColumn("车牌号",typeof(string)),
                   new DataColumn("驾驶员",typeof(string)),
                    new DataColumn("随车电话",typeof(string)),
                   new DataColumn("货名",typeof(string)),
                   new DataColumn("包条码",typeof(string)),
                   new DataColumn("件数",typeof(string)),
                   new DataColumn("包装",typeof(string)),
                   new DataColumn("装车重量",typeof(string)),
                    new DataColumn("装车体积",typeof(string)),
            });
            // Walks every consignment bill on the stowage bill and every package of each. Example:
            // two consignment bills with 3 and 2 packages give 5 rows.
            var list = istowagebll.GetConsignmentBillsByStowageBillID(stowagebill.ID);
            for (int j = 0; j < list.Count; j++)
            {
                var packages = iinventorybll.GetPackages(list[j].CorporationID, list[j].SN);
                for (int i = 0; i < packages.Length; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["运输合同号"] = stowagebill.No;
                    dr["物流公司名称"] = AppContext.User.CorporationName;
                    dr["托运单号"] = packages[i].ConsignmentBillSN;
                    // Branch, date, vehicle and driver are read from the checked bill, as is the
                    // contract number.
                    dr["起运网点"] = Convert.ToString(stowagebill.StartBranchName);
                    dr["到达网点"] = Convert.ToString(stowagebill.EndBranchName);
                    // Converted with the default DateTime-to-string conversion, not the yyyy-MM-dd
                    // grid format.
                    dr["配载日期"] = Convert.ToString(stowagebill.StartTime);
                    dr["车牌号"] = Convert.ToString(stowagebill.PlateNumber);
                    dr["驾驶员"] = Convert.ToString(stowagebill.DriverName);
                    dr["随车电话"] = Convert.ToString(stowagebill.CarPhone);
                    dr["货名"] = packages[i].Name;
                    dr["包条码"] = packages[i].SN;
                    dr["件数"] = packages[i].Amount;
                    dr["包装"] = packages[i].UnitType;
                    dr["装车重量"] = packages[i].Weight;
                    dr["装车体积"] = packages[i].Size;
                    dt.Rows.Add(dr);
                }
            } 
        }

        /// <summary>
        /// 包对应清单打印
        /// 创建时间:2012-8-15
        /// </summary>
        private void btn_package_print_Click(object sender, EventArgs e)
        {
            // Same one-checked-bill rule as the loading-list print, using Rows.Count for the empty
            // check.
            if (dgvstowagerelease.Rows.Count==0)
            {
                MessageBox.Show("没有数据可供打印");
                return;
            }
            var data = (from x in (dgvstowagerelease.DataSource as IList<StowageBill>)
                        where x.Check == true
                        select x);
            if (data.Count() == 0)
            {
                MessageBox.Show("请勾选一个配载单");
                return;
            }
            if (data.Count() > 1)
            {
                MessageBox.Show("只能勾选一个配载单进行包清单打印");
                return;
            }
            List<printpackagemodel> packageprintlist = new List<printpackagemodel>();
            StowageBill selected = data.First();
            // Each consignment bill costs one service call for its packages, and each new package
            // costs another call for its goods.
            var billsList = istowagebll.GetConsignmentBillsByStowageBillID(selected.ID);

            for (int i = 0; i < billsList.Count; i++)
            {
                var packages = iinventorybll.GetPackages(billsList[i].CorporationID, billsList[i].SN);
                // Only packages of the Print type are included; other package types are skipped.
                var packageslist = packages.Where(x => x.Type == ConsignmentBillPackageTypes.Print).ToArray();
                for (int j = 0; j < packageslist.Count(); j++)
                {
                    // Removes duplicates by package barcode across all consignment bills. Example:
                    // bill A has P1 and P2 and bill B also has P2, so the list holds P1 and P2
                    // once each.
                    if (!packageprintlist.Select(x => x.Code).Contains(packageslist[j].SN))
                    {
                        printpackagemodel packagemodel = new printpackagemodel();
                        packagemodel.companyname = AppContext.User.CorporationName;
                        packagemodel.ordernumber = selected.No;
                        packagemodel.Name = packageslist[j].Name;
                        packagemodel.Code = packageslist[j].SN;
                        // Looked up by package ID, not by barcode.
                        packagemodel.PackgeGoods = iconsignmentbll.GetPackagesGoodsByPackageID(packageslist[j].ID);
                        packageprintlist.Add(packagemodel);
                    }
                }
            }
            // An empty list means no printable packages exist for the bill, and the user is told
            // the goods are not yet packed instead of getting an empty print dialog.
            if (packageprintlist.Count > 0)
            {
                // The relative HTML template path is passed to PackagePrint, which shows the list
                // modally.
                PackagePrint packageprint = new PackagePrint(packageprintlist, "Html/PrintPackage.html");
                packageprint.ShowDialog();
            }
            else
            {
                MessageBox.Show("该配载单的货物清单还未打包！");
            }

        }

        /// <summary>
        /// 刷新
        /// 创建时间：2012-8-16
        /// </summary>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            // Forces a fresh service call; if the worker is busy, the refresh is dropped with the
            // busy message.
            AsynchronousProcess(AsyncFlag.OnLoadStowage);
        }


        /// <summary>
        /// 出库
        /// </summary>
        private void btn_library_Click(object sender, EventArgs e)
        {
            // Checks the row count, then that at least one bill is checked, before starting the
            // worker; the IDs themselves are read again in DoWork.
            if ((dgvstowagerelease).RowCount == 0)
            {
                MessageBox.Show("暂无配载出库数据！");
                return;
            }
            var result = (from x in (dgvstowagerelease.DataSource as IList<StowageBill>)
                          where x.Check == true
                          select x);

            if (result.Count() == 0)
            {
                MessageBox.Show("请先选择配载单");
                return;
            }
            AsynchronousProcess(AsyncFlag.Library);
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            // The file name is a fixed prefix plus today's date as eight digits in yyyyMMdd form,
            // and the grid is exported as displayed.
            ExcelHelper.ExportExcel("我的配载出库单" + DateTime.Now.ToString("yyyyMMdd"),dgvstowagerelease);
        }

        /// <summary>
        /// 打印
        /// 创建时间:2012-8-29   
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 表格编辑格式
        /// </summary>
        private void dgvstowagerelease_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Runs for every painted cell, so only the named date and cost columns are changed and
            // all other columns pass through.
            string columnName = dgvstowagerelease.Columns[e.ColumnIndex].Name;
            if (e.Value != null)
            {
                // Date columns are parsed from their string form and shown as short dates in the
                // current culture; values that do not parse are left as they were.
                if (columnName == "StartTime" || columnName == "ArriveTime" 
                    || columnName == "SpotCostPaidTime" || columnName == "AddTime"
                    ||columnName=="ReceiptCostPaidTime" || columnName=="DeliveryCostPaidTime")
                {
                    DateTime dt;
                    if (DateTime.TryParse(e.Value.ToString(), out dt))
                    {
                        e.Value = dt.ToShortDateString();
                    }
                }
                // N2 gives two decimals with group separators, so 1234.5 becomes "1,234.50".
                // Values whose type ignores the N format are shown unchanged.
                if (columnName=="TotalCost"||columnName == "SpotCost"|| columnName=="ReceiptCost" ||columnName=="DeliveryCost" )
                {
                    e.Value = string.Format("{0:N2}",e.Value);
                }
            }
        }

        #region 枚举
        /// <summary>
        /// 异步操作的标识
        /// 修改时间:2012-7-26
        /// </summary>
        public enum AsyncFlag
        {
            /// <summary>
            /// 加载配载单列表
            /// </summary>
            [System.ComponentModel.Description("加载配载单列表")]
            OnLoadStowage = 1,
            /// <summary>
            /// 出库
            /// </summary>
            [System.ComponentModel.Description("出库")]
            Library = 2,
        }
        #endregion
    }
}
