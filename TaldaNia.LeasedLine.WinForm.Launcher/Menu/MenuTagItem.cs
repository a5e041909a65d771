/*
 * Holds how a menu item opens: plugin assembly, URL, form type name and main-screen tab; shorter
 * constructors chain to the four-argument one, filling left-out values with empty strings.
 */
namespace TaldaNia.LeasedLine.WinForm.Launcher.Menu
{
    /// <summary>
    /// 菜单项的打开信息（Menu\menu.xml 中的 dllName、url、frmName、TabPName）
    /// </summary>
    public class MenuTagItem
    {
        public MenuTagItem(string dllName)
            : this(dllName, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// TabPName becomes an empty string, not null.
        /// </summary>
        public MenuTagItem(string dllName, string url, string frmName)
            : this(dllName, url, frmName, string.Empty)
        {
        }

        /// <summary>
        /// Values are stored as given, null included, and private setters keep the item unchanged
        /// afterwards.
        /// </summary>
        public MenuTagItem(string dllName, string url, string frmName, string tabPName)
        {
            DllName = dllName;
            Url = url;
            FrmName = frmName;
            TabPName = tabPName;
        }

        /// <summary>
        /// 插件程序集名（即窗体的命名空间），在 Plugins 目录下
        /// </summary>
        public string DllName { get; private set; }

        /// <summary>
        /// 网址
        /// </summary>
        public string Url { get; private set; }

        /// <summary>
        /// 窗体名（相对 DllName 的类型名）
        /// </summary>
        public string FrmName { get; private set; }

        /// <summary>
        /// 要切换到的主界面选项卡
        /// </summary>
        public string TabPName { get; private set; }
    }
}
