namespace TaldaNia.LeasedLine.WinForm.Controls
{
    partial class WD_DateTimeSeek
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dtOneDay = new System.Windows.Forms.DateTimePicker();
            this.palOneDay = new System.Windows.Forms.Panel();
            this.lklOneDayAfter = new System.Windows.Forms.LinkLabel();
            this.lklOneDayNow = new System.Windows.Forms.LinkLabel();
            this.lklOneDayBefore = new System.Windows.Forms.LinkLabel();
            this.lklOneDay = new System.Windows.Forms.LinkLabel();
            this.palOneMonth = new System.Windows.Forms.Panel();
            this.lblOneMonthAfter = new System.Windows.Forms.LinkLabel();
            this.lblOneMonthNow = new System.Windows.Forms.LinkLabel();
            this.lblOneMonthBefore = new System.Windows.Forms.LinkLabel();
            this.lblOneMonth = new System.Windows.Forms.LinkLabel();
            this.dtOneMonth = new System.Windows.Forms.DateTimePicker();
            this.palOneYear = new System.Windows.Forms.Panel();
            this.lblOneYearAfter = new System.Windows.Forms.LinkLabel();
            this.lblOneYearNow = new System.Windows.Forms.LinkLabel();
            this.lblOneYearBefore = new System.Windows.Forms.LinkLabel();
            this.lblOneYear = new System.Windows.Forms.LinkLabel();
            this.dtOneYear = new System.Windows.Forms.DateTimePicker();
            this.palTwoDay = new System.Windows.Forms.Panel();
            this.dtTwoDayEnd = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtTwoDayBegin = new System.Windows.Forms.DateTimePicker();
            this.lklTwoDay = new System.Windows.Forms.LinkLabel();
            this.palTwoMonth = new System.Windows.Forms.Panel();
            this.dtTwoMonthEnd = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtTwoMonthBegin = new System.Windows.Forms.DateTimePicker();
            this.lklTwoMonth = new System.Windows.Forms.LinkLabel();
            this.palTwoYear = new System.Windows.Forms.Panel();
            this.dtTwoYearEnd = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtTwoYearBegin = new System.Windows.Forms.DateTimePicker();
            this.lklTwoYear = new System.Windows.Forms.LinkLabel();
            this.palOneDay.SuspendLayout();
            this.palOneMonth.SuspendLayout();
            this.palOneYear.SuspendLayout();
            this.palTwoDay.SuspendLayout();
            this.palTwoMonth.SuspendLayout();
            this.palTwoYear.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtOneDay
            // 
            this.dtOneDay.CustomFormat = "yyyy-MM-dd";
            this.dtOneDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtOneDay.Location = new System.Drawing.Point(53, 5);
            this.dtOneDay.Name = "dtOneDay";
            this.dtOneDay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtOneDay.ShowUpDown = true;
            this.dtOneDay.Size = new System.Drawing.Size(87, 21);
            this.dtOneDay.TabIndex = 0;
            // 
            // palOneDay
            // 
            this.palOneDay.Controls.Add(this.lklOneDayAfter);
            this.palOneDay.Controls.Add(this.lklOneDayNow);
            this.palOneDay.Controls.Add(this.lklOneDayBefore);
            this.palOneDay.Controls.Add(this.lklOneDay);
            this.palOneDay.Controls.Add(this.dtOneDay);
            this.palOneDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.palOneDay.Location = new System.Drawing.Point(0, 0);
            this.palOneDay.Name = "palOneDay";
            this.palOneDay.Size = new System.Drawing.Size(276, 30);
            this.palOneDay.TabIndex = 1;
            // 
            // lklOneDayAfter
            // 
            this.lklOneDayAfter.AutoSize = true;
            this.lklOneDayAfter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lklOneDayAfter.LinkColor = System.Drawing.Color.Blue;
            this.lklOneDayAfter.Location = new System.Drawing.Point(229, 9);
            this.lklOneDayAfter.Name = "lklOneDayAfter";
            this.lklOneDayAfter.Size = new System.Drawing.Size(41, 12);
            this.lklOneDayAfter.TabIndex = 3;
            this.lklOneDayAfter.TabStop = true;
            this.lklOneDayAfter.Text = "下一天";
            this.lklOneDayAfter.Click += new System.EventHandler(this.lklOneDay_Click);
            // 
            // lklOneDayNow
            // 
            this.lklOneDayNow.AutoSize = true;
            this.lklOneDayNow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lklOneDayNow.LinkColor = System.Drawing.Color.Blue;
            this.lklOneDayNow.Location = new System.Drawing.Point(195, 9);
            this.lklOneDayNow.Name = "lklOneDayNow";
            this.lklOneDayNow.Size = new System.Drawing.Size(29, 12);
            this.lklOneDayNow.TabIndex = 2;
            this.lklOneDayNow.TabStop = true;
            this.lklOneDayNow.Text = "当天";
            this.lklOneDayNow.Click += new System.EventHandler(this.lklOneDay_Click);
            // 
            // lklOneDayBefore
            // 
            this.lklOneDayBefore.AutoSize = true;
            this.lklOneDayBefore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lklOneDayBefore.LinkColor = System.Drawing.Color.Blue;
            this.lklOneDayBefore.Location = new System.Drawing.Point(149, 9);
            this.lklOneDayBefore.Name = "lklOneDayBefore";
            this.lklOneDayBefore.Size = new System.Drawing.Size(41, 12);
            this.lklOneDayBefore.TabIndex = 1;
            this.lklOneDayBefore.TabStop = true;
            this.lklOneDayBefore.Text = "上一天";
            this.lklOneDayBefore.Click += new System.EventHandler(this.lklOneDay_Click);
            // 
            // lklOneDay
            // 
            this.lklOneDay.AutoSize = true;
            this.lklOneDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lklOneDay.LinkColor = System.Drawing.Color.Blue;
            this.lklOneDay.Location = new System.Drawing.Point(6, 9);
            this.lklOneDay.Name = "lklOneDay";
            this.lklOneDay.Size = new System.Drawing.Size(41, 12);
            this.lklOneDay.TabIndex = 0;
            this.lklOneDay.TabStop = true;
            this.lklOneDay.Text = "按日期";
            this.lklOneDay.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklAll_LinkClicked);
            this.lklOneDay.Leave += new System.EventHandler(this.lklAll_Leave);
            // 
            // palOneMonth
            // 
            this.palOneMonth.Controls.Add(this.lblOneMonthAfter);
            this.palOneMonth.Controls.Add(this.lblOneMonthNow);
            this.palOneMonth.Controls.Add(this.lblOneMonthBefore);
            this.palOneMonth.Controls.Add(this.lblOneMonth);
            this.palOneMonth.Controls.Add(this.dtOneMonth);
            this.palOneMonth.Dock = System.Windows.Forms.DockStyle.Top;
            this.palOneMonth.Location = new System.Drawing.Point(0, 30);
            this.palOneMonth.Name = "palOneMonth";
            this.palOneMonth.Size = new System.Drawing.Size(276, 30);
            this.palOneMonth.TabIndex = 2;
            // 
            // lblOneMonthAfter
            // 
            this.lblOneMonthAfter.AutoSize = true;
            this.lblOneMonthAfter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOneMonthAfter.LinkColor = System.Drawing.Color.Blue;
            this.lblOneMonthAfter.Location = new System.Drawing.Point(205, 10);
            this.lblOneMonthAfter.Name = "lblOneMonthAfter";
            this.lblOneMonthAfter.Size = new System.Drawing.Size(41, 12);
            this.lblOneMonthAfter.TabIndex = 8;
            this.lblOneMonthAfter.TabStop = true;
            this.lblOneMonthAfter.Text = "下一月";
            this.lblOneMonthAfter.Click += new System.EventHandler(this.lklOneMonth_Click);
            // 
            // lblOneMonthNow
            // 
            this.lblOneMonthNow.AutoSize = true;
            this.lblOneMonthNow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOneMonthNow.LinkColor = System.Drawing.Color.Blue;
            this.lblOneMonthNow.Location = new System.Drawing.Point(170, 10);
            this.lblOneMonthNow.Name = "lblOneMonthNow";
            this.lblOneMonthNow.Size = new System.Drawing.Size(29, 12);
            this.lblOneMonthNow.TabIndex = 7;
            this.lblOneMonthNow.TabStop = true;
            this.lblOneMonthNow.Text = "当月";
            this.lblOneMonthNow.Click += new System.EventHandler(this.lklOneMonth_Click);
            // 
            // lblOneMonthBefore
            // 
            this.lblOneMonthBefore.AutoSize = true;
            this.lblOneMonthBefore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOneMonthBefore.LinkColor = System.Drawing.Color.Blue;
            this.lblOneMonthBefore.Location = new System.Drawing.Point(126, 10);
            this.lblOneMonthBefore.Name = "lblOneMonthBefore";
            this.lblOneMonthBefore.Size = new System.Drawing.Size(41, 12);
            this.lblOneMonthBefore.TabIndex = 6;
            this.lblOneMonthBefore.TabStop = true;
            this.lblOneMonthBefore.Text = "上一月";
            this.lblOneMonthBefore.Click += new System.EventHandler(this.lklOneMonth_Click);
            // 
            // lblOneMonth
            // 
            this.lblOneMonth.AutoSize = true;
            this.lblOneMonth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOneMonth.LinkColor = System.Drawing.Color.Blue;
            this.lblOneMonth.Location = new System.Drawing.Point(6, 10);
            this.lblOneMonth.Name = "lblOneMonth";
            this.lblOneMonth.Size = new System.Drawing.Size(41, 12);
            this.lblOneMonth.TabIndex = 4;
            this.lblOneMonth.TabStop = true;
            this.lblOneMonth.Text = "按月份";
            this.lblOneMonth.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklAll_LinkClicked);
            this.lblOneMonth.Leave += new System.EventHandler(this.lklAll_Leave);
            // 
            // dtOneMonth
            // 
            this.dtOneMonth.CustomFormat = "yyyy-MM";
            this.dtOneMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtOneMonth.Location = new System.Drawing.Point(53, 6);
            this.dtOneMonth.Name = "dtOneMonth";
            this.dtOneMonth.ShowUpDown = true;
            this.dtOneMonth.Size = new System.Drawing.Size(69, 21);
            this.dtOneMonth.TabIndex = 5;
            // 
            // palOneYear
            // 
            this.palOneYear.Controls.Add(this.lblOneYearAfter);
            this.palOneYear.Controls.Add(this.lblOneYearNow);
            this.palOneYear.Controls.Add(this.lblOneYearBefore);
            this.palOneYear.Controls.Add(this.lblOneYear);
            this.palOneYear.Controls.Add(this.dtOneYear);
            this.palOneYear.Dock = System.Windows.Forms.DockStyle.Top;
            this.palOneYear.Location = new System.Drawing.Point(0, 60);
            this.palOneYear.Name = "palOneYear";
            this.palOneYear.Size = new System.Drawing.Size(276, 30);
            this.palOneYear.TabIndex = 3;
            // 
            // lblOneYearAfter
            // 
            this.lblOneYearAfter.AutoSize = true;
            this.lblOneYearAfter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOneYearAfter.LinkColor = System.Drawing.Color.Blue;
            this.lblOneYearAfter.Location = new System.Drawing.Point(192, 9);
            this.lblOneYearAfter.Name = "lblOneYearAfter";
            this.lblOneYearAfter.Size = new System.Drawing.Size(41, 12);
            this.lblOneYearAfter.TabIndex = 8;
            this.lblOneYearAfter.TabStop = true;
            this.lblOneYearAfter.Text = "下一年";
            this.lblOneYearAfter.Click += new System.EventHandler(this.lklOneYear_Click);
            // 
            // lblOneYearNow
            // 
            this.lblOneYearNow.AutoSize = true;
            this.lblOneYearNow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOneYearNow.LinkColor = System.Drawing.Color.Blue;
            this.lblOneYearNow.Location = new System.Drawing.Point(157, 9);
            this.lblOneYearNow.Name = "lblOneYearNow";
            this.lblOneYearNow.Size = new System.Drawing.Size(29, 12);
            this.lblOneYearNow.TabIndex = 7;
            this.lblOneYearNow.TabStop = true;
            this.lblOneYearNow.Text = "当年";
            this.lblOneYearNow.Click += new System.EventHandler(this.lklOneYear_Click);
            // 
            // lblOneYearBefore
            // 
            this.lblOneYearBefore.AutoSize = true;
            this.lblOneYearBefore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOneYearBefore.LinkColor = System.Drawing.Color.Blue;
            this.lblOneYearBefore.Location = new System.Drawing.Point(112, 9);
            this.lblOneYearBefore.Name = "lblOneYearBefore";
            this.lblOneYearBefore.Size = new System.Drawing.Size(41, 12);
            this.lblOneYearBefore.TabIndex = 6;
            this.lblOneYearBefore.TabStop = true;
            this.lblOneYearBefore.Text = "上一年";
            this.lblOneYearBefore.Click += new System.EventHandler(this.lklOneYear_Click);
            // 
            // lblOneYear
            // 
            this.lblOneYear.AutoSize = true;
            this.lblOneYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOneYear.LinkColor = System.Drawing.Color.Blue;
            this.lblOneYear.Location = new System.Drawing.Point(6, 9);
            this.lblOneYear.Name = "lblOneYear";
            this.lblOneYear.Size = new System.Drawing.Size(41, 12);
            this.lblOneYear.TabIndex = 4;
            this.lblOneYear.TabStop = true;
            this.lblOneYear.Text = "按年份";
            this.lblOneYear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklAll_LinkClicked);
            this.lblOneYear.Leave += new System.EventHandler(this.lklAll_Leave);
            // 
            // dtOneYear
            // 
            this.dtOneYear.CustomFormat = "yyyy";
            this.dtOneYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtOneYear.Location = new System.Drawing.Point(53, 5);
            this.dtOneYear.Name = "dtOneYear";
            this.dtOneYear.ShowUpDown = true;
            this.dtOneYear.Size = new System.Drawing.Size(52, 21);
            this.dtOneYear.TabIndex = 5;
            // 
            // palTwoDay
            // 
            this.palTwoDay.Controls.Add(this.dtTwoDayEnd);
            this.palTwoDay.Controls.Add(this.label1);
            this.palTwoDay.Controls.Add(this.dtTwoDayBegin);
            this.palTwoDay.Controls.Add(this.lklTwoDay);
            this.palTwoDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.palTwoDay.Location = new System.Drawing.Point(0, 90);
            this.palTwoDay.Name = "palTwoDay";
            this.palTwoDay.Size = new System.Drawing.Size(276, 30);
            this.palTwoDay.TabIndex = 4;
            // 
            // dtTwoDayEnd
            // 
            this.dtTwoDayEnd.CustomFormat = "yyyy-MM-dd";
            this.dtTwoDayEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTwoDayEnd.Location = new System.Drawing.Point(187, 5);
            this.dtTwoDayEnd.Name = "dtTwoDayEnd";
            this.dtTwoDayEnd.ShowUpDown = true;
            this.dtTwoDayEnd.Size = new System.Drawing.Size(84, 21);
            this.dtTwoDayEnd.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(165, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "至";
            // 
            // dtTwoDayBegin
            // 
            this.dtTwoDayBegin.CustomFormat = "yyyy-MM-dd";
            this.dtTwoDayBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTwoDayBegin.Location = new System.Drawing.Point(77, 5);
            this.dtTwoDayBegin.Name = "dtTwoDayBegin";
            this.dtTwoDayBegin.ShowUpDown = true;
            this.dtTwoDayBegin.Size = new System.Drawing.Size(84, 21);
            this.dtTwoDayBegin.TabIndex = 6;
            // 
            // lklTwoDay
            // 
            this.lklTwoDay.AutoSize = true;
            this.lklTwoDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lklTwoDay.LinkColor = System.Drawing.Color.Blue;
            this.lklTwoDay.Location = new System.Drawing.Point(6, 10);
            this.lklTwoDay.Name = "lklTwoDay";
            this.lklTwoDay.Size = new System.Drawing.Size(65, 12);
            this.lklTwoDay.TabIndex = 5;
            this.lklTwoDay.TabStop = true;
            this.lklTwoDay.Text = "按时段—日";
            this.lklTwoDay.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklAll_LinkClicked);
            this.lklTwoDay.Leave += new System.EventHandler(this.lklAll_Leave);
            // 
            // palTwoMonth
            // 
            this.palTwoMonth.Controls.Add(this.dtTwoMonthEnd);
            this.palTwoMonth.Controls.Add(this.label2);
            this.palTwoMonth.Controls.Add(this.dtTwoMonthBegin);
            this.palTwoMonth.Controls.Add(this.lklTwoMonth);
            this.palTwoMonth.Dock = System.Windows.Forms.DockStyle.Top;
            this.palTwoMonth.Location = new System.Drawing.Point(0, 120);
            this.palTwoMonth.Name = "palTwoMonth";
            this.palTwoMonth.Size = new System.Drawing.Size(276, 30);
            this.palTwoMonth.TabIndex = 5;
            // 
            // dtTwoMonthEnd
            // 
            this.dtTwoMonthEnd.CustomFormat = "yyyy-MM";
            this.dtTwoMonthEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTwoMonthEnd.Location = new System.Drawing.Point(180, 5);
            this.dtTwoMonthEnd.Name = "dtTwoMonthEnd";
            this.dtTwoMonthEnd.ShowUpDown = true;
            this.dtTwoMonthEnd.Size = new System.Drawing.Size(78, 21);
            this.dtTwoMonthEnd.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(158, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "至";
            // 
            // dtTwoMonthBegin
            // 
            this.dtTwoMonthBegin.CustomFormat = "yyyy-MM";
            this.dtTwoMonthBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTwoMonthBegin.Location = new System.Drawing.Point(77, 5);
            this.dtTwoMonthBegin.Name = "dtTwoMonthBegin";
            this.dtTwoMonthBegin.ShowUpDown = true;
            this.dtTwoMonthBegin.Size = new System.Drawing.Size(76, 21);
            this.dtTwoMonthBegin.TabIndex = 10;
            // 
            // lklTwoMonth
            // 
            this.lklTwoMonth.AutoSize = true;
            this.lklTwoMonth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lklTwoMonth.LinkColor = System.Drawing.Color.Blue;
            this.lklTwoMonth.Location = new System.Drawing.Point(6, 10);
            this.lklTwoMonth.Name = "lklTwoMonth";
            this.lklTwoMonth.Size = new System.Drawing.Size(65, 12);
            this.lklTwoMonth.TabIndex = 9;
            this.lklTwoMonth.TabStop = true;
            this.lklTwoMonth.Text = "按时段—月";
            this.lklTwoMonth.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklAll_LinkClicked);
            this.lklTwoMonth.Leave += new System.EventHandler(this.lklAll_Leave);
            // 
            // palTwoYear
            // 
            this.palTwoYear.Controls.Add(this.dtTwoYearEnd);
            this.palTwoYear.Controls.Add(this.label3);
            this.palTwoYear.Controls.Add(this.dtTwoYearBegin);
            this.palTwoYear.Controls.Add(this.lklTwoYear);
            this.palTwoYear.Dock = System.Windows.Forms.DockStyle.Top;
            this.palTwoYear.Location = new System.Drawing.Point(0, 150);
            this.palTwoYear.Name = "palTwoYear";
            this.palTwoYear.Size = new System.Drawing.Size(276, 30);
            this.palTwoYear.TabIndex = 6;
            // 
            // dtTwoYearEnd
            // 
            this.dtTwoYearEnd.CustomFormat = "yyyy";
            this.dtTwoYearEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTwoYearEnd.Location = new System.Drawing.Point(159, 4);
            this.dtTwoYearEnd.Name = "dtTwoYearEnd";
            this.dtTwoYearEnd.ShowUpDown = true;
            this.dtTwoYearEnd.Size = new System.Drawing.Size(48, 21);
            this.dtTwoYearEnd.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(135, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "至";
            // 
            // dtTwoYearBegin
            // 
            this.dtTwoYearBegin.CustomFormat = "yyyy";
            this.dtTwoYearBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTwoYearBegin.Location = new System.Drawing.Point(77, 3);
            this.dtTwoYearBegin.Name = "dtTwoYearBegin";
            this.dtTwoYearBegin.ShowUpDown = true;
            this.dtTwoYearBegin.Size = new System.Drawing.Size(52, 21);
            this.dtTwoYearBegin.TabIndex = 10;
            // 
            // lklTwoYear
            // 
            this.lklTwoYear.AutoSize = true;
            this.lklTwoYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lklTwoYear.LinkColor = System.Drawing.Color.Blue;
            this.lklTwoYear.Location = new System.Drawing.Point(6, 8);
            this.lklTwoYear.Name = "lklTwoYear";
            this.lklTwoYear.Size = new System.Drawing.Size(65, 12);
            this.lklTwoYear.TabIndex = 9;
            this.lklTwoYear.TabStop = true;
            this.lklTwoYear.Text = "按时段—年";
            this.lklTwoYear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklAll_LinkClicked);
            this.lklTwoYear.Leave += new System.EventHandler(this.lklAll_Leave);
            // 
            // WD_DateTimeSeek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.palTwoYear);
            this.Controls.Add(this.palTwoMonth);
            this.Controls.Add(this.palTwoDay);
            this.Controls.Add(this.palOneYear);
            this.Controls.Add(this.palOneMonth);
            this.Controls.Add(this.palOneDay);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "WD_DateTimeSeek";
            this.Size = new System.Drawing.Size(276, 217);
            this.palOneDay.ResumeLayout(false);
            this.palOneDay.PerformLayout();
            this.palOneMonth.ResumeLayout(false);
            this.palOneMonth.PerformLayout();
            this.palOneYear.ResumeLayout(false);
            this.palOneYear.PerformLayout();
            this.palTwoDay.ResumeLayout(false);
            this.palTwoDay.PerformLayout();
            this.palTwoMonth.ResumeLayout(false);
            this.palTwoMonth.PerformLayout();
            this.palTwoYear.ResumeLayout(false);
            this.palTwoYear.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.DateTimePicker dtOneDay;
        private System.Windows.Forms.Panel palOneDay;
        private System.Windows.Forms.LinkLabel lklOneDayAfter;
        private System.Windows.Forms.LinkLabel lklOneDayNow;
        private System.Windows.Forms.LinkLabel lklOneDayBefore;
        private System.Windows.Forms.LinkLabel lklOneDay;
        private System.Windows.Forms.Panel palOneMonth;
        private System.Windows.Forms.LinkLabel lblOneMonthAfter;
        private System.Windows.Forms.LinkLabel lblOneMonthNow;
        private System.Windows.Forms.LinkLabel lblOneMonthBefore;
        private System.Windows.Forms.LinkLabel lblOneMonth;
        private System.Windows.Forms.DateTimePicker dtOneMonth;
        private System.Windows.Forms.Panel palOneYear;
        private System.Windows.Forms.LinkLabel lblOneYearAfter;
        private System.Windows.Forms.LinkLabel lblOneYearNow;
        private System.Windows.Forms.LinkLabel lblOneYearBefore;
        private System.Windows.Forms.LinkLabel lblOneYear;
        private System.Windows.Forms.DateTimePicker dtOneYear;
        private System.Windows.Forms.Panel palTwoDay;
        private System.Windows.Forms.DateTimePicker dtTwoDayEnd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtTwoDayBegin;
        private System.Windows.Forms.LinkLabel lklTwoDay;
        private System.Windows.Forms.Panel palTwoMonth;
        private System.Windows.Forms.DateTimePicker dtTwoMonthEnd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtTwoMonthBegin;
        private System.Windows.Forms.LinkLabel lklTwoMonth;
        private System.Windows.Forms.Panel palTwoYear;
        private System.Windows.Forms.DateTimePicker dtTwoYearEnd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtTwoYearBegin;
        private System.Windows.Forms.LinkLabel lklTwoYear;
    }
}
