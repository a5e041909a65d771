/*
 * Builds and prints the unloading list for one stowage bill, with one row per consignment bill it
 * carries. The constructor takes the bill from a list supplied by the caller when it is found
 * there. Otherwise the background worker fetches it from the service. The worker builds a
 * DataTable that repeats the bill's header fields on every row next to each consignment's data.
 * The completion handler stores the bill and the table, fills the grid and label, and enables
 * printing only when there are rows. Print passes that same table to FrmPrintDialog, and export
 * writes out the grid.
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
using TaldaNia.LeasedLine.WinForm.Print;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    /// <summary>
    /// 卸货清单打印
    /// </summary>
    public partial class FrmStowageParticularPrint : FormBase
    {
        private IStowageBll stowageBllManage = WCFServiceProxies.Build<IStowageBll>();

        /// <summary>
        /// 配载单ID
        /// </summary>
        private Guid stowageBillID;

        /// <summary>
        /// 配载单（从传入的列表中按ID取得）
        /// </summary>
        private StowageBill stowageBill;

        /// <summary>
        /// 打印模板类型
        /// </summary>
        private TypeCodeEnum printType;

        /// <summary>
        /// 卸货清单
        /// </summary>
        private DataTable unburdenTable;

        public FrmStowageParticularPrint(Guid id, IList<StowageBill> stowageBills, TypeCodeEnum typeCode)
        {
            InitializeComponent();
            stowageBillID = id;
            printType = typeCode;
            if (stowageBills != null)
            {
                stowageBill = stowageBills.FirstOrDefault(s => s.ID == id);
            }
            SetDataGridViewStyle.SetDataGridViewProperty(wDdgvUnburdenList);
        }

        private void FrmStowageParticularPrint_Load(object sender, EventArgs e)
        {
            // Keeps printing off until the table exists, so btnPrint_Click never receives a null
            // table.
            btnPrint.Enabled = false;
            wdBackgroundUnburden.RunWorkerAsync();
        }

        /// <summary>
        /// 配载单装载的托运单，每张一行
        /// </summary>
        private void wdBackgroundUnburden_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Reuses the bill passed in when there is one, and otherwise makes a service call.
                StowageBill bill = stowageBill ?? stowageBllManage.GetStowageBill(stowageBillID);
                if (bill == null)
                {
                    e.Result = null;
                    return;
                }
                // The consignment bills are looked up by the constructor's ID, not by bill.ID.
                IList<ConsignmentBill4D> list = stowageBllManage.GetConsignmentBillsByStowageBillID(stowageBillID);
                DataTable dt = new DataTable();
                dt.Columns.AddRange(new DataColumn[]{
                    new DataColumn("标题",typeof(string)),
                    new DataColumn("运输合同",typeof(string)),
                    new DataColumn("配载日期",typeof(string)),
                    new DataColumn("车牌号码",typeof(string)),
                    new DataColumn("驾驶员",typeof(string)),
                    new DataColumn("到达网点",typeof(string)),
                    new DataColumn("托运单号",typeof(string)),
                    new DataColumn("收货人",typeof(string)),
                    new DataColumn("收货人电话",typeof(string)),
                    new DataColumn("收货人地址",typeof(string)),
                    new DataColumn("货名",typeof(string)),
                    new DataColumn("件数",typeof(string)),
                    new DataColumn("重量",typeof(string)),
                    new DataColumn("到付",typeof(string)),
                    new DataColumn("代收货款",typeof(string)),
                    new DataColumn("备注",typeof(string))
                });
                foreach (ConsignmentBill4D item in list)
                {
                    // A null goods collection becomes empty, so the row gets an empty name, a
                    // count of 0 and a weight of 0.
                    IList<Ent.ConsignmentGood> goods = item.Goods ?? new List<Ent.ConsignmentGood>();
                    DataRow row = dt.NewRow();
                    // The bill-level fields are copied into every row so that each row carries the
                    // full header for the print template.
                    row["标题"] = AppContext.User.CorporationName + "卸货清单";
                    row["运输合同"] = bill.No;
                    row["配载日期"] = bill.StartTime.ToString("yyyy-MM-dd");
                    row["车牌号码"] = bill.PlateNumber;
                    row["驾驶员"] = bill.DriverName;
                    row["到达网点"] = bill.EndBranchName;
                    row["托运单号"] = item.SN;
                    row["收货人"] = item.ReceiverContactName;
                    // The mobile number is preferred, and the landline is used only when the
                    // mobile is null or empty.
                    row["收货人电话"] = string.IsNullOrEmpty(item.ReceiverContactMobile) ? item.ReceiverContactTel : item.ReceiverContactMobile;
                    row["收货人地址"] = item.ReceiverContactAddress;
                    // Several goods are joined with "/", so "A" and "B" become "A/B".
                    row["货名"] = string.Join("/", goods.Select(g => g.Name).ToArray());
                    row["件数"] = goods.Sum(g => g.Amount).ToString();
                    // The format "0.##" keeps at most two decimals and drops trailing zeros, so
                    // 12.50 gives "12.5" and 3 gives "3".
                    row["重量"] = goods.Sum(g => g.Weight).ToString("0.##");
                    row["到付"] = item.DeliveryPayment.ToString("0.##");
                    row["代收货款"] = item.CareOfCharges.ToString("0.##");
                    row["备注"] = item.Remark;
                    dt.Rows.Add(row);
                }
                // The bill and the table go back as a two-element array, in that order, and the
                // completion handler unpacks them by index.
                e.Result = new object[] { bill, dt };
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }

        private void wdBackgroundUnburden_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            object[] result = e.Result as object[];
            // Null covers both a bill that was not found and any exception in DoWork; either way
            // the form stays without data and printing stays disabled.
            if (result == null)
            {
                MessageLanguage.ShowError("BusinessManage_FrmContractCarriagePrint_NoStowage");
                return;
            }
            // Overwrites the field with the bill actually used, which may be the one fetched from
            // the service.
            stowageBill = (StowageBill)result[0];
            unburdenTable = (DataTable)result[1];
            lblStowageInfo.Text = string.Format("运输合同：{0}  车牌号：{1}  驾驶员：{2}  到达网点：{3}  票数：{4}", stowageBill.No, stowageBill.PlateNumber, stowageBill.DriverName, stowageBill.EndBranchName, unburdenTable.Rows.Count);
            wDdgvUnburdenList.DataSource = unburdenTable;
            // An empty table means no consignments, so printing stays off.
            btnPrint.Enabled = unburdenTable.Rows.Count > 0;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            FrmPrintDialog frm = new FrmPrintDialog(unburdenTable, printType, PrintDrawItemType.A4纸打印) { Owner = this };
            frm.ShowDialog();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExcelHelper.ExportExcel("卸货清单" + DateTime.Now.ToString("yyyyMMdd"), wDdgvUnburdenList);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
