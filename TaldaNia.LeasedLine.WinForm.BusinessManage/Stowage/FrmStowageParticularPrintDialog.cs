/*
 * Lets the user choose which consignment bills on one stowage bill go onto the printed stowage
 * list. On load the header label is filled from the stowage bill, and a background worker fetches
 * that bill's consignment bills by stowage ID. The completed handler fills the checked list box
 * with every bill checked and enables Print only when at least one bill came back. Print turns the
 * checked bills into a DataTable, one row per bill, and hands it to the shared print dialog as an
 * A4 stowage-list job. The stowage bill passed to the constructor is the state all handlers share,
 * and nothing here changes it.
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

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    /// <summary>
    /// 配载清单打印：选择配载单上要打印的托运单
    /// </summary>
    public partial class FrmStowageParticularPrintDialog : FormBase
    {
        /// <summary>
        /// Service proxy created once with the form and called only from DoWork, off the UI thread.
        /// </summary>
        private IStowageBll stowageBllManage = WCFServiceProxies.Build<IStowageBll>();

        /// <summary>
        /// 要打印的配载单
        /// </summary>
        private StowageBill stowageBill;

        public FrmStowageParticularPrintDialog(StowageBill stowageBill)
        {
            InitializeComponent();
            // May be null; the Load handler checks for it and stops before any fetch is started.
            this.stowageBill = stowageBill;
        }

        private void FrmStowageParticularPrintDialog_Load(object sender, EventArgs e)
        {
            // Print stays disabled until the fetch finishes with a non-empty list, so a click
            // cannot build a table before the list box is filled.
            btnPrint.Enabled = false;
            if (stowageBill == null)
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageManage_ChooseStowage");
                return;
            }
            lblStowageInfo.Text = string.Format("运输合同：{0}  车牌号：{1}  驾驶员：{2}  {3} → {4}", stowageBill.No, stowageBill.PlateNumber, stowageBill.DriverName, stowageBill.StartBranchName, stowageBill.EndBranchName);
            // DoWork runs off the UI thread; the completed handler runs back on the UI thread and
            // is where the list box gets filled.
            wdBackgroundPrintDialog.RunWorkerAsync();
        }

        private void wdBackgroundPrintDialog_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Any exception leaves Result null, which the completed handler reports as a
                // network error; a null list returned by the service is reported the same way.
                e.Result = stowageBllManage.GetConsignmentBillsByStowageBillID(stowageBill.ID);
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }

        private void wdBackgroundPrintDialog_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            IList<ConsignmentBill4D> list = e.Result as IList<ConsignmentBill4D>;
            if (list == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // Cleared first so a second run does not add duplicates. DisplayMember SN makes each
            // entry show its consignment number, while the item itself stays the ConsignmentBill4D
            // object that GetStowageListTable casts back.
            clbConsignmentBills.Items.Clear();
            clbConsignmentBills.DisplayMember = "SN";
            foreach (ConsignmentBill4D bill in list)
            {
                // 默认全部打印
                clbConsignmentBills.Items.Add(bill, true);
            }
            // An empty list leaves Print disabled, e.g. for a stowage bill with no consignments.
            btnPrint.Enabled = list.Count > 0;
        }

        /// <summary>
        /// 配载清单数据：勾选的每张托运单一行
        /// </summary>
        private DataTable GetStowageListTable()
        {
            // Every column holds strings, and the row assignments below address them by these
            // exact names, so a renamed column must be renamed there too.
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]{
                new DataColumn("标题",typeof(string)),
                new DataColumn("运输合同",typeof(string)),
                new DataColumn("配载日期",typeof(string)),
                new DataColumn("车牌号码",typeof(string)),
                new DataColumn("驾驶员",typeof(string)),
                new DataColumn("随车电话",typeof(string)),
                new DataColumn("起始网点",typeof(string)),
                new DataColumn("到达网点",typeof(string)),
                new DataColumn("托运日期",typeof(string)),
                new DataColumn("发货人",typeof(string)),
                new DataColumn("托运单号",typeof(string)),
                new DataColumn("托运单位",typeof(string)),
                new DataColumn("装车重量",typeof(string)),
                new DataColumn("装车体积",typeof(string)),
                new DataColumn("货名",typeof(string)),
                new DataColumn("件数",typeof(string)),
                new DataColumn("收货人详细地址",typeof(string)),
                new DataColumn("交待事项",typeof(string))
            });
            // Walks CheckedItems in list order and skips unchecked bills, so the row count equals
            // the number of checked bills.
            foreach (ConsignmentBill4D bill in clbConsignmentBills.CheckedItems.Cast<ConsignmentBill4D>())
            {
                // A bill whose Goods is null counts as having no goods: the three sums become 0
                // and the goods name is an empty string.
                IList<Ent.ConsignmentGood> goods = bill.Goods ?? new List<Ent.ConsignmentGood>();
                DataRow row = dt.NewRow();
                // The stowage-level fields repeat on every row, each value prefixed with its label
                // text, e.g. 运输合同: followed by the contract number.
                row["标题"] = AppContext.User.CorporationName + "配载清单";
                row["运输合同"] = "运输合同:" + stowageBill.No;
                row["配载日期"] = "配载日期:" + stowageBill.StartTime.ToString();
                row["车牌号码"] = "车牌号码:" + stowageBill.PlateNumber;
                row["驾驶员"] = "驾驶员:" + stowageBill.DriverName;
                row["随车电话"] = "随车电话:" + stowageBill.CarPhone;
                row["起始网点"] = "起始网点:" + stowageBill.StartBranchName;
                row["到达网点"] = "到达网点:" + stowageBill.EndBranchName;
                row["托运日期"] = bill.Time.ToString();
                row["发货人"] = bill.ShipperContactName;
                row["托运单号"] = bill.SN;
                row["托运单位"] = bill.ShipperContactCorp;
                // N0 rounds to a whole number with group separators, e.g. weights 1200 and 850
                // give 2,050 in a culture that groups digits with commas.
                row["装车重量"] = goods.Sum(g => g.Weight).ToString("N0");
                row["装车体积"] = goods.Sum(g => g.Size).ToString("N0");
                // Goods names are joined with a slash, e.g. two goods named 钢材 and 水泥 give 钢材/水泥.
                row["货名"] = string.Join("/", goods.Select(g => g.Name).ToArray());
                row["件数"] = goods.Sum(g => g.Amount).ToString("N0");
                row["收货人详细地址"] = bill.ReceiverContactAddress;
                row["交待事项"] = bill.Remark;
                dt.Rows.Add(row);
            }
            return dt;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Checked again here because the user can uncheck every bill after Print was enabled.
            if (clbConsignmentBills.CheckedItems.Count == 0)
            {
                MessageBox.Show("请至少选择一张托运单！", "提示");
                return;
            }
            // The table is built at click time, so it reflects the checks as they are now; the
            // print dialog is modal and owned by this form.
            FrmPrintDialog frm = new FrmPrintDialog(GetStowageListTable(), TypeCodeEnum.打印配载清单, PrintDrawItemType.A4纸打印) { Owner = this };
            frm.ShowDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
