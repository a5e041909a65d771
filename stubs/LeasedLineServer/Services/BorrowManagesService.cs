// Stand-in for the company's business server (not the product's own code).
using System;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 借入管理：尚未由替身服务器提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IBorrowManagesBll
    {
        public decimal GetBorrowSumBorrowMoney(StatusEnum status, Guid corporationID, DelFlags delFlag)
        {
            throw new NotSupportedException("IBorrowManagesBll.GetBorrowSumBorrowMoney is not served by the stand-in yet");
        }
    }
}
