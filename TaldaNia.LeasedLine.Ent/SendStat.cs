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
        // The same codes as the departure and arrival-at-station sends (FrmWayBTransit, FrmWayToStation):
        // 0 is shown as an exception, -1 as a failed send, -3 the shipper's mobile, -5 the branch's mobile,
        // and -6 the voided bill.
        [EnumMember] Succeed = 1,
        [EnumMember] ApplicationError = 0,
        [EnumMember] Fail = -1,
        [EnumMember] Short_Message_ShortFall = -2,
        [EnumMember] Commission_Mobile_Non_Existent = -3,
        [EnumMember] End_Mobile_NoExist = -5,
        [EnumMember] Expressbill_Non_Existent = -6,
    }
}
