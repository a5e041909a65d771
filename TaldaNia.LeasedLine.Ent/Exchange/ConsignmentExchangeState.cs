namespace TaldaNia.LeasedLine.Ent.Exchange
{
  /// <summary>
  /// Numbers are fixed status codes, unordered and not contiguous (完全到达 = 1, 已排程的交付 = 209), so
  /// never compare them by size to infer progress; 未定义 = 999 covers codes that match no other
  /// member.
  /// </summary>
  public enum ConsignmentExchangeState
  {
    ///<summary>
    ///已开始处理
    ///</summary>
    已开始处理 = 5,
    ///<summary>
    ///已完成预约
    ///</summary>
    已完成预约 = 6,
    ///<summary>
    ///已排程的交付
    ///</summary>
    已排程的交付 = 209,
    /// <summary>
    /// 已托收提货
    /// </summary>
    已托收提货 = 13,
    /// <summary>
    /// 已装车
    /// </summary>
    已装车 = 48,
    /// <summary>
    /// 已发车
    /// </summary>
    已发车 = 24,
    /// <summary>
    /// 完全到达
    /// </summary>
    完全到达 = 1,
    /// <summary>
    /// 已卸货
    /// </summary>
    已卸货 = 29,
    /// <summary>
    /// 已确认收货
    /// </summary>
    已确认收货 = 72,
    /// <summary>
    /// 已转出
    /// </summary>
    已转出 = 99,
    /// <summary>
    /// 交付未完成
    /// </summary>
    交付未完成 = 211,
    /// <summary>
    /// 已取消预约
    /// </summary>
    已取消预约 = 7,
    /// <summary>
    /// 未定义
    /// </summary>
    未定义=999
  }
}
