/*
 * Extends the grid with a serial-number column, a configurable header layout, two-row span
 * headers, merged headers, header check boxes and link-styled columns, and paints the header row
 * itself. Merged groups from AddCombinSpan must be registered before binding, because
 * OnDataSourceChanged adds their columns, plus the serial column and any print columns, on the
 * first non-null DataSource. Assigning u_GridColumnsStyleList after binding hides, orders and
 * renames columns, and fills the display-index maps and merged-index dictionaries. OnCellPainting
 * reads those maps to draw span and merged captions, and scrolling or width changes repaint them
 * through ReDrawHead. ClearAll empties all of this state so a new binding starts fresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 自定义的DataGridView
    /// </summary>
    public class WD_DataGridView : System.Windows.Forms.DataGridView
    {
        /// <summary>
        /// 序号列的列名
        /// </summary>
        public static string myDataGridViewNo = "myDataGridViewNo";

        /// <summary>
        /// 打印列的列名
        /// </summary>
        public static string myDataGridViewPrint = "myDataGridViewPrint";

        #region 对象类型未检查属性
        /// <summary>
        /// 定义CheckBox按钮的事件delegate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void dataGridViewCheckboxHeaderEventHander(object sender, datagridviewCheckboxHeaderCell.datagridviewCheckboxHeaderEventArgs e);

        /// <summary>
        /// 事件
        /// </summary>
        public event dataGridViewCheckboxHeaderEventHander OnMyCheckBoxClicked;

        /// <summary>
        /// 是否有添加属性
        /// </summary>
        private bool m_isHaveAddColumns = false;

        /// <summary>
        /// 合计的DataGridView控件
        /// </summary>
        System.Windows.Forms.DataGridView amonutDGView;

        /// <summary>
        /// 列的宽度是否改变（防止无限循环）
        /// </summary>
        private bool m_iscolumnWidhtChange = false;

        /// <summary>
        /// 记录打印名称
        /// </summary>
        public IList<string> u_AddPrintName;
        #endregion
        #region 属性
        /// <summary>
        /// 是否显示序号
        /// </summary>
        [Description("是否显示序号"), DefaultValue(true)]
        public bool u_SerialVisual { get { return _userialVisual; } set { _userialVisual = value; } }
        /// <summary>
        /// 列头设置成CheckBox的列的name集合,要求该列为bool型
        /// </summary>
        [Description("列头设置成CheckBox的列的name集合,要求该列为bool型")]
        public List<string> u_CheckboxHeadNames { get; set; }
        /// <summary>
        /// 列头设置成CheckBox的列是否Checked
        /// </summary>
        [Description("列头设置成CheckBox的列是否Checked"), DefaultValue(false)]
        public bool u_CheckBoxHeadSelected { get; set; }
        /// <summary>
        /// 列头设置成LinkLabel的列的name集合
        /// </summary>
        [Description("列头设置成LinkLabel的列的name集合")]
        public List<string> u_LinkLabelHeadNames { get; set; }
        /// <summary>
        /// 指定合并显示的列的名称
        /// </summary>
        public List<string> u_Amount
        {
            get
            { return _amount; }
            set
            { _amount = value; }
        }

        /// <summary>
        /// 显示表头方法
        /// </summary>
        public IList<GridColumnsStyleModel> u_GridColumnsStyleList
        {
            get
            {
                return _listNameAndOrder;
            }
            set
            {
                // The list is always stored, but the column layout below is applied only when a
                // data source and columns already exist. Assign it after setting DataSource;
                // assigned earlier, it only serves the format strings used in OnCellFormatting.
                _listNameAndOrder = value;
                if (this.DataSource == null)
                {
                    return;
                }
                if (Columns.Count == 0)
                {
                    return;
                }
                // Every column is hidden first, so afterwards only the listed columns and the
                // serial column are visible. A bound column missing from the list stays hidden.
                for (int i = 0; i < Columns.Count; i++)
                {
                    Columns[i].Visible = false;
                }
                // OrderBy is stable and the loop renumbers Order from 1, so gaps and duplicates
                // collapse. For example, orders 5, 2, 9 become 2→1, 5→2, 9→3. The field now holds
                // a new List, but the items are the caller's objects, so their Order values are
                // rewritten too.
                _listNameAndOrder = _listNameAndOrder.OrderBy(r => r.Order).ToList();
                for (int i = 0; i < _listNameAndOrder.Count; i++)
                {
                    _listNameAndOrder[i].Order = i + 1;
                }
                // Display position 0 is reserved for the serial column, which OnDataSourceChanged
                // adds when _userialVisual is true. When it is off, listed columns still start at
                // display index 1, and index 0 stays unmapped.
                if (_userialVisual)
                {
                    Columns[myDataGridViewNo].Visible = true;
                    Columns[myDataGridViewNo].DisplayIndex = 0;
                    Columns[myDataGridViewNo].ReadOnly = true;
                    Columns[myDataGridViewNo].Visible = true;
                    Columns[myDataGridViewNo].Width = 70;
                    // Map entries are added only when the key is missing. The first mapping for a
                    // key therefore stays until ClearAll empties both dictionaries, even if the
                    // list is assigned again in another order.
                    if (!ColumnIndexToDispalyIndex.Keys.Contains(Columns[myDataGridViewNo].Index))
                    {
                        ColumnIndexToDispalyIndex.Add(Columns[myDataGridViewNo].Index, 0);
                    }
                    if (!DispalyIndexToColumnIndex.Keys.Contains(0))
                    {
                        DispalyIndexToColumnIndex.Add(0, Columns[myDataGridViewNo].Index);
                    }
                }
                // OldName is the existing column name to look up, and NewName becomes its header
                // text. Display indexes are given as i + 1, so the list order after sorting is the
                // left-to-right order after the serial column.
                for (int i = 0; i < _listNameAndOrder.Count; i++)
                {
                    //设置表头列间距
                    Columns[_listNameAndOrder[i].OldName].DividerWidth =0;
                    //设置表头显示名
                    Columns[_listNameAndOrder[i].OldName].HeaderText = _listNameAndOrder[i].NewName;
                    //设置排序规则
                    Columns[_listNameAndOrder[i].OldName].SortMode = DataGridViewColumnSortMode.NotSortable;
                    //设置表头可见性
                    Columns[_listNameAndOrder[i].OldName].Visible = true;
                    //设置单元格内容对齐方式
                    Columns[_listNameAndOrder[i].OldName].DefaultCellStyle.Alignment = _listNameAndOrder[i].CellTextAlignment;
                    //设置单元格是否禁用
                    Columns[_listNameAndOrder[i].OldName].ReadOnly = _listNameAndOrder[i].ReadOnly;
                    //跳过序号列
                    Columns[_listNameAndOrder[i].OldName].DisplayIndex = i + 1;
                    //保存列索引和顺序
                    if (!ColumnIndexToDispalyIndex.Keys.Contains(Columns[_listNameAndOrder[i].OldName].Index))
                    {
                        // ColumnIndexToDispalyIndex maps a column's Index in Columns to its
                        // intended display position, and DispalyIndexToColumnIndex maps back.
                        // Example: list B (order 1), A (order 2), where A has Index 4, gives 4→2
                        // and 2→4. AddSpanHeader works in these display positions, and
                        // OnCellPainting translates through these maps.
                        ColumnIndexToDispalyIndex.Add(Columns[_listNameAndOrder[i].OldName].Index, i + 1);
                    }
                    if (!DispalyIndexToColumnIndex.Keys.Contains(i + 1))
                    {
                        DispalyIndexToColumnIndex.Add(i + 1, Columns[_listNameAndOrder[i].OldName].Index);
                    }
                    //设置自定义的列宽
                    if (_listNameAndOrder[i].Width > 0)
                    {
                        // A width of zero or less keeps whatever width the column already has.
                        Columns[_listNameAndOrder[i].OldName].Width = _listNameAndOrder[i].Width;
                    }
                    //设置是否可以排序
                    if (_listNameAndOrder[i].SortMode == false)
                    {
                        // This choice replaces the NotSortable set a few lines above, so the
                        // per-item SortMode flag decides the final mode.
                        Columns[_listNameAndOrder[i].OldName].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    else
                    {
                        Columns[_listNameAndOrder[i].OldName].SortMode = DataGridViewColumnSortMode.Automatic;
                    }

                }
                // Each group registered by AddCombinSpan is turned from names into column indexes.
                // Only names found in the style list are kept, in the group's own order. Example:
                // group X, Y, Z with only X and Z listed gives the indexes of X and Z.
                for (int i = 0; i < combinSpan.Count; i++)
                {
                    if (combinSpan[i].Names != null)
                    {
                        List<int> indexs = new List<int>();
                        for (int j = 0; j < combinSpan[i].Names.Count; j++)
                        {
                            for (int k = 0; k < _listNameAndOrder.Count; k++)
                            {
                                if (combinSpan[i].Names[j] == _listNameAndOrder[k].OldName)
                                {
                                    indexs.Add(Columns[_listNameAndOrder[k].OldName].Index);
                                    break;
                                }
                            }
                        }
                        // Keys are taken from the current Count, so both dictionaries stay keyed
                        // 0..Count-1 in step. The loops in OnCellPainting, OnColumnWidthChanged
                        // and ReDrawHead rely on that by indexing 0..Count-1. Each assignment of
                        // this property appends the groups again.
                        int index = realCombinIndexs.Count;
                        realCombinIndexs.Add(index, indexs);
                        realCombinIndexText.Add(index, combinSpan[i].Text);

                    }
                }
            }
        }
        private bool _userialVisual = true;
        /// <summary>
        /// Font for the upper caption of a span header, the text given to AddSpanHeader.
        /// </summary>
        private Font _uspanFont = new Font("宋体", 12);
        /// <summary>
        /// 二维表头名称字体
        /// </summary>
        [Description("二维表头名称字体")]
        public Font u_SpanFont
        {
            get
            {
                return _uspanFont;
            }
            set
            {
                _uspanFont = value;
            }
        }
        /// <summary>
        /// Font for the caption drawn across a merged group's header cells.
        /// </summary>
        private Font _ucombinFont = new Font("宋体", 12);
        /// <summary>
        /// 合并列表头名称字体
        /// </summary>
        [Description("合并列表头名称字体")]
        public Font u_CombinFont
        {
            get
            {
                return _ucombinFont;
            }
            set
            {
                _ucombinFont = value;
            }
        }
        #endregion
        #region 方法
        /// <summary>
        /// 构造
        /// </summary>
        public WD_DataGridView()
        {
            // Creates the components container that Dispose releases.
            InitializeComponent();
            // Turns on double buffering so the custom header painting below does not flicker.
            OpenDoubleBuffered();
            amonutDGView = new System.Windows.Forms.DataGridView();
            amonutDGView.ColumnHeadersVisible = false;
            amonutDGView.ScrollBars = ScrollBars.None;
            // Only the constructor applies these defaults. ColumnHeaderBackColor, ColumnHeaderFont
            // and ColumHeaderForColor are this class's own fields, read only by OnCellPainting.
            this.RowHeadersVisible = false;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // Header height is fixed at 30. Span headers split that height into an upper caption
            // half and a lower column-name half.
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridColor = Color.FromArgb(236, 233, 216);
            ColumnHeadersHeight = 30;
            ColumnHeaderBackColor = Color.FromArgb(207, 225, 233);
            ColumnHeaderFont = new System.Drawing.Font("宋体", 10);
            u_CombinFont = new System.Drawing.Font("宋体", 9);
            this.ColumHeaderForColor = Color.Blue;
            u_SerialVisual = true;
            this.BackgroundColor = System.Drawing.Color.White;
            //打开序号列的ico
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(this.GetType().FullName, Assembly.GetExecutingAssembly());
            // The image goes into a static field of datagridviewTextBoxNoIcoCell. All grids share
            // one image, and each construction assigns it again.
            datagridviewTextBoxNoIcoCell.image = ((System.Drawing.Image)(resources.GetObject("rowno")));
        }

        /// <summary>
        /// 设置双缓冲
        /// </summary>
        private void OpenDoubleBuffered()
        {
            // DoubleBuffered is a protected property of Control, so it is found with NonPublic |
            // Instance and set through reflection.
            Type dgvType = this.GetType();
            PropertyInfo pi = dgvType.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(this, true, null);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            // Looks up the first style item whose OldName matches this column. An empty
            // FormatString leaves the value for the default formatting.
            string name = Columns[e.ColumnIndex].Name;
            if (this._listNameAndOrder != null)
            {
                foreach (var item in _listNameAndOrder)
                {
                    if (item.OldName == name)
                    {
                        if (string.IsNullOrEmpty(item.FormatString))
                        {
                            break;
                        }
                        // The value is passed to a composite format string. For example, "{0:N2}"
                        // with 1234.5 gives "1,234.50" under a culture that groups by commas.
                        e.Value = string.Format(item.FormatString, e.Value);
                        break;
                    }
                }
            }
            base.OnCellFormatting(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // A vertical gradient from ColumnHeaderBackColor to white. A new brush is built for
            // every painted cell.
            LinearGradientBrush lgb = new LinearGradientBrush(e.CellBounds, ColumnHeaderBackColor, Color.White, 90F);

            // Records whether custom drawing happened. Only then is e.Handled set, which stops the
            // default header painting after the event.
            bool handle = false;
            try
            {
                // Only header cells (RowIndex -1) are drawn here. Data cells go straight to the
                // base painting.
                if (e.RowIndex == -1)
                {
                    e.CellStyle.Font = this._columnheaderFont;
                    e.CellStyle.ForeColor = this._columnheaderforcolor;
                    e.Graphics.FillRectangle(lgb, e.CellBounds);
                    e.Graphics.DrawRectangle(new Pen(GridColor), e.CellBounds);
                    // The header cell's runtime type name is compared, so a check-box header draws
                    // its own content, the box, instead of plain centred text.
                    if (Columns[e.ColumnIndex].HeaderCell.GetType().Name == "datagridviewCheckboxHeaderCell")
                    {
                        e.PaintContent(e.CellBounds);
                    }
                    else
                    {
                        TextRenderer.DrawText(e.Graphics, (e.Value == null) ? "" : e.Value.ToString(), e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
                    handle = true;
                    // The indexer throws for a column with no display mapping, for example before
                    // u_GridColumnsStyleList is applied. The catch then skips setting e.Handled,
                    // so the default header painting runs and covers what was drawn above.
                    int displayIndex = ColumnIndexToDispalyIndex[e.ColumnIndex];


                    // SpanRows is keyed by display index. A column in a span gets a two-row
                    // header: the group caption on top and its own header text below a middle
                    // line.
                    if (SpanRows.ContainsKey(displayIndex))
                    {
                        //////绘制表头
                        Graphics g = e.Graphics;
                        // Repainting the background erases the text drawn just above. The column's
                        // own text is drawn again in the lower half afterwards.
                        e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground);
                        g.DrawRectangle(new Pen(e.CellStyle.BackColor), e.CellBounds);
                        int left = e.CellBounds.Left;
                        int top = e.CellBounds.Top + 1;
                        int right = e.CellBounds.Right;
                        int bottom = e.CellBounds.Bottom;
                        // Position 1 is the first column of the span, and its fill starts one
                        // pixel further right. Positions 2 and 3 keep the cell's left edge.
                        switch (SpanRows[displayIndex].Position)
                        {
                            case 1:
                                left = left + 1;
                                //绘制第1列
                                break;
                            case 2:
                                //绘制第2列
                                break;
                            case 3:
                                //绘制第3列
                                break;
                        }
                        // Example: with a header from y 0 to 30, top is 1, the middle line is at
                        // 15, and the lower text box starts at 15 with height 14.
                        g.FillRectangle(lgb, left, top, right - left, bottom - top);
                        g.DrawLine(new Pen(GridColor), left, (top + bottom) / 2, right, (top + bottom) / 2);
                        StringFormat sf = new StringFormat();
                        sf.Alignment = StringAlignment.Center;
                        sf.LineAlignment = StringAlignment.Center;

                        g.DrawString(e.Value + "", e.CellStyle.Font, new SolidBrush(this.ColumHeaderForColor), new Rectangle(left, (top + bottom) / 2, right - left, (bottom - top) / 2), sf);
                        ////绘制上半部的文字
                        left = GetColumnDisplayRectangle(DispalyIndexToColumnIndex[SpanRows[displayIndex].Left], true).Left - 2;
                        // The caption box runs from the first to the last spanned column, so every
                        // cell of the span draws the same centred caption and the pieces line up.
                        // A column scrolled out of view gives an empty rectangle: Left 0 minus 2
                        // is -2, so the left edge of the top-left header cell's width is used.
                        if (left < 0)
                        {
                            left = GetCellDisplayRectangle(-1, -1, true).Width;
                        }
                        // Likewise, an off-screen last column gives Right 0 minus 2, which is -2,
                        // so the caption extends to the control's width.
                        right = GetColumnDisplayRectangle(DispalyIndexToColumnIndex[SpanRows[displayIndex].Right], true).Right - 2;
                        if (right < 0)
                        {
                            right = this.Width;
                        };
                        g.DrawString(SpanRows[displayIndex].Text, _uspanFont, new SolidBrush(e.CellStyle.ForeColor), new Rectangle(left, top, right - left, (bottom - top) / 2), sf);
                        handle = true;
                    }
                    //合并字段显示文字
                    for (int i = 0; i < realCombinIndexs.Count; i++)
                    {
                        // Merged headers have no lower half. Each member cell fills its
                        // background, and the group caption is centred across the whole group.
                        if (realCombinIndexs[i] != null && realCombinIndexs[i].Count > 0)
                        {
                            if (realCombinIndexs[i].Contains(e.ColumnIndex))
                            {
                                Graphics g = e.Graphics;
                                // This background paint covers the column's own header text drawn
                                // earlier, so only the group caption remains.
                                e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
                                g.DrawRectangle(new Pen(e.CellStyle.BackColor), e.CellBounds);
                                int left = e.CellBounds.Left;
                                int top = e.CellBounds.Top + 1;
                                int right = e.CellBounds.Right;
                                int bottom = e.CellBounds.Bottom;
                                // Only the first column of the group starts its fill one pixel to
                                // the right, matching the span case.
                                if (realCombinIndexs[i][0] == e.ColumnIndex)
                                {
                                    left = left + 1;
                                }
                                e.Graphics.FillRectangle(lgb, left, top, right - left, bottom - top);
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                sf.LineAlignment = StringAlignment.Center;
                                // The same off-screen fallbacks as for span captions apply to the
                                // group's first and last columns.
                                left = GetColumnDisplayRectangle(realCombinIndexs[i][0], true).Left - 2;
                                right = GetColumnDisplayRectangle(realCombinIndexs[i][realCombinIndexs[i].Count - 1], true).Right - 2;
                                if (left < 0)
                                {
                                    left = GetCellDisplayRectangle(-1, -1, true).Width;
                                }
                                if (right < 0)
                                {
                                    right = this.Width;
                                }
                                e.Graphics.DrawString(realCombinIndexText[i], _ucombinFont, new SolidBrush(e.CellStyle.ForeColor), new Rectangle(left, top, right - left, bottom - top), sf);
                                handle = true;
                            }
                        }
                    }
                    if (handle)
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception)
            {
            }
            // The base call still raises CellPainting for subscribers. If e.Handled was set above,
            // the default drawing is skipped.
            base.OnCellPainting(e);
        }


        /// <summary>
        /// 设置表头样式
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            // This runs after every row paint. A new check-box header cell replaces the header of
            // each named column each time.
            if (this.u_CheckboxHeadNames != null)
            {
                for (int i = 0; i < Columns.Count; i++)
                {
                    for (int j = 0; j < u_CheckboxHeadNames.Count; j++)
                    {
                        if (Columns[i].Name == u_CheckboxHeadNames[j])
                        {
                            //给列表头添加复选框
                            datagridviewCheckboxHeaderCell ch = new datagridviewCheckboxHeaderCell();
                            ch.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            // The new header takes its state from u_CheckBoxHeadSelected.
                            // ch_OnCheckBoxClicked updates that value, so a replaced header keeps
                            // the last clicked state. One flag serves all check-box columns.
                            ch.CheckBoxChecked = this.u_CheckBoxHeadSelected;
                            ch.OnCheckBoxClicked += new datagridviewCheckboxHeaderCell.dataGridViewCheckboxHeaderEventHander(ch_OnCheckBoxClicked);
                            // A named column that is not a DataGridViewCheckBoxColumn keeps its
                            // normal header.
                            var column = Columns[i] as DataGridViewCheckBoxColumn;
                            if (column == null)
                            {
                                break;
                            }
                            column.HeaderCell = ch;
                            // The header text is cleared so only the box shows in the header.
                            column.HeaderText = string.Empty;
                            break;
                        }
                    }
                }
                //列表头Label
            }
            // Columns named in u_LinkLabelHeadNames get blue, underlined cells. The font is built
            // from the grid's default cell font with Underline added to its style, and it is
            // rebuilt on every row paint.
            if (this.u_LinkLabelHeadNames != null)
            {
                for (int i = 0; i < Columns.Count; i++)
                {
                    for (int j = 0; j < u_LinkLabelHeadNames.Count; j++)
                    {
                        if (Columns[i].Name == u_LinkLabelHeadNames[j])
                        {
                            Columns[i].DefaultCellStyle.ForeColor = Color.Blue;
                            //设置添加下划线
                            Font font = new Font(this.DefaultCellStyle.Font.FontFamily, this.DefaultCellStyle.Font.Size, this.DefaultCellStyle.Font.Style | FontStyle.Underline);

                            Columns[i].DefaultCellStyle.Font = font;
                            break;
                        }
                    }
                }
            }

            if (this._userialVisual)
            {
                try
                {
                    // Row numbers are 1-based and are written while the row paints, so they follow
                    // display order after sorting. The catch covers the case where the serial
                    // column is missing. Only a changed number is written, and none on the new-row
                    // placeholder, which keeps no value: every write repaints the cell, which would
                    // run this again without end.
                    DataGridViewCell noCell = Rows[e.RowIndex].Cells[WD_DataGridView.myDataGridViewNo];
                    if (!Rows[e.RowIndex].IsNewRow && !Equals(noCell.Value, e.RowIndex + 1))
                        noCell.Value = e.RowIndex + 1;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 行
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            // Adds nothing to the base behaviour.
            base.OnRowPrePaint(e);
        }

        /// <summary>
        /// 单元格鼠标进入时间
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseEnter(e);
            // Only the column is checked, so the header cell of a link column also shows the hand
            // cursor.
            if (this.u_LinkLabelHeadNames != null && this.u_LinkLabelHeadNames.Contains(this.Columns[e.ColumnIndex].Name))
            {
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// 单元格鼠标离开事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellMouseLeave(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseLeave(e);
            // The cursor goes back to Default, not to whatever cursor was set before entering the
            // cell.
            if (this.u_LinkLabelHeadNames != null && this.u_LinkLabelHeadNames.Contains(this.Columns[e.ColumnIndex].Name))
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 当datagridview数据源发生变化的时候执行的方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            // Runs only on the first non-null DataSource until ClearAll resets m_isHaveAddColumns.
            // It adds one bound column per name of every group registered with AddCombinSpan, so
            // those groups must exist before binding.
            if (!m_isHaveAddColumns && this.DataSource != null)
            {
                m_isHaveAddColumns = true;
                //合并列表头
                for (int j = 0; j < this.combinSpan.Count; j++)
                {
                    if (combinSpan[j].Names != null)
                    {
                        for (int i = 0; i < this.combinSpan[j].Names.Count; i++)
                        {
                            // Templates are chosen by position in the group: first, middle, last.
                            // Example: group A, B, C gives A the first template, B the middle one
                            // and C the button column. A two-name group has no middle column. Each
                            // column binds to the data field with the same name.
                            if (i == 0)
                            {
                                datagridviewTextBoxBorderColumn countCol = new datagridviewTextBoxBorderColumn();
                                countCol.Name = combinSpan[j].Names[i];
                                countCol.DataPropertyName = combinSpan[j].Names[i];
                                countCol.CellTemplate = new datagridviewTextBoxBorderRightFalseCell();
                                countCol.Resizable = DataGridViewTriState.False;
                                Columns.Add(countCol);
                            }
                            else if (i > 0 && i < combinSpan[j].Names.Count - 1)
                            {
                                datagridviewTextBoxBorderColumn countCol = new datagridviewTextBoxBorderColumn();
                                countCol.Name = combinSpan[j].Names[i];
                                countCol.DataPropertyName = combinSpan[j].Names[i];
                                countCol.CellTemplate = new datagridviewTextBoxBorderLeftAndRightFalseCell();
                                countCol.Resizable = DataGridViewTriState.False;
                                Columns.Add(countCol);
                            }
                            else
                            {
                                // The last group column is a button column. It also differs from
                                // the others in keeping its Resizable default.
                                datagridviewButtonBorderColumn countCol = new datagridviewButtonBorderColumn();
                                countCol.Name = combinSpan[j].Names[i];
                                countCol.DataPropertyName = combinSpan[j].Names[i];
                                countCol.CellTemplate = new datagridviewButtonBorderLeftFalseCell();
                                Columns.Add(countCol);
                            }
                        }
                    }
                }
            }
            base.OnDataSourceChanged(e);

            // The serial column is added after the base call, so it follows the bound columns in
            // Columns. The u_GridColumnsStyleList setter then moves it to display index 0.
            if (_userialVisual)
            {
                //添加打印序号列和打印列
                if (!Columns.Contains(myDataGridViewNo))
                {
                    datagridviewTextBoxNoIcoColumn d = new datagridviewTextBoxNoIcoColumn();
                    d.Name = myDataGridViewNo;
                    d.HeaderText = "序号";
                    // ValueType int matches the boxed int that OnRowPostPaint compares with Equals
                    // before writing a row number.
                    d.ValueType = typeof(int);
                    d.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    d.CellTemplate = new datagridviewTextBoxNoIcoCell();
                    Columns.Add(d);
                }
            }
            // Print columns are unbound text columns added by name. A name that already exists as
            // a column is skipped.
            if (u_AddPrintName != null)
            {
                for (int i = 0; i < u_AddPrintName.Count; i++)
                {
                    if (!Columns.Contains(u_AddPrintName[i]))
                    {
                        DataGridViewTextBoxColumn dd = new DataGridViewTextBoxColumn();
                        dd.Name = u_AddPrintName[i];
                        dd.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dd.CellTemplate = new DataGridViewTextBoxCell();
                        Columns.Add(dd);
                    }
                }
            }

        }

        /// <summary>
        /// 当列宽度改变的时候调用的方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (this.DataSource != null)
            {
                // Span and merged captions stretch over several columns, so their header cells are
                // invalidated whenever any width changes.
                ReDrawHead();
            }
            // Setting widths below raises this method again. The flag makes those nested calls
            // skip the equalising, so it runs only once per outer change.
            if (m_iscolumnWidhtChange == false)
            {
                m_iscolumnWidhtChange = true;

                for (int j = 0; j < realCombinIndexs.Count; j++)
                {
                    int width = 0;
                    int count = 0;
                    if (realCombinIndexs[j] != null)
                    {
                        for (int i = 0; i < realCombinIndexs[j].Count; i++)
                        {
                            // Every width change equalises all groups, not just the group holding
                            // the changed column.
                            width = width + Columns[realCombinIndexs[j][i]].Width;
                            count++;
                        }
                    }
                    if (count > 0)
                    {
                        // Integer division truncates. Widths 100, 60, 50 give 210 / 3 = 70 each.
                        // Widths 100 and 51 give 75 each, so the group loses one pixel.
                        int avage = width / count;
                        // Every merged column of group j is set to the average of group j.
                        for (int k = 0; k < realCombinIndexs[j].Count; k++)
                        {
                            Columns[realCombinIndexs[j][k]].Width = avage;
                        }
                    }
                }
                // The guard is released only after all groups are set.
                m_iscolumnWidhtChange = false;
            }
        }

        /// <summary>
        /// 当gridview进行滚动的时候调用的方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            if (this.DataSource != null)
            {
                ReDrawHead();
            }
        }

        /// <summary>
        /// 添加合计行
        /// </summary>
        /// <param name="e"></param>
        private void AddAmount(DataGridViewRowPostPaintEventArgs e)
        {
            if (e.IsLastVisibleRow)
            {
                this.Rows[e.RowIndex].Height = this.RowTemplate.Height * 2;
                for (int j = 0; j < this.Columns.Count; j++)
                {
                    DataGridViewContentAlignment align = this.Rows[e.RowIndex].Cells[j].Style.Alignment;
                    switch (align)
                    {
                        case DataGridViewContentAlignment.BottomCenter:
                            Rows[e.RowIndex].Cells[j].Style.Alignment = DataGridViewContentAlignment.TopCenter;
                            break;
                        case DataGridViewContentAlignment.BottomLeft:
                            Rows[e.RowIndex].Cells[j].Style.Alignment = DataGridViewContentAlignment.TopLeft;
                            break;
                        case DataGridViewContentAlignment.BottomRight:
                            Rows[e.RowIndex].Cells[j].Style.Alignment = DataGridViewContentAlignment.TopRight;
                            break;
                        case DataGridViewContentAlignment.MiddleCenter:
                            Rows[e.RowIndex].Cells[j].Style.Alignment = DataGridViewContentAlignment.TopRight;
                            break;
                        case DataGridViewContentAlignment.MiddleLeft:
                            Rows[e.RowIndex].Cells[j].Style.Alignment = DataGridViewContentAlignment.TopLeft;
                            break;
                        case DataGridViewContentAlignment.MiddleRight:
                            Rows[e.RowIndex].Cells[j].Style.Alignment = DataGridViewContentAlignment.TopRight;
                            break;
                        case DataGridViewContentAlignment.NotSet:
                            Rows[e.RowIndex].Cells[j].Style.Alignment = DataGridViewContentAlignment.TopCenter;
                            break;
                        default:
                            break;
                    }
                }
            }


            amonutDGView.Columns.Clear();
            for (int j = 0; j < Columns.Count; j++)
            {
                if (Columns[j].Displayed)
                {
                    DataGridViewColumn colun = new DataGridViewColumn();
                    colun.Name = Columns[j].Name;
                    colun.Width = Columns[j].Width;
                    colun.CellTemplate = new DataGridViewTextBoxCell();
                    amonutDGView.Columns.Add(colun);
                }
            }
            if (!Controls.Contains(amonutDGView))
            {
                amonutDGView.Location = new Point(0, this.Height - 23);
            }
            amonutDGView.Height = RowTemplate.Height;

            // 绘制获取单元格的上边界值   
            if (e.RowIndex != -1)
            {
                using (Brush br = new SolidBrush(GridColor))
                {
                    using (Brush br2 = new SolidBrush(e.InheritedRowStyle.BackColor))
                    {
                        using (Pen p = new Pen(br))
                        {
                            //绘制合计行
                            Rectangle r = this.ClientRectangle;
                            r = new Rectangle(e.RowBounds.Left, this.Height - 25, this.Width, 25);
                            e.Graphics.FillRectangle(br2, r);
                            e.Graphics.DrawArc(p, r, 12, 84);
                            e.Graphics.DrawRectangle(p, r);
                            e.Graphics.DrawString("合计", this.Font, new SolidBrush(this.DefaultCellStyle.ForeColor), 5f, this.Height - 21);

                            e.Graphics.DrawLine(p, e.RowBounds.Left, Height - 2, e.RowBounds.Right, this.Height - 2);
                            e.Graphics.DrawLine(p, e.RowBounds.Left, Height - 23, e.RowBounds.Right, this.Height - 23);
                            float sum = 0;
                            int width = 0;
                            if (this.RowHeadersVisible)
                            {
                                width += (RowHeadersWidth - 1);
                                e.Graphics.DrawLine(p, width, Height - 24, width, Height - 2);
                            }
                            for (int i = 0; i < Columns.Count; i++)
                            {
                                if (Columns[i].Displayed)
                                {
                                    width += Columns[i].Width;
                                    e.Graphics.DrawLine(p, width, Height - 24, width, Height - 2);
                                }
                                if (Columns[i].DataPropertyName == "Age")
                                {
                                    for (int j = 0; j < Rows.Count - 1; j++)
                                    {
                                        sum += float.Parse(Rows[j].Cells[i].Value.ToString());
                                    }

                                    e.Graphics.DrawString(sum.ToString(), this.Font, new SolidBrush(this.DefaultCellStyle.ForeColor), width - Columns[i].Width, this.Height - 21);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// LichCheckBox的单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ch_OnCheckBoxClicked(object sender, datagridviewCheckboxHeaderCell.datagridviewCheckboxHeaderEventArgs e)
        {
            // The sender is the header cell that raised the click, and its ColumnIndex selects the
            // column to fill.
            datagridviewCheckboxHeaderCell ch = sender as datagridviewCheckboxHeaderCell;
            // The column is made read-only while the value is written into every row. Afterwards
            // it is set to editable, whatever it was before.
            Columns[ch.ColumnIndex].ReadOnly = true;
            // Stored so the header cells rebuilt in OnRowPostPaint show the same state.
            this.u_CheckBoxHeadSelected = e.CheckedState;
            for (int i = 0; i < Rows.Count; i++)
            {
                Rows[i].Cells[ch.ColumnIndex].Value = e.CheckedState;
            }
            Columns[ch.ColumnIndex].ReadOnly = false;
            // Subscribers receive new arguments holding the checked state and the column's name.
            // The sender stays the header cell.
            if (this.OnMyCheckBoxClicked != null)
            {
                datagridviewCheckboxHeaderCell.datagridviewCheckboxHeaderEventArgs f = new datagridviewCheckboxHeaderCell.datagridviewCheckboxHeaderEventArgs();
                f.CheckedState = e.CheckedState;
                f.Name = Columns[ch.ColumnIndex].Name;
                this.OnMyCheckBoxClicked(sender, f);
            }
        }

        /// <summary>
        /// 查询列表书，带选中指定改行
        /// </summary>
        /// <param name="headName">列名</param>
        /// <param name="value">查询值</param>
        public void SetSelectedHight(string headName, string value)
        {
            // Empty input or a missing column only shows a message and returns, with no selection
            // change.
            if (string.IsNullOrEmpty(headName) || string.IsNullOrEmpty(value))
            {
                MessageBox.Show("查找内容不可为空");
                return;
            }
            if (this.Columns == null || !Columns.Contains(headName))
            {
                MessageBox.Show("查找内容不存在");
                return;
            }
            List<int> rowIndexList = new List<int>();
            for (int i = 0; i < Rows.Count; i++)
            {
                // A row matches when the cell's text contains value, using string.IndexOf. Null
                // and empty cells never match.
                object objzhi = Rows[i].Cells[headName].Value;
                string strzhi = objzhi == null ? "" : objzhi.ToString();
                if (strzhi != "")
                {
                    if (strzhi.IndexOf(value) >= 0)
                    {
                        rowIndexList.Add(i);
                    }
                }
            }
            if (rowIndexList.Count == 0)
            {
                MessageBox.Show("查找内容不存在");
                return;
            }
            // The search continues from the first selected row, or from row 0 when nothing is
            // selected. All selected rows are then cleared.
            int currentIndex = 0;
            if (this.SelectedRows.Count > 0)
            {
                currentIndex = this.SelectedRows[0].Index;

            }
            for (int i = this.SelectedRows.Count - 1; i >= 0; i--)
            {
                SelectedRows[i].Selected = false;
            }
            // When the current row is a match but not the last one, the next match is chosen.
            // Otherwise the first match is chosen. Example: matches 2, 5, 9 and current 5 select
            // 9, current 9 wraps to 2, and a current non-matching row 3 selects 2.
            int selectIndex = rowIndexList.IndexOf(currentIndex);
            if (selectIndex < 0 || selectIndex >= rowIndexList.Count - 1)
            {
                selectIndex = rowIndexList[0];
            }
            else
            {
                selectIndex = rowIndexList[selectIndex + 1];
            }
            this.Rows[selectIndex].Selected = true;
            // A row above the visible area, or below the last fully shown row, is scrolled to the
            // top.
            if (selectIndex < FirstDisplayedScrollingRowIndex)
            {
                FirstDisplayedScrollingRowIndex = selectIndex;
            }
            if (selectIndex > FirstDisplayedScrollingRowIndex + DisplayedRowCount(false) - 1)
            {
                FirstDisplayedScrollingRowIndex = selectIndex;
            }
        }

        /// <summary>
        /// 设置表格样式（全行选中、列头、颜色、字体、序号列）
        /// </summary>
        public void SetDataGridViewProperty()
        {
            // Reapplies a look close to the constructor's defaults, but with a 35-pixel fixed
            // header, bold span font and black header text.
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridColor = Color.FromArgb(236, 233, 216);
            this.ColumnHeadersHeight = 35;
            this.ColumnHeaderBackColor = Color.FromArgb(207, 225, 233);
            this.ColumnHeaderFont = new Font("宋体", 9, FontStyle.Regular);
            this.u_SpanFont = new Font("宋体", 9, FontStyle.Bold);
            this.u_CombinFont = new Font("宋体", 9, FontStyle.Regular);
            this.ColumHeaderForColor = Color.Black;
            this.u_SerialVisual = true;
            this.BackgroundColor = Color.White;
        }

        /// <summary>
        /// 清除所有配置
        /// </summary>
        public void ClearAll()
        {
            // Every layout dictionary is emptied, so the next binding and style list rebuild the
            // display maps and merged groups from nothing. Merged groups and span headers must be
            // registered again.
            if (_listNameAndOrder != null)
            {
                _listNameAndOrder.Clear();
            }
            if (SpanRows != null)
            {
                SpanRows.Clear();
            }
            if (combinSpan != null)
            {
                combinSpan.Clear();
            }
            if (ColumnIndexToDispalyIndex != null)
            {
                ColumnIndexToDispalyIndex.Clear();
            }
            if (DispalyIndexToColumnIndex != null)
            {
                DispalyIndexToColumnIndex.Clear();
            }
            if (realCombinIndexs != null)
            {
                realCombinIndexs.Clear();
            }
            if (realCombinIndexText != null)
            {
                realCombinIndexText.Clear();
            }
            // Clearing DataSource raises OnDataSourceChanged with null. The merged-column step is
            // skipped, and the serial column still exists, so nothing is added before
            // Columns.Clear removes everything.
            if (this.DataSource != null)
            {
                DataSource = null;
            }
            if (Columns.Count > 0)
            {
                Columns.Clear();
            }
            // Only the check-box names are cleared. u_LinkLabelHeadNames and u_AddPrintName keep
            // their contents.
            if (u_CheckboxHeadNames != null)
            {
                u_CheckboxHeadNames.Clear();
            }
            // Resetting the flag lets the next non-null DataSource add the merged-group columns
            // again.
            m_isHaveAddColumns = false;
            m_iscolumnWidhtChange = false;
        }
        #endregion
        #region 表头设置
        /// <summary>
        /// 行标题信息
        /// </summary>
        struct SpanInfo
        {
            //构造函数实现普通变量的初始化
            public SpanInfo(string Text, int Position, int Left, int Right)
            {
                // Position is 1 for the span's first column, 2 for a middle column and 3 for the
                // last. Left and Right are the display indexes of the span's edges, used to size
                // the caption.
                this.Text = Text;
                this.Position = Position;
                this.Left = Left;
                this.Right = Right;
            }
            //实例变量
            public string Text;
            /// <summary>
            /// 位置 1左、2中、3右
            /// </summary>
            public int Position;
            public int Left;
            public int Right;
        }
        struct CombinSpanInfo
        {
            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="names">合并的列名</param>
            /// <param name="text"></param>
            public CombinSpanInfo(List<string> names, string text)
            {
                // The names list is kept by reference. Changes to the caller's list before
                // u_GridColumnsStyleList is assigned change the group.
                this.Names = names;
                this.Text = text;
            }
            public List<string> Names;
            public string Text;
        }

        /// <summary>
        /// 指定合并显示的列的名称
        /// </summary>
        private List<string> _amount;

        /// <summary>
        /// 不合并显示的表格下标对应的实际显示下标
        /// </summary>
        Dictionary<int, WD_DataGridView.SpanInfo> SpanRows = new Dictionary<int, WD_DataGridView.SpanInfo>();
        /// <summary>
        /// 用来合并表头的数组
        /// </summary>
        Dictionary<int, WD_DataGridView.CombinSpanInfo> combinSpan = new Dictionary<int, WD_DataGridView.CombinSpanInfo>();
        /// <summary>
        /// 初始化完成后需求显示表头顺序
        /// </summary>
        IList<GridColumnsStyleModel> _listNameAndOrder;
        /// <summary>
        /// 下标和需求显示的顺序对照
        /// </summary>
        /// <returns></returns>
        Dictionary<int, int> ColumnIndexToDispalyIndex = new Dictionary<int, int>();
        /// <summary>
        /// 下标和需求显示的顺序对照
        /// </summary>
        /// <returns></returns>
        Dictionary<int, int> DispalyIndexToColumnIndex = new Dictionary<int, int>();
        /// <summary>
        /// 真实合并的列序号字典
        /// </summary>
        Dictionary<int, List<int>> realCombinIndexs = new Dictionary<int, List<int>>();
        /// <summary>
        /// 真实合并的列序号字典
        /// </summary>
        Dictionary<int, string> realCombinIndexText = new Dictionary<int, string>();
        /// <summary>
        /// 添加合并表头行
        /// </summary>
        public void AddSpanHeader(int ColIndex, int ColCount, string Text)
        {
            // ColIndex is a display index as set by u_GridColumnsStyleList, where 1 is the first
            // listed column and 0 is the serial column.
            if (ColCount < 2)
            {
                throw (new Exception("行宽应大于等于2，合并1列无意义。"));
            }
            // Example: ColIndex 2 and ColCount 3 give iRight 4. Entry 2 gets position 1, entry 4
            // position 3, entry 3 position 2, and all three have Left 2 and Right 4.
            int iRight = ColIndex + ColCount - 1;
            // The indexer overwrites, so a later, overlapping span replaces earlier entries at the
            // same display indexes.
            SpanRows[ColIndex] = new WD_DataGridView.SpanInfo(Text, 1, ColIndex, iRight);
            SpanRows[iRight] = new WD_DataGridView.SpanInfo(Text, 3, ColIndex, iRight);
            for (int i = ColIndex + 1; i < iRight; i++)
            {
                SpanRows[i] = new WD_DataGridView.SpanInfo(Text, 2, ColIndex, iRight);
            }
        }
        /// <summary>
        /// 添加合并表头行
        /// </summary>
        public void AddCombinSpan(List<string> combinNames, string Text)
        {
            // Fewer than two names throws.
            if (combinNames.Count < 2)
            {
                throw (new Exception("行宽应大于等于2，合并1列无意义。"));
            }
            // The key is the current count, so groups are keyed 0, 1, 2 in call order. Their names
            // are resolved to columns only when u_GridColumnsStyleList is assigned.
            int index = combinSpan.Count;
            combinSpan.Add(index, new WD_DataGridView.CombinSpanInfo(combinNames, Text));
        }
        /// <summary>
        /// 清除表头合并行配置
        /// </summary>
        public void ClearSpanInfo()
        {
            // Only span headers are removed. Merged groups and the display maps stay.
            this.SpanRows.Clear();
        }

        /// <summary>
        /// 重绘表头
        /// </summary>
        public void ReDrawHead()
        {
            // Only the header cells are invalidated. Their text spans columns, so it has to be
            // redrawn after scrolling or resizing. An unmapped display index is skipped here.
            foreach (var item in SpanRows.Keys)
            {
                int columnIndex;
                if (DispalyIndexToColumnIndex.TryGetValue(item, out columnIndex))
                {
                    this.Invalidate(GetCellDisplayRectangle(columnIndex, -1, true));
                }
            }
            // Every header cell of each merged group is invalidated too. Off-screen columns give
            // an empty rectangle, so nothing is invalidated for them.
            for (int i = 0; i < realCombinIndexs.Count; i++)
            {
                if (realCombinIndexs[i] != null && realCombinIndexs[i].Count > 0)
                {
                    for (int j = 0; j < realCombinIndexs[i].Count; j++)
                    {
                        this.Invalidate(GetCellDisplayRectangle(realCombinIndexs[i][j], -1, true));
                    }
                }
            }

        }
        #endregion
        #region 与表头样式相关属性设置
        /// <summary>
        /// 表头背景色
        /// </summary>
        Color _columnheaderbackcolor = SystemColors.Control;
        [Description("表头的背景颜色"), Browsable(true), Category("表头")]
        public Color ColumnHeaderBackColor
        {
            // Setting this does not invalidate the grid. The new colour shows at the next header
            // repaint.
            get { return _columnheaderbackcolor; }
            set { _columnheaderbackcolor = value; }
        }

        /// <summary>
        /// 表头字体背景色
        /// </summary>
        Color _columnheaderforcolor = Color.Black;
        [Description("表头的前景色(字体颜色)"), Browsable(true), Category("表头")]
        public Color ColumHeaderForColor
        {
            // Used for the header text and the lower span text. Upper span and merged captions use
            // the cell style's fore colour instead.
            get { return _columnheaderforcolor; }
            set { _columnheaderforcolor = value; }
        }


        /// <summary>
        /// 表头字体
        /// </summary>
        Font _columnheaderFont = new Font("宋体", 9);
        [Browsable(true), Description("表头的字体"), Category("表头")]
        public Font ColumnHeaderFont
        {
            // OnCellPainting puts this font into the header cell style before drawing.
            get { return _columnheaderFont; }
            set { _columnheaderFont = value; }
        }
        #endregion


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the container created by InitializeComponent before the grid itself is
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
