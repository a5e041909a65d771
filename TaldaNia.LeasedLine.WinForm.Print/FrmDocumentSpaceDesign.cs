/*
 * Hosts the print template designer for one TypeCodeEnum. Each service call runs on its own
 * background worker: DoWork calls IUserBll, and RunWorkerCompleted updates the designer or shows a
 * message on the UI thread. On load, the company's template is fetched, falling back to the
 * default one. Save serializes the designer into a PrintModel and sends it. The default button
 * reloads only the default template. A successful save clears the designer's ChangeFlage, which
 * closing checks before asking the user.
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
    public partial class FrmDocumentSpaceDesign : FormBase
    {
        /// <summary>
        /// The properties are stored before InitializeComponent, and Load copies them into the
        /// control later. The handlers below connect the control's toolbar buttons to this form.
        /// </summary>
        public FrmDocumentSpaceDesign(DataTable myGrid, bool isDesign, PrintDrawItemType pType, TypeCodeEnum typeCodeEnum)
        {
            this.MyGrid = myGrid;
            this.IsDesign = isDesign;
            this.TypeCodeEnum = typeCodeEnum;
            this.PrintDrawItemType = pType;
            InitializeComponent();

            this.documentSpaceDesign.BtnSaveFileClick += BtnSaveFileClick;
            this.documentSpaceDesign.BtnDefaultFileClick += BtnDefaultFileClick;
            this.documentSpaceDesign.BtnCloseClick += BtnCloseClick;
            this.documentSpaceDesign.BtnPrintTestClick += BtnPrintTestClick;
        }

        /// <summary>
        /// A single service proxy is created when the form is constructed and used by all three
        /// workers' DoWork handlers.
        /// </summary>
        IUserBll use = WCFServiceProxies.Build<IUserBll>();

        #region 属性
        public DataTable MyGrid { get; set; }
        public bool IsDesign { get; set; }
        public TypeCodeEnum TypeCodeEnum { get; set; }
        public PrintDrawItemType PrintDrawItemType { get; set; }
        #endregion

        #region 窗体事件
        private void FrmDocumentSpaceDesign_Load(object sender, EventArgs e)
        {
            // This only starts the worker; the template is loaded later in
            // wdbwSelect_RunWorkerCompleted, so the lines below run first.
            DataSelect();
            this.documentSpaceDesign.IsDesign = this.IsDesign;
            this.documentSpaceDesign.PrintDrawItemType = this.PrintDrawItemType;
            // DataTable.Clone copies the column structure without rows, so the designer sees the
            // available fields but no data.
            this.documentSpaceDesign.DataSource = this.MyGrid.Clone();
        }
        private void FrmPrint_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled only when there are unsaved changes and the user answers No;
            // any other case lets the form close.
            if (this.documentSpaceDesign.designer.ChangeFlage && MessageLanguage.ShowYesNoAndWarning("Print_ColseSaveTip") == DialogResult.No)
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region 按钮事件

        private void BtnSaveFileClick(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void Save()
        {
            // The model is built on the UI thread before the worker starts, so the designer's
            // items are read here and not on the background thread.
            PrintModel printModel = new PrintModel()
            {
                File = InOutPut.SaveFile(this.documentSpaceDesign.designer),
                TypeCode = TypeCodeEnum,
                CorporationID = AppContext.User.CorporationID,
            };
            if (!wdbwSave.IsBusy)
            {
                wdbwSave.RunWorkerAsync(printModel);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        private void wdbwSave_DoWork(object sender, DoWorkEventArgs e)
        {
            PrintModel printModel = e.Argument as PrintModel;
            try
            {
                // Any exception becomes a null result, which the completed handler reports as a
                // network error.
                e.Result = use.AddPrintModel(printModel);
            }
            catch
            {
                e.Result = null;
            }
        }

        private void wdbwSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // A result of 1 counts as saved; any other value shows the save error and leaves
            // ChangeFlage set.
            if ((int)e.Result == 1)
            {
                this.documentSpaceDesign.designer.ChangeFlage = false;
                MessageLanguage.ShowSuccess("Print_SaveSuccess");
            }
            else
            {
                MessageLanguage.ShowError("Print_SaveError");
            }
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
                // The company's own template is tried first; only a null reply falls back to the
                // default for this type code.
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
            if (printModel != null)
            {
                // OpenFile must load the file into the designer before Init and Refresh rebuild
                // and redraw the surface.
                InOutPut.OpenFile(this.documentSpaceDesign.designer, printModel.File);
                this.documentSpaceDesign.Init();
                this.documentSpaceDesign.panel.Refresh();
            }
            else
            {
                // This message covers both cases, no template found and a failed service call,
                // since both arrive as null.
                MessageLanguage.ShowError("Print_NoDefaultModel"); 
            }
        }

        private void BtnDefaultFileClick(object sender, EventArgs e)
        {
            SelectDefault();
        }

        /// <summary>
        /// Unlike DataSelect, this skips the company template and asks only for the default, which
        /// then replaces the designer's content.
        /// </summary>
        private void SelectDefault()
        {
            //检查是不是重复提交
            if (!wdbwSelectDefault.IsBusy)
            {
                wdbwSelectDefault.RunWorkerAsync();
            }
            else
            {
               MessageLanguage.ShowWorkerIsBusy();
            }
        }

        private void wdbwSelectDefault_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = use.GetPrintModelDefault(this.TypeCodeEnum);
            }
            catch (Exception ex)
            {
                e.Result = null;
            }
        }

        private void wdbwSelectDefault_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            PrintModel printModel = e.Result as PrintModel;
            if (printModel != null)
            {
                InOutPut.OpenFile(this.documentSpaceDesign.designer, printModel.File);
                this.documentSpaceDesign.Init();
                this.documentSpaceDesign.panel.Refresh();
            }
            else
            {
                MessageLanguage.ShowError("Print_NoDefaultModel"); 
            }
        }

        private void BtnCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnPrintTestClick(object sender, EventArgs e)
        {
            // The preview gets the full MyGrid with its rows and reads the template from the
            // service itself, so it shows the stored template, not this designer's unsaved edits.
            FrmDocumentSpacePreview frmDocumentSpacePreview = new FrmDocumentSpacePreview(MyGrid, TypeCodeEnum);
            frmDocumentSpacePreview.Show();
        }
        #endregion
    }
}
