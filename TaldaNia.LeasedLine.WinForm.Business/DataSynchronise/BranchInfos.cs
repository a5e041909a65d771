using System;
namespace TaldaNia.LeasedLine.WinForm.DataSynchronise
{
    /// <summary>
    /// Row shape for the local BranchInfos table; property names match the column names used in the
    /// insert in DataSynchronise, so renaming one means changing that SQL too.
    /// </summary>
    public class BranchInfos
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        public Guid bi_ID { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string bi_Name { get; set; }

        /// <summary>
        /// 类别
        /// </summary>
        public int bi_Type { get; set; }

        /// <summary>
        /// 所属公司ID
        /// </summary>
        public Guid u_CorporationID { get; set; }

        /// <summary>
        /// 传真
        /// </summary>
        public string bi_Fax { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string bi_Address { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string bi_tel { get; set; }

        /// <summary>
        /// 上级部门ID
        /// </summary>
        public Guid? bi_ParentID { get; set; }

        /// <summary>
        /// 上级部门名称
        /// </summary>
        public string bi_ParentName { get; set; }

        /// <summary>
        /// 网点经营范围
        /// </summary>
        public int bi_Scope { get; set; }
    }
}
