/*
 * Shows the navigation entries as read-only column headers of one grid and lets the user drag
 * those headers into a new order, with the save and cancel buttons taken from the base form. The
 * mouse handlers below move or resize whichever Control raises them. A move with no button down
 * asks MousePointPosition for a mode from where the pointer sits near the edges, and sets the
 * form's cursor to match. MyMouseDown records the grab point, left-button moves then move or
 * resize the control by that mode, and MyMouseLeave resets the mode. All these handlers share the
 * mode and the two point fields, so a press must come after a hover move for the control to move.
 */
namespace TaldaNia.LeasedLine.WinForm.Setting
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TaldaNia.LeasedLine.Common;
    using TaldaNia.LeasedLine.WinForm.UIBase;

    /// <summary>
    /// Dialog that shows the navigation entries as columns of a single grid whose headers users can
    /// drag into a new order. btnSave and btnCanel are inherited from EditFormBase and only
    /// repositioned here.
    /// </summary>
    public class FrmNavigationBar : EditFormBase
    {
        /// <summary>
        /// Edge band width in pixels.
        /// </summary>
        private const int Band = 5;
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Smallest size MyMouseMove lets a control shrink to.
        /// </summary>
        private const int MinHeight = 10;
        /// <summary>
        /// Both minimums are applied after every left-button move, whatever the mode, including
        /// MouseSizeNone.
        /// </summary>
        private const int MinWidth = 10;
        /// <summary>
        /// Defaults to MouseSizeNone, the enum's zero value, so left-button moves before any hover
        /// move leave the control in place. Hover moves and MyMouseLeave write it, and left-button
        /// moves read it.
        /// </summary>
        private FrmNavigationBar.EnumMousePointPosition m_MousePointPosition;
        /// <summary>
        /// Only the cases that move a right or bottom edge update this point. In every other mode
        /// it keeps the press point.
        /// </summary>
        private System.Drawing.Point m_endPoint = new System.Drawing.Point();
        /// <summary>
        /// Like e.X and e.Y, this point is in the control's own client coordinates, so it marks the
        /// spot on the control that the pointer grabbed.
        /// </summary>
        private System.Drawing.Point m_lastPoint = new System.Drawing.Point();
        private System.Windows.Forms.DataGridViewTextBoxColumn colBackBill;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFinance;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNotice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatistics;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStorage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStowage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTrack;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWaybill;
        /// <summary>
        /// Read-only and single-select, with no row headers, no scroll bars, and no rows added or
        /// deleted by the user, so the column order is what the user changes here.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvNavigation;
        private System.Windows.Forms.Label label1;

        public FrmNavigationBar()
        {
            // Builds the grid, the label and the button layout, and hooks FrmNavigationBar_Load.
            this.InitializeComponent();
        }

        private void FrmNavigationBar_Load(object sender, EventArgs e)
        {
            // Assigns the same caption that InitializeComponent already set.
            this.Text = "导航栏设置";
        }

        /// <summary>
        /// m_lastPoint keeps the grab offset for the whole press. m_endPoint starts there and then
        /// follows the pointer during right and bottom resizes.
        /// </summary>
        private void MyMouseDown(object sender, MouseEventArgs e)
        {
            this.m_lastPoint.X = e.X;
            this.m_lastPoint.Y = e.Y;
            this.m_endPoint.X = e.X;
            this.m_endPoint.Y = e.Y;
        }

        /// <summary>
        /// Clearing the mode makes later left-button moves do nothing until a hover move picks a
        /// mode again.
        /// </summary>
        private void MyMouseLeave(object sender, EventArgs e)
        {
            this.m_MousePointPosition = FrmNavigationBar.EnumMousePointPosition.MouseSizeNone;
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// With the left button down, this applies the mode picked by the last hover move. With no
        /// button down, it picks a new mode and cursor. Top and left changes move the control with
        /// the pointer, so the offset from the fixed m_lastPoint stays correct. Right and bottom
        /// changes leave the origin in place, so they need the step since the previous move, taken
        /// from m_endPoint. For example, with m_endPoint.X at 100 and e.X at 104, a right resize
        /// adds 4 to Width, and the next step is measured from 104.
        /// </summary>
        private void MyMouseMove(object sender, MouseEventArgs e)
        {
            // The handler relies on being raised by a Control. With any other sender, control is
            // null and the first member access throws NullReferenceException.
            Control control = sender as Control;
            // This is an exact match, so a move with the left and another button both down counts
            // as a hover move and picks a new mode.
            if (e.Button == MouseButtons.Left)
            {
                switch (this.m_MousePointPosition)
                {
                    case FrmNavigationBar.EnumMousePointPosition.MouseDrag:
                        // Adding the offset from the grab point moves the control so that this
                        // point sits under the pointer again. Grabbed at (20, 10), an event at
                        // (25, 8) moves the control 5 right and 2 up, and the pointer is then back
                        // at (20, 10) in the control's coordinates.
                        control.Left += e.X - this.m_lastPoint.X;
                        control.Top += e.Y - this.m_lastPoint.Y;
                        break;

                    case FrmNavigationBar.EnumMousePointPosition.MouseSizeTop:
                        // Top and Height change by opposite amounts, so the bottom edge stays put.
                        // With m_lastPoint.Y at 2 and e.Y at -3, Top drops by 5 and Height grows
                        // by 5.
                        control.Top += e.Y - this.m_lastPoint.Y;
                        control.Height -= e.Y - this.m_lastPoint.Y;
                        break;

                    case FrmNavigationBar.EnumMousePointPosition.MouseSizeBottom:
                        // Resizing the bottom does not move the origin, so the pointer drifts away
                        // from m_lastPoint. The step since the last move is used instead, and
                        // m_endPoint then moves up to this event.
                        control.Height += e.Y - this.m_endPoint.Y;
                        this.m_endPoint.X = e.X;
                        this.m_endPoint.Y = e.Y;
                        break;

                    case FrmNavigationBar.EnumMousePointPosition.MouseSizeLeft:
                        // Mirrors the top case on the horizontal axis. Left and Width change by
                        // opposite amounts, so the right edge stays fixed.
                        control.Left += e.X - this.m_lastPoint.X;
                        control.Width -= e.X - this.m_lastPoint.X;
                        break;

                    case FrmNavigationBar.EnumMousePointPosition.MouseSizeRight:
                        control.Width += e.X - this.m_endPoint.X;
                        this.m_endPoint.X = e.X;
                        this.m_endPoint.Y = e.Y;
                        break;

                    case FrmNavigationBar.EnumMousePointPosition.MouseSizeTopLeft:
                        // Applies the top and left rules together, so the bottom-right corner
                        // stays fixed.
                        control.Left += e.X - this.m_lastPoint.X;
                        control.Top += e.Y - this.m_lastPoint.Y;
                        control.Width -= e.X - this.m_lastPoint.X;
                        control.Height -= e.Y - this.m_lastPoint.Y;
                        break;

                    case FrmNavigationBar.EnumMousePointPosition.MouseSizeTopRight:
                        // Mixes the two rules. The top edge uses the fixed grab offset because Top
                        // moves, while the width uses the step from m_endPoint, which is updated
                        // only after both are applied.
                        control.Top += e.Y - this.m_lastPoint.Y;
                        control.Width += e.X - this.m_endPoint.X;
                        control.Height -= e.Y - this.m_lastPoint.Y;
                        this.m_endPoint.X = e.X;
                        this.m_endPoint.Y = e.Y;
                        break;

                    case FrmNavigationBar.EnumMousePointPosition.MouseSizeBottomLeft:
                        // The same mix turned around: the left edge uses the grab offset and the
                        // height uses the step since the previous move.
                        control.Left += e.X - this.m_lastPoint.X;
                        control.Width -= e.X - this.m_lastPoint.X;
                        control.Height += e.Y - this.m_endPoint.Y;
                        this.m_endPoint.X = e.X;
                        this.m_endPoint.Y = e.Y;
                        break;

                    case FrmNavigationBar.EnumMousePointPosition.MouseSizeBottomRight:
                        // Neither Left nor Top moves here, so both sizes use the step from
                        // m_endPoint.
                        control.Width += e.X - this.m_endPoint.X;
                        control.Height += e.Y - this.m_endPoint.Y;
                        this.m_endPoint.X = e.X;
                        this.m_endPoint.Y = e.Y;
                        break;
                }
                // The clamp runs after the move, so a top or left resize can shift Left or Top
                // even when the size then snaps back to the minimum.
                if (control.Width < MinWidth)
                {
                    control.Width = MinWidth;
                }
                if (control.Height < MinHeight)
                {
                    control.Height = MinHeight;
                }
            }
            else
            {
                // Only hover moves change the mode. A drag keeps the mode chosen before the button
                // went down.
                this.m_MousePointPosition = this.MousePointPosition(control.Size, e);
                // The cursor is set on the form, not on the control. Opposite corners share a
                // diagonal cursor: top-left and bottom-right give SizeNWSE, and top-right and
                // bottom-left give SizeNESW.
                switch (this.m_MousePointPosition)
                {
                    case FrmNavigationBar.EnumMousePointPosition.MouseSizeNone:
                        this.Cursor = Cursors.Arrow;
                        break;

                    case FrmNavigationBar.EnumMousePointPosition.MouseDrag:
                        this.Cursor = Cursors.SizeAll;
                        break;

                    case FrmNavigationBar.EnumMousePointPosition.MouseSizeBottom:
                        this.Cursor = Cursors.SizeNS;
                        break;

                    case FrmNavigationBar.EnumMousePointPosition.MouseSizeTop:
                        this.Cursor = Cursors.SizeNS;
                        break;

                    case FrmNavigationBar.EnumMousePointPosition.MouseSizeLeft:
                        this.Cursor = Cursors.SizeWE;
                        break;

                    case FrmNavigationBar.EnumMousePointPosition.MouseSizeRight:
                        this.Cursor = Cursors.SizeWE;
                        break;

                    case FrmNavigationBar.EnumMousePointPosition.MouseSizeBottomLeft:
                        this.Cursor = Cursors.SizeNESW;
                        break;

                    case FrmNavigationBar.EnumMousePointPosition.MouseSizeBottomRight:
                        this.Cursor = Cursors.SizeNWSE;
                        break;

                    case FrmNavigationBar.EnumMousePointPosition.MouseSizeTopLeft:
                        this.Cursor = Cursors.SizeNWSE;
                        break;

                    case FrmNavigationBar.EnumMousePointPosition.MouseSizeTopRight:
                        this.Cursor = Cursors.SizeNESW;
                        break;

                    // All ten enum values have a case above, so only a value outside the enum
                    // reaches this.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Corners are tested before edges, and left before right. With width 10, X below 5 is the
        /// left edge, X above 5 is the right edge, and X equal to 5 is a drag. On a 100-wide
        /// control, X = 97 is above 95, so it is the right edge.
        /// </summary>
        private FrmNavigationBar.EnumMousePointPosition MousePointPosition(Size size, MouseEventArgs e)
        {
            if (((e.X >= -Band) | (e.X <= size.Width)) | ((e.Y >= -Band) | (e.Y <= size.Height)))
            {
                if (e.X < Band)
                {
                    if (e.Y < Band)
                    {
                        return FrmNavigationBar.EnumMousePointPosition.MouseSizeTopLeft;
                    }
                    // The bottom band is measured up from the height. With height 30, a Y of 26 or
                    // more counts as bottom, and 25 does not.
                    if (e.Y > (-Band + size.Height))
                    {
                        return FrmNavigationBar.EnumMousePointPosition.MouseSizeBottomLeft;
                    }
                    return FrmNavigationBar.EnumMousePointPosition.MouseSizeLeft;
                }
                // This test runs only when X is not in the left band, so where the two bands
                // overlap on a narrow control, the left band wins. With width 6, X from 2 to 4 is
                // in both bands and counts as left.
                if (e.X > (-Band + size.Width))
                {
                    if (e.Y < Band)
                    {
                        return FrmNavigationBar.EnumMousePointPosition.MouseSizeTopRight;
                    }
                    if (e.Y > (-Band + size.Height))
                    {
                        return FrmNavigationBar.EnumMousePointPosition.MouseSizeBottomRight;
                    }
                    return FrmNavigationBar.EnumMousePointPosition.MouseSizeRight;
                }
                // Top and bottom on their own are tested only once X is in neither side band, so
                // side edges and corners take priority.
                if (e.Y < Band)
                {
                    return FrmNavigationBar.EnumMousePointPosition.MouseSizeTop;
                }
                if (e.Y > (-Band + size.Height))
                {
                    return FrmNavigationBar.EnumMousePointPosition.MouseSizeBottom;
                }
                // A point inside all four bands moves the whole control.
                return FrmNavigationBar.EnumMousePointPosition.MouseDrag;
            }
            return FrmNavigationBar.EnumMousePointPosition.MouseSizeNone;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base form
        /// release its own resources and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The AddRange order sets the initial column order, with waybill first. Columns can be
        /// reordered but not resized. Each SetChildIndex(…, 0) call brings its control to the
        /// front, so label1 ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNavigationBar));
            this.colSMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNotice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatistics = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFinance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStorage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBackBill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTrack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStowage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWaybill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNavigation = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNavigation)).BeginInit();
            base.SuspendLayout();
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 0xf5);
            this.btnSave.Location = new System.Drawing.Point(0x1a3, 0xbd);
            this.btnCanel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnCanel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnCanel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 0xf5);
            this.btnCanel.Location = new System.Drawing.Point(0x1ff, 0xbd);
            this.colSMS.HeaderText = "发送短信";
            this.colSMS.Name = "colSMS";
            this.colSMS.ReadOnly = true;
            this.colNotice.HeaderText = "公告板";
            this.colNotice.Name = "colNotice";
            this.colNotice.ReadOnly = true;
            this.colStatistics.HeaderText = "统计报表";
            this.colStatistics.Name = "colStatistics";
            this.colStatistics.ReadOnly = true;
            this.colFinance.HeaderText = "财务管理";
            this.colFinance.Name = "colFinance";
            this.colFinance.ReadOnly = true;
            this.colStorage.HeaderText = "库存管理";
            this.colStorage.Name = "colStorage";
            this.colStorage.ReadOnly = true;
            this.colBackBill.HeaderText = "回单管理";
            this.colBackBill.Name = "colBackBill";
            this.colBackBill.ReadOnly = true;
            this.colTrack.HeaderText = "货物跟踪";
            this.colTrack.Name = "colTrack";
            this.colTrack.ReadOnly = true;
            this.colStowage.HeaderText = "配载管理";
            this.colStowage.Name = "colStowage";
            this.colStowage.ReadOnly = true;
            this.colWaybill.HeaderText = "运单管理";
            this.colWaybill.Name = "colWaybill";
            this.colWaybill.ReadOnly = true;
            this.dgvNavigation.AllowUserToAddRows = false;
            this.dgvNavigation.AllowUserToDeleteRows = false;
            this.dgvNavigation.AllowUserToOrderColumns = true;
            this.dgvNavigation.AllowUserToResizeColumns = false;
            this.dgvNavigation.AllowUserToResizeRows = false;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvNavigation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.dgvNavigation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dgvNavigation.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvNavigation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvNavigation.CausesValidation = false;
            this.dgvNavigation.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvNavigation.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvNavigation.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("新宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.CornflowerBlue;
            this.dgvNavigation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvNavigation.ColumnHeadersHeight = 30;
            this.dgvNavigation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colWaybill, this.colStowage, this.colTrack, this.colBackBill, this.colStorage, this.colFinance, this.colStatistics, this.colNotice, this.colSMS });
            this.dgvNavigation.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNavigation.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvNavigation.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvNavigation.Location = new System.Drawing.Point(20, 0x39);
            this.dgvNavigation.MultiSelect = false;
            this.dgvNavigation.Name = "dgvNavigation";
            this.dgvNavigation.ReadOnly = true;
            this.dgvNavigation.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNavigation.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvNavigation.RowHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.dgvNavigation.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvNavigation.RowTemplate.Height = 0x17;
            this.dgvNavigation.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvNavigation.ShowCellErrors = false;
            this.dgvNavigation.ShowCellToolTips = false;
            this.dgvNavigation.ShowEditingIcon = false;
            this.dgvNavigation.ShowRowErrors = false;
            this.dgvNavigation.Size = new System.Drawing.Size(0x39f, 0x24);
            this.dgvNavigation.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x106, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "提示：可以任意拖动下方导航调整位置";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x3b7, 0xeb);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.dgvNavigation);
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.Name = "FrmNavigationBar";
            this.Text = "导航栏设置";
            base.Load += new System.EventHandler(this.FrmNavigationBar_Load);
            base.Controls.SetChildIndex(this.btnSave, 0);
            base.Controls.SetChildIndex(this.btnCanel, 0);
            base.Controls.SetChildIndex(this.dgvNavigation, 0);
            base.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNavigation)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Only the names are compared in the code shown. The numeric values carry no order.
        /// </summary>
        private enum EnumMousePointPosition
        {
            MouseDrag = 9,
            MouseSizeBottom = 3,
            MouseSizeBottomLeft = 7,
            MouseSizeBottomRight = 8,
            MouseSizeLeft = 2,
            MouseSizeNone = 0,
            MouseSizeRight = 1,
            MouseSizeTop = 4,
            MouseSizeTopLeft = 5,
            MouseSizeTopRight = 6
        }
    }
}
