/*
 * Three enums whose values are implicit and numbered from 0 in declaration order. Reordering or
 * inserting members changes every later numeric value.
 */
namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 托运单列表右键操作类型
    /// </summary>
    public enum RightOptionType
    {
        普通操作,
        到货确认,
        回单到站核销,
        回单返回日期核销,
        收到回单日期核销,
        客户取走日期核销
    }

    /// <summary>
    /// 回单管理当前页（值即页名）
    /// </summary>
    public enum BackReceiptOperatingEnum
    {
        /// <summary>
        /// ToString on these members yields the page names directly, so renaming a member changes
        /// the text.
        /// </summary>
        回单列表,
        未收款回单,
        未收款回单汇总
    }

    /// <summary>
    /// 托运单流程页（顺序同 WaybillMenuHelper）
    /// </summary>
    public enum WaybillMenuEnum
    {
        /// <summary>
        /// tpAdd is 0, tpAffirm is 1, and so on up to tpGoodTrack at 10.
        /// </summary>
        tpAdd,
        tpAffirm,
        tpPack,
        tpStarInStorage,
        tpStarInfo,
        tpMiddleInfo,
        tpEndInfo,
        tpSelfTake,
        tpTransitShipment,
        tpDeliverGoods,
        tpGoodTrack
    }
}
