/*
 * Lists the shipper-type client records of the signed-in user's corporation in a grid, with
 * buttons to add, edit, delete, find, export and manage link men. The constructor fills three area
 * tables that the grid's CellFormatting later uses to put area names before each address. Load
 * sets button permissions and calls bind, which starts wdBackgroundWorker1. DoWork fetches the
 * records through a WCF proxy and RunWorkerCompleted binds them and applies column styles. Adding,
 * editing, deleting and refreshing all end by calling bind again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Controls;
using System.Data;
using System.Linq;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.WinForm.DataAdapter;

namespace TaldaNia.LeasedLine.WinForm.BasicInfo
{
    public partial class FrmConsignorInfo : FormBase
    {
        /// <summary>
        /// Area tables for levels 1, 2 and 3, filled once in the constructor and only read
        /// afterwards by wD_drvShipper_CellFormatting.
        /// </summary>
        private DataTable dt1 { get; set; }
        private DataTable dt2 { get; set; }
        private DataTable dt3 { get; set; }
        GetAreas areaServer = new GetAreas();

        public FrmConsignorInfo()
        {
            InitializeComponent();
            SetDataGridViewStyle.SetDataGridViewProperty(wD_drvShipper);

            // The lookups run synchronously during construction with an empty code, so the tables
            // already exist before the first grid row is formatted.
            dt1 = areaServer.GetAreasByCode("", 1);
            dt2 = areaServer.GetAreasByCode("", 2);
            dt3 = areaServer.GetAreasByCode("", 3);
        }

        /// <summary>
        /// 托运方信息绑定时，与后台交互搜索的参数结构
        /// </summary>
        public struct ServerSearchArgs
        {
            /// <summary>
            /// 运营商编号
            /// </summary>
            public Guid corporationID;
        }

        /// <summary>
        /// btnLinkMan is disabled when its menu permission is missing. The four action buttons are
        /// then passed to ValidatePermission with this form's Name before the first load starts.
        /// </summary>
        private void FrmConsignorInfo_Load(object sender, EventArgs e)
        {
            ICheckPermissions checkBll = new CheckPermissions();
            bool Permission = checkBll.ValidatePermissionMenun(PermissionType.FrmReceivingInfobtnLinkMan);
            if (Permission == false)
            {
                btnLinkMan.Enabled = false;
            }
            List<Button> listButton = new List<Button>();

            listButton.Add(btnAdd);
            listButton.Add(btnEdit);
            listButton.Add(btnDelete);
            listButton.Add(btnLinkMan);
            ICheckPermissions checkBll1 = new CheckPermissions();
            checkBll1.ValidatePermission(listButton, this.Name, null);
            bind();
        }


        /// <summary>
        /// 绑定托运方信息
        /// </summary>
        public void bind()
        {
            // Only one load can run at a time. A call made while the worker is busy shows a busy
            // message and is dropped, not queued. The corporation ID is read on the UI thread and
            // handed over as the worker argument.
            if (!wdBackgroundWorker1.IsBusy)
            {
                ServerSearchArgs args = new ServerSearchArgs();
                args.corporationID = AppContext.User.CorporationID;
                wdBackgroundWorker1.RunWorkerAsync(args);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmConsignorEdit fc = new FrmConsignorEdit();
            if (fc.ShowDialog() == DialogResult.OK)
            {
                bind();
            }
        }

        /// <summary>
        /// Needs one selected row, whose ID cell is parsed as a Guid for the editor. The list
        /// reloads only if the editor returns OK.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            int cnt = wD_drvShipper.SelectedRows.Count;
            if (cnt <= 0)
            {
                MessageLanguage.ShowError("Consignor_FrmConsignorInfo_NoRowsToEdit");
                return;
            }
            FrmConsignorEdit fce = new FrmConsignorEdit(Guid.Parse(wD_drvShipper.SelectedRows[0].Cells["ID"].Value.ToString()));
            if (fce.ShowDialog() == DialogResult.OK)
            {
                bind();
            }
        }

        /// <summary>
        /// The permission is checked again at click time. With permission, a selected row is still
        /// required before the link-man window opens for that row's ID.
        /// </summary>
        private void btnLinkMan_Click(object sender, EventArgs e)
        {
            ICheckPermissions checkBll = new CheckPermissions();
            bool Permission = checkBll.ValidatePermissionMenun(PermissionType.FrmConsignorInfobtnLinkMan);
            if (Permission == true)
            {
                if (wD_drvShipper.RowCount > 0 && wD_drvShipper.SelectedRows.Count > 0)
                {
                    FrmCGLinkManInfo frmLinkMan = new FrmCGLinkManInfo(Guid.Parse(wD_drvShipper.SelectedRows[0].Cells["ID"].Value.ToString()));
                    frmLinkMan.ShowDialog();
                }
                else
                {
                    MessageLanguage.ShowError("Consignor_FrmConsignorInfo_ToChooseOne");
                }
            }
            else
            {
                MessageBox.Show("您没有查看权限！");
            }
        }

        /// <summary>
        /// Opens the advanced query window typed to ClientInfo and passes it this grid.
        /// </summary>
        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            FrmAdvancedQuery<ClientInfo> frm = new FrmAdvancedQuery<Ent.ClientInfo>(wD_drvShipper);
            frm.ShowDialog();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Without a selected row an error is shown and nothing is sent to the service.
            int cnt = wD_drvShipper.SelectedRows.Count;
            if (cnt <= 0)
            {
                MessageLanguage.ShowError("Consignor_FrmConsignorInfo_NoRowsToDel");
                return;
            }
            if (MessageLanguage.ShowDeleteConfirm() == System.Windows.Forms.DialogResult.Yes)
            {
                // Result codes: 1 shows success and reloads. -2 reports the record as missing and
                // also reloads, so the stale row disappears. -1 reports a failed delete without
                // reloading. Any other value shows the exception message.
                var result = WCFServiceProxies.Build<IClientInfoBll>().SetClientInfoDelFlagByID(Guid.Parse(wD_drvShipper.SelectedRows[0].Cells["ID"].Value.ToString()));
                if (result == 1)
                {
                    MessageLanguage.ShowSuccess("Consignor_FrmConsignorEdit_DelSucess");
                    bind();
                }
                else if (result == -2)
                {
                    MessageLanguage.ShowError("Consignor_FrmConsignorEdit_NotExistSuchConsignor");
                    bind();
                }
                else if (result == -1) MessageLanguage.ShowError("Consignor_FrmConsignorEdit_DelFailed");
                else MessageLanguage.ShowError("Consignor_FrmConsignorEdit_DelException");
            }
        }

        private void btnRenovate_Click(object sender, EventArgs e)
        {
            bind();
        }

        /// <summary>
        /// 多线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //托运方信息绑定异步
        private void wdBackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a worker thread. On any exception the grid is cleared through Invoke because
            // the grid belongs to the UI thread. e.Result then stays null, so the completed
            // handler binds an empty list.
            try
            {
                ServerSearchArgs args = (ServerSearchArgs)e.Argument;
                e.Result = WCFServiceProxies.Build<IClientInfoBll>().GetClientInfosByCorporationIDAndType(ClientTypes.Shipper, args.corporationID);
            }
            catch (Exception)
            {
                wD_drvShipper.Invoke((MethodInvoker)(() => wD_drvShipper.DataSource = null));
                MessageLanguage.ShowNetworkError();
            }
        }
        //托运方信息绑定异步完成
        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A non-null result is cast to IList<ClientInfo> and wrapped by ToSortableBindingList.
            // A null result binds an empty List<ClientInfo>, so the grid still gets a typed data
            // source.
            if (e.Result != null)
            {
                wD_drvShipper.DataSource = (e.Result as IList<ClientInfo>).ToSortableBindingList();
            }
            else
            {
                wD_drvShipper.DataSource = new List<ClientInfo>();
            }
            #region 设置列样式
            // Styles are set again after every bind. They map property names to headings, order,
            // width and alignment, and AddTime is shown as yyyy-MM-dd.
            var List = new List<GridColumnsStyleModel>
            {
                new GridColumnsStyleModel() {OldName = "Name", NewName = "托运方", Order = 1,CellTextAlignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft },
                new GridColumnsStyleModel() { OldName = "LinkMan", NewName = "联系人", Order = 2 },
                new GridColumnsStyleModel() { OldName = "Tel", NewName = "电话号码", Order = 3 },
                new GridColumnsStyleModel() { OldName = "Mobile", NewName = "手机号码", Order = 4 },
                new GridColumnsStyleModel() { OldName = "Fax", NewName = "传真", Order = 5 },
                new GridColumnsStyleModel() { OldName = "PostCode", NewName = "邮政编码", Order = 6 },
                new GridColumnsStyleModel() { OldName = "Address", NewName = "联系地址", Order = 7 ,Width=250,CellTextAlignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft},
                new GridColumnsStyleModel() { OldName = "RealName", NewName = "登记人", Order = 8 ,CellTextAlignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft},
                new GridColumnsStyleModel() { OldName = "AddTime", NewName = "登记日期", Order = 9,FormatString="{0:yyyy-MM-dd}",SortMode = true,CellTextAlignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft}
            };
            wD_drvShipper.u_GridColumnsStyleList = List;
            #endregion
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The file name is the fixed prefix plus today's date as yyyyMMdd, so exports made on
            // different days get different names.
            ExcelHelper.ExportExcel("托运方信息" + DateTime.Now.ToString("yyyyMMdd"), wD_drvShipper);
        }

        private void btnLookUp_Click(object sender, EventArgs e)
        {
            // The text is trimmed so stray spaces do not stop a match against the Name column.
            wD_drvShipper.SetSelectedHight("Name", txtConsignorName.Text.Trim());
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Warns and returns when the grid has no rows. The button itself starts hidden and
            // disabled in the designer.
            int cnt = wD_drvShipper.Rows.Count;
            if (cnt <= 0)
            {
                MessageBox.Show("没有要打印的数据！");
                return;
            }

        }

        /// <summary>
        /// Only the Address column is changed, and only when the row's Areacode is set. The code
        /// must have at least four characters for the Substring calls.
        /// </summary>
        private void wD_drvShipper_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var item = wD_drvShipper.Rows[e.RowIndex].DataBoundItem as ClientInfo;
            if (wD_drvShipper.Columns[e.ColumnIndex].Name.Equals("Address") && e.Value != null && !string.IsNullOrEmpty(item.Areacode))
            {
                // The code is cut into three prefixes padded with zeros. For example, "123456"
                // gives "120000", "123400" and "123456". Each prefix is looked up in the table of
                // the matching level.
                string code1 = item.Areacode.Substring(0, 2) + "0000";
                string code2 = item.Areacode.Substring(0, 4) + "00";
                string code3 = item.Areacode;
                // The filter compares the code without quotes. FirstOrDefault returns null when no
                // row matches, and that level then adds an empty name.
                var row1 = dt1.Select("a_AreaCode=" + code1).FirstOrDefault();
                var row2 = dt2.Select("a_AreaCode=" + code2).FirstOrDefault();
                var row3 = dt3.Select("a_AreaCode=" + code3).FirstOrDefault();
                string str1 = row1 != null ? (row1["a_AreaName"].ToString()) : "";
                string str2 = row2 != null ? (row2["a_AreaName"].ToString()) : "";
                string str3 = row3 != null ? (row3["a_AreaName"].ToString()) : "";
                // AreaNameDistinct chains the three names before the street address is added.
                // Because e.Value is replaced, the grid displays the combined text, not the stored
                // address.
                string str = str1.AreaNameDistinct(str2).AreaNameDistinct(str3);
                e.Value = str + e.Value.ToString();
            }
        }

        private void wD_drvShipper_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Negative row indexes are skipped before the row's IsBack cell is read and converted
            // to an integer.
            if (e.RowIndex >= 0)
            {
                int isback = Convert.ToInt32(wD_drvShipper.Rows[e.RowIndex].Cells["IsBack"].Value.ToString());
            }
        }
    }
}
