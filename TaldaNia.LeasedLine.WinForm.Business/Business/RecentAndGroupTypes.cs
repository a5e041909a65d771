/*
 * A chat-list filter where TalkGroup is 5, numerically below Recent at 10.
 */
namespace TaldaNia.LeasedLine.WinForm.Business
{
    public enum RecentAndGroupTypes
    {
        //不限
        All = 0,
        //最近聊天
        Recent = 10,
        //群组聊天
        TalkGroup = 5
    }
}
