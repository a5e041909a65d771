// Stand-in for the company's business server (not the product's own code).
using System;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 送货：目的网点为托运单建立、读取和修改送货单
    /// </summary>
    internal partial class LeasedLineService : ISendgoodsBll
    {
        public int AddSendgoods(Sendgoods sendgoods)
        {
            // 1 成功（托运单转为送货中）；-2 托运单不存在或已作废，-5 尚未到站确认，已建立提货/送货/中转单时为其类型值
            ConsignmentBill4D bill = GetBySN(sendgoods.Consignmentnote, sendgoods.EnterpriseID);
            int refused = EndTypeRefused(bill);
            if (refused != 1)
            {
                return refused;
            }
            sendgoods.ID = store.SendGoods.Count == 0 ? 1 : store.SendGoods.Max(s => s.ID) + 1;
            sendgoods.SendgoodsID = "SH" + DateTime.Now.Year + (store.SendGoods.Count(s => s.SendgoodsID != null && s.SendgoodsID.StartsWith("SH" + DateTime.Now.Year)) + 1).ToString("0000");
            sendgoods.Delflag = DelFlags.Normal;
            store.SendGoods.Add(sendgoods);
            bill.Stowaged = ConsignmentBillStowageds.送货;
            bill.State = ConsignmentBillStates.DeliverGoods;
            return 1;
        }

        public Sendgoods GetSendgoodsByID2(string consignmentSN, Guid corporationID)
        {
            return store.SendGoods.FirstOrDefault(s => s.Delflag == DelFlags.Normal && s.EnterpriseID == corporationID && s.Consignmentnote == consignmentSN);
        }

        public int SetSendgoodsByID(Sendgoods sendgoods)
        {
            // 1 成功；-2 送货单不存在或已删除，3 托运单已签收
            Sendgoods stored = store.SendGoods.FirstOrDefault(s => s.Delflag == DelFlags.Normal && s.ID == sendgoods.ID && s.EnterpriseID == sendgoods.EnterpriseID);
            if (stored == null)
            {
                return -2;
            }
            ConsignmentBill4D bill = GetBySN(stored.Consignmentnote, stored.EnterpriseID);
            if (bill != null && bill.State == ConsignmentBillStates.已签收)
            {
                return 3;
            }
            stored.Pilot = sendgoods.Pilot;
            stored.Licenseplate = sendgoods.Licenseplate;
            stored.Mobile = sendgoods.Mobile;
            stored.Remarks = sendgoods.Remarks;
            stored.SignPeople = sendgoods.SignPeople;
            stored.Fee = sendgoods.Fee;
            stored.SignTime = sendgoods.SignTime;
            stored.ThelibraryTime = sendgoods.ThelibraryTime;
            stored.Time = sendgoods.Time;
            return 1;
        }
    }
}
