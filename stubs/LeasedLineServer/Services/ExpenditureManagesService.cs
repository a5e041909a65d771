// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 支出管理：尚未由替身服务器提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IExpenditureManagesBll
    {
        public decimal GetExpenditureSumPayMoney(StatusEnum status, Guid corporationID, DelFlags delFlag)
        {
            throw new NotSupportedException("IExpenditureManagesBll.GetExpenditureSumPayMoney is not served by the stand-in yet");
        }

        public IList<User> GetRealName(Guid corporationID)
        {
            throw new NotSupportedException("IExpenditureManagesBll.GetRealName is not served by the stand-in yet");
        }
    }
}
