/*
 * Lists the transport-type clients of the logged-in user's corporation in a read-only grid and
 * lets the user add, edit, delete, find, export and open contact persons for them. Loading and
 * deleting run on two background workers: worker 1 fetches the list into the shared client field
 * and its completion handler binds that field to the grid, while worker 2 deletes one record by ID
 * and its completion handler reports the outcome and usually reloads. Add and edit open a modal
 * dialog and reload only when it returns OK. Each worker start is skipped while that worker is
 * busy, so a request made during a running job is dropped rather than queued.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.Common;

namespace TaldaNia.LeasedLine.WinForm.TrafficCapacity
{
    public partial class FrmTransportList : FormBase
    {
        /// <summary>
        /// Latest list fetched by worker 1; it is written on the worker thread and read by bind in
        /// the completion handler, and keeps its old value if a fetch throws.
        /// </summary>
        public IList<ClientInfo> client;
        public FrmTransportList()
        {
            InitializeComponent();
        }
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            FrmTransportOperas frmTransportOperas = new FrmTransportOperas();
            if (frmTransportOperas.ShowDialog() == DialogResult.OK)
            {
                Refurbish();
            }

        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            // Both checks are needed: RowCount guards an empty grid and SelectedRows guards no
            // selection; with MultiSelect off, SelectedRows[0] is the only selected row.
            if (dgvList.RowCount > 0 && dgvList.SelectedRows.Count > 0)
            {
                // The hidden ID cell must hold a Guid string; Guid.Parse throws on anything else
                // and a null cell value throws on ToString.
                FrmTransportOperas frmTransportOperas = new FrmTransportOperas(Guid.Parse(dgvList.SelectedRows[0].Cells["ID"].Value.ToString()));
                if (frmTransportOperas.ShowDialog() == DialogResult.OK)
                {
                    Refurbish();
                }
            }
            else
            {
                MessageLanguage.ShowError("Consignor_FrmConsignorInfo_NoRowsToEdit");
            }
        }

        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            FrmAdvancedQuery<ClientInfo> f = new FrmAdvancedQuery<ClientInfo>(dgvList);
            f.ShowDialog();
        }

        private void btnTransportLinkMan_Click(object sender, EventArgs e)
        {
            if (dgvList.RowCount > 0 && dgvList.SelectedRows.Count > 0)
            {
                TransLinkManList transLinkManList = new TransLinkManList(Guid.Parse(dgvList.SelectedRows[0].Cells["ID"].Value.ToString()));
                transLinkManList.ShowDialog();
            }
            else
            {
                MessageLanguage.ShowError("Consignor_FrmConsignorInfo_ToChooseTwo");
            }
        }

        private void FrmTransportList_Load(object sender, EventArgs e)
        {
            // The load is only started here, so the permission check below runs before the grid
            // has data.
            Refurbish();
            List<Button> buttonList = new List<Button>();
            buttonList.Add(this.btnEdit);
            buttonList.Add(this.btnAdd);
            buttonList.Add(this.btnDetele);
            buttonList.Add(this.btnTransportLinkMan);

            // Only these four buttons go through the permission check; refresh, find, export and
            // close keep their designer settings.
            ICheckPermissions checkPermissions = new CheckPermissions();
            checkPermissions.ValidatePermission(buttonList, this.Name);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            dgvList.SetSelectedHight("Name", txtTransportName.Text);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Refurbish();
        }

        private void btnDetele_Click(object sender, EventArgs e)
        {
            if (dgvList.RowCount > 0 && dgvList.SelectedRows.Count > 0)
            {
                DialogResult dr = MessageLanguage.ShowConfirm("TrafficCapacity_VehicleOperas_TISHI");
                if (dr == DialogResult.Yes)
                {
                    // The check comes after the confirmation, so a user can confirm and then see
                    // nothing happen while an earlier delete is still running.
                    if (this.wdBackgroundWorker2.IsBusy)
                    {
                        return;
                    }
                    // The raw cell value is passed as the worker argument and parsed in
                    // wdBackgroundWorker2_DoWork via ToString.
                    this.wdBackgroundWorker2.RunWorkerAsync(dgvList.SelectedRows[0].Cells["ID"].Value);
                }
            }
            else
            {
                MessageLanguage.ShowError("Consignor_FrmConsignorInfo_NoRowsToDel");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bind()
        {
            // A new bindable wrapper over the client field is built on every bind, so the grid
            // always reflects the most recent successful fetch.
            SortableBindingList<ClientInfo> showtList = new SortableBindingList<ClientInfo>(this.client);
            List<GridColumnsStyleModel> grids = new List<GridColumnsStyleModel>
                {
                     new GridColumnsStyleModel{ OldName="Name",NewName="运输方",Order=2,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
                     new GridColumnsStyleModel{ OldName="LinkMan",NewName="联系人",Order=3},
                     new GridColumnsStyleModel{OldName="Tel",NewName="电话号码",Order=4},
                     new GridColumnsStyleModel{OldName="Fax",NewName="传真",Order=5},
                     new GridColumnsStyleModel{OldName="PostCode",NewName="邮政编码",Order=6},
                     new GridColumnsStyleModel{OldName="Address",NewName="联系地址",Order=7,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
                     new GridColumnsStyleModel{OldName="RealName",NewName="登记人",Order=8,CellTextAlignment=DataGridViewContentAlignment.MiddleLeft},
                     new GridColumnsStyleModel{OldName="AddTime",NewName="登记日期",Order=9,FormatString="{0:yyyy-MM-dd}",SortMode=true},
                };
            // The grid is cleared and its DataSource set to null before the new list is assigned,
            // and the column style list is applied after binding.
            dgvList.ClearAll();
            if (dgvList.DataSource != null)
            {
                dgvList.DataSource = null;
            }
            dgvList.DataSource = showtList;
            dgvList.u_GridColumnsStyleList = grids;
        }

        private void txtTransportName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the name box searches the same way as the Find button.
            if (e.KeyChar == (char)Keys.Enter)
            {
                dgvList.SetSelectedHight("Name", txtTransportName.Text);
            }
        }

        /// <summary>
        /// 线程计算类
        /// </summary>
        private void wdBackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Fetches clients of type Transport for the current user's corporation; the list
                // goes both into the field and into e.Result so completion can tell success from
                // failure.
                client = WCFServiceProxies.Build<IClientInfoBll>().GetClientInfosByCorporationIDAndType(ClientTypes.Transport, AppContext.User.CorporationID);
                e.Result = client;
            }
            catch (Exception)
            {
                // Any exception yields a null result with no message, and the client field keeps
                // its previous list.
                e.Result = null;
            }
        }

        /// <summary>
        /// 线程计算完毕处理类
        /// </summary>
        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // On a failed fetch bind is skipped, so the grid keeps showing whatever it showed
            // before.
            if (e.Result != null)
            {
                bind();
            }
        }
        /// <summary>
        /// 刷新列表
        /// </summary>
        private void Refurbish()
        {
            // A refresh requested while a load is running, such as the reload after a delete, is
            // ignored rather than repeated afterwards.
            if (this.wdBackgroundWorker1.IsBusy)
            {
                return;
            }
            this.wdBackgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// 删除运输方业务委托方法
        /// </summary>
        private void wdBackgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The ID is taken from the selected row when the user confirmed and passed in as
                // the worker's argument, so later selection changes do not affect it.
                e.Result = WCFServiceProxies.Build<IClientInfoBll>().SetClientInfoDelFlagByID(Guid.Parse(e.Argument.ToString()));
            }
            catch (Exception)
            {
                // An exception maps to 0, which falls into the final else branch below: a generic
                // error message and no reload.
                e.Result = 0;
            }
        }
        /// <summary>
        /// 删除完成后给予反馈
        /// </summary>
        private void wdBackgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                // DoWork always stores an int here, either the service's status code or 0.
                int response = (int)e.Result;
                // Codes 1, -1 and -2 show a message and reload; -3 shows a message and keeps the
                // current list; every other code, including 0, shows the generic error without
                // reloading.
                if (response == 1)//成功
                {
                    MessageLanguage.ShowSuccess("TrafficCapacity_VehicleOperas_DelSucess");
                    Refurbish();
                }
                else if (response == -1)//失败
                {
                    MessageLanguage.ShowError("TrafficCapacity_VehicleOperas_Del");
                    Refurbish();
                }
                else if (response == -2)//不存在
                {
                    MessageLanguage.ShowError("TrafficCapacity_VehicleOperas_NotExistSuchOne");
                    Refurbish();
                }
                else if (response == -3)//不能删除
                {
                    MessageLanguage.ShowError("TrafficCapacity_VehicleOperas_NotDel");
                    return;
                }
                else//失败
                {
                    MessageLanguage.ShowError("TrafficCapacity_VehicleOperas_EditException");
                }
            }

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The file name is the fixed title followed by today's date as eight digits in
            // yyyyMMdd form, and the grid's current rows are what get exported.
            ExcelHelper.ExportExcel(string.Format("运输方管理{0}", DateTime.Now.ToString("yyyyMMdd")), this.dgvList);
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

    }
}
