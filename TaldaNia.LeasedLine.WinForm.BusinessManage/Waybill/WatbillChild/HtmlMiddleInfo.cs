/*
 * Binds a fixed set of elements of a WinForms HtmlDocument to typed properties so other code can
 * read or change them without repeating id strings. The constructor looks up each element once by
 * a literal key through the document's All collection and stores the result in the property of the
 * same name. Nothing is refreshed later, so the object reflects only what the document held when
 * it was built.
 */
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild
{
    public class HtmlMiddleInfo
    {
        /// <summary>
        /// Runs 21 lookups, one per property, each keyed by a string equal to that property's name;
        /// renaming either side without the other breaks the pairing.
        /// </summary>
        public HtmlMiddleInfo(HtmlDocument htmlDoc)
        {
            // Five start elements come first, then five end elements that follow the same name
            // pattern with start replaced by end.
            this.txtstowstartNo = htmlDoc.All["txtstowstartNo"];
            this.txtarrivestartTime = htmlDoc.All["txtarrivestartTime"];
            this.txtcarstartCode = htmlDoc.All["txtcarstartCode"];
            this.txtdrivestartName = htmlDoc.All["txtdrivestartName"];
            this.txtdrivestartPhone = htmlDoc.All["txtdrivestartPhone"];
            this.txtstowendNo = htmlDoc.All["txtstowendNo"];
            this.txtarriveendTime = htmlDoc.All["txtarriveendTime"];
            this.txtcarendCode = htmlDoc.All["txtcarendCode"];
            this.txtdriveendName = htmlDoc.All["txtdriveendName"];
            this.txtdriveendPhone = htmlDoc.All["txtdriveendPhone"];
            // txtcar and carid are read as two separate elements and are not linked by this class.
            this.txtcar = htmlDoc.All["txtcar"];
            this.carid = htmlDoc.All["carid"];
            // Each fee group reads three elements sharing a suffix: the fee input, its time input
            // and a td cell, repeated below for the AMFA and inStor groups.
            this.txtdrageFee = htmlDoc.All["txtdrageFee"];
            this.txtdrageFeeTime = htmlDoc.All["txtdrageFeeTime"];
            this.tddrageFeeTime = htmlDoc.All["tddrageFeeTime"];

            this.txtAMFAFee = htmlDoc.All["txtAMFAFee"];
            this.txtAMFAFeeTime = htmlDoc.All["txtAMFAFeeTime"];
            this.tdAMFAFeeTime = htmlDoc.All["tdAMFAFeeTime"];

            this.txtinStorFee = htmlDoc.All["txtinStorFee"];
            this.txtinStorFeeTime = htmlDoc.All["txtinStorFeeTime"];
            this.tdinStorFeeTime = htmlDoc.All["tdinStorFeeTime"];
        }

        #region Property
        /// <summary>
        /// Setters are public, so a caller can swap in another element after construction; the
        /// class keeps no other state.
        /// </summary>
        public HtmlElement txtstowstartNo
        {
            set;
            get;
        }
        public HtmlElement txtarrivestartTime
        {
            set;
            get;
        }
        public HtmlElement txtcarstartCode
        {
            set;
            get;
        }
        public HtmlElement txtdrivestartName
        {
            set;
            get;
        }
        public HtmlElement txtdrivestartPhone
        {
            set;
            get;
        }
        public HtmlElement txtstowendNo
        {
            set;
            get;
        }
        public HtmlElement txtarriveendTime
        {
            set;
            get;
        }
        public HtmlElement txtcarendCode
        {
            set;
            get;
        }
        public HtmlElement txtdriveendName
        {
            set;
            get;
        }
        public HtmlElement txtdriveendPhone
        {
            set;
            get;
        }
        public HtmlElement txtcar
        {
            set;
            get;
        }
        public HtmlElement carid
        {
            set;
            get;
        }
        public HtmlElement txtdrageFee
        {
            set;
            get;
        }
        public HtmlElement txtdrageFeeTime
        {
            set;
            get;
        }
        public HtmlElement tddrageFeeTime
        {
            set;
            get;
        }

        /// <summary>
        /// Listing get before set here changes nothing about how these properties behave.
        /// </summary>
        public HtmlElement txtAMFAFee
        {
            get;
            set;
        }
        public HtmlElement txtAMFAFeeTime
        {
            get;
            set;
        }
        public HtmlElement tdAMFAFeeTime
        {
            get;
            set;
        }

        public HtmlElement txtinStorFee
        {
            get;
            set;
        }
        public HtmlElement txtinStorFeeTime
        {
            get;
            set;
        }
        public HtmlElement tdinStorFeeTime
        {
            get;
            set;
        }
        #endregion Property
    }
}
