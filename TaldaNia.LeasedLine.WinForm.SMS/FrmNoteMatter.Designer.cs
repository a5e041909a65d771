using TaldaNia.LeasedLine.WinForm.Controls;
namespace TaldaNia.LeasedLine.WinForm.SMS
{
    partial class FrmNoteMatter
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNoteMatter));
            this.btnLookUp = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnRenovate = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.buttonX3 = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.buttonX4 = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnDelete = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMatter = new System.Windows.Forms.TextBox();
            this.wdBackgroundSel = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wD_dgvMatter = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.wdBackgroundDel = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.wdBackgroundS = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.smsTemplateList = new TaldaNia.LeasedLine.WinForm.Controls.SMSTemplateList();
            this.wdBackgroundWorkerSearch = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.wD_dgvMatter)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLookUp
            // 
            this.btnLookUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnLookUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnLookUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnLookUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnLookUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLookUp.Location = new System.Drawing.Point(175, 299);
            this.btnLookUp.Name = "btnLookUp";
            this.btnLookUp.Size = new System.Drawing.Size(75, 23);
            this.btnLookUp.TabIndex = 2;
            this.btnLookUp.Text = "查找";
            this.btnLookUp.UseVisualStyleBackColor = false;
            this.btnLookUp.Click += new System.EventHandler(this.btnLookUp_Click);
            // 
            // btnRenovate
            // 
            this.btnRenovate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnRenovate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnRenovate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnRenovate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnRenovate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRenovate.Location = new System.Drawing.Point(449, 299);
            this.btnRenovate.Name = "btnRenovate";
            this.btnRenovate.Size = new System.Drawing.Size(75, 23);
            this.btnRenovate.TabIndex = 3;
            this.btnRenovate.Text = "刷新(&R)";
            this.btnRenovate.UseVisualStyleBackColor = false;
            this.btnRenovate.Click += new System.EventHandler(this.btnRenovate_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.buttonX3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.buttonX3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonX3.Location = new System.Drawing.Point(524, 299);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(75, 23);
            this.buttonX3.TabIndex = 4;
            this.buttonX3.Text = "新增(&A)";
            this.buttonX3.UseVisualStyleBackColor = false;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.buttonX4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.buttonX4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonX4.Location = new System.Drawing.Point(599, 299);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(75, 23);
            this.buttonX4.TabIndex = 5;
            this.buttonX4.Text = "修改(&E)";
            this.buttonX4.UseVisualStyleBackColor = false;
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Location = new System.Drawing.Point(674, 299);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "删除(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(749, 299);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 304);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "模板内容：";
            // 
            // txtMatter
            // 
            this.txtMatter.Location = new System.Drawing.Point(68, 301);
            this.txtMatter.Name = "txtMatter";
            this.txtMatter.Size = new System.Drawing.Size(100, 21);
            this.txtMatter.TabIndex = 11;
            this.txtMatter.TextChanged += new System.EventHandler(this.txtMatter_TextChanged);
            // 
            // wdBackgroundSel
            // 
            this.wdBackgroundSel.Alpha = 150;
            this.wdBackgroundSel.IsNesshadeLayer = true;
            this.wdBackgroundSel.IsShowMessage = false;
            this.wdBackgroundSel.MessageTip = null;
            this.wdBackgroundSel.ShowControl = this.wD_dgvMatter;
            this.wdBackgroundSel.WaitingDate = 0;
            this.wdBackgroundSel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundSel_DoWork);
            this.wdBackgroundSel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundSel_RunWorkerCompleted);
            // 
            // wD_dgvMatter
            // 
            this.wD_dgvMatter.AllowUserToAddRows = false;
            this.wD_dgvMatter.AllowUserToDeleteRows = false;
            this.wD_dgvMatter.BackgroundColor = System.Drawing.Color.White;
            this.wD_dgvMatter.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.wD_dgvMatter.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(225)))), ((int)(((byte)(233)))));
            this.wD_dgvMatter.ColumnHeaderFont = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.wD_dgvMatter.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.wD_dgvMatter.ColumnHeadersHeight = 36;
            this.wD_dgvMatter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.wD_dgvMatter.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.wD_dgvMatter.Location = new System.Drawing.Point(222, 3);
            this.wD_dgvMatter.MultiSelect = false;
            this.wD_dgvMatter.Name = "wD_dgvMatter";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.wD_dgvMatter.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.wD_dgvMatter.RowHeadersVisible = false;
            this.wD_dgvMatter.RowHeadersWidth = 50;
            this.wD_dgvMatter.RowTemplate.Height = 30;
            this.wD_dgvMatter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.wD_dgvMatter.Size = new System.Drawing.Size(599, 279);
            this.wD_dgvMatter.TabIndex = 13;
            this.wD_dgvMatter.u_Amount = null;
            this.wD_dgvMatter.u_CheckboxHeadNames = null;
            this.wD_dgvMatter.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.wD_dgvMatter.u_GridColumnsStyleList = null;
            this.wD_dgvMatter.u_LinkLabelHeadNames = null;
            this.wD_dgvMatter.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            this.wD_dgvMatter.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.wD_dgvMatter_CellClick);
            this.wD_dgvMatter.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.wD_dgvMatter_CellDoubleClick);
            // 
            // wdBackgroundDel
            // 
            this.wdBackgroundDel.Alpha = 150;
            this.wdBackgroundDel.IsNesshadeLayer = true;
            this.wdBackgroundDel.IsShowMessage = false;
            this.wdBackgroundDel.MessageTip = null;
            this.wdBackgroundDel.ShowControl = this.wD_dgvMatter;
            this.wdBackgroundDel.WaitingDate = 0;
            this.wdBackgroundDel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundDel_DoWork);
            this.wdBackgroundDel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundDel_RunWorkerCompleted);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "dsf.png");
            this.imageList1.Images.SetKeyName(1, "新增.gif");
            this.imageList1.Images.SetKeyName(2, "删除.gif");
            // 
            // wdBackgroundS
            // 
            this.wdBackgroundS.Alpha = 150;
            this.wdBackgroundS.IsNesshadeLayer = true;
            this.wdBackgroundS.IsShowMessage = false;
            this.wdBackgroundS.MessageTip = null;
            this.wdBackgroundS.ShowControl = this.wD_dgvMatter;
            this.wdBackgroundS.WaitingDate = 0;
            this.wdBackgroundS.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundS_DoWork);
            this.wdBackgroundS.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundS_RunWorkerCompleted);
            // 
            // smsTemplateList
            // 
            this.smsTemplateList.AddImage = global::TaldaNia.LeasedLine.WinForm.SMS.Properties.Resources.新增;
            this.smsTemplateList.BackColor = System.Drawing.SystemColors.Window;
            this.smsTemplateList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.smsTemplateList.DataSource = null;
            this.smsTemplateList.DeleteImage = global::TaldaNia.LeasedLine.WinForm.SMS.Properties.Resources.删除2;
            this.smsTemplateList.ItemKey = "id";
            this.smsTemplateList.ItemText = "Content";
            this.smsTemplateList.Location = new System.Drawing.Point(5, 3);
            this.smsTemplateList.MaxLength = 10;
            this.smsTemplateList.ModifyImage = global::TaldaNia.LeasedLine.WinForm.SMS.Properties.Resources.dsf;
            this.smsTemplateList.Name = "smsTemplateList";
            this.smsTemplateList.ReadOnly = false;
            this.smsTemplateList.Size = new System.Drawing.Size(217, 279);
            this.smsTemplateList.TabIndex = 12;
            this.smsTemplateList.Title = "模板类型";
            this.smsTemplateList.OnRename += new DataUpdateEventHandler(this.smsTemplateList_OnRename);
            this.smsTemplateList.OnInsert += new DataInsertEventHandler(this.smsTemplateList_OnInsert);
            this.smsTemplateList.OnDelete += new DataUpdateEventHandler(this.smsTemplateList_OnDelete);
            this.smsTemplateList.OnItemClick += new ItemCLickEventHandler(this.smsTemplateList_OnItemClick);
            // 
            // wdBackgroundWorkerSearch
            // 
            this.wdBackgroundWorkerSearch.Alpha = 150;
            this.wdBackgroundWorkerSearch.IsNesshadeLayer = true;
            this.wdBackgroundWorkerSearch.IsShowMessage = false;
            this.wdBackgroundWorkerSearch.MessageTip = null;
            this.wdBackgroundWorkerSearch.ShowControl = this.wD_dgvMatter;
            this.wdBackgroundWorkerSearch.WaitingDate = 0;
            this.wdBackgroundWorkerSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorkerSearch_DoWork);
            this.wdBackgroundWorkerSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorkerSearch_RunWorkerCompleted);
            // 
            // FrmNoteMatter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 343);
            this.Controls.Add(this.wD_dgvMatter);
            this.Controls.Add(this.smsTemplateList);
            this.Controls.Add(this.txtMatter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.btnRenovate);
            this.Controls.Add(this.btnLookUp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(834, 368);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(834, 368);
            this.Name = "FrmNoteMatter";
            this.Text = "短信模板";
            this.Load += new System.EventHandler(this.FrmNoteMatter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wD_dgvMatter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnLookUp;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnRenovate;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX buttonX3;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX buttonX4;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnDelete;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMatter;
        private SMSTemplateList smsTemplateList;
        private WD_DataGridView wD_dgvMatter;
        private WDBackgroundWorker wdBackgroundSel;
        private WDBackgroundWorker wdBackgroundDel;
        private System.Windows.Forms.ImageList imageList1;
        private WDBackgroundWorker wdBackgroundS;
        private WDBackgroundWorker wdBackgroundWorkerSearch;
    }
}
