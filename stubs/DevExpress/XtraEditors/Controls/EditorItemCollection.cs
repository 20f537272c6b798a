// Stand-in for DevExpress.XtraEditors.Controls.EditorItemCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A list of editor items that tells its owner of changes.</summary>
    public class EditorItemCollection<T> : CollectionBase, IEnumerable<T>
    {
        private void OnItemChanged(object sender, EventArgs e) => CollectionChanged?.Invoke(this, EventArgs.Empty);

        public event EventHandler CollectionChanged;

        public T this[int index] { get => (T)List[index]; set => List[index] = value; }

        public int Add(T item) => List.Add(item);

        public void AddRange(T[] items)
        {
            foreach (var item in items)
            {
                List.Add(item);
            }
        }

        public void AddRange(IEnumerable items)
        {
            foreach (T item in items)
            {
                List.Add(item);
            }
        }

        public void Insert(int index, T item) => List.Insert(index, item);

        public void Remove(T item) => List.Remove(item);

        public bool Contains(T item) => List.Contains(item);

        public int IndexOf(T item) => List.IndexOf(item);

        /// <summary>
        /// The body is empty here. DevExpress holds back change notifications until EndUpdate, but
        /// in this stub every change between the two calls still raises CollectionChanged, and
        /// EndUpdate raises one more.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate() => CollectionChanged?.Invoke(this, EventArgs.Empty);

        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            foreach (T item in List)
            {
                yield return item;
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            if (value is INotifyItemChanged item)
            {
                item.ItemChanged -= OnItemChanged;
                item.ItemChanged += OnItemChanged;
            }
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            if (value is INotifyItemChanged item)
            {
                item.ItemChanged -= OnItemChanged;
            }
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnClearComplete() => CollectionChanged?.Invoke(this, EventArgs.Empty);

        protected override void OnSetComplete(int index, object oldValue, object newValue) => CollectionChanged?.Invoke(this, EventArgs.Empty);
    }
}
