/*
 * Shows and edits the destination-branch data of one consignment bill in an embedded web page,
 * whose fields and action cells are wrapped by HtmlEndInfo and read or set through element values
 * and page scripts. Loading runs in order: EndInfo_Load reads permissions and sets the page
 * address, DocumentCompleted wraps the page and calls BindData, and worker 1 fetches the bill
 * before IniData fills the page. Workers 2 to 6 run charge-offs, transport confirmations, saving,
 * lookup and arrival confirmation, each turning a service result code into a message. The loaded
 * bill, charge-off record, delivery records and permission flags are shared fields that the edit,
 * save and action handlers read without loading them first.
 */
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill;
using TaldaNia.LeasedLine.Common;
using System.Data;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using TaldaNia.LeasedLine.WinForm.Controls.DataGridView;
using TaldaNia.LeasedLine.Ent.Exchange;
using System.Linq;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [ComVisible(true)]
    public partial class EndInfo : System.Windows.Forms.UserControl
    {
       
        public delegate void CloseEventHander(object sender, EventArgs e);
        /// <summary>
        /// 关闭事件
        /// </summary>
        public event CloseEventHander OnClose;

        /// <summary>
        /// Handler shape for OnSearchDataAfter. It receives the bill number that a successful
        /// lookup has just made current, and it is raised before worker 1 reloads the page for that
        /// bill, so a listener sees the new number while the page still shows the old bill.
        /// </summary>
        public delegate void SearchDataEventHander(string searchSn);
        /// <summary>
        /// 搜索托运单信息后
        /// </summary>
        public event SearchDataEventHander OnSearchDataAfter;

        /// <summary>
        /// Callback shape used by FrmEndInfoDateTime.OnDateTimePicked. dt is the chosen date. type
        /// is forwarded unchanged as the worker 3 flag, where only the exact arrival-confirmation
        /// text selects the arrival call and any other value selects the return call.
        /// </summary>
        public delegate void DateTimePickedEventHandler(DateTime dt, string type);

        /// <summary>
        /// Callback shape used by FrmVerificationDateTime.hx. The argument carries the charge-off
        /// condition and the id of the clicked fee cell, and worker 2 later uses that id to choose
        /// which charge-off service method to call.
        /// </summary>
        public delegate void HXDateTimePickedEventHandler(VerificationConditionAndElemntId vced);

        /// <summary>
        /// 页面元素
        /// </summary>
        private HtmlEndInfo htmlEndInfo;
        /// <summary>
        /// 托运单号
        /// </summary>
        private string _consignmentSN;
        /// <summary>
        /// 搜索托运单信息
        /// </summary>
        public EndInfo()
        {
            // The parameterless form leaves _consignmentSN null, so webEndInfo_DocumentCompleted
            // disables the whole control once the page has loaded and nothing is ever fetched.
            InitializeComponent();
        }
        public EndInfo(string consignmentSN)
        {
            InitializeComponent();
            // The bill number is only stored here. Nothing is fetched until the template page
            // finishes loading and BindData starts worker 1, so all the shared fields stay null
            // until then.
            this._consignmentSN = consignmentSN;
        }
        /// <summary>
        /// 数据变更前，基本运输单信息
        /// </summary>
        ConsignmentBillsChargeOff mm_off = null;
        /// <summary>
        /// 基本运输单
        /// </summary>
        ConsignmentBill4D mm_consignmengBill4D = null;
        /// <summary>
        /// Branches built by GetPathBranchInfo during each bind: the bill's start branch followed
        /// by the end branches of its arrived stowage bills, with no ID repeated.
        /// </summary>
        List<BranchInfo> mm_BaranchInfos = null;
        /// <summary>
        /// Permission to charge off an amount. When it is false, IniData disables each fee cell
        /// that still carries the charge-off label, so the user can see the amount but cannot start
        /// a charge-off.
        /// </summary>
        bool mm_tabWayBillCancelAfterVerificationVerification = false;
        /// <summary>
        /// Permission to reverse a charge-off. When it is false, IniData disables each fee cell
        /// that already carries the reverse label and shows a charge-off date.
        /// </summary>
        bool mm_tabWayBillCancelAfterVerificationAntiverification = false;
        /// <summary>
        /// Without this permission IniData turns off the edit and save buttons and the arrival and
        /// both transport confirmation cells, whatever the bill's state or the user's branch.
        /// </summary>
        bool mm_FrmWaybillListbtnEdit = false;
        /// <summary>
        /// 最后一个配载单
        /// </summary>
        StowageBill mm_LastArratstowageBill = null;
        //页面是否有修改过之前调用数据
        public bool SaveChaged = false;
        //返回到查询列表成功结果后是否需要刷新
        public bool BackIsNeedRefurbish = false;
        CarInfo mm_CarInfo = null;
        /// <summary>
        /// The three delivery-type records (delivery, self-pickup, transit). IniData loads the one
        /// matching the bill's current type, btnSave_Click updates it or builds a new one, worker 4
        /// sends whichever matches selectedType, and isChanged compares it with the page.
        /// </summary>
        Sendgoods sendgoods = null;
        Delivery delivery = null;
        Transit transit = null;
        /// <summary>
        /// Delivery type read from the selector by btnSave_Click. Worker 4 and its completion
        /// handler read it afterwards to decide which record to send and which set of result
        /// messages to show.
        /// </summary>
        string selectedType;
        /// <summary>
        /// 1 when btnSave_Click built a new delivery-type record, 2 when it updated the loaded one,
        /// 0 when the selector held no type. It is a field, so a save that skips the type keeps the
        /// previous value.
        /// </summary>
        int selectedInt = 0;
        /// <summary>
        /// True when the user has no parent branch or the user's parent branch equals the bill's
        /// end branch. IniData sets it on every bind, and the edit, arrival, transport and
        /// charge-off handlers refuse to act while it is false.
        /// </summary>
        bool isDesBranch = false;
        /// <summary>
        /// Add and edit permissions per delivery type. The add flag lets setSelecter switch a bill
        /// to a type it does not have yet, and worker 4 calls the add or update service only when
        /// the matching flag is set.
        /// </summary>
        bool mm_SonghuoAdd = false, mm_SonghuoEdit = false;
        bool mm_ZitiAdd = false, mm_ZitiEdit = false;
        bool mm_ZhongzhuanAdd = false, mm_ZhongzhuanEdit = false;
        /// <summary>
        /// Permission tied to changing amounts. SetEnable returns it, and btnEdit_Click uses it to
        /// open the delivery and transit fees and the in-store checkbox and fields.
        /// </summary>
        bool mm_EditMoney = false;
        /// <summary>
        /// 专卖委派段配载单邻段最大到达时间
        /// </summary>
        private DateTime? mm_stowBillMaxDate = null;
        private void EndInfo_Load(object sender, EventArgs e)
        {
            // The page calls back into this control through its scripting object; WebBrowser
            // accepts only a COM-visible object here, which the ComVisible attribute on the class
            // provides.
            this.webEndInfo.ObjectForScripting = this;
            // Loads the HTML template from the Html folder under the application base directory;
            // webEndInfo_DocumentCompleted continues once it has loaded. btnAnnul_Click navigates
            // to the same address to throw away unsaved edits.
            this.webEndInfo.Url = new Uri(System.AppDomain.CurrentDomain.BaseDirectory + "Html/PurposeLateEntryNode.html", UriKind.Absolute);
            // Every permission flag is read once here, when the control loads; a permission change
            // takes effect only when the control is created and loaded again.
            ICheckPermissions fac = new CheckPermissions();
            mm_tabWayBillCancelAfterVerificationVerification = fac.ValidatePermissionMenun(PermissionType.tabWayBillCancelAfterVerificationVerification);
            mm_tabWayBillCancelAfterVerificationAntiverification = fac.ValidatePermissionMenun(PermissionType.tabWayBillCancelAfterVerificationAntiverification);
            mm_FrmWaybillListbtnEdit = fac.ValidatePermissionMenun(PermissionType.FrmWaybillListbtnEdit);
            mm_SonghuoAdd = fac.ValidatePermissionMenun(PermissionType.FrmDeliverybtnAdd);
            mm_SonghuoEdit = fac.ValidatePermissionMenun(PermissionType.FrmDeliverybtnEdit);
            mm_ZitiAdd = fac.ValidatePermissionMenun(PermissionType.FrmJoejoebtnAdd);
            mm_ZitiEdit = fac.ValidatePermissionMenun(PermissionType.FrmJoejoebtnEdit);
            mm_ZhongzhuanAdd = fac.ValidatePermissionMenun(PermissionType.FrmTransferbtnAdd);
            mm_ZhongzhuanEdit = fac.ValidatePermissionMenun(PermissionType.FrmTransferbtnEdit);
            mm_EditMoney = fac.ValidatePermissionMenun(PermissionType.FrmWaybillListbtnChangePassword);
            this.lblCompany.Text = AppContext.User.CorporationName + "托运单目的网点后期录入";
            int panelWidth = this.Width;
            int labelWidth = lblCompany.Width / 2;
            // Centres the title horizontally with integer division: for a 919-pixel control and a
            // 300-pixel label, labelWidth is 150 and x is 459 - 150 = 309. Only the X position
            // changes; Y keeps the designer value.
            int x = panelWidth / 2 - labelWidth;
            lblCompany.Location = new System.Drawing.Point(x, lblCompany.Location.Y);
        }

        private void webEndInfo_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Without a bill number there is nothing to bind, so the whole control, buttons
            // included, is disabled and the template stays empty.
            if (string.IsNullOrWhiteSpace(_consignmentSN))
            {
                Enabled = false;
                return;
            }
            // Wraps the loaded document. Every handler that touches page elements goes through
            // this wrapper, so it is rebuilt each time the template is loaded, including after
            // btnAnnul_Click.
            this.htmlEndInfo = new HtmlEndInfo(this.webEndInfo.Document);
            // Four fee cells share btVerification_Click, which tells them apart by element id; the
            // two transport cells and the arrival cell get their own handlers below.
            this.htmlEndInfo.tdReachFeeTime.Click += new HtmlElementEventHandler(this.btVerification_Click);
            this.htmlEndInfo.tdStoreFeeTime.Click += new HtmlElementEventHandler(this.btVerification_Click);
            this.htmlEndInfo.tdTransportReTime.Click += new HtmlElementEventHandler(this.tdTransportReTime_Click);
            this.htmlEndInfo.tdTransportTakeTime.Click += new HtmlElementEventHandler(this.tdTransportTakeTime_Click);
            this.htmlEndInfo.tdVeryEnter.Click += new HtmlElementEventHandler(this.tdVeryEnter_Click);
            this.htmlEndInfo.tdDeliveryTime.Click += new HtmlElementEventHandler(this.btVerification_Click);
            this.htmlEndInfo.tdCareOfChargesInTime.Click += new HtmlElementEventHandler(this.btVerification_Click);

            // The delivery-type selector reports changes through its onchange DOM event rather
            // than a click.
            this.htmlEndInfo.selecter.AttachEventHandler("onchange", this.selecterChange_Click);

            // Starts worker 1; the page is filled only when that worker completes, so the cells
            // are wired before any data is shown.
            this.BindData();
            // Detached so that further DocumentCompleted events from this browser do not attach
            // the cell handlers a second time or start another load. btnAnnul_Click reattaches it
            // just before reloading.
            this.webEndInfo.DocumentCompleted -= webEndInfo_DocumentCompleted;
        }
        #region 检查你权限
        /// <summary>
        /// 派送类型是否可以编辑
        /// </summary>
        /// <returns>可以编辑，返回true,不可以编辑返回false</returns>
        public bool SetEnable()
        {
            // Reports only the amount-change permission read in EndInfo_Load; the bill's state and
            // its charge-offs play no part in the answer.
            return mm_EditMoney;
        }
        #endregion

        #region 下拉框选中派送类型，自动填写单据
        private void selecterChange_Click(object sender, EventArgs e)
        {
            // Reads the option value the user has just chosen and rebuilds the matching tab
            // through setSelecter.
            setSelecter(HtmlHelp.getValue(htmlEndInfo.selecter, "value"));
        }

        /// <summary>
        /// 根据选择类型添加对应类型管理页面的html
        /// </summary>
        /// <param name="type">选中的类型</param>
        private void setSelecter(string type)
        {
            //根据选中的类型添加html
            if (type == "送货")
            {
                // Each branch first asks the page script to show the tab, then refreshes the
                // wrapper's references to that tab's inputs. The permission check comes
                // afterwards, so a refused type is shown briefly and then reset to 无.
                this.webEndInfo.Document.InvokeScript("setSonghuo");
                this.htmlEndInfo.SetSonghuoInfo();
                // Focusing the car field pops up the company's car list. The handler is attached
                // after SetSonghuoInfo so it binds to the element the wrapper currently holds.
                this.htmlEndInfo.txtSonghuoCar.AttachEventHandler("onfocus", this.CarCard_Focus);
                // Adding is refused only for a type the bill does not already have. When IniData
                // calls this for the bill's own type, Stowaged matches and no error appears even
                // without add permission. This reads mm_consignmengBill4D, so a bill must already
                // be loaded.
                if (!mm_SonghuoAdd && mm_consignmengBill4D.Stowaged != ConsignmentBillStowageds.送货)
                {
                    HtmlHelp.setValue(htmlEndInfo.selecter, "无", "value");
                    this.webEndInfo.Document.InvokeScript("setNone");
                    MessageBox.Show("没有权限新建送货单", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else if (type == "自提")
            {
                this.webEndInfo.Document.InvokeScript("setZiti");
                this.htmlEndInfo.SetZitiInfo();
                if (!mm_ZitiAdd && mm_consignmengBill4D.Stowaged != ConsignmentBillStowageds.自提)
                {
                    HtmlHelp.setValue(htmlEndInfo.selecter, "无", "value");
                    this.webEndInfo.Document.InvokeScript("setNone");
                    MessageBox.Show("没有权限新建自提单", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else if (type == "中转")
            {
                this.webEndInfo.Document.InvokeScript("setZhongzhuan");
                this.htmlEndInfo.SetZhongzhuanInfo();
                // Same car pop-up for the transit tab; createCarinfosTable2 aims the table at the
                // transit car, driver and phone fields instead.
                this.htmlEndInfo.txtZhongzhuanCarNo.AttachEventHandler("onfocus", this.CarCard_Focus2);
                if (!mm_ZhongzhuanAdd && mm_consignmengBill4D.Stowaged != ConsignmentBillStowageds.中转)
                {
                    HtmlHelp.setValue(htmlEndInfo.selecter, "无", "value");
                    this.webEndInfo.Document.InvokeScript("setNone");
                    MessageBox.Show("没有权限新建中转单", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else
            {
                // Any other value, including 无 itself, clears the tab through the page script and
                // forces the selector back to 无.
                HtmlHelp.setValue(htmlEndInfo.selecter, "无", "value");
                this.webEndInfo.Document.InvokeScript("setNone");
            }
        }
        #endregion

        #region 到站确认（无需修改金额）
        /// <summary>
        /// 到站确认
        /// </summary>
        private void tdVeryEnter_Click(object sender, HtmlElementEventArgs e)
        {
            // Arrival confirmation is open only to the destination branch as decided by IniData on
            // the last bind.
            if (!isDesBranch)
            {
                MessageBox.Show("目的网点才能进行此操作", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            DialogResult confirmed = MessageBox.Show("确认要进行到货确认吗？", "确认信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (confirmed == DialogResult.Cancel)
            {
                return;
            }
            // Signed, lost or terminated bills cannot be confirmed. This check runs after the user
            // has answered the confirmation dialog, so the dialog still appears first.
            if (mm_consignmengBill4D.State == ConsignmentBillStates.已签收 ||
                mm_consignmengBill4D.State == ConsignmentBillStates.已丢失 ||
                mm_consignmengBill4D.State == ConsignmentBillStates.已终止)
            {
                MessageBox.Show("此托运单的状态无法进行到货确认操作", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            //如果来源于非目的网点 不允许修改 增加提示
            if (!string.IsNullOrWhiteSpace(mm_consignmengBill4D.UploadTo) && mm_consignmengBill4D.UploadTo != CenterAddress.TraceAddress)
            {
                MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmWaybillList_DownLoadFromCannotConsignee);
                return;
            }
            // A second click while worker 6 is still running is ignored without any message.
            if (!wdBackgroundWorker6.IsBusy)
            {
                wdBackgroundWorker6.RunWorkerAsync();
            }
        }
        #endregion

        #region 获取可以修改 中转页签的行政区域
        /// <summary>
        /// Builds the list of branches along the bill's route. Example: start branch A and legs A→B
        /// (arrived), B→C (arrived) and C→D (no arrival time) give [A, B, C]; a repeated B is not
        /// added twice. A null path list from the service leaves just the start branch.
        /// </summary>
        private List<BranchInfo> GetPathBranchInfo(ConsignmentBill4D bill4d)
        {
            List<BranchInfo> baranchInfos = new List<BranchInfo>();
            BranchInfo branchStart = new BranchInfo();
            branchStart.ID = bill4d.ParentBranchInfoIDStart;
            branchStart.Name = bill4d.ParentBranchInfoNameStart;
            baranchInfos.Add(branchStart);
            IConsignmentBillsChargeOffBll proxy = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
            List<ConsignmentBillPathBranh> paths = proxy.GetPathBranhs(bill4d.SN, bill4d.CorporationID);
            if (paths != null)
            {
                foreach (var item in paths)
                {
                    // Only legs with an arrival time count; a leg still on the road adds nothing
                    // to the list.
                    if (item.StowageBill.ArriveTime.HasValue)
                    {
                        bool b = true;
                        // Linear duplicate check by ID, so the first name seen for an ID is the
                        // one kept; the start branch is already in the list and can never be added
                        // again.
                        for (int i = 0; i < baranchInfos.Count; i++)
                        {
                            if (baranchInfos[i].ID.Equals(item.StowageBill.EndBranchID))
                            {
                                b = false;
                                break;
                            }
                        }
                        if (b)
                        {
                            BranchInfo bi = new BranchInfo();
                            bi.ID = item.StowageBill.EndBranchID;
                            bi.Name = item.StowageBill.EndBranchName;
                            baranchInfos.Add(bi);
                        }
                    }
                }
            }

            return baranchInfos;
        }
        #endregion

        #region 获取对应车牌的车辆信息
        /// <summary>
        /// 送货页签onfocus时间 弹窗车辆列表，并返回车辆信息
        /// </summary>
        private void CarCard_Focus(object sender, EventArgs e)
        {
            // Each focus event fetches the full car list of the user's company from the service
            // again; nothing is cached between focus events.
            IList<CarInfo> infos = WCFServiceProxies.Build<ICarinfosBll>().GetCarInfosByCorporationID(AppContext.User.CorporationID);
            createCarinfosTable(infos);
        }
        private void CarCard_Focus2(object sender, EventArgs e)
        {
            IList<CarInfo> infos = WCFServiceProxies.Build<ICarinfosBll>().GetCarInfosByCorporationID(AppContext.User.CorporationID);
            createCarinfosTable2(infos);
        }
        /// <summary>
        /// 组装成list
        /// </summary>
        /// <param name="list"></param>
        private void createCarinfosTable(IList<CarInfo> list)
        {
            // Columns are mapped by property name: each tableEnt names a CarInfo property in
            // HeadName, its column header in HeadText and an element id in tdId, here the delivery
            // tab's car, driver and phone fields and txtIDCard.
            DataTable dt = CollectionHelper.GetDateTable(list.ToList<CarInfo>());
            List<tableEnt> tables = new List<tableEnt>();
            tables.Add(new tableEnt { HeadName = "CarCode", HeadText = "车牌号", tdId = "txtSonghuoCar" });
            tables.Add(new tableEnt { HeadName = "DriverName", HeadText = "驾驶员", tdId = "txtSonghuoDriver" });
            tables.Add(new tableEnt { HeadName = "PhoneWithCar", HeadText = "联系电话", tdId = "txtSonghuoPhone" });
            tables.Add(new tableEnt { HeadName = "DriverIDCard", HeadText = "身份证号", tdId = "txtIDCard" });
            // Hands the generated table HTML to the page script together with the car field's id;
            // the size and flag arguments are passed straight to HtmlDataGridViewShow.showTable.
            webEndInfo.Document.InvokeScript("showTabContent", new object[] { "txtSonghuoCar", HtmlDataGridViewShow.showTable(dt, tables, 300, 100, true) });
        }
        /// <summary>
        /// 组装成list
        /// </summary>
        /// <param name="list"></param>
        private void createCarinfosTable2(IList<CarInfo> list)
        {
            // Same table as createCarinfosTable, aimed at the transit tab's car, driver and phone
            // fields; the ID-card column still names txtIDCard.
            DataTable dt = CollectionHelper.GetDateTable(list.ToList<CarInfo>());
            List<tableEnt> tables = new List<tableEnt>();
            tables.Add(new tableEnt { HeadName = "CarCode", HeadText = "车牌号", tdId = "txtZhongzhuanCarNo" });
            tables.Add(new tableEnt { HeadName = "DriverName", HeadText = "驾驶员", tdId = "txtZhongzhuanDriver" });
            tables.Add(new tableEnt { HeadName = "PhoneWithCar", HeadText = "联系电话", tdId = "txtZhongzhuanPhone" });
            tables.Add(new tableEnt { HeadName = "DriverIDCard", HeadText = "身份证号", tdId = "txtIDCard" });
            webEndInfo.Document.InvokeScript("showTabContent", new object[] { "txtZhongzhuanCarNo", HtmlDataGridViewShow.showTable(dt, tables, 300, 100, true) });
        }
        #endregion

        #region 运输单到站确认
        private void tdTransportReTime_Click(object sender, HtmlElementEventArgs e)
        {
            if (!isDesBranch)
            {
                MessageBox.Show("目的网点才能进行此操作", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The cell's own label decides the direction: IniData labels it 确认 when
            // TransportReTime is empty and 取消确认 once it is set. Confirming asks for a date first;
            // cancelling goes straight to worker 3 with IsConfig false and no date.
            if (HtmlHelp.getValue(htmlEndInfo.tdTransportReTime, "value") == "确认")//确认按钮
            {
                FrmEndInfoDateTime fdt = new FrmEndInfoDateTime("运输单到站确认");
                fdt.OnDateTimePicked += new DateTimePickedEventHandler(this.frmDT_OnDateTimePicked);
                // Only the OnDateTimePicked callback starts worker 3, so closing the dialog
                // without picking a date leaves the bill unchanged.
                fdt.ShowDialog();
            }
            else//取消确认
            {
                // Worker 3 is started here without a busy check; the flag text routes the request
                // to the arrival-time service call.
                wdBackgroundWorker3.RunWorkerAsync(new ConsignmengBill4DAndBool { cbill4D = mm_consignmengBill4D, IsConfig = false, flag = "运输单到站确认" });
            }
        }
        #endregion

        #region 运输单返回确认
        /// <summary>
        /// 运输单返回确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tdTransportTakeTime_Click(object sender, HtmlElementEventArgs e)
        {
            if (!isDesBranch)
            {
                MessageBox.Show("目的网点才能进行此操作", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Same pattern as the arrival cell, for the return time: label 确认 opens the date
            // dialog, any other label cancels through worker 3 with the return flag.
            if (HtmlHelp.getValue(htmlEndInfo.tdTransportTakeTime, "value") == "确认")//确认按钮
            {
                FrmEndInfoDateTime fdt = new FrmEndInfoDateTime("运输单返回确认");
                fdt.OnDateTimePicked += new DateTimePickedEventHandler(this.frmDT_OnDateTimePicked);
                fdt.ShowDialog();
            }
            else//取消确认
            {
                wdBackgroundWorker3.RunWorkerAsync(new ConsignmengBill4DAndBool { cbill4D = mm_consignmengBill4D, IsConfig = false, flag = "运输单返回确认" });
            }
        }
        /// <summary>
        /// 页面获取数据
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="type"></param>
        private void frmDT_OnDateTimePicked(DateTime dt, string type)
        {
            // Forwards the picked date with IsConfig true; type becomes the worker 3 flag and
            // chooses between the arrival and return calls.
            wdBackgroundWorker3.RunWorkerAsync(new ConsignmengBill4DAndBool { cbill4D = mm_consignmengBill4D, IsConfig = true, flag = type, dateTime = dt });
        }
        #endregion

        #region 核销-点击事件
        private void btVerification_Click(object sender, HtmlElementEventArgs e)
        {
            // Clicks that arrive before the first bind has loaded a bill are ignored.
            if (mm_consignmengBill4D == null)
            {
                return;
            }
            if (!isDesBranch)
            {
                MessageBox.Show("目的网点才能进行此操作", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The clicked element's id selects which amount is charged off here and, later in
            // worker 2, which charge-off service method is called.
            HtmlElement he = sender as HtmlElement;
            decimal check = 0;
            string check_name = "";
            // For fees typed on the page an empty field is written back as 0; that amount then
            // fails the greater-than-zero check below, so a blank fee can never be charged off.
            switch (he.Id)
            {
                case "btCashOutDeliveryTime":
                    string txtCashOutDeliveryFeeValue = HtmlHelp.getValue(htmlEndInfo.txtCashOutDeliveryFee, "value");
                    if (string.IsNullOrWhiteSpace(txtCashOutDeliveryFeeValue))
                    {
                        txtCashOutDeliveryFeeValue = "0";
                        HtmlHelp.setValue(htmlEndInfo.txtCashOutDeliveryFee, "0", "value");
                    }
                    // This case parses the text as an integer before converting it to decimal
                    // below, while the other typed fees parse as decimal throughout.
                    if (!StringExtensions.IsNumeric(txtCashOutDeliveryFeeValue) || int.Parse(txtCashOutDeliveryFeeValue) < 0 || int.Parse(txtCashOutDeliveryFeeValue) > int.MaxValue)
                    {
                        string txt = "格式不正确,派送费必须为大于等于0,小于 " + decimal.MaxValue + " 的合法整数";
                        System.Windows.Forms.MessageBox.Show(txt, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    check = decimal.Parse(txtCashOutDeliveryFeeValue);
                    check_name = "现付派送费";
                    break;
                case "tdDeliveryTime":
                    string txtDeliveryFeeValue = HtmlHelp.getValue(htmlEndInfo.txtDeliveryFee, "value");
                    if (string.IsNullOrWhiteSpace(txtDeliveryFeeValue))
                    {
                        txtDeliveryFeeValue = "0";
                        HtmlHelp.setValue(htmlEndInfo.txtDeliveryFee, "0", "value");
                    }
                    decimal trytoDecimal;
                    // TryParse rejects non-numeric text before the later Parse calls run, so those
                    // calls only see text that parses.
                    if (!decimal.TryParse(txtDeliveryFeeValue, out trytoDecimal) || decimal.Parse(txtDeliveryFeeValue) < 0 || decimal.Parse(txtDeliveryFeeValue) > decimal.MaxValue)
                    {
                        string txt = "格式不正确,现付派送费必须为大于等于0,小于 " + decimal.MaxValue + " 的合法整数";
                        System.Windows.Forms.MessageBox.Show(txt, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    check = decimal.Parse(txtDeliveryFeeValue);
                    check_name = "派送费";
                    break;
                case "tdDeliveryReceiptTime":
                    string txtDeliveryReceiptFeeValue = HtmlHelp.getValue(htmlEndInfo.txtDeliveryReceiptFee, "value");
                    if (string.IsNullOrWhiteSpace(txtDeliveryReceiptFeeValue))
                    {
                        txtDeliveryReceiptFeeValue = "0";
                        HtmlHelp.setValue(htmlEndInfo.txtDeliveryReceiptFee, "0", "value");
                    }
                    if (!StringExtensions.IsNumeric(txtDeliveryReceiptFeeValue) || decimal.Parse(txtDeliveryReceiptFeeValue) < 0 || decimal.Parse(txtDeliveryReceiptFeeValue) > decimal.MaxValue)
                    {
                        string txt = "格式不正确,回付派送费必须为大于等于0,小于 " + decimal.MaxValue + " 的合法整数";
                        System.Windows.Forms.MessageBox.Show(txt, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    check = decimal.Parse(txtDeliveryReceiptFeeValue);
                    check_name = "回付派送费";
                    break;
                case "tdReachFeeTime":
                    // The arrival-payment and collection amounts come from the loaded bill rather
                    // than the page, since IniData shows both fields read-only.
                    check = mm_consignmengBill4D.DeliveryPayment;
                    check_name = "到付费";
                    break;
                case "tdCareOfChargesInTime":
                    check = mm_consignmengBill4D.CareOfCharges;
                    check_name = "代收贷款";
                    break;
                case "tdStoreFeeTime":
                    string txtStoreFeeValue = HtmlHelp.getValue(htmlEndInfo.txtStoreFee, "value");
                    if (string.IsNullOrWhiteSpace(txtStoreFeeValue))
                    {
                        txtStoreFeeValue = "0";
                        HtmlHelp.setValue(htmlEndInfo.txtStoreFee, "0", "value");
                    }
                    if (!StringExtensions.IsNumeric(txtStoreFeeValue) || decimal.Parse(txtStoreFeeValue) < 0 || decimal.Parse(txtStoreFeeValue) > decimal.MaxValue)
                    {
                        string txt = "格式不正确,进仓费必须为大于等于0,小于 " + decimal.MaxValue + " 的合法整数";
                        System.Windows.Forms.MessageBox.Show(txt, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    check = decimal.Parse(txtStoreFeeValue);
                    check_name = "进仓费";
                    break;
            }
            // Example: a store fee of 0, or a field left empty and turned into 0, reaches here as
            // 0 and is rejected before any dialog opens.
            if (check <= 0)
            {
                System.Windows.Forms.MessageBox.Show("核销金额不大于0，无法核销", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            IConsignmentBillsChargeOffBll proxy = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
            VerificationCondition vc = new VerificationCondition();
            vc.SN = mm_consignmengBill4D.SN;
            // Both the branch and the cobranch pairs are filled with the bill's end branch, and no
            // stowage bill is linked (Guid.Empty).
            vc.ParentBranchInfoID = mm_consignmengBill4D.ParentBranchInfoIDEnd;
            vc.ParentBranchInfoName = mm_consignmengBill4D.ParentBranchInfoNameEnd;
            vc.ParentCobranchInfoID = mm_consignmengBill4D.ParentBranchInfoIDEnd;
            vc.ParentCobranchInfoName = mm_consignmengBill4D.ParentBranchInfoNameEnd;
            vc.Corp = AppContext.User.CorporationID;
            vc.Fee = check;
            vc.ShipperContactCorp = mm_consignmengBill4D.ShipperContactCorp;
            vc.ConsignmentBillID = mm_consignmengBill4D.ID;
            vc.StowageBillID = Guid.Empty;
            // Records who performs the charge-off and when, using AppContext.CurrentTime and the
            // logged-in user's company, id and names.
            ObjectOwner userInfo = new ObjectOwner();
            userInfo.AddTime = AppContext.CurrentTime;
            userInfo.CorporationID = AppContext.User.CorporationID;
            userInfo.DelFlag = DelFlags.Normal;
            userInfo.UserID = AppContext.User.ID;
            userInfo.RealName = AppContext.User.EmployeeName;
            userInfo.UserName = AppContext.User.U_UserName;    //用户名
            vc.UserInfo = userInfo;
            VerificationConditionAndElemntId vced = new VerificationConditionAndElemntId
            {
                VerificationCondition = vc,
                ElemntId = he.Id
            };
            // The label IniData put on the cell decides the direction: 核销 opens the date dialog
            // and sends state 未核销, any other label asks for confirmation and sends 已核销 at once.
            // The state sent is the one before the action, and worker 2 turns it into the success
            // message to show.
            string HXvalue = HtmlHelp.getValue(he, "value");
            if (HXvalue == "核销")
            {
                vced.VerificationCondition.Unreconciliated = CostConfirmStates.未核销;
                // Nothing is sent if the dialog closes without raising hx.
                FrmVerificationDateTime fvdt = new FrmVerificationDateTime(vced, check_name);
                fvdt.hx += new HXDateTimePickedEventHandler(fvdt_hx);
                fvdt.ShowDialog();
            }
            else
            {
                DialogResult result = MessageBox.Show("确定要反核销吗？", "确认信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {
                    vced.VerificationCondition.Unreconciliated = CostConfirmStates.已核销;
                    fvdt_hx(vced);
                }
            }
        }
        /// <summary>
        /// 线程运行
        /// </summary>
        /// <param name="vced"></param>
        private void fvdt_hx(VerificationConditionAndElemntId vced)
        {
            // Both the dialog callback and the direct reversal path go through here into worker 2,
            // which refuses with a busy message while a charge-off is still running.
            VerificationData(vced);
        }
        #endregion

        #region 录入公共方法
        /// <summary>
        /// 设置控件录入状态
        /// </summary>
        /// <param name="enabled"></param>
        public void IniControls(bool enabled)
        {
            // enabled true is view mode: only 录入 is on. false is edit mode: save, cancel, the
            // password button and the end-branch remark open and 录入 turns off. It uses
            // htmlEndInfo, so it cannot run before the page has loaded.
            this.btnEdit.Enabled = enabled;
            this.btnSave.Enabled = !enabled;
            this.btnAnnul.Enabled = !enabled;
            this.btnPutInPass.Enabled = !enabled;
            htmlEndInfo.txtRemartAll.Enabled = !enabled;
        }
        /// <summary>
        /// 页面初始化，绑定数据
        /// </summary>
        private void IniData()
        {
            // Resets the page before filling it, because BindData runs again on the same page
            // after saves, charge-offs, arrival confirmation and lookups: the clear script runs,
            // the selector goes back to none and the in-store box is unticked.
            webEndInfo.Document.InvokeScript("funClear");
            HtmlHelp.setValue(htmlEndInfo.selecter.All["none"], "selected", "selected");
            webEndInfo.Document.InvokeScript("setNone");
            webEndInfo.Document.InvokeScript("jincangCheckedFalse");
            webEndInfo.Document.InvokeScript("updateJincangCheckbox");
            HtmlHelp.setValue(htmlEndInfo.txtStartTime, "", "innerText");
            HtmlHelp.setValue(htmlEndInfo.txtArriveTime, "", "innerText");
            HtmlHelp.setValue(htmlEndInfo.txtCarCode, "", "innerText");
            HtmlHelp.setValue(htmlEndInfo.txtCarCode, "", "innerText");
            HtmlHelp.setValue(htmlEndInfo.txtDriverName, "", "innerText");
            HtmlHelp.setValue(htmlEndInfo.txtDriverTel, "", "innerText");
            // Every bind starts in view mode, whatever mode the user was in before.
            IniControls(true);
            // With no bill loaded, only lookup, the number box, close and print stay usable, so
            // another bill can still be searched.
            if (mm_consignmengBill4D == null)
            {
                SetControlAllControlEnable(this, false);
                this.btnClose.Enabled = true;
                this.txtWayCode.Enabled = true;
                this.btnLookUp.Enabled = true;
                this.btnPrint.Enabled = true;
                return;
            }
            // Resale bills are view-only: every action cell and button except lookup and close is
            // turned off and an error is shown; the rest of the page is left unfilled.
            if (mm_consignmengBill4D.IsSell == ConsignmentBillIsSell.转卖单据)
            {
                SetControlAllControlEnable(this, false);
                this.btnClose.Enabled = true;
                this.txtWayCode.Enabled = true;
                this.btnLookUp.Enabled = true;
                htmlEndInfo.tdReachFeeTime.Enabled = false;
                htmlEndInfo.tdTransportReTime.Enabled = false;
                htmlEndInfo.tdTransportTakeTime.Enabled = false;
                htmlEndInfo.tdStoreFeeTime.Enabled = false;
                htmlEndInfo.tdDeliveryTime.Enabled = false;
                htmlEndInfo.tdCareOfChargesInTime.Enabled = false;
                htmlEndInfo.tdVeryEnter.Enabled = false;
                this.btnEdit.Enabled = false;
                this.btnSave.Enabled = false;
                htmlEndInfo.txtRemartAll.Enabled = false;
                System.Windows.Forms.MessageBox.Show("此托运单为转运单据，无法进行录入", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // For a signed bill 录入 stays on only while something can still be entered: an in-store
            // time or store-fee charge-off is missing, or, for transit, the delivery fee has not
            // been charged off.
            if (mm_consignmengBill4D.State == ConsignmentBillStates.已签收)
            {
                this.btnEdit.Enabled = false;
                if (!mm_off.InStoreTime.HasValue || !mm_off.StoreFeeCOT.HasValue || !mm_off.InStoreTime.HasValue)
                {
                    this.btnEdit.Enabled = true;
                }
                if (mm_consignmengBill4D.Stowaged == ConsignmentBillStowageds.中转)
                {
                    if (!mm_consignmengBill4D.DeliveryFeeChargeOff.HasValue)
                    {
                        this.btnEdit.Enabled = true;
                    }
                }
            }
            #region 检查用户权限
            // Decides isDesBranch: users without a parent branch count as the destination;
            // otherwise the user's parent branch must equal the bill's end branch. Example: user
            // branch X and end branch Y give false, and the arrival, transport and charge-off
            // handlers then answer 目的网点才能进行此操作.
            bool handle_is_Enabled = false;
            if (AppContext.User.ParentBranchID != null)
            {
                if (AppContext.User.ParentBranchID.Value != mm_consignmengBill4D.ParentBranchInfoIDEnd)
                {
                    handle_is_Enabled = false;
                    isDesBranch = false;
                }
                else
                {
                    handle_is_Enabled = true;
                    isDesBranch = true;
                }
            }
            else
            {
                handle_is_Enabled = true;
                isDesBranch = true;
            }
            // Only ever enables; a false result leaves the cells as they are, and each cell
            // handler checks isDesBranch again itself.
            if (handle_is_Enabled)
            {
                this.htmlEndInfo.tdReachFeeTime.Enabled = true;
                this.htmlEndInfo.tdTransportReTime.Enabled = true;
                this.htmlEndInfo.tdTransportTakeTime.Enabled = true;
                this.htmlEndInfo.tdStoreFeeTime.Enabled = true;
                this.htmlEndInfo.tdDeliveryTime.Enabled = true;
                this.htmlEndInfo.tdCareOfChargesInTime.Enabled = true;
                this.htmlEndInfo.tdVeryEnter.Enabled = true;
            }
            #endregion
            txtStartStationRemark.Text = mm_consignmengBill4D.StratBranchRemark;

            #region 绑定页面派送类型数据

            // A bill that already has a delivery type shows it locked: the option is selected, the
            // tab built, the selector disabled and the existing record loaded from the service.
            // Because Stowaged equals the chosen type, setSelecter raises no permission error
            // here.
            switch (mm_consignmengBill4D.Stowaged)
            {
                case ConsignmentBillStowageds.自提:
                    HtmlHelp.setValue(htmlEndInfo.selecter.All["ziti"], "selected", "selected");
                    setSelecter("自提");
                    htmlEndInfo.selecter.Enabled = false;
                    // The loaded record is kept in the field so btnSave_Click can update it and
                    // isChanged can compare against it; a null result means btnSave_Click will
                    // build a new record instead.
                    delivery = WCFServiceProxies.Build<IDeliveryBll>().GetDeliveryByID2(mm_consignmengBill4D.SN, mm_consignmengBill4D.CorporationID);
                    if (delivery != null)
                    {
                        htmlEndInfo.txtZitiNumber.InnerText = delivery.BillofLading;
                        HtmlHelp.setValue(htmlEndInfo.txtZitiDate, delivery.Time.Value.ToString("yyyy-MM-dd"), "value");
                        HtmlHelp.setValue(htmlEndInfo.txtZitiName, delivery.Deliveryman, "value");
                        HtmlHelp.setValue(htmlEndInfo.txtZitiOutBoundDate, delivery.Thelibrarytime == null ? "" : delivery.Thelibrarytime.Value.ToString("yyyy-MM-dd"), "value");
                        HtmlHelp.setValue(htmlEndInfo.txtZitiPhone, delivery.Phone, "value");
                        HtmlHelp.setValue(htmlEndInfo.txtZitiRemark, delivery.Remarks, "value");
                        HtmlHelp.setValue(htmlEndInfo.txtZitiIDNumber, delivery.IDnumber, "value");
                    }
                    // All detail fields start read-only; btnEdit_Click opens them later according
                    // to the bill's state and the user's permissions.
                    htmlEndInfo.txtZitiDate.Enabled = false;
                    htmlEndInfo.txtZitiName.Enabled = false;
                    htmlEndInfo.txtZitiPhone.Enabled = false;
                    htmlEndInfo.txtZitiRemark.Enabled = false;
                    htmlEndInfo.txtZitiIDNumber.Enabled = false;
                    htmlEndInfo.txtZitiOutBoundDate.Enabled = false;
                    //已签收订单不允许修改配载信息{两个时间字段}
                    if (mm_consignmengBill4D.State == ConsignmentBillStates.已签收)
                    {
                        htmlEndInfo.txtZitiDate.Enabled = htmlEndInfo.txtZitiOutBoundDate.Enabled = false;
                    }
                    break;
                case ConsignmentBillStowageds.中转:
                    HtmlHelp.setValue(htmlEndInfo.selecter.All["zhongzhuan"], "selected", "selected");
                    setSelecter("中转");
                    htmlEndInfo.selecter.Enabled = false;
                    transit = WCFServiceProxies.Build<ITransitBll>().GetTransitByID2(mm_consignmengBill4D.SN, mm_consignmengBill4D.CorporationID);
                    if (transit != null)
                    {
                        HtmlHelp.setValue(htmlEndInfo.txtZhongzhuanCarNo, transit.CarNo, "value");
                        HtmlHelp.setValue(htmlEndInfo.txtZhongzhuanDate, transit.Time == null ? "" : transit.Time.Value.ToString("yyyy-MM-dd"), "value");
                        HtmlHelp.setValue(htmlEndInfo.txtZhongzhuanDesPhone, transit.Phone2, "value");
                        HtmlHelp.setValue(htmlEndInfo.txtZhongzhuanDriver, transit.Driver, "value");
                        // Fees are shown without decimals using format f0, and a missing fee shows
                        // as 0.
                        HtmlHelp.setValue(htmlEndInfo.txtZhongzhuanFee, transit.Fee == null ? "0" : transit.Fee.Value.ToString("f0"), "value");
                        htmlEndInfo.txtZhongzhuanNumber.InnerText = transit.TransitID;
                        HtmlHelp.setValue(htmlEndInfo.txtZhongzhuanOutBoundDate, transit.ThelibraryTime == null ? "" : transit.ThelibraryTime.Value.ToString("yyyy-MM-dd"), "value");
                        HtmlHelp.setValue(htmlEndInfo.txtZhongzhuanPhone, transit.Phone, "value");
                        HtmlHelp.setValue(htmlEndInfo.txtZhongzhuanRemark, transit.Remarks, "value");
                        HtmlHelp.setValue(htmlEndInfo.txtZhongzhuanSide, transit.Transitside, "value");
                    }
                    htmlEndInfo.txtZhongzhuanCarNo.Enabled = false;
                    htmlEndInfo.txtZhongzhuanDate.Enabled = false;
                    htmlEndInfo.txtZhongzhuanDesPhone.Enabled = false;
                    htmlEndInfo.txtZhongzhuanDriver.Enabled = false;
                    htmlEndInfo.txtZhongzhuanFee.Enabled = false;
                    htmlEndInfo.txtZhongzhuanPhone.Enabled = false;
                    htmlEndInfo.txtZhongzhuanRemark.Enabled = false;
                    htmlEndInfo.txtZhongzhuanSide.Enabled = false;
                    htmlEndInfo.txtZhongzhuanOutBoundDate.Enabled = false;
                    if (mm_consignmengBill4D.State == ConsignmentBillStates.已签收)
                    {
                        htmlEndInfo.txtZhongzhuanDate.Enabled = htmlEndInfo.txtZhongzhuanOutBoundDate.Enabled = false;
                    }

                    break;
                case ConsignmentBillStowageds.送货:
                    HtmlHelp.setValue(htmlEndInfo.selecter.All["songhuo"], "selected", "selected");
                    setSelecter("送货");
                    htmlEndInfo.selecter.Enabled = false;
                    sendgoods = WCFServiceProxies.Build<ISendgoodsBll>().GetSendgoodsByID2(mm_consignmengBill4D.SN, mm_consignmengBill4D.CorporationID);
                    if (sendgoods != null)
                    {
                        HtmlHelp.setValue(htmlEndInfo.txtSonghuoCar, sendgoods.Licenseplate, "value");
                        HtmlHelp.setValue(htmlEndInfo.txtSonghuoConfirmDate, sendgoods.SignTime == null ? "" : sendgoods.SignTime.Value.ToString("yyyy-MM-dd"), "value");
                        HtmlHelp.setValue(htmlEndInfo.txtSonghuoDate, sendgoods.Time == null ? "" : sendgoods.Time.Value.ToString("yyyy-MM-dd"), "value");
                        HtmlHelp.setValue(htmlEndInfo.txtSonghuoDriver, sendgoods.Pilot, "value");
                        HtmlHelp.setValue(htmlEndInfo.txtSonghuoName, sendgoods.SignPeople, "value");
                        htmlEndInfo.txtSonghuoNumber.InnerText = sendgoods.SendgoodsID;
                        HtmlHelp.setValue(htmlEndInfo.txtSonghuoOutBoundDate, sendgoods.ThelibraryTime == null ? "" : sendgoods.ThelibraryTime.Value.ToString("yyyy-MM-dd"), "value");
                        HtmlHelp.setValue(htmlEndInfo.txtSonghuoPhone, sendgoods.Mobile, "value");
                        HtmlHelp.setValue(htmlEndInfo.txtSonghuoRemark, sendgoods.Remarks, "value");
                        HtmlHelp.setValue(htmlEndInfo.txtSonghuoFee, sendgoods.Fee == null ? "0" : sendgoods.Fee.Value.ToString("f0"), "value");
                    }
                    htmlEndInfo.txtSonghuoCar.Enabled = false;
                    htmlEndInfo.txtSonghuoConfirmDate.Enabled = false;
                    htmlEndInfo.txtSonghuoDate.Enabled = false;
                    htmlEndInfo.txtSonghuoDriver.Enabled = false;
                    htmlEndInfo.txtSonghuoName.Enabled = false;
                    htmlEndInfo.txtSonghuoPhone.Enabled = false;
                    htmlEndInfo.txtSonghuoRemark.Enabled = false;
                    htmlEndInfo.txtSonghuoOutBoundDate.Enabled = false;
                    htmlEndInfo.txtSonghuoFee.Enabled = false;
                    if (mm_consignmengBill4D.State == ConsignmentBillStates.已签收)
                    {
                        htmlEndInfo.txtSonghuoDate.Enabled = htmlEndInfo.txtSonghuoOutBoundDate.Enabled = false;
                    }

                    break;
            }

            #endregion
            //jincang
            htmlEndInfo.selecter.Enabled = false;
            // The selector and the in-store checkbox are locked in view mode whatever the delivery
            // type.
            htmlEndInfo.jincang.Enabled = false;
            // With an in-store time on record, the box is ticked through the page script first,
            // then SetJincangInfo refreshes the wrapper so the date, fee and remark fields shown
            // by the script can be filled and locked.
            if (mm_off.InStoreTime != null)
            {
                webEndInfo.Document.InvokeScript("jincangCheckedTrue");
                webEndInfo.Document.InvokeScript("updateJincangCheckbox");
                htmlEndInfo.SetJincangInfo();
                HtmlHelp.setValue(htmlEndInfo.txtJincangDate, mm_off.InStoreTime == null ? "" : mm_off.InStoreTime.Value.ToString("yyyy-MM-dd"), "value");
                HtmlHelp.setValue(htmlEndInfo.txtJincangFee, mm_off.StoreFee.ToString("f0"), "value");
                HtmlHelp.setValue(htmlEndInfo.txtJincangRemark, mm_off.InStoreRemark, "value");
                htmlEndInfo.txtJincangDate.Enabled = false;
                htmlEndInfo.txtJincangFee.Enabled = false;
                htmlEndInfo.txtJincangRemark.Enabled = false;
            }
            // Departure, arrival, car and driver come from the last stowage bill; the arrival date
            // is then replaced by mm_stowBillMaxDate whenever that has a value.
            if (mm_LastArratstowageBill != null)
            {
                htmlEndInfo.txtStartTime.InnerText = mm_LastArratstowageBill.StartTime.ToString("yyyy-MM-dd");
                htmlEndInfo.txtArriveTime.InnerText = mm_LastArratstowageBill.ArriveTime == null ? "" : mm_LastArratstowageBill.ArriveTime.Value.ToString("yyyy-MM-dd");
                htmlEndInfo.txtCarCode.InnerText = mm_LastArratstowageBill.PlateNumber;
                htmlEndInfo.txtShipperName.InnerText = mm_LastArratstowageBill.ShipperName;
                htmlEndInfo.txtDriverName.InnerText = mm_LastArratstowageBill.DriverName;
                htmlEndInfo.txtDriverTel.InnerText = mm_LastArratstowageBill.CarPhone;
            }
            //专卖委派段取配载单邻段最大到达时间
            if (mm_stowBillMaxDate.HasValue)
            {
                htmlEndInfo.txtArriveTime.InnerText = mm_stowBillMaxDate.Value.ToString("yyyy-MM-dd");
            }
            if (mm_consignmengBill4D.ComleteTime == null)
            {
                HtmlHelp.setValue(htmlEndInfo.txtComleteTime, "", "value");
            }
            else
            {
                HtmlHelp.setValue(htmlEndInfo.txtComleteTime, mm_consignmengBill4D.ComleteTime.Value.ToString("yyyy-MM-dd"), "value");
            }
            lblWayCode.Text = mm_consignmengBill4D.SN;
            // The delivery fee is written here and again further down with the same f0 format.
            HtmlHelp.setValue(htmlEndInfo.txtDeliveryFee, mm_consignmengBill4D.DeliveryFee.ToString("f0"), "value");
            HtmlHelp.setValue(htmlEndInfo.txtReachFee, mm_consignmengBill4D.DeliveryPayment.ToString("0"), "value");
            htmlEndInfo.txtReachFee.Enabled = false;

            // Each charge-off pair follows one rule: no charge-off date gives label 核销 and needs
            // the charge-off permission; a date is shown with label 反核销 and needs the reverse
            // permission; without the permission the cell is disabled. btVerification_Click reads
            // these labels to pick the direction.
            if (mm_consignmengBill4D.DeliveryPaymentChargeOff == null)
            {
                HtmlHelp.setValue(htmlEndInfo.txtReachFeeTime, "", "value");
                HtmlHelp.setValue(htmlEndInfo.tdReachFeeTime, "核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationVerification)
                {
                    htmlEndInfo.tdReachFeeTime.Enabled = false;
                }
            }
            else
            {
                HtmlHelp.setValue(htmlEndInfo.txtReachFeeTime, mm_consignmengBill4D.DeliveryPaymentChargeOff.Value.ToString("yyyy-MM-dd"), "value");
                HtmlHelp.setValue(htmlEndInfo.tdReachFeeTime, "反核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                {
                    htmlEndInfo.tdReachFeeTime.Enabled = false;
                }
            }
            htmlEndInfo.txtReceiptMailCount.InnerText = mm_consignmengBill4D.ReceiptMailCount.ToString();
            htmlEndInfo.txtReceiptMoneyPageCount.InnerText = mm_consignmengBill4D.ReceiptCount.ToString();
            // Transport cells follow the same idea: label 确认 with no date, or the date with 取消确认.
            // The transport click handlers and worker 3's completion read this label to choose and
            // display the direction.
            if (mm_consignmengBill4D.TransportReTime == null)
            {
                HtmlHelp.setValue(htmlEndInfo.txtTransportReTime, "", "value");
                HtmlHelp.setValue(htmlEndInfo.tdTransportReTime, "确认", "value");
            }
            else
            {
                HtmlHelp.setValue(htmlEndInfo.txtTransportReTime, mm_consignmengBill4D.TransportReTime.Value.ToString("yyyy-MM-dd"), "value");
                HtmlHelp.setValue(htmlEndInfo.tdTransportReTime, "取消确认", "value");
            }
            if (mm_consignmengBill4D.TransportTakeTime == null)
            {
                HtmlHelp.setValue(htmlEndInfo.txtTransportTakeTime, "", "value");
                HtmlHelp.setValue(htmlEndInfo.tdTransportTakeTime, "确认", "value");
            }
            else
            {
                HtmlHelp.setValue(htmlEndInfo.txtTransportTakeTime, mm_consignmengBill4D.TransportTakeTime.Value.ToString("yyyy-MM-dd"), "value");
                HtmlHelp.setValue(htmlEndInfo.tdTransportTakeTime, "取消确认", "value");
            }
            HtmlHelp.setValue(htmlEndInfo.txtCareOfChargesInFee, mm_consignmengBill4D.CareOfCharges.ToString("f0"), "value");
            htmlEndInfo.txtCareOfChargesInFee.Enabled = false;
            //代收贷款核销时间
            if (mm_consignmengBill4D.CareOfChargesInChargeOff == null)
            {
                HtmlHelp.setValue(htmlEndInfo.txtCareOfChargesInTime, "", "value");
                HtmlHelp.setValue(htmlEndInfo.tdCareOfChargesInTime, "核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationVerification)
                {
                    htmlEndInfo.tdCareOfChargesInTime.Enabled = false;
                }
            }
            else
            {
                HtmlHelp.setValue(htmlEndInfo.txtCareOfChargesInTime, mm_consignmengBill4D.CareOfChargesInChargeOff.Value.ToString("yyyy-MM-dd"), "value");
                HtmlHelp.setValue(htmlEndInfo.tdCareOfChargesInTime, "反核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                {
                    htmlEndInfo.tdCareOfChargesInTime.Enabled = false;
                }
            }
            //进仓费
            HtmlHelp.setValue(htmlEndInfo.txtStoreFee, mm_off.StoreFee.ToString("0"), "value");
            // The store fee comes from the charge-off record, which is a freshly created empty
            // record when the service returned none, so the field then shows that record's default
            // amount.
            htmlEndInfo.txtStoreFee.Enabled = false;
            // Unlike the other fee cells, the store-fee cell is also switched back on explicitly
            // when the needed permission is present.
            if (mm_off.StoreFeeCOT == null)
            {
                HtmlHelp.setValue(htmlEndInfo.txtStoreFeeTime, "", "value");
                HtmlHelp.setValue(htmlEndInfo.tdStoreFeeTime, "核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationVerification)
                {
                    htmlEndInfo.tdStoreFeeTime.Enabled = false;
                }
                else
                {
                    htmlEndInfo.tdStoreFeeTime.Enabled = true;
                }
            }
            else
            {
                HtmlHelp.setValue(htmlEndInfo.txtStoreFeeTime, mm_off.StoreFeeCOT.Value.ToString("yyyy-MM-dd"), "value");
                HtmlHelp.setValue(htmlEndInfo.tdStoreFeeTime, "反核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                {
                    htmlEndInfo.tdStoreFeeTime.Enabled = false;
                }
                else
                {
                    htmlEndInfo.tdStoreFeeTime.Enabled = true;
                }
            }
            HtmlHelp.setValue(htmlEndInfo.txtDeliveryFee, mm_consignmengBill4D.DeliveryFee.ToString("f0"), "value");
            // The delivery fee stays read-only in both branches; only its date and the cell label
            // differ.
            if (mm_consignmengBill4D.DeliveryFeeChargeOff == null)
            {
                htmlEndInfo.txtDeliveryFee.Enabled = false;
                HtmlHelp.setValue(htmlEndInfo.txtDeliveryTime, "", "value");
                HtmlHelp.setValue(htmlEndInfo.tdDeliveryTime, "核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationVerification)
                {
                    htmlEndInfo.tdDeliveryTime.Enabled = false;
                }
            }
            else
            {
                htmlEndInfo.txtDeliveryFee.Enabled = false;
                HtmlHelp.setValue(htmlEndInfo.txtDeliveryTime, mm_consignmengBill4D.DeliveryFeeChargeOff.Value.ToString("yyyy-MM-dd"), "value");
                HtmlHelp.setValue(htmlEndInfo.tdDeliveryTime, "反核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                {
                    htmlEndInfo.tdDeliveryTime.Enabled = false;
                }
            }
            htmlEndInfo.txtRemartAll.SetAttribute("value", mm_consignmengBill4D.EndBranchRemark);

            #region 如果订单不属于目的网点,则隐藏金额框(由于到达确认按钮属于录入，放开录入确保保存，也隐藏修改相关)
            // Without the waybill edit permission, editing, saving and the arrival and transport
            // cells are all turned off, overriding the branch check above.
            if (!mm_FrmWaybillListbtnEdit)
            {
                this.btnEdit.Enabled = false;
                this.btnSave.Enabled = false;
                htmlEndInfo.tdVeryEnter.Enabled = false;
                htmlEndInfo.tdTransportReTime.Enabled = false;
                htmlEndInfo.tdTransportTakeTime.Enabled = false;
            }
            #endregion
            #region 不填写不显示
            // Rows for amounts of 0 or empty are hidden: sk1 arrival payment, sk2 collection, sk3
            // store fee, sk4 delivery fee. Example: DeliveryPayment 0 is written as "0" above, so
            // sk1 gets display:none.
            if (HtmlHelp.getValue(htmlEndInfo.txtReachFee, "value") == "0" || HtmlHelp.getValue(htmlEndInfo.txtReachFee, "value") == "")
            {
                htmlEndInfo.sk1.Style = "display:none";
            }
            else
            {
                htmlEndInfo.sk1.Style = "";
            }
            if (HtmlHelp.getValue(htmlEndInfo.txtCareOfChargesInFee, "value") == "0" || HtmlHelp.getValue(htmlEndInfo.txtCareOfChargesInFee, "value") == "")
            {
                htmlEndInfo.sk2.Style = "display:none";
            }
            else
            {
                htmlEndInfo.sk2.Style = "s";
            }
            if (HtmlHelp.getValue(htmlEndInfo.txtStoreFee, "value") == "0" || HtmlHelp.getValue(htmlEndInfo.txtStoreFee, "value") == "")
            {
                htmlEndInfo.sk3.Style = "display:none";
            }
            else
            {
                htmlEndInfo.sk3.Style = "";
            }
            if (HtmlHelp.getValue(htmlEndInfo.txtDeliveryFee, "value") == "0" || HtmlHelp.getValue(htmlEndInfo.txtDeliveryFee, "value") == "")
            {
                htmlEndInfo.sk4.Style = "display:none";
            }
            else
            {
                htmlEndInfo.sk4.Style = "";
            }

            #endregion
            //如果订单已删除禁止修改
            if (mm_consignmengBill4D.DelFlag == DelFlags.Del)
            {
                // A deleted bill keeps 录入 on but every charge-off and confirmation cell off;
                // btnEdit_Click then refuses with its own deleted-bill tip.
                this.btnEdit.Enabled = true;
                htmlEndInfo.tdDeliveryTime.Enabled = false;
                htmlEndInfo.tdReachFeeTime.Enabled = false;
                htmlEndInfo.tdStoreFeeTime.Enabled = false;
                htmlEndInfo.tdCareOfChargesInTime.Enabled = false;
                htmlEndInfo.tdTransportReTime.Enabled = false;
                htmlEndInfo.tdTransportTakeTime.Enabled = false;
                htmlEndInfo.tdVeryEnter.Enabled = false;
            }
        }
        /// <summary>
        /// 当某控件不可用时，所有子控件都不可用。(textbox||button)
        /// </summary>
        /// <param name="c">父控件</param>
        /// <param name="enable">true||false</param>
        private void SetControlAllControlEnable(Control c, bool enable)
        {
            // Walks the control tree depth first and switches only controls whose exact runtime
            // type name is Text, ButtonX or Button; every other control keeps its state, but its
            // children are still visited.
            if (c.HasChildren)
            {
                foreach (Control cc in c.Controls)
                {
                    if (cc.GetType().Name == "Text" || cc.GetType().Name == "ButtonX" || cc.GetType().Name == "Button")
                    {
                        cc.Enabled = enable;
                    }
                    SetControlAllControlEnable(cc, enable);
                }
            }
        }
        #endregion

        #region 按钮事件处理
        /// <summary>
        /// 按钮处理事件 录入
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Deleted bills and users outside the destination branch are refused before any
            // control changes.
            if (mm_consignmengBill4D.DelFlag == DelFlags.Del)
            {
                MessageLanguage.ShowTips(LanguageCodes.WatbillChild_StarInfo_Del);
                return;
            }
            if (!isDesBranch)
            {
                MessageBox.Show("目的网点才能进行此操作", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Switches to edit mode first; the steps below then open or lock individual page
            // fields.
            IniControls(false);
            // Signed bills keep the remark and all delivery and outbound dates locked; each
            // element is null-checked because the wrapper may not hold it for the tab currently
            // built.
            if (mm_consignmengBill4D.State == ConsignmentBillStates.已签收)
            {
                htmlEndInfo.txtRemartAll.Enabled = false;
                if (htmlEndInfo.txtZitiDate != null)
                {
                    htmlEndInfo.txtZitiDate.Enabled = false;
                }
                if (htmlEndInfo.txtZitiOutBoundDate != null)
                {
                    htmlEndInfo.txtZitiOutBoundDate.Enabled = false;
                }
                if (htmlEndInfo.txtSonghuoDate != null)
                {
                    htmlEndInfo.txtSonghuoDate.Enabled = false;
                }
                if (htmlEndInfo.txtSonghuoOutBoundDate != null)
                {
                    htmlEndInfo.txtSonghuoOutBoundDate.Enabled = false;
                }
                if (htmlEndInfo.txtZhongzhuanDate != null)
                {
                    htmlEndInfo.txtZhongzhuanDate.Enabled = false;
                }
                if (htmlEndInfo.txtZhongzhuanOutBoundDate != null)
                {
                    htmlEndInfo.txtZhongzhuanOutBoundDate.Enabled = false;
                }

            }
            else {
                switch (mm_consignmengBill4D.Stowaged)
                {
                    // A bill with no delivery type yet may choose one only while its last stowage
                    // bill is in state ReArriving.
                    case ConsignmentBillStowageds.未定义:
                        IStowageBll stowagebll = WCFServiceProxies.Build<IStowageBll>();
                        // The last stowage bill is fetched again here rather than taken from
                        // mm_LastArratstowageBill.
                        StowageBill curstowageBill = stowagebll.GetLastStowageBill(mm_consignmengBill4D.ID, mm_consignmengBill4D.CorporationID);
                        if (curstowageBill.State == StowageBillStates.ReArriving)
                        {
                            htmlEndInfo.selecter.Enabled = true;
                        }
                        else
                        {
                            htmlEndInfo.selecter.Enabled = false;
                        }
                        break;
                    case ConsignmentBillStowageds.自提:
                        htmlEndInfo.selecter.Enabled = false;
                        htmlEndInfo.SetZitiInfo();
                        // With edit permission, an unsigned bill opens its detail fields; the
                        // outbound date opens only when the loaded record exists, has status 提货
                        // and the bill is unsigned.
                        if (mm_ZitiEdit)
                        {
                            if (mm_consignmengBill4D.State != ConsignmentBillStates.已签收)
                            {
                                htmlEndInfo.txtZitiDate.Enabled = true;
                                htmlEndInfo.txtZitiName.Enabled = true;
                                htmlEndInfo.txtZitiPhone.Enabled = true;
                                htmlEndInfo.txtZitiRemark.Enabled = true;
                                htmlEndInfo.txtZitiIDNumber.Enabled = true;
                            }
                            if (delivery != null && delivery.Status == Delivery.ThelibraryStatus.提货 && mm_consignmengBill4D.State != ConsignmentBillStates.已签收)
                            {
                                htmlEndInfo.txtZitiOutBoundDate.Enabled = true;
                            }
                            else
                            {
                                htmlEndInfo.txtZitiOutBoundDate.Enabled = false;
                            }
                        }
                        break;
                    case ConsignmentBillStowageds.中转:
                        htmlEndInfo.selecter.Enabled = false;
                        htmlEndInfo.SetZhongzhuanInfo();
                        if (mm_ZhongzhuanEdit)
                        {
                            if (mm_consignmengBill4D.State != ConsignmentBillStates.已签收)
                            {
                                htmlEndInfo.txtZhongzhuanCarNo.Enabled = true;
                                htmlEndInfo.txtZhongzhuanDate.Enabled = true;
                                htmlEndInfo.txtZhongzhuanDesPhone.Enabled = true;
                                htmlEndInfo.txtZhongzhuanDriver.Enabled = true;
                                htmlEndInfo.txtZhongzhuanPhone.Enabled = true;
                                htmlEndInfo.txtZhongzhuanRemark.Enabled = true;
                                htmlEndInfo.txtZhongzhuanSide.Enabled = true;

                            }
                            // The fee opens only with the amount permission and while the bill's
                            // delivery fee has not been charged off.
                            if (mm_EditMoney)
                            {
                                if (mm_consignmengBill4D.DeliveryFeeChargeOff == null)
                                {
                                    htmlEndInfo.txtZhongzhuanFee.Enabled = true;
                                }
                            }
                            if (transit != null && transit.Status == Transit.ThelibraryStatus.提货 && mm_consignmengBill4D.State != ConsignmentBillStates.已签收)
                            {
                                htmlEndInfo.txtZhongzhuanOutBoundDate.Enabled = true;
                            }
                            else
                            {
                                htmlEndInfo.txtZhongzhuanOutBoundDate.Enabled = false;
                            }
                        }
                        break;
                    case ConsignmentBillStowageds.送货:
                        htmlEndInfo.selecter.Enabled = false;
                        htmlEndInfo.SetSonghuoInfo();
                        if (mm_SonghuoEdit)
                        {
                            if (mm_consignmengBill4D.State != ConsignmentBillStates.已签收)
                            {
                                htmlEndInfo.txtSonghuoCar.Enabled = true;
                                htmlEndInfo.txtSonghuoConfirmDate.Enabled = true;
                                htmlEndInfo.txtSonghuoDate.Enabled = true;
                                htmlEndInfo.txtSonghuoDriver.Enabled = true;
                                htmlEndInfo.txtSonghuoName.Enabled = true;
                                htmlEndInfo.txtSonghuoPhone.Enabled = true;
                                htmlEndInfo.txtSonghuoRemark.Enabled = true;
                            }
                            if (mm_EditMoney)
                            {
                                if (mm_consignmengBill4D.DeliveryFeeChargeOff == null)
                                {
                                    htmlEndInfo.txtSonghuoFee.Enabled = true;
                                }
                            }
                            if (sendgoods != null && sendgoods.Status == Sendgoods.ThelibraryStatus.提货 && mm_consignmengBill4D.State != ConsignmentBillStates.已签收)
                            {
                                htmlEndInfo.txtSonghuoOutBoundDate.Enabled = true;
                            }
                            else
                            {
                                htmlEndInfo.txtSonghuoOutBoundDate.Enabled = false;
                            }
                        }
                        break;
                    // Any other type lets the selector change only for bills in state 已完成.
                    default:
                        if (mm_consignmengBill4D.State == ConsignmentBillStates.已完成)
                        {
                            htmlEndInfo.selecter.Enabled = true;
                        }
                        else
                        {
                            htmlEndInfo.selecter.Enabled = false;
                        }
                        break;
                }

                // The page script reports the in-store checkbox, and its string form "true" means
                // ticked. Signed bills may change only the fee; other bills may also toggle the
                // box and, when ticked, edit date and remark.
                bool jicang = webEndInfo.Document.InvokeScript("jincangChecked").ToString() == "true" ? true : false;
                if (mm_consignmengBill4D.State == ConsignmentBillStates.已签收)
                {
                    if (jicang)
                    {
                        htmlEndInfo.txtJincangFee.Enabled = true;
                    }
                }
                else
                {
                    htmlEndInfo.jincang.Enabled = true;
                    if (jicang)
                    {
                        htmlEndInfo.txtJincangDate.Enabled = true;
                        htmlEndInfo.txtJincangFee.Enabled = true;
                        htmlEndInfo.txtJincangRemark.Enabled = true;
                    }
                }
            }

            // Rules by charge-off record: in-store time set and fee not charged off → all in-store
            // fields open only when ticked and with the amount permission, otherwise box and fee
            // lock; fee charged off → fee locked, date and remark open; no in-store time → the box
            // opens with the amount permission.
            if (mm_off.InStoreTime != null && mm_off.StoreFeeCOT == null)
            {
                if (webEndInfo.Document.InvokeScript("jincangChecked").ToString() == "true" && mm_EditMoney == true)
                {
                    htmlEndInfo.jincang.Enabled = true;
                    htmlEndInfo.txtJincangFee.Enabled = true;
                    htmlEndInfo.txtJincangDate.Enabled = true;
                    htmlEndInfo.txtJincangRemark.Enabled = true;
                }
                else
                {
                    htmlEndInfo.jincang.Enabled = false;
                    htmlEndInfo.txtJincangFee.Enabled = false;
                }
            }
            else if (mm_off.InStoreTime != null && mm_off.StoreFeeCOT != null)
            {
                htmlEndInfo.jincang.Enabled = false;
                htmlEndInfo.txtJincangFee.Enabled = false;
                htmlEndInfo.txtJincangDate.Enabled = true;
                htmlEndInfo.txtJincangRemark.Enabled = true;
            }
            else if (mm_off.InStoreTime == null && mm_EditMoney == true)
            {
                htmlEndInfo.jincang.Enabled = true;
            }

            // Signed or deleted bills override the rules above: the checkbox, date and remark are
            // locked again.
            if (mm_consignmengBill4D.State == ConsignmentBillStates.已签收 || mm_consignmengBill4D.DelFlag == DelFlags.Del)
            {
                htmlEndInfo.jincang.Enabled = false;

                if (htmlEndInfo.txtJincangDate != null)
                {
                    htmlEndInfo.txtJincangDate.Enabled = false;
                }
                if (htmlEndInfo.txtJincangRemark != null)
                {
                    htmlEndInfo.txtJincangRemark.Enabled = false;
                }
            }
            // The transit fee reopens with the amount permission whenever the delivery fee is not
            // charged off and the wrapper holds the field.
            if (mm_EditMoney && !mm_consignmengBill4D.DeliveryFeeChargeOff.HasValue && htmlEndInfo.txtZhongzhuanFee != null) htmlEndInfo.txtZhongzhuanFee.Enabled = true;
            // While editing, every charge-off and confirmation cell is off; they can come back
            // only when IniData runs again after a save or when btnAnnul_Click reloads the page.
            htmlEndInfo.tdDeliveryTime.Enabled = false;
            htmlEndInfo.tdReachFeeTime.Enabled = false;
            htmlEndInfo.tdStoreFeeTime.Enabled = false;
            htmlEndInfo.tdCareOfChargesInTime.Enabled = false;
            htmlEndInfo.tdTransportReTime.Enabled = false;
            htmlEndInfo.tdTransportTakeTime.Enabled = false;
            htmlEndInfo.tdVeryEnter.Enabled = false;

        }
        /// <summary>
        /// 按钮处理事件 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string txtRemartAll = "";
            string txtJincangRemark = "";
            string txtJincangFee = null;
            DateTime? txtJincangDate = null;
            // The end-branch remark is always collected, whether or not anything else is saved.
            txtRemartAll = HtmlHelp.getValue(htmlEndInfo.txtRemartAll, "value");
            #region 是否进仓

            bool jincang = webEndInfo.Document.InvokeScript("jincangChecked").ToString() == "true" ? true : false;
            if (jincang)
            {
                htmlEndInfo.SetJincangInfo();
                txtJincangRemark = HtmlHelp.getValue(htmlEndInfo.txtJincangRemark, "value");
                // Every character in the range U+2E80 to U+9FFF is replaced by one asterisk before
                // Length is taken, and the save stops when the result is longer than 100.
                if (System.Text.RegularExpressions.Regex.Replace(txtJincangRemark, "[\u2e80-\u9fff]", "*").Length > 100)
                {
                    System.Windows.Forms.MessageBox.Show("长度限制为100个字符以内,一个中文算2个长度", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                txtJincangFee = HtmlHelp.getValue(htmlEndInfo.txtJincangFee, "value");
                // The in-store date is required when the box is ticked; its text goes through
                // Convert.ToDateTime, which throws on text it cannot read.
                if (HtmlHelp.getValue(htmlEndInfo.txtJincangDate, "value") != "")
                {
                    txtJincangDate = Convert.ToDateTime(HtmlHelp.getValue(htmlEndInfo.txtJincangDate, "value"));
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("进仓日期不能为空", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // A blank fee becomes 0, is written back to the page and then passes the range
                // check below.
                txtJincangFee = txtJincangFee.Trim();
                if (string.IsNullOrEmpty(txtJincangFee))
                {
                    txtJincangFee = "0";
                    HtmlHelp.setValue(htmlEndInfo.txtJincangFee, "0", "value");
                }
                // The accepted range is 0 to 999999999999; the decimal.Parse near the end of this
                // method depends on this check having passed.
                if (!StringExtensions.IsNumeric(txtJincangFee) || decimal.Parse(txtJincangFee) < 0 || decimal.Parse(txtJincangFee) > 999999999999L)
                {
                    if (jincang)
                    {
                        System.Windows.Forms.MessageBox.Show("进仓费用为大于等于0的合法整数", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }

            }

            #endregion
            //派送类型
            selectedType = HtmlHelp.getValue(htmlEndInfo.selecter, "value");
            // Each delivery type follows one path: skip when the user has neither add nor edit
            // permission, validate, then update the loaded record (selectedInt 2) or build a new
            // one from the bill (selectedInt 1). A skipped type leaves selectedInt as the previous
            // save set it.
            switch (selectedType)
            {
                case "送货":
                    #region 送货
                    if (!mm_SonghuoAdd && !mm_SonghuoEdit) break;
                    htmlEndInfo.SetSonghuoInfo();
                    #region 页面检验
                    if (string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlEndInfo.txtSonghuoDate, "value")))
                    {
                        System.Windows.Forms.MessageBox.Show("送货日期不能为空", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // An empty fee is allowed and saved as null; otherwise it must be numeric and
                    // not negative, or the error is shown and the fee field gets focus.
                    string SonghuoFee1 = HtmlHelp.getValue(htmlEndInfo.txtSonghuoFee, "value").Trim();
                    StringExtensions.IsInt(SonghuoFee1);
                    if (!string.IsNullOrEmpty(SonghuoFee1))
                    {
                        if (!StringExtensions.IsNumeric(SonghuoFee1) || decimal.Parse(SonghuoFee1) < 0)
                        {
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.TransferManage_FrmTransfer_ZhongzhuanFee);
                            htmlEndInfo.txtSonghuoFee.Focus();
                            return;
                        }
                    }
                    #endregion
                    // A loaded record with a non-empty SendgoodsID is updated in place; every
                    // field is copied back from the page and empty dates become null.
                    if (sendgoods != null && sendgoods.SendgoodsID != "")//编辑
                    {
                        sendgoods.Pilot = HtmlHelp.getValue(htmlEndInfo.txtSonghuoDriver, "value").Trim();
                        sendgoods.Licenseplate = HtmlHelp.getValue(htmlEndInfo.txtSonghuoCar, "value").Trim();
                        sendgoods.Mobile = HtmlHelp.getValue(htmlEndInfo.txtSonghuoPhone, "value").Trim();
                        sendgoods.Remarks = HtmlHelp.getValue(htmlEndInfo.txtSonghuoRemark, "value").Trim();
                        sendgoods.SignPeople = HtmlHelp.getValue(htmlEndInfo.txtSonghuoName, "value").Trim();
                        if (string.IsNullOrEmpty(SonghuoFee1))
                        {
                            sendgoods.Fee = null;
                        }
                        else
                        {
                            sendgoods.Fee = StringExtensions.ToDecimal(SonghuoFee1, 0);
                        }
                        if (HtmlHelp.getValue(htmlEndInfo.txtSonghuoConfirmDate, "value").Trim() != "")
                        {
                            sendgoods.SignTime = Convert.ToDateTime(HtmlHelp.getValue(htmlEndInfo.txtSonghuoConfirmDate, "value").Trim());
                        }
                        else
                        {
                            sendgoods.SignTime = null;
                        }
                        if (HtmlHelp.getValue(htmlEndInfo.txtSonghuoOutBoundDate, "value").Trim() != "")
                        {
                            sendgoods.ThelibraryTime = Convert.ToDateTime(HtmlHelp.getValue(htmlEndInfo.txtSonghuoOutBoundDate, "value").Trim());
                        }
                        else
                        {
                            sendgoods.ThelibraryTime = null;
                        }
                        if (HtmlHelp.getValue(htmlEndInfo.txtSonghuoDate, "value").Trim() != "")
                        {
                            sendgoods.Time = Convert.ToDateTime(HtmlHelp.getValue(htmlEndInfo.txtSonghuoDate, "value").Trim());
                        }
                        else
                        {
                            sendgoods.Time = null;
                        }
                        selectedInt = 2;
                        break;
                    }
                    // A new record is stamped with creator, company, bill number and end branch,
                    // with status 入库.
                    if (mm_consignmengBill4D != null)//新增
                    {
                        sendgoods = new Sendgoods();
                        sendgoods.Pilot = HtmlHelp.getValue(htmlEndInfo.txtSonghuoDriver, "value").Trim();
                        sendgoods.Licenseplate = HtmlHelp.getValue(htmlEndInfo.txtSonghuoCar, "value").Trim();
                        sendgoods.Mobile = HtmlHelp.getValue(htmlEndInfo.txtSonghuoPhone, "value").Trim();
                        sendgoods.Remarks = HtmlHelp.getValue(htmlEndInfo.txtSonghuoRemark, "value").Trim();
                        sendgoods.SignPeople = HtmlHelp.getValue(htmlEndInfo.txtSonghuoName, "value").Trim();
                        if (HtmlHelp.getValue(htmlEndInfo.txtSonghuoFee, "value").Trim() == "")
                        {
                            sendgoods.Fee = null;
                        }
                        else
                        {
                            sendgoods.Fee = Convert.ToDecimal(HtmlHelp.getValue(htmlEndInfo.txtSonghuoFee, "value").Trim());
                        }
                        if (HtmlHelp.getValue(htmlEndInfo.txtSonghuoConfirmDate, "value").Trim() != "")
                        {
                            sendgoods.SignTime = Convert.ToDateTime(HtmlHelp.getValue(htmlEndInfo.txtSonghuoConfirmDate, "value").Trim());
                        }
                        else
                        {
                            sendgoods.SignTime = null;
                        }
                        if (HtmlHelp.getValue(htmlEndInfo.txtSonghuoOutBoundDate, "value").Trim() != "")
                        {
                            sendgoods.ThelibraryTime = Convert.ToDateTime(HtmlHelp.getValue(htmlEndInfo.txtSonghuoOutBoundDate, "value").Trim());
                        }
                        else
                        {
                            sendgoods.ThelibraryTime = null;
                        }
                        if (HtmlHelp.getValue(htmlEndInfo.txtSonghuoDate, "value").Trim() != "")
                        {
                            sendgoods.Time = Convert.ToDateTime(HtmlHelp.getValue(htmlEndInfo.txtSonghuoDate, "value").Trim());
                        }
                        else
                        {
                            sendgoods.Time = null;
                        }
                        sendgoods.CreateTime = AppContext.CurrentTime;
                        sendgoods.EnterpriseID = AppContext.User.CorporationID;
                        sendgoods.Founder = AppContext.User.EmployeeName;
                        sendgoods.Consignmentnote = mm_consignmengBill4D.SN;
                        sendgoods.ParentID = mm_consignmengBill4D.ParentBranchInfoIDEnd;
                        sendgoods.Delflag = DelFlags.Normal;
                        sendgoods.Status = Sendgoods.ThelibraryStatus.入库;
                        selectedInt = 1;
                        break;
                    }
                    // Reached only when no bill is loaded; unlike 自提 and 中转 this returns without
                    // saving the end-branch data.
                    MessageLanguage.ShowTips(LanguageCodes.DeliveryManage_FrmDelivery_QXZTYD);
                    return;
                    #endregion
                case "自提":
                    #region 自提
                    if (!mm_ZitiAdd && !mm_ZitiEdit) break;
                    htmlEndInfo.SetZitiInfo();
                    // Self-pickup needs a person and a date before anything else is checked.
                    if (string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlEndInfo.txtZitiName, "value").Trim()))
                    {
                        System.Windows.Forms.MessageBox.Show("自提人不能为空", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlEndInfo.txtZitiDate, "value").Trim()))
                    {
                        System.Windows.Forms.MessageBox.Show("自提日期不能为空", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    if (!string.IsNullOrEmpty(HtmlHelp.getValue(htmlEndInfo.txtZitiIDNumber, "value").Trim()))
                    {
                        // Accepts 15 digits, 18 digits, or 17 digits followed by X or x; an empty
                        // ID is allowed and skips the check.
                        string reg = @"^(\d{15}$|^\d{18}$|^\d{17}(\d|X|x))$";
                        if (!System.Text.RegularExpressions.Regex.IsMatch(HtmlHelp.getValue(htmlEndInfo.txtZitiIDNumber, "value").Trim(), reg))
                        {
                            System.Windows.Forms.MessageBox.Show("身份证格式不合法", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    // A loaded record with a non-zero ID is updated in place, with Mobile always
                    // cleared.
                    if (delivery != null && delivery.ID != 0)//编辑
                    {
                        delivery.Phone = HtmlHelp.getValue(htmlEndInfo.txtZitiPhone, "value").Trim();
                        delivery.IDnumber = HtmlHelp.getValue(htmlEndInfo.txtZitiIDNumber, "value").Trim();
                        delivery.Remarks = HtmlHelp.getValue(htmlEndInfo.txtZitiRemark, "value").Trim();
                        if (HtmlHelp.getValue(htmlEndInfo.txtZitiDate, "value").Trim() != "")
                        {
                            delivery.Time = Convert.ToDateTime(HtmlHelp.getValue(htmlEndInfo.txtZitiDate, "value").Trim());
                        }
                        else
                        {
                            delivery.Time = null;
                        }
                        delivery.Deliveryman = HtmlHelp.getValue(htmlEndInfo.txtZitiName, "value").Trim();
                        if (HtmlHelp.getValue(htmlEndInfo.txtZitiOutBoundDate, "value").Trim() != "")
                        {
                            delivery.Thelibrarytime = Convert.ToDateTime(HtmlHelp.getValue(htmlEndInfo.txtZitiOutBoundDate, "value").Trim());
                        }
                        else
                        {
                            delivery.Thelibrarytime = null;
                        }
                        delivery.Mobile = "";
                        selectedInt = 2;
                        break;

                    }
                    if (mm_consignmengBill4D != null)
                    {
                        htmlEndInfo.SetZitiInfo();
                        if (!string.IsNullOrEmpty(HtmlHelp.getValue(htmlEndInfo.txtZitiIDNumber, "value").Trim()))
                        {
                            string reg = @"^(\d{15}$|^\d{18}$|^\d{17}(\d|X|x))$";
                            if (!System.Text.RegularExpressions.Regex.IsMatch(HtmlHelp.getValue(htmlEndInfo.txtZitiIDNumber, "value").Trim(), reg))
                            {
                                System.Windows.Forms.MessageBox.Show("身份证格式不合法", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                        delivery = new Delivery();
                        delivery.Phone = HtmlHelp.getValue(htmlEndInfo.txtZitiPhone, "value").Trim();
                        delivery.IDnumber = HtmlHelp.getValue(htmlEndInfo.txtZitiIDNumber, "value").Trim();
                        delivery.Remarks = HtmlHelp.getValue(htmlEndInfo.txtZitiRemark, "value").Trim();
                        delivery.Createtime = AppContext.CurrentTime;
                        delivery.EnterpriseID = AppContext.User.CorporationID;
                        delivery.Founder = AppContext.User.EmployeeName;
                        delivery.Consignmentnote = mm_consignmengBill4D.SN;
                        delivery.ParentID = mm_consignmengBill4D.ParentBranchInfoIDEnd;
                        delivery.DelFlag = DelFlags.Normal;
                        delivery.Status = Delivery.ThelibraryStatus.入库;
                        delivery.Mobile = "";
                        if (HtmlHelp.getValue(htmlEndInfo.txtZitiDate, "value").Trim() != "")
                        {
                            delivery.Time = Convert.ToDateTime(HtmlHelp.getValue(htmlEndInfo.txtZitiDate, "value").Trim());
                        }
                        else
                        {
                            delivery.Time = null;
                        }
                        delivery.Deliveryman = HtmlHelp.getValue(htmlEndInfo.txtZitiName, "value").Trim();
                        if (HtmlHelp.getValue(htmlEndInfo.txtZitiOutBoundDate, "value").Trim() != "")
                        {
                            delivery.Thelibrarytime = Convert.ToDateTime(HtmlHelp.getValue(htmlEndInfo.txtZitiOutBoundDate, "value").Trim());
                        }
                        else
                        {
                            delivery.Thelibrarytime = null;
                        }
                        selectedInt = 1;
                        break;

                    }
                    // Reached only when no bill is loaded: the tip is shown and the method then
                    // still goes on to save the end-branch data below.
                    MessageLanguage.ShowTips(LanguageCodes.JoejoeManage_FrmJoejoe_YXZTYDH);
                    break;
                    #endregion
                case "中转":
                    #region 中转
                    if (!mm_ZhongzhuanAdd && !mm_ZhongzhuanEdit) break;
                    htmlEndInfo.SetZhongzhuanInfo();
                    // Transit needs a transit party and a date before the fee is checked.
                    if (string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanSide, "value").Trim()))
                    {
                        System.Windows.Forms.MessageBox.Show("中转方不能为空", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanDate, "value").Trim()))
                    {
                        System.Windows.Forms.MessageBox.Show("中转日期不能为空", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    string txtZhongzhuanFee1 = HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanFee, "value").Trim();
                    StringExtensions.IsInt(txtZhongzhuanFee1);
                    if (!string.IsNullOrEmpty(txtZhongzhuanFee1))
                    {
                        if (!StringExtensions.IsNumeric(txtZhongzhuanFee1) || decimal.Parse(txtZhongzhuanFee1) < 0)
                        {
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.TransferManage_FrmTransfer_ZhongzhuanFee);
                            htmlEndInfo.txtZhongzhuanFee.Focus();
                            return;
                        }
                    }
                    // A loaded record with a non-empty TransitID is updated in place; empty dates
                    // and an empty fee become null.
                    if (transit != null && transit.TransitID != "")//编辑
                    {

                        transit.Transitside = HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanSide, "value").Trim();
                        transit.Remarks = HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanRemark, "value").Trim();
                        transit.CarNo = HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanCarNo, "value").Trim();
                        transit.Phone = HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanPhone, "value").Trim();
                        transit.Phone2 = HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanDesPhone, "value").Trim();
                        transit.Driver = HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanDriver, "value").Trim();
                        if (txtZhongzhuanFee1 == "")
                        {
                            transit.Fee = null;
                        }
                        else
                        {
                            transit.Fee = StringExtensions.ToDecimal(txtZhongzhuanFee1, 0);
                        }
                        if (HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanDate, "value").Trim() == "")
                        {
                            transit.Time = null;
                        }
                        else
                        {
                            // The transit date goes through DateTimeExtensions.ToDatetime, while
                            // the outbound date uses Convert.ToDateTime.
                            transit.Time = DateTimeExtensions.ToDatetime(HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanDate, "value"));
                        }
                        if (HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanOutBoundDate, "value") != "")
                        {
                            transit.ThelibraryTime = Convert.ToDateTime(HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanOutBoundDate, "value"));
                        }
                        else
                        {
                            transit.ThelibraryTime = null;
                        }
                        selectedInt = 2;
                        break;

                    }
                    if (mm_consignmengBill4D != null)
                    {
                        transit = new Transit();
                        transit.Transitside = HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanSide, "value").Trim();
                        transit.Remarks = HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanRemark, "value").Trim();
                        transit.CreateTime = AppContext.CurrentTime;
                        transit.EnterpriseID = AppContext.User.CorporationID;
                        transit.Founder = AppContext.User.EmployeeName;
                        transit.Consignmentnote = mm_consignmengBill4D.SN;
                        transit.ParentID = mm_consignmengBill4D.ParentBranchInfoIDEnd;
                        transit.Delflag = DelFlags.Normal;
                        transit.Status = Transit.ThelibraryStatus.入库;
                        transit.CarNo = HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanCarNo, "value").Trim();
                        if (HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanDate, "value") == "")
                        {
                            transit.Time = null;
                        }
                        else
                        {
                            transit.Time = DateTimeExtensions.ToDatetime(HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanDate, "value"));
                        }
                        transit.Driver = HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanDriver, "value").Trim();
                        transit.Phone = HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanPhone, "value").Trim();
                        if (HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanFee, "value").Trim() == "")
                        {
                            transit.Fee = null;
                        }
                        else
                        {
                            transit.Fee = Convert.ToDecimal(HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanFee, "value").Trim());
                        }
                        transit.Phone2 = HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanDesPhone, "value").Trim();
                        if (HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanOutBoundDate, "value") != "")
                        {
                            transit.ThelibraryTime = Convert.ToDateTime(HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanOutBoundDate, "value"));
                        }
                        else
                        {
                            transit.ThelibraryTime = null;
                        }
                        selectedInt = 1;
                        break;

                    }
                    // Reached only when no bill is loaded: the tip is shown and the end-branch
                    // data is still saved below.
                    MessageLanguage.ShowTips(LanguageCodes.TransferManage_FrmTransfer_ZXZTYDH);
                    break;
                #endregion
                default:
                    // Selector on 无 or any other value: no delivery record is sent, only the
                    // end-branch and in-store data.
                    selectedInt = 0;
                    break;
            }

            // Record remarks longer than 100 characters stop the save; this is a plain length
            // check, unlike the in-store remark check above.
            if (selectedInt > 0)
            {
                string remarks = "";
                switch (selectedType)
                {
                    case "自提":
                        remarks = delivery.Remarks;
                        break;
                    case "送货":
                        remarks = sendgoods.Remarks;
                        break;
                    case "中转":
                        remarks = transit.Remarks;
                        break;
                    default:
                        break;
                }
                if (remarks != null && remarks.Length > 100)
                {
                    System.Windows.Forms.MessageBox.Show("备注字数限100字以内", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // Packs what worker 4 needs; the in-store values are filled only when the box is
            // ticked, otherwise they keep FeeAndReturn's defaults.
            FeeAndReturn f = new FeeAndReturn();
            if (jincang)
            {
                f.inStoreTime = txtJincangDate;
                f.inStoreRemark = txtJincangRemark;
                f.storeFee = decimal.Parse(txtJincangFee);
            }
            f.endBranchRemark = txtRemartAll;
            // selectedType, selectedInt and the record fields are already set at this point;
            // worker 4 reads them from the fields instead of receiving them.
            SaveData(f);
        }
        /// <summary>
        /// 按钮处理事件 取消
        /// </summary>
        private void btnAnnul_Click(object sender, EventArgs e)
        {
            // Discards edits by reloading the template: the handler is reattached first, so the
            // reload rebuilds the wrapper, rewires the cells and binds the bill again.
            webEndInfo.DocumentCompleted += webEndInfo_DocumentCompleted;
            webEndInfo.Url = new Uri(System.AppDomain.CurrentDomain.BaseDirectory + "Html/PurposeLateEntryNode.html", UriKind.Absolute);
        }
        /// <summary>
        /// 绑定数据，启动线程 线程方法
        /// </summary>
        private void BindData()
        {
            // Used after load, saves, charge-offs and arrival confirmation; a call while worker 1
            // is still running shows a busy message instead of queuing.
            if (!wdBackgroundWorker1.IsBusy)
            {
                wdBackgroundWorker1.RunWorkerAsync();
            }
            else
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowWorkerIsBusy();
        }
        private void wdBackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                IConsignmentBillsChargeOffBll proxy = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
                IStowageBll proxy1 = WCFServiceProxies.Build<IStowageBll>();
                IConsignmentBill proxy2 = WCFServiceProxies.Build<IConsignmentBill>();
                IBranchInfoBll proxy3 = WCFServiceProxies.Build<IBranchInfoBll>();
                ICarinfosBll proxy4 = WCFServiceProxies.Build<ICarinfosBll>();
                // Results go into the shared fields that IniData, the edit and save handlers and
                // worker 4 read later.
                mm_consignmengBill4D = proxy2.GetBySN(_consignmentSN, AppContext.User.CorporationID);
                if (mm_consignmengBill4D != null)
                {
                    // The last stowage bill supplies the departure, arrival, car and driver shown
                    // by IniData and the branch passed to the password dialog.
                    mm_LastArratstowageBill = proxy1.GetStowageBillByConsignmentBillID(Guid.Empty, mm_consignmengBill4D.ID);
                    mm_stowBillMaxDate = proxy1.GetConsignmentBillMaxDateByConsignmentBillID(mm_consignmengBill4D.ID);
                    mm_off = proxy.Get(_consignmentSN, Guid.Empty, AppContext.User.CorporationID, mm_consignmengBill4D.ParentBranchInfoIDEnd);
                }
                // Falls back to an empty record so later reads of InStoreTime, StoreFeeCOT and
                // StoreFee need no null checks.
                if (mm_off == null)
                {
                    mm_off = new ConsignmentBillsChargeOff();
                }
                mm_BaranchInfos = GetPathBranchInfo(mm_consignmengBill4D);
                // 1 on success and 0 on any exception; the completion handler casts this value to
                // int.
                e.Result = 1;
            }
            catch
            {
                e.Result = 0;
            }
        }
        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // 0 means an exception, a null bill means not found, and only a found bill fills the
            // page.
            if ((int)e.Result == 0)
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowNetworkError();
            else if (mm_consignmengBill4D == null)
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowTips(LanguageCodes.BusinessManage_FrmGoodsTranckInfo_FailureByNoConData);
            else
            {
                // The page is filled here; the handler detach has no effect when it is already
                // detached.
                IniData();
                webEndInfo.DocumentCompleted -= webEndInfo_DocumentCompleted;
            }
        }
        /// <summary>
        /// 线程运行
        /// </summary>
        /// <param name="e"></param>
        private void VerificationData(VerificationConditionAndElemntId e)
        {
            // One charge-off at a time; a second request while worker 2 runs shows a busy message.
            if (!wdBackgroundWorker2.IsBusy)
            {
                wdBackgroundWorker2.RunWorkerAsync(e);
            }
            else
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowWorkerIsBusy();
        }
        private void wdBackgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                IConsignmentBillsChargeOffBll proxy = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
                // Picks the service method from the clicked cell's id, each taking a one-element
                // list. An id with no case leaves verificationState null, which the completion
                // reports as an error.
                VerificationConditionAndElemntId ceid = e.Argument as VerificationConditionAndElemntId;
                VerificationCondition vc = ceid.VerificationCondition;
                VerificationState verificationState = null;
                switch (ceid.ElemntId)
                {
                    case "btCashOutDeliveryTime":
                        verificationState = proxy.CashOutDeliveryFeeChargeOff(new List<VerificationCondition>() { vc });
                        break;
                    case "tdDeliveryTime":
                        verificationState = proxy.DeliveryFeeChargeOff(new List<VerificationCondition>() { vc });
                        break;
                    case "tdDeliveryReceiptTime":
                        verificationState = proxy.DeliveryReceiptChargeOff(new List<VerificationCondition>() { vc });
                        break;
                    case "tdReachFeeTime":
                        verificationState = proxy.DeliveryPaymentChargeOff(new List<VerificationCondition>() { vc });
                        break;
                    case "tdCareOfChargesInTime":
                        verificationState = proxy.CareOfChargesInChargeOff(new List<VerificationCondition>() { vc });
                        break;
                    case "tdStoreFeeTime":
                        verificationState = proxy.StoreFeeChargeOff(new List<VerificationCondition>() { vc });
                        break;
                }
                // buttonValue records the direction: 未核销 for a charge-off, 已核销 for a reversal.
                e.Result = new VerificationStateAndElemntId { VerificationState = verificationState, ElemntId = ceid.ElemntId, buttonValue = vc.Unreconciliated == CostConfirmStates.未核销 ? "未核销" : "已核销" };
            }
            catch
            {
                // On exception the state is 0 with an empty id, which the completion shows as the
                // generic failure.
                VerificationState vs = new VerificationState();
                vs.ChargeState = 0;
                vs.FinanceState = 0;
                e.Result = new VerificationStateAndElemntId { VerificationState = vs, ElemntId = "" };
            }
        }
        private void wdBackgroundWorker2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            VerificationStateAndElemntId vsaei = e.Result as VerificationStateAndElemntId;
            VerificationState vs = vsaei.VerificationState;
            string elemntId = vsaei.ElemntId;
            if (vs == null)
            {
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.FrmStarInfo_Frm_WLFMSJJZSB);
                return;
            }
            // -100 is checked before the other codes and gets its own message.
            if (vs.ChargeState == -100)
            {
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.WatbillChild_EndInfo_CZWBMDWDJSDPZDWFHXA);
                return;
            }
            // Codes -6 to 0 each show an error and 1 shows the charge-off or reversal success
            // text; other codes show nothing.
            switch (vs.ChargeState)
            {
                case -6:
                    TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.FrmStarInfo_Frm_HXWDBYIZWFCZ);
                    break;
                case -5:
                    TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.FrmStarInfo_Frm_HKYJZFWFFHE);
                    break;
                case -4:
                    TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.FrmStarInfo_Frm_TYDYZFBYXHX);
                    break;
                case -3:
                    TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.FrmStarInfo_Frm_GFYYBHXQWCFCZ);
                    break;
                case -2:
                    TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.FrmStarInfo_Frm_GFYYBXGQCXHQ);
                    break;
                case -1:
                    TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.FrmStarInfo_Frm_FXSBQCSRYWTQLXKF);
                    break;
                case 0:
                    TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.FrmStarInfo_Frm_WLFMSJJZSB);
                    break;
                case 1:
                    if (vsaei.buttonValue == "未核销")
                    {
                        TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowSuccess(LanguageCodes.FrmStarInfo_Frm_HXCG);
                    }
                    else
                    {
                        TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowSuccess(LanguageCodes.FrmStarInfo_Frm_HXCGCancel);
                    }
                    break;
            }
            // Only success rebinds the page, so the cell labels and dates are rebuilt from the
            // server's data.
            if (vs.ChargeState == 1)
            {
                BindData();
            }
        }
        /// <summary>
        /// 运输单返回确认,运输单到站确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBackgroundWorker3_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The argument is read outside the try so the catch can reuse its flag.
            ConsignmengBill4DAndBool parame = e.Argument as ConsignmengBill4DAndBool;
            try
            {
                IConsignmentBillsChargeOffBll proxy = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
                Int32 i = 0;
                // Only the exact arrival text calls SetTransportReTime2; any other flag calls
                // SetTransportTakeTime2.
                if (parame.flag == "运输单到站确认")
                {
                    i = proxy.SetTransportReTime2(parame.cbill4D.SN, parame.cbill4D.CorporationID, parame.IsConfig, parame.dateTime);
                    e.Result = new ConsignmengBill4DAndBool { flag = "运输单到站确认", result = i, dateTime = parame.dateTime };
                }
                else
                {
                    i = proxy.SetTransportTakeTime2(parame.cbill4D.SN, parame.cbill4D.CorporationID, parame.IsConfig, parame.dateTime);
                    e.Result = new ConsignmengBill4DAndBool { flag = "运输单返回确认", result = i, dateTime = parame.dateTime };
                }
            }
            catch
            {
                // A failure keeps the flag so the right set of messages is chosen. Example: an
                // exception during arrival confirmation gives result 0 and the arrival error; with
                // no argument the flag is empty and the return-confirmation messages are used.
                e.Result = new ConsignmengBill4DAndBool { flag = parame == null ? "" : parame.flag, result = 0 };
            }
        }
        private void wdBackgroundWorker3_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            ConsignmengBill4DAndBool parame = e.Result as ConsignmengBill4DAndBool;

            // On success the cell label, still showing the requested direction, is flipped and the
            // date shown or cleared; the date comes back from the worker, not from the page. Codes
            // outside the listed cases show nothing.
            if (parame.flag == "运输单到站确认")
            {
                switch (parame.result)
                {
                    case 1:
                        if (HtmlHelp.getValue(htmlEndInfo.tdTransportReTime, "value") == "确认")//确认按钮
                        {
                            htmlEndInfo.txtTransportReTime.InnerText = parame.dateTime.ToString("yyyy-MM-dd");
                            HtmlHelp.setValue(htmlEndInfo.tdTransportReTime, "取消确认", "value");
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowSuccess(LanguageCodes.BusinessManage_FrmEndInfo_StationWriteoffSuccess);
                        }
                        else//取消确认
                        {
                            htmlEndInfo.txtTransportReTime.InnerText = "";
                            HtmlHelp.setValue(htmlEndInfo.tdTransportReTime, "确认", "value");
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowSuccess(LanguageCodes.BusinessManage_FrmEndInfo_StationWriteoffSuccessCancel);
                        }
                        break;
                    case 0:
                        TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_StationWriteoffError);
                        break;
                    case -1:
                        TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_StationWriteoffFailure);
                        break;
                    case -2:
                        TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_HasStationWriteoff);
                        break;
                    case -3:
                        TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_HasTransportDocument);
                        break;
                    case -4:
                        TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_HasBacktostart);
                        break;
                    case -5:
                        TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_IsNoArrived);
                        break;
                    case -6:
                        TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmWaybillList_NoCurBranchByConfirm);
                        break;
                }
            }
            else
            {
                // Same handling for the return time, with its own success and error messages.
                switch (parame.result)
                {
                    case 1:
                        if (HtmlHelp.getValue(htmlEndInfo.tdTransportTakeTime, "value") == "确认")//确认按钮
                        {
                            htmlEndInfo.txtTransportTakeTime.InnerText = parame.dateTime.ToString("yyyy-MM-dd");
                            HtmlHelp.setValue(htmlEndInfo.tdTransportTakeTime, "取消确认", "value");
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowSuccess(LanguageCodes.BusinessManage_FrmEndInfo_ReceiptbackSuccess);
                        }
                        else//取消确认
                        {
                            htmlEndInfo.txtTransportTakeTime.InnerText = "";
                            HtmlHelp.setValue(htmlEndInfo.tdTransportTakeTime, "确认", "value");
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowSuccess(LanguageCodes.BusinessManage_FrmEndInfo_ReceiptbackSuccessCancel);
                        }
                        break;
                    case 0:
                        TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_ReceiptbackError);
                        break;
                    case -1:
                        TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_ReceiptbackFailure);
                        break;
                    case -2:
                        TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_HasReceiptback);
                        break;
                    case -3:
                        TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_NoHasTransportDocument);
                        break;
                    case -4:
                        TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_IsBackStartBrachStation);
                        break;
                    case -5:
                        TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_IsNoArrived);
                        break;
                    case -6:
                        TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmWaybillList_NoCurBranchByConfirm);
                        break;
                }
            }
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="e"></param>
        private void SaveData(FeeAndReturn e)
        {
            // One save at a time; a second click while worker 4 runs shows a busy message.
            if (!wdBackgroundWorker4.IsBusy)
            {
                wdBackgroundWorker4.RunWorkerAsync(e);
            }
            else
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowWorkerIsBusy();
        }
        private void wdBackgroundWorker4_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                IConsignmentBill proxy1 = WCFServiceProxies.Build<IConsignmentBill>();
                FeeAndReturn f = e.Argument as FeeAndReturn;
                Int32 i = 0;
                // Signed bills call the end-branch service only while the in-store fee is still
                // open: in-store time set with no store-fee charge-off, or no in-store time.
                // Example: signed with both in-store time and charge-off set → no call, i = 1.
                if (mm_consignmengBill4D.State == ConsignmentBillStates.已签收)
                {
                    if ((mm_consignmengBill4D.State == ConsignmentBillStates.已签收 && (mm_off.InStoreTime.HasValue && !mm_off.StoreFeeCOT.HasValue))
                        || (mm_consignmengBill4D.State == ConsignmentBillStates.已签收 && !mm_off.InStoreTime.HasValue))
                    {
                        i = proxy1.SetConsignmentBillEndBranchInfo2(
                        mm_consignmengBill4D.SN,
                        mm_consignmengBill4D.CorporationID,
                        f.inStoreTime,
                        f.storeFee,
                        f.inStoreRemark,
                        f.endBranchRemark,
                        Guid.Empty,
                        mm_consignmengBill4D.ParentBranchInfoIDEnd,
                        mm_consignmengBill4D.ParentBranchInfoNameEnd);
                    }
                    else
                    {
                        i = 1;
                    }
                }
                else
                {
                    // Unsigned bills always send the end-branch data.
                    i = proxy1.SetConsignmentBillEndBranchInfo2(
                    mm_consignmengBill4D.SN,
                    mm_consignmengBill4D.CorporationID,
                    f.inStoreTime,
                    f.storeFee,
                    f.inStoreRemark,
                    f.endBranchRemark,
                    Guid.Empty,
                    mm_consignmengBill4D.ParentBranchInfoIDEnd,
                    mm_consignmengBill4D.ParentBranchInfoNameEnd);
                }
                // e.Result holds f before return2 is filled; the completion reads both from the
                // same object.
                f.retrun = i;
                e.Result = f;
                // Delivery records are sent only after the end-branch save returned 1.
                if (i == 1)
                {
                    switch (selectedType)
                    {
                        case "送货":
                            // Add needs selectedInt 1 plus add permission, update needs 2 plus
                            // edit permission; anything else counts as done (1). Signed bills skip
                            // the update for 送货 and 自提 but not for 中转.
                            if (selectedInt == 1 && mm_SonghuoAdd)
                            {
                                f.return2 = WCFServiceProxies.Build<ISendgoodsBll>().AddSendgoods(sendgoods);
                            }
                            else if (selectedInt == 2 && mm_SonghuoEdit)
                            {
                                if (mm_consignmengBill4D.State == ConsignmentBillStates.已签收)
                                {
                                    f.return2 = 1;
                                }
                                else
                                {
                                    f.return2 = WCFServiceProxies.Build<ISendgoodsBll>().SetSendgoodsByID(sendgoods);
                                }
                            }
                            else
                            {
                                f.return2 = 1;
                            }
                            break;
                        case "自提":
                            if (selectedInt == 1 && mm_ZitiAdd)
                            {
                                f.return2 = WCFServiceProxies.Build<IDeliveryBll>().AddDelivery(delivery);
                            }
                            else if (selectedInt == 2 && mm_ZitiEdit)
                            {
                                if (mm_consignmengBill4D.State == ConsignmentBillStates.已签收)
                                {
                                    f.return2 = 1;
                                }
                                else
                                {
                                    f.return2 = WCFServiceProxies.Build<IDeliveryBll>().SetDeliveryByID(delivery);
                                }
                            }
                            else
                            {
                                f.return2 = 1;
                            }
                            break;
                        case "中转":
                            if (selectedInt == 1 && mm_ZhongzhuanAdd)
                            {
                                f.return2 = WCFServiceProxies.Build<ITransitBll>().AddTransit(transit);
                            }
                            else if (selectedInt == 2 && mm_ZhongzhuanEdit)
                            {
                                f.return2 = WCFServiceProxies.Build<ITransitBll>().SetTransitByID(transit);
                            }
                            else
                            {
                                f.return2 = 1;
                            }
                            break;
                        default:
                            f.return2 = 1;
                            break;
                    }
                }
            }
            catch
            {
                // Any exception reports both parts as 0, which the completion shows as a network
                // error.
                FeeAndReturn f = new FeeAndReturn();
                f.retrun = 0;
                f.return2 = 0;
                e.Result = f;
            }
        }
        private void wdBackgroundWorker4_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            FeeAndReturn f = e.Result as FeeAndReturn;
            // End-branch codes 0 to -7 each stop with their own message, and no delivery-record
            // message follows.
            int insertUpdateDeleteflag = f.retrun;
            if (insertUpdateDeleteflag == 0)
            {
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.WatbillChild_StarInfo_WLFMQSHCZ);
                return;
            }
            if (insertUpdateDeleteflag == -1)
            {
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.WatbillChild_EndInfo_CZYJHXDFYWFBC);
                return;
            }
            if (insertUpdateDeleteflag == -2)
            {
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.WatbillChild_EndInfo_TYDBCZHZYJZF);
                return;
            }
            if (insertUpdateDeleteflag == -3)
            {
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.WatbillChild_EndInfo_XFPSFYYHXBYXXG);
                return;
            }
            if (insertUpdateDeleteflag == -4)
            {
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.WatbillChild_EndInfo_HFPSFYYHXBYXHX);
                return;
            }
            if (insertUpdateDeleteflag == -5)
            {
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.WatbillChild_EndInfo_JCFYYHXBYXXG);
                return;
            }
            if (insertUpdateDeleteflag == -6)
            {
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.WatbillChild_EndInfo_DQYHSSWDBSTJWDBYXXG);
                return;
            }
            if (insertUpdateDeleteflag == -7)
            {
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.WatbillChild_EndInfo_CZWBMDWDJSDPZDWFBC);
                return;
            }

            // Record codes depend on the type and on new versus update; values equal to a
            // ConsignmentBillStowageds member get their own messages.
            if (selectedType == "送货")
            {
                if (selectedInt == 1)
                {
                    switch (f.return2)
                    {
                        case -1:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.DeliveryManage_FrmDelivery_BCSB);
                            break;
                        case -2:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.DeliveryManage_FrmDelivery_SSRDTYDYZF);
                            break;
                        case -4:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.DeliveryManage_FrmDelivery_ZNCZZHSYWD);
                            break;
                        case -5:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.DeliveryManage_FrmDelivery_TYDDHQR);
                            break;
                        case 5:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.DeliveryManage_FrmDelivery_YSCPZD);
                            break;
                        case (int)ConsignmentBillStowageds.自提:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.JoejoeManage_FrmJoejoe_TYDSC);
                            break;
                        case (int)ConsignmentBillStowageds.中转:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.TransferManage_FrmTransfer_ZTYDYSC);
                            break;
                        case (int)ConsignmentBillStowageds.送货:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.DeliveryManage_FrmDelivery_GTYDYSC);
                            break;
                    }
                }
                else
                {
                    switch (f.return2)
                    {
                        case -1:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.DeliveryManage_FrmDelivery_BCSB);
                            break;
                        case -2:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.DeliveryManage_FrmDelivery_DYBSC);
                            break;
                        case 2:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.DeliveryManage_FrmDelivery_ZNCZZHSYWD);
                            break;
                        case 3:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.DeliveryManage_FrmDelivery_GTYDYDHQR);
                            break;
                    }
                }
            }
            if (selectedType == "自提")
            {
                if (selectedInt == 1)
                {
                    switch (f.return2)
                    {
                        case -1:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.JoejoeManage_FrmJoejoe_BCSB);
                            break;
                        case -2:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.JoejoeManage_FrmJoejoe_TYDYZF);
                            break;
                        case 5:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.DeliveryManage_FrmDelivery_YSCPZD);
                            break;
                        case -4:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.JoejoeManage_FrmJoejoe_SYWD);
                            break;
                        case -5:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.DeliveryManage_FrmDelivery_TYDDHQR);
                            break;
                        case (int)ConsignmentBillStowageds.自提:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.JoejoeManage_FrmJoejoe_TYDSC);
                            break;
                        case (int)ConsignmentBillStowageds.中转:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.TransferManage_FrmTransfer_ZTYDYSC);
                            break;
                        case (int)ConsignmentBillStowageds.送货:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.DeliveryManage_FrmDelivery_GTYDYSC);
                            break;
                    }
                }
                else
                {
                    switch (f.return2)
                    {
                        case -1:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.JoejoeManage_FrmJoejoe_BCSB);
                            break;
                        case -2:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.JoejoeManage_FrmJoejoe_YBSC);
                            break;
                        case 2:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.JoejoeManage_FrmJoejoe_SYWD);
                            break;
                        case 3:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.JoejoeManage_FrmJoejoe_YDHQR);
                            break;
                    }
                }
            }
            if (selectedType == "中转")
            {
                if (selectedInt == 1)
                {
                    switch (f.return2)
                    {
                        case -1:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.TransferManage_FrmTransfer_BCSB);
                            break;
                        case -2:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.TransferManage_FrmTransfer_SSRDTYDYZF);
                            break;
                        case -5:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.DeliveryManage_FrmDelivery_TYDDHQR);
                            break;
                        case 5:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.DeliveryManage_FrmDelivery_YSCPZD);
                            break;
                        case -4:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.TransferManage_FrmTransfer_ZNCZZH);
                            break;
                        case (int)ConsignmentBillStowageds.自提:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.JoejoeManage_FrmJoejoe_TYDSC);
                            break;
                        case (int)ConsignmentBillStowageds.中转:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.TransferManage_FrmTransfer_ZTYDYSC);
                            break;
                        case (int)ConsignmentBillStowageds.送货:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.DeliveryManage_FrmDelivery_GTYDYSC);
                            break;
                    }
                }
                else
                {
                    switch (f.return2)
                    {
                        case -1:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.TransferManage_FrmTransfer_BCSB);
                            break;
                        case -2:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.TransferManage_FrmTransfer_DYBSC);
                            break;
                        case 2:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.TransferManage_FrmTransfer_ZNCZZH);
                            break;
                        case 3:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.TransferManage_FrmTransfer_ZTYDYDHQR);
                            break;
                        case -3:
                            TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowError(LanguageCodes.TransferManage_FrmTransfer_PSFYHX);
                            break;
                    }
                }
            }
            // End-branch saved but record returned 0 shows a partial-failure message naming the
            // type; both 1 closes the tab, rebinds and returns to view mode. Other pairs, such as
            // return2 5, leave only the specific error above and stay in edit mode.
            if (f.retrun == 1 && f.return2 == 0)
            {
                string mes = "保存目的网点信息成功，但保存" + selectedType + "单失败！";
                System.Windows.Forms.MessageBox.Show(mes, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (f.retrun == 1 && f.return2 == 1)
            {
                webEndInfo.Document.InvokeScript("closeTab");
                BindData();
                IniControls(true);
                System.Windows.Forms.MessageBox.Show("保存成功", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }
        /// <summary>
        /// 浏览查询运输单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLookUp_Click(object sender, EventArgs e)
        {
            // An empty number is refused with a tip and focus returns to the box.
            if (string.IsNullOrEmpty(this.txtWayCode.Text.Trim()))
            {
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowTips(LanguageCodes.BusinessManage_FrmShipperhistorySelect_InputSN);
                txtWayCode.Focus();
                return;
            }
            // Worker 5 is started without a busy check.
            this.wdBackgroundWorker5.RunWorkerAsync(this.txtWayCode.Text.Trim());
        }
        private void wdBackgroundWorker5_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Only checks that the bill exists and is not a resale bill; the full load happens
                // later in worker 1.
                string consignmentSN = (string)e.Argument;
                IConsignmentBill proxy = WCFServiceProxies.Build<IConsignmentBill>();
                ConsignmentBill4D bill4d = proxy.GetBySN(consignmentSN, AppContext.User.CorporationID);
                if (bill4d != null)
                {
                    ConsignmentBillViewObject cbvo = new ConsignmentBillViewObject();
                    cbvo.SN = bill4d.SN;
                    cbvo.CorporationID = bill4d.CorporationID;
                    cbvo.ParentBranchInfoIDStart = bill4d.ParentBranchInfoIDStart;
                    ConsignmentBillViewObjectAndIntReturn cvbair = new ConsignmentBillViewObjectAndIntReturn();
                    cvbair.consignmentBillViewObject = cbvo;
                    cvbair.retrun = 1;
                    e.Result = cvbair;
                    // e.Result already points at cvbair, so setting retrun to -2 afterwards still
                    // reaches the completion handler.
                    if (bill4d.IsSell == TaldaNia.LeasedLine.Ent.ConsignmentBillIsSell.转卖单据)
                    {
                        cvbair.retrun = -2;
                    }
                }
                else
                {
                    ConsignmentBillViewObjectAndIntReturn cvbair = new ConsignmentBillViewObjectAndIntReturn();
                    cvbair.retrun = -1;
                    e.Result = cvbair;
                }
            }
            catch
            {
                ConsignmentBillViewObjectAndIntReturn cvbair = new ConsignmentBillViewObjectAndIntReturn();
                cvbair.retrun = 0;
                e.Result = cvbair;
            }
        }
        private void wdBackgroundWorker5_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            ConsignmentBillViewObjectAndIntReturn cvbair = e.Result as ConsignmentBillViewObjectAndIntReturn;
            if (cvbair.retrun == 0)
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowNetworkError();
            else if (cvbair.retrun == -1)
            {
                System.Windows.Forms.MessageBox.Show("未找到相关托运单信息。", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (cvbair.retrun == -2)
            {
                System.Windows.Forms.MessageBox.Show("此托运单为转运单据，无法进行录入！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Switches the control to the found bill, raises OnSearchDataAfter, then reloads
                // through worker 1 into the same page without reloading the template.
                _consignmentSN = cvbair.consignmentBillViewObject.SN;
                if (OnSearchDataAfter != null)
                {
                    OnSearchDataAfter(this._consignmentSN);
                }
                if (!wdBackgroundWorker1.IsBusy)
                {
                    wdBackgroundWorker1.RunWorkerAsync();
                }
                else
                    TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowWorkerIsBusy();
            }
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Asks before closing only when isChanged sees unsaved edits; closing means closing
            // the hosting form, so nothing happens without a parent form.
            if (isChanged() == true)
            {
                DialogResult result = MessageBox.Show("您已经对窗体内容做了修改，是否要放弃保存？", "确认信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    if (this.ParentForm != null)
                        this.ParentForm.Close();
                }
            }
            else
            {
                if (this.ParentForm != null) this.ParentForm.Close();
            }
        }
        /// <summary>
        /// 检查输入的数据是否修改过
        /// </summary>
        private Boolean isChanged()
        {
            // Only edit mode can hold changes, so view mode always reports false.
            if (btnSave.Enabled == true)
            {
                // Compares the current tab with the loaded record; with no record, any non-empty
                // field counts as a change. Dates are compared as yyyy-MM-dd text.
                string SelectedValue = HtmlHelp.getValue(htmlEndInfo.selecter, "value");
                if (SelectedValue == "自提")
                {
                    if (delivery != null)
                    {
                        if (delivery.Phone != HtmlHelp.getValue(htmlEndInfo.txtZitiPhone, "value"))
                        {
                            return true;
                        }
                        if (delivery.IDnumber != HtmlHelp.getValue(htmlEndInfo.txtZitiIDNumber, "value"))
                        {
                            return true;
                        }
                        if (delivery.Remarks != HtmlHelp.getValue(htmlEndInfo.txtZitiRemark, "value"))
                        {
                            return true;
                        }
                        if ((delivery.Time == null ? "" : delivery.Time.Value.ToString("yyyy-MM-dd")) != HtmlHelp.getValue(htmlEndInfo.txtZitiDate, "value"))
                        {
                            return true;
                        }
                        if (delivery.Deliveryman != HtmlHelp.getValue(htmlEndInfo.txtZitiName, "value"))
                        {
                            return true;
                        }
                        if (delivery.Thelibrarytime == null)
                        {
                            if (HtmlHelp.getValue(htmlEndInfo.txtZitiOutBoundDate, "value") != "")
                            {
                                return true;
                            }
                        }
                        else
                        {
                            if (delivery.Thelibrarytime.Value.ToString("yyyy-MM-dd") != HtmlHelp.getValue(htmlEndInfo.txtZitiOutBoundDate, "value"))
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtZitiPhone, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtZitiIDNumber, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtZitiRemark, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtZitiDate, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtZitiName, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtZitiOutBoundDate, "value"))
                        {
                            return true;
                        }
                    }
                }
                else if (SelectedValue == "中转")
                {
                    if (transit != null)
                    {
                        if (transit.Transitside != HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanSide, "value"))
                        {
                            return true;
                        }
                        if (transit.Remarks != HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanRemark, "value"))
                        {
                            return true;
                        }
                        if (transit.CarNo != HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanCarNo, "value"))
                        {
                            return true;
                        }
                        if (transit.Phone != HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanPhone, "value"))
                        {
                            return true;
                        }
                        if (transit.Phone2 != HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanDesPhone, "value"))
                        {
                            return true;
                        }
                        if (transit.Driver != HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanDriver, "value"))
                        {
                            return true;
                        }
                        // The fee is compared after ToDecimal with default 0, and a transit with
                        // no fee reports a change every time.
                        if (transit.Fee != StringExtensions.ToDecimal(HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanFee, "value"), 0) || transit.Fee == null)
                        {
                            return true;
                        }
                        if (transit.Time == null)
                        {
                            if (HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanDate, "value") != "")
                            {
                                return true;
                            }
                        }
                        else
                        {
                            if (transit.Time.Value.ToString("yyyy-MM-dd") != HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanDate, "value"))
                            {
                                return true;
                            }
                        }
                        if (transit.ThelibraryTime == null)
                        {
                            if (HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanOutBoundDate, "value") != "")
                            {
                                return true;
                            }
                        }
                        else
                        {
                            if (transit.ThelibraryTime.Value.ToString("yyyy-MM-dd") != HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanOutBoundDate, "value"))
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanSide, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanRemark, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanCarNo, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanPhone, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanDesPhone, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanDriver, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanFee, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanDate, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtZhongzhuanOutBoundDate, "value"))
                        {
                            return true;
                        }
                    }
                }
                else if (SelectedValue == "送货")
                {
                    if (sendgoods != null)
                    {
                        if (sendgoods.Pilot != HtmlHelp.getValue(htmlEndInfo.txtSonghuoDriver, "value"))
                        {
                            return true;
                        }
                        if (sendgoods.Licenseplate != HtmlHelp.getValue(htmlEndInfo.txtSonghuoCar, "value"))
                        {
                            return true;
                        }
                        if (sendgoods.Mobile != HtmlHelp.getValue(htmlEndInfo.txtSonghuoPhone, "value"))
                        {
                            return true;
                        }
                        if (sendgoods.Remarks != HtmlHelp.getValue(htmlEndInfo.txtSonghuoRemark, "value"))
                        {
                            return true;
                        }
                        if (sendgoods.SignPeople != HtmlHelp.getValue(htmlEndInfo.txtSonghuoName, "value"))
                        {
                            return true;
                        }
                        if ((sendgoods.SignTime == null ? "" : sendgoods.SignTime.Value.ToString("yyyy-MM-dd")) != HtmlHelp.getValue(htmlEndInfo.txtSonghuoConfirmDate, "value"))
                        {
                            return true;
                        }
                        if (sendgoods.ThelibraryTime == null)
                        {
                            if (HtmlHelp.getValue(htmlEndInfo.txtSonghuoOutBoundDate, "value") != "")
                            {
                                return true;
                            }
                        }
                        else
                        {
                            if (sendgoods.ThelibraryTime.Value.ToString("yyyy-MM-dd") != HtmlHelp.getValue(htmlEndInfo.txtSonghuoOutBoundDate, "value"))
                            {
                                return true;
                            }
                        }
                        if (sendgoods.Time == null)
                        {
                            if (HtmlHelp.getValue(htmlEndInfo.txtSonghuoDate, "value") != "")
                            {
                                return true;
                            }
                        }
                        else
                        {
                            if ((sendgoods.Time == null ? "" : sendgoods.Time.Value.ToString("yyyy-MM-dd")) != HtmlHelp.getValue(htmlEndInfo.txtSonghuoDate, "value"))
                            {
                                return true;
                            }
                        }

                    }
                    else
                    {
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtSonghuoDriver, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtSonghuoCar, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtSonghuoPhone, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtSonghuoRemark, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtSonghuoName, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtSonghuoConfirmDate, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtSonghuoOutBoundDate, "value"))
                        {
                            return true;
                        }
                        if ("" != HtmlHelp.getValue(htmlEndInfo.txtSonghuoDate, "value"))
                        {
                            return true;
                        }
                    }
                }
                //检查进仓列表
                if (webEndInfo.Document.InvokeScript("jincangChecked").ToString() == "true")
                {
                    //检查进仓
                    if (mm_off.InStoreTime != null)//验证进仓日期
                    {
                        // With in-store data on record and the box ticked, date, fee (format f0)
                        // and remark are compared with the charge-off record.
                        htmlEndInfo.SetJincangInfo();
                        if (HtmlHelp.getValue(htmlEndInfo.txtJincangDate, "value") != mm_off.InStoreTime.Value.ToString("yyyy-MM-dd"))
                            return true;
                        if (HtmlHelp.getValue(htmlEndInfo.txtJincangFee, "value") != mm_off.StoreFee.ToString("f0"))
                            return true;
                        if (HtmlHelp.getValue(htmlEndInfo.txtJincangRemark, "value") != mm_off.InStoreRemark)
                            return true;
                    }
                }

                // A ticked box with no in-store time on record counts as a change by itself.
                if (webEndInfo.Document.InvokeScript("jincangChecked").ToString() == "true")
                {
                    //检查进仓
                    if (!mm_off.InStoreTime.HasValue)
                        return true;
                }
                // The end-branch remark is compared last, for every delivery type.
                if (HtmlHelp.getValue(htmlEndInfo.txtRemartAll, "value") != mm_consignmengBill4D.EndBranchRemark)
                {
                    return true;
                }
            }
            return false;
        }
        private void btnPutInPass_Click(object sender, EventArgs e)
        {
            // The password dialog gets the last stowage bill's end branch, or the bill's start
            // branch when there is none, plus the bill number.
            FrmWayPass wp = new FrmWayPass(mm_LastArratstowageBill == null ? mm_consignmengBill4D.ParentBranchInfoIDStart : mm_LastArratstowageBill.EndBranchID, mm_consignmengBill4D.SN, false);
            if (wp.ShowDialog() == DialogResult.OK)
            {
                // On OK the three fee fields, save and cancel open regardless of edit mode.
                htmlEndInfo.txtCashOutDeliveryFee.Enabled = true;
                htmlEndInfo.txtDeliveryReceiptFee.Enabled = true;
                htmlEndInfo.txtStoreFee.Enabled = true;
                btnSave.Enabled = true;
                btnAnnul.Enabled = true;
                // Builds a comma list of selectors for the page's addClass script, starting from
                // the text null and adding each fee field whose charge-off is missing. Example: no
                // cash-out, receipt or store-fee charge-off gives
                // null,#txtCashOutDeliveryFee,#txtDeliveryReceiptFee,#txtStoreFee.
                string removeOff = "null";
                if (mm_consignmengBill4D == null)
                {
                    // Without a bill the list starts with both delivery fields in place of null.
                    removeOff = "#txtCashOutDeliveryFee,#txtDeliveryReceiptFee";
                }
                else
                {
                    if (mm_consignmengBill4D.CashOutDeliveryFeeChargeOff == null)
                    {
                        removeOff += ",#txtCashOutDeliveryFee";
                    }
                    if (mm_consignmengBill4D.DeliveryReceiptChargeOff == null)
                    {
                        removeOff += ",#txtDeliveryReceiptFee";
                    }
                }
                if (mm_off == null || mm_off.StoreFeeCOT == null)
                {
                    removeOff += ",#txtStoreFee";
                }
                webEndInfo.Document.InvokeScript("addClass", new object[] { removeOff });
            }
        }
        /// <summary>
        /// 确认到达 
        /// </summary>
        private void wdBackgroundWorker6_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                IConsignmentBill proxy = WCFServiceProxies.Build<IConsignmentBill>();
                // ConfirmComplete's code goes into e.Result at once, so an exception in the later
                // upload leaves it in place; the catch sets 0 only when no code was stored.
                int i = proxy.ConfirmComplete(mm_consignmengBill4D.SN, mm_consignmengBill4D.CorporationID);
                IBussinessBll proxyB = WCFServiceProxies.Build<IBussinessBll>();
                e.Result = i;
                if ((int)e.Result == 1)
                {
                    // After a successful confirmation the new state is uploaded with two action
                    // types; the flow-rate log is added only when an exchange code is configured.
                    proxyB.UploadConsignmentState(new ExchangeArag()
                    {
                        ExchangeCode = AppContext.ExchangeCode,
                        SendType = ExchangeSendType.通信接口
                    }, new string[] { _consignmentSN }, new List<GZActionType>()
                    {
                        AppContext.GetGZActionType(ActionTypeSet.UploadStateToCenter), AppContext.GetGZActionType(ActionTypeSet.UploadStateTo)
                    }, true, false);

                    // 状态同步时同步dataadapter
                    if (!string.IsNullOrEmpty(AppContext.ExchangeCode))
                    {
                        proxyB.AddConsignmentStateFlowRateLogBack(new ExchangeArag()
                        {
                            ExchangeCode = AppContext.ExchangeCode,
                            SendType = ExchangeSendType.通信接口,
                            ToAddress = new string[] { CenterAddress.TraceAddress }
                        }, new string[] { _consignmentSN }, AppContext.GetGZActionType(ActionTypeSet.UploadStateToCenter));
                    }
                }
            }
            catch
            {
                if (e.Result == null)
                {
                    e.Result = 0;
                }
            }
        }
        private void wdBackgroundWorker6_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Codes 3 to -6 each show a message; only 1 rebinds the page, and other codes show
            // nothing.
            int i = (int)e.Result;
            switch (i)
            {
                case 3:
                    MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_NoGain);//运单“{0}”未收到！
                    return;
                case 2:
                    MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_HasArrived);//运单“{0}”已是到达状态！
                    return;
                case 1:
                    MessageLanguage.ShowSuccess(LanguageCodes.BusinessManage_FrmEndInfo_ArrivedSuccess);//托运单“{0}”确认到达成功。
                    BindData();
                    return;
                case 0:
                    MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_HasArrivedError);//托运单“{0}”确认到达失败。
                    return;
                case -1:
                    MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_HasLoadingSingle);//托运单“{0}”已创建装单，不能到站确认。
                    return;
                case -2:
                    MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_HasSinceBill);//托运单“{0}”已创建提货单，不能到站确认。
                    return;
                case -3:
                    MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_HasDeliveryNote);//托运单“{0}”已创建送货单，不能到站确认。
                    return;
                case -4:
                    MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_HasSingleTransit);//托运单“{0}”已创建中转单，不能到站确认。
                    return;
                case -5:
                    MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmEndInfo_ArrivedFailure);//托运单“{0}”确认到达失败。
                    return;
                case -6:
                    MessageLanguage.ShowError(LanguageCodes.BusinessManage_FrmWaybillList_NoCurBranchByConfirm);//托运单“{0}”确认到达失败，非目的网点不能确认到达。
                    return;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }
        #endregion


    }
}
