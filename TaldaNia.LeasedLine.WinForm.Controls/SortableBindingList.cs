using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 可按列头排序的绑定列表
    /// </summary>
    /// <typeparam name="T">实体类型</typeparam>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool isSorted;
        private PropertyDescriptor sortProperty;
        private ListSortDirection sortDirection;

        /// <summary>
        /// The items are copied into a list of the binding list's own, so sorting and filtering
        /// the grid never change the caller's list, and a fixed-size array can be bound as well.
        /// </summary>
        public SortableBindingList(IList<T> list)
            : base(new List<T>(list))
        {
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return isSorted; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return sortProperty; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return sortDirection; }
        }

        /// <summary>
        /// Sorts the items by the property's values with the default comparer; nulls come first
        /// in ascending order. Values that are not IComparable are compared as text.
        /// </summary>
        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            List<T> items = (List<T>)this.Items;
            items.Sort((x, y) =>
            {
                object a = prop.GetValue(x);
                object b = prop.GetValue(y);
                int result = (a is IComparable || a == null || b == null)
                    ? Comparer.Default.Compare(a, b)
                    : string.Compare(a.ToString(), b.ToString());
                return direction == ListSortDirection.Ascending ? result : -result;
            });
            isSorted = true;
            sortProperty = prop;
            sortDirection = direction;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            isSorted = false;
            sortProperty = null;
        }
    }
}
