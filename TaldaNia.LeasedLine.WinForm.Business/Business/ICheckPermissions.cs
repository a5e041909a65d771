using System.Collections.Generic;
using System.Windows.Forms;
namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// 权限验证接口类型
    /// </summary>
    public interface ICheckPermissions
    {
        /// <summary>
        /// 验证权限框架
        /// </summary>
        /// <param name="ControlsButton">按钮集合</param>
        /// <param name="FormName">窗体名称</param>
        /// <param name="ControlsTabControl">选项卡控件</param>
       void ValidatePermission(List<Button> ControlsButton,string FormName,TabControl ControlsTabControl = null);
        /// <summary>
        /// 验证菜单权限
        /// </summary>
        /// <param name="RightsCode">功能权限CODE</param>
        /// <returns></returns>
        bool ValidatePermissionMenun(string RightsCode);
    }
}
