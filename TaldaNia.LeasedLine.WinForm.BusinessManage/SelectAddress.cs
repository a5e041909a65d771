/*
 * Lets the user pick exchange addresses and upload one consignment bill to them. Loading starts
 * wdbFriends, which fetches the corporation's exchange partners and fills clbAddress with their
 * ExchangeIDs. btnOK passes the checked entries to wdbUpload, which calls the upload service with
 * the bill number and the isSell flag given to the constructor. Both workers report failure by
 * leaving a null Result, which the completion handlers turn into the network error message, and a
 * successful upload closes the dialog with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 选择交换地址并上传托运单
    /// </summary>
    public partial class SelectAddress : FormBase
    {
        #region 变量
        /// <summary>
        /// 上传的托运单号
        /// </summary>
        private string consignmentSN;

        /// <summary>
        /// 是否代结的托运单
        /// </summary>
        private bool isSell;
        #endregion

        #region 构造
        public SelectAddress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 上传托运单
        /// </summary>
        /// <param name="sn">托运单号</param>
        /// <param name="isSell">是否代结的托运单</param>
        public SelectAddress(string sn, bool isSell)
            : this()
        {
            // Runs after this() has called InitializeComponent, so lblSN already exists; the
            // parameterless constructor leaves consignmentSN null.
            this.consignmentSN = sn;
            this.isSell = isSell;
            lblSN.Text = sn;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 加载交换单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectAddress_Load(object sender, EventArgs e)
        {
            if (!wdbFriends.IsBusy)
            {
                wdbFriends.RunWorkerAsync();
            }
        }

        private void wdbFriends_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                IExchangeRequest exchangeBll = WCFServiceProxies.Build<IExchangeRequest>();
                // DateTime.MinValue to DateTime.MaxValue places no date limit on the partners
                // returned; any exception becomes a null Result instead of reaching the UI thread.
                e.Result = exchangeBll.GetFriends(AppContext.User.CorporationID, DateTime.MinValue, DateTime.MaxValue);
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }

        private void wdbFriends_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            IList<FriendsEntity> friends = e.Result as IList<FriendsEntity>;
            if (friends == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // Clearing first means a repeated load replaces the list instead of appending
            // duplicates; only the ExchangeID values are stored, which btnOK_Click later reads
            // back with ToString.
            clbAddress.Items.Clear();
            foreach (FriendsEntity friend in friends)
            {
                clbAddress.Items.Add(friend.ExchangeID);
            }
        }

        /// <summary>
        /// 上传到选中的地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The checked items become a string array because that array travels to wdbUpload as
            // the worker argument.
            string[] address = clbAddress.CheckedItems.Cast<object>().Select(o => o.ToString()).ToArray();
            if (address.Length == 0)
            {
                MessageBox.Show("请选择上传地址!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!wdbUpload.IsBusy)
            {
                // Disabling the button blocks further clicks until wdbUpload_RunWorkerCompleted
                // re-enables it, whatever the outcome.
                btnOK.Enabled = false;
                wdbUpload.RunWorkerAsync(address);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        private void wdbUpload_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                IBussinessBll bussinessBll = WCFServiceProxies.Build<IBussinessBll>();
                // isSell picks the action type, UploadTo when set and UploadToCenter otherwise;
                // e.Argument is the address array from btnOK_Click.
                e.Result = bussinessBll.UploadConsignment(new ExchangeArag()
                {
                    ExchangeCode = AppContext.ExchangeCode,
                    SendType = ExchangeSendType.DirectSend,
                    ToAddress = (string[])e.Argument
                }, consignmentSN, AppContext.GetGZActionType(isSell ? ActionTypeSet.UploadTo : ActionTypeSet.UploadToCenter));
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }

        private void wdbUpload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnOK.Enabled = true;
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // A true Result closes the dialog with DialogResult.OK so the caller can tell the
            // upload succeeded; false keeps it open with btnOK enabled for another try.
            if ((bool)e.Result)
            {
                MessageBox.Show("运单上传成功", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("运单上传失败", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
