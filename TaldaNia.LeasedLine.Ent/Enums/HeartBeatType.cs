namespace TaldaNia.LeasedLine.Ent.Enums {
    using System;


    /// <summary>
    /// 心跳类型
    /// </summary>
    public enum HeartBeatType {
        
        /// <summary>
        /// 正常的心跳
        /// </summary>
        Normal = 1,
        
        /// <summary>
        /// 心跳异常
        /// </summary>
        Exception = 0,
        
        /// <summary>
        /// 用户在其他位置登陆
        /// </summary>
        OtherLogin = (0 - 1),
        
        /// <summary>
        /// 说明已经超过自己设定的心跳间隔时间没有发送心跳信息了
        /// </summary>
        OutTime = (0 - 2),
    }
}
