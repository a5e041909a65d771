using System;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// Record of the logged-in user, holding identity, branch, binding state and franchisee
    /// details. The password and registration code are kept in memory as plain strings.
    /// </summary>
    public class UserCache
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// Franchisee ID; it pairs with CorporationAccount and CorporationName below.
        /// </summary>
        public Guid CorporationID { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string U_UserName { get; set; }

        /// <summary>
        /// 终端绑定类型
        /// </summary>
        public MachineBindingStates MachineBingdingState { get; set; }
        /// <summary>
        /// 用户密码
        /// </summary>
        public string PassWord { get; set; }
        /// <summary>
        /// 员工ID
        /// </summary>
        public Guid? EmployeeID { get; set; }
        /// <summary>
        /// 员工姓名
        /// </summary>
        public string EmployeeName { get; set; }
        /// <summary>
        /// 父网点ID
        /// </summary>
        public Guid? ParentBranchID { get; set; }
        /// <summary>
        /// 父网点名称
        /// </summary>
        public string ParentBranchName { get; set; }
        /// <summary>
        /// 网点ID
        /// </summary>
        public Guid? BranchID { get; set; }
        /// <summary>
        /// 网点名称
        /// </summary>
        public string BranchName { get; set; }
        /// <summary>
        /// 用户注册码
        /// </summary>
        public string RegCode { get; set; }
        /// <summary>
        /// 终端机器码
        /// </summary>
        public string MachineCode { get; set; }

        /// <summary>
        /// Account status; its values come from the UserStatus type in the Ent namespace.
        /// </summary>
        public UserStatus Status { get; set; }
        /// <summary>
        /// 上一次登录时间
        /// </summary>
        public DateTime LastTime { get; set; }
        /// <summary>
        /// 是否超级管理员
        /// </summary>
        public UserIsAdmin IsAdmin { get; set; }

        /// <summary>
        /// 加盟商账号
        /// </summary>
        public string CorporationAccount { get; set; }

        /// <summary>
        /// 加盟商名称
        /// </summary>
        public string CorporationName { get; set; }

    }
}
