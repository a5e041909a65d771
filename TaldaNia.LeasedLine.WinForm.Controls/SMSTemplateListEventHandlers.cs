using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 绑定数据时，每添加一个条目调用一次
    /// </summary>
    /// <param name="item">刚添加的条目</param>
    public delegate void BindEventHandler(Label item);

    /// <summary>
    /// 重命名或删除条目，返回true表示成功
    /// </summary>
    /// <param name="key">条目的键值</param>
    /// <param name="newdata">新名称，删除时为null</param>
    public delegate bool DataUpdateEventHandler(object key, object newdata);

    /// <summary>
    /// 添加条目，返回true表示成功
    /// </summary>
    /// <param name="data">输入的名称</param>
    public delegate bool DataInsertEventHandler(object data);

    /// <summary>
    /// 单击条目
    /// </summary>
    /// <param name="key">条目的键值</param>
    public delegate bool ItemCLickEventHandler(object key);
}
