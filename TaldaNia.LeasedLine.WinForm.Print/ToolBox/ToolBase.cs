using System.Windows.Forms;

using TaldaNia.LeasedLine.WinForm.Print;
using TaldaNia.LeasedLine.WinForm.Print.DrawItem;

namespace TaldaNia.LeasedLine.WinForm.Print.ToolBox
{
    /// <summary>
    /// 绘图工具的基类：设计器在空白处按下鼠标时交给当前工具处理
    /// </summary>
    public abstract class ToolBase
    {
        /// <summary>
        /// 工具的光标
        /// </summary>
        public Cursor ToolCursor { get; set; }

        /// <summary>
        /// 鼠标按下
        /// </summary>
        public virtual void OnMouseDown(Designer designer, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 鼠标移动
        /// </summary>
        public virtual void OnMouseMove(Designer designer, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 鼠标松开
        /// </summary>
        public virtual void OnMouseUp(Designer designer, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 把新图形加到设计器最前面（Items[0]），并选中它
        /// </summary>
        protected void AddNewObject(Designer designer, DrawItemBase item)
        {
            // Clearing first leaves the new item as the only selected one. It takes the designer's
            // data source and rows per page at creation time.
            designer.UnselectAll();
            item.Selected = true;
            item.DataSource = designer.DataSource;
            item.PageRowsCount = designer.PageRows;
            // The new item goes in at index 0, which ToolText's drag relies on.
            designer.Items.Insert(0, item);
            designer.ChangeFlage = true;
            designer.OnSelectedItemChanged();
            designer.Refresh();
        }
    }
}
