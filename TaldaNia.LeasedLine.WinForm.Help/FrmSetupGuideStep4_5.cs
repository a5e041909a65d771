/*
 * Shows a read-only grid of the records that GetBranchInfosByCorporationID returns for the current
 * user's corporation, as one step of a setup guide. Load takes the guide loader from Tag and calls
 * refreshForm, which starts the background worker. DoWork fetches the list off the UI thread, and
 * the completed handler either binds it to the grid or shows a network error. Add and row
 * double-click open a modal dialog that receives refreshForm as a callback, while the navigation
 * buttons hand control to the loader.
 */
using System;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent;
using System.Collections.Generic;

namespace TaldaNia.LeasedLine.WinForm.Help
{
    public class FrmSetupGuideStep4_5 : FrmSetupGuideBase
    {
        /// <summary>
        /// Parameterless callback type; each instance here wraps refreshForm and is passed to the
        /// add/edit dialog's constructor.
        /// </summary>
        public delegate void hasChildClosed ();

        private System.ComponentModel.IContainer components;
        private Label label3;
        private DataGridView dgvWList;
        private SetupGuide.Control.GuideButtons btnAdd;
        private Panel pnlButtons;
        private SetupGuide.Control.GuideButtons btnCancel;
        private SetupGuide.Control.GuideButtons btnNextStep;
        private SetupGuide.Control.GuideButtons btnPreSetp;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Runs the list load; ShowControl ties its waiting display to the grid.
        /// </summary>
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker1;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colParentName;
        private DataGridViewTextBoxColumn colAddress;
        private DataGridViewTextBoxColumn colRegister;
        private DataGridViewTextBoxColumn colRegisterDate;

