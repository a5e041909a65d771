/*
 * Shows a grid comparing each standard data element's local version with the version reported by a
 * server. Loading the form or pressing refresh starts a background worker, which fetches the local
 * list, sends one serialized XML request per element and fills in the server version from each
 * reply. The finished list travels back through the worker result to the UI thread, where it is
 * bound to the grid with fixed column styles. Clicking a data element identifier cell opens a
 * download dialog for that element.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;


namespace TaldaNia.LeasedLine.WinForm.ExchangeManage.CompareVersions
{
    /// <summary>
    /// 标准代码的版本对比
    /// </summary>
    public partial class FrmCompareVersions : TaldaNia.LeasedLine.WinForm.UIBase.FormBase
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public FrmCompareVersions()
        {
            InitializeComponent();
        }

        #region  绑定DataGridView
        /// <summary>
        /// 绑定DataGridView
        /// </summary>
        /// <param name="owner"></param>
        private void BindData(IList<CompareVersionsEntity> owner)
        {
            wD_DataGridView.ClearAll();
            // Binding a list of CompareVersionsEntity creates columns named after its properties,
            // which the style list below refers to by OldName.
            this.wD_DataGridView.DataSource = owner;

            wD_DataGridView.u_GridColumnsStyleList = SetViewColumn.SetColumns();
        }
        #endregion

        private void FrmCompareVersions_Load(object sender, EventArgs e)
        {
            // Reuses the refresh path so the first load and a manual refresh behave the same; the
            // handler ignores its null arguments.
            BtnRefresh_Click(null, null);
        }
        #region 刷新

        /// <summary>
        /// 刷新
        /// </summary>
        private void SearchRefresh()
        {
            // A refresh already in progress is not started again; the user gets a busy message
            // instead.
            if (!wdRefresh.IsBusy)
            {
                wdRefresh.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
                return;
            }
        }

        /// <summary>
        /// 刷新按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            SearchRefresh();
        }

        /// <summary>
        /// 刷新事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdRefresh_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it never touches the grid and hands its list back only
            // through e.Result.
            try
            {
                IList<CompareVersionsEntity> result = iExchangeBll.GetCompareVersions();
                // When the service returns null, e.Result is never set and stays null, so the
                // completion handler reports a network error.
                if (result != null)
                {
                    List<CompareVersionsEntity> list = new List<CompareVersionsEntity>();
                    // Each entity costs one request and reply, so refresh time grows with the
                    // number of data elements.
                    foreach (CompareVersionsEntity item in result)
                    {
                        ExchangeArag arag = new ExchangeArag();
                        GZActionType actionType = AppContext.GetGZActionType(ActionTypeSet.CompareVersionsRequestID);
                        arag.ToAddress = new string[] { CenterAddress.CompareVersionsAddress }; //私有节点
                        arag.ActionType = ActionTypeSet.CompareVersionsRequestID;
                        CompareVersionsRequest requestBodyParament = new CompareVersionsRequest();
                        // A fresh Guid and the current time give every request its own message
                        // reference, even within one refresh.
                        requestBodyParament._Header = new Header()
                        {
                            DocumentName = actionType.documentName,
                            DocumentVersionNumber = actionType.documentVersionNumber,
                            MessageReferenceNumber = Guid.NewGuid(),
                            MessageSendingDateTime = DateTime.Now,
                            SenderCode = AppContext.ExchangeCode,
                        };

                        // The request carries the element identifier and the client's version so
                        // the reply can be matched to it.
                        requestBodyParament._Body = new CompareVersionsRequest.Body()
                        {
                            DataElementID = item.DataElementID,
                            VersionIdentifier = item.VersionIdentifier,
                        };

                        arag.DocumentName = actionType.documentName;
                        arag.SendType = ExchangeSendType.Request;
                        arag.Xml = XmlSerializer.Serialize<CompareVersionsRequest>(requestBodyParament);
                        // The call is given the response action type to wait for, and the reply
                        // comes back as an XML string.
                        string resultString = iExchangeBll.ReceiveCompareVersions(arag
                                   , ActionTypeSet.CompareVersionsResponseID);
                        // With no reply, the item keeps the server version it already had and is
                        // still added to the list.
                        if (resultString != null)
                        {
                            CompareVersionsResponse response = XmlSerializer.Deserialize<CompareVersionsResponse>(resultString);
                            item.ServerVersionNumber = response._Body.ClientVersionNumber;//对比版本号是服务器端的
                            item.ServerVersionNumber = response._Body.ServerVersionNumber;
                        }
                        list.Add(item);
                    }
                    e.Result = list;
                }

            }
            catch
            {
                // Any exception, from the service or from XML handling, discards the whole list
                // rather than showing partial results.
                e.Result = null;
            }

        }

        /// <summary>
        /// 刷新操作完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdRefresh_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result covers both a failed call and an empty service reply; clearing
            // DataSource removes stale rows before the error is shown.
            if (e.Result == null)
            {
                this.wD_DataGridView.DataSource = null;
                MessageLanguage.ShowNetworkError();
                return;
            }
            // The as cast yields null for any other result type, in which case the grid is left
            // unchanged.
            List<CompareVersionsEntity> versions = e.Result as List<CompareVersionsEntity>;
            if (versions != null)
            {
                BindData(versions);
            }
        }


        #endregion


        #region 显示列名

        private class SetViewColumn
        {

            /// <summary>
            /// Each entry maps an entity property (OldName) to a header text (NewName), and every
            /// column is read-only and unsortable.
            /// </summary>
            public static List<GridColumnsStyleModel> SetColumns()
            {
                List<GridColumnsStyleModel> list = new List<GridColumnsStyleModel>();
                list.Add(new GridColumnsStyleModel()
                {
                    NewName = "数据元标识",
                    OldName = "DataElementID",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 100
                });

                list.Add(new GridColumnsStyleModel()
                {
                    NewName = "名称",
                    OldName = "DataName",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 150,
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft
                });
                list.Add(new GridColumnsStyleModel()
                {
                    NewName = "客户端版本",
                    OldName = "VersionIdentifier",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 120,
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft
                });
                list.Add(new GridColumnsStyleModel()
                {
                    NewName = "服务器版本",
                    OldName = "ServerVersionNumber",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 120,
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft
                });
                return list;
            }
        }
        #endregion

        #region 关闭
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Underlines the identifier column at 9 points so it looks like the link that the click
        /// handler makes it.
        /// </summary>
        private void wD_DataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (this.wD_DataGridView.Columns[e.ColumnIndex].Name == "DataElementID")
            {
                e.CellStyle.Font = new System.Drawing.Font(e.CellStyle.Font.FontFamily, 9, System.Drawing.FontStyle.Underline);
            }
        }

        private void wD_DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row or column index -1 means a header was clicked, so only real data cells in the
            // identifier column open the dialog.
            if (e.ColumnIndex > -1 && e.RowIndex > -1 && wD_DataGridView.Columns[e.ColumnIndex].Name == "DataElementID")
            {
                // The identifier is read from the clicked row and the dialog is modal, so this
                // form waits until it closes.
                FrmDataUnitDownload frm = new FrmDataUnitDownload(this.wD_DataGridView["DataElementID", e.RowIndex].Value.ToString());
                frm.ShowDialog();
            }

        }
        #endregion

    }

}
