// Stand-in for the company's business server (not the product's own code).
using System;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 全部 IBll 契约的实现（每个契约一个分部文件，见 Services/）。
    /// 单实例、单线程：调用依次执行，内存数据无需加锁。
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)]
    internal partial class LeasedLineService
    {
        private readonly Store store;

        public LeasedLineService(Store store)
        {
            this.store = store;
        }

        /// <summary>
        /// 未删除的记录
        /// </summary>
        private static bool Live(ObjectOwner o)
        {
            return o.DelFlag == DelFlags.Normal;
        }

        /// <summary>
        /// 新保存的记录：没有ID时给一个新ID，添加时间为现在
        /// </summary>
        private static void Stamp(ObjectOwner o)
        {
            if (o.ID == Guid.Empty)
            {
                o.ID = Guid.NewGuid();
            }
            o.AddTime = DateTime.Now;
        }
    }
}
