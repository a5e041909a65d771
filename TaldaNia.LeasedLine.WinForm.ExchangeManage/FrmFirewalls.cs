/*
 * Shows the exchanges on this client's blacklist in a checkbox grid and lets the user move checked
 * ones to the friend list or take them off the blacklist. Each of the three actions runs on its
 * own background worker. A click checks that the worker is idle, DoWork builds the XML request
 * messages and sends them through the shared service proxy, and the completion handler reports the
 * outcome on the UI thread. Loading the form starts the first refresh, and both write actions end
 * by starting another, so the grid is rebuilt from the server after each change. The column names
 * "Check" and "LogisticsExchangeCode" tie the grid layout to the row reads in the workers.
 */
using System;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.WinForm.Controls;
using System.Collections.Generic;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent.Exchange._3_1_1;

namespace TaldaNia.LeasedLine.WinForm.ExchangeManage
{
    public partial class FrmFirewalls : FormBase
    {
        /// <summary>
        /// One service proxy per form instance, shared by the refresh, move-to-friend and cancel
        /// workers.
        /// </summary>
        private IExchangeRequest iExchangeBll = WCFServiceProxies.Build<IExchangeRequest>();

        public FrmFirewalls()
        {
            InitializeComponent();
        }

        #region 绑定数据

        /// <summary>
        /// Replaces the grid contents with the given list, then applies the column layout and the
        /// checkbox column. The checkbox name "Check" must match the OldName in SetColumns and the
        /// cell lookups in the click handlers and workers. u_CheckBoxHeadSelected is reset to false
        /// on every rebind.
        /// </summary>
        private void BindData(IList<ExchangeCorpEntity> owner)
        {
            wD_DataGridView.ClearAll();
            wD_DataGridView.DataSource = owner;
            wD_DataGridView.u_GridColumnsStyleList = SetViewColumn.SetColumns();
            wD_DataGridView.u_CheckboxHeadNames = new List<string>() { "Check" };
            wD_DataGridView.u_CheckBoxHeadSelected = false;
        }
        #endregion

        #region 刷新
        /// <summary>
        /// Starts the refresh worker with the given arguments. If a refresh is already running, the
        /// busy message is shown and the request is dropped, not queued.
        /// </summary>
        private void Refresh(ExchangeArag e)
        {
            if (!wdRefresh.IsBusy)
            {
                wdRefresh.RunWorkerAsync(e);
            }
            else { MessageLanguage.ShowWorkerIsBusy(); }
        }
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            // FirewallSerachID selects the document name and version that wdRefresh_DoWork uses in
            // its first-stage query and copies into the second-stage headers.
            ExchangeArag args = new ExchangeArag() { ActionType = ActionTypeSet.FirewallSerachID };
            Refresh(args);
        }

