using System;

namespace TaldaNia.LeasedLine.WinForm.DataSynchronise
{
    /// <summary>
    /// 联系人
    /// </summary>
    public class Contact
    {
        /// <summary>
        /// 联系人编号
        /// </summary>
        public Guid c_ID { get; set; }

        /// <summary>
        /// 联系人类别
        /// </summary>
        public int c_Type { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public Guid c_ClientInfoID { get; set; }

        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string c_Name { get; set; }

        /// <summary>
        /// 固定电话
        /// </summary>
        public string c_Tel { get; set; }

        /// <summary>
        /// 移动电话
        /// </summary>
        public string c_Mobile { get; set; }

        /// <summary>
        /// 是否为默认联系人
        /// </summary>
        public bool c_IsDefault { get; set; }

        /// <summary>
        /// 机构ID
        /// </summary>
        public Guid u_CorporationID { get; set; }
    }
}
