/*
 * Resets the input controls below a container to blank values by walking its Controls tree depth
 * first, so one call on a form or panel clears every nested editor it reaches.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    public static class ControlExtensions
    {
        /// <summary>
        /// 清空界面上控件的值
        /// </summary>
        /// <param name="container">控件</param>
        public static void ClearValue(this Control container)
        {
            // This loop visits only direct children, and deeper levels are reached through the
            // recursive call below. A container with no children leaves the loop at once.
            foreach (Control ctrl in container.Controls)
            {
                // Any control other than a grid reporting child controls is recursed into, and its
                // own value is left untouched.
                if (ctrl.HasChildren && !(ctrl is System.Windows.Forms.DataGridView))
                {
                    // A grid is kept out of this branch so that control reaches the final else-if,
                    // which unbinds its DataSource instead of walking into its own child controls.
                    ClearValue(ctrl);
                }
                else if (ctrl is TextBox || ctrl is ComboBox || ctrl is RichTextBox)
                {
                    ctrl.Text = string.Empty;
                }
                else if (ctrl is RadioButton)
                {
                    (ctrl as RadioButton).Checked = false;
                }
                else if (ctrl is CheckBox)
                {
                    (ctrl as CheckBox).Checked = false;
                }
                else if (ctrl is ListBox)
                {
                    (ctrl as ListControl).SelectedIndex = -1;
                }
                else if (ctrl is DateTimePicker)
                {
                    (ctrl as DateTimePicker).Value = DateTime.Now.Date;
                }
                else if (ctrl is System.Windows.Forms.DataGridView)
                {
                    (ctrl as System.Windows.Forms.DataGridView).DataSource = null;
                }

            }
        }
    }
}
