// Stand-in for DevExpress.XtraLayout.Utils.BaseItemCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>The items of a layout group.</summary>
    public class BaseItemCollection : CollectionBase, IEnumerable<BaseLayoutItem>
    {
        public event EventHandler Changed;

        public BaseLayoutItem this[int index] => (BaseLayoutItem)List[index];

        public int ItemCount => Count;

        public int Add(BaseLayoutItem item) => List.Add(item);

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var item in items)
            {
                if (!List.Contains(item))
                {
                    List.Add(item);
                }
            }
        }

        public void Remove(BaseLayoutItem item)
        {
            if (List.Contains(item))
            {
                List.Remove(item);
            }
        }

        public bool Contains(BaseLayoutItem item) => List.Contains(item);

        public int IndexOf(BaseLayoutItem item) => List.IndexOf(item);

        public BaseLayoutItem FindByName(string name) => this.FirstOrDefault(i => i.Name == name);

        public BaseLayoutItem[] ToArray() => this.ToArray<BaseLayoutItem>();

        IEnumerator<BaseLayoutItem> IEnumerable<BaseLayoutItem>.GetEnumerator()
        {
            foreach (BaseLayoutItem item in List)
            {
                yield return item;
            }
        }

        protected override void OnInsertComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);

        protected override void OnRemoveComplete(int index, object value) => Changed?.Invoke(this, EventArgs.Empty);

        protected override void OnClearComplete() => Changed?.Invoke(this, EventArgs.Empty);
    }
}
