using System.Collections.Generic;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.Stock
{
    /// <summary>
    /// 包对应清单打印的一个包
    /// </summary>
    public class printpackagemodel
    {
        /// <summary>
        /// 包条码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 物流公司名称
        /// </summary>
        public string companyname { get; set; }

        /// <summary>
        /// 运输合同号或中转单号
        /// </summary>
        public string ordernumber { get; set; }

        /// <summary>
        /// 包名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 包内货物
        /// </summary>
        public IList<PackageGood> PackgeGoods { get; set; }
    }
}
