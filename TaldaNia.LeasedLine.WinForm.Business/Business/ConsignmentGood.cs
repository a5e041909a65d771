namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// One goods line of a consignment bill; several lines can share the same ConsignmentBillSN.
    /// Weight, Size and InsuranceAmount are decimals, so summing them over many lines does not pick
    /// up binary rounding errors.
    /// </summary>
    public class ConsignmentGood
    {
        /// <summary>
        /// 托运单号（SendBillSN）
        /// </summary>
        public string ConsignmentBillSN { get; set; }
        /// <summary>
        /// 货物名称GoodName
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 包装方式（UnitType）
        /// </summary>
        public string UnitType { get; set; }
        /// <summary>
        /// 货物重量（Weight）
        /// </summary>
        public decimal Weight { get; set; }
        /// <summary>
        /// 货物体积（Size）
        /// </summary>
        public decimal Size { get; set; }
        /// <summary>
        /// 数量 （Amount）
        /// </summary>
        public int Amount { get; set; }
        /// <summary>
        /// 保险金额（InsureCost）
        /// </summary>
        public decimal InsuranceAmount { get; set; }
    }
}
