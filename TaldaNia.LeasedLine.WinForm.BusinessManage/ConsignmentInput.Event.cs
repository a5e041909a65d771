/*
 * Drives the consignment bill entry form, whose input fields live in a local HTML page shown in a
 * web browser control. The constructor stores the bill number, search number and operation mode
 * and starts loading the page, and the Load handler sets permission flags and lets page scripts
 * call into the form. When the page finishes loading, element events are wired, area lists are
 * read and a background worker fetches the bill, branches, clients and parameter settings. The
 * worker's completion handler applies the bill or search result, loads common lists and settings,
 * and writes the calculation formula into the page. Key handlers filter the cached shipper and
 * receiver lists and have page scripts show up to 30 matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Ent;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Business;
using System.ComponentModel;
using System.Drawing;
using TaldaNia.LeasedLine.Ent.Exp;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.WinForm.Controls;
using System.Data;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 货物托运单界面
    /// </summary>
    public partial class ConsignmentInput : FormBase
    {
		#region 声明对象
        /// <summary>
        /// 关闭当前窗口的委托
        /// </summary>
        public event CloseEventHander OnClose;

        /// <summary>
        /// 表示单击保存数据按钮过后发生的事件委托。
        /// </summary>
        public event SaveDataEventHander OnSaveDataAfter;

        #region 业务层
        /// <summary>
        /// Service fields are created with each form instance and are used both by the UI-thread
        /// handlers and by the background worker's DoWork.
        /// </summary>
        private IBll.IBussinessBll exBussinessBll = TaldaNia.LeasedLine.WinForm.Business.WCFServiceProxies.Build<IBll.IBussinessBll>();
        private IBll.IParaSetBll parasetBll = TaldaNia.LeasedLine.WinForm.Business.WCFServiceProxies.Build<IBll.IParaSetBll>();
        private IBll.IConsignmentBill consignmentbillService = TaldaNia.LeasedLine.WinForm.Business.WCFServiceProxies.Build<IBll.IConsignmentBill>();
        private IBll.IStowageBll stowageBillService = TaldaNia.LeasedLine.WinForm.Business.WCFServiceProxies.Build<IBll.IStowageBll>();
        private IBll.IBranchInfoBll branchInfoService = TaldaNia.LeasedLine.WinForm.Business.WCFServiceProxies.Build<IBll.IBranchInfoBll>();
        private IBll.IClientInfoBll clientInfoService = TaldaNia.LeasedLine.WinForm.Business.WCFServiceProxies.Build<IBll.IClientInfoBll>();
        private IBll.IContactBll contactService = TaldaNia.LeasedLine.WinForm.Business.WCFServiceProxies.Build<IBll.IContactBll>();
        /// <summary>
        /// Local business objects, built directly rather than through the proxy builder.
        /// </summary>
        private Business.ICheckPermissions chpermissionsService = new Business.CheckPermissions();
        private Business.GetAreas areaService = new Business.GetAreas();
        private IBll.IProcessSetBll processSetBillManage = TaldaNia.LeasedLine.WinForm.Business.WCFServiceProxies.Build<IBll.IProcessSetBll>();
        private BusinessGate.ICommonInfo commoninfoService = new Business.CommonInfoManager();
        private IBll.ICarinfosBll carbllService = Business.WCFServiceProxies.Build<IBll.ICarinfosBll>();
        #endregion

        /// <summary>
        /// 起始网点名称
        /// </summary>
        private string m_strStartBranName = "";

        /// <summary>
        /// 目的网点名称
        /// </summary>
        private string m_strEndBranName = "";
        //当前界面单号
        private string CurSN = string.Empty;
        /// <summary>
        /// 折扣率
        /// </summary>
        private decimal PriceThan = 0.05M;
        /// <summary>
        /// 用户最近录入的运单计算公式
        /// </summary>
        private int CalculateTypes = 10;//默认基础模式
        /// <summary>
        /// 托运单编号，用来新增之后操作显示用
        /// </summary>
        public Guid ConsignMentID = Guid.Empty;
        /// <summary>
        /// Number given at construction for searching; it is copied into txtSN once the HTML page
        /// has loaded.
        /// </summary>
        private  string SearchSn = string.Empty;
        #endregion

        /// <summary>
        /// Only stores state and starts navigation; the remaining setup waits for
        /// webEndInfo_DocumentCompleted, because the HTML elements do not exist until the page has
        /// loaded.
        /// </summary>
        public ConsignmentInput(string SN, OperationMode opModel,string searchsn)
        {
            InitializeComponent();
            // Setting Url starts loading the page, and DocumentCompleted later uses this same Url
            // to detect repeated completions.
            webEndInfo.Url = new Uri(Common.StringExtensions.MapPath("Html/ConsignmentEntry.html"), UriKind.Absolute);
            dtpTime.Text = AppContext.CurrentTime.ToShortDateString();
            SearchSn = searchsn;
            this.CurSN = SN;
            this.CurOperationModel = opModel;
        }


		#region  form主要操作事件

        private void ConsignmentInput_Load(object sender, EventArgs e)
        {
            // Exposes the form's public members to the page's scripts through window.external, so
            // script code can call back into the form.
            webEndInfo.ObjectForScripting = this;

            lblContactCorp.Text = string.Format("{0}货物托运单", AppContext.User.CorporationName);

            //{ 新增托运单权限
                btnAdd.Enabled = this.AddPermissions = chpermissionsService.ValidatePermissionMenun(Business.PermissionType.UCAddWatbillbtnAdd);
            //}
            //{ 修改权限
                btnEdit.Enabled = this.EditPermissions = chpermissionsService.ValidatePermissionMenun(Business.PermissionType.UCAddWatbillbtnEdit);
            //}
            //{ 作废权限
                btnInvalid.Enabled = this.InvalidPermissions = chpermissionsService.ValidatePermissionMenun(Business.PermissionType.FrmWaybillListbtnInvalid);
            //}
                this.ModifyAmountPermissions = chpermissionsService.ValidatePermissionMenun(Business.PermissionType.FrmWaybillListbtnChangePassword);
            //居中lblContactCorp
            int parentWidth = base.Width;
            // Centering example: with a form width of 800 and a label width of 300, X = 800 / 2 -
            // 300 / 2 = 250; both divisions are integer divisions.
            int childWidth = lblContactCorp.Width;

            int startX = parentWidth / 2;
            int childHalf = childWidth / 2;
            int titleX = startX - childHalf;

            lblContactCorp.Location = new Point(titleX, lblContactCorp.Location.Y);
            // A first guess only; the worker's completion handler sets this again with stricter
            // conditions once the bill is known.
            UploadBackListBtn.Enabled = AppContext.IsHaveExchange();
           
        }

        /// <summary>
        /// 填写详细信息
        /// </summary>
        private void webEndInfo_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted can fire more than once for the same page, and without this guard
            // every handler below would be attached again and fire repeatedly.
            if (LoadHtmlUrl == webEndInfo.Url)
            {
                return;
            }

            LoadHtmlUrl = webEndInfo.Url;
            htmlDoc = webEndInfo.Document;
            // Wraps the loaded document so the named input elements can be reached as properties.
            htmlEnt = new HtmlBillEntity(htmlDoc);
            txtSN.Text = SearchSn;

            m_listProArea = areaService.GetAreasByCode("", 1, true);
            #region 区域
            m_LatesUsedArealist = areaService.GetLatesUseArea();

            if (m_LatesUsedArealist != null)
            {
                // Keeps the area codes that are only one or two digits long after trailing zeros
                // are removed, for example "110000" becomes "11" and is kept while "110100"
                // becomes "1101" and is dropped; it then takes the 10 most recently added.
                m_lastListProArea = m_LatesUsedArealist.Where(r => r.Code.TrimEnd('0').Length == 2 || r.Code.TrimEnd('0').Length == 1).OrderByDescending(r => r.add_Time).Take(10).ToList();
            }
            #endregion

            htmlEnt.ReceiverContactCorp.LostFocus += new HtmlElementEventHandler(receiver_Blur);
            htmlEnt.ReceiverContactCorp.GotFocus += new HtmlElementEventHandler(receiver_Focus);
            htmlEnt.ShipperContactName.GotFocus += new HtmlElementEventHandler(ShipperContactName_GotFocus);
            htmlEnt.ReceiverContactName.GotFocus += new HtmlElementEventHandler(ReceiverContactName_GotFocus);

            // KeyUp events are routed to handlers named KeyDown; these handlers read the field
            // value after the key has changed it.
            htmlEnt.ShipperContactCorp.KeyUp += new HtmlElementEventHandler(ShipperContactCorp_KeyDown);
            htmlEnt.ReceiverContactCorp.KeyUp += new HtmlElementEventHandler(ReceiverContactCorp_KeyDown);
            htmlEnt.ShipperContactName.KeyUp += new HtmlElementEventHandler(ShipperContactName_KeyDown);
            htmlEnt.ReceiverContactName.KeyUp += new HtmlElementEventHandler(ReceiverContactName_KeyDown);

            // In these fields the arrow keys only move the selection in an open script dropdown.
            htmlEnt.NameOne.KeyUp += new HtmlElementEventHandler(SetselectTabUpDown);
            htmlEnt.NameTwo.KeyUp += new HtmlElementEventHandler(SetselectTabUpDown);
            htmlEnt.DeliveryRemark.KeyUp += new HtmlElementEventHandler(SetselectTabUpDown);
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
            //保险金额，重量，体积的转换
            HtmlHelp.envenHandler(htmlEnt.InsuranceAmountOne, "onblur", InsuranceAmount_Blur);
            // These handlers are attached through HtmlHelp for the onblur event, not through the
            // HtmlElement events used above.
            HtmlHelp.envenHandler(htmlEnt.InsuranceAmountTwo, "onblur", InsuranceAmount_Blur);
            HtmlHelp.envenHandler(htmlEnt.WeightOne, "onblur", WeightHtml_Blur);
            HtmlHelp.envenHandler(htmlEnt.WeightTwo, "onblur", WeightHtml_Blur);
            HtmlHelp.envenHandler(htmlEnt.SizeOne, "onblur", VolumeHtml_Blur);
            HtmlHelp.envenHandler(htmlEnt.SizeTwo, "onblur", VolumeHtml_Blur);
            

           

            // Focus on any of the three address parts (province, city, county) goes to one shared
            // handler per side.
            htmlEnt.receiverProvince.GotFocus += new HtmlElementEventHandler(receiver_GotFocus);
            htmlEnt.receiverCity.GotFocus += new HtmlElementEventHandler(receiver_GotFocus);
            htmlEnt.receivercounty.GotFocus += new HtmlElementEventHandler(receiver_GotFocus);
            htmlEnt.shipperProvince.GotFocus += new HtmlElementEventHandler(shipper_GotFocus);
            htmlEnt.shipperCity.GotFocus += new HtmlElementEventHandler(shipper_GotFocus);
            htmlEnt.shipperCounty.GotFocus += new HtmlElementEventHandler(shipper_GotFocus);

            // Starts the background load only after every element handler is attached, so the data
            // it applies later reaches a fully wired page.
            LoadBindBasicInformation(CurSN);

            ParaSet IsSamplePara = parasetBll.GetParaSetByCorporationIDAndParaType(AppContext.User.CorporationID, ParaType.货物运输单是否样式打印);

            // A missing setting, a null value or "false" in any letter case selects the non-sample
            // option; any other value, such as "True" or "1", selects sample printing.
            if (IsSamplePara == null || IsSamplePara.ParaValue == null || IsSamplePara.ParaValue.ToLower() == "false")
            {
                rdbNoSample.Checked = true;
            }
            else
            {
                rdbSample.Checked = true;
            }

            // Raised only after the initial radio choice has been set above.
            isrdbSampleSet = true;
        }

        #region 易项链中重物

        private void SetselectTabUpDown(object sender, HtmlElementEventArgs e)
        {
            // Key code 38 is the up arrow and 40 the down arrow in the standard DOM key codes.
            if (e.KeyPressedCode == 38 || e.KeyPressedCode == 40)
            {
                htmlDoc.InvokeScript("selectTabUpDown");
            }
        }

        private void ShipperContactCorp_KeyDown(object sender, HtmlElementEventArgs e)
        {
            if (e.KeyPressedCode == 38 || e.KeyPressedCode == 40)
            {
                htmlDoc.InvokeScript("selectTabUpDown");
            }
            else if (e.KeyPressedCode != 9 && e.KeyPressedCode != 13)
            {
                string inputStr = htmlEnt.ShipperContactCorp.getValue("value");
                    // A client matches when its HelpCode contains the input in upper case or its
                    // Name contains the input as typed, so "ab" matches a HelpCode such as "XABY";
                    // empty input matches every client, and only the first 30 are shown.
                    m_strShipperTableView = createClientTable(ShipperList.Where(x => (x.HelpCode.Contains(inputStr.ToUpper()) || x.Name.Contains(inputStr))).Take(30).ToList(), true);

                // The generated table HTML is handed to the page script, then the dropdown under
                // the field is shown.
                htmlDoc.InvokeScript("showTabContent", new object[2] { htmlEnt.ShipperContactCorp.Id, m_strShipperTableView });
                htmlDoc.InvokeScript("show", new object[1] { htmlEnt.ShipperContactCorp.Id });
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
                string inputStr = htmlEnt.ReceiverContactCorp.getValue("value");
                    m_strReceiverTableView = createClientTable(ReceiverList.Where(x => (x.HelpCode.Contains(inputStr.ToUpper()) || x.Name.Contains(inputStr))).Take(30).ToList(), false);
                htmlDoc.InvokeScript("showTabContent", new object[2] { htmlEnt.ReceiverContactCorp.Id, m_strReceiverTableView });
                htmlDoc.InvokeScript("show", new object[1] { htmlEnt.ReceiverContactCorp.Id });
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
                string inputStr = htmlEnt.ShipperContactName.getValue("value");
                    // Matches on LinkMan only, skipping clients with an empty LinkMan; the result
                    // is capped at 30 like the company search.
                    m_strShipperDefaluteContactTable = createClientDefaultContactTable(
                        ShipperList.Where(x => (!String.IsNullOrEmpty(x.LinkMan) && x.LinkMan.Contains(inputStr))).Take(30).ToList(), true);
                htmlDoc.InvokeScript("showTabContent", new object[2]{htmlEnt.ShipperContactName.Id, m_strShipperDefaluteContactTable});
                htmlDoc.InvokeScript("show", new object[1] {htmlEnt.ShipperContactName.Id});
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
                string inputStr = htmlEnt.ReceiverContactName.getValue("value");
                    m_strReceiverDefaluteContactTable = createClientDefaultContactTable(
                        ReceiverList.Where(x => !String.IsNullOrEmpty(x.LinkMan) && x.LinkMan.Contains(inputStr)).Take(30).ToList(), false);
                htmlDoc.InvokeScript("showTabContent", new object[2]{htmlEnt.ReceiverContactName.Id, m_strReceiverDefaluteContactTable});
                htmlDoc.InvokeScript("show", new object[1] { htmlEnt.ReceiverContactName.Id });
            }
            
        }
        #endregion

        #region 加载网点列表
        //加载网点
        private void LoadBindBasicInformation(string sn)
        {
           
            // Any mode other than new or copy loads an existing bill, so a waiting message is
            // shown; new and copy modes use the shade layer without a message.
            if (CurOperationModel != OperationMode.新增 &&
                CurOperationModel != OperationMode.复制)
            {
                wdBWBindData.WaitingDate = 10;
                wdBWBindData.IsShowMessage = true;
                wdBWBindData.MessageTip = "正在加载数据";
                wdBWBindData.MessageTipType = MessageTipType.WATING;
            }
            else
            {
                wdBWBindData.IsNesshadeLayer = true;
                wdBWBindData.WaitingDate = 0;
                wdBWBindData.IsShowMessage = false;
            }

            // A second run is not started while one is in progress; the user gets a busy message
            // instead.
            if (!wdBWBindData.IsBusy)
            {
                  wdBWBindData.RunWorkerAsync(sn);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        private void wdBWBindData_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Branch names come from the local user store, and a missing user record throws
                // here and ends in the catch below.
                LocalUsrsHelp localusersdb = new LocalUsrsHelp();
                LocalUsrsHelp.Users user = localusersdb.GetUsersByID(AppContext.User.ID);
                m_strStartBranName = user.u_BranchInfoName;
                m_strEndBranName = user.u_ParentBranchInfoName;

                // A null argument is passed on as null; the second argument is true only in modify
                // mode.
                ConsignmentInputIniExp ciExp = consignmentbillService.GetConsignmetInputExp(
                    e.Argument == null ? null : e.Argument.ToString(), CurOperationModel == OperationMode.修改, ConsignMentID);
                // With no bill number, neither bill field is set and only the lists and settings
                // are refreshed.
                if (e.Argument != null)
                {
                    // A search result is kept apart from the normal bill field so that the
                    // completion handler can tell the two cases apart.
                    if (CurOperationModel != OperationMode.查找)
                        consignmentbill4D = ciExp.consignmentbill4D;
                    else
                        searchConsignmentbill4D = ciExp.consignmentbill4D;
                }

                var BranchLists = ciExp.branchInfoList;
                if (BranchLists == null) BranchLists = new List<BranchInfo>();
                // Two separate ToList calls give the start and end lists separate copies, so the
                // extra entry added below appears only in the end list.
                this.ParentStartBranchList = BranchLists.Where(x => x.DelFlag != DelFlags.作废).ToList();
                BranchLists = BranchLists.Where(x => x.DelFlag != DelFlags.作废).ToList();
                // Pseudo-branch with an empty Guid ID, listed only among destination branches.
                BranchLists.Add(new BranchInfo() { Name = "[转运]", ID = Guid.Empty });
                this.ParentEndBranchList = BranchLists;

                // A client is kept if at least one of Name, defaultContact, Mobile or Tel is
                // non-empty; a null list throws and is handled by the catch.
                ShipperList =  ciExp.ShipperList.Where(x => !String.IsNullOrEmpty(x.Name) || !String.IsNullOrEmpty(x.defaultContact) || !String.IsNullOrEmpty(x.Mobile) || !String.IsNullOrEmpty(x.Tel)).ToList();
                ReceiverList = ciExp.ReceiverList.Where(x => !String.IsNullOrEmpty(x.Name) || !String.IsNullOrEmpty(x.defaultContact) || !String.IsNullOrEmpty(x.Mobile) || !String.IsNullOrEmpty(x.Tel)).ToList();
                ProvisionModel = ciExp.ProvisionModel;
                ParaSetModel = ciExp.ParaSetModel;
                processSet = ciExp.processSet;
                ExitsStowageNumber = ciExp.ExitsStowageNumber;

            }
            catch (Exception ex)
            {
                Common.Log.LoggingService.Error(ex);
                // Marking the run as cancelled makes the completion handler show a network error
                // instead of applying partial data.
                e.Cancel = true;
            }
        }

        private void wdBWBindData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                // On failure nothing else is loaded, so the formula field and common lists keep
                // their previous contents.
                MessageLanguage.ShowNetworkError();
            }
            else
            {
                // Viewing or searching without a matching bill stops here, so the common lists,
                // parameters and formula are not applied.
                if (CurOperationModel == OperationMode.查看 && consignmentbill4D == null)
                {
                    MessageLanguage.ShowTips("BusinessManage_FrmGoodsTranckInfo_FailureByNoConData");
                    return;
                }
                else if (CurOperationModel == OperationMode.查找 && searchConsignmentbill4D == null)
                {
                    MessageLanguage.ShowTips("BusinessManage_FrmGoodsTranckInfo_FailureByNoConData");
                    return;
                    
                }

                // A found search result is turned into a normal viewed bill; the mode changes to
                // view and listeners are told through OnSaveDataAfter.
                if (searchConsignmentbill4D != null)
                {
                    consignmentbill4D = searchConsignmentbill4D;
                    CurOperationModel = OperationMode.查看;
                    txtSN.Text = consignmentbill4D.SN;
                    if (OnSaveDataAfter != null)
                    {
                        // The last argument is the text just written into txtSN, so it equals the
                        // bill's SN.
                        OnSaveDataAfter(consignmentbill4D.SN, Business.OperationMode.查看, txtSN.Text.Trim());
                    }
                }
                if (consignmentbill4D != null)
                {
                    // Keeps CurSN in step with the loaded bill so later reloads use the same
                    // number.
                    CurSN = consignmentbill4D.SN;
                }


                //格子回执
                
                UploadBackListBtn.Enabled = (!(AppContext.ExchangeCode).IsNullOrEmpty() &&
                    consignmentbill4D != null
                    && !StringExtensions.IsNullOrEmpty(consignmentbill4D.DownLoadFrom)
                    && consignmentbill4D.ReceiptMailCount > 0);
              
                // Read here on the UI thread after the worker has finished, one list per type code
                // for the current corporation.
                dtGoodsName = commoninfoService.GetCommonInfoByType(1, AppContext.User.CorporationID);
                dtPackageType = commoninfoService.GetCommonInfoByType(2, AppContext.User.CorporationID);
                dtTransferMode = commoninfoService.GetCommonInfoByType(3, AppContext.User.CorporationID);
                //初始化系统参数设置
                if (ParaSetModel != null && ParaSetModel.Count != 0)
                {
                    //折扣控制
                    var paraset10 =ParaSetModel.FirstOrDefault(g => g.ParaType == ParaType.运费折扣控制);
                    // A missing setting falls back to 0.05; a value such as "0.1" gives 0.1, and
                    // non-numeric text makes Convert throw.
                    if (paraset10 == null)
                        PriceThan = 0.05M;
                    else
                        PriceThan = Convert.ToDecimal(paraset10.ParaValue);
                    //托运单计算公式
                    var paraset15 =ParaSetModel.FirstOrDefault(g => g.ParaType == ParaType.托运单计算公式);
                    // Defaults to formula 10 when the setting is absent.
                    if (paraset15 == null)
                        CalculateTypes = 10;
                    else
                      CalculateTypes = Convert.ToInt32(paraset15.ParaValue);
                    //不足1公斤算1公斤
                    var lstT20 = ParaSetModel.Where(g => g.ParaType == ParaType.不足1公斤算1公斤).ToList();
                    // With no entry the weight setting becomes 0, otherwise the first entry's
                    // value is converted.
                    if (lstT20 == null || lstT20.Count == 0)
                        m_weightThan = 0;
                    else
                        m_weightThan = Convert.ToDecimal(lstT20[0].ParaValue);
                    //体积默认数值
                    var lstT25 = ParaSetModel.Where(g => g.ParaType == ParaType.体积默认数).ToList();
                    // Same rule as the weight setting, using 0 when no default volume entry
                    // exists.
                    if (lstT25 == null || lstT25.Count == 0)
                        m_volumeThan = 0;
                    else
                        m_volumeThan = Convert.ToDecimal(lstT25[0].ParaValue);
                }
                // Runs even when no settings were loaded, in which case the field keeps the
                // previous CalculateTypes value (10 at first), written as text such as "10".
                htmlEnt.calculateFormula.setValue(CalculateTypes.ToString(), "value");
                FilteredLoadBasicInformation();
               
            }
        }
        #endregion
    }
	#endregion
}
