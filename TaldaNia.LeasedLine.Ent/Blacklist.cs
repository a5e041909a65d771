/*
 * Two serializable shapes for a customer blacklist entry. BlackList4A holds only the customer ID
 * and the reason. BlackList adds the customer's name and contact details. Every property is a
 * DataMember, so all of them go over the contract.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// Minimal form with just the customer and the reason; required fields are noted in the
    /// property comments, but no code here enforces them.
    /// </summary>
    [DataContract]
    public class BlackList4A : ObjectOwner
    {
        /// <summary>
        /// 客户编号（不为空）
        /// </summary>
        [DataMember]
        public Guid ShipperID { get; set; }
        /// <summary>
        /// 原因（不能为空，最长255）
        /// </summary>
        [DataMember]
        public string Reason { get; set; }
    }

    /// <summary>
    /// Inherits from the minimal form, so a BlackList also carries ShipperID and Reason next to its
    /// display fields.
    /// </summary>
    [DataContract]
    public class BlackList : BlackList4A
    {
        /// <summary>
        /// 客户姓名
        /// </summary>
        [DataMember]
        public string ShipperName { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        [DataMember]
        public string ShipperContracter { get; set; }
        /// <summary>
        /// 联系人手机
        /// </summary>
        [DataMember]
        public string ShipperMobile { get; set; }
        /// <summary>
        /// 联系人电话
        /// </summary>
        [DataMember]
        public string ShipperPhone { get; set; }
    }
}
