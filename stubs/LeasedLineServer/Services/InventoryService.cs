// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 库存（包装）：托运单的包与未打包的货物
    /// </summary>
    internal partial class LeasedLineService : IInventoryBll
    {
        ConsignmentBillState IInventoryBll.GetConsignmentBillStateBySN(Guid corporationID, string consignmentSN)
        {
            ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => b.CorporationID == corporationID && b.SN == consignmentSN);
            if (bill == null)
            {
                return null;
            }
            return new ConsignmentBillState { Stowaged = bill.Stowaged, State = bill.State, DelFlag = bill.DelFlag };
        }

        public ConsignmentBillPackage[] GetPackages(Guid corporationID, string consignmentSN)
        {
            return BillPackages(corporationID, consignmentSN).ToArray();
        }

        public ConsignmentBillPackage[] GetStorePackages(Guid corporationID, string consignmentSN)
        {
            return BillPackages(corporationID, consignmentSN).Where(p => p.State == ConsignmentBillPackageStates.Stored).ToArray();
        }

        public ConsignmentBillPackage[] GetUnStorePackages(Guid corporationID, string consignmentSN)
        {
            return BillPackages(corporationID, consignmentSN).Where(p => p.State == ConsignmentBillPackageStates.UnStored).ToArray();
        }

        /// <summary>
        /// 托运单未拆的包
        /// </summary>
        private IEnumerable<ConsignmentBillPackage> BillPackages(Guid corporationID, string consignmentSN)
        {
            return store.Packages.Where(p => Live(p) && p.CorporationID == corporationID && p.ConsignmentBillSN == consignmentSN);
        }

        /// <summary>
        /// 托运单货物中还没打进包的部分：各货物的件数、重量、体积减去未拆的包里的
        /// </summary>
        private ConsignmentGood[] UnpackedGoods(Guid corporationID, string consignmentSN)
        {
            List<PackageGood> packed = (from p in BillPackages(corporationID, consignmentSN)
                                        from g in store.PackageGoods
                                        where g.PackageID == p.ID.ToString()
                                        select g).ToList();
            return store.ConsignmentGoods.Where(g => Live(g) && g.CorporationID == corporationID && g.ConsignmentBillSN == consignmentSN).Select(g => new ConsignmentGood
            {
                ID = g.ID, ConsignmentBillSN = g.ConsignmentBillSN, CorporationID = g.CorporationID, UserID = g.UserID, UserName = g.UserName,
                RealName = g.RealName, AddTime = g.AddTime, DelFlag = g.DelFlag, Name = g.Name, UnitType = g.UnitType, InsuranceAmount = g.InsuranceAmount,
                Amount = g.Amount - packed.Where(x => x.ConsignmentGoodID == g.ID).Sum(x => x.Amount),
                Weight = g.Weight - packed.Where(x => x.ConsignmentGoodID == g.ID).Sum(x => x.Weight),
                Size = g.Size - packed.Where(x => x.ConsignmentGoodID == g.ID).Sum(x => x.Size),
            }).ToArray();
        }
    }
}
