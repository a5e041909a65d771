/*
 * Print dialog that other modules open with a table and a document type. On Load it fetches a
 * print template in a background worker, taking the corporation's own template first and the
 * default one if none exists. When finished, it opens the template into the designer, binds the
 * table, and enables Print and Preview only if loading succeeded. Paging buttons change the
 * designer's page and refresh the page label, while Design opens a modal template editor and then
 * runs the same load again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;

namespace TaldaNia.LeasedLine.WinForm.Print
{
    /// <summary>
    /// 其他模块的打印入口：载入公司的打印模板（没有则用默认模板），显示数据，可打印、预览或设计模板
    /// </summary>
    public partial class FrmPrintDialog : FormBase
    {
        /// <summary>
        /// Callers that pass no item type get PrintDrawItemType.None.
        /// </summary>
        public FrmPrintDialog(DataTable myGrid, TypeCodeEnum typeCodeEnum)
            : this(myGrid, typeCodeEnum, PrintDrawItemType.None)
        {
        }

        public FrmPrintDialog(DataTable myGrid, TypeCodeEnum typeCodeEnum, PrintDrawItemType pType)
        {
            this.MyGrid = myGrid;
            this.TypeCodeEnum = typeCodeEnum;
            this.PrintDrawItemType = pType;
            // Properties are set before InitializeComponent; Load copies PrintDrawItemType into
            // the designer once the designer exists.
            InitializeComponent();
        }

        /// <summary>
        /// A field initializer, so this service proxy is built when the form is constructed, before
        /// the constructor body runs.
        /// </summary>
        IUserBll use = WCFServiceProxies.Build<IUserBll>();

        #region 属性
        public DataTable MyGrid { get; set; }
        public TypeCodeEnum TypeCodeEnum { get; set; }
        public PrintDrawItemType PrintDrawItemType { get; set; }
        /// <summary>
        /// 已载入模板
        /// </summary>
        public bool ModelLoaded { get; private set; }
        #endregion

        #region 窗体事件
        private void FrmPrintDialog_Load(object sender, EventArgs e)
        {
            this.designer.PrintDrawItemType = this.PrintDrawItemType;
            DataSelect();
        }
        #endregion

        #region 载入模板
        private void DataSelect()
        {
            //检查是不是重复提交
            if (!wdbwSelect.IsBusy)
            {
                // Both Load and the Design button come through here; a second request while the
                // worker is still running only shows a busy message.
                wdbwSelect.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// Runs off the UI thread and touches only the service; any exception becomes a null
        /// result, which the completion handler treats the same as "no template".
        /// </summary>
        private void wdbwSelect_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // 先取公司自己的模板，没有时用默认模板
                e.Result = use.GetPrintModel(this.TypeCodeEnum, AppContext.User.CorporationID);
                if (e.Result == null)
                {
                    e.Result = use.GetPrintModelDefault(this.TypeCodeEnum);
                }
            }
            catch (Exception ex)
            {
                e.Result = null;
            }
        }

        private void wdbwSelect_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            PrintModel printModel = e.Result as PrintModel;
            // The && short-circuits, so OpenFile is called only when a model arrived; ModelLoaded
            // is true only when both the model exists and OpenFile returns true.
            ModelLoaded = printModel != null && InOutPut.OpenFile(this.designer, printModel.File);
            if (ModelLoaded)
            {
                // The table is handed to the designer only after the template has opened.
                this.designer.DataSource = this.MyGrid;
            }
            this.btnPrint.Enabled = ModelLoaded;
            this.btnPreview.Enabled = ModelLoaded;
            // Runs whether or not a template loaded, so the page label is always refreshed.
            ShowPage();
            if (!ModelLoaded)
            {
                // 没有模板时只能设计
                MessageLanguage.ShowError("Print_NoDefaultModel");
            }
        }
        #endregion

        #region 按钮事件
        private void ShowPage()
        {
            // Both numbers are read back from the designer, e.g. "第2页/共5页" for page 2 of 5.
            this.lblPage.Text = string.Format("第{0}页/共{1}页", this.designer.CurrentPage, this.designer.PageCount);
            this.designer.Refresh();
        }

        private void btnPageUp_Click(object sender, EventArgs e)
        {
            // ShowPage reads CurrentPage back from the designer, so the label shows whatever page
            // the designer holds after this change.
            this.designer.CurrentPage--;
            ShowPage();
        }

        private void btnPageDown_Click(object sender, EventArgs e)
        {
            this.designer.CurrentPage++;
            ShowPage();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.designer.PrintPage();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Modeless and owned by this form; it gets the same table and document type.
            FrmDocumentSpacePreview frmDocumentSpacePreview = new FrmDocumentSpacePreview(MyGrid, TypeCodeEnum) { Owner = this };
            frmDocumentSpacePreview.Show();
        }

        private void btnDesign_Click(object sender, EventArgs e)
        {
            // Modal; the using block disposes the editor once it is closed.
            using (FrmDocumentSpaceDesign frmDocumentSpaceDesign = new FrmDocumentSpaceDesign(MyGrid, true, PrintDrawItemType, TypeCodeEnum))
            {
                frmDocumentSpaceDesign.ShowDialog(this);
            }
            // 设计窗体关闭后重新载入保存的模板
            DataSelect();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
