namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    partial class FrmStowageCollect
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStowageCollect));
            this.cboBeginPoint = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOutBoundClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnRefurbish = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnExport = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.wDdtsStowageCollect = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.btnSenior = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnLookup = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.validationProvider1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.tbCarNumber = new TaldaNia.LeasedLine.WinForm.Controls.TextBoxX();
            this.wDdgvStowageCollect = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.wdBackgroundStowageCollect = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.wDdgvStowageCollect)).BeginInit();
            this.SuspendLayout();
            // 
            // cboBeginPoint
            // 
            this.cboBeginPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboBeginPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBeginPoint.FormattingEnabled = true;
            this.cboBeginPoint.Location = new System.Drawing.Point(60, 508);
            this.cboBeginPoint.Name = "cboBeginPoint";
            this.cboBeginPoint.Size = new System.Drawing.Size(98, 20);
            this.cboBeginPoint.TabIndex = 51;
            this.cboBeginPoint.SelectedIndexChanged += new System.EventHandler(this.cboBeginPoint_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 513);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 50;
            this.label1.Text = "起运网点：";
            // 
            // btnOutBoundClose
            // 
            this.btnOutBoundClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOutBoundClose.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnOutBoundClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnOutBoundClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnOutBoundClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnOutBoundClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutBoundClose.Location = new System.Drawing.Point(933, 506);
            this.btnOutBoundClose.Name = "btnOutBoundClose";
            this.btnOutBoundClose.Size = new System.Drawing.Size(57, 23);
            this.btnOutBoundClose.TabIndex = 8;
            this.btnOutBoundClose.Text = "关闭(&C)";
            this.btnOutBoundClose.UseVisualStyleBackColor = false;
            this.btnOutBoundClose.Click += new System.EventHandler(this.btnOutBoundClose_Click);
            // 
            // btnRefurbish
            // 
            this.btnRefurbish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefurbish.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnRefurbish.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefurbish.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefurbish.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnRefurbish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefurbish.Location = new System.Drawing.Point(762, 506);
            this.btnRefurbish.Name = "btnRefurbish";
            this.btnRefurbish.Size = new System.Drawing.Size(57, 23);
            this.btnRefurbish.TabIndex = 5;
            this.btnRefurbish.Text = "刷新(&R)";
            this.btnRefurbish.UseVisualStyleBackColor = false;
            this.btnRefurbish.Click += new System.EventHandler(this.btnRefurbish_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnExport.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.Location = new System.Drawing.Point(819, 506);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(57, 23);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "导出(&X)";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(876, 506);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(57, 23);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // wDdtsStowageCollect
            // 
            this.wDdtsStowageCollect.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.wDdtsStowageCollect.BackColor = System.Drawing.Color.Transparent;
            this.wDdtsStowageCollect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wDdtsStowageCollect.Location = new System.Drawing.Point(375, 503);
            this.wDdtsStowageCollect.Name = "wDdtsStowageCollect";
            this.wDdtsStowageCollect.Size = new System.Drawing.Size(299, 30);
            this.wDdtsStowageCollect.TabIndex = 4;
            this.wDdtsStowageCollect.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.Month;
            // 
            // btnSenior
            // 
            this.btnSenior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSenior.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnSenior.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnSenior.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnSenior.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnSenior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSenior.Location = new System.Drawing.Point(680, 505);
            this.btnSenior.Name = "btnSenior";
            this.btnSenior.Size = new System.Drawing.Size(52, 23);
            this.btnSenior.TabIndex = 3;
            this.btnSenior.Text = "高级";
            this.btnSenior.UseVisualStyleBackColor = false;
            this.btnSenior.Visible = false;
            this.btnSenior.Click += new System.EventHandler(this.btnSenior_Click);
            // 
            // btnLookup
            // 
            this.btnLookup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLookup.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnLookup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnLookup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnLookup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnLookup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLookup.Location = new System.Drawing.Point(320, 506);
            this.btnLookup.Name = "btnLookup";
            this.btnLookup.Size = new System.Drawing.Size(52, 23);
            this.btnLookup.TabIndex = 2;
            this.btnLookup.Text = "查找";
            this.btnLookup.UseVisualStyleBackColor = false;
            this.btnLookup.Click += new System.EventHandler(this.btnLookup_Click);
            // 
            // validationProvider1
            // 
            this.validationProvider1.ErrorNotifyType = TaldaNia.LeasedLine.WinForm.Controls.Validation.ErrorNotifyType.MessageBox;
            requiredValidator1.ControlToValidate = this.cboBeginPoint;
            requiredValidator1.ErrorMessage = "请输入正确的起运网点";
            requiredValidator1.InitialValue = null;
            this.validationProvider1.Validators.Add(requiredValidator1);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(164, 513);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 52;
            this.label2.Text = "车牌号：";
            // 
            // tbCarNumber
            // 
            this.tbCarNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbCarNumber.DecimalsLenght = ((byte)(0));
            this.tbCarNumber.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 255, 136);
            this.tbCarNumber.HotColor = System.Drawing.Color.FromArgb(30, 95, 153);
            this.tbCarNumber.Location = new System.Drawing.Point(214, 507);
            this.tbCarNumber.Name = "tbCarNumber";
            this.tbCarNumber.NumericOnly = false;
            this.tbCarNumber.Size = new System.Drawing.Size(100, 21);
            this.tbCarNumber.TabIndex = 53;
            this.tbCarNumber.WaterMarkColor = System.Drawing.Color.LightGray;
            this.tbCarNumber.WaterMarkFont = null;
            this.tbCarNumber.WaterMarkText = null;
            // 
            // wDdgvStowageCollect
            // 
            this.wDdgvStowageCollect.AllowUserToAddRows = false;
            this.wDdgvStowageCollect.AllowUserToDeleteRows = false;
            this.wDdgvStowageCollect.AllowUserToResizeRows = false;
            this.wDdgvStowageCollect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wDdgvStowageCollect.BackgroundColor = System.Drawing.Color.White;
            this.wDdgvStowageCollect.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.wDdgvStowageCollect.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.wDdgvStowageCollect.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.wDdgvStowageCollect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.wDdgvStowageCollect.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.wDdgvStowageCollect.Location = new System.Drawing.Point(2, 3);
            this.wDdgvStowageCollect.Name = "wDdgvStowageCollect";
            this.wDdgvStowageCollect.RowHeadersVisible = false;
            this.wDdgvStowageCollect.RowTemplate.Height = 23;
            this.wDdgvStowageCollect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.wDdgvStowageCollect.Size = new System.Drawing.Size(988, 497);
            this.wDdgvStowageCollect.TabIndex = 54;
            this.wDdgvStowageCollect.u_Amount = null;
            this.wDdgvStowageCollect.u_CheckboxHeadNames = null;
            this.wDdgvStowageCollect.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.wDdgvStowageCollect.u_GridColumnsStyleList = null;
            this.wDdgvStowageCollect.u_LinkLabelHeadNames = null;
            this.wDdgvStowageCollect.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            // 
            // wdBackgroundStowageCollect
            // 
            this.wdBackgroundStowageCollect.Alpha = 150;
            this.wdBackgroundStowageCollect.IsNesshadeLayer = true;
            this.wdBackgroundStowageCollect.IsShowMessage = false;
            this.wdBackgroundStowageCollect.MessageTip = null;
            this.wdBackgroundStowageCollect.ShowControl = this.wDdgvStowageCollect;
            this.wdBackgroundStowageCollect.WaitingDate = 0;
            this.wdBackgroundStowageCollect.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundStowageCollect_DoWork);
            this.wdBackgroundStowageCollect.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundStowageCollect_RunWorkerCompleted);
            // 
            // FrmStowageCollect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 550);
            this.Controls.Add(this.wDdgvStowageCollect);
            this.Controls.Add(this.tbCarNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboBeginPoint);
            this.Controls.Add(this.btnOutBoundClose);
            this.Controls.Add(this.btnRefurbish);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.wDdtsStowageCollect);
            this.Controls.Add(this.btnSenior);
            this.Controls.Add(this.btnLookup);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStowageCollect";
            this.Text = "配载汇总";
            this.Load += new System.EventHandler(this.FrmStowageCollect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wDdgvStowageCollect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek wDdtsStowageCollect;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnSenior;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnLookup;
        private System.Windows.Forms.Label label1;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnRefurbish;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnExport;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnOutBoundClose;
        private System.Windows.Forms.ComboBox cboBeginPoint;
        private TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider validationProvider1;
        private System.Windows.Forms.Label label2;
        private TaldaNia.LeasedLine.WinForm.Controls.TextBoxX tbCarNumber;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView wDdgvStowageCollect;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundStowageCollect;
    }
}
