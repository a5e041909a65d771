/*
 * Lets the user pick a date filter in one of six modes, each shown on its own 30-pixel row, and
 * turns the pickers of the visible row into a begin/end pair through `u_DateTimeBegin` and
 * `u_DateTimeEnd`. `_estate` is the shared state: `SetPanelVisibleWithSeekState` sets it and picks
 * which panel shows, and both getters switch on it to choose which pickers to read. Clicking a
 * row's title link opens a popup panel on the root parent control that lists the modes not named
 * in `u_NoDisplaySeekState`. Clicking an entry calls `SetPanelVisibleWithSeekState` and disposes
 * the popup. The before/now/after links step the single-value pickers by a day, month or year.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    public partial class WD_DateTimeSeek : UserControl
    {
        /// <summary>
        /// Builds the designer controls first, then shows only the one-day row;
        /// `SetPanelVisibleWithSeekState` touches the panels, so it cannot run before
        /// `InitializeComponent`.
        /// </summary>
        public WD_DateTimeSeek()
        {
            InitializeComponent();
            _estate = SeekState.OneDay;
            // `u_CurrentEState` only reads `_estate`, which the line above has just set, so this
            // call shows the one-day row.
            this.SetPanelVisibleWithSeekState(u_CurrentEState);
            _beginTime = DateTime.Now;
            _endTime= DateTime.Now;
        }

        /// <summary>
        /// Hold the last values the getters computed; each getter overwrites them, so they are not
        /// an independent store.
        /// </summary>
        DateTime _beginTime;
        DateTime _endTime;

        /// <summary>
        /// 开始时间
        /// </summary>
        [Browsable(false)]
        public DateTime u_DateTimeBegin
        {
            // Reads only the pickers of the current mode and truncates the value to the start of
            // its unit; a single-value mode and its range counterpart give the same start. For
            // example, a one-month picker on 17 March at 14:20 gives 1 March 00:00:00.
            get
            {
                // Fallback if `_estate` matches no case below, such as a mode the default branch
                // of `SetPanelVisibleWithSeekState` kept; the caller then gets the current time
                // untruncated.
                _beginTime = DateTime.Now;
                switch (_estate)
                {
                    case SeekState.OneDay:
                        _beginTime = dtOneDay.Value;
                        _beginTime = new DateTime(_beginTime.Year, _beginTime.Month, _beginTime.Day, 0, 0, 0);
                        break;
                    case SeekState.OneMonth:
                        _beginTime = dtOneMonth.Value;
                        _beginTime = new DateTime(_beginTime.Year, _beginTime.Month, 1, 0, 0, 0);
                        break;
                    case SeekState.OneYear:
                        _beginTime = dtOneYear.Value;
                        _beginTime = new DateTime(_beginTime.Year, 1, 1, 0, 0, 0);
                        break;
                    case SeekState.TwoDay:
                        _beginTime = dtTwoDayBegin.Value;
                        _beginTime = new DateTime(_beginTime.Year, _beginTime.Month, _beginTime.Day, 0, 0, 0);
                        break;
                    case SeekState.TwoMonth:
                        _beginTime = dtTwoMonthBegin.Value;
                        _beginTime = new DateTime(_beginTime.Year, _beginTime.Month, 1, 0, 0, 0);
                        break;
                    case SeekState.TwoYear:
                        _beginTime = dtTwoYearBegin.Value;
                        _beginTime = new DateTime(_beginTime.Year, 1, 1, 0, 0, 0);
                        break;
                }
                return _beginTime;
            }
            // Writes the value into all nine pickers, the range end pickers included. Any value
            // outside a picker's MinDate..MaxDate makes DateTimePicker throw.
            set
            {
                dtOneDay.Value = value;
                dtOneMonth.Value = value;
                dtOneYear.Value = value;
                dtTwoDayBegin.Value = value;
                dtTwoMonthBegin.Value = value;
                dtTwoYearBegin.Value = value;
                dtTwoDayEnd.Value = value;
                dtTwoMonthEnd.Value = value;
                // Because this setter also fills the end pickers and the end setter overwrites the
                // single-value pickers, set the begin value before the end value to get a distinct
                // range.
                dtTwoYearEnd.Value = value;
            }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        [Browsable(false)]
        public DateTime u_DateTimeEnd
        {
            // Mirrors the begin getter but rounds up to the last second of the unit in the mode's
            // end or single picker.
            get
            {
                _endTime = DateTime.Now;
                switch (_estate)
                {
                    case SeekState.OneDay:
                        _endTime = dtOneDay.Value;
                        _endTime = new DateTime(_endTime.Year, _endTime.Month, _endTime.Day, 23, 59, 59);
                        break;
                    case SeekState.OneMonth:
                        _endTime = dtOneMonth.Value;
                        // Steps to day 1 of the next month and then subtracts a day, which handles
                        // any month length. Month 12 of year Y becomes 1 January Y+1 23:59:59,
                        // then 31 December Y 23:59:59; February of a leap year ends on the 29th.
                        if (_endTime.Month == 12)
                            _endTime = new DateTime(_endTime.Year + 1, 1, 1, 23, 59, 59);
                        else
                            _endTime = new DateTime(_endTime.Year, _endTime.Month + 1, 1, 23, 59, 59);
                        _endTime = _endTime.AddDays(-1);
                        break;
                    case SeekState.OneYear:
                        _endTime = dtOneYear.Value;
                        // Every year ends on 31 December, so no month arithmetic is needed here.
                        _endTime = new DateTime(_endTime.Year, 12, 31, 23, 59, 59);
                        break;
                    case SeekState.TwoDay:
                        _endTime = dtTwoDayEnd.Value;
                        _endTime = new DateTime(_endTime.Year, _endTime.Month, _endTime.Day, 23, 59, 59);
                        break;
                    case SeekState.TwoMonth:
                        _endTime = dtTwoMonthEnd.Value;
                        if (_endTime.Month == 12)
                            _endTime = new DateTime(_endTime.Year + 1, 1, 1, 23, 59, 59);
                        else
                            _endTime = new DateTime(_endTime.Year, _endTime.Month + 1, 1, 23, 59, 59);
                        _endTime = _endTime.AddDays(-1);
                        break;
                    case SeekState.TwoYear:
                        _endTime = dtTwoYearEnd.Value;
                        _endTime = new DateTime(_endTime.Year, 12, 31, 23, 59, 59);
                        break;
                }
                return _endTime;
            }
            // Updates the three single-value pickers and the three end pickers, but never the
            // begin pickers of the range rows.
            set
            {
                dtOneDay.Value = value;
                dtOneMonth.Value = value;
                dtOneYear.Value = value;
                dtTwoDayEnd.Value = value;
                dtTwoMonthEnd.Value = value;
                dtTwoYearEnd.Value = value;
            }
        }
        /// <summary>
        /// The current mode. Besides this property, `SetPanelVisibleWithSeekState` rewrites it,
        /// turning Week, Quarter and All into TwoDay or TwoMonth.
        /// </summary>
        SeekState _estate = SeekState.OneDay;
        [Description("默认显示的查询条件")]
        [DefaultValue(true)]
        public SeekState u_CurrentEState
        {
            get { return _estate; }
            // Assigning at design or run time swaps the visible row at once through
            // `SetPanelVisibleWithSeekState`.
            set
            {
                _estate = value;
                SetPanelVisibleWithSeekState(_estate);
            }
        }

        /// <summary>
        /// Modes to leave out of the popup list; `SetDispalyPanel` reads it each time a title link
        /// is clicked.
        /// </summary>
        List<SeekState> _nodisplaylistseekState = new List<SeekState>();
        /// <summary>
        /// 取消显示的查询条件
        /// </summary>
        [Browsable(true)]
        [Description("不显示的查询条件集")]
        [EditorAttribute(typeof(TimeSeekCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<SeekState> u_NoDisplaySeekState
        {
            // The collection editor and Content serialization edit this list in place rather than
            // replacing it.
            get { return _nodisplaylistseekState; }
            set { _nodisplaylistseekState = value; }
        }

        bool _headVisual = true;
        /// <summary>
        /// 是否显示控件的标题
        /// </summary>
        [Description("是否显示查询条件的标题")]
        [DefaultValue(true)]
        public bool u_HeadVisual
        {
            get { return _headVisual; }
            // The six title links hidden here are the only controls wired to open the mode popup,
            // so with `false` the user cannot change modes.
            set
            {
                _headVisual = value;
                if (!_headVisual)
                {
                    lklOneDay.Visible = false;
                    lblOneMonth.Visible = false;
                    lblOneYear.Visible = false;
                    lklTwoDay.Visible = false;
                    lklTwoMonth.Visible = false;
                    lklTwoYear.Visible = false;
                }
            }
        }

        /// <summary>
        /// Hides every row and then shows exactly one. Week, Quarter and All have no row of their
        /// own: they preset the range pickers and store TwoDay or TwoMonth in `_estate`, so the
        /// getters later read those pickers.
        /// </summary>
        void SetPanelVisibleWithSeekState(SeekState s)
        {
            this.palOneDay.Visible = false;
            this.palOneMonth.Visible = false;
            this.palOneYear.Visible = false;
            this.palTwoDay.Visible = false;
            this.palTwoMonth.Visible = false;
            this.palTwoYear.Visible = false;
            // Stored before the switch so the preset cases below can overwrite it with the range
            // mode they reuse.
            _estate = s;
            switch (s)
            {
                case SeekState.OneDay:
                    this.palOneDay.Visible = true;
                    break;
                case SeekState.OneMonth:
                    this.palOneMonth.Visible = true;
                    break;
                case SeekState.OneYear:
                    this.palOneYear.Visible = true;
                    break;
                case SeekState.TwoDay:
                    this.palTwoDay.Visible = true;
                    break;
                case SeekState.TwoMonth:
                    this.palTwoMonth.Visible = true;
                    break;
                case SeekState.TwoYear:
                    this.palTwoYear.Visible = true;
                    break;
                // DayOfWeek counts Sunday as 0, so `(value + 6) % 7` is the number of days since
                // Monday. Wednesday (3) gives 2, stepping back to Monday; Sunday (0) gives 6.
                case SeekState.Week:
                    // Monday to Sunday of the current week, shown as a day range.
                    dtTwoDayBegin.Value = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
                    dtTwoDayEnd.Value = dtTwoDayBegin.Value.AddDays(6);
                    // Recorded as TwoDay so both getters read `dtTwoDayBegin` and `dtTwoDayEnd`,
                    // giving Monday 00:00:00 through Sunday 23:59:59.
                    _estate = SeekState.TwoDay;
                    this.palTwoDay.Visible = true;
                    break;
                // Integer division picks the first month of the quarter: August (8) gives (7 / 3)
                // * 3 + 1 = 7, so July through September. The end getter then rounds September up
                // to its last second.
                case SeekState.Quarter:
                    // The three months of the current quarter, shown as a month range.
                    dtTwoMonthBegin.Value = new DateTime(DateTime.Today.Year, (DateTime.Today.Month - 1) / 3 * 3 + 1, 1);
                    dtTwoMonthEnd.Value = dtTwoMonthBegin.Value.AddMonths(2);
                    _estate = SeekState.TwoMonth;
                    this.palTwoMonth.Visible = true;
                    break;
                case SeekState.All:
                    // No date limit: the day range spans the pickers' whole MinDate..MaxDate.
                    dtTwoDayBegin.Value = dtTwoDayBegin.MinDate;
                    // The end getter rounds MaxDate to its own day at 23:59:59, and the begin
                    // getter rounds MinDate to midnight.
                    dtTwoDayEnd.Value = dtTwoDayEnd.MaxDate;
                    _estate = SeekState.TwoDay;
                    this.palTwoDay.Visible = true;
                    break;
                // An unrecognised value shows the one-day row but leaves `_estate` as given, so
                // both getters fall back to the current time.
                default:
                    this.palOneDay.Visible = true;
                    break;
            }
            // Every row is 30 pixels high, so the control shrinks to one row whichever panel is
            // visible.
            this.Height = palOneDay.Height;
        }

        /// <summary>
        /// The popup list currently shown, if any. It is parented to the root control, not to this
        /// control, so it can extend beyond this control's bounds.
        /// </summary>
        Panel m_selectDispalyPanel;
        bool m_ispanelLabelClick;
        /// <summary>
        /// 显示一个可选择的查询面板
        /// </summary>
        /// <param name="c"></param>
        /// <param name="listSeekStates"></param>
        void SetDispalyPanel(Control c, List<SeekState> listSeekStates)
        {
            // Only one popup exists at a time; a second click on a title link disposes the old
            // panel before building a new one.
            if (m_selectDispalyPanel != null)
            {
                m_selectDispalyPanel.Dispose();
                m_selectDispalyPanel = null;
            }
            m_selectDispalyPanel = new Panel();
            m_selectDispalyPanel.BackColor = System.Drawing.Color.FromArgb(241, 246, 248);
            m_selectDispalyPanel.Paint += new PaintEventHandler(m_selectDispalyPanel_Paint);
            m_selectDispalyPanel.BorderStyle = BorderStyle.FixedSingle;
            m_selectDispalyPanel.BackgroundImage = TaldaNia.LeasedLine.WinForm.Controls.Properties.Resources.databg;
            m_selectDispalyPanel.BackgroundImageLayout = ImageLayout.Stretch;
            m_selectDispalyPanel.Width = 100;
            m_selectDispalyPanel.Height = 200;
            // Accumulates the final popup height, since the 200 set above only holds until the
            // labels are counted.
            int pursentHeight = 0;
            // Each block adds one entry unless the mode is in the excluded list. With Dock Top,
            // the label added last ends up topmost, so the list reads from OneDay at the top down
            // to TwoYear, as the main rows do.
            if (!listSeekStates.Contains(SeekState.TwoYear))
            {
                LinkLabel l;
                l = new LinkLabel();
                // The mode is stored as a boxed int, and `l_Click` unboxes it straight back to
                // SeekState.
                l.Tag = (int)SeekState.TwoYear;
                l.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                l.Dock = DockStyle.Top;
                l.Text = "按时段—年";
                l.Click += new EventHandler(l_Click);
                pursentHeight += l.Height;
                // Each entry adds its own height plus twice its top margin and twice its top
                // padding.
                pursentHeight += l.Margin.Top * 2 + l.Padding.Top * 2;
                this.m_selectDispalyPanel.Controls.Add(l);
            }
            if (!listSeekStates.Contains(SeekState.TwoMonth))
            {
                LinkLabel l;
                l = new LinkLabel();
                l.Tag = (int)SeekState.TwoMonth;
                l.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                l.Dock = DockStyle.Top;
                l.Text = "按时段—月";
                l.Click += new EventHandler(l_Click);
                pursentHeight += l.Height;
                pursentHeight += l.Margin.Top * 2 + l.Padding.Top * 2;
                this.m_selectDispalyPanel.Controls.Add(l);
            }
            if (!listSeekStates.Contains(SeekState.TwoDay))
            {
                LinkLabel l;
                l = new LinkLabel();
                l.Tag = (int)SeekState.TwoDay;
                l.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                l.Dock = DockStyle.Top;
                l.Text = "按时段—日";
                l.Click += new EventHandler(l_Click);
                pursentHeight += l.Height;
                pursentHeight += l.Margin.Top * 2 + l.Padding.Top * 2;
                this.m_selectDispalyPanel.Controls.Add(l);
            }
            if (!listSeekStates.Contains(SeekState.OneYear))
            {
                LinkLabel l;
                l = new LinkLabel();
                l.Tag = (int)SeekState.OneYear;
                l.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                l.Dock = DockStyle.Top;
                l.Text = "按年份";
                l.Click += new EventHandler(l_Click);
                pursentHeight += l.Height;
                pursentHeight += l.Margin.Top * 2 + l.Padding.Top * 2;
                this.m_selectDispalyPanel.Controls.Add(l);
            }
            if (!listSeekStates.Contains(SeekState.OneMonth))
            {
                LinkLabel l;
                l = new LinkLabel();
                l.Tag = (int)SeekState.OneMonth;
                l.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                l.Text = "按月份";
                l.Dock = DockStyle.Top;
                l.Click += new EventHandler(l_Click);
                pursentHeight += l.Height;
                pursentHeight += l.Margin.Top * 2 + l.Padding.Top * 2;
                this.m_selectDispalyPanel.Controls.Add(l);
            }
            if (!listSeekStates.Contains(SeekState.OneDay))
            {
                LinkLabel l;
                l = new LinkLabel();
                l.Tag = (int)SeekState.OneDay;
                l.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                l.Text = "按日期";
                l.Dock = DockStyle.Top;
                l.Click += new EventHandler(l_Click);
                pursentHeight += l.Height;
                pursentHeight += l.Margin.Top * 2 + l.Padding.Top * 2;
                this.m_selectDispalyPanel.Controls.Add(l);
            }
            // If every mode is excluded, this height is 0 and the popup is added but shows
            // nothing.
            m_selectDispalyPanel.Height = pursentHeight;
            //定义弹出位置
            Point p = new Point();
            // Positions the popup at the clicked link's top-left corner in root coordinates; with
            // no control given, it falls back to 50 pixels across and this control's vertical
            // middle.
            if (c != null)
                p = GetControlPointWithRootParent(c, new Point(0, 0));
            else
            {
                p.X = 50;
                p.Y = this.Top + this.Height / 2;
            }
            // The root is normally the form, and its size bounds the popup.
            Control root = GetRootParentControl(this);
            Point panelPoint = new Point();
            panelPoint = p;
            //x
            if (panelPoint.X + m_selectDispalyPanel.Width > root.Width)
            {
                // On overflow to the right, the popup flips to end at the link's x. If that would
                // go negative, it shifts half its width left, clamped to 0. With the width of 100
                // and p.X = 30 on a narrow root, 30 - 100 < 0 and 30 - 50 < 0, so it lands at 0.
                int pointx = p.X - m_selectDispalyPanel.Width;
                if (pointx >= 0)
                    panelPoint.X = pointx;
                else
                    panelPoint.X = (p.X - m_selectDispalyPanel.Width / 2) >= 0 ? p.X - m_selectDispalyPanel.Width / 2 : 0;
            }
            // Same flip vertically, but with 30 pixels kept free at the root's bottom edge.
            if (panelPoint.Y + m_selectDispalyPanel.Height > root.Height - 30)
            {
                int pointy = p.Y - m_selectDispalyPanel.Height;
                if (pointy >= 0)
                    panelPoint.Y = pointy;
                else
                    panelPoint.Y = (p.Y - m_selectDispalyPanel.Height / 2) >= 0 ? p.Y - m_selectDispalyPanel.Height / 2 : 0;
            }
            // Added to the root before the location is set, then raised so that sibling controls
            // do not cover it.
            root.Controls.Add(m_selectDispalyPanel);

            m_selectDispalyPanel.Location = panelPoint;
            m_selectDispalyPanel.BringToFront();
        }
        /// <summary>
        /// 添加边框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void m_selectDispalyPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Draws a one-pixel border on each repaint of the popup.
            e.Graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.FromArgb(99, 149, 175), 1f), new System.Drawing.Rectangle(0, 0, Width, Height));
        }
        /// <summary>
        /// 查询面板的根节点
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        Control GetRootParentControl(Control c)
        {
            // Recurses up the Parent chain and returns the first control that has no parent.
            if (c.Parent != null)
            {
                c = c.Parent;
                c = GetRootParentControl(c);
            }
            return c;
        }
        /// <summary>
        /// 查询面板的跟节点的坐标
        /// </summary>
        /// <param name="c"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        Point GetControlPointWithRootParent(Control c, Point p)
        {
            // Adds each control's Location to the point while climbing. The root's own Location is
            // not added, so the result is in the root's client coordinates. A link at (6,9) in a
            // row at (0,30) inside this control at (10,100) on a form gives (16,139).
            if (c.Parent != null)
            {
                p.X = p.X + c.Location.X;
                p.Y = p.Y + c.Location.Y;
                c = c.Parent;
                p = GetControlPointWithRootParent(c, p);
            }
            return p;
        }
        /// <summary>
        /// panel是否焦点
        /// </summary>
        /// <param name="c"></param>
        /// <param name="isHaveFocused"></param>
        /// <returns></returns>
        bool GetHaveFocused(Control c, bool isHaveFocused)
        {
            // Returns true if the control itself or any descendant has focus.
            if (c.Focused)
                return true;
            for (int i = 0; i < c.Controls.Count; i++)
            {
                if (c.Controls[i].Focused)
                    return true;
                // The flag is threaded through the recursion, so a true from an earlier child
                // survives later siblings that return false.
                isHaveFocused = GetHaveFocused(c.Controls[i], isHaveFocused);
            }
            return isHaveFocused;
        }

        private void l_Click(object sender, EventArgs e)
        {
            // Only the popup's generated labels use this handler, and each carries a SeekState in
            // Tag.
            LinkLabel lk = sender as LinkLabel;
            this.SetPanelVisibleWithSeekState((SeekState)lk.Tag);
            // The popup is disposed but the field keeps the reference; the next `SetDispalyPanel`
            // call disposes it again before replacing it.
            m_selectDispalyPanel.Visible = false;
            m_selectDispalyPanel.Dispose();
        }
        /// <summary>
        /// 弹出选择面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lklAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Every title link shares this handler and passes itself, so the popup opens beside
            // whichever row's title was clicked.
            SetDispalyPanel(sender as Control, _nodisplaylistseekState);
        }
        /// <summary>
        /// 判断是否失去焦点（隐藏查询面板）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lklAll_Leave(object sender, EventArgs e)
        {
            // Closes the popup when the title link loses focus, unless focus has moved into the
            // popup or one of its labels.
            if ((m_selectDispalyPanel != null) && !m_selectDispalyPanel.Focused && !GetHaveFocused(m_selectDispalyPanel, false))
            {
                m_selectDispalyPanel.Visible = false;
                m_selectDispalyPanel.Dispose();
            }
        }
        /// <summary>
        /// 时间选择的连接问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lklOneDay_Click(object sender, EventArgs e)
        {
            LinkLabel lk = sender as LinkLabel;
            // Dispatches on the control's Name string set in the designer, so renaming one of
            // these links silently stops its step.
            switch (lk.Name)
            {
                case "lklOneDayBefore":
                    dtOneDay.Value = dtOneDay.Value.AddDays(-1);
                    break;
                case "lklOneDayNow":
                    // This stores the current time of day, but the getters truncate to midnight or
                    // round to 23:59:59.
                    dtOneDay.Value = DateTime.Now;
                    break;
                case "lklOneDayAfter":
                    dtOneDay.Value = dtOneDay.Value.AddDays(1);
                    break;
            }
        }
        /// <summary>
        /// 按月份连接的Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lklOneMonth_Click(object sender, EventArgs e)
        {
            LinkLabel lk = sender as LinkLabel;
            switch (lk.Name)
            {
                case "lblOneMonthBefore":
                    // Month steps follow DateTime.AddMonths, which clamps to the last valid day,
                    // e.g. 31 March minus one month gives 28 or 29 February.
                    dtOneMonth.Value = dtOneMonth.Value.AddMonths(-1);
                    break;
                case "lblOneMonthNow":
                    dtOneMonth.Value = DateTime.Now;
                    break;
                case "lblOneMonthAfter":
                    dtOneMonth.Value = dtOneMonth.Value.AddMonths(1);
                    break;
            }
        }
        /// <summary>
        /// 按年份连接的Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lklOneYear_Click(object sender, EventArgs e)
        {
            LinkLabel lk = sender as LinkLabel;
            switch (lk.Name)
            {
                case "lblOneYearBefore":
                    // Year steps move within a single picker; the bounds and the start of the year
                    // are applied later by the getters.
                    dtOneYear.Value = dtOneYear.Value.AddYears(-1);
                    break;
                case "lblOneYearNow":
                    dtOneYear.Value = DateTime.Now;
                    break;
                case "lblOneYearAfter":
                    dtOneYear.Value = dtOneYear.Value.AddYears(1);
                    break;
            }
        }
    }
}
