/*
 * Lists the stowage bills that can be shipped out, lets the user check some of them and ship them
 * out, and shows the outcome for each bill. Refurbish starts a background load, and its completion
 * handler fills the grid and keeps the loaded bills in listStowageBill. Outbound and the
 * goods-list button both read the checked rows through CheckedIDs. The outbound click hands its
 * IDs to a second worker through the shared guidList field. When that worker finishes, it reports
 * how many bills failed and calls Refurbish again so the grid shows the new state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.DataAdapter;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    /// <summary>
    /// 配载出库
    /// </summary>
    public partial class FrmStowageOutBound : FormBase
    {
        /// <summary>
        /// Service proxy shared by both background workers; its calls run on worker threads, never
        /// on the UI thread.
        /// </summary>
        IStowageBll stowageBllManage = WCFServiceProxies.Build<IStowageBll>();

        /// <summary>
        /// 可出库的配载单
        /// </summary>
        IList<StowageBill> listStowageBill = new List<StowageBill>();

        /// <summary>
        /// 勾选出库的配载单ID
        /// </summary>
        IList<Guid> guidList = new List<Guid>();

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmStowageOutBound()
        {
            InitializeComponent();
            SetDataGridViewStyle.SetDataGridViewProperty(wDdgvStowageListOutBound);
        }

        private void FrmStowageOutBound_Load(object sender, EventArgs e)
        {
            ICheckPermissions check = new CheckPermissions();
            // Each button is enabled only if the user holds the matching permission.
            btnOutBound.Enabled = check.ValidatePermissionMenun(PermissionType.FrmStowageOutBoundbtnOutBound);
            btnOutBoundGoodsList.Enabled = check.ValidatePermissionMenun(PermissionType.FrmStowageOutBoundbtnOutBoundGoodsList);
            Refurbish();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public void Refurbish()
        {
            // A second load is refused while one is running, and the user sees a busy message
            // instead.
            if (!this.wdBackgroundStowageOutBound.IsBusy)
            {
                this.wdBackgroundStowageOutBound.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// 本网点（用户无所属网点时为全公司）可出库的配载单
        /// </summary>
        private void wdBackgroundStowageOutBound_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Fetches every shippable bill for the user's corporation; narrowing to the branch
                // happens afterwards on the client.
                IList<StowageBill> list = this.stowageBllManage.GetOutBoundAbleStowageBills(AppContext.User.CorporationID);
                // A null or empty ParentBranchID skips the filter, so the user sees the whole
                // corporation's list.
                if (list != null && AppContext.User.ParentBranchID != null && AppContext.User.ParentBranchID != Guid.Empty)
                {
                    list = list.Where(x => x.StartBranchID == AppContext.User.ParentBranchID.Value).ToList();
                }
                e.Result = list;
            }
            catch (Exception)
            {
                // A service failure is turned into a null result, and the completion handler
                // reports that as a network error.
                e.Result = null;
            }
        }

        private void wdBackgroundStowageOutBound_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                wDdgvStowageListOutBound.DataSource = null;
                MessageLanguage.ShowNetworkError();
                return;
            }
            listStowageBill = (IList<StowageBill>)e.Result;
            // The check-box column must be declared before binding so that CheckedIDs can find the
            // cells named "Check".
            wDdgvStowageListOutBound.ClearAll();
            wDdgvStowageListOutBound.u_CheckboxHeadNames = new List<string> { "Check" };
            wDdgvStowageListOutBound.u_SerialVisual = false;
            wDdgvStowageListOutBound.DataSource = listStowageBill.ToSortableBindingList();
            wDdgvStowageListOutBound.u_GridColumnsStyleList = SetDataGridViewColumn.SetStowageBillListColumnsCheck();
        }

        /// <summary>
        /// 勾选的配载单ID
        /// </summary>
        private List<Guid> CheckedIDs()
        {
            List<Guid> ids = new List<Guid>();
            for (int i = 0; i < wDdgvStowageListOutBound.RowCount; i++)
            {
                DataGridViewCheckBoxCell ckb = wDdgvStowageListOutBound.Rows[i].Cells["Check"] as DataGridViewCheckBoxCell;
                // Convert.ToInt16 maps a checked true to 1, and an unset null or false to 0, so
                // only ticked rows are taken.
                if (ckb != null && Convert.ToInt16(ckb.Value) == 1)
                {
                    // The bound "ID" column is parsed back into a Guid; the loop visits rows in
                    // grid order.
                    ids.Add(Guid.Parse(wDdgvStowageListOutBound.Rows[i].Cells["ID"].Value.ToString()));
                }
            }
            return ids;
        }

        private void btnOutBoundR_Click(object sender, EventArgs e)
        {
            Refurbish();
        }

        private void btnOutBoundLookup_Click(object sender, EventArgs e)
        {
            string number = tbStowageOutBoundNumber.Text.Trim();
            if (string.IsNullOrEmpty(number))
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageManage_StowageNumber");
                return;
            }
            // Looks up the typed number in the "No" column; an empty box is rejected first.
            this.wDdgvStowageListOutBound.SetSelectedHight("No", number);
        }

        /// <summary>
        /// 配载出库查看货物清单
        /// </summary>
        private void btnOutBoundGoodsList_Click(object sender, EventArgs e)
        {
            List<Guid> ids = CheckedIDs();
            if (ids.Count == 0)
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageManage_ChooseStowage");
                return;
            }
            // The goods list opens for exactly one bill, so picking several is refused rather than
            // showing only the first.
            if (ids.Count > 1)
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageGoods_OnlyOneGoodsList");
                return;
            }
            using (FrmStowageGoodsList frm = new FrmStowageGoodsList(ids[0]))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 出库
        /// </summary>
        private void btnOutBound_Click(object sender, EventArgs e)
        {
            List<Guid> ids = CheckedIDs();
            if (ids.Count == 0)
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageManage_ChooseStowage");
                return;
            }
            // The busy check comes before the assignment to guidList so that a running save never
            // sees its ID list swapped underneath it.
            if (this.wdBackgroundStowageOutBoundSave.IsBusy)
            {
                MessageLanguage.ShowWorkerIsBusy();
                return;
            }
            guidList = ids;
            this.wdBackgroundStowageOutBoundSave.RunWorkerAsync();
        }

        private void wdBackgroundStowageOutBoundSave_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Sends all checked IDs in one call; the result is expected to be an int array
                // with one code per bill.
                e.Result = this.stowageBllManage.OutBoundStowageBills(guidList.ToArray());
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }

        private void wdBackgroundStowageOutBoundSave_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A null cast covers both a caught exception and any result that is not an int array.
            int[] results = e.Result as int[];
            if (results == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // 每张配载单一个结果码，1 为成功
            int failed = results.Count(x => x != 1);
            // For example, the codes {1, 0, 1} give failed = 1, so the partial-failure message
            // reports one bill.
            if (failed == 0)
            {
                MessageBox.Show("出库成功！", "提示");
            }
            else
            {
                MessageBox.Show(string.Format("{0}张配载单出库失败，其状态不能出库！", failed), "提示");
            }
            // Reloads the list whether or not any bill failed, so shipped bills drop out of the
            // grid.
            Refurbish();
        }

        private void btnOutBoundExport_Click(object sender, EventArgs e)
        {
            ExcelHelper.ExportExcel("配载出库单" + DateTime.Now.ToString("yyyyMMdd"), wDdgvStowageListOutBound);
        }
    }
}
