/*
 * Lists transfer (中转) records that have arrived and lets the user mark the checked ones as shipped
 * out. Loading runs on the background worker: DoWork switches on the AsyncFlag argument and saves
 * it in flag. RunWorkerCompleted reads flag to choose what to do next. After a load it hands
 * branchChanged to the shared inventory form's branch drop-down, and only branchChanged fills the
 * grid, by filtering the static cache by branch. After a ship-out it shows the service's result
 * code and starts a fresh load. The print and export buttons read the checked rows of whatever
 * list is bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Common.Extensions;
using TaldaNia.LeasedLine.IBll;
namespace TaldaNia.LeasedLine.WinForm.Stock
{
    public partial class FrmTransit : FormBase
    {
        /// <summary>
        /// Static, so every instance of this form shares one cache. It stays null until the first
        /// load and is replaced only when getData runs with needRefresh true or the cache is still
        /// null.
        /// </summary>
        static IList<Transit> _Data;
        /// <summary>
        /// Service proxies are built once for each form instance when its fields are initialized.
        /// The ship-out call in DoWork builds its own ITransitBll proxy instead of using this
        /// field.
        /// </summary>
        ITransitBll transit_proxies = WCFServiceProxies.Build<ITransitBll>();
        IInventoryBll iinventorybll = WCFServiceProxies.Build<IInventoryBll>();
        IConsignmentBill iconsignmentbll = WCFServiceProxies.Build<IConsignmentBill>();

        /// <summary>
        /// Only builds the designer controls; the first data load starts in the Load handler.
        /// </summary>
        public FrmTransit()
        {
            // Wires all grid, worker and button handlers; nothing here touches the services.
            InitializeComponent();
        }

        /// <summary>
        /// 当期网点ID
        /// </summary>
        Guid CurrentBranchID { get; set; }
       
        /// <summary>
        /// 异步执行标志
        /// </summary>
        public AsyncFlag flag { get; set; }
       

       
        /// <summary>
        /// 切换网点改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void branchChanged(object sender, EventArgs e)
        {
            // Both ids come from the combo boxes' SelectedValue text; Guid.Parse throws on a null
            // or non-Guid value.
            CurrentBranchID = Guid.Parse((sender as ComboBox).SelectedValue.ToString());
            // The parent branch is read from a control named "networks" on the sender's form, not
            // from the sender itself.
            CurrentParentBranchID = Guid.Parse(((sender as ComboBox).FindForm().Controls["networks"] as ComboBox).SelectedValue.ToString());
            // Passes false, so this only re-filters the cached list and makes no service call.
            loaddata(getData(false));
        }
        /// <summary>
        /// 根据切换网点取得需要显示的数据
        /// </summary>
        /// <returns></returns>
        IList<Transit> getData(bool needRefresh)
        {
            // Calls the service only on first use or on a forced refresh; a null reply is stored
            // as an empty array so the filters below never see null.
            if (_Data == null || needRefresh)
            {
                // The same AppContext.CurrentTime is passed for both date arguments, together with
                // the logged-in user's corporation id.
                _Data = transit_proxies.GetTransitList(AppContext.CurrentTime,AppContext.CurrentTime, AppContext.User.CorporationID) ?? new Transit[] { };
            }
            // Filtering starts from CopyArray's result, and each step below assigns a new array to
            // the local variable, never to _Data.
            IList<Transit> _sourceData = _Data.CopyArray();
            //已到状态的可以出库
            _sourceData = _sourceData.Where(a => a.Status == Transit.ThelibraryStatus.Have).ToArray();
            // An empty parent id means no branch filter. A set parent with an empty branch keeps
            // rows whose ParentID matches it. When both are set, only NetworkID is compared and
            // the parent is ignored. For example, parent P with branch Empty keeps every row under
            // P, while parent P with branch B keeps only rows where NetworkID equals B.
            if (CurrentParentBranchID != Guid.Empty)
            {
                if (CurrentBranchID == Guid.Empty)
                {
                    _sourceData = _sourceData.Where(a => a.ParentID == CurrentParentBranchID).ToArray();
                }
                else
                {
                    _sourceData = _sourceData.Where(a => a.NetworkID == CurrentBranchID).ToArray();
                }
            }
            // Never null, because _Data is replaced with an empty array when the service returns
            // null.
            return _sourceData;
        }
        /// <summary>
        /// 将数据绑定到列表
        /// </summary>
        /// <param name="source"></param>
        public void loaddata(object source)
        {
            // Invoke runs the body on the thread that owns the form and waits for it to finish.
            Invoke(new Action(() =>
            {
                this.gdv_transit.ClearAll();
                // Anything that is not an IList<Transit> reaches the binding list as null.
                this.gdv_transit.DataSource = new SortableBindingList<Transit>(source as IList<Transit>);
                // Column styles are set after DataSource is assigned, on every rebind.
                initGridView();
            }));
        }
        /// <summary>
        /// Runs on the worker thread. The argument must be an AsyncFlag, and any other value fails
        /// the cast.
        /// </summary>
        private void wdbgw_transit_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                AsyncFlag res = (AsyncFlag)e.Argument;
                // Saved because RunWorkerCompleted switches on this property rather than on the
                // worker argument.
                flag = res;
                switch (res)
                {
                    case AsyncFlag.OnLoadTransit:
                        // Forces a service reload of the static cache. The filtered list stored in
                        // e.Result is only checked for null later, since the grid is rebound
                        // through branchChanged.
                        e.Result = getData(true);
                        break;
                    case AsyncFlag.Library:
                        // Only rows whose Check flag is set are sent. The Check flag is the
                        // checkbox column set up in initGridView.
                        var list = (gdv_transit.DataSource as IList<Transit>).Where(x => x.Check);
                        List<Transit> list1 = new List<Transit>();
                        foreach (var item in list)
                        {
                            // Each item is a new Transit carrying only what the ship-out call
                            // needs: the row's ID, NetworkID and Consignmentnote, plus the current
                            // user, the current time, status Yeslibrary and a normal delete flag.
                            Transit transit = new Transit();
                            transit.Consignmentnote = item.Consignmentnote;
                            transit.EnterpriseID = AppContext.User.CorporationID;
                            transit.Thelibrary = AppContext.User.EmployeeName;
                            transit.ThelibraryTime = AppContext.CurrentTime;
                            transit.Status = Transit.ThelibraryStatus.Yeslibrary;
                            transit.Delflag = DelFlags.Normal;
                            transit.ID = item.ID;
                            transit.NetworkID = item.NetworkID;
                            list1.Add(transit);
                        }
                        // The int returned here is turned into a message in RunWorkerCompleted: 1,
                        // 2, -1, -2, 0 and 3 each map to a message key.
                        int result = WCFServiceProxies.Build<ITransitBll>().SetTransitThelibrary(list1);
                        if (result != 1)
                        {
                            // Either way e.Result holds the boxed int code, which the completion
                            // handler compares as text.
                            e.Result = result;
                        }
                        else
                            e.Result = 1;
                        break;

                }
            }
            catch (Exception ex)
            {
                // Rethrowing lets BackgroundWorker report the exception through e.Error in
                // RunWorkerCompleted.
                e.Result = null;
                throw ex;
            }

        }

        private void wdbgw_transit_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancelled and Error are checked before Result is read, because
            // RunWorkerCompletedEventArgs.Result throws when Error is set. Any failure or a null
            // result shows the network error and returns, so a failed ship-out does not trigger a
            // reload.
            if (e.Cancelled || e.Error != null || e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // This is the flag saved by DoWork for the run that just finished.
            switch (flag)
            {
                case AsyncFlag.OnLoadTransit:
                    // Binds the branch drop-down on the shared inventory management form and
                    // passes branchChanged, which is the only path in this form that fills the
                    // grid.
                    FrmInventorManagementBase.Instance.BindDrop(false, branchChanged, false);
                    break;
                case AsyncFlag.Library:
                    // Comparing as text covers the int codes from the service. A code outside
                    // these cases shows nothing but still leads to the reload below.
                    switch (e.Result.ToString())
                    {
                        case "1":
                            MessageLanguage.ShowSuccess("TransferManage_FrmTransfer_CKCG"); 
                            break;
                        // Code 2 shows an error message key, which is different from the one used
                        // for failure codes -1 and 0.
                        case "2":
                            MessageLanguage.ShowError("TransferManage_FrmTransfer_ZZZDYCK"); 
                            break;
                        // Codes -1 and 0 show the same failure message key.
                        case "-1":
                            MessageLanguage.ShowError("TransferManage_FrmTransfer_CKSB"); 
                            break;
                        //如果中转单不存在
                        case "-2":
                            MessageLanguage.ShowError("TransferManage_FrmTransfer_ZZZDBCZ");
                            break;
                        //如果执行结果为0执行失败
                        case "0":
                            MessageLanguage.ShowError("TransferManage_FrmTransfer_CKSB");
                            break;
                        //如果执行结果为3被别人抢先执行出库
                        case "3":
                             MessageLanguage.ShowError("TransferManage_FrmTransfer_ZNCZZH"); 
                            break;
                    }
                    // Reloads after every ship-out result that reaches this switch, so shipped
                    // rows, which are no longer Have, leave the list.
                    AsynchronousProcess(AsyncFlag.OnLoadTransit);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 异步操作数据
        /// </summary>
        void AsynchronousProcess(AsyncFlag asyncflag)
        {
            // Only one operation runs at a time. A request made while the worker is busy is
            // dropped with a message, not queued.
            if (!wdbgw_transit.IsBusy)
            {
                wdbgw_transit.RunWorkerAsync(asyncflag);
            }
            else
                MessageLanguage.ShowWorkerIsBusy();
        }

        /// <summary>
        /// 异步执行类型枚举
        /// </summary>
        public enum AsyncFlag
        {
            /// <summary>
            /// These values are the worker argument and the value saved in flag; both handlers
            /// switch on them.
            /// </summary>
            [DescriptionAttribute("加载中转出库列表")]
            OnLoadTransit = 1,
            [DescriptionAttribute("出库")]
            Library=2,
        
           
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmTransit_Load(object sender, EventArgs e)
        {

            // Permission only enables or disables the ship-out button; the load starts either way.
            btn_library.Enabled = new CheckPermissions().ValidatePermissionMenun(PermissionType.FrmTransferbtnTransferOut);
            AsynchronousProcess(AsyncFlag.OnLoadTransit);
        }

        /// <summary>
        /// 表头初始化
        /// </summary>
        private void initGridView()
        {
            // Marks the Check property as the checkbox column whose values the ship-out and print
            // handlers filter on.
            gdv_transit.u_CheckboxHeadNames = new List<string> { "Check" };
            List<GridColumnsStyleModel> gridColumnsStyleList = new List<GridColumnsStyleModel>();
            gridColumnsStyleList.Add(
                new GridColumnsStyleModel()
                {
                    NewName = "全选",
                    OldName = "Check",
                    SortMode = false,
                    ReadOnly = false,
                });
            // OldName must equal a Transit property name.
            gridColumnsStyleList.Add(
                    new GridColumnsStyleModel()
                    {
                        CellTextAlignment = DataGridViewContentAlignment.MiddleCenter,
                        NewName = "中转单号",
                        OldName = "TransitID",
                        Order = 1,
                        ReadOnly = true,
                        SortMode = false,
                        Width = 100
                    });
            // SortMode is true here and on the ship-out date column only; the other columns cannot
            // be sorted.
            gridColumnsStyleList.Add(
                    new GridColumnsStyleModel()
                    {
                        CellTextAlignment = DataGridViewContentAlignment.MiddleCenter,
                        NewName = "中转日期",
                        OldName = "Time",
                        Order = 2,
                        ReadOnly = true,
                        SortMode = true,
                        Width = 100,
                        FormatString = "{0:yyyy-MM-dd}"
                    });

            // Shows the Status value; getData keeps only rows in the Have status.
            gridColumnsStyleList.Add(
                    new GridColumnsStyleModel()
                    {
                        CellTextAlignment = DataGridViewContentAlignment.MiddleCenter,
                        NewName = "出库状态",
                        OldName = "Status",
                        Order = 3,
                        ReadOnly = true,
                        SortMode = false,
                        Width = 100,
                    });
            gridColumnsStyleList.Add(
                    new GridColumnsStyleModel()
                    {
                        CellTextAlignment = DataGridViewContentAlignment.MiddleCenter,
                        NewName = "出库日期",
                        OldName = "ThelibraryTime",
                        Order = 4,
                        ReadOnly = true,
                        SortMode = true,
                        Width = 100,
                        FormatString = "{0:yyyy-MM-dd}"
                    });
            gridColumnsStyleList.Add(
                    new GridColumnsStyleModel()
                    {
                        CellTextAlignment = DataGridViewContentAlignment.MiddleCenter,
                        NewName = "托运单号",
                        OldName = "Consignmentnote",
                        Order = 5,
                        ReadOnly = true,
                        SortMode = false,
                        Width = 100,
                    });

            // Money columns are right-aligned with two decimals; CellFormatting also formats
            // CareOfCharges with N2.
            gridColumnsStyleList.Add(
                    new GridColumnsStyleModel()
                    {
                        CellTextAlignment = DataGridViewContentAlignment.MiddleRight,
                        NewName = "代收货款",
                        OldName = "CareOfCharges",
                        Order = 6,
                        ReadOnly = true,
                        SortMode = false,
                        Width = 100,
                       FormatString = "{0:F2}"
                    });
            gridColumnsStyleList.Add(
                    new GridColumnsStyleModel()
                    {
                        CellTextAlignment = DataGridViewContentAlignment.MiddleLeft,
                        NewName = "中转方",
                        OldName = "Transitside",
                        Order = 7,
                        ReadOnly = true,
                        SortMode = false,
                        Width = 100,
                    });
            // This column and the next both use NetworkName, so the grid shows the same site name
            // twice under two headers.
            gridColumnsStyleList.Add(
                    new GridColumnsStyleModel()
                    {
                        CellTextAlignment = DataGridViewContentAlignment.MiddleLeft,
                        NewName = "中转网点",
                        OldName = "NetworkName",
                        Order = 8,
                        ReadOnly = true,
                        SortMode = false,
                        Width = 100,
                    });
            // The NetworkName value for both columns is written by gdv_transit_DataBindingComplete
            // after binding.
            gridColumnsStyleList.Add(
                    new GridColumnsStyleModel()
                    {
                        CellTextAlignment = DataGridViewContentAlignment.MiddleLeft,
                        NewName = "中转站点",
                        OldName = "NetworkName",
                        Order = 9,
                        ReadOnly = true,
                        SortMode = false,
                        Width = 100,

                    });
            // The delivery fee is shown right-aligned with two decimals.
            gridColumnsStyleList.Add(
                    new GridColumnsStyleModel()
                    {
                         CellTextAlignment = DataGridViewContentAlignment.MiddleRight,
                        NewName = "派送费",
                        OldName = "Fee",
                        Order = 10,
                        ReadOnly = true,
                        SortMode = false,
                        Width = 100,
                        FormatString = "{0:F2}"
                    });
            gridColumnsStyleList.Add(
                    new GridColumnsStyleModel()
                    {
                        CellTextAlignment = DataGridViewContentAlignment.MiddleRight,
                        NewName = "车牌号",
                        OldName = "CarNo",
                        Order = 11,
                        ReadOnly = true,
                        SortMode = false,
                        Width = 100,
                    });
            gridColumnsStyleList.Add(
                    new GridColumnsStyleModel()
                    {
                        CellTextAlignment = DataGridViewContentAlignment.MiddleRight,
                        NewName = "司机",
                        OldName = "Driver",
                        Order = 12,
                        ReadOnly = true,
                        SortMode = false,
                        Width = 100,
                    });
            gridColumnsStyleList.Add(
                    new GridColumnsStyleModel()
                    {
                        CellTextAlignment = DataGridViewContentAlignment.MiddleRight,
                        NewName = "随车电话",
                        OldName = "Phone",
                        Order = 13,
                        ReadOnly = true,
                        SortMode = false,
                        Width = 100,
                    });
            gridColumnsStyleList.Add(
                    new GridColumnsStyleModel()
                    {
                        CellTextAlignment = DataGridViewContentAlignment.MiddleRight,
                        NewName = "目的站电话",
                        OldName = "Phone2",
                        Order = 14,
                        ReadOnly = true,
                        SortMode = false,
                        Width = 100,
                    });
            gridColumnsStyleList.Add(
                    new GridColumnsStyleModel()
                    {
                        CellTextAlignment = DataGridViewContentAlignment.MiddleRight,
                        NewName = "备注",
                        OldName = "Remarks",
                        Order = 15,
                        ReadOnly = true,
                        SortMode = false,
                        Width = 100,
                    });
            // The list is handed to the grid only once all entries are built.
            gdv_transit.u_GridColumnsStyleList = gridColumnsStyleList;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_search_Click(object sender, EventArgs e)
         {
            // The trimmed text is the search key; an empty value shows an error and searches
            // nothing.
            string No = txt_transit.Text.Trim();
            if (string.IsNullOrEmpty(No ))
            {
                MessageLanguage.ShowError("Stock_FrmGoodsRelease_strNoIsNull");
                return;
            } 
               
                // Looks for the key in the TransitID column through the grid's SetSelectedHight.
                this.gdv_transit.SetSelectedHight("TransitID", txt_transit.Text.Trim());

        }
        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_advancedsearch_Click(object sender, EventArgs e)
        {
            // Modal; the query form gets the grid itself, not a copy of its rows.
            FrmAdvancedQuery<Transit> frm = new FrmAdvancedQuery<Transit>(gdv_transit);
            frm.ShowDialog();
        }
        /// <summary>
        /// 装卸清单打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pzzxqd_print_Click(object sender, EventArgs e)
        {
            // The guards need a non-empty grid and exactly one checked row: none or more than one
            // shows a message and stops.
            if (gdv_transit.RowCount == 0)
            {
                MessageBox.Show("无数据可供打印");
                return;
            }
            // Count() enumerates this query again on each call, so each check re-reads the Check
            // flags.
            var transitss = (gdv_transit.DataSource as IList<Transit>).Where(x => x.Check);
            if (transitss.Count() == 0)
            {
                MessageBox.Show("请勾选一条中转单");
                return;
            }
            if (transitss.Count() > 1)
            {
                MessageBox.Show("只能勾选一条中转单进行打印");
                return;
            }
            Transit t = transitss.First();
            string no = t.Consignmentnote;
            // The report table gets package number, name, barcode, count, packing type, weight and
            // volume columns, and then the transfer number and company name columns.
            DataTable dtreport = new DataTable();
            DataColumn colTransitID = new DataColumn("中转号", typeof(string));
            DataColumn colConsignmentnote = new DataColumn("公司名称", typeof(string));
            DataColumn colPackageSn = new DataColumn("托运单号", typeof(string));
            DataColumn colName = new DataColumn("货名", typeof(string));
            DataColumn colCode = new DataColumn("包条码", typeof(string));
            DataColumn colAmount = new DataColumn("件数", typeof(string));
            DataColumn colUnitType = new DataColumn("包装", typeof(string));
            DataColumn colWeight = new DataColumn("装车重量", typeof(decimal));
            DataColumn colSize = new DataColumn("装车体积", typeof(decimal));
            dtreport.Columns.Add(colPackageSn);
            dtreport.Columns.Add(colName);
            dtreport.Columns.Add(colCode);
            dtreport.Columns.Add(colAmount);
            dtreport.Columns.Add(colUnitType);
            dtreport.Columns.Add(colWeight);
            dtreport.Columns.Add(colSize);
            dtreport.Columns.Add(colTransitID);
            dtreport.Columns.Add(colConsignmentnote);
            // Packages are looked up by the row's EnterpriseID and its consignment note number.
            // Each package becomes one row, and the transfer number and company name repeat on
            // every row.
            ConsignmentBillPackage[] packages = iinventorybll.GetPackages(t.EnterpriseID, no);
            for (int i = 0; i < packages.Length; i++)
            {
                DataRow dr = dtreport.NewRow();
                dr[colTransitID] = t.TransitID;
                dr[colConsignmentnote] = AppContext.User.CorporationName;
                dr[colPackageSn] = packages[i].ConsignmentBillSN;
                dr[colName] = packages[i].Name;
                dr[colCode] = packages[i].SN;
                dr[colAmount] = packages[i].Amount;
                dr[colUnitType] = packages[i].UnitType;
                dr[colWeight] = packages[i].Weight;
                dr[colSize] = packages[i].Size;
                dtreport.Rows.Add(dr);
            }
        }

        /// <summary>
        /// 包对应清单打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_package_print_Click(object sender, EventArgs e)
        {
            // Same guards as the loading-list print: rows must exist and exactly one row must be
            // checked.
            if (this.gdv_transit.Rows.Count == 0)
            {
                MessageBox.Show("没有数据可供打印");
                return;
            }

            var source = (gdv_transit.DataSource as IList<Transit>).Where(x => x.Check);
            if (source.Count() == 0)
            {
                MessageBox.Show("请先选择一条中转单");
                return;
            }
            if (source.Count() > 1)
            {
                MessageBox.Show("一次只能选择一条记录进行清单打印");
                return;
            }
            List<printpackagemodel> print_result = new List<printpackagemodel>();
            // Only one row can remain after the guards, so First() is that row.
            string no = source.First().Consignmentnote;
            Guid corporationid = source.First().EnterpriseID;
            ConsignmentBillPackage[] packages = iinventorybll.GetPackages(corporationid, no);
            for (int i = 0; i < packages.Length; i++)
            {

                // Only packages whose Type text is "Packaged" are printed. For each one, the goods
                // are fetched with a separate service call.
                if (packages[i].Type.ToString() == "Packaged")
                {
                    printpackagemodel print = new printpackagemodel();
                    print.companyname = AppContext.User.CorporationName;
                    print.ordernumber = Convert.ToString(source.First().TransitID);
                    print.Name = packages[i].Name;
                    print.Code = packages[i].SN;
                    print.PackgeGoods = iconsignmentbll.GetPackagesGoodsByPackageID(packages[i].ID);
                    print_result.Add(print);
                }
            }
            // If no package qualified, a message says the goods are not packed yet; otherwise a
            // modal print form opens with the HTML template path.
            if (print_result.Count > 0)
            {
                PackagePrint frm = new PackagePrint(print_result, "Html/PrintPackage.html");
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("该中转单的货物清单还未打包！");
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            // Passes OnLoadTransit, which makes DoWork reload from the service rather than from
            // the cache.
            AsynchronousProcess(AsyncFlag.OnLoadTransit);
        }

        private void btn_library_Click(object sender, EventArgs e)
        {
            // The grid must have rows and at least one checked row. Unlike the print buttons,
            // several rows may be shipped out at once.
            if (this.gdv_transit.RowCount == 0)
            {
                MessageBox.Show("暂无中转出库数据！");
                return;
            }

            var result = (gdv_transit.DataSource as IList<Transit>).Where(x => x.Check);
            if (result.Count() == 0)
            {
                MessageBox.Show("请先选择中转单");
                return;
            }

            // The rows are read again and sent inside DoWork's Library branch, not here.
            AsynchronousProcess(AsyncFlag.Library);
        }
       
        /// <summary>
        /// 导出excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_export_Click(object sender, EventArgs e)
        {
            // The file name ends with the local clock's date as eight digits, year then month then
            // day, from DateTime.Now and not AppContext.CurrentTime.
            ExcelHelper.ExportExcel("我的中转出库单" + DateTime.Now.ToString("yyyyMMdd"), gdv_transit);
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_print_Click(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// 格式化datagridview,使日期只显示年月日
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gdv_transit_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Formatting applies only to non-null values and is chosen by the bound column name.
            string colName = this.gdv_transit.Columns[e.ColumnIndex].Name;
            if (e.Value != null)
            {
                // Values in these three date columns that parse as dates are shown as the current
                // culture's short date; values that do not parse are left as they are.
                if (colName == "ThelibraryTime" || colName == "CompleteTime" || colName == "CreateTime")
                {
                    DateTime dt;
                    if (DateTime.TryParse(e.Value.ToString(), out dt))
                    {
                        e.Value = dt.ToShortDateString();
                    }
                }
                // N2 adds group separators and two decimals, for example 1234.5 becomes "1,234.50"
                // under a culture using comma grouping.
                if (colName.Equals("Cope"))
                {
                    e.Value = string.Format("{0:N2}", e.Value);
                }
                if (colName.Equals("CashOutDeliveryFee"))
                {
                    e.Value = string.Format("{0:N2}", e.Value);
                }
                if (colName.Equals("CareOfCharges"))
                {
                    e.Value = string.Format("{0:N2}", e.Value);
                }
                if (colName.Equals("DeliveryReceiptFee"))
                {
                    e.Value = string.Format("{0:N2}", e.Value);
                }
            }
        }
        /// <summary>
        /// datagridview在databinding 完成时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gdv_transit_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Fills the site name for each bound row by matching the NetworkID cell against
            // AllSites.
            foreach (DataGridViewRow dr in this.gdv_transit.Rows)
            {

                // Guid.Parse throws when a row's NetworkID cell is null or not a Guid.
                var _sourceData = FrmInventorManagementBase.Instance.AllSites.Where(a => a.ID == Guid.Parse(dr.Cells["NetworkID"].Value.ToString()));
                // Only an exact single match writes a name; zero or several matches leave the cell
                // unchanged.
                if (_sourceData.Count() == 1)
                {
                    dr.Cells["NetworkName"].Value = _sourceData.First().Name;
                }
            }
        }

        /// <summary>
        /// 网点带上级网点的id
        /// </summary>
        public Guid CurrentParentBranchID
        {
            // Defaults to Guid.Empty, which tells getData not to filter by branch until
            // branchChanged sets it.
            get;
            set;
        }
  }

  
}
