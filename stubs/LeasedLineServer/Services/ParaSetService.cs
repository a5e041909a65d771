// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 参数设置：每次保存新增一行，同类型以最后一行为准
    /// </summary>
    internal partial class LeasedLineService : IParaSetBll
    {
        public int AddParaSet(ParaSet paraSet)
        {
            Stamp(paraSet);
            store.ParaSets.Add(paraSet);
            return 1;
        }

        /// <summary>
        /// 保存公司某页面的打印样式选择（覆盖原选择）
        /// </summary>
        public void AddPrintPageChoose(PrintPageChoose choose)
        {
            store.PrintPageChooses.RemoveAll(p => p.CorporationID == choose.CorporationID && p.PageInfoType == choose.PageInfoType);
            if (choose.Id == Guid.Empty)
            {
                choose.Id = Guid.NewGuid();
            }
            choose.AddTime = DateTime.Now;
            store.PrintPageChooses.Add(choose);
        }

        /// <summary>
        /// 公司每种参数的当前值
        /// </summary>
        public IList<ParaSet> GetParaSetByCorporationID(Guid corporationID)
        {
            return store.ParaSets.Where(p => Live(p) && p.CorporationID == corporationID)
                .GroupBy(p => p.ParaType).Select(g => g.Last()).ToList();
        }

        public ParaSet GetParaSetByCorporationIDAndParaType(Guid corporationID, ParaType paraType)
        {
            return store.ParaSets.LastOrDefault(p => Live(p) && p.CorporationID == corporationID && p.ParaType == paraType);
        }

        public PrintPageChoose GetPrintPageChoose(Guid corporationID, EPageInfoType pageType)
        {
            return store.PrintPageChooses.FirstOrDefault(p => p.CorporationID == corporationID && p.PageInfoType == pageType);
        }
    }
}
