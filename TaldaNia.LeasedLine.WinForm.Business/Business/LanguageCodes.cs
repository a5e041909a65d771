/*
 * Supplies message keys as compile-time constants whose values equal their own names, so callers
 * name a key instead of typing a string literal. Because they are const, their values are copied
 * into every calling assembly at compile time; changing a value means rebuilding those callers as
 * well, and a rename must change both the name and the value to keep them matching the message
 * configuration keys. Names follow a module, form, message pattern, and every value is distinct.
 */
namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// 提示信息的键：每个值就是 Configs/LanguageMessage.config 中的 key（由 MessageLanguage 读取）
    /// </summary>
    public static class LanguageCodes
    {
        /// <summary>
        /// Keys used by the BusinessManage FrmEndInfo form; several come in Success, Failure, Error
        /// and SuccessCancel sets for the same operation, so a new operation of that kind normally
        /// needs every member of the set added to the configuration too.
        /// </summary>
        public const string BusinessManage_FrmEndInfo_ArrivedFailure = "BusinessManage_FrmEndInfo_ArrivedFailure";
        public const string BusinessManage_FrmEndInfo_ArrivedSuccess = "BusinessManage_FrmEndInfo_ArrivedSuccess";
        public const string BusinessManage_FrmEndInfo_HasArrived = "BusinessManage_FrmEndInfo_HasArrived";
        public const string BusinessManage_FrmEndInfo_HasArrivedError = "BusinessManage_FrmEndInfo_HasArrivedError";
        public const string BusinessManage_FrmEndInfo_HasBacktostart = "BusinessManage_FrmEndInfo_HasBacktostart";
        public const string BusinessManage_FrmEndInfo_HasDeliveryNote = "BusinessManage_FrmEndInfo_HasDeliveryNote";
        public const string BusinessManage_FrmEndInfo_HasLoadingSingle = "BusinessManage_FrmEndInfo_HasLoadingSingle";
        public const string BusinessManage_FrmEndInfo_HasReceiptback = "BusinessManage_FrmEndInfo_HasReceiptback";
        public const string BusinessManage_FrmEndInfo_HasSinceBill = "BusinessManage_FrmEndInfo_HasSinceBill";
        public const string BusinessManage_FrmEndInfo_HasSingleTransit = "BusinessManage_FrmEndInfo_HasSingleTransit";
        public const string BusinessManage_FrmEndInfo_HasStationWriteoff = "BusinessManage_FrmEndInfo_HasStationWriteoff";
        public const string BusinessManage_FrmEndInfo_HasTransportDocument = "BusinessManage_FrmEndInfo_HasTransportDocument";
        public const string BusinessManage_FrmEndInfo_IsBackStartBrachStation = "BusinessManage_FrmEndInfo_IsBackStartBrachStation";
        public const string BusinessManage_FrmEndInfo_IsNoArrived = "BusinessManage_FrmEndInfo_IsNoArrived";
        public const string BusinessManage_FrmEndInfo_NoGain = "BusinessManage_FrmEndInfo_NoGain";
        public const string BusinessManage_FrmEndInfo_NoHasTransportDocument = "BusinessManage_FrmEndInfo_NoHasTransportDocument";
        public const string BusinessManage_FrmEndInfo_ReceiptbackError = "BusinessManage_FrmEndInfo_ReceiptbackError";
        public const string BusinessManage_FrmEndInfo_ReceiptbackFailure = "BusinessManage_FrmEndInfo_ReceiptbackFailure";
        public const string BusinessManage_FrmEndInfo_ReceiptbackSuccess = "BusinessManage_FrmEndInfo_ReceiptbackSuccess";
        public const string BusinessManage_FrmEndInfo_ReceiptbackSuccessCancel = "BusinessManage_FrmEndInfo_ReceiptbackSuccessCancel";
        public const string BusinessManage_FrmEndInfo_StationWriteoffError = "BusinessManage_FrmEndInfo_StationWriteoffError";
        public const string BusinessManage_FrmEndInfo_StationWriteoffFailure = "BusinessManage_FrmEndInfo_StationWriteoffFailure";
        public const string BusinessManage_FrmEndInfo_StationWriteoffSuccess = "BusinessManage_FrmEndInfo_StationWriteoffSuccess";
        public const string BusinessManage_FrmEndInfo_StationWriteoffSuccessCancel = "BusinessManage_FrmEndInfo_StationWriteoffSuccessCancel";
        /// <summary>
        /// Single keys for other BusinessManage forms; the form name in the middle part groups
        /// them, and a key whose value has no entry in the message configuration cannot be resolved
        /// to a message.
        /// </summary>
        public const string BusinessManage_FrmGoodsTranckInfo_FailureByNoConData = "BusinessManage_FrmGoodsTranckInfo_FailureByNoConData";
        public const string BusinessManage_FrmShipperhistorySelect_InputSN = "BusinessManage_FrmShipperhistorySelect_InputSN";
        public const string BusinessManage_FrmWaybillList_DownLoadFromCannotConsignee = "BusinessManage_FrmWaybillList_DownLoadFromCannotConsignee";
        public const string BusinessManage_FrmWaybillList_NoCurBranchByConfirm = "BusinessManage_FrmWaybillList_NoCurBranchByConfirm";
        /// <summary>
        /// Keys for the DeliveryManage FrmDelivery form; the short upper-case suffixes are used
        /// exactly as written and must match the configuration keys character for character.
        /// </summary>
        public const string DeliveryManage_FrmDelivery_BCSB = "DeliveryManage_FrmDelivery_BCSB";
        public const string DeliveryManage_FrmDelivery_DYBSC = "DeliveryManage_FrmDelivery_DYBSC";
        public const string DeliveryManage_FrmDelivery_GTYDYDHQR = "DeliveryManage_FrmDelivery_GTYDYDHQR";
        public const string DeliveryManage_FrmDelivery_GTYDYSC = "DeliveryManage_FrmDelivery_GTYDYSC";
        public const string DeliveryManage_FrmDelivery_QXZTYD = "DeliveryManage_FrmDelivery_QXZTYD";
        public const string DeliveryManage_FrmDelivery_SSRDTYDYZF = "DeliveryManage_FrmDelivery_SSRDTYDYZF";
        public const string DeliveryManage_FrmDelivery_TYDDHQR = "DeliveryManage_FrmDelivery_TYDDHQR";
        public const string DeliveryManage_FrmDelivery_YSCPZD = "DeliveryManage_FrmDelivery_YSCPZD";
        public const string DeliveryManage_FrmDelivery_ZNCZZHSYWD = "DeliveryManage_FrmDelivery_ZNCZZHSYWD";
        /// <summary>
        /// Keys for FrmStarInfo; unlike the others their middle part is Frm, not a form name, and
        /// HXCG and HXCGCancel are separate keys, so each needs its own configuration entry.
        /// </summary>
        public const string FrmStarInfo_Frm_FXSBQCSRYWTQLXKF = "FrmStarInfo_Frm_FXSBQCSRYWTQLXKF";
        public const string FrmStarInfo_Frm_GFYYBHXQWCFCZ = "FrmStarInfo_Frm_GFYYBHXQWCFCZ";
        public const string FrmStarInfo_Frm_GFYYBXGQCXHQ = "FrmStarInfo_Frm_GFYYBXGQCXHQ";
        public const string FrmStarInfo_Frm_HKYJZFWFFHE = "FrmStarInfo_Frm_HKYJZFWFFHE";
        public const string FrmStarInfo_Frm_HXCG = "FrmStarInfo_Frm_HXCG";
        public const string FrmStarInfo_Frm_HXCGCancel = "FrmStarInfo_Frm_HXCGCancel";
        public const string FrmStarInfo_Frm_HXWDBYIZWFCZ = "FrmStarInfo_Frm_HXWDBYIZWFCZ";
        public const string FrmStarInfo_Frm_TYDYZFBYXHX = "FrmStarInfo_Frm_TYDYZFBYXHX";
        public const string FrmStarInfo_Frm_WLFMSJJZSB = "FrmStarInfo_Frm_WLFMSJJZSB";
        /// <summary>
        /// Keys for the JoejoeManage FrmJoejoe form; some suffixes, such as BCSB, also appear under
        /// other forms, but the full key differs, so each form's message is configured separately.
        /// </summary>
        public const string JoejoeManage_FrmJoejoe_BCSB = "JoejoeManage_FrmJoejoe_BCSB";
        public const string JoejoeManage_FrmJoejoe_SYWD = "JoejoeManage_FrmJoejoe_SYWD";
        public const string JoejoeManage_FrmJoejoe_TYDSC = "JoejoeManage_FrmJoejoe_TYDSC";
        public const string JoejoeManage_FrmJoejoe_TYDYZF = "JoejoeManage_FrmJoejoe_TYDYZF";
        public const string JoejoeManage_FrmJoejoe_YBSC = "JoejoeManage_FrmJoejoe_YBSC";
        public const string JoejoeManage_FrmJoejoe_YDHQR = "JoejoeManage_FrmJoejoe_YDHQR";
        public const string JoejoeManage_FrmJoejoe_YXZTYDH = "JoejoeManage_FrmJoejoe_YXZTYDH";
        /// <summary>
        /// Keys for the TransferManage FrmTransfer form; ZhongzhuanFee is the only one here with a
        /// mixed-case suffix, and its value keeps that exact case.
        /// </summary>
        public const string TransferManage_FrmTransfer_BCSB = "TransferManage_FrmTransfer_BCSB";
        public const string TransferManage_FrmTransfer_DYBSC = "TransferManage_FrmTransfer_DYBSC";
        public const string TransferManage_FrmTransfer_PSFYHX = "TransferManage_FrmTransfer_PSFYHX";
        public const string TransferManage_FrmTransfer_SSRDTYDYZF = "TransferManage_FrmTransfer_SSRDTYDYZF";
        public const string TransferManage_FrmTransfer_ZNCZZH = "TransferManage_FrmTransfer_ZNCZZH";
        public const string TransferManage_FrmTransfer_ZTYDYDHQR = "TransferManage_FrmTransfer_ZTYDYDHQR";
        public const string TransferManage_FrmTransfer_ZTYDYSC = "TransferManage_FrmTransfer_ZTYDYSC";
        public const string TransferManage_FrmTransfer_ZXZTYDH = "TransferManage_FrmTransfer_ZXZTYDH";
        public const string TransferManage_FrmTransfer_ZhongzhuanFee = "TransferManage_FrmTransfer_ZhongzhuanFee";
        /// <summary>
        /// Keys for the WatbillChild EndInfo part; the prefix is spelled WatbillChild in both name
        /// and value, and the value has to stay spelled that way to match the configured key.
        /// </summary>
        public const string WatbillChild_EndInfo_CZWBMDWDJSDPZDWFBC = "WatbillChild_EndInfo_CZWBMDWDJSDPZDWFBC";
        public const string WatbillChild_EndInfo_CZWBMDWDJSDPZDWFHXA = "WatbillChild_EndInfo_CZWBMDWDJSDPZDWFHXA";
        public const string WatbillChild_EndInfo_CZYJHXDFYWFBC = "WatbillChild_EndInfo_CZYJHXDFYWFBC";
        public const string WatbillChild_EndInfo_DQYHSSWDBSTJWDBYXXG = "WatbillChild_EndInfo_DQYHSSWDBSTJWDBYXXG";
        public const string WatbillChild_EndInfo_HFPSFYYHXBYXHX = "WatbillChild_EndInfo_HFPSFYYHXBYXHX";
        public const string WatbillChild_EndInfo_JCFYYHXBYXXG = "WatbillChild_EndInfo_JCFYYHXBYXXG";
        public const string WatbillChild_EndInfo_TYDBCZHZYJZF = "WatbillChild_EndInfo_TYDBCZHZYJZF";
        public const string WatbillChild_EndInfo_XFPSFYYHXBYXXG = "WatbillChild_EndInfo_XFPSFYYHXBYXXG";
        /// <summary>
        /// Keys for the WatbillChild StarInfo part, the last group; new keys can go anywhere in the
        /// class because lookups use the value, not the position.
        /// </summary>
        public const string WatbillChild_StarInfo_Del = "WatbillChild_StarInfo_Del";
        public const string WatbillChild_StarInfo_WLFMQSHCZ = "WatbillChild_StarInfo_WLFMQSHCZ";
    }
}
