/*
 * Wraps a loaded System.Windows.Forms HtmlDocument so other code can read and set the fields of a
 * waybill confirmation page through named HtmlElement properties instead of repeating string
 * lookups. The constructor resolves every element once, through the document's All collection,
 * using a key identical to the property name. Callers then work only through the properties, so
 * the document has to be loaded before an instance is built.
 */
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild
{
    public class HtmlStartingStationConfirm
    {
        /// <summary>
        /// Each property is filled once here and never looked up again, so elements the page adds
        /// or replaces later are not seen until a new instance is constructed.
        /// </summary>
        public HtmlStartingStationConfirm(HtmlDocument htmlDoc)
        {
            this.txtCarCard = htmlDoc.All["txtCarCard"];
            this.txtDreName = htmlDoc.All["txtDreName"];
            this.txtTel = htmlDoc.All["txtTel"];
            // The goods fields come in two parallel sets, suffixed One and Two, each with name,
            // packaging, weight, size, amount and insurance amount, looked up in the same order.
            this.txtGoodsNameOne = htmlDoc.All["txtGoodsNameOne"];
            this.txtPackagingOne = htmlDoc.All["txtPackagingOne"];
            this.txtWeightOne = htmlDoc.All["txtWeightOne"];
            this.txtSizeOne = htmlDoc.All["txtSizeOne"];
            this.txtAmountOne = htmlDoc.All["txtAmountOne"];
            this.InsuranceAmountOne = htmlDoc.All["InsuranceAmountOne"];
            this.txtGoodsNameTwo = htmlDoc.All["txtGoodsNameTwo"];
            this.txtPackagingTwo = htmlDoc.All["txtPackagingTwo"];
            this.txtWeightTwo = htmlDoc.All["txtWeightTwo"];
            this.txtSizeTwo = htmlDoc.All["txtSizeTwo"];
            this.txtAmountTwo = htmlDoc.All["txtAmountTwo"];
            this.InsuranceAmountTwo = htmlDoc.All["InsuranceAmountTwo"];
            this.txtVerifier = htmlDoc.All["txtVerifier"];
            this.txtTime = htmlDoc.All["txtTime"];
            // The two service keys are looked up separately, so each property can refer to a
            // different element on the page.
            this.selVisitingService = htmlDoc.All["selVisitingService"];
            this.selVisitingServicefalse = htmlDoc.All["selVisitingServicefalse"];
            // The button and the two elements after it are resolved the same way; the properties
            // hold element references, so values still live in the page itself.
            this.btConfirm = htmlDoc.All["btConfirm"];
            this.CarCardID = htmlDoc.All["CarCardID"];
            this.hddconfirm = htmlDoc.All["hddconfirm"];
        }
        public HtmlElement txtCarCard
        {
            get;
            set;
        }

        public HtmlElement txtDreName
        {
            get;
            set;
        }

        public HtmlElement txtTel
        {
            get;
            set;
        }

        public HtmlElement txtGoodsNameOne
        {
            get;
            set;
        }

        public HtmlElement txtPackagingOne
        {
            get;
            set;
        }

        public HtmlElement txtWeightOne
        {
            get;
            set;
        }

        public HtmlElement txtSizeOne
        {
            get;
            set;
        }

        public HtmlElement txtAmountOne
        {
            get;
            set;
        }

        public HtmlElement InsuranceAmountOne
        {
            get;
            set;
        }

        public HtmlElement txtGoodsNameTwo
        {
            get;
            set;
        }

        public HtmlElement txtPackagingTwo
        {
            get;
            set;
        }

        public HtmlElement txtWeightTwo
        {
            get;
            set;
        }

        public HtmlElement txtSizeTwo
        {
            get;
            set;
        }

        public HtmlElement txtAmountTwo
        {
            get;
            set;
        }

        public HtmlElement InsuranceAmountTwo
        {
            get;
            set;
        }
        public HtmlElement txtVerifier
        {
            get;
            set;
        }

        public HtmlElement txtTime
        {
            get;
            set;
        }

        public HtmlElement selVisitingService
        {
            get;
            set;
        }

        public HtmlElement btConfirm
        {
            get;
            set;
        }
        public HtmlElement hddconfirm
        {
            get;
            set;
        }
        public HtmlElement CarCardID
        {
            get;
            set;
        }
        /// <summary>
        /// Set by the same constructor lookup as the others; like every property here, its public
        /// setter lets a caller swap in another element afterwards.
        /// </summary>
        public HtmlElement selVisitingServicefalse { get; set; }
    }
}
