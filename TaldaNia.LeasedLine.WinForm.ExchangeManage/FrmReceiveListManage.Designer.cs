namespace TaldaNia.LeasedLine.WinForm.ExchangeManage
{
    partial class FrmReceiveListManage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReceiveListManage));
            this.dgw_Data = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbLogType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSendCode = new System.Windows.Forms.TextBox();
            this.btReseave = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btSelect = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.wdBackgroundSelect = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panel4 = new System.Windows.Forms.Panel();
            this.wdbwStatistics = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panel3 = new System.Windows.Forms.Panel();
            this.wdbwUpload = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgw_Data)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgw_Data
            // 
            this.dgw_Data.AllowUserToAddRows = false;
            this.dgw_Data.AllowUserToDeleteRows = false;
            this.dgw_Data.BackgroundColor = System.Drawing.Color.White;
            this.dgw_Data.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.dgw_Data.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.dgw_Data.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.dgw_Data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgw_Data.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.dgw_Data.Location = new System.Drawing.Point(77, 8);
            this.dgw_Data.Name = "dgw_Data";
            this.dgw_Data.RowHeadersVisible = false;
            this.dgw_Data.RowTemplate.Height = 23;
            this.dgw_Data.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgw_Data.Size = new System.Drawing.Size(905, 329);
            this.dgw_Data.TabIndex = 0;
            this.dgw_Data.u_Amount = null;
            this.dgw_Data.u_CheckboxHeadNames = null;
            this.dgw_Data.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.dgw_Data.u_GridColumnsStyleList = null;
            this.dgw_Data.u_LinkLabelHeadNames = null;
            this.dgw_Data.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "起始日期:";
            // 
            // dtpBegin
            // 
            this.dtpBegin.CustomFormat = "yyyy-MM-dd";
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBegin.Location = new System.Drawing.Point(80, 12);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(109, 21);
            this.dtpBegin.TabIndex = 2;
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(271, 12);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(109, 21);
            this.dtpEnd.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(206, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "终止日期:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(393, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "类型";
            // 
            // cbLogType
            // 
            this.cbLogType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLogType.FormattingEnabled = true;
            this.cbLogType.Location = new System.Drawing.Point(428, 13);
            this.cbLogType.Name = "cbLogType";
            this.cbLogType.Size = new System.Drawing.Size(121, 20);
            this.cbLogType.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(564, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "发送方代码";
            // 
            // txtSendCode
            // 
            this.txtSendCode.Location = new System.Drawing.Point(632, 13);
            this.txtSendCode.Name = "txtSendCode";
            this.txtSendCode.Size = new System.Drawing.Size(109, 21);
            this.txtSendCode.TabIndex = 8;
            // 
            // btReseave
            // 
            this.btReseave.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btReseave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btReseave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btReseave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btReseave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReseave.Location = new System.Drawing.Point(817, 12);
            this.btReseave.Name = "btReseave";
            this.btReseave.Size = new System.Drawing.Size(64, 23);
            this.btReseave.TabIndex = 9;
            this.btReseave.Text = "重置(&R)";
            this.btReseave.UseVisualStyleBackColor = false;
            this.btReseave.Click += new System.EventHandler(this.btReseave_Click);
            // 
            // btSelect
            // 
            this.btSelect.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btSelect.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btSelect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btSelect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelect.Location = new System.Drawing.Point(747, 12);
            this.btSelect.Name = "btSelect";
            this.btSelect.Size = new System.Drawing.Size(64, 23);
            this.btSelect.TabIndex = 10;
            this.btSelect.Text = "查询(&F)";
            this.btSelect.UseVisualStyleBackColor = false;
            this.btSelect.Click += new System.EventHandler(this.btSelect_Click);
            // 
            // wdBackgroundSelect
            // 
            this.wdBackgroundSelect.Alpha = 150;
            this.wdBackgroundSelect.IsNesshadeLayer = false;
            this.wdBackgroundSelect.IsShowMessage = false;
            this.wdBackgroundSelect.MessageTip = null;
            this.wdBackgroundSelect.ShowControl = this;
            this.wdBackgroundSelect.WaitingDate = 0;
            this.wdBackgroundSelect.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundSelect_DoWork);
            this.wdBackgroundSelect.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundSelect_RunWorkerCompleted);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(151, 196, 219);
            this.panel4.Controls.Add(this.dtpEnd);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.btSelect);
            this.panel4.Controls.Add(this.dtpBegin);
            this.panel4.Controls.Add(this.btReseave);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.txtSendCode);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.cbLogType);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(911, 47);
            this.panel4.TabIndex = 32;
            // 
            // wdbwStatistics
            // 
            this.wdbwStatistics.Alpha = 150;
            this.wdbwStatistics.IsNesshadeLayer = true;
            this.wdbwStatistics.IsShowMessage = false;
            this.wdbwStatistics.MessageTip = null;
            this.wdbwStatistics.ShowControl = null;
            this.wdbwStatistics.WaitingDate = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(233, 241, 245);
            this.panel3.Controls.Add(this.dgw_Data);
            this.panel3.Location = new System.Drawing.Point(6, 3);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(985, 349);
            this.panel3.TabIndex = 10;
            // 
            // wdbwUpload
            // 
            this.wdbwUpload.Alpha = 150;
            this.wdbwUpload.IsNesshadeLayer = true;
            this.wdbwUpload.IsShowMessage = false;
            this.wdbwUpload.MessageTip = null;
            this.wdbwUpload.ShowControl = null;
            this.wdbwUpload.WaitingDate = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Location = new System.Drawing.Point(-80, 49);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(993, 352);
            this.panel1.TabIndex = 33;
            // 
            // FrmReceiveListManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(911, 403);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReceiveListManage";
            this.Text = "接受队列";
            this.Load += new System.EventHandler(this.FrmReceiveListManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgw_Data)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView dgw_Data;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbLogType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSendCode;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btReseave;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btSelect;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundSelect;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwStatistics;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwUpload;
    }
}
