/*
 * Collects a logistics exchange code and password, builds an activation request document on a
 * background worker, sends it through a service proxy, and interprets the reply on the UI thread.
 * The click handler validates and confirms the input, then packs an ExchangeArag that Activation
 * hands to the worker. DoWork fills a header and body, serializes them into Arg.Xml, and calls
 * ProxySendActivationRequest. RunWorkerCompleted maps known reply strings to messages, otherwise
 * parses an ActivationResponse. setView locks the form after success, and also on Load when
 * AppContext.IsHaveExchange returns true.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent.Exchange._3_1_1;

using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent.Exchange;

namespace TaldaNia.LeasedLine.WinForm.ExchangeManage
{
    public partial class FrmExchangeActivation : WinForm.UIBase.FormBase
    {
        /// <summary>
        /// The proxy is built once per form instance and is used from the worker thread inside
        /// DoWork.
        /// </summary>
        IExchangeRequest iExchangeBll = WinForm.Business.WCFServiceProxies.Build<IExchangeRequest>();
        public FrmExchangeActivation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A second click while a request is still running shows the busy message instead of
        /// starting another run.
        /// </summary>
        void Activation(ExchangeArag e)
        {
            if (!wdbwExchangeActivation.IsBusy)
            {
                wdbwExchangeActivation.RunWorkerAsync(e);
            }
            else
            {
                WinForm.Business.MessageLanguage.ShowWorkerIsBusy();
            }
        }


        private void BtnActivation_Click(object sender, EventArgs e)
        {
            // Both required validators must pass, so an empty code or password stops here before
            // the confirmation dialog.
            if (!validationExchangeCode.Validate()) return;

            if (MessageBox.Show("您确定要激活吗?", "确认信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
               != System.Windows.Forms.DialogResult.Yes) return;
            // The text is read from the controls on the UI thread, so DoWork gets plain strings
            // and never touches the text boxes.
            ExchangeArag Arg = new ExchangeArag()
            {
                ActionType = ActionTypeSet.ActivationRequstID,
                ExchangeCode = txtExchangeCode.Text,
                PassWord = txtPwd.Text
            };

            Activation(Arg);
        }

        private void wdbwExchangeActivation_DoWork(object sender, DoWorkEventArgs e)
        {
            ExchangeArag Arg = e.Argument as ExchangeArag;
            try
            {
                // The resolved action type supplies the document name and version used in the
                // header and again in Arg.DocumentName.
                GZActionType gzActionType = WinForm.Business.AppContext.GetGZActionType(Arg.ActionType);
                // 创建激活Xml对象
                ActivationRequst Activation = new ActivationRequst();
                // Each attempt gets a new Guid reference number and the current send time, and the
                // sender code is the exchange code itself.
                Activation._Header = new Header3_1_1()
                {
                    DocumentName = gzActionType.documentName,
                    DocumentVersionNumber = gzActionType.documentVersionNumber,
                    MessageReferenceNumber = Guid.NewGuid(),
                    MessageSendingDateTime = DateTime.Now,
                    SenderCode = Arg.ExchangeCode,
                    MessageFunctionCode = Common.MiscExtensions.Int(Ent.Exchange._3_1_1.MessageFuncitionCode.New).ToString()
                };
                // The body holds the MD5 of the password rather than the typed text.
                Activation._Body = new ActivationRequst.Body()
                {
                    ActiTime = WinForm.Business.AppContext.CurrentTime,
                    GroupId = "",
                    InformationSystemNumber = iExchangeBll.CurrentInformationSystemNumber(),
                    LogisticsExchangeCode = Arg.ExchangeCode,
                    UserPassword = Common.EncryptHelper.MD5String(Arg.PassWord),
                    Remark = ""
                };

                Arg.DocumentName = gzActionType.documentName;
                Arg.SendType = ExchangeSendType.Activation;
                Arg.Xml = Common.XmlSerializer.Serialize<ActivationRequst>(Activation);

            }
            catch
            {
                e.Result = null;
            }
            // If the send throws, the result is null, which the completed handler reports as a
            // network error.
            try
            {
                e.Result = iExchangeBll.ProxySendActivationRequest(Arg);

            }
            catch
            {
                e.Result = null;
            }
        }

        private void wdbwExchangeActivation_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null) { WinForm.Business.MessageLanguage.ShowNetworkError(); return; }
            // These replies are compared as raw strings before any XML parsing is attempted.
            if (e.Result.ToString() == "InvaliduserIdorgroupId")
            {
                MessageBox.Show("物流交换代码不存在！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (e.Result.ToString() == "Invalidusernameorpassword")
            {
                MessageBox.Show("密码错误！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (e.Result.ToString() == "-2")
            {
                MessageBox.Show("当前公司已经激活!请勿重复操作！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (e.Result.ToString() == "-3")
            {
                MessageBox.Show("该物流交换代码已经被激活!请勿重复操作！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ActivationResponse Response = new ActivationResponse();
            try
            {
                // Any other reply is treated as a serialized ActivationResponse, and a parse
                // failure also ends in the network error message.
                Response = Common.XmlSerializer.Deserialize<ActivationResponse>(e.Result.ToString());
            }
            catch
            {
                Response = null;
            }
            if (Response == null) { WinForm.Business.MessageLanguage.ShowNetworkError(); return; }
            // Only a result code of "1" counts as success. Any other code shows the response's
            // FreeText after the failure text.
            if (Response._Body.ResultCode == "1")
            {
                // The return value is ignored here. This call runs before setView, which reads
                // ExchangeCode and ExchangePassWord from AppContext.
                WinForm.Business.AppContext.IsHaveExchange();
                MessageBox.Show("激活成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.None);
                setView();
            }
            else
            {
                string strError = "激活失败！\r\n" + Response._Body.FreeText;
                MessageBox.Show(strError, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }

        /// <summary>
        /// The fields show the values stored in AppContext, not the typed ones. The button is
        /// disabled, so activation cannot be requested again from this form.
        /// </summary>
        private void setView()
        {
            txtExchangeCode.Text = WinForm.Business.AppContext.ExchangeCode;
            txtPwd.Text = WinForm.Business.AppContext.ExchangePassWord;
            txtExchangeCode.ReadOnly = true;
            txtPwd.ReadOnly = true;
            BtnActivation.Enabled = false;
            BtnActivation.Text = "已激活！";
        }

        private void FrmExchangeActivation_Load(object sender, EventArgs e)
        {
            if (WinForm.Business.AppContext.IsHaveExchange()) { setView(); }

        }






    }
}
