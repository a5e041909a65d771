/*
 * Hosts the print layout editor: a tool box and a button bar above a scrolling panel that holds
 * the Designer canvas, with a property grid on the right for the selected item. Tool choices,
 * property edits and page-row changes go straight into the designer and mark it changed. The four
 * buttons only raise public events for the host to handle. Callers set DataSource and the layout,
 * then call Init.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TaldaNia.LeasedLine.WinForm.Print.DrawItem;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.Print.Control
{
    /// <summary>
    /// 打印设计面：工具箱、画布、属性表，以及保存、默认模板、打印测试、关闭按钮
    /// </summary>
    public class DocumentSpaceDesign : UserControl
    {
        #region 控件
        private Panel panelTop;
        private DrawToolBox drawToolBox;
        private ButtonX btnSaveFile;
        private ButtonX btnDefaultFile;
        private ButtonX btnPrintTest;
        private ButtonX btnClose;
        private Label lblPageRows;
        private NumericUpDown nudPageRows;
        private PropertyGrid propertyGrid;
        private Splitter splitter;
        public Panel panel;
        public Designer designer;
        #endregion

        #region 事件
        /// <summary>
        /// 保存
        /// </summary>
        public event EventHandler BtnSaveFileClick;
        /// <summary>
        /// 恢复默认模板
        /// </summary>
        public event EventHandler BtnDefaultFileClick;
        /// <summary>
        /// 关闭
        /// </summary>
        public event EventHandler BtnCloseClick;
        /// <summary>
        /// 打印测试
        /// </summary>
        public event EventHandler BtnPrintTestClick;
        #endregion

        public DocumentSpaceDesign()
        {
            InitializeComponent();
            // ToolChanged fires only on later changes, so the tool selected at start is copied
            // here.
            this.designer.Tool = this.drawToolBox.SelectTool;
        }

        #region 属性
        private DataTable dataSource;
        /// <summary>
        /// 绑定的数据源（设计时只用它的列）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTable DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // Also refills the shared ColumnNames list, which feeds the field dropdown in the
                // property grid.
                ColumnNames.SetColumns(value);
                designer.DataSource = value;
                designer.Refresh();
            }
        }

        /// <summary>
        /// 是否设计
        /// </summary>
        public bool IsDesign
        {
            get { return designer.IsDesign; }
            set { designer.IsDesign = value; }
        }

        private bool isDrawScale = true;
        /// <summary>
        /// 是否留出标尺的位置
        /// </summary>
        public bool IsDrawScale
        {
            get { return isDrawScale; }
            set
            {
                isDrawScale = value;
                // An offset of 23 by 23 pixels leaves the strip for the scale; the same offset is
                // set in InitializeComponent.
                this.designer.Location = value ? new Point(23, 23) : new Point(0, 0);
            }
        }

        /// <summary>
        /// 版面类型
        /// </summary>
        public PrintDrawItemType PrintDrawItemType
        {
            get { return designer.PrintDrawItemType; }
            set { designer.PrintDrawItemType = value; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 版面载入画布后调用：图形项绑定数据源，属性表和每页行数随之更新，修改标志清零
        /// </summary>
        public void Init()
        {
            designer.DataSource = dataSource;
            designer.UnselectAll();
            propertyGrid.SelectedObject = null;
            // Clamps into the box's 1..1000 range, e.g. PageRows 1500 shows 1000. Setting Value
            // can run nudPageRows_ValueChanged, which may write the clamped value back and set
            // ChangeFlage, so the flag is cleared only after this line.
            nudPageRows.Value = Math.Max(nudPageRows.Minimum, Math.Min(nudPageRows.Maximum, designer.PageRows));
            designer.ChangeFlage = false;
            designer.Refresh();
        }
        #endregion

        #region 事件处理
        private void drawToolBox_ToolChanged(object sender, EventArgs e)
        {
            if (designer != null)
            {
                designer.Tool = drawToolBox.SelectTool;
            }
        }

        private void designer_SelectedItemChanged(object sender, EventArgs e)
        {
            propertyGrid.SelectedObject = designer.SelectedItem;
        }

        private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            designer.ChangeFlage = true;
            designer.Refresh();
        }

        private void nudPageRows_ValueChanged(object sender, EventArgs e)
        {
            // Skips equal values so Init or a repeated value does not mark the layout changed.
            if (designer.PageRows != (int)nudPageRows.Value)
            {
                designer.PageRows = (int)nudPageRows.Value;
                designer.ChangeFlage = true;
            }
        }

        /// <summary>
        /// Runs from base.OnPaint at the end of Designer.OnPaint, so the margin frame is drawn over
        /// the items; e.g. a 769x528 canvas with 12-pixel margins gives a frame at (11,11) sized
        /// 745x504.
        /// </summary>
        private void designer_Paint(object sender, PaintEventArgs e)
        {
            // 页边距
            Rectangle rectangle = new Rectangle(designer.LLeft - 1, designer.LTop - 1, designer.Width - designer.LLeft - designer.LRight, designer.Height - designer.LTop - designer.LBottom);
            e.Graphics.DrawRectangle(Pens.Blue, rectangle);
        }

        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            if (BtnSaveFileClick != null)
                BtnSaveFileClick(this, e);
        }

        private void btnDefaultFile_Click(object sender, EventArgs e)
        {
            if (BtnDefaultFileClick != null)
                BtnDefaultFileClick(this, e);
        }

        private void btnPrintTest_Click(object sender, EventArgs e)
        {
            if (BtnPrintTestClick != null)
                BtnPrintTestClick(this, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (BtnCloseClick != null)
                BtnCloseClick(this, e);
        }
        #endregion

        /// <summary>
        /// Builds one top-bar button in the shared flat style at y 12; callers space them 96 pixels
        /// apart, leaving a 6-pixel gap between the 90-pixel buttons.
        /// </summary>
        private ButtonX NewButton(string text, int x, EventHandler click)
        {
            ButtonX button = new ButtonX();
            button.FlatStyle = FlatStyle.Flat;
            button.BackColor = Color.FromArgb(214, 226, 237);
            button.FlatAppearance.BorderColor = Color.FromArgb(118, 149, 177);
            button.Location = new Point(x, 12);
            button.Size = new Size(90, 23);
            button.Text = text;
            button.Click += click;
            return button;
        }

        /// <summary>
        /// Docked controls are laid out in reverse order of adding. drawToolBox, added last, takes
        /// the very top and panelTop sits below it. propertyGrid and then splitter take the right
        /// edge, and panel fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.drawToolBox = new DrawToolBox();
            this.panelTop = new Panel();
            this.btnSaveFile = NewButton("保存(&S)", 280, this.btnSaveFile_Click);
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnDefaultFile = NewButton("默认模板(&D)", 376, this.btnDefaultFile_Click);
            this.btnDefaultFile.Name = "btnDefaultFile";
            this.btnPrintTest = NewButton("打印测试(&T)", 472, this.btnPrintTest_Click);
            this.btnPrintTest.Name = "btnPrintTest";
            this.btnClose = NewButton("关闭(&C)", 568, this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            this.lblPageRows = new Label();
            this.nudPageRows = new NumericUpDown();
            this.propertyGrid = new PropertyGrid();
            this.splitter = new Splitter();
            this.panel = new Panel();
            this.designer = new Designer();
            this.SuspendLayout();
            // 
            // drawToolBox
            // 
            this.drawToolBox.Dock = DockStyle.Top;
            this.drawToolBox.Name = "drawToolBox";
            this.drawToolBox.ToolChanged += new EventHandler(this.drawToolBox_ToolChanged);
            // 
            // panelTop
            // 
            this.lblPageRows.AutoSize = true;
            this.lblPageRows.Location = new Point(13, 17);
            this.lblPageRows.Text = "每页行数";
            this.nudPageRows.Location = new Point(80, 13);
            this.nudPageRows.Size = new Size(60, 21);
            this.nudPageRows.Minimum = 1;
            this.nudPageRows.Maximum = 1000;
            this.nudPageRows.Value = 1;
            this.nudPageRows.Name = "nudPageRows";
            this.nudPageRows.ValueChanged += new EventHandler(this.nudPageRows_ValueChanged);
            this.panelTop.Controls.Add(this.lblPageRows);
            this.panelTop.Controls.Add(this.nudPageRows);
            this.panelTop.Controls.Add(this.btnSaveFile);
            this.panelTop.Controls.Add(this.btnDefaultFile);
            this.panelTop.Controls.Add(this.btnPrintTest);
            this.panelTop.Controls.Add(this.btnClose);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.BorderStyle = BorderStyle.FixedSingle;
            this.panelTop.Size = new Size(1081, 48);
            this.panelTop.Name = "panelTop";
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = DockStyle.Right;
            this.propertyGrid.Width = 260;
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
            this.splitter.Dock = DockStyle.Right;
            // 
            // designer
            // 
            this.designer.BackColor = Color.White;
            this.designer.BorderStyle = BorderStyle.FixedSingle;
            this.designer.CanSelectItem = true;
            this.designer.IsDesign = true;
            this.designer.LBottom = 12;
            this.designer.LLeft = 12;
            this.designer.LRight = 12;
            this.designer.LTop = 12;
            this.designer.Location = new Point(23, 23);
            this.designer.Name = "designer";
            this.designer.Size = new Size(769, 528);
            this.designer.SelectedItemChanged += new EventHandler(this.designer_SelectedItemChanged);
            this.designer.Paint += new PaintEventHandler(this.designer_Paint);
            // 
            // panel
            // 
            this.panel.AutoScroll = true;
            this.panel.BackColor = Color.Gainsboro;
            this.panel.BorderStyle = BorderStyle.FixedSingle;
            this.panel.Controls.Add(this.designer);
            this.panel.Dock = DockStyle.Fill;
            this.panel.Name = "panel";
            // 
            // DocumentSpaceDesign
            // 
            this.Controls.Add(this.panel);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.drawToolBox);
            this.Name = "DocumentSpaceDesign";
            this.Size = new Size(1091, 632);
            this.ResumeLayout(false);
        }
    }
}
