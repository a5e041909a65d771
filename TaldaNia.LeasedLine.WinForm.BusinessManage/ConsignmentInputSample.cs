/*
 * Declares the controls and working state of a WinForms form derived from FormBase, which is
 * marked visible to COM and demands the FullTrust permission set. It holds labels, pickers, combo
 * boxes, buttons, a web browser, background workers, loaded entity lists, permission flags and
 * area lists as instance fields. These fields are not initialized here apart from a few flags and
 * null strings, so other parts of the partial class must assign them before use. The only method
 * releases the designer component container when the form is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Web;
using System.Collections;
using Newtonsoft.Json;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Business.Eitity;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class ConsignmentInputSample : FormBase
    {
        /// <summary>
        /// Container for designer-created components, released in Dispose; it stays null when
        /// nothing was added to it, which is why Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblContactCorp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Date and time picker; this part of the class never reads its value, so any default shown
        /// is whatever the control sets itself.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpTime;
        private System.Windows.Forms.Label lblSN;
        /// <summary>
        /// Two branch combo boxes; their fields differ in case (End versus start), so a search or
        /// rename by exact text must cover both spellings.
        /// </summary>
        private System.Windows.Forms.ComboBox cboParentBranchInfoIDEnd;
        private System.Windows.Forms.ComboBox cboParentbranchInfoIDStart;
        /// <summary>
        /// Seven ButtonX fields from btnExit to btnFind, declared but not wired up in this part;
        /// their handlers and enabled states must be set elsewhere.
        /// </summary>
        private ButtonX btnExit;
        private ButtonX btnPrint;
        private ButtonX btnCancel;
        private ButtonX btnSave;
        private ButtonX btnEdit;
        private ButtonX btnAdd;
        private ButtonX btnFind;
        private TextBoxX txtSN;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Embedded WebBrowser control; it is the only browser control declared on the form.
        /// </summary>
        private System.Windows.Forms.WebBrowser webEndInfo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Seven WDBackgroundWorker fields through wdBGetConsignmentInfo, one per named operation;
        /// the names fix no running order, so any required sequence must be kept by their callers.
        /// </summary>
        private WDBackgroundWorker wdBWBindData;
        private ButtonX btnInvalid;
        private WDBackgroundWorker wdBWSaveConsignmentInfo;
        private WDBackgroundWorker wdBWEditConsignmentInfo;
        private WDBackgroundWorker wdBWInvalidConsignmentInfo;
        private WDBackgroundWorker wdBwBindStartWebsiteInfo;
        private WDBackgroundWorker wdBwBindEndWebsiteInfo;
        private WDBackgroundWorker wdBGetConsignmentInfo;
        private ButtonX btnPrintingWith;
        /// <summary>
        /// Upload button and the worker named upload are declared next to each other, but nothing
        /// here ties one to the other.
        /// </summary>
        private ButtonX UploadBackListBtn;
        private WDBackgroundWorker upload;
        /// <summary>
        /// Generically named button; its purpose cannot be told from this declaration alone.
        /// </summary>
        private ButtonX buttonX1;
        /// <summary>
        /// Worker field named wdXieyiPrint, kept as its own instance separate from the other
        /// print-named button fields.
        /// </summary>
        private WDBackgroundWorker wdXieyiPrint;
        /// <summary>
        /// Plain TextBox rather than TextBoxX like txtSN, so any code shared between the two
        /// serial-number boxes must handle both control types.
        /// </summary>
        private System.Windows.Forms.TextBox txtCreateSN;
        /// <summary>
        /// The two radio buttons are declared one after the other; whether they form one exclusive
        /// group depends on the container they are placed in.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbNoSample;
        private System.Windows.Forms.RadioButton rdbSample;

        /// <summary>
        /// 运单大表实体
        /// </summary>
        ConsignmentBill4D consignmentbill4D;

        /// <summary>
        /// 运单大表查询实体
        /// </summary>
        ConsignmentBill4D searchConsignmentbill4D;

        /// <summary>
        ///  当前绑定控件的运单实体对象
        /// </summary>
        ConsignmentBill newConsignmentbill;

        /// <summary>
        /// 发件单位信息
        /// </summary>
        IList<ClientInfo> ShipperList;

        /// <summary>
        /// 收件单位信息
        /// </summary>
        IList<ClientInfo> ReceiverList;

        /// <summary>
        /// 始发网点类型
        /// </summary>
        IList<BranchInfo> ParentStartBranchList;

        /// <summary>
        /// 目的网点类型
        /// </summary>
        IList<BranchInfo> ParentEndBranchList;

        /// <summary>
        /// 货物名称
        /// </summary>
        DataTable dtGoodsName;

        /// <summary>
        /// 物品类型
        /// </summary>
        DataTable dtPackageType;

        /// <summary>
        /// 运输类型
        /// </summary>
        DataTable dtTransferMode;

        /// <summary>
        /// 业务运费计算参数
        /// </summary>
        Provision ProvisionModel;

        /// <summary>
        /// 参数设置
        /// </summary>
        IList<ParaSet> ParaSetModel;

        /// <summary>
        /// 超限流程设置
        /// </summary>
        ProcessSet processSet;
        
        /// <summary>
        /// 是否使用总包运单
        /// </summary>
        bool IsTransport = false;

        /// <summary>
        /// 当前出车安排信息
        /// </summary>
        CarInfo m_carInfo;

        /// <summary>
        /// 加载分仓新的方式的打印格式
        /// </summary>
        Uri LoadHtmlUrl;

        /// <summary>
        /// 是否为修改状态
        /// </summary>
        OperationMode CurOperationModel;

        /// <summary>
        ///目的网点是否为必选项
        /// </summary>
        bool IsDestinationStationRequired = false;

        /// <summary>
        /// 新增权限
        /// </summary>
        bool AddPermissions;

        /// <summary>
        /// 修改权限
        /// </summary>
        bool EditPermissions;

        /// <summary>
        /// 作废权限
        /// </summary>
        bool InvalidPermissions;

        /// <summary>
        /// 修改费用权限
        /// </summary>
        bool ModifyAmountPermissions;

        /// <summary>
        /// 打印使用     分仓
        /// </summary>
        HtmlDocument htmlDoc;

        /// <summary>
        /// 打印使用     分仓
        /// </summary>
        HtmlBillEntity htmlEnt;

        /// <summary>
        /// 当前分部下属的机构id盛放集合
        /// </summary>
        List<Guid> CurCongignmentAllBrachID;

        /// <summary>
        ///超重系数
        /// </summary>
        private decimal m_weightThan;

        /// <summary>
        /// 超体系数
        /// </summary>
        private decimal m_volumeThan;

        /// <summary>
        /// 单据存在的关联单号数量
        /// </summary>
        int ExitsStowageNumber = 0;

        /// <summary>
        /// 标识用户是否修改了费用信息
        /// </summary>
        bool IsModifyCostInformation = false;

        /// <summary>
        /// 省地区表对象集合
        /// </summary>
        List<AreaModel> m_listProArea;

        /// <summary>
        /// 收件市地区表对象集合
        /// </summary>
        List<AreaModel> m_listReceiveCityArea;

        /// <summary>
        /// 寄件市地区表对象集合
        /// </summary>
        List<AreaModel> m_listShipperCityArea;

        /// <summary>
        /// 收件国家地区表对象集合
        /// </summary>
        List<AreaModel> m_listReceiveCountryArea;

        /// <summary>
        /// 寄件国家地区表对象集合
        /// </summary>
        List<AreaModel> m_listShipperCountryArea;

        /// <summary>
        /// 记录下上次操作选择地址时选择的地址记录
        /// </summary>
        List<AreaModel> m_LatesUsedArealist;

        /// <summary>
        /// 用来记录最近几次选中的地区
        /// </summary>
        List<AreaModel> m_lastListProArea;
        /// <summary>
        /// These two lists have no summaries of their own; they share AreaModel as the element type
        /// with m_lastListProArea and pair by name with m_listReceiveCityArea and
        /// m_listShipperCityArea.
        /// </summary>
        List<AreaModel> m_lastListReceiveCityArea;
        List<AreaModel> m_lastListShipperCityArea;

        /// <summary>
        /// 标识目的站点是否存在（用以判断总包是否可选）
        /// </summary>
        bool IsExitsStation = false;

        /// <summary>
        /// 标记当前页面数据是否适合保存
        /// </summary>
        public bool SaveChaged = false;

        /// <summary>
        /// 判断如果返回后，外部需要刷新数据
        /// </summary>
        public bool BackIsNeedRefurbish = false;

        #region 修改运单
        /// <summary>
        /// The four strings in this region start as null explicitly, which matches the default for
        /// string fields, so readers must handle null until they are assigned.
        /// </summary>
        string m_strShipperTableView = null;
        string m_strReceiverTableView = null;
        string m_strShipperDefaluteContactTable = null;
        string m_strReceiverDefaluteContactTable = null;
        #endregion

        /// <summary>
        /// 标记改变了出仓模式 发车点自动计算返回的数!=NULL
        /// </summary>
        private bool isrdbSampleSet = false;

        /// <summary>
        /// 启动在线打印的线程 
        /// </summary>
        public System.Threading.Thread thread;

        /// <summary>
        /// When disposing is true, the call came from Dispose(), so the designer container is
        /// released along with the form; on the false path only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check guards against the case where no component was ever added to the
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called on both paths, so base cleanup still runs even when components is null or
            // disposing is false.
            base.Dispose(disposing);
        }
    }
}
