/*
 * Pairs a display name with a Guid ID for list and combo box items. ToString returns the name, so
 * a control that shows items through ToString displays the name while the chosen item still
 * carries its ID.
 */
using System;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    /// <summary>
    /// 下拉框项（名称与ID）
    /// </summary>
    public class ListItem
    {
        #region 构造函数和使用方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public ListItem(string sname, Guid sid) { id = sid; name = sname; }

        /// <summary>
        /// 重写ToString()方法
        /// </summary>
        public override string ToString()
        {
            // Returns null if the item was built with a null name, since the constructor
            // overwrites the empty-string default.
            return name;
        }
        #endregion

        #region 属性: ID,Name

        private Guid id;
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID
        {
            set
            {
                id = value;
            }
            get
            {
                return this.id;
            }
        }

        private string name = string.Empty;
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            set
            {
                name = value;
            }
            get
            {
                return this.name;
            }
        }
        #endregion
    }
}
