namespace TaldaNia.LeasedLine.WinForm.BusinessGate
{
    /// <summary>
    /// 服务类型
    /// </summary>
    public enum ServerType
    {
        /// <summary>
        /// 消息路由服务到
        /// </summary>
        Router服务 = 1,
        /// <summary>
        /// 版本更新交换机
        /// </summary>
        版本更新服务 = 2,
        /// <summary>
        /// 核心业务交换机
        /// </summary>
        核心业务服务 = 3,

        /// <summary>
        /// 消息业务交换机
        /// </summary>        
        消息通信服务 = 4,

        /// <summary>
        /// 充值服务
        /// </summary>
        充值站点 = 5,

        /// <summary>
        /// 定位服务
        /// </summary>
        定位服务 = 6,

        /// <summary>
        /// http路由服务
        /// </summary>
        HTTPRouter服务 = 7,
        /// <summary>
        /// 手机定位服务
        /// </summary>
        手机定位服务 = 8,

        /// <summary>
        /// 版本更新服务
        /// </summary>
        WebUpdateService = 版本更新服务,
        /// <summary>
        /// 核心业务服务
        /// </summary>
        WindowServer = 核心业务服务,
        /// <summary>
        /// 充值站点
        /// </summary>
        MainWebSite = 充值站点,
        /// <summary>
        /// 定位服务
        /// </summary>
        Map = 定位服务,
    }
}
