/*
 * Drives the pickup-order (自提单) entry screen, which lays out the bill in an embedded HTML page and
 * reads and writes it through element ids and page script. Opening the form with a consignment
 * number loads that page; when it finishes loading, GetConsignment builds a one-row print table,
 * fills the consignor, consignee and goods fields from the consignment service, and calls
 * GetDelivery to load any pickup order already saved for that number. Save, edit, cancel,
 * release-from-stock (出库) and find all go back through GetDelivery or GetConsignment to refresh
 * the screen. State is held in static properties, so every open instance of this form shares it,
 * and GetDelivery depends on GetConsignment having created the row first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
 
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Print;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Common;
using ConsignmentGood = TaldaNia.LeasedLine.Ent.ConsignmentGood;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public partial class FrmBillOfLading : FormBase
    {
        /// <summary>
        /// The pickup order last loaded by GetDelivery, or null when none exists. buttonX5_Click
        /// edits this object in place, and buttonX2_Click reads its ParentID.
        /// </summary>
        private Delivery _delivery;
        /// <summary>
        /// Id of the loaded pickup order; 0 means none exists yet, and buttonX5_Click then creates
        /// a new order instead of updating one.
        /// </summary>
        private static int DeliveryID{get;set; }
        /// <summary>
        /// Consignment number that every service lookup on this form uses; set by the constructor
        /// and by btnFind_Click.
        /// </summary>
        private static string ConsignmentnoteID { get; set; }
        /// <summary>
        /// Branch id copied from the loaded pickup order and sent back unchanged when saving or
        /// releasing it.
        /// </summary>
        private static Guid NetworkID { get; set; }
        /// <summary>
        /// Consignment loaded by GetConsignment; GetDelivery reads its State to decide whether
        /// saving a new pickup order is allowed.
        /// </summary>
        private static ConsignmentBill4D Consignment{ get; set; }
        /// <summary>
        /// Result of the process-setting check in GetConsignment; when false, GetDelivery hides the
        /// 出库 button.
        /// </summary>
        private static bool _ExistsProcess { get; set; }
        /// <summary>
        /// Builds the controls and puts the user's corporation name before "自提单" in the heading.
        /// </summary>
        public FrmBillOfLading()
        {
            
            // The designer code must run first, because lblCorporation does not exist until then.
            InitializeComponent();
            lblCorporation.Text = AppContext.User.CorporationName + "自提单";
        }
        /// <summary>
        /// Opens the form for one consignment number: it runs the parameterless constructor, then
        /// points the browser at the entry page.
        /// </summary>
        public FrmBillOfLading(string id)
            : this()
        {
            // Loading this local page raises DocumentCompleted, which calls GetConsignment, so the
            // consignment is filled in only after the page is ready.
            webBrowser.Url = new Uri(System.AppDomain.CurrentDomain.BaseDirectory + "Html/BillOfLadingEntry.html", UriKind.Absolute);
            ConsignmentnoteID = id;
            // Resets the shared id so that a value left by an earlier instance is not taken as an
            // existing order before GetDelivery runs.
            DeliveryID = 0;
            // Sets the same heading again, after the URL and id are assigned.
            lblCorporation.Text = AppContext.User.CorporationName + "自提单";
        }
        /// <summary>
        /// 修改关闭
        /// </summary>
        public event CloseEventHander OnClose;
        /// <summary>
        /// Close button (关闭). It only raises OnClose and leaves closing to whoever subscribed; with
        /// no subscriber, nothing happens.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (OnClose != null)
                OnClose(this, new EventArgs());
        }

        /// <summary>
        /// On load, checks permissions for the save, edit and 出库 buttons, then centres the heading.
        /// </summary>
        private void FrmBillOfLading_Load(object sender, EventArgs e)
        {
            // The three buttons whose availability depends on user permission; they are passed
            // with the form's Name to CheckPermissions.
            List<Button> bList = new List<Button> {buttonX5,buttonX6,buttonX2};
            new CheckPermissions().ValidatePermission(bList, Name, null);


            #region  标题居中
            // Integer halves are used. With the designer's 900-wide form and a label 140 wide, 450
            // - 70 gives X = 380, while Y is kept.
            int formWidth = this.Width / 2;            //获得FORM  的宽度
            int labWidth = lblCorporation.Width / 2;    //获得LABEL 的宽度
            int a = formWidth - labWidth;              //获得LABEL应该放在的位置
            lblCorporation.Location = new Point(a, lblCorporation.Location.Y);           //设置LABEL的位置
            #endregion
        }
        /// <summary>
        /// Print table that GetConsignment creates afresh on each call; buttonX3_Click hands it to
        /// the print dialog.
        /// </summary>
        private static System.Data.DataTable dt { get; set; }
        /// <summary>
        /// The single row of the print table. GetConsignment and GetDelivery both write into it
        /// before it is added to dt.
        /// </summary>
        private static System.Data.DataRow dr { get; set; }
        /// <summary>
        /// Runs on every page-load completion until GetConsignment detaches it after the first
        /// fill.
        /// </summary>
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            GetConsignment();
        }
        /// <summary>
        /// 获得托运单数据
        /// </summary>
        public void GetConsignment()
        {
            // Each call replaces the table and the row, so the print data always matches the most
            // recent load. Column names are the keys later written through dr, and captions are
            // the print headings.
            dt = new System.Data.DataTable();
            DataColumn dc = new DataColumn();
            dc.ColumnName = "SN";
            dc.Caption = "托运单号";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "ShipperContactName";
            dc.Caption = "托-联系人";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "ReceiverContactName";
            dc.Caption = "收-联系人";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "ShipperContactTel";
            dc.Caption = "托-电话号码";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "ReceiverContactTel";
            dc.Caption = "收-电话号码";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "ShipperContactMobile";
            dc.Caption = "托-手机号码";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "ReceiverContactMobile";
            dc.Caption = "收-手机号码";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "ShipperContactCorp";
            dc.Caption = "托-公司名称";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "ReceiverContactCorp";
            dc.Caption = "收-公司名称";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "T_Address";
            dc.Caption = "托-所在地区";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "S_Address";
            dc.Caption = "收-所在地区";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "ShipperContactAddress";
            dc.Caption = "托-街道地址";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "ReceiverContactAddress";
            dc.Caption = "收-街道地址";
            dt.Columns.Add(dc);

            // Two numbered sets of goods columns follow, matching the at-most-two goods copied
            // below.
            dc = new DataColumn();
            dc.ColumnName = "Name1";
            dc.Caption = "品名(1)";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "UnitType1";
            dc.Caption = "包装(1)";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "Weight1";
            dc.Caption = "重量/kg(1)";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "Size1";
            dc.Caption = "体积/m(1)";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "Amount1";
            dc.Caption = "数量/件(1)";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "Name2";
            dc.Caption = "品名(2)";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "UnitType2";
            dc.Caption = "包装(2)";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "Weight2";
            dc.Caption = "重量/kg(2)";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "Size2";
            dc.Caption = "体积/m(2)";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "Amount2";
            dc.Caption = "数量/件(2)";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "Deliveryman";
            dc.Caption = "自提人";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "Phone";
            dc.Caption = "电话";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "Mobile";
            dc.Caption = "手机号码";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "IDnumber";
            dc.Caption = "身份证号";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "Remarks";
            dc.Caption = "备注";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "Status";
            dc.Caption = "出库状态";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "Thelibrary";
            dc.Caption = "出库人";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "Thelibrarytime";
            dc.Caption = "出库日期";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "Deliverytime";
            dc.Caption = "完成日期";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "Time";
            dc.Caption = "自提日期";
            dt.Columns.Add(dc);

            // The row is created now but added to the table only at the end, after GetDelivery has
            // filled the pickup fields into it.
            dr =dt.NewRow();
             
            // Shows the consignment number in the read-only combo box.
            sn.Text = ConsignmentnoteID;
            sn.Enabled = false;
            // Default creator and date for a new order; GetDelivery replaces them with the stored
            // values when an order exists.
            Creator.Text = AppContext.User.EmployeeName;
            txtJoejoeCode.Enabled = false;
            createTime.Text = AppContext.CurrentTime.ToString("yyyy-MM-dd");

            // Every field below is reached through this form element of the HTML page. If the page
            // lacks it, nothing is loaded and no row is added to the table.
            HtmlElement ht = webBrowser.Document.GetElementById("BillOfLadingEntryForm");
            if (ht != null)
            {
                // Read before GetDelivery, which uses it to decide whether the 出库 button stays
                // visible.
                _ExistsProcess = WCFServiceProxies.Build<IProcessSetBll>().ExistsProcess(AllProcesses.SalesPlatform, AppContext.User.CorporationID);
                //填充托运单
                Consignment = WCFServiceProxies.Build<IConsignmentBill>().GetBySN(ConsignmentnoteID, AppContext.User.CorporationID);
                //获得
                GetDelivery();
                // With no consignment found, only the pickup fields written by GetDelivery reach
                // the row.
                if (Consignment != null)
                {
                    ht.All["lbLinkman"].InnerText = Consignment.ShipperContactName;   //联系人
                    dr["ShipperContactName"] = Consignment.ShipperContactName;

                    ht.All["lbPhone"].InnerText = Consignment.ShipperContactTel;    //电话
                    dr["ShipperContactTel"] = Consignment.ShipperContactTel;

                    ht.All["lbMobile"].InnerText = Consignment.ShipperContactMobile;   //手机号码
                    dr["ShipperContactMobile"] = Consignment.ShipperContactMobile;
                    
                    ht.All["lbCompanyName"].InnerText = Consignment.ShipperContactCorp;  //公司名称
                    dr["ShipperContactCorp"] = Consignment.ShipperContactCorp;
                    ht.All["lbAddress"].InnerText = Consignment.ShipperContactAddress;      //街道地址
                    dr["ShipperContactAddress"] = Consignment.ShipperContactAddress;
                    // An area code is split by prefix: the first 2 characters give level 1, the
                    // first 4 give level 2, and the whole code gives level 3. The three names,
                    // joined with "-", also go into the row.
                    if (Consignment.ShipperContactArea != "")
                    {
                        ht.All["lbProvince"].InnerText = new GetAreas().GetAreasName(Consignment.ShipperContactArea.Substring(0, 2), 1);
                        ht.All["lbCity"].InnerText = new GetAreas().GetAreasName(Consignment.ShipperContactArea.Substring(0, 4), 2);
                        ht.All["lbArea"].InnerText = new GetAreas().GetAreasName(Consignment.ShipperContactArea, 3);
                        dr["T_Address"] = new GetAreas().GetAreasName(Consignment.ShipperContactArea.Substring(0, 2), 1) 
                            + "-" + new GetAreas().GetAreasName(Consignment.ShipperContactArea.Substring(0, 4), 2)
                            + "-" + new GetAreas().GetAreasName(Consignment.ShipperContactArea, 3);
                    }
                    ht.All["lbConsigneelinkman"].InnerText = Consignment.ReceiverContactName;   //收货联系人
                    dr["ReceiverContactName"] = Consignment.ReceiverContactName;

                    ht.All["lbConsigneePhone"].InnerText = Consignment.ReceiverContactTel;   //收货电话
                    dr["ReceiverContactTel"] = Consignment.ReceiverContactTel;

                    ht.All["lbConsigneeMobile"].InnerText = Consignment.ReceiverContactMobile;    //收货手机号码
                    dr["ReceiverContactMobile"] = Consignment.ReceiverContactMobile;

                    ht.All["lbbConsigneeCompanyName"].InnerText = Consignment.ReceiverContactCorp;  //收货公司名称
                    dr["ReceiverContactCorp"] = Consignment.ReceiverContactCorp;

                    ht.All["lbConsigneeAddress"].InnerText = Consignment.ReceiverContactAddress;     //收货街道地址
                    dr["ReceiverContactAddress"] = Consignment.ReceiverContactAddress;
                    // Same three-level split for the consignee area code.
                    if (Consignment.ReceiverContactArea != "")
                    {
                        ht.All["lbConsigneeProvince"].InnerText = new GetAreas().GetAreasName(Consignment.ReceiverContactArea.Substring(0, 2), 1);
                        ht.All["lbConsigneeCity"].InnerText = new GetAreas().GetAreasName(Consignment.ReceiverContactArea.Substring(0, 4), 2);
                        ht.All["lbConsigneeArea"].InnerText = new GetAreas().GetAreasName(Consignment.ReceiverContactArea, 3);
                        dr["S_Address"] = new GetAreas().GetAreasName(Consignment.ReceiverContactArea.Substring(0, 2), 1)
                            + "-" + new GetAreas().GetAreasName(Consignment.ReceiverContactArea.Substring(0, 4), 2)
                            + "-" + new GetAreas().GetAreasName(Consignment.ReceiverContactArea, 3);
                    }
                    // Goods with an empty Name are skipped, and at most the first two remaining
                    // are shown. With three named goods, j = 2 and slots 1 and 2 are filled; with
                    // one, only slot 1 is filled.
                    if (Consignment.Goods.Count > 0)
                    {
                        List<ConsignmentGood> goods = Consignment.Goods.Where(a => a.Name != "").ToList();
                        for (int i = 0, j = goods.Count > 2 ? 2 : goods.Count; i < j; i++)
                         {

                             //品名
                            ht.All["pm" + (i + 1)].InnerText = goods[i].Name;
                            // The page ids (pm, bz, zl, dj, sl) and the row columns share the
                            // suffix i + 1.
                            dr["Name" + (i + 1)] = goods[i].Name;

                             //包装
                            ht.All["bz" + (i + 1)].InnerText = goods[i].UnitType;
                            dr["UnitType" + (i + 1)] = goods[i].UnitType;
                             //重量
                            ht.All["zl" + (i + 1)].InnerText = goods[i].Weight.ToString("0");
                            // Weight is rounded to a whole number, so 12.6 is shown as "13"; Size
                            // keeps one decimal, so 2.46 is shown as "2.5".
                            dr["Weight" + (i + 1)] = goods[i].Weight.ToString("0");
                             //体积
                            ht.All["dj" + (i + 1)].InnerText = goods[i].Size.ToString("0.0");
                            dr["Size" + (i + 1)] = goods[i].Size.ToString("0.0");
                             //数量
                            ht.All["sl" + (i + 1)].InnerText = goods[i].Amount.ToString ();
                            dr["Amount" + (i + 1)] = goods[i].Amount.ToString();
                        }
                    }
                    
                }
                // The handler is detached so that later navigations do not reload and overwrite
                // what the user has typed. This happens only when the form element was found.
                this.webBrowser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted);
                // The row enters the table here, after both GetConsignment and GetDelivery have
                // written to it.
                dt.Rows.Add(dr);
            }

            
        }
        /// <summary>
        /// 获得自提单数据
        /// </summary>
        private void GetDelivery()
        {
            // Looks up the saved pickup order for the current consignment number and switches the
            // screen between view mode for an existing order and entry mode for a new one.
            HtmlElement ht = webBrowser.Document.GetElementById("BillOfLadingEntryForm");
            _delivery = WCFServiceProxies.Build<IDeliveryBll>().GetDeliveryByID2(ConsignmentnoteID, AppContext.User.CorporationID);                        
            // An existing order shows the 出库 and edit buttons and disables save until
            // buttonX6_Click switches to edit mode.
            if (_delivery != null)
            {   //联系人
                buttonX2.Visible = true;
                buttonX6.Visible = true;
                  buttonX5.Enabled =false;
                HtmlHelp.setValue(ht.All["txtName"], _delivery.Deliveryman, "value");
                dr["Deliveryman"] = _delivery.Deliveryman;
                // Stores the id and branch in the shared properties so that later save and 出库
                // calls target this order.
                DeliveryID = _delivery.ID;
                NetworkID = _delivery.BranchID;
                 //电话
                HtmlHelp.setValue(ht.All["txtPhone"], _delivery.Phone, "value");
                dr["Phone"] = _delivery.Phone;

                //身份证号
                HtmlHelp.setValue(ht.All["txtIDcard"], _delivery.IDnumber, "value");
                dr["IDnumber"] = _delivery.IDnumber;

                //备注
                HtmlHelp.setValue(ht.All["txtRemark"], _delivery.Remarks, "value");
                dr["Remarks"] = _delivery.Remarks;
                // Calls the page's Adddisabled script after the input fields have been filled.
                webBrowser.Document.InvokeScript("Adddisabled");
                string status = "";
                // Only these two states are handled; for any other status, status stays "" and no
                // control changes here.
                switch (_delivery.Status)
                {
                    // For an order already released, the release fields are shown and the 出库
                    // button is disabled.
                    case Delivery.ThelibraryStatus.YIChuKu:
                        status = "已出库";
                        if (_delivery.Thelibrarytime !=null)
                        {
                            TheLTime.Value = _delivery.Thelibrarytime.Value;
                            dr["Thelibrarytime"] = _delivery.Thelibrarytime.Value.ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            TheLTime.Value =DateTime.MinValue;
                            dr["Thelibrarytime"] = null;
                        }
                       
                        TheLTime.Visible = true;
                        chukuriqi.Visible = true;
                        chukuren.Visible = true;
                        Thelibrary.Visible = true;
                        this.buttonX2.Enabled = false;
                        Thelibrary.Text = _delivery.Thelibrary;
                        dr["Thelibrary"] = _delivery.Thelibrary;
                        break;
                    // For an order not yet released, the release fields are hidden and 出库 is
                    // enabled.
                    case Delivery.ThelibraryStatus.WeiChuKu:
                        status = "未出库";
                        Thelibrary.Text = "";
                        Thelibrary.Visible = false;
                        this.Status.Text = status;
                        TheLTime.Visible = false;
                        chukuriqi.Visible = false;
                        chukuren.Visible = false;
                        Thelibrary.Visible = false;
                        this.buttonX2.Enabled = true;
                        
                        break;
                }
                // A missing pickup date shows today in the picker but is written to the row as "".
                this.dtpTime.Value = _delivery.Time ?? DateTime.Now;
                dr["Time"] = _delivery.Time == null ? "" : _delivery.Time.Value.ToString("yyyy-MM-dd");
                dr["Status"] = status;
                this.Status.Text = status;
                // The row's Deliverytime is overwritten just below with the label text, so it ends
                // as the formatted date or "未完成".
                if (_delivery.Deliverytime != null)
                {
                    CompleteTime.Text = _delivery.Deliverytime.Value.ToString("yyyy-MM-dd");
                    dr["Deliverytime"] =_delivery.Deliverytime.Value;
                }
                else {
                    this.CompleteTime.Text = "未完成";
                }
                dr["Deliverytime"] =CompleteTime.Text;
                // These lines run after the switch and replace what it set. The release-date row
                // value becomes the picker date, which is today when no release time is stored.
                Thelibrary.Text = _delivery.Thelibrary;
                dr["Thelibrary"] = Thelibrary.Text;
                this.TheLTime.Value = _delivery.Thelibrarytime ?? DateTime.Now;
                dr["Thelibrarytime"] = TheLTime.Value.ToString("yyyy-MM-dd");
                createTime.Text = _delivery.Createtime.ToString("yyyy-MM-dd");
                txtJoejoeCode.Text = _delivery.BillofLading;
                Creator.Text = _delivery.Founder;
                // Runs after the visibility set above, so when the process check was false the 出库
                // button ends hidden.
                if (!_ExistsProcess)
                {
                    buttonX2.Visible = false;
                }
            }
            else
            {
                //联系人
                DeliveryID = 0;
                // No order exists: the page inputs are cleared and the form shows defaults for a
                // new order.
                HtmlHelp.setValue(ht.All["txtName"], "", "value");
                //电话
                HtmlHelp.setValue(ht.All["txtPhone"], "", "value");
                 //手机
                HtmlHelp.setValue(ht.All["txtMobile"], "", "value");
                //身份证号
                HtmlHelp.setValue(ht.All["txtIDcard"], "", "value");
                //备注
                HtmlHelp.setValue(ht.All["txtRemark"], "", "value");
                // Placeholder shown until the service assigns a number; buttonX5_Click sends this
                // text as BillofLading.
                txtJoejoeCode.Text = "---系统生成---";
                chukuren.Visible = false;
                Creator.Text = AppContext.User.EmployeeName;
                createTime.Text = DateTime.Now.ToString("yyyy-MM-dd");
                Status.Text = "未出库";
                dtpTime.Value =DateTime.Now;
                CompleteTime.Text = "未完成";
                TheLTime.Visible = false;
                chukuriqi.Visible = false;
                // Saving a new order is offered only for a consignment in Arrival state and only
                // when the menu permission check passes. If the consignment is in Arrival state
                // but the check fails, buttonX5 keeps whatever Enabled value it had before.
                if (Consignment != null)
                {
                    if (Consignment.State != ConsignmentBillStates.Arrival)        //只有到站托运单才能生成自提单
                    {
                        buttonX5.Enabled =false;
                    }
                    else//可以生成自提单
                    {
                        if (new CheckPermissions().ValidatePermissionMenun(PermissionType.FrmBillOfLadingbuttonX5))
                      {
                        buttonX5.Enabled = true;
                      }
                    }
                }
                else
                {
                    buttonX5.Enabled = false;
                }
                // A new order has nothing to release or edit, so both buttons are hidden.
                buttonX2.Visible = false;
                buttonX6.Visible = false;
            }
        }
        /// <summary>
        /// 保存自提单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX5_Click(object sender, EventArgs e)
        {

            // Save button (保存): updates the loaded order when DeliveryID is non-zero, and creates
            // one otherwise.
            HtmlElement ht = webBrowser.Document.GetElementById("BillOfLadingEntryForm");
            // Runs the page's Check script and goes on only when it returns a value that converts
            // to true.
            if (Convert.ToBoolean(webBrowser.Document.InvokeScript("Check")) == true)     //表单验证
            {
                //修改自提单
                if (DeliveryID != 0)
                {
                    #region 修改自提单
                    // The loaded _delivery object is edited in place, so it must be the object
                    // GetDelivery loaded for DeliveryID.
                    _delivery.Deliveryman = HtmlHelp.getValue(ht.All["txtName"], "value");
                    _delivery.Phone = HtmlHelp.getValue(ht.All["txtPhone"], "value");
                    _delivery.Mobile = "";
                    _delivery.IDnumber = HtmlHelp.getValue(ht.All["txtIDcard"], "value");
                    _delivery.Remarks = HtmlHelp.getValue(ht.All["txtRemark"], "value");
                    _delivery.ID = DeliveryID;
                    _delivery.BranchID = NetworkID;
                    _delivery.Time = this.dtpTime.Value;
                    _delivery.Thelibrarytime = this.TheLTime.Value;
                    // Each result code selects a message key; only 1 reloads the screen through
                    // GetDelivery, and any code not listed shows nothing.
                    int i = WCFServiceProxies.Build<IDeliveryBll>().SetDeliveryByID(_delivery);
                    switch (i)
                    {
                        case 1://成功
                               //刷新界面
                            MessageLanguage.ShowSuccess("JoejoeManage_FrmJoejoe_BCCG");
                            //填充托运单
                            GetDelivery();
                            break;
                        case 0://失败
                            MessageLanguage.ShowError("JoejoeManage_FrmJoejoe_BCSB");
                            break;
                        case -1://错误
                            MessageLanguage.ShowError("JoejoeManage_FrmJoejoe_BCSB");
                            break;
                        case 3://被确认了
                            MessageLanguage.ShowError("JoejoeManage_FrmJoejoe_YDHQR");
                            break;
                        case -2://已被删除
                            MessageLanguage.ShowError("JoejoeManage_FrmJoejoe_YBSC");
                            break;
                        case 2://数跨网点
                            MessageLanguage.ShowError("JoejoeManage_FrmJoejoe_SYWD");
                            break;

                    }
                    #endregion
                }
                else
                { //创建自提单
                    if (Consignment != null)
                    {
                        // A new order starts not yet released, with the current user as founder
                        // and the consignment's branch, or Guid.Empty when the consignment has
                        // none.
                        Ent.Delivery dd = new Ent.Delivery
                        {
                            Deliveryman = HtmlHelp.getValue(ht.All["txtName"], "value"),
                            Phone = HtmlHelp.getValue(ht.All["txtPhone"], "value"),
                            Mobile = HtmlHelp.getValue(ht.All["txtMobile"], "value"),
                            IDnumber = HtmlHelp.getValue(ht.All["txtIDcard"], "value"),
                            Remarks = HtmlHelp.getValue(ht.All["txtRemark"], "value"),
                            BillofLading = txtJoejoeCode.Text.Trim(),
                            Createtime = AppContext.CurrentTime,
                            EnterpriseID = AppContext.User.CorporationID,
                            Founder = AppContext.User.EmployeeName,
                            Thelibrarytime = this.TheLTime.Value,
                            Consignmentnote = Consignment.SN,
                            BranchID = Consignment.BranchInfoID ?? Guid.Empty,
                            DelFlag = DelFlags.Exist,
                            Status = Delivery.ThelibraryStatus.WeiChuKu,
                            Time = this.dtpTime.Value,
                            Thelibrary = "",
                            Deliverytime = null
                        };
                        // Only 1 refreshes the screen, which switches it to view mode for the new
                        // order; a code not listed shows no message.
                        switch (WCFServiceProxies.Build<IDeliveryBll>().AddDelivery(dd))
                        {
                            case 1:         //成功
                                //刷新界面
                                MessageLanguage.ShowSuccess("JoejoeManage_FrmJoejoe_BCCG");
                                //填充托运单
                                GetDelivery();
                                break;
                            case 0:         //失败
                                MessageLanguage.ShowError("JoejoeManage_FrmJoejoe_BCSB");
                                break;
                            case -1:         //错误
                                MessageLanguage.ShowError("JoejoeManage_FrmJoejoe_BCSB");
                                break;
                            case -2:         //存在
                                MessageLanguage.ShowError("JoejoeManage_FrmJoejoe_TYDYZF");
                                break;
                            case 5:         //已经存在配载的托运单
                                MessageLanguage.ShowError("DeliveryManage_FrmDelivery_YSCPZD");
                                break;
                            case 10:
                                MessageLanguage.ShowError("TransferManage_FrmTransfer_ZTYDYSC");
                                break;
                            case -4:     //数跨网点
                                MessageLanguage.ShowError("JoejoeManage_FrmJoejoe_SYWD");
                                break;
                            case -5:     //托运单没到站        
                                MessageLanguage.ShowError("DeliveryManage_FrmDelivery_TYDDHQR");     
                                break;
                            case 15:
                                MessageLanguage.ShowError("JoejoeManage_FrmJoejoe_TYDSC");     
                                break;
                            case 20:
                                MessageLanguage.ShowError("DeliveryManage_FrmDelivery_GTYDYSC");     
                                break;
                        }
                    }
                    else
                    {
                        // Shown when no consignment was loaded, so there is nothing to attach the
                        // order to.
                        MessageLanguage.ShowTips("JoejoeManage_FrmJoejoe_YXZTYDH");
                    }
                }
            }
        }
        /// <summary>
        /// 修改自提单状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX6_Click(object sender, EventArgs e)            //修改
        {
            // Edit button (修改): enables save, calls the page's Setdisabled script, and hides 出库
            // and edit until the next GetDelivery restores them.
            this.buttonX5.Enabled = true;
            webBrowser.Document.InvokeScript("Setdisabled");
            this.buttonX2.Visible = false;
            buttonX6.Visible = false;
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            // Cancel reloads the stored order from the service, which discards unsaved edits on
            // the page and resets the buttons.
            GetDelivery();              //返回原值
        }
        /// <summary>
        /// 出库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            
            // 出库 button. It reads _delivery.ParentID, so it depends on GetDelivery having found an
            // order, which is also the only case where this button is made visible.
            HtmlElement ht = webBrowser.Document.GetElementById("BillOfLadingEntryForm");
            // Only the fields below are sent. The release is stamped with the current user and
            // current time, and DelFlag is set to Delete.
            Ent.Delivery m = new Ent.Delivery
            {
                Consignmentnote=ConsignmentnoteID,
                EnterpriseID=  AppContext.User.CorporationID,
                Thelibrary =AppContext.User.EmployeeName,
                Thelibrarytime =AppContext.CurrentTime,
                ID = DeliveryID,
                BranchID = NetworkID,
                ParentID = _delivery.ParentID,
                DelFlag=DelFlags.Delete,
                Status=Delivery.ThelibraryStatus.YIChuKu
            };
            // The service takes an array; a single order is sent. Result 1 reloads the screen,
            // which then shows the released state.
            int i = WCFServiceProxies.Build<IDeliveryBll>().SetThelibrary(new Ent.Delivery[] { m });     //调用确认出库的服务

            //处理结果
            switch (i)
            {
                case 1:         //成功
                    //刷新界面
                    MessageLanguage.ShowSuccess("JoejoeManage_FrmJoejoe_CKCG");
                    GetDelivery();
                    break;
                case 0:         //失败
                    MessageLanguage.ShowError("JoejoeManage_FrmJoejoe_CKSB");
                    break;
                case -1:         //错误
                    MessageLanguage.ShowError("JoejoeManage_FrmJoejoe_CKSB");
                    break;
                case -2:
                    MessageLanguage.ShowError("JoejoeManage_FrmJoejoe_BCZHYBSC");
                    break;
                 case 3://数跨网点
                MessageLanguage.ShowError("JoejoeManage_FrmJoejoe_SYWD");
                break;
            case 2:
                    MessageLanguage.ShowError("JoejoeManage_FrmJoejoe_GZTDYHC");
                    break;
            }
        }
        /// <summary>
        /// 查找按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Whitespace-only text passes this check; it is then trimmed to "" and looked up as
            // such.
            if (string.IsNullOrEmpty(txtTransportCode.Text))
            {
                MessageLanguage.ShowTips("BusinessManage_FrmShipperhistorySelect_InputSN");
                txtTransportCode.Focus();
                return;
            }
            // Confirms that the number exists before replacing the shared consignment number.
            // GetConsignment then fetches the consignment again and rebuilds the table and row.
            if (WCFServiceProxies.Build<IConsignmentBill>().GetBySN(txtTransportCode.Text.Trim(), AppContext.User.CorporationID) == null)
            {
                MessageLanguage.ShowWarning("DeliveryManage_FrmDelivery_BCZGTYD");
                return;
            }
            ConsignmentnoteID = txtTransportCode.Text.Trim();
            GetConsignment();
        }
        /// <summary>
        /// 打印按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX3_Click(object sender, EventArgs e)
        {

            // Opens the print dialog without blocking, passing the table from the latest
            // GetConsignment call.
            new FrmPrintDialog(dt, TypeCodeEnum.TiHuoDan) {Owner = this}.Show();
        }

        /// <summary>
        /// Signature of the OnClose event raised by the close button.
        /// </summary>
        public delegate void CloseEventHander(object sender, EventArgs e);
    }
}
