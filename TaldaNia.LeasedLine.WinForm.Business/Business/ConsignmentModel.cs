using System;

namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// A consignment note record with its text and last modified time.
    /// </summary>
    public  class ConsignmentModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 上次修改时间
        /// </summary>
        public DateTime Time { get; set; }
    }
}
