/*
 * A CollectionEditor that adds nothing of its own; the type passed in goes unchanged to the base
 * editor.
 */
using System;
using System.ComponentModel.Design;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 设计时编辑WD_DateTimeSeek.u_NoDisplaySeekState（不显示的查询条件集）
    /// </summary>
    public class TimeSeekCollectionEditor : CollectionEditor
    {
        public TimeSeekCollectionEditor(Type type)
            : base(type)
        {
        }
    }
}