        /// <summary>
        /// Holds this form; Load reads the guide loader from its Tag.
        /// </summary>
        private Form form;
        /// <summary>
        /// Assigned only in Load by an as-cast, so it stays null if Tag holds anything other than a
        /// FrmGuideLoader.
        /// </summary>
        private FrmGuideLoader fgl;
        /// <summary>
        /// One proxy is built in the constructor and reused by every load, always on the worker
        /// thread.
        /// </summary>
        private IBranchInfoBll wcf;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooks up grid, worker and Load events, but not the button clicks, which the constructor
        /// attaches to each button's PictureButton.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetupGuideStep4_5));
            this.label3 = new Label();
            this.dgvWList = new DataGridView();
            this.colID = new DataGridViewTextBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colParentName = new DataGridViewTextBoxColumn();
            this.colAddress = new DataGridViewTextBoxColumn();
            this.colRegister = new DataGridViewTextBoxColumn();
            this.colRegisterDate = new DataGridViewTextBoxColumn();
            this.btnAdd = new SetupGuide.Control.GuideButtons();
            this.pnlButtons = new Panel();
            this.btnCancel = new SetupGuide.Control.GuideButtons();
            this.btnNextStep = new SetupGuide.Control.GuideButtons();
            this.btnPreSetp = new SetupGuide.Control.GuideButtons();
            this.label2 = new Label();
            this.label1 = new Label();
            this.wdBackgroundWorker1 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWList)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(25, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(401, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "联系人、电话号码等基本信息后，就能进行托运单、配载单等业务流程了。";
            // 
            // dgvWList
            // 
            this.dgvWList.AllowUserToAddRows = false;
            this.dgvWList.AllowUserToDeleteRows = false;
            this.dgvWList.BackgroundColor = System.Drawing.Color.White;
            this.dgvWList.BorderStyle = BorderStyle.Fixed3D;
            this.dgvWList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgvWList.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvWList.ColumnHeadersHeight = 40;
            this.dgvWList.Columns.AddRange(new DataGridViewColumn[] {
            this.colID,
            this.colName,
            this.colParentName,
            this.colAddress,
            this.colRegister,
            this.colRegisterDate});
            this.dgvWList.Location = new System.Drawing.Point(47, 112);
            this.dgvWList.MultiSelect = false;
            this.dgvWList.Name = "dgvWList";
            this.dgvWList.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvWList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvWList.RowHeadersVisible = false;
            this.dgvWList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvWList.RowsDefaultCellStyle = rowsStyle;
            this.dgvWList.RowTemplate.Height = 23;
            this.dgvWList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvWList.Size = new System.Drawing.Size(564, 270);
            this.dgvWList.TabIndex = 19;
            this.dgvWList.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvWList_CellDoubleClick);
            this.dgvWList.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvWList_CellFormatting);
            // 
            // colID
            // 
            this.colID.DataPropertyName = "ID";
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "站点名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 120;
            // 
            // colParentName
            // 
            this.colParentName.DataPropertyName = "ParentName";
            this.colParentName.HeaderText = "所属网点";
            this.colParentName.Name = "colParentName";
            this.colParentName.ReadOnly = true;
            this.colParentName.Width = 80;
            // 
            // colAddress
            // 
            this.colAddress.DataPropertyName = "Address";
            this.colAddress.HeaderText = "联系地址";
            this.colAddress.Name = "colAddress";
            this.colAddress.ReadOnly = true;
            this.colAddress.Width = 140;
            // 
            // colRegister
            // 
            this.colRegister.DataPropertyName = "RealName";
            this.colRegister.HeaderText = "登记人";
            this.colRegister.Name = "colRegister";
            this.colRegister.ReadOnly = true;
            this.colRegister.Width = 80;
            // 
            // colRegisterDate
            // 
            this.colRegisterDate.DataPropertyName = "AddTime";
            this.colRegisterDate.HeaderText = "登记日期";
            this.colRegisterDate.Name = "colRegisterDate";
            this.colRegisterDate.ReadOnly = true;
            this.colRegisterDate.Width = 140;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.ButtonType = SetupGuide.Control.GuideButtons.ButtonTypes.新增;
            this.btnAdd.Location = new System.Drawing.Point(12, 401);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(84, 36);
            this.btnAdd.TabIndex = 18;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnNextStep);
            this.pnlButtons.Controls.Add(this.btnPreSetp);
            this.pnlButtons.Location = new System.Drawing.Point(425, 398);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(230, 42);
            this.pnlButtons.TabIndex = 17;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ButtonType = SetupGuide.Control.GuideButtons.ButtonTypes.取消;
            this.btnCancel.Location = new System.Drawing.Point(151, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 36);
            this.btnCancel.TabIndex = 2;
            // 
            // btnNextStep
            // 
            this.btnNextStep.BackColor = System.Drawing.Color.Transparent;
            this.btnNextStep.ButtonType = SetupGuide.Control.GuideButtons.ButtonTypes.下一步;
            this.btnNextStep.Location = new System.Drawing.Point(79, 3);
            this.btnNextStep.Name = "btnNextStep";
            this.btnNextStep.Size = new System.Drawing.Size(72, 36);
            this.btnNextStep.TabIndex = 1;
            // 
            // btnPreSetp
            // 
            this.btnPreSetp.BackColor = System.Drawing.Color.Transparent;
            this.btnPreSetp.ButtonType = SetupGuide.Control.GuideButtons.ButtonTypes.上一步;
            this.btnPreSetp.Location = new System.Drawing.Point(3, 3);
            this.btnPreSetp.Name = "btnPreSetp";
            this.btnPreSetp.Size = new System.Drawing.Size(76, 36);
            this.btnPreSetp.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(25, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(605, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "站点是属于网点下的一个业务单位，站点信息是业务流程必要的信息。点击\"新增\"按钮输入站点名称、所属网点、";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(21, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 31);
            this.label1.TabIndex = 15;
            this.label1.Text = "站点管理";
            // 
            // wdBackgroundWorker1
            // 
            this.wdBackgroundWorker1.Alpha = 150;
            this.wdBackgroundWorker1.IsNesshadeLayer = true;
            this.wdBackgroundWorker1.IsShowMessage = false;
            this.wdBackgroundWorker1.MessageTip = null;
            this.wdBackgroundWorker1.ShowControl = this.dgvWList;
            this.wdBackgroundWorker1.WaitingDate = 0;
            this.wdBackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.doUpdateList_DoWork);
            this.wdBackgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker1_RunWorkerCompleted);
            // 
            // FrmSetupGuideStep4_5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 440);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dgvWList);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSetupGuideStep4_5";
            this.Text = "站点管理";
            this.Load += new EventHandler(this.FrmSetupGuideStep4_5_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWList)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FrmSetupGuideStep4_5()
        {
            InitializeComponent();
            // Only the six designer columns show, each bound through its DataPropertyName.
            this.dgvWList.AutoGenerateColumns = false;

            form = this;
            //初始化事件和外部数据
            this.btnPreSetp.PictureButton.Click += new EventHandler(btnPreSetp_Click);
            this.btnNextStep.PictureButton.Click += new EventHandler(btnNextStep_Click);
            this.btnCancel.PictureButton.Click += new EventHandler(btnCancel_Click);
            this.btnAdd.PictureButton.Click += new EventHandler(btnAdd_Click);

            // Nothing is fetched here; the first load waits for the Load event.
            wcf = Business.WCFServiceProxies.Build<IBranchInfoBll>();
        }

        private void btnNextStep_Click(object sender, EventArgs e)
        {
            fgl.setPanelForm("FrmSetupGuideStep5");
        }
        private void btnPreSetp_Click(object sender, EventArgs e)
        {
            fgl.setPanelForm("FrmSetupGuideStep4");
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Guid.Empty opens the dialog for a new station. refreshForm is passed so the dialog
            // can reload the list.
            FrmSetupGuideStep4_5Operas addBranch = new FrmSetupGuideStep4_5Operas(Guid.Empty, new hasChildClosed(refreshForm));
            // ShowDialog blocks until the dialog closes, and this handler reloads nothing itself,
            // so any new row appears only through the callback.
            addBranch.ShowDialog();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            fgl.closeGuide();
        }
        private void FrmSetupGuideStep4_5_Load(object sender, EventArgs e)
        {
            // The loader must be in Tag before Load, because every navigation button calls fgl.
            fgl = form.Tag as FrmGuideLoader;
            refreshForm();
        }
        private void doUpdateList_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The catch below also covers a failure reading AppContext.User, so no exception
                // ever leaves DoWork.
                e.Result = wcf.GetBranchInfosByCorporationID(AppContext.User.CorporationID);
            }
            catch (Exception)
            {
                // Any int result marks failure. The completed handler checks the type, not the
                // value, so the list and the error must never share a type.
                e.Result = -100;
            }
        }

        /// <summary>
        /// Reading e.Result would rethrow an exception from DoWork, which cannot happen here
        /// because DoWork catches everything.
        /// </summary>
        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                // A null list from the service leaves the current rows in place.
                return;
            }

            // An int can only come from the catch in DoWork, so it is shown as a network error and
            // the grid keeps its old rows.
            if (e.Result.GetType() == typeof(int))
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            else
            {
                // Replacing DataSource swaps every row, and because AutoGenerateColumns is false
                // the six designer columns stay as they are.
                this.dgvWList.DataSource = e.Result;
                return;
            }
        }
        public void refreshForm()
        {
            // A refresh asked for while a load is running is dropped, not queued.
            if (!this.wdBackgroundWorker1.IsBusy)
            {
                this.wdBackgroundWorker1.RunWorkerAsync();
            }
        }

        private void dgvWList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Index 5 is colRegisterDate, the sixth column added, so reordering the columns breaks
            // this check. A value with a time of day prints as yyyy-MM-dd, with the time dropped.
            if ((((e.ColumnIndex == 5) && (e.Value != null)) && (e.Value.GetType() == typeof(DateTime))))
            {
                DateTime time = (DateTime)e.Value;
                // The string changes only what the cell displays; the DateTime in the bound object
                // is left as it was.
                e.Value = time.ToString("yyyy-MM-dd");
            }
        }

        private void dgvWList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking the header row gives RowIndex -1, so no data row is opened.
            if (e.RowIndex == -1)
                return;

            if (e.RowIndex != -1)
            {
                // Full-row, single selection makes the double-clicked row the selected one. The
                // hidden colID holds its Guid.
                FrmSetupGuideStep4_5Operas editBranch = new FrmSetupGuideStep4_5Operas((Guid)dgvWList.SelectedRows[0].Cells["colID"].Value, new hasChildClosed(refreshForm));
                editBranch.ShowDialog();
            }
        }
    }
}
