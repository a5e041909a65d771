/*
 * Looks up member companies by a logistics exchange code and shows them in a grid. The search
 * button validates the code and starts wdSearch, whose DoWork builds and serializes a request
 * document and sends it through the service proxy off the UI thread; RunWorkerCompleted then binds
 * the list or reports an error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.Ent.Exchange._3_1_1;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.ExchangeManage
{
    /// <summary>
    /// 交换代码查询：按物流交换代码查询交换成员公司
    /// </summary>
    public partial class FrmExchangeCodeSearch : FormBase
    {
        /// <summary>
        /// Created with the form and used by every search it runs.
        /// </summary>
        private IExchangeRequest iExchangeBll = WCFServiceProxies.Build<IExchangeRequest>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmExchangeCodeSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // Whitespace-only input is rejected as well, since the trimmed text is checked.
            if (string.IsNullOrEmpty(txtExchangeCode.Text.Trim()))
            {
                MessageBox.Show("请输入物流交换代码！", "警告信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!wdSearch.IsBusy)
            {
                // The trimmed code travels as the worker argument, so DoWork never reads the text
                // box from the background thread.
                wdSearch.RunWorkerAsync(txtExchangeCode.Text.Trim());
            }
            else
            {
                // A click while a search is still running is refused, not queued.
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// 以交换代码查询请求取公司资料
        /// </summary>
        private void wdSearch_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                GZActionType gz = AppContext.GetGZActionType(ActionTypeSet.ExchangeSearchID);
                UniversalExchangeCode code = new UniversalExchangeCode();
                // The header marks the message as a request sent under this client's exchange
                // code, with a fresh reference number per search.
                code._Header = new Header3_1_1()
                {
                    DocumentName = gz.documentName,
                    DocumentVersionNumber = gz.documentVersionNumber,
                    MessageReferenceNumber = Guid.NewGuid(),
                    MessageSendingDateTime = DateTime.Now,
                    SenderCode = AppContext.ExchangeCode,
                    MessageFunctionCode = ((int)MessageFuncitionCode.Request).ToString()
                };
                code._Body = new UniversalExchangeCode.Body()
                {
                    LogisticsExchangeCode = e.Argument as string
                };
                ExchangeArag arg = new ExchangeArag()
                {
                    ActionType = ActionTypeSet.ExchangeSearchID,
                    DocumentName = gz.documentName,
                    SendType = ExchangeSendType.FirstSendSecond,
                    Xml = XmlSerializer.Serialize(code)
                };
                e.Result = iExchangeBll.GetExchangeCorpList(new List<ExchangeArag>() { arg });
            }
            catch
            {
                // Any exception ends as a null result, which the completion handler reports as a
                // network error.
                e.Result = null;
            }
        }

        private void wdSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // A result of another type binds null and empties the grid.
            dgvCorp.DataSource = e.Result as IList<ExchangeCorpEntity>;
        }
    }
}
