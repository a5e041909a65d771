/*
 * Loads one data unit's element list from the exchange service and shows it in a read-only grid.
 * Form load and the refresh button both call SearchRefresh, which starts the wdRefresh worker.
 * DoWork sends a request carrying DataUnitId through the iExchangeBll proxy and deserializes the
 * XML reply into a DataUnitDownloadResponse. RunWorkerCompleted passes that response's data unit
 * list to BindData, which binds it and applies the headers and widths from SetViewColumn.
 * DataUnitId is read only when the worker runs, so it must be set before the form loads or before
 * refresh is clicked. Clicking a DataElementID cell opens FrmCodeValueDownload for that element.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.Ent.Exchange;
using DataUnit = TaldaNia.LeasedLine.Ent.Exchange.DataUnitDownloadResponse.Body.DataUnit;
using TaldaNia.LeasedLine.Common;
using System.ComponentModel;
using System.Drawing;

namespace TaldaNia.LeasedLine.WinForm.ExchangeManage.CompareVersions
{
    /// <summary>
    /// 数据单元下载接口界面
    /// </summary>
    public partial class FrmDataUnitDownload : Form
    {
      
        /// <summary>
        /// Built once per form instance, when the field is initialized, and reused by every
        /// refresh; the worker calls it on its background thread.
        /// </summary>
        private IExchangeRequest iExchangeBll = WCFServiceProxies.Build<IExchangeRequest>();//接口访问对象

        #region 初始化

        /// <summary>
        /// Used alone, this leaves DataUnitId null unless the property is set before the Load event
        /// starts the first request.
        /// </summary>
        public FrmDataUnitDownload()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmDataUnitDownload(string dataUnitId)
            : this()
        {
            // Only stored here; DoWork reads it on each run, so a later change takes effect on the
            // next refresh.
            DataUnitId = dataUnitId;
        }
        #endregion

        #region 定义属性

        public string DataUnitId { get; set; }
        #endregion

        #region 绑定数据

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData(IList<DataUnit> owner)
        {
            // The grid is cleared before the new list is assigned, so rows from an earlier refresh
            // are not kept alongside the new ones.
            this.wD_DataGridView.ClearAll();
            this.wD_DataGridView.DataSource = owner;

            // A new column style list is built on every bind and assigned after the data source
            // has been set.
            wD_DataGridView.u_GridColumnsStyleList = SetViewColumn.SetColumns();  

        }

        

        #endregion

        #region 刷新

        /// <summary>
        /// 刷新
        /// </summary>
        private void SearchRefresh()
        {
            // The guard stops a second request from starting while one is still running; the user
            // gets a busy message instead.
            if (!this.wdRefresh.IsBusy)
            {
                this.wdRefresh.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// 开启线程获取数据
        /// </summary>
        private void wdRefresh_DoWork(object sender, DoWorkEventArgs e)
        {
            // Every exception thrown in this block, including one from deserialization, ends with
            // a null Result, so the completion handler treats it as a network error.
            try
            {
                ExchangeArag exchangeArag = new ExchangeArag();

                // The action type entry registered for the request ID supplies the document name
                // used for the request body.
                GZActionType gzActionType = AppContext.GetGZActionType(ActionTypeSet.DataUnitDownloadRequestID);
                exchangeArag.ToAddress = new string[] { CenterAddress.CompareVersionsAddress };//中心比对地址
                exchangeArag.ActionType = ActionTypeSet.DataUnitDownloadRequestID;//请求动作
                exchangeArag.DocumentName = gzActionType.documentName;//请求体名称
                exchangeArag.SendType = ExchangeSendType.队列模式;

                // The data unit ID is the only parameter sent; its key comes from CenterAddress.
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                dictionary.Add(CenterAddress.DataUnitId, DataUnitId);
                exchangeArag.Dictionary = dictionary;
                // The response action ID tells the call which reply to return. A null reply leaves
                // e.Result at its default null, so it takes the same error path as an exception.
                string result = iExchangeBll.ReceiveCompareVersions(exchangeArag, ActionTypeSet.DataUnitDownloadResponseID);

                if (result != null)
                {
                    e.Result = XmlSerializer.Deserialize<DataUnitDownloadResponse>(result);
                }

            }
            catch
            {
                e.Result = null;
            }
        }

        /// <summary>
        /// 线程运行完成后执行的操作
        /// </summary>
        private void wdRefresh_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result comes from either failure path in DoWork. The grid is emptied so that
            // stale rows are not shown under an error message.
            if (e.Result == null)
            {
                wD_DataGridView.DataSource = null;
                MessageLanguage.ShowNetworkError();
                return;
            }

            // If the response has no data unit list, nothing is rebound, and the grid keeps
            // whatever it showed before this refresh.
            DataUnitDownloadResponse dataUnitDownloadResponse = e.Result as DataUnitDownloadResponse;

            if (dataUnitDownloadResponse != null && dataUnitDownloadResponse._Body._DataUnit != null)
            {
                BindData(dataUnitDownloadResponse._Body._DataUnit);
            }
        }
        #endregion

        #region 控件事件       

        /// <summary>
        /// 加载数据
        /// </summary>
        private void FrmDataUnitDownload_Load(object sender, EventArgs e)
        {
            SearchRefresh();
        }

        /// <summary>
        /// 单击数据元标识跳转页面
        /// </summary>
        private void wD_DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report -1 for the row or column index, so only body cells in the
            // DataElementID column open the detail form.
            if (e.ColumnIndex > -1 && e.RowIndex > -1
                && this.wD_DataGridView.Columns[e.ColumnIndex].Name== "DataElementID")
            {
                // ShowDialog blocks this form until the code value form is closed.
                FrmCodeValueDownload frmCodeValueDownload = new FrmCodeValueDownload(this.wD_DataGridView["DataElementID", e.RowIndex].Value.ToString());
                frmCodeValueDownload.ShowDialog();          
            }
        }

        /// <summary>
        /// 将单元格设置超链接格式
        /// </summary>
        private void wD_DataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {            
            // The underline marks the same column that CellClick reacts to. The name
            // "DataElementID" also appears in CellClick and in the first SetColumns entry, so all
            // three must change together.
            if (this.wD_DataGridView.Columns[e.ColumnIndex].Name == "DataElementID")
            {
                // The font size is fixed at 9 points. Only the family is taken from the cell's
                // current style.
                e.CellStyle.Font = new Font(e.CellStyle.Font.FontFamily, 9, FontStyle.Underline);
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            SearchRefresh();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 类
        /// <summary>
        /// 设置显示列样式
        /// </summary>
        private class SetViewColumn
        {
            /// <summary>
            /// 返回前几列显示的列
            /// </summary>
            public static List<GridColumnsStyleModel> SetColumns()
            {
                // Each entry maps a DataUnit property name (OldName) to the header text shown
                // (NewName), together with a width. Every column is read-only and has sorting
                // turned off.
                List<GridColumnsStyleModel> GridColumnsModels = new List<GridColumnsStyleModel>();

                // This OldName must stay "DataElementID" to match the string checked in CellClick
                // and CellFormatting.
                GridColumnsModels.Add(new GridColumnsStyleModel
                {
                    NewName = "数据元标识",
                    OldName = "DataElementID",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 250

                });

                GridColumnsModels.Add(new GridColumnsStyleModel
                {
                    NewName = "数据元中文名称",
                    OldName = "DataElementChineseName",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 150,
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft
                });

                GridColumnsModels.Add(new GridColumnsStyleModel
                {
                    NewName = "数据元代码",
                    OldName = "DataElementCode",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 100,
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft
                });

                GridColumnsModels.Add(new GridColumnsStyleModel
                {
                    NewName = "数据元英文名称",
                    OldName = "DataElementEnglishName",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 120,
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft
                });

                GridColumnsModels.Add(new GridColumnsStyleModel
                {
                    NewName = "数据元同义名称",
                    OldName = "DuTymc",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 250

                });

                GridColumnsModels.Add(new GridColumnsStyleModel
                {
                    NewName = "语境",
                    OldName = "DataYj",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 150,
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft
                });

                GridColumnsModels.Add(new GridColumnsStyleModel
                {
                    NewName = "数据元定义",
                    OldName = "DataElementDefinition",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 100,
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft
                });

                GridColumnsModels.Add(new GridColumnsStyleModel
                {
                    NewName = "关系",
                    OldName = "DataElementRelations",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 120,
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft
                });

                GridColumnsModels.Add(new GridColumnsStyleModel
                {
                    NewName = "数据类型",
                    OldName = "DataType",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 250
                });

                GridColumnsModels.Add(new GridColumnsStyleModel
                {
                    NewName = "数据格式",
                    OldName = "DataElementvvccccFormat",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 150,
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft
                });

                GridColumnsModels.Add(new GridColumnsStyleModel
                {
                    NewName = "值域ID",
                    OldName = "DataElementValueId",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 100,
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft
                });

                GridColumnsModels.Add(new GridColumnsStyleModel
                {
                    NewName = "计量单位代码",
                    OldName = "MeasurementUnitCode",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 120,
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft
                });

                GridColumnsModels.Add(new GridColumnsStyleModel
                {
                    NewName = "版本标识符",
                    OldName = "VersionIdentifier",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 100,
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft
                });

                GridColumnsModels.Add(new GridColumnsStyleModel
                {
                    NewName = "自由文本",
                    OldName = "FreeText",
                    ReadOnly = true,
                    SortMode = false,
                    Width = 120,
                    CellTextAlignment = DataGridViewContentAlignment.MiddleLeft
                });
              
                // Returns a new list of 14 column styles on each call, in the order they were
                // added.
                return GridColumnsModels;
            }
        }
        #endregion
    }
}
