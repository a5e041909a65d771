/*
 * Wraps a WinForms HtmlDocument so the finance fields of a waybill page can be reached through
 * named HtmlElement properties instead of string lookups. The constructor resolves each element
 * once through the document's All collection, keyed by id or name, and stores it. Nothing
 * refreshes the stored elements afterwards, so the object reflects only what the page held when it
 * was built. Any property is null when the page has no element with that key.
 */
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild
{
    public class HtmlEndInfo_Backup
    {
        /// <summary>
        /// Each assignment is one keyed lookup, so a missing key leaves its property null rather
        /// than throwing, while a null htmlDoc fails at the first lookup.
        /// </summary>
        public HtmlEndInfo_Backup(HtmlDocument htmlDoc)
        {
            #region 财务节点-备份
            ////配送费
            txtDeliveryFee = htmlDoc.All["txtDeliveryFee"];

            ////配送备注
            txtDeliveryRemark = htmlDoc.All["txtDeliveryRemark"];

            ////缴存配送费
            txtCashOutDeliveryFee = htmlDoc.All["txtCashOutDeliveryFee"];

            ////缴存配送费日期
            txtCashOutDeliveryTime = htmlDoc.All["txtCashOutDeliveryTime"];
            // The button is found by its own key with the "bt" prefix, independent of the date
            // text box above.
            btCashOutDeliveryTime = htmlDoc.All["btCashOutDeliveryTime"];//缴存配送费按钮

            ////配送回单费
            txtDeliveryReceiptFee = htmlDoc.All["txtDeliveryReceiptFee"];
            // Fees that carry a date are looked up as a pair: a "txt" element for the date, then a
            // second element with the same key but the "td" prefix.
            txtDeliveryReceiptTime = htmlDoc.All["txtDeliveryReceiptTime"];
            tdDeliveryReceiptTime = htmlDoc.All["tdDeliveryReceiptTime"];

            ////到账费
            txtReachFee = htmlDoc.All["txtReachFee"];
            // Same txt/td pairing as the receipt fee, with keys built on "ReachFee".
            txtReachFeeTime = htmlDoc.All["txtReachFeeTime"];
            tdReachFeeTime = htmlDoc.All["tdReachFeeTime"];

            ////邮寄费
            txtReceiptMailCount = htmlDoc.All["txtReceiptMailCount"];

            ////邮寄打印页数
            txtReceiptMoneyPageCount = htmlDoc.All["txtReceiptMoneyPageCount"];
            // The heading above covers only the preceding lookup; these two keys belong to a
            // separate transport date box and its td element.
            txtTransportReTime = htmlDoc.All["txtTransportReTime"];
            tdTransportReTime = htmlDoc.All["tdTransportReTime"];

            ////运输回单费
            txtTransportTakeTime = htmlDoc.All["txtTransportTakeTime"];
            tdTransportTakeTime = htmlDoc.All["tdTransportTakeTime"];

            ////保管费-营转款
            txtCareOfChargesInFee = htmlDoc.All["txtCareOfChargesInFee"];
            txtCareOfChargesInTime = htmlDoc.All["txtCareOfChargesInTime"];
            tdCareOfChargesInTime = htmlDoc.All["tdCareOfChargesInTime"];

            ////仓储费-仓卖出-仓储费
            txtStoreFee = htmlDoc.All["txtStoreFee"];
            txtStoreFeeTime = htmlDoc.All["txtStoreFeeTime"];
            tdStoreFeeTime = htmlDoc.All["tdStoreFeeTime"];

            ////整单备注
            txtRemartAll = htmlDoc.All["txtRemartAll"];

            ////保管费-入
            tdVeryEnter = htmlDoc.All["tdVeryEnter"];
            #endregion
        }

        #region 财务节点-备份
        /// <summary>
        ///  配送费
        /// </summary>
        public HtmlElement txtDeliveryFee { get; set; }

        /// <summary>
        /// 配送费备注
        /// </summary>
        public HtmlElement txtDeliveryRemark { get; set; }

        /// <summary>
        /// 缴存配送费
        /// </summary>
        public HtmlElement txtCashOutDeliveryFee { get; set; }

        /// <summary>
        /// 缴存配送费日期
        /// </summary>
        public HtmlElement txtCashOutDeliveryTime { get; set; }
        /// <summary>
        /// 缴存配送费按钮
        /// </summary>
        public HtmlElement btCashOutDeliveryTime { get; set; }

        /// <summary>
        /// 配送回单费
        /// </summary>
        public HtmlElement txtDeliveryReceiptFee { get; set; }
        /// <summary>
        /// These two have no summary; they hold the receipt-fee date box and its td element, filled
        /// from keys equal to their names.
        /// </summary>
        public HtmlElement txtDeliveryReceiptTime { get; set; }
        public HtmlElement tdDeliveryReceiptTime { get; set; }

        /// <summary>
        /// 到账费
        /// </summary>
        public HtmlElement txtReachFee { get; set; }
        public HtmlElement txtReachFeeTime { get; set; }
        public HtmlElement tdReachFeeTime { get; set; }

        /// <summary>
        /// 邮寄费
        /// </summary>
        public HtmlElement txtReceiptMailCount { get; set; }
        /// <summary>
        /// 邮寄打印页数
        /// </summary>
        public HtmlElement txtReceiptMoneyPageCount { get; set; }
        /// <summary>
        /// These are filled from the txtTransportReTime and tdTransportReTime keys; they sit after
        /// the page-count property but are separate elements.
        /// </summary>
        public HtmlElement txtTransportReTime { get; set; }
        public HtmlElement tdTransportReTime { get; set; }
        /// <summary>
        /// 运输回单费
        /// </summary>
        public HtmlElement txtTransportTakeTime { get; set; }
        public HtmlElement tdTransportTakeTime { get; set; }
        /// <summary>
        /// 保管费-营转款
        /// </summary>
        public HtmlElement txtCareOfChargesInFee { get; set; }
        public HtmlElement txtCareOfChargesInTime { get; set; }
        public HtmlElement tdCareOfChargesInTime { get; set; }
        /// <summary>
        /// 仓储费-仓卖出-仓储费
        /// </summary>
        public HtmlElement txtStoreFee { get; set; }
        /// <summary>
        /// Like every date pair here, either element may be null if the page omits its key, so
        /// check before using it.
        /// </summary>
        public HtmlElement txtStoreFeeTime { get; set; }
        public HtmlElement tdStoreFeeTime { get; set; }
        /// <summary>
        /// 整单备注
        /// </summary>
        public HtmlElement txtRemartAll { get; set; }
        /// <summary>
        /// 保管费-入tdVeryEnter
        /// </summary>
        public HtmlElement tdVeryEnter { get; set; }
        #endregion


    }
}
