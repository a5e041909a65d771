/*
 * A tool strip that fills itself with one button per tool type found by reflection and keeps an
 * instance of the chosen tool. AddButton scans the assembly holding ToolBase for types marked with
 * ToolAttribute, orders the buttons by the attribute's Order and stores each type in the button's
 * Tag. Clicking a button creates a fresh instance of that type and raises ToolChanged. The active
 * button is shown with the Indeterminate check state rather than Checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;

using TaldaNia.LeasedLine.WinForm.Print.ToolBox;
using System.Collections.Generic;

namespace TaldaNia.LeasedLine.WinForm.Print.Control
{
    /// <summary>
    /// 绘图工具箱
    /// </summary>
    public class DrawToolBox : ToolStrip
    {
        #region 变量
        /// <summary>
        /// Instance of the current tool, created from the Type stored in the matching button's Tag.
        /// </summary>
        ToolBase selectTool;
        #endregion

        #region 构造函数
        public DrawToolBox()
        {
            // Runs before any handler can be attached, so the initial default selection made here
            // does not raise ToolChanged for outside listeners.
            AddButton();
        }
        #endregion
        #region EventHandler

        public event EventHandler ToolChanged;

        #endregion

        #region 属性
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ToolBase SelectTool
        {
            get
            {
                return selectTool;
            }
            set
            {
                // A null value is ignored and the previous tool stays selected; setting a tool
                // does not raise ToolChanged.
                if (value != null)
                {
                    selectTool = value;
                    foreach (ToolStripButton tsb in Items)
                    {
                        
                        tsb.CheckState = CheckState.Unchecked;
                        // Matching uses the short type name only, so two tool types with the same
                        // name in different namespaces would both be marked.
                        if (((Type)tsb.Tag).Name == value.GetType().Name)
                        {
                            tsb.CheckState = CheckState.Indeterminate;
                        }
                    }
                }
            }
        }
        #endregion
        #region ButtonAction
        public void AddButton()
        {
            Items.Clear();
            Assembly ass=Assembly.GetAssembly(typeof(ToolBase));

            Type[] types = ass.GetTypes();
            // Keyed by ToolAttribute.Order, which sets the button order; two tools sharing an
            // Order make Add throw ArgumentException.
            SortedList<int, ToolStripButton> tsbs = new SortedList<int, ToolStripButton>();
            foreach (Type type in types)
            {
                object[] o = type.GetCustomAttributes(typeof(ToolAttribute), true);
                if (o.Length > 0)
                {
                    ToolAttribute t = o[0] as ToolAttribute;
                    ToolStripButton tsb = new ToolStripButton();
                    tsb.ToolTipText = t.Description;
                    if (t.TooBoxImage != null)
                    {
                        tsb.Image = t.TooBoxImage;
                    }
                    tsb.CheckOnClick = true;
                  
                    tsb.Tag = type;
                    tsb.Click += new EventHandler(tsb_Click);
                    tsbs.Add(t.Order, tsb);
                }
            }
            foreach (ToolStripButton tsb in tsbs.Values)
            {
                Items.Add(tsb);
            }
            // Only picks a default when nothing is selected yet, so a later AddButton call keeps
            // the existing tool instance.
            if (SelectTool == null && Items != null && Items.Count > 0)
            {
                selectTool = Activator.CreateInstance(((ToolStripButton)Items[0]).Tag as Type) as ToolBase;
                ((ToolStripButton)Items[0]).CheckState = CheckState.Indeterminate;
                if (ToolChanged != null)
                {
                    ToolChanged(this, null);
                }

            }

        }

        void tsb_Click(object sender, EventArgs e)
        {
            foreach (ToolStripButton tmpTsb in Items)
            {
                if (tmpTsb != sender)
                {
                    tmpTsb.Checked = false;
                    // Because this sits inside the loop, a new tool is created and ToolChanged
                    // raised once for each other button: with four buttons, three times; with a
                    // single button, never.
                    selectTool = Activator.CreateInstance((sender as ToolStripButton).Tag as Type) as ToolBase;
                    if (ToolChanged != null)
                    {
                        ToolChanged(this, e);
                    }
                }
                else
                {
                    // CheckOnClick may have just toggled the clicked button, so its state is
                    // forced to Indeterminate to keep it marked as active.
                    tmpTsb.CheckState = CheckState.Indeterminate;
                }
            }
        }
        #endregion


    }
}
