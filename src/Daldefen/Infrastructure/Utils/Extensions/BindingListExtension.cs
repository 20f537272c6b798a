using System;
using System.ComponentModel;

namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class BindingListExtension
    {
        /// <summary>
        /// A new list with a copy of each item that can copy itself (ICloneable); other items are
        /// shared with the source list.
        /// </summary>
        public static BindingList<T> Clone<T>(this BindingList<T> list)
        {
            var clone = new BindingList<T>();
            foreach (var item in list)
            {
                clone.Add(item is ICloneable cloneable ? (T)cloneable.Clone() : item);
            }
            return clone;
        }
    }
}
