using System;
using System.Collections.Generic;

namespace TaldaNia.LeasedLine.WinForm.BusinessGate
{
    /// <summary>
    /// 配置管理
    /// </summary>
    public interface IConfigManager
    {
        #region 系统参数操作
        /// <summary>
        /// 获取系统参数值，根据返回的Success属性来获取操作成功与否，defaultValue默认为null
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        T GetSysParamValue<T>(string code, T defaultValue);

        /// <summary>
        /// 获取系统参数值, 根据返回的Success属性来获取操作成功与否，defaultValue默认为null
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        T GetSysParamValue<T>(string code);

        /// <summary>
        /// 获取系统参数值, 根据返回的Success属性来获取操作成功与否，defaultValue默认为null
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        string GetSysParamValue(string code);

        /// <summary>
        /// 获取系统参数值,当参数值不存在时返回默认值
        /// </summary>
        /// <param name="code"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        string GetSysParamValue(string code, string defaultValue);

        /// <summary>
        /// 保存系统参数
        /// </summary>
        /// <param name="code"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        bool SaveSysParamValue(string code, object value);
        #endregion

        #region 服务器相关操作
        /// <summary>
        /// 获取服务器地址
        /// </summary>
        /// <param name="serverType">服务器类型</param>
        /// <returns></returns>
        ServerInfo GetServerInfo(ServerType serverType);

        /// <summary>
        /// 获取服务器地址列表
        /// </summary>
        /// <returns></returns>
        List<ServerInfo> GetServerInfos();

        /// <summary>
        /// 获取主服务器地址列表
        /// </summary>
        /// <returns></returns>
        List<ServerInfo> GetRouterServerInfo();

        /// <summary>
        /// 保存服务器地址
        /// </summary>
        /// <param name="serverInfo"></param>
        /// <returns></returns>
        bool SaveServerInfo(ServerInfo serverInfo);

        /// <summary>
        /// Bulk save of the whole list; unlike the single-item overload it reports no success flag,
        /// so a failure cannot be detected from the return value.
        /// </summary>
        void SaveServerInfo(List<ServerInfo> serverInfoList);
        #endregion

        #region 版本信息操作
        /// <summary>
        /// 获取所有版本号
        /// </summary>
        /// <returns></returns>
        List<VersionInfo> GetAllVersionInfo();

        /// <summary>
        /// 获取主程序的版本号
        /// </summary>
        VersionInfo GetMainVersionInfo();

        #endregion

        #region 账户管理
        /// <summary>
        /// 获取自动登录的账号，没有自动登录的账号时返回null
        /// </summary>
        /// <returns></returns>
        UserLoginCacheInfo GetAutoLoginUser();

        /// <summary>
        /// 获取所有的账户登录记录
        /// </summary>
        /// <returns></returns>
        List<UserLoginCacheInfo> GetAllUserLoginCache();

        /// <summary>
        /// 保存账户登录记录
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool SaveUserLoginCache(UserLoginCacheInfo info);

        /// <summary>
        /// 设置为自动登录
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool SetAutoLogin(UserLoginCacheInfo info);

        /// <summary>
        /// 取消自动登录并记住密码
        /// </summary>
        /// <returns></returns>
        bool CancleAutoLogin();

        /// <summary>
        /// 是否启用自动登录
        /// </summary>
        /// <param name="accountCode"></param>
        /// <returns></returns>
        bool IsAutoLogin(string accountCode);
        #endregion
    }

    /// <summary>
    /// 账户信息扩展
    /// </summary>
    public static class UserLoginCacheInfoExtension
    {
        /// <summary>
        /// 是否是自动登录账户
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public static bool AutoLogin(this UserLoginCacheInfo user)
        {
            // Auto-login is signalled only by IsUse being exactly 1; 0 or any other value counts
            // as not auto-login. A null user throws.
            return user.IsUse == 1;
        }

        /// <summary>
        /// 是否记住密码
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public static bool RememberMe(this UserLoginCacheInfo user)
        {
            // Remember-me is inferred from a stored password: any non-empty value counts, and null
            // or empty means the password was not kept. The auto-login flag is not consulted.
            return !String.IsNullOrEmpty(user.Password);
        }
    }

    
}
