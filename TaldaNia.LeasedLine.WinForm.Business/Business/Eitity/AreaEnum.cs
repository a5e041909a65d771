/*
 * Four area levels, numbered 0 to 3 from 省 down to 乡镇.
 */
namespace TaldaNia.LeasedLine.WinForm.Business.Eitity
{
    public enum AreaEnum
    {
        省=0,
        市=1,
        区县=2,
        乡镇=3
    }
}
