/*
 * Shows a finance list of income records for the current user's corporation, with totals for
 * income, spending, borrowing and cash. On load and on refresh, two background workers run. One
 * gets a money object whose sums are fetched by getmoney. The other calls refreshing for the date
 * range picked in wD_DateTimeSeek1. refreshing turns Revenue entities into
 * IncomeManagementListModel rows and resolves names. Its result is cached in list. ClientSearch
 * filters that cache by branch and by the show-voided checkbox, then rebinds the grid. Add, update
 * and void open dialogs or call the revenue service, then trigger the same refresh path so the
 * grid and totals are reloaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Finance.ExpenditureManagement;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    //收入管理界面
    public partial class FrmIncomeManagementList : FormBase
    {
        /// <summary>
        /// Service proxies built once per form instance; every data call below, including those
        /// made from worker threads in refreshing, goes through these fields.
        /// </summary>
        IBll.IRevenueManagesBll revenue = WCFServiceProxies.Build<IBll.IRevenueManagesBll>();
        IBll.IBranchInfoBll branchinfo = WCFServiceProxies.Build<IBll.IBranchInfoBll>();
        IBll.IRevenueTypeBll revenuetype = WCFServiceProxies.Build<IBll.IRevenueTypeBll>();
        IBll.IExpenditureManagesBll expenditure = WCFServiceProxies.Build<IBll.IExpenditureManagesBll>();
        IBll.IBorrowManagesBll borrow = WCFServiceProxies.Build<IBll.IBorrowManagesBll>();
        IBll.IEmployeeBll employee = WCFServiceProxies.Build<IBll.IEmployeeBll>();
        IBll.IUserBll user = WCFServiceProxies.Build<IBll.IUserBll>();
        /// <summary>
        /// Holds the branch filter applied by ClientSearch; both Guids start as Guid.Empty, which
        /// ClientSearch treats as no filter on that field.
        /// </summary>
        ClientSearchArag clientSearchArag = new ClientSearchArag();
        /// <summary>
        /// Cache of the last rows loaded by wdBackgroundWorker1; ClientSearch, notcanle and the
        /// checkbox handler read from it, and a null value makes ClientSearch start a reload
        /// instead of filtering.
        /// </summary>
        public List<IncomeManagementListModel> list { get; set; }
        public FrmIncomeManagementList()
        {
            InitializeComponent();
            // Overrides the designer's day mode so the date range sent to refreshing covers a
            // month.
            this.wD_DateTimeSeek1.u_CurrentEState = SeekState.月;//添加日期查询框的类型
        }
        //高级查询
        private void btnHighClass_Click(object sender, EventArgs e)
        {
            // Network is checked before opening the dialog, so the advanced query only runs
            // against a connected client.
            if (detectNet())
            {
                // The query dialog receives the grid itself, so it works on whatever rows the grid
                // currently shows.
                new FrmAdvancedQuery<IncomeManagementListModel>(this.dgvIncomeManagementList).ShowDialog();
            }
            else
            {
                MessageLanguage.ShowError("Finance_FrmExpenditureManagementList_detectNet");
            }
           
        }

        //新增
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (detectNet())
            {
                FrmNewFinancialIncome frmNewFinancialIncome = new FrmNewFinancialIncome();
                // The dialog raises onAfterDoPwd after it saves; this handler reloads the list and
                // totals through the refresh button path.
                frmNewFinancialIncome.onAfterDoPwd += () =>
                {
                    this.btnRefurbish1_Click(this.btnRefurbish1, new EventArgs());
                };
                frmNewFinancialIncome.ShowDialog();
            }
            else
            {
                MessageLanguage.ShowError("Finance_FrmExpenditureManagementList_detectNet");
            }
           
        }

        //修改
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (detectNet())
            {
                // A row must be selected before the permission check, because getbranchInfo reads
                // the RevenueSiteID cell of the first selected row.
                if (dgvIncomeManagementList.SelectedRows.Count == 0)
                {
                    MessageLanguage.ShowError("UserInfo_FrmDepartment_SelectUpdate");
                    return;
                }
                if (!getbranchInfo())//判断权限
                {
                    MessageLanguage.ShowError("Finance_FrmExpenditureManagementList_UpdateSelf");
                    return;
                }

                // Re-reads the record from the service by its ID so the voided check uses the
                // stored status rather than the possibly stale grid cell.
                Guid s = Guid.Parse(this.dgvIncomeManagementList.SelectedRows[0].Cells["ID"].Value.ToString());//收入ID
                Revenue rev = this.revenue.GetRevenueByID(s);//判断状态
                if (rev.Status == StatusEnum.已作废)
                {
                    System.Windows.Forms.MessageBox.Show("已作废数据不允许修改！");
                    return;
                }
                // The edit dialog is filled from the selected grid row below rather than loaded by
                // ID.
                FrmUpdateFinancialIncome up = new FrmUpdateFinancialIncome(Guid.NewGuid());
                #region 数据源

                string certificate = "";
                string revenueTypeName = "";
                string parentRevenueSiteName = this.dgvIncomeManagementList.SelectedRows[0].Cells["parentRevenueSiteName"].Value.ToString();
                string id = this.dgvIncomeManagementList.SelectedRows[0].Cells["ID"].Value.ToString();
                string Certificate = this.dgvIncomeManagementList.SelectedRows[0].Cells["Certificate"].Value.ToString();
                string RevenueSiteName = this.dgvIncomeManagementList.SelectedRows[0].Cells["RevenueSiteName"].Value.ToString();

                // A null RevenueTypeName cell becomes an empty string, because calling ToString on
                // a null cell value would throw.
                if (this.dgvIncomeManagementList.SelectedRows[0].Cells["RevenueTypeName"].Value == null)
                {
                    revenueTypeName = "";
                }
                else
                {
                    revenueTypeName = this.dgvIncomeManagementList.SelectedRows[0].Cells["RevenueTypeName"].Value.ToString();
                }

                string RevenueSummary = this.dgvIncomeManagementList.SelectedRows[0].Cells["RevenueSummary"].Value.ToString();

                string RevenueMoney = this.dgvIncomeManagementList.SelectedRows[0].Cells["RevenueMoney"].Value.ToString();
                string Remark = this.dgvIncomeManagementList.SelectedRows[0].Cells["Remark"].Value.ToString();
                string AddTime = this.dgvIncomeManagementList.SelectedRows[0].Cells["AddTime"].Value.ToString();
                // A null AccountingSiteName cell is mapped to "" here and then back to null on the
                // Revenue object, so an empty site name is never stored.
                if (this.dgvIncomeManagementList.SelectedRows[0].Cells["AccountingSiteName"].Value == null)
                {
                    certificate = "";
                }
                else
                {
                    certificate = this.dgvIncomeManagementList.SelectedRows[0].Cells["AccountingSiteName"].Value.ToString();
                }


                string RevenueDate = this.dgvIncomeManagementList.SelectedRows[0].Cells["RevenueDate"].Value.ToString();
                string ByMonth = this.dgvIncomeManagementList.SelectedRows[0].Cells["ByMonth"].Value.ToString();
                string UserName = this.dgvIncomeManagementList.SelectedRows[0].Cells["UserName"].Value.ToString();
                string UserID = this.dgvIncomeManagementList.SelectedRows[0].Cells["UserID"].Value.ToString();
                string RevenueSiteID = this.dgvIncomeManagementList.SelectedRows[0].Cells["RevenueSiteID"].Value.ToString();
                string RealName = this.dgvIncomeManagementList.SelectedRows[0].Cells["RealName"].Value.ToString();

                up.ED = new Revenue();
                up.ED.ID = new Guid(id.ToString());
                up.ED.RevenueSummary = RevenueSummary;
                // Grid cells are parsed back from their string form, so RevenueMoney, the dates
                // and the Guids must round-trip through ToString and Parse under the same culture.
                up.ED.RevenueMoney = decimal.Parse(RevenueMoney);
                up.ED.Remark = Remark;
                if (certificate == "")
                {
                    up.ED.AccountingSiteName = null;
                }
                else
                {
                    up.ED.AccountingSiteName = certificate;
                }

                up.ED.ParentRevenueSiteName = parentRevenueSiteName;
                up.ED.RevenueSiteName = RevenueSiteName;
                up.ED.RevenueDate = DateTime.Parse(RevenueDate);
                up.ED.ByMonth = DateTime.Parse(ByMonth);
                up.ED.UserName = UserName;
                up.ED.UserID = new Guid(UserID);
                up.ED.RevenueSiteID = new Guid(RevenueSiteID);
                up.ED.AddTime = DateTime.Parse(AddTime);
                up.RealName = RealName;
                // The certificate cell goes to coid, while certificate (lowercase) holds the
                // accounting site name; the two variables differ only in case.
                up.coid = Certificate;

                up.revenueSiteName = RevenueSiteName;
                up.revenueTypeName = revenueTypeName;
                #endregion
                // Same refresh hook as in add: a save in the edit dialog reloads both the grid and
                // the totals.
                up.onAfterDoPwd += () =>
                {
                    this.btnRefurbish1_Click(this.btnRefurbish1, new EventArgs());
                };
                up.ShowDialog();
            }
            else
            {
                MessageLanguage.ShowError("Finance_FrmExpenditureManagementList_detectNet");
            }
            
        }

        //作废按钮
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (detectNet())//检测网络
            {
                if (this.dgvIncomeManagementList.SelectedRows.Count == 0)
                {
                    MessageLanguage.ShowError("Finance_FrmExpenditureManagementList_CancelSelect");
                    return;
                }

                if (!getbranchInfo())//判断权限
                {
                    MessageLanguage.ShowError("Finance_FrmExpenditureManagementList_CancelSelf");
                    return;
                }

                // The Status cell is cast straight to StatusEnum, so the bound column must hold
                // the enum value, not a formatted string.
                StatusEnum status = (StatusEnum)this.dgvIncomeManagementList.SelectedRows[0].Cells["Status"].Value;//状态

                if (status != StatusEnum.已作废)
                {
                    // Confirmation is asked only for records not already voided; a voided record
                    // goes to the else branch with an error.
                    DialogResult result = MessageLanguage.ShowConfirm("Finance_FrmExpenditureManagementList_CancelIsOrNot");
                    if (result == DialogResult.Yes)//判断是否点击是的按钮
                    {
                        if (!this.wdBackgroundWorker2.IsBusy)
                        {
                            // this.cancel() runs on the UI thread before RunWorkerAsync is called,
                            // so the service call that voids the record has already finished; the
                            // worker only passes its int result to
                            // wdBackgroundWorker2_RunWorkerCompleted.
                            this.wdBackgroundWorker2.RunWorkerAsync(this.cancel());
                        }
                    }
                }
                else
                {
                    MessageLanguage.ShowError("Finance_FrmExpenditureManagementList_Cancel");
                    return;
                }
            }
            else
            {
                MessageLanguage.ShowError("Finance_FrmExpenditureManagementList_detectNet");
            }
          
        }

        //导出按钮
        private void btnDerived_Click(object sender, EventArgs e)
        {
            if (detectNet())
            {
                // The export file name is 收入管理 followed by today's date in yyyyMMdd form, and the
                // export takes the grid's current rows, so active filters affect what is written.
                ExcelHelper.ExportExcel(string.Format("收入管理{0}", DateTime.Now.ToString("yyyyMMdd")), this.dgvIncomeManagementList);
            }
            else
            {
                MessageLanguage.ShowError("Finance_FrmExpenditureManagementList_detectNet");
            }
           
        }

       #region 页面初始加载
        /// <summary>
        /// Starts the totals load and then the list load; each is skipped if its worker is already
        /// busy.
        /// </summary>
        private void FrmIncomeManagementList_Load(object sender, EventArgs e)
        {
            //设置页面级权限
            ICheckPermissions checkPermission = new CheckPermissions();
            // Add, update and void are checked against this form's name, so permission rules apply
            // to these three buttons only.
            List<Button> handleButtons = new List<Button>();
            handleButtons.Add(btnAdd);
            handleButtons.Add(btnUpdate);
            handleButtons.Add(btnCancel);
            checkPermission.ValidatePermission(handleButtons, this.Name, null);
            if (detectNet())//检测网络
            {
                //不同方法的小计和合计
                if (!this.wdBackgroundWorker4.IsBusy)
                {
                    // getmoney() is evaluated on the UI thread before the worker starts;
                    // wdBackgroundWorker4 only hands the money object on to its completed handler,
                    // which fills the five totals boxes.
                    this.wdBackgroundWorker4.RunWorkerAsync(this.getmoney());
                }
            }
            else
            {
                // With no network, the totals are reset to 0.00 but the list load below is still
                // started.
                this.txtTotalSpending1.Text = "0.00";
                this.txtTotalIncome1.Text = "0.00";
                this.txtOtherJieZhi1.Text = "0.00";
                this.txtCashAmount1.Text = "0.00";
                this.txtVisibleCash1.Text = "0.00";
            }
        
            if (!this.wdBackgroundWorker1.IsBusy)
            {
                // The begin and end times are read from the date picker here, on the UI thread,
                // and passed to the worker as a SelectTime argument.
                this.wdBackgroundWorker1.RunWorkerAsync(new SelectTime() { beginTime = this.wD_DateTimeSeek1.u_DateTimeBegin, endTime = this.wD_DateTimeSeek1.u_DateTimeEnd });
            }
        }
        #endregion
        #region 收入列表方法
        /// <summary>
        /// Runs on wdBackgroundWorker1's thread and builds one display row per revenue record
        /// between begin and end that is not deleted. Lookup lists are fetched once up front. Each
        /// row's names are then resolved by scanning them, and in every scan the last match wins.
        /// </summary>
        List<TaldaNia.LeasedLine.WinForm.Finance.ExpenditureManagement.IncomeManagementListModel> refreshing(DateTime begin, DateTime end)
        {
            //收入
            IList<Revenue> list = revenue.GetRevenue(begin, end, AppContext.User.CorporationID, DelFlags.NoDelete);

            //网点信息
            IList<BranchInfo> outlets = branchinfo.GetBranchInfosByCorporationIDAndScopeType(AppContext.User.CorporationID, Ent.ScopeTypes.网点);

            //站点信息
            IList<BranchInfo> stations = branchinfo.GetBranchInfosByCorporationIDAndScopeType(AppContext.User.CorporationID, Ent.ScopeTypes.站点);
            //收入类别
            IList<RevenueType> type = revenuetype.GetRevenueTypesByCorporationID(AppContext.User.CorporationID);
            // Employees are loaded so the registrar's real name can be resolved via user, then
            // EmployeeID, then employee.
            IList<Empolyee> employees = employee.GetEmployees(TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationID, DelFlags.NoDelete);
            //登记人
            IList<User> user = expenditure.GetRealName(TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationID);
            // relist keeps the service's order; sorting is left to the SortableBindingList the
            // grid is bound to.
            List<IncomeManagementListModel> relist = new List<IncomeManagementListModel>();
            foreach (var item in list)
            {
                IncomeManagementListModel redata = new IncomeManagementListModel();
                redata.parentRevenueSiteID = item.ParentRevenueSiteID;//父网点ID
                redata.parentRevenueSiteName = item.ParentRevenueSiteName;
                redata.RevenueSiteName = item.RevenueSiteName;

                redata.RevenueSiteID = item.RevenueSiteID;
                redata.AccountingSiteID = item.AccountingSiteID;
                redata.ByMonth = item.ByMonth;
                redata.ByType = item.ByType;
                redata.Certificate = item.Certificate;
                redata.DelFlag = item.DelFlag;
                redata.RevenueDate = item.RevenueDate;

                // Drops the last two characters of the amount's string form. For example, a value
                // that prints as "150.0000" becomes "150.00" and parses to 150.00. The amount's
                // string must have at least two characters.
                redata.RevenueMoney = decimal.Parse(item.RevenueMoney.ToString().Substring(0, item.RevenueMoney.ToString().Length - 2));

                redata.RevenueSiteID = item.RevenueSiteID;
                redata.RevenueSummary = item.RevenueSummary;
                redata.RevenueTypeID = item.RevenueTypeID;
                redata.RevenueTypeName = item.RevenueTypeName;
                redata.ID = item.ID;
                redata.Remark = item.Remark;
                redata.SingleNo = item.SingleNo;
                redata.Status = item.Status;
                redata.AddTime = item.AddTime;
                redata.UserID = item.UserID;
                redata.UserName = item.UserName;

                // A matching RevenueType replaces the type name copied from the entity.
                foreach (var itemtype in type)
                {
                    if (itemtype.ID == item.RevenueTypeID)
                    {
                        redata.RevenueTypeName = itemtype.TypeName;
                    }
                }
                // A second pass over the FeeTypes enum runs after the type table, so if an ID
                // matches both, the enum name wins.
                var revenuetype = from e in global::TaldaNia.LeasedLine.Common.EnumHelper.EnumToList(typeof(Ent.Enums.FeeTypes))
                                  select new global::TaldaNia.LeasedLine.Common.EnumHelper.FeeTypeHelpC
                                  {
                                      ID = e.ID,
                                      Name = e.Name
                                  };
                foreach (var itemreve in revenuetype)
                {
                    if (redata.RevenueTypeID == itemreve.ID)
                    {
                        redata.RevenueTypeName = itemreve.Name;
                    }
                }

                // RealName is set only when the user has a non-null EmployeeID that matches an
                // employee; otherwise it stays unset.
                foreach (var registrar in user)
                {
                    if (item.UserID == registrar.ID)
                    {
                        Guid? employeeId = registrar.EmployeeID;
                        foreach (var e in employees)
                        {
                            if (employeeId != null && employeeId == e.ID)
                            {
                                redata.RealName = e.Name;
                                break;
                            }
                        }
                    }
                }

                // A station whose ID equals the record's site ID replaces RevenueSiteName with the
                // station's current name.
                foreach (var station in stations)
                {
                    if (station.ID == item.RevenueSiteID)
                    {
                        redata.RevenueSiteName = station.Name;
                    }
                }

                // An outlet whose ParentId equals the record's ParentRevenueSiteID supplies
                // parentRevenueSiteName; with several such outlets, the last one in the list is
                // used.
                foreach (var outlet in outlets)
                {
                    if (outlet.ParentId == item.ParentRevenueSiteID)
                    {
                        redata.parentRevenueSiteName = outlet.Name;
                    }
                }
                relist.Add(redata);

            }
            return relist;


        }
        #endregion
        #region 刷新方法
        /// <summary>
        /// Shared reload entry point for add, edit, void, search and ClientSearch. It restarts the
        /// totals and the list workers when they are idle.
        /// </summary>
        private void btnRefurbish1_Click(object sender, EventArgs e)
        {
            if (detectNet())
            {
                if (!this.wdBackgroundWorker4.IsBusy)
                {
                    this.wdBackgroundWorker4.RunWorkerAsync(this.getmoney());
                }

                if (!this.wdBackgroundWorker1.IsBusy)
                {
                    // The date range is read again at click time, so a changed date picker takes
                    // effect on refresh.
                    this.wdBackgroundWorker1.RunWorkerAsync(new SelectTime() { beginTime = this.wD_DateTimeSeek1.u_DateTimeBegin, endTime = this.wD_DateTimeSeek1.u_DateTimeEnd });
                } 
            }
            else
            {
                MessageLanguage.ShowError("Finance_FrmExpenditureManagementList_detectNet");
            }

          
        }
        #endregion
        //显示作废数据选中
        private void chkDisplayInvalidData_CheckedChanged(object sender, EventArgs e)
        {
            if (detectNet())
            {
                //选择
                if (chkDisplayInvalidData.Checked == true)
                {
                    // Checked: rebinds the full cache, voided rows included, with the standard
                    // column layout, then lets ClientSearch apply any branch filter.
                    List<GridColumnsStyleModel> gridColumnsStyleList = new List<GridColumnsStyleModel>() { 
                new GridColumnsStyleModel(){OldName="parentRevenueSiteName",NewName="收入网点",Order=2,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RevenueSiteName",NewName="收入站点",Order=3,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RevenueDate",NewName="收入日期",Order=4,FormatString="{0:yyyy-MM-dd}",SortMode=true},
            new GridColumnsStyleModel(){OldName="SingleNo",NewName="相关单证号",Order=5},

            new GridColumnsStyleModel(){OldName="RevenueSummary",NewName="收入摘要",Order=6,Width=120,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RevenueTypeName",NewName="类别",Order=7,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RevenueMoney",NewName="金额",Order=8,CellTextAlignment=DataGridViewContentAlignment.MiddleRight},
            new GridColumnsStyleModel(){OldName="ByMonth",NewName="所属月份",Order=9,FormatString="{0:yyyy-MM}",SortMode=true},
            new GridColumnsStyleModel(){OldName="Certificate",NewName="凭证号",Order=10},
            new GridColumnsStyleModel(){OldName="Remark",NewName="备注",Order=12,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RealName",NewName="登记人",Order=13,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="AddTime",NewName="登记日期",Order=14,FormatString="{0:yyyy-MM-dd}",SortMode=true},
            new GridColumnsStyleModel(){OldName="Status",NewName="状态",Order=15}
            };
                    this.dgvIncomeManagementList.u_SerialVisual = true;
                    this.dgvIncomeManagementList.DataSource = new SortableBindingList<IncomeManagementListModel>(this.list);
                    this.dgvIncomeManagementList.u_GridColumnsStyleList = gridColumnsStyleList;
                    this.ClientSearch();
                }
                //取消选择
                else
                {

                    // Unchecked: notcanle binds only active rows, then ClientSearch rebinds using
                    // its own column layout, which replaces notcanle's layout whenever list is not
                    // null.
                    notcanle();
                    this.ClientSearch();
                }
            }
            else
            {
                MessageLanguage.ShowError("Finance_FrmExpenditureManagementList_detectNet");
            }
            
        }

        //查询
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (detectNet())
            {
                // A voucher number in the box only highlights the matching Certificate row in the
                // current grid; it does not reload or filter.
                if (this.txtJournalNumber.Text != "")
                {
                    this.dgvIncomeManagementList.SetSelectedHight("Certificate", this.txtJournalNumber.Text.Trim());
                }
                else
                {
                    // An empty voucher box makes the search button act as a full refresh.
                    this.btnRefurbish1_Click(this.btnRefurbish1, new EventArgs());
                }
            }
            else
            {
                MessageLanguage.ShowError("Finance_FrmExpenditureManagementList_detectNet");
            }
            
        }

        /// <summary>
        /// 后台 收入列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument is the SelectTime built on the UI thread when the worker was
                // started.
                SelectTime selectTime = e.Argument as SelectTime;
                e.Result = this.refreshing(selectTime.beginTime, selectTime.endTime);
            }
            catch (Exception)
            {

                // Any failure becomes a null result, which the completed handler ignores, so the
                // grid keeps its previous rows.
                e.Result = null;
            }
        }

        /// <summary>
        /// Binds the fresh rows, stores them in list, and calls ClientSearch to apply the checkbox
        /// and branch filters to the new data.
        /// </summary>
        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            List<IncomeManagementListModel> re = (List<IncomeManagementListModel>)e.Result;
            if (re != null)
            {
                List<GridColumnsStyleModel> gridColumnsStyleList = new List<GridColumnsStyleModel>() { 
                new GridColumnsStyleModel(){OldName="parentRevenueSiteName",NewName="收入网点",Order=2,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RevenueSiteName",NewName="收入站点",Order=3,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RevenueDate",NewName="收入日期",Order=4,FormatString="{0:yyyy-MM-dd}",SortMode=true},
          
            new GridColumnsStyleModel(){OldName="SingleNo",NewName="相关单证号",Order=5},
            new GridColumnsStyleModel(){OldName="RevenueSummary",NewName="收入摘要",Order=6,Width=120,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RevenueTypeName",NewName="类别",Order=7,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RevenueMoney",NewName="金额",Order=8,CellTextAlignment=DataGridViewContentAlignment.MiddleRight},
            new GridColumnsStyleModel(){OldName="ByMonth",NewName="所属月份",Order=9,FormatString="{0:yyyy-MM}",SortMode=true},
            new GridColumnsStyleModel(){OldName="Certificate",NewName="凭证号",Order=10},
            new GridColumnsStyleModel(){OldName="Remark",NewName="备注",Order=12,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RealName",NewName="登记人",Order=13,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="AddTime",NewName="登记日期",Order=14,FormatString="{0:yyyy-MM-dd}",SortMode=true},
            new GridColumnsStyleModel(){OldName="Status",NewName="状态",Order=15}
            };
                this.dgvIncomeManagementList.u_SerialVisual = true;
                this.dgvIncomeManagementList.DataSource = new SortableBindingList<IncomeManagementListModel>(re);
                this.dgvIncomeManagementList.u_GridColumnsStyleList = gridColumnsStyleList;
                this.list = re;
                ClientSearch();
                // Fetches the sums again through the service; the returned money object is not
                // used here.
                getmoney();

            }
        }

        /// <summary>
        /// Filters the cached rows by the branch filter and the show-voided checkbox, then rebinds
        /// the grid. Rows count as visible when not voided only if their Status is 启用. A null cache
        /// triggers a reload, and the completed handler calls back here once data arrives.
        /// </summary>
        private void ClientSearch()
        {
            List<GridColumnsStyleModel> gridColumnsStyleList = new List<GridColumnsStyleModel>() { 
                new GridColumnsStyleModel(){OldName="parentRevenueSiteName",NewName="收入网点",Order=2,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RevenueSiteName",NewName="收入站点",Order=3,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RevenueDate",NewName="收入日期",Order=4,FormatString="{0:yyyy-MM-dd}",SortMode=true},
            new GridColumnsStyleModel(){OldName="SingleNo",NewName="相关单证号",Order=5},

            new GridColumnsStyleModel(){OldName="RevenueSummary",NewName="收入摘要",Order=6,Width=120,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RevenueTypeName",NewName="类别",Order=7,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RevenueMoney",NewName="金额",Order=8,CellTextAlignment=DataGridViewContentAlignment.MiddleRight},
            new GridColumnsStyleModel(){OldName="ByMonth",NewName="所属月份",Order=9,FormatString="{0:yyyy-MM}",SortMode=true},
            new GridColumnsStyleModel(){OldName="Certificate",NewName="凭证号",Order=10},
            new GridColumnsStyleModel(){OldName="Remark",NewName="备注",Order=12,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RealName",NewName="登记人",Order=13,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="AddTime",NewName="登记日期",Order=14,FormatString="{0:yyyy-MM-dd}",SortMode=true},
            new GridColumnsStyleModel(){OldName="Status",NewName="状态",Order=15}
            };
            if (this.list != null)
            {
                IList<IncomeManagementListModel> zero = this.list;
                //分网点查询
                if (clientSearchArag.BranchInfoID != Guid.Empty || clientSearchArag.ParentBranchID != Guid.Empty)
                {
                    if (clientSearchArag.BranchInfoID != Guid.Empty && clientSearchArag.ParentBranchID == Guid.Empty)
                    {
                        if (this.chkDisplayInvalidData.Checked)
                        {
                            zero = zero.Where(T => T.RevenueSiteID == clientSearchArag.BranchInfoID).ToList();
                        }
                        else
                        {
                            zero = zero.Where(T => T.RevenueSiteID == clientSearchArag.BranchInfoID && T.Status == StatusEnum.启用).ToList();
                        }
                    }
                    else if (clientSearchArag.BranchInfoID == Guid.Empty && clientSearchArag.ParentBranchID != Guid.Empty)
                    {
                        if (this.chkDisplayInvalidData.Checked)
                        {
                            zero = zero.Where(T => T.parentRevenueSiteID == clientSearchArag.ParentBranchID).ToList();
                        }
                        else
                        {
                            zero = zero.Where(T => T.parentRevenueSiteID == clientSearchArag.ParentBranchID && T.Status == StatusEnum.启用).ToList();
                        }
                    }
                    else
                    {
                        if (this.chkDisplayInvalidData.Checked)
                        {
                            zero = zero.Where(T => T.RevenueSiteID == clientSearchArag.BranchInfoID && T.parentRevenueSiteID == clientSearchArag.ParentBranchID).ToList();
                        }
                        else
                        {

                            zero = zero.Where(T => T.RevenueSiteID == clientSearchArag.BranchInfoID && T.parentRevenueSiteID == clientSearchArag.ParentBranchID && T.Status == StatusEnum.启用).ToList();
                        }
                    }
                    this.dgvIncomeManagementList.u_SerialVisual = true;
                    this.dgvIncomeManagementList.DataSource = new SortableBindingList<IncomeManagementListModel>(zero);
                    this.dgvIncomeManagementList.u_GridColumnsStyleList = gridColumnsStyleList;
                }

                else
                {
                    // With no branch filter, the only filtering is dropping non-active rows when
                    // the checkbox is clear; when it is checked, all cached rows are shown.
                    if (this.chkDisplayInvalidData.Checked == false)
                    {
                        zero = zero.Where(T => T.Status == StatusEnum.启用).ToList();
                    }
                    else
                    {
                        if (clientSearchArag.BranchInfoID == Guid.Empty)
                        {
                            this.dgvIncomeManagementList.u_SerialVisual = true;
                            this.dgvIncomeManagementList.DataSource = new SortableBindingList<IncomeManagementListModel>(zero);
                            this.dgvIncomeManagementList.u_GridColumnsStyleList = gridColumnsStyleList;

                        }
                        else
                        {
                            zero = zero.Where(T => T.RevenueSiteID == clientSearchArag.BranchInfoID).ToList();

                        }
                    }
                    this.dgvIncomeManagementList.u_SerialVisual = true;
                    this.dgvIncomeManagementList.DataSource = new SortableBindingList<IncomeManagementListModel>(zero);
                    this.dgvIncomeManagementList.u_GridColumnsStyleList = gridColumnsStyleList;
                }
            }
            else
            {
                // No data yet, so a reload is started; filtering happens later when
                // wdBackgroundWorker1 completes.
                this.btnRefurbish1_Click(this.btnRefurbish1, new EventArgs());
                return;
            }
        }

        /// <summary>
        /// 后台  作废
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBackgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument is the int already returned by cancel(); a non-int argument makes
                // the cast throw and the catch reports 0.
                e.Result = (int)e.Argument;
            }
            catch (Exception)
            {

                e.Result = 0;
            }
        }

        private void wdBackgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Result codes come from InvalidRevenue. 1 means success and refreshes the list. -1
            // means already voided, 0 means an exception, -2 means the record was not found. Any
            // other value gets the generic void error.
            int result = (int)e.Result;
            if (result == 1)
            {
                MessageLanguage.ShowSuccess("Finance_FrmExpenditureManagementList_CancelSucess");
                this.btnRefurbish1_Click(this.btnRefurbish1, new EventArgs());
            }
            else if (result == -1)
            {
                MessageLanguage.ShowError("Finance_FrmExpenditureManagementList_Cancel");
            }
            else if (result == 0)
            {
                MessageLanguage.ShowError("UserInfo_FrmDepartment_Unusual");
            }
            else if (result == -2)
            {
                MessageLanguage.ShowError("UserInfo_FrmDepartment_NotExistSuchOne");
            }
            else
            {
                MessageLanguage.ShowError("Finance_FrmExpenditureManagementList_CancelSystem");
            }
        }
        #region 收入作废
        /// <summary>
        /// Voids the first selected row's record through the service, using type 输入 and status 已作废,
        /// and returns the service's status code. It must run while a row is selected.
        /// </summary>
        private int cancel()
        {
            IList<Revenue> list2 = this.revenue.GetRevenue(this.wD_DateTimeSeek1.u_DateTimeBegin, this.wD_DateTimeSeek1.u_DateTimeEnd, TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationID, Ent.DelFlags.NoDelete);
            string id = this.dgvIncomeManagementList.SelectedRows[0].Cells["ID"].Value.ToString();

            return this.revenue.InvalidRevenue(new Guid(id), StatusEnum.已作废, CreateTypes.输入);
        }
        #endregion
        #region 登录人和录入人相同的判断
        /// <summary>
        /// Returns true when the logged-in user has no branch, with null or Guid.Empty counting as
        /// a corporation-wide user. Otherwise it returns true only when the selected row's
        /// RevenueSiteID equals the user's branch. Callers check for a selected row first, because
        /// parsing an empty branchid would throw.
        /// </summary>
        public bool getbranchInfo()
        {
            string branchid = "";
            if (this.dgvIncomeManagementList.SelectedRows.Count != 0)
            {
                branchid = this.dgvIncomeManagementList.SelectedRows[0].Cells["RevenueSiteID"].Value.ToString();
            }
            if (AppContext.User.BranchID == null || AppContext.User.BranchID == Guid.Empty)
            {
                return true;
            }
            Guid guid = new Guid(branchid);
            if (AppContext.User.BranchID != null && guid == AppContext.User.BranchID)
            {
                return true;
            }
            return false;
        }
        #endregion

        //打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (detectNet())
            {
                // With a network connection the click does nothing; the button is also hidden and
                // disabled in the designer.
                return;
            }
            else
            {
                MessageLanguage.ShowError("Finance_FrmExpenditureManagementList_detectNet");
            }
        }
        /// <summary>
        /// Sets the branch filter and re-filters the cached rows. A null argument leaves that
        /// field's current value in place, so a filter can't be cleared back to Guid.Empty through
        /// a null argument. Non-null arguments must be boxed Guids.
        /// </summary>
        public void SetSelectBranchIncome(object parentBranchInfoID, object branchInfoID)
        {
            if (parentBranchInfoID != null)
            {
                clientSearchArag.ParentBranchID = (Guid)parentBranchInfoID;
            }
            if (branchInfoID != null)
            {
                clientSearchArag.BranchInfoID = (Guid)branchInfoID;
            }
            ClientSearch();
        }

        //记录支出合计收入合计
        private money getmoney()
        {
            // All three sums are for active, undeleted records of the whole corporation; they do
            // not use the date range or branch filter.
            decimal zhichu = expenditure.GetExpenditureSumPayMoney(StatusEnum.启用, TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationID, DelFlags.NoDelete);//支出合计
            decimal shouru = revenue.GetRevenueSumRevenueMoney(StatusEnum.启用, TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationID, DelFlags.NoDelete);//收入合计
            decimal jieru = borrow.GetBorrowSumBorrowMoney(StatusEnum.启用, TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationID, DelFlags.NoDelete);//借入合计
            return new money()
            {
                z = zhichu,
                s = shouru,
                j = jieru
            };

        }

        private void wdBackgroundWorker4_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Passes through the money object computed on the UI thread; a non-money argument
                // gives a null result.
                e.Result = e.Argument as money;
            }
            catch (Exception)
            {

                e.Result = null;
            }
        }

        private void wdBackgroundWorker4_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //支出 收入 
            money mo = (money)e.Result;

            // Rounds half away from zero to two places; for example, 2.345 becomes 2.35.
            decimal totalSpending = Math.Round(mo.z, 2, MidpointRounding.AwayFromZero);//支出合计
            decimal totalIncome = Math.Round(mo.s, 2, MidpointRounding.AwayFromZero);//收入合计
            decimal totalBorrowed = Math.Round(mo.j, 2, MidpointRounding.AwayFromZero);//借入合计
            // Cash is income minus spending, and visible cash also subtracts borrowing. For
            // example, s=1000, z=300 and j=200 give cash 700.00 and visible cash 500.00.
            decimal cashAmount = Math.Round(mo.s - mo.z, 2, MidpointRounding.AwayFromZero);//合计
            decimal visibleCash = Math.Round(mo.s - mo.z - mo.j, 2, MidpointRounding.AwayFromZero);//合计
            // The format "###,###.00" prints zero as ".00", three characters, so this test shows
            // "0.00" instead; 1234.5 prints as "1,234.50".
            if (totalSpending.ToString("###,###.00").Length <= 3)
            {
                this.txtTotalSpending1.Text = "0.00";
            }
            else
            {
                this.txtTotalSpending1.Text = totalSpending.ToString("###,###.00");
            }

            if (totalIncome.ToString("###,###.00").Length <= 3)
            {
                this.txtTotalIncome1.Text = "0.00";
            }
            else
            {
                this.txtTotalIncome1.Text = totalIncome.ToString("###,###.00");
            }

            if (totalBorrowed.ToString("###,###.00").Length <= 3)
            {
                this.txtOtherJieZhi1.Text = "0.00";
            }
            else
            {
                this.txtOtherJieZhi1.Text = totalBorrowed.ToString("###,###.00");
            }

            //现金金额
            if (cashAmount.ToString("###,###.00").Length <= 3)
            {
                this.txtCashAmount1.Text = "0.00";
            }
            else
            {
                this.txtCashAmount1.Text = cashAmount.ToString("###,###.00");
            }

            //可见现金
            if (visibleCash.ToString("###,###.00").Length <= 3)
            {
                this.txtVisibleCash1.Text = "0.00";
            }
            else
            {
                this.txtVisibleCash1.Text = visibleCash.ToString("###,###.00");
            }
        }

        /// <summary>
        /// Binds only active rows from the cache, using a column layout that includes
        /// AccountingSiteName and shows RevenueSiteName under 收入网点. When the cache is null it
        /// leaves the grid unchanged.
        /// </summary>
        private void notcanle()
        {
            List<GridColumnsStyleModel> gridColumnsStyleList = new List<GridColumnsStyleModel>() { 
                             new GridColumnsStyleModel(){OldName="RevenueSiteName",NewName="收入网点",Order=2,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RevenueDate",NewName="收入日期",Order=3,FormatString="{0:yyyy-MM-dd}",SortMode=true},
            new GridColumnsStyleModel(){OldName="SingleNo",NewName="相关单证号",Order=4},
            new GridColumnsStyleModel(){OldName="RevenueSummary",NewName="收入摘要",Order=5,Width=120,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RevenueTypeName",NewName="类别",Order=6,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RevenueMoney",NewName="金额",Order=7,CellTextAlignment=DataGridViewContentAlignment.MiddleRight},
            new GridColumnsStyleModel(){OldName="ByMonth",NewName="所属月份",Order=8,FormatString="{0:yyyy-MM}",SortMode=true},
            new GridColumnsStyleModel(){OldName="Certificate",NewName="凭证号",Order=9},
            new GridColumnsStyleModel(){OldName="AccountingSiteName",NewName="核算网点",Order=10,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="Remark",NewName="备注",Order=11,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="RealName",NewName="登记人",Order=12,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
            new GridColumnsStyleModel(){OldName="AddTime",NewName="登记日期",Order=13,FormatString="{0:yyyy-MM-dd}",SortMode=true},
            new GridColumnsStyleModel(){OldName="Status",NewName="状态",Order=14}
            };
            if (this.list != null)
            {
                IList<IncomeManagementListModel> zero = this.list;
                zero = zero.Where(T => T.Status == StatusEnum.启用).ToList();
                
                this.dgvIncomeManagementList.u_SerialVisual = true;
                this.dgvIncomeManagementList.DataSource = new SortableBindingList<IncomeManagementListModel>(zero);
                this.dgvIncomeManagementList.u_GridColumnsStyleList = gridColumnsStyleList;
            }

        }

        /// <summary>
        /// Branch filter holder; Guid.Empty in either field means that field is not filtered.
        /// </summary>
        private class ClientSearchArag
        {
            public Guid BranchInfoID;
            public Guid ParentBranchID;
        }

        //检测网络 true 有  false没有
        private bool detectNet()
        {
            // When the connectivity check fails, every Button or TextBox in the form's own
            // Controls collection is disabled, and the method returns false so the caller shows
            // its network error.
            if (!global::TaldaNia.LeasedLine.Common.NetWorkHelper.IsConnectedToInternet())
            {
                foreach (Control control in this.Controls)
                {
                    // Only the form's direct child controls are examined here; controls nested
                    // inside panels are not visited by this loop.
                    if (control is Button||control is TextBox)
                    {
                        control.Enabled = false;
                    }
                }
                return false;
            }
            return true;
        }
    }
}
