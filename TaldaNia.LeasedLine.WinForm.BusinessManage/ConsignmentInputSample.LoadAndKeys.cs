/*
 * Runs a consignment bill entry form whose fields live in an HTML page hosted in a WebBrowser
 * control. The constructor records the serial number, operation mode and search serial and starts
 * loading the page. When the page completes, its elements get their event handlers and the area
 * caches are filled. A BackgroundWorker then fetches the bill, branch lists and shipper and
 * receiver histories, and its completion handler applies those results and the parameter settings
 * before calling FilteredLoadBasicInformation. The key handlers filter the cached shipper and
 * receiver lists into HTML tables and pass them to page scripts for autocomplete.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Business.Eitity;
using System.Runtime.InteropServices;
using TaldaNia.LeasedLine.Ent.Exp;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.BusinessGate;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class ConsignmentInputSample : FormBase
    {
        #region 事件
        /// <summary>
        /// 关闭前触发的事件
        /// </summary>
        public event CloseEventHander OnClose;

        /// <summary>
        /// 保存后触发的事件
        /// </summary>
        public event SaveDataEventHander OnSaveDataAfter;

        #endregion 事件

        #region 私有

        /// <summary>
        /// Each service proxy is built when the form is constructed; consignmentbillService is the
        /// one called from the background worker in wdBWBindData_DoWork.
        /// </summary>
        private IBussinessBll exBussinessBll = WCFServiceProxies.Build<IBussinessBll>();

        private IParaSetBll parasetBll = WCFServiceProxies.Build<IParaSetBll>();

        private IConsignmentBill consignmentbillService = WCFServiceProxies.Build<IConsignmentBill>();

        private IStowageBll stowageBillService = WCFServiceProxies.Build<IStowageBll>();

        private IBranchInfoBll branchInfoService = WCFServiceProxies.Build<IBranchInfoBll>();

        private IClientInfoBll clientInfoService = WCFServiceProxies.Build<IClientInfoBll>();
        private IContactBll contactService = WCFServiceProxies.Build<IContactBll>();

        private ICheckPermissions chpermissionsService = new CheckPermissions();
        private GetAreas areaService = new GetAreas();
        private IProcessSetBll processSetBillManage = WCFServiceProxies.Build<IProcessSetBll>();
        private ICommonInfo commoninfoService = new CommonInfoManager();

        private ICarinfosBll carbllService = WCFServiceProxies.Build<ICarinfosBll>();

        /// <summary>
        /// Filled by wdBWBindData_DoWork from the local user record: the user's branch name here
        /// and the parent branch name in the next field.
        /// </summary>
        private string m_strStartBranName = "";
        private string m_strEndBranName = "";
        /// <summary>
        /// Starts as the serial passed to the constructor and becomes the worker argument; after
        /// loading it is replaced with the loaded bill's SN.
        /// </summary>
        private string CurSN = string.Empty;
        /// <summary>
        /// Default ratio that stays in force unless RunWorkerCompleted finds a 系统单价比例 entry in a
        /// non-empty ParaSetModel.
        /// </summary>
        private decimal PriceThan = 0.05M;

        /// <summary>
        /// Default calculation type; whatever value is current after loading is written into the
        /// page's calculateFormula field.
        /// </summary>
        private int CalculateTypes = 10;
        /// <summary>
        /// Passed to GetConsignmetInputExp together with the edit-mode flag; it stays Guid.Empty
        /// unless assigned through this public field.
        /// </summary>
        public Guid ConsignMentID = Guid.Empty;

        /// <summary>
        /// Copied into txtSN once the HTML page has finished loading.
        /// </summary>
        private string SearchSn = string.Empty;
        #endregion 私有

        #region public

        public ConsignmentInputSample(string SN, OperationMode opModel, string searchsn)
        {
            InitializeComponent();
            // Assigning Url starts the navigation whose DocumentCompleted event performs the rest
            // of the setup.
            webEndInfo.Url = new Uri("Html/ConsignmentEntry_Sample.html".MapPath(), UriKind.Absolute);
            dtpTime.Text = AppContext.CurrentTime.ToShortDateString();
            this.SearchSn = searchsn;
            CurSN = SN;
            CurOperationModel = opModel;
        }

        private void ConsignmentInput_Load(object sender, EventArgs e)
        {
            // Exposes this form's public members to script running in the hosted page.
            webEndInfo.ObjectForScripting = this;
            lblContactCorp.Text = string.Format("{0}货物托运单", AppContext.User.CorporationName);
            // Each chained assignment stores the permission result in a property and also enables
            // or disables the matching button.
            btnAdd.Enabled = AddPermissions = chpermissionsService.ValidatePermissionMenun(PermissionType.UCAddWatbillbtnAdd);
            btnEdit.Enabled = EditPermissions = chpermissionsService.ValidatePermissionMenun(PermissionType.UCAddWatbillbtnEdit);
            btnInvalid.Enabled = InvalidPermissions = chpermissionsService.ValidatePermissionMenun(PermissionType.FrmWaybillListbtnInvalid);
            // This permission is stored without being tied to any button.
            ModifyAmountPermissions = chpermissionsService.ValidatePermissionMenun(PermissionType.FrmWaybillListbtnChangePassword);

            // Centers the title horizontally, e.g. form width 800 and label width 200 give a left
            // edge of 400 - 100 = 300.
            int srceenWith = this.Width / 2;
            int printWith = lblContactCorp.Width / 2;
            int leftLoction = srceenWith - printWith;
            lblContactCorp.Location = new System.Drawing.Point(leftLoction, lblContactCorp.Location.Y);


            // Initial state only; RunWorkerCompleted recomputes it from the loaded bill.
            UploadBackListBtn.Enabled = AppContext.IsHaveExchange();
        }

        private void webEndInfo_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted can fire more than once for the same URL, so this guard wires the
            // element handlers and starts the worker only once per loaded URL.
            if (LoadHtmlUrl == webEndInfo.Url)
                return;
            LoadHtmlUrl = webEndInfo.Url;
            htmlDoc = webEndInfo.Document;
            // htmlEnt wraps the page elements that all later handlers read and write.
            htmlEnt = new HtmlBillEntity(htmlDoc);
            txtSN.Text = this.SearchSn;
            //将所有区域数据库转移到内存
            this.m_listProArea = this.areaService.GetAreasByCode(string.Empty, 1, true);
            //获取到最近的地址
            this.m_LatesUsedArealist = this.areaService.GetLatesUseArea();
            if (this.m_LatesUsedArealist != null)
            {
                // Keeps codes whose length after trimming trailing zeros is 1 or 2, e.g. "110000"
                // becomes "11" and is kept while "110100" becomes "1101" and is dropped; then
                // takes the 10 most recently added.
                this.m_lastListProArea = this.m_LatesUsedArealist.Where(r => r.Code.TrimEnd('0').Length == 2 || r.Code.TrimEnd('0').Length == 1).OrderByDescending(r => r.add_Time).Take(10).ToList();
            }
            // Focus and blur handlers drive the dropdowns, and KeyUp handlers drive filtering and
            // arrow-key selection.
            htmlEnt.ReceiverContactCorp.LostFocus += new HtmlElementEventHandler(receiver_Blur);
            htmlEnt.ReceiverContactCorp.GotFocus += new HtmlElementEventHandler(receiver_Focus);
            htmlEnt.ShipperContactName.GotFocus += new HtmlElementEventHandler(ShipperContactName_GotFocus);
            htmlEnt.ReceiverContactName.GotFocus += new HtmlElementEventHandler(ReceiverContactName_GotFocus);
            // The *_KeyDown methods are attached to KeyUp, so they read the field value after the
            // key has been applied.
            htmlEnt.ShipperContactCorp.KeyUp += new HtmlElementEventHandler(ShipperContactCorp_KeyDown);
            htmlEnt.ReceiverContactCorp.KeyUp += new HtmlElementEventHandler(ReceiverContactCorp_KeyDown);
            htmlEnt.ShipperContactName.KeyUp += new HtmlElementEventHandler(ShipperContactName_KeyDown);
            htmlEnt.ReceiverContactName.KeyUp += new HtmlElementEventHandler(ReceiverContactName_KeyDown);
            htmlEnt.NameOne.KeyUp += new HtmlElementEventHandler(SetselectTabUpDown);
            htmlEnt.NameTwo.KeyUp += new HtmlElementEventHandler(SetselectTabUpDown);
            htmlEnt.DeliveryRemark.KeyUp += new HtmlElementEventHandler(SetselectTabUpDown);
            htmlEnt.UnitTypeOne.KeyUp += new HtmlElementEventHandler(SetselectTabUpDown);
            htmlEnt.UnitTypeTwo.KeyUp += new HtmlElementEventHandler(SetselectTabUpDown);
            htmlEnt.NameOne.GotFocus += new HtmlElementEventHandler(NameOne_Focus);
            htmlEnt.NameOne.LostFocus += new HtmlElementEventHandler(NameOne_Blur);
            htmlEnt.NameTwo.GotFocus += new HtmlElementEventHandler(NameTwo_Focus);
            htmlEnt.NameTwo.LostFocus += new HtmlElementEventHandler(NameTwo_Blur);
            htmlEnt.UnitTypeOne.GotFocus += new HtmlElementEventHandler(UnitTypeOne_Focus);
            htmlEnt.UnitTypeOne.LostFocus += new HtmlElementEventHandler(UnitTypeOne_Blur);
            htmlEnt.UnitTypeTwo.GotFocus += new HtmlElementEventHandler(UnitTypeTwo_Focus);
            htmlEnt.UnitTypeTwo.LostFocus += new HtmlElementEventHandler(UnitTypeTwo_Blur);
            htmlEnt.DeliveryRemark.GotFocus += new HtmlElementEventHandler(DeliveryRemark_Focus);
            htmlEnt.DeliveryRemark.LostFocus += new HtmlElementEventHandler(DeliveryRemark_Blur);
            // Blur handlers on the amount, weight and size inputs are attached by event name
            // through HtmlHelp.
            HtmlHelp.envenHandler(htmlEnt.InsuranceAmountOne, "onblur", InsuranceAmount_Blur);
            HtmlHelp.envenHandler(htmlEnt.InsuranceAmountTwo, "onblur", InsuranceAmount_Blur);
            HtmlHelp.envenHandler(htmlEnt.WeightOne, "onblur", WeightHtml_Blur);
            HtmlHelp.envenHandler(htmlEnt.WeightTwo, "onblur", WeightHtml_Blur);
            HtmlHelp.envenHandler(htmlEnt.SizeOne, "onblur", VolumeHtml_Blur);
            HtmlHelp.envenHandler(htmlEnt.SizeTwo, "onblur", VolumeHtml_Blur);
            // Starts the background load only after every handler has been attached.
            this.LoadBindBasicInformation(CurSN);


            // A missing parameter, a null value or "false" in any letter case selects the
            // no-sample radio button; any other value selects the sample one.
            ParaSet para = parasetBll.GetParaSetByCorporationIDAndParaType(AppContext.User.CorporationID, ParaType.运单模式);
            //是否废弃样单模式
            if (para == null || para.ParaValue == null || para.ParaValue.ToLower() == "false")
            {
                rdbNoSample.Checked = true;
            }
            else
            {
                rdbSample.Checked = true;
            }
            // Set only after the initial radio choice has been made here.
            isrdbSampleSet = true;
        }

        private void SetselectTabUpDown(object sender, HtmlElementEventArgs e)
        {
            // Key codes 38 and 40 are the Up and Down arrows, which move the selection in the
            // page's dropdown table.
            if (e.KeyPressedCode == 38 || e.KeyPressedCode == 40)
            {
                htmlDoc.InvokeScript("selectTabUpDown");
            }
        }

        /// <summary>
        /// Tab (9) and Enter (13) are excluded so they do not refilter the list; every other key
        /// rebuilds it.
        /// </summary>
        private void ShipperContactCorp_KeyDown(object sender, HtmlElementEventArgs e)
        {
            if (e.KeyPressedCode == 38 || e.KeyPressedCode == 40)
            {
                htmlDoc.InvokeScript("selectTabUpDown");
            }
            else if (e.KeyPressedCode != 9 && e.KeyPressedCode != 13)
            {
                string term = HtmlHelp.getValue(htmlEnt.ShipperContactCorp, "value");
                // HelpCode is matched against the upper-cased term but Name against the term as
                // typed, both with case-sensitive Contains; at most 30 rows are kept, e.g. "ab"
                // matches HelpCode "XABY" but matches a Name only if it contains "ab".
                m_strShipperTableView = createClientTable(ShipperList.Where(x =>
                    x.HelpCode.Contains(term.ToUpper()) || x.Name.Contains(term)).Take(30).ToList(), true);
                // Puts the generated table under the element with this id, then calls show for the
                // same element.
                htmlDoc.InvokeScript("showTabContent", new object[] { htmlEnt.ShipperContactCorp.Id, m_strShipperTableView });
                htmlDoc.InvokeScript("show", new object[] { htmlEnt.ShipperContactCorp.Id });
            }
        }

        private void ReceiverContactCorp_KeyDown(object sender, HtmlElementEventArgs e)
        {
            if (e.KeyPressedCode == 38 || e.KeyPressedCode == 40)
            {
                htmlDoc.InvokeScript("selectTabUpDown");
            }
            else if (e.KeyPressedCode != 9 && e.KeyPressedCode != 13)
            {
                string term = HtmlHelp.getValue(htmlEnt.ReceiverContactCorp, "value");
                // Same filtering as the shipper field, but over ReceiverList and with false as the
                // createClientTable flag.
                m_strReceiverTableView = createClientTable(ReceiverList.Where(x =>
                    x.HelpCode.Contains(term.ToUpper()) || x.Name.Contains(term)).Take(30).ToList(), false);
                htmlDoc.InvokeScript("showTabContent", new object[] { htmlEnt.ReceiverContactCorp.Id, m_strReceiverTableView });
                htmlDoc.InvokeScript("show", new object[] { htmlEnt.ReceiverContactCorp.Id });
            }
        }

        private void ShipperContactName_KeyDown(object sender, HtmlElementEventArgs e)
        {
            if (e.KeyPressedCode == 38 || e.KeyPressedCode == 40)
            {
                htmlDoc.InvokeScript("selectTabUpDown");
            }
            else if (e.KeyPressedCode != 9 && e.KeyPressedCode != 13)
            {
                string term = HtmlHelp.getValue(htmlEnt.ShipperContactName, "value");
                // Matches only on LinkMan; entries with an empty LinkMan are skipped before
                // Contains is called.
                m_strShipperDefaluteContactTable = createClientDefaultContactTable(ShipperList.
                              Where(x => !string.IsNullOrEmpty(x.LinkMan) && x.LinkMan.Contains(term)).Take(30).ToList(), true);
                htmlDoc.InvokeScript("showTabContent", new object[] { htmlEnt.ShipperContactName.Id, m_strShipperDefaluteContactTable });
                htmlDoc.InvokeScript("show", new object[] { htmlEnt.ShipperContactName.Id });
            }
        }

        private void ReceiverContactName_KeyDown(object sender, HtmlElementEventArgs e)
        {
            if (e.KeyPressedCode == 38 || e.KeyPressedCode == 40)
            {
                htmlDoc.InvokeScript("selectTabUpDown");
            }
            else if (e.KeyPressedCode != 9 && e.KeyPressedCode != 13)
            {
                string term = HtmlHelp.getValue(htmlEnt.ReceiverContactName, "value");
                // Same as the shipper contact lookup, but over ReceiverList and with false as the
                // table flag.
                m_strReceiverDefaluteContactTable = createClientDefaultContactTable(ReceiverList.
                                                Where(x => !string.IsNullOrEmpty(x.LinkMan) && x.LinkMan.Contains(term)).Take(30).ToList(), false);
                htmlDoc.InvokeScript("showTabContent", new object[] { htmlEnt.ReceiverContactName.Id, m_strReceiverDefaluteContactTable });
                htmlDoc.InvokeScript("show", new object[] { htmlEnt.ReceiverContactName.Id });
            }
        }

        #endregion public 事件

        /// <summary>
        /// 加载基础码表信息
        /// </summary>
        private void LoadBindBasicInformation(string sn)
        {
            // Any mode other than 新增 and 复制 loads an existing bill and shows a loading message;
            // new and copy modes use the shading layer without a message.
            if (this.CurOperationModel != OperationMode.新增 && this.CurOperationModel != OperationMode.复制)
            {
                wdBWBindData.WaitingDate = 10;
                wdBWBindData.IsShowMessage = true;
                wdBWBindData.MessageTip = "正在加载数据";
                wdBWBindData.MessageTipType = MessageTipType.Information;
            }
            else
            {
                wdBWBindData.IsNesshadeLayer = true;
                wdBWBindData.WaitingDate = 0;
                wdBWBindData.IsShowMessage = false;
            }
            // If the worker is already running, it is not restarted; the user sees the busy
            // message and the request is dropped.
            if (!wdBWBindData.IsBusy)
            {
                wdBWBindData.RunWorkerAsync(sn);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// Runs on a background thread; any exception sets e.Cancel, which RunWorkerCompleted
        /// reports as a network error.
        /// </summary>
        private void wdBWBindData_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                LocalUsrsHelp localUsrHelp = new LocalUsrsHelp();
                var localuser = localUsrHelp.GetUsersByID(AppContext.User.ID);
                this.m_strStartBranName = localuser.u_BranchInfoName;
                this.m_strEndBranName = localuser.u_ParentBranchInfoName;

                //托运单
                ConsignmentInputIniExp consignmentExp = consignmentbillService.GetConsignmetInputExp(e.Argument == null ? null : e.Argument.ToString(), this.CurOperationModel == OperationMode.修改, this.ConsignMentID);
                // A bill is stored only when a serial was given; in 查找 mode it goes to
                // searchConsignmentbill4D so the completion handler can switch modes.
                if (e.Argument != null)
                {
                    if (this.CurOperationModel != OperationMode.查找)
                        this.consignmentbill4D = consignmentExp.consignmentbill4D;
                    else
                        this.searchConsignmentbill4D = consignmentExp.consignmentbill4D;

                }
                //发站
                var branchInfoListTemp = consignmentExp.branchInfoList;
                // A null branch list from the service is treated as empty.
                if (branchInfoListTemp == null)
                    branchInfoListTemp = new List<BranchInfo>();
                ParentStartBranchList = branchInfoListTemp.Where(x => x.DelFlag != DelFlags.软删除).ToList();
                //到站
                branchInfoListTemp = branchInfoListTemp.ToList();
                branchInfoListTemp.Add(new BranchInfo() { Name = "[转运]", ID = Guid.Empty });
                ParentEndBranchList = branchInfoListTemp.Where(x => x.DelFlag != DelFlags.软删除).ToList();
                //托运人手机号历史
                ShipperList = consignmentExp.ShipperList.Where(x => !string.IsNullOrEmpty(x.LinkMan) && (!string.IsNullOrEmpty(x.Mobile) || !string.IsNullOrEmpty(x.Tel))).ToList();
                //收货人手机号历史
                ReceiverList = consignmentExp.ReceiverList.Where(x => !string.IsNullOrEmpty(x.LinkMan) && (!string.IsNullOrEmpty(x.Mobile) || !string.IsNullOrEmpty(x.Tel))).ToList();
                //保存参数
                ProvisionModel = consignmentExp.ProvisionModel;

                //保存参数
                ParaSetModel = consignmentExp.ParaSetModel;

                processSet = consignmentExp.processSet;


                ExitsStowageNumber = consignmentExp.ExitsStowageNumber;
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void wdBWBindData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // On failure nothing is applied, including the parameter settings and the page's
            // calculation field.
            if (e.Cancelled)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // View and search modes both need a loaded bill; without one a tip is shown and the
            // form stays unfilled.
            if (this.CurOperationModel == OperationMode.查看 && consignmentbill4D == null)
            {
                MessageLanguage.ShowTips("BusinessManage_FrmGoodsTranckInfo_FailureByNoConData");
                return;
            }

            if (this.CurOperationModel == OperationMode.查找 && searchConsignmentbill4D == null)
            {
                MessageLanguage.ShowTips("BusinessManage_FrmGoodsTranckInfo_FailureByNoConData");
                return;
            }
            // A successful search turns the form into view mode on the found bill and raises
            // OnSaveDataAfter with that SN and 查看.
            if (searchConsignmentbill4D != null)
            {
                this.consignmentbill4D = searchConsignmentbill4D;
                this.CurOperationModel = OperationMode.查看;
                txtSN.Text = consignmentbill4D.SN;
                if (this.OnSaveDataAfter != null)
                    this.OnSaveDataAfter(consignmentbill4D.SN, OperationMode.查看, txtSN.Text.Trim());
            }
            //获取当前界面显示的托运单编号
            if (consignmentbill4D != null)
                this.CurSN = consignmentbill4D.SN;
            // Enabled only with an exchange code, a loaded bill, a non-empty DownLoadFrom and a
            // positive ReceiptMailCount.
            UploadBackListBtn.Enabled = !AppContext.ExchangeCode.IsNullOrEmpty() && consignmentbill4D != null && !consignmentbill4D.DownLoadFrom.IsNullOrEmpty() && consignmentbill4D.ReceiptMailCount > 0;
            //生成相应货物名称、包装方式、转运方式grid的Datatable
            dtGoodsName = commoninfoService.GetCommonInfoByType(1, AppContext.User.CorporationID);
            dtPackageType = commoninfoService.GetCommonInfoByType(2, AppContext.User.CorporationID);
            dtTransferMode = commoninfoService.GetCommonInfoByType(3, AppContext.User.CorporationID);
            //重量比例和体积比例
            if (ParaSetModel != null && ParaSetModel.Count != 0)
            {
                ParaSet PriceThanData = ParaSetModel.FirstOrDefault(g => g.ParaType == ParaType.系统单价比例);
                if (PriceThanData == null)
                {
                    PriceThan = 0.05M;
                }
                else
                {
                    // Convert.ToDecimal returns 0 for a null ParaValue and throws FormatException
                    // for non-numeric text, here on the UI thread.
                    PriceThan = Convert.ToDecimal(PriceThanData.ParaValue);
                }

                ParaSet CalculateType = ParaSetModel.FirstOrDefault(g => g.ParaType == ParaType.计算类型);
                if (CalculateType == null)
                {
                    CalculateTypes = 10;
                }
                else
                {
                    CalculateTypes = Convert.ToInt32(CalculateType.ParaValue);
                }

                // Only the first 重量比例 entry is used; if there is none, the ratio is 0.
                List<ParaSet> tWeightThan = ParaSetModel.Where(g => g.ParaType == ParaType.重量比例).ToList();
                if (tWeightThan == null || tWeightThan.Count == 0)
                {
                    m_weightThan = 0;
                }
                else
                {
                    m_weightThan = Convert.ToDecimal(tWeightThan[0].ParaValue);
                }

                // Only the first 体积比例 entry is used; if there is none, the ratio is 0.
                List<ParaSet> tVolumeThan = ParaSetModel.Where(g => g.ParaType == ParaType.体积比例).ToList();
                if (tVolumeThan == null || tVolumeThan.Count == 0)
                {
                    m_volumeThan = 0;
                }
                else
                {
                    m_volumeThan = Convert.ToDecimal(tVolumeThan[0].ParaValue);
                }
            }
            // Pushes the calculation type into the page before FilteredLoadBasicInformation fills
            // in the remaining fields.
            HtmlHelp.setValue(htmlEnt.calculateFormula, CalculateTypes.ToString(), "value");
            FilteredLoadBasicInformation();
        }
    }
}
