// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Ent.Exp;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 托运单：按状态查询已由替身服务器提供，其余尚未提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IConsignmentBill
    {
        public IDAndState<string> Add(ConsignmentBill bill)
        {
            throw new NotSupportedException("IConsignmentBill.Add is not served by the stand-in yet");
        }

        public IDAndState<string> Add(ConsignmentBill bill, bool flag)
        {
            throw new NotSupportedException("IConsignmentBill.Add is not served by the stand-in yet");
        }

        public int Cancel(Guid corporationID, string consignmentSN, string reason, Guid consignmentBillID)
        {
            throw new NotSupportedException("IConsignmentBill.Cancel is not served by the stand-in yet");
        }

        public int ConfirmComplete(string consignmentSN, Guid corporationID)
        {
            throw new NotSupportedException("IConsignmentBill.ConfirmComplete is not served by the stand-in yet");
        }

        public ConsignmentBill4D GetBySN(string consignmentSN, Guid corporationID)
        {
            throw new NotSupportedException("IConsignmentBill.GetBySN is not served by the stand-in yet");
        }

        public IList<ConsignmentBill> GetByShipper(Guid shipperID, Guid corporationID, DateTime start, DateTime end)
        {
            throw new NotSupportedException("IConsignmentBill.GetByShipper is not served by the stand-in yet");
        }

        ConsignmentBillState IConsignmentBill.GetConsignmentBillStateBySN(Guid corporationID, string consignmentSN)
        {
            throw new NotSupportedException("IConsignmentBill.GetConsignmentBillStateBySN is not served by the stand-in yet");
        }

        public IList<ConsignmentBill4D> GetConsignmentBillsAndBranchInfos(Guid corporationID, DateTime start, DateTime end)
        {
            throw new NotSupportedException("IConsignmentBill.GetConsignmentBillsAndBranchInfos is not served by the stand-in yet");
        }

        public ConsignmentBill4D[] GetConsignmentBillsByState(Guid corporationID, ConsignmentBillStates state)
        {
            return store.ConsignmentBills.Where(b => Live(b) && b.CorporationID == corporationID && b.State == state).ToArray();
        }

        public ConsignmentGood[] GetConsignmentGoodNPSBySN(string consignmentSN, Guid corporationID)
        {
            throw new NotSupportedException("IConsignmentBill.GetConsignmentGoodNPSBySN is not served by the stand-in yet");
        }

        public ConsignmentBill GetConsignmentInfoByID(Guid consignmentBillID)
        {
            throw new NotSupportedException("IConsignmentBill.GetConsignmentInfoByID is not served by the stand-in yet");
        }

        public ConsignmentInputIniExp GetConsignmetInputExp(string consignmentSN, bool isEdit, Guid consignmentBillID)
        {
            throw new NotSupportedException("IConsignmentBill.GetConsignmetInputExp is not served by the stand-in yet");
        }

        public IList<PackageGood> GetPackagesGoodsByPackageID(Guid packageID)
        {
            throw new NotSupportedException("IConsignmentBill.GetPackagesGoodsByPackageID is not served by the stand-in yet");
        }

        public IList<ConsignmentBill> GetUnpaidList(Guid shipperID, Guid corporationID, DateTime start, DateTime end)
        {
            throw new NotSupportedException("IConsignmentBill.GetUnpaidList is not served by the stand-in yet");
        }

        public int Packaging(string consignmentSN, Guid corporationID, ConsignmentBillPackage package)
        {
            throw new NotSupportedException("IConsignmentBill.Packaging is not served by the stand-in yet");
        }

        public int SendArrival(string shipperSmsText, string receiverSmsText, Guid startBranchID, string startBranchSmsText, Guid consignmentBillID)
        {
            throw new NotSupportedException("IConsignmentBill.SendArrival is not served by the stand-in yet");
        }

        public int SendArrivalGoods(string shipperSmsText, Guid endBranchID, string endBranchSmsText, Guid consignmentBillID)
        {
            throw new NotSupportedException("IConsignmentBill.SendArrivalGoods is not served by the stand-in yet");
        }

        public int SendShipment(string shipperSmsText, string receiverSmsText, Guid reachBranchID, string reachBranchSmsText, Guid consignmentBillID)
        {
            throw new NotSupportedException("IConsignmentBill.SendShipment is not served by the stand-in yet");
        }

        public int Set(ConsignmentBill bill, bool isModifyCostInformation)
        {
            throw new NotSupportedException("IConsignmentBill.Set is not served by the stand-in yet");
        }

        public int SetConsignmentBillEndBranchInfo(string consignmentSN, Guid corporationID, decimal deliveryFee, decimal deliveryReceiptFee, decimal cashOutDeliveryFee, decimal storeFee, string deliveryFeeRemark, string endBranchRemark, Guid stowageBillID, Guid branchID, string branchName)
        {
            throw new NotSupportedException("IConsignmentBill.SetConsignmentBillEndBranchInfo is not served by the stand-in yet");
        }

        public int SetConsignmentBillEndBranchInfo2(string consignmentSN, Guid corporationID, DateTime? inStoreTime, decimal storeFee, string inStoreRemark, string endBranchRemark, Guid stowageBillID, Guid parentBranchInfoIDEnd, string parentBranchInfoNameEnd)
        {
            throw new NotSupportedException("IConsignmentBill.SetConsignmentBillEndBranchInfo2 is not served by the stand-in yet");
        }

        public int UnPackaging(Guid packageID, Guid corporationID, string consignmentSN)
        {
            throw new NotSupportedException("IConsignmentBill.UnPackaging is not served by the stand-in yet");
        }
    }
}
