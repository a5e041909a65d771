/*
 * Enables or disables WinForms buttons and decides menu access by matching the current user's
 * rights GUIDs in AppContext against permission codes. Administrators skip every check. For
 * buttons, each code is a public static string field of PermissionType, found by reflection under
 * the name of form code plus button name. A match with any non-empty rights GUID enables the
 * button. ValidatePermission keeps the last form and button names it tried in instance fields so
 * its error message can name the one that failed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.Business
{
    public class CheckPermissions : ICheckPermissions
    {
        /// <summary>
        /// Last form code and button name tried by ValidatePermission; the catch block uses them to
        /// build its error message.
        /// </summary>
        private string forname = string.Empty; 
        private string buttonname = string.Empty;

        private string strcodestr = string.Empty;
        private string formtext = string.Empty;


        /// <summary>
        /// 窗体界面权限验证
        /// 非管理员权限用户权限验证按钮权限
        /// </summary>
        /// <param name="ControlsButton">按钮列表</param>
        /// <param name="FormName">窗体的权限代码分类</param>
        /// <param name="ControlsTabControl">包含所要控制的按钮或显示的页面容器</param>
        public void ValidatePermission(List<Button> ControlsButton, string FormName, TabControl ControlsTabControl = null)
        {
            try
            {
                forname = FormName;
                if (AppContext.User != null && AppContext.User.IsAdmin == UserIsAdmin.ADMIN)
                {
                    #region 不用控制权限代码
                    // Admins return before any button is touched, so the buttons keep whatever
                    // Enabled state they already had.
                    return;
                    #endregion
                }
                if (ControlsButton != null && ControlsButton.Count > 0)
                {
                    int count = ControlsButton.Count;

                    for (int i = 0; i < count;i++ )
                    {
                        // Each button starts disabled and only a matching GUID re-enables it, so
                        // an empty or all-empty rights list leaves every listed button disabled.
                        ControlsButton[i].Enabled = false;
                        foreach (Guid item in AppContext.RightsGUIDList)
                        {
                            if (item == Guid.Empty)
                            {
                                continue;
                            }
                            
                            strcodestr = FormName + ControlsButton[i].Name;
                            buttonname = ControlsButton[i].Name;

                            #region 通过反射获得权限常量
                            // For form code "Order" and button "btnAdd" this reads
                            // PermissionType.OrderbtnAdd. When no such field exists, GetField
                            // returns null and the GetValue call throws. The catch then shows the
                            // message naming that pair, and the buttons after it in the list are
                            // not processed.
                            string strcode = typeof(PermissionType).GetField(FormName + ControlsButton[i].Name, BindingFlags.Public | BindingFlags.Static).GetValue(null) as string;
                            #endregion

                            // Guid.ToString gives the lowercase hyphenated form, so the
                            // case-insensitive comparison accepts constants written in either
                            // case.
                            if (item.ToString().Equals(strcode, StringComparison.CurrentCultureIgnoreCase))
                            {
                                ControlsButton[i].Enabled = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + "窗体" + forname + "下面的" + buttonname + "按钮权限控制出错！\r\n" + "请自觉到：客户端\\控制器\\TaldaNia.LeasedLine.WinForm.Business\\PermissionType.cs文件加上名为" + forname + buttonname + "的常量，常量值为你要控制的操作的权限元GUID！！");
            }
        }

        /// <summary>
        /// 菜单权限验证
        /// 非管理员权限用户权限验证按钮权限
        /// </summary>
        /// <param name="RightsCode">权限code</param>
        public bool ValidatePermissionMenun(string RightsCode)
        {
            if (AppContext.User != null && AppContext.User.IsAdmin == UserIsAdmin.ADMIN)
            {
                return true;
            }
            // This check comes after the admin test, so an empty code still returns true for
            // administrators but false for everyone else.
            if (string.IsNullOrEmpty(RightsCode))
            {
                return false;
            }

            foreach (Guid item in AppContext.RightsGUIDList)
            {
                if (item == Guid.Empty)
                {
                    continue;
                }
         
                if (item.ToString().Equals(RightsCode, StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }}
}
