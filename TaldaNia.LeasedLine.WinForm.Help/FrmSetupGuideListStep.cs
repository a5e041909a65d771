/*
 * Base class for setup guide steps that show a read-only list. Subclasses pass the title, the
 * hint, the names of the neighbouring steps and any extra columns, and they must supply GetList
 * and EditSelected; AddItem and FormatCell are optional. On load the page takes its FrmGuideLoader
 * from Tag and fetches the list on a background worker, and the completion handler either binds
 * the result or shows a network error. The navigation buttons pass step names to the loader, and
 * double-clicking a data row asks the subclass to edit it.
 */
using System;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Business;

namespace TaldaNia.LeasedLine.WinForm.Help
{
    /// <summary>
    /// 设置向导列表步骤基类：标题、说明、列表、上一步/下一步/取消（可选新增）按钮，后台加载列表，双击修改
    /// </summary>
    public abstract class FrmSetupGuideListStep : FrmSetupGuideBase
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        /// <summary>
        /// 列表
        /// </summary>
        protected DataGridView dgvWList;
        private SetupGuide.Control.GuideButtons btnAdd;
        private Panel pnlButtons;
        private SetupGuide.Control.GuideButtons btnPreSetp;
        private SetupGuide.Control.GuideButtons btnNextStep;
        private SetupGuide.Control.GuideButtons btnCancel;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker1;
        private DataGridViewTextBoxColumn colID;

        private Form form;
        private FrmGuideLoader fgl;
        private string preStep;
        private string nextStep;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent(string name, string title, string hint, bool canAdd, DataGridViewTextBoxColumn[] columns)
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.label2 = new Label();
            this.dgvWList = new DataGridView();
            this.colID = new DataGridViewTextBoxColumn();
            this.btnAdd = new SetupGuide.Control.GuideButtons();
            this.pnlButtons = new Panel();
            this.btnPreSetp = new SetupGuide.Control.GuideButtons();
            this.btnNextStep = new SetupGuide.Control.GuideButtons();
            this.btnCancel = new SetupGuide.Control.GuideButtons();
            this.wdBackgroundWorker1 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWList)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(21, 19);
            this.label1.Name = "label1";
            this.label1.TabIndex = 15;
            this.label1.Text = title;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(25, 60);
            this.label2.Name = "label2";
            this.label2.TabIndex = 16;
            this.label2.Text = hint;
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
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgvWList.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvWList.ColumnHeadersHeight = 40;
            this.dgvWList.Columns.Add(this.colID);
            this.dgvWList.Columns.AddRange(columns);
            this.dgvWList.Location = new System.Drawing.Point(47, 112);
            this.dgvWList.MultiSelect = false;
            this.dgvWList.Name = "dgvWList";
            this.dgvWList.ReadOnly = true;
            this.dgvWList.RowHeadersVisible = false;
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
            // 向导步骤窗体
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 440);
            this.Controls.Add(this.dgvWList);
            if (canAdd)
            {
                this.Controls.Add(this.btnAdd);
            }
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = name;
            this.Text = title;
            this.Load += new EventHandler(this.FrmSetupGuideListStep_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWList)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="name">窗体名称</param>
        /// <param name="title">标题</param>
        /// <param name="hint">说明</param>
        /// <param name="preStep">上一步窗体名称</param>
        /// <param name="nextStep">下一步窗体名称</param>
        /// <param name="canAdd">是否显示新增按钮</param>
        /// <param name="columns">ID 之后的列表列（最后一列为日期列）</param>
        protected FrmSetupGuideListStep(string name, string title, string hint, string preStep, string nextStep, bool canAdd, params DataGridViewTextBoxColumn[] columns)
        {
            InitializeComponent(name, title, hint, canAdd, columns);
            // Without this, binding would add a column for every property of the list items, on
            // top of the hidden ID column and the declared columns.
            this.dgvWList.AutoGenerateColumns = false;
            this.preStep = preStep;
            this.nextStep = nextStep;

            form = this;
            //初始化事件和外部数据
            this.btnPreSetp.PictureButton.Click += new EventHandler(btnPreSetp_Click);
            this.btnNextStep.PictureButton.Click += new EventHandler(btnNextStep_Click);
            this.btnCancel.PictureButton.Click += new EventHandler(btnCancel_Click);
            // btnAdd is wired even when canAdd kept it off the form; in that case it cannot be
            // clicked.
            this.btnAdd.PictureButton.Click += new EventHandler(btnAdd_Click);
        }

        /// <summary>
        /// 生成一个只读的列表列
        /// </summary>
        protected static DataGridViewTextBoxColumn Column(string name, string dataPropertyName, string headerText, int width)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = dataPropertyName;
            column.HeaderText = headerText;
            column.Name = name;
            column.ReadOnly = true;
            column.Width = width;
            return column;
        }

        /// <summary>
        /// 后台取列表数据
        /// </summary>
        protected abstract object GetList();

        /// <summary>
        /// 打开新增窗体
        /// </summary>
        protected virtual void AddItem()
        {
        }

        /// <summary>
        /// 打开修改窗体（列表已选中行）
        /// </summary>
        protected abstract void EditSelected();

        /// <summary>
        /// 单元格显示格式（日期列之外）
        /// </summary>
        protected virtual void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// 下一步
        /// </summary>
        protected void btnNextStep_Click(object sender, EventArgs e)
        {
            fgl.setPanelForm(nextStep);
        }
        private void btnPreSetp_Click(object sender, EventArgs e)
        {
            fgl.setPanelForm(preStep);
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddItem();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            fgl.closeGuide();
        }
        private void FrmSetupGuideListStep_Load(object sender, EventArgs e)
        {
            // The host must put its FrmGuideLoader in Tag before the page loads. Otherwise fgl
            // stays null and the navigation handlers have nothing to call.
            fgl = form.Tag as FrmGuideLoader;
            refreshForm();
        }
        private void doUpdateList_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                e.Result = GetList();
            }
            catch (Exception)
            {
                // Any exception becomes the int -100, which the completion handler reports as a
                // network error; the exception itself is discarded.
                e.Result = -100;
            }
        }

        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A null list leaves the grid as it was and shows no message.
            if (e.Result == null)
            {
                return;
            }
            // Any int result counts as the failure marker, so GetList has to return a list, never
            // a number.
            if (e.Result.GetType() == typeof(int))
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            else
            {
                this.dgvWList.DataSource = e.Result;
                return;
            }
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        public void refreshForm()
        {
            // A refresh requested while a load is still running is dropped, not queued.
            if (!this.wdBackgroundWorker1.IsBusy)
            {
                this.wdBackgroundWorker1.RunWorkerAsync();
            }
        }

        private void dgvWList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Because the hidden ID column comes first, the last index is the last passed column:
            // with three passed columns, Count is 4 and index 3 is checked. Only DateTime values
            // in that column lose their time part. FormatCell still runs for every cell, this one
            // included.
            if ((((e.ColumnIndex == this.dgvWList.Columns.Count - 1) && (e.Value != null)) && (e.Value.GetType() == typeof(DateTime))))
            {
                DateTime time = (DateTime)e.Value;
                e.Value = time.ToString("yyyy-MM-dd");
            }
            FormatCell(e);
        }

        private void dgvWList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, which has no row to edit.
            if (e.RowIndex == -1)
                return;

            EditSelected();
        }
    }
}
