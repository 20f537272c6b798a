// Stand-in for DevExpress.XtraEditors.Controls.ListBoxItemCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The items of a list box.</summary>
    public class ListBoxItemCollection : IList
    {
        private readonly ListBox.ObjectCollection _items;

        public ListBoxItemCollection(ListBox.ObjectCollection items)
        {
            _items = items;
        }

        public int Count => _items.Count;

        public object this[int index] { get => _items[index]; set => _items[index] = value; }

        public bool IsReadOnly => false;

        public bool IsFixedSize => false;

        public object SyncRoot => this;

        public bool IsSynchronized => false;

        public int Add(object item) => _items.Add(item);

        public void AddRange(object[] items) => _items.AddRange(items);

        public void Insert(int index, object item) => _items.Insert(index, item);

        public void Remove(object item) => _items.Remove(item);

        public void RemoveAt(int index) => _items.RemoveAt(index);

        public void Clear() => _items.Clear();

        public bool Contains(object item) => _items.Contains(item);

        public int IndexOf(object item) => _items.IndexOf(item);

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        public void CopyTo(Array array, int index)
        {
            foreach (var item in _items)
            {
                array.SetValue(item, index++);
            }
        }

        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }
}
