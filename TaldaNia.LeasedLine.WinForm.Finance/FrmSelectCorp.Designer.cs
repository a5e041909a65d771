namespace TaldaNia.LeasedLine.WinForm.Finance
{
    partial class FrmSelectCorp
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectCorp));
            this.wD_dgv = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSaveFilePath = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btOutExcel = new System.Windows.Forms.Button();
            this.wD_DataGridView1 = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.wD_dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wD_DataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // wD_dgv
            // 
            this.wD_dgv.BackgroundColor = System.Drawing.Color.White;
            this.wD_dgv.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.wD_dgv.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.wD_dgv.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.wD_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.wD_dgv.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.wD_dgv.Location = new System.Drawing.Point(12, 34);
            this.wD_dgv.Name = "wD_dgv";
            this.wD_dgv.RowHeadersVisible = false;
            this.wD_dgv.RowTemplate.Height = 23;
            this.wD_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.wD_dgv.Size = new System.Drawing.Size(551, 366);
            this.wD_dgv.TabIndex = 0;
            this.wD_dgv.u_Amount = null;
            this.wD_dgv.u_CheckboxHeadNames = null;
            this.wD_dgv.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.wD_dgv.u_GridColumnsStyleList = null;
            this.wD_dgv.u_LinkLabelHeadNames = null;
            this.wD_dgv.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "选择导出数据的公司";
            // 
            // txtSaveFilePath
            // 
            this.txtSaveFilePath.Enabled = false;
            this.txtSaveFilePath.Location = new System.Drawing.Point(12, 406);
            this.txtSaveFilePath.Name = "txtSaveFilePath";
            this.txtSaveFilePath.Size = new System.Drawing.Size(398, 21);
            this.txtSaveFilePath.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(416, 406);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "选择路径";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btOutExcel
            // 
            this.btOutExcel.Location = new System.Drawing.Point(499, 406);
            this.btOutExcel.Name = "btOutExcel";
            this.btOutExcel.Size = new System.Drawing.Size(64, 23);
            this.btOutExcel.TabIndex = 4;
            this.btOutExcel.Text = "导出";
            this.btOutExcel.UseVisualStyleBackColor = true;
            this.btOutExcel.Click += new System.EventHandler(this.btOutExcel_Click);
            // 
            // wD_DataGridView1
            // 
            this.wD_DataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.wD_DataGridView1.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.wD_DataGridView1.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.wD_DataGridView1.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.wD_DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.wD_DataGridView1.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.wD_DataGridView1.Location = new System.Drawing.Point(587, 59);
            this.wD_DataGridView1.Name = "wD_DataGridView1";
            this.wD_DataGridView1.RowHeadersVisible = false;
            this.wD_DataGridView1.RowTemplate.Height = 23;
            this.wD_DataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.wD_DataGridView1.Size = new System.Drawing.Size(68, 73);
            this.wD_DataGridView1.TabIndex = 5;
            this.wD_DataGridView1.u_Amount = null;
            this.wD_DataGridView1.u_CheckboxHeadNames = null;
            this.wD_DataGridView1.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.wD_DataGridView1.u_GridColumnsStyleList = null;
            this.wD_DataGridView1.u_LinkLabelHeadNames = null;
            this.wD_DataGridView1.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            this.wD_DataGridView1.Visible = false;
            // 
            // FrmSelectCorp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 449);
            this.Controls.Add(this.wD_DataGridView1);
            this.Controls.Add(this.btOutExcel);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtSaveFilePath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.wD_dgv);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSelectCorp";
            this.Text = "FrmSelectCorp";
            this.Load += new System.EventHandler(this.FrmSelectCorp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wD_dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wD_DataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView wD_dgv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSaveFilePath;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btOutExcel;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView wD_DataGridView1;
    }
}
