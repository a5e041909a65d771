namespace TaldaNia.LeasedLine.WinForm.Finance
{
    partial class FrmTransportationCancelAfterVerification
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTransportationCancelAfterVerification));
            this.panel2 = new System.Windows.Forms.Panel();
            this.wD_DateTimeSeek = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.btnSelect = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.label6 = new System.Windows.Forms.Label();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.txtTransportationMan = new System.Windows.Forms.TextBox();
            this.btnDerived = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnRefurbish = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnHighClass = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.panel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTransportationCancelAfterVerification = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.txtWebsite = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvTransportationCancelAfterVerification = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.wdbwTransportation = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbwVerifications = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panel2.SuspendLayout();
            this.panel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransportationCancelAfterVerification)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.wD_DateTimeSeek);
            this.panel2.Controls.Add(this.btnSelect);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.btnPrint);
            this.panel2.Controls.Add(this.txtTransportationMan);
            this.panel2.Controls.Add(this.btnDerived);
            this.panel2.Controls.Add(this.btnRefurbish);
            this.panel2.Controls.Add(this.btnHighClass);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 555);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(900, 39);
            this.panel2.TabIndex = 6;
            // 
            // wD_DateTimeSeek
            // 
            this.wD_DateTimeSeek.BackColor = System.Drawing.Color.Transparent;
            this.wD_DateTimeSeek.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wD_DateTimeSeek.Location = new System.Drawing.Point(218, 5);
            this.wD_DateTimeSeek.Name = "wD_DateTimeSeek";
            this.wD_DateTimeSeek.Size = new System.Drawing.Size(299, 30);
            this.wD_DateTimeSeek.TabIndex = 4;
            this.wD_DateTimeSeek.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.today;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnSelect.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSelect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSelect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.Location = new System.Drawing.Point(165, 6);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(50, 23);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "查找";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 56;
            this.label6.Text = "车牌号：";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnPrint.Enabled = false;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(663, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(64, 23);
            this.btnPrint.TabIndex = 11;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // txtTransportationMan
            // 
            this.txtTransportationMan.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTransportationMan.Location = new System.Drawing.Point(62, 8);
            this.txtTransportationMan.Name = "txtTransportationMan";
            this.txtTransportationMan.Size = new System.Drawing.Size(100, 21);
            this.txtTransportationMan.TabIndex = 1;
            // 
            // btnDerived
            // 
            this.btnDerived.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDerived.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnDerived.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnDerived.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnDerived.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnDerived.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDerived.Location = new System.Drawing.Point(830, 6);
            this.btnDerived.Name = "btnDerived";
            this.btnDerived.Size = new System.Drawing.Size(64, 23);
            this.btnDerived.TabIndex = 10;
            this.btnDerived.Text = "导出(&X)";
            this.btnDerived.UseVisualStyleBackColor = false;
            this.btnDerived.Click += new System.EventHandler(this.btnDerived_Click);
            // 
            // btnRefurbish
            // 
            this.btnRefurbish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefurbish.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnRefurbish.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnRefurbish.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnRefurbish.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnRefurbish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefurbish.Location = new System.Drawing.Point(766, 6);
            this.btnRefurbish.Name = "btnRefurbish";
            this.btnRefurbish.Size = new System.Drawing.Size(64, 23);
            this.btnRefurbish.TabIndex = 9;
            this.btnRefurbish.Text = "刷新(&R)";
            this.btnRefurbish.UseVisualStyleBackColor = false;
            this.btnRefurbish.Click += new System.EventHandler(this.btnRefurbish_Click);
            // 
            // btnHighClass
            // 
            this.btnHighClass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnHighClass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnHighClass.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnHighClass.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnHighClass.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnHighClass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHighClass.Location = new System.Drawing.Point(607, 5);
            this.btnHighClass.Name = "btnHighClass";
            this.btnHighClass.Size = new System.Drawing.Size(50, 23);
            this.btnHighClass.TabIndex = 3;
            this.btnHighClass.Text = "高级";
            this.btnHighClass.UseVisualStyleBackColor = false;
            this.btnHighClass.Visible = false;
            this.btnHighClass.Click += new System.EventHandler(this.btnHighClass_Click);
            // 
            // panel
            // 
            this.panel.Controls.Add(this.tableLayoutPanel1);
            this.panel.Controls.Add(this.txtWebsite);
            this.panel.Controls.Add(this.label1);
            this.panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(900, 96);
            this.panel.TabIndex = 57;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 343F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblTransportationCancelAfterVerification, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCompany, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.06383F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.93617F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(900, 67);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // lblTransportationCancelAfterVerification
            // 
            this.lblTransportationCancelAfterVerification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTransportationCancelAfterVerification.AutoSize = true;
            this.lblTransportationCancelAfterVerification.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTransportationCancelAfterVerification.ForeColor = System.Drawing.Color.Navy;
            this.lblTransportationCancelAfterVerification.Location = new System.Drawing.Point(281, 38);
            this.lblTransportationCancelAfterVerification.Name = "lblTransportationCancelAfterVerification";
            this.lblTransportationCancelAfterVerification.Size = new System.Drawing.Size(337, 19);
            this.lblTransportationCancelAfterVerification.TabIndex = 3;
            this.lblTransportationCancelAfterVerification.Text = "运输费用财务核销";
            this.lblTransportationCancelAfterVerification.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCompany
            // 
            this.lblCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCompany.AutoSize = true;
            this.lblCompany.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCompany.Location = new System.Drawing.Point(281, 8);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(337, 20);
            this.lblCompany.TabIndex = 2;
            this.lblCompany.Text = "示例物流有限公司";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWebsite
            // 
            this.txtWebsite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtWebsite.BackColor = System.Drawing.Color.White;
            this.txtWebsite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWebsite.Location = new System.Drawing.Point(51, 73);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.ReadOnly = true;
            this.txtWebsite.Size = new System.Drawing.Size(100, 14);
            this.txtWebsite.TabIndex = 5;
            this.txtWebsite.Text = "上海宝山站";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "网点：";
            // 
            // dgvTransportationCancelAfterVerification
            // 
            this.dgvTransportationCancelAfterVerification.AllowUserToAddRows = false;
            this.dgvTransportationCancelAfterVerification.BackgroundColor = System.Drawing.Color.White;
            this.dgvTransportationCancelAfterVerification.ColumHeaderForColor = System.Drawing.Color.Black;
            this.dgvTransportationCancelAfterVerification.ColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvTransportationCancelAfterVerification.ColumnHeaderFont = new System.Drawing.Font("宋体", 9F);
            this.dgvTransportationCancelAfterVerification.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransportationCancelAfterVerification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTransportationCancelAfterVerification.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.dgvTransportationCancelAfterVerification.Location = new System.Drawing.Point(0, 96);
            this.dgvTransportationCancelAfterVerification.Name = "dgvTransportationCancelAfterVerification";
            this.dgvTransportationCancelAfterVerification.RowHeadersVisible = false;
            this.dgvTransportationCancelAfterVerification.RowTemplate.Height = 23;
            this.dgvTransportationCancelAfterVerification.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTransportationCancelAfterVerification.Size = new System.Drawing.Size(900, 459);
            this.dgvTransportationCancelAfterVerification.TabIndex = 58;
            this.dgvTransportationCancelAfterVerification.u_Amount = null;
            this.dgvTransportationCancelAfterVerification.u_CheckboxHeadNames = null;
            this.dgvTransportationCancelAfterVerification.u_CombinFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvTransportationCancelAfterVerification.u_GridColumnsStyleList = null;
            this.dgvTransportationCancelAfterVerification.u_LinkLabelHeadNames = null;
            this.dgvTransportationCancelAfterVerification.u_SpanFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvTransportationCancelAfterVerification.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransportationCancelAfterVerification_CellClick);
            this.dgvTransportationCancelAfterVerification.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvTransportationCancelAfterVerification_CellFormatting);
            // 
            // wdbwTransportation
            // 
            this.wdbwTransportation.Alpha = 150;
            this.wdbwTransportation.IsNesshadeLayer = false;
            this.wdbwTransportation.IsShowMessage = true;
            this.wdbwTransportation.MessageTip = null;
            this.wdbwTransportation.ShowControl = this;
            this.wdbwTransportation.WaitingDate = 0;
            this.wdbwTransportation.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbwTransportation_DoWork);
            this.wdbwTransportation.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbwTransportation_RunWorkerCompleted);
            // 
            // wdbwVerifications
            // 
            this.wdbwVerifications.Alpha = 150;
            this.wdbwVerifications.IsNesshadeLayer = false;
            this.wdbwVerifications.IsShowMessage = true;
            this.wdbwVerifications.MessageTip = null;
            this.wdbwVerifications.ShowControl = this;
            this.wdbwVerifications.WaitingDate = 0;
            this.wdbwVerifications.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbwVerifications_DoWork);
            this.wdbwVerifications.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbwVerifications_RunWorkerCompleted);
            // 
            // FrmTransportationCancelAfterVerification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 594);
            this.Controls.Add(this.dgvTransportationCancelAfterVerification);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmTransportationCancelAfterVerification";
            this.Text = "运输费用核销";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransportationCancelAfterVerification)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lblTransportationCancelAfterVerification;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label label1;
        private Controls.UnderLineTextBox txtWebsite;
        private System.Windows.Forms.TextBox txtTransportationMan;
        private System.Windows.Forms.Label label6;
        private UIBase.ButtonX btnHighClass;
        private UIBase.ButtonX btnSelect;
        private UIBase.ButtonX btnPrint;
        private UIBase.ButtonX btnDerived;
        private UIBase.ButtonX btnRefurbish;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Panel panel2;
        private Controls.WD_DateTimeSeek wD_DateTimeSeek;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView dgvTransportationCancelAfterVerification;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwTransportation;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwVerifications;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
