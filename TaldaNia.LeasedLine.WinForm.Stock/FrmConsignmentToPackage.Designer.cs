namespace TaldaNia.LeasedLine.WinForm.Stock
{
    partial class FrmConsignmentToPackage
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
            this.components = new System.ComponentModel.Container();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator regularExpressionValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator regularExpressionValidator2 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator regularExpressionValidator3 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator regularExpressionValidator4 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RangeValidator rangeValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RangeValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RangeValidator rangeValidator2 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RangeValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator2 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConsignmentToPackage));
            this.packageNameTB = new System.Windows.Forms.TextBox();
            this.WeightTB = new System.Windows.Forms.TextBox();
            this.SizeTB = new System.Windows.Forms.TextBox();
            this.AmountTB = new System.Windows.Forms.TextBox();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dgv1 = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.packageRemarkTB = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dgv2 = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.PackBT = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.UnPackBT = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.button3 = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.label24 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.validationProvider1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider(this.components);
            this.wdBackgroundWorker1 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker2 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.SNCode = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            this.SuspendLayout();
            // 
            // packageNameTB
            // 
            this.packageNameTB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.packageNameTB.Location = new System.Drawing.Point(75, 210);
            this.packageNameTB.Name = "packageNameTB";
            this.packageNameTB.Size = new System.Drawing.Size(182, 21);
            this.packageNameTB.TabIndex = 6;
            // 
            // WeightTB
            // 
            this.WeightTB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.WeightTB.Location = new System.Drawing.Point(356, 210);
            this.WeightTB.Name = "WeightTB";
            this.WeightTB.Size = new System.Drawing.Size(100, 21);
            this.WeightTB.TabIndex = 10;
            // 
            // SizeTB
            // 
            this.SizeTB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SizeTB.Location = new System.Drawing.Point(568, 210);
            this.SizeTB.Name = "SizeTB";
            this.SizeTB.Size = new System.Drawing.Size(100, 21);
            this.SizeTB.TabIndex = 11;
            // 
            // AmountTB
            // 
            this.AmountTB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AmountTB.Location = new System.Drawing.Point(776, 210);
            this.AmountTB.Name = "AmountTB";
            this.AmountTB.Size = new System.Drawing.Size(100, 21);
            this.AmountTB.TabIndex = 12;
            // 
            // TitleLabel
            // 
            this.TitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TitleLabel.Location = new System.Drawing.Point(404, 19);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(136, 21);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "打包货物清单";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(759, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "托运单号";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(6, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "未打包货物：";
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.dgv1.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(225)))), ((int)(((byte)(233)))));
            this.dgv1.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.dgv1.ColumnHeadersHeight = 30;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.dgv1.Location = new System.Drawing.Point(8, 76);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowHeadersVisible = false;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(905, 122);
            this.dgv1.TabIndex = 4;
            this.dgv1.u_Amount = null;
            this.dgv1.u_CheckboxHeadNames = null;
            this.dgv1.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.dgv1.u_GridColumnsStyleList = null;
            this.dgv1.u_LinkLabelHeadNames = null;
            this.dgv1.u_SerialVisual = false;
            this.dgv1.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            this.dgv1.OnMyCheckBoxClicked += new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView.dataGridViewCheckboxHeaderEventHander(this.CheckAll);
            this.dgv1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellClick);
            this.dgv1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellContentClick);
            this.dgv1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellContentDoubleClick);
            this.dgv1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellEndEdit);
            this.dgv1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv1_CellFormatting);
            this.dgv1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv1_DataError);
            this.dgv1.SelectionChanged += new System.EventHandler(this.dgv1_SelectionChanged);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 214);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "包名称：";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(303, 214);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "包重量：";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(517, 214);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "包体积：";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(711, 214);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 9;
            this.label8.Text = "货物件数：";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 247);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 13;
            this.label9.Text = "包说明：";
            // 
            // packageRemarkTB
            // 
            this.packageRemarkTB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.packageRemarkTB.Location = new System.Drawing.Point(74, 242);
            this.packageRemarkTB.Name = "packageRemarkTB";
            this.packageRemarkTB.Size = new System.Drawing.Size(702, 21);
            this.packageRemarkTB.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(6, 328);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 12);
            this.label10.TabIndex = 15;
            this.label10.Text = "已打包货物：";
            // 
            // dgv2
            // 
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv2.BackgroundColor = System.Drawing.Color.White;
            this.dgv2.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.dgv2.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(225)))), ((int)(((byte)(233)))));
            this.dgv2.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.dgv2.ColumnHeadersHeight = 30;
            this.dgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.dgv2.Location = new System.Drawing.Point(8, 346);
            this.dgv2.Name = "dgv2";
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.RowTemplate.Height = 23;
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2.Size = new System.Drawing.Size(903, 104);
            this.dgv2.TabIndex = 16;
            this.dgv2.u_Amount = null;
            this.dgv2.u_CheckboxHeadNames = null;
            this.dgv2.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.dgv2.u_GridColumnsStyleList = null;
            this.dgv2.u_LinkLabelHeadNames = null;
            this.dgv2.u_SerialVisual = false;
            this.dgv2.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            this.dgv2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv2_CellClick);
            this.dgv2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv2_CellContentClick);
            this.dgv2.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv2_CellFormatting);
            this.dgv2.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv2_CellMouseEnter);
            this.dgv2.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv2_CellMouseLeave);
            // 
            // PackBT
            // 
            this.PackBT.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PackBT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.PackBT.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.PackBT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.PackBT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.PackBT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PackBT.Location = new System.Drawing.Point(793, 242);
            this.PackBT.Name = "PackBT";
            this.PackBT.Size = new System.Drawing.Size(75, 23);
            this.PackBT.TabIndex = 17;
            this.PackBT.Text = "进行打包";
            this.PackBT.UseVisualStyleBackColor = true;
            this.PackBT.Click += new System.EventHandler(this.Packing);
            // 
            // UnPackBT
            // 
            this.UnPackBT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UnPackBT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.UnPackBT.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.UnPackBT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.UnPackBT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.UnPackBT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UnPackBT.Location = new System.Drawing.Point(760, 463);
            this.UnPackBT.Name = "UnPackBT";
            this.UnPackBT.Size = new System.Drawing.Size(75, 23);
            this.UnPackBT.TabIndex = 18;
            this.UnPackBT.Text = "进行拆包";
            this.UnPackBT.UseVisualStyleBackColor = true;
            this.UnPackBT.Click += new System.EventHandler(this.UnPacking);
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.button3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Location = new System.Drawing.Point(835, 463);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 19;
            this.button3.Text = "关闭(&C)";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.DimGray;
            this.label24.Location = new System.Drawing.Point(459, 215);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 12);
            this.label24.TabIndex = 48;
            this.label24.Text = "kg";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.DimGray;
            this.label11.Location = new System.Drawing.Point(671, 215);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 49;
            this.label11.Text = "m³";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.DimGray;
            this.label12.Location = new System.Drawing.Point(878, 215);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 50;
            this.label12.Text = "件";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(3, 214);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.TabIndex = 51;
            this.label13.Text = "*";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(287, 215);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 52;
            this.label14.Text = "*";
            // 
            // validationProvider1
            // 
            this.validationProvider1.ErrorNotifyType = TaldaNia.LeasedLine.WinForm.Controls.Validation.ErrorNotifyType.MessageBox;
            regularExpressionValidator1.ControlToValidate = this.packageNameTB;
            regularExpressionValidator1.ErrorMessage = "包名称长度为1到20位,且不能包含空格";
            regularExpressionValidator1.ValidationExpression = "^[^\\s]{1,20}$";
            regularExpressionValidator1.ValidationRegxType = TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.ValidationRegxType.Custom;
            regularExpressionValidator2.ControlToValidate = this.WeightTB;
            regularExpressionValidator2.ErrorMessage = "包重量必须为正数";
            regularExpressionValidator2.ValidationExpression = null;
            regularExpressionValidator2.ValidationRegxType = TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.ValidationRegxType.Decimal;
            regularExpressionValidator3.ControlToValidate = this.SizeTB;
            regularExpressionValidator3.ErrorMessage = "包体积必须为数字";
            regularExpressionValidator3.ValidationExpression = null;
            regularExpressionValidator3.ValidationRegxType = TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.ValidationRegxType.Decimal;
            regularExpressionValidator4.ControlToValidate = this.AmountTB;
            regularExpressionValidator4.ErrorMessage = "货物件数必须为正整数";
            regularExpressionValidator4.ValidationExpression = null;
            regularExpressionValidator4.ValidationRegxType = TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.ValidationRegxType.PositiveInteger;
            rangeValidator1.ControlToValidate = this.AmountTB;
            rangeValidator1.DataType = TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.ValidationDataType.Integer;
            rangeValidator1.ErrorMessage = "货物件数输入不正确,数字范围：1到2147483647";
            rangeValidator1.MaximumValue = "2147483647";
            rangeValidator1.MinimumValue = "1";
            rangeValidator2.ControlToValidate = this.WeightTB;
            rangeValidator2.DataType = TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.ValidationDataType.Double;
            rangeValidator2.ErrorMessage = "重量输入不正确,可输入范围： 1.7976931348623157E+308";
            rangeValidator2.MaximumValue = "1.7976931348623157E+308";
            rangeValidator2.MinimumValue = "-1.79769e+308";
            requiredValidator1.ControlToValidate = this.AmountTB;
            requiredValidator1.ErrorMessage = "未填写数量";
            requiredValidator1.InitialValue = null;
            requiredValidator2.ControlToValidate = this.WeightTB;
            requiredValidator2.ErrorMessage = "未填写重量";
            requiredValidator2.InitialValue = null;
            this.validationProvider1.Validators.Add(regularExpressionValidator1);
            this.validationProvider1.Validators.Add(regularExpressionValidator2);
            this.validationProvider1.Validators.Add(regularExpressionValidator3);
            this.validationProvider1.Validators.Add(regularExpressionValidator4);
            this.validationProvider1.Validators.Add(rangeValidator1);
            this.validationProvider1.Validators.Add(rangeValidator2);
            this.validationProvider1.Validators.Add(requiredValidator1);
            this.validationProvider1.Validators.Add(requiredValidator2);
            // 
            // wdBackgroundWorker1
            // 
            this.wdBackgroundWorker1.Alpha = 150;
            this.wdBackgroundWorker1.IsNesshadeLayer = true;
            this.wdBackgroundWorker1.IsShowMessage = false;
            this.wdBackgroundWorker1.MessageTip = null;
            this.wdBackgroundWorker1.ShowControl = this;
            this.wdBackgroundWorker1.WaitingDate = 0;
            this.wdBackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker1_DoWork);
            this.wdBackgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker1_RunWorkerCompleted);
            // 
            // wdBackgroundWorker2
            // 
            this.wdBackgroundWorker2.Alpha = 150;
            this.wdBackgroundWorker2.IsNesshadeLayer = true;
            this.wdBackgroundWorker2.IsShowMessage = false;
            this.wdBackgroundWorker2.MessageTip = null;
            this.wdBackgroundWorker2.ShowControl = this;
            this.wdBackgroundWorker2.WaitingDate = 0;
            this.wdBackgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.loaddata_DoWork);
            this.wdBackgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.loaddata_RunWorkerCompleted);
            // 
            // SNCode
            // 
            this.SNCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SNCode.ForeColor = System.Drawing.Color.Black;
            this.SNCode.Location = new System.Drawing.Point(814, 58);
            this.SNCode.Name = "SNCode";
            this.SNCode.Size = new System.Drawing.Size(101, 13);
            this.SNCode.TabIndex = 56;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(697, 214);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 57;
            this.label1.Text = "*";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(73, 292);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(806, 19);
            this.label18.TabIndex = 68;
            this.label18.Text = "托运单已完全入库,则打包拆包后的包或货物清单的库存状态均为已入库";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(39, 275);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 67;
            this.label17.Text = "注：";
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(73, 274);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(819, 18);
            this.label16.TabIndex = 66;
            this.label16.Text = "打包拆包后相应货物的入库状态会根据托运单的入库状态有相应影响,即如果托运单未完全入库,则打包拆包后的包或货物清单的库存状态均为待入库;如果";
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(90, 56);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(663, 17);
            this.label15.TabIndex = 69;
            this.label15.Text = "双击列表的”打包数量/件”字段可进行修改，但”打包数量/件”必须小于对应货物的剩余未打包数量";
            // 
            // FrmConsignmentToPackage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(917, 498);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.dgv2);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SNCode);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.UnPackBT);
            this.Controls.Add(this.PackBT);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.packageRemarkTB);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.AmountTB);
            this.Controls.Add(this.SizeTB);
            this.Controls.Add(this.WeightTB);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.packageNameTB);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dgv1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TitleLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmConsignmentToPackage";
            this.Text = "托运单打包";
            this.Load += new System.EventHandler(this.FrmConsignmentToPackage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView dgv1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox packageNameTB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox WeightTB;
        private System.Windows.Forms.TextBox SizeTB;
        private System.Windows.Forms.TextBox AmountTB;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox packageRemarkTB;
        private System.Windows.Forms.Label label10;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView dgv2;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX PackBT;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX UnPackBT;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX button3;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider validationProvider1;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker1;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker2;
        private System.Windows.Forms.Label SNCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
    }
}
