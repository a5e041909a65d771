/*
 * Shows the current corporation's friend list in a grid and lets the user refresh it, move ticked
 * friends to the blacklist, or remove them as friends. Each action runs in its own background
 * worker: the button handler checks the ticked rows and asks for confirmation, a small start
 * method refuses to run if that worker is still busy, DoWork calls the exchange service, and
 * RunWorkerCompleted reports the outcome. Loading the form and every successful change trigger a
 * refresh. Rows are matched by the grid columns "Check" and "LogisticsExchangeCode", so these
 * names must stay in step with the column list at the end of the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Ent.Exchange._3_1_1;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.WinForm.ExchangeManage
{
    /// <summary>
    /// 好友
    /// </summary>
    public partial class FrmFriends : FormBase
    {
        /// <summary>
        /// Service proxy created once per form and shared by all three workers.
        /// </summary>
        private IExchangeRequest iExchangeBll = WCFServiceProxies.Build<IExchangeRequest>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmFriends()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so this state replaces the Month state that the
            // designer assigns.
            wD_DateTimeSeek.u_CurrentEState = SeekState.Desgin;
        }

        #region 新数据填充

        /// <summary>
        /// 新数据填充
        /// </summary>
        /// <param name="owner">数据源</param>
        private void BindData(IList<ExchangeCorpEntity> owner)
        {
            // The grid is cleared before the new source is bound, so rows from an earlier refresh
            // do not remain.
            wD_DataGridView.ClearAll();
            wD_DataGridView.DataSource = owner;
            // Column styles are applied after binding; each style's OldName must match a property
            // of ExchangeCorpEntity.
            wD_DataGridView.u_GridColumnsStyleList = SetViewColumn.SetColumns();

            // Makes "Check" the tick-box column that the blacklist and cancel handlers read; its
            // header box starts unticked after every rebind.
            wD_DataGridView.u_CheckboxHeadNames = new List<String>() { "Check" };
            wD_DataGridView.u_CheckBoxHeadSelected = false;
        }



        #endregion

        #region 刷新
        /// <summary>
        /// 开始查询
        /// </summary>
        private void Refresh(ExchangeArag e)
        {
            // A second click while a query is still running only shows a busy message; it does not
            // queue another query.
            if (this.wdRefresh.IsBusy == false)
                this.wdRefresh.RunWorkerAsync(e);
            else
                MessageLanguage.ShowWorkerIsBusy();
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            // ExchangeSearchID picks the document settings that DoWork uses for every per-friend
            // request.
            ExchangeArag arg = new ExchangeArag()
            {
                ActionType = ActionTypeSet.ExchangeSearchID
            };
            Refresh(arg);
        }

        private void wdRefresh_DoWork(object sender, DoWorkEventArgs e)
        {
            ExchangeArag arg = e.Argument as ExchangeArag;
            try
            {
                // Uses the begin and end dates of the date picker as they are when the worker
                // runs.
                IList<FriendsEntity> list = iExchangeBll.GetFriends(AppContext.User.CorporationID, wD_DateTimeSeek.u_DateTimeBegin, wD_DateTimeSeek.u_DateTimeEnd);
                // Returning here leaves e.Result null, which the completed handler treats as a
                // network error.
                if (list == null)
                {
                    return;
                }
                // One request is built for each friend, so the corporation details come back from
                // a single batched service call.
                List<ExchangeArag> listArgs = new List<ExchangeArag>();

                foreach (var item in list)
                {
                    // Looked up inside the loop with the same action type each time, so every item
                    // gets the same document name and version.
                    GZActionType gz = AppContext.GetGZActionType(arg.ActionType);
                    ExchangeArag queryArgs = new ExchangeArag();
                    queryArgs.ActionType = arg.ActionType;

                    // Each header gets a new Guid reference number and the current time, so no two
                    // requests in the batch share a reference.
                    UniversalExchangeCode code = new UniversalExchangeCode();
                    code._Header = new Header3_1_1()
                    {
                        DocumentName = gz.documentName,
                        DocumentVersionNumber = gz.documentVersionNumber,
                        MessageReferenceNumber = Guid.NewGuid(),
                        MessageSendingDateTime = DateTime.Now,
                        SenderCode = AppContext.ExchangeCode,
                        MessageFunctionCode = ((int)Ent.Exchange._3_1_1.MessageFuncitionCode.InstantMessage).ToString()

                    };

                    // The friend's ExchangeID goes into the body as the exchange code whose
                    // corporation details are wanted.
                    code._Body = new UniversalExchangeCode.Body()
                    {
                        LogisticsExchangeCode = item.ExchangeID,
                    };


                    queryArgs.DocumentName = gz.documentName;
                    // Proxy send type is used for both the search and the blacklist requests.
                    queryArgs.SendType = ExchangeSendType.Proxy;
                    queryArgs.Xml = XmlSerializer.Serialize(code);
                    listArgs.Add(queryArgs);
                }

                // If GetFriends returns an empty list, listArgs is empty and the service is called
                // with no requests.
                e.Result = iExchangeBll.GetExchangeCorpList(listArgs);
            }
            catch
            {
                // Any exception is turned into the same null result as a missing friend list.
                e.Result = null;
            }
        }

        private void wdRefresh_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed query empties the grid instead of leaving old rows that could be ticked and
            // acted on.
            if (e.Result == null)
            {
                this.wD_DataGridView.DataSource = null;
                MessageLanguage.ShowNetworkError();
                return;
            }
            else
            {
                // A result that is not null but is not an IList<ExchangeCorpEntity> leaves the
                // grid as it is and shows nothing.
                IList<ExchangeCorpEntity> list = e.Result as IList<ExchangeCorpEntity>;
                if (list != null)
                {
                    BindData(list);
                }
            }
        }


        #endregion


        #region 移至黑名单
        /// <summary>
        /// 开始移至黑名单
        /// </summary>
        private void RemoveFirewall(ExchangeArag e)
        {
            // Same busy check as the refresh path.
            if (this.wdRemoveFirewall.IsBusy == false)
                this.wdRemoveFirewall.RunWorkerAsync(e);
            else
                MessageLanguage.ShowWorkerIsBusy();
        }
        private void BtnRemoveFirewall_Click(object sender, EventArgs e)
        {
            // Counts ticked rows only to block an empty request; DoWork finds the ticked rows
            // again itself.
            Int32 isSelectCount = 0;
            foreach (DataGridViewRow dgvr in this.wD_DataGridView.Rows)
            {
                // A null cell counts as unticked, so rows never touched by the user are skipped
                // before the cast to bool.
                if (this.wD_DataGridView["Check", dgvr.Index].Value != null && (bool)this.wD_DataGridView["Check", dgvr.Index].Value == true)
                {
                    isSelectCount += 1;
                }
            }
            // With nothing ticked the user is warned and no worker starts.
            if (isSelectCount == 0)
            {
                MessageBox.Show("请勾选需要操作的数据！", "警告信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult dr = MessageBox.Show("您确定要移至黑名单吗？", "确认信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr != DialogResult.Yes)
            {
                return;
            }
            // FirewallSetID selects the document settings for the blacklist requests built in
            // DoWork.
            ExchangeArag arg = new ExchangeArag()
            {
                ActionType = ActionTypeSet.FirewallSetID
            };
            RemoveFirewall(arg);
        }

        private void wdRemoveFirewall_DoWork(object sender, DoWorkEventArgs e)
        {
            ExchangeArag arg = e.Argument as ExchangeArag;
            try
            {
                List<ExchangeArag> list = new List<ExchangeArag>();

                // Reads the grid again while the worker runs, so the ticks in place at that moment
                // decide which rows are sent.
                foreach (DataGridViewRow dgvr in wD_DataGridView.Rows)
                {
                    if (wD_DataGridView["Check", dgvr.Index].Value != null && (bool)wD_DataGridView["Check", dgvr.Index].Value == true)
                    {
                        GZActionType gz = AppContext.GetGZActionType(arg.ActionType);
                        ExchangeArag queryArgs = new ExchangeArag();
                        // The row's LogisticsExchangeCode is written both to the argument's
                        // ExchangeCode and to the request body.
                        queryArgs.ExchangeCode = wD_DataGridView["LogisticsExchangeCode", dgvr.Index].Value.ToString();
                        queryArgs.ActionType = arg.ActionType;

                        // One FirewallSetRequest is built for each ticked row; for example, three
                        // ticked rows give three requests in one call.
                        FirewallSetRequest code = new FirewallSetRequest();
                        code._Header = new Header3_1_1()
                        {
                            DocumentName = gz.documentName,
                            DocumentVersionNumber = gz.documentVersionNumber,
                            MessageReferenceNumber = Guid.NewGuid(),
                            MessageSendingDateTime = DateTime.Now,
                            SenderCode = AppContext.ExchangeCode,
                            MessageFunctionCode = ((int)Ent.Exchange._3_1_1.MessageFuncitionCode.InstantMessage).ToString()

                        };
                        //设置防火墙

                        code._Body = new FirewallSetRequest.Body()
                        {
                            LogisticsExchangeCode = wD_DataGridView["LogisticsExchangeCode", dgvr.Index].Value.ToString(),
                            BlacklistIdentification = "002"
                        };


                        queryArgs.DocumentName = gz.documentName;
                        queryArgs.SendType = ExchangeSendType.Proxy;
                        queryArgs.Xml = XmlSerializer.Serialize(code);
                        list.Add(queryArgs);
                    }
                }

                // The service's integer result is passed straight to the completed handler, where
                // 1 means success.
                e.Result = iExchangeBll.ProxySendSetFirewallRequest(list);
            }
            catch
            {
                // An exception becomes 0 so that the completed handler's cast to int still works
                // and reports failure.
                e.Result = 0;
            }
        }

        private void wdRemoveFirewall_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any value other than 1, including the 0 from an exception, is reported as a network
            // error.
            if ((int)e.Result == 1)
            {
                MessageBox.Show("设置成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            else
            {
                MessageLanguage.ShowNetworkError();
            }
            // Refreshes whether or not the call succeeded, so the grid shows the server's current
            // state.
            BtnRefresh_Click(null, null);
        }


        #endregion


        #region 取消好友
        /// <summary>
        /// 开始取消好友
        /// </summary>
        private void CancelFriend(ExchangeArag e)
        {
            if (this.wdCancelFriend.IsBusy == false)
                this.wdCancelFriend.RunWorkerAsync(e);
            else
                MessageLanguage.ShowWorkerIsBusy();
        }
        private void BtnCancelFriend_Click(object sender, EventArgs e)
        {
            Int32 isSelectCount = 0;
            foreach (DataGridViewRow dgvr in this.wD_DataGridView.Rows)
            {
                if (this.wD_DataGridView["Check", dgvr.Index].Value != null && (bool)this.wD_DataGridView["Check", dgvr.Index].Value == true)
                {
                    isSelectCount += 1;
                }
            }
            if (isSelectCount == 0)
            {
                MessageBox.Show("请勾选需要操作的数据！", "警告信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult dr = MessageBox.Show("您确定要取消好友吗？", "确认信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr != DialogResult.Yes)
            {
                return;
            }
            // No ActionType is set because the cancel worker builds no documents and does not read
            // its argument.
            ExchangeArag arg = new ExchangeArag();
            CancelFriend(arg);
        }

        private void wdCancelFriend_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Only the exchange codes of ticked rows are sent, as plain strings rather than
                // serialized documents.
                List<String> list = new List<String>();

                foreach (DataGridViewRow dgvr in wD_DataGridView.Rows)
                {
                    if (wD_DataGridView["Check", dgvr.Index].Value != null && (bool)wD_DataGridView["Check", dgvr.Index].Value == true)
                    {
                        list.Add(wD_DataGridView["LogisticsExchangeCode", dgvr.Index].Value.ToString());
                    }
                }

                // As with the blacklist worker, a result of 1 means success.
                e.Result = iExchangeBll.DelFriends(list);
            }
            catch
            {
                // An exception gives 0, so the completed handler shows an error.
                e.Result = 0;
            }
        }

        private void wdCancelFriend_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Unlike the blacklist path, the list is refreshed only on success, so a failed cancel
            // leaves the ticked rows as they were.
            if ((int)e.Result == 1)
            {
                MessageBox.Show("设置成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.None);
                BtnRefresh_Click(null, null);
            }
            else
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
        }


        #endregion

        /// <summary>
        /// Opening the form runs the same query as the refresh button.
        /// </summary>
        private void FrmFriends_Load(object sender, EventArgs e)
        {
            BtnRefresh_Click(null, null);
        }

        /// <summary>
        /// 通讯录显示
        /// </summary>
        private class SetViewColumn
        {
            /// <summary>
            /// Maps bound property names (OldName) to the displayed headers (NewName); only "Check"
            /// can be edited and only the Email column can be sorted.
            /// </summary>
            public static List<GridColumnsStyleModel> SetColumns()
            {
                List<GridColumnsStyleModel> gridColumnsStyleLists = new List<GridColumnsStyleModel>()
                    {
                        new GridColumnsStyleModel(){NewName="全选",OldName="Check",ReadOnly=false,SortMode=false,Width=100},
                        new GridColumnsStyleModel(){NewName="企业名称",OldName="EnterpriseName",ReadOnly=true,SortMode=false,Width=150,CellTextAlignment = DataGridViewContentAlignment.MiddleLeft},
                        new GridColumnsStyleModel(){NewName="物流代码",OldName="LogisticsExchangeCode",ReadOnly=true,SortMode=false,Width=100,CellTextAlignment = DataGridViewContentAlignment.MiddleLeft},
                        new GridColumnsStyleModel(){NewName="联系人",OldName="ContactName",ReadOnly=true,SortMode=false,Width=120,CellTextAlignment = DataGridViewContentAlignment.MiddleLeft},
                        new GridColumnsStyleModel(){NewName="联系电话",OldName="TelephoneNumber",ReadOnly=true,SortMode=false,Width=120,CellTextAlignment = DataGridViewContentAlignment.MiddleLeft},
                        new GridColumnsStyleModel(){NewName="邮箱地址",OldName="Email",ReadOnly=true,SortMode=true,Width=200},
                        new GridColumnsStyleModel(){NewName="注册地址",OldName="EnterpriseRegistrationAddress",ReadOnly=true,SortMode=false,Width=250}
                    };

                return gridColumnsStyleLists;
            }
        }
    }
}
