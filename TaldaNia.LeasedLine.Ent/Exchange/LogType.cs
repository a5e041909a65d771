/*
 * Send or Receive direction; 收 aliases Receive, sharing its value 1.
 */
namespace TaldaNia.LeasedLine.Ent.Exchange {
    public enum LogType { 
        Send,
        Receive        
        ,
        /// <summary>
        /// 收（接收日志）
        /// </summary>
        收 = Receive
    }
}
