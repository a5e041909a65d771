/*
 * Runs a waybill entry form whose main body is a local HTML page inside a WebBrowser; only the
 * date, the branch and station boxes and the buttons are native controls. The constructor loads
 * the page and exposes the form to its scripts. When the document first completes, the handler
 * wraps it in an HtmlBillEntity, wires focus, blur and click events on its elements, loads branch,
 * client, parameter, area and common-entry data, and copies a passed-in bill onto the page. Focus
 * handlers ask page scripts to show pick lists, and the area methods cascade province, city and
 * county choices through hidden code fields, preferring recently used areas. Saving validates
 * every field, reads the page back into a ConsignmentBillViewObject, and hands it as XML with
 * shipper and receiver client records to the offline billing service as a new or updated bill,
 * then stores used areas and entries for later lists and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Business.Eitity;
using TaldaNia.LeasedLine.WinForm.Controls.DataGridView;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.DataSynchronise;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 功能描述    ：录入托运单信息
    /// </summary>
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FrmWaybillOperats : FormBase
    {
        /// <summary>
        /// 是否存在网点
        /// </summary>
        public bool IsExitsStation { get; set; }

        /// <summary>
        /// 离线录入接口
        /// </summary>
        IOfflinebilling offlineManage = new Business.OfflinebillingImpl();

        /// <summary>
        /// 地区管理类
        /// </summary>
        Business.GetAreas areaManage = new Business.GetAreas();

        /// <summary>
        ///省代号
        /// </summary>
        string provicecode = string.Empty;
        /// <summary>
        /// 市代号
        /// </summary>
        string citycode = string.Empty;
        /// <summary>
        /// 县代号
        /// </summary>
        string countycode = string.Empty;

        /// <summary>
        /// Payment formula code, 5 unless the corporation's PaymentFormula parameter overrides it
        /// in BoundData. ValidateInput treats 10 as "the total equals the four payments" and any
        /// other value as "the four payments minus the kickback offset"; BoundData also writes the
        /// value into the page's calculateFormula field so the page scripts see the same rule.
        /// </summary>
        int formula = 5;//现付+回付计算公式

        /// <summary>
        /// 部分基础数据类接口
        /// </summary>
        ICommonInfo commoninfoService = new CommonInfoManager();

        /// <summary>
        /// 当前操作的托运单
        /// </summary>
        private ConsignmentBillViewObject CurOptionConsignmentBill;

        #region 构造函数

        /// <summary>
        /// Used for a blank bill; the overloaded constructor chains here, so every instance starts
        /// by loading the page, and all page-dependent setup waits for webEndInfo_DocumentCompleted
        /// because the page loads asynchronously.
        /// </summary>
        public FrmWaybillOperats()
        {
            // InitializeComponent must run first because the next lines use the date picker and
            // browser it creates. Setting Url starts the page load that ends in
            // webEndInfo_DocumentCompleted, and ObjectForScripting exposes this form to the page's
            // script as window.external, which is why the class carries ComVisible(true).
            InitializeComponent();

            //开单时间
            dtimeAddConBillTume.Value = DateTime.Now;

            //加载Html页面
            this.webEndInfo.Url = new Uri(StringExtensions.MapPath("Html/OffLineConsignmentEntry.html"), UriKind.Absolute);


            //创建一个桥梁对象
            this.webEndInfo.ObjectForScripting = this;
        }


        /// <summary>
        /// 快餐点选托运单
        /// </summary>
        /// <param name="curConbillViewObject"></param>
        /// <param name="isCopyInfo"></param>
        public FrmWaybillOperats(ConsignmentBillViewObject curConbillViewObject, bool isCopyInfo)
            : this()
        {
            // The bill is only stored here; BoundData copies it onto the page through SetTextValue
            // after the document has loaded, since htmlEnt does not exist at construction time.
            this.CurOptionConsignmentBill = curConbillViewObject;

            // Shows the bill's own serial number in the read-only box, replacing the placeholder
            // text set by the designer.
            txtSN.Text = CurOptionConsignmentBill.SN;

            // When true the bill serves only as a template: SetTextValue skips the date and branch
            // selections, the branch handlers skip restoring station names, and btnSave_Click
            // stores a new bill instead of updating this one.
            IsCopyInfo = isCopyInfo;
        }

        #endregion


        #region 对json 的处理

        #region 文本域中内容是否改变
        /// <summary>
        /// 文本框中信息是否被改变
        /// </summary>
        public void TextIsChange()
        {

        }
        #endregion
        #endregion

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmWaybillOperats_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Gives named access to the page's input elements; created in webEndInfo_DocumentCompleted
        /// and read by the handlers, validation and save code, so none of these may run before the
        /// page has loaded.
        /// </summary>
        private HtmlBillEntity htmlEnt;
        /// <summary>
        /// The browser's current document, used to call the page's script functions showTabContent,
        /// showAreaSet and atoc and to search its anchor elements.
        /// </summary>
        private HtmlDocument htmlDoc;

        /// <summary>
        /// 公司基本信息集
        /// </summary>
        private DataTable dtShipperInfo;

        /// <summary>
        /// 客户信息列表
        /// </summary>
        private DataTable dtReceiverInfo;

        /// <summary>
        /// 起始站
        /// </summary>
        private DataTable dtStartBrashInfo;

        /// <summary>
        /// 目的站
        /// </summary>
        private DataTable dtEndBrashInfo;

        /// <summary>
        /// 保价费率
        /// </summary>
        private decimal decPricethan = 0;
        /// <summary>
        /// 货品名称信息
        /// </summary>
        private DataTable dtGoodsName;

        /// <summary>
        /// 包装方式
        /// </summary>
        private DataTable dtPackageType;
        /// <summary>
        /// 转运方式
        /// </summary>
        private DataTable dtTransferMode;

        /// <summary>
        /// 文本框内容是否改变
        /// </summary>
        private bool IstxtChange = false;

        /// <summary>
        /// html文本框中的内容是否改变
        /// </summary>
        private bool IsHtmlChange = false;

        /// <summary>
        /// 是否点击保存按钮
        /// </summary>
        private bool isSave = false;
        /// <summary>
        /// 是否转运
        /// </summary>
        private bool IsTransport = false;

        /// <summary>
        /// 本次保存的托运单
        /// </summary>
        private ConsignmentBillViewObject newConsignmentbill;

        #region 地区判断变量

        /// <summary>
        /// 都市县集合
        /// </summary>
        private List<AreaModel> m_listProArea = null;

        /// <summary>
        /// 收件市集合
        /// </summary>
        private List<AreaModel> m_listReceiveCityArea = null;

        /// <summary>
        /// 发件市集合
        /// </summary>
        private List<AreaModel> m_listShipperCityArea = null;

        /// <summary>
        /// 收件县集合
        /// </summary>
        private List<AreaModel> m_listReceiveCountryArea = null;

        /// <summary>
        /// 发件县集合
        /// </summary>
        private List<AreaModel> m_listShipperCountryArea = null;

        /// <summary>
        /// 最近使用地区集合
        /// </summary>
        private List<AreaModel> m_LatesUsedArealist = null;

        /// <summary>
        /// 最近使用的都市县集合
        /// </summary>
        private List<AreaModel> m_lastListProArea;

        /// <summary>
        /// 最近使用的收件市集合
        /// </summary>
        private List<AreaModel> m_lastListReceiveCityArea;

        /// <summary>
        /// 最近使用的发件市集合
        /// </summary>
        private List<AreaModel> m_lastListShipperCityArea;

        #endregion

        /// <summary>
        /// 是否是根据页面已有信息录入新单据
        /// </summary>
        private bool IsCopyInfo = false;

        private bool htmlIsChange = false;

        /// <summary>
        /// The last URL whose DocumentCompleted event was processed; null until the page first
        /// loads.
        /// </summary>
        Uri url;
        /// <summary>
        /// html载入完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void webEndInfo_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            //判断地址是否改变，解决form窗体openform，会造成webEndInfo_Document多次执行
            if (url == webEndInfo.Url) { return; }
            // Recording the URL before any work means a repeated DocumentCompleted for the same
            // page returns at the check above, so the element events are not wired twice and the
            // data is not loaded twice.
            url = webEndInfo.Url;

            //重新给htmlDoc赋值
            htmlDoc = webEndInfo.Document;
            // A new wrapper is built around the freshly loaded document; the elements it exposes
            // are the ones every handler below attaches to.
            htmlEnt = new HtmlBillEntity(htmlDoc);
            //获取所有的省份
            this.m_listProArea = this.areaManage.GetAreasByCode(string.Empty, 1, true);

            //获取最近使用过的地区信息集合
            this.m_LatesUsedArealist = this.areaManage.GetLatesUseArea();

            //获取最近10个使用地区的省级行政区
            if (this.m_LatesUsedArealist != null)
            {
                // Keeps recent entries whose code, with trailing zeros removed, has one or two
                // characters, which are province-level codes: 110000 trims to 11 and 500000 to 5,
                // while 110100 trims to 1101 and is left out. The newest ten by add_Time feed the
                // province picker.
                this.m_lastListProArea = this.m_LatesUsedArealist.Where(r => { return r.Code.TrimEnd('0').Length == 2 || r.Code.TrimEnd('0').Length == 1; }).OrderByDescending(r => { return r.add_Time; }).Take(10).ToList();
            }

            //注册委托事件
            htmlEnt.ShipperContactCorp.GotFocus += new HtmlElementEventHandler(shipper_Focus);
            //公司名称失去焦点
            htmlEnt.ShipperContactCorp.LostFocus += new HtmlElementEventHandler(shipper_Blur);


            ////发件信息贴箭头事件
            htmlEnt.ReceiverContactCorp.LostFocus += new HtmlElementEventHandler(receiver_Blur);
            //发件人信息框获取焦点事件
            htmlEnt.ReceiverContactCorp.GotFocus += new HtmlElementEventHandler(receiver_Focus);

            //收货货品信息贴箭头事件
            htmlEnt.NameOne.GotFocus += new HtmlElementEventHandler(this.NameOne_Focus);
            //货品名称失去焦点
            htmlEnt.NameOne.LostFocus += new HtmlElementEventHandler(this.NameOne_Blur);


            // The second goods row gets the same goods-name list as the first, shown against its
            // own element id.
            htmlEnt.NameTwo.GotFocus += new HtmlElementEventHandler(this.NameTwo_Focus);
            //货品名称失去焦点
            htmlEnt.NameTwo.LostFocus += new HtmlElementEventHandler(this.NameTwo_Blur);


            //原包装方式1的贴箭头事件
            htmlEnt.UnitTypeOne.GotFocus += new HtmlElementEventHandler(this.UnitTypeOne_Focus);
            htmlEnt.UnitTypeOne.LostFocus += new HtmlElementEventHandler(this.UnitTypeOne_Blur);
            //原包装方式2的贴箭头事件
            htmlEnt.UnitTypeTwo.GotFocus += new HtmlElementEventHandler(this.UnitTypeTwo_Focus);
            htmlEnt.UnitTypeTwo.LostFocus += new HtmlElementEventHandler(this.UnitTypeTwo_Blur);

            //送货说明的贴箭头事件
            htmlEnt.DeliveryRemark.GotFocus += new HtmlElementEventHandler(this.DeliveryRemark_Focus);
            htmlEnt.DeliveryRemark.LostFocus += new HtmlElementEventHandler(this.DeliveryRemark_Blur);


            //根据式保费求得保费，走动态事件绑定
            HtmlHelp.envenHandler(htmlEnt.InsuranceAmountOne, "onblur", new EventHandler(InsuranceAmount_Blur));
            // Both declared-value fields share one handler, bound to the onblur event through
            // HtmlHelp.envenHandler rather than LostFocus; it reads both values, so leaving either
            // field recomputes the insurance fee and total from their sum.
            HtmlHelp.envenHandler(htmlEnt.InsuranceAmountTwo, "onblur", new EventHandler(InsuranceAmount_Blur));


            //填入当前录入人。动态
            HtmlHelp.setValue(htmlEnt.userName, AppContext.LocalUsers.u_EmployeeName, "value");

            //收货地区绑定动态事件
            htmlEnt.receiverProvince.GotFocus += new HtmlElementEventHandler(receiver_GotFocus);
            // The receiver's province, city and county boxes share one focus handler, which tells
            // them apart by the element's Name attribute.
            htmlEnt.receiverCity.GotFocus += new HtmlElementEventHandler(receiver_GotFocus);
            htmlEnt.receivercounty.GotFocus += new HtmlElementEventHandler(receiver_GotFocus);

            //发货地区绑定动态事件
            htmlEnt.shipperProvince.GotFocus += new HtmlElementEventHandler(shipper_GotFocus);
            // The shipper's three area boxes are arranged the same way and handled by
            // shipper_GotFocus.
            htmlEnt.shipperCity.GotFocus += new HtmlElementEventHandler(shipper_GotFocus);
            htmlEnt.shipperCounty.GotFocus += new HtmlElementEventHandler(shipper_GotFocus);

            // The caption above the form is rebuilt from the logged-in user's corporation name,
            // replacing the designer placeholder.
            this.label1.Text = string.Format("{0}货物托运单", AppContext.LocalUsers.u_CorporationName);
            // BoundData runs last because it writes into page fields and binds the branch boxes,
            // whose change handlers write to htmlEnt.Urgent; both need htmlEnt to exist already.
            this.BoundData();
        }

        /// <summary>
        /// 绑定基础数据
        /// </summary>
        private void BoundData()
        {
            //绑定托运网点
            DataTable dtAllStartBrash = this.offlineManage.GetAllParentBrashInfoData(AppContext.LocalUsers.u_CorporationID);
            // A user tied to a parent branch sees only that branch as the start branch; otherwise
            // every parent branch of the corporation is offered.
            if (AppContext.LocalUsers.u_ParentBranchInfoID != null)
            {
                // The full table is copied for its schema, emptied, and then receives only the
                // matching row, so the bound table has the same columns as the unrestricted one.
                this.dtStartBrashInfo = dtAllStartBrash.Copy();
                this.dtStartBrashInfo.Rows.Clear();
                // Select takes a DataTable filter expression, so the id is written as a quoted
                // literal compared against bi_ID.
                var tempParentBranchInfoID = dtAllStartBrash.Select(string.Format("bi_ID='{0}'", AppContext.LocalUsers.u_ParentBranchInfoID)).FirstOrDefault();
                this.dtStartBrashInfo.ImportRow(tempParentBranchInfoID);
            }
            else
            {
                this.dtStartBrashInfo = dtAllStartBrash;
            }
            // ValueMember and DisplayMember are set before DataSource so that, when binding
            // selects the first row and raises SelectedValueChanged, the handler receives a bi_ID
            // value rather than a row object it could not parse as a Guid.
            this.cboStartBrachInfo.ValueMember = "bi_ID";
            this.cboStartBrachInfo.DisplayMember = "bi_Name";
            this.cboStartBrachInfo.DataSource = this.dtStartBrashInfo;

            // A null result from the service is replaced by an empty table here so that Copy below
            // has a table to copy.
            if (dtAllStartBrash == null)
            {
                dtAllStartBrash = new DataTable();
            }
            // The destination list is built from the unrestricted table, so it offers every parent
            // branch of the corporation regardless of the user's own branch, plus the extra row
            // added next.
            this.dtEndBrashInfo = dtAllStartBrash.Copy();
            DataRow dr = this.dtEndBrashInfo.NewRow();
            // Guid.Empty with the name [转运] is the transfer marker: selecting it puts
            // cboEndBrachInfo_SelectedValueChanged into transfer mode, and
            // SetConsignBillViewEntity then sets IsSell to Yes with an empty end station.
            dr["bi_ID"] = Guid.Empty;
            dr["bi_Name"] = "[转运]";
            this.dtEndBrashInfo.Rows.Add(dr);
            this.cboEndBrachInfo.ValueMember = "bi_ID";
            this.cboEndBrachInfo.DisplayMember = "bi_Name";
            // Binding raises the destination handler for the first row, which loads that branch's
            // stations straight away.
            this.cboEndBrachInfo.DataSource = this.dtEndBrashInfo;

            //绑定发件人信息
            this.dtShipperInfo = offlineManage.GetClientInfoData(ClientTypes.Sender, AppContext.LocalUsers.u_CorporationID);

            //绑定收件人信息
            this.dtReceiverInfo = offlineManage.GetClientInfoData(ClientTypes.Recipient, AppContext.LocalUsers.u_CorporationID);

            //绑定保价费率
            DataTable dtProvision = this.offlineManage.GetParaSetsByCorporationID(AppContext.LocalUsers.u_CorporationID);
            // Parameters are read only when the corporation has any. With none, decPricethan stays
            // 0, which InsuranceAmount_Blur later replaces by 0.05, formula keeps 5, and the
            // page's calculateFormula field is not written.
            if (dtProvision != null && dtProvision.Rows.Count > 0)
            {
                // Finds the insurance rate by its numeric parameter type; if ps_value does not
                // parse, TryParse leaves decPricethan at 0.
                DataRow drPricethan = dtProvision.Select(string.Format("ps_Type={0}", (int)ParaType.InsuranceRates)).FirstOrDefault();
                if (drPricethan != null)
                {
                    decimal.TryParse(drPricethan["ps_value"].ToString(), out decPricethan);
                }
                else
                {
                    // A missing rate row falls back to 0.05, the same value InsuranceAmount_Blur
                    // uses for a zero rate.
                    decPricethan = 0.05M;
                }
                DataRow drcalculate = dtProvision.Select(string.Format("ps_Type={0}", (int)ParaType.PaymentFormula)).FirstOrDefault();
                if (drcalculate != null)
                {
                    // A formula value that does not parse becomes 0 through TryParse, which
                    // ValidateInput handles like any value other than 10.
                    int.TryParse(drcalculate["ps_value"].ToString(), out formula);
                }
                else
                {
                    formula = 5;
                }
                // Copies the chosen formula into a hidden page field so that script-side
                // calculations follow the same rule as ValidateInput.
                HtmlHelp.setValue(htmlEnt.calculateFormula, formula.ToString(), "value");//计算公式传输到json中
            }



            //绑定货品名称信息
            this.dtGoodsName = this.commoninfoService.GetCommonInfoByType(1, AppContext.LocalUsers.u_CorporationID);

            //绑定包装方式
            this.dtPackageType = this.commoninfoService.GetCommonInfoByType(2, AppContext.LocalUsers.u_CorporationID);

            //绑定转运方式
            this.dtTransferMode = this.commoninfoService.GetCommonInfoByType(3, AppContext.LocalUsers.u_CorporationID);

            // Only edits and copies carry a bill; a blank form keeps the page defaults apart from
            // the user name written during loading.
            if (CurOptionConsignmentBill != null)
            {
                SetTextValue(CurOptionConsignmentBill);

            }

            // Resets the page's isChange field to 0 after all fields, including copied bill
            // values, have been written, so the field reads 0 once loading is finished.
            HtmlHelp.setValue(htmlEnt.isChange, "0", "value");//html文本框中保存的值是否改变
        }

        /// <summary>
        /// 为表单设置默认值
        /// </summary>
        private void SetTextValue(ConsignmentBillViewObject viewEntity)
        {
            // For a copy the date stays at today and the branch boxes keep their first entries;
            // only an edit restores the original date and branches. Setting SelectedValue raises
            // the branch handlers, which reload the station lists and then select the stored
            // station names.
            if (this.IsCopyInfo == false)
            {
                this.dtimeAddConBillTume.Value = viewEntity.Time;
                this.cboStartBrachInfo.SelectedValue = viewEntity.ParentBranchInfoIDStart;
                this.cboEndBrachInfo.SelectedValue = viewEntity.ParentBranchInfoIDEnd;
            }
            //开单员
            HtmlHelp.setValue(htmlEnt.userName, viewEntity.Carrier, "value");

            // The stored area code is applied at all three levels in order: level 1 fills the
            // province and lets change pick a default city and county, level 2 overwrites the city
            // and its default county, and level 3 sets the exact county and final code. For 110105
            // the levels use 110000, 110100 and 110105.
            if (!string.IsNullOrEmpty(viewEntity.ShipperContactArea))
            {
                this.setShipperArea(viewEntity.ShipperContactArea, 1);
                this.setShipperArea(viewEntity.ShipperContactArea, 2);
                this.setShipperArea(viewEntity.ShipperContactArea, 3);
            }
            // The receiver area is rebuilt the same way from the receiver's stored code.
            if (!string.IsNullOrEmpty(viewEntity.ReceiverContactArea))
            {
                this.setReceiverArea(viewEntity.ReceiverContactArea, 1);
                this.setReceiverArea(viewEntity.ReceiverContactArea, 2);
                this.setReceiverArea(viewEntity.ReceiverContactArea, 3);
            }






            //长途
            HtmlHelp.setValue(htmlEnt.TransportCharges, viewEntity.TransportCharges.ToString("F0"), "value");
            //提货
            HtmlHelp.setValue(htmlEnt.PickUpCharges, viewEntity.PickUpCharges.ToString("F0"), "value");
            //送货
            HtmlHelp.setValue(htmlEnt.DeliveryCharges, viewEntity.DeliveryCharges.ToString("F0"), "value");
            //保险费
            HtmlHelp.setValue(htmlEnt.InsuranceExpenses, viewEntity.InsuranceExpenses.ToString("F0"), "value");
            //代垫费
            HtmlHelp.setValue(htmlEnt.AdvanceCharges, viewEntity.AdvanceCharges.ToString("F0"), "value");
            //看货费
            HtmlHelp.setValue(htmlEnt.CareOfCharges, viewEntity.CareOfCharges.ToString("F0"), "value");

            //现金付款
            HtmlHelp.setValue(htmlEnt.CashPayment, viewEntity.CashPayment.ToString("F0"), "value");
            //回执付款
            HtmlHelp.setValue(htmlEnt.ReceiptPayment, viewEntity.ReceiptPayment.ToString("F0"), "value");
            //送货付款
            HtmlHelp.setValue(htmlEnt.DeliveryPayment, viewEntity.DeliveryPayment.ToString("F0"), "value");
            //月度付款
            HtmlHelp.setValue(htmlEnt.MonthlyPayment, viewEntity.MonthlyPayment.ToString("F0"), "value");

            //现金付款
            HtmlHelp.setValue(htmlEnt.KickbackCashPayment, viewEntity.KickbackCashPayment.ToString("F0"), "value");
            //回执付款
            HtmlHelp.setValue(htmlEnt.KickbackReceiptPayment, viewEntity.KickbackReceiptPayment.ToString("F0"), "value");

            //冲减运费
            HtmlHelp.setValue(htmlEnt.cope, viewEntity.KickFeeTotal.ToString("F0"), "value");

            //总金额
            decimal charges = viewEntity.CostTotal;
            // Money fields are written with F0, so any fraction is rounded to a whole number on
            // the page; sizes below use F1 to keep one decimal.
            HtmlHelp.setValue(htmlEnt.AccountsTotal, charges.ToString("F0"), "value");

            // The text form of the total comes from MoneyFormat.CmycurD here, whereas
            // InsuranceAmount_Blur fills the same element from the page's atoc script.
            htmlEnt.TotalCN.InnerText = MoneyFormat.CmycurD(charges);

            //托运物品信息
            //物件一
            if (!string.IsNullOrEmpty(viewEntity.NameOne))
            {
                // A goods row is filled only when its name is present, so a row without a name
                // keeps the page defaults even if the bill holds numbers for it.
                HtmlHelp.setValue(htmlEnt.AmountOne, viewEntity.AmountOne.ToString(), "value");
                HtmlHelp.setValue(htmlEnt.InsuranceAmountOne, viewEntity.InsuranceAmountOne.ToString("F0"), "value");
                HtmlHelp.setValue(htmlEnt.NameOne, viewEntity.NameOne, "value");
                HtmlHelp.setValue(htmlEnt.SizeOne, viewEntity.SizeOne.ToString("F1"), "value");
                HtmlHelp.setValue(htmlEnt.UnitTypeOne, viewEntity.UnitTypeOne, "value");
                HtmlHelp.setValue(htmlEnt.WeightOne, viewEntity.WeightOne.ToString("F0"), "value");

            }
            //物件二
            if (!string.IsNullOrEmpty(viewEntity.NameTwo))
            {
                // The second goods row follows the same rule, keyed on NameTwo.
                HtmlHelp.setValue(htmlEnt.AmountTwo, viewEntity.AmountTwo.ToString(), "value");
                HtmlHelp.setValue(htmlEnt.InsuranceAmountTwo, viewEntity.InsuranceAmountTwo.ToString("F0"), "value");
                HtmlHelp.setValue(htmlEnt.NameTwo, viewEntity.NameTwo, "value");
                HtmlHelp.setValue(htmlEnt.SizeTwo, viewEntity.SizeTwo.ToString("F1"), "value");
                HtmlHelp.setValue(htmlEnt.UnitTypeTwo, viewEntity.UnitTypeTwo, "value");
                HtmlHelp.setValue(htmlEnt.WeightTwo, viewEntity.WeightTwo.ToString("F0"), "value");
            }

            //收件人信息
            HtmlHelp.setValue(htmlEnt.ReceiverContactAddress, viewEntity.ReceiverContactAddress == null ? string.Empty : viewEntity.ReceiverContactAddress, "value");
            // Null strings become empty text before writing. The contact id is written as text so
            // that the blur handlers and SetClientInfo treat the contact as an existing client.
            HtmlHelp.setValue(htmlEnt.ReceiverContactCorp, viewEntity.ReceiverContactCorp == null ? string.Empty : viewEntity.ReceiverContactCorp, "value");
            HtmlHelp.setValue(htmlEnt.receiverContactID, viewEntity.ReceiverContactID.ToString(), "value");
            HtmlHelp.setValue(htmlEnt.ReceiverContactMobile, viewEntity.ReceiverContactMobile == null ? string.Empty : viewEntity.ReceiverContactMobile, "value");
            HtmlHelp.setValue(htmlEnt.ReceiverContactName, viewEntity.ReceiverContactName == null ? string.Empty : viewEntity.ReceiverContactName, "value");
            HtmlHelp.setValue(htmlEnt.ReceiverContactTel, viewEntity.ReceiverContactTel == null ? string.Empty : viewEntity.ReceiverContactTel, "value");
            // Writes the bill's stored code unchanged into the hidden receiver code field that
            // setReceiverArea level 3 had set to the code's first six characters.
            HtmlHelp.setValue(htmlEnt.receiverAreacode, viewEntity.ReceiverContactArea == null ? string.Empty : viewEntity.ReceiverContactArea, "value");


            //发货
            HtmlHelp.setValue(htmlEnt.ShipperContactAddress, viewEntity.ShipperContactAddress == null ? string.Empty : viewEntity.ShipperContactAddress, "value");
            HtmlHelp.setValue(htmlEnt.ShipperContactCorp, viewEntity.ShipperContactCorp == null ? string.Empty : viewEntity.ShipperContactCorp, "value");
            // The shipper id is restored as well, so saving an unchanged edit references the same
            // shipper client.
            HtmlHelp.setValue(htmlEnt.shipperContactID, viewEntity.ShipperContactID.ToString(), "value");
            HtmlHelp.setValue(htmlEnt.ShipperContactMobile, viewEntity.ShipperContactMobile == null ? string.Empty : viewEntity.ShipperContactMobile, "value");
            HtmlHelp.setValue(htmlEnt.ShipperContactName, viewEntity.ShipperContactName == null ? string.Empty : viewEntity.ShipperContactName, "value");
            HtmlHelp.setValue(htmlEnt.ShipperContactTel, viewEntity.ShipperContactTel == null ? string.Empty : viewEntity.ShipperContactTel, "value");
            HtmlHelp.setValue(htmlEnt.shipperAreacode, viewEntity.ShipperContactArea == null ? string.Empty : viewEntity.ShipperContactArea, "value");


            //送货说明
            HtmlHelp.setValue(htmlEnt.DeliveryRemark, viewEntity.DeliveryRemark == null ? string.Empty : viewEntity.DeliveryRemark, "value");

            //紧急托运
            string urgentChecked = (viewEntity.Urgent == ConsignmentBillUrgents.Yes) ? "checked" : "";
            // Only the urgent case touches the checkbox, calling setValue with checked as both
            // value and attribute name; a non-urgent bill leaves the box as the page loaded it.
            if (urgentChecked.Equals("checked"))
            {
                HtmlHelp.setValue(htmlEnt.Urgent, "checked", urgentChecked);
            }

            //回单条数
            HtmlHelp.setValue(htmlEnt.ReceiptMailCount, viewEntity.ReceiptMailCount.ToString(), "value");
            //收条张数
            HtmlHelp.setValue(htmlEnt.ReceiptCount, viewEntity.ReceiptCount.ToString(), "value");
            //备注
            HtmlHelp.setValue(htmlEnt.Remark, viewEntity.Remark == null ? string.Empty : viewEntity.Remark, "value");
        }

        /// <summary>
        /// 根据选择的入库网点加载出入库目的网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboStartBrachInfo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clearing the station list first means that whenever the method returns early no
            // start station is selected, and ValidateInput then rejects the form.
            this.cboStationsStart.DataSource = null;
            if (this.cboStartBrachInfo.SelectedValue == null)
            {
                return;
            }
            //2015年7月10日 修改为起始网点有哪些站点，未使用参数加载
            DataTable dataSource = null;
            // SelectedValue holds a bi_ID here because BoundData sets ValueMember before binding.
            Guid brashInfoID = Guid.Parse(this.cboStartBrachInfo.SelectedValue.ToString());
            DataTable allStart = this.offlineManage.GetBrashInfoDataByParentID(brashInfoID);
            // A branch without child stations leaves the station box empty.
            if (allStart == null || allStart.Rows.Count <= 0)
            {
                return;
            }
            // A user tied to a station only gets that station, built the same way as the
            // restricted branch list: copy for schema, clear, import the matching row.
            if (AppContext.LocalUsers.u_BranchInfoID != null)
            {
                //绑定
                dataSource = allStart.Copy();
                dataSource.Rows.Clear();
                var tempStart = allStart.Select(string.Format("bi_ID='{0}'", AppContext.LocalUsers.u_BranchInfoID)).FirstOrDefault();
                dataSource.ImportRow(tempStart);
            }
            else
            {
                dataSource = allStart;
            }
            this.cboStationsStart.ValueMember = "bi_ID";
            this.cboStationsStart.DisplayMember = "bi_Name";
            // Binding selects the first station; for a new bill or a copy that first station stays
            // selected.
            this.cboStationsStart.DataSource = dataSource;
            //此处判断为选择货物单修改
            if (this.CurOptionConsignmentBill != null && this.IsCopyInfo == false)
            {
                // When editing, the stored station is selected by its display name, which has to
                // equal a bi_Name in the list for the selection to change.
                this.cboStationsStart.Text = this.CurOptionConsignmentBill.BranchInfoNameStart;
            }
        }

        /// <summary>
        /// 目的网点选择框事件更改事件，保存页面上已经录入的信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboEndBrachInfo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clearing first means a transfer selection or an early return leaves no destination
            // station selected.
            this.cboStationsEnd.DataSource = null;
            if (this.cboEndBrachInfo.SelectedValue == null)
            {
                return;
            }
            //2015年7月10日 修改为目的网点有哪些站点，未使用参数加载
            Guid brashInfoID = Guid.Parse(this.cboEndBrachInfo.SelectedValue.ToString());
            // The [转运] row has Guid.Empty. Transfer mode sets IsTransport, hides the red star
            // beside the destination station, sets the disabled attribute on the page's urgent
            // checkbox and clears its checked attribute, and leaves the destination station list
            // empty, which ValidateInput accepts only in this mode.
            if (brashInfoID == Guid.Empty)
            {
                this.IsTransport = true;
                label11.Visible = false;
                HtmlHelp.setValue(htmlEnt.Urgent, "disabled", "disabled");
                HtmlHelp.setValue(htmlEnt.Urgent, "", "checked");
                return;
            }
            // Any real branch undoes transfer mode: the checkbox's disabled attribute is cleared
            // and the star shown again.
            this.IsTransport = false;
            HtmlHelp.setValue(htmlEnt.Urgent, "", "disabled");
            label11.Visible = true;
            DataTable allStart = this.offlineManage.GetBrashInfoDataByParentID(brashInfoID);
            this.cboStationsEnd.ValueMember = "bi_ID";
            this.cboStationsEnd.DisplayMember = "bi_Name";
            // Unlike the start list, destination stations are not narrowed to the user's own
            // station.
            this.cboStationsEnd.DataSource = allStart;
            if (this.CurOptionConsignmentBill != null && this.IsCopyInfo == false)
            {
                // As for the start station, an edit selects the stored destination station by
                // name; a copy keeps the first.
                this.cboStationsEnd.Text = this.CurOptionConsignmentBill.BranchInfoNameEnd;
            }
        }
        #region 界面数据校验
        /// <summary>
        /// 数据验证（验证数据合法性）
        /// </summary>
        /// <returns>合法为true非法为false</returns>
        private bool ValidateInput()
        {
            // Checks run in a fixed order and stop at the first failure, each showing one message
            // box; true is returned only after every check has passed.
            var flag = true;
            var corpSN = txtSN.Text.Trim();
            if (string.IsNullOrEmpty(dtimeAddConBillTume.Value.ToString()))
            {
                MessageBox.Show("托运日期为必填项", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Native boxes are checked before any page field: start branch, destination branch,
            // then start station.
            if (this.cboStartBrachInfo.SelectedValue == null)
            {
                MessageBox.Show("起始网点为必填项!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (this.cboEndBrachInfo.SelectedValue == null)
            {
                MessageBox.Show("目的网点为必填项!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (this.cboStationsStart.SelectedValue == null)
            {
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_selectStationsStart");//起始站为必填项!
                return false;
            }
            // In transfer mode the destination station is not required and the same-station
            // comparison is skipped.
            if (this.IsTransport == false)
            {
                if (this.cboStationsEnd.SelectedValue == null)
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_selectStationsEnd");//目的站为必填项!
                    return false;
                }
                // The two stations are compared as Guids, so choosing the same station as start
                // and destination is rejected.
                if (Guid.Parse(this.cboStationsStart.SelectedValue.ToString()) == Guid.Parse(this.cboStationsEnd.SelectedValue.ToString()))
                {
                    MessageBox.Show("起始站与目的站不能相同!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // GetLength is a project extension; per the message text a Chinese character counts as
            // two, so the limit of 30 allows 15 such characters.
            if (corpSN.GetLength() > 30)
            {
                MessageBox.Show("手工单号长度不能超过30个字符，一个汉字代表两个字符!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            //托运方公司
            var shipperCorp = HtmlHelp.getValue(htmlEnt.ShipperContactCorp, "value");
            // Of the shipper fields only the company name is required.
            if (string.IsNullOrEmpty(shipperCorp))
            {
                MessageBox.Show("托运方公司为必填项!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            var shipperName = HtmlHelp.getValue(htmlEnt.ShipperContactName, "value");
            var ShipperTel = HtmlHelp.getValue(htmlEnt.ShipperContactTel, "value");
            var shipperMobile = HtmlHelp.getValue(htmlEnt.ShipperContactMobile, "value");
            var shipderAddress = HtmlHelp.getValue(htmlEnt.ShipperContactAddress, "value");
            //收货方公司
            var receiverCorp = HtmlHelp.getValue(htmlEnt.ReceiverContactCorp, "value");
            // Likewise only the receiver's company name is required.
            if (string.IsNullOrEmpty(receiverCorp))
            {
                MessageBox.Show("收货方公司为必填项!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            var receiverName = HtmlHelp.getValue(htmlEnt.ReceiverContactName, "value");
            var receiverTel = HtmlHelp.getValue(htmlEnt.ReceiverContactTel, "value");
            var receiverMobile = HtmlHelp.getValue(htmlEnt.ReceiverContactMobile, "value");
            var receiverAddress = HtmlHelp.getValue(htmlEnt.ReceiverContactAddress, "value");

            //收货信息验证
            var name0 = HtmlHelp.getValue(htmlEnt.NameOne, "value");
            var weight0Str = HtmlHelp.getValue(htmlEnt.WeightOne, "value");
            decimal weight0 = 0;
            // TryParse yields 0 for empty or non-numeric text, so these numbers only decide
            // whether the row counts as empty; the format checks below test the raw strings.
            decimal.TryParse(weight0Str, out weight0);

            var size0Str = HtmlHelp.getValue(htmlEnt.SizeOne, "value");
            decimal size0 = 0;
            decimal.TryParse(size0Str, out size0);


            var amount0Str = HtmlHelp.getValue(htmlEnt.AmountOne, "value");
            decimal amount0 = 0;
            decimal.TryParse(amount0Str, out amount0);


            var insurance0Str = HtmlHelp.getValue(htmlEnt.InsuranceAmountOne, "value");
            decimal insurance0 = 0;
            decimal.TryParse(insurance0Str, out insurance0);


            // Trimmed so a packaging entry made only of spaces counts as blank.
            var unitype0 = HtmlHelp.getValue(htmlEnt.UnitTypeOne, "value").Trim();//防止输入空格报错
            bool isEmptyOne = false;
            // A row counts as empty only when name and packaging are blank and weight, size, count
            // and declared value are all zero or unparseable. A row with only a packaging type is
            // not empty, so the next check demands its name, weight and count.
            if (string.IsNullOrEmpty(name0) && string.IsNullOrEmpty(unitype0) && weight0 == 0 && size0 == 0 && amount0 == 0 && insurance0 == 0)
            {
                isEmptyOne = true;
            }
            else
            {

                // A non-empty row must have name, weight and count; this combined message appears
                // before the specific checks below.
                if (name0.IsNullOrEmpty() || weight0Str.IsNullOrEmpty() || amount0Str.IsNullOrEmpty())
                {
                    MessageBox.Show("请完善您的第一条货物信息", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (string.IsNullOrEmpty(name0))
                {
                    MessageBox.Show("货品名称为必填项!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // Weight and count must pass IsInt; size and declared value are optional but, when
                // present, must pass IsOneFloat and IsTwoFloat, which the messages describe as one
                // and two decimal places.
                if (string.IsNullOrEmpty(weight0Str) || !StringExtensions.IsInt(weight0Str))
                {
                    MessageBox.Show("货品重量为必填项且必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (!string.IsNullOrEmpty(size0Str) && !StringExtensions.IsOneFloat(size0Str))
                {
                    MessageBox.Show("货品体积为数字且保留一位小数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (string.IsNullOrEmpty(amount0Str) || !StringExtensions.IsInt(amount0Str))
                {
                    MessageBox.Show("货品数量为必填项且必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (!string.IsNullOrEmpty(insurance0Str) && !StringExtensions.IsTwoFloat(insurance0Str))
                {
                    MessageBox.Show("货品保价必须为数字且保留二位小数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            //收货信息验证
            var name1 = HtmlHelp.getValue(htmlEnt.NameTwo, "value");
            var weight1Str = HtmlHelp.getValue(htmlEnt.WeightTwo, "value");
            decimal weight1 = 0;
            decimal.TryParse(weight1Str, out weight1);
            var size1Str = HtmlHelp.getValue(htmlEnt.SizeTwo, "value");
            decimal size1 = 0;
            decimal.TryParse(size1Str, out size1);
            var amount1Str = HtmlHelp.getValue(htmlEnt.AmountTwo, "value");
            decimal amount1 = 0;
            decimal.TryParse(amount1Str, out amount1);
            var insurance1Str = HtmlHelp.getValue(htmlEnt.InsuranceAmountTwo, "value");
            decimal insurance1 = 0;
            decimal.TryParse(insurance1Str, out insurance1);
            var unitype1 = HtmlHelp.getValue(htmlEnt.UnitTypeTwo, "value").Trim();//防止输入空格报错
            bool isEmptyTwo = false;
            // The second row gets the same empty test; an empty second row skips all its checks.
            if (string.IsNullOrEmpty(name1) && string.IsNullOrEmpty(unitype1) && weight1 == 0 && size1 == 0 && amount1 == 0 && insurance1 == 0)
            {
                isEmptyTwo = true;
            }
            else
            {
                // A non-empty second row must also have name, weight and count, with the same
                // format rules as the first.
                if (StringExtensions.IsNullOrEmpty(name1) || weight1Str.IsNullOrEmpty() || amount1Str.IsNullOrEmpty())
                {
                    MessageBox.Show("请完善您的第二条货物信息", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (string.IsNullOrEmpty(name1))
                {
                    MessageBox.Show("货品名称为必填项!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (string.IsNullOrEmpty(weight1Str) || !StringExtensions.IsInt(weight1Str))
                {
                    MessageBox.Show("货品重量为必填项且必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (!string.IsNullOrEmpty(size1Str) && !StringExtensions.IsOneFloat(size1Str))
                {
                    MessageBox.Show("货品体积为数字且保留一位小数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (string.IsNullOrEmpty(amount1Str) || !StringExtensions.IsInt(amount1Str))
                {
                    MessageBox.Show("货品数量为必填项且必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (!string.IsNullOrEmpty(insurance1Str) && !StringExtensions.IsTwoFloat(insurance1Str))
                {
                    MessageBox.Show("货品保价必须为数字且保留二位小数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // At least one of the two rows has to hold goods; either row alone is enough.
            if (isEmptyOne && isEmptyTwo)
            {
                MessageBox.Show("货物信息不能少于一个", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            //运输费用处理
            var transportCharges = HtmlHelp.getValue(htmlEnt.TransportCharges, "value");
            // Each charge, payment and kickback field below is optional, but when filled it must
            // pass IsInt; the blocks differ only in field and message.
            if (!string.IsNullOrEmpty(transportCharges))
            {
                if (!StringExtensions.IsInt(transportCharges))
                {
                    MessageBox.Show("长途运输费必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            //提货费
            var pickUpCharges = HtmlHelp.getValue(htmlEnt.PickUpCharges, "value");
            if (!string.IsNullOrEmpty(pickUpCharges))
            {
                if (!StringExtensions.IsInt(pickUpCharges))
                {
                    MessageBox.Show("提货费必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

            }
            //送货费
            var deliveryCharges = HtmlHelp.getValue(htmlEnt.DeliveryCharges, "value");
            if (!string.IsNullOrEmpty(deliveryCharges))
            {
                if (!StringExtensions.IsInt(deliveryCharges))
                {
                    MessageBox.Show("提货费必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            //保价
            var insuranceExpenses = HtmlHelp.getValue(htmlEnt.InsuranceExpenses, "value");
            if (!string.IsNullOrEmpty(insuranceExpenses))
            {
                if (!StringExtensions.IsInt(insuranceExpenses))
                {
                    MessageBox.Show("保险费必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            //代垫费
            var advanceCharges = HtmlHelp.getValue(htmlEnt.AdvanceCharges, "value");
            if (!string.IsNullOrEmpty(advanceCharges))
            {
                if (!StringExtensions.IsInt(advanceCharges))
                {
                    MessageBox.Show("代垫费必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            //现付
            var cashPayment = HtmlHelp.getValue(htmlEnt.CashPayment, "value");
            if (!string.IsNullOrEmpty(cashPayment))
            {
                if (!StringExtensions.IsInt(cashPayment))
                {
                    MessageBox.Show("现付费必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            //回单付
            var receiptPayment = HtmlHelp.getValue(htmlEnt.ReceiptPayment, "value");
            if (!string.IsNullOrEmpty(receiptPayment))
            {
                if (!StringExtensions.IsInt(receiptPayment))
                {
                    MessageBox.Show("回付费必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            //提付
            var deliveryPayment = HtmlHelp.getValue(htmlEnt.DeliveryPayment, "value");
            if (!string.IsNullOrEmpty(deliveryPayment))
            {
                if (!StringExtensions.IsInt(deliveryPayment))
                {
                    MessageBox.Show("提付费必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }


            //月结
            var monthlyPayment = HtmlHelp.getValue(htmlEnt.MonthlyPayment, "value");
            if (!string.IsNullOrEmpty(monthlyPayment))
            {
                if (!StringExtensions.IsInt(monthlyPayment))
                {
                    MessageBox.Show("月结费必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            //应付回扣冲减
            var cope = HtmlHelp.getValue(htmlEnt.cope, "value");
            if (!string.IsNullOrEmpty(cope))
            {
                if (!StringExtensions.IsInt(cope))
                {
                    MessageBox.Show("应付回扣必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            //现金回扣
            var KickbackCashPayment = HtmlHelp.getValue(htmlEnt.KickbackCashPayment, "value");
            if (!string.IsNullOrEmpty(KickbackCashPayment))
            {
                if (!StringExtensions.IsInt(KickbackCashPayment))
                {
                    MessageBox.Show("现付回扣必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            //月结回扣
            var KickbackReceiptPayment = HtmlHelp.getValue(htmlEnt.KickbackReceiptPayment, "value");
            if (!string.IsNullOrEmpty(KickbackReceiptPayment))
            {
                if (!StringExtensions.IsInt(KickbackReceiptPayment))
                {
                    MessageBox.Show("回付回扣必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            //总费用
            var totalCharges = HtmlHelp.getValue(htmlEnt.AccountsTotal, "value");
            int totalCharges2 = 0;
            string totalMessage = "BusinessManage_UCAddWatbill_accountTotal";
            // The expected total depends on formula. With 10 it is cash + delivery + receipt +
            // monthly payment; otherwise the offset cope is subtracted. Example: cash 100,
            // delivery 50, cope 20 gives 150 with formula 10 and 130 with formula 5. ToInt(0)
            // turns blank fields into 0.
            if (formula == 10)
            {
                totalCharges2 = cashPayment.ToInt(0) + deliveryPayment.ToInt(0) + receiptPayment.ToInt(0) + monthlyPayment.ToInt(0);
                totalMessage = "BusinessManage_UCAddWatbill_accountTotal2";
            }
            else
            {
                totalCharges2 = cashPayment.ToInt(0) + deliveryPayment.ToInt(0) + receiptPayment.ToInt(0) + monthlyPayment.ToInt(0) - cope.ToInt(0);
                totalMessage = "BusinessManage_UCAddWatbill_accountTotal";
            }
            // AccountsTotal on the page must equal this sum exactly. InsuranceAmount_Blur fills
            // AccountsTotal from the charge fields, so the payment fields have to be entered to
            // add up to it.
            if (totalCharges.ToInt(0) != totalCharges2)
            {
                MessageLanguage.ShowError(totalMessage);
                return false;
            }
            //判断费用合计
            if (cope.ToInt(0) != KickbackCashPayment.ToInt(0) + KickbackReceiptPayment.ToInt(0))
            {
                // Reached when cope differs from the two kickbacks together: cope 20 passes with
                // 15 cash and 5 receipt kickback but fails with 15 and 0.
                MessageLanguage.ShowError("BusinessManage_UCAddWatbill_cope");
                return false;
            }

            //看货费
            var careOfCharges = HtmlHelp.getValue(htmlEnt.CareOfCharges, "value").Trim();
            // The inspection fee is trimmed before the same optional integer check; its error
            // comes from MessageLanguage instead of a literal message.
            if (!string.IsNullOrEmpty(careOfCharges))
            {
                if (!StringExtensions.IsInt(careOfCharges))
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_CareOfCharges");//看货费必须为数字且不能为空!
                    htmlEnt.AdvanceCharges.Focus();
                    return false;
                }
            }

            var receiptMailCount = HtmlHelp.getValue(htmlEnt.DeliveryRemark, "value");
            //回单条数
            var receiptMailCount1 = HtmlHelp.getValue(htmlEnt.ReceiptMailCount, "value");
            // Receipt mail count and receipt count are optional integers as well, and are the last
            // checks before success.
            if (!string.IsNullOrEmpty(receiptMailCount1))
            {
                if (!StringExtensions.IsInt(receiptMailCount1))
                {
                    MessageBox.Show("回单条数必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            //收条张数
            var receiptCount = HtmlHelp.getValue(htmlEnt.ReceiptCount, "value");
            if (!string.IsNullOrEmpty(receiptCount))
            {
                if (!StringExtensions.IsInt(receiptCount))
                {
                    MessageBox.Show("收条张数必须为整数", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return flag;
        }


        #endregion

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The flag is raised before validation, so it stays true after a rejected attempt too.
            isSave = true;

            //数据验证
            if (!ValidateInput())
            {
                return;
            }

            //构建托运单界面实体
            ConsignmentBillViewObject viewObject = null;
            string strConsBillView = string.Empty;
            bool isSuceess = false;

            ClientInfo shipperClient = null;
            ClientInfo receiverClient = null;

            // Any exception while building the objects or calling the service, such as a non-Guid
            // value in a hidden contact id field, is caught and reported as a failed save.
            try
            {
                // A new bill is stored when nothing was passed in or the passed bill is only a
                // template; otherwise the passed bill is updated.
                if (this.CurOptionConsignmentBill == null || this.IsCopyInfo == true)//录入新托运单中
                {
                    // A fresh offline id identifies the new record; it is set on the object before
                    // serialising and also passed separately to AddConsignment.
                    Guid offlineID = Guid.NewGuid();
                    viewObject = SetConsignBillViewEntity(htmlEnt, null);
                    viewObject.OfflineConsiBillDataID = offlineID;

                    //设置发件人客户信息
                    shipperClient = this.SetClientInfo(ClientTypes.Sender, viewObject);
                    // Client ids are copied onto the bill before serialising, so the stored bill
                    // points at the same client records passed alongside it.
                    viewObject.ShipperContactID = shipperClient.ID;

                    //设置收件人客户信息
                    receiverClient = this.SetClientInfo(ClientTypes.Recipient, viewObject);
                    viewObject.ReceiverContactID = receiverClient.ID;

                    // Kept for SaveCommonInfoToLacal, which runs only after a successful save.
                    this.newConsignmentbill = viewObject;
                    // The service receives the bill as XML text from the XmlSerializer helper
                    // rather than as an object.
                    strConsBillView = XmlSerializer.Serialize(viewObject);
                    isSuceess = offlineManage.AddConsignment(strConsBillView, offlineID, shipperClient, receiverClient);
                }
                else//修改托运单
                {
                    //构建托运单界面实体
                    viewObject = SetConsignBillViewEntity(htmlEnt, this.CurOptionConsignmentBill);

                    //设置发件人客户信息
                    shipperClient = this.SetClientInfo(ClientTypes.Sender, viewObject);
                    // In edit mode SetConsignBillViewEntity writes into CurOptionConsignmentBill
                    // itself, so viewObject and the stored bill are the same object, changed even
                    // when the save then fails.
                    viewObject.ShipperContactID = shipperClient.ID;

                    //设置收件人客户信息
                    receiverClient = this.SetClientInfo(ClientTypes.Recipient, viewObject);
                    viewObject.ReceiverContactID = receiverClient.ID;

                    this.newConsignmentbill = viewObject;
                    strConsBillView = XmlSerializer.Serialize(viewObject);
                    // Updates the record through the original offline id kept on the edited bill.
                    isSuceess = offlineManage.SetConsignmentByID(this.CurOptionConsignmentBill.OfflineConsiBillDataID, strConsBillView, shipperClient, receiverClient);
                }
            }
            catch (Exception)
            {
                isSuceess = false;
            }
            // Recent areas and common entries are stored only after the bill is saved; closing
            // then runs FormClosing, which sets DialogResult to OK.
            if (isSuceess == true)
            {
                MessageLanguage.ShowSuccess("BusinessManage_FrmGoodsTranckInfo_SaveSuccess");
                this.SaveAreaToLacal();
                this.SaveCommonInfoToLacal();
                this.Close();
            }
            else
            {
                // On failure the form stays open with everything entered still in place.
                MessageLanguage.ShowError("BusinessManage_FrmGoodsTranckInfo_SaveFailure");
            }
        }

        /// <summary>
        /// 构建客户信息实体
        /// </summary>
        /// <param name="type"></param>
        /// <param name="viewEntity"></param>
        /// <returns></returns>
        private ClientInfo SetClientInfo(ClientTypes type, ConsignmentBillViewObject viewEntity)
        {
            // Builds the client record from the already filled bill, so SetConsignBillViewEntity
            // must run first. A type other than Sender or Recipient leaves the result null.
            ClientInfo clientEntity = null;
            if (type == ClientTypes.Sender)
            {
                clientEntity = new ClientInfo
                {
                    Address = viewEntity.ShipperContactAddress,
                    Areacode = viewEntity.ShipperContactArea,
                    ClientType = (int)ClientTypes.Sender,
                    Name = viewEntity.ShipperContactCorp,
                    CorporationID = AppContext.LocalUsers.u_CorporationID,
                    HelpCode = SpellsHelpers.GetSpells(viewEntity.ShipperContactCorp),
                    Mobile = viewEntity.ShipperContactMobile,
                    Tel = viewEntity.ShipperContactTel,
                    LinkMan = viewEntity.ShipperContactName
                };
                //如果客户ID为空，则为新客户
                if (HtmlHelp.getValue(htmlEnt.shipperContactID, "value").IsNotNullOrEmpty())
                {
                    // A non-empty hidden id, set by shipper_Blur, the pick list or SetTextValue,
                    // makes the record refer to an existing client; an empty id creates a new
                    // client with a fresh Guid. new Guid throws on non-Guid text, which
                    // btnSave_Click catches.
                    clientEntity.ID = new Guid(HtmlHelp.getValue(htmlEnt.shipperContactID, "value"));
                }
                else
                {
                    clientEntity.ID = Guid.NewGuid();
                }
            }

            // The recipient branch mirrors the sender one, using the receiver fields and hidden
            // id.
            if (type == ClientTypes.Recipient)
            {
                clientEntity = new ClientInfo
                {
                    Address = viewEntity.ReceiverContactAddress,
                    Areacode = viewEntity.ReceiverContactArea,
                    ClientType = (int)ClientTypes.Recipient,
                    Name = viewEntity.ReceiverContactCorp,
                    CorporationID = AppContext.LocalUsers.u_CorporationID,
                    HelpCode = SpellsHelpers.GetSpells(viewEntity.ReceiverContactCorp),
                    Mobile = viewEntity.ReceiverContactMobile,
                    Tel = viewEntity.ReceiverContactTel,
                    LinkMan = viewEntity.ReceiverContactName
                };
                //如果客户ID为空，则为新客户
                if (HtmlHelp.getValue(htmlEnt.receiverContactID, "value").IsNotNullOrEmpty())
                {
                    clientEntity.ID = new Guid(HtmlHelp.getValue(htmlEnt.receiverContactID, "value"));
                }
                else
                {
                    clientEntity.ID = Guid.NewGuid();
                }
            }

            // The returned record's ID is what btnSave_Click copies onto the bill.
            return clientEntity;
        }

        /// <summary>
        /// 构建托运单界面实体
        /// </summary>
        /// <param name="htmlBillEntity"></param>
        /// <param name="consginBillViewEntity"></param>
        /// <returns></returns>
        private ConsignmentBillViewObject SetConsignBillViewEntity(HtmlBillEntity htmlBillEntity, ConsignmentBillViewObject consginBillViewEntity)
        {
            //构建托运单界面实体
            if (consginBillViewEntity == null)
            {
                // A new bill starts enabled, unconfirmed and with an empty SN; an edited bill
                // keeps its own values because the passed object is changed in place.
                consginBillViewEntity = new ConsignmentBillViewObject();

                consginBillViewEntity.DelFlag = DelFlags.Enabled;
                consginBillViewEntity.State = ConsignmentBillStates.NoConfim;
                consginBillViewEntity.SN = string.Empty;

            }

            //开单时间
            consginBillViewEntity.Time = this.dtimeAddConBillTume.Value;

            // Fields are written only for boxes with a selection, so an edited bill keeps its
            // previous values for any box left without one.
            if (this.cboStartBrachInfo.SelectedValue != null)
            {
                //录入机构
                consginBillViewEntity.ParentBranchInfoIDStart = Guid.Parse(this.cboStartBrachInfo.SelectedValue.ToString());
                consginBillViewEntity.ParentBranchInfoNameStart = this.cboStartBrachInfo.Text;
            }
            if (this.cboEndBrachInfo.SelectedValue != null)
            {
                consginBillViewEntity.ParentBranchInfoIDEnd = Guid.Parse(this.cboEndBrachInfo.SelectedValue.ToString());
                consginBillViewEntity.ParentBranchInfoNameEnd = this.cboEndBrachInfo.Text;
                // Transfer is detected by both the empty Guid and the [转运] text. It sets IsSell to
                // Yes and blanks the end station; since transfer mode empties the destination
                // station list, the block below has no selection and cannot overwrite that.
                if (Guid.Parse(this.cboEndBrachInfo.SelectedValue.ToString()) == Guid.Empty && this.cboEndBrachInfo.Text == "[转运]")
                {
                    consginBillViewEntity.IsSell = ConsignmentBillIsSell.Yes;
                    consginBillViewEntity.BranchInfoIDEnd = Guid.Empty;
                    consginBillViewEntity.BranchInfoNameEnd = string.Empty;
                }
                else
                {
                    consginBillViewEntity.IsSell = ConsignmentBillIsSell.No;
                }
            }
            if (this.cboStationsStart.SelectedValue != null)
            {
                consginBillViewEntity.BranchInfoIDStart = Guid.Parse(this.cboStationsStart.SelectedValue.ToString());
                consginBillViewEntity.BranchInfoNameStart = this.cboStationsStart.Text;
            }
            if (this.cboStationsEnd.SelectedValue != null)
            {
                // For a normal destination the selected station replaces any earlier end station.
                consginBillViewEntity.BranchInfoIDEnd = Guid.Parse(this.cboStationsEnd.SelectedValue.ToString());
                consginBillViewEntity.BranchInfoNameEnd = this.cboStationsEnd.Text;
            }


            //开单员
            consginBillViewEntity.Carrier = HtmlHelp.getValue(htmlEnt.userName, "value").Trim();


            //托运方
            consginBillViewEntity.ShipperContactCorp = HtmlHelp.getValue(htmlEnt.ShipperContactCorp, "value").Trim();
            consginBillViewEntity.ShipperContactName = HtmlHelp.getValue(htmlEnt.ShipperContactName, "value").Trim();
            consginBillViewEntity.ShipperContactTel = HtmlHelp.getValue(htmlEnt.ShipperContactTel, "value").Trim();
            consginBillViewEntity.ShipperContactMobile = HtmlHelp.getValue(htmlEnt.ShipperContactMobile, "value").Trim();
            //发件省级地区编号
            var sProvince = HtmlHelp.getValue(htmlEnt.shipperAreacode, "value").Trim();
            // Despite the variable name, the hidden field holds the full county-level code written
            // by setShipperArea level 3 or change.
            consginBillViewEntity.ShipperContactArea = sProvince;
            consginBillViewEntity.ShipperContactAddress = HtmlHelp.getValue(htmlEnt.ShipperContactAddress, "value").Trim();
            //发件人地区名
            consginBillViewEntity.ShipperContactAreaName = HtmlHelp.getValue(htmlEnt.shipperProvince, "value")
                                                                       .AreaNameDistinct(HtmlHelp.getValue(htmlEnt.shipperCity, "value"))
                                                                       .AreaNameDistinct(HtmlHelp.getValue(htmlEnt.shipperCounty, "value"));
            //收货方
            consginBillViewEntity.ReceiverContactCorp = HtmlHelp.getValue(htmlEnt.ReceiverContactCorp, "value").Trim();
            consginBillViewEntity.ReceiverContactName = HtmlHelp.getValue(htmlEnt.ReceiverContactName, "value").Trim();
            consginBillViewEntity.ReceiverContactTel = HtmlHelp.getValue(htmlEnt.ReceiverContactTel, "value").Trim();
            consginBillViewEntity.ReceiverContactMobile = HtmlHelp.getValue(htmlEnt.ReceiverContactMobile, "value").Trim();
            //收件省级行政区行政编号
            var rProvince = HtmlHelp.getValue(htmlEnt.receiverAreacode, "value").Trim();
            // The receiver's hidden code is taken the same way and saved as the receiver area.
            consginBillViewEntity.ReceiverContactArea = rProvince;
            consginBillViewEntity.ReceiverContactAddress = HtmlHelp.getValue(htmlEnt.ReceiverContactAddress, "value").Trim();
            //收件人地区名
            consginBillViewEntity.ReceiverContactAreaName = HtmlHelp.getValue(htmlEnt.receiverProvince, "value")
                                                                   .AreaNameDistinct(HtmlHelp.getValue(htmlEnt.receiverCity, "value"))
                                                                   .AreaNameDistinct(HtmlHelp.getValue(htmlEnt.receivercounty, "value"));


            //物品信息
            consginBillViewEntity.NameOne = HtmlHelp.getValue(htmlEnt.NameOne, "value").Trim();
            consginBillViewEntity.UnitTypeOne = HtmlHelp.getValue(htmlEnt.UnitTypeOne, "value").Trim();
            // Numeric fields go through ToDecimal(0) or ToInt(0), so blank text is stored as 0;
            // ValidateInput has already checked the formats.
            consginBillViewEntity.WeightOne = HtmlHelp.getValue(htmlEnt.WeightOne, "value").Trim().ToDecimal(0);
            consginBillViewEntity.SizeOne = HtmlHelp.getValue(htmlEnt.SizeOne, "value").Trim().ToDecimal(0);
            consginBillViewEntity.AmountOne = HtmlHelp.getValue(htmlEnt.AmountOne, "value").Trim().ToInt(0);
            consginBillViewEntity.InsuranceAmountOne = HtmlHelp.getValue(htmlEnt.InsuranceAmountOne, "value").Trim().ToDecimal(0);
            consginBillViewEntity.NameTwo = HtmlHelp.getValue(htmlEnt.NameTwo, "value").Trim();
            consginBillViewEntity.UnitTypeTwo = HtmlHelp.getValue(htmlEnt.UnitTypeTwo, "value").Trim();
            consginBillViewEntity.WeightTwo = HtmlHelp.getValue(htmlEnt.WeightTwo, "value").Trim().ToDecimal(0);
            consginBillViewEntity.SizeTwo = HtmlHelp.getValue(htmlEnt.SizeTwo, "value").Trim().ToDecimal(0);
            consginBillViewEntity.AmountTwo = HtmlHelp.getValue(htmlEnt.AmountTwo, "value").Trim().ToInt(0);
            consginBillViewEntity.InsuranceAmountTwo = HtmlHelp.getValue(htmlEnt.InsuranceAmountTwo, "value").Trim().ToDecimal(0);

            //费用
            consginBillViewEntity.TransportCharges = HtmlHelp.getValue(htmlEnt.TransportCharges, "value").Trim().ToDecimal(0);
            consginBillViewEntity.PickUpCharges = HtmlHelp.getValue(htmlEnt.PickUpCharges, "value").Trim().ToDecimal(0);
            consginBillViewEntity.DeliveryCharges = HtmlHelp.getValue(htmlEnt.DeliveryCharges, "value").Trim().ToDecimal(0);
            consginBillViewEntity.InsuranceExpenses = HtmlHelp.getValue(htmlEnt.InsuranceExpenses, "value").Trim().ToDecimal(0);
            consginBillViewEntity.AdvanceCharges = HtmlHelp.getValue(htmlEnt.AdvanceCharges, "value").Trim().ToDecimal(0);
            consginBillViewEntity.CashPayment = HtmlHelp.getValue(htmlEnt.CashPayment, "value").Trim().ToDecimal(0);
            consginBillViewEntity.ReceiptPayment = HtmlHelp.getValue(htmlEnt.ReceiptPayment, "value").Trim().ToDecimal(0);
            consginBillViewEntity.DeliveryPayment = HtmlHelp.getValue(htmlEnt.DeliveryPayment, "value").Trim().ToDecimal(0);
            consginBillViewEntity.MonthlyPayment = HtmlHelp.getValue(htmlEnt.MonthlyPayment, "value").Trim().ToDecimal(0);
            //回扣
            consginBillViewEntity.KickbackCashPayment = HtmlHelp.getValue(htmlEnt.KickbackCashPayment, "value").Trim().ToDecimal(0);
            consginBillViewEntity.KickbackReceiptPayment = HtmlHelp.getValue(htmlEnt.KickbackReceiptPayment, "value").Trim().ToDecimal(0);

            //其他服务
            //辅助服务
            //送货说明
            consginBillViewEntity.CareOfCharges = HtmlHelp.getValue(htmlEnt.CareOfCharges, "value").Trim().ToDecimal(0);
            consginBillViewEntity.DeliveryRemark = HtmlHelp.getValue(htmlEnt.DeliveryRemark, "value").Trim();
            consginBillViewEntity.ReceiptMailCount = HtmlHelp.getValue(htmlEnt.ReceiptMailCount, "value").Trim().ToInt(0);
            consginBillViewEntity.ReceiptCount = HtmlHelp.getValue(htmlEnt.ReceiptCount, "value").Trim().ToInt(0);
            consginBillViewEntity.Remark = HtmlHelp.getValue(htmlEnt.Remark, "value").Trim();


            // The checkbox's checked attribute text is converted with Convert.ToBoolean to pick
            // the urgent flag.
            consginBillViewEntity.Urgent = Convert.ToBoolean(HtmlHelp.getValue(htmlEnt.Urgent, "checked")) ? ConsignmentBillUrgents.Yes : ConsignmentBillUrgents.No;

            // AddTime and the user and corporation fields are refreshed on every save, including
            // edits.
            consginBillViewEntity.AddTime = DateTime.Now;

            consginBillViewEntity.UserID = AppContext.LocalUsers.u_ID;

            consginBillViewEntity.UserName = AppContext.LocalUsers.u_UserName;

            consginBillViewEntity.RealName = AppContext.LocalUsers.u_EmployeeName;

            consginBillViewEntity.CorporationID = AppContext.LocalUsers.u_CorporationID;

            return consginBillViewEntity;
        }

        /// <summary>
        /// 计算保价费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InsuranceAmount_Blur(object sender, EventArgs e)
        {
            //物品件1，的声明价值
            decimal amountOne = HtmlHelp.getValue(htmlEnt.InsuranceAmountOne, "value").ToDecimal(0);
            //物件件2的声明价值
            decimal amountTwo = HtmlHelp.getValue(htmlEnt.InsuranceAmountTwo, "value").ToDecimal(0);
            // The summed declared value is multiplied by 10000 and then by the rate taken as a
            // percentage. Example: values 1 and 2 at rate 0.05 give 3 × 10000 × 0.0005 = 15.
            decimal amount = (amountOne + amountTwo) * 10000;//保价按*每十元保价费准征收
            // A zero rate, from a missing parameter or a failed parse, becomes 0.05 and stays so
            // for later calls because the field itself is changed.
            if (decPricethan == 0)
            {
                decPricethan = 0.05M;
            }

            //声明价值乘以费率
            decimal temp = amount * (decPricethan / 100);
            //保留整数
            string temp2 = temp.ToString("F0");

            // The fee is written first because the total below reads it back from the page.
            HtmlHelp.setValue(htmlEnt.InsuranceExpenses, temp2, "value");

            //运费合计也要添上保费
            decimal amount2 = HtmlHelp.getValue(htmlEnt.TransportCharges, "value").ToDecimal(0)
                            + HtmlHelp.getValue(htmlEnt.DeliveryCharges, "value").ToDecimal(0)
                            + HtmlHelp.getValue(htmlEnt.AdvanceCharges, "value").ToDecimal(0)
                            + HtmlHelp.getValue(htmlEnt.InsuranceExpenses, "value").ToDecimal(0)
                            + HtmlHelp.getValue(htmlEnt.PickUpCharges, "value").ToDecimal(0);
            // The total is the sum of the five charge fields, written with F0; the page's atoc
            // script receives the unrounded amount and its result fills TotalCN.
            HtmlHelp.setValue(htmlEnt.AccountsTotal, amount2.ToString("F0"), "value");
            htmlEnt.TotalCN.InnerText = htmlDoc.InvokeScript("atoc", new object[] { amount2 }).ToString();
        }
        /// <summary>
        /// 收件人输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void receiver_Blur(object sender, EventArgs e)
        {
            // Without client data no lookup happens and the hidden id is left as is.
            if (this.dtReceiverInfo == null) return;
            // Exact match on company name. Single quotes are doubled because Select parses a
            // filter expression with quoted literals, so a name containing an apostrophe still
            // matches instead of breaking the expression.
            DataRow[] _datarow = this.dtReceiverInfo.Select(string.Format(" ci_Name='{0}' ", (HtmlHelp.getValue(htmlEnt.ReceiverContactCorp, "value") ?? string.Empty).Replace("'", "''")));
            if (_datarow != null && _datarow.Length > 0)
            {
                //判断当前所选客户是否是之前已选客户，如果是就不进行赋值操作
                var _corpID = HtmlHelp.getValue(htmlEnt.receiverContactID, "value");
                // Fields are filled only when no client was chosen yet or the match is another
                // client, so edits to a known client's contact fields survive leaving the company
                // box again.
                if (string.IsNullOrEmpty(_corpID) || _datarow[0]["ci_ID"].ToString() != _corpID)
                {
                    HtmlHelp.setValue(htmlEnt.receiverContactID, _datarow[0]["ci_ID"].ToString(), "value");
                    HtmlHelp.setValue(htmlEnt.ReceiverContactMobile, _datarow[0]["ci_Mobile"].ToString(), "value");
                    HtmlHelp.setValue(htmlEnt.ReceiverContactName, _datarow[0]["ci_LinkMan"].ToString(), "value");
                    HtmlHelp.setValue(htmlEnt.ReceiverContactTel, _datarow[0]["ci_Tel"].ToString(), "value");
                    HtmlHelp.setValue(htmlEnt.ReceiverContactAddress, _datarow[0]["ci_Address"].ToString(), "value");
                    HtmlHelp.setValue(htmlEnt.receiverAreacode, _datarow[0]["ci_Areacode"].ToString(), "value");
                    string rProvince = _datarow[0]["ci_Areacode"].ToString();
                    // The area boxes are rebuilt from the client's code at all three levels, as in
                    // SetTextValue.
                    setReceiverArea(rProvince, 1);
                    setReceiverArea(rProvince, 2);
                    setReceiverArea(rProvince, 3);
                }
            }
            else
            {
                // An unknown company name clears the hidden id, so SetClientInfo creates a new
                // client on save; the other contact fields keep whatever was typed.
                HtmlHelp.setValue(htmlEnt.receiverContactID, string.Empty, "value");
            }
        }
        /// <summary>
        /// 发件人输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shipper_Blur(object sender, EventArgs e)
        {
            // Shipper version of receiver_Blur, with the same lookup, skip rule and area rebuild.
            if (this.dtShipperInfo == null) return;
            DataRow[] _datarow = this.dtShipperInfo.Select(string.Format(" ci_Name='{0}' ", (HtmlHelp.getValue(htmlEnt.ShipperContactCorp, "value") ?? string.Empty).Replace("'", "''")));
            if (_datarow != null && _datarow.Length > 0)
            {
                //判断当前所选客户是否是之前已选客户，如果是就不进行赋值操作
                var _corpID = HtmlHelp.getValue(htmlEnt.shipperContactID, "value");
                // Only a new or different matched client overwrites the shipper's contact fields.
                if (string.IsNullOrEmpty(_corpID) || _datarow[0]["ci_ID"].ToString() != _corpID)
                {
                    //设置发件人信息。保留发件人ID
                    HtmlHelp.setValue(htmlEnt.shipperContactID, _datarow[0]["ci_ID"].ToString(), "value");
                    HtmlHelp.setValue(htmlEnt.ShipperContactMobile, _datarow[0]["ci_Mobile"].ToString(), "value");
                    HtmlHelp.setValue(htmlEnt.ShipperContactName, _datarow[0]["ci_LinkMan"].ToString(), "value");
                    HtmlHelp.setValue(htmlEnt.ShipperContactTel, _datarow[0]["ci_Tel"].ToString(), "value");
                    HtmlHelp.setValue(htmlEnt.ShipperContactAddress, _datarow[0]["ci_Address"].ToString(), "value");
                    HtmlHelp.setValue(htmlEnt.shipperAreacode, _datarow[0]["ci_Areacode"].ToString(), "value");
                    string sProvince = _datarow[0]["ci_Areacode"].ToString();
                    setShipperArea(sProvince, 1);
                    setShipperArea(sProvince, 2);
                    setShipperArea(sProvince, 3);
                }
            }
            else
            {
                // An unmatched shipper name clears the id, leading to a new shipper client on
                // save.
                HtmlHelp.setValue(htmlEnt.shipperContactID, string.Empty, "value");
            }
        }

        /// <summary>
        /// 发件人获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shipper_Focus(object sender, EventArgs e)
        {
            // flag defaults to true, so the table targets the shipper's element ids.
            this.createClientTable(this.dtShipperInfo);
        }
        /// <summary>
        /// 收件人获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void receiver_Focus(object sender, EventArgs e)
        {
            // false switches createClientTable to the receiver's element ids.
            this.createClientTable(this.dtReceiverInfo, false);
        }

        /// <summary>
        /// 货品名称框的获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NameOne_Focus(object sender, EventArgs e)
        {
            // Goods names, common-info type 1 in BoundData, are offered in a list 125 wide against
            // this field's id.
            this.createCommonInfoTable(this.dtGoodsName, htmlEnt.NameOne.Id, 125);
        }

        /// <summary>
        ///  货品名称框的失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NameOne_Blur(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 货品名称框的获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NameTwo_Focus(object sender, EventArgs e)
        {
            this.createCommonInfoTable(this.dtGoodsName, htmlEnt.NameTwo.Id, 125);
        }

        /// <summary>
        ///  货品名称框的失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NameTwo_Blur(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 包装方式1的获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UnitTypeOne_Focus(object sender, EventArgs e)
        {
            // Packaging types, type 2, use a narrower list of 75.
            this.createCommonInfoTable(this.dtPackageType, htmlEnt.UnitTypeOne.Id, 75);
        }

        /// <summary>
        /// 包装方式1的失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UnitTypeOne_Blur(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 包装方式2的获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UnitTypeTwo_Focus(object sender, EventArgs e)
        {
            this.createCommonInfoTable(this.dtPackageType, htmlEnt.UnitTypeTwo.Id, 75);
        }

        /// <summary>
        /// 包装方式2的失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UnitTypeTwo_Blur(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 送货说明的获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeliveryRemark_Focus(object sender, EventArgs e)
        {
            // Delivery notes use the type 3 entries loaded into dtTransferMode.
            this.createCommonInfoTable(this.dtTransferMode, htmlEnt.DeliveryRemark.Id, 125);
        }

        /// <summary>
        /// 送货说明的失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeliveryRemark_Blur(object sender, EventArgs e)
        {
        }


        #region 动态创建表，方法

        /// <summary>
        /// 常用客户列表
        /// </summary>
        /// <param name="tableData"></param>
        private void createClientTable(DataTable tableData, bool flag = true)
        {
            // An empty or missing table shows nothing.
            if (tableData == null || tableData.Rows.Count <= 0) { return; }
            // Each tableEnt maps a DataTable column (HeadName) to a caption and to a page element
            // id (tdId); isNotShow marks hidden columns and isSeachMark marks the help-code
            // column.
            List<tableEnt> clientHead = new List<tableEnt>();
            //这里定义表格表头对应的数据集合的列名，用于显示查询
            clientHead.Add(new tableEnt() { HeadName = "ci_Name", HeadText = "公司名称", tdId = flag ? htmlEnt.ShipperContactCorp.Id : htmlEnt.ReceiverContactCorp.Id });
            clientHead.Add(new tableEnt() { HeadName = "ci_Mobile", HeadText = "手机号码", tdId = flag ? htmlEnt.ShipperContactMobile.Id : htmlEnt.ReceiverContactMobile.Id });
            clientHead.Add(new tableEnt() { HeadName = "ci_LinkMan", HeadText = "联系人", tdId = flag ? htmlEnt.ShipperContactName.Id : htmlEnt.ReceiverContactName.Id });
            clientHead.Add(new tableEnt() { HeadName = "ci_Tel", HeadText = "电话号码", tdId = flag ? htmlEnt.ShipperContactTel.Id : htmlEnt.ReceiverContactTel.Id });
            clientHead.Add(new tableEnt() { HeadName = "ci_Address", HeadText = "街道地址", tdId = flag ? htmlEnt.ShipperContactAddress.Id : htmlEnt.ReceiverContactAddress.Id, isNotShow = true });
            clientHead.Add(new tableEnt() { HeadName = "ci_ID", HeadText = "ID", tdId = flag ? htmlEnt.shipperContactID.Id : htmlEnt.receiverContactID.Id, isNotShow = true });
            clientHead.Add(new tableEnt() { HeadName = "ci_HelpCode", HeadText = "助记码", tdId = "HelpCode", isSeachMark = true, isNotShow = true });
            clientHead.Add(new tableEnt() { HeadName = "ci_Areacode", HeadText = "地区编号", tdId = flag ? htmlEnt.shipperAreacode.Id : htmlEnt.receiverAreacode.Id, isNotShow = true });
            clientHead.Add(new tableEnt() { HeadName = "IsBack", HeadText = "是否是黑名单", tdId = "IsBack", isNotShow = true });
            //调用js显示函数
            htmlDoc.InvokeScript("showTabContent", new object[] { (flag ? htmlEnt.ShipperContactCorp.Id : htmlEnt.ReceiverContactCorp.Id), HtmlDataGridViewShow.showTable(tableData, clientHead, 320, 300, true) });
        }

        /// <summary>
        /// 货品名称常用列表
        /// </summary>
        /// <param name="dt"></param>
        private void createCommonInfoTable(DataTable dt, string id, int width)
        {
            // Same guard as for clients; the single Name column is tied to the focused field's id.
            if (dt == null || dt.Rows.Count <= 0) { return; }
            List<tableEnt> head = new List<tableEnt>();
            //这里定义表格表头对应的数据集合的列名，用于显示查询
            head.Add(new tableEnt() { HeadName = "Name", tdId = id });
            //调用js显示函数
            htmlDoc.InvokeScript("showTabContent", new object[] { id, HtmlDataGridViewShow.showTable(dt, head, width, 140, false) });
        }
        #endregion

        #region 保存地区的最近使用代号

        /// <summary>
        /// 根据传入的省代号，找到此省所有的市集合，并显示
        /// </summary>
        /// <param name="areacode"></param>
        /// <param name="htmControlElement">收、发件地省市县控件</param>
        /// <param name="htmHiddleElement">收发件地省市县对应的隐藏区的值</param>
        public void setArea(string areacode, HtmlElement htmHiddleElement, HtmlElement htmControlElement)
        {
            // Marks the option whose value equals areacode as selected and copies its text into
            // the hidden element, or empty text when the code is empty. The loop stops at the
            // first match.
            HtmlElementCollection provinceElement = htmControlElement.GetElementsByTagName("option");
            if (provinceElement == null)
            {
                return;
            }
            for (int i = 0; i < provinceElement.Count; i++)
            {

                if (HtmlHelp.getValue(provinceElement[i], "value") == areacode)
                {
                    provinceElement[i].SetAttribute("selected", "selected");
                    //保存省地区名称
                    if (!StringExtensions.IsNullOrEmpty(areacode))
                    {
                        HtmlHelp.setValue(htmHiddleElement, provinceElement[i].InnerText, "value");
                    }
                    else
                    {
                        HtmlHelp.setValue(htmHiddleElement, string.Empty, "value");
                    }
                    break;
                }
            }
            //当选择市县控件时，不触发change事件，防止变动后报错问题
            if (htmControlElement != htmlEnt.shipperCounty && htmControlElement != htmlEnt.receivercounty)
            {
                // onchange is raised on province and city selects so the page reacts as to a user
                // change; both county selects are excluded.
                htmControlElement.RaiseEvent("onchange");
            }
        }

        /// <summary>
        /// 显示发件人的地区信息
        /// </summary>
        /// <param name="code">地区编码</param>
        /// <param name="level">级别</param>
        public void setShipperArea(string code, int level)
        {
            string areacode = string.Empty;
            string areaName = string.Empty;
            // Each level derives its own code from the full code: for 110105 level 1 uses 110000,
            // level 2 110100 and level 3 110105. An empty code leaves areacode empty, and change
            // then only drops the cached lists. Substring needs at least two, four or six
            // characters respectively.
            switch (level)
            {
                //省级选择
                //点后重新加载市
                case 1:
                    if (!StringExtensions.IsNullOrEmpty(code))
                    {
                        areacode = code.Substring(0, 2) + "0000";
                    }
                    // Writes the code to the hidden sProvince field and the name to the visible
                    // shipperProvince box.
                    areaName = this.areaManage.GetAreasName(areacode, 1);
                    HtmlHelp.setValue(htmlEnt.sProvince, areacode, "value");
                    HtmlHelp.setValue(htmlEnt.shipperProvince, areaName, "value");
                    //处理市级控件
                    change(areacode, htmlEnt.shipperCity, htmlEnt.shipperAreacode, htmlEnt.sCity, 2, 1);
                    break;
                //市级选择
                //点后重新加载县
                case 2:
                    if (!StringExtensions.IsNullOrEmpty(code))
                    {
                        areacode = code.Substring(0, 4) + "00";
                    }
                    areaName = this.areaManage.GetAreasName(areacode, 2);
                    HtmlHelp.setValue(htmlEnt.sCity, areacode, "value");
                    HtmlHelp.setValue(htmlEnt.shipperCity, areaName, "value");
                    //处理县级控件
                    change(areacode, htmlEnt.shipperCounty, htmlEnt.shipperAreacode, htmlEnt.sCounty, 3, 1);
                    break;
                case 3:
                    if (!StringExtensions.IsNullOrEmpty(code))
                    {
                        areacode = code.Substring(0, 6);
                    }
                    areaName = this.areaManage.GetAreasName(areacode, 3);
                    HtmlHelp.setValue(htmlEnt.sCounty, areacode, "value");
                    HtmlHelp.setValue(htmlEnt.shipperCounty, areaName, "value");
                    // Only level 3 sets shipperAreacode to the exact county code that
                    // SetConsignBillViewEntity saves.
                    HtmlHelp.setValue(htmlEnt.shipperAreacode, areacode, "value");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 显示到达公司的地区信息
        /// </summary>
        /// <param name="code">地区编码</param>
        /// <param name="level">级别</param>
        public void setReceiverArea(string code, int level)
        {
            string areacode = string.Empty;
            string areaName = string.Empty;
            // Mirrors setShipperArea, writing the receiver boxes and the r-prefixed hidden fields
            // and passing 2 to change.
            switch (level)
            {
                //省级选择
                //点后重新加载市
                case 1:
                    if (!StringExtensions.IsNullOrEmpty(code))
                    {
                        areacode = code.Substring(0, 2) + "0000";
                    }
                    areaName = this.areaManage.GetAreasName(areacode, 1);
                    HtmlHelp.setValue(htmlEnt.rProvince, areacode, "value");
                    HtmlHelp.setValue(htmlEnt.receiverProvince, areaName, "value");
                    //处理市级控件
                    change(areacode, htmlEnt.receiverCity, htmlEnt.receiverAreacode, htmlEnt.rCity, 2, 2);
                    break;
                //市级选择
                //点后重新加载县
                case 2:
                    if (!StringExtensions.IsNullOrEmpty(code))
                    {
                        areacode = code.Substring(0, 4) + "00";
                    }
                    areaName = this.areaManage.GetAreasName(areacode, 2);
                    HtmlHelp.setValue(htmlEnt.rCity, areacode, "value");
                    HtmlHelp.setValue(htmlEnt.receiverCity, areaName, "value");
                    //处理县级控件
                    change(areacode, htmlEnt.receivercounty, htmlEnt.receiverAreacode, htmlEnt.rCounty, 3, 2);
                    break;
                case 3:
                    if (!StringExtensions.IsNullOrEmpty(code))
                    {
                        areacode = code.Substring(0, 6);
                    }
                    areaName = this.areaManage.GetAreasName(areacode, 3);
                    HtmlHelp.setValue(htmlEnt.rCounty, areacode, "value");
                    HtmlHelp.setValue(htmlEnt.receivercounty, areaName, "value");
                    HtmlHelp.setValue(htmlEnt.receiverAreacode, areacode, "value");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 填充下一级行政区控件
        /// </summary>
        /// <param name="code">当前地区代号</param>
        /// <param name="nextElement">下一行政区控件</param>
        /// <param name="nextAreaElemntCode">下一行政区对应控件的隐藏行区值</param>
        /// <param name="nextElementcCode">下一行政区的隐藏区</param>
        /// <param name="nextLevel">下一行政区的级别</param>
        /// <param name="shipperOrReceive">标志（收件人或发件人）</param>
        private void change(string code, HtmlElement nextElement, HtmlElement nextAreaElemntCode, HtmlElement nextElementcCode, int nextLevel, int shipperOrReceive)
        {
            // shipperOrReceive picks which cached lists and page elements are used: 1 for the
            // shipper, 2 for the receiver.
            switch (shipperOrReceive)
            {
                case 1://发件人
                    // An empty code drops the cached city and county lists, which stops the city
                    // and county focus handlers from showing a picker.
                    if (StringExtensions.IsNullOrEmpty(code))
                    {
                        this.m_listShipperCityArea = null;
                        this.m_listShipperCountryArea = null;
                    }
                    else
                    {
                        // Level 2 loads the province's cities, picks a default city and then
                        // recurses with level 3 for that city's counties.
                        if (nextLevel == 2)//填充市级控件
                        {
                            {
                                this.m_listShipperCityArea = this.areaManage.GetCity(code, true);

                                //处理最近使用市的代号
                                if (this.m_LatesUsedArealist != null)
                                {
                                    // Recent city-level codes are those with four significant
                                    // digits, e.g. 110100 trims to 1101; the newest ten are taken.
                                    this.m_lastListShipperCityArea = this.m_LatesUsedArealist.Where(r => { return r.Code.TrimEnd('0').Length == 4; }).OrderByDescending(r => { return r.add_Time; }).Take(10).ToList();
                                    for (int i = 0; i < this.m_lastListShipperCityArea.Count; i++)
                                    {
                                        // Recent cities outside this province are dropped: for
                                        // code 110000, 120100 maps to 120000 and is removed while
                                        // 110100 stays. Decrementing i after Remove keeps the loop
                                        // on the element that moved into the freed slot.
                                        if (this.m_lastListShipperCityArea[i].Code.Substring(0, 2) + "0000" != code)
                                        {
                                            this.m_lastListShipperCityArea.Remove(this.m_lastListShipperCityArea[i]);
                                            i--;
                                        }
                                    }
                                }
                                //如果省包含在最近使用省内，则优先显示最近使用
                                if (this.m_lastListShipperCityArea != null && this.m_lastListShipperCityArea.Count > 0)
                                {
                                    // The newest recent city in this province wins over the first
                                    // of the full list, and code becomes that city's code for the
                                    // county step.
                                    HtmlHelp.setValue(nextElement, this.m_lastListShipperCityArea[0].Name, "value");
                                    HtmlHelp.setValue(nextElementcCode, this.m_lastListShipperCityArea[0].Code, "value");
                                    code = this.m_lastListShipperCityArea[0].Code;
                                }
                                else if (this.m_listShipperCityArea != null && this.m_listShipperCityArea.Count > 0)
                                {
                                    HtmlHelp.setValue(nextElement, this.m_listShipperCityArea[0].Name, "value");
                                    HtmlHelp.setValue(nextElementcCode, this.m_listShipperCityArea[0].Code, "value");
                                    code = this.m_listShipperCityArea[0].Code;
                                }
                                // If neither list yielded a city, code is still the province code
                                // and counties are looked up with it.
                                this.change(code, this.htmlEnt.shipperCounty, this.htmlEnt.shipperAreacode, this.htmlEnt.sCounty, 3, 1);
                            }
                        }
                        else if (nextLevel == 3)//填充县区控件
                        {
                            {
                                // Level 3 loads the city's counties and writes the first one into
                                // the county box, its hidden code and the side's full area code
                                // field.
                                this.m_listShipperCountryArea = this.areaManage.GetCounty(code, true);

                                //显示县
                                HtmlHelp.setValue(nextElement, this.m_listShipperCountryArea[0].Name, "value");
                                HtmlHelp.setValue(nextElementcCode, this.m_listShipperCountryArea[0].Code, "value");
                                HtmlHelp.setValue(nextAreaElemntCode, this.m_listShipperCountryArea[0].Code, "value");
                            }
                        }
                    }
                    break;
                // The receiver branch repeats the same steps with the receiver lists and elements.
                case 2://到达公司
                    if (StringExtensions.IsNullOrEmpty(code))
                    {
                        this.m_listReceiveCityArea = null;
                        this.m_listReceiveCountryArea = null;
                    }
                    else
                    {
                        if (nextLevel == 2)
                        {
                            {
                                this.m_listReceiveCityArea = this.areaManage.GetCity(code, true);

                                //处理最近使用市的代号
                                if (this.m_LatesUsedArealist != null)
                                {
                                    this.m_lastListReceiveCityArea = this.m_LatesUsedArealist.Where(r => { return r.Code.TrimEnd('0').Length == 4; }).OrderByDescending(r => { return r.add_Time; }).Take(10).ToList();
                                    for (int i = 0; i < this.m_lastListReceiveCityArea.Count; i++)
                                    {
                                        if (this.m_lastListReceiveCityArea[i].Code.Substring(0, 2) + "0000" != code)
                                        {
                                            this.m_lastListReceiveCityArea.Remove(this.m_lastListReceiveCityArea[i]);
                                            i--;
                                        }
                                    }
                                }
                                //如果省包含在最近使用省内，则优先显示最近使用
                                if (this.m_lastListReceiveCityArea != null && this.m_lastListReceiveCityArea.Count > 0)
                                {
                                    HtmlHelp.setValue(nextElement, this.m_lastListReceiveCityArea[0].Name, "value");
                                    HtmlHelp.setValue(nextElementcCode, this.m_lastListReceiveCityArea[0].Code, "value");
                                    code = this.m_lastListReceiveCityArea[0].Code;
                                }
                                else if (this.m_listReceiveCityArea != null && this.m_listReceiveCityArea.Count > 0)
                                {
                                    HtmlHelp.setValue(nextElement, this.m_listReceiveCityArea[0].Name, "value");
                                    HtmlHelp.setValue(nextElementcCode, this.m_listReceiveCityArea[0].Code, "value");
                                    code = this.m_listReceiveCityArea[0].Code;
                                }
                                this.change(code, this.htmlEnt.receivercounty, this.htmlEnt.receiverAreacode, this.htmlEnt.rCounty, 3, 2);
                            }
                        }
                        else if (nextLevel == 3)
                        {
                            {
                                this.m_listReceiveCountryArea = this.areaManage.GetCounty(code, true);

                                //显示县
                                HtmlHelp.setValue(nextElement, this.m_listReceiveCountryArea[0].Name, "value");
                                HtmlHelp.setValue(nextElementcCode, this.m_listReceiveCountryArea[0].Code, "value");
                                HtmlHelp.setValue(nextAreaElemntCode, this.m_listReceiveCountryArea[0].Code, "value");
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 收货人获取焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void receiver_GotFocus(object sender, HtmlElementEventArgs e)
        {
            string areacode;
            // sender is the focused select; its Name attribute decides the level.
            HtmlElement html = sender as HtmlElement;
            switch (html.Name)
            {
                case "receiverProvince":
                    // Builds picker markup from recent and all provinces and asks the page's
                    // showAreaSet script to show it by the element, passing the form width and the
                    // ids of the hidden fields to fill.
                    areacode = this.areaManage.GetAreaHtmlDialog(this.m_lastListProArea, this.m_listProArea, 1);
                    this.htmlDoc.InvokeScript("showAreaSet", new object[] {html.Id, areacode, base.Width, "receiverAreacode", "rProvince"});
                    // After the picker is shown, each anchor named boxAreaName found in the
                    // document gets htreceiver_Click, so picking an area cascades the lower
                    // levels.
                    HtmlElementCollection receiverAreaElementCollection = this.htmlDoc.GetElementsByTagName("A");
                    foreach (HtmlElement item in receiverAreaElementCollection)
                    {
                        if (item.Name == "boxAreaName")
                        {
                            item.Click += new HtmlElementEventHandler(this.htreceiver_Click);
                        }
                    }
                    break;
                case "receiverCity":
                    // The city picker appears only once a province has loaded cities; the anchor
                    // hookup runs either way.
                    if (this.m_listReceiveCityArea != null)
                    {
                        areacode = this.areaManage.GetAreaHtmlDialog(this.m_lastListReceiveCityArea, this.m_listReceiveCityArea, 2);
                        this.htmlDoc.InvokeScript("showAreaSet", new object[] { html.Id, areacode, base.Width, "receiverAreacode", "rCity" });
                    }
                    HtmlElementCollection rAreaElementCollection2 = this.htmlDoc.GetElementsByTagName("A");
                    foreach (HtmlElement item2 in rAreaElementCollection2)
                    {
                        if (item2.Name == "boxAreaName")
                        {
                            item2.Click += new HtmlElementEventHandler(this.htreceiver_Click);
                        }
                    }

                    break;
                case "receivercounty":
                    // The county picker lists only the cached counties, without a recent list, and
                    // attaches no click handlers.
                    if (this.m_listReceiveCountryArea != null)
                    {
                        areacode = this.areaManage.GetAreaHtmlDialog(null, this.m_listReceiveCountryArea, 3);
                        this.htmlDoc.InvokeScript("showAreaSet", new object[] {html.Id, areacode, base.Width, "receiverAreacode", "rCounty"});
                    }
                  
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 显示地区控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htreceiver_Click(object sender, HtmlElementEventArgs e)
        {
            HtmlElement html = sender as HtmlElement;
            // The anchor id is an area code; trailing zeros are trimmed to find its level, so
            // 110000 gives 11 (province) and 230100 gives 2301 (city).
            string areaCode = html.Id.TrimEnd('0');
            // A code whose own last digit is zero loses it in the trim, so one zero is put back:
            // 500000 trims to 5 and becomes 50, 231000 trims to 231 and becomes 2310. The anchor
            // id also gets a 0 appended.
            if (areaCode.Length == 1 || areaCode.Length == 3)
            {
                areaCode += "0";
                html.Id = html.Id + "0";
            }
            // Two digits mean a province, so the padded code, e.g. 500000, refreshes cities and
            // counties; four digits mean a city and refresh only the counties.
            if (areaCode.Length == 2)
            {
                this.change(areaCode.PadRight(6, '0'), this.htmlEnt.receiverCity, this.htmlEnt.receiverAreacode, this.htmlEnt.rCity, 2, 2);
            }
            else if (areaCode.Length == 4)
            {
                this.change(areaCode.PadRight(6, '0'), this.htmlEnt.receivercounty, this.htmlEnt.receiverAreacode, this.htmlEnt.rCounty, 3, 2);
            }
        }

        /// <summary>
        /// 发件人控件，获取焦点事件：显示地区控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shipper_GotFocus(object sender, HtmlElementEventArgs e)
        {
            string areacode;
            HtmlElement html = sender as HtmlElement;
            switch (html.Name)
            {
                case "shipperProvince":
                    areacode = this.areaManage.GetAreaHtmlDialog(this.m_lastListProArea, this.m_listProArea, 1);
                    this.htmlDoc.InvokeScript("showAreaSet", new object[] {html.Id, areacode, base.Width, "shipperAreacode", "sProvince"});
                    HtmlElementCollection shipperAreaElementCollection = this.htmlDoc.GetElementsByTagName("A");
                    foreach (HtmlElement item in shipperAreaElementCollection)
                    {
                        if (item.Name == "boxAreaName")
                        {
                            item.Click += new HtmlElementEventHandler(this.htshipper_Click);
                        }
                    }
                    break;
                case "shipperCity":
                    if (this.m_listShipperCityArea != null)
                    {
                        areacode = this.areaManage.GetAreaHtmlDialog(this.m_lastListShipperCityArea, this.m_listShipperCityArea, 2);
                        this.htmlDoc.InvokeScript("showAreaSet", new object[] { html.Id, areacode, base.Width, "shipperAreacode", "sCity" });
                    }
                    HtmlElementCollection sAreaElementCollection2 = this.htmlDoc.GetElementsByTagName("A");
                    foreach (HtmlElement item2 in sAreaElementCollection2)
                    {
                        if (item2.Name == "boxAreaName")
                        {
                            item2.Click += new HtmlElementEventHandler(this.htshipper_Click);
                        }
                    }
                    break;
                case "shipperCounty":
                    if (this.m_listShipperCountryArea != null)
                    {
                        areacode = this.areaManage.GetAreaHtmlDialog(null, this.m_listShipperCountryArea, 3);
                        this.htmlDoc.InvokeScript("showAreaSet", new object[] { html.Id, areacode, base.Width, "shipperAreacode", "sCounty" });
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 显示地区控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htshipper_Click(object sender, HtmlElementEventArgs e)
        {
            HtmlElement html = sender as HtmlElement;
            // Same level detection as htreceiver_Click, applied to the shipper's boxes.
            string areaCode = html.Id.TrimEnd('0');
            if (areaCode.Length == 1 || areaCode.Length == 3)
            {
                //保证当前地区代号不会被"0"替掉
                areaCode = areaCode + "0";
                html.Id = html.Id + "0";
            }
            if (areaCode.Length == 2)
            {
                // A province pick refreshes the shipper's city and county boxes; a city pick below
                // refreshes only its counties.
                this.change(areaCode.PadRight(6, '0'), this.htmlEnt.shipperCity, this.htmlEnt.shipperAreacode, this.htmlEnt.sCity, 2, 1);
            }
            else if (areaCode.Length == 4)
            {
                this.change(areaCode.PadRight(6, '0'), this.htmlEnt.shipperCounty, this.htmlEnt.shipperAreacode, this.htmlEnt.sCounty, 3, 1);
            }
        }

        /// <summary>
        /// 保存地区信息到本地库
        /// </summary>
        private void SaveAreaToLacal()
        {
            //构建对象存入本地库中
            AreaModel areaModel = new AreaModel();
            // Province and city of both sides are stored with the current time when their name
            // boxes are non-empty; counties are not stored. These records come back through
            // GetLatesUseArea on the next load, making the pickers and change prefer them.
            if (HtmlHelp.getValue(htmlEnt.receiverProvince, "value").Length > 0)
            {
                areaModel = new AreaModel();
                areaModel.Name = HtmlHelp.getValue(htmlEnt.receiverProvince, "value");
                areaModel.Code = HtmlHelp.getValue(htmlEnt.rProvince, "value");
                areaModel.add_Time = AppContext.CurrentTime;
                this.areaManage.AddLatestUserInfo(areaModel);
            }
            if (HtmlHelp.getValue(htmlEnt.receiverCity, "value").Length > 0)
            {
                areaModel = new AreaModel();
                areaModel.Name = HtmlHelp.getValue(htmlEnt.receiverCity, "value");
                areaModel.Code = HtmlHelp.getValue(htmlEnt.rCity, "value");
                areaModel.add_Time = AppContext.CurrentTime;
                this.areaManage.AddLatestUserInfo(areaModel);
            }

            if (HtmlHelp.getValue(htmlEnt.shipperProvince, "value").Length > 0)
            {
                areaModel = new AreaModel();
                areaModel.Name = HtmlHelp.getValue(htmlEnt.shipperProvince, "value");
                areaModel.Code = HtmlHelp.getValue(htmlEnt.sProvince, "value");
                areaModel.add_Time = AppContext.CurrentTime;
                this.areaManage.AddLatestUserInfo(areaModel);
            }

            if (HtmlHelp.getValue(htmlEnt.shipperCity, "value").Length > 0)
            {
                areaModel = new AreaModel();
                areaModel.Name = HtmlHelp.getValue(htmlEnt.shipperCity, "value");
                areaModel.Code = HtmlHelp.getValue(htmlEnt.sCity, "value");
                areaModel.add_Time = AppContext.CurrentTime;
                this.areaManage.AddLatestUserInfo(areaModel);
            }
        }

        /// <summary>
        /// 保存当前货品常用信息到本地库
        /// </summary>
        private void SaveCommonInfoToLacal()
        {
            // Uses the bill kept by btnSave_Click. Types 1, 2 and 3 are the ones BoundData loads
            // into the goods, packaging and delivery-note lists, so saved entries appear in those
            // pick lists on later forms.
            if (this.newConsignmentbill == null) { return; }
            if (this.newConsignmentbill.NameOne.IsNotNullOrEmpty())
            {
                //添加贷品名称的常用信息
                this.commoninfoService.AddCommonInfo(this.newConsignmentbill.NameOne, 1, AppContext.LocalUsers.u_CorporationID);
            }
            if (this.newConsignmentbill.NameTwo.IsNotNullOrEmpty())
            {
                //添加贷品名称的常用信息
                this.commoninfoService.AddCommonInfo(this.newConsignmentbill.NameTwo, 1, AppContext.LocalUsers.u_CorporationID);
            }
            if (this.newConsignmentbill.UnitTypeOne.IsNotNullOrEmpty())
            {
                //添加包装方式的常用信息
                this.commoninfoService.AddCommonInfo(this.newConsignmentbill.UnitTypeOne, 2, AppContext.LocalUsers.u_CorporationID);
            }
            if (this.newConsignmentbill.UnitTypeTwo.IsNotNullOrEmpty())
            {
                //添加包装方式的常用信息
                this.commoninfoService.AddCommonInfo(this.newConsignmentbill.UnitTypeTwo, 2, AppContext.LocalUsers.u_CorporationID);
            }
            if (this.newConsignmentbill.DeliveryRemark.IsNotNullOrEmpty())
            {
                //添加送货说明的常用信息
                this.commoninfoService.AddCommonInfo(this.newConsignmentbill.DeliveryRemark, 3, AppContext.LocalUsers.u_CorporationID);
            }
        }
        #endregion

        /// <summary>
        /// 打印按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            #region 起始网点信息
            // Collects name, phone, fax and address of the selected start branch from the table
            // bound in BoundData.
            object selectedStartvalue = this.cboStartBrachInfo.SelectedValue;
            BranchInfos branchInfoStart = new BranchInfos();
            if (selectedStartvalue != null && this.dtStartBrashInfo != null && this.dtStartBrashInfo.Rows.Count > 0)
            {

                var row = this.dtStartBrashInfo.Select(string.Format(" bi_ID='{0}' ", Guid.Parse(selectedStartvalue.ToString())));
                if (row != null)
                {
                    branchInfoStart.bi_Name = row[0]["bi_Name"].ToString();
                    branchInfoStart.bi_tel = row[0]["bi_tel"].ToString();
                    branchInfoStart.bi_Fax = row[0]["bi_Fax"].ToString();
                    branchInfoStart.bi_Address = row[0]["bi_Address"].ToString();
                }
            }
            #endregion

            #region 目的网点信息
            // The destination is looked up in dtEndBrashInfo, which includes the [转运] row; that
            // row's other columns are DBNull and read as empty strings.
            object selectedValue = this.cboEndBrachInfo.SelectedValue;
            BranchInfos branchInfoEnd = new BranchInfos();
            if (selectedValue != null && this.dtEndBrashInfo != null && this.dtEndBrashInfo.Rows.Count > 0)
            {

                var row = this.dtEndBrashInfo.Select(string.Format(" bi_ID='{0}' ", Guid.Parse(selectedValue.ToString())));
                if (row != null)
                {
                    branchInfoEnd.bi_Name = row[0]["bi_Name"].ToString();
                    branchInfoEnd.bi_tel = row[0]["bi_tel"].ToString();
                    branchInfoEnd.bi_Fax = row[0]["bi_Fax"].ToString();
                    branchInfoEnd.bi_Address = row[0]["bi_Address"].ToString();
                }
            }
            #endregion

            //客户卡号默认为空
            string cardNumber = string.Empty;
            //开单客户，即月结客户，如果是月结客户，查询其卡号
            DataTable dtClients = this.offlineManage.GetProvisionsByCorporationID(ProvisionType.MonthLineClients, AppContext.LocalUsers.u_CorporationID);
            // The first provision row of the month-line client type supplies the card number; with
            // none it stays empty.
            if (dtClients != null && dtClients.Rows.Count > 0)
            {
                cardNumber = dtClients.Rows[0]["p_Content"].ToString();
            }
        }
        /// <summary>
        /// 关闭按钮 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing here also runs FrmWaybillOperats_FormClosing.
            this.Close();
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmWaybillOperats_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close, whether after saving, from the close button or from the window frame,
            // reports OK to a caller that opened the form as a dialog.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// TextBox 的KeyPress事件：解决文本框内的内容是否被改变的问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCorpSN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only raises the flag; none of the methods shown resets it.
            this.IstxtChange = true;
        }
    }
}
