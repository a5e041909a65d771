/*
 * Loads a stowage bill by ID and builds a carriage contract for it, then prints that contract. The
 * constructor stores the ID, and Load starts the background worker. DoWork fetches the bill, its
 * consignment bills' goods and the corporation's transport provision, and combines them into a
 * StowageBillContract. RunWorkerCompleted fills the editable fields from that contract and only
 * then enables Print. GetContractTable merges the kept stowageBill with whatever the user has
 * typed into a one-row table for FrmPrintDialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Print;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 运输合同打印
    /// </summary>
    public partial class FrmContractCarriagePrint : FormBase
    {
        /// <summary>
        /// The proxy is built when the form is constructed and is only called from DoWork.
        /// </summary>
        private IStowageBll stowageBllManage = WCFServiceProxies.Build<IStowageBll>();

        /// <summary>
        /// 配载单ID
        /// </summary>
        private Guid stowageBillID;

        /// <summary>
        /// 配载单
        /// </summary>
        private StowageBill stowageBill;

        public FrmContractCarriagePrint(Guid stowageBillId)
        {
            InitializeComponent();
            stowageBillID = stowageBillId;
        }

        private void FrmContractCarriagePrint_Load(object sender, EventArgs e)
        {
            // Print stays disabled until the completed handler has set stowageBill, so
            // GetContractTable never sees a null bill from a click made during loading.
            btnPrint.Enabled = false;
            wdBackgroundContract.RunWorkerAsync();
        }

        /// <summary>
        /// 载入配载单，合同的货物由装载的托运单汇总
        /// </summary>
        private void wdBackgroundContract_DoWork(object sender, DoWorkEventArgs e)
        {
            // A missing bill and any exception both end as a null Result, which the completed
            // handler reports with the same "no stowage" error.
            try
            {
                StowageBill bill = stowageBllManage.GetStowageBill(stowageBillID);
                if (bill == null)
                {
                    e.Result = null;
                    return;
                }
                IList<ConsignmentBill4D> list = stowageBllManage.GetConsignmentBillsByStowageBillID(stowageBillID);
                // Consignment bills whose Goods is null are skipped, and the goods of the rest are
                // flattened into one list that feeds the name, count and weight totals.
                List<Ent.ConsignmentGood> goods = list.Where(b => b.Goods != null).SelectMany(b => b.Goods).ToList();
                StowageBillContract contract = new StowageBillContract();
                contract.StowageBillID = bill.ID;
                contract.StartBranchID = bill.StartBranchID;
                contract.StartBranchName = bill.StartBranchName;
                contract.EndBranchID = bill.EndBranchID;
                contract.EndBranchName = bill.EndBranchName;
                // Empty names are dropped and duplicates removed before joining, so goods named
                // "Steel", "", "Steel" and "Cable" give "Steel/Cable".
                contract.GoodsName = string.Join("/", goods.Select(g => g.Name).Where(n => !string.IsNullOrEmpty(n)).Distinct().ToArray());
                contract.GoodsAmount = goods.Sum(g => g.Amount);
                // 吨位：货物重量（公斤）合计折成吨
                contract.GoodStonnage = goods.Sum(g => g.Weight) / 1000;
                // The deadline defaults to midnight at the start of the day after the bill's start
                // date, so a start at 14:30 gives 00:00 the next day.
                contract.DemandEndTime = bill.StartTime.Date.AddDays(1);
                // The receiver defaults to the destination branch name and can be edited before
                // printing.
                contract.sbc_Receiver = bill.EndBranchName;
                contract.Remark = bill.Remark;
                // A null provision leaves Content null, so the clause box starts empty.
                Provision provision = WCFServiceProxies.Build<IProvisionBll>().GetProvision(AppContext.User.CorporationID, ProvisionType.Transport);
                contract.Content = provision == null ? null : provision.Content;
                // The completed handler reads the bill at index 0 and the contract at index 1, so
                // this order must not change.
                e.Result = new object[] { bill, contract };
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }

        private void wdBackgroundContract_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The as-cast turns a null Result into a null array, which goes to the error branch,
            // and Print stays disabled.
            object[] result = e.Result as object[];
            if (result == null)
            {
                MessageLanguage.ShowError("BusinessManage_FrmContractCarriagePrint_NoStowage");
                return;
            }
            // This is the only place stowageBill is set, and both printing paths depend on it.
            stowageBill = (StowageBill)result[0];
            StowageBillContract contract = (StowageBillContract)result[1];
            lblStowageInfo.Text = string.Format("运输合同号：{0}  车牌号：{1}  驾驶员：{2}  {3} → {4}", stowageBill.No, stowageBill.PlateNumber, stowageBill.DriverName, stowageBill.StartBranchName, stowageBill.EndBranchName);
            txtGoodsName.Text = contract.GoodsName;
            txtGoodsAmount.Text = contract.GoodsAmount.ToString();
            // The "0.###" format keeps at most three decimals, so 2.25 shows as "2.25" and 3 shows
            // as "3".
            txtGoodStonnage.Text = contract.GoodStonnage.ToString("0.###");
            dtpDemandEndTime.Value = contract.DemandEndTime;
            txtReceiver.Text = contract.sbc_Receiver;
            txtContent.Text = contract.Content;
            txtRemark.Text = contract.Remark;
            btnPrint.Enabled = true;
        }

        /// <summary>
        /// 合同数据（一行），交给打印模板
        /// </summary>
        private DataTable GetContractTable()
        {
            // Every column is a string, so dates and money are formatted here. The table carries a
            // single row.
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]{
                new DataColumn("标题",typeof(string)),
                new DataColumn("运输合同号",typeof(string)),
                new DataColumn("托运方",typeof(string)),
                new DataColumn("承运方",typeof(string)),
                new DataColumn("车牌号",typeof(string)),
                new DataColumn("驾驶员",typeof(string)),
                new DataColumn("身份证号",typeof(string)),
                new DataColumn("随车电话",typeof(string)),
                new DataColumn("起运网点",typeof(string)),
                new DataColumn("到达网点",typeof(string)),
                new DataColumn("配载日期",typeof(string)),
                new DataColumn("到达时限",typeof(string)),
                new DataColumn("收货人",typeof(string)),
                new DataColumn("货名",typeof(string)),
                new DataColumn("件数",typeof(string)),
                new DataColumn("吨位",typeof(string)),
                new DataColumn("应付车费",typeof(string)),
                new DataColumn("现付车费",typeof(string)),
                new DataColumn("回付车费",typeof(string)),
                new DataColumn("到付车费",typeof(string)),
                new DataColumn("合同条款",typeof(string)),
                new DataColumn("备注",typeof(string))
            });
            DataRow row = dt.NewRow();
            // The user's corporation is printed as both the title prefix and the consignor, while
            // the carrier comes from the bill's ShipperName.
            row["标题"] = AppContext.User.CorporationName + "运输合同";
            row["运输合同号"] = stowageBill.No;
            row["托运方"] = AppContext.User.CorporationName;
            row["承运方"] = stowageBill.ShipperName;
            row["车牌号"] = stowageBill.PlateNumber;
            row["驾驶员"] = stowageBill.DriverName;
            row["身份证号"] = stowageBill.DriverIDCard;
            row["随车电话"] = stowageBill.CarPhone;
            row["起运网点"] = stowageBill.StartBranchName;
            row["到达网点"] = stowageBill.EndBranchName;
            row["配载日期"] = stowageBill.StartTime.ToString("yyyy-MM-dd");
            // The deadline, receiver, goods and clause values come from the controls, so the
            // user's edits reach the printout.
            row["到达时限"] = dtpDemandEndTime.Value.ToString("yyyy-MM-dd");
            row["收货人"] = txtReceiver.Text.Trim();
            row["货名"] = txtGoodsName.Text.Trim();
            row["件数"] = txtGoodsAmount.Text.Trim();
            row["吨位"] = txtGoodStonnage.Text.Trim();
            // The four freight amounts come straight from the bill with two decimals and cannot be
            // edited on this form.
            row["应付车费"] = stowageBill.TotalCost.ToString("0.00");
            row["现付车费"] = stowageBill.SpotCost.ToString("0.00");
            row["回付车费"] = stowageBill.ReceiptCost.ToString("0.00");
            row["到付车费"] = stowageBill.DeliveryCost.ToString("0.00");
            row["合同条款"] = txtContent.Text.Trim();
            row["备注"] = txtRemark.Text.Trim();
            dt.Rows.Add(row);
            return dt;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (stowageBill == null)
            {
                MessageLanguage.ShowError("BusinessManage_FrmContractCarriagePrint_NoStowage");
                return;
            }
            // The print dialog is owned by this form and opened modally with the A4 layout.
            FrmPrintDialog frm = new FrmPrintDialog(GetContractTable(), TypeCodeEnum.FrmContractCarriagePrint, PrintDrawItemType.A4纸打印) { Owner = this };
            frm.ShowDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
