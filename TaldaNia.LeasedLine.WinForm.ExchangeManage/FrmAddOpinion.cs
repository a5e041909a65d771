/*
 * Collects an opinion's title and content, or displays a stored one, and talks to the exchange
 * service on two background workers. The parameterless constructor opens an editable form whose
 * Load only fills the issuer name. The Guid constructor opens a read-only form whose Load runs
 * wdRefresh to fetch the opinion by ID. Uploading validates the input on the UI thread, builds a
 * draft entity there, and hands it to wdAddOpinion. That worker adds the server-side fields,
 * builds the message and sends both, and its completion handler turns the integer result into a
 * message box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Common;


namespace TaldaNia.LeasedLine.WinForm.ExchangeManage
{
    public partial class FrmAddOpinion : FormBase
    {
        /// <summary>
        /// Created with the form and used from the UI thread (in the upload click) as well as from
        /// both workers' DoWork handlers.
        /// </summary>
        IExchangeRequest iExchangeBll = WCFServiceProxies.Build<IExchangeRequest>();

        public FrmAddOpinion()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 带参构造
        /// </summary>
        public FrmAddOpinion(Guid opinionID)
            : this()
        {
            // A non-null OpinionID is what makes Load fetch data instead of filling in the current
            // employee, so view mode depends on this assignment.
            OpinionID = opinionID;
            this.Text = "查看意见反馈";
            BtnContinueOpinionRequest.Visible = false;
            BtnOpinionRequest.Visible = false;
            txtInfoTitle.Enabled = false;
            txtFreeText.Enabled = false;
            txtIssuerName.Enabled = false;
            dtpIssueDateTime.Enabled = false;
        }
        /// <summary>
        /// 意见ID
        /// </summary>
        public Guid? OpinionID { get; set; }
        /// <summary>
        /// 继续发送意见反馈
        /// </summary>
        private void BtnContinueOpinionRequest_Click(object sender, EventArgs e)
        {
            // Issuer name and issue time are left as they are, and nothing is sent here, so the
            // next upload reuses the same issuer name.
            txtInfoTitle.Text = "";
            txtFreeText.Text = "";
        }
        /// <summary>
        /// 上传意见反馈
        /// </summary>
        private void AddOpinion(OpinionEntity e)
        {
            // A click during a running upload shows a busy message and drops that click's entity
            // instead of queuing it.
            if (!wdAddOpinion.IsBusy)
            {
                wdAddOpinion.RunWorkerAsync(e);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }
        /// <summary>
        /// 发送意见反馈
        /// </summary>
        private void BtnOpinionRequest_Click(object sender, EventArgs e)
        {
            // Title is checked before content, so when both are empty only the title warning
            // appears and the title box gets focus.
            if (txtInfoTitle.Text.IsNullOrEmpty())
            {
                MessageBox.Show("标题不能为空！", "警告信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtInfoTitle.Focus();
                return;
            }
            if (txtFreeText.Text.IsNullOrEmpty())
            {
                MessageBox.Show("内容不能为空！", "警告信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtFreeText.Focus();
                return;
            }
            // IssueDateTime is fixed at click time, and the information system number comes from a
            // synchronous service call on the UI thread before any worker starts.
            OpinionEntity opinion = new OpinionEntity()
            {
                InfoTitle = this.txtInfoTitle.Text,
                FreeText = this.txtFreeText.Text,
                IssuerName = this.txtIssuerName.Text, //当前发布人，非接入方单位名称
                IssueDateTime = DateTime.Now,
                LogisticsExchangeCode = AppContext.ExchangeCode, //接入方交换节点编码
                InformationSystemNumber = iExchangeBll.CurrentInformationSystemNumber(),//流向管理信息系统编号
                InfomationIdentity = ""//信息类别
            };
            AddOpinion(opinion);
        }
        private void wdAddOpinion_DoWork(object sender, DoWorkEventArgs e)
        {
            OpinionEntity entity = e.Argument as OpinionEntity;
            ExchangeArag arag = new ExchangeArag();
            try
            {
                // A new question code is requested on every upload, so each Continue-then-Upload
                // round produces a separate record; the read-only question code box is not updated
                // with it.
                string qtCode = iExchangeBll.GetSerialNumberCurrent(7, AppContext.User.CorporationID);
                // The draft is copied into a new entity with a fresh ID and the current user's
                // details, and the same title, content, issuer and code also go into the message
                // body, so the stored record and the sent document carry matching values.
                OpinionEntity opinion = new OpinionEntity()
                {
                    ID = Guid.NewGuid(),
                    InfoTitle = entity.InfoTitle,
                    QuestionCode = qtCode,
                    FreeText = entity.FreeText,
                    IssuerName = entity.IssuerName,//当前发布人，非接入方单位名称
                    IssueDateTime = entity.IssueDateTime,
                    LogisticsExchangeCode = entity.LogisticsExchangeCode,
                    InformationSystemNumber = entity.InformationSystemNumber,//流向管理信息系统编号
                    InfomationIdentity = entity.InfomationIdentity,//信息类别
                    AddTime = AppContext.CurrentTime,
                    CorporationID = AppContext.User.CorporationID,
                    UserID = AppContext.User.ID,
                    RealName = AppContext.User.EmployeeName,
                    UserName = AppContext.User.U_UserName,
                    DelFlag = TaldaNia.LeasedLine.Ent.DelFlags.None
                };
                // The action-type lookup supplies the document name and version used by both the
                // header and the exchange arguments.
                GZActionType gzaction = AppContext.GetGZActionType(ActionTypeSet.OpinionRequstID);
                arag.ToAddress = new[] { CenterAddress.InfoUploadAddress };
                arag.ActionType = ActionTypeSet.OpinionRequstID;
                OpinionRequest model = new OpinionRequest();
                // Each send gets a new reference GUID and its own sending time, separate from the
                // issue time captured at click.
                model._Header = new TaldaNia.LeasedLine.Ent.Exchange._3_1_1.Header3_1_1()
                {
                    DocumentName = gzaction.documentName,
                    DocumentVersionNumber = gzaction.documentVersionNumber,
                    MessageReferenceNumber = Guid.NewGuid(),
                    MessageSendingDateTime = DateTime.Now,
                    SenderCode = AppContext.ExchangeCode,
                    MessageFunctionCode = TaldaNia.LeasedLine.Ent.Exchange._3_1_1.MessageFuncitionCode.上行.Int().ToString()
                };
                model._Body = new OpinionRequest.Body()
                {
                    TextTitle = entity.InfoTitle,
                    QuestionCode = qtCode,
                    FreeText = entity.FreeText,
                    IssuerName = entity.IssuerName,//当前发布人，非接入方单位名称
                    IssueDateTime = entity.IssueDateTime,
                    LogisticsExchangeCode = entity.LogisticsExchangeCode,
                    InformationSystemNumber = entity.InformationSystemNumber,//流向管理信息系统编号
                    InfomationType = entity.InfomationIdentity,//信息类别
                };
                arag.DocumentName = gzaction.documentName;
                arag.SendType = ExchangeSendType.在线同步传输;
                // The serialized request travels inside arag alongside the entity; the service
                // returns the integer that the completion handler interprets.
                arag.Xml = XmlSerializer.Serialize(model);
                e.Result = iExchangeBll.SendOpinionRequest(opinion, arag);
            }
            catch
            {
                // Any exception, including a failure to get the question code, becomes 0, which
                // matches neither the success nor the failure check and so shows the network
                // error.
                e.Result = 0;
            }
        }

        private void wdAddOpinion_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Results 1 and -3 show the success message, -1 shows the failure warning, and any
            // other value, such as the 0 set on an exception, falls through to the network error.
            // The form stays open and its fields are kept either way.
            if ((int)e.Result == 1 | (int)e.Result == -3)//上传意见反馈成功
            {
                MessageBox.Show("意见反馈上传成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            if ((int)e.Result == -1)//上传意见反馈失败
            {
                MessageBox.Show("意见反馈上传失败！", "警告信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MessageLanguage.ShowNetworkError();
        }
        /// <summary>
        /// 关闭
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 刷新信息
        /// </summary>
        private void FrmAddOpinion_Load(object sender, EventArgs e)
        {
            // New form: show the current employee as issuer. View form: load the stored opinion in
            // the background.
            if (OpinionID == null)
            {
                this.txtIssuerName.Text = AppContext.User.EmployeeName;
            }
            else if (!wdRefresh.IsBusy)
            {
                wdRefresh.RunWorkerAsync(e);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }
        private void wdRefresh_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Load only starts this worker when OpinionID is set, so this return leaves Result
                // null only if the ID was cleared in between.
                if (OpinionID == null) return;
                e.Result = iExchangeBll.GetOpinion((Guid)OpinionID);
            }
            catch
            {
                e.Result = null;
            }
        }
        private void wdRefresh_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result, whether from an exception or from GetOpinion itself returning null,
            // is reported as a network error.
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // A non-null result that is not an OpinionEntity leaves the fields empty and shows no
            // message.
            OpinionEntity opinion = e.Result as OpinionEntity;
            if (opinion != null)
            {
                txtQuestionCode.Text = opinion.QuestionCode;
                txtInfoTitle.Text = opinion.InfoTitle;
                txtFreeText.Text = opinion.FreeText;
                txtIssuerName.Text = opinion.IssuerName;
                dtpIssueDateTime.Value = opinion.IssueDateTime;
            }
        }
    }
}
