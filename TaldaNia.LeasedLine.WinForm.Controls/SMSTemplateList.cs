/*
 * A collapsible WinForms list that shows one label per row of a DataTable and lets the user
 * select, add, rename and delete items, while the data changes themselves are left to subscribers
 * of its events. DataBind rebuilds the labels from DataSource, with ItemKey feeding each label's
 * Tag and ItemText its text, and hovering a label makes it CurrentLabel and shows the
 * modify/delete buttons beside it. Adding appends an empty placeholder row and opens UpdateField;
 * renaming opens the same field over CurrentLabel. Clicking the list or pressing Enter commits
 * through panel1_Click, where a null CurrentLabel means insert and a set one means rename.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Web;
using System.Data;
using System.Text.RegularExpressions;
using TaldaNia.Winform;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    [DefaultProperty("Text")]
    [ToolboxItem(true)]
    [Description("标题")]
    public partial class SMSTemplateList : UserControl
    {
        //控件绘制时候绑定数据事件
        private BindEventHandler bindUpdateEvents;
        /// <summary>
        /// Raised once for each label DataBind creates, right after it is added to the panel, so
        /// subscribers can decorate or wire it.
        /// </summary>
        [Description("绑定列表")]
        public event BindEventHandler OnDataBind
        {
            add { bindUpdateEvents += value; }
            remove { bindUpdateEvents -= value; }
        }

        //重命名事件集
        private DataUpdateEventHandler renameUpdatePanel;

        /// <summary>
        /// Raised when a rename is committed, with the label's key and the new text; returning true
        /// makes the control reselect the item with that key.
        /// </summary>
        [Description("重命名")]
        public event DataUpdateEventHandler OnRename
        {
            add { renameUpdatePanel += value; }
            remove { renameUpdatePanel -= value; }
        }


        //增加事件集
        private DataInsertEventHandler insertItemPanel;

        /// <summary>
        /// Raised with the entered text when a new item is committed; returning true makes the
        /// control select labels with that text. With several subscribers only the last handler's
        /// return value counts.
        /// </summary>
        [Description("添加")]
        public event DataInsertEventHandler OnInsert
        {
            add { insertItemPanel += value; }
            remove { insertItemPanel -= value; }
        }


        //删除事件集
        private DataUpdateEventHandler updatePanel;
        /// <summary>
        /// Raised with CurrentLabel's Tag and null; returning true hides the buttons and selects
        /// the first label left in the panel.
        /// </summary>
        [Description("删除")]
        public event DataUpdateEventHandler OnDelete
        {
            add { updatePanel += value; }
            remove { updatePanel -= value; }
        }

        //触发事件集
        private ItemCLickEventHandler itemClick;
        /// <summary>
        /// Raised with the chosen label's Tag whenever an item is selected by a click, an insert, a
        /// rename or a delete.
        /// </summary>
        [Description("单击条目")]
        public event ItemCLickEventHandler OnItemClick
        {
            add { itemClick += value; }
            remove { itemClick -= value; }
        }

        /// <summary>
        /// Idle text color; OnColor is applied on hover and to the item selected after an insert or
        /// delete.
        /// </summary>
        public Color DefaultColor = Color.Black;
        public Color OnColor = Color.OrangeRed;
        public Color SelectColor = Color.Blue;

        /// <summary>
        /// Layout in pixels: defaultC is the margin above the first label, labelC the gap between
        /// labels, and labels start at 70 by 20 before their width is fitted to the text.
        /// </summary>
        private int defaultC = 5;
        private int labelC = 2;
        private int labelDefaultHeight = 20;
        private int labelDefaultWidth = 70;
        public SMSTemplateList()
        {
            InitializeComponent();
        }

        [Description("增加按钮图标")]
        public Image AddImage
        {
            get { return Add.Image; }
            set { Add.Image = value; }
        }

        [Description("删除按钮图标")]
        public Image DeleteImage
        {
            get { return Delete.Image; }
            set { Delete.Image = value; }
        }
        [Description("修改按钮图标")]
        public Image ModifyImage
        {
            get { return Modify.Image; }
            set { Modify.Image = value; }
        }

        /// <summary>
        /// 数据源
        /// </summary>
        public object DataSource { get; set; }

        private bool readOnly = false;

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                // Disabling the buttons also stops ResetUpdatePanelPosition from showing the
                // modify/delete panel.
                readOnly = value;
                this.Add.Enabled = this.Delete.Enabled = this.Modify.Enabled = !value;
            }
        }

        /// <summary>
        /// 当前选择的KEY
        /// </summary>
        public object CurrentKey
        {
            // Tag of CurrentLabel, which holds the row's ItemKey value; CurrentLabel is null right
            // after Add is clicked and after a click on empty panel space with an OnItemClick
            // subscriber, so read this only while an item is selected.
            get { return this.CurrentLabel.Tag; }
        }

        /// <summary>
        /// 控制可以新增字符数
        /// </summary>
        public int MaxLength { get; set; }

        [Browsable(true)]
        public string Title
        {
            get { return this.TitleLabel.Text; }
            // Null is stored as an empty string.
            set { this.TitleLabel.Text = value ?? ""; }
        }

        /// <summary>
        /// 选项主键
        /// </summary>
        public string ItemKey { get; set; }

        /// <summary>
        /// 选项文本Key
        /// </summary>
        public string ItemText { get; set; }

        /// <summary>
        /// The panel's own collection of item labels; DataBind clears and refills it.
        /// </summary>
        public Control.ControlCollection Items
        {
            get { return this.panel1.Controls; }
        }

        /// <summary>
        /// Widest text width measured so far by getLength; it only ever grows.
        /// </summary>
        private int MaxCharLength = 0;
        //取得字符宽度
        public int getLength(string str)
        {
            Graphics g = this.CreateGraphics();
            // Measures with the same 10.5pt font the list panel uses, and the width is truncated
            // to whole pixels, so 63.8 becomes 63.
            int currLength = (Int32)(g.MeasureString(str, new Font("宋体", 10.5F, FontStyle.Regular)).Width);
            if (MaxCharLength < currLength)
            {
                MaxCharLength = currLength;
            }
            return currLength;
        }

        //水平滚动条重置
        private void ResetHorizontalScroll()
        {
            this.panel1.AutoScrollPosition = new Point(-(this.panel1.AutoScrollPosition.X + MaxCharLength + 10), this.panel1.AutoScrollPosition.Y);
        }

        /// <summary>
        /// Placeholder row that AddNull appends for a pending insert, held until ClearNull removes
        /// it.
        /// </summary>
        private System.Data.DataRow NullRow = null;
        //数据绑定
        public void DataBind()
        {
            if (DataSource == null)
            {
                throw new Exception("数据源不能为空");
            }
            // DataSource must be a DataTable; every call discards all existing labels and rebuilds
            // them.
            var rows = (DataSource as System.Data.DataTable).AsEnumerable().ToArray();
            panel1.Controls.Clear();
            Label lastLabel = null;
            // Tops advance by the previous label's height plus labelC; with the 20px height, rows
            // sit at 5, 27, 49 and so on.
            var top = defaultC;
            for (var i = 0; i < rows.Length; i++)
            {
                var row = rows[i];
                lastLabel = new Label();
                lastLabel.Size = new Size(this.labelDefaultWidth, this.labelDefaultHeight);

                // At the minimum width of 150, labels start at x = 30 + 10 = 40.
                lastLabel.Left = (int)(this.Width * 0.2) + 10;
                lastLabel.AutoSize = false;
                if (i != 0)
                {
                    top = top + this.labelC;
                }
              
                lastLabel.Top = top;

                // Tag holds the key and Name the display text; validate relies on Name to find
                // duplicate names with ContainsKey.
                lastLabel.Tag = row[ItemKey];
                lastLabel.Text = row[ItemText].ToString();
                lastLabel.Name = lastLabel.Text;
                // Width fits the measured text plus 10px, and measuring also updates
                // MaxCharLength.
                lastLabel.Width = this.getLength(lastLabel.Text) + 10;
                lastLabel.ForeColor = DefaultColor;

                // The first row becomes CurrentLabel, so after every rebind the selection falls
                // back to it.
                if (i == 0)
                {
                    CurrentLabel = lastLabel;
                }
                // Hover selects the label only outside edit mode, so an open UpdateField keeps its
                // target; the 7px here plus 20px in ResetUpdatePanelPosition match panel1's 27px
                // offset from the control's top.
                lastLabel.MouseHover += (object obj, EventArgs e) =>
                {
                    Label label = obj as Label;
                    if (!this.UpdateField.Visible)
                    {
                        this.CurrentLabel = label;
                        this.ResetUpdatePanelPosition(this.Width - this.UpdatePanel.Width - 15, label.Top + 7, 0, 0);
                    }
                    label.ForeColor = OnColor;
                };
                lastLabel.MouseLeave += (object obj, EventArgs e) =>
                {
                    Label label = obj as Label;
                    label.ForeColor = DefaultColor;
                };
                // Clicks are routed to panel1_Click with the label as sender, so clicking an item
                // also commits a pending edit or raises OnItemClick.
                lastLabel.Click += (object obj, EventArgs e) =>
                {
                    Label label = obj as Label;
                    if (!this.UpdateField.Visible)
                    {
                        this.CurrentLabel = label;
                    }
                    panel1_Click(obj, e);
                };
                panel1.Controls.Add(lastLabel);
                // Lets pending window messages, painting included, run after each label is added,
                // so the list redraws while it grows.
                Application.DoEvents();
                if (bindUpdateEvents != null)
                {
                    this.bindUpdateEvents(lastLabel);
                }

                top = top + lastLabel.Height;
            }
        }

        /// <summary>
        /// 显示标签缩放信号
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            // Collapsing hides the edit widgets and drops any pending placeholder row; expanding
            // only shows the list again.
            if (panel1.Visible)
            {
                panel1.Visible = false;
                UpdatePanel.Visible = false;
                UpdateField.Visible = false;
                this.SignLabel.Text = "+";
                ClearNull();
            }
            else
            {
                this.SignLabel.Text = "-";
                panel1.Visible = true;
            }
        }


        //修改控制面板的位置
        private void ResetUpdatePanelPosition(int left, int top, int width, int height)
        {
            // The top is shifted 20px further down, and a width or height of 0 keeps the current
            // size; nothing is shown in read-only mode.
            this.UpdatePanel.Left = left;
            this.UpdatePanel.Top = top + 20;
            if (width != 0)
                this.UpdatePanel.Width = width;
            if (height != 0)
                this.UpdatePanel.Height = height;
            if (!ReadOnly)
            {
                this.UpdatePanel.Visible = true;
                this.UpdatePanel.Focus();
            }
        }

        //滚动至最底部并返回ScrollY的坐标值
        private int ResetVerticalScroll()
        {
            // Starts at the space above panel1 plus 2 (238 - 211 + 2 = 29 at default size) and
            // adds each non-empty label's height, with defaultC for the control at index 0 and
            // labelC for the rest; x counts every control and the blank placeholder label is
            // skipped.
            int x = 0;
            int top = this.Height - this.panel1.Height + 2;
            foreach (var c in this.panel1.Controls)
            {
                if (c is Label && ((Label)c).Text.Trim() != "")
                {
                    if (x == 0)
                    {
                        top += ((Label)c).Height + this.defaultC;
                    }
                    else
                    {
                        top += ((Label)c).Height + this.labelC;
                    }
                }
                x++;
            }
            // Clamps the result back to the base value when it is non-positive or equals labelC,
            // and to Height minus 21 when it would pass the bottom; three items give 29 + 25 + 22
            // + 22 = 98, while ten give 252, clamped to 217 at height 238.
            if (top <= 0 || top == this.labelC)
            {
                top = this.Height - this.panel1.Height + 2;
            }
            if (top > this.Height)
            {
                top = this.Height - this.labelDefaultHeight - 1;
            }
            // The same value is the scroll target and the return value, which pictureBox1_Click
            // uses to place UpdateField near the end of the list.
            this.panel1.AutoScrollPosition = new Point(this.panel1.AutoScrollPosition.X, top);
            return top;
        }

        #region 编辑/重命名
        //修改内容坐标重置
        private void ResetUpdateFieldPostion(int left, int top, int width, int height)
        {
            // Clears the text first, so callers that prefill it must do so afterwards; a non-zero
            // width is widened by 4px.
            this.UpdateField.Text = "";
            this.UpdateField.Location = new System.Drawing.Point(left, top);
            if (width != 0)
                this.UpdateField.Width = width + 4;
            if (height != 0)
                this.UpdateField.Height = height;
            this.UpdateField.Visible = true;
            this.UpdateField.Focus();
        }

        //增加控件
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.panel1.Visible = true;
            // If a placeholder row is still in the table, the pending insert is just reopened,
            // because AddNull then finds the blank row and returns false.
            if (this.DataSource is System.Data.DataTable && this.NullRow != null && (this.DataSource as System.Data.DataTable).Rows.IndexOf(this.NullRow) > -1)
            {
                this.UpdateField.Visible = true;
            }
            if (AddNull())
            {
                // A null CurrentLabel is what marks the open field as an insert for panel1_Click.
                this.CurrentLabel = null;
                var AddItemY = ResetVerticalScroll();
                // Y of 0 means the list did not scroll, so the field goes just below the computed
                // end at 26% of the width (x 39 at width 150); otherwise it is placed 20px higher
                // and 3px further left.
                if (panel1.AutoScrollPosition.Y == 0)
                {
                    ResetUpdateFieldPostion((int)(this.Width * 0.26), AddItemY + 4, labelDefaultWidth, labelDefaultHeight);
                }
                else
                {

                    ResetUpdateFieldPostion((int)(this.Width * 0.26) - 3, AddItemY - 20, labelDefaultWidth, labelDefaultHeight);
                }
                this.UpdatePanel.Visible = false;
            }
        }
        private bool validate()
        {
            // Rejects any whitespace, '&', '%' or '^' anywhere in the raw text, then any length
            // outside 1..MaxLength; MaxLength defaults to 0, so every entry fails until it is set.
            if (Regex.IsMatch(UpdateField.Text, @"\s|&|%|\^"))
            {
                MessageBox.Show("不能包含空格或特殊符号", "提示");
                return false;
            }
            if (UpdateField.Text.Length > MaxLength || UpdateField.Text.Length < 1)
            {
                MessageBox.Show("输入的字符长度范围为1到" + MaxLength + "个字符");
                return false;
            }
            // A name matching another label's Name is a duplicate, but matching CurrentLabel
            // itself passes, so renaming to the same text is accepted.
            if (this.panel1.Controls.ContainsKey(UpdateField.Text.Trim()))
            {
                int x = this.panel1.Controls.IndexOfKey(UpdateField.Text.Trim());
                if (this.panel1.Controls[x] != this.CurrentLabel)
                {
                    MessageBox.Show("已存在该名称,请另行指定名称!");
                    return false;
                }
            }
            return true;
        }
        //添加文本
        public void insert(object sender, EventArgs e)
        {
            // Acts only while the field is open with non-blank text; either way the field is
            // cleared and hidden at the end.
            if (UpdateField.Text.Trim() != "" && UpdateField.Visible)
            {
                // After a true return, labels with exactly the entered text are highlighted,
                // reported through OnItemClick and made current; this finds the new item only if
                // the handler has already put it in the panel, for example by updating DataSource
                // and calling DataBind.
                if (insertItemPanel != null && insertItemPanel(UpdateField.Text) == true)
                {
                    foreach (Control c in this.panel1.Controls)
                    {
                        if (c is Label && c.Text == UpdateField.Text)
                        {
                            c.ForeColor = OnColor;
                            if (itemClick != null)
                            {
                                this.itemClick(c.Tag);
                            }
                            this.CurrentLabel = (Label)c;
                        }
                    }
                }
            }
            UpdateField.Text = "";
            UpdateField.Visible = false;
        }

        //重命名
        private void rename(object sender, EventArgs e)
        {
            // The field is at least 70px wide, or as wide as the current text measures; it sits
            // 28px below the label's top, panel1's 27px offset plus 1, and its text is set after
            // positioning because ResetUpdateFieldPostion clears it.
            int width = labelDefaultWidth;
            if (labelDefaultWidth < getLength(this.CurrentLabel.Text))
            {
                width = getLength(this.CurrentLabel.Text);
            }
            ResetUpdateFieldPostion(CurrentLabel.Left + 2, CurrentLabel.Top + 28, width, CurrentLabel.Height);
            UpdateField.Text = CurrentLabel.Text;
        }
        private bool AddNull()
        {
            // Returns false without changes when DataSource already has a row whose first or
            // second column is empty, which is how an existing placeholder is found; the columns
            // are checked by position 0 and 1, not by ItemKey or ItemText.
            DataTable dataSource = null;
            if (DataSource == null)
            {
                // With no DataSource a new table is built with columns named by ItemKey and
                // ItemText, both of which must be set.
                dataSource = new System.Data.DataTable();
                if (string.IsNullOrEmpty(ItemKey))
                {
                    throw new Exception("属性ItemKey未指定");
                }
                if (string.IsNullOrEmpty(ItemText))
                {
                    throw new Exception("属性ItemText未指定");
                }
                dataSource.Columns.Add(ItemKey);
                dataSource.Columns.Add(ItemText);
            }
            else
            {
                dataSource = DataSource as DataTable;
                var v = dataSource.AsEnumerable().Where(x => string.IsNullOrEmpty(x[1].ToString()) || string.IsNullOrEmpty(x[0].ToString()));
                if (v.Count() > 0)
                {
                    return false;
                }
            }
            // The new row's fields are empty, so DataBind renders it as a blank label at the end
            // of the list.
            NullRow = dataSource.NewRow();
            dataSource.Rows.Add(NullRow);
            DataSource = dataSource;
            DataBind();
            return true;
        }
        private void ClearNull()
        {
            // Removes the placeholder and rebinds, which also resets CurrentLabel to the first
            // label; does nothing when no placeholder is held.
            var dataSource = DataSource as System.Data.DataTable;
            if (dataSource != null && NullRow != null)
            {

                dataSource.Rows.Remove(NullRow);
                NullRow = null;
                DataSource = dataSource;
                DataBind();
            }
        }
        //删除
        private void delete(object sender, EventArgs e)
        {
            // Deleting is refused while UpdateField is open; the handler receives CurrentLabel's
            // Tag and null.
            if (!UpdateField.Visible)
            {
                if (updatePanel != null && updatePanel(this.CurrentLabel.Tag, null))
                {
                    UpdatePanel.Visible = false;

                    if (panel1.Controls.Count > 0)
                    {
                        panel1.Controls[0].ForeColor = OnColor;
                        if (itemClick != null)
                        {
                            this.itemClick(panel1.Controls[0].Tag);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("编辑模式下无法删除");
            }
        }
        #endregion
        private void panel1_Click(object sender, EventArgs e)
        {
            if (this.UpdateField.Visible)
            {
                if (validate())
                {
                    // Insert path: the placeholder is removed and the list rebound before insert
                    // raises OnInsert, then the view is scrolled to the end; the rebind sets
                    // CurrentLabel to the first label, but insert reassigns it on success.
                    if (CurrentLabel == null)
                    {
                        ClearNull();
                        insert(sender, e);
                        ResetVerticalScroll();
                    }
                    else
                    {
                        // The key is captured as a string before the handler runs, so the item can
                        // be found again even if the handler rebuilds the labels; the match is
                        // colored red, made current and reported through OnItemClick.
                        var renamedKey = CurrentLabel.Tag.ToString();
                        if (renameUpdatePanel != null && renameUpdatePanel(CurrentLabel.Tag, UpdateField.Text))
                        {
                            foreach (Control c in this.panel1.Controls)
                            {
                                if (c is Label && (c).Tag.ToString() == renamedKey)
                                {
                                    c.ForeColor = System.Drawing.Color.Red;
                                    this.CurrentLabel = c as Label;
                                    if (itemClick != null)
                                    {
                                        this.itemClick(c.Tag);
                                    }
                                }
                            }
                        }
                    }
                    // Reached only after validation succeeds; a failed check leaves the field open
                    // with its text for correction.
                    UpdateField.Visible = false;
                    UpdateField.Text = "";
                }
            }
            else
            {
                // Outside edit mode a click selects its sender; a click on the panel itself yields
                // null, so CurrentLabel is cleared and no event is raised. Without OnItemClick
                // subscribers the selection is left as it was.
                if (itemClick != null)
                {
                    CurrentLabel = sender as Label;
                    if (CurrentLabel != null)
                    {
                        this.itemClick(this.CurrentLabel.Tag);
                    }
                }
                UpdateField.Visible = false;
                UpdateField.Text = "";
            }
        }
        //鼠标经过
        private void panel1_MouseHover(object sender, EventArgs e)
        {
            // Hovering empty list space hides the modify/delete buttons.
            UpdatePanel.Visible = false;
        }
        //设置窗口滚动时隐藏编辑模块
        private void scrollEvent(object sender, ScrollEventArgs e)
        {
            // Scrolling hides the buttons and the edit field, whose positions were computed before
            // the labels moved.
            UpdatePanel.Visible = UpdateField.Visible = false;
        }

        private void SMSTemplateList_MouseHover(object sender, EventArgs e)
        {
        }

        private void SMSTemplateList_Resize(object sender, EventArgs e)
        {
            // Enforces a 150 by 238 minimum, keeps panel1 filling everything below the 27px title
            // row, and places sign, title and Add at 10%, 27% and 75% of the width, so at 200px
            // wide they land at x 20, 54 and 150.
            if (this.Width < 150)
            {
                this.Width = 150;
            }
            if (this.Height < 238)
            {
                this.Height = 238;
            }

            this.panel1.Width = this.Width;
            this.panel1.Height = this.Height - 27;
            this.SignLabel.Left = (int)(this.Width * 0.1);
            this.TitleLabel.Left = (int)(this.Width * 0.27);
            this.Add.Left = (int)(this.Width * 0.75);
        }

        private void UpdateField_KeyPress(object sender, KeyPressEventArgs e)
        {
            //is Enter
            if (e.KeyChar == (char)13)
            {
                // Enter commits exactly like a click on the list.
                panel1_Click(sender, e);
            }
        }
    }
}
