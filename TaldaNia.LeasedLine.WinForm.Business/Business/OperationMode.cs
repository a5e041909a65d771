/*
 * Lists the modes a document form runs in; 添加 and 增加 share 新增's value, so they compare equal.
 */
namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// 单据窗体的操作方式（新增、修改、查看、复制、查找）
    /// </summary>
    public enum OperationMode
    {
        None = 0,
        新增 = 1,
        添加 = 新增,
        增加 = 新增,
        修改 = 2,
        查看 = 3,
        复制 = 4,
        查找 = 5
    }
}
