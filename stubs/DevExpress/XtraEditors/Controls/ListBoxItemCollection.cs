// Stand-in for DevExpress.XtraEditors.Controls.ListBoxItemCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// The items of a list box. As in the real list box, an item stays selected while the list
    /// has items: the first once filled, the one in its place once the selected is removed.
    /// </summary>
    public class ListBoxItemCollection : IList
    {
        private readonly ListBox _owner;
        private readonly ListBox.ObjectCollection _items;

        public ListBoxItemCollection(ListBox owner)
        {
            _owner = owner;
            _items = owner.Items;
        }

        public int Count => _items.Count;

        public object this[int index] { get => _items[index]; set => _items[index] = value; }

        public bool IsReadOnly => false;

        public bool IsFixedSize => false;

        public object SyncRoot => this;

        public bool IsSynchronized => false;

        public int Add(object item)
        {
            var index = _items.Add(item);
            KeepSelection(0);
            return index;
        }

        public void AddRange(object[] items)
        {
            _items.AddRange(items);
            KeepSelection(0);
        }

        public void Insert(int index, object item)
        {
            _items.Insert(index, item);
            KeepSelection(0);
        }

        public void Remove(object item)
        {
            var selected = _owner.SelectedIndex;
            _items.Remove(item);
            KeepSelection(selected);
        }

        public void RemoveAt(int index)
        {
            var selected = _owner.SelectedIndex;
            _items.RemoveAt(index);
            KeepSelection(selected);
        }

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

        private void KeepSelection(int index)
        {
            if (_owner.SelectedIndex < 0 && _items.Count > 0 && _owner.SelectionMode != SelectionMode.None)
            {
                _owner.SelectedIndex = Math.Min(Math.Max(index, 0), _items.Count - 1);
            }
        }
    }
}
