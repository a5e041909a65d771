using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 高级查询：按选定的列筛选表格绑定的列表。
    /// The grid must be bound to an IList of T (usually a SortableBindingList). The rows present
    /// when the dialog opens are kept, and each query refills the bound list in place with those
    /// whose value in the chosen column contains the typed text (case-insensitive). An empty text
    /// brings back all of them. The next rebinding by the form replaces the result.
    /// </summary>
    /// <typeparam name="T">表格绑定的实体类型</typeparam>
    public class FrmAdvancedQuery<T> : Form
    {
        private readonly System.Windows.Forms.DataGridView grid;
        private readonly IList<T> source;
        private readonly List<T> allRows;
        private ComboBox cboColumn;
        private TextBox txtValue;

        /// <summary>
        /// One choice in the column list: the grid column's header and the bound property.
        /// </summary>
        private class ColumnItem
        {
            public string Text;
            public PropertyDescriptor Property;

            public override string ToString()
            {
                return Text;
            }
        }

        public FrmAdvancedQuery(System.Windows.Forms.DataGridView grid)
        {
            this.grid = grid;
            this.source = grid.DataSource as IList<T>;
            this.allRows = source == null ? new List<T>() : new List<T>(source);
            InitializeComponent();

            // The choices are the visible columns bound to a property of T, in display order.
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
            foreach (DataGridViewColumn column in grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
            {
                PropertyDescriptor property = string.IsNullOrEmpty(column.DataPropertyName) ? null : properties.Find(column.DataPropertyName, false);
                if (column.Visible && property != null)
                    cboColumn.Items.Add(new ColumnItem() { Text = column.HeaderText, Property = property });
            }
            if (cboColumn.Items.Count > 0)
                cboColumn.SelectedIndex = 0;
        }

        public FrmAdvancedQuery(System.Windows.Forms.DataGridView grid, Form owner)
            : this(grid)
        {
            this.Owner = owner;
        }

        private void InitializeComponent()
        {
            Label lblColumn = new Label() { Text = "查询列：", AutoSize = true, Location = new Point(12, 17) };
            Label lblValue = new Label() { Text = "查询值：", AutoSize = true, Location = new Point(12, 49) };
            cboColumn = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(75, 13), Size = new Size(200, 20) };
            txtValue = new TextBox() { Location = new Point(75, 45), Size = new Size(200, 21) };
            Button btnQuery = new Button() { Text = "查询", Location = new Point(119, 80), Size = new Size(75, 25) };
            Button btnClose = new Button() { Text = "关闭", Location = new Point(200, 80), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            btnQuery.Click += new EventHandler(btnQuery_Click);
            btnClose.Click += (s, e) => this.Close();

            this.Text = "高级查询";
            this.ClientSize = new Size(290, 118);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = btnQuery;
            this.CancelButton = btnClose;
            this.Controls.AddRange(new Control[] { lblColumn, cboColumn, lblValue, txtValue, btnQuery, btnClose });
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            ColumnItem column = cboColumn.SelectedItem as ColumnItem;
            if (source == null || column == null)
                return;
            string text = txtValue.Text.Trim();
            List<T> matches = allRows.Where(row =>
            {
                object value = column.Property.GetValue(row);
                return text.Length == 0 || (value != null && value.ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
            }).ToList();

            // A binding list is refilled quietly and then reset once; a plain list makes the
            // grid's currency manager re-read it.
            BindingList<T> bindingList = source as BindingList<T>;
            if (bindingList != null)
                bindingList.RaiseListChangedEvents = false;
            source.Clear();
            foreach (T row in matches)
                source.Add(row);
            if (bindingList != null)
            {
                bindingList.RaiseListChangedEvents = true;
                bindingList.ResetBindings();
            }
            else
            {
                ((CurrencyManager)grid.BindingContext[grid.DataSource]).Refresh();
            }
        }
    }
}
