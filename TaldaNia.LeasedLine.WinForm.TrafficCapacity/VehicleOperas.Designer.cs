namespace TaldaNia.LeasedLine.WinForm.TrafficCapacity
{
    partial class VehicleOperas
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
            this.components = new System.ComponentModel.Container();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator regularExpressionValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator regularExpressionValidator2 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator regularExpressionValidator3 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator regularExpressionValidator4 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator regularExpressionValidator5 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VehicleOperas));
            this.txtTransportationNumber = new System.Windows.Forms.TextBox();
            this.txtTransportationLength = new System.Windows.Forms.TextBox();
            this.txtTransportWeight = new System.Windows.Forms.TextBox();
            this.txtTransportVolume = new System.Windows.Forms.TextBox();
            this.txtTransportationName = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx();
            this.cboTransportationType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTrailerNumber = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDriverBirthplace = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTransportDesc = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAttendanTtelephone = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDriverLinkTel = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDriverName = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDriverCarId = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtDriverlicense = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDriverAddress = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.rtfDesc = new System.Windows.Forms.RichTextBox();
            this.txtRegisterDate = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.txtRegisterName = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cboTransportColor = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.validationProvider1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider(this.components);
            this.wdBackgroundWorker1 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker2 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSave.Location = new System.Drawing.Point(122, 425);
            this.btnSave.TabIndex = 17;
            this.btnSave.Tag = "";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCanel
            // 
            this.btnCanel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCanel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCanel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnCanel.Location = new System.Drawing.Point(280, 425);
            this.btnCanel.TabIndex = 18;
            this.btnCanel.Tag = "";
            // 
            // txtTransportationNumber
            // 
            this.txtTransportationNumber.Location = new System.Drawing.Point(356, 14);
            this.txtTransportationNumber.MaxLength = 30;
            this.txtTransportationNumber.Name = "txtTransportationNumber";
            this.txtTransportationNumber.Size = new System.Drawing.Size(142, 21);
            this.txtTransportationNumber.TabIndex = 1;
            this.txtTransportationNumber.Tag = "";
            // 
            // txtTransportationLength
            // 
            this.txtTransportationLength.Location = new System.Drawing.Point(356, 44);
            this.txtTransportationLength.MaxLength = 8;
            this.txtTransportationLength.Name = "txtTransportationLength";
            this.txtTransportationLength.Size = new System.Drawing.Size(142, 21);
            this.txtTransportationLength.TabIndex = 3;
            this.txtTransportationLength.Tag = "";
            // 
            // txtTransportWeight
            // 
            this.txtTransportWeight.Location = new System.Drawing.Point(80, 74);
            this.txtTransportWeight.MaxLength = 8;
            this.txtTransportWeight.Name = "txtTransportWeight";
            this.txtTransportWeight.Size = new System.Drawing.Size(142, 21);
            this.txtTransportWeight.TabIndex = 4;
            this.txtTransportWeight.Tag = "";
            // 
            // txtTransportVolume
            // 
            this.txtTransportVolume.Location = new System.Drawing.Point(356, 74);
            this.txtTransportVolume.MaxLength = 8;
            this.txtTransportVolume.Name = "txtTransportVolume";
            this.txtTransportVolume.Size = new System.Drawing.Size(142, 21);
            this.txtTransportVolume.TabIndex = 5;
            this.txtTransportVolume.Tag = "";
            // 
            // txtTransportationName
            // 
            this.txtTransportationName.Location = new System.Drawing.Point(80, 14);
            this.txtTransportationName.MaxLength = 50;
            this.txtTransportationName.Name = "txtTransportationName";
            this.txtTransportationName.Size = new System.Drawing.Size(142, 21);
            this.txtTransportationName.TabIndex = 0;
            this.txtTransportationName.u_isSpell = false;
            this.txtTransportationName.u_ListNameAndOrder = null;
            this.txtTransportationName.u_RelevanceName = null;
            this.txtTransportationName.u_ViewData = null;
            this.txtTransportationName.SelectDataEvent += new TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx.SelectDataEventHand(this.txtTransportationName_SelectDataEvent);
            // 
            // cboTransportationType
            // 
            this.cboTransportationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransportationType.FormattingEnabled = true;
            this.cboTransportationType.Location = new System.Drawing.Point(80, 44);
            this.cboTransportationType.Name = "cboTransportationType";
            this.cboTransportationType.Size = new System.Drawing.Size(142, 20);
            this.cboTransportationType.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "运输方：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(302, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "车牌号：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "车辆类型：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(314, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "车长：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "最大载重：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(266, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "最大载货体积：";
            // 
            // txtTrailerNumber
            // 
            this.txtTrailerNumber.Location = new System.Drawing.Point(80, 105);
            this.txtTrailerNumber.MaxLength = 20;
            this.txtTrailerNumber.Name = "txtTrailerNumber";
            this.txtTrailerNumber.Size = new System.Drawing.Size(142, 21);
            this.txtTrailerNumber.TabIndex = 6;
            this.txtTrailerNumber.Tag = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 109);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "挂车号码：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(290, 109);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "牌照颜色：";
            // 
            // txtDriverBirthplace
            // 
            this.txtDriverBirthplace.Location = new System.Drawing.Point(80, 201);
            this.txtDriverBirthplace.MaxLength = 150;
            this.txtDriverBirthplace.Name = "txtDriverBirthplace";
            this.txtDriverBirthplace.Size = new System.Drawing.Size(142, 21);
            this.txtDriverBirthplace.TabIndex = 11;
            this.txtDriverBirthplace.Tag = "11";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(38, 205);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "籍贯：";
            // 
            // txtTransportDesc
            // 
            this.txtTransportDesc.Location = new System.Drawing.Point(80, 137);
            this.txtTransportDesc.MaxLength = 300;
            this.txtTransportDesc.Name = "txtTransportDesc";
            this.txtTransportDesc.Size = new System.Drawing.Size(418, 21);
            this.txtTransportDesc.TabIndex = 8;
            this.txtTransportDesc.Tag = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 141);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 20;
            this.label10.Text = "车辆信息：";
            // 
            // txtAttendanTtelephone
            // 
            this.txtAttendanTtelephone.Location = new System.Drawing.Point(356, 201);
            this.txtAttendanTtelephone.MaxLength = 20;
            this.txtAttendanTtelephone.Name = "txtAttendanTtelephone";
            this.txtAttendanTtelephone.Size = new System.Drawing.Size(142, 21);
            this.txtAttendanTtelephone.TabIndex = 12;
            this.txtAttendanTtelephone.Tag = "12";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(278, 204);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 22;
            this.label11.Text = "驾驶员电话：";
            // 
            // txtDriverLinkTel
            // 
            this.txtDriverLinkTel.Location = new System.Drawing.Point(356, 169);
            this.txtDriverLinkTel.MaxLength = 20;
            this.txtDriverLinkTel.Name = "txtDriverLinkTel";
            this.txtDriverLinkTel.Size = new System.Drawing.Size(142, 21);
            this.txtDriverLinkTel.TabIndex = 10;
            this.txtDriverLinkTel.Tag = "10";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(290, 173);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 26;
            this.label12.Text = "随车电话：";
            // 
            // txtDriverName
            // 
            this.txtDriverName.Location = new System.Drawing.Point(80, 169);
            this.txtDriverName.MaxLength = 20;
            this.txtDriverName.Name = "txtDriverName";
            this.txtDriverName.Size = new System.Drawing.Size(142, 21);
            this.txtDriverName.TabIndex = 9;
            this.txtDriverName.Tag = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(26, 173);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 24;
            this.label13.Text = "驾驶员：";
            // 
            // txtDriverCarId
            // 
            this.txtDriverCarId.Location = new System.Drawing.Point(80, 232);
            this.txtDriverCarId.MaxLength = 20;
            this.txtDriverCarId.Name = "txtDriverCarId";
            this.txtDriverCarId.Size = new System.Drawing.Size(142, 21);
            this.txtDriverCarId.TabIndex = 13;
            this.txtDriverCarId.Tag = "13";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(2, 236);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 28;
            this.label14.Text = "身份证号码：";
            // 
            // txtDriverlicense
            // 
            this.txtDriverlicense.Location = new System.Drawing.Point(356, 232);
            this.txtDriverlicense.MaxLength = 20;
            this.txtDriverlicense.Name = "txtDriverlicense";
            this.txtDriverlicense.Size = new System.Drawing.Size(142, 21);
            this.txtDriverlicense.TabIndex = 14;
            this.txtDriverlicense.Tag = "14";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(278, 236);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 12);
            this.label15.TabIndex = 30;
            this.label15.Text = "驾驶证号码：";
            // 
            // txtDriverAddress
            // 
            this.txtDriverAddress.Location = new System.Drawing.Point(80, 262);
            this.txtDriverAddress.MaxLength = 150;
            this.txtDriverAddress.Name = "txtDriverAddress";
            this.txtDriverAddress.Size = new System.Drawing.Size(418, 21);
            this.txtDriverAddress.TabIndex = 15;
            this.txtDriverAddress.Tag = "15";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(14, 266);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 32;
            this.label16.Text = "家庭住址：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(38, 323);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 34;
            this.label17.Text = "备注：";
            // 
            // rtfDesc
            // 
            this.rtfDesc.Location = new System.Drawing.Point(80, 295);
            this.rtfDesc.MaxLength = 200;
            this.rtfDesc.Name = "rtfDesc";
            this.rtfDesc.Size = new System.Drawing.Size(418, 69);
            this.rtfDesc.TabIndex = 16;
            this.rtfDesc.Tag = "";
            this.rtfDesc.Text = "";
            // 
            // txtRegisterDate
            // 
            this.txtRegisterDate.BackColor = System.Drawing.SystemColors.Control;
            this.txtRegisterDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRegisterDate.Location = new System.Drawing.Point(356, 388);
            this.txtRegisterDate.Name = "txtRegisterDate";
            this.txtRegisterDate.ReadOnly = true;
            this.txtRegisterDate.Size = new System.Drawing.Size(118, 14);
            this.txtRegisterDate.TabIndex = 39;
            this.txtRegisterDate.TabStop = false;
            this.txtRegisterDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtRegisterName
            // 
            this.txtRegisterName.BackColor = System.Drawing.SystemColors.Control;
            this.txtRegisterName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRegisterName.Location = new System.Drawing.Point(80, 388);
            this.txtRegisterName.Name = "txtRegisterName";
            this.txtRegisterName.ReadOnly = true;
            this.txtRegisterName.Size = new System.Drawing.Size(100, 14);
            this.txtRegisterName.TabIndex = 38;
            this.txtRegisterName.TabStop = false;
            this.txtRegisterName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(290, 388);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 37;
            this.label18.Text = "登记日期：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(24, 388);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 36;
            this.label19.Text = "登记人：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(290, 18);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(11, 12);
            this.label22.TabIndex = 42;
            this.label22.Text = "*";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(278, 109);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(11, 12);
            this.label23.TabIndex = 43;
            this.label23.Text = "*";
            // 
            // cboTransportColor
            // 
            this.cboTransportColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransportColor.FormattingEnabled = true;
            this.cboTransportColor.Location = new System.Drawing.Point(356, 105);
            this.cboTransportColor.Name = "cboTransportColor";
            this.cboTransportColor.Size = new System.Drawing.Size(142, 20);
            this.cboTransportColor.TabIndex = 7;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.DimGray;
            this.label20.Location = new System.Drawing.Point(503, 52);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 12);
            this.label20.TabIndex = 46;
            this.label20.Text = "米";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.DimGray;
            this.label24.Location = new System.Drawing.Point(228, 80);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 12);
            this.label24.TabIndex = 47;
            this.label24.Text = "吨";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.DimGray;
            this.label25.Location = new System.Drawing.Point(501, 78);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 12);
            this.label25.TabIndex = 48;
            this.label25.Text = "m³";
            // 
            // validationProvider1
            // 
            this.validationProvider1.ErrorNotifyType = TaldaNia.LeasedLine.WinForm.Controls.Validation.ErrorNotifyType.MessageBox;
            requiredValidator1.ControlToValidate = this.txtTransportationNumber;
            requiredValidator1.ErrorMessage = "车牌号不能为空";
            requiredValidator1.InitialValue = null;
            regularExpressionValidator1.ControlToValidate = this.txtTransportationLength;
            regularExpressionValidator1.ErrorMessage = "车长不能小于0，且最多保留两位小数";
            regularExpressionValidator1.ValidationExpression = null;
            regularExpressionValidator1.ValidationRegxType = TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.ValidationRegxType.TwoDecimal;
            regularExpressionValidator2.ControlToValidate = this.txtTransportWeight;
            regularExpressionValidator2.ErrorMessage = "最大载重必须输入大于等于0的整数";
            regularExpressionValidator2.ValidationExpression = null;
            regularExpressionValidator2.ValidationRegxType = TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.ValidationRegxType.NonNegativeInteger;
            regularExpressionValidator3.ControlToValidate = this.txtTransportVolume;
            regularExpressionValidator3.ErrorMessage = "最大载货体积不能小于0，且最多保留一位小数";
            regularExpressionValidator3.ValidationExpression = null;
            regularExpressionValidator3.ValidationRegxType = TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.ValidationRegxType.OneDecimal;
            regularExpressionValidator4.ControlToValidate = this.txtDriverCarId;
            regularExpressionValidator4.ErrorMessage = "请输入正确的身份证号码或置空";
            regularExpressionValidator4.ValidationRegxType = TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.ValidationRegxType.IDCard;
            regularExpressionValidator5.ControlToValidate = this.txtDriverLinkTel;
            regularExpressionValidator5.ErrorMessage = "请输入正确的手机号码或置空";
            regularExpressionValidator5.ValidationExpression = null;
            regularExpressionValidator5.ValidationRegxType = TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.ValidationRegxType.Mobile;
            this.validationProvider1.Validators.Add(requiredValidator1);
            this.validationProvider1.Validators.Add(regularExpressionValidator1);
            this.validationProvider1.Validators.Add(regularExpressionValidator2);
            this.validationProvider1.Validators.Add(regularExpressionValidator3);
            this.validationProvider1.Validators.Add(regularExpressionValidator4);
            this.validationProvider1.Validators.Add(regularExpressionValidator5);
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
            this.wdBackgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker2_DoWork);
            this.wdBackgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker2_RunWorkerCompleted);
            // 
            // VehicleOperas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 470);
            this.Controls.Add(this.txtTransportationName);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.cboTransportColor);
            this.Controls.Add(this.cboTransportationType);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtRegisterDate);
            this.Controls.Add(this.txtRegisterName);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.rtfDesc);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtDriverAddress);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtDriverlicense);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtDriverCarId);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtDriverLinkTel);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtDriverName);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtAttendanTtelephone);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtTransportDesc);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtDriverBirthplace);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtTrailerNumber);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtTransportVolume);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtTransportWeight);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTransportationLength);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTransportationNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VehicleOperas";
            this.Text = "车辆信息";
            this.Load += new System.EventHandler(this.VehicleOperas_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtTransportationNumber, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtTransportationLength, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtTransportWeight, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtTransportVolume, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtTrailerNumber, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.txtDriverBirthplace, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.txtTransportDesc, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.txtAttendanTtelephone, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.txtDriverName, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.txtDriverLinkTel, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.txtDriverCarId, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.txtDriverlicense, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.txtDriverAddress, 0);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.rtfDesc, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.label18, 0);
            this.Controls.SetChildIndex(this.txtRegisterName, 0);
            this.Controls.SetChildIndex(this.txtRegisterDate, 0);
            this.Controls.SetChildIndex(this.label22, 0);
            this.Controls.SetChildIndex(this.label23, 0);
            this.Controls.SetChildIndex(this.cboTransportationType, 0);
            this.Controls.SetChildIndex(this.cboTransportColor, 0);
            this.Controls.SetChildIndex(this.label20, 0);
            this.Controls.SetChildIndex(this.label24, 0);
            this.Controls.SetChildIndex(this.label25, 0);
            this.Controls.SetChildIndex(this.txtTransportationName, 0);
            this.Controls.SetChildIndex(this.btnCanel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTransportationNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTransportWeight;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTransportVolume;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtTrailerNumber;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtDriverBirthplace;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtTransportDesc;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtAttendanTtelephone;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtDriverLinkTel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtDriverName;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtDriverCarId;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtDriverlicense;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtDriverAddress;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RichTextBox rtfDesc;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox txtRegisterDate;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox txtRegisterName;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cboTransportationType;
        private System.Windows.Forms.ComboBox cboTransportColor;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider validationProvider1;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx txtTransportationName;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker1;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker2;
        private System.Windows.Forms.TextBox txtTransportationLength;
    }
}
