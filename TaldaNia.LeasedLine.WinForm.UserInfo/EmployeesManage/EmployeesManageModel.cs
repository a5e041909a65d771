/*
 * Holds one employee record as a flat set of settable properties with no logic of its own, so
 * values are stored exactly as assigned.
 */
using System;

namespace TaldaNia.LeasedLine.WinForm.UserInfo.EmployeesManage
{
    class EmployeesManageModel
    {
        public string Group { get; set; }
        /// <summary>
        /// Guid properties such as this one, userID, corporationID and groupID hold Guid.Empty
        /// until assigned.
        /// </summary>
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public string Remark { get; set; }
        public Guid userID { get; set; }
        public string userName { get; set; }
        public string realName { get; set; }
        /// <summary>
        /// Nullable, so a record can leave this time unset; BirthDate, Hiring and Leave work the
        /// same way.
        /// </summary>
        public DateTime? AddTime { get; set; }
        public Guid corporationID { get; set; }
        public int DelFlags { get; set; }
        public int Sex { get; set; }
        public string IDNumber { get; set; }
        public DateTime? BirthDate { get; set; }
        public string Nation { get; set; }
        public Guid groupID { get; set; }
        public string Position { get; set; }
        public string Employment { get; set; }
        public int Education { get; set; }
        public string School { get; set; }
        public string Professional { get; set; }
        public string Tel { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string MSN { get; set; }
        public string QQ { get; set; }
        public DateTime? Hiring { get; set; }
        public DateTime? Leave { get; set; }
        public int Status { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Nothing in this class derives this from Sex or keeps the two in step; EducationName and
        /// StatusName are likewise independent of their int fields.
        /// </summary>
        public string sexName { get; set; }
        public string EducationName { get; set; }
        public string StatusName { get; set; }
    }
}
