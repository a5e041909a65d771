using System;

namespace TaldaNia.LeasedLine.WinForm.BusinessGate
{
    /// <summary>
    /// 初始化程序加载
    /// </summary>
    public interface IBootUp
    {
        /// <summary>
        /// 同步时间
        /// </summary>
        void SyncTime();
        
        /// <summary>
        /// 网络检查
        /// </summary>
        /// <param name="errMessage"></param>
        /// <returns></returns>
        bool CheckNetwork(ref String errMessage);
       
        /// <summary>
        /// 版本更新
        /// </summary>
        /// <param name="errMessage"></param>
        void CheckVersion(ref String errMessage);

        /// <summary>
        /// 检查数据库
        /// </summary>
        /// <returns></returns>
        bool CheckDbFile();
        
        /// <summary>
        /// 加载服务器设置
        /// </summary>
        void LoadLocalServerInfo();

        /// <summary>
        /// 加载参数
        /// </summary>
        void LoadSysParam();

        /// <summary>
        /// 更新用户数据
        /// </summary>
        /// <param name="errMessage"></param>
        void UpdateUserData(ref String errMessage);
    }
}
