using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public partial class StarInfo : UserControl
    {
        #region 事件
        /// <summary>
        /// 关闭
        /// </summary>
        public delegate void CloseEventHander(object sender, EventArgs e);
        /// <summary>
        /// 查找到另一张托运单后的响应事件
        /// </summary>
        public delegate void SearchDataEventHander(string sn, OperationMode model, string searchSn);

        CloseEventHander closeHandler = null;
        SearchDataEventHander saveDataAfterHandler = null;

        /// <summary>
        /// 关闭事件（btnClose_Click 通过 closeHandler 触发）
        /// </summary>
        public event CloseEventHander OnClose
        {
            add { closeHandler += value; }
            remove { closeHandler -= value; }
        }

        /// <summary>
        /// 查找托运单后（wdBackgroundWorker5_RunWorkerCompleted 通过 saveDataAfterHandler 触发）
        /// </summary>
        public event SearchDataEventHander OnSaveDataAfter
        {
            add { saveDataAfterHandler += value; }
            remove { saveDataAfterHandler -= value; }
        }
        #endregion

        #region 全局变量
        /// <summary>
        /// 核销按钮的文字：尚未核销，点击即核销
        /// </summary>
        public const string WRITEOFF = "核销";
        /// <summary>
        /// 核销按钮的文字：已经核销，点击即反核销
        /// </summary>
        public const string ANTIWRITEOFF = "反核销";

        /// <summary>
        /// 页面元素
        /// </summary>
        private HtmlStarInfo htmlStarInfo;
        /// <summary>
        /// 当前托运单号
        /// </summary>
        private string m_consignmentSN;
        /// <summary>
        /// 查询框中的托运单号
        /// </summary>
        private string strSN;
        /// <summary>
        /// 查找时输入的托运单号
        /// </summary>
        private string IsSN;
        /// <summary>
        /// 打开本页的托运单列表
        /// </summary>
        private IList<ConsignmentBill4D> mm_ConsignmentBill4DList;
        /// <summary>
        /// 基本运输单
        /// </summary>
        ConsignmentBill4D mm_consignmengBill4D = null;
        /// <summary>
        /// 起始网点的费用记录（短驳费、转运费）
        /// </summary>
        ConsignmentBillsChargeOff mm_off = null;
        /// <summary>
        /// 转运（派车）记录
        /// </summary>
        TransferInfos mm_tff = null;
        /// <summary>
        /// 托运单所在的配载单
        /// </summary>
        StowageBill mm_stowbll = null;
        /// <summary>
        /// 当前短驳车辆
        /// </summary>
        CarInfo mm_currentCarInfo = null;
        /// <summary>
        /// 本公司的车辆
        /// </summary>
        List<CarInfo> mm_CarInfoList = null;
        /// <summary>
        /// 转运记录是新增还是修改
        /// </summary>
        OperatingEnum Operating = OperatingEnum.新增;
        /// <summary>
        /// 回单、发车、到达、签收确认时选定的日期（yyyy-MM-dd）
        /// </summary>
        string strAffirmtime = null;
        /// <summary>
        /// 费用核销时选定的日期
        /// </summary>
        string strTime = null;
        /// <summary>
        /// 发车、到达、签收确认：1 发送，0 不发送
        /// </summary>
        int isit = 0;
        /// <summary>
        /// 最近一次时间确认的按钮 Id
        /// </summary>
        string btname = null;
        /// <summary>
        /// 本次新增转运记录的结果（大于 0 表示已新增，其 ID 为 tfID）
        /// </summary>
        int tifresutl = 0;
        /// <summary>
        /// 保存转运记录的结果
        /// </summary>
        int resutlit = 0;
        /// <summary>
        /// 本次新增的转运记录 ID
        /// </summary>
        Guid tfID = Guid.Empty;

        bool mm_tabWayBillCancelAfterVerificationVerification = false;
        bool mm_tabWayBillCancelAfterVerificationAntiverification = false;
        bool mm_FrmWaybillListbtnEdit = false;
        bool mm_FrmWaybillMoneyEdit = false;
        bool mm_FrmStartTime = false;
        bool mm_FrmArriveTimet = false;
        #endregion

        /// <summary>
        /// 起始网点后期录入
        /// </summary>
        /// <param name="sn">托运单号</param>
        /// <param name="list">打开本页的托运单列表</param>
        /// <param name="searchSn">查询框中的托运单号</param>
        public StarInfo(string sn, IList<ConsignmentBill4D> list, string searchSn)
        {
            InitializeComponent();
            this.m_consignmentSN = sn;
            this.mm_ConsignmentBill4DList = list;
            this.strSN = searchSn;
        }

        private void StarInfo_Load(object sender, EventArgs e)
        {
            // Rights are read once when the control loads.
            ICheckPermissions fac = new CheckPermissions();
            mm_tabWayBillCancelAfterVerificationVerification = fac.ValidatePermissionMenun(PermissionType.tabWayBillCancelAfterVerificationVerification);
            mm_tabWayBillCancelAfterVerificationAntiverification = fac.ValidatePermissionMenun(PermissionType.tabWayBillCancelAfterVerificationAntiverification);
            mm_FrmWaybillListbtnEdit = fac.ValidatePermissionMenun(PermissionType.FrmWaybillListbtnEdit);
            // The money right is the waybill list's password-change right, as on the destination page.
            mm_FrmWaybillMoneyEdit = fac.ValidatePermissionMenun(PermissionType.FrmWaybillListbtnChangePassword);
            // Departure follows the stowage outbound right, arrival the stowage receive right.
            mm_FrmStartTime = fac.ValidatePermissionMenun(PermissionType.FrmStowageManagetabOutBound);
            mm_FrmArriveTimet = fac.ValidatePermissionMenun(PermissionType.FrmStowageManagetabIncept);
            this.lblCompany.Text = AppContext.User.CorporationName + "托运单起始网点后期录入";
            // Navigation ends in webStarInfo_DocumentCompleted, which wraps the page and loads the bill.
            this.webStarInfo.Url = new Uri(System.AppDomain.CurrentDomain.BaseDirectory + "Html/StartingLateEntryNode.html", UriKind.Absolute);
        }

        private void webStarInfo_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.htmlStarInfo = new HtmlStarInfo(this.webStarInfo.Document);
            this.htmlStarInfo.btReceiptMailReTime.Click += new HtmlElementEventHandler(this.btReceiptMailReTime_Click);
            this.htmlStarInfo.btReceiptMailTakeTime.Click += new HtmlElementEventHandler(this.btReceiptMailTakeTime_Click);
            // The three time buttons share one handler, which tells them apart by element Id.
            this.htmlStarInfo.btStartTime.Click += new HtmlElementEventHandler(this.statusAffirmtime_Click);
            this.htmlStarInfo.btArriveTime.Click += new HtmlElementEventHandler(this.statusAffirmtime_Click);
            this.htmlStarInfo.btComleteTime.Click += new HtmlElementEventHandler(this.statusAffirmtime_Click);
            this.htmlStarInfo.btSendSMS.Click += new HtmlElementEventHandler(this.SendSMS_Click);
            // The write-off buttons share btVerification_Click, which tells them apart by element Id.
            this.htmlStarInfo.btDrayageConfig.Click += new HtmlElementEventHandler(this.btVerification_Click);
            this.htmlStarInfo.btCashTime.Click += new HtmlElementEventHandler(this.btVerification_Click);
            this.htmlStarInfo.btReciveTime.Click += new HtmlElementEventHandler(this.btVerification_Click);
            this.htmlStarInfo.btMonthLoadTime.Click += new HtmlElementEventHandler(this.btVerification_Click);
            this.htmlStarInfo.btPayCareOfTime.Click += new HtmlElementEventHandler(this.btVerification_Click);
            this.htmlStarInfo.btPayCashTime.Click += new HtmlElementEventHandler(this.btVerification_Click);
            this.htmlStarInfo.btPayReceTime.Click += new HtmlElementEventHandler(this.btVerification_Click);
            this.htmlStarInfo.btForwardingChargesTime.Click += new HtmlElementEventHandler(this.btVerification_Click);
            this.htmlStarInfo.txtDrayageFee.AttachEventHandler("onblur", this.txtDrayageFee_onblur);
            this.htmlStarInfo.selectCar.AttachEventHandler("onfocus", this.selectCar_Focus);
            this.htmlStarInfo.selectCar.AttachEventHandler("onblur", this.selectCar_Blur);
            this.htmlStarInfo.Code.AttachEventHandler("onfocus", this.Code_Focus);
            this.htmlStarInfo.Code.AttachEventHandler("onblur", this.Code_Blur);
            if (!wdBackgroundWorker1.IsBusy)
            {
                wdBackgroundWorker1.RunWorkerAsync(m_consignmentSN);
            }
            // Only the first load wires the page; a reload must not attach the handlers twice.
            this.webStarInfo.DocumentCompleted -= webStarInfo_DocumentCompleted;
        }

        #region 加载托运单
        /// <summary>
        /// Loads the bill by its number, with the start branch's fee record, its stowage bill and
        /// the corporation's cars. Result 1 on success, 0 on any exception.
        /// </summary>
        private void wdBackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string sn = e.Argument as string;
                IConsignmentBill consignmentBill = WCFServiceProxies.Build<IConsignmentBill>();
                IConsignmentBillsChargeOffBll chargeOff = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
                IStowageBll stowage = WCFServiceProxies.Build<IStowageBll>();
                ICarinfosBll carinfos = WCFServiceProxies.Build<ICarinfosBll>();
                mm_consignmengBill4D = consignmentBill.GetBySN(sn, AppContext.User.CorporationID);
                mm_off = null;
                mm_stowbll = null;
                if (mm_consignmengBill4D != null)
                {
                    mm_off = chargeOff.Get(sn, Guid.Empty, AppContext.User.CorporationID, mm_consignmengBill4D.ParentBranchInfoIDStart);
                    mm_stowbll = stowage.GetStowageBillByConsignmentBillID(Guid.Empty, mm_consignmengBill4D.ID);
                }
                IList<CarInfo> cars = carinfos.GetCarInfosByCorporationID(AppContext.User.CorporationID);
                mm_CarInfoList = cars == null ? new List<CarInfo>() : cars.ToList();
                e.Result = 1;
            }
            catch
            {
                e.Result = 0;
            }
        }

        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((int)e.Result == 0)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // IniData locks the page itself when no bill was found.
            IniData();
        }
        #endregion
    }
}
