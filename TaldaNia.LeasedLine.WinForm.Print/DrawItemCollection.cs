/*
 * List of layout items that also holds one DataTable; setting DataSource pushes that table to each
 * item already in the list, so items added later do not get it on their own.
 */
using System;
using System.Collections.Generic;
using System.Data;

using TaldaNia.LeasedLine.WinForm.Print.DrawItem;

namespace TaldaNia.LeasedLine.WinForm.Print
{
    /// <summary>
    /// 设计器上的图形项，Items[0] 在最上层
    /// </summary>
    [Serializable]
    public class DrawItemCollection : List<DrawItemBase>
    {
        /// <summary>
        /// Not serialized, so the table is not saved with a layout and must be set again after
        /// loading.
        /// </summary>
        [NonSerialized]
        private DataTable dataSource;

        /// <summary>
        /// 数据源：设置时同时交给每个图形项
        /// </summary>
        public DataTable DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                // Items share the same table reference; assigning null clears every item's data as
                // well.
                foreach (DrawItemBase item in this)
                {
                    item.DataSource = value;
                }
            }
        }
    }
}
