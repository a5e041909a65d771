/*
 * Declares the controls, state fields and disposal logic for a partial WinForms form built on
 * FormBase; the existing summary names it as container stock-bill entry. Besides labels, combo
 * boxes, buttons, text boxes and a WebBrowser, it holds several WDBackgroundWorker instances, one
 * field per task named for binding, saving, editing, invalidating, loading bills, printing and the
 * worker called upload. The remaining fields hold the bill being edited, a separate bill used for
 * searching, area lists, lookup tables, permission flags and the current operation mode. None of
 * these fields gets a value here beyond its initializer. Dispose releases the shared component
 * container before handing off to FormBase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;

using TaldaNia.LeasedLine.Common;

using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Business.Eitity;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;

using Newtonsoft.Json.Linq;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 集装箱存货单录入
    /// </summary>
    [ComVisible(true)]
    [PermissionSetAttribute(SecurityAction.Demand, Name = "FullTrust")]
    public partial class ConsignmentInput : FormBase
    {
        #region 页面初始化

        #region 控件

        /// <summary>
        /// Container for components; Dispose below releases it only when it is non-null, so it
        /// stays a no-op if nothing ever assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblContactCorp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpTime;
        private System.Windows.Forms.Label lblSN;
        private System.Windows.Forms.ComboBox cboParentBranchInfoIDEnd;
        private System.Windows.Forms.ComboBox cboParentbranchInfoIDStart;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnExit;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnCancel;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnSave;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnEdit;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnAdd;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnFind;
        private TaldaNia.LeasedLine.WinForm.Controls.TextBoxX txtSN;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// WebBrowser control, distinct from the htmlDoc field further down, which is declared
        /// separately and starts null.
        /// </summary>
        private System.Windows.Forms.WebBrowser webEndInfo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Background workers like this one run as separate fields, so each named task has its own
        /// instance rather than sharing one worker.
        /// </summary>
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBWBindData;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnInvalid;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBWSaveConsignmentInfo;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBWEditConsignmentInfo;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBWInvalidConsignmentInfo;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBwBindStartWebsiteInfo;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBwBindEndWebsiteInfo;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBGetConsignmentInfo;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrintingWith;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX UploadBackListBtn;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker upload;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX buttonX1;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdXieyiPrint;
        /// <summary>
        /// Plain TextBox, unlike txtSN above, which uses the project's TextBoxX control.
        /// </summary>
        private System.Windows.Forms.TextBox txtCreateSN;
        private System.Windows.Forms.RadioButton rdbNoSample;
        private System.Windows.Forms.RadioButton rdbSample;

        #endregion

        #region 全局变量

        //运单当前信息
        private ConsignmentBill4D consignmentbill4D = null;
        //用于查询的运单对象
        private ConsignmentBill4D searchConsignmentbill4D = null;
        /// <summary>
        /// Both error coefficients are read from the same shared value when the form instance is
        /// constructed; each can then change on its own.
        /// </summary>
        private decimal m_weightThan = clsBusinessTemplateCommon.ErrorCoefficient; //重量误差系数默认5%
        private decimal m_volumeThan = clsBusinessTemplateCommon.ErrorCoefficient; //体积误差系数默认5%

        private int ExitsStowageNumber = 0;         //默认是0，用来检查当前路由是否已经有配载单绑定
        private bool IsModifyCostInformation = false;       //用来检查已经审核过的起运单位与到达单位的运费信息是否修改过，默认未修改

        //默认的始发省市区县的集合
        private List<AreaModel> m_listProArea;
        /// <summary>
        /// These area lists have no initializer, so each is null until assigned, and any code
        /// reading them must allow for that.
        /// </summary>
        private List<AreaModel> m_listReceiveCityArea;
        private List<AreaModel> m_listShipperCityArea;
        private List<AreaModel> m_listReceiveCountryArea;
        private List<AreaModel> m_listShipperCountryArea;

        //最近一次使用的省市区县集合
        private List<AreaModel> m_LatesUsedArealist;
        //新增云圜单时选的 省-市-区县 
        private List<AreaModel> m_lastListProArea;
        private List<AreaModel> m_lastListReceiveCityArea;
        private List<AreaModel> m_lastListShipperCityArea;

        /// <summary>
        /// Defaults to false because a bool field without an initializer gets the language default.
        /// </summary>
        private bool IsExitsStation;
        #endregion

        #region 参数
        /// <summary>
        /// Starts null, as do the client, branch and parameter lists below, until some other code
        /// fills them.
        /// </summary>
        private ConsignmentBill newConsignmentbill = null;
        //始发信息客户_
        private IList<ClientInfo> ShipperList = null;
        //到达信息客户_
        private IList<ClientInfo> ReceiverList = null;
        //始发到达部门信息_
        private IList<BranchInfo> ParentStartBranchList = null;
        private IList<BranchInfo> ParentEndBranchList = null;
        //货物名称_
        private DataTable dtGoodsName = null;
        //包装类型_
        private DataTable dtPackageType = null;
        //运输方式_
        private DataTable dtTransferMode = null;
        //是否缺省开单标志
        private Provision ProvisionModel = null;
        private IList<ParaSet> ParaSetModel = null;
        //当前流程设置
        private ProcessSet processSet = null;
        private bool IsTransport = false;           //是否是智能开单，默认false
        private CarInfo m_carInfo = null;   //智能开单的车辆信息

        //自动填单
        private Uri LoadHtmlUrl = null;

        //当前运单的操作模式
        private OperationMode CurOperationModel = OperationMode.None;

        /// <summary>
        /// 是否到站部门必须选择
        /// </summary>
        bool IsDestinationStationRequired = true;

        //权限
        bool AddPermissions = false;
        /// <summary>
        /// All permission flags start false and change only when code in the class assigns them.
        /// </summary>
        bool EditPermissions = false;
        bool InvalidPermissions = false;
        bool ModifyAmountPermissions = false;
        #endregion

        #region 自动缮单变量

        /// <summary>
        /// Both auto-fill fields start null and keep that value until assigned.
        /// </summary>
        private HtmlDocument htmlDoc = null;
        private HtmlBillEntity htmlEnt = null;

        #endregion

        /// <summary>
        /// Branch ID list starting null; like the area lists, it must be assigned before use.
        /// </summary>
        private List<Guid> CurCongignmentAllBrachID = null;

        #region 加载集装箱存货单数据

        /// <summary>
        /// Handler fields of the project's own delegate types; each is null until something assigns
        /// it.
        /// </summary>
        CloseEventHander closeEventHandler;

        SaveDataEventHander saveDataEventHandler;

        /// <summary>
        /// Public bool fields, false by default, that code outside the form can read or set
        /// directly.
        /// </summary>
        public bool SaveChaged;
        public bool BackIsNeedRefurbish;
        #endregion

        #endregion

        #region 业务代码

        #region 网站自动填类代码

        /// <summary> 发方单位表的视图标识</summary>
        private string m_strShipperTableView = null;
        /// <summary>收方联系人表的视图标识 </summary>
        private string m_strReceiverTableView = null;
        /// <summary>发方联系人表的视图标识</summary>
        private string m_strShipperDefaluteContactTable = null;
        /// <summary>收方联系人表的视图标识</summary>
        private string m_strReceiverDefaluteContactTable = null;

        /// <summary>
        /// 判断标准样本和非样本 的标记
        /// </summary>
        private bool isrdbSampleSet;
        /// <summary>
        /// Public Thread reference, null until assigned, reachable by any code that holds the form.
        /// </summary>
        public Thread thread;
        #endregion

        #endregion

        /// <summary>
        /// Standard dispose pattern: disposing is true on an explicit Dispose call, in which case
        /// managed components are released; base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // With components still null, or with disposing false, this step is skipped and only
            // the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called last so FormBase and Form run their own cleanup after this form's components
            // are released.
            base.Dispose(disposing);
        }
    }
}
