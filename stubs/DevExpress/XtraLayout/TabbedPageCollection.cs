// Stand-in for DevExpress.XtraLayout.TabbedPageCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraLayout
{
    public class TabbedPageCollection : CollectionBase, IEnumerable<LayoutGroup>
    {
        private readonly TabbedGroup _owner;

        internal TabbedPageCollection(TabbedGroup owner)
        {
            _owner = owner;
        }

        public LayoutGroup this[int index] => (LayoutGroup)List[index];

        public int Add(LayoutGroup page)
        {
            page.Parent = _owner;
            return List.Contains(page) ? List.IndexOf(page) : List.Add(page);
        }

        public void AddRange(BaseLayoutItem[] pages)
        {
            foreach (LayoutGroup page in pages)
            {
                Add(page);
            }
        }

        public void Insert(int index, LayoutGroup page)
        {
            page.Parent = _owner;
            List.Insert(index, page);
        }

        public void Remove(LayoutGroup page) => List.Remove(page);

        public int IndexOf(LayoutGroup page) => List.IndexOf(page);

        public bool Contains(LayoutGroup page) => List.Contains(page);

        IEnumerator<LayoutGroup> IEnumerable<LayoutGroup>.GetEnumerator()
        {
            foreach (LayoutGroup page in List)
            {
                yield return page;
            }
        }

        protected override void OnInsertComplete(int index, object value) => _owner.PagesChanged();

        protected override void OnRemoveComplete(int index, object value) => _owner.PagesChanged();
    }
}
