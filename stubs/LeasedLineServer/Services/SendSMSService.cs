// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 短信模板：尚未由替身服务器提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : ISendSMSBll
    {
        public int AddSMStemplates(SMStemplates template)
        {
            throw new NotSupportedException("ISendSMSBll.AddSMStemplates is not served by the stand-in yet");
        }

        public IList<SMStemplates> GetSMStemplatesByContent(string keyword, byte status, Guid corporationID)
        {
            throw new NotSupportedException("ISendSMSBll.GetSMStemplatesByContent is not served by the stand-in yet");
        }

        public SMStemplates GetSMStemplatesByID(int templateID)
        {
            throw new NotSupportedException("ISendSMSBll.GetSMStemplatesByID is not served by the stand-in yet");
        }

        public IList<SMStemplates> GetSMStemplatesListByCascadeID(byte status, Guid corporationID, int cascadeID)
        {
            throw new NotSupportedException("ISendSMSBll.GetSMStemplatesListByCascadeID is not served by the stand-in yet");
        }

        public int SetSMStemplatesByID(SMStemplates template)
        {
            throw new NotSupportedException("ISendSMSBll.SetSMStemplatesByID is not served by the stand-in yet");
        }

        public int SetSMStemplatesDelFlagByID(byte delFlag, int templateID)
        {
            throw new NotSupportedException("ISendSMSBll.SetSMStemplatesDelFlagByID is not served by the stand-in yet");
        }
    }
}
