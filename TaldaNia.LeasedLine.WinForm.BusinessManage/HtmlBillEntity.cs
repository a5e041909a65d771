/*
 * Binds a bill-entry HTML page hosted in a WinForms browser control to typed properties, and fills
 * or locks its inputs. The constructor looks up each element once by id through the document's All
 * collection, taking the ids from the static string properties, and keeps the results in
 * HtmlElement properties. The methods then act only through those stored references, mostly via
 * HtmlHelp.setValue with an attribute name. The references belong to the document passed in, so a
 * reloaded or replaced page needs a new instance. setModifyInitData loads an existing
 * ConsignmentBill4D into the form for editing, and the two disable methods toggle the charge and
 * goods inputs.
 */
using System;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Common;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// Holds one HtmlElement per form control, named after the bill fields, plus the id string used
    /// to find each one, so callers never repeat id literals.
    /// </summary>
    public class HtmlBillEntity
    {
        /// <summary>
        /// Resolves every element eagerly. An id missing from the page is not checked here, so
        /// later calls receive whatever the All indexer returned for that id.
        /// </summary>
        public HtmlBillEntity(HtmlDocument htmlDoc)
        {
            #region 初始化元素
            // Each assignment pairs a property with its static id property. Renaming an element in
            // the HTML means changing only the matching id property below.
            AdvanceCharges = htmlDoc.All[_AdvanceCharges];
            CareOfCharges = htmlDoc.All[_CareOfCharges];
            CashPayment = htmlDoc.All[_CashPayment];
            DeliveryCharges = htmlDoc.All[_DeliveryCharges];
            DeliveryPayment = htmlDoc.All[_DeliveryPayment];
            DeliveryRemark = htmlDoc.All[_DeliveryRemark];
            AmountOne = htmlDoc.All[_AmountOne];
            AmountTwo = htmlDoc.All[_AmountTwo];
            InsuranceAmountOne = htmlDoc.All[_InsuranceAmountOne];
            InsuranceAmountTwo = htmlDoc.All[_InsuranceAmountTwo];
            NameOne = htmlDoc.All[_NameOne];
            NameTwo = htmlDoc.All[_NameTwo];
            SizeOne = htmlDoc.All[_SizeOne];
            SizeTwo = htmlDoc.All[_SizeTwo];
            UnitTypeOne = htmlDoc.All[_UnitTypeOne];
            UnitTypeTwo = htmlDoc.All[_UnitTypeTwo];
            WeightOne = htmlDoc.All[_WeightOne];
            WeightTwo = htmlDoc.All[_WeightTwo];
            InsuranceExpenses = htmlDoc.All[_InsuranceExpenses];
            KickbackCashPayment = htmlDoc.All[_KickbackCashPayment];
            KickbackReceiptPayment = htmlDoc.All[_KickbackReceiptPayment];
            MonthlyPayment = htmlDoc.All[_MonthlyPayment];

            // The pickup, receipt, contact, address and account elements are looked up the same
            // way. Some of their ids differ from the property names; see the id properties below.
            PickUpCharges = htmlDoc.All[_PickUpCharges];
            ReceiptCount = htmlDoc.All[_ReceiptCount];
            ReceiptMailCount = htmlDoc.All[_ReceiptMailCount];
            ReceiptPayment = htmlDoc.All[_ReceiptPayment];
            ReceiverContactAddress = htmlDoc.All[_ReceiverContactAddress];
            ReceiverContactCorp = htmlDoc.All[_ReceiverContactCorp];
            ReceiverContactMobile = htmlDoc.All[_ReceiverContactMobile];
            ReceiverContactName = htmlDoc.All[_ReceiverContactName];
            ReceiverContactTel = htmlDoc.All[_ReceiverContactTel];
            Remark = htmlDoc.All[_Remark];
            ShipperContactAddress = htmlDoc.All[_ShipperContactAddress];
            ShipperContactCorp = htmlDoc.All[_ShipperContactCorp];
            ShipperContactMobile = htmlDoc.All[_ShipperContactMobile];
            ShipperContactName = htmlDoc.All[_ShipperContactName];
            ShipperContactTel = htmlDoc.All[_ShipperContactTel];
            TransportCharges = htmlDoc.All[_TransportCharges];
            btnHistory = htmlDoc.All[_btnHistory];
            unpaid = htmlDoc.All[_unpaid];
            receiverCity = htmlDoc.All[_receiverCity];
            receivercounty = htmlDoc.All[_receivercounty];
            receiverProvince = htmlDoc.All[_receiverProvince];
            shipperProvince = htmlDoc.All[_shipperProvince];
            shipperCity = htmlDoc.All[_shipperCity];
            shipperCounty = htmlDoc.All[_shipperCounty];
            cope = htmlDoc.All[_cope];
            AccountsTotal = htmlDoc.All[_AccountsTotal];
            TotalCN = htmlDoc.All[_TotalCN];
            userName = htmlDoc.All[_userName];
            Urgent = htmlDoc.All[_Urgent];
            receiverContactID = htmlDoc.All[_receiverContactID];
            shipperContactID = htmlDoc.All[_shipperContactID];
            receiverAreacode = htmlDoc.All[_receiverAreacode];
            shipperAreacode = htmlDoc.All[_shipperAreacode];
            reset = htmlDoc.All[_reset];

            // The sProvince/sCity/sCounty and rProvince/rCity/rCounty elements are looked up
            // separately from the shipperProvince/receiverProvince family. Each family has its own
            // ids.
            rProvince = htmlDoc.All[_rProvince];
            rCity = htmlDoc.All[_rCity];
            rCounty = htmlDoc.All[_rCounty];
            sProvince = htmlDoc.All[_sProvince];
            sCity = htmlDoc.All[_sCity];
            sCounty = htmlDoc.All[_sCounty];
            // The property is isChange, but its id property is _ischange, all in lower case.
            isChange = htmlDoc.All[_ischange];
            calculateFormula = htmlDoc.All[_calculateFormula];
            scrolldiv = htmlDoc.All[_scrolldiv];
            #endregion
        }

        #region 元素ID值定义

        /// <summary>
        /// Each id property returns a fixed string that must match an element id in the page
        /// exactly, including case.
        /// </summary>
        public static string _scrolldiv
        {
            get { return "scrolldiv"; }
        }

        public static string _calculateFormula
        {
            get { return "calculateFormula"; }
        }

        public static string _ischange
        {
            get { return "ischange"; }
        }

        public static string _sProvince
        {
            get { return "sProvince"; }
        }

        public static string _sCity
        {
            get { return "sCity"; }
        }

        public static string _sCounty
        {
            get { return "sCounty"; }
        }
        public static string _rProvince
        {
            get { return "rProvince"; }
        }

        public static string _rCity
        {
            get { return "rCity"; }
        }

        public static string _rCounty
        {
            get { return "rCounty"; }
        }

        public static string _reset
        {
            get { return "reset"; }
        }

        public static string _receiverAreacode
        {
            get { return "receiverAreacode"; }
        }

        public static string _shipperAreacode
        {
            get { return "shipperAreacode"; }
        }

        public static string _shipperContactID
        {
            get { return "shipperContactID"; }
        }

        public static string _receiverContactID
        {
            get { return "receiverContactID"; }
        }

        public static string _Urgent
        {
            get { return "Urgent"; }
        }

        public static string _userName
        {
            get { return "userName"; }
        }

        public static string _TotalCN
        {
            get { return "TotalCN"; }
        }

        public static string _AccountsTotal
        {
            get { return "AccountsTotal"; }
        }

        public static string _cope
        {
            get { return "cope"; }
        }

        public static string _shipperCounty
        {
            get { return "shipperCounty"; }
        }

        public static string _shipperCity
        {
            get { return "shipperCity"; }
        }

        public static string _shipperProvince
        {
            get { return "shipperProvince"; }
        }

        public static string _receiverProvince
        {
            get { return "receiverProvince"; }
        }

        public static string _receivercounty
        {
            get { return "receivercounty"; }
        }

        public static string _receiverCity
        {
            get { return "receiverCity"; }
        }

        public static string _btnHistory
        {
            get { return "btnHistory"; }
        }

        public static string _unpaid
        {
            get { return "unpaid"; }
        }

        public static string _InsuranceExpenses
        {
            get { return "InsuranceExpenses"; }
        }
        /// <summary>
        /// The id starts with a lower-case k while the property name starts with an upper-case K.
        /// The id is the text matched against the page.
        /// </summary>
        public static string _KickbackCashPayment
        {
            get { return "kickbackCashPayment"; }
        }

        public static string _KickbackReceiptPayment
        {
            get { return "kickbackReceiptPayment"; }
        }

        public static string _MonthlyPayment
        {
            get { return "MonthlyPayment"; }
        }

        public static string _PickUpCharges
        {
            get { return "PickUpCharges"; }
        }

        /// <summary>
        /// Receipt ids begin in lower case ("receiptCount", "receiptMailCount", "receiptPayment"),
        /// unlike the property names.
        /// </summary>
        public static string _ReceiptCount
        {
            get { return "receiptCount"; }
        }

        public static string _ReceiptMailCount
        {
            get { return "receiptMailCount"; }
        }

        public static string _ReceiptPayment
        {
            get { return "receiptPayment"; }
        }

        /// <summary>
        /// The receiver address property maps to the element id "receiverStreet", not to a name
        /// containing "Address".
        /// </summary>
        public static string _ReceiverContactAddress
        {
            get { return "receiverStreet"; }
        }

        public static string _ReceiverContactCorp
        {
            get { return "receiverContactCorp"; }
        }

        public static string _ReceiverContactMobile
        {
            get { return "receiverContactMobile"; }
        }

        public static string _ReceiverContactName
        {
            get { return "receiverContactName"; }
        }

        public static string _ReceiverContactTel
        {
            get { return "receiverContactTel"; }
        }

        public static string _Remark
        {
            get { return "remark"; }
        }

        /// <summary>
        /// Like the receiver address, the shipper address maps to the id "shipperStreet".
        /// </summary>
        public static string _ShipperContactAddress
        {
            get { return "shipperStreet"; }
        }

        public static string _ShipperContactCorp
        {
            get { return "shipperContactCorp"; }
        }

        public static string _ShipperContactMobile
        {
            get { return "shipperContactMobile"; }
        }

        public static string _ShipperContactName
        {
            get { return "shipperContactName"; }
        }

        public static string _ShipperContactTel
        {
            get { return "shipperContactTel"; }
        }

        public static string _TransportCharges
        {
            get { return "TransportCharges"; }
        }

        public static string _AdvanceCharges
        {
            get { return "AdvanceCharges"; }
        }

        public static string _CareOfCharges
        {
            get { return "careOfCharges"; }
        }

        public static string _CashPayment
        {
            get { return "cashPayment"; }
        }

        public static string _DeliveryCharges
        {
            get { return "DeliveryCharges"; }
        }

        public static string _DeliveryPayment
        {
            get { return "deliveryPayment"; }
        }

        public static string _DeliveryRemark
        {
            get { return "DeliveryRemark"; }
        }

        public static string _AmountOne
        {
            get { return "amountOne"; }
        }

        public static string _InsuranceAmountOne
        {
            get { return "InsuranceAmountOne"; }
        }

        /// <summary>
        /// The goods name properties map to ids with a "goods" prefix: "goodsNameOne" here and
        /// "goodsNameTwo" further down.
        /// </summary>
        public static string _NameOne
        {
            get { return "goodsNameOne"; }
        }

        public static string _SizeOne
        {
            get { return "sizeOne"; }
        }

        public static string _UnitTypeOne
        {
            get { return "unitTypeOne"; }
        }

        public static string _WeightOne
        {
            get { return "weightOne"; }
        }

        public static string _AmountTwo
        {
            get { return "amountTwo"; }
        }

        public static string _InsuranceAmountTwo
        {
            get { return "InsuranceAmountTwo"; }
        }

        public static string _NameTwo
        {
            get { return "goodsNameTwo"; }
        }

        public static string _SizeTwo
        {
            get { return "sizeTwo"; }
        }

        public static string _UnitTypeTwo
        {
            get { return "unitTypeTwo"; }
        }

        public static string _WeightTwo
        {
            get { return "weightTwo"; }
        }

        #endregion

        #region 界面元素

        /// <summary>
        /// The element references are settable, so callers can swap an element after construction.
        /// The methods below use whatever each property holds when they are called.
        /// </summary>
        public HtmlElement AdvanceCharges { get; set; }
        public HtmlElement CareOfCharges { get; set; }
        public HtmlElement CashPayment { get; set; }
        public HtmlElement DeliveryCharges { get; set; }
        public HtmlElement DeliveryPayment { get; set; }
        public HtmlElement DeliveryRemark { get; set; }

        /// <summary>
        /// These are the first of two fixed goods rows in the form. setModifyInitData fills this
        /// row from the first goods item that has a name.
        /// </summary>
        public HtmlElement AmountOne { get; set; }
        public HtmlElement InsuranceAmountOne { get; set; }
        public HtmlElement NameOne { get; set; }
        public HtmlElement SizeOne { get; set; }
        public HtmlElement UnitTypeOne { get; set; }
        public HtmlElement WeightOne { get; set; }

        /// <summary>
        /// These are the second goods row. It receives the other of the first two goods items,
        /// chosen by the index logic in setModifyInitData.
        /// </summary>
        public HtmlElement AmountTwo { get; set; }
        public HtmlElement InsuranceAmountTwo { get; set; }
        public HtmlElement NameTwo { get; set; }
        public HtmlElement SizeTwo { get; set; }
        public HtmlElement UnitTypeTwo { get; set; }
        public HtmlElement WeightTwo { get; set; }

        public HtmlElement InsuranceExpenses { get; set; }
        public HtmlElement KickbackCashPayment { get; set; }
        public HtmlElement KickbackReceiptPayment { get; set; }
        public HtmlElement MonthlyPayment { get; set; }

        public HtmlElement PickUpCharges { get; set; }
        public HtmlElement ReceiptCount { get; set; }
        public HtmlElement ReceiptMailCount { get; set; }
        public HtmlElement ReceiptPayment { get; set; }
        public HtmlElement ReceiverContactAddress { get; set; }
        public HtmlElement ReceiverContactCorp { get; set; }
        public HtmlElement ReceiverContactMobile { get; set; }
        public HtmlElement ReceiverContactName { get; set; }
        public HtmlElement ReceiverContactTel { get; set; }
        public HtmlElement Remark { get; set; }
        public HtmlElement ShipperContactAddress { get; set; }
        public HtmlElement ShipperContactCorp { get; set; }
        public HtmlElement ShipperContactMobile { get; set; }
        public HtmlElement ShipperContactName { get; set; }
        public HtmlElement ShipperContactTel { get; set; }
        public HtmlElement TransportCharges { get; set; }
        public HtmlElement btnHistory { get; set; }
        public HtmlElement unpaid { get; set; }
        public HtmlElement receiverCity { get; set; }
        public HtmlElement receivercounty { get; set; }
        public HtmlElement receiverProvince { get; set; }

        public HtmlElement shipperProvince { get; set; }
        public HtmlElement shipperCity { get; set; }
        public HtmlElement shipperCounty { get; set; }
        public HtmlElement cope { get; set; }
        public HtmlElement AccountsTotal { get; set; }
        public HtmlElement TotalCN { get; set; }
        public HtmlElement userName { get; set; }
        public HtmlElement Urgent { get; set; }
        public HtmlElement receiverContactID { get; set; }
        public HtmlElement shipperContactID { get; set; }
        public HtmlElement shipperAreacode { get; set; }
        public HtmlElement receiverAreacode { get; set; }
        public HtmlElement reset { get; set; }

        public HtmlElement sProvince { get; set; }
        public HtmlElement sCity { get; set; }
        public HtmlElement sCounty { get; set; }

        public HtmlElement rProvince { get; set; }
        public HtmlElement rCity { get; set; }
        public HtmlElement rCounty { get; set; }
        public HtmlElement isChange { get; set; }

        /// <summary>
        /// 计算公式按钮
        /// </summary>
        public HtmlElement calculateFormula { get; set; }
        public HtmlElement scrolldiv { get; set; }


        /// <summary>
        /// 禁用，启用费用输入框
        /// </summary>
        public void setChargeDisable(bool isDisable = true)
        {
            // The "disabled" attribute receives "disabled" when locking. When enabling, it
            // receives an empty string in place of "disabled", through the same setValue call.
            string d = isDisable ? "disabled" : "";
            // Covers twelve charge and payment inputs. cope, AccountsTotal and TotalCN are not
            // touched, so they keep their current state.
            HtmlHelp.setValue(TransportCharges, d, "disabled");
            HtmlHelp.setValue(PickUpCharges, d, "disabled");
            HtmlHelp.setValue(DeliveryCharges, d, "disabled");
            HtmlHelp.setValue(InsuranceExpenses, d, "disabled");
            HtmlHelp.setValue(AdvanceCharges, d, "disabled");
            HtmlHelp.setValue(CareOfCharges, d, "disabled");
            HtmlHelp.setValue(CashPayment, d, "disabled");
            HtmlHelp.setValue(ReceiptPayment, d, "disabled");
            HtmlHelp.setValue(DeliveryPayment, d, "disabled");
            HtmlHelp.setValue(MonthlyPayment, d, "disabled");
            HtmlHelp.setValue(KickbackCashPayment, d, "disabled");
            HtmlHelp.setValue(KickbackReceiptPayment, d, "disabled");
        }

        /// <summary>
        /// 禁用，启用费用输入货物详情货物输入框
        /// </summary>
        public void SetGoodsInfoDisable(bool isDisable = true)
        {
            // Uses the same value rule as setChargeDisable: "disabled" to lock, an empty string
            // otherwise.
            string d = isDisable ? "disabled" : "";
            // Covers all six fields of both goods rows, twelve elements in total.
            HtmlHelp.setValue(AmountOne, d, "disabled");
            HtmlHelp.setValue(AmountTwo, d, "disabled");
            HtmlHelp.setValue(InsuranceAmountOne, d, "disabled");
            HtmlHelp.setValue(InsuranceAmountTwo, d, "disabled");
            HtmlHelp.setValue(NameOne, d, "disabled");
            HtmlHelp.setValue(NameTwo, d, "disabled");
            HtmlHelp.setValue(SizeOne, d, "disabled");
            HtmlHelp.setValue(SizeTwo, d, "disabled");
            HtmlHelp.setValue(UnitTypeOne, d, "disabled");
            HtmlHelp.setValue(UnitTypeTwo, d, "disabled");
            HtmlHelp.setValue(WeightOne, d, "disabled");
            HtmlHelp.setValue(WeightTwo, d, "disabled");
        }
        #endregion

        #region 修改
        /// <summary>
        /// 设置修改开单数据
        /// </summary>
        /// <param name="consignmentBill"></param>
        public void setModifyInitData(ConsignmentBill4D consignmentBill)
        {
            #region 费用初始赋值
            // Every charge is formatted with "f0", so the page shows whole numbers with no
            // decimals. For example, a charge of 12.4 is written as "12" and 12.6 as "13".
            HtmlHelp.setValue(TransportCharges, consignmentBill.TransportCharges.ToString("f0"), "value");
            HtmlHelp.setValue(PickUpCharges, consignmentBill.PickUpCharges.ToString("f0"), "value");
            HtmlHelp.setValue(DeliveryCharges, consignmentBill.DeliveryCharges.ToString("f0"), "value");
            HtmlHelp.setValue(InsuranceExpenses, consignmentBill.InsuranceExpenses.ToString("f0"), "value");
            HtmlHelp.setValue(AdvanceCharges, consignmentBill.AdvanceCharges.ToString("f0"), "value");
            HtmlHelp.setValue(CareOfCharges, consignmentBill.CareOfCharges.ToString("f0"), "value");
            HtmlHelp.setValue(CashPayment, consignmentBill.CashPayment.ToString("f0"), "value");
            HtmlHelp.setValue(ReceiptPayment, consignmentBill.ReceiptPayment.ToString("f0"), "value");
            HtmlHelp.setValue(DeliveryPayment, consignmentBill.DeliveryPayment.ToString("f0"), "value");

            // Monthly and kickback payments use the same whole-number formatting as the charges
            // above.
            HtmlHelp.setValue(MonthlyPayment, consignmentBill.MonthlyPayment.ToString("f0"), "value");
            HtmlHelp.setValue(KickbackCashPayment, consignmentBill.KickbackCashPayment.ToString("f0"), "value");
            HtmlHelp.setValue(KickbackReceiptPayment, consignmentBill.KickbackReceiptPayment.ToString("f0"), "value");
            // The cope element receives KickbackPayable, and AccountsTotal receives
            // ReceivableTotal. Their element names do not match the bill field names.
            HtmlHelp.setValue(cope, consignmentBill.KickbackPayable.ToString("f0"), "value");
            HtmlHelp.setValue(AccountsTotal, consignmentBill.ReceivableTotal.ToString("f0"), "value");
            decimal aa = consignmentBill.ReceivableTotal;
            // The same receivable total is turned into text by MoneyFormat.CmycurD. It is written
            // as the element's inner text rather than its value attribute, so it shows as text on
            // the page instead of in an input.
            TotalCN.InnerText = MoneyFormat.CmycurD(aa);


            #region 初始化货物
            // Only the first two goods items are ever read, and an empty list leaves both goods
            // rows as they were.
            if (consignmentBill.Goods.Count > 0)
            {
                // When the first item's name is empty, oneA becomes 1 and twoA becomes 0, so a
                // named second item moves up into row one. Otherwise oneA is 0 and twoA is 1,
                // keeping the list order. Example: for Goods = ["", "Box"], oneA = 1 and twoA = 0,
                // so row one gets "Box". Row two is then skipped because Goods[0] has an empty
                // name.
                var oneA = consignmentBill.Goods[0].Name.IsNullOrEmpty() ? 1 : 0;
                var twoA = oneA == 0 ? 1 : 0;
                // The bound check stops an index error when the list has a single item with an
                // empty name. In that case oneA is 1 and the count is 1, so nothing is written.
                if (oneA < consignmentBill.Goods.Count && !string.IsNullOrEmpty(consignmentBill.Goods[oneA].Name))
                {
                    // Amount and Weight are shown with no decimals, while InsuranceAmount and Size
                    // use two. For example, a weight of 3.7 becomes "4", and a size of 1.5 becomes
                    // "1.50".
                    int a = consignmentBill.Goods[oneA].Amount;
                    HtmlHelp.setValue(AmountOne, a.ToString("f0"), "value");
                    decimal a1 = consignmentBill.Goods[oneA].InsuranceAmount;
                    HtmlHelp.setValue(InsuranceAmountOne, a1.ToString("f2"), "value");
                    HtmlHelp.setValue(NameOne, consignmentBill.Goods[oneA].Name ?? string.Empty, "value");
                    decimal a2 = consignmentBill.Goods[oneA].Size;
                    HtmlHelp.setValue(SizeOne, a2.ToString("f2"), "value");
                    HtmlHelp.setValue(UnitTypeOne, consignmentBill.Goods[oneA].UnitType ?? string.Empty, "value");
                    decimal a3 = consignmentBill.Goods[oneA].Weight;
                    HtmlHelp.setValue(WeightOne, a3.ToString("f0"), "value");
                }
                // This check requires at least two items and uses IsNullOrWhiteSpace, so a
                // whitespace-only name leaves row two empty. Example: for Goods = ["A", "B"], oneA
                // = 0 and twoA = 1, so row one gets "A" and row two gets "B".
                if (consignmentBill.Goods.Count > 1 && !string.IsNullOrWhiteSpace(consignmentBill.Goods[twoA].Name))
                {
                    // The second row is filled with the same formats as the first: Amount and
                    // Weight with "f0", InsuranceAmount and Size with "f2".
                    int a = consignmentBill.Goods[twoA].Amount;
                    HtmlHelp.setValue(AmountTwo, a.ToString("f0"), "value");
                    decimal a1 = consignmentBill.Goods[twoA].InsuranceAmount;
                    HtmlHelp.setValue(InsuranceAmountTwo, a1.ToString("f2"), "value");
                    HtmlHelp.setValue(NameTwo, consignmentBill.Goods[twoA].Name ?? string.Empty, "value");
                    decimal a2 = consignmentBill.Goods[twoA].Size;
                    HtmlHelp.setValue(SizeTwo, a2.ToString("f2"), "value");
                    HtmlHelp.setValue(UnitTypeTwo, consignmentBill.Goods[twoA].UnitType ?? string.Empty, "value");
                    decimal a3 = consignmentBill.Goods[twoA].Weight;
                    HtmlHelp.setValue(WeightTwo, a3.ToString("f0"), "value");
                }
            }
            #endregion
            #endregion
            #region 收件人信息基础资料
            // Text fields that are null are written as empty strings, so an element never receives
            // a null value.
            HtmlHelp.setValue(ReceiverContactAddress, consignmentBill.ReceiverContactAddress ?? string.Empty, "value");
            HtmlHelp.setValue(ReceiverContactCorp, consignmentBill.ReceiverContactCorp ?? string.Empty, "value");
            // The hidden receiver id is taken from the linked Receiver object's ID. When no
            // Receiver is attached, it is written as empty, even if the contact text fields above
            // are filled.
            HtmlHelp.setValue(receiverContactID, consignmentBill.Receiver != null ? consignmentBill.Receiver.ID.ToString() : string.Empty, "value");
            HtmlHelp.setValue(ReceiverContactMobile, consignmentBill.ReceiverContactMobile ?? string.Empty, "value");
            HtmlHelp.setValue(ReceiverContactName, consignmentBill.ReceiverContactName ?? string.Empty, "value");
            HtmlHelp.setValue(ReceiverContactTel, consignmentBill.ReceiverContactTel ?? string.Empty, "value");
            // The area code comes from ReceiverContactArea and goes into the receiverAreacode
            // element.
            HtmlHelp.setValue(receiverAreacode, consignmentBill.ReceiverContactArea ?? string.Empty, "value");
            #endregion
            #region 寄件人信息基础资料
            // The shipper fields mirror the receiver block: null text becomes empty, and the id
            // comes from the Shipper object or is left empty.
            HtmlHelp.setValue(ShipperContactAddress, consignmentBill.ShipperContactAddress ?? string.Empty, "value");
            HtmlHelp.setValue(ShipperContactCorp, consignmentBill.ShipperContactCorp ?? string.Empty, "value");
            // Like receiverContactID, this stays empty when the bill has no Shipper, no matter
            // what the shipper text fields hold.
            HtmlHelp.setValue(shipperContactID, consignmentBill.Shipper != null ? consignmentBill.Shipper.ID.ToString() : string.Empty, "value");
            HtmlHelp.setValue(ShipperContactMobile, consignmentBill.ShipperContactMobile ?? string.Empty, "value");
            HtmlHelp.setValue(ShipperContactName, consignmentBill.ShipperContactName ?? string.Empty, "value");
            HtmlHelp.setValue(ShipperContactTel, consignmentBill.ShipperContactTel ?? string.Empty, "value");
            HtmlHelp.setValue(shipperAreacode, consignmentBill.ShipperContactArea ?? string.Empty, "value");
            #endregion
            #region 其他属性
            // DeliveryRemark is written as plain text, with null turned into an empty string.
            HtmlHelp.setValue(DeliveryRemark, consignmentBill.DeliveryRemark ?? string.Empty, "value");
            // Only the ConsignmentBillUrgents.非常急件 value counts as urgent. Every other urgency
            // value gives an empty string.
            var checkUrgent = consignmentBill.Urgent == ConsignmentBillUrgents.非常急件

                ? "checked"
                    : "";
            // The checkbox is written only when the bill is urgent. A non-urgent bill does not
            // clear it, so a box that is already checked on the page stays checked.
            if (checkUrgent.Equals("checked"))
            {
                // Both the value and the attribute name passed here are the string "checked".
                HtmlHelp.setValue(Urgent, "checked", checkUrgent);
            }

            // Both receipt counts use default ToString formatting, with no format string, unlike
            // the fixed "f0" used for the charges.
            HtmlHelp.setValue(ReceiptMailCount, consignmentBill.ReceiptMailCount.ToString(), "value");
            HtmlHelp.setValue(ReceiptCount, consignmentBill.ReceiptCount.ToString(), "value");
            // The remark is written last, with null turned into an empty string.
            HtmlHelp.setValue(Remark, consignmentBill.Remark ?? string.Empty, "value");
            #endregion
        }

        #endregion
    }
}
