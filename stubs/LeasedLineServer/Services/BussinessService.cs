// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 交换业务（托运单上传、状态同步、流量日志）
    /// </summary>
    internal partial class LeasedLineService : IBussinessBll
    {
        /// <summary>
        /// 托运单状态上传到交换平台：公司有交换代码时，每张托运单每个动作记一条发送日志；没有交换代码时不上传
        /// </summary>
        private void LogStateUpload(ExchangeArag exchangeArg, string[] consignmentSNs, List<GZActionType> actionTypes)
        {
            if (string.IsNullOrEmpty(exchangeArg.ExchangeCode))
            {
                return;
            }
            foreach (string sn in consignmentSNs ?? new string[0])
            {
                ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.SN == sn);
                foreach (GZActionType actionType in (actionTypes ?? new List<GZActionType>()).Where(a => a != null))
                {
                    exchange.Logs.Add(new gz_FlowRateLog
                    {
                        F_ID = Guid.NewGuid(),
                        type = LogType.Send,
                        actionType = actionType.actionType,
                        actionName = actionType.documentName,
                        addtime = DateTime.Now,
                        relevanceCode = sn,
                        state = bill == null ? LogState.Fail : LogState.Success,
                        nCount = 1,
                        corporationID = bill == null ? Guid.Empty : bill.CorporationID,
                        sendType = exchangeArg.SendType,
                        toAddress = exchangeArg.ToAddress
                    });
                }
            }
        }

        public void AddConsignmentFlowRateLogBack(ExchangeArag exchangeArg, string consignmentSN, GZActionType actionType)
        {
            // 新开的托运单发往交换平台：记入该公司的发送日志（单号为托运单号）
            Guid corporationID = CorporationOf(exchangeArg.ExchangeCode);
            ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.CorporationID == corporationID && b.SN == consignmentSN);
            exchange.Logs.Add(new gz_FlowRateLog
            {
                F_ID = Guid.NewGuid(),
                type = LogType.Send,
                actionType = actionType == null ? null : actionType.actionType,
                actionName = "托运单上传",
                addtime = DateTime.Now,
                relevanceCode = consignmentSN,
                relevanceName = bill == null ? null : bill.ShipperContactCorp,
                state = LogState.Success,
                nCount = 1,
                corporationID = corporationID,
                userID = bill == null ? Guid.Empty : bill.UserID,
                username = bill == null ? null : bill.UserName,
                realname = bill == null ? null : bill.RealName,
                sendType = exchangeArg.SendType,
                toAddress = exchangeArg.ToAddress
            });
        }

        public void AddConsignmentStateFlowRateLogBack(ExchangeArag exchangeArg, string[] consignmentSNs, GZActionType actionType)
        {
            LogStateUpload(exchangeArg, consignmentSNs, new List<GZActionType> { actionType });
        }

        public bool UploadConsignment(ExchangeArag exchangeArg, string consignmentSN, GZActionType actionType)
        {
            // 上传托运单：须已开通交换（有交换代码）；未作废、尚未上传的托运单记下上传地址，并记一条交换日志
            if (string.IsNullOrEmpty(exchangeArg.ExchangeCode) || exchangeArg.ToAddress == null || exchangeArg.ToAddress.Length == 0)
            {
                return false;
            }
            ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.SN == consignmentSN);
            if (bill == null || !string.IsNullOrEmpty(bill.UploadTo))
            {
                return false;
            }
            bill.UploadTo = string.Join(",", exchangeArg.ToAddress);
            ExchangeLog(exchangeArg, consignmentSN, actionType, bill.CorporationID);
            return true;
        }

        public bool UploadConsignmentBackList(ExchangeArag exchangeArg, string consignmentSN, GZActionType actionType)
        {
            // 回传下载来的托运单（回单列表）：须已开通交换；托运单须是从别处下载的（DownLoadFrom）且尚未回传，回传地址记入 UploadTo
            if (string.IsNullOrEmpty(exchangeArg.ExchangeCode) || exchangeArg.ToAddress == null || exchangeArg.ToAddress.Length == 0)
            {
                return false;
            }
            ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.SN == consignmentSN);
            if (bill == null || string.IsNullOrEmpty(bill.DownLoadFrom) || !string.IsNullOrEmpty(bill.UploadTo))
            {
                return false;
            }
            bill.UploadTo = string.Join(",", exchangeArg.ToAddress);
            ExchangeLog(exchangeArg, consignmentSN, actionType, bill.CorporationID);
            return true;
        }

        public void UploadConsignmentState(ExchangeArag exchangeArg, string[] consignmentSNs, List<GZActionType> actionTypes, bool flag1, bool flag2)
        {
            LogStateUpload(exchangeArg, consignmentSNs, actionTypes);
        }

        /// <summary>
        /// 交换日志：一条发送成功的记录
        /// </summary>
        private void ExchangeLog(ExchangeArag exchangeArg, string consignmentSN, GZActionType actionType, Guid corporationID)
        {
            exchange.Logs.Add(new gz_FlowRateLog
            {
                F_ID = Guid.NewGuid(), type = LogType.Send, actionType = actionType == null ? null : actionType.actionType, actionName = actionType == null ? null : actionType.documentName,
                addtime = DateTime.Now, relevanceCode = consignmentSN, state = LogState.Success, nCount = 1, corporationID = corporationID, sendType = exchangeArg.SendType,
                bz = exchangeArg.ToAddress == null ? null : string.Join(",", exchangeArg.ToAddress)
            });
        }
    }
}
