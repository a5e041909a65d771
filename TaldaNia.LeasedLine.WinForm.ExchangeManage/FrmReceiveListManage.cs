/*
 * Shows the current corporation's received-log records in a grid. Load and the query button both
 * call Bind, which packs the date range, the fixed receive log type, the selected action and the
 * sender code into an argument object and starts wdBackgroundSelect. DoWork fetches the list
 * through infoRequestBll on the worker thread. RunWorkerCompleted rebuilds the grid on the UI
 * thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.ExchangeManage
{
    /// <summary>
    /// 接受队列
    /// </summary>
    public partial class FrmReceiveListManage : FormBase
    {
        /// <summary>
        /// Each member's Description text is what bindCombox stores as the combo box key, so the
        /// description string, not the member name, is what the query receives as the action type.
        /// </summary>
        enum SendActionEnum
        {
            [Description("JTWL_ENTRUST_TRANS_BookingNote")]
            普通运输托运单,
            [Description("JTWL_ENTRUST_TRANS_BookingNoteStatus")]
            普通运输托运单状态变化单,
            [Description("ZJWL_LOGINK_HWGZ_SHIPMENTRETURN")]
            普通运输回单,
            [Description("ZJWL_LOGINK_FAQ_InfoDownload")]
            回复意见下载,

        }

        /// <summary>
        /// The service proxy is built once per form instance and only used from DoWork.
        /// </summary>
        IInfoRequestBll infoRequestBll = WCFServiceProxies.Build<IInfoRequestBll>();

        public FrmReceiveListManage()
        {
            InitializeComponent();
        }
        #region 窗体Load
        private void FrmReceiveListManage_Load(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;
            // The default range runs from midnight on the first day of the current month to
            // 23:59:59 today, so the whole of today is included.
            dtpBegin.Value = new DateTime(dt.Year, dt.Month, 1, 0, 0, 0);
            dtpEnd.Value = new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59);
            bindCombox();

            Bind();
        }
        #endregion

        #region..事件
        private void Bind()
        {
            // RunWorkerAsync throws if the worker is still running, so a second query while one is
            // running only shows a busy message.
            if (!wdBackgroundSelect.IsBusy)
            {
                wdBackgroundSelect.RunWorkerAsync(new wdSendReceiveArgument()
                {
                    dtpBegin = this.dtpBegin.Value,
                    dtpEnd = this.dtpEnd.Value,
                    logType = LogType.收,
                    cbActionType =cbLogType.SelectedValue as string,
                    txtCode = txtSendCode.Text

                });
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }
        /// <summary>
        /// 报表查询事件
        /// </summary>
        private void wdBackgroundSelect_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                wdSendReceiveArgument wd_arg = e.Argument as wdSendReceiveArgument;
                IList<gz_FlowRateLog> gzLogList = this.infoRequestBll.GetReceiveLog(wd_arg.dtpBegin,
                                                                wd_arg.dtpEnd,
                                                                AppContext.User.CorporationID,
                                                                wd_arg.logType,
                                                                wd_arg.cbState,
                                                                wd_arg.cbActionType,
                                                                wd_arg.txtCode);

                e.Result = gzLogList;
            }
            catch (Exception)
            {
                // Setting Cancel on any exception makes RunWorkerCompleted see Cancelled, so a
                // failed query leaves the previous grid rows in place with no error shown.
                e.Cancel = true;

            }
        }
        /// <summary>
        /// 显示查询结果
        /// </summary>
        private void wdBackgroundSelect_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                return;
            }
            IList<gz_FlowRateLog> gzLogList = e.Result as IList<gz_FlowRateLog>;
            // Reached only when DoWork finished without an exception, so the result is the
            // service's list.
            ResetGridviewArgs(gzLogList);

        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btSelect_Click(object sender, EventArgs e)
        {
            Bind();

        }
        /// <summary>
        /// 查询列表
        /// </summary>
        /// <param name="gzLogList"></param>
        private void ResetGridviewArgs(IList<gz_FlowRateLog> gzLogList)
        {
            this.dgw_Data.ClearAll();
            SetDataGridViewStyle.SetDataGridViewProperty(this.dgw_Data);
            // Wrapping the list in SortableBindingList lets the grid sort on column header clicks.
            this.dgw_Data.DataSource = new SortableBindingList<gz_FlowRateLog>(gzLogList);
            dgw_Data.u_GridColumnsStyleList = SetDataGridViewColumn.SetReceiveFromCenterColumns();
        }



        #endregion

        #region 绑定类型下拉框
        private void bindCombox()
        {
            ArrayList list = new ArrayList();

            Array obj = Enum.GetValues(typeof(SendActionEnum));
            // The blank first entry is the default selection, and it is the item the reset button
            // selects again.
            list.Add(new KeyValuePair<string, string>("", ""));
            foreach (Enum item in obj)
            {
                // Key is the enum Description and Value is the member name. DisplayMember and
                // ValueMember below therefore show the member name and return the description.
                list.Add(new KeyValuePair<string, string>(item.GetEnumDescription(), item.ToString()));
            }

            cbLogType.DataSource = list;
            cbLogType.DisplayMember = "Value";
            cbLogType.ValueMember = "Key";
        }
        #endregion

        private void btReseave_Click(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;
            dtpBegin.Value = new DateTime(dt.Year, dt.Month, 1, 0, 0, 0);
            dtpEnd.Value = new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59);
            // Setting SelectedValue to the empty key selects the blank first entry. The reset only
            // clears the inputs and does not rerun the query.
            cbLogType.SelectedValue = "";
            txtSendCode.Text = "";
        }
    }
}
