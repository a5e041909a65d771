// Stand-in for the company's business server (not the product's own code).
using System;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 业务流程设置：每个公司一条，Process 为 AllProcesses 的位组合
    /// </summary>
    internal partial class LeasedLineService : IProcessSetBll
    {
        /// <summary>
        /// 保存公司的流程开关（替换原设置）：1 成功
        /// </summary>
        public int AddProcessSet(ProcessSet processSet)
        {
            store.ProcessSets.RemoveAll(p => p.CorporationID == processSet.CorporationID);
            Stamp(processSet);
            store.ProcessSets.Add(processSet);
            return 1;
        }

        /// <summary>
        /// 流程修改后让公司的用户全部下线：结束其会话，心跳随即报告没有会话
        /// </summary>
        public void CloseAllUserByCorporationID(Guid corporationID)
        {
            foreach (User user in store.Users.Where(u => u.CorporationID == corporationID))
            {
                store.Sessions.Remove(user.ID);
            }
        }

        /// <summary>
        /// 流程的每一位都已开启时为 true
        /// </summary>
        public bool ExistsProcess(AllProcesses process, Guid corporationID)
        {
            ProcessSet processSet = GetProcessSetsByCorporationID(corporationID);
            return processSet != null && (processSet.Process & (int)process) == (int)process;
        }

        public ProcessSet GetProcessSetsByCorporationID(Guid corporationID)
        {
            return store.ProcessSets.FirstOrDefault(p => Live(p) && p.CorporationID == corporationID);
        }
    }
}
