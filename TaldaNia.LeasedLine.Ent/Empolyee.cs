/*
 * Employee record for data-contract transfer, extending ObjectOwner with personal details, contact
 * channels, department and job fields, employment dates and a status code. A linked User travels
 * as a public field next to the properties. EmpolyeeStatus gives the status codes 5 for employed
 * and 15 for left.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// The members carry EnumMember but the enum has no DataContract attribute, and nothing in this
    /// type uses it directly.
    /// </summary>
    public enum EmpolyeeStatus //职工状态
    {
        /// <summary>
        /// 在职
        /// </summary>
        [EnumMember]
        Have = 5,
        /// <summary>
        /// 离职
        /// </summary>
        [EnumMember]
        Leave = 15
    }

    [DataContract]
    public class Empolyee : ObjectOwner
    {
        /// <summary>
        /// A public field marked DataMember is serialized just like the properties.
        /// </summary>
        [DataMember]
        public User m_User;
        [DataMember]
        public String Name { get; set; }//姓名

        [DataMember]
        public String Number { get; set; }//工号

        [DataMember]
        public Int32 Sex { get; set; } //性别

        [DataMember]
        public String IDNumber { get; set; } //身份证

        /// <summary>
        /// Nullable, so a missing birth date stays null instead of DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? BirthDate { get; set; } //出生日期

        [DataMember]
        public String Nation { get; set; } //民族

        /// <summary>
        /// A non-nullable Guid, so an unset department shows as Guid.Empty rather than null.
        /// </summary>
        [DataMember]
        public Guid GroupID { get; set; } //部门

        [DataMember]
        public String Position { get; set; } //职务

        [DataMember]
        public String Employment { get; set; } //工种

        [DataMember]
        public Education Education { get; set; } //学历

        [DataMember]
        public String School { get; set; } //毕业学校

        [DataMember]
        public String Professional { get; set; } //所学专业
        [DataMember]
        public String Tel { get; set; } //固定电话
        [DataMember]
        public String Phone { get; set; } //手机
        [DataMember]
        public String Email { get; set; } //邮箱
        [DataMember]
        public String MSN { get; set; } //MSN
        [DataMember]
        public String QQ { get; set; } //QQ

        [DataMember]
        public DateTime Hiring { get; set; } //雇佣时间
        /// <summary>
        /// Not nullable, so an employee still in service carries DateTime.MinValue unless a date is
        /// set.
        /// </summary>
        [DataMember]
        public DateTime Leave { get; set; } //离职时间
        /// <summary>
        /// A plain Int32, so codes such as EmpolyeeStatus's 5 and 15 are stored as numbers and any
        /// other value is accepted.
        /// </summary>
        [DataMember]
        public Int32 Status { get; set; } //状态

        [DataMember]
        public String Address { get; set; } //地址

        [DataMember]
        public String Remark { get; set; }
    }
}
