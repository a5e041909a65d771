using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
namespace TaldaNia.LeasedLine.WinForm.Controls
{
    partial class SMSTemplateList
    {

        public Label CurrentLabel;
        private IContainer components = null;
        private ComponentResourceManager resources;

        private PictureBox Add;
        private Panel panel1;
        private Label TitleLabel;
        public PictureBox Delete;
        public PictureBox Modify;
        private TextBox UpdateField;
        private Panel UpdatePanel;
        private Label SignLabel;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region 组件设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.Add = new PictureBox();
            this.panel1 = new Panel();
            this.UpdatePanel = new Panel();
            this.Delete = new PictureBox();
            this.Modify = new PictureBox();
            this.UpdateField = new TextBox();
            this.TitleLabel = new Label();
            this.SignLabel = new Label();
            ((ISupportInitialize)(this.Add)).BeginInit();
            this.UpdatePanel.SuspendLayout();
            ((ISupportInitialize)(this.Delete)).BeginInit();
            ((ISupportInitialize)(this.Modify)).BeginInit();
            this.SuspendLayout();
            // 
            // Add
            // 
            this.Add.BackColor = Color.Transparent;
            this.Add.Cursor = Cursors.Hand;
            this.Add.Location = new Point(113, 7);
            this.Add.Name = "Add";
            this.Add.Size = new Size(24, 17);
            this.Add.SizeMode = PictureBoxSizeMode.Zoom;
            this.Add.TabIndex = 6;
            this.Add.TabStop = false;
            this.Add.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new Point(-1, 27);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(152, 211);
            this.panel1.TabIndex = 5;
            this.panel1.Scroll += new ScrollEventHandler(this.scrollEvent);
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            this.panel1.MouseHover += new System.EventHandler(this.panel1_MouseHover);
            // 
            // UpdatePanel
            // 
            this.UpdatePanel.BackColor = Color.Transparent;
            this.UpdatePanel.Controls.Add(this.Delete);
            this.UpdatePanel.Controls.Add(this.Modify);
            this.UpdatePanel.Location = new Point(16, 240);
            this.UpdatePanel.Name = "UpdatePanel";
            this.UpdatePanel.Size = new Size(47, 17);
            this.UpdatePanel.TabIndex = 3;
            this.UpdatePanel.Visible = false;
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.Transparent;
            this.Delete.Cursor = Cursors.Hand;
            this.Delete.Location = new Point(28, 1);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(19, 16);
            this.Delete.SizeMode = PictureBoxSizeMode.Zoom;
            this.Delete.TabIndex = 1;
            this.Delete.TabStop = false;
            this.Delete.Click += new System.EventHandler(this.delete);
            // 
            // Modify
            // 
            this.Modify.BackColor = Color.Transparent;
            this.Modify.Cursor = Cursors.Hand;
            this.Modify.Location = new Point(6, 1);
            this.Modify.Name = "Modify";
            this.Modify.Size = new Size(19, 16);
            this.Modify.SizeMode = PictureBoxSizeMode.Zoom;
            this.Modify.TabIndex = 0;
            this.Modify.TabStop = false;
            this.Modify.Click += new System.EventHandler(this.rename);
            // 
            // UpdateField
            // 
            this.UpdateField.AutoCompleteMode = AutoCompleteMode.Append;
            this.UpdateField.AutoCompleteSource = AutoCompleteSource.FileSystem;
            this.UpdateField.BorderStyle = BorderStyle.FixedSingle;
            this.UpdateField.Location = new Point(88, 239);
            this.UpdateField.Margin = new Padding(0);
            this.UpdateField.Multiline = true;
            this.UpdateField.Name = "UpdateField";
            this.UpdateField.Size = new Size(71, 21);
            this.UpdateField.TabIndex = 2;
            this.UpdateField.TabStop = false;
            this.UpdateField.Visible = false;
            this.UpdateField.KeyPress += new KeyPressEventHandler(this.UpdateField_KeyPress);
            // 
            // TitleLabel
            // 
            this.TitleLabel.Cursor = Cursors.Hand;
            this.TitleLabel.Font = new System.Drawing.Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.TitleLabel.Location = new Point(34, 8);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new Size(70, 14);
            this.TitleLabel.TabIndex = 4;
            this.TitleLabel.TextAlign = ContentAlignment.MiddleRight;
            this.TitleLabel.Click += new System.EventHandler(this.label2_Click);
            // 
            // SignLabel
            // 
            this.SignLabel.Cursor = Cursors.Hand;
            this.SignLabel.Font = new System.Drawing.Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.SignLabel.Location = new Point(17, 9);
            this.SignLabel.Name = "SignLabel";
            this.SignLabel.Size = new Size(12, 13);
            this.SignLabel.TabIndex = 7;
            this.SignLabel.Text = "-";
            this.SignLabel.Click += new System.EventHandler(this.label2_Click);

            // 
            // SMSTemplateList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.SignLabel);
            this.Controls.Add(this.UpdatePanel);
            this.Controls.Add(this.UpdateField);
            this.Controls.Add(this.Add);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.TitleLabel);
            this.Name = "SMSTemplateList";
            this.Size = new Size(150, 238);
            this.MouseHover += new System.EventHandler(this.SMSTemplateList_MouseHover);
            this.Resize += new System.EventHandler(this.SMSTemplateList_Resize);
            ((ISupportInitialize)(this.Add)).EndInit();
            this.UpdatePanel.ResumeLayout(false);
            ((ISupportInitialize)(this.Delete)).EndInit();
            ((ISupportInitialize)(this.Modify)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
