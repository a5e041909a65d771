/*
 * Lists consignment bills for a chosen date range and opens per-bill dialogs from the context
 * menu. On load, permission checks set which buttons are enabled, and then the same query as the
 * refresh button runs. That query fetches the user's corporation's bills through the consignment
 * service and passes them to ResetGridviewArgs, keeping the criteria in searchArag. Each
 * context-menu handler goes through SelectedBill, which shows an error and yields null when no row
 * is selected, and opens a modal dialog for the bound bill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 托运单简洁列表：变量、构造、加载与查询
    /// </summary>
    public partial class FrmWaybillList : FormBase
    {
        #region 变量

        /// <summary>
        /// 托运单服务
        /// </summary>
        private IConsignmentBill conBillManage = WCFServiceProxies.Build<IConsignmentBill>();

        /// <summary>
        /// 配载服务
        /// </summary>
        private IStowageBll stowageBillManage = WCFServiceProxies.Build<IStowageBll>();

        /// <summary>
        /// 运输确认服务
        /// </summary>
        private ITransferInfosBll transferinfoBillManage = WCFServiceProxies.Build<ITransferInfosBll>();

        /// <summary>
        /// 托运单核销服务
        /// </summary>
        private IConsignmentBillsChargeOffBll conBillChargeOffManage = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();

        /// <summary>
        /// 最近一次查询的条件
        /// </summary>
        private ServerSearchArgs searchArag = new ServerSearchArgs();

        /// <summary>
        /// 当前操作的托运单
        /// </summary>
        private ConsignmentBillViewObject CurOptionConsignmentBill;

        /// <summary>
        /// 右键操作类型
        /// </summary>
        private RightOptionType rightOptionType = RightOptionType.普通操作;

        /// <summary>
        /// 当前显示（筛选后）的托运单
        /// </summary>
        private List<ConsignmentBill4D> CurlistConsignmentBill4D = new List<ConsignmentBill4D>();

        /// <summary>
        /// 最近一次从服务器取得（未筛选）的托运单
        /// </summary>
        private List<ConsignmentBill4D> ConsignmentBill4DList = new List<ConsignmentBill4D>();

        /// <summary>
        /// 表格行数
        /// </summary>
        private int maxCount = 0;

        /// <summary>
        /// 是否打开过托运单信息窗体
        /// </summary>
        private bool isOpenInputPage = false;

        /// <summary>
        /// 修改的托运单经过的所有网点
        /// </summary>
        private List<Guid> CurCongignmentAllBrachID;

        /// <summary>
        /// 托运方
        /// </summary>
        private List<ClientInfo> shipperInfoList = new List<ClientInfo>();

        /// <summary>
        /// 收货方
        /// </summary>
        private List<ClientInfo> receiverInfoList = new List<ClientInfo>();

        /// <summary>
        /// 起始站
        /// </summary>
        private List<ConsignmentBill4D> startparentbranchInfoList = new List<ConsignmentBill4D>();

        /// <summary>
        /// 到站
        /// </summary>
        private List<ConsignmentBill4D> endparentbranchInfoList = new List<ConsignmentBill4D>();

        /// <summary>
        /// 是否有作废（上传）权限
        /// </summary>
        private bool IsRightPermissions = false;

        #endregion

        #region 构造

        /// <summary>
        /// The field initializers run before this body, so the four service proxies, an empty
        /// search and the empty bill lists already exist here; data is loaded only by the Load
        /// handler.
        /// </summary>
        public FrmWaybillList()
        {
            // InitializeComponent must come first because it creates DgvConsignmentBills; styling
            // the grid before it would reach a null field.
            InitializeComponent();
            //设定DataGridView样式
            SetDataGridViewStyle.SetDataGridViewProperty(DgvConsignmentBills);
        }

        #endregion

        #region 加载与查询

        /// <summary>
        /// 加载：按权限设置按钮，查询本月的托运单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmWaybillList_Load(object sender, EventArgs e)
        {
            // Each button's Enabled comes from one permission check; copy mirrors add, and the
            // invalidate permission is kept in IsRightPermissions and drives both the upload and
            // invalidate buttons.
            ICheckPermissions checkPermission = new CheckPermissions();
            btnAdd.Enabled = checkPermission.ValidatePermissionMenun(PermissionType.FrmWaybillListbtnAdd);
            btnCopy.Enabled = btnAdd.Enabled;
            btnEdit.Enabled = checkPermission.ValidatePermissionMenun(PermissionType.FrmWaybillListbtnEdit);
            IsRightPermissions = checkPermission.ValidatePermissionMenun(PermissionType.FrmWaybillListbtnInvalid);
            btnUpload.Enabled = IsRightPermissions;
            btnInvalid.Enabled = IsRightPermissions;

            // Reuses the refresh handler for the first query; it does not read sender or e, so
            // passing null is enough.
            btnRefresh_Click(null, null);
        }

        /// <summary>
        /// 刷新：按日期重新查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // A fresh criteria object on each refresh sets only the DtsSearchTime range, the
            // user's corporation and isTheOld = false, so likeSn keeps its default and nothing
            // from searchArag carries over.
            ServerSearchArgs serchArag = new ServerSearchArgs();
            serchArag.dtimeStart = DtsSearchTime.u_DateTimeBegin;
            serchArag.dtimeEnd = DtsSearchTime.u_DateTimeEnd;
            serchArag.corporationID = AppContext.User.CorporationID;
            serchArag.isTheOld = false;
            BindData(serchArag);
        }

        /// <summary>
        /// 按查询条件从服务器取托运单并绑定
        /// </summary>
        /// <param name="serverSearchArgs"></param>
        private void BindData(ServerSearchArgs serverSearchArgs)
        {
            // Stored before the service call, so searchArag holds these criteria even when the
            // call fails.
            searchArag = serverSearchArgs;
            IList<ConsignmentBill4D> list;
            try
            {
                // Any exception, network or otherwise, shows the network error and returns without
                // calling ResetGridviewArgs, so the grid is not rebound.
                list = conBillManage.GetConsignmentBillList(serverSearchArgs.corporationID, serverSearchArgs.dtimeStart, serverSearchArgs.dtimeEnd, serverSearchArgs.likeSn, serverSearchArgs.isTheOld);
            }
            catch (Exception)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            ResetGridviewArgs(list);
        }

        #endregion

        #region 右键菜单：短信、提货单、托运方历史运单、车辆地图

        /// <summary>
        /// 选中的托运单（没有选中时提示并返回 null）
        /// </summary>
        private ConsignmentBillViewObject SelectedBill()
        {
            // Guards against an empty selection or a row whose Index is negative; the message is
            // shown here, so callers only need to test for null.
            if (DgvConsignmentBills.SelectedRows.Count <= 0 || DgvConsignmentBills.SelectedRows[0].Index < 0)
            {
                MessageLanguage.ShowError("BusinessManage_FrmGoodsTranckInfo_NoSelectData");
                return null;
            }
            // The as cast also yields null, with no message, when the bound item is not a
            // ConsignmentBillViewObject.
            return DgvConsignmentBills.SelectedRows[0].DataBoundItem as ConsignmentBillViewObject;
        }

        private void tsmWayBTransit_Click(object sender, EventArgs e)
        {
            ConsignmentBillViewObject bill = SelectedBill();
            if (bill != null) new FrmWayBTransit(bill).ShowDialog();
        }

        private void tsmWayToGoods_Click(object sender, EventArgs e)
        {
            ConsignmentBillViewObject bill = SelectedBill();
            if (bill != null) new FrmWayToGoods(bill).ShowDialog();
        }

        private void tsmWayToStation_Click(object sender, EventArgs e)
        {
            ConsignmentBillViewObject bill = SelectedBill();
            if (bill != null) new FrmWayToStation(bill).ShowDialog();
        }

        private void tsmBillOfLading_Click(object sender, EventArgs e)
        {
            ConsignmentBillViewObject bill = SelectedBill();
            if (bill == null) return;
            FrmBillOfLading form = new FrmBillOfLading(bill.SN);
            // When the dialog raises OnClose, this handler closes it, which ends the ShowDialog
            // call.
            form.OnClose += (s, ev) => form.Close();
            form.ShowDialog();
        }

        private void tsmShipperHistory_Click(object sender, EventArgs e)
        {
            ConsignmentBillViewObject bill = SelectedBill();
            // Nothing opens, and no message is shown, when the selected bill has no Shipper.
            if (bill != null && bill.Shipper != null) new FrmShipperhistorySelect(bill.Shipper.ID).ShowDialog();
        }

        private void tsmVehicleMap_Click(object sender, EventArgs e)
        {
            ConsignmentBillViewObject bill = SelectedBill();
            // The map dialog receives a new ConsignmentBill4D carrying only the selected bill's
            // ID, not the grid's bound object.
            if (bill != null) new FrmVehicleMap(new ConsignmentBill4D { ID = bill.ID }).ShowDialog();
        }

        #endregion
    }
}
