using System;
using TaldaNia.LeasedLine.Ent.Exchange;


/// <summary>
/// 流量记录实体
/// </summary>
public class gz_FlowRateLog
{

    #region 构造

    /// <summary>
    /// 构造函数
    /// </summary>
    public gz_FlowRateLog()
    {
        // Every new log entry defaults to Common, so callers only set this for other request
        // types.
        ExchangeRequestType = ExchangeRequestType.Common;
    }


    #endregion

    #region 字段属性
    /// <summary>
    /// 实例ID
    /// </summary>
    public Guid F_ID { get; set; }

    /// <summary>
    /// 日志类型
    /// </summary>
    public LogType type { get; set; }

    /// <summary>
    /// 操作类型
    /// </summary>
    public string actionType { get; set; }

    /// <summary>
    /// 操作名称
    /// </summary>
    public string actionName { get; set; }
    /// <summary>
    /// 添加日期
    /// </summary>
    public DateTime addtime { get; set; }

    /// <summary>
    /// 文件名
    /// </summary>
    public string fileName { get; set; }
    /// <summary>
    /// 关联编码
    /// </summary>
    public string relevanceCode { get; set; }
    /// <summary>
    /// 关联名称
    /// </summary>
    public string relevanceName { get; set; }
    /// <summary>
    /// 结果状态
    /// </summary>
    public LogState state { get; set; }
    /// <summary>
    /// 交换数量
    /// </summary>
    public int nCount { get; set; }

    /// <summary>
    /// 失败原因
    /// </summary>
    public string failureReason { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string bz { get; set; }

    /// <summary>
    /// 集团ID
    /// </summary>
    public Guid corporationID { get; set; }

    /// <summary>
    /// 用户ID
    /// </summary>
    public Guid userID { get; set; }

    /// <summary>
    /// 用户名
    /// </summary>
    public string username { get; set; }

    /// <summary>
    /// 姓名
    /// </summary>
    public string realname { get; set; }

    /// <summary>
    /// 标记
    /// </summary>
    public byte[] notice { get; set; }
    /// <summary>
    /// 类型
    /// </summary>
    public ExchangeRequestType ExchangeRequestType
    {
        // The property has the same name as its enum type. Inside this class, the bare name in the
        // constructor resolves by the usual C# rule for a member that shares its type's name, so
        // the assignment compiles.
        get;
        set;
    }

    /// <summary>
    /// 交换发送类型
    /// </summary>
    public ExchangeSendType sendType 
    { 
        get; 
        set; 
    }
    /// <summary>
    /// 发送到的地址
    /// </summary>
    public string[] toAddress 
    { 
        // This can hold several addresses and is null until set, so check it before use.
        get; 
        set;
    }
    /// <summary>
    /// 验证是否存在
    /// </summary>
    public Boolean Check { get; set; }
    #endregion
}
