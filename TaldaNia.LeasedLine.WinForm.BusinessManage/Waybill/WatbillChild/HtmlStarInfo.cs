/*
 * Gathers named elements of a page hosted in a Windows Forms browser control into one object, so
 * other code can read and write them through typed properties. The constructor is the only place
 * that searches the page: it pulls every element it needs by key from the document's All
 * collection and stores the result. The object is a snapshot taken at that moment. Elements added
 * or replaced in the page later are not picked up, so after the page reloads a new instance has to
 * be built from the new document.
 */
using System.Windows.Forms;
namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild
{
    /// <summary>
    /// Holds no logic beyond the lookup. Each property is an HtmlElement with a public setter, so a
    /// caller can swap in a different element, and nothing here checks that a property is non-null
    /// before it is used.
    /// </summary>
    public class HtmlStarInfo
    {
        /// <summary>
        /// htmlDoc must not be null, because the first lookup dereferences it. Each lookup goes
        /// through the All collection's string indexer, which matches an element's id or name
        /// attribute and gives null when nothing matches. A key missing from the page therefore
        /// leaves its property null without any error here. The fault only appears later, where the
        /// property is used. Build the object after the page has finished loading, so that every
        /// keyed element already exists.
        /// </summary>
        public HtmlStarInfo(HtmlDocument htmlDoc)
        {
            // The first group covers the vehicle and driver inputs. Each key string must match the
            // page markup exactly, and in this group every property has the same name as its key.
            this.txtCarCard = htmlDoc.All["txtCarCard"];
            this.txtConfigID = htmlDoc.All["txtConfigID"];
            this.txtDreName = htmlDoc.All["txtDreName"];
            this.txtDrePhone = htmlDoc.All["txtDrePhone"];
            this.selectCar = htmlDoc.All["selectCar"];
            this.selectCarId = htmlDoc.All["selectCarId"];
            // From here the keys mostly come in pairs that share a suffix: a txt-prefixed element
            // holding a value and a bt-prefixed element beside it, for example txtCashTime with
            // btCashTime. The pairing exists only through the names. The constructor does not link
            // the two elements.
            this.txtDrayageFee = htmlDoc.All["txtDrayageFee"];
            this.txtDrayageTime = htmlDoc.All["txtDrayageTime"];
            this.btDrayageConfig = htmlDoc.All["btDrayageConfig"];
            this.txtGiveHelpFee = htmlDoc.All["txtGiveHelpFee"];
            this.txtGiveHelpTime = htmlDoc.All["txtGiveHelpTime"];
            this.btGiveHelpConfig = htmlDoc.All["btGiveHelpConfig"];
            // Keep the key spellings exactly as written. Some pairs do not share an identical
            // suffix: "txtPayCahTime" sits beside "btPayCashTime", and "txtReciveTime" beside
            // "btReciveTime". Renaming a key without changing the markup makes that lookup return
            // null.
            this.txtCashTime = htmlDoc.All["txtCashTime"];
            this.btCashTime = htmlDoc.All["btCashTime"];
            this.txtReciveTime = htmlDoc.All["txtReciveTime"];
            this.btReciveTime = htmlDoc.All["btReciveTime"];
            this.txtMonthLoadTime = htmlDoc.All["txtMonthLoadTime"];
            this.btMonthLoadTime = htmlDoc.All["btMonthLoadTime"];
            this.txtPayCareOfTime = htmlDoc.All["txtPayCareOfTime"];
            this.btPayCareOfTime = htmlDoc.All["btPayCareOfTime"];
            // txtPayCahTime is fetched under "txtPayCahTime", but its partner below is fetched
            // under "btPayCashTime". The two keys differ by a letter, so edit each one separately
            // against the markup.
            this.txtPayCahTime = htmlDoc.All["txtPayCahTime"];
            this.btPayCashTime = htmlDoc.All["btPayCashTime"];
            this.txtPayReceTime = htmlDoc.All["txtPayReceTime"];
            this.btPayReceTime = htmlDoc.All["btPayReceTime"];
            this.txtReceiptMailReTime = htmlDoc.All["txtReceiptMailReTime"];
            this.btReceiptMailReTime = htmlDoc.All["btReceiptMailReTime"];
            this.txtReceiptMailTakeTime = htmlDoc.All["txtReceiptMailTakeTime"];
            this.btReceiptMailTakeTime = htmlDoc.All["btReceiptMailTakeTime"];
            // The Sum-prefixed keys start the first of three fee groups, with Sum, Config and Com
            // prefixes. Each group is fetched in one block here. None of these elements is read or
            // compared in this class, so any totals are worked out elsewhere.
            this.SumFee = htmlDoc.All["SumFee"];
            this.SumCashFee = htmlDoc.All["SumCashFee"];
            this.SumReceiveFee = htmlDoc.All["SumReceiveFee"];
            this.SumReachFee = htmlDoc.All["SumReachFee"];
            this.SumMonthFee = htmlDoc.All["SumMonthFee"];
            this.SumUnPayFee = htmlDoc.All["SumUnPayFee"];
            // The key "ConfigCahsFee" is spelled as written and has to stay that way to match the
            // page. The same holds for "ConfigReacFee" two lines below.
            this.ConfigCahsFee = htmlDoc.All["ConfigCahsFee"];
            this.ConfigReceiveFee = htmlDoc.All["ConfigReceiveFee"];
            this.ConfigReacFee = htmlDoc.All["ConfigReacFee"];
            this.ConfigMonthFee = htmlDoc.All["ConfigMonthFee"];
            this.ConfigSumFee = htmlDoc.All["ConfigSumFee"];
            // The Com-prefixed fee elements come in two sets: ComSureFee to ComSumFee, then
            // ComConfigCashFee to ComConfigFee. Every lookup is independent, so the order of these
            // assignments has no effect on the result.
            this.ComSureFee = htmlDoc.All["ComSureFee"];
            this.ComCahFee = htmlDoc.All["ComCahFee"];
            this.ComReceiveFee = htmlDoc.All["ComReceiveFee"];
            this.ComSumFee = htmlDoc.All["ComSumFee"];
            this.ComConfigCashFee = htmlDoc.All["ComConfigCashFee"];
            this.ComConfigReceiveFee = htmlDoc.All["ComConfigReceiveFee"];
            this.ComConfigSumFee = htmlDoc.All["ComConfigSumFee"];
            this.ComConfigFee = htmlDoc.All["ComConfigFee"];
            // This pair shares the SHSHORT infix with txtSHSHORTDreTime. That third member is
            // assigned at the end of this block, even though its property is declared near the top
            // of the class.
            this.txtSHSHORTDreName = htmlDoc.All["txtSHSHORTDreName"];
            this.txtSHSHORTDrePhone = htmlDoc.All["txtSHSHORTDrePhone"];
            // From here to ForwardingChargesMoney, each value element has a dv-prefixed
            // counterpart with the same suffix, fetched further down, for example CashPayment and
            // dvCashPayment. Both are stored, and nothing here keeps them in sync.
            this.ReceiptMailCount = htmlDoc.All["ReceiptMailCount"];
            this.ReceiptCount = htmlDoc.All["ReceiptCount"];
            this.CashPayment = htmlDoc.All["CashPayment"];
            this.ReceiptPayment = htmlDoc.All["ReceiptPayment"];
            this.MonthlyPayment = htmlDoc.All["MonthlyPayment"];
            this.KickbackCashPayment = htmlDoc.All["KickbackCashPayment"];
            this.KickbackReceiptPayment = htmlDoc.All["KickbackReceiptPayment"];
            this.ComConfigFeeMoney = htmlDoc.All["ComConfigFeeMoney"];
            this.SHShortTMoney = htmlDoc.All["SHShortTMoney"];
            this.ForwardingChargesMoney = htmlDoc.All["ForwardingChargesMoney"];
            // ForwardingChargesTime and btForwardingChargesTime follow the value-and-bt pairing
            // without the txt prefix. The lookup pays no attention to prefixes, so only the
            // literal key matters.
            this.ForwardingChargesTime = htmlDoc.All["ForwardingChargesTime"];
            this.btForwardingChargesTime = htmlDoc.All["btForwardingChargesTime"];
            this.Remark = htmlDoc.All["Remark"];
            // This key is fetched after the rest of the SHSHORT group. Position in the constructor
            // makes no difference, because each assignment reads only htmlDoc.
            this.txtSHSHORTDreTime=htmlDoc.All["txtSHSHORTDreTime"];


            // ShipperName and tShipperName below are separate keys and may point to different
            // elements. Check which one the page actually fills before changing either.
            this.ShipperName = htmlDoc.All["ShipperName"];
            // The dv-prefixed keys pair with the payment elements fetched above, by shared suffix:
            // dvCashPayment with CashPayment, dvSHShortTMoney with SHShortTMoney, and so on for
            // all eight.
            this.dvCashPayment = htmlDoc.All["dvCashPayment"];
            this.dvReceiptPayment = htmlDoc.All["dvReceiptPayment"];
            this.dvMonthlyPayment = htmlDoc.All["dvMonthlyPayment"];
            this.dvKickbackCashPayment = htmlDoc.All["dvKickbackCashPayment"];
            this.dvKickbackReceiptPayment = htmlDoc.All["dvKickbackReceiptPayment"];
            this.dvComConfigFeeMoney = htmlDoc.All["dvComConfigFeeMoney"];
            this.dvSHShortTMoney = htmlDoc.All["dvSHShortTMoney"];
            this.dvForwardingChargesMoney = htmlDoc.All["dvForwardingChargesMoney"];

            // This block reads a second set of fields, including TransferTime, Code, Freight and
            // driver data. Some of them overlap in purpose with earlier ones, such as DriverName
            // next to txtDreName. Each is a separate element, and a value written to one does not
            // reach the other.
            this.TransferTime = htmlDoc.All["TransferTime"];
            this.Code = htmlDoc.All["Code"];
            this.Freight = htmlDoc.All["Freight"];
            this.tShipperName = htmlDoc.All["tShipperName"];
            this.DriverName = htmlDoc.All["DriverName"];
            
            // PhoneWithCar and PhoneDestinationStation are two distinct keys with no txt or bt
            // prefix. They are fetched like every other key, and a null result only shows up where
            // they are used.
            this.PhoneWithCar = htmlDoc.All["PhoneWithCar"];

            this.PhoneDestinationStation = htmlDoc.All["PhoneDestinationStation"];
            // tRemark and Remark are separate lookups, so two different elements can hold remarks.
            // A caller editing one does not change the other.
            this.tRemark = htmlDoc.All["tRemark"];
            // hdcarid is a separate element from selectCarId, even though both carry a car id
            // according to their comments. Anything that keeps the two ids matched lives outside
            // this class.
            this.hdcarid = htmlDoc.All["hdcarid"];
            this.ShipperID = htmlDoc.All["ShipperID"];
            // StartTime, ArriveTime and ComleteTime pair with btStartTime, btArriveTime and
            // btComleteTime below. "ComleteTime" is the literal key in both places and has to
            // match the markup as spelled.
            this.StartTime = htmlDoc.All["StartTime"];
            this.ArriveTime = htmlDoc.All["ArriveTime"];
            this.ComleteTime = htmlDoc.All["ComleteTime"];
            this.btStartTime = htmlDoc.All["btStartTime"];
            this.btArriveTime = htmlDoc.All["btArriveTime"];
            this.btComleteTime = htmlDoc.All["btComleteTime"];
            // btSendSMS is only fetched here. It has no txt counterpart and no behaviour in this
            // class, so anything that reacts to it is attached elsewhere through this property.
            this.btSendSMS = htmlDoc.All["btSendSMS"];

            
            // ckbPitchOn is stored as a plain HtmlElement like every other key. Its checked state
            // has to be read from the element's attributes by the caller, since this class exposes
            // no typed access to it.
            this.ckbPitchOn = htmlDoc.All["ckbPitchOn"];

            // Here the key is lowercase while the property name is capitalised: "trzy" maps to
            // Trzy, "trcar" to Trcar and "trwaybillstatus" to Trwaybillstatus. Keep the lowercase
            // keys as they are, because they are what the page is searched for.
            this.Trzy = htmlDoc.All["trzy"];
            this.Trcar = htmlDoc.All["trcar"];
            this.Trwaybillstatus = htmlDoc.All["trwaybillstatus"];
            // The key "trForwardingChargesMoney" keeps its lowercase tr prefix, unlike the three
            // properties above whose names were capitalised. This row is distinct from the
            // ForwardingChargesMoney and dvForwardingChargesMoney elements.
            this.trForwardingChargesMoney = htmlDoc.All["trForwardingChargesMoney"];

            // "StratBranchRemark" is the literal key and matches the property of the same
            // spelling. Both must change together with the markup.
            this.StratBranchRemark = htmlDoc.All["StratBranchRemark"];
            // divSHSHORTDre shares the SHSHORT infix with the driver name, phone and time fields.
            // It is fetched as its own element, and nothing here ties it to them.
            this.divSHSHORTDre = htmlDoc.All["divSHSHORTDre"];
            // Carcolour and hdCarcolour are two lookups. Following the hd prefix used by hdcarid,
            // the second holds the stored value, and the class does not copy one into the other.
            this.Carcolour = htmlDoc.All["Carcolour"];
            this.hdCarcolour = htmlDoc.All["hdCarcolour"];

        }

        /// <summary>
        /// 车牌
        /// </summary>
        public HtmlElement txtCarCard { get; set; }

        /// <summary>
        /// 运输配置方式
        /// </summary>
        public HtmlElement txtConfigID { get; set; }

        /// <summary>
        /// 司机姓名
        /// </summary>
        public HtmlElement txtDreName { get; set; }

        /// <summary>
        /// 司机电话
        /// </summary>
        public HtmlElement txtDrePhone { get; set; }

        /// <summary>
        /// 承运车辆名称
        /// </summary>
        public HtmlElement selectCar { get; set; }

        /// <summary>
        /// 承运车辆名称ID
        /// </summary>
        public HtmlElement selectCarId { get; set; }

        /// <summary>
        /// 起运站装卸费用
        /// </summary>
        public HtmlElement txtDrayageFee { get; set; }
        /// <summary>
        /// 中转运费时间
        /// </summary>
        public HtmlElement txtSHSHORTDreTime { get; set; }
        /// <summary>
        /// 到达运费时间
        /// </summary>
        public HtmlElement txtDrayageTime { get; set; }

        /// <summary>
        /// 到达配载多少
        /// </summary>
        public HtmlElement btDrayageConfig { get; set; }

        /// <summary>
        /// 到达站装卸费用
        /// </summary>
        public HtmlElement txtGiveHelpFee { get; set; }

        /// <summary>
        /// 到站-受理时间
        /// </summary>
        public HtmlElement txtGiveHelpTime { get; set; }

        /// <summary>
        /// 到达配载多少
        /// </summary>
        public HtmlElement btGiveHelpConfig { get; set; }


        /// <summary>
        /// 现金-受理时间
        /// </summary>
        public HtmlElement txtCashTime { get; set; }

        /// <summary>
        /// 现金-选择时间
        /// </summary>
        public HtmlElement btCashTime { get; set; }

        /// <summary>
        /// 回单-接收时间
        /// </summary>
        public HtmlElement txtReciveTime { get; set; }

        /// <summary>
        /// 回单-选择时间
        /// </summary>
        public HtmlElement btReciveTime { get; set; }

        /// <summary>
        /// 月结-受理时间
        /// </summary>
        public HtmlElement txtMonthLoadTime { get; set; }

        /// <summary>
        /// 月结-选择时间
        /// </summary>
        public HtmlElement btMonthLoadTime { get; set; }

        /// <summary>
        /// 到付-受理时间
        /// </summary>
        public HtmlElement txtPayCareOfTime { get; set; }

        /// <summary>
        /// 到付-选择时间
        /// </summary>
        public HtmlElement btPayCareOfTime { get; set; }

        /// <summary>
        /// 现金返款-受理时间
        /// </summary>
        public HtmlElement txtPayCahTime { get; set; }

        /// <summary>
        /// 现金返款-选择时间
        /// </summary>
        public HtmlElement btPayCashTime { get; set; }

        /// <summary>
        /// 回单返款-受理时间
        /// </summary>
        public HtmlElement txtPayReceTime { get; set; }

        /// <summary>
        /// 回单返款-选择时间
        /// </summary>
        public HtmlElement btPayReceTime { get; set; }

        /// <summary>
        /// 回单寄返-受理时间
        /// </summary>
        public HtmlElement txtReceiptMailReTime { get; set; }

        /// <summary>
        /// 回单寄返-选择时间
        /// </summary>
        public HtmlElement btReceiptMailReTime { get; set; }

        /// <summary>
        /// 回单快递-受理时间
        /// </summary>
        public HtmlElement txtReceiptMailTakeTime { get; set; }

        /// <summary>
        /// 回单快递-选择时间
        /// </summary>
        public HtmlElement btReceiptMailTakeTime { get; set; }

        /// <summary>
        /// 起运站-车牌
        /// </summary>
        public HtmlElement SumFee { get; set; }

        /// <summary>
        /// 起运站-现金
        /// </summary>
        public HtmlElement SumCashFee { get; set; }

        /// <summary>
        /// 起运站-回单
        /// </summary>
        public HtmlElement SumReceiveFee { get; set; }

        /// <summary>
        /// 起运站-到付
        /// </summary>
        public HtmlElement SumReachFee { get; set; }

        /// <summary>
        /// 起运站-月结
        /// </summary>
        public HtmlElement SumMonthFee { get; set; }

        /// <summary>
        /// 起运站-现付合计
        /// </summary>
        public HtmlElement SumUnPayFee { get; set; }

        /// <summary>
        /// 到达站-车牌
        /// </summary>
        public HtmlElement ConfigCahsFee { get; set; }

        /// <summary>
        /// 到达站-现金
        /// </summary>
        public HtmlElement ConfigReceiveFee { get; set; }

        /// <summary>
        /// 到达站-回单
        /// </summary>
        public HtmlElement ConfigReacFee { get; set; }

        /// <summary>
        /// 到达站-月结
        /// </summary>
        public HtmlElement ConfigMonthFee { get; set; }

        /// <summary>
        /// 到达站-到付
        /// </summary>
        public HtmlElement ConfigSumFee { get; set; }

        /// <summary>
        /// 公司-补贴
        /// </summary>
        public HtmlElement ComSureFee { get; set; }

        /// <summary>
        /// 公司-现金
        /// </summary>
        public HtmlElement ComCahFee { get; set; }

        /// <summary>
        /// 公司-回单
        /// </summary>
        public HtmlElement ComReceiveFee { get; set; }

        /// <summary>
        /// 公司-月结
        /// </summary>
        public HtmlElement ComSumFee { get; set; }

        /// <summary>
        /// 公司现金-补贴
        /// </summary>
        public HtmlElement ComConfigCashFee { get; set; }

        /// <summary>
        /// 公司回单-补贴
        /// </summary>
        public HtmlElement ComConfigReceiveFee { get; set; }

        /// <summary>
        /// 公司月结-补贴
        /// </summary>
        public HtmlElement ComConfigSumFee { get; set; }

        /// <summary>
        /// 到付-补贴
        /// </summary>
        public HtmlElement ComConfigFee { get; set; }

        /// <summary>
        /// 中转司机
        /// </summary>
        public HtmlElement txtSHSHORTDreName { get; set; }

        /// <summary>
        /// 中转电话
        /// </summary>
        public HtmlElement txtSHSHORTDrePhone { get; set; }

        /// <summary>
        /// 中转-回单快递
        /// </summary>
        public HtmlElement ReceiptMailCount { get; set; }

        /// <summary>
        /// 中转-回单接收
        /// </summary>
        public HtmlElement ReceiptCount { get; set; }

        /// <summary>
        /// 中转-现金
        /// </summary>
        public HtmlElement CashPayment { get; set; }

        /// <summary>
        /// 中转-回单
        /// </summary>
        public HtmlElement ReceiptPayment { get; set; }

        /// <summary>
        /// 中转-月结
        /// </summary>
        public HtmlElement MonthlyPayment { get; set; }

        /// <summary>
        /// 中转-现金返款
        /// </summary>
        public HtmlElement KickbackCashPayment { get; set; }

        /// <summary>
        /// 中转-回单返款
        /// </summary>
        public HtmlElement KickbackReceiptPayment { get; set; }

        /// <summary>
        /// 中转-补贴
        /// </summary>
        public HtmlElement ComConfigFeeMoney { get; set; }

        /// <summary>
        /// 中转-短驳
        /// </summary>
        public HtmlElement SHShortTMoney { get; set; }

        /// <summary>
        /// 中转-转单
        /// </summary>
        public HtmlElement ForwardingChargesMoney { get; set; }

        /// <summary>
        /// 中转-转单时间
        /// </summary>
        public HtmlElement ForwardingChargesTime { get; set; }

        /// <summary>
        /// 中转-转单时间 按钮
        /// </summary>
        public HtmlElement btForwardingChargesTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public HtmlElement Remark { get; set; }

        /// <summary>
        /// ShipperID is filled in the constructor from the "ShipperID" key, fetched between hdcarid
        /// and StartTime. Like the other properties, it is null if the page has no element with
        /// that id or name.
        /// </summary>
        public HtmlElement ShipperID { get; set; }

        /// <summary>
        /// 货主
        /// </summary>
        public HtmlElement ShipperName { get; set; }

        /// <summary>
        /// 起运站-现金
        /// </summary>
        public HtmlElement dvCashPayment { get; set; }

        /// <summary>
        /// 起运站-回单
        /// </summary>
        public HtmlElement dvReceiptPayment { get; set; }

        /// <summary>
        /// 起运站-月结
        /// </summary>
        public HtmlElement dvMonthlyPayment { get; set; }

        /// <summary>
        /// 到付站-现金
        /// </summary>
        public HtmlElement dvKickbackCashPayment { get; set; }

        /// <summary>
        /// 到付站-回单
        /// </summary>
        public HtmlElement dvKickbackReceiptPayment { get; set; }

        /// <summary>
        /// 补贴
        /// </summary>
        public HtmlElement dvComConfigFeeMoney { get; set; }

        /// <summary>
        /// 短驳费
        /// </summary>
        public HtmlElement dvSHShortTMoney { get; set; }

        /// <summary>
        /// 转单费
        /// </summary>
        public HtmlElement dvForwardingChargesMoney { get; set; }

        /// <summary>
        /// 起运站时间
        /// </summary>
        public HtmlElement TransferTime { get; set; }

        /// <summary>
        /// Code
        /// </summary>
        public HtmlElement Code { get; set; }

        /// <summary>
        /// 承运车辆ID隐藏控件
        /// </summary>
        public HtmlElement hdcarid { get; set; }

        /// <summary>
        /// 运费
        /// </summary>
        public HtmlElement Freight { get; set; }

        /// <summary>
        /// 货主
        /// </summary>
        public HtmlElement tShipperName { get; set; }



        /// <summary>
        /// 司机名称
        /// </summary>
        public HtmlElement DriverName { get; set; }

        /// <summary>
        /// 起运站电话
        /// </summary>
        public HtmlElement PhoneWithCar { get; set; }

        /// <summary>
        /// 到达站电话
        /// </summary>
        public HtmlElement PhoneDestinationStation { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public HtmlElement tRemark { get; set; }



        /// <summary>
        /// 承运车辆-出发时间
        /// </summary>
        public HtmlElement StartTime { get; set; }

        /// <summary>
        /// 承运车辆-到达时间
        /// </summary>
        public HtmlElement ArriveTime { get; set; }

        /// <summary>
        /// 承运车辆-完成时间
        /// </summary>
        public HtmlElement ComleteTime { get; set; }


        /// <summary>
        /// 承运车辆-出发时间按钮控件
        /// </summary>
        public HtmlElement btStartTime { get; set; }

        /// <summary>
        /// 承运车辆-到达时间按钮控件
        /// </summary>
        public HtmlElement btArriveTime { get; set; }

        /// <summary>
        /// 承运车辆-完成时间按钮控件
        /// </summary>
        public HtmlElement btComleteTime { get; set; }

        /// <summary>
        /// 发送短信
        /// </summary>
        public HtmlElement btSendSMS { get; set; }



        /// <summary>
        /// 发车未重载
        /// </summary>
        public HtmlElement ckbPitchOn { get; set; }



        /// <summary>
        /// 中转
        /// </summary>
        public HtmlElement Trzy { get; set; }

        /// <summary>
        /// 承运车辆
        /// </summary>
        public HtmlElement Trcar { get; set; }

        /// <summary>
        /// 月结--提货客户
        /// </summary>
        public HtmlElement Trwaybillstatus { get; set; }

        /// <summary>
        /// 中转--转单时间
        /// </summary>
        public HtmlElement trForwardingChargesMoney { get; set; }

        /// <summary>
        /// 起运站备注
        /// </summary>
        public HtmlElement StratBranchRemark { get; set; }

        /// <summary>
        /// 中转--转单时间
        /// </summary>
        public HtmlElement divSHSHORTDre { get; set; }

        /// <summary>
        /// 短驳车牌颜色
        /// </summary>
        public HtmlElement Carcolour { get; set; }

        /// <summary>
        /// 短驳车牌颜色隐藏控件
        /// </summary>
        public HtmlElement hdCarcolour { get; set; }
    }
}
