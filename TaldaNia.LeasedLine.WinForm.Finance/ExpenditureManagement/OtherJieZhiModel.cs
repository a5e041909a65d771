/*
 * Holds one record's values as public auto-properties with no logic or checks, so a single flat
 * instance carries the main-table fields and the sub-table fields together.
 */
using System;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.Finance.ExpenditureManagement
{
    public class OtherJieZhiModel
    {
       //---------------------------------- 借支主表字段 ----------------------------------------------
        public String ParentBorrowSiteName { get; set; }
        /// <summary>
        /// Guid properties default to Guid.Empty until set, just as DateTime ones start at
        /// DateTime.MinValue and Decimal ones at zero.
        /// </summary>
        public Guid ParentBorrowSiteID { get; set; }
        public Guid BorrowSiteID { get; set; }
        public String BorrowSiteName { get; set; }
        public DateTime BorrowDate { get; set; }
        public String PaySummary { get; set; }
        public Guid EmployeeID { get; set; }
        public String EmployeeName { get; set; }
        public String Reason { get; set; }
        public Decimal BorrowMoney { get; set; }
        public DateTime ByMonth { get; set; }
        public String Certificate { get; set; }
        public StatusEnum Status { get; set; }
        public CreateTypes ByType { get; set; }
        public String BorrowSummary { get; set; }
        public String Remark { get; set; }
        public DelFlags DelFlag { get; set; }

        //--------------------------------- 借款子表 -------------------------------------
        public Guid ID { get; set; }
        public String UserName { get; set; }
        /// <summary>
        /// Unlike the other ID properties this one is nullable, so an absent user stays null rather
        /// than an empty Guid.
        /// </summary>
        public Guid? UserID { get; set; }
        public DateTime AddTime { get; set; }
        public String RealName { get; set; }

    }
}
