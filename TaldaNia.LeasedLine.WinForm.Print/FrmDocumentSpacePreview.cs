/*
 * Shows a read-only print preview for one TypeCodeEnum. When the form loads, a background worker
 * fetches the company's template, falling back to the default one. The completed handler loads the
 * template into the preview control and binds the caller's DataTable so the rows are drawn.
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
    public partial class FrmDocumentSpacePreview : FormBase
    {
        /// <summary>
        /// No design flag is taken; the preview control's IsDesign is set to false at
        /// initialization.
        /// </summary>
        public FrmDocumentSpacePreview(DataTable myGrid, TypeCodeEnum typeCodeEnum)
        {
            this.MyGrid = myGrid;
            this.TypeCodeEnum = typeCodeEnum;
            InitializeComponent();

            this.documentSpacePreview.BtnCloseClick += BtnCloseClick;
        }

        IUserBll use = WCFServiceProxies.Build<IUserBll>();

        #region 属性
        public DataTable MyGrid { get; set; }
        public TypeCodeEnum TypeCodeEnum { get; set; }
        #endregion

        #region 窗体事件
        private void FrmDocumentSpaceDesign_Load(object sender, EventArgs e)
        {
            DataSelect();
        }
        private void FrmPrint_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        #endregion

        #region 按钮事件

        private void BtnCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DataSelect()
        {
            //检查是不是重复提交
            if (!wdbwSelect.IsBusy)
            {
                wdbwSelect.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        private void wdbwSelect_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The fallback order matches the designer form: first the company template, then
                // the type's default.
                e.Result = use.GetPrintModel(this.TypeCodeEnum, AppContext.User.CorporationID);
                if (e.Result == null)
                {
                    e.Result = use.GetPrintModelDefault(this.TypeCodeEnum);
                }

            }
            catch (Exception ex)
            {
                // On failure the result is null, and the completed handler then shows nothing and
                // gives no error message.
                e.Result = null;
            }
        }

        private void wdbwSelect_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            PrintModel printModel = e.Result as PrintModel;
            if (printModel != null)
            {
                InOutPut.OpenFile(this.documentSpacePreview.designer, printModel.File);
                // DataSource is set after the template is opened and uses the full table with its
                // rows, unlike the designer's structure-only clone.
                this.documentSpacePreview.DataSource = this.MyGrid;
                this.documentSpacePreview.panel.Refresh();
            }
        }
        #endregion
    }
}
