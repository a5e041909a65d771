/*
 * Opens what a menu item's MenuTagItem tag describes. NewForm activates an open form of that name,
 * or builds one with CreateForm and shows it modally. OldForm selects a named page of the main tab
 * control. CreateForm loads the form type from a DLL in the Plugins folder beside the executing
 * assembly. All three read the tag on each call, so it must be set first.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.WinForm.Controls;

namespace TaldaNia.LeasedLine.WinForm.Launcher.Menu
{
    /// <summary>
    /// 菜单的打开方式：menu.xml 的 openType 为本类的方法名
    /// </summary>
    public class MenuAction
    {
        private readonly ToolStripMenuItem menuItem;
        private readonly TabControlEx tabControl;

        public MenuAction(ToolStripMenuItem menuItem)
            : this(menuItem, null)
        {
        }

        public MenuAction(ToolStripMenuItem menuItem, TabControlEx tabControl)
        {
            this.menuItem = menuItem;
            this.tabControl = tabControl;
        }

        private MenuTagItem Tag
        {
            get { return menuItem.Tag as MenuTagItem; }
        }

        /// <summary>
        /// 以对话框打开插件中的窗体（已打开则激活）
        /// </summary>
        public void NewForm()
        {
            // Open forms are looked up by the text after the last dot of FrmName, e.g.
            // "Bill.FrmOrder" looks for "FrmOrder"; with no dot, LastIndexOf gives -1 and the
            // whole name is used.
            Form open = Application.OpenForms[Tag.FrmName.Substring(Tag.FrmName.LastIndexOf('.') + 1)];
            if (open != null)
            {
                open.Activate();
                return;
            }
            Form form = CreateForm();
            if (form != null)
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// 切换到主界面的选项卡
        /// </summary>
        public void OldForm()
        {
            // Does nothing when built without a tab control or when no page has the key TabPName.
            if (tabControl != null && tabControl.TabPages.ContainsKey(Tag.TabPName))
            {
                tabControl.SelectedTab = tabControl.TabPages[Tag.TabPName];
            }
        }

        /// <summary>
        /// 从 Plugins\DllName.dll 创建窗体 DllName.FrmName；失败时记录日志并返回 null
        /// </summary>
        public Form CreateForm()
        {
            try
            {
                string path = Path.Combine(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Plugins"), Tag.DllName + ".dll");
                Type type = Assembly.LoadFrom(path).GetType(Tag.DllName + "." + Tag.FrmName, true);
                return (Form)Activator.CreateInstance(type);
            }
            catch (Exception ex)
            {
                LoggingService.Error("打开窗体失败：" + Tag.DllName + "." + Tag.FrmName, ex);
                return null;
            }
        }
    }
}
