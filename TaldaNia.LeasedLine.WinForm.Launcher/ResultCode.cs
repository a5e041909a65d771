namespace TaldaNia.LeasedLine.WinForm.Launcher
{
    /// <summary>
    /// 心跳响应的状态（HeartBeatResponse.State）
    /// </summary>
    public static class ResultCode
    {
        /// <summary>
        /// 正常
        /// </summary>
        public const int Successful = 1;
        /// <summary>
        /// 服务器异常
        /// </summary>
        public const int Failed = 0;
        /// <summary>
        /// 账号已在别处登录
        /// </summary>
        public const int RepeatLogin = -1;
        /// <summary>
        /// 登录超时
        /// </summary>
        public const int OutTime = -2;
    }
}
