using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 短信发送结果（服务端以 int 返回）.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum SendStat
    {
        [EnumMember] Succeed = 1,
        [EnumMember] Fail = 0,
        [EnumMember] ApplicationError = -1,
        [EnumMember] Short_Message_ShortFall = -2,
        [EnumMember] Expressbill_Non_Existent = -3,
        [EnumMember] Commission_Mobile_Non_Existent = -4,
        [EnumMember] End_Mobile_NoExist = -5,
    }
}
