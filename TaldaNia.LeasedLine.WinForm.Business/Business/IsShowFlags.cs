/*
 * A show/hide filter where Show is 5, numerically below Hide at 10.
 */
namespace TaldaNia.LeasedLine.WinForm.Business
{
    public enum IsShowFlags
    {
        //不限
        All = 0,
        //不可用
        Hide = 10,
        //可用
        Show = 5,
    }
}
