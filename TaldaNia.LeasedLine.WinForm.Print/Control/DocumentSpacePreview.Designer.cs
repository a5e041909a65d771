using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;
using System.Reflection;
using TaldaNia.LeasedLine.WinForm.Print.DrawItem;
using System.Drawing.Imaging;

namespace TaldaNia.LeasedLine.WinForm.Print.Control
{
    public partial class DocumentSpacePreview 
    {

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Panel panel1;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnClose;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnImport;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrintSet;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckShowScale;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPageDown;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPageUp;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnStartPrint;
        public System.Windows.Forms.Panel panel;
        public Designer designer;
        #region 事件
        /// <summary>
        /// 关闭事件
        /// </summary>
        public event EventHandler BtnCloseClick;
        #endregion
        public DocumentSpacePreview()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
        }

        public DocumentSpacePreview(DataTable ta, Boolean isDesign)
            : this()
        {
            this.DataSource = ta;
            this.IsDesign = isDesign;
        }
        private DataTable dataSource = new DataTable();
        /// <summary>
        /// 绑定的数据源
        /// </summary>
        public DataTable DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                designer.DataSource = value;
                designer.Items.DataSource = value;

                designer.Refresh();
            }
        }
        private Boolean isDesign;
        /// <summary>
        /// 是否设计
        /// </summary>
        public Boolean IsDesign
        {
            get { return isDesign; }
            set
            {
                isDesign = value;
                this.designer.IsDesign = value;
            }
        }

        private bool isDrawScale = true;
        /// <summary>
        /// 是否显示标尺
        /// </summary>
        public bool IsDrawScale
        {
            get { return isDrawScale; }
            set
            {
                isDrawScale = value;
                if (!value)
                {
                    this.designer.Location = new Point(0, 0);
                }
                else
                {
                    this.designer.Location = new Point(23, 23);
                }
                this.panel.Refresh();
            }
        }
        private void panel_Paint(object sender, PaintEventArgs e)
        {
            if (IsDrawScale)
            {
                Graphics g = e.Graphics;
                this.DrawScale(e.Graphics);
            }
        }

        /// <summary>
        /// 网格线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsGrid_Click(object sender, EventArgs e)
        {
            designer.ShowGrid = !designer.ShowGrid;
        }

        private void DocumentSpace_Load(object sender, EventArgs e)
        {

            this.ckShowScale.Checked = this.IsDrawScale;
        }

        private void designer_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rectangle = new Rectangle(designer.LLeft - 1, designer.LTop - 1, designer.Width - designer.LLeft - designer.LRight, designer.Height - designer.LTop - designer.LBottom);
            g.DrawRectangle(Pens.Blue, rectangle);
        }

        private void designer_Load(object sender, EventArgs e)
        {
        }

        private Font scaleLabel = new Font("Verdana", 6);
        private void DrawScale(Graphics g)
        {
            #region 绘制标尺
            int pixelWidth = (int)CommonSettings.PixelConvertMillimeter(designer.Width);
            int pixelHeight = (int)CommonSettings.PixelConvertMillimeter(designer.Height);
            float ratio = 96.0f / 25.4f;
            int i;
            PointF p1;
            PointF p2;
            int height;

            for (i = 0; i < pixelWidth; i++)
            {
                if (i % 10 == 0)
                {
                    height = 12;
                    string caption = (i / 10).ToString();
                    SizeF captionSize = g.MeasureString(caption, scaleLabel);
                    PointF captionLocation =
                        new PointF(designer.Location.X + i * ratio - captionSize.Width / 2, designer.Location.Y - height - captionSize.Height);
                    g.DrawString(caption, scaleLabel, Brushes.Black, captionLocation);

                    captionLocation = new PointF(designer.Location.X + i * ratio - captionSize.Width / 2,
                        designer.Location.Y + height + designer.Height);
                    g.DrawString(caption, scaleLabel, Brushes.Black, captionLocation);
                }
                else if (i % 5 == 0)
                    height = 8;
                else
                    height = 3;

                p1 = new PointF(designer.Location.X + i * ratio, designer.Location.Y);
                p2 = new PointF(designer.Location.X + i * ratio, designer.Location.Y - height);

                g.DrawLine(Pens.Black, p1, p2);

                p1 = new PointF(designer.Location.X + i * ratio, designer.Location.Y + designer.Height);
                p2 = new PointF(designer.Location.X + i * ratio, designer.Location.Y + designer.Height + height);

                g.DrawLine(Pens.Black, p1, p2);
            }

            int j;
            for (j = 0; j < pixelHeight; j++)
            {
                if (j % 10 == 0)
                {
                    height = 12;
                    string caption = (j / 10).ToString();
                    SizeF captionSize = g.MeasureString(caption, scaleLabel);

                    g.DrawString(caption, scaleLabel, Brushes.Black, designer.Location.X - captionSize.Width - height, designer.Location.Y + j * ratio - captionSize.Height / 2);

                    g.DrawString(caption, scaleLabel, Brushes.Black, designer.Location.X + designer.Width + height, designer.Location.Y + j * ratio - captionSize.Height / 2);
                }
                else if (j % 5 == 0)
                    height = 8;
                else
                    height = 3;

                p1 = new PointF(designer.Location.X, designer.Location.Y + j * ratio);
                p2 = new PointF(designer.Location.X - height, designer.Location.Y + j * ratio);

                g.DrawLine(Pens.Black, p1, p2);

                p1 = new PointF(designer.Location.X, designer.Location.Y + j * ratio);
                p2 = new PointF(designer.Location.X + designer.Width + height, designer.Location.Y + j * ratio);

                g.DrawLine(Pens.Black, p1, p2);

            }

            #endregion

            #region 绘制箭头
            using (Stream arrowstream = Assembly.GetAssembly(typeof(DrawItemBase)).GetManifestResourceStream("TaldaNia.LeasedLine.WinForm.Print.Resources.SizeWE.png"))
            {
                Image arrow = Image.FromStream(arrowstream);

                // 左上
                g.DrawImage(arrow, designer.Location.X - 16, designer.Location.Y + designer.LTop - 8, 16, 16);

                // 右上
                g.DrawImage(arrow, designer.Location.X + designer.Width, designer.Location.Y + designer.LTop - 8, 16, 16);

                // 左下
                g.DrawImage(arrow, designer.Location.X - 16, designer.Location.Y + designer.Height - designer.LBottom - 8, 16, 16);

                // 右下
                g.DrawImage(arrow, designer.Location.X + designer.Width, designer.Location.Y + designer.Height - designer.LBottom - 8, 16, 16);
            }

            using (Stream arrowstream = Assembly.GetAssembly(typeof(DrawItemBase)).GetManifestResourceStream("TaldaNia.LeasedLine.WinForm.Print.Resources.SizeNS.png"))
            {
                Image arrow = Image.FromStream(arrowstream);

                // 左上
                g.DrawImage(arrow, designer.Location.X + designer.LLeft - 8, designer.Location.Y  - 16, 16, 16);

                // 左下
                g.DrawImage(arrow, designer.Location.X + designer.LLeft - 8, designer.Location.Y + designer.Height, 16, 16);

                // 右上
                g.DrawImage(arrow, designer.Location.X + designer.Width - designer.LRight - 8, designer.Location.Y - 16, 16, 16);

                // 右下
                g.DrawImage(arrow, designer.Location.X + designer.Width - designer.LRight - 8, designer.Location.Y + designer.Height, 16, 16);
            }
            #endregion
        }

        private int HitTest(Point point)
        {
            Rectangle rLL = new Rectangle(designer.Location.X + designer.LLeft - 3, designer.Location.Y - 16, 4, 16);
            if (rLL.Contains(point))
            {
                return 1;
            }

            Rectangle rRL = new Rectangle(designer.Location.X + designer.Width - designer.LRight - 3, designer.Location.Y - 16, 4, 16);
            if (rRL.Contains(point))
            {
                return 2;
            }

            Rectangle rTL = new Rectangle(designer.Location.X - 16, designer.Location.Y + designer.LTop - 3, 16, 4);
            if (rTL.Contains(point))
            {
                return 3;
            }

            Rectangle rTR = new Rectangle(designer.Location.X + designer.Width, designer.Location.Y + designer.LTop - 3, 16, 4);
            if (rTR.Contains(point))
            {
                return 4;
            }

            Rectangle rBL = new Rectangle(designer.Location.X - 16, designer.Location.Y + designer.Height - designer.LBottom - 3, 16, 4);
            if (rBL.Contains(point))
            {
                return 5;
            }

            Rectangle rBR = new Rectangle(designer.Location.X + designer.Width, designer.Location.Y + designer.Height - designer.LBottom - 3, 16, 4);
            if (rBR.Contains(point))
            {
                return 6;
            }

            Rectangle rLT = new Rectangle(designer.Location.X + designer.LLeft - 3, designer.Location.Y + designer.Height, 4, 16);
            if (rLT.Contains(point))
            {
                return 7;
            }

            Rectangle rLB = new Rectangle(designer.Location.X + designer.Width - designer.LRight - 3, designer.Location.Y + designer.Height, 4, 16);
            if (rLB.Contains(point))
            {
                return 8;
            }
            return 0;
        }

        private int handle;
        Point lastPoint = new Point(0, 0);
        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
            //移动鼠标前位置
            lastPoint.X = e.X;
            lastPoint.Y = e.Y;

        }

        private void panel_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsDrawScale)
            {

                if (e.Button == MouseButtons.None)
                {
                    this.panel.Cursor = Cursors.Default;
                    handle = HitTest(new Point(e.X, e.Y));
                }

                switch (handle)
                {
                    case 1:
                        this.panel.Cursor = Cursors.VSplit;
                        break;
                    case 2:
                        this.panel.Cursor = Cursors.VSplit;
                        break;
                    case 3:
                        this.panel.Cursor = Cursors.HSplit;
                        break;
                    case 4:
                        this.panel.Cursor = Cursors.HSplit;
                        break;
                    case 5:
                        this.panel.Cursor = Cursors.HSplit;
                        break;
                    case 6:
                        this.panel.Cursor = Cursors.HSplit;
                        break;
                    case 7:
                        this.panel.Cursor = Cursors.VSplit;
                        break;
                    case 8:
                        this.panel.Cursor = Cursors.VSplit;
                        break;

                }
                #region 移动
                if (e.Button == MouseButtons.Left)
                {
                    //移动的距离
                    int moveWidth = e.X - lastPoint.X;
                    int moveHeight = e.Y - lastPoint.Y;

                    designer.Refresh();
                    Graphics g = designer.CreateGraphics();
                    //移动线
                    switch (handle)
                    {
                        case 1:
                            g.DrawLine(Pens.Silver, new PointF(designer.LLeft + moveWidth - 1, 0), new PointF(designer.LLeft + moveWidth - 1, designer.Height));
                            break;
                        case 2:
                            g.DrawLine(Pens.Silver, new PointF(designer.Width - designer.LRight + moveWidth - 1, 0), new PointF(designer.Width - designer.LRight + moveWidth - 1, designer.Height));
                            break;
                        case 3:
                            g.DrawLine(Pens.Silver, new PointF(0, designer.LTop + moveHeight - 1), new PointF(designer.Width, designer.LTop + moveHeight - 1));
                            break;
                        case 4:
                            g.DrawLine(Pens.Silver, new PointF(0, designer.LTop + moveHeight - 1), new PointF(designer.Width, designer.LTop + moveHeight - 1));
                            break;
                        case 5:
                            g.DrawLine(Pens.Silver, new PointF(0, designer.Height - designer.LBottom + moveHeight - 1), new PointF(designer.Width, designer.Height - designer.LBottom + moveHeight - 1));
                            break;
                        case 6:
                            g.DrawLine(Pens.Silver, new PointF(0, designer.Height - designer.LBottom + moveHeight - 1), new PointF(designer.Width, designer.Height - designer.LBottom + moveHeight - 1));
                            break;
                        case 7:
                            g.DrawLine(Pens.Silver, new PointF(designer.LLeft + moveWidth - 1, 0), new PointF(designer.LLeft + moveWidth - 1, designer.Height));
                            break;
                        case 8:
                            g.DrawLine(Pens.Silver, new PointF(designer.Width - designer.LRight + moveWidth - 1, 0), new PointF(designer.Width - designer.LRight + moveWidth - 1, designer.Height));
                            break;
                    }


                    g.Dispose();
                }
                #endregion
            }
        }

        private void panel_MouseUp(object sender, MouseEventArgs e)
        {
            panel.Focus();
            if (e.Button == MouseButtons.Left)
            {
                int minWidth = 50;
                //移动的距离
                int moveWidth = e.X - lastPoint.X;
                int moveHeight = e.Y - lastPoint.Y;

                lastPoint.X = e.X;
                lastPoint.Y = e.Y;

                #region 移动边界

                switch (handle)
                {
                    case 1:
                        if (designer.Width > designer.LLeft + designer.LRight + moveWidth + minWidth)
                        {
                            designer.LLeft += moveWidth;
                        }
                        else
                        {
                            designer.LLeft = designer.Width - designer.LRight - minWidth;
                        }

                        break;
                    case 2:
                        if (designer.Width > designer.LLeft + designer.LRight - moveWidth + minWidth)
                        {
                            designer.LRight -= moveWidth;
                        }
                        else
                        {
                            designer.LRight = designer.Width - designer.LLeft - minWidth;
                        }
                        break;
                    case 3:
                        if (designer.Height > designer.LTop + designer.LBottom + moveHeight + minWidth)
                        {
                            designer.LTop += moveHeight;
                        }
                        else
                        {
                            designer.LTop = designer.Height - designer.LBottom - minWidth;
                        }
                        break;
                    case 4:
                        if (designer.Height > designer.LTop + designer.LBottom + moveHeight + minWidth)
                        {
                            designer.LTop += moveHeight;
                        }
                        else
                        {
                            designer.LTop = designer.Height - designer.LBottom - minWidth;
                        }
                        break;
                    case 5:
                        if (designer.Height > designer.LTop + designer.LBottom - moveHeight + minWidth)
                        {
                            designer.LBottom -= moveHeight;
                        }
                        else
                        {
                            designer.LBottom = designer.Height - designer.LTop - minWidth;
                        }
                        break;
                    case 6:
                        if (designer.Height > designer.LTop + designer.LBottom - moveHeight + minWidth)
                        {
                            designer.LBottom -= moveHeight;
                        }
                        else
                        {
                            designer.LBottom = designer.Height - designer.LTop - minWidth;
                        }
                        break;
                    case 7:
                        if (designer.Width > designer.LLeft + designer.LRight + moveWidth + minWidth)
                        {
                            designer.LLeft += moveWidth;
                        }
                        else
                        {
                            designer.LLeft = designer.Width - designer.LRight - minWidth;
                        }

                        break;
                    case 8:
                        if (designer.Width > designer.LLeft + designer.LRight - moveWidth + minWidth)
                        {
                            designer.LRight -= moveWidth;
                        }
                        else
                        {
                            designer.LRight = designer.Width - designer.LLeft-minWidth;
                        }
                        break;
                }
                #endregion
            }
            panel.Cursor = Cursors.Default;
            designer.Refresh();
            panel.Refresh();

        }

        private void panel_MouseLeave(object sender, EventArgs e)
        {
            panel.Cursor = Cursors.Default;
        }

        private void ckShowScale_CheckedChanged(object sender, EventArgs e)
        {
            IsDrawScale = this.ckShowScale.Checked;
        }

        private void btnPrintSet_Click(object sender, EventArgs e)
        {
            using (PrintDialog printDialog = new PrintDialog())
            {
                if (designer.PrinterConfig == null)
                {
                    printDialog.PrinterSettings.FromPage = 0;
                    printDialog.PrinterSettings.ToPage = DataSource.Rows.Count % designer.PageRows == 0 ? DataSource.Rows.Count / designer.PageRows : DataSource.Rows.Count / designer.PageRows + 1;
                }
                else
                {
                    printDialog.PrinterSettings = designer.PrinterConfig;
                }
                DialogResult result = printDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    designer.PrinterConfig = printDialog.PrinterSettings;
                }
            }
        }

        private void btnStartPrint_Click(object sender, EventArgs e)
        {
            designer.PrintPage();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (BtnCloseClick != null)
                BtnCloseClick(this, e);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {

        }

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
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnStartPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnImport = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPrintSet = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.ckShowScale = new System.Windows.Forms.CheckBox();
            this.btnPageDown = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPageUp = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.panel = new System.Windows.Forms.Panel();
            this.designer = new Designer();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 30);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnStartPrint);
            this.panel1.Controls.Add(this.btnImport);
            this.panel1.Controls.Add(this.btnPrintSet);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.numericUpDown1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.ckShowScale);
            this.panel1.Controls.Add(this.btnPageDown);
            this.panel1.Controls.Add(this.btnPageUp);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(10, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(1081, 48);
            this.panel1.TabIndex = 8;
            // 
            // btnStartPrint
            // 
            this.btnStartPrint.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnStartPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnStartPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnStartPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnStartPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartPrint.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnStartPrint.Location = new System.Drawing.Point(698, 12);
            this.btnStartPrint.Name = "btnStartPrint";
            this.btnStartPrint.Size = new System.Drawing.Size(75, 23);
            this.btnStartPrint.TabIndex = 12;
            this.btnStartPrint.Text = "开始打印";
            this.btnStartPrint.UseVisualStyleBackColor = true;
            this.btnStartPrint.Click += new System.EventHandler(this.btnStartPrint_Click);
            // 
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnImport.Enabled = false;
            this.btnImport.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnImport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnImport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImport.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnImport.Location = new System.Drawing.Point(560, 12);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 11;
            this.btnImport.Text = "导出";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnPrintSet
            // 
            this.btnPrintSet.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnPrintSet.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrintSet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrintSet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnPrintSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintSet.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrintSet.Location = new System.Drawing.Point(479, 12);
            this.btnPrintSet.Name = "btnPrintSet";
            this.btnPrintSet.Size = new System.Drawing.Size(75, 23);
            this.btnPrintSet.TabIndex = 10;
            this.btnPrintSet.Text = "打印设置";
            this.btnPrintSet.UseVisualStyleBackColor = true;
            this.btnPrintSet.Click += new System.EventHandler(this.btnPrintSet_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(397, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(66, 22);
            this.comboBox1.TabIndex = 9;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numericUpDown1.Location = new System.Drawing.Point(303, 12);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(53, 23);
            this.numericUpDown1.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(362, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 24);
            this.label2.TabIndex = 7;
            this.label2.Text = "显示\r\n比例";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(267, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 24);
            this.label1.TabIndex = 6;
            this.label1.Text = "字体\r\n缩放";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Location = new System.Drawing.Point(773, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ckShowScale
            // 
            this.ckShowScale.AutoSize = true;
            this.ckShowScale.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ckShowScale.Location = new System.Drawing.Point(193, 18);
            this.ckShowScale.Name = "ckShowScale";
            this.ckShowScale.Size = new System.Drawing.Size(54, 18);
            this.ckShowScale.TabIndex = 2;
            this.ckShowScale.Text = "标尺";
            this.ckShowScale.UseVisualStyleBackColor = true;
            this.ckShowScale.CheckedChanged += new System.EventHandler(this.ckShowScale_CheckedChanged);
            // 
            // btnPageDown
            // 
            this.btnPageDown.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnPageDown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPageDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPageDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnPageDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPageDown.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPageDown.Location = new System.Drawing.Point(94, 14);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(75, 23);
            this.btnPageDown.TabIndex = 1;
            this.btnPageDown.Text = "下页(&N)";
            this.btnPageDown.UseVisualStyleBackColor = true;
            // 
            // btnPageUp
            // 
            this.btnPageUp.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnPageUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPageUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPageUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnPageUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPageUp.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPageUp.Location = new System.Drawing.Point(13, 14);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(75, 23);
            this.btnPageUp.TabIndex = 0;
            this.btnPageUp.Text = "上页(&P)";
            this.btnPageUp.UseVisualStyleBackColor = true;
            // 
            // panel
            // 
            this.panel.AutoScroll = true;
            this.panel.BackColor = System.Drawing.Color.Gainsboro;
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel.Controls.Add(this.designer);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(10, 48);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(1081, 584);
            this.panel.TabIndex = 8;
            this.panel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            this.panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.panel.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            this.panel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_MouseMove);
            this.panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_MouseUp);
            // 
            // designer
            // 
            this.designer.BackColor = System.Drawing.Color.White;
            this.designer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.designer.CanSelectItem = true;
            this.designer.IsDesign = false;
            this.designer.IsDrawMousePosition = false;
            this.designer.IsDrawSelectRectangle = false;
            this.designer.LBottom = 12;
            this.designer.LLeft = 12;
            this.designer.Location = new System.Drawing.Point(23, 23);
            this.designer.LRight = 12;
            this.designer.LTop = 12;
            this.designer.Margin = new System.Windows.Forms.Padding(3, 3, 30, 28);
            this.designer.Name = "designer";
            this.designer.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.designer.PrintDrawItemType = PrintDrawItemType.None;
            this.designer.ShowGrid = false;
            this.designer.Size = new System.Drawing.Size(769, 528);
            this.designer.TabIndex = 7;
            this.designer.Load += new System.EventHandler(this.designer_Load);
            this.designer.Paint += new System.Windows.Forms.PaintEventHandler(this.designer_Paint);
            // 
            // DocumentSpacePreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panel1);
            this.Name = "DocumentSpacePreview";
            this.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.Size = new System.Drawing.Size(1091, 632);
            this.Load += new System.EventHandler(this.DocumentSpace_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
