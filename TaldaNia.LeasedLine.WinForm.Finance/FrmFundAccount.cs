/*
 * Shows the logged-in user's corporation's fund account: the current balance plus two
 * date-filtered lists, one of recharges and one of consumption. Each list is loaded by the single
 * background worker wdBFundAccount, which is started from load, refresh and tab-change handlers.
 * AsynchronousProcess passes an AsyncFlag to DoWork, which calls the matching service and stores
 * the returned list in e.Result. The same flag is kept in the flag property, so RunWorkerCompleted
 * knows which grid to fill and which column styles to apply. The balance is read synchronously
 * through GetUserCount, and the two CellFormatting handlers reformat dates, amounts and consume
 * types as cells are drawn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    public partial class FrmFundAccount : FormBase
    {
        /// <summary>
        /// Service proxies are built once per form instance. This one serves only the
        /// recharge-history query in DoWork.
        /// </summary>
        IRechargeBll rechargeproxies = WCFServiceProxies.Build<IRechargeBll>();
        /// <summary>
        /// Serves only the consumption-history query in DoWork.
        /// </summary>
        IConsumeBll consumeproxies = WCFServiceProxies.Build<IConsumeBll>();
        /// <summary>
        /// Serves only the balance lookup in GetUserCount.
        /// </summary>
        IUserAccountBll usercountproxies = WCFServiceProxies.Build<IUserAccountBll>();
        public FrmFundAccount()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces the SeekState.All that the designer
            // assigns to both pickers, which start in the Date state instead.
            DateTimeSeek_recharge.u_CurrentEState =SeekState.Date;
            DateTimeSeek_consume.u_CurrentEState = SeekState.Date;
        }

        /// <summary>
        /// 立即充值 打开充值窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImmediatelyFillingMoney_Click(object sender, EventArgs e)
        {
            // Modal, so this form waits until the recharge dialog closes. The balance shown here
            // is not re-read afterwards; it changes only when GetUserCount runs again.
            new FrmAccountRecharge().ShowDialog();
        }

        /// <summary>
        /// 窗体获得时，绑定获取充值记录信息方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmFundAccount_Load(object sender, EventArgs e)
        {
            // Tab index 0 is the recharge page, so the first load fills the list the user sees on
            // opening.
            AsynchronousProcess(AsyncFlag.OnLoadRecharge);
            // The balance is fetched on the UI thread right after the background load starts. It
            // is not covered by the DoWork catch, so GetUserCount handles a failing call itself.
            GetUserCount();
        }

        /// <summary>
        /// 异步获取充值记录和消费记录信息
        /// </summary>
        /// <param name="asyncflag">方法参数</param>
        private void AsynchronousProcess(AsyncFlag asyncflag)
        {
            // The worker handles one request at a time. A request arriving while it is busy is
            // dropped, not queued: switching tabs during a load leaves the new tab's grid
            // unrefreshed and only shows the busy message.
            if (!wdBFundAccount.IsBusy)
            {

                wdBFundAccount.RunWorkerAsync(asyncflag);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// 访问异步加载标记字段
        /// </summary>
        public AsyncFlag flag { get; set; }

        /// <summary>
        /// 异步后台加载方法， 查询充值记录和消费记录信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBFundAccount_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument is always an AsyncFlag, because AsynchronousProcess is the only
                // caller of RunWorkerAsync.
                AsyncFlag asyncflag = (AsyncFlag)e.Argument;
                // Stored on the form because RunWorkerCompleted receives no argument telling it
                // which query ran. Another run cannot overwrite it before completion, since
                // AsynchronousProcess refuses to start while IsBusy.
                flag = asyncflag;

                // Each branch reads the date range from its own tab's picker and the corporation
                // ID of the current user. Any other flag value leaves e.Result null, which
                // completion reports as a network error.
                switch (asyncflag)
                {
                    case AsyncFlag.OnLoadRecharge:  //加载充值信息
                        e.Result = rechargeproxies.GetRechargeHistoryByCorporationID(DateTimeSeek_recharge.u_DateTimeBegin, DateTimeSeek_recharge.u_DateTimeEnd, WinForm.Business.AppContext.User.CorporationID);
                        break;
                    case AsyncFlag.OnLoadConsume:  //加载消费信息
                        e.Result = consumeproxies.GetConsumeHistoryByCorporationID(DateTimeSeek_consume.u_DateTimeBegin, DateTimeSeek_consume.u_DateTimeEnd, WinForm.Business.AppContext.User.CorporationID);
                        break;
                }
            }
            catch (Exception)
            {
                // Every exception is swallowed here, so the worker never completes with an error.
                // A failed call reaches RunWorkerCompleted only as a null result.
                e.Result = null;
            }
        }

        /// <summary>
        /// 异步加载完成后显示数据方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBFundAccount_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result covers a thrown exception, a service that returned null and an
            // unmatched flag. All three show the same network-error message and leave the current
            // grid contents untouched.
            if (e.Result == null) //e.Result传来的值
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // Runs on the UI thread, so the grids can be changed here directly.
            switch (flag)
            {
                case AsyncFlag.OnLoadRecharge:  //加载充值信息
                    #region  充值记录
                    // The grid is cleared before rebinding. The data source is wrapped in a
                    // SortableBindingList so that columns marked sortable in SetColumns can be
                    // clicked to sort. The style list is assigned after the data source is set.
                    dgvAccountRechargingRecord.ClearAll();
                    var rechargelist = e.Result as IList<RechargeHistory>;
                    dgvAccountRechargingRecord.DataSource = new SortableBindingList<RechargeHistory>(rechargelist);
                    dgvAccountRechargingRecord.u_GridColumnsStyleList = SetColumns();
                    #endregion
                    break;
                case AsyncFlag.OnLoadConsume:  //加载消费信息
                    #region  消费记录
                    // Mirrors the recharge branch with the consumption grid, entity type and
                    // column styles.
                    dgvConsumehistory.ClearAll();
                    var consumelist = e.Result as IList<ConsumeHistory>;  //e.Result返回的值
                    dgvConsumehistory.DataSource = new SortableBindingList<ConsumeHistory>(consumelist);
                    dgvConsumehistory.u_GridColumnsStyleList = SetconsumeColumns();
                    #endregion
                    break;
            }
        }

        /// <summary>
        /// 设置充值记录显示的列样式
        /// </summary>
        /// <returns></returns>
        private List<GridColumnsStyleModel> SetColumns()
        {
            // Each OldName is a RechargeHistory property name and NewName is its header. All five
            // columns are read-only and 150 wide, ordered 1 to 5, and only the date column is
            // sortable. dgvAccountRechargingRecord_CellFormatting tests for the strings
            // "SuccessTime" and "Money", so renaming either one here or in the entity needs the
            // formatter changed too.
            return new List<GridColumnsStyleModel>
            {

                   new GridColumnsStyleModel
                {
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft,
                    NewName = "充值方式",
                    OldName = "RechargeMethod",
                    Order = 1,
                    ReadOnly = true,
                    SortMode = false,
                    Width = 150
                },

                new GridColumnsStyleModel
                {
                    CellTextAlignment =DataGridViewContentAlignment.MiddleRight,
                    NewName = "充值金额(元)",
                    OldName = "Money",
                    Order = 2,
                    ReadOnly = true,
                    SortMode = false,
                    Width = 150
                },

                new GridColumnsStyleModel
                {
                    CellTextAlignment =DataGridViewContentAlignment.MiddleCenter,
                    NewName = "充值日期",
                    OldName = "SuccessTime",
                    Order = 3,
                    ReadOnly = true,
                    SortMode = true,
                    Width = 150
                },


                new GridColumnsStyleModel
                {
                    CellTextAlignment =DataGridViewContentAlignment.MiddleLeft,
                    NewName = "操作用户",
                    OldName = "UserName",
                    Order = 4,
                    ReadOnly = true,
                    SortMode =false,
                    Width = 150
                },

                   new GridColumnsStyleModel
                {
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft,
                    NewName = "备注",
                    OldName = "Remark",
                    Order = 5,
                    ReadOnly = true,
                    SortMode = false,
                    Width = 150
                },

        
           };
        }

        /// <summary>
        /// 设置消费记录显示的列样式
        /// </summary>
        /// <returns></returns>
        private List<GridColumnsStyleModel> SetconsumeColumns()
        {
            // Same layout as SetColumns for ConsumeHistory, with AddTime as the only sortable
            // column. dgvConsumehistory_CellFormatting matches "AddTime", "Money" and
            // "ConsumeType", so keep those strings in step.
            return new List<GridColumnsStyleModel>
            {

                   new GridColumnsStyleModel
                {
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft,
                    NewName = "消费类型",
                    OldName = "ConsumeType",
                    Order = 1,
                    ReadOnly = true,
                    SortMode = false,
                    Width = 150
                },

                new GridColumnsStyleModel
                {
                    CellTextAlignment =DataGridViewContentAlignment.MiddleRight,
                    NewName = "消费金额(元)",
                    OldName = "Money",
                    Order = 2,
                    ReadOnly = true,
                    SortMode = false,
                    Width = 150
                },

                new GridColumnsStyleModel
                {
                    CellTextAlignment =DataGridViewContentAlignment.MiddleCenter,
                    NewName = "消费日期",
                    OldName = "AddTime",
                    Order = 3,
                    ReadOnly = true,
                    SortMode = true,
                    Width = 150
                },


                new GridColumnsStyleModel
                {
                    CellTextAlignment =DataGridViewContentAlignment.MiddleLeft,
                    NewName = "操作用户",
                    OldName = "UserName",
                    Order = 4,
                    ReadOnly = true,
                    SortMode =false,
                    Width = 150
                },

                   new GridColumnsStyleModel
                {
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft,
                    NewName = "备注",
                    OldName = "Remark",
                    Order = 5,
                    ReadOnly = true,
                    SortMode = false,
                    Width = 150
                },
        
           };
        }

        /// <summary>
        /// 关闭消费交易记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseConsume_Click(object sender, EventArgs e)
        {
            // Both close buttons close the whole form, not just the tab they sit on.
            this.Close();
        }

        /// <summary>
        /// 关闭充值交易记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseRecharge_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 刷新充值交易记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefreshRecharge_Click(object sender, EventArgs e)
        {
            AsynchronousProcess(AsyncFlag.OnLoadRecharge);
        }

        /// <summary>
        /// 刷新消费记录记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefreshConsume_Click(object sender, EventArgs e)
        {
            // Refreshing consumption also re-reads the balance, since consumption lowers it.
            // Refreshing recharges does not.
            AsynchronousProcess(AsyncFlag.OnLoadConsume);
            GetUserCount();
        }

        /// <summary>
        /// 导出充值交易记录到excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRechargeExport_Click(object sender, EventArgs e)
        {
            //充值记录     
            ExcelHelper.ExportExcel(string.Format("充值记录信息{0}", DateTime.Now.ToString("yyyyMMdd")), dgvAccountRechargingRecord);
        }

        /// <summary>
        /// 导出消费交易记录到excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConsumeExport_Click(object sender, EventArgs e)
        {
            //消费记录     
            ExcelHelper.ExportExcel(string.Format("消费记录信息{0}", DateTime.Now.ToString("yyyyMMdd")), dgvConsumehistory);
        }

        /// <summary>
        /// 点击Tabcontrol中的表头刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabchange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pages are matched by their Text, which must equal the titles set in the designer. If
            // a title is changed in one place only, switching tabs loads nothing.
            if (tabchange.SelectedTab.Text == "充值记录")
            {
                AsynchronousProcess(AsyncFlag.OnLoadRecharge);
            }
            if (tabchange.SelectedTab.Text == "消费记录")
            {
                AsynchronousProcess(AsyncFlag.OnLoadConsume);
            }
        }

        #region 异步标识
        /// <summary>
        /// The numeric values 1 and 2 have no effect on the shown code, which only switches on the
        /// names.
        /// </summary>
        public enum AsyncFlag
        {
            [System.ComponentModel.Description("加载充值记录")]
            OnLoadRecharge = 1,  //加载充值信息
            [System.ComponentModel.Description("加载消费记录")]
            OnLoadConsume = 2,  //加载消费信息
        }
        #endregion


        /// <summary>
        /// 获取统计用户余额
        /// </summary>
        public void GetUserCount()
        {
            try
            {
                // Called on the UI thread, so the form waits for this service call to return.
                var account = usercountproxies.GetUserAccountByCorporationID(WinForm.Business.AppContext.User.CorporationID);
                // A null account is treated like a failed call, and the previous balance text
                // stays in place.
                if (account == null)
                {
                    MessageLanguage.ShowNetworkError();
                    return;
                }
                // N2 gives two decimals with group separators for the current culture; a balance
                // of 1234.5 shows as "1,234.50" under an en-US culture.
                txtCurrentBalance.Text = (string.Format("{0:N2}", account.Balance));
            }
            catch (Exception)
            {
                MessageLanguage.ShowNetworkError();
            }
        }

        private void dgvAccountRechargingRecord_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Assumes the bound value is a DateTime, and drops the time of day with the culture's
            // short date pattern.
            if (dgvAccountRechargingRecord.Columns[e.ColumnIndex].Name.Equals("SuccessTime") && e.Value != null)//格式化时间
            {
                DateTime time = (DateTime)e.Value;
                e.Value = time.ToShortDateString();
            }

            // The amount is formatted as text with N2, so a value of 100 displays as "100.00".
            if (dgvAccountRechargingRecord.Columns[e.ColumnIndex].Name.Equals("Money") && e.Value != null)//格式化金额
            {
                e.Value = string.Format("{0:N2}", e.Value);
            }
           
        }

        private void dgvConsumehistory_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Same date and amount formatting as the recharge grid, applied to the AddTime column.
            if (dgvConsumehistory.Columns[e.ColumnIndex].Name.Equals("AddTime") && e.Value != null)//格式化时间
            {
                DateTime time = (DateTime)e.Value;
                e.Value = time.ToShortDateString();
            }

            if (dgvConsumehistory.Columns[e.ColumnIndex].Name.Equals("Money") && e.Value != null)//格式化金额
            {
                e.Value = string.Format("{0:N2}", e.Value);
            }

            // Maps two type codes to display names; any other code is shown as its raw value.
            if (dgvConsumehistory.Columns[e.ColumnIndex].Name.Equals("ConsumeType") && e.Value != null)//格式化消费类型
            {
                // Compared as strings, so this works whether the bound property is numeric or
                // text. After a match e.Value is no longer "5", so the second test cannot also
                // match.
                if (e.Value.ToString()=="5")
                {
                    //短信消费
                    e.Value = "短信服务";
                }
                if (e.Value.ToString() == "10")
                {
                    //身份证核查
                    e.Value = "身份证核查";
                }
            }
           
        }

        //打印充值
        private void btnPrint_recharge_Click(object sender, EventArgs e)
        {

        }

        //打印消费
        private void btnPrint_consume_Click(object sender, EventArgs e)
        {

        }

    }
}
