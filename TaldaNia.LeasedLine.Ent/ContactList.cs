/*
 * Contact record serialized by data contract on top of ObjectOwner, adding name, company, phone,
 * team and sex fields. sexShow is the only property without a DataMember, so it is computed on
 * each read and never transmitted.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 联系人
    /// </summary>
    [DataContractAttribute]
    public class ContactList : ObjectOwner
    {
        /// <summary>
        /// C名称
        /// </summary>
        [DataMemberAttribute]
        public string Name { set; get; }

        /// <summary>
        /// 公司名称
        /// </summary>
        [DataMemberAttribute]
        public string CompanyName { set; get; }

        /// <summary>
        /// 电话
        /// </summary>
        [DataMemberAttribute]
        public string Tel { set; get; }

        /// <summary>
        /// 助记码
        /// </summary>
        [DataMemberAttribute]
        public string HelpCode { set; get; }

        /// <summary>
        /// 车队ID
        /// </summary>
        [DataMemberAttribute]
        public Guid TeamID { set; get; }

        /// <summary>
        /// 性别:true=男，false=女
        /// </summary>
        [DataMemberAttribute]
        public bool Sex { set; get; }

        /// <summary>
        /// Maps Sex false to 女 and true to 男. It is get-only and unmarked, so
        /// DataContractSerializer neither writes it nor needs a setter for it.
        /// </summary>
        public string sexShow
        {
            get
            {
                if (!Sex)
                {
                    return "女";
                }
                else
                {
                    return "男";
                }
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMemberAttribute]
        public string Remark { set; get; }
    }
}
