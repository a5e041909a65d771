/*
 * Shows the goods loaded on one stowage bill as a grid, with one row per goods line of each
 * consignment bill on it. Load starts the background worker. DoWork fetches the stowage bill and
 * its consignment bills through the service proxy and builds a DataTable off the UI thread.
 * RunWorkerCompleted then fills the summary label and binds the grid. The two handlers pass data
 * only through e.Result, as an object array of the stowage bill then the table, with null meaning
 * failure.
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
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 配载单货物清单
    /// </summary>
    public partial class FrmStowageGoodsList : FormBase
    {
        private IStowageBll stowageBllManage = WCFServiceProxies.Build<IStowageBll>();

        /// <summary>
        /// 配载单ID
        /// </summary>
        private Guid stowageBillID;

        /// <summary>
        /// 货物清单
        /// </summary>
        private DataTable goodsTable;

        public FrmStowageGoodsList(Guid stowageBillId)
        {
            InitializeComponent();
            stowageBillID = stowageBillId;
            // Must follow InitializeComponent, which is where the grid is created.
            SetDataGridViewStyle.SetDataGridViewProperty(wDdgvGoodsList);
        }

        private void FrmStowageGoodsList_Load(object sender, EventArgs e)
        {
            // No data is fetched before this point, so the grid stays empty until the worker
            // completes.
            wdBackgroundGoodsList.RunWorkerAsync();
        }

        /// <summary>
        /// 配载单装载的托运单，每种货物一行
        /// </summary>
        private void wdBackgroundGoodsList_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                StowageBill stowageBill = stowageBllManage.GetStowageBill(stowageBillID);
                IList<ConsignmentBill4D> list = stowageBllManage.GetConsignmentBillsByStowageBillID(stowageBillID);
                // A missing bill or a null list gives a null result, which the completed handler
                // reports as an error.
                if (stowageBill == null || list == null)
                {
                    e.Result = null;
                    return;
                }
                DataTable dt = new DataTable();
                dt.Columns.AddRange(new DataColumn[]{
                    new DataColumn("托运单号",typeof(string)),
                    new DataColumn("托运日期",typeof(string)),
                    new DataColumn("发货人",typeof(string)),
                    new DataColumn("收货人",typeof(string)),
                    new DataColumn("收货人电话",typeof(string)),
                    new DataColumn("货名",typeof(string)),
                    new DataColumn("件数",typeof(int)),
                    new DataColumn("重量",typeof(decimal)),
                    new DataColumn("体积",typeof(decimal)),
                    new DataColumn("状态",typeof(string))
                });
                foreach (ConsignmentBill4D bill in list)
                {
                    // A bill with null or empty Goods still gets one row with a blank goods item,
                    // so it stays visible and counts in 票数. For example, a bill with 0 goods gives
                    // 1 row, and a bill with 3 goods gives 3 rows that repeat the bill-level
                    // columns.
                    IList<Ent.ConsignmentGood> goods = bill.Goods ?? new List<Ent.ConsignmentGood>();
                    if (goods.Count == 0)
                    {
                        goods = new List<Ent.ConsignmentGood> { new Ent.ConsignmentGood() };
                    }
                    foreach (Ent.ConsignmentGood good in goods)
                    {
                        DataRow row = dt.NewRow();
                        row["托运单号"] = bill.SN;
                        row["托运日期"] = bill.Time.ToString("yyyy-MM-dd");
                        row["发货人"] = bill.ShipperContactName;
                        row["收货人"] = bill.ReceiverContactName;
                        // Falls back to the landline when the mobile is null or empty.
                        row["收货人电话"] = string.IsNullOrEmpty(bill.ReceiverContactMobile) ? bill.ReceiverContactTel : bill.ReceiverContactMobile;
                        row["货名"] = good.Name;
                        row["件数"] = good.Amount;
                        row["重量"] = good.Weight;
                        row["体积"] = good.Size;
                        row["状态"] = bill.State.GetDescription();
                        dt.Rows.Add(row);
                    }
                }
                e.Result = new object[] { stowageBill, dt };
            }
            catch (Exception)
            {
                // Any exception ends in the same null result and message as a missing bill.
                e.Result = null;
            }
        }

        private void wdBackgroundGoodsList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The as cast yields null for a null result, so one check covers every failure path.
            object[] result = e.Result as object[];
            if (result == null)
            {
                MessageLanguage.ShowError("BusinessManage_FrmContractCarriagePrint_NoStowage");
                return;
            }
            StowageBill stowageBill = (StowageBill)result[0];
            goodsTable = (DataTable)result[1];
            // 票数 counts distinct 托运单号, so a bill with several goods rows counts once, while 件数
            // sums every row. For example, bill A with rows of 3 and 5 pieces and bill B with one
            // row of 4 give 票数 2 and 件数 12.
            lblStowageInfo.Text = string.Format("运输合同：{0}  车牌号：{1}  驾驶员：{2}  {3} → {4}  票数：{5}  件数：{6}",
                stowageBill.No, stowageBill.PlateNumber, stowageBill.DriverName, stowageBill.StartBranchName, stowageBill.EndBranchName,
                goodsTable.AsEnumerable().Select(r => r["托运单号"]).Distinct().Count(), goodsTable.AsEnumerable().Sum(r => (int)r["件数"]));
            wDdgvGoodsList.DataSource = goodsTable;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports what the grid currently shows, under a name ending in today's yyyyMMdd date.
            ExcelHelper.ExportExcel("配载货物清单" + DateTime.Now.ToString("yyyyMMdd"), wDdgvGoodsList);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