        /// <summary>
        /// Two-stage lookup. Stage one asks the server for the exchange codes linked to this
        /// client's own code. Stage two builds one query per returned code and resolves them all
        /// into company rows with a single GetExchangeCorpList call. For example, a reply with
        /// codes A and B yields two ExchangeArag requests, each with its own message GUID, and the
        /// grid shows whatever entities come back for them.
        /// </summary>
        private void wdRefresh_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ExchangeArag arg = e.Argument as ExchangeArag;
            try
            {
                // The action type maps to the header's document name and version, and both stages
                // reuse this pair.
                GZActionType acionArgs = AppContext.GetGZActionType(arg.ActionType);

                UniversalExchangeCode universalExchangeCode = new UniversalExchangeCode();

                universalExchangeCode._Header = new Header3_1_1()
                                                    {
                                                        DocumentName = acionArgs.documentName,
                                                        DocumentVersionNumber = acionArgs.documentVersionNumber,
                                                        MessageReferenceNumber = Guid.NewGuid(),
                                                        MessageSendingDateTime = DateTime.Now,
                                                        SenderCode = AppContext.ExchangeCode
                                                    };
                // The body carries the sender's own exchange code, so the query asks about this
                // client's list.
                universalExchangeCode._Body = new UniversalExchangeCode.Body()
                    {
                        LogisticsExchangeCode = AppContext.ExchangeCode
                    };

                arg.DocumentName = acionArgs.documentName;
                arg.SendType = ExchangeSendType.FirstSendSecond;
                arg.Xml = XmlSerializer.Serialize(universalExchangeCode);

                // Blocking call on the worker thread. Any exception it throws lands in the catch
                // below and becomes a null result.
                var xml = iExchangeBll.ProxySendRequest(arg);

                // Any early return here leaves e.Result null; an empty code list gives an empty list. The
                // completion handler reports null as a network error.
                if (xml == null) return;

                UniversalExchangeCodes result = XmlSerializer.Deserialize<UniversalExchangeCodes>(xml);

                if (result == null) return;

                // If the reply has no body, the _Body dereference below throws and the catch turns
                // the result back into null.
                e.Result = new List<ExchangeCorpEntity>();

                if (result._Body.LogisticsExchangeCode != null)
                {
                    var lq = new List<ExchangeArag>();

                    foreach (var item in result._Body.LogisticsExchangeCode)
                    {
                        var q = new ExchangeArag();

                        // Each per-code request is tagged ExchangeSearchID, while its header keeps
                        // the document name and version from stage one.
                        q.ActionType = ActionTypeSet.ExchangeSearchID;

                        UniversalExchangeCode obj = new UniversalExchangeCode();

                        // Unlike the stage-one header, this one sets MessageFunctionCode to the
                        // Request value.
                        obj._Header = new Header3_1_1()
                        {
                            DocumentName = acionArgs.documentName,
                            DocumentVersionNumber = acionArgs.documentVersionNumber,
                            MessageReferenceNumber = Guid.NewGuid(),
                            MessageSendingDateTime = DateTime.Now,
                            SenderCode = AppContext.ExchangeCode,
                            MessageFunctionCode = ((int)MessageFuncitionCode.Request).ToString()
                        };
                        obj._Body = new UniversalExchangeCode.Body()
                        {
                            LogisticsExchangeCode = item
                        };

                        q.DocumentName = acionArgs.documentName;
                        q.SendType = ExchangeSendType.FirstSendSecond;
                        q.Xml = XmlSerializer.Serialize(obj);

                        lq.Add(q);
                    }

                    // Overwrites the empty list. A null return from the service is reported as a
                    // network error by the completion handler.
                    e.Result = iExchangeBll.GetExchangeCorpList(lq);
                }               
            }
            catch { e.Result = null; }
        }

        /// <summary>
        /// Runs on the UI thread. A null result clears the grid before the error message, so old
        /// rows cannot stay checked and be acted on.
        /// </summary>
        private void wdRefresh_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                wD_DataGridView.DataSource = null;
                MessageLanguage.ShowNetworkError();
                return;
            }

            // Any non-null result that is not a list of ExchangeCorpEntity is ignored and leaves
            // the grid as it was.
            var list = e.Result as IList<ExchangeCorpEntity>;
            if (list != null)
            {
                BindData(list);
            }
        }
        #endregion

        #region 移至好友
        /// <summary>
        /// Same busy guard as Refresh: a second click while the worker runs shows the busy message
        /// and does nothing else.
        /// </summary>
        private void RemoveFriend(ExchangeArag e)
        {
            if (!wdRemoveFriend.IsBusy)
            {
                wdRemoveFriend.RunWorkerAsync(e);
            }
            else { MessageLanguage.ShowWorkerIsBusy(); }
        }
        
        private void BtnRemoveFriend_Click(object sender, EventArgs e)
        {
            // Counts checked rows only to decide whether to go on; the worker reads the grid again
            // to build the requests. A null cell value counts as unchecked.
            int index = 0;
            foreach (System.Windows.Forms.DataGridViewRow item in wD_DataGridView.Rows)
            {
                if (wD_DataGridView["Check", item.Index].Value != null && (bool)wD_DataGridView["Check", item.Index].Value)
                {
                    index++;
                }
            }

            if (index == 0)
            {
                System.Windows.Forms.MessageBox.Show("请勾选需要操作的数据！", "警告信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            if (System.Windows.Forms.MessageBox.Show("您确定要移至好友吗？", "确认信息", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // FirewallSetID is also used by the cancel-blacklist action. The two build the
                // same request body and differ in how the requests are sent and their results
                // collected.
                ExchangeArag arg = new ExchangeArag() { ActionType = ActionTypeSet.FirewallSetID };
                RemoveFriend(arg);
            }
        }

        /// <summary>
        /// Builds one FirewallSetRequest per checked row and submits them as one batch through
        /// ProxySendSetFriendsRequest. The service's integer result is passed straight through, and
        /// the catch sets 0, which the completion handler treats as failure. If no row is checked
        /// when the worker runs, the empty list is still sent.
        /// </summary>
        private void wdRemoveFriend_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ExchangeArag arg = e.Argument as ExchangeArag;
            try
            {
                var list = new List<ExchangeArag>();
                foreach (System.Windows.Forms.DataGridViewRow item in wD_DataGridView.Rows)
                {
                    if (wD_DataGridView["Check", item.Index].Value != null && (bool)wD_DataGridView["Check", item.Index].Value)
                    {
                        #region MyRegion
                        // Looked up inside the loop, so every row gets the same document name and
                        // version.
                        GZActionType acionArgs = AppContext.GetGZActionType(arg.ActionType);

                        ExchangeArag ex = new ExchangeArag();

                        // The row's code goes both onto the request wrapper and into the XML body.
                        // A null LogisticsExchangeCode cell throws here and fails the whole batch
                        // through the catch.
                        ex.ExchangeCode = wD_DataGridView["LogisticsExchangeCode", item.Index].Value.ToString();

                        ex.ActionType = arg.ActionType;

                        FirewallSetRequest obj = new FirewallSetRequest();

                        obj._Header = new Header3_1_1()
                        {
                            DocumentName = acionArgs.documentName,
                            DocumentVersionNumber = acionArgs.documentVersionNumber,
                            MessageReferenceNumber = Guid.NewGuid(),
                            MessageSendingDateTime = DateTime.Now,
                            SenderCode = AppContext.ExchangeCode,
                            MessageFunctionCode = ((int)MessageFuncitionCode.Request).ToString()
                        };
                        // BlacklistIdentification is sent as the literal "001", the same value the
                        // cancel action sends.
                        obj._Body = new FirewallSetRequest.Body()
                        {
                            LogisticsExchangeCode = wD_DataGridView["LogisticsExchangeCode", item.Index].Value.ToString(),
                            BlacklistIdentification = "001"
                        };

                        ex.DocumentName = acionArgs.documentName;
                        ex.SendType = ExchangeSendType.FirstSendSecond;
                        ex.Xml = XmlSerializer.Serialize(obj);

                        list.Add(ex);
                        #endregion
                    }
                }              
                e.Result = iExchangeBll.ProxySendSetFriendsRequest(list);       
            }
            catch { e.Result = 0; }
        }

        /// <summary>
        /// Only a result of exactly 1 counts as success. The grid is reloaded in either case, so it
        /// shows the server's state after the call.
        /// </summary>
        private void wdRemoveFriend_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if ((int)e.Result == 1)
            {
                System.Windows.Forms.MessageBox.Show("设置成功！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
            }
            else
            {
                MessageLanguage.ShowNetworkError();
            }
            BtnRefresh_Click(null, null);
        }

        #endregion

        #region 取消黑名单
        /// <summary>
        /// Third worker, with the same busy guard as the other two.
        /// </summary>
        private void CancelFirewall(ExchangeArag e)
        {
            if (!wdCancelFirewall.IsBusy)
            { 
                wdCancelFirewall.RunWorkerAsync(e);
            }
            else { MessageLanguage.ShowWorkerIsBusy(); }
        }

        private void BtnCancelFirewall_Click(object sender, EventArgs e)
        {
            // Same selection check as the move-to-friend button, with the same null-as-unchecked
            // rule.
            int index = 0;
            foreach (System.Windows.Forms.DataGridViewRow item in wD_DataGridView.Rows)
            {
                if (wD_DataGridView["Check", item.Index].Value != null && (bool)wD_DataGridView["Check", item.Index].Value)
                {
                    index++;
                }
            }

            if (index == 0)
            {
                System.Windows.Forms.MessageBox.Show("请勾选需要操作的数据！", "警告信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            if (System.Windows.Forms.MessageBox.Show("您确定要取消黑名单吗？", "确认信息", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                ExchangeArag arg = new ExchangeArag() { ActionType = ActionTypeSet.FirewallSetID };
                CancelFirewall(arg);
            }
        }

        /// <summary>
        /// Sends one request per checked row and waits for each reply in turn. e.Result becomes
        /// true as soon as any reply carries ResultCode "1", and later failures never reset it; if
        /// no reply succeeds it stays null. For example, with three checked rows where only the
        /// second succeeds, the result is true. An exception sets false, even after earlier rows
        /// succeeded.
        /// </summary>
        private void wdCancelFirewall_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ExchangeArag arg = e.Argument as ExchangeArag;
            try
            {
                foreach (System.Windows.Forms.DataGridViewRow item in wD_DataGridView.Rows)
                {
                    if (wD_DataGridView["Check", item.Index].Value != null && (bool)wD_DataGridView["Check", item.Index].Value)
                    {
                        #region MyRegion
                        GZActionType acionArgs = AppContext.GetGZActionType(arg.ActionType);

                        ExchangeArag ex = new ExchangeArag();

                        ex.ActionType = arg.ActionType;

                        FirewallSetRequest obj = new FirewallSetRequest();

                        obj._Header = new Header3_1_1()
                        {
                            DocumentName = acionArgs.documentName,
                            DocumentVersionNumber = acionArgs.documentVersionNumber,
                            MessageReferenceNumber = Guid.NewGuid(),
                            MessageSendingDateTime = DateTime.Now,
                            SenderCode = AppContext.ExchangeCode,
                            MessageFunctionCode = ((int)MessageFuncitionCode.Request).ToString()
                        };
                        obj._Body = new FirewallSetRequest.Body()
                        {
                            LogisticsExchangeCode = wD_DataGridView["LogisticsExchangeCode", item.Index].Value.ToString(),
                            BlacklistIdentification = "001"
                        };

                        ex.DocumentName = acionArgs.documentName;
                        ex.SendType = ExchangeSendType.FirstSendSecond;
                        ex.Xml = XmlSerializer.Serialize(obj);

                        // Each row is a separate round trip, so rows processed before a thrown
                        // exception have already been sent.
                        var xml = iExchangeBll.ProxySendRequest(ex);

                        if (xml != null)
                        {
                            FirewallSetResponse result = XmlSerializer.Deserialize<FirewallSetResponse>(xml);
                            if (result != null && result._Body.ResultCode == "1")
                            {
                                e.Result = true;
                            }
                        }
                        #endregion
                    }
                }
            }
            catch { e.Result = false; }
        }

        /// <summary>
        /// Only a boolean true counts as success. The null left when no row succeeded and the false
        /// from the catch both show the network error. The list is refreshed afterwards either way.
        /// </summary>
        private void wdCancelFirewall_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Result is bool && (bool)e.Result)
            {
                System.Windows.Forms.MessageBox.Show("设置成功！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
            }
            else
            {
                MessageLanguage.ShowNetworkError();
            }
            BtnRefresh_Click(null, null);
        }
        #endregion

        /// <summary>
        /// The grid has no data until this first refresh completes. If it fails, the network error
        /// appears as the form opens.
        /// </summary>
        private void FrmFirewalls_Load(object sender, EventArgs e)
        {
            BtnRefresh_Click(null, null);
        }

        /// <summary>
        /// Column layout for the grid: OldName is the data column being styled and NewName is its
        /// header text. Only Check is editable, so the checkboxes are the only input, and only
        /// Email is sortable. Other code in the form reads Check and LogisticsExchangeCode by name,
        /// so renaming either breaks row selection and request building.
        /// </summary>
        private class SetViewColumn
        {
            public static List<GridColumnsStyleModel> SetColumns()
            {
                var gridColumnsStyle = new List<GridColumnsStyleModel>(){
                    new GridColumnsStyleModel(){ NewName = "全选", OldName = "Check",  ReadOnly = false, SortMode = false, Width = 100 },
                    new GridColumnsStyleModel(){ NewName = "企业名称", OldName = "EnterpriseName", ReadOnly = true, SortMode = false, Width = 150, CellTextAlignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft  },
                    new GridColumnsStyleModel(){ NewName = "物流代码", OldName = "LogisticsExchangeCode", ReadOnly = true , SortMode = false , Width = 100, CellTextAlignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft  },
                    new GridColumnsStyleModel(){ NewName = "联系人", OldName = "ContactName", ReadOnly = true , SortMode = false , Width = 120 , CellTextAlignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft  },
                    new GridColumnsStyleModel(){ NewName = "联系电话", OldName = "TelephoneNumber", ReadOnly = true , SortMode = false , Width = 120 , CellTextAlignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft},
                    new GridColumnsStyleModel(){ NewName = "邮箱地址", OldName = "Email", ReadOnly = true , SortMode = true , Width = 200},
                    new GridColumnsStyleModel(){ NewName = "注册地址", OldName = "EnterpriseRegistrationAddress", ReadOnly = true , SortMode = false , Width = 250}
                };

                return gridColumnsStyle;
            }
        }
    }
}
