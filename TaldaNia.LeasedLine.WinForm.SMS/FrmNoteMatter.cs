/*
 * Manages SMS templates in two levels: type entries saved with CascadeID 0 fill smsTemplateList,
 * and the grid shows the entries whose CascadeID is a type's ID. Loading, searching and template
 * deletion run in background workers. Each worker's completion handler binds the result to a
 * control, or shows a network error when DoWork stored null after an exception. Type add, rename
 * and delete call the service synchronously from smsTemplateList callbacks, while templates are
 * added and edited in FrmNoteMatterEdit dialogs. Shared fields carry state between handlers: KeyId
 * records what the grid shows (0 when no type or search is active, -2 for a search, otherwise a
 * type ID), id holds the template to delete, and cascadeid tells the load worker what to fetch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;


namespace TaldaNia.LeasedLine.WinForm.SMS
{
    /// <summary>
    /// 短信的模板设置
    /// </summary>
    public partial class FrmNoteMatter : FormBase
    {
        #region 服务代理声明
        /// <summary>
        /// Service proxy shared by every handler, used both inside the worker DoWork methods and
        /// synchronously in the smsTemplateList callbacks.
        /// </summary>
        ISendSMSBll SMSset = WCFServiceProxies.Build<ISendSMSBll>();
        #endregion

        #region 字段
        /// <summary>
        /// Holds the last search result bound to the grid; it is created once, then cleared and
        /// refilled on each search.
        /// </summary>
        private List<SMStemplates> ModList;
        private bool TrueOrFalse;
        private int KeyId;
        /// <summary>
        /// Set after a type is deleted so the next type click loads all templates instead of the
        /// clicked type; OnItemClick and OnRename reset it to false.
        /// </summary>
        private bool ItemClick;
        /// <summary>
        /// Row and column of the last data cell clicked, written by wD_dgvMatter_CellClick.
        /// </summary>
        private int rowindexs;
        private int columnindexs;
        #endregion

        #region 属性
        /// <summary>
        /// id
        /// </summary>
        private int id { get; set; }

        private byte status { get; set; }

        /// <summary>
        /// Read by wdBackgroundSel_DoWork: -1 loads the templates of every type, -2 yields an empty
        /// list, and any other value loads the entries whose CascadeID equals it.
        /// </summary>
        private int cascadeid { get; set; }

        /// <summary>
        /// 绑定数据视图
        /// </summary>
        public void DataViewBind(int tempId)
        {
            // cascadeid is stored before the busy check so DoWork picks it up; if the worker is
            // already running, no new load is started.
            cascadeid = tempId;
            if (!wdBackgroundSel.IsBusy)
            {
                wdBackgroundSel.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 设置表格显示
        /// </summary>
        /// <returns></returns>
        public static List<GridColumnsStyleModel> SetColumns()
        {
            // Describes only the Content column, shown read-only under the heading 模板内容; the
            // completion handlers apply it after setting DataSource.
            List<GridColumnsStyleModel> GridColumns = new List<GridColumnsStyleModel>
            { 
               new GridColumnsStyleModel { NewName = "模板内容", OldName = "Content", Width = 529, SortMode = false, ReadOnly = true }
            };
            return GridColumns;
        }
        /// <summary>
        /// 替换短信模板树形数
        /// </summary>
        public void TreeBind()
        {
            // Reloads the type list through wdBackgroundS; a call made while that worker is busy
            // is dropped.
            if (!wdBackgroundS.IsBusy)
            {
                wdBackgroundS.RunWorkerAsync();
            }
        }

        #endregion

        #region 窗体
        public FrmNoteMatter()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            // Adding a template needs at least one type; a single item with empty text also counts
            // as no type.
            if (smsTemplateList.Items.Count == 0 || (smsTemplateList.Items.Count == 1 && smsTemplateList.Items[0].Text.IsNullOrEmpty()))
            {
                MessageLanguage.ShowWarning("SMS_FrmNoteMatter_TypeNull");
                return;
            }
            // The parameterless dialog creates a new template; on OK the type list is reloaded,
            // and the grid is reloaded only when it shows all templates (KeyId 0).
            FrmNoteMatterEdit FrmNoteMatter = new FrmNoteMatterEdit();
                if (FrmNoteMatter.ShowDialog() == DialogResult.OK)
                {// ReSharper restore LocalizableElement
                    TreeBind();
                    if (KeyId == 0)
                    {
                        DataViewBind(-1);
                    }
                }
        }

        /// <summary>
        /// 清空编号
        /// </summary>
        public void ClearId()
        {// ReSharper disable once ConvertPropertyToExpressionBody
            id = 0;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            // Editing needs a selected row whose ID cell is not empty.
            if (wD_dgvMatter.SelectedRows.Count == 0)
            {
                return;
            }
            // ReSharper disable once PossibleNullReferenceException
            if (wD_dgvMatter.SelectedRows[0].Cells["ID"].Value.ToString() == string.Empty)
            {
                return;
            }
            id = Convert.ToInt32(wD_dgvMatter.SelectedRows[0].Cells["ID"].Value.ToString());
            // Only IDs above 1 open the editor; 1, 0 or negative IDs show a tip instead.
            if (id > 1)
            {
                FrmNoteMatterEdit FrmNoteMatter = new FrmNoteMatterEdit(id, null);
                if (FrmNoteMatter.ShowDialog() == DialogResult.OK)
                {// ReSharper restore LocalizableElement
                    TreeBind();
                    if (KeyId == 0)
                    {
                        DataViewBind(-1);
                    }
                }
            }
            else
            {
                MessageLanguage.ShowTips("SMS_FrmNoteMatter_Sele");
            }
        }

        /// <summary>
        ///关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 单机事件
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private bool smsTemplateList_OnItemClick(object key)//参数
        {// ReSharper disable LocalizableElement
            // A null key returns false without touching the grid.
            if (key != null)
            {
                KeyId = Convert.ToInt32(key.ToString());
                // After a type was deleted (ItemClick true) the click loads the templates of every
                // type; otherwise only the clicked type's, e.g. key 7 loads entries with CascadeID
                // 7.
                if (ItemClick == true)
                {
                    DataViewBind(-1);
                }
                else
                {
                    DataViewBind(KeyId);
                }
                ClearId();
                ItemClick = false;
                return true;
            }
            return false;

        }
        private void wdBackgroundSel_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            //获取类型数据
            try
            {
                // For -1 the types (CascadeID 0) are fetched first, then each type's templates,
                // appended in type order. For example, types 3 and 4 with two and one templates
                // give three rows. The worker makes one service call per type plus one, and null
                // or empty child lists are skipped.
                if (cascadeid == -1)
                {
                    IList<SMStemplates> retlist = new List<SMStemplates>();
                    IList<SMStemplates> list = SMSset.GetSMStemplatesListByCascadeID((byte)DelFlags.Normal, AppContext.User.CorporationID, 0);
                    //不加全部，主要为了查询
                    foreach (SMStemplates type in list)
                    {
                        var listType = SMSset.GetSMStemplatesListByCascadeID((byte)DelFlags.Normal, AppContext.User.CorporationID, type.ID);
                        if (listType != null && listType.Count > 0)
                        {
                            foreach (var rtype in listType)
                            {
                                retlist.Add(rtype);
                            }
                        }
                    }
                    e.Result = retlist;
                }
                else if (cascadeid == -2) //查询
                {
                    // -2 binds an empty grid, which happens when the form opens before any type or
                    // search is chosen.
                    e.Result = new List<SMStemplates>();
                }
                else
                {
                    e.Result = SMSset.GetSMStemplatesListByCascadeID((byte)DelFlags.Normal, AppContext.User.CorporationID, cascadeid);
                }
            }
            catch (Exception ex)
            {
                // A null result is the failure signal that the completion handler turns into a
                // network error message.
                LoggingService.Error("获取参数时发生异常，异常原因：" + ex.Message, ex);
                e.Result = null;
            }
        }

        private void wdBackgroundSel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // Rows are copied into a new List before binding, so the grid receives a
            // List<SMStemplates> whatever IList type the service returned.
            IList<SMStemplates> list = e.Result as IList<SMStemplates>;
            List<SMStemplates> listResult = new List<SMStemplates>();
            // ReSharper disable once PossibleNullReferenceException
            foreach (SMStemplates ModelType in list)
            {
                listResult.Add(ModelType);
            }
            wD_dgvMatter.DataSource = listResult;
            wD_dgvMatter.u_GridColumnsStyleList = SetColumns();
        }
       
        private void wD_dgvMatter_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) are ignored; a click on a data row records the cell position
            // and the row's template ID in id.
            if (e.RowIndex != -1)
            {
                rowindexs = e.RowIndex;
                columnindexs = e.ColumnIndex;
                id = Convert.ToInt32(wD_dgvMatter.Rows[e.RowIndex].Cells["ID"].Value.ToString());
            }
        }

        private void FrmNoteMatter_Load(object sender, EventArgs e)
        {
            // Opening the form loads only the type list; -2 keeps the grid empty until a type is
            // clicked or a search runs.
            TreeBind();
            DataViewBind(-2);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (wD_dgvMatter.SelectedRows.Count == 0)
            {
                return;
            }
            // The ID comes from the selected row, overwriting any id set by a cell click; 0 or
            // below shows an error and deletes nothing.
            id = Convert.ToInt32(wD_dgvMatter.SelectedRows[0].Cells["ID"].Value.ToString());
            if (id <= 0)
            {
                MessageLanguage.ShowError("SMS_FrmNoteMatter_Delete");
                return;
            }
            DialogResult set = MessageLanguage.ShowDeleteConfirm();
            if (set == DialogResult.Yes)
            {
                // If a delete is already running, the confirmed request is dropped without a
                // message.
                if (!wdBackgroundDel.IsBusy)
                {
                    wdBackgroundDel.RunWorkerAsync();
                }
            }
        }
        private void wdBackgroundDel_DoWork(object sender, DoWorkEventArgs e)
        {
            //删除
            try
            {
                // Passes DelFlags.Deleted for the template held in id; the returned count is
                // checked on completion.
                e.Result = SMSset.SetSMStemplatesDelFlagByID((byte)DelFlags.Deleted, id);
            }
            catch (Exception ex)
            {
                LoggingService.Error("删除时发生异常，异常原因：" + ex.Message, ex);
                e.Result = null;
            }
        }
        private void wdBackgroundDel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            //删除结果判断
            int info = Convert.ToInt32(e.Result);
            // A count of 0 or less means nothing was marked deleted, so the grid is left as is.
            if (info <= 0)
            {
                MessageLanguage.ShowError("SMS_FrmNoteMatter_DeleteFalse");
                return;
            }
            MessageLanguage.ShowSuccess("SMS_FrmNoteMatter_DeleteTrue");
            // The grid is re-queried the way it was filled: all templates for KeyId 0, the search
            // text again for -2, otherwise the current type.
            if (KeyId == 0)
            {
                DataViewBind(-1);
            }
            else if (KeyId == -2)
            {
                if (!wdBackgroundWorkerSearch.IsBusy)
                {
                    wdBackgroundWorkerSearch.RunWorkerAsync(PublicFunction.FilterKeyWord(txtMatter.Text.Trim()));
                }
            }
            else
            {
                DataViewBind(KeyId);
            }
        }

        private void wD_dgvMatter_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Unlike buttonX4, any ID above 0 opens the editor here.
            int tempId = Convert.ToInt32(wD_dgvMatter.Rows[e.RowIndex].Cells["ID"].Value.ToString());
            if (tempId > 0)
            {
                FrmNoteMatterEdit FrmNoteMatter = new FrmNoteMatterEdit(tempId, null);
                if (FrmNoteMatter.ShowDialog() == DialogResult.OK)
                {
                    TreeBind();
                    DataViewBind(KeyId);
                }
            }
            else
            {
                MessageLanguage.ShowTips("SMS_FrmNoteMatter_Sele");
            }
        }

        private void btnRenovate_Click(object sender, EventArgs e)
        {
            // With no types at all, the grid is reloaded for every type and the type list is not
            // refreshed.
            if (smsTemplateList.Items.Count < 1)
            {
                DataViewBind(-1);
                return;

            }
            TreeBind();
            if (KeyId == 0)
            {
                DataViewBind(-1);
                return;
            }
            if (KeyId == -2)
            {
                // A search already running makes this refresh show a busy message instead of
                // searching again.
                if (!wdBackgroundWorkerSearch.IsBusy)
                {
                    wdBackgroundWorkerSearch.RunWorkerAsync(PublicFunction.FilterKeyWord(txtMatter.Text.Trim()));
                }
                else
                {
                    MessageLanguage.ShowWorkerIsBusy();
                }
            }
            else
            {
                DataViewBind(KeyId);
            }
        }

        private void btnLookUp_Click(object sender, EventArgs e)
        {
            if (!wdBackgroundWorkerSearch.IsBusy)
            {
                // KeyId becomes -2 only when the search actually starts, so a busy worker leaves
                // the previous mode intact.
                KeyId = -2;
                // The trimmed box text is passed through PublicFunction.FilterKeyWord and reaches
                // DoWork as e.Argument.
                wdBackgroundWorkerSearch.RunWorkerAsync(PublicFunction.FilterKeyWord(txtMatter.Text.Trim()));
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool smsTemplateList_OnInsert(object data)
        {
            try
            {
                SMStemplates ModelType = new SMStemplates();
                // Line breaks are removed and the text trimmed before saving; CascadeID 0 makes
                // the new entry a type.
                ModelType.Content = data.ToString().Trim().Replace("\r\n", string.Empty);
                ModelType.CascadeID = 0;
                ModelType.EnterpriseID = AppContext.User.CorporationID;
                ModelType.Time = DateTime.Now;
                // DelFlags.Normal (5) is the status every query in this form filters on, so rows
                // saved with another status would not appear here.
                ModelType.Status = (byte)DelFlags.Normal;//类型为5
                //类型 
                int returnValue = SMSset.AddSMStemplates(ModelType);
                // A non-positive return value or any exception returns false to smsTemplateList;
                // only a successful save reloads the type list and grid.
                if (returnValue <= 0)
                {
                    return false;
                }
                TreeBind();


                if (KeyId == 0)
                {
                    DataViewBind(-1);
                }
                else
                {
                    DataViewBind(KeyId);
                }


                return true;
            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="key"></param>
        /// <param name="newdata"></param>
        /// <returns></returns>
        private bool smsTemplateList_OnRename(object key, object newdata)
        {
            try
            {
                // Null or blank text is rejected with a warning before any service call.
                if (newdata == null || newdata.ToString().Trim() == "")
                {
                    MessageLanguage.ShowWarning("SMS_FrmNoteMatter_UpdateNull");
                    return false;
                }
                SMStemplates Type = new SMStemplates();
                // Only Content, ID and CascadeID are set; unlike insert, the content is sent
                // without trimming.
                Type.Content = newdata.ToString();
                Type.ID = Convert.ToInt32(key.ToString());
                Type.CascadeID = 0;
                //修改的类型
                int returnValue = SMSset.SetSMStemplatesByID(Type);
                if (returnValue <= 0)
                {
                    return false;
                }

                TreeBind();


                if (KeyId == 0)
                {
                    DataViewBind(-1);
                }
                else
                {
                    DataViewBind(KeyId);
                }
                ItemClick = false;

                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="key"></param>
        /// <param name="newdata"></param>
        /// <returns></returns>
        private bool smsTemplateList_OnDelete(object key, object newdata)
        {
            try
            {
                int returnValue = 0;
                int TypeID = Convert.ToInt32(key.ToString());
                // ReSharper disable once LocalizableElement
                DialogResult MsgType = MessageBox.Show("该类型下面所有的模板都会被删除，您确定要删除吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Declining the confirmation returns false and leaves the list and grid unchanged.
                if (MsgType == DialogResult.Yes)
                {
                    // The same flag is also passed when a single template is deleted.
                    const byte delflag = (byte)DelFlags.Deleted;
                    // Only the type's own ID is sent; the prompt above tells the user its
                    // templates are deleted with it.
                    returnValue = SMSset.SetSMStemplatesDelFlagByID(delflag, TypeID);
                    if (returnValue <= 0)
                    {
                        return false;
                    }
                    // The grid is emptied and ItemClick is set, so the next type click shows the
                    // templates of all remaining types.
                    wD_dgvMatter.DataSource = null;
                    wD_dgvMatter.ClearAll();

                    ItemClick = true;
                    TreeBind();
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
        private void wdBackgroundS_DoWork(object sender, DoWorkEventArgs e)
        {
            //获取类型数据
            try
            {
                // Loads the entries with CascadeID 0, which are the types shown in
                // smsTemplateList.
                e.Result = SMSset.GetSMStemplatesListByCascadeID((byte)DelFlags.Normal, AppContext.User.CorporationID, 0);
            }
            catch (Exception ex)
            {
                LoggingService.Error("获取参数时发生异常，异常原因：" + ex.Message, ex);
                e.Result = null;
            }
        }

        private void wdBackgroundS_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            IList<SMStemplates> list = e.Result as IList<SMStemplates>;
            // Converted to a DataTable for smsTemplateList, which keys and labels items by the
            // ItemKey and ItemText names set in the designer.
            smsTemplateList.DataSource = CollectionHelper.GetDateTable(list.ToList());
            smsTemplateList.DataBind();
        }

        

        private void wdBackgroundWorkerSearch_DoWork(object sender, DoWorkEventArgs e)
        {
            //搜索
            try
            {
                e.Result = SMSset.GetSMStemplatesByContent(e.Argument.ToString(), (byte)DelFlags.Normal, AppContext.User.CorporationID);
            }
            catch (Exception ex)
            {
                LoggingService.Error("获取参数时发生异常，异常原因：" + ex.Message, ex);
                e.Result = null;
            }
        }
        private void wdBackgroundWorkerSearch_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            IList<SMStemplates> list = e.Result as IList<SMStemplates>;

            // ModList is reused across searches; it is cleared and refilled so the grid is rebound
            // to only the new results.
            if (ModList == null)
                ModList = new List<SMStemplates>();
            ModList.Clear();
            // ReSharper disable once PossibleNullReferenceException
            foreach (SMStemplates temp in list)
            {
                ModList.Add(temp);
            }

            wD_dgvMatter.ClearAll();
            wD_dgvMatter.DataSource = ModList;
            wD_dgvMatter.u_GridColumnsStyleList = SetColumns();
            // Matches are highlighted using the trimmed box text, not the filtered keyword sent to
            // the service.
            wD_dgvMatter.SetSelectedHight("Content", txtMatter.Text.Trim());
        }

        private void txtMatter_TextChanged(object sender, EventArgs e)
        {
            // Emptying the search box leaves search mode: KeyId 0 makes later refreshes load all
            // templates.
            if (txtMatter.Text.Trim().Length == 0)
                KeyId = 0;
        }
        #endregion

    }
}
