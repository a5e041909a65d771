/*
 * Dialog that creates a new stowage bill or edits an existing one by choosing branches, a car,
 * freight costs and the consignment bills to load. On Load, a background worker fetches branches,
 * cars, any edited bill with its loaded consignment bills, and stocked consignment bills not yet
 * stowaged. Its completion handler fills the combo boxes and checked list, then either shows the
 * bill or sets defaults for a new one. Save checks the inputs on the UI thread, builds the bill
 * and passes it to a second worker that adds or updates it and turns the returned code into a
 * message. The constructor sets stowageBillID and saveFlag before Load runs, and stowageBill is
 * set only after loading finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    /// <summary>
    /// 装车（新建或修改配载单）
    /// </summary>
    public partial class FrmAddStowage : FormBase
    {
        #region 变量
        /// <summary>
        /// Service proxies are built with the form but called only inside the workers' DoWork
        /// handlers, away from the UI thread.
        /// </summary>
        private IStowageBll stowageBllManage = WCFServiceProxies.Build<IStowageBll>();
        private IConsignmentBill consignmentBillManage = WCFServiceProxies.Build<IConsignmentBill>();
        private ICarinfosBll carinfoBllManage = WCFServiceProxies.Build<ICarinfosBll>();
        private IBranchInfoBll branchinfoBllManage = WCFServiceProxies.Build<IBranchInfoBll>();

        /// <summary>
        /// 修改的配载单ID，新建时为 Guid.Empty
        /// </summary>
        private Guid stowageBillID = Guid.Empty;

        /// <summary>
        /// 是否允许保存
        /// </summary>
        private bool saveFlag = true;

        /// <summary>
        /// 修改时载入的配载单
        /// </summary>
        private StowageBill stowageBill;

        /// <summary>
        /// 保存成功后触发
        /// </summary>
        public event EventHandler AfterSaved;
        #endregion

        #region 构造方法
        /// <summary>
        /// 新建配载单
        /// </summary>
        public FrmAddStowage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改配载单
        /// </summary>
        /// <param name="id">配载单ID</param>
        /// <param name="saveflag">是否允许保存</param>
        public FrmAddStowage(Guid id, bool saveflag)
            : this()
        {
            // A non-empty ID puts the form in edit mode: Load changes the title, and the load
            // worker fetches this bill and its consignment bills.
            stowageBillID = id;
            // saveFlag sets btnSave.Enabled at load and again after every save, so a form opened
            // without save rights never gets a working Save button.
            saveFlag = saveflag;
        }
        #endregion

        #region 加载
        private void FrmAddStowage_Load(object sender, EventArgs e)
        {
            btnSave.Enabled = saveFlag;
            Text = stowageBillID == Guid.Empty ? "装车" : "修改配载单";
            // Loading runs in the background; controls are filled only in
            // wdBackgroundLoad_RunWorkerCompleted.
            wdBackgroundLoad.RunWorkerAsync();
        }

        /// <summary>
        /// 载入网点、车辆、可装车的托运单（修改时另载入配载单和它装载的托运单）
        /// </summary>
        private void wdBackgroundLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Slot layout read by index in the completion handler: [0] branches, [1] cars, [2]
                // object[] { bill list, loaded IDs }, [3] the edited bill, left null when
                // creating.
                object[] result = new object[4];
                result[0] = branchinfoBllManage.GetBranchInfosByCorporationID(AppContext.User.CorporationID);
                result[1] = carinfoBllManage.GetCarInfosByCorporationID(AppContext.User.CorporationID);
                List<ConsignmentBill4D> bills = new List<ConsignmentBill4D>();
                IList<Guid> loaded = new List<Guid>();
                if (stowageBillID != Guid.Empty)
                {
                    StowageBill bill = stowageBllManage.GetStowageBill(stowageBillID);
                    if (bill == null)
                    {
                        // A bill that cannot be found returns a null result, which the completion
                        // handler reports just like a failed call.
                        e.Result = null;
                        return;
                    }
                    result[3] = bill;
                    // This bill's own consignment bills go first, and their IDs are recorded so
                    // the list shows them checked and the stock loop skips them.
                    foreach (ConsignmentBill4D item in stowageBllManage.GetConsignmentBillsByStowageBillID(stowageBillID))
                    {
                        bills.Add(item);
                        loaded.Add(item.ID);
                    }
                }
                // 已入库的托运单可装车
                foreach (ConsignmentBill4D item in consignmentBillManage.GetConsignmentBillsByState(AppContext.User.CorporationID, ConsignmentBillStates.Stock))
                {
                    // A stocked bill already in loaded is skipped to avoid a duplicate row. Any
                    // other stocked bill is offered only if its Stowaged value is No.
                    if (!loaded.Contains(item.ID) && item.Stowaged == ConsignmentBillStowageds.No)
                    {
                        bills.Add(item);
                    }
                }
                result[2] = new object[] { bills, loaded };
                e.Result = result;
            }
            catch (Exception)
            {
                // Any exception becomes a null result, so the form never shows partly loaded data.
                e.Result = null;
            }
        }

        private void wdBackgroundLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Null here means DoWork failed or the edited bill was not found.
            object[] result = e.Result as object[];
            if (result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // A null branch or car list is swapped for an empty one, so the combo box stays empty
            // and nothing throws.
            IList<BranchInfo> branches = (result[0] as IList<BranchInfo>) ?? new List<BranchInfo>();
            cboStartBranch.Items.Clear();
            cboEndBranch.Items.Clear();
            foreach (BranchInfo branch in branches)
            {
                // Both combo boxes hold the same branch names and IDs; SelectBranch and
                // btnSave_Click match on ListItem.ID.
                cboStartBranch.Items.Add(new ListItem(branch.Name, branch.ID));
                cboEndBranch.Items.Add(new ListItem(branch.Name, branch.ID));
            }
            cboCar.Items.Clear();
            foreach (CarInfo car in (result[1] as IList<CarInfo>) ?? new List<CarInfo>())
            {
                cboCar.Items.Add(car);
            }
            // Cars are stored as CarInfo objects shown by CarCode, so the car handler and
            // btnSave_Click can cast SelectedItem back to CarInfo.
            cboCar.DisplayMember = "CarCode";
            object[] billsAndLoaded = (object[])result[2];
            List<ConsignmentBill4D> bills = (List<ConsignmentBill4D>)billsAndLoaded[0];
            IList<Guid> loaded = (IList<Guid>)billsAndLoaded[1];
            clbConsignmentBills.Items.Clear();
            clbConsignmentBills.DisplayMember = "SN";
            foreach (ConsignmentBill4D bill in bills)
            {
                // Bills already on the edited stowage bill start checked; bills taken from stock
                // start unchecked.
                clbConsignmentBills.Items.Add(bill, loaded.Contains(bill.ID));
            }
            // Slot 3 holds a bill only in edit mode, so a null value here means a new bill and
            // sends btnSave_Click down the creation path.
            stowageBill = result[3] as StowageBill;
            if (stowageBill != null)
            {
                ShowStowageBill(stowageBill);
            }
            else
            {
                // 新建时起运网点默认为用户所属网点
                SelectBranch(cboStartBranch, AppContext.User.ParentBranchID ?? Guid.Empty);
                // A new bill is dated now; in edit mode ShowStowageBill uses the stored StartTime.
                dtpStartTime.Value = DateTime.Now;
            }
        }

        /// <summary>
        /// 显示配载单
        /// </summary>
        private void ShowStowageBill(StowageBill bill)
        {
            txtNo.Text = bill.No;
            SelectBranch(cboStartBranch, bill.StartBranchID);
            SelectBranch(cboEndBranch, bill.EndBranchID);
            foreach (object item in cboCar.Items)
            {
                if (((CarInfo)item).ID == bill.CarID)
                {
                    cboCar.SelectedItem = item;
                    break;
                }
            }
            // Selecting the car above fires cboCar_SelectedIndexChanged, which fills plate, driver
            // and phone from the car. These three lines then restore the bill's own saved values,
            // so they must come after the car is selected.
            txtPlateNumber.Text = bill.PlateNumber;
            txtDriverName.Text = bill.DriverName;
            txtCarPhone.Text = bill.CarPhone;
            dtpStartTime.Value = bill.StartTime;
            // "0.##" drops trailing zeros and rounds to two decimals: 12.50 shows "12.5", 100
            // shows "100", 3.456 shows "3.46".
            txtSpotCost.Text = bill.SpotCost.ToString("0.##");
            txtReceiptCost.Text = bill.ReceiptCost.ToString("0.##");
            txtDeliveryCost.Text = bill.DeliveryCost.ToString("0.##");
            txtRemark.Text = bill.Remark;
        }

        /// <summary>
        /// Linear search by ID; if no item matches, the current selection is left unchanged.
        /// </summary>
        private void SelectBranch(ComboBox cbo, Guid branchID)
        {
            foreach (object item in cbo.Items)
            {
                if (((ListItem)item).ID == branchID)
                {
                    cbo.SelectedItem = item;
                    return;
                }
            }
        }
        #endregion

        #region 选择车辆
        /// <summary>
        /// Runs for user choices and also for the selection made in ShowStowageBill. The null check
        /// covers a cleared selection.
        /// </summary>
        private void cboCar_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarInfo car = cboCar.SelectedItem as CarInfo;
            if (car == null)
            {
                return;
            }
            txtPlateNumber.Text = car.CarCode;
            txtDriverName.Text = car.DriverName;
            // The phone number on the car is preferred; DriverTel is used when it is null or
            // empty.
            txtCarPhone.Text = string.IsNullOrEmpty(car.PhoneWithCar) ? car.DriverTel : car.PhoneWithCar;
        }
        #endregion

        #region 保存
        /// <summary>
        /// Checks run in order: both branches chosen, branches differ, car chosen, costs valid, at
        /// least one bill checked. The first failure shows a message and stops the save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ListItem start = cboStartBranch.SelectedItem as ListItem;
            ListItem end = cboEndBranch.SelectedItem as ListItem;
            if (start == null || end == null)
            {
                MessageBox.Show("请选择起运网点和到达网点！", "提示");
                return;
            }
            if (start.ID == end.ID)
            {
                MessageBox.Show("起运网点和到达网点不能相同！", "提示");
                return;
            }
            CarInfo car = cboCar.SelectedItem as CarInfo;
            if (car == null)
            {
                MessageBox.Show("请选择车辆！", "提示");
                return;
            }
            decimal spotCost, receiptCost, deliveryCost;
            // Blank cost boxes count as 0. For example, "" passes as 0 and "5" passes, while "abc"
            // fails to parse and "-1" fails the range check.
            if (!decimal.TryParse(ZeroIfEmpty(txtSpotCost.Text), out spotCost) || !decimal.TryParse(ZeroIfEmpty(txtReceiptCost.Text), out receiptCost)
                || !decimal.TryParse(ZeroIfEmpty(txtDeliveryCost.Text), out deliveryCost) || spotCost < 0 || receiptCost < 0 || deliveryCost < 0)
            {
                MessageBox.Show("车费必须是不小于0的数字！", "提示");
                return;
            }
            // Only checked bills are sent, so unchecking a bill loaded in edit mode leaves it out
            // of the saved Items.
            List<Guid> items = clbConsignmentBills.CheckedItems.Cast<ConsignmentBill4D>().Select(b => b.ID).ToList();
            if (items.Count == 0)
            {
                MessageBox.Show("请至少选择一张托运单！", "提示");
                return;
            }
            // When editing, the loaded object is reused, so its ID and any fields not set below go
            // back unchanged. When creating, a fresh object is used.
            StowageBill bill = stowageBill ?? new StowageBill();
            bill.CorporationID = AppContext.User.CorporationID;
            bill.No = txtNo.Text.Trim();
            bill.StartBranchID = start.ID;
            bill.StartBranchName = start.Name;
            bill.EndBranchID = end.ID;
            bill.EndBranchName = end.Name;
            bill.CarID = car.ID;
            bill.CarrierID = car.ShipperID;
            bill.ShipperName = car.ShipperName;
            // CarType is stored as the enum's numeric value written as a string.
            bill.CarType = ((int)car.CarType).ToString();
            bill.DriverIDCard = car.DriverIDCard;
            bill.PlateNumber = txtPlateNumber.Text.Trim();
            bill.DriverName = txtDriverName.Text.Trim();
            bill.CarPhone = txtCarPhone.Text.Trim();
            bill.StartTime = dtpStartTime.Value;
            bill.SpotCost = spotCost;
            bill.ReceiptCost = receiptCost;
            bill.DeliveryCost = deliveryCost;
            // The total is the sum of the three costs: spot 100, receipt 50 and delivery 0 give
            // 150.
            bill.TotalCost = spotCost + receiptCost + deliveryCost;
            bill.Remark = txtRemark.Text.Trim();
            bill.Items = items;
            // Creator and initial states are set only for a new bill; an edited bill keeps the
            // values it was loaded with.
            if (stowageBill == null)
            {
                bill.State = StowageBillStates.New;
                bill.InBoundState = StowageBillInBoundStates.None;
                bill.OutBoundState = StowageBillOutBoundStates.None;
                bill.UserID = AppContext.User.ID;
                bill.UserName = AppContext.User.U_UserName;
                bill.RealName = AppContext.User.EmployeeName;
            }
            // The busy check stops a second save from starting while one is still running. btnSave
            // stays disabled until the completion handler turns it back on.
            if (wdBackgroundSave.IsBusy)
            {
                MessageLanguage.ShowWorkerIsBusy();
                return;
            }
            btnSave.Enabled = false;
            wdBackgroundSave.RunWorkerAsync(bill);
        }

        private static string ZeroIfEmpty(string text)
        {
            // The text is returned trimmed, or "0" when only whitespace is left: "  12 " gives
            // "12" and "   " gives "0".
            return string.IsNullOrEmpty(text.Trim()) ? "0" : text.Trim();
        }

        private void wdBackgroundSave_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                StowageBill bill = (StowageBill)e.Argument;
                // An empty ID means a new bill and calls add; otherwise the update call is used.
                // Both return an int code read by the completion handler.
                e.Result = bill.ID == Guid.Empty ? stowageBllManage.AddStowageBill(bill) : stowageBllManage.SetStowageBill(bill);
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }

        private void wdBackgroundSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Save is re-enabled according to saveFlag whatever the outcome, so a failed save can
            // be tried again.
            btnSave.Enabled = saveFlag;
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // Code 1 is success: AfterSaved is raised, then the form closes with DialogResult.OK.
            // Codes -2 to -5 show specific messages and keep the form open, and any other code
            // shows a generic save failure.
            switch ((int)e.Result)
            {
                case 1:
                    MessageBox.Show("配载单保存成功！", "提示");
                    if (AfterSaved != null)
                    {
                        AfterSaved(this, EventArgs.Empty);
                    }
                    DialogResult = DialogResult.OK;
                    Close();
                    break;
                case -2:
                    MessageBox.Show("所选托运单已装车或不是入库状态，不能装车！", "提示");
                    break;
                case -3:
                    MessageBox.Show("请至少选择一张托运单！", "提示");
                    break;
                case -4:
                    MessageLanguage.ShowError("BusinessManage_FrmContractCarriagePrint_NoStowage");
                    break;
                case -5:
                    MessageBox.Show("该配载单已发出，不能修改！", "提示");
                    break;
                default:
                    MessageLanguage.ShowError("BusinessManage_FrmStowageGoods_SaveFailure");
                    break;
            }
        }
        #endregion

        #region 关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
