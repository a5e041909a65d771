/*
 * Reads pending log text from a local file and sends it to the system log service through a WCF
 * proxy. The log carries the current user's corporation and account details along with the OS and
 * IE versions.
 */
using System;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Common.Log;

namespace TaldaNia.LeasedLine.WinForm.Business
{
    public class UpdateSystemLog
    {
        public static bool AddSystemLog()
        {
            ISystemLogBll bll = WCFServiceProxies.Build<ISystemLogBll>();

            try
            {
                string content = IOHelper.ReadFile();
                // When the file gives empty or null content, the method returns false without
                // calling the service.
                if (string.IsNullOrEmpty(content))
                {
                    return false;
                }
                SystemLog systemLog = new SystemLog();
                systemLog.CorporationID = AppContext.User.CorporationID;
                systemLog.CorporationAccount = AppContext.User.CorporationAccount;
                systemLog.UserAccount = AppContext.User.U_UserName;
                systemLog.Content = content;
                systemLog.Remark = string.Empty;
                systemLog.SystemVersion = HardwareHelper.GetOSVersion();
                systemLog.BrowserVersion = HardwareHelper.GetIEVersion();
                systemLog.UserID = AppContext.User.ID;

                int result = bll.AddSystemLog(systemLog);
                if (result == 1)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any failure inside the try block, including a null AppContext.User or an error
                // from the service call, is logged and reported as false.
                LoggingService.Error(ex.ToString());
                return false;
            }
            return true;
        }
    }
}
