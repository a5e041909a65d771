namespace TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators
{
    /// <summary>
    /// 已定义的正则表达式类型。None、Custom和Default使用ValidationExpression中的表达式；
    /// 其余名称与同一预设共用一个值。
    /// </summary>
    public enum ValidationRegxType
    {
        /// <summary>
        /// 使用ValidationExpression
        /// </summary>
        None,
        /// <summary>
        /// 数字（可带负号和小数）
        /// </summary>
        Digital,
        /// <summary>
        /// 非负数，最多两位小数
        /// </summary>
        PosNumberAndMaxTwoAfterP,
        /// <summary>
        /// 非负数，最多一位小数
        /// </summary>
        PosNumberAndMaxOneAfterP,
        /// <summary>
        /// 非负数
        /// </summary>
        PositiveNumber,
        /// <summary>
        /// 非负整数
        /// </summary>
        PositiveInteger,
        /// <summary>
        /// 手机号码
        /// </summary>
        MobilePhone,
        /// <summary>
        /// 电话号码
        /// </summary>
        TelPhone,
        /// <summary>
        /// 身份证号码
        /// </summary>
        IdentityCard,
        /// <summary>
        /// 电子邮件
        /// </summary>
        Email,
        /// <summary>
        /// 邮政编码
        /// </summary>
        ZipCode,
        /// <summary>
        /// 日期
        /// </summary>
        Date,
        /// <summary>
        /// 时间
        /// </summary>
        Time,
        /// <summary>
        /// 日期时间
        /// </summary>
        DateTime,
        /// <summary>
        /// 密码（6到20个字符）
        /// </summary>
        PassWord,
        Custom = None,
        Default = None,
        Mobile = MobilePhone,
        IDCard = IdentityCard,
        TwoDecimal = PosNumberAndMaxTwoAfterP,
        OneDecimal = PosNumberAndMaxOneAfterP,
        NonNegativeInteger = PositiveInteger,
        Decimal = PositiveNumber
    }
}
