/*
 * Keeps ready references to the input fields and cells of an HTML page shown in a WinForms browser
 * control, each looked up by name through HtmlDocument.All. The constructor stores the document
 * and resolves the fields every caller needs: fees, their time inputs and matching td cells,
 * remarks, and vehicle, driver and shipper details. Four further groups are resolved only when
 * SetZitiInfo, SetSonghuoInfo, SetJincangInfo or SetZhongzhuanInfo is called, and each of these
 * reuses the stored document. A reference is taken once, at lookup time, so elements that appear
 * on the page later are not seen until the matching lookup runs again.
 */
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild
{
    /// <summary>
    /// Holds element references only and never reads or writes element values itself; all value
    /// handling is left to the code that receives these properties.
    /// </summary>
    public class HtmlEndInfo
    {
        /// <summary>
        /// The only state kept after construction; the four Set...Info methods depend on it to
        /// resolve their groups later, so it must be the same document the constructor used.
        /// </summary>
        HtmlDocument htmlDoc;

        /// <summary>
        /// htmlDoc must not be null, since the first lookup dereferences it at once. The page
        /// should already contain its elements when this runs, because each property keeps exactly
        /// what the lookup returned at that moment and is not looked up again by this class.
        /// </summary>
        public HtmlEndInfo(HtmlDocument htmlDoc)
        {
            this.htmlDoc = htmlDoc;

            // Each key string is the element's name in the page markup, and it matches the
            // property name character for character. Renaming a field on the page therefore needs
            // the same change here, or the property will no longer point at that field.
            this.txtDeliveryFee = htmlDoc.All["txtDeliveryFee"];
            this.txtCashOutDeliveryFee = htmlDoc.All["txtCashOutDeliveryFee"];
            this.txtDeliveryReceiptFee = htmlDoc.All["txtDeliveryReceiptFee"];
            // Time inputs come in pairs with a td cell of the same stem, txtDeliveryTime with
            // tdDeliveryTime. The same pattern repeats below for ReachFee, TransportRe,
            // TransportTake, CareOfChargesIn and StoreFee, so adding a new timed fee means adding
            // both lookups.
            this.txtDeliveryTime = htmlDoc.All["txtDeliveryTime"];
            this.tdDeliveryTime = htmlDoc.All["tdDeliveryTime"];
            this.txtReachFee = htmlDoc.All["txtReachFee"];
            this.txtReachFeeTime = htmlDoc.All["txtReachFeeTime"];
            this.tdReachFeeTime = htmlDoc.All["tdReachFeeTime"];
            this.txtReceiptMailCount = htmlDoc.All["txtReceiptMailCount"];
            this.txtReceiptMoneyPageCount = htmlDoc.All["txtReceiptMoneyPageCount"];
            this.txtTransportReTime = htmlDoc.All["txtTransportReTime"];
            this.tdTransportReTime = htmlDoc.All["tdTransportReTime"];
            this.txtTransportTakeTime = htmlDoc.All["txtTransportTakeTime"];
            this.tdTransportTakeTime = htmlDoc.All["tdTransportTakeTime"];
            this.txtCareOfChargesInFee = htmlDoc.All["txtCareOfChargesInFee"];
            this.txtCareOfChargesInTime = htmlDoc.All["txtCareOfChargesInTime"];
            this.tdCareOfChargesInTime = htmlDoc.All["tdCareOfChargesInTime"];
            this.txtStoreFee = htmlDoc.All["txtStoreFee"];
            this.txtStoreFeeTime = htmlDoc.All["txtStoreFeeTime"];
            this.tdStoreFeeTime = htmlDoc.All["tdStoreFeeTime"];
            // The remark and the tdVeryEnter cell are resolved here with the fee fields, so they
            // are available without any Set...Info call.
            this.txtRemartAll = htmlDoc.All["txtRemartAll"];
            this.tdVeryEnter = htmlDoc.All["tdVeryEnter"];
            // From here to the end of the constructor come the fields grouped under the region at
            // the top of the class. They are resolved in the same pass as the fees, so reading
            // them needs no extra call.
            this.txtArriveTime = htmlDoc.All["txtArriveTime"];
            this.txtCarCode = htmlDoc.All["txtCarCode"];
            this.txtShipperName = htmlDoc.All["txtShipperName"];
            this.txtDriverName = htmlDoc.All["txtDriverName"];
            this.txtDriverTel = htmlDoc.All["txtDriverTel"];
            // selecter and jincang are looked up by their literal names like every other field.
            // The jincang element is separate from the txtJincang fields, which only
            // SetJincangInfo resolves.
            this.selecter = htmlDoc.All["selecter"];
            this.jincang = htmlDoc.All["jincang"];
            this.txtStartTime = htmlDoc.All["txtStartTime"];
            this.txtComleteTime = htmlDoc.All["txtComleteTime"];
            this.sk1 = htmlDoc.All["sk1"];
            this.sk2 = htmlDoc.All["sk2"];
            this.sk3 = htmlDoc.All["sk3"];
            this.sk4 = htmlDoc.All["sk4"];
        }


        #region 上面要用到的

        /// <summary>
        /// Every property has a public setter. The class only fills them, but any caller may assign
        /// a different element, and that replacement is what every later reader of this instance
        /// will see.
        /// </summary>
        public HtmlElement sk1
        {
            set;get;
        }
        public HtmlElement sk2
        {
            set;get;
        }
        public HtmlElement sk3
        {
            set;get;
        }
        public HtmlElement sk4
        {
            set;get;
        }
        public HtmlElement txtComleteTime
        {
            set;get;
        }
        public HtmlElement txtStartTime
        {
            set;get;
        }
        public HtmlElement jincang
        {
            set;get;
        }
        public HtmlElement selecter
        {
            set;get;
        }
        public HtmlElement txtDriverTel
        {
            set;get;
        }

        public HtmlElement txtDriverName
        {
            set;get;
        }
        public HtmlElement txtShipperName
        {
            set;get;
        }

        /// <summary>
        /// 车牌号
        /// </summary>
        public HtmlElement txtCarCode
        {
            set;get;
        }

        /// <summary>
        /// 到达时间
        /// </summary>
        public HtmlElement txtArriveTime
        {
            set;get;
        }

        #endregion




        /// <summary>
        /// 配送费(到达时收取)
        /// </summary>
        public HtmlElement txtDeliveryFee
        {
            // Like the other fee and time properties, this is filled by the constructor and needs
            // no Set...Info call before use.
            set;
            get;
        }

        /// <summary>
        /// 配送备注(到达时收取)
        /// </summary>
        public HtmlElement txtDeliveryRemark
        {
            set;
            get;
        }

        /// <summary>
        /// 配送费(现金支付份数)
        /// </summary>
        public HtmlElement txtCashOutDeliveryFee
        {
            set;
            get;
        }

        /// <summary>
        /// 配送费(现金支付时间)
        /// </summary>
        public HtmlElement txtCashOutDeliveryTime
        {
            set;
            get;
        }

        /// <summary>
        /// 配送费(现金支付时间)按钮
        /// </summary>
        public HtmlElement btCashOutDeliveryTime
        {
            set;
            get;
        }

        /// <summary>
        /// 配送费(送货时收取时间)按钮
        /// </summary>
        public HtmlElement tdDeliveryTime
        {
            set;
            get;
        }

        /// <summary>
        /// 配送费(送货时收取时间)
        /// </summary>
        public HtmlElement txtDeliveryTime
        {
            set;
            get;
        }

        /// <summary>
        /// 配送费(收回执)
        /// </summary>
        public HtmlElement txtDeliveryReceiptFee
        {
            set;
            get;
        }

        /// <summary>
        /// 配送费(收回执)时间
        /// </summary>
        public HtmlElement txtDeliveryReceiptTime
        {
            set;
            get;
        }

        /// <summary>
        /// 配送费(收回执)时间时间按钮
        /// </summary>
        public HtmlElement tdDeliveryReceiptTime
        {
            set;
            get;
        }

        /// <summary>
        /// 到站费(到达时收取)
        /// </summary>
        public HtmlElement txtReachFee
        {
            set;
            get;
        }

        /// <summary>
        /// 到站费(送货时收取)时间
        /// </summary>
        public HtmlElement txtReachFeeTime
        {
            set;
            get;
        }

        /// <summary>
        /// 到站费(送货时收取)时间按钮
        /// </summary>
        public HtmlElement tdReachFeeTime
        {
            set;
            get;
        }

        /// <summary>
        /// 到货通知回执(现金收取)份数
        /// </summary>
        public HtmlElement txtReceiptMailCount
        {
            set;
            get;
        }

        /// <summary>
        /// 货款回执(现金收取)页数
        /// </summary>
        public HtmlElement txtReceiptMoneyPageCount
        {
            set;
            get;
        }

        /// <summary>
        /// 运输费(送货时收取)时间
        /// </summary>
        public HtmlElement txtTransportReTime
        {
            set;
            get;
        }

        /// <summary>
        /// 运输费(送货时收取)时间按钮
        /// </summary>
        public HtmlElement tdTransportReTime
        {
            set;
            get;
        }

        /// <summary>
        /// 运输费(转账)时间
        /// </summary>
        public HtmlElement txtTransportTakeTime
        {
            set;
            get;
        }

        /// <summary>
        /// 运输费(转账)时间按钮
        /// </summary>
        public HtmlElement tdTransportTakeTime
        {
            set;
            get;
        }

        /// <summary>
        /// 代收运输费(转账)费用
        /// </summary>
        public HtmlElement txtCareOfChargesInFee
        {
            set;
            get;
        }

        /// <summary>
        /// 代收运输费(转账)时间
        /// </summary>
        public HtmlElement txtCareOfChargesInTime
        {
            set;
            get;
        }

        /// <summary>
        /// 代收运输费(转账)时间按钮
        /// </summary>
        public HtmlElement tdCareOfChargesInTime
        {
            set;
            get;
        }

        /// <summary>
        /// 仓储费
        /// </summary>
        public HtmlElement txtStoreFee
        {
            set;
            get;
        }

        /// <summary>
        /// 仓储费时间
        /// </summary>
        public HtmlElement txtStoreFeeTime
        {
            set;
            get;
        }

        /// <summary>
        /// 仓储费时间按钮
        /// </summary>
        public HtmlElement tdStoreFeeTime
        {
            set;
            get;
        }

        /// <summary>
        /// 交运签收单备注
        /// </summary>
        public HtmlElement txtRemartAll
        {
            set;
            get;
        }

        /// <summary>
        /// 进入时间
        /// </summary>
        public HtmlElement tdVeryEnter
        {
            set;
            get;
        }

        #region 自提

        /// <summary>
        /// 自提出库单号
        /// </summary>
        public HtmlElement txtZitiNumber
        {
            set;get;
        }

        /// <summary>
        /// 自提出库日期
        /// </summary>
        public HtmlElement txtZitiDate
        {
            set;
            get;
        }

        /// <summary>
        /// 自提人员名称
        /// </summary>
        public HtmlElement txtZitiName
        {
            set;
            get;
        }

        /// <summary>
        /// 自提人身份证号
        /// </summary>
        public HtmlElement txtZitiIDNumber
        {
            set;
            get;
        }

        /// <summary>
        /// 自提人手机号
        /// </summary>
        public HtmlElement txtZitiPhone
        {
            set;
            get;
        }

        /// <summary>
        /// 自提备注
        /// </summary>
        public HtmlElement txtZitiRemark
        {
            set;
            get;
        }

        /// <summary>
        /// 出库时间
        /// </summary>
        public HtmlElement txtZitiOutBoundDate
        {
            set;get;
        }
        /// <summary>
        /// Resolves the seven Ziti fields from the stored document. Until it runs, these properties
        /// hold their default null, so callers must invoke it before reading them. Running it again
        /// overwrites all seven with fresh lookups, which lets a caller pick up a Ziti section that
        /// was rendered after construction.
        /// </summary>
        public void SetZitiInfo()
        {
            this.txtZitiNumber = htmlDoc.All["txtZitiNumber"];
            this.txtZitiDate = htmlDoc.All["txtZitiDate"];
            this.txtZitiName = htmlDoc.All["txtZitiName"];
            this.txtZitiIDNumber = htmlDoc.All["txtZitiIDNumber"];
            this.txtZitiPhone = htmlDoc.All["txtZitiPhone"];
            this.txtZitiRemark = htmlDoc.All["txtZitiRemark"];
            // Only the Ziti group is touched here; the other three groups keep whatever references
            // they already hold.
            this.txtZitiOutBoundDate = htmlDoc.All["txtZitiOutBoundDate"];
        }

        #endregion
        #region 送货

        /// <summary>
        /// 送货出库单号
        /// </summary>
        public HtmlElement txtSonghuoNumber
        {
            set;get;
        }

        /// <summary>
        /// 送货日期
        /// </summary>
        public HtmlElement txtSonghuoDate
        {
            set;get;
        }

        public HtmlElement txtSonghuoFee
        {
            set;get;
        }

        public HtmlElement txtSonghuoCar
        {
            set;get;
        }

        /// <summary>
        /// 送货司机
        /// </summary>
        public HtmlElement txtSonghuoDriver
        {
            set;get;
        }

        /// <summary>
        /// 送货司机联系电话
        /// </summary>
        public HtmlElement txtSonghuoPhone
        {
            set;get;
        }

        /// <summary>
        /// 客户签收人
        /// </summary>
        public HtmlElement txtSonghuoName
        {
            set;get;
        }

        /// <summary>
        /// 确认收货日期
        /// </summary>
        public HtmlElement txtSonghuoConfirmDate
        {
            set;get;
        }

        /// <summary>
        /// 送货备注
        /// </summary>
        public HtmlElement txtSonghuoRemark
        {
            set;get;
        }

        /// <summary>
        /// 出库时间
        /// </summary>
        public HtmlElement txtSonghuoOutBoundDate
        {
            set;get;
        }
        /// <summary>
        /// Resolves the ten Songhuo fields, including the fee, from the stored document. As with
        /// the other group methods, the properties stay null until this is called. A repeated call
        /// replaces each reference with a new lookup.
        /// </summary>
        public void SetSonghuoInfo()
        {
            this.txtSonghuoNumber = htmlDoc.All["txtSonghuoNumber"];
            this.txtSonghuoDate = htmlDoc.All["txtSonghuoDate"];
            this.txtSonghuoCar = htmlDoc.All["txtSonghuoCar"];
            this.txtSonghuoDriver = htmlDoc.All["txtSonghuoDriver"];
            this.txtSonghuoPhone = htmlDoc.All["txtSonghuoPhone"];
            this.txtSonghuoName = htmlDoc.All["txtSonghuoName"];
            this.txtSonghuoConfirmDate = htmlDoc.All["txtSonghuoConfirmDate"];
            this.txtSonghuoRemark = htmlDoc.All["txtSonghuoRemark"];
            this.txtSonghuoOutBoundDate = htmlDoc.All["txtSonghuoOutBoundDate"];
            // The fee lookup sits last, after the outbound date, but each lookup is independent of
            // the others, so their order has no effect.
            this.txtSonghuoFee = htmlDoc.All["txtSonghuoFee"];
        }

        #endregion

        #region 进仓

        /// <summary>
        /// 进仓入库日期
        /// </summary>
        public HtmlElement txtJincangDate
        {
            set;get;
        }

        /// <summary>
        /// 进仓费
        /// </summary>
        public HtmlElement txtJincangFee
        {
            set;
            get;
        }

        /// <summary>
        /// 进仓备注
        /// </summary>
        public HtmlElement txtJincangRemark
        {
            set;get;
        }
        /// <summary>
        /// Resolves only the three txtJincang fields: date, fee and remark. The four group methods
        /// share no state beyond the document, so any subset of them can be called in any order
        /// after construction.
        /// </summary>
        public void SetJincangInfo()
        {
            this.txtJincangDate = htmlDoc.All["txtJincangDate"];
            this.txtJincangFee = htmlDoc.All["txtJincangFee"];
            this.txtJincangRemark = htmlDoc.All["txtJincangRemark"];
        }

        #endregion

        #region 中转

        /// <summary>
        /// 中转出库单号
        /// </summary>
        public HtmlElement txtZhongzhuanNumber
        {
            set;get;
        }

        /// <summary>
        /// 中转日期
        /// </summary>
        public HtmlElement txtZhongzhuanDate
        {
            set;get;
        }

        /// <summary>
        /// 中转方
        /// </summary>
        public HtmlElement txtZhongzhuanSide
        {
            set;get;
        }

        /// <summary>
        /// 中转费
        /// </summary>
        public HtmlElement txtZhongzhuanFee
        {
            set;get;
        }

        /// <summary>
        /// 中转车牌号
        /// </summary>
        public HtmlElement txtZhongzhuanCarNo
        {
            set;get;
        }

        /// <summary>
        /// 中转司机
        /// </summary>
        public HtmlElement txtZhongzhuanDriver
        {
            set;get;
        }

        /// <summary>
        /// 中转联系电话
        /// </summary>
        public HtmlElement txtZhongzhuanPhone
        {
            set;get;
        }

        /// <summary>
        /// 目的地联系电话
        /// </summary>
        public HtmlElement txtZhongzhuanDesPhone
        {
            set;get;
        }

        /// <summary>
        /// 中转备注
        /// </summary>
        public HtmlElement txtZhongzhuanRemark
        {
            set;get;
        }

        /// <summary>
        /// 出库时间
        /// </summary>
        public HtmlElement txtZhongzhuanOutBoundDate
        {
            set;get;
        }
        /// <summary>
        /// Resolves the ten Zhongzhuan fields, covering number, date, side, fee, car, driver, both
        /// phones, remark and outbound date. Until this is called the properties hold null, and
        /// each later call refreshes all ten from the current page.
        /// </summary>
        public void SetZhongzhuanInfo()
        {
            this.txtZhongzhuanNumber = htmlDoc.All["txtZhongzhuanNumber"];
            this.txtZhongzhuanDate = htmlDoc.All["txtZhongzhuanDate"];
            this.txtZhongzhuanSide = htmlDoc.All["txtZhongzhuanSide"];
            this.txtZhongzhuanFee = htmlDoc.All["txtZhongzhuanFee"];
            this.txtZhongzhuanCarNo = htmlDoc.All["txtZhongzhuanCarNo"];
            this.txtZhongzhuanDriver = htmlDoc.All["txtZhongzhuanDriver"];
            this.txtZhongzhuanPhone = htmlDoc.All["txtZhongzhuanPhone"];
            this.txtZhongzhuanDesPhone = htmlDoc.All["txtZhongzhuanDesPhone"];
            this.txtZhongzhuanRemark = htmlDoc.All["txtZhongzhuanRemark"];
            // The last lookup of the group; nothing else in the class reads these properties after
            // they are set.
            this.txtZhongzhuanOutBoundDate = htmlDoc.All["txtZhongzhuanOutBoundDate"];
        }

        #endregion
    }
}
