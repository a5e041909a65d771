/*
 * Heartbeat for a logged-in session. Start runs a background loop that, while AppContext.AppStatu
 * stays true, waits 30 seconds and then calls Beat. Each beat sends the user ID and the Token set
 * by FrmLogin to the business service, then asks the update service for pending files. Both
 * answers are raised as events on the heartbeat thread, so their handlers run off the UI thread.
 */
using System;
using System.Threading;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;

namespace TaldaNia.LeasedLine.WinForm.Launcher
{
    /// <summary>
    /// 心跳消息处理
    /// </summary>
    /// <param name="message">服务器的回应</param>
    /// <param name="attachment">附加信息</param>
    public delegate void HeartBeatEventHandler(object message, object attachment);

    /// <summary>
    /// 心跳：程序运行期间定时向业务服务器报到（是否被别处登录、是否超时），并检查新版本
    /// </summary>
    public static class ConnectTest
    {
        /// <summary>
        /// 心跳间隔
        /// </summary>
        private static readonly TimeSpan interval = TimeSpan.FromSeconds(30);

        /// <summary>
        /// 本次登录的令牌
        /// </summary>
        public static Guid Token { get; set; }

        /// <summary>
        /// 业务心跳的回应（HeartBeatResponse），在后台线程上触发
        /// </summary>
        public static event HeartBeatEventHandler DoBusinessHeartMethod;

        /// <summary>
        /// 版本检查的结果（DownLoadPersoVernReturn），在后台线程上触发
        /// </summary>
        public static event HeartBeatEventHandler DoVersionTestMethod;

        /// <summary>
        /// 启动心跳线程，程序运行期间（AppContext.AppStatu）一直执行
        /// </summary>
        public static void Start()
        {
            Thread thread = new Thread(() =>
            {
                // The flag is checked again after the sleep, so a shutdown during the wait skips
                // the beat. The first beat comes 30 seconds after Start, and each call to Start
                // begins another loop.
                while (AppContext.AppStatu)
                {
                    Thread.Sleep(interval);
                    if (AppContext.AppStatu)
                    {
                        Beat();
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 一次心跳：连不上服务器时只记录日志，下次再试
        /// </summary>
        public static void Beat()
        {
            try
            {
                // Separate try blocks keep a failed business heartbeat from skipping the version
                // check. Exceptions thrown by event handlers are also caught and logged here.
                Raise(DoBusinessHeartMethod, WCFServiceProxies.Build<IUserBll>().HeartBeat(AppContext.User.ID, Token));
            }
            catch (Exception ex)
            {
                LoggingService.Error("业务心跳失败", ex);
            }
            try
            {
                Raise(DoVersionTestMethod, BootUpImpl.GetDownLoadList());
            }
            catch (Exception ex)
            {
                LoggingService.Error("版本检查失败", ex);
            }
        }

        private static void Raise(HeartBeatEventHandler handler, object message)
        {
            // With no subscriber, the answer is dropped; attachment is always null.
            if (handler != null)
            {
                handler(message, null);
            }
        }
    }
}
