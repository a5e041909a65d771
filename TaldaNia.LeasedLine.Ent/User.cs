/*
 * Describes a portal user as a data contract: login name and password, parent branch, contact
 * details, status, login and update times, roles, restricted rights, admin flag, linked employee,
 * terminal binding state and registration code. The constructor starts MachineBingdingState at
 * NoneBinding; everything else is a plain auto-property with no checks.
 */
using System;

using System.Collections.Generic;

using System.Runtime.Serialization;




namespace TaldaNia.LeasedLine.Ent

{
    /// <summary>

    /// 联运门户用户

    /// </summary>

    [DataContract]

    public class User : ObjectOwner

    {
        /// <summary>
        /// A new user starts unbound, because MachineBindingStates has no member 0.
        /// </summary>
        public User()
        {
            // Constructors do not run when data contract serialization rebuilds an object, so a
            // deserialized User gets MachineBingdingState from the data, not from here.
            this.MachineBingdingState = MachineBindingStates.NoneBinding;
        }


        [DataMember]

        public string U_UserName

        {

            get;

            set;

        }

        [DataMember]

        public string PassWord

        {

            get;

            set;

        }

        /// <summary>
        /// Nullable, so a user may have no parent branch; parentBranchInfoName is set separately.
        /// </summary>
        [DataMember]

        public Guid? parentBranchInfoID
        {
            get;
            set;
        }
        [DataMember]

        public string parentBranchInfoName

        {

            get;

            set;

        }

        [DataMember]

        public string Memo

        {

            get;

            set;

        }

        [DataMember]

        public string Tel

        {

            get;

            set;

        }

        /// <summary>

        /// 创建时间

        /// </summary>

        public DateTime CreateTime

        {

            // CreateTime alone lacks DataMember, so it is left out of serialization and a
            // deserialized User holds DateTime.MinValue here.
            get;

            set;

        }

        [DataMember]

        public UserStatus Status

        {

            get;

            set;

        }

        /// <summary>

        /// 最近登陆时间

        /// </summary>

        [DataMember]

        public DateTime LastTime

        {

            get;

            set;

        }

        /// <summary>

        /// 最近更新时间

        /// </summary>

        [DataMember]

        public DateTime UpdateTime

        {

            get;

            set;

        }

        /// <summary>
        /// Roles and UserRights are not created here and stay null until assigned.
        /// </summary>
        [DataMember]

        public IList<Role> Roles

        {

            get;

            set;

        }

        /// <summary>

        /// 受限制的用户权限

        /// </summary>

        [DataMember]

        public IList<UserRight> UserRights

        {

            get;

            set;

        }



        [DataMember]

        public UserIsAdmin IsAdmin

        {

            get;

            set;

        }

        [DataMember]

        public string EmployeeName

        {

            get;

            set;

        }

        /// <summary>
        /// 职员编号（用户对应的职员）
        /// </summary>
        [DataMember]
        public Guid? EmployeeID { get; set; }

        /// <summary>
        /// 终端绑定类型
        /// </summary>
        [DataMember]
        public MachineBindingStates MachineBingdingState { get; set; }

        /// <summary>
        /// 用户注册码
        /// </summary>
        [DataMember]
        public string RegCode { get; set; }

    }
}
