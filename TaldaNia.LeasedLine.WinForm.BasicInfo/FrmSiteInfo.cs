/*
 * Shows the sites of the current user's corporation in a read-only grid, loaded through a
 * background worker that calls the branch-info service. Load enables the add and edit buttons by
 * permission, then calls bind, which starts the worker. DoWork fetches the list off the UI thread,
 * and RunWorkerCompleted binds it and sets column headers and order. The add and edit dialogs call
 * bind again when they return OK; find, export and close act only on the grid that is already
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.WinForm.BasicInfo
{
    public partial class FrmSiteInfo : FormBase
    {
        public FrmSiteInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Carries the corporation ID into the worker as its single argument; DoWork unboxes it
        /// from e.Argument.
        /// </summary>
        struct ServerSearchArgs
        {
            public Guid corporationID;
        }

        /// <summary>
        /// Runs on the worker thread, so it must not touch controls directly.
        /// </summary>
        private void wdBackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ServerSearchArgs esArgs = (ServerSearchArgs)e.Argument;
                e.Result = WCFServiceProxies.Build<IBranchInfoBll>().GetBranchInfosByCorporationIDAndScopeType(esArgs.corporationID,ScopeTypes.WODE);
            }
            catch (Exception)
            {
                // On any failure e.Result stays null, so the completed handler skips binding; grid
                // clearing and the error message are marshalled to the UI thread with Invoke.
                this.Invoke((MethodInvoker)delegate
                {
                    wD_SiteInfo.DataSource = null;
                    MessageLanguage.ShowNetworkError();
                });
            }
        }

        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result, after a caught failure or a null service reply, leaves the grid as it
            // was; the DoWork catch has already cleared it in the failure case.
            if (e.Result != null)
            {
                // Wraps the list in a sortable binding list so column headers can sort; the result
                // must be an IList of BranchInfo for the cast to work.
                wD_SiteInfo.DataSource = (e.Result as IList<BranchInfo>).ToSortableBindingList();

                // Maps property names to Chinese headers and display order 3 to 13; only the
                // properties listed here are styled.
                List<GridColumnsStyleModel> p = new List<GridColumnsStyleModel>();
                p.Add(new GridColumnsStyleModel { OldName = "Name", NewName = "站点名称", Order = 3, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
                p.Add(new GridColumnsStyleModel { OldName = "ParentName", NewName = "所属网点", Order = 4 });
                p.Add(new GridColumnsStyleModel { OldName = "Tel", NewName = "电话号码", Order = 5 });
                p.Add(new GridColumnsStyleModel { OldName = "Contact", NewName = "联系人", Order = 6, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });
                p.Add(new GridColumnsStyleModel { OldName = "Mobile", NewName = "手机号码", Order = 7 });
                p.Add(new GridColumnsStyleModel { OldName = "Fax", NewName = "传真", Order =8 });
                p.Add(new GridColumnsStyleModel { OldName = "Postcode", NewName = "邮政编码", Order = 9 });
                p.Add(new GridColumnsStyleModel { OldName = "Address", NewName = "联系地址", Order = 10, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft});
                p.Add(new GridColumnsStyleModel { OldName = "RealName", NewName = "登记人", Order = 11 ,CellTextAlignment =DataGridViewContentAlignment.MiddleLeft});
                // The registration date is shown as year-month-day and is the only column here
                // marked sortable.
                p.Add(new GridColumnsStyleModel { OldName = "AddTime", NewName = "登记日期", Order = 12, SortMode = true, CellTextAlignment = DataGridViewContentAlignment.MiddleCenter, FormatString = "{0:yyyy-MM-dd}" });
                p.Add(new GridColumnsStyleModel { OldName = "Remark", NewName = "备注", Order = 13, CellTextAlignment = DataGridViewContentAlignment.MiddleLeft });

                this.wD_SiteInfo.u_GridColumnsStyleList = p;
            }
        }

        private void FrmSiteInfo_Load(object sender, EventArgs e)
        {
            // Each button is enabled only when its permission check passes, so an edit without the
            // permission cannot start.
            ICheckPermissions checkPermissions = new CheckPermissions();
            bool addPer = checkPermissions.ValidatePermissionMenun(PermissionType.SiteInformationAdd);
            bool editPer = checkPermissions.ValidatePermissionMenun(PermissionType.SiteInformationEdit);

            if (addPer)
            {
                btnAdd.Enabled = true;
            }
            else
            {
                btnAdd.Enabled = false;
            }
            if (editPer)
            {
                btnEdit.Enabled = true;
            }
            else
            {
                btnEdit.Enabled = false;
            }
            bind();
        }

        public void bind()
        {
            // Only one load runs at a time; a refresh requested while loading is dropped with a
            // busy message, not queued.
            if (!wdBackgroundWorker1.IsBusy)
            {
                ServerSearchArgs esArgs = new ServerSearchArgs();
                // The corporation comes from the signed-in user, so the list is scoped to that
                // user's corporation.
                esArgs.corporationID = AppContext.User.CorporationID;
                wdBackgroundWorker1.RunWorkerAsync(esArgs);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        private void btnLookUp_Click(object sender, EventArgs e)
        {
            // Searches the Name column for the trimmed text typed in the box.
            wD_SiteInfo.SetSelectedHight("Name", txtSiteleName.Text.Trim());//查找
        }
        //高级查找
        private void btnHigh_Click(object sender, EventArgs e)
        {
            FrmAdvancedQuery<BranchInfo> frm = new FrmAdvancedQuery<BranchInfo>(wD_SiteInfo);
            frm.ShowDialog();
        }
        //刷新
        private void btnRenovate_Click(object sender, EventArgs e)
        {
            bind();
        }
        //新增按钮
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmSiteEdit frmSiteEdit = new FrmSiteEdit();
            if (frmSiteEdit.ShowDialog() == DialogResult.OK)
            {
                bind();
            }
        }

        //修改按钮
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // MultiSelect is off with full-row selection, so at most one row is selected and index
            // is 0 or 1.
            int index = wD_SiteInfo.SelectedRows.Count;
            if (index <= 0)
            {
                MessageBox.Show("没有要修改的站点！");
                return;
            }
            // Reads the row's ID cell, so the bound data must have an ID column; Guid.Parse throws
            // if the value is not a Guid.
            FrmSiteEdit frmSiteEdit = new FrmSiteEdit(Guid.Parse(wD_SiteInfo.SelectedRows[0].Cells["ID"].Value.ToString()));//将站点付给输入者
            if (frmSiteEdit.ShowDialog() == DialogResult.OK)
            {
                bind();
            }
        }

        //导出
        private void btnExport_Click(object sender, EventArgs e)//导出按钮
        {
            // The file name is the title followed by today's date as eight digits in yyyyMMdd
            // form.
            ExcelHelper.ExportExcel("站点信息" + DateTime.Now.ToString("yyyyMMdd"), this.wD_SiteInfo);
        }

        //打印按钮
        private void btnPrint_Click(object sender, EventArgs e)
        {
            int index = wD_SiteInfo.Rows.Count;
            if (index <= 0)
            {
                MessageBox.Show("没有要打印的数据！");
                return;
            }
        }

        //关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void wD_SiteInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }
    }
}
